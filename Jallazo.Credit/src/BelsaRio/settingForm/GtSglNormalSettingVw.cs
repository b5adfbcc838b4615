/*
 * Provides a form for setting up a new grid-trade parameter set on a credit account, or for
 * editing an existing one. Init must be called once after construction. It styles the child
 * editors, wires every handler and then takes one of two paths: in creation mode it loads a
 * security lookup, and in modify mode it fills the fields from a BelsaRioParmData. After that it
 * loads investors, shareholders and nodes. Picking a security refreshes the shareholder list,
 * default prices and volumes, the price tick and the node. The three buttons all raise
 * OnSettingSubmited. Create sends records built by genGtRecordByGui, modify sends a parameter
 * built by genGtParamByGui, and cancel sends submit = false. The tick fields, which hold values
 * set by security selection or by the loaded parameter, control how tick counts become price
 * offsets and labels.
 */
using System;
using System.Linq;
using Jallazo.Common;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Collections.Generic;


namespace Jallazo.Credit.BelsaRio.settingForm
{
    public partial class GtSglNormalSettingVw : UserControl
    {
        /// <summary>
        /// Price tick of the chosen security, kept as a double for label text. It is 0 until a
        /// security is picked or a parameter is loaded, and it goes back to 0 when the lookup
        /// closes with no row. While it is 0, updatePriceTypeTipDetial assumes a tick of 0.01.
        /// </summary>
        double Slt_StockPriceTick = 0;

        /// <summary>
        /// Parameter being edited. It is set only in modify mode, and genGtParamByGui reads the
        /// trigger type and grid-trade ID from it. The modify button is hidden in creation mode, so
        /// that read only happens once this field is set.
        /// </summary>
        private BelsaRioParmData _to_modify;

        /// <summary>
        /// Only builds the designer controls. The control has no data sources or handlers until
        /// Init runs.
        /// </summary>
        public GtSglNormalSettingVw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses the path Init takes: true means create a new record, false means edit
        /// _to_modify.
        /// </summary>
        bool _for_creation = true;

        /// <summary>
        /// Tick used to turn a tick count into a price offset when tick mode is saved. For example,
        /// 3 ticks × 0.01 gives 0.03. It stays at 0.01 until updateUnit or initGuiByParam replaces
        /// it.
        /// </summary>
        decimal _price_tick = 0.01m;

        /// <summary>
        /// Raised by all three buttons. Cancel sets submit to false. Create puts the one-item list
        /// from genGtRecordByGui in data, and modify puts the single BelsaRioParmData from
        /// genGtParamByGui there.
        /// </summary>
        public event EventHandler<GtNormalSettingSubmitEventArgs> OnSettingSubmited;

        /// <summary>
        /// Both IDs are read straight from the combo text, so they hold whatever InitInvestors,
        /// UpdateShareholder or the user last put there.
        /// </summary>
        public string InvestorID => multiInvestor.Text;
        public string ShareholderID => multiShareholder.Text;

        /// <summary>
        /// In multi-node mode the ID comes from the combo: the "号节点" suffix that InitNodes appended
        /// is stripped, so "3号节点" gives "3". Otherwise the node manager's current node is used and
        /// the combo is ignored. The create button refuses to go on while this is null or
        /// whitespace.
        /// </summary>
        public string CurrentNodeID
        {
            get
            {
                if (Global.IsCRTMultiNode)
                {
                    return cbeNode.Text.Replace("号节点", "");
                }
                else
                {
                    return MtpNodeManger.Dft.CurCRTNodeId;
                }
            }
        }

