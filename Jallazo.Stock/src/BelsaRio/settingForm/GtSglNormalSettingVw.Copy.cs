/*
 * Edits one normal grid order for a single stock, in creation or modify mode as chosen by Init.
 * Init styles the child editors and wires the button and spin handlers. In creation mode it fills
 * the security picker; in modify mode it loads a saved BelsaRioParmData into the editors. It
 * attaches the radio and combo handlers last. Choosing a security fills the base price, volume
 * unit, guard prices and tick, and narrows the shareholders to its exchange. On submit,
 * genGtRecordByGui or genGtParamByGui reads the editors, converts the step editors by percent or
 * by tick and validates them, and the result or a cancel leaves through OnSettingSubmited.
 */
#region NameSpaceReference

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Jallazo.Stock.BelsaRio.settingForm
{
    /// <summary>
    /// The panel never closes its host. Create, modify and cancel each end by raising
    /// OnSettingSubmited, while validation failures are shown in a message box and no event is
    /// raised.
    /// </summary>
    public class GtSglNormalSettingVw : UserControl
    {
        /// <summary>
        /// A value of 0 means no security tick is known yet, so the tick label falls back to 0.01.
        /// </summary>
        public double Slt_StockPriceTick = 0;
        #region - Constructors -

        /// <summary>
        /// Only builds the controls. Init must be called before the panel is used, since styling,
        /// mode, handlers and the investor lists are set there.
        /// </summary>
        public GtSglNormalSettingVw()
        {
            this.InitializeComponent();
        }

        #endregion

        #region - Private Members -

        /// <summary>
        /// Null in creation mode. In modify mode, initGuiByParam writes default dates into it when
        /// both are empty, so the caller's object is changed. genGtParamByGui takes its grid id
        /// from here.
        /// </summary>
        private BelsaRioParmData _to_modify = null;
        /// <summary>
        /// Init overwrites this before it is read.
        /// </summary>
        private bool _for_creation = true;
        /// <summary>
        /// This tick converts tick steps to price offsets on submit. It stays at 0.01 until a
        /// security is chosen or saved parameters are loaded.
        /// </summary>
        private decimal _price_tick = 0.01M;

        #endregion

        #region - Public Members -

        /// <summary>
        /// This attaches event handlers with +=, so each call adds another subscription. In
        /// creation mode toModifyParam is not used.
        /// </summary>
        public void Init(bool isCreation, BelsaRioParmData toModifyParam)
        {
            Dock = DockStyle.Fill;                     
          
            BackColor = AppConstantString.AppGridBackColor;

            //设置ComboBoxEdit及SpinEdit背景色，之前出现无背景色现象***
            foreach (object item in this.layoutControl2.Controls)
            {
                // Types are matched exactly, so subclasses are skipped. Only direct children of
                // layoutControl2 are visited.
                if (item.GetType() == typeof(ComboBoxEdit))
                {
                    // The exact type check above guarantees that the as cast is not null.
                    var ctrl = item as ComboBoxEdit;
                    ctrl.BackColor = AppConstantString.AppGridBackColor;
                    ctrl.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ctrl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (item.GetType() == typeof(SpinEdit))
                {
                    var ctrl = item as SpinEdit;
                    ctrl.BackColor = AppConstantString.AppGridBackColor;
                    ctrl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // Every SpinEdit is routed to one handler, which reacts only to the two step
                    // editors.
                    ctrl.ValueChanged += GtSglNormalSettingVw_ValueChanged;
                    
                }
                else if (item.GetType() == typeof(RadioGroup))
                {
                    RadioGroup radio = item as RadioGroup;
                    radio.BackColor = AppConstantString.AppGridBackColor;
                }
                else if (item.GetType() == typeof(System.Windows.Forms.DateTimePicker ))
                {
                    System.Windows.Forms.DateTimePicker DTP = item as System.Windows.Forms.DateTimePicker;
                    DTP.CalendarMonthBackground = AppConstantString.AppGridBackColor;
                    // Today is the earliest date that can be picked for a new order.
                    // initGuiByParam may lower the pickers' minimums for a saved order.
                    DTP.MinDate = DateTime.Today ;
                    // Both pickers start at today, so a cross-day range begins as today to today.
                    DTP.Value = DateTime.Today;
                }
                else if (item.GetType() == typeof(SimpleButton ))
                {
                    var btn = item as SimpleButton;
                    btn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    // Because this is MouseClick and not Click, the three buttons respond to mouse
                    // clicks only.
                    btn.MouseClick += GtSettingForSpSecurityVw_MouseClick;
                }
            }
            // This sets the step editors' format for the initial comboBoxEdit1 selection before
            // any values are loaded into them. The second call below repeats it once the mode and
            // tick are known.
            updatePriceTypeTip();

            _for_creation = isCreation;
            // Creation shows the security picker and btn1. Editing hides both, shows btn2 and
            // loads the saved parameters instead.
            if (_for_creation)
            {
                lci_btn2.Visibility = LayoutVisibility.Never;
                // The picker gets the stock asset type before its data source, and its close event
                // drives every security-dependent field.
                vw_securityList.Init(AppAssetType.Stock);
                vw_securityList.InitDataSource(PresenterHelper.LoadSecurity());
                vw_securityList.OnLookUpEditorClosed += Vw_securityList_OnLookUpEditorClosed;
          
            }
            else
            {
                lci_securityList.Visibility = LayoutVisibility.Never;
                lci_btn1.Visibility = LayoutVisibility.Never  ;
                _to_modify = toModifyParam;
                // Editing loads the saved values here, before any radio or combo handler is
                // attached. The updatePriceTypeTip call after this block then resets the step
                // bounds and labels for the loaded mode and tick.
                initGuiByParam();
            }

            //读取合约，更新价格类型的提示
            updatePriceTypeTip();
            
            // 取消取消按钮的背景色
            btn3.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            // Fills the investors and then the shareholders for the current investor. In creation
            // mode, a later security choice narrows the shareholders by exchange.
            InitInvestors();

            // These handlers are attached only after initGuiByParam has run, so the radio and
            // combo index changes it makes while loading saved values do not fire them.
            // InitInvestors also runs before the investor handler is attached.
            rgAreaDateTimeType.SelectedIndexChanged += rgAreaDateTimeType_SelectedIndexChanged;
            rgBasePriceType.SelectedIndexChanged += rgBasePriceType_SelectedIndexChanged;
            rgMaxRoundType.SelectedIndexChanged += rgMaxRoundType_SelectedIndexChanged;

            // A mode change only adjusts the step editors' format, bounds and labels. This code
            // does not rescale values already entered.
            comboBoxEdit1.SelectedIndexChanged += ComboBoxEdit1_SelectedIndexChanged;

            multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;
        }

        /// <summary>
        /// When a security is chosen, the shareholders are filtered to its exchange. Otherwise
        /// every shareholder of the investor is listed.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (vw_securityList.SelectedData != null)
            {
                // A selection of any other type falls through to the unfiltered shareholder list.
                if (vw_securityList.SelectedData is AppInstrumentData)
                {
                    var instrumentDat = vw_securityList.SelectedData as AppInstrumentData;
                    this.UpdateShareholder(instrumentDat.exchangeId);
                    return;
                }
            }
            this.InitShareHolderByInvertId(this.InvestorID);
        }

        private void ComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            updatePriceTypeTip();
        }

        private void GtSglNormalSettingVw_ValueChanged(object sender, EventArgs e)
        {
            SpinEdit ctrl = (SpinEdit)sender;
            // The cast holds because Init subscribes only SpinEdits. The guard price, volume and
            // base price editors also raise this event, but only the two step editors refresh the
            // labels.
            if (ctrl == spinEdit3 || ctrl == spinEdit4)
            {
                updatePriceTypeTip();
            }
        }
        /// <summary>
        /// 更新价格变动类型的提示
        /// </summary>
        private void updatePriceTypeTip()
        {
            // Index 0 is percent mode, where the steps are decimals in 0.01 increments and the buy
            // step is at most -0.01 while the sell step is at least 0.01. Otherwise the steps are
            // whole ticks, with the buy step at most -1 and the sell step at least 1. The other
            // bound of each editor is not changed here.
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                spinEdit3.Properties.IsFloatValue = true;
                spinEdit3.Properties.Increment = 0.01M;
                spinEdit3.Properties.MaxValue = -0.01M;

                spinEdit4.Properties.IsFloatValue = true;
                spinEdit4.Properties.Increment = 0.01M;
                spinEdit4.Properties.MinValue = 0.01M;

                // Percent mode shows fixed labels. Only tick mode shows a computed price offset.
                this.labelControl7.Text = "%，买入";
                this.labelControl8.Text = "%，卖出";
            }
            else
            {
                spinEdit3.Properties.IsFloatValue = false;
                spinEdit3.Properties.Increment = 1;
                spinEdit3.Properties.MaxValue = -1;

                spinEdit4.Properties.IsFloatValue = false;
                spinEdit4.Properties.Increment = 1;
                spinEdit4.Properties.MinValue = 1;
                // The tick labels are recomputed from the current step values and the known tick.
                updatePriceTypeTipDetial();
            }

        }

        private void updatePriceTypeTipDetial()
        {

            // For example, spinEdit3 = -3 with a tick of 0.01 shows "Tick(-0.03)". The (int) cast
            // truncates toward zero.
            if (this.Slt_StockPriceTick == 0)
            {
                double buyTip = (int)spinEdit3.Value * 0.01;
                double sellTip = (int)spinEdit4.Value * 0.01;
                this.labelControl7.Text = string.Format("Tick({0})，买入", buyTip);
                this.labelControl8.Text = string.Format("Tick({0})，卖出", sellTip);
            }
            else
            {
                // For example, a sell step of 4 with a tick of 0.05 shows Tick(0.2).
                double buyTip = (int)spinEdit3.Value * this.Slt_StockPriceTick;
                double sellTip = (int)spinEdit4.Value * this.Slt_StockPriceTick;
                this.labelControl7.Text = string.Format("Tick({0})，买入", buyTip);
                this.labelControl8.Text = string.Format("Tick({0})，卖出", sellTip);
            }

        }


        private void GtSettingForSpSecurityVw_MouseClick(object sender, MouseEventArgs e)
        {
            // The as cast gives null for any other sender, and null matches none of the three
            // branches.
            var btn = sender as SimpleButton;
            // btn1 is visible only when creating and btn2 only when editing. btn3 cancels in both
            // modes.
            if (btn == btn1)
            {
                doCreateNewGt();
            }
            else if (btn == btn2)
            {
                doSubmitModify();
            }
            else if (btn == btn3)
            {
                var eaTmp = new GtNormalSettingSubmitEventArgs();
                eaTmp.submit = false;
                OnSettingSubmited?.Invoke(this, eaTmp);
            }
        }

        /// <summary>
        /// An empty selection resets the tick to 0. Otherwise updateUnit must run before the label
        /// refresh so that the new tick is already in place.
        /// </summary>
        private void Vw_securityList_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (e.SelectedDataRow == null)
            {
                Slt_StockPriceTick = 0;
                MessageBox.Show("选定数据为空");
                return;
            }
            // Picker rows are treated as AppInstrumentData. Shareholders are filtered to its
            // exchange before the price and volume fields are filled.
            AppInstrumentData inst = (AppInstrumentData)e.SelectedDataRow;
            this.UpdateShareholder(inst.exchangeId);
            updateUnit(inst);

            // Set after updateUnit, so both tick fields hold the same tick, and the label refresh
            // below uses it.
            Slt_StockPriceTick = (double)inst.PriceTick;
            updatePriceTypeTip();
        }
        //股票
        private void updateUnit(AppInstrumentData inst)
        {
            
                #region //--最小变动单位
                // The security's tick becomes the spin step of the base price editor and of both
                // guard price editors.
                decimal increment = inst.PriceTick;
            #endregion
                
                #region //--挂牌价
                double basePrice = inst.PreClosePrice;
                #endregion

                #region //--涨跌上限、下限
                // These daily limit prices seed the two guard editors below.
                double upper = inst.UpperLimitPriceEx;
                double lower = inst.LowerLimitPriceEx;
                #endregion

                #region 取下单的股数
                // The buy unit sets the volume step and, together with the minimum limit buy
                // volume, the smallest allowed volume.
                var buyUnit = inst.OrderBuyUnit;
                var buyLimitVolMin = inst.MinLimitOrderBuyVolume;
                #endregion



                //==基准价 
                speBasePrice.Properties.Increment = increment;
                //如果 最新价有值，则得最新价
                var mktDat = PresenterHelper.FindCacheMarket(inst.SecurityId, inst.ExchangeId, true);
                // The cached last price is preferred, and the previous close is used when no
                // market data is cached.
                if (mktDat != null)
                {
                    speBasePrice.Value = (decimal)mktDat.LastPrice;
                }
                else
                {
                    speBasePrice.Value = (decimal)basePrice;
                }

                spe_OrderVolume.Properties.Increment = (decimal)buyUnit;
                // The smallest order volume is the larger of the buy unit and the minimum limit
                // buy volume, and the editor starts at that value. For example, a unit of 100 and
                // a minimum of 200 give 200, and stepping still moves by 100.
                spe_OrderVolume.Properties.MinValue = spe_OrderVolume.Value = Math.Max((decimal)buyUnit, (decimal)buyLimitVolMin);
                //==上界
                spinEdit1.Properties.Increment = increment;
                // The daily limit-up and limit-down prices are the default upper and lower guard
                // prices.
                spinEdit1.Value = (decimal)upper;
                //==下界


                spinEdit2.Properties.Increment = increment;
                spinEdit2.Value = (decimal)lower;

                // This tick converts tick counts into price offsets when the order is submitted.
                _price_tick = increment;
            
        }
                  
        private void initGuiByParam()
        {
            if (null == _to_modify)
                return;

            // Index 0 of vis hides a layout item and index 1 shows it, matching radio indexes 0
            // and 1.
            var vis = new LayoutVisibility[] {
                LayoutVisibility.Never,
                LayoutVisibility.Always,
            };

            // The saved tick sets the base price step, since no security is chosen in modify mode.
            speBasePrice.Properties.Increment = (decimal)_to_modify.PriceTick; 
            //启动价格           
            if (_to_modify.dBasePrice == 0)
            {
                // A stored base price of 0 means latest-price mode, so the custom price editor
                // stays hidden.
                rgBasePriceType.SelectedIndex = 0;
                lciBasePrice.Visibility = vis[0];
            }
            else
            {
                rgBasePriceType.SelectedIndex = 1;
                lciBasePrice.Visibility = vis[1];
                // Custom mode prefers the last trade price. For example, base 10.00 with last
                // trade 10.05 shows 10.05, while a last trade of 0 shows 10.00.
                speBasePrice.Value = (decimal)(_to_modify.dLastTradePrice != 0 ? _to_modify.dLastTradePrice : _to_modify.dBasePrice);
            }
            //单笔委托量
            spe_OrderVolume.Value = _to_modify.iVolume;

            //有效期
            if (string.IsNullOrEmpty(_to_modify.szStartDate) && string.IsNullOrEmpty(_to_modify.szEndDate))
            {
                // Filling both dates with the trading date also writes into _to_modify, and it
                // sends the check below to single-day mode.
                _to_modify.szStartDate = Global.TradingDate;
                _to_modify.szEndDate = Global.TradingDate;
            }
            // Single-day mode is shown only when the start and end dates both equal the current
            // trading date. Any other saved range is shown as cross-day.
            if (Global.TradingDate ==_to_modify.szStartDate && _to_modify.szStartDate == _to_modify.szEndDate)
            {
                rgAreaDateTimeType.SelectedIndex = 0;
                lciStartDate.Visibility = vis[0];
                lciendDate.Visibility = vis[0];
            }
            else
            {
                rgAreaDateTimeType.SelectedIndex = 1;
                lciStartDate.Visibility = vis[1];
                lciendDate.Visibility = vis[1];
            }

            // If parsing fails, the out value is DateTime.MinValue.
            DateTime.TryParseExact(_to_modify.szStartDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime sdate);
            // Both dates are parsed as yyyyMMdd with the invariant culture, so the host locale
            // does not affect them.
            DateTime.TryParseExact(_to_modify.szEndDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime edate);


            // Assigning a Value below MinDate throws, and MinDate was set to today in Init, so it
            // is lowered to fit an earlier saved start or end date.
            if (this.dtOrderStartDate.MinDate>sdate)
            {
                this.dtOrderStartDate.MinDate = sdate;

            }
            // Assigned after MinDate was lowered, so the value stays within the picker's range.
            dtOrderStartDate.Value = sdate;
            if (this.dtOrderEndDate.MinDate > edate)
            {
                this.dtOrderEndDate.MinDate = edate;
            }
            dtOrderEndDate.Value = edate;

            //累积最大净买量  
            spe_MaxVolume.Value = (decimal)_to_modify.iMaxNetBuyVolume;
            // spe_MinVolume holds the maximum net sell volume, as it does in both generators.
            spe_MinVolume.Value = (decimal)_to_modify.iMaxNetSellVolume;

            //当日轮次限制
            if (_to_modify.iMaxRound == 0)
            {
                rgMaxRoundType.SelectedIndex = 0;
            }
            else
            {
                rgMaxRoundType.SelectedIndex = 1;

            }
            // A round count of 0 means unlimited, which matches iMaxRound = 0 when rgMaxRoundType
            // index 0 is selected.
            lciMaxRound.Visibility = _to_modify.iMaxRound == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
            // When no limit is stored, the round editor keeps its designer value of 10.
            if (_to_modify.iMaxRound > 0)
            {
                spe_MaxRound.Value = (decimal)_to_modify.iMaxRound;
            }

            PresenterHelper.FindSecurity(_to_modify.szSecurityID + "."  + _to_modify.ExchangeId);


            //修改 显示下界和上界
            spinEdit1.Properties.Increment = (decimal)_to_modify.PriceTick;
            spinEdit2.Properties.Increment = (decimal)_to_modify.PriceTick;
            // The guard prices come back exactly as saved, with the saved tick as their step.
            spinEdit1.Value = (decimal)_to_modify.dPriceMax;
            spinEdit2.Value = (decimal)_to_modify.dPriceMin;
            // Both tick fields take the saved tick, so the tick label and the tick-to-price
            // conversion on submit match the saved order.
            _price_tick = (decimal)_to_modify.PriceTick;
            Slt_StockPriceTick = _to_modify.PriceTick;
            //变动类型
            if (_to_modify.cPriceType == 'a')
            {
                // No SelectedIndexChanged handler is attached yet when this index is set. Init
                // refreshes the step editors' bounds afterwards.
                comboBoxEdit1.SelectedIndex = 0;
                // Type 'a' stores the steps as fractions and shows them as percent. For example, a
                // stored -0.02 shows as -2 and 0.03 shows as 3.
                spinEdit3.Value = (decimal)_to_modify.dLowerRange * 100;
                spinEdit4.Value = (decimal)_to_modify.dUpperRange * 100;
            }
            else
            {
                // Tick mode is chosen for any stored type other than 'a'.
                comboBoxEdit1.SelectedIndex = 1;
                // Type 'b' stores the steps as price offsets and shows them as whole ticks. For
                // example, -0.05 with a tick of 0.01 shows as -5. A zero tick falls back to 0.01
                // so the division cannot produce infinity.
                var tick = _to_modify.PriceTick == 0 ? 0.01 : _to_modify.PriceTick;
                spinEdit3.Value = (int)(_to_modify.dLowerRange / tick);
                spinEdit4.Value = (int)(_to_modify.dUpperRange / tick);
            }

            //触发类型
            cbTradeType.SelectedIndex = _to_modify.cTriggerType == 'a' ? 0 : 1;
        }

        #endregion

        #region- Private Methods -
        
        #region - GUI Event Handle -
        private void rgBasePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 would index outside vis.
            if (rgBasePriceType.SelectedIndex == -1)
                return;

            var vis = new LayoutVisibility[] {
                LayoutVisibility.Never,
                LayoutVisibility.Always,
            };

            // The radio's index picks the vis entry, so index 0 hides the custom price editor and
            // index 1 shows it.
            lciBasePrice.Visibility = vis[rgBasePriceType.SelectedIndex];
            // The base price is refilled from the market on every switch, including the switch to
            // the hidden "latest price" option.
            if (vw_securityList.SelectedData != null)
            {
                AppInstrumentData inst = (AppInstrumentData)vw_securityList.SelectedData;

                var mktDat = PresenterHelper.FindCacheMarket(inst.SecurityId, inst.ExchangeId, true);
                if (mktDat != null)
                {
                    speBasePrice.Value = (decimal)mktDat.LastPrice;
                }
                else
                {
                    speBasePrice.Value = (decimal)inst.PreClosePrice;
                }
            }
        }

        private void rgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgAreaDateTimeType.SelectedIndex == -1)
                return;

            var vis = new LayoutVisibility[] { LayoutVisibility.Never, LayoutVisibility.Always };

            // Both date pickers follow the radio: index 0 hides them and index 1 shows them.
            lciStartDate.Visibility = lciendDate.Visibility = vis[rgAreaDateTimeType.SelectedIndex];

        }

        private void rgMaxRoundType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgMaxRoundType.SelectedIndex == -1)
                return;

            var vis = new LayoutVisibility[] { LayoutVisibility.Never, LayoutVisibility.Always };

            // Index 0 hides the round editor, which pairs with iMaxRound = 0 on submit.
            lciMaxRound.Visibility = vis[rgMaxRoundType.SelectedIndex];

        }

        private void doCreateNewGt()
        {
            string otMsg;
            // Any message means validation failed and the list is empty. The message is shown and
            // no event is raised.
            var gtData = genGtRecordByGui(out otMsg);
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;
            }
            // Cross-day orders need the user to confirm the warning. Cancel stops the submit
            // without raising an event.
            if (this.rgAreaDateTimeType.SelectedIndex == 1)
            {
                // Only the cross-day choice asks for confirmation. Single-day orders go straight
                // to the event.
                if (DialogResult.Cancel == MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要" +
                       "继续修改么？", "跨日网格修改提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            var eaTmp = new GtNormalSettingSubmitEventArgs();
            // data carries the one-record list from genGtRecordByGui.
            eaTmp.data = gtData;
            OnSettingSubmited?.Invoke(this, eaTmp);

        }

        /// <summary>
        /// On success this returns one record and an empty otMsg. On any failure it returns an
        /// empty list together with the message.
        /// </summary>
        private List<BelsaRioRecordData> genGtRecordByGui(out string otMsg)
        {
            var lst = new List<BelsaRioRecordData>();
            var rcd = new BelsaRioRecordData();
            // Every record built here has the normal grid type.
            rcd.BelsaRioType = BelsaRioType.Normal;
            otMsg = "";
            // A security is required. It is checked first so the later steps can cast
            // SelectedData.
            if (vw_securityList.SelectedData == null)
            {
                otMsg = "请选择股票";
                return lst;
            }
            AppInstrumentData inst = (AppInstrumentData)vw_securityList.SelectedData;
            rcd.szSecurityID = inst.SecurityId;
            rcd.cExchangeID = inst.exchangeId;

            //启动价格
            if (rgBasePriceType.SelectedIndex == 0)
            {
                // 0 stands for the latest-price choice, the same value initGuiByParam reads back
                // as latest-price mode.
                rcd.dBasePrice = 0;
            }
            else
            {
                rcd.dBasePrice = (double)speBasePrice.Value;
                // Only negative prices are rejected, so a custom price of 0 is accepted.
                if (rcd.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return lst;
                }
            }

            //变动类型
            double dTmpLower, dTmpUpper;
            string sTmpPriceTypeTitle;
            // Index 0 stores cPriceType 'a' as fractions and index 1 stores 'b' as price offsets.
            // The title names the unit in error messages.
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                rcd.cPriceType = 'a';
                sTmpPriceTypeTitle = "涨跌幅";
                // The percent editors hold whole percentages, so -2 is sent as -0.02.
                // initGuiByParam reverses this by multiplying by 100.
                dTmpLower = (double)(spinEdit3.Value / 100);
                dTmpUpper = (double)(spinEdit4.Value / 100);
            }
            else
            {
                rcd.cPriceType = 'b';
                sTmpPriceTypeTitle = "Ticks";
                // Tick counts become price offsets using the tick of the chosen security. For
                // example, -5 ticks at 0.01 gives -0.05. The (int) cast truncates any fraction
                // toward zero.
                dTmpLower = (int)spinEdit3.Value * (double)_price_tick;
                dTmpUpper = (int)spinEdit4.Value * (double)_price_tick;
            }
            // The order of steps is checked first and the signs second. The range fields are set
            // before the sign checks, but on failure the returned list is empty.
            if (dTmpLower >= dTmpUpper)
            {
                otMsg = "跌买的" + sTmpPriceTypeTitle + "应小于涨卖的" + sTmpPriceTypeTitle;
                return lst;
            }
            // For example, -2 and 3 percent give -0.02 and 0.03 and pass all three checks. -2 and
            // -1 pass the order check but stop at the sell sign check.
            rcd.dUpperRange = dTmpUpper;
            rcd.dLowerRange = dTmpLower;
            if (dTmpLower >= 0)
            {
                otMsg = "跌买的" + sTmpPriceTypeTitle + "应为负数(<0)";
                return lst;
            }
            if (dTmpUpper <= 0)
            {
                otMsg = "涨卖的" + sTmpPriceTypeTitle + "应为正数(>0)";
                return lst;
            }

            //有效期
            var dt = DateTime.Now;
            // Single-day orders take today's local date as both start and end.
            rcd.szStartDate = dt.ToString("yyyyMMdd");
            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                // Equal dates pass. Only an end date before the start date is rejected.
                if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return lst;
                }
                rcd.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                rcd.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
            }
            else
            {
                rcd.szEndDate = rcd.szStartDate;
            }

            //区间上限和区间下限
            double dTmpPriceMax = (double)spinEdit1.Value;
            double dTmpPriceMin = (double)spinEdit2.Value;
            rcd.dPriceMax = dTmpPriceMax;
            rcd.dPriceMin = dTmpPriceMin;
            // Both guard prices must be positive, and the minimum must be strictly below the
            // maximum.
            if (dTmpPriceMax <= 0)
            {
                otMsg = "请输入区间最大价格";
                return lst;
            }
            if (dTmpPriceMin <= 0)
            {
                otMsg = "请输入区间最小价格";
                return lst;
            }
            if (rcd.dPriceMin >= rcd.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return lst;
            }

            //单笔委托量
            int iTmpVolum = (int)spe_OrderVolume.Value;
            // The int cast truncates, and any volume of zero or less is rejected.
            if (iTmpVolum <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return lst;
            }
            rcd.iVolume = iTmpVolum;

            //累计最大净买量
            int iTmp = (int)spe_MaxVolume.Value;
            if (iTmp <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return lst;
            }
            rcd.iMaxNetBuyVolume = iTmp;

            //累计最大净卖量
            iTmp = (int)spe_MinVolume.Value;
            if (iTmp <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return lst;
            }
            rcd.iMaxNetSellVolume = iTmp;


            //当日轮次限制
            if (rgMaxRoundType.SelectedIndex == 0)
            {
                // Index 0 stores 0 rounds, the unlimited value.
                rcd.iMaxRound = 0;
            }
            else
            {
                // A custom round count must be positive, and the designer minimum for this editor
                // is 1.
                int iTmpRound = (int)spe_MaxRound.Value;
                if (iTmpRound <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return lst;
                }
                rcd.iMaxRound = iTmpRound;
            }

            //触发类型
            rcd.cTriggerType = cbTradeType.SelectedIndex == 0 ? 'a' : 'b';

            // These codes are fixed for every record this panel creates. genGtParamByGui sets only
            // cCreditType.
            rcd.cCreditType = 'a';
            rcd.cVIPType = 'S';

            // The investor and shareholder come from the selectors' displayed text.
            rcd.szInvestorID = this.InvestorID;
            rcd.szShareholderID = this.ShareholderID;
            // The single record is added only after every check has passed.
            lst.Add(rcd);
            return lst;
        }

        private void doSubmitModify()
        {
            string otMsg;
            // On failure the partly filled parameter object is discarded and only the message is
            // shown.
            var gtParam = genGtParamByGui(out otMsg);
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;
            }
            // Unlike creation, no cross-day confirmation is asked here, and data is a single
            // BelsaRioParmData instead of a list.
            var eaTmp = new GtNormalSettingSubmitEventArgs();
            eaTmp.data = gtParam;
            OnSettingSubmited?.Invoke(this, eaTmp);


            

        }
        /// <summary>
        /// This carries only the grid id over from _to_modify plus the edited fields. It does not
        /// set the security, investor or shareholder.
        /// </summary>
        private BelsaRioParmData genGtParamByGui(out string otMsg)
        {
            // Runs the same checks in the same order as genGtRecordByGui, but on failure it
            // returns the partly filled object. Callers must therefore test otMsg, not the result.
            var parm = new BelsaRioParmData();
            parm.BelsaRioType = BelsaRioType.Normal;
            otMsg = "";

            #region //--启动价格
            if (rgBasePriceType.SelectedIndex == 0)
            {
                parm.dBasePrice = 0;
            }
            else
            {
                parm.dBasePrice = (double)speBasePrice.Value;
                if (parm.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return parm;
                }
            }
            #endregion

            #region//--变动类型           
            double dTmpLower, dTmpUpper;
            string sTmpPriceTypeTitle;
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                parm.cPriceType = 'a';
                sTmpPriceTypeTitle = "涨跌幅";
                // Same percent conversion as creation, so 3 becomes 0.03.
                dTmpLower = (double)(this.spinEdit3.Value / 100);
                dTmpUpper = (double)(this.spinEdit4.Value / 100);
            }
            else
            {
                parm.cPriceType = 'b';
                sTmpPriceTypeTitle = "Ticks";
                // Uses _price_tick, which initGuiByParam set from the saved tick, so the saved
                // order's tick converts the counts.
                dTmpLower = (int)spinEdit3.Value * (double)_price_tick;
                dTmpUpper = (int)spinEdit4.Value * (double)_price_tick;
            }
            if (dTmpLower >= dTmpUpper)
            {
                otMsg = "跌买的" + sTmpPriceTypeTitle + "应小于涨卖的" + sTmpPriceTypeTitle;
                return parm;
            }
            parm.dUpperRange = dTmpUpper;
            parm.dLowerRange = dTmpLower;
            if (dTmpLower >= 0)
            {
                otMsg = "跌买的" + sTmpPriceTypeTitle + "应为负数(<0)";
                return parm;
            }
            if (dTmpUpper <= 0)
            {
                otMsg = "涨卖的" + sTmpPriceTypeTitle + "应为正数(>0)";
                return parm;
            }

            #endregion


            #region//--有效期
            var dt = DateTime.Now;
            // A single-day edit is stamped with today's local date, not with the saved dates.
            parm.szStartDate = dt.ToString("yyyyMMdd");
            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return parm;
                }
                parm.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                parm.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
            }
            else
            {
                parm.szEndDate = parm.szStartDate;
            }
            #endregion

            #region//--价格区间

            //区间上限和区间下限
            double dTmpPriceMax = (double)spinEdit1.Value;
            // The maximum is checked before the minimum is read. The messages and outcomes match
            // creation.
            if (dTmpPriceMax <= 0)
            {
                otMsg = "请输入区间最大价格";
                return parm;
            }
            parm.dPriceMax = dTmpPriceMax;
            double dTmpPriceMin = (double)spinEdit2.Value;
            parm.dPriceMin = dTmpPriceMin;
            if (dTmpPriceMin <= 0)
            {
                otMsg = "请输入区间最小价格";
                return parm;
            }
            if (parm.dPriceMin >= parm.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return parm;
            }
            #endregion

            #region//--交易量

            //单笔委托量
            int iTmpVolum = (int)spe_OrderVolume.Value;
            if (iTmpVolum <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return parm;
            }

            parm.iVolume = iTmpVolum;

            //累计最大净买量
            int iTmp = (int)spe_MaxVolume.Value;
            if (iTmp <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return parm;
            }
            parm.iMaxNetBuyVolume = iTmp;

            //累计最大净卖量
            iTmp = (int)spe_MinVolume.Value;
            if (iTmp <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return parm;
            }
            parm.iMaxNetSellVolume = iTmp;
        
            //当日轮次限制
            if (rgMaxRoundType.SelectedIndex == 0)
            {
                parm.iMaxRound = 0;
            }
            else
            {
                int iTmpRound = (int)spe_MaxRound.Value;
                if (iTmpRound <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return parm;
                }
                parm.iMaxRound = iTmpRound;
            }
            #endregion

            //触发类型
            parm.cTriggerType = cbTradeType.SelectedIndex == 0 ? 'a' : 'b';
            // _to_modify is null in creation mode. This method is reached only through btn2, whose
            // layout item is hidden when creating, so edit mode guarantees a parameter object
            // here.
            parm.szGridTradeID = _to_modify.szGridTradeID;
            parm.cCreditType = 'a';
            return parm;
        }

        #endregion

        #region - Event Linked To Master View -

        #endregion
        #endregion

        #region - Events -

        /// <summary>
        /// This returns the displayed text of the investor selector, not a separately stored id.
        /// </summary>
        public string InvestorID
        {
            get { return this.multiInvestor.Text ; }
        }
        #region -ShareholderID-

        /// <summary>
        /// genGtRecordByGui copies this text into szShareholderID. genGtParamByGui does not read
        /// it.
        /// </summary>
        public string ShareholderID
        {
            get
            {
                return this.multiShareholder.Text;
            }
        }
        #endregion -ShareholderID-

        /// <summary>
        /// Cancel raises this with submit set to false and no data. Create sends a
        /// List&lt;BelsaRioRecordData&gt; holding one record, while modify sends a single
        /// BelsaRioParmData, so handlers must check the type of data before using it.
        /// </summary>
        public event EventHandler<GtNormalSettingSubmitEventArgs> OnSettingSubmited;

        #region 实现股东选择

        private void InitInvestors()
        {

            // Investors come from the login account manager for the stock asset type.
            var lstInvestors = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            // A null investor list leaves the investor and shareholder selectors unfilled.
            if (lstInvestors != null)
            {
                this.multiInvestor.Properties.BeginUpdate();
                // The items are cleared before adding, so repeated calls do not duplicate entries.
                // BeginUpdate and EndUpdate batch the change.
                this.multiInvestor.Properties.Items.Clear();
                this.multiInvestor.Properties.Items.AddRange(lstInvestors);
                this.multiInvestor.Properties.EndUpdate();
                this.multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;
                // The investor selector is shown only when there is more than one investor.
                // InvestorID reads the Text set above, so the shareholder list follows the current
                // investor.
                if (lstInvestors.Count > 1)
                {
                    this.lciMultiInvestor.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.lciMultiInvestor.Visibility = LayoutVisibility.Never;
                }

                this.InitShareHolderByInvertId(this.InvestorID);
            }

        }
        /// <summary>
        /// 根据客户号查询股东
        /// </summary>
        /// <param name="inverId"></param>
        private void InitShareHolderByInvertId(string inverId)
        {

            // Loads every shareholder of the investor, with no exchange filter.
            var lstShareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);
            this.multiShareholder.Properties.BeginUpdate();
            this.multiShareholder.Properties.Items.Clear();
            this.multiShareholder.Properties.Items.AddRange(lstShareHolder);
            this.multiShareholder.Properties.EndUpdate();
            // The shareholder list is replaced entirely, and the first entry is selected.
            this.multiShareholder.SelectedIndex = 0;
        }
        /// <summary>
        /// 根据交易所更新股东
        /// </summary>
        /// <param name="exchangeId"></param>
        public void UpdateShareholder(char exchangeId)
        {
            // A blank exchange id means no exchange is known, so the list falls back to all of the
            // investor's shareholders.
            if (exchangeId != ' ')
            {
                // Only the investor's shareholders on this exchange are loaded.
                var lstShareHolder = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, this.InvestorID,
                exchangeId);
                this.multiShareholder.Properties.BeginUpdate();
                this.multiShareholder.Properties.Items.Clear();
                this.multiShareholder.Properties.Items.AddRange(lstShareHolder);
                this.multiShareholder.Properties.EndUpdate();


                // The saved-default lookup needs both the user id and the current node id. When
                // either is empty, no entry is selected here.
                string userId = Global.LoginedStockUserId;
                string nodeId = MtpNodeManger.Dft.CurSTKNode.nodeId;
                if (!string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(nodeId))
                {
                    //添加股东
                    string key =
                        $"{AppAssetType.Stock}_{userId}_{this.InvestorID}_{nodeId}_{exchangeId}";
                    string shareholderId = string.Empty;
                    // The key joins the asset type, user, investor, node and exchange with
                    // underscores, so a saved default applies only to that exact combination.
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                    {
                        shareholderId = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                    }
                    // The saved default is applied only if it is still in the current list.
                    // Otherwise the first shareholder is selected.
                    if (!string.IsNullOrEmpty(shareholderId) && lstShareHolder.Contains(shareholderId))
                    {
                        this.multiShareholder.EditValue = shareholderId;
                    }
                    else
                    {
                        this.multiShareholder.SelectedIndex = 0;
                    }
                }
                // The selector is shown only when there is more than one shareholder to choose
                // from.
                if (lstShareHolder.Count > 1)
                {
                    this.lciMultiShareholder.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.lciMultiShareholder.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                this.InitShareHolderByInvertId(this.InvestorID);
            }
        }
        #endregion


        #endregion

        #region - Component Designer generated code - 

        /// <summary>
        /// Disposes the designer container, when there is one, before disposing the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region - Component Designer generated code -

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// Index 0 is the latest price, stored as base 0, and index 1 is a custom price.
        /// </summary>
        private RadioGroup rgBasePriceType;
        private LabelControl labelControl2;
        private SpinEdit spe_MaxRound;
        private SpinEdit spe_MaxVolume;
        /// <summary>
        /// Index 0 means no round limit, and index 1 shows spe_MaxRound.
        /// </summary>
        private RadioGroup rgMaxRoundType;
        private SpinEdit speBasePrice;
        private SpinEdit spe_MinVolume;
        private SpinEdit spe_OrderVolume;
        private ComboBoxEdit cbTradeType;
        /// <summary>
        /// Index 0 is single-day, and index 1 is cross-day with visible date pickers.
        /// </summary>
        private RadioGroup rgAreaDateTimeType;
        private System.Windows.Forms.DateTimePicker dtOrderStartDate;
        private System.Windows.Forms.DateTimePicker dtOrderEndDate;
        private LabelControl labelControl5;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem lciTradeType;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem lciStartDate;
        private LayoutControlItem lciendDate;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem lciMaxRound;
        private LayoutControlItem lciBasePrice;
        private LayoutControlItem lci_securityList;
        private SimpleButton btn3;
        /// <summary>
        /// btn1 creates, btn2 submits a modify and btn3 cancels. All three share
        /// GtSettingForSpSecurityVw_MouseClick.
        /// </summary>
        private SimpleButton btn1;
        private SimpleButton btn2;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem lci_btn2;
        private LayoutControlItem lci_btn1;
        /// <summary>
        /// Lookup whose close event drives the security-dependent fields. Its layout item is hidden
        /// in modify mode.
        /// </summary>
        private SecurityLookupEditor vw_securityList;
        private EmptySpaceItem emptySpaceItem1;
        private LabelControl labelControl3;
        /// <summary>
        /// Upper guard price: by its layout text, sell orders at or above it are not placed.
        /// updateUnit fills it with the limit-up price.
        /// </summary>
        private SpinEdit spinEdit1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem4;
        private LabelControl labelControl6;
        private LabelControl labelControl4;
        /// <summary>
        /// Lower guard price: by its layout text, buy orders at or below it are not placed.
        /// updateUnit fills it with the limit-down price.
        /// </summary>
        private SpinEdit spinEdit2;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        /// <summary>
        /// Buy step, kept negative, read as a percent or a tick count depending on comboBoxEdit1.
        /// </summary>
        private SpinEdit spinEdit3;
        /// <summary>
        /// Sell step, kept positive, in the same unit as spinEdit3.
        /// </summary>
        private SpinEdit spinEdit4;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem17;
        /// <summary>
        /// labelControl7 and labelControl8 show the unit of spinEdit3 and spinEdit4 and, in tick
        /// mode, their price offsets.
        /// </summary>
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Step mode: index 0 is percent, stored as 'a', and index 1 is ticks, stored as 'b'.
        /// </summary>
        private ComboBoxEdit comboBoxEdit1;
        private LayoutControlItem layoutControlItem21;
        private SimpleLabelItem simpleLabelItem1;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private ComboBoxEdit multiShareholder;
        private LayoutControlItem lciMultiShareholder;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem22;
        /// <summary>
        /// Investor selector. InvestorID returns its Text, and its layout item is shown only when
        /// there are several investors.
        /// </summary>
        private ComboBoxEdit multiInvestor;
        private LayoutControlItem lciMultiInvestor;

        #endregion

        #region Designer generated code
        ///// <summary>
        ///// Required method for Designer support - do not modify
        ///// the contents of this method with the code editor.
        ///// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GtSglNormalSettingVw));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btn3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgBasePriceType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spe_MaxRound = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MaxVolume = new DevExpress.XtraEditors.SpinEdit();
            this.rgMaxRoundType = new DevExpress.XtraEditors.RadioGroup();
            this.speBasePrice = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MinVolume = new DevExpress.XtraEditors.SpinEdit();
            this.spe_OrderVolume = new DevExpress.XtraEditors.SpinEdit();
            this.cbTradeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgAreaDateTimeType = new DevExpress.XtraEditors.RadioGroup();
            this.dtOrderStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtOrderEndDate = new System.Windows.Forms.DateTimePicker();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn2 = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit3 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit4 = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.vw_securityList = new Jallazo.SharedControls.SecurityLookupEditor();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTradeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciendDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMaxRound = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasePrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_securityList = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiShareholder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxRound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMaxRoundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTradeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxRound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_securityList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.labelControl10);
            this.layoutControl2.Controls.Add(this.labelControl9);
            this.layoutControl2.Controls.Add(this.labelControl8);
            this.layoutControl2.Controls.Add(this.labelControl7);
            this.layoutControl2.Controls.Add(this.labelControl6);
            this.layoutControl2.Controls.Add(this.labelControl4);
            this.layoutControl2.Controls.Add(this.labelControl3);
            this.layoutControl2.Controls.Add(this.btn3);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.rgBasePriceType);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.spe_MaxRound);
            this.layoutControl2.Controls.Add(this.spe_MaxVolume);
            this.layoutControl2.Controls.Add(this.rgMaxRoundType);
            this.layoutControl2.Controls.Add(this.speBasePrice);
            this.layoutControl2.Controls.Add(this.spe_MinVolume);
            this.layoutControl2.Controls.Add(this.spe_OrderVolume);
            this.layoutControl2.Controls.Add(this.cbTradeType);
            this.layoutControl2.Controls.Add(this.rgAreaDateTimeType);
            this.layoutControl2.Controls.Add(this.dtOrderStartDate);
            this.layoutControl2.Controls.Add(this.dtOrderEndDate);
            this.layoutControl2.Controls.Add(this.labelControl5);
            this.layoutControl2.Controls.Add(this.btn1);
            this.layoutControl2.Controls.Add(this.btn2);
            this.layoutControl2.Controls.Add(this.spinEdit1);
            this.layoutControl2.Controls.Add(this.spinEdit2);
            this.layoutControl2.Controls.Add(this.spinEdit3);
            this.layoutControl2.Controls.Add(this.spinEdit4);
            this.layoutControl2.Controls.Add(this.comboBoxEdit1);
            this.layoutControl2.Controls.Add(this.vw_securityList);
            this.layoutControl2.Controls.Add(this.multiShareholder);
            this.layoutControl2.Controls.Add(this.multiInvestor);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(500, 600);
            this.layoutControl2.TabIndex = 37;
            this.layoutControl2.Text = "layoutControl2";
            this.layoutControl2.BackColor = Color.Transparent;

            // 
            // labelControl10
            // 
            this.labelControl10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.ImageOptions.Image")));
            this.labelControl10.Location = new System.Drawing.Point(64, 409);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(16, 16);
            this.labelControl10.StyleController = this.layoutControl2;
            this.labelControl10.TabIndex = 54;
            this.labelControl10.ToolTip = "满足结束条件，则网格交易中止";
            // 
            // labelControl9
            // 
            this.labelControl9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            this.labelControl9.Location = new System.Drawing.Point(64, 341);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 16);
            this.labelControl9.StyleController = this.layoutControl2;
            this.labelControl9.TabIndex = 53;
            this.labelControl9.ToolTip = "满足风控条件，即价格在价格区间内的委托才挂单";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(440, 208);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.StyleController = this.layoutControl2;
            this.labelControl8.TabIndex = 50;
            this.labelControl8.Text = "%，卖出";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(440, 184);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.StyleController = this.layoutControl2;
            this.labelControl7.TabIndex = 49;
            this.labelControl7.Text = "%，买入";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(416, 385);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.StyleController = this.layoutControl2;
            this.labelControl6.TabIndex = 46;
            this.labelControl6.Text = "时，不下买单";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(416, 361);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.StyleController = this.layoutControl2;
            this.labelControl4.TabIndex = 45;
            this.labelControl4.Text = "时，不下卖单";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 341);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.StyleController = this.layoutControl2;
            this.labelControl3.TabIndex = 43;
            this.labelControl3.Text = "风控条件";
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(418, 566);
            this.btn3.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn3.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(70, 22);
            this.btn3.StyleController = this.layoutControl2;
            this.btn3.TabIndex = 42;
            this.btn3.Text = "取消";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 113);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "运行参数";
            // 
            // rgBasePriceType
            // 
            this.rgBasePriceType.Location = new System.Drawing.Point(167, 131);
            this.rgBasePriceType.Name = "rgBasePriceType";
            this.rgBasePriceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgBasePriceType.Properties.Appearance.Options.UseFont = true;
            this.rgBasePriceType.Properties.Columns = 2;
            this.rgBasePriceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最新价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.rgBasePriceType.Size = new System.Drawing.Size(261, 25);
            this.rgBasePriceType.StyleController = this.layoutControl2;
            this.rgBasePriceType.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 409);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "结束条件";
            // 
            // spe_MaxRound
            // 
            this.spe_MaxRound.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spe_MaxRound.Location = new System.Drawing.Point(432, 479);
            this.spe_MaxRound.Name = "spe_MaxRound";
            this.spe_MaxRound.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F);
            this.spe_MaxRound.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxRound.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxRound.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxRound.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxRound.Properties.IsFloatValue = false;
            this.spe_MaxRound.Properties.Mask.EditMask = "[1-9]+\\d*";
            this.spe_MaxRound.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spe_MaxRound.Properties.MaxValue = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.spe_MaxRound.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MaxRound.Size = new System.Drawing.Size(56, 24);
            this.spe_MaxRound.StyleController = this.layoutControl2;
            this.spe_MaxRound.TabIndex = 2;
            // 
            // spe_MaxVolume
            // 
            this.spe_MaxVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MaxVolume.Location = new System.Drawing.Point(167, 429);
            this.spe_MaxVolume.Name = "spe_MaxVolume";
            this.spe_MaxVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spe_MaxVolume.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_MaxVolume.Properties.IsFloatValue = false;
            this.spe_MaxVolume.Properties.Mask.EditMask = "N00";
            this.spe_MaxVolume.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spe_MaxVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MaxVolume.Size = new System.Drawing.Size(321, 20);
            this.spe_MaxVolume.StyleController = this.layoutControl2;
            this.spe_MaxVolume.TabIndex = 2;
            // 
            // rgMaxRoundType
            // 
            this.rgMaxRoundType.Location = new System.Drawing.Point(167, 477);
            this.rgMaxRoundType.Name = "rgMaxRoundType";
            this.rgMaxRoundType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgMaxRoundType.Properties.Appearance.Options.UseFont = true;
            this.rgMaxRoundType.Properties.Columns = 2;
            this.rgMaxRoundType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "不限制"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.rgMaxRoundType.Size = new System.Drawing.Size(261, 28);
            this.rgMaxRoundType.StyleController = this.layoutControl2;
            this.rgMaxRoundType.TabIndex = 6;
            // 
            // speBasePrice
            // 
            this.speBasePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speBasePrice.Location = new System.Drawing.Point(432, 133);
            this.speBasePrice.Name = "speBasePrice";
            this.speBasePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.speBasePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speBasePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speBasePrice.Size = new System.Drawing.Size(56, 20);
            this.speBasePrice.StyleController = this.layoutControl2;
            this.speBasePrice.TabIndex = 2;
            // 
            // spe_MinVolume
            // 
            this.spe_MinVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MinVolume.Location = new System.Drawing.Point(167, 453);
            this.spe_MinVolume.Name = "spe_MinVolume";
            this.spe_MinVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spe_MinVolume.Properties.Appearance.Options.UseFont = true;
            this.spe_MinVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MinVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_MinVolume.Properties.IsFloatValue = false;
            this.spe_MinVolume.Properties.Mask.EditMask = "N00";
            this.spe_MinVolume.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spe_MinVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MinVolume.Size = new System.Drawing.Size(321, 20);
            this.spe_MinVolume.StyleController = this.layoutControl2;
            this.spe_MinVolume.TabIndex = 2;
            // 
            // spe_OrderVolume
            // 
            this.spe_OrderVolume.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spe_OrderVolume.Location = new System.Drawing.Point(167, 232);
            this.spe_OrderVolume.Name = "spe_OrderVolume";
            this.spe_OrderVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spe_OrderVolume.Properties.Appearance.Options.UseFont = true;
            this.spe_OrderVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_OrderVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_OrderVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_OrderVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_OrderVolume.Properties.IsFloatValue = false;
            this.spe_OrderVolume.Properties.Mask.EditMask = "N00";
            this.spe_OrderVolume.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.spe_OrderVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_OrderVolume.Size = new System.Drawing.Size(321, 24);
            this.spe_OrderVolume.StyleController = this.layoutControl2;
            this.spe_OrderVolume.TabIndex = 2;
            // 
            // cbTradeType
            // 
            this.cbTradeType.EditValue = "成交触发";
            this.cbTradeType.Location = new System.Drawing.Point(167, 260);
            this.cbTradeType.Name = "cbTradeType";
            this.cbTradeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTradeType.Properties.DropDownRows = 2;
            this.cbTradeType.Properties.Items.AddRange(new object[] {
            "成交触发",
            "到价触发"});
            this.cbTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTradeType.Size = new System.Drawing.Size(301, 20);
            this.cbTradeType.StyleController = this.layoutControl2;
            this.cbTradeType.TabIndex = 33;
            // 
            // rgAreaDateTimeType
            // 
            this.rgAreaDateTimeType.Location = new System.Drawing.Point(167, 285);
            this.rgAreaDateTimeType.Name = "rgAreaDateTimeType";
            this.rgAreaDateTimeType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgAreaDateTimeType.Properties.Appearance.Options.UseFont = true;
            this.rgAreaDateTimeType.Properties.Columns = 2;
            this.rgAreaDateTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "当日"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "跨日")});
            this.rgAreaDateTimeType.Size = new System.Drawing.Size(321, 28);
            this.rgAreaDateTimeType.StyleController = this.layoutControl2;
            this.rgAreaDateTimeType.TabIndex = 6;
            // 
            // dtOrderStartDate
            // 
            this.dtOrderStartDate.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderStartDate.CalendarMonthBackground = System.Drawing.Color.Transparent;
            this.dtOrderStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtOrderStartDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderStartDate.Location = new System.Drawing.Point(167, 317);
            this.dtOrderStartDate.Name = "dtOrderStartDate";
            this.dtOrderStartDate.Size = new System.Drawing.Size(134, 22);
            this.dtOrderStartDate.TabIndex = 8;
            // 
            // dtOrderEndDate
            // 
            this.dtOrderEndDate.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderEndDate.CalendarMonthBackground = System.Drawing.Color.Transparent;
            this.dtOrderEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtOrderEndDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderEndDate.Location = new System.Drawing.Point(358, 317);
            this.dtOrderEndDate.Name = "dtOrderEndDate";
            this.dtOrderEndDate.Size = new System.Drawing.Size(130, 22);
            this.dtOrderEndDate.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(472, 260);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(16, 21);
            this.labelControl5.StyleController = this.layoutControl2;
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Tag = "TWAP";
            this.labelControl5.ToolTip = "成交触发：新建网格运行时或网格触发交易后，挂买单或卖单。 \r\n到价触发：行情最新价满足跌买或涨卖条件后，挂买单或卖单。";
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(270, 566);
            this.btn1.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn1.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(70, 22);
            this.btn1.StyleController = this.layoutControl2;
            this.btn1.TabIndex = 40;
            this.btn1.Text = "确定";
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(344, 566);
            this.btn2.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn2.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(70, 22);
            this.btn2.StyleController = this.layoutControl2;
            this.btn2.TabIndex = 41;
            this.btn2.Text = "修改";
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(167, 361);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Size = new System.Drawing.Size(245, 20);
            this.spinEdit1.StyleController = this.layoutControl2;
            this.spinEdit1.TabIndex = 44;
            // 
            // spinEdit2
            // 
            this.spinEdit2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(167, 385);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit2.Size = new System.Drawing.Size(245, 20);
            this.spinEdit2.StyleController = this.layoutControl2;
            this.spinEdit2.TabIndex = 44;
            // 
            // spinEdit3
            // 
            this.spinEdit3.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit3.Location = new System.Drawing.Point(216, 184);
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit3.Properties.IsFloatValue = false;
            this.spinEdit3.Properties.Mask.EditMask = "N00";
            this.spinEdit3.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit3.Properties.MinValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.spinEdit3.Size = new System.Drawing.Size(220, 20);
            this.spinEdit3.StyleController = this.layoutControl2;
            this.spinEdit3.TabIndex = 47;
            // 
            // spinEdit4
            // 
            this.spinEdit4.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit4.Location = new System.Drawing.Point(216, 208);
            this.spinEdit4.Name = "spinEdit4";
            this.spinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit4.Properties.IsFloatValue = false;
            this.spinEdit4.Properties.Mask.EditMask = "N00";
            this.spinEdit4.Properties.MaxValue = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.spinEdit4.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit4.Size = new System.Drawing.Size(220, 20);
            this.spinEdit4.StyleController = this.layoutControl2;
            this.spinEdit4.TabIndex = 48;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "涨跌幅";
            this.comboBoxEdit1.Location = new System.Drawing.Point(290, 160);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "涨跌幅",
            "价格变动"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(198, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl2;
            this.comboBoxEdit1.TabIndex = 52;
            // 
            // vw_securityList
            // 
            this.vw_securityList.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vw_securityList.Location = new System.Drawing.Point(167, 82);
            this.vw_securityList.Margin = new System.Windows.Forms.Padding(4);
            this.vw_securityList.Name = "vw_securityList";
            this.vw_securityList.Size = new System.Drawing.Size(321, 27);
            this.vw_securityList.TabIndex = 39;
            // 
            // multiInvestor
            // 
            this.multiInvestor.Location = new System.Drawing.Point(7, 33);
            this.multiInvestor.Margin = new System.Windows.Forms.Padding(4);
            this.multiInvestor.Name = "multiInvestor";
            this.multiInvestor.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiInvestor.Properties.Appearance.Options.UseFont = true;
            this.multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            this.multiInvestor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiInvestor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.multiInvestor.Size = new System.Drawing.Size(386, 27);
            this.multiInvestor.TabIndex = 101;
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new System.Drawing.Point(12, 12);
            this.multiShareholder.Margin = new System.Windows.Forms.Padding(4);
            this.multiShareholder.Name = "multiShareholder";
            this.multiShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiShareholder.Properties.Appearance.Options.UseFont = true;
            this.multiShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.multiShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.multiShareholder.Size = new System.Drawing.Size(476, 27);
            this.multiShareholder.TabIndex = 38;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.emptySpaceItem4,
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.lciTradeType,
            this.layoutControlItem11,
            this.lciStartDate,
            this.lciendDate,
            this.layoutControlItem13,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem14,
            this.lciMaxRound,
            this.layoutControlItem12,
            this.lci_btn2,
            this.lci_btn1,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.simpleLabelItem1,
            this.layoutControlItem18,
            this.lciBasePrice,
            this.layoutControlItem8,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem3,
            this.lci_securityList,
            this.lciMultiShareholder,
            this.layoutControlItem21,
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.lciMultiInvestor});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 600);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(480, 18);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 497);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(480, 57);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rgBasePriceType;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(420, 29);
            this.layoutControlItem2.Text = "  启动价格";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spe_OrderVolume;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(480, 28);
            this.layoutControlItem10.Text = "  单笔委托量";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // lciTradeType
            // 
            this.lciTradeType.Control = this.cbTradeType;
            this.lciTradeType.Location = new System.Drawing.Point(0, 248);
            this.lciTradeType.Name = "lciTradeType";
            this.lciTradeType.Size = new System.Drawing.Size(460, 25);
            this.lciTradeType.Text = "  触发类型";
            this.lciTradeType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTradeType.TextSize = new System.Drawing.Size(150, 18);
            this.lciTradeType.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.rgAreaDateTimeType;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 273);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(174, 32);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(480, 32);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "  有效期";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // lciStartDate
            // 
            this.lciStartDate.Control = this.dtOrderStartDate;
            this.lciStartDate.Location = new System.Drawing.Point(0, 305);
            this.lciStartDate.Name = "lciStartDate";
            this.lciStartDate.Size = new System.Drawing.Size(293, 24);
            this.lciStartDate.Text = "  开始日期";
            this.lciStartDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciStartDate.TextSize = new System.Drawing.Size(150, 18);
            this.lciStartDate.TextToControlDistance = 5;
            this.lciStartDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciendDate
            // 
            this.lciendDate.Control = this.dtOrderEndDate;
            this.lciendDate.Location = new System.Drawing.Point(293, 305);
            this.lciendDate.MaxSize = new System.Drawing.Size(187, 24);
            this.lciendDate.MinSize = new System.Drawing.Size(187, 24);
            this.lciendDate.Name = "lciendDate";
            this.lciendDate.Size = new System.Drawing.Size(187, 24);
            this.lciendDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciendDate.Text = "结束日期";
            this.lciendDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciendDate.TextSize = new System.Drawing.Size(48, 14);
            this.lciendDate.TextToControlDistance = 5;
            this.lciendDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl5;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem13.Location = new System.Drawing.Point(460, 248);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(20, 25);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(20, 25);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(20, 25);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 397);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(52, 20);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.spe_MaxVolume;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 417);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem7.Text = "  累计最大净买量";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.rgMaxRoundType;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 465);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(174, 32);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(420, 32);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "  当日轮次限制";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // lciMaxRound
            // 
            this.lciMaxRound.Control = this.spe_MaxRound;
            this.lciMaxRound.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciMaxRound.Location = new System.Drawing.Point(420, 465);
            this.lciMaxRound.Name = "lciMaxRound";
            this.lciMaxRound.Size = new System.Drawing.Size(60, 32);
            this.lciMaxRound.TextSize = new System.Drawing.Size(0, 0);
            this.lciMaxRound.TextVisible = false;
            this.lciMaxRound.TrimClientAreaToControl = false;
            this.lciMaxRound.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btn3;
            this.layoutControlItem12.Location = new System.Drawing.Point(406, 554);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lci_btn2
            // 
            this.lci_btn2.Control = this.btn2;
            this.lci_btn2.Location = new System.Drawing.Point(332, 554);
            this.lci_btn2.Name = "lci_btn2";
            this.lci_btn2.Size = new System.Drawing.Size(74, 26);
            this.lci_btn2.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn2.TextVisible = false;
            // 
            // lci_btn1
            // 
            this.lci_btn1.Control = this.btn1;
            this.lci_btn1.Location = new System.Drawing.Point(258, 554);
            this.lci_btn1.Name = "lci_btn1";
            this.lci_btn1.Size = new System.Drawing.Size(74, 26);
            this.lci_btn1.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 554);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(258, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl3;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 329);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(52, 20);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spinEdit1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(404, 24);
            this.layoutControlItem4.Text = "  当卖单价格大于等于";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.spinEdit2;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 373);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(404, 24);
            this.layoutControlItem9.Text = "  当买单价格小于等于";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.labelControl4;
            this.layoutControlItem15.Location = new System.Drawing.Point(404, 349);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.labelControl6;
            this.layoutControlItem16.Location = new System.Drawing.Point(404, 373);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 148);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(157, 72);
            this.simpleLabelItem1.Text = "  买卖价格 ";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(120, 14);
            this.simpleLabelItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.spinEdit4;
            this.layoutControlItem18.Location = new System.Drawing.Point(157, 196);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem18.Size = new System.Drawing.Size(271, 24);
            this.layoutControlItem18.Text = "上涨";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // lciBasePrice
            // 
            this.lciBasePrice.Control = this.speBasePrice;
            this.lciBasePrice.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciBasePrice.Location = new System.Drawing.Point(420, 119);
            this.lciBasePrice.Name = "lciBasePrice";
            this.lciBasePrice.Size = new System.Drawing.Size(60, 29);
            this.lciBasePrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasePrice.TextVisible = false;
            this.lciBasePrice.TrimClientAreaToControl = false;
            this.lciBasePrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.spe_MinVolume;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 441);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem8.Text = "  累计最大净卖量";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.spinEdit3;
            this.layoutControlItem17.Location = new System.Drawing.Point(157, 172);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem17.Size = new System.Drawing.Size(271, 24);
            this.layoutControlItem17.Text = "下跌";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl8;
            this.layoutControlItem19.Location = new System.Drawing.Point(428, 196);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(52, 24);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl7;
            this.layoutControlItem3.Location = new System.Drawing.Point(428, 172);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(52, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lci_securityList
            // 
            this.lci_securityList.Control = this.vw_securityList;
            this.lci_securityList.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_securityList.CustomizationFormText = "代码";
            this.lci_securityList.Location = new System.Drawing.Point(0, 26);
            this.lci_securityList.MaxSize = new System.Drawing.Size(0, 26);
            this.lci_securityList.MinSize = new System.Drawing.Size(212, 26);
            this.lci_securityList.Name = "lci_securityList";
            this.lci_securityList.Size = new System.Drawing.Size(480, 26);
            this.lci_securityList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_securityList.Text = "代码";
            this.lci_securityList.TextSize = new System.Drawing.Size(150, 18);
            this.lci_securityList.TextToControlDistance = 5;
            // 
            // lciMultiInvestor
            // 
            this.lciMultiInvestor.Control = this.multiInvestor;
            this.lciMultiInvestor.Location = new System.Drawing.Point(0, 0);
            this.lciMultiInvestor.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMultiInvestor.MinSize = new System.Drawing.Size(104, 26);
            this.lciMultiInvestor.Name = "lciMultiInvestor";
            this.lciMultiInvestor.Size = new System.Drawing.Size(480, 26);
            this.lciMultiInvestor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiInvestor.TextSize = new System.Drawing.Size(150, 18);
            this.lciMultiInvestor.TextVisible = true;
            this.lciMultiInvestor.Text = "客户";
            this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.CustomizationFormText = "lciMultiShareholder";
            this.lciMultiShareholder.Location = new System.Drawing.Point(0, 52);
            this.lciMultiShareholder.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMultiShareholder.MinSize = new System.Drawing.Size(104, 26);
            this.lciMultiShareholder.Name = "lciMultiShareholder";
            this.lciMultiShareholder.Size = new System.Drawing.Size(480, 26);
            this.lciMultiShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiShareholder.TextSize = new System.Drawing.Size(150, 18);
            this.lciMultiShareholder.TextVisible = true;
            this.lciMultiShareholder.Text = "股东";
            this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.comboBoxEdit1;
            this.layoutControlItem21.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem21.Location = new System.Drawing.Point(157, 148);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.layoutControlItem21.Size = new System.Drawing.Size(323, 24);
            this.layoutControlItem21.Text = "触发时，以基准价格的";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(120, 14);
            this.layoutControlItem21.TrimClientAreaToControl = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl9;
            this.layoutControlItem20.Location = new System.Drawing.Point(52, 329);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(428, 20);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl10;
            this.layoutControlItem22.Location = new System.Drawing.Point(52, 397);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(428, 20);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // GtSglNormalSettingVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GtSglNormalSettingVw";
            this.Size = new System.Drawing.Size(500, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxRound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMaxRoundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTradeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxRound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_securityList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
