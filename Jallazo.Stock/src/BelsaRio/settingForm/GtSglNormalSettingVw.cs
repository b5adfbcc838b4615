/*
 * Hosts the settings editor for one security's grid-trading parameters, in a mode chosen by Init.
 * In creation mode the user picks a security and the form builds a one-element list of
 * BelsaRioRecordData. In modify mode an existing BelsaRioParmData fills the editors, and a new
 * BelsaRioParmData is built from them. Picking a security runs updateUnit, refreshes the
 * shareholders and selects a node, and stores the price tick in Slt_StockPriceTick and
 * _price_tick, which the offset labels and tick conversions read. Init must run before use,
 * because it styles and wires the controls and fills investors, shareholders and nodes. The
 * confirm, modify and cancel buttons end in OnSettingSubmited, while a failed validation shows a
 * message box and raises nothing.
 */
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.BelsaRio.settingForm
{
    public partial class GtSglNormalSettingVw : UserControl
    {


        /// <summary>
        /// 当前选择的股票的报价单位
        /// </summary>
        public double Slt_StockPriceTick = 0.0;

        /// <summary>
        /// Only builds the controls; nothing is filled, styled or wired until Init is called.
        /// </summary>
        public GtSglNormalSettingVw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised in three cases: with submit = false by the cancel button, with a list of
        /// BelsaRioRecordData after a valid create, or with a BelsaRioParmData after a valid
        /// modify.
        /// </summary>
        public event EventHandler<GtNormalSettingSubmitEventArgs> OnSettingSubmited;

        /// <summary>
        /// Set from Init's isCreation and chooses between the create path and the modify path.
        /// </summary>
        private bool _for_creation = true;

        /// <summary>
        /// 修改时，传入的待修改的数据值
        /// </summary>
        private BelsaRioParmData _to_modify = null;

        /// <summary>
        /// 价格变动单位
        /// </summary>
        private decimal _price_tick = 0.01M;


        /// <summary>
        /// Text of the investor combo, which InitInvestors sets to the logged-in current investor;
        /// shareholder lookups and record building read it.
        /// </summary>
        public string InvestorID => multiInvestor.Text;
        public string ShareholderID => multiShareholder.Text;

        /// <summary>
        /// 当前选中的节点
        /// </summary>
        public string CurrentNodeID {
            get {
                // In multi-node mode the id comes from the node combo without the "号节点" suffix
                // that InitNodes appends, so "3号节点" yields "3". With no selection the text is
                // empty, and the create button then refuses to proceed.
                if (Global.IsSTKMultiNode)
                {
                    return cbeNode.Text.Replace("号节点", "");
                }
                else
                {
                    // With a single node the combo is only for display, and the manager's current
                    // stock node is used.
                    return MtpNodeManger.Dft.CurSTKNodeId;
                }
            }
        }
        #region public API

        //绑定数据表
        public void Init(bool isCreation, BelsaRioParmData toModifyParam)
        {
            // Dock, colours and per-type wiring are applied once here rather than in the
            // constructor, so nothing happens until a caller chooses the mode.
            Dock = DockStyle.Fill;
            BackColor = AppConstantString.AppGridBackColor;
            foreach (var control in layoutControl2.Controls)
            {
                // Controls are matched by exact type, so a subclass such as the security lookup
                // gets none of this styling or wiring. Every SpinEdit gets the ValueChanged
                // handler, but that handler only acts for the two offset editors. Date pickers
                // start at today with MinDate today, and every SimpleButton gets the shared click
                // handler.
                if (control.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit))
                {
                    (control as DevExpress.XtraEditors.ComboBoxEdit).BackColor = AppConstantString.AppGridBackColor;
                    (control as DevExpress.XtraEditors.ComboBoxEdit).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    (control as DevExpress.XtraEditors.ComboBoxEdit).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }else if (control.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    (control as DevExpress.XtraEditors.SpinEdit).BackColor = AppConstantString.AppGridBackColor;
                    (control as DevExpress.XtraEditors.SpinEdit).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    (control as DevExpress.XtraEditors.SpinEdit).ValueChanged += GtSglNormalSettingVw_ValueChanged;
                }
                else if (control.GetType() == typeof(DevExpress.XtraEditors.RadioGroup))
                {
                    (control as DevExpress.XtraEditors.RadioGroup).BackColor = AppConstantString.AppGridBackColor;
                    
                }
                else if (control.GetType() == typeof(System.Windows.Forms.DateTimePicker))
                {
                    (control as System.Windows.Forms.DateTimePicker).CalendarMonthBackground = AppConstantString.AppGridBackColor;
                    (control as System.Windows.Forms.DateTimePicker).MinDate = DateTime.Today;
                    (control as System.Windows.Forms.DateTimePicker).Value = DateTime.Today;
                }
                else if (control.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    (control as DevExpress.XtraEditors.SimpleButton).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    (control as DevExpress.XtraEditors.SimpleButton).MouseClick += GtSettingForSpSecurityVw_MouseClick;
                }
            }
            // Sets the limits and labels of the offset editors for the current price type before
            // any values are loaded.
            updatePriceTypeTip();
            this._for_creation = isCreation;

            if (this._for_creation)//创建后新窗口
            {
                // A new grid cannot be modified, so the modify button is hidden and only confirm
                // and cancel remain.
                lci_btn2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                //初始化股票选择下拉框数据
                vw_securityList.Init(AppAssetType.STK);
                // The security lookup is loaded only in creation mode. In modify mode its row is
                // hidden and it keeps no selection, so the handlers that read SelectedData skip
                // their work.
                vw_securityList.InitDataSource(PresenterHelper.LoadSecurity());
                vw_securityList.OnLookUpEditorClosed += Vw_securityList_OnLookUpEditorClosed;

            }
            else//修改后新数据
            {
                lci_securityList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_btn1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // _to_modify must be set before initGuiByParam, which does nothing when it is
                // null. genGtParamByGui later copies the grid id from it.
                this._to_modify = toModifyParam;
                initGuiByParam();
            }

            // Called again because initGuiByParam sets comboBoxEdit1 before that combo's handler
            // is attached below. This call makes the limits and labels match the loaded price type
            // even when the loaded offsets did not change.
            updatePriceTypeTip();
            btn3.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;


            InitInvestors();

            // The selection handlers are attached after the modify-mode values are loaded, so
            // loading does not run them. initGuiByParam sets the matching row visibility itself.
            rgAreaDateTimeType.SelectedIndexChanged += this.rgAreaDateTimeType_SelectedIndexChanged;
            rgBasePriceType.SelectedIndexChanged += this.rgBasePriceType_SelectedIndexChanged;
            rgMaxRoundType.SelectedIndexChanged += this.rgMaxRoundType_SelectedIndexChanged;
            comboBoxEdit1.SelectedIndexChanged += ComboBoxEdit1_SelectedIndexChanged;

            multiInvestor.BackColor = AppConstantString.AppBackColor;
            multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            // Attached after InitInvestors has set the investor text, so the initial fill does not
            // trigger a second shareholder refresh.
            multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;

            multiShareholder.BackColor = AppConstantString.AppBackColor;
            multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            cbeNode.BackColor = AppConstantString.AppBackColor;
            cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            // Attached before InitNodes selects a node. At that point no security is selected, so
            // the handler does nothing.
            cbeNode.SelectedIndexChanged += CbeNode_SelectedIndexChanged;
            InitNodes();
            SetControlShowType();
        }

        /// <summary>
        /// After an investor change with a security selected, the shareholder list narrows to that
        /// security's exchange; otherwise it lists every stock shareholder of the new investor.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (vw_securityList.SelectedData != null)
            {
                var inst = vw_securityList.SelectedData as AppInstrumentData;
                if(inst != null)
                {
                    UpdateShareholder(inst.exchangeId);
                    return;
                }
            }
            InitShareHolderByInvertId(InvestorID);
        }

        private void ComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            updatePriceTypeTip();
        }

        private void GtSglNormalSettingVw_ValueChanged(object sender, EventArgs e)
        {
            var spinEdit = (DevExpress.XtraEditors.SpinEdit)sender;
            // Only the buy and sell offset editors feed the tick labels, so value changes in the
            // other spin editors are ignored.
            if(spinEdit == spinEdit3 || spinEdit == spinEdit4)
            {
                updatePriceTypeTip();
            }
        }

        /// <summary>
        /// Switches the two offset editors between percent mode (index 0) and tick-count mode and
        /// keeps their suffix labels in step.
        /// </summary>
        private void updatePriceTypeTip()
        {
            // Percent mode uses steps of 0.01, caps the buy offset at -0.01 and holds the sell
            // offset at 0.01 or more, so buy-on-drop stays negative and sell-on-rise stays
            // positive.
            if(comboBoxEdit1.SelectedIndex == 0)// 涨跌幅
            {
                spinEdit3.Properties.IsFloatValue = true;
                spinEdit3.Properties.Increment = 0.01M;
                spinEdit3.Properties.MaxValue = -0.01M;

                spinEdit4.Properties.IsFloatValue = true;
                spinEdit4.Properties.Increment = 0.01M;
                spinEdit4.Properties.MinValue = 0.01M;

                labelControl7.Text = "%，买入";
                labelControl8.Text = "%，卖出";
            }
            else
            {
                // Tick mode uses whole numbers, with the buy offset at most -1 and the sell offset
                // at least 1. The label text then comes from updatePriceTypeTipDetial.
                spinEdit3.Properties.IsFloatValue = false;
                spinEdit3.Properties.Increment = decimal.One;
                spinEdit3.Properties.MaxValue = decimal.MinusOne;

                spinEdit4.Properties.IsFloatValue = false;
                spinEdit4.Properties.Increment = decimal.One;
                spinEdit4.Properties.MinValue = decimal.One;
                updatePriceTypeTipDetial();
            }
        }
        private void updatePriceTypeTipDetial()
        {
            // Each label shows the tick count times the tick size. With no known tick, 0.01 is
            // assumed, so -3 ticks reads "Tick(-0.03)，买入".
            if (this.Slt_StockPriceTick == 0.0)
            {
                // The int cast drops any fraction left over from percent mode, so -1.5 counts as
                // -1 tick.
                var dTick1 = (int)spinEdit3.Value * 0.01;
                var dTick2 = (int)spinEdit4.Value * 0.01;

                labelControl7.Text = string.Format("Tick({0})，买入", dTick1);
                labelControl8.Text = string.Format("Tick({0})，卖出", dTick2);
            }
            else
            {
                var dTick1 = (int)spinEdit3.Value * this.Slt_StockPriceTick;
                var dTick2 = (int)spinEdit4.Value * this.Slt_StockPriceTick;

                labelControl7.Text = String.Format("Tick({0})，买入", dTick1);
                labelControl8.Text = String.Format("Tick({0})，卖出", dTick2);
            }
        }
        #endregion

        #region events

        private void GtSettingForSpSecurityVw_MouseClick(object sender, MouseEventArgs e)
        {
            var btn = (DevExpress.XtraEditors.SimpleButton)sender;
            // Create first requires a node id, because the record's szNode is built from it.
            if (btn == btn1)//创建
            {
                if (string.IsNullOrWhiteSpace(CurrentNodeID))
                {
                    MessageBox.Show("请选择节点");
                    return;
                }
                doCreateNewGt();
            }
            else if (btn == btn2)//修改
            {
                doSubmitModify();
            }
            else if (btn == btn3)//取消
            {
                // Cancel sends submit = false and no data.
                var arg = new GtNormalSettingSubmitEventArgs() { submit = false };
                this.OnSettingSubmited?.Invoke(this, arg);
            }
        }


        /// <summary>
        /// 释放下拉框回调，创建模式下处理
        /// </summary>
        private void Vw_securityList_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // A cleared selection resets the stored tick to 0, so the tick labels fall back to the
            // 0.01 assumption.
            if (e.SelectedDataRow == null)
            {
                this.Slt_StockPriceTick = 0.0;
                MessageBox.Show("选定数据为空");
                return;
            }

            AppInstrumentData asset = (AppInstrumentData)e.SelectedDataRow;
            // Shareholders and the unit-dependent defaults are refreshed before the tick is
            // stored.
            UpdateShareholder(asset.exchangeId);
            updateUnit(asset);
            // The tick must be stored before updatePriceTypeTip, which reads it for the tick
            // labels.
            this.Slt_StockPriceTick = (double)asset.PriceTick;
            updatePriceTypeTip();
            // Runs last. If it changes the node selection, CbeNode_SelectedIndexChanged runs
            // UpdateShareholder again, so the default-shareholder lookup uses the new node id.
            SetNodeValueBySecurity();
        }

        #endregion

        #region Private M
        /// <summary>
        /// Fills the defaults that depend on the chosen security: price steps, base price, order
        /// volume and the risk price range.
        /// </summary>
        private void updateUnit(AppInstrumentData inst)
        {
            var priceTick = inst.PriceTick;
            var dLastPrice = inst.PreClosePrice;
            var dUp = inst.UpperLimitPriceEx;
            var dDown = inst.LowerLimitPriceEx;
            var nVol = inst.OrderBuyUnit;
            var nOrderMinVol = inst.MinLimitOrderBuyVolume;

            speBasePrice.Properties.Increment = priceTick;
            // The base price comes from the cached market last price when one exists, and from the
            // previous close otherwise.
            var mktData = PresenterHelper.FindCacheMarket(inst.SecurityId, inst.ExchangeId, true);
            if (mktData != null)
            {
                speBasePrice.Value = (decimal)mktData.LastPrice;
            }
            else
            {
                speBasePrice.Value = (decimal)dLastPrice;
            }

            spe_OrderVolume.Properties.Increment = nVol;
            // The minimum and the starting value are the larger of the buy unit and the minimum
            // order volume. For example, a unit of 100 and a minimum of 200 give 200, and the
            // spinner then steps by 100.
            spe_OrderVolume.Properties.MinValue = spe_OrderVolume.Value = Math.Max(nVol, nOrderMinVol);

            spinEdit1.Properties.Increment = priceTick;
            // The risk range defaults to the security's upper and lower limit prices.
            spinEdit1.Value = (decimal)dUp;

            spinEdit2.Properties.Increment = priceTick;
            spinEdit2.Value = (decimal)dDown;

            // Kept for the gen methods, which multiply tick counts by it in tick mode.
            _price_tick = priceTick;
        }

        //修改时
        private void initGuiByParam()
        {
            // Loads a stored parameter into the editors and sets the row visibility that the radio
            // handlers would otherwise set.
            if (_to_modify == null)
            {
                return;
            }

            var VisibilityArr = new[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };

            speBasePrice.Properties.Increment = (decimal)_to_modify.PriceTick;
            #region 基准价
            // A base price of 0 encodes the latest-price choice, so the custom price row stays
            // hidden.
            if (_to_modify.dBasePrice == 0)//最新价
            {
                rgBasePriceType.SelectedIndex = 0;
                lciBasePrice.Visibility = VisibilityArr[0];
            }
            else//自定义
            {
                rgBasePriceType.SelectedIndex = 1;
                lciBasePrice.Visibility = VisibilityArr[1];
                // For a custom base price the last trade price is shown when it is nonzero, and
                // the stored base price otherwise.
                speBasePrice.Value = (decimal)(_to_modify.dLastTradePrice != 0 ? _to_modify.dLastTradePrice : _to_modify.dBasePrice);
            }
            #endregion

            #region 单笔委托量
            spe_OrderVolume.Value = _to_modify.iVolume;
            #endregion

            #region 当日/跨日
            // When neither date is stored, the grid is treated as a same-day grid for the current
            // trading date.
            if (string.IsNullOrEmpty(_to_modify.szStartDate) && string.IsNullOrEmpty(_to_modify.szEndDate))
            {
                _to_modify.szStartDate = Global.TradingDate;
                _to_modify.szEndDate = Global.TradingDate;
            }


            // Same-day is shown only when the start date is the trading date and equals the end
            // date. A grid stored for an earlier single day therefore shows as cross-day.
            if (Global.TradingDate == _to_modify.szStartDate && _to_modify.szStartDate == _to_modify.szEndDate)
            {
                rgAreaDateTimeType.SelectedIndex = 0;
                lciStartDate.Visibility = VisibilityArr[0];
                lciendDate.Visibility = VisibilityArr[0];
            }
            else
            {
                rgAreaDateTimeType.SelectedIndex = 1;
                lciStartDate.Visibility = VisibilityArr[1];
                lciendDate.Visibility = VisibilityArr[1];
            }
            // Stored dates are yyyyMMdd strings, the same format the gen methods write.
            DateTime.TryParseExact(_to_modify.szStartDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime startDate);
            DateTime.TryParseExact(_to_modify.szEndDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime endDate);

            // Init set MinDate to today, and assigning a Value below MinDate throws, so MinDate is
            // lowered first for a start date in the past.
            if (dtOrderStartDate.MinDate > startDate)
            {
                dtOrderStartDate.MinDate = startDate;
            }
            dtOrderStartDate.Value = startDate;

            if (dtOrderEndDate.MinDate > endDate)
            {
                dtOrderEndDate.MinDate = endDate;
            }
            dtOrderEndDate.Value = endDate;
            #endregion

            #region 累计最大净买量
            spe_MaxVolume.Value = _to_modify.iMaxNetBuyVolume;
            #endregion

            #region 累计最大净卖量
            spe_MinVolume.Value = _to_modify.iMaxNetSellVolume;
            #endregion

            #region 当日轮次限制
            // A round limit of 0 means unlimited. The spinner is only overwritten for a positive
            // limit, so it otherwise keeps its default.
            rgMaxRoundType.SelectedIndex = (_to_modify.iMaxRound == 0) ? 0 : 1;
            lciMaxRound.Visibility = (_to_modify.iMaxRound == 0) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (_to_modify.iMaxRound > 0)
            {
                spe_MaxRound.Value = _to_modify.iMaxRound;
            }

            #endregion

            PresenterHelper.FindSecurity(_to_modify.szSecurityID+"."+_to_modify.ExchangeId);

            #region 买卖价格 - 启动
            spinEdit1.Properties.Increment = (decimal)_to_modify.PriceTick;
            spinEdit2.Properties.Increment = (decimal)_to_modify.PriceTick;
            spinEdit1.Value = (decimal)_to_modify.dPriceMax;
            spinEdit2.Value = (decimal)_to_modify.dPriceMin;
            _price_tick = (decimal)_to_modify.PriceTick;
            this.Slt_StockPriceTick = _to_modify.PriceTick;
            // In percent mode ('a') the stored fractions are scaled back to percent, so -0.015 is
            // shown as -1.5.
            if (_to_modify.cPriceType == 'a')
            {
                comboBoxEdit1.SelectedIndex = 0;
                spinEdit3.Value = (decimal)(_to_modify.dLowerRange * 100);
                spinEdit4.Value = (decimal)(_to_modify.dUpperRange * 100);

            }
            else
            {
                // In tick mode each stored price offset is divided by the tick size. For example,
                // -0.03 / 0.01 gives -3, and Math.Round absorbs floating results such as -2.9999.
                // A zero tick is replaced by 0.01 so the division never uses zero.
                comboBoxEdit1.SelectedIndex = 1;
                double price_tick = _to_modify.PriceTick;
                if (price_tick == 0)
                {
                    price_tick = 0.01;
                }
                spinEdit3.Value = (int)Math.Round(_to_modify.dLowerRange / price_tick);
                spinEdit4.Value = (int)Math.Round(_to_modify.dUpperRange / price_tick);
            }
            #endregion

            #region 触发类型
            // Trigger 'a' maps to 成交触发 at index 0, and any other value maps to 到价触发.
            cbTradeType.SelectedIndex = (_to_modify.cTriggerType == 'a') ? 0 : 1;
            #endregion
        }

        private void rgBasePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means nothing is selected, and it would fall outside the two-entry
            // visibility array.
            if (rgBasePriceType.SelectedIndex == -1)
            {
                return;
            }

            var VisibilityArr = new[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };

            //基准价
            lciBasePrice.Visibility = VisibilityArr[rgBasePriceType.SelectedIndex];
            // With a security selected, a switch of the price type reloads the base price from the
            // market cache, or from the previous close when no market data is cached.
            if (vw_securityList.SelectedData != null)
            {
                var asset = (AppInstrumentData)vw_securityList.SelectedData;
                var mktData = PresenterHelper.FindCacheMarket(asset.SecurityId, asset.ExchangeId, true);
                if (mktData != null)
                {
                    speBasePrice.Value = (decimal)mktData.LastPrice;
                }
                else
                {
                    speBasePrice.Value = (decimal)asset.PreClosePrice;
                }
            }
        }

        private void rgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the base-price handler. Index 0 (same-day) hides both date pickers and
            // index 1 (cross-day) shows them.
            if (rgAreaDateTimeType.SelectedIndex == -1)
            {
                return;
            }

            var VisibilityArr = new[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            //区间类型
            lciStartDate.Visibility = lciendDate.Visibility = VisibilityArr[rgAreaDateTimeType.SelectedIndex];
        }

        private void rgMaxRoundType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard. The round spinner is shown only for the custom limit at index 1.
            if (rgMaxRoundType.SelectedIndex == -1)
            {
                return;
            }

            var VisibilityArr = new[] { DevExpress.XtraLayout.Utils.LayoutVisibility.Never, DevExpress.XtraLayout.Utils.LayoutVisibility.Always };
            //轮次
            lciMaxRound.Visibility = VisibilityArr[rgMaxRoundType.SelectedIndex];
        }

        /// <summary>
        /// 创建新
        /// </summary>
        private void doCreateNewGt()
        {
            // Builds the record list, stops with a message box on the first validation failure,
            // and then raises the submit event.
            var gtRecordData = genGtRecordByGui(out string msg);
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg);
                return;
            }

            // A cross-day grid needs an OK/Cancel confirmation; Cancel returns without raising the
            // event.
            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                if (DialogResult.Cancel == MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续修改么？", "跨日网格修改提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            var arg = new GtNormalSettingSubmitEventArgs { data = gtRecordData, };
            this.OnSettingSubmited?.Invoke(this, arg);
        }

        /// <summary>
        /// 提交修改
        /// </summary>
        private void doSubmitModify()
        {
            // Unlike creation, a modification asks for no cross-day confirmation.
            var gtParamData = genGtParamByGui(out string msg);
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg);
                return;
            }

            var arg = new GtNormalSettingSubmitEventArgs { data = gtParamData };
            this.OnSettingSubmited?.Invoke(this, arg);
        }
        /// <summary>
        /// Checks run in order, and the first failure sets otMsg and returns the partly filled
        /// object, so callers must test otMsg rather than the return value.
        /// </summary>
        private BelsaRioParmData genGtParamByGui(out string otMsg)
        {
            var param = new BelsaRioParmData();

            param.BelsaRioType = BelsaRioType.SupportMoneyReverse;
            otMsg = "";

            #region 基准价
            // Index 0 stores 0 to mean the latest price. A custom price must not be negative, and
            // 0 passes this check.
            if (rgBasePriceType.SelectedIndex == 0) //最新价
            {
                param.dBasePrice = 0;
            }
            else //自定义
            {
                param.dBasePrice = (double)speBasePrice.Value;
                if (param.dBasePrice < 0.0)
                {
                    otMsg = "请输入正确的启动价格";
                    return param;
                }
            }
            #endregion

            #region 买卖价格
            double dLower, dUpper;
            string Info;
            // Percent mode stores fractions, so -1.5 becomes -0.015. Tick mode truncates the count
            // to int and multiplies by _price_tick, so -3 with a 0.01 tick becomes -0.03.
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                param.cPriceType = 'a';
                Info = "涨跌幅";
                dLower = (double)(spinEdit3.Value / (Decimal)100);
                dUpper = (double)(spinEdit4.Value / (Decimal)100);
            }
            else
            {
                param.cPriceType = 'b';
                Info = "Ticks";
                dLower = (int)spinEdit3.Value * (double)_price_tick;
                dUpper = (int)spinEdit4.Value * (double)_price_tick;
            }

            // Order is checked before sign. For example, a lower offset of 0.5 and an upper of 0.2
            // report the order message, not the sign message.
            if (dLower >= dUpper)
            {
                otMsg = "跌买的" + Info + "应小于涨卖的" + Info;
                return param;
            }
            param.dUpperRange = dUpper;
            param.dLowerRange = dLower;

            if (dLower >= 0.0)
            {
                otMsg = "跌买的" + Info + "应为负数(<0)";
                return param;
            }

            if (dUpper <= 0.0)
            {
                otMsg = "涨卖的" + Info + "应为正数(>0)";
                return param;
            }
            #endregion

            #region 当日/跨日
            // A same-day grid uses the local clock's date for both start and end. A cross-day grid
            // takes both dates from the pickers, and an end equal to the start passes.
            var now = DateTime.Now;
            param.szStartDate = now.ToString("yyyyMMdd"); //当日/区间
            if (rgAreaDateTimeType.SelectedIndex == 1)  //区间
            {

                if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return param;
                }
                else
                {
                    param.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                    param.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
                }
            }
            else
            {
                param.szEndDate = param.szStartDate;
            }
            #endregion

            #region 买卖价格 - 启动
            // Both risk bounds must be positive, and the minimum must be strictly below the
            // maximum.
            var dMax = (double)spinEdit1.Value;
            if (dMax <= 0.0)
            {
                otMsg = "请输入区间最大价格";
                return param;
            }
            param.dPriceMax = dMax;

            var dMin = (double)spinEdit2.Value;
            param.dPriceMin = dMin;
            if (dMin <= 0.0)
            {
                otMsg = "请输入区间最小价格";
                return param;
            }

            if (param.dPriceMin >= param.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return param;
            }
            #endregion

            #region 单笔委托量
            // The int casts truncate, and each volume must be at least 1.
            int vol = (int)spe_OrderVolume.Value;
            if (vol <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return param;
            }
            param.iVolume = vol;
            #endregion

            #region 累计最大净买量
            int iMaxNetBuyVolume = (int)spe_MaxVolume.Value;
            if (iMaxNetBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return param;
            }
            param.iMaxNetBuyVolume = iMaxNetBuyVolume;
            #endregion

            #region 累计最大净卖量
            var iMaxNetSellVolume = (int)spe_MinVolume.Value;
            if (iMaxNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return param;
            }
            param.iMaxNetSellVolume = iMaxNetSellVolume;
            #endregion

            #region 当日轮次限制
            // Index 0 stores 0 to mean unlimited rounds, and the custom count must be positive.
            if (rgMaxRoundType.SelectedIndex == 0)   //当日轮次限制
            {
                param.iMaxRound = 0;
            }
            else
            {
                var iMaxRound = (int)spe_MaxRound.Value;
                if (iMaxRound <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return param;
                }
                param.iMaxRound = iMaxRound;
            }
            #endregion

            #region 触发类型
            param.cTriggerType = (cbTradeType.SelectedIndex == 0) ? 'a' : 'b';
            #endregion

            // Keeps the grid id of the parameter being modified, so the result refers to the same
            // grid.
            param.szGridTradeID = _to_modify.szGridTradeID;
            param.cCreditType = 'a'; //生效条件：a立即生效 b 行情价为0生效

            return param;
        }
        /// <summary>
        /// Applies the same checks as genGtParamByGui, after first requiring a selected security,
        /// and adds the account and node fields. It returns an empty list on failure and a list
        /// with one record on success.
        /// </summary>
        private List<BelsaRioRecordData> genGtRecordByGui(out string otMsg)
        {
            var datas = new List<BelsaRioRecordData>();
            var param = new BelsaRioRecordData();
            param.BelsaRioType = BelsaRioType.SupportMoneyReverse;
            otMsg = "";

            #region 证券代码
            // The security is checked first, so with none chosen no other field is validated.
            if (vw_securityList.SelectedData == null)
            {
                otMsg = "请选择股票";
                return datas;
            }
            var inst = (AppInstrumentData)vw_securityList.SelectedData;
            param.szSecurityID = inst.SecurityId;
            param.cExchangeID = inst.exchangeId;
            #endregion

            #region 基准价
            if (rgBasePriceType.SelectedIndex == 0) //最新价
            {
                param.dBasePrice = 0;
            }
            else //自定义
            {
                param.dBasePrice = (double)speBasePrice.Value;
                if (param.dBasePrice < 0.0)
                {
                    otMsg = "请输入正确的启动价格";
                    return datas;
                }
            }
            #endregion

            #region 买卖价格
            double dLower, dUpper;
            string info;
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                param.cPriceType = 'a';
                info = "涨跌幅";
                dLower = (double)(spinEdit3.Value / 100M);
                dUpper = (double)(spinEdit4.Value / 100M);
            }
            else
            {
                param.cPriceType = 'b';
                info = "Ticks";
                dLower = (int)spinEdit3.Value * (double)_price_tick;
                dUpper = (int)spinEdit4.Value * (double)_price_tick;
            }
           

            if (dLower >= dUpper)
            {
                otMsg = "跌买的" + info + "应小于涨卖的" + info;
                return datas;
            }
            param.dUpperRange = dUpper;
            param.dLowerRange = dLower;

            if (dLower >= 0.0)
            {
                otMsg = "跌买的" + info + "应为负数(<0)";
                return datas;
            }

            if (dUpper <= 0.0)
            {
                otMsg = "涨卖的" + info + "应为正数(>0)";
                return datas;
            }
            #endregion

            #region 当日/跨日
            var now = DateTime.Now;
            param.szStartDate = now.ToString("yyyyMMdd"); //当日/区间
            if (rgAreaDateTimeType.SelectedIndex == 1)  //区间
            {

                if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return datas;
                }
                else
                {
                    param.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                    param.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
                }
            }
            else
            {
                param.szEndDate = param.szStartDate;
            }
            #endregion

            #region 买卖价格 - 启动
            var dMax =spinEdit1.Value;
            if (dMax <= 0.0M)
            {
                otMsg = "请输入区间最大价格";
                return datas;
            }
            param.dPriceMax = (double)dMax;

            double dMin = (double)spinEdit2.Value;
            param.dPriceMin = dMin;
            if (dMin <= 0.0)
            {
                otMsg = "请输入区间最小价格";
                return datas;
            }

            if (param.dPriceMin >= param.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return datas;
            }
            #endregion

            #region 单笔委托量
            int vol = (int)spe_OrderVolume.Value;
            if (vol <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return datas;
            }
            param.iVolume = vol;
            #endregion

            #region 累计最大净买量
            int dMaxNetVolume = (int)spe_MaxVolume.Value;
            if (dMaxNetVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return datas;
            }
            param.iMaxNetBuyVolume = dMaxNetVolume;
            #endregion

            #region 累计最大净卖量
            var iMaxNetSellVolume = (int)spe_MinVolume.Value;
            if (iMaxNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return datas;
            }
            param.iMaxNetSellVolume = iMaxNetSellVolume;
            #endregion

            #region 当日轮次限制
            if (rgMaxRoundType.SelectedIndex == 0)   //当日轮次限制
            {
                param.iMaxRound = 0;
            }
            else
            {
                var iMaxRound = (int)spe_MaxRound.Value;
                if (iMaxRound <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return datas;
                }
                param.iMaxRound = iMaxRound;
            }
            #endregion

            #region 触发类型
            param.cTriggerType = (cbTradeType.SelectedIndex == 0) ? 'a' : 'b';
            #endregion

            param.cCreditType = 'a'; //生效条件：a立即生效 b 行情价为0生效
            // The investor and shareholder come from the combos. szNode joins the node id and the
            // investor id with "|", for example "3|" followed by the investor id.
            param.cVIPType = 'S';
            param.szInvestorID = InvestorID;
            param.szShareholderID = ShareholderID;
            param.szNode = CurrentNodeID + "|" + InvestorID;
            datas.Add(param);
            return datas;
        }
        #endregion


        #region 股东客户初始化
        /// <summary>
        /// Fills the investor combo, selects the current investor and then loads that investor's
        /// shareholders. If the manager returns null, nothing changes.
        /// </summary>
        private void InitInvestors()
        {
            // Lists investors from every node (isCurNodeId false), not only the current one.
            var inverIds = LoginAccountManager.Default.GetInvestors(AppAssetType.STK, isCurNodeId: false);
            if (inverIds != null)
            {
                multiInvestor.Properties.BeginUpdate();
                multiInvestor.Properties.Items.Clear();
                multiInvestor.Properties.Items.AddRange(inverIds);
                multiInvestor.Properties.EndUpdate();

                multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;

                // The investor row is shown only when there is a choice, meaning more than one
                // investor.
                if(inverIds.Count > 1)
                {
                    lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                InitShareHolderByInvertId(InvestorID);
            }
        }
        /// <summary>
        /// Lists every stock shareholder of the investor and selects the first.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            var shareHolderIds = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STK, inverId);
            multiShareholder.Properties.BeginUpdate();
            multiShareholder.Properties.Items.Clear();
            multiShareholder.Properties.Items.AddRange(shareHolderIds);
            multiShareholder.Properties.EndUpdate();

            multiShareholder.SelectedIndex = 0;
        }
        public void UpdateShareholder(char exchangeId)
        {
            // A blank exchange id means no exchange is known, so the list falls back to all of the
            // investor's shareholders.
            if(exchangeId != ' ')
            {
                var shareHolderIds = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.STK, InvestorID, exchangeId);
                multiShareholder.Properties.BeginUpdate();
                multiShareholder.Properties.Items.Clear();
                multiShareholder.Properties.Items.AddRange(shareHolderIds);
                multiShareholder.Properties.EndUpdate();

                multiShareholder.SelectedIndex = 0;

                var dict = Global.LoginedStockUserIdAll;
                var nid = CurrentNodeID;
                // A saved default shareholder is looked up only when both the login ids and the
                // node id are nonempty. Its key joins asset type, login ids, investor, node and
                // exchange with underscores, so a node change can select a different default.
                if (!string.IsNullOrEmpty(dict) && !string.IsNullOrEmpty(nid))
                {
                    var textKey = $"{AppAssetType.STK}_{dict}_{InvestorID}_{nid}_{exchangeId}";
                    var shareHodler = String.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(textKey))
                    {
                        shareHodler = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[textKey];
                    }

                    // The saved default is used only if it is still in the fresh list; otherwise
                    // the first entry stays selected.
                    if (!String.IsNullOrEmpty(shareHodler) && shareHolderIds.Contains(shareHodler))
                    {
                        multiShareholder.EditValue = shareHodler;
                    }
                    else
                    {
                        multiShareholder.SelectedIndex = 0;
                    }
                }

                // The shareholder row is shown only when more than one shareholder fits the
                // exchange.
                if(shareHolderIds.Count > 1)
                {
                    lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

            }
            else
            {
                InitShareHolderByInvertId(InvestorID);
            }

        }
        #endregion

        #region 节点区域
        /// <summary>
        /// Fills the node combo with "&lt;id&gt;号节点" entries, the format that CurrentNodeID strips
        /// back to the id.
        /// </summary>
        private void InitNodes()
        {
            if (Global.IsSTKMultiNode)
            {
                var BCNodeIds = MtpNodeManger.Dft.StkNodes.Select((node) => { return node.nodeId; }).ToList();
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                foreach (var id in BCNodeIds)
                {
                    cbeNode.Properties.Items.Add(id + "号节点");
                }
                cbeNode.Properties.EndUpdate();
                // In multi-node mode nothing is preselected, so the user or SetNodeValueBySecurity
                // must choose a node before creating.
                cbeNode.SelectedIndex = -1;
            }
            else
            {
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点");
                cbeNode.Properties.EndUpdate();
                // In single-node mode the only entry is selected, so CurrentNodeID is never empty
                // here.
                cbeNode.SelectedIndex = 0;
            }
        }

        private void SetControlShowType()
        {
            // The node row is visible only in multi-node mode.
            if (Global.IsSTKMultiNode)
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Selects the node mapped to the chosen security's exchange in multi-node mode.
        /// </summary>
        public void SetNodeValueBySecurity()
        {
            if (Global.IsSTKMultiNode)
            {
                var inst = (AppInstrumentData)vw_securityList.SelectedData;
                if(inst == null)
                {
                    return;
                }
                // If the exchange has no mapped node, or that node is not in the list, the
                // selection is cleared, and create then stops at the node check.
                if (Global.STKExchangeNodeDict.ContainsKey(inst.exchangeId))
                {
                    var index = cbeNode.Properties.Items.IndexOf(Global.STKExchangeNodeDict[inst.exchangeId] + "号节点");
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

        private void CbeNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A node change refreshes the shareholders, because the default-shareholder key
            // includes the node id.
            if (vw_securityList.SelectedData != null)
            {
                var inst = vw_securityList.SelectedData as AppInstrumentData;
                if (inst != null)
                {
                    UpdateShareholder(inst.exchangeId);
                }
            }
        }

        #endregion
    }
}