        /// <summary>
        /// Each step depends on the ones before it. Editor styling and the SpinEdit/button handlers
        /// come first. The mode-specific setup comes next, and the radio and combo handlers are
        /// attached only after it. Investors and nodes are loaded last.
        /// </summary>
        public void Init(bool isCreation, BelsaRioParmData toModifyParam)
        {
            this.Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;

            // Types are matched exactly with GetType() ==, so subclasses such as the custom
            // security lookup editor are skipped. Every SpinEdit gets the shared ValueChanged
            // handler and every SimpleButton gets the shared click router. Each DateTimePicker is
            // limited to today and set to today.
            foreach (var childItem in layoutControl2.Controls)
            {
                // Each branch casts the child again. The exact type test above guarantees that
                // each cast succeeds.
                if (childItem.GetType() == typeof(ComboBoxEdit))
                {
                    (childItem as ComboBoxEdit).BackColor = AppConstantString.AppGridBackColor;
                    (childItem as ComboBoxEdit).Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    (childItem as ComboBoxEdit).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else if (childItem.GetType() == typeof(SpinEdit))
                {
                    (childItem as SpinEdit).BackColor = AppConstantString.AppGridBackColor;
                    (childItem as SpinEdit).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    (childItem as SpinEdit).ValueChanged += GtSglNormalSettingVw_ValueChanged;
                }
                else if (childItem.GetType() == typeof(RadioGroup))
                {
                    (childItem as RadioGroup).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (childItem.GetType() == typeof(DateTimePicker))
                {
                    (childItem as DateTimePicker).CalendarMonthBackground = AppConstantString.AppGridBackColor;
                    (childItem as DateTimePicker).MinDate = DateTime.Today;
                    (childItem as DateTimePicker).Value = DateTime.Today;
                }
                else if (childItem.GetType() == typeof(SimpleButton))
                {
                    (childItem as SimpleButton).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    (childItem as SimpleButton).MouseClick += GtSettingForSpSecurityVw_MouseClick;
                }
            }
            // Decides which of the two branches below runs. The branch chosen cannot be changed
            // later.
            _for_creation = isCreation;

            // Creation mode: the modify button is hidden, and the lookup is filled with credit
            // securities whose SecurityType is not 'y'. The close event is hooked so that picking
            // a security drives the rest of the form.
            if (_for_creation == true)
            {
                lci_btn2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                vw_securityList.Init(AppAssetType.CreditAsset);
                vw_securityList.InitDataSource(PresenterHelper.GetCreditSecurity().Where(x => x.SecurityType != 'y').ToList());
                vw_securityList.OnLookUpEditorClosed += Vw_securityList_OnLookUpEditorClosed;
            }
            else
            {
                // Modify mode: the security cannot change, so the code row and the create button
                // are hidden. initGuiByParam runs before the radio and combo handlers below are
                // attached. Its SelectedIndex writes therefore do not fire them, and it sets the
                // row visibility itself.
                lci_securityList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_btn1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                _to_modify = toModifyParam;
                initGuiByParam();
            }
            // Gives only the cancel button the gray style. This overrides the colour the loop gave
            // to all buttons.
            btn3.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            //更新客户股东信息
            InitInvestors();

            //初始化界面事件
            rgAreaDateTimeType.SelectedIndexChanged += rgAreaDateTimeType_SelectedIndexChanged;
            // These handlers are attached after initGuiByParam so that loading a parameter does
            // not trigger visibility changes or base-price refreshes.
            rgBasePriceType.SelectedIndexChanged += rgBasePriceType_SelectedIndexChanged;
            comboBoxEdit1.SelectedIndexChanged += ComboBoxEdit1_SelectedIndexChanged;
            rgMaxRoundType.SelectedIndexChanged += rgMaxRoundType_SelectedIndexChanged;
            // Called once explicitly so that the spin ranges and suffix labels match the price
            // mode already set, whether that is the designer default or the loaded parameter.
            updatePriceTypeTip();

            //investor
            multiInvestor.BackColor = AppConstantString.AppBackColor;
            multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            // Changing the investor rebuilds the shareholder list. No handler is attached to the
            // shareholder combo itself.
            multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;
            //股东
            multiShareholder.BackColor = AppConstantString.AppBackColor;
            multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            //节点

            cbeNode.BackColor = AppConstantString.AppBackColor;
            cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            // This is attached before InitNodes, so InitNodes' own SelectedIndex writes already
            // fire it. It only acts once a security is selected.
            cbeNode.SelectedIndexChanged += CbeNode_SelectedIndexChanged;

            // Runs after InitInvestors. Node selection affects only the default-shareholder lookup
            // in UpdateShareholder, which needs a security first.
            InitNodes();

            SetControlShowType();
        }

        /// <summary>
        /// Switching between percent and tick mode rebuilds the ranges and labels.
        /// </summary>
        private void ComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            updatePriceTypeTip();
        }

        /// <summary>
        /// Every SpinEdit shares this handler, but only the two range editors change the suffix
        /// labels. In tick mode those labels show the resulting price offset.
        /// </summary>
        private void GtSglNormalSettingVw_ValueChanged(object sender, EventArgs e)
        {
            var uibtn = sender as SpinEdit;
            if (uibtn == spinEdit3 || uibtn == spinEdit4)
            {
                updatePriceTypeTip();
            }
        }

        /// <summary>
        /// Index 0 is percent mode: fractional values in steps of 0.01, with the fall value capped
        /// at -0.01 and the rise value at least 0.01. Otherwise tick mode uses whole steps, with
        /// the fall capped at -1 and the rise at least 1. Only the one bound per editor is changed,
        /// and the other bound keeps its designer value.
        /// </summary>
        void updatePriceTypeTip()
        {
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                spinEdit3.Properties.IsFloatValue = true;
                spinEdit3.Properties.Increment = 0.01M;
                spinEdit3.Properties.MaxValue = -0.01m;

                spinEdit4.Properties.IsFloatValue = true;
                spinEdit4.Properties.Increment = 0.01M;
                spinEdit4.Properties.MinValue = 0.01M;

                labelControl7.Text = "%，买入";
                labelControl8.Text = "%，卖出";
            }
            else
            {
                spinEdit3.Properties.IsFloatValue = false;
                spinEdit3.Properties.Increment = 1M;
                spinEdit3.Properties.MaxValue = -1M;

                spinEdit4.Properties.IsFloatValue = false;
                spinEdit4.Properties.Increment = 1M;
                spinEdit4.Properties.MinValue = 1;

                updatePriceTypeTipDetial();
            }
        }

