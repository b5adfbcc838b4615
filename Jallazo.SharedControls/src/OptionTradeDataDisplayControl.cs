/*
 * Shows options orders, trades, positions, assets and combination orders in tabbed DevExpress
 * grids, each fed by its own BindingSource, alongside an embedded living-order control. InitGui
 * must run first: it builds the grids, wires events and registers the Load handler. The Load
 * handler lays out the asset area, applies the current custom config and zeroes the count labels.
 * Later config updates and margin-trading account node changes rerun that layout through
 * BeginInvoke. StartUpdateGuiTimer and StopUpdateGuiTimer drive a one-second Windows Forms timer
 * that calls updateGui on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 将订单（Order）、成交（Trade）、资产（Asset）、仓位（Position）显示在一起
    /// 这个控件用在以下几个地方：
    ///        订单追踪
    ///        COE详细数据
    ///        PBV
    ///        
    /// </summary>
    public partial class OptionTradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Raised by LivingOrderDisplayControl_OnActionButtonClicked, which passes on the embedded
        /// control's own sender and arguments unchanged.
        /// </summary>
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnLivingOrderActionButtonClicked;

        // 双击 等非常规情况的 点击事件
        public event EventHandler<OptionCloseAllPositionEventArgs> OnCloseAllPositionClicked;
        public event EventHandler<OptionChosePositionRowEventArgs> OnPositionRowDoubleClicked;
        public event EventHandler<OptionTradeDataActionClickEventArgs> OnTradeDataActionClicked;
        public event EventHandler<PostionCostChangedClickEventArgs> PostionCostChangedClicked;
        public event EventHandler OnQryOrderActCountClicked;
        public event EventHandler OnReqCancelAllUnfilledOrdersClicked;


        public bool EnableOrderCountRow
        {
            get; set;
        }

        /// <summary>
        /// The order, trade, position and asset sources are created with the control;
        /// bsCombOrderInputs stays null until InitGui calls initCombOrderDataGrid.
        /// </summary>
        protected BindingSource bsOrder = new BindingSource();
        protected BindingSource bsTrade = new BindingSource();
        protected BindingSource bsPosition = new BindingSource();
        protected BindingSource bsAsset = new BindingSource();
        protected BindingSource bsCombOrderInputs;

        protected bool isOrderUpdateNeeded = false;
        protected bool isTradeUpdateNeeded = false;
        protected bool isPositionUpdateNeeded = false;
        protected bool isAssetUpdateNeeded = false;
        protected bool isCombOrderNeeded = false;
        private bool sowTotalCnt = false;


        /// <summary>
        /// Write-only; the value is forwarded straight to the embedded living-order control and not
        /// stored here.
        /// </summary>
        public bool EnableLivingOrderActionColumn
        {
            set
            {
                this.livingOrderDisplayControl.EnableLivingOrderActionColumn = value;
            }
        }

        /// <summary>
        /// Orders and trades are kept by string key, so a later item with the same key replaces the
        /// earlier one; asset and combination order data are plain lists that can hold repeats.
        /// </summary>
        private readonly Dictionary<string, AppOptionOrderData> stockOrderSrc = new Dictionary<string, AppOptionOrderData>();
        private readonly Dictionary<string, AppOptionTradeData> stockTradeSrc = new Dictionary<string, AppOptionTradeData>();
        private readonly List<AppOptionTradingAccountData> stockAssetSrc = new List<AppOptionTradingAccountData>();
        private readonly List<AppOptionCombOrderData> combOrderSrc = new List<AppOptionCombOrderData>();
        public List<AppOptionOrderData> LivingOrders
        {
            get
            {
                // Builds a new list on every read, holding only orders whose Cancellable() is
                // true; it is empty, not null, when there are none.
                return this.stockOrderSrc.Values.Where(x => x.Cancellable()).ToList();
            }
        }

        public List<AppOptionOrderData> AllOrders
        {
            get
            {
                return this.stockOrderSrc.Values.ToList();
            }
        }

        #region 创建GirdView
        /// <summary>
        /// These arrays stay null until the grids are built, which is why the column visibility
        /// setters check orderColumns before looping.
        /// </summary>
        private GridColumn[] orderColumns;
        private GridColumn[] tradeColumns;
        private GridColumn[] positionColumns;
        private GridColumn[] assetColumns;
        private GridColumn tradeActionCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit tradeActionEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit tradeActionEditor_clone;
        /// <summary>
        /// Both action-column switches default to true, so the columns appear unless a host turns
        /// them off.
        /// </summary>
        public bool EnableTradeActionColumn { get; set; } = true;
        private GridColumn positionActionCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit positionActionEditor;
        public bool EnablePositionActionColumn { get; set; } = true;
        /// <summary>
        /// 持仓是否需要选择列
        /// </summary>
        public bool EnablePositionSelectionColumn { get; set; } = true;
        #endregion


        /// <summary>
        /// Null until StartUpdateGuiTimer creates it and null again after StopUpdateGuiTimer.
        /// </summary>
        private Timer updGuiTimer;

        public OptionTradeDataDisplayControl()
        {
            InitializeComponent();
        }

        private void OptionTradeDataDisplayControl_Load(object sender, System.EventArgs e)
        {
            // The asset layout is set first, so the config handler and ChangeAssetDisplay that
            // follow work on the tabs it has just shown or hidden.
            setupAssetDisplay();
            // Calling the handler directly applies the current settings once before any change
            // event arrives; its sender and arguments are not used.
            JsonHelper_OnCustomConfigUpdated(null, null);
            Jallazo.Common.Utility.JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            // Null and zero arguments put each count label into its empty starting state.
            this.doRefreshOPTTradeCount(null);
            this.doRefreshOrderCount(0, 0);
            this.UpdateOrderActionCount(null);
            this.doRefreshOPTPostionCount(null);
            this.lyt_TabPane.SelectedPageIndexChanged += Lyt_TabPane_SelectedPageIndexChanged;
            ChangeAssetDisplay();
        }


        /// <summary>
        /// Must be called before the control loads, because the Load handler is only subscribed
        /// here; if it ran after Load had fired, setup in OptionTradeDataDisplayControl_Load would
        /// never run.
        /// </summary>
        public void InitGui()
        {
            InitLivingOrderGrid();
            InitOrderGrid();
            InitTradeGrid();
            InitPositionGrid();
            InitAssetGrid();
            this.initCombOrderDataGrid();
            this.livingOrderDisplayControl.OnActionButtonClicked += LivingOrderDisplayControl_OnActionButtonClicked;
            this.gridViewPosition.ColumnFilterChanged += GridViewPosition_ColumnFilterChanged;
            this.Load += OptionTradeDataDisplayControl_Load;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            this.layoutControlGroup4.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlGroup4.CustomDrawBackground += LayoutControlGroup4_CustomDrawBackground;
            this.lc_mt_YZZZ.Click += lcYZZZ_Click;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;
            // Starts hidden, but the config handler shows it again when Asset0NotDisplayed is on.
            this.lci_count_tool3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            // Only margin-trading updates matter here; the first argument is the negation of
            // IsShowAssetDetail.
            if (e.assetType == AppAssetType.MarginTrading)
            {
                ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        private void LayoutControlGroup4_CustomDrawBackground(object sender, DevExpress.XtraEditors.GroupBackgroundCustomDrawEventArgs e)
        {
            // Handled is set so DevExpress skips its own background and only the app grid color
            // fill shows.
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }

        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType == AppAssetType.MarginTrading)
            {
                // Until the window handle exists BeginInvoke cannot be used, so node changes that
                // arrive earlier are dropped and the Load handler does the layout instead.
                if (this.IsHandleCreated)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        setupAssetDisplay();
                        ChangeAssetDisplay();
                        return;
                    });
                    this.BeginInvoke(method);
                }
            }
        }

        private void GridViewTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // With the setting off the handler returns at once and every cell keeps its default
            // appearance.
            if (!PrivateSettingConfigManager.PrivateSetting.Option.ShowAssetTradeInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityID")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "Volume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionID")
            {
                // GetRow can give null for handles that are not data rows, so the cast below is
                // only reached for a real trade.
                var order = this.gridViewTrade.GetRow(e.RowHandle);
                if (order == null)
                {
                    return;
                }
                // Buys get the up color and everything else, including any direction that is not a
                // buy, gets the down color.
                if (((AppOptionTradeData)order).IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        private void GridViewOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Same scheme as the trade grid, gated by its own order color setting.
            if (!PrivateSettingConfigManager.PrivateSetting.Option.ShowAssetOrderInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityID")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "Volume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionID")
            {
                var order = this.gridViewOrder.GetRow(e.RowHandle);
                if (order == null)
                {
                    return;
                }
                if (((AppOptionOrderData)order).IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Option.ShowAssetPositionInDifferentColor)
            {
                return;
            }
            // The text columns are colored by name, while the profit columns below take their
            // color from the numeric fields behind them.
            if (e.Column.FieldName == "SecurityID" || e.Column.FieldName == "MarketValueTx")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "UsefulPosition")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "SingleProfitTx")
            {
                var position = this.gridViewPosition.GetRow(e.RowHandle);
                if (position == null)
                {
                    return;
                }
                AppOptionPositionData x = (AppOptionPositionData)position;
                // A SingleProfit of 12.5 gives the up color, -3 gives the down color, and exactly
                // 0 leaves the default color.
                if (x.SingleProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (x.SingleProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfitTx")
            {
                var position = this.gridViewPosition.GetRow(e.RowHandle);
                if (position == null)
                {
                    return;
                }
                AppOptionPositionData x = (AppOptionPositionData)position;
                // AssetCurDayProfit follows the same sign rule; zero keeps the default color.
                if (x.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (x.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        /// <summary>
        /// Cleared by DisablePositionAsset; it has to be cleared before Load so the first
        /// setupAssetDisplay call sees it.
        /// </summary>
        bool isPositionAssetGuiEnabled = true;
        bool is_post_AllSelected = true;
        public void DisablePositionAsset()
        {
            this.isPositionAssetGuiEnabled = false;
        }
        private void setupAssetDisplay()
        {
            if (this.isPositionAssetGuiEnabled)
            {
                // Refreshed only while the position and asset GUI is enabled; otherwise the
                // InvestorID visibility below uses the last stored value.
                this.isMtAccount = Jallazo.Common.LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.MarginTrading);
                // The merged view is used only when the setting asks for it and the login has no
                // margin-trading holder: the asset group is shown inside the position tab, the
                // asset tab is hidden and the position tab is relabelled.
                if (PrivateSettingConfigManager.PrivateSetting.Option.MergeAssetAndPosition && !isMtAccount)
                {
                    this.layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlGroup4.GroupBordersVisible = false;
                    this.tnp_asset.PageVisible = false;
                    this.tnp_position.Caption = "资产";
                }
                else
                {
                    this.layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.tnp_asset.PageVisible = true;
                    this.tnp_position.Caption = "持仓";
                }
            }
            else
            {
                this.layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // InvestorID columns are shown only for margin-trading accounts.
            if (!isMtAccount)
            {
                setInvestorVsn(false);
            }
            else
            {
                setInvestorVsn(true);
            }
        }
        public void setCancleTimeVsn(bool vsb)
        {
            // Before the grids are built there are no columns yet, so the call does nothing.
            if (orderColumns == null)
            {
                return;
            }
            foreach (var colitem in orderColumns)
            {
                if (colitem.FieldName == "CancleTime")
                {
                    colitem.Visible = vsb;
                }
            }
        }
        public void setInvestorVsn(bool vsb)
        {
            // Only orderColumns is checked; the trade and position loops below rely on those
            // arrays being built at the same time.
            if (orderColumns == null)
            {
                return;
            }
            foreach (var colitem in orderColumns)
            {
                if (colitem.FieldName == "InvestorID")
                {
                    colitem.Visible = vsb;
                }
            }
            foreach (var colitem in tradeColumns)
            {
                if (colitem.FieldName == "InvestorID")
                {
                    colitem.Visible = vsb;
                }
            }
            foreach (var colitem in positionColumns)
            {
                if (colitem.FieldName == "InvestorID")
                {
                    colitem.Visible = vsb;
                }
            }
        }
        private void JsonHelper_OnCustomConfigUpdated(object sender, System.EventArgs e)
        {
            // The layout and grid refresh are queued on the UI thread, so they run after the label
            // changes below, which run at once on the calling thread; without a handle only the
            // label part runs.
            if (this.IsHandleCreated)
            {
                MethodInvoker method = new MethodInvoker(() =>
                {
                    setupAssetDisplay();
                    this.gridViewOrder.RefreshData();
                    this.gridViewTrade.RefreshData();
                    this.gridViewPosition.RefreshData();

                    return;
                });
                this.BeginInvoke(method);
            }
            if (PrivateSettingConfigManager.PrivateSetting == null)
            {
                return;
            }
            // With the setting on, the count tools and sum labels are shown; with it off, all five
            // are hidden.
            bool isnAsset0NotDisplayed = PrivateSettingConfigManager.PrivateSetting.Option.Asset0NotDisplayed;
            this.lci_count_tool1.Visibility = isnAsset0NotDisplayed ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_count_tool2.Visibility = isnAsset0NotDisplayed ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_count_tool3.Visibility = isnAsset0NotDisplayed ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lblSumTrade.Visibility = isnAsset0NotDisplayed ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lblSumPos.Visibility = isnAsset0NotDisplayed ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // While the select-all item is visible the sum labels stay hidden whatever the setting
            // says.
            if (this.lciPositionSelectAll.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.lblSumTrade.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lblSumPos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void GridViewPosition_ColumnFilterChanged(object sender, System.EventArgs e)
        {
            // Runs on every filter change to the position grid, including when a filter is
            // cleared.
            DoOrderChangeCKEStatus();
        }

        private void LivingOrderDisplayControl_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            this.OnLivingOrderActionButtonClicked?.Invoke(sender, e);
        }

        public void SetFilter(bool isShow)
        {
            // Only the four main grids change; the combination order grid and the living-order
            // control are left as they are.
            gridViewOrder.OptionsView.ShowFooter = isShow;
            gridViewAsset.OptionsView.ShowFooter = isShow;
            gridViewTrade.OptionsView.ShowFooter = isShow;
            gridViewPosition.OptionsView.ShowFooter = isShow;
        }


        // 每一秒键该一次gridview
        public void StartUpdateGuiTimer()
        {
            // The living-order control runs its own timer, started only when its tab is visible.
            if (this.tnp_livingOrder.PageVisible)
            {
                this.livingOrderDisplayControl.StartUpdateGuiTimer();
            }
            // A Windows Forms timer raises Tick on the UI thread, so updateGui can touch the grids
            // directly, once every 1000 ms.
            this.updGuiTimer = new System.Windows.Forms.Timer();
            this.updGuiTimer.Tick += this.updateGui;
            this.updGuiTimer.Interval = 1000;
            this.updGuiTimer.Enabled = true;
        }

        public void StopUpdateGuiTimer()
        {
            // Expects StartUpdateGuiTimer to have run, since the timer is used here without a null
            // check.
            if (this.tnp_livingOrder.PageVisible)
            {
                this.livingOrderDisplayControl.StopUpdateGuiTimer();
            }
            this.updGuiTimer.Enabled = false;
            this.updGuiTimer = null;
        }

        public void SetArgTradePageEnable(bool isEnable)
        {
            // Shows or hides the combination order tab.
            tnp_Arg.PageVisible = isEnable;
        }

        private void initCombOrderDataGrid()
        {
            this.tnp_Arg.BackColor = AppConstantString.AppGridBackColor;
            this.bsCombOrderInputs = new BindingSource();
            // Giving the type instead of an instance sets up the column schema with no rows.
            this.bsCombOrderInputs.DataSource = typeof(AppOptionCombOrderData);
            this.gcComOrderInputs.DataSource = this.bsCombOrderInputs;

            // Each pair is a property name of AppOptionCombOrderData and its header text; the
            // array order is the column display order, and a name with no matching property gives
            // an empty column.
            var cols = new[] 
            {
                Tuple.Create("InvestorID", "客户号"),
                Tuple.Create("ShareholderID", "股东账户"),
                Tuple.Create("SecurityID", "组合代码"),
                Tuple.Create("CombinationStrategyTx", "组合策略"),
                Tuple.Create("CombDirectionTx", "组合类别"),
                Tuple.Create("Volume", "委托数量"),
                Tuple.Create("VolumeCanceled", "撤单数量"),
                Tuple.Create("CombOrderStatusTx", "委托状态"),
                Tuple.Create("StatusMsg", "提示信息"),
                Tuple.Create("InsertTime", "申报时间"),
                Tuple.Create("ExchangeCombID", "交易所组合编码"),
                Tuple.Create("ServerId", "节点号")
            };
            // Designer-made columns are removed first, so only the columns listed above remain.
            gvComOrderInputs.Columns.Clear();

            var columnsArray = new GridColumn[cols.Length];
            for (int j = 0; j < cols.Length; j++)
            {
                columnsArray[j] = new GridColumn();
                gvComOrderInputs.Columns.Add(columnsArray[j]);
                columnsArray[j].Visible = true;
                // Every column is read-only and right-aligned in both header and cells.
                columnsArray[j].OptionsColumn.AllowEdit = false;
                columnsArray[j].FieldName = cols[j].Item1;
                columnsArray[j].Caption = cols[j].Item2;
                columnsArray[j].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                columnsArray[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // The whole focused row is outlined, not only the focused cell.
            this.gvComOrderInputs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
        }
    }
}
