/*
 * Lists reverse-repurchase products with their live annualised rates and sends lending orders for
 * the selected product, while showing the resulting orders, fills and available funds. On Load the
 * form pulls products, cached market data, existing orders, trades and assets from the presenter
 * synchronously; afterwards the presenter pushes market, order, trade and asset changes through
 * the IRepurchaseBondView methods. The bonds list is shared by Load, row selection and market
 * updates. Orders and trades are kept in dictionaries keyed by each row's key, so pushed updates
 * replace older rows. A stock-account logout closes the form, and closing detaches the handler and
 * disposes the presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;

namespace Jallazo.Stock
{
    /// <summary>
    /// 国债逆回购: 回购品种列表(行情年化利率), 借出利率与数量, 回购委托与成交
    /// </summary>
    public class RepurchaseForm : XtraForm, IRepurchaseBondView<RepurchaseBondPresenter>
    {
        public RepurchaseBondPresenter presenter { get; set; }

        private GridControl gridBonds;
        private GridControl gridOrders;
        private GridControl gridTrades;
        private LabelControl lblSecurity;
        private LabelControl lblAsset;
        private SpinEdit sePrice;
        private SpinEdit seVolume;
        private SimpleButton btnOrder;
        /// <summary>
        /// The very list bound to gridBonds. Market updates change its items in place and then only
        /// refresh the grid, so Load must assign this field before binding it.
        /// </summary>
        private List<AppRepurchaseBondData> bonds = new List<AppRepurchaseBondData>();
        /// <summary>
        /// Keyed by PrmKey for orders and by PmKey for trades. An upsert keeps one row per key, and
        /// both dictionaries are only changed on the UI thread.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> orders = new Dictionary<string, AppToraOrderData>();
        private readonly Dictionary<string, AppCommonFillData> trades = new Dictionary<string, AppCommonFillData>();

        public RepurchaseForm()
        {
            this.Text = "通用回购逆回购";
            this.Size = new System.Drawing.Size(900, 680);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            XtraGridHelper.InitAppFormGUI(this);

            // Docking follows the reverse of the adding order: the bonds grid (added last) sits at
            // the top, the input panel below it, the trades grid at the bottom, and the orders
            // grid fills the middle.
            gridOrders = PlainGrid.Create(this, DockStyle.Fill,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "LimitPrice", "利率",
                "VolumeTotalOriginal", "数量", "VolumeTraded", "成交数量", "OrderStatusStr", "状态", "StatusMsg", "说明");
            gridTrades = PlainGrid.Create(this, DockStyle.Bottom,
                "TradeTime", "成交时间", "SecurityId", "代码", "SecurityName", "名称", "FillPrice", "利率", "FillAmount", "成交数量",
                "BondExpProfitStr", "预计收益");
            gridTrades.Height = 150;
            PanelControl pnlInput = new PanelControl() { Dock = DockStyle.Top, Height = 40 };
            lblSecurity = new LabelControl() { Text = "请选择回购品种", Left = 10, Top = 12, AutoSizeMode = LabelAutoSizeMode.None, Width = 220 };
            sePrice = new SpinEdit() { Left = 235, Top = 8, Width = 90 };
            // Each spin click moves the rate by 0.005, so 2.100 becomes 2.105.
            sePrice.Properties.Increment = 0.005m;
            seVolume = new SpinEdit() { Left = 330, Top = 8, Width = 110 };
            btnOrder = new SimpleButton() { Text = "借出", Left = 450, Top = 7, Width = 80 };
            lblAsset = new LabelControl() { Left = 545, Top = 12, AutoSizeMode = LabelAutoSizeMode.None, Width = 250 };
            pnlInput.Controls.AddRange(new Control[] { lblSecurity, sePrice, seVolume, btnOrder, lblAsset });
            this.Controls.Add(pnlInput);
            gridBonds = PlainGrid.Create(this, DockStyle.Top,
                "BondId", "代码", "BondName", "名称", "name", "品种", "ExchangeChn", "市场", "BondInterestDaysStr", "计息天数",
                "LastPriceStr", "年化利率", "WanYuanShouYi", "万元收益", "fundTransferDay", "资金可用日", "fundTradingDay", "资金可取日");
            gridBonds.Height = 220;

            gridBonds.MainView.Click += (s, e) => OnBondSelected();
            btnOrder.Click += BtnOrder_Click;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.Load += RepurchaseForm_Load;
            this.FormClosed += RepurchaseForm_FormClosed;

            presenter = new RepurchaseBondPresenter(this);
        }

        private void RepurchaseForm_Load(object sender, EventArgs e)
        {
            // Everything in this handler runs synchronously on the UI thread, before the pushed
            // updates are applied.
            bonds = presenter.LoadRepurchaseBondData();
            foreach (AppRepurchaseBondData bond in bonds)
            {
                // Seeds LastPrice and the 10,000-unit yield from cached market data, so the rates
                // show before any push arrives. A product without cached data keeps its loaded
                // price.
                AppMarketData md = presenter.FindMarket(bond.BondId, bond.ExchangeId);
                if (md != null)
                {
                    bond.LastPrice = md.LastPrice;
                    bond.ReCalcWanYuanShouYi();
                }
            }
            // Binds the list object itself, so later in-place changes only need RefreshDataSource.
            gridBonds.DataSource = bonds;
            foreach (AppToraOrderData ord in presenter.LoadBondOrders())
                orders[ord.PrmKey] = ord;
            foreach (AppCommonFillData trd in presenter.LoadBondTrades())
                trades[trd.PmKey] = trd;
            gridOrders.DataSource = orders.Values.ToList();
            gridTrades.DataSource = trades.Values.ToList();
            string investorId = LoginAccountManager.Default.CurrentInvestorID;
            // Assets are fetched for the current investor on the current stock node. A null result
            // leaves the label empty because UpdateSecurityAssetLabel ignores it.
            UpdateSecurityAssetLabel(presenter.GetSecurityAsset(investorId, MtpNodeManger.Dft.CurSTKNodeId));
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a stock-account logout closes the form, queued through BeginInvoke.
            if (e.LogoutedAccountType == AppAssetType.AssetType_Stock)
                this.BeginInvoke(new MethodInvoker(this.Close));
        }

        private void RepurchaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            // Disposed after unsubscribing from the logout event.
            presenter.Dispose();
        }

        private void OnBondSelected()
        {
            AppRepurchaseBondData bond = PlainGrid.Focused<AppRepurchaseBondData>(gridBonds);
            if (bond == null)
                return;
            lblSecurity.Text = bond.BondId + " " + bond.BondName + " " + bond.ExchangeChn;
            // The rate is the first bid when market data exists and the bid is above 0, otherwise
            // the product's LastPrice. With a bid of 0 and a last rate of 2.35, the box shows
            // 2.35.
            AppMarketData md = presenter.FindMarket(bond.BondId, bond.ExchangeId);
            // 借出按买一利率报价
            sePrice.Value = (decimal)(md != null && md.BidPrice1 > 0 ? md.BidPrice1 : bond.LastPrice);
            // Defaults the volume to one sell unit. The increment is at least 1, so a unit of 0
            // still steps by 1, and a unit of 10 steps by 10.
            seVolume.Value = bond.OrderSellUnit;
            seVolume.Properties.Increment = Math.Max(1, bond.OrderSellUnit);
        }

        private void BtnOrder_Click(object sender, EventArgs e)
        {
            AppRepurchaseBondData bond = PlainGrid.Focused<AppRepurchaseBondData>(gridBonds);
            // Both casts truncate toward zero; the volume loses any fraction.
            int volume = (int)seVolume.Value;
            double price = (double)sePrice.Value;
            if (bond == null)
            {
                MessageBox.Show("未选中回购品种");
                return;
            }
            // Requires a positive volume that is a multiple of OrderSellUnit whenever the unit is
            // above 0. With a unit of 10, a volume of 25 leaves 5 and is rejected; with a unit of
            // 0, only positivity is checked.
            if (volume <= 0 || (bond.OrderSellUnit > 0 && volume % bond.OrderSellUnit != 0))
            {
                MessageBox.Show("数量须为" + bond.OrderSellUnit + "的整数倍");
                return;
            }
            if (price <= 0)
            {
                MessageBox.Show("无效的利率");
                return;
            }
            string investorId = LoginAccountManager.Default.CurrentInvestorID;
            // LimitPrice carries the chosen rate, and the direction is reverse repurchase. The
            // order's exchange comes from ExchangeChar, while market lookups use ExchangeId.
            CTORATstpInputOrderField fld = new CTORATstpInputOrderField
            {
                InvestorID = investorId,
                ShareholderID = LoginAccountManager.Default.GetFirstShareholder(AppAssetType.AssetType_Stock, investorId, bond.ExchangeChar),
                SecurityID = bond.BondId,
                ExchangeID = bond.ExchangeChar,
                Direction = (char)ApiToraDirectionType.atdt_ReverseRepur,
                OrderPriceType = (char)MonitorPriceType.LimitPrice,
                TimeCondition = (char)ApiStockTimeConditionType.GFD,
                VolumeCondition = (char)ApiStockVolumeConditionType.AV,
                VolumeTotalOriginal = volume,
                LimitPrice = price,
            };
            // Always sent to the current stock node, unlike the rationed form, which prefers the
            // node held on the row.
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(fld, AppWorkingFlowType.ManageOrderRequest, MtpNodeManger.Dft.CurSTKNodeId);
        }

        #region IRepurchaseBondView

        /// <summary>
        /// Matches on both security ID and exchange, so data for an unlisted security is ignored.
        /// The bond object is changed on the calling thread, and only the grid refresh is queued
        /// onto the UI thread.
        /// </summary>
        public void UpdateRepurchaseBondMarket(AppMarketData data)
        {
            AppRepurchaseBondData bond = bonds.FirstOrDefault(x => x.BondId == data.SecurityId && x.ExchangeId == data.ExchangeId);
            if (bond == null)
                return;
            bond.LastPrice = data.LastPrice;
            bond.ReCalcWanYuanShouYi();
            this.BeginInvoke(new MethodInvoker(() => gridBonds.RefreshDataSource()));
        }

        public void UpdateSecurityAssetLabel(AppAssetData data)
        {
            // A null asset leaves the previous label text unchanged.
            if (data == null)
                return;
            this.BeginInvoke(new MethodInvoker(() => lblAsset.Text = "可用资金: " + data.AssetAvailableStr));
        }

        public void UpdateBondRepOrder(AppToraOrderData data)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // Upsert by PrmKey, then rebind a fresh snapshot of the values.
                orders[data.PrmKey] = data;
                gridOrders.DataSource = orders.Values.ToList();
                gridOrders.RefreshDataSource();
            }));
        }

        public void UpdateBondRepTrade(AppCommonFillData data)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // Upsert by PmKey; a repeated fill key replaces the earlier row.
                trades[data.PmKey] = data;
                gridTrades.DataSource = trades.Values.ToList();
                gridTrades.RefreshDataSource();
            }));
        }

        public void ShowToast(string msg)
        {
            this.BeginInvoke(new MethodInvoker(() => Toast.Show(msg, this.Bounds)));
        }

        /// <summary>
        /// Unbinds all three grids on the calling thread, while bonds, orders and trades keep their
        /// contents.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            gridBonds.DataSource = null;
            gridOrders.DataSource = null;
            gridTrades.DataSource = null;
        }

        #endregion
    }
}
