/*
 * A WinForms user control for building ETF basket orders and sending them one member order at a
 * time. Member rows are cached per basket in gridETFBasketSrc, keyed by the combo box text.
 * Picking a basket builds or restores its rows. The direction, price-rule, unit-count and
 * cash-replacement controls then act only on the basket on screen, and the result is pushed into
 * the grid. A timer refreshes market data for that basket. Placing orders checks each member and
 * sends it through OrderInsertTemplatePresenter. MakeupETFBasket and SelectETFBasket let other
 * views open a makeup basket or jump to a basket; both expect Load to have run, since cbeEtfSrc is
 * created there.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.etf
{
    /// <summary>
    /// ETF一揽子交易的界面
    /// 本来叫做ETF交易，但后来发现相关名词表达交易方向不明确，为了避免误解现统一为：
    /// 篮子订单，表示无明确方向的订单实例，即一个可以买入10份300ETF，同时也可以卖出50万份300ETF的订单
    /// 成分股，表示构成ETF的一揽子股票的数量
    /// 委托数量，表示最终被券商用于市场交易的数量
    /// 交易数量，表示使用客户端的的交易界面，可以录入的数量，它可能是替代份数，也可能是直接委托价格。
    /// 替代份数，表示使用交易数量*每份的成分股数量
    /// 直接数量，表示 交易数量*最小委托份数*委托方向，也就是说直接数量是可以被系统判断是否可以委托的，因为它是带着预期委托方向的。
    /// </summary>
    public class ETFBasketTradeView : UserControl
    {
        /// <summary>
        /// Grid showing the members of the basket on screen. It is created in code by InitControl,
        /// not by the designer, and is docked into panel_gridmember.
        /// </summary>
        SCDevGrid<AppEtfBasketOrderMemberData> gridEtfMember;
        /// <summary>
        /// ETFs whose display names fill cbe_baskets. When a basket is not yet cached, its display
        /// name is searched for here. The list is created in Load and grows when MakeupETFBasket
        /// adds an ETF.
        /// </summary>
        List<AppEtfInstrumentData> cbeEtfSrc;
        /// <summary>
        /// Member rows per basket, keyed by the combo box text. Unit, direction and price-rule
        /// changes and added or deleted members live only here, and they survive switching baskets.
        /// </summary>
        Dictionary<string, AppEtfBasketOrderMemberData[]> gridETFBasketSrc;
        /// <summary>
        /// Created and started in Load. It is stopped and dropped in the Disposed handler.
        /// </summary>
        Timer updateMarketTimer;

        /// <summary>
        /// Raised by Btn_placeorder_MouseClick after it has walked a cached basket.
        /// </summary>
        public event EventHandler NtfyETFBasketOrderPlaced;

        /// <summary>
        /// Direction applied to every member and to every order sent. Only the mouse-click
        /// handlers, SelectETFBasket and MakeupETFBasket assign it. It is not read back from the
        /// check boxes.
        /// </summary>
        ApiToraDirectionType basketOrderDirection = ApiToraDirectionType.FB_Buy;
        /// <summary>
        /// Indexed directly by rg_orderpricepolicy.SelectedIndex, so the order and count here must
        /// match the sixteen radio items (买一 … 自定义). Reordering either side alone prices every
        /// member off the wrong field.
        /// </summary>
        MonitorPriceType[] priceTypes =
        {
          MonitorPriceType.BuyPrice1,
          MonitorPriceType.BuyPrice2,
          MonitorPriceType.BuyPrice3,
          MonitorPriceType.BuyPrice4,
          MonitorPriceType.BuyPrice5,

          MonitorPriceType.SellPrice1,
          MonitorPriceType.SellPrice2,
          MonitorPriceType.SellPrice3,
          MonitorPriceType.SellPrice4,
          MonitorPriceType.SellPrice5,

          MonitorPriceType.LastPrice,
          MonitorPriceType.PreClsPrice,
          MonitorPriceType.UpperLmtPrice,
          MonitorPriceType.LowerLmtPrice,
          MonitorPriceType.NowPrice,  // 市价
          MonitorPriceType.CstDef     // 自定义
        };
        /// <summary>
        /// InitControl wires handlers that read gridETFBasketSrc. The dictionary is created right
        /// after, and before Load makes the first selection that fills it.
        /// </summary>
        public ETFBasketTradeView()
        {
            InitializeComponent();
            InitControl();
            gridETFBasketSrc = new Dictionary<string, AppEtfBasketOrderMemberData[]>();
            Load += ETFBasketTradeView_Load;
            Disposed += ETFBasketTradeView_Disposed;
        }
        private void ETFBasketTradeView_Disposed(object sender, EventArgs e)
        {
            // Stopping the timer keeps Tick from touching the grid after disposal. The timer is
            // not in components, so Dispose(bool) does not release it.
            if (updateMarketTimer != null)
                updateMarketTimer.Enabled = false;
            updateMarketTimer = null;
        }
        /// <summary>
        /// Builds the grid, applies the colours and wires every handler. All five cash-replacement
        /// boxes share one handler, which rebuilds the whole filter from the states of all five
        /// boxes.
        /// </summary>
        private void InitControl()
        {
            gridEtfMember = new SCDevGrid<AppEtfBasketOrderMemberData>();
            panel_gridmember.Controls.Add(gridEtfMember);
            gridEtfMember.Dock = DockStyle.Fill;

            // 调整颜色
            cbe_baskets.BackColor = AppConstantString.AppGridBackColor;
            lue_security.BackColor = AppConstantString.AppGridBackColor;
            se_volume.BackColor = AppConstantString.AppGridBackColor;
            rg_orderpricepolicy.BackColor = AppConstantString.AppGridBackColor;
            se_UnitVolume.BackColor = AppConstantString.AppGridBackColor;
            se_UnitVolume.TextChanged += Se_UnitVolume_TextChanged;

            btn_addmember.Appearance.BackColor = AppConstantString.MarketGrid_HTML_UpColor;
            btn_deletemember.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_placeorder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // 事件处理
            cbe_baskets.SelectedIndexChanged += Cbe_baskets_SelectedIndexChanged;
            btn_addmember.MouseClick += Btn_addmember_MouseClick;
            btn_deletemember.MouseClick += Btn_deletemember_MouseClick;
            btn_placeorder.MouseClick += Btn_placeorder_MouseClick;
            cke_directionbuy.MouseClick += Cke_directionbuy_MouseClick;
            cke_directionsell.MouseClick += Cke_directionsell_MouseClick;
            rg_orderpricepolicy.SelectedIndexChanged += Rg_orderpricepolicy_SelectedIndexChanged;
            ce_CashReplace_Forbidden.MouseClick += Ce_CashReplace_MouseClick;
            ce_CashReplace_Allow.MouseClick += Ce_CashReplace_MouseClick;
            ce_CashReplace_Force.MouseClick += Ce_CashReplace_MouseClick;
            ce_CashReplace_CBAllow.MouseClick += Ce_CashReplace_MouseClick;
            ce_CashReplace_CBForce.MouseClick += Ce_CashReplace_MouseClick;
        }
        /// <summary>
        /// Builds a DevExpress criteria string from the five cash-replacement boxes and hands it to
        /// the grid. With 禁止 and 必须 checked, the string is
        /// "Contains([ETFCurrenceReplaceStatusStr],'禁止')OR
        /// Contains([ETFCurrenceReplaceStatusStr],'必须')". The designer starts all five boxes
        /// checked, but no filter is built until a box is clicked.
        /// </summary>
        private void updateGridMemberSource()
        {
            var f1 = ce_CashReplace_Forbidden.Checked;
            var f2 = ce_CashReplace_Allow.Checked;
            var f3 = ce_CashReplace_Force.Checked;
            var f4 = ce_CashReplace_CBAllow.Checked;
            var f5 = ce_CashReplace_CBForce.Checked;

            // Terms are joined with OR, so a row shows when its status matches any checked box.
            // With no box checked the filter string stays empty.
            string filter = "";

            if(f1)
            {
                filter += "Contains([ETFCurrenceReplaceStatusStr],'" + "禁止" + "')";
            }
            if(f2)
            {
                if (!string.IsNullOrEmpty(filter))
                    filter += "OR ";

                filter += "Contains([ETFCurrenceReplaceStatusStr],'" + "允许" + "')";
            }
            if(f3)
            {
                if (!string.IsNullOrEmpty(filter))
                    filter += "OR ";

                // Contains is a substring match, so this term also matches rows whose status text
                // is 跨市必须.
                filter += "Contains([ETFCurrenceReplaceStatusStr],'" + "必须" + "')";
            }
            if (f4)
            {
                if (!string.IsNullOrEmpty(filter))
                    filter += "OR ";

                filter += "Contains([ETFCurrenceReplaceStatusStr],'" + "跨市退补" + "')";
            }
            if (f5)
            {
                if (!string.IsNullOrEmpty(filter))
                    filter += "OR ";

                filter += "Contains([ETFCurrenceReplaceStatusStr],'" + "跨市必须" + "')";
            }

            gridEtfMember.AddFilter(filter, filter);
        }
        private void Ce_CashReplace_MouseClick(object sender, MouseEventArgs e)
        {
            updateGridMemberSource();
        }
        private void Se_UnitVolume_TextChanged(object sender, EventArgs e)
        {
            // Each member's order volume is its per-unit volume times the unit count: 300 shares
            // per unit at 5 units gives 1500. Only the basket named in the combo box is updated;
            // other cached baskets keep their volumes.
            var ud = (int) se_UnitVolume.Value;
            var key = cbe_baskets.Text;
            var v = gridETFBasketSrc.TryGetValue(key, out var m);
            if (v)
            {
                for (int i = 0; i < m.Length; i++)
                {
                    m[i].BasketOrderVolume = m[i].basketUnitVolume * ud;
                }
                gridEtfMember.UpdateData(m);
            }
        }
        /// <summary>
        /// Reprices every member of the basket on screen against its cached market snapshot.
        /// Baskets not on screen are repriced when they are next selected.
        /// </summary>
        private void Rg_orderpricepolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            var key = cbe_baskets.Text;

            var v = gridETFBasketSrc.TryGetValue(key, out var m);

            if (v && m != null && m.Length > 0)
            {
                foreach (var item in m)
                {
                    var ground = PresenterHelper.FindCacheMarket(item.SecurityID, item.ExchangeID);
                    // SelectedIndex must lie in 0..15 to index priceTypes. All members take the
                    // same rule.
                    item.UpdatePricePolicy(priceTypes[rg_orderpricepolicy.SelectedIndex], ground);
                }
                gridEtfMember.UpdateData(m);
            }
        }
        /// <summary>
        /// The direction follows only mouse clicks. Both boxes share RadioGroupIndex 1, so checking
        /// one clears the other.
        /// </summary>
        private void Cke_directionsell_MouseClick(object sender, MouseEventArgs e)
        {
            basketOrderDirection = ApiToraDirectionType.FB_Sell;
            UpdateBasketOrderDirection();
        }
        private void Cke_directionbuy_MouseClick(object sender, MouseEventArgs e)
        {
            basketOrderDirection = ApiToraDirectionType.FB_Buy;
            UpdateBasketOrderDirection();
        }
        /// <summary>
        /// Pushes basketOrderDirection into each member of the basket on screen and redraws the
        /// grid. Cached baskets pick the direction up in Cbe_baskets_SelectedIndexChanged. Nothing
        /// happens for an uncached or empty basket.
        /// </summary>
        private void UpdateBasketOrderDirection()
        {
            var key = cbe_baskets.Text;

            var v = gridETFBasketSrc.TryGetValue(key, out var m);

            if (v && m != null && m.Length > 0)
            {
                foreach (var item in m)
                {
                    item.UpdateBasketOrderDirection(basketOrderDirection);
                }
                gridEtfMember.UpdateData(m);
            }
        }
        /// <summary>
        /// Walks the cached members of the basket on screen in cache order. Each member passes the
        /// gates in turn: lot size for buys, volume, price, then the limit checks. One order is
        /// sent for each member that passes, and each skipped member shows its own toast. An
        /// uncached or empty basket sends nothing and raises no event.
        /// </summary>
        private void Btn_placeorder_MouseClick(object sender, MouseEventArgs e)
        {
            var key = cbe_baskets.Text;

            var v = gridETFBasketSrc.TryGetValue(key, out var m);

            if (v && m != null && m.Length > 0)
            {
                foreach (var item in m)
                {
                    // Rounding acts on this local copy, so the cached BasketOrderVolume and the
                    // grid keep the unrounded value.
                    var vol = item.BasketOrderVolume;

                    // Only buys are held to 100-share lots, so sells may carry odd lots. Rounding
                    // goes up to the next lot: 250 becomes 300, and a multiple of 100 is left
                    // alone.
                    if (basketOrderDirection == ApiToraDirectionType.FB_Buy && item.BasketOrderVolume % 100 != 0)
                    {
                        if (ce_roundVolumeWhenBuy.Checked)
                            vol = vol - vol % 100 + 100;
                        else
                        {
                            ShowToast(item.SecurityID + "(" + item.SecurityName + ")不能买入碎股，将跳过此委托");
                            continue;
                        }
                    }
                    // vol is checked after rounding, so a zero or negative volume is skipped on
                    // either side.
                    if(vol<=0)
                    {
                        ShowToast(item.SecurityName+ "委托数量不合法，将跳过该合约");
                        continue;
                    }
                    // A member with no price yet is skipped rather than sent.
                    if(item.OrderPrice <=0 )    // （比如没有收到实时行情推送）
                    {
                        ShowToast(item.SecurityName + "委托价格不合法，将跳过该合约");
                        continue;
                    }

                    // 涨停不卖检查——卖出时，如果有价格等于涨停价格，则跳过
                    var ground = PresenterHelper.FindCacheMarket(item.SecurityID, item.ExchangeID);
                    // Limit checks run only when a cached snapshot exists. They compare the last
                    // price, not the order price, against the limit.
                    if (ground != null)
                    {
                        if (basketOrderDirection == ApiToraDirectionType.FB_Sell && ground.UpperLmtPrice == ground.LastPrice && ce_UprLmtDntSell.Checked)
                        {
                            ShowToast(item.SecurityName + "已涨停，用户勾选[涨停不卖]，将跳过该合约");
                            continue;
                        }
                        if (basketOrderDirection == ApiToraDirectionType.FB_Buy && ground.LowerLmtPrice == ground.LastPrice && ce_LwrLmtDntBuy.Checked)
                        {
                            ShowToast(item.SecurityName + "已跌停，用户勾选[跌停不买]，将跳过该合约");
                            continue;
                        }
                    }

                    // The security lookup key is "SecurityID.ExchangeID".
                    var sinst = PresenterHelper.FindSecurity(item.SecurityID + "." + item.ExchangeID);
                    // Market-price members are sent as OrderTypeStockMarketA with Day only when
                    // the security is found with product Stock. A security found with another
                    // product is sent as OrderTypeStockMarketB with IOC; a security not found
                    // sends nothing for this member.
                    if (item.IsMarketOrder()) // 当价格策略为市价时
                    {
                        if (sinst != null)
                        {
                            if (sinst.ProductId == ProductIdType.Stock)
                            {
                                // The remark "etfbasket#" plus the basket display name tags each
                                // member order with its basket. For makeup baskets this includes
                                // the "补" suffix.
                                OrderInsertTemplatePresenter.Default.RequestOrderInsert(sinst, basketOrderDirection,
                                    MonitorPriceType.OrderTypeStockMarketA, ApiStockTimeConditionType.Day, ApiStockVolumeConditionType.AV,
                                    vol, item.OrderPrice, "etfbasket#" + key);
                            }
                            else
                            {
                                OrderInsertTemplatePresenter.Default.RequestOrderInsert(sinst, basketOrderDirection,
                                          MonitorPriceType.OrderTypeStockMarketB, ApiStockTimeConditionType.IOC, ApiStockVolumeConditionType.AV,
                                          vol, item.OrderPrice, "etfbasket#" + key);
                            }
                        }
                    }
                    else // 价格策略不是市价，则都是限价委托
                    {
                        // Every rule other than 市价 sends a Day limit order at the member's
                        // OrderPrice, including 自定义.
                        OrderInsertTemplatePresenter.Default.RequestOrderInsert(sinst, basketOrderDirection,
                                    MonitorPriceType.OrderTypeStockLimit, ApiStockTimeConditionType.Day, ApiStockVolumeConditionType.AV,
                                    vol, item.OrderPrice, "etfbasket#" + key);
                    }
                }

                // Raised once after the loop, with null sender and arguments, even when every
                // member was skipped.
                NtfyETFBasketOrderPlaced?.Invoke(null, null);
            }
        }

        /// <summary>
        /// Every skip in Btn_placeorder_MouseClick calls this once, so a basket with many skipped
        /// members shows many toasts.
        /// </summary>
        void ShowToast(string msg)
        {
            Toast.Show(msg, this.Bounds);
        }
        /// <summary>
        /// Removes the selected row from the cache of the basket on screen and from the grid.
        /// Nothing happens without a selection or a cache entry.
        /// </summary>
        private void Btn_deletemember_MouseClick(object sender, MouseEventArgs e)
        {
            var row = gridEtfMember.GetSelectedRowData();
            if (row == null)
                return;
            var key = cbe_baskets.Text;
            var v = gridETFBasketSrc.TryGetValue(key, out var m);
            if (v)
            {
                var index = -1;
                for (int i = 0; i < m.Length; i++)
                {
                    // Matches on security and exchange together, and only the first matching row
                    // is removed.
                    if (row.SecurityID == m[i].SecurityID && row.ExchangeID == m[i].ExchangeID)
                    {
                        index = i;
                        break;
                    }
                }
                if (index >= 0)
                {
                    // A new array replaces the cached one rather than editing it in place.
                    var nm = m.ToList();
                    var removeitem = nm[index];
                    nm.RemoveAt(index);
                    gridETFBasketSrc[key] = nm.ToArray();
                    // The cache entry is replaced first, then the same row object is removed from
                    // the grid.
                    gridEtfMember.DeleteData(removeitem);
                }
            }
        }
        /// <summary>
        /// Adds the security chosen in lue_security to the front of the basket on screen, with
        /// se_volume as its volume. Without a selected row or a cache entry for the basket, nothing
        /// changes.
        /// </summary>
        private void Btn_addmember_MouseClick(object sender, MouseEventArgs e)
        {
            var bindingrow = lue_security.GetSelectedDataRow();

            if (bindingrow != null)
            {
                var data = bindingrow as AppInstrumentData;


                // se_volume runs from 100 upward in steps of 100.
                var vol = (int)se_volume.Value;
                var key = cbe_baskets.Text;
                var v = gridETFBasketSrc.TryGetValue(key, out var m);
                if (v)
                {
                    // The new member goes to the front. A security already in the basket is added
                    // again as another row.
                    var nm = new AppEtfBasketOrderMemberData[m.Length + 1];

                    // The old rows shift up by one. With 3 members, nm has length 4, and m[0..2]
                    // land in nm[1..3].
                    for (int i = 1; i < nm.Length; i++)
                    {
                        nm[i] = m[i - 1];
                    }
                    // The member starts on the 卖一 rule, with the entered volume as both order and
                    // per-unit volume. The current direction and price rule are not applied here.
                    nm[0] = new AppEtfBasketOrderMemberData(MonitorPriceType.SellPrice1)
                    {
                        SecurityID = data.SecurityId,
                        SecurityName = data.SecurityName,
                        ExchangeID = data.ExchangeId,
                        cExchangeID = data.exchangeId,
                        BasketOrderVolume = vol,
                        basketUnitVolume = vol
                    };

                    gridETFBasketSrc[key] = nm;
                    // Only the new row is pushed to the grid; the rows already shown are left as
                    // they are.
                    gridEtfMember.UpdateData(nm[0]);
                }
            }
        }

        /// <summary>
        /// A cached basket is reused as it stands, including members that were added or deleted. An
        /// uncached basket is built fresh from the ETF found in cbeEtfSrc, then cached. In both
        /// paths the grid is cleared and refilled only when there are rows to show.
        /// </summary>
        private void Cbe_baskets_SelectedIndexChanged(object sender, EventArgs e)
        {
            string key = cbe_baskets.Text;

            // 优先从type1缓存中直接返回
            var v = gridETFBasketSrc.TryGetValue(key, out var m);
            if (v)
            {
                // Direction and price-rule changes touch only the basket on screen, so a cached
                // basket is brought up to the current settings before it is shown.
                m.ToList().ForEach(x =>
                {
                    x.UpdateBasketOrderDirection(basketOrderDirection);
                    var ground = PresenterHelper.FindCacheMarket(x.SecurityID, x.ExchangeID);
                    x.UpdatePricePolicy(priceTypes[rg_orderpricepolicy.SelectedIndex], ground);
                });
                gridEtfMember.ClearGridData();
                gridEtfMember.UpdateData(m);
            }
            else
            {
                // The first ETF whose display name equals the combo text is used. A name with no
                // match, such as a makeup basket key, does nothing.
                var targetEtf = cbeEtfSrc.Find(x => x.ETFDispName == key);
                if (targetEtf != null)
                {
                    var realm = PresenterHelper.GetTargetEtfBasket(targetEtf);

                    // A null basket caches nothing and leaves the previous rows on screen.
                    if (realm != null)
                    {
                        m = new AppEtfBasketOrderMemberData[realm.Length];

                        for (int i = 0; i < realm.Length; i++)
                        {
                            // Regular baskets are built with false here; makeup baskets use true
                            // in MakeupETFBasket. Direction and price rule are applied to each
                            // member as it is built.
                            m[i] = realm[i].ToBasketOrderMember(false);
                            var ground = PresenterHelper.FindCacheMarket(m[i].SecurityID, m[i].ExchangeID);
                            m[i].UpdateBasketOrderDirection(basketOrderDirection);
                            m[i].UpdatePricePolicy(priceTypes[rg_orderpricepolicy.SelectedIndex], ground);
                        }
                        gridETFBasketSrc[key] = m;
                        gridEtfMember.ClearGridData();
                        gridEtfMember.UpdateData(m);
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the grid, the security lookup and the basket list, selects the first basket,
        /// then starts the refresh timer. The timer comes last, so its first tick finds the first
        /// basket already cached.
        /// </summary>
        private void ETFBasketTradeView_Load(object sender, EventArgs e)
        {
            gridEtfMember.ConfigColumn("ETFBasketOrderMemberGrid");
            // 边框加重
            gridEtfMember.DrawEditableBorder = true;

            gridEtfMember.ShowGridViewFooter = true;
            // The grid calls this delegate to produce each footer summary text.
            gridEtfMember.CustomSummaryCalculate = GridETFMember_DoCustomSummaryCalculate;

            // Setting Checked does not raise MouseClick, so basketOrderDirection keeps its field
            // default of FB_Buy.
            cke_directionbuy.Checked = true;

            // Securities offered by lue_security for Btn_addmember_MouseClick.
            var ud = PresenterHelper.GetLkSecurity(AppAssetType.StockXt);

            appInstrumentDataBindingSource.DataSource = ud;

            cbeEtfSrc = new List<AppEtfInstrumentData>();
            var initcbedata = PresenterHelper.GetLkETF();       // 获取一份ETF列表，此列表是全量的

            if (initcbedata != null)
            {
                cbeEtfSrc.AddRange(initcbedata);

                // BeginUpdate and EndUpdate batch the item additions into one refresh of the combo
                // box.
                cbe_baskets.Properties.BeginUpdate();

                foreach (var item in cbeEtfSrc)
                {
                    cbe_baskets.Properties.Items.Add(item.ETFDispName);
                }

                cbe_baskets.Properties.EndUpdate();

                // Selecting index 0 raises SelectedIndexChanged, which builds and caches the first
                // basket. It must come after cbeEtfSrc and the item list are filled, because that
                // handler looks the name up in cbeEtfSrc.
                cbe_baskets.SelectedIndex = 0;
            }

            // Every 3000 ms only the basket on screen takes fresh cached market data.
            updateMarketTimer = new Timer();
            updateMarketTimer.Tick += UpdateMarketTimer_Tick;
            updateMarketTimer.Interval = 3000;
            updateMarketTimer.Enabled = true;
        }
        /// <summary>
        /// Returns footer text chosen by the summary tag. LastPrice gives an ordered/total count
        /// and BasketOrderVolume gives an estimated amount. Any other tag, or an empty grid, gives
        /// an empty string.
        /// </summary>
        private string GridETFMember_DoCustomSummaryCalculate(SCDevGridCustomSummaryCalculateEventArgs e)
        {
            if(e.Tag == "LastPrice")
            {
                var ground = gridEtfMember.GetDataSource();
                if(ground != null && ground.Length > 0)
                {
                    // Rows with no last price or no volume count as not ordered: 50 members with 3
                    // lacking a quote show 47/50. This count uses LastPrice, while order placement
                    // checks OrderPrice.
                    int no = (int)ground.Count(x => x.LastPrice <= 0 || x.BasketOrderVolume <= 0);
                    return string.Format("下单/全部   {0}/{1}", ground.Length - no, ground.Length);
                }
            }
            else if(e.Tag=="BasketOrderVolume")
            {
                // The amount is summed as a double and shown with two decimals and group
                // separators by the N2 format.
                double estAmount = 0.0;

                var ground = gridEtfMember.GetDataSource();

                if (ground != null && ground.Length > 0)
                {
                    ground.ToList().ForEach(x =>
                    {
                        // The estimate is the sum of volume times order price: 1000 × 3.25 + 500 ×
                        // 10 gives 8,250.00.
                        estAmount += x.BasketOrderVolume * x.OrderPrice;
                    });

                    return "篮子金额   " + estAmount.ToString("N2");
                }
            }
            return "";
        }
        /// <summary>
        /// Refreshes each member's market data from the cache and pushes the whole basket to the
        /// grid on every tick. Volumes and direction are not touched here. An uncached combo text
        /// does nothing.
        /// </summary>
        private void UpdateMarketTimer_Tick(object sender, EventArgs e)
        {
            string key = cbe_baskets.Text;

            var v = gridETFBasketSrc.TryGetValue(key, out var m);
            if (v)
            {
                for (int i = 0; i < m.Length; i++)
                {
                    var ground = PresenterHelper.FindCacheMarket(m[i].SecurityID, m[i].ExchangeID);
                    m[i].UpdateMarket(ground);
                }
                gridEtfMember.UpdateData(m);
            }
        }
        /// <summary>
        /// ETF一揽子交易的补单功能的入口
        /// 据此更新gridETFBasketSrc、插入cbe_baskets、cbeEtfSrc
        /// </summary>
        /// <param name="etf"></param>
        /// <param name="members"></param>
        public void MakeupETFBasket(AppEtfInstrumentData etf, AppEtfBasketData[] members)
        {
            // A null ETF or a null member list returns before anything is changed.
            if (etf == null)
                return;
            if (members == null)
                return;
            // 添加一个指定的篮子信息
            var key = etf.ETFDispName;

            // 为了区分原始的篮子，在补单预设里面修改「预设命名」
            key += "补";

            // An existing makeup basket is selected as it stands, and the members passed in are
            // not applied to it.
            if (gridETFBasketSrc.ContainsKey(key))
            {
                // Setting SelectedItem raises SelectedIndexChanged, which brings the cached makeup
                // basket up to the current direction and price rule.
                cbe_baskets.SelectedItem = key;
                return;
            }
            // 默认买入
            cke_directionbuy.Checked = true;
            // Checked does not raise MouseClick, so the field is set here to match the box.
            basketOrderDirection = ApiToraDirectionType.FB_Buy;

            // 补单预设插入备选项
            cbeEtfSrc.Add(etf);
            // Setting SelectedIndex here raises SelectedIndexChanged before the member list is
            // cached. That handler finds no cache entry and normally no ETF whose display name
            // carries the "补" suffix, so it does nothing; the grid is filled below.
            cbe_baskets.Invoke(new EventHandler((a, b) =>
            {

                cbe_baskets.Properties.BeginUpdate();

                // Makeup baskets go to the top of the list, so index 0 selects the one just added.
                cbe_baskets.Properties.Items.Insert(0, key);

                cbe_baskets.Properties.EndUpdate();

                cbe_baskets.SelectedIndex = 0;
            }));

            // Members with no positive gap volume are left out. If all are left out, an empty
            // basket is cached and the grid is cleared.
            List<AppEtfBasketOrderMemberData> plan3member = new List<AppEtfBasketOrderMemberData>();

            for (int i = 0; i < members.Length; i++)
            {
                // Only members with a positive gap volume go into the makeup basket.
                if (members[i].ETFGapVolume > 0)
                {
                    var b = members[i].ToBasketOrderMember(true);
                    var ground = PresenterHelper.FindCacheMarket(b.SecurityID, b.ExchangeID);
                    // Only market data is refreshed here. Direction and price rule reach these
                    // members the next time this basket is selected, or through the radio and
                    // direction handlers.
                    b.UpdateMarket(ground);
                    plan3member.Add(b);
                }
            }
            gridETFBasketSrc[key] = plan3member.ToArray();
            gridEtfMember.ClearGridData();
            gridEtfMember.UpdateData(plan3member.ToArray());
        }
        /// <summary>
        /// Shows the target basket, sets the direction and, when it is known, the price rule. The
        /// basket selection comes first, so the later steps act on the target basket.
        /// </summary>
        public void SelectETFBasket(ETFArbTrade_JumpPage_EventArgs e)
        {
            int index = 0;
            var v= cbe_baskets.Properties.Items;
            // index stops at the first item whose text equals the target display name.
            for(; index < v.Count; index++)
            {
                if(v[index].ToString() == e.TargetETF.ETFDispName)
                {
                    break;
                }
            }

            // Setting SelectedIndex raises SelectedIndexChanged, which builds or restores the
            // basket using the direction in force before this call.
            cbe_baskets.SelectedIndex = index;
            if(e.TargetDirection == ApiToraDirectionType.FB_Buy)
            {
                cke_directionbuy.Checked = true;
                basketOrderDirection = ApiToraDirectionType.FB_Buy;
            }
            else
            {
                cke_directionsell.Checked = true;
                basketOrderDirection = ApiToraDirectionType.FB_Sell;
            }
            // Called explicitly because setting Checked above raises no MouseClick, so the new
            // direction would otherwise not reach the rows.
            UpdateBasketOrderDirection();
            // A price type not in priceTypes leaves the current rule selected. Otherwise setting
            // SelectedIndex raises SelectedIndexChanged and reprices the basket on screen.
            var target = priceTypes.ToList().IndexOf(e.BasketOrderPriceType);
            if(target >=0)
            {
                rg_orderpricepolicy.SelectedIndex = target;
            }
        }

        #region 界面布局

        /// <summary>
        /// Holds the designer-created components that Dispose releases. The grid and the timer are
        /// created outside it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btn_addmember;
        private DevExpress.XtraEditors.LookUpEdit lue_security;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_baskets;
        private DevExpress.XtraEditors.SimpleButton btn_deletemember;
        private DevExpress.XtraEditors.SimpleButton btn_placeorder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SpinEdit se_volume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit cke_directionbuy;
        private DevExpress.XtraEditors.CheckEdit cke_directionsell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.Windows.Forms.Panel panel_gridmember;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        /// <summary>
        /// Its SelectedIndex indexes priceTypes, so its items must stay in the same order as that
        /// array.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_orderpricepolicy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// When checked, buy volumes that are not a multiple of 100 are rounded up. When unchecked,
        /// those members are skipped.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_roundVolumeWhenBuy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SpinEdit se_UnitVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Read only when placing orders. Buys are skipped when the last price equals the lower
        /// limit.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_LwrLmtDntBuy;
        /// <summary>
        /// Read only when placing orders. Sells are skipped when the last price equals the upper
        /// limit.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_UprLmtDntSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.CheckEdit ce_CashReplace_CBForce;
        private DevExpress.XtraEditors.CheckEdit ce_CashReplace_CBAllow;
        private DevExpress.XtraEditors.CheckEdit ce_CashReplace_Force;
        private DevExpress.XtraEditors.CheckEdit ce_CashReplace_Allow;
        private DevExpress.XtraEditors.CheckEdit ce_CashReplace_Forbidden;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;

        /// <summary>
        /// Base Control disposal also disposes the child controls, including gridEtfMember inside
        /// panel_gridmember.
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
        /// Designer layout, with settings the handlers rely on. All five cash-replacement boxes
        /// start checked. The two direction boxes share RadioGroupIndex 1. se_volume runs from 100
        /// upward in steps of 100, and se_UnitVolume is a whole number of at least 1. The sixteen
        /// radio items follow the order of priceTypes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            ce_CashReplace_CBForce = new DevExpress.XtraEditors.CheckEdit();
            ce_CashReplace_CBAllow = new DevExpress.XtraEditors.CheckEdit();
            ce_CashReplace_Force = new DevExpress.XtraEditors.CheckEdit();
            ce_CashReplace_Allow = new DevExpress.XtraEditors.CheckEdit();
            ce_LwrLmtDntBuy = new DevExpress.XtraEditors.CheckEdit();
            ce_UprLmtDntSell = new DevExpress.XtraEditors.CheckEdit();
            ce_roundVolumeWhenBuy = new DevExpress.XtraEditors.CheckEdit();
            rg_orderpricepolicy = new DevExpress.XtraEditors.RadioGroup();
            panel_gridmember = new System.Windows.Forms.Panel();
            se_volume = new DevExpress.XtraEditors.SpinEdit();
            btn_addmember = new DevExpress.XtraEditors.SimpleButton();
            lue_security = new DevExpress.XtraEditors.LookUpEdit();
            cbe_baskets = new DevExpress.XtraEditors.ComboBoxEdit();
            btn_deletemember = new DevExpress.XtraEditors.SimpleButton();
            btn_placeorder = new DevExpress.XtraEditors.SimpleButton();
            cke_directionbuy = new DevExpress.XtraEditors.CheckEdit();
            cke_directionsell = new DevExpress.XtraEditors.CheckEdit();
            se_UnitVolume = new DevExpress.XtraEditors.SpinEdit();
            ce_CashReplace_Forbidden = new DevExpress.XtraEditors.CheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ce_CashReplace_CBForce.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ce_CashReplace_CBAllow.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ce_CashReplace_Force.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ce_CashReplace_Allow.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ce_LwrLmtDntBuy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ce_UprLmtDntSell.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ce_roundVolumeWhenBuy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rg_orderpricepolicy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)se_volume.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lue_security.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbe_baskets.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cke_directionbuy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cke_directionsell.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)se_UnitVolume.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ce_CashReplace_Forbidden.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)appInstrumentDataBindingSource).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.BackColor = System.Drawing.Color.Transparent;
            layoutControl1.Controls.Add(ce_CashReplace_CBForce);
            layoutControl1.Controls.Add(ce_CashReplace_CBAllow);
            layoutControl1.Controls.Add(ce_CashReplace_Force);
            layoutControl1.Controls.Add(ce_CashReplace_Allow);
            layoutControl1.Controls.Add(ce_LwrLmtDntBuy);
            layoutControl1.Controls.Add(ce_UprLmtDntSell);
            layoutControl1.Controls.Add(ce_roundVolumeWhenBuy);
            layoutControl1.Controls.Add(rg_orderpricepolicy);
            layoutControl1.Controls.Add(panel_gridmember);
            layoutControl1.Controls.Add(se_volume);
            layoutControl1.Controls.Add(btn_addmember);
            layoutControl1.Controls.Add(lue_security);
            layoutControl1.Controls.Add(cbe_baskets);
            layoutControl1.Controls.Add(btn_deletemember);
            layoutControl1.Controls.Add(btn_placeorder);
            layoutControl1.Controls.Add(cke_directionbuy);
            layoutControl1.Controls.Add(cke_directionsell);
            layoutControl1.Controls.Add(se_UnitVolume);
            layoutControl1.Controls.Add(ce_CashReplace_Forbidden);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1140, 571);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // ce_CashReplace_CBForce
            // 
            ce_CashReplace_CBForce.EditValue = true;
            ce_CashReplace_CBForce.Location = new System.Drawing.Point(486, 62);
            ce_CashReplace_CBForce.Name = "ce_CashReplace_CBForce";
            ce_CashReplace_CBForce.Properties.AllowFocused = false;
            ce_CashReplace_CBForce.Properties.Caption = "跨市必须";
            ce_CashReplace_CBForce.Size = new System.Drawing.Size(648, 19);
            ce_CashReplace_CBForce.StyleController = layoutControl1;
            ce_CashReplace_CBForce.TabIndex = 24;
            // 
            // ce_CashReplace_CBAllow
            // 
            ce_CashReplace_CBAllow.EditValue = true;
            ce_CashReplace_CBAllow.Location = new System.Drawing.Point(405, 62);
            ce_CashReplace_CBAllow.Name = "ce_CashReplace_CBAllow";
            ce_CashReplace_CBAllow.Properties.AllowFocused = false;
            ce_CashReplace_CBAllow.Properties.Caption = "跨市退补";
            ce_CashReplace_CBAllow.Size = new System.Drawing.Size(79, 19);
            ce_CashReplace_CBAllow.StyleController = layoutControl1;
            ce_CashReplace_CBAllow.TabIndex = 23;
            // 
            // ce_CashReplace_Force
            // 
            ce_CashReplace_Force.EditValue = true;
            ce_CashReplace_Force.Location = new System.Drawing.Point(345, 62);
            ce_CashReplace_Force.Name = "ce_CashReplace_Force";
            ce_CashReplace_Force.Properties.AllowFocused = false;
            ce_CashReplace_Force.Properties.Caption = "必须";
            ce_CashReplace_Force.Size = new System.Drawing.Size(58, 19);
            ce_CashReplace_Force.StyleController = layoutControl1;
            ce_CashReplace_Force.TabIndex = 22;
            // 
            // ce_CashReplace_Allow
            // 
            ce_CashReplace_Allow.EditValue = true;
            ce_CashReplace_Allow.Location = new System.Drawing.Point(288, 62);
            ce_CashReplace_Allow.Name = "ce_CashReplace_Allow";
            ce_CashReplace_Allow.Properties.Caption = "允许";
            ce_CashReplace_Allow.Size = new System.Drawing.Size(55, 19);
            ce_CashReplace_Allow.StyleController = layoutControl1;
            ce_CashReplace_Allow.TabIndex = 21;
            // 
            // ce_LwrLmtDntBuy
            // 
            ce_LwrLmtDntBuy.Location = new System.Drawing.Point(687, 7);
            ce_LwrLmtDntBuy.Name = "ce_LwrLmtDntBuy";
            ce_LwrLmtDntBuy.Properties.AllowFocused = false;
            ce_LwrLmtDntBuy.Properties.Caption = "跌停不买";
            ce_LwrLmtDntBuy.Size = new System.Drawing.Size(72, 19);
            ce_LwrLmtDntBuy.StyleController = layoutControl1;
            ce_LwrLmtDntBuy.TabIndex = 18;
            // 
            // ce_UprLmtDntSell
            // 
            ce_UprLmtDntSell.Location = new System.Drawing.Point(613, 7);
            ce_UprLmtDntSell.Name = "ce_UprLmtDntSell";
            ce_UprLmtDntSell.Properties.AllowFocused = false;
            ce_UprLmtDntSell.Properties.Caption = "涨停不卖";
            ce_UprLmtDntSell.Size = new System.Drawing.Size(72, 19);
            ce_UprLmtDntSell.StyleController = layoutControl1;
            ce_UprLmtDntSell.TabIndex = 17;
            // 
            // ce_roundVolumeWhenBuy
            // 
            ce_roundVolumeWhenBuy.Location = new System.Drawing.Point(455, 7);
            ce_roundVolumeWhenBuy.Name = "ce_roundVolumeWhenBuy";
            ce_roundVolumeWhenBuy.Properties.AllowFocused = false;
            ce_roundVolumeWhenBuy.Properties.Caption = "买入时委托数量向上取整";
            ce_roundVolumeWhenBuy.Size = new System.Drawing.Size(156, 19);
            ce_roundVolumeWhenBuy.StyleController = layoutControl1;
            ce_roundVolumeWhenBuy.TabIndex = 15;
            // 
            // rg_orderpricepolicy
            // 
            rg_orderpricepolicy.Location = new System.Drawing.Point(226, 33);
            rg_orderpricepolicy.Name = "rg_orderpricepolicy";
            rg_orderpricepolicy.Properties.AllowFocused = false;
            rg_orderpricepolicy.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            rg_orderpricepolicy.Properties.Appearance.Options.UseFont = true;
            rg_orderpricepolicy.Properties.Columns = 5;
            rg_orderpricepolicy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买一"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买二"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买三"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买四"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买五"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖一"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖二"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖三"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖四"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖五"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最新"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "昨收"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "涨停"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "跌停"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "市价"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            rg_orderpricepolicy.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            rg_orderpricepolicy.RightToLeft = RightToLeft.No;
            rg_orderpricepolicy.Size = new System.Drawing.Size(908, 25);
            rg_orderpricepolicy.StyleController = layoutControl1;
            rg_orderpricepolicy.TabIndex = 14;
            // 
            // panel_gridmember
            // 
            panel_gridmember.Location = new System.Drawing.Point(176, 85);
            panel_gridmember.Name = "panel_gridmember";
            panel_gridmember.Size = new System.Drawing.Size(958, 453);
            panel_gridmember.TabIndex = 13;
            // 
            // se_volume
            // 
            se_volume.EditValue = 100m;
            se_volume.Location = new System.Drawing.Point(56, 55);
            se_volume.Name = "se_volume";
            se_volume.Properties.Appearance.Options.UseTextOptions = true;
            se_volume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            se_volume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            se_volume.Properties.Increment = 100m;
            se_volume.Properties.IsFloatValue = false;
            se_volume.Properties.Mask.EditMask = "N00";
            se_volume.Properties.MaxValue = 1000000000m;
            se_volume.Properties.MinValue = 100m;
            se_volume.Size = new System.Drawing.Size(118, 20);
            se_volume.StyleController = layoutControl1;
            se_volume.TabIndex = 10;
            // 
            // btn_addmember
            // 
            btn_addmember.Location = new System.Drawing.Point(130, 79);
            btn_addmember.Name = "btn_addmember";
            btn_addmember.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btn_addmember.Size = new System.Drawing.Size(44, 22);
            btn_addmember.StyleController = layoutControl1;
            btn_addmember.TabIndex = 7;
            btn_addmember.Text = "加入";
            // 
            // lue_security
            // 
            lue_security.Location = new System.Drawing.Point(56, 31);
            lue_security.Name = "lue_security";
            lue_security.Properties.Appearance.Options.UseTextOptions = true;
            lue_security.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lue_security.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lue_security.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityId", "代码"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityName", "名称")});
            lue_security.Properties.DataSource = appInstrumentDataBindingSource;
            lue_security.Properties.DisplayMember = "LkDisplayMember";
            lue_security.Properties.NullText = "";
            lue_security.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lue_security.Properties.ValueMember = "PrmKey";
            lue_security.Size = new System.Drawing.Size(118, 20);
            lue_security.StyleController = layoutControl1;
            lue_security.TabIndex = 6;
            // 
            // cbe_baskets
            // 
            cbe_baskets.Location = new System.Drawing.Point(6, 7);
            cbe_baskets.Name = "cbe_baskets";
            cbe_baskets.Properties.Appearance.Options.UseTextOptions = true;
            cbe_baskets.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbe_baskets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbe_baskets.Size = new System.Drawing.Size(168, 20);
            cbe_baskets.StyleController = layoutControl1;
            cbe_baskets.TabIndex = 4;
            // 
            // btn_deletemember
            // 
            btn_deletemember.Location = new System.Drawing.Point(176, 542);
            btn_deletemember.Name = "btn_deletemember";
            btn_deletemember.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btn_deletemember.Size = new System.Drawing.Size(58, 22);
            btn_deletemember.StyleController = layoutControl1;
            btn_deletemember.TabIndex = 8;
            btn_deletemember.Text = "删除";
            // 
            // btn_placeorder
            // 
            btn_placeorder.Location = new System.Drawing.Point(1073, 542);
            btn_placeorder.Name = "btn_placeorder";
            btn_placeorder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btn_placeorder.Size = new System.Drawing.Size(61, 22);
            btn_placeorder.StyleController = layoutControl1;
            btn_placeorder.TabIndex = 9;
            btn_placeorder.Text = "下单";
            // 
            // cke_directionbuy
            // 
            cke_directionbuy.Location = new System.Drawing.Point(345, 7);
            cke_directionbuy.Name = "cke_directionbuy";
            cke_directionbuy.Properties.AllowFocused = false;
            cke_directionbuy.Properties.Caption = "买入";
            cke_directionbuy.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)5;
            cke_directionbuy.Properties.RadioGroupIndex = 1;
            cke_directionbuy.Size = new System.Drawing.Size(53, 22);
            cke_directionbuy.StyleController = layoutControl1;
            cke_directionbuy.TabIndex = 11;
            cke_directionbuy.TabStop = false;
            // 
            // cke_directionsell
            // 
            cke_directionsell.Location = new System.Drawing.Point(400, 7);
            cke_directionsell.Name = "cke_directionsell";
            cke_directionsell.Properties.AllowFocused = false;
            cke_directionsell.Properties.Caption = "卖出";
            cke_directionsell.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)5;
            cke_directionsell.Properties.RadioGroupIndex = 1;
            cke_directionsell.Size = new System.Drawing.Size(53, 22);
            cke_directionsell.StyleController = layoutControl1;
            cke_directionsell.TabIndex = 12;
            cke_directionsell.TabStop = false;
            // 
            // se_UnitVolume
            // 
            se_UnitVolume.EditValue = 1m;
            se_UnitVolume.Location = new System.Drawing.Point(205, 7);
            se_UnitVolume.Name = "se_UnitVolume";
            se_UnitVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            se_UnitVolume.Properties.IsFloatValue = false;
            se_UnitVolume.Properties.Mask.EditMask = "N00";
            se_UnitVolume.Properties.MaxValue = 1000000000m;
            se_UnitVolume.Properties.MinValue = 1m;
            se_UnitVolume.Size = new System.Drawing.Size(138, 20);
            se_UnitVolume.StyleController = layoutControl1;
            se_UnitVolume.TabIndex = 16;
            // 
            // ce_CashReplace_Forbidden
            // 
            ce_CashReplace_Forbidden.EditValue = true;
            ce_CashReplace_Forbidden.Location = new System.Drawing.Point(226, 62);
            ce_CashReplace_Forbidden.Name = "ce_CashReplace_Forbidden";
            ce_CashReplace_Forbidden.Properties.AllowFocused = false;
            ce_CashReplace_Forbidden.Properties.Caption = "禁止";
            ce_CashReplace_Forbidden.Size = new System.Drawing.Size(60, 19);
            ce_CashReplace_Forbidden.StyleController = layoutControl1;
            ce_CashReplace_Forbidden.TabIndex = 20;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem3,
                layoutControlItem4,
                emptySpaceItem2,
                emptySpaceItem3,
                emptySpaceItem1,
                layoutControlItem5,
                layoutControlItem6,
                layoutControlItem7,
                layoutControlItem8,
                layoutControlItem9,
                emptySpaceItem4,
                layoutControlItem2,
                layoutControlItem10,
                layoutControlItem11,
                layoutControlItem12,
                layoutControlItem13,
                layoutControlItem14,
                layoutControlItem16,
                layoutControlItem15,
                layoutControlItem17,
                layoutControlItem18,
                layoutControlItem19});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            Root.Size = new System.Drawing.Size(1140, 571);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = cbe_baskets;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(170, 24);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = lue_security;
            layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(170, 24);
            layoutControlItem3.Text = "代码";
            layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btn_addmember;
            layoutControlItem4.Location = new System.Drawing.Point(124, 72);
            layoutControlItem4.MaxSize = new System.Drawing.Size(46, 26);
            layoutControlItem4.MinSize = new System.Drawing.Size(46, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(46, 26);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 98);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(170, 463);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 72);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(124, 26);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(230, 535);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(837, 26);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btn_deletemember;
            layoutControlItem5.Location = new System.Drawing.Point(170, 535);
            layoutControlItem5.MaxSize = new System.Drawing.Size(60, 26);
            layoutControlItem5.MinSize = new System.Drawing.Size(60, 26);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(60, 26);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "删除";
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btn_placeorder;
            layoutControlItem6.Location = new System.Drawing.Point(1067, 535);
            layoutControlItem6.MaxSize = new System.Drawing.Size(63, 26);
            layoutControlItem6.MinSize = new System.Drawing.Size(63, 26);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(63, 26);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = se_volume;
            layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(170, 24);
            layoutControlItem7.Text = "数量";
            layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = cke_directionbuy;
            layoutControlItem8.Location = new System.Drawing.Point(339, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(55, 26);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = cke_directionsell;
            layoutControlItem9.Location = new System.Drawing.Point(394, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(55, 26);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(755, 0);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(375, 26);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = panel_gridmember;
            layoutControlItem2.Location = new System.Drawing.Point(170, 78);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(960, 457);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = rg_orderpricepolicy;
            layoutControlItem10.Location = new System.Drawing.Point(170, 26);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(960, 29);
            layoutControlItem10.Text = "报价";
            layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = ce_roundVolumeWhenBuy;
            layoutControlItem11.Location = new System.Drawing.Point(449, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(158, 26);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = se_UnitVolume;
            layoutControlItem12.Location = new System.Drawing.Point(170, 0);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(169, 26);
            layoutControlItem12.Text = "份数";
            layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem12.TextSize = new System.Drawing.Size(24, 14);
            layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = ce_UprLmtDntSell;
            layoutControlItem13.Location = new System.Drawing.Point(607, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(74, 26);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = ce_LwrLmtDntBuy;
            layoutControlItem14.Location = new System.Drawing.Point(681, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(74, 26);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = ce_CashReplace_Forbidden;
            layoutControlItem16.Location = new System.Drawing.Point(170, 55);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(112, 23);
            layoutControlItem16.Text = "现金替代";
            layoutControlItem16.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = ce_CashReplace_Allow;
            layoutControlItem15.Location = new System.Drawing.Point(282, 55);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(57, 23);
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = ce_CashReplace_Force;
            layoutControlItem17.Location = new System.Drawing.Point(339, 55);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(60, 23);
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = ce_CashReplace_CBAllow;
            layoutControlItem18.Location = new System.Drawing.Point(399, 55);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(81, 23);
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = ce_CashReplace_CBForce;
            layoutControlItem19.Location = new System.Drawing.Point(480, 55);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(650, 23);
            layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // appInstrumentDataBindingSource
            // 
            appInstrumentDataBindingSource.DataSource = typeof(AppInstrumentData);
            // 
            // ETFBasketTradeView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ETFBasketTradeView";
            Size = new System.Drawing.Size(1140, 571);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ce_CashReplace_CBForce.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ce_CashReplace_CBAllow.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ce_CashReplace_Force.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ce_CashReplace_Allow.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ce_LwrLmtDntBuy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ce_UprLmtDntSell.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ce_roundVolumeWhenBuy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rg_orderpricepolicy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)se_volume.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lue_security.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbe_baskets.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cke_directionbuy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cke_directionsell.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)se_UnitVolume.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ce_CashReplace_Forbidden.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)appInstrumentDataBindingSource).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
