/*
 * Sets up a timed repo lending order. The user picks a bond from a list the presenter loads
 * asynchronously, then an investor and shareholder, the dates, the trigger time and the amount,
 * and for rate priority also a rate and an end time, and submits. Load starts the bond load, sets
 * the dates, applies the priority layout, starts a polling thread and fills the investors. The
 * bond picked in the lookup is kept in MonitorBond, which drives the amount step, the shareholder
 * list, the quote and rate updates of the poller and the submitted order. The poller posts UI
 * writes every second and stops once Disposed sets a flag.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// Panel for scheduling timed repo lending. It holds bond, client and shareholder selection,
    /// date and time triggers, and the amount, plus a one-second refresh of quotes and available
    /// funds.
    /// </summary>
    public class AutoDebtCtrlV2 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Supplies bond loading, security and asset lookups and order handling. It is set once in
        /// the constructor.
        /// </summary>
        private StockConditionalTradePresenter presenter;
        /// <summary>
        /// Created on the first Load and never joined. The loop ends on its own once
        /// isDisposedThread is true.
        /// </summary>
        private Thread uptMarketThd;
        /// <summary>
        /// Set by the Disposed handler and read by updateMarket at the start of every pass. Nothing
        /// resets it to false.
        /// </summary>
        private bool isDisposedThread;
        /// <summary>
        /// Null until DoOnSecurityChanged finds a bound row. The poller reads this reference once
        /// per pass and locks on that instance, and submission builds the order from it.
        /// </summary>
        public AppRepurchaseBondData MonitorBond { get; private set; }
        /// <summary>
        /// Both IDs are the combo boxes' text and may be empty. Every caller reads them at call
        /// time.
        /// </summary>
        public string InvestorID { get { return this.multiInvestor.Text; } }
        public string ShareholderID { get { return this.multiShareholder.Text; } }
        /// <summary>
        /// Selects time or rate priority. It decides the layout in DoPriorityChanged, the extra
        /// checks in BtnCreateOrder_Click and the szInfo value in MakeupCondOrderField.
        /// </summary>
        private AutoDebtPriority autoDebtPriority;

        /// <summary>
        /// InitializeComponent must run before InitGui, because InitGui styles the editors and
        /// subscribes to their events. Data loading waits for Load.
        /// </summary>
        public AutoDebtCtrlV2(StockConditionalTradePresenter presenter)
        {
            this.presenter = presenter;
            this.InitializeComponent();
            this.InitGui();

            // The data work happens in Load, once the control has a window handle, which the
            // BeginInvoke calls in this class need.
            Load += AutoDebtCtrl_Load;
            this.Disposed += AutoDebtCtrl_Disposed;
        }

        /// <summary>
        /// The bond list is delivered through BeginInvoke, so its delegate runs only after this
        /// handler returns. InitInvestors has therefore filled the investor and the unfiltered
        /// shareholders before the first bond narrows them by exchange.
        /// </summary>
        private void AutoDebtCtrl_Load(object sender, EventArgs e)
        {
            // The bond list arrives later through UpdateRepurchaseBondData, so MonitorBond is
            // still null when Load finishes.
            this.presenter.AsyncLoadRepurchaseBondData();
            // Moving both dates from null to today raises the DateTimeChanged handlers wired in
            // InitGui. With both dates set to today they have nothing to correct.
            InitDateEdit();

            // Applies the rows for the current priority before the user sees the panel.
            DoPriorityChanged();

            // Guards against starting a second polling thread if Load is raised again.
            if (uptMarketThd == null)
            {
                uptMarketThd = new Thread(updateMarket);
                uptMarketThd.IsBackground = true;
                uptMarketThd.Start();
            }

            InitInvestors();
        }

        private void AutoDebtCtrl_Disposed(object sender, EventArgs e)
        {
            // Read by the polling loop at the top of each pass, so the loop stops within about one
            // sleep period.
            isDisposedThread = true;
        }

        /// <summary>
        /// 更新行情
        /// </summary>
        private void updateMarket()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }

                // Reads the property once, so a reselection on the UI thread cannot change the
                // bond between the null check and its use.
                var bond = MonitorBond;
                if (bond != null)
                {
                    // Serialises this pass's reads of the bond with any other code that locks the
                    // same instance.
                    lock (bond)
                    {
                        // Cached quote for the bond's ID and exchange. When it is null, the rate,
                        // product type and prices are all skipped for this pass.
                        var market = PresenterHelper.FindCacheMarket(bond.BondId, bond.ExchangeId, true);
                        if (market != null)
                        {
                            // The rate box is seeded from the last price only when the selected
                            // bond's key differs from the key of the data the market book holds.
                            // Ticks for the same bond then leave a rate the user typed alone.
                            var old = this.marketBook.MarketData?.PrmKey;
                            if (bond.PrmKey != old)
                            {
                                //防止修改时又把收益率变为空
                                SafeBeginInvoke(new Action(() =>
                                {
                                    // The lambda captures this pass's market object, so it writes
                                    // the price read here even if the UI thread runs the lambda
                                    // later.
                                    this.seInterestRate.Value = (decimal)market.LastPrice;
                                }));
                            }

                            // Without a security record, neither the product type nor the prices
                            // reach the market book on this pass, though the rate may already have
                            // been posted.
                            var inst = this.presenter.FindSecurity(bond.BondId, bond.ExchangeId);
                            if (inst != null)
                            {
                                this.marketBook.UpdateSecurityProductType(inst.ProductId);
                                this.marketBook.UpdatePriceAndVolume(market);
                            }
                        }
                    }
                }

                // Funds are fetched on every pass, even with no bond selected. A null result shows
                // "0" rather than keeping the previous figure.
                var asset = PresenterHelper.GetAssetData(false);
                SafeBeginInvoke(new Action(() =>
                {
                    if (asset != null)
                    {
                        // N2 gives group separators and two decimals. For example, 1234567.891
                        // shows as 1,234,567.89, with separators taken from the current culture.
                        lcAsset.Text = asset.AssetAvailable.ToString("N2");
                    }
                    else
                    {
                        lcAsset.Text = "0";
                    }
                }));

                // This one-second sleep sets the refresh rate and bounds how long the loop runs
                // after disposal.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Posts work from the poller to the UI thread. An InvalidOperationException is swallowed
        /// only while the control is disposed or disposing, which happens when a post races with
        /// teardown. Any other exception still propagates.
        /// </summary>
        private void SafeBeginInvoke(Action action)
        {
            try
            {
                this.BeginInvoke(action);
            }
            catch (InvalidOperationException) when (this.IsDisposed || this.Disposing)
            {
            }
        }

        /// <summary>
        /// Sets the colour scheme and the value ranges, then subscribes the change handlers. It
        /// runs from the constructor, so the date and selection updates made during Load already
        /// reach these handlers.
        /// </summary>
        private void InitGui()
        {
            this.Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;

            this.lueSecurity.BackColor = AppConstantString.AppGridBackColor;
            this.lueSecurity.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.rgAmountType.BackColor = AppConstantString.AppGridBackColor;
            this.seAmount.BackColor = AppConstantString.AppGridBackColor;
            // Amounts range from 1,000 to 10,000,000,000. The lower bound matches the default spin
            // step.
            this.seAmount.Properties.MinValue = 1000;
            this.seAmount.Properties.MaxValue = 10000000000;
            this.seInterestRate.BackColor = AppConstantString.AppGridBackColor;
            this.seInterestRate.Properties.MinValue = 0;
            // No upper bound on the rate. Zero is allowed here, but rate priority rejects it on
            // submit.
            this.seInterestRate.Properties.MaxValue = decimal.MaxValue;

            this.deStartDate.BackColor = AppConstantString.AppGridBackColor;
            this.deEndDate.BackColor = AppConstantString.AppGridBackColor;
            this.teTriggerTime.BackColor = AppConstantString.AppGridBackColor;
            this.teEndTime.BackColor = AppConstantString.AppGridBackColor;

            this.btnCreateOrder.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btnCondSell.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.cbeCondCase.BackColor = AppConstantString.AppGridBackColor;
            this.cbeCondCase.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.lcLine1.BackColor = AppConstantString.AppLineBackColor;
            this.lcLine2.BackColor = AppConstantString.AppLineBackColor;
            this.lcLine3.BackColor = AppConstantString.AppLineBackColor;

            this.multiInvestor.BackColor = AppConstantString.AppBackColor;
            this.multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;//invest  下拉列表颜色
            // Only a change of investor reloads shareholders. A change of shareholder has no
            // handler and is read at submit time.
            this.multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;
            this.multiShareholder.BackColor = AppConstantString.AppBackColor;
            this.multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgAmountType.SelectedIndexChanged += RgAmountType_SelectedIndexChanged;
            this.deStartDate.DateTimeChanged += DeStartDate_DateTimeChanged;
            this.deEndDate.DateTimeChanged += DeEndDate_DateTimeChanged;
            // Listens for Closed, so the bond is re-read when the dropdown closes. Code that sets
            // the value in code calls DoOnSecurityChanged itself.
            this.lueSecurity.Closed += LueSecurity_Closed;
            // BtnCreateOrder_Click is public, so it can also be invoked directly, with the same
            // checks.
            this.btnCreateOrder.Click += BtnCreateOrder_Click;

        }

        private void LueSecurity_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DoOnSecurityChanged();
        }


        #region 提供给CondOrderCtrl直接调用
        //指定要操作的品种
        public void SetupEditValue(string value)
        {
            // The value must be a PrmKey, the lookup's ValueMember. Setting EditValue in code does
            // not raise Closed, so the change handler is called directly.
            this.lueSecurity.EditValue = value;
            DoOnSecurityChanged();
        }
        #endregion
        /// <summary>
        /// Reads the selected row object rather than EditValue, so MonitorBond is the bound
        /// AppRepurchaseBondData instance. With no selection, or a row of another type, MonitorBond
        /// becomes null while the increment and the shareholder list keep their previous state.
        /// </summary>
        private void DoOnSecurityChanged()
        {
            //在下拉列表中选择后，选取对应的Product
            var row = this.lueSecurity.GetSelectedDataRow();
            this.MonitorBond = row as AppRepurchaseBondData;
            if (this.MonitorBond != null)
            {
                // The spin step follows the bond's order unit, falling back to 1000 when the unit
                // is 0. This keeps stepping in line with the multiple check on submit.
                this.seAmount.Properties.Increment = this.MonitorBond.OrderSellAmountUnit == 0 ? 1000 : this.MonitorBond.OrderSellAmountUnit;
                // For example, moving to a bond on another exchange swaps the shareholder list for
                // that exchange's list for the same investor.
                UpdateShareholder(MonitorBond.ExchangeChar);
            }
        }

        /// <summary>
        /// May be called from a non-UI thread. All binding work is marshalled through BeginInvoke.
        /// </summary>
        public void UpdateRepurchaseBondData(List<AppRepurchaseBondData> bondData)
        {
            this.BeginInvoke(new Action(() =>
            {
                // ResetBindings(false) tells bound controls that the values changed but the schema
                // did not, so the lookup reloads its rows and keeps its columns.
                this.bsRepurchaseBondData.DataSource = bondData;
                this.bsRepurchaseBondData.ResetBindings(false);
                // Setting ItemIndex in code also skips Closed. Without the explicit call,
                // MonitorBond, the amount increment and the shareholder list would keep the
                // previous bond's state.
                lueSecurity.ItemIndex = 0;
                DoOnSecurityChanged();
            }));
        }

        /// <summary>
        /// The designer starts lciAmount hidden, which matches index 0 until the first change.
        /// </summary>
        private void RgAmountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 lends available funds and hides the amount box. Any other index shows it.
            if (rgAmountType.SelectedIndex == 0)
            {
                lciAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lciAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Both dates hold the date only, with time at midnight. The day count in
        /// BtnCreateOrder_Click and the yyyyMMdd strings depend on this.
        /// </summary>
        private void InitDateEdit()
        {
            deStartDate.DateTime = DateTime.Now.Date;
            deEndDate.DateTime = DateTime.Now.Date;
        }

        /// <summary>
        /// Keeps the end date no earlier than today and no earlier than the start date. Each
        /// correction raises this event again, and that second pass changes nothing.
        /// </summary>
        private void DeEndDate_DateTimeChanged(object sender, EventArgs e)
        {
            if (deEndDate.DateTime < DateTime.Now.Date)
            {
                deEndDate.DateTime = DateTime.Now.Date;
            }

            //小于开始日期，开始日期等于结束日期
            if (deEndDate.DateTime < deStartDate.DateTime)
            {
                // Example: the start is the 10th and the user picks the 8th for the end, today
                // being the 5th. The first check passes, this line sets the end to the 10th, and
                // the event this raises finds nothing to change.
                deEndDate.DateTime = deStartDate.DateTime;
            }
        }

        /// <summary>
        /// Clamps the start date to today or later, then pulls the end date up, so start never
        /// exceeds end.
        /// </summary>
        private void DeStartDate_DateTimeChanged(object sender, EventArgs e)
        {
            if (deStartDate.DateTime < DateTime.Now.Date)
            {
                deStartDate.DateTime = DateTime.Now.Date;
            }

            // Example: today is the 5th, the user picks the 3rd and the end is the 4th. The start
            // becomes the 5th, then the end becomes the 5th, which raises
            // DeEndDate_DateTimeChanged, whose checks then pass.
            if (deEndDate.DateTime < deStartDate.DateTime)
            {
                deEndDate.DateTime = deStartDate.DateTime;
            }
        }

        /// <summary>
        /// Checks run in this order: trading initialised, the multi-day confirmation, a bond
        /// selected, the amount multiple, then the rate-priority checks. The first failure shows a
        /// message and returns without submitting or closing.
        /// </summary>
        public void BtnCreateOrder_Click(object sender, EventArgs e)
        {
            if (!this.presenter.IsSKStockInit(false))
            {
                MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                return;
            }

            // Both dates are date-only, so the truncated day count is 0 for a same-day order and 1
            // or more for any range. Only a range needs the extra confirmation.
            if ((int)deEndDate.DateTime.Subtract(deStartDate.DateTime).TotalDays > 0)
            {
                // Example: start the 5th and end the 7th give TotalDays 2, so this prompt appears
                // and Cancel stops the order. Start and end on the same day give 0 and skip the
                // prompt.
                if (MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？", "定时逆回购提示",
                          MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // This comes after the date prompt, so a user can confirm the dates and still be
            // stopped because no bond is selected.
            if (MonitorBond == null)
            {
                MessageBox.Show("无效的国债品种.");
                return;
            }

            //检查借出金额
            if (rgAmountType.SelectedIndex == 1 && MonitorBond.OrderSellAmountUnit != 0)
            {
                // Example with a unit of 1000: 5000 passes, 500 fails the lower bound and 2500
                // fails the remainder test. When the unit is 0, no amount check runs.
                if (seAmount.Value < MonitorBond.OrderSellAmountUnit ||
                       seAmount.Value % MonitorBond.OrderSellAmountUnit != 0)
                {
                    MessageBox.Show($"借出金额必须为{MonitorBond.OrderSellAmountUnit}的整数倍");
                    return;
                }
            }

            // Only rate priority needs a positive rate and an end time no earlier than the trigger
            // time. Time priority submits whatever those hidden fields hold.
            if (autoDebtPriority == AutoDebtPriority.PriorRate)//利率优先
            {
                if (seInterestRate.Value <= 0)
                {
                    MessageBox.Show("指定利率不合法.");
                    return;
                }
                if (teEndTime.Time < teTriggerTime.Time)
                {
                    MessageBox.Show("结束时间需晚于触发时间.");
                    return;
                }
            }
            // Every field is read from the controls at this moment, including the current
            // InvestorID and ShareholderID text.
            var aucReq = MakeupCondOrderField();
            // If this call throws, the form stays open. When it returns normally, the close below
            // follows.
            this.presenter.HandleAutoDebtOrder(aucReq, BelsaRioOption.GTSecurities);
            // The hosting form closes only after the order has been handed to the presenter. When
            // the control sits directly in another container, it stays open.
            if (this.Parent is Form)
            {
                (this.Parent as Form).Close();
            }
        }

        /// <summary>
        /// Copies the bond and control values into a new AutoDebtData. It reads MonitorBond without
        /// a null check and relies on BtnCreateOrder_Click having stopped when no bond is selected.
        /// </summary>
        private AutoDebtData MakeupCondOrderField()
        {
            var order = new AutoDebtData();
            order.cExchangeID = MonitorBond.ExchangeChar;
            order.szSecurityID = MonitorBond.BondId;
            order.iParValue = MonitorBond.parValue;
            // 'a' means lend all available funds (radio index 0) and 'b' a specified amount (index
            // 1). dMoney is filled in either case.
            order.cMoneyType = rgAmountType.SelectedIndex == 0 ? 'a' : 'b';
            // Example: an amount box of 50,000 gives dMoney 50000.0. Under 'a' the box is hidden,
            // but its current value is still sent.
            order.dMoney = (double)seAmount.Value;
            // Times go out as six digits, e.g. 15:00:10 becomes "150010". Dates go out as
            // yyyyMMdd.
            order.szStartTime = teTriggerTime.Time.ToString("HHmmss");
            order.szStartDate = deStartDate.DateTime.ToString("yyyyMMdd");
            order.szEndDate = deEndDate.DateTime.ToString("yyyyMMdd");
            order.szInvestorID = InvestorID;
            order.szShareholderID = ShareholderID;
            if (!string.IsNullOrEmpty(InvestorID))
            {
                // With an empty investor the account ID stays unset. It is also null when the
                // asset lookup returns nothing.
                order.szAccountID = this.presenter.LoadAssetByInverstorId(order.szInvestorID)?.AccountId;
            }
            // Every order starts with these two values. szInfo may be replaced below, and iInfo is
            // never changed.
            order.szInfo = "sk.9";
            order.iInfo = 1007;
            // The rate is always sent as dLimitPrice, even under time priority where its row is
            // hidden. The poller may have seeded it from the last price.
            order.dLimitPrice = (double)seInterestRate.Value;
            // Same six-digit form as the trigger time, so 15:29:50 becomes "152950".
            order.szEndTime = teEndTime.Time.ToString("HHmmss");
            order.AutoDebtPriority = autoDebtPriority;
            if (autoDebtPriority == AutoDebtPriority.PriorRate)
            {
                // Overrides the value set above, so "sk.9" reaches the order only for priorities
                // other than rate.
                order.szInfo = "sk.4";
            }

            order.IsS29 = true;
            return order;
        }

        #region 条件优先级别
        /// <summary>
        /// Time priority hides the rate and end-time rows, and rate priority shows them. Any other
        /// value leaves the layout as it is.
        /// </summary>
        private void DoPriorityChanged()
        {
            if (autoDebtPriority == AutoDebtPriority.PriorTime)
            {
                this.lciInterestRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (autoDebtPriority == AutoDebtPriority.PriorRate)
            {
                this.lciInterestRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
        #endregion

        /// <summary>
        /// Shareholders are reloaded for the current bond's exchange. With no bond selected, the
        /// list is left unchanged.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MonitorBond != null)
            {
                UpdateShareholder(MonitorBond.ExchangeChar);
            }
        }

        /// <summary>
        /// A blank exchange char lists the investor's shareholders with no exchange filter and
        /// selects the first. Otherwise the saved default, keyed by asset type, user, investor,
        /// node and exchange, is used only if it is still in the new list. Else the first entry is
        /// used.
        /// </summary>
        public void UpdateShareholder(char exchangeId)
        {
            // The user and node IDs form part of the default-shareholder key. In the exchange
            // branch, if either is empty the list is refilled but this method selects no item.
            var userId = Global.LoginedStockUserId;
            var nodeId = MtpNodeManger.Dft.CurSTKNode.nodeId;
            if (exchangeId != ' ')
            {
                List<string> shareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, InvestorID, exchangeId);
                this.multiShareholder.Properties.BeginUpdate();
                this.multiShareholder.Properties.Items.Clear();
                this.multiShareholder.Properties.Items.AddRange(shareholders);
                this.multiShareholder.Properties.EndUpdate();

                //4) 根据三级key查找默认股东代码
                if (!string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(nodeId))
                {
                    // The parts are joined with underscores in the order asset type, user,
                    // investor, node, exchange. Changing investor or exchange therefore looks up a
                    // different saved default.
                    var shareKey = $"{AppAssetType.Stock}_{userId}_{InvestorID}_{nodeId}_{exchangeId}";
                    var defaultShareholder = string.Empty;
                    // A missing key leaves the default empty, so the first item is selected.
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(shareKey))
                    {
                        defaultShareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[shareKey];
                    }

                    // Contains rejects a saved shareholder that is no longer in this investor's
                    // list for this exchange.
                    if (!string.IsNullOrEmpty(defaultShareholder) && shareholders.Contains(defaultShareholder))
                    {
                        //设置股东代码
                        this.multiShareholder.EditValue = defaultShareholder;
                    }
                    else
                    {
                        this.multiShareholder.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // A blank exchange uses the unfiltered lookup, the same one
                // InitShareHolderByInvertId uses at start-up.
                List<string> shareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, InvestorID);
                this.multiShareholder.Properties.BeginUpdate();
                this.multiShareholder.Properties.Items.Clear();
                this.multiShareholder.Properties.Items.AddRange(shareholders);
                this.multiShareholder.Properties.EndUpdate();
                this.multiShareholder.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Selects the current investor and fills shareholders without an exchange filter. The
        /// bond's exchange refines the list once a bond is chosen.
        /// </summary>
        private void InitInvestors()
        {
            // If the list is null, both the investor and shareholder combos are left untouched.
            List<string> investors = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            if (investors != null)
            {
                //1)设置客户代码
                multiInvestor.Properties.BeginUpdate();
                multiInvestor.Properties.Items.Clear();
                multiInvestor.Properties.Items.AddRange(investors);
                multiInvestor.Properties.EndUpdate();
                // Setting Text picks the current investor and may raise SelectedIndexChanged.
                // During Load, MonitorBond is still null, so that handler does nothing.
                multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;

                //2)根据客户代码设置股东代码-
                InitShareHolderByInvertId(InvestorID);



            }
        }

        /// <summary>
        /// Fills the given investor's shareholders with no exchange filter and selects the first.
        /// InitInvestors calls it at start-up.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            var shareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);
            multiShareholder.Properties.BeginUpdate();
            multiShareholder.Properties.Items.Clear();
            multiShareholder.Properties.Items.AddRange(shareholders);
            multiShareholder.Properties.EndUpdate();
            multiShareholder.SelectedIndex = 0;
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TimeEdit teTriggerTime;
        private DevExpress.XtraEditors.SpinEdit seAmount;
        private DevExpress.XtraEditors.RadioGroup rgAmountType;
        private DevExpress.XtraEditors.ComboBoxEdit multiShareholder;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiShareholder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lciAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnCreateOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Bound to bsRepurchaseBondData with PrmKey as the value member. Its selected row object
        /// becomes MonitorBond.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Starts typed to AppRepurchaseBondData so the lookup columns bind.
        /// UpdateRepurchaseBondData swaps in the loaded list.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRepurchaseBondData;
        /// <summary>
        /// Shows the selected bond's quote. The poller feeds it the product type and the prices.
        /// </summary>
        private RepurchaseMarketBookControl marketBook;
        private DevExpress.XtraLayout.LayoutControlItem lciMarketBook;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SpinEdit seInterestRate;
        private DevExpress.XtraLayout.LayoutControlItem lciInterestRate;
        private DevExpress.XtraEditors.TimeEdit teEndTime;
        private DevExpress.XtraLayout.LayoutControlItem lciEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.LabelControl lcLine1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl lcLine2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.LabelControl lcLine3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Shows the available funds, which the poller rewrites every second.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lcAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Holds one fixed entry and has no handler. Nothing it holds reaches the order.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeCondCase;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerType;
        private DevExpress.XtraEditors.SimpleButton btnCondSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit multiInvestor;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiInvestor;

        /// <summary>
        /// base.Dispose raises Disposed, whose handler sets the flag that stops the poller. The
        /// thread is not waited for here.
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
        /// Creates the editors and places them in one layout control. BeginInit and EndInit bracket
        /// the property settings, so each editor applies them together. Each item's Location fixes
        /// its place, whatever its order in Root. lciAmount starts hidden, while the rate and
        /// end-time rows start visible until DoPriorityChanged runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCondSell = new DevExpress.XtraEditors.SimpleButton();
            this.lcAsset = new DevExpress.XtraEditors.LabelControl();
            this.lcLine3 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine2 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine1 = new DevExpress.XtraEditors.LabelControl();
            this.lueSecurity = new DevExpress.XtraEditors.LookUpEdit();
            this.btnCreateOrder = new DevExpress.XtraEditors.SimpleButton();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.teTriggerTime = new DevExpress.XtraEditors.TimeEdit();
            this.seAmount = new DevExpress.XtraEditors.SpinEdit();
            this.rgAmountType = new DevExpress.XtraEditors.RadioGroup();
            this.multiShareholder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seInterestRate = new DevExpress.XtraEditors.SpinEdit();
            this.teEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cbeCondCase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciInterestRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.marketBook = new RepurchaseMarketBookControl();
            this.bsRepurchaseBondData = new System.Windows.Forms.BindingSource();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAmountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seInterestRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInterestRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepurchaseBondData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnCondSell);
            this.layoutControl1.Controls.Add(this.lcAsset);
            this.layoutControl1.Controls.Add(this.lcLine3);
            this.layoutControl1.Controls.Add(this.lcLine2);
            this.layoutControl1.Controls.Add(this.lcLine1);
            this.layoutControl1.Controls.Add(this.marketBook);
            this.layoutControl1.Controls.Add(this.lueSecurity);
            this.layoutControl1.Controls.Add(this.btnCreateOrder);
            this.layoutControl1.Controls.Add(this.deEndDate);
            this.layoutControl1.Controls.Add(this.deStartDate);
            this.layoutControl1.Controls.Add(this.teTriggerTime);
            this.layoutControl1.Controls.Add(this.seAmount);
            this.layoutControl1.Controls.Add(this.rgAmountType);
            this.layoutControl1.Controls.Add(this.multiShareholder);
            this.layoutControl1.Controls.Add(this.seInterestRate);
            this.layoutControl1.Controls.Add(this.teEndTime);
            this.layoutControl1.Controls.Add(this.labelControl12);
            this.layoutControl1.Controls.Add(this.labelControl13);
            this.layoutControl1.Controls.Add(this.cbeCondCase);
            this.layoutControl1.Controls.Add(this.multiInvestor);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(382, 326, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(334, 680);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnCondSell
            // 
            this.btnCondSell.Location = new System.Drawing.Point(7, 7);
            this.btnCondSell.MaximumSize = new System.Drawing.Size(80, 22);
            this.btnCondSell.MinimumSize = new System.Drawing.Size(80, 22);
            this.btnCondSell.Name = "btnCondSell";
            this.btnCondSell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCondSell.Size = new System.Drawing.Size(80, 22);
            this.btnCondSell.StyleController = this.layoutControl1;
            this.btnCondSell.TabIndex = 56;
            this.btnCondSell.Text = "定时逆回购";
            // 
            // lcAsset
            // 
            this.lcAsset.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lcAsset.Appearance.Options.UseFont = true;
            this.lcAsset.Cursor = System.Windows.Forms.Cursors.Default;
            this.lcAsset.Location = new System.Drawing.Point(94, 329);
            this.lcAsset.Name = "lcAsset";
            this.lcAsset.Padding = new System.Windows.Forms.Padding(2);
            this.lcAsset.Size = new System.Drawing.Size(4, 20);
            this.lcAsset.StyleController = this.layoutControl1;
            this.lcAsset.TabIndex = 55;
            // 
            // lcLine3
            // 
            this.lcLine3.Location = new System.Drawing.Point(7, 405);
            this.lcLine3.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.Name = "lcLine3";
            this.lcLine3.Size = new System.Drawing.Size(320, 1);
            this.lcLine3.StyleController = this.layoutControl1;
            this.lcLine3.TabIndex = 54;
            // 
            // lcLine2
            // 
            this.lcLine2.Location = new System.Drawing.Point(7, 250);
            this.lcLine2.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.Name = "lcLine2";
            this.lcLine2.Size = new System.Drawing.Size(320, 1);
            this.lcLine2.StyleController = this.layoutControl1;
            this.lcLine2.TabIndex = 53;
            // 
            // lcLine1
            // 
            this.lcLine1.Location = new System.Drawing.Point(7, 123);
            this.lcLine1.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.Name = "lcLine1";
            this.lcLine1.Size = new System.Drawing.Size(320, 1);
            this.lcLine1.StyleController = this.layoutControl1;
            this.lcLine1.TabIndex = 52;
            // 
            // lueSecurity
            // 
            this.lueSecurity.Location = new System.Drawing.Point(94, 93);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Properties.AllowFocused = false;
            this.lueSecurity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lueSecurity.Properties.Appearance.Options.UseFont = true;
            this.lueSecurity.Properties.Appearance.Options.UseTextOptions = true;
            this.lueSecurity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lueSecurity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSecurity.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "品种"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BondName", "债券"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BondId", "代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ExchangeChn", "市场")});
            this.lueSecurity.Properties.DataSource = this.bsRepurchaseBondData;
            this.lueSecurity.Properties.DisplayMember = "DisplayMember";
            this.lueSecurity.Properties.NullText = "";
            this.lueSecurity.Properties.ValueMember = "PrmKey";
            this.lueSecurity.Size = new System.Drawing.Size(233, 26);
            this.lueSecurity.StyleController = this.layoutControl1;
            this.lueSecurity.TabIndex = 26;
            // 
            // btnCreateOrder
            // 
            this.btnCreateOrder.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateOrder.Appearance.Options.UseFont = true;
            this.btnCreateOrder.Location = new System.Drawing.Point(7, 450);
            this.btnCreateOrder.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnCreateOrder.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnCreateOrder.Name = "btnCreateOrder";
            this.btnCreateOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCreateOrder.Size = new System.Drawing.Size(320, 30);
            this.btnCreateOrder.StyleController = this.layoutControl1;
            this.btnCreateOrder.TabIndex = 25;
            this.btnCreateOrder.Text = "定时借出";
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(94, 172);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.deEndDate.Properties.Appearance.Options.UseFont = true;
            this.deEndDate.Properties.Appearance.Options.UseTextOptions = true;
            this.deEndDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.deEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deEndDate.Size = new System.Drawing.Size(233, 22);
            this.deEndDate.StyleController = this.layoutControl1;
            this.deEndDate.TabIndex = 24;
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(94, 146);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.deStartDate.Properties.Appearance.Options.UseFont = true;
            this.deStartDate.Properties.Appearance.Options.UseTextOptions = true;
            this.deStartDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.deStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deStartDate.Size = new System.Drawing.Size(233, 22);
            this.deStartDate.StyleController = this.layoutControl1;
            this.deStartDate.TabIndex = 23;
            // 
            // teTriggerTime
            // 
            this.teTriggerTime.EditValue = new System.DateTime(2023, 2, 14, 15, 0, 10, 0);
            this.teTriggerTime.Location = new System.Drawing.Point(94, 198);
            this.teTriggerTime.Name = "teTriggerTime";
            this.teTriggerTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTriggerTime.Properties.Appearance.Options.UseFont = true;
            this.teTriggerTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTriggerTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teTriggerTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTriggerTime.Size = new System.Drawing.Size(233, 22);
            this.teTriggerTime.StyleController = this.layoutControl1;
            this.teTriggerTime.TabIndex = 12;
            // 
            // seAmount
            // 
            this.seAmount.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seAmount.Location = new System.Drawing.Point(94, 353);
            this.seAmount.Name = "seAmount";
            this.seAmount.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seAmount.Properties.Appearance.Options.UseFont = true;
            this.seAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.seAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seAmount.Properties.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seAmount.Properties.IsFloatValue = false;
            this.seAmount.Properties.Mask.EditMask = "N00";
            this.seAmount.Size = new System.Drawing.Size(233, 22);
            this.seAmount.StyleController = this.layoutControl1;
            this.seAmount.TabIndex = 7;
            // 
            // rgAmountType
            // 
            this.rgAmountType.Location = new System.Drawing.Point(94, 299);
            this.rgAmountType.Name = "rgAmountType";
            this.rgAmountType.Properties.AllowFocused = false;
            this.rgAmountType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgAmountType.Properties.Appearance.Options.UseFont = true;
            this.rgAmountType.Properties.Columns = 2;
            this.rgAmountType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "可用资金"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "指定金额")});
            this.rgAmountType.Size = new System.Drawing.Size(233, 26);
            this.rgAmountType.StyleController = this.layoutControl1;
            this.rgAmountType.TabIndex = 6;
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new System.Drawing.Point(7, 33);
            this.multiShareholder.Margin = new System.Windows.Forms.Padding(4);
            this.multiShareholder.Name = "multiShareholder";
            this.multiShareholder.Size = new System.Drawing.Size(320, 56);
            this.multiShareholder.TabIndex = 4;
            this.multiShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiShareholder.Properties.Appearance.Options.UseFont = true;
            this.multiShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.multiShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // multiInvestor
            // 
            this.multiInvestor.Location = new System.Drawing.Point(7, 33);
            this.multiInvestor.Margin = new System.Windows.Forms.Padding(4);
            this.multiInvestor.Name = "multiInvestor";
            this.multiInvestor.Size = new System.Drawing.Size(320, 56);
            this.multiInvestor.TabIndex = 4;
            this.multiInvestor.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiInvestor.Properties.Appearance.Options.UseFont = true;
            this.multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            this.multiInvestor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiInvestor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // seInterestRate
            // 
            this.seInterestRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seInterestRate.Location = new System.Drawing.Point(94, 379);
            this.seInterestRate.Name = "seInterestRate";
            this.seInterestRate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seInterestRate.Properties.Appearance.Options.UseFont = true;
            this.seInterestRate.Properties.Appearance.Options.UseTextOptions = true;
            this.seInterestRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seInterestRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seInterestRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seInterestRate.Size = new System.Drawing.Size(233, 22);
            this.seInterestRate.StyleController = this.layoutControl1;
            this.seInterestRate.TabIndex = 7;
            // 
            // teEndTime
            // 
            this.teEndTime.EditValue = new System.DateTime(2023, 2, 14, 15, 29, 50, 0);
            this.teEndTime.Location = new System.Drawing.Point(94, 224);
            this.teEndTime.Name = "teEndTime";
            this.teEndTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teEndTime.Properties.Appearance.Options.UseFont = true;
            this.teEndTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teEndTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teEndTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teEndTime.Size = new System.Drawing.Size(233, 22);
            this.teEndTime.StyleController = this.layoutControl1;
            this.teEndTime.TabIndex = 12;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(7, 128);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.StyleController = this.layoutControl1;
            this.labelControl12.TabIndex = 51;
            this.labelControl12.Text = "触发设置";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(7, 255);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.StyleController = this.layoutControl1;
            this.labelControl13.TabIndex = 52;
            this.labelControl13.Text = "委托设置";
            // 
            // cbeCondCase
            // 
            this.cbeCondCase.EditValue = "定时成交";
            this.cbeCondCase.Location = new System.Drawing.Point(94, 273);
            this.cbeCondCase.Name = "cbeCondCase";
            this.cbeCondCase.Properties.AllowFocused = false;
            this.cbeCondCase.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCondCase.Properties.Appearance.Options.UseFont = true;
            this.cbeCondCase.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCondCase.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCondCase.Properties.AutoHeight = false;
            this.cbeCondCase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCondCase.Properties.Items.AddRange(new object[] {
            "定时成交"});
            this.cbeCondCase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeCondCase.Size = new System.Drawing.Size(233, 22);
            this.cbeCondCase.StyleController = this.layoutControl1;
            this.cbeCondCase.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciMultiInvestor,
            this.lciMultiShareholder,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.lciMarketBook,
            this.emptySpaceItem3,
            this.lciEndTime,
            this.layoutControlItem23,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem3,
            this.lciAmount,
            this.lciInterestRate,
            this.layoutControlItem24,
            this.layoutControlItem13,
            this.emptySpaceItem4,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.lciTriggerType});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(334, 680);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.teTriggerTime;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(324, 26);
            this.layoutControlItem9.Text = "   触发时间";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(84, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 403);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 40);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 40);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(324, 40);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.deStartDate;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 139);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(324, 26);
            this.layoutControlItem7.Text = "   开始日期";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.deEndDate;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 165);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(324, 26);
            this.layoutControlItem5.Text = "   结束日期";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnCreateOrder;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 443);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(324, 34);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lueSecurity;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(324, 30);
            this.layoutControlItem1.Text = "国债品种";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 477);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 20);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(324, 20);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciEndTime
            // 
            this.lciEndTime.Control = this.teEndTime;
            this.lciEndTime.CustomizationFormText = "触发时间";
            this.lciEndTime.Location = new System.Drawing.Point(0, 217);
            this.lciEndTime.Name = "lciEndTime";
            this.lciEndTime.Size = new System.Drawing.Size(324, 26);
            this.lciEndTime.Text = "   结束时间";
            this.lciEndTime.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.labelControl12;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(324, 18);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lcLine1;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(324, 5);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lcLine2;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 243);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(324, 5);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rgAmountType;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 292);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(324, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "   借出金额类型";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciAmount
            // 
            this.lciAmount.Control = this.seAmount;
            this.lciAmount.Location = new System.Drawing.Point(0, 346);
            this.lciAmount.Name = "lciAmount";
            this.lciAmount.Size = new System.Drawing.Size(324, 26);
            this.lciAmount.Text = "   借出金额";
            this.lciAmount.TextSize = new System.Drawing.Size(84, 14);
            this.lciAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciInterestRate
            // 
            this.lciInterestRate.Control = this.seInterestRate;
            this.lciInterestRate.CustomizationFormText = "借出金额";
            this.lciInterestRate.Location = new System.Drawing.Point(0, 372);
            this.lciInterestRate.Name = "lciInterestRate";
            this.lciInterestRate.Size = new System.Drawing.Size(324, 26);
            this.lciInterestRate.Text = "   指定利率";
            this.lciInterestRate.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl13;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 248);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(324, 18);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lcLine3;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 398);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(324, 5);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 615);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(324, 55);
            this.emptySpaceItem4.Text = "emptySpaceItem3";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lcAsset;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 322);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(324, 24);
            this.layoutControlItem2.Text = "   可用资金";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem2.TrimClientAreaToControl = false;
            // 
            // lciTriggerType
            // 
            this.lciTriggerType.Control = this.cbeCondCase;
            this.lciTriggerType.CustomizationFormText = "   触发条件";
            this.lciTriggerType.Location = new System.Drawing.Point(0, 266);
            this.lciTriggerType.MaxSize = new System.Drawing.Size(0, 26);
            this.lciTriggerType.MinSize = new System.Drawing.Size(105, 26);
            this.lciTriggerType.Name = "lciTriggerType";
            this.lciTriggerType.Size = new System.Drawing.Size(324, 26);
            this.lciTriggerType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTriggerType.Text = "   报价类型";
            this.lciTriggerType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnCondSell;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(84, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(84, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(240, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // marketBook
            // 
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Font = new System.Drawing.Font("宋体", 9F);
            this.marketBook.Location = new System.Drawing.Point(7, 504);
            this.marketBook.Margin = new System.Windows.Forms.Padding(4);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(1);
            this.marketBook.Size = new System.Drawing.Size(320, 114);
            this.marketBook.TabIndex = 27;
            // 
            // bsRepurchaseBondData
            // 
            this.bsRepurchaseBondData.DataSource = typeof(AppRepurchaseBondData);
            // 
            // lciMultiInvestor
            // 
            this.lciMultiInvestor.Control = this.multiInvestor;
            this.lciMultiInvestor.Location = new System.Drawing.Point(0, 26);
            this.lciMultiInvestor.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMultiInvestor.MinSize = new System.Drawing.Size(104, 26);
            this.lciMultiInvestor.Name = "lciMultiInvestor";
            this.lciMultiInvestor.Size = new System.Drawing.Size(324, 26);
            this.lciMultiInvestor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiInvestor.TextSize = new System.Drawing.Size(84, 0);
            this.lciMultiInvestor.TextVisible = true;
            this.lciMultiInvestor.Text = "客户";
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.Location = new System.Drawing.Point(0, 78);
            this.lciMultiShareholder.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMultiShareholder.MinSize = new System.Drawing.Size(104, 26);
            this.lciMultiShareholder.Name = "lciMultiShareholder";
            this.lciMultiShareholder.Size = new System.Drawing.Size(324, 26);
            this.lciMultiShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiShareholder.TextSize = new System.Drawing.Size(84, 0);
            this.lciMultiShareholder.TextVisible = true;
            this.lciMultiShareholder.Text = "股东";
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 497);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(324, 118);
            this.lciMarketBook.TextSize = new System.Drawing.Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            // 
            // AutoDebtCtrlV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "AutoDebtCtrlV2";
            this.Size = new System.Drawing.Size(334, 680);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.layoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAmountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seInterestRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInterestRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepurchaseBondData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
