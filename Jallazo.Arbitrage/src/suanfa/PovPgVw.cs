/*
 * Edits a BTRStrategySetting through a depth combo, a ratio spin and an interval spin, each paired
 * with a checkbox. InitGui applies colours, checks the boxes, builds DftSetting from the passed
 * setting (or a new one), wires the checkbox handlers and loads DftSetting into the editors.
 * CalcSetting later writes the editors back into the same DftSetting. InitGui must run before
 * CalcSetting, since DftSetting is only assigned there.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Windows.Forms;

namespace Jallazo.Arbitrage.suanfa
{
    public partial class PovPgVw : XtraUserControl
        , Common.Mvp.IArbMethodView
    {
        public PovPgVw()
        {
            InitializeComponent();
        }

        public TradeMethodType TradeMethod { get; set; }
        public BTRStrategySetting DftSetting { get; set; }

        public void InitGui(BTRStrategySetting setting)
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            foreach (Control con in layoutControl1.Controls)
            {
                // Exact type comparison, so subclasses of these editors match no branch;
                // checkEdit14 is also a CheckEdit and gets checked here.
                if (con.GetType() == typeof(CheckEdit))
                {
                    ((CheckEdit)con).Checked = true;
                }
                else if (con.GetType() == typeof(ComboBoxEdit))
                {
                    ((ComboBoxEdit)con).BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)con).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)con).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (con.GetType() == typeof(SpinEdit))
                {
                    ((SpinEdit)con).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (con.GetType() == typeof(TimeEdit))
                {
                    ((TimeEdit)con).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (con.GetType() == typeof(RadioGroup))
                {
                    ((RadioGroup)con).BackColor = AppConstantString.AppGridBackColor;
                }
            }

            if (setting == null)
            {
                DftSetting = new BTRStrategySetting();
                // Both branches overwrite TradeMethod, so the property must be set before InitGui
                // is called.
                DftSetting.TradeMethod = TradeMethod;
            }
            else
            {
                DftSetting = new BTRStrategySetting(setting);
                DftSetting.TradeMethod = TradeMethod;
            }

            // Handlers are attached after the loop, so the Checked assignments above do not raise
            // them.
            ck_POV_Depth.CheckedChanged += Ck_CheckedChanged;
            ck_POV_Inter.CheckedChanged += Ck_CheckedChanged;
            ck_POV_Radio.CheckedChanged += Ck_CheckedChanged;

            initGuiBySetting();
        }

        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ck = ((CheckEdit)sender);
            bool check = ck.CheckState == CheckState.Checked ? true : false;

            // Tags 1, 2 and 3 map to depth, ratio and interval; checkEdit14's tag matches no case
            // and is never wired. int.Parse throws if a Tag is missing or not numeric.
            int r = int.Parse(ck.Tag.ToString());
            switch (r)
            {
                case 1:
                    cmbTPOVDepth.Enabled = check;
                    break;
                case 2:
                    spinTPOVRatio.Enabled = check;
                    break;
                case 3:
                    spinTPOVFreq.Enabled = check;
                    break;
            }
        }

        private void initGuiBySetting()
        {
            // TriggerDepth is 1-based and the combo index 0-based: depth 3 selects index 2, and
            // zero or negative depths fall back to index 0.
            int v = DftSetting.TriggerDepth - 1;
            if (v < 0)
            {
                v = 0;
            }
            cmbTPOVDepth.SelectedIndex = v;

            // ExecutionRatio is held as a fraction, so 0.5 shows as 50; zero or negative shows
            // 100.
            double vr = DftSetting.ExecutionRatio * 100;
            if (vr <= 0)
            {
                vr = 100;
            }
            spinTPOVRatio.Value = (decimal)vr;

            spinTPOVFreq.Value = (DftSetting.OrderInsertFreq <= 0) ? 30 : DftSetting.OrderInsertFreq;
        }

        public void CalcSetting()
        {
            // These fixed codes are written on every call, whatever the checkboxes say.
            DftSetting.PriceType = 'a';
            DftSetting.Priority = 'a';
            DftSetting.VipType = 'S';
            DftSetting.OrderType = 'c';

            // An unchecked box leaves its field holding the value loaded in InitGui.
            if (ck_POV_Depth.Checked)
            {
                DftSetting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
            }

            if (ck_POV_Radio.Checked)
            {
                // Reverses the display scaling: 50 is stored as 0.5.
                DftSetting.ExecutionRatio = (double)spinTPOVRatio.Value / 100;
            }

            if (ck_POV_Inter.Checked)
            {
                DftSetting.OrderInsertFreq = (int)spinTPOVFreq.Value;
            }
        }
    }
}
