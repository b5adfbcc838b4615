/*
 * Shows the options of one BTRStrategySetting in a DevExpress layout and writes them back. The
 * caller sets TradeMethod and calls InitGui, which styles the editors and ticks every row check
 * box. InitGui then builds DftSetting from the given setting, attaches the event handlers and
 * loads the setting's values into the editors through initGuiBySetting. While the user edits, the
 * price-type handler shows or hides the offset row and sets the interval range, and the check-box
 * handler enables or disables each row's editors. CalcSetting then writes the editors back into
 * DftSetting. If a required box is unticked, it nulls DftSetting and parks the setting in
 * heldSetting until the next call.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Arbitrage.suanfa
{
    /// <summary>
    /// Edits one BTRStrategySetting. Every option row has a check box, and a save is refused unless
    /// all required boxes are ticked.
    /// </summary>
    public class TWAPAddPgVw : DevExpress.XtraEditors.XtraUserControl, IArbMethodView
    {
        /// <summary>
        /// InitGui copies this into DftSetting, so it must be set before InitGui runs.
        /// </summary>
        public TradeMethodType TradeMethod { get; set; }
        /// <summary>
        /// This is the setting being edited and the result the caller reads after CalcSetting. It
        /// is null while a save is refused.
        /// </summary>
        public BTRStrategySetting DftSetting { get; set; }

        /// <summary>
        /// The combo items are rebuilt from this array in the same order, so a combo index is an
        /// array index. Index 6, KICK_OWNER_ONE, is the fallback. Reordering the array changes
        /// which stored price type each index loads and saves.
        /// </summary>
        private readonly S05OrderPriceType[] suanfaPriceType = new S05OrderPriceType[]
           {
         S05OrderPriceType.KICK_COUNTER_ONE,
         S05OrderPriceType.KICK_COUNTER_TWO,
         S05OrderPriceType.KICK_COUNTER_THREE,
         S05OrderPriceType.KICK_COUNTER_FOUR,
         S05OrderPriceType.KICK_COUNTER_FIVE,
         S05OrderPriceType.KICK_FULL_AND_CANCEL,
         S05OrderPriceType.KICK_OWNER_ONE,
         S05OrderPriceType.KICK_OWNER_TWO,
         S05OrderPriceType.KICK_OWNER_THREE,
         S05OrderPriceType.KICK_OWNER_FOUR,
         S05OrderPriceType.KICK_OWNER_FIVE,
         S05OrderPriceType.LAST_PRICE,
         S05OrderPriceType.BEST_WITH_OWNER,
         S05OrderPriceType.BEST_WITH_COUNTER,
         S05OrderPriceType.PRICE_REVERT,
           };

        /// <summary>
        /// This only builds the controls. No setting is loaded and no handler is attached until
        /// InitGui runs.
        /// </summary>
        public TWAPAddPgVw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These are the check boxes that must all be ticked for a save. The field is null until
        /// InitGui fills it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit[] ck_ctrls = null;
        /// <summary>
        /// A refused save keeps the setting here so that the next CalcSetting call can resume with
        /// it.
        /// </summary>
        private BTRStrategySetting heldSetting = null;

        /// <summary>
        /// This must run before CalcSetting, since it builds ck_ctrls and DftSetting. Handlers are
        /// attached on every call.
        /// </summary>
        public void InitGui(BTRStrategySetting setting)
        {
            BackColor = AppConstantString.AppGridBackColor;
            foreach (var ctrl in layoutControl1.Controls)
            {
                // The test uses exact type equality, so an editor of a derived type is neither
                // ticked nor styled.
                if (ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    (ctrl as DevExpress.XtraEditors.CheckEdit).Checked = true;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit))
                {
                    (ctrl as DevExpress.XtraEditors.ComboBoxEdit).BackColor = AppConstantString.AppGridBackColor;
                    (ctrl as DevExpress.XtraEditors.ComboBoxEdit).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    (ctrl as DevExpress.XtraEditors.ComboBoxEdit).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    (ctrl as DevExpress.XtraEditors.SpinEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.TimeEdit))
                {
                    (ctrl as DevExpress.XtraEditors.TimeEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.RadioGroup))
                {
                    (ctrl as DevExpress.XtraEditors.RadioGroup).BackColor = AppConstantString.AppGridBackColor;
                }
            }
            // With no setting given, the editors load the defaults of a freshly constructed
            // BTRStrategySetting.
            if (setting == null)
            {
                DftSetting = new BTRStrategySetting();
                DftSetting.TradeMethod = TradeMethod;
            }
            else
            {
                // The editors load from, and save to, this new object rather than the passed one.
                DftSetting = new BTRStrategySetting(setting);
                // The view's TradeMethod always overrides the one in the passed setting.
                DftSetting.TradeMethod = TradeMethod;
            }
            // These eight boxes carry Tags 50 to 54, 56, 57 and 59. The run-volume box is not in
            // this list.
            ck_ctrls = new DevExpress.XtraEditors.CheckEdit[] 
            {ck_TWAPAdd_BeginTime,ck_TWAPAdd_EndTime,ck_TWAPAdd_Inter,ck_TWAPAdd_PriceType,ck_TWAPAdd_PriceFloatTick,
            ck_TWAPAdd_VolumeType,ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType};
            for (var x = 0; x < ck_ctrls.Length; x++)
            {
                ck_ctrls[x].CheckedChanged += Ck_CheckedChanged;
            }
            // The combo handlers are attached before initGuiBySetting, so the selections it makes
            // run them. This sets the offset row and the interval range to match the loaded price
            // type.
            cbTwapAddPriceType.SelectedIndexChanged += CbTwapAddPriceType_SelectedIndexChanged;
            cmbTwapAddRadioType.SelectedIndexChanged += CmbTwapAddRadioType_SelectedIndexChanged;
            initGuiBySetting();
        }

        private void CmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is a percentage and allows decimals. Index 1 is a whole number of ticks, and
            // the save step truncates it with an int cast.
            if (cmbTwapAddRadioType.SelectedIndex == 0)
            {
                lciTwapAddRadioTip.Text = "%";
                spTWAPAddRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapAddRadioTip.Text = "Tick";
                spTWAPAddRatio.Properties.IsFloatValue = false;
            }
        }

        private void CbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index maps straight into suanfaPriceType, so it must point inside the array.
            var priceType = (S05OrderPriceType)(suanfaPriceType[cbTwapAddPriceType.SelectedIndex]);
            if (RadioTypeShow(priceType))
            {
                // With an offset the interval may be 10 to 600 seconds; without one it may be 3 to
                // 600.
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 10;
                // Hiding the offset row also hides its check box. That box stays in ck_ctrls, so
                // it must still be ticked, as InitGui leaves it.
                layoutControlItem90.Visibility = lciTWAPAddRadioType.Visibility = LciTwapAddDFloat.Visibility = LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                spinTWAPAddFreq.Properties.MaxValue = 600;
                spinTWAPAddFreq.Properties.MinValue = 3;
                layoutControlItem90.Visibility = lciTWAPAddRadioType.Visibility = LciTwapAddDFloat.Visibility = LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void initGuiBySetting()
        {
            // Each item is labelled "index-description", so the number shown to the user is the
            // array index that is saved.
            cbTwapAddPriceType.Properties.BeginUpdate();
            cbTwapAddPriceType.Properties.Items.Clear();
            for (var i = 0; i < suanfaPriceType.Length; i++)
            {
                cbTwapAddPriceType.Properties.Items.Add(
                     string.Format("{0}-{1}", i,
                     DescriptionHelper.GetEnumFieldDescription(suanfaPriceType[i])));
            }
            cbTwapAddPriceType.Properties.EndUpdate();
            // Selecting 6 first fires the price-type handler even when the loaded index is also 6,
            // because selecting the same index again raises no change.
            cbTwapAddPriceType.SelectedIndex = 6;
            // ParseExact reads only a time of day. The save step's ToString("HHmmss") drops the
            // date part again.
            timeTWAPAddStart.EditValue = DateTime.ParseExact(GetStandTimeStr(DftSetting.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
            timeTWAPAddEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(DftSetting.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
            // The stored char is cast back to the enum, the reverse of the save step. A negative
            // index means the stored type is not in the array.
            var index = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)(DftSetting.PriceType));
            if (index < 0)
            {
                index = 6;
            }
            cbTwapAddPriceType.SelectedIndex = index;
            // This runs after the price type is selected, so the interval's minimum and maximum
            // for that type are already in place.
            spinTWAPAddFreq.Value = DftSetting.OrderInsertFreq;
            // A Priority other than 'a' or 'b' leaves the volume-type combo as it is.
            switch (DftSetting.Priority)
            {
                case 'a':
                    cbTwapAddVolumeType.SelectedIndex = 0;
                    break;
                case 'b':
                    cbTwapAddVolumeType.SelectedIndex = 1;
                    break;
            }
            // This is the inverse of the save step. folat 1.015 shows 1.5 %. When folat is 1 and
            // PriceTick is 0, both the mode combo and the value keep what they held.
            if (DftSetting.folat != 1)
            {
                cmbTwapAddRadioType.SelectedIndex = 0;
                // For example, folat 1.0025 gives 0.0025 * 100. Rounding to two places removes the
                // double error and shows 0.25.
                spTWAPAddRatio.Value = (decimal)Math.Round((DftSetting.folat - 1) * 100, 2);
            }
            else if (DftSetting.PriceTick != 0)
            {
                cmbTwapAddRadioType.SelectedIndex = 1;
                spTWAPAddRatio.Value = (decimal)DftSetting.PriceTick;
            }
            // Any FinalTrade other than 'b' selects index 1. This includes an unset char.
            cbeTwapAddLeftVolTradeType.SelectedIndex = (DftSetting.FinalTrade == 'b') ? 0 : 1;
        }

        /// <summary>
        /// Enables or disables the editors of the row whose check box changed. The row is chosen by
        /// the box's Tag.
        /// </summary>
        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            var ckBox = (sender as DevExpress.XtraEditors.CheckEdit);
            // An indeterminate box counts as unticked here.
            var chk = ckBox.CheckState == CheckState.Checked;
            // Each subscribed box carries a numeric Tag set in InitializeComponent. A box without
            // one would make int.Parse throw.
            var tag = int.Parse(ckBox.Tag.ToString());
            // A Tag not listed below, and Tags 55 and 58, change no editor.
            switch (tag)
            {
                default:
                    break;
                case 50:
                    timeTWAPAddStart.Enabled = chk;
                    break;
                case 51:
                    timeTWAPAddEnd.Enabled = chk;
                    break;
                case 52:
                    spinTWAPAddFreq.Enabled = chk;
                    break;
                case 53:
                    cbTwapAddPriceType.Enabled = chk;
                    break;
                case 54:
                    // The offset row has a single check box, which governs both the mode combo and
                    // the value editor.
                    cmbTwapAddRadioType.Enabled = chk;
                    spTWAPAddRatio.Enabled = chk;
                    break;
                case 55:
                    break;
                case 56:
                    cbTwapAddVolumeType.Enabled = chk;
                    break;
                case 57:
                    cbeTwapAddLeftVolTradeType.Enabled = chk;
                    break;
                case 58:
                    break;
                case 59:
                    // Ticking the auto-volume box also ticks the run-volume box, which keeps the
                    // two in step.
                    cbeTwapAddAutoVol.Enabled = spTWAPAddMinVol.Enabled = spTwapAddMaxVol.Enabled = ckTwapAddRunVol.Checked = chk;
                    break;
                case 60:
                    spTWAPAddMinVol.Enabled = spTwapAddMaxVol.Enabled = ck_TwapAddAutoVolType.Checked = chk;
                    break;
            }
        }

        /// <summary>
        /// Runs on save. The caller must read DftSetting afterwards, because a refusal leaves it
        /// null.
        /// </summary>
        public void CalcSetting()
        {
            // After a refused save, this restores the parked setting so a retry can write into it.
            if (DftSetting == null)
            {
                DftSetting = heldSetting;
            }
            // These two codes are written before the check. A refused save therefore still leaves
            // them on the parked setting.
            DftSetting.OrderType = 'a';
            DftSetting.VipType = 'S';
            // With the "指定" volume mode, the run-volume box joins the boxes that must be ticked.
            if (cbeTwapAddAutoVol.SelectedItem.ToString() == "指定")
            {
                // The longer list replaces ck_ctrls and is not reset here. Later calls also
                // require the run-volume box until InitGui rebuilds the list.
                ck_ctrls = new DevExpress.XtraEditors.CheckEdit[]{ck_TWAPAdd_BeginTime,ck_TWAPAdd_EndTime,ck_TWAPAdd_Inter,ck_TWAPAdd_PriceType,
            ck_TWAPAdd_PriceFloatTick,ck_TWAPAdd_VolumeType,ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType,ckTwapAddRunVol};
            }
            // Every listed box must be ticked. Otherwise DftSetting becomes null, which the caller
            // takes as a rejected save, and nothing below is written.
            if (ck_ctrls.Count(x => x.Checked) < ck_ctrls.Length)
            {
                MessageBox.Show("请勾选全部设置参数。");
                heldSetting = DftSetting;
                DftSetting = null;
                return;
            }
            // Times are stored as HHmmss with no separators. On load, GetStandTimeStr also accepts
            // them with colons.
            DftSetting.StartTime = ((DateTime)timeTWAPAddStart.EditValue).ToString("HHmmss");
            DftSetting.EndTime = ((DateTime)timeTWAPAddEnd.EditValue).ToString("HHmmss");
            // The interval editor takes whole numbers only, so this cast drops no fraction.
            DftSetting.OrderInsertFreq = (int)spinTWAPAddFreq.Value;
            // The stored price type is the enum value cast to a char.
            DftSetting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
            // Any other index, such as -1 with nothing selected, leaves Priority as it was.
            switch (cbTwapAddVolumeType.SelectedIndex)
            {
                case 0:
                    DftSetting.Priority = 'a';
                    break;
                case 1:
                    DftSetting.Priority = 'b';
                    break;
            }
            // Exactly one form of offset is stored. With 1.5 % the result is folat 1.015 and
            // PriceTick 0. With 3 ticks it is PriceTick 3 and folat 1. With no row shown it is
            // folat 1 and PriceTick 0.
            if (lciTWAPAddRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                if (cmbTwapAddRadioType.SelectedIndex == 0)
                {
                    // The spin value is converted to double before dividing, so 0.25 gives folat
                    // 1.0025.
                    var folat = (double)(spTWAPAddRatio.Value) / 100;
                    DftSetting.folat = 1 + folat;
                    DftSetting.PriceTick = 0;
                }
                else
                {
                    DftSetting.PriceTick = (int)spTWAPAddRatio.Value;
                    DftSetting.folat = 1;
                }
            }
            else
            {
                DftSetting.folat = 1;
                DftSetting.PriceTick = 0;
            }
            // The combo index is stored first. The branch below may replace it with 3.
            DftSetting.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
            if (ck_TWAPAdd_VolumeType.Checked && cbeTwapAddAutoVol.SelectedItem.ToString() == "指定")
            {
                DftSetting.MinVolume = (int)spTWAPAddMinVol.Value;
                DftSetting.MaxVolume = (int)spTwapAddMaxVol.Value;
                // 3 lies past the three auto-volume entries (0 to 2) and marks explicit per-order
                // min and max volumes.
                DftSetting.TwapAddAutoVolIndex = 3;
            }
            // This mirrors the load step: index 1 stores 'a' and index 0 stores 'b'. Keep both
            // mappings in step.
            DftSetting.FinalTrade = (cbeTwapAddLeftVolTradeType.SelectedIndex == 1) ? 'a' : 'b';
        }

        /// <summary>
        /// Null or empty input becomes the current time, so ParseExact never gets an empty string.
        /// Separators are stripped, so "09:30:00" becomes "093000". Anything else that is not
        /// HHmmss makes ParseExact throw.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            if (string.IsNullOrEmpty(time))
                return DateTime.Now.ToString("HHmmss");
            return time.Replace(split, "");
        }

        /// <summary>
        /// This relies on the enum's numeric order. Every value declared between BEST_WITH_OWNER
        /// and PRICE_REVERT counts, and so does LAST_PRICE. For these types no percentage or tick
        /// offset is shown or saved.
        /// </summary>
        private bool RadioTypeShow(Jallazo.Common.structs.S05OrderPriceType priceType)
        {
            if (priceType == Jallazo.Common.structs.S05OrderPriceType.LAST_PRICE ||
                (priceType >= Jallazo.Common.structs.S05OrderPriceType.BEST_WITH_OWNER &&
                priceType <= Jallazo.Common.structs.S05OrderPriceType.PRICE_REVERT))
            {
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the managed-dispose path releases components. The base class then disposes the
            // child controls, layoutControl1 among them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit ckTwapAddRunVol;
        private DevExpress.XtraEditors.SpinEdit spTwapAddMaxVol;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddMinVol;
        private DevExpress.XtraEditors.CheckEdit ck_TwapAddAutoVolType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddAutoVol;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddEnd;
        private DevExpress.XtraEditors.SpinEdit spinTWAPAddFreq;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapAddRadioType;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddRatio;
        private DevExpress.XtraEditors.LabelControl lciTwapAddRadioTip;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddLeftVolTradeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddVolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_PriceFloatTick;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAPAdd_FinalTrade;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPAddRadioType;
        private DevExpress.XtraLayout.LayoutControlItem LciTwapAddDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPAddRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunMinVol;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunMaxVol;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunVol;

        /// <summary>
        /// This builds the editors, layout items and Tags. Each row check box gets a string Tag
        /// from 50 to 60, which Ck_CheckedChanged parses. The min/max volume rows and the
        /// run-volume box start hidden, and initGuiBySetting replaces the price-type items listed
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            ckTwapAddRunVol = new DevExpress.XtraEditors.CheckEdit();
            spTwapAddMaxVol = new DevExpress.XtraEditors.SpinEdit();
            spTWAPAddMinVol = new DevExpress.XtraEditors.SpinEdit();
            ck_TwapAddAutoVolType = new DevExpress.XtraEditors.CheckEdit();
            cbeTwapAddAutoVol = new DevExpress.XtraEditors.ComboBoxEdit();
            timeTWAPAddStart = new DevExpress.XtraEditors.TimeEdit();
            timeTWAPAddEnd = new DevExpress.XtraEditors.TimeEdit();
            spinTWAPAddFreq = new DevExpress.XtraEditors.SpinEdit();
            cbTwapAddPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            cmbTwapAddRadioType = new DevExpress.XtraEditors.ComboBoxEdit();
            spTWAPAddRatio = new DevExpress.XtraEditors.SpinEdit();
            lciTwapAddRadioTip = new DevExpress.XtraEditors.LabelControl();
            cbeTwapAddLeftVolTradeType = new DevExpress.XtraEditors.ComboBoxEdit();
            cbTwapAddVolumeType = new DevExpress.XtraEditors.ComboBoxEdit();
            ck_TWAPAdd_BeginTime = new DevExpress.XtraEditors.CheckEdit();
            ck_TWAPAdd_EndTime = new DevExpress.XtraEditors.CheckEdit();
            ck_TWAPAdd_Inter = new DevExpress.XtraEditors.CheckEdit();
            ck_TWAPAdd_PriceType = new DevExpress.XtraEditors.CheckEdit();
            ck_TWAPAdd_PriceFloatTick = new DevExpress.XtraEditors.CheckEdit();
            ck_TWAPAdd_VolumeType = new DevExpress.XtraEditors.CheckEdit();
            ck_TWAPAdd_FinalTrade = new DevExpress.XtraEditors.CheckEdit();
            layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            lciTWAPAddRadioType = new DevExpress.XtraLayout.LayoutControlItem();
            LciTwapAddDFloat = new DevExpress.XtraLayout.LayoutControlItem();
            LciTWAPAddRadioTypePencet = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            lcTwapAddRunMinVol = new DevExpress.XtraLayout.LayoutControlItem();
            lcTwapAddRunMaxVol = new DevExpress.XtraLayout.LayoutControlItem();
            lcTwapAddRunVol = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ckTwapAddRunVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spTwapAddMaxVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spTWAPAddMinVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TwapAddAutoVolType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbeTwapAddAutoVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(timeTWAPAddStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(timeTWAPAddEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinTWAPAddFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTwapAddPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTwapAddRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spTWAPAddRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbeTwapAddLeftVolTradeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTwapAddVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_BeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_Inter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_PriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_PriceFloatTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_VolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_FinalTrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciTWAPAddRadioType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LciTwapAddDFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LciTWAPAddRadioTypePencet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcTwapAddRunMinVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcTwapAddRunMaxVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcTwapAddRunVol)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(ckTwapAddRunVol);
            layoutControl1.Controls.Add(spTwapAddMaxVol);
            layoutControl1.Controls.Add(spTWAPAddMinVol);
            layoutControl1.Controls.Add(ck_TwapAddAutoVolType);
            layoutControl1.Controls.Add(cbeTwapAddAutoVol);
            layoutControl1.Controls.Add(timeTWAPAddStart);
            layoutControl1.Controls.Add(timeTWAPAddEnd);
            layoutControl1.Controls.Add(spinTWAPAddFreq);
            layoutControl1.Controls.Add(cbTwapAddPriceType);
            layoutControl1.Controls.Add(cmbTwapAddRadioType);
            layoutControl1.Controls.Add(spTWAPAddRatio);
            layoutControl1.Controls.Add(lciTwapAddRadioTip);
            layoutControl1.Controls.Add(cbeTwapAddLeftVolTradeType);
            layoutControl1.Controls.Add(cbTwapAddVolumeType);
            layoutControl1.Controls.Add(ck_TWAPAdd_BeginTime);
            layoutControl1.Controls.Add(ck_TWAPAdd_EndTime);
            layoutControl1.Controls.Add(ck_TWAPAdd_Inter);
            layoutControl1.Controls.Add(ck_TWAPAdd_PriceType);
            layoutControl1.Controls.Add(ck_TWAPAdd_PriceFloatTick);
            layoutControl1.Controls.Add(ck_TWAPAdd_VolumeType);
            layoutControl1.Controls.Add(ck_TWAPAdd_FinalTrade);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup9;
            layoutControl1.Size = new System.Drawing.Size(480, 380);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl7";
            // 
            // ckTwapAddRunVol
            // 
            ckTwapAddRunVol.Location = new System.Drawing.Point(12, 220);
            ckTwapAddRunVol.Margin = new System.Windows.Forms.Padding(4);
            ckTwapAddRunVol.Name = "ckTwapAddRunVol";
            ckTwapAddRunVol.Properties.Caption = "";
            ckTwapAddRunVol.Size = new System.Drawing.Size(21, 21);
            ckTwapAddRunVol.StyleController = layoutControl1;
            ckTwapAddRunVol.TabIndex = 56;
            ckTwapAddRunVol.Tag = "60";
            // 
            // spTwapAddMaxVol
            // 
            spTwapAddMaxVol.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            spTwapAddMaxVol.Location = new System.Drawing.Point(376, 216);
            spTwapAddMaxVol.Margin = new System.Windows.Forms.Padding(4);
            spTwapAddMaxVol.Name = "spTwapAddMaxVol";
            spTwapAddMaxVol.Properties.Appearance.Options.UseTextOptions = true;
            spTwapAddMaxVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spTwapAddMaxVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spTwapAddMaxVol.Properties.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            spTwapAddMaxVol.Properties.Mask.EditMask = "N00";
            spTwapAddMaxVol.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            spTwapAddMaxVol.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spTwapAddMaxVol.Size = new System.Drawing.Size(92, 30);
            spTwapAddMaxVol.StyleController = layoutControl1;
            spTwapAddMaxVol.TabIndex = 55;
            // 
            // spTWAPAddMinVol
            // 
            spTWAPAddMinVol.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            spTWAPAddMinVol.Location = new System.Drawing.Point(186, 216);
            spTWAPAddMinVol.Margin = new System.Windows.Forms.Padding(4);
            spTWAPAddMinVol.Name = "spTWAPAddMinVol";
            spTWAPAddMinVol.Properties.Appearance.Options.UseTextOptions = true;
            spTWAPAddMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spTWAPAddMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spTWAPAddMinVol.Properties.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            spTWAPAddMinVol.Properties.Mask.EditMask = "N00";
            spTWAPAddMinVol.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            spTWAPAddMinVol.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spTWAPAddMinVol.Size = new System.Drawing.Size(75, 30);
            spTWAPAddMinVol.StyleController = layoutControl1;
            spTWAPAddMinVol.TabIndex = 54;
            // 
            // ck_TwapAddAutoVolType
            // 
            ck_TwapAddAutoVolType.Location = new System.Drawing.Point(12, 182);
            ck_TwapAddAutoVolType.Margin = new System.Windows.Forms.Padding(4);
            ck_TwapAddAutoVolType.Name = "ck_TwapAddAutoVolType";
            ck_TwapAddAutoVolType.Properties.Caption = "";
            ck_TwapAddAutoVolType.Size = new System.Drawing.Size(21, 21);
            ck_TwapAddAutoVolType.StyleController = layoutControl1;
            ck_TwapAddAutoVolType.TabIndex = 53;
            ck_TwapAddAutoVolType.Tag = "59";
            // 
            // cbeTwapAddAutoVol
            // 
            cbeTwapAddAutoVol.EditValue = "自动";
            cbeTwapAddAutoVol.Location = new System.Drawing.Point(148, 182);
            cbeTwapAddAutoVol.Margin = new System.Windows.Forms.Padding(4);
            cbeTwapAddAutoVol.Name = "cbeTwapAddAutoVol";
            cbeTwapAddAutoVol.Properties.Appearance.Options.UseTextOptions = true;
            cbeTwapAddAutoVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbeTwapAddAutoVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbeTwapAddAutoVol.Properties.Items.AddRange(new object[] {
            "自动",
            "低费用",
            "低冲击"});
            cbeTwapAddAutoVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeTwapAddAutoVol.Size = new System.Drawing.Size(320, 30);
            cbeTwapAddAutoVol.StyleController = layoutControl1;
            cbeTwapAddAutoVol.TabIndex = 52;
            // 
            // timeTWAPAddStart
            // 
            timeTWAPAddStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            timeTWAPAddStart.Location = new System.Drawing.Point(148, 12);
            timeTWAPAddStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            timeTWAPAddStart.Name = "timeTWAPAddStart";
            timeTWAPAddStart.Properties.Appearance.Options.UseTextOptions = true;
            timeTWAPAddStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            timeTWAPAddStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            timeTWAPAddStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            timeTWAPAddStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            timeTWAPAddStart.Size = new System.Drawing.Size(320, 30);
            timeTWAPAddStart.StyleController = layoutControl1;
            timeTWAPAddStart.TabIndex = 12;
            // 
            // timeTWAPAddEnd
            // 
            timeTWAPAddEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            timeTWAPAddEnd.Location = new System.Drawing.Point(148, 46);
            timeTWAPAddEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            timeTWAPAddEnd.Name = "timeTWAPAddEnd";
            timeTWAPAddEnd.Properties.Appearance.Options.UseTextOptions = true;
            timeTWAPAddEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            timeTWAPAddEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            timeTWAPAddEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            timeTWAPAddEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            timeTWAPAddEnd.Size = new System.Drawing.Size(320, 30);
            timeTWAPAddEnd.StyleController = layoutControl1;
            timeTWAPAddEnd.TabIndex = 13;
            // 
            // spinTWAPAddFreq
            // 
            spinTWAPAddFreq.EditValue = new decimal(new int[] { 30, 0, 0, 0 });
            spinTWAPAddFreq.Location = new System.Drawing.Point(148, 80);
            spinTWAPAddFreq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            spinTWAPAddFreq.Name = "spinTWAPAddFreq";
            spinTWAPAddFreq.Properties.Appearance.Options.UseTextOptions = true;
            spinTWAPAddFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spinTWAPAddFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinTWAPAddFreq.Properties.IsFloatValue = false;
            spinTWAPAddFreq.Properties.Mask.EditMask = "N00";
            spinTWAPAddFreq.Size = new System.Drawing.Size(320, 30);
            spinTWAPAddFreq.StyleController = layoutControl1;
            spinTWAPAddFreq.TabIndex = 14;
            // 
            // cbTwapAddPriceType
            // 
            cbTwapAddPriceType.EditValue = "本方价一";
            cbTwapAddPriceType.Location = new System.Drawing.Point(148, 114);
            cbTwapAddPriceType.Margin = new System.Windows.Forms.Padding(4);
            cbTwapAddPriceType.Name = "cbTwapAddPriceType";
            cbTwapAddPriceType.Properties.Appearance.Options.UseTextOptions = true;
            cbTwapAddPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbTwapAddPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbTwapAddPriceType.Properties.DropDownRows = 12;
            cbTwapAddPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五",
            "最优五档转撤销",
            "本方价一",
            "本方价二",
            "本方价三",
            "本方价四",
            "本方价五",
            "最新价",
            "本方最优",
            "对手方最优"});
            cbTwapAddPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbTwapAddPriceType.Size = new System.Drawing.Size(320, 30);
            cbTwapAddPriceType.StyleController = layoutControl1;
            cbTwapAddPriceType.TabIndex = 7;
            // 
            // cmbTwapAddRadioType
            // 
            cmbTwapAddRadioType.EditValue = "浮动";
            cmbTwapAddRadioType.Location = new System.Drawing.Point(186, 148);
            cmbTwapAddRadioType.Margin = new System.Windows.Forms.Padding(4);
            cmbTwapAddRadioType.Name = "cmbTwapAddRadioType";
            cmbTwapAddRadioType.Properties.Appearance.Options.UseTextOptions = true;
            cmbTwapAddRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbTwapAddRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbTwapAddRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            cmbTwapAddRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbTwapAddRadioType.Size = new System.Drawing.Size(99, 30);
            cmbTwapAddRadioType.StyleController = layoutControl1;
            cmbTwapAddRadioType.TabIndex = 35;
            // 
            // spTWAPAddRatio
            // 
            spTWAPAddRatio.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spTWAPAddRatio.Location = new System.Drawing.Point(289, 148);
            spTWAPAddRatio.Margin = new System.Windows.Forms.Padding(4);
            spTWAPAddRatio.Name = "spTWAPAddRatio";
            spTWAPAddRatio.Properties.Appearance.Options.UseTextOptions = true;
            spTWAPAddRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spTWAPAddRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spTWAPAddRatio.Size = new System.Drawing.Size(135, 30);
            spTWAPAddRatio.StyleController = layoutControl1;
            spTWAPAddRatio.TabIndex = 20;
            // 
            // lciTwapAddRadioTip
            // 
            lciTwapAddRadioTip.Location = new System.Drawing.Point(428, 152);
            lciTwapAddRadioTip.Margin = new System.Windows.Forms.Padding(4);
            lciTwapAddRadioTip.Name = "lciTwapAddRadioTip";
            lciTwapAddRadioTip.Size = new System.Drawing.Size(40, 22);
            lciTwapAddRadioTip.StyleController = layoutControl1;
            lciTwapAddRadioTip.TabIndex = 36;
            lciTwapAddRadioTip.Text = "Ticks";
            // 
            // cbeTwapAddLeftVolTradeType
            // 
            cbeTwapAddLeftVolTradeType.EditValue = " 全部成交";
            cbeTwapAddLeftVolTradeType.Location = new System.Drawing.Point(148, 284);
            cbeTwapAddLeftVolTradeType.Margin = new System.Windows.Forms.Padding(4);
            cbeTwapAddLeftVolTradeType.Name = "cbeTwapAddLeftVolTradeType";
            cbeTwapAddLeftVolTradeType.Properties.Appearance.Options.UseTextOptions = true;
            cbeTwapAddLeftVolTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbeTwapAddLeftVolTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbeTwapAddLeftVolTradeType.Properties.DropDownRows = 2;
            cbeTwapAddLeftVolTradeType.Properties.Items.AddRange(new object[] {
            " 全部成交",
            "忽略"});
            cbeTwapAddLeftVolTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeTwapAddLeftVolTradeType.Size = new System.Drawing.Size(320, 30);
            cbeTwapAddLeftVolTradeType.StyleController = layoutControl1;
            cbeTwapAddLeftVolTradeType.TabIndex = 39;
            // 
            // cbTwapAddVolumeType
            // 
            cbTwapAddVolumeType.EditValue = "全部成交";
            cbTwapAddVolumeType.Location = new System.Drawing.Point(148, 250);
            cbTwapAddVolumeType.Margin = new System.Windows.Forms.Padding(4);
            cbTwapAddVolumeType.Name = "cbTwapAddVolumeType";
            cbTwapAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            cbTwapAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbTwapAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbTwapAddVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            cbTwapAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbTwapAddVolumeType.Size = new System.Drawing.Size(320, 30);
            cbTwapAddVolumeType.StyleController = layoutControl1;
            cbTwapAddVolumeType.TabIndex = 21;
            // 
            // ck_TWAPAdd_BeginTime
            // 
            ck_TWAPAdd_BeginTime.Location = new System.Drawing.Point(12, 12);
            ck_TWAPAdd_BeginTime.Margin = new System.Windows.Forms.Padding(4);
            ck_TWAPAdd_BeginTime.Name = "ck_TWAPAdd_BeginTime";
            ck_TWAPAdd_BeginTime.Properties.Caption = "";
            ck_TWAPAdd_BeginTime.Size = new System.Drawing.Size(21, 21);
            ck_TWAPAdd_BeginTime.StyleController = layoutControl1;
            ck_TWAPAdd_BeginTime.TabIndex = 41;
            ck_TWAPAdd_BeginTime.Tag = "50";
            // 
            // ck_TWAPAdd_EndTime
            // 
            ck_TWAPAdd_EndTime.Location = new System.Drawing.Point(12, 46);
            ck_TWAPAdd_EndTime.Margin = new System.Windows.Forms.Padding(4);
            ck_TWAPAdd_EndTime.Name = "ck_TWAPAdd_EndTime";
            ck_TWAPAdd_EndTime.Properties.Caption = "";
            ck_TWAPAdd_EndTime.Size = new System.Drawing.Size(21, 21);
            ck_TWAPAdd_EndTime.StyleController = layoutControl1;
            ck_TWAPAdd_EndTime.TabIndex = 42;
            ck_TWAPAdd_EndTime.Tag = "51";
            // 
            // ck_TWAPAdd_Inter
            // 
            ck_TWAPAdd_Inter.Location = new System.Drawing.Point(12, 80);
            ck_TWAPAdd_Inter.Margin = new System.Windows.Forms.Padding(4);
            ck_TWAPAdd_Inter.Name = "ck_TWAPAdd_Inter";
            ck_TWAPAdd_Inter.Properties.Caption = "";
            ck_TWAPAdd_Inter.Size = new System.Drawing.Size(21, 21);
            ck_TWAPAdd_Inter.StyleController = layoutControl1;
            ck_TWAPAdd_Inter.TabIndex = 43;
            ck_TWAPAdd_Inter.Tag = "52";
            // 
            // ck_TWAPAdd_PriceType
            // 
            ck_TWAPAdd_PriceType.Location = new System.Drawing.Point(12, 114);
            ck_TWAPAdd_PriceType.Margin = new System.Windows.Forms.Padding(4);
            ck_TWAPAdd_PriceType.Name = "ck_TWAPAdd_PriceType";
            ck_TWAPAdd_PriceType.Properties.Caption = "";
            ck_TWAPAdd_PriceType.Size = new System.Drawing.Size(21, 21);
            ck_TWAPAdd_PriceType.StyleController = layoutControl1;
            ck_TWAPAdd_PriceType.TabIndex = 44;
            ck_TWAPAdd_PriceType.Tag = "53";
            // 
            // ck_TWAPAdd_PriceFloatTick
            // 
            ck_TWAPAdd_PriceFloatTick.Location = new System.Drawing.Point(12, 148);
            ck_TWAPAdd_PriceFloatTick.Margin = new System.Windows.Forms.Padding(4);
            ck_TWAPAdd_PriceFloatTick.Name = "ck_TWAPAdd_PriceFloatTick";
            ck_TWAPAdd_PriceFloatTick.Properties.Caption = "";
            ck_TWAPAdd_PriceFloatTick.Size = new System.Drawing.Size(21, 21);
            ck_TWAPAdd_PriceFloatTick.StyleController = layoutControl1;
            ck_TWAPAdd_PriceFloatTick.TabIndex = 45;
            ck_TWAPAdd_PriceFloatTick.Tag = "54";
            // 
            // ck_TWAPAdd_VolumeType
            // 
            ck_TWAPAdd_VolumeType.Location = new System.Drawing.Point(12, 250);
            ck_TWAPAdd_VolumeType.Margin = new System.Windows.Forms.Padding(4);
            ck_TWAPAdd_VolumeType.Name = "ck_TWAPAdd_VolumeType";
            ck_TWAPAdd_VolumeType.Properties.Caption = "";
            ck_TWAPAdd_VolumeType.Size = new System.Drawing.Size(21, 21);
            ck_TWAPAdd_VolumeType.StyleController = layoutControl1;
            ck_TWAPAdd_VolumeType.TabIndex = 50;
            ck_TWAPAdd_VolumeType.Tag = "56";
            // 
            // ck_TWAPAdd_FinalTrade
            // 
            ck_TWAPAdd_FinalTrade.Location = new System.Drawing.Point(12, 284);
            ck_TWAPAdd_FinalTrade.Margin = new System.Windows.Forms.Padding(4);
            ck_TWAPAdd_FinalTrade.Name = "ck_TWAPAdd_FinalTrade";
            ck_TWAPAdd_FinalTrade.Properties.Caption = "";
            ck_TWAPAdd_FinalTrade.Size = new System.Drawing.Size(21, 21);
            ck_TWAPAdd_FinalTrade.StyleController = layoutControl1;
            ck_TWAPAdd_FinalTrade.TabIndex = 51;
            ck_TWAPAdd_FinalTrade.Tag = "57";
            // 
            // layoutControlGroup9
            // 
            layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup9.GroupBordersVisible = false;
            layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem68,
            layoutControlItem79,
            layoutControlItem80,
            layoutControlItem83,
            lciTWAPAddRadioType,
            LciTwapAddDFloat,
            LciTWAPAddRadioTypePencet,
            layoutControlItem84,
            layoutControlItem85,
            emptySpaceItem12,
            layoutControlItem86,
            layoutControlItem87,
            layoutControlItem88,
            layoutControlItem89,
            layoutControlItem90,
            layoutControlItem92,
            layoutControlItem93,
            layoutControlItem91,
            layoutControlItem94,
            lcTwapAddRunMinVol,
            lcTwapAddRunMaxVol,
            lcTwapAddRunVol});
            layoutControlGroup9.Name = "layoutControlGroup9";
            layoutControlGroup9.Size = new System.Drawing.Size(480, 380);
            layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            layoutControlItem68.Control = timeTWAPAddStart;
            layoutControlItem68.CustomizationFormText = "开始时间";
            layoutControlItem68.Location = new System.Drawing.Point(25, 0);
            layoutControlItem68.Name = "layoutControlItem68";
            layoutControlItem68.Size = new System.Drawing.Size(435, 34);
            layoutControlItem68.Text = "开始时间";
            layoutControlItem68.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem79
            // 
            layoutControlItem79.Control = timeTWAPAddEnd;
            layoutControlItem79.CustomizationFormText = "结束时间";
            layoutControlItem79.Location = new System.Drawing.Point(25, 34);
            layoutControlItem79.Name = "layoutControlItem79";
            layoutControlItem79.Size = new System.Drawing.Size(435, 34);
            layoutControlItem79.Text = "结束时间";
            layoutControlItem79.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem80
            // 
            layoutControlItem80.Control = spinTWAPAddFreq;
            layoutControlItem80.CustomizationFormText = "下单间隔(秒)";
            layoutControlItem80.Location = new System.Drawing.Point(25, 68);
            layoutControlItem80.Name = "layoutControlItem80";
            layoutControlItem80.Size = new System.Drawing.Size(435, 34);
            layoutControlItem80.Text = "下单间隔(秒)";
            layoutControlItem80.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem83
            // 
            layoutControlItem83.Control = cbTwapAddPriceType;
            layoutControlItem83.CustomizationFormText = "价格类型";
            layoutControlItem83.Location = new System.Drawing.Point(25, 102);
            layoutControlItem83.Name = "layoutControlItem83";
            layoutControlItem83.Size = new System.Drawing.Size(435, 34);
            layoutControlItem83.Text = "价格类型";
            layoutControlItem83.TextSize = new System.Drawing.Size(108, 22);
            // 
            // lciTWAPAddRadioType
            // 
            lciTWAPAddRadioType.Control = cmbTwapAddRadioType;
            lciTWAPAddRadioType.CustomizationFormText = "价格浮动类型";
            lciTWAPAddRadioType.Location = new System.Drawing.Point(25, 136);
            lciTWAPAddRadioType.Name = "lciTWAPAddRadioType";
            lciTWAPAddRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 2, 2, 2);
            lciTWAPAddRadioType.Size = new System.Drawing.Size(252, 34);
            lciTWAPAddRadioType.Text = "价格浮动类型";
            lciTWAPAddRadioType.TextSize = new System.Drawing.Size(108, 22);
            // 
            // LciTwapAddDFloat
            // 
            LciTwapAddDFloat.Control = spTWAPAddRatio;
            LciTwapAddDFloat.CustomizationFormText = "价格浮动比例(%)";
            LciTwapAddDFloat.Location = new System.Drawing.Point(277, 136);
            LciTwapAddDFloat.Name = "LciTwapAddDFloat";
            LciTwapAddDFloat.Size = new System.Drawing.Size(139, 34);
            LciTwapAddDFloat.Text = "价格浮动比例(%)";
            LciTwapAddDFloat.TextSize = new System.Drawing.Size(0, 0);
            LciTwapAddDFloat.TextVisible = false;
            // 
            // LciTWAPAddRadioTypePencet
            // 
            LciTWAPAddRadioTypePencet.Control = lciTwapAddRadioTip;
            LciTWAPAddRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            LciTWAPAddRadioTypePencet.CustomizationFormText = "LciTWAPRadioTypePencet";
            LciTWAPAddRadioTypePencet.Location = new System.Drawing.Point(416, 136);
            LciTWAPAddRadioTypePencet.Name = "LciTWAPAddRadioTypePencet";
            LciTWAPAddRadioTypePencet.Size = new System.Drawing.Size(44, 34);
            LciTWAPAddRadioTypePencet.Text = "LciTWAPRadioTypePencet";
            LciTWAPAddRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            LciTWAPAddRadioTypePencet.TextVisible = false;
            LciTWAPAddRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // layoutControlItem84
            // 
            layoutControlItem84.Control = cbeTwapAddLeftVolTradeType;
            layoutControlItem84.CustomizationFormText = "尾单处理";
            layoutControlItem84.Location = new System.Drawing.Point(25, 272);
            layoutControlItem84.Name = "layoutControlItem84";
            layoutControlItem84.Size = new System.Drawing.Size(435, 34);
            layoutControlItem84.Text = "尾单处理";
            layoutControlItem84.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem85
            // 
            layoutControlItem85.Control = cbTwapAddVolumeType;
            layoutControlItem85.CustomizationFormText = "目标量设置";
            layoutControlItem85.Location = new System.Drawing.Point(25, 238);
            layoutControlItem85.Name = "layoutControlItem85";
            layoutControlItem85.Size = new System.Drawing.Size(435, 34);
            layoutControlItem85.Text = "暂停后运行";
            layoutControlItem85.TextSize = new System.Drawing.Size(108, 22);
            // 
            // emptySpaceItem12
            // 
            emptySpaceItem12.AllowHotTrack = false;
            emptySpaceItem12.CustomizationFormText = "emptySpaceItem6";
            emptySpaceItem12.Location = new System.Drawing.Point(0, 306);
            emptySpaceItem12.Name = "emptySpaceItem12";
            emptySpaceItem12.Size = new System.Drawing.Size(460, 54);
            emptySpaceItem12.Text = "emptySpaceItem6";
            emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem86
            // 
            layoutControlItem86.Control = ck_TWAPAdd_BeginTime;
            layoutControlItem86.CustomizationFormText = "layoutControlItem38";
            layoutControlItem86.Location = new System.Drawing.Point(0, 0);
            layoutControlItem86.Name = "layoutControlItem86";
            layoutControlItem86.Size = new System.Drawing.Size(25, 34);
            layoutControlItem86.Text = "layoutControlItem38";
            layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem86.TextVisible = false;
            // 
            // layoutControlItem87
            // 
            layoutControlItem87.Control = ck_TWAPAdd_EndTime;
            layoutControlItem87.CustomizationFormText = "layoutControlItem39";
            layoutControlItem87.Location = new System.Drawing.Point(0, 34);
            layoutControlItem87.Name = "layoutControlItem87";
            layoutControlItem87.Size = new System.Drawing.Size(25, 34);
            layoutControlItem87.Text = "layoutControlItem39";
            layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem88
            // 
            layoutControlItem88.Control = ck_TWAPAdd_Inter;
            layoutControlItem88.CustomizationFormText = "layoutControlItem42";
            layoutControlItem88.Location = new System.Drawing.Point(0, 68);
            layoutControlItem88.Name = "layoutControlItem88";
            layoutControlItem88.Size = new System.Drawing.Size(25, 34);
            layoutControlItem88.Text = "layoutControlItem42";
            layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem88.TextVisible = false;
            // 
            // layoutControlItem89
            // 
            layoutControlItem89.Control = ck_TWAPAdd_PriceType;
            layoutControlItem89.CustomizationFormText = "layoutControlItem43";
            layoutControlItem89.Location = new System.Drawing.Point(0, 102);
            layoutControlItem89.Name = "layoutControlItem89";
            layoutControlItem89.Size = new System.Drawing.Size(25, 34);
            layoutControlItem89.Text = "layoutControlItem43";
            layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem89.TextVisible = false;
            // 
            // layoutControlItem90
            // 
            layoutControlItem90.Control = ck_TWAPAdd_PriceFloatTick;
            layoutControlItem90.CustomizationFormText = "layoutControlItem44";
            layoutControlItem90.Location = new System.Drawing.Point(0, 136);
            layoutControlItem90.Name = "layoutControlItem90";
            layoutControlItem90.Size = new System.Drawing.Size(25, 34);
            layoutControlItem90.Text = "layoutControlItem44";
            layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem90.TextVisible = false;
            // 
            // layoutControlItem92
            // 
            layoutControlItem92.Control = ck_TWAPAdd_VolumeType;
            layoutControlItem92.CustomizationFormText = "layoutControlItem49";
            layoutControlItem92.Location = new System.Drawing.Point(0, 238);
            layoutControlItem92.Name = "layoutControlItem92";
            layoutControlItem92.Size = new System.Drawing.Size(25, 34);
            layoutControlItem92.Text = "layoutControlItem49";
            layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem92.TextVisible = false;
            // 
            // layoutControlItem93
            // 
            layoutControlItem93.Control = ck_TWAPAdd_FinalTrade;
            layoutControlItem93.CustomizationFormText = "layoutControlItem51";
            layoutControlItem93.Location = new System.Drawing.Point(0, 272);
            layoutControlItem93.Name = "layoutControlItem93";
            layoutControlItem93.Size = new System.Drawing.Size(25, 34);
            layoutControlItem93.Text = "layoutControlItem51";
            layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem93.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            layoutControlItem91.Control = cbeTwapAddAutoVol;
            layoutControlItem91.Location = new System.Drawing.Point(25, 170);
            layoutControlItem91.Name = "layoutControlItem91";
            layoutControlItem91.Size = new System.Drawing.Size(435, 34);
            layoutControlItem91.Text = "数量计算";
            layoutControlItem91.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem94
            // 
            layoutControlItem94.Control = ck_TwapAddAutoVolType;
            layoutControlItem94.Location = new System.Drawing.Point(0, 170);
            layoutControlItem94.Name = "layoutControlItem94";
            layoutControlItem94.Size = new System.Drawing.Size(25, 34);
            layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem94.TextVisible = false;
            // 
            // lcTwapAddRunMinVol
            // 
            lcTwapAddRunMinVol.Control = spTWAPAddMinVol;
            lcTwapAddRunMinVol.Location = new System.Drawing.Point(25, 204);
            lcTwapAddRunMinVol.Name = "lcTwapAddRunMinVol";
            lcTwapAddRunMinVol.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 2, 2, 2);
            lcTwapAddRunMinVol.Size = new System.Drawing.Size(228, 34);
            lcTwapAddRunMinVol.Text = "单笔最小数量";
            lcTwapAddRunMinVol.TextSize = new System.Drawing.Size(108, 22);
            lcTwapAddRunMinVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddRunMaxVol
            // 
            lcTwapAddRunMaxVol.Control = spTwapAddMaxVol;
            lcTwapAddRunMaxVol.Location = new System.Drawing.Point(253, 204);
            lcTwapAddRunMaxVol.Name = "lcTwapAddRunMaxVol";
            lcTwapAddRunMaxVol.Size = new System.Drawing.Size(207, 34);
            lcTwapAddRunMaxVol.Text = "单笔最大数量";
            lcTwapAddRunMaxVol.TextSize = new System.Drawing.Size(108, 22);
            lcTwapAddRunMaxVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddRunVol
            // 
            lcTwapAddRunVol.Control = ckTwapAddRunVol;
            lcTwapAddRunVol.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            lcTwapAddRunVol.Location = new System.Drawing.Point(0, 204);
            lcTwapAddRunVol.Name = "lcTwapAddRunVol";
            lcTwapAddRunVol.Size = new System.Drawing.Size(25, 34);
            lcTwapAddRunVol.TextSize = new System.Drawing.Size(0, 0);
            lcTwapAddRunVol.TextVisible = false;
            lcTwapAddRunVol.TrimClientAreaToControl = false;
            lcTwapAddRunVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TWAPAddPgVw
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "TWAPAddPgVw";
            Size = new System.Drawing.Size(480, 380);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ckTwapAddRunVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spTwapAddMaxVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spTWAPAddMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TwapAddAutoVolType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbeTwapAddAutoVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(timeTWAPAddStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(timeTWAPAddEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinTWAPAddFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTwapAddPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTwapAddRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spTWAPAddRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbeTwapAddLeftVolTradeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTwapAddVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_PriceFloatTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_VolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_TWAPAdd_FinalTrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciTWAPAddRadioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LciTwapAddDFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LciTWAPAddRadioTypePencet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcTwapAddRunMinVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcTwapAddRunMaxVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcTwapAddRunVol)).EndInit();
            ResumeLayout(false);
        }
    }
}
