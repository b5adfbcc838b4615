/*
 * Stages stock orders locally in a grid before they are sent, next to live trade data, a market
 * book and an order input panel. The constructor builds the grids and wires events. Load starts
 * the GUI timers, fills the security and node lists, and starts a background thread that reads the
 * cached market for cur_security once a second and passes refresh work to the UI thread with
 * BeginInvoke. A submitted input becomes an AppStockYmdOrderData row in the list behind bs_ymd,
 * which is saved through the presenter's DumpLocalYmd after each change; rows leave the list when
 * sent through OrderInsertTemplatePresenter or deleted. Four shared flags decide when a max-volume
 * query is sent; changes of price type, direction, security and market reset them, and the
 * presenter hands results back through the public Update methods.
 */
using DevExpress.Mvvm;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Stock.yumaidan;

public partial class YMDVw : UserControl, IYMDView<YmdPresenter> {
    /// <summary>
    /// 关闭页面请求事件
    /// </summary>
    public EventHandler OnNeedCloseThisPage;

    /// <summary>
    /// 外部传入的layout_manager
    /// </summary>
    private IAppLayoutManager layout_manager;

    /// <summary>
    /// bindingsource的数据源
    /// </summary>
    private BindingSource bs_ymd;

    /// <summary>
    /// gridcolumn数组
    /// </summary>
    private GridColumn[] gc_ary_ymd;

    /// <summary>
    /// 操作按钮列
    /// </summary>
    private GridColumn gc_editor_ymd;

    /// <summary>
    /// reploty按钮收集
    /// </summary>
    private RepositoryItemButtonEdit ribe_editor_ymd;

    /// <summary>
    /// 当前行市场
    /// </summary>
    private AppMarketData cur_market = null;

    /// <summary>
    /// 当前证券选择
    /// </summary>
    private AppInstrumentData cur_security = null;

    /// <summary>
    /// 当前持仓selection
    /// </summary>
    private AppCommonPositionData cur_position = null;

    /// <summary>
    /// 市场更新锁
    /// </summary>
    private static readonly object market_locker = new object();

    /// <summary>
    /// 控制最大量查询逻辑
    /// 1、单次confim只查询一次,对手价限价交易、本方最优限价交易、市价
    /// 2、限价类型非必要时不更新,仅作popup显示
    /// </summary>
    private bool is_first_market_qry_done = false;

    /// <summary>
    /// 控制对手价等得到底价之前不再更新的逻辑;
    /// </summary>
    private bool is_get_last_price = false;

    /// <summary>
    /// 是不是限价类型
    /// </summary>
    private bool is_cur_limit_price_type = true;

    /// <summary>
    /// 限价类型是否发生改变
    /// </summary>
    private bool is_cur_limit_price_type_changed = true;

    /// <summary>
    /// 该页面是不是已经被销毁
    /// </summary>
    private bool is_this_disposed = false;

    /// <summary>
    /// 方向类型
    /// </summary>
    private TTORATstpDirectionType cur_direction_type = TTORATstpDirectionType.TORA_TSTP_D_Buy;

    /// <summary>
    /// 是不是要显示当前这个页面
    /// 1、当加载配置发生变更后,把这个变量设置为false;
    /// 2、当加入到策略页面后,把这个变成为true;
    /// 3、无论是tabpage状态还是独立页面状态都需要读取这个变量,判断是不是需要显示;
    /// </summary>
    public bool Is_Show_Page = true;

    //行情更新线程
    private Thread thd_update_market;

    /// <summary>
    /// 客户端过滤后的条件值
    /// </summary>
    private string ymd_allSelectedType = "all";

    /// <summary>
    /// presenter
    /// </summary>
    public YmdPresenter presenter { get; set; }

    /// <summary>
    /// 当前节点id
    /// </summary>
    private string serverID
    {
        // Reads whichever node the order input shows at the moment of the call, so queries and
        // staged rows use the node chosen right then; DoSubmitOrder refuses to stage a row while
        // this is empty.
        get
        {
            return vw_order_input.CurrentNodeID;
        }
    }

    /// <summary>
    /// InitializeComponent has to run first because InitGui and InitActions use the controls it
    /// creates; the presenter is not made here but in RunLoad, which DumpYmd and the max-volume
    /// queries rely on having run.
    /// </summary>
    public YMDVw(IAppLayoutManager layoutManager) {
        InitializeComponent();
        layout_manager = layoutManager;
        // The controls are set up before InitActions attaches handlers, so the settings made in
        // InitGui reach the controls before any handler of this view is attached.
        InitGui();
        InitActions();
    }

    /// <summary>
    /// 初始化GUI
    /// </summary>
    private void InitGui() {
        // Shared styling for the whole control goes on first; the single grids get their own
        // styling further down.
        XtraGridHelper.InitUserControlGUI(this);
        // Buy starts highlighted to match the starting value of cur_direction_type;
        // DoSwitchDirection swaps these two colours later.
        sbtn_buy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
        sbtn_sell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
        sbtn_ymd_confirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
        sbtn_ymd_delete.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
        //
        vw_order_input.SetAssetType(AppAssetType.Stock);
        vw_order_input.AlwaysShowTips = false;
        //
        vw_trade_data.EnableDataPage(TradeDataDisplayPageType.LivingOrder, false);
        // The live-order page inside vw_trade_data is switched off because live orders appear in
        // vw_alive_order on the tab pane, which UpdateOrder and UpdateOrders fill from
        // vw_trade_data.AllOrders.
        vw_trade_data.SetDataPageFocus(TradeDataDisplayPageType.Order);
        vw_trade_data.EnableTradeActionColumn = false;
        // Only the position grid keeps an action column; its clicks come back through
        // OnStockPositionActionClicked and reach DoHandleSinglePosition, which acts on tags 1 and
        // 1001.
        vw_trade_data.EnablePositionActionColumn = true;
        vw_trade_data.InitGui(AutoTradeType.STKYMD);
        vw_trade_data.SetPositionActVsb(true);
        vw_trade_data.SetPositionSltColVsb(true);
        vw_trade_data.SetAddPositionBtnVisible(false);
        vw_trade_data.SetPositionActColBtnVsb(0, false);
        //
        vw_trade_data.SetFilter(false);
        vw_trade_data.SetFlashBack(true);
        // The four grids inside vw_trade_data get the same look as the other grids of this page.
        XtraGridHelper.InitAppGridViewGUI(vw_trade_data.gridViewOrder);
        XtraGridHelper.InitAppGridViewGUI(vw_trade_data.gridViewTrade);
        XtraGridHelper.InitAppGridViewGUI(vw_trade_data.gridViewPosition);
        XtraGridHelper.InitAppGridViewGUI(vw_trade_data.gridViewAsset);
        //
        vw_alive_order.InitLivingOrderGrid();
        // Action buttons of this view report through OnActionButtonClicked, and DoHandleAliveOrder
        // dispatches them by tag.
        vw_alive_order.SetOneClickOperateVisibleV2(true);
        vw_alive_order.SetQueueOrderVisible(true);
        vw_alive_order.SetFlashBack(true);
        XtraGridHelper.InitAppGridViewGUI(vw_alive_order.gridViewLivingOrder);
        // gv_ymd is styled here, before InitYmdGrid clears and rebuilds its columns.
        XtraGridHelper.InitAppGridViewGUI(gv_ymd);
        //
        InitYmdGrid();
        layoutControl1.BackColor = AppConstantString.AppGridBackColor;
    }

