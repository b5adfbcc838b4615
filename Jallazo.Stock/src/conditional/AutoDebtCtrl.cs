/*
 * A user control for setting up a timed lending order on a repurchase bond. The user picks a bond,
 * a date range, a trigger time, an amount type, an amount and a priority. On submit, the input is
 * checked and packed into an AutoDebtData, which goes to the presenter. MonitorBond is shared by
 * the UI and a background thread started in Load, which refreshes the market book and available
 * funds once per second through BeginInvoke until the Disposed flag is set. Bond lists arrive
 * through UpdateRepurchaseBondData, which selects the first row and routes it through
 * DoOnSecurityChanged, the same path the drop-down and SetupEditValue use.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Padding = System.Windows.Forms.Padding;

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// 定时委托逆回购部件
    /// </summary>
    public class AutoDebtCtrl : UserControl
    {
        /// <summary>
        /// Supplied by the constructor and used for bond loading, security and account lookups, the
        /// initialisation check and order handling.
        /// </summary>
        private StockConditionalTradePresenter presenter;

        /// <summary>
        /// The background refresh thread reads this property, and DoOnSecurityChanged replaces it
        /// on the UI thread.
        /// </summary>
        public AppRepurchaseBondData MonitorBond
        {
            get; private set;
        }

        /// <summary>
        /// Created at most once, in the Load handler, and never reset to null, so the null check
        /// there stops a second thread.
        /// </summary>
        private Thread uptMarketThd;
        /// <summary>
        /// Set by the Disposed handler. The refresh loop reads it once per pass, and the
        /// SafeBeginInvoke exception filter also reads it.
        /// </summary>
        private bool isDisposedThread;

        /// <summary>
        /// Trade priority is the default until a priority button is clicked.
        /// </summary>
        private AutoDebtPriority autoDebtPriority = AutoDebtPriority.AutoDebtPriority_Trade;

        /// <summary>
        /// Owns the binding source and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private TimeEdit teTriggerTime;
        private SpinEdit seAmount;
        private RadioGroup rgAmountType;
        private MultiShareholderCtrl multiShareholder;
        private LayoutControlGroup Root;
        private LayoutControlItem lciMultiShareholder;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem lciAmount;
        private LayoutControlItem layoutControlItem9;
        private EmptySpaceItem emptySpaceItem1;
        private DateEdit deEndDate;
        private DateEdit deStartDate;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem5;
        private SimpleButton btnCreateOrder;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem2;
        private LookUpEdit lueSecurity;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Feeds lueSecurity, whose value member is PrmKey. UpdateRepurchaseBondData replaces its
        /// list.
        /// </summary>
        private BindingSource bsRepurchaseBondData;
        /// <summary>
        /// The refresh loop compares its current quote's PrmKey against the selected bond's to
        /// decide whether to overwrite the rate field.
        /// </summary>
        private RepurchaseMarketBookControl marketBook;
        private LayoutControlItem lciMarketBook;
        private EmptySpaceItem emptySpaceItem3;
        private SimpleButton btnTradePriority;
        private LayoutControlItem layoutControlItem4;
        private SimpleButton btnInterestRatePriority;
        private LayoutControlItem layoutControlItem8;
        private SpinEdit seInterestRate;
        private LayoutControlItem lciInterestRate;
        private TimeEdit teEndTime;
        private LayoutControlItem lciEndTime;
        private LabelControl labelControl9;
        private LayoutControlItem layoutControlItem11;
        private LabelControl labelControl12;
        private LayoutControlItem layoutControlItem23;
        private LabelControl lcLine1;
        private LayoutControlItem layoutControlItem10;
        private LabelControl lcLine2;
        private LayoutControlItem layoutControlItem12;
        private LabelControl labelControl13;
        private LayoutControlItem layoutControlItem24;
        private LabelControl lcLine3;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem4;
        private LabelControl lcAsset;
        private LayoutControlItem layoutControlItem2;

        public AutoDebtCtrl(StockConditionalTradePresenter presenter)
        {
            this.presenter = presenter;
            // Must run before InitGui, because InitGui styles and subscribes to the controls
            // created here.
            InitializeComponent();
            InitGui();
            // The thread and the first data load wait for Load, not the constructor, so they start
            // only once the control is being shown.
            Load += AutoDebtCtrl_Load;
            // Disposal only raises a flag. The refresh thread notices it on its next pass.
            Disposed += AutoDebtCtrl_Disposed;
        }

        private void AutoDebtCtrl_Load(object sender, EventArgs e)
        {
            // Passes its own layout item so the shareholder control can work with the row that
            // hosts it.
            multiShareholder.Ini(lciMultiShareholder, AppAssetType.Stock);
            // 异步加载登录后客户关注的国债数据
            presenter.AsyncLoadRepurchaseBondData();
            // 初始化时间
            InitDateEdit();
            // 初始化优先级
            DoPriorityChanged();
            // Only one refresh thread is created per control, even if Load fires again.
            if (uptMarketThd == null)
            {
                uptMarketThd = new Thread(updateMarket);
                // As a background thread it does not keep the process alive when the application
                // exits.
                uptMarketThd.IsBackground = true;
                uptMarketThd.Start();
            }
        }

        private void AutoDebtCtrl_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;
        }

        /// <summary>
        /// 定时更新行情与可用资金
        /// </summary>
        private void updateMarket()
        {
            // Exits when the disposed flag is set or when a post to the UI thread fails.
            while (true)
            {
                // The flag is checked once per pass, so the loop ends up to about one second after
                // the control is disposed.
                if (isDisposedThread)
                {
                    break;
                }

                // Until a bond is selected only the available funds are refreshed.
                var bond = MonitorBond;
                // Read once into a local so a concurrent swap of MonitorBond on the UI thread
                // cannot change the bond mid-pass.
                if (bond != null)
                {
                    // The lock is held for the market-book work of this pass. Only this loop takes
                    // it.
                    lock (bond)
                    {
                        // A null quote skips all market-book work for this pass, but funds are
                        // still refreshed below.
                        AppMarketData market = PresenterHelper.FindCacheMarket(bond.BondId, bond.ExchangeId, true);
                        if (market != null)
                        {
                            // The rate field is overwritten with the last price only while the
                            // market book holds a quote whose PrmKey differs from the selected
                            // bond's, or holds no quote. It is not refreshed on every tick.
                            if (bond.PrmKey != marketBook.MarketData?.PrmKey)
                            {
                                // A failed post means the control is gone, so the thread ends here
                                // without touching the funds label.
                                if (!SafeBeginInvoke(new Action(
                                    () =>
                                    {
                                        seInterestRate.Value = (decimal)market.LastPrice;
                                    }
                                    )))
                                    break;
                            }

                            // A null instrument leaves the market book as it was for this pass.
                            AppInstrumentData instrument = presenter.FindSecurity(bond.BondId, bond.ExchangeId);
                            if (instrument != null)
                            {
                                marketBook.UpdateSecurityProductType(instrument.ProductId);
                                marketBook.UpdatePriceAndVolume(market, false);
                            }
                        }
                    }
                }

                // 可用资金
                AppAssetData asset = PresenterHelper.GetAssetData(false);
                // Controls are only touched on the UI thread. A missing asset shows "0".
                if (!SafeBeginInvoke(new Action(
                    () =>
                    {
                        // The asset is read on the background thread and only formatted here on
                        // the UI thread.
                        if (asset != null)
                        {
                            // "N2" gives group separators and two decimals. For example, 12345.6
                            // shows as "12,345.60" under a culture that uses commas.
                            lcAsset.Text = asset.AssetAvailable.ToString("N2");
                        }
                        else
                        {
                            lcAsset.Text = "0";
                        }
                    }
                    )))
                    break;
                // Quotes and funds refresh once per second.
                Thread.Sleep(1000);
            }
        }

        /// <summary> Posts to the UI thread; false once the control is disposed. </summary>
        private bool SafeBeginInvoke(Action action)
        {
            // The filter swallows InvalidOperationException only while the control is disposing,
            // is disposed, or has raised its flag. Any other InvalidOperationException propagates
            // to the caller.
            try
            {
                this.BeginInvoke(action);
                return true;
            }
            catch (InvalidOperationException) when (this.IsDisposed || this.Disposing || isDisposedThread)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs once from the constructor. It applies colours and value ranges, then wires every
        /// event handler the control reacts to.
        /// </summary>
        private void InitGui()
        {
            Dock = DockStyle.Fill;
            BackColor = AppConstantString.AppGridBackColor;

            lueSecurity.BackColor = AppConstantString.AppGridBackColor;
            lueSecurity.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            rgAmountType.BackColor = AppConstantString.AppGridBackColor;
            seAmount.BackColor = AppConstantString.AppGridBackColor;
            // The amount ranges from 1000 to 10,000,000,000.
            seAmount.Properties.MinValue = 1000;
            // 借出金额
            seAmount.Properties.MaxValue = 10000000000;

            seInterestRate.BackColor = AppConstantString.AppGridBackColor;
            seInterestRate.Properties.MinValue = 0;
            // 指定利率
            seInterestRate.Properties.MaxValue = decimal.MaxValue;
            deStartDate.BackColor = AppConstantString.AppGridBackColor;
            deEndDate.BackColor = AppConstantString.AppGridBackColor;
            teTriggerTime.BackColor = AppConstantString.AppGridBackColor;
            teEndTime.BackColor = AppConstantString.AppGridBackColor;
            btnCreateOrder.Appearance.BackColor = AppConstantString.MarketGrid_HTML_UpColor;
            btnCreateOrder.ForeColor = Color.White;

            // These starting colours match trade priority, the field's default. DoPriorityChanged
            // paints the same colours again on Load.
            btnTradePriority.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnInterestRatePriority.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            lcLine1.BackColor = AppConstantString.AppLineBackColor;
            lcLine2.BackColor = AppConstantString.AppLineBackColor;
            lcLine3.BackColor = AppConstantString.AppLineBackColor;

            // When the investor changes, the handler reapplies the selected bond's exchange.
            multiShareholder.InvestorChanged += MultiShareholder_InvestorChanged;

            rgAmountType.SelectedIndexChanged += RgAmountType_SelectedIndexChanged;
            deStartDate.DateTimeChanged += DeStartDate_DateTimeChanged;
            deEndDate.DateTimeChanged += DeEndDate_DateTimeChanged;
            // The selection is applied when the drop-down closes, not on every edit-value change.
            lueSecurity.Closed += LueSecurity_Closed;
            btnCreateOrder.Click += BtnCreateOrder_Click;
            btnTradePriority.Click += BtnTradePriority_Click;
            btnInterestRatePriority.Click += BtnInterestRatePriority_Click;
        }

        /// <summary>
        /// 下拉选择品种变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LueSecurity_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DoOnSecurityChanged();
        }

        /// <summary>
        /// 利用页签关闭时调用的品种变化事件
        /// </summary>
        /// <param name="value">国债品种键值</param>
        public void SetupEditValue(string value)
        {
            // The value must be a PrmKey, the lookup's value member.
            lueSecurity.EditValue = value;
            // Shares the same path as the drop-down and the list refresh, so the increment and
            // exchange always follow the chosen row.
            DoOnSecurityChanged();
        }

        /// <summary>
        /// 下拉/页签关闭时调用的品种变化事件
        /// </summary>
        private void DoOnSecurityChanged()
        {
            // Returns the bound row behind the current edit value.
            AppRepurchaseBondData data = lueSecurity.GetSelectedDataRow() as AppRepurchaseBondData;
            // This is null when nothing is selected. The increment and exchange are then left as
            // they were.
            MonitorBond = data as AppRepurchaseBondData;
            if (MonitorBond != null)
            {
                // The spinner step follows the bond's lending unit. A unit of zero falls back to
                // 1000, the same as the minimum amount.
                seAmount.Properties.Increment = MonitorBond.OrderSellAmountUnit == 0 ? 1000 : MonitorBond.OrderSellAmountUnit;
                // Narrows the shareholder choice to the bond's exchange.
                multiShareholder.UpdateExchangeType(MonitorBond.ExchangeChar);
            }
        }

        private void MultiShareholder_InvestorChanged(object sender, EventArgs e)
        {
            if (MonitorBond != null)
            {
                // The selected bond's exchange is applied again after the investor changes.
                multiShareholder.UpdateExchangeType(MonitorBond.ExchangeChar);
            }
        }

        /// <summary>
        /// 客户自定义国债数据变化分发事件
        /// </summary>
        /// <param name="bondData"></param>
        public void UpdateRepurchaseBondData(List<AppRepurchaseBondData> bondData)
        {
            // This goes through BeginInvoke so it can be called from a non-UI thread.
            this.BeginInvoke(new Action(
                () =>
                {
                    // Replacing the list and resetting bindings (metadata unchanged) makes the
                    // lookup show the new rows.
                    bsRepurchaseBondData.DataSource = bondData;
                    bsRepurchaseBondData.ResetBindings(false);
                    // 默认选择第1个
                    lueSecurity.ItemIndex = 0;
                    // Reads whichever row the lookup now holds. If no row is selected, MonitorBond
                    // becomes null and the refresh loop only updates funds.
                    DoOnSecurityChanged();
                }
                ));
        }

        /// <summary>
        /// The amount row starts hidden in the layout and is shown only when the second option is
        /// chosen.
        /// </summary>
        private void RgAmountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is available funds, which needs no amount, so the amount field is hidden.
            // Index 1 is a specified amount.
            if (rgAmountType.SelectedIndex == 0)
            {
                lciAmount.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lciAmount.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// 设置时间
        /// </summary>
        private void InitDateEdit()
        {
            // Both dates start at today, which already satisfies the clamping rules in the change
            // handlers.
            deStartDate.DateTime = DateTime.Now.Date;
            deEndDate.DateTime = DateTime.Now.Date;
        }

        private void DeEndDate_DateTimeChanged(object sender, EventArgs e)
        {
            // Setting DateTime inside its own changed handler may raise the event again. The
            // second pass finds both rules met and stops: the end date is never before today and
            // never before the start date.
            if (deEndDate.DateTime < DateTime.Now.Date)
            {
                // Today's date at midnight, so any time on today counts as not before today.
                deEndDate.DateTime = DateTime.Now.Date;
            }

            if (deEndDate.DateTime < deStartDate.DateTime)
            {
                deEndDate.DateTime = deStartDate.DateTime;
            }
        }

        /// <summary>
        /// The start date is clamped to today first, so the drag below never pulls the end date
        /// into the past. Setting the end date here raises its own handler, which then finds both
        /// of its rules met.
        /// </summary>
        private void DeStartDate_DateTimeChanged(object sender, EventArgs e)
        {
            if (deStartDate.DateTime < DateTime.Now.Date)
            {
                deStartDate.DateTime = DateTime.Now.Date;
            }

            // Moving the start date past the end date drags the end date along. For example, start
            // moved to the 10th with the end on the 8th sets the end to the 10th.
            if (deEndDate.DateTime < deStartDate.DateTime)
            {
                deEndDate.DateTime = deStartDate.DateTime;
            }
        }

        // 条件生成
        private void BtnCreateOrder_Click(object sender, EventArgs e)
        {
            // Nothing else is checked until this returns true.
            if (!presenter.IsSKStockInit(false))
            {
                MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                return;
            }

            // The (int) cast drops fractional days, so only an end date at least one full day
            // after the start counts as a multi-day order. For example, start on the 1st and end
            // on the 3rd gives 2 and asks for confirmation; the same day gives 0.
            if ((int)deEndDate.DateTime.Subtract(deStartDate.DateTime).TotalDays > 0)
            {
                // Cancelling here stops the order with nothing sent.
                if (MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？", "定时逆回购提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Checked after the multi-day prompt, so that prompt can appear before this rejection.
            if (MonitorBond == null)
            {
                MessageBox.Show("无效的国债品种.");
                return;
            }

            // 不是可用资金，且限定了借出粒度，委托数量需校验
            if (rgAmountType.SelectedIndex == 1 && MonitorBond.OrderSellAmountUnit != 0)
            {
                // The amount must be at least one unit and an exact multiple of it. With a unit of
                // 1000, 2500 is rejected and 3000 passes.
                if (seAmount.Value < MonitorBond.OrderSellAmountUnit
                    || seAmount.Value % MonitorBond.OrderSellAmountUnit != 0)
                {
                    MessageBox.Show(string.Format("借出金额必须为{0}的整数倍", MonitorBond.OrderSellAmountUnit));
                    return;
                }
            }

            // The rate and end-time checks apply only under rate priority.
            if (autoDebtPriority == AutoDebtPriority.AutoDebtPriority_InterestRate)
            {
                // 利率优先，指定利率不能小于等于零
                if (seInterestRate.Value <= 0)
                {
                    MessageBox.Show("指定利率不合法.");
                    return;
                }

                // Equal trigger and end times pass this check.
                if (teEndTime.Time < teTriggerTime.Time)
                {
                    MessageBox.Show("结束时间需晚于触发时间.");
                    return;
                }
            }

            // All checks have passed at this point, so MonitorBond is non-null for the builder.
            AutoDebtData autoDebtData = MakeupCondOrderField();
            // The control does no further work on the order after this call, apart from closing a
            // hosting form.
            presenter.HandleAutoDebtOrder(autoDebtData, BelsaRioOption.NewAutoDebt);
            // When hosted directly in a form, the form closes after the order is handed to the
            // presenter.
            if (this.Parent is Form)
            {
                (this.Parent as Form).Close();
            }
        }

        /// <summary>
        /// 创建条件委托数据
        /// </summary>
        /// <returns></returns>
        private AutoDebtData MakeupCondOrderField()
        {
            // Expects MonitorBond to be non-null. The amount type maps index 0 to 'a' and index 1
            // to 'b'. Times are written as HHmmss, so 9:30:00 becomes "093000", and dates as
            // yyyyMMdd. The amount is copied even when available funds is chosen.
            AutoDebtData condOrderField = new AutoDebtData();
            // 市场代码
            condOrderField.cExchangeID = MonitorBond.ExchangeChar;
            // 证券代码
            condOrderField.szSecurityID = MonitorBond.BondId;
            // 面值
            condOrderField.iParValue = MonitorBond.parValue;
            // 计算方式
            condOrderField.cMoneyType = rgAmountType.SelectedIndex == 0 ? 'a' : 'b';
            // 借出金额
            condOrderField.dMoney = (double)seAmount.Value;
            // 开始时间
            condOrderField.szStartTime = teTriggerTime.Time.ToString("HHmmss");
            // 开始日期
            condOrderField.szStartDate = deStartDate.DateTime.ToString("yyyyMMdd");
            // 结束日期
            condOrderField.szEndDate = deEndDate.DateTime.ToString("yyyyMMdd");
            // 股东代码
            condOrderField.szInvestorID = multiShareholder.InverstorId;
            condOrderField.szShareholderID = multiShareholder.ShareHolderId;
            // With an empty investor ID the account ID stays at its default. If the lookup returns
            // null, the null-conditional access gives a null account ID.
            if (!string.IsNullOrEmpty(multiShareholder.InverstorId))
            {
                // 账户ID
                condOrderField.szAccountID = presenter.LoadAssetByInverstorId(condOrderField.szInvestorID, MtpNodeManger.Dft.CurSTKNodeId)?.AccountId;
            }
            // 成交优先
            condOrderField.szInfo = "sk.9";
            // 资金账户操作命令字  (SELF_CONDITIONAL_PRIORITY_TRADE     = 1007), // 条件委托成交优先
            condOrderField.iInfo = 1007;

            // 利率优先
            condOrderField.dLimitPrice = (double)seInterestRate.Value;
            // The rate and end time are filled for both priorities, even though their rows are
            // hidden under trade priority.
            condOrderField.szEndTime = teEndTime.Time.ToString("HHmmss");

            // The default routing set above stays for trade priority. Only rate priority swaps it
            // below, while the command number 1007 stays the same for both.
            condOrderField.AutoDebtPriority = autoDebtPriority;
            // 利率优先时通过证券账户条件委托接口sk.4来发送
            if (autoDebtPriority == AutoDebtPriority.AutoDebtPriority_InterestRate)
            {
                condOrderField.szInfo = "sk.4";
            }

            // Set to true for every order built here.
            condOrderField.IsS29 = true;
            return condOrderField;
        }

        /// <summary>
        /// 切换为成交优先
        /// </summary>
        private void BtnTradePriority_Click(object sender, EventArgs e)
        {
            // Only the field and the display change here. The priority takes effect when the order
            // is built on submit.
            autoDebtPriority = AutoDebtPriority.AutoDebtPriority_Trade;
            DoPriorityChanged();
        }

        /// <summary>
        /// 切换为利率优先
        /// </summary>
        private void BtnInterestRatePriority_Click(object sender, EventArgs e)
        {
            autoDebtPriority = AutoDebtPriority.AutoDebtPriority_InterestRate;
            DoPriorityChanged();
        }

        /// <summary>
        /// 处理优先变化
        /// </summary>
        private void DoPriorityChanged()
        {
            // The active priority's button gets the tool-button colour and the other one gets
            // grey. The rate and end-time rows are visible only under rate priority.
            if (autoDebtPriority == AutoDebtPriority.AutoDebtPriority_Trade)
            {
                btnTradePriority.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                btnInterestRatePriority.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                // 成交优先下不显示指定利率与结束时间
                lciInterestRate.Visibility = LayoutVisibility.Never;
                lciEndTime.Visibility = LayoutVisibility.Never;
            }
            else if (autoDebtPriority == AutoDebtPriority.AutoDebtPriority_InterestRate)
            {
                btnTradePriority.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                btnInterestRatePriority.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                lciInterestRate.Visibility = LayoutVisibility.Always;
                lciEndTime.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Disposes the component container, which owns the binding source, and then the base
        /// control. The base disposal raises Disposed, which sets the thread's stop flag.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and layout item, places each control in its layout item under
        /// Root, and brackets the setup with BeginInit/EndInit and Suspend/ResumeLayout. The amount
        /// row, both priority buttons, the spacer beside them and the tooltip icon start hidden.
        /// The rate and end-time rows start visible until DoPriorityChanged runs on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoDebtCtrl));
            this.layoutControl1 = new LayoutControl();
            this.lcAsset = new LabelControl();
            this.lcLine3 = new LabelControl();
            this.lcLine2 = new LabelControl();
            this.lcLine1 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.btnInterestRatePriority = new SimpleButton();
            this.btnTradePriority = new SimpleButton();
            this.marketBook = new RepurchaseMarketBookControl();
            this.lueSecurity = new LookUpEdit();
            this.bsRepurchaseBondData = new BindingSource(this.components);
            this.btnCreateOrder = new SimpleButton();
            this.deEndDate = new DateEdit();
            this.deStartDate = new DateEdit();
            this.teTriggerTime = new TimeEdit();
            this.seAmount = new SpinEdit();
            this.rgAmountType = new RadioGroup();
            this.multiShareholder = new MultiShareholderCtrl();
            this.seInterestRate = new SpinEdit();
            this.teEndTime = new TimeEdit();
            this.labelControl12 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.Root = new LayoutControlGroup();
            this.lciMultiShareholder = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.lciMarketBook = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.lciEndTime = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.lciAmount = new LayoutControlItem();
            this.lciInterestRate = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.layoutControlItem2 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepurchaseBondData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAmountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seInterestRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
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
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lcAsset);
            this.layoutControl1.Controls.Add(this.lcLine3);
            this.layoutControl1.Controls.Add(this.lcLine2);
            this.layoutControl1.Controls.Add(this.lcLine1);
            this.layoutControl1.Controls.Add(this.labelControl9);
            this.layoutControl1.Controls.Add(this.btnInterestRatePriority);
            this.layoutControl1.Controls.Add(this.btnTradePriority);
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
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(382, 326, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(334, 600);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcAsset
            // 
            this.lcAsset.Appearance.Font = new Font("宋体", 12F);
            this.lcAsset.Appearance.Options.UseFont = true;
            this.lcAsset.Cursor = Cursors.Default;
            this.lcAsset.Location = new Point(94, 303);
            this.lcAsset.Name = "lcAsset";
            this.lcAsset.Padding = new Padding(2);
            this.lcAsset.Size = new Size(4, 20);
            this.lcAsset.StyleController = this.layoutControl1;
            this.lcAsset.TabIndex = 55;
            // 
            // lcLine3
            // 
            this.lcLine3.Location = new Point(7, 379);
            this.lcLine3.MaximumSize = new Size(0, 1);
            this.lcLine3.MinimumSize = new Size(0, 1);
            this.lcLine3.Name = "lcLine3";
            this.lcLine3.Size = new Size(320, 1);
            this.lcLine3.StyleController = this.layoutControl1;
            this.lcLine3.TabIndex = 54;
            // 
            // lcLine2
            // 
            this.lcLine2.Location = new Point(7, 250);
            this.lcLine2.MaximumSize = new Size(0, 1);
            this.lcLine2.MinimumSize = new Size(0, 1);
            this.lcLine2.Name = "lcLine2";
            this.lcLine2.Size = new Size(320, 1);
            this.lcLine2.StyleController = this.layoutControl1;
            this.lcLine2.TabIndex = 53;
            // 
            // lcLine1
            // 
            this.lcLine1.Location = new Point(7, 123);
            this.lcLine1.MaximumSize = new Size(0, 1);
            this.lcLine1.MinimumSize = new Size(0, 1);
            this.lcLine1.Name = "lcLine1";
            this.lcLine1.Size = new Size(320, 1);
            this.lcLine1.StyleController = this.layoutControl1;
            this.lcLine1.TabIndex = 52;
            // 
            // labelControl9
            // 
            this.labelControl9.ImageOptions.Image = ((Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            this.labelControl9.Location = new Point(311, 10);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(16, 16);
            this.labelControl9.StyleController = this.layoutControl1;
            this.labelControl9.TabIndex = 44;
            this.labelControl9.ToolTip = "成交优先：运行后到了触发时间后以对手价委托确保成交\r\n利率优先：运行后到了触发时间以指定利率委托，无法成交则在指定结束时间撤单\r\n";
            // 
            // btnInterestRatePriority
            // 
            this.btnInterestRatePriority.Location = new Point(81, 7);
            this.btnInterestRatePriority.MaximumSize = new Size(70, 22);
            this.btnInterestRatePriority.MinimumSize = new Size(70, 22);
            this.btnInterestRatePriority.Name = "btnInterestRatePriority";
            this.btnInterestRatePriority.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnInterestRatePriority.Size = new Size(70, 22);
            this.btnInterestRatePriority.StyleController = this.layoutControl1;
            this.btnInterestRatePriority.TabIndex = 43;
            this.btnInterestRatePriority.Text = "利率优先";
            // 
            // btnTradePriority
            // 
            this.btnTradePriority.Location = new Point(7, 7);
            this.btnTradePriority.MaximumSize = new Size(70, 22);
            this.btnTradePriority.MinimumSize = new Size(70, 22);
            this.btnTradePriority.Name = "btnTradePriority";
            this.btnTradePriority.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnTradePriority.Size = new Size(70, 22);
            this.btnTradePriority.StyleController = this.layoutControl1;
            this.btnTradePriority.TabIndex = 42;
            this.btnTradePriority.Text = "成交优先";
            // 
            // marketBook
            // 
            this.marketBook.BackColor = Color.Transparent;
            this.marketBook.Font = new Font("宋体", 9F);
            this.marketBook.Location = new Point(7, 478);
            this.marketBook.Margin = new Padding(4);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new Padding(1);
            this.marketBook.Size = new Size(320, 95);
            this.marketBook.TabIndex = 27;
            // 
            // lueSecurity
            // 
            this.lueSecurity.Location = new Point(94, 93);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Properties.AllowFocused = false;
            this.lueSecurity.Properties.Appearance.Font = new Font("Tahoma", 12F);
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
            this.lueSecurity.Size = new Size(233, 26);
            this.lueSecurity.StyleController = this.layoutControl1;
            this.lueSecurity.TabIndex = 26;
            // 
            // bsRepurchaseBondData
            // 
            this.bsRepurchaseBondData.DataSource = typeof(AppRepurchaseBondData);
            // 
            // btnCreateOrder
            // 
            this.btnCreateOrder.Appearance.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateOrder.Appearance.Options.UseFont = true;
            this.btnCreateOrder.Location = new Point(7, 424);
            this.btnCreateOrder.MaximumSize = new Size(0, 30);
            this.btnCreateOrder.MinimumSize = new Size(0, 30);
            this.btnCreateOrder.Name = "btnCreateOrder";
            this.btnCreateOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCreateOrder.Size = new Size(320, 30);
            this.btnCreateOrder.StyleController = this.layoutControl1;
            this.btnCreateOrder.TabIndex = 25;
            this.btnCreateOrder.Text = "条件借出";
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new Point(94, 172);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Appearance.Font = new Font("宋体", 12F);
            this.deEndDate.Properties.Appearance.Options.UseFont = true;
            this.deEndDate.Properties.Appearance.Options.UseTextOptions = true;
            this.deEndDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.deEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deEndDate.Size = new Size(233, 22);
            this.deEndDate.StyleController = this.layoutControl1;
            this.deEndDate.TabIndex = 24;
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new Point(94, 146);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Appearance.Font = new Font("宋体", 12F);
            this.deStartDate.Properties.Appearance.Options.UseFont = true;
            this.deStartDate.Properties.Appearance.Options.UseTextOptions = true;
            this.deStartDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.deStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deStartDate.Size = new Size(233, 22);
            this.deStartDate.StyleController = this.layoutControl1;
            this.deStartDate.TabIndex = 23;
            // 
            // teTriggerTime
            // 
            this.teTriggerTime.EditValue = new DateTime(2023, 2, 14, 15, 0, 10, 0);
            this.teTriggerTime.Location = new Point(94, 198);
            this.teTriggerTime.Name = "teTriggerTime";
            this.teTriggerTime.Properties.Appearance.Font = new Font("宋体", 12F);
            this.teTriggerTime.Properties.Appearance.Options.UseFont = true;
            this.teTriggerTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTriggerTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teTriggerTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTriggerTime.Size = new Size(233, 22);
            this.teTriggerTime.StyleController = this.layoutControl1;
            this.teTriggerTime.TabIndex = 12;
            // 
            // seAmount
            // 
            this.seAmount.EditValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.seAmount.Location = new Point(94, 327);
            this.seAmount.Name = "seAmount";
            this.seAmount.Properties.Appearance.Font = new Font("宋体", 12F);
            this.seAmount.Properties.Appearance.Options.UseFont = true;
            this.seAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.seAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seAmount.Properties.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.seAmount.Properties.IsFloatValue = false;
            this.seAmount.Properties.Mask.EditMask = "N00";
            this.seAmount.Size = new Size(233, 22);
            this.seAmount.StyleController = this.layoutControl1;
            this.seAmount.TabIndex = 7;
            // 
            // rgAmountType
            // 
            this.rgAmountType.Location = new Point(94, 273);
            this.rgAmountType.Name = "rgAmountType";
            this.rgAmountType.Properties.AllowFocused = false;
            this.rgAmountType.Properties.Appearance.Font = new Font("宋体", 12F);
            this.rgAmountType.Properties.Appearance.Options.UseFont = true;
            this.rgAmountType.Properties.Columns = 2;
            this.rgAmountType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "可用资金"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "指定金额")});
            this.rgAmountType.Size = new Size(233, 26);
            this.rgAmountType.StyleController = this.layoutControl1;
            this.rgAmountType.TabIndex = 6;
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new Point(7, 33);
            this.multiShareholder.Margin = new Padding(4);
            this.multiShareholder.Name = "multiShareholder";
            this.multiShareholder.Size = new Size(320, 56);
            this.multiShareholder.TabIndex = 4;
            // 
            // seInterestRate
            // 
            this.seInterestRate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seInterestRate.Location = new Point(94, 353);
            this.seInterestRate.Name = "seInterestRate";
            this.seInterestRate.Properties.Appearance.Font = new Font("宋体", 12F);
            this.seInterestRate.Properties.Appearance.Options.UseFont = true;
            this.seInterestRate.Properties.Appearance.Options.UseTextOptions = true;
            this.seInterestRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seInterestRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seInterestRate.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.seInterestRate.Size = new Size(233, 22);
            this.seInterestRate.StyleController = this.layoutControl1;
            this.seInterestRate.TabIndex = 7;
            // 
            // teEndTime
            // 
            this.teEndTime.EditValue = new DateTime(2023, 2, 14, 15, 29, 50, 0);
            this.teEndTime.Location = new Point(94, 224);
            this.teEndTime.Name = "teEndTime";
            this.teEndTime.Properties.Appearance.Font = new Font("宋体", 12F);
            this.teEndTime.Properties.Appearance.Options.UseFont = true;
            this.teEndTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teEndTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teEndTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teEndTime.Size = new Size(233, 22);
            this.teEndTime.StyleController = this.layoutControl1;
            this.teEndTime.TabIndex = 12;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = Color.Gold;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new Point(7, 128);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(48, 14);
            this.labelControl12.StyleController = this.layoutControl1;
            this.labelControl12.TabIndex = 51;
            this.labelControl12.Text = "触发设置";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = Color.Gold;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new Point(7, 255);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(48, 14);
            this.labelControl13.StyleController = this.layoutControl1;
            this.labelControl13.TabIndex = 52;
            this.labelControl13.Text = "委托设置";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.lciMultiShareholder,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.lciMarketBook,
            this.emptySpaceItem3,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.emptySpaceItem2,
            this.lciEndTime,
            this.layoutControlItem11,
            this.layoutControlItem23,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem3,
            this.lciAmount,
            this.lciInterestRate,
            this.layoutControlItem24,
            this.layoutControlItem13,
            this.emptySpaceItem4,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new Size(334, 600);
            this.Root.TextVisible = false;
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.Location = new Point(0, 26);
            this.lciMultiShareholder.MaxSize = new Size(0, 60);
            this.lciMultiShareholder.MinSize = new Size(104, 60);
            this.lciMultiShareholder.Name = "lciMultiShareholder";
            this.lciMultiShareholder.Size = new Size(324, 60);
            this.lciMultiShareholder.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lciMultiShareholder.TextSize = new Size(0, 0);
            this.lciMultiShareholder.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.teTriggerTime;
            this.layoutControlItem9.Location = new Point(0, 191);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(324, 26);
            this.layoutControlItem9.Text = "   触发时间";
            this.layoutControlItem9.TextSize = new Size(84, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 377);
            this.emptySpaceItem1.MaxSize = new Size(0, 40);
            this.emptySpaceItem1.MinSize = new Size(10, 40);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(324, 40);
            this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.deStartDate;
            this.layoutControlItem7.Location = new Point(0, 139);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(324, 26);
            this.layoutControlItem7.Text = "   开始日期";
            this.layoutControlItem7.TextSize = new Size(84, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.deEndDate;
            this.layoutControlItem5.Location = new Point(0, 165);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(324, 26);
            this.layoutControlItem5.Text = "   结束日期";
            this.layoutControlItem5.TextSize = new Size(84, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnCreateOrder;
            this.layoutControlItem6.Location = new Point(0, 417);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(324, 34);
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lueSecurity;
            this.layoutControlItem1.Location = new Point(0, 86);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(324, 30);
            this.layoutControlItem1.Text = "国债品种";
            this.layoutControlItem1.TextSize = new Size(84, 14);
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new Point(0, 471);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new Size(324, 99);
            this.lciMarketBook.TextSize = new Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new Point(0, 451);
            this.emptySpaceItem3.MaxSize = new Size(0, 20);
            this.emptySpaceItem3.MinSize = new Size(10, 20);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(324, 20);
            this.emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnTradePriority;
            this.layoutControlItem4.Location = new Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(74, 26);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnInterestRatePriority;
            this.layoutControlItem8.Location = new Point(74, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(74, 26);
            this.layoutControlItem8.TextSize = new Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.Visibility = LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem2.Location = new Point(148, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(156, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem1";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            this.emptySpaceItem2.Visibility = LayoutVisibility.Never;
            // 
            // lciEndTime
            // 
            this.lciEndTime.Control = this.teEndTime;
            this.lciEndTime.CustomizationFormText = "触发时间";
            this.lciEndTime.Location = new Point(0, 217);
            this.lciEndTime.Name = "lciEndTime";
            this.lciEndTime.Size = new Size(324, 26);
            this.lciEndTime.Text = "   结束时间";
            this.lciEndTime.TextSize = new Size(84, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.labelControl9;
            this.layoutControlItem11.ControlAlignment = ContentAlignment.MiddleCenter;
            this.layoutControlItem11.Location = new Point(304, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(20, 26);
            this.layoutControlItem11.TextSize = new Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem11.TrimClientAreaToControl = false;
            this.layoutControlItem11.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.labelControl12;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new Point(0, 121);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new Size(324, 18);
            this.layoutControlItem23.TextSize = new Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lcLine1;
            this.layoutControlItem10.Location = new Point(0, 116);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(324, 5);
            this.layoutControlItem10.TextSize = new Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lcLine2;
            this.layoutControlItem12.Location = new Point(0, 243);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(324, 5);
            this.layoutControlItem12.TextSize = new Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rgAmountType;
            this.layoutControlItem3.Location = new Point(0, 266);
            this.layoutControlItem3.MaxSize = new Size(0, 30);
            this.layoutControlItem3.MinSize = new Size(129, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(324, 30);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "   借出金额类型";
            this.layoutControlItem3.TextSize = new Size(84, 14);
            // 
            // lciAmount
            // 
            this.lciAmount.Control = this.seAmount;
            this.lciAmount.Location = new Point(0, 320);
            this.lciAmount.Name = "lciAmount";
            this.lciAmount.Size = new Size(324, 26);
            this.lciAmount.Text = "   借出金额";
            this.lciAmount.TextSize = new Size(84, 14);
            this.lciAmount.Visibility = LayoutVisibility.Never;
            // 
            // lciInterestRate
            // 
            this.lciInterestRate.Control = this.seInterestRate;
            this.lciInterestRate.CustomizationFormText = "借出金额";
            this.lciInterestRate.Location = new Point(0, 346);
            this.lciInterestRate.Name = "lciInterestRate";
            this.lciInterestRate.Size = new Size(324, 26);
            this.lciInterestRate.Text = "   指定利率";
            this.lciInterestRate.TextSize = new Size(84, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl13;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new Point(0, 248);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new Size(324, 18);
            this.layoutControlItem24.TextSize = new Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lcLine3;
            this.layoutControlItem13.Location = new Point(0, 372);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(324, 5);
            this.layoutControlItem13.TextSize = new Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem4.Location = new Point(0, 570);
            this.emptySpaceItem4.MaxSize = new Size(0, 20);
            this.emptySpaceItem4.MinSize = new Size(10, 20);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(324, 20);
            this.emptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem3";
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lcAsset;
            this.layoutControlItem2.ControlAlignment = ContentAlignment.MiddleLeft;
            this.layoutControlItem2.Location = new Point(0, 296);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(324, 24);
            this.layoutControlItem2.Text = "   可用资金";
            this.layoutControlItem2.TextSize = new Size(84, 14);
            this.layoutControlItem2.TrimClientAreaToControl = false;
            // 
            // AutoDebtCtrl
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new Padding(2);
            this.Name = "AutoDebtCtrl";
            this.Size = new Size(334, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRepurchaseBondData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAmountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seInterestRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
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
            this.ResumeLayout(false);
        }
    }
}
