/*
 * Holds the construction-time state and wiring for a DevExpress user control that shows
 * credit-account orders, live orders, trades, positions, conditional orders and several stock
 * lists. The constructor builds the designer controls, then subscribes grid double-clicks, grid
 * cell styling, account logout and node-change notifications, config-update events and string
 * messages. Handlers for events that may come from other threads post their GUI work to the UI
 * thread with BeginInvoke or UpdateGuiByInvoker. SetupAssetDisplay shows or hides the merged asset
 * panel and the per-node layout groups from the private settings and the number of credit nodes.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Navigation;
using DevExpress.Mvvm;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// String-keyed caches of records. Because these fields are readonly, only the constructor
        /// can replace these instances, and it does so below.
        /// </summary>
        private readonly Dictionary<string, AppCreditOrderData> orderMapSrc = new Dictionary<string, AppCreditOrderData>();
        private readonly Dictionary<string, AppCreditOrderData> liveorderMapSrc = new Dictionary<string, AppCreditOrderData>();
        private readonly Dictionary<string, AppCreditTradeData> tradeMapSrc = new Dictionary<string, AppCreditTradeData>();
        private readonly Dictionary<string, APPHLXData> hlxMapStrc = new Dictionary<string, APPHLXData>();
        private readonly List<AppCreditPositionData> stockPositionSrc = new List<AppCreditPositionData>();
        List<OrdersItemData> orderList = new List<OrdersItemData>();
        private List<ZDTBCommonItem> TodayZTBStockListSrc = new List<ZDTBCommonItem>();
        private List<ZDTBCommonItem> LXZTBStockListSrc = new List<ZDTBCommonItem>();

        private List<ZDTBCommonItem> TodayDTBStockListSrc = new List<ZDTBCommonItem>();
        private List<ZDTBCommonItem> LXDTBStockListSrc = new List<ZDTBCommonItem>();

        private List<APPZDTBCommonItem> TodayZTBStockListSrcV2 = new List<APPZDTBCommonItem>();
        private List<APPZDTBCommonItem> LXZTBStockListSrcV2 = new List<APPZDTBCommonItem>();

        private List<APPZDTBCommonItem> TodayDTBStockListSrcV2 = new List<APPZDTBCommonItem>();
        private List<APPZDTBCommonItem> LXDTBStockListSrcV2 = new List<APPZDTBCommonItem>();
        private List<ZDTBCommonItem> AllStockListSrc = new List<ZDTBCommonItem>();
        /// <summary>
        /// Entries stay ordered by their string key, unlike the plain lists above.
        /// </summary>
        private SortedList<string, ZDTBCommonItem> AllStockListSrc_Key = new SortedList<string, ZDTBCommonItem>();
        public int ZDTBType = 1;

        /// <summary>
        /// Starts at -1, which is outside any valid row index, until a row is focused.
        /// </summary>
        private int OrderFocusRowIndex = -1;
        private Dictionary<string, ToolStripItem> hlxToolStrip = new Dictionary<string, ToolStripItem>();
        private Dictionary<string, TabNavigationPage> userPageDic = new Dictionary<string, TabNavigationPage>();
        private readonly Dictionary<string, AppConditionalOrderData> condOrderSrc = new Dictionary<string, AppConditionalOrderData>();

        /// <summary>
        /// New order input starts in the Buy direction and as a limit-price order.
        /// </summary>
        private TTORATstpDirectionType curOrderInputDirection = TTORATstpDirectionType.Buy;
        private bool IsLimitPriceType = true;
        private bool isLimitPriceTypeChanaged = true;
        protected CreditOrderPriceTypeHelper stockOPTHelper = new CreditOrderPriceTypeHelper();
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();
        /// <summary>
        /// The live-order filter starts at "all".
        /// </summary>
        private string liveOrder_SelectedType = "all";
        private bool is_post_AllSelected = true;
        object LockObj = new object();

        private bool QryNow = true;

        public HLXOrderForm_V2(IAppLayoutManager layoutManager)
        {
            // The event wiring below uses designer-created grids and views, so InitializeComponent
            // has to run before it.
            InitializeComponent();
            InitGUI();
            LayoutManager = layoutManager;
            // These flags paint through an off-screen buffer, which reduces flicker when the grids
            // refresh often.
            this.DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
 
            // Puts fresh empty collections in place of the ones made by the field initializers.
            // Anything that held the earlier instances no longer sees these caches.
            orderMapSrc = new Dictionary<string, AppCreditOrderData>();
            tradeMapSrc = new Dictionary<string, AppCreditTradeData>();
            liveorderMapSrc = new Dictionary<string, AppCreditOrderData>();
            stockPositionSrc = new List<AppCreditPositionData>();
            hlxMapStrc = new Dictionary<string, APPHLXData>();

            CurrentZDTBType = 0;
            formDispType = FormDisplayType.Normal;

            // gridSTK1 gets a second MouseDoubleClick handler further down. Both handlers run, in
            // the order they were subscribed.
            gridSTK1.MouseDoubleClick += StockPosition_MouseDoubleClick;
            gridControl1.MouseDoubleClick += StockOrder_MouseDoubleClick;
            gridTrade.MouseDoubleClick += GridTrade_MouseDoubleClick;
            // Logout and node-change notifications come from a shared handler instance rather than
            // from this control.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            // All four stock grids share one cell-style handler, which reads the row from
            // whichever GridView raised the event.
            gridViewSTKDT1.RowCellStyle += GridViewSTKDT1_RowCellStyle;
            gridViewSTKDT2.RowCellStyle += GridViewSTKDT1_RowCellStyle;
            gridViewSTKDT3.RowCellStyle += GridViewSTKDT1_RowCellStyle;
            gridViewSTKDT4.RowCellStyle += GridViewSTKDT1_RowCellStyle;
            gridSTK1.MouseDoubleClick += GridSTK1_MouseDoubleClick;
            gridSTK2.MouseDoubleClick += GridSTK2_MouseDoubleClick;
            gridSTK3.MouseDoubleClick += GridSTK3_MouseDoubleClick;
            gridSTK4.MouseDoubleClick += GridSTK4_MouseDoubleClick;

            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            // The handler ignores the sender and the arguments and only asks for a market front
            // switch.
            marketBook.OnSwitchMarketFrontRequested += (sender, e) => PresenterHelper.SwitchMarketFront();

            Load += HLXTradeLoad;
            Disposed += HLXOrderForm_V2_Disposed;
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;
            // Registers with the DevExpress Mvvm messenger so that any string message sent through
            // it reaches OnStringMessage.
            Messenger.Default.Register<string>(this, OnStringMessage) ;
        }

        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            // Reacts only to credit-account updates and only in single-node mode. It passes the
            // negation of IsShowAssetDetail as the first argument.
            if (e.assetType == AppAssetType.CreditAccountType && !Global.IsCRTMultiNode)
            {
                ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
            }
        }

        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            // BeginInvoke needs a window handle. This event can fire before the handle exists or
            // on a non-UI thread, so the refresh is posted to the UI thread only when a handle is
            // present.
            if (this.IsHandleCreated) //再确定一下
            {
                MethodInvoker d = () =>
                {
                    SetupAssetDisplay();
                    gridView1.RefreshData();
                    gridViewOrder.RefreshData();
                    gridViewTrade.RefreshData();
                    gridViewPosition.RefreshData();
                };
                this.BeginInvoke(d);
            }
        }

        private void GridSTK4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CurSelPageIndex = 0;
            this.onRowClicked(this.gridViewSTKDT4, this.appToraLkInstrumentDataBindingSource4, 1);
        }

        private void GridSTK3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CurSelPageIndex = 0;
            this.onRowClicked(this.gridViewSTKDT3, this.appToraLkInstrumentDataBindingSource3, 1);
        }

        private void GridSTK2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CurSelPageIndex = 1;
            this.onRowClicked(this.gridViewSTKDT2, this.appToraLkInstrumentDataBindingSource2, 0);
        }

        /// <summary>
        /// Each pair of grids shares its settings: gridSTK1 and gridSTK2 set page index 1 and pass
        /// 0, while gridSTK3 and gridSTK4 set page index 0 and pass 1.
        /// </summary>
        private void GridSTK1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CurSelPageIndex = 1;
            this.onRowClicked(this.gridViewSTKDT1, this.appToraLkInstrumentDataBindingSource, 0);
        }

        private void GridViewSTKDT1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Columns are matched by caption text, so renaming either caption turns off this
            // colouring. Both the change column and the last-price column are coloured by the sign
            // of the percentage change.
            if (e.Column.Caption == "涨跌幅" || e.Column.Caption == "最新价")
            {
                APPZDTBCommonItem tStock = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as APPZDTBCommonItem;
                // Rows that are not APPZDTBCommonItem keep their default appearance.
                if (tStock == null)
                    return;
                double dLast = tStock.DPriceUpDownPercent;
                // For example, +2.5 gets the market-up colour, -1.0 gets the market-down colour,
                // and exactly 0 is drawn white.
                if (dLast > 0)
                { 
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (dLast < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else
                { 
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }
        private void HLXOrderForm_V2_Disposed(object sender, EventArgs e)
        {
            // Only sets the isDisposedThread flag; no other cleanup happens here.
            isDisposedThread = true;
        }

        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Node changes for other asset types are ignored.
            if (e.AccountType != AppAssetType.CreditAccountType)
                return;
            // Refreshes the order-input price-lock config and the investor list, then the node
            // source, visibility, data and asset display. The whole block runs on the UI thread
            // through UpdateGuiByInvoker.
            MethodInvoker d = () =>
            {
                creditOrderInputVw.RefLockPriceCfg();
                creditOrderInputVw.RefInvsertor();
                UpdateNodeSource();
                SetNodeEditVisibility();
                SetNodeColVisible();
                InitData();
                ChangeAssetDisplay();
                InitAssetLabel();
            };
            this.UpdateGuiByInvoker(d);
        }

        private void SetupAssetDisplay()
        {
            // isMtAccount is recomputed from the login manager each time this runs, so later
            // display code sees the current account state.
            this.isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.CreditAccountType);
            bool MergeAsset = PrivateSettingConfigManager.PrivateSetting.Credit.MergeAssetAndPosition;
            // The merged asset panel shows only when the merge setting is on and isMtAccount is
            // false. The tab caption then switches between "资产" (assets) and "持仓" (positions).
            if (MergeAsset && !isMtAccount)
            {
                this.layoutControlGroup100.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.xtraTabPage5.Text = "资产";
            }
            else
            {
                this.layoutControlGroup100.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.xtraTabPage5.Text = "持仓";
            }
            if (Global.IsCRTMultiNode)
            {
                // Each extra group appears once the node count passes its threshold. For example,
                // with 3 nodes groups 200 and 300 are shown and groups 400 and 500 are hidden.
                // Nodes beyond five get no group here.
                int count = MtpNodeManger.Dft.CrtNodes.Count;
                this.layoutControlGroup200.Visibility = count > 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlGroup300.Visibility = count > 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlGroup400.Visibility = count > 3 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlGroup500.Visibility = count > 4 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // In single-node mode all four per-node groups are hidden, whatever the node list
                // holds.
                this.layoutControlGroup200.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlGroup300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlGroup400.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlGroup500.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }
        }
    }
}
