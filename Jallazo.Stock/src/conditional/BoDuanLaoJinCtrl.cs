/*
 * Builds a stock "band" conditional order with two legs: a first order whose direction, price and
 * volume the user enters, and a contingent order in the opposite direction that fires when the
 * last price crosses a second price, using the same volume. The user picks a security, then
 * investor, node and shareholder. Selecting a security or node looks up the position and reloads
 * the shareholder list. The radio group decides which leg buys and which sells. Load fills the
 * selectors, applies any order being edited and starts a background loop that refreshes the order
 * book from cached market data once a second. Placing the order only raises OnCreateCondOrder with
 * the assembled parameters.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Jallazo.Stock.conditional
{
    public partial class BoDuanLaoJinCtrl : UserControl
    {
        #region 变量
        /// <summary>
        /// Static, so one lock is shared by every instance of this control; only updateMarket takes
        /// it, so the polling passes of all open instances run one at a time.
        /// </summary>
        private static readonly object securityLocker = new object();
        /// <summary>
        /// Used to look up positions and to decide which price type the contingent order may use.
        /// </summary>
        private StockConditionalTradePresenter presenter;

        /// <summary>
        /// Set only by ReloadPageData and read nowhere else in this class.
        /// </summary>
        private AppCommonPositionData mInterestedPosition;
        /// <summary>
        /// Direction of the first leg. '0' goes with the buy label and '1' with the sell label, and
        /// the initial values match radio index 0. RgOrderType_SelectedIndexChanged keeps this
        /// field and condDirection opposite; BtnPlaceCondOrder reads both.
        /// </summary>
        private char orderDirection = '0';
        private char condDirection = '1';

        /// <summary>
        /// Background polling thread. It stops itself on the next pass after isDisposedThread turns
        /// true, so it can run for up to about a second after disposal.
        /// </summary>
        private Thread uptMarketThd;
        private bool isDisposedThread = false;
        /// <summary>
        /// The last market written to the order book. UpdateMarket compares its PrmKey with each
        /// new market so that the price boxes are reset only when the security changes.
        /// </summary>
        protected AppMarketData monitorMarket;

        /// <summary>
        /// The existing conditional order whose values prefill the form; null when a new order is
        /// being entered.
        /// </summary>
        private AppConditionalOrderData monitorCondOrder = null;
        #endregion

        #region 一些属性
        /// <summary>
        /// The combo's display text, so it is empty when nothing is selected. BtnPlaceCondOrder
        /// falls back to the logged-in investor in that case.
        /// </summary>
        public string InvestorID => multiInvestor.Text;//投资者代码

        public string ShareholderID => multiShareholder.Text;//股东代码

        /// <summary>
        /// In multi-node mode the id is the combo text with the node suffix removed that InitNodes
        /// appended. When nothing is selected (SelectedIndex -1) this gives an empty string, and
        /// placement rejects it.
        /// </summary>
        public string CurrentNodeID
        {
            get
            {
                if (Global.IsSTKMultiNode)
                    return cbeNode.Text.Replace("号节点", "");
                else
                    return MtpNodeManger.Dft.CurSTKNodeId;
            }
        }

        /// <summary>
        /// Re-read from the editor on every access. Methods that use it several times copy it to a
        /// local so they all see the same selection.
        /// </summary>
        private AppInstrumentData LKStockSecurity => lueSecurity.SelectedData != null ? (AppInstrumentData)lueSecurity.SelectedData : null;
        #endregion

        #region 外发事件
        /// <summary>
        /// 创建条件单
        /// </summary>
        public event EventHandler<CondOrderCreateEventArgs> OnCreateCondOrder;
        #endregion

        #region 初始化
        /// <summary>
        /// Only wires the GUI and events. Data that needs the accounts, nodes and securities is
        /// loaded later, in the Load handler.
        /// </summary>
        public BoDuanLaoJinCtrl(StockConditionalTradePresenter presenter, AppConditionalOrderData pMonitorCondOrder = null)
        {
            InitializeComponent();
            InitGui();
            this.monitorCondOrder = pMonitorCondOrder;
            this.presenter = presenter;

            this.Load += BoDuanLaoJinCtrl_Load;
            // The condition-leg volume box is disabled in the designer, so this mirror is the
            // normal way it gets a value and both legs carry the same quantity.
            this.textVolume.TextChanged += TextVolume_TextChanged;
            this.btnPlaceCondOrder.Click += BtnPlaceCondOrder_Click;
            // Closing the security lookup runs the chain node → position → shareholders → market.
            this.lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;
            rgOrderType.SelectedIndexChanged += RgOrderType_SelectedIndexChanged;
            // Disposal sets the flag that ends the polling loop and removes the global instrument
            // subscription.
            this.Disposed += BoDuanLaoJinCtrl_Disposed;
            this.VisibleChanged += BoDuanLaoJinCtrl_VisibleChanged;
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitGui()
        {
            this.Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;
            this.multiInvestor.BackColor = AppConstantString.AppBackColor;
            multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;

            this.multiShareholder.BackColor = AppConstantString.AppBackColor;
            multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            this.textPrice.BackColor = AppConstantString.AppGridBackColor;
            this.textVolume.BackColor = AppConstantString.AppGridBackColor;
            this.textPriceCond.BackColor = AppConstantString.AppGridBackColor;
            this.textVolumeCond.BackColor = AppConstantString.AppGridBackColor;

            this.rgOrderType.BackColor = AppConstantString.AppGridBackColor;
            this.btnWave.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnPlaceCondOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Subscribes to a process-wide instrument update. The matching removal in the Disposed
            // handler keeps the singleton from holding on to a disposed control.
            InstrumentDataUpdatePresenter.Instance.updateInstrument += ReloadInstrumentData;
            // Clicking a price in the order book writes it into both price boxes through
            // UpdatePrice.
            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            marketBook.OnSwitchMarketFrontRequested += (sender, e) =>
            {
                PresenterHelper.SwitchMarketFront();
            };


            this.lcBelsaRio.Click += LcBelsaRio_Click;
            this.lcCondOrderHelp.Click += LcCondOrderHelp_Click;

            this.cbeNode.BackColor = AppConstantString.AppBackColor;
            cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.SelectedIndexChanged += CbeNode_SelectedIndexChanged;
        }

        private void LcCondOrderHelp_Click(object sender, EventArgs e)
        {
            // Builds a URL from the configured download server path and opens it with the shell's
            // default handler. The help label's layout row is hidden in the designer.
            String url = Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath + "/guide/Cond1.pdf";
            Process.Start(url);
        }

        private void LcBelsaRio_Click(object sender, EventArgs e)
        {
            // Sends a cross-module message asking for the grid trading window; this label is shown
            // only while the SK stock account is logged in.
            CrossDllMessage guiMessage = new CrossDllMessage(CrossDllMessageType.指令交易动态库);
            guiMessage.showType = CmdtShowType.网格交易界面;
            CrossDllMessageHandler.Instance.SendMessage(guiMessage);
        }

        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            this.UpdatePrice(e);
        }

        private void BoDuanLaoJinCtrl_Load(object sender, EventArgs e)
        {
            // The lookup is filled before ReloadPageData and ShowDefaultData, because both select
            // a security by key through SetupEditValue. The nodes come before them too: selecting
            // a node reloads the shareholders, which would drop the edited order's one.
            lueSecurity.Init(AppAssetType.STOCK);
            // A null list leaves the lookup without data, so the preset security in
            // ShowDefaultData cannot be selected.
            var list = PresenterHelper.GetLkSecurity(AppAssetType.STOCK);
            if (list != null)
                lueSecurity.InitDataSource(list.ToList());
            this.InitNodes();
            InitInvestors();
            // With null this only clears mInterestedPosition; the non-null branch is for outside
            // callers.
            ReloadPageData(null);
            ShowDefaultData();

            // Started after the defaults are applied, so the first pass already sees the preset
            // security. As a background thread it does not keep the process alive.
            uptMarketThd = new Thread(updateMarket) { IsBackground = true };
            uptMarketThd.Start();

            // Evaluated once here; DoSKAccountLogined refreshes it when the login state changes
            // later.
            lciBelsaRio.Visibility = Global.SkStockLogined() ? LayoutVisibility.Always : LayoutVisibility.Never;

            SetControlShowType();
        }

        private void ShowDefaultData()
        {
            if (monitorCondOrder != null)
            {
                multiInvestor.Text = monitorCondOrder.InvestorID;
                // The lookup key is the security id, a dot, then the exchange string.
                lueSecurity.SetupEditValue(monitorCondOrder.SecurityID + "." + monitorCondOrder.ExchangeIDStr);
                // The handler ignores its arguments, so calling it directly refreshes node,
                // position, shareholders and order book for the preset security. It reselects the
                // default shareholder, so the order's own one is set after it.
                LueSecurity_OnLookUpEditorClosed(null, null);
                multiShareholder.Text = monitorCondOrder.ShareholderID;
                // Prices and volumes are filled only for single-order triggers; for other trigger
                // types just the investor, security and shareholder are preset.
                if (monitorCondOrder.CondTriggerType == CondTriggerType.SINGLE_ORDER)
                {
                    if (monitorCondOrder.TriggerOrders.Count > 0)
                    {
                        double orderPrice;
                        // If parsing fails, orderPrice stays 0 and "0" is written to the box.
                        double.TryParse(monitorCondOrder.TriggerOrders[0].OrderPrice, out orderPrice);
                        textPrice.Text = orderPrice.ToString();
                        // Setting this text fires TextVolume_TextChanged, which copies it into the
                        // condition volume box before the next line replaces that with the order's
                        // own iVolume.
                        textVolume.Text = monitorCondOrder.TriggerOrders[0].VolumeTotalOriginal;
                    }
                    textPriceCond.Text = monitorCondOrder.condOrderdata?.AppendConditionPrice.ToString();
                    textVolumeCond.Text = monitorCondOrder.iVolume.ToString();
                    // cDirection '0' selects the second radio item. That fires
                    // RgOrderType_SelectedIndexChanged, which swaps the labels and sets
                    // condDirection to '0'.
                    if (monitorCondOrder.cDirection == '0')
                        rgOrderType.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// Reloads the lookup when the shared instrument list changes; a null list keeps the
        /// current data.
        /// </summary>
        private void ReloadInstrumentData()
        {
            var list = PresenterHelper.GetLkSecurity(AppAssetType.STOCK);
            if (list != null)
                lueSecurity.InitDataSource(list.ToList());
        }

        //盘面数据每秒访问一次。这里用了个比较土的方法定时访问。
        private void updateMarket()
        {
            while (true)
            {
                // Checked at the top of each pass, so a disposal that happens during the sleep
                // ends the loop on the next wake-up.
                if (isDisposedThread)
                    break;
                lock (securityLocker)
                {
                    if (LKStockSecurity != null)
                    {
                        // Reads only the local market cache. UpdateMarket moves the UI work onto
                        // the control's thread through an invoker.
                        var market = PresenterHelper.FindCacheMarket(LKStockSecurity.SecurityId, LKStockSecurity.ExchangeId, true);
                        UpdateMarket(market);
                    }
                }
                // The sleep is outside the lock, so other instances can poll while this one waits.
                Thread.Sleep(1000);
            }
        }

        //重设了要显示的持仓数据
        public void ReloadPageData(AppCommonPositionData pPosition)
        {
            // A non-null position selects its security and fills investor, shareholder and
            // available quantity. Null only clears the field.
            mInterestedPosition = pPosition;
            if (mInterestedPosition != null)
            {
                this.lueSecurity.SetupEditValue(mInterestedPosition.DispPrmKey);
                this.multiInvestor.Text = mInterestedPosition.InvestorID;
                this.multiShareholder.Text = mInterestedPosition.ShareHolderID;
                this.lcAvailablePosition.Text = mInterestedPosition.AvailablePosition.ToString();
            }
        }

        //初始化投资者
        private void InitInvestors()
        {
            // A null result leaves both the investor and shareholder combos untouched.
            var investors = LoginAccountManager.Default.GetInvestors(AppAssetType.STOCK, true);

            if (investors != null)
            {
                multiInvestor.Properties.BeginUpdate();
                multiInvestor.Properties.Items.Clear();

                multiInvestor.Properties.Items.AddRange(investors);

                multiInvestor.Properties.EndUpdate();
                // Selects the logged-in investor by text.
                multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;

                // The investor row is shown only when there is something to choose, that is more
                // than one investor.
                if (investors.Count > 1)
                    lciInvestor.Visibility = LayoutVisibility.Always;
                else
                    lciInvestor.Visibility = LayoutVisibility.Never;
                InitShareHolderByInvertId(InvestorID);
            }
        }

        //根据投资者ID加载对应的股东账号
        private void InitShareHolderByInvertId(String inverId)
        {
            // Loads every shareholder of the investor without filtering by exchange, then selects
            // the first. UpdateShareholder is the exchange-specific version.
            var list = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, inverId);
            multiShareholder.Properties.BeginUpdate();
            multiShareholder.Properties.Items.Clear();
            multiShareholder.Properties.Items.AddRange(list);
            multiShareholder.Properties.EndUpdate();
            multiShareholder.SelectedIndex = 0;
        }

        //更新界面上的可用持仓显示
        private void UpdatePositionLabel(AppCommonPositionData pPosition)
        {
            // A missing position is shown as 0.
            lcAvailablePosition.Text = (pPosition?.AvailablePosition ?? 0).ToString();
        }


        private void TextVolume_TextChanged(object sender, EventArgs e)
        {
            textVolumeCond.Text = textVolume.Text;
        }

        //change the security
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // A null selection returns early and leaves the position label, shareholders and order
            // book as they were.
            AppInstrumentData instrumentData = LKStockSecurity;
            if (instrumentData == null) return;
            // The node must be chosen first because FindPosition and UpdateShareholder both read
            // CurrentNodeID. A change of index also raises CbeNode_SelectedIndexChanged, which
            // does the same position and shareholder work.
            SetNodeValueBySecurity();
            AppCommonPositionData position = presenter.FindPosition(instrumentData.SecurityId, instrumentData.ExchangeId, InvestorID, CurrentNodeID);
            UpdatePositionLabel(position);
            UpdateShareholder(instrumentData.exchangeId);
            // Refreshes the order book immediately instead of waiting up to a second for the
            // polling loop.
            AppMarketData market = PresenterHelper.FindCacheMarket(instrumentData.SecurityId, instrumentData.ExchangeId, true);
            UpdateMarket(market);
        }

        #endregion

        /// <summary>
        /// 形态账户交互登录
        /// </summary>
        public void DoSKAccountLogined()
        {
            // Marshalled through the invoker so that this can be called from a thread other than
            // the UI thread.
            MethodInvoker action = new MethodInvoker(delegate ()
            {
                lciBelsaRio.Visibility = Global.SkStockLogined() ? LayoutVisibility.Always : LayoutVisibility.Never;
            });
            XtraGridHelper.UpdateGuiByInvoker(this, action);
        }

        #region 按钮
        /// <summary>
        /// 添加条件单 异步调用
        /// </summary>
        public void BtnPlaceCondOrder_Click(object sender, EventArgs e)
        {
            // The checks run in this order: security, bond, prices, equal-price confirmation,
            // volumes, node. The first one that fails shows a message and stops.
            if (LKStockSecurity == null)
            {
                MessageBox.Show("无效的合约.");
                return;
            }
            if (LKStockSecurity.IsBond())
            {
                MessageBox.Show("波段捞金场景不支持债券合约.");
                return;
            }
            double orderPrice;
            // A parse failure leaves 0, which the checks below treat as invalid. For example,
            // "abc" gives 0 and shows the invalid-price message.
            double.TryParse(textPrice.Text, out orderPrice);
            int orderVolume;
            int.TryParse(textVolume.Text, out orderVolume);

            double condPrice;
            double.TryParse(textPriceCond.Text, out condPrice);
            int condVolume;
            int.TryParse(textVolumeCond.Text, out condVolume);

            if (orderPrice <= 0 || condPrice <= 0)
            {
                MessageBox.Show("无效的条件单价格.");
                return;
            }
            // Equal leg prices are allowed, but only after the user answers Yes.
            if (orderPrice == condPrice && MessageBox.Show("买入条件价=卖出条件价，是否要继续执行？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            if (orderVolume <= 0 || condVolume <= 0)
            {
                MessageBox.Show("无效的条件单数量.");
                return;
            }

            // Only multi-node mode needs a node chosen in the combo; otherwise the current node
            // from the node manager is used.
            if (Global.IsSTKMultiNode && String.IsNullOrWhiteSpace(CurrentNodeID))
            {
                MessageBox.Show("无效的节点.");
                return;
            }


            var instrument = LKStockSecurity;

            CondOrderInputParam inData = new CondOrderInputParam();
            inData.SecurityID = instrument.SecurityId;
            inData.SecurityName = instrument.SecurityName;
            inData.ExchangeID = instrument.exchangeId;
            inData.InvestorID = InvestorID;
            if (String.IsNullOrEmpty(inData.InvestorID))
            {
                inData.InvestorID = LoginAccountManager.Default.CurrentInvestorID;
            }
            inData.ShareholderID = ShareholderID;
            // The main Direction, LimitPrice and Volume fields carry the contingent leg; the
            // Order_* fields further down carry the first leg.
            inData.Direction = condDirection;
            inData.LimitPrice = condPrice;   //报单价   
            // If the presenter rejects the alternative price type for this instrument, the order
            // uses price type '2' with condPrice as its limit. Otherwise it uses type '5' and
            // swaps the limit for the daily limit price: the upper limit when Direction is '0' and
            // the lower limit otherwise.
            if (!presenter.AllowdWuDangJiaPriceOrder(instrument))
            {
                inData.OrderPriceType = '2';
                inData.TimeCondition = '3';
                inData.VolumeCondition = '1';
            }
            else
            {
                inData.OrderPriceType = '5';
                inData.TimeCondition = '1';
                inData.VolumeCondition = '1';
                if (instrument != null)
                    inData.LimitPrice = inData.Direction == '0' ? instrument.UpperLimitPriceEx : instrument.LowerLimitPriceEx;
            }
            inData.Volume = condVolume;   //委托数量
            inData.ContingentCondition = '0';
            // The append condition code follows the contingent direction: '5' when it is '0', '4'
            // when it is '1'. It is paired with condPrice on the next line.
            if (condDirection == '0') //需要根据方向判断
                inData.AppendContingentCondition = '5';
            else
                inData.AppendContingentCondition = '4';
            inData.AppendConditionPrice = condPrice;

            //触发后的委托信息
            inData.TriggerOrderVolumeType = '1';               //数量模式
            inData.TriggerOrderPriceType = '1';        //价格模式

            // Each placement gets a new id from TimeToIDUtility, so repeated clicks produce
            // separate requests.
            inData.TimeId = TimeToIDUtility.NextTimeID().ToString();
            inData.CondTriggerType = CondTriggerType.SINGLE_ORDER;   //单一合约
            inData.CondOrderService = CondOrderService.AlwaysValid;   //始终生效
            inData.CondOrderCaseID = 1006;
            // The empty-node case in multi-node mode was rejected above. In single-node mode this
            // is the current node from MtpNodeManger.
            inData.ServerID = CurrentNodeID;
            inData.PriceTick = (double)instrument.PriceTick;
            inData.PreClosePrice = instrument.PreClosePrice;

            inData.RelativeParam = "";

            // The first leg's own price, direction and volume, taken from the first row and the
            // radio choice.
            inData.Order_Price = orderPrice;
            inData.Order_Direction = orderDirection;
            inData.Order_Volume = orderVolume;

            inData.AssetType = AppAssetType.STOCK;

            // Raises the event with a one-item list. With no subscriber nothing is sent, because
            // this control does not submit orders itself.
            OnCreateCondOrder?.Invoke(this, new CondOrderCreateEventArgs() { InputParams = new List<CondOrderInputParam> { inData } });
        }


        private bool isCurMarketSatisfiedCondition(TTORATstpContingentConditionType condType, double trgPrice)
        {
            AppInstrumentData instrumentData = LKStockSecurity;
            if (instrumentData == null) return false;
            AppMarketData market = PresenterHelper.FindCacheMarket(instrumentData.SecurityId, instrumentData.ExchangeId, true);
            if (market == null) return false;
            switch (condType)
            {
                case TTORATstpContingentConditionType.LastPriceGT:
                    return market.LastPrice >= trgPrice;
                case TTORATstpContingentConditionType.LastPriceLT:
                    return market.LastPrice <= trgPrice;
                case TTORATstpContingentConditionType.AskPrice1GT:
                    return market.AskPrice1 >= trgPrice;
                case TTORATstpContingentConditionType.AskPrice1LT:
                    return market.AskPrice1 <= trgPrice;
                case TTORATstpContingentConditionType.BidPrice1GT:
                    return market.BidPrice1 >= trgPrice;
                case TTORATstpContingentConditionType.BidPrice1LT:
                    return market.BidPrice1 <= trgPrice;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Finds the position whose DispPrmKey matches the selected security and whose ServerId is
        /// the current node. No match shows 0. The label is updated through BeginInvoke, so this
        /// may be called from any thread once the handle exists.
        /// </summary>
        public void UpdateStockPositions(List<AppCommonPositionData> positionDatas)
        {
            if (LKStockSecurity != null)
            {
                var position = positionDatas.Find(x =>
                LKStockSecurity.PrmKey.Equals(x.DispPrmKey) && x.ServerId == this.CurrentNodeID);
                this.BeginInvoke(new EventHandler(delegate
                {
                    this.lcAvailablePosition.Text = (position?.AvailablePosition ?? 0).ToString();
                }));
            }
        }

        /// <summary>
        /// Index 0 means buy first, then sell when the last price is at or above the condition
        /// price; index 1 reverses both the directions and the comparison labels. Only fields and
        /// labels change here; nothing is submitted.
        /// </summary>
        private void RgOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgOrderType.SelectedIndex == 0)
            {
                lcOrderDirection.Text = "买入";
                lcCondDirection.Text = "卖出";
                orderDirection = '0';
                condDirection = '1';
                lciOrderPriceCond.Text = "最新价 ≤";
                lciCondOrderPriceCond.Text = "最新价 ≥";
            }
            else
            {
                lcOrderDirection.Text = "卖出";
                lcCondDirection.Text = "买入";
                orderDirection = '1';
                condDirection = '0';
                lciOrderPriceCond.Text = "最新价 ≥";
                lciCondOrderPriceCond.Text = "最新价 ≤";
            }
        }

        public void UpdateSecurity(List<AppInstrumentData> list)
        {
            if (list != null)
                lueSecurity.InitDataSource(list);
        }

        #region market
        /// <summary>
        /// Called from the polling thread and from UI handlers alike; the delegate always runs
        /// through the invoker. A null market hides the order book row.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            MethodInvoker action = delegate
            {
                if (pMarket == null)
                {
                    lciMarketBook.Visibility = LayoutVisibility.Never;
                    return;
                }

                // The first market, or a switch to another security, resets both price boxes to
                // the last price. Later polls for the same security leave the user's edits alone.
                if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey)
                {
                    monitorMarket = pMarket;
                    UpdatePrice(pMarket.LastPrice);
                }

                // Refills the prices while both boxes still read exactly "0". For example, if the
                // first poll had LastPrice 0 and wrote "0", a later poll with LastPrice 10.5
                // writes 10.5 into both boxes.
                if (textPrice.Text == "0" && textPriceCond.Text == "0")
                {
                    UpdatePrice(pMarket.LastPrice);
                }
                lciMarketBook.Visibility = LayoutVisibility.Always;

                // LKStockSecurity is read when the delegate runs, so the order book settings
                // follow the current selection.
                marketBook.UpdateSecurityProductType(LKStockSecurity.ProductId);
                bool isLimitPriceOrder = PresenterHelper.FindCacheMarketIsPriceLimited(LKStockSecurity.PrmKey);
                marketBook.UpdatePriceAndVolume(pMarket, isLimitPriceOrder);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, action);
        }

        /// <summary>
        /// Both legs start from the same price, so the user has to change one of them; otherwise
        /// placement asks for confirmation.
        /// </summary>
        private void UpdatePrice(double price)
        {
            textPrice.Text = price.ToString();
            textPriceCond.Text = price.ToString();
        }
        #endregion

        private void BoDuanLaoJinCtrl_VisibleChanged(object sender, EventArgs e)
        {
        }
        private void BoDuanLaoJinCtrl_Disposed(Object sender, EventArgs e)
        {
            isDisposedThread = true;
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
        }

        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selected security limits the shareholders to its exchange; with no security, every
            // shareholder of the investor is loaded.
            AppInstrumentData instrumentData = LKStockSecurity;
            if (instrumentData != null)
                UpdateShareholder(instrumentData.exchangeId);
            else
                InitShareHolderByInvertId(InvestorID);
        }

        public void UpdateShareholder(char exchangeId)
        {
            // A blank exchange id leaves the shareholder list unchanged.
            if (exchangeId != ' ')
            {
                var list = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.STOCK, InvestorID, exchangeId);
                multiShareholder.Properties.BeginUpdate();
                multiShareholder.Properties.Items.Clear();
                multiShareholder.Properties.Items.AddRange(list);
                multiShareholder.Properties.EndUpdate();
                // The first item is selected immediately, then replaced below by the saved default
                // when one exists.
                multiShareholder.SelectedIndex = 0;
                string userId = Global.LoginedStockUserIdAll;
                string nodeId = CurrentNodeID;
                if (!string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(nodeId))
                {
                    // The settings key joins asset type, login user, investor, node and exchange
                    // with underscores. The saved shareholder is used only if it is still in the
                    // loaded list.
                    string key = String.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.STOCK, userId, InvestorID, nodeId, exchangeId);
                    string defaultShareholderId = string.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                        defaultShareholderId = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                    if (!string.IsNullOrEmpty(defaultShareholderId) && list.Contains(defaultShareholderId))
                        this.multiShareholder.EditValue = defaultShareholderId;
                    else
                        this.multiShareholder.SelectedIndex = 0;

                    // The shareholder row is shown only when there is a choice, that is more than
                    // one account.
                    if (list.Count > 1)
                        lciShareholder.Visibility = LayoutVisibility.Always;
                    else
                        lciShareholder.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    // Without a login user or node, for example in multi-node mode before a node
                    // is chosen, the list falls back to all of the investor's shareholders. Row
                    // visibility is left unchanged in that case.
                    InitShareHolderByInvertId(InvestorID);
                }
            }
        }

        //根据选中的合约初始化交易节点
        private void InitNodes()
        {
            if (Global.IsSTKMultiNode)
            {
                // Multi-node mode lists every stock node in sorted order with nothing selected.
                // SetNodeValueBySecurity picks an entry once a security is known.
                var nodeIds = MtpNodeManger.Dft.StkNodes.Select(node => node.nodeId).ToList();
                nodeIds.Sort();

                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                foreach (var id in nodeIds)
                {
                    cbeNode.Properties.Items.Add(id + "号节点");
                }
                cbeNode.Properties.EndUpdate();

                cbeNode.SelectedIndex = -1;
            }
            else
            {
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                // Single-node mode shows only the current node and selects it, so CurrentNodeID
                // never depends on this combo in that mode.
                cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点");
                cbeNode.Properties.EndUpdate();

                cbeNode.SelectedIndex = 0;
            }
        }

        private void SetControlShowType()
        {
            // The node row is shown only in multi-node mode, which is the only mode where the user
            // can choose.
            if (Global.IsSTKMultiNode)
            {
                lciNode.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciNode.Visibility = LayoutVisibility.Never;
            }
        }
        //根据标的初始化交易节点
        public void SetNodeValueBySecurity()
        {
            if (Global.IsSTKMultiNode)
            {
                var instrument = LKStockSecurity;
                if (instrument == null)
                {
                    cbeNode.SelectedIndex = -1;
                    return;
                }
                // The node is chosen from the exchange-to-node map. A missing mapping or a node
                // that is not in the list leaves nothing selected, which makes CurrentNodeID empty
                // and blocks placement.
                if (Global.STKExchangeNodeDict.ContainsKey(instrument.exchangeId))
                {
                    var matchIndex = cbeNode.Properties.Items.IndexOf(Global.STKExchangeNodeDict[instrument.exchangeId] + "号节点");
                    if (matchIndex != -1)
                    {
                        cbeNode.SelectedIndex = matchIndex;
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

        private void CbeNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A node change alters both the matching position and the default-shareholder key, so
            // both are recomputed. Without a security the handler returns and leaves them as they
            // were.
            AppInstrumentData instrumentData = LKStockSecurity;
            if (instrumentData == null) return;
            AppCommonPositionData position = presenter.FindPosition(instrumentData.SecurityId, instrumentData.ExchangeId, InvestorID, CurrentNodeID);
            UpdatePositionLabel(position);
            UpdateShareholder(instrumentData.exchangeId);
        }

        public void SetNodeID(string serverId)
        {
            // Matches on the displayed text with the node suffix; an unknown id leaves the current
            // selection as it is.
            var index = cbeNode.Properties.Items.IndexOf(serverId + "号节点");
            if (index != -1)
                cbeNode.SelectedIndex = index;
        }
    }
}
