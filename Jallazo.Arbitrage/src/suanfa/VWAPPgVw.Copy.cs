/*
 * Edits the settings of a VWAP-style algorithmic order on a DevExpress panel. InitGui styles the
 * editors, creates DftSetting from the passed setting or from scratch, hooks the change handlers
 * and calls initGuiBySetting, and CalcSetting later writes the editors back. The price-type combo
 * is filled from suanfaPriceType, so a combo index and an array index name the same enum value,
 * and the stored PriceType is that enum value cast to char. Nine check boxes gate the editors and
 * must all be checked before CalcSetting stores anything; when they are not, DftSetting is parked
 * in rejectedSetting and set to null until the next call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Arbitrage.srv;
using Jallazo.Arbitrage.Core.Algorithm;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Arbitrage.StrategyControls.TWAPControls;
using Jallazo.Arbitrage.StrategyControls;
using Jallazo.Arbitrage.StrategyControls.VWAPControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout.Helpers;

namespace Jallazo.Arbitrage.suanfa
{
    public partial class VWAPPgVw : DevExpress.XtraEditors.XtraUserControl, IArbMethodView
    {
        CheckEdit[] ck_ctrls;
        /// <summary>
        /// Keeps DftSetting while a rejected CalcSetting has set the property to null; the next
        /// call restores it through the ?? fallback.
        /// </summary>
        private BTRStrategySetting rejectedSetting;

        public VWAPPgVw()
        {
            this.InitializeComponent();
        }
        public TradeMethodType TradeMethod { get; set; }
        public BTRStrategySetting DftSetting { get; set; }
        /// <summary>
        /// The entry order defines the combo indexes: index 11 is EXTERN_ORDERPRICE_SELF_NEWNEST,
        /// the default used when nothing else matches. Reordering the array shifts that default to
        /// another price type.
        /// </summary>
        private Enum[] suanfaPriceType = new Enum[]{
S05OrderPriceType.EXTERN_ORDERPRICE_ABSOLUTE_L5,                          //对手价五
            S05OrderPriceType.EXTERN_ORDERPRICE_ABSOLUTE_L4,                          //对手价四
            S05OrderPriceType.EXTERN_ORDERPRICE_ABSOLUTE_L3,                          //对手价三
            S05OrderPriceType.EXTERN_ORDERPRICE_ABSOLUTE_L2,                          //对手价二
            S05OrderPriceType.EXTERN_ORDERPRICE_ABSOLUTE_L1,                          //对手价一
            S05OrderPriceType.EXTERN_ORDERPRICE_BESTOFFICE_BY_CANCEL_L5,//最优五档转撤销
            S05OrderPriceType.EXTERN_ORDERPRICE_SELF_L5,                     //本方价五
            S05OrderPriceType.EXTERN_ORDERPRICE_SELF_L4,                     //本方价四
            S05OrderPriceType.EXTERN_ORDERPRICE_SELF_L3,                     //本方价三
            S05OrderPriceType.EXTERN_ORDERPRICE_SELF_L2,                     //本方价二
            S05OrderPriceType.EXTERN_ORDERPRICE_SELF_L1,                     //本方价一
            S05OrderPriceType.EXTERN_ORDERPRICE_SELF_NEWNEST,                //最新价
            S05OrderPriceType.EXTERN_ORDERPRICE_SELF_CURRCONNVWAPSELF,       //本方最优
            S05OrderPriceType.EXTERN_ORDERPRICE_SELF_CURRCONNVWAPOPPO,       //对手方最优
            S05OrderPriceType.EXTERN_ORDERPRICE_SELF_CURRCONNVWAPMID,
        };
        public void InitGui(BTRStrategySetting setting)
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            // Editors are matched by exact type, so GetType() == typeof(...) skips subclasses. All
            // check boxes are checked before their handlers exist, so none of those handlers fires
            // here.
            foreach (var i in this.layoutControl1.Controls)
            {
                if (i.GetType() == typeof(CheckEdit))
                {
                    ((CheckEdit)i).Checked = true;
                }
                else if (i.GetType() == typeof(ComboBoxEdit))
                {
                    ((ComboBoxEdit)i).BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)i).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)i).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (i.GetType() == typeof(SpinEdit))
                {
                    ((SpinEdit)i).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (i.GetType() == typeof(TimeEdit))
                {
                    ((TimeEdit)i).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (i.GetType() == typeof(RadioGroup))
                {
                    ((RadioGroup)i).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (i.GetType() == typeof(DateEdit))
                {
                    ((DateEdit)i).BackColor = AppConstantString.AppGridBackColor;
                }
            }
            // TradeMethod is copied onto the new setting in both branches, so it must be assigned
            // before InitGui.
            if (setting == null)
            {
                this.DftSetting = new BTRStrategySetting();
                this.DftSetting.TradeMethod = this.TradeMethod;
            }
            else
            {
                this.DftSetting = new BTRStrategySetting(setting);
                DftSetting.TradeMethod = this.TradeMethod;
            }
            this.ck_ctrls = new CheckEdit[]{//控制界面上所有控件是否为可用的状态
                ck_VWAP_BeginDate,
                ck_VWAP_EndDate,
                ck_VWAP_BeginTime,
                ck_VWAP_EndTime,
                ck_VWAP_Inter,
                ck_VWAP_PriceType,
                ck_VWAP_PriceFloatTick,
                ck_VWAP_VolumeType,
                ck_VWAP_ErrNum,
            };
            for (int x = 0; x < ck_ctrls.Length; x++)
            {
                this.ck_ctrls[x].CheckedChanged += new EventHandler(Ck_CheckedChanged);
            }
            //价格类型选择
            this.cbVWAPPriceType.SelectedIndexChanged += new EventHandler(this.CbVWAPPriceType_SelectedIndexChanged);
            // Percentage mode allows fractions. Tick mode only switches off fractional input and
            // does not round the current value; CalcSetting later truncates it with an int cast.
            this.cmbVwapRadioType.SelectedIndexChanged += (o, e) =>
            {
                if (this.cmbVwapRadioType.SelectedIndex == 0)
                {
                    this.lciVwapRadioTip.Text = "%";
                    this.spVWAPRatio.Properties.IsFloatValue = true;
                }
                else
                {
                    this.lciVwapRadioTip.Text = "Tick";
                    this.spVWAPRatio.Properties.IsFloatValue = false;
                }
            };
            // The tip row is hidden only when retry type 0 is selected while the retry box is
            // checked. It is recomputed only when this combo changes, not when the box alone is
            // toggled.
            this.cmbVwapTryErroType.SelectedIndexChanged += (o, e) =>
            {
                this.LcVwapTryErroTypeTip.Visibility = this.cmbVwapTryErroType.SelectedIndex == 0 && ck_VWAP_ErrNum.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            };
            
            // This runs after the handlers are hooked so that its combo selections also drive the
            // visibility of the float rows.
            this.initGuiBySetting();
        }
        /// <summary>
        /// Shows the four float rows only for price types that RadioTypeShow accepts. A
        /// SelectedIndex of -1 would throw here, because it indexes the array directly.
        /// </summary>
        private void CbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            S05OrderPriceType priceType = (S05OrderPriceType)this.suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];
            var layoutVisble = RadioTypeShow(priceType) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.LciVWAPDFloat.Visibility = layoutVisble;
            this.lciVWAPRadioType.Visibility = layoutVisble;
            this.LciVWAPRadioTypePencet.Visibility = layoutVisble;
            this.lciVWAPRadioTypeCheckedit.Visibility = layoutVisble;
        }
        private void initGuiBySetting()
        {

            // Rebuilds the combo items as "index-description" pairs between BeginUpdate and
            // EndUpdate, so the list is refreshed once.
            this.cbVWAPPriceType.Properties.BeginUpdate();
            this.cbVWAPPriceType.Properties.Items.Clear();
            for (int i = 0; i < this.suanfaPriceType.Length; i++)
            {
                this.cbVWAPPriceType.Properties.Items.Add(String.Format("{0}-{1}", i, suanfaPriceType[i].GetEnumFieldDescription()));
            }
            this.cbVWAPPriceType.Properties.EndUpdate();
            // Selecting 11 first raises one change event and so sets the float-row visibility for
            // the default, even when the saved type later resolves to 11 again and raises no
            // second change.
            this.cbVWAPPriceType.SelectedIndex = 11;
            this.spinVWAPFreq.Value = DftSetting.OrderInsertFreq;
            // Dates are stored as yyyyMMdd, with any slashes removed before parsing. An empty date
            // falls back to today, and an empty time falls back to the current clock.
            this.dateVWAPStart.DateTime = DateTime.ParseExact(this.GetStandTimeStr(this.DftSetting.StartDate, "/", false), "yyyyMMdd", CultureInfo.CurrentCulture);
            this.dateVWAPEnd.DateTime = DateTime.ParseExact(this.GetStandTimeStr(this.DftSetting.EndDate, "/", false), "yyyyMMdd", CultureInfo.CurrentCulture);
            this.timeVWAPStart.EditValue = DateTime.ParseExact(this.GetStandTimeStr(this.DftSetting.StartTime, ":", true), "HHmmss", CultureInfo.CurrentCulture);
            this.timeVWAPEnd.EditValue = DateTime.ParseExact(this.GetStandTimeStr(this.DftSetting.EndTime, ":", true), "HHmmss", CultureInfo.CurrentCulture);
            //价格类型初始化
            var priceTypeIndex = this.suanfaPriceType.FindIndex((S05OrderPriceType)DftSetting.PriceType);
            // The stored char is cast back to the enum and looked up in the array. A value that is
            // not in the array falls back to index 11.
            if (priceTypeIndex < 0)
            {
                priceTypeIndex = 11;
            }
            this.cbVWAPPriceType.SelectedIndex = priceTypeIndex;
            // Priority 'a' and 'b' select volume-type items 0 and 1. Any other char leaves the
            // combo unchanged.
            switch (DftSetting.Priority)
            {
                case 'a':
                    cbVWAPVolumeType.SelectedIndex = 0;//全部成交
                    break;
                case 'b':
                    cbVWAPVolumeType.SelectedIndex = 1;//时间比例
                    break;
            }
            //浮动类型
            if (DftSetting.folat != 1)
            {
                // A folat other than 1 is a percentage multiplier; for example, 1.02 shows 2 in
                // the spin. A folat of 1 with PriceTick 0 leaves the mode combo untouched.
                this.cmbVwapRadioType.SelectedIndex = 0;
                this.spVWAPRatio.Value = (decimal)Math.Round((DftSetting.folat - 1) * 100, 2);
            }
            else if (DftSetting.PriceTick != 0)
            {
                cmbVwapRadioType.SelectedIndex = 1;
                this.spVWAPRatio.Value = DftSetting.PriceTick;
            }
            //错误重试
            if (DftSetting.iErrorNumber == -1)
            {
                // An iErrorNumber of -1 selects retry type 0, and the count spin is not filled.
                // Any other value selects type 1 and shows that count.
                this.cmbVwapTryErroType.SelectedIndex = 0;
            }
            else
            {
                this.cmbVwapTryErroType.SelectedIndex = 1;
                this.spVWAPErroNum.Value = DftSetting.iErrorNumber;
            }
        }

        /// <summary>
        /// The Tag must parse as an integer. The as cast yields null for a sender that is not a
        /// CheckEdit, and that null then throws on CheckState.
        /// </summary>
        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ck = sender as CheckEdit;
            bool allow = ck.CheckState == CheckState.Checked;
            switch (int.Parse(ck.Tag.ToString()))
            {
                case 9:
                    dateVWAPStart.Enabled = allow;
                    break;
                case 10:
                    dateVWAPEnd.Enabled = allow;
                    break;
                case 11:
                    timeVWAPStart.Enabled = allow;
                    break;
                case 12:
                    timeVWAPEnd.Enabled = allow;
                    break;
                case 13:
                    spinVWAPFreq.Enabled = allow;
                    break;
                case 22:
                    cbVWAPPriceType.Enabled = allow;
                    break;
                case 23:
                    cbVWAPVolumeType.Enabled = allow;
                    break;
                case 34:
                    this.cmbVwapTryErroType.Enabled = allow;
                    this.spVWAPErroNum.Enabled = allow;
                    break;
                case 42:
                    this.cmbVwapRadioType.Enabled = allow;
                    this.spVWAPRatio.Enabled = allow;
                    break;
            }
        }
        public void CalcSetting()
        {
            // Restores a setting parked by a rejected call. OrderType and VipType are stamped
            // before validation, so a parked setting carries them too.
            this.DftSetting = this.DftSetting ?? this.rejectedSetting;
            this.DftSetting.OrderType = (char)S02MdOrderInternalStatus.EXTERN_ORDER_STATUS_FOR_SEND_INIT;
            this.DftSetting.VipType = (char)S14OrderVirtualType.EXTERN_ORDERVIRTUAL_AUTONOMYORDER;
            int checkCount = ck_ctrls.Count(x => x.Checked);
            // Every one of the nine boxes must be checked. Otherwise nothing is read from the
            // editors, and DftSetting stays null until the next call.
            if (checkCount < ck_ctrls.Length)
            {//要求勾选所有的参数项目
                MessageBox.Show("请勾选全部设置参数。");
                this.rejectedSetting = this.DftSetting;
                this.DftSetting = null;
                return;
            }
            //开始日期
            this.DftSetting.StartDate = this.dateVWAPStart.DateTime.ToString("yyyyMMdd");
            //结束日期
            this.DftSetting.EndDate = this.dateVWAPEnd.DateTime.ToString("yyyyMMdd");
            //开始时间
            this.DftSetting.StartTime = ((DateTime)this.timeVWAPStart.EditValue).ToString("HHmmss");
            //结束时间
            this.DftSetting.EndTime = ((DateTime)this.timeVWAPEnd.EditValue).ToString("HHmmss");
            //挂单间隔(秒)
            this.DftSetting.OrderInsertFreq = (int)this.spinVWAPFreq.Value;
            //价格类型s
            this.DftSetting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];
            // Volume-type items 0 and 1 store Priority 'a' and 'b'. Any other index keeps the
            // Priority already on the setting.
            switch (cbVWAPVolumeType.SelectedIndex)
            {
                case 0://全部成交
                    DftSetting.Priority = 'a';
                    break;
                case 1://时间比例
                    DftSetting.Priority = 'b';
                    break;
            }
            //  错误重试次数
            if (this.cmbVwapTryErroType.SelectedIndex == 0)
            {
                // -1 is the value that initGuiBySetting reads back as retry type 0.
                this.DftSetting.iErrorNumber = -1;
            }
            else
            {
                this.DftSetting.iErrorNumber = (int)this.spVWAPErroNum.Value;
            }

            //浮动类型
            if (this.cmbVwapRadioType.SelectedIndex == 0)
            {
                // A percentage of 1.5 gives 0.015 and so folat 1.015. Tick mode truncates, so 2.7
                // stores PriceTick 2 with folat 1.
                double flo = (double)this.spVWAPRatio.Value / 100;
                this.DftSetting.folat = 1 + flo;
                this.DftSetting.PriceTick = 0;
            }
            else
            {
                this.DftSetting.PriceTick = (int)this.spVWAPRatio.Value;
                this.DftSetting.folat = 1;
            }
        }
        /// <summary>
        /// With isForTime false, an empty value becomes today's date as yyyyMMdd; otherwise it
        /// becomes the current time as HHmmss. The separator is then removed so that ParseExact
        /// sees digits only; for example, "14:55:00" gives "145500".
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":", bool isForTime = true)
        {
            if (string.IsNullOrEmpty(time))
            {
                time = isForTime ? DateTime.Now.ToString("HHmmss") : DateTime.Now.ToString("yyyyMMdd");
            }
            return time.Replace(split, "");
        }

        /// <summary>
        /// Returns false for the latest-price type and the three CURRCONNVWAP types, the last four
        /// entries of suanfaPriceType, which hides the float editors for those types.
        /// </summary>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            if (priceType == S05OrderPriceType.EXTERN_ORDERPRICE_SELF_NEWNEST
                || priceType == S05OrderPriceType.EXTERN_ORDERPRICE_SELF_CURRCONNVWAPSELF
                || priceType == S05OrderPriceType.EXTERN_ORDERPRICE_SELF_CURRCONNVWAPOPPO
                || priceType == S05OrderPriceType.EXTERN_ORDERPRICE_SELF_CURRCONNVWAPMID)
            {
                return false;
            }
            return true;
        }
    }
}
