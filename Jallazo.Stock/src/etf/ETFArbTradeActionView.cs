/*
 * Shows one ETF's member basket with buttons that buy or sell the basket, and lists this page's
 * orders, trades and positions on tabs. The constructor only builds controls and wires the
 * buttons. Load configures the grids and builds one row per basket member. It then creates the
 * presenter, which loads the orders and later pushes data through the Update methods. Basket
 * orders go to the presenter with the selected members and both limit checkboxes. The ETF and
 * basket buttons instead raise JumpToSpcPageAndResetETFTarget for its subscribers to act on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;

namespace Jallazo.Stock.etf
{
    /// <summary>
    /// ETF套利操作页: 目标ETF的成分股篮子, 买入/卖出篮子, 跳到ETF申赎或篮子交易页; 下方为本页的委托、成交与持仓
    /// </summary>
    public class ETFArbTradeActionView : UserControl, IETFArbTradeActionView<ETFArbTradeActionPresenter>
    {
        /// <summary>
        /// Raised with the target ETF, a direction and LastPrice as the basket price type. With no
        /// subscriber, a jump button does nothing.
        /// </summary>
        public event EventHandler<ETFArbTrade_JumpPage_EventArgs> JumpToSpcPageAndResetETFTarget;

        public ETFArbTradeActionPresenter presenter { get; set; }

        private readonly AppEtfInstrumentData targetETF;
        private readonly SCDevGrid<AppEtfArbActionMemberData> gridMembers;
        private readonly SCDevGrid<AppToraOrderData> gridOrders;
        private readonly SCDevGrid<AppCommonFillData> gridTrades;
        private readonly SCDevGrid<AppCommonPositionData> gridPositions;
        private readonly CheckEdit ceUpperDntBuy;
        private readonly CheckEdit ceLowerDntSell;
        /// <summary>
        /// Starts empty so BasketOrder works before Load without a null check. Load replaces it
        /// with one row per basket member.
        /// </summary>
        private AppEtfArbActionMemberData[] members = new AppEtfArbActionMemberData[0];

        public ETFArbTradeActionView(AppEtfInstrumentData target)
        {
            targetETF = target;
            gridMembers = new SCDevGrid<AppEtfArbActionMemberData>(false) { Dock = DockStyle.Fill };
            gridOrders = new SCDevGrid<AppToraOrderData>(false) { Dock = DockStyle.Fill };
            gridTrades = new SCDevGrid<AppCommonFillData>(false) { Dock = DockStyle.Fill };
            gridPositions = new SCDevGrid<AppCommonPositionData>(false) { Dock = DockStyle.Fill };
            // Both checkboxes start checked, and their current state is sent with every basket
            // order.
            ceUpperDntBuy = new CheckEdit() { Text = "涨停不买", Checked = true, Left = 440, Top = 8, Width = 90 };
            ceLowerDntSell = new CheckEdit() { Text = "跌停不卖", Checked = true, Left = 535, Top = 8, Width = 90 };
            SimpleButton btnBuy = new SimpleButton() { Text = "买入篮子", Left = 10, Top = 6, Width = 90 };
            SimpleButton btnSell = new SimpleButton() { Text = "卖出篮子", Left = 105, Top = 6, Width = 90 };
            SimpleButton btnPurRed = new SimpleButton() { Text = "ETF申赎", Left = 220, Top = 6, Width = 90 };
            SimpleButton btnBasket = new SimpleButton() { Text = "篮子交易", Left = 315, Top = 6, Width = 90 };
            Panel top = new Panel() { Dock = DockStyle.Top, Height = 34 };
            top.Controls.AddRange(new Control[] { btnBuy, btnSell, btnPurRed, btnBasket, ceUpperDntBuy, ceLowerDntSell });

            TabControl tabs = new TabControl() { Dock = DockStyle.Bottom, Height = 220 };
            tabs.TabPages.Add("委托");
            tabs.TabPages.Add("成交");
            tabs.TabPages.Add("持仓");
            tabs.TabPages[0].Controls.Add(gridOrders);
            tabs.TabPages[1].Controls.Add(gridTrades);
            tabs.TabPages[2].Controls.Add(gridPositions);
            // The Fill grid is added first and the top panel last. WinForms docks from the
            // last-added control, so the panel takes the top, the tabs the bottom, and the member
            // grid the space in between.
            this.Controls.Add(gridMembers);
            this.Controls.Add(tabs);
            this.Controls.Add(top);

            btnBuy.Click += (s, e) => BasketOrder(ApiToraDirectionType.atdt_Buy);
            btnSell.Click += (s, e) => BasketOrder(ApiToraDirectionType.atdt_Sell);
            btnPurRed.Click += (s, e) => Jump(ETFCompositePresenter.ETFViewType.ETFTradeView, ApiToraDirectionType.atdt_ETFPur);
            btnBasket.Click += (s, e) => Jump(ETFCompositePresenter.ETFViewType.ETFBasketTradeView, ApiToraDirectionType.FB_Buy);
            this.Load += ETFArbTradeActionView_Load;
        }

        private void ETFArbTradeActionView_Load(object sender, EventArgs e)
        {
            // Each grid's columns are set up from a named layout when the control loads.
            gridMembers.ConfigColumn("ETFArbActionMemberGrid");
            gridOrders.ConfigColumn("CommonOrderGrid");
            gridTrades.ConfigColumn("CommonTradeGrid");
            gridPositions.ConfigColumn("CommonPositionGrid");
            // A null basket becomes an empty array, so the member grid shows empty instead of
            // failing.
            members = (PresenterHelper.GetTargetEtfBasket(targetETF) ?? new AppEtfBasketData[0])
                .Select(x => new AppEtfArbActionMemberData(x)).ToArray();
            gridMembers.UpdateData(members);
            // The presenter is created only here. Buttons pressed before Load therefore reach
            // BasketOrder with a null presenter and send nothing.
            presenter = new ETFArbTradeActionPresenter(this);
            presenter.IniETFOrders();
        }

        private void BasketOrder(ApiToraDirectionType direction)
        {
            // When no member is ticked, the whole basket is ordered. For example, with 50 members,
            // 3 ticked sends those 3, and none ticked sends all 50.
            AppEtfArbActionMemberData[] selected = members.Where(x => x.IsSelected).ToArray();
            if (selected.Length <= 0)
            {
                selected = members;
            }
            // The null check also covers the time after Dispose, when the presenter has been set
            // to null.
            presenter?.BasketOrderInput(selected, direction, ceUpperDntBuy.Checked, ceLowerDntSell.Checked);
        }

        private void Jump(ETFCompositePresenter.ETFViewType page, ApiToraDirectionType direction)
        {
            JumpToSpcPageAndResetETFTarget?.Invoke(this, new ETFArbTrade_JumpPage_EventArgs()
            {
                JumpToPage = page,
                TargetETF = targetETF,
                TargetDirection = direction,
                BasketOrderPriceType = MonitorPriceType.LastPrice,
            });
        }

        /// <summary>
        /// Each Update method hands the array to its grid as it is, with no filtering and no Invoke
        /// of its own.
        /// </summary>
        public void UpdateETFOrder(AppToraOrderData[] data)
        {
            gridOrders.UpdateData(data);
        }

        public void UpdateETFTrade(AppCommonFillData[] data)
        {
            gridTrades.UpdateData(data);
        }

        public void UpdatePosition(AppCommonPositionData[] data)
        {
            gridPositions.UpdateData(data);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed once and then set to null, so later clicks or a second
                // Dispose skip it.
                presenter?.Dispose();
                presenter = null;
            }
            base.Dispose(disposing);
        }
    }
}
