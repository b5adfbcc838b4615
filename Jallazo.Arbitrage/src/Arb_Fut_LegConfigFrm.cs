/*
 * Runs a modal dialog for one futures leg of a basket, with a trade-method combo, a volume-policy
 * combo with its amount box, and price-type, price and tick-offset editors. The caller binds the
 * leg with BindLeg and calls InitGui. InitGui styles the controls and attaches every handler,
 * including the Shown handler. When the form is first shown, afterConfigFrmShown fills the combos,
 * and selecting index 0 in each one raises the SelectedIndexChanged handlers, which set the amount
 * label, its default and which price rows are visible. The confirm and cancel buttons only set
 * DialogResult, which ends ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Framework;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Arbitrage
{
    /// <summary>
    /// Dialog for the futures leg of a basket. Call BindLeg and InitGui before showing it, because
    /// the combos are filled only from the Shown handler.
    /// </summary>
    public class Arb_Fut_LegConfigFrm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Wider set of volume policies, offered only by initVolumeTypesForCbe for legs whose name
        /// starts with "期货持仓".
        /// </summary>
        private System.Enum[] basketHoldingPolicys = new System.Enum[] { BasketTradePolicyType.BY_PORTION, BasketTradePolicyType.BY_QUANTITY,
              BasketTradePolicyType.BY_RATE, BasketTradePolicyType.BY_WEIGHT_MONEY, BasketTradePolicyType.CONSTANT_MONEY, BasketTradePolicyType.CONSTANT_QUANTITY };
        /// <summary>
        /// Default volume policies loaded into cbe_volumeType by afterConfigFrmShown.
        /// trySwitchVolumeType reads SelectedIndex against this array, so index 0 is BY_PORTION and
        /// index 3 is CONSTANT_QUANTITY.
        /// </summary>
        private System.Enum[] basketUserPolicys = new System.Enum[] { BasketTradePolicyType.BY_PORTION, BasketTradePolicyType.BY_WEIGHT_MONEY, BasketTradePolicyType.CONSTANT_MONEY, BasketTradePolicyType.CONSTANT_QUANTITY };

        /// <summary>
        /// Holds one entry, so cbe_methodType ends up with a single item, numbered 0.
        /// </summary>
        private System.Enum[] methodsNormal = new System.Enum[] { TradeMethodType.NORMAL };

        /// <summary>
        /// The order here is the combo order. Cbe_pricetype_SelectedIndexChanged maps SelectedIndex
        /// straight back into this array.
        /// </summary>
        private System.Enum[] priceTypes = new System.Enum[] { 
           MonitorPriceType.BY_POSITION, 
            MonitorPriceType.BY_PRICE, 
             MonitorPriceType.BY_DELTA_AFTER_FILTER,
             MonitorPriceType.BY_OLD_ABS_PRICE,
             MonitorPriceType.BY_LAST_PRICE};

        /// <summary>
        /// Built in InitGui from the three price checkboxes and used only to attach the shared
        /// CheckedChanged handler.
        /// </summary>
        private CheckEdit[] ck_ctrls;
        /// <summary>
        /// Null until BindLeg runs. afterConfigFrmShown checks it for null, and
        /// initVolumeTypesForCbe reads its LegName without a null check.
        /// </summary>
        private ArbLegData leg;

        /// <summary>
        /// Builds the controls only. No handlers are attached and every combo is empty until
        /// InitGui and the Shown event have both run.
        /// </summary>
        public Arb_Fut_LegConfigFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form is shown. afterConfigFrmShown refuses to fill the combos
        /// while leg is null.
        /// </summary>
        public void BindLeg(ArbLegData data)
        {
            leg = data;
        }

        /// <summary>
        /// Call this once, before showing the form. Each call adds another copy of every handler,
        /// so a second call would run each handler twice per event.
        /// </summary>
        public void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            // Exact type comparison, not "is", so editors derived from TextEdit reach their own
            // branch instead of the TextEdit one.
            foreach (var c in this.layoutControl1.Controls)
            {
                if (c.GetType() == typeof(TextEdit))
                {
                    ((TextEdit)c).BackColor = AppConstantString.AppGridBackColor;
                    ((TextEdit)c).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (c.GetType() == typeof(ComboBoxEdit))
                {
                    ((ComboBoxEdit)c).BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)c).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)c).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (c.GetType() == typeof(SimpleButton))
                {
                    ((SimpleButton)c).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    ((SimpleButton)c).ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
                }
                else if (c.GetType() == typeof(Panel))
                {
                    ((Panel)c).BackColor = System.Drawing.Color.Transparent;
                }
                else if (c.GetType() == typeof(CheckEdit))
                {
                    ((CheckEdit)c).Checked = true;
                }
                else if (c.GetType() == typeof(SpinEdit))
                {
                    ((SpinEdit)c).BackColor = AppConstantString.AppGridBackColor;
                    ((SpinEdit)c).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }

            // Every checkbox here needs a numeric Tag ("1", "2" or "3", set in
            // InitializeComponent), because the handler int.Parses it. These handlers are attached
            // after the loop above checks every CheckEdit, so that initial check does not run
            // them.
            ck_ctrls = new CheckEdit[] { ck_pricetype, ck_price, ck_pricefloat };
            for (int i = 0; i < ck_ctrls.Length; i++)
            {
                ck_ctrls[i].CheckedChanged += new EventHandler(Arb_Fut_LegConfigFrm_CheckedChanged);
            }
            // Price accepts 0 up to decimal.MaxValue in steps of 0.2.
            se_price.Properties.MinValue = 0;
            se_price.Properties.MaxValue = decimal.MaxValue;
            se_price.Properties.Increment = 0.2M;

            // Tick offset is whole ticks only, from 0 to int.MaxValue.
            se_priceFloat.Properties.IsFloatValue = false;
            se_priceFloat.Properties.MinValue = 0;
            se_priceFloat.Properties.MaxValue = int.MaxValue;
            se_priceFloat.Properties.Increment = 1;

            // These handlers are attached before the Shown handler fills the combos, so the
            // SelectedIndex = 0 in InitComboxBoxContent already reaches them.
            cbe_volumeType.SelectedIndexChanged += new EventHandler(Cbe_volumeType_SelectedIndexChanged);
            cbe_pricetype.SelectedIndexChanged += new EventHandler(Cbe_pricetype_SelectedIndexChanged);
            btn_confirm.MouseClick += new MouseEventHandler(Btn_confirm_MouseClick);
            btn_cancel.MouseClick += new MouseEventHandler(Btn_cancel_MouseClick);
            // Shown is attached only here, so a form that skips InitGui never fills its combos.
            Shown += new EventHandler(Arb_Spot_LegConfigFrm_Shown);
        }

        /// <summary>
        /// Shared by the three price checkboxes and dispatched on their Tag. Tag 1 enables or
        /// disables the price-type combo and changes no other control. The price box is tied to
        /// that combo state only the next time ck_price itself changes.
        /// </summary>
        private void Arb_Fut_LegConfigFrm_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ck = (CheckEdit)sender;
            bool chk = ck.CheckState == CheckState.Checked;
            // A Tag that is missing would throw here, and one that is not numeric makes int.Parse
            // throw. A numeric Tag other than 1, 2 or 3 matches no case and does nothing.
            switch (int.Parse(ck.Tag.ToString()))
            {
                case 1:                   
                    cbe_pricetype.Enabled = chk;
                    break;
                case 3:                   
                    // Unchecking resets the offset to 0, so a disabled field never keeps an old
                    // value.
                    if (!chk)
                    {
                        se_priceFloat.EditValue = 0;
                    }
                    this.se_priceFloat.Enabled = chk;
                    break;
                case 2:
                    // The price box can only be active while the price-type combo is enabled.
                    // Setting ck_price.Checked to false re-enters this handler with chk false.
                    if (!cbe_pricetype.Enabled)
                    {
                        ck_price.Checked = false;
                        this.se_price.Enabled = false;
                    }
                    else
                    {
                        if (!chk)
                        {
                            se_price.EditValue = 0;
                        }
                        this.se_price.Enabled = chk;
                    }
                    break;
            }
        }

        /// <summary>
        /// Items.Clear can leave SelectedIndex at -1 while a combo is refilled, so the early return
        /// keeps priceTypes from being indexed with -1. Example: index 1 maps to BY_PRICE, which
        /// shows the tick-offset row and hides the price row.
        /// </summary>
        private void Cbe_pricetype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbe_pricetype.SelectedIndex < 0) return;
            MonitorPriceType pt = (MonitorPriceType)priceTypes[cbe_pricetype.SelectedIndex];
            // BY_PRICE, BY_DELTA_AFTER_FILTER and BY_OLD_ABS_PRICE show the tick offset.
            // BY_POSITION shows the price. BY_LAST_PRICE shows neither.
            if (pt == MonitorPriceType.BY_PRICE || pt == MonitorPriceType.BY_DELTA_AFTER_FILTER || pt == MonitorPriceType.BY_OLD_ABS_PRICE)
            {
                lci_ck_priceFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_priceFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lci_ck_priceFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_priceFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // Only visibility changes here. The checked and enabled states and the values stay as
            // they are, so a hidden spin edit keeps whatever it last held.
            if (pt == MonitorPriceType.BY_POSITION)
            {
                lci_ck_price.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_price.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lci_ck_price.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_price.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void Btn_cancel_MouseClick(object sender, MouseEventArgs e)
        {
            // Setting DialogResult closes a form opened with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Confirming runs no validation in this handler. confirmSetting only sets DialogResult to
        /// OK.
        /// </summary>
        private void Btn_confirm_MouseClick(object sender, MouseEventArgs e)
        {
            this.confirmSetting();
        }

        private void Cbe_volumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            trySwitchVolumeType();
        }

        /// <summary>
        /// Shown is raised the first time the form is displayed, so the combos are filled once per
        /// form instance.
        /// </summary>
        private void Arb_Spot_LegConfigFrm_Shown(object sender, EventArgs e)
        {
            afterConfigFrmShown();
        }

        /// <summary>
        /// The combos are filled in a fixed order: method, then volume, then price type. The volume
        /// combo is loaded straight from basketUserPolicys here, whatever the leg's name.
        /// </summary>
        private void afterConfigFrmShown()
        {
            // Without a bound leg all three combos stay empty.
            if (leg == null)
            {
                // After this message the form stays open with empty combos, and only cancel or
                // confirm will close it.
                MessageBox.Show("未检测到篮子数据，请检查后重试。");
                return;
            }
            // Filling each combo selects index 0, which lets the SelectedIndexChanged handlers
            // apply the first entry's label, default amount and field visibility.
            this.initMethodTypesForCbe();
            InitComboxBoxContent(cbe_volumeType, basketUserPolicys);
            InitComboxBoxContent(cbe_pricetype, priceTypes);
        }

        private void initMethodTypesForCbe()
        {
            InitComboxBoxContent(cbe_methodType, methodsNormal);
        }

        /// <summary>
        /// A prefix check on the leg name picks between the two policy arrays. leg, and its
        /// LegName, must be non-null or the StartsWith call throws.
        /// </summary>
        private void initVolumeTypesForCbe()
        {
            if (leg.LegName.StartsWith("期货持仓"))
            {
                InitComboxBoxContent(cbe_volumeType, basketHoldingPolicys);
            }
            else
            {
                InitComboxBoxContent(cbe_volumeType, basketUserPolicys);
            }
        }

        /// <summary>
        /// Rebuilds the items inside BeginUpdate/EndUpdate so the list is redrawn once rather than
        /// once per item.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, System.Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            // Clearing first means a combo that is filled again gets a fresh list instead of
            // appended duplicates.
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                // Items read "index-description", for example "0-…" for the first value. The
                // number is the array position that handlers recover through SelectedIndex.
                string str = string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i]));
                cbe.Properties.Items.Add(str);
            }
            cbe.Properties.EndUpdate();
            // Selecting the first item here is what applies the defaults for a freshly filled
            // combo.
            cbe.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the amount caption and default text from the selected policy. Example:
        /// SelectedIndex 2 reads basketUserPolicys[2], which is CONSTANT_MONEY, so the caption
        /// becomes the fixed-money label and the box gets "1000".
        /// </summary>
        private void trySwitchVolumeType()
        {
            int idx = cbe_volumeType.SelectedIndex;
            // A cleared combo reports -1. Falling back to 0 keeps the array lookup in range.
            if (idx < 0) idx = 0;
            // The index is read against basketUserPolicys, so cbe_volumeType must list exactly
            // that array in that order.
            BasketTradePolicyType btpt = (BasketTradePolicyType)(basketUserPolicys[idx]);
            // Any value that no case covers leaves both the caption and the amount text unchanged.
            // BY_QUANTITY and BY_RATE share the percentage caption and a default of "100".
            switch (btpt)
            {
                case BasketTradePolicyType.CONSTANT_QUANTITY:
                    lci_volumeOrMoney.Text = "固定数量";
                    // Defaults are written as text: 200 for a fixed quantity, 1000 for either
                    // money type, 1 for basket portions.
                    te_volumeOrMoney.Text = "200";
                    break;
                case BasketTradePolicyType.BY_WEIGHT_MONEY:
                    lci_volumeOrMoney.Text = "权重金额";
                    te_volumeOrMoney.Text = "1000";
                    break;
                case BasketTradePolicyType.BY_QUANTITY:
                case BasketTradePolicyType.BY_RATE:
                    lci_volumeOrMoney.Text = "比例（%）";
                    te_volumeOrMoney.Text = "100";
                    break;
                case BasketTradePolicyType.BY_PORTION:
                    lci_volumeOrMoney.Text = "篮子份数";
                    te_volumeOrMoney.Text = "1";
                    break;
                case BasketTradePolicyType.CONSTANT_MONEY:
                    lci_volumeOrMoney.Text = "固定金额";
                    te_volumeOrMoney.Text = "1000";
                    break;
            }
        }

        /// <summary>
        /// Sets only DialogResult. A form opened with ShowDialog closes, and the caller receives
        /// OK.
        /// </summary>
        private void confirmSetting()
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// InitializeComponent never assigns components, so with this code only the base disposal
        /// does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout tree inside BeginInit/EndInit and Suspend/ResumeLayout, so the layout
        /// is computed once at the end. It also sets the numeric checkbox Tags that the
        /// CheckedChanged handler parses, and the initial amount text of "1".
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbe_volumeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.te_volumeOrMoney = new DevExpress.XtraEditors.TextEdit();
            this.cbe_methodType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_pricetype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.se_price = new DevExpress.XtraEditors.SpinEdit();
            this.se_priceFloat = new DevExpress.XtraEditors.SpinEdit();
            this.ck_pricetype = new DevExpress.XtraEditors.CheckEdit();
            this.ck_price = new DevExpress.XtraEditors.CheckEdit();
            this.ck_pricefloat = new DevExpress.XtraEditors.CheckEdit();
            this.btn_confirm = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_volumeOrMoney = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_price = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_priceFloat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_price = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ck_priceFloat = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_volumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_volumeOrMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_methodType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_pricetype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_priceFloat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_pricetype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_pricefloat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_volumeOrMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_priceFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_priceFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.cbe_volumeType);
            this.layoutControl1.Controls.Add(this.te_volumeOrMoney);
            this.layoutControl1.Controls.Add(this.cbe_methodType);
            this.layoutControl1.Controls.Add(this.cbe_pricetype);
            this.layoutControl1.Controls.Add(this.se_price);
            this.layoutControl1.Controls.Add(this.se_priceFloat);
            this.layoutControl1.Controls.Add(this.ck_pricetype);
            this.layoutControl1.Controls.Add(this.ck_price);
            this.layoutControl1.Controls.Add(this.ck_pricefloat);
            this.layoutControl1.Controls.Add(this.btn_confirm);
            this.layoutControl1.Controls.Add(this.btn_cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(564, 365);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbe_volumeType
            // 
            this.cbe_volumeType.Location = new System.Drawing.Point(89, 46);
            this.cbe_volumeType.Name = "cbe_volumeType";
            this.cbe_volumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_volumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_volumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_volumeType.Size = new System.Drawing.Size(463, 30);
            this.cbe_volumeType.StyleController = this.layoutControl1;
            this.cbe_volumeType.TabIndex = 4;
            // 
            // te_volumeOrMoney
            // 
            this.te_volumeOrMoney.EditValue = "1";
            this.te_volumeOrMoney.Location = new System.Drawing.Point(89, 80);
            this.te_volumeOrMoney.Name = "te_volumeOrMoney";
            this.te_volumeOrMoney.Size = new System.Drawing.Size(463, 30);
            this.te_volumeOrMoney.StyleController = this.layoutControl1;
            this.te_volumeOrMoney.TabIndex = 5;
            // 
            // cbe_methodType
            // 
            this.cbe_methodType.Location = new System.Drawing.Point(89, 12);
            this.cbe_methodType.Name = "cbe_methodType";
            this.cbe_methodType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_methodType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_methodType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_methodType.Size = new System.Drawing.Size(463, 30);
            this.cbe_methodType.StyleController = this.layoutControl1;
            this.cbe_methodType.TabIndex = 7;
            // 
            // cbe_pricetype
            // 
            this.cbe_pricetype.Location = new System.Drawing.Point(166, 140);
            this.cbe_pricetype.Name = "cbe_pricetype";
            this.cbe_pricetype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_pricetype.Size = new System.Drawing.Size(386, 30);
            this.cbe_pricetype.StyleController = this.layoutControl1;
            this.cbe_pricetype.TabIndex = 8;
            // 
            // se_price
            // 
            this.se_price.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.se_price.Location = new System.Drawing.Point(166, 174);
            this.se_price.Name = "se_price";
            this.se_price.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_price.Size = new System.Drawing.Size(386, 30);
            this.se_price.StyleController = this.layoutControl1;
            this.se_price.TabIndex = 9;
            // 
            // se_priceFloat
            // 
            this.se_priceFloat.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.se_priceFloat.Location = new System.Drawing.Point(166, 208);
            this.se_priceFloat.Name = "se_priceFloat";
            this.se_priceFloat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_priceFloat.Size = new System.Drawing.Size(386, 30);
            this.se_priceFloat.StyleController = this.layoutControl1;
            this.se_priceFloat.TabIndex = 10;
            // 
            // ck_pricetype
            // 
            this.ck_pricetype.Location = new System.Drawing.Point(12, 140);
            this.ck_pricetype.Name = "ck_pricetype";
            this.ck_pricetype.Properties.Caption = "";
            this.ck_pricetype.Size = new System.Drawing.Size(21, 21);
            this.ck_pricetype.StyleController = this.layoutControl1;
            this.ck_pricetype.TabIndex = 11;
            this.ck_pricetype.Tag = "1";
            // 
            // ck_price
            // 
            this.ck_price.Location = new System.Drawing.Point(12, 174);
            this.ck_price.Name = "ck_price";
            this.ck_price.Properties.Caption = "";
            this.ck_price.Size = new System.Drawing.Size(21, 21);
            this.ck_price.StyleController = this.layoutControl1;
            this.ck_price.TabIndex = 12;
            this.ck_price.Tag = "2";
            // 
            // ck_pricefloat
            // 
            this.ck_pricefloat.Location = new System.Drawing.Point(12, 208);
            this.ck_pricefloat.Name = "ck_pricefloat";
            this.ck_pricefloat.Properties.Caption = "";
            this.ck_pricefloat.Size = new System.Drawing.Size(21, 21);
            this.ck_pricefloat.StyleController = this.layoutControl1;
            this.ck_pricefloat.TabIndex = 13;
            this.ck_pricefloat.Tag = "3";
            // 
            // btn_confirm
            // 
            this.btn_confirm.Location = new System.Drawing.Point(450, 321);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.Size = new System.Drawing.Size(49, 32);
            this.btn_confirm.StyleController = this.layoutControl1;
            this.btn_confirm.TabIndex = 14;
            this.btn_confirm.Text = "确定";
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(503, 321);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(49, 32);
            this.btn_cancel.StyleController = this.layoutControl1;
            this.btn_cancel.TabIndex = 15;
            this.btn_cancel.Text = "取消";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lci_volumeOrMoney,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.simpleLabelItem1,
            this.layoutControlItem2,
            this.lci_price,
            this.lci_priceFloat,
            this.layoutControlItem6,
            this.lci_ck_price,
            this.lci_ck_priceFloat,
            this.emptySpaceItem2,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(564, 365);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbe_volumeType;
            this.layoutControlItem1.CustomizationFormText = "数量类型";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(544, 34);
            this.layoutControlItem1.Text = "数量类型";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 22);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // lci_volumeOrMoney
            // 
            this.lci_volumeOrMoney.Control = this.te_volumeOrMoney;
            this.lci_volumeOrMoney.CustomizationFormText = "篮子份数";
            this.lci_volumeOrMoney.Location = new System.Drawing.Point(0, 68);
            this.lci_volumeOrMoney.Name = "lci_volumeOrMoney";
            this.lci_volumeOrMoney.Size = new System.Drawing.Size(544, 34);
            this.lci_volumeOrMoney.Text = "篮子份数";
            this.lci_volumeOrMoney.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lci_volumeOrMoney.TextSize = new System.Drawing.Size(72, 22);
            this.lci_volumeOrMoney.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbe_methodType;
            this.layoutControlItem4.CustomizationFormText = "委托类型";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(544, 34);
            this.layoutControlItem4.Text = "委托类型";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 22);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 309);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(438, 36);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 102);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(544, 26);
            this.simpleLabelItem1.Text = "普通委托";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(126, 22);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbe_pricetype;
            this.layoutControlItem2.Location = new System.Drawing.Point(25, 128);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(519, 34);
            this.layoutControlItem2.Text = "价格类型";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(126, 22);
            // 
            // lci_price
            // 
            this.lci_price.Control = this.se_price;
            this.lci_price.Location = new System.Drawing.Point(25, 162);
            this.lci_price.Name = "lci_price";
            this.lci_price.Size = new System.Drawing.Size(519, 34);
            this.lci_price.Text = "价格";
            this.lci_price.TextSize = new System.Drawing.Size(126, 22);
            // 
            // lci_priceFloat
            // 
            this.lci_priceFloat.Control = this.se_priceFloat;
            this.lci_priceFloat.Location = new System.Drawing.Point(25, 196);
            this.lci_priceFloat.Name = "lci_priceFloat";
            this.lci_priceFloat.Size = new System.Drawing.Size(519, 34);
            this.lci_priceFloat.Text = "价格浮动(Ticks)";
            this.lci_priceFloat.TextSize = new System.Drawing.Size(126, 22);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ck_pricetype;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lci_ck_price
            // 
            this.lci_ck_price.Control = this.ck_price;
            this.lci_ck_price.Location = new System.Drawing.Point(0, 162);
            this.lci_ck_price.Name = "lci_ck_price";
            this.lci_ck_price.Size = new System.Drawing.Size(25, 34);
            this.lci_ck_price.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ck_price.TextVisible = false;
            // 
            // lci_ck_priceFloat
            // 
            this.lci_ck_priceFloat.Control = this.ck_pricefloat;
            this.lci_ck_priceFloat.Location = new System.Drawing.Point(0, 196);
            this.lci_ck_priceFloat.Name = "lci_ck_priceFloat";
            this.lci_ck_priceFloat.Size = new System.Drawing.Size(25, 34);
            this.lci_ck_priceFloat.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ck_priceFloat.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 230);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(544, 79);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btn_confirm;
            this.layoutControlItem9.Location = new System.Drawing.Point(438, 309);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(53, 36);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btn_cancel;
            this.layoutControlItem10.Location = new System.Drawing.Point(491, 309);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(53, 36);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // Arb_Fut_LegConfigFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 365);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Arb_Fut_LegConfigFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "期货篮子设置";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbe_volumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_volumeOrMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_methodType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_pricetype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_priceFloat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_pricetype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_pricefloat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_volumeOrMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_priceFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ck_priceFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null in the code shown, which the null check in Dispose allows for.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_volumeType;
        private DevExpress.XtraEditors.TextEdit te_volumeOrMoney;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_methodType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Its caption is rewritten by trySwitchVolumeType to name whatever the amount box holds
        /// for the chosen policy.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_volumeOrMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_pricetype;
        /// <summary>
        /// Limited by InitGui to a range of 0 to decimal.MaxValue in 0.2 steps. Its row is shown
        /// only for BY_POSITION.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit se_price;
        /// <summary>
        /// Whole ticks only. It is reset to 0 when ck_pricefloat is unchecked.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit se_priceFloat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lci_price;
        /// <summary>
        /// Shown or hidden together with lci_ck_priceFloat by Cbe_pricetype_SelectedIndexChanged.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_priceFloat;
        private DevExpress.XtraEditors.CheckEdit ck_pricetype;
        private DevExpress.XtraEditors.CheckEdit ck_price;
        private DevExpress.XtraEditors.CheckEdit ck_pricefloat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_price;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_priceFloat;
        /// <summary>
        /// Only MouseClick is wired on both buttons. Each one sets DialogResult, and that is what
        /// closes the dialog.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_confirm;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
