/*
 * Lets the user edit a strategy setting for a time-sliced order method, keeping each editor in
 * step with a field of a BTRStrategySetting. TradeMethod must be set before InitGui is called.
 * InitGui styles the editors, copies the given setting into DftSetting, wires the handlers and
 * then loads the setting into the editors through initGuiBySetting. CalcSetting later writes the
 * editors back into DftSetting, but only when every checkbox in ck_ctrls is ticked; otherwise
 * DftSetting is set to null until the next call. Price-type positions in the combo box and in
 * suanfaPriceType must stay aligned, because both directions convert by index.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Arbitrage.suanfa
{
    public partial class TWAPPgVw : XtraUserControl, IArbMethodView
    {
        /// <summary>
        /// Holds the seven enabling checkboxes; CalcSetting accepts the form only when all of them
        /// are ticked.
        /// </summary>
        private CheckEdit[] ck_ctrls;
        /// <summary>
        /// Position i here is combo item i in cbeTwapPriceType, because initGuiBySetting builds the
        /// items from this array; reordering it changes both the stored and the displayed price
        /// type.
        /// </summary>
        private readonly S05OrderPriceType[] suanfaPriceType = { S05OrderPriceType.dfj1, S05OrderPriceType.dfj2, S05OrderPriceType.dfj3, S05OrderPriceType.dfj4, S05OrderPriceType.dfj5, S05OrderPriceType.zxj, S05OrderPriceType.bfj1, S05OrderPriceType.bfj2, S05OrderPriceType.bfj3, S05OrderPriceType.bfj4, S05OrderPriceType.bfj5, S05OrderPriceType.bfzy, S05OrderPriceType.dfzy,S05OrderPriceType.sjsl5, S05OrderPriceType.sjslcd};

        public TWAPPgVw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copied into DftSetting by InitGui, so it must be assigned before InitGui runs.
        /// </summary>
        public TradeMethodType TradeMethod { get; set; }
        public void InitGui(BTRStrategySetting setting)
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            foreach (var s in layoutControl1.Controls)
            {
                // Exact type comparison, so subclasses of these editor types are not restyled. The
                // checkboxes are ticked before any CheckedChanged handler is attached, so this
                // does not run Ck_CheckedChanged.
                if (s.GetType() == typeof(CheckEdit))
                {
                    ((CheckEdit)s).Checked = true;
                }
                if (s.GetType() == typeof(ComboBoxEdit))
                {
                    ((ComboBoxEdit)s).BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)s).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)s).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                if (s.GetType() == typeof(SpinEdit))
                {
                    ((SpinEdit)s).BackColor = AppConstantString.AppGridBackColor;
                }
                if (s.GetType() == typeof(TimeEdit))
                {
                    ((TimeEdit)s).BackColor = AppConstantString.AppGridBackColor;
                }
                if (s.GetType() == typeof(RadioGroup))
                {
                    ((RadioGroup)s).BackColor = AppConstantString.AppGridBackColor;
                }
            }
          

            // A null setting yields a fresh default; otherwise a copy is built through the copy
            // constructor before any editor changes it.
            if (setting == null)
            {
                DftSetting = new BTRStrategySetting();
                DftSetting.TradeMethod = this.TradeMethod;
                             
            }
            else
            {
                DftSetting = new BTRStrategySetting(setting);
                DftSetting.TradeMethod = this.TradeMethod;
            }

            // Handlers are attached only after the loop above, and the Tag value on each checkbox
            // selects which editors it enables.
            this.ck_ctrls = new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType,ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum };
            foreach (var item in ck_ctrls)
            {
                item.CheckedChanged += this.Ck_CheckedChanged;
            }

            // Attached before initGuiBySetting, so selection changes made while loading already
            // update visibility, ranges and labels.
            this.cbeTwapPriceType.SelectedIndexChanged += CbeTwapPriceType_SelectedIndexChanged;
            this.cmbTwapRadioType.SelectedIndexChanged += CmbTwapRadioType_SelectedIndexChanged;
            this.cmbTwapErroTryType.SelectedIndexChanged += CmbTwapErroTryType_SelectedIndexChanged;
            this.initGuiBySetting();
        }

        /// <summary>
        /// Index 0 means retry without limit and is stored as -1. Any other index restores a count
        /// of 1 only while the retry checkbox is ticked. The count item is shown only for a limited
        /// number of retries.
        /// </summary>
        private void CmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTwapErroTryType.SelectedIndex == 0)
            {
                this.spTWAPErroNum.Value = -1;
                this.spTWAPErroNum.Enabled = false;
            }
            else
            {
                if (ck_TWAP_ErrNum.Checked)
                {
                    this.spTWAPErroNum.Enabled = true;
                    this.spTWAPErroNum.Value = 1;
                }                
            }
            this.LcTwapErroTryTypeTip.Visibility = cmbTwapErroTryType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

        }

        /// <summary>
        /// Index 0 edits a percentage with fractional values; index 1 edits a whole number of
        /// ticks, and the unit label changes to match.
        /// </summary>
        private void CmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbTwapRadioType.SelectedIndex == 0)
            {
                this.lciTwapRadioTip.Text = "%";
                this.spTWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciTwapRadioTip.Text = "Tick";
                this.spTWAPRatio.Properties.IsFloatValue = false;

            }
        }

        /// <summary>
        /// Expects a valid selection, because it indexes suanfaPriceType directly. For the four
        /// price types rejected by RadioTypeShow the price-float row is hidden and the interval may
        /// go down to 3 seconds; for every other type the row is shown and the minimum is 10. The
        /// maximum is 600 in both cases.
        /// </summary>
        private void CbeTwapPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var priceType = (S05OrderPriceType)suanfaPriceType[this.cbeTwapPriceType.SelectedIndex];
            bool nFreShow = RadioTypeShow(priceType);
              
            if (nFreShow)
            {
                this.spinNTWAPFreq.Properties.MaxValue = 600;
                this.spinNTWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                this.spinNTWAPFreq.Properties.MaxValue = 600;
                this.spinNTWAPFreq.Properties.MinValue = 3;
            }

         var pir =  nFreShow ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            LciDFloat.Visibility = pir;
            lciTWAPRadioType.Visibility = pir;
            LciTWAPRadioTypePencet.Visibility = pir;
            lciTWAPRadioTypeCheckedit.Visibility = pir;

        }

        /// <summary>
        /// Rebuilds the price-type items as "index-description", replacing the items set in the
        /// designer, so combo positions follow suanfaPriceType.
        /// </summary>
        private void initGuiBySetting()
        {
            this.cbeTwapPriceType.Properties.BeginUpdate();
            this.cbeTwapPriceType.Properties.Items.Clear();
            for (var i = 0; i < this.suanfaPriceType.Length; i++)
            {
                this.cbeTwapPriceType.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(suanfaPriceType[i])));
            }
            this.cbeTwapPriceType.Properties.EndUpdate();
            // Stored times have their colons removed and are parsed as HHmmss; for example
            // "09:30:00" becomes "093000". An empty or null time falls back to the current time.
            this.timeNTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(DftSetting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
            this.timeNTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(DftSetting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
            this.spinNTWAPFreq.Value = this.DftSetting.OrderInsertFreq;

            // A price type missing from the array falls back to position 11, which is bfzy.
            int priceTypeIndex = DescriptionHelper.FindIndex(this.suanfaPriceType, (S05OrderPriceType)this.DftSetting.PriceType);
            if (priceTypeIndex < 0) priceTypeIndex = 11;

            this.cbeTwapPriceType.SelectedIndex = priceTypeIndex;
            // Any Priority other than 'a' or 'b' leaves the combo box at its current selection.
            switch (DftSetting.Priority)
            {
                case 'a':
                    this.cbVolumeType.SelectedIndex = 0;
                    break;
                case 'b':
                    this.cbVolumeType.SelectedIndex = 1;
                    break;
            }

            // A folat other than 1.0 selects percentage mode; for example folat 1.015 gives (1.015
            // - 1) * 100 = 1.5. Otherwise a nonzero PriceTick selects tick mode. When both are at
            // their neutral values, the designer defaults remain.
            if (!(DftSetting.folat == 1.0))
            {
                this.cmbTwapRadioType.SelectedIndex = 0;
                this.spTWAPRatio.Value = (decimal)Math.Round((DftSetting.folat - 1.0) * 100, 2);
            }
            else if (!(DftSetting.PriceTick == 0))
            {
                this.cmbTwapRadioType.SelectedIndex = 1;
                this.spTWAPRatio.Value = DftSetting.PriceTick;
            }

            // An iErrorNumber of -1 means unlimited retries; any other value is shown as a fixed
            // count.
            if (DftSetting.iErrorNumber == -1)
            {
                this.cmbTwapErroTryType.SelectedIndex = 0;

            }
            else
            {
                this.cmbTwapErroTryType.SelectedIndex =1;
                this.spTWAPErroNum.Value =DftSetting.iErrorNumber;
            }

        
        }


        /// <summary>
        /// Every checkbox in ck_ctrls needs a numeric Tag, because the Tag is parsed with
        /// int.Parse. Tag 7 also toggles txtPrice, and tags 33 and 40 each enable two editors.
        /// </summary>
        private void Ck_CheckedChanged(object sender, EventArgs e)
        {

            var thisCtrl = ((CheckEdit)sender);
            bool isChecked = thisCtrl.CheckState == System.Windows.Forms.CheckState.Checked;

            switch (int.Parse(thisCtrl.Tag.ToString()))
            {
                case 4:
                    this.timeNTWAPStart.Enabled = isChecked;
                    break;
                case 5:
                    this.timeNTWAPEnd.Enabled = isChecked;
                    break;
                case 6:
                    this.spinNTWAPFreq.Enabled = isChecked;
                    break;
                case 7:
                    this.cbeTwapPriceType.Enabled = isChecked;
                    this.txtPrice.Enabled = isChecked;
                    break;
                case 8:
                    this.cbVolumeType.Enabled = isChecked;
                    break;
                case 33:
                    this.cmbTwapErroTryType.Enabled = isChecked;
                    this.spTWAPErroNum.Enabled = isChecked;
                    break;
                case 40:
                    this.cmbTwapRadioType.Enabled = isChecked;
                    this.spTWAPRatio.Enabled = isChecked;
                    break;
            }
        }

        /// <summary>
        /// Is null after a failed CalcSetting, which callers can treat as failed validation.
        /// </summary>
        public BTRStrategySetting DftSetting { get; set; }

        /// <summary>
        /// Keeps the setting that was parked when validation failed, so the next CalcSetting call
        /// can take it back up.
        /// </summary>
        private BTRStrategySetting pendingSetting;

        /// <summary>
        /// Sets OrderType and VipType before validating, so those two values are also kept on the
        /// parked setting.
        /// </summary>
        public void CalcSetting()
        {
            if (this.DftSetting == null)
            {
                this.DftSetting = this.pendingSetting;
            }
            this.DftSetting.OrderType = 'a';
            this.DftSetting.VipType = 'S';
            int checkedCount = this.ck_ctrls.Count(x => x.Checked);
            if (checkedCount < this.ck_ctrls.Length)
            {
                // Parks the setting and clears DftSetting so the caller sees no result; the next
                // call restores it at the top of this method.
                XtraMessageBox.Show("请勾选全部设置参数。");
                this.pendingSetting = this.DftSetting;
                this.DftSetting = null;
                return;
            }
            // Times are written back without colons, in the same HHmmss form that initGuiBySetting
            // can read.
            this.DftSetting.StartTime = ((DateTime)this.timeNTWAPStart.EditValue).ToString("HHmmss");
            this.DftSetting.EndTime = ((DateTime)this.timeNTWAPEnd.EditValue).ToString("HHmmss");
            this.DftSetting.OrderInsertFreq = (int)this.spinNTWAPFreq.Value;
            // Stores the enum as a char, matching the char cast that initGuiBySetting uses when it
            // reads the value back.
            this.DftSetting.PriceType = (char)(S05OrderPriceType)this.suanfaPriceType[this.cbeTwapPriceType.SelectedIndex];
            switch (this.cbVolumeType.SelectedIndex)
            {
                case 0:
                    this.DftSetting.Priority = 'a';
                    break;
                case 1:
                    this.DftSetting.Priority = 'b';
                    break;
            }
            if (this.cmbTwapErroTryType.SelectedIndex == 0)
            {
                this.DftSetting.iErrorNumber = -1;
            }
            else
            {
                this.DftSetting.iErrorNumber = (int)this.spTWAPErroNum.Value;
            }

            // The two modes exclude each other: percentage 1.5 gives folat 1.015 with PriceTick 0,
            // while tick mode stores whole ticks with folat 1. This is the rule initGuiBySetting
            // uses to choose the mode when loading.
            if (this.cmbTwapRadioType.SelectedIndex == 0)
            {
                var floa = (double)this.spTWAPRatio.Value / 100;
                this.DftSetting.folat = 1 + floa;
                this.DftSetting.PriceTick = 0;
            }
            else
            {
                this.DftSetting.PriceTick = (int)this.spTWAPRatio.Value;
                this.DftSetting.folat = 1;
            }

        }

        /// <summary>
        /// Returns the current time as HHmmss for an empty or null value; otherwise it removes
        /// every separator, so "14:05:00" becomes "140500".
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            if (string.IsNullOrEmpty(time))
                return DateTime.Now.ToString("HHmmss");
            else
                return time.Replace(split, "");
        }

        /// <summary>
        /// Returns false only for bfzy, dfzy, sjsl5 and sjslcd; these are the price types whose
        /// float settings are hidden.
        /// </summary>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            switch (priceType)
            {
                case S05OrderPriceType.bfzy:
                case S05OrderPriceType.dfzy:
                case S05OrderPriceType.sjsl5:
                case S05OrderPriceType.sjslcd:
                    return false;
            }

            return true;
        }
    }
}
