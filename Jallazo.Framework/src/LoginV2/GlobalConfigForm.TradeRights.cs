/*
 * Handles the trade-right and display-setting controls of the global configuration form. The
 * constructor builds the designer controls, runs InitGui, and only then attaches the handlers.
 * Each buy or sell radio group (stock, credit as FStk, CTP, option) enables or disables its own
 * update button. Each update button opens a modal TradeRightStockListForm for the selected
 * trade-right type, the direction and the asset type. The asset-zero checkboxes enable btn_Y, the
 * two cost radio groups set change flags instead, and the retainage checkbox shows or hides a
 * layout item.
 */
using DevExpress.XtraEditors.Repository;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Maps a trade-right radio group's SelectedIndex to a TradeRightType. The index is used
        /// directly as the list position, so this order must match the order of the radio items.
        /// For example, index 2 gives MMRT_Trade and index 3 gives Crossborder_Trade.
        /// </summary>
        List<TradeRightType> tradeRightTypes = new List<TradeRightType> { TradeRightType.Arbitrage_Trade, TradeRightType.Simple_Trade, 
            TradeRightType.MMRT_Trade,TradeRightType.Crossborder_Trade };


        /// <summary>
        /// These flags are set to true by the cost radio-group handlers below, and nothing in this
        /// code sets them back to false.
        /// </summary>
        bool CostTypeChanged = false;
        bool CreditCostTypeChanged = false;
        bool OptionCostTypeChanged = false;
        bool CTPCostTypeChanged = false;
        private System.ComponentModel.IContainer components = null;
        public GlobalConfigForm()
        {
            // Must run first so that every control used by InitGui and the subscriptions below
            // already exists.
            InitializeComponent();

            // Runs before any handler is attached, so values InitGui puts into the controls
            // neither enable btn_Y nor set the cost-changed flags.
            InitGui();

            // Buy-side radio groups. Each handler toggles only the update button of its own asset
            // type.
            rg_TradeRight_buy.SelectedIndexChanged += Rg_TradeRight_buy_SelectedIndexChanged;
            rg_TradeRight_buy_Credit.SelectedIndexChanged += Rg_CreditTradeRight_buy_SelectedIndexChanged;
            rg_TradeRight_Buy_CTP.SelectedIndexChanged += Rg_TradeRight_Buy_CTP_SelectedIndexChanged;
            rg_TradeRight_buy_option.SelectedIndexChanged += Rg_TradeRight_buy_option_SelectedIndexChanged;

            // Sell-side radio groups, wired the same way as the buy side.
            rg_TradeRight_sell.SelectedIndexChanged += Rg_TradeRight_sell_SelectedIndexChanged;
            rg_TradeRight_sell_Credit.SelectedIndexChanged += Rg_CreditTradeRight_sell_SelectedIndexChanged;
            rg_TradeRight_Sell_CTP.SelectedIndexChanged += Rg_TradeRight_Sell_CTP_SelectedIndexChanged;
            rg_TradeRight_sell_option.SelectedIndexChanged += Rg_TradeRight_sell_option_SelectedIndexChanged;

            // MouseClick is raised by mouse clicks only, so pressing Enter or Space on a focused
            // button does not open the list form.
            btn_TradeRightUpt_Buy.MouseClick += Btn_TradeRightUpt_Buy_MouseClick;
            btn_TradeRightUpt_sell.MouseClick += Btn_TradeRightUpt_sell_MouseClick;

            btn_TradeRightUpt_Buy_Credit.MouseClick += Btn_CreditTradeRightUpt_Buy_MouseClick;
            btn_TradeRightUpt_sell_Credit.MouseClick += Btn_CreditTradeRightUpt_sell_MouseClick;

            btn_TradeRightUpt_Buy_CTP.MouseClick += Btn_TradeRightUpt_Buy_CTP_MouseClick;
            btn_TradeRightUpt_sell_CTP.MouseClick += Btn_TradeRightUpt_sell_CTP_MouseClick;

            btn_TradeRightUpt_Buy_option.MouseClick += Btn_TradeRightUpt_Buy_option_MouseClick;
            btn_TradeRightUpt_sell_option.MouseClick += Btn_TradeRightUpt_sell_option_MouseClick;

            // Keeps the visibility of the ETF retainage item in step with this checkbox.
            ceStatisticRetainage.CheckedChanged += CeStatisticRetainage_CheckedChanged;

            // The cost groups record a change in a flag rather than enabling btn_Y.
            rg_StkPrftCalc_Cost.SelectedIndexChanged += Rg_StkPrftCalc_Cost_SelectedIndexChanged;
            rg_CTPPrftCalc_Cost.SelectedIndexChanged += Rg_CTPPrftCalc_Cost_SelectedIndexChanged;
            ck_CRTAsset0NotDisplayed.CheckedChanged += Ck_CRTAsset0NotDisplayed_CheckedChanged;
            ck_STKAsset0NotDisplayed.CheckedChanged += Ck_STKAsset0NotDisplayed_CheckedChanged;
            ck_FUTAsset0NotDisplayed.CheckedChanged += Ck_FUTAsset0NotDisplayed_CheckedChanged;
            ck_OPTAsset0NotDisplayed.CheckedChanged += Ck_OPTAsset0NotDisplayed_CheckedChanged;

            // GlobalConfigForm_Load is attached last and runs when the form is first shown.
            this.Load += GlobalConfigForm_Load;
        }

        private void Ck_OPTAsset0NotDisplayed_CheckedChanged(object sender, EventArgs e)
        {
            // Any change to an asset-zero checkbox enables btn_Y, and nothing here disables it
            // again.
            btn_Y.Enabled = true;
        }

        private void Ck_FUTAsset0NotDisplayed_CheckedChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        private void Ck_STKAsset0NotDisplayed_CheckedChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        private void Ck_CRTAsset0NotDisplayed_CheckedChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        private void Rg_CTPPrftCalc_Cost_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag marks that the CTP cost choice was changed after InitGui ran.
            CTPCostTypeChanged = true;
        }

        private void Rg_StkPrftCalc_Cost_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the CTP flag, but for the stock profit-calculation cost group.
            CostTypeChanged = true;
        }

        /// <summary>
        /// Has the same effect as the asset checkbox handlers, but the constructor does not attach
        /// it.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }

        /// <summary>
        /// Enables btn_Y like the checkbox handler above, and it is also not attached in the
        /// constructor.
        /// </summary>
        private void RadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_Y.Enabled = true;
        }
        private void CeStatisticRetainage_CheckedChanged(object sender, EventArgs e)
        {
            // Never removes lciETFRetainageP from the layout entirely, rather than leaving an
            // empty gap.
            if (ceStatisticRetainage.Checked)
                lciETFRetainageP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                lciETFRetainageP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        private void Rg_TradeRight_sell_option_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 and 1 disable the update button, and 2 and 3 enable it. Any other value,
            // such as -1 when nothing is selected, leaves the button as it was. For example,
            // choosing index 3 enables the button, and a click then opens the list for
            // Crossborder_Trade.
            switch (rg_TradeRight_sell_option.SelectedIndex)
            {
                case 0:
                case 1:
                    btn_TradeRightUpt_sell_option.Enabled = false;
                    break;
                case 2:
                case 3:
                    btn_TradeRightUpt_sell_option.Enabled = true;
                    break;
            }
        }

        private void Rg_TradeRight_buy_option_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the sell-option handler, applied to the buy-option update button.
            switch (rg_TradeRight_buy_option.SelectedIndex)
            {
                case 0:
                case 1:
                    btn_TradeRightUpt_Buy_option.Enabled = false;
                    break;
                case 2:
                case 3:
                    btn_TradeRightUpt_Buy_option.Enabled = true;
                    break;
            }
        }

        private void Btn_TradeRightUpt_sell_option_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // False marks the sell direction, and the buy handlers pass true. The selected index
            // picks the TradeRightType from tradeRightTypes.
            TradeRightStockListForm trsf = new TradeRightStockListForm(tradeRightTypes[rg_TradeRight_sell_option.SelectedIndex],
                false, AppAssetType.OPT);
            // ShowDialog blocks this form until the list form is closed.
            trsf.ShowDialog();
        }

        private void Btn_TradeRightUpt_Buy_option_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Buy direction with the OPT asset type, and the same index-to-type lookup as the sell
            // side.
            TradeRightStockListForm trsf = new TradeRightStockListForm(tradeRightTypes[rg_TradeRight_buy_option.SelectedIndex],
                true, AppAssetType.OPT);
            trsf.ShowDialog();
        }

        private void Btn_TradeRightUpt_sell_CTP_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Sell direction with the CTP asset type.
            TradeRightStockListForm trsf = new TradeRightStockListForm(tradeRightTypes[rg_TradeRight_Sell_CTP.SelectedIndex],
                false, AppAssetType.CTP);
            trsf.ShowDialog();
        }

        private void Btn_TradeRightUpt_Buy_CTP_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Buy direction with the CTP asset type.
            TradeRightStockListForm trsf = new TradeRightStockListForm(tradeRightTypes[rg_TradeRight_Buy_CTP.SelectedIndex],
                true, AppAssetType.CTP);
            trsf.ShowDialog();
        }

        private void Rg_TradeRight_Sell_CTP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only selections 2 and 3 allow the CTP sell list to be opened.
            switch (rg_TradeRight_Sell_CTP.SelectedIndex)
            {
                case 0:
                case 1:
                    btn_TradeRightUpt_sell_CTP.Enabled = false;
                    break;
                case 2:
                case 3:
                    btn_TradeRightUpt_sell_CTP.Enabled = true;
                    break;
            }
        }

        private void Rg_TradeRight_Buy_CTP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only selections 2 and 3 allow the CTP buy list to be opened.
            switch (rg_TradeRight_Buy_CTP.SelectedIndex)
            {
                case 0:
                case 1:
                    btn_TradeRightUpt_Buy_CTP.Enabled = false;
                    break;
                case 2:
                case 3:
                    btn_TradeRightUpt_Buy_CTP.Enabled = true;
                    break;
            }
        }

        private void Btn_TradeRightUpt_sell_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Sell direction with the STK asset type, using the plain stock radio group.
            TradeRightStockListForm trsf = new TradeRightStockListForm(tradeRightTypes[rg_TradeRight_sell.SelectedIndex],
                false,AppAssetType.STK);
            trsf.ShowDialog();
        }

        private void Btn_TradeRightUpt_Buy_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Buy direction with the STK asset type.
            TradeRightStockListForm trsf = new TradeRightStockListForm(tradeRightTypes[rg_TradeRight_buy.SelectedIndex],
                true, AppAssetType.STK);
            trsf.ShowDialog();
        }

        private void Btn_CreditTradeRightUpt_sell_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The credit buttons pass FStk as the asset type, but they share the same
            // tradeRightTypes lookup.
            TradeRightStockListForm trsf = new TradeRightStockListForm(tradeRightTypes[rg_TradeRight_sell_Credit.SelectedIndex],
                false, AppAssetType.FStk);
            trsf.ShowDialog();
        }

        private void Btn_CreditTradeRightUpt_Buy_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Buy direction with the FStk asset type, indexed by the credit buy radio group.
            TradeRightStockListForm trsf = new TradeRightStockListForm(tradeRightTypes[rg_TradeRight_buy_Credit.SelectedIndex],
                true, AppAssetType.FStk);
            trsf.ShowDialog();
        }

        private void Rg_TradeRight_buy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enables the stock buy update button only for selections 2 and 3.
            switch (rg_TradeRight_buy.SelectedIndex)
            {
                case 0:
                case 1:
                    btn_TradeRightUpt_Buy.Enabled = false;
                    break;
                case 2:
                case 3:
                    btn_TradeRightUpt_Buy.Enabled = true;
                    break;
            }
        }

        private void Rg_CreditTradeRight_buy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule for the credit buy group.
            switch (rg_TradeRight_buy_Credit.SelectedIndex)
            {
                case 0:
                case 1:
                    btn_TradeRightUpt_Buy_Credit.Enabled = false;
                    break;
                case 2:
                case 3:
                    btn_TradeRightUpt_Buy_Credit.Enabled = true;
                    break;
            }
        }

        private void Rg_TradeRight_sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule for the stock sell group.
            switch (rg_TradeRight_sell.SelectedIndex)
            {
                case 0:
                case 1:
                    btn_TradeRightUpt_sell.Enabled = false;
                    break;
                case 2:
                case 3:
                    btn_TradeRightUpt_sell.Enabled = true;
                    break;
            }
        }

        private void Rg_CreditTradeRight_sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule for the credit sell group.
            switch (rg_TradeRight_sell_Credit.SelectedIndex)
            {
                case 0:
                case 1:
                    btn_TradeRightUpt_sell_Credit.Enabled = false;
                    break;
                case 2:
                case 3:
                    btn_TradeRightUpt_sell_Credit.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Reacts on MouseUp rather than on a checked change, and the constructor does not attach
        /// it.
        /// </summary>
        private void Ce_future_showbubble_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Passes the handling on to TryUpdateGlobalBubbleSetting, which is defined elsewhere
            // in the form.
            TryUpdateGlobalBubbleSetting();
        }
    }
}
