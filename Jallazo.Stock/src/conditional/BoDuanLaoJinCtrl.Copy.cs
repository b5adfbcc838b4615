/*
 * Collects the inputs for a two-leg band conditional order and hands them to whoever subscribes to
 * OnCreateCondOrder; the control never submits anything itself. On Load it fills the security
 * lookup, investors and shareholders, optionally prefills an existing order, and starts a
 * background thread that reads the cached market of the selected security every second. Market
 * updates go through UpdateMarket, which fills both price boxes and the market book on the UI
 * thread. The strategy radio group swaps which leg buys and which sells, and the click handler
 * turns the current fields into one CondOrderInputParam. Disposal stops the polling loop and
 * unsubscribes from instrument updates.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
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

namespace Jallazo.Stock.conditional {
    public partial class BoDuanLaoJinCtrl : UserControl {
        #region Event
        /// <summary>
        /// Raised once per accepted click with a one-element list of parameters; with no subscriber
        /// the click only validates.
        /// </summary>
        public event EventHandler<CondOrderCreateEventArgs> OnCreateCondOrder;
        #endregion

        #region Fields
        /// <summary>
        /// Static, so the polling threads of every instance of this control take turns through the
        /// same lock.
        /// </summary>
        private static readonly object securityLocker = new object();
        private StockConditionalTradePresenter presenter;
        private AppCommonPositionData mInterestedPosition;
        /// <summary>
        /// Direction codes of the first leg and the conditional leg; the initial '0'/'1' pair
        /// matches radio index 0, which raises no change event at startup.
        /// </summary>
        private char orderDirection = '0';
        private char condDirection = '1';
        private Thread uptMarketThd;
        private bool isDisposedThread = false;

        /// <summary>
        /// Remembers the last market shown so UpdateMarket can tell when the selected security has
        /// changed.
        /// </summary>
        protected AppMarketData monitorMarket = null;
        private AppConditionalOrderData monitorCondOrder = null;//编辑条件单时使用
        #endregion

        #region Properties
        /// <summary>
        /// Raw combo text, which can be empty; the click handler then falls back to the logged-in
        /// current investor.
        /// </summary>
        public string InvestorID {
            get { return multiInvestor.Text; }
        }

        public string ShareholderID {
            get { return multiShareholder.Text; }
        }

        /// <summary>
        /// Null both when nothing is selected and when the selection is not an AppInstrumentData.
        /// </summary>
        AppInstrumentData LKStockSecurity {
            get {
                if (lueSecurity.SelectedData != null)
                    return lueSecurity.SelectedData as AppInstrumentData;
                else
                    return null;
            }
        }

        #endregion

        /// <summary>
        /// InitGui runs before presenter is stored, which holds because none of the handlers it
        /// wires reads presenter until the user acts.
        /// </summary>
        public BoDuanLaoJinCtrl(StockConditionalTradePresenter presenter, AppConditionalOrderData pMonitorCondOrder = null) {
            InitializeComponent();
            InitGui();
            this.monitorCondOrder = pMonitorCondOrder;
            this.presenter = presenter;
            this.Load += BoDuanLaoJinCtrl_Load;
            // The conditional volume box is disabled in the designer, so this mirroring is the
            // only way its value changes after Load.
            this.textVolume.TextChanged += TextVolume_TextChanged;//数量联动
            btnPlaceCondOrder.Click += BtnPlaceCondOrder_Click;
            lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;
            rgOrderType.SelectedIndexChanged += RgOrderType_SelectedIndexChanged;
            Disposed += BoDuanLaoJinCtrl_Disposed;
            this.VisibleChanged += BoDuanLaoJinCtrl_VisibleChanged;
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitGui() {
            Dock = DockStyle.Fill;
            BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.BackColor = AppConstantString.AppBackColor;
            multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;

            multiShareholder.BackColor = AppConstantString.AppBackColor;
            multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            textPrice.BackColor = AppConstantString.AppGridBackColor;
            textVolume.BackColor = AppConstantString.AppGridBackColor;
            textPriceCond.BackColor = AppConstantString.AppGridBackColor;
            textVolumeCond.BackColor = AppConstantString.AppGridBackColor;
            rgOrderType.BackColor = AppConstantString.AppGridBackColor;
            btnWave.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnPlaceCondOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            InstrumentDataUpdatePresenter.Instance.updateInstrument += ReloadInstrumentData;
            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            marketBook.OnSwitchMarketFrontRequested += (sender, e) => {
                PresenterHelper.SwitchMarketFront();
            };
            this.lcBelsaRio.Click += LcBelsaRio_Click;
            this.lcCondOrderHelp.Click += LcCondOrderHelp_Click;
        }

        /// <summary>
        /// Opens the guide PDF under the configured download server path; its label's layout item
        /// is set to never show.
        /// </summary>
        private void LcCondOrderHelp_Click(object sender, EventArgs e) {
            Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/Cond1.pdf");
        }

        /// <summary>
        /// Asks another module, through the cross-DLL message handler, to show its quotation view
        /// with the Td_Grid show type.
        /// </summary>
        private void LcBelsaRio_Click(object sender, EventArgs e) {
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.MdlQuotationShowEx);
            msg.showType = CmdtShowType.Td_Grid;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// A price clicked in the market book goes into both price boxes, so an unchanged
        /// click-then-submit hits the equal-price confirmation.
        /// </summary>
        private void MarketBook_OnPriceClicked(object sender, double e) {
            UpdatePrice(e);
        }

        /// <summary>
        /// Order matters: the lookup must be initialised and filled before ShowDefaultData selects
        /// the edited order's security, and investors before shareholders.
        /// </summary>
        private void BoDuanLaoJinCtrl_Load(object sender, EventArgs e) {
            this.lueSecurity.Init(AppAssetType.SecurityStockType);
            AppInstrumentData[] pData = PresenterHelper.GetLkSecurity(AppAssetType.SecurityStockType);
            if (pData != null) {
                this.lueSecurity.InitDataSource(pData.ToList());
            }
            InitInvestors();
            // Passing null only clears the remembered position; it changes none of the fields.
            ReloadPageData(null);
            ShowDefaultData();
            // Background thread, so it does not keep the process alive; it ends once Disposed sets
            // isDisposedThread.
            uptMarketThd = new Thread(new ThreadStart(updateMarket));
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();

            lciBelsaRio.Visibility = Global.SkStockLogined() ? LayoutVisibility.Always : LayoutVisibility.Never;

        }

        private void ShowDefaultData() {
            if (monitorCondOrder != null) {
                multiInvestor.Text = monitorCondOrder.InvestorID;
                this.lueSecurity.SetupEditValue(AppAssetusData.CombinePrmKeyStatic(monitorCondOrder.SecurityID, monitorCondOrder.ExchangeIDStr));
                // Called with null arguments; the handler reads only the selected security. It
                // reselects the default shareholder, so the order's own one is set after it.
                LueSecurity_OnLookUpEditorClosed(null, null);
                multiShareholder.Text = monitorCondOrder.ShareholderID;
                // Prices and volumes are restored only for band orders; other trigger types keep
                // just investor, security and shareholder.
                if (monitorCondOrder.CondTriggerType == EnumToraCondTriggerType.BO_DUAN_JIE_JIN) {
                    if (monitorCondOrder.TriggerOrders.Count > 0) {
                        double price;
                        // An unparsable stored price leaves price at 0 and shows "0", which
                        // UpdateMarket later replaces with the last price while the condition box
                        // also reads "0".
                        double.TryParse(monitorCondOrder.TriggerOrders[0].OrderPrice, out price);
                        this.textPrice.Text = price.ToString();
                        this.textVolume.Text = monitorCondOrder.TriggerOrders[0].VolumeTotalOriginal;
                    }
                    this.textPriceCond.Text = monitorCondOrder.condOrderdata?.AppendConditionPrice.ToString();
                    // Set after textVolume so the stored conditional volume overrides the value
                    // copied by TextVolume_TextChanged.
                    this.textVolumeCond.Text = monitorCondOrder.iVolume.ToString();
                    // A stored Buy direction selects the sell-first strategy, whose second,
                    // conditional leg is the buy; the index change fires
                    // RgOrderType_SelectedIndexChanged, which resets the direction fields and
                    // labels.
                    if (monitorCondOrder.cDirection == EnumMxDirectionType.Buy) {
                        rgOrderType.SelectedIndex = 1;//先卖后买
                    }

                }
            }
        }

        /// <summary>
        /// Subscribed to the shared instrument-update event in InitGui and unsubscribed on
        /// Disposed; a null result keeps the current list.
        /// </summary>
        private void ReloadInstrumentData() {
            AppInstrumentData[] pData = PresenterHelper.GetLkSecurity(AppAssetType.SecurityStockType);
            if (pData != null) {
                this.lueSecurity.InitDataSource(pData.ToList());
            }
        }

        /// <summary>
        /// Checks the stop flag only once per pass, so after disposal the loop can still run up to
        /// one more one-second sleep.
        /// </summary>
        private void updateMarket() {
            while (true) {
                if (isDisposedThread) {
                    break;
                }
                lock (securityLocker) {
                    if (LKStockSecurity != null) {
                        // Reads the cache only, so the market book reflects whatever the cache
                        // held at each tick.
                        var market = PresenterHelper.FindCacheMarket(LKStockSecurity.SecurityId, LKStockSecurity.ExchangeId, true);
                        UpdateMarket(market);
                    }
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// With a position, preselects its security, investor and shareholder and shows its
        /// available volume; it does not run the security-closed handler, so shareholder list and
        /// market are not refreshed here.
        /// </summary>
        public void ReloadPageData(AppCommonPositionData pPosition) {
            mInterestedPosition = pPosition;
            if (mInterestedPosition != null) {
                this.lueSecurity.SetupEditValue(mInterestedPosition.DispPrmKey);
                this.multiInvestor.Text = mInterestedPosition.InvestorID;
                this.multiShareholder.Text = mInterestedPosition.ShareHolderID;
                lcAvailablePosition.Text = mInterestedPosition.AvailablePosition.ToString();//可用库存
            }
        }

        /// <summary>
        /// A null investor list leaves both combos untouched; otherwise the investor row shows only
        /// when there are two or more.
        /// </summary>
        private void InitInvestors() {
            var investors = LoginAccountManager.Default.GetInvestors(AppAssetType.SecurityStockType, true);
            if (investors != null) {
                this.multiInvestor.Properties.BeginUpdate();
                this.multiInvestor.Properties.Items.Clear();
                this.multiInvestor.Properties.Items.AddRange(investors);
                this.multiInvestor.Properties.EndUpdate();
                this.multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;

                if (investors.Count > 1) {
                    lciInvestor.Visibility = LayoutVisibility.Always;
                }
                else {
                    lciInvestor.Visibility = LayoutVisibility.Never;
                }

                //加载股东
                InitShareHolderByInvertId(InvestorID);
            }
        }

        /// <summary>
        /// Loads every shareholder of the investor regardless of exchange and picks the first one.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId) {
            var shareHolders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.SecurityStockType, inverId);
            this.multiShareholder.Properties.BeginUpdate();
            this.multiShareholder.Properties.Items.Clear();
            this.multiShareholder.Properties.Items.AddRange(shareHolders);
            this.multiShareholder.Properties.EndUpdate();
            this.multiShareholder.SelectedIndex = 0;
        }

        /// <summary>
        /// A missing position shows "0" rather than an empty label.
        /// </summary>
        private void UpdatePositionLabel(AppCommonPositionData pPosition) {
            lcAvailablePosition.Text = (pPosition?.AvailablePosition ?? 0).ToString();
        }

        /// <summary>
        /// 成交数量联动
        /// </summary>
        private void TextVolume_TextChanged(object sender, EventArgs e) {
            this.textVolumeCond.Text = this.textVolume.Text;
        }

        /// <summary>
        /// 代码选择更改
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e) {
            // Nothing happens when the lookup closes without a valid selection.
            var data = LKStockSecurity;
            if (data == null) {
                return;
            }

            var position = presenter.FindPosition(data.SecurityId, data.ExchangeId, this.InvestorID);
            UpdatePositionLabel(position);
            //更新对应交易所的股东账户
            UpdateShareholder(data.exchangeId);
            // Pushes the cached market at once instead of waiting for the next one-second poll.
            var market = PresenterHelper.FindCacheMarket(data.SecurityId, data.ExchangeId, true);
            UpdateMarket(market);
        }

        /// <summary>
        /// May be called from a non-UI thread, hence the marshalling before touching layout
        /// visibility.
        /// </summary>
        public void DoSKAccountLogined() {
            MethodInvoker methodInvoker = delegate {
                lciBelsaRio.Visibility = Global.SkStockLogined() ? LayoutVisibility.Always : LayoutVisibility.Never;
            };
            this.UpdateGuiByInvoker(methodInvoker);
        }


        public void BtnPlaceCondOrder_Click(object sender, EventArgs e) {
            if (LKStockSecurity == null) {
                MessageBox.Show("无效的合约.");
                return;
            }
            if (LKStockSecurity.IsBond()) {
                MessageBox.Show("波段捞金场景不支持债券合约.");
                return;
            }
            // TryParse failures leave 0, so blank or non-numeric boxes are rejected by the checks
            // that follow.
            double orderPrice;
            double.TryParse(this.textPrice.Text, out orderPrice);
            int orderVol;
            int.TryParse(this.textVolume.Text, out orderVol);
            double condPrice;
            double.TryParse(this.textPriceCond.Text, out condPrice);
            int condVol;
            int.TryParse(this.textVolumeCond.Text, out condVol);
            if (orderPrice <= 0 || condPrice <= 0) {
                MessageBox.Show("无效的条件单价格.");
                return;
            }
            // Equal prices are allowed only after the user confirms; answering No aborts without
            // raising the event.
            if (orderPrice == condPrice) {
                if (MessageBox.Show("买入条件价=卖出条件价，是否要继续执行？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) {
                    return;
                }
            }
            if (orderVol <= 0 || condVol <= 0) {
                MessageBox.Show("无效的条件单数量.");
                return;
            }
            AppInstrumentData selectLKData = LKStockSecurity;
            CondOrderInputParam param = new CondOrderInputParam();
            param.SecurityID = selectLKData.SecurityId;
            param.SecurityName = selectLKData.SecurityName;
            param.ExchangeID = selectLKData.exchangeId;
            param.InvestorID = InvestorID;
            if (string.IsNullOrEmpty(param.InvestorID)) {
                param.InvestorID = LoginAccountManager.Default.CurrentInvestorID;
            }
            param.ShareholderID = ShareholderID;
            // The request's main direction and limit price come from the conditional leg; the
            // first leg travels separately in the Order_ fields.
            param.Direction = condDirection;
            param.LimitPrice = condPrice;
            // When the presenter disallows this price type for the security, the request carries
            // the '2'/'3'/'1' type codes with the entered condition price; otherwise '5'/'1'/'1'
            // and the limit price is replaced by a price limit.
            if (!presenter.AllowdWuDangJiaPriceOrder(selectLKData)) {
                param.OrderPriceType = '2';
                param.TimeCondition = '3';
                param.VolumeCondition = '1';
            }
            else {
                param.OrderPriceType = '5';
                param.TimeCondition = '1';
                param.VolumeCondition = '1';
                if (selectLKData != null) {
                    // Example: sell-first gives condDirection '0', so the upper limit is used; the
                    // default buy-first gives '1', so the lower limit.
                    param.LimitPrice = param.Direction == '0' ? selectLKData.UpperLimitPriceEx : selectLKData.LowerLimitPriceEx;
                }
            }
            param.Volume = condVol;
            param.ContingentCondition = '0';
            // The appended condition code follows the conditional leg: '5' when it buys, '4' when
            // it sells.
            if (condDirection == '0') {
                param.AppendContingentCondition = '5';
            }
            else {
                param.AppendContingentCondition = '4';
            }
            param.AppendConditionPrice = condPrice;
            param.TriggerOrderVolumeType = '1';
            param.TriggerOrderPriceType = '1';
            // Each click gets a fresh time ID, so two clicks with the same fields produce two
            // distinct requests.
            param.TimeId = TimeToIDUtility.NextTimeID().ToString();
            param.CondTriggerType = CondTriggerType.BO_DUAN_JIE_JIN;
            param.CondOrderService = CondOrderService.MingXiJiaoYi;
            param.CondOrderCaseID = 1006;
            param.ServerID = MtpNodeManger.Dft.CurSTKNodeId;
            param.PriceTick = (double)selectLKData.PriceTick;
            param.PreClosePrice = selectLKData.PreClosePrice;
            param.RelativeParam = "";
            param.Order_Price = orderPrice;
            param.Order_Direction = orderDirection;
            param.Order_Volume = orderVol;
            param.AssetType = AppAssetType.SecurityStockType;
            OnCreateCondOrder?.Invoke(this, new CondOrderCreateEventArgs { InputParams = new List<CondOrderInputParam> { param } });
        }

        /// <summary>
        /// Both GT cases compare with &gt;= and both LT cases with &lt;=, so a price equal to the
        /// trigger counts as satisfied; no security, no cached market or any other type gives
        /// false.
        /// </summary>
        private bool isCurMarketSatisfiedCondition(TTORATstpContingentConditionType condType, double trgPrice) {
            var selectedData = LKStockSecurity;
            if (selectedData == null) {
                return false;
            }
            var market = PresenterHelper.FindCacheMarket(selectedData.SecurityId, selectedData.ExchangeId, true);
            if (market == null) {
                return false;
            }
            switch (condType) {
                case TTORATstpContingentConditionType.bLastPriceGT:
                    return market.LastPrice >= trgPrice;
                case TTORATstpContingentConditionType.bLastPriceLT:
                    return market.LastPrice <= trgPrice;
                case TTORATstpContingentConditionType.bAskPriceGT:
                    return market.AskPrice1 >= trgPrice;
                case TTORATstpContingentConditionType.bAskPriceLT:
                    return market.AskPrice1 <= trgPrice;
                case TTORATstpContingentConditionType.bBidPriceGT:
                    return market.BidPrice1 >= trgPrice;
                case TTORATstpContingentConditionType.bBidPriceLT:
                    return market.BidPrice1 <= trgPrice;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Matches positions by the selected security's primary key; the label update is queued
        /// with BeginInvoke, so the caller may be on any thread.
        /// </summary>
        public void UpdateStockPositions(List<AppCommonPositionData> positionDatas) {
            //更新可卖库存
            if (LKStockSecurity != null) {
                AppCommonPositionData position = positionDatas.Find(x => LKStockSecurity.PrmKey.Equals(x.DispPrmKey));
                BeginInvoke(new EventHandler((a, b) => { lcAvailablePosition.Text = (position?.AvailablePosition ?? 0).ToString(); }));
            }
        }

        /// <summary>
        /// 顺序
        /// </summary>
        private void RgOrderType_SelectedIndexChanged(object sender, EventArgs e) {
            // Switches the two legs: labels, direction codes and the comparison shown before each
            // price box all swap together so they stay consistent.
            if (this.rgOrderType.SelectedIndex == 0)//先买后卖
            {
                lcOrderDirection.Text = "买入";
                lcCondDirection.Text = "卖出";
                orderDirection = '0';
                condDirection = '1';
                lciOrderPriceCond.Text = "最新价 ≤";
                lciCondOrderPriceCond.Text = "最新价 ≥";
            }
            else {
                lcOrderDirection.Text = "卖出";
                lcCondDirection.Text = "买入";
                orderDirection = '1';
                condDirection = '0';
                lciOrderPriceCond.Text = "最新价 ≥";
                lciCondOrderPriceCond.Text = "最新价 ≤";
            }
        }

        public void UpdateSecurity(List<AppInstrumentData> list) {
            if (list != null) {
                this.lueSecurity.InitDataSource(list);
            }
        }

        /// <summary>
        /// Runs on the UI thread via UpdateGuiByInvoker; a null market hides the market book
        /// without clearing the price boxes.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket) {
            MethodInvoker methodInvoker = delegate {
                if (pMarket == null) {
                    lciMarketBook.Visibility = LayoutVisibility.Never;
                    return;
                }
                // Both price boxes are overwritten with the last price only on the first market or
                // a change of security, so user edits survive later polls.
                if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey) {
                    monitorMarket = pMarket;
                    UpdatePrice(pMarket.LastPrice);
                }
                // Also refills while both boxes still read "0", e.g. after the first market for a
                // security arrived with a zero last price.
                if (this.textPrice.Text == "0" && this.textPriceCond.Text == "0") {
                    UpdatePrice(pMarket.LastPrice);
                }
                lciMarketBook.Visibility = LayoutVisibility.Always;
                // Reads the selected security again inside the delegate, so it depends on a
                // selection still being present when the delegate runs.
                marketBook.UpdateSecurityProductType(LKStockSecurity.ProductId);
                bool IsPriceLimited = PresenterHelper.FindCacheMarketIsPriceLimited(LKStockSecurity.PrmKey);
                marketBook.UpdatePriceAndVolume(pMarket, IsPriceLimited);
            };
            this.UpdateGuiByInvoker(methodInvoker);
        }

        private void UpdatePrice(double price) {
            this.textPrice.Text = price.ToString();
            this.textPriceCond.Text = price.ToString();
        }

        private void BoDuanLaoJinCtrl_VisibleChanged(object sender, EventArgs e) {

        }

        private void BoDuanLaoJinCtrl_Disposed(object sender, EventArgs e) {
            // Only signals the polling thread; it does not wait for the thread to finish.
            this.isDisposedThread = true;
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
        }

        /// <summary>
        /// With a security selected, shareholders are narrowed to its exchange; otherwise all of
        /// the investor's shareholders are listed.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e) {
            if (LKStockSecurity != null) {
                //更新对应交易所的股东账户
                UpdateShareholder(LKStockSecurity.exchangeId);
            }
            else {
                InitShareHolderByInvertId(this.InvestorID);
            }
        }

        public void UpdateShareholder(char exchangeId) {
            // A blank exchange code leaves the shareholder list as it is.
            if (exchangeId == ' ') {
                return;
            }
            var shareHolders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.SecurityStockType, InvestorID, exchangeId);
            this.multiShareholder.Properties.BeginUpdate();
            this.multiShareholder.Properties.Items.Clear();
            this.multiShareholder.Properties.Items.AddRange(shareHolders);
            this.multiShareholder.Properties.EndUpdate();

            var loginedUserId = Jallazo.Common.Global.LoginedStockUserId;
            var nodeId = MtpNodeManger.Dft.CurSTKNode.nodeId;
            if (!string.IsNullOrEmpty(loginedUserId) && !string.IsNullOrEmpty(nodeId)) {
                // The saved default is looked up per asset type, logged-in user, investor, node
                // and exchange, joined with underscores in that order.
                var keyId = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.SecurityStockType, loginedUserId, InvestorID, nodeId, exchangeId);

                var defalutShareholder = string.Empty;
                if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(keyId)) {
                    defalutShareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[keyId];
                }
                // The saved default is used only if it is still in the loaded list; otherwise the
                // first shareholder is chosen.
                if (!string.IsNullOrEmpty(defalutShareholder) && shareHolders.Contains(defalutShareholder)) {
                    this.multiShareholder.EditValue = defalutShareholder;
                }
                else {
                    this.multiShareholder.SelectedIndex = 0;
                }

                // The shareholder row is shown only when there are at least two to choose from;
                // the fallback branch below leaves its visibility as it was.
                if (shareHolders.Count > 1) {
                    lciShareholder.Visibility = LayoutVisibility.Always;
                }
                else {
                    lciShareholder.Visibility = LayoutVisibility.Never;
                }

            }
            else {
                //加载股东
                InitShareHolderByInvertId(this.InvestorID);
            }
        }
    }
}
