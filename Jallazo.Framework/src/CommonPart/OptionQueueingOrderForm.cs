/*
 * Keeps a map of cancellable option orders, filled from the presenter at load and then changed by
 * pushed order records, and shows it in a grid above an embedded market control. A background
 * thread polls a change flag and, on the UI thread, rebinds the grid to a copy of the map.
 * Double-clicking a row makes it the selected order, sends its details to the market control and
 * asks the presenter for queue data at its limit price. Messages passed to UpdateQueueSendMsg
 * repeat that query for the selected order with a new price and volume. The constructor builds the
 * grid, Load then creates the market control, the presenter and the thread before the first order
 * load, and the Disposed handler stops the thread.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// Window listing the trader's cancellable option orders above an embedded market view. The
    /// grid is rebuilt at most once a second from liveorderMapSrc.
    /// </summary>
    public class OptionQueueingOrderForm : DevExpress.XtraEditors.XtraForm, IQueueOrderView<QueueOrderPresenter>
    {
        /// <summary>
        /// Created in Load through WebMarketHandler and docked to fill plcHLX.
        /// </summary>
        private UserControl HLXUserControl;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private PanelControl plcHLX;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Designer-made source owned by components; the grid is bound to bsLivingOrder instead.
        /// </summary>
        private BindingSource appLiveToraOrderDataBindingSource;
        public GridControl gridControlLivingOrder;
        public GridView gridViewLivingOrder;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// The grid's data source, rebound to a fresh list on each refresh pass.
        /// </summary>
        private BindingSource bsLivingOrder = null;
        private GridColumn[] stockLivingOrderColumnAry = null;
        private bool HlxOrder = false;
        /// <summary>
        /// Keyed by PrimaryKey and holding only orders whose Cancellable() is true. Both InitOrder
        /// and UpdateOrder keep this rule.
        /// </summary>
        private readonly Dictionary<string, AppOptionOrderData> liveorderMapSrc = new Dictionary<string, AppOptionOrderData>();
        /// <summary>
        /// Set by the Disposed handler and polled by the refresh loop as its exit condition.
        /// </summary>
        private bool isDisposedThread = false;
        /// <summary>
        /// Starts true, so the first pass of the refresh loop binds the grid even before any order
        /// arrives.
        /// </summary>
        private bool isOrderChange = true;
        /// <summary>
        /// Started once in Load; being a background thread, it does not keep the process alive.
        /// </summary>
        private Thread updateOrderThread = null;
        /// <summary>
        /// Set by a row double-click, cleared by InitHlxOrder, and read by ChangeHlxPara and
        /// UpdateQueueSendMsg.
        /// </summary>
        private AppOptionOrderData curOrder = null;
        private IContainer components = null;

        public QueueOrderPresenter presenter { get; set; }

        public OptionQueueingOrderForm()
        {
            // Must run first, because InitLivingOrderGrid uses the grid control and view it
            // creates.
            InitializeComponent();
            InitGui();

            // Load and Disposed are wired here so that presenter and thread exist only while the
            // form is loaded.
            this.Load += QueueingOrderForm_Load;
            this.Disposed += QueueingOrderForm_Disposed;
        }

        private void InitGui()
        {
            this.BackColor = AppConstantString.AppBackColor;
            InitLivingOrderGrid();
        }

        /// <summary>
        /// The refresh loop sees isDisposedThread within about one second and returns. presenter is
        /// only created in Load, so it is null if the form is disposed before loading.
        /// </summary>
        private void QueueingOrderForm_Disposed(object sender, EventArgs e)
        {
            // Set before the teardown calls, so the loop stops on its next check even if a later
            // call throws.
            isDisposedThread = true;
            WebMarketHandler.Instance.DestroyHLXUserControl(true);
            if (presenter != null)
            {
                presenter.Dispose();
            }
        }

        /// <summary>
        /// presenter must exist before InitOrder, which calls presenter.LoadOPTOrders.
        /// </summary>
        private void QueueingOrderForm_Load(object sender, EventArgs e)
        {
            // Needs plcHLX from InitializeComponent to host the market control.
            InitializeHLXPara();

            presenter = new QueueOrderPresenter(this, 2);

            // Started before InitOrder; a pass that runs before the map is filled binds an empty
            // list, and InitOrder raises the flag again.
            updateOrderThread = new Thread(new ThreadStart(UpdateToraOrder));
            updateOrderThread.IsBackground = true;
            updateOrderThread.Start();

            InitOrder();
        }

        /// <summary>
        /// Clearing curOrder makes UpdateQueueSendMsg ignore later messages until another row is
        /// double-clicked. This depends on presenter, so it is only usable after Load.
        /// </summary>
        public void InitHlxOrder(bool isHLXOrder)
        {
            HlxOrder = isHLXOrder;
            InitOrder();
            // Resets the market control to the same default arguments used when it was created.
            WebMarketHandler.Instance.ChangeHLXPara("000001.SH", "上证指数", true);
            curOrder = null;
        }

        /// <summary>
        /// Does nothing when no order is selected. DirectionID and OffsetID are joined with no
        /// comma between them, so the message has five comma-separated fields.
        /// </summary>
        private void ChangeHlxPara()
        {
            if (curOrder != null)
            {
                // With made-up values name X, direction B, offset O, limit price 1.5, volume 10
                // and status S, this gives "X,BO,1.5,10,S".
                string msg = string.Format("{0},{1}{2},{3},{4},{5}", curOrder.SecurityName
                    , curOrder.DirectionID
                    , curOrder.OffsetID
                    , curOrder.LimitPrice
                    , curOrder.Volume
                    , curOrder.OrderStatus);
                WebMarketHandler.Instance.ChangeHLXPara(curOrder.SysCode, msg, true);
            }
        }

        private void InitializeHLXPara()
        {
            // Created once per load, with the same default arguments that InitHlxOrder passes to
            // ChangeHLXPara.
            HLXUserControl = WebMarketHandler.Instance.CreateHLXUserControl("000001.SH", "上证指数", true);
            plcHLX.Controls.Add(HLXUserControl);
            HLXUserControl.Dock = DockStyle.Fill;
        }

        private void InitLivingOrderGrid()
        {
            // Typing the source by AppOptionOrderData lets the columns bind before any list is
            // assigned.
            bsLivingOrder = new BindingSource();
            bsLivingOrder.DataSource = typeof(AppOptionOrderData);

            gridControlLivingOrder.DataSource = bsLivingOrder;
            // Attached once here, so each double-click runs one queue query.
            gridControlLivingOrder.MouseDoubleClick += GridControlLivingOrder_MouseDoubleClick;
            #region column Title
            // Each pair is a bound field name on AppOptionOrderData and its header caption; a
            // field name that matches no property shows an empty column.
            Tuple<string, string>[] titleColumnAry_3 ={ Tuple.Create<string, string>("InvestorID", "客户号"),
                Tuple.Create<string, string>("ShareholderID", "股东代码"),
                Tuple.Create<string, string>("SecurityID", "代码"),Tuple.Create<string, string>("SecurityName", "证券名称"),
                Tuple.Create<string, string>("DirectionID", "方向"),Tuple.Create<string, string>("OffsetID", "开平"),Tuple.Create<string, string>("HedgeID", "投保"),
                Tuple.Create<string, string>("Price", "委托价"), Tuple.Create<string, string>("Volume", "委托量"),Tuple.Create<string, string>("VolumeTraded", "已成交"),
                Tuple.Create<string, string>("VolumeUnfilled", "未成交"), Tuple.Create<string, string>("OrderTime", "委托时间"),Tuple.Create<string, string>("OrderStatus", "委托状态")};
            #endregion
            // Drops any designer columns so the view holds just the columns built below.
            gridViewLivingOrder.Columns.Clear();
            stockLivingOrderColumnAry = new GridColumn[titleColumnAry_3.Length];
            for (int j = 0; j < titleColumnAry_3.Length; j++)
            {
                stockLivingOrderColumnAry[j] = new GridColumn();
                gridViewLivingOrder.Columns.Add(stockLivingOrderColumnAry[j]);
                stockLivingOrderColumnAry[j].Visible = true;
                stockLivingOrderColumnAry[j].OptionsColumn.AllowEdit = false;
                stockLivingOrderColumnAry[j].FieldName = titleColumnAry_3[j].Item1;
                stockLivingOrderColumnAry[j].Caption = titleColumnAry_3[j].Item2;
                stockLivingOrderColumnAry[j].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                stockLivingOrderColumnAry[j].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                // Only the order time column gets a default sort.
                if (stockLivingOrderColumnAry[j].FieldName == "OrderTime")
                {
                    // Sorting by the underlying value rather than the display text keeps the
                    // newest orders on top.
                    stockLivingOrderColumnAry[j].SortMode = ColumnSortMode.Value;
                    stockLivingOrderColumnAry[j].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
            // Gives every column in the view centred text, then applies the shared grid styling
            // from XtraGridHelper.
            GridView[] gridViewAry = new GridView[] { gridViewLivingOrder };
            foreach (GridView gridView in gridViewAry)
            {
                foreach (GridColumn column in gridView.Columns)
                {
                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                XtraGridHelper.InitAppGridViewGUI(gridView);
            }
        }

        /// <summary>
        /// Rebuilds the map from scratch. A null list leaves it empty. If a key repeats, the last
        /// record decides: a later non-cancellable record removes an earlier cancellable one.
        /// </summary>
        private void InitOrder()
        {
            // The map is cleared under its own lock and the load runs outside any lock, so the
            // lock is not held during presenter.LoadOPTOrders.
            lock (liveorderMapSrc)
                liveorderMapSrc.Clear();

            var orders = presenter.LoadOPTOrders();
            // This lock covers the whole if statement below.
            lock (liveorderMapSrc)
            if (orders != null)
            {
                for (int i = 0; i < orders.Count; i++)
                {
                    var order = orders[i];
                    if (order.Cancellable())
                    {
                        liveorderMapSrc[order.PrimaryKey] = order;
                    }
                    else
                    {
                        liveorderMapSrc.Remove(order.PrimaryKey);
                    }
                }
            }
            // Raised so the next loop pass rebinds the grid, an empty map included.
            isOrderChange = true;
        }

        /// <summary>
        /// Background loop. Each second it rebuilds the grid on the UI thread if the order flag was
        /// set, and it exits once the form is disposed.
        /// </summary>
        private void UpdateToraOrder()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    return;
                }
                // When no change is flagged, the pass skips the UI call and only sleeps.
                if (isOrderChange)
                {
                    MethodInvoker method = () =>
                    {
                        // Binds a new list copied from the map's values, so the grid does not hold
                        // the dictionary itself.
                        lock (liveorderMapSrc)
                            bsLivingOrder.DataSource = liveorderMapSrc.Values.ToList();
                        bsLivingOrder.ResetBindings(false);
                    };
                    // Runs the rebind through the helper against this form rather than on the
                    // worker thread.
                    XtraGridHelper.UpdateGuiByInvoker(this, method);
                }
                // Cleared after every pass, whether or not a rebind was sent.
                isOrderChange = false;
                // This sleep sets the refresh interval and the time needed to notice disposal.
                Thread.Sleep(1000);
            }
        }

        private void GridControlLivingOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Hit-testing the click point keeps header, border and empty-area clicks from
            // selecting an order.
            var hitInfo = gridViewLivingOrder.CalcHitInfo(e.Location);
            if (hitInfo == null || !hitInfo.InDataRow) return;
            try
            {
                // A row that is not AppOptionOrderData casts to null and is ignored.
                var showData = gridViewLivingOrder.GetRow(hitInfo.RowHandle) as AppOptionOrderData;
                if (showData == null) return;
                // Set before the queue query so that a reply message for this order matches in
                // UpdateQueueSendMsg.
                curOrder = showData;
                ChangeHlxPara();

                var request = new InquiryQueueingOrdersField();
                // The exchange enum is sent as its char value.
                request.ExchangeID = (char)showData.ExchangeIDType;
                request.SecurityID = showData.SecurityID;
                // The order's limit price is sent, and the order volume is passed separately.
                request.Price = (double)showData.LimitPrice;
                presenter.QryQueueOrder(request, showData.Volume);
            }
            catch (Exception exception)
            {
                TraceHelper.Default.Error(exception.ToString());
            }
        }

        /// <summary>
        /// Stock and credit order records leave the map unchanged, so only option orders reach this
        /// grid.
        /// </summary>
        public void UpdateOrder(AppToraOrderData data)
        {

        }

        public void UpdateOrder(AppCreditOrderData data)
        {

        }

        /// <summary>
        /// Only changes the map and raises the flag. The grid reflects this on the next pass of the
        /// refresh loop, within about a second.
        /// </summary>
        public void UpdateOrder(AppOptionOrderData data)
        {
            // The lock covers the if/else; the flag below is set after the lock is released.
            lock (liveorderMapSrc)
            if (data.Cancellable())
            {
                liveorderMapSrc[data.PrimaryKey] = data;
            }
            else
            {
                // A non-cancellable record for an order not in the map changes nothing, but the
                // flag is still raised.
                if (liveorderMapSrc.ContainsKey(data.PrimaryKey))
                {
                    liveorderMapSrc.Remove(data.PrimaryKey);
                }
            }

            isOrderChange = true;
        }

        /// <summary>
        /// Passes queue text straight to the market control for the given code without checking the
        /// selected order.
        /// </summary>
        public void UpdateQueueOrder(string sysCode, string queueInfo)
        {
            WebMarketHandler.Instance.HLXShowMsg(sysCode, queueInfo, true);
        }

        /// <summary>
        /// Expects "sysCode|price|volume", for example "X|1.5|10", which gives price 1.5 and volume
        /// 10. Messages are ignored unless there are exactly three parts and sysCode matches the
        /// selected order.
        /// </summary>
        public void UpdateQueueSendMsg(string orderInfo)
        {
            // An empty string gives one part and a string with extra separators gives more than
            // three, so both are dropped.
            var strAry = orderInfo.Split('|');
            if (strAry.Length == 3)
            {
                if (curOrder != null && curOrder.SysCode == strAry[0])
                {
                    try
                    {
                        var request = new InquiryQueueingOrdersField();
                        request.ExchangeID = (char)curOrder.ExchangeIDType;
                        request.SecurityID = curOrder.SecurityID;
                        // Parsed with the current culture. A parse failure is swallowed, so no
                        // query is sent.
                        request.Price = double.Parse(strAry[1]);
                        // Volume is read as a long; a value outside long range or with decimals
                        // fails the parse.
                        long volume = long.Parse(strAry[2]);
                        presenter.QryQueueOrder(request, volume);
                    }
                    catch(Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// The base call raises the Disposed event, which runs QueueingOrderForm_Disposed and stops
        /// the refresh loop.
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
        /// Places the order grid in a strip along the top and the market panel below it filling the
        /// rest, and turns on multi-row selection in the grid view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.plcHLX = new DevExpress.XtraEditors.PanelControl();
            this.appLiveToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlLivingOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewLivingOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plcHLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLivingOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLivingOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlLivingOrder);
            this.layoutControl1.Controls.Add(this.plcHLX);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1229, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // plcHLX
            // 
            this.plcHLX.Location = new System.Drawing.Point(12, 204);
            this.plcHLX.Name = "plcHLX";
            this.plcHLX.Size = new System.Drawing.Size(1205, 445);
            this.plcHLX.TabIndex = 7;
            // 
            // appLiveToraOrderDataBindingSource
            // 
            this.appLiveToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppOptionOrderData);
            this.appLiveToraOrderDataBindingSource.Sort = "";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1229, 661);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.plcHLX;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1209, 449);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // gridControlLivingOrder
            // 
            this.gridControlLivingOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.gridControlLivingOrder.Font = new System.Drawing.Font("宋体", 9F);
            this.gridControlLivingOrder.Location = new System.Drawing.Point(12, 12);
            this.gridControlLivingOrder.MainView = this.gridViewLivingOrder;
            this.gridControlLivingOrder.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlLivingOrder.Name = "gridControlLivingOrder";
            this.gridControlLivingOrder.Size = new System.Drawing.Size(1205, 188);
            this.gridControlLivingOrder.TabIndex = 8;
            this.gridControlLivingOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLivingOrder});
            // 
            // gridViewLivingOrder
            // 
            this.gridViewLivingOrder.DetailHeight = 459;
            this.gridViewLivingOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewLivingOrder.GridControl = this.gridControlLivingOrder;
            this.gridViewLivingOrder.Name = "gridViewLivingOrder";
            this.gridViewLivingOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLivingOrder.OptionsSelection.MultiSelect = true;
            this.gridViewLivingOrder.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlLivingOrder;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1209, 192);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // OptionQueueingOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1229, 661);
            this.Controls.Add(this.layoutControl1);
            this.Name = "OptionQueueingOrderForm";
            this.ShowIcon = false;
            this.Text = "委托详情-期权";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plcHLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLivingOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLivingOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
