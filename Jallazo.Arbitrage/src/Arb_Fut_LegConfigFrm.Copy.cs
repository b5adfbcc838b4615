/*
 * Shows a modal settings dialog for a futures basket leg. The dialog has an order-method combo, a
 * volume-type combo with an amount box, and three checkbox-guarded price rows in a layout control.
 * InitGui styles the controls, attaches the checkbox and combo handlers and sets the spin limits.
 * The Shown event then fills the combos, and setting each combo to index 0 raises its change
 * handler, which sets the amount label and which price rows are visible. The checkboxes enable or
 * disable their editors, with the fixed-price row tied to the price-type combo. OK and Cancel only
 * set DialogResult, and the chosen values stay in the editors.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Windows.Forms;

namespace Jallazo.Arbitrage
{
    /// <summary>
    /// Dialog for the futures leg: order method, volume type and amount, price type, fixed price
    /// and tick offset. Call BindLeg and InitGui before showing it.
    /// </summary>
    public class Arb_Fut_LegConfigFrm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// The three price checkboxes, in the order their handlers are attached.
        /// </summary>
        private CheckEdit[] ck_ctrls;

        /// <summary>
        /// Array order fixes the combo order and the index that maps back to each policy.
        /// </summary>
        private Enum[] basketHoldingPolicys= { BasketTradePolicyType.BASE_FIXED_Count, BasketTradePolicyType.BASE_HOLDING, BasketTradePolicyType.BASE_PERCENT_MONEY, BasketTradePolicyType.BASE_WEIGHT_MONEY, BasketTradePolicyType.BASE_FIXED_MONEY, BasketTradePolicyType.BASE_FIXED_COUNT };
        /// <summary>
        /// cbe_volumeType is filled from this array on show, and trySwitchVolumeType decodes its
        /// index against it.
        /// </summary>
        private Enum[] basketUserPolicys= { BasketTradePolicyType.BASE_FIXED_Count, BasketTradePolicyType.BASE_WEIGHT_MONEY, BasketTradePolicyType.BASE_FIXED_MONEY, BasketTradePolicyType.BASE_FIXED_COUNT };

        /// <summary>
        /// Only one order method is offered.
        /// </summary>
        private Enum[] methodsNormal = { TradeMethodType.METHOD_NORMAL };

        /// <summary>
        /// This order is the price combo order. Cbe_pricetype_SelectedIndexChanged casts
        /// priceTypes[SelectedIndex] back to MonitorPriceType.
        /// </summary>
        private Enum[] priceTypes = {
        MonitorPriceType.BASE_PRICE,
        MonitorPriceType.BASE_PRICE_BUY_1_ADD_STEP_FLOAT_PRICE,
        MonitorPriceType.BASE_PRICE_BUY_1_FLOAT3_PRICE,
        MonitorPriceType.BASE_PRICE_SELL_1_SUB_STEP_FLOAT_PRICE,
        MonitorPriceType.BASE_PRICE_SELL_1_FLOAT4_PRICE,
        };

        /// <summary>
        /// Set by BindLeg. It stays null if BindLeg is never called, and the Shown handler checks
        /// for that.
        /// </summary>
        private ArbLegData leg=null;
        public Arb_Fut_LegConfigFrm()
        {
            InitializeComponent();
        }
        public void BindLeg(ArbLegData data)
        {
            leg = data;
        }

        public void InitGui()
        {
            // The app's form styling is applied first; the loop below then restyles the editors
            // inside layoutControl1.
            XtraGridHelper.InitAppFormGUI(this);
            // Visits only the controls hosted directly in layoutControl1.
            foreach (var cli in layoutControl1.Controls)
            {
                // Exact type match: subclasses of these editors are not styled.
                if (cli.GetType() == typeof(TextEdit))
                {
                    ((TextEdit)cli).BackColor = AppConstantString.AppGridBackColor;
                    ((TextEdit)cli).Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Center;
                }
                else if (cli.GetType() == typeof(ComboBoxEdit))
                {
                    ((ComboBoxEdit)cli).BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)cli).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)cli).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (cli.GetType() == typeof(SimpleButton))
                {
                    ((SimpleButton)cli).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    ((SimpleButton)cli).ShowFocusRectangle=DevExpress.Utils.DefaultBoolean.False;
                }
                else if (cli.GetType() == typeof(Panel))
                {
                    ((Panel)cli).BackColor = System.Drawing.Color.Transparent;
                }
                else if (cli.GetType() == typeof(CheckEdit))
                {
                    ((CheckEdit)cli).Checked = true;
                }
                else if (cli.GetType() == typeof(SpinEdit))
                {
                    ((SpinEdit)cli).BackColor = AppConstantString.AppGridBackColor;
                    ((SpinEdit)cli).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
           
            ck_ctrls = new CheckEdit[] { ck_pricetype, ck_price, ck_pricefloat };
            for (int i = 0; i < ck_ctrls.Length; i++)
            {
                // The loop above checks every CheckEdit before these handlers are attached, so
                // those initial checks raise no event and all three editors start enabled.
                ck_ctrls[i].CheckedChanged += Arb_Fut_LegConfigFrm_CheckedChanged; ;
            }

            // Price is non-negative and steps by 0.2 per spin.
            se_price.Properties.MinValue = 0;
            se_price.Properties.MaxValue = decimal.MaxValue;
            se_price.Properties.Increment = 0.2m;

            // Offset is a whole number of ticks from 0 up to int.MaxValue.
            se_priceFloat.Properties.IsFloatValue = false;
            se_priceFloat.Properties.MinValue = 0;
            se_priceFloat.Properties.MaxValue = int.MaxValue;
            se_priceFloat.Properties.Increment = 1;
            
            // These handlers are attached now, but the combos are filled only when the form is
            // shown, so they first fire from InitComboxBoxContent.
            cbe_volumeType.SelectedIndexChanged += Cbe_volumeType_SelectedIndexChanged;
            cbe_pricetype.SelectedIndexChanged += Cbe_pricetype_SelectedIndexChanged;

            // MouseClick is raised only by the mouse, not by keyboard activation of the button.
            btn_confirm.MouseClick+=Btn_confirm_MouseClick;
            btn_cancel.MouseClick += Btn_cancel_MouseClick;
            // Combo filling waits for Shown, so BindLeg may be called before or after InitGui as
            // long as both run before the form is shown.
            Shown += Arb_Spot_LegConfigFrm_Shown;
        }

        /// <summary>
        /// Dispatches on the sender's Tag: 1 toggles the price-type combo, 2 the fixed price and 3
        /// the tick offset.
        /// </summary>
        private void Arb_Fut_LegConfigFrm_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ck = (CheckEdit)sender;
            // An indeterminate state counts as unchecked.
            bool ischecked = ck.CheckState == CheckState.Checked;
            // Tags "1", "2" and "3" are set in InitializeComponent; a missing or non-numeric tag
            // makes int.Parse throw.
            switch (int.Parse(ck.Tag.ToString()))
            {
                case 1://价格类型
                    // Disabling the price type does not by itself uncheck the fixed-price row;
                    // that happens only when ck_price next changes and takes the branch below.
                    cbe_pricetype.Enabled = ischecked;
                    break;
                case 3://价格浮动
                    if (!ischecked)
                    {
                        // Unchecking resets the offset so a disabled editor holds 0.
                        se_priceFloat.EditValue = 0;
                    }
                    se_priceFloat.Enabled = ischecked;
                    break;
                case 2://价格
                    // A fixed price only applies while the price type is enabled. Clearing
                    // ck_price here raises this handler again, which takes the same branch and
                    // stops because the value no longer changes.
                    if (!cbe_pricetype.Enabled)
                    {
                        ck_price.Checked = false;
                        se_price.Enabled = false;
                    }
                    else
                    {
                        if (!ischecked)
                        {
                            // Unchecking resets the price so a disabled editor holds 0.
                            se_price.EditValue = 0;
                        }
                        se_price.Enabled = ischecked;
                    }
                    break;
            }
        }

        private void Cbe_pricetype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips -1, which means no selection, so the array is never indexed with it.
            if (cbe_pricetype.SelectedIndex < 0) return;
            // Example: index 1 is BASE_PRICE_BUY_1_ADD_STEP_FLOAT_PRICE, which shows the offset
            // row and hides the price row. Index 4, BASE_PRICE_SELL_1_FLOAT4_PRICE, hides both.
            MonitorPriceType mt=(MonitorPriceType)priceTypes[cbe_pricetype.SelectedIndex];
            // The three float-based types show the tick offset row, BASE_PRICE shows the fixed
            // price row, and any other type shows neither.
            if( mt==MonitorPriceType.BASE_PRICE_BUY_1_FLOAT3_PRICE ||
                mt == MonitorPriceType.BASE_PRICE_BUY_1_ADD_STEP_FLOAT_PRICE ||
                mt == MonitorPriceType.BASE_PRICE_SELL_1_SUB_STEP_FLOAT_PRICE)
            {
                lci_ck_priceFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_priceFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lci_ck_priceFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_priceFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            if (mt == MonitorPriceType.BASE_PRICE)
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
            // Closes the modal dialog with Cancel, leaving the bound leg untouched.
            DialogResult = DialogResult.Cancel;
        }

        private void Btn_confirm_MouseClick(object sender, MouseEventArgs e)
        {
            confirmSetting();
        }

        private void Cbe_volumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            trySwitchVolumeType();
        }

        private void Arb_Spot_LegConfigFrm_Shown(object sender, EventArgs e)
        {
            afterConfigFrmShown();
        }

        /// <summary>
        /// Runs on each showing. With a leg bound, it fills all three combos, and each one ends at
        /// index 0.
        /// </summary>
        private void afterConfigFrmShown()
        {
            // Without a bound leg the combos stay empty.
            if (leg == null) {
                MessageBox.Show("未检测到篮子数据，请检查后重试。");
                return;
            } 
            initMethodTypesForCbe();
            // Volume types come from basketUserPolicys here, the same array that
            // trySwitchVolumeType reads, so the label matches the chosen entry.
            InitComboxBoxContent(cbe_volumeType, basketUserPolicys);
            InitComboxBoxContent(cbe_pricetype, priceTypes);
        }

        private void initMethodTypesForCbe()
        {
            InitComboxBoxContent(cbe_methodType, methodsNormal);
        }

        private void initVolumeTypesForCbe()
        {
            // Legs whose name starts with this prefix also get the holding-based choices.
            if (leg.LegName.StartsWith("期货持仓"))
            {
                InitComboxBoxContent(cbe_volumeType, basketHoldingPolicys);
            }
            else
            {
                InitComboxBoxContent(cbe_volumeType, basketUserPolicys);
            }
        }

        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            // Batches the item changes into one repaint.
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                // Each item is prefixed with its array position, so the displayed number equals
                // the index used to read the array back.
                cbe.Properties.Items.Add($"{i}-{DescriptionHelper.GetEnumFieldDescription(values[i])}");
            }
            cbe.Properties.EndUpdate();
            // Setting the index raises SelectedIndexChanged, so the volume label and price rows
            // refresh to match the first entry.
            cbe.SelectedIndex = 0;
        }

        private void trySwitchVolumeType()
        {
            int index = cbe_volumeType.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected; fall back to the first entry.
            if (index < 0) index = 0;
            // The index is always read against basketUserPolicys, so cbe_volumeType must be filled
            // from that same array in the same order, or a label will not match its entry.
            switch ((BasketTradePolicyType)basketUserPolicys[index])
            {
                // Each case sets the amount label and its default: 1000 for money amounts, 1
                // basket, 200 units, or 100 percent.
                case BasketTradePolicyType.BASE_WEIGHT_MONEY:
                    lci_volumeOrMoney.Text = "权重金额";
                    te_volumeOrMoney.Text = "1000";
                    break;
                case BasketTradePolicyType.BASE_FIXED_Count:
                    lci_volumeOrMoney.Text = "篮子份数";
                    te_volumeOrMoney.Text = "1";
                    break;
                case BasketTradePolicyType.BASE_FIXED_MONEY:
                    lci_volumeOrMoney.Text = "固定金额";
                    te_volumeOrMoney.Text = "1000";
                    break;
                case BasketTradePolicyType.BASE_FIXED_COUNT:
                    lci_volumeOrMoney.Text = "固定数量";
                    te_volumeOrMoney.Text = "200";
                    break;
                case BasketTradePolicyType.BASE_HOLDING:
                // BASE_SELFDEFINED is in neither array, but it shares the percentage label if it
                // is ever decoded.
                case BasketTradePolicyType.BASE_SELFDEFINED:
                case BasketTradePolicyType.BASE_PERCENT_MONEY:
                    lci_volumeOrMoney.Text = "比例（%）";
                    te_volumeOrMoney.Text = "100";
                    break;
            }
        }

        private void confirmSetting()
        {
            // Setting DialogResult closes a form shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when one exists, then the base form, which disposes its
        /// child controls.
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
        /// Designer layout. It creates the editors and layout items, places each editor in a layout
        /// item at fixed coordinates, and sets the checkbox Tags 1, 2 and 3 that the CheckedChanged
        /// handler parses. The BeginInit and SuspendLayout calls are paired with EndInit and
        /// ResumeLayout at the end, so all properties are applied in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbe_volumeType = new ComboBoxEdit();
            this.te_volumeOrMoney = new TextEdit();
            this.cbe_methodType = new ComboBoxEdit();
            this.cbe_pricetype = new ComboBoxEdit();
            this.se_price = new SpinEdit();
            this.se_priceFloat = new SpinEdit();
            this.ck_pricetype = new CheckEdit();
            this.ck_price = new CheckEdit();
            this.ck_pricefloat = new CheckEdit();
            this.btn_confirm = new SimpleButton();
            this.btn_cancel = new SimpleButton();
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

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private ComboBoxEdit cbe_volumeType;
        private TextEdit te_volumeOrMoney;
        private ComboBoxEdit cbe_methodType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Its Text is the amount caption that trySwitchVolumeType rewrites for each volume type.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_volumeOrMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private ComboBoxEdit cbe_pricetype;
        private SpinEdit se_price;
        private SpinEdit se_priceFloat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Shown only for BASE_PRICE by the price-type handler, together with lci_ck_price.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_price;
        /// <summary>
        /// Shown only for the three float-based price types, together with lci_ck_priceFloat.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_priceFloat;
        /// <summary>
        /// Carries Tag "1"; it gates cbe_pricetype, and through it the fixed-price row.
        /// </summary>
        private CheckEdit ck_pricetype;
        private CheckEdit ck_price;
        private CheckEdit ck_pricefloat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_price;
        private DevExpress.XtraLayout.LayoutControlItem lci_ck_priceFloat;
        private SimpleButton btn_confirm;
        private SimpleButton btn_cancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