        /// <summary>
        /// Shows the price offset as count × tick. For example, -5 ticks with a 0.01 tick shows
        /// about -0.05. The (int) cast truncates a fraction left over from percent mode, so -1.25
        /// counts as -1 tick.
        /// </summary>
        void updatePriceTypeTipDetial()
        {
            // 0 means no security tick is known yet, so 0.01 is used for the display only.
            if (Slt_StockPriceTick == 0)
            {
                var t1 = (int)spinEdit3.Value * 0.01;
                var t2 = (int)spinEdit4.Value * 0.01;

                labelControl7.Text = string.Format("Tick({0})，买入", t1);
                labelControl8.Text = string.Format("Tick({0})，卖出", t2);
            }
            else
            {
                var t1 = (int)spinEdit3.Value * Slt_StockPriceTick;
                var t2 = (int)spinEdit4.Value * Slt_StockPriceTick;

                labelControl7.Text = string.Format("Tick({0})，买入", t1);
                labelControl8.Text = string.Format("Tick({0})，卖出", t2);
            }
        }

        /// <summary>
        /// One click handler routes all three buttons by comparing the sender.
        /// </summary>
        private void GtSettingForSpSecurityVw_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var uibtn = sender as SimpleButton;
            if (uibtn == btn1)
            {
                // Only creation checks for a node. In multi-node mode, CurrentNodeID is blank
                // until a node is chosen or set from the security's exchange.
                if(string.IsNullOrWhiteSpace(CurrentNodeID))
                {
                    MessageBox.Show("请选择节点");
                    return;
                }
                doCreateNewGt();
            }
            else if (uibtn == btn2)
            {
                doSubmitModify();
            }
            else if (uibtn == btn3)
            {
                // Cancel carries no data. Subscribers tell it apart by submit being false.
                var ax = new GtNormalSettingSubmitEventArgs() { submit = false };
                OnSettingSubmited?.Invoke(this, ax);
            }
        }

