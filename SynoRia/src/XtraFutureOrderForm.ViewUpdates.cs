/*
 * Implements the futures order window's side of its presenter contract: the presenter loads and
 * pushes account assets, positions, orders, trades and market data, and this code copies them into
 * the window's bound lists, grids and labels. Form load builds the presenter and one of two
 * order-entry controls, selected by UseThreeKeyOrderModel, then fills every list once from the
 * presenter. Later updates arrive through the public Update methods, which post their work to the
 * UI thread with BeginInvoke or Invoke. The bound position and order lists are changed in place
 * and the grids are refreshed, while the trade list is rebuilt from a keyed store on each change.
 * Grid action buttons turn a selected trade or position into a reverse order, a close or a swap
 * dialog.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
namespace SynoRia
{
    /// <summary>
    /// 期货下单窗口
    /// 1. 维护交易接口界面和交易接口Presenter之间的数据交互关系
    /// </summary>
    public partial class XtraFutureOrderForm : XtraForm, IFutureOrderView<FutureOrderPresenter>
    {
        #region <IStockTradeView Implement>

        /// <summary>
        /// Builds the presenter and the input control, then loads asset, positions, orders, trades
        /// and instruments in sequence; each Load result except the asset is skipped when null.
        /// </summary>
        private void XtraFutureOrderForm_Load(object sender, EventArgs e)
        {
            // The presenter must exist before the input controls, which take it in their
            // constructor, and before any of the Load calls below.
            this.presenter = new FutureOrderPresenter(this);
            if (UseThreeKeyOrderModel)
            {
                mThreeKeyOrderModel = new ThreeKeyOrderModel(presenter, this)
                {
                    Dock = DockStyle.Fill,

                };
                panelInput.Controls.Add(mThreeKeyOrderModel);
                // A security change in the input control triggers a market lookup and redraw
                // through SecurityUpdated.
                mThreeKeyOrderModel.SecurityUpdated += SecurityUpdated;
            }
            else
            {
                mTraditionalKeyOrderModel = new TranditionalKeyOrderModel(presenter, this)
                {
                    Dock = DockStyle.Fill,

                };
                panelInput.Controls.Add(mTraditionalKeyOrderModel);

                mTraditionalKeyOrderModel.SecurityUpdated += SecurityUpdated;
            }


            this.Text = $"示例期货: {Global.LoginedFutureUserId}";

            //初始化持仓成本价显示
            InitCostPriceType();

            //加载账户资金
            var assetData = this.presenter.LoadFutureAsset();
            // UpdateAsset returns on a null asset and applies the values later on the UI thread
            // through BeginInvoke.
            UpdateAsset(assetData);

            //加载持仓
            var position = this.presenter.LoadFuturePositions();
            if (position != null)
            {
                // Appends to the list already bound to the grid, so the grid only needs
                // RefreshData rather than a new data source.
                var poslst = (List<AppCommonPositionData>)this.appCommonPositionDataBindingSource.DataSource;
                foreach (var p in position)
                {
                    // Rows whose Position is zero or less are not shown; UpdatePosition applies
                    // the same rule.
                    if (p.Position > 0)
                        poslst.Add(p);
                }

                this.gridViewPosition.RefreshData();
            }
            // Run once the position list is filled; UpdatePosition calls it again only when the
            // visible position count changes.
            DoChangeCKEStatus();

            //加载委托，后续通过BeginInvoke确保同步
            var orders = this.presenter.LoadFutureOrders();
            if (orders != null)
            {
                var orderLst = (List<AppCtpOrderData>)appCtpOrderDataBindingSource.DataSource;
                var liveLst = (List<AppCtpOrderData>)appLiveCtpOrderDataBindingSource.DataSource;
                foreach (var o in orders)
                {
                    // Orders are merged by PrmKey: an existing row with the same key is replaced,
                    // so reloading never duplicates an order.
                    var srcItem = orderLst.Find(x => x.PrmKey == o.PrmKey);
                    if (srcItem != null)
                        orderLst.Remove(srcItem);

                    //添加查询到的数据
                    orderLst.Add(o);

                    var liveItem = liveLst.Find(x => x.PrmKey == o.PrmKey);
                    if (liveItem != null)
                        liveLst.Remove(liveItem);

                    // The live list keeps only orders that are still cancellable; the old entry is
                    // removed first, so an order that is no longer cancellable drops out.
                    if (o.Cancellable())
                        liveLst.Add(o);
                }
                // The negated comparison sorts newest first by BrokerOrderSeq; for example
                // sequences 5, 9, 7 end up as 9, 7, 5.
                orderLst.Sort((x, y) => -x.BrokerOrderSeq.CompareTo(y.BrokerOrderSeq));
                liveLst.Sort((x, y) => -x.BrokerOrderSeq.CompareTo(y.BrokerOrderSeq));
            }

            this.gridViewOrder.RefreshData();
            this.gridViewLiveOrder.RefreshData();

            //加载成交，后续通过BeginInvoke确保同步
            var trades = this.presenter.LoadFutureTrades();
            if (trades != null)
            {
                // Trades are keyed by PmKey, so a repeated key keeps only the last record.
                foreach (var t in trades)
                    this.futureTradeSrc[t.PmKey] = t;

                // The grid gets a fresh descending-by-BrokerOrderSeq list built from the keyed
                // store, the same way UpdateCtpTrade rebuilds it.
                this.appCommonFillDataBindingSource.DataSource = this.futureTradeSrc.Values.OrderByDescending(x => x.BrokerOrderSeq).ToList();
            }

            var instUnits = this.presenter.LoadFutureInstruments();
            // UpdateMarket searches this instrument list to find the exchange of a security.
            if (instUnits != null)
                futureInstSrc.AddRange(instUnits);

        }

        /// <summary>
        /// Handles a security change from either input control by fetching that security's market
        /// data and passing it to UpdateMarket.
        /// </summary>
        private void SecurityUpdated(object sender, AppInstrumentData e)
        {
            var market = presenter.GetMarketDataByInst(e.SecurityId);
            this.UpdateMarket(market);
        }

        private void XtraFutureOrderForm_Disposed(object sender, EventArgs e)
        {
            // The presenter is null if the form is disposed before Load has run.
            if (this.presenter != null)
                this.presenter.Dispose();
        }

        /// <summary>
        /// 显示错误信息
        /// </summary>
        /// <param name="msg"></param>
        public void ShowErrMsg(string msg)
        {
            MessageBox.Show(msg, "错误");
        }

        /// <summary>
        /// 显示通知信息
        /// </summary>
        /// <param name="msg"></param>
        public void ShowToast(string msg)
        {
            // Toasts are shown only when the display type is Auto, which DoShowUp sets; in any
            // other mode the message is not shown.
            if (this.formDispType == FormDisplayType.Auto)
            {
                // BeginInvoke queues the toast on the UI thread and returns at once, so callers on
                // other threads are not blocked.
                this.BeginInvoke(new EventHandler(delegate (object e, EventArgs o)
                {
                    Jallazo.Framework.CommonPart.Toast.Show(msg, this.Bounds);

                    this.BringToFront();

                }));
            }
        }
        #endregion

        #region <ICreditTradeView Implement>
        /// <summary>
        /// 初始化合约信息录入区域
        /// </summary>
        /// <param name="pMarket"></param>
        /// <param name="pPrice"></param>
        public void SetupFutureInstrument(AppMarketData pMarket, double pPrice = 0)
        {
            // Uses a synchronous Invoke, so the caller waits until the input control has been set
            // up.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate (object e, EventArgs o)
                {
                    DoSetupFutureInstrument(pMarket, pPrice);
                }));
            }
            else
                DoSetupFutureInstrument(pMarket, pPrice);
        }

        /// <summary>
        /// Brings the window forward and hands the instrument and optional price to whichever input
        /// control is active; nothing is set if that control was never created.
        /// </summary>
        private void DoSetupFutureInstrument(AppMarketData pMarket, double pPrice = 0)
        {
            this.BringToFront();
            if (UseThreeKeyOrderModel)
            {
                if (mThreeKeyOrderModel != null)
                {
                    mThreeKeyOrderModel.SetupFutureInstrument(pMarket, pPrice);
                }
            }
            else
            {
                if (mTraditionalKeyOrderModel != null)
                {
                    mTraditionalKeyOrderModel.SetupFutureInstrument(pMarket, pPrice);
                }
            }
        }

        /// <summary>
        /// 更新合约行情
        /// </summary>
        /// <param name="pMarket"></param>
        public void UpdateMarket(AppMarketData pMarket)
        {
            // All work runs later on the UI thread; the input control receives the data first,
            // even when it is null.
            this.BeginInvoke(new EventHandler(delegate (object e, EventArgs o)
            {
                if (UseThreeKeyOrderModel)
                {
                    if (mThreeKeyOrderModel != null)
                    {
                        mThreeKeyOrderModel.UpdateMarket(pMarket);
                    }
                }
                else
                {
                    if (mTraditionalKeyOrderModel != null)
                    {
                        this.mTraditionalKeyOrderModel.UpdateMarket(pMarket);
                    }
                }

                // A null market hides the order book and stops here, after the input control has
                // already been given the null.
                if (pMarket == null)
                {
                    this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    return;
                }

                var instUnit = futureInstSrc.Find(x => x.SecurityId == pMarket.SecurityId);
                // Securities listed on SHFE get a five-level book; every other exchange, and a
                // security missing from futureInstSrc, gets a one-level book.
                if (instUnit != null && instUnit.ExchangeId == "SHFE")
                {
                    marketBook.SetFiveOrderMd();
                }
                else
                {
                    marketBook.SetOneOrderMd();
                }

                this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.marketBook.UpdatePriceAndVolume(pMarket, true);
            }));
        }

        /// <summary>
        /// 显示交易窗口
        /// </summary>
        public void ShowUp()
        {
            // Marshals to the UI thread synchronously when called from another thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate (object e, EventArgs o)
                {
                    DoShowUp();
                }));
            }
            else
                DoShowUp();
        }

        /// <summary>
        /// Restores a minimized window, shows it, then reloads positions and instrument lists so
        /// the window reflects current data.
        /// </summary>
        private void DoShowUp()
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            this.Show();
            this.BringToFront();

            // Setting Auto here lets ShowToast show notifications from now on.
            this.formDispType = FormDisplayType.Auto;
            var positionColl = this.presenter.LoadFuturePositions();
            if (positionColl != null)
                this.UpdatePosition(positionColl);
            if (UseThreeKeyOrderModel)
            {
                if (mThreeKeyOrderModel != null)
                {
                    mThreeKeyOrderModel.ReloadInstruments();
                }

            }
            else
            {
                if (mTraditionalKeyOrderModel != null)
                {
                    mTraditionalKeyOrderModel.ReloadInstruments();
                }
            }

        }
        #endregion

        #region <ICreditTradeView_Extension Implement>

        /// <summary>
        /// 更新资金
        /// </summary>
        /// <param name="pAsset"></param>
        public void UpdateAsset(AppAssetData pAsset)
        {
            // A null asset is ignored before anything is queued, so the labels keep their previous
            // values.
            if (pAsset == null)
                return;

            this.BeginInvoke((EventHandler)delegate (Object o, EventArgs e)
            {
                // curAsset is assigned on the UI thread, inside the same callback that passes it
                // to the three-key control.
                this.curAsset = pAsset;
                this.bsiTotAsset.Caption = String.Format("权益:{0:f2}", pAsset.AssetTotal);
                this.bsiTotValue.Caption = String.Format("可用:{0:f2}", pAsset.AssetAvailable);
                // Risk is margin divided by total equity, shown as a percentage; for example 20000
                // / 100000 shows 20.00%. When equity is zero the caption keeps its previous text.
                if (pAsset.AssetTotal != 0)
                {
                    this.bsiUsefulMny.Caption = String.Format("风险度:{0:P2}", (pAsset.AssetMargin) / pAsset.AssetTotal);
                }
                this.lblAstBalance.Text = String.Format("{0:f2}", pAsset.AssetTotal);
                this.lblAstProfit.Text = String.Format("{0:f2}", pAsset.PositionProfit);

                // A profit of exactly zero leaves the label color as it was.
                if (pAsset.PositionProfit > 0d)
                    this.lblAstProfit.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (pAsset.PositionProfit < 0d)
                    this.lblAstProfit.ForeColor = AppConstantString.AppGridMarketDownForeColor;

                this.lblAstMargin.Text = String.Format("{0:f2}", pAsset.AssetMargin);
                this.lblAstFrzMargin.Text = String.Format("{0:f2}", pAsset.AssetFrozenMargin);
                this.lblAstAvailable.Text = String.Format("{0:f2}", pAsset.AssetAvailable);
                this.lblAstWithdrawable.Text = String.Format("{0:f2}", pAsset.AssetWithdrawable);

                this.lc_money1.Text = String.Format("{0:f2}", pAsset.AssetTotal);
                this.lc_money2.Text = String.Format("{0:f2}", pAsset.PositionProfit);

                if (pAsset.PositionProfit > 0d)
                    this.lc_money2.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (pAsset.PositionProfit < 0d)
                    this.lc_money2.ForeColor = AppConstantString.AppGridMarketDownForeColor;

                this.lc_money3.Text = String.Format("{0:f2}", pAsset.AssetMargin);
                this.lc_money4.Text = String.Format("{0:f2}", pAsset.AssetFrozenMargin);
                this.lc_money5.Text = String.Format("{0:f2}", pAsset.AssetAvailable);
                this.lc_money6.Text = String.Format("{0:f2}", pAsset.AssetWithdrawable);
                // Only the three-key input control is told about asset changes.
                if (UseThreeKeyOrderModel)
                {
                    if (mThreeKeyOrderModel != null)
                    {
                        mThreeKeyOrderModel.AssetUpdated(this.curAsset);
                    }
                }
            });
        }
        #endregion

        #region <IStockTradeView_Extension Implement>

        /// <summary>
        /// Only the three-key input control has a volume tip; in the other mode this does nothing.
        /// </summary>
        private void UpdateVolumeTip()
        {
            if (UseThreeKeyOrderModel)
            {
                if (mThreeKeyOrderModel != null)
                {
                    mThreeKeyOrderModel.UpdateVolumeTip();
                }
            }
        }

        /// <summary>
        /// 更新仓位信息
        /// </summary>
        /// <param name="pPositionColl"></param>
        public void UpdatePosition(List<AppCommonPositionData> pPositionColl)
        {
            // Updates that arrive before the window handle exists are dropped, because BeginInvoke
            // needs a handle.
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    var curPositionColl = (List<AppCommonPositionData>)this.appCommonPositionDataBindingSource.DataSource;
                    // Nothing is done when both the incoming and the shown lists are empty.
                    if (pPositionColl.Count <= 0 && curPositionColl.Count <= 0)
                        return;

                    //增加键值对保存选中的状态，保证刷新时选框状态不丢失
                    var t_slts = new Dictionary<string, bool>(curPositionColl.Count);
                    // Tick states are saved by PrimaryKey so a refresh does not clear the user's
                    // checkboxes.
                    curPositionColl.ForEach(x => t_slts[x.PrimaryKey] = x.IsSelected);
                    var srcPositionColl = pPositionColl.ToArray();
                    for (int i = srcPositionColl.Length - 1; i >= 0; i--)
                    {
                        var p = srcPositionColl[i];
                        // Known positions keep their saved tick; positions new to the grid take
                        // the value of is_post_AllSelected.
                        if (t_slts.TryGetValue(p.PrimaryKey, out bool r_slt))
                            p.IsSelected = r_slt;
                        else
                            p.IsSelected = is_post_AllSelected;
                    }
                    // The bound list is cleared and refilled in place with positions above zero
                    // only.
                    curPositionColl.Clear();
                    foreach (var p in pPositionColl)
                    {
                        if (p.Position > 0)
                            curPositionColl.Add(p);
                    }

                    var cntPos = curPositionColl.Count;

                    this.gridViewPosition.RefreshData();

                    if (UseThreeKeyOrderModel)
                    {
                        if (mThreeKeyOrderModel == null)
                        {
                            mThreeKeyOrderModel = new ThreeKeyOrderModel(presenter, this);
                        }

                        // The input control receives the full incoming list, including positions
                        // that are zero or less.
                        mThreeKeyOrderModel.UpdatePosition(pPositionColl);
                    }
                    else
                    {
                        if (mTraditionalKeyOrderModel == null)
                        {
                            mTraditionalKeyOrderModel = new TranditionalKeyOrderModel(presenter, this);
                        }
                        mTraditionalKeyOrderModel.UpdatePosition(pPositionColl);
                    }


                    // The first non-empty update only records the count; after that a change
                    // triggers DoChangeCKEStatus. Example: with 3 recorded and 2 now shown, it
                    // runs and 2 becomes the new count.
                    if (befPostionCnt == 0)
                    {
                        befPostionCnt = cntPos;
                    }
                    if (cntPos != befPostionCnt)
                    {
                        this.DoChangeCKEStatus();
                        befPostionCnt = cntPos;
                    }

                    UpdateVolumeTip();
                }));
            }
        }

        /// <summary>
        /// 更新订单
        /// 1.更新表单
        /// </summary>
        /// <param name="order"></param>
        public void UpdateCtpOrder(AppCtpOrderData order)
        {
            // Dropped when the window handle does not exist yet; otherwise merges one order into
            // both order grids on the UI thread.
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    //更新所有委托列表
                    var data = new AppCtpOrderData(order);
                    // The incoming order is copied before it is stored, and the copy takes over
                    // the tick state of the row it replaces.
                    var orderLst = (List<AppCtpOrderData>)appCtpOrderDataBindingSource.DataSource;
                    var srcItem = orderLst.Find(x => x.PrmKey == data.PrmKey);
                    if (srcItem != null)
                    {
                        data.IsSelected = srcItem.IsSelected;
                        orderLst.Remove(srcItem);
                    }
                    orderLst.Add(data);
                    // Re-sorted newest first by BrokerOrderSeq after every change.
                    orderLst.Sort((x, y) => -x.BrokerOrderSeq.CompareTo(y.BrokerOrderSeq));

                    this.gridViewOrder.RefreshData();

                    //更新可撤委托列表
                    var liveLst = (List<AppCtpOrderData>)appLiveCtpOrderDataBindingSource.DataSource;
                    var liveItem = liveLst.Find(x => x.PrmKey == data.PrmKey);
                    if (liveItem != null)
                    {
                        // A tick in the cancellable grid overrides the tick copied from the full
                        // order grid.
                        data.IsSelected = liveItem.IsSelected;
                        liveLst.Remove(liveItem);
                    }
                    else
                    {
                        // An order that is new to the cancellable list is pre-ticked according to
                        // liveOrder_SelectedType. "part" ticks only orders whose UserProductInfo
                        // is "Jallazo-PC". Any other type value keeps the state copied above.
                        switch (liveOrder_SelectedType)
                        {
                            case "all":
                                data.IsSelected = true;
                                break;
                            case "part":
                                if (data.UserProductInfo == "Jallazo-PC")
                                    data.IsSelected = true;
                                else
                                    data.IsSelected = false;
                                break;
                            case "none":
                                data.IsSelected = false;
                                break;
                            default:
                                break;
                        }
                    }
                    // The order goes back into the cancellable grid only if it can still be
                    // cancelled; a filled or cancelled order leaves it.
                    if (data.Cancellable())
                        liveLst.Add(data);

                    liveLst.Sort((x, y) => -x.BrokerOrderSeq.CompareTo(y.BrokerOrderSeq));
                    this.gridViewLiveOrder.RefreshData();
                    UpdateVolumeTip();
                }));
            }
        }

        /// <summary>
        /// Counts orders per exchange by their Chinese exchange name and writes the total and each
        /// count into one label; names that match no case are counted nowhere, including the total.
        /// </summary>
        private void doRefreshOrderCount(List<AppCtpOrderData> orderLst)
        {
            int cffex = 0;
            int cffex_e = 0;
            int czce = 0;
            int dce = 0;
            int gfex = 0;
            int shfe = 0;
            if (orderLst != null)
            {
                for (int i = orderLst.Count - 1; i >= 0; i--)
                {
                    //"上期所" ; "中金所"; "大商所"; "郑商所"; "广期所"; "上期能源";
                    switch (orderLst[i].CtpExchangeChn)
                    {
                        case "上期所":
                            cffex++;
                            break;
                        case "上期能源":
                            cffex_e++;
                            break;
                        case "中金所":
                            shfe++;
                            break;
                        case "大商所":
                            czce++;
                            break;
                        case "郑商所":
                            dce++;
                            break;
                        case "广期所":
                            gfex++;
                            break;
                        default:
                            break;
                    }
                }
            }

            int all = cffex + cffex_e + czce + dce + gfex + shfe;
            // The total is the sum of the six exchange counts, so it can be less than the number
            // of orders in the list.
            this.ct_lbl_orderCount.Text = string.Format("委托数 {0}：上期 {1}  上期能源 {2}  中金 {3}  大商 {4}  郑商 {5}  广期 {6}", all, cffex, cffex_e, shfe, czce, dce, gfex);
        }

        private void doRefreshTradeCount(List<AppCommonFillData> tradeLst)
        {
            int cffex = 0;
            int cffex_e = 0;
            int czce = 0;
            int dce = 0;
            int gfex = 0;
            int shfe = 0;

            double cffex_money = 0.0;
            double cffex_e_money = 0.0;
            double czce_money = 0.0;
            double dce_money = 0.0;
            double gfex_money = 0.0;
            double shfe_money = 0.0;

            if (tradeLst != null)
            {
                for (int i = tradeLst.Count - 1; i >= 0; i--)
                {
                    switch (tradeLst[i].CtpExchangeChn)
                    {
                        case "上期所":
                            cffex++;
                            cffex_money += tradeLst[i].TradeMoney;
                            break;
                        case "上期能源":
                            cffex_e++;
                            cffex_e_money += tradeLst[i].TradeMoney;
                            break;
                        case "中金所":
                            shfe++;
                            shfe_money += tradeLst[i].TradeMoney;
                            break;
                        case "大商所":
                            czce++;
                            czce_money += tradeLst[i].TradeMoney;
                            break;
                        case "郑商所":
                            dce++;
                            dce_money += tradeLst[i].TradeMoney;
                            break;
                        case "广期所":
                            gfex++;
                            gfex_money += tradeLst[i].TradeMoney;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 更新成交
        /// </summary>
        /// <param name="data"></param>
        public void UpdateCtpTrade(AppCommonFillData data)
        {
            // Stores or replaces the trade by PmKey, then binds a new list sorted newest first by
            // BrokerOrderSeq.
            this.BeginInvoke(new EventHandler(delegate (object e, EventArgs o)
            {
                this.futureTradeSrc[data.PmKey] = data;
                this.appCommonFillDataBindingSource.DataSource = this.futureTradeSrc.Values.OrderByDescending(x => x.BrokerOrderSeq).ToList();
                // ResetBindings(false) tells bound controls that the list contents changed while
                // the column layout stayed the same.
                this.appCommonFillDataBindingSource.ResetBindings(false);
            }));
        }
        #endregion

        #region 设置扩充窗口类型
        /// <summary>
        /// 通过调用所有持仓接口
        ///     获取到所有持仓合约
        /// 过滤获取匹配检索合约ID的合约ID
        /// </summary>
        /// <param name="pInstrument"></param>
        /// <returns></returns>
        public List<AppCommonPositionData> FindMatchedPositions(AppInstrumentData pInstrument)
        {
            // A null instrument or an empty SecurityId returns null rather than an empty list.
            if (pInstrument == null)
                return null;

            if (String.IsNullOrEmpty(pInstrument.SecurityId))
                return null;

            // Returns the shown positions whose SecurityID exactly equals the instrument's
            // SecurityId, with a case-sensitive match.
            return ((List<AppCommonPositionData>)appCommonPositionDataBindingSource.DataSource).FindAll(x => String.Compare(x.SecurityID, pInstrument.SecurityId) == 0).ToList();
        }
        #endregion

        #region <Form Specifiction>

        /// <summary>
        /// Toggles the order data panel; in the Normal state the window shrinks and grows by the
        /// panel's width so the input area keeps its size.
        /// </summary>
        private void reqZoomBtn_Click(object sender, EventArgs e)
        {
            if (this.mPanelOrderDataPartHidden)
            {
                if (this.WindowState == FormWindowState.Normal)
                    this.Width += mPanelOrderDataPartWidthBeforeHidden;
                else if (this.WindowState == FormWindowState.Maximized)
                    this.Width = 1300;
                this.panelOrderDataPart.Show();
                this.mPanelOrderDataPartHidden = false;
                this.lblZoom.Text = "<<";
            }
            else
            {
                this.panelOrderDataPart.Hide();
                this.mPanelOrderDataPartHidden = true;
                // The panel width is saved at hide time and added back on restore; a maximized
                // window is set to a fixed width instead.
                this.mPanelOrderDataPartWidthBeforeHidden = this.panelOrderDataPart.Width;

                if (this.WindowState == FormWindowState.Normal)
                    this.Width -= mPanelOrderDataPartWidthBeforeHidden;

                this.lblZoom.Text = ">>";
            }
        }

        /// <summary>
        /// Restores the small regular font when the pointer leaves the zoom label.
        /// </summary>
        private void LblZoom_MouseLeave(object sender, EventArgs e)
        {
            System.Drawing.Font lblfont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            this.lblZoom.Font = lblfont;
        }

        /// <summary>
        /// Enlarges and bolds the zoom label while the pointer is over it.
        /// </summary>
        private void LblZoom_MouseEnter(object sender, EventArgs e)
        {
            System.Drawing.Font lblfont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblZoom.Font = lblfont;
        }
        #endregion

        /// <summary>
        /// Acts on the selected trade row; the button's Tag, which must be an int, chooses the
        /// action: 0 opens the replace dialog, 1 places a reverse order after confirmation.
        /// </summary>
        private void gridTradeActionButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var trad_unit = XtraGridHelper.GetSelectedData<AppCommonFillData>(this.gridViewTrade, appCommonFillDataBindingSource);
            if (trad_unit == null)
                return;
            var buttonTag = (int)e.Button.Tag;
            switch (buttonTag)
            {
                case 0: //反向委托
                    var frm_ctp_replace = new Jallazo.Framework.CommonPart.XtraCtpReplaceForm(trad_unit);
                    frm_ctp_replace.ShowDialog();
                    break;
                case 1: //反向开平
                    {
                        bool SecDirec = false;
                        bool SecOffsetFlag = false;
                        bool CFFEX = false;

                        string SecDirec_txt = "买入";

                        string SecOffsetFlag_txt = "开仓";

                        // The reverse order takes the opposite side: Direction '0' gives SecDirec
                        // false, '1' gives true; any other value keeps false with the default
                        // text.
                        if (trad_unit.Direction == '0')
                        {
                            SecDirec = false;
                            SecDirec_txt = "卖出";
                        }
                        else if (trad_unit.Direction == '1')
                        {
                            SecDirec = true;
                            SecDirec_txt = "买入";
                        }

                        // OffsetFlag '0' makes the reverse a closing order, and on SHFE the CFFEX
                        // flag is set and the text reads close-today; any other flag makes it an
                        // opening order.
                        if (trad_unit.OffsetFlag == '0')
                        {
                            SecOffsetFlag = false;
                            SecOffsetFlag_txt = "平仓";
                            if (trad_unit.ExchangeIdStr == "SHFE")
                            {
                                CFFEX = true;
                                SecOffsetFlag_txt = "平今";
                            }
                        }
                        else
                        {
                            SecOffsetFlag = true;
                            SecOffsetFlag_txt = "开仓";
                        }
                        string justOneMsg = $"将申报一个反向委托：({SecDirec_txt}  {SecOffsetFlag_txt}  {trad_unit.SecurityId}  {trad_unit.FillAmount}股 委托价: {trad_unit.FillPrice})，是否继续？";
                        // The order is placed only after the user answers Yes; it reuses the
                        // trade's security, fill amount and fill price, and passes whether the
                        // trade is on SHFE.
                        if (MessageBox.Show(justOneMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            //反向下单.
                            presenter.OrderPlace(trad_unit.SecurityId, SecDirec, SecOffsetFlag, trad_unit.FillAmount, true, trad_unit.FillPrice, trad_unit.ExchangeIdStr == "SHFE", CFFEX);
                        }
                        break;
                    }

            }

        }

        /// <summary>
        /// Acts on the selected position row; Tag 0 closes it, 1 opens the swap dialog, and other
        /// tags do nothing.
        /// </summary>
        private void gridPositionActionButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var pos_unit = XtraGridHelper.GetSelectedData<AppCommonPositionData>(this.gridViewPosition, appCommonPositionDataBindingSource);
            if (pos_unit == null)
                return;
            var buttonTag = (int)e.Button.Tag;
            switch (buttonTag)
            {
                case 0: //平仓
                    {
                        var cntClose = pos_unit.AvailablePosition;
                        // With no available volume, a message is shown and nothing is placed.
                        if (cntClose <= 0)
                        {
                            MessageBox.Show("可用持仓数量不足");
                            return;
                        }
                        DialogResult resf = DialogResult.Yes;
                        // When confirmation is enabled, the dialog may lower or raise the close
                        // volume through its event; answering anything but Yes cancels.
                        if (PrivateSettingConfigManager.PrivateSetting.Future.HoldingCloseConfim)
                        {
                            ClosePositionMsgBoxFrm closeFrm = new ClosePositionMsgBoxFrm(pos_unit.SecurityID, pos_unit.AvailablePosition);
                            closeFrm.OnConfirmClosePosition += (xs, xargs) =>
                            {
                                cntClose = xargs.CloseVolume;
                            };
                            resf = closeFrm.ShowDialog();
                        }
                        if (resf != DialogResult.Yes)
                            return;
                        // Without confirmation the whole available volume is closed.
                        this.ClosePosition(pos_unit, cntClose);
                    }
                    break;
                case 1: //锁仓反手
                    var frmSwap = new PositionSwapForm(pos_unit);
                    frmSwap.ShowDialog();
                    break;
                default:
                    break;
            }
        }
    }
}
