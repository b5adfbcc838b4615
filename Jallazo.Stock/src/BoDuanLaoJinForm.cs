/*
 * Builds a two-leg stock order window: the user picks a security, a first-leg trigger price and
 * volume, and an opposite second leg, and the form packs both legs into one
 * AppToradOrderAndCondOrderData for BoDuanTaoLiPresenter. The form is the presenter's view and
 * creates the presenter in its Load handler, so anything that calls the presenter must run after
 * Load. Incoming orders go into a PrmKey-keyed map, and a display list filtered by
 * mInterestedSecurity is rebuilt from that map and rebound to the grid after each update. The
 * public update methods queue their UI work with BeginInvoke, so they can be called from another
 * thread. Investor and shareholder selectors appear only when the account has more than one of
 * each, and process-wide login and logout events toggle a link row or close the window.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    /// <summary>
    /// Implements the view interface for its presenter; the presenter property stays null until
    /// Load and is disposed in FormClosing.
    /// </summary>
    public class BoDuanLaoJinForm : XtraForm, IBoDuanTaoLiView<BoDuanTaoLiPresenter>
    {
        /// <summary>
        /// Set in UpdateCondOrders to Common.Global.maxConderLimitTime minus the size of the
        /// incoming batch.
        /// </summary>
        private int lefConut;
        /// <summary>
        /// True when the stock account lists more than one investor. It decides whether investor
        /// IDs come from cmbInvestors or Global.LoginedStockInvestorID, and whether orders get
        /// investor IDs at all.
        /// </summary>
        private bool continsMoreInverst;
        /// <summary>
        /// When false, the shareholder row is hidden, both InitShareHolderByInvertId overloads
        /// return at once, and orders are sent without shareholder IDs.
        /// </summary>
        private bool continsMoreShareHolder;
        /// <summary>
        /// Security that orders are built for and that the grid is filtered by. Shown, a closed
        /// lookup or ChangePosition sets it, and DisposeGuiDataSource clears it; while it is null,
        /// placing an order stops with an invalid-security message and the grid shows every order.
        /// </summary>
        private AppInstrumentData mInterestedSecurity;
        /// <summary>
        /// Position passed to the constructor or to ChangePosition. When it is null, Load skips
        /// setting a security key and Shown skips all position setup.
        /// </summary>
        private AppCommonPositionData mInterestedPosition;
        /// <summary>
        /// Clone with the cancel button shown, handed to rows whose order is cancelable.
        /// </summary>
        private RepositoryItemButtonEdit mVsbEditor;
        /// <summary>
        /// Clone with the cancel button hidden, for rows that cannot be cancelled.
        /// </summary>
        private RepositoryItemButtonEdit mInVsbEditor;
        /// <summary>
        /// Null until BoDuanLaoJinForm_Load runs, so handlers that fire earlier must not use it.
        /// </summary>
        public BoDuanTaoLiPresenter presenter { get; set; }
        /// <summary>
        /// Current lookup selection as AppInstrumentData, or null when nothing is selected.
        /// </summary>
        AppInstrumentData LKStockSecurity
        {
            get { return (AppInstrumentData)(lueSecurity.SelectedData != null ? lueSecurity.SelectedData : null); }
        }
        private readonly List<AppInstrumentData> mLkSecuritySrc = new List<AppInstrumentData>();
        /// <summary>
        /// Every order received, keyed by PrmKey, so a later update for the same key replaces the
        /// entry. Only DisposeGuiDataSource empties it.
        /// </summary>
        private readonly Dictionary<string, AppToradOrderAndCondOrderData> mCondOrderSrc = new Dictionary<string, AppToradOrderAndCondOrderData>();
        /// <summary>
        /// Subset of mCondOrderSrc shown in the grid. Each update clears and refills it from the
        /// full map.
        /// </summary>
        private readonly List<AppToradOrderAndCondOrderData> mDispCondOrderSrc = new List<AppToradOrderAndCondOrderData>();
        private readonly Dictionary<string, AppToradOrderAndCondOrderData> mOrderSrc = new Dictionary<string, AppToradOrderAndCondOrderData>();
        private readonly Dictionary<string, AppToradOrderAndCondOrderData> mOrderSrc_Temp = new Dictionary<string, AppToradOrderAndCondOrderData>();
        /// <summary>
        /// First-leg direction, '0' or '1'. rad_OrderType sets it, and it always holds the opposite
        /// value of condDirection.
        /// </summary>
        private char orderDirection = '0';
        /// <summary>
        /// Second-leg direction. It also selects the second leg's trigger comparison when the order
        /// is built.
        /// </summary>
        private char condDirection = '1';
        /// <summary>
        /// Order matters: InitializeComponent creates the controls, InitGui then styles them, and
        /// the editor clones copy repositoryItemButtonEdit1 after the designer has added its
        /// button. The presenter does not exist yet, so work that needs it is deferred to the Load
        /// and Shown handlers wired below.
        /// </summary>
        public BoDuanLaoJinForm(AppCommonPositionData pPosition)
        {
            InitializeComponent();
            // 初始化界面
            InitGui();

            this.KeyPreview = true; // 开启这个窗体对快捷键的支持
            // Only stored here; its security, prices and position label are applied later in Load
            // and Shown.
            mInterestedPosition = pPosition;
            // The cancel editor is cloned twice so rows can switch between a shown and a hidden
            // button without changing the shared editor.
            mVsbEditor = (RepositoryItemButtonEdit)repositoryItemButtonEdit1.Clone();
            mVsbEditor.Buttons[0].Visible = true;
            mInVsbEditor = (RepositoryItemButtonEdit)repositoryItemButtonEdit1.Clone();
            mInVsbEditor.Buttons[0].Visible = false;
            // Lets each row replace the column's shared editor with one of the two clones.
            gridViewTjd.CustomRowCellEdit += this.GridViewTjd_CustomRowCellEdit;
            // A click on this button runs the full validate, confirm and submit path in
            // PlaceOrderBtn_MouseClick.
            PlaceCondOrderBtn.MouseClick += this.PlaceOrderBtn_MouseClick;
            textVolume.TextChanged += TextVolume_TextChanged;
            // These handlers are attached to process-wide singletons; they close the form when the
            // stock account logs out and refresh the grid-trade link when the account logs in.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.SKAccountLogined += Default_SKAccountLogined;
            // Runs before Load, so the combo already holds an investor. Shown can later overwrite
            // it with the passed position's investor.
            InitInvestors();
            Shown += this.BoDuanLaoJinForm_Shown;
            Load += this.BoDuanLaoJinForm_Load;
            // Unsubscribing from the singletons happens here. Without it, the process-wide handler
            // would keep referencing and calling a closed form.
            FormClosing += this.BoDuanLaoJinForm_FormClosing;
            // The security change is applied when the lookup's drop-down closes, not on every
            // keystroke.
            lueSecurity.OnLookUpEditorClosed += this.LueSecurity_OnLookUpEditorClosed;
        }
        private void Default_SKAccountLogined(object sender, AccountLogoutedEventArgs e)
        {
            // The event may arrive off the UI thread, so the visibility change is marshalled
            // through the helper.
            MethodInvoker invokder = () =>
            {
                lciBelsaRio.Visibility = Global.SkStockLogined() ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            };
            XtraGridHelper.UpdateGuiByInvoker(this, invokder);
        }
        /// <summary>
        /// With more than one investor a selector is shown, preset to the current stock investor.
        /// Otherwise the selector and investor column are hidden and the logged-in stock investor
        /// is used. The shareholder row is hidden whenever only one shareholder exists.
        /// </summary>
        private void InitInvestors()
        {
            // A null or single-entry list takes the else branch and hides the investor selector.
            List<string> investIds = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            // Must be read before either InitShareHolderByInvertId call, because both overloads
            // return early when it is false.
            continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock);
            if (investIds != null && investIds.Count > 1)
            {
                // BeginUpdate and EndUpdate batch the item changes so the combo refreshes once.
                cmbInvestors.Properties.BeginUpdate();
                cmbInvestors.Properties.Items.Clear();
                cmbInvestors.Properties.Items.AddRange(investIds);
                cmbInvestors.Properties.EndUpdate();
                // When the active account is a stock account, its current investor is preselected;
                // otherwise the logged-in stock investor is.
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Stock)
                {
                    cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                }
                else
                {
                    cmbInvestors.Text = Global.LoginedStockInvestorID;
                }
                continsMoreInverst = true;
                // No security is known yet, so the exchange-independent overload is used.
                InitShareHolderByInvertId(cmbInvestors.Text);
            }
            else
            {
                continsMoreInverst = false;
                lciInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // The investor column would show the same ID on every row, so it is hidden along
                // with the selector.
                colCondInvetsId.Visible = false;
                InitShareHolderByInvertId(Global.LoginedStockInvestorID);
            }
            if (!continsMoreShareHolder)
            {
                lciShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Does nothing when there is only one shareholder. This overload does not preselect an
        /// entry.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            if (!continsMoreShareHolder)
            {
                return;
            }
            // Holders are not filtered by exchange here, unlike the two-argument overload.
            List<string> holders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);
            cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(holders);
            cmbShareHolder.Properties.EndUpdate();
        }
        /// <summary>
        /// SHFE is the default used when no security is chosen, and it falls back to the unfiltered
        /// shareholder list. Any other exchange filters holders by exchange and selects the first
        /// one.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            if (!continsMoreShareHolder)
            {
                return;
            }
            if (exchangeType == ToraExchangeType.SHFE)
            {
                InitShareHolderByInvertId(inverId);
                return;
            }
            // The exchange enum value is cast to char and passed as the exchange code for
            // filtering.
            List<string> holders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, inverId, (char)exchangeType);
            cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(holders);
            cmbShareHolder.Properties.EndUpdate();
            // SelectedIndex 0 on an empty list leaves no selection, and the order is then sent
            // without a shareholder.
            cmbShareHolder.SelectedIndex = 0;
        }
        /// <summary>
        /// Gives each row its own cancel-button editor: the clone with a visible button for
        /// cancelable orders and the clone with a hidden button for the rest. Both share the
        /// original editor's click handler.
        /// </summary>
        private void GridViewTjd_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Other columns keep their designer editors.
            if (e.Column != colCancelBtn)
            {
                return;
            }
            // The row handle is converted to a data-source index so the lookup stays correct when
            // the grid is sorted or filtered. Negative indexes, such as group rows, keep the
            // default editor.
            int index = gridViewTjd.GetDataSourceRowIndex(e.RowHandle);
            // Whichever list was bound last is used: the copy from UpdateCondOrders or
            // mDispCondOrderSrc from UpdateCondOrder. The data-source index maps into that list.
            var orderList = this.appToraCondOrderDataBindingSource.DataSource as List<AppToradOrderAndCondOrderData>;
            if (index >= 0)
            {
                if (orderList[index].Cacelable())
                {
                    e.RepositoryItem = mVsbEditor;
                }
                else
                {
                    e.RepositoryItem = mInVsbEditor;
                }
            }
        }
        /// <summary>
        /// Only a stock-account logout clears the data and closes the window; other asset types are
        /// ignored.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                // DisposeGuiDataSource first clears the maps and unbinds the grid. Close then
                // raises FormClosing, which unsubscribes the handlers and disposes the presenter.
                DisposeGuiDataSource();
                Close();
            }
        }
        /// <summary>
        /// Runs after Load, so the presenter already exists when FindSecurity is called. Both
        /// trigger prices start at the cached last price.
        /// </summary>
        private void BoDuanLaoJinForm_Shown(object sender, EventArgs e)
        {
            // 初始化
            if (mInterestedPosition != null)
            {
                // The lookup is seeded with "SecurityID.ExchangeIdStr"; for example, ID 600000
                // with exchange string SSE gives "600000.SSE".
                lueSecurity.SetupEditValue(mInterestedPosition.SecurityID + "." + mInterestedPosition.ExchangeIdStr);
                // mInterestedSecurity is resolved through the presenter separately from the
                // lookup's displayed value. If nothing is found it stays null, and placing an
                // order reports an invalid security.
                this.mInterestedSecurity = presenter.FindSecurity(mInterestedPosition.SecurityID, mInterestedPosition.ExchangeIdStr);
                // The available quantity comes straight from the passed position, not from a new
                // presenter lookup.
                lblKePing.Text = mInterestedPosition.AvailablePosition.ToString();
                cmbInvestors.Text = mInterestedPosition.InvestorID;
                cmbShareHolder.Text = mInterestedPosition.ShareHolderID;
                // With no cached quote, both price boxes keep whatever they already held.
                AppMarketData curMarket = PresenterHelper.FindCacheMarket(mInterestedPosition.SecurityID, mInterestedPosition.ExchangeIdStr, true);
                if (curMarket != null)
                {
                    textPrice.Text = curMarket.LastPriceStr;
                    textPriceSell.Text = curMarket.LastPriceStr;
                }
            }
        }

        /// <summary>
        /// The presenter is created on Load, so handlers that use it must not run before the form
        /// loads. The security key is set before loading so the first order query is scoped to the
        /// incoming position.
        /// </summary>
        private void BoDuanLaoJinForm_Load(object sender, EventArgs e)
        {
            // The form passes itself to the presenter as the view.
            presenter = new BoDuanTaoLiPresenter(this);
            if (mInterestedPosition != null)
            {
                // A position supplies its DispPrmKey here, while a lookup selection later supplies
                // the security's PrmKey.
                presenter.SetSecurityKey(mInterestedPosition.DispPrmKey);
            }
            presenter.LoadLkSecurity();
            presenter.LoadCondOrders();
            // The grid-trade link row is hidden unless Global.SkStockLogined() is true;
            // Default_SKAccountLogined re-evaluates this on later logins.
            lciBelsaRio.Visibility = Global.SkStockLogined() ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Runs on every close path, including Escape, the logout handler and the window's close
        /// button.
        /// </summary>
        private void BoDuanLaoJinForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.SKAccountLogined -= Default_SKAccountLogined;
            presenter.Dispose();
        }
        /// <summary>
        /// Switching security resets position, shareholder list and default prices, then reloads
        /// orders for the new key. A closed lookup with no selection changes nothing.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            if (LKStockSecurity != null)
            {
                // The selection is read once, so the rest of the handler works on a single
                // instance.
                var newSecu = LKStockSecurity;
                this.mInterestedSecurity = newSecu;
                // The presenter's key is switched before orders are reloaded at the end of the
                // handler.
                presenter.SetSecurityKey(mInterestedSecurity.PrmKey);
                ToraExchangeType exchangeType = ToraExchangeType.SHFE;
                // The SHFE starting value is replaced at once by the security's own exchange id,
                // so the shareholder list is filtered by the real exchange unless that id is the
                // SHFE value.
                exchangeType = (ToraExchangeType)this.mInterestedSecurity.exchangeId;
                if (!continsMoreInverst)
                {
                    // In single-investor mode the position is looked up for the logged-in stock
                    // investor; UpdatePositionLabel shows 0 when none is found.
                    AppCommonPositionData pos = presenter.FindPosition(newSecu.SecurityId, newSecu.ExchangeId, Global.LoginedStockInvestorID);
                    UpdatePositionLabel(pos);
                    InitShareHolderByInvertId(Global.LoginedStockInvestorID, exchangeType);
                }
                else
                {
                    // In multi-investor mode the investor currently shown in the combo is used
                    // instead.
                    AppCommonPositionData pos = presenter.FindPosition(newSecu.SecurityId, newSecu.ExchangeId, cmbInvestors.Text);
                    UpdatePositionLabel(pos);
                    InitShareHolderByInvertId(cmbInvestors.Text, exchangeType);
                }
                AppMarketData curMarket = PresenterHelper.FindCacheMarket(newSecu.SecurityId, newSecu.ExchangeId, true);
                if (curMarket != null)
                {
                    textPrice.Text = curMarket.LastPriceStr;
                    textPriceSell.Text = curMarket.LastPriceStr;
                }
                // Reloads orders under the new key. The next grid rebuild then filters by the
                // newly set mInterestedSecurity.
                presenter.LoadCondOrders();
            }
        }
        /// <summary>
        /// The second-leg volume mirrors the first leg; its box is disabled, so this is the only
        /// way it changes.
        /// </summary>
        private void TextVolume_TextChanged(object sender, EventArgs e)
        {
            textVolumeSell.Text = textVolume.Text;
        }
        private void RdDispAllOrder_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Uses BeginInvoke because the position lookup may finish on another thread; a null
        /// position shows 0.
        /// </summary>
        private void UpdatePositionLabel(AppCommonPositionData pPosition)
        {
            this.BeginInvoke(new EventHandler((object a, EventArgs b) =>
            {
                lblKePing.Text = (pPosition?.AvailablePosition ?? 0).ToString();
            }));
        }
        /// <summary>
        /// Public counterpart of UpdatePositionLabel with the same null handling. BeginInvoke needs
        /// the form's window handle, so it must be called after the handle exists.
        /// </summary>
        public void UpdatePostion(AppCommonPositionData pPosition)
        {
            BeginInvoke(new EventHandler(delegate
            {
                lblKePing.Text = (pPosition?.AvailablePosition ?? 0).ToString();
            }));
        }
        /// <summary>
        /// Called from the constructor right after InitializeComponent. It right-aligns every grid
        /// column, applies the shared form and grid styling, colours the inputs, and wires the
        /// Escape key and the link label.
        /// </summary>
        private void InitGui()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridViewTjd.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(gridViewTjd);
            textPrice.BackColor = AppConstantString.AppGridBackColor;
            textVolume.BackColor = AppConstantString.AppGridBackColor;
            textPriceSell.BackColor = AppConstantString.AppGridBackColor;
            textVolumeSell.BackColor = AppConstantString.AppGridBackColor;
            rad_OrderType.BackColor = AppConstantString.AppGridBackColor;
            PlaceCondOrderBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_UpColor;
            PlaceCondOrderBtn.ForeColor = System.Drawing.Color.White;
            cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
            cmbShareHolder.BackColor = AppConstantString.AppGridBackColor;
            cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmbShareHolder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // Restricts the lookup to stock securities; FillLkSecurity later supplies its items.
            lueSecurity.Init(AppAssetType.Stock);
            this.KeyPreview = true; // 开启这个窗体对快捷键的支持
            // With KeyPreview on, Escape closes the window even while a child control has focus.
            this.KeyUp += XinGuShenGouForm_KeyUp;
            this.lcBelsaRio.Click += LcBelsaRio_Click;
        }

        /// <summary>
        /// Sends a JumpToGT cross-DLL message with the group-trade window show type; this form
        /// stays open.
        /// </summary>
        private void LcBelsaRio_Click(object sender, EventArgs e)
        {
            CrossDllMessage message = new CrossDllMessage(CrossDllMessageType.JumpToGT);
            message.showType = Common.CmdtShowType.GroupTrade_Window;
            CrossDllMessageHandler.Instance.SendMessage(message);
        }

        private void XinGuShenGouForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Restores the grid layout from a relative XML path and registers DumpGridLayout so the
        /// layout is saved later to the same path.
        /// </summary>
        private void LoadGridLayout()
        {
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewTjd, "layout\\Framework\\StockOrder\\BoDuanTaoLiMyTiaoJianDan.xml");
            AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(this.DumpGridLayout);
        }
        private void DumpGridLayout()
        {
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewTjd, "layout\\Framework\\StockOrder\\BoDuanTaoLiMyTiaoJianDan.xml");
        }
        /// <summary>
        /// Success is inferred from the message text: any message containing "失败" counts as a
        /// failure. A null message counts as success. Each outcome shows a toast only if its own
        /// setting allows it.
        /// </summary>
        public void ShowToast(string msg)
        {
            bool isSuccess = true;
            if (msg != null)
            {
                isSuccess = !msg.Contains("失败");
            }
            if (isSuccess)
            {
                if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Success)
                {
                    // BeginInvoke shows the toast on the UI thread and passes the form's current
                    // bounds.
                    BeginInvoke(new EventHandler(delegate
                    {
                        Toast.Show(msg, this.Bounds);
                    }));
                }
            }
            else
            {
                if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Failed)
                {
                    BeginInvoke(new EventHandler(delegate
                    {
                        Toast.Show(msg, this.Bounds);
                    }));
                }
            }
        }
        /// <summary>
        /// Handler wired to the place-order button. It validates the security, both prices and both
        /// volumes, asks for confirmation on equal triggers or an already-met trigger, then sends
        /// one record holding both legs to the presenter.
        /// </summary>
        private void PlaceOrderBtn_MouseClick(object sender, MouseEventArgs e)
        {
            // mInterestedSecurity is set only by Shown, a closed lookup or ChangePosition, so a
            // code typed into the lookup but not confirmed is ignored.
            if (mInterestedSecurity == null)
            {
                MessageBox.Show("无效合约");
                return;
            }
            if (mInterestedSecurity.IsBond())
            {
                MessageBox.Show("波段捞金不支持债券合约.");
                return;
            }
            string priceStr = textPrice.Text;
            string volumeStr = textVolume.Text;
            double price = 0.0d;
            int volume = 0;
            // double.TryParse without a culture argument reads the text using the machine's
            // current culture settings.
            double.TryParse(priceStr, out price);
            int.TryParse(volumeStr, out volume);
            // The price check covers both unparseable text and non-positive values, because a
            // failed TryParse leaves price at 0.
            if (price <= 0d)
            {
                MessageBox.Show("无效价格");
                return;
            }
            // TryParse leaves 0 on bad text, so non-numeric, empty or overflowing input all fail
            // this check the same way as an explicit zero.
            if (volume <= 0d)
            {
                MessageBox.Show("无效数量");
                return;
            }
            // The second leg is checked the same way. Its volume box normally mirrors textVolume,
            // so a bad first volume is reported first.
            string priceSellStr = textPriceSell.Text;
            string volumeSellStr = textVolumeSell.Text;
            double priceSell = 0.0d;
            int volumSell = 0;
            double.TryParse(priceSellStr, out priceSell);
            int.TryParse(volumeSellStr, out volumSell);
            if (priceSell <= 0d)
            {
                MessageBox.Show("无效价格");
                return;
            }
            if (volumSell <= 0d)
            {
                MessageBox.Show("无效数量");
                return;
            }
            // Equal trigger prices are allowed after confirmation; a "No" answer cancels the whole
            // placement.
            if (price == priceSell)
            {
                if (MessageBox.Show("买入条件价=卖出条件价，是否要继续执行？", "提示",
                    System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            // Condition type for the first leg follows orderDirection: '0' (buy first) checks last
            // price <= the buy trigger, '1' checks last price >= it. The check only asks for
            // confirmation; it never blocks the order.
            TTORATstpContingentConditionType condType = orderDirection == '0' ? TTORATstpContingentConditionType.T_HandT_LastPriceLesserequalThanStopPrice : TTORATstpContingentConditionType.T_HandT_LastPriceGreaterequalThanStopPrice;
            // Example: buy first with price 10.00 and a cached last price of 9.80 satisfies last
            // <= 10.00, so the user is asked whether to continue.
            if (isCurMarketSatisfiedCondition(mInterestedSecurity, condType, price))
            {
                if (MessageBox.Show("当前行情已满足触发条件，是否要继续执行？", "提示",
                    System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            AppToradOrderAndCondOrderData condOrderData = new AppToradOrderAndCondOrderData();
            // Both branches fill identical fields; the direction difference is carried only by
            // orderDirection and condDirection read from the radio group.
            if (orderDirection == '0')
            {
                condOrderData.SecurityID = mInterestedSecurity.SecurityId;
                condOrderData.ExchangeID = mInterestedSecurity.exchangeId;
                // The double first-leg price is cast to decimal for LimitPrice, while the
                // second-leg trigger is stored as a double.
                condOrderData.LimitPrice = (decimal)price;
                condOrderData.VolumeTotalOriginal = volume;
                condOrderData.Direction = orderDirection;

                condOrderData.mDirection_Cond = condDirection;
                condOrderData.SecurityID_Cond = mInterestedSecurity.SecurityId;
                condOrderData.mExchangeID_Cond = mInterestedSecurity.exchangeId;
                condOrderData.VolumeTotalOriginal_Cond = volumSell;
                condOrderData.AppendConditionPrice_Cond = priceSell;
            }
            else
            {
                condOrderData.SecurityID = mInterestedSecurity.SecurityId;
                condOrderData.ExchangeID = mInterestedSecurity.exchangeId;
                condOrderData.LimitPrice = (decimal)price;
                condOrderData.VolumeTotalOriginal = volume;
                condOrderData.Direction = orderDirection;

                condOrderData.mDirection_Cond = condDirection;
                condOrderData.SecurityID_Cond = mInterestedSecurity.SecurityId;
                condOrderData.mExchangeID_Cond = mInterestedSecurity.exchangeId;
                condOrderData.VolumeTotalOriginal_Cond = volumSell;
                condOrderData.AppendConditionPrice_Cond = priceSell;
            }
            // The second leg's trigger follows condDirection, the opposite of the first leg. For
            // buy-then-sell ('0' then '1') the sell leg fires when last price >= priceSell; for
            // sell-then-buy it fires when last price <= priceSell.
            if (condOrderData.mDirection_Cond == '0')
            {
                // The condition enum is stored on the record as its char value.
                condOrderData.mAppendContingentCondition_Cond = (char)TTORATstpContingentConditionType.T_HandT_LastPriceLesserequalThanStopPrice;
            }
            else
            {
                condOrderData.mAppendContingentCondition_Cond = (char)TTORATstpContingentConditionType.T_HandT_LastPriceGreaterequalThanStopPrice;
            }
            // With a single investor the investor IDs stay unset on the order; only the
            // multi-investor case copies the combo text into both legs.
            if (continsMoreInverst)
            {
                condOrderData.InvestorID_Cond = cmbInvestors.Text;
                condOrderData.InvestorID = cmbInvestors.Text;
            }
            // An empty shareholder selection leaves both shareholder IDs unset rather than sending
            // an empty code.
            if (continsMoreShareHolder)
            {
                string holderCode = cmbShareHolder.Text;
                if (!string.IsNullOrEmpty(holderCode))
                {
                    condOrderData.ShareholderID_Cond = holderCode;
                    condOrderData.ShareholderID = holderCode;
                }
            }
            // One record carries both legs. The inputs are not cleared afterwards, so pressing the
            // button again submits the same values.
            presenter.PlaceOrder(condOrderData);
        }
        /// <summary>
        /// Returns false when the security or its cached quote is missing, so the "already
        /// triggered" prompt is skipped rather than shown. Condition types outside the six listed
        /// also return false.
        /// </summary>
        private bool isCurMarketSatisfiedCondition(AppInstrumentData security, TTORATstpContingentConditionType condType, double trgPrice)
        {
            if (security == null)
            {
                return false;
            }
            AppMarketData marketData = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
            if (marketData == null)
            {
                return false;
            }
            switch (condType)
            {
                // Equal values count as satisfied for both comparison directions, matching the ≤
                // and ≥ captions on the form.
                case TTORATstpContingentConditionType.T_HandT_LastPriceGreaterequalThanStopPrice:
                    return marketData.LastPrice >= trgPrice;
                case TTORATstpContingentConditionType.T_HandT_LastPriceLesserequalThanStopPrice:
                    return marketData.LastPrice <= trgPrice;
                case TTORATstpContingentConditionType.T_HandT_AskPriceGreaterequalThanStopPrice:
                    return marketData.AskPrice1 >= trgPrice;
                case TTORATstpContingentConditionType.T_HandT_AskPriceLesserequalThanStopPrice:
                    return marketData.AskPrice1 <= trgPrice;
                case TTORATstpContingentConditionType.T_HandT_BidPriceGreaterequalThanStopPrice:
                    return marketData.BidPrice1 >= trgPrice;
                case TTORATstpContingentConditionType.T_HandT_BidPriceLesserequalThanStopPrice:
                    return marketData.BidPrice1 <= trgPrice;
            }
            return false;
        }
        /// <summary>
        /// Runs the same security, price and volume checks as PlaceOrderBtn_MouseClick, with the
        /// same messages, and returns without building or sending an order.
        /// </summary>
        private void PlaceCondOrderBtn_MouseClick(object sender, MouseEventArgs e)
        {
            if (mInterestedSecurity == null)
            {
                MessageBox.Show("无效合约");
                return;
            }
            string priceStr = textPrice.Text;
            string volumeStr = textVolume.Text;
            double price = 0.0d;
            int volume = 0;
            double.TryParse(priceStr, out price);
            int.TryParse(volumeStr, out volume);
            if (price <= 0d)
            {
                MessageBox.Show("无效价格");
                return;
            }
            if (volume <= 0d)
            {
                MessageBox.Show("无效数量");
                return;
            }
            string priceSellStr = textPriceSell.Text;
            string volumeSellStr = textVolumeSell.Text;
            double priceSell = 0.0d;
            int volumSell = 0;
            double.TryParse(priceSellStr, out priceSell);
            int.TryParse(volumeSellStr, out volumSell);
            if (priceSell <= 0d)
            {
                MessageBox.Show("无效价格");
                return;
            }
            if (volumSell <= 0d)
            {
                MessageBox.Show("无效数量");
                return;
            }

        }
        /// <summary>
        /// Acts on whichever order GetSelectedData returns for the grid and its binding source, not
        /// on a row index from the button event.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Cancels only when the order reports it can be cancelled, matching the button
            // visibility chosen per row.
            AppToradOrderAndCondOrderData condOrderData = XtraGridHelper.GetSelectedData<AppToradOrderAndCondOrderData>(gridViewTjd, appToraCondOrderDataBindingSource);
            if (condOrderData.Cacelable())
            {
                presenter.CancelCondOrder(condOrderData);
            }
        }
        /// <summary>
        /// The lookup's data source is replaced on the UI thread through BeginInvoke.
        /// </summary>
        public void FillLkSecurity(List<AppInstrumentData> data)
        {
            BeginInvoke(new EventHandler(delegate
            {
                lueSecurity.InitDataSource(data);
            }));
        }

        /// <summary>
        /// Merges incoming orders into mCondOrderSrc keyed by PrmKey, so a repeated key replaces
        /// the earlier entry instead of duplicating it. The grid then shows only the orders for the
        /// selected security, or all of them when none is selected.
        /// </summary>
        public void UpdateCondOrders(List<AppToradOrderAndCondOrderData> data)
        {
            if (data == null)
            {
                return;
            }
            int leftCount =data.Count;
            // Example: if maxConderLimitTime is 20 and 3 orders arrive, lefConut becomes 17. It is
            // computed on the calling thread before the UI marshal.
            lefConut = Common.Global.maxConderLimitTime - leftCount;
            BeginInvoke(new EventHandler(delegate
            {
                // The name comes from the presenter's instrument lookup before storing. An order
                // whose security is not found keeps whatever SecurityName it already had.
                foreach (AppToradOrderAndCondOrderData aCondData in data)
                {
                    AppInstrumentData aSecurity = presenter.FindSecurity(aCondData.SecurityID, aCondData.ExchangeIDStr);
                    if (aSecurity != null)
                    {
                        aCondData.SecurityName = aSecurity.SecurityName;
                    }
                    mCondOrderSrc[aCondData.PrmKey] = aCondData;
                }
                // Each update rebuilds the display list from the whole map, so orders for other
                // securities survive a switch and reappear when that security is chosen again.
                mDispCondOrderSrc.Clear();
                if (mInterestedSecurity != null)
                {
                    // Both SecurityId and exchangeId must match, so the same code listed on two
                    // exchanges stays separate.
                    mDispCondOrderSrc.AddRange(mCondOrderSrc.Values.ToList().FindAll(x => x.SecurityID == mInterestedSecurity.SecurityId && x.ExchangeID == mInterestedSecurity.exchangeId));
                }
                else
                {
                    mDispCondOrderSrc.AddRange(mCondOrderSrc.Values);
                }
                // A copy of the list is bound, so later edits to mDispCondOrderSrc do not reach
                // the grid until the next rebind.
                appToraCondOrderDataBindingSource.DataSource = mDispCondOrderSrc.ToList();
                appToraCondOrderDataBindingSource.ResetBindings(false);
            }));
        }
        /// <summary>
        /// Updates one order by PrmKey in the full map, then rebuilds and rebinds the display
        /// list.
        /// </summary>
        public void UpdateCondOrder(AppToradOrderAndCondOrderData data)
        {
            if (data == null)
            {
                return;
            }
            BeginInvoke(new EventHandler(delegate
            {
                // Names are filled the same way as in the batch update before the record is
                // stored.
                AppInstrumentData aSecurity = presenter.FindSecurity(data.SecurityID, data.ExchangeIDStr);
                if (aSecurity != null)
                {
                    data.SecurityName = aSecurity.SecurityName;
                }
                mCondOrderSrc[data.PrmKey] = data;
                mDispCondOrderSrc.Clear();
                if (mInterestedSecurity != null)
                {
                    mDispCondOrderSrc.AddRange(mCondOrderSrc.Values.ToList().FindAll(x => x.SecurityID == mInterestedSecurity.SecurityId && x.ExchangeID == mInterestedSecurity.exchangeId));
                }
                else
                {
                    mDispCondOrderSrc.AddRange(mCondOrderSrc.Values);
                }
                // The binding source is set to null and then reassigned so the grid notices a
                // change even when the same list instance is bound again.
                appToraCondOrderDataBindingSource.DataSource = null;
                // Unlike UpdateCondOrders, the live mDispCondOrderSrc instance is bound here
                // rather than a copy.
                appToraCondOrderDataBindingSource.DataSource = mDispCondOrderSrc;
                appToraCondOrderDataBindingSource.ResetBindings(false);
            }));
        }
        /// <summary>
        /// Clears cached state, then unbinds the grid on the UI thread, invoking synchronously when
        /// called from another thread.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            // Only cached data is cleared here; FormClosing handles unsubscribing and disposing
            // the presenter.
            mInterestedSecurity = null;
            mInterestedPosition = null;
            mCondOrderSrc.Clear();
            mDispCondOrderSrc.Clear();
            // Invoke is used rather than BeginInvoke, so the grid is unbound before this method
            // returns.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(delegate
                {
                    this.appToraCondOrderDataBindingSource.DataSource = null;
                }));
            }
            else
            {
                this.appToraCondOrderDataBindingSource.DataSource = null;
            }
        }

        /// <summary>
        /// Index 0 means buy first then sell; any other index swaps both directions and the
        /// comparison captions of the two price rows.
        /// </summary>
        private void rad_OrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The radio items carry values 0 and 1, and the designer's EditValue 0 matches the
            // initial orderDirection '0' and condDirection '1'.
            if (rad_OrderType.SelectedIndex == 0)
            {
                labelControl2.Text = "买入";
                labelControl3.Text = "卖出";
                orderDirection = '0';
                condDirection = '1';
                // The captions match the trigger conditions PlaceOrderBtn_MouseClick builds: the
                // first leg uses ≤ and the second ≥ when buying first.
                lciLeftLegCap.Text = "最新价 ≤";
                lciRightLegCap.Text = "最新价 ≥";
            }
            else
            {
                labelControl2.Text = "卖出";
                labelControl3.Text = "买入";
                orderDirection = '1';
                condDirection = '0';
                lciLeftLegCap.Text = "最新价 ≥";
                lciRightLegCap.Text = "最新价 ≤";
            }
        }

        /// <summary>
        /// Reloads shareholders for the chosen investor, filtered by the current security's
        /// exchange when one is selected.
        /// </summary>
        private void cmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no security chosen, the SHFE value routes the call to the unfiltered
            // shareholder list.
            ToraExchangeType exchangeType = ToraExchangeType.SHFE;
            if (this.mInterestedSecurity != null)
            {
                exchangeType = (ToraExchangeType)this.mInterestedSecurity.exchangeId;
            }
            InitShareHolderByInvertId(cmbInvestors.Text, exchangeType);
        }

        /// <summary>
        /// Shows a tooltip only for orders whose trigger status is "触发失败", with the failure message
        /// as its text. Rows outside the data, such as headers, hide the hint.
        /// </summary>
        private void tcWaveInfo_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            String descStr = "";
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridViewTjd.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.RowHandle < 0 || hitInfo.Column == null)
            {
                tcWaveInfo.HideHint();
                return;
            }
            int rowIndex = gridViewTjd.GetDataSourceRowIndex(hitInfo.RowHandle);
            // A negative data index returns without hiding a hint that is already showing, unlike
            // the branch above.
            if (rowIndex < 0)
            {
                return;
            }
            // Lookup errors are swallowed so a stale row index during a rebind does not break
            // tooltip display.
            try
            {
                // The data-source index is applied to the binding source, which wraps the list the
                // grid displays.
                AppToradOrderAndCondOrderData condOrder = appToraCondOrderDataBindingSource[rowIndex] as AppToradOrderAndCondOrderData;
                if (condOrder != null)
                {
                    descStr = "";
                    // Only an exact match on the status text produces a tooltip; every other row
                    // leaves e.Info unset.
                    if (condOrder.MCondOrderStatus_Cond == "触发失败")
                    {
                        descStr = condOrder.StatusMsg_Cond;
                        // The tooltip's title is the same text as the window caption.
                        e.Info = new DevExpress.Utils.ToolTipControlInfo("", descStr, "波段捞金");
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Refocuses the window on another position in the same way as the initial Shown setup,
        /// then reloads orders for its security. A null position is ignored.
        /// </summary>
        public void ChangePosition(AppCommonPositionData pPosition)
        {
            if (pPosition != null)
            {
                this.mInterestedPosition = pPosition;
                // Unlike the Shown path, the presenter key is set here, because Load ran earlier
                // with the previous position's key.
                presenter.SetSecurityKey(mInterestedPosition.DispPrmKey);
                lueSecurity.SetupEditValue(mInterestedPosition.SecurityID + "." + mInterestedPosition.ExchangeIdStr);
                this.mInterestedSecurity = presenter.FindSecurity(mInterestedPosition.SecurityID, mInterestedPosition.ExchangeIdStr);
                lblKePing.Text = mInterestedPosition.AvailablePosition.ToString();
                cmbInvestors.Text = mInterestedPosition.InvestorID;
                cmbShareHolder.Text = mInterestedPosition.ShareHolderID;
                AppMarketData curMarket = PresenterHelper.FindCacheMarket(mInterestedPosition.SecurityID, mInterestedPosition.ExchangeIdStr, true);
                if (curMarket != null)
                {
                    textPrice.Text = curMarket.LastPriceStr;
                    textPriceSell.Text = curMarket.LastPriceStr;
                }
                // Orders are reloaded so the grid is refiltered for the new security.
                presenter.LoadCondOrders();
            }
        }

        /// <summary>
        /// Disposing the designer container also disposes the binding sources and tooltip
        /// controller that were created with it.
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
        /// Creates the layout tree, the grid columns bound to order fields, the cancel-button
        /// editor and the order-type radio group. It also wires the investor, order-type,
        /// cancel-button and tooltip events here rather than in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tjdLayout = new DevExpress.XtraLayout.LayoutControl();
            this.lcBelsaRio = new DevExpress.XtraEditors.LabelControl();
            this.lueSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.cmbShareHolder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rad_OrderType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.PlaceCondOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.lblKePing = new DevExpress.XtraEditors.LabelControl();
            this.textVolume = new DevExpress.XtraEditors.TextEdit();
            this.textPrice = new DevExpress.XtraEditors.TextEdit();
            this.gridTjd = new DevExpress.XtraGrid.GridControl();
            this.appToraCondOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTjd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCondPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCondVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCondInvetsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelBtn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tcWaveInfo = new DevExpress.Utils.ToolTipController(this.components);
            this.textPriceSell = new DevExpress.XtraEditors.TextEdit();
            this.textVolumeSell = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLeftLegCap = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRightLegCap = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBelsaRio = new DevExpress.XtraLayout.LayoutControlItem();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tjdLayout)).BeginInit();
            this.tjdLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShareHolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rad_OrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTjd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraCondOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTjd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPriceSell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVolumeSell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLeftLegCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRightLegCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBelsaRio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tjdLayout
            // 
            this.tjdLayout.AllowCustomization = false;
            this.tjdLayout.BackColor = System.Drawing.Color.Transparent;
            this.tjdLayout.Controls.Add(this.lcBelsaRio);
            this.tjdLayout.Controls.Add(this.lueSecurity);
            this.tjdLayout.Controls.Add(this.cmbShareHolder);
            this.tjdLayout.Controls.Add(this.cmbInvestors);
            this.tjdLayout.Controls.Add(this.rad_OrderType);
            this.tjdLayout.Controls.Add(this.labelControl3);
            this.tjdLayout.Controls.Add(this.labelControl2);
            this.tjdLayout.Controls.Add(this.PlaceCondOrderBtn);
            this.tjdLayout.Controls.Add(this.lblKePing);
            this.tjdLayout.Controls.Add(this.textVolume);
            this.tjdLayout.Controls.Add(this.textPrice);
            this.tjdLayout.Controls.Add(this.gridTjd);
            this.tjdLayout.Controls.Add(this.textPriceSell);
            this.tjdLayout.Controls.Add(this.textVolumeSell);
            this.tjdLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tjdLayout.Location = new System.Drawing.Point(0, 0);
            this.tjdLayout.Name = "tjdLayout";
            this.tjdLayout.Root = this.Root;
            this.tjdLayout.Size = new System.Drawing.Size(497, 418);
            this.tjdLayout.TabIndex = 0;
            this.tjdLayout.Text = "layoutControl1";
            // 
            // lcBelsaRio
            // 
            this.lcBelsaRio.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcBelsaRio.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcBelsaRio.Appearance.Options.UseFont = true;
            this.lcBelsaRio.Appearance.Options.UseForeColor = true;
            this.lcBelsaRio.Appearance.Options.UseTextOptions = true;
            this.lcBelsaRio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcBelsaRio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcBelsaRio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcBelsaRio.Location = new System.Drawing.Point(12, 221);
            this.lcBelsaRio.Name = "lcBelsaRio";
            this.lcBelsaRio.Size = new System.Drawing.Size(473, 14);
            this.lcBelsaRio.StyleController = this.tjdLayout;
            this.lcBelsaRio.TabIndex = 20;
            this.lcBelsaRio.Text = "波段策略，试试网格交易";
            // 
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F);
            this.lueSecurity.Location = new System.Drawing.Point(64, 64);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(421, 22);
            this.lueSecurity.TabIndex = 19;
            // 
            // cmbShareHolder
            // 
            this.cmbShareHolder.Location = new System.Drawing.Point(64, 38);
            this.cmbShareHolder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbShareHolder.Name = "cmbShareHolder";
            this.cmbShareHolder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbShareHolder.Properties.Appearance.Options.UseFont = true;
            this.cmbShareHolder.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbShareHolder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbShareHolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShareHolder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbShareHolder.Size = new System.Drawing.Size(421, 22);
            this.cmbShareHolder.StyleController = this.tjdLayout;
            this.cmbShareHolder.TabIndex = 1;
            // 
            // cmbInvestors
            // 
            this.cmbInvestors.Location = new System.Drawing.Point(64, 12);
            this.cmbInvestors.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbInvestors.Name = "cmbInvestors";
            this.cmbInvestors.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbInvestors.Properties.Appearance.Options.UseFont = true;
            this.cmbInvestors.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvestors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInvestors.Size = new System.Drawing.Size(421, 22);
            this.cmbInvestors.StyleController = this.tjdLayout;
            this.cmbInvestors.TabIndex = 0;
            this.cmbInvestors.SelectedIndexChanged += new System.EventHandler(this.cmbInvestors_SelectedIndexChanged);
            // 
            // rad_OrderType
            // 
            this.rad_OrderType.EditValue = 0;
            this.rad_OrderType.Location = new System.Drawing.Point(12, 160);
            this.rad_OrderType.Name = "rad_OrderType";
            this.rad_OrderType.Properties.AllowFocused = false;
            this.rad_OrderType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rad_OrderType.Properties.Columns = 2;
            this.rad_OrderType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "先买后卖"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "先卖后买")});
            this.rad_OrderType.Size = new System.Drawing.Size(473, 23);
            this.rad_OrderType.StyleController = this.tjdLayout;
            this.rad_OrderType.TabIndex = 6;
            this.rad_OrderType.SelectedIndexChanged += new System.EventHandler(this.rad_OrderType_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(46, 170, 105);
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(243, 120);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 14);
            this.labelControl3.StyleController = this.tjdLayout;
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "卖出";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(212, 60, 64);
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(243, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(49, 14);
            this.labelControl2.StyleController = this.tjdLayout;
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "买入";
            // 
            // PlaceCondOrderBtn
            // 
            this.PlaceCondOrderBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.PlaceCondOrderBtn.Appearance.Options.UseFont = true;
            this.PlaceCondOrderBtn.Location = new System.Drawing.Point(12, 187);
            this.PlaceCondOrderBtn.MaximumSize = new System.Drawing.Size(0, 30);
            this.PlaceCondOrderBtn.MinimumSize = new System.Drawing.Size(0, 30);
            this.PlaceCondOrderBtn.Name = "PlaceCondOrderBtn";
            this.PlaceCondOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceCondOrderBtn.Size = new System.Drawing.Size(473, 30);
            this.PlaceCondOrderBtn.StyleController = this.tjdLayout;
            this.PlaceCondOrderBtn.TabIndex = 7;
            this.PlaceCondOrderBtn.Text = "添加条件单";
            // 
            // lblKePing
            // 
            this.lblKePing.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKePing.Location = new System.Drawing.Point(64, 142);
            this.lblKePing.Name = "lblKePing";
            this.lblKePing.Size = new System.Drawing.Size(421, 14);
            this.lblKePing.StyleController = this.tjdLayout;
            this.lblKePing.TabIndex = 12;
            // 
            // textVolume
            // 
            this.textVolume.Location = new System.Drawing.Point(296, 90);
            this.textVolume.Name = "textVolume";
            this.textVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.textVolume.Properties.Appearance.Options.UseFont = true;
            this.textVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.textVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textVolume.Size = new System.Drawing.Size(172, 22);
            this.textVolume.StyleController = this.tjdLayout;
            this.textVolume.TabIndex = 4;
            // 
            // textPrice
            // 
            this.textPrice.Location = new System.Drawing.Point(64, 90);
            this.textPrice.Name = "textPrice";
            this.textPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.textPrice.Properties.Appearance.Options.UseFont = true;
            this.textPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.textPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textPrice.Size = new System.Drawing.Size(175, 22);
            this.textPrice.StyleController = this.tjdLayout;
            this.textPrice.TabIndex = 3;
            // 
            // gridTjd
            // 
            this.gridTjd.DataSource = this.appToraCondOrderDataBindingSource;
            this.gridTjd.Location = new System.Drawing.Point(12, 239);
            this.gridTjd.MainView = this.gridViewTjd;
            this.gridTjd.Name = "gridTjd";
            this.gridTjd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridTjd.Size = new System.Drawing.Size(473, 167);
            this.gridTjd.TabIndex = 4;
            this.gridTjd.ToolTipController = this.tcWaveInfo;
            this.gridTjd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTjd});
            // 
            // appToraCondOrderDataBindingSource
            // 
            this.appToraCondOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditCondOrderData);
            // 
            // gridViewTjd
            // 
            this.gridViewTjd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityName,
            this.colDirection,
            this.colCondition,
            this.colCondPrice,
            this.colCondVolume,
            this.colCondInvetsId,
            this.colCancelBtn});
            this.gridViewTjd.CustomizationFormBounds = new System.Drawing.Rectangle(548, 351, 260, 242);
            this.gridViewTjd.GridControl = this.gridTjd;
            this.gridViewTjd.Name = "gridViewTjd";
            this.gridViewTjd.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTjd.OptionsView.ShowGroupPanel = false;
            this.gridViewTjd.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTjd.OptionsView.ShowIndicator = false;
            this.gridViewTjd.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSecurityName
            // 
            this.colSecurityName.Caption = "名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.OptionsColumn.AllowEdit = false;
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 0;
            // 
            // colDirection
            // 
            this.colDirection.Caption = "委托单";
            this.colDirection.FieldName = "OrderInfo";
            this.colDirection.Name = "colDirection";
            this.colDirection.OptionsColumn.AllowEdit = false;
            this.colDirection.Visible = true;
            this.colDirection.VisibleIndex = 1;
            this.colDirection.Width = 125;
            // 
            // colCondition
            // 
            this.colCondition.Caption = "触发状态";
            this.colCondition.FieldName = "MCondOrderStatus_Cond";
            this.colCondition.Name = "colCondition";
            this.colCondition.OptionsColumn.AllowEdit = false;
            this.colCondition.Visible = true;
            this.colCondition.VisibleIndex = 4;
            this.colCondition.Width = 71;
            // 
            // colCondPrice
            // 
            this.colCondPrice.Caption = "委托时间";
            this.colCondPrice.FieldName = "InsertTime";
            this.colCondPrice.Name = "colCondPrice";
            this.colCondPrice.OptionsColumn.AllowEdit = false;
            this.colCondPrice.Visible = true;
            this.colCondPrice.VisibleIndex = 2;
            this.colCondPrice.Width = 80;
            // 
            // colCondVolume
            // 
            this.colCondVolume.Caption = "条件单";
            this.colCondVolume.FieldName = "orderInfo_Cond";
            this.colCondVolume.Name = "colCondVolume";
            this.colCondVolume.OptionsColumn.AllowEdit = false;
            this.colCondVolume.Visible = true;
            this.colCondVolume.VisibleIndex = 3;
            this.colCondVolume.Width = 122;
            // 
            // colCondInvetsId
            // 
            this.colCondInvetsId.Caption = "客户号";
            this.colCondInvetsId.FieldName = "InvestorID";
            this.colCondInvetsId.MinWidth = 22;
            this.colCondInvetsId.Name = "colCondInvetsId";
            this.colCondInvetsId.OptionsColumn.AllowEdit = false;
            this.colCondInvetsId.Visible = true;
            this.colCondInvetsId.VisibleIndex = 5;
            this.colCondInvetsId.Width = 63;
            // 
            // colCancelBtn
            // 
            this.colCancelBtn.Caption = "  ";
            this.colCancelBtn.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colCancelBtn.Name = "colCancelBtn";
            this.colCancelBtn.Visible = true;
            this.colCancelBtn.VisibleIndex = 6;
            this.colCancelBtn.Width = 36;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(212, 60, 64);
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // tcWaveInfo
            // 
            this.tcWaveInfo.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.tcWaveInfo_GetActiveObjectInfo);
            // 
            // textPriceSell
            // 
            this.textPriceSell.Location = new System.Drawing.Point(64, 116);
            this.textPriceSell.Name = "textPriceSell";
            this.textPriceSell.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.textPriceSell.Properties.Appearance.Options.UseFont = true;
            this.textPriceSell.Properties.Appearance.Options.UseTextOptions = true;
            this.textPriceSell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textPriceSell.Size = new System.Drawing.Size(175, 22);
            this.textPriceSell.StyleController = this.tjdLayout;
            this.textPriceSell.TabIndex = 5;
            // 
            // textVolumeSell
            // 
            this.textVolumeSell.Enabled = false;
            this.textVolumeSell.Location = new System.Drawing.Point(296, 116);
            this.textVolumeSell.Name = "textVolumeSell";
            this.textVolumeSell.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.textVolumeSell.Properties.Appearance.Options.UseFont = true;
            this.textVolumeSell.Properties.Appearance.Options.UseTextOptions = true;
            this.textVolumeSell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textVolumeSell.Size = new System.Drawing.Size(172, 22);
            this.textVolumeSell.StyleController = this.tjdLayout;
            this.textVolumeSell.TabIndex = 17;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciLeftLegCap,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem5,
            this.lciRightLegCap,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem4,
            this.lciInvestor,
            this.lciShareholder,
            this.layoutControlItem2,
            this.lciBelsaRio});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(497, 418);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTjd;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 227);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(477, 171);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciLeftLegCap
            // 
            this.lciLeftLegCap.Control = this.textPrice;
            this.lciLeftLegCap.Location = new System.Drawing.Point(0, 78);
            this.lciLeftLegCap.Name = "lciLeftLegCap";
            this.lciLeftLegCap.Size = new System.Drawing.Size(231, 26);
            this.lciLeftLegCap.Text = "最新价 ≤";
            this.lciLeftLegCap.TextSize = new System.Drawing.Size(49, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textVolume;
            this.layoutControlItem8.Location = new System.Drawing.Point(284, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(193, 26);
            this.layoutControlItem8.Text = "股";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(12, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblKePing;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(477, 18);
            this.layoutControlItem9.Text = "可用持仓";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(49, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.PlaceCondOrderBtn;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(477, 34);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl2;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem5.Location = new System.Drawing.Point(231, 78);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(53, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.TrimClientAreaToControl = false;
            // 
            // lciRightLegCap
            // 
            this.lciRightLegCap.Control = this.textPriceSell;
            this.lciRightLegCap.Location = new System.Drawing.Point(0, 104);
            this.lciRightLegCap.Name = "lciRightLegCap";
            this.lciRightLegCap.Size = new System.Drawing.Size(231, 26);
            this.lciRightLegCap.Text = "最新价 ≥";
            this.lciRightLegCap.TextSize = new System.Drawing.Size(49, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textVolumeSell;
            this.layoutControlItem11.Location = new System.Drawing.Point(284, 104);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(193, 26);
            this.layoutControlItem11.Text = "股";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(12, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.labelControl3;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem12.Location = new System.Drawing.Point(231, 104);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(53, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem12.TrimClientAreaToControl = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rad_OrderType;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 148);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(477, 27);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(477, 27);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(477, 27);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lciInvestor
            // 
            this.lciInvestor.Control = this.cmbInvestors;
            this.lciInvestor.Location = new System.Drawing.Point(0, 0);
            this.lciInvestor.Name = "lciInvestor";
            this.lciInvestor.Size = new System.Drawing.Size(477, 26);
            this.lciInvestor.Text = "客户号";
            this.lciInvestor.TextSize = new System.Drawing.Size(49, 14);
            // 
            // lciShareholder
            // 
            this.lciShareholder.Control = this.cmbShareHolder;
            this.lciShareholder.Location = new System.Drawing.Point(0, 26);
            this.lciShareholder.Name = "lciShareholder";
            this.lciShareholder.Size = new System.Drawing.Size(477, 26);
            this.lciShareholder.Text = "股东代码";
            this.lciShareholder.TextSize = new System.Drawing.Size(49, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lueSecurity;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(477, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "代码";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(49, 14);
            // 
            // lciBelsaRio
            // 
            this.lciBelsaRio.Control = this.lcBelsaRio;
            this.lciBelsaRio.Location = new System.Drawing.Point(0, 209);
            this.lciBelsaRio.Name = "lciBelsaRio";
            this.lciBelsaRio.Size = new System.Drawing.Size(477, 18);
            this.lciBelsaRio.TextSize = new System.Drawing.Size(0, 0);
            this.lciBelsaRio.TextVisible = false;
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
            // 
            // BoDuanLaoJinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(497, 418);
            this.Controls.Add(this.tjdLayout);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BoDuanLaoJinForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "波段捞金";
            ((System.ComponentModel.ISupportInitialize)(this.tjdLayout)).EndInit();
            this.tjdLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbShareHolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rad_OrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTjd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraCondOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTjd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPriceSell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVolumeSell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLeftLegCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRightLegCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBelsaRio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns the binding sources and tooltip controller, and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl tjdLayout;
        private DevExpress.XtraGrid.GridControl gridTjd;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTjd;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit textVolume;
        private DevExpress.XtraEditors.TextEdit textPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciLeftLegCap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl lblKePing;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton PlaceCondOrderBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        /// <summary>
        /// Starts with a design-time type as its DataSource. UpdateCondOrders and UpdateCondOrder
        /// replace it with order lists, and DisposeGuiDataSource sets it to null.
        /// </summary>
        private System.Windows.Forms.BindingSource appToraCondOrderDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        /// <summary>
        /// Unbound column whose editor GridViewTjd_CustomRowCellEdit chooses row by row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCancelBtn;
        /// <summary>
        /// Template for the two per-row clones; its designer ButtonClick subscription routes clicks
        /// to repositoryItemButtonEdit1_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Second-leg trigger price; the caption on its row flips between ≥ and ≤ with the order
        /// type.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textPriceSell;
        /// <summary>
        /// Disabled in the designer; only TextVolume_TextChanged changes it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textVolumeSell;
        private DevExpress.XtraLayout.LayoutControlItem lciRightLegCap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.Columns.GridColumn colDirection;
        private DevExpress.XtraGrid.Columns.GridColumn colCondition;
        private DevExpress.XtraGrid.Columns.GridColumn colCondPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCondVolume;
        /// <summary>
        /// Its selection sets orderDirection, condDirection and the captions in
        /// rad_OrderType_SelectedIndexChanged.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rad_OrderType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInvestors;
        private DevExpress.XtraLayout.LayoutControlItem lciInvestor;
        private DevExpress.XtraGrid.Columns.GridColumn colCondInvetsId;
        private DevExpress.XtraEditors.ComboBoxEdit cmbShareHolder;
        private DevExpress.XtraLayout.LayoutControlItem lciShareholder;
        /// <summary>
        /// Set as the grid's tooltip controller, so hovering over the grid calls
        /// tcWaveInfo_GetActiveObjectInfo.
        /// </summary>
        private DevExpress.Utils.ToolTipController tcWaveInfo;
        private Jallazo.SharedControls.SecurityLookupEditor lueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Clickable link label; its layout row is shown only while the stock account is logged in.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lcBelsaRio;
        private DevExpress.XtraLayout.LayoutControlItem lciBelsaRio;
    }
}
