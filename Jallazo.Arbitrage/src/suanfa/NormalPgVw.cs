/*
 * Builds a DevExpress panel that edits the pricing part of a trade setting: a price type picked
 * from a fixed list, an optional tick offset and an optional custom price, each behind its own
 * checkbox. InitGui must run before anything else. It styles the editors, builds DftSetting from
 * the passed setting with the panel's own TradeMethod, wires the handlers and loads the stored
 * values into the editors. While the user edits, the checkbox handler enables or disables editors
 * and the combo handler shows or hides the tick and price rows. CalcSetting then writes the
 * editors back into DftSetting, using enabled state and row visibility to decide which values
 * count, and sets DftSetting to null when a custom price is missing.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Windows.Forms;


namespace Jallazo.Arbitrage.suanfa
{
    /// <summary>
    /// All state passes through DftSetting: InitGui creates it, CalcSetting fills it in place, and
    /// rejectedSetting holds it while it is null.
    /// </summary>
    public class NormalPgVw : XtraUserControl,IArbMethodView
    {
        /// <summary>
        /// Read only inside InitGui, so it must be set before InitGui is called.
        /// </summary>
        public TradeMethodType TradeMethod { get; set; }

        /// <summary>
        /// Holds the working setting; it is null after CalcSetting rejects a missing custom price.
        /// </summary>
        public BTRStrategySetting DftSetting { get; set; }

        /// <summary>
        /// Keeps the object that CalcSetting nulled out, so the next CalcSetting call resumes with
        /// it once the user has entered a price.
        /// </summary>
        private BTRStrategySetting rejectedSetting;

        #region 界面初始化等相关
        /// <summary>
        /// The setting argument may be null, in which case a default BTRStrategySetting is used.
        /// </summary>
        public void InitGui(BTRStrategySetting setting)
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            foreach (Control ctrl in this.layoutControl1.Controls)
            {
                // This is an exact type match, so subclasses of these editors keep their designer
                // look.
                if (ctrl.GetType() == typeof(CheckEdit))
                {
                    ((CheckEdit)ctrl).Checked = true;
                }
                else if (ctrl.GetType() == typeof(ComboBoxEdit))
                {
                    // Editors get the grid background both in the box and in the drop-down list,
                    // with centred text.
                    ComboBoxEdit cbe = (ComboBoxEdit)ctrl;
                    cbe.BackColor = AppConstantString.AppGridBackColor;
                    cbe.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    cbe.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (ctrl.GetType() == typeof(SpinEdit))
                {
                    ((SpinEdit)ctrl).BackColor = AppConstantString.AppGridBackColor;
                }
            }

            // Both branches end with TradeMethod taken from this panel, whatever the source
            // setting held.
            if (setting == null)
            {
                DftSetting = new BTRStrategySetting();
                // The panel's own TradeMethod always overrides the one in the passed setting.
                DftSetting.TradeMethod = this.TradeMethod;
            }
            else
            {
                DftSetting = new BTRStrategySetting(setting);
                DftSetting.TradeMethod = this.TradeMethod;
            }

            // These are attached after the loop above sets every CheckEdit to checked, so that
            // initial check does not run Ck_CheckedChanged.
            this.ck_Nml_PriceType.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);
            this.ck_Nml_Price.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);
            this.ck_Nml_Ticks.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);
            // This is attached before initGuiBySetting runs, so setting SelectedIndex there also
            // sets the tick and price row visibility for the stored price type.
            this.cbeNormalPriceType.SelectedIndexChanged += new EventHandler(this.CbeNormalPriceType_SelectedIndexChanged);


            // Loading the values must come last, after the handlers are attached and DftSetting
            // exists.
            this.initGuiBySetting();
        }

        /// <summary>
        /// Hides or shows each whole row, checkbox included, so a hidden row's checkbox can't be
        /// used. Hidden rows also make CalcSetting store 0 for that value.
        /// </summary>
        private void CbeNormalPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo items are built from priceTypes in the same order, so the combo index is
            // the array index.
            var pt = (MonitorPriceType)this.priceTypes[this.cbeNormalPriceType.SelectedIndex];

            // Only these three price types show the tick-offset row.
            if ((pt == MonitorPriceType.HuRemainWithdrawLimit)
                || (pt == MonitorPriceType.MyPrice)
                || (pt == MonitorPriceType.CounterPartyPriceWhenNotMatch)
                )
            {
                this.lcTip.Visibility = LayoutVisibility.Always;
                this.LcTip2.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lcTip.Visibility = LayoutVisibility.Never;
                this.LcTip2.Visibility = LayoutVisibility.Never;
            }

            // Only Custom shows the custom-price row, so CalcSetting reads tePrice only for that
            // type.
            if (pt == MonitorPriceType.Custom)
            {
                this.lciPrice.Visibility = LayoutVisibility.Always;
                this.lciPrice2.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciPrice.Visibility = LayoutVisibility.Never;
                this.lciPrice2.Visibility = LayoutVisibility.Never;
            }


        }

        /// <summary>
        /// Rebuilds the combo list from priceTypes and loads the stored price type, tick and price
        /// into the editors.
        /// </summary>
        private void initGuiBySetting()
        {


            // Clearing first keeps repeated calls from adding the items twice, and
            // BeginUpdate/EndUpdate batch the refresh for the whole rebuild.
            cbeNormalPriceType.Properties.BeginUpdate();
            cbeNormalPriceType.Properties.Items.Clear();
            var posPriceType = -1;
            for (int i = 0; i < this.priceTypes.Length; i++)
            {
                // For example, index 5 shows as "5-" followed by the description of Custom.
                cbeNormalPriceType.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription((this.priceTypes[i]))));
            }
            cbeNormalPriceType.Properties.EndUpdate();

            // A stored type that is not in priceTypes, such as NoPriceType, gives -1 and falls
            // back to the first entry.
            posPriceType = DescriptionHelper.FindIndex<Enum>(this.priceTypes, (Enum)this.DftSetting.PriceTypeEnum);
            if (posPriceType == -1)
            {
                posPriceType = 0;
            }
            cbeNormalPriceType.SelectedIndex = posPriceType;
            this.spTick.Value = this.DftSetting.Tick;
            // The stored price is a double, and the explicit decimal cast throws OverflowException
            // for NaN or out-of-range values.
            this.tePrice.Value = (decimal)this.DftSetting.Price;

        }
        #endregion


        #region 界面交互
        /// <summary>
        /// CheckBox选择改变
        /// Enabled属性跟改变，改变过后的状态影响该条件是否生效。如果Enabled禁用，那么当前条件不生效
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            // The sender must be a CheckEdit, because the cast throws for any other control.
            CheckEdit ck = (CheckEdit)sender;
            // Only Checked counts as enabled, so an indeterminate box disables its editor.
            bool enabled = ck.CheckState == CheckState.Checked;

            // Tag values come from the designer: 35 is the price-type checkbox, 36 the tick
            // checkbox, 38 the custom-price checkbox. 37 does nothing here. A control without a
            // numeric Tag makes int.Parse throw.
            int flag = int.Parse(ck.Tag.ToString());
            switch (flag)
            {
                case 35:
                    // A disabled combo makes CalcSetting store NoPriceType. Unchecking here leaves
                    // the custom-price checkbox as it is, and only its next toggle sees the
                    // disabled combo.
                    this.cbeNormalPriceType.Enabled = enabled;
                    break;
                case 36:
                    if (enabled == false)
                    {
                        // An unchecked tick goes back to 0 so a hidden value is not shown again on
                        // re-enable.
                        this.spTick.EditValue = 0;
                    }
                    // A disabled spinner makes CalcSetting store a tick of 0 with TickChanged
                    // false.
                    this.spTick.Enabled = enabled;
                    break;
                case 37:
                    break;
                case 38:
                    {
                        //只有 报价生效 才能设置自定义价格
                        if (this.cbeNormalPriceType.Enabled)
                        {
                            if (enabled == false)
                            {
                                // Clearing the price to 0 means a later re-check starts from a
                                // value that CalcSetting would reject until the user types a
                                // price.
                                this.tePrice.EditValue = 0;
                            }
                            this.tePrice.Enabled = enabled;
                        }
                        else
                        {
                            // The custom price is only honoured while the price type is enabled.
                            // Unchecking here re-enters this handler, which takes this branch
                            // again with no further change.
                            this.ck_Nml_Price.Checked = false;
                            this.tePrice.Enabled = false;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Callers must check DftSetting for null afterwards, because a null means the custom price
        /// was rejected and a message was shown.
        /// </summary>
        public void CalcSetting()
        {
            // After a rejection, this picks the same object back up so the corrected values go
            // into it.
            if (this.DftSetting == null)
            {
                this.DftSetting = this.rejectedSetting;
            }

            if (this.cbeNormalPriceType.Enabled)
            {
                var priceTypeIndex = this.cbeNormalPriceType.SelectedIndex;
                // SelectedIndex is -1 when nothing is selected, so the first price type is used.
                if (priceTypeIndex < 0)
                {
                    priceTypeIndex = 0;
                }
                this.DftSetting.PriceTypeEnum = (MonitorPriceType)this.priceTypes[priceTypeIndex];
            }
            else
            {
                // An unchecked price type is stored as NoPriceType rather than left at the
                // previous value.
                this.DftSetting.PriceTypeEnum = MonitorPriceType.NoPriceType;
            }

            // lcTip is only visible for the price types that take a tick offset, so its visibility
            // doubles as the flag that the tick applies.
            if (this.lcTip.Visibility == LayoutVisibility.Always && this.spTick.Enabled)
            {
                // The spinner holds whole numbers (integer mask, no float values), so the int cast
                // doesn't drop any fraction.
                this.DftSetting.Tick = (int)this.spTick.Value;
                this.DftSetting.TickChanged = true;
            }
            else
            {
                this.DftSetting.Tick = 0;
                this.DftSetting.TickChanged = false;
            }

 
            if (this.lciPrice.Visibility == LayoutVisibility.Always && this.tePrice.Enabled)
            {
                this.DftSetting.Price = (double)this.tePrice.Value;
                // For example, Custom with the price box checked and 12.5 entered stores 12.5,
                // while 0 or any negative value is rejected.
                if (this.DftSetting.Price <=0)
                {
                    // Setting DftSetting to null is how a missing custom price is rejected, so
                    // callers must check it for null after CalcSetting. This block must stay the
                    // last step, because any later step would dereference the null.
                    this.rejectedSetting = this.DftSetting;
                    this.DftSetting = null;
                    MessageBox.Show("请输入自定义价格", "提示");
                }
            }
            else
            {
                // A hidden or disabled custom-price row always stores a price of 0.
                this.DftSetting.Price = 0;
            }
           


        }
        #endregion





        #region designer ctor

        //回补价格类型
        private Enum[] priceTypes = new Enum[] {
           MonitorPriceType.HuRemainWithdrawMarket,
           MonitorPriceType.HuRemainWithdrawLimit,
           MonitorPriceType.CounterPartyPriceWhenNotMatch,
           MonitorPriceType.MyPrice,
           MonitorPriceType.MyPriceWhenNotMatch,
           MonitorPriceType.Custom,
           MonitorPriceType.BestLimitPrice_S,
           MonitorPriceType.BestLimitPrice_O,
           MonitorPriceType.CPP_NE,
           MonitorPriceType.MP_NE,
           MonitorPriceType.BLP_S_NE,
           MonitorPriceType.BLP_O_NE,
        };

        /// <summary>
        /// Only builds the controls: DftSetting stays null and no handlers are attached until
        /// InitGui runs.
        /// </summary>
        public NormalPgVw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing in InitializeComponent assigns this field, so Dispose only reaches base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LabelControl labelControl2;
        private CheckEdit ck_Nml_Price;
        private CheckEdit ck_Nml_Ticks;
        private CheckEdit ck_Nml_PriceType;
        private SpinEdit spTick;
        private ComboBoxEdit cbeNormalPriceType;
        private SpinEdit tePrice;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem72;
        private EmptySpaceItem emptySpaceItem11;
        private LayoutControlItem lcTip;
        private LayoutControlItem layoutControlItem74;
        private LayoutControlItem LcTip2;
        private LayoutControlItem lciPrice;
        private LayoutControlItem lciPrice2;
        private LayoutControlItem layoutControlItem77;
        /// <summary>
        /// Standard designer disposal, releasing the component container when disposing from code.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code


        /// <summary>
        /// Sets the checkbox Tag strings that Ck_CheckedChanged parses, and lays out three rows:
        /// price type at the top, custom price in the middle and tick offset below. Each row has
        /// its checkbox in a narrow left column.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NormalPgVw));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ck_Nml_Price = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Nml_Ticks = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Nml_PriceType = new DevExpress.XtraEditors.CheckEdit();
            this.spTick = new DevExpress.XtraEditors.SpinEdit();
            this.cbeNormalPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tePrice = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LcTip2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPrice2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Ticks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_PriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNormalPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcTip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.ck_Nml_Price);
            this.layoutControl1.Controls.Add(this.ck_Nml_Ticks);
            this.layoutControl1.Controls.Add(this.ck_Nml_PriceType);
            this.layoutControl1.Controls.Add(this.spTick);
            this.layoutControl1.Controls.Add(this.cbeNormalPriceType);
            this.layoutControl1.Controls.Add(this.tePrice);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup8;
            this.layoutControl1.Size = new System.Drawing.Size(454, 222);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl6";
            // 
            // labelControl2
            // 
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(426, 16);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 22);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 15;
            this.labelControl2.ToolTip = "当沪市价格类型为五档转撤销,五档转限价,本方最优,对手方最优\r\n时，保护价默认为对应的涨跌停价。";
            // 
            // ck_Nml_Price
            // 
            this.ck_Nml_Price.Location = new System.Drawing.Point(12, 50);
            this.ck_Nml_Price.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Nml_Price.Name = "ck_Nml_Price";
            this.ck_Nml_Price.Properties.Caption = "";
            this.ck_Nml_Price.Size = new System.Drawing.Size(21, 21);
            this.ck_Nml_Price.StyleController = this.layoutControl1;
            this.ck_Nml_Price.TabIndex = 14;
            this.ck_Nml_Price.Tag = "38";
            // 
            // ck_Nml_Ticks
            // 
            this.ck_Nml_Ticks.Location = new System.Drawing.Point(12, 84);
            this.ck_Nml_Ticks.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Nml_Ticks.Name = "ck_Nml_Ticks";
            this.ck_Nml_Ticks.Properties.Caption = "";
            this.ck_Nml_Ticks.Size = new System.Drawing.Size(21, 21);
            this.ck_Nml_Ticks.StyleController = this.layoutControl1;
            this.ck_Nml_Ticks.TabIndex = 12;
            this.ck_Nml_Ticks.Tag = "36";
            // 
            // ck_Nml_PriceType
            // 
            this.ck_Nml_PriceType.Location = new System.Drawing.Point(12, 16);
            this.ck_Nml_PriceType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Nml_PriceType.Name = "ck_Nml_PriceType";
            this.ck_Nml_PriceType.Properties.Caption = "";
            this.ck_Nml_PriceType.Size = new System.Drawing.Size(21, 21);
            this.ck_Nml_PriceType.StyleController = this.layoutControl1;
            this.ck_Nml_PriceType.TabIndex = 11;
            this.ck_Nml_PriceType.Tag = "35";
            // 
            // spTick
            // 
            this.spTick.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTick.Location = new System.Drawing.Point(158, 80);
            this.spTick.Margin = new System.Windows.Forms.Padding(4);
            this.spTick.Name = "spTick";
            this.spTick.Properties.Appearance.Options.UseTextOptions = true;
            this.spTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTick.Properties.IsFloatValue = false;
            this.spTick.Properties.Mask.EditMask = "N00";
            this.spTick.Size = new System.Drawing.Size(284, 30);
            this.spTick.StyleController = this.layoutControl1;
            this.spTick.TabIndex = 10;
            // 
            // cbeNormalPriceType
            // 
            this.cbeNormalPriceType.Location = new System.Drawing.Point(158, 12);
            this.cbeNormalPriceType.Margin = new System.Windows.Forms.Padding(5);
            this.cbeNormalPriceType.Name = "cbeNormalPriceType";
            this.cbeNormalPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeNormalPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeNormalPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeNormalPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeNormalPriceType.Size = new System.Drawing.Size(264, 30);
            this.cbeNormalPriceType.StyleController = this.layoutControl1;
            this.cbeNormalPriceType.TabIndex = 6;
            // 
            // tePrice
            // 
            this.tePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tePrice.Location = new System.Drawing.Point(158, 46);
            this.tePrice.Margin = new System.Windows.Forms.Padding(5);
            this.tePrice.Name = "tePrice";
            this.tePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.tePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tePrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tePrice.Size = new System.Drawing.Size(284, 30);
            this.tePrice.StyleController = this.layoutControl1;
            this.tePrice.TabIndex = 8;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem72,
            this.emptySpaceItem11,
            this.lcTip,
            this.layoutControlItem74,
            this.LcTip2,
            this.lciPrice,
            this.lciPrice2,
            this.layoutControlItem77});
            this.layoutControlGroup8.Name = "Root";
            this.layoutControlGroup8.Size = new System.Drawing.Size(454, 222);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.cbeNormalPriceType;
            this.layoutControlItem72.CustomizationFormText = "报价";
            this.layoutControlItem72.Location = new System.Drawing.Point(25, 0);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(389, 34);
            this.layoutControlItem72.Text = "价格类型";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(118, 22);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(434, 100);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcTip
            // 
            this.lcTip.Control = this.spTick;
            this.lcTip.Location = new System.Drawing.Point(25, 68);
            this.lcTip.Name = "lcTip";
            this.lcTip.Size = new System.Drawing.Size(409, 34);
            this.lcTip.Text = "价格浮动(Tick)";
            this.lcTip.TextSize = new System.Drawing.Size(118, 22);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.ck_Nml_PriceType;
            this.layoutControlItem74.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem74.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem74.TextVisible = false;
            this.layoutControlItem74.TrimClientAreaToControl = false;
            // 
            // LcTip2
            // 
            this.LcTip2.Control = this.ck_Nml_Ticks;
            this.LcTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LcTip2.Location = new System.Drawing.Point(0, 68);
            this.LcTip2.Name = "LcTip2";
            this.LcTip2.Size = new System.Drawing.Size(25, 34);
            this.LcTip2.TextSize = new System.Drawing.Size(0, 0);
            this.LcTip2.TextVisible = false;
            this.LcTip2.TrimClientAreaToControl = false;
            // 
            // lciPrice
            // 
            this.lciPrice.Control = this.tePrice;
            this.lciPrice.CustomizationFormText = "指定价格";
            this.lciPrice.Location = new System.Drawing.Point(25, 34);
            this.lciPrice.Name = "lciPrice";
            this.lciPrice.Size = new System.Drawing.Size(409, 34);
            this.lciPrice.Text = "价格";
            this.lciPrice.TextSize = new System.Drawing.Size(118, 22);
            // 
            // lciPrice2
            // 
            this.lciPrice2.Control = this.ck_Nml_Price;
            this.lciPrice2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPrice2.Location = new System.Drawing.Point(0, 34);
            this.lciPrice2.Name = "lciPrice2";
            this.lciPrice2.Size = new System.Drawing.Size(25, 34);
            this.lciPrice2.TextSize = new System.Drawing.Size(0, 0);
            this.lciPrice2.TextVisible = false;
            this.lciPrice2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.labelControl2;
            this.layoutControlItem77.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem77.Location = new System.Drawing.Point(414, 0);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(20, 34);
            this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.TextVisible = false;
            this.layoutControlItem77.TrimClientAreaToControl = false;
            // 
            // NormalPgVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "NormalPgVw";
            this.Size = new System.Drawing.Size(454, 222);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Ticks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNormalPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcTip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
