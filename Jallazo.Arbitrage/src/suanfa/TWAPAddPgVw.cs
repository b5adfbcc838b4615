/*
 * Edits one order schedule on a WinForms page of DevExpress editors: start and end time, order
 * interval, price type and price offset, volume mode, and leftover handling, with a tick box
 * beside each row. InitGui copies the incoming BTRStrategySetting into DftSetting, ticks every
 * box, attaches the handlers and then has initGuiBySetting push DftSetting into the editors.
 * CalcSetting later reads the editors back into the same object. The price-type handler decides
 * whether the offset row is shown, and CalcSetting uses that row's visibility to decide which
 * offset it saves. InitGui must run before CalcSetting, because ck_ctrls and DftSetting are only
 * filled there.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;

namespace Jallazo.Arbitrage.suanfa
{
    /// <summary>
    /// All event wiring happens in InitGui rather than in the designer, so a page on which InitGui
    /// never runs has no handlers at all.
    /// </summary>
    public class TWAPAddPgVw : DevExpress.XtraEditors.XtraUserControl, IArbMethodView
    {
        /// <summary>
        /// Only InitGui stamps this value onto DftSetting, so a later change does not reach the
        /// setting until InitGui runs again.
        /// </summary>
        public TradeMethodType TradeMethod { get; set; }
        /// <summary>
        /// Public and settable. The working object that initGuiBySetting reads and CalcSetting
        /// writes; CalcSetting refills a null here from heldSetting before it writes anything.
        /// </summary>
        public BTRStrategySetting DftSetting { get; set; }

        /// <summary>
        /// These are the tick boxes that must all be checked for CalcSetting to accept the page.
        /// InitGui fills the array with eight boxes and attaches Ck_CheckedChanged to them.
        /// CalcSetting may replace it with a nine-box array, and that replacement stays in place
        /// for later calls.
        /// </summary>
        private CheckEdit[] ck_ctrls;
        /// <summary>
        /// Keeps the object that CalcSetting took out of DftSetting on rejection, so the next call
        /// resumes with it. Values already written to it, such as OrderType, are kept.
        /// </summary>
        private BTRStrategySetting heldSetting;
        /// <summary>
        /// One combo item per entry. Index 6 (opB2S5th) is the fallback selection. The last four
        /// entries, items 11 to 14, are the ones RadioTypeShow treats as offset-free, so choosing
        /// them hides the offset row.
        /// </summary>
        private Enum[] suanfaPriceType =
        {
            S05OrderPriceType.opVIP,  //vip价 
            S05OrderPriceType.opOppVIP, //对手vip
            S05OrderPriceType.opPurQueueP, //排队价一
            S05OrderPriceType.opLastP,//最新价
            S05OrderPriceType.opSaleQueueP, //排队价二
            S05OrderPriceType.opS2B1st,//卖一对手价
            S05OrderPriceType.opB2S5th, //对手价五
            S05OrderPriceType.opB2S4th,//对手价四
            S05OrderPriceType.opB2S3rd, //对手价三
            S05OrderPriceType.opB2S2nd, //对手价二

            S05OrderPriceType.opB2S1st,//对手价一
            S05OrderPriceType.opOppOpt,//对手方最优
            S05OrderPriceType.opOneCancelOther,//最优五档转撤销
            S05OrderPriceType.opPurOpt,//本方最优
            S05OrderPriceType.opPurImmediate//立即成交剩余转撤销
        };

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Box with Tag 60 whose layout item the designer hides. Ck_CheckedChanged keeps it equal
        /// to the volume-mode box, and CalcSetting counts it only when the specified-volume choice
        /// is picked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckTwapAddRunVol;
        /// <summary>
        /// The per-order size limits range from 1 to 1,000,000 in steps of 100 and both start at
        /// 100. The designer hides their layout items, and CalcSetting reads them only for the
        /// specified-volume choice.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spTwapAddMaxVol;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddMinVol;
        private DevExpress.XtraEditors.CheckEdit ck_TwapAddAutoVolType;
        /// <summary>
        /// Volume mode. Its SelectedIndex is saved as TwapAddAutoVolIndex, and CalcSetting compares
        /// its item text with the specified-volume choice.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddAutoVol;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddStart;
        private DevExpress.XtraEditors.TimeEdit timeTWAPAddEnd;
        private DevExpress.XtraEditors.SpinEdit spinTWAPAddFreq;
        /// <summary>
        /// Its designer items are cleared and rebuilt from suanfaPriceType in initGuiBySetting.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbTwapAddPriceType;
        /// <summary>
        /// Offset kind: index 0 is a percent offset, index 1 is a tick offset.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapAddRadioType;
        private DevExpress.XtraEditors.SpinEdit spTWAPAddRatio;
        private DevExpress.XtraEditors.LabelControl lciTwapAddRadioTip;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapAddLeftVolTradeType;
        /// <summary>
        /// Index 0 saves Priority 'a' and index 1 saves 'b'.
        /// </summary>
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
        /// <summary>
        /// CalcSetting reads this item's Visibility to decide whether any offset is saved.
        /// </summary>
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
        /// <summary>
        /// Wraps the offset tick box and is hidden and shown together with the offset row; that box
        /// stays in ck_ctrls either way.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunMinVol;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunMaxVol;
        private DevExpress.XtraLayout.LayoutControlItem lcTwapAddRunVol;

        public TWAPAddPgVw()
        {
            // Builds the controls only; styling, handlers and values wait for InitGui.
            InitializeComponent();
        }
        /// <summary>
        /// Builds the working setting and wires the controls. TradeMethod must be set before this
        /// call, because it is copied into DftSetting.
        /// </summary>
        public void InitGui(BTRStrategySetting setting)
        {
            BackColor = AppConstantString.AppGridBackColor;
            // Only direct children of the layout control are visited; the page's own Controls
            // collection holds just the layout control.
            var items = layoutControl1.Controls;
            foreach (var item in items)
            {
                // Exact type comparison, so subclasses of these editors are not restyled. Every
                // check box starts ticked.
                if (item.GetType() == typeof(CheckEdit))
                {
                    ((CheckEdit)item).Checked = true;
                }
                else if (item.GetType() == typeof(ComboBoxEdit))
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
            if (setting == null)
            {
                DftSetting = new BTRStrategySetting();
                DftSetting.TradeMethod = TradeMethod;
            }
            else
            {
                // A new instance is built from the passed setting, and its TradeMethod is replaced
                // with this view's.
                DftSetting = new BTRStrategySetting(setting);
                DftSetting.TradeMethod = TradeMethod;
            }
            // ckTwapAddRunVol is left out here, so it gets no handler and is only required once
            // CalcSetting adds it.
            ck_ctrls = new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter,
                ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType,ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType
            };
            // Handlers are attached only after every box has been ticked, so the initial ticking
            // does not run Ck_CheckedChanged and all editors stay enabled.
            for (int i = 0; i < ck_ctrls.Length; i++)
            {
                ck_ctrls[i].CheckedChanged += Ck_CheckedChanged;
            }
            // Both combo handlers are attached before initGuiBySetting, so the index assignments
            // made there update the offset row, the interval limits, the unit label and the
            // decimal mode.
            cbTwapAddPriceType.SelectedIndexChanged += CbTwapAddPriceType_SelectedIndexChanged;
            cmbTwapAddRadioType.SelectedIndexChanged += CmbTwapAddRadioType_SelectedIndexChanged;
            initGuiBySetting();
        }
        /// <summary>
        /// Runs when the offset kind changes, whether from the user or from initGuiBySetting. Until
        /// it first runs, the unit label keeps its designer text.
        /// </summary>
        private void CmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is a percent offset and allows decimals; the other choice is whole ticks.
            if (cmbTwapAddRadioType.SelectedIndex == 0)//比例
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
        /// <summary>
        /// Fires on every index change, including both assignments in initGuiBySetting. The combo
        /// must hold a selection, because an index of -1 has no entry in the array.
        /// </summary>
        private void CbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo items are rebuilt from suanfaPriceType in initGuiBySetting, so
            // SelectedIndex maps one-to-one onto this array; reordering the array changes which
            // price type each index saves.
            var priceType = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
            // Price types for which RadioTypeShow returns false carry no offset, so the offset row
            // is hidden and the shortest order interval drops from 10 to 3 seconds.
            var priceFlag = RadioTypeShow(priceType);
            // Both branches keep 600 seconds as the upper limit; only the lower limit and the
            // offset row depend on the type. Example: opOppOpt hides the row and allows 3 seconds,
            // while opLastP shows the row and needs at least 10.
            if (priceFlag)
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 10;

                this.layoutControlItem90.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 3;
                this.layoutControlItem90.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// The order of steps matters: items first, then a fallback index, then the times, the
        /// saved price type, the interval, the volume type, the offset and the leftover handling.
        /// </summary>
        private void initGuiBySetting()//转换设置参数来初始化界面
        {
            // BeginUpdate and EndUpdate batch the rebuild into one update.
            this.cbTwapAddPriceType.Properties.BeginUpdate();
            this.cbTwapAddPriceType.Properties.Items.Clear();
            for (int i = 0; i < suanfaPriceType.Length; i++)
            {
                // The item text is the array index, a dash and the description that
                // DescriptionHelper returns, so item 6 begins with "6-".
                this.cbTwapAddPriceType.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(suanfaPriceType[i])));
            }
            this.cbTwapAddPriceType.Properties.EndUpdate();
            // Setting an index before the saved one is applied makes the price-type handler run
            // once, so the offset row and interval limits match a valid type.
            this.cbTwapAddPriceType.SelectedIndex = 6;
            // Stored times may contain colons; they are stripped so that "09:30:00" and "093000"
            // both parse as HHmmss.
            this.timeTWAPAddStart.EditValue = DateTime.ParseExact(this.GetStandTimeStr(this.DftSetting.StartTime, ":"), "HHmmss",
                System.Globalization.CultureInfo.CurrentCulture); 
            // After the colons are stripped, ParseExact needs exactly six digits; "9:30:00"
            // becomes "93000" and throws FormatException. The parsed value carries today's date,
            // and CalcSetting writes back only its time.
            this.timeTWAPAddEnd.EditValue = DateTime.ParseExact(this.GetStandTimeStr(this.DftSetting.EndTime, ":"), "HHmmss",
                System.Globalization.CultureInfo.CurrentCulture);

            // A saved price type that is not in suanfaPriceType falls back to index 6.
            var index = suanfaPriceType.FindIndex<Enum>((S05OrderPriceType)DftSetting.PriceType);
            if (index < 0)
                index = 6;
            this.cbTwapAddPriceType.SelectedIndex = index;//价格类型
            // Written after the price type, so the spin limits that this type set already apply.
            this.spinTWAPAddFreq.Value = DftSetting.OrderInsertFreq;

            // Only 'a' and 'b' are known; any other value leaves the volume combo unchanged.
            switch (DftSetting.Priority)
            {
                case 'a':
                    this.cbTwapAddVolumeType.SelectedIndex = 0;//数量类型
                    break;
                case 'b':
                    cbTwapAddVolumeType.SelectedIndex = 1;
                    break;
                default:
                    break;
            }
            // folat holds the percent offset as a multiplier, with 1 meaning no percent offset;
            // 1.015 shows as 1.5 (%). Only when it is exactly 1 is PriceTick used, and a zero
            // PriceTick leaves the offset controls as they are.
            if (DftSetting.folat != 1)
            {
                // Choosing index 0 first fires the offset-kind handler, so the spin edit already
                // takes decimals when the percent value is written.
                this.cmbTwapAddRadioType.SelectedIndex = 0;
                // Rounded to two places: folat 0.98 shows -2, and folat 1.01234 shows 1.23.
                this.spTWAPAddRatio.Value = (decimal)Math.Round((DftSetting.folat - 1) * 100, 2);
            }
            else
            {
                if (DftSetting.PriceTick != 0)
                {
                    // A stored PriceTick of 3 selects ticks and shows 3, with the unit label
                    // switched to Tick by the handler.
                    this.cmbTwapAddRadioType.SelectedIndex = 1;
                    this.spTWAPAddRatio.Value = DftSetting.PriceTick;
                }
            }
            // FinalTrade 'b' maps to item 0 and anything else to item 1; CalcSetting writes the
            // reverse ('a' for item 1, 'b' otherwise), so both places must change together.
            cbeTwapAddLeftVolTradeType.SelectedIndex = DftSetting.FinalTrade == 'b' ? 0 : 1;//尾单处理
        }
        /// <summary>
        /// Enables or disables the editors in the row whose tick box changed, choosing the row by
        /// the box's Tag.
        /// </summary>
        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ck = (CheckEdit)sender;
            // Anything other than Checked, including an indeterminate state, disables the row.
            bool check = ck.CheckState == CheckState.Checked ? true : false;
            bool AllCheck;
            // Each box's Tag is set in the designer to a numeric string; a box without a numeric
            // Tag would throw here.
            switch (int.Parse(ck.Tag.ToString()))
            {
                case 50: //"开始时间:"
                    this.timeTWAPAddStart.Enabled = check;
                    break;
                case 51: //"结束时间:"
                    this.timeTWAPAddEnd.Enabled = check;
                    break;
                case 52: //"下单间隔（秒）:"
                    this.spinTWAPAddFreq.Enabled = check;
                    break;
                case 53: //"价格类型:"
                    this.cbTwapAddPriceType.Enabled = check;
                    break;
                case 54: //价格浮动:
                    this.cmbTwapAddRadioType.Enabled = check;
                    this.spTWAPAddRatio.Enabled = check;
                    break;
                case 56:  //目标数量类型:
                    this.cbTwapAddVolumeType.Enabled = check;
                    break;
                case 57:  //"尾单处理:"
                    this.cbeTwapAddLeftVolTradeType.Enabled = check;
                    break;
                // The volume-mode box governs the size-limit editors as well as the mode combo.
                case 59: //Twap数量&最小数量&最大数量
                    {
                        var AutoVol = this.cbeTwapAddAutoVol;
                        var minvol = this.spTWAPAddMinVol;
                        var maxvol = this.spTwapAddMaxVol;
                        // Ticking the volume-mode box also mirrors its state into ckTwapAddRunVol.
                        // No handler is attached to that box here, so the assignment does not
                        // re-enter this method.
                        maxvol.Enabled = AllCheck = ckTwapAddRunVol.Checked = check;
                        minvol.Enabled = AllCheck;
                        AutoVol.Enabled = AllCheck;
                        break;
                    }
                case 60:
                    {
                        var minvol = this.spTWAPAddMinVol;
                        var maxvol = this.spTwapAddMaxVol;
                        // Writes the state back to the volume-mode box. If that changes the box,
                        // its handler runs case 59, which writes the same value to ckTwapAddRunVol
                        // and stops there.
                        ck_TwapAddAutoVolType.Checked = AllCheck = check;
                        maxvol.Enabled = AllCheck;
                        minvol.Enabled = AllCheck;
                        break;
                    }
                default:
                    break;
            }
        }
        /// <summary>
        /// Reads the controls back into DftSetting. On rejection DftSetting is set to null, and
        /// callers read that as "settings not accepted".
        /// </summary>
        public void CalcSetting()
        {
            if (DftSetting == null)
            {
                DftSetting = heldSetting;
            }
            // Both fields are fixed on every call, whatever the controls show, and they are
            // written even when the page is then rejected.
            DftSetting.OrderType = 'a';
            DftSetting.VipType = 'S';

            // With the specified-volume choice, the per-order size box is also required to be
            // ticked.
            if (cbeTwapAddAutoVol.SelectedItem.ToString() == "指定") {
                // This replacement stays in ck_ctrls, so later calls still require ckTwapAddRunVol
                // even after the choice changes.
                ck_ctrls = new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime,ck_TWAPAdd_Inter,
                ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType,ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType,ckTwapAddRunVol };
            }
            // Every box in ck_ctrls must be ticked; one unticked box rejects the whole page.
            int count = ck_ctrls.Count(x => x.Checked);
            if (count < ck_ctrls.Length)
            {
                MessageBox.Show("请勾选全部设置参数。");
                heldSetting = DftSetting;
                DftSetting = null;
                return;
            }
            // Saved as 24-hour HHmmss; 14:05:00 becomes "140500", the form initGuiBySetting parses
            // back.
            DftSetting.StartTime = ((DateTime)this.timeTWAPAddStart.EditValue).ToString("HHmmss");
            DftSetting.EndTime = ((DateTime)this.timeTWAPAddEnd.EditValue).ToString("HHmmss");

            // The cast drops any fraction; the spin's N00 mask keeps entries to whole seconds.
            DftSetting.OrderInsertFreq = (int)this.spinTWAPAddFreq.Value;

            // The enum is stored as a char, and initGuiBySetting casts it back to find the combo
            // index, so both sides rely on the same underlying values.
            DftSetting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];

            // An index of -1 leaves Priority as it was.
            switch (cbTwapAddVolumeType.SelectedIndex)
            {
                case 0:
                    DftSetting.Priority = 'a';
                    break;
                case 1:
                    DftSetting.Priority = 'b';
                    break;
                default:
                    break;
            }
            // The offset row's visibility is what decides whether an offset is saved at all; for
            // price types that hide it, folat is forced to 1 and PriceTick to 0.
            if (this.lciTWAPAddRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                if (cmbTwapAddRadioType.SelectedIndex == 0)
                {
                    // A percent entry becomes a multiplier: 1.5 gives 0.015 and folat 1.015.
                    double flot = (double)(double)spTWAPAddRatio.Value / 100;
                    DftSetting.folat = 1 + flot;
                    DftSetting.PriceTick = 0;
                }
                else
                {
                    // Ticks are whole numbers; any fraction left in the spin value is cut off by
                    // the int cast.
                    DftSetting.PriceTick = (int)spTWAPAddRatio.Value;
                    DftSetting.folat = 1;
                }
            }
            else
            {
                DftSetting.folat = 1;
                DftSetting.PriceTick = 0;
            }
            // The chosen volume mode's index is stored, but it is replaced with 3 when explicit
            // min and max sizes are saved.
            DftSetting.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
            // Min and max are saved only when the target-volume box is ticked and the specified
            // choice is picked. Otherwise MinVolume and MaxVolume keep their earlier values.
            if (ck_TWAPAdd_VolumeType.Checked) {
                if (cbeTwapAddAutoVol.SelectedItem.ToString() == "指定")
                {
                    DftSetting.MinVolume = (int)this.spTWAPAddMinVol.Value;
                    DftSetting.MaxVolume = (int)this.spTwapAddMaxVol.Value;
                    DftSetting.TwapAddAutoVolIndex = 3;
                }
            }
            // Must stay the inverse of the mapping in initGuiBySetting.
            DftSetting.FinalTrade = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';
        }
        /// <summary>
        /// Removes every occurrence of split, wherever it appears in the string.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            // An empty stored time falls back to the current time of day.
            if (string.IsNullOrEmpty(time))
                return DateTime.Now.ToString("HHmmss");
            return time.Replace(split, "");
        }
        /// <summary>
        /// Returns false for the price types that take no price offset.
        /// </summary>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            // Any value not listed here, including values outside suanfaPriceType, counts as
            // taking an offset.
            switch (priceType)
            {
                case S05OrderPriceType.opOppOpt:  //对手方最优
                case S05OrderPriceType.opOneCancelOther: //最优五档转限价
                case S05OrderPriceType.opPurOpt: //本方最优
                case S05OrderPriceType.opPurImmediate: //本方立即成交剩余转限价
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// components is disposed only when it is not null, and then the base control releases its
        /// children.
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
        /// Designer layout. The numeric Tag strings it assigns are what Ck_CheckedChanged parses,
        /// and the size-limit and run-volume rows start hidden. initGuiBySetting replaces the price
        /// combo's items and both time editors' values at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ckTwapAddRunVol = new DevExpress.XtraEditors.CheckEdit();
            this.spTwapAddMaxVol = new DevExpress.XtraEditors.SpinEdit();
            this.spTWAPAddMinVol = new DevExpress.XtraEditors.SpinEdit();
            this.ck_TwapAddAutoVolType = new DevExpress.XtraEditors.CheckEdit();
            this.cbeTwapAddAutoVol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.timeTWAPAddStart = new DevExpress.XtraEditors.TimeEdit();
            this.timeTWAPAddEnd = new DevExpress.XtraEditors.TimeEdit();
            this.spinTWAPAddFreq = new DevExpress.XtraEditors.SpinEdit();
            this.cbTwapAddPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTwapAddRadioType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spTWAPAddRatio = new DevExpress.XtraEditors.SpinEdit();
            this.lciTwapAddRadioTip = new DevExpress.XtraEditors.LabelControl();
            this.cbeTwapAddLeftVolTradeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbTwapAddVolumeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_TWAPAdd_BeginTime = new DevExpress.XtraEditors.CheckEdit();
            this.ck_TWAPAdd_EndTime = new DevExpress.XtraEditors.CheckEdit();
            this.ck_TWAPAdd_Inter = new DevExpress.XtraEditors.CheckEdit();
            this.ck_TWAPAdd_PriceType = new DevExpress.XtraEditors.CheckEdit();
            this.ck_TWAPAdd_PriceFloatTick = new DevExpress.XtraEditors.CheckEdit();
            this.ck_TWAPAdd_VolumeType = new DevExpress.XtraEditors.CheckEdit();
            this.ck_TWAPAdd_FinalTrade = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTWAPAddRadioType = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciTwapAddDFloat = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciTWAPAddRadioTypePencet = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTwapAddRunMinVol = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTwapAddRunMaxVol = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTwapAddRunVol = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckTwapAddRunVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTwapAddMaxVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPAddMinVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TwapAddAutoVolType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapAddAutoVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPAddStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPAddEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPAddFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapAddPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapAddRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPAddRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapAddLeftVolTradeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapAddVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_BeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_Inter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_PriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_PriceFloatTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_VolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_FinalTrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPAddRadioType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAddDFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPAddRadioTypePencet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapAddRunMinVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapAddRunMaxVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapAddRunVol)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ckTwapAddRunVol);
            this.layoutControl1.Controls.Add(this.spTwapAddMaxVol);
            this.layoutControl1.Controls.Add(this.spTWAPAddMinVol);
            this.layoutControl1.Controls.Add(this.ck_TwapAddAutoVolType);
            this.layoutControl1.Controls.Add(this.cbeTwapAddAutoVol);
            this.layoutControl1.Controls.Add(this.timeTWAPAddStart);
            this.layoutControl1.Controls.Add(this.timeTWAPAddEnd);
            this.layoutControl1.Controls.Add(this.spinTWAPAddFreq);
            this.layoutControl1.Controls.Add(this.cbTwapAddPriceType);
            this.layoutControl1.Controls.Add(this.cmbTwapAddRadioType);
            this.layoutControl1.Controls.Add(this.spTWAPAddRatio);
            this.layoutControl1.Controls.Add(this.lciTwapAddRadioTip);
            this.layoutControl1.Controls.Add(this.cbeTwapAddLeftVolTradeType);
            this.layoutControl1.Controls.Add(this.cbTwapAddVolumeType);
            this.layoutControl1.Controls.Add(this.ck_TWAPAdd_BeginTime);
            this.layoutControl1.Controls.Add(this.ck_TWAPAdd_EndTime);
            this.layoutControl1.Controls.Add(this.ck_TWAPAdd_Inter);
            this.layoutControl1.Controls.Add(this.ck_TWAPAdd_PriceType);
            this.layoutControl1.Controls.Add(this.ck_TWAPAdd_PriceFloatTick);
            this.layoutControl1.Controls.Add(this.ck_TWAPAdd_VolumeType);
            this.layoutControl1.Controls.Add(this.ck_TWAPAdd_FinalTrade);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup9;
            this.layoutControl1.Size = new System.Drawing.Size(480, 380);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl7";
            // 
            // ckTwapAddRunVol
            // 
            this.ckTwapAddRunVol.Location = new System.Drawing.Point(12, 220);
            this.ckTwapAddRunVol.Margin = new System.Windows.Forms.Padding(4);
            this.ckTwapAddRunVol.Name = "ckTwapAddRunVol";
            this.ckTwapAddRunVol.Properties.Caption = "";
            this.ckTwapAddRunVol.Size = new System.Drawing.Size(21, 21);
            this.ckTwapAddRunVol.StyleController = this.layoutControl1;
            this.ckTwapAddRunVol.TabIndex = 56;
            this.ckTwapAddRunVol.Tag = "60";
            // 
            // spTwapAddMaxVol
            // 
            this.spTwapAddMaxVol.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spTwapAddMaxVol.Location = new System.Drawing.Point(376, 216);
            this.spTwapAddMaxVol.Margin = new System.Windows.Forms.Padding(4);
            this.spTwapAddMaxVol.Name = "spTwapAddMaxVol";
            this.spTwapAddMaxVol.Properties.Appearance.Options.UseTextOptions = true;
            this.spTwapAddMaxVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTwapAddMaxVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTwapAddMaxVol.Properties.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.spTwapAddMaxVol.Properties.Mask.EditMask = "N00";
            this.spTwapAddMaxVol.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.spTwapAddMaxVol.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spTwapAddMaxVol.Size = new System.Drawing.Size(92, 30);
            this.spTwapAddMaxVol.StyleController = this.layoutControl1;
            this.spTwapAddMaxVol.TabIndex = 55;
            // 
            // spTWAPAddMinVol
            // 
            this.spTWAPAddMinVol.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spTWAPAddMinVol.Location = new System.Drawing.Point(186, 216);
            this.spTWAPAddMinVol.Margin = new System.Windows.Forms.Padding(4);
            this.spTWAPAddMinVol.Name = "spTWAPAddMinVol";
            this.spTWAPAddMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPAddMinVol.Properties.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.spTWAPAddMinVol.Properties.Mask.EditMask = "N00";
            this.spTWAPAddMinVol.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.spTWAPAddMinVol.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spTWAPAddMinVol.Size = new System.Drawing.Size(75, 30);
            this.spTWAPAddMinVol.StyleController = this.layoutControl1;
            this.spTWAPAddMinVol.TabIndex = 54;
            // 
            // ck_TwapAddAutoVolType
            // 
            this.ck_TwapAddAutoVolType.Location = new System.Drawing.Point(12, 182);
            this.ck_TwapAddAutoVolType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TwapAddAutoVolType.Name = "ck_TwapAddAutoVolType";
            this.ck_TwapAddAutoVolType.Properties.Caption = "";
            this.ck_TwapAddAutoVolType.Size = new System.Drawing.Size(21, 21);
            this.ck_TwapAddAutoVolType.StyleController = this.layoutControl1;
            this.ck_TwapAddAutoVolType.TabIndex = 53;
            this.ck_TwapAddAutoVolType.Tag = "59";
            // 
            // cbeTwapAddAutoVol
            // 
            this.cbeTwapAddAutoVol.EditValue = "自动";
            this.cbeTwapAddAutoVol.Location = new System.Drawing.Point(148, 182);
            this.cbeTwapAddAutoVol.Margin = new System.Windows.Forms.Padding(4);
            this.cbeTwapAddAutoVol.Name = "cbeTwapAddAutoVol";
            this.cbeTwapAddAutoVol.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddAutoVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddAutoVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddAutoVol.Properties.Items.AddRange(new object[] {
                "自动",
                "低费用",
                "低冲击"});
            this.cbeTwapAddAutoVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddAutoVol.Size = new System.Drawing.Size(320, 30);
            this.cbeTwapAddAutoVol.StyleController = this.layoutControl1;
            this.cbeTwapAddAutoVol.TabIndex = 52;
            // 
            // timeTWAPAddStart
            // 
            this.timeTWAPAddStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddStart.Location = new System.Drawing.Point(148, 12);
            this.timeTWAPAddStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.timeTWAPAddStart.Name = "timeTWAPAddStart";
            this.timeTWAPAddStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddStart.Size = new System.Drawing.Size(320, 30);
            this.timeTWAPAddStart.StyleController = this.layoutControl1;
            this.timeTWAPAddStart.TabIndex = 12;
            // 
            // timeTWAPAddEnd
            // 
            this.timeTWAPAddEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddEnd.Location = new System.Drawing.Point(148, 46);
            this.timeTWAPAddEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.timeTWAPAddEnd.Name = "timeTWAPAddEnd";
            this.timeTWAPAddEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddEnd.Size = new System.Drawing.Size(320, 30);
            this.timeTWAPAddEnd.StyleController = this.layoutControl1;
            this.timeTWAPAddEnd.TabIndex = 13;
            // 
            // spinTWAPAddFreq
            // 
            this.spinTWAPAddFreq.EditValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.spinTWAPAddFreq.Location = new System.Drawing.Point(148, 80);
            this.spinTWAPAddFreq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.spinTWAPAddFreq.Name = "spinTWAPAddFreq";
            this.spinTWAPAddFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPAddFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPAddFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPAddFreq.Properties.IsFloatValue = false;
            this.spinTWAPAddFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPAddFreq.Size = new System.Drawing.Size(320, 30);
            this.spinTWAPAddFreq.StyleController = this.layoutControl1;
            this.spinTWAPAddFreq.TabIndex = 14;
            // 
            // cbTwapAddPriceType
            // 
            this.cbTwapAddPriceType.EditValue = "本方价一";
            this.cbTwapAddPriceType.Location = new System.Drawing.Point(148, 114);
            this.cbTwapAddPriceType.Margin = new System.Windows.Forms.Padding(4);
            this.cbTwapAddPriceType.Name = "cbTwapAddPriceType";
            this.cbTwapAddPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddPriceType.Properties.DropDownRows = 12;
            this.cbTwapAddPriceType.Properties.Items.AddRange(new object[] {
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
            this.cbTwapAddPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddPriceType.Size = new System.Drawing.Size(320, 30);
            this.cbTwapAddPriceType.StyleController = this.layoutControl1;
            this.cbTwapAddPriceType.TabIndex = 7;
            // 
            // cmbTwapAddRadioType
            // 
            this.cmbTwapAddRadioType.EditValue = "浮动";
            this.cmbTwapAddRadioType.Location = new System.Drawing.Point(186, 148);
            this.cmbTwapAddRadioType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTwapAddRadioType.Name = "cmbTwapAddRadioType";
            this.cmbTwapAddRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapAddRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapAddRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapAddRadioType.Properties.Items.AddRange(new object[] {
                "比例",
                "浮动"});
            this.cmbTwapAddRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapAddRadioType.Size = new System.Drawing.Size(99, 30);
            this.cmbTwapAddRadioType.StyleController = this.layoutControl1;
            this.cmbTwapAddRadioType.TabIndex = 35;
            // 
            // spTWAPAddRatio
            // 
            this.spTWAPAddRatio.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spTWAPAddRatio.Location = new System.Drawing.Point(289, 148);
            this.spTWAPAddRatio.Margin = new System.Windows.Forms.Padding(4);
            this.spTWAPAddRatio.Name = "spTWAPAddRatio";
            this.spTWAPAddRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPAddRatio.Size = new System.Drawing.Size(135, 30);
            this.spTWAPAddRatio.StyleController = this.layoutControl1;
            this.spTWAPAddRatio.TabIndex = 20;
            // 
            // lciTwapAddRadioTip
            // 
            this.lciTwapAddRadioTip.Location = new System.Drawing.Point(428, 152);
            this.lciTwapAddRadioTip.Margin = new System.Windows.Forms.Padding(4);
            this.lciTwapAddRadioTip.Name = "lciTwapAddRadioTip";
            this.lciTwapAddRadioTip.Size = new System.Drawing.Size(40, 22);
            this.lciTwapAddRadioTip.StyleController = this.layoutControl1;
            this.lciTwapAddRadioTip.TabIndex = 36;
            this.lciTwapAddRadioTip.Text = "Ticks";
            // 
            // cbeTwapAddLeftVolTradeType
            // 
            this.cbeTwapAddLeftVolTradeType.EditValue = " 全部成交";
            this.cbeTwapAddLeftVolTradeType.Location = new System.Drawing.Point(148, 284);
            this.cbeTwapAddLeftVolTradeType.Margin = new System.Windows.Forms.Padding(4);
            this.cbeTwapAddLeftVolTradeType.Name = "cbeTwapAddLeftVolTradeType";
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddLeftVolTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddLeftVolTradeType.Properties.DropDownRows = 2;
            this.cbeTwapAddLeftVolTradeType.Properties.Items.AddRange(new object[] {
                " 全部成交",
                "忽略"});
            this.cbeTwapAddLeftVolTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddLeftVolTradeType.Size = new System.Drawing.Size(320, 30);
            this.cbeTwapAddLeftVolTradeType.StyleController = this.layoutControl1;
            this.cbeTwapAddLeftVolTradeType.TabIndex = 39;
            // 
            // cbTwapAddVolumeType
            // 
            this.cbTwapAddVolumeType.EditValue = "全部成交";
            this.cbTwapAddVolumeType.Location = new System.Drawing.Point(148, 250);
            this.cbTwapAddVolumeType.Margin = new System.Windows.Forms.Padding(4);
            this.cbTwapAddVolumeType.Name = "cbTwapAddVolumeType";
            this.cbTwapAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddVolumeType.Properties.Items.AddRange(new object[] {
                "全部成交",
                "时间比例"});
            this.cbTwapAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddVolumeType.Size = new System.Drawing.Size(320, 30);
            this.cbTwapAddVolumeType.StyleController = this.layoutControl1;
            this.cbTwapAddVolumeType.TabIndex = 21;
            // 
            // ck_TWAPAdd_BeginTime
            // 
            this.ck_TWAPAdd_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_TWAPAdd_BeginTime.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAPAdd_BeginTime.Name = "ck_TWAPAdd_BeginTime";
            this.ck_TWAPAdd_BeginTime.Properties.Caption = "";
            this.ck_TWAPAdd_BeginTime.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAPAdd_BeginTime.StyleController = this.layoutControl1;
            this.ck_TWAPAdd_BeginTime.TabIndex = 41;
            this.ck_TWAPAdd_BeginTime.Tag = "50";
            // 
            // ck_TWAPAdd_EndTime
            // 
            this.ck_TWAPAdd_EndTime.Location = new System.Drawing.Point(12, 46);
            this.ck_TWAPAdd_EndTime.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAPAdd_EndTime.Name = "ck_TWAPAdd_EndTime";
            this.ck_TWAPAdd_EndTime.Properties.Caption = "";
            this.ck_TWAPAdd_EndTime.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAPAdd_EndTime.StyleController = this.layoutControl1;
            this.ck_TWAPAdd_EndTime.TabIndex = 42;
            this.ck_TWAPAdd_EndTime.Tag = "51";
            // 
            // ck_TWAPAdd_Inter
            // 
            this.ck_TWAPAdd_Inter.Location = new System.Drawing.Point(12, 80);
            this.ck_TWAPAdd_Inter.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAPAdd_Inter.Name = "ck_TWAPAdd_Inter";
            this.ck_TWAPAdd_Inter.Properties.Caption = "";
            this.ck_TWAPAdd_Inter.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAPAdd_Inter.StyleController = this.layoutControl1;
            this.ck_TWAPAdd_Inter.TabIndex = 43;
            this.ck_TWAPAdd_Inter.Tag = "52";
            // 
            // ck_TWAPAdd_PriceType
            // 
            this.ck_TWAPAdd_PriceType.Location = new System.Drawing.Point(12, 114);
            this.ck_TWAPAdd_PriceType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAPAdd_PriceType.Name = "ck_TWAPAdd_PriceType";
            this.ck_TWAPAdd_PriceType.Properties.Caption = "";
            this.ck_TWAPAdd_PriceType.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAPAdd_PriceType.StyleController = this.layoutControl1;
            this.ck_TWAPAdd_PriceType.TabIndex = 44;
            this.ck_TWAPAdd_PriceType.Tag = "53";
            // 
            // ck_TWAPAdd_PriceFloatTick
            // 
            this.ck_TWAPAdd_PriceFloatTick.Location = new System.Drawing.Point(12, 148);
            this.ck_TWAPAdd_PriceFloatTick.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAPAdd_PriceFloatTick.Name = "ck_TWAPAdd_PriceFloatTick";
            this.ck_TWAPAdd_PriceFloatTick.Properties.Caption = "";
            this.ck_TWAPAdd_PriceFloatTick.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAPAdd_PriceFloatTick.StyleController = this.layoutControl1;
            this.ck_TWAPAdd_PriceFloatTick.TabIndex = 45;
            this.ck_TWAPAdd_PriceFloatTick.Tag = "54";
            // 
            // ck_TWAPAdd_VolumeType
            // 
            this.ck_TWAPAdd_VolumeType.Location = new System.Drawing.Point(12, 250);
            this.ck_TWAPAdd_VolumeType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAPAdd_VolumeType.Name = "ck_TWAPAdd_VolumeType";
            this.ck_TWAPAdd_VolumeType.Properties.Caption = "";
            this.ck_TWAPAdd_VolumeType.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAPAdd_VolumeType.StyleController = this.layoutControl1;
            this.ck_TWAPAdd_VolumeType.TabIndex = 50;
            this.ck_TWAPAdd_VolumeType.Tag = "56";
            // 
            // ck_TWAPAdd_FinalTrade
            // 
            this.ck_TWAPAdd_FinalTrade.Location = new System.Drawing.Point(12, 284);
            this.ck_TWAPAdd_FinalTrade.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAPAdd_FinalTrade.Name = "ck_TWAPAdd_FinalTrade";
            this.ck_TWAPAdd_FinalTrade.Properties.Caption = "";
            this.ck_TWAPAdd_FinalTrade.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAPAdd_FinalTrade.StyleController = this.layoutControl1;
            this.ck_TWAPAdd_FinalTrade.TabIndex = 51;
            this.ck_TWAPAdd_FinalTrade.Tag = "57";
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem68,
                this.layoutControlItem79,
                this.layoutControlItem80,
                this.layoutControlItem83,
                this.lciTWAPAddRadioType,
                this.LciTwapAddDFloat,
                this.LciTWAPAddRadioTypePencet,
                this.layoutControlItem84,
                this.layoutControlItem85,
                this.emptySpaceItem12,
                this.layoutControlItem86,
                this.layoutControlItem87,
                this.layoutControlItem88,
                this.layoutControlItem89,
                this.layoutControlItem90,
                this.layoutControlItem92,
                this.layoutControlItem93,
                this.layoutControlItem91,
                this.layoutControlItem94,
                this.lcTwapAddRunMinVol,
                this.lcTwapAddRunMaxVol,
                this.lcTwapAddRunVol});
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(480, 380);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.timeTWAPAddStart;
            this.layoutControlItem68.CustomizationFormText = "开始时间";
            this.layoutControlItem68.Location = new System.Drawing.Point(25, 0);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(435, 34);
            this.layoutControlItem68.Text = "开始时间";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.timeTWAPAddEnd;
            this.layoutControlItem79.CustomizationFormText = "结束时间";
            this.layoutControlItem79.Location = new System.Drawing.Point(25, 34);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(435, 34);
            this.layoutControlItem79.Text = "结束时间";
            this.layoutControlItem79.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.spinTWAPAddFreq;
            this.layoutControlItem80.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem80.Location = new System.Drawing.Point(25, 68);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(435, 34);
            this.layoutControlItem80.Text = "下单间隔(秒)";
            this.layoutControlItem80.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.cbTwapAddPriceType;
            this.layoutControlItem83.CustomizationFormText = "价格类型";
            this.layoutControlItem83.Location = new System.Drawing.Point(25, 102);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(435, 34);
            this.layoutControlItem83.Text = "价格类型";
            this.layoutControlItem83.TextSize = new System.Drawing.Size(108, 22);
            // 
            // lciTWAPAddRadioType
            // 
            this.lciTWAPAddRadioType.Control = this.cmbTwapAddRadioType;
            this.lciTWAPAddRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPAddRadioType.Location = new System.Drawing.Point(25, 136);
            this.lciTWAPAddRadioType.Name = "lciTWAPAddRadioType";
            this.lciTWAPAddRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 2, 2, 2);
            this.lciTWAPAddRadioType.Size = new System.Drawing.Size(252, 34);
            this.lciTWAPAddRadioType.Text = "价格浮动类型";
            this.lciTWAPAddRadioType.TextSize = new System.Drawing.Size(108, 22);
            // 
            // LciTwapAddDFloat
            // 
            this.LciTwapAddDFloat.Control = this.spTWAPAddRatio;
            this.LciTwapAddDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciTwapAddDFloat.Location = new System.Drawing.Point(277, 136);
            this.LciTwapAddDFloat.Name = "LciTwapAddDFloat";
            this.LciTwapAddDFloat.Size = new System.Drawing.Size(139, 34);
            this.LciTwapAddDFloat.Text = "价格浮动比例(%)";
            this.LciTwapAddDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloat.TextVisible = false;
            // 
            // LciTWAPAddRadioTypePencet
            // 
            this.LciTWAPAddRadioTypePencet.Control = this.lciTwapAddRadioTip;
            this.LciTWAPAddRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPAddRadioTypePencet.CustomizationFormText = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Location = new System.Drawing.Point(416, 136);
            this.LciTWAPAddRadioTypePencet.Name = "LciTWAPAddRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Size = new System.Drawing.Size(44, 34);
            this.LciTWAPAddRadioTypePencet.Text = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPAddRadioTypePencet.TextVisible = false;
            this.LciTWAPAddRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.cbeTwapAddLeftVolTradeType;
            this.layoutControlItem84.CustomizationFormText = "尾单处理";
            this.layoutControlItem84.Location = new System.Drawing.Point(25, 272);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(435, 34);
            this.layoutControlItem84.Text = "尾单处理";
            this.layoutControlItem84.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.cbTwapAddVolumeType;
            this.layoutControlItem85.CustomizationFormText = "目标量设置";
            this.layoutControlItem85.Location = new System.Drawing.Point(25, 238);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(435, 34);
            this.layoutControlItem85.Text = "暂停后运行";
            this.layoutControlItem85.TextSize = new System.Drawing.Size(108, 22);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 306);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(460, 54);
            this.emptySpaceItem12.Text = "emptySpaceItem6";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.ck_TWAPAdd_BeginTime;
            this.layoutControlItem86.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem86.Text = "layoutControlItem38";
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextVisible = false;
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.ck_TWAPAdd_EndTime;
            this.layoutControlItem87.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem87.Text = "layoutControlItem39";
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.ck_TWAPAdd_Inter;
            this.layoutControlItem88.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem88.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem88.Text = "layoutControlItem42";
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.ck_TWAPAdd_PriceType;
            this.layoutControlItem89.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem89.Text = "layoutControlItem43";
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextVisible = false;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.ck_TWAPAdd_PriceFloatTick;
            this.layoutControlItem90.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem90.Text = "layoutControlItem44";
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextVisible = false;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.ck_TWAPAdd_VolumeType;
            this.layoutControlItem92.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem92.Text = "layoutControlItem49";
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.ck_TWAPAdd_FinalTrade;
            this.layoutControlItem93.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem93.Text = "layoutControlItem51";
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.cbeTwapAddAutoVol;
            this.layoutControlItem91.Location = new System.Drawing.Point(25, 170);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(435, 34);
            this.layoutControlItem91.Text = "数量计算";
            this.layoutControlItem91.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.ck_TwapAddAutoVolType;
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;
            // 
            // lcTwapAddRunMinVol
            // 
            this.lcTwapAddRunMinVol.Control = this.spTWAPAddMinVol;
            this.lcTwapAddRunMinVol.Location = new System.Drawing.Point(25, 204);
            this.lcTwapAddRunMinVol.Name = "lcTwapAddRunMinVol";
            this.lcTwapAddRunMinVol.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 2, 2, 2);
            this.lcTwapAddRunMinVol.Size = new System.Drawing.Size(228, 34);
            this.lcTwapAddRunMinVol.Text = "单笔最小数量";
            this.lcTwapAddRunMinVol.TextSize = new System.Drawing.Size(108, 22);
            this.lcTwapAddRunMinVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddRunMaxVol
            // 
            this.lcTwapAddRunMaxVol.Control = this.spTwapAddMaxVol;
            this.lcTwapAddRunMaxVol.Location = new System.Drawing.Point(253, 204);
            this.lcTwapAddRunMaxVol.Name = "lcTwapAddRunMaxVol";
            this.lcTwapAddRunMaxVol.Size = new System.Drawing.Size(207, 34);
            this.lcTwapAddRunMaxVol.Text = "单笔最大数量";
            this.lcTwapAddRunMaxVol.TextSize = new System.Drawing.Size(108, 22);
            this.lcTwapAddRunMaxVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddRunVol
            // 
            this.lcTwapAddRunVol.Control = this.ckTwapAddRunVol;
            this.lcTwapAddRunVol.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcTwapAddRunVol.Location = new System.Drawing.Point(0, 204);
            this.lcTwapAddRunVol.Name = "lcTwapAddRunVol";
            this.lcTwapAddRunVol.Size = new System.Drawing.Size(25, 34);
            this.lcTwapAddRunVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddRunVol.TextVisible = false;
            this.lcTwapAddRunVol.TrimClientAreaToControl = false;
            this.lcTwapAddRunVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TWAPAddPgVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "TWAPAddPgVw";
            this.Size = new System.Drawing.Size(480, 380);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckTwapAddRunVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTwapAddMaxVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPAddMinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TwapAddAutoVolType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapAddAutoVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPAddStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPAddEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPAddFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapAddPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapAddRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPAddRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapAddLeftVolTradeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapAddVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_PriceFloatTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_VolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAPAdd_FinalTrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPAddRadioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAddDFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPAddRadioTypePencet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapAddRunMinVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapAddRunMaxVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapAddRunVol)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
