/*
 * Keeps stock orders typed into the order panel in a local pre-placed list instead of sending
 * them. Rows in that list are later sent or deleted one at a time or in bulk, and every change is
 * saved through the presenter's DumpLocalYmd. The presenter is created lazily in runIniLoad and
 * pushes orders, trades, positions, assets and max-volume answers back through the public Update
 * methods. A background thread started on Load reads cached market data once a second and queues
 * price and market-book updates onto the UI thread. The fields cur_security, cur_direction_type
 * and the limit-price flags decide the seeded price and whether a max-volume query goes out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using Jallazo.Framework;
using Jallazo.Framework.Layout;
using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;

using Jallazo.SharedControls;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;



namespace Jallazo.Stock.yumaidan
{
    public partial class YMDVw : UserControl, IYMDView<YmdPresenter>
    {
        /// <summary>
        /// Raised with null event data on a stock logout when Ymd_ShowMode is non-zero, so the
        /// containing view closes this control instead of the layout manager.
        /// </summary>
        public EventHandler OnNeedCloseThisPage = null;

        /// <summary>
        /// 布局管理器
        /// </summary>
        private IAppLayoutManager layout_manager;

        /// <summary>
        /// 
        /// </summary>
        private BindingSource bs_ymd;

        /// <summary>
        /// 
        /// </summary>
        public new YmdPresenter presenter {
            // Hides any inherited presenter member through new. It is null until the first
            // runIniLoad creates it, and YMDVw_Disposed disposes it and sets it back to null.
            get;
            set;
        }

        /// <summary>
        /// 
        /// </summary>
        private GridColumn[] gc_ary_ymd;

        /// <summary>
        /// 
        /// 操作按钮实体
        /// </summary>
        private GridColumn gc_editor_ymd;

        /// <summary>
        /// One button editor shared by every cell of the operation column. Its two buttons carry
        /// Tag 1 (send) and Tag 2 (delete), which Ribe_editor_ymd_ButtonClick passes on to
        /// doHandleYmd.
        /// </summary>
        private RepositoryItemButtonEdit ribe_editor_ymd;

        /// <summary>
        /// Last market snapshot used to seed the price. It changes only in the unlocked branch of
        /// doRefreshMarket, where its PrmKey is compared to detect a change of security. It is also
        /// passed to UpdatePriceTitle.
        /// </summary>
        AppMarketData cur_market = null;

        /// <summary>
        /// Security now in the order panel, set from the lookup, a double-clicked order or trade,
        /// or a position action. The polling loop reads it under market_locker, and most price and
        /// volume methods return early while it is null.
        /// </summary>
        AppInstrumentData cur_security = null;

        /// <summary>
        /// Holding last matched for the sell side in doRefreshVolumeTip, or the position clicked in
        /// a position action. It is null when no matching holding is cached.
        /// </summary>
        AppCommonPositionData cur_position = null;

        /// <summary>
        /// Starts as buy, matching the direction YMDVw_Load gives the order panel; only
        /// doSwitchDirection changes it.
        /// </summary>
        private TTORATstpDirectionType cur_direction_type = TTORATstpDirectionType.TORA_TSTP_D_Buy;

        /// <summary>
        /// Under a limit price type, doQryMaxVolume sends only while this or is_get_last_price is
        /// false, and it sets both to true after sending. Switching to a limit type clears this
        /// flag so one fresh query can go out.
        /// </summary>
        private bool is_first_market_qry_done = false;

        /// <summary>
        /// Cleared whenever the buy-side maximum should be asked again: on a new security, a new
        /// market, a moved locked price or a switch to buy.
        /// </summary>
        private bool is_get_last_price = false;

        /// <summary>
        /// True while the panel's combination has MonitorPriceType.Limit. doOnPriceTypeChanged
        /// compares the old and new values to detect a transition.
        /// </summary>
        private bool is_cur_limit_price_type = true;

        /// <summary>
        /// Under a non-limit type, doQryMaxVolume sends only while this is true and clears it after
        /// sending, so one query goes out per market switch, switch to buy or change to a non-limit
        /// type.
        /// </summary>
        private bool is_cur_limit_price_type_changed = true;

        /// <summary>
        /// One of "all", "part" or "none", kept in step with the row selection by
        /// DoUpdateCKEStatus.
        /// </summary>
        private string ymd_allSelectedType = "all";

        /// <summary>
        /// Set in YMDVw_Disposed. The polling loop checks it once per pass, so one more pass that
        /// is already running can still finish.
        /// </summary>
        private bool is_this_disposed = false;
        /// <summary>
        /// Runs the parameterless doRefreshMarket. IsBackground is set so the thread does not keep
        /// the process alive.
        /// </summary>
        private Thread thd_update_market = null;

        /// <summary>
        /// Static, so every instance of this control shares the one lock. The polling loop holds it
        /// around its read of cur_security and the cache lookup.
        /// </summary>
        private static readonly object market_locker = new object();

        /// <summary>
        /// 
        /// </summary>
        public bool Is_Show_Page = true;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="layoutManager"></param>
        public YMDVw(IAppLayoutManager layoutManager)
        {
            // Must run first, because initGui and initActions use the controls the designer
            // creates.
            InitializeComponent();

            this.layout_manager = layoutManager;

            // The grid and bs_ymd are built before initActions attaches the handlers that read
            // them.
            initGui();
            initActions();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void initGui()
        {
            //界面初始化
            Jallazo.Framework.XtraGridHelper.InitUserControlGUI(this);

            // Buy starts highlighted and sell grey, matching the initial cur_direction_type;
            // doSwitchDirection swaps these colours.
            this.sbtn_buy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.sbtn_sell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            this.sbtn_ymd_confirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbtn_ymd_delete.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            this.vw_order_input.AlwaysShowTips = false;

            // The position page starts disabled and the orders page gets focus.
            this.vw_trade_data.EnableDataPage(TradeDataDisplayPageType.Position, false);
            this.vw_trade_data.SetDataPageFocus(TradeDataDisplayPageType.Orders);

            this.vw_trade_data.EnableTradeActionColumn = false;
            this.vw_trade_data.EnablePositionActionColumn = true;
            this.vw_trade_data.InitGui(AutoTradeType.AT_Ymd);
            this.vw_trade_data.SetPositionActVsb(true);
            this.vw_trade_data.SetPositionSltColVsb(true);
            this.vw_trade_data.SetAddPositionBtnVisible(false);
            // Hides the button at index 0 of the position action column; the remaining position
            // actions arrive in doHandleSinglePosition with tags 1 and 1001.
            this.vw_trade_data.SetPositionActColBtnVsb(0, false);

            this.vw_trade_data.SetFilter(false);
            this.vw_trade_data.SetFlashBack(true);

            //gridview初始化
            XtraGridHelper.InitAppGridViewGUI(this.vw_trade_data.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(this.vw_trade_data.gridViewTrade);
            XtraGridHelper.InitAppGridViewGUI(this.vw_trade_data.gridViewPosition);
            XtraGridHelper.InitAppGridViewGUI(this.vw_trade_data.gridViewAsset);

            //委托界面初始化
            this.vw_alive_order.InitLivingOrderGrid();
            this.vw_alive_order.SetOneClickOperateVisibleV2(true);
            this.vw_alive_order.SetQueueOrderVisible(true);
            this.vw_alive_order.SetFlashBack(true);
            XtraGridHelper.InitAppGridViewGUI(this.vw_alive_order.gridViewLivingOrder);

            //预买单初始化
            XtraGridHelper.InitAppGridViewGUI(this.gv_ymd);
            // initYmdGrid clears whatever columns the grid has and builds its own, so it must
            // follow InitAppGridViewGUI.
            initYmdGrid();
        }

        /// <summary>
        /// 
        /// </summary>
        private void initYmdGrid()
        {
            //这个是列标题列表
            ////初始化样式及标题
            bs_ymd = new BindingSource();
            // A type-only DataSource lets the grid bind to AppStockYmdOrderData members before any
            // data exists. The later casts of DataSource to List<AppStockYmdOrderData> give null
            // until runIniLoad or UpdateYmdOrders assigns a real list.
            bs_ymd.DataSource = typeof(AppStockYmdOrderData);
            this.gc_ymd.DataSource = bs_ymd;

            // Each tuple is field name, caption and editable flag. Only the IsSelected check box
            // is editable; the other columns show read-only display fields of the record.
            var datas_ymd = new[]
            {
                 Tuple.Create("IsSelected", " ", true)
                ,Tuple.Create("InvestorID", "客户号", false)
                ,Tuple.Create("ShareholderID", "股东代码", false)
                ,Tuple.Create("SecurityID", "代码", false)
                ,Tuple.Create("SecurityName", "名称", false)
                ,Tuple.Create("ExchangeTx", "交易所", false)
                ,Tuple.Create("DirectionTx", "买卖", false)
                ,Tuple.Create("PriceTypeTx", "单型", false)
                ,Tuple.Create("PriceTx", "报价", false)
                ,Tuple.Create("VolumeTx", "数量", false)
                ,Tuple.Create("placeTime", "预埋时间", false)
            };
            ////清除原有列
            this.gv_ymd.Columns.Clear();
            // gc_ary_ymd keeps the columns in the same order as the tuples.
            this.gc_ary_ymd = new GridColumn[datas_ymd.Length];
            for (int i = 0; i < datas_ymd.Length; ++i)
            {
                gc_ary_ymd[i] = new GridColumn();
                this.gv_ymd.Columns.Add(gc_ary_ymd[i]);
                gc_ary_ymd[i].Visible = true;
                gc_ary_ymd[i].Width = 120;

                gc_ary_ymd[i].FieldName = datas_ymd[i].Item1;
                gc_ary_ymd[i].Caption = datas_ymd[i].Item2;
                gc_ary_ymd[i].OptionsColumn.AllowEdit = datas_ymd[i].Item3;

                gc_ary_ymd[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gc_ary_ymd[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // The selection column gets its own check editor. Its CheckedChanged writes into
                // the record of the focused row and then recalculates the select-all boxes.
                if (datas_ymd[i].Item1.Equals("IsSelected"))
                {
                    RepositoryItemCheckEdit ribe = new RepositoryItemCheckEdit();
                    ribe.CheckedChanged += RepostioryEdit_CheckedChanged;
                    gc_ary_ymd[i].ColumnEdit = ribe;
                }
                // Rows are sorted ascending by place time, by value, so the on-screen order
                // follows the time and not the position in the bound list.
                if (gc_ary_ymd[i].FieldName == "placeTime")
                {
                    gc_ary_ymd[i].SortMode = ColumnSortMode.Value;
                    gc_ary_ymd[i].SortOrder = ColumnSortOrder.Ascending;
                }
            }
            this.gv_ymd.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;

            // An extra column with no FieldName, so it is unbound. It exists only to show the send
            // and delete buttons in every row.
            gc_editor_ymd = new GridColumn();
            this.gv_ymd.Columns.Add(gc_editor_ymd);
            gc_editor_ymd.Visible = true;
            gc_editor_ymd.OptionsColumn.AllowEdit = true;
            gc_editor_ymd.Caption = "操作";
            gc_editor_ymd.Width = 200;
            gc_editor_ymd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gc_editor_ymd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Buttons are cleared so only the two added below remain. Adding the item to
            // gc_ymd.RepositoryItems registers it with the grid that uses it.
            ribe_editor_ymd = new RepositoryItemButtonEdit();
            ribe_editor_ymd.Buttons.Clear();
            this.gc_ymd.RepositoryItems.Add(ribe_editor_ymd);
            gc_editor_ymd.ColumnEdit = ribe_editor_ymd;
            ribe_editor_ymd.AutoHeight = false;

            //新建两个按钮
            EditorButton eb_init = new EditorButton()
            {
                Caption = "发送",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };
            // Tag is cast back to int in Ribe_editor_ymd_ButtonClick: 1 sends and 2 deletes in
            // doHandleYmd.
            EditorButton eb_ort = new EditorButton()
            {
                Caption = "删除",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 2
            };
            eb_init.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
            eb_ort.Appearance.ForeColor = ColorTranslator.FromHtml("#39E365");

            ribe_editor_ymd.Buttons.AddRange(new EditorButton[] { eb_init, eb_ort });
            // HideTextEditor leaves only the buttons in the cell, with no text box.
            ribe_editor_ymd.TextEditStyle = TextEditStyles.HideTextEditor;

            ribe_editor_ymd.ButtonClick += Ribe_editor_ymd_ButtonClick;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void initActions()
        {
            // Load starts the GUI timers and the polling thread, and Disposed stops them. Both are
            // tied to the control's lifetime rather than to the constructor.
            this.Load += YMDVw_Load;
            this.Disposed += YMDVw_Disposed;

            //账号退出
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            // A stock logout closes this page, and a stock node change clears and reloads all
            // data.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

            this.sbtn_buy.MouseClick += Sbtn_buy_MouseClick;
            this.sbtn_sell.MouseClick += Sbtn_sell_MouseClick;

            this.sbtn_ymd_confirm.MouseClick += Sbtn_ymd_confirm_MouseClick;
            this.sbtn_ymd_delete.MouseClick += Sbtn_ymd_delete_MouseClick;

            // Position and trade grid callbacks: add to portfolio, close all selected,
            // single-position actions, and double-clicks that load a security into the order
            // panel.
            vw_trade_data.OnAddPortfolioPositionClicked += Vw_trade_data_OnAddPortfolioPositionClicked;
            vw_trade_data.OnCloseAllPositionClicked += Vw_trade_data_OnCloseAllPositionClicked;
            vw_trade_data.OnStockPositionActionClicked += Vw_trade_data_OnStockPositionActionClicked;
            vw_trade_data.TradeDataVw_DoubleClicked += Vw_trade_data_TradeDataVw_DoubleClicked;

            //下单控件各种事件
            this.vw_order_input.InvestorChanged += Vw_order_input_InvestorChanged;
            // OrderInputSubmited turns the panel's input into a pre-placed row instead of sending
            // an order.
            this.vw_order_input.ShareholderIDChanged += Vw_order_input_ShareholderIDChanged;
            this.vw_order_input.SecurityUpdated += Vw_order_input_SecurityUpdated;
            this.vw_order_input.PriceTypeChanged += Vw_order_input_PriceTypeChanged;
            this.vw_order_input.PriceInputed += Vw_order_input_PriceInputed;
            this.vw_order_input.OrderInputSubmited += Vw_order_input_OrderInputSubmited;
            //价格锁定状态改变
            this.vw_order_input.PriceLockChanged += Vw_order_input_PriceLockChanged;

            //行情按价发委托
            this.vw_market_book.OnPriceClicked += Vw_market_book_OnPriceClicked;
            //行情切换行情窗
            this.vw_market_book.OnSwitchMarketFrontRequested += (sender, e) =>
            {
                // Switches the market front; the market book supplies no data with the request.
                PresenterHelper.SwitchMarketFront();
            };
            // These two boxes drive bulk selection. DoUpdateCKEStatus detaches both handlers while
            // it sets the boxes in code.
            this.ce_ymd_select_all.CheckedChanged += Ce_ymd_select_all_CheckedChanged;
            this.ce_ymd_untislt_all.CheckedChanged += Ce_ymd_untislt_all_CheckedChanged;
            this.vw_alive_order.OnActionButtonClicked += Vw_alive_order_OnActionButtonClicked;
        }

        /// <summary>
        /// 价格锁定状态改变,更新报单面板上的价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vw_order_input_PriceLockChanged(object sender, string e)
        {
            // The text "取消锁定" (cancel lock) leaves the price as it is; any other lock state
            // refreshes the price from the lock rule.
            if (e == "取消锁定")
            {
                return;
            }

            this.updatePriceByLock();
        }

        /// <summary>
        /// 优先使用当前设置的价格锁定类型，来刷新价格
        /// </summary>
        private void updatePriceByLock()
        {
            if (this.cur_security != null)
            {
                // Stays 0 when no cached market is found, so the panel price is set to 0 in that
                // case.
                double curLockPriceVal = 0;

                var curMarket = PresenterHelper.FindCacheMarket(this.cur_security.SecurityId, this.cur_security.ExchangeId, true);

                if (curMarket != null)
                {
                    curLockPriceVal = this.vw_order_input.GetLockedPrice(curMarket);
                }

                this.vw_order_input.UpdatePrice(curLockPriceVal);
            }
        }

        private void Vw_trade_data_TradeDataVw_DoubleClicked(object sender, TradeDataVw_DoubleClickActionEventArgs e)
        {
            // A double-click without data row is ignored. Only the orders and trades page tags
            // load a security; any other tag changes nothing.
            if (e.Data == null)
            {
                return;
            }

            AppInstrumentData security = null;

            switch (e.Tag)
            {
                case (int)TradeDataDisplayPageType.Orders:
                    {
                        AppToraOrderData data = (AppToraOrderData)e.Data;

                        // Found by DispPrmKey. If no security matches, the panel and cur_security
                        // stay as they were.
                        security = PresenterHelper.FindSecurity(data.DispPrmKey);

                        if (security != null)
                        {
                            this.vw_order_input.UpdateSecurity(security.PrmKey, security);
                            this.vw_order_input.UpdateInvestorAndShareholder(data.InvestorID, data.ShareholderID);
                            // cur_security is set after the panel has the new security and
                            // account; the polling loop picks it up on its next pass.
                            this.cur_security = security;
                        }

                        break;
                    }
                case (int)TradeDataDisplayPageType.Trades:
                    {
                        AppCommonFillData data = (AppCommonFillData)e.Data;

                        security = PresenterHelper.FindSecurity(data.DispPrmKey);

                        if (security != null)
                        {
                            this.vw_order_input.UpdateSecurity(security.PrmKey, security);
                            this.vw_order_input.UpdateInvestorAndShareholder(data.InvestorId, data.ShareHolderId);
                            this.cur_security = security;
                        }
                        break;
                    }
            }

            return;
        }

        private void RepostioryEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The changed row is taken as the focused row, and the editor's Checked value is
            // copied into that record before the select-all boxes are recalculated.
            CheckEdit ce = sender as CheckEdit;
            int k = this.gv_ymd.FocusedRowHandle;
            AppStockYmdOrderData ymdData = this.gv_ymd.GetRow(k) as AppStockYmdOrderData;
            ymdData.IsSelected = ce.Checked;

            DoUpdateCKEStatus();
        }

        private void Vw_trade_data_OnStockPositionActionClicked(object sender, StockPositionActionEventArgs e)
        {
            this.doHandleSinglePosition(e.Tag, e.data);
        }

        private void Vw_trade_data_OnAddPortfolioPositionClicked(object sender, CloseAllPositionEventArgs e)
        {
            // An empty selection shows a message and nothing is added.
            if (e.data.Count <= 0)
            {
                MessageBox.Show("选中数据为空");
                return;
            }

            // The selection is copied to an array for the helper.
            this.doAddPositionsToPortfolio(e.data.ToArray());
        }

        private void Vw_trade_data_OnCloseAllPositionClicked(object sender, CloseAllPositionEventArgs e)
        {
            // An empty selection shows a message and no position is closed.
            if (e.data.Count <= 0)
            {
                MessageBox.Show("选中数据为空");
                return;
            }

            this.doClosePositions(e.data.ToArray());
        }

        private void Ribe_editor_ymd_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Acts only on the first row returned by GetSelectedRows. The clicked button's Tag (1
            // or 2) picks the action, and any other tag does nothing in doHandleYmd.
            int[] idx = this.gv_ymd.GetSelectedRows();
            if (idx != null && idx.Length > 0)
            {
                var s = this.gv_ymd.GetRow(idx[0]);
                if (s != null)
                    this.doHandleYmd((int)e.Button.Tag, s as AppStockYmdOrderData);
            }
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a stock account logout matters; other asset types are ignored.
            if (e.LogoutedAccountType != AppAssetType.Stock)
            {
                return;
            }

            var CommonSetting = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet;

            // A missing settings block counts as mode 0. In that mode the page lives in the layout
            // manager under these group and page captions and is closed there. Any other mode asks
            // the host through OnNeedCloseThisPage.
            if ((CommonSetting?.Ymd_ShowMode ?? 0) == 0)
            {
                layout_manager.ClosePage("策略交易", "预埋单(证券)");
            }
            else
            {
                //非独立页面，请求父容器进行关闭
                OnNeedCloseThisPage?.Invoke(this, null);
            }
        }

        /// <summary>
        /// 回话切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Stock)
            {
                return;
            }
            // Queued on the UI thread whatever thread raised the event. The lock-price settings
            // and investor list are refreshed before runIniLoad clears and reloads everything.
            var uiAction = new MethodInvoker(delegate ()
            {
                vw_order_input.RefLockPriceCfg();
                vw_order_input.RefInvsertor();
                runIniLoad();
            });

            // BeginInvoke needs a window handle, so a node change that arrives before the handle
            // exists is dropped.
            if (this.IsHandleCreated)
                this.BeginInvoke(uiAction);
        }

        //活动委托列表的操作按钮点击
        private void Vw_alive_order_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            this.doHandleAliveOrder((int)e.Tag, e.Target);
        }

        private void Ce_ymd_untislt_all_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Invert flips IsSelected on every row. Unchecking it changes no rows and
            // only recalculates the select-all state below.
            if (this.ce_ymd_untislt_all.Checked)
            {
                if (this.ce_ymd_select_all.Checked)
                {
                    // The select-all handler is detached while the box is cleared. Otherwise
                    // clearing it would run its loop and deselect every row before the inversion.
                    this.ce_ymd_select_all.CheckedChanged -= Ce_ymd_select_all_CheckedChanged;
                    this.ce_ymd_select_all.Checked = false;
                    this.ce_ymd_select_all.CheckedChanged += Ce_ymd_select_all_CheckedChanged;
                }
                // Visits row handles 0 to RowCount-1 and toggles each record once; for example, 2
                // selected of 5 become 3 selected.
                int nc_orderGridTC = this.gv_ymd.RowCount;
                for (int k = 0; k < nc_orderGridTC; ++k)
                {
                    var rowEntity = this.gv_ymd.GetRow(k) as AppStockYmdOrderData;
                    rowEntity.IsSelected = !rowEntity.IsSelected;
                }

                // The records were changed directly rather than through the grid, so RefreshData
                // is needed to repaint the check boxes.
                this.gv_ymd.RefreshData();
            }

            DoUpdateCKEStatus();
        }

        private void Ce_ymd_select_all_CheckedChanged(object sender, EventArgs e)
        {
            // Checked selects every row and unchecked clears every row, so clicking it from a
            // partial state makes the selection uniform. If Invert was checked, clearing it runs
            // Invert's handler, which with Checked false only calls DoUpdateCKEStatus.
            bool isSelected = true;
            if (this.ce_ymd_select_all.Checked)
            {
                this.ce_ymd_untislt_all.Checked = false;
                isSelected = true;
            }
            else
            {
                this.ce_ymd_untislt_all.Checked = false;
                isSelected = false;
            }
            int nc_orderGridTC = this.gv_ymd.RowCount;
            for (int k = 0; k < nc_orderGridTC; ++k)
            {
                var rowEntity = this.gv_ymd.GetRow(k) as AppStockYmdOrderData;
                rowEntity.IsSelected = isSelected;
            }

            this.gv_ymd.RefreshData();
            DoUpdateCKEStatus();
        }

        /// <summary>
        /// 一键删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sbtn_ymd_delete_MouseClick(object sender, MouseEventArgs e)
        {
            this.doDeleteYmdOrder();
        }

        /// <summary>
        /// 一键发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sbtn_ymd_confirm_MouseClick(object sender, MouseEventArgs e)
        {
            doSendYmdOrder();
        }

        /// <summary>
        /// 点击行情报单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vw_market_book_OnPriceClicked(object sender, double e)
        {
            //首先判断当前报价类型
            //如果限价类型且锁定价格，提示解锁
            if (this.vw_order_input.InputPriceType.Equals("限价") && this.vw_order_input.IsPriceLocked())
            {
                // Under a locked limit price, the clicked price is used only if the user agrees to
                // cancel the lock. Declining leaves both the lock and the price unchanged.
                DialogResult dr = MessageBox.Show("是否关闭价格锁定并填入指定价格？", "", MessageBoxButtons.YesNo);

                if (dr == DialogResult.Yes)
                {
                    this.vw_order_input.CancelPriceLock();
                    this.vw_order_input.UpdatePrice(e);
                }

                return;
            }
            else
            {
                // When the price is unlocked or the type is not limit, the clicked price is
                // applied directly.
                this.vw_order_input.UpdatePrice(e);
            }
        }

        /// <summary>
        /// 成功提交报单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vw_order_input_OrderInputSubmited(object sender, EventArgs e)
        {
            // The submitted input becomes a pre-placed row, then the pre-placed tab is brought
            // forward so the new row is visible.
            this.doSubmitOrder();
            this.tp_ymd.SelectedPage = this.tnp_ymd;
        }

        /// <summary>
        /// 手工填入价格后的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vw_order_input_PriceInputed(object sender, EventArgs e)
        {
            this.doOnPriceChanged();
        }

        private void Vw_order_input_PriceTypeChanged(object sender, EventArgs e)
        {
            this.doOnPriceTypeChanged();
        }

        /// <summary>
        /// 选择证券完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vw_order_input_SecurityUpdated(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            AppInstrumentData securityData = null;

            try
            {
                // A failed cast is logged and leaves securityData null. doOnSecurityChanged treats
                // null as no security and hides the market book.
                securityData = (AppInstrumentData)e.SelectedDataRow;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            this.doOnSecurityChanged(securityData);
        }

        /// <summary>
        /// 选择投资者
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vw_order_input_InvestorChanged(object sender, EventArgs e)
        {
            this.doOnInvestorChanged();
        }

        /// <summary>
        /// 选择了新的股东代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vw_order_input_ShareholderIDChanged(object sender, EventArgs e)
        {
            this.doRefreshVolumeTip();
        }

        private void YMDVw_Disposed(object sender, EventArgs e)
        {
            // The list is saved before the presenter is disposed, because DumpYmd saves through
            // the presenter.
            this.DumpYmd();

            //全局停止行情线程
            this.is_this_disposed = true;

            //停止定时刷新GUI线程
            this.vw_trade_data.StopUpdateGuiTimer();
            this.vw_alive_order.StopUpdateGuiTimer();

            if (this.presenter != null)
            {
                this.presenter.Dispose();
                // Cleared so that a later runIniLoad creates a fresh presenter instead of using
                // the disposed one.
                this.presenter = null;
            }
        }

        /// <summary>
        /// load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YMDVw_Load(object sender, EventArgs e)
        {
            //开启交易信息GUI刷新线程
            this.vw_trade_data.StartUpdateGuiTimer();

            //开始活动委托GUI刷新线程
            this.vw_alive_order.StartUpdateGuiTimer();

            // The order panel is set up for stocks and forced to buy, matching the initial
            // cur_direction_type.
            this.vw_order_input.Init(AppAssetType.Stock);

            this.vw_order_input.UpdateDirection(TTORATstpDirectionType.TORA_TSTP_D_Buy, "买入预埋");

            AppInstrumentData[] ary_securityData = PresenterHelper.GetLkSecurity(AppAssetType.Stock);
            // The lookup source is replaced only when the helper returns at least one security;
            // otherwise the panel keeps its earlier list.
            if (ary_securityData != null && ary_securityData.Length > 0)
            {
                this.vw_order_input.UpdateSecuritySrc(ary_securityData.ToList());
            }

            // Starts the once-per-second polling loop; it runs until is_this_disposed is set.
            this.thd_update_market = new Thread(new ThreadStart(this.doRefreshMarket));
            this.thd_update_market.IsBackground = true;
            this.thd_update_market.Start();
        }

        /// <summary>
        /// 卖出按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sbtn_sell_MouseClick(object sender, MouseEventArgs e)
        {
            this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
        }

        /// <summary>
        /// 买入按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sbtn_buy_MouseClick(object sender, MouseEventArgs e)
        {
            this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Buy);
        }

        /// <summary>
        /// 账号切换时的初始化加载
        /// </summary>
        private void runIniLoad()
        {
            // Both trade views and the pre-placed grid are emptied first, so data from the
            // previous account or node is gone before the asynchronous loads refill them.
            this.vw_trade_data.ClearGui();
            this.vw_alive_order.ClearGui();

            //清除预埋单GUI数据
            bs_ymd.DataSource = new List<AppStockYmdOrderData>(100);
            this.gv_ymd.RefreshData();

            // The presenter is created on the first reload only; later reloads reuse it.
            if (this.presenter == null)
            {
                this.presenter = new YmdPresenter(this);
            }

            // Orders, trades, positions and assets load asynchronously and arrive through the
            // Update methods; LoadLocalYmd restores the saved pre-placed list.
            this.presenter.AsyncLoadOrders();
            this.presenter.AsyncLoadTrades();
            this.presenter.AsyncLoadPositions();
            this.presenter.AsyncLoadAssets();
            this.presenter.LoadLocalYmd();
        }

        /// <summary>
        /// 定时刷新行情
        /// </summary>
        private void doRefreshMarket()
        {
            // Loops until is_this_disposed is set, doing one cache lookup per second for
            // cur_security. When no security is chosen, a pass only sleeps.
            while (true)
            {
                if (this.is_this_disposed)
                {
                    break;
                }

                // The lock covers only the read of cur_security and the lookup. The overload below
                // queues the UI work, which runs later on the UI thread.
                lock (YMDVw.market_locker)
                {
                    if (this.cur_security != null)
                    {
                        AppMarketData curMarket = PresenterHelper.FindCacheMarket(this.cur_security.SecurityId, this.cur_security.ExchangeId, true);

                        this.doRefreshMarket(curMarket);
                    }
                }

                // The sleep is outside the lock, so the lock is never held while waiting.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 实际内容
        /// </summary>
        /// <param name="market"></param>
        private void doRefreshMarket(AppMarketData market)
        {
            // Called from the polling thread and from doOnSecurityChanged. All control access
            // happens inside this delegate on the UI thread.
            var uiAction = new MethodInvoker(delegate ()
            {
                // A null market hides the market book and skips all price and volume work.
                if (market == null)
                {
                    //隐藏掉行情面板
                    this.lci_market_book.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    return;
                }
                //如果价格被锁定，永远不用变价
                if (this.vw_order_input.IsPriceLocked())
                {
                    // LastPrice is only a starting value; GetLockedPrice replaces it according to
                    // the panel's lock mode.
                    double curLockPriceVal = market.LastPrice;
                    //根据当前报价模式取得合适的锁定价格
                    curLockPriceVal = this.vw_order_input.GetLockedPrice(market);

                    //如果锁定后的逻辑价格发生变化则更新
                    if (this.vw_order_input.InputPriceVal != curLockPriceVal)
                    {
                        // When the locked price moves, is_get_last_price is cleared, so the
                        // buy-side volume query at the end of this pass runs again with the new
                        // price.
                        is_get_last_price = false;
                        this.vw_order_input.UpdatePrice(curLockPriceVal);
                    }
                }
                else
                {
                    //如果行情切换或价格为0则更新价格
                    if (this.cur_market == null || this.cur_market.PrmKey != market.PrmKey || this.vw_order_input.InputPrice == "0")
                    {
                        // The price is reseeded when no market was seen yet, when the PrmKey
                        // changed (a new security), or when the price text is exactly "0".
                        // cur_market advances only here.
                        this.cur_market = market;

                        double lastPrice = market.LastPrice;

                        //需要保护价的组合，按涨跌停价报价
                        StockOrderPriceTypeCombination curComb = this.vw_order_input.GetUsingCombination(this.vw_order_input.InputPriceType);

                        // Combinations needing protection seed the limit price for the direction.
                        // With last 10.00 and limits 11.00 and 9.00, a buy gets 11.00 and a sell
                        // 9.00.
                        if (curComb != null && curComb.needProtection)
                        {
                            if (this.cur_direction_type == TTORATstpDirectionType.TORA_TSTP_D_Buy)
                            {
                                lastPrice = market.UpperLmtPrice;
                            }
                            else
                            {
                                lastPrice = market.LowerLmtPrice;
                            }
                        }

                        // After reseeding, both gate flags are reset, so the volume query below
                        // may run under either a limit or a non-limit type.
                        this.vw_order_input.UpdatePrice(lastPrice);
                        is_get_last_price = false;
                        is_cur_limit_price_type_changed = true;
                    }
                }

                //如果市场已经有数据，就可以立刻显示面板
                this.lci_market_book.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // Here and below, cur_security is read when the delegate runs, not when the market
                // was looked up.
                this.vw_market_book.UpdateSecurityProductType(this.cur_security.ProductId);

                //更新五档
                var isPriceLimited = PresenterHelper.FindCacheMarketIsPriceLimited(this.cur_security.PrmKey);
                this.vw_market_book.UpdatePriceAndVolume(market, isPriceLimited);

                //不是卖出方向才查询最大委托量
                if (this.cur_direction_type != TTORATstpDirectionType.TORA_TSTP_D_Sell)
                {
                    this.doQryMaxVolume();
                }
            });

            // Without a window handle the update is dropped; the next poll a second later tries
            // again.
            if (this.IsHandleCreated)
                this.BeginInvoke(uiAction);
        }

        /// <summary>
        /// 刷新持仓可用冻结
        /// </summary>
        private void doRefreshVolumeTip()
        {
            // With no security there is no volume tip to show.
            if (this.cur_security == null)
                return;

            // Buy asks the server through doQryMaxVolume, whose answer comes back in
            // UpdateMaxOrderVolume. Sell is worked out from cached positions.
            if (this.cur_direction_type == TTORATstpDirectionType.TORA_TSTP_D_Buy)
            {
                this.doQryMaxVolume();
            }
            else
            {
                //卖出处理方式不一样，需要先找该证券的持有股东代码

                //取得客户号
                string investorID = this.vw_order_input.InvestorID;

                //取得股东代码
                string shareholderID = this.vw_order_input.ShareholderID;

                //如果取不到投资者代码，就取全局当前的投资者代码
                if (string.IsNullOrEmpty(investorID))
                {
                    investorID = Global.LoginedStockInvestorID;
                }

                //如果传入的股东代码无效，则取得
                if (string.IsNullOrEmpty(shareholderID))
                {
                    //取得当前选择交易所对应的股东代码
                    shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, investorID, (ToraExchangeType)cur_security.exchangeId);
                }

                // Matches security ID, exchange, investor and shareholder exactly. Because of the
                // fallbacks above, an empty panel investor means the logged-in investor, and an
                // empty shareholder means the one for this security's exchange.
                AppCommonPositionData op = PresenterHelper.GetAllTToraPosition().Find(x => x.SecurityID == this.cur_security.SecurityId && x.ExchangeIdStr == this.cur_security.ExchangeId && x.InvestorID == investorID && x.ShareHolderID == shareholderID);

                if (op != null)
                {
                    this.cur_position = op;
                    // The holding's available quantity becomes the sell maximum; with no matching
                    // holding the maximum is 0.
                    this.vw_order_input.UpdateMaxVolume(op.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                }
                else
                {
                    this.cur_position = null;
                    this.vw_order_input.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                }
            }
        }

        /// <summary>
        /// 切换买卖方向
        /// </summary>
        /// <param name="directionType"></param>
        private void doSwitchDirection(TTORATstpDirectionType directionType)
        {
            // Clicking the direction that is already active does nothing.
            if (cur_direction_type != directionType)
            {
                string directionName = "买入预埋";

                this.cur_direction_type = directionType;

                switch (this.cur_direction_type)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                        {
                            // Switching to buy clears is_get_last_price and sets
                            // is_cur_limit_price_type_changed, so the next doQryMaxVolume passes
                            // both gates. The sell branch resets neither, because the sell maximum
                            // comes from positions.
                            directionName = "买入预埋";
                            this.sbtn_buy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                            this.sbtn_sell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            is_get_last_price = false;
                            is_cur_limit_price_type_changed = true;
                        }
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                        {
                            directionName = "卖出预埋";
                            this.sbtn_buy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            this.sbtn_sell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                            break;
                        }
                }

                // The panel gets the new direction before UpdatePriceTitle, which is given no
                // direction itself.
                this.vw_order_input.UpdateDirection(this.cur_direction_type, directionName);

                StockOrderPriceTypeCombination curComb = this.vw_order_input.GetUsingCombination(this.vw_order_input.InputPriceType);

                // With no combination for the current price type, the title and volume tip are not
                // refreshed.
                if (curComb == null)
                {
                    return;
                }

                this.vw_order_input.UpdatePriceTitle(curComb.needProtection, this.cur_market);

                this.doRefreshVolumeTip();
            }
        }

        /// <summary>
        /// 修改了登陆客户
        /// </summary>
        private void doOnInvestorChanged()
        {
            // When a security is chosen, its exchange is passed to the panel again after the
            // investor changes.
            if (this.cur_security != null)
            {
                this.vw_order_input.UpdateExchangeForMtShareholder((ToraExchangeType)this.cur_security.exchangeId);
            }

            //再刷新最大委托量
            this.doRefreshVolumeTip();

            //清空下单量
            this.vw_order_input.UpdateVolume("0");
        }

        /// <summary>
        /// 选择了证券
        /// </summary>
        /// <param name="security"></param>
        private void doOnSecurityChanged(AppInstrumentData security)
        {
            // A null security keeps the previous cur_security and only hides the market book.
            if (security != null)
            {
                this.cur_security = security;

                // The volume tip is refreshed before the market, so the sell side already uses the
                // new security's holding.
                this.doRefreshVolumeTip();

                var market = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);

                this.vw_order_input.UpdateExchangeForMtShareholder((ToraExchangeType)this.cur_security.exchangeId);

                // Clearing is_get_last_price lets the buy-side query inside doRefreshMarket go out
                // even though the limit-type gate had closed after the previous security.
                is_get_last_price = false;
                // Runs at once instead of waiting up to a second for the poll. The cached market
                // may still be null, which hides the book.
                this.doRefreshMarket(market);
            }
            else
            {
                //隐藏掉行情面板
                this.lci_market_book.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 价格类型改变
        /// </summary>
        private void doOnPriceTypeChanged()
        {
            // The previous limit flag is kept so a limit to non-limit transition, or the reverse,
            // can be detected after the combination is read.
            bool isPrevLimitType = is_cur_limit_price_type;

            StockOrderPriceTypeCombination curComb = this.vw_order_input.GetUsingCombination(this.vw_order_input.InputPriceType);

            if (curComb == null)
            {
                return;
            }

            //如果发生连价报价
            this.vw_order_input.UpdatePriceTitle(curComb.needProtection, this.cur_market);

            // Only MonitorPriceType.Limit counts as a limit type; every other order price type is
            // treated as non-limit.
            if (curComb.SOPT_OrderPriceType != MonitorPriceType.Limit)
            {
                this.is_cur_limit_price_type = false;
            }
            else
            {
                this.is_cur_limit_price_type = true;
            }

            //从非限价转到主动限价时刷新可用数
            if (isPrevLimitType != is_cur_limit_price_type)
            {
                // Entering limit clears is_first_market_qry_done, and entering non-limit sets
                // is_cur_limit_price_type_changed. Either way the call below passes its gate and
                // one query goes out now.
                if (is_cur_limit_price_type)
                {
                    this.is_first_market_qry_done = false;
                }
                else
                {
                    is_cur_limit_price_type_changed = true;
                }

                this.doQryMaxVolume();
            }
            else
            {
                // With no transition the changed flag is cleared, so under a non-limit type later
                // doQryMaxVolume calls return early until something sets it again.
                is_cur_limit_price_type_changed = false;
            }
        }

        /// <summary>
        /// 手工输入价格
        /// </summary>
        private void doOnPriceChanged()
        {
            // A typed price matters only for the buy maximum. The unchecked query is used, so
            // every typed price is sent without the gates of doQryMaxVolume.
            if (this.cur_direction_type == TTORATstpDirectionType.TORA_TSTP_D_Buy)
            {
                this.doQryMaxVolumeNoCheck();
            }
        }

        /// <summary>
        /// 刷新数据范围
        /// </summary>
        private void doQryMaxVolume()
        {
            double iPrice = 0;

            // Price text that does not parse leaves iPrice at 0, which is still sent as the limit
            // price.
            double.TryParse(this.vw_order_input.InputPrice, out iPrice);

            if (this.cur_security == null)
            {
                return;
            }

            //10档行情对应的价格类型不刷新
            if (!is_cur_limit_price_type && !is_cur_limit_price_type_changed)
            {
                return;
            }

            // Second gate: under a limit type, once the first query is done and is_get_last_price
            // is set, calls return here until one of the two flags is cleared.
            if (is_cur_limit_price_type && is_first_market_qry_done && is_get_last_price)
            {
                return;
            }

            APPToraMaxOrderFiledData data = new APPToraMaxOrderFiledData();

            data.ExchangeID = this.cur_security.exchangeId;
            data.SecurityID = this.cur_security.SecurityId;

            StockOrderPriceTypeCombination curComb = this.vw_order_input.GetUsingCombination(this.vw_order_input.InputPriceType);

            if (curComb == null)
            {
                return;
            }

            // Price type, time condition and volume condition come from the panel's current
            // combination, each cast to char.
            data.OrderPriceType = (char)curComb.SOPT_OrderPriceType;
            data.TimeCondition = (char)curComb.SOPT_TimeConditionType;
            data.VolumeCondition = (char)curComb.SOPT_VolumeConditionType;

            //买入方向是比较统一的
            data.Direction = (char)(TTORATstpDirectionType.TORA_TSTP_D_Buy);

            data.LimitPrice = iPrice;

            data.InvestorID = this.vw_order_input.InvestorID;
            data.ShareholderID = this.vw_order_input.ShareholderID;

            // The maximum shown is reset to 0 right after the request. UpdateMaxOrderVolume sets
            // the real value when an answer for the current security arrives.
            this.presenter.QueryOrderMaxVolume(data);

            this.vw_order_input.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Buy);

            // Trace under a limit type: a new security clears is_get_last_price, so this call
            // sends and then sets is_first_market_qry_done and is_get_last_price. The next
            // second's poll returns at the second gate. Under a non-limit type, the call clears
            // is_cur_limit_price_type_changed instead.
            if (is_cur_limit_price_type && is_first_market_qry_done == false)
            {
                is_first_market_qry_done = true;
            }

            if (!is_cur_limit_price_type && is_cur_limit_price_type_changed)
            {
                is_cur_limit_price_type_changed = false;
            }

            if (is_cur_limit_price_type && is_first_market_qry_done && !is_get_last_price)
            {
                is_get_last_price = true;
            }

            return;
        }

        /// <summary>
        /// 直接刷新可用范围
        /// </summary>
        private void doQryMaxVolumeNoCheck()
        {
            // Builds the same request as doQryMaxVolume but reads and writes none of the gate
            // flags. It checks the security before parsing the price.
            if (this.cur_security == null)
            {
                return;
            }

            double iPrice = 0;

            double.TryParse(this.vw_order_input.InputPrice, out iPrice);

            APPToraMaxOrderFiledData data = new APPToraMaxOrderFiledData();

            data.ExchangeID = this.cur_security.exchangeId;
            data.SecurityID = this.cur_security.SecurityId;

            StockOrderPriceTypeCombination curComb = this.vw_order_input.GetUsingCombination(this.vw_order_input.InputPriceType);

            if (curComb == null)
            {
                return;
            }

            data.OrderPriceType = (char)curComb.SOPT_OrderPriceType;
            data.TimeCondition = (char)curComb.SOPT_TimeConditionType;
            data.VolumeCondition = (char)curComb.SOPT_VolumeConditionType;

            //买入方向是比较统一的
            data.Direction = (char)(TTORATstpDirectionType.TORA_TSTP_D_Buy);

            data.LimitPrice = iPrice;

            data.InvestorID = this.vw_order_input.InvestorID;
            data.ShareholderID = this.vw_order_input.ShareholderID;

            this.presenter.QueryOrderMaxVolume(data);
            this.vw_order_input.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Buy);
        }

        /// <summary>
        /// 报单提交后生成预埋单
        /// </summary>
        private void doSubmitOrder()
        {
            StockOrderInputSubmitPara curOrderPara = this.vw_order_input.GetOrderInputSubmitPara();
            // A zero or negative price or volume is allowed only after the user confirms the
            // warning.
            if (curOrderPara.Price <= 0 || curOrderPara.Volume <= 0)
            {
                if (DialogResult.Yes != MessageBox.Show("该委托的价格或数量有误，是否继续？",
                    "下单提醒",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning))
                {
                    return;
                }
            }

            //先检查下是否零股或整手
            TTORATstpLotTypeType curLotType = TTORATstpLotTypeType.TORA_TSTP_LT_NormalLot;
            // A cast failure in this block is logged, and the row is still created with the lot
            // type found so far. A declined sell warning returns from inside the try, so no row is
            // created.
            try
            {
                AppInstrumentData security = null;
                security = (AppInstrumentData)curOrderPara.Security;

                curLotType = ((StockOrderPriceTypeCombination)curOrderPara.OrderPriceTypeCombination).SOPT_LotType;

                // For an IsSZHK security at normal lot with volume below OrderBuyUnit, the user
                // may switch to odd lot. For example, unit 100 and volume 50 prompts, and Yes
                // changes both the lot type and the price type text.
                if (security.IsSZHK && curOrderPara.Volume < security.OrderBuyUnit && curLotType == TTORATstpLotTypeType.TORA_TSTP_LT_NormalLot)
                {
                    if (DialogResult.Yes == MessageBox.Show("交易数量不满足最小交易单元，是否改为零股报单？", "数量检查", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        curLotType = TTORATstpLotTypeType.TORA_TSTP_LT_OddLot;
                        curOrderPara.PriceType = "连续交易零股报单";
                    }
                }

                if (curOrderPara.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Sell)
                {
                    //卖出时判断余额，买入余额不够不受限制
                    AppCommonPositionData curPosition = PresenterHelper.FindStockCachePosition(security.SecurityId, security.ExchangeId);
                    // The sell quantity is checked against the cached position's available amount;
                    // with no cached position there is no warning.
                    if (curPosition != null && curPosition.AvailablePosition < curOrderPara.Volume)
                    {
                        if (DialogResult.Yes != MessageBox.Show("持仓可用数量可能不足，是否继续？", "下单提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
                    }
                }
            }
            catch
            {
                TraceHelper.Default.Error("生成现货预埋单，合约转换失败");
            }

            // An empty investor or shareholder falls back the same way as in doRefreshVolumeTip.
            var investorID = curOrderPara.InvestorID;
            var shareholderID = curOrderPara.ShareholderID;
            //如果取不到投资者代码，就取全局当前的投资者代码
            if (string.IsNullOrEmpty(curOrderPara.InvestorID))
            {
                investorID = Global.LoginedStockInvestorID;
            }

            //如果传入的股东代码无效，则取得
            if (string.IsNullOrEmpty(curOrderPara.ShareholderID))
            {
                //取得当前选择交易所对应的股东代码
                var exchangeType = (ToraExchangeType)((AppInstrumentData)curOrderPara.Security).exchangeId;
                shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, investorID, exchangeType);
            }

            //其余信息从界面中获取
            var ymdData = new AppStockYmdOrderData();
            // All order fields, including the lot type that may have changed above, are copied
            // into the new record through Assign.
            ymdData.Assign((AppInstrumentData)curOrderPara.Security, (StockOrderPriceTypeCombination)curOrderPara.OrderPriceTypeCombination,
                curOrderPara.DirectionType, investorID, shareholderID, curOrderPara.PriceType, curOrderPara.Price, curOrderPara.Volume, curLotType);

            // The new row follows the bulk state: it is selected for "all" or "part" and
            // unselected for "none".
            switch (this.ymd_allSelectedType)
            {
                case "all":
                case "part":
                    ymdData.IsSelected = true;
                    break;
                case "none":
                    ymdData.IsSelected = false;
                    break;
            }

            //这是个数据结构，但是不知道怎么能转换直接获取到bd_ymd 无奈强制转换吧
            var ymd_ds = bs_ymd.DataSource as List<AppStockYmdOrderData>;
            // Inserted into the bound list itself; RefreshData then shows it, and DumpYmd saves
            // the whole list.
            ymd_ds.Insert(0, ymdData);

            this.gv_ymd.RefreshData();

            DumpYmd();
        }

        /// <summary>
        /// 预约单区域的按钮点击
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="order"></param>
        private void doHandleYmd(int tag, AppStockYmdOrderData order)
        {
            // Tag 1 sends at once with no confirmation; tag 2 deletes only after confirmation.
            switch (tag)
            {
                case 1:
                    {
                        // The record is converted with ToToraInputField and sent for the current
                        // stock node. It is then removed from the local list without waiting for a
                        // reply, the list is saved, and the live-order tab is shown.
                        OrderInsertTemplatePresenter.Default.RequestOrderInsert(order.ToToraInputField(), AppWorkingFlowType.YmdFreeOrder, MtpNodeManger.Dft.CurSTKNode.nodeId);
                        (bs_ymd.DataSource as List<AppStockYmdOrderData>).Remove(order);
                        this.gv_ymd.RefreshData();

                        DumpYmd();

                        this.tp_ymd.SelectedPage = this.tnp_alive_order;
                        break;
                    }

                case 2:
                    {
                        if (DialogResult.Yes == MessageBox.Show("确认删除该预埋单吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            (bs_ymd.DataSource as List<AppStockYmdOrderData>).Remove(order);
                            this.gv_ymd.RefreshData();

                            DumpYmd();
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// 提交预留单
        /// </summary>
        private void doSendYmdOrder()
        {
            // Collects every row whose IsSelected is set, visiting row handles 0 to RowCount-1.
            int nc_orderGridTC = this.gv_ymd.RowCount;
            List<AppStockYmdOrderData> selectedOrders = new List<AppStockYmdOrderData>(100);
            for (int k = 0; k < nc_orderGridTC; ++k)
            {
                var rowEntity = this.gv_ymd.GetRow(k) as AppStockYmdOrderData;
                if (rowEntity.IsSelected)
                {
                    selectedOrders.Add(rowEntity);
                }
            }

            if (selectedOrders.Count <= 0)
            {
                MessageBox.Show("未选中预埋单");
                return;
            }
            // Confirmation is asked only when the YMDConfim setting is on; otherwise the selection
            // is sent straight away.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.YMDConfim && MessageBox.Show($"确认发送选中的[{selectedOrders.Count}]只委托吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            selectedOrders.ForEach(x => {

                OrderInsertTemplatePresenter.Default.RequestOrderInsert(x.ToToraInputField(), AppWorkingFlowType.YmdFreeOrder, MtpNodeManger.Dft.CurSTKNode.nodeId);
                // Each request is followed by a 10 ms sleep on the UI thread, so 50 selected
                // orders block the screen for about half a second.
                System.Threading.Thread.Sleep(10);
            });

            //删除已发送的
            var list_ClearList = bs_ymd.DataSource as List<AppStockYmdOrderData>;

            // Removal happens only after all requests have been made, matching records by
            // reference in the bound list.
            foreach (var curItem in selectedOrders.ToArray())
            {
                list_ClearList.Remove(curItem);
            }

            this.gv_ymd.RefreshData();

            DumpYmd();

            //发完直接调到后续页面
            this.tp_ymd.SelectedPage = this.tnp_alive_order;
        }

        /// <summary>
        /// 删除预约单
        /// </summary>
        private void doDeleteYmdOrder()
        {
            int nc_orderGridTC = this.gv_ymd.RowCount;
            List<AppStockYmdOrderData> selectedOrders = new List<AppStockYmdOrderData>(100);
            for (int k = 0; k < nc_orderGridTC; ++k)
            {
                var rowEntity = this.gv_ymd.GetRow(k) as AppStockYmdOrderData;
                if (rowEntity.IsSelected)
                {
                    selectedOrders.Add(rowEntity);
                }
            }

            if (selectedOrders.Count <= 0)
            {
                MessageBox.Show("未选中预埋单");
                return;
            }
            // Unlike sending, bulk deletion always asks for confirmation.
            if (DialogResult.Yes == MessageBox.Show($"确认删除选中的[{selectedOrders.Count}]只预埋单吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                //删除选中的
                var list_ClearList = bs_ymd.DataSource as List<AppStockYmdOrderData>;
                //批量返回
                selectedOrders.ForEach(x =>
                {
                    list_ClearList.Remove(x);
                });

                this.gv_ymd.RefreshData();

                DumpYmd();
            }
        }

        /// <summary>
        /// 活动列表操作按钮的回应
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="data"></param>
        private void doHandleAliveOrder(int tag, object data)
        {
            // Tags 0, 1 and 2 carry one order, while 1001 and 1003 carry a list; any other tag
            // does nothing.
            switch (tag)
            {
                //双击撤单

                case 0:
                    {
                        var cur_OrderData = (AppToraOrderData)data;
                        // The cancel request is sent with no confirmation.
                        OrderInsertTemplatePresenter.Default.RequestOrderCancel(cur_OrderData);
                        break;
                    }

                //双击改单
                case 1:
                    {
                        AppToraOrderData cur_OrderData = (AppToraOrderData)data;
                        // Modifying an order needs the investor's asset record; without one a
                        // message is shown and no dialog opens.
                        var investorAsset = this.presenter.FindAssetByInverstorId(cur_OrderData.InvestorID);
                        if (investorAsset == null)
                        {
                            MessageBox.Show("未找到对应客户资金");
                            return;
                        }
                        //弹出模式窗体
                        var cur_ReplaceOrder = new Jallazo.Framework.CommonPart.XtraToraReplaceForm(cur_OrderData, investorAsset, ToraReOrderType.Stock);
                        // The replace form is modal, so this handler waits until it closes.
                        cur_ReplaceOrder.ShowDialog();
                        break;
                    }
                //双击以对手单成交
                case 2:
                {
                    var cur_OrderData = (AppToraOrderData)data;

                    // Single-order form of tag 1003, sent without confirmation.
                    PresenterHelper.StockOrderTradeByMarket(cur_OrderData);

                    break;
                }
                //选中的委托合集批量撤单
                case 1001:
                    {
                        // An empty list shows a message. Otherwise each order is cancelled after
                        // one confirmation, with a 10 ms pause between requests.
                        var orderColl = (List<AppToraOrderData>)data;
                        if (orderColl.Count == 0)
                        {
                            MessageBox.Show("没有选中委托");
                            return;
                        }

                        if (DialogResult.Yes == MessageBox.Show($"确认撤销选中的[{orderColl.Count}]只委托吗？", "撤单确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            orderColl.ForEach(x =>
                            {
                                OrderInsertTemplatePresenter.Default.RequestOrderCancel(x);
                                System.Threading.Thread.Sleep(10);
                            });
                        }
                        break;
                    }
                //选中的委托合集自动撤单成交
                case 1003:
                    {
                        // Same pattern as 1001, but each selected order is re-placed through
                        // StockOrderTradeByMarket.
                        var orderColl = (List<AppToraOrderData>)data;
                        if (orderColl.Count == 0)
                        {
                            MessageBox.Show("没有选中委托");
                            return;
                        }

                        if (DialogResult.Yes == MessageBox.Show($"选中的[{orderColl.Count}]只委托将以市价指令或对手价重新申报，是否确认继续？", "自动成交确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            orderColl.ForEach(x =>
                            {
                                PresenterHelper.StockOrderTradeByMarket(x);
                                System.Threading.Thread.Sleep(10);
                            });
                        }
                        break;
                    }
            }
            return;
        }

        /// <summary>
        /// 将选中持仓加入关注
        /// </summary>
        /// <param name="data"></param>
        private void doAddPositionsToPortfolio(AppCommonPositionData[] data)
        {
            // Nothing is added unless the user confirms.
            if (System.Windows.Forms.DialogResult.Yes != System.Windows.Forms.MessageBox.Show($"确认关注选中的[{data.Length}]只股票吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo))
            {
                return;
            }

            // Duplicate SysCode values collapse in the HashSet, so three positions in one security
            // give one code.
            HashSet<string> syscodes = new HashSet<string>();

            for (int i = 0; i < data.Length; i++)
            {
                AppCommonPositionData op = data[i];
                syscodes.Add(op.SysCode);
            }

            StringBuilder sb = new StringBuilder();

            string[] arr = syscodes.ToArray();

            // Codes are joined with commas and no trailing comma, for example A,B, in the
            // HashSet's enumeration order, and passed in a single call.
            for (int j = 0; j < arr.Length; j++)
            {
                sb.Append(arr[j]);

                if (j < arr.Length - 1)
                {
                    sb.Append(",");
                }
            }

            WebMarketHandler.Instance.Market_AddPortfolio(sb.ToString());

            MessageBox.Show("关注成功");
        }

        private void doClosePositions(AppCommonPositionData[] data)
        {
            // Defaults to Yes, so closing goes ahead without a prompt when AllCloseConfim is off.
            DialogResult drSelect = DialogResult.Yes;
            //当设置为确认时，系统提示框
            if (PrivateSettingConfigManager.PrivateSetting.Stock.AllCloseConfim)
            {
                var contentStr = new StringBuilder();
                contentStr.AppendLine($"选中{data.Length}条持仓");
                contentStr.AppendLine("· 支持市价类型委托的证券将已(最优五档成交剩余转撤销)指令申报市价委托");
                contentStr.AppendLine("· 不支持市价类型委托的证券将已(买一价)指令申报限价委托");

                drSelect = MessageBox.Show(contentStr.ToString(), "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            if (drSelect == DialogResult.Yes)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    // Each position is closed with the "stkymd" tag and a 10 ms pause between
                    // requests on the UI thread.
                    PresenterHelper.StockClosePositionWithMarketOrder(data[i], "stkymd");
                    System.Threading.Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// 根据预埋单选中情况刷新全选状态
        /// </summary>
        private void DoUpdateCKEStatus()
        {
            // A null or empty list leaves both check boxes unchanged.
            var ymd_ds = bs_ymd.DataSource as List<AppStockYmdOrderData>;
            if (ymd_ds != null && ymd_ds.Count > 0)
            {
                int totalCount = 0;
                int selectedCount = 0;
                int unselectedCount = 0;
                // totalCount always equals selectedCount plus unselectedCount; the three checks
                // below test partial, all and none.
                for (int k = 0; k < ymd_ds.Count; ++k)
                {
                    if (ymd_ds[k].IsSelected)
                    {
                        selectedCount++;
                    }
                    else
                    {
                        unselectedCount++;
                    }
                    totalCount++;
                }

                // Both handlers are detached while Checked is set in code, so the bulk handlers do
                // not rewrite the rows; they are reattached at the end.
                this.ce_ymd_select_all.CheckedChanged -= Ce_ymd_select_all_CheckedChanged;
                this.ce_ymd_untislt_all.CheckedChanged -= Ce_ymd_untislt_all_CheckedChanged;

                //部分选中
                if (selectedCount > 0 && unselectedCount > 0)
                {
                    // Partial: with 2 of 5 selected, select-all shows checked but grey and "part"
                    // is stored, so a newly submitted order starts selected.
                    this.ce_ymd_select_all.Checked = true;
                    this.ce_ymd_select_all.Properties.Appearance.ForeColor = Color.Gray;
                    this.ymd_allSelectedType = "part";
                }

                //全部选中
                if (selectedCount == totalCount)
                {
                    // All: with 5 of 5 selected, select-all is checked in gold and Invert is
                    // unchecked.
                    this.ce_ymd_select_all.Checked = true;
                    this.ce_ymd_untislt_all.Checked = false;
                    this.ce_ymd_select_all.Properties.Appearance.ForeColor = Color.Gold;
                    this.ymd_allSelectedType = "all";
                }

                //全部未选中
                if (unselectedCount == totalCount)
                {
                    // None: with 0 of 5 selected, select-all is unchecked and "none" is stored;
                    // Invert is left as it is.
                    this.ce_ymd_select_all.Checked = false;
                    this.ce_ymd_select_all.Properties.Appearance.ForeColor = Color.Gold;
                    this.ymd_allSelectedType = "none";
                }

                this.ce_ymd_select_all.CheckedChanged += Ce_ymd_select_all_CheckedChanged;
                this.ce_ymd_untislt_all.CheckedChanged += Ce_ymd_untislt_all_CheckedChanged;
            }
        }

        private void doHandleSinglePosition(int tag, AppCommonPositionData data)
        {
            // Tag 1 closes the position, prompting only when HoldingCloseConfim is on. Tag 1001
            // loads the position into the panel as a sell.
            switch (tag)
            {
                case 1:
                    {
                        DialogResult drSelect = DialogResult.Yes;
                        //当设置为确认时，系统提示框
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim)
                        {
                            var contentStr = new StringBuilder();
                            contentStr.AppendLine("· 支持市价类型委托的证券将已(最优五档成交剩余转撤销)指令申报市价委托");
                            contentStr.AppendLine("· 不支持市价类型委托的证券将已(买一价)指令申报限价委托");

                            drSelect = MessageBox.Show(contentStr.ToString(), "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        }

                        if (drSelect == DialogResult.Yes)
                        {
                            PresenterHelper.StockClosePositionWithMarketOrder(data, "stkymd");
                        }

                        break;
                    }
                case 1001:
                    {
                        this.cur_position = data;

                        // The direction switches to sell first, so doSwitchDirection's volume
                        // refresh still uses the old security. UpdateMaxVolumeForPositionClick
                        // then sets this position's available amount as the maximum.
                        this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
                        AppInstrumentData security = PresenterHelper.FindSecurity(data.DispPrmKey);

                        if (security != null)
                        {
                            this.vw_order_input.UpdateSecurity(security.PrmKey, security);
                            this.vw_order_input.UpdateInvestorAndShareholder(data.InvestorID, data.ShareHolderID);
                            this.vw_order_input.UpdateMaxVolumeForPositionClick(data.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell, true);
                            this.cur_security = security;
                        }

                        break;
                    }
            }

            return;
        }

        /// <summary>
        /// 一按钮刷新整个GUI
        /// </summary>
        public void ReLoad(bool showForPage)
        {
            // Stores the flag, then queues runIniLoad on the UI thread; BeginInvoke needs the
            // window handle to exist.
            Is_Show_Page = showForPage;

            var uiAction = new MethodInvoker(delegate ()
            {
                runIniLoad();
            });

            this.BeginInvoke(uiAction);
        }

        public void DumpYmd()
        {
            // Casts DataSource to the list and hands it to the presenter for saving. It is called
            // after every add, send or delete and on disposal.
            List<AppStockYmdOrderData> li_Orders = (List<AppStockYmdOrderData>)(this.bs_ymd.DataSource);
            this.presenter.DumpLocalYmd(li_Orders);
        }

        public void UpdateOrder(AppToraOrderData data)
        {
            // The live-order view is refilled from the trade view's full AllOrders list, so it
            // must come after the trade view's own update.
            this.vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Order);
            this.vw_alive_order.UpdateDataSource(this.vw_trade_data.AllOrders);
        }

        public void UpdateTrade(AppCommonFillData data)
        {
            this.vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Trade);
        }

        public void UpdateOrders(List<AppToraOrderData> data)
        {
            this.vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Orders);
            this.vw_alive_order.UpdateDataSource(this.vw_trade_data.AllOrders);
        }

        public void UpdateTrades(List<AppCommonFillData> data)
        {
            this.vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Trades);
        }

        public void UpdatePositions(List<AppCommonPositionData> data)
        {
            this.vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Positions);
        }

        /// <summary>
        /// 刷新资金数据
        /// </summary>
        /// <param name="data"></param>
        public void UpdateAssets(List<AppAssetData> data)
        {
            this.vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Assets);
        }

        /// <summary>
        /// 刷新最大报单数量
        /// </summary>
        /// <param name="data"></param>
        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
            // Answers for any other security or exchange are ignored, so a late reply after a
            // security switch does not change the maximum. The value is always shown as the buy
            // maximum.
            if (data != null)
            {
                if (this.cur_security != null)
                {
                    if (data.SecurityID == this.cur_security.SecurityId && data.ExchangeID == this.cur_security.exchangeId)
                    {
                        this.vw_order_input.UpdateMaxVolume(data.MaxVolume, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                    }
                }

            }
        }

        /// <summary>
        /// 更新预埋单
        /// </summary>
        public void UpdateYmdOrders(List<AppStockYmdOrderData> data)
        {
            // Replaces the bound list with the one given, so later adds and removes here change
            // that same list object. It runs on the UI thread through BeginInvoke.
            var uiAction = new MethodInvoker(delegate ()
            {
                bs_ymd.DataSource = data;

                this.gv_ymd.RefreshData();

                this.DoUpdateCKEStatus();
            });

            this.BeginInvoke(uiAction);
        }
    }
}
