/*
 * Shows the account's live, cancellable orders of one queue type in a grid, above a web panel that
 * shows the queue position of one selected order. On Load a presenter is created and a background
 * loop starts. The loop rebinds the grid from the shared order map whenever a flag is raised. A
 * second thread fetches the orders, filters them by type and by whether they can be cancelled,
 * makes the first kept order current, and then builds the web panel on the UI thread. Clicking a
 * row makes that order current, repoints the panel and asks the presenter for its queue, while
 * pushed orders go through UpdateOrder, which edits the map under its lock and raises the flag.
 * Disposal stops the loop, unhooks the logout event and tears down the panel and the presenter.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// Window listing the account's cancellable orders of one QueueOrderType, with the queue
    /// position of the selected order shown in the plcHLX web panel. Order data lives in
    /// liveorderMapSrc. A background loop copies it to the grid at most once a second, and only
    /// after isOrderChange has been set.
    /// </summary>
    public class QueueingOrderForm : DevExpress.XtraEditors.XtraForm, IQueueOrderView<QueueOrderPresenter>
    {
        /// <summary>
        /// Assigned only when LoadOrder's path finds an order to show; the InitOrder path reuses
        /// the existing control instead of creating another.
        /// </summary>
        private UserControl HLXUserControl = null;                              // 沪联信页面
        /// <summary>
        /// Null until QueueingOrderForm_Load runs; the explicit interface property below reads and
        /// writes this same field.
        /// </summary>
        public QueueOrderPresenter presenter;

        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        /// <summary>
        /// Its DataSource is the binding source, so the grid shows whatever list UpdateToraOrder
        /// last put into that source.
        /// </summary>
        private GridControl gridLiveOrder;
        private GridView gridViewLiveOrder;
        /// <summary>
        /// Bound to ServerId; the designer hides it, and only SetNodeColVisible shows it.
        /// </summary>
        private GridColumn colLvServerID;
        private GridColumn colLiveOrderInvestor;
        private GridColumn colLvOrderShareholder;
        private GridColumn colLiveOrderSecurityID;
        private GridColumn colSecurityName3;
        private GridColumn colDirectionStr;
        /// <summary>
        /// Its caption "委托价" is the key that GridView_RowCellStyle matches to pick the market
        /// colour.
        /// </summary>
        private GridColumn colLimitPrice1;
        /// <summary>
        /// Its caption "委托量" is matched in GridView_RowCellStyle for a fixed fore colour.
        /// </summary>
        private GridColumn colVolumeTotalOriginal1;
        private GridColumn colVolumeTraded1;
        private GridColumn colVolumeTotal1;
        /// <summary>
        /// Bound to OrderFuncType.
        /// </summary>
        private GridColumn gridColumn11;
        /// <summary>
        /// Bound to InsertTime; the view sorts descending on this column, so view row indices
        /// differ from data source indices.
        /// </summary>
        private GridColumn gridColumn12;
        /// <summary>
        /// Holds three glyph buttons with the captions 撤单, 改单 and 成交, coloured red, blue and gold,
        /// and is registered in the grid's repository items.
        /// </summary>
        private RepositoryItemButtonEdit gridLiveOrderActionButtonEdit;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Hosts the web control, docked to fill; it sits below the grid, and splitterItem1 between
        /// them lets the user resize the two.
        /// </summary>
        private PanelControl plcHLX;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// The designer sets its DataSource to typeof(AppToraOrderData) so the columns can bind;
        /// UpdateToraOrder later replaces it with a list snapshot.
        /// </summary>
        private BindingSource appLiveToraOrderDataBindingSource;
        /// <summary>
        /// Bound to OrderStatusStr; ChangeHlxPara also sends this value as the last field of the
        /// panel parameter.
        /// </summary>
        private GridColumn gridColumn1;
        private SimpleSeparator simpleSeparator1;
        private SplitterItem splitterItem1;

        /// <summary>
        /// Lets the MVP interface reach the public presenter field; both names refer to the same
        /// object.
        /// </summary>
        QueueOrderPresenter IViewBase<QueueOrderPresenter>.presenter
        {
            get { return this.presenter; }
            set { this.presenter = value; }
        }

        /// <summary>
        /// Overwritten in the constructor and again by InitHlxOrder; each load branch and
        /// UpdateOrder read it to choose the filter.
        /// </summary>
        private QueueOrderType queueType = QueueOrderType.SecureOrder;

        /// <summary>
        /// Keyed by PrmKey, so a later entry with the same key replaces or removes an earlier one.
        /// It is written from the LoadOrder/InitOrder threads and from UpdateOrder, and read on the
        /// UI thread when the grid is refreshed.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> liveorderMapSrc = new Dictionary<string, AppToraOrderData>();

        /// <summary>
        /// Set only by the Disposed handler; UpdateToraOrder checks it at the top of each pass.
        /// </summary>
        private bool isDisposedThread = false;
        /// <summary>
        /// Starts true so the first pass of UpdateToraOrder binds the grid even before any order
        /// arrives.
        /// </summary>
        private bool isOrderChange = true;
        /// <summary>
        /// Only the reference is kept. The loop ends by polling isDisposedThread, and the thread is
        /// never joined.
        /// </summary>
        private Thread updateOrderThread = null;

        /// <summary>
        /// Order whose details and queue position the web panel shows; null means none is selected.
        /// </summary>
        private AppToraOrderData curOrder = null;

        /// <summary>
        /// Owns appLiveToraOrderDataBindingSource, which Dispose releases through this container.
        /// </summary>
        private IContainer components = null;

        #region Initialize

        public QueueingOrderForm(QueueOrderType type)
        {
            this.InitializeComponent();
            // InitGui walks the view and the columns that InitializeComponent creates, so the two
            // calls cannot swap order.
            this.InitGui();
            // Set before Load fires, so the LoadOrder thread filters by the type passed in here.
            this.queueType = type;
            this.Load += new EventHandler(this.QueueingOrderForm_Load);
            this.Disposed += new EventHandler(this.QueueingOrderForm_Disposed);
            // The matching -= in QueueingOrderForm_Disposed removes this handler again when the
            // form goes away.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        /// <summary>
        /// Only a logout of the E5 account type closes this window; other logouts are ignored.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.E5AccountType)
            {
                // For a form shown modelessly, WinForms disposes it on Close, which runs
                // QueueingOrderForm_Disposed.
                this.Close();
            }
        }
        /// <summary>
        /// Reuses an open window for another order type. The caller's thread is held for the
        /// 2-second sleep inside InitOrder.
        /// </summary>
        public void InitHlxOrder(QueueOrderType type)
        {
            // InitOrder clears curOrder again itself, so either way the first matching order of
            // the new type becomes current.
            this.curOrder = null;
            this.queueType = type;
            // Runs on the caller's thread, including the presenter's LoadOrders call and the
            // 2-second sleep.
            this.InitOrder();
        }

        /// <summary>
        /// Setting the flag ends the UpdateToraOrder loop within about one second, at its next
        /// check.
        /// </summary>
        private void QueueingOrderForm_Disposed(object sender, EventArgs e)
        {
            this.isDisposedThread = true;                       //退出 排队 线程
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            // Every WebMarketHandler call in this class passes true as its last argument.
            WebMarketHandler.Instance.DestroyHLXUserControl(true);  //关闭沪联信线程
            presenter.Dispose();                                //释放 线程
        }

        private void QueueingOrderForm_Load(object sender, EventArgs e)              //加载线程
        {

            // The presenter is created here, not in the constructor, so nothing that uses it may
            // run before Load.
            presenter = new QueueOrderPresenter(this,0);

            // The refresh loop starts before the data load and keeps polling, so it picks up the
            // isOrderChange flag that LoadOrder sets when it finishes.
            this.updateOrderThread = new Thread(this.UpdateToraOrder);                   // 订阅 委托 改变线程 
            // Background threads do not keep the process alive, so the loop cannot hold the
            // application open after its windows close.
            this.updateOrderThread.IsBackground = true;
            this.updateOrderThread.Start();

            // Orders are fetched off the UI thread; LoadOrder marshals its GUI work back through
            // InitializeHLXPara.
            Thread dataThread = new Thread(this.LoadOrder);                     //请求  申报委托数据
            // Also a background thread; it ends on its own after one pass of LoadOrder.
            dataThread.IsBackground = true;
            dataThread.Start();

            // Reads Global.IsSTKMultiNode once, on the UI thread; the column does not follow later
            // changes to that flag.
            this.SetNodeColVisible();
        }

        private void InitGui()                                                  // 界面初始化
        {

            //更改背景色
            this.BackColor = AppConstantString.AppBackColor;

            

            // Each view here gets right-aligned headers and cells on all of its columns, the
            // hidden node column included, and then the shared grid styling from XtraGridHelper.
            GridView[] gridViewArray = new GridView[]
            {
                this.gridViewLiveOrder,
            };
            foreach (GridView gridView in gridViewArray)
            {
                foreach (GridColumn gridColumn in gridView.Columns)
                {
                    gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    gridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }

                // Runs after the alignment loop, so any alignment the helper sets itself wins over
                // the one set above.
                XtraGridHelper.InitAppGridViewGUI(gridView);
            }

            // Wired to MouseClick, so this handler runs on every single click despite its name.
            this.gridLiveOrder.MouseClick += this.GridLiveOrder_MouseDoubleClick;
            // Fires for every visible cell on each repaint, so the market cache lookup in the
            // handler runs once per price cell each time.
            this.gridViewLiveOrder.RowCellStyle += this.GridView_RowCellStyle;
        }


        private void GridLiveOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            // Only the first selected row is used; with nothing selected the click does nothing.
            if (this.gridViewLiveOrder.SelectedRowsCount > 0)
            {
                // The view is sorted by InsertTime descending, so the view row index must be
                // mapped to the data source index before indexing the binding source.
                int viewIndex = this.gridViewLiveOrder.GetSelectedRows()[0];
                int dataIndex = this.gridViewLiveOrder.GetDataSourceRowIndex(viewIndex);
                // A negative index means the selected row has no data row behind it; nothing is
                // queried.
                if (dataIndex < 0) return;
                // An item that is not an AppToraOrderData is skipped with no change to the current
                // order.
                if (this.appLiveToraOrderDataBindingSource[dataIndex] is AppToraOrderData data)
                {
                    // curOrder must be set before ChangeHlxPara, which reads it to build the panel
                    // parameter.
                    this.curOrder = data;
                    this.ChangeHlxPara();

                    // InitializeHLXPara and QryQueueOrder fill the request the same way from the
                    // order, so a change to it belongs in all three places. UpdateQueueSendMsg
                    // instead takes the price and volume from the message.
                    InquiryQueueingOrdersField req = new InquiryQueueingOrdersField();
                    req.ExchangeID = data.ExchangeID;
                    req.SecurityID = data.SecurityID;
                    req.Price = (double)data.LimitPrice;
                    // The queue query carries the remaining unfilled volume (VolumeTotal), not the
                    // original order size.
                    presenter.QryQueueOrder(req, data.VolumeTotal);
                }
            }
        }
        /// <summary>
        /// Called from the click handler and from InitializeHLXPara on the UI thread, and from
        /// UpdateOrder on whichever thread calls it.
        /// </summary>
        private void ChangeHlxPara()
        {
            if (this.curOrder != null)
            {
                // Comma-joined panel parameter: name, direction, limit price, remaining volume,
                // status, e.g. "X,买,10.5,300,已报". The price uses its default ToString.
                string hlx_parm = string.Format("{0},{1},{2},{3},{4}"
                    , this.curOrder.SecurityName, this.curOrder.DirectionStr, this.curOrder.LimitPrice,
                    this.curOrder.VolumeTotal, this.curOrder.OrderStatusStr);
                // The order's SysCode is the key the panel works with. UpdateQueueSendMsg later
                // compares the first field of a panel message with this same SysCode.
                WebMarketHandler.Instance.ChangeHLXPara( this.curOrder.SysCode,  hlx_parm, true );
            }
            else
            {
                // With no current order the panel falls back to this fixed index code and name.
                WebMarketHandler.Instance.ChangeHLXPara( "000001.SH", "上证指数", true);
            }
        }
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Matched by caption text, so renaming the column caption silently drops this styling.
            // The colour follows the security's cached market change percent, not the order price:
            // up colour above 0, down colour below 0, white at exactly 0. Without cached market
            // data the cell keeps its default colour.
            if (e.Column.Caption == "委托价")
            {
                // Gets the row object behind the cell; a handle with no data row gives null and
                // the cell keeps its default style.
                GridView view = sender as GridView;
                AppToraOrderData order = view.GetRow(e.RowHandle) as AppToraOrderData;
                if (order == null)
                {
                    return;
                }
                // The cache lookup uses the string form ExchangeIDStr, while the queue requests in
                // this class use ExchangeID.
                AppMarketData data = PresenterHelper.FindCacheMarket(order.SecurityID, order.ExchangeIDStr, true);
                if (data == null)
                {
                    return;
                }
                // For example, 1.2 gives the up colour, -0.5 the down colour, and 0.0 white.
                double priceUpDown = data.PriceUpDownPercent;
                if (priceUpDown > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (priceUpDown < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = Color.White;
                }
            }
            // This is a separate if, not an else, and it paints the 委托量 cells one fixed colour
            // whatever their value.
            if (e.Column.Caption == "委托量")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor; 
            }
        }

        /// <summary>
        /// Runs on the UI thread. With true, the web control is created for curOrder, or the window
        /// closes if the load found no order to show. With false, the existing control is repointed
        /// and the queue is queried at once.
        /// </summary>
        private void InitializeHLXPara(bool createHlxPara)
        {
            MethodInvoker method = delegate
            {
                // true comes only from LoadOrder and false only from InitOrder.
                if (createHlxPara)
                {
                    if (this.curOrder != null)
                    {
                        // The control is created from SecurityID and SecurityName, while
                        // ChangeHlxPara, called right after, keys the panel by SysCode.
                        this.HLXUserControl = WebMarketHandler.Instance.CreateHLXUserControl( this.curOrder.SecurityID, this.curOrder.SecurityName, true);
                        // The control is added to plcHLX first and then docked to fill it.
                        this.plcHLX.Controls.Add(this.HLXUserControl);
                        this.HLXUserControl.Dock = DockStyle.Fill;
                        this.ChangeHlxPara();
                        // The query runs on its own thread so the 2-second wait in QryQueueOrder
                        // does not block the UI thread.
                        Thread hlxThread = new Thread(this.QryQueueOrder);
                        hlxThread.IsBackground = true;
                        hlxThread.Start();
                    }else
                    {
                        this.Close();
                    }
                }else
                {
                    // Runs even when curOrder is null, and in that case the panel falls back to
                    // the fixed index code.
                    this.ChangeHlxPara();
                    if(this.curOrder != null)
                    {
                        InquiryQueueingOrdersField req = new InquiryQueueingOrdersField();
                        req.ExchangeID = curOrder.ExchangeID;
                        req.SecurityID = curOrder.SecurityID;
                        req.Price = (double)curOrder.LimitPrice;
                        presenter.QryQueueOrder(req, curOrder.VolumeTotal);
                    }
                }
            };
            // Both background callers reach the UI only through this call.
            XtraGridHelper.UpdateGuiByInvoker(this, method);
        }
        /// <summary>
        /// Reads curOrder after the delay, so it queries whichever order is current at that moment,
        /// which may not be the one current when the thread started.
        /// </summary>
        private void QryQueueOrder()
        {
            Thread.Sleep(2000);

            InquiryQueueingOrdersField req = new InquiryQueueingOrdersField();
            req.ExchangeID = this.curOrder.ExchangeID;
            req.SecurityID = this.curOrder.SecurityID;
            req.Price = (double)this.curOrder.LimitPrice;
            // Like the click handler, it queries with the remaining volume, VolumeTotal.
            presenter.QryQueueOrder(req, this.curOrder.VolumeTotal);
        }
        /// <summary>
        /// Initial load on a background thread. It clears the selection and map, keeps cancellable
        /// orders matching queueType, and makes the first kept order in presenter list order
        /// current. A non-cancellable entry removes any earlier entry with the same PrmKey. Finally
        /// it creates the web panel.
        /// </summary>
        private void LoadOrder()                                            //请求数据
        {
            this.curOrder = null;
            // The clear and the refill take two separate locks with the fetch in between. A grid
            // refresh in that gap binds an empty list until LoadOrder raises isOrderChange.
            lock (this.liveorderMapSrc)
                this.liveorderMapSrc.Clear();
            // The fetch runs outside the lock, so UpdateOrder can still write the map while the
            // orders are fetched.
            List<AppToraOrderData> liveOrderList = this.presenter.LoadOrders();

            // The lock statement covers the whole if block that follows, so every insert and
            // remove below runs under it.
            lock (this.liveorderMapSrc)
            if (liveOrderList != null)
            {
                // Entries are processed in list order. For a repeated PrmKey the last entry
                // decides whether the order stays in the map.
                for (int j = 0; j < liveOrderList.Count; j++)
                {
                    AppToraOrderData data = liveOrderList[j];
                    // Any queueType other than these four adds nothing. curOrder then stays null
                    // and InitializeHLXPara(true) closes the window.
                    if (this.queueType == QueueOrderType.HlxOrder)
                    {
                        if (this.IsHLXOrder(data))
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
                    else if (this.queueType == QueueOrderType.SecureOrder)
                    {
                        // This branch has no type filter, so every cancellable order is kept.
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
                    else if (this.queueType == QueueOrderType.ConditionOrder)
                    {
                        // The negated chain of != amounts to membership: the type is one of
                        // '5','6','7','j','k','n','t','z','v','u','D','F','O','R','Q','P','W','1',
                        // or '2'. InitOrder and UpdateOrder accept the same set but without '1'
                        // and '2'. Orders of those two types appear on this load, but UpdateOrder
                        // ignores them later.
                        if (!(data.SkStrategyType != '5' && data.SkStrategyType != '6' && data.SkStrategyType != '7'
                            && data.SkStrategyType != 'j' && data.SkStrategyType != 'k' && data.SkStrategyType != 'n'
                            && data.SkStrategyType != 't' && data.SkStrategyType != 'z' && data.SkStrategyType != 'v'
                            && data.SkStrategyType != 'u' && data.SkStrategyType != 'D' && data.SkStrategyType != 'F'
                            && data.SkStrategyType != 'O' && data.SkStrategyType != 'R' && data.SkStrategyType != 'Q'
                            && data.SkStrategyType != 'P' && data.SkStrategyType != 'W' && data.SkStrategyType != '1')
                            || data.SkStrategyType == '2')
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
                    else if(this.queueType == QueueOrderType.E5DerivativeOrder)
                    {
                        // Keeps orders whose func type is OptionOrder, OptionQueryOrder or
                        // OptionComb.
                        if (!(data.GetOrderFuncType()!= AppOrderFuncType.OptionOrder
                            && data.GetOrderFuncType() != AppOrderFuncType.OptionQueryOrder)
                            || data.GetOrderFuncType() == AppOrderFuncType.OptionComb)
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
                }
            }
            // Raised only after the map is filled, so the loop's next pass, within about one
            // second, binds the full list.
            this.isOrderChange = true;
            // Called on this background thread; the GUI work inside it is marshalled to the UI
            // thread.
            this.InitializeHLXPara(true);
        }

        /// <summary>
        /// Anything containing "HLX" qualifies. Otherwise only "sk.p"/"sk.6" prefixes are examined.
        /// With a '|', the second field must be exactly the single character '1': "sk.p|1" is true,
        /// "sk.p|12" is false. Without one, the third '.'-segment is checked by the presenter:
        /// "sk.6.X" checks "X". Fewer segments give false.
        /// </summary>
        private bool IsHLXOrder(AppToraOrderData order)
        {
            // string.Contains(string) is ordinal and case-sensitive, so "hlx" does not qualify.
            if (order.SInfo.Contains("HLX")) return true;

            else if (order.SInfo.StartsWith("sk.p") || order.SInfo.StartsWith("sk.6"))
            {
                if (order.SInfo.Contains('|'))
                {
                    string[] temp1 = order.SInfo.Split('|');
                    // Because the string contains '|', Split always yields at least two fields
                    // here. For "sk.p|1|x" only the second field is read, which gives true.
                    if (temp1.Length >= 2)
                    {
                        // A field that is not a single character fails TryParse and leaves '\0',
                        // which yields false.
                        char.TryParse(temp1[1], out char CondSFlag);
                        return CondSFlag == '1';
                    }
                }
                else
                {
                    // For example, "sk.p" splits into two segments and gives false, while "sk.6.A"
                    // reaches the presenter with "A".
                    string[] temp = order.SInfo.Split('.');
                    if (temp.Length >= 3)
                    {
                     return this.presenter.IsHLXCondOrder(temp[2]);
                    }
                }
            }
             return false;
        }
        /// <summary>
        /// Reload after a type switch. Unlike LoadOrder it keeps the existing web control. It waits
        /// 2 seconds on the calling thread, repoints the panel and re-queries, then flags the grid
        /// for refresh.
        /// </summary>
        private void InitOrder()                                            //请求数据
        {
            // Unlike LoadOrder, this runs on the thread that called InitHlxOrder, not on a thread
            // of its own.
            this.curOrder = null;
            lock (this.liveorderMapSrc)
                this.liveorderMapSrc.Clear();
            // This fetch also runs outside the lock, as in LoadOrder.
            List<AppToraOrderData> liveOrderList = this.presenter.LoadOrders();

            lock (this.liveorderMapSrc)
            if (liveOrderList != null)
            {
                for (int j = 0; j < liveOrderList.Count; j++)
                {
                    AppToraOrderData data = liveOrderList[j];
                    if (this.queueType == QueueOrderType.HlxOrder)
                    {
                        if (this.IsHLXOrder(data))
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
                    else if (this.queueType == QueueOrderType.SecureOrder)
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
                    else if (this.queueType == QueueOrderType.ConditionOrder)
                    {
                        // Same membership test as in LoadOrder, but without '1' and '2'.
                        if (!(data.SkStrategyType != '5' && data.SkStrategyType != '6' && data.SkStrategyType != '7'
                            && data.SkStrategyType != 'j' && data.SkStrategyType != 'k' && data.SkStrategyType != 'n'
                            && data.SkStrategyType != 't' && data.SkStrategyType != 'z' && data.SkStrategyType != 'v'
                            && data.SkStrategyType != 'u' && data.SkStrategyType != 'D' && data.SkStrategyType != 'F'
                            && data.SkStrategyType != 'O' && data.SkStrategyType != 'R' && data.SkStrategyType != 'Q'
                            && data.SkStrategyType != 'P')
                            || data.SkStrategyType == 'W')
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
                    else if(this.queueType == QueueOrderType.E5DerivativeOrder)
                    {
                        if (!(data.GetOrderFuncType()!= AppOrderFuncType.OptionOrder
                            && data.GetOrderFuncType() != AppOrderFuncType.OptionQueryOrder)
                            || data.GetOrderFuncType() == AppOrderFuncType.OptionComb)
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
                }
            }
            // The caller waits here before the panel is repointed and the queue is queried.
            Thread.Sleep(2000);
            // Passing false reuses the existing web control; it also re-queries the queue on the
            // UI thread.
            this.InitializeHLXPara(false);
            // Here the flag is raised after the panel update, whereas LoadOrder raises it before
            // creating the panel.
            this.isOrderChange = true;
        }
        #endregion

        #region PublicMethod

        /// <summary>
        /// Live order push. The panel follows the current order when OrderSysID matches, while the
        /// list is keyed by PrmKey. Only the condition and derivative branches make an incoming
        /// order current when none is selected. Orders outside the window's type leave
        /// isOrderChange untouched.
        /// </summary>
        public void UpdateOrder(AppToraOrderData data)
        {
            // Runs before and apart from the type filter. A current order that stops being
            // cancellable stays current, and the panel shows its new status.
            if (this.curOrder != null &&  this.curOrder.OrderSysID == data.OrderSysID)
            {
                this.curOrder = data;
                this.ChangeHlxPara();
            }

            // 新需求：改单要立刻反映到界面
            lock (this.liveorderMapSrc)
            if (this.queueType == QueueOrderType.HlxOrder)
            {
                // In this branch an order that is not HLX changes nothing, not even the flag.
                if (this.IsHLXOrder(data))
                {
                    if (data.Cancellable())
                    {
                        this.liveorderMapSrc[data.PrmKey] = data;
                    }
                    else
                    {
                        // Remove on a missing key only returns false, so the other branches skip
                        // this check and get the same result.
                        if (this.liveorderMapSrc.ContainsKey(data.PrmKey))
                        {
                            this.liveorderMapSrc.Remove(data.PrmKey);
                        }
                    }
                    this.isOrderChange = true;
                }
            }
            else if (this.queueType == QueueOrderType.SecureOrder)
            {
                // Every push in this mode raises the flag, whatever the order's type.
                if (data.Cancellable())
                {
                    this.liveorderMapSrc[data.PrmKey] = data;
                }
                else
                {
                    if (this.liveorderMapSrc.ContainsKey(data.PrmKey))
                    {
                        this.liveorderMapSrc.Remove(data.PrmKey);
                    }
                }
                this.isOrderChange = true;
            }
            else if (this.queueType == QueueOrderType.ConditionOrder)
            {
                // The same membership set as InitOrder, so '1' and '2' orders are ignored here.
                if (!(data.SkStrategyType != '5' && data.SkStrategyType != '6' && data.SkStrategyType != '7'
                    && data.SkStrategyType != 'j' && data.SkStrategyType != 'k' && data.SkStrategyType != 'n'
                    && data.SkStrategyType != 't' && data.SkStrategyType != 'z' && data.SkStrategyType != 'v'
                    && data.SkStrategyType != 'u' && data.SkStrategyType != 'D' && data.SkStrategyType != 'F'
                    && data.SkStrategyType != 'O' && data.SkStrategyType != 'R' && data.SkStrategyType != 'Q'
                    && data.SkStrategyType != 'P')
                    || data.SkStrategyType == 'W')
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
                    this.isOrderChange = true;
                }
            }
            else if(this.queueType == QueueOrderType.E5DerivativeOrder)
            {
                if (!(data.GetOrderFuncType() != AppOrderFuncType.OptionOrder
                    && data.GetOrderFuncType() != AppOrderFuncType.OptionQueryOrder)
                    || data.GetOrderFuncType() == AppOrderFuncType.OptionComb)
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
                    this.isOrderChange = true;
                }
            }
        }
        /// <summary>
        /// Polls once a second and rebinds only when isOrderChange was set since the last pass.
        /// </summary>
        private void UpdateToraOrder()                                             
        {
            while (true)
            {
                // Checked once per pass, so after disposal the thread ends within one more sleep
                // of up to one second.
                if (this.isDisposedThread)
                {
                    return;
                }

                if (this.isOrderChange)
                {
                    // Cleared before the rebind, so a change made meanwhile (the orders loading)
                    // is rebound on the next pass instead of being cleared unseen.
                    this.isOrderChange = false;
                    MethodInvoker method = delegate
                    {
                        // ToList binds a snapshot of the values at this moment, not the live
                        // dictionary. ResetBindings(false) refreshes items without re-reading the
                        // schema.
                        lock (this.liveorderMapSrc)
                            this.appLiveToraOrderDataBindingSource.DataSource = this.liveorderMapSrc.Values.ToList();
                        this.appLiveToraOrderDataBindingSource.ResetBindings(false);
                    };
                    // This hands the rebind to the UI thread; the loop itself never touches the
                    // controls.
                    XtraGridHelper.UpdateGuiByInvoker(this, method);
                }
                // Changes are merged into one rebind: three pushes within the same second produce
                // a single refresh.
                Thread.Sleep(1000);
            }
        }

        public void UpdateQueueOrder(string sysCode, string queueInfo)//更新排队
        {
            // Forwards the code and the queue text to the web panel unchanged.
            WebMarketHandler.Instance.HLXShowMsg(sysCode, queueInfo, true);
        }
        /// <summary>
        /// Message from the web panel. "1" opens the guide PDF under the server path. Otherwise it
        /// expects exactly three '|' fields, "sysCode|price|volume", e.g. "X|10.50|300". It is
        /// acted on only when sysCode matches the current order, and the price and volume come from
        /// the message rather than the order. Parse failures are swallowed.
        /// </summary>
        public void UpdateQueueSendMsg(string orderInfo)   //发送消息
        {
            if (orderInfo.Equals("1"))
            { //查看教材
                // The path is the configured server path followed by "/guide/OrderDetail.pdf", and
                // it is passed to Process.Start.
                Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/OrderDetail.pdf");
            }
            else
            {
                // Messages with two fields ("a|b") or four fields ("a|b|c|d") fail the length
                // check and are ignored.
                string[] secuids = orderInfo.Split('|');

                if (secuids.Length == 3)
                {
                    if (this.curOrder != null && this.curOrder.SysCode == secuids[0])//返回同一只股票
                    {
                        try
                        {
                            InquiryQueueingOrdersField req = new InquiryQueueingOrdersField();
                            req.ExchangeID = this.curOrder.ExchangeID;
                            req.SecurityID = this.curOrder.SecurityID;
                            // double.Parse and long.Parse use the current culture. "300" parses as
                            // a volume, but "300.0" throws, and the catch swallows the error so no
                            // query is sent.
                            req.Price = double.Parse(secuids[1]);
                            long volumetotal = long.Parse(secuids[2]);
                            this.presenter.QryQueueOrder(req, volumetotal);
                        }
                        catch (Exception)
                        {

                        }
                   }
                }
            }
        }
        /// <summary>
        /// Credit orders do not belong in this window and are ignored.
        /// </summary>
        public void UpdateOrder(AppCreditOrderData data)
        {
            // do nothing
        }

        /// <summary>
        /// Option order objects of this type are ignored here; derivative orders arrive as
        /// AppToraOrderData.
        /// </summary>
        public void UpdateOrder(AppOptionOrderData data)
        {
            // do nothing
        }

        /// <summary>
        /// Returns queueType as it is now, which InitHlxOrder may have changed since construction.
        /// </summary>
        public QueueOrderType GetHlxOrder()
        {
            return queueType;
        }
        /// <summary>
        /// The node column is shown only in multi-node mode; the checks avoid redundant Visible
        /// writes.
        /// </summary>
        private void SetNodeColVisible()
        {
            // The flag is read once, from SetNodeColVisible's only call in Load.
            if (Global.IsSTKMultiNode)
            {
                if (!this.colLvServerID.Visible)
                {
                    this.colLvServerID.Visible = true;
                }
            }
            else
            {
                if (this.colLvServerID.Visible)
                {
                    this.colLvServerID.Visible = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// The container releases the binding source. base.Dispose then disposes the child controls
        /// and raises Disposed, which runs QueueingOrderForm_Disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column FieldName strings must match property names of AppToraOrderData. Display order
        /// comes from VisibleIndex, not the AddRange order, so 未成交 (8) shows before 委托状态 (9). The
        /// grid starts 141 pixels high above the 486-pixel panel, with the splitter between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject9 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject10 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject11 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject12 = new SerializableAppearanceObject();
            this.layoutControl1 = new LayoutControl();
            this.plcHLX = new PanelControl();
            this.gridLiveOrder = new GridControl();
            this.appLiveToraOrderDataBindingSource = new BindingSource(this.components);
            this.gridViewLiveOrder = new GridView();
            this.colLvServerID = new GridColumn();
            this.colLiveOrderInvestor = new GridColumn();
            this.colLvOrderShareholder = new GridColumn();
            this.colLiveOrderSecurityID = new GridColumn();
            this.colSecurityName3 = new GridColumn();
            this.colDirectionStr = new GridColumn();
            this.colLimitPrice1 = new GridColumn();
            this.colVolumeTotalOriginal1 = new GridColumn();
            this.colVolumeTraded1 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.colVolumeTotal1 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridLiveOrderActionButtonEdit = new RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.simpleSeparator1 = new SimpleSeparator();
            this.splitterItem1 = new SplitterItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.plcHLX)).BeginInit();
            ((ISupportInitialize)(this.gridLiveOrder)).BeginInit();
            ((ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).BeginInit();
            ((ISupportInitialize)(this.gridViewLiveOrder)).BeginInit();
            ((ISupportInitialize)(this.gridLiveOrderActionButtonEdit)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.plcHLX);
            this.layoutControl1.Controls.Add(this.gridLiveOrder);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(1229, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // plcHLX
            // 
            this.plcHLX.Location = new Point(12, 163);
            this.plcHLX.Name = "plcHLX";
            this.plcHLX.Size = new Size(1205, 486);
            this.plcHLX.TabIndex = 7;
            // 
            // gridLiveOrder
            // 
            this.gridLiveOrder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridLiveOrder.DataSource = this.appLiveToraOrderDataBindingSource;
            this.gridLiveOrder.EmbeddedNavigator.Margin = new Padding(2);
            this.gridLiveOrder.Location = new Point(12, 12);
            this.gridLiveOrder.MainView = this.gridViewLiveOrder;
            this.gridLiveOrder.Margin = new Padding(2);
            this.gridLiveOrder.Name = "gridLiveOrder";
            this.gridLiveOrder.RepositoryItems.AddRange(new RepositoryItem[] {
                this.gridLiveOrderActionButtonEdit,
                this.repositoryItemCheckEdit2});
            this.gridLiveOrder.Size = new Size(1205, 141);
            this.gridLiveOrder.TabIndex = 4;
            this.gridLiveOrder.ViewCollection.AddRange(new BaseView[] {
                this.gridViewLiveOrder});
            // 
            // appLiveToraOrderDataBindingSource
            // 
            this.appLiveToraOrderDataBindingSource.DataSource = typeof(AppToraOrderData);
            this.appLiveToraOrderDataBindingSource.Sort = "";
            // 
            // gridViewLiveOrder
            // 
            this.gridViewLiveOrder.Columns.AddRange(new GridColumn[] {
                this.colLvServerID,
                this.colLiveOrderInvestor,
                this.colLvOrderShareholder,
                this.colLiveOrderSecurityID,
                this.colSecurityName3,
                this.colDirectionStr,
                this.colLimitPrice1,
                this.colVolumeTotalOriginal1,
                this.colVolumeTraded1,
                this.gridColumn1,
                this.colVolumeTotal1,
                this.gridColumn11,
                this.gridColumn12});
            this.gridViewLiveOrder.DetailHeight = 436;
            this.gridViewLiveOrder.FixedLineWidth = 1;
            this.gridViewLiveOrder.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridViewLiveOrder.GridControl = this.gridLiveOrder;
            this.gridViewLiveOrder.Name = "gridViewLiveOrder";
            this.gridViewLiveOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLiveOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewLiveOrder.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.gridViewLiveOrder.OptionsView.ShowIndicator = false;
            this.gridViewLiveOrder.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            this.gridViewLiveOrder.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.gridColumn12, ColumnSortOrder.Descending)});
            // 
            // colLiveOrderInvestor
            // 
            this.colLiveOrderInvestor.Caption = "客户号";
            this.colLiveOrderInvestor.FieldName = "InvestorID";
            this.colLiveOrderInvestor.MinWidth = 25;
            this.colLiveOrderInvestor.Name = "colLiveOrderInvestor";
            this.colLiveOrderInvestor.OptionsColumn.AllowEdit = false;
            this.colLiveOrderInvestor.Visible = true;
            this.colLiveOrderInvestor.VisibleIndex = 0;
            this.colLiveOrderInvestor.Width = 67;
            // 
            // colLvOrderShareholder
            // 
            this.colLvOrderShareholder.Caption = "股东代码";
            this.colLvOrderShareholder.FieldName = "ShareholderID";
            this.colLvOrderShareholder.MinWidth = 25;
            this.colLvOrderShareholder.Name = "colLvOrderShareholder";
            this.colLvOrderShareholder.OptionsColumn.AllowEdit = false;
            this.colLvOrderShareholder.Visible = true;
            this.colLvOrderShareholder.VisibleIndex = 1;
            this.colLvOrderShareholder.Width = 67;
            // 
            // colLiveOrderSecurityID
            // 
            this.colLiveOrderSecurityID.Caption = "代码";
            this.colLiveOrderSecurityID.FieldName = "SecurityID";
            this.colLiveOrderSecurityID.MinWidth = 25;
            this.colLiveOrderSecurityID.Name = "colLiveOrderSecurityID";
            this.colLiveOrderSecurityID.OptionsColumn.AllowEdit = false;
            this.colLiveOrderSecurityID.Visible = true;
            this.colLiveOrderSecurityID.VisibleIndex = 2;
            this.colLiveOrderSecurityID.Width = 67;
            // 
            // colSecurityName3
            // 
            this.colSecurityName3.Caption = "证券名称";
            this.colSecurityName3.FieldName = "SecurityName";
            this.colSecurityName3.MinWidth = 25;
            this.colSecurityName3.Name = "colSecurityName3";
            this.colSecurityName3.OptionsColumn.AllowEdit = false;
            this.colSecurityName3.Visible = true;
            this.colSecurityName3.VisibleIndex = 3;
            this.colSecurityName3.Width = 67;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "买卖";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.MinWidth = 25;
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.OptionsColumn.AllowEdit = false;
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 4;
            this.colDirectionStr.Width = 67;
            // 
            // colLimitPrice1
            // 
            this.colLimitPrice1.Caption = "委托价";
            this.colLimitPrice1.FieldName = "Pirce";
            this.colLimitPrice1.MinWidth = 25;
            this.colLimitPrice1.Name = "colLimitPrice1";
            this.colLimitPrice1.OptionsColumn.AllowEdit = false;
            this.colLimitPrice1.Visible = true;
            this.colLimitPrice1.VisibleIndex = 5;
            this.colLimitPrice1.Width = 67;
            // 
            // colVolumeTotalOriginal1
            // 
            this.colVolumeTotalOriginal1.Caption = "委托量";
            this.colVolumeTotalOriginal1.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal1.MinWidth = 25;
            this.colVolumeTotalOriginal1.Name = "colVolumeTotalOriginal1";
            this.colVolumeTotalOriginal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotalOriginal1.Visible = true;
            this.colVolumeTotalOriginal1.VisibleIndex = 6;
            this.colVolumeTotalOriginal1.Width = 67;
            // 
            // colVolumeTraded1
            // 
            this.colVolumeTraded1.Caption = "已成交";
            this.colVolumeTraded1.FieldName = "VolumeTraded";
            this.colVolumeTraded1.MinWidth = 25;
            this.colVolumeTraded1.Name = "colVolumeTraded1";
            this.colVolumeTraded1.OptionsColumn.AllowEdit = false;
            this.colVolumeTraded1.Visible = true;
            this.colVolumeTraded1.VisibleIndex = 7;
            this.colVolumeTraded1.Width = 67;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "委托状态";
            this.gridColumn1.FieldName = "OrderStatusStr";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            this.gridColumn1.Width = 94;
            // 
            // colVolumeTotal1
            // 
            this.colVolumeTotal1.Caption = "未成交";
            this.colVolumeTotal1.FieldName = "VolumeTotal";
            this.colVolumeTotal1.MinWidth = 25;
            this.colVolumeTotal1.Name = "colVolumeTotal1";
            this.colVolumeTotal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotal1.Visible = true;
            this.colVolumeTotal1.VisibleIndex = 8;
            this.colVolumeTotal1.Width = 67;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "来源";
            this.gridColumn11.FieldName = "OrderFuncType";
            this.gridColumn11.MinWidth = 25;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 67;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "委托时间";
            this.gridColumn12.FieldName = "InsertTime";
            this.gridColumn12.MinWidth = 25;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.SortMode = ColumnSortMode.Value;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            this.gridColumn12.Width = 81;
            // 
            // colLvServerID
            // 
            this.colLvServerID.Caption = "节点号";
            this.colLvServerID.FieldName = "ServerId";
            this.colLvServerID.MinWidth = 25;
            this.colLvServerID.Name = "colLvServerID";
            this.colLvServerID.Width = 56;
            this.colLvServerID.Visible = false;
            this.colLvServerID.VisibleIndex = 12;
            this.colLvServerID.OptionsColumn.AllowEdit = false;
            // 
            // gridLiveOrderActionButtonEdit
            // 
            this.gridLiveOrderActionButtonEdit.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = Color.FromArgb(212, 60, 64);
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject5.ForeColor = Color.FromArgb(74, 144, 226);
            serializableAppearanceObject5.Options.UseForeColor = true;
            serializableAppearanceObject9.ForeColor = Color.Gold;
            serializableAppearanceObject9.Options.UseForeColor = true;
            this.gridLiveOrderActionButtonEdit.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", 0, null, ToolTipAnchor.Default),
                new EditorButton(ButtonPredefines.Glyph, "改单", -1, true, true, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", 1, null, ToolTipAnchor.Default),
                new EditorButton(ButtonPredefines.Glyph, "成交", -1, true, true, false, editorButtonImageOptions3, new KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", 2, null, ToolTipAnchor.Default)});
            this.gridLiveOrderActionButtonEdit.Name = "gridLiveOrderActionButtonEdit";
            this.gridLiveOrderActionButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Size = new Size(1229, 661);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridLiveOrder;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(1209, 145);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.plcHLX;
            this.layoutControlItem2.Location = new Point(0, 151);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(1209, 490);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new Point(0, 151);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new Size(1209, 2);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new Point(0, 145);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new Size(1209, 6);
            // 
            // QueueingOrderForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1229, 661);
            this.Controls.Add(this.layoutControl1);
            this.Name = "QueueingOrderForm";
            this.ShowIcon = false;
            this.Text = "委托详情-股票";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.plcHLX)).EndInit();
            ((ISupportInitialize)(this.gridLiveOrder)).EndInit();
            ((ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).EndInit();
            ((ISupportInitialize)(this.gridViewLiveOrder)).EndInit();
            ((ISupportInitialize)(this.gridLiveOrderActionButtonEdit)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
