/*
 * A DevExpress user control for editing the price part of a BTRStrategySetting: the price type, a
 * tick offset and a custom price. InitGui must run first: it styles the editors, ticks the check
 * boxes, builds DftSetting from the given setting with this view's TradeMethod, attaches the event
 * handlers, and then loads the editors. Picking a price type shows or hides the tick and price
 * rows. CalcSetting writes the visible, enabled editors back into DftSetting, and sets it to null
 * when a shown custom price is not positive.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Arbitrage.suanfa {
    public class NormalPgVw : DevExpress.XtraEditors.XtraUserControl, IArbMethodView {
        public TradeMethodType TradeMethod { get; set; }
        public BTRStrategySetting DftSetting { get; set; }
        /// <summary>
        /// Holds the setting that CalcSetting set aside after a non-positive custom price, so the
        /// next CalcSetting can put it back instead of working on null.
        /// </summary>
        BTRStrategySetting rejectedSetting;
        /// <summary>
        /// The combo items are built from this array in order, so cbeNormalPriceType.SelectedIndex
        /// indexes it directly in both event handling and CalcSetting.
        /// </summary>
        System.Enum[] priceTypes = new System.Enum[]{ 
        MonitorPriceType.最优五档即时成交剩余转限价, 
        MonitorPriceType.最优五档即时成交剩余撤销, 
        MonitorPriceType.本方最优,
        MonitorPriceType.对手方最优,
        MonitorPriceType.二档,
        MonitorPriceType.指定价格, 
        MonitorPriceType.收盘价,
        MonitorPriceType.昨收盘, 
        MonitorPriceType.涨停价,
        MonitorPriceType.跌停价, 
        MonitorPriceType.对手涨停,
        MonitorPriceType.对手跌停
        };


        public NormalPgVw()
        {
            InitializeComponent();


        }
        public void InitGui(BTRStrategySetting setting)
        {
        
            this.BackColor = AppConstantString.AppGridBackColor;
            // The exact-type checks skip subclasses. The boxes are ticked before the
            // CheckedChanged handlers are attached, so Ck_CheckedChanged does not run for this
            // first ticking.
            foreach (var ctrl in this.layoutControl1.Controls) {
                if (ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckEdit)) {
                    (ctrl as DevExpress.XtraEditors.CheckEdit).Checked = true;
                } else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit)) {
                    ((DevExpress.XtraEditors.ComboBoxEdit)ctrl).BackColor = AppConstantString.AppGridBackColor;
                    ((DevExpress.XtraEditors.ComboBoxEdit)ctrl).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((DevExpress.XtraEditors.ComboBoxEdit)ctrl).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                } else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit)) {
                    ((DevExpress.XtraEditors.SpinEdit)ctrl).BackColor = AppConstantString.AppGridBackColor;
                }
            }
        
            // With no setting, a fresh default is used. Either way the new instance takes this
            // view's TradeMethod.
            if (setting == null) {
                this.DftSetting = new BTRStrategySetting();
                this.DftSetting.TradeMethod = this.TradeMethod;
            } else {
                this.DftSetting = new BTRStrategySetting(setting);
                this.DftSetting.TradeMethod = this.TradeMethod;
            }
         

            this.ck_Nml_PriceType.CheckedChanged += new EventHandler(Ck_CheckedChanged);
            this.ck_Nml_Price.CheckedChanged += new EventHandler(Ck_CheckedChanged);
            this.ck_Nml_Ticks.CheckedChanged += new EventHandler(Ck_CheckedChanged);
            // Attached before initGuiBySetting sets SelectedIndex, so the first selection also
            // sets which rows are visible.
            this.cbeNormalPriceType.SelectedIndexChanged += CbeNormalPriceType_SelectedIndexChanged;
            initGuiBySetting();
        }

        void CbeNormalPriceType_SelectedIndexChanged(object sender, EventArgs e) {
            var pType = (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex];
            // The tick row is shown only for these three types, and the price row only for 指定价格.
            // CalcSetting reads a value only when its row is visible.
            if (pType == MonitorPriceType.本方最优 || pType == MonitorPriceType.最优五档即时成交剩余撤销 || pType == MonitorPriceType.对手方最优) {
                this.lcTip.Visibility = this.LcTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            } else {
                this.lcTip.Visibility =this.LcTip2.Visibility= DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            if (pType == MonitorPriceType.指定价格) {
                this.lciPrice.Visibility = lciPrice2.Visibility= DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            } else {
                this.lciPrice.Visibility = lciPrice2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 根据传入的setting初始化界面Ui控件分别描述的值
        /// </summary>
        void initGuiBySetting() {
            // BeginUpdate/EndUpdate group the item rebuild into one update. Each item reads
            // "index-description", for example "5-" followed by the description of 指定价格.
            this.cbeNormalPriceType.Properties.BeginUpdate();
            this.cbeNormalPriceType.Properties.Items.Clear();
            for (int i = 0; i < this.priceTypes.Length; i++){
                this.cbeNormalPriceType.Properties.Items.Add(string.Format( "{0}-{1}",i,DescriptionHelper.GetEnumFieldDescription(this.priceTypes[i])));
            }
            this.cbeNormalPriceType.Properties.EndUpdate();

            // A stored type missing from priceTypes (for example 无) gives -1, so the first entry
            // is selected.
            int stIndex = DescriptionHelper.FindIndex(priceTypes, this.DftSetting.PriceTypeEnum);
            if (stIndex == -1) {
                stIndex = 0;
            }
            this.cbeNormalPriceType.SelectedIndex = stIndex;
            this.spTick.Value = this.DftSetting.Tick;
            this.tePrice.Value = (decimal)this.DftSetting.Price;
        }
        private void Ck_CheckedChanged(object sender, EventArgs e) {
            var ctrl = sender as DevExpress.XtraEditors.CheckEdit;
            bool isChecked = ctrl.CheckState == CheckState.Checked;
            // Tags come from the designer: 35 is the price-type box, 36 the tick box and 38 the
            // custom-price box. A missing or non-numeric Tag makes int.Parse throw.
            switch (int.Parse(ctrl.Tag.ToString())) {
                case 35:
                    this.cbeNormalPriceType.Enabled = isChecked;
                    break;
                case 36:
                    if (!isChecked)
                        this.spTick.EditValue = 0;
                    this.spTick.Enabled = isChecked;
                    break;
                case 38:
                    if (!this.cbeNormalPriceType.Enabled) {
                        // When the price-type combo is disabled, the price box unticks itself.
                        // That raises this handler again with isChecked false, which clears
                        // tePrice.
                        ck_Nml_Price.Checked = false;
                        this.tePrice.Enabled = false;
                    } else {
                        if (!isChecked)
                            this.tePrice.EditValue = 0;
                        this.tePrice.Enabled = isChecked;
                    }
                    break;
            }

        }
        public void CalcSetting() {
            if (DftSetting == null) {
                // After a rejected price, DftSetting is null, so the set-aside setting is reused
                // here.
                DftSetting = rejectedSetting;
            }

            if (this.cbeNormalPriceType.Enabled) {
                int idx = cbeNormalPriceType.SelectedIndex;
                // With no selection, the first price type is used.
                if (idx < 0) {
                    idx = 0;
                }
                DftSetting.PriceTypeEnum = (MonitorPriceType)priceTypes[idx];
            } else {
                this.DftSetting.PriceTypeEnum = MonitorPriceType.无;
            }
            //检查Tick
            if (this.lcTip.Visibility==DevExpress.XtraLayout.Utils.LayoutVisibility.Always&&this.spTick.Enabled) {
                // The tick is kept only when its row is shown and its box is ticked. Otherwise it
                // is 0 and TickChanged is false.
                this.DftSetting.Tick = (int)this.spTick.Value;
                this.DftSetting.TickChanged = true;
            } else {
                this.DftSetting.Tick = 0;
                this.DftSetting.TickChanged = false;
            }

            if (this.lciPrice.Visibility==DevExpress.XtraLayout.Utils.LayoutVisibility.Always&&this.tePrice.Enabled) {
                this.DftSetting.Price = (double)this.tePrice.Value;
                // For example, 指定价格 with a price of 0 stores the setting in rejectedSetting,
                // leaves DftSetting null for the caller and asks the user for a price.
                if (this.DftSetting.Price <= 0) {
                    rejectedSetting = DftSetting;
                    DftSetting =null;
                    MessageBox.Show("请输入自定义价格","提示");     
                }
            } else {
                this.DftSetting.Price = 0;
            }
        }
    }
}
