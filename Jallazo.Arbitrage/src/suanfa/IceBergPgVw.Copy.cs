/*
 * Edits the settings of one iceberg-style algorithmic order on a DevExpress panel. InitGui styles
 * the editors, builds DftSetting, hooks the change handlers and then calls initGuiBySetting to
 * load the setting into the editors. CalcSetting later reads the editors back into DftSetting.
 * Nine check boxes gate the editors through Ck_CheckedChanged, and CalcSetting stores nothing
 * unless all nine are checked, so InitGui must run before CalcSetting because ck_ctrls and
 * DftSetting are filled there. A rejected CalcSetting parks DftSetting in lastSetting and sets the
 * property to null, and the next call picks the parked setting back up.
 */
using DevExpress.Utils.Extensions;
using Jallazo.Arbitrage.suanfa;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Arbitrage.suanfa {
    public partial class IceBergPgVw : DevExpress.XtraEditors.XtraUserControl, Jallazo.Common.Mvp.IArbMethodView {

        public TradeMethodType TradeMethod { get; set; }

        /// <summary>
        /// Working setting edited by this panel. InitGui always assigns a new BTRStrategySetting,
        /// built from the passed setting when one is given, and CalcSetting sets it to null when
        /// validation fails.
        /// </summary>
        public BTRStrategySetting DftSetting { get; set; }

        /// <summary>
        /// Holds DftSetting while a rejected CalcSetting has set the property to null, so the next
        /// call can restore it.
        /// </summary>
        private BTRStrategySetting lastSetting;

        #region ui
        /// <summary>
        /// The nine check boxes that CalcSetting requires to be all checked; the array is filled in
        /// InitGui.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit[] ck_ctrls;
        #endregion
        public IceBergPgVw()
        {
            InitializeComponent();
        }
        public void InitGui(BTRStrategySetting setting)
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            // Editors are matched by exact runtime type, so subclasses of these editor types are
            // not styled. Every check box is checked here before CheckedChanged is hooked below,
            // so no handler runs for these changes.
            foreach (var i in layoutControl1.Controls)
            {
                if (i.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                   ((DevExpress.XtraEditors.CheckEdit)i).Checked= true;
                else if (i.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit))
                {
                    ((DevExpress.XtraEditors.ComboBoxEdit)i).BackColor = AppConstantString.AppGridBackColor;
                    ((DevExpress.XtraEditors.ComboBoxEdit)i).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((DevExpress.XtraEditors.ComboBoxEdit)i).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (i.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                    ((DevExpress.XtraEditors.SpinEdit)i).BackColor = AppConstantString.AppGridBackColor;
                else if (i.GetType() == typeof(DevExpress.XtraEditors.TimeEdit))
                    ((DevExpress.XtraEditors.TimeEdit)i).BackColor = AppConstantString.AppGridBackColor;
                else if (i.GetType() == typeof(DevExpress.XtraEditors.RadioGroup))
                    ((DevExpress.XtraEditors.RadioGroup)i).BackColor = AppConstantString.AppGridBackColor;
            }
            // TradeMethod is stamped onto the new setting in both branches, so it must be assigned
            // before InitGui is called.
            if (setting == null)
            {
                DftSetting = new BTRStrategySetting();
                DftSetting.TradeMethod = TradeMethod;
            }
            else
            {
                DftSetting = new BTRStrategySetting(setting);
                DftSetting.TradeMethod = TradeMethod;
            }
            ck_ctrls = new DevExpress.XtraEditors.CheckEdit[] { this.ck_Ice_BeginTime, this.ck_Ice_EndTime,
                this.ck_Ice_CancelType,this.ck_Ice_PriceType,this.ck_Ice_PriceFloatType,this.ck_Ice_VolumeType,this.ck_Ice_MinVol,this.ck_Ice_MaxVol,this.ck_Ice_OrderType};

            for (int x = 0; x < ck_ctrls.Length; x++)
                ck_ctrls[x].CheckedChanged += Ck_CheckedChanged;
            // These handlers are hooked before initGuiBySetting so that the selections it makes
            // also relabel, hide and enable the dependent editors.
            this.rg_ICEInterTimeType.SelectedIndexChanged += Rg_ICEInterTimeType_SelectedIndexChanged;
            cmbIceRadioType.SelectedIndexChanged += CmbIceRadioType_SelectedIndexChanged;
            rg_ICEVolumeType.SelectedIndexChanged += Rg_ICEVolumeType_SelectedIndexChanged;
            this.initGuiBySetting();

        }

        /// <summary>
        /// Index 0 is fixed-volume mode: only the min spin stays visible, relabelled as the fixed
        /// amount, and CalcSetting copies it into MaxVolume. Index 1 shows both bounds.
        /// </summary>
        private void Rg_ICEVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rg_ICEVolumeType.SelectedIndex == 0)
            {
                lc_ICEMinVolume.Text = "固定数量";
                lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lc_CK_MaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lc_ICEMinVolume.Text = "最小数量";
                lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lc_CK_MaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Index 0 is percentage mode, which allows fractions. Index 1 is tick mode, where the
        /// current value is truncated to a whole number, so 2.7 becomes 2.
        /// </summary>
        private void CmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIceRadioType.SelectedIndex == 0)
            {
                this.lciIceRadioTip.Text = "%";
                this.spinICEPriceTick.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciIceRadioTip.Text = "Tick";
                this.spinICEPriceTick.Properties.IsFloatValue = false;
                this.spinICEPriceTick.Value = (int)this.spinICEPriceTick.Value;
            }
        }
        /// <summary>
        /// 【行情驱动】时 需要将【下单间隔】写不可编辑
        /// </summary>
        private void Rg_ICEInterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 forces the interval to 0, which matches initGuiBySetting and CalcSetting,
            // since both treat an interval of 0 as this mode.
            if (this.rg_ICEInterTimeType.SelectedIndex == 1)
            {
                this.spinICEFreq.Text = "0";
                this.spinICEFreq.Enabled = false;
            }
            else
            {
                this.spinICEFreq.Enabled = true;
            }
        }
        /// <summary>
        /// 恢复Gui 设置
        /// </summary>
        private void initGuiBySetting()
        {
            // 起始
            this.timeICEStart.EditValue = DateTime.ParseExact(GetStandTimeStr(DftSetting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
            // 撤出
            this.timeICEEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(DftSetting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
            //下单间隔
            this.spinICEFreq.Value = DftSetting.OrderInsertFreq;
            // 撤单类型
            if (DftSetting.OrderInsertFreq == 0)
            {
                // An interval of 0 selects mode 1, whose handler then writes 0 into the interval
                // spin and disables it. Any other value keeps the interval editable.
                rg_ICEInterTimeType.SelectedIndex =  1 ;
            }
            else
            {
                rg_ICEInterTimeType.SelectedIndex = 0 ;
            }

            //一次下单量  设置等于最小单量的话 就只填固定数量
            this.spinICEMinVolume.Value = DftSetting.MinVolume;
            // Equal bounds load as fixed-volume mode. Otherwise both bounds are shown; for
            // example, min 100 and max 300 selects index 1 and puts 300 in the max spin.
            if (DftSetting.MaxVolume == DftSetting.MinVolume)
            {
                rg_ICEVolumeType.SelectedIndex = 0;
            }
            else
            {
                rg_ICEVolumeType.SelectedIndex = 1;
                this.spinICEMaxVolume.Value = DftSetting.MaxVolume;
            }
            //下单信号类型 【1-固定价格 2-已报价】和【环境参数 :上一个报价】运用
            if (DftSetting.folat != 1)
            {
                // Any folat other than 1 is read as a percentage offset: folat 1.005 gives (1.005
                // - 1) * 100 = 0.5, rounded to two decimals. When folat is 1 and PriceTick is 0,
                // neither branch runs and the combo keeps its current selection.
                cmbIceRadioType.SelectedIndex = 0;
                this.spinICEPriceTick.Value = (decimal)Math.Round((DftSetting.folat - 1) * 100, 2);
            }
            else if (DftSetting.PriceTick != 0)
            {
                // Tick mode is chosen only when folat is exactly 1 and a non-zero tick count is
                // stored.
                cmbIceRadioType.SelectedIndex = 1;
                this.spinICEPriceTick.Value = DftSetting.PriceTick;
            }

            //下单价格类型
            switch (DftSetting.PriceType)
            {
                // Maps the stored price-type char to a combo index: '1' to '9' become 0 to 8, '0'
                // becomes 9, and both 'a' and 'b' become 10. Any other char leaves the combo
                // unchanged.
                case '1':
                    cbICEPriceType.SelectedIndex = 0;
                    break;
                case '2':
                    cbICEPriceType.SelectedIndex = 1;
                    break;
                case '3':
                    cbICEPriceType.SelectedIndex = 2;
                    break;
                case '4':
                    cbICEPriceType.SelectedIndex = 3;
                    break;
                case '5':
                    cbICEPriceType.SelectedIndex = 4;
                    break;
                case '6':
                    cbICEPriceType.SelectedIndex = 5;
                    break;
                case '7':
                    cbICEPriceType.SelectedIndex = 6;
                    break;
                case '8':
                    cbICEPriceType.SelectedIndex = 7;
                    break;
                case '9':
                    cbICEPriceType.SelectedIndex = 8;
                    break;
                case '0':
                    cbICEPriceType.SelectedIndex = 9;
                    break;
                case 'a':
                case 'b':
                    cbICEPriceType.SelectedIndex = 10;
                    break;
            }
           
            // 数量类型
            switch (DftSetting.sendType)
            {
                // sendType 1 and 2 select combo items 0 and 1. Other values leave the combo as it
                // was.
                case 1:
                    cbICEVolumeType.SelectedIndex = 0;
                    break;
                case 2:
                    cbICEVolumeType.SelectedIndex = 1;
                    break;
            }
        }
        #region event handler 
        /// <summary>
        /// Each box's Tag must hold an integer string, or int.Parse throws. The number picks which
        /// editors the box enables or disables.
        /// </summary>
        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit ck = (DevExpress.XtraEditors.CheckEdit)sender;
            bool val = ck.CheckState == CheckState.Checked;
            switch (int.Parse(ck.Tag.ToString()))
            {
                case 24:// begin
                    this.timeICEStart.Enabled = val;
                    break;
                case 25:// End
                    this.timeICEEnd.Enabled = val;
                    break;
                case 26:// inter time type
                    this.rg_ICEInterTimeType.Enabled = val;
                    this.spinICEFreq.Enabled = val;
                    break;
                case 27:// price type
                    this.cbICEPriceType.Enabled = val;
                    break;
                case 28:// order type
                    this.cbICEVolumeType.Enabled = val;
                    break;
                // Unchecking the volume-type box also unchecks Min and Max, which re-enter this
                // handler and disable their spins. Checking Min or Max below checks this box
                // again, which in turn checks both bounds, so ticking either bound restores the
                // whole volume group.
                case 29:// volume type
                        // 下单量数量
                    this.rg_ICEVolumeType.Enabled = val;
                    this.ck_Ice_MinVol.Checked = val;
                    this.ck_Ice_MaxVol.Checked = val;
                    this.spinICEMinVolume.Enabled = val;
                    this.spinICEMaxVolume.Enabled = val;
                    break;
                case 58:// Min
                    this.spinICEMinVolume.Enabled = val;
                    if (val)
                        this.ck_Ice_VolumeType.Checked = true;
                    break;
                case 30:// Max
                    this.spinICEMaxVolume.Enabled = val;
                    if (val)
                        this.ck_Ice_VolumeType.Checked = true;
                    break;
                case 31:// 点差类型
                    this.spinICEPriceTick.Enabled = val;
                    this.cmbIceRadioType.Enabled = val;
                    break;
            }
        }
        #endregion
        public void CalcSetting()
        {
            // This falls back to the setting parked by a rejected call. The fixed OrderType,
            // VipType and Priority are written before the check, so a parked setting carries them
            // too.
            if (this.DftSetting == null)
                this.DftSetting = lastSetting;
            this.DftSetting.OrderType = 'd';
            this.DftSetting.VipType = 'S';
            this.DftSetting.Priority = 'a';


            // All nine boxes must be checked. Otherwise the user is told, the setting is parked in
            // lastSetting and DftSetting is left null after this call.
            if (ck_ctrls.Count(x => x.Checked) < this.ck_ctrls.Length)
            {
                MessageBox.Show("请勾选全部设置参数。");
                lastSetting = DftSetting;
                DftSetting = null;
                return;
            }
            // 1.确认参数
            this.DftSetting.StartTime = ((DateTime)this.timeICEStart.EditValue).ToString("HHmmss");
            this.DftSetting.EndTime = ((DateTime)this.timeICEEnd.EditValue).ToString("HHmmss");
            // Interval mode 1 stores 0, which initGuiBySetting reads back as that mode.
            this.DftSetting.OrderInsertFreq = rg_ICEInterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
            // The array is indexed by combo position: index 9 gives '0' and index 10 gives 'b', so
            // a setting loaded with 'a' is written back as 'b'. A selected index of -1 or above 10
            // throws IndexOutOfRangeException.
            char[] Priority = new char[] { '1', '2', '3', '4', '5', '6', '7', '8', '9', '0', 'b' };
            DftSetting.PriceType = Priority[cbICEPriceType.SelectedIndex];            //下单价格类型
            // Combo indexes other than 0 and 1 leave sendType unchanged.
            switch (cbICEVolumeType.SelectedIndex)                                  //下单类型
            {
                case 0:
                    DftSetting.sendType = 1;
                    break;
                case 1:
                    DftSetting.sendType = 2;
                    break;
            }
            // Spin values are truncated to int. In fixed mode both bounds get the min value; for
            // example, 200 gives MinVolume = MaxVolume = 200.
            int minvol = (int)spinICEMinVolume.Value;
            int maxvol = minvol;
            if (this.rg_ICEVolumeType.SelectedIndex == 1)
            {
                maxvol = (int)spinICEMaxVolume.Value;
            }
            this.DftSetting.MinVolume = minvol;
            this.DftSetting.MaxVolume = maxvol;

            //下单信号类型 【1-固定价格 2-已报价】和【环境参数 :上一个报价】运用
            if (cmbIceRadioType.SelectedIndex == 0)
            {
                // Percentage mode stores a multiplier: 0.5 in the spin gives folat 1.005 with
                // PriceTick 0. Tick mode stores folat 1 and the truncated tick count, the pair
                // that initGuiBySetting uses to tell the modes apart.
                this.DftSetting.folat = 1 + (double)spinICEPriceTick.Value / 100;
                this.DftSetting.PriceTick = 0;
            }
            else
            {
                this.DftSetting.folat = 1;
                this.DftSetting.PriceTick = (int)spinICEPriceTick.Value;
            }
        }
        /// <summary>
        /// Strips the separator so that ParseExact can read HHmmss; for example, "09:30:00" becomes
        /// "093000". A null or empty time falls back to the current clock time, and a value in any
        /// other shape makes ParseExact throw FormatException.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            if (string.IsNullOrEmpty(time))
                return DateTime.Now.ToString("HHmmss");
            return time.Replace(split, "");
        }

    
    }
}
