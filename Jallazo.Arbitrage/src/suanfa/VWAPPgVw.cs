/*
 * A WinForms panel that edits the VWAP fields of a BTRStrategySetting. InitGui styles the editors,
 * builds DftSetting from the given setting (or a fresh one), wires the event handlers and then
 * calls initGuiBySetting to load the values into the editors. The handlers keep dependent editors
 * enabled or visible as selections change. CalcSetting reads the editors back into DftSetting, but
 * only when every parameter checkbox is ticked. suanfaPriceType is shared by both directions: a
 * combo index is a position in that array.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Arbitrage.suanfa
{
    public partial class VWAPPgVw : DevExpress.XtraEditors.XtraUserControl, Common.Mvp.IArbMethodView
    {
        /// <summary>
        /// Stamped onto DftSetting in InitGui, so it has to be assigned before InitGui runs.
        /// </summary>
        public TradeMethodType TradeMethod { get; set; }
        public BTRStrategySetting DftSetting { get; set; }
        /// <summary>
        /// Keeps the setting while DftSetting is nulled after a failed CalcSetting, so the next
        /// CalcSetting call can restore it.
        /// </summary>
        private BTRStrategySetting heldSetting;
        /// <summary>
        /// Order matters: entry i is the enum behind combo item i, so index 11 is sopt_LastPrice.
        /// initGuiBySetting rebuilds the combo from this array, replacing the designer's item list.
        /// </summary>
        private Enum[] suanfaPriceType = new Enum[]{
                                    S05OrderPriceType.sopt_BuyPrice1,
                                    S05OrderPriceType.sopt_BuyPrice2,
                                    S05OrderPriceType.sopt_BuyPrice3,
                                    S05OrderPriceType.sopt_BuyPrice4,
                                    S05OrderPriceType.sopt_BuyPrice5,
                                    S05OrderPriceType.sopt_BuyPrice5ToEffectiveCancel,
                                    S05OrderPriceType.sopt_SellPrice1,
                                    S05OrderPriceType.sopt_SellPrice2,
                                    S05OrderPriceType.sopt_SellPrice3,
                                    S05OrderPriceType.sopt_SellPrice4,
                                    S05OrderPriceType.sopt_SellPrice5,
                                    S05OrderPriceType.sopt_LastPrice,
                                    S05OrderPriceType.sopt_OppnMktBestPrice,
                                    S05OrderPriceType.sopt_MyMktBestPrice,
                                    S05OrderPriceType.sopt_SamePartyBestPrice
                                };

        /// <summary>
        /// InitGui still has to be called before the panel holds any setting.
        /// </summary>
        public VWAPPgVw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载界面，初始化数据
        /// </summary>
        /// <param name="setting"></param>
        public void InitGui(BTRStrategySetting setting)
        {
            // Styling matches on the exact runtime type, so subclasses of these editors keep their
            // own look.
            this.BackColor = AppConstantString.AppGridBackColor;
            foreach (var s in this.layoutControl1.Controls)
            { 
                // Ticking every CheckEdit happens before Ck_CheckedChanged is attached, so these
                // changes don't go through the handler.
                if(s.GetType()==typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    ((DevExpress.XtraEditors.CheckEdit)s).Checked = true;
                }
                else if (s.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit))
                {
                    ((DevExpress.XtraEditors.ComboBoxEdit)s).BackColor = AppConstantString.AppGridBackColor;
                    ((DevExpress.XtraEditors.ComboBoxEdit)s).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((DevExpress.XtraEditors.ComboBoxEdit)s).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (s.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    ((DevExpress.XtraEditors.SpinEdit)s).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (s.GetType() == typeof(DevExpress.XtraEditors.TimeEdit))
                {
                    ((DevExpress.XtraEditors.TimeEdit)s).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (s.GetType() == typeof(DevExpress.XtraEditors.RadioGroup))
                {
                    ((DevExpress.XtraEditors.RadioGroup)s).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (s.GetType() == typeof(DevExpress.XtraEditors.DateEdit))
                {
                    ((DevExpress.XtraEditors.DateEdit)s).BackColor = AppConstantString.AppGridBackColor;
                }
            }

            // Whichever branch runs, DftSetting is a new BTRStrategySetting carrying this panel's
            // TradeMethod.
            if (setting == null)
            {
                this.DftSetting = new BTRStrategySetting();
                this.DftSetting.TradeMethod = this.TradeMethod;
            }
            else
            {
                this.DftSetting = new BTRStrategySetting(setting);
                this.DftSetting.TradeMethod = this.TradeMethod;
            }

            // Each checkbox gates one parameter group; CalcSetting refuses to save unless all of
            // them are checked.
            ck_ctrls = new DevExpress.XtraEditors.CheckEdit[] { ck_VWAP_BeginDate,ck_VWAP_EndDate, 
                                                          ck_VWAP_BeginTime,ck_VWAP_EndTime,
                                                          ck_VWAP_Inter,
                                                          ck_VWAP_PriceType,ck_VWAP_PriceFloatTick,
                                                          ck_VWAP_VolumeType,ck_VWAP_ErrNum };
            for (int i = 0; i < ck_ctrls.Length; i++)
            {
                ck_ctrls[i].CheckedChanged += Ck_CheckedChanged;
            }
            // These handlers are attached before initGuiBySetting, so the SelectedIndex
            // assignments made there also update tips and visibility.
            cbVWAPPriceType.SelectedIndexChanged += CbVWAPPriceType_SelectedIndexChanged;
            cmbVwapRadioType.SelectedIndexChanged += CmbVwapRadioType_SelectedIndexChanged;
            cmbVwapTryErroType.SelectedIndexChanged += CmbVwapTryErroType_SelectedIndexChanged;

            initGuiBySetting();

        }

        /// <summary>
        /// The retry-count item is hidden only when index 0 ("总是重试") is selected while
        /// ck_VWAP_ErrNum is checked; any other combination shows it.
        /// </summary>
        private void CmbVwapTryErroType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LcVwapTryErroTypeTip.Visibility = cmbVwapTryErroType.SelectedIndex != 0 || !ck_VWAP_ErrNum.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Index 0 is the percentage mode, so the spinner allows decimals and the tip shows "%".
        /// Index 1 is tick mode, so the spinner takes whole ticks.
        /// </summary>
        private void CmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVwapRadioType.SelectedIndex == 0)
            {
                lciVwapRadioTip.Text = "%";
                spVWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciVwapRadioTip.Text = "Tick";
                spVWAPRatio.Properties.IsFloatValue = false;
            }
        }

        /// <summary>
        /// Looks up the enum for the chosen item and shows the four float-related layout items only
        /// for price types that RadioTypeShow accepts.
        /// </summary>
        private void CbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var priceType = (S05OrderPriceType)suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];
            var show = RadioTypeShow(priceType) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            LciVWAPDFloat.Visibility = show;
            lciVWAPRadioType.Visibility = show;
            LciVWAPRadioTypePencet.Visibility = show;
            lciVWAPRadioTypeCheckedit.Visibility = show;
        }

        private void initGuiBySetting()
        {
            this.cbVWAPPriceType.Properties.BeginUpdate();
            this.cbVWAPPriceType.Properties.Items.Clear();
            for (int i = 0; i < suanfaPriceType.Length; i++)
            {
                // Items read like "11-" plus the enum's description text, so the display order
                // matches suanfaPriceType.
                this.cbVWAPPriceType.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(suanfaPriceType[i])));
            }
            this.cbVWAPPriceType.Properties.EndUpdate();
            // 11 is sopt_LastPrice, which is used until the stored price type is looked up below.
            this.cbVWAPPriceType.SelectedIndex = 11;  //default set 最新价
            this.spinVWAPFreq.Value = DftSetting.OrderInsertFreq;
            // GetStandTimeStr strips the "/" separators so the text fits the yyyyMMdd pattern; an
            // empty setting value becomes today's date.
            this.dateVWAPStart.DateTime = DateTime.ParseExact(this.GetStandTimeStr(this.DftSetting.StartDate, "/", false), "yyyyMMdd", CultureInfo.CurrentCulture);
            this.dateVWAPEnd.DateTime = DateTime.ParseExact(this.GetStandTimeStr(this.DftSetting.EndDate, "/", false), "yyyyMMdd", CultureInfo.CurrentCulture);
            this.timeVWAPStart.EditValue = DateTime.ParseExact(this.GetStandTimeStr(this.DftSetting.StartTime, ":",true), "HHmmss", CultureInfo.CurrentCulture);
            this.timeVWAPEnd.EditValue = DateTime.ParseExact(this.GetStandTimeStr(this.DftSetting.EndTime, ":",true), "HHmmss", CultureInfo.CurrentCulture);
            // A stored price type missing from suanfaPriceType gives a negative index, and the
            // combo then falls back to 11 (last price).
            var currentPriceType = DescriptionHelper.FindIndex<Enum>((Enum[])suanfaPriceType, (Enum)(S05OrderPriceType)DftSetting.PriceType);
            if (currentPriceType < 0)
                currentPriceType = 11;
            this.cbVWAPPriceType.SelectedIndex = currentPriceType;
            // 'a' maps to "全部成交" and 'b' to "时间比例"; any other value leaves the combo at its
            // designer default.
            switch (DftSetting.Priority)
            {
                case 'a':
                    this.cbVWAPVolumeType.SelectedIndex = 0;
                    break;
                case 'b':
                    this.cbVWAPVolumeType.SelectedIndex = 1;
                    break;
                default: break;
            }

            // folat equal to 1 means tick mode; only a non-zero PriceTick selects it and loads it
            // here. Otherwise folat is a multiplier: 1.025 gives (0.025 × 100) rounded to 2
            // places, so the spinner shows 2.5.
            if (DftSetting.folat == 1)
            {
                if (DftSetting.PriceTick != 0)
                {
                    cmbVwapRadioType.SelectedIndex = 1;
                    spVWAPRatio.Value = DftSetting.PriceTick;
                }
            }
            else
            {
                cmbVwapRadioType.SelectedIndex = 0;
                spVWAPRatio.Value = (decimal)Math.Round((DftSetting.folat-1) * 100, 2);
            }
            
            // An error number of -1 marks unlimited retries (index 0). Any other value selects the
            // fixed-count mode and fills the spinner.
            if (DftSetting.iErrorNumber == -1)
            {
                cmbVwapTryErroType.SelectedIndex = 0;
            }
            else
            {
                cmbVwapTryErroType.SelectedIndex = 1;
                spVWAPErroNum.Value = (decimal)DftSetting.iErrorNumber;
            }
        }

        /// <summary>
        /// The checkbox's Tag, set in the designer, picks the editors it enables. Tag 34 and tag 42
        /// each control two editors: retry type plus count, and float type plus amount.
        /// </summary>
        private void Ck_CheckedChanged(object sender, System.EventArgs e)
        {
            var ckSrc = (DevExpress.XtraEditors.CheckEdit)sender;
            bool eb = (ckSrc.CheckState == CheckState.Checked);
            int i = int.Parse(ckSrc.Tag.ToString());
            switch (i)
            {
                case 9:
                    this.dateVWAPStart.Enabled = eb;
                    break;
                case 10:
                    this.dateVWAPEnd.Enabled = eb;
                    break;
                case 11:
                    this.timeVWAPStart.Enabled = eb;
                    break;
                case 12:
                    this.timeVWAPEnd.Enabled = eb;
                    break;
                case 13:
                    this.spinVWAPFreq.Enabled = eb;
                    break;
                case 22:
                    this.cbVWAPPriceType.Enabled = eb;
                    break;
                case 23:
                    this.cbVWAPVolumeType.Enabled = eb;
                    break;
                case 34:
                    this.cmbVwapTryErroType.Enabled = eb;
                    this.spVWAPErroNum.Enabled = eb;
                    break;
                case 42:
                    this.cmbVwapRadioType.Enabled = eb;
                    this.spVWAPRatio.Enabled = eb;
                    break;
                default: break;
            }
        }

        /// <summary>
        /// 根据界面设置，计算出Setting
        /// </summary>
        public void CalcSetting()
        {
            // A previous rejected call left DftSetting null, so the held setting is restored
            // before it is edited again.
            if (DftSetting == null)
                DftSetting = heldSetting;
            // These two fixed codes are written before the checkbox test, so they stay on the
            // setting even when the call is rejected.
            DftSetting.OrderType = 'b';
            DftSetting.VipType = 'S';
            int i = ck_ctrls.Count(x => x.Checked);
            // If any box is unchecked, nothing from the editors is saved. The setting moves to
            // heldSetting and DftSetting stays null until the next call.
            if (i < ck_ctrls.Length)
            {
                MessageBox.Show("请勾选全部设置参数。");
                heldSetting = DftSetting;
                DftSetting = null;
            }
            else
            {
                DftSetting.StartDate = this.dateVWAPStart.DateTime.ToString("yyyyMMdd");
                DftSetting.EndDate = this.dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                DftSetting.StartTime = ((DateTime)timeVWAPStart.EditValue).ToString("HHmmss");
                DftSetting.EndTime = ((DateTime)timeVWAPEnd.EditValue).ToString("HHmmss");
                DftSetting.OrderInsertFreq = (int)spinVWAPFreq.Value;
                // The chosen enum is stored as its char value, the same form initGuiBySetting
                // reads back through DftSetting.PriceType.
                DftSetting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];

                switch (cbVWAPVolumeType.SelectedIndex)
                {
                    case 0:
                        DftSetting.Priority = 'a';
                        break;
                    case 1:
                        DftSetting.Priority = 'b';
                        break;
                    default: break;
                }
                #region 订单错误处理
                // Index 0 ("总是重试") stores -1, the same unlimited marker that initGuiBySetting maps
                // back to index 0.
                if (cmbVwapTryErroType.SelectedIndex == 0)
                {
                    DftSetting.iErrorNumber = -1;
                }
                else
                {
                    DftSetting.iErrorNumber = (int)spVWAPErroNum.Value;
                }
                #endregion
                // Percentage mode turns 2.5 into folat 1.025 and clears PriceTick. Tick mode
                // stores the whole spinner value as PriceTick and resets folat to 1, which is the
                // marker initGuiBySetting checks.
                if(cmbVwapRadioType.SelectedIndex==0)
                {
                    var p = (double)spVWAPRatio.Value / 100;
                    DftSetting.folat = 1 + p;
                    DftSetting.PriceTick = 0;
                }
                else
                {
                    DftSetting.PriceTick = (int)this.spVWAPRatio.Value;
                    DftSetting.folat = 1;
                }
            }
        }

        #region private function for date time
        /// <summary>
        /// Removes split from the text, so a time like 09:30:00 becomes 093000 for an HHmmss parse.
        /// Null or empty input becomes the current time or date in the matching compact format,
        /// chosen by isForTime.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":",bool isForTime = true)
        {
            if (string.IsNullOrEmpty(time))
            {
                time = isForTime? DateTime.Now.ToString("HHmmss"): DateTime.Now.ToString("yyyyMMdd");
            }
            return time.Replace(split, "");
        }

        /// <summary>
        /// Returns false for last price and the three best-price types, which hides the price-float
        /// editors; every other type returns true.
        /// </summary>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        { 
            switch (priceType)
            {
                case S05OrderPriceType.sopt_LastPrice:
                case S05OrderPriceType.sopt_MyMktBestPrice:
                case S05OrderPriceType.sopt_OppnMktBestPrice:
                case S05OrderPriceType.sopt_SamePartyBestPrice:
                    return false;
                default:
                    return true;
            }
        }

        #endregion
    }
}
