/*
 * Collects a timed lending order for one repurchase bond and hands it to the presenter. Bond lists
 * reach the lookup through UpdateRepurchaseBondData. Every bond pick, by popup or in code, goes
 * through DoOnSecurityChanged, which sets MonitorBond and then refreshes the amount step, the
 * shareholder list and the node choice. The refresh thread reads MonitorBond and the current node
 * on each pass, posts the rate seed and the funds label through BeginInvoke, and feeds the market
 * book, until the Disposed handler raises its stop flag. On submit, BtnCreateOrder_Click runs its
 * checks in order, MakeupCondOrderField copies the editors into an AutoDebtData, and the presenter
 * receives it with the NewAutoDebt option.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MetaData = Jallazo.Common.MetaData;

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// Panel for a timed reverse-repo lending order. A background loop refreshes quotes and
    /// available funds every second while the control lives.
    /// </summary>
    public class AutoDebtCtrlV2 : UserControl
    {
        /// <summary>
        /// Used from the UI thread for loading, the init check, account lookup and submission. The
        /// refresh thread also uses it for FindSecurity.
        /// </summary>
        private StockConditionalTradePresenter presenter = null;
        /// <summary>
        /// Stays null until the first Load. The null check there keeps a repeated Load from
        /// starting a second loop on the same control.
        /// </summary>
        private System.Threading.Thread uptMarketThd = null;

        /// <summary>
        /// Written on the UI thread by the Disposed handler and read by the refresh loop at the top
        /// of each pass and in its catch filters.
        /// </summary>
        private bool isDisposedThread = false;
        /// <summary>
        /// Selects between 金额优先 and 利率优先. It decides which rows DoPriorityChanged shows, whether
        /// submit checks the rate and end time, and which szInfo tag MakeupCondOrderField sends.
        /// </summary>
        private AutoDebtPriority autoDebtPriority;
        /// <summary>
        /// This is the bond currently selected. It is set on the UI thread and read by the refresh
        /// thread, which locks on it.
        /// </summary>
        public AppRepurchaseBondData MonitorBond { get; private set; }

        /// <summary>
        /// 投资者账户（没有就是单账户）
        /// </summary>
        public string InvestorID
        {
            // An empty investor text makes MakeupCondOrderField skip the account lookup. The same
            // text also forms the second half of szNode.
            get { return this.multiInvestor.Text; }
        }

        public string ShareholderID
        {
            // Whatever the shareholder combo shows, as filled by UpdateShareholder or
            // InitShareHolderByInvertId. It is sent unchanged as szShareholderID.
            get { return this.multiShareholder.Text; }
        }
        /// <summary>
        /// 节点（没有就是单账户）
        /// </summary>
        public string CurrentNodeID
        {
            get
            {
                if (Global.IsSTKMultiNode)
                {
                    // The combo shows "N号节点", and the suffix is stripped to give the bare ID, so
                    // "3号节点" becomes "3". With no selection the ID is blank, and submit rejects it
                    // in multi-node mode.
                    return this.cbeNode.Text.Replace("号节点", "");
                }
                // Outside multi-node mode the node comes from the node manager and not from
                // cbeNode, so the combo's selection has no effect there.
                return MtpNodeManger.Dft.CurSTKNodeId;
            }
        }

        /// <summary>
        /// The constructor only builds, styles and wires events. Loading data, setting dates,
        /// starting the thread and filling the investor and node lists wait for Load.
        /// </summary>
        public AutoDebtCtrlV2(StockConditionalTradePresenter presenter)
        {
            this.presenter = presenter;
            InitializeComponent();
            InitGui();
            this.Load += new EventHandler(AutoDebtCtrl_Load);
            this.Disposed += new EventHandler(AutoDebtCtrl_Disposed);
        }

        private void AutoDebtCtrl_Load(object sender, EventArgs e)
        {
            presenter.AsyncLoadRepurchaseBondData();
            // Both date editors already have their change handlers from InitGui, so these
            // assignments run through the today-or-later checks. Because the values equal today,
            // nothing is corrected.
            InitDateEdit();
            // Applies the row visibility for the current priority before the panel is first shown.
            DoPriorityChanged();
            // The refresh thread is started once per control. IsBackground keeps it from holding
            // the process open at exit.
            if (uptMarketThd == null)
            {
                uptMarketThd = new System.Threading.Thread(updateMarket);
                uptMarketThd.IsBackground = true;
                uptMarketThd.Start();
            }
            // These fills run after the thread has started, so an early refresh pass may read an
            // investor or node text that is still blank.
            InitInvestors();
            // In multi-node mode this leaves no node selected, so CurrentNodeID stays blank until
            // a bond's exchange maps to a node or the user picks one.
            InitNodes();
            SetControlShowType();
        }

        private void AutoDebtCtrl_Disposed(object sender, EventArgs e)
        {
            // The refresh loop checks this flag once per pass, so it stops within about one sleep
            // interval after disposal.
            this.isDisposedThread = true;
        }

        /// <summary>
        /// Each pass runs in order. It checks the stop flag, updates quote-related state for the
        /// selected bond, fetches funds for the current node and posts the label, then sleeps. The
        /// loop ends only by returning on the flag or when BeginInvoke throws
        /// InvalidOperationException during or after disposal.
        /// </summary>
        private void updateMarket()
        {
            while (true)
            {
                if (isDisposedThread)
                    return;

                // The bond is read once into a local, so a selection made on the UI thread
                // mid-pass does not mix two bonds in one pass.
                var bond = MonitorBond;
                if (bond != null)
                {
                    // The lock covers the cache lookup, the rate seed and both market-book calls.
                    // Other code locking the same bond object waits for all of that.
                    lock (bond)
                    {
                        // A null cache entry skips the rate seed and the market-book update for
                        // this pass. Funds are still refreshed below.
                        MetaData.AppMarketData marketItem = PresenterHelper.FindCacheMarket(bond.BondId, bond.ExchangeId, true);
                        if (marketItem != null)
                        {
                            // The rate editor is overwritten with the last price only while the
                            // market book's data carries a different key from the selected bond,
                            // or none. This lets a newly picked bond reseed the rate without the
                            // loop rewriting every later edit.
                            if (bond.PrmKey != this.marketBook.MarketData?.PrmKey)
                            {
                                // Control updates from the refresh thread must be marshalled to
                                // the UI thread.
                                try
                                {
                                    // The post is queued without waiting, and the lambda reads
                                    // LastPrice from the captured marketItem when it runs on the
                                    // UI thread.
                                    this.BeginInvoke(new Action(() =>
                                    {
                                        this.seInterestRate.Value = (decimal)marketItem.LastPrice;
                                    }));
                                }
                                catch (InvalidOperationException) when (this.IsDisposed || this.Disposing || isDisposedThread)
                                {
                                    // Ends the thread. The funds update for this pass is skipped
                                    // as well.
                                    return;
                                }
                            }
                            
                            // The market book is updated only when the instrument is known to the
                            // presenter, so it is also told the product type.
                            MetaData.AppInstrumentData securityData = presenter.FindSecurity(bond.BondId, bond.ExchangeId);
                            if (securityData != null)
                            {
                                this.marketBook.UpdateSecurityProductType(securityData.ProductId);
                                this.marketBook.UpdatePriceAndVolume(marketItem, false);
                            }
                        }
                    }
                }
                
                // update asset
                var asset = PresenterHelper.GetAssetDataByServerID(false, CurrentNodeID);
                // Funds are refreshed on every pass, even with no bond selected. A missing asset
                // record shows "0".
                try
                {
                    // The asset is fetched on the refresh thread, and only the label write is
                    // marshalled. The lambda uses this pass's captured asset.
                    this.BeginInvoke(new Action(() => 
                    {
                        if (asset != null)
                        {
                            // For example, 12345.6 is shown as "12,345.60".
                            this.lcAsset.Text = asset.AssetAvailable.ToString("N2");
                        }
                        else
                            this.lcAsset.Text = "0";
                    }));
                }
                catch (InvalidOperationException) when (this.IsDisposed || this.Disposing || isDisposedThread)
                {
                    // Ends the thread without sleeping.
                    return;
                }
                // The sleep comes after both posts. So a pass already under way when disposal
                // starts may still try to post, and it then exits through the catch filters.
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 初始化控件界面,设置各个控件样式等
        /// </summary>
        void InitGui()
        {
            // Event handlers are attached here, after InitializeComponent, so the designer's
            // initial values do not trigger them.
            this.Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;
            this.lueSecurity.BackColor = AppConstantString.AppGridBackColor;
            this.lueSecurity.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.rgAmountType.BackColor = AppConstantString.AppGridBackColor;
            this.seAmount.BackColor = AppConstantString.AppGridBackColor;
            // Amounts are bounded to 1,000 through 10,000,000,000.
            seAmount.Properties.MinValue = 1000M;
            seAmount.Properties.MaxValue = 10000000000M;
            seInterestRate.BackColor = AppConstantString.AppGridBackColor;
            // Negative rates are blocked by the editor itself.
            seInterestRate.Properties.MinValue = 0M;
            // The editor allows zero, but 利率优先 rejects a rate of zero or less on submit.
            seInterestRate.Properties.MaxValue = decimal.MaxValue;
            deStartDate.BackColor = AppConstantString.AppGridBackColor;
            deEndDate.BackColor = AppConstantString.AppGridBackColor;
            teTriggerTime.BackColor = AppConstantString.AppGridBackColor;
            this.teEndTime.BackColor = AppConstantString.AppGridBackColor;
            btnCreateOrder.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btnCondSell.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.cbeCondCase.BackColor = AppConstantString.AppGridBackColor;
            this.cbeCondCase.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.lcLine1.BackColor = AppConstantString.AppLineBackColor;
            this.lcLine2.BackColor = AppConstantString.AppLineBackColor;
            this.lcLine3.BackColor = AppConstantString.AppLineBackColor;
            this.multiInvestor.BackColor = AppConstantString.AppBackColor;
            this.multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            // Only investor changes are hooked. The shareholder and node combos have no change
            // handlers in this code, so their current text is read whenever it is needed.
            this.multiInvestor.SelectedIndexChanged += new EventHandler(MultiInvestor_SelectedIndexChanged);
            this.multiShareholder.BackColor = AppConstantString.AppBackColor;
            this.multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgAmountType.SelectedIndexChanged += new EventHandler(RgAmountType_SelectedIndexChanged);
            this.deStartDate.DateTimeChanged += new EventHandler(DeStartDate_DateTimeChanged);
            this.deEndDate.DateTimeChanged += new EventHandler(DeEndDate_DateTimeChanged);
            // Bond choice follows the popup's Closed event rather than a value change. Code that
            // sets the lookup, as SetupEditValue and UpdateRepurchaseBondData do, calls
            // DoOnSecurityChanged itself.
            this.lueSecurity.Closed += LueSecurity_Closed;
            this.btnCreateOrder.Click += new EventHandler(this.BtnCreateOrder_Click);
            this.cbeNode.BackColor = AppConstantString.AppBackColor;
            this.cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
        }

        private void LueSecurity_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DoOnSecurityChanged();
        }

        /// <summary>
        /// The value is matched against the lookup's PrmKey value member. If no row ends up
        /// selected, MonitorBond becomes null and the rest of the selection handling is skipped.
        /// </summary>
        public void SetupEditValue(string value)
        {
            this.lueSecurity.EditValue = value;
            DoOnSecurityChanged();
        }

        /// <summary>
        /// 根据选中的债券，同步更新申报数量最小单位、行情买卖价格、回购资产
        /// </summary>
        private void DoOnSecurityChanged()
        {
            // A null row or another row type leaves MonitorBond null. The refresh loop then stops
            // updating quotes, and the amount step, shareholders and node keep their previous
            // values.
            var row = lueSecurity.GetSelectedDataRow();
            MonitorBond = row as AppRepurchaseBondData;
            if (this.MonitorBond != null)
            {
                // A bond without a declared unit steps the amount editor by 1000.
                seAmount.Properties.Increment = MonitorBond.OrderSellAmountUnit == 0 ? 1000 : MonitorBond.OrderSellAmountUnit;

                // UpdateShareholder runs before the node mapping below, so its saved-default
                // lookup uses the node that was selected before this bond was applied.
                UpdateShareholder(this.MonitorBond.ExchangeChar);

                // This must follow the MonitorBond assignment, because the mapping reads the
                // bond's exchange character from it.
                SetNodeValueBySecurity();
            }
        }

        /// <summary>
        /// This may be called off the UI thread, so the rebind is marshalled. The first bond is
        /// selected by default.
        /// </summary>
        public void UpdateRepurchaseBondData(List<MetaData.AppRepurchaseBondData> bondData)
        {
            // BeginInvoke needs the control's handle, so this works only once the control's window
            // handle exists. With an empty list there is no row at index 0, and MonitorBond ends
            // up null.
            this.BeginInvoke(new Action(() =>
            {
                this.bsRepurchaseBondData.DataSource = bondData;
                // Passing false signals a change of list contents only, not of the bound type's
                // shape.
                this.bsRepurchaseBondData.ResetBindings(false);
                // Setting ItemIndex in code does not raise the popup's Closed event, so the
                // selection handler is called directly.
                lueSecurity.ItemIndex = 0;
                DoOnSecurityChanged();
            }));
        }

        /// <summary>
        /// Index 0 means 可用资金, so no amount editor is shown. Index 1 means 指定金额.
        /// </summary>
        private void RgAmountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgAmountType.SelectedIndex == 0)
            {
                lciAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lciAmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void InitDateEdit()
        {
            // Both editors are set to midnight of today. Setting the start first fires its
            // handler, which may move the end date before the next line sets it.
            deStartDate.DateTime = DateTime.Now.Date;
            deEndDate.DateTime = DateTime.Now.Date;
        }

        /// <summary>
        /// Keeps the end date no earlier than today and no earlier than the start date. The
        /// correcting assignment raises this event again, but the second pass changes nothing.
        /// </summary>
        private void DeEndDate_DateTimeChanged(object sender, EventArgs e)
        {
            if (deEndDate.DateTime < DateTime.Now.Date)
            {
                deEndDate.DateTime = DateTime.Now.Date;
            }
            // For example, with a start on the 5th, choosing the 3rd as end moves it to the 5th.
            if (deEndDate.DateTime < deStartDate.DateTime)
            {
                deEndDate.DateTime = deStartDate.DateTime;
            }
        }

        /// <summary>
        /// Keeps the start date no earlier than today, and pushes the end date forward when the
        /// start passes it.
        /// </summary>
        private void DeStartDate_DateTimeChanged(object sender, EventArgs e)
        {
            if (deStartDate.DateTime < DateTime.Now.Date)
            {
                deStartDate.DateTime = DateTime.Now.Date;
            }
            // This assignment raises DeEndDate_DateTimeChanged, whose checks then pass without
            // further change.
            if (deEndDate.DateTime < deStartDate.DateTime)
            {
                deEndDate.DateTime = deStartDate.DateTime;
            }
        }

        /// <summary>
        /// Validation runs in order and stops at the first failure. The cross-day prompt comes
        /// before the bond check, so the user may confirm and then still be rejected.
        /// </summary>
        public void BtnCreateOrder_Click(object sender, EventArgs e)
        {
            // The check uses the node from CurrentNodeID. In multi-node mode with no node chosen,
            // that ID is blank.
            if (!presenter.IsSKStockInit(false, CurrentNodeID))
            {
                MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                return;
            }

            // Both dates are whole days, because the editors start at today's date, so any later
            // end date gives at least one day. For example, start on the 1st and end on the 3rd
            // gives 2, which asks for confirmation. A same-day order skips the prompt.
            if ((int)(deEndDate.DateTime - deStartDate.DateTime).TotalDays > 0)
            {
                // Cancel aborts the submit. OK falls through to the remaining checks.
                if (MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？", "定时逆回购提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }

            if (MonitorBond == null)
            {
                MessageBox.Show("无效的国债品种.");
                return;
            }

            if (rgAmountType.SelectedIndex == 1 && MonitorBond.OrderSellAmountUnit != 0)
            {
                // This rule is checked only for 指定金额 and only when the bond declares a unit. With
                // a unit of 1000, an amount of 2500 is rejected and 3000 is accepted.
                if (seAmount.Value < MonitorBond.OrderSellAmountUnit || seAmount.Value % MonitorBond.OrderSellAmountUnit != 0)
                {
                    MessageBox.Show(string.Format("借出金额必须为{0}的整数倍", MonitorBond.OrderSellAmountUnit));
                    return;
                }
            }
            // The rate and end-time checks apply only to 利率优先, the same priority under which
            // DoPriorityChanged shows those rows.
            if (autoDebtPriority == AutoDebtPriority.利率优先)
            {
                if (seInterestRate.Value <= 0)
                {
                    MessageBox.Show("指定利率不合法.");
                    return;
                }

                // Equal trigger and end times are accepted.
                if (teEndTime.Time < teTriggerTime.Time)
                {
                    MessageBox.Show("结束时间需晚于触发时间.");
                    return;
                }
            }

            // A blank ID in multi-node mode means the bond's exchange had no listed node and the
            // user chose none.
            if (Global.IsSTKMultiNode && string.IsNullOrWhiteSpace(CurrentNodeID))
            {
                MessageBox.Show("无效的节点.");
                return;
            }
            var condOrderData = MakeupCondOrderField();
            // No result is read back here. The host form closes directly afterwards.
            presenter.HandleAutoDebtOrder(condOrderData, BelsaRioOption.NewAutoDebt);
            // The host form is closed only when this panel sits directly in a Form.
            if (this.Parent is System.Windows.Forms.Form)
            {
                ((this.Parent as System.Windows.Forms.Form)).Close();
            }
        }

        private AutoDebtData MakeupCondOrderField()
        {
            // Everything is read from the editors at call time. MonitorBond must be non-null,
            // which BtnCreateOrder_Click checks before calling.
            AutoDebtData createItem = new AutoDebtData();
            createItem.cExchangeID = MonitorBond.ExchangeChar;
            createItem.szSecurityID = MonitorBond.BondId;
            createItem.iParValue = MonitorBond.parValue;
            // 'a' goes with 可用资金 and 'b' with 指定金额, matching the radio items by index.
            createItem.cMoneyType = rgAmountType.SelectedIndex == 0 ? 'a' : 'b';
            // The amount is sent even for 可用资金. It is then whatever the hidden editor holds, which
            // is at least 1000.
            createItem.dMoney = (double)this.seAmount.Value;
            // Times are sent as HHmmss and dates as yyyyMMdd. For example, 15:00:10 becomes
            // "150010".
            createItem.szStartTime = teTriggerTime.Time.ToString("HHmmss");
            createItem.szStartDate = deStartDate.DateTime.ToString("yyyyMMdd");
            createItem.szEndDate = deEndDate.DateTime.ToString("yyyyMMdd");
            createItem.szInvestorID = this.InvestorID;
            createItem.szShareholderID = this.ShareholderID;
            if (!string.IsNullOrEmpty(this.InvestorID))
            {
                // A missing asset record leaves AccountId null.
                createItem.szAccountID = presenter.LoadAssetByInverstorId(createItem.szInvestorID, CurrentNodeID)?.AccountId;
            }
            // "sk.9" is the default tag, and 利率优先 replaces it with "sk.4" below.
            createItem.szInfo = "sk.9";
            createItem.iInfo = 1007;//价格情况
            // The rate editor value is sent even under 金额优先, where its row is hidden. It then
            // holds the last value the refresh loop seeded or the user typed.
            createItem.dLimitPrice = (double)this.seInterestRate.Value;
            // The end time is also sent under both priorities. For example, 15:29:50 becomes
            // "152950".
            createItem.szEndTime = teEndTime.Time.ToString("HHmmss");
            createItem.AutoDebtPriority = autoDebtPriority;

            if (autoDebtPriority == AutoDebtPriority.利率优先)
            {
                createItem.szInfo = "sk.4";
            }

            createItem.IsS29 = true;
            // The node and the investor are packed into one field, separated by a pipe. For
            // example, node "3" and investor "X" give "3|X".
            createItem.szNode = CurrentNodeID + "|" + this.InvestorID;
            return createItem;
        }

        /// <summary>
        /// Any priority other than these two leaves both rows as they were.
        /// </summary>
        private void DoPriorityChanged()
        {
            if (autoDebtPriority == AutoDebtPriority.金额优先)
            {
                lciInterestRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (autoDebtPriority == AutoDebtPriority.利率优先)
            {
                lciInterestRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no bond selected, a new investor does not refresh the shareholder list. The old
            // list stays until the next bond pick.
            if (MonitorBond != null)
            {
                UpdateShareholder(MonitorBond.ExchangeChar);
            }
        }

        /// <summary>
        /// An exchange of ' ' lists the investor's shareholders without filtering by exchange.
        /// Otherwise the list is taken for that exchange.
        /// </summary>
        public void UpdateShareholder(char exchangeId)
        {
            // The login code is used only in the saved-default key below.
            var loginStkCodeAll = Jallazo.Common.Global.LoginedStockUserIdAll;
            var nodeId = CurrentNodeID;
            List<string> shareholders;
            if (exchangeId != ' ')
            {
                // Shareholders are taken for this investor and the bond's exchange character.
                shareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.STK, this.InvestorID, exchangeId); // SK-703 允许用户选择任意市场的证券账号
                this.multiShareholder.Properties.BeginUpdate();
                this.multiShareholder.Properties.Items.Clear();
                this.multiShareholder.Properties.Items.AddRange(shareholders);
                this.multiShareholder.Properties.EndUpdate();
                // The first entry is selected up front, so there is a selection even when no saved
                // default applies.
                multiShareholder.SelectedIndex = 0;
                // A saved default is looked up only when both the login code and the node ID are
                // present.
                if (!string.IsNullOrEmpty(loginStkCodeAll) && !string.IsNullOrEmpty(nodeId))
                {
                    // The saved default shareholder is keyed by asset type, login code, investor,
                    // node and exchange, joined with underscores. A saved value is used only if it
                    // is still in the fresh list, so a stale preference falls back to the first
                    // entry.
                    var key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.STK, loginStkCodeAll, this.InvestorID, nodeId, exchangeId);
                    var item = string.Empty;
                    if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                    {
                        item = Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                    }

                    if (!string.IsNullOrEmpty(item) && shareholders.Contains(item))
                    {
                        this.multiShareholder.EditValue = item;
                    }
                    else
                    {
                        multiShareholder.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // This branch skips the saved-default lookup and selects the first entry.
                shareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STK, this.InvestorID);
                this.multiShareholder.Properties.BeginUpdate();
                this.multiShareholder.Properties.Items.Clear();
                this.multiShareholder.Properties.Items.AddRange(shareholders);
                this.multiShareholder.Properties.EndUpdate();
                multiShareholder.SelectedIndex = 0;
            }
            // The shareholder picker is shown only when there is an actual choice.
            if (shareholders.Count > 1)
            {
                // For example, two shareholders show the row, while one or none hide it.
                lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void InitInvestors()
        {
            // A null list leaves both the investor and shareholder combos untouched.
            var investors = LoginAccountManager.Default.GetInvestors(AppAssetType.STK, true);
            if (investors != null)
            {
                this.multiInvestor.Properties.BeginUpdate();
                this.multiInvestor.Properties.Items.Clear();
                this.multiInvestor.Properties.Items.AddRange(investors);
                this.multiInvestor.Properties.EndUpdate();
                // The investor is set through Text, because InvestorID reads Text rather than the
                // selected item.
                this.multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;
                // Shareholders are filled for this investor without any exchange filter or saved
                // default. A later bond pick replaces them through UpdateShareholder.
                InitShareHolderByInvertId(InvestorID);
            }
        }

        /// <summary>
        /// Fills the same way as the ' ' branch of UpdateShareholder, for the investor passed in
        /// rather than the combo's text.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            var shareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STK, inverId); // SK-703 允许用户选择任意市场的证券账号
            this.multiShareholder.Properties.BeginUpdate();
            this.multiShareholder.Properties.Items.Clear();
            this.multiShareholder.Properties.Items.AddRange(shareholders);
            this.multiShareholder.Properties.EndUpdate();
            multiShareholder.SelectedIndex = 0;
            if (shareholders.Count > 1)
            {
                lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        #region 节点相关

        /// <summary>
        /// In multi-node mode all nodes are listed sorted, with nothing preselected, so the bond's
        /// exchange mapping or the user must choose. Otherwise the single current node is listed
        /// and selected.
        /// </summary>
        private void InitNodes()
        {
            if (Global.IsSTKMultiNode)
            {
                // 获取节点列表
                var nodes = MtpNodeManger.Dft.StkNodes.Select(node => node.nodeId).ToList();
                nodes.Sort();
                this.cbeNode.Properties.BeginUpdate();
                this.cbeNode.Properties.Items.Clear();
                foreach (var node in nodes)
                {
                    // CurrentNodeID strips this suffix, and SetNodeValueBySecurity and SetNodeID
                    // append it to find an index, so all of them must use the same text.
                    this.cbeNode.Properties.Items.Add(node + "号节点");
                }
                this.cbeNode.Properties.EndUpdate();
                this.cbeNode.SelectedIndex = -1;
                return;
            }
            this.cbeNode.Properties.BeginUpdate();
            this.cbeNode.Properties.Items.Clear();
            // In single-node mode there is exactly one entry, so index 0 below is the current
            // node.
            this.cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点");
            this.cbeNode.Properties.EndUpdate();
            this.cbeNode.SelectedIndex = 0;
        }

        void SetControlShowType()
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

        // 根据债券场所映射节点 SK-1012
        public void SetNodeValueBySecurity()
        {
            // For example, if the dictionary maps the bond's exchange character to "2", the combo
            // index of "2号节点" is selected. A missing mapping or a node not in the list clears the
            // selection to -1.
            if (Global.IsSTKMultiNode)
            {
                if (this.MonitorBond == null)
                {
                    this.cbeNode.SelectedIndex = -1;
                }
                else
                {
                    if (Global.STKExchangeNodeDict.ContainsKey(this.MonitorBond.ExchangeChar))
                    {
                        var nodeIndex = cbeNode.Properties.Items.IndexOf(Global.STKExchangeNodeDict[this.MonitorBond.ExchangeChar] + "号节点");
                        if (nodeIndex != -1)
                        {
                            cbeNode.SelectedIndex = nodeIndex;
                            return;
                        }
                    }
                    cbeNode.SelectedIndex = -1;
                }
                return;
            }
            // In single-node mode, index 0 is the only entry, added by InitNodes.
            cbeNode.SelectedIndex = 0;
        }

        // 设置控件节点
        public void SetNodeID(string serverId)
        {
            // An ID that is not in the list leaves the current selection unchanged.
            var dictIndex = cbeNode.Properties.Items.IndexOf(serverId + "号节点");
            if (dictIndex != -1)
            {
                cbeNode.SelectedIndex = dictIndex;
            }
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// This container is disposed with the control in Dispose when it is not null.
        /// </summary>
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
        /// Bound to bsRepurchaseBondData with PrmKey as its value member, so SetupEditValue must
        /// pass a PrmKey.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource bsRepurchaseBondData;
        /// <summary>
        /// Written by the refresh thread. Its MarketData key is compared with the selected bond's
        /// PrmKey to decide whether the rate is reseeded.
        /// </summary>
        private Jallazo.SharedControls.RepurchaseMarketBookControl marketBook;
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
        /// Rewritten about once a second by the refresh loop with the available funds, or "0".
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lcAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCondCase;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerType;
        private DevExpress.XtraEditors.SimpleButton btnCondSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit multiInvestor;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiInvestor;
        /// <summary>
        /// Text editing is disabled, so its text is an item of the form "N号节点" or blank.
        /// CurrentNodeID parses that text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeNode;
        private DevExpress.XtraLayout.LayoutControlItem lciNode;

        /// <summary>
        /// base.Dispose raises Disposed, whose handler sets the flag that stops the refresh loop.
        /// The thread itself is not joined here.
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
        /// Builds the designer layout. Every editor sits in layoutControl1 through a layout item,
        /// and the code's visibility switches act on those items, not on the editors. The amount
        /// and node rows start hidden, both date editors start empty until InitDateEdit, and the
        /// amount editor starts at 1000 with whole-number steps of 1000.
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
            this.marketBook = new Jallazo.SharedControls.RepurchaseMarketBookControl();
            this.bsRepurchaseBondData = new System.Windows.Forms.BindingSource();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbeNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciNode = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.cbeNode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(382, 326, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(334, 680);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbeNode
            // 
            this.cbeNode.Location = new System.Drawing.Point(70, 85);
            this.cbeNode.Name = "cbeNode";
            this.cbeNode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeNode.Properties.Appearance.Options.UseFont = true;
            this.cbeNode.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeNode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeNode.Size = new System.Drawing.Size(219, 22);
            this.cbeNode.StyleController = this.layoutControl1;
            this.cbeNode.TabIndex = 102;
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
            this.multiShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.multiInvestor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.cbeCondCase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.lciTriggerType,
            this.lciNode});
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
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lueSecurity;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(324, 30);
            this.layoutControlItem1.Text = "国债品种";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 14);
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
            // lciNode
            // 
            this.lciNode.Control = this.cbeNode;
            this.lciNode.Location = new System.Drawing.Point(0, 403);
            this.lciNode.Name = "lciNode";
            this.lciNode.Size = new System.Drawing.Size(324, 26);
            this.lciNode.Text = "节点";
            this.lciNode.TextSize = new System.Drawing.Size(84, 0);
            this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 429);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 40);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 40);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(324, 40);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnCreateOrder;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 469);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(324, 34);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 503);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 20);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(324, 20);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 523);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(324, 118);
            this.lciMarketBook.TextSize = new System.Drawing.Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 641);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(324, 39);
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
            this.bsRepurchaseBondData.DataSource = typeof(Jallazo.Common.MetaData.AppRepurchaseBondData);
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
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
