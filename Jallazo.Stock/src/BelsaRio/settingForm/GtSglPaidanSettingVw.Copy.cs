/*
 * Collects the settings for one grid order and hands them to the host through OnSettingSubmited.
 * Init must run once after construction. It styles the controls, routes all three buttons to one
 * click handler, and picks a mode. In creation mode a security comes from the lookup and the
 * output is a list of BelsaRioRecordData. In modify mode a given BelsaRioParmData fills the form
 * and the output is a new BelsaRioParmData. The edited parameter and the cached tick are shared by
 * the band caption, the tick label and the two builders that turn the form back into data.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;

namespace Jallazo.Stock.BelsaRio.settingForm
{
    public partial class GtSglPaidanSettingVw : UserControl
    {
        /// <summary>
        /// Cancel raises this with submit set to false. Create and Modify raise it with the built
        /// data in data, and only after validation returns no message.
        /// </summary>
        public event EventHandler<GtNormalSettingSubmitEventArgs> OnSettingSubmited;
        #region 属性
        /// <summary>
        /// Read from the combo's text, so it is whatever InitInvestors or the user last put there.
        /// </summary>
        public string InvestorID => multiInvestor.Text;
        /// <summary>
        /// Read from the combo's text. UpdateShareholder and InitShareHolderByInvertId set that
        /// text through the selection or EditValue.
        /// </summary>
        public string ShareholderID => multiShareholder.Text;

        #endregion

        /// <summary>
        /// 创建单只拍单
        /// </summary>
        private bool _for_creation = true;

        /// <summary>
        /// Stays null in creation mode. updateAutoCancleTip uses that null to choose between the
        /// lookup selection and a lookup by the stored security and exchange.
        /// </summary>
        private Common.MetaData.BelsaRioParmData _to_modify;
        /// <summary>
        /// Used only by UpdatePriceTick to show interval × tick. It is replaced when a security is
        /// picked or when the edited parameter is loaded.
        /// </summary>
        private double _slt_PriceTick =0.01;

        /// <summary>
        /// Only builds the designer controls; nothing is wired until Init runs.
        /// </summary>
        public GtSglPaidanSettingVw()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order is styling, mode setup, investor loading and then event wiring. Handlers are
        /// attached last, so values set during setup do not fire them, and initGuiByParam refreshes
        /// the caption and tick label itself.
        /// </summary>
        public void Init(bool isCreation, BelsaRioParmData toModifyParam)
        {
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;

            // Only direct children of the layout control are visited, and types are compared
            // exactly. A control of any other type, such as the security lookup, is left as
            // designed.
            foreach (var ctrl in this.layoutControl3.Controls)
            {
                // This styles both the investor and the shareholder combo.
                if (ctrl.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit))
                {
                    (ctrl as DevExpress.XtraEditors.ComboBoxEdit).BackColor = AppConstantString.AppGridBackColor;
                    (ctrl as DevExpress.XtraEditors.ComboBoxEdit).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    (ctrl as DevExpress.XtraEditors.ComboBoxEdit).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    (ctrl as DevExpress.XtraEditors.SpinEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.RadioGroup))
                {
                    (ctrl as RadioGroup).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (ctrl.GetType() == typeof(DateTimePicker))
                {
                    (ctrl as DateTimePicker).CalendarMonthBackground = AppConstantString.AppGridBackColor;
                    (ctrl as DateTimePicker).MinDate = DateTime.Today;
                    (ctrl as DateTimePicker).Value = DateTime.Today;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    (ctrl as DevExpress.XtraEditors.SimpleButton).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    (ctrl as DevExpress.XtraEditors.SimpleButton).MouseClick += GtSglPaidanSettingVw_MouseClick; ;
                }
            }
            // Creation hides Modify and loads the security lookup. Modify hides the lookup and
            // Create, then fills the form from the parameter.
            _for_creation = isCreation;
            if (_for_creation)
            {
                this.lci_btn2.Visibility = LayoutVisibility.Never;
                vw_securityList.Init(AppAssetType.Stock);
                // Bond securities are excluded from the list offered in the lookup.
                this.vw_securityList.InitDataSource(PresenterHelper.LoadSecurity().Where(x => x.ToraSecurityType != Common.TTORATstpSecurityTypeType.Bond).ToList());
                // Closing the lookup drives the shareholder, bounds, band caption and tick label
                // updates.
                this.vw_securityList.OnLookUpEditorClosed += Vw_securityList_OnLookUpEditorClosed;
            }
            else
            {
                this.lci_securityList.Visibility = LayoutVisibility.Never;
                this.lci_btn1.Visibility = LayoutVisibility.Never;
                _to_modify = toModifyParam;
                // This runs before InitInvestors, so the investor and shareholder combos are
                // filled after the other fields.
                this.initGuiByParam();
            }

            // This overrides the button color the styling loop gave Cancel.
            this.btn3.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            // Fills the investor combo and then the shareholders of the chosen investor.
            this.InitInvestors();
            //联动
            this.rgBasePriceType2.SelectedIndexChanged += RgBasePriceType2_SelectedIndexChanged;
            // Index 1 (cross-day) shows the date pickers and index 0 hides them.
            this.rgAreaDateTimeType2.SelectedIndexChanged += RgAreaDateTimeType2_SelectedIndexChanged;

            this.speBasePrice2.ValueChanged += SpeBasePrice2_ValueChanged;
            this.speDeep.ValueChanged += SpeDeep_ValueChanged;
            this.speInteralTime.ValueChanged += SpeInteralTime_ValueChanged;
            // Switching investor reloads the shareholder list, because the list depends on the
            // investor ID.
            this.multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;
        }

        /// <summary>
        /// With a selected instrument, the shareholders are narrowed to its exchange. Otherwise the
        /// blank sentinel reloads every shareholder of the investor.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.vw_securityList.SelectedData != null)
            {
                if (this.vw_securityList.SelectedData is Common.MetaData.AppInstrumentData item)
                {
                    this.UpdateShareholder(item.exchangeId);
                    return;
                }
            }
            // A blank character is the value UpdateShareholder treats as meaning no exchange.
            this.UpdateShareholder(' ');
        }

        private void SpeBasePrice2_ValueChanged(object sender, EventArgs e)
        {
            this.updateAutoCancleTip();
        }

        /// <summary>
        /// The interval changes both the band width and the tick label.
        /// </summary>
        private void SpeInteralTime_ValueChanged(object sender, EventArgs e)
        {
            this.updateAutoCancleTip();
            this.UpdatePriceTick();
        }

        private void SpeDeep_ValueChanged(object sender, EventArgs e)
        {
            this.updateAutoCancleTip();
        }

        /// <summary>
        /// Writes the cancel band into the checkbox caption as base ± depth × interval × tick. With
        /// base 10, depth 2, interval 1 and tick 0.01, the offset is 0.02, so the band is 9.98 to
        /// 10.02.
        /// </summary>
        private void updateAutoCancleTip()
        {
            AppInstrumentData inst;
            double curPrice = 0;
            if (_to_modify == null)
            {
                inst = (AppInstrumentData)vw_securityList.SelectedData;
            }
            else
            {
               // In modify mode the instrument is found by the key "security ID.exchange" built
               // from the stored parameter.
               inst = PresenterHelper.FindSecurity(_to_modify.szSecurityID + "." + _to_modify.ExchangeId);
            }
            
            // With no instrument the caption keeps its previous text.
            if (inst == null)
                return;
            // Index 1 is the custom price typed in the spinner. Index 0 uses the cached last price
            // and gives up without changing the caption when no market data is cached.
            if (this.rgBasePriceType2.SelectedIndex == 1)
            {
                curPrice = (double)speBasePrice2.Value;
            }
            else
            {
                var curMarket = PresenterHelper.FindCacheMarket(inst.SecurityId, inst.ExchangeId, true);
                if (curMarket == null)
                {
                    return;
                }
                curPrice = curMarket.LastPrice;
            }
            double bottomPrice = 0;
            double upPrice = 0;

            // The product is computed in decimal and then converted to double before the base
            // price is adjusted.
            bottomPrice = curPrice - (double)(this.speDeep.Value * this.speInteralTime.Value * inst.PriceTick);
            upPrice = curPrice + (double)(this.speDeep.Value * this.speInteralTime.Value * inst.PriceTick);
            checkEdit1.Text = string.Format("撤销深度外（价格≤【{0}】或价格≥【{1}】）委托", bottomPrice, upPrice);
        }

        /// <summary>
        /// The two-element array maps index 0 to hidden and index 1 to shown. Index -1 means no
        /// selection and would fall outside the array, so it returns early.
        /// </summary>
        private void RgAreaDateTimeType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rgAreaDateTimeType2.SelectedIndex == -1)
                return;
            DevExpress.XtraLayout.Utils.LayoutVisibility[] LayoutVisibility = new DevExpress.XtraLayout.Utils.LayoutVisibility[] {
            DevExpress.XtraLayout.Utils.LayoutVisibility.Never,
            DevExpress.XtraLayout.Utils.LayoutVisibility.Always};
            this.lciStartDate2.Visibility = this.lciendDate2.Visibility = LayoutVisibility[this.rgAreaDateTimeType2.SelectedIndex];
        }

        /// <summary>
        /// Shows the base price spinner only for the custom choice, then reseeds it from the
        /// market.
        /// </summary>
        private void RgBasePriceType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rgBasePriceType2.SelectedIndex == -1)
                return;
            DevExpress.XtraLayout.Utils.LayoutVisibility[] LayoutVisibility = new DevExpress.XtraLayout.Utils.LayoutVisibility[] {
                DevExpress.XtraLayout.Utils.LayoutVisibility.Never,
                DevExpress.XtraLayout.Utils.LayoutVisibility.Always};
            this.lciBasePrice2.Visibility = LayoutVisibility[this.rgBasePriceType2.SelectedIndex];
            // Reseeding happens only when the lookup has a selection. The price is the cached last
            // price, else the previous close.
            if (this.vw_securityList.SelectedData != null)
            {
                var inst = (Common.MetaData.AppInstrumentData)(this.vw_securityList.SelectedData);
                var curMarket = PresenterHelper.FindCacheMarket(inst.SecurityId, inst.ExchangeId, true);
                if (curMarket != null)
                {
                    // A changed Value fires SpeBasePrice2_ValueChanged, so the caption may already
                    // be refreshed before the explicit call below.
                    this.speBasePrice2.Value = (decimal)curMarket.LastPrice;
                }
                else
                {
                    this.speBasePrice2.Value = (decimal)inst.PreClosePrice;
                }
            }
            this.updateAutoCancleTip();
        }
        /// <summary>
        /// A null row shows a message and stops. Otherwise the shareholders, bounds and caption are
        /// updated, and the tick is cached just before UpdatePriceTick reads it.
        /// </summary>
        private void Vw_securityList_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (e.SelectedDataRow == null)
            {
                MessageBox.Show("选定数据为空");
                return;
            }

            var inst = (AppInstrumentData)e.SelectedDataRow;
            this.UpdateShareholder(inst.exchangeId);

            // updateAutoCancleTip reads the instrument's own tick, so it does not depend on
            // _slt_PriceTick being set first.
            updateUnit(inst);
            updateAutoCancleTip();
            _slt_PriceTick = (double)inst.PriceTick;
            this.UpdatePriceTick();
        }

        /// <summary>
        /// Fits the spinners to the instrument. Both price bounds step by its tick and start at the
        /// limit-down and limit-up prices. The base price starts from the last or previous close
        /// price.
        /// </summary>
        private void updateUnit(Common.MetaData.AppInstrumentData inst)
        {
            decimal tick = inst.PriceTick;
            double preClose = inst.PreClosePrice;
            double up = inst.UpperLimitPrice;
            double down = inst.LowerLimitPrice;
            int BuyUnit = inst.OrderBuyUnit;
            int LimitBUy = inst.MinLimitOrderBuyVolume;
            this.speBasePrice2.Properties.Increment = tick;

            // Handlers are attached by this point, so setting the base price can fire the caption
            // refresh.
            var curMarket = PresenterHelper.FindCacheMarket(inst.SecurityId, inst.ExchangeId, true);
            if (curMarket != null)
            {
                this.speBasePrice2.Value = (decimal)curMarket.LastPrice;
            }
            else
            {
                this.speBasePrice2.Value = (decimal)preClose;
            }

            spe_MinTickPrice.Value = (decimal)down;
            spe_MinTickPrice.Properties.Increment = tick;
            spe_MaxTickPrice.Value = (decimal)up;
            spe_MaxTickPrice.Properties.Increment = tick;

            // Value is assigned first, then MinValue takes the same number. With a buy unit of 100
            // and a minimum limit buy of 200, both become 200 and the spinner steps by 100.
            this.spe_OrderVolume2.Properties.MinValue = this.spe_OrderVolume2.Value = Math.Max(BuyUnit, LimitBUy);
            this.spe_OrderVolume2.Properties.Increment = BuyUnit;
        }

        /// <summary>
        /// Fills every field from _to_modify so the builders can turn the form back into the same
        /// values. It does nothing when no parameter was given.
        /// </summary>
        private void initGuiByParam()
        {
            if (this._to_modify == null)
            {
                return;
            }

            DevExpress.XtraLayout.Utils.LayoutVisibility[] LayoutVisibility = new DevExpress.XtraLayout.Utils.LayoutVisibility[]
            {
                DevExpress.XtraLayout.Utils.LayoutVisibility.Never,
                DevExpress.XtraLayout.Utils.LayoutVisibility.Always
            };

            // 'a' means checked, which matches what both builders write: 'a' when checked and 'b'
            // otherwise.
            checkEdit1.Checked = (_to_modify.cCancelType == 'a');

            // dInterval is stored as a price, so dividing by the grid's own tick turns it back
            // into the tick count the spinner shows. The quotient is rounded to the nearest tick.
            speInteralTime.Value = (int)Math.Round(_to_modify.dInterval / (double)_to_modify.PriceTick);
            speDeep.Value = _to_modify.iSteps;
            // A zero base price means "latest price" (index 0), the same encoding the builders
            // write. Any other value selects custom.
            rgBasePriceType2.SelectedIndex = (0.0 != _to_modify.dBasePrice) ? 1 : 0;
            this.lciBasePrice2.Visibility = LayoutVisibility[(0.0 != _to_modify.dBasePrice) ? 1 : 0];
            // The spinner is filled from dLastTradePrice, else from dBasePrice.
            speBasePrice2.Value = (decimal)(_to_modify.dLastTradePrice != 0 ? _to_modify.dLastTradePrice : _to_modify.dBasePrice);

            // Setting this spinner in code does not fire any handler, since none is attached to
            // it.
            this.spe_OrderVolume2.Value = _to_modify.iVolume;

            bool isSingleDay = false;
            // When both dates are empty, today's trading date is written into the passed-in
            // parameter itself, so the caller's object changes.
            if (string.IsNullOrEmpty(_to_modify.szStartDate) && string.IsNullOrEmpty(_to_modify.szEndDate))
            {
                _to_modify.szStartDate = Global.TradingDate;
                _to_modify.szEndDate = Global.TradingDate;
            }

            // Single-day means the range is exactly today's trading date. A one-day range on any
            // other date opens in cross-day mode.
            if (Global.TradingDate == _to_modify.szStartDate && _to_modify.szStartDate == _to_modify.szEndDate)
                isSingleDay = true;
            this.rgAreaDateTimeType2.SelectedIndex = (isSingleDay) ? 0 : 1;
            this.lciStartDate2.Visibility = LayoutVisibility[this.rgAreaDateTimeType2.SelectedIndex];
            this.lciendDate2.Visibility = LayoutVisibility[this.rgAreaDateTimeType2.SelectedIndex];
            DateTime tmp;
            // The format matches what the builders write. A string that does not parse leaves the
            // default DateTime value.
            DateTime.TryParseExact(_to_modify.szStartDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out tmp);
            DateTime tmp2;
            DateTime.TryParseExact(_to_modify.szEndDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out tmp2);

            // Init set every picker's MinDate to today, and setting Value below MinDate throws.
            // MinDate is therefore lowered to a past start or end date before Value is assigned, and this
            // order must stay.
            if (dtOrderStartDate2.MinDate > tmp)
            {
                dtOrderStartDate2.MinDate = tmp;
            }
            if (dtOrderEndDate2.MinDate > tmp2)
            {
                dtOrderEndDate2.MinDate = tmp2;
            }
            dtOrderStartDate2.Value = tmp;
            dtOrderEndDate2.Value = tmp2;

            // The spinner named Max holds the net buy limit and the one named Min holds the net
            // sell limit, the same pairing the builders read back.
            this.spe_MaxVolume2.Value = _to_modify.iMaxNetBuyVolume;
            this.spe_MinVolume2.Value = _to_modify.iMaxNetSellVolume;

            // Every price spinner steps by the tick stored in the parameter, since no instrument
            // is selected in the lookup here.
            speBasePrice2.Properties.Increment = (decimal)_to_modify.PriceTick;
            spe_MinTickPrice.Value = (decimal)_to_modify.dPriceMin;
            spe_MinTickPrice.Properties.Increment = (decimal)_to_modify.PriceTick;
            spe_MaxTickPrice.Value = (decimal)_to_modify.dPriceMax;
            spe_MaxTickPrice.Properties.Increment = (decimal)_to_modify.PriceTick;

            // Handlers are not attached yet, so the tick is cached and both displays are refreshed
            // explicitly.
            this._slt_PriceTick = _to_modify.PriceTick;
            updateAutoCancleTip();
            this.UpdatePriceTick();
        }

        /// <summary>
        /// All three buttons share this handler and are told apart by reference.
        /// </summary>
        private void GtSglPaidanSettingVw_MouseClick(object sender, MouseEventArgs e)
        {
            var ctrl = (DevExpress.XtraEditors.SimpleButton)sender;
            if (ctrl == btn1)
            {
                this.doCreateNewGt();
            }
            else if (ctrl == btn2)
            {
                this.doSubmitModify();
            }
            else if (ctrl == btn3)
            {
                // Cancel skips validation and raises the event with submit set to false.
                var ea = new GtNormalSettingSubmitEventArgs() { submit = false };
                OnSettingSubmited?.Invoke(this, ea);
            }
        }

        /// <summary>
        /// Shows the first validation message and stops. A cross-day setting must also be confirmed
        /// with OK, and Cancel there aborts without raising the event.
        /// </summary>
        private void doCreateNewGt()
        {
            var data = genGtRecordByGui(out var otMsg);
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;
            }

            if (this.rgAreaDateTimeType2.SelectedIndex == 1)
            {
                DialogResult result = MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续修改么？", "跨日网格修改提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Cancel)
                    return;
            }

            var ea = new GtNormalSettingSubmitEventArgs() { data = data };
            OnSettingSubmited?.Invoke(this, ea);
        }

        /// <summary>
        /// Unlike creation, a cross-day change is not confirmed before the event is raised.
        /// </summary>
        private void doSubmitModify()
        {
            var gt_param = genGtParamByGui(out var otMsg);
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;
            }
            var ea = new GtNormalSettingSubmitEventArgs() { data = gt_param };
            OnSettingSubmited?.Invoke(this, ea);
        }

        /// <summary>
        /// Callers check otMsg rather than the list. On any error the message is set and the list
        /// comes back empty, because the record is added only at the end.
        /// </summary>
        private List<Common.MetaData.BelsaRioRecordData> genGtRecordByGui(out string otMsg)
        {
            var retList = new List<Common.MetaData.BelsaRioRecordData>();
            Common.MetaData.BelsaRioRecordData record = new BelsaRioRecordData();
            record.BelsaRioType = Common.BelsaRioType.BelsaRio;
            otMsg = "";
            if (this.vw_securityList.SelectedData == null)
            {
                otMsg = "请选择股票";
                return retList;
            }

            var inst = (Common.MetaData.AppInstrumentData)(this.vw_securityList.SelectedData);
            record.szSecurityID = inst.SecurityId;
            record.cExchangeID = inst.exchangeId;
            
            // Index 0 stores 0, the value initGuiByParam reads back as "latest price".
            if (this.rgBasePriceType2.SelectedIndex == 0)
            {
                record.dBasePrice = 0;
            }
            else
            {
                record.dBasePrice = (double)speBasePrice2.Value;
                if (record.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return retList;
                }
            }

            record.iSteps = (int)this.speDeep.Value;
            // The interval is stored as a price: 3 ticks × 0.01 gives 0.03. initGuiByParam divides
            // by the tick to get the count back.
            record.dInterval = (int)this.speInteralTime.Value * (double)inst.PriceTick;
            record.cCancelType = this.checkEdit1.Checked ? 'a' : 'b';
            DateTime now = DateTime.Now;
            record.szStartDate = now.ToString("yyyyMMdd");
            // Cross-day rejects an end date earlier than the start; equal dates pass. Single-day
            // uses today's local date for both.
            if (this.rgAreaDateTimeType2.SelectedIndex == 1)
            {
                if (this.dtOrderEndDate2.Value < this.dtOrderStartDate2.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return retList;
                }
                record.szStartDate = this.dtOrderStartDate2.Value.ToString("yyyyMMdd");
                record.szEndDate = this.dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
            {
                record.szEndDate = record.szStartDate;
            }

            var dPriceMax = (double)spe_MaxTickPrice.Value;
            var dPriceMin = (double)spe_MinTickPrice.Value;
            record.dPriceMax = dPriceMax;
            record.dPriceMin = dPriceMin;
            // Both bounds must be above zero and the minimum strictly below the maximum. A bound
            // of 0, which the spinners can hold, is rejected here.
            if (dPriceMax <= 0)
            {
                otMsg = "请输入区间最大价格";
                return retList;
            }
            if (dPriceMin <= 0)
            {
                otMsg = "请输入区间最小价格";
                return retList;
            }

            if(record.dPriceMin >= record.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return retList;
            }

            var iVolume = (int)this.spe_OrderVolume2.Value;
            if (iVolume <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return retList;
            }
            record.iVolume = iVolume;
            // spe_MaxVolume2 feeds the net buy limit and spe_MinVolume2 the net sell limit.
            var iMaxBuyVolume = (int)this.spe_MaxVolume2.Value;
            if (iMaxBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return retList;
            }
            record.iMaxNetBuyVolume = iMaxBuyVolume;
            var iMaxNetSellVolume = (int)this.spe_MinVolume2.Value;
            if (iMaxNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return retList;
            }
            record.iMaxNetSellVolume = iMaxNetSellVolume;
            // The remaining fields are fixed codes, with iMaxRound set to 0. Investor and
            // shareholder come from the combo text.
            record.iMaxRound = 0;
            record.szInvestorID = this.InvestorID;
            record.szShareholderID = this.ShareholderID;
            record.cPriceType = 'a';
            record.cCreditType = 'a';
            record.cVIPType = 'S';
            record.cTriggerType = 'a';

            retList.Add(record);
            return retList;
        }
        /// <summary>
        /// Dereferences _to_modify at once, so it needs modify mode. Only the Modify button, which
        /// creation mode hides, calls it. On error it returns a partly filled object, and callers
        /// go by otMsg.
        /// </summary>
        private BelsaRioParmData genGtParamByGui(out string otMsg)
        {
            double mainTick = this._to_modify.PriceTick;
            var retData = new BelsaRioParmData();
            retData.BelsaRioType = Common.BelsaRioType.BelsaRio;
            otMsg = "";
            if (this.rgBasePriceType2.SelectedIndex == 0)
            {
                retData.dBasePrice = 0;
            }
            else
            {
                retData.dBasePrice = (double)speBasePrice2.Value;
                if (retData.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return retData;
                }
            }
            DateTime now = DateTime.Now;
            retData.szStartDate = now.ToString("yyyyMMdd");
            retData.iSteps = (int)this.speDeep.Value;
            // The tick comes from the edited parameter, not the lookup. With tick 0.01 and 4
            // ticks, dInterval is 0.04.
            retData.dInterval = (int)this.speInteralTime.Value * mainTick;
            retData.cCancelType = this.checkEdit1.Checked ? 'a' : 'b';
            if (this.rgAreaDateTimeType2.SelectedIndex == 1)
            {
                if (this.dtOrderEndDate2.Value < this.dtOrderStartDate2.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return retData;
                }
                retData.szStartDate = this.dtOrderStartDate2.Value.ToString("yyyyMMdd");
                retData.szEndDate = this.dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
            {
                retData.szEndDate = retData.szStartDate;
            }

            // The same price and volume checks as creation apply. The bounds are stored before the
            // minimum is checked, so an error return may still carry them.
            var dPriceMax = (double)spe_MaxTickPrice.Value;
            var dPriceMin = (double)spe_MinTickPrice.Value;

            if (dPriceMax <= 0)
            {
                otMsg = "请输入区间最大价格";
                return retData;
            }
            retData.dPriceMax = dPriceMax;
            retData.dPriceMin = dPriceMin;
            if (dPriceMin <= 0)
            {
                otMsg = "请输入区间最小价格";
                return retData;
            }
            if (retData.dPriceMin >= retData.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return retData;
            }

            var iVolume = (int)this.spe_OrderVolume2.Value;
            if (iVolume <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return retData;
            }
            retData.iVolume = iVolume;

            var iMaxBuyVolume = (int)this.spe_MaxVolume2.Value;
            if (iMaxBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return retData;
            }
            retData.iMaxNetBuyVolume = iMaxBuyVolume;

            var iMaxNetSellVolume = (int)this.spe_MinVolume2.Value;
            if (iMaxNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return retData;
            }
            retData.iMaxNetSellVolume = iMaxNetSellVolume;

            retData.iMaxRound = 0;
            // Trigger type and grid trade ID are copied from the edited parameter, so the result
            // carries the same ID. The security itself is not set here.
            retData.cTriggerType = _to_modify.cTriggerType;
            retData.szGridTradeID = _to_modify.szGridTradeID;
            retData.cCreditType = 'a';
            retData.cPriceType = 'a';
            return retData;
        }

        /// <summary>
        /// The label shows interval × cached tick. With interval 2 and tick 0.01 it reads
        /// "TICK(0.02)".
        /// </summary>
        private void UpdatePriceTick()
        {
            double tick = (int)this.speInteralTime.Value * _slt_PriceTick;
            this.lblPriceTick.Text = string.Format("TICK({0})", tick);
        }

        #region 客户与股东
        /// <summary>
        /// A null list leaves the investor combo as designed. Otherwise the current investor is
        /// preselected, and the row is shown only when there is a choice.
        /// </summary>
        private void InitInvestors()
        {
            var investors = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            if (investors != null)
            {
                this.multiInvestor.Properties.BeginUpdate();
                this.multiInvestor.Properties.Items.Clear();
                this.multiInvestor.Properties.Items.AddRange(investors);
                this.multiInvestor.Properties.EndUpdate();
                // Set before the shareholder load, because InvestorID reads this text.
                this.multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;
                if (investors.Count > 1)
                    this.lciMultiInvestor.Visibility = LayoutVisibility.Always;
                else
                    this.lciMultiInvestor.Visibility = LayoutVisibility.Never;
                this.InitShareHolderByInvertId(this.InvestorID);
            }
        }

        /// <summary>
        /// Loads every shareholder of the investor without narrowing by exchange, and selects the
        /// first.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            var shareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);
            this.multiShareholder.Properties.BeginUpdate();
            this.multiShareholder.Properties.Items.Clear();
            this.multiShareholder.Properties.Items.AddRange(shareholders);
            this.multiShareholder.Properties.EndUpdate();
            this.multiShareholder.SelectedIndex = 0;
        }

        /// <summary>
        /// For a real exchange, it loads the investor's shareholders on that exchange. It picks the
        /// saved default when that default is in the list, else the first entry, and shows the row
        /// only when there is more than one.
        /// </summary>
        public void UpdateShareholder(char exchangeId)
        {
            if (exchangeId != ' ')
            {
                var shareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, this.InvestorID, exchangeId);
                this.multiShareholder.Properties.BeginUpdate();
                this.multiShareholder.Properties.Items.Clear();
                this.multiShareholder.Properties.Items.AddRange(shareholders);
                this.multiShareholder.Properties.EndUpdate();


                #region 获取默认股东账户
                string userId = Global.LoginedStockUserId;
                string nodeId = MtpNodeManger.Dft.CurSTKNode.nodeId;

                // Without a logged-in user ID or node ID, no default is looked up and the combo's
                // selection is not set here.
                if (!string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(nodeId))
                {
                    // The key joins asset type, user, investor, node and exchange with
                    // underscores. A default saved for another node or exchange is never matched.
                    string curKey = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.Stock, userId, this.InvestorID, nodeId, exchangeId);
                    string dftShareholder = string.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(curKey))
                    {
                        dftShareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[curKey];
                    }

                    // A saved default that is no longer in the list falls back to the first entry.
                    if (!string.IsNullOrEmpty(dftShareholder) && shareholders.Contains(dftShareholder))
                        this.multiShareholder.EditValue = dftShareholder;
                    else
                        this.multiShareholder.SelectedIndex = 0;
                }
                #endregion 获取默认股东账户

                if (shareholders.Count > 1)
                    this.lciMultiShareholder.Visibility = LayoutVisibility.Always;
                else
                    this.lciMultiShareholder.Visibility = LayoutVisibility.Never;
            }
            else
            {
                // The blank sentinel path reloads all of the investor's shareholders but leaves
                // the row's visibility unchanged.
                this.InitShareHolderByInvertId(this.InvestorID);
            }
        }

        #endregion 客户与股东


    }
}
