/*
 * Shows futures quotes in a DevExpress grid bound to a MarketDataBindingSource, with a strip of
 * product buttons under the grid that scroll to a product's first contract. The constructor builds
 * the designer controls, applies the shared look and the saved layout, creates the source and
 * hooks the grid events. IniDataSource then fills the source, builds the buttons, binds the grid
 * and starts the source's timer, and UpdateMarket pushes later quotes into it. RegisterPresenter
 * must run before scrolling, double-click or Enter reach SubMarket or the K-chart handlers,
 * because those call mPresenter and mParentView without null checks. Disposal stops the source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Market.utility;

namespace Jallazo.Market.controls
{
    public partial class FutureMarketView_MarketGrid : XtraUserControl
    {

        // 整个行情来的数据
        private MarketDataBindingSource mMarketSource;

        // 当前grid最上面的一行行编号
        private int mGridTopRow;

        // 作为Grid类的成员，一直保留
        private IMarketBasePresenter mPresenter;
        /// <summary>
        /// Receives the K-chart requests made by a double-click or by Enter; it is set only by
        /// RegisterPresenter.
        /// </summary>
        private IFutureMarketControlView<IMarketBasePresenter> mParentView;

        // 窗口Caption
        private string mCaption;

        // [WinForm Designer] Constructor
        public FutureMarketView_MarketGrid(string pCaption)
        {
            // The designer controls must exist first, because InitGui restyles their columns and
            // loads the saved layout onto them.
            InitializeComponent();
            InitGui();
            mCaption = pCaption;
            // The source is not bound to the grid here; the grid only gets rows once IniDataSource
            // sets it as appMarketDataBindingSource.DataSource.
            mMarketSource = new MarketDataBindingSource(this);

            // Starting at 0 lets SubMarket pass its negative-row guard before the first scroll
            // sets a real value.
            mGridTopRow = 0;
            // Scrolling reloads the rows that come into view, cell styling colours prices against
            // the previous settlement, and a row click sends an order-form message.
            this.gridViewFutureMarket.TopRowChanged += new System.EventHandler(this.GridViewFutureMarket_TopRowChanged);
            this.gridViewFutureMarket.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridViewFutureMarket_RowCellStyle);
            this.gridViewFutureMarket.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridViewFutureMarket_RowClick);
            this.gridFutureMarket.KeyUp += new KeyEventHandler(GridFutureMarket_KeyUp);
            // Stops the source whose timer IniDataSource starts.
            this.Disposed += new EventHandler(FutureMarketView_MarketGrid_Disposed);
            this.gridFutureMarket.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GridFutureMarket_MouseDoubleClick);
        }

        private void FutureMarketView_MarketGrid_Disposed(object sender, EventArgs e)
        {
            this.mMarketSource.Stop();
        }
        /// <summary>
        /// Applies the common grid look, then right-aligns every column in place of the designer's
        /// centring, and loads the saved layout last so that a saved file can override both.
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppGridViewGUI(this.gridViewFutureMarket);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewFutureMarket.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            LoadGridLayout();
        }
        private void LoadGridLayout()
        {
            // Every instance reads and writes the same relative path, and each one adds its own
            // dump delegate to the global list, so the list grows by one per control created.
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewFutureMarket, "layout\\Market\\FutureMarket.xml");
            AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(new DlgShouldSaveGridLayout(this.DumpGridLayout));
        }
        private void DumpGridLayout()
        {
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewFutureMarket, "layout\\Market\\FutureMarket.xml");
        }

        #region method used externally
        /// <summary>
        /// Used directly by GUI designer to attach Presenter and Display content.
        /// </summary>
        public void RegisterPresenter(IMarketBasePresenter pPresenter, IFutureMarketControlView<IMarketBasePresenter> pParent)
        {
            // Only stores the references; nothing is fetched or shown until IniDataSource is
            // called.
            mPresenter = pPresenter;
            mParentView = pParent;
        }

        /// <summary>
        /// Builds one row per instrument and one button per distinct product name. A product gets
        /// its button from the first instrument whose productId matches, and that instrument's
        /// index becomes ButtonProductId. Example: instruments a1, a2, b1 with products A (j=0) and
        /// B (j=1) give A the id 0; a2 is skipped because the name A is already listed; B gets the
        /// id 2 and a provisional position of (64,0).
        /// </summary>
        public void IniDataSource(List<BaseData_product> pProducts, List<BaseData_instrument> pInsts)
        {
            // The longest name is picked by character count, not by drawn width; only strLength is
            // measured later.
            int longestLength = 0;              // 记录最长的一个按钮显示的Product长度，以便后续设置按钮的长度
            string strLength = "";              // 获取最长的串

            // Instrument按照product进行的分类与排序
            List<string> _productNameList = new List<string>();
            for (int i = 0; i < pInsts.Count; i++)      // instrument count loop
            {
                BaseData_instrument inst = pInsts[i];

                // The filter and the row are both added for every instrument, including those
                // whose product matches no button.
                mMarketSource.AddFilterSecurity(inst.sysCode);

                AppMarketData data = new AppMarketData(inst, false);
                mMarketSource.AddMarket(data);                      // 获取品种对应的期货合约列表，以便获取最新价及排序

                for(int j=0; j<pProducts.Count; j++)      // product count loop
                {
                    BaseData_product product = pProducts[j];

                    // The check is on productName, so two products with the same name share one
                    // button, whichever id the first of them has.
                    if(_productNameList.Contains(product.productName))
                    {
                        continue;
                    }
                    
                    if(string.Compare(product.productId,inst.productId)==0)            // 如果Product的id与instrument匹配
                    {
                        FMV_ProductButton btnProductName = new FMV_ProductButton();

                        // 计算Product最长的名字，以便动态调整按钮长度
                        if(product.productName.Length > longestLength)
                        {
                            longestLength = product.productName.Length;
                            strLength = product.productName;
                        }

                        btnProductName.ButtonText = product.productName;
                        btnProductName.ButtonProductId = i;
                        // This x position is provisional; InitFMVLableWidth replaces it once the
                        // common width is known.
                        btnProductName.Location = new Point(j * 64 , 0);
                        btnProductName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.IBtn_MouseClick);
                        this.panelProducts.Controls.Add(btnProductName);
                        _productNameList.Add(product.productName);
                    }
                }
            }

            // 根据最大Product文本长度动态调速Product按钮的长度
            InitFMVLableWidth(strLength);

            // 使grid里的marketData与源绑定
            this.appMarketDataBindingSource.DataSource = mMarketSource;
            // Passing false keeps the column schema and only reloads the list values from
            // mMarketSource.
            this.appMarketDataBindingSource.ResetBindings(false);

            // 启动Grid行情获取计时器
            mMarketSource.StartTimer(2);

        }
        // Calculate the length for product button
        private void InitFMVLableWidth(string text)
        {
            // Gives every button the measured width of the longest name in Tahoma 10 plus 5 pixels
            // and lays them out left to right. Example: a measured width of 40.6 gives (int)40.6 +
            // 5 = 45, so the buttons sit at x = 0, 45, 90.
            SizeF size = new SizeF();
            size = this.CreateGraphics().MeasureString(text, new System.Drawing.Font("Tahoma", 10));

            int count = 0;
            // The cast in this foreach requires the panel to hold only FMV_ProductButton controls;
            // the order is the order in which they were added.
            foreach (FMV_ProductButton btn in this.panelProducts.Controls)
            {
                btn.Width = (int)size.Width + 5;        // 修改宽度
                btn.Location = new Point(count * btn.Width, 0);  // 微调坐标
                count++;
            }
        }

        /// <summary>
        /// A click on the button that is already checked does nothing. Otherwise the other buttons
        /// are unchecked, sorting is cleared and the source is rebound, so that row handles follow
        /// insertion order again. The stored instrument index then serves directly as the row to
        /// scroll to and focus; an id of 2, for example, puts row 2 at the top and selects it.
        /// </summary>
        private void IBtn_MouseClick(object sender, MouseEventArgs e)
        {
            FMV_ProductButton btn = sender as FMV_ProductButton;
            if(btn.ButtonChecked)        // 判断是否按钮被选中
            {
                return;
            }


            foreach (FMV_ProductButton item in this.panelProducts.Controls)
            {
                if (item.ButtonChecked)
                    item.ButtonChecked = false;     // 取消其他按钮的选中
            }

            // This must come before TopRowIndex is set; under a sort, handle ButtonProductId would
            // point to a different contract.
            this.gridViewFutureMarket.ClearSorting();

            this.appMarketDataBindingSource.DataSource = mMarketSource;
            this.appMarketDataBindingSource.ResetBindings(false);

            btn.ButtonChecked = true;                   // 标记按钮被选中

            this.gridViewFutureMarket.TopRowIndex = btn.ButtonProductId;       // 让对应按钮的product置顶
            this.gridViewFutureMarket.FocusedRowHandle = btn.ButtonProductId;  // 让对应按钮的product选中

        }

        /// <summary>
        /// Recording the new top row before calling SubMarket makes the refresh cover exactly the
        /// page the user scrolled to.
        /// </summary>
        private void GridViewFutureMarket_TopRowChanged(object sender, EventArgs e)
        {
            mGridTopRow = this.gridViewFutureMarket.TopRowIndex;
            SubMarket();
        }

        /// <summary>
        /// Maps the visual row to its source index, because sorting makes the two differ. A
        /// negative index, or any exception from the indexer, leaves the cell with the default
        /// style. Price cells compare against CTPPreSettPrice: with a LastPrice of 3510 and a
        /// CTPPreSettPrice of 3500 the cell gets the up colour, and equal values get the normal
        /// colour.
        /// </summary>
        private void GridViewFutureMarket_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            int dataSourceIndex = this.gridViewFutureMarket.GetDataSourceRowIndex(e.RowHandle);
            if (dataSourceIndex < 0)
                return;
            AppMarketData data = null;
            try
            {
                data = this.appMarketDataBindingSource[dataSourceIndex] as AppMarketData;
            }
            catch 
            {
                return;
            }


            string fieldName = e.Column.FieldName;
            switch (fieldName)
            {
                case "SecurityName":
                    e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                    break;
                case "PriceUpDownValue":
                case "PriceUpDownPercent":
                    //涨跌颜色 比较是最新价 与昨结算比
                    SetRowCellForeColor(e, data.PriceUpDownValue, 0);
                    break;
                case "LastPriceStr":
                    SetRowCellForeColor(e, data.LastPrice, data.CTPPreSettPrice);
                    break;
                case "HighestPriceStr":
                    SetRowCellForeColor(e, data.HighestPrice, data.CTPPreSettPrice);
                    break;
                case "LowestPriceStr":
                    SetRowCellForeColor(e, data.LowestPrice, data.CTPPreSettPrice);
                    break;
                case "UpperLmtPriceStr":
                    SetRowCellForeColor(e, data.UpperLmtPrice, data.CTPPreSettPrice);
                    break;
                case "LowerLmtPriceStr":
                    SetRowCellForeColor(e, data.LowerLmtPrice, data.CTPPreSettPrice);
                    break;
                case "AskPrice1Str":
                    SetRowCellForeColor(e, data.AskPrice1, data.CTPPreSettPrice);
                    break;
                case "BidPrice1Str":
                    SetRowCellForeColor(e, data.BidPrice1, data.CTPPreSettPrice);
                    break;
                default:
                    e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NormalColor;
                    break;
            }
        }

        /// <summary>
        /// Chooses up, down or normal by a three-way comparison; if either value is NaN, both
        /// comparisons are false and the normal colour is used.
        /// </summary>
        private void SetRowCellForeColor(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e, double left, double right)
        {
            e.Appearance.ForeColor = left > right ? AppConstantString.MarketGrid_HTML_UpColor : (left < right ? AppConstantString.MarketGrid_HTML_DownColor : AppConstantString.MarketGrid_HTML_NormalColor);
        }
        /// <summary>
        /// Used directly by external object to update GUI content.
        /// Only in main GUI thread.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            // Merges into the source that the grid is bound to; the source's timer decides when
            // the grid shows the change.
            mMarketSource.AddMarket(pMarket);
        }

        /// <summary>
        /// Used Internally since "SubMarket" is "Sub array from a big array"
        /// </summary>
        public void SubMarket()
        {
            // Walks one page of visible rows from mGridTopRow. Example: a top row of 20 and a page
            // size of 15 check handles 20 to 34, and handles that map outside the source are
            // skipped. Rows that already have a LastPrice above 0 are left alone; for the others
            // the presenter cache is asked and any hit is merged back through AddMarket.
            int gridPageSize = this.gridViewFutureMarket.GScrollPageSize;
            // A negative top row or a page size that is not positive ends the call with no rows
            // checked.
            if ((mGridTopRow < 0) || !(gridPageSize > 0))
                return;

            List<AppMarketData> _subMarketList = new List<AppMarketData>();
            int rowHandle;
            for (int i = 0; i < gridPageSize; i++)
            {
                // A gridview line number
                rowHandle = mGridTopRow + i;

                // We get Datasource Line number because gridview always begin from 0 no matter whay layout.
                int dataSourceRowIndex = this.gridViewFutureMarket.GetDataSourceRowIndex(rowHandle);

                // 确保获取的行编号在数据源数量之内
                if (dataSourceRowIndex < 0 || dataSourceRowIndex >= this.appMarketDataBindingSource.Count)
                    continue;
                // Zero or a negative LastPrice counts as "no price yet" and triggers the cache
                // lookup.
                AppMarketData pMarket = this.appMarketDataBindingSource[dataSourceRowIndex] as AppMarketData;
                
                // 如果行情没有最新价信息，那么从缓存再获取
                if (pMarket == null || pMarket.LastPrice >0 )
                    continue;
 
                // mPresenter must already be registered through RegisterPresenter.
                AppMarketData cacheMarket = mPresenter.GetMarket(pMarket.SecurityId, true);
                if (cacheMarket != null)
                {
                    mMarketSource.AddMarket(cacheMarket);
                }
                else
                {
                    _subMarketList.Add(new AppMarketData(pMarket));
                }

            }            
        }


        /// <summary>
        /// Uses the first selected row, not the clicked point; when nothing is selected the message
        /// is still sent, with a null market.
        /// </summary>
        private void GridViewFutureMarket_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            #region “买”“卖”按钮的处理
            AppMarketData pMarket = GetGridRightClickMarket();

            NtfyOrderFormMsg msg1 = new NtfyOrderFormMsg(CrossDllMessageType.NtfyOrderForm);
            msg1.mMarketData = pMarket;
            CrossDllMessageHandler.Instance.SendMessage(msg1);

            #endregion
        }

        // 双击一个合约，直接弹出K线图
        private void GridFutureMarket_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Null when the pointer is outside a data row, and then no K-chart is requested.
            AppMarketData data = this.GetDbSelectedMarketOnGrid();
            if (data != null)
            {
                mParentView.OnReqKChart(data);

            }
        }

        // 选中一个合约，直接按回车弹出K线图
        private void GridFutureMarket_KeyUp(object sender, KeyEventArgs e)
        {
            // Unlike the double-click, which uses the pointer position, Enter uses the focused
            // row.
            if (e.KeyCode == Keys.Return)
            {
                // A negative index, as for no focused data row, yields null so no request is made.
                int focusedIndex = this.gridViewFutureMarket.GetDataSourceRowIndex(this.gridViewFutureMarket.FocusedRowHandle);
                AppMarketData data = focusedIndex >= 0 ? this.appMarketDataBindingSource[focusedIndex] as AppMarketData : null;
                if (data != null)
                {
                    mParentView.OnReqKChart(data);

                }
            }
        }

        private AppMarketData GetDbSelectedMarketOnGrid()
        {
            // The row is found from the current pointer position, not from the focused row. So
            // nothing is opened when the pointer is outside the rows.
            Point p = this.gridViewFutureMarket.GridControl.PointToClient(Control.MousePosition);
            // CalcHitInfo expects grid-client coordinates, which is why the screen mouse position
            // is converted through GridControl first.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = this.gridViewFutureMarket.CalcHitInfo(p);

            if (gridHitInfo == null)
                return null;
            if (gridHitInfo.InRow)
            {
                // The hit row handle is turned into a source index because sorting makes the two
                // differ.
                int dataSourceRowIndex = this.gridViewFutureMarket.GetDataSourceRowIndex(gridHitInfo.RowHandle);
                if (dataSourceRowIndex < 0)
                    return null;
                AppMarketData data = this.appMarketDataBindingSource[dataSourceRowIndex] as AppMarketData;
                return data;          
            }
            else
            {
                return null;
            }
        }

        #region 鼠标右键添加到模拟交易组合

        /// <summary>
        /// 检测当前光标是否出于品种表格的范围内（在范围内则允许弹出右键菜单，否则不允许）
        /// </summary>
        public Boolean ShouldDispPopupMenu()
        {
            // The comparisons are strict, so the grid's first and last pixel rows and columns
            // count as outside. Example: with the origin at (100,200) and a width of 562, only x
            // from 101 to 661 passes.
            Point p;
            int iWidth = 0;
            int iHeight = 0;
            // The grid's own origin is converted with its PointToScreen. The resulting origin is
            // what the mouse position is compared with.
            p = this.gridFutureMarket.PointToScreen(Point.Empty);
            iWidth = this.gridFutureMarket.Bounds.Width;
            iHeight = this.gridFutureMarket.Bounds.Height;   //控件区域的长、宽
            Point mousePosition = Control.MousePosition;
            int diffx = mousePosition.X - p.X;
            int diffy = mousePosition.Y - p.Y;     //获取右键弹出点与控件左上角的相对位置
            if (diffx > 0 && diffx < iWidth && diffy > 0 && diffy < iHeight)      //检测相对位置是否在控件区域内
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Uses the first selected row, not the pointer position; returns null when no row is
        /// selected or when the handle maps to no source row.
        /// </summary>
        public AppMarketData GetGridRightClickMarket()
        {
            if (this.gridViewFutureMarket.SelectedRowsCount > 0)
            {
                int rowHandle = this.gridViewFutureMarket.GetSelectedRows()[0];
                int dataSourceRowIndex = this.gridViewFutureMarket.GetDataSourceRowIndex(rowHandle);

                if (dataSourceRowIndex >= 0)
                {
                    AppMarketData pMarket = this.appMarketDataBindingSource[dataSourceRowIndex] as AppMarketData;
                    return pMarket;
                }
            }
            return null;
        }
        #endregion
        #endregion
    }
}