        /// <summary>
        /// Runs when the security lookup closes.
        /// </summary>
        private void Vw_securityList_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (e.SelectedDataRow == null)
            {
                // Clearing the tick makes the labels fall back to 0.01. The other fields keep the
                // values from the previous security.
                Slt_StockPriceTick = 0;

                MessageBox.Show("选定数据为空");
            }
            else
            {
                // The steps run in this order: shareholders for the exchange, then spin defaults
                // and _price_tick, then the label tick, then the labels, and the node last. A node
                // change fires CbeNode_SelectedIndexChanged, which reruns UpdateShareholder so the
                // default-shareholder key uses the new node.
                var inst = e.SelectedDataRow as AppCreditSecurityData;
                UpdateShareholder(inst.ExchangeID);
                updateUnit(inst);
                Slt_StockPriceTick = inst.PriceTick;
                updatePriceTypeTip();

                //根据交易所，设置节点
                SetNodeValueBySecurity();
            }
        }

        /// <summary>
        /// Seeds the editors from the picked security. The base price step becomes the tick, and
        /// the base price becomes the cached last price, or the previous close if no market data is
        /// cached. The price band defaults to the upper and lower limit prices.
        /// </summary>
        void updateUnit(AppCreditSecurityData inst)
        {
            double tt = inst.PriceTick;
            double pc = inst.PreClosePrice;
            double up = inst.UpperLimitPriceEx;
            double dn = inst.LowerLimitPriceEx;
            int ubv = inst.BuyTradingUnit;
            int ubvMin = inst.MinLimitOrderBuyVolume;

            speBasePrice.Properties.Increment = (decimal)tt;

            var ctx = PresenterHelper.FindCacheMarket(inst.SecurityID, inst.ExchangeIDStr, true);
            if (ctx != null)
            {
                speBasePrice.Value = (decimal)ctx.LastPrice;
            }
            else
            {
                speBasePrice.Value = (decimal)pc;
            }

            spe_OrderVolume.Properties.Increment = (decimal)ubv;
            // The chained assignment sets both the minimum and the value to the larger of the buy
            // unit and the minimum buy volume. For example, a unit of 100 and a minimum of 200
            // give 200. A volume the user typed earlier is reset each time a security is picked.
            spe_OrderVolume.Properties.MinValue = spe_OrderVolume.Value = Math.Max(ubv, ubvMin);

            spinEdit1.Properties.Increment = (decimal)tt;
            spinEdit1.Value = (decimal)up;

            spinEdit2.Properties.Increment = (decimal)tt;
            spinEdit2.Value = (decimal)dn;

            // The decimal copy of the tick is what genGtRecordByGui multiplies tick counts by.
            _price_tick = (decimal)tt;
        }

        /// <summary>
        /// Copies the stored parameter into the editors and does nothing when there is none. It
        /// runs before the radio and combo handlers exist but after the SpinEdit handler is
        /// attached.
        /// </summary>
        private void initGuiByParam()
        {
            if (_to_modify == null)
            {
                return;
            }

            // The index matches the radio index: option 0 hides the extra row and option 1 shows
            // it.
            DevExpress.XtraLayout.Utils.LayoutVisibility[] vis =
                new DevExpress.XtraLayout.Utils.LayoutVisibility[] {
                     DevExpress.XtraLayout.Utils.LayoutVisibility.Never,
                     DevExpress.XtraLayout.Utils.LayoutVisibility.Always};
            //股票代码不需要修改

            speBasePrice.Properties.Increment = (decimal)_to_modify.PriceTick;
            //启动价格
            if (_to_modify.dBasePrice == 0)
            {
                rgBasePriceType.SelectedIndex = 0;
                lciBasePrice.Visibility = vis[0];
            }
            else
            {
                rgBasePriceType.SelectedIndex = 1;
                lciBasePrice.Visibility = vis[1];

                // The last trade price is preferred when it is non-zero. The stored base price is
                // used only if no trade price is stored.
                speBasePrice.Value = (decimal)(_to_modify.dLastTradePrice != 0 ? _to_modify.dLastTradePrice : _to_modify.dBasePrice);
            }

            //单笔委托量
            spe_OrderVolume.Value = _to_modify.iVolume;

            // When both dates are empty, today's trading date is used for both, which then selects
            // the same-day option. This writes into _to_modify itself.
            if (string.IsNullOrEmpty(_to_modify.szStartDate) && string.IsNullOrEmpty(_to_modify.szEndDate))
            {
                _to_modify.szStartDate = Global.TradingDate;
                _to_modify.szEndDate = Global.TradingDate;
            }

            // Same-day applies only when start equals today's trading date and equals end. Any
            // other pair shows the date pickers.
            if (Global.TradingDate == _to_modify.szStartDate && _to_modify.szStartDate == _to_modify.szEndDate)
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

            // The parse result is ignored. A string not in yyyyMMdd form leaves d1 or d2 as
            // default(DateTime).
            DateTime.TryParseExact(_to_modify.szStartDate, "yyyyMMdd",
                System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None,
                out DateTime d1);

            DateTime.TryParseExact(_to_modify.szEndDate, "yyyyMMdd",
                System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None,
                out DateTime d2);

            // The pickers were limited to today above, and assigning a Value below MinDate throws.
            // So a saved start or end date in the past first lowers that picker's MinDate.
            if (dtOrderStartDate.MinDate > d1)
            {
                dtOrderStartDate.MinDate = d1;
            }
            dtOrderStartDate.Value = d1;
            if (dtOrderEndDate.MinDate > d2)
            {
                dtOrderEndDate.MinDate = d2;
            }
            dtOrderEndDate.Value = d2;

            // Net buy and net sell limits are copied straight into their editors.
            spe_MaxVolume.Value = _to_modify.iMaxNetBuyVolume;
            spe_MinVolume.Value = _to_modify.iMaxNetSellVolume;

            // An iMaxRound of 0 means unlimited, so the round count row is hidden.
            rgMaxRoundType.SelectedIndex = (_to_modify.iMaxRound == 0) ? 0 : 1;
            lciMaxRound.Visibility = (_to_modify.iMaxRound == 0) ? vis[0] : vis[1];
            // The count is written only when positive, because the editor's minimum is 1.
            if (_to_modify.iMaxRound > 0)
            {
                spe_MaxRound.Value = _to_modify.iMaxRound;
            }

            //区间价格
            spinEdit1.Properties.Increment = (decimal)_to_modify.PriceTick;
            spinEdit2.Properties.Increment = (decimal)_to_modify.PriceTick;
            spinEdit1.Value = (decimal)_to_modify.dPriceMax;
            spinEdit2.Value = (decimal)_to_modify.dPriceMin;

            // Both tick fields take the stored tick, so later tick conversions and labels match
            // the parameter rather than the 0.01 default.
            _price_tick = (decimal)_to_modify.PriceTick;
            Slt_StockPriceTick = _to_modify.PriceTick;

            //买卖价格
            if (_to_modify.cPriceType == 'a')
            {
                // The mode index is set before the range values. Each value write fires the
                // SpinEdit handler, which reads this index to choose the label format.
                comboBoxEdit1.SelectedIndex = 0;
                // Percent mode stores a fraction, so it is scaled back to percent. The decimal
                // cast keeps any fraction of a percent: -0.0125 shows as -1.25.
                spinEdit3.Value = (decimal)(_to_modify.dLowerRange * 100);
                // A stored 'a' parameter ends here. Any other price type goes to the tick branch.
                spinEdit4.Value = (decimal)(_to_modify.dUpperRange * 100);
            }
            else
            {
                // Tick mode stores a price offset, so it is divided by the tick and rounded to a
                // count. For example, -0.03 / 0.01 gives -3, and Math.Round absorbs results like
                // -2.9999. A tick of 0 falls back to 0.01 so the division has a divisor.
                comboBoxEdit1.SelectedIndex = 1;
                double tick = _to_modify.PriceTick;
                if (tick == 0)
                {
                    tick = 0.01;
                }
                spinEdit3.Value = (int)Math.Round(_to_modify.dLowerRange / tick);
                spinEdit4.Value = (int)Math.Round(_to_modify.dUpperRange / tick);
            }

            //错误处理
            // 资金不足时融资买入 ”, “持仓不足时专项融券卖出 ”, “持仓不足时普通融券卖出

            bool cErr1 = false, cErr2 = false, cErr3 = false;
            // Each credit-type letter stands for one on/off pattern of the three checkboxes, the
            // reverse of getCreditType: 'a' none, 'b' first, 'c' second, 'd' third, 'e' first and
            // second, 'f' first and third, 'g' second and third, 'h' all. A letter not in the
            // switch leaves all three unchecked.
            var crdTyp = _to_modify.cCreditType;
            switch (crdTyp)
            {
                case ('a'):
                    {
                        cErr1 = false;
                        cErr2 = false;
                        cErr3 = false;
                        break;
                    }
                case ('b'):
                    {
                        cErr1 = true;
                        cErr2 = false;
                        cErr3 = false;
                        break;
                    }
                case ('c'):
                    {
                        cErr1 = false;
                        cErr2 = true;
                        cErr3 = false;
                        break;
                    }
                case ('d'):
                    {
                        cErr1 = false;
                        cErr2 = false;
                        cErr3 = true;
                        break;
                    }
                case ('e'):
                    {
                        cErr1 = true;
                        cErr2 = true;
                        cErr3 = false;
                        break;
                    }
                case ('f'):
                    {
                        cErr1 = true;
                        cErr2 = false;
                        cErr3 = true;
                        break;
                    }
                case ('g'):
                    {
                        cErr1 = false;
                        cErr2 = true;
                        cErr3 = true;
                        break;
                    }
                case ('h'):
                    {
                        cErr1 = true;
                        cErr2 = true;
                        cErr3 = true;
                        break;
                    }
            }

            ct_ce_errHndCase1.Checked = cErr1;
            ct_ce_errHndCase2.Checked = cErr2;
            ct_ce_errHndCase3.Checked = cErr3;

            // A suspended grid keeps its error-handling choices but cannot change them.
            // getCreditType still reads them on submit.
            if (_to_modify.status == BelsaRioStatus.gtsSuspended)
            {
                ct_ce_errHndCase1.Enabled = false;
                ct_ce_errHndCase2.Enabled = false;
                ct_ce_errHndCase3.Enabled = false;
            }
        }

        /// <summary>
        /// An index of -1 means nothing is selected and is ignored, since it would index outside
        /// vis. Either option reloads the base price from the selected security's cached last
        /// price, or its previous close.
        /// </summary>
        private void rgBasePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgBasePriceType.SelectedIndex == -1)
            {
                return;
            }

            DevExpress.XtraLayout.Utils.LayoutVisibility[] vis =
                new DevExpress.XtraLayout.Utils.LayoutVisibility[] {
                     DevExpress.XtraLayout.Utils.LayoutVisibility.Never,
                     DevExpress.XtraLayout.Utils.LayoutVisibility.Always};
            lciBasePrice.Visibility = vis[rgBasePriceType.SelectedIndex];

            if (vw_securityList.SelectedData != null)
            {
                var inf = vw_securityList.SelectedData as AppCreditSecurityData;
                var ctx = PresenterHelper.FindCacheMarket(inf.SecurityID, inf.ExchangeIDStr, true);
                if (ctx != null)
                {
                    speBasePrice.Value = (decimal)ctx.LastPrice;
                }
                else
                {
                    speBasePrice.Value = (decimal)inf.PreClosePrice;
                }
            }
        }

        /// <summary>
        /// Same-day hides both date rows and multi-day shows them. An index of -1 is ignored.
        /// </summary>
        private void rgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgAreaDateTimeType.SelectedIndex == -1)
            {
                return;
            }

            DevExpress.XtraLayout.Utils.LayoutVisibility[] vis =
                new DevExpress.XtraLayout.Utils.LayoutVisibility[] {
                     DevExpress.XtraLayout.Utils.LayoutVisibility.Never,
                     DevExpress.XtraLayout.Utils.LayoutVisibility.Always};
            lciStartDate.Visibility = lciendDate.Visibility = vis[rgAreaDateTimeType.SelectedIndex];
        }

        /// <summary>
        /// Unlimited hides the round count and custom shows it. An index of -1 is ignored.
        /// </summary>
        private void rgMaxRoundType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgMaxRoundType.SelectedIndex == -1)
            {
                return;
            }

            DevExpress.XtraLayout.Utils.LayoutVisibility[] vis =
                new DevExpress.XtraLayout.Utils.LayoutVisibility[] {
                     DevExpress.XtraLayout.Utils.LayoutVisibility.Never,
                     DevExpress.XtraLayout.Utils.LayoutVisibility.Always};
            lciMaxRound.Visibility = vis[rgMaxRoundType.SelectedIndex];
        }

        /// <summary>
        /// Validation messages are shown and stop the submit. A multi-day grid also needs OK on a
        /// warning dialog, and Cancel there returns without raising the event.
        /// </summary>
        void doCreateNewGt()
        {
            string msg;
            var lstRcd = genGtRecordByGui(out msg);
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg);
            }
            else
            {
                if (rgAreaDateTimeType.SelectedIndex == 1)
                {
                    if (DialogResult.Cancel == MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续修改么？", "跨日网格修改提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        return;
                }
                GtNormalSettingSubmitEventArgs newGtEvt = new GtNormalSettingSubmitEventArgs()
                {
                    data = lstRcd
                };

                OnSettingSubmited?.Invoke(this, newGtEvt);
            }
        }

        /// <summary>
        /// Returns one record when every check passes. Otherwise it returns an empty list with
        /// otMsg set at the first failure. The checks run in this order: security, base price,
        /// buy/sell range, dates, price band, volumes, round limit. Callers test the message, not
        /// the list.
        /// </summary>
        List<BelsaRioRecordData> genGtRecordByGui(out string otMsg)
        {
            List<BelsaRioRecordData> lst = new List<BelsaRioRecordData>();

            BelsaRioRecordData paramData = new BelsaRioRecordData();
            paramData.BelsaRioType = default(BelsaRioType);

            otMsg = "";

            //股票代码
            if (vw_securityList.SelectedData == null)
            {
                otMsg = "请选择股票";
                return lst;
            }
            else
            {
                var ud = vw_securityList.SelectedData as AppCreditSecurityData;
                paramData.szSecurityID = ud.SecurityID;
                // The exchange ID is stored as a char.
                paramData.cExchangeID = (char)ud.ExchangeID;
            }

            //启动价格
            if (rgBasePriceType.SelectedIndex == 0)
            {
                paramData.dBasePrice = 0;
            }
            else
            {
                paramData.dBasePrice = (double)speBasePrice.Value;
                if (paramData.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return lst;
                }
            }

            double lb, ub;
            string stype;
            // Percent mode divides by 100, so -1.5 becomes -0.015. Tick mode multiplies the
            // truncated count by _price_tick, so -3 becomes -0.03.
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                paramData.cPriceType = 'a';

                stype = "涨跌幅";
                lb = (double)(spinEdit3.Value / 100M);
                ub = (double)(spinEdit4.Value / 100M);

            }
            else
            {
                paramData.cPriceType = 'b';

                stype = "Ticks";

                lb = (int)(spinEdit3.Value) * (double)_price_tick;
                ub = (int)(spinEdit4.Value) * (double)_price_tick;
            }

            // The fall value must be below the rise value. After that, the fall must be negative
            // and the rise positive.
            if (lb >= ub)
            {
                otMsg = "跌买的" + stype + "应小于涨卖的" + stype;
                return lst;
            }

            paramData.dUpperRange = ub;
            paramData.dLowerRange = lb;

            if (lb >= 0)
            {
                otMsg = "跌买的" + stype + "应为负数(<0)";
                return lst;
            }
            if (ub <= 0)
            {
                otMsg = "涨卖的" + stype + "应为正数(>0)";
                return lst;
            }

            // Start defaults to today from the local clock. For same-day the end is set to the
            // same string.
            DateTime dt = DateTime.Now;
            paramData.szStartDate = dt.ToString("yyyyMMdd");

            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                // An end equal to the start is accepted. Only an earlier end is rejected.
                if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return lst;
                }
                else
                {
                    paramData.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                    paramData.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
                }
            }
            else
                paramData.szEndDate = paramData.szStartDate;


            //区间价格
            double uplmt = (double)spinEdit1.Value;

            paramData.dPriceMax = uplmt;
            double dnlmt = (double)spinEdit2.Value;

            paramData.dPriceMin = dnlmt;

            // spinEdit1 is the band's maximum price and spinEdit2 its minimum. Both must be
            // positive with min < max.
            if (uplmt <= 0)
            {
                otMsg = "请输入区间最大价格";
                return lst;
            }

            if (dnlmt <= 0)
            {
                otMsg = "请输入区间最小价格";
                return lst;
            }

            if (paramData.dPriceMin >= paramData.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return lst;
            }

            // 单笔委托数量
            int volOdr = (int)spe_OrderVolume.Value;

            if (volOdr <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return lst;
            }

            paramData.iVolume = volOdr;

            int volMax = (int)spe_MaxVolume.Value;

            if (volMax <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return lst;
            }

            paramData.iMaxNetBuyVolume = volMax;

            int volMin = (int)spe_MinVolume.Value;

            if (volMin <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return lst;
            }

            paramData.iMaxNetSellVolume = volMin;


            // Index 0 stores 0 as the unlimited round count.
            if (rgMaxRoundType.SelectedIndex == 0)  //不限制
            {
                paramData.iMaxRound = 0;
            }
            else
            {
                var v = (int)spe_MaxRound.Value;
                if (v <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return lst;
                }
                paramData.iMaxRound = v;
            }

            // The first trigger item gives 'a', and any other selection gives 'b'.
            paramData.cTriggerType = cbTradeType.SelectedIndex == 0 ? 'a' : 'b';
            paramData.cCreditType = getCreditType();

            // Every record created here gets the fixed VIP type 'M'.
            paramData.cVIPType = 'M';

            paramData.szInvestorID = InvestorID;
            paramData.szShareholderID = ShareholderID;
            // Node and investor are joined with a pipe: node "3" and investor "1001" give
            // "3|1001".
            paramData.szNode = CurrentNodeID + "|" + InvestorID;

            lst.Add(paramData);

            return lst;
        }

        /// <summary>
        /// Unlike creation, there is no multi-day confirmation and no node check before the event
        /// is raised.
        /// </summary>
        private void doSubmitModify()
        {
            string msg;
            var res = genGtParamByGui(out msg);
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg);
            }
            else
            {
                GtNormalSettingSubmitEventArgs newGtEvt = new GtNormalSettingSubmitEventArgs()
                {
                    data = res
                };

                OnSettingSubmited?.Invoke(this, newGtEvt);
            }
        }

        /// <summary>
        /// Runs the same checks as genGtRecordByGui apart from the security. On failure it still
        /// returns the partly filled parameter with otMsg set. Investor, shareholder and node are
        /// not set here, and the trigger type and ID come unchanged from _to_modify.
        /// </summary>
        BelsaRioParmData genGtParamByGui(out string otMsg)
        {
            BelsaRioParmData paramData = new BelsaRioParmData();
            paramData.BelsaRioType = default(BelsaRioType);

            otMsg = "";

            //启动价格
            if (rgBasePriceType.SelectedIndex == 0)
            {
                paramData.dBasePrice = 0;
            }
            else
            {
                paramData.dBasePrice = (double)speBasePrice.Value;
                if (paramData.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return paramData;
                }
            }

            //区间价格                
            double lb, ub;
            string stype;
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                paramData.cPriceType = 'a';

                stype = "涨跌幅";
                lb = (double)(spinEdit3.Value / 100M);
                ub = (double)(spinEdit4.Value / 100M);
            }
            else
            {
                paramData.cPriceType = 'b';

                stype = "Ticks";

                lb = (int)(spinEdit3.Value) * (double)_price_tick;
                ub = (int)(spinEdit4.Value) * (double)_price_tick;
            }

            if (lb >= ub)
            {
                otMsg = "跌买的" + stype + "应小于涨卖的" + stype;
                return paramData;
            }

            paramData.dUpperRange = ub;
            paramData.dLowerRange = lb;

            if (lb >= 0)
            {
                otMsg = "跌买的" + stype + "应为负数(<0)";
                return paramData;
            }
            if (ub <= 0)
            {
                otMsg = "涨卖的" + stype + "应为正数(>0)";
                return paramData;
            }

            DateTime dt = DateTime.Now;
            paramData.szStartDate = dt.ToString("yyyyMMdd");
            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return paramData;
                }
                else
                {
                    paramData.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                    paramData.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
                }
            }
            else
                paramData.szEndDate = paramData.szStartDate;

            // Here the maximum price is checked before it is stored. The outcome is the same as in
            // creation.
            double uplmt = (double)spinEdit1.Value;
            if (uplmt <= 0)
            {
                otMsg = "请输入区间最大价格";
                return paramData;
            }

            paramData.dPriceMax = uplmt;
            double dnlmt = (double)spinEdit2.Value;

            paramData.dPriceMin = dnlmt;
            if (dnlmt <= 0)
            {
                otMsg = "请输入区间最小价格";
                return paramData;
            }

            if (paramData.dPriceMin >= paramData.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return paramData;
            }


            // 单笔委托数量
            int volOdr = (int)spe_OrderVolume.Value;

            if (volOdr <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return paramData;
            }

            paramData.iVolume = volOdr;
            int volMax = (int)spe_MaxVolume.Value;

            if (volMax <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return paramData;
            }

            paramData.iMaxNetBuyVolume = volMax;

            int volMin = (int)spe_MinVolume.Value;
            if (volMin <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return paramData;
            }

            paramData.iMaxNetSellVolume = volMin;


            if (rgMaxRoundType.SelectedIndex == 0)  //不限制
            {
                paramData.iMaxRound = 0;
            }
            else
            {
                var v = (int)spe_MaxRound.Value;
                if (v <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return paramData;
                }
                paramData.iMaxRound = v;
            }

            // The trigger type cannot be edited in modify mode, so it is carried over from the
            // stored parameter.
            paramData.cTriggerType = _to_modify.cTriggerType;

            // The grid-trade ID links this edit to the existing record.
            paramData.szGridTradeID = _to_modify.szGridTradeID;

            paramData.cCreditType = getCreditType();

            return paramData;
        }

        /// <summary>
        /// Builds a three-character key from the boxes in order. For example, only boxes 1 and 3
        /// checked gives "101" → 'f'. All eight combinations are in the table, and a missing key
        /// falls back to 'a'.
        /// </summary>
        private char getCreditType()
        {
            string ss1 = (ct_ce_errHndCase1.Checked) ? "1" : "0";
            string ss2 = (ct_ce_errHndCase2.Checked) ? "1" : "0";
            string ss3 = (ct_ce_errHndCase3.Checked) ? "1" : "0";

            var dicRsp = new Dictionary<string, char>()
        {
            {"100", 'b'},
            {"110", 'e'},
            {"101", 'f'},
            {"111", 'h'},
            {"000", 'a'},
            {"010", 'c'},
            {"001", 'd'},
            {"011", 'g'},
        };

            char crdT;

            if (!dicRsp.TryGetValue(ss1 + ss2 + ss3, out crdT))
            {
                crdT = 'a';
            }

            return crdT;
        }

        #region 委托参数的初始化
        /// <summary>
        /// 更新投资者信息
        /// </summary>
        private void InitInvestors()
        {
            // A null investor list leaves the combo unchanged. Otherwise the current credit
            // investor is selected by text, and the row is shown only when there is more than one
            // investor. The handler is not yet attached during Init, so this does not fire
            // MultiInvestor_SelectedIndexChanged.
            List<string> investors = LoginAccountManager.Default.GetInvestors(Jallazo.Common.AppAssetType.CreditAsset, true);
            if (investors != null)
            {
                multiInvestor.Properties.BeginUpdate();
                multiInvestor.Properties.Items.Clear();
                multiInvestor.Properties.Items.AddRange(investors);
                multiInvestor.Properties.EndUpdate();
                multiInvestor.Text = LoginAccountManager.Default.CurrentCreditInverstorId;

                if (investors.Count > 1)
                    lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                    lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                InitShareHolderByInvertId(InvestorID);
            }
        }

        /// <summary>
        /// Replaces the list with every shareholder of the investor and selects the first one. The
        /// row's visibility is not changed here.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            var stockShareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditAsset, inverId);
            multiShareholder.Properties.BeginUpdate();
            multiShareholder.Properties.Items.Clear();
            multiShareholder.Properties.Items.AddRange(stockShareholders);
            multiShareholder.Properties.EndUpdate();
            multiShareholder.SelectedIndex = 0;
        }
        /// <summary>
        /// 更新股东信息
        /// </summary>
        /// <param name="exchangeId"></param>
        public void UpdateShareholder(char exchangeId)
        {
            if (exchangeId != ' ')
            {
                List<string> stockShareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.CreditAsset, InvestorID, exchangeId);
                multiShareholder.Properties.BeginUpdate();
                multiShareholder.Properties.Items.Clear();
                multiShareholder.Properties.Items.AddRange(stockShareholders);
                multiShareholder.Properties.EndUpdate();
                multiShareholder.SelectedIndex = 0;

                //根据私有化传入
                string backward = Global.LoginedCreditUserIdAll;

                // The saved-default key needs both the logged-in user IDs and the node. In
                // multi-node mode with no node chosen, front is empty and the first shareholder
                // stays selected.
                string front = CurrentNodeID;

                if (!string.IsNullOrEmpty(backward) && !string.IsNullOrEmpty(front))
                {
                    // The key joins asset type, user IDs, investor, node and exchange with
                    // underscores, so a change to any of them can select a different saved
                    // shareholder.
                    var key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.CreditAsset, backward, InvestorID, front, exchangeId);
                    string shareHolderId = string.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                    {
                        shareHolderId = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                    }

                    if (!string.IsNullOrEmpty(shareHolderId) && stockShareholders.Contains(shareHolderId))
                    {
                        multiShareholder.EditValue = shareHolderId;
                    }
                    else
                    {
                        multiShareholder.SelectedIndex = 0;
                    }

                }

                // The shareholder row is shown only when there is a real choice.
                if (stockShareholders.Count > 1)
                    lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                    lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                InitShareHolderByInvertId(InvestorID);
            }
        }
        #endregion

        /// <summary>
        /// With a credit security selected, the list follows the investor and that security's
        /// exchange. Otherwise it lists all of the investor's shareholders.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (vw_securityList.SelectedData != null)
            {
                var data = vw_securityList.SelectedData as AppCreditSecurityData;
                if (data != null)
                {
                    UpdateShareholder(data.ExchangeID);
                }
                else
                {
                    InitShareHolderByInvertId(InvestorID);
                }
            }
            else
            {
                InitShareHolderByInvertId(InvestorID);
            }
        }

        #region 节点相关函数(私有化)

        /// <summary>
        /// 初始化节点选项
        /// </summary>
        private void InitNodes()
        {
            // In multi-node mode every node is listed with a suffix and none is selected. The
            // security's exchange or the user must choose one, and creation is blocked until then.
            // In single-node mode the one current node is listed and selected.
            if (Global.IsCRTMultiNode)
            {
                var nodes = MtpNodeManger.Dft.CrtNodes.Select(node => node.nodeId).ToList();
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                foreach (var node in nodes)
                {
                    cbeNode.Properties.Items.Add(node + "号节点");
                }

                cbeNode.Properties.EndUpdate();
                cbeNode.SelectedIndex = -1;//需要根据交易所设置节点
            }
            else
            {
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点");
                cbeNode.Properties.EndUpdate();
                cbeNode.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 该窗口内的节点控件的显示规则
        /// </summary>
        private void SetControlShowType()
        {
            if (Global.IsCRTMultiNode)
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// 根据交易所，设置默认节点
        /// </summary>
        public void SetNodeValueBySecurity()
        {
           if(Global.IsCRTMultiNode)
            {
               var data = vw_securityList.SelectedData as AppCreditSecurityData;
               if(data == null)
                {
                    return;
                }
                if(Global.CRTExchangeNodeDict.ContainsKey(data.ExchangeID))
                {
                    var szNodeId = Global.CRTExchangeNodeDict[data.ExchangeID];
                    var index = cbeNode.Properties.Items.IndexOf(szNodeId + "号节点");
                    if (index != -1)
                    {
                        cbeNode.SelectedIndex = index;
                        return;
                    }
                }
                cbeNode.SelectedIndex = -1;
            }
            else
            {
                cbeNode.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 节点改变
        /// 更新对应的股东代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (vw_securityList.SelectedData != null)
            {
                var data = vw_securityList.SelectedData as AppCreditSecurityData;
                if (data != null)
                {
                    UpdateShareholder(data.ExchangeID);
                }
            }
        }
        #endregion


    }

}
