/*
 * Shows new-issue data in tab pages of grids and lets the user submit subscriptions for rows
 * checked in the first page's grid. An XinGuShenGouPresenter is created on Load and pushes data
 * back through the Update methods, which may run off the UI thread, so each one marshals onto it
 * with BeginInvoke before changing a BindingSource. Listed rows are kept in mListedXinZhaiSrc:
 * full updates merge into it, while market ticks only change the stored objects and raise a flag
 * that a three-second timer turns into a grid rebind. Closing stops that timer and disposes the
 * presenter, and a stock-account logout closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;
using Jallazo.Framework;
using Jallazo.Common;
using Jallazo.Common.Utility;

namespace Jallazo.Stock
{
    /// <summary>
    /// 新债申购
    /// </summary>
    public partial class XinZhaiShenGouForm : DevExpress.XtraEditors.XtraForm, IXinGuShenGouView<XinGuShenGouPresenter>
    {
        #region 公共接口定义
        /// <summary>
        /// Assigned in XinZhaiShenGouForm_Load, so it is null between construction and Load; the
        /// tab handlers and the closing handler dereference it.
        /// </summary>
        public XinGuShenGouPresenter presenter
        {
            set;
            get;
        }

        #endregion

        #region 窗体构造函数
        public XinZhaiShenGouForm()
        {
            // InitGui must run after InitializeComponent because it walks the grid views' columns
            // and the button created there.
            InitializeComponent();
            InitGui();

            #region 设置窗体自适应比例
            CommonControlStyleManage.SetFormSizConst(this, this.Size);
            #endregion

            // 绑定事件
            this.gridViewTodayXinZhai.CustomDrawColumnHeader += GridViewTodayXinGu_CustomDrawColumnHeader;
            this.gridViewTodayXinZhai.Click += GridViewTodayXinGu_Click;
            this.ShenGouXinZhaiBtn.MouseClick += ShenGouXinZhaiBtn_MouseClick;
            this.xinZhaiTabPanel.SelectedPageIndexChanged += XinZhaiTabPanel_SelectedPageIndexChanged;
            this.myNewBondTabPanel.SelectedPageIndexChanged += MyNewBondTabPanel_SelectedPageIndexChanged;
            // Only stock-account logouts act on this form; see Default_OnAccountLogouted.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            // The presenter and timer are created in Load rather than here, because BeginInvoke in
            // the Update methods needs a window handle, and the handle exists by the time Load
            // fires.
            Load += XinZhaiShenGouForm_Load;
            FormClosing += XinZhaiShenGouForm_FormClosing;
            
        }

        #endregion

        #region Window页面事件响应接口

        /// <summary>
        /// Callable from any thread: the toast is shown on the UI thread over the form's bounds,
        /// and then the form is brought to the front.
        /// </summary>
        public void ShowToast(string msg)
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                Jallazo.Framework.CommonPart.Toast.Show(msg, this.Bounds);
                this.BringToFront();
            }));
        }

       

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Other account types leave the form open.
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                DisposeGuiDataSource();
                this.Close();
            }
        }

       

        private void GridViewTodayXinGu_Click(object sender, EventArgs e)
        {
            
        }

        private void GridViewTodayXinGu_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            
        }

        private void XinZhaiTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Index 4 is myXinZhaiPage, the fifth page in the designer's Pages order. Entering it
            // refreshes whichever inner page is already selected, by reusing the inner handler
            // with null arguments that the handler does not read.
            if (this.xinZhaiTabPanel.SelectedPageIndex == 4)
            {
                MyNewBondTabPanel_SelectedPageIndexChanged(null, null);
            }
        }

        private void MyNewBondTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Indexes follow myNewBondTabPanel's page order: 0 is number results, 1 is match
            // results and 2 is orders. Any other index does nothing.
            switch (this.myNewBondTabPanel.SelectedPageIndex)
            {
                case 0:
                    presenter.QueryIPONumberResult(false);
                    break;
                case 1:
                    presenter.QueryIPOMatchNumberResult(false);
                    break;
                case 2:
                    presenter.ReLoadIPOOrders(false);
                    break;
            }
        }

        private void ShenGouXinZhaiBtn_MouseClick(object sender, MouseEventArgs e)
        {
            // Checked rows are collected first and then submitted. If none are checked, the user
            // gets a message and the presenter is not called.
            List<TodayXinGuData> pStockToBuy = new List<TodayXinGuData>();
            // RowCount and the index count visible view rows, whose order follows the grid's
            // sorting and filtering. GetDataSourceRowIndex maps each one back to its BindingSource
            // position.
            for (int index = 0; index < this.gridViewTodayXinZhai.RowCount; index++)
            {
                try
                {
                    // Convert.ToBoolean returns false for a null cell. A value it cannot convert
                    // throws, and the empty catch then skips that row.
                    bool bIsValid = Convert.ToBoolean(this.gridViewTodayXinZhai.GetRowCellValue(index, Const_TodayXinZhai_Field_CheckFlag));
                    if (bIsValid)
                    {
                        // Example: with the grid sorted, view row 0 may be source row 3, so the
                        // item is taken from position 3 of the BindingSource.
                        int srcListIndex = this.gridViewTodayXinZhai.GetDataSourceRowIndex(index);
                        var stockToBuy = this.todayXinGuDataBindingSource[srcListIndex] as TodayXinGuData;
                        pStockToBuy.Add(stockToBuy);
                    }

                }
                catch
                {
                }
            }

            if (pStockToBuy.Count > 0)
            {
                foreach (var stockToBuy in pStockToBuy)
                {
                    // Translates the row's exchangeId through the ToraExchangeId enum table into
                    // the market char passed to the presenter.
                    char MarketCode = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", stockToBuy.exchangeId);
                    double price = 0.0;
                    // If price does not parse, TryParse leaves price at 0.0 and the call below
                    // still goes out with that price.
                    double.TryParse(stockToBuy.price, out price);
                    // The presenter is called once per checked row, with qtyUpperLimit as the
                    // quantity. That column is editable in the first grid, so a user edit changes
                    // the amount sent.
                    presenter.ShenGouXinGu(stockToBuy.purchaseId, MarketCode, stockToBuy.qtyUpperLimit, price, false);
                } 
            }
            else
            {
                MessageBox.Show("未选中新股");
            }
        }
        #endregion
        #region 页面初始化
        private void InitGui()
        {
            Jallazo.Framework.XtraGridHelper.InitAppFormGUI(this);
            // 统一设置所有表格转态【ugly！】
            foreach (var grid in new GridView[] { this.gridViewTodayXinZhai, this.gridViewFutureXinZhai, this.gridViewUnListedXinZhai,
            this.gridViewListedXinZhai ,this.gridViewMyIPONumberResult ,this.gridViewMyIPOMatchNumberResult ,this.gridViewMyIPOOrder ,})
            {
                // Right-aligns header and cell text for every column of all seven grid views
                // before the shared grid styling is applied.
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in grid.Columns)
                {
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                XtraGridHelper.InitAppGridViewGUI(grid);
            }

            // The button takes the colour used for market-up text in grids, with white text over
            // it.
            ShenGouXinZhaiBtn.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            ShenGouXinZhaiBtn.ForeColor = Color.White;
            // 响应Esc按键
            KeyPreview = true;
            // KeyPreview, set just above, lets the form see key events before the focused grid or
            // button, so Escape closes the form from any control.
            KeyUp += XinGuShenGouForm_KeyUp;
        }
        #endregion
        #region 窗体键盘事件处理
        private void XinGuShenGouForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        #endregion
        #region 窗体布局处理

        /// <summary>
        /// Restores each grid's layout from its own XML path and registers DumpGridLayout in the
        /// shared save list, so the same paths are written back when layouts are saved.
        /// </summary>
        private void LoadGridLayout()
        {
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewTodayXinZhai, "layout\\Framework\\StockOrder\\XinZhaiShenGouToday.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewFutureXinZhai, "layout\\Framework\\StockOrder\\XinZhaiShenGouFuture.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewUnListedXinZhai, "layout\\Framework\\StockOrder\\XinZhaiShenGouUnListed.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewListedXinZhai, "layout\\Framework\\StockOrder\\XinZhaiShenGouListed.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewMyIPONumberResult, "layout\\Framework\\StockOrder\\XinZhaiShenGouMyNumberResult.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewMyIPOMatchNumberResult, "layout\\Framework\\StockOrder\\XinZhaiShenGouMyMatchNumberResult.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewMyIPOOrder, "layout\\Framework\\StockOrder\\XinZhaiShenGouMyIPOOrder.xml");
            AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(DumpGridLayout);
        }

        /// <summary>
        /// The paths must match LoadGridLayout one to one; otherwise a grid would restore another
        /// grid's layout.
        /// </summary>
        private void DumpGridLayout()
        {
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewTodayXinZhai, "layout\\Framework\\StockOrder\\XinZhaiShenGouToday.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewFutureXinZhai, "layout\\Framework\\StockOrder\\XinZhaiShenGouFuture.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewUnListedXinZhai, "layout\\Framework\\StockOrder\\XinZhaiShenGouUnListed.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewListedXinZhai, "layout\\Framework\\StockOrder\\XinZhaiShenGouListed.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewMyIPONumberResult, "layout\\Framework\\StockOrder\\XinZhaiShenGouMyNumberResult.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewMyIPOMatchNumberResult, "layout\\Framework\\StockOrder\\XinZhaiShenGouMyMatchNumberResult.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewMyIPOOrder, "layout\\Framework\\StockOrder\\XinZhaiShenGouMyIPOOrder.xml");
        }
        #endregion


        private void XinZhaiShenGouForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped before the presenter is disposed, so no new ticks start once
            // closing begins.
            mRefreshListedXinGuGridTimer.Enabled = false;
            presenter.Dispose();
        }

        private void XinZhaiShenGouForm_Load(object sender, EventArgs e)
        {
            presenter = new XinGuShenGouPresenter(this, true);
            // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why its handler
            // marshals with BeginInvoke. With 3000 ms and AutoReset, tick-driven rebinds happen at
            // most once every three seconds.
            mRefreshListedXinGuGridTimer = new System.Timers.Timer(3000);
            mRefreshListedXinGuGridTimer.Elapsed += MRefreshListedXinGuGridTimer_Elapsed;
            mRefreshListedXinGuGridTimer.AutoReset = true;
            mRefreshListedXinGuGridTimer.Enabled = true;
        }

        /// <summary>
        /// UpdateListedXinGu keys this by sysCode, but UpdateListedXinGuMarket looks rows up by
        /// WebSecurityId, so a tick finds a row only when the two values are equal.
        /// </summary>
        private readonly Dictionary<string, ListedXinGuData> mListedXinZhaiSrc = new Dictionary<string, ListedXinGuData>();
        /// <summary>
        /// Keyed by PrmKey, so a later order with the same key replaces the earlier one. This form
        /// only adds or replaces entries.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> mIPOOrderSrc = new Dictionary<string, AppToraOrderData>();
        private System.Timers.Timer mRefreshListedXinGuGridTimer;
        /// <summary>
        /// Market ticks set this flag and the timer clears it. A tick that arrives between the
        /// clear and the rebind is picked up by that rebind or by the next one.
        /// </summary>
        private bool bHasListedXinGuSrcUpdated = false;

        private void MRefreshListedXinGuGridTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (bHasListedXinGuSrcUpdated)
            {
                // The flag is cleared before posting, so ticks that arrive meanwhile set it again
                // for the next interval.
                bHasListedXinGuSrcUpdated = false;
                this.BeginInvoke(new EventHandler(delegate
                {
                    // A fresh list is built from the dictionary values, so the grid shows every
                    // merged and tick-updated row.
                    this.listedXinGuDataBindingSource.DataSource = mListedXinZhaiSrc.Values.ToList();
                    this.listedXinGuDataBindingSource.ResetBindings(false);
                }));
            }
        }

        bool m_TodayXinZhaiGridCheckStatus = false;
        const string Const_TodayXinZhai_Field_CheckFlag = "CheckFlag";


        #region 展示服务端返回数据
        /// <summary>
        /// The today, future, unlisted, number-result and match-result updates replace their whole
        /// list. Only listed rows and orders are merged.
        /// </summary>
        public void UpdateTodayXinGu(List<TodayXinGuData> data)
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                this.todayXinGuDataBindingSource.DataSource = data;
                // Passing false tells bound controls that values changed but the schema did not.
                this.todayXinGuDataBindingSource.ResetBindings(false);
            }));
        }

        public void UpdateFutureXinGu(List<FutureXinGuData> data)
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                this.futureXinGuDataBindingSource.DataSource = data;
                this.futureXinGuDataBindingSource.ResetBindings(false);
            }));
        }

        public void UpdateUnListedXinGu(List<UnListedXinGuData> data)
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                this.unListedXinGuDataBindingSource.DataSource = data;
                this.unListedXinGuDataBindingSource.ResetBindings(false);
            }));
        }

        public void UpdateListedXinGu(List<ListedXinGuData> data)
        {
            // 合并数据
            this.BeginInvoke(new EventHandler(delegate
            {
                // The lock shares the dictionary with UpdateListedXinGuMarket, which may run on
                // another thread while this merge runs on the UI thread.
                lock (mListedXinZhaiSrc)
                {
                    foreach (var updatedXinGu in data)
                    {
                        // Later data for the same sysCode overwrites the stored object. For
                        // example, two updates for one code leave a single row holding the second
                        // update.
                        mListedXinZhaiSrc[updatedXinGu.sysCode] = updatedXinGu;
                    }
                }
                this.listedXinGuDataBindingSource.DataSource = mListedXinZhaiSrc.Values.ToList();
                this.listedXinGuDataBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Does not touch the grid. It changes the stored row in place, recomputes unitProfit
        /// through CalcUnitProfit, and leaves the rebind to the timer. Ticks for codes that are not
        /// in the dictionary are ignored.
        /// </summary>
        public void UpdateListedXinGuMarket(AppMarketData data)
        {
            ListedXinGuData pUpdatedXinGu;
            bool bFound;
            lock (mListedXinZhaiSrc)
            {
                bFound = mListedXinZhaiSrc.TryGetValue(data.WebSecurityId, out pUpdatedXinGu);
            }
            if (bFound)
            {
                pUpdatedXinGu.lastPrice = data.LastPrice;
                pUpdatedXinGu.CalcUnitProfit();
                bHasListedXinGuSrcUpdated = true;
            }
        }

        public void UpdateIpoQuota(AppIpoQuotaData data)
        {
        }

        public void UpdateIPOOrders(object pObject)
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                try
                {
                    // pObject must be a List<AppToraOrderData>. Any other value makes data null,
                    // the loop throws, and the empty catch leaves the grid unchanged.
                    var data = pObject as List<AppToraOrderData>;
                    foreach (var updatedXinGu in data)
                    {
                        mIPOOrderSrc[updatedXinGu.PrmKey] = updatedXinGu;
                    }
                    this.appToraOrderDataBindingSource.DataSource = mIPOOrderSrc.Values.ToList();
                    this.appToraOrderDataBindingSource.ResetBindings(false);
                }
                catch
                {

                } 
            }));
        }

        public void UpdateIPONumberResults(List<AppIPONumberResult > data)
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                this.appIPONumberResultBindingSource.DataSource = data;
                this.appIPONumberResultBindingSource.ResetBindings(false);
            }));
        }

        public void UpdateIPOMatchNumberResults(List<AppIPOMatchNumberResult> data)
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                this.appIPOMatchNumberResultBindingSource.DataSource = data;
                this.appIPOMatchNumberResultBindingSource.ResetBindings(false);
            }));
        }

        #endregion

        #region iDispose接口

        public void DisposeGuiDataSource()
        {
            // Closing runs XinZhaiShenGouForm_FormClosing, which stops the timer and disposes the
            // presenter.
            this.Close();
        }

        public void UpdateIpoAllQuota(List<AppIpoQuotaData> data)
        {
        }

        public void UpdateSmartIPOOrderStatus(bool registered)
        {
        }
        #endregion
    }



}
