/*
 * Turns this control into a staging screen for credit orders. The user composes an order in
 * vw_order_input, and DoSubmitOrder parks it as a row in gv_ymd instead of sending it. Rows reach
 * the server only when sent one at a time or in bulk, after which the page switches to the
 * live-order tab. A background thread started on Load reads the cached market for cur_security
 * every second and queues price, order-book and max-volume updates onto the UI thread. The
 * presenter is created lazily in RunIniLoad and starts the data loads, and the ICreditYMDView
 * region holds the entry points that feed data back into the grids. Every change to the staged
 * list is saved through DumpYmd.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Mvvm;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using Jallazo.Common4;
using ToraStockDirectionType = Jallazo.Common4.TTORATstpDirectionType;

namespace Jallazo.Credit.yumaidan
{
    public partial class YMDVw : UserControl, ICreditYMDView<CreditYmdPresenter>
    {
        /// <summary>
        /// Raised on a credit logout when the saved show mode is not 0, so whatever embeds this
        /// view can close it; with mode 0 the view closes its own layout page.
        /// </summary>
        public EventHandler OnNeedCloseThisPage;
        /// <summary>
        /// Layout manager from the constructor, used here only to close the named page on logout.
        /// </summary>
        private IAppLayoutManager layout_manager;

        /// <summary>
        /// Created on the first RunIniLoad and disposed and cleared in YMDVw_Disposed. DumpYmd,
        /// both max-volume queries and the fund-detail refresh call through it, so they depend on
        /// RunIniLoad having run.
        /// </summary>
        public CreditYmdPresenter presenter { get; set; }
        /// <summary>
        /// Set by ReLoad from its argument before the reload is queued.
        /// </summary>
        public bool Is_Show_Page = true;
        /// <summary>
        /// Node ID currently chosen in the order input. DoSubmitOrder refuses to stage an order
        /// while it is null or empty, and max-volume queries and sell-position lookups are scoped
        /// to it.
        /// </summary>
        private string serverID => vw_order_input.CurrentNodeID;

        #region order_input_variable
        /// <summary>
        /// Direction of the next staged order. It starts as Buy to match the "买入预埋" title that
        /// YMDVw_Load gives the order input, and it changes only through doSwitchDirection.
        /// </summary>
        private ToraStockDirectionType cur_direction_type = ToraStockDirectionType.Buy;
        /// <summary>
        /// True while the selected price-type combination maps to MonitorPriceType.LimitPrice;
        /// recomputed in doOnPriceTypeChanged.
        /// </summary>
        private bool is_cur_limit_price_type = true;
        /// <summary>
        /// For non-limit price types, marks that one max-volume query is still owed. DoQryMaxVolume
        /// clears it after sending, so later ticks skip the query until the price type, direction
        /// or market changes again.
        /// </summary>
        private bool is_cur_limit_price_type_changed = true;
        /// <summary>
        /// Binding source behind gc_ymd. It starts typed to AppCreditYmdOrderData; RunIniLoad and
        /// UpdateYmdOrders then put in place the List&lt;AppCreditYmdOrderData&gt; that every
        /// staged-order method casts back.
        /// </summary>
        private BindingSource bs_ymd;
        /// <summary>
        /// Data columns built by InitYmdGrid, one per field tuple, in display order.
        /// </summary>
        private GridColumn[] gc_ary_ymd;

        /// <summary>
        /// 预埋显示方式
        /// </summary>
        private string ymd_allSelectedType = "all";
        /// <summary>
        /// Fund records per order, keyed by FundKey, or by PrmKey for orders without an OrderSysID.
        /// Entries persist between fund-detail refreshes and are updated in place, and the
        /// dictionary also serves as the lock for that refresh.
        /// </summary>
        private readonly Dictionary<string, CurrentDateCreditOrderData> creditOrderSrc = new Dictionary<string, CurrentDateCreditOrderData>();
        /// <summary>
        /// Aggregated trade rows rebuilt by CalcCreditTradePool. They are read and written only
        /// inside the creditOrderSrc lock, and a copy is what reaches the UI.
        /// </summary>
        private readonly List<AppLiShiCreditTradeDataItem> creditTradePoolSrc = new List<AppLiShiCreditTradeDataItem>(1000);
        /// <summary>
        /// Unbound action column that holds the send and delete buttons of each staged row.
        /// </summary>
        private GridColumn gc_editor_ymd;
        /// <summary>
        /// Button editor shared by every cell of gc_editor_ymd; the Tag of the clicked button (1
        /// send, 2 delete) selects the action.
        /// </summary>
        private RepositoryItemButtonEdit ribe_editor_ymd;
        #endregion

        #region Binding data

        /// <summary>
        /// Market snapshot last used to seed the input price. A different PrmKey on a later tick
        /// triggers reseeding.
        /// </summary>
        private AppMarketData cur_market;
        /// <summary>
        /// Security the order input is working on. It is null until one is chosen, and the volume
        /// routines return early while it is null.
        /// </summary>
        private AppCreditSecurityData cur_security;
        /// <summary>
        /// Position matched for the current sell order, or null when none matched.
        /// </summary>
        private AppCreditPositionData cur_position;

        /// <summary>
        /// For limit price types, true once the first max-volume query for the current limit
        /// setting has been sent. It is reset when the price type switches back to a limit type.
        /// </summary>
        private bool is_first_market_qry_done;

        /// <summary>
        /// For limit price types, true after a query has run with the current seeded price. It is
        /// cleared when a new price is seeded, when the security changes, or when the direction
        /// becomes Buy or Margin, which lets one more query through.
        /// </summary>
        private bool is_get_last_price;

        #endregion

        /// <summary>
        /// Static, so every YMDVw instance shares this lock; the refresh thread holds it while it
        /// reads cur_security and refreshes.
        /// </summary>
        private static readonly object market_locker = new object();
        /// <summary>
        /// Set in YMDVw_Disposed. The refresh thread checks it at the top of every loop and stops,
        /// and the exception filter uses it to ignore BeginInvoke failures during shutdown.
        /// </summary>
        private bool is_this_disposed;

        #region Threading

        /// <summary>
        /// Background thread that runs the parameterless doRefreshMarket loop; created and started
        /// in YMDVw_Load.
        /// </summary>
        private Thread thd_update_market;

        #endregion
        #region Thread Workers

        /// <summary>
        /// Polls once a second until disposal. While a security is set, it looks up the cached
        /// market and hands it to the UI-thread refresh, so a price change can take up to about a
        /// second plus UI queue time to show.
        /// </summary>
        private void doRefreshMarket()
        {
            while(true)
            {
                // Checked before each poll, so after disposal the thread exits within one sleep
                // period.
                if(is_this_disposed)
                {
                    break;
                }
                lock(market_locker)
                {
                    if(cur_security != null)
                    {
                        // The market is null when nothing is cached for the security; the overload
                        // below then hides the order book.
                        var market = PresenterHelper.FindCacheMarket(cur_security.SecurityID, cur_security.ExchangeIDStr);

                        try
                        {
                            doRefreshMarket(market);
                        }
                        catch (InvalidOperationException) when (is_this_disposed || IsDisposed || !IsHandleCreated)
                        {
                            // No handle to queue on: the view is closing, and the loop ends once
                            // is_this_disposed is set, or its handle is being made again.
                        }
                    }
                }
                // The sleep runs outside the lock, so other holders of market_locker are not
                // blocked during the wait.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Queues the UI work with BeginInvoke, so a caller on the refresh thread returns at once
        /// and every control is touched only on the UI thread. Called both from the poll loop and
        /// from doOnSecurityChanged.
        /// </summary>
        private void doRefreshMarket(AppMarketData market)
        {
            MethodInvoker mi = () =>
            {
                // With no cached market, only the order book is hidden; price and volume stay as
                // they are.
                if(market == null)
                {
                    lci_market_book.Visibility = LayoutVisibility.Never;
                    return;
                }

                // With the price locked, the input follows the locked-price rule. UpdatePrice runs
                // only when the value differs, so an unchanged tick neither rewrites the box nor
                // clears is_get_last_price.
                if (vw_order_input.IsPriceLocked())
                {
                    double p = market.LastPrice;
                    p = vw_order_input.GetLockedPrice(market);
                    if (vw_order_input.InputPriceVal != p)
                    {
                        is_get_last_price = false;
                        vw_order_input.UpdatePrice(p);
                    }
                }
                else
                {
                    // Without a lock, the price is reseeded only when no market was recorded yet,
                    // when the PrmKey changed, or when the box reads "0". Otherwise a price the
                    // user typed is kept across ticks.
                    if (cur_market == null || cur_market.PrmKey!=market.PrmKey || vw_order_input.InputPrice == "0")
                    {
                        cur_market = market;
                        var p = market.LastPrice;
                        var cfgPrice = vw_order_input.GetCreditUsingCombination(vw_order_input.InputPriceType);
                        // Price types flagged needProtection take the limit price instead of the
                        // last price: Buy uses UpperLmtPrice, while Sell and Margin use
                        // LowerLmtPrice. For example, last 10.00, upper limit 11.00 and a Buy give
                        // 11.00.
                        if (cfgPrice != null && cfgPrice.needProtection)
                        {
                            if (cur_direction_type == ToraStockDirectionType.Buy)
                            {
                                p = market.UpperLmtPrice;
                            }
                            else
                            {
                                p = market.LowerLmtPrice;
                            }
                        }

                        // After reseeding, both flags are set so the next DoQryMaxVolume sends a
                        // fresh query for either price-type family.
                        vw_order_input.UpdatePrice(p);
                        is_get_last_price = false;
                        is_cur_limit_price_type_changed = true;
                    }
                }

                lci_market_book.Visibility = LayoutVisibility.Always;

                #region market book

                // The order book gets the security's product type, then the snapshot together with
                // the cached price-limit flag for the same security.
                vw_market_book.UpdateSecurityProductType(cur_security.ProductID);
                var isPriceLimited= PresenterHelper.FindCacheMarketIsPriceLimited(cur_security.PrmKey);
                vw_market_book.UpdatePriceAndVolume(market, isPriceLimited);
                #endregion
                // Buy and Margin ask the server for max volume on each tick, subject to the
                // throttling flags; sell volume comes from the local position in
                // DoRefreshVolumeTip instead.
                if (cur_direction_type != ToraStockDirectionType.Sell)
                    DoQryMaxVolume();
            };
            this.BeginInvoke(mi);
        }

        /// <summary>
        /// Refreshes the max-volume hint for the current direction. Buy and Margin query the server
        /// through DoQryMaxVolume. Sell looks up the cached credit position matching security,
        /// exchange, investor, shareholder and node, and shows its AvailablePosition, or 0 when
        /// nothing matches.
        /// </summary>
        private void DoRefreshVolumeTip()
        {
            if (cur_security == null)
            {
                return;
            }
            if (cur_direction_type == ToraStockDirectionType.Buy || cur_direction_type== ToraStockDirectionType.Margin)
            {
                DoQryMaxVolume();
                return;
            }
            else
            {
                // Empty investor or shareholder fields fall back to the logged-in credit investor
                // and that investor's shareholder for the security's exchange on the current node,
                // so the lookup can still match when the boxes are blank.
                string investorID = vw_order_input.InvestorID;
                string shareholderID = vw_order_input.ShareholderID;
                if (String.IsNullOrEmpty(investorID))
                {
                    investorID = Global.LoginedCreditInvestorID;
                }

                if (String.IsNullOrEmpty(shareholderID))
                {
                    shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, investorID, (ToraExchangeType)cur_security.ExchangeID,serverID);
                }

                // ToList takes a snapshot of the positions before searching; Find returns only the
                // first match.
                var pos = PresenterHelper.GetCreditPositions().ToList()
                    .Find(x => x.SecurityID == cur_security.SecurityID && x.ExchangeIDStr == cur_security.ExchangeIDStr && x.InvestorID == investorID && x.ShareholderID == shareholderID && x.ServerId==serverID);

                if (pos != null)
                {
                    cur_position = pos;

                    vw_order_input.UpdateMaxVolume(pos.AvailablePosition, ToraStockDirectionType.Sell);
                }
                else
                {
                    cur_position = null;
                    vw_order_input.UpdateMaxVolume(0, ToraStockDirectionType.Sell);
                }
            }



        }

        #endregion

        #region yumaidan

        /// <summary>
        /// The designer controls must exist before InitGui styles them and before InitActions wires
        /// their events. The presenter is not created here but on the first RunIniLoad.
        /// </summary>
        public YMDVw(IAppLayoutManager layoutManager)
        {
            InitializeComponent();
            layout_manager = layoutManager;
            InitGui();
            InitActions();
        }

        /// <summary>
        /// Highlights Buy, puts the order input in credit mode and limits the trade-data tabs: no
        /// assets page, no trade pool page, orders focused. It then configures the live-order grid
        /// and builds the staged-order grid.
        /// </summary>
        private void InitGui()
        {
            this.InitUserControlGUI();

            //order input
            sbtn_buy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            sbtn_sell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            sbtn_debt_buy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            sbtn_ymd_confirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            sbtn_ymd_delete.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            vw_order_input.SetAssetType(AppAssetType.Credit);
            vw_order_input.AlwaysShowTips = false;

            //trade data display
            vw_trade_data.EnableDataPage(TradeDataDisplayPageType.Assets, false);
            vw_trade_data.EnableTradePoolPage(false);
            vw_trade_data.SetDataPageFocus(TradeDataDisplayPageType.Orders);
            vw_trade_data.EnableTradeActionColumn = false;
            vw_trade_data.EnablePositionActionColumn = true;
            // vw_trade_data.InitGui runs after the action-column flags above are set, and it
            // receives the CreditYmd trade type.
            vw_trade_data.InitGui(AutoTradeType.CreditYmd);

            vw_trade_data.SetPositionActVsb(true);
            vw_trade_data.SetPositionSltColVsb(true);
            vw_trade_data.SetFilter(false);
            vw_trade_data.SetFlashBack(true);
            vw_trade_data.SetPositionActColBtnVsb(0, false);

            //format
            vw_trade_data.gridViewOrder.InitAppGridViewGUI();
            vw_trade_data.gridViewTrade.InitAppGridViewGUI();
            vw_trade_data.gridViewPosition.InitAppGridViewGUI();
            vw_trade_data.gridViewAsset.InitAppGridViewGUI();

            //living order
            vw_alive_order.InitLivingOrderGrid();
            vw_alive_order.SetOneClickOperateVisibleV2(true);
            vw_alive_order.SetFlashBack(true);
            vw_alive_order.SetQueueOrderVisible(true);

            //format
            vw_alive_order.gridViewLivingOrder.InitAppGridViewGUI();
            this.gv_ymd.InitAppGridViewGUI();

            //裸单表格
            InitYmdGrid();

            layoutControl1.BackColor = AppConstantString.AppGridBackColor;

        }

        /// <summary>
        /// init proof ymd grid
        /// </summary>
        private void InitYmdGrid()
        {
            // At first the source holds only the row type, which gives the grid its columns'
            // property schema; RunIniLoad and UpdateYmdOrders later put real lists in.
            bs_ymd = new BindingSource();
            bs_ymd.DataSource = typeof(AppCreditYmdOrderData);
            gc_ymd.DataSource = bs_ymd;
            // Each tuple is (field name, caption, editable). Only IsSelected is editable, so the
            // check box is the only cell a user can change.
            Tuple<string, string, bool>[] fields_gc = new Tuple<string, string, bool>[]
            {
                new Tuple<string,string,bool>("IsSelected",  " ", true),
                new Tuple<string,string,bool>("InvestorID", "客户号", false),
                new Tuple<string,string,bool>("ShareholderID","股东代码", false),
                new Tuple<string,string,bool>("SecurityID",  "代码", false),
                new Tuple<string,string,bool>("SecurityName","名称", false),
                new Tuple<string,string,bool>("ExchangeTx",  "交易所", false),
                new Tuple<string,string,bool>("DirectionTx", "买卖", false),
                new Tuple<string,string,bool>("PriceTypeTx","单型", false),
                new Tuple<string,string,bool>("PriceTx",     "报价", false),
                new Tuple<string,string,bool>("VolumeTx","数量", false),
                new Tuple<string,string,bool>("placeTime","预埋时间", false),
                new Tuple<string,string,bool>("ServerID","节点号", false),
            };

            gv_ymd.Columns.Clear();
            gc_ary_ymd = new GridColumn[fields_gc.Length];
            // Every data column gets width 120 and centred text. The IsSelected column gets its
            // own check editor, whose CheckedChanged handler writes the selection back at once.
            for (int i = 0; i < fields_gc.Length; i++)
            {
                gc_ary_ymd[i] = new GridColumn();
                gv_ymd.Columns.Add(gc_ary_ymd[i]);
                gc_ary_ymd[i].Visible = true;
                gc_ary_ymd[i].Width = 120;
                gc_ary_ymd[i].FieldName = fields_gc[i].Item1;
                gc_ary_ymd[i].Caption = fields_gc[i].Item2;
                gc_ary_ymd[i].OptionsColumn.AllowEdit = fields_gc[i].Item3;
                gc_ary_ymd[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gc_ary_ymd[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (fields_gc[i].Item1.Equals("IsSelected"))
                {
                    var temp = new RepositoryItemCheckEdit();
                    temp.CheckedChanged += RepostioryEdit_CheckedChanged;
                    gc_ary_ymd[i].ColumnEdit = temp;
                }
                // Staged rows are sorted by placeTime value, ascending. The view shows that order,
                // not the list order in which DoSubmitOrder inserts new rows at index 0.
                if (gc_ary_ymd[i].FieldName == "placeTime")
                {
                    gc_ary_ymd[i].SortMode = ColumnSortMode.Value;
                    gc_ary_ymd[i].SortOrder = ColumnSortOrder.Ascending;
                }

            }
            gv_ymd.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;


            // The action column has no FieldName, so it is unbound and shows only buttons.
            gc_editor_ymd = new GridColumn();
            gv_ymd.Columns.Add(gc_editor_ymd);
            gc_editor_ymd.Visible = true;
            gc_editor_ymd.OptionsColumn.AllowEdit = true;
            gc_editor_ymd.Caption = "操作";
            gc_editor_ymd.Width = 200;
            gc_editor_ymd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gc_editor_ymd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ribe_editor_ymd = new RepositoryItemButtonEdit();
            // The default button is removed first, so only the send and delete buttons appear.
            ribe_editor_ymd.Buttons.Clear();
            this.gc_ymd.RepositoryItems.Add(ribe_editor_ymd);
            gc_editor_ymd.ColumnEdit = ribe_editor_ymd;
            ribe_editor_ymd.AutoHeight = false;
            // DoHandleYmd reads tag 1 as send and tag 2 as delete; changing these numbers means
            // changing the switch there as well.
            EditorButton sendButton = new EditorButton()
            {
                Caption = "发送",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };

            EditorButton deleteButton = new EditorButton()
            {
                Caption = "删除",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 2

            };

            sendButton.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
            deleteButton.Appearance.ForeColor = ColorTranslator.FromHtml("#39E365");
            ribe_editor_ymd.Buttons.AddRange(new EditorButton[] { sendButton, deleteButton });
            // HideTextEditor turns the cell into buttons only, with no text box.
            ribe_editor_ymd.TextEditStyle = TextEditStyles.HideTextEditor;



            ribe_editor_ymd.ButtonClick += Ribe_editor_ymd_ButtonClick;


        }

        /// <summary>
        /// Subscribes all handlers once for this instance. The logout and node-change handlers go
        /// on the shared AppAccountLogouedHandler.Default.
        /// </summary>
        private void InitActions()
        {
            this.Load += YMDVw_Load;

            this.Disposed += YMDVw_Disposed;

            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

            sbtn_buy.MouseClick += Sbtn_buy_MouseClick;
            sbtn_sell.MouseClick += Sbtn_sell_MouseClick;
            sbtn_debt_buy.MouseClick += Sbtn_debt_buy_MouseClick;


            sbtn_ymd_confirm.MouseClick += Sbtn_ymd_confirm_MouseClick;
            sbtn_ymd_delete.MouseClick += Sbtn_ymd_delete_MouseClick;

            vw_trade_data.OnAddPortfolioPositionClicked += Vw_trade_data_OnAddPortfolioPositionClicked;

            vw_trade_data.OnCloseAllPositionClicked += Vw_trade_data_OnCloseAllPositionClicked;

            vw_trade_data.OnCreditPositionActionButtonClicked += Vw_trade_data_OnCreditPositionActionButtonClicked;
            vw_trade_data.TradeRefsh_DoubleClicked += Vw_trade_data_TradeRefsh_DoubleClicked; ;



            vw_order_input.InvestorChanged += Vw_order_input_InvestorChanged;

            vw_order_input.ShareholderIDChanged += Vw_order_input_ShareholderIDChanged;

            vw_order_input.SecurityUpdated += Vw_order_input_SecurityUpdated;

            vw_order_input.PriceTypeChanged += Vw_order_input_PriceTypeChanged;

            vw_order_input.PriceInputed += Vw_order_input_PriceInputed;

            vw_order_input.OrderInputSubmited += Vw_order_input_OrderInputSubmited;

            vw_order_input.PriceLockChanged += Vw_order_input_PriceLockChanged;

            vw_order_input.NodeSettingClick += StockOrderInputVw_NodeSettingClick;

            vw_order_input.NodeIDChanged += StockOrderInputVw_NodeIDChanged;

            vw_market_book.OnPriceClicked += Vw_market_book_OnPriceClicked;

            // Requests from the order book to switch the market front go straight to
            // PresenterHelper.
            vw_market_book.OnSwitchMarketFrontRequested += (sender, e) => {
                PresenterHelper.SwitchMarketFront();
            };

            ce_ymd_select_all.CheckedChanged += Ce_ymd_select_all_CheckedChanged;
            ce_ymd_untislt_all.CheckedChanged += Ce_ymd_untislt_all_CheckedChanged;


            vw_alive_order.OnActionButtonClicked += Vw_alive_order_OnActionButtonClicked;
            vw_alive_order.OnLivingOrderMouseDoubleClicked += Vw_alive_order_OnLivingOrderMouseDoubleClicked;

            // Strings sent through the shared messenger reach OnStringMessage, which acts only on
            // "CRTNodeIDSaved".
            Messenger.Default.Register<string>(this, OnStringMessage);
        }

        //双击委托表撤单
        private void Vw_alive_order_OnLivingOrderMouseDoubleClicked(object sender, AppCreditOrderData order)
        {
            // Defaults to Yes, so the cancel goes ahead without a prompt when the CancleConfim
            // setting is off.
            DialogResult dr = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleConfim)
            {
                dr = MessageBox.Show($"{order.SecurityName}:{order.VolumeUnsettled},是否要撤单？",
                "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if ( dr == DialogResult.Yes)
            {
                // Cancellable is checked after the confirmation, so a user can confirm and still
                // be told that the order's state does not allow cancelling.
                if (order.Cancellable())
                {
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(order);

                }
                else
                {
                    MessageBox.Show("该委托当前状态不允许撤单");
                }
            }
        }

        /// <summary>
        /// 价格锁改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vw_order_input_PriceLockChanged(object sender, string e)
        {
            // Turning the lock off ("取消锁定") keeps the current price; any other lock choice
            // reprices at once.
            if (e == "取消锁定")
            {
                return;
            }
            updatePriceByLock();
        }

        /// <summary>
        /// 根据价格锁更新价格
        /// </summary>
        private void updatePriceByLock()
        {
            // Reprices from the cached market using the lock rule. With no cached market the price
            // is set to 0.
            if (cur_security != null)
            {
                double p = 0;
                var market = PresenterHelper.FindCacheMarket(cur_security.SecurityID, cur_security.ExchangeIDStr);
                if (market != null)
                {
                    p = vw_order_input.GetLockedPrice(market);
                }
                vw_order_input.UpdatePrice(p);
            }
        }

        /// <summary>
        /// 维护持仓单个操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vw_trade_data_OnCreditPositionActionButtonClicked(object sender, CreditPositionActionEventArgs e)
        {
            // Tag 1 closes the position and tag 1001 loads it into a sell order;
            // DoHandleSinglePosition ignores other tags.
            DoHandleSinglePosition(e.Tag, e.data);
        }

        private void Vw_trade_data_OnCloseAllPositionClicked(object sender, CreditCloseAllPositionEventArgs e)
        {
            // An empty selection is rejected before DoClosePositions shows any confirmation.
            if (e.data.Count <= 0)
            {
                MessageBox.Show("未选中数据");
                return;
            }
            DoClosePositions(e.data.ToArray());
        }

        private void Vw_trade_data_OnAddPortfolioPositionClicked(object sender, CreditCloseAllPositionEventArgs e)
        {
            // An empty selection is rejected before the portfolio prompt appears.
            if (e.data.Count <= 0)
            {
                MessageBox.Show("未选中数据");
                return;
            }
            DoAddPositionsToPortfolio(e.data.ToArray());
        }

        private void Ribe_editor_ymd_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The row comes from the grid's selection (the first selected handle), not from the
            // event arguments. With no selection, the click does nothing.
            int[] indexes = gv_ymd.GetSelectedRows();
            if (indexes == null || indexes.Length == 0)
            {
                return;
            }
            var row = gv_ymd.GetRow(indexes[0]);

            if (row == null)
            {
                return;
            }

            // InitYmdGrid set each Tag to an int, so this unboxing cast holds for both buttons.
            DoHandleYmd((int)e.Button.Tag, (AppCreditYmdOrderData)row);
        }

        private void RepostioryEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The focused row is the one being edited. IsSelected is written at once, without
            // waiting for the editor to post its value, so DoUpdateCKEStatus counts the new state.
            CheckEdit ce = sender as CheckEdit;
            var data = (AppCreditYmdOrderData)gv_ymd.GetRow(gv_ymd.FocusedRowHandle);
            data.IsSelected = ce.Checked;
            DoUpdateCKEStatus();
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only credit logouts close this view.
            if (e.LogoutedAccountType != AppAssetType.Credit)
            {
                return;
            }
            var cfg = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit;
            // A missing config counts as show mode 0, and the page is closed through the layout
            // manager by its group and page names. Any other mode leaves the closing to whatever
            // handles OnNeedCloseThisPage.
            if ((cfg?.Ymd_ShowMode ?? 0) == 0)
            {
                layout_manager.ClosePage("策略交易", "预埋单(两融)");
            }
            else
            {
                OnNeedCloseThisPage?.Invoke(this, null);
            }

        }

        //切换节点
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Credit)
            {
                return;
            }
            // A node change reloads everything for the new node: the lock-price config, the
            // investor list, all data through RunIniLoad, then the node list and column
            // visibility.
            MethodInvoker mi = () =>
            {
                vw_order_input.RefLockPriceCfg();
                vw_order_input.RefInvsertor();
                RunIniLoad();
                UpdateNodeSource();
                SetNodeEditVisibility();
                SetNodeColVisible();
            };
            // The event may arrive on another thread, so the work is queued with BeginInvoke.
            // Without a window handle there is nothing to queue on, and the change is ignored.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(mi);
            }
        }

        private void Sbtn_debt_buy_MouseClick(object sender, MouseEventArgs e)
        {
            // Switches to the margin-buy (融买) direction.
            doSwitchDirection(ToraStockDirectionType.Margin);
        }

        private void Vw_alive_order_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            // The tag is cast to int for the switch in DoHandleAliveOrder.
            DoHandleAliveOrder((int)e.Tag, e.Target);
        }

        /// <summary>
        /// Inverts only when the box turns on; turning it off just recomputes the status.
        /// Select-all is cleared with its handler detached, because that handler would otherwise
        /// set every row before the inversion runs. For example, rows [on, off, off] become [off,
        /// on, on], which DoUpdateCKEStatus reports as "part".
        /// </summary>
        private void Ce_ymd_untislt_all_CheckedChanged(object sender, EventArgs e)
        {
            if (ce_ymd_untislt_all.Checked)
            {
                if (ce_ymd_select_all.Checked)
                {
                    ce_ymd_select_all.CheckedChanged -= Ce_ymd_select_all_CheckedChanged;
                    ce_ymd_select_all.Checked = false;
                    ce_ymd_select_all.CheckedChanged += Ce_ymd_select_all_CheckedChanged;
                }
                var count = gv_ymd.RowCount;
                for (int i = 0; i < count; i++)
                {
                    var temp = (AppCreditYmdOrderData)gv_ymd.GetRow(i);
                    temp.IsSelected = !temp.IsSelected;
                }
                gv_ymd.RefreshData();
            }
            DoUpdateCKEStatus();
        }

        /// <summary>
        /// Applies one value to every row: checked selects all, unchecked selects none. Clearing
        /// the invert box here fires its handler, but with that box off the handler only recomputes
        /// the status.
        /// </summary>
        private void Ce_ymd_select_all_CheckedChanged(object sender, EventArgs e)
        {
            bool selectAll = true;
            if (ce_ymd_select_all.Checked)
            {
                ce_ymd_untislt_all.Checked = false;

                selectAll = true;
            }
            else
            {
                ce_ymd_untislt_all.Checked = false;
                selectAll = false;
            }

            var count = gv_ymd.RowCount;
            for (int i = 0; i < count; i++)
            {
                var temp = (AppCreditYmdOrderData)gv_ymd.GetRow(i);

                temp.IsSelected = selectAll;
            }

            gv_ymd.RefreshData();

            DoUpdateCKEStatus();

        }

        private void Sbtn_ymd_delete_MouseClick(object sender, MouseEventArgs e)
        {
            DoDeleteYmdOrder();
        }

        private void Sbtn_ymd_confirm_MouseClick(object sender, MouseEventArgs e)
        {
            DoSendYmdOrder();
        }

        /// <summary>
        /// For a locked limit price, the user must agree to drop the lock before the clicked book
        /// price is used; declining leaves the price unchanged. In every other case the clicked
        /// price is taken at once.
        /// </summary>
        private void Vw_market_book_OnPriceClicked(object sender, double e)
        {
            if (vw_order_input.InputPriceType.Equals("限价") && vw_order_input.IsPriceLocked())
            {
                var r = MessageBox.Show("是否关闭价格锁定并填入指定价格？", "", MessageBoxButtons.YesNo);
                if (r == DialogResult.Yes)
                {
                    vw_order_input.CancelPriceLock();
                    vw_order_input.UpdatePrice(e);
                }
            }
            else
            {
                vw_order_input.UpdatePrice(e);
            }
        }

        private void Vw_order_input_OrderInputSubmited(object sender, EventArgs e)
        {
            // After staging, the staged-order tab comes to the front, even if DoSubmitOrder
            // returned without adding a row.
            this.DoSubmitOrder();
            tp_ymd.SelectedPage = tnp_ymd;
        }

        private void Vw_order_input_PriceInputed(object sender, EventArgs e)
        {
            doOnPriceChanged();
        }

        private void Vw_order_input_PriceTypeChanged(object sender, EventArgs e)
        {
            doOnPriceTypeChanged();
        }

        private void Vw_order_input_SecurityUpdated(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // A failed cast is logged and security stays null, which makes doOnSecurityChanged
            // hide the order book.
            AppCreditSecurityData security = null;
            try
            {
                security = (AppCreditSecurityData)e.SelectedDataRow;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }
            doOnSecurityChanged(security);
        }

        private void Vw_order_input_InvestorChanged(object sender, EventArgs e)
        {
            doOnInvestorChanged();
        }

        private void Vw_order_input_ShareholderIDChanged(object sender, EventArgs e)
        {
            // A new shareholder changes which position a sell matches, so the hint is recomputed.
            DoRefreshVolumeTip();
        }

        /// <summary>
        /// Saves the staged list first, because DumpYmd needs the presenter that is disposed a few
        /// lines later. Setting is_this_disposed then lets the refresh thread stop on its next
        /// loop.
        /// </summary>
        private void YMDVw_Disposed(object sender, EventArgs e)
        {
            DumpYmd();
            is_this_disposed = true;

            vw_trade_data.StopUpdateGuiTimer();
            vw_alive_order.StopUpdateGuiTimer();

            if (presenter != null)
            {
                presenter.Dispose();
                presenter = null;
            }

        }

        /// <summary>
        /// Timers start and node controls are set up before the order input gets credit mode, the
        /// Buy direction and the security list. The market thread starts last, after the controls
        /// its UI updates touch are ready; IsBackground keeps it from holding the process open.
        /// </summary>
        private void YMDVw_Load(object sender, EventArgs e)
        {
            vw_trade_data.StartUpdateGuiTimer();
            vw_alive_order.StartUpdateGuiTimer();

            UpdateNodeSource();
            SetNodeEditVisibility();
            SetNodeImage();
            SetNodeColVisible();

            vw_order_input.Init(AppAssetType.Credit);

            vw_order_input.UpdateDirection(ToraStockDirectionType.Buy, "买入预埋");
            var sysAllSecurity = PresenterHelper.GetLkCreditSecurity();
            // A null or empty security list leaves the lookup source as it was.
            if (sysAllSecurity != null && sysAllSecurity.Length > 0)
            {
                vw_order_input.UpdateSecuritySrc(sysAllSecurity.ToList());
            }
            thd_update_market = new Thread(doRefreshMarket);
            thd_update_market.IsBackground = true;
            thd_update_market.Start();
        }

        

        private void Sbtn_sell_MouseClick(object sender, MouseEventArgs e)
        {
            doSwitchDirection(ToraStockDirectionType.Sell);
        }

        private void Sbtn_buy_MouseClick(object sender, MouseEventArgs e)
        {
            doSwitchDirection(ToraStockDirectionType.Buy);
        }

        /// <summary>
        /// Clears every grid, starts the staged list empty, creates the presenter if there is none
        /// and starts the loads. LoadLocalYmd requests the saved staged list, and UpdateYmdOrders
        /// is the view method that installs such a list.
        /// </summary>
        private void RunIniLoad()
        {
            vw_trade_data.ClearGui();
            vw_alive_order.ClearGui();

            // The staged-order routines cast bs_ymd.DataSource to List<AppCreditYmdOrderData>, so
            // the reset must use that type; it starts with capacity 100.
            bs_ymd.DataSource = new List<AppCreditYmdOrderData>(100);
            gv_ymd.RefreshData();

            if (presenter == null)
            {
                presenter = new CreditYmdPresenter(this);
            }

            presenter.AsyncLoadOrders();
            presenter.AsyncLoadTrades();
            presenter.AsyncLoadPositions();
            presenter.AsyncLoadAssets();
            presenter.LoadLocalYmd();
            presenter.GetSXED();


        }

        /// <summary>
        /// Does nothing when the direction is unchanged. Otherwise it retitles the input and
        /// highlights the active button, and Buy and Margin also reset the flags so the next
        /// DoQryMaxVolume is not skipped. Without a price config for the current type, the price
        /// title and volume hint stay as they were.
        /// </summary>
        private void doSwitchDirection(ToraStockDirectionType directionType)
        {
            if (cur_direction_type != directionType)
            {
                string title = "买入预埋";
                cur_direction_type = directionType;

                switch (cur_direction_type)
                {
                    case ToraStockDirectionType.Buy:
                        {
                            title = "买入预埋";
                            sbtn_buy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                            sbtn_sell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            sbtn_debt_buy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            {
                                is_get_last_price = false;
                                is_cur_limit_price_type_changed = true;
                            };
                            break;
                        }
                    case ToraStockDirectionType.Sell:
                        {
                            title = "卖出预埋";
                            sbtn_buy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            sbtn_sell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                            sbtn_debt_buy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            break;
                        }
                    case ToraStockDirectionType.Margin:
                        {
                            title = "融买预埋";
                            sbtn_debt_buy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                            sbtn_buy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            sbtn_sell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            {
                                is_get_last_price = false;
                                is_cur_limit_price_type_changed = true;
                            };
                            break;
                        }

                }

                vw_order_input.UpdateDirection(cur_direction_type, title);

                var cfgPrice = vw_order_input.GetCreditUsingCombination(vw_order_input.InputPriceType);
                if (cfgPrice == null)
                {
                    return;
                }

                // The price title reflects whether the price type needs protection, using the last
                // seeded market.
                vw_order_input.UpdatePriceTitle(cfgPrice.needProtection, cur_market);

                DoRefreshVolumeTip();
            }
        }

        private void doOnInvestorChanged()
        {
            // After an investor change, the volume hint is recomputed and the entered volume is
            // reset to "0".
            DoRefreshVolumeTip();
            vw_order_input.UpdateVolume("0");
        }

        /// <summary>
        /// A new security sets cur_security, refreshes the volume hint, clears is_get_last_price
        /// and runs the market refresh at once, without waiting up to a second for the poll. A null
        /// selection only hides the order book.
        /// </summary>
        private void doOnSecurityChanged(AppCreditSecurityData security)
        {
            if (security != null)
            {
                cur_security = security;
                DoRefreshVolumeTip();
                var market = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr);
                is_get_last_price = false;
                doRefreshMarket(market);

            }
            else
            {
                lci_market_book.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Tracks whether the price type moved between limit and non-limit. Entering limit resets
        /// is_first_market_qry_done, leaving it sets is_cur_limit_price_type_changed, and either
        /// way one query is sent. If the family did not change, the pending non-limit query flag is
        /// cleared instead.
        /// </summary>
        private void doOnPriceTypeChanged()
        {
            var old = is_cur_limit_price_type;
            var cfgPrice = vw_order_input.GetCreditUsingCombination(vw_order_input.InputPriceType);
            if (cfgPrice == null)
            {
                return;
            }

            vw_order_input.UpdatePriceTitle(cfgPrice.needProtection, cur_market);


            if (cfgPrice.SOPT_OrderPriceType != MonitorPriceType.LimitPrice)
            {
                is_cur_limit_price_type = false;
            }
            else
            {
                is_cur_limit_price_type = true;
            }

            if (old != is_cur_limit_price_type)
            {
                if (is_cur_limit_price_type)
                {
                    is_first_market_qry_done = false;
                }
                else
                {
                    is_cur_limit_price_type_changed = true;
                }
                DoQryMaxVolume();
            }
            else
            {
                is_cur_limit_price_type_changed = false;
            }
        }

        /// <summary>
        /// A price edit on Buy or Margin queries right away without the flags, because the
        /// affordable volume depends on the price.
        /// </summary>
        private void doOnPriceChanged()
        {
            if (cur_direction_type == ToraStockDirectionType.Buy || cur_direction_type == ToraStockDirectionType.Margin)
            {
                DoQryMaxVolumeNoCheck();
            }
        }

        /// <summary>
        /// Max-volume query with throttling. Non-limit types query only while
        /// is_cur_limit_price_type_changed is set; limit types skip once both
        /// is_first_market_qry_done and is_get_last_price are set. For a limit type after a new
        /// seed, both start false: the query is sent, then both flags turn true in the same call,
        /// so the next tick returns early.
        /// </summary>
        private void DoQryMaxVolume()
        {
            // An unparsable price leaves p at 0, which is sent as the limit price.
            double.TryParse(vw_order_input.InputPrice, out var p);

            if (cur_security == null)
            {
                return;
            }

            //not fresh
            if (!is_cur_limit_price_type && !is_cur_limit_price_type_changed)
            {
                return;
            }

            if (is_cur_limit_price_type && is_first_market_qry_done && is_get_last_price)
            {
                return;
            }

            // The query mirrors the order that would be placed: time and volume conditions from
            // the price config, the current direction cast to its char code, the typed price and
            // the account IDs, scoped to serverID.
            var order = new APPCreditMaxOrderFiledData();
            order.ExchangeID = cur_security.ExchangeID;
            order.SecurityID = cur_security.SecurityID;
            var cfgPrice = vw_order_input.GetCreditUsingCombination(vw_order_input.InputPriceType);
            if (cfgPrice == null)
            {
                return;
            }
            order.OrderPriceType = (char)cfgPrice.SOPT_OrderPriceType;
            order.TimeCondition = (char)cfgPrice.SOPT_TimeConditionType;
            order.VolumeCondition = (char)cfgPrice.SOPT_VolumeConditionType;
            order.Direction = (char)cur_direction_type;
            order.LimitPrice = p;
            order.InvestorID = vw_order_input.InvestorID;
            order.ShareholderID = vw_order_input.ShareholderID;

            presenter.QueryOrderMaxVolume(order, serverID);

            // The hint is set to 0 right after the query is sent; UpdateMaxOrderVolume is the
            // method that writes a returned value for the same security.
            vw_order_input.UpdateMaxVolume(0, cur_direction_type);

            // The flags change only after a query has been sent, so a call that returned early
            // never marks itself done.
            if (is_cur_limit_price_type && !is_first_market_qry_done)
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
        }
        //监听到价格改变，立即测量最大下单数量，不考虑界面优化，防止AmountAvailable变化
        private void DoQryMaxVolumeNoCheck()
        {
            // Builds the same request as DoQryMaxVolume but neither reads nor changes the
            // throttling flags; used for price edits and node changes. The hint is then set to 0
            // with the Buy direction.
            if (cur_security == null)
            {
                return;
            }

            double.TryParse(vw_order_input.InputPrice, out var p);
            var order = new APPCreditMaxOrderFiledData();
            order.ExchangeID = cur_security.ExchangeID;
            order.SecurityID = cur_security.SecurityID;
            var cfgPrice = vw_order_input.GetCreditUsingCombination(vw_order_input.InputPriceType);
            if (cfgPrice == null)
            {
                return;
            }
            order.OrderPriceType = (char)cfgPrice.SOPT_OrderPriceType;
            order.TimeCondition = (char)cfgPrice.SOPT_TimeConditionType;
            order.VolumeCondition = (char)cfgPrice.SOPT_VolumeConditionType;
            order.Direction = (char)cur_direction_type;
            order.LimitPrice = p;
            order.InvestorID = vw_order_input.InvestorID;
            order.ShareholderID = vw_order_input.ShareholderID;

            presenter.QueryOrderMaxVolume(order, serverID);

            vw_order_input.UpdateMaxVolume(0, ToraStockDirectionType.Buy);
        }

        /// <summary>
        /// Stages the order without sending it: checks the input, fills blank account IDs, builds
        /// an AppCreditYmdOrderData, inserts it at the top of the list and saves. Nothing reaches
        /// the server until the row is sent from the grid.
        /// </summary>
        private void DoSubmitOrder()
        {
            var td = vw_order_input.GetOrderInputSubmitPara();
            // A non-positive price or volume only warns; the user may still stage the order.
            if (td.Price <= 0 || td.Volume <= 0)
            {
                if (MessageBox.Show("该委托的价格或数量有误，是否继续？", "下单提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }

            }

            // A node is required, because each staged row carries serverID and is later sent to
            // that node.
            if (string.IsNullOrEmpty(serverID))
            {
                MessageBox.Show("无效的节点");
                return;
            }


            // For a sell, the volume is compared with the cached position on the same node, and a
            // shortfall asks for confirmation. When no position is cached, or the cast fails
            // (which is logged), the order still goes through.
            if (td.DirectionType == ToraStockDirectionType.Sell)
            {
                try
                {
                    var security = td.Security as AppCreditSecurityData;
                    var pos = PresenterHelper.FindCreditCachePositionByServerID(security.SecurityID, security.ExchangeIDStr, serverID);
                    if (pos != null)
                    {
                        if (pos.AvailablePosition < td.Volume)
                        {
                            if (DialogResult.Yes != MessageBox.Show("持仓可用数量可能不足，是否继续？", "下单提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                            {
                                return;
                            }

                        }
                    }

                }
                catch
                {
                    TraceHelper.Default.Error("生成现货预埋单，合约转换失败");
                }

            }
            var investorID = td.InvestorID;
            var shareholderID = td.ShareholderID;
            // Same fallbacks as in DoRefreshVolumeTip.
            if (string.IsNullOrEmpty(td.InvestorID))
            {
                investorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(td.ShareholderID))
            {
                shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, investorID, (ToraExchangeType)((AppCreditSecurityData)td.Security).ExchangeID, serverID);
            }

            AppCreditYmdOrderData ymd_data = new AppCreditYmdOrderData();
            ymd_data.Assign((AppCreditSecurityData)td.Security, (CreditOrderPriceTypeCombination)td.OrderPriceTypeCombination, td.DirectionType, investorID, shareholderID, td.PriceType, td.Price, td.Volume, serverID);
            // A new row follows the header state: "all" and "part" stage it selected, "none"
            // unselected. After "select none", a bulk send therefore does not pick it up.
            switch (ymd_allSelectedType)
            {
                case "all":
                case "part":
                    ymd_data.IsSelected = true;
                    break;
                case "none":
                    ymd_data.IsSelected = false;
                    break;
            }
            (bs_ymd.DataSource as List<AppCreditYmdOrderData>).Insert(0, ymd_data);
            gv_ymd.RefreshData();
            // Every change to the list is saved at once.
            DumpYmd();

        }

        //发送单笔预埋单
        private void DoHandleYmd(int tag, AppCreditYmdOrderData order)
        {
            // Tag 1 sends without a prompt, removes the row, saves and shows the live-order tab.
            // Tag 2 asks before removing, and any other tag does nothing.
            switch (tag)
            {
                case 1:
                    // The row is removed right after the request is issued, whatever the outcome
                    // of that request.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(order.ToToraInputField(), AppWorkingFlowType.FastTrade, -1, order.ServerID);
                    (bs_ymd.DataSource as List<AppCreditYmdOrderData>).Remove(order);
                    gv_ymd.RefreshData();
                    DumpYmd();
                    tp_ymd.SelectedPage = tnp_alive_order;
                    break;
                case 2:
                    if (DialogResult.Yes ==MessageBox.Show("确认删除该预埋单吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        (bs_ymd.DataSource as List<AppCreditYmdOrderData>).Remove(order);
                        gv_ymd.RefreshData();
                        DumpYmd();
                    }
                    break;
            }
        }

        //发送多笔预埋单
        private void DoSendYmdOrder()
        {
            // Scans only the rows the view shows (RowCount), in view order, and keeps those with
            // IsSelected.
            var count = this.gv_ymd.RowCount;
            var ymds = new List<AppCreditYmdOrderData>(100);
            for (int i = 0; i < count; i++)
            {
                var ordr = (AppCreditYmdOrderData)gv_ymd.GetRow(i);
                if (ordr.IsSelected)
                {
                    ymds.Add(ordr);
                }
            }
            if (ymds.Count <= 0)
            {
                MessageBox.Show("未选中预埋单");
                return;
            }

            // The confirmation appears only when the YMDConfim setting is on.
            if (PrivateSettingConfigManager.PrivateSetting.Credit.YMDConfim && MessageBox.Show($"确认发送选中的[{ymds.Count}]只委托吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Requests go out one by one on the UI thread with a 10 ms pause, so 20 orders block
            // the UI for about 200 ms.
            ymds.ForEach(x =>
            {
                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(x.ToToraInputField(), AppWorkingFlowType.FastTrade, -1, x.ServerID);
                Thread.Sleep(10);
            });
            var cur_src = bs_ymd.DataSource as List<AppCreditYmdOrderData>;
            var temp = ymds.ToArray();
            // Rows are removed by reference after all sends; walking backwards does not change
            // which rows are removed.
            for (int i = temp.Length - 1; i >= 0; i--)
            {
                cur_src.Remove(temp[i]);
            }
            gv_ymd.RefreshData();
            DumpYmd();
            tp_ymd.SelectedPage = tnp_alive_order;
        }

        /// <summary>
        /// Uses the same selection scan as DoSendYmdOrder, but a delete always asks for
        /// confirmation and nothing is sent.
        /// </summary>
        private void DoDeleteYmdOrder()
        {
            var count = this.gv_ymd.RowCount;
            var ymds = new List<AppCreditYmdOrderData>(100);
            for (int i = 0; i < count; i++)
            {
                var ordr = (AppCreditYmdOrderData)gv_ymd.GetRow(i);
                if (ordr.IsSelected)
                {
                    ymds.Add(ordr);
                }
            }
            if (ymds.Count <= 0)
            {
                MessageBox.Show("未选中预埋单");
                return;
            }
            if (DialogResult.Yes == MessageBox.Show($"确认删除选中的[{ymds.Count}]只预埋单吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                var cur_src = bs_ymd.DataSource as List<AppCreditYmdOrderData>;

                ymds.ForEach(x =>
                {
                    cur_src.Remove(x);
                });
                gv_ymd.RefreshData();
                DumpYmd();
            }



        }

        private void DoHandleAliveOrder(int tag, object data)
        {
            // Tags from the live-order control: 0 cancel, 1 replace dialog, 2 resubmit at market,
            // 1001 batch cancel, 1003 batch resubmit at market. Batch tags carry a
            // List<AppCreditOrderData>; single tags carry one AppCreditOrderData.
            switch (tag)
            {
                case 0:
                    {
                        var order = (AppCreditOrderData)data;
                        OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(order);
                        break;
                    }
                case 1:
                    {
                        var order = (AppCreditOrderData)data;
                        // The replace dialog needs the client's assets on the order's node.
                        // Without them the user is told and no dialog opens.
                        var ass = presenter.FindAssetByInverstorId(order.InvestorID, order.ServerId);
                        if (ass == null)
                        {
                            MessageBox.Show("未找到对应客户资金");
                            return;
                        }
                        var xtr = new XtraToraReplaceForm(order, ass, ToraReOrderType.Common);
                        xtr.ShowDialog();
                        break;
                    }
                case 2:
                    {
                        PresenterHelper.CreditOrderTradeByMarket((AppCreditOrderData)data, '\0', -1, "crtymd");
                        break;
                    }
                case 1001:
                    var cancelOrders = (List<AppCreditOrderData>)data;
                    if (cancelOrders.Count == 0)
                    {
                        MessageBox.Show("没有选中委托");
                        return;
                    }
                    if (DialogResult.Yes ==
                        MessageBox.Show($"确认撤销选中的[{cancelOrders.Count}]只委托吗？", "撤单确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        // Batch cancels go out 10 ms apart on the UI thread.
                        cancelOrders.ForEach(x =>
                        {
                            OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(x);
                            Thread.Sleep(10);
                        });


                    }


                    break;

                case 1003:
                    var objs = (List<AppCreditOrderData>)data;
                    if (objs.Count == 0)
                    {
                        MessageBox.Show("没有选中委托");
                        return;
                    }
                    if (DialogResult.Yes == MessageBox.Show($"选中的[{objs.Count}]只委托将以市价指令或对手价重新申报，是否确认继续？", "自动成交确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        objs.ForEach(x =>
                        {
                            PresenterHelper.CreditOrderTradeByMarket(x, '\0', -1, "crtymd");
                            Thread.Sleep(10);

                        });
                    }

                    break;
            }
        }
        /// <summary>
        /// 批量关注
        /// </summary>
        /// <param name="data"></param>
        private void DoAddPositionsToPortfolio(AppCreditPositionData[] data)
        {
            // Removes duplicate SysCode values, joins the rest with commas and adds them to the
            // portfolio in one call. For example, positions with codes X, Y and X give two codes
            // and one comma. The success message appears without checking a result.
            if (DialogResult.Yes !=
                MessageBox.Show($"确认关注选中的[{data.Length}]只股票吗？", "提示", MessageBoxButtons.YesNo))
            {
                return;
            }
            HashSet<string> strings = new HashSet<string>();
            for (int i = 0; i < data.Length; i++)
            {
                strings.Add(data[i].SysCode);
            }
            var sb = new StringBuilder();
            var stringArray = strings.ToArray();
            for (int i = 0; i < stringArray.Length; i++)
            {
                sb.Append(stringArray[i]);
                if (i < (stringArray.Length) - 1)
                {
                    sb.Append(",");
                }
            }
            WebMarketHandler.Instance.Market_AddPortfolio(sb.ToString());
            MessageBox.Show("关注成功");

        }

        /// <summary>
        /// 批量平仓
        /// </summary>
        /// <param name="data"></param>
        private void DoClosePositions(AppCreditPositionData[] data)
        {

            // Asks only when AllCloseConfim is on. Each confirmed close goes out on its own, 10 ms
            // apart, tagged "crtymd".
            var dr = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.AllCloseConfim)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine($"选中{data.Length}条持仓");
                sb.AppendLine("· 支持市价类型委托的证券将已(最优五档成交剩余转撤销)指令申报市价委托");
                sb.AppendLine("· 不支持市价类型委托的证券将已(买一价)指令申报限价委托");
                dr = MessageBox.Show(sb.ToString(),
                    "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (dr == DialogResult.Yes)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    PresenterHelper.CreditClosePositionWithMarketOrder(data[i], "crtymd");
                    Thread.Sleep(10);
                }

            }
        }

        /// <summary>
        /// 点击仓位列表持仓操作
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="data"></param>
        private void DoHandleSinglePosition(int tag, AppCreditPositionData data)
        {
            // Tag 1 closes the single position, asking first only when HoldingCloseConfim is on.
            if (tag == 1)
            {
                var dr = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Credit.HoldingCloseConfim)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("· 支持市价类型委托的证券将已(最优五档成交剩余转撤销)指令申报市价委托");
                    sb.AppendLine("· 不支持市价类型委托的证券将已(买一价)指令申报限价委托");
                    dr = MessageBox.Show(sb.ToString(),
                        "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (dr == DialogResult.Yes)
                {
                    PresenterHelper.CreditClosePositionWithMarketOrder(data, "crtymd");

                }
            }
            else if (tag == 1001)
            {
                // Tag 1001 prepares a sell of the whole position. The direction switch runs first;
                // then the security, account, max volume, limit price type, node and volume (the
                // full AvailablePosition) are filled in. cur_security is set only when the
                // security lookup succeeds.
                cur_position = data;
                doSwitchDirection(ToraStockDirectionType.Sell);
                // The lookup key is SecurityID and ExchangeIDStr joined with a dot.
                var security = PresenterHelper.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                if (security != null)
                {
                    vw_order_input.UpdateSecurity(security.PrmKey, security);

                    vw_order_input.UpdateInvestorAndShareholder(data.InvestorID, data.ShareholderID);


                    vw_order_input.UpdateMaxVolumeForPositionClick(data.AvailablePosition, ToraStockDirectionType.Sell, true);

                    cur_security = security;

                    //明确指定价格触发
                    vw_order_input.UpdatePriceType("限价");

                    vw_order_input.SetNodeValue(data.ServerId);

                    vw_order_input.UpdateVolume(data.AvailablePosition.ToString());
                }


            }

        }

        /// <summary>
        /// 更新预埋单的选择状态
        /// </summary>
        private void DoUpdateCKEStatus()
        {
            // Counts selected and unselected rows, then sets the header boxes with their handlers
            // detached so no row changes. Mixed selection shows select-all checked in gray
            // ("part"). All selected shows it checked in gold and clears invert ("all"). None
            // selected shows it unchecked ("none"). For example, 3 rows with 2 selected give
            // "part". A missing or empty list changes nothing.
            var srcs = bs_ymd.DataSource as List<AppCreditYmdOrderData>;
            if (srcs != null && srcs.Count > 0)
            {
                int count = 0;
                int selectSum = 0;
                int unselectSum = 0;
                for (var i = 0; i < srcs.Count; i++)
                {
                    if (srcs[i].IsSelected)
                        selectSum++;
                    else
                        unselectSum++;
                    count++;
                }
                ce_ymd_select_all.CheckedChanged -= Ce_ymd_select_all_CheckedChanged;
                ce_ymd_untislt_all.CheckedChanged -= Ce_ymd_untislt_all_CheckedChanged;
                if (selectSum > 0 && unselectSum > 0)
                {
                    ce_ymd_select_all.Checked = true;
                    ce_ymd_select_all.Properties.Appearance.ForeColor = Color.Gray;
                    ymd_allSelectedType = "part";
                }
                if (selectSum == count)
                {
                    ce_ymd_select_all.Checked = true;
                    ce_ymd_untislt_all.Checked = false;
                    ce_ymd_select_all.Properties.Appearance.ForeColor = Color.Gold;
                    ymd_allSelectedType = "all";
                }

                if (unselectSum == count)
                {
                    ce_ymd_select_all.Checked = false;
                    ce_ymd_select_all.Properties.Appearance.ForeColor = Color.Gold;
                    ymd_allSelectedType = "none";
                }
                ce_ymd_select_all.CheckedChanged += Ce_ymd_select_all_CheckedChanged;
                ce_ymd_untislt_all.CheckedChanged += Ce_ymd_untislt_all_CheckedChanged;
            }


        }
        #endregion

        #region ICreditYMDView

        public void ReLoad(bool showForPage)
        {
            Is_Show_Page = showForPage;
            // Queued with BeginInvoke, so ReLoad can be called from any thread while RunIniLoad
            // still runs on the UI thread.
            MethodInvoker mi = () =>
            {
                RunIniLoad();
            };
            this.BeginInvoke(mi);
        }
        /// <summary>
        /// 刷新本地预埋单数据
        /// </summary>
        public void DumpYmd()
        {
            // Hands the whole current list to the presenter to be saved; called after every add
            // and remove and on disposal.
            List<AppCreditYmdOrderData> src = (List<AppCreditYmdOrderData>)bs_ymd.DataSource;
            presenter.DumpLocalYmd(src);
        }

        /// <summary>
        /// 委托主推
        /// </summary>
        /// <param name="data"></param>
        public void UpdateOrder(AppCreditOrderData data)
        {
            // A pushed order goes into the live-orders page first; the alive-order grid is then
            // rebuilt from the trade-data control's AllOrders, so both show the same orders.
            vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Live_Orders);
            vw_alive_order.UpdateDataSource(vw_trade_data.AllOrders);
        }

        /// <summary>
        /// 成交主推
        /// </summary>
        /// <param name="data"></param>
        public void UpdateTrade(AppCreditTradeData data)
        {
            // A single pushed trade goes onto the live-trades page.
            vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Live_Trades);
        }

        /// <summary>
        /// 全量委托
        /// </summary>
        /// <param name="data"></param>
        public void UpdateOrders(List<AppCreditOrderData> data)
        {
            // A full order snapshot replaces the orders page, and the alive-order grid is rebuilt
            // from AllOrders as for single pushes.
            vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Orders);
            vw_alive_order.UpdateDataSource(vw_trade_data.AllOrders);
        }

        /// <summary>
        /// 全量成交
        /// </summary>
        /// <param name="data"></param>
        public void UpdateTrades(List<AppCreditTradeData> data)
        {
            vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Trades);
        }

        /// <summary>
        /// 全量持仓
        /// </summary>
        /// <param name="data"></param>
        public void UpdatePositions(List<AppCreditPositionData> data)
        {

            // A full position snapshot replaces the positions page.
            vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Positions);
        }

        /// <summary>
        /// 全量资产
        /// </summary>
        /// <param name="data"></param>
        public void UpdateAssets(List<AppCreditRealTimeCreditInfoData> data)
        {

            // A full asset snapshot replaces the assets page, which InitGui leaves disabled.
            vw_trade_data.UpdateDataSource(data, TradeDataDisplayPageType.Assets);

        }

        /// <summary>
        /// 更新委托页最大可下委托和平仓页最大可发委托
        /// </summary>
        /// <param name="data"></param>
        public void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data)
        {
            // A reply for any other security, or one that arrives after the user picked a new
            // security, is ignored, so it cannot overwrite the current hint. The direction is
            // taken from the reply.
            if (data != null && cur_security != null && data.SecurityID == cur_security.SecurityID && data.ExchangeID == cur_security.ExchangeID)
            {
                vw_order_input.UpdateMaxVolume(data.MaxVolume, (ToraStockDirectionType)data.Direction);
            }
        }

        /// <summary>
        /// 本地预埋单数据
        /// </summary>
        /// <param name="data"></param>
        public void UpdateYmdOrders(List<AppCreditYmdOrderData> data)
        {
            MethodInvoker mi = () =>
            {
                // Replaces the list on the UI thread and recomputes the header boxes from the
                // loaded selection states.
                bs_ymd.DataSource = data;
                gv_ymd.RefreshData();
                DoUpdateCKEStatus();
            };
            this.BeginInvoke(mi);
        }

        #endregion

        #region simu
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            presenter.Start_simu();
        }
        #endregion

        private void Vw_trade_data_TradeRefsh_DoubleClicked(object sender, EventArgs e)
        {
            // A double-click on refresh asks the presenter for fund details;
            // UpdateCreditOrderFundDetail is the method that takes such a list.
            presenter.QryCreditOrderFundDetail();
        }
        /// <summary>
        /// 刷新成交汇总列表
        /// </summary>
        /// <param name="creditOrderFundDetail"></param>
        public void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail)
        {
                // Runs on the thread pool. Under the creditOrderSrc lock it merges live orders
                // into the fund records, applies the fund details, rebuilds the trade items and
                // the trade pool, and copies the pool; the copy is then shown through BeginInvoke.
                // The finally block restores the refresh button through Invoke even after an
                // exception has been logged.
                Task.Run(() =>
                {
                    try
                    {
                        MethodInvoker mi = () =>
                        {
                        };

                        //新的委托加入到委托资金明细的合集中
                        List<AppLiShiCreditTradeDataItem> pool;
                        lock (creditOrderSrc)
                        {
                        var liveOrders = vw_trade_data.AllOrders.ToArray();
                        foreach (var order in liveOrders)
                        {
                            // Orders without an OrderSysID are keyed by PrmKey instead.
                            var fundKey = order.FundKey;
                            if (string.IsNullOrEmpty(order.OrderSysID))
                            {
                                fundKey = order.PrmKey;
                            }
                            // A record is created once per key and updated from the latest order
                            // data on every refresh.
                            if (!creditOrderSrc.TryGetValue(fundKey, out var item))
                            {
                                item = new CurrentDateCreditOrderData(order);

                                creditOrderSrc[fundKey] = item;
                            }

                            item.UpdateCreditOrder(order);
                        }

                        //查询列表获得资金情况后再进行更新
                        if (creditOrderFundDetail != null)
                            foreach (var op in creditOrderFundDetail.ToArray())
                            {
                                // Fund details whose FundKey matches no record are dropped.
                                if (creditOrderSrc.TryGetValue(op.FundKey, out var matchedOrder))
                                {
                                    matchedOrder.UpdateOrderFundDetail(op);
                                }
                            }
                        // Trades are keyed by PrmKey, so when two trades share a PrmKey only the
                        // later one stays.
                        var dict = new Dictionary<string, AppLiShiCreditTradeDataItem>();
                        var trades = vw_trade_data.AllTrades.ToArray();
                        var tradeSum = trades.Length;
                        // With no trades the pool is emptied here, because CalcCreditTradePool
                        // returns without clearing on empty input.
                        if (tradeSum <= 0)
                        {
                            creditTradePoolSrc.Clear();

                        }
                        else
                        {
                            for (int i = 0; i < tradeSum; i++)
                            {
                                var trade = trades[i];
                                dict[trade.PrmKey] = new AppLiShiCreditTradeDataItem(trade);
                            }

                            SetCreditTradePriceAvg_v2(dict);
                            CalcCreditTradePool(dict.Values.ToList());

                        }
                        // The copy is taken inside the lock, so the UI thread gets a list that no
                        // later refresh will modify.
                        pool = creditTradePoolSrc.ToList();
                        }
                        mi = () => { vw_trade_data.UpdateDataSource(pool, TradeDataDisplayPageType.TradePool); };
                        this.BeginInvoke(mi);
                    }
                    catch (Exception ez)
                    {
                        TraceHelper.Default.Error(ez.ToString());
                    }
                    finally
                    {
                        MethodInvoker mi = () =>
                        {
                            vw_trade_data.ReLoadBtnResfhStatus();
                        };
                        // Invoke blocks this pool thread until the button state has been restored.
                        this.Invoke(mi);
                    }

                });
            
        }

        private void SetCreditTradePriceAvg_v2(Dictionary<string, AppLiShiCreditTradeDataItem> tradeSrc)
        {

            // Sets each trade's PriceAvg to the plain mean of the prices that share its security
            // and trade date, not weighted by volume, rounded to 3 places. For example, prices
            // 10.00, 10.10 and 10.20 give 10.1. The key joins the two strings, and each group's
            // mean is computed once and reused for the rest of that group.
            if (tradeSrc != null)
            {
                Dictionary<string, double> theSamePrice = new Dictionary<string, double>();
                foreach (var trade in tradeSrc.Values)
                {
                    var key = trade.securityId + trade.tradeDate;
                    if (theSamePrice.ContainsKey(key))
                    {
                        trade.PriceAvg = theSamePrice[key];
                        continue;
                    }
                    var aggregateList = tradeSrc.Values.ToList().FindAll(x => x.securityId == trade.securityId && x.tradeDate == trade.tradeDate);
                    // The group always includes the current trade, so aggregateSum is at least 1.
                    var aggregateSum = aggregateList.Count;
                    var aggregatePriceSum = aggregateList.Sum(t => t.price);
                    if (aggregateSum > 0)
                    {
                        trade.PriceAvg = Math.Round(aggregatePriceSum / aggregateSum, 3);
                        theSamePrice.Add(key, trade.PriceAvg);
                    }
                }
            }

        }
        /// <summary>
        /// 计算成交汇总列表
        /// </summary>
        /// <param name="data"></param>
        public void CalcCreditTradePool(List<AppLiShiCreditTradeDataItem> data)
        {
            // Empty input leaves the previous pool in place.
            if (data == null || data.Count <= 0)
            {
                return;
            }
            creditTradePoolSrc.Clear();
            // Works on copies made by CoptyData, so the sums below do not change the caller's
            // items.
            List<AppLiShiCreditTradeDataItem> dataTemp = new List<AppLiShiCreditTradeDataItem>();
            data.ForEach(x =>
            {
                dataTemp.Add(x.CoptyData(x));
            });
            var dict = new Dictionary<string, AppLiShiCreditTradeDataItem>();
            // Walks from the end, so for each key the last item in the list becomes the aggregate
            // and earlier items add into it.
            for (int i = dataTemp.Count - 1; i >= 0; i--)
            {
                var tradeItm = dataTemp[i];
                string entrustTypeName = tradeItm.entrustTypeName;
                // With MergeBuy set, margin buys (融资买入) group with plain buys; MergeSell likewise
                // merges short sells (融券卖出) into sells. The group key is security ID, exchange and
                // the type name after any merge.
                if (vw_trade_data.MergeBuy && entrustTypeName == "融资买入")
                {
                    entrustTypeName = "买入";
                }
                if (vw_trade_data.MergeSell && entrustTypeName == "融券卖出")
                {
                    entrustTypeName = "卖出";
                }
                var key = tradeItm.securityId + tradeItm.ExchangeStr + entrustTypeName;
                if (dict.ContainsKey(key))
                {
                    dict[key].volume += tradeItm.volume;
                    dict[key].turnover += tradeItm.turnover;
                }
                else
                {
                    // Fees are summed once per group, when the group is first created, from every
                    // order record with the same security and exchange and a matching direction:
                    // both directions for a merged group, otherwise the item's own unmerged type
                    // name.
                    List<CurrentDateCreditOrderData> fee_s = null;
                    if (("买入".Equals(entrustTypeName) && vw_trade_data.MergeBuy) || ("卖出".Equals(entrustTypeName) && vw_trade_data.MergeSell))
                    {
                        if ("买入".Equals(entrustTypeName))
                        {
                            fee_s = creditOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr &&
                                (x.DirectionStr == "买入" || x.DirectionStr == "融资买入"));
                        }
                        else
                        {
                            fee_s = creditOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr &&
                                (x.DirectionStr == "卖出" || x.DirectionStr == "融券卖出"));
                        }
                    }
                    else
                    {
                        fee_s = creditOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr && x.DirectionStr == tradeItm.entrustTypeName);
                    }
                    tradeItm.Fee = 0;
                    fee_s?.ForEach(x => tradeItm.Fee += x.TotalFee);


                    dict.Add(key, tradeItm);
                    dict[key].entrustTypeName = entrustTypeName;
                    // Last, high and low come from the cached market when one exists; otherwise
                    // they keep the copied values.
                    var market = PresenterHelper.FindCacheMarket(dict[key].securityId, dict[key].ExchangeStr);
                    if (market != null)
                    {
                        dict[key].LastPrice = market.LastPrice;
                        dict[key].HighestPrice = market.HighestPrice;
                        dict[key].LowestPrice = market.LowestPrice;
                    }
                }
                // TradeCount counts the trade items folded into each group.
                dict[key].TradeCount++;
            }
            creditTradePoolSrc.AddRange(dict.Values.ToList());

            // The final average is turnover divided by volume, rounded to 3 places, and it
            // replaces any PriceAvg the item carried. For example, 100 shares for 1000 plus 200
            // shares for 2100 give 3100 / 300 = 10.333.
            creditTradePoolSrc.ToList().ForEach(x =>
            {
                x.PriceAvg = Math.Round(x.turnover / x.volume, 3);
            });

        }

        /// <summary>
        /// 刷新生息单列表
        /// </summary>
        /// <param name="data"></param>
        public void UpdateSXED(SXEDGetItem data)
        {
            // Passes the 生息单 (SXED) item straight to the trade-data control.
            vw_trade_data.UpdateSXED(data);
        }


        #region 节点相关

        private void UpdateNodeSource()
        {
            // With several nodes, every credit node is listed as "<id>号节点" in string order and
            // none is preselected; with one node, that single entry is listed and preselected.
            // String order puts "10号节点" before "2号节点".
            if (Global.IsCRTMultiNode)
            {
                List<string> crtStockNodes = new List<string>();
                foreach (var item in MtpNodeManger.Dft.CrtNodes)
                {
                    crtStockNodes.Add(item.nodeId + "号节点");
                }

                crtStockNodes.Sort();
                vw_order_input.UpdateNodeSource(crtStockNodes);
                vw_order_input.SetNodeValue("");
            }
            else
            {
                List<string> newData = new List<string>()
                {
                    MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点",
                };
                vw_order_input.UpdateNodeSource(newData);
                vw_order_input.SetNodeValue(MtpNodeManger.Dft.CurCRTNode.nodeId);
            }
        }
        private void SetNodeEditVisibility()
        {

            // The node editor is hidden in both single-node and multi-node setups.
            vw_order_input.SetNodeVisibility(false);
        }

        private void SetNodeColVisible()
        {
            // Node columns show only in multi-node mode, across the named trade-data grids, the
            // staged grid (found by its caption) and the live-order grid.
            List<string> strs = new List<string> { "Order", "Trade", "Position" };
            var nodeColumn= gv_ymd.Columns.FirstOrDefault(m => m.Caption == "节点号");
            if (Global.IsCRTMultiNode)
            {
                 vw_trade_data.SetNodeColumnVisible(strs, true);
                if (nodeColumn != null) nodeColumn.Visible = true;
                vw_alive_order.SetNodeColumnVisible(true);

            }
            else
            {
                 vw_trade_data.SetNodeColumnVisible(strs, false);
                if (nodeColumn != null) nodeColumn.Visible = false;

                vw_alive_order.SetNodeColumnVisible(false);
            }

        }
        private void SetNodeImage()
        {
            // Image 0 when any exchange-to-node mapping is set, 1 otherwise; run again when the
            // node settings are saved.
            if (Global.CRTExchangeNodeDict != null && Global.CRTExchangeNodeDict.Count > 0)
            {
                vw_order_input.SetNodeImage(0);
            }
            else
            {
                vw_order_input.SetNodeImage(1);
            }
        }

        private void OnStringMessage(string obj)
        {
            // Only the "CRTNodeIDSaved" message is handled, and it refreshes the node image.
            if (obj.ToString() == "CRTNodeIDSaved")
            {
                SetNodeImage();
            }
        }
        #endregion

        #region node

        private void StockOrderInputVw_NodeSettingClick(object sender, AppAssetType assetType)
        {
            // Modal dialog, kept on top, that edits the shared credit exchange-to-node mapping.
            SetOrderNodeForm cMNodeSettingForm = new SetOrderNodeForm
            {
                ExchangeNodeDict = Global.CRTExchangeNodeDict,
                AssetType = AppAssetType.Credit,
                TopMost = true,//当层级覆盖时设置为true
            };
            cMNodeSettingForm.ShowDialog();
        }

        private void StockOrderInputVw_NodeIDChanged(object sender, EventArgs e)
        {
            // A node change queries max volume again at once, because the query is scoped to
            // serverID.
            DoQryMaxVolumeNoCheck();
        }

        #endregion
    }
}
