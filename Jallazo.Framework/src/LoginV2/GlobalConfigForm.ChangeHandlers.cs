/*
 * Handles the settings dialog's events and its apply button. Apply copies control values into
 * PrivateSettingConfigManager.PrivateSetting, validating only the idle-lock timeout and stopping
 * before any write if it is wrong. It then asks PostionProfitCalcPresenter to recompute position
 * profit for each asset type whose cost-type flag was raised, writes the settings to disk and to
 * the JSON custom config, and disables itself. Most edit handlers only re-enable btn_Y so pending
 * changes can be applied. The split-detail checkboxes ask for confirmation before being cleared,
 * and the visibility handlers refresh a trade panel chosen by a number code.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : XtraForm
    {
        /// <summary>
        /// SaveSystemConfig runs first because it is the only step that can refuse. When it returns
        /// false, no later save, recalculation or disk write happens and btn_Y stays enabled, so
        /// the user can correct the timeout and press again.
        /// </summary>
        private void btn_Y_Click(object sender, EventArgs e)
        {
            //系统配置保存
            if (!SaveSystemConfig())
            {
                return;
            }

            TryUpdateGlobalBubbleSetting();

            SaveTradeConfig();

            savePosManPara();

            saveProfitCalcPara();

            // Each flag is cleared after its recalculation, so a later apply without a new
            // cost-type change does not recompute. The credit and option flags are raised by the
            // cost radio handlers further down.
            if (CostTypeChanged)
            {
                PostionProfitCalcPresenter.Instance.PostionProfitModity(AppAssetType.Stock);
                CostTypeChanged = false;
            }
            if (CreditCostTypeChanged)
            {
                PostionProfitCalcPresenter.Instance.PostionProfitModity(AppAssetType.Credit);
                CreditCostTypeChanged = false;
            }
            if (OptionCostTypeChanged)
            {
                PostionProfitCalcPresenter.Instance.PostionProfitModity(AppAssetType.Option);
                OptionCostTypeChanged = false;
            }
            if (CTPCostTypeChanged)
            {
                PostionProfitCalcPresenter.Instance.PostionProfitModity(AppAssetType.Ctp);
                CTPCostTypeChanged = false;
            }

            // Persisting comes after every in-memory update, so both the drive file and the JSON
            // dump hold the full set written by this click.
            PrivateSettingConfigManager.SaveCfgToDrive();
            JsonHelper.DumpCustomConfig();

            // A disabled button means nothing is pending; any edit handler below turns it back on.
            btn_Y.Enabled = false;
        }

        /// <summary>
        /// Each asset type is skipped when its parameter object is null. CostType stores the radio
        /// index itself, so reordering the radio items changes what saved values mean. Only stock
        /// and credit also carry a refresh frequency.
        /// </summary>
        private void saveProfitCalcPara()
        {
            //证券可用全局参数
            var stockTypePara = PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Stock;
            if (stockTypePara != null)
            {
                stockTypePara.CostType = rg_StkPrftCalc_Cost.SelectedIndex;
                int refreshFreq;
                // TryParse leaves 0 when the text is not a number, and 0 is below 1, so it becomes
                // 5, as does anything above 10. For example, "" gives 5, "12" gives 5, and "7"
                // stays 7.
                int.TryParse(te_profitRefFreq_Stock.Text, out refreshFreq);
                if (refreshFreq < 1 || refreshFreq > 10)
                    refreshFreq = 5;
                stockTypePara.RefreshFreq = refreshFreq;
            }

            //CTP全局参数
            var ctpTypePara = PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_CTP;
            if (ctpTypePara != null)
            {
                ctpTypePara.CostType = rg_CTPPrftCalc_Cost.SelectedIndex;
            }

            //两融账户全局参数
            var creditTypePara =
                PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Credit;
            if (creditTypePara != null)
            {
                creditTypePara.CostType = rg_CrtPrftCalc_Cost.SelectedIndex;
                int refreshFreq;
                int.TryParse(te_profitRefFreq_Credit.Text, out refreshFreq);
                if (refreshFreq < 1 || refreshFreq > 10)
                    refreshFreq = 5;
                creditTypePara.RefreshFreq = refreshFreq;
            }

            //期权账户全局参数
            var optionTypePara =
               PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Option;
            if (optionTypePara != null)
            {
                optionTypePara.CostType = rg_PrftCalc_Cost_option.SelectedIndex;
            }
        }

        private void savePosManPara()
        {
            
        }

        /// <summary>
        /// Returns false only when idle locking is on and the timeout text is empty, not an integer
        /// or not positive; the message is shown before anything is written. With locking off, the
        /// stored timeout is left as it was and only the flag is cleared.
        /// </summary>
        private bool SaveSystemConfig()
        {
            var isLock = ceIsLockAppInIdle.Checked;
            if (isLock)
            {
                var timeOutText = teLockAppIdleTimeOut.Text;
                int idleTimeOut = 0;
                // For example, "abc" fails the parse, "0" and "-5" fail the positive check, and
                // "300" is stored.
                if (string.IsNullOrEmpty(timeOutText) || !int.TryParse(timeOutText, out idleTimeOut) || idleTimeOut <= 0 || idleTimeOut > int.MaxValue)
                {
                    MessageBox.Show("请输入正确的主窗口锁定闲置超时时间");
                    return false;
                }
                PrivateSettingConfigManager.PrivateSetting.System_LockAppIdleTimeOut = idleTimeOut;
            }
            // The main-window show mode is stored as the radio index.
            PrivateSettingConfigManager.PrivateSetting.Sys_MainForm_ShowModel = rg_mainFrmShowModel.SelectedIndex;
            PrivateSettingConfigManager.PrivateSetting.System_IsLockAppInIdle = isLock;
            PrivateSettingConfigManager.PrivateSetting.Sys_ShowMyAssetAfterLogin = ceShowMyAssetAfterLogin.Checked;

            // The auto-load and auto-select options are stored as the characters '1' and '0'
            // rather than as bools; the future config receives only the link flag.
            PrivateSettingConfigManager.PrivateSetting.StockConfig.IsAutoLoadLoginNode = ce_stock_loginNodeAutoLoad.Checked ? '1' : '0';
            PrivateSettingConfigManager.PrivateSetting.CreditConfig.IsAutoLoadLoginNode = ce_credit_loginNodeAutoLoad.Checked ? '1' : '0'; ;
            
            PrivateSettingConfigManager.PrivateSetting.OptionConfig.IsAutoLoadLoginNode = ce_option_loginNodeAutoLoad.Checked ? '1' : '0'; ;

            PrivateSettingConfigManager.PrivateSetting.StockConfig.IsAutoLoadLoginAccount = ce_stock_accountAuto.Checked ? '1' : '0';
            PrivateSettingConfigManager.PrivateSetting.CreditConfig.IsAutoLoadLoginAccount = ce_credit_accountAuto.Checked ? '1' : '0'; ;

            PrivateSettingConfigManager.PrivateSetting.OptionConfig.IsAutoLoadLoginAccount = ce_option_accountAuto.Checked ? '1' : '0'; ;

            PrivateSettingConfigManager.PrivateSetting.StockConfig.IsAutoSelectLink = ce_stock_linkAuto.Checked ? '1' : '0';
            PrivateSettingConfigManager.PrivateSetting.CreditConfig.IsAutoSelectLink = ce_credit_linkAuto.Checked ? '1' : '0'; ;

            PrivateSettingConfigManager.PrivateSetting.OptionConfig.IsAutoSelectLink = ce_option_linkAuto.Checked ? '1' : '0';
            PrivateSettingConfigManager.PrivateSetting.FutureConfig.IsAutoSelectLink = ce_future_linkAuto.Checked ? '1' : '0';
            return true;
        }

        private void ck_ZDFC_Buy_CheckedChanged(object sender, EventArgs e)
        {
            SetISRunOrder(ck_ZDFC_Buy.Checked, true);
        }

        private void SetISRunOrder(bool isCheck, bool isBuy)
        {
        }

        private void ck_ZDFC_Sell_CheckedChanged(object sender, EventArgs e)
        {
            SetISRunOrder(ck_ZDFC_Sell.Checked, false);
        }

        /// <summary>
        /// SetTradeVisable takes a panel code. Across these handlers, 1 and 2 go with the stock buy
        /// and sell checkboxes, 3 and 4 with credit, 5 and 6 with CTP, and 7 and 8 with option.
        /// </summary>
        private void rg_Type_Buy_Credit_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTradeVisable(3);
        }

        /// <summary>
        /// SetTradeVolumeVisable takes no code, so every strategy radio here, whether credit or
        /// option, buy or sell, calls the same refresh.
        /// </summary>
        private void rg_Strage_Buy_Credit_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTradeVolumeVisable();
        }

        private void rg_Type_Sell_Credit_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTradeVisable(4);
        }

        private void rg_Strage_Sell_Credit_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTradeVolumeVisable();
        }

        /// <summary>
        /// The timeout box is editable only while locking is on, which matches SaveSystemConfig
        /// reading it only in that case.
        /// </summary>
        private void ceIsLockAppInIdle_CheckedChanged(object sender, EventArgs e)
        {
            teLockAppIdleTimeOut.Enabled = ceIsLockAppInIdle.Checked;
        }

        /// <summary>
        /// Checking ck_ShowOrder hides the tip label, and unchecking it shows the label again.
        /// </summary>
        private void ck_ShowOrder_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraLayout.Utils.LayoutVisibility layoutVisible =
                    (ck_ShowOrder.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
            lblShowOrderTip.Visibility = layoutVisible;          
        }

        private void rg_Type_Buy_option_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTradeVisable(7);
        }

        private void rg_Strage_Buy_option_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTradeVolumeVisable();
        }

        private void rg_Type_Sell_option_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTradeVisable(8);
        }

        private void rg_Strage_Sell_option_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTradeVolumeVisable();
        }

        /// <summary>
        /// Only raises the flag that btn_Y_Click consumes to recompute credit position profit; the
        /// cost type itself is written on apply.
        /// </summary>
        private void rg_CrtPrftCalc_Cost_SelectedIndexChanged(object sender, EventArgs e)
        {
            CreditCostTypeChanged = true;
        }

        /// <summary>
        /// Same as above, for the option cost type.
        /// </summary>
        private void rg_PrftCalc_Cost_option_SelectedIndexChanged(object sender, EventArgs e)
        {
            OptionCostTypeChanged = true;
        }

        /// <summary>
        /// Shared handler: any edit marks the settings as pending by enabling apply.
        /// </summary>
        private void TextEdit_EditValueChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        void InitCK_Show_CheckedChanged()
        {
        }

        /// <summary>
        /// Only clearing the box asks for confirmation. On No the box is set back to checked, which
        /// raises this handler again: the nested call skips the prompt and calls
        /// SetTradeVisable(3), then the outer call calls it once more. On Yes the box stays clear
        /// and the panel is refreshed once.
        /// </summary>
        private void ck_Show_Buy_Credit_CheckedChanged(object sender, EventArgs e)
        {
            if (!ck_Show_Buy_Credit.Checked)
            {
                if (MessageBox.Show(@"委托触发自动分仓将直接发送不再展示，确定要继续么？", @"提示", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                }
                else
                {
                    ck_Show_Buy_Credit.Checked = true;
                }
            }
            else
            {
            }
            SetTradeVisable(3);
        }

        /// <summary>
        /// Same confirm-on-clear rule as the credit buy box, refreshing panel 4.
        /// </summary>
        private void ck_Show_Sell_Credit_CheckedChanged(object sender, EventArgs e)
        {
            if (!ck_Show_Sell_Credit.Checked)
            {
                if (MessageBox.Show(@"委托触发自动分仓将直接发送不再展示，确定要继续么？", @"提示", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                }
                else
                {
                    ck_Show_Sell_Credit.Checked = true;
                }
            }
            else
            {

            }
            SetTradeVisable(4);
        }

        /// <summary>
        /// Stock sell box, same rule, panel 2.
        /// </summary>
        private void ck_Show_Sell_CheckedChanged(object sender, EventArgs e)
        {
            if (!ck_Show_Sell.Checked)
            {
                if (MessageBox.Show(@"委托触发自动分仓将直接发送不再展示，确定要继续么？", @"提示", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                }
                else
                {
                    ck_Show_Sell.Checked = true;
                }
            }
            else
            {

            }
            SetTradeVisable(2);
        }

        /// <summary>
        /// Stock buy box, same rule, panel 1.
        /// </summary>
        private void ck_Show_Buy_CheckedChanged(object sender, EventArgs e)
        {
            if (!ck_Show_Buy.Checked)
            {
                if (MessageBox.Show(@"委托触发自动分仓将直接发送不再展示，确定要继续么？", @"提示", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                }
                else
                {
                    ck_Show_Buy.Checked = true;
                }
            }
            else
            {

            }
            SetTradeVisable(1);
        }

        /// <summary>
        /// CTP buy box, same rule, panel 5.
        /// </summary>
        private void ce_CDMX_Buy_CTP_CheckedChanged(object sender, EventArgs e)
        {
            if (!ce_CDMX_Buy_CTP.Checked)
            {
                if (MessageBox.Show(@"委托触发自动分仓将直接发送不再展示，确定要继续么？", @"提示", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                }
                else
                {
                    ce_CDMX_Buy_CTP.Checked = true;
                }
            }
            else
            {

            }
            SetTradeVisable(5);
        }


        /// <summary>
        /// Option buy box, same rule, panel 7.
        /// </summary>
        private void ck_Show_Buy_option_CheckedChanged(object sender, EventArgs e)
        {

            if (!ck_Show_Buy_option.Checked)
            {
                if (MessageBox.Show(@"委托触发自动分仓将直接发送不再展示，确定要继续么？", @"提示", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                }
                else
                {
                    ck_Show_Buy_option.Checked = true;
                }
            }
            else
            {
            }
            SetTradeVisable(7);
        }

        /// <summary>
        /// Option sell box, same rule, panel 8.
        /// </summary>
        private void ck_Show_Sell_option_CheckedChanged(object sender, EventArgs e)
        {
            if (!ck_Show_Sell_option.Checked)
            {
                if (MessageBox.Show(@"委托触发自动分仓将直接发送不再展示，确定要继续么？", @"提示", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                }
                else
                {
                    ck_Show_Sell_option.Checked = true;
                }
            }
            else
            {

            }
            SetTradeVisable(8);
        }

        /// <summary>
        /// CTP sell box, same rule, panel 6.
        /// </summary>
        private void ce_CDMX_Sell_CTP_CheckedChanged(object sender, EventArgs e)
        {
            if (!ce_CDMX_Sell_CTP.Checked)
            {
                if (MessageBox.Show(@"委托触发自动分仓将直接发送不再展示，确定要继续么？", @"提示", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                }
                else
                {
                    ce_CDMX_Sell_CTP.Checked = true;
                }
            }
            else
            {
            }
            SetTradeVisable(6);
        }

        private void te_JZSL_Buy_CTP_EditValueChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        private void te_JZSL_Sell_CTP_EditValueChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        private void txt_StandVolume_Sell_option_EditValueChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        private void txt_StandVolume_Buy_option_EditValueChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        /// <summary>
        /// A change of CTP split mode refreshes the matching CTP panel: 5 for buy and 6 for sell.
        /// </summary>
        private void rg_CFMS_Buy_CTP_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTradeVisable(5);
        }

        private void rg_CFMS_Sell_CTP_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTradeVisable(6);
        }

        private void ck_YMDChecked_Credit_CheckedChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        private void ck_YMDChecked_CheckedChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        /// <summary>
        /// Typing only enables apply; out-of-range or non-numeric values are turned into 5 by
        /// saveProfitCalcPara when applied.
        /// </summary>
        private void te_profitRefFreq_Stock_TextChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        private void te_profitRefFreq_Credit_TextChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        private void SeETFRetainageP_EditValueChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        /// <summary>
        /// The credit reconnect box is masked to digits and starts at 30; these handlers only mark
        /// a pending change.
        /// </summary>
        private void te_Reconnect_Stock_TextChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        private void te_Reconnect_Credit_TextChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        private void te_Reconnect_Future_TextChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        private void te_Reconnect_Option_TextChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        /// <summary>
        /// components holds the designer-created components and is released only when managed
        /// resources are being disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
