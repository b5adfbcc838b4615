/*
 * A DevExpress user control that shows orders, live orders, fills and positions in several grids,
 * plus an asset summary panel. The constructor first builds the designer controls, then styles the
 * grids through InitGUI, creates the empty data collections and subscribes to grid clicks, account
 * logout and node-change events, the Load event, the security lookup and two configuration-update
 * events. A node change for the AppHLX asset type reloads data with InitData and then refreshes
 * the asset panel; the handler runs through XtraGridHelper.UpdateGuiByInvoker. Cell-style handlers
 * color position and fill cells by the sign of profit or by trade direction, but only while the
 * matching private setting is on. setupAssetDisplay shows or hides the asset group and renames its
 * tab from the merge setting, and it re-runs whenever the JSON configuration changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using DevExpress.XtraGrid.Columns;
using System.Collections.Concurrent;
using DevExpress.XtraTab;
using Jallazo.Common.MetaData;
using Jallazo.Stock.conditional;
using Jallazo.SharedControls;
using Jallazo.Common.Utility;
using DevExpress.Data;
using Jallazo.Framework.Layout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace Jallazo.Stock
{
    public partial class HLXOrderForm : XtraUserControl, IStockHLXOrderView<TradeFastPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Required by IStockHLXOrderView; nothing in the constructor assigns it, so it stays null
        /// until outside code sets it.
        /// </summary>
        public TradeFastPresenter presenter { get; set; }
        AppCommonPositionData monitorPosition = null;

        /// <summary>
        /// Returns the lookup editor's current selection cast to AppInstrumentData, or null when
        /// nothing is selected; a selection of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private AppInstrumentData LKStockSecurity
        {
            get
            {
                if (this.lueSecurity.SelectedData != null)
                {
                    return (AppInstrumentData)this.lueSecurity.SelectedData;
                }
                return null;
            }
        }
        bool condOrderChanged = false;
        bool ZTBRight = false;
        bool DTBRight = false;
        int CurrentZDTBType = 0;//当前持股统计数据类型
        System.Windows.Forms.Timer uptCondOrderTimer;
        /// <summary>
        /// Public and preset here, and the constructor assigns the same value again, so a new
        /// instance always starts in stock-trade mode.
        /// </summary>
        public FormDisplayType formDispType = FormDisplayType.TYPE_STOCK_TRADE;


        /// <summary>
        /// Declared readonly, but C# lets a constructor assign readonly fields, and the constructor
        /// replaces this and the other initialized collections below with fresh empty instances, so
        /// the initializer's objects are discarded.
        /// </summary>
        private readonly Dictionary<String, AppToraOrderData> orderMapSrc = new Dictionary<String, AppToraOrderData>();
        private readonly Dictionary<String, AppToraOrderData> liveorderMapSrc = new Dictionary<String, AppToraOrderData>();
        private readonly Dictionary<String, AppCommonFillData> tradeMapSrc = new Dictionary<String, AppCommonFillData>();//所有需要更新到界面的成交资料
        /// <summary>
        /// Not readonly and null until the constructor creates the dictionary, so it must not be
        /// read before construction finishes.
        /// </summary>
        private Dictionary<String, HLXTradeForm> hlxTrade = null;//没有到界面的回落回升的相关资料
        private readonly List<AppCommonPositionData> stockPositionSrc = new List<AppCommonPositionData>();
        private readonly Dictionary<String, APPHLXData> hlxMapStrc = new Dictionary<String, APPHLXData>();//保存所有一键玩法

        private int RowIndex = 0;
        private APPHLXData CurrentHLXData = null;//当前正在执行的一键玩法
        private HLX_OfflineRspData_Item hlxOfflineStatus;//记录登出时，一键玩法是否运行中

        private UserControl HLXUserControl;
        private IAppLayoutManager LayoutManager;
        private bool LoginOut;
        private ConditionalCaseForm stopProfitLossdFrm;
        private HelpWebForm webFrm;
        private GridColumn[] condOrderColumns;
        private GridColumn condOrderCancelCol;
        private RepositoryItemButtonEdit condOrderCancelBtnEdt;
        private RepositoryItemButtonEdit condOrderCancelBtnEndEdt;

        #region new
        List<OrdersItemData> orderList = new List<OrdersItemData>();
        #endregion

        private List<ZDTBCommonItem> TodayZTBStockListSrc = new List<ZDTBCommonItem>();
        private List<ZDTBCommonItem> LXZTBStockListSrc = new List<ZDTBCommonItem>();
        private List<ZDTBCommonItem> TodayDTBStockListSrc = new List<ZDTBCommonItem>();
        private List<ZDTBCommonItem> LXDTBStockListSrc = new List<ZDTBCommonItem>();
        private List<ZDTBCommonItem> AllStockListSrc = new List<ZDTBCommonItem>();
        /// <summary>
        /// Keyed by string with the default comparer, so entries stay sorted by key; Add with a key
        /// already present throws ArgumentException, while the indexer replaces the entry.
        /// </summary>
        private SortedList<string, ZDTBCommonItem> AllStockListSrc_Key = new SortedList<string, ZDTBCommonItem>();
        public int ZDTBType = 1;
        /// <summary>
        /// Starts at -1, below any valid grid row index, so no order row counts as focused at
        /// first.
        /// </summary>
        private int OrderFocusRowIndex = -1;
        private Dictionary<String, ToolStripItem> hlxToolStrip = new Dictionary<String, ToolStripItem>();
        private Dictionary<String, DevExpress.XtraBars.Navigation.TabNavigationPage> userPageDic = new Dictionary<String, DevExpress.XtraBars.Navigation.TabNavigationPage>();
        private readonly Dictionary<String, AppConditionalOrderData> condOrderSrc = new Dictionary<String, AppConditionalOrderData>();
        /// <summary>
        /// Private monitor object for lock statements; no outside code can reach it, so outside
        /// code cannot take the same lock.
        /// </summary>
        private object LockObj = new object();

        /// <summary>
        /// Takes the layout manager and stores it; everything else the control needs is built or
        /// subscribed here.
        /// </summary>
        public HLXOrderForm(IAppLayoutManager layoutManager)
        {
            // Must come before InitGUI: InitGUI walks the grid columns and wires controls that
            // only exist after InitializeComponent, so the opposite order would throw
            // NullReferenceException.
            InitializeComponent();
            InitGUI();

            this.LayoutManager = layoutManager;

            this.DoubleBuffered = true;
            // AllPaintingInWmPaint only takes effect together with UserPaint; with double
            // buffering, both make the control paint off-screen in WM_PAINT to reduce flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            orderMapSrc = new Dictionary<string, AppToraOrderData>();
            tradeMapSrc = new Dictionary<string, AppCommonFillData>();
            liveorderMapSrc = new Dictionary<string, AppToraOrderData>();
            hlxTrade = new Dictionary<string, HLXTradeForm>();
            stockPositionSrc = new List<AppCommonPositionData>();
            hlxMapStrc = new Dictionary<string, APPHLXData>();
            CurrentZDTBType = 0;
            formDispType = FormDisplayType.TYPE_STOCK_TRADE;

            // Stock-list rows respond to double clicks, while the order grid and the live-order
            // grid respond to single MouseClick events, whatever the handler names say.
            this.gridStockList.MouseDoubleClick += StockPosition_MouseDoubleClick;
            this.gridControl1.MouseClick += StockOrder_MouseDoubleClick;
            this.gridLiveOrder.MouseClick += StockHLXOrder_MouseDoubleClick;
            // The handlers below subscribe to shared publishers; JsonHelper's event is static, so
            // its handler list keeps this control reachable until it is removed with -=.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            this.Load += HLXTradeLoad;
            // Fires when the security lookup popup closes, and the selection read by
            // LKStockSecurity changes through this editor.
            this.lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;

            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;
        }


        /// <summary>
        /// Ignores every asset type except AppHLX and passes the inverse of IsShowAssetDetail: a
        /// config with IsShowAssetDetail true calls ChangeAssetDisplay(false, false). Unlike the
        /// node-change handler, it calls it directly on the raising thread without an invoker.
        /// </summary>
        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            if(e.assetType== AppAssetType.AppHLX)
            {
                ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        /// <summary>
        /// Ignores the event data and reapplies the whole asset layout from the current settings,
        /// on whichever thread raised the event.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            setupAssetDisplay();
        }

        /// <summary>
        /// Events for other asset types return at once; for AppHLX, data is reloaded before the
        /// asset display refreshes, and both steps are passed together as one MethodInvoker to
        /// XtraGridHelper.UpdateGuiByInvoker.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.AppHLX)
            {
                return;
            }
            MethodInvoker action = () =>
                {
                    InitData();
                    ChangeAssetDisplay();
                };
            XtraGridHelper.UpdateGuiByInvoker(this, action);
        }

        /// <summary>
        /// get available account is Mt account, or not
        /// </summary>
        bool isMtAccount = false;

        /// <summary>
        /// 设置资金显示
        /// </summary>
        private void setupAssetDisplay()
        {
            // Recomputed on every call, so it reflects the accounts currently known to
            // LoginAccountManager when the configuration changes.
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.AppHLX);

            // When asset and position are merged, the asset group is always visible, drawn without
            // borders, and the tab caption becomes "资产"; otherwise the group is hidden and the
            // same tab reads "持仓".
            if (PrivateSettingConfigManager.PrivateSetting.Stock.MergeAssetAndPosition)
            {
                this.layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlGroup4.GroupBordersVisible = false;
                this.xtraTabPage5.Text = "资产";
            }
            else
            {
                this.layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.xtraTabPage5.Text = "持仓";
            }
        }



        /// <summary>
        /// Right-aligns the header and cell text of every designer-created column in six grid
        /// views, then applies the shared grid styling, and finally wires labels, buttons, check
        /// edits and cell-style handlers; it runs once from the constructor.
        /// </summary>
        private void InitGUI()
        {
            this.BackColor = AppConstantString.AppBackColor;
            this.panel5.BackColor = AppConstantString.AppBackColor;

            #region 
            foreach (GridColumn col in gridViewLiveOrder.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewLiveOrder);
            #endregion
            #region 回落回升

            foreach (GridColumn col in gridViewHLX.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewHLX);

            #endregion

            #region 原始委托
            foreach (GridColumn col in this.gridViewOrder.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewOrder);
            #endregion

            #region 成交记录
            foreach (GridColumn col in this.gridView1.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridView1);
            #endregion

            #region
            foreach (GridColumn col in this.gridViewTrade.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewTrade);
            #endregion
            #region
            // The position grid treats colBoDuan as the one exception: its header is centered and
            // its cell alignment is left at its default, while every other column is
            // right-aligned.
            foreach (GridColumn col in this.gridViewPosition.Columns)
            {
                if (col != this.colBoDuan)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                else
                {
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewPosition);
            // Position filtering is the only column-filter change subscribed in this method.
            gridViewPosition.ColumnFilterChanged += this.GridViewPosition_ColumnFilterChanged;
            #endregion
            this.userTabControl.BackColor = AppConstantString.AppGridBackColor;

            this.lcHelp.Click += LcHelp_Click;
            // The asset group gets custom background drawing; setupAssetDisplay separately decides
            // whether the group is shown at all.
            this.layoutControlGroup4.CustomDrawBackground += LayoutControlGroup4_CustomDrawBackground;
            // Two of the asset labels are made clickable here, each with its own handler.
            this.lc_mt_asset5.Click += lcYZZZ_Click;
            this.lc_mt_asset6.Click += lblGuozhai_Click;

            this.btnStopProfit.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnStopProfit.MouseClick += BtnStopProfit_MouseClick;

            // The two header check edits and the in-grid check editor each get their own
            // CheckedChanged handler.
            this.ckePositionSltAll.CheckedChanged += CkePositionSltAll_CheckedChanged;
            this.ckePositionUSltAll.CheckedChanged += CkePositionUSltAll_CheckedChanged;
            this.repositoryItemCheckEdit1.CheckedChanged += RepositoryItemCheckEdit1_CheckedChanged;

            // Cell-style handlers are attached to four views; the live-order and HLX views get
            // none here and keep their default cell colors.
            this.gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;

            this.gridView1.RowCellStyle += GridView1_RowCellStyle;


            this.gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;

            this.gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;



            // Hides this tab's page and its header; the page's content stays in the designer tree.
            this.xtraTabPage4.PageVisible = false;
        }

        /// <summary>
        /// Called for every painted cell of the position grid; when the colored-position setting is
        /// off it returns and every cell keeps its default look.
        /// </summary>
        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetPositionInDifferentColor)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "Position")
            {
                // The Position column's text takes the tool-button background color as its
                // foreground color.
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")
            {
                // GetRow returns null for handles that map to no data object, such as group rows,
                // and those cells keep their default look.
                Object obj = gridViewPosition.GetRow(e.RowHandle);

                if (obj == null)
                {
                    return;
                }


                // The cast assumes the grid is bound to AppCommonPositionData rows; a row of any
                // other type throws InvalidCastException.
                AppCommonPositionData mk = (AppCommonPositionData)obj;
                if (mk.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (mk.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                Object obj = gridViewPosition.GetRow(e.RowHandle);

                if (obj == null)
                {
                    return;
                }


                AppCommonPositionData mk = (AppCommonPositionData)obj;
                if (mk.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (mk.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Called for every painted cell of the fill grid and only active while the colored-trade
        /// setting is on.
        /// </summary>
        private void GridViewTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetTradeInDifferentColor)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "FillAmount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // The bold font is set before the null check, so a direction cell is bold even
                // when no fill object is behind the row.
                e.Appearance.Font = GetBoldCellFont(e.Appearance.Font);
                Object obj = gridViewTrade.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }

                // Only two colors are used: IsBuy true gives the up color, and every other fill,
                // sells included, gets the down color.
                if (((AppCommonFillData)obj).IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }

            }
        }

        /// <summary>
        /// From here on the fields are designer-created controls, columns and binding sources; they
        /// stay null until InitializeComponent assigns them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RepositoryItemButtonEdit gridTradeActionButtonEdit;
        private GridView gridViewLiveOrder;
        private GridColumn colSecurityID;
        private GridColumn colSecurityName3;
        private GridColumn colLimitPrice1;
        private GridColumn gridColumn2;
        private GridColumn colVolumeTotalOriginal1;
        private GridColumn colZHSRate;
        private DevExpress.XtraGrid.GridControl gridStockList;
        private System.Windows.Forms.BindingSource appToraLkInstrumentDataBindingSource;
        private RepositoryItemButtonEdit gridLiveOrderActionButtonEdit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.BindingSource appStockBingdingSource;
        private System.Windows.Forms.Label lblLXDTB;
        private System.Windows.Forms.Label lblDTB;
        private System.Windows.Forms.Label lbl_LXZDTB;
        private System.Windows.Forms.Label lbl_ToadyZDTB;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private GridColumn colDTBcolumnAction;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn colZTBcolumnAction;
        private GridColumn gridColumn16;
        private GridColumn gridColumn9;
        private GridColumn gridColumn3;
        private GridView gridViewHLX;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private System.Windows.Forms.BindingSource appHLXRightBindingSource;
        /// <summary>
        /// Hidden by InitGUI at startup, so its tab never shows unless code sets PageVisible back
        /// to true.
        /// </summary>
        private XtraTabPage xtraTabPage4;
        private DevExpress.XtraBars.Navigation.TabPane userTabControl;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel3;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gridLiveOrder;
        private System.Windows.Forms.BindingSource appToraOrderHLXBindingSource;
        private GridView gridViewOrder;
        private GridColumn colLiveOrderSecurityID;
        private GridColumn gridColumn4;
        private GridColumn colDirectionStr;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn colOrder;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource appToraOrderDataBindingSource;
        private GridView gridView1;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn17;
        private XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridTrade;
        private System.Windows.Forms.BindingSource appCommonFillDataBindingSource;
        private GridView gridViewTrade;
        private GridColumn colTradeSecurityID;
        private GridColumn colSecurityName;
        private GridColumn colDirectionStr2;
        private GridColumn colFillAmount;
        private GridColumn colFillPrice;
        private GridColumn colTradeTime;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn18;
        /// <summary>
        /// Its caption switches between "资产" and "持仓" each time setupAssetDisplay runs.
        /// </summary>
        private XtraTabPage xtraTabPage5;
        private XtraTabPage xtraTabPage6;
        private DevExpress.XtraGrid.GridControl gridPosition;
        private GridView gridViewPosition;
        private GridColumn colPositionInvestor;
        private GridColumn colPositionShareholder;
        private GridColumn colPositionSecurityID;
        private GridColumn colSecurityName2;
        private GridColumn gridColumn20;
        private GridColumn colPositionMarketValue;
        private GridColumn colPostionHoldingCost;
        private GridColumn colPositionFltProfit;
        private GridColumn colPositionAvailVol;
        private GridColumn colPositionVol;
        private GridColumn colPositionCost;
        private GridColumn colPositionCurPrice;
        /// <summary>
        /// Kept centered by InitGUI, unlike the other position columns, whose text is
        /// right-aligned.
        /// </summary>
        private GridColumn colBoDuan;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private GridView gridView3;
        private System.Windows.Forms.BindingSource appCommonPositionDataBindingSource;
        private MultiLevelGridControl condOrderMlgCtrl;
        private GridColumn gridColumn21;
        private GridColumn gridColumn19;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        /// <summary>
        /// Supplies the selection read by LKStockSecurity and raises OnLookUpEditorClosed, which
        /// the constructor subscribes to.
        /// </summary>
        private SecurityLookupEditor lueSecurity;
        private LabelControl lcHelp;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private LabelControl lc_mt_asset1;
        private LabelControl lc_mt_asset2;
        private LabelControl lc_mt_asset3;
        private LabelControl lc_mt_asset4;
        private LabelControl lc_mt_asset5;
        private LabelControl lc_mt_asset6;
        private LabelControl lc_mt_asset7;
        /// <summary>
        /// Shown or hidden by setupAssetDisplay from the merge setting, and painted by
        /// LayoutControlGroup4_CustomDrawBackground.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private System.Windows.Forms.Panel panel5;
        private SimpleButton btnStopProfit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Together with ckePositionUSltAll, each has its own CheckedChanged handler wired in
        /// InitGUI.
        /// </summary>
        private CheckEdit ckePositionSltAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private CheckEdit ckePositionUSltAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private GridColumn colIsSelected;
        /// <summary>
        /// The in-grid check editor whose CheckedChanged event InitGUI routes to
        /// RepositoryItemCheckEdit1_CheckedChanged.
        /// </summary>
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private LabelControl lcHideAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.Utils.ImageCollection imgs_topmost;

    }
}
