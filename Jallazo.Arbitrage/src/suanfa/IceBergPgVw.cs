/*
 * Edits one strategy setting on a DevExpress layout panel. InitGui styles the editors, checks
 * every checkbox, copies the given setting into DftSetting, wires the change handlers, and then
 * loads the editors from that copy through initGuiBySetting. Each checkbox enables or disables the
 * editors on its row, keyed by the number in its Tag. CalcSetting reads the editors back into
 * DftSetting using the reverse of the load mappings, and writes nothing from the editors unless
 * all nine checkboxes are checked. InitGui must run before CalcSetting, because it creates
 * DftSetting and the checkbox array.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Arbitrage.suanfa
{
    public partial class IceBergPgVw : XtraUserControl, IArbMethodView
    {
        /// <summary>
        /// InitGui copies this onto DftSetting, so it has to be set before InitGui is called.
        /// </summary>
        public TradeMethodType TradeMethod { get; set; }
        public BTRStrategySetting DftSetting { get; set; }

        /// <summary>
        /// The nine checkboxes that CalcSetting requires to be checked. It stays null until InitGui
        /// runs.
        /// </summary>
        private CheckEdit[] ck_ctrls = null;
        /// <summary>
        /// Holds the setting that CalcSetting refused while DftSetting is null, so the next
        /// CalcSetting call can pick it up again.
        /// </summary>
        private BTRStrategySetting rejectedSetting = null;

        public IceBergPgVw()
        {
            InitializeComponent();
        }

        public void InitGui(BTRStrategySetting setting)
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            var conEnum = this.layoutControl1.Controls;
            // Every checkbox is checked here, before any CheckedChanged handler is attached, so no
            // handler runs and every editor starts enabled.
            foreach (var o in conEnum)
            {
                if (o.GetType() == typeof(CheckEdit))
                {
                    ((CheckEdit)o).Checked = true;
                }
                else if (o.GetType() == typeof(ComboBoxEdit))
                {
                    ((ComboBoxEdit)o).BackColor = AppConstantString.AppGridBackColor;         
                    ((ComboBoxEdit)o).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)o).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (o.GetType() == typeof(SpinEdit))
                {
                    ((SpinEdit)o).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (o.GetType() == typeof(TimeEdit))
                {
                    ((TimeEdit)o).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (o.GetType() == typeof(RadioGroup))
                {
                    ((RadioGroup)o).BackColor = AppConstantString.AppGridBackColor;
                }
            }

            if (setting == null)
            {
                this.DftSetting = new BTRStrategySetting();
                this.DftSetting.TradeMethod = this.TradeMethod;
            }
            else
            {
                // Works on a copy built by the copy constructor, so the caller's setting object
                // itself is not assigned into DftSetting.
                this.DftSetting = new BTRStrategySetting(setting);
                this.DftSetting.TradeMethod = this.TradeMethod;
            }


            ck_ctrls = new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType };
            for (int i = 0; i < ck_ctrls.Length; i++)
            {
                ck_ctrls[i].CheckedChanged += Ck_CheckedChanged;
            }
            this.rg_ICEInterTimeType.SelectedIndexChanged += Rg_ICEInterTimeType_SelectedIndexChanged;
            this.cmbIceRadioType.SelectedIndexChanged += CmbIceRadioType_SelectedIndexChanged;
            this.rg_ICEVolumeType.SelectedIndexChanged += Rg_ICEVolumeType_SelectedIndexChanged;
            // This runs after the SelectedIndexChanged handlers are attached, so the indexes it
            // sets also update the labels, the hidden rows and the enabled state.
            this.initGuiBySetting();
        }

        /// <summary>
        /// Index 0 uses one fixed quantity and hides the maximum row and its checkbox. Index 1
        /// relabels the first spin as the minimum and shows the maximum row.
        /// </summary>
        private void Rg_ICEVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rg_ICEVolumeType.SelectedIndex == 0)
            {
                this.lc_ICEMinVolume.Text = "固定数量";
                this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lc_CK_MaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.lc_ICEMinVolume.Text = "最小数量";
                this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lc_CK_MaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Index 0 is a percentage, so the spin accepts fractions. Index 1 is whole ticks, and the
        /// current value is truncated toward zero, for example 2.7 becomes 2 and -2.7 becomes -2.
        /// </summary>
        private void CmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbIceRadioType.SelectedIndex == 0)
            {
                lciIceRadioTip.Text = "%";
                this.spinICEPriceTick.Properties.IsFloatValue = true;
            }
            else
            {
                lciIceRadioTip.Text = "Tick";
                this.spinICEPriceTick.Properties.IsFloatValue = false;
                this.spinICEPriceTick.Value = (int)this.spinICEPriceTick.Value;
            }
        }

        /// <summary>
        /// For index 1 the interval is cleared and locked. CalcSetting writes 0 for this index
        /// whatever the spin holds.
        /// </summary>
        private void Rg_ICEInterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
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

        private void initGuiBySetting()
        {
            // Stored times have their colons removed and must then be exactly six digits. For
            // example, "09:30:00" becomes "093000", while "9:30:00" gives "93000" and ParseExact
            // throws FormatException.
            this.timeICEStart.EditValue = DateTime.ParseExact(GetStandTimeStr(this.DftSetting.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
            this.timeICEEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(this.DftSetting.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
            this.spinICEFreq.Value = this.DftSetting.OrderInsertFreq;
            // An interval of 0 is how the setting marks index 1 of the cancel-type radio group,
            // which matches what CalcSetting writes back.
            if (this.DftSetting.OrderInsertFreq == 0)
            {
                this.rg_ICEInterTimeType.SelectedIndex = 1;
            }
            else
            {
                this.rg_ICEInterTimeType.SelectedIndex = 0;
            }

            this.spinICEMinVolume.Value = (decimal)this.DftSetting.MinVolume;
            // Equal minimum and maximum volumes are read as the fixed-quantity mode. In that case
            // the maximum spin keeps its current value, which is the designer's 1000 on the first
            // load.
            if (this.DftSetting.MaxVolume == this.DftSetting.MinVolume)
            {
                this.rg_ICEVolumeType.SelectedIndex = 0;

            }
            else
            {
                this.rg_ICEVolumeType.SelectedIndex = 1;
                this.spinICEMaxVolume.Value = (decimal)this.DftSetting.MaxVolume;
            }

            // Any folat other than 1 means percent mode. The index is set before the value so that
            // IsFloatValue is already true. Example: folat 1.015 gives (0.015 × 100) rounded to 2
            // places, so the spin shows 1.5 %.
            if (this.DftSetting.folat != 1)
            {
                this.cmbIceRadioType.SelectedIndex = 0;
                this.spinICEPriceTick.Value = (decimal)Math.Round((this.DftSetting.folat - 1) * 100, 2);

            }
            else
            {
                // When folat is 1 and PriceTick is 0, the combo is left as it is, which on the
                // first load is the designer's "Tick" entry.
                if (this.DftSetting.PriceTick != 0)
                {
                    this.cmbIceRadioType.SelectedIndex = 1;
                    this.spinICEPriceTick.Value = this.DftSetting.PriceTick;
                }
            }


            // Characters '1' through '9' map to indexes 0 to 8, '0' maps to 9 and 'b' maps to 10.
            // This mirrors arrPriceType in CalcSetting. Any other character leaves the combo on
            // its current item.
            switch (this.DftSetting.PriceType)
            {
                case '1':
                    this.cbICEPriceType.SelectedIndex = 0;
                    break;
                case '2':
                    this.cbICEPriceType.SelectedIndex = 1;
                    break;
                case '3':
                    this.cbICEPriceType.SelectedIndex = 2;
                    break;
                case '4':
                    this.cbICEPriceType.SelectedIndex = 3;
                    break;
                case '5':
                    this.cbICEPriceType.SelectedIndex = 4;
                    break;

                case '6':
                    this.cbICEPriceType.SelectedIndex = 5;
                    break;
                case '7':
                    this.cbICEPriceType.SelectedIndex = 6;
                    break;
                case '8':
                    this.cbICEPriceType.SelectedIndex = 7;
                    break;
                case '9':
                    this.cbICEPriceType.SelectedIndex = 8;
                    break;
                case '0':
                    this.cbICEPriceType.SelectedIndex = 9;
                    break;
                case 'b':
                    this.cbICEPriceType.SelectedIndex = 10;
                    break;
            }


            // Only sendType 1 and 2 are mapped. Any other value keeps the current item, which on
            // the first load is the first one.
            switch (this.DftSetting.sendType)
            {
                case 1:
                    this.cbICEVolumeType.SelectedIndex = 0;
                    break;
                case 2:
                    this.cbICEVolumeType.SelectedIndex = 1;
                    break;
            }

        }

        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            var ck = (CheckEdit)sender;
            bool chk = ck.CheckState == CheckState.Checked;
            // Every checkbox in ck_ctrls has a numeric Tag set in the designer, and the switch
            // below is keyed on those numbers.
            var ckTag = int.Parse(ck.Tag.ToString());
            switch (ckTag)
            {
                case 24:
                    this.timeICEStart.Enabled = chk;
                    break;
                case 25:
                    this.timeICEEnd.Enabled = chk;
                    break;
                case 26:
                    this.rg_ICEInterTimeType.Enabled = chk;
                    this.spinICEFreq.Enabled = chk;
                    break;
                case 27:
                    this.cbICEPriceType.Enabled = chk;
                    break;
                case 28:
                    this.cbICEVolumeType.Enabled = chk;
                    break;
                // Setting the min and max checkboxes re-enters this handler as cases 58 and 30.
                // When checking, they set this checkbox to true again, but it is already checked,
                // so the chain stops there.
                case 29:
                    this.rg_ICEVolumeType.Enabled = chk;
                    this.ck_Ice_MinVol.Checked = chk;
                    this.ck_Ice_MaxVol.Checked = chk;
                    this.spinICEMinVolume.Enabled = chk;
                    this.spinICEMaxVolume.Enabled = chk;
                    break;
                case 58:
                    this.spinICEMinVolume.Enabled = chk;
                    if (chk)
                    {
                        this.ck_Ice_VolumeType.Checked = true;
                    }
                    break;
                case 30:
                    this.spinICEMaxVolume.Enabled =chk;
                    if (chk)
                    {
                        this.ck_Ice_VolumeType.Checked = true;
                    }
                    break;
                case 31:
                    this.spinICEPriceTick.Enabled = chk;
                    this.cmbIceRadioType.Enabled = chk;
                    break;

            }
        }

        public void CalcSetting()
        {
            // After a refused call DftSetting is null, so the earlier setting is restored here
            // before it is filled again.
            if (this.DftSetting == null)
            {
                this.DftSetting = this.rejectedSetting;
            }
            // These three fixed codes are written before validation, so they are applied even when
            // the call is refused.
            this.DftSetting.OrderType = 'd';
            this.DftSetting.VipType = 'S';
            this.DftSetting.Priority = 'a';

            int cNum = this.ck_ctrls.Count(x => x.Checked);
            // The hidden max-volume checkbox is still counted. It follows the volume-type
            // checkbox, so it stays checked unless that one is unchecked.
            if (cNum < this.ck_ctrls.Length)
            {
                MessageBox.Show("请勾选全部设置参数。");
                this.rejectedSetting = DftSetting;
                // A refused call leaves DftSetting null until the next call restores it from
                // rejectedSetting.
                DftSetting = null;
            }
            else
            {
                this.DftSetting.StartTime = ((DateTime)this.timeICEStart.EditValue).ToString("HHmmss");
                this.DftSetting.EndTime = ((DateTime)this.timeICEEnd.EditValue).ToString("HHmmss");

                this.DftSetting.OrderInsertFreq = this.rg_ICEInterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                var arrPriceType = new char[]{
                    '1', '2', '3', '4', '5', '6', '7', '8', '9', '0', 'b'};
                // The combo allows no free text, so the index normally stays within the 11 entries
                // of this array.
                this.DftSetting.PriceType = arrPriceType[this.cbICEPriceType.SelectedIndex];
                switch (this.cbICEVolumeType.SelectedIndex)
                {
                    case 0:
                        this.DftSetting.sendType = 1;
                        break;
                    case 1:
                        this.DftSetting.sendType = 2;
                        break;
                }
                // In fixed mode the maximum equals the minimum, for example 500 and 500. In custom
                // mode it is the second spin's value, for example 500 and 1000.
                var min = (int)this.spinICEMinVolume.Value;
                var max = min;
                if (this.rg_ICEVolumeType.SelectedIndex == 1)
                {
                    max = (int)this.spinICEMaxVolume.Value;
                }

                this.DftSetting.MinVolume = min;
                this.DftSetting.MaxVolume = max;

                // Only one form of the offset is kept. Percent mode sets PriceTick to 0, so 1.5
                // becomes folat 1.015. Tick mode sets folat to 1. A 0 % entry saves as folat 1
                // with PriceTick 0, which initGuiBySetting reads back without changing the combo.
                if (this.cmbIceRadioType.SelectedIndex == 0)
                {
                    this.DftSetting.folat = 1 + (double)(double)this.spinICEPriceTick.Value / 100;
                    this.DftSetting.PriceTick = 0;

                }
                else
                {
                    this.DftSetting.folat = 1;
                    this.DftSetting.PriceTick = (int)this.spinICEPriceTick.Value;
                }
            }
        }
        /// <summary>
        /// Removes every separator, so "09:30:00" becomes "093000". A null or empty time falls back
        /// to the current clock time in the same six-digit form.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            if (string.IsNullOrEmpty(time)) return DateTime.Now.ToString("HHmmss");
            return time.Replace(split, "");
        }
    }
}
