/*
 * Gives the global configuration form its look and wires up a few handlers that keep that look and
 * respond to the user. InitGui applies the application's shared colors to every layout control,
 * radio group, check box, text edit and tab page, and hooks buttons, keys and group background
 * painting to the handlers below. The default button resets the shared PrivateSetting object,
 * writes it to disk and refills the form through GlobalConfigForm_Load. Four ratio text boxes
 * share one range check, and Esc closes the form from any focused control.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : XtraForm
    {
        /// <summary>
        /// Each call adds the event subscriptions again, so this method must run only once per form
        /// instance. Otherwise one click would run the reset or the speech test twice.
        /// </summary>
        private void InitGui()
        {
            // The shared helper runs first, so the explicit colors set below win over anything it
            // puts on the same properties.
            XtraGridHelper.InitAppFormGUI(this);

            // Every layout container gets the same application background, so the panels blend
            // with the form.
            layoutControl1.BackColor = AppConstantString.AppBackColor;
            layoutControl2.BackColor = AppConstantString.AppBackColor;
            layoutControl3.BackColor = AppConstantString.AppBackColor;
            layoutControl4.BackColor = AppConstantString.AppBackColor;
            layoutControl7.BackColor = AppConstantString.AppBackColor;
            layoutControl8.BackColor = AppConstantString.AppBackColor;
            layoutControl10.BackColor = AppConstantString.AppBackColor;
            layoutControl11.BackColor = AppConstantString.AppBackColor;
            layoutControl12.BackColor = AppConstantString.AppBackColor;
            layoutControl13.BackColor = AppConstantString.AppBackColor;
            layoutControl9.BackColor = AppConstantString.AppBackColor;
            layoutControl14.BackColor = AppConstantString.AppBackColor;
            layoutControl15.BackColor = AppConstantString.AppBackColor;
            layoutControl16.BackColor = AppConstantString.AppBackColor;
            layoutControl19.BackColor = AppConstantString.AppBackColor;
            layoutControl20.BackColor = AppConstantString.AppBackColor;
            layoutControl21.BackColor = AppConstantString.AppBackColor;
            layoutControl22.BackColor = AppConstantString.AppBackColor;
            layoutControl23.BackColor = AppConstantString.AppBackColor;

            layoutControl24.BackColor = AppConstantString.AppBackColor;
            layoutControl25.BackColor = AppConstantString.AppBackColor;
            layoutControl26.BackColor = AppConstantString.AppBackColor;
            layoutControl27.BackColor = AppConstantString.AppBackColor;
            layoutControl28.BackColor = AppConstantString.AppBackColor;
            layoutControl29.BackColor = AppConstantString.AppBackColor;

            // Radio groups, text edits and check boxes paint their own background, so each is set
            // one by one to match the layout behind it.
            rg_mainFrmShowModel.BackColor = AppConstantString.AppBackColor;
            rg_StkPrftCalc_Cost.BackColor = AppConstantString.AppBackColor;
            rg_CrtPrftCalc_Cost.BackColor = AppConstantString.AppBackColor;
            rg_CTPPrftCalc_Cost.BackColor = AppConstantString.AppBackColor;
            rg_PrftCalc_Cost_option.BackColor = AppConstantString.AppBackColor;
            te_profitRefFreq_Stock.BackColor = AppConstantString.AppBackColor;
            te_profitRefFreq_Credit.BackColor = AppConstantString.AppBackColor;
            ck_StockZeroPositionType_New.BackColor = AppConstantString.AppBackColor;
            ck_StockZeroPositionType_Close.BackColor = AppConstantString.AppBackColor;
            cke_deepCheck_Stock.BackColor = AppConstantString.AppBackColor;
            ck_CreditZeroPositionType_New.BackColor = AppConstantString.AppBackColor;
            ck_CreditZeroPositionType_Close.BackColor = AppConstantString.AppBackColor;
            cke_deepCheck_Credit.BackColor = AppConstantString.AppBackColor;
            // These check boxes get only white text and keep whatever background the designer or
            // the helper gave them.
            ck_OrderConfim.ForeColor = Color.White;
            ck_Cancle_Stock.ForeColor = Color.White;
            ck_Trade_Stock.ForeColor = Color.White;
            ck_TradeAll_Stock.ForeColor = Color.White;
            ck_HoldingClose_Stock.ForeColor = Color.White;
            ck_HodingAllClose_Stock.ForeColor = Color.White;
            ck_OrderConfim_Credit.ForeColor = Color.White;
            ck_Cancle_Stock_Credit.ForeColor = Color.White;
            ck_Trade_Stock_Credit.ForeColor = Color.White;
            ck_HoldingClose_Stock_Credit.ForeColor = Color.White;
            ck_HodingAllClose_Stock_Credit.ForeColor = Color.White;
            ck_OrderCancleAll.ForeColor = Color.White;

            rg_Type_Buy.BackColor = AppConstantString.AppBackColor;
            rg_Strage_Buy.BackColor = AppConstantString.AppBackColor;
            rg_Type_Sell.BackColor = AppConstantString.AppBackColor;
            rg_Strage_Sell.BackColor = AppConstantString.AppBackColor;
            rg_Type_st.BackColor = AppConstantString.AppBackColor;

            rg_Type_Buy_Credit.BackColor = AppConstantString.AppBackColor;
            rg_Strage_Buy_Credit.BackColor = AppConstantString.AppBackColor;
            rg_Type_Sell_Credit.BackColor = AppConstantString.AppBackColor;
            rg_Strage_Sell_Credit.BackColor = AppConstantString.AppBackColor;

            rg_CFMS_Buy_CTP.BackColor = AppConstantString.AppBackColor;
            rg_CDCL_Buy_CTP.BackColor = AppConstantString.AppBackColor;
            rg_CFMS_Sell_CTP.BackColor = AppConstantString.AppBackColor;
            rg_CDCL_Sell_CTP.BackColor = AppConstantString.AppBackColor;

            // The three action buttons share the toolbar button color through Appearance, because
            // that is the property the DevExpress skin draws from.
            btn_Y.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Y.ForeColor = Color.White;
            btn_N.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_N.ForeColor = Color.White;

            btn_Defult.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Defult.ForeColor = Color.White;
            // MouseClick is raised only by a mouse, so pressing Enter or Space on a focused button
            // does not start the reset.
            btn_Defult.MouseClick += Btn_Defult_MouseClick;

            sbtn_speech_test.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            sbtn_speech_test.ForeColor = Color.White;
            // The speech test button is wired the same way as the reset button and is also
            // mouse-only.
            sbtn_speech_test.MouseClick += Sbtn_speech_test_MouseClick;
            txt_StandVolume_Buy.BackColor = AppConstantString.AppBackColor;
            txt_StandVolume_Sell.BackColor = AppConstantString.AppBackColor;
            rg_TradeRight_buy.BackColor = AppConstantString.AppBackColor;
            rg_TradeRight_sell.BackColor = AppConstantString.AppBackColor;
            rg_TradeComSet_DirectFill_Stock.BackColor = AppConstantString.AppBackColor;
            rg_TradeComSet_PriceAndVolumeSet.BackColor = AppConstantString.AppBackColor;
            rg_TradeComSet_DirectClose_Stock.BackColor = AppConstantString.AppBackColor;
            rg_TradeRight_sell.BackColor = AppConstantString.AppBackColor;
            rg_TradeComSet_DirectFill_Stock.BackColor = AppConstantString.AppBackColor;
            rg_TradeComSet_DirectClose_Stock.BackColor = AppConstantString.AppBackColor;

            rg_TradeComSet_DirectFill_ZQ.BackColor = AppConstantString.AppBackColor;
            rg_TradeComSet_DirectClose_ZQ.BackColor = AppConstantString.AppBackColor;

            rg_TradeComSet_ymd_mode_Stock.BackColor = AppConstantString.AppBackColor;
            ck_ZDFC_Buy.BackColor = AppConstantString.AppBackColor;
            ck_ZDFC_Sell.BackColor = AppConstantString.AppBackColor;
            ck_Show_Buy.BackColor = AppConstantString.AppBackColor;
            ck_Show_Sell.BackColor = AppConstantString.AppBackColor;
            ce_showUnfilledOrderInDifferentColor_Stock.BackColor = AppConstantString.AppBackColor;
            ce_showAssetPositionInDifferentColor_Stock.BackColor = AppConstantString.AppBackColor;
            ce_showAssetOrderInDifferentColor_Stock.BackColor = AppConstantString.AppBackColor;
            ce_showAssetTradeInDifferentColor_Stock.BackColor = AppConstantString.AppBackColor;
            ce_mergeAssetAndPosition_Stock.BackColor = AppConstantString.AppBackColor;

            ce_showUnfilledOrderInDifferentColor_Credit.BackColor = AppConstantString.AppBackColor;
            ce_showAssetPositionInDifferentColor_Credit.BackColor = AppConstantString.AppBackColor;
            ce_showAssetOrderInDifferentColor_Credit.BackColor = AppConstantString.AppBackColor;
            ce_showAssetTradeInDifferentColor_Credit.BackColor = AppConstantString.AppBackColor;
            ce_mergeAssetAndPosition_Credit.BackColor = AppConstantString.AppBackColor;

            ce_showAssetPositionInDifferentColor_Opt.BackColor = AppConstantString.AppBackColor;
            ce_showAssetPositionInDifferentColor_Opt.BackColor = AppConstantString.AppBackColor;
            ce_showAssetOrderInDifferentColor_Opt.BackColor = AppConstantString.AppBackColor;
            ce_showAssetTradeInDifferentColor_Opt.BackColor = AppConstantString.AppBackColor;
            ce_mergeAssetAndPosition_Opt.BackColor = AppConstantString.AppBackColor;

            ce_showAssetPositionInDifferentColor_fut.BackColor = AppConstantString.AppBackColor;
            ce_showAssetPositionInDifferentColor_fut.BackColor = AppConstantString.AppBackColor;
            ce_showAssetOrderInDifferentColor_fut.BackColor = AppConstantString.AppBackColor;
            ce_showAssetTradeInDifferentColor_fut.BackColor = AppConstantString.AppBackColor;
            ce_mergeAssetAndPosition_fut.BackColor = AppConstantString.AppBackColor;

            ck_TradeComSet_ShowToastStock.BackColor = AppConstantString.AppBackColor;
            ck_TradeComSet_ShowToastStockFailed.BackColor = AppConstantString.AppBackColor;
            ck_TradeComSet_ToastSpeech_Stock.BackColor = AppConstantString.AppBackColor;
            ck_TradeComSet_ToastSpeechFailed_Stock.BackColor = AppConstantString.AppBackColor;

            ck_TradeComSet_ShowToastFuture.BackColor = AppConstantString.AppBackColor;
            ck_TradeComSet_ShowToastFutureFailed.BackColor = AppConstantString.AppBackColor;
            ck_TradeComSet_ToastSpeech_Future.BackColor = AppConstantString.AppBackColor;
            ck_TradeComSet_ToastSpeechFailed_Future.BackColor = AppConstantString.AppBackColor;

            ck_TradeComSet_ShowToastStock_Credit.BackColor = AppConstantString.AppBackColor;
            ck_TradeComSet_ShowToastStockFailed_Credit.BackColor = AppConstantString.AppBackColor;
            ck_TradeComSet_ToastSpeech_Credit.BackColor = AppConstantString.AppBackColor;
            ck_TradeComSet_ToastSpeechFailed_Credit.BackColor = AppConstantString.AppBackColor;

            ck_TradeComSet_ShowToastStock_Option.BackColor = AppConstantString.AppBackColor;
            ck_TradeComSet_ShowToastStockFailed_Option.BackColor = AppConstantString.AppBackColor;
            ck_TradeComSet_ToastSpeech_Option.BackColor = AppConstantString.AppBackColor;
            ck_TradeComSet_ToastSpeechFailed_Option.BackColor = AppConstantString.AppBackColor;

            txt_StandVolume_Buy_Credit.BackColor = AppConstantString.AppBackColor;
            txt_StandVolume_Sell_Credit.BackColor = AppConstantString.AppBackColor;
            rg_TradeRight_buy_Credit.BackColor = AppConstantString.AppBackColor;
            rg_TradeRight_sell_Credit.BackColor = AppConstantString.AppBackColor;
            rg_TradeComSet_DirectFill_Stock_Credit.BackColor = AppConstantString.AppBackColor;
            rg_TradeComSet_PriceAndVolumeSet_Credit.BackColor = AppConstantString.AppBackColor;
            rg_TradeComSet_DirectClose_Stock_Credit.BackColor = AppConstantString.AppBackColor;
            rg_TradeRight_sell_Credit.BackColor = AppConstantString.AppBackColor;
            rg_TradeComSet_DirectFill_Stock_Credit.BackColor = AppConstantString.AppBackColor;
            rg_TradeComSet_DirectClose_Stock_Credit.BackColor = AppConstantString.AppBackColor;

            rg_TradeComSet_DirectFill_ZQ_Credit.BackColor = AppConstantString.AppBackColor;
            rg_TradeComSet_DirectClose_ZQ_Credit.BackColor = AppConstantString.AppBackColor;

            rg_TradeComSet_ymd_mode_Credit.BackColor = AppConstantString.AppBackColor;
            ck_ZDFC_Buy_Credit.BackColor = AppConstantString.AppBackColor;
            ck_ZDFC_Sell_Credit.BackColor = AppConstantString.AppBackColor;
            ck_Show_Buy_Credit.BackColor = AppConstantString.AppBackColor;
            ck_Show_Sell_Credit.BackColor = AppConstantString.AppBackColor;

            rg_TradeComSet_PriceAndVolumeSet_option.BackColor = AppConstantString.AppBackColor;
            ck_ZDFC_Buy_option.BackColor = AppConstantString.AppBackColor;
            ck_ZDFC_Sell_option.BackColor = AppConstantString.AppBackColor;
            ck_Show_Buy_option.BackColor = AppConstantString.AppBackColor;
            ck_Show_Sell_option.BackColor = AppConstantString.AppBackColor;
            rg_Type_Buy_option.BackColor = AppConstantString.AppBackColor;
            rg_Strage_Buy_option.BackColor = AppConstantString.AppBackColor;
            rg_Type_Sell_option.BackColor = AppConstantString.AppBackColor;
            rg_Strage_Sell_option.BackColor = AppConstantString.AppBackColor;
            txt_StandVolume_Buy_option.BackColor = AppConstantString.AppBackColor;
            txt_StandVolume_Sell_option.BackColor = AppConstantString.AppBackColor;
            rg_TradeRight_buy_option.BackColor = AppConstantString.AppBackColor;
            rg_TradeRight_sell_option.BackColor = AppConstantString.AppBackColor;

            te_JZSL_Buy_CTP.BackColor = AppConstantString.AppBackColor;
            te_JZSL_Sell_CTP.BackColor = AppConstantString.AppBackColor;

            rg_TradeRight_Buy_CTP.BackColor = AppConstantString.AppBackColor;
            rg_TradeRight_Sell_CTP.BackColor = AppConstantString.AppBackColor;

            rg_TradeComSet_PriceAndVolumeSet_CTP.BackColor = AppConstantString.AppBackColor;
            rg_SHFECloseRule_CTP.BackColor = AppConstantString.AppBackColor;
            rg_OrderKeyModel_CTP.BackColor = AppConstantString.AppBackColor;
            rg_OrderKeyModel_Opt.BackColor = AppConstantString.AppBackColor;

            // Tab pages are filled too, so no default-colored strip shows around the nested layout
            // controls.
            tabNavigationPage4.BackColor = AppConstantString.AppBackColor;
            tabNavigationPage6.BackColor = AppConstantString.AppBackColor;
            tabNavigationPage8.BackColor = AppConstantString.AppBackColor;
            tabNavigationPage11.BackColor = AppConstantString.AppBackColor;
            tabNavigationPage12.BackColor = AppConstantString.AppBackColor;
            tabNavigationPage13.BackColor = AppConstantString.AppBackColor;
            tabNavigationPage18.BackColor = AppConstantString.AppBackColor;
            tabNavigationPage20.BackColor = AppConstantString.AppBackColor;

            tnpGui.BackColor = AppConstantString.AppBackColor;
            tnpGui_crt.BackColor = AppConstantString.AppBackColor;
            // One shared paint handler is attached to each listed layout group. It fills the
            // group's content area with the grid background color and so replaces the skin's own
            // drawing.
            layoutControlGroup9.CustomDrawBackground += this.LayoutControlGroup8_CustomDrawBackground;
            layoutControlGroup10.CustomDrawBackground += this.LayoutControlGroup8_CustomDrawBackground;
            layoutControlGroup11.CustomDrawBackground += this.LayoutControlGroup8_CustomDrawBackground;
            layoutControlGroup13.CustomDrawBackground += this.LayoutControlGroup8_CustomDrawBackground;
            layoutControlGroup15.CustomDrawBackground += this.LayoutControlGroup8_CustomDrawBackground;
            layoutControlGroup19.CustomDrawBackground += this.LayoutControlGroup8_CustomDrawBackground;
            layoutControlGroup21.CustomDrawBackground += this.LayoutControlGroup8_CustomDrawBackground;

            layoutControlGroup29.CustomDrawBackground += this.LayoutControlGroup8_CustomDrawBackground;
            layoutControlGroup31.CustomDrawBackground += this.LayoutControlGroup8_CustomDrawBackground;

            rg_BuyVolumeType.BackColor = AppConstantString.AppBackColor;
            rg_CreditBuyVolumeType.BackColor = AppConstantString.AppBackColor;

            rg_ProtectionPriceInputType_stock.BackColor = AppConstantString.AppBackColor;
            rg_ProtectionPriceInputType_credit.BackColor = AppConstantString.AppBackColor;

            rg_MarketOrderPriceType_fut.BackColor = AppConstantString.AppBackColor;

            teLockAppIdleTimeOut.BackColor = AppConstantString.AppBackColor;
            txtOrderCount.BackColor = AppConstantString.AppBackColor;

            seETFRetainageP.BackColor = AppConstantString.AppBackColor;

            te_Reconnect_Stock.BackColor = AppConstantString.AppBackColor;
            te_Reconnect_Credit.BackColor = AppConstantString.AppBackColor;
            te_Reconnect_Option.BackColor = AppConstantString.AppBackColor;

            // 注册 KeyUp 事件处理程序
            this.KeyPreview = true;
            // KeyPreview makes the form see key events before the focused editor does. Esc then
            // reaches GlobalConfigForm_KeyUp from any control on the form.
            this.KeyUp += GlobalConfigForm_KeyUp;
        }

        /// <summary>
        /// 语音提示
        /// </summary>
        private void Sbtn_speech_test_MouseClick(object sender, MouseEventArgs e)
        {
            // The first argument is passed through to SpeechManager as given. The second is a
            // fixed greeting, so a click only checks that speech output works and changes no
            // setting.
            SpeechManager.Speech("jx", "欢迎使用晨曦特色交易终端");
        }

        /// <summary>
        /// Restores the default settings in three steps: detach the handlers, reset and save the
        /// settings, then reload the form.
        /// </summary>
        private void Btn_Defult_MouseClick(object sender, MouseEventArgs e)
        {
            // The Show and CDMX check box handlers are removed before the form is refilled, so
            // setting those boxes from the default values does not invoke them. Removing works
            // with a new delegate because delegates compare by target and method. A handler that
            // is not attached is simply left alone.
            this.ck_Show_Buy.CheckedChanged -= new System.EventHandler(this.ck_Show_Buy_CheckedChanged);
            this.ck_Show_Sell.CheckedChanged -= new System.EventHandler(this.ck_Show_Sell_CheckedChanged);

            this.ck_Show_Buy_Credit.CheckedChanged -= new System.EventHandler(this.ck_Show_Buy_Credit_CheckedChanged);
            this.ck_Show_Sell_Credit.CheckedChanged -= new System.EventHandler(this.ck_Show_Sell_Credit_CheckedChanged);

            this.ce_CDMX_Sell_CTP.CheckedChanged -= new System.EventHandler(this.ce_CDMX_Sell_CTP_CheckedChanged);
            this.ce_CDMX_Buy_CTP.CheckedChanged -= new System.EventHandler(this.ce_CDMX_Buy_CTP_CheckedChanged);

            this.ck_Show_Buy_option.CheckedChanged -= new System.EventHandler(this.ck_Show_Buy_option_CheckedChanged);
            this.ck_Show_Sell_option.CheckedChanged -= new System.EventHandler(this.ck_Show_Sell_option_CheckedChanged);

            // Resets the shared settings object in place. Any other code holding
            // PrivateSettingConfigManager.PrivateSetting sees the defaults at once, before they
            // are saved.
            PrivateSettingConfigManager.PrivateSetting.DefaultValue();
            // Saving comes before the reload, so the defaults are written to disk even if
            // refilling the form fails.
            PrivateSettingConfigManager.SaveCfgToDrive();
            // The load handler is called directly with a null sender and null event arguments. It
            // must therefore read only the settings and never its parameters.
            GlobalConfigForm_Load(null, null);
        }

        /// <summary>
        /// All four ratio handlers, for the credit and stock buy and sell fields, send their
        /// TextEdit to the same range check.
        /// </summary>
        private void Te_PM_CRT_SellFltRat_TextChanged(object sender, EventArgs e)
        {
            measureValue(sender as TextEdit);
        }

        private void Te_PM_CRT_BuyFltRat_TextChanged(object sender, EventArgs e)
        {
            measureValue(sender as TextEdit);
        }

        private void Te_PM_STK_SellRat_TextChanged(object sender, EventArgs e)
        {
            measureValue(sender as TextEdit);
        }

        private void Te_PM_STK_BuyRat_TextChanged(object sender, EventArgs e)
        {
            measureValue(sender as TextEdit);
        }

        /// <summary>
        /// Checks on every text change that the value lies in the half-open range from 0 to 1. The
        /// sender must be a TextEdit: if it is not, te is null and reading Text throws.
        /// </summary>
        private void measureValue(TextEdit te)
        {
            double val = 0;
            // TryParse uses the current culture and sets val to 0 when parsing fails. Empty or
            // non-numeric text, such as "abc", therefore passes the check without a message.
            double.TryParse(te.Text, out val);
            // Examples: "0.5" and "0" pass, while "1" and "-0.1" fail. Because the check runs on
            // each keystroke, typing "1.5" shows the message at "1" and again at "1.5", but not at
            // "1." if the culture's parse rejects the trailing separator.
            if (val < 0 || val >= 1)
            {
                MessageBox.Show("浮动比例取值范围是[0-1)");
                // The message is the method's only effect, so the out-of-range text stays in the
                // box as typed.
                return;
            }
        }

        /// <summary>
        /// Handles KeyUp for the whole form, which works because InitGui turned on KeyPreview.
        /// </summary>
        private void GlobalConfigForm_KeyUp(object sender, KeyEventArgs e)
        {
            // 检查是否按下了 ESC 键
            if (e.KeyCode == Keys.Escape)
            {
                // Close runs the form's normal closing path, so Esc behaves like the window's
                // close button and does not save anything.
                this.Close();
            }
        }

        /// <summary>
        /// Shared custom painter for the layout groups wired in InitGui. A new SolidBrush is
        /// created for each paint call.
        /// </summary>
        private void LayoutControlGroup8_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            // e.Content is the group's content rectangle, so only that area is filled and the
            // caption keeps its normal drawing.
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            // Setting Handled stops DevExpress from drawing the default background over the fill.
            e.Handled = true;
        }
    }
}
