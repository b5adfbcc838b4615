/*
 * Loads saved trade settings into the form's controls for four markets: spot (现货), margin (融资融券),
 * futures (期货) and options (期权). InitTradeDirection reads eight buy/sell configurations from
 * GetSeclConfi, indices 0 to 7, and copies their flags, mode indexes and reference volumes into
 * checkboxes, radio groups and text boxes. It then calls SetTradeVisable(0), SetTradeVolumeVisable
 * and SetTradeRight in that order. SetTradeVisable reads the radio groups' SelectedIndex, so it is
 * only correct after they are filled. SetTradeRight takes its values from
 * PrivateSettingConfigManager.PrivateSetting instead, mapping stored trade-right codes to radio
 * positions through tradeRightTypes and filling each market's common trade options.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;

namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : DevExpress.XtraEditors.XtraForm
    {
        #region 全局交易设置

        /// <summary>
        /// Fills every trade-direction control from the saved configurations, one market at a time,
        /// then recomputes visibility and rights. The GetSeclConfi index pairs are even for buy and
        /// odd for sell: 0/1 spot, 2/3 margin, 4/5 futures, 6/7 options. Each market's block is
        /// independent, so a missing pair for one market does not stop the others from loading.
        /// </summary>
        private void InitTradeDirection()
        {
            #region 现货

            // Index 0 gives the spot buy side and index 1 the spot sell side; the other markets
            // continue the same even/odd pattern.
            var seclConfBuy = GetSeclConfi(0);      // 现货买入配置
            var seclConfSell = GetSeclConfi(1);     // 现货卖出配置
            // Both sides must be present before anything is written. If only one of buy or sell
            // comes back null, neither side's controls are touched and both keep their designer or
            // previous values.
            if (seclConfBuy != null && seclConfSell != null)
            {
                this.ck_ZDFC_Buy.Checked = seclConfBuy.IsRun;                     // 买入 自动撤撤
                this.ck_Show_Buy.Checked = seclConfBuy.IsShow;                    // 买入 显示撤撤状态
                // The stored CDVolume number is used directly as a radio position, so the item
                // order in rg_Type_Buy must match the stored values. Whether position 0 is chosen
                // here later decides, in SetTradeVisable, if the reference-volume box is shown.
                this.rg_Type_Buy.SelectedIndex = seclConfBuy.CDVolume;            // 撤撤模式
                // CDstrategy is likewise a raw radio position; reordering the items in
                // rg_Strage_Buy would change what a saved value means.
                this.rg_Strage_Buy.SelectedIndex = seclConfBuy.CDstrategy;        // 长撤策略
                // StandVolume is shown as text through ToString. It is written even when the mode
                // makes the box hidden, so the value is still there if the user switches mode.
                this.txt_StandVolume_Buy.Text = seclConfBuy.StandVolume.ToString();         // 参考数量
                this.ck_ZDFC_Sell.Checked = seclConfSell.IsRun;                     // 卖出 自动撤撤
                this.ck_Show_Sell.Checked = seclConfSell.IsShow;                    // 卖出 显示撤撤状态
                this.rg_Type_Sell.SelectedIndex = seclConfSell.CDVolume;            // 撤撤模式
                this.rg_Strage_Sell.SelectedIndex = seclConfSell.CDstrategy;        // 长撤策略
                this.txt_StandVolume_Sell.Text = seclConfSell.StandVolume.ToString();         // 参考数量
            }

            #endregion

            #region 融资融券

            // Margin trading uses indices 2 (buy) and 3 (sell) and fills the _Credit copies of the
            // same five controls per side.
            var seclConfBuy_Credit = GetSeclConfi(2);      // 信用买入
            var seclConfSell_Credit = GetSeclConfi(3);     // 信用卖出
            if (seclConfBuy_Credit != null && seclConfSell_Credit != null)
            {
                this.ck_ZDFC_Buy_Credit.Checked = seclConfBuy_Credit.IsRun;                     // 买入 自动撤撤
                this.ck_Show_Buy_Credit.Checked = seclConfBuy_Credit.IsShow;                    // 买入 显示撤撤状态
                this.rg_Type_Buy_Credit.SelectedIndex = seclConfBuy_Credit.CDVolume;            // 撤撤模式
                this.rg_Strage_Buy_Credit.SelectedIndex = seclConfBuy_Credit.CDstrategy;        // 长撤策略
                this.txt_StandVolume_Buy_Credit.Text = seclConfBuy_Credit.StandVolume.ToString();         // 参考数量
                this.ck_ZDFC_Sell_Credit.Checked = seclConfSell_Credit.IsRun;                     // 卖出 自动撤撤
                this.ck_Show_Sell_Credit.Checked = seclConfSell_Credit.IsShow;                    // 卖出 显示撤撤状态
                this.rg_Type_Sell_Credit.SelectedIndex = seclConfSell_Credit.CDVolume;            // 撤撤模式
                this.rg_Strage_Sell_Credit.SelectedIndex = seclConfSell_Credit.CDstrategy;        // 长撤策略
                this.txt_StandVolume_Sell_Credit.Text = seclConfSell_Credit.StandVolume.ToString();         // 参考数量
            }

            #endregion

            #region 期货

            // Futures uses indices 4 (buy) and 5 (sell). Its controls carry different prefixes
            // (ce_, rg_CFMS, rg_CDCL, te_JZSL), but the field order is the same as for spot:
            // IsRun, IsShow, CDVolume, CDstrategy, StandVolume.
            var seclConfBuy_CTP = GetSeclConfi(4);      // 买入配置
            var seclConfSell_CTP = GetSeclConfi(5);     // 卖出配置
            if (seclConfBuy_CTP != null && seclConfSell_CTP != null)
            {
                this.ce_ZDFC_Buy_CTP.Checked = seclConfBuy_CTP.IsRun;                     // 买入 自动撤撤
                this.ce_CDMX_Buy_CTP.Checked = seclConfBuy_CTP.IsShow;                    // 买入 显示撤撤状态
                // For futures, the mode radio group that SetTradeVisable checks is rg_CFMS_*, not
                // an rg_Type_* group.
                this.rg_CFMS_Buy_CTP.SelectedIndex = seclConfBuy_CTP.CDVolume;            // 撤撤模式
                this.rg_CDCL_Buy_CTP.SelectedIndex = seclConfBuy_CTP.CDstrategy;        // 长撤策略
                this.te_JZSL_Buy_CTP.Text = seclConfBuy_CTP.StandVolume.ToString();         // 参考数量
                this.ce_ZDFC_Sell_CTP.Checked = seclConfSell_CTP.IsRun;                     // 卖出 自动撤撤
                this.ce_CDMX_Sell_CTP.Checked = seclConfSell_CTP.IsShow;                    // 卖出 显示撤撤状态
                this.rg_CFMS_Sell_CTP.SelectedIndex = seclConfSell_CTP.CDVolume;            // 撤撤模式
                this.rg_CDCL_Sell_CTP.SelectedIndex = seclConfSell_CTP.CDstrategy;        // 长撤策略
                this.te_JZSL_Sell_CTP.Text = seclConfSell_CTP.StandVolume.ToString();         // 参考数量
            }

            #endregion

            #region 期权

            // Options uses indices 6 (buy) and 7 (sell) and fills the _option controls in the same
            // field order as spot.
            var seclConfBuy_opt = GetSeclConfi(6);      // 买入配置
            var seclConfSell_opt = GetSeclConfi(7);     // 卖出配置
            if (seclConfBuy_opt != null && seclConfSell_opt != null)
            {
                this.ck_ZDFC_Buy_option.Checked = seclConfBuy_opt.IsRun;                     // 买入 自动撤撤
                this.ck_Show_Buy_option.Checked = seclConfBuy_opt.IsShow;                    // 买入 显示撤撤状态
                this.rg_Type_Buy_option.SelectedIndex = seclConfBuy_opt.CDVolume;            // 撤撤模式
                this.rg_Strage_Buy_option.SelectedIndex = seclConfBuy_opt.CDstrategy;        // 长撤策略
                this.txt_StandVolume_Buy_option.Text = seclConfBuy_opt.StandVolume.ToString();         // 参考数量
                this.ck_ZDFC_Sell_option.Checked = seclConfSell_opt.IsRun;                     // 卖出 自动撤撤
                this.ck_Show_Sell_option.Checked = seclConfSell_opt.IsShow;                    // 卖出 显示撤撤状态
                this.rg_Type_Sell_option.SelectedIndex = seclConfSell_opt.CDVolume;            // 撤撤模式
                this.rg_Strage_Sell_option.SelectedIndex = seclConfSell_opt.CDstrategy;        // 长撤策略
                this.txt_StandVolume_Sell_option.Text = seclConfSell_opt.StandVolume.ToString();         // 参考数量
            }

            #endregion

            // Must run after all the radio groups above are set, because each case reads their
            // SelectedIndex to decide whether the reference-volume editors are enabled and shown.
            // Passing 0 refreshes all eight buy/sell panes at once.
            SetTradeVisable(0);         // 现货、融资融券、期货、期权 中  是否隐藏部分设置对象
            SetTradeVolumeVisable();    // 自动化追单 中的 买入、卖出部分是否隐藏
            // Runs last and loads from PrivateSettingConfigManager rather than GetSeclConfi, so it
            // does not depend on whether the configurations above were found.
            SetTradeRight();            // 设置权限状态
        }

        /// <summary>
        /// 交易设置页面切换
        /// </summary>
        private void SetTradeVisable(int index)
        {
            // Index 0 means all panes. Indices 1 to 8 select one pane, and each equals the
            // matching GetSeclConfi index plus one: spot buy is GetSeclConfi(0) and
            // SetTradeVisable(1), options sell is GetSeclConfi(7) and SetTradeVisable(8). Any
            // other index matches no case and changes nothing.
            switch (index)
            {
                case 0:
                    {
                        // Calls itself for each pane 1 to 8. None of those cases comes back into
                        // case 0, so the recursion is one level deep and ends.
                        for (int i = 1; i <= 8; i++)
                        {
                            SetTradeVisable(i);
                        }
                        break;
                    }
                case 1:// 现货-买入
                    {
                        // The rule used in all eight cases: mode position 0 disables the
                        // reference-volume editor and hides its layout item; any other position,
                        // including -1 for no selection, enables and shows it. For example, a
                        // saved CDVolume of 1 gives an enabled txt_StandVolume_Buy and
                        // lc_StandV_Buy set to Always.
                        if (this.rg_Type_Buy.SelectedIndex == 0)
                        {
                            this.txt_StandVolume_Buy.Enabled = false;
                            // Setting the layout item to Never removes the row from the DevExpress
                            // layout as well as hiding the editor. Disabling the editor the line
                            // before stops input if the row is shown by other means.
                            this.lc_StandV_Buy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else
                        {
                            this.txt_StandVolume_Buy.Enabled = true;
                            this.lc_StandV_Buy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        break;
                    }
                case 2:// 现货-卖出
                    {
                        if (this.rg_Type_Sell.SelectedIndex == 0)
                        {
                            this.txt_StandVolume_Sell.Enabled = false;
                            this.lc_StandV_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else
                        {
                            this.txt_StandVolume_Sell.Enabled = true;
                            this.lc_StandV_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        break;
                    }
                case 3:// 融资融券-买入
                    {
                        // Margin buy follows the same rule, driven by rg_Type_Buy_Credit and
                        // hiding lc_CreditStandV_Buy.
                        if (this.rg_Type_Buy_Credit.SelectedIndex == 0)
                        {
                            this.txt_StandVolume_Buy_Credit.Enabled = false;
                            this.lc_CreditStandV_Buy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else
                        {
                            this.txt_StandVolume_Buy_Credit.Enabled = true;
                            this.lc_CreditStandV_Buy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        break;
                    }
                case 4:// 融资融券-卖出
                    {
                        if (this.rg_Type_Sell_Credit.SelectedIndex == 0)
                        {
                            this.txt_StandVolume_Sell_Credit.Enabled = false;
                            this.lc_CreditStandV_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else
                        {
                            this.txt_StandVolume_Sell_Credit.Enabled = true;
                            this.lc_CreditStandV_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        break;
                    }
                case 5:// 期货-买入
                    {
                        // Futures panes test rg_CFMS_* and toggle te_JZSL_* together with the
                        // lc_FutureStandV_* layout items; the naming differs, but the rule matches
                        // spot.
                        if (this.rg_CFMS_Buy_CTP.SelectedIndex == 0)
                        {
                            this.te_JZSL_Buy_CTP.Enabled = false;
                            this.lc_FutureStandV_Buy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else
                        {
                            this.te_JZSL_Buy_CTP.Enabled = true;
                            this.lc_FutureStandV_Buy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        break;
                    }
                case 6:// 期货-卖出
                    {
                        if (this.rg_CFMS_Sell_CTP.SelectedIndex == 0)
                        {
                            this.te_JZSL_Sell_CTP.Enabled = false;
                            this.lc_FutureStandV_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else
                        {
                            this.te_JZSL_Sell_CTP.Enabled = true;
                            this.lc_FutureStandV_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        break;
                    }
                case 7:// 期权-买入
                    {
                        // Options panes test rg_Type_*_option and toggle the lc_OptionStandV_*
                        // layout items.
                        if (this.rg_Type_Buy_option.SelectedIndex == 0)
                        {
                            this.txt_StandVolume_Buy_option.Enabled = false;
                            this.lc_OptionStandV_Buy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else
                        {
                            this.txt_StandVolume_Buy_option.Enabled = true;
                            this.lc_OptionStandV_Buy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        break;
                    }
                case 8:// 期权-卖出
                    {
                        if (this.rg_Type_Sell_option.SelectedIndex == 0)
                        {
                            this.txt_StandVolume_Sell_option.Enabled = false;
                            this.lc_OptionStandV_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else
                        {
                            this.txt_StandVolume_Sell_option.Enabled = true;
                            this.lc_OptionStandV_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 自动化交易比例 设置 是否显示
        /// </summary>
        private void SetTradeVolumeVisable()
        {
        }

        /// <summary>
        /// 设置权限状态
        /// </summary>
        private void SetTradeRight()
        {
            #region 现货 交易权限

            // FindIndex returns the position of the first entry in tradeRightTypes whose int value
            // equals the stored buy-side code. That position is used as the radio index, so the
            // item order in rg_TradeRight_buy must match the order of tradeRightTypes. With no
            // match it returns -1.
            this.rg_TradeRight_buy.SelectedIndex = this.tradeRightTypes.FindIndex(x => (int)x == PrivateSettingConfigManager.PrivateSetting.StockConfig.TradeRightConfig.TradeRightType_Buy);
            // Positions 0 and 1 disable the matching update button and positions 2 and 3 enable
            // it. Any other value, including -1 from a failed lookup, matches no case and leaves
            // the button's Enabled state unchanged.
            switch (this.rg_TradeRight_buy.SelectedIndex)
            {
                case 0:
                case 1:
                    this.btn_TradeRightUpt_Buy.Enabled = false;
                    break;
                case 2:
                case 3:
                    this.btn_TradeRightUpt_Buy.Enabled = true;
                    break;
            }
            // Margin buy repeats the lookup against CreditConfig. Each market and side is resolved
            // on its own, so one unmatched code does not affect the others.
            this.rg_TradeRight_buy_Credit.SelectedIndex = this.tradeRightTypes.FindIndex(x => (int)x == PrivateSettingConfigManager.PrivateSetting.CreditConfig.TradeRightConfig.TradeRightType_Buy);
            switch (this.rg_TradeRight_buy_Credit.SelectedIndex)
            {
                case 0:
                case 1:
                    this.btn_TradeRightUpt_Buy_Credit.Enabled = false;
                    break;
                case 2:
                case 3:
                    this.btn_TradeRightUpt_Buy_Credit.Enabled = true;
                    break;
            }
            // Options buy uses OptionConfig. The buy side is set here before futures, but the
            // order does not matter because the blocks share no state.
            this.rg_TradeRight_buy_option.SelectedIndex = this.tradeRightTypes.FindIndex(x => (int)x == PrivateSettingConfigManager.PrivateSetting.OptionConfig.TradeRightConfig.TradeRightType_Buy);
            switch (this.rg_TradeRight_buy_option.SelectedIndex)
            {
                case 0:
                case 1:
                    this.btn_TradeRightUpt_Buy_option.Enabled = false;
                    break;
                case 2:
                case 3:
                    this.btn_TradeRightUpt_Buy_option.Enabled = true;
                    break;
            }

            // Futures buy reads FutureConfig.TradeRightConfig and toggles
            // btn_TradeRightUpt_Buy_CTP with the same 0/1 versus 2/3 split.
            this.rg_TradeRight_Buy_CTP.SelectedIndex = this.tradeRightTypes.FindIndex(x => (int)x == PrivateSettingConfigManager.PrivateSetting.FutureConfig.TradeRightConfig.TradeRightType_Buy);
            switch (this.rg_TradeRight_Buy_CTP.SelectedIndex)
            {
                case 0:
                case 1:
                    this.btn_TradeRightUpt_Buy_CTP.Enabled = false;
                    break;
                case 2:
                case 3:
                    this.btn_TradeRightUpt_Buy_CTP.Enabled = true;
                    break;
            }
            // The sell side repeats the pattern with TradeRightType_Sell for spot, margin, futures
            // and options, each driving its own update button.
            this.rg_TradeRight_sell.SelectedIndex = this.tradeRightTypes.FindIndex(x => (int)x == PrivateSettingConfigManager.PrivateSetting.StockConfig.TradeRightConfig.TradeRightType_Sell);
            switch (this.rg_TradeRight_sell.SelectedIndex)
            {
                case 0:
                case 1:
                    this.btn_TradeRightUpt_sell.Enabled = false;
                    break;
                case 2:
                case 3:
                    this.btn_TradeRightUpt_sell.Enabled = true;
                    break;
            }
            this.rg_TradeRight_sell_Credit.SelectedIndex = this.tradeRightTypes.FindIndex(x => (int)x == PrivateSettingConfigManager.PrivateSetting.CreditConfig.TradeRightConfig.TradeRightType_Sell);
            switch (this.rg_TradeRight_sell_Credit.SelectedIndex)
            {
                case 0:
                case 1:
                    this.btn_TradeRightUpt_sell_Credit.Enabled = false;
                    break;
                case 2:
                case 3:
                    this.btn_TradeRightUpt_sell_Credit.Enabled = true;
                    break;
            }
            // Futures sell toggles btn_TradeRightUpt_sell_CTP; note the lowercase "sell" in the
            // button name against the uppercase radio group name.
            this.rg_TradeRight_Sell_CTP.SelectedIndex = this.tradeRightTypes.FindIndex(x => (int)x == PrivateSettingConfigManager.PrivateSetting.FutureConfig.TradeRightConfig.TradeRightType_Sell);
            switch (this.rg_TradeRight_Sell_CTP.SelectedIndex)
            {
                case 0:
                case 1:
                    this.btn_TradeRightUpt_sell_CTP.Enabled = false;
                    break;
                case 2:
                case 3:
                    this.btn_TradeRightUpt_sell_CTP.Enabled = true;
                    break;
            }
            this.rg_TradeRight_sell_option.SelectedIndex = this.tradeRightTypes.FindIndex(x => (int)x == PrivateSettingConfigManager.PrivateSetting.OptionConfig.TradeRightConfig.TradeRightType_Sell);
            switch (this.rg_TradeRight_sell_option.SelectedIndex)
            {
                case 0:
                case 1:
                    this.btn_TradeRightUpt_sell_option.Enabled = false;
                    break;
                case 2:
                case 3:
                    this.btn_TradeRightUpt_sell_option.Enabled = true;
                    break;
            }
            #endregion

            #region 交易通用设置

            // Each market has its own common-settings object. A null object skips only that
            // market's block and leaves its controls as they were.
            var generalTradeConfig_Stock = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet;
            if (generalTradeConfig_Stock != null)
            {
                // The stored integers become radio positions directly, so every radio group here
                // depends on its item order matching the stored encoding.
                this.rg_TradeComSet_DirectFill_Stock.SelectedIndex = generalTradeConfig_Stock.LivingOrderDirectFill_MarketOrderType_Stock;
                this.rg_TradeComSet_DirectFill_ZQ.SelectedIndex = generalTradeConfig_Stock.LivingOrderDirectFill_MarketOrderType_ZQ;
                this.rg_TradeComSet_PriceAndVolumeSet.SelectedIndex = generalTradeConfig_Stock.LivingOrderReplace_LockRestVolume;
                this.rg_TradeComSet_DirectClose_Stock.SelectedIndex = generalTradeConfig_Stock.HoldingPositionDirectClose_MarketOrderType_Stock;
                this.rg_TradeComSet_DirectClose_ZQ.SelectedIndex = generalTradeConfig_Stock.HoldingPositionDirectClose_MarketOrderType_ZQ;
                this.rg_TradeComSet_ymd_mode_Stock.SelectedIndex = generalTradeConfig_Stock.Ymd_ShowMode;
                // Four independent flags cover toast tips and voice speech, each split into
                // success and failure cases.
                this.ck_TradeComSet_ShowToastStock.Checked = generalTradeConfig_Stock.StockTradeResponseTipedByToast_Success;
                this.ck_TradeComSet_ShowToastStockFailed.Checked = generalTradeConfig_Stock.StockTradeResponseTipedByToast_Failed;
                this.ck_TradeComSet_ToastSpeech_Stock.Checked = generalTradeConfig_Stock.NotifyResponseByVoiceSpeech_Success;
                this.ck_TradeComSet_ToastSpeechFailed_Stock.Checked = generalTradeConfig_Stock.NotifyResponseByVoiceSpeech_Failed;
            }
            // The margin settings carry the same ten fields as spot and fill the _Credit copies of
            // each control.
            var generalTradeConfig_Credit = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit;
            if (generalTradeConfig_Credit != null)
            {
                this.rg_TradeComSet_DirectFill_Stock_Credit.SelectedIndex = generalTradeConfig_Credit.LivingOrderDirectFill_MarketOrderType_Stock;
                this.rg_TradeComSet_DirectFill_ZQ_Credit.SelectedIndex = generalTradeConfig_Credit.LivingOrderDirectFill_MarketOrderType_ZQ;
                this.rg_TradeComSet_PriceAndVolumeSet_Credit.SelectedIndex = generalTradeConfig_Credit.LivingOrderReplace_LockRestVolume;
                this.rg_TradeComSet_DirectClose_Stock_Credit.SelectedIndex = generalTradeConfig_Credit.HoldingPositionDirectClose_MarketOrderType_Stock;
                this.rg_TradeComSet_DirectClose_ZQ_Credit.SelectedIndex = generalTradeConfig_Credit.HoldingPositionDirectClose_MarketOrderType_ZQ;
                this.rg_TradeComSet_ymd_mode_Credit.SelectedIndex = generalTradeConfig_Credit.Ymd_ShowMode;
                this.ck_TradeComSet_ShowToastStock_Credit.Checked = generalTradeConfig_Credit.StockTradeResponseTipedByToast_Success;
                this.ck_TradeComSet_ShowToastStockFailed_Credit.Checked = generalTradeConfig_Credit.StockTradeResponseTipedByToast_Failed;
                this.ck_TradeComSet_ToastSpeech_Credit.Checked = generalTradeConfig_Credit.NotifyResponseByVoiceSpeech_Success;
                this.ck_TradeComSet_ToastSpeechFailed_Credit.Checked = generalTradeConfig_Credit.NotifyResponseByVoiceSpeech_Failed;
            }
            // The options settings fill a smaller set: the four toast and voice flags, the
            // lock-rest-volume choice, and an order-key model read from the field named
            // FutureOrderKeyModel.
            var generalTradeConfig_Option = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Option;
            if (generalTradeConfig_Option != null)
            {
                this.ck_TradeComSet_ShowToastStock_Option.Checked = generalTradeConfig_Option.StockTradeResponseTipedByToast_Success;
                this.ck_TradeComSet_ShowToastStockFailed_Option.Checked = generalTradeConfig_Option.StockTradeResponseTipedByToast_Failed;
                this.ck_TradeComSet_ToastSpeech_Option.Checked = generalTradeConfig_Option.NotifyResponseByVoiceSpeech_Success;
                this.ck_TradeComSet_ToastSpeechFailed_Option.Checked = generalTradeConfig_Option.NotifyResponseByVoiceSpeech_Failed;
                this.rg_TradeComSet_PriceAndVolumeSet_option.SelectedIndex = generalTradeConfig_Option.LivingOrderReplace_LockRestVolume;
                this.rg_OrderKeyModel_Opt.SelectedIndex = generalTradeConfig_Option.FutureOrderKeyModel;
            }
            // The futures settings fill the four toast and voice flags, the lock-rest-volume
            // choice, the close rule from FutureClosePosition_SHFERule, and the order-key model.
            var generalTradeConfig_Future = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Future;
            if (generalTradeConfig_Future != null)
            {
                this.ck_TradeComSet_ShowToastFuture.Checked = generalTradeConfig_Future.StockTradeResponseTipedByToast_Success;
                this.ck_TradeComSet_ShowToastFutureFailed.Checked = generalTradeConfig_Future.StockTradeResponseTipedByToast_Failed;
                this.ck_TradeComSet_ToastSpeech_Future.Checked = generalTradeConfig_Future.NotifyResponseByVoiceSpeech_Success;
                this.ck_TradeComSet_ToastSpeechFailed_Future.Checked = generalTradeConfig_Future.NotifyResponseByVoiceSpeech_Failed;
                this.rg_TradeComSet_PriceAndVolumeSet_CTP.SelectedIndex = generalTradeConfig_Future.LivingOrderReplace_LockRestVolume;
                this.rg_SHFECloseRule_CTP.SelectedIndex = generalTradeConfig_Future.FutureClosePosition_SHFERule;
                this.rg_OrderKeyModel_CTP.SelectedIndex = generalTradeConfig_Future.FutureOrderKeyModel;
            }


            #endregion
        }

        #endregion
    }
}
