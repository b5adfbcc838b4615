/*
 * A settings panel for a single-stock grid plan: it collects base price, depth, tick interval,
 * cancel rule, validity dates, price band and volume caps, then hands the result to the host
 * through OnSettingSubmited. Init must run after construction. It styles the child editors, wires
 * the three buttons and chooses one of two modes. Creation mode shows the security picker and the
 * confirm button; modify mode fills every field from a BelsaRioParmData and hides both. Choosing a
 * security, depth, interval or base price recomputes the cancel-band caption and the tick label,
 * while investor, node and security changes refill the shareholder list. When validation fails, a
 * message box is shown and no event is raised.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.BelsaRio.settingForm
{
    public partial class GtSglPaidanSettingVw : UserControl
    {
        /// <summary>
        /// Stays null in creation mode; Init sets it in modify mode. updateAutoCancleTip uses its
        /// nullness to pick where the instrument comes from, and genGtParamByGui reads PriceTick,
        /// cTriggerType and szGridTradeID from it, so it must be set before btn2 is pressed.
        /// </summary>
        BelsaRioParmData _to_modify = null;
        /// <summary>
        /// Raised with a List&lt;BelsaRioRecordData&gt; on create, a BelsaRioParmData on modify, and
        /// submit false on cancel.
        /// </summary>
        public event EventHandler<GtNormalSettingSubmitEventArgs> OnSettingSubmited;

        /// <summary>
        /// Whatever text the investor combo shows; this is empty when InitInvestors got no list.
        /// </summary>
        public string InvestorID { get { return this.multiInvestor.Text; } }
        public string ShareholderID { get { return this.multiShareholder.Text; } }
        /// <summary>
        /// In multi-node mode the id is the selected item with the suffix added by InitNodes
        /// stripped, so an item built from node id 3 yields "3". With no selection the text is
        /// empty, which makes btn1 refuse. In single-node mode the combo is ignored and the
        /// manager's current node is used.
        /// </summary>
        public string CurrentNodeID { get { return Global.IsSTKMultiNode ? this.cbeNode.Text.Replace("号节点", "") : MtpNodeManger.Dft.CurSTKNodeId; } }
        public GtSglPaidanSettingVw()
        {
            // Builds the designer layout; nothing is styled or filled until Init runs.
            InitializeComponent();
        }
        /// <summary>
        /// Set by Init; true selects the create path, false the modify path.
        /// </summary>
        bool _for_creation = true;
        /// <summary>
        /// Tick size used only by UpdatePriceTick for the label. It keeps this default until a
        /// security is chosen or a plan is loaded for modification.
        /// </summary>
        double _slt_PriceTick = 0.01;
        /// <summary>
        /// Expected to run once per instance: every call subscribes the editor and button handlers
        /// again. toModifyParam is read only when isCreation is false.
        /// </summary>
        public void Init(bool isCreation, BelsaRioParmData toModifyParam)
        {
            Dock = DockStyle.Fill;
            BackColor = AppConstantString.AppGridBackColor;
            // Walks only the direct children of layoutControl3 and compares exact runtime types,
            // so a subclass of one of these editors gets none of this styling.
            foreach (Object item in this.layoutControl3.Controls)
            {
                // The DateTimePicker branch below sets MinDate and Value to today; initGuiByParam
                // later lowers MinDate when a loaded plan starts earlier.
                if (item.GetType() == typeof(ComboBoxEdit))
                {
                    (item as ComboBoxEdit).BackColor = AppConstantString.AppGridBackColor;
                    (item as ComboBoxEdit).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    (item as ComboBoxEdit).Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                }
                else if (item.GetType() == typeof(SpinEdit))
                {
                    (item as SpinEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (item.GetType() == typeof(RadioGroup))
                {
                    (item as RadioGroup).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (item.GetType() == typeof(DateTimePicker))
                {
                    (item as DateTimePicker).CalendarMonthBackground = AppConstantString.AppGridBackColor;
                    (item as DateTimePicker).MinDate = DateTime.Today;
                    (item as DateTimePicker).Value = DateTime.Today;
                }
                else if (item.GetType() == typeof(SimpleButton))
                {
                    (item as SimpleButton).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    (item as SimpleButton).MouseClick += GtSglPaidanSettingVw_MouseClick;
                }
            }

            // The remaining steps of Init and several handlers branch on this mode.
            _for_creation = isCreation;
            if (_for_creation)
            {
                // Creation hides the modify button, so only confirm and cancel stay visible.
                this.lci_btn2.Visibility = LayoutVisibility.Never;

                vw_securityList.Init(AppAssetType.Kind_Stock);
                // The picker is loaded with every stock security except those of the CDR security
                // type.
                vw_securityList.InitDataSource(
                    PresenterHelper.LoadSecurity().Where(x => x.ToraSecurityType != TTORATstpSecurityTypeType.TORA_TSTP_SET_CDR).ToList()
                    );
                // The close handler is attached only in creation mode, so in modify mode the
                // security cannot change and the picker keeps no selection.
                vw_securityList.OnLookUpEditorClosed += Vw_securityList_OnLookUpEditorClosed;
            }
            else
            {
                // Modify mode hides the picker and the confirm button, leaving modify and cancel.
                this.lci_securityList.Visibility = LayoutVisibility.Never;
                this.lci_btn1.Visibility = LayoutVisibility.Never;
                _to_modify = toModifyParam;
                // Runs before the value-changed and SelectedIndexChanged handlers are attached
                // further down. Filling the editors therefore triggers none of them, and
                // initGuiByParam refreshes the caption and tick label itself at its end.
                initGuiByParam();
            }

            // Gives cancel a gray look that overrides the button color set in the loop above.
            this.btn3.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            // Fills the investor combo and its shareholders; this does not depend on the node
            // combo, which is filled later.
            InitInvestors();

            //价格类型
            this.rgBasePriceType2.SelectedIndexChanged += RgBasePriceType2_SelectedIndexChanged;
            //有效期
            this.rgAreaDateTimeType2.SelectedIndexChanged += RgAreaDateTimeType2_SelectedIndexChanged;
            // The three handlers below keep the cancel-band caption on checkEdit1 in step with the
            // base price, depth and interval.
            this.speBasePrice2.ValueChanged += SpeBasePrice2_ValueChanged;
            this.speDeep.ValueChanged += SpeDeep_ValueChanged;
            this.speInteralTime.ValueChanged += SpeInteralTime_ValueChanged;
            multiInvestor.BackColor = AppConstantString.AppBackColor;
            multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            // An investor change refills the shareholder combo for that investor.
            multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;
            multiShareholder.BackColor = AppConstantString.AppBackColor;
            multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.BackColor = AppConstantString.AppBackColor;
            cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            // Attached before InitNodes, so the selection InitNodes makes can already fire this
            // handler; it acts only once a security is selected.
            cbeNode.SelectedIndexChanged += CbeNode_SelectedIndexChanged;

            InitNodes();
            // Shows the node row only when multiple stock nodes exist.
            SetControlShowType();
        }

        /// <summary>
        /// With an instrument selected, the handler reloads shareholders for that instrument's
        /// exchange. Otherwise it passes the blank sentinel, which makes UpdateShareholder list all
        /// of the investor's shareholders.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (vw_securityList.SelectedData != null)
            {

                AppInstrumentData o = vw_securityList.SelectedData as AppInstrumentData;
                if (o!=null)
                {
                    UpdateShareholder(o.exchangeId);
                }
                else
                {
                    UpdateShareholder(' ');
                }
            }
            else
            {
                UpdateShareholder(' ');
            }
        }

        private void SpeBasePrice2_ValueChanged(object sender, EventArgs e)
        {
            updateAutoCancleTip();
        }
        /// <summary>
        /// The interval also drives the tick label, so this handler refreshes it as well as the
        /// caption.
        /// </summary>
        private void SpeInteralTime_ValueChanged(object sender, EventArgs e)
        {
            this.updateAutoCancleTip();
            UpdatePriceTick();
        }
        private void SpeDeep_ValueChanged(object sender, EventArgs e)
        {
            this.updateAutoCancleTip();
        }
        /// <summary>
        /// Rewrites the caption of checkEdit1 with the band outside which orders are cancelled:
        /// base ± depth × interval × tick. For example, base 10.00, depth 2, interval 1 and tick
        /// 0.01 give 9.98 and 10.02.
        /// </summary>
        private void updateAutoCancleTip()
        {
            AppInstrumentData Inst = null;
            // Creation mode takes the instrument from the picker; modify mode looks it up by
            // security id, a dot and the exchange id of the loaded plan.
            if (_to_modify == null)
            {
                Inst = (AppInstrumentData)vw_securityList.SelectedData;
            }
            else
            {
                Inst = PresenterHelper.FindSecurity(_to_modify.szSecurityID + "." + _to_modify.ExchangeId);
            }
            // With no instrument, the caption keeps its previous text.
            if (Inst == null)
            {
                return;
            }

            var basePriceWish = 0.0;
            // Index 1 is the custom price from speBasePrice2; index 0 uses the cached last price,
            // and when no quote is cached the caption is left unchanged.
            if (this.rgBasePriceType2.SelectedIndex == 1)
            {
                basePriceWish = (double)this.speBasePrice2.Value;
            }
            else
            {
                var cachedMkt = PresenterHelper.FindCacheMarket(Inst.SecurityId, Inst.ExchangeId, true);
                if (cachedMkt == null)
                {
                    return;
                }
                basePriceWish = cachedMkt.LastPrice;
            }

            var cancelQPs = 0.0;
            var cancelQPd = 0.0;
            //计算撤单前置值
            cancelQPs = basePriceWish - (double)(this.speDeep.Value * this.speInteralTime.Value * Inst.PriceTick);
            cancelQPd = basePriceWish + (double)(this.speDeep.Value * this.speInteralTime.Value * Inst.PriceTick);

            this.checkEdit1.Text = string.Format("撤销深度外（价格≤【{0}】或价格≥【{1}】）委托", cancelQPs, cancelQPd);
        }

        /// <summary>
        /// SelectedIndex indexes vs directly: 0 hides both date rows and 1 shows them. -1 is
        /// skipped so the array is never read out of range.
        /// </summary>
        private void RgAreaDateTimeType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgAreaDateTimeType2.SelectedIndex == -1)
                return;
            LayoutVisibility[] vs = new LayoutVisibility[] { LayoutVisibility.Never, LayoutVisibility.Always };
            this.lciStartDate2.Visibility = this.lciendDate2.Visibility = vs[rgAreaDateTimeType2.SelectedIndex];
        }

        /// <summary>
        /// Shows the custom price box only for index 1. When the picker has a selection, either
        /// choice also reseeds the box with the cached last price, or the previous close when no
        /// quote is cached.
        /// </summary>
        private void RgBasePriceType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgBasePriceType2.SelectedIndex == -1)
            {
                return;
            }
            LayoutVisibility[] vs = new LayoutVisibility[] { LayoutVisibility.Never, LayoutVisibility.Always };
            this.lciBasePrice2.Visibility = vs[rgBasePriceType2.SelectedIndex];
            if (vw_securityList.SelectedData != null)
            {
                AppInstrumentData sec = ((AppInstrumentData)vw_securityList.SelectedData);
                var mkt = PresenterHelper.FindCacheMarket(sec.SecurityId, sec.ExchangeId, true);
                if (mkt != null)
                {
                    // Setting Value here fires SpeBasePrice2_ValueChanged, so the caption is
                    // already recomputed once before the explicit call below.
                    this.speBasePrice2.Value = (decimal)mkt.LastPrice;
                }
                else
                {
                    this.speBasePrice2.Value = (decimal)sec.PreClosePrice;
                }
            }
            updateAutoCancleTip();
        }

        /// <summary>
        /// Fires when the security picker closes in creation mode. A null row shows a message and
        /// leaves every field as it was.
        /// </summary>
        private void Vw_securityList_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (e.SelectedDataRow == null)
            {
                MessageBox.Show("选定数据为空");
                return;
            }
            AppInstrumentData selSec = (AppInstrumentData)e.SelectedDataRow;
            // Shareholders are reloaded for the new exchange before the node is chosen below.
            UpdateShareholder(selSec.exchangeId);
            // Seeds the base price, price band and volume editors before the caption is computed,
            // so the caption uses the new prices.
            updateUnit(selSec);
            //范围控制
            updateAutoCancleTip();

            // The tick must be stored before UpdatePriceTick, which reads it from this field.
            _slt_PriceTick = (double)selSec.PriceTick;
            UpdatePriceTick();
            // Runs last. If it changes the node selection, CbeNode_SelectedIndexChanged reloads
            // the shareholders so the saved-default lookup uses the new node.
            SetNodeValueBySecurity();

        }

        /// <summary>
        /// Resets the editors from the instrument: base price from the last quote or previous
        /// close, the band from the day's lower and upper limit prices, and every price step set to
        /// the tick.
        /// </summary>
        void updateUnit(AppInstrumentData inst)
        {
            decimal priceTick = inst.PriceTick;
            double preClosePrice = inst.PreClosePrice;
            double dayUpLimitPrice = inst.UpperLimitPrice;
            double dayDownLimitPrice = inst.LowerLimitPrice;
            int orderBuyUnit = inst.OrderBuyUnit;
            int minLimitOrderBuyVolume = inst.MinLimitOrderBuyVolume;
            speBasePrice2.Properties.Increment = priceTick;
            var cachedMkt = PresenterHelper.FindCacheMarket(inst.SecurityId, inst.ExchangeId, true);
            if (cachedMkt != null)
            {
                this.speBasePrice2.Value = (decimal)cachedMkt.LastPrice;
            }
            else
            {
                this.speBasePrice2.Value = (decimal)preClosePrice;
            }
            //价格上下限
            spe_MinTickPrice.Value = (decimal)dayDownLimitPrice;
            spe_MinTickPrice.Properties.Increment = priceTick;
            spe_MaxTickPrice.Value = (decimal)dayUpLimitPrice;
            spe_MaxTickPrice.Properties.Increment = priceTick;
            //数量
            this.spe_OrderVolume2.Properties.MinValue = this.spe_OrderVolume2.Value = Math.Max(orderBuyUnit, minLimitOrderBuyVolume);
            this.spe_OrderVolume2.Properties.Increment = orderBuyUnit;
        }

        /// <summary>
        /// Copies the plan being modified into the editors. It does nothing when _to_modify is
        /// null.
        /// </summary>
        private void initGuiByParam()
        {
            if (_to_modify == null)
            {
                return;
            }

            // In the lines below, cancel type 'a' checks the box. The stored interval is a price,
            // converted back to a tick count (0.05 / 0.01 rounds to 5), and a base price of 0
            // means latest-price mode.
            LayoutVisibility[] vs = new LayoutVisibility[] { LayoutVisibility.Never, LayoutVisibility.Always };
            //风控条件
            checkEdit1.Checked = _to_modify.cCancelType == 'a';
            //价格间隔
            this.speInteralTime.Value = (int)Math.Round(_to_modify.dInterval / _to_modify.PriceTick);
            //深度
            this.speDeep.Value = _to_modify.iSteps;
            //价格类型
            this.rgBasePriceType2.SelectedIndex = _to_modify.dBasePrice == 0 ? 0 : 1;
            this.lciBasePrice2.Visibility = vs[_to_modify.dBasePrice == 0 ? 0 : 1];
            // The custom price box shows the base price as the list does (dBasePriceStr): the last trade price once
            // the grid has traded, else the stored base price.
            this.speBasePrice2.Value = (decimal)(_to_modify.dLastTradePrice != 0 ? _to_modify.dLastTradePrice : _to_modify.dBasePrice);
            //单笔委托量
            this.spe_OrderVolume2.Value = _to_modify.iVolume;

            //生效方式
            bool onlyToday = false;
            // This writes the trading date back into _to_modify itself, not only into the editors.
            if (string.IsNullOrEmpty(_to_modify.szStartDate) && string.IsNullOrEmpty(_to_modify.szEndDate))
            {//都为空时，使用默认值
                _to_modify.szStartDate = Global.TradingDate;
                _to_modify.szEndDate = Global.TradingDate;
            }
            // A plan counts as today-only when both dates equal the current trading date; a
            // one-day plan on any other date is shown as cross-day.
            if (Global.TradingDate == _to_modify.szStartDate && _to_modify.szStartDate == _to_modify.szEndDate)
            {
                onlyToday = true;
            }

            this.rgAreaDateTimeType2.SelectedIndex = onlyToday ? 0 : 1;
            this.lciStartDate2.Visibility = this.rgAreaDateTimeType2.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
            this.lciendDate2.Visibility = this.rgAreaDateTimeType2.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
            // Dates are stored as eight-digit year-month-day text. Each parse writes its result
            // into the variable used below.
            DateTime.TryParseExact(
                _to_modify.szStartDate,
                "yyyyMMdd",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None,
                out DateTime startDateTime);
            DateTime.TryParseExact(
                _to_modify.szEndDate,
                "yyyyMMdd",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None,
                out DateTime endDateTime);
            // Init set MinDate to today, and DateTimePicker rejects a Value below MinDate, so the
            // minimums are lowered first for a plan dated on an earlier day.
            if (this.dtOrderStartDate2.MinDate > startDateTime)
            {
                this.dtOrderStartDate2.MinDate = startDateTime;
            }
            if (this.dtOrderEndDate2.MinDate > endDateTime)
            {
                this.dtOrderEndDate2.MinDate = endDateTime;
            }
            this.dtOrderStartDate2.Value = startDateTime;
            this.dtOrderEndDate2.Value = endDateTime;

            //G3区间条件
            this.spe_MaxVolume2.Value = (decimal)_to_modify.iMaxNetBuyVolume;
            // spe_MinVolume2 holds the cumulative net-sell cap, matching its row label, despite
            // the editor's name.
            this.spe_MinVolume2.Value = (decimal)_to_modify.iMaxNetSellVolume;

            // The step of every price editor comes from the plan's own tick, since no instrument
            // is selected in this mode.
            this.speBasePrice2.Properties.Increment = (decimal)_to_modify.PriceTick;
            this.spe_MinTickPrice.Value = (decimal)_to_modify.dPriceMin;
            this.spe_MinTickPrice.Properties.Increment = (decimal)_to_modify.PriceTick;
            this.spe_MaxTickPrice.Value = (decimal)_to_modify.dPriceMax;
            this.spe_MaxTickPrice.Properties.Increment = (decimal)_to_modify.PriceTick;
            // Stored so the tick label shows the interval in price terms for the loaded plan.
            _slt_PriceTick = _to_modify.PriceTick;
            updateAutoCancleTip();
            UpdatePriceTick();
        }

        /// <summary>
        /// The handler for all three buttons, attached in Init, tells them apart by reference.
        /// </summary>
        private void GtSglPaidanSettingVw_MouseClick(object sender, MouseEventArgs e)
        {
            var btn = (SimpleButton)sender;
            if (btn == btn1)
            {
                // In multi-node mode this is empty until a node is picked or derived from the
                // security, so creation is blocked until then.
                if (string.IsNullOrWhiteSpace(CurrentNodeID))
                {
                    MessageBox.Show("请选择节点");
                    return;
                }
                doCreateNewGt();
            }
            else if (btn == btn2)
            {
                doSubmitModify();
            }
            else if (btn == btn3)
            {
                // Cancel raises the event with submit false and no data; the host decides what
                // closing means.
                GtNormalSettingSubmitEventArgs arg = new GtNormalSettingSubmitEventArgs();
                arg.submit = false;
                this.OnSettingSubmited?.Invoke(this, arg);
            }
        }


        /// <summary>
        /// Builds the new record, shows the first validation message if there is one, and asks for
        /// confirmation for cross-day plans before raising the event.
        /// </summary>
        private void doCreateNewGt()
        {
            //生成新的交易参数记录
            List<BelsaRioRecordData> gtRds = genGtRecordByGui( out var otMsg);

            // A non-empty message means the returned list is empty or unusable, so nothing is
            // raised.
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;
            }

            if (this.rgAreaDateTimeType2.SelectedIndex == 1)
            {
                // Choosing Cancel in this dialog abandons the submit without raising the event.
                if (DialogResult.Cancel == MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续修改么？", "跨日网格修改提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }


            //创建
            GtNormalSettingSubmitEventArgs arg = new GtNormalSettingSubmitEventArgs();
            // data carries a list with one record; doSubmitModify sends a single BelsaRioParmData
            // instead.
            arg.data = gtRds;

            this.OnSettingSubmited?.Invoke(this, arg);
        }


        private void doSubmitModify()
        {
            // The same validation steps as creation, but the interval is based on the stored tick
            // and the grid id is carried over.
            BelsaRioParmData gtParam = genGtParamByGui(out var errMsg);
            if (!string.IsNullOrEmpty(errMsg))
            {
                MessageBox.Show(errMsg);
                return;
            }
            GtNormalSettingSubmitEventArgs arg = new GtNormalSettingSubmitEventArgs();
            arg.data = gtParam;
            this.OnSettingSubmited?.Invoke(this, arg);
        }

        /// <summary>
        /// Returns an empty list together with a message at the first failed check, checked in
        /// field order. On success the list holds exactly one record and the message is empty.
        /// </summary>
        private List<BelsaRioRecordData> genGtRecordByGui(out string otMsg)
        {
            List<BelsaRioRecordData> rds = new List<BelsaRioRecordData>();
            BelsaRioRecordData rd = new BelsaRioRecordData();
            rd.BelsaRioType = BelsaRioType.NGTSglPaidanTrade;

            otMsg = "";

            if (vw_securityList.SelectedData == null)
            {
                otMsg = "请选择股票";
                return rds;
            }

            AppInstrumentData inst = (AppInstrumentData)vw_securityList.SelectedData;
            rd.szSecurityID = inst.SecurityId;
            rd.cExchangeID = inst.exchangeId;
            //价格类型
            if (rgBasePriceType2.SelectedIndex == 0)
            {
                rd.dBasePrice = 0;
            }
            else
            {
                rd.dBasePrice = (double)speBasePrice2.Value;
                if (rd.dBasePrice < 0.0)
                {
                    otMsg = "请输入正确的启动价格";
                    return rds;
                }
            }

            //深度参数
            rd.iSteps = (int)speDeep.Value;
            // The interval is stored as a price: 3 ticks at 0.01 give 0.03.
            rd.dInterval = (int)speInteralTime.Value * (double)inst.PriceTick;

            //风控条件
            rd.cCancelType = checkEdit1.Checked ? 'a' : 'b';

            //有效期
            DateTime dt = DateTime.Now;
            // Start defaults to today's local date; for a today-only plan the end date is the same
            // value.
            rd.szStartDate = dt.ToString("yyyyMMdd");
            if (rgAreaDateTimeType2.SelectedIndex == 1)
            {
                // An end date earlier than the start is rejected; equal dates pass.
                if (dtOrderEndDate2.Value < dtOrderStartDate2.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return rds;
                }
                rd.szStartDate = dtOrderStartDate2.Value.ToString("yyyyMMdd");
                rd.szEndDate = dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
            {
                rd.szEndDate = rd.szStartDate;
            }

            //价格限制
            double maxPrice = (double)spe_MaxTickPrice.Value;
            double minPrice = (double)spe_MinTickPrice.Value;
            // The band is written before it is checked, but on failure the caller discards the
            // record.
            rd.dPriceMax = maxPrice; rd.dPriceMin = minPrice;

            if (maxPrice <= 0)
            {
                otMsg = "请输入区间最大价格";
                return rds;
            }
            if (minPrice <= 0)
            {
                otMsg = "请输入区间最小价格";
                return rds;
            }
            // The band must be strictly ordered, so equal bounds are rejected too.
            if (rd.dPriceMin >= rd.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return rds;
            }

            //单笔量
            int vol = (int)spe_OrderVolume2.Value;
            if (vol <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return rds;
            }
            rd.iVolume = vol;

            int vol2 = (int)spe_MaxVolume2.Value;
            if (vol2 <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return rds;
            }
            rd.iMaxNetBuyVolume = vol2;
            int minKai = (int)spe_MinVolume2.Value;
            if (minKai <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return rds;
            }
            rd.iMaxNetSellVolume = minKai;

            // No round limit is set.
            rd.iMaxRound = 0;
            // Investor and shareholder are the combo texts at the time of submission.
            rd.szInvestorID = InvestorID;
            rd.szShareholderID = ShareholderID;

            //默认值
            rd.cPriceType = 'a';
            rd.cCreditType = 'a';
            rd.cVIPType = 'S';
            rd.cTriggerType = 'a';
            // The node and investor are joined by a bar: node 3 with investor X gives "3|X".
            rd.szNode = CurrentNodeID + "|" + InvestorID;

            rds.Add(rd);
            return rds;
        }

        /// <summary>
        /// Mirrors genGtRecordByGui for an existing plan and returns a partially filled object when
        /// the message is set. It sets no security, investor, shareholder or node fields.
        /// </summary>
        private BelsaRioParmData genGtParamByGui(out string otMsg)
        {
            // Requires modify mode: _to_modify supplies the tick, trigger type and grid id.
            double priceTick = _to_modify.PriceTick;

            BelsaRioParmData gtParam = new BelsaRioParmData();
            gtParam.BelsaRioType = BelsaRioType.NGTSglPaidanTrade;
            otMsg = "";
            if (rgBasePriceType2.SelectedIndex == 0)
            {
                gtParam.dBasePrice = 0;
            }
            else
            {
                gtParam.dBasePrice = (double)speBasePrice2.Value;
                if (gtParam.dBasePrice < 0.0)
                {
                    otMsg = "请输入正确的启动价格";
                    return gtParam;
                }
            }
            DateTime cn = DateTime.Now;
            gtParam.szStartDate = cn.ToString("yyyyMMdd");
            gtParam.iSteps = (int)speDeep.Value;
            gtParam.dInterval = (int)speInteralTime.Value * priceTick;

            gtParam.cCancelType = checkEdit1.Checked ? 'a' : 'b';

            if (rgAreaDateTimeType2.SelectedIndex == 1)
            {
                if (dtOrderEndDate2.Value < dtOrderStartDate2.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return gtParam;
                }
                gtParam.szStartDate = dtOrderStartDate2.Value.ToString("yyyyMMdd");
                gtParam.szEndDate = dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
            {
                gtParam.szEndDate = gtParam.szStartDate;
            }
            double limitH = (double)this.spe_MaxTickPrice.Value;
            if (limitH <= 0)
            {
                otMsg = "请输入区间最大价格";
                return gtParam;
            }
            gtParam.dPriceMax = limitH;
            double limitL = (double)this.spe_MinTickPrice.Value;
            gtParam.dPriceMin = limitL;
            if (limitL <= 0)
            {
                otMsg = "请输入区间最小价格";
                return gtParam;
            }
            if (gtParam.dPriceMin >= gtParam.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return gtParam;
            }
            int vol = (int)this.spe_OrderVolume2.Value;
            if (vol <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return gtParam;
            }
            gtParam.iVolume = vol;
            int vol2 = (int)this.spe_MaxVolume2.Value;
            if (vol2 <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return gtParam;
            }
            gtParam.iMaxNetBuyVolume = vol2;
            int minKai = (int)this.spe_MinVolume2.Value;
            if (minKai <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return gtParam;
            }
            gtParam.iMaxNetSellVolume = minKai;

            gtParam.iMaxRound = 0;
            // Trigger type and grid id are copied unchanged from the loaded plan, so the result
            // refers to the same grid.
            gtParam.cTriggerType = _to_modify.cTriggerType;

            gtParam.szGridTradeID = _to_modify.szGridTradeID;

            gtParam.cCreditType = 'a';
            gtParam.cPriceType = 'a';

            return gtParam;
        }

        /// <summary>
        /// Shows the interval as a price, for example 5 ticks × 0.01 shown as TICK(0.05).
        /// </summary>
        private void UpdatePriceTick()
        {
            double slt = (int)this.speInteralTime.Value * _slt_PriceTick;
            this.lblPriceTick.Text = string.Format("TICK({0})", slt);
        }

        /// <summary>
        /// If the account manager returns null, the investor and shareholder combos are left as
        /// they were.
        /// </summary>
        private void InitInvestors()
        {
            List<string> Investors = LoginAccountManager.Default.GetInvestors(AppAssetType.Kind_Stock, true);
            if (Investors != null)
            {
                multiInvestor.Properties.BeginUpdate();
                multiInvestor.Properties.Items.Clear();
                multiInvestor.Properties.Items.AddRange(Investors);
                multiInvestor.Properties.EndUpdate();
                // Preselects the logged-in investor. The row is shown only when there is more than
                // one investor to choose from.
                multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;

                if (Investors.Count > 1)
                {
                    this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                // Initially lists the investor's shareholders across all exchanges, since no
                // security is chosen yet.
                InitShareHolderByInvertId(InvestorID);

            }
        }
        /// <summary>
        /// A blank char is a sentinel meaning no exchange: it falls back to all of the investor's
        /// shareholders and leaves row visibility unchanged.
        /// </summary>
        public void UpdateShareholder(char exchangeId)
        {
            if (exchangeId == ' ')
            {
                InitShareHolderByInvertId(InvestorID);
                return;
            }
            List<string> ShareholderByInverst = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Kind_Stock, InvestorID, exchangeId);
            multiShareholder.Properties.BeginUpdate();
            multiShareholder.Properties.Items.Clear();
            multiShareholder.Properties.Items.AddRange(ShareholderByInverst);
            multiShareholder.Properties.EndUpdate();
            // The first shareholder is the default; a saved preference may replace it below.
            multiShareholder.SelectedIndex = 0;

            string loginAppUserId = Global.LoginedStockUserIdAll;
            string node = CurrentNodeID;
            if (!string.IsNullOrEmpty(loginAppUserId) && !string.IsNullOrEmpty(node))
            {
                // The saved-default key joins asset kind, logged-in user, investor, node and
                // exchange with underscores, so a different node or exchange finds a different
                // saved shareholder.
                var key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.Kind_Stock, loginAppUserId, InvestorID, node, exchangeId);
                var saveshare = string.Empty;
                if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                {
                    saveshare = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                }
                // A saved value is applied only if it is still among the listed shareholders;
                // otherwise the first stays selected.
                if (!string.IsNullOrEmpty(saveshare) && ShareholderByInverst.Contains(saveshare))
                {
                    this.multiShareholder.EditValue = saveshare;
                }
                else
                {
                    this.multiShareholder.SelectedIndex = 0;
                }
            }

            // The shareholder row is shown only when there is a real choice.
            if (ShareholderByInverst.Count > 1)
            {
                this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Lists every shareholder of the investor regardless of exchange and selects the first;
        /// row visibility is not touched.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            List<string> ShareholderByInverst = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Kind_Stock, inverId);
            multiShareholder.Properties.BeginUpdate();
            multiShareholder.Properties.Items.Clear();
            multiShareholder.Properties.Items.AddRange(ShareholderByInverst);
            multiShareholder.Properties.EndUpdate();
            multiShareholder.SelectedIndex = 0;
        }


        /// <summary>
        /// Multi-node mode lists the sorted node ids with a suffix and selects none. The user, or
        /// SetNodeValueBySecurity, must pick one. Single-node mode lists only the current node and
        /// selects it.
        /// </summary>
        private void InitNodes()
        {
            if (Global.IsSTKMultiNode)
            {
                var stkNodes = MtpNodeManger.Dft.StkNodes.Select(node => node.nodeId).ToList();
                stkNodes.Sort();
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                foreach (var node in stkNodes)
                {
                    cbeNode.Properties.Items.Add(node + "号节点");
                }
                cbeNode.Properties.EndUpdate();
                cbeNode.SelectedIndex = -1;
            }
            else
            {
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点");
                cbeNode.Properties.EndUpdate();
                cbeNode.SelectedIndex = 0;
            }
        }

        private void SetControlShowType()
        {
            if (Global.IsSTKMultiNode)
            {
                this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// In multi-node mode the node is the one mapped to the security's exchange. With no
        /// mapping, or no matching item, the selection is cleared, which empties CurrentNodeID and
        /// blocks creation.
        /// </summary>
        public void SetNodeValueBySecurity()
        {
            if (Global.IsSTKMultiNode)
            {
                var security = (AppInstrumentData)vw_securityList.SelectedData;
                if (security == null)
                {
                    return;
                }

                if (Global.STKExchangeNodeDict.ContainsKey(security.exchangeId))
                {
                    var index = cbeNode.Properties.Items.IndexOf(Global.STKExchangeNodeDict[security.exchangeId] + "号节点");
                    if (index != -1)
                    {
                        cbeNode.SelectedIndex = index;
                    }
                    else
                    {
                        cbeNode.SelectedIndex = -1;
                    }
                }
                else
                {
                    cbeNode.SelectedIndex = -1;
                }
            }
            else
            {
                cbeNode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// A node change matters only for the saved-default shareholder key, so the shareholders
        /// are reloaded only when an instrument is selected. Unlike the investor handler, there is
        /// no fallback when nothing is selected.
        /// </summary>
        private void CbeNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (vw_securityList.SelectedData != null)
            {

                AppInstrumentData o = vw_securityList.SelectedData as AppInstrumentData;
                if (o != null)
                {
                    UpdateShareholder(o.exchangeId);
                }
            }
        }
    }
}