    /// <summary>
    /// 网格
    /// </summary>
    private void InitYmdGrid() {
        //-----------------------------------------数据源数据----------------------------------
        bs_ymd = new BindingSource();
        // Binding to the type gives the grid the row schema before any list exists; RunLoad and
        // UpdateYmdOrders later put a real List<AppStockYmdOrderData> here, and DumpYmd,
        // DoSubmitOrder and the send and delete paths cast DataSource back to that list.
        bs_ymd.DataSource = typeof(AppStockYmdOrderData);
        gc_ymd.DataSource = bs_ymd;

        //创建column
        var lks = new Tuple<string, string, bool>[] {
            Tuple.Create("IsSelected", " ", true),
            Tuple.Create("InvestorID", "客户号", false),
            Tuple.Create("ShareholderID","股东代码",false),
            Tuple.Create("SecurityID","代码",false),
            Tuple.Create("SecurityName","名称",false),
            Tuple.Create("ExchangeTx","交易所",false),
            Tuple.Create("DirectionTx","买卖",false),
            Tuple.Create("PriceTypeTx","单型",false),
            Tuple.Create("PriceTx","报价",false),
            Tuple.Create("VolumeTx","数量",false),
            Tuple.Create("placeTime","预埋时间",false),
            Tuple.Create("ServerID","节点号",false),
        };
        // Each tuple holds field name, caption and the editable flag; only IsSelected is editable,
        // so users can tick rows but not change order data. The columns are cleared first so the
        // grid holds only these and the action column added below.
        gv_ymd.Columns.Clear();
        gc_ary_ymd = new GridColumn[lks.Length];
        for (int i = 0; i < lks.Length; i++)
        {
            // Every data column is made visible, 120 pixels wide, with header and cell text
            // centred.
            gc_ary_ymd[i] = new GridColumn();
            gv_ymd.Columns.Add(gc_ary_ymd[i]);
            gc_ary_ymd[i].Visible = true;
            gc_ary_ymd[i].Width = 120;
            gc_ary_ymd[i].FieldName = lks[i].Item1;
            gc_ary_ymd[i].Caption = lks[i].Item2;
            gc_ary_ymd[i].OptionsColumn.AllowEdit = lks[i].Item3;
            gc_ary_ymd[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gc_ary_ymd[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            // The tick column gets its own check editor; its CheckedChanged writes the new state
            // into the focused row and then brings the two check boxes under the grid back in line
            // through DoUpdateCKEStatus.
            if (lks[i].Item1.Equals("IsSelected")) {
                DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rsl = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                rsl.CheckedChanged += RepostioryEdit_CheckedChanged;
                gc_ary_ymd[i].ColumnEdit = rsl;
            }
            // The grid sorts by placeTime ascending, so DoSubmitOrder inserting at list index 0
            // does not decide where a row shows; row handles passed to GetRow follow this sorted
            // order, not list order.
            if (gc_ary_ymd[i].FieldName == "placeTime")
            {
                gc_ary_ymd[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                gc_ary_ymd[i].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
        }
        // Focus is drawn over the whole row, matching the focused-cell appearance switched off in
        // the designer.
        gv_ymd.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;

        //预埋委托表列按钮编辑器设置(openApi/表格按钮触发)
        gc_editor_ymd = new GridColumn();
        // The action column has no FieldName, so it is unbound and holds only the buttons of
        // ribe_editor_ymd; it is editable so that the button editor can open in its cells and
        // raise ButtonClick.
        gv_ymd.Columns.Add(gc_editor_ymd);
        gc_editor_ymd.Visible = true;
        gc_editor_ymd.OptionsColumn.AllowEdit = true;
        gc_editor_ymd.Caption = "操作";
        gc_editor_ymd.Width = 200;
        gc_editor_ymd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gc_editor_ymd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        // A new RepositoryItemButtonEdit comes with a default button, which Clear removes so only
        // the two buttons below remain; the item is also registered with gc_ymd.
        ribe_editor_ymd = new RepositoryItemButtonEdit();
        ribe_editor_ymd.Buttons.Clear();
        gc_ymd.RepositoryItems.Add(ribe_editor_ymd);
        gc_editor_ymd.ColumnEdit = ribe_editor_ymd;
        ribe_editor_ymd.AutoHeight = false;
        //
        var bq_ymd = new EditorButton() {
            Caption = "发送",
            Kind = ButtonPredefines.Glyph,
            Visible = true,
            Tag = 1,
        };
        // The Tag values 1 and 2 are what Ribe_editor_ymd_ButtonClick passes to DoHandleYmd: 1
        // sends the row straight away, 2 deletes it after a confirmation.
        var rq_ymd = new EditorButton() {
            Caption = "删除",
            Kind = ButtonPredefines.Glyph,
            Visible = true,
            Tag = 2,
        };
        bq_ymd.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
        rq_ymd.Appearance.ForeColor = ColorTranslator.FromHtml("#39E365");
        ribe_editor_ymd.Buttons.AddRange(new[] {
            bq_ymd,
            rq_ymd
        });
        // Hiding the text editor leaves only the two buttons in each cell of the action column.
        ribe_editor_ymd.TextEditStyle = TextEditStyles.HideTextEditor;
        ribe_editor_ymd.ButtonClick += Ribe_editor_ymd_ButtonClick;

    }

    /// <summary>
    /// 初始化Actions
    /// </summary>
    private void InitActions() {
        // Load starts the timers and the market thread; Disposed saves the rows and stops them
        // again.
        this.Load += YMDVw_Load;
        this.Disposed += YMDVw_Disposed;
        //
        AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        // Both events come from the shared AppAccountLogouedHandler.Default; the node handler does
        // its work through BeginInvoke.
        AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        sbtn_buy.MouseClick += Sbtn_buy_MouseClick;
        sbtn_sell.MouseClick += Sbtn_sell_MouseClick;
        sbtn_ymd_confirm.MouseClick += Sbtn_ymd_confirm_MouseClick;
        sbtn_ymd_delete.MouseClick += Sbtn_ymd_delete_MouseClick;
        //order/trade/position/asset
        vw_trade_data.OnAddPortfolioPositionClicked += Vw_trade_data_OnAddPortfolioPositionClicked;
        vw_trade_data.OnCloseAllPositionClicked += Vw_trade_data_OnCloseAllPositionClicked;
        vw_trade_data.OnStockPositionActionClicked += Vw_trade_data_OnStockPositionActionClicked;
        vw_trade_data.TradeDataVw_DoubleClicked += Vw_trade_data_TradeDataVw_DoubleClicked;
        //input
        vw_order_input.InvestorChanged += Vw_order_input_InvestorChanged;
        vw_order_input.ShareholderIDChanged += Vw_order_input_ShareholderIDChanged;
        vw_order_input.SecurityUpdated += Vw_order_input_SecurityUpdated;
        vw_order_input.PriceTypeChanged += Vw_order_input_PriceTypeChanged;
        vw_order_input.PriceInputed += Vw_order_input_PriceInputed;
        vw_order_input.OrderInputSubmited += Vw_order_input_OrderInputSubmited;
        vw_order_input.PriceLockChanged += Vw_order_input_PriceLockChanged;
        vw_order_input.NodeSettingClick += StockOrderInputVw_NodeSettingClick;
        vw_order_input.NodeIDChanged += StockOrderInputVw_NodeIDChanged;
        //marketbook
        vw_market_book.OnPriceClicked += Vw_market_book_OnPriceClicked;
        // A request from the market book to switch the market front goes straight to
        // PresenterHelper and changes no state of this view.
        vw_market_book.OnSwitchMarketFrontRequested += (sender, e) => {
            PresenterHelper.SwitchMarketFront();
        };
        //预埋
        ce_ymd_select_all.CheckedChanged += Ce_ymd_select_all_CheckedChanged;
        // Both header check boxes change every row; DoUpdateCKEStatus detaches these two handlers
        // while it sets the boxes so its own writes do not change rows.
        ce_ymd_untislt_all.CheckedChanged += Ce_ymd_untislt_all_CheckedChanged;
        //委托
        vw_alive_order.OnActionButtonClicked += Vw_alive_order_OnActionButtonClicked;
        vw_alive_order.OnLivingOrderMouseDoubleClicked += Vw_alive_order_OnLivingOrderMouseDoubleClicked;
        // String messages arrive here from the shared Messenger; OnStringMessage reacts to a
        // single value and ignores the rest.
        Messenger.Default.Register<string>(this, OnStringMessage);
    }

    //双击委托栅格撤销委托
    private void Vw_alive_order_OnLivingOrderMouseDoubleClicked(object sender, AppToraOrderData order) {
        // The result starts as Yes, so with CancleAllConfim off the cancel goes out without a
        // question; Cancellable is checked only after a confirmation, so a confirmed cancel can
        // still end in the not-allowed message.
        var qq_res = DialogResult.Yes;
        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim) {
            qq_res = MessageBox.Show($"{ order.SecurityName }:{ order.VolumeTotal },是否要撤单？", "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }
        if (qq_res == DialogResult.Yes) {
            if (order.Cancellable()) {
                OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(order);
            }
            else {
                MessageBox.Show("该委托当前状态不允许撤单");
            }
        }
    }

    /// <summary>
    /// The event carries the lock caption; the cancel-lock value returns early so unlocking keeps
    /// the price now shown, and any other value recomputes the price from the lock through
    /// UpdatePriceByLock.
    /// </summary>
    private void Vw_order_input_PriceLockChanged(object sender, string e) {
        if (e == "取消锁定") {
            return;
        }
        UpdatePriceByLock();
    }
    //
    private void UpdatePriceByLock() {
        // Nothing happens without a security. The local named volume holds the locked price worked
        // out from the cached market; if no market is cached it stays 0 and the input price is set
        // to 0.
        if (cur_security != null) {
            double volume = 0;
            var market = PresenterHelper.FindCacheMarket(cur_security.SecurityId, cur_security.ExchangeId, true);
            if (market != null) {
                volume = vw_order_input.GetLockedPrice(market);
            }
            vw_order_input.UpdatePrice(volume);
        }
    }

    //双击tradedata
    private void Vw_trade_data_TradeDataVw_DoubleClicked(object sender, TradeDataVw_DoubleClickActionEventArgs e) {
        // Tag 1 comes from the order page and carries an AppToraOrderData, tag 2 from the trade
        // page and carries an AppCommonFillData; other tags are ignored. Both load the security
        // and accounts into the input and set cur_security, which the market thread picks up on
        // its next pass.
        if (e.Data == null) {
            return;
        }
        switch (e.Tag) {
            case 1:
                AppToraOrderData order_data = (AppToraOrderData)e.Data;
                AppInstrumentData security_data = PresenterHelper.FindSecurity(order_data.DispPrmKey);
                if (security_data != null) {
                    vw_order_input.UpdateSecurity(security_data.PrmKey, security_data);
                    vw_order_input.UpdateInvestorAndShareholder(order_data.InvestorID, order_data.ShareholderID);
                    cur_security = security_data;
                }
                break;

            case 2:
                AppCommonFillData trade_data = (AppCommonFillData)e.Data;
                AppInstrumentData trade_security_data = PresenterHelper.FindSecurity(trade_data.DispPrmKey);
                if (trade_security_data != null) {
                    vw_order_input.UpdateSecurity(trade_security_data.PrmKey, trade_security_data);
                    vw_order_input.UpdateInvestorAndShareholder(trade_data.InvestorId, trade_data.ShareHolderId);
                    cur_security = trade_security_data;
                }
                break;
        }
    }

    /// <summary>
    /// The row comes from the focused row handle, the row whose tick cell is being edited, and its
    /// IsSelected takes the editor's new state before the header boxes are brought back in line.
    /// </summary>
    private void RepostioryEdit_CheckedChanged(object sender, EventArgs e) {
        var obj = sender as DevExpress.XtraEditors.CheckEdit;
        var r = gv_ymd.GetRow(gv_ymd.FocusedRowHandle) as AppStockYmdOrderData;
        r.IsSelected = obj.Checked;
        DoUpdateCKEStatus();
    }
    /// <summary>
    /// 持仓行操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Vw_trade_data_OnStockPositionActionClicked(object sender, StockPositionActionEventArgs e) {
        // The tag is passed on unchanged; DoHandleSinglePosition acts on 1 and 1001 and ignores
        // others.
        DoHandleSinglePosition(e.Tag, e.data);
    }

    private void Vw_trade_data_OnAddPortfolioPositionClicked(object sender, CloseAllPositionEventArgs e) {
        // An empty selection shows a message and stops, so DoAddPositionsToPortfolio never gets
        // zero items; the close-all handler below does the same.
        if (e.data.Count <= 0) {
            MessageBox.Show("选中数据为空");
            return;
        }
        DoAddPositionsToPortfolio(e.data.ToArray());
    }

    private void Vw_trade_data_OnCloseAllPositionClicked(object sender, CloseAllPositionEventArgs e) {
        if (e.data.Count <= 0) {
            MessageBox.Show("选中数据为空");
            return;
        }
        DoClosePositions(e.data.ToArray());
    }
    //表格按钮触发
    private void Ribe_editor_ymd_ButtonClick(object sender, ButtonPressedEventArgs e) {
        // With the grid's default single-row selection the selected row is the focused one, which
        // a click on its button focuses; only the first entry is used, and the button's Tag is
        // unboxed into DoHandleYmd's tag.
        var rowids = gv_ymd.GetSelectedRows();
        if (rowids == null || rowids.Length == 0) {
            return;
        }
        var data = gv_ymd.GetRow(rowids[0]);
        if (data != null) {
            DoHandleYmd((int)e.Button.Tag, (AppStockYmdOrderData)data);
        }
    }
    #region 程序集事件

    //账户退出
    private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e) {
        // Only stock logouts matter. A missing config or a Ymd_ShowMode of 0 closes the page
        // through the layout manager by its group and page names; any other mode asks the host
        // through OnNeedCloseThisPage, with null event args.
        if (e.LogoutedAccountType != AppAssetType.Stock) return;
        var qq_config = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet;
        if ((qq_config?.Ymd_ShowMode ?? 0) == 0) {
            layout_manager.ClosePage("策略交易", "预埋单(证券)");
        }
        else {
            OnNeedCloseThisPage?.Invoke(this, null);
        }
    }

    /// <summary>
    /// 节点推送加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e) {
        // The whole reload runs on the UI thread: lock-price settings and investors are refreshed
        // before RunLoad loads data again, then the node list, node editor and node columns.
        // Without a handle BeginInvoke would throw, so before the first handle the event is
        // skipped and Load does the node setup itself.
        if (e.AccountType != AppAssetType.Stock) return;
        MethodInvoker a = new MethodInvoker(() => {
            vw_order_input.RefLockPriceCfg();
            vw_order_input.RefInvsertor();
            RunLoad();
            UpdateNodeSource();
            SetNodeEditVisibility();
            SetNodeColVisible();

        });
        if (this.IsHandleCreated) {
            this.BeginInvoke(a);
        }
    }

    #endregion 程序集事件

    /// <summary>
    /// The target is passed as object; DoHandleAliveOrder casts it to one order or to a list
    /// depending on the tag.
    /// </summary>
    private void Vw_alive_order_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e) {
        DoHandleAliveOrder((int)e.Tag, e.Target);
    }

    /// <summary>
    /// 反选按钮
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Ce_ymd_untislt_all_CheckedChanged(object sender, EventArgs e) {
        // Ticking the invert box first unticks select-all with its handler detached, so that
        // handler does not overwrite every row, then flips IsSelected on each grid row. Example: 3
        // rows with 1 ticked become 2 ticked and 1 not, and DoUpdateCKEStatus then reports a
        // partial state. Unticking the invert box changes no rows.
        if (ce_ymd_untislt_all.Checked) {
            if (ce_ymd_select_all.Checked) {
                ce_ymd_select_all.CheckedChanged -= Ce_ymd_select_all_CheckedChanged;
                ce_ymd_select_all.Checked = false;
                ce_ymd_select_all.CheckedChanged += Ce_ymd_select_all_CheckedChanged;
            }
            int count = gv_ymd.RowCount;
            for (int i = 0; i < count; i++)
            {
                var r = gv_ymd.GetRow(i) as AppStockYmdOrderData;
                r.IsSelected = !r.IsSelected;
            }
            gv_ymd.RefreshData();
        }
        DoUpdateCKEStatus();
    }

    /// <summary>
    /// 全选按钮
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Ce_ymd_select_all_CheckedChanged(object sender, EventArgs e) {
        // Both branches untick the invert box; if it was ticked, its handler runs with the box
        // off, changes no rows and only calls DoUpdateCKEStatus, before the rows below are
        // changed.
        bool is_checked = true;
        if (ce_ymd_select_all.Checked) {
            ce_ymd_untislt_all.Checked = false;
            is_checked = true;
        }
        else {
            ce_ymd_untislt_all.Checked = false;
            is_checked = false;
        }

        // Each grid row takes the select-all state, and the grid is refreshed before the header
        // state is counted again.
        int count = gv_ymd.RowCount;
        for (int i = 0; i < count; i++) {
            var r = gv_ymd.GetRow(i) as AppStockYmdOrderData;
            r.IsSelected = is_checked;
        }
        gv_ymd.RefreshData();
        DoUpdateCKEStatus();
    }

    /// <summary>
    ///一键删除按钮
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Sbtn_ymd_delete_MouseClick(object sender, MouseEventArgs e) {
        DoDeleteYmdOrder();
    }
    /// <summary>
    /// 一键发送预埋单
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Sbtn_ymd_confirm_MouseClick(object sender, MouseEventArgs e) {
        DoSendYmdOrder();
    }

    private void Vw_market_book_OnPriceClicked(object sender, double e) {
        // With a limit price type and a locked price the user must first agree to drop the lock,
        // because the market thread otherwise writes the locked price back over the clicked one on
        // its next pass; answering No leaves the price as it was.
        if (vw_order_input.InputPriceType.Equals("限价") && vw_order_input.IsPriceLocked()) {
            if (MessageBox.Show("是否关闭价格锁定并填入指定价格？", "", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                vw_order_input.CancelPriceLock();
                vw_order_input.UpdatePrice(e);
            }
        }
        else {
            vw_order_input.UpdatePrice(e);
        }
    }

    private void Vw_order_input_OrderInputSubmited(object sender, EventArgs e) {
        // After the new row is staged, the tab of staged orders is brought forward so it can be
        // seen.
        DoSubmitOrder();
        tp_ymd.SelectedPage = tnp_ymd;
    }

    private void Vw_order_input_PriceInputed(object sender, EventArgs e) {
        DoOnPriceChanged();
    }

    private void Vw_order_input_PriceTypeChanged(object sender, EventArgs e) {
        DoOnPriceTypeChanged();
    }

    private void Vw_order_input_SecurityUpdated(object sender, SecurityLookUpEditorClosedEventArgs e) {
        AppInstrumentData security = null;

        // A failed cast leaves security null, which DoOnSecurityChanged takes as no security and
        // answers by hiding the market book; the failure is only logged.
        try {
            security = (AppInstrumentData)e.SelectedDataRow;
        }
        catch {
            TraceHelper.Default.Error("股票交易:合约转换失败");
        }

        DoOnSecurityChanged(security);
    }

    private void Vw_order_input_InvestorChanged(object sender, EventArgs e) {
        DoOnInvestorChanged();
    }

    private void Vw_order_input_ShareholderIDChanged(object sender, EventArgs e) {
        // A shareholder change only affects the volume hint, so nothing else is reloaded.
        DoRefreshVolumeTip();
    }

    private void YMDVw_Disposed(object sender, EventArgs e) {
        // Rows are saved first while bs_ymd and the presenter are still there. The flag makes the
        // market thread leave its loop at its next check, within about a second; then the GUI
        // timers stop and the presenter is disposed and cleared.
        DumpYmd();
        is_this_disposed = true;
        vw_trade_data.StopUpdateGuiTimer();
        vw_alive_order.StopUpdateGuiTimer();
        if (presenter != null) {
            presenter.Dispose();
            presenter = null;
        }
    }

    private void YMDVw_Load(object sender, EventArgs e) {
        // Load loads no trade data itself; RunLoad, reached through ReLoad or a node change, does
        // that. The direction label is set to buy to match cur_direction_type, and the security
        // list is loaded only when non-empty.
        vw_trade_data.StartUpdateGuiTimer();
        vw_alive_order.StartUpdateGuiTimer();
        vw_order_input.Init(AppAssetType.Stock);
        vw_order_input.UpdateDirection(TTORATstpDirectionType.TORA_TSTP_D_Buy, "买入预埋");
        var qq_security_list = PresenterHelper.GetLkSecurity(AppAssetType.Stock);
        if (qq_security_list != null && qq_security_list.Length > 0) {
            vw_order_input.UpdateSecuritySrc(qq_security_list.ToList());
        }
        UpdateNodeSource();
        SetNodeEditVisibility();
        SetNodeImage();
        SetNodeColVisible();
        //行情更新
        thd_update_market = new Thread(this.DoRefreshMarket);
        // As a background thread it does not keep the process alive; it is started last, after the
        // inputs it reads from are set up.
        thd_update_market.IsBackground = true;
        thd_update_market.Start();
    }

    private void Sbtn_sell_MouseClick(object sender, MouseEventArgs e) {
        DoSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
    }

    private void Sbtn_buy_MouseClick(object sender, MouseEventArgs e) {
        DoSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Buy);
    }

    /// <summary>
    /// 重载
    /// </summary>
    private void RunLoad() {

        // Old rows and grids are cleared first, and bs_ymd gets a new empty list (capacity 100) so
        // nothing stale stays visible during the reload.
        vw_trade_data.ClearGui();
        vw_alive_order.ClearGui();
        bs_ymd.DataSource = new List<AppStockYmdOrderData>(100);
        gv_ymd.RefreshData();
        //
        if (presenter == null) {
            // The presenter is made only once and reused on later reloads; DumpYmd and the
            // max-volume queries need it to exist.
            presenter = new YmdPresenter(this);
        }
        // The four loads are started without waiting; the locally stored rows are asked for last.
        presenter.AsyncLoadOrders();
        presenter.AsyncLoadTrades();
        presenter.AsyncLoadPositions();
        presenter.AsyncLoadAssets();
        //本地信息
        presenter.LoadLocalYmd();
    }

    /// <summary>
    /// 行情刷新线程
    /// 1、根据标的每秒加载缓存行情数据并刷新界面;
    /// </summary>
    private void DoRefreshMarket() {
        // The disposed flag is checked once per pass. market_locker is static, so the loops of all
        // open instances take turns through this block; the one-second sleep sits outside the
        // lock.
        while (true) {
            if (is_this_disposed) {
                break;
            }
            lock (market_locker) {
                if (cur_security != null) {
                    var qq_result = PresenterHelper.FindCacheMarket(cur_security.SecurityId, cur_security.ExchangeId, true);
                    try {
                        // The handle can go away between the IsHandleCreated check inside
                        // DoRefreshMarket and its BeginInvoke, which throws
                        // InvalidOperationException; that exception is swallowed only while the
                        // control is closing or has no handle, and any other
                        // InvalidOperationException passes through.
                        DoRefreshMarket(qq_result);
                    } catch (InvalidOperationException) when (is_this_disposed || IsDisposed || !IsHandleCreated) {
                        // No handle to queue on: the panel is closing, and the loop ends once
                        // is_this_disposed is set, or its handle is being made again.
                    }
                }
            }
            Thread.Sleep(1000);
        }
    }

    /// <summary>
    /// 行情刷新
    /// </summary>
    /// <param name="market"></param>
    private void DoRefreshMarket(AppMarketData market) {
        // All of this runs later on the UI thread with the market seen by the caller. A null
        // market hides the book and stops. A locked price is written only when it differs from the
        // current input, and is_get_last_price is reset so the next max-volume query is not
        // skipped.
        MethodInvoker a = new MethodInvoker(() => {
            if (market == null) {
                lci_market_book.Visibility = LayoutVisibility.Never;
                return;
            }
            if (vw_order_input.IsPriceLocked()) {
                //对手价转本方最优,切switch前后代码不一致,会导致价格没更新
                var qq_pt = market.LastPrice;
                qq_pt = vw_order_input.GetLockedPrice(market);
                // Comparing with the current input keeps the same price from being written again
                // every second.
                if (vw_order_input.InputPriceVal != qq_pt) {
                    is_get_last_price = false;
                    vw_order_input.UpdatePrice(qq_pt);
                }
            }
            //证券发生变更,或者价格为0
            else if (cur_market == null || cur_market.PrmKey != market.PrmKey || vw_order_input.InputPrice == "0") {
                // Reached when no market was adopted yet, the security changed, or the input price
                // is "0". The last price is used, but combinations needing protection use the
                // upper limit for buys and the lower limit for sells: a buy with last 10.50 and
                // upper limit 11.55 gets 11.55. The typed price is kept otherwise.
                cur_market = market;
                double qq_lastprice = market.LastPrice;
                var qq_com = vw_order_input.GetUsingCombination(vw_order_input.InputPriceType);
                if (qq_com != null && qq_com.needProtection) {
                    if (cur_direction_type == TTORATstpDirectionType.TORA_TSTP_D_Buy) {
                        qq_lastprice = market.UpperLmtPrice;
                    }
                    else {
                        qq_lastprice = market.LowerLmtPrice;
                    }
                }
                vw_order_input.UpdatePrice(qq_lastprice);
                is_get_last_price = false;
                is_cur_limit_price_type_changed = true;
            }
            // The book is shown again once a market exists, with the product type and the
            // price-limit flag for the current security.
            lci_market_book.Visibility = LayoutVisibility.Always;
            vw_market_book.UpdateSecurityProductType(cur_security.ProductId);
            var qq_islimit = PresenterHelper.FindCacheMarketIsPriceLimited(cur_security.PrmKey);
            vw_market_book.UpdatePriceAndVolume(market, qq_islimit);
            // Only the buy side asks for a max volume; this runs every second, so the flags inside
            // DoQryMaxVolume are what stop a query from going out on each pass.
            if (cur_direction_type != TTORATstpDirectionType.TORA_TSTP_D_Sell) {
                DoQryMaxVolume();
            }
        });
        if (this.IsHandleCreated) {
            this.BeginInvoke(a);
        }
    }

    /// <summary>
    /// 数据浮动提示
    /// </summary>
    private void DoRefreshVolumeTip() {
        // With no security there is nothing to show. Buys ask for the max volume without the flag
        // checks. Sells look up a position by security, exchange, investor, shareholder and node:
        // an empty investor falls back to the logged-in investor, an empty shareholder is looked
        // up by exchange and node.
        if (cur_security == null) {
            return;
        }
        if (cur_direction_type == TTORATstpDirectionType.TORA_TSTP_D_Buy) {
            //如果是资金账户的切换,需要刷新最大量
            DoQryMaxVolumeNoCheck();
            return;
        }
        string investorID = vw_order_input.InvestorID;
        string shareholderID = vw_order_input.ShareholderID;
        if (string.IsNullOrEmpty(investorID)) {
            investorID = Global.LoginedStockInvestorID;
        }
        if (string.IsNullOrEmpty(shareholderID)) {
            shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, investorID, (ToraExchangeType)(int)cur_security.exchangeId, serverID);
        }
        var cur_result = PresenterHelper.GetAllTToraPosition().Find(x => x.SecurityID == cur_security.SecurityId && x.ExchangeIdStr == cur_security.ExchangeId && x.InvestorID == investorID && x.ShareHolderID == shareholderID && x.ServerId == serverID);
        // A matching position becomes cur_position and its available amount the sell limit, e.g.
        // 1,000 available gives a limit of 1,000; without a match the limit is 0.
        if (cur_result != null) {
            cur_position = cur_result;
            vw_order_input.UpdateMaxVolume(cur_result.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell);
        }
        else {
            cur_position = null;
            vw_order_input.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Sell);
        }
    }

    /// <summary>
    /// 切换买卖方向
    /// </summary>
    private void DoSwitchDirection(TTORATstpDirectionType directionType) {
        // Choosing the current direction again does nothing. Switching to buy resets
        // is_get_last_price and is_cur_limit_price_type_changed so the next DoQryMaxVolume passes
        // its checks; selling does not query, so the sell branch only swaps colours.
        if (cur_direction_type != directionType) {
            string qq_sw = "买入预埋";
            cur_direction_type = directionType;
            //买
            switch (cur_direction_type)
            {
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                    qq_sw = "买入预埋";
                    sbtn_buy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    sbtn_sell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    is_get_last_price = false;
                    is_cur_limit_price_type_changed = true;
                    break;
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                    qq_sw = "卖出预埋";
                    sbtn_buy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                    sbtn_sell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    break;
            }
            // The input gets the new direction and its label before the price title and volume
            // hint are worked out.
            vw_order_input.UpdateDirection(cur_direction_type, qq_sw);
            var qq_result = vw_order_input.GetUsingCombination(vw_order_input.InputPriceType);
            if (qq_result == null) {
                // Without a combination for the current price type the price title and volume hint
                // are not refreshed.
                return;
            }
            vw_order_input.UpdatePriceTitle(qq_result.needProtection, cur_market);
            DoRefreshVolumeTip();
        }
    }

    /// <summary>
    /// 账户改变
    /// </summary>
    private void DoOnInvestorChanged() {
        //股份
        DoRefreshVolumeTip();
        // The volume is reset to "0" after the hint refresh, so a volume typed for the previous
        // account is not carried over.
        vw_order_input.UpdateVolume("0");
    }

    /// <summary>
    /// 证券改变
    /// </summary>
    /// <param name="security"></param>
    private void DoOnSecurityChanged(AppInstrumentData security) {
        // The security is stored, the hint refreshed, and the cached market applied at once rather
        // than waiting up to a second for the thread; is_get_last_price is reset so a new
        // max-volume query can go out.
        if (security != null) {
            cur_security = security;
            DoRefreshVolumeTip();
            var qq_market = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
            is_get_last_price = false;
            DoRefreshMarket(qq_market);
        }
        else {
            // A null security only hides the book; cur_security keeps its previous value.
            lci_market_book.Visibility = LayoutVisibility.Never;
        }
    }

    /// <summary>
    /// 价格类型改变
    /// </summary>
    private void DoOnPriceTypeChanged() {
        //价格，最大量变化逻辑混在一起;
        bool is_cur_old_type = is_cur_limit_price_type;
        // Without a combination nothing changes, not even the price title. Limit versus non-limit
        // follows SOPT_OrderPriceType.
        var qq_com = vw_order_input.GetUsingCombination(vw_order_input.InputPriceType);
        if (qq_com == null) {
            return;
        }
        vw_order_input.UpdatePriceTitle(qq_com.needProtection, cur_market);
        if (qq_com.SOPT_OrderPriceType != MonitorPriceType.LimitPrice) {
            is_cur_limit_price_type = false;
        }
        else {
            is_cur_limit_price_type = true;
        }
        // Moving to a limit type clears is_first_market_qry_done so one limit query may go out;
        // moving away sets the changed flag so one non-limit query may go out. Staying within the
        // same kind clears the changed flag, which keeps a non-limit type quiet. Example: limit to
        // market gives changed true, the query below runs and clears it, and later passes return
        // early.
        if (is_cur_old_type != is_cur_limit_price_type) {
            if (is_cur_limit_price_type) {
                is_first_market_qry_done = false;
            }
            else {
                is_cur_limit_price_type_changed = true;
            }
            DoQryMaxVolume();
        }
        else {
            is_cur_limit_price_type_changed = false;
        }
    }

    /// <summary>
    /// 价格改变
    /// </summary>
    private void DoOnPriceChanged() {
        // The price is part of the query, so each price edit asks again for buys without the flag
        // checks; sells ignore it.
        if (cur_direction_type == TTORATstpDirectionType.TORA_TSTP_D_Buy) {
            DoQryMaxVolumeNoCheck();
        }
    }

    #region 最大下单量

    /// <summary>
    /// 由于股票支持SZ-市价剩余撤销和SH-市价最优五档剩余撤销
    /// 会带来使用4数字1方向触发最大量,降标使用sh转sz类型调用达不到量等的问题;
    /// 在选定了限价类型之后,才可以使用方向发生变化而查询的方式,避免这一点;
    /// 当选定完成查询过最大量之后,不再进行查询,达不到底价之前,不再更新;
    /// </summary>
    private void DoQryMaxVolume() {
        // The price is parsed from the input text, and text that does not parse gives 0. A
        // non-limit type queries only while the changed flag is set. A limit type queries until
        // both is_first_market_qry_done and is_get_last_price are set, and one query sets both, so
        // later calls wait until something resets is_get_last_price.
        double.TryParse(vw_order_input.InputPrice, out var price);
        if (cur_security == null) {
            return;
        }
        //只有一次查市价,
        if (!is_cur_limit_price_type && !is_cur_limit_price_type_changed) {
            return;
        }
        //限价类型且结果已经出来且对手价已经到底价的不必重复查询;
        if (is_cur_limit_price_type && is_first_market_qry_done && is_get_last_price) {
            return;
        }
        var qq_para = new APPToraMaxOrderFiledData();
        qq_para.ExchangeID = cur_security.exchangeId;
        qq_para.SecurityID = cur_security.SecurityId;
        var qq_com = vw_order_input.GetUsingCombination(vw_order_input.InputPriceType);
        if (qq_com == null) {
            return;
        }
        // Price type, time condition and volume condition come from the chosen combination, cast
        // to their char codes.
        qq_para.OrderPriceType = (char)qq_com.SOPT_OrderPriceType;
        qq_para.TimeCondition = (char)qq_com.SOPT_TimeConditionType;
        qq_para.VolumeCondition = (char)qq_com.SOPT_VolumeConditionType;
        // The direction is fixed to buy because only buys use this query; sell limits come from
        // positions in DoRefreshVolumeTip.
        qq_para.Direction = (char)TTORATstpDirectionType.TORA_TSTP_D_Buy;
        qq_para.LimitPrice = price;
        qq_para.InvestorID = vw_order_input.InvestorID;
        qq_para.ShareholderID = vw_order_input.ShareholderID;
        presenter.QueryOrderMaxVolume(qq_para, serverID);
        // Zero shows until the reply arrives; UpdateMaxOrderVolume fills in the real value only if
        // it belongs to the current security.
        vw_order_input.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Buy);
        //控制只能发送一次最大量;
        if (is_cur_limit_price_type && !is_first_market_qry_done) {
            // A single limit query sets both flags here, the first one and then is_get_last_price,
            // which blocks repeats until one of the reset paths clears is_get_last_price.
            is_first_market_qry_done = true;
        }
        //消除类型改变标志
        if (!is_cur_limit_price_type && is_cur_limit_price_type_changed) {
            is_cur_limit_price_type_changed = false;
        }
        if (is_cur_limit_price_type && is_first_market_qry_done && !is_get_last_price) {
            is_get_last_price = true;
        }
    }

    /// <summary>
    /// 查询不应用检查的数据
    /// </summary>
    private void DoQryMaxVolumeNoCheck() {
        // Sends the same query as DoQryMaxVolume but skips its checks and leaves its flags alone;
        // price edits, node changes and buy-side hint refreshes use it.
        if (cur_security == null) {
            return;
        }
        double.TryParse(vw_order_input.InputPrice, out var price);
        var qq_para = new APPToraMaxOrderFiledData();
        qq_para.ExchangeID = cur_security.exchangeId;
        qq_para.SecurityID = cur_security.SecurityId;
        var qq_com = vw_order_input.GetUsingCombination(vw_order_input.InputPriceType);
        if (qq_com == null) {
            return;
        }
        qq_para.OrderPriceType = (char)qq_com.SOPT_OrderPriceType;
        qq_para.TimeCondition = (char)qq_com.SOPT_TimeConditionType;
        qq_para.VolumeCondition = (char)qq_com.SOPT_VolumeConditionType;
        qq_para.Direction = (char)TTORATstpDirectionType.TORA_TSTP_D_Buy;
        qq_para.LimitPrice = price;
        qq_para.InvestorID = vw_order_input.InvestorID;
        qq_para.ShareholderID = vw_order_input.ShareholderID;
        presenter.QueryOrderMaxVolume(qq_para, serverID);
        vw_order_input.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Buy);
    }

    #endregion 最大下单量

    #region 发送委托

    /// <summary>
    /// 发送预埋
    /// </summary>
    private void DoSubmitOrder() {
        // A price or volume of zero or below asks first, and No aborts; an empty node aborts with
        // a message. Nothing is sent from here: the row is only staged.
        var input_para = vw_order_input.GetOrderInputSubmitPara();
        if (input_para.Price <= 0 || input_para.Volume <= 0) {
            if (DialogResult.Yes != MessageBox.Show("该委托的价格或数量有误，是否继续？", "下单提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                return;
            }
        }
        if (string.IsNullOrEmpty(serverID)) {
            MessageBox.Show("无效的节点");
            return;
        }
        //涉及到修改交易类型的逻辑放在这里处理;
        var cur_lot_type = TTORATstpLotTypeType.TORA_TSTP_LT_RoundLot;
        try {
            //检查是不是数量不满足最小交易单元
            AppInstrumentData cur_sec_data = null;
            cur_sec_data = (AppInstrumentData)input_para.Security;
            // The lot type comes from the chosen combination. For an IsSZHK security with a round
            // lot and a volume below OrderBuyUnit the user can switch to odd lot, e.g. unit 100
            // and volume 50; the price type text then changes as well.
            cur_lot_type = ((StockOrderPriceTypeCombination)input_para.OrderPriceTypeCombination).SOPT_LotType;
            if (cur_sec_data.IsSZHK && input_para.Volume < cur_sec_data.OrderBuyUnit && cur_lot_type == TTORATstpLotTypeType.TORA_TSTP_LT_RoundLot) {
                if (DialogResult.Yes == MessageBox.Show("交易数量不满足最小交易单元，是否改为零股报单？", "数量检查", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                    cur_lot_type = TTORATstpLotTypeType.TORA_TSTP_LT_Odd;
                    input_para.PriceType = "连续交易零股报单";
                }
            }
            //检查卖出的情况
            if (input_para.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Sell) {
                // For sells the cached position on the chosen node is checked, and an available
                // amount below the volume needs confirmation; without a cached position there is
                // no check.
                var asset = PresenterHelper.FindStockCachePositionByServerID(cur_sec_data.SecurityId, cur_sec_data.ExchangeId, serverID);
                if (asset != null && asset.AvailablePosition < input_para.Volume) {
                    if (DialogResult.Yes != MessageBox.Show("持仓可用数量可能不足，是否继续？", "下单提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                        return;
                    }
                }
            }
        }
        catch {
            // A failed cast skips the checks left in the block and is only logged; the row is
            // still staged with whatever lot type was set by then.
            TraceHelper.Default.Error("生成现货预埋单，合约转换失败");
        }
        // Empty investor and shareholder fall back the same way as in DoRefreshVolumeTip, so the
        // stored row always names concrete accounts for its node.
        string gd_code = input_para.InvestorID;
        string cust_fund_code = input_para.ShareholderID;
        if (string.IsNullOrEmpty(input_para.InvestorID)) {
            gd_code = Global.LoginedStockInvestorID;
        }
        if (string.IsNullOrEmpty(input_para.ShareholderID)) {
            cust_fund_code = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, gd_code, (ToraExchangeType)(int)((AppInstrumentData)input_para.Security).exchangeId, serverID);
        }
        //
        var show_item = new AppStockYmdOrderData();
        show_item.Assign((AppInstrumentData)input_para.Security, (StockOrderPriceTypeCombination)input_para.OrderPriceTypeCombination, input_para.DirectionType,
                          gd_code, cust_fund_code, input_para.PriceType, input_para.Price, input_para.Volume, cur_lot_type, serverID);
        // The new row's tick follows the header state, which keeps that state valid without a
        // recount: with none ticked the new row is unticked, with all or part it is ticked.
        switch (ymd_allSelectedType)
        {
            case "all":
            case "part":
                show_item.IsSelected = true;
                break;
            case "none":
                show_item.IsSelected = false;
                break;
        }
        ((List<AppStockYmdOrderData>)bs_ymd.DataSource).Insert(0, show_item);
        // The row goes to the head of the list, the grid is refreshed and the list is saved at
        // once, so the stored copy matches the screen.
        gv_ymd.RefreshData();
        DumpYmd();
    }

    /// <summary>
    /// 表格委托处理
    /// </summary>
    /// <param name="tag"></param>
    /// <param name="order"></param>
    private void DoHandleYmd(int tag, AppStockYmdOrderData order) {
        // Tag 1 sends the row on its own node with no question, removes it, saves and switches to
        // the live-order tab; tag 2 removes it only after a confirmation; other tags do nothing.
        switch (tag)
        {
            //委托
            case 1:
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(order.ToToraInputField(), AppWorkingFlowType.STOCK_MANUAL_YMD_SINGLE, order.ServerID);
                (bs_ymd.DataSource as List<AppStockYmdOrderData>).Remove(order);
                gv_ymd.RefreshData();
                DumpYmd();
                tp_ymd.SelectedPage = tnp_alive_order;
                break;
            //删除
            case 2:
                if (DialogResult.Yes == MessageBox.Show("确认删除该预埋单吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                    (bs_ymd.DataSource as List<AppStockYmdOrderData>).Remove(order);
                    gv_ymd.RefreshData();
                    DumpYmd();
                }
                break;
        }
    }

    /// <summary>
    /// 一键委托
    /// </summary>
    private void DoSendYmdOrder() {
        // Ticked rows are collected from the grid rows, so rows the grid does not show are not
        // sent. An empty pick shows a message, and the YMDConfim setting adds a confirmation with
        // the count.
        int row_count = gv_ymd.RowCount;
        List<AppStockYmdOrderData> needSendList = new List<AppStockYmdOrderData>(100);
        for (int i = 0; i < row_count; i++)
        {
            var row_data = gv_ymd.GetRow(i) as AppStockYmdOrderData;
            if (row_data.IsSelected) {
                needSendList.Add(row_data);
            }
        }
        if (needSendList.Count <= 0) {
            MessageBox.Show("未选中预埋单");
            return;
        }
        if (PrivateSettingConfigManager.PrivateSetting.Stock.YMDConfim) {
            if (MessageBox.Show($"确认发送选中的[{ needSendList.Count }]只委托吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                return;
            }
        }
        // Orders go out one by one on the UI thread with a 10 ms pause each, so 20 orders hold the
        // UI for about 200 ms.
        needSendList.ForEach(x => {
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(x.ToToraInputField(), AppWorkingFlowType.STOCK_MANUAL_YMD_SINGLE, x.ServerID);
            Thread.Sleep(10);
        });
        var cur_src = bs_ymd.DataSource as List<AppStockYmdOrderData>;
        var removeList = needSendList.ToArray();
        // Sent rows are removed by reference, so each one leaves the bound list wherever it sits;
        // the list is saved and the live-order tab shown.
        for (int i = removeList.Length - 1; i >= 0; i--)
        {
            cur_src.Remove(removeList[i]);
        }
        gv_ymd.RefreshData();
        DumpYmd();
        tp_ymd.SelectedPage = tnp_alive_order;
    }

    /// <summary>
    /// 一键删除预埋
    /// </summary>
    private void DoDeleteYmdOrder() {
        // Ticked grid rows are collected as in DoSendYmdOrder, but one confirmation with the count
        // covers removing all of them; No leaves the list unchanged.
        int row_count = gv_ymd.RowCount;
        List<AppStockYmdOrderData> needSendList = new List<AppStockYmdOrderData>(100);
        for (int i = 0; i < row_count; i++)
        {
            var row_data = gv_ymd.GetRow(i) as AppStockYmdOrderData;
            if (row_data.IsSelected) {
                needSendList.Add(row_data);
            }
        }
        if (needSendList.Count <= 0) {
            MessageBox.Show("未选中预埋单");
            return;
        }
        if (DialogResult.Yes == MessageBox.Show($"确认删除选中的[{ needSendList.Count }]只预埋单吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
            var cur_src = bs_ymd.DataSource as List<AppStockYmdOrderData>;
            needSendList.ForEach(x => {
                cur_src.Remove(x);
            });
            gv_ymd.RefreshData();
            DumpYmd();
        }
    }

    /// <summary>
    /// 委托操作
    /// </summary>
    /// <param name="tag"></param>
    /// <param name="data"></param>
    private void DoHandleAliveOrder(int tag, object data) {
        // The type of data depends on the tag: 0 cancels one order without asking; 1 opens the
        // replace dialog and needs the asset for the order's investor and node; 2 re-enters one
        // order at market; 1001 and 1003 take a list, ask first, and act with 10 ms pauses; other
        // tags are ignored.
        switch (tag)
        {
            //撤单
            case 0:
                var order = (AppToraOrderData)data;
                OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(order);
                break;
            //替单
            case 1:
                var order_replace = (AppToraOrderData)data;
                var fund = presenter.FindAssetByInverstorId(order_replace.InvestorID, order_replace.ServerId);
                if (fund == null) {
                    MessageBox.Show("未找到对应客户资金");
                    return;
                }
                var qq_frm = new XtraToraReplaceForm(order_replace, fund, ToraReOrderType.Stock);
                qq_frm.ShowDialog();
                break;
            //市价下单
            case 2:
                PresenterHelper.StockOrderTradeByMarket((AppToraOrderData)data, "stkymd");
                break;
            //批量撤销
            case 1001:
                var list_1001 = (List<AppToraOrderData>)data;
                if (list_1001.Count == 0) {
                    MessageBox.Show("没有选中委托");
                    return;
                }
                if (DialogResult.Yes == MessageBox.Show($"确认撤销选中的[{ list_1001.Count }]只委托吗？", "撤单确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                    list_1001.ForEach(x => {
                        OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(x);
                        Thread.Sleep(10);
                    });
                }
                break;
            //批量转市价下单
            case 1003:
                var list_1003 = (List<AppToraOrderData>)data;
                if (list_1003.Count == 0) {
                    MessageBox.Show("没有选中委托");
                    return;
                }
                if (DialogResult.Yes == MessageBox.Show($"选中的[{ list_1003.Count }]只委托将以市价指令或对手价重新申报，是否确认继续？", "自动成交确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
                    list_1003.ForEach(x => {
                        PresenterHelper.StockOrderTradeByMarket(x, "stkymd");
                        Thread.Sleep(10);
                    });
                }
                break;
        }
    }

    #endregion 发送委托

    #region 批量操作

    /// <summary>
    /// 关注
    /// </summary>
    /// <param name="data"></param>
    private void DoAddPositionsToPortfolio(AppCommonPositionData[] data) {
        // Codes are collected in a HashSet so duplicates are sent once: X, Y, X becomes "X,Y",
        // joined by commas with no trailing comma. The success message shows once the call
        // returns.
        if (DialogResult.Yes != MessageBox.Show($"确认关注选中的[{data.Length}]只股票吗？", "提示", MessageBoxButtons.YesNo)) {
            return;
        }
        //去重处理
        HashSet<string> stks = new HashSet<string>();
        for (int i = 0; i < data.Length; i++)
        {
            var item = data[i];
            stks.Add(item.SysCode);
        }
        StringBuilder q = new StringBuilder();
        var qq_new_src = stks.ToArray();
        for (int i = 0; i < qq_new_src.Length; i++)
        {
            q.Append(qq_new_src[i]);
            if (i < qq_new_src.Length - 1) {
                q.Append(",");
            }
        }
        //批量关注
        WebMarketHandler.Instance.Market_AddPortfolio(q.ToString());
        MessageBox.Show("关注成功");
    }

    /// <summary>
    /// 批量市价平仓
    /// </summary>
    /// <param name="data"></param>
    private void DoClosePositions(AppCommonPositionData[] data) {
        // The confirmation appears only when AllCloseConfim is on; each position is then closed
        // one by one with a 10 ms pause.
        var qq_res = DialogResult.Yes;
        if (PrivateSettingConfigManager.PrivateSetting.Stock.AllCloseConfim) {
            StringBuilder q = new StringBuilder();
            q.AppendLine($"选中{data.Length}条持仓");
            q.AppendLine("· 支持市价类型委托的证券将已(最优五档成交剩余转撤销)指令申报市价委托");
            q.AppendLine("· 不支持市价类型委托的证券将已(买一价)指令申报限价委托");
            qq_res = MessageBox.Show(q.ToString(), "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }
        if (qq_res == DialogResult.Yes) {
            for (int i = 0; i < data.Length; i++)
            {
                PresenterHelper.StockClosePositionWithMarketOrder(data[i], "stkymd");
                Thread.Sleep(10);
            }
        }
    }

    /// <summary>
    /// 处理反选,全选行列样式
    /// </summary>
    private void DoUpdateCKEStatus() {

        //获取当前界面的状态
        var src = bs_ymd.DataSource as List<AppStockYmdOrderData>;
        // Counts run over the whole bound list, not the grid rows; a null or empty list leaves
        // both boxes as they are. With one row, partial cannot happen, since that row is either
        // all or none.
        if (src != null && src.Count > 0) {
            int all_count = 0;
            //选中状态
            int sl_count = 0;
            //非选中状态
            int unsl_count = 0;
            for (int i = 0; i < src.Count; i++)
            {
                var cur_row = src[i];
                if (cur_row.IsSelected) {
                    sl_count++;
                }
                else {
                    unsl_count++;
                }
                all_count++;
            }
            // Both handlers are detached while the boxes are written, so setting Checked does not
            // overwrite every row.
            ce_ymd_select_all.CheckedChanged -= Ce_ymd_select_all_CheckedChanged;
            ce_ymd_untislt_all.CheckedChanged -= Ce_ymd_untislt_all_CheckedChanged;
            //部分选中
            if (sl_count > 0 && unsl_count > 0) {
                ce_ymd_select_all.Checked = true;
                ce_ymd_select_all.Properties.Appearance.ForeColor = Color.Gray;
                ymd_allSelectedType = "part";
            }
            //全部选中
            if (sl_count == all_count) {
                ce_ymd_select_all.Checked = true;
                ce_ymd_untislt_all.Checked = false;
                ce_ymd_select_all.Properties.Appearance.ForeColor = Color.Gold;
                ymd_allSelectedType = "all";
            }
            //全部未选中
            if (unsl_count == all_count) {
                ce_ymd_select_all.Checked = false;
                ce_ymd_select_all.Properties.Appearance.ForeColor = Color.Gold;
                ymd_allSelectedType = "none";
            }
            ce_ymd_select_all.CheckedChanged += Ce_ymd_select_all_CheckedChanged;
            ce_ymd_untislt_all.CheckedChanged += Ce_ymd_untislt_all_CheckedChanged;
        }
    }

    #endregion 批量操作

    #region 单个持仓行操作

    /// <summary>
    /// 处理单个持仓
    /// </summary>
    /// <param name="tag"></param>
    /// <param name="data"></param>
    private void DoHandleSinglePosition(int tag, AppCommonPositionData data) {
        // Tag 1 closes the position at market, asking first only when HoldingCloseConfim is on;
        // other tags than 1 and 1001 do nothing.
        switch (tag)
        {
            case 1:
                var qq_res = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim) {
                    StringBuilder q = new StringBuilder();
                    q.AppendLine("· 支持市价类型委托的证券将已(最优五档成交剩余转撤销)指令申报市价委托");
                    q.AppendLine("· 不支持市价类型委托的证券将已(买一价)指令申报限价委托");
                    qq_res = MessageBox.Show(q.ToString(), "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (qq_res == DialogResult.Yes) {
                    PresenterHelper.StockClosePositionWithMarketOrder(data, "stkymd");
                }
                break;
            case 1001:
                // The direction switches before cur_security is replaced, so its hint refresh
                // still uses the old security; UpdateMaxVolumeForPositionClick below then sets the
                // sell limit from this position, and the volume is filled with the whole available
                // amount, e.g. "300".
                cur_position = data;
                DoSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
                var qq_security = PresenterHelper.FindSecurity(data.DispPrmKey);
                if (qq_security != null) {
                    vw_order_input.UpdateSecurity(qq_security.PrmKey, qq_security);
                    vw_order_input.UpdateInvestorAndShareholder(data.InvestorID, data.ShareHolderID);
                    vw_order_input.UpdateMaxVolumeForPositionClick(data.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell, true);
                    cur_security = qq_security;
                    vw_order_input.UpdatePriceType("限价");
                    vw_order_input.SetNodeValue(data.ServerId);
                    vw_order_input.UpdateVolume(data.AvailablePosition + "");
                }
                break;
        }
    }

    #endregion 单个持仓行操作

    /// <summary>
    /// 主动重新加载
    /// </summary>
    public void ReLoad(bool showForPage) {
        // The flag is stored at once, the reload goes to the UI thread; BeginInvoke needs a
        // created handle. Unless a node change came first, this is where the presenter is made.
        Is_Show_Page = showForPage;
        MethodInvoker a = new MethodInvoker(() => {
            RunLoad();
        });
        this.BeginInvoke(a);
    }

    /// <summary>
    /// 保存本地预埋单
    /// </summary>
    public void DumpYmd() {
        // The live list instance goes to the presenter; this needs RunLoad or UpdateYmdOrders to
        // have put a List in bs_ymd and the presenter to exist.
        var data = (List<AppStockYmdOrderData>)bs_ymd.DataSource;
        presenter.DumpLocalYmd(data);
    }

    /// <summary>
    /// 接收委托推送
    /// </summary>
    /// <param name="data"></param>
    public void UpdateOrder(AppToraOrderData data) {
        // After merging one order, the live-order view is rebuilt from the full order set of
        // vw_trade_data.
        vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Single_Order);
        vw_alive_order.UpdateDataSource(vw_trade_data.AllOrders);
    }

    /// <summary>
    /// 接收成交推送
    /// </summary>
    /// <param name="data"></param>
    public void UpdateTrade(AppCommonFillData data) {
        vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Single_Trade);
    }

    /// <summary>
    /// 市场委托数据
    /// </summary>
    /// <param name="data"></param>
    public void UpdateOrders(List<AppToraOrderData> data) {
        // Same as UpdateOrder but for a whole batch; the live-order view again takes the full
        // order set.
        vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Order);
        vw_alive_order.UpdateDataSource(vw_trade_data.AllOrders);
    }

    /// <summary>
    /// 市场成交数据
    /// </summary>
    /// <param name="data"></param>
    public void UpdateTrades(List<AppCommonFillData> data) {
        vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Trade);
    }

    /// <summary>
    /// 市场持仓数据
    /// </summary>
    /// <param name="data"></param>
    public void UpdatePositions(List<AppCommonPositionData> data) {
        vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Position);
    }

    /// <summary>
    /// 市场资金数据
    /// </summary>
    /// <param name="data"></param>
    public void UpdateAssets(List<AppAssetData> data) {
        vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Asset);
    }

    /// <summary>
    /// 更新最大量数据
    /// </summary>
    /// <param name="data"></param>
    public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data) {
        //检查证券一致性
        if (data != null && cur_security != null
            && data.SecurityID == cur_security.SecurityId && data.ExchangeID == cur_security.exchangeId) {
            // Replies for another security, e.g. after the user switched instruments while a query
            // was pending, are dropped; the match uses security and exchange.
            vw_order_input.UpdateMaxVolume(data.MaxVolume, TTORATstpDirectionType.TORA_TSTP_D_Buy);
        }
    }

    /// <summary>
    /// 更新预埋单状态数据
    /// </summary>
    /// <param name="data"></param>
    public void UpdateYmdOrders(List<AppStockYmdOrderData> data) {
        // The list reference is replaced, so later edits and saves work on this list; the header
        // boxes are counted again, all on the UI thread.
        MethodInvoker a = new MethodInvoker(() => {
            bs_ymd.DataSource = data;
            gv_ymd.RefreshData();
            DoUpdateCKEStatus();
        });
        this.BeginInvoke(a);
    }
    private void UpdateNodeSource() {
        // In multi-node mode the list holds each node as "<id>号节点", sorted as strings, so "10号节点"
        // comes before "2号节点"; the value is cleared, which leaves serverID empty until the user
        // picks one. Single-node mode lists only the current node and selects it.
        if (Global.IsSTKMultiNode) {
            List<string> qq_selections = new List<string>();
            foreach (var item in MtpNodeManger.Dft.StkNodes)
            {
                qq_selections.Add(item.nodeId + "号节点");
            }
            qq_selections.Sort();
            vw_order_input.UpdateNodeSource(qq_selections);
            vw_order_input.SetNodeValue("");
        }
        else {
            List<string> qq_selections = new List<string>() { MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点" };
            vw_order_input.UpdateNodeSource(qq_selections);
            vw_order_input.SetNodeValue(MtpNodeManger.Dft.CurSTKNode.nodeId);
        }
    }
    private void StockOrderInputVw_NodeSettingClick(object sender, AppAssetType assetType) {
        // The dialog is modal and top-most; this handler reads nothing back from it.
        SetOrderNodeForm selectNodeForm = new SetOrderNodeForm();
        selectNodeForm.ExchangeNodeDict = Global.STKExchangeNodeDict;
        selectNodeForm.AssetType = assetType;
        selectNodeForm.TopMost = true;
        selectNodeForm.ShowDialog();
    }
    private void SetNodeImage() {
        // Image 0 is used when the exchange-node map has entries, image 1 when it is null or
        // empty.
        if (Global.STKExchangeNodeDict != null && Global.STKExchangeNodeDict.Count > 0) {
            vw_order_input.SetNodeImage(0);
        }
        else {
            vw_order_input.SetNodeImage(1);
        }
    }
    private void StockOrderInputVw_NodeIDChanged(object sender, EventArgs e) {
        // A node change asks for the buy max volume again against the new node.
        DoQryMaxVolumeNoCheck();
    }
    private void SetNodeColVisible() {

        // The node column is found by its caption, which must match the "节点号" caption in
        // InitYmdGrid; a missing column is skipped. The three names pick pages of vw_trade_data.
        List<string> panelList = new List<string>() { "Order", "Trade", "Position" };
        var qq_ColNodeId = gv_ymd.Columns.FirstOrDefault(m => m.Caption == "节点号");
        if (Global.IsSTKMultiNode) {
            vw_trade_data.SetNodeColumnVisible(panelList, true);
            if (qq_ColNodeId != null) {
                qq_ColNodeId.Visible = true;
            }
            vw_alive_order.SetNodeColumnVisible(true);

        }
        else {
            vw_trade_data.SetNodeColumnVisible(panelList, false);
            if (qq_ColNodeId != null) {
                qq_ColNodeId.Visible = false;
            }
            vw_alive_order.SetNodeColumnVisible(false);
        }
    }
    private void OnStringMessage(string obj) {
        // Only this message refreshes the node image; other strings are ignored.
        if (obj.ToString() == "STKNodeIDSaved") {
            SetNodeImage();
        }
    }
    //设置节点隐藏
    private void SetNodeEditVisibility() {
        // The node editor is hidden in both single-node and multi-node mode.
        vw_order_input.SetNodeVisibility(false);
    }
}
