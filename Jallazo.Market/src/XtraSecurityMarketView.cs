/*
 * Shows a live market quote grid and sends the chosen security to other modules as messages. The
 * presenter hands over the first list through SetupIniMarketList, which moves it into
 * mMarketBindingSrc and binds that to the grid; later quotes reach the grid through
 * UpdateSecurityMarket, but only while the update flag is on. Scrolling or sorting calls
 * FilterVisualPartMarketDataColl, which fills in quotes only for the rows on screen.
 * RegisterPresenter must run before the grid scrolls, sorts or is disposed, because those paths
 * call the presenter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Jallazo.Framework;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Utility;
using Jallazo.Market.utility;
using Jallazo.Market.controls;

namespace Jallazo.Market
{
    public partial class XtraSecurityMarketView : DevExpress.XtraEditors.XtraUserControl, IMarketView<IMarketBasePresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Holds the markets the grid shows once SetupIniMarketList has bound it; every AddMarket
        /// call goes here, its timer starts at bind time and it is stopped on dispose.
        /// </summary>
        MarketDataBindingSource mMarketBindingSrc;

        /// <summary>
        /// Set to 0 here and refreshed from the grid's TopRowIndex on every TopRowChanged.
        /// </summary>
        int MarketGridTopRow;

        Jallazo.Market.controls.KChartDispalyView kchartView;

        /// <summary>
        /// Picks the source of the current market: when true, the chart's market; otherwise the
        /// selected grid row.
        /// </summary>
        bool kChartShown;

        /// <summary>
        /// Null together with a chart id of -1 means no chart market is held.
        /// </summary>
        AppMarketData curKChartMarket;
        int curChartId;

        /// <summary>
        /// Starts false, so UpdateSecurityMarket drops every quote until ToggleUpdateGuiFlag(true)
        /// is called.
        /// </summary>
        private bool mIfUpdateGui = false;

        public IMarketBasePresenter presenter { get; set; }

        public DevExpress.XtraBars.PopupMenu stockPopupMenu
        {
            get;
            private set;
        }

        public XtraSecurityMarketView()
        {
            // Must run before InitGUI, which walks the column list that the designer code creates
            // here.
            InitializeComponent();

            this.InitGUI();

            this.kchartView = new KChartDispalyView();
            this.kchartView.OnDestroyKChartRequested += kchartView_OnDestroyKChartRequested;
            this.kchartView.evtReqSwitchChart += KchartView_evtReqSwitchChart;

            mMarketBindingSrc = new MarketDataBindingSource(this);

            this.MarketGridTopRow = 0;

            this.curKChartMarket = null;
            this.curChartId = -1;

            this.gridSecurityMarket.MouseDoubleClick += GridSecurityMarket_MouseDoubleClick;
            this.gridSecurityMarket.KeyUp += GridSecurityMarket_KeyUp;

            this.gridViewSecurityMarket.TopRowChanged += GridViewSecurityMarket_TopRowChanged;
            this.gridViewSecurityMarket.RowCellStyle += GridViewSecurityMarket_RowCellStyle;
            this.gridViewSecurityMarket.EndSorting += GridViewSecurityMarket_EndSorting;
            this.gridViewSecurityMarket.RowClick += new RowClickEventHandler(GridViewSecurityMarket_RowClick);

            this.Controls.Add(this.kchartView);
            ShowMarketGrid(false);

            this.stockPopupMenu = new DevExpress.XtraBars.PopupMenu();

            this.Load += XtraMarketView_Load;
            this.Disposed += XtraMarketView_Disposed;
        }

        #region 【适配到皮肤样式】
        /// <summary>
        /// Applies the shared grid style, then right-aligns every header and cell, replacing the
        /// designer's Center (colSecurityId, for example, becomes Far).
        /// </summary>
        public void InitGUI()
        {
            XtraGridHelper.InitAppGridViewGUI(this.gridViewSecurityMarket);

            foreach (GridColumn col in this.gridViewSecurityMarket.Columns)
            {
                // 标题栏的列标题对其方式
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // 内容的对齐方式
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            
            // Runs after the alignment loop, so a saved layout file gets the final say over column
            // settings.
            LoadGridLayout();
        }

        private void LoadGridLayout()
        {
            Jallazo.Framework.AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewSecurityMarket, @"layout\Market\StockMarket.xml");
            // Adds one save callback on each call, so the layout is written back to the same file
            // when the framework saves layouts.
            Jallazo.Framework.AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(DumpGridLayout);
        }

        private void DumpGridLayout()
        {
            Jallazo.Framework.AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewSecurityMarket, @"layout\Market\StockMarket.xml");
        }
        #endregion
        public void DisposeGuiDataSource()
        {
        }

        /// <summary>
        /// Sends an order-form notice with the first selected row's market; if nothing is selected,
        /// the message carries null.
        /// </summary>
        void GridViewSecurityMarket_RowClick(object sender, RowClickEventArgs e)
        {
            AppMarketData mkt = this.GetRhtSelectedMarketOnGrid();
            
            NtfyOrderFormMsg msg = new NtfyOrderFormMsg(CrossDllMessageType.NTFY_ORDERFORM);
            msg.mMarketData = mkt;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Links view and presenter in both directions; the filter, dispose and row-colour paths
        /// depend on it.
        /// </summary>
        public void RegisterPresenter(IMarketBasePresenter pPresenter)
        {
            this.presenter = pPresenter;
            this.presenter.RegisterSecurityView(this);
        }

        /// <summary>
        /// Sorting changes which records sit in the visible rows, so the visible quotes are filled
        /// in again.
        /// </summary>
        void GridViewSecurityMarket_EndSorting(object sender, EventArgs e)
        {
            FilterVisualPartMarketDataColl();
        }

        /// <summary>
        /// Colours each cell by comparing its value with the previous close. For example, LastPrice
        /// 10.5 against PreClosePrice 10.0 gives the up colour, and equal values give the normal
        /// colour.
        /// </summary>
        void GridViewSecurityMarket_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            int indexDataView = this.gridViewSecurityMarket.GetDataSourceRowIndex(e.RowHandle);
            // A negative index means the handle has no data-source row, so there is nothing to
            // colour.
            if (indexDataView < 0)
                return;
            AppMarketData datRow = null;
            try
            {
                datRow = this.appMarketDataBindingSource[indexDataView] as AppMarketData;
            }
            catch
            {
                // Leaves the default style if reading the row throws, for example when the list
                // changes while the grid paints.
                return;
            }

            switch (e.Column.FieldName)
            {
                case "SecurityName":
                    e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                    break;
                case "PriceUpDownValue": 
                case "PriceUpDownPercent":
                    // Change columns are signed already, so they are compared with zero rather
                    // than with the previous close.
                    SetRowCellForeColor(e, datRow.PriceUpDownValue, 0);
                    break;
                case "LastPriceStr":
                    SetRowCellForeColor(e, datRow.LastPrice, datRow.PreClosePrice);
                    break;
                case "HighestPriceStr":
                    SetRowCellForeColor(e, datRow.HighestPrice, datRow.PreClosePrice);
                    break;
                case "LowestPriceStr":
                    SetRowCellForeColor(e, datRow.LowestPrice, datRow.PreClosePrice);
                    break;
                case "UpperLmtPriceStr":
                    SetRowCellForeColor(e, datRow.UpperLmtPrice, datRow.PreClosePrice);
                    break;
                case "LowerLmtPriceStr":
                    SetRowCellForeColor(e, datRow.LowerLmtPrice, datRow.PreClosePrice);
                    break;
                case "AskPrice1Str":
                    SetRowCellForeColor(e, datRow.AskPrice1, datRow.PreClosePrice);
                    break;
                case "BidPrice1Str":
                    SetRowCellForeColor(e, datRow.BidPrice1, datRow.PreClosePrice);
                    break;
                default:
                    e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NormalColor;
                    break;
            }
        }

        private void SetRowCellForeColor(RowCellStyleEventArgs e, double left, double right)
        {
            // Greater gives the up colour, smaller gives the down colour, and equal, including two
            // zero prices, gives the normal colour.
            e.Appearance.ForeColor = left > right ? AppConstantString.MarketGrid_HTML_UpColor
                : left < right ? AppConstantString.MarketGrid_HTML_DownColor : AppConstantString.MarketGrid_HTML_NormalColor;
        }

        void GridViewSecurityMarket_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // Turns zero-based row handles into one-based numbers, so handle 0 shows "1";
                // negative handles are left unchanged.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        void GridViewSecurityMarket_TopRowChanged(object sender, EventArgs e)
        {
            MarketGridTopRow = this.gridViewSecurityMarket.TopRowIndex;
            FilterVisualPartMarketDataColl();
        }

        /// <summary>
        /// Enter and double-click both lead to the same chart request.
        /// </summary>
        void GridSecurityMarket_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RequestKChart();
            }
        }

        void GridSecurityMarket_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RequestKChart();
        }

        /// <summary>
        /// Finds the row from the current mouse position, even when Enter started the request, and
        /// does nothing if the pointer is not over a data row.
        /// </summary>
        private void RequestKChart()
        {
            AppMarketData data = GetDbSelectedMarketOnGrid();
            if (data != null)
            {
                DispKChart(data);
            }
        }

        // 找到grid上当前双击位置的Market
        private AppMarketData GetDbSelectedMarketOnGrid()
        {
            // Control.MousePosition is in screen coordinates, so it is converted to the grid's
            // client area before the hit test.
            Point hitPt = this.gridViewSecurityMarket.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hit = this.gridViewSecurityMarket.CalcHitInfo(hitPt);
            if (hit == null)
                return null;
            else if (hit.InRow)
            {
                int indexDataView = this.gridViewSecurityMarket.GetDataSourceRowIndex(hit.RowHandle);
                if (indexDataView < 0)
                    return null;
                else
                {
                    AppMarketData data = this.appMarketDataBindingSource[indexDataView] as AppMarketData;
                    return data;
                }
            }
            else
                return null;
        }

        // 找到grid上当前右键选中行对应的Market
        private AppMarketData GetRhtSelectedMarketOnGrid()
        {
            // Takes only the first selected row and returns null when nothing is selected or the
            // handle has no data-source row.
            if (this.gridViewSecurityMarket.SelectedRowsCount > 0)
            {
                int[] rows = this.gridViewSecurityMarket.GetSelectedRows();
                int rowIndex = rows[0];

                int indexDataView = this.gridViewSecurityMarket.GetDataSourceRowIndex(rowIndex);
                if (indexDataView >= 0)
                {
                    AppMarketData data = this.appMarketDataBindingSource[indexDataView] as AppMarketData;

                    return data;
                }
            }
            return null;
        }

        // 解决交易时BindingList过大而导致的性能问题
        public void FilterVisualPartMarketDataColl()
        {
            // Works on one screen page of row handles: with topRow 20 and pageSize 15, handles 20
            // through 34 are checked.
            int topRow = this.gridViewSecurityMarket.TopRowIndex;
            int pageSize = this.gridViewSecurityMarket.GScrollPageSize;
            // A negative top row or an empty page means no rows are visible, so nothing is
            // fetched.
            if (topRow < 0 || pageSize <= 0) return;

            List<AppMarketData> data = new List<AppMarketData>();

            for (int iRow = 0; iRow < pageSize; ++iRow)
            {
                int index = this.gridViewSecurityMarket.GetDataSourceRowIndex(iRow + topRow);
                if (index >= 0 && index < this.appMarketDataBindingSource.Count)
                {
                    AppMarketData mktData = this.appMarketDataBindingSource[index] as AppMarketData;
                    // Rows with a positive last price already have a quote and are skipped; only
                    // rows still at zero or below are filled in.
                    if (mktData == null || mktData.LastPrice > 0)
                        continue;

                    // A market the presenter already caches is pushed straight into the binding
                    // source; the rest are gathered and passed to SubMarket in one batch.
                    AppMarketData mktCacheData = this.presenter.GetMarket(mktData.PrmKey, false);
                    if (mktCacheData != null)
                        this.mMarketBindingSrc.AddMarket(mktCacheData);
                    else
                        // I use new to avoid pass reference, DataMarket is too important to allow data changes in view
                        data.Add(new AppMarketData(mktData));
                }
            }
            // SubMarket is called only when at least one visible row had no cached market.
            if (data.Count > 0)
            {
                SubMarket(data);
            }
        }

        private void DispKChart(AppMarketData data)
        {
        }

        private void SubMarket(List<AppMarketData> data)
        {
        }

        void KchartView_evtReqSwitchChart(int iType, int subType)
        {
        }

        void kchartView_OnDestroyKChartRequested()
        {
        }

        void XtraMarketView_Disposed(object sender, EventArgs e)
        {
            // The binding source is stopped first, then the shared web handler and the presenter
            // are disposed, in that order.
            this.mMarketBindingSrc.Stop();

            WebMarketHandler.Instance.Dispose();

            this.presenter.Dispose();

        }

        void XtraMarketView_Load(object sender, EventArgs e)
        {

        }

        #region SSetting view
        public void ShowErrMsg(string errMsg)
        {
            XtraMessageBox.Show(errMsg, "错误");
        }

        /// <summary>
        /// Switches on or off whether UpdateSecurityMarket passes quotes to the binding source.
        /// </summary>
        public void ToggleUpdateGuiFlag(bool bUpdateGui)
        {
            mIfUpdateGui = bUpdateGui;
        }

        public void UpdateSecurityMarket(AppMarketData data)
        {
            if (!mIfUpdateGui)
                return;

            // 需要保存已经查询过的对象进表
            mMarketBindingSrc.AddMarket(data);
        }

        private void ShowMarketGrid(bool showingKChart)
        {
        }

        /// <summary>
        /// BeginInvoke runs the binding on the UI thread, so the control's handle must exist by
        /// then. All markets are added before the grid source is swapped from the designer's type
        /// to mMarketBindingSrc, and the timer starts only after ResetBindings has redrawn the
        /// rows.
        /// </summary>
        public void SetupIniMarketList(List<AppMarketData> data)
        {
            
            this.BeginInvoke(new EventHandler(
                (a, b) =>
                {
                    foreach (AppMarketData each in data)
                    {
                        mMarketBindingSrc.AddMarket(each);
                    }

                    appMarketDataBindingSource.DataSource = mMarketBindingSrc;
                    appMarketDataBindingSource.ResetBindings(false);

                    mMarketBindingSrc.StartTimer(2);
                }));
        }

        /// <summary>
        /// Shows the stock menu only in grid mode and only with the pointer strictly inside the
        /// grid. For example, with the grid's screen origin at (100,200), size 994x468 and the
        /// mouse at (150,250), the offset (50,50) is inside, so the menu opens; a pointer on the
        /// border does not open it.
        /// </summary>
        public void OnMouseRightClick()
        {
            Point selfpo;
            selfpo = new Point();
            int self_weigh = 0;
            int self_height = 0;

            if (!kChartShown)
            {
                selfpo = this.gridSecurityMarket.PointToScreen(this.gridSecurityMarket.Bounds.Location);
                self_weigh = this.gridSecurityMarket.Bounds.Width;
                self_height = this.gridSecurityMarket.Bounds.Height;

                Point mpo = MousePosition;
                int relative_x = mpo.X - selfpo.X;
                int relative_y = mpo.Y - selfpo.Y;
                if (relative_x > 0 && relative_x < self_weigh && relative_y > 0 && relative_y < self_height)
                {
                    stockPopupMenu.ShowPopup(mpo);
                }
            }
        }
        #endregion

        /// <summary>
        /// Takes the chart's market when a chart is shown, otherwise the selected grid row. If the
        /// account choice returns INVALID, it stops and sends no message.
        /// </summary>
        public void TryOrderPlaceCommand()
        {
            if (kChartShown)
            {
                CrossDllMessageType iorderType = XtraGridHelper.ChoseStockAccount(false);
                if (iorderType == CrossDllMessageType.INVALID)
                    return;

                NtfyOrderFormMsg msg = new NtfyOrderFormMsg(iorderType);
                msg.mMarketData = this.curKChartMarket;
                CrossDllMessageHandler.Instance.SendMessage(msg);
            }
            else
            {
                AppMarketData data = this.GetRhtSelectedMarketOnGrid();
                CrossDllMessageType iorderType = XtraGridHelper.ChoseStockAccount(false);
                if(iorderType == CrossDllMessageType.INVALID)
                    return;

                NtfyOrderFormMsg msg = new NtfyOrderFormMsg(iorderType);
                msg.mMarketData = data;
                CrossDllMessageHandler.Instance.SendMessage(msg);
            }
        }

        public void TryAddUdCommand()
        {

        }

        public void SwitchToTickBySearch(SwInstrumentSmpInfo pSwInst)
        {
        }

        /// <summary>
        /// Returns a market only in chart mode; in grid mode the caller gets null.
        /// </summary>
        public void GetMarketData(out AppMarketData data)
        {
            if (kChartShown)
                data = curKChartMarket;
            else
                data = null;
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        public void GetDispUdSecurity(out JallazoApiUdSecurityData pUdSecurity)
        {
            pUdSecurity = null;
        }

        public void OnKChartKeyPress(int code)
        {
            if (kChartShown)
            {
                // Escape or Backspace asks to close the chart, and only while a chart is shown.
                if (code == (int)Keys.Escape || code == (int)Keys.Back)
                    kchartView_OnDestroyKChartRequested();
            }
        }

    }
}
