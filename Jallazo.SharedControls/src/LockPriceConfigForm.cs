/*
 * The caller sets AssetType and tick. In stock or credit mode it then calls InitLockPriceSet with
 * the direction, which loads the shared LockPriceConfig.Cfg into the controls. BtnOK_Click copies
 * the controls back into that same shared object and dumps it under the stored asset type and
 * direction. In ETF mode it instead packs them into a fresh etfTradeConfig and leaves the shared
 * config alone. 确定 has no DialogResult of its own, so the dialog ends with OK only after the
 * handler has stored the choice.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 价格锁定设置：locked price = chosen quote (买一..卖五, 涨停, 跌停, as the order view's menu) + ticks.
    /// Stock/credit mode edits and saves LockPriceConfig.Cfg for the asset type and direction; ETF mode
    /// (ctor true) only hands the choice back in etfTradeConfig (null when not confirmed).
    /// </summary>
    public class LockPriceConfigForm : XtraForm
    {
        /// <summary>
        /// Fixed at construction; selects which branch BtnOK_Click takes.
        /// </summary>
        private readonly bool isEtf;
        /// <summary>
        /// Kept by InitLockPriceSet so that the save in BtnOK_Click goes to the same direction that
        /// was loaded.
        /// </summary>
        private TTORATstpDirectionType directionType;

        public AppAssetType AssetType;
        /// <summary>
        /// 最小变动价位, to show the offset in price.
        /// </summary>
        public double tick;
        public ETFTradeConfig etfTradeConfig;

        private CheckEdit ckEnable;
        private ComboBoxEdit cbePriceType;
        private SpinEdit seTicks;
        private LabelControl lblOffset;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public LockPriceConfigForm(bool isEtf)
        {
            this.isEtf = isEtf;
            this.Text = "价格锁定设置";
            // The lock starts ticked in ETF mode and unticked otherwise, before any saved setting
            // is loaded.
            this.ckEnable = new CheckEdit { Text = "锁定价格", Location = new Point(20, 20), Checked = isEtf };
            this.cbePriceType = new ComboBoxEdit { Location = new Point(20, 55), Width = 120 };
            this.cbePriceType.Properties.Items.AddRange(new string[] { "买一价", "买二价", "买三价", "买四价", "买五价",
                "卖一价", "卖二价", "卖三价", "卖四价", "卖五价", "涨停价", "跌停价" });
            // Saved settings store this index as PriceTypeIndex, so the item order fixes what each
            // stored number means. Reordering the list changes every saved choice.
            this.cbePriceType.SelectedIndex = 0;
            this.seTicks = new SpinEdit { Location = new Point(150, 55), Width = 70 };
            // The offset is limited to 100 ticks either way.
            this.seTicks.Properties.MinValue = -100;
            this.seTicks.Properties.MaxValue = 100;
            this.lblOffset = new LabelControl { Location = new Point(230, 58), AutoSize = true };
            this.btnOK = new SimpleButton { Text = "确定", Location = new Point(110, 100) };
            // Only 取消 carries a DialogResult, so Esc and that button close the dialog without
            // touching any config.
            this.btnCancel = new SimpleButton { Text = "取消", Location = new Point(205, 100), DialogResult = DialogResult.Cancel };
            this.btnOK.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.Controls.AddRange(new Control[] { this.ckEnable, this.cbePriceType, this.seTicks, this.lblOffset, this.btnOK, this.btnCancel });
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(320, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;

            // The label shows ticks times tick; for example, 3 ticks at a tick of 0.01 reads 跳
            // (0.03). The label is recomputed only when the spin value changes, so tick must be
            // set before that.
            this.seTicks.EditValueChanged += (s, e) => this.lblOffset.Text = "跳 (" + ((double)this.seTicks.Value * this.tick).ToString("0.###") + ")";
            this.btnOK.Click += BtnOK_Click;
        }

        /// <summary>
        /// Shows the saved setting of this asset type and direction.
        /// </summary>
        public void InitLockPriceSet(TTORATstpDirectionType directionType)
        {
            this.directionType = directionType;
            LockPriceConfig.Cfg.Load(this.AssetType, directionType);
            this.ckEnable.Checked = LockPriceConfig.Cfg.EnableLockPrice;
            this.cbePriceType.SelectedIndex = LockPriceConfig.Cfg.PriceTypeIndex;
            this.seTicks.Value = LockPriceConfig.Cfg.FloatTicks;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (this.isEtf)
            {
                // A new object is made on every OK, so etfTradeConfig stays null until the user
                // confirms.
                this.etfTradeConfig = new ETFTradeConfig
                {
                    EnableLockPrice = this.ckEnable.Checked,
                    PriceTypeIndex = this.cbePriceType.SelectedIndex,
                    FloatTicks = (int)this.seTicks.Value
                };
            }
            else
            {
                LockPriceConfig.Cfg.EnableLockPrice = this.ckEnable.Checked;
                LockPriceConfig.Cfg.PriceTypeIndex = this.cbePriceType.SelectedIndex;
                // The cast drops any fraction; for example, 2.7 becomes 2.
                LockPriceConfig.Cfg.FloatTicks = (int)this.seTicks.Value;
                // Dump writes the shared object under the asset type and the direction kept by
                // InitLockPriceSet.
                LockPriceConfig.Cfg.Dump(this.AssetType, this.directionType);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
