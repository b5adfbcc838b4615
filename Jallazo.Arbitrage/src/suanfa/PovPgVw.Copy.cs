/*
 * Builds and reads a settings panel. InitGui styles the editors, creates DftSetting and fills the
 * editors from it, and CalcSetting writes the editor values back into DftSetting. Each value
 * editor is paired with a check box whose Tag, parsed in Ck_CheckedChanged, picks which editor to
 * enable. InitGui must run before CalcSetting, because CalcSetting writes into DftSetting without
 * a null check.
 */
#region Using Directives

using DevExpress.XtraEditors;
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System.Windows.Forms;

#endregion Using Directives

namespace Jallazo.Arbitrage.suanfa
{
    public partial class PovPgVw : XtraUserControl, IArbMethodView
    {
        public TradeMethodType TradeMethod { get; set; }
        public BTRStrategySetting DftSetting { set; get; }
        public PovPgVw()
        {
            InitializeComponent();
        }
        public void InitGui(BTRStrategySetting setting)
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            // Matching uses exact runtime types, so subclasses of these editors are skipped. The
            // check boxes are ticked here before initGuiBySetting attaches Ck_CheckedChanged, so
            // ticking them here does not run that handler.
            foreach (var item in layoutControl1.Controls)
            {
                if (item.GetType() == typeof(CheckEdit))
                {
                    ((CheckEdit)item).Checked = true;
                    continue;
                }
                if (item.GetType() == typeof(ComboBoxEdit))
                {
                    ((ComboBoxEdit)item).BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)item).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)item).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (item.GetType() == typeof(SpinEdit))
                {
                    ((SpinEdit)item).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (item.GetType() == typeof(TimeEdit))
                {
                    ((TimeEdit)item).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (item.GetType() == typeof(RadioGroup))
                {
                    ((RadioGroup)item).BackColor = AppConstantString.AppGridBackColor;
                }
            }

            // DftSetting is always a newly constructed object. Its TradeMethod is always
            // overwritten with this view's TradeMethod.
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
            initGuiBySetting();
        }

        public void CalcSetting()
        {
            // These fixed codes are written on every call, whichever boxes are ticked.
            DftSetting.PriceType = 'a';
            DftSetting.Priority = 'a';
            DftSetting.VipType = 'S';
            DftSetting.OrderType = 'c';
            // Each value is written only when its box is ticked; otherwise the field keeps what it
            // held when the editors were filled. The combo index is zero-based, so the first item
            // (index 0) becomes TriggerDepth 1.
            if (ck_POV_Depth.Checked)
            {
                DftSetting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
            }
            if (ck_POV_Radio.Checked)
            {
                // Converts percent to a fraction: 50 becomes 0.5.
                DftSetting.ExecutionRatio = (double)spinTPOVRatio.Value / 100.0;
            }
            if (ck_POV_Inter.Checked)
            {
                DftSetting.OrderInsertFreq = (int)spinTPOVFreq.Value;
            }
        }

        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            var check = (CheckEdit)sender;
            var isEnable = check.CheckState == CheckState.Checked ? true : false;
            // Tag must parse as an integer or int.Parse throws. Tags other than 1, 2 and 3 change
            // nothing.
            switch (int.Parse(check.Tag.ToString()))
            {
                case 1:
                    cmbTPOVDepth.Enabled = isEnable;
                    break;

                case 2:
                    spinTPOVRatio.Enabled = isEnable;
                    break;

                case 3:
                    spinTPOVFreq.Enabled = isEnable;
                    break;
            }
        }
        private void initGuiBySetting()
        {
            ck_POV_Depth.CheckedChanged += Ck_CheckedChanged;
            ck_POV_Inter.CheckedChanged += Ck_CheckedChanged;
            ck_POV_Radio.CheckedChanged += Ck_CheckedChanged;

            // This is the inverse of CalcSetting: TriggerDepth 3 selects index 2, and a zero or
            // negative depth falls back to index 0.
            int d = DftSetting.TriggerDepth - 1;
            if (d < 0) d = 0;
            cmbTPOVDepth.SelectedIndex = d;

            // A stored ratio of 0.25 shows as 25, and zero or negative shows as 100. An interval
            // of zero or less likewise shows as 30.
            double rt = DftSetting.ExecutionRatio * 100.0;
            if (rt <= 0)
                rt = 100;
            spinTPOVRatio.Value = (decimal)rt;
            spinTPOVFreq.Value = (DftSetting.OrderInsertFreq <= 0 ? 30 : (int)DftSetting.OrderInsertFreq);
            
        }
    }
}
