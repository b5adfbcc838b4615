/*
 * Edits the settings of one single-security grid-order task. The user picks a security, a
 * start-price mode, the depth and the price interval in ticks, a same-day or cross-day validity, a
 * price band, volume limits, and the investor, shareholder and node. The buttons then raise
 * OnSettingSubmited with the built data, or with submit set to false. Init must run after
 * construction: it fixes creation or modification mode, attaches most handlers, and fills the
 * investor and node lists. In creation mode, data flows from the security lookup's close event
 * through UpdateShareholder, updateUnit, the cancel tip, the tick label and node selection.
 * _to_modify, _slt_PriceTick and the selected security are shared by the tip, the tick label and
 * the two builders.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.BelsaRio.settingForm
{
    /// <summary>
    /// 网格交易单票设置界面
    /// </summary>
    public partial class GtSglPaidanSettingVw : UserControl
    {
        /// <summary>
        /// 界面提交时触发的事件
        /// </summary>
        public event EventHandler<GtNormalSettingSubmitEventArgs> OnSettingSubmited;

        /// <summary>
        /// 要修改的网格交易参数
        /// </summary>
        private BelsaRioParmData _to_modify = null;

        /// <summary>
        /// 为创建还是为修改
        /// </summary>
        private bool _for_creation = true;

        /// <summary>
        /// 选中数据的tick值
        /// </summary>
        private double _slt_PriceTick = 0.01;

        /// <summary>
        ///  选中的客户号
        /// </summary>
        public string InvestorID
        {
            // Returns the combo text, which InitInvestors sets to the current credit investor.
            // Shareholder lookups, the saved-default key and the record's szInvestorID and szNode
            // all read it.
            get { return this.multiInvestor.Text; }
        }
        /// <summary>
        /// 选中的股东
        /// </summary>
        public string ShareholderID
        {
            get { return this.multiShareholder.Text; }
        }

        /// <summary>
        /// 当前节点
        /// </summary>
        public string CurrentNodeID
        {
            get 
            {
                // InitNodes fills the combo with ids suffixed by "号节点", so stripping the suffix
                // restores the id, e.g. "3号节点" gives "3". With no node chosen the id comes out
                // blank, and the confirm button refuses to submit.
                if (Global.IsCRTMultiNode)
                {
                    return this.cbeNode.Text.Replace("号节点", "");
                }
                else
                {
                    // With a single node the combo is ignored and the manager's current node id is
                    // used directly.
                    return MtpNodeManger.Dft.CurCRTNodeId;
                }
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public GtSglPaidanSettingVw()
        {
            // Only builds the controls. Handlers, lists and mode are set later by Init, which must
            // be called before the control is used.
            InitializeComponent();
        }

        /// <summary>
        /// 通过代码参数初始化界面数据访问器
        /// </summary>
        /// <param name="isCreation">是否创建</param>
        /// <param name="toModifyParam">创建或修改的参数</param>
        public void Init(bool isCreation, BelsaRioParmData toModifyParam)
        {
            // Init styles the children, chooses the mode, then attaches handlers and fills
            // investors and nodes; the order of these steps decides which handlers fire during
            // setup.
            this.Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;
            // Matches exact types with GetType() == typeof(...), so derived editor types are not
            // restyled here. The date pickers get MinDate set to today, which blocks past dates
            // for new tasks. Every SimpleButton is routed to the one shared MouseClick handler.
            foreach (Object obj in this.layoutControl3.Controls)
            {
                if (obj.GetType() == typeof(ComboBoxEdit)) //所有被ComboBox
                { 
                    ((Control)obj).BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)obj).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    ((ComboBoxEdit)obj).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (obj.GetType() == typeof(SpinEdit))
                {
                    ((Control)obj).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (obj.GetType() == typeof(RadioGroup))
                {
                    ((Control)obj).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (obj.GetType() == typeof(DateTimePicker))
                {
                    ((DateTimePicker)obj).CalendarMonthBackground = AppConstantString.AppGridBackColor;
                    ((DateTimePicker)obj).MinDate = DateTime.Today;
                    ((DateTimePicker)obj).Value = DateTime.Today;
                }
                else if (obj.GetType() == typeof(SimpleButton))
                {
                    ((SimpleButton)obj).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    ((Control)obj).MouseClick += GtSglPaidanSettingVw_MouseClick;
                }
            }

            // Creation mode hides the modify button and uses the security picker. Modification
            // mode hides the picker and the confirm button, so only modify and cancel stay
            // visible.
            this._for_creation = isCreation;
            if (this._for_creation)
            {
                // Creat newGt when init
                this.lci_btn2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Loads the credit securities filtered on SecurityType; the task's security is
                // chosen when the lookup closes.
                vw_securityList.Init(AppAssetType.Credit);
                vw_securityList.InitDataSource(PresenterHelper.GetCreditSecurity().Where(x => x.SecurityType != 'y').ToList());
                vw_securityList.OnLookUpEditorClosed += Vw_securityList_OnLookUpEditorClosed;
            }
            else
            {
                // Create toModify's GT when init
                this.lci_securityList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lci_btn1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this._to_modify = toModifyParam;

                // Runs before the ValueChanged and SelectedIndexChanged handlers are attached
                // below, so filling the controls here does not trigger them; initGuiByParam
                // refreshes the tip and tick label itself at its end.
                initGuiByParam();
            }

            this.btn3.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            
            // Called before MultiInvestor_SelectedIndexChanged is attached, so setting the
            // investor text here does not reload shareholders through that handler.
            InitInvestors();            
            this.rgBasePriceType2.SelectedIndexChanged += RgBasePriceType2_SelectedIndexChanged;
            this.rgAreaDateTimeType2.SelectedIndexChanged += RgAreaDateTimeType2_SelectedIndexChanged;

            this.checkEdit1.CheckedChanged += CheckEdit1_CheckedChanged;

            this.speBasePrice2.ValueChanged += SpeBasePrice2_ValueChanged;
            this.speDeep.ValueChanged += SpeDeep_ValueChanged;
            this.speInteralTime.ValueChanged += SpeInteralTime_ValueChanged;

            this.multiInvestor.BackColor = AppConstantString.AppBackColor;
            this.multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;
            this.multiShareholder.BackColor = AppConstantString.AppBackColor;
            this.multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;            
            //-------------以下多节点cbeNode-------
            this.cbeNode.BackColor = AppConstantString.AppBackColor;
            this.cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.cbeNode.SelectedIndexChanged += CbeNode_SelectedIndexChanged;
            // InitNodes runs after CbeNode_SelectedIndexChanged is attached, so its SelectedIndex
            // assignment can fire that handler. The handler does nothing while no security is
            // selected.
            InitNodes();
            //-------------以下多节点cbeNode-------
            SetControlShowType();
        }

        /// <summary>
        /// 变量价格值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpeBasePrice2_ValueChanged(object sender, EventArgs e)
        {
            // Any change to the custom start price moves the cancel-price bounds shown in the
            // check box text.
            this.updateAutoCancleTip();
        }

        /// <summary>
        /// 变量价格间隔发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpeInteralTime_ValueChanged(object sender, EventArgs e)
        {
            // The interval feeds both the cancel bounds and the tick label. The label is also
            // refreshed by the EditValueChanged handler wired in InitializeComponent.
            this.updateAutoCancleTip();
            UpdatePriceTick();
        }

        /// <summary>
        /// 变量深度发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpeDeep_ValueChanged(object sender, EventArgs e)
        {
            // The depth multiplies the interval in the cancel-bound formula, so the tip is rebuilt
            // on every change.
            this.updateAutoCancleTip();
        }
        
        /// <summary>
        /// 启动自动撤销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The depth spin is editable only while auto-cancel is checked. Both builders still
            // read speDeep whether the box is checked or not.
            if (((CheckEdit)sender).Checked)
            {
                this.speDeep.Enabled = true;
            }
            else
            {
                this.speDeep.Enabled = false;
            }
        }

        /// <summary>
        /// 更新自动取消的提示标签
        /// </summary>
        private void updateAutoCancleTip()
        {
            // Creation mode takes the security from the lookup. Modification mode looks it up by
            // "securityId.exchangeId" from the stored record. If either the security or the cached
            // market data is missing, the tip keeps its previous text.
            AppCreditSecurityData secInfo = null;
            double basePrice = 0.0f;

            if(this._to_modify == null)
                secInfo = (AppCreditSecurityData)this.vw_securityList.SelectedData;
            else
                secInfo = PresenterHelper.FindCreditSecurity(this._to_modify.szSecurityID + "." + this._to_modify.ExchangeId);

            if (secInfo == null)
                return;

            // Index 1 is the custom price; any other index uses the cached last price.
            if (this.rgBasePriceType2.SelectedIndex == 1)
            {
                basePrice = (double)this.speBasePrice2.Value;
            }
            else
            {
                AppMarketData mData = PresenterHelper.FindCacheMarket(secInfo.SecurityID, secInfo.ExchangeIDStr, true);
                if (mData == null)
                    return;
                basePrice = mData.LastPrice;
            }

            double price1 = 0, price2 = 0;

            // The bounds are base ± depth × interval × tick. Example: base 10.00, depth 2,
            // interval 3, tick 0.01 gives 10 − 0.06 = 9.94 and 10 + 0.06 = 10.06.
            price1 = basePrice - (double)(this.speDeep.Value * this.speInteralTime.Value) * (double)secInfo.PriceTick;
            price2 = basePrice + (double)(this.speDeep.Value * this.speInteralTime.Value) * (double)secInfo.PriceTick;

            this.checkEdit1.Text = string.Format("撤销深度外（价格≤【{0}】或价格≥【{1}】）委托", price1, price2);
        }

        /// <summary>
        /// 在具体的交易期限上（当日还是到期）进行改变
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">时间对象</param>
        private void RgAreaDateTimeType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means nothing is selected and is skipped, since it cannot index the array.
            // Index 0 (same day) hides the date items and index 1 (cross-day) shows them.
            if (this.rgAreaDateTimeType2.SelectedIndex == -1)
                return;

            LayoutVisibility[] lvs = new LayoutVisibility[] { LayoutVisibility.Never, LayoutVisibility.Always };
            this.lciStartDate2.Visibility = this.lciendDate2.Visibility = lvs[this.rgAreaDateTimeType2.SelectedIndex];
        }

        /// <summary>
        /// 当基准价格类型发生改变的操作
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">时间对象</param>
        private void RgBasePriceType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same -1 guard. Index 1 shows the custom price spin and index 0 hides it.
            if (this.rgBasePriceType2.SelectedIndex == -1)
                return;

            LayoutVisibility[] lvs = new LayoutVisibility[] { LayoutVisibility.Never, LayoutVisibility.Always };
            this.lciBasePrice2.Visibility = lvs[this.rgBasePriceType2.SelectedIndex];
            // With a selected security, the spin is prefilled with the cached last price, or with
            // the previous close when no market data is cached. This happens even when switching
            // to the latest-price mode.
            if (this.vw_securityList.SelectedData != null)
            {
                var currentData = (AppCreditSecurityData)this.vw_securityList.SelectedData;
                var latestMkt = PresenterHelper.FindCacheMarket(currentData.SecurityID, currentData.ExchangeIDStr, true);
                if (latestMkt != null)
                {
                    this.speBasePrice2.Value = (decimal)latestMkt.LastPrice;
                }
                else
                {
                    this.speBasePrice2.Value = (decimal)currentData.PreClosePrice;
                }
            }

            this.updateAutoCancleTip();
        }

        /// <summary>
        /// 当关闭数据选择器时触发的方法
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">当前时间的事件对象</param>
        private void Vw_securityList_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // A null row only shows a message and leaves every field unchanged.
            if (e.SelectedDataRow == null)
            {
                MessageBox.Show("选定数据为空");
            }
            else
            {
                var inst = (AppCreditSecurityData)e.SelectedDataRow;
                // Shareholders are reloaded first because the list depends on the security's
                // exchange. updateUnit then resets the price and volume fields, and the tip is
                // rebuilt from those new values.
                UpdateShareholder(inst.ExchangeID);
                updateUnit(inst);
                updateAutoCancleTip();
                // Must be stored before UpdatePriceTick, which multiplies the interval by
                // _slt_PriceTick.
                _slt_PriceTick = inst.PriceTick;
                UpdatePriceTick();
                // In multi-node mode, selecting the node can change CurrentNodeID and so reselect
                // the default shareholder through the node handler.
                SetNodeValueBySecurity();//往后设置
            }
        }

        /// <summary>
        /// 更新界面输入单位信息
        /// </summary>
        /// <param name="inst">合约基础数据</param>
        private void updateUnit(AppCreditSecurityData inst)
        {
            // Every price spin steps by the security's tick. The start price is prefilled from the
            // cached last price or the previous close, and the band defaults to the lower and
            // upper limit prices.
            double priceTick = inst.PriceTick;
            double preClosePrice = inst.PreClosePrice;
            double upperPrice = inst.UpperLimitPrice;
            double lowerPrice = inst.LowerLimitPrice;
            int tradeUnit = inst.BuyTradingUnit;
            int buyMinOrderVolume = inst.MinLimitOrderBuyVolume;

            this.speBasePrice2.Properties.Increment = (decimal)priceTick;
            var mkt = PresenterHelper.FindCacheMarket(inst.SecurityID, inst.ExchangeIDStr, true);
            if (mkt != null)
            {
                this.speBasePrice2.Value = (decimal)mkt.LastPrice;
            }
            else
            {
                this.speBasePrice2.Value = (decimal)preClosePrice;
            }
            this.spe_MinTickPrice.Value = (decimal)lowerPrice;
            this.spe_MinTickPrice.Properties.Increment = (decimal)priceTick;
            this.spe_MaxTickPrice.Value = (decimal)upperPrice;
            this.spe_MaxTickPrice.Properties.Increment = (decimal)priceTick;
            // The chained assignment sets both the minimum and the current value to the larger of
            // the trading unit and the minimum buy volume. Example: unit 100 and minimum 100 give
            // 100 with step 100; unit 1 and minimum 10 give a floor of 10 with step 1.
            this.spe_OrderVolume2.Properties.MinValue = this.spe_OrderVolume2.Value = (decimal)Math.Max(tradeUnit, buyMinOrderVolume);
            this.spe_OrderVolume2.Properties.Increment = (decimal)tradeUnit;
        }

        /// <summary>
        /// 通过特定参数创建界面数据
        /// </summary>
        private void initGuiByParam()
        {
            // initGuiByParam copies a stored task into the controls and does nothing without a
            // record.
            if (this._to_modify == null)
                return;
            // This array is ordered Always, Never, the reverse of the arrays in the radio
            // handlers, so index 0 here means visible.
            LayoutVisibility[] lvs = new LayoutVisibility[] { LayoutVisibility.Always, LayoutVisibility.Never };

            // 'a' is read back as checked, matching the 'a'/'b' mapping written by both builders.
            this.checkEdit1.Checked = (this._to_modify.cCancelType == 'a');
            // This reverses dInterval = interval × PriceTick from the record builders, turning a
            // price distance back into a tick count, rounded to the nearest whole tick.
            this.speInteralTime.Value = (int)Math.Round(this._to_modify.dInterval / this._to_modify.PriceTick);
            // iSteps is written straight into speDeep, whose designer minimum is 2.
            this.speDeep.Value = this._to_modify.iSteps;

            #region 基本价格设置
            // A zero base price means "use latest price" (index 0, spin hidden), and any nonzero
            // base price selects the custom mode with the spin shown. The spin shows the last
            // trade price when it is nonzero, otherwise the base price.
            this.rgBasePriceType2.SelectedIndex = this._to_modify.dBasePrice != 0.00f ? 1 : 0;
            this.lciBasePrice2.Visibility = lvs[this._to_modify.dBasePrice == 0.00f ? 1 : 0];
            this.speBasePrice2.Value = (decimal)(this._to_modify.dLastTradePrice != 0 ? this._to_modify.dLastTradePrice : this._to_modify.dBasePrice);
            #endregion

            // Assigned after updateUnit-style limits are never applied in this mode, so only the
            // designer bounds 1 to 100000000 constrain it.
            this.spe_OrderVolume2.Value = this._to_modify.iVolume;

            #region 时间
            bool isTodayValue = false;
            // A record with no dates at all is treated as today only, and the stored record is
            // updated in place.
            if (string.IsNullOrEmpty(this._to_modify.szStartDate) && string.IsNullOrEmpty(this._to_modify.szEndDate))
            {
                this._to_modify.szStartDate = Global.TradingDate;
                this._to_modify.szEndDate = Global.TradingDate;
            }
            // Same-day means start equals the trading date and end equals start. Example: start
            // and end both the trading date give index 0; an earlier start with the same end gives
            // cross-day.
            if (Global.TradingDate == this._to_modify.szStartDate && this._to_modify.szStartDate == this._to_modify.szEndDate)
            {
                isTodayValue = true;
            }
            this.rgAreaDateTimeType2.SelectedIndex = (!isTodayValue) ? 1 : 0;

            // With this array, a nonzero (cross-day) index picks element 0, Always, so the date
            // pickers are shown.
            this.lciStartDate2.Visibility = lvs[this.rgAreaDateTimeType2.SelectedIndex != 0 ? 0 : 1];
            this.lciendDate2.Visibility = lvs[this.rgAreaDateTimeType2.SelectedIndex != 0 ? 0 : 1];
            DateTime inst_startdatetodate = DateTime.Now;
            // Parses the yyyyMMdd strings that the builders write with ToString("yyyyMMdd").
            DateTime.TryParseExact(this._to_modify.szStartDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out inst_startdatetodate);
            DateTime inst_enddatetodate = DateTime.Now;
            DateTime.TryParseExact(this._to_modify.szEndDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out inst_enddatetodate);
            // DateTimePicker rejects a Value below MinDate. Init set MinDate to today, so it is
            // lowered here to let an earlier stored start or end date be shown.
            if (this.dtOrderStartDate2.MinDate > inst_startdatetodate)
            {
                this.dtOrderStartDate2.MinDate = inst_startdatetodate;
            }
            this.dtOrderStartDate2.Value = inst_startdatetodate;
            if (this.dtOrderEndDate2.MinDate > inst_enddatetodate)
            {
                this.dtOrderEndDate2.MinDate = inst_enddatetodate;
            }
            this.dtOrderEndDate2.Value = inst_enddatetodate;
            #endregion

            // spe_MaxVolume2 holds the net-buy limit and spe_MinVolume2 the net-sell limit, here
            // and in both builders.
            this.spe_MaxVolume2.Value = this._to_modify.iMaxNetBuyVolume;
            this.spe_MinVolume2.Value = this._to_modify.iMaxNetSellVolume;
            // The record's own tick sets the spin increments and _slt_PriceTick. The tip and label
            // are refreshed explicitly because their handlers are not yet attached.
            this.speBasePrice2.Properties.Increment = (decimal)this._to_modify.PriceTick;
            this.spe_MinTickPrice.Value = (decimal)this._to_modify.dPriceMin;
            this.spe_MinTickPrice.Properties.Increment = (decimal)this._to_modify.PriceTick;
            this.spe_MaxTickPrice.Value = (decimal)this._to_modify.dPriceMax;
            this.spe_MaxTickPrice.Properties.Increment = (decimal)this._to_modify.PriceTick;
            this._slt_PriceTick = this._to_modify.PriceTick;
            this.updateAutoCancleTip();
            UpdatePriceTick();
        }

        /// <summary>
        /// 取消或完成操作时发生的事件
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">时间对象</param>
        private void GtSglPaidanSettingVw_MouseClick(object sender, MouseEventArgs e)
        {
            // One handler serves all three buttons and tells them apart by reference.
            SimpleButton threeButton = (SimpleButton)sender;
            if (threeButton == this.btn1)
            {
                // Creation requires a node id; in multi-node mode this fails until a node is
                // chosen by the user or by SetNodeValueBySecurity.
                if(string.IsNullOrWhiteSpace(this.CurrentNodeID))
                {
                    MessageBox.Show("请选择节点");
                    return;
                }
                doCreateNewGt();
            }
            else if (threeButton == this.btn2)
            {
                doSubmitModify();
            }
            else if (threeButton == this.btn3)
            {
                // Cancel raises the event with submit = false and no data.
                GtNormalSettingSubmitEventArgs ar = new GtNormalSettingSubmitEventArgs { submit = false };
                OnSettingSubmited?.Invoke(this, ar);
            }
        }

        /// <summary>
        /// 创建网格
        /// </summary>
        private void doCreateNewGt()
        {
            // Any non-empty message aborts after showing it; the returned list is not inspected.
            string otMsg;
            var toSubmit = genGtRecordByGui(out otMsg);
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;
            }

            // Only the creation path asks for confirmation of a cross-day task, and choosing
            // Cancel drops the submission.
            if (this.rgAreaDateTimeType2.SelectedIndex == 1)
            {
                if (MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续修改么？", "跨日网格修改提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }

            GtNormalSettingSubmitEventArgs args = new GtNormalSettingSubmitEventArgs { data = toSubmit };
            OnSettingSubmited?.Invoke(this, args);
        }

        /// <summary>
        /// 提交修改
        /// </summary>
        private void doSubmitModify()
        {
            string otMsg;
            // Modification has no cross-day confirmation and submits as soon as validation passes.
            BelsaRioParmData ins = this.genGtParamByGui(out otMsg);
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;
            }
            
            GtNormalSettingSubmitEventArgs args = new GtNormalSettingSubmitEventArgs { data = ins };
            OnSettingSubmited?.Invoke(this, args);
        }

        /// <summary>
        /// 通过用户界面中的选择构造出交易记录对象
        /// </summary>
        /// <param name="otMsg">输出的错误信息</param>
        /// <returns>若错误信息不为空，则返回为空</returns>
        private List<BelsaRioRecordData> genGtRecordByGui(out string otMsg)
        {
            // Builds one record. On any error it returns the still-empty list with otMsg set,
            // because the record is added only at the end. Checks run in this order: security,
            // start price, dates, band, order volume, net buy, net sell.
            var data = new List<BelsaRioRecordData>();

            var recordData = new BelsaRioRecordData();
            recordData.BelsaRioType = BelsaRioType.SinglePaiDan;

            otMsg = "";
            if (this.vw_securityList.SelectedData == null)
            {
                otMsg = ("请选择股票");
                return data;
            }

            var currentData = (AppCreditSecurityData)this.vw_securityList.SelectedData;
            recordData.szSecurityID = currentData.SecurityID;
            recordData.cExchangeID = currentData.ExchangeID;

            // 基准价格
            if (this.rgBasePriceType2.SelectedIndex == 0)//采用市场价格
            {
                // A base price of 0 marks latest-price mode, which initGuiByParam reads back as
                // index 0.
                recordData.dBasePrice = 0.00d;
            }
            else
            {
                recordData.dBasePrice = (double)this.speBasePrice2.Value;
                if (recordData.dBasePrice < 0)
                {
                    otMsg = ("请输入正确的启动价格");
                    return data;
                }
            }
            // 深度
            recordData.iSteps = (int)this.speDeep.Value;
            // The interval is stored as a price distance, interval ticks × tick. Example: 3 × 0.01
            // = 0.03, which initGuiByParam divides and rounds back to 3.
            recordData.dInterval = (int)this.speInteralTime.Value * (double)currentData.PriceTick;//修改时间间隔的含义为价格间隔 20150610

            // 自动取消
            recordData.cCancelType = this.checkEdit1.Checked ? 'a' : 'b';
            
            // Same-day tasks use today for both dates. Cross-day tasks use the pickers; an end
            // before the start is rejected and an equal end is allowed.
            DateTime today = DateTime.Now;
            recordData.szStartDate = today.ToString("yyyyMMdd");
            if (this.rgAreaDateTimeType2.SelectedIndex == 1)
            {
                if (dtOrderEndDate2.Value < this.dtOrderStartDate2.Value)
                {
                    otMsg = ("跨日的结束日期应大于开始日期");
                    return data;
                }

                recordData.szStartDate = this.dtOrderStartDate2.Value.ToString("yyyyMMdd");
                recordData.szEndDate = this.dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
            {
                recordData.szEndDate = recordData.szStartDate;
            }

            double maxTickPrice = (double)this.spe_MaxTickPrice.Value;
            double minTickPrice = (double)this.spe_MinTickPrice.Value;

            // The band is assigned before validation, which does not matter because the record is
            // discarded on error. Both prices must be > 0 and min strictly below max: 9.5/10.5
            // passes, 10/10 fails.
            recordData.dPriceMax = maxTickPrice;
            recordData.dPriceMin = minTickPrice;

            if (maxTickPrice <= 0)
            {
                otMsg = ("请输入区间最大价格");
                return data;
            }
            if (minTickPrice <= 0)
            {
                otMsg = ("请输入区间最小价格");
                return data;
            }
            if (recordData.dPriceMin >= recordData.dPriceMax)
            {
                otMsg = ("区间最小价格应小于区间最大价格");
                return data;
            }

            // 数量
            int iSumVolume = (int)this.spe_OrderVolume2.Value;
            // The order-volume spin's minimum is at least 1, so this branch guards only values set
            // outside the spin.
            if (iSumVolume <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return data;
            }
            recordData.iVolume = iSumVolume;

            // 最大净买
            int iMaxNetBuyVolume = (int)this.spe_MaxVolume2.Value;
            if (iMaxNetBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return data;
            }
            recordData.iMaxNetBuyVolume = iMaxNetBuyVolume;

            // 最大净卖
            int iMaxNetSellVolume = (int)this.spe_MinVolume2.Value;
            if (iMaxNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return data;
            }
            recordData.iMaxNetSellVolume = iMaxNetSellVolume;

            // The following fields are fixed values not taken from the form.
            recordData.iMaxRound = 0;

            recordData.szInvestorID = this.InvestorID;
            recordData.szShareholderID = this.ShareholderID;
            recordData.cPriceType = 'a';
            recordData.cCreditType = 'a';
            recordData.cVIPType = 'M';
            recordData.cTriggerType = 'a';
            // Joins node and investor with a pipe: node "2" gives "2|" followed by the investor
            // text.
            recordData.szNode = this.CurrentNodeID+ "|" + this.InvestorID;

            data.Add(recordData);
            return data;
        }

        /// <summary>
        /// 生成交易参数对象
        /// </summary>
        /// <param name="otMsg">输出的错误信息</param>
        /// <returns>构造后的交易参数对象，出错时返回为空</returns>
        private BelsaRioParmData genGtParamByGui(out string otMsg)
        {
            // Valid only in modification mode, since it reads the tick from _to_modify. The
            // interval and band use that stored tick, not the lookup's. On error it returns the
            // partly filled object with otMsg set.
            double priceTick = this._to_modify.PriceTick;
            // 填充要保存的输入参数
            BelsaRioParmData ins = new BelsaRioParmData();
            ins.BelsaRioType = BelsaRioType.SinglePaiDan;

            // 基准价格
            otMsg = "";
            if (this.rgBasePriceType2.SelectedIndex == 0)//采用市场价格
            {
                ins.dBasePrice = 0.00d;
            }
            else
            {
                ins.dBasePrice = (double)this.speBasePrice2.Value;
                if (ins.dBasePrice < 0)
                {
                    otMsg = ("请输入正确的启动价格");
                    return ins;
                }
            }

            // 启动日期
            DateTime today = DateTime.Now;
            // Today is the default start and end; a cross-day selection replaces both with the
            // picker values.
            ins.szStartDate = today.ToString("yyyyMMdd");
            // 深度
            ins.iSteps = (int)this.speDeep.Value;
            ins.dInterval = (int)this.speInteralTime.Value * priceTick;//修改时间间隔的含义为价格间隔 20150610
            // 自动取消
            ins.cCancelType = this.checkEdit1.Checked ? 'a' : 'b';

            // 执行日期
            if (this.rgAreaDateTimeType2.SelectedIndex == 1)
            {
                if (this.dtOrderEndDate2.Value < this.dtOrderStartDate2.Value)
                {
                    otMsg = ("跨日的结束日期应大于开始日期");
                    return ins;
                }

                ins.szStartDate = this.dtOrderStartDate2.Value.ToString("yyyyMMdd");
                ins.szEndDate = this.dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
            {
                ins.szEndDate = ins.szStartDate;
            }

            // 检查价格区间输入
            double maxTickPrice = (double)this.spe_MaxTickPrice.Value;
            // The band checks match the creation path: both prices positive and min strictly below
            // max.
            if (maxTickPrice <= 0)
            {
                otMsg = ("请输入区间最大价格");
                return ins;
            }
            ins.dPriceMax = maxTickPrice;

            double minTickPrice = (double)this.spe_MinTickPrice.Value;
            ins.dPriceMin = minTickPrice;
            if (minTickPrice <= 0)
            {
                otMsg = ("请输入区间最小价格");
                return ins;
            }
            if (ins.dPriceMin >= ins.dPriceMax)
            {
                otMsg = ("区间最小价格应小于区间最大价格");
                return ins;
            }

            // 数量
            int iSumVolume = (int)this.spe_OrderVolume2.Value;
            if (iSumVolume <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return ins;
            }
            ins.iVolume = iSumVolume;


            // The net limits are validated the same way as on creation and rejected when not
            // positive.
            int iMaxNetBuyVolume = (int)this.spe_MaxVolume2.Value;
            if (iMaxNetBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return ins;
            }
            ins.iMaxNetBuyVolume = iMaxNetBuyVolume;

            // 检查净卖最大值输入
            int iMaxNetSellVolume = (int)this.spe_MinVolume2.Value;
            if (iMaxNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return ins;
            }
            ins.iMaxNetSellVolume = iMaxNetSellVolume;

            ins.iMaxRound = 0;

            // 以下属性用于获取原来的参数设定值
            ins.cTriggerType = this._to_modify.cTriggerType;
            // The grid id ties the submission to the task being modified, since no security or
            // investor fields are set here.
            ins.szGridTradeID = this._to_modify.szGridTradeID;

            // 以下是默认参数
            ins.cCreditType = 'a';
            ins.cPriceType = 'a';

            return ins;
        }

        #region 以下是规范界面风格方法
        /// <summary>
        /// The label shows the interval as a price: 5 ticks × 0.01 gives "TICK(0.05)". The
        /// designer's initial text "TICK(0.01)" matches the starting interval of 1 and tick of
        /// 0.01.
        /// </summary>
        private void UpdatePriceTick()
        {
            double priceTick = (int)speInteralTime.Value * _slt_PriceTick;//修改时间间隔的含义为价格间隔 20150610
            this.lblPriceTick.Text = string.Format("TICK({0})",priceTick);
        }
        #endregion 以下是规范界面样式方法
        
        /// <summary>
        /// Wired in InitializeComponent, so it also fires while initGuiByParam sets the interval.
        /// At that moment _slt_PriceTick may still hold the old tick, and the label is corrected by
        /// the UpdatePriceTick call at the end of initGuiByParam.
        /// </summary>
        private void speInteralTime_EditValueChanged(object sender, EventArgs e)
        {
            UpdatePriceTick();
        }

        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With a selected security, shareholders are reloaded for its exchange. Otherwise the
            // ' ' sentinel makes UpdateShareholder fall back to the per-investor list.
            if(vw_securityList.SelectedData != null)
            {
                AppCreditSecurityData appCreditSecurityData = this.vw_securityList.SelectedData as AppCreditSecurityData;
                if (appCreditSecurityData != null)
                {
                    UpdateShareholder(appCreditSecurityData.ExchangeID);
                    return;
                }
            }
            UpdateShareholder(' ');
        }

        private void InitInvestors()
        {
                // A null list leaves the investor combo untouched. The current credit investor
                // becomes the text, and the row is shown only when there is more than one
                // investor.
                List<string> investers = LoginAccountManager.Default.GetInvestors(AppAssetType.Credit, true);
                if (investers != null)
                {
                    this.multiInvestor.Properties.BeginUpdate();
                    this.multiInvestor.Properties.Items.Clear();
                    this.multiInvestor.Properties.Items.AddRange(investers);
                    this.multiInvestor.Properties.EndUpdate();

                    this.multiInvestor.Text = LoginAccountManager.Default.CurrentCreditInverstorId;

                    if (investers.Count > 1)
                        this.lciMultiInvestor.Visibility = LayoutVisibility.Always;
                    else
                        this.lciMultiInvestor.Visibility = LayoutVisibility.Never;
                    // Shareholders depend on the investor, so they are loaded after the investor
                    // text is set.
                    InitShareHolderByInvertId(InvestorID);
                }
        }

        private void InitShareHolderByInvertId(string inverId)
        {
            // Replaces the shareholder list for the investor across all exchanges and selects the
            // first entry.
            List<string> shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, inverId);
            this.multiShareholder.Properties.BeginUpdate();            
            this.multiShareholder.Properties.Items.Clear();
            this.multiShareholder.Properties.Items.AddRange(shareholder);
            this.multiShareholder.Properties.EndUpdate();
            this.multiShareholder.SelectedIndex = 0;
        }

        public void UpdateShareholder(char exchangeId)
        {
            // A space is the "no exchange" sentinel and is routed to InitShareHolderByInvertId.
            if(exchangeId != ' ')
            {
                // Lists the investor's shareholders for this exchange and preselects the first, so
                // a value is set even when the saved-default lookup below is skipped.
                List<string> shareholder = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Credit, InvestorID, exchangeId);
                this.multiShareholder.Properties.BeginUpdate();
                this.multiShareholder.Properties.Items.Clear();
                this.multiShareholder.Properties.Items.AddRange(shareholder);
                this.multiShareholder.Properties.EndUpdate();
                this.multiShareholder.SelectedIndex = 0;

                string loginUserId = Global.LoginedCreditUserIdAll;
                string nodeId = this.CurrentNodeID;
                // The saved default is consulted only when both the login user and the node id are
                // known; in multi-node mode with no node chosen it is skipped.
                if (!string.IsNullOrEmpty(loginUserId) && !string.IsNullOrEmpty(nodeId))
                {
                    // The key joins asset type, login user, investor, node id and exchange with
                    // underscores, so changing the node or the investor changes which saved
                    // default applies.
                    string key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.Credit, loginUserId, InvestorID,
                        nodeId, exchangeId);

                    string associatedValue = string.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                        associatedValue = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];

                    // The saved shareholder is used only if it is still in the current list;
                    // otherwise the first entry stays selected.
                    if (!string.IsNullOrEmpty(associatedValue) && shareholder.Contains(associatedValue))
                        this.multiShareholder.EditValue = associatedValue;
                    else //默认选择第一个
                        this.multiShareholder.SelectedIndex = 0;
                }

                // The shareholder row is shown only when there is a choice to make.
                if (shareholder.Count > 1)
                    this.lciMultiShareholder.Visibility = LayoutVisibility.Always;
                else
                    this.lciMultiShareholder.Visibility = LayoutVisibility.Never;
            }
            else
            {
                InitShareHolderByInvertId(InvestorID);
            }
        }


        #region 以下是多节点cbeNode--------
        private void InitNodes()//有几个节点就显示几个 若没有多节点控制文件就只有一个"默认节点"
        {

            if(Global.IsCRTMultiNode)
            {
                
                // Node ids are sorted as strings, so "10" comes before "2". Index -1 leaves
                // multi-node mode with no node until the user picks one or a security maps to one.
                List<string> crtNodeIds = MtpNodeManger.Dft.CrtNodes.Select(node => { return node.nodeId; }).ToList();
                crtNodeIds.Sort();
                this.cbeNode.Properties.BeginUpdate();
                this.cbeNode.Properties.Items.Clear();
                foreach (string id in crtNodeIds)
                {
                    this.cbeNode.Properties.Items.Add(id+"号节点");
                }
                this.cbeNode.Properties.EndUpdate();
                this.cbeNode.SelectedIndex = -1;
            }
            else
            {
                // Single-node mode offers only the current node, already selected.
                this.cbeNode.Properties.BeginUpdate();
                this.cbeNode.Properties.Items.Clear();
                this.cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点");
                this.cbeNode.Properties.EndUpdate();
                this.cbeNode.SelectedIndex = 0;
            }
        }

        private void SetControlShowType()
        {
            // The node row is shown only in multi-node mode; single-node mode has nothing to
            // choose.
            if(Global.IsCRTMultiNode)
            {
                this.lciNode.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciNode.Visibility = LayoutVisibility.Never;
            }
        }

        public void SetNodeValueBySecurity()
        {
            if (Global.IsCRTMultiNode)
            {
                // Picks the node mapped to the security's exchange. A missing mapping, or a mapped
                // id absent from the combo, clears the selection, and the confirm button then asks
                // for a node.
                AppCreditSecurityData selectedSecurity = (AppCreditSecurityData)this.vw_securityList.SelectedData;
                if (selectedSecurity == null)
                {
                    return;
                }
                if (Global.CRTExchangeNodeDict.ContainsKey(selectedSecurity.ExchangeID))
                {
                    int index = this.cbeNode.Properties.Items.IndexOf(Global.CRTExchangeNodeDict[selectedSecurity.ExchangeID] + "号节点");
                    if (index != -1)
                    {
                        this.cbeNode.SelectedIndex = index;
                    }
                    else
                    {
                        this.cbeNode.SelectedIndex = -1;
                    }
                }
                else
                {
                    this.cbeNode.SelectedIndex = -1;
                }
            }
            else
            {
                // Single-node mode always reselects its only entry.
                this.cbeNode.SelectedIndex = 0;
            }
        }

        private void CbeNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The node id is part of the saved-default shareholder key, so a node change reloads
            // shareholders for the selected security's exchange.
            if (vw_securityList.SelectedData != null)
            {
                AppCreditSecurityData appCreditSecurityData = this.vw_securityList.SelectedData as AppCreditSecurityData;
                if (appCreditSecurityData != null)
                {
                    UpdateShareholder(appCreditSecurityData.ExchangeID);
                }
            }
        }
        #endregion 以上是多节点cbeNode----
    }
}
