/*
 * Shows a user-defined list of securities in a grid that is bound to a MarketDataBindingSource,
 * and sends selections on to order forms as cross-DLL messages. The presenter given to
 * RegisterPresenter supplies the list. SetupIniMarketList builds the first rows from
 * LoadUdSecurity, joining them to named market data by WebSecurityId, and posts the binding and
 * timer start to the UI thread. UpdateUdSecurity and UserLogouted later clear and rebuild the
 * rows. When the visible window changes through scrolling or sorting,
 * FilterVisualPartMarketDataColl fills unpriced visible rows from the presenter's cache and passes
 * the rest to SubMarket. Pushed quotes reach the rows only while ToggleUpdateGuiFlag has turned
 * updates on.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Market.controls;
using Jallazo.Market.utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Data;
using System.Drawing;
using System.Threading;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.Market
{
    public partial class XtraUsDefineMarketView : DevExpress.XtraEditors.XtraUserControl
        , IUdMarketView<IMarketBasePresenter>
        , IViewDisposeGuiDataSource
    {
        #region Fields
        /// <summary>
        /// Names and asset data from the first list given to SetupIniMarketList. Each call appends
        /// to it, so entries can repeat. Later rebuilds use Find on WebSecurityId, which returns
        /// the first match.
        /// </summary>
        private readonly List<AppMarketData> secNameColl;
        private int MarketGridTopRow;
        /// <summary>
        /// Owns the displayed rows through AddMarket, ClearMarket, CommitUpdateGui, StartTimer and
        /// Stop. It becomes the grid's data source only when the callback posted by
        /// SetupIniMarketList runs.
        /// </summary>
        private MarketDataBindingSource mMarketBindingSrc;
        /// <summary>
        /// Gate for UpdateSecurityMarket. It starts false, so quotes pushed before
        /// ToggleUpdateGuiFlag(true) are dropped.
        /// </summary>
        private bool mIfUpdateGui = false;
        /// <summary>
        /// Starts false. While it stays false, ordering, removal and the popup menu all work from
        /// the grid selection rather than from curKChartMarket.
        /// </summary>
        private bool kChartShown = false;
        private KChartDispalyView kchartView;
        /// <summary>
        /// -1 stands for "no chart displayed". DisplayKChartOnShow calls DispKChart only in that
        /// state.
        /// </summary>
        private int curChartId;
        /// <summary>
        /// The market used for orders while kChartShown is true. GetMarketData returns it, so
        /// callers can receive null.
        /// </summary>
        private AppMarketData curKChartMarket;
        #endregion
        #region Ctor
        /// <summary>
        /// InitializeComponent must run first because InitGUI restyles the designer's columns and
        /// loads their saved layout. The chart control is added to panelKChart only after its
        /// events are wired.
        /// </summary>
        public XtraUsDefineMarketView()
        {
            InitializeComponent();
            InitGUI();
            secNameColl = new List<AppMarketData>();
            kchartView = new KChartDispalyView();
            kchartView.Dock = DockStyle.Fill;
            kchartView.OnDestroyKChartRequested += KchartView_OnDestroyKChartRequested;
            kchartView.evtReqSwitchChart += KchartView_evtReqSwitchChart;
            curChartId = -1;
            curKChartMarket = null;
            MarketGridTopRow = 0;
            mMarketBindingSrc = new MarketDataBindingSource(this);
            gridUdList.KeyUp += GridSecurityMarket_KeyUp;
            gridViewUdList.TopRowChanged += GridViewSecurityMarket_TopRowChanged;
            gridViewUdList.RowCellStyle += GridViewSecurityMarket_RowCellStyle;
            gridViewUdList.EndSorting += GridViewSecurityMarket_EndSorting;
            gridViewUdList.RowClick += GridViewUdList_RowClick;
            panelKChart.Controls.Add(this.kchartView);
            udPopupMenu = new PopupMenu();
            this.Load += XtraUsDefineMarketView_Load;
            this.Disposed += XtraUsDefineMarketView_Disposed;
        }

        /// <summary>
        /// Applies the shared grid styling, then right-aligns every header and cell, which
        /// overrides the Center alignment set in the designer. The saved layout is loaded last.
        /// </summary>
        public void InitGUI()
        {
            XtraGridHelper.InitAppGridViewGUI(gridViewUdList);
            // 表头对齐
            foreach (GridColumn cc in gridViewUdList.Columns)
            {
                cc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                cc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            this.LoadGridLayout();
        }

        private void LoadGridLayout()
        {
            // The layout path is relative. Every call adds another DumpGridLayout delegate to the
            // global save list, so running InitGUI twice registers two dumps of the same file.
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewUdList, @"layout\Market\FavoriteMarket.xml");
            AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(DumpGridLayout);
        }

        private void DumpGridLayout()
        {
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewUdList, @"layout\Market\FavoriteMarket.xml");
        }
        #endregion
        #region IGuiDataSource
        public void DisposeGuiDataSource()
        {
        }
        #endregion
        #region Gui_Event_Handler
        /// <summary>
        /// Works from the grid selection, not from the clicked point. A stock sends
        /// Market_OpenStkOrderFrom, anything else sends Market_OpenOrderFormDlg, and both then
        /// update the chart parameters. Nothing happens when no row is selected.
        /// </summary>
        private void GridViewUdList_RowClick(object sender, RowClickEventArgs e)
        {
            AppMarketData pSelMd = this.GetRhtSelectedMarketOnGrid();
            if(pSelMd != null)
            {
                if(pSelMd.IsStock())
                {
                    NtfyOrderFormMsg pMsg = new NtfyOrderFormMsg(CrossDllMessageType.Market_OpenStkOrderFrom);
                    pMsg.mMarketData = pSelMd;
                    CrossDllMessageHandler.Instance.SendMessage(pMsg);
                }
                else
                {
                    NtfyOrderFormMsg pMsg = new NtfyOrderFormMsg(CrossDllMessageType.Market_OpenOrderFormDlg);
                    pMsg.mMarketData = pSelMd;
                    CrossDllMessageHandler.Instance.SendMessage(pMsg);
                }
                ChangeKChartPara(pSelMd);
            }
        }
        #endregion
        #region IView Members
        /// <summary>
        /// Registers the view with the presenter so the presenter can push lists and quotes to it.
        /// This must happen before any member that dereferences presenter runs, including the
        /// Disposed handler.
        /// </summary>
        public void RegisterPresenter(IMarketBasePresenter pPresenter)
        {
            this.presenter = pPresenter;
            this.presenter.RegisterUdView(this);
        }
        #endregion
        #region IMarketView Members
        public IMarketBasePresenter presenter
        {
            get;
            set;
        }
        /// <summary>
        /// Get-only and assigned once in the constructor. No items are added to it here;
        /// OnMouseRightClick shows it.
        /// </summary>
        public PopupMenu udPopupMenu
        {
            get;
        }
        #endregion
        #region event handler
        /// <summary>
        /// Sets the quote gate and then blocks the calling thread for 100 ms before returning.
        /// </summary>
        public void ToggleUpdateGuiFlag(bool bUpdateGui)
        {
            this.mIfUpdateGui = bUpdateGui;
            Thread.Sleep(100);
        }

        /// <summary>
        /// Passes the current selection, which may be null, to DispKChart, and only while no chart
        /// is displayed.
        /// </summary>
        public void DisplayKChartOnShow()
        {
            AppMarketData pSelMd = this.GetRhtSelectedMarketOnGrid();
            if (curChartId == -1)
                this.DispKChart(pSelMd);
        }

        /// <summary>
        /// kChartShown decides the source market: curKChartMarket when true, the first selected
        /// grid row when false. For stocks, ChoseStockAccount(false) picks the message type, and if
        /// it returns the enum's default value, no message is sent. Other markets send
        /// Market_OpenOrderForm, which is a different type from the one RowClick sends.
        /// </summary>
        public void TryOrderPlaceCommand()
        {
            if (this.kChartShown)
            {
                if (curKChartMarket != null)
                {
                    if (curKChartMarket.IsStock())
                    {
                        CrossDllMessageType msgType = XtraGridHelper.ChoseStockAccount(false);
                        if (msgType != default(CrossDllMessageType))
                        {
                            NtfyOrderFormMsg pMsg = new NtfyOrderFormMsg(msgType);
                            pMsg.mMarketData = curKChartMarket;
                            CrossDllMessageHandler.Instance.SendMessage(pMsg);
                        }
                    }
                    else
                    {
                        NtfyOrderFormMsg pMsg = new NtfyOrderFormMsg(CrossDllMessageType.Market_OpenOrderForm);
                        pMsg.mMarketData = curKChartMarket;
                        CrossDllMessageHandler.Instance.SendMessage(pMsg);
                    }
                }
            }
            else
            {
                AppMarketData pSelMd = this.GetRhtSelectedMarketOnGrid();
                if (pSelMd != null)
                {
                    if (pSelMd.IsStock())
                    {
                        CrossDllMessageType msgType = XtraGridHelper.ChoseStockAccount(false);
                        if (msgType != default(CrossDllMessageType))
                        {
                            NtfyOrderFormMsg pMsg = new NtfyOrderFormMsg(msgType);
                            pMsg.mMarketData = pSelMd;
                            CrossDllMessageHandler.Instance.SendMessage(pMsg);
                        }
                    }
                    else
                    {
                        NtfyOrderFormMsg pMsg = new NtfyOrderFormMsg(CrossDllMessageType.Market_OpenOrderForm);
                        pMsg.mMarketData = pSelMd;
                        CrossDllMessageHandler.Instance.SendMessage(pMsg);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing while the chart is shown or when no row is selected. Otherwise it looks up
        /// the user-defined entry by the row's WebSecurityId and asks PresenterHelper to remove it.
        /// </summary>
        public void TryRemoveUdCommand()
        {
            if (this.kChartShown) return;
            AppMarketData pSelMd = this.GetRhtSelectedMarketOnGrid();
            if (pSelMd == null) return;
            JallazoApiUdSecurityData pUdSec = presenter.GetUdSecurity(pSelMd.WebSecurityId);
            PresenterHelper.ReqOprtUdSecurity(pUdSec, SKOperationType.Remove, false);
        }

        /// <summary>
        /// Sorting changes which rows are in view, so visible quotes are rechecked.
        /// </summary>
        private void GridViewSecurityMarket_EndSorting(object sender, EventArgs e)
        {
            this.FilterVisualPartMarketDataColl();
        }

        /// <summary>
        /// Turns the view's row handle into a binding-source index. Negative indices are skipped,
        /// and an exception from the indexer silently leaves the default style in place. The name
        /// column gets a fixed color, the change column is compared with 0.0, the last price is
        /// compared with the previous close, and any other column gets the normal color.
        /// </summary>
        private void GridViewSecurityMarket_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            int dataSrcRowIndex = gridViewUdList.GetDataSourceRowIndex(e.RowHandle);
            if (dataSrcRowIndex < 0) return;
            AppMarketData pMarketData = null;
            try
            {
                pMarketData = appMarketDataBindingSource[dataSrcRowIndex] as AppMarketData;
            }
            catch 
            {
                return;
            }
            switch (e.Column.FieldName)
            {
                case @"SecurityName":
                    {
                        e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                        break;
                    }
                case @"PriceUpDownPercent":
                    {
                        SetRowCellForeColor(e, pMarketData.PriceUpDownValue, 0.0);
                        break;
                    }
                case @"LastPriceStr":
                    {
                        SetRowCellForeColor(e, pMarketData.LastPrice, pMarketData.PreClosePrice);
                        break;
                    }
                default:
                    {
                        e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NormalColor;
                        break;
                    }
            }
        }

        /// <summary>
        /// Chooses the up color when left &gt; right, the down color when left &lt; right, and the
        /// normal color when they are equal. For example, a last price of 10.5 against a previous
        /// close of 10.2 gives the up color, and 10.2 against 10.2 gives the normal color.
        /// </summary>
        private void SetRowCellForeColor(RowCellStyleEventArgs e, double left, double right)
        {
            e.Appearance.ForeColor = (left > right)
                ? AppConstantString.MarketGrid_HTML_UpColor
                : ((left < right)
                    ? AppConstantString.MarketGrid_HTML_DownColor
                    : AppConstantString.MarketGrid_HTML_NormalColor);
        }

        private void GridViewSecurityMarket_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Records the new top row and then refreshes quotes for the newly visible window.
        /// </summary>
        private void GridViewSecurityMarket_TopRowChanged(object sender, EventArgs e)
        {
            this.MarketGridTopRow = this.gridViewUdList.TopRowIndex;
            this.FilterVisualPartMarketDataColl();
        }

        /// <summary>
        /// RequestKChart finds the row under the mouse pointer, not the focused row, so pressing
        /// Enter acts on whatever row the cursor is over.
        /// </summary>
        private void GridSecurityMarket_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.RequestKChart();
            }
        }

        private void GridSecurityMarket_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.RequestKChart();
        }
        /// <summary>
        /// Stops the binding source's timer before disposing the presenter. This handler throws if
        /// no presenter was ever registered.
        /// </summary>
        private void XtraUsDefineMarketView_Disposed(object sender, EventArgs e)
        {
            mMarketBindingSrc.Stop();
            this.presenter.Dispose();
        }

        private void XtraUsDefineMarketView_Load(object sender, EventArgs e)
        {
            
        }
        #endregion
        #region KChart Related
        /// <summary>
        /// Only the true case does anything: it docks the chart to fill panelKChart again.
        /// </summary>
        private void ShowMarketGrid(bool showingKChart)
        {
            if (showingKChart)
            {
                kchartView.Dock = DockStyle.Fill;
            }
        }

        private void KchartView_evtReqSwitchChart(int iType, int subType)
        {
        }

        private void KchartView_OnDestroyKChartRequested()
        {
        }

        /// <summary>
        /// Acts only when the mouse is over a data row.
        /// </summary>
        private void RequestKChart()
        {
            AppMarketData pSelMd = this.GetDbSelectedMarketOnGrid();
            if(null != pSelMd)
            {
                this.ChangeKChartPara(pSelMd);
            }
        }
        #endregion
        #region free functions
        /// <summary>
        /// Converts the screen mouse position to grid client coordinates and hit-tests it. It
        /// returns null when the point is not in a row or when the row maps to a negative
        /// data-source index, such as a group row.
        /// </summary>
        private AppMarketData GetDbSelectedMarketOnGrid()
        {
            Point pt = gridViewUdList.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = gridViewUdList.CalcHitInfo(pt);

            if (info == null) return null;
            else if (info.InRow)
            {
                int dataSrcRowIndex = gridViewUdList.GetDataSourceRowIndex(info.RowHandle);
                if (dataSrcRowIndex < 0) return null;
                else
                {
                    AppMarketData pMarketData = appMarketDataBindingSource[dataSrcRowIndex] as AppMarketData;
                    return pMarketData;
                }
            }
            else return null;
        }

        /// <summary>
        /// Uses only the first entry from GetSelectedRows, so in a multi-selection the other rows
        /// are ignored.
        /// </summary>
        private AppMarketData GetRhtSelectedMarketOnGrid()
        {
            if (gridViewUdList.SelectedRowsCount > 0)
            {
                int gIndex = gridViewUdList.GetSelectedRows()[0];
                int dataSrcRowIndex = gridViewUdList.GetDataSourceRowIndex(gIndex);
                if (dataSrcRowIndex >= 0)
                {
                    AppMarketData pMarketData = appMarketDataBindingSource[dataSrcRowIndex] as AppMarketData;
                    return pMarketData;
                }
            }
            return null;
        }

        /// <summary>
        /// Walks one page of rows starting at the top row. For example, a top row of 20 and a page
        /// size of 15 cover handles 20 to 34. A row with LastPrice &lt;= 0 is looked up in the
        /// presenter's cache: stocks by PrmKey with false, other securities by SecurityId with
        /// true. A cache hit goes into the binding source; a miss is queued for SubMarket.
        /// CommitUpdateGui runs after every pass, even if nothing was added.
        /// </summary>
        public void FilterVisualPartMarketDataColl()
        {
            int topRowIndex = this.gridViewUdList.TopRowIndex;
            int pageSize = this.gridViewUdList.GScrollPageSize;
            // A negative top row or an empty page means there is nothing visible to fill.
            if (topRowIndex < 0 || !(pageSize > 0)) return;

            List<AppMarketData> unSubCollection = new List<AppMarketData>();
            for (int i=0; i<pageSize; ++i)
            {
                // Assumes the visible row handles run consecutively from TopRowIndex.
                int dataSourceRowIndex = gridViewUdList.GetDataSourceRowIndex(i + topRowIndex);
                // Only indices that fall inside the binding source are used.
                if(dataSourceRowIndex >= 0 && dataSourceRowIndex < appMarketDataBindingSource.Count)
                {
                    AppMarketData pMarketData = appMarketDataBindingSource[dataSourceRowIndex] as AppMarketData;
                    if (null == pMarketData) continue;
                    // Rows that already have a positive price are left alone.
                    if (pMarketData.LastPrice > 0) continue;
                    AppMarketData cachedMarket = null;
                    if (pMarketData.IsStock()) cachedMarket = presenter.GetMarket(pMarketData.PrmKey, false);
                    else cachedMarket = presenter.GetMarket(pMarketData.SecurityId, true);
                    if (cachedMarket != null)
                    {
                        mMarketBindingSrc.AddMarket(cachedMarket);
                    }
                    else unSubCollection.Add(new AppMarketData(pMarketData));
                }
            }

            mMarketBindingSrc.CommitUpdateGui();
            if (unSubCollection.Count > 0)
            {
                SubMarket(unSubCollection);
            }
        }

        private void DispKChart(AppMarketData data)
        {
        }

        private void ChangeKChartPara(AppMarketData data)
        {
        }

        private void SubMarket(List<AppMarketData> data)
        {
        }
        #endregion
        #region IMarketBasePresenter Event Handler
        public void ShowErrMsg(string errMsg)
        {
            // Modal, so it blocks the calling thread until the user closes it.
            MessageBox.Show(errMsg, @"错误");
        }
        public void UpdateSecurityMarket(AppMarketData data)
        {
            // Drops the quote unless updates have been turned on through ToggleUpdateGuiFlag.
            if (!mIfUpdateGui) return;

            mMarketBindingSrc.AddMarket(data);
        }
        /// <summary>
        /// Rows are added directly to mMarketBindingSrc, and then binding the grid and
        /// StartTimer(2) are posted to the UI thread. The grid therefore shows the rows only after
        /// the message loop runs, and BeginInvoke needs the control's handle to exist. If
        /// LoadUdSecurity returns null, no rows are added, but the names are still stored and the
        /// binding still happens. A user entry whose instrumentId matches a data entry's
        /// WebSecurityId takes that entry's name and AssetType; an unmatched entry stays unnamed.
        /// </summary>
        public void SetupIniMarketList(List<AppMarketData> data)
        {
            List<JallazoApiUdSecurityData> udSecColl = presenter.LoadUdSecurity();
            if(null != udSecColl)
            {
                foreach (var i in udSecColl)
                {
                    AppMarketData noNamePra = new AppMarketData();
                    noNamePra.SecurityId = i.GetNetInstrumentId();
                    noNamePra.ExchangeId = i.GetExchangeId();
                    noNamePra.WebSecurityId = i.instrumentId;
                    AppMarketData namedPra = data.Find(x => x.WebSecurityId == noNamePra.WebSecurityId);
                    if(namedPra != null)
                    {
                        noNamePra.SecurityName = namedPra.SecurityName;
                        noNamePra.AssetType = namedPra.AssetType;
                    }
                    mMarketBindingSrc.AddMarket(noNamePra);
                }
            }
            secNameColl.AddRange(data);
            base.BeginInvoke(new EventHandler((object a, EventArgs b) =>
            {
                appMarketDataBindingSource.DataSource = mMarketBindingSrc;
                appMarketDataBindingSource.ResetBindings(false);
                mMarketBindingSrc.StartTimer(2);
            }));
        }

        public void UpdateUdSecurity(List<JallazoApiUdSecurityData> data)
        {
            // All the work runs on the UI thread. The rows are cleared and then rebuilt in the
            // order of data.
            base.BeginInvoke(new EventHandler((object a, EventArgs b) =>
            {
                this.mMarketBindingSrc.ClearMarket();

                List<AppMarketData> unSubCollection = new List<AppMarketData>();

                foreach(var pUdSec in data)
                {
                    AppMarketData pMarketData = null;
                    if (pUdSec.GetIsStock())
                    {
                        // Stocks are looked up by the key "instrument.exchange", so A and B give
                        // "A.B".
                        pMarketData = presenter.GetMarket(pUdSec.GetNetInstrumentId() + '.' + pUdSec.GetExchangeId(), false);
                    }
                    else
                    {
                        pMarketData = presenter.GetMarket(pUdSec.GetNetInstrumentId(), true);
                    }
                    // A cached market is shown as returned, with its SecurityName overwritten from
                    // secNameColl when a match exists.
                    if (null != pMarketData)
                    {
                        AppMarketData nameAppData = this.secNameColl.Find(x => x.WebSecurityId == pUdSec.instrumentId);
                        if (null != nameAppData){ pMarketData.SecurityName = nameAppData.SecurityName; }
                        mMarketBindingSrc.AddMarket(pMarketData);
                    }
                    else
                    {
                        // A cache miss becomes a placeholder row: stocks keep the server
                        // instrumentId as WebSecurityId and get AssetType Stock, others reuse
                        // SecurityId and get Cffex. Each placeholder is both shown and queued for
                        // SubMarket.
                        AppMarketData pMkt = new AppMarketData();
                        pMkt.SecurityId = pUdSec.GetNetInstrumentId();
                        if(pUdSec.GetIsStock())
                        {
                            pMkt.WebSecurityId = pUdSec.instrumentId;
                            pMkt.AssetType = (int)SecurityCategoryType.Stock;
                        }
                        else
                        {
                            pMkt.WebSecurityId = pMkt.SecurityId;
                            pMkt.AssetType = (int)SecurityCategoryType.Cffex;
                        }
                        AppMarketData nameAppData = this.secNameColl.Find(x => x.WebSecurityId == pMkt.WebSecurityId);
                        if (null != nameAppData)
                        {
                            pMkt.SecurityName = nameAppData.SecurityName;
                            pMkt.ExchangeId = nameAppData.ExchangeId;
                        }
                        unSubCollection.Add(pMkt);
                        mMarketBindingSrc.AddMarket(pMkt);
                    }
                }

                if (unSubCollection.Count > 0)
                {
                    SubMarket(unSubCollection);
                }
            }));
        }

        /// <summary>
        /// Shows the popup only when the mouse is strictly inside the grid's rectangle. For
        /// example, with the grid at screen (100,50) and size 313x512, a mouse at (150,300) gives
        /// offsets 50 and 250, so the menu opens. While kChartShown is true, the origin and sizes
        /// stay zero and the test can never pass.
        /// </summary>
        public void OnMouseRightClick()
        {
            Point MainformLocation;
            MainformLocation = new Point();
            int stepWidth = 0;
            int stepHeight = 0;
            if (this.kChartShown)
            {
            }
            else
            {
                // With the designer's left dock, Bounds.Location is (0,0), so this yields the
                // grid's top-left corner on screen.
                MainformLocation = gridUdList.PointToScreen((gridUdList.Bounds.Location));
                stepWidth = gridUdList.Bounds.Width;
                stepHeight = gridUdList.Bounds.Height;
            }
            Point MousePosition = Control.MousePosition;
            int tmpWidth = MousePosition.X - MainformLocation.X;
            int tmpHeight = MousePosition.Y - MainformLocation.Y;
            if (tmpWidth > 0 && tmpWidth < stepWidth && tmpHeight > 0 && tmpHeight < stepHeight)
            {
                udPopupMenu.ShowPopup(MousePosition);
            }
        }

        public void UserLogouted()
        {
            // Runs on the UI thread. If LoadUdSecurity returns null, the current rows stay as they
            // are.
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                List<JallazoApiUdSecurityData> udSecColl = presenter.LoadUdSecurity();
                if(null != udSecColl)
                {
                    this.mMarketBindingSrc.ClearMarket();
                    List<AppMarketData> unSubCollection = new List<AppMarketData>();
                    foreach(JallazoApiUdSecurityData udSec in udSecColl)
                    {
                        // Rows are rebuilt without quotes. The ExchangeId taken from secNameColl
                        // replaces the one from the user entry when a name match exists.
                        AppMarketData data = new AppMarketData();
                        data.SecurityId = udSec.GetNetInstrumentId();
                        data.ExchangeId = udSec.GetExchangeId();
                        data.WebSecurityId = udSec.instrumentId;
                        AppMarketData nameData = this.secNameColl.Find(x => x.WebSecurityId == data.WebSecurityId);
                        if(null != nameData)
                        {
                            data.SecurityName = nameData.SecurityName;
                            data.ExchangeId = nameData.ExchangeId;
                        }
                        mMarketBindingSrc.AddMarket(data);
                    }

                    // Fills only the visible rows, from the cache or by subscribing.
                    FilterVisualPartMarketDataColl();
                }
            }));
        }
        #endregion
        #region IUdMarketView
        public void GetMarketData(out AppMarketData data)
        {
            data = curKChartMarket;
        }
        public void GetDispUdSecurity(out JallazoApiUdSecurityData pUdSecurity)
        {
            // Always yields null.
            pUdSecurity = null;
        }
        public void OnKChartKeyPress(int code)
        {
        }
        #endregion
    }
}
