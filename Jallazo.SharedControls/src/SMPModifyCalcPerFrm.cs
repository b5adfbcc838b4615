/*
 * Edits the default buy and sell price type and percent, stored as strings on one
 * CommonTradeConfig. That config is picked from the shared private settings by the credit and
 * basket flags. The constructor copies the stored values into the controls. Only BtnOK_Click
 * writes them back and saves the private settings, so 取消 or the close box leaves the config as it
 * was.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 智能调仓 计算价格设置: the default buy and sell price type (昨收/今开/最新/买一/卖一) and percent that
    /// new rows take, kept in the private settings of stock or credit, normal or basket trading.
    /// 确定 saves them and ends with Yes.
    /// </summary>
    public class SMPModifyCalcPerFrm : XtraForm
    {
        /// <summary>
        /// Items of both price boxes; the chosen text itself is what gets stored, so saved values
        /// are these words.
        /// </summary>
        private static readonly string[] PriceTypes = { "昨收", "今开", "最新", "买一", "卖一" };
        /// <summary>
        /// The config chosen by the two flags; BtnOK_Click writes into it before saving.
        /// </summary>
        private readonly CommonTradeConfig config;

        private ComboBoxEdit cbeBuyPriceType;
        private SpinEdit seBuyPer;
        private ComboBoxEdit cbeSellPriceType;
        private SpinEdit seSellPer;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public SMPModifyCalcPerFrm(bool isCredit, bool isBasket)
        {
            var setting = PrivateSettingConfigManager.PrivateSetting;
            // Basket chooses between the basket configs, and credit chooses between credit and
            // stock. For example, isCredit true with isBasket false gives CreditConfig.
            this.config = isBasket ? (isCredit ? setting.CreditBasketConfig : setting.StockBasketConfig)
                                   : (isCredit ? setting.CreditConfig : setting.StockConfig);

            this.Text = "计算价格设置";
            this.cbeBuyPriceType = NewPriceTypeBox(55);
            this.seBuyPer = NewPercentBox(55);
            this.cbeSellPriceType = NewPriceTypeBox(90);
            this.seSellPer = NewPercentBox(90);
            this.btnOK = new SimpleButton { Text = "确定", Location = new Point(90, 135) };
            this.btnCancel = new SimpleButton { Text = "取消", Location = new Point(185, 135), DialogResult = DialogResult.Cancel };
            this.btnOK.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.Controls.AddRange(new Control[]
            {
                new LabelControl { Text = "价格", Location = new Point(70, 25), AutoSize = true },
                new LabelControl { Text = "比例(%)", Location = new Point(180, 25), AutoSize = true },
                new LabelControl { Text = "买入", Location = new Point(20, 58), AutoSize = true },
                new LabelControl { Text = "卖出", Location = new Point(20, 93), AutoSize = true },
                this.cbeBuyPriceType, this.seBuyPer, this.cbeSellPriceType, this.seSellPer, this.btnOK, this.btnCancel
            });
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(290, 175);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;

            // Text, not SelectedIndex, is set, so the stored string is shown as it is.
            this.cbeBuyPriceType.Text = this.config.SMPBuyPriceType;
            this.cbeSellPriceType.Text = this.config.SMPSellPriceType;
            decimal per;
            // A percent that fails to parse, an empty string included, leaves that box at its
            // starting value.
            if (decimal.TryParse(this.config.SMPBuyCalcPer, out per)) this.seBuyPer.Value = per;
            if (decimal.TryParse(this.config.SMPSellCalcPer, out per)) this.seSellPer.Value = per;
            this.btnOK.Click += BtnOK_Click;
        }

        /// <summary>
        /// Both price boxes sit at the same x with the same items; y lines each up with its 买入 or
        /// 卖出 label.
        /// </summary>
        private ComboBoxEdit NewPriceTypeBox(int y)
        {
            var cbe = new ComboBoxEdit { Location = new Point(70, y), Width = 90 };
            cbe.Properties.Items.AddRange(PriceTypes);
            return cbe;
        }

        /// <summary>
        /// Buy and sell percents share the range -100 to 100.
        /// </summary>
        private SpinEdit NewPercentBox(int y)
        {
            var se = new SpinEdit { Location = new Point(180, y), Width = 80 };
            se.Properties.MinValue = -100;
            se.Properties.MaxValue = 100;
            return se;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            this.config.SMPBuyPriceType = this.cbeBuyPriceType.Text;
            this.config.SMPSellPriceType = this.cbeSellPriceType.Text;
            // decimal.ToString here and decimal.TryParse in the constructor both use the current
            // culture, so a value saved here reads back the same on that machine.
            this.config.SMPBuyCalcPer = this.seBuyPer.Value.ToString();
            this.config.SMPSellCalcPer = this.seSellPer.Value.ToString();
            // Saving comes before the result is set, so a caller that sees Yes gets settings that
            // are already saved.
            PrivateSettingConfigManager.SaveCfgToDrive();
            this.DialogResult = DialogResult.Yes;
        }
    }
}
