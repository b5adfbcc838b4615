/*
 * Hosts one arbitrage pair as a page. A top bar holds direction, price type, copies, the two order
 * buttons and the auto-chase settings, above a horizontal split with the futures leg grid and the
 * stock leg grid. ArbCouple must be set before InitGui, which turns each basket item of both legs
 * into a grid row, applies the default direction, then creates the presenter and a one-second
 * timer. Each tick reads cached market data to refresh price, change, order price and market
 * value, and re-reads positions only when the presenter's flags ask for it. Each order button
 * sends the checked rows of one leg: futures through CTP_Order_Insert, stocks through the
 * order-insert template presenter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Arbitrage
{
    /// <summary>
    /// 套利对页面: 期货腿与现货腿的分段表格(ArbDkPage_BandedGridCfg), 方向/报价/份数, 两腿下单与现货自动追单
    /// </summary>
    public class ArbDkPageVw : XtraUserControl, IArbDkPageView<ArbDkPagePresenter>
    {
        /// <summary>
        /// 本页的套利对, InitGui 之前设置
        /// </summary>
        public ArbCoupleData ArbCouple { get; set; }

        /// <summary>
        /// Created in InitGui after the leg rows exist and before the timer starts. updateLegs and
        /// every handler read it without a null check, so that order matters.
        /// </summary>
        public ArbDkPagePresenter presenter { get; set; }

        /// <summary>
        /// Row lists bound to the two grids. Every edit is made in place and followed by
        /// RefreshData on both views.
        /// </summary>
        private List<ArbLegItemData> legs_fut = new List<ArbLegItemData>();
        private List<ArbLegItemData> legs_stk = new List<ArbLegItemData>();

        private GridControl grid_fut;
        private BandedGridView gv_fut;
        private GridControl grid_stk;
        private BandedGridView gv_stk;
        private ComboBoxEdit cb_direction;
        private ComboBoxEdit cb_pricetype;
        private SpinEdit se_copies;
        private SimpleButton btn_order_fut;
        private SimpleButton btn_order_stk;
        private CheckEdit ck_autocancel;
        private SpinEdit se_cancel_ms;
        private SpinEdit se_cancel_max;
        private LabelControl lb_cancel_left;
        private LabelControl lb_money;
        /// <summary>
        /// A Windows Forms timer, so updateLegs runs on the UI thread and can write to the grids
        /// directly.
        /// </summary>
        private Timer uptLegs;

        /// <summary>
        /// 报价: 0 对手价, 1 本方价, 2 最新价; 追单线程也读它, 故不直接读界面
        /// </summary>
        private int price_idx = 0;

        public ArbDkPageVw()
        {
        }

        public void InitGui()
        {
            this.Appearance.BackColor = AppConstantString.AppGridBackColor;

            FlowLayoutPanel bar = new FlowLayoutPanel() { Dock = DockStyle.Top, Height = 32, WrapContents = false };
            // Index 0 is forward and 1 is reverse; applyDirection treats any index other than 1 as
            // forward.
            cb_direction = addCombo(bar, "方向", 150, "正向(买现货 卖期货)", "反向(卖现货 买期货)");
            cb_pricetype = addCombo(bar, "报价", 80, "对手价", "本方价", "最新价");
            // Copies start at 1 and range from 1 to 10000. applyCopies multiplies every basket
            // volume by this value.
            se_copies = addSpin(bar, "份数", 1, 1, 10000);
            btn_order_fut = new SimpleButton() { Text = "期货下单", Width = 70 };
            btn_order_stk = new SimpleButton() { Text = "现货下单", Width = 70 };
            ck_autocancel = new CheckEdit() { Text = "自动追单", Width = 80 };
            bar.Controls.AddRange(new Control[] { btn_order_fut, btn_order_stk, ck_autocancel });
            // The chase interval in milliseconds (2000, range 500 to 60000) and the chase count
            // (20, range 1 to 1000) are copied to the presenter only when the auto-chase box is
            // toggled.
            se_cancel_ms = addSpin(bar, "间隔(毫秒)", 2000, 500, 60000);
            se_cancel_max = addSpin(bar, "次数", 20, 1, 1000);
            lb_cancel_left = new LabelControl() { AutoSize = true, Padding = new Padding(0, 6, 10, 0) };
            lb_money = new LabelControl() { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            bar.Controls.AddRange(new Control[] { lb_cancel_left, lb_money });
            foreach (var btn in new[] { btn_order_fut, btn_order_stk })
            {
                btn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                btn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            }

            var cfg = new ArbDkPage_BandedGridCfg();
            grid_fut = createLegGrid(cfg.FutBands, out gv_fut);
            grid_stk = createLegGrid(cfg.StkBands, out gv_stk);
            SplitContainer split = new SplitContainer() { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(grid_fut);
            split.Panel2.Controls.Add(grid_stk);
            this.Controls.Add(split);
            this.Controls.Add(bar);

            // initLegs calls applyDirection, which refreshes gv_fut and gv_stk, so both grids must
            // already exist here.
            initLegs();

            // The presenter gets the couple only after the leg rows have been built from it.
            presenter = new ArbDkPagePresenter(this, ArbCouple);
            presenter.RegisterLoginStatus();
            // 首次刷新时读取两腿持仓
            presenter.positionUpdated_fut = true;
            presenter.positionUpdated_stk = true;

            cb_direction.SelectedIndexChanged += (s, e) => applyDirection();
            cb_pricetype.SelectedIndexChanged += (s, e) => price_idx = cb_pricetype.SelectedIndex;
            se_copies.ValueChanged += (s, e) => applyCopies();
            btn_order_fut.Click += (s, e) => orderFutLegs();
            btn_order_stk.Click += (s, e) => orderStkLegs();
            ck_autocancel.CheckedChanged += Ck_autocancel_CheckedChanged;

            // The first tick comes one second after start; until then the rows show only what
            // initLegs set.
            uptLegs = new Timer() { Interval = 1000 };
            uptLegs.Tick += (s, e) => updateLegs();
            uptLegs.Start();
        }

        #region 界面构造
        /// <summary>
        /// Adds a label and a read-only combo preselected at index 0. The caller attaches its
        /// handler after this, so setting the index fires nothing here.
        /// </summary>
        private ComboBoxEdit addCombo(FlowLayoutPanel bar, string caption, int width, params string[] items)
        {
            bar.Controls.Add(new LabelControl() { Text = caption, AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            var cb = new ComboBoxEdit() { Width = width, BackColor = AppConstantString.AppGridBackColor };
            cb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cb.Properties.Items.AddRange(items);
            cb.SelectedIndex = 0;
            bar.Controls.Add(cb);
            return cb;
        }

        /// <summary>
        /// Integer-only spin editor clamped to min and max, starting at value.
        /// </summary>
        private SpinEdit addSpin(FlowLayoutPanel bar, string caption, int value, int min, int max)
        {
            bar.Controls.Add(new LabelControl() { Text = caption, AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            var se = new SpinEdit() { Width = 70, BackColor = AppConstantString.AppGridBackColor };
            se.Properties.IsFloatValue = false;
            se.Properties.MinValue = min;
            se.Properties.MaxValue = max;
            se.Value = value;
            bar.Controls.Add(se);
            return se;
        }

        /// <summary>
        /// 按分段配置建表: 首段为可勾选的"选中"列, 其余各段的列只读
        /// </summary>
        private GridControl createLegGrid(List<ArbDkPage_BandedGridCfg.BandedGridCfg_Band> bands, out BandedGridView view)
        {
            GridControl grid = new GridControl() { Dock = DockStyle.Fill };
            view = new BandedGridView(grid);
            grid.MainView = view;
            XtraGridHelper.InitAppGridViewGUI(view);
            view.OptionsView.ShowGroupPanel = false;

            // The first band has an empty caption and holds only the IsSelected check column,
            // bound by field name to the row objects. It is the only column not made read-only
            // below.
            GridBand bandSlt = new GridBand() { Caption = "" };
            BandedGridColumn colSlt = new BandedGridColumn() { FieldName = "IsSelected", Caption = "选中", Visible = true, Width = 40 };
            view.Columns.Add(colSlt);
            bandSlt.Columns.Add(colSlt);
            view.Bands.Add(bandSlt);

            foreach (var x in bands)
            {
                GridBand band = new GridBand() { Caption = x.bandCaption };
                band.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // A header color is applied only when the config gives one, parsed as an HTML
                // color string.
                if (!string.IsNullOrEmpty(x.backColor))
                {
                    band.AppearanceHeader.Options.UseBackColor = true;
                    band.AppearanceHeader.BackColor = ColorTranslator.FromHtml(x.backColor);
                }
                foreach (var c in x.bandCols)
                {
                    BandedGridColumn col = new BandedGridColumn() { FieldName = c.field, Caption = c.caption, Visible = true };
                    // Data columns cannot be edited and are right-aligned.
                    col.OptionsColumn.AllowEdit = false;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    view.Columns.Add(col);
                    band.Columns.Add(col);
                }
                view.Bands.Add(band);
            }
            return grid;
        }
        #endregion

        #region 两腿数据
        private void initLegs()
        {
            if (ArbCouple.LegFut != null)
            {
                foreach (var g in ArbCouple.LegFut.LegItems)
                {
                    // Futures rows are always tagged as futures and priced as limit orders. Their
                    // multiplier comes from the futures instrument found by PrmKey, and stays at
                    // its default when none is found.
                    var itm = new ArbLegItemData() { AssetType = AppAssetType.Future, CoupleID = ArbCouple.CoupleID };
                    itm.FromGBasketItem(g);
                    itm.orderPriceType = MonitorPriceType.LimitPrice;
                    var inst = PresenterHelper.FindFutureSecurity(itm.PrmKey);
                    if (inst != null)
                    {
                        itm.VolMultiple = inst.VolumeMultiple;
                    }
                    legs_fut.Add(itm);
                }
            }
            if (ArbCouple.LegStk != null)
            {
                foreach (var g in ArbCouple.LegStk.LegItems)
                {
                    // Stock rows take their asset type from the stock leg and keep the price type
                    // that FromGBasketItem gives them.
                    var itm = new ArbLegItemData() { AssetType = ArbCouple.LegStk.asset_type, CoupleID = ArbCouple.CoupleID };
                    itm.FromGBasketItem(g);
                    legs_stk.Add(itm);
                }
            }
            // Direction is set before binding, so rows show their side on first paint.
            applyDirection();
            grid_fut.DataSource = legs_fut;
            grid_stk.DataSource = legs_stk;
        }

        /// <summary>
        /// 正向: 买现货、卖期货; 反向: 卖现货、买期货 (期货均为开仓)
        /// </summary>
        private void applyDirection()
        {
            // Any index other than 1, including -1, counts as forward.
            bool forward = cb_direction.SelectedIndex != 1;
            // Stock rows get '0' for buy and '1' for sell, and futures rows the opposite, so the
            // two legs always trade in opposite directions.
            legs_stk.ForEach(x => { x.directionType = forward ? '0' : '1'; x.DirectionTx = forward ? "买入" : "卖出"; });
            legs_fut.ForEach(x => { x.directionType = forward ? '1' : '0'; x.DirectionTx = forward ? "卖出" : "买入"; });
            gv_fut.RefreshData();
            gv_stk.RefreshData();
        }

        /// <summary>
        /// 委托数量 = 篮子数量 x 份数
        /// </summary>
        private void applyCopies()
        {
            int copies = (int)se_copies.Value;
            // Example: a basket volume of 300 with 5 copies gives ExeVol 1500.
            legs_fut.ForEach(x => x.ExeVol = x.Volume * copies);
            legs_stk.ForEach(x => x.ExeVol = x.Volume * copies);
            gv_fut.RefreshData();
            gv_stk.RefreshData();
        }

        /// <summary>
        /// Counterparty price buys at ask 1 and sells at bid 1. Own-side price buys at bid 1 and
        /// sells at ask 1. Any other index uses the last price.
        /// </summary>
        private double pickPrice(AppMarketData md, bool isBuy)
        {
            switch (price_idx)
            {
                case 0:
                    return isBuy ? md.AskPrice1 : md.BidPrice1;
                case 1:
                    return isBuy ? md.BidPrice1 : md.AskPrice1;
                default:
                    return md.LastPrice;
            }
        }

        /// <summary>
        /// 定时刷新行情、委托价格与市值; 持仓只在有持仓推送(或登录)之后重读
        /// </summary>
        private void updateLegs()
        {
            // Stops work once the control is disposed, because the grids and the couple can no
            // longer be used.
            if (IsDisposed)
                return;

            double futMoney = 0, stkMoney = 0;
            foreach (var itm in legs_fut)
            {
                var md = PresenterHelper.FindFutureCacheMarket(itm.SecurityID);
                if (md != null)
                {
                    itm.LastPriceTx = md.LastPriceStr;
                    itm.UpDownPercentTx = md.PriceUpDownPercent.ToString("P");
                    // directionType '0' marks the buy side, so buy rows take the buy price from
                    // pickPrice.
                    itm.exePrice = pickPrice(md, itm.directionType == '0');
                    // Futures value is last price times multiplier times volume, e.g. 3500 x 10 x
                    // 2 = 70000.
                    itm.marketValue = md.LastPrice * itm.VolMultiple * itm.ExeVol;
                }
                // A row with no cached quote keeps its previous marketValue, which still counts
                // toward the leg total.
                futMoney += itm.marketValue;
            }
            foreach (var itm in legs_stk)
            {
                var md = PresenterHelper.FindCacheMarket(itm.SecurityID, itm.ExchangeEng, true);
                if (md != null)
                {
                    itm.LastPriceTx = md.LastPriceStr;
                    itm.UpDownPercentTx = md.PriceUpDownPercent.ToString("P");
                    itm.exePrice = pickPrice(md, itm.directionType == '0');
                    // Stock value has no multiplier: last price times volume, e.g. 12.5 x 1500 =
                    // 18750.
                    itm.marketValue = md.LastPrice * itm.ExeVol;
                }
                stkMoney += itm.marketValue;
            }

            // The flag is cleared before the read, so a push that sets it again during the read
            // causes one more read on the next tick.
            if (presenter.positionUpdated_fut)
            {
                presenter.positionUpdated_fut = false;
                var positions = PresenterHelper.GetCtpPositions();
                foreach (var itm in legs_fut)
                {
                    // Long and short available positions are looked up separately, and a missing
                    // side gives 0.
                    var pLong = positions.Find(x => x.SecurityID == itm.SecurityID && x.Direction == (char)PositionDirectionType.Long);
                    itm.LongVol = pLong != null ? pLong.AvailablePosition : 0;
                    var pShort = positions.Find(x => x.SecurityID == itm.SecurityID && x.Direction == (char)PositionDirectionType.Short);
                    itm.ShortVol = pShort != null ? pShort.AvailablePosition : 0;
                }
            }
            if (presenter.positionUpdated_stk)
            {
                presenter.positionUpdated_stk = false;
                foreach (var itm in legs_stk)
                {
                    var p = PresenterHelper.FindStockCachePosition(itm.SecurityID, itm.ExchangeEng);
                    // LongVol holds the whole stock position and UsefulVol the available part;
                    // with no position both are 0.
                    itm.LongVol = p != null ? p.Position : 0;
                    itm.UsefulVol = p != null ? p.AvailablePosition : 0;
                }
            }

            // The totals are stored on the couple so its formatted money texts can be shown in the
            // label.
            ArbCouple.LegFutEstMoney = futMoney;
            ArbCouple.LegStkEstMoney = stkMoney;
            lb_money.Text = $"期货市值: {ArbCouple.LegFutEstMoneyTx}  现货市值: {ArbCouple.LegStkEstMoneyTx}";
            gv_fut.RefreshData();
            gv_stk.RefreshData();
        }
        #endregion

        #region 下单
        /// <summary>
        /// 选中且有委托数量、已有价格的腿
        /// </summary>
        private List<ArbLegItemData> legsToOrder(List<ArbLegItemData> legs, string legName)
        {
            // A row is sent only when it is checked, has a positive volume and has a positive
            // price, so rows still waiting for a first quote are skipped.
            var sel = legs.Where(x => x.IsSelected && x.ExeVol > 0 && x.exePrice > 0).ToList();
            if (sel.Count == 0)
            {
                XtraMessageBox.Show("没有可下单的" + legName, "提示");
                return sel;
            }
            // Cancelling the confirmation empties the list, so the caller's loop sends nothing.
            if (XtraMessageBox.Show($"{ArbCouple.CoupleName}: 确认下单{legName} {sel.Count} 笔?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                sel.Clear();
            }
            return sel;
        }

        private void orderFutLegs()
        {
            foreach (var itm in legsToOrder(legs_fut, "期货"))
            {
                // Each futures order is built from the row and the current cached quote for its
                // code.
                PresenterHelper.CTP_Order_Insert(itm.CreateCTPOrder(PresenterHelper.FindFutureCacheMarket(itm.SecurityID)));
            }
        }

        /// <summary>
        /// 现货委托带套利对编号(IInfo = CoupleID), 自动追单按它找本页的委托
        /// </summary>
        private void orderStkLegs()
        {
            foreach (var itm in legsToOrder(legs_stk, "现货"))
            {
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(itm.CreateToraOrder());
            }
        }
        #endregion

        #region 自动追单
        private void Ck_autocancel_CheckedChanged(object sender, EventArgs e)
        {
            // The interval and count are read only here, so changing the spins while auto-chase is
            // on takes effect only after the box is toggled again.
            presenter.AutoCancel_MonitorMs = (int)se_cancel_ms.Value;
            presenter.AutoCancel_MaxNum = (int)se_cancel_max.Value;
            // The count is reset before the on flag is set.
            presenter.AutoCancel_Cnt = 0;
            presenter.AutoCancel_On = ck_autocancel.Checked;
            // The label starts at the full count.
            UpdateAutoCancelLeftCount(presenter.AutoCancel_MaxNum);
        }
        #endregion

        #region IArbDkPageView
        public void UpdateLoginStatus()
        {
            // 登录之后重读两腿持仓
            presenter.positionUpdated_fut = true;
            presenter.positionUpdated_stk = true;
        }

        /// <summary>
        /// Returns 0 when there is no cached quote. Otherwise it uses the page's price rule, where
        /// only atdt_Buy takes the buy side and every other direction takes the sell side.
        /// </summary>
        public double GetPriceByPriceTypeInGui(AppInstrumentData inst, ApiToraDirectionType directionType)
        {
            var md = PresenterHelper.FindCacheMarket(inst.SecurityId, inst.ExchangeId, true);
            if (md == null)
                return 0;
            return pickPrice(md, directionType == ApiToraDirectionType.atdt_Buy);
        }

        /// <summary>
        /// Goes through UpdateGuiByInvoker, so it can be called from a thread other than the UI
        /// thread.
        /// </summary>
        public void UpdateAutoCancelLeftCount(int cnt)
        {
            this.UpdateGuiByInvoker(() => lb_cancel_left.Text = $"剩余追单: {cnt}");
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is stopped first so no tick runs against controls being torn down.
                uptLegs?.Stop();
                uptLegs?.Dispose();
                presenter?.Dispose();
                // Releases the cached-market subscriptions of every stock row, keyed by code and
                // exchange.
                PresenterHelper.UnSubscribeStockCacheMarket(legs_stk.Select(x => Tuple.Create(x.SecurityID, x.ExchangeEng)).ToList());
            }
            base.Dispose(disposing);
        }
    }
}
