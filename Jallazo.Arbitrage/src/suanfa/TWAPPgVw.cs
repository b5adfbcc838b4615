/*
 * Implements the TWAP parameter page. InitGui copies the incoming BTRStrategySetting into
 * DftSetting, styles the editors, wires the handlers and then fills the editors from that copy.
 * CalcSetting later writes the editor values back into DftSetting. The handlers keep the editors
 * consistent with each other. The price-type choice sets the interval limits and shows or hides
 * the float rows, and the retry choice enables or hides the retry count. Each check box enables or
 * disables its row.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;


namespace Jallazo.Arbitrage.suanfa
{
    /// <summary>
    /// TWAP专有部分 
    /// </summary>
    public partial class TWAPPgVw : DevExpress.XtraEditors.XtraUserControl, IArbMethodView
    {
        /// <summary>
        /// Must be assigned before InitGui and CalcSetting, because both copy it into
        /// DftSetting.TradeMethod.
        /// </summary>
        public TradeMethodType TradeMethod { get; set; }
        /// <summary>
        /// Holds the working copy being edited. CalcSetting sets it to null when validation fails,
        /// so callers can use null to detect a rejected dialog.
        /// </summary>
        public BTRStrategySetting DftSetting { get; set; }

        #region 算法设置专有参数

        /// <summary>
        /// Combo positions map one-to-one onto this array: initGuiBySetting rebuilds the combo
        /// items from it, and CalcSetting and CbeTwapPriceType_SelectedIndexChanged index it with
        /// SelectedIndex. The last four entries (indices 11–14) are the ones RadioTypeShow rejects.
        /// </summary>
        readonly Enum[] suanfaPriceType = { S05OrderPriceType.对手价一, S05OrderPriceType.对手价二, S05OrderPriceType.对手价三, S05OrderPriceType.对手价四, S05OrderPriceType.对手价五, 
                                            S05OrderPriceType.最新价, S05OrderPriceType.本方价一, S05OrderPriceType.本方价二, S05OrderPriceType.本方价三, S05OrderPriceType.本方价四, S05OrderPriceType.本方价五, 
                                            S05OrderPriceType.立即成交剩余撤销, S05OrderPriceType.五档市价剩撤, S05OrderPriceType.五档市价剩转限, S05OrderPriceType.全额成交或撤销 };

        public TWAPPgVw()
        {
            InitializeComponent();
        }

        #endregion


        /// <summary>
        /// Holds the seven row check boxes in layout order. CalcSetting requires every one of them
        /// to be checked.
        /// </summary>
        CheckEdit[] ck_ctrls;
        /// <summary>
        /// Snapshot of DftSetting taken during InitGui. CalcSetting rebuilds DftSetting from it
        /// after a failed validation has set DftSetting to null.
        /// </summary>
        BTRStrategySetting baseSetting;
        public void InitGui(BTRStrategySetting setting)
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            foreach (var item in this.layoutControl1.Controls)
            {
                // Matches exact runtime types, so a subclass of one of these editors would get no
                // styling. Check boxes are set to checked here, before Ck_CheckedChanged is
                // attached, so this does not fire the enable logic.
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
                this.DftSetting = new BTRStrategySetting();
                this.DftSetting.TradeMethod = this.TradeMethod;
            }
            else
            {
                // Copies the caller's setting rather than referencing it, so edits stay local
                // until CalcSetting runs.
                this.DftSetting = new BTRStrategySetting(setting);
                this.DftSetting.TradeMethod = this.TradeMethod;
            }

            this.baseSetting = new BTRStrategySetting(this.DftSetting);

            this.ck_ctrls = new CheckEdit[] { this.ck_TWAP_BeginTime,this.ck_TWAP_EndTime,this.ck_TWAP_Inter,this.ck_TWAP_PriceType,this.ck_TWAP_PriceFloatTick,this.ck_TWAP_VolumeType,this.ck_TWAP_ErrNum};
            for (int x = 0; x < ck_ctrls.Length; x++)
            {
                ck_ctrls[x].CheckedChanged += this.Ck_CheckedChanged;
            }

            // These handlers are attached before initGuiBySetting runs. Setting SelectedIndex
            // there therefore fires them, which applies the interval limits, float-row visibility
            // and retry-row visibility for the loaded values.
            this.cbeTwapPriceType.SelectedIndexChanged += CbeTwapPriceType_SelectedIndexChanged;
            this.cmbTwapRadioType.SelectedIndexChanged += CmbTwapRadioType_SelectedIndexChanged;
            this.cmbTwapErroTryType.SelectedIndexChanged += CmbTwapErroTryType_SelectedIndexChanged;
            this.initGuiBySetting();
        }

        private void CmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 ("always retry") stores the sentinel -1, matching the value CalcSetting
            // writes for this choice. Index 1 resets the count to 1 only when the row's check box
            // is checked.
            if (cmbTwapErroTryType.SelectedIndex == 0)
            {
                spTWAPErroNum.Value = -1;
                spTWAPErroNum.Enabled = false;
            }
            else if (ck_TWAP_ErrNum.Checked)
            {
                spTWAPErroNum.Enabled = true;
                spTWAPErroNum.Value = 1;
            }

            this.LcTwapErroTryTypeTip.Visibility = cmbTwapErroTryType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void CmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is a percentage, so decimals are allowed. Index 1 is a whole number of
            // ticks.
            if (cmbTwapRadioType.SelectedIndex == 0)
            {
                lciTwapRadioTip.Text = "%";
                this.spTWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapRadioTip.Text = "Tick";
                this.spTWAPRatio.Properties.IsFloatValue = false;
            }
        }

        private void CbeTwapPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Throws if SelectedIndex is -1, because the index is used directly on
            // suanfaPriceType.
            var selecedPriceType = (S05OrderPriceType)this.suanfaPriceType[this.cbeTwapPriceType.SelectedIndex];
            bool enableRadioType = RadioTypeShow(selecedPriceType);
            // When float rows apply, the order interval is limited to 10–600 seconds; otherwise it
            // is limited to 3–600.
            if (enableRadioType)
            {
                spinNTWAPFreq.Properties.MaxValue = new decimal(600);
                spinNTWAPFreq.Properties.MinValue = new decimal(10);
            }
            else
            {
                spinNTWAPFreq.Properties.MaxValue = new decimal(600);
                spinNTWAPFreq.Properties.MinValue = new decimal(3);
            }
            var layoutVisibility = enableRadioType ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.LciDFloat.Visibility = layoutVisibility;
            this.lciTWAPRadioType.Visibility = layoutVisibility;
            this.LciTWAPRadioTypePencet.Visibility = layoutVisibility;
            this.lciTWAPRadioTypeCheckedit.Visibility = layoutVisibility;
        }

        private void initGuiBySetting()
        {
            // 价格类型
            this.cbeTwapPriceType.Properties.BeginUpdate();
            // Replaces the designer's items with "index-description" strings built from
            // suanfaPriceType, keeping positions aligned with the array.
            this.cbeTwapPriceType.Properties.Items.Clear();
            for (int i = 0; i < this.suanfaPriceType.Length; i++)
            {
                this.cbeTwapPriceType.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(this.suanfaPriceType[i])));
            }
            this.cbeTwapPriceType.Properties.EndUpdate();

            // GetStandTimeStr strips the colons, so "09:30:00" becomes "093000". ParseExact with
            // "HHmmss" requires exactly six digits, so a stored time like "9:30:00" would throw
            // here.
            this.timeNTWAPStart.EditValue = DateTime.ParseExact(this.GetStandTimeStr(this.DftSetting.StartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
            this.timeNTWAPEnd.EditValue = DateTime.ParseExact(this.GetStandTimeStr(this.DftSetting.EndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
            this.spinNTWAPFreq.Value = this.DftSetting.OrderInsertFreq;

            int priceTypeIdx = DescriptionHelper.FindIndex<Enum>(this.suanfaPriceType, (S05OrderPriceType)this.DftSetting.PriceType);
            if (priceTypeIdx < 0)
            {
                // When the stored price type is not in the array, index 11 is chosen, which is
                // 立即成交剩余撤销. That type hides the float rows and sets the minimum interval to 3.
                priceTypeIdx = 11;
            }
            this.cbeTwapPriceType.SelectedIndex = priceTypeIdx;

            // A Priority other than '1' or '2' leaves the designer default, 全部成交.
            switch (this.DftSetting.Priority)
            {
                case '1':
                    this.cbVolumeType.SelectedIndex = 0;
                    break;
                case '2':
                    this.cbVolumeType.SelectedIndex = 1;
                    break;
            }

            // folat is a multiplier. For example, 1.005 gives (1.005 − 1) × 100 = 0.5, shown as
            // 0.5 %. The combo index is set before the value, so the handler has already switched
            // IsFloatValue on. If folat is 1 and PriceTick is 0, the designer's "浮动" item and the
            // value 0 are kept.
            if (this.DftSetting.folat != 1)
            {
                this.cmbTwapRadioType.SelectedIndex = 0;
                this.spTWAPRatio.Value = (decimal)Math.Round((this.DftSetting.folat - 1) * 100, 2);
            }
            else if (this.DftSetting.PriceTick != 0)
            {
                this.cmbTwapRadioType.SelectedIndex = 1;
                this.spTWAPRatio.Value = this.DftSetting.PriceTick;
            }

            if (this.DftSetting.iErrorNumber == -1)
            {
                this.cmbTwapErroTryType.SelectedIndex = 0;
            }
            else
            {
                // Setting index 1 fires the handler, which may reset the count to 1. The count is
                // therefore assigned afterwards, so the stored value wins.
                this.cmbTwapErroTryType.SelectedIndex = 1;
                this.spTWAPErroNum.Value = this.DftSetting.iErrorNumber;
            }
        }


        #region 选项切换到tag
        /// <summary>
        /// 选项切换到tag 
        /// </summary> 
        private void Ck_CheckedChanged(object sender, EventArgs e)
        {
            var ck_temp = (CheckEdit)sender;
            bool state = ck_temp.CheckState == CheckState.Checked ? true : false;
            // Tags come from the designer as 4, 5, 6, 7, 8, 33 and 40. A check box with no numeric
            // Tag would make int.Parse throw.
            switch (int.Parse(ck_temp.Tag.ToString()))
            {
                case 4: this.timeNTWAPStart.Enabled = state; break;
                case 5: this.timeNTWAPEnd.Enabled = state; break;
                case 6: this.spinNTWAPFreq.Enabled = state; break;
                case 7: this.cbeTwapPriceType.Enabled = state;
                    // txtPrice follows the price-type row, although its layout item is hidden.
                    this.txtPrice.Enabled = state;
                    break;
                case 8: this.cbVolumeType.Enabled = state; break;

                case 33://错误次数
                    {
                        this.cmbTwapErroTryType.Enabled = state;
                        this.spTWAPErroNum.Enabled = state;
                    }
                    break;
                case 40://浮动比例
                    {
                        this.cmbTwapRadioType.Enabled = state;
                        this.spTWAPRatio.Enabled = state;
                    }
                    break;
            }
        }


        #endregion

        #region 获取对话框设定值
        public void CalcSetting()
        {
            if (this.DftSetting == null)
            {
                this.DftSetting = new BTRStrategySetting(this.baseSetting);
                this.DftSetting.TradeMethod = this.TradeMethod;
            }
            // These two fields are set before validation, but a failed validation discards the
            // whole object anyway.
            DftSetting.OrderType = '1';     //默认 限价
            DftSetting.VipType = 'S';
            // If any row is unchecked, a message is shown and DftSetting is set to null; none of
            // the editor values are saved.
            if (ck_ctrls.Count(x => x.Checked) < ck_ctrls.Length)
            {
                MessageBox.Show("请勾选全部设置参数。");
                this.DftSetting = null;
                return;
            }

            DftSetting.StartTime = ((DateTime)this.timeNTWAPStart.EditValue).ToString("HHmmss");
            DftSetting.EndTime = ((DateTime)this.timeNTWAPEnd.EditValue).ToString("HHmmss");
            DftSetting.OrderInsertFreq = (int)this.spinNTWAPFreq.Value;
            // Stores the enum's underlying value as a char, taken from the array entry at the
            // combo's position.
            DftSetting.PriceType = (char)(S05OrderPriceType)this.suanfaPriceType[this.cbeTwapPriceType.SelectedIndex];
            switch (this.cbVolumeType.SelectedIndex)
            {
                case 0: DftSetting.Priority = '1'; break;
                case 1: DftSetting.Priority = '2'; break;
            }
            if (this.cmbTwapErroTryType.SelectedIndex == 0)
            {
                DftSetting.iErrorNumber = -1;
            }
            else
            {
                DftSetting.iErrorNumber = (int)this.spTWAPErroNum.Value;
            }

            if (this.cmbTwapRadioType.SelectedIndex == 0)
            {
                // Reverses the load conversion: 0.5 % gives 0.005, so folat becomes 1.005. The two
                // modes are exclusive: percent mode zeroes PriceTick, and tick mode resets folat
                // to 1.
                double PriceFolat = (double)(double)this.spTWAPRatio.Value / 100;
                DftSetting.folat = 1 + PriceFolat;
                DftSetting.PriceTick = 0;
            }
            else
            {
                DftSetting.PriceTick = (int)this.spTWAPRatio.Value;
                DftSetting.folat = 1;
            }
        }


        #endregion

        #region 文本转换
        /// <summary>
        /// Null or empty input falls back to the current time of day, formatted as HHmmss.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            if (string.IsNullOrEmpty(time))
            {
                return DateTime.Now.ToString("HHmmss");
            }
            return time.Replace(split, "");
        }

        /// <summary>
        /// Returns false for the four order types 立即成交剩余撤销, 五档市价剩撤, 五档市价剩转限 and 全额成交或撤销, which
        /// makes the float-type, ratio, unit and check-box items hidden; it returns true for every
        /// other type.
        /// </summary>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            if (priceType == S05OrderPriceType.立即成交剩余撤销
                || priceType == S05OrderPriceType.五档市价剩撤
                || priceType == S05OrderPriceType.五档市价剩转限
                || priceType == S05OrderPriceType.全额成交或撤销)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
