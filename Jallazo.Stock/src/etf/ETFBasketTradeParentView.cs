/*
 * Hosts ETF basket trading as two top-level tabs: an embedded ETFBasketTradeView for building
 * baskets, and an execution area with grids for unfilled orders, all orders, fills and positions.
 * Order and position updates arriving through UpdateETFBasketOrder and UpdatePositions only merge
 * into in-memory buffers and raise a counter or flag. A three-second timer later compares those
 * markers and repaints the affected grids. The order dictionary, position list, counters and flag
 * are shared by caller threads, the timer callback and the RunLoad task, and every access to them
 * takes one Mutex. No timer exists until RegisterETFBaskerOrderView runs, so buffered updates are
 * not painted before that call, which also sets the presenter, configures grid columns and seeds
 * the buffers.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.Stock.etf
{
    public class ETFBasketTradeParentView : UserControl, IETFBasketOrderView<ETFCompositePresenter>
    {
        /// <summary>
        /// Outer tab control holding the basket-building page and the execution page; placed-order
        /// notifications and SelectETFBasket switch between the two.
        /// </summary>
        private SCTabControl parentControl;

        private SCTabPage pgETFBasketTrade;
        private SCTabPage pgETFBasketOrder;

        /// <summary>
        /// Nested tabs inside the execution page, in order: unfilled orders, all orders, fills,
        /// positions.
        /// </summary>
        private SCTabControl executeInfoControl;

        private SCTabPage pgExeLivingOrder;
        private SCTabPage pgExeAllOrder;
        private SCTabPage pgExeTrade;
        private SCTabPage pgExePosition;

        /// <summary>
        /// Shows only orders whose IsUnTraded is true, one row per RequestID; rebuilt from
        /// etfBasketOrderSrc by RunLoad and by the timer.
        /// </summary>
        private SCDevGrid<AppToraOrderData> gridLivingOrders;
        /// <summary>
        /// Shows every buffered order record, narrowed by the status check boxes placed above it.
        /// </summary>
        private SCDevGrid<AppToraOrderData> gridAllOrders;
        private SCDevGrid<AppCommonFillData> gridTrades;
        private SCDevGrid<AppCommonPositionData> gridPositions;

        private ETFBasketTradeView basketTradeView;
        private RadioGroup rg_LivingOrderStatus;
        /// <summary>
        /// Status check boxes in a strip above gridAllOrders; all share Ce_OrderStatus_All_MouseUp,
        /// which keeps ce_OrderStatus_All in step with the others and rebuilds the grid filter.
        /// </summary>
        private CheckEdit ce_OrderStatus_All;
        private CheckEdit ce_OrderStatus_Filled;
        private CheckEdit ce_OrderStatus_UnFilled;
        private CheckEdit ce_OrderStatus_PartFilled;
        private CheckEdit ce_OrderStatus_Cancelled;

        /// <summary>
        /// Order buffer keyed by PrmKey; later records for a key are merged into the first object
        /// stored for it. Read and written only while holding mutex.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> etfBasketOrderSrc;

        /// <summary>
        /// Latest position snapshot, replaced wholesale by UpdatePositions and copied to
        /// gridPositions by the timer.
        /// </summary>
        private readonly List<AppCommonPositionData> etfPositions;

        /// <summary>
        /// Guards the buffers, counters and flag across caller, timer and RunLoad threads. A Mutex
        /// is owned by the thread that acquired it, so each WaitOne must be released on that same
        /// thread.
        /// </summary>
        private readonly Mutex mutex = new Mutex();

        public ETFCompositePresenter presenter { get; set; }

        /// <summary>
        /// lastRcvOrderCount counts every order record received; curRcvOrderCount holds that count
        /// as of the last repaint. The timer repaints order grids only while the first is larger,
        /// e.g. 12 received against 10 painted.
        /// </summary>
        private int curRcvOrderCount = 0;
        private int lastRcvOrderCount = 0;
        /// <summary>
        /// Set when UpdatePositions stores a new snapshot and cleared once the timer has pushed it
        /// to gridPositions.
        /// </summary>
        private bool updatePosition = false;

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not on the UI thread.
        /// </summary>
        private System.Timers.Timer uptGuiTimer;

        public ETFBasketTradeParentView()
        {
            this.InitControl();

            etfBasketOrderSrc = new Dictionary<string, AppToraOrderData>();
            etfPositions = new List<AppCommonPositionData>();
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            this.NodeChangeResh();
        }

        /// <summary>
        /// Binds the presenter and registers this control as its basket-trade child view, loads
        /// each grid's column layout by key, seeds the buffers with orders fetched for "etfbasket"
        /// and with current positions, then starts the timer. Seeding only fills buffers and raises
        /// lastRcvOrderCount and updatePosition, so the grids first show this data on the first
        /// tick, about three seconds later.
        /// </summary>
        public void RegisterETFBaskerOrderView(ETFCompositePresenter para)
        {
            presenter = para;
            presenter.RegisterChildView(this, ETFCompositePresenter.ETFViewType.ETFBasketTradeView);

            gridLivingOrders.ConfigColumn("ETFBasket.OrderGrid");
            gridLivingOrders.DrawEditableBorder = false;

            gridAllOrders.ConfigColumn("ETFBasket.AllOrderGrid");
            gridAllOrders.DrawEditableBorder = false;

            gridTrades.ConfigColumn("ETFBasket.TradeGrid");
            gridTrades.DrawEditableBorder = false;

            gridPositions.ConfigColumn("CommonPositionGrid");
            gridPositions.DrawEditableBorder = false;

            var data = CommonPresenter.Default.GetToraOrdersByBinfo("etfbasket");
            UpdateETFBasketOrder(data);

            var pos = CommonPresenter.Default.GetToraPositions();
            UpdatePositions(pos);

            // AutoReset with a 3000 ms interval makes the check repeat every three seconds rather
            // than firing once.
            this.uptGuiTimer = new System.Timers.Timer();
            this.uptGuiTimer.Elapsed += UptGuiTimer_Elapsed;
            this.uptGuiTimer.Interval = 3000;
            this.uptGuiTimer.AutoReset = true;
            this.uptGuiTimer.Start();
        }

        /// <summary>
        /// Runs the reload on a background task so the caller is not held up by the data fetches in
        /// RunLoad.
        /// </summary>
        public void NodeChangeResh()
        {
            Task.Run(new Action(this.RunLoad));
        }
        /// <summary>
        /// Refetches basket orders, their fills and positions, then rebuilds the unfilled-order
        /// grid at once. gridAllOrders is not repainted here; because UpdateETFBasketOrder raises
        /// lastRcvOrderCount, the next timer tick repaints it. Fills come from the freshly fetched
        /// array, not from the merged buffer.
        /// </summary>
        public void RunLoad()
        {
            // The dictionary is emptied before reloading, so orders from a previous account or
            // node do not linger. This clear happens under the mutex, as UpdateETFBasketOrder
            // also takes it.
            this.mutex.WaitOne();
            this.etfBasketOrderSrc.Clear();
            this.mutex.ReleaseMutex();

            var data = CommonPresenter.Default.GetToraOrdersByBinfo("etfbasket");
            UpdateETFBasketOrder(data);

            var fData = CommonPresenter.Default.GetToraTradesByOrders(data);
            gridTrades.UpdateData(fData);

            var pData = CommonPresenter.Default.GetToraPositions();
            UpdatePositions(pData);

            // Collapses records sharing a RequestID into one row: each later entry in the
            // enumeration overwrites the earlier, so with keys A and B both carrying RequestID 7,
            // only the one enumerated last is shown.
            Dictionary<int, AppToraOrderData> uniqueReqOrders = new Dictionary<int, AppToraOrderData>();

            this.mutex.WaitOne();
            foreach (var item in etfBasketOrderSrc)
            {
                uniqueReqOrders[item.Value.RequestID] = item.Value;
            }
            this.mutex.ReleaseMutex();

            //以下是UI 操作

            var lastFilter = gridLivingOrders.DevGridActiveFilter;
            // The active filter and focused row are captured before ClearGridData and restored
            // afterwards so the user's view survives the rebuild; an empty filter or a focus below
            // zero is left unrestored.
            var focused = gridLivingOrders.DevGridFocusedRow;
            gridLivingOrders.ClearGridData();
            gridLivingOrders.UpdateData(uniqueReqOrders.Values.Where(x => { return x.IsUnTraded(); }).ToArray());
            if (!string.IsNullOrEmpty(lastFilter))
            {
                gridLivingOrders.DevGridActiveFilter = lastFilter;
            }

            if (focused >= 0)
            {
                gridLivingOrders.DevGridFocusedRow = focused;
            }
        }

        /// <summary>
        /// The whole body runs under the mutex inside try/finally, so an exception from a grid
        /// update still releases it. If one tick runs longer than the interval, the next tick's
        /// thread waits at WaitOne.
        /// </summary>
        private void UptGuiTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.mutex.WaitOne();
            try
            {

            // Repaints only when order records arrived since the last repaint; the unfilled grid,
            // all-orders grid and fills grid are rebuilt together in that case.
            if (lastRcvOrderCount > curRcvOrderCount)
            {
                Dictionary<int, AppToraOrderData> uniqueReqOrders = new Dictionary<int, AppToraOrderData>();

                foreach (var item in etfBasketOrderSrc)
                {
                    uniqueReqOrders[item.Value.RequestID] = item.Value;
                }

                var lastFilter = this.gridLivingOrders.DevGridActiveFilter;
                var focused = this.gridLivingOrders.DevGridFocusedRow;
                this.gridLivingOrders.ClearGridData();
                this.gridLivingOrders.UpdateData(uniqueReqOrders.Values.Where(x => { return x.IsUnTraded(); }).ToArray());
                if (!string.IsNullOrEmpty(lastFilter))
                {
                    gridLivingOrders.DevGridActiveFilter = lastFilter;
                }

                if (focused >= 0)
                {
                    gridLivingOrders.DevGridFocusedRow = focused;
                }

                uniqueReqOrders.Clear();
                uniqueReqOrders = null;

                // The all-orders grid gets every buffered record, without the RequestID
                // collapsing, and fills are looked up for that same set.
                var orders = etfBasketOrderSrc.Values.ToArray();
                this.gridAllOrders.UpdateData(orders);

                var fills = CommonPresenter.Default.GetToraTradesByOrders(orders);
                gridTrades.UpdateData(fills);

                // Catching up to lastRcvOrderCount instead of adding one lets a single repaint
                // cover any number of arrivals, e.g. 5 records between ticks produce one refresh,
                // and the next tick skips until more arrive.
                this.curRcvOrderCount = lastRcvOrderCount;
            }

            // When the new snapshot is shorter than what the grid holds, the grid is cleared first
            // and its focused row restored afterwards; e.g. 5 rows shown and 3 new positions takes
            // that path, while 3 shown and 5 new calls UpdateData directly. A null data source
            // also skips the clear.
            if (updatePosition)
            {
                var lastPosFocus = -1;
                var datasrc = gridPositions.GetDataSource();
                if (datasrc != null && etfPositions.Count < datasrc.Length)
                {
                    lastPosFocus = gridPositions.DevGridFocusedRow;
                    gridPositions.ClearGridData();
                }
                gridPositions.UpdateData(etfPositions.ToArray());
                if (lastPosFocus >= 0)
                {
                    gridPositions.DevGridFocusedRow = lastPosFocus;
                }
                updatePosition = false;
            }
            }
            finally
            {
            this.mutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// Builds the control tree: outer tabs, the embedded basket-trade view, the four execution
        /// tabs with their grids, and a strip of status check boxes over the all-orders grid.
        /// Layout is suspended during construction and performed once at ResumeLayout.
        /// </summary>
        private void InitControl()
        {
            this.SuspendLayout();

            parentControl = new SCTabControl();

            pgETFBasketTrade = new SCTabPage("篮子交易");
            pgETFBasketOrder = new SCTabPage("执行情况");

            basketTradeView = new ETFBasketTradeView();

            executeInfoControl = new SCTabControl();
            pgExeLivingOrder = new SCTabPage("未成交委托");
            pgExeAllOrder = new SCTabPage("全部委托");
            pgExeTrade = new SCTabPage("成交");
            pgExePosition = new SCTabPage("持仓");

            gridLivingOrders = new SCDevGrid<AppToraOrderData>();
            // Row button clicks and per-row button visibility on the unfilled-order grid are
            // routed to the handlers further down.
            gridLivingOrders.OnButtonEditorClicked += GridLivingOrders_OnButtonEditorClicked;
            gridLivingOrders.CheckButtonEditVisible = GridLivingOrders_CheckButtonEditVisible;
            gridAllOrders = new SCDevGrid<AppToraOrderData>();
            gridTrades = new SCDevGrid<AppCommonFillData>();

            gridPositions = new SCDevGrid<AppCommonPositionData>();

            pgETFBasketOrder.Size = new Size(500, 500);
            pgETFBasketOrder.Location = new Point(0, 0);

            this.Size = new Size(500, 500);
            this.Location = new Point(0, 0);

            Controls.Add(parentControl);

            parentControl.Dock = DockStyle.Fill;
            parentControl.AddSWPage(pgETFBasketTrade);
            parentControl.AddSWPage(pgETFBasketOrder);

            pgETFBasketTrade.Dock = DockStyle.Fill;
            pgETFBasketTrade.Controls.Add(basketTradeView);
            basketTradeView.Dock = DockStyle.Fill;

            // Placing a basket order brings the execution page to front.
            basketTradeView.NtfyETFBasketOrderPlaced += BasketTradeView_NtfyETFBasketOrderPlaced;

            pgETFBasketOrder.Dock = DockStyle.Fill;
            pgETFBasketOrder.Controls.Add(executeInfoControl);

            executeInfoControl.AddSWPage(pgExeLivingOrder);
            executeInfoControl.AddSWPage(pgExeAllOrder);
            executeInfoControl.AddSWPage(pgExeTrade);
            executeInfoControl.AddSWPage(pgExePosition);

            pgExeAllOrder.AddCtrl(gridAllOrders, DockStyle.Fill);
            pgExeTrade.AddCtrl(gridTrades, DockStyle.Fill);
            pgExePosition.AddCtrl(gridPositions, DockStyle.Fill);

            executeInfoControl.Dock = DockStyle.Fill;
            rg_LivingOrderStatus = new RadioGroup();

            gridLivingOrders.Location = new Point(0, 30);
            gridLivingOrders.Dock = DockStyle.Fill;

            pgExeLivingOrder.Controls.AddRange(new Control[] { gridLivingOrders,});

            // The five check boxes sit in one row 101 pixels apart, each 100 wide, all start
            // checked and all share one MouseUp handler.
            this.ce_OrderStatus_All = new DevExpress.XtraEditors.CheckEdit();
            ce_OrderStatus_All.Text = "全部";
            ce_OrderStatus_All.Location = new System.Drawing.Point(1, 1);
            ce_OrderStatus_All.Width = 100;
            ce_OrderStatus_All.Height = 26;
            ce_OrderStatus_All.Checked = true;
            ce_OrderStatus_All.MouseUp += Ce_OrderStatus_All_MouseUp;

            this.ce_OrderStatus_Filled = new DevExpress.XtraEditors.CheckEdit();
            ce_OrderStatus_Filled.Text = "已成交";
            ce_OrderStatus_Filled.Location = new System.Drawing.Point(102, 1);
            ce_OrderStatus_Filled.Width = 100;
            ce_OrderStatus_Filled.Height = 26;
            ce_OrderStatus_Filled.Checked = true;
            ce_OrderStatus_Filled.MouseUp += Ce_OrderStatus_All_MouseUp;

            this.ce_OrderStatus_UnFilled = new DevExpress.XtraEditors.CheckEdit();
            ce_OrderStatus_UnFilled.Text = "未成交";
            ce_OrderStatus_UnFilled.Location = new System.Drawing.Point(203, 1);
            ce_OrderStatus_UnFilled.Width = 100;
            ce_OrderStatus_UnFilled.Height = 26;
            ce_OrderStatus_UnFilled.Checked = true;
            ce_OrderStatus_UnFilled.MouseUp += Ce_OrderStatus_All_MouseUp;

            this.ce_OrderStatus_PartFilled = new DevExpress.XtraEditors.CheckEdit();
            ce_OrderStatus_PartFilled.Text = "部分成交";
            ce_OrderStatus_PartFilled.Location = new System.Drawing.Point(304, 1);
            ce_OrderStatus_PartFilled.Width = 100;
            ce_OrderStatus_PartFilled.Height = 26;
            ce_OrderStatus_PartFilled.Checked = true;
            ce_OrderStatus_PartFilled.MouseUp += Ce_OrderStatus_All_MouseUp;

            this.ce_OrderStatus_Cancelled = new DevExpress.XtraEditors.CheckEdit();
            ce_OrderStatus_Cancelled.Text = "已撤销";
            ce_OrderStatus_Cancelled.Location = new System.Drawing.Point(405, 1);
            ce_OrderStatus_Cancelled.Width = 100;
            ce_OrderStatus_Cancelled.Height = 26;
            ce_OrderStatus_Cancelled.Checked = true;
            ce_OrderStatus_Cancelled.MouseUp += Ce_OrderStatus_All_MouseUp;


            Panel pan_cbts = new Panel();
            gridAllOrders.Location = new Point(0, 30);
            gridAllOrders.Dock = DockStyle.Fill;
            pan_cbts.BackColor = AppConstantString.AppGridBackColor;
            pan_cbts.Location = new Point(0, 0);
            pan_cbts.Dock = DockStyle.Top;
            pan_cbts.Height = 28;

            pan_cbts.Controls.AddRange(new Control[] { ce_OrderStatus_All, ce_OrderStatus_Filled, ce_OrderStatus_UnFilled, ce_OrderStatus_PartFilled, ce_OrderStatus_Cancelled });

            // The grid is added before the panel, so the panel, last in the collection, is docked
            // first and takes the top 28 pixels, leaving the remainder to the Fill-docked grid.
            pgExeAllOrder.Controls.AddRange(new Control[] { gridAllOrders, pan_cbts });

            this.ResumeLayout();
        }

        /// <summary>
        /// Keeps the all box consistent with the four status boxes and rebuilds the gridAllOrders
        /// filter. The Checked states are copied into locals on entry, and both the all-box rule
        /// for status clicks and the filter use those copies, not values this method assigns.
        /// </summary>
        private void Ce_OrderStatus_All_MouseUp(object sender, MouseEventArgs e)
        {
            var oldAllOrderState = this.ce_OrderStatus_All.Checked;
            var oldFilledOrderState = this.ce_OrderStatus_Filled.Checked;
            var oldUnFilledOrderState = this.ce_OrderStatus_UnFilled.Checked;
            var oldPartFilledOrderState = this.ce_OrderStatus_PartFilled.Checked;
            var oldCanceledOrderState = this.ce_OrderStatus_Cancelled.Checked;
            CheckEdit ce = (CheckEdit)sender;
            // Clicking the all box: when it reads checked, the four status boxes are all checked;
            // when it reads unchecked, it is set back to checked.
            if (ce == this.ce_OrderStatus_All)
            {
                if (this.ce_OrderStatus_All.Checked)
                {
                    this.ce_OrderStatus_Filled.Checked = true;
                    this.ce_OrderStatus_UnFilled.Checked = true;
                    this.ce_OrderStatus_PartFilled.Checked = true;
                    this.ce_OrderStatus_Cancelled.Checked = true;
                }
                else
                {
                    this.ce_OrderStatus_All.Checked = true;
                }
            }
            // Clicking a status box sets the all box from the entry copies of the four boxes:
            // checked when all four were checked, unchecked when any was not. The else-if
            // condition is exactly that complement.
            if ((ce == this.ce_OrderStatus_Filled) || (ce == this.ce_OrderStatus_UnFilled) || (ce == this.ce_OrderStatus_PartFilled) || (ce == this.ce_OrderStatus_Cancelled))
            {
                if (oldFilledOrderState && oldUnFilledOrderState && oldPartFilledOrderState && oldCanceledOrderState)
                {
                    this.ce_OrderStatus_All.Checked = true;
                }
                else if ((!oldFilledOrderState || !oldUnFilledOrderState) || (!oldPartFilledOrderState || !oldCanceledOrderState))
                {
                    this.ce_OrderStatus_All.Checked = false;
                }
            }
            // The filter stays empty when the all box was checked on entry; otherwise one Contains
            // clause is ORed in per checked status. E.g. only Filled and Cancelled checked gives
            // "Contains([OrderStatusStr],'全部成交') OR Contains([OrderStatusStr],'撤单')". With no
            // status checked the string also stays empty.
            string str = "";
            if (!oldAllOrderState)
            {
                if (oldFilledOrderState)
                {
                    str = str + "Contains([OrderStatusStr],'全部成交')";
                }
                if (oldUnFilledOrderState)
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        str = str + " OR ";
                    }
                    str = str + "Contains([OrderStatusStr],'未成交')";
                }
                if (oldPartFilledOrderState)
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        str = str + " OR ";
                    }
                    str = str + "Contains([OrderStatusStr],'部分成交')";
                }
                if (oldCanceledOrderState)
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        str = str + " OR ";
                    }
                    str = str + "Contains([OrderStatusStr],'撤单')";
                }
            }
            // Passes the built string as the filter expression with empty display text.
            this.gridAllOrders.AddFilter(str, "");
        }


        private void Rg_LivingOrderStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            var status = "全部";
            switch (rg_LivingOrderStatus.SelectedIndex)
            {
                case 1:
                    status = "撤单"; break;
                case 2:
                    status = "未成交"; break;
                case 3:
                    status = "部分成交"; break;
            }

            if (status == "全部")
            {
                gridLivingOrders.AddFilter("", "");
                return;
            }


            var filter = "Contains([OrderStatusStr],'" + status + "')";
            var text = "[委托状态] 包含 " + status;
            gridLivingOrders.AddFilter(filter, text);
        }

        /// <summary>
        /// Hides the row button editor for orders whose IsUnTraded is true and shows it for all
        /// others.
        /// </summary>
        private bool GridLivingOrders_CheckButtonEditVisible(SCDevGridButtonEditVisibleCheckEventArgs e)
        {
            var o = e.TargetData as AppToraOrderData;

            if (o.IsUnTraded())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Dispatches on the button caption: "改单" opens the replace dialog modally with the order
        /// and current asset data; "成交" asks for confirmation only when the TradeConfim setting is
        /// on, then calls StockOrderTradeByMarket and shows any non-empty error text it returns.
        /// Null rows and other captions do nothing.
        /// </summary>
        private void GridLivingOrders_OnButtonEditorClicked(object sender, SCDevGridButtonEditClickEventArgs e)
        {
            if (e.TargetData == null)
            {
                return;
            }

            var o = e.TargetData as AppToraOrderData;

            if (e.caption == "改单")
            {
                var assetData = PresenterHelper.GetAssetData(false);
                var frm = new Jallazo.Framework.CommonPart.XtraToraReplaceForm(o, assetData);
                frm.ShowDialog();
                return;
            }
            else if (e.caption == "成交")
            {
                DialogResult res = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                {
                    res = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }

                if (res == DialogResult.Yes)
                {
                    var err = PresenterHelper.StockOrderTradeByMarket(o);
                    if (!string.IsNullOrEmpty(err))
                    {
                        MessageBox.Show(err);
                    }
                }
                return;
            }
        }

        private void BasketTradeView_NtfyETFBasketOrderPlaced(object sender, EventArgs e)
        {
            this.parentControl.SelectSWPage(this.pgETFBasketOrder);
        }

        private bool OnCheckOrderButtonEditorVisible(SCDevGridButtonEditVisibleCheckEventArgs e)
        {
            try
            {
                var dt = e.TargetData as AppToraOrderData;
                return dt.AllTraded();
            }
            catch { }
            return false;
        }


        /// <summary>
        /// Forwards to the embedded basket-trade view without switching tabs.
        /// </summary>
        public void MakeupETFBasket(AppEtfInstrumentData etf, AppEtfBasketData[] members)
        {
            this.basketTradeView.MakeupETFBasket(etf, members);
        }
        /// <summary>
        /// Brings the basket-trade page to front before passing the selection on.
        /// </summary>
        public void SelectETFBasket(ETFArbTrade_JumpPage_EventArgs e)
        {
            this.parentControl.SelectSWPage(this.pgETFBasketTrade);
            this.basketTradeView.SelectETFBasket(e);
        }

        /// <summary>
        /// Merges a batch into the buffer under the mutex without touching any grid. Each record
        /// first gets SecurityName from the security found by "SecurityID.ExchangeIDStr" when one
        /// exists; an existing entry with the same PrmKey absorbs it through MergeToraOrder,
        /// otherwise the record itself is stored. Every record raises lastRcvOrderCount, merged or
        /// not, so 3 records for 2 keys add 3.
        /// </summary>
        public void UpdateETFBasketOrder(AppToraOrderData[] data)
        {
            this.mutex.WaitOne();
            foreach (var item in data)
            {
                var msi = PresenterHelper.FindSecurity($@"{item.SecurityID}.{item.ExchangeIDStr}");
                if (msi != null)
                {
                    item.SecurityName = msi.SecurityName;
                }

                if (etfBasketOrderSrc.TryGetValue(item.PrmKey, out var oldItem))
                {
                    oldItem.MergeToraOrder(item);
                }
                else
                {
                    etfBasketOrderSrc[item.PrmKey] = item;
                }

                this.lastRcvOrderCount++;
            }
            this.mutex.ReleaseMutex();
        }

        /// <summary>
        /// Replaces the position snapshot and flags it for the next timer tick without touching the
        /// grid. An empty array gives an empty snapshot that the timer still pushes; a null array
        /// is rejected by AddRange.
        /// </summary>
        public void UpdatePositions(AppCommonPositionData[] data)
        {
            this.mutex.WaitOne();
            if (etfPositions.Count > 0)
            {
                etfPositions.Clear();
            }
            etfPositions.AddRange(data);

            updatePosition = true;
            this.mutex.ReleaseMutex();
        }
    }
}
