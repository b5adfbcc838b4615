/*
 * Fills the global settings form from the shared PrivateSettingConfigManager.PrivateSetting object
 * when the form loads: per-market sections (Stock, Credit, Future, Option and their *Config
 * counterparts) are copied into check boxes, radio groups and text editors. After every value is
 * in place, the load handler walks the whole control tree and attaches the generic change
 * handlers, then attaches the handlers for specific editors and disables btn_Y. This order
 * matters. Assigning values before subscribing means none of the handlers attached here fire while
 * the saved settings are being shown. ListAllControls is the walker, and initProfitCalcPara loads
 * the profit-calculation sub-settings, where any of the four may be absent.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.Windows.Forms;

namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : XtraForm
    {
        /// <summary>
        /// Runs once per form load and reads every value straight from the live PrivateSetting
        /// instance, without copying it first. The controls therefore show whatever the manager
        /// holds at that moment. The steps are ordered: copy values, run the helper initialisers,
        /// subscribe handlers, then set btn_Y. Moving a subscription above the value copying would
        /// make the loading itself raise those handlers.
        /// </summary>
        private void GlobalConfigForm_Load(object sender, EventArgs e)
        {
            // Stock confirmation and display flags are plain bools and map one-to-one onto the
            // Checked state of each editor.
            ck_OrderConfim.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim;
            ck_Cancle_Stock.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim;
            ck_OrderCancleAll.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim;
            ck_Trade_Stock.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim;
            ck_TradeAll_Stock.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.TradeAllConfim;
            ck_HoldingClose_Stock.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
            ck_HodingAllClose_Stock.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.AllCloseConfim;
            ck_StockZeroPositionType_New.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.ZeroPositionTypeNew;
            ck_StockZeroPositionType_Close.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.ZeroPositionTypeClose;
            cke_deepCheck_Stock.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.DeepCheck;
            ck_STKAsset0NotDisplayed.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.Asset0NotDisplayed;
            // The *Config objects store flags as chars rather than bools. Only the character '1'
            // checks the box: '1' gives true, while '0', a space or any other char gives false.
            // The same rule applies to every "== '1'" line below.
            ck_OrderPriceCheck_Stock.Checked = PrivateSettingConfigManager.PrivateSetting.StockConfig.OrderPriceCheck == '1';
            ck_YMDChecked.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.YMDConfim;
            // The credit YMD flag is loaded here among the stock flags. Its position in the
            // sequence has no effect because no handlers are attached yet.
            ck_YMDChecked_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.YMDConfim;
            ck_showAutoTradeList.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.ShowAutoTradeList;
            ck_showAutoTradeList_crt.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.ShowAutoTradeList;
            ck_showAutoTradeList_opt.Checked = PrivateSettingConfigManager.PrivateSetting.Option.ShowAutoTradeList;

            // The futures section reads PrivateSetting.Future, and its price-check flag comes from
            // FutureConfig using the same '1' rule.
            ce_OrderConfirm_CTP.Checked = PrivateSettingConfigManager.PrivateSetting.Future.OrderConfim;
            ce_CancleConfirm_CTP.Checked = PrivateSettingConfigManager.PrivateSetting.Future.CancleConfim;
            ce_CancleAllConfirm_CTP.Checked = PrivateSettingConfigManager.PrivateSetting.Future.CancleAllConfim;
            ce_TradeConfirm_CTP.Checked = PrivateSettingConfigManager.PrivateSetting.Future.TradeConfim;
            ce_TradeAllConfirm_CTP.Checked = PrivateSettingConfigManager.PrivateSetting.Future.TradeAllConfim;
            ce_CloseConfirm_CTP.Checked = PrivateSettingConfigManager.PrivateSetting.Future.HoldingCloseConfim;
            ce_CloseAllConfirm_CTP.Checked = PrivateSettingConfigManager.PrivateSetting.Future.AllCloseConfim;
            ck_Position0NotDisplayed_CTP.Checked = PrivateSettingConfigManager.PrivateSetting.Future.Position0Displayed;
            ck_FUTAsset0NotDisplayed.Checked = PrivateSettingConfigManager.PrivateSetting.Future.Asset0NotDisplayed;
            ce_OrderPriceCheck_CTP.Checked = PrivateSettingConfigManager.PrivateSetting.FutureConfig.OrderPriceCheck == '1';

            ck_OrderConfim_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim;
            ck_Cancle_Stock_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.CancleConfim;
            ck_OrderCancleAll_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.CancleAllConfim;
            ck_Trade_Stock_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.TradeConfim;
            ck_TradeAll_Stock_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.TradeAllConfim;
            ck_HoldingClose_Stock_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.HoldingCloseConfim;
            ck_HodingAllClose_Stock_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.AllCloseConfim;
            ck_CreditZeroPositionType_New.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.ZeroPositionTypeNew;
            cke_deepCheck_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.DeepCheck;
            ck_CreditZeroPositionType_Close.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.ZeroPositionTypeClose;
            ck_CRTAsset0NotDisplayed.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.Asset0NotDisplayed;
            ck_OrderPriceCheck_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.CreditConfig.OrderPriceCheck == '1';

            ck_order_option.Checked = PrivateSettingConfigManager.PrivateSetting.Option.OrderConfim;
            ck_cancel_option.Checked = PrivateSettingConfigManager.PrivateSetting.Option.CancleConfim;
            ck_cancelAll_option.Checked = PrivateSettingConfigManager.PrivateSetting.Option.CancleAllConfim;
            ck_trade_optin.Checked = PrivateSettingConfigManager.PrivateSetting.Option.TradeConfim;
            ck_tradeAll_option.Checked = PrivateSettingConfigManager.PrivateSetting.Option.TradeAllConfim;
            ck_positionClose_option.Checked = PrivateSettingConfigManager.PrivateSetting.Option.HoldingCloseConfim;
            ck_positionCloseAll_option.Checked = PrivateSettingConfigManager.PrivateSetting.Option.AllCloseConfim;
            ck_Position0NotDisplayed_option.Checked = PrivateSettingConfigManager.PrivateSetting.Option.Position0Displayed;
            ck_OPTAsset0NotDisplayed.Checked = PrivateSettingConfigManager.PrivateSetting.Option.Asset0NotDisplayed;
            ck_OrderPriceCheck_option.Checked = PrivateSettingConfigManager.PrivateSetting.OptionConfig.OrderPriceCheck == '1';
            // The stored integer is used directly as the radio group's SelectedIndex, so it must
            // match the order of the items defined on the control.
            rg_mainFrmShowModel.SelectedIndex = PrivateSettingConfigManager.PrivateSetting.Sys_MainForm_ShowModel;
            ceIsLockAppInIdle.Checked = PrivateSettingConfigManager.PrivateSetting.System_IsLockAppInIdle;
            // The idle timeout is stored as a number and shown as text. The editor is enabled only
            // when idle locking is on, so a saved "off" state opens with the timeout greyed out.
            teLockAppIdleTimeOut.Text = PrivateSettingConfigManager.PrivateSetting.System_LockAppIdleTimeOut.ToString();
            teLockAppIdleTimeOut.Enabled = ceIsLockAppInIdle.Checked;

            // This setting is nullable. A missing value (null) counts as true, so the option
            // starts checked unless it was explicitly saved as false.
            ceShowMyAssetAfterLogin.Checked = PrivateSettingConfigManager.PrivateSetting.Sys_ShowMyAssetAfterLogin ?? true;

            ce_stock_loginNodeAutoLoad.Checked = PrivateSettingConfigManager.PrivateSetting.StockConfig.IsAutoLoadLoginNode == '1';
            ce_credit_loginNodeAutoLoad.Checked = PrivateSettingConfigManager.PrivateSetting.CreditConfig.IsAutoLoadLoginNode == '1';
            ce_option_loginNodeAutoLoad.Checked = PrivateSettingConfigManager.PrivateSetting.OptionConfig.IsAutoLoadLoginNode == '1';

            ce_stock_accountAuto.Checked = PrivateSettingConfigManager.PrivateSetting.StockConfig.IsAutoLoadLoginAccount == '1';
            ce_credit_accountAuto.Checked = PrivateSettingConfigManager.PrivateSetting.CreditConfig.IsAutoLoadLoginAccount == '1';
            ce_option_accountAuto.Checked = PrivateSettingConfigManager.PrivateSetting.OptionConfig.IsAutoLoadLoginAccount == '1';

            ck_ShowOrder.Checked = PrivateSettingConfigManager.PrivateSetting.ShowOrderStrategy;
            // The tip label works the opposite way to the check box. It is hidden (Never) when
            // ShowOrderStrategy is true and shown (Always) when it is false.
            lblShowOrderTip.Visibility = PrivateSettingConfigManager.PrivateSetting.ShowOrderStrategy ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // These radio groups also take the stored integers as item indexes, one per market.
            // The protection-price and market-order types follow the same index convention.
            rg_BuyVolumeType.SelectedIndex = PrivateSettingConfigManager.PrivateSetting.Stock.BuyVolumeType;
            rg_CreditBuyVolumeType.SelectedIndex = PrivateSettingConfigManager.PrivateSetting.Credit.BuyVolumeType;
            rg_ProtectionPriceInputType_stock.SelectedIndex = PrivateSettingConfigManager.PrivateSetting.Stock.ProtectionPriceInputType;
            rg_ProtectionPriceInputType_credit.SelectedIndex = PrivateSettingConfigManager.PrivateSetting.Credit.ProtectionPriceInputType;
            rg_MarketOrderPriceType_fut.SelectedIndex = PrivateSettingConfigManager.PrivateSetting.Future.MarketOrderPriceType;

            ce_showUnfilledOrderInDifferentColor_Stock.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.ShowUnfilledOrderInDifferentColor;
            ce_showAssetPositionInDifferentColor_Stock.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetPositionInDifferentColor;
            ce_showAssetOrderInDifferentColor_Stock.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetOrderInDifferentColor;
            ce_showAssetTradeInDifferentColor_Stock.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetTradeInDifferentColor;
            ce_mergeAssetAndPosition_Stock.Checked = PrivateSettingConfigManager.PrivateSetting.Stock.MergeAssetAndPosition;

            ce_showUnfilledOrderInDifferentColor_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.ShowUnfilledOrderInDifferentColor;
            ce_showAssetPositionInDifferentColor_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetPositionInDifferentColor;
            ce_showAssetOrderInDifferentColor_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor;
            ce_showAssetTradeInDifferentColor_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetTradeInDifferentColor;
            ce_mergeAssetAndPosition_Credit.Checked = PrivateSettingConfigManager.PrivateSetting.Credit.MergeAssetAndPosition;

            ce_showUnfilledOrderInDifferentColor_Opt.Checked = PrivateSettingConfigManager.PrivateSetting.Option.ShowUnfilledOrderInDifferentColor;
            ce_showAssetPositionInDifferentColor_Opt.Checked = PrivateSettingConfigManager.PrivateSetting.Option.ShowAssetPositionInDifferentColor;
            ce_showAssetOrderInDifferentColor_Opt.Checked = PrivateSettingConfigManager.PrivateSetting.Option.ShowAssetOrderInDifferentColor;
            ce_showAssetTradeInDifferentColor_Opt.Checked = PrivateSettingConfigManager.PrivateSetting.Option.ShowAssetTradeInDifferentColor;
            ce_mergeAssetAndPosition_Opt.Checked = PrivateSettingConfigManager.PrivateSetting.Option.MergeAssetAndPosition;

            ce_showUnfilledOrderInDifferentColor_fut.Checked = PrivateSettingConfigManager.PrivateSetting.Future.ShowUnfilledOrderInDifferentColor;
            ce_showAssetPositionInDifferentColor_fut.Checked = PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetPositionInDifferentColor;
            ce_showAssetOrderInDifferentColor_fut.Checked = PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetOrderInDifferentColor;
            ce_showAssetTradeInDifferentColor_fut.Checked = PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetTradeInDifferentColor;
            ce_mergeAssetAndPosition_fut.Checked = PrivateSettingConfigManager.PrivateSetting.Future.MergeAssetAndPosition;

            // EditValue receives the configured reconnect interval object unchanged, with no
            // conversion or range check here.
            te_Reconnect_Stock.EditValue = PrivateSettingConfigManager.PrivateSetting.StockConfig.ReconnectInterval;
            te_Reconnect_Credit.EditValue = PrivateSettingConfigManager.PrivateSetting.CreditConfig.ReconnectInterval;
            te_Reconnect_Option.EditValue = PrivateSettingConfigManager.PrivateSetting.OptionConfig.ReconnectInterval;

            // The order count is copied only when ShowOrderStrategy is off. When it is on,
            // txtOrderCount keeps the text it already had before this handler ran.
            if (!(PrivateSettingConfigManager.PrivateSetting).ShowOrderStrategy)
            {
                txtOrderCount.Text = PrivateSettingConfigManager.PrivateSetting.ShowOrderCount.ToString();
            }

            // The retention-statistics flag uses the '1' rule. Right after it, the ETF percentage
            // text is copied as stored, because ETFRetainagePercent is assigned to Text with no
            // conversion.
            ceStatisticRetainage.Checked = PrivateSettingConfigManager.PrivateSetting.StockConfig.IsStatisticRetainage == '1';
            seETFRetainageP.Text = PrivateSettingConfigManager.PrivateSetting.StockConfig.ETFRetainagePercent;
            // The ETF percentage layout item is visible only while retention statistics are
            // checked. This sets the initial visibility to match the loaded flag.
            if (ceStatisticRetainage.Checked)
                lciETFRetainageP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                lciETFRetainageP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // This is the only block that covers all four markets, including futures, for the
            // automatic link selection flag.
            ce_stock_linkAuto.Checked = PrivateSettingConfigManager.PrivateSetting.StockConfig.IsAutoSelectLink == '1';
            ce_credit_linkAuto.Checked = PrivateSettingConfigManager.PrivateSetting.CreditConfig.IsAutoSelectLink == '1';
            ce_option_linkAuto.Checked = PrivateSettingConfigManager.PrivateSetting.OptionConfig.IsAutoSelectLink == '1';
            ce_future_linkAuto.Checked = PrivateSettingConfigManager.PrivateSetting.FutureConfig.IsAutoSelectLink == '1';
            // The helper initialisers run after the plain values are loaded but before any handler
            // is attached. Any control values they set therefore also load without triggering the
            // handlers subscribed below.
            this.InitTradeDirection();

            this.initPosManPara();
            //初始化收益计算参数
            this.initProfitCalcPara();

            //监听所有控件变化。
            foreach (Control c in this.Controls)
            {
                // Recursion starts from each top-level control, so editors nested at any depth in
                // tabs, groups or layout panels are reached.
                this.ListAllControls(c);
            }

            // The dedicated handlers for these two futures editors are attached after the generic
            // walk, so they are subscribed regardless of what the walk attached.
            te_JZSL_Buy_CTP.EditValueChanged += te_JZSL_Buy_CTP_EditValueChanged;
            te_JZSL_Sell_CTP.EditValueChanged += te_JZSL_Sell_CTP_EditValueChanged;

            // InitCK_Show_CheckedChanged runs before the ck_Show_* and ce_CDMX_* handlers are
            // attached. Any Checked changes it makes therefore do not invoke those handlers.
            InitCK_Show_CheckedChanged();
            ck_Show_Buy.CheckedChanged += ck_Show_Buy_CheckedChanged;
            ck_Show_Sell.CheckedChanged += ck_Show_Sell_CheckedChanged;
            ck_Show_Buy_Credit.CheckedChanged += ck_Show_Buy_Credit_CheckedChanged;
            ck_Show_Sell_Credit.CheckedChanged += ck_Show_Sell_Credit_CheckedChanged;
            ce_CDMX_Sell_CTP.CheckedChanged += ce_CDMX_Sell_CTP_CheckedChanged;
            ce_CDMX_Buy_CTP.CheckedChanged += ce_CDMX_Buy_CTP_CheckedChanged;
            ck_Show_Buy_option.CheckedChanged += ck_Show_Buy_option_CheckedChanged;
            ck_Show_Sell_option.CheckedChanged += ck_Show_Sell_option_CheckedChanged;
            // The ETF percentage editor gets its own handler here, added only after its value was
            // assigned above.
            seETFRetainageP.EditValueChanged += SeETFRetainageP_EditValueChanged;
            // The button is disabled as the very last step. It is the state the user sees when the
            // form opens, because nothing attached here has run yet.
            this.btn_Y.Enabled = false;
        }

        /// <summary>
        /// Depth-first walk of a control subtree. A control that has children is only descended
        /// into and never subscribed itself; handlers go only on leaf controls. Each call adds
        /// subscriptions with += and never removes any, so walking the same tree twice would
        /// register every handler twice and fire it twice per change.
        /// </summary>
        private void ListAllControls(Control mainCl)
        {
            if (mainCl.HasChildren)
            {
                foreach (Control c in mainCl.Controls)
                {
                    this.ListAllControls(c);
                }
            }
            else
            {
                // The four type tests are separate if statements rather than else-if. A leaf
                // control receives a handler for every test it satisfies, not just the first
                // match.
                if (mainCl is CheckEdit)
                {
                    ((CheckEdit)mainCl).CheckedChanged += this.CheckBox_CheckedChanged;
                }
                if (mainCl is RadioGroup)
                {
                    ((RadioGroup)mainCl).SelectedIndexChanged += this.RadioGroup_SelectedIndexChanged;
                }
                // Plain text editors and spin editors are both routed to
                // TextEdit_EditValueChanged. Edits of either kind go through one shared handler.
                if (mainCl is TextEdit)
                {
                    ((TextEdit)mainCl).EditValueChanged += this.TextEdit_EditValueChanged;
                }
                if (mainCl is SpinEdit)
                {
                    ((SpinEdit)mainCl).EditValueChanged += this.TextEdit_EditValueChanged;
                }
            }
        }

        /// <summary>
        /// Loads cost-type and refresh-frequency editors from four optional per-market profit
        /// configurations. Each configuration is null-checked on its own. A missing one leaves its
        /// editors at whatever value they already held, and the others still load. The cost type is
        /// used directly as a radio index.
        /// </summary>
        private void initProfitCalcPara()
        {
            GlobalTradeProfitCalcConfig sprofitCalcCfg = PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Stock;
            if (sprofitCalcCfg != null)
            {
                // The stock and credit configurations fill both the cost-type index and the
                // refresh frequency, shown as text. For example, a RefreshFreq of 5 appears as
                // "5".
                rg_StkPrftCalc_Cost.SelectedIndex = sprofitCalcCfg.CostType;
                te_profitRefFreq_Stock.Text = sprofitCalcCfg.RefreshFreq.ToString();
            }

            GlobalTradeProfitCalcConfig ctpProfitCalcCfg = PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_CTP;
            if (ctpProfitCalcCfg != null)
            {
                // The futures and option configurations fill only the cost type. No
                // refresh-frequency editor is loaded for those two markets.
                rg_CTPPrftCalc_Cost.SelectedIndex = ctpProfitCalcCfg.CostType;
            }

            GlobalTradeProfitCalcConfig crdProfitCalcCfg = PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Credit;
            if (crdProfitCalcCfg != null)
            {
                rg_CrtPrftCalc_Cost.SelectedIndex = crdProfitCalcCfg.CostType;
                te_profitRefFreq_Credit.Text = crdProfitCalcCfg.RefreshFreq.ToString();
            }

            GlobalTradeProfitCalcConfig optProfitCalcCfg = PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Option;
            if (optProfitCalcCfg != null)
            {
                rg_PrftCalc_Cost_option.SelectedIndex = optProfitCalcCfg.CostType;
            }
        }

        /// <summary>
        /// Called from the load handler just before initProfitCalcPara. It runs before any handlers
        /// are attached.
        /// </summary>
        private void initPosManPara()
        {

        }
    }
}
