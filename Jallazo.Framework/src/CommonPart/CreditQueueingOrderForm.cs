/*
 * Shows a live list of a credit account's cancellable orders, filtered by the queue type given at
 * construction, next to an embedded market panel for one chosen order. On load, one background
 * thread fills a shared order map and then builds the panel, while another polls once per second
 * and rebinds the grid whenever a dirty flag is set. The presenter pushes order updates into the
 * same map through UpdateOrder and sends queue results back through UpdateQueueOrder and
 * UpdateQueueSendMsg. Clicking a grid row makes that order current, refreshes the panel text and
 * asks the presenter for its queue data.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class CreditQueueingOrderForm : XtraForm, IQueueOrderView<QueueOrderPresenter>
    {
        /// <summary>
        /// Created on the UI thread in InitializeHLXPara and docked to fill plcHLX; it stays null
        /// until InitOrder has found a current order.
        /// </summary>
        private UserControl HLXUserControl;

        /// <summary>
        /// Assigned only in the Load handler, so any path that uses it, including the Disposed
        /// handler, expects Load to have run first.
        /// </summary>
        public QueueOrderPresenter presenter { get; set; }

        /// <summary>
        /// Orders shown in the grid, keyed by PrmKey so a newer copy of an order replaces the older
        /// one. It is written by background threads and read on the UI thread, and each access in
        /// this class takes a lock on the dictionary itself.
        /// </summary>
        private readonly Dictionary<string, AppCreditOrderData> liveorderMapSrc = new Dictionary<string, AppCreditOrderData>();

        /// <summary>
        /// Set once in the Disposed handler; UpdateToraOrder checks it on each pass and returns,
        /// which ends the polling thread.
        /// </summary>
        private bool isDisposedThread = false;

        /// <summary>
        /// Dirty flag for the grid. It starts true so the first pass of UpdateToraOrder binds the
        /// grid even before InitOrder has filled the map.
        /// </summary>
        private bool isOrderChange = true;

        private Thread updateOrderThread = null;

        /// <summary>
        /// Order whose details drive the market panel and the automatic queue query. A row click
        /// sets it, as does the first matching cancellable order seen when it is still null, and
        /// UpdateOrder replaces it with a newer copy that has the same OrderSysID.
        /// </summary>
        private AppCreditOrderData curOrder = null;

        private QueueOrderType queueType = QueueOrderType.ALL;

        /// <summary>
        /// The event hooks are wired here, but the presenter and the worker threads are created
        /// only when the form loads.
        /// </summary>
        public CreditQueueingOrderForm(QueueOrderType type)
        {
            InitializeComponent();
            InitGui();

            queueType = type;

            this.Load += QueueingOrderForm_Load;
            this.Disposed += QueueingOrderForm_Disposed;

            // Static event source: the Disposed handler removes this subscription again.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a credit account logout closes the form; other asset types are ignored.
            if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                Close();
            }
        }

        private void QueueingOrderForm_Disposed(object sender, EventArgs e)
        {
            // Stops the polling loop in UpdateToraOrder on its next pass, at most about one second
            // later.
            isDisposedThread = true;

            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;

            WebMarketHandler.Instance.DestroyHLXUserControl(false);

            presenter.Dispose();
        }

        private void QueueingOrderForm_Load(object sender, EventArgs e)
        {
            // The presenter must exist before either thread starts, because both threads call into
            // it or into state it fills.
            presenter = new QueueOrderPresenter(this, 1);

            updateOrderThread = new Thread(UpdateToraOrder);
            updateOrderThread.IsBackground = true;
            updateOrderThread.Start();

            // Loading runs off the UI thread. InitOrder later marshals creation of the market
            // panel back to the UI thread through BeginInvoke.
            var initThread = new Thread(InitOrder);
            initThread.IsBackground = true;
            initThread.Start();

            // Runs after both threads have started and does not wait for the orders to load.
            SetNodeColVisible();
        }

        private void InitGui()
        {
            BackColor = AppConstantString.AppBackColor;

            GridView[] allViews = { gridViewLiveOrder };

            foreach (var gridview in allViews)
            {
                // Right-aligns every column's header and cell text, then applies the grid styling
                // shared across the application.
                foreach (GridColumn col in gridview.Columns)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }

                XtraGridHelper.InitAppGridViewGUI(gridview);
            }

            // Attached to MouseClick, so it runs on every single click in the grid, not only on a
            // double-click.
            gridLiveOrder.MouseClick += GridLiveOrder_MouseDoubleClick;

            gridViewLiveOrder.RowCellStyle += GridView_RowCellStyle;

        }

        /// <summary>
        /// Acts on the first selected row. Sorting on the time column means the visible row index
        /// differs from the row's position in the binding source, so it is mapped through
        /// GetDataSourceRowIndex before indexing. A negative result, for a row that is not a data
        /// row, ends the handler.
        /// </summary>
        private void GridLiveOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewLiveOrder.SelectedRowsCount > 0)
            {
                int index = gridViewLiveOrder.GetSelectedRows()[0];
                int dataSourceIndex = gridViewLiveOrder.GetDataSourceRowIndex(index);

                if (dataSourceIndex < 0)
                    return;

                AppCreditOrderData order = appLiveToraOrderDataBindingSource[dataSourceIndex] as AppCreditOrderData;
                if ( order != null)
                {
                    this.curOrder = order;

                    // The panel text is refreshed before the query, so the panel shows the new
                    // order even if the query returns nothing.
                    ChangeHlxPara();

                    InquiryQueueingOrdersField req = new InquiryQueueingOrdersField();
                    req.ExchangeID = order.ExchangeID;
                    req.SecurityID = order.SecurityID;
                    req.Price = (double)order.Price;


                    // The queue is asked for at the order's own price and its unsettled volume.
                    presenter.QryQueueOrder(req, order.VolumeUnsettled);
                }
            }
        }

        void ChangeHlxPara()
        {
            if ( this.curOrder != null)
            {
                // Comma-joined summary of name, direction, price, unsettled volume and status,
                // sent with the order's SysCode. Nothing is sent when no order is current.
                string msg = $"{curOrder.SecurityName},{curOrder.DirectionStr},{curOrder.Price},{curOrder.VolumeUnsettled},{curOrder.OrderStatusStr}";

                WebMarketHandler.Instance.ChangeHLXPara(curOrder.SysCode, msg, false);
            }
        }

        /// <summary>
        /// Columns are matched by caption text, so changing a caption in the designer turns this
        /// colouring off without any error.
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.Caption == "委托价")
            {
                GridView view = sender as GridView;
                var order = view.GetRow(e.RowHandle) as AppCreditOrderData;
                if (order == null)
                    return;
                // Colour follows the security's cached day change: up colour above zero, down
                // colour below, white at exactly zero. Rows whose security has no cached market
                // keep the default colour.
                var market = PresenterHelper.FindCacheMarket(order.SecurityID, order.ExchangeIDStr);
                if (market == null)
                    return;

                double upPercent = market.PriceUpDownPercent;
                if (upPercent > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if ( upPercent < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = Color.White;
                }
            }

            // The volume column gets a fixed colour whatever the order's values.
            if (e.Column.Caption == "委托量")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }

        /// <summary>
        /// Called from the InitOrder background thread, so all control work is queued to the UI
        /// thread. If no matching cancellable order was found, curOrder is still null and the form
        /// closes itself.
        /// </summary>
        void InitializeHLXPara()
        {
            MethodInvoker action = () =>
            {
                if (curOrder != null)
                {
                    this.HLXUserControl = WebMarketHandler.Instance.CreateHLXUserControl(curOrder.SecurityID, curOrder.SecurityName, false);
                    plcHLX.Controls.Add(HLXUserControl);
                    HLXUserControl.Dock = DockStyle.Fill;

                    ChangeHlxPara();

                    // The first queue query runs on its own thread so that the two-second wait in
                    // QryQueueOrder does not block the UI.
                    var hlxThread = new Thread(QryQueueOrder);
                    hlxThread.IsBackground = true;
                    hlxThread.Start();
                }
                else
                {
                    Close();
                }
            };

            BeginInvoke(action);
        }

        /// <summary>
        /// Waits 2000 ms, then queries at curOrder's price and unsettled volume. It reads curOrder
        /// after the wait, so a row clicked during the wait is the one queried.
        /// </summary>
        void QryQueueOrder()
        {
            Thread.Sleep(2000);

            InquiryQueueingOrdersField req = new InquiryQueueingOrdersField();
            req.ExchangeID = this.curOrder.ExchangeID;
            req.SecurityID = this.curOrder.SecurityID;
            req.Price = (double)this.curOrder.Price;

            presenter.QryQueueOrder(req, curOrder.VolumeUnsettled);
        }

        /// <summary>
        /// Clears the map, loads the credit orders through the presenter outside the lock, then
        /// filters them under the lock. For example, with type ALL and a list of a cancellable A
        /// and a non-cancellable B, the map ends as just A, and A becomes current if none was. In
        /// the filtered modes, orders that fail the filter are skipped, neither added nor removed.
        /// </summary>
        void InitOrder()
        {
            lock (liveorderMapSrc)
                liveorderMapSrc.Clear();

            // A null list leaves the map empty, and InitializeHLXPara then closes the form unless
            // an order was already made current.
            List<AppCreditOrderData> orderlist = this.presenter.LoadCRTOrders();

            lock (liveorderMapSrc)
            if (orderlist != null)
            {
                for (int i = 0; i < orderlist.Count; i++)
                {
                    AppCreditOrderData item = orderlist[i];

                    if (queueType == QueueOrderType.ALL)
                    {
                        if (item.Cancellable())
                        {
                            liveorderMapSrc[item.PrmKey] = item;

                            if (this.curOrder == null)
                            {
                                this.curOrder = item;
                            }
                        }
                        else
                        {
                            liveorderMapSrc.Remove(item.PrmKey);
                        }
                    }
                    else if (queueType == QueueOrderType.SKAPI)
                    {
                        // SKAPI mode keeps only orders whose strategy type is one of this fixed
                        // set of characters. The same set is repeated in UpdateOrder, so both
                        // lists must change together.
                        if (item.SkStrategyType == 'a' || item.SkStrategyType == 'b' ||
                            item.SkStrategyType == 'c' || item.SkStrategyType == 'l' ||
                            item.SkStrategyType == 'm' || item.SkStrategyType == 'w' ||
                            item.SkStrategyType == 'A' || item.SkStrategyType == 'y' ||
                            item.SkStrategyType == 'x' || item.SkStrategyType == 'o' ||
                            item.SkStrategyType == 'H' || item.SkStrategyType == 'J' ||
                            item.SkStrategyType == 'S' || item.SkStrategyType == 'V' ||
                            item.SkStrategyType == 'U' || item.SkStrategyType == 'T' || item.SkStrategyType == 'X' || item.SkStrategyType == '3' || item.SkStrategyType == '5')
                        {

                            if (item.Cancellable())
                            {
                                liveorderMapSrc[item.PrmKey] = item;

                                if (this.curOrder == null)
                                {
                                    this.curOrder = item;
                                }
                            }
                            else
                            {
                                liveorderMapSrc.Remove(item.PrmKey);
                            }
                        }
                    }
                    else if (queueType == QueueOrderType.SKModel)
                    {
                        // SKModel mode keeps orders from any one of these three order function
                        // types.
                        if (item.GetOrderFuncType() == Common.AppOrderFuncType.模型下单 ||
                           item.GetOrderFuncType() == Common.AppOrderFuncType.快速下单 || item.GetOrderFuncType() == AppOrderFuncType.程式单化)
                        {
                            if (item.Cancellable())
                            {
                                liveorderMapSrc[item.PrmKey] = item;

                                if (this.curOrder == null)
                                {
                                    this.curOrder = item;
                                }
                            }
                            else
                            {
                                liveorderMapSrc.Remove(item.PrmKey);
                            }
                        }
                    }
                    else if (queueType == QueueOrderType.HLX)
                    {
                        if ( IsHLXOrder(item))
                        {
                            if (item.Cancellable())
                            {
                                liveorderMapSrc[item.PrmKey] = item;

                                if (this.curOrder == null)
                                {
                                    this.curOrder = item;
                                }
                            }
                            else
                            {
                                liveorderMapSrc.Remove(item.PrmKey);
                            }
                        }
                    }
                }
            }

            // The map is marked dirty before the panel is built, so the poller binds the loaded
            // rows on its next pass.
            this.isOrderChange = true;

            InitializeHLXPara();
        }

       

        /// <summary>
        /// SInfo containing "HLX" is enough. Otherwise only values that start with "sk.q" or "sk.7"
        /// can match. With a '|' present, the second field must be exactly the single character 1:
        /// "sk.q|1" is true, while "sk.q|10" fails TryParse, leaves '\0' and gives false. Without a
        /// '|', the third dot-separated segment, such as "abc" in "sk.7.abc", is passed to the
        /// presenter to decide.
        /// </summary>
        bool IsHLXOrder(AppCreditOrderData order)
        {
            if (order.SInfo.Contains("HLX"))
                return true;

            if (order.SInfo.StartsWith("sk.q")|| order.SInfo.StartsWith("sk.7"))
            {
                if (order.SInfo.Contains('|') )
                {
                    var arg = order.SInfo.Split('|');

                    if (arg.Length >= 2)
                    {
                        char.TryParse(arg[1], out char isHlx);

                        return isHlx == '1';
                    }
                }
                else
                {
                    var arg = order.SInfo.Split('.');

                    if (arg.Length >= 3)
                    {
                        return presenter.IsCreditHLXCondOrder(arg[2]);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Polls once per second on a background thread. When the flag is set, it queues a rebind
        /// to the UI thread that copies the map's values into a new list under the lock, so the
        /// grid never enumerates the live dictionary.
        /// </summary>
        void UpdateToraOrder()
        {
            while (true)
            {
                if (isDisposedThread)
                    return;

                if (isOrderChange)
                {
                    MethodInvoker action = () =>
                    {
                        lock (liveorderMapSrc)
                            this.appLiveToraOrderDataBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                        appLiveToraOrderDataBindingSource.ResetBindings(false);
                    };

                    XtraGridHelper.UpdateGuiByInvoker(this, action);
                }

                // The flag is cleared here, after the rebind has been queued.
                isOrderChange = false;

                Thread.Sleep(1000);
            }
        }

        public void UpdateQueueOrder(string sysCode,string queueInfo)
        {
            WebMarketHandler.Instance.HLXShowMsg(sysCode, queueInfo, false);
        }

        /// <summary>
        /// The message "1" opens the guide PDF under the configured server path. Any other message
        /// must be "sysCode|price|volume", for example "S1|10.5|300", and is used only when sysCode
        /// equals the current order's SysCode. It then queries the current security at 10.5 for 300
        /// units. Parse failures are swallowed and nothing is queried.
        /// </summary>
        public void UpdateQueueSendMsg(string orderInfo)
        {
            if (orderInfo.Equals("1"))
            {
                Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/OrderDetail.pdf");
            }
            else
            {
                var args = orderInfo.Split('|');

                if ( args.Length == 3)
                {
                    if ( curOrder != null && curOrder.SysCode == args[0])
                    {
                        try
                        {
                            InquiryQueueingOrdersField req = new InquiryQueueingOrdersField();
                            req.ExchangeID = curOrder.ExchangeID;
                            req.SecurityID = curOrder.SecurityID;
                            req.Price = double.Parse(args[1]);

                            long vol = long.Parse(args[2]);

                            presenter.QryQueueOrder(req, vol);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// A newer copy of the current order, matched by OrderSysID, replaces it and refreshes the
        /// panel. The order then goes through the same queue type filter as InitOrder: cancellable
        /// orders are inserted or replaced under PrmKey, and others are removed, so filled or
        /// cancelled orders leave the grid.
        /// </summary>
        public void UpdateOrder(AppCreditOrderData data)
        {
            if ( curOrder != null && curOrder.OrderSysID == data.OrderSysID)
            {
                curOrder = data;

                ChangeHlxPara();
            }

            lock (liveorderMapSrc)
            if (queueType == QueueOrderType.ALL)
            {
                if (data.Cancellable())
                {
                    this.liveorderMapSrc[data.PrmKey] = data;

                    if (this.curOrder == null)
                    {
                        this.curOrder = data;
                    }
                }
                else
                {
                    this.liveorderMapSrc.Remove(data.PrmKey);
                }
            }
            else if (queueType == QueueOrderType.SKAPI)
            {
                if (data.SkStrategyType == 'a' || data.SkStrategyType == 'b' ||
                            data.SkStrategyType == 'c' || data.SkStrategyType == 'l' ||
                            data.SkStrategyType == 'm' || data.SkStrategyType == 'w' ||
                            data.SkStrategyType == 'A' || data.SkStrategyType == 'y' ||
                            data.SkStrategyType == 'x' || data.SkStrategyType == 'o' ||
                            data.SkStrategyType == 'H' || data.SkStrategyType == 'J' ||
                            data.SkStrategyType == 'S' || data.SkStrategyType == 'V' ||
                            data.SkStrategyType == 'U' || data.SkStrategyType == 'T' || data.SkStrategyType == 'X' || data.SkStrategyType == '3' || data.SkStrategyType == '5')
                {
                    if (data.Cancellable())
                    {
                        this.liveorderMapSrc[data.PrmKey] = data;

                        if (this.curOrder == null)
                        {
                            this.curOrder = data;
                        }
                    }
                    else
                    {
                        this.liveorderMapSrc.Remove(data.PrmKey);
                    }
                }

            }
            else if (queueType == QueueOrderType.SKModel)
            {
                if (data.GetOrderFuncType() == Common.AppOrderFuncType.模型下单 ||
                   data.GetOrderFuncType() == Common.AppOrderFuncType.快速下单 || data.GetOrderFuncType() == AppOrderFuncType.程式单化)
                {
                    if (data.Cancellable())
                    {
                        this.liveorderMapSrc[data.PrmKey] = data;

                        if (this.curOrder == null)
                        {
                            this.curOrder = data;
                        }
                    }
                    else
                    {
                        this.liveorderMapSrc.Remove(data.PrmKey);
                    }
                }
            }
            else if (queueType == QueueOrderType.HLX)
            {
                if (IsHLXOrder(data))
                {
                    if (data.Cancellable())
                    {
                        this.liveorderMapSrc[data.PrmKey] = data;

                        if (this.curOrder == null)
                        {
                            this.curOrder = data;
                        }
                    }
                    else
                    {
                        this.liveorderMapSrc.Remove(data.PrmKey);
                    }
                }
            }

            // The grid picks up the change on the poller's next pass and is not rebound here.
            this.isOrderChange = true;
        }

        /// <summary>
        /// Option and standard order updates are ignored; only credit orders update this form.
        /// </summary>
        public void UpdateOrder(AppOptionOrderData data)
        {
        }

        public void UpdateOrder(AppToraOrderData data)
        {
        }

        /// <summary>
        /// The server node column is set visible in the designer, so here it is hidden unless the
        /// credit side runs on several nodes.
        /// </summary>
        void SetNodeColVisible()
        {
            if (Global.IsCRTMultiNode)
            {
                if (!colLvServerID.Visible)
                {
                    colLvServerID.Visible = true;
                }
            }
            else
            {
                if (colLvServerID.Visible)
                {
                    colLvServerID.Visible = false;
                }
            }
        }
    }
}
