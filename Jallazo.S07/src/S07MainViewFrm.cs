/*
 * Hosts the credit-account algorithmic order view: a grid of combination orders with per-row
 * action buttons, plus tabs for stock orders, live orders, trades and messages. On Load it creates
 * the presenter, reloads the asset and all order and trade data through RunLoad, and then starts
 * three background update threads. RunLoad runs again whenever the shared account handler reports
 * a credit node change. Rows are held in dictionaries keyed by string IDs and shown through
 * BindingSources, and both are reset before each reload. The action column swaps between four
 * button-editor variants according to each row's status, and button clicks become
 * presenter.OprtCombOrder calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraGrid.Views.Base;


namespace Jallazo.S07
{
    public partial class S07MainViewFrm : DevExpress.XtraEditors.XtraUserControl, IS07CreditView<S07CreditPresenter>
    {
        #region 定义
        /// <summary>
        /// Null until the Load handler creates it, so RunLoad returns early if called before Load,
        /// and the Disposed handler uses a null-conditional call.
        /// </summary>
        public S07CreditPresenter presenter { get; set; }

        /// <summary>
        /// Cleared together with CombOrderForSZBasket in DisposeGuiDataSource, but RunLoad leaves
        /// both untouched.
        /// </summary>
        readonly List<string> basketNameList = new List<string>();//篮子显示池
        /// <summary>
        /// Grid filter criteria with {0} replaced by a combination order ID; for an ID of A1 the
        /// result is [SkCombOrderId] = 'A1'.
        /// </summary>
        private string CombOrderFilter_Format = "[SkCombOrderId] = '{0}'";//列表出发过滤式

        private const string CombOrderFilter_All = "--";
        Dictionary<string, string> CombOrderForSZBasket = new Dictionary<string, string>();//深交易所篮子名称和订单ID的映射
        /// <summary>
        /// The four data dictionaries are readonly references created once in the constructor. Only
        /// their contents are cleared, in RunLoad and DisposeGuiDataSource.
        /// </summary>
        private readonly Dictionary<string, S05CombOrderData> mCombOrderSrc;//列表数据类型定义 和列表名一致
        private readonly Dictionary<string, AppCreditOrderData> mToraOrderSrc;
        private readonly Dictionary<string, AppCreditOrderData> mToraLiveOrderSrc;
        private readonly Dictionary<string, AppCreditTradeData> mToraTradeSrc;
        private readonly Dictionary<string, string> mOrderMarketMap;//关联deviceID和marketname的map
        /// <summary>
        /// Stays -1 until the load sequence assigns a market.
        /// </summary>
        private int mMarketDllControlID = -1;//目前需要做的是三种市场不能同时开启 默认值为-1在加载的时候对其进行赋值
        private MarketDll_StS07Para mMarketDllS07Para;
        private RepositoryItemButtonEdit CreActionBtnEdit;
        private RepositoryItemButtonEdit RunActionBtnEdit;
        private RepositoryItemButtonEdit StopActionBtnEdit;
        private RepositoryItemButtonEdit EndActionBtnEdit;
        private S05CombOrderData mInterestedOrder; // 我关心的母单/展示数据来源自保存的数据对象。用于在主窗体双击委托单，选中对应的母单打开算法界面
        private bool StopUpdate;// 当鼠标在combOrder上 ，禁止从服务器更新，防止闪烁
        private bool isComberChanged = true;//标志列表值是否变化防止闪烁
        private bool isOrderChanged = true;
        private bool isTradeChanged = true;
        public FormDisplayType formDispType;
        private IAppLayoutManager LayoutManager;
        private ManualResetEvent _mreLck;
        /// <summary>
        /// livingOrderFocusRowIndex starts at -1, meaning no row has been recorded. It is updated
        /// from the comb order grid's focused row handle on each single click.
        /// </summary>
        private int Combercount;
        private int orderStatusIndex;
        private AppCreditTradingAccountData curAsset;
        /// <summary>
        /// Both basket selections default to 全部, the entry DisposeGuiDataSource re-adds to the two
        /// combo boxes, so the default selection always has a matching item.
        /// </summary>
        private string selectBasketName = "全部";
        private string selectBaskNameForOrder = "全部";
        private bool isLoginOut = true;
        private int livingOrderFocusRowIndex = -1;

        #endregion

        /// <summary>
        /// InitializeComponent must run before InitGui, because InitGui walks the designer-created
        /// grid columns and buttons. Data loading is deferred to the Load event, since the
        /// presenter only exists from then on.
        /// </summary>
        public S07MainViewFrm(IAppLayoutManager manager)
        {
            InitializeComponent();
            this.InitGui(); 
            this.formDispType = FormDisplayType.SubDisplay;
            this.mCombOrderSrc = new Dictionary<string, S05CombOrderData>();
            this.mToraOrderSrc = new Dictionary<string, AppCreditOrderData>();
            this.mToraTradeSrc = new Dictionary<string, AppCreditTradeData>();
            this.mToraLiveOrderSrc = new Dictionary<string, AppCreditOrderData>();
            this.mOrderMarketMap = new Dictionary<string, string>();
            this.gridCombOrder.MouseDoubleClick += new MouseEventHandler(this.GridCombOrder_MouseDoubleClick);
            this.gridCombOrder.MouseClick += new MouseEventHandler(this.GridCombOrder_MouseClick);
            btn_Iceberg.MouseClick += Btn_Iceberg_MouseClick;
            btn_TWAP.MouseClick += Btn_TWAP_MouseClick;
            btn_TwapAdd.MouseClick += Btn_TwapAdd_MouseClick;
            btn_VWAP.MouseClick += Btn_VWAP_MouseClick;
            btn_POV.MouseClick += Btn_POV_MouseClick;
            btn_ALL.MouseClick += Btn_ALL_MouseClick;
            btn_Basket.MouseClick += Btn_Basket_MouseClick;

            SetTradeVisableIndex();
            this.Load += new EventHandler(this.S05MainView_Load);
            this.gridViewCombOrder.FocusedRowChanged += this.GridViewLiveOrder_FocusedRowChanged;
            this.Disposed += new EventHandler(this.S05MainView_Disposed);
            this.LayoutManager = manager;
            // Created unsignaled; the constructor gives it no other setup.
            this._mreLck = new ManualResetEvent(false);
            // AppAccountLogouedHandler.Default is a shared instance that outlives this control.
            // Both subscriptions are removed again in the Disposed handler, so the handler stops
            // holding and calling a disposed view.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }


        /// <summary>
        /// Opens a modal new-order dialog in insert mode. ShowDialog blocks this handler until the
        /// dialog closes.
        /// </summary>
        private void Btn_TwapAdd_MouseClick(object sender, MouseEventArgs e)
        {
            S07NewCombOrderForm form = new S07NewCombOrderForm(this.presenter, SKOperationType.SK_OP_INSERT, null, 6);
            form.ShowDialog();
        }

        /// <summary>
        /// Events for other asset types are ignored, so only a credit node change triggers a full
        /// reload.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Credit)
            {
                return;
            }
            // RunLoad resets BindingSources bound to the grids, so it is wrapped in a
            // MethodInvoker and passed with this control to XtraGridHelper.UpdateGuiByInvoker
            // instead of being called directly from the event.
            MethodInvoker invoker = new MethodInvoker(() =>
            {
                this.RunLoad();
            });
            XtraGridHelper.UpdateGuiByInvoker(this, invoker);
        }

        
        /// <summary>
        /// Records the focused row handle and then reuses the double-click handler with null sender
        /// and arguments. That handler must therefore not depend on either argument.
        /// </summary>
        private void GridCombOrder_MouseClick(object sender, MouseEventArgs e)
        {
            livingOrderFocusRowIndex = gridViewCombOrder.FocusedRowHandle;
            GridCombOrder_MouseDoubleClick(null, null);
        }


      


        #region 布局调整
        /// <summary>
        /// Places the top splitter at 60% of the given width; for a width of 1000 the splitter
        /// position is 600.
        /// </summary>
        public void ResizeControl(int width, int height)
        {
            this.splitTop.SplitterPosition = (int)(width * 0.6);
        }
        #endregion
        #region
        private void CmbOrderFilter_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Raises isDisposedThread and detaches from the shared account handler. presenter may
        /// still be null if Load never ran, hence the null-conditional Dispose.
        /// </summary>
        private void S05MainView_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
			presenter?.Dispose();

        }

        /// <summary>
        /// Order matters here. The presenter is created first because RunLoad does nothing without
        /// it. The three update threads start only after the initial load, and IsBackground lets
        /// the process exit without waiting for them.
        /// </summary>
        private void S05MainView_Load(object sender, EventArgs e)
        {
            presenter = new S07CreditPresenter(this);
            
            this.RunLoad();
            InitUserMarketControl();

            new Thread(UpdateUpdateCombOrder)
            {
                IsBackground = true,
            }.Start();
            new Thread(UpdateStkOrder)
            {
                IsBackground = true
            }.Start();
            new Thread(UpdateStkTrade)
            {
                IsBackground = true,
            }.Start();

          

        }
        /// <summary>
        /// Clears the asset, the four dictionaries and the four binding sources before reloading,
        /// so rows from a previous node are not mixed with new ones. The asset is then loaded
        /// first, followed by combination orders, stock orders and trades.
        /// </summary>
        private void RunLoad()
        {

            if (presenter == null)
            {
                return;
            }
            curAsset = null;
            this.mCombOrderSrc.Clear();
            this.mToraOrderSrc.Clear();
            this.mToraLiveOrderSrc.Clear();
            this.mToraTradeSrc.Clear();
            this.s05CombOrderDataBindingSource.DataSource = null;
            this.appToraOrderDataBindingSource.DataSource = null;
            this.appToraLiveeOrderDataBindingSource.DataSource = null;
            this.appCommonFillDataBindingSource.DataSource = null;

            var asset = this.presenter.LoadAsset();
            this.curAsset = asset;
            presenter.LoadS5CombOrders();
            presenter.LoadS5StkOrders();
            presenter.LoadS5StkTrades();
        }





        #endregion
        /// <summary>
        /// A fuller reset than RunLoad. It also empties the basket list and map, the run-tracking
        /// IDs in PresenterHelper, the message list and both filter combos. The combos are then
        /// re-seeded with 全部 so the default selections still match an item.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            mCombOrderSrc.Clear();
            mToraOrderSrc.Clear();
            mToraLiveOrderSrc.Clear();
            mToraTradeSrc.Clear();
            basketNameList.Clear();
            CombOrderForSZBasket.Clear();
            PresenterHelper.CrtClearCombOrderID();
            this.s05CombOrderDataBindingSource.DataSource = null;
            this.appToraOrderDataBindingSource.DataSource = null;
            this.appToraLiveeOrderDataBindingSource.DataSource = null;
            this.appCommonFillDataBindingSource.DataSource = null;
            this.lv_Message.Items.Clear();
            this.cmb_AllPostion.Properties.Items.Clear();
            this.cmbOrderComber.Properties.Items.Clear();
            this.cmb_AllPostion.Properties.Items.Add("全部");
            this.cmbOrderComber.Properties.Items.Add("全部");
        }
        #region UI展示
        /// <summary>
        /// Right-aligns the headers and cells of every column in all four grid views, then applies
        /// the shared grid style. Only columns that already exist are touched, so this relies on
        /// InitializeComponent having run.
        /// </summary>
        private void InitGui()
        {
            GridView[] gridList = { this.gridViewCombOrder, this.gridViewS5Order, this.gridViewS5Trade, this.gridLiveOrderView };
            foreach (GridView view in gridList)
            {
                foreach (GridColumn col in view.Columns)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                XtraGridHelper.InitAppGridViewGUI(view);
            }

            this.lv_Message.BackColor = AppConstantString.AppGridBackColor;
            this.BackColor = AppConstantString.AppGridBackColor;

            XtraGridHelper.InitAppSplitPanelGUI(this.splitMain);
            XtraGridHelper.InitAppSplitPanelGUI(this.splitTop);
            this.cmb_AllPostion.BackColor = AppConstantString.AppGridBackColor;
            this.cmbOrderComber.BackColor = AppConstantString.AppGridBackColor;
            


            // Gives every toolbar button the same tool-button back colour and white text.
            SimpleButton[] btnList = { this.btn_Iceberg, btn_TWAP, btn_TwapAdd, btn_VWAP,btn_POV,
                                        this.RunSuanFaBtn, this.StopSuanFaBtn, this.DelSuanFaBtn,
                                        this.btn_ALL,this.btn_Basket };
            foreach (SimpleButton btn in btnList)
            {
                btn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                btn.ForeColor = System.Drawing.Color.White;
            }
            this.InitTradeAction();
        }

        /// <summary>
        /// Builds one three-button editor: run (Tag 0), pause (Tag 1) and end (Tag 2). Three clones
        /// then differ only in which buttons are visible, and CustomRowCellEdit picks one per row
        /// by status.
        /// </summary>
        private void InitTradeAction()
        {
            #region 操作按钮


            this.RunActionBtnEdit = new RepositoryItemButtonEdit();
            this.RunActionBtnEdit.Buttons.Clear();
            // Adding the editor to the grid control's RepositoryItems makes the grid own it as an
            // in-place editor. The action column uses it by default unless CustomRowCellEdit
            // overrides it.
            this.gridCombOrder.RepositoryItems.Add(this.RunActionBtnEdit);
            this.tradeActionColume.ColumnEdit = this.RunActionBtnEdit;
            this.RunActionBtnEdit.AutoHeight = false;
            this.tradeActionColume.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

            // The Tag values 0, 1 and 2 are cast to Int32 in RunActionBtnEdit_ButtonClick to
            // choose the operation, so they must stay integers.
            var runBtn = new EditorButton()
            {
                Caption = " 运行",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            var stopBtn = new EditorButton()
            {
                Caption = " 暂停",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = 1
            };
            var endBtn = new EditorButton()
            {
                Caption = "结束",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 2,
            };
            runBtn.Appearance.ForeColor = System.Drawing.Color.Gold;
            stopBtn.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF5C5C");
            endBtn.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#39E365");
            this.RunActionBtnEdit.Buttons.AddRange(new EditorButton[] {
                runBtn ,stopBtn,endBtn});
            // Hides the text area so the cell shows only the buttons.
            this.RunActionBtnEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            this.RunActionBtnEdit.ButtonClick += this.RunActionBtnEdit_ButtonClick;

            // Only run is visible in this variant, which CustomRowCellEdit uses for status P.
            this.CreActionBtnEdit = this.RunActionBtnEdit.Clone() as RepositoryItemButtonEdit;
            this.CreActionBtnEdit.Buttons[index: 0].Visible = true;
            this.CreActionBtnEdit.Buttons[index: 1].Visible = false;
            this.CreActionBtnEdit.Buttons[index: 2].Visible = false;

            // Pause and end are visible here, used for running states R and T.
            this.StopActionBtnEdit = this.RunActionBtnEdit.Clone() as RepositoryItemButtonEdit;
            this.StopActionBtnEdit.Buttons[index: 0].Visible = false;
            this.StopActionBtnEdit.Buttons[index: 1].Visible = true;
            this.StopActionBtnEdit.Buttons[index: 2].Visible = true;

            // All buttons are hidden, so rows in status E or any unlisted status show no actions.
            this.EndActionBtnEdit = this.RunActionBtnEdit.Clone() as RepositoryItemButtonEdit;
            this.EndActionBtnEdit.Buttons[index: 0].Visible = false;
            this.EndActionBtnEdit.Buttons[index: 1].Visible = false;
            this.EndActionBtnEdit.Buttons[index: 2].Visible = false;

            this.gridViewCombOrder.CustomRowCellEdit += this.GridViewCombOrder_CustomRowCellEdit;
            this.gridViewCombOrder.RowCellStyle += this.GridViewCombOrder_RowCellStyle;

            #endregion
        }

        private void GridViewCombOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {



            if (e.Column.Caption == "状态")
            {

                S05CombOrderData data = (sender as GridView).GetRow(e.RowHandle) as S05CombOrderData;
                if (data == null)
                {
                    return;
                }
                switch (data.iStatus)
                {
                    case AppConstantString.szExchInI:
                    case AppConstantString.szExchInP:
                        e.Appearance.ForeColor = Color.Yellow;
                        break;
                    case AppConstantString.szExchInR:
                    case AppConstantString.szExchInT:
                        e.Appearance.ForeColor = Color.Green;
                        break;
                    case AppConstantString.szExchInF:
                        e.Appearance.ForeColor = Color.Red;
                        break;
                    case AppConstantString.szExchInG:
                    case AppConstantString.szExchInH:
                    case AppConstantString.szExchInQ:
                    case AppConstantString.szExchInS:
                        break;
                    case AppConstantString.szExchInE:
                        e.Appearance.ForeColor = Color.Blue;
                        break;
                }


            }
        }

        private void GridViewCombOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.Caption == "操作")
            {
                S05CombOrderData data = (sender as GridView).GetRow(e.RowHandle) as S05CombOrderData;
                if (data == null)
                {
                    return;
                }
                switch (data.iStatus)
                {
                    case AppConstantString.szExchInI:
                        e.RepositoryItem = this.RunActionBtnEdit;
                        break;
                    case AppConstantString.szExchInP:
                        e.RepositoryItem = this.CreActionBtnEdit;
                        break;
                    case AppConstantString.szExchInR:
                    case AppConstantString.szExchInT:
                        e.RepositoryItem = this.StopActionBtnEdit;
                        break;
                    case AppConstantString.szExchInE:
                        e.RepositoryItem = this.EndActionBtnEdit;
                        break;
                    case AppConstantString.szExchInS:
                        e.RepositoryItem = this.RunActionBtnEdit;
                        break;
                    default:
                        e.RepositoryItem = this.EndActionBtnEdit;
                        break;
                }
            }
        }

        private void RunActionBtnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Int32 opt = (Int32)e.Button.Tag;
                S05CombOrderData data = XtraGridHelper.GetSelectedData<S05CombOrderData>(this.gridViewCombOrder, this.s05CombOrderDataBindingSource);
                if (data == null)
                {
                    return;
                }
                if (opt == 0)
                {
                    if (!presenter.IsSKCreditInit())
                    {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }
                    //初始状态选择策略设置，已就绪、已运行、已暂停
                    if (data.iStatus == AppConstantString.szExchInP)
                    {
                        presenter.OprtCombOrder(data, SKOperationType.SK_OP_INSERT, false);
                    }
                    else if (data.iStatus == AppConstantString.szExchInI || data.iStatus == AppConstantString.szExchInS)
                    {
                        presenter.OprtCombOrder(data, SKOperationType.SK_OP_EXEC, false);
                    }
                }
                else if (opt == 1)
                {
                    presenter.OprtCombOrder(data, SKOperationType.SK_OP_PAUSE1, false);
                }
                else if (opt == 2)
                {
                    presenter.OprtCombOrder(data, SKOperationType.SK_OP_CANCEL, false);
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region 布局
        /// <summary>
        /// Loads three grid layouts from fixed relative paths and registers DumpGridLayout to be
        /// called when layouts are saved. The dump uses the same paths, so both lists must change
        /// together; gridLiveOrderView is in neither.
        /// </summary>
        private void LoadGridLayout()
        {
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewCombOrder, "layout\\S05\\CombOrder.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewS5Order, "layout\\S05\\ToraOrder.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewS5Trade, "layout\\S05\\ToraTrade.xml");
            AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(new DlgShouldSaveGridLayout(this.DumpGridLayout));
        }

        private void DumpGridLayout()
        {
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewCombOrder, "layout\\S05\\CombOrder.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewS5Order, "layout\\S05\\ToraOrder.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewS5Trade, "layout\\S05\\ToraTrade.xml");
        }
        #endregion
        #region 消息书写

        /// <summary>
        /// Starts false and is set to true only in the Disposed handler.
        /// </summary>
        private bool isDisposedThread = false;

        #endregion
        /// <summary>
        /// Executes an added combination order at most once per ID. It requires that
        /// PresenterHelper has not yet recorded the ID and that the order is in mCombOrderSrc, then
        /// records the ID after executing. A second call with the same ID does nothing until
        /// DisposeGuiDataSource clears the recorded IDs.
        /// </summary>
        private void RunComborderAddSuccess(string szCombOrderID)
        {
            if (!PresenterHelper.CrtContinsCombOrderIDRun(szCombOrderID) && mCombOrderSrc.ContainsKey(szCombOrderID))
            {
                presenter.OprtCombOrder(this.mCombOrderSrc[szCombOrderID], SKOperationType.SK_OP_EXEC, false);
                PresenterHelper.CrtAppendCombOrderID(szCombOrderID);
            }

        }

        #region 控件
        /// <summary>
        /// Designer-created controls, filled by InitializeComponent before the constructor's
        /// InitGui and event wiring use them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SplitContainerControl splitMain;
        private SplitContainerControl splitTop;
        private LayoutControl lytSkOrder;
        private SimpleButton StopSuanFaBtn;
        private SimpleButton RunSuanFaBtn;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private TabPane tradeTabPanel;
        private TabNavigationPage s5StkOrderPage;
        private GridControl gridS5Order;
        private GridView gridViewS5Order;
        private TabNavigationPage s5StkTradePage;
        private GridControl gridS5Trade;
        private GridView gridViewS5Trade;
        private SimpleButton DelSuanFaBtn;
        private LayoutControlItem layoutControlItem7;
        private BindingSource s05CombOrderDataBindingSource;
        private BindingSource appToraOrderDataBindingSource;
        private GridColumn colHolderIdOrder;
        private GridColumn colPriceTypeOrder;
        private GridColumn colExchangeIDOrder;
        private GridColumn colStockIDOrder;
        private GridColumn colStockNamesOrder;
        private GridColumn colLimitPriceOrder;
        private GridColumn colSecurityNameOrder;
        private BindingSource appCommonFillDataBindingSource;
        private GridColumn colTradeDirectionStr;
        private GridColumn colTradeExhcnageID;
        private GridColumn colTradeFillStockName;
        private GridColumn colTradeStockName;
        private GridColumn colTradeSecurityName;
        private GridControl gridCombOrder;
        private GridColumn colDirectionStr;
        private GridColumn colszStartTime;
        private GridColumn colszEndTime;
        private GridColumn coliTarget;
        private GridColumn coliTrade;
        private GridColumn colStatusMsg;
        private GridColumn coliInterTime;
        private GridColumn coliDepth;
        private GridColumn coldRatio;
        private GridColumn colSecurityName;
        private GridColumn colSuanFaMing;
        private LayoutControlItem layoutControlItem1;
        private GridView gridViewCombOrder;
        private GridColumn colSzOrderId;
        private SimpleButton btn_Iceberg;
        private LayoutControlItem layoutControlItem6;
        private TabNavigationPage s5StkErroPage;
        private UserListView lv_Message;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private GridColumn gridColumn1;
        private ComboBoxEdit cmb_AllPostion;
        private LayoutControlItem layoutControlItem11;
        private LabelControl lblHelp;
        private LayoutControlItem layoutControlItem12;
        private GridColumn gridColumn2;
        private ComboBoxEdit cmbOrderComber;
        private LabelControl labelControl3;
        private GridColumn gridColumn3;
        private SimpleButton btn_ALL;
        private LayoutControlItem layoutControlItem13;
        private TabNavigationPage s5StkOrderVisablePage;
        private BindingSource appToraLiveeOrderDataBindingSource;
        private RadioGroup rg_OrderStatus;
        private GridColumn colVolumeOrder;
        private GridColumn colVolumeTradeOrder;
        private GridColumn colAoumtOrder;
        private GridColumn colStatusOrder;
        private GridColumn colTimeOrder;
        private GridColumn colTradePriceTrade;
        private GridColumn colTradeVolume;
        private GridColumn colTradeMoney;
        private GridColumn colTradeTime;
        private GridColumn colSecletD;
        private CheckEdit ck_ALL;
        private CheckEdit ck_NALL;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private GridControl gridControl1;
        private GridView gridLiveOrderView;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private EmptySpaceItem emptySpaceItem3;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private ToolTipController s07ComberToolTip;
        private SimpleButton btn_Basket;
        private LayoutControlItem layoutControlItem2;
        private GridColumn colErroMsg;
        private GridColumn gridColumn24;
        private GridColumn gridColumn26;
        private GridColumn gridColumn28;
        private GridColumn gridColumn27;
        private LabelControl lbl_Status;
        private LayoutControlItem layoutControlItem5;
        /// <summary>
        /// The action column whose default editor is set in InitTradeAction and swapped per row in
        /// CustomRowCellEdit.
        /// </summary>
        private GridColumn tradeActionColume;
        private GridColumn gridColumn25;
        private GridColumn gridColumn29;
        private SimpleButton btn_POV;
        private SimpleButton btn_VWAP;
        private SimpleButton btn_TWAP;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private SimpleButton btn_TwapAdd;
        private LayoutControlItem layoutControlItem16;
        private GridColumn gridColumn30;
        #endregion
    }
}
