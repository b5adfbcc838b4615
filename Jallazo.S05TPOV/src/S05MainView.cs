/*
 * Shows combination orders, stock orders, live orders and trades in four DevExpress grid views.
 * Each grid is fed through a binding source, and each list is backed by a local dictionary. The
 * Load handler creates the presenter from this view and calls RunLoad, which clears every cache
 * and binding and asks the presenter for the asset, combination orders, stock orders and trades;
 * it then starts three background threads for ongoing updates. An account-node change for the
 * economy asset type runs RunLoad again through the GUI invoker. In the combination-order grid,
 * each row's status character picks the colour of its status cell and the action editor shown; the
 * editor's buttons, told apart by Tag 0, 1 or 2, send create, start, stop or end operations
 * through the presenter.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.BizAdapter.Mvp;
namespace Jallazo.S05TPOV {
    public partial class S05MainView : DevExpress.XtraEditors.XtraUserControl, IS05View<S05Presenter>, IViewDisposeGuiDataSource {

        /// <summary>
        /// Caches behind the grids, keyed by string. RunLoad and DisposeGuiDataSource both clear
        /// all four, so each reload starts from empty lists.
        /// </summary>
        readonly Dictionary<string, S05CombOrderData> mCombOrderSrc;
        readonly Dictionary<string, AppToraOrderData> mToraOrderSrc;
        readonly Dictionary<string, AppToraOrderData> mToraLiveOrderSrc;
        readonly Dictionary<string, AppCommonFillData> mToraTradeSrc;
        readonly Dictionary<string, string> mOrderMarketMap;

        private readonly List<string> basketNameList = new List<string>();

        private string CombOrderFilter_Format = "[SkCombOrderId] = '{0}'";
        private const string CombOrderFilter_All = "--";

        //仓位的篮子
        private Dictionary<string, string> CombOrderForSZBasket=new Dictionary<string, string>();


        /// <summary>
        /// Four variants of the action-column editor. InitTradeAction builds the Run one and clones
        /// the other three, which differ only in which of the three buttons are visible.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit CreActionBtnEdit;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RunActionBtnEdit;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit StopActionBtnEdit;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit EndActionBtnEdit;

        private MarketDll_StS05Para mMarketDllS05Para;
        private S05CombOrderData mInterestedOrder;
        private int mMarketDllControlID = -1;
        public FormDisplayType formDispType = FormDisplayType.Dockform;
        private IAppLayoutManager LayoutManager;
        private ManualResetEvent _mreLck;
        private bool isComberChanged = true;
        private bool isOrderChanged = true;
        private bool isTradeChanged = true;
        private int orderStatusIndex = 0;
        private string selectBasketName = "全部";
        private string selectBaskNameForOrder = "全部";
        private bool isLoginOut = true;
        private int livingOrderFocusRowIndex = -1;
        private int topRowHandleIndex = -1;
        private int toraOrderFocusRowIndex = -1;
        private int toraTopRowHandleIndex = -1;
        private bool isDisposedThread;

        public S05Presenter presenter { get; set; }

        /// <summary>
        /// InitGui runs right after InitializeComponent because it walks the designer-built columns
        /// and buttons. All data work waits for Load, where the presenter is created; until then,
        /// handlers that check the presenter find it null.
        /// </summary>
        public S05MainView(IAppLayoutManager manager) {
            InitializeComponent();
            InitGui();
            this.formDispType = FormDisplayType.Dockform;
            this.mCombOrderSrc = new Dictionary<string, S05CombOrderData>();
            this.mToraOrderSrc = new Dictionary<string, AppToraOrderData>();
            this.mToraTradeSrc = new Dictionary<string, AppCommonFillData>();
            this.mToraLiveOrderSrc = new Dictionary<string, AppToraOrderData>();
            this.mOrderMarketMap = new Dictionary<string, string>();
            gridCombOrder.MouseDoubleClick += GridCombOrder_MouseDoubleClick;
            // A single click is routed to the same handler as a double click.
            gridCombOrder.MouseClick += GridCombOrder_MouseDoubleClick;
            btn_Iceberg.MouseClick += Btn_Iceberg_MouseClick;
            btn_TWAP.MouseClick += Btn_TWAP_MouseClick;
            btn_TWAPAdd.MouseClick += Btn_TWAPAdd_MouseClick;
            btn_VWAP.MouseClick += Btn_VWAP_MouseClick;
            btn_POV.MouseClick += Btn_POV_MouseClick;
            btn_ALL.MouseClick += Btn_ALL_MouseClick;
            btn_add_Basket.MouseClick += Btn_BasketClick;
            SetTradeVisableIndex();
            this.Load += S05MainView_Load;
            this.gridViewCombOrder.FocusedRowChanged += GridViewLiveOrder_FocusedRowChanged;
            this.Disposed += S05MainView_Disposed;
            LayoutManager = manager;
            // The event starts in the non-signalled state.
            _mreLck = new ManualResetEvent(false);
            // Subscribed to a shared handler and unsubscribed in the Disposed handler.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
         }

        /// <summary>
        /// Only node changes for kAsset_Economy accounts cause a reload. RunLoad resets binding
        /// sources, so it is wrapped in a MethodInvoker and handed to UpdateGuiByInvoker instead of
        /// being called directly here.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e) {
            if (e.AccountType != AppAssetType.kAsset_Economy) {
                return;
            }
            MethodInvoker mi = () => {
                this.RunLoad();
            };
            this.UpdateGuiByInvoker(mi);
        }

        /// <summary>
        /// Gives the top splitter 60% of the given width. For example, width 1000 puts it at 600,
        /// and 1001 also gives 600 because the cast truncates 600.6.
        /// </summary>
        public void ResizeControl(int width, int height) {
            this.splitTop.SplitterPosition = (int)(width * 0.6);
        }

        /// <summary>
        /// Sets the flag the update threads check before disposing the presenter. The presenter is
        /// null when the view is disposed before Load.
        /// </summary>
        private void S05MainView_Disposed(object sender, EventArgs e) {
            isDisposedThread = true;
            // Unhooking both events stops the shared handler from keeping a reference to this
            // control and calling into it after disposal.
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            if (presenter != null) {
                presenter.Dispose();
            }
        }

        /// <summary>
        /// Order matters here. RunLoad returns at once when the presenter is null, so the presenter
        /// is created first, and the initial load is issued before the update threads start. The
        /// threads are background threads, so they do not keep the process alive once the main form
        /// closes.
        /// </summary>
        private void S05MainView_Load(object sender, EventArgs e) {
            presenter = new S05Presenter(this);
            this.RunLoad();
            Thread upa = new Thread(UpdateUpdateCombOrder);
            upa.IsBackground = true;
            upa.Start();
            Thread upb = new Thread(UpdateStkOrder);
            upb.IsBackground = true;
            upb.Start();
            Thread upc = new Thread(UpdateStkTrade);
            upc.IsBackground = true;
            upc.Start();
        }

        /// <summary>
        /// Asset from the last LoadAsset call. It is set to null at the start of each RunLoad, so a
        /// load that throws in LoadAsset leaves no earlier asset behind.
        /// </summary>
        AppAssetData curAsset = null;

        /// <summary>
        /// Does nothing before Load has created the presenter. It empties the four caches and
        /// detaches the four binding sources first. It then asks the presenter for the asset,
        /// combination orders, stock orders and trades, in that order.
        /// </summary>
        private void RunLoad() {
            if (this.presenter == null) {
                return;
            }
            this.curAsset = null;

            this.mCombOrderSrc.Clear();
            this.mToraOrderSrc.Clear();
            this.mToraLiveOrderSrc.Clear();
            this.mToraTradeSrc.Clear();
            // Nulling the data sources leaves all four grids empty while the presenter loads run.
            this.s05CombOrderDataBindingSource.DataSource = null;
            this.appToraOrderDataBindingSource.DataSource = null;
            this.appToraLiveeOrderDataBindingSource.DataSource = null;
            this.appCommonFillDataBindingSource.DataSource = null;
            AppAssetData asset = this.presenter.LoadAsset();
            this.curAsset = asset;
            this.presenter.LoadS5CombOrders();
            this.presenter.LoadS5StkOrders();
            this.presenter.LoadS5StkTrades();
        }

        /// <summary>
        /// Clears more than RunLoad does: the basket list, the basket map, the message list and
        /// both basket combos. Each combo gets back its single 全部 entry, which matches the starting
        /// values of selectBasketName and selectBaskNameForOrder. Finally it calls
        /// PresenterHelper.ClearCombOrderID.
        /// </summary>
        public void DisposeGuiDataSource() {
            this.mCombOrderSrc.Clear();
            this.mToraOrderSrc.Clear();
            this.mToraLiveOrderSrc.Clear();
            this.mToraTradeSrc.Clear();
            this.basketNameList.Clear();
            CombOrderForSZBasket.Clear();
            this.s05CombOrderDataBindingSource.DataSource = null;
            this.appToraOrderDataBindingSource.DataSource = null;
            this.appToraLiveeOrderDataBindingSource.DataSource = null;
            this.appCommonFillDataBindingSource.DataSource = null;
            this.lv_Message.Items.Clear();
            cmb_AllPostion.Properties.Items.Clear();
            cmbOrderComber.Properties.Items.Clear();
            cmb_AllPostion.Properties.Items.Add("全部");
            cmbOrderComber.Properties.Items.Add("全部");
            PresenterHelper.ClearCombOrderID();
        }


        /// <summary>
        /// Applies the shared look to the designer-built controls. Every column of the four grid
        /// views is right-aligned before XtraGridHelper.InitAppGridViewGUI is called on that view.
        /// The splitters, combos and message list get the app colours, and the listed tool buttons
        /// get the tool-button colour with white text.
        /// </summary>
        private void InitGui() {
            DevExpress.XtraGrid.Views.Grid.GridView[] gridViewArr = {
                this.gridViewCombOrder,
                this.gridViewS5Order,
                this.gridViewS5Trade,
                this.gridLiveOrderView,
            };
            foreach (DevExpress.XtraGrid.Views.Grid.GridView gridView in gridViewArr) {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gridView.Columns) {
                    gc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                XtraGridHelper.InitAppGridViewGUI(gridView);
            }
            lv_Message.BackColor = AppConstantString.AppGridBackColor;
            this.BackColor = AppConstantString.AppGridBackColor;
            XtraGridHelper.InitAppSplitPanelGUI(this.splitMain);
            XtraGridHelper.InitAppSplitPanelGUI(this.splitTop);

            cmb_AllPostion.BackColor = AppConstantString.AppGridBackColor;
            cmbOrderComber.BackColor = AppConstantString.AppGridBackColor;
         

            DevExpress.XtraEditors.SimpleButton[] buttonArr = {
                this.btn_Iceberg,this.btn_TWAP,this.btn_VWAP,
                this.btn_POV,this.RunSuanFaBtn,this.StopSuanFaBtn,
                this.DelSuanFaBtn,this.btn_ALL,this.btn_add_Basket,this.btn_TWAPAdd,

            };
            foreach (DevExpress.XtraEditors.SimpleButton b in buttonArr) {
                b.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                b.ForeColor = System.Drawing.Color.White;
            }

            InitTradeAction();
        }

        /// <summary>
        /// Builds one editor with three buttons whose Tags 0, 1 and 2 identify them in
        /// RunActionBtnEdit_ButtonClick. It then clones that editor into variants that change only
        /// visibility: Run shows Tags 0 and 2, Cre shows only 0, Stop shows 1 and 2, and End shows
        /// none. The choice per row is made in GridViewCombOrder_CustomRowCellEdit.
        /// </summary>
        private void InitTradeAction() {
            RunActionBtnEdit = new RepositoryItemButtonEdit();
            RunActionBtnEdit.Buttons.Clear();
            // Adding the item to the grid control's repository lets the action column use it as
            // its ColumnEdit.
            gridCombOrder.RepositoryItems.Add(RunActionBtnEdit);
            tradeActionColume.ColumnEdit = RunActionBtnEdit;
            RunActionBtnEdit.AutoHeight = false;
            tradeActionColume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            EditorButton run = new EditorButton() { Caption = " 运行", Kind = ButtonPredefines.Glyph, Visible = true, Tag = 0 };
            EditorButton puse = new EditorButton() { Caption = " 暂停", Kind = ButtonPredefines.Glyph, Visible = false, Tag = 1 };
            EditorButton cancel = new EditorButton() { Caption = "结束", Kind = ButtonPredefines.Glyph, Visible = true, Tag = 2 };
            run.Appearance.ForeColor = System.Drawing.Color.Gold;
            puse.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF5C5C");
            cancel.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#39E365");
            RunActionBtnEdit.Buttons.AddRange(new EditorButton[] { run, puse, cancel });
            RunActionBtnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            RunActionBtnEdit.ButtonClick += RunActionBtnEdit_ButtonClick;

            CreActionBtnEdit = (RepositoryItemButtonEdit)RunActionBtnEdit.Clone();
            CreActionBtnEdit.Buttons[0].Visible = true;
            CreActionBtnEdit.Buttons[1].Visible = false;
            CreActionBtnEdit.Buttons[2].Visible = false;

            StopActionBtnEdit = (RepositoryItemButtonEdit)RunActionBtnEdit.Clone();
            StopActionBtnEdit.Buttons[0].Visible = false;
            StopActionBtnEdit.Buttons[1].Visible = true;
            StopActionBtnEdit.Buttons[2].Visible = true;

            EndActionBtnEdit = (RepositoryItemButtonEdit)RunActionBtnEdit.Clone();
            EndActionBtnEdit.Buttons[0].Visible = false;
            EndActionBtnEdit.Buttons[1].Visible = false;
            EndActionBtnEdit.Buttons[2].Visible = false;
            this.gridViewCombOrder.CustomRowCellEdit += GridViewCombOrder_CustomRowCellEdit;
            this.gridViewCombOrder.RowCellStyle += GridViewCombOrder_RowCellStyle;
        }

        private void GridViewCombOrder_RowCellStyle(object sender, RowCellStyleEventArgs e) {
            if (e.Column.Caption == "状态") {
                S05CombOrderData rd = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(e.RowHandle) as S05CombOrderData;
                if (rd == null) {
                    return;
                }
                switch (rd.iStatus) {
                    case 'G':
                    case 'H':
                    case 'Q':
                    case 'S':
                        break;
                    case 'I':
                    case 'P':
                        e.Appearance.ForeColor = System.Drawing.Color.Yellow;
                        break;
                    case 'R':
                    case 'T':
                        e.Appearance.ForeColor = System.Drawing.Color.Green;
                        break;
                    case 'E':
                        e.Appearance.ForeColor = System.Drawing.Color.Blue;
                        break;
                    case 'F':
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                        break;
                }
            }
        }

        private void GridViewCombOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) {
            if (e.Column.Caption == "操作") {
                S05CombOrderData rd = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(e.RowHandle) as S05CombOrderData;
                if (rd == null) {
                    return;
                }
                switch (rd.iStatus) {
                    case 'I':
                        e.RepositoryItem = RunActionBtnEdit;
                        break;
                    case 'P':
                        e.RepositoryItem = CreActionBtnEdit;
                        break;
                    case 'R':
                    case 'T':
                        e.RepositoryItem = StopActionBtnEdit;
                        break;
                    case 'E':
                        e.RepositoryItem = EndActionBtnEdit;
                        break;
                    case 'S':
                        e.RepositoryItem = RunActionBtnEdit;
                        break;
                    case 'Q':
                    default:
                        e.RepositoryItem = EndActionBtnEdit;
                        break;
                }
            }
        }

        private void RunActionBtnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            try {
                // The cast relies on every button carrying the int Tag set in InitTradeAction.
                int btnIdx = (int)e.Button.Tag;
                // Works on the row that XtraGridHelper.GetSelectedData returns for the grid; a
                // null result ends the click with no operation.
                S05CombOrderData rowData = XtraGridHelper.GetSelectedData<S05CombOrderData>(gridViewCombOrder, s05CombOrderDataBindingSource);
                if (rowData == null) {
                    return;
                }
                if (btnIdx == 0) {
                    if (!presenter.IsSKStockInit()) {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }
                    if (rowData.iStatus == 'P') {
                        presenter.OprtCombOrder(rowData, SKOperationType.kSK_OprtOrderCreate, false);
                    } else if (rowData.iStatus == 'I' || rowData.iStatus == 'S') {
                        presenter.OprtCombOrder(rowData, SKOperationType.kSK_OprtOrderStart, false);
                    }
                } else if (btnIdx == 1) {
                    //暂停
                    presenter.OprtCombOrder(rowData, SKOperationType.kSK_OprtOrderStop, false);
                } else if (btnIdx == 2) {
                    //结束
                    presenter.OprtCombOrder(rowData, SKOperationType.kSK_OprtOrderEnd, false);
                }
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Marshals to the GUI thread with BeginInvoke, so the caller returns before anything is
        /// shown. A message that splits on '|' into exactly two parts becomes a toast when its
        /// first part is AddComOrder; a message with any other number of parts goes to a message
        /// box. For example, "AddComOrder|text" toasts "text", and "plain error" appears in a box.
        /// </summary>
        public void ShowErrMsg(string pErrMsg) {
            this.BeginInvoke(new EventHandler((s, e) => {
                string[] rslt = pErrMsg.Split(new char[] { '|' });
                if (rslt.Length == 2) {
                    if (rslt[0] == "AddComOrder") {
                        this.ShowToast(AppWorkingFlowType.kForm_S05TPOV, rslt[1]);
                        return;
                    }
                } else {
                    MessageBox.Show(pErrMsg);
                }
            }));
        }
        /// <summary>
        /// 设置账户编号和名字的位置
        /// </summary>
        private void SetTradeVisableIndex() {
                // Runs once from the constructor, before any data is bound. The trade columns are
                // placed by the order of these assignments, starting from index 0.
                colSecletD.VisibleIndex = 0;
                colTradeSecurityName.VisibleIndex = 0;
                colTradeDirectionStr.VisibleIndex = 1;
                colTradeExhcnageID.VisibleIndex = 2;
                colTradeFillStockName.VisibleIndex = 3;
                colTradeStockName.VisibleIndex = 4;
                colTradePriceTrade.VisibleIndex = 5;
                colTradeVolume.VisibleIndex = 6;
                colTradeMoney.VisibleIndex = 7;
                colTradeTime.VisibleIndex = 8;
           
        }

    }

}
