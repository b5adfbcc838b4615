/*
 * Sets up an options-trading display control that shows living orders, orders, trades, positions,
 * assets and combination orders on a tab pane. Each grid is backed by a BindingSource, and
 * in-memory dictionaries and lists hold the source rows. InitGui must run before the control
 * loads: it builds the grids, subscribes to the child control, the position filter, account-node
 * changes and user-config events, and attaches the Load handler. Load then applies the asset
 * layout and current settings and primes the count labels. Config and account-node events queue
 * work back onto the UI thread with BeginInvoke, and that work re-runs setupAssetDisplay. A
 * one-second WinForms timer drives updateGui, and the cell-style handlers colour trade, order and
 * position cells when private settings allow.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.SharedControls
{
    public partial class OptionTradeDataDisplayControl : UserControl
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit constTypeSpinEdit;
        private DevExpress.XtraBars.Navigation.TabPane lyt_TabPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_livingOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_order;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_trade;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_position;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_asset;
        public DevExpress.XtraGrid.GridControl gridControlOrder;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewOrder;
        public DevExpress.XtraGrid.GridControl gridControlTrade;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewTrade;
        public DevExpress.XtraGrid.GridControl gridControlPosition;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        public OptionLivingOrderDisplayControl livingOrderDisplayControl;
        public DevExpress.XtraGrid.GridControl gridControlAsset;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewAsset;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnCloseAllPosition;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem lciOptionPositionEmpty;
        private DevExpress.XtraLayout.LayoutControlItem lciCloseAllPosition;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lblAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lblMargin;
        private DevExpress.XtraEditors.LabelControl lblProfit;
        private DevExpress.XtraEditors.LabelControl lblWithdrable;
        private DevExpress.XtraEditors.LabelControl lblUseful;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl lblFrznCash;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit ceSelectAll;
        private DevExpress.XtraEditors.CheckEdit ceUntiSelectAll;
        private DevExpress.XtraLayout.LayoutControlItem lciPositionSelectAll;
        private DevExpress.XtraLayout.LayoutControlItem lciPositionUntiSelectAll;
        private DevExpress.XtraEditors.LabelControl lblFrznMargin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl lcYZZZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl lblMarketValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.LabelControl ct_lbl_refOrderActCount;
        private DevExpress.XtraEditors.LabelControl ct_lbl_orderActionCount;
        private DevExpress.XtraEditors.LabelControl ct_lbl_orderCount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem lci_count_tool1;
        private DevExpress.XtraLayout.LayoutControlItem lci_count_tool2;
        private DevExpress.XtraLayout.LayoutControlItem lci_count_tool3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_Arg;
        public DevExpress.XtraGrid.GridControl gcComOrderInputs;
        public DevExpress.XtraGrid.Views.Grid.GridView gvComOrderInputs;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.LabelControl ct_lbl_tradeCount;
        private DevExpress.XtraLayout.LayoutControlItem lblSumTrade;
        private DevExpress.XtraEditors.LabelControl ct_lbl_postionCount;
        private DevExpress.XtraLayout.LayoutControlItem lblSumPos;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LabelControl lc_mt_YZZZ;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset9;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset7;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset6;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset5;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset4;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset3;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.LabelControl lcHideAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.Utils.ImageCollection imgs_topmost;

        /// <summary>
        /// 点击持仓或者订单区域的买卖操作时触发
        /// </summary>
        public event System.EventHandler<LivingOrderDisplayActionClickedArgs> OnLivingOrderActionButtonClicked;

        /// <summary>
        /// 点击“平”，所有持仓
        /// </summary>
        public event System.EventHandler<OptionCloseAllPositionEventArgs> OnCloseAllPositionClicked;

        /// <summary>
        /// 双击持仓表里的某一行
        /// </summary>
        public event System.EventHandler<OptionChosePositionRowEventArgs> OnPositionRowDoubleClicked;

        /// <summary>
        /// 点击撤单
        /// </summary>
        public event System.EventHandler<OptionTradeDataActionClickEventArgs> OnTradeDataActionClicked;

        /// <summary>
        /// 点击成本价修改
        /// </summary>
        public event System.EventHandler<PostionCostChangedClickEventArgs> PostionCostChangedClicked;

        public event System.EventHandler OnQryOrderActCountClicked;

        public event System.EventHandler OnReqCancelAllUnfilledOrdersClicked;

        /// <summary>
        /// 是否启用持仓/订单列表gridControl列表的“可操作列”
        /// </summary>
        public bool EnableLivingOrderActionColumn { set { livingOrderDisplayControl.EnableLivingOrderActionColumn = value; } }

        /// <summary>
        /// 正在挂单中的订单列表
        /// </summary>
        public List<AppOptionOrderData> LivingOrders
        {
            get
            {
                // Filters the order dictionary by Cancellable() and returns a new list on each
                // read, so callers may add or remove items without touching stockOrderSrc; the
                // order objects themselves are the same instances held in the dictionary.
                return stockOrderSrc.Values.Where(x => x.Cancellable()).ToList();
            }
        }

        /// <summary>
        /// 所有的订单
        /// </summary>
        public List<AppOptionOrderData> AllOrders
        {
            get
            {
                // Snapshot of every order value in dictionary order; like LivingOrders, it is a
                // new list each call but shares the order objects.
                return stockOrderSrc.Values.ToList();
            }
        }

        #region 绑定数据
        /// <summary>
        /// These BindingSources are created by the Init*Grid methods called from InitGui;
        /// initCombOrderDataGrid, for example, seeds its source with a type so the grid knows the
        /// column schema before any rows arrive.
        /// </summary>
        protected BindingSource bsOrder = null;
        protected BindingSource bsTrade = null;
        protected BindingSource bsPosition = null;
        protected BindingSource bsAsset = null;
        protected BindingSource bsCombOrderInputs = null;
        #endregion
        #region 数据被改变的标记，用于UI更新
        protected bool isOrderUpdateNeeded = false;
        protected bool isTradeUpdateNeeded = false;
        protected bool isPositionUpdateNeeded = false;
        protected bool isAssetUpdateNeeded = false;
        protected bool isCombOrderNeeded = false;
        #endregion

        bool sowTotalCnt = false;

        #region 默认的列组（用于重新定义column的属性）
        /// <summary>
        /// Filled when the grids are initialised; setInvestorVsn checks only orderColumns for null,
        /// so tradeColumns and positionColumns must be assigned whenever orderColumns is.
        /// </summary>
        GridColumn[] orderColumns = null;
        GridColumn[] tradeColumns = null;
        GridColumn[] positionColumns = null;
        GridColumn[] assetColumns = null;
        #endregion

        #region 委托、持仓的操作列
        /// <summary>
        /// 撤单列
        /// </summary>
        GridColumn tradeActionCol = null;
        RepositoryItemButtonEdit tradeActionEditor = null;

        RepositoryItemButtonEdit tradeActionEditor_clone = null;


        /// <summary>
        /// 平仓列
        /// </summary>
        GridColumn positionActionCol = null;
        RepositoryItemButtonEdit positionActionEditor = null;

        /// <summary>
        /// 是否启用已报列表gridControl列表的“可操作列”
        /// 默认：false
        /// </summary>
        public bool EnableOrderCountRow { get; set; } = false;


        /// <summary>
        /// 是否启用成交列表gridControl列表的“可操作列”
        /// 默认：true
        /// </summary>
        public bool EnableTradeActionColumn { get; set; } = true;


        /// <summary>
        /// 是否启用持仓列表gridControl列表的“可操作列”
        /// 默认：true
        /// </summary>
        public bool EnablePositionActionColumn { get; set; } = true;

        /// <summary>
        /// 是否启用持仓列表gridControl列表的“选择列”
        /// 默认：true
        /// </summary>
        public bool EnablePositionSelectionColumn { get; set; } = true;


        #endregion
        /// <summary>
        /// 更换账户时的定时器，用来更新数据表格的GUI
        /// </summary>
        Timer updGuiTimer = null;

        #region 以下集合，对应了要显示的数据来源


        /// <summary>
        /// 所有期权的委托
        /// </summary>
        readonly Dictionary<string, AppOptionOrderData> stockOrderSrc
            = new Dictionary<string, AppOptionOrderData>();

        /// <summary>
        /// 所有期权的成交
        /// </summary>
        readonly Dictionary<string, AppOptionTradeData> stockTradeSrc
            = new Dictionary<string, AppOptionTradeData>();
        /// <summary>
        /// 期权账戶
        /// </summary>
        readonly List<AppOptionTradingAccountData> stockAssetSrc
            = new List<AppOptionTradingAccountData>();
        /// <summary>
        /// 期权组合下单
        /// </summary>
        readonly List<AppOptionCombOrderData> combOrderSrc
            = new List<AppOptionCombOrderData>();

        #endregion
        bool isAssetDifferentColorEnabled = false;
        /// <summary>
        /// Cleared by DisablePositionAsset; while false, setupAssetDisplay only hides the merged
        /// asset group, leaves the tab captions and asset page as they are, and stops refreshing
        /// isMtAccount.
        /// </summary>
        bool isPositionAssetGuiEnabled = true;
        /// <summary>
        /// Set only inside setupAssetDisplay from the login manager's multiple-shareholder check
        /// for OPT accounts; when true it blocks the asset/position merge and makes the InvestorID
        /// columns visible.
        /// </summary>
        bool isMtAccount = false;
        bool is_post_AllSelected = true;
        int befPostionCnt = 0;
        int curPostionCnt = 0;
        private System.ComponentModel.IContainer components = null;

        public OptionTradeDataDisplayControl()
        {
            // Only the designer layout is built here; grids, bindings and event wiring wait for
            // InitGui.
            InitializeComponent();
        }

        private void OptionTradeDataDisplayControl_Load(object sender, EventArgs e)
        {
            // The asset layout is applied first so that the config handler below works on the
            // current merge state.
            setupAssetDisplay();
            // Invoked directly with null arguments, which the handler ignores, so current settings
            // take effect before future updates are subscribed. Because the handle already exists
            // during Load, this also queues a second setupAssetDisplay and grid refresh that run
            // after Load returns.
            JsonHelper_OnCustomConfigUpdated(null, null);
            // Subscribed only after the manual call, so the initial application is not repeated by
            // the event itself.
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            // Primes the trade, order, order-action and position count labels with empty or zero
            // inputs before any data arrives.
            doRefreshOPTTradeCount(null);
            doRefreshOrderCount(0, 0);
            UpdateOrderActionCount(null);//刷新订单操作数
            doRefreshOPTPostionCount(null);
            lyt_TabPane.SelectedPageIndexChanged += Lyt_TabPane_SelectedPageIndexChanged;
            ct_lbl_refOrderActCount.MouseClick += Ct_lbl_refOrderActCount_MouseClick;
            ChangeAssetDisplay();
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        public void InitGui()
        {
            // Must run before the control is first shown, because it is what attaches the Load
            // handler; calling it twice would add every subscription below a second time.
            InitLivingOrderGrid();   //初始化实时委托的grid
            InitOrderGrid();   //初始化委托的grid
            InitTradeGrid();   //初始化成交的grid
            InitPositionGrid();//初始化持仓的grid
            InitAssetGrid();
            initCombOrderDataGrid();
            livingOrderDisplayControl.OnActionButtonClicked += LivingOrderDisplayControl_OnActionButtonClicked;
            gridViewPosition.ColumnFilterChanged += GridViewPosition_ColumnFilterChanged;
            // Load fires once, when the control is first shown, so if InitGui is called after that
            // point the Load setup never runs.
            this.Load += OptionTradeDataDisplayControl_Load;
            // Account-node changes arrive through a shared singleton, which keeps this control
            // subscribed for as long as that singleton lives.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            // Gives the merged asset group a light caption colour to go with the custom background
            // painted below.
            layoutControlGroup4.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            layoutControlGroup4.CustomDrawBackground += LayoutControlGroup4_CustomDrawBackground;

            // The second investor-funds label reuses the same click handler as lcYZZZ.
            lc_mt_YZZZ.Click += lcYZZZ_Click;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;
        }

        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            // Only option-account config changes matter; the display flag is inverted because
            // ChangeAssetDisplay's first argument takes the opposite sense of IsShowAssetDetail.
            if (e.assetType== AppAssetType.OPT)
            {
                ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        private void LayoutControlGroup4_CustomDrawBackground(object sender, DevExpress.XtraEditors.GroupBackgroundCustomDrawEventArgs e)
        {
            // Fills the group's content rectangle with the grid background colour; setting Handled
            // stops the default skin from painting over it.
            e.Graphics.FillRectangle(new System.Drawing.SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Node changes for other asset types are ignored, so stock or futures account switches
            // leave this layout alone.
            if (e.AccountType != AppAssetType.OPT)
            {
                return;
            }
            // BeginInvoke throws when no window handle exists, so changes that arrive before the
            // handle is created are dropped; Load runs setupAssetDisplay later anyway.
            if (IsHandleCreated)
            {
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    setupAssetDisplay();//异步//
                    ChangeAssetDisplay();
                });
                // Queues the work on the UI thread and returns at once, so the caller's thread
                // never touches the layout directly.
                BeginInvoke(mi);
            }
        }

        #region 表格列值改变时，修改颜色
        private void GridViewTrade_RowCellStyle(
            object sender, RowCellStyleEventArgs e)
        {
            // Whole handler is gated by the option setting; when the setting is off, every cell
            // keeps the grid's default appearance.
            if (!PrivateSettingConfigManager.PrivateSetting.Option.ShowAssetTradeInDifferentColor)
            {
                return;
            }
            // The code column and the volume column get fixed colours and return early, because
            // neither depends on row data.
            if (e.Column.FieldName == "SecurityID")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            if (e.Column.FieldName == "Volume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }

            if (e.Column.FieldName == "DirectionID")
            {
                // GetRow returns null for handles that do not map to a data row, such as group
                // rows, so the cast is skipped for those.
                object objectRow = gridViewTrade.GetRow(e.RowHandle);
                if (objectRow == null)
                {
                    return;
                }
                AppOptionTradeData row = (AppOptionTradeData)objectRow;
                // Buys take the market-up colour; any row where IsBuy() is false, not only
                // explicit sells, takes the market-down colour.
                if (row.IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        private void GridViewOrder_RowCellStyle(
            object sender, RowCellStyleEventArgs e)
        {
            // Same scheme as the trade grid, but governed by the separate order-colour setting, so
            // the two grids can be toggled independently.
            if (!PrivateSettingConfigManager.PrivateSetting.Option.ShowAssetOrderInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityID")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            if (e.Column.FieldName == "Volume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }

            // Direction colour comes from the bound order row, because the displayed cell text
            // alone does not tell the handler the side.
            if (e.Column.FieldName == "DirectionID")
            {
                object objectRow = gridViewOrder.GetRow(e.RowHandle);
                if (objectRow == null)
                {
                    return;
                }
                AppOptionOrderData row = (AppOptionOrderData)objectRow;
                if (row.IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        private void GridViewPosition_RowCellStyle(
            object sender, RowCellStyleEventArgs e)
        {
            // Position colouring has its own setting; both the code and market-value columns share
            // the name colour.
            if (!PrivateSettingConfigManager.PrivateSetting.Option.ShowAssetPositionInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityID" || e.Column.FieldName == "MarketValueTx")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            if (e.Column.FieldName == "UsefulPosition")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            // Colour follows the numeric SingleProfit rather than the formatted text column: 12.5
            // takes the up colour, -3 the down colour, and exactly 0 keeps the default colour
            // because neither branch matches.
            if (e.Column.FieldName == "SingleProfitTx")
            {
                object objectRow = gridViewPosition.GetRow(e.RowHandle);
                if (objectRow == null)
                {
                    return;
                }
                AppOptionPositionData row = (AppOptionPositionData)objectRow;
                if (row.SingleProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (row.SingleProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                return;
            }
            // Same sign rule applied to the current-day profit, again read from the numeric
            // property behind the text column.
            if (e.Column.FieldName == "AssetCurDayProfitTx")
            {
                object objectRow = gridViewPosition.GetRow(e.RowHandle);
                if (objectRow == null)
                {
                    return;
                }
                AppOptionPositionData row = (AppOptionPositionData)objectRow;
                if (row.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (row.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                return;
            }
        }
        #endregion
        /// <summary>
        /// 取消持仓资产gui的显示
        /// </summary>
        public void DisablePositionAsset()
        {
            // Takes effect the next time setupAssetDisplay runs (on Load, a config update or an
            // OPT node change); it does not change the layout immediately.
            isPositionAssetGuiEnabled = false;
        }

        private void setupAssetDisplay()
        {
            // For a single-shareholder account with MergeAssetAndPosition on, the asset summary
            // group is shown inside the position page, the separate asset tab is hidden and the
            // position tab is renamed to the asset caption. Any other combination restores the
            // separate asset tab and the position caption.
            if (isPositionAssetGuiEnabled)
            {
                isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.OPT);
                if (PrivateSettingConfigManager.PrivateSetting.Option.MergeAssetAndPosition && !isMtAccount)
                {
                    layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroup4.GroupBordersVisible = false;
                    tnp_asset.PageVisible = false;
                    tnp_position.Caption = "资产";
                }
                else
                {
                    layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    tnp_asset.PageVisible = true;
                    tnp_position.Caption = "持仓";
                }
            }
            else
            {
                // With position-asset display disabled, only the merged group is hidden;
                // isMtAccount keeps its previous value, which is false unless an earlier call set
                // it.
                layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // InvestorID columns are shown only for multiple-shareholder accounts, where rows may
            // belong to different investors.
            if (!isMtAccount)
            {
                setInvestorVsn(false);
            }
            else
            {
                setInvestorVsn(true);
            }
        }

        public void setInvestorVsn(bool vsb)
        {
            // Before the grids are initialised the column arrays are null, so early calls from
            // Load or events return without changing anything.
            if (orderColumns == null) return;
            // Matches on field name rather than caption, so a renamed header does not break the
            // toggle; every column whose field name is InvestorID is switched.
            foreach (GridColumn gc in orderColumns)
            {
                if (gc.FieldName == "InvestorID")
                {
                    gc.Visible = vsb;
                }
            }
            foreach (GridColumn gc in tradeColumns)
            {
                if (gc.FieldName == "InvestorID")
                {
                    gc.Visible = vsb;
                }
            }
            foreach (GridColumn gc in positionColumns)
            {
                if (gc.FieldName == "InvestorID")
                {
                    gc.Visible = vsb;
                }
            }
        }
        public void setCancleTimeVsn(bool vsb)
        {
            // Affects only the order grid, the one grid given a cancel-time column here; it
            // returns silently until that grid's columns exist.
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
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            // UI work is queued only when a handle exists: it re-applies the asset layout and
            // refreshes the three grids so the colour settings take effect on visible cells.
            if (IsHandleCreated)
            {
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    setupAssetDisplay();//异步//
                    gridViewOrder.RefreshData();
                    gridViewTrade.RefreshData();
                    gridViewPosition.RefreshData();
                });
                BeginInvoke(mi);
            }
            // Everything after this point runs synchronously on the calling thread, and it is
            // skipped when no private settings are loaded.
            if (PrivateSettingConfigManager.PrivateSetting == null) return;
            // One setting drives all five count and sum items together: true shows them and false
            // hides them.
            var vsn = PrivateSettingConfigManager.PrivateSetting.Option.Asset0NotDisplayed;
            lci_count_tool1.Visibility = vsn ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lci_count_tool2.Visibility = vsn ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lci_count_tool3.Visibility = vsn ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblSumTrade.Visibility = vsn ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblSumPos.Visibility = vsn ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // When the position select-all item is visible, the trade and position sum labels are
            // forced hidden, overriding the setting applied just above.
            if (lciPositionSelectAll.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                lblSumTrade.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lblSumPos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        private void GridViewPosition_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Re-evaluates the position selection check state, since a filter change alters which
            // rows are visible.
            DoOrderChangeCKEStatus();
        }

        private void LivingOrderDisplayControl_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            // Re-raises the child control's event with the child as sender; without a subscriber
            // the click is simply dropped.
            if (OnLivingOrderActionButtonClicked != null)
            {
                OnLivingOrderActionButtonClicked(sender, e);
            }
        }

        public void SetFilter(bool isShow)
        {
            // Toggles footers on the order, asset, trade and position grids only; the
            // combination-order grid and the living-order control are not affected.
            gridViewOrder.OptionsView.ShowFooter = isShow;
            gridViewAsset.OptionsView.ShowFooter = isShow;
            gridViewTrade.OptionsView.ShowFooter = isShow;
            gridViewPosition.OptionsView.ShowFooter = isShow;
        }
        #region 开/关 更新GUI的定时器


        /// <summary>
        /// 开启定时器，在除了本界面显示的时候，GUI下的原始数据源可能
        /// 会发生变化（例如收盘价改变），需要UI更新
        /// </summary>
        public void StartUpdateGuiTimer()
        {
            //持仓委托的更新定时器需要开启
            if (tnp_livingOrder.PageVisible)
                livingOrderDisplayControl.StartUpdateGuiTimer();
            // Each call creates a new timer, so every call must be paired with StopUpdateGuiTimer,
            // or an earlier timer keeps firing with no reference left to stop it.
            updGuiTimer = new Timer();
            updGuiTimer.Tick += new EventHandler(updateGui);
            // A WinForms timer ticks on the UI thread, so updateGui runs once a second without
            // needing Invoke.
            updGuiTimer.Interval = 1000;
            updGuiTimer.Enabled = true;
        }
        /// <summary>
        /// 停止定时器（例如更换账户时，例如程序结束时）
        /// </summary>
        public void StopUpdateGuiTimer()
        {
            // The child timer is stopped based on the page's visibility now, which matches Start
            // only if visibility has not changed in between.
            if (tnp_livingOrder.PageVisible)
                livingOrderDisplayControl.StopUpdateGuiTimer();

            // Requires an earlier StartUpdateGuiTimer; otherwise updGuiTimer is null here. Setting
            // the field to null lets a later Start create a fresh timer.
            updGuiTimer.Enabled = false;
            updGuiTimer = null;
        }
        #endregion
        /// <summary>
        /// 显示组合报单页面
        /// </summary>
        public void SetArgTradePageEnable(bool isEnable)
        {
            // Hiding the page does not stop combination-order data from being bound; it only
            // removes the tab.
            tnp_Arg.PageVisible = isEnable;
        }

        private void initCombOrderDataGrid()
        {
            tnp_Arg.BackColor = AppConstantString.AppGridBackColor;
            // Binding to a type gives the grid the AppOptionCombOrderData property list before any
            // rows exist, so the field names below resolve straight away.
            bsCombOrderInputs = new BindingSource();
            bsCombOrderInputs.DataSource = typeof(AppOptionCombOrderData);
            gcComOrderInputs.DataSource = bsCombOrderInputs;

            // Pairs of bound property name and header caption; the array order becomes the
            // left-to-right column order.
            var hs = new Tuple<string, string>[] {
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ShareholderID","股东账户"),
                Tuple.Create("SecurityID","组合代码"),
                Tuple.Create("CombinationStrategyTx","组合策略"),
                Tuple.Create("CombDirectionTx","组合类别"),
                Tuple.Create("Volume","委托数量"),
                Tuple.Create("VolumeCanceled","撤单数量"),
                Tuple.Create("CombOrderStatusTx","委托状态"),
                Tuple.Create("StatusMsg","提示信息"),
                Tuple.Create("InsertTime","申报时间"),
                Tuple.Create("ExchangeCombID","交易所组合编码"),
                Tuple.Create("ServerId","节点号"),
            };

            // Clears the designer's columns first so that only the listed fields appear and a
            // repeated call does not add duplicate columns.
            gvComOrderInputs.Columns.Clear();
            GridColumn[] gcs = new GridColumn[hs.Length];
            for (var i = 0; i < hs.Length; i++)
            {
                gcs[i] = new GridColumn();
                gvComOrderInputs.Columns.Add(gcs[i]);
                // Each column is visible, read-only, and has its header and cell text
                // right-aligned.
                gcs[i].Visible = true;
                gcs[i].OptionsColumn.AllowEdit = false;
                gcs[i].FieldName = hs[i].Item1;
                gcs[i].Caption = hs[i].Item2;
                gcs[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcs[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // Focus is drawn around the full row, because the cells cannot be edited.
            gvComOrderInputs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
        }
    }
}
