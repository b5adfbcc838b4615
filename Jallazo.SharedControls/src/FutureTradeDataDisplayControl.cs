/*
 * Shows a futures account's orders, fills, positions and funds in tabbed grids, and raises events
 * when the user asks to act on them. Callers push snapshots or single records through
 * UpdateDataSource, which stores them in per-kind dictionaries and sets a dirty flag. A 500 ms UI
 * timer later rebuilds only the dirty, visible grids from those dictionaries, sorting orders and
 * fills by BrokerOrderSeq, highest first. InitGui must run after construction and before data
 * arrives, because it creates the binding sources that the timer, ClearGui and the handlers use.
 * Configuration changes re-run setupAssetDisplay and restyle the grids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Threading;

using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.Utility;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.SharedControls
{
    public partial class FutureTradeDataDisplayControl : UserControl
    {

        /// <summary>
        /// Keyed stores behind each grid; a record whose key is already present replaces the old
        /// one, so each key holds only its latest version. Orders are keyed by PrmKey, and the
        /// other stores by PrimaryKey.
        /// </summary>
        private readonly Dictionary<string, AppCtpOrderData> futureOrderSrc = new Dictionary<string, AppCtpOrderData>();
        private readonly Dictionary<string, AppCommonFillData> futureTradeSrc = new Dictionary<string, AppCommonFillData>();
        private readonly Dictionary<string, AppCommonPositionData> futurePositionSrc = new Dictionary<string, AppCommonPositionData>();

        private readonly Dictionary<string, AppAssetData> futureAssetSrc = new Dictionary<string, AppAssetData>();

        /// <summary>
        /// Binding sources are created in the Init*Grid methods and stay null until InitGui has
        /// run.
        /// </summary>
        protected BindingSource bsOrder;

        protected BindingSource bsTrade;

        protected BindingSource bsPosition;

        protected BindingSource bsAsset;

        /// <summary>
        /// Dirty flags are set by the DoHandle* methods and cleared by the timer tick. However many
        /// updates arrive within one 500 ms interval, the grid is rebound at most once.
        /// </summary>
        protected bool isOrderUpdateNeeded = false;

        protected bool isTradeUpdateNeeded = false;

        protected bool isPositionUpdateNeeded = false;

        protected bool isAssetUpdateNeeded = false;

        private GridColumn[] orderColumns = null;

        private GridColumn[] tradeColumns = null;

        private GridColumn[] positionColumns = null;

        private GridColumn[] assetColumns = null;

        private GridColumn tradeActionCol = null;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit tradeActionEditor = null;

        private GridColumn positionActionCol = null;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit positionActionEditor = null;

        private System.Windows.Forms.Timer updGuiTimer = null;

        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnLivingOrderActionButtonClicked;

        public event EventHandler<FutureCloseAllPositionEventArgs> OnCloseAllPositionClicked;

        public event EventHandler<AppCtpOrderData> OnLivingOrderMouseDoubleClicked;

        /// <summary>
        /// Read only inside InitTradeGrid, so it must be set before InitGui to have any effect.
        /// </summary>
        public bool EnableTradeActionColumn { get; set; } = true;

        /// <summary>
        /// Read only inside InitPositionGrid, so like the trade flag it must be set before InitGui.
        /// </summary>
        public bool EnablePositionActionColumn { get; set; } = true;

        /// <summary>
        /// Remembers whether EnableDataPage left the funds page enabled. This lets
        /// setupAssetDisplay show that page again when merging is off without undoing an explicit
        /// disable.
        /// </summary>
        private bool isAssetDftVisible = true;

        /// <summary>
        /// 启用/禁用未成交委托列表操作列
        /// </summary>
        public bool EnableLivingOrderActionColumn
        {
            // Write-only; the value is passed straight to the embedded living-order control.
            set
            {
                this.livingOrderDisplayControl.EnableLivingOrderActionColumn = value;
            }
        }

        /// <summary>
        /// 返回系统内尚未成交的委托
        /// </summary>
        public List<AppCtpOrderData> LivingOrders
        {
            get
            {
                // Builds a new list from the current order store on each read, so callers get a
                // snapshot that later updates do not change.
                return (from x in this.futureOrderSrc.Values where x.Cancellable() select x).ToList();
            }
        }


        public List<AppCtpOrderData> LivingOrdersWt
        {
            get
            {
                return (from x in this.futureOrderSrc.Values where x.Cancellable() select x).ToList();
            }
        }


        /// <summary>
        /// 返回系统内所有委托
        /// </summary>
        public List<AppCtpOrderData> AllOrders
        {
            get
            {
                // Copies the dictionary values into a new list, so changes to the store after this
                // call are not seen.
                return this.futureOrderSrc.Values.ToList();
            }
        }


        public FutureTradeDataDisplayControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets up the grids and event wiring in one pass. The action-column flags must be set
        /// before this call, and data should only be pushed after it, since the binding sources are
        /// created here.
        /// </summary>
        public void InitGui()
        {
            this.InitLivingOrderGrid();
            this.InitOrderGrid();
            this.InitTradeGrid();
            this.InitPositionGrid();
            this.InitAssetGrid();

            this.livingOrderDisplayControl.OnActionButtonClicked += this.LivingOrderDisplayControl_OnActionButtonClicked;
            this.livingOrderDisplayControl.OnLivingOrderMouseDoubleClicked += this.LivingOrderDisplayControl_OnLivingOrderMouseDoubleClicked;

            JsonHelper.OnCustomConfigUpdated += this.JsonHelper_OnCustomConfigUpdated;

            this.layoutControlGroup6.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);

            this.layoutControlGroup6.CustomDrawBackground += this.LayoutControlGroup4_CustomDrawBackground;

            // The Load handler is attached here, so setupAssetDisplay runs on load only when
            // InitGui is called before the control is first shown.
            this.Load += this.FutureTradeDataDisplayControl_Load;

        }

        private void LivingOrderDisplayControl_OnLivingOrderMouseDoubleClicked(object sender, AppCtpOrderData order)
        {
            this.OnLivingOrderMouseDoubleClicked?.Invoke(this, order);
        }


        private void FutureTradeDataDisplayControl_Load(object sender, EventArgs e)
        {
            this.setupAssetDisplay();
        }


        private void LayoutControlGroup4_CustomDrawBackground(object sender, DevExpress.XtraEditors.GroupBackgroundCustomDrawEventArgs e)
        {
            // Paints the summary group's content area with the grid background colour. Setting
            // Handled stops the layout control from drawing its own background over it.
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);

            e.Handled = true;
        }

        /// <summary>
        /// The config event may be raised off the UI thread, so the work is marshalled with
        /// BeginInvoke. That call needs a window handle, so updates that arrive before the handle
        /// exists are skipped; the Load handler applies the settings later anyway.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    // 通知委托单根据配置内容，进行颜色设置等内容
                    this.setupAssetDisplay();

                    // 全部刷新
                    this.gridViewOrder.RefreshData();
                    // RefreshData re-runs the RowCellStyle handlers, which read the colour
                    // settings again, so the new colours appear without rebinding the data.
                    this.gridViewTrade.RefreshData();
                    this.gridViewPosition.RefreshData();
                }));
            }
        }

        /// <summary>
        /// Chooses between two layouts. In merged mode the funds summary labels show above the
        /// position grid, the funds tab is hidden and the position tab is captioned as funds.
        /// Otherwise the summary is hidden and the funds tab comes back only if isAssetDftVisible
        /// allows it.
        /// </summary>
        private void setupAssetDisplay()
        {
            if (PrivateSettingConfigManager.PrivateSetting.Future.MergeAssetAndPosition)
            {
                // 资产仅在一个会话，并被合入到持仓信息内
                // 显示出会话，同时将边框设置为不可见
                this.layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlGroup6.GroupBordersVisible = false;
                // 设置资产页不可见
                this.tnp_asset.PageVisible = false;
                // 设置持仓页标题为 资产
                this.tnp_position.Caption = "资产";
            }
            else
            {
                this.layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (this.isAssetDftVisible)
                {
                    this.tnp_asset.PageVisible = true;
                }
                this.tnp_position.Caption = "持仓";
            }
        }

        /// <summary>
        /// Turns the footer on or off for the four grids this control owns; the living-order
        /// control is not affected.
        /// </summary>
        public void SetFilter(bool isShow)
        {
            gridViewOrder.OptionsView.ShowFooter = isShow;
            gridViewAsset.OptionsView.ShowFooter = isShow;
            gridViewPosition.OptionsView.ShowFooter = isShow;
            gridViewTrade.OptionsView.ShowFooter = isShow;
        }


        private void LivingOrderDisplayControl_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            OnLivingOrderActionButtonClicked?.Invoke(sender, e);
        }

        /// <summary>
        /// The Windows Forms timer raises Tick on the UI thread, so UpdGuiTimer_Tick can touch
        /// grids and labels directly. The living-order control's own timer is started only while
        /// its page is visible.
        /// </summary>
        public void StartUpdateGuiTimer()
        {
            if (this.tnp_livingOrder.PageVisible)
            {
                this.livingOrderDisplayControl.StartUpdateGuiTimer();
            }

            this.updGuiTimer = new System.Windows.Forms.Timer();
            this.updGuiTimer.Tick += this.UpdGuiTimer_Tick;

            // 0.5 秒
            this.updGuiTimer.Interval = 500;
            this.updGuiTimer.Enabled = true;
        }

        /// <summary>
        /// Must follow StartUpdateGuiTimer, because updGuiTimer is used here without a null check.
        /// The living-order timer is stopped under the same page-visibility test used to start it.
        /// </summary>
        public void StopUpdateGuiTimer()
        {
            if (this.tnp_livingOrder.PageVisible)
            {
                this.livingOrderDisplayControl.StopUpdateGuiTimer();
            }

            this.updGuiTimer.Enabled = false;
            this.updGuiTimer = null;

        }


        /// <summary>
        /// The flag of a hidden page stays set, so its grid is rebuilt on the first tick after the
        /// page becomes visible again.
        /// </summary>
        protected virtual void UpdGuiTimer_Tick(object sender, EventArgs e)
        {
            if (this.tnp_order.PageVisible && this.isOrderUpdateNeeded)
            {
                // The focused row handle and the top row index are row positions, not records.
                // After the rebind the same positions are selected and scrolled to; for example,
                // if handle 3 was focused with top row 10, handle 3 is selected again and row 10
                // is at the top, even if sorting moved records.
                int handle = this.gridViewOrder.FocusedRowHandle;
                int idx = this.gridViewOrder.TopRowIndex;

                // Sorting by BrokerOrderSeq in descending order puts the highest sequence first.
                // ResetBindings(false) then tells the grid that the whole list has changed.
                this.bsOrder.DataSource = (from x in this.futureOrderSrc.Values orderby x.BrokerOrderSeq descending select x).ToList();
                this.bsOrder.ResetBindings(false);
                this.isOrderUpdateNeeded = false;
                this.gridViewOrder.SelectRow(handle);

                this.gridViewOrder.TopRowIndex = idx;

            }

            if (this.tnp_trade.PageVisible && this.isTradeUpdateNeeded)
            {
                int handle = this.gridViewTrade.FocusedRowHandle;
                int idx = this.gridViewTrade.TopRowIndex;

                this.bsTrade.DataSource = (from x in this.futureTradeSrc.Values orderby x.BrokerOrderSeq descending select x).ToList();
                this.bsTrade.ResetBindings(false);
                this.isTradeUpdateNeeded = false;
                this.gridViewTrade.SelectRow(handle);

                this.gridViewTrade.TopRowIndex = idx;

            }
            if (this.tnp_position.PageVisible && this.isPositionUpdateNeeded)
            {
                int handle = this.gridViewPosition.FocusedRowHandle;
                int idx = this.gridViewPosition.TopRowIndex;

                // Positions are not sorted, so rows follow the dictionary's enumeration order.
                this.bsPosition.DataSource = (from x in this.futurePositionSrc.Values select x).ToList();
                this.bsPosition.ResetBindings(false);
                this.isPositionUpdateNeeded = false;
                this.gridViewPosition.SelectRow(handle);

                this.gridViewPosition.TopRowIndex = idx;
            }


            // No page-visibility check here, because the asset values also feed the summary labels
            // on the position page, which can be visible while the funds tab is hidden.
            if (this.isAssetUpdateNeeded)
            {
                List<AppAssetData> data = (from x in this.futureAssetSrc.Values select x).ToList();

                // Only the first funds record drives the summary labels; the grid still shows
                // every record. An empty list leaves the labels unchanged and binds an empty grid.
                if (data.Count > 0)
                {
                    AppAssetData asset = data[0];

                    // The "f2" format gives two decimals, so 12345.6 shows as 12345.60.
                    this.lc_money1.Text = string.Format("{0:f2}", asset.AssetTotal);
                    this.lc_money2.Text = string.Format("{0:f2}", asset.PositionProfit);
                    if (asset.PositionProfit > 0)
                    {
                        this.lc_money2.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else if (asset.PositionProfit < 0)
                    {
                        this.lc_money2.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                    this.lc_money3.Text = string.Format("{0:f2}", asset.AssetMargin);
                    this.lc_money4.Text = string.Format("{0:f2}", asset.AssetFrozenMargin);
                    this.lc_money5.Text = string.Format("{0:f2}", asset.AssetAvailable);
                    this.lc_money6.Text = string.Format("{0:f2}", asset.AssetWithdrawable);
                }

                int handle = this.gridViewAsset.FocusedRowHandle;
                this.bsAsset.DataSource = data;
                this.bsAsset.ResetBindings(false);
                this.isAssetUpdateNeeded = false;
                this.gridViewAsset.FocusedRowHandle = handle;
            }
        }



        /// <summary>
        /// The enum value is cast and used as an index into Pages, in the order the pages were
        /// added: living orders, orders, trades, positions, funds.
        /// </summary>
        public void EnableDataPage(TradeDataDisplayPageType pageType, bool enabled)
        {
            int idx = (int)pageType;
            // Pages this control does not have (the stock control's index and history pages) are left alone.
            if (idx >= this.lyt_TabPane.Pages.Count) return;
            this.lyt_TabPane.Pages[idx].PageVisible = enabled;

            // Only a change to the funds page is recorded, so that setupAssetDisplay respects it
            // later.
            if (this.lyt_TabPane.Pages[idx] == this.tnp_asset)
            {
                this.isAssetDftVisible = enabled;
            }
        }

        /// <summary>
        /// Uses the same enum-to-index mapping as EnableDataPage.
        /// </summary>
        public void SetDataPageFocus(TradeDataDisplayPageType pageType)
        {
            int idx = (int)pageType;
            this.lyt_TabPane.SelectedPageIndex = idx;
        }


        /// <summary>
        /// Shows or hides the close-all button by changing the visibility of its layout item; the
        /// button itself is not touched.
        /// </summary>
        public void SetPositionActVsb(bool visible)
        {
            LayoutVisibility vs = LayoutVisibility.Never;

            if (visible)
            {
                vs = LayoutVisibility.Always;
            }

            this.lciCloseAllPosition.Visibility = vs;

        }

        /// <summary>
        /// Resets the dirty flags first so that a pending tick does not rebind grids from stores
        /// that are being emptied. The stores are cleared on the calling thread, and only the
        /// binding and label updates are moved to the UI thread.
        /// </summary>
        public void ClearGui()
        {
            this.isOrderUpdateNeeded = false;
            this.isTradeUpdateNeeded = false;
            this.isPositionUpdateNeeded = false;
            this.isAssetUpdateNeeded = false;

            this.futureOrderSrc.Clear();
            this.futureTradeSrc.Clear();
            this.futurePositionSrc.Clear();
            this.futureAssetSrc.Clear();

            if (this.InvokeRequired)
            {
                // Invoke blocks until the UI thread has detached the grids, so the grids are empty
                // by the time ClearGui returns.
                this.Invoke((EventHandler)((a, b) =>
                {
                    this.bsOrder.DataSource = null;
                    this.bsTrade.DataSource = null;
                    this.bsPosition.DataSource = null;
                    this.ClearAssetDisplay();
                }));
            }
            else
            {
                this.bsOrder.DataSource = null;
                this.bsTrade.DataSource = null;
                this.bsPosition.DataSource = null;
                this.ClearAssetDisplay();
            }
        }

        /// <summary>
        /// Empties the funds grid and blanks the six value labels rather than resetting them to
        /// "0.00"; the transfer link label keeps its text.
        /// </summary>
        private void ClearAssetDisplay()
        {
            this.bsAsset.DataSource = null;
            this.lc_money1.Text = string.Empty;
            this.lc_money2.Text = string.Empty;
            this.lc_money3.Text = string.Empty;
            this.lc_money4.Text = string.Empty;
            this.lc_money5.Text = string.Empty;
            this.lc_money6.Text = string.Empty;
        }


        private void InitLivingOrderGrid()
        {
        }

        #region 委托单信息
        private void InitOrderGrid()
        {
            // Binding to the record type before any data arrives gives the grid the property
            // schema, so columns bound by FieldName resolve while the list is still empty.
            this.bsOrder = new BindingSource();
            this.bsOrder.DataSource = typeof(AppCtpOrderData);
            this.gridControlOrder.DataSource = this.bsOrder;

            // Each pair maps a property of the order record to its column caption; the array order
            // is the column order.
            Tuple<string, string>[] cols = new Tuple<string, string>[]{
                    Tuple.Create<string,string>("InstrumentID","期货代码"),
                    Tuple.Create<string,string>("InstrumentName","期货名称"),
                    Tuple.Create<string,string>("CtpExchangeChn","交易所"),
                    Tuple.Create<string,string>("DirectionStr","买卖"),
                    Tuple.Create<string,string>("OffsetFlagStr","开平"),
                    Tuple.Create<string,string>("Price","委托价"),
                    Tuple.Create<string,string>("VolumeTotalOriginal","委托量"),
                    Tuple.Create<string,string>("VolumeTraded","已成交"),
                    Tuple.Create<string,string>("InsertTime","委托时间"),
                    Tuple.Create<string,string>("OrderStatusStr","状态"),
                    Tuple.Create<string,string>("StatusMsg","状态信息")
            };

            // Clears any designer columns so that the grid shows only the columns built below.
            this.gridViewOrder.Columns.Clear();
            this.orderColumns = new GridColumn[cols.Length];

            for (int i = 0; i < cols.Length; i++)
            {
                this.orderColumns[i] = new GridColumn();
                this.gridViewOrder.Columns.Add(this.orderColumns[i]);

                this.orderColumns[i].Visible = true;
                this.orderColumns[i].OptionsColumn.AllowEdit = false;

                this.orderColumns[i].FieldName = cols[i].Item1;
                this.orderColumns[i].Caption = cols[i].Item2;

                this.orderColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                this.orderColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            this.gridViewOrder.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridViewOrder.OptionsSelection.MultiSelect = true;

            this.gridViewOrder.RowCellStyle += this.GridViewOrder_RowCellStyle;
        }

        /// <summary>
        /// Does nothing unless the coloured-order setting is on. The setting is read on every cell
        /// paint, which is why a grid refresh is enough to apply a change.
        /// </summary>
        private void GridViewOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetOrderInDifferentColor)
            {
                return;
            }

            if (e.Column.FieldName == "InstrumentID")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // The row is fetched only for the direction cell. A null row, such as one for an
                // invalid handle, leaves the default colour.
                object row = this.gridViewOrder.GetRow(e.RowHandle);

                if (row == null)
                {
                    return;
                }

                AppCtpOrderData order = (AppCtpOrderData)row;

                // Buy orders take the market-up colour; every other order takes the market-down
                // colour.
                if (order.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        #endregion

        #region 成交信息
        private void InitTradeGrid()
        {
            this.bsTrade = new BindingSource();
            this.bsTrade.DataSource = typeof(AppCommonFillData);
            this.gridControlTrade.DataSource = this.bsTrade;

            Tuple<string, string>[] cols = new Tuple<string, string>[]
            {
                Tuple.Create<string,string>("SecurityId","期货代码"),
                Tuple.Create<string,string>("SecurityName","期货名称"),
                Tuple.Create<string,string>("CtpExchangeChn","交易所"),
                Tuple.Create<string,string>("DirectionStr","买卖"),
                Tuple.Create<string,string>("OffsetFlagStr","开平"),
                Tuple.Create<string,string>("FillPrice","成交价"),
                Tuple.Create<string,string>("FillAmount","成交量"),
                Tuple.Create<string,string>("TradeTime","成交时间")
            };

            this.gridViewTrade.Columns.Clear();
            this.tradeColumns = new GridColumn[cols.Length];

            for (int i = 0; i < cols.Length; i++)
            {
                this.tradeColumns[i] = new GridColumn();
                this.gridViewTrade.Columns.Add(this.tradeColumns[i]);

                this.tradeColumns[i].Visible = true;
                this.tradeColumns[i].OptionsColumn.AllowEdit = false;

                this.tradeColumns[i].FieldName = cols[i].Item1;
                this.tradeColumns[i].Caption = cols[i].Item2;

                this.tradeColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                this.tradeColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            this.gridViewTrade.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridViewTrade.OptionsSelection.MultiSelect = true;

            this.gridViewTrade.RowCellStyle += this.GridViewTrade_RowCellStyle;


            // 操作列
            if (!this.EnableTradeActionColumn)
            {
                return;
            }

            // The action column has no FieldName; it only hosts the button editor and shows no
            // bound value.
            this.tradeActionCol = new GridColumn();
            this.gridViewTrade.Columns.Add(this.tradeActionCol);

            this.tradeActionCol.Visible = true;
            this.tradeActionCol.OptionsColumn.AllowEdit = true;

            this.tradeActionCol.Caption = "操作";

            this.tradeActionCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tradeActionCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.tradeActionEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tradeActionEditor.Buttons.Clear();
            this.gridControlTrade.RepositoryItems.Add(this.tradeActionEditor);
            this.tradeActionCol.ColumnEdit = this.tradeActionEditor;

            this.tradeActionEditor.AutoHeight = false;

            // The Tag values 0 and 1 identify which button was pressed when ButtonClick fires.
            DevExpress.XtraEditors.Controls.EditorButton btn1 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "追单",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };

            DevExpress.XtraEditors.Controls.EditorButton btn2 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "反向单",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };

            btn1.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
            btn2.Appearance.ForeColor = ColorTranslator.FromHtml("#39E365");

            this.tradeActionEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { btn1, btn2 });
            this.tradeActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tradeActionEditor.ButtonClick += this.TradeActionEditor_ButtonClick;

            this.tradeActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tradeActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // These settings replace the fore colours given to the buttons above: both buttons
            // draw white text on their own back colour and switch to another colour on hover.
            this.tradeActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.tradeActionEditor.Buttons[0].Appearance.ForeColor = Color.White;

            this.tradeActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Red;
            this.tradeActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            this.tradeActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
            this.tradeActionEditor.Buttons[1].Appearance.ForeColor = Color.White;

            this.tradeActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.tradeActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;

        }

        /// <summary>
        /// Works like the order-grid styler, but uses the trade colour setting and IsBuy to pick
        /// the colour.
        /// </summary>
        private void GridViewTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetTradeInDifferentColor)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityId")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "FillAmount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                object row = this.gridViewTrade.GetRow(e.RowHandle);

                if (row == null)
                {
                    return;
                }

                AppCommonFillData data = (AppCommonFillData)row;

                if (data.IsBuy())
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
        /// Does nothing here; derived classes can override it and read the pressed button's Tag to
        /// tell the two trade actions apart.
        /// </summary>
        protected virtual void TradeActionEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
        #endregion

        private void InitPositionGrid()
        {
            this.bsPosition = new BindingSource();
            this.bsPosition.DataSource = typeof(AppCommonPositionData);
            this.gridControlPosition.DataSource = this.bsPosition;
            this.tnp_position.BackColor = AppConstantString.AppGridBackColor;

            this.btnCloseAllPosition.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

            // Each entry holds a field name, a caption and an optional numeric format. A non-empty
            // format turns on numeric formatting for that column.
            Tuple<string, string, string>[] cols = new Tuple<string, string, string>[]
            {
                     Tuple.Create<string,string,string>("IsSelected"," ",""),
                     Tuple.Create<string,string,string>("SecurityID","期货代码",""),
                     Tuple.Create<string,string,string>("SecurityName","期货名称",""),
                     Tuple.Create<string,string,string>("CtpExchangeChn", "交易所", ""),
                     Tuple.Create<string,string,string>("CtpDirectionStr","多空",""),
                     Tuple.Create<string,string,string>("FutureHedgeStr","投机套保",""),
                     Tuple.Create<string,string,string>("FloatingProfit","浮动盈亏","f2"),
                     Tuple.Create<string,string,string>("FloatingProfitPercentStr","浮盈比例",""),
                     Tuple.Create<string,string,string>("TdPosition","今日持仓",""),
                     Tuple.Create<string,string,string>("DispPosition","可用/持仓",""),
                     Tuple.Create<string,string,string>("UseMargin","保证金","f2"),
                     Tuple.Create<string,string,string>("PositionCostPrice","开仓均价","f2"),
                     Tuple.Create<string,string,string>("PositionHoldingCostPrice","持仓均价","f2"),
                     Tuple.Create<string,string,string>("CurPrice","当前价格","")
            };

            this.gridViewPosition.Columns.Clear();
            this.positionColumns = new GridColumn[cols.Length];

            for (int i = 0; i < cols.Length; i++)
            {
                this.positionColumns[i] = new GridColumn();
                this.gridViewPosition.Columns.Add(this.positionColumns[i]);

                this.positionColumns[i].Visible = true;
                this.positionColumns[i].OptionsColumn.AllowEdit = false;
                this.positionColumns[i].FieldName = cols[i].Item1;
                this.positionColumns[i].Caption = cols[i].Item2;

                if (!string.IsNullOrEmpty(cols[i].Item3))
                {
                    // With "f2", a value such as 1.5 is shown as 1.50.
                    this.positionColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.positionColumns[i].DisplayFormat.FormatString = cols[i].Item3;
                }

                this.positionColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                this.positionColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            this.gridViewPosition.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridViewPosition.OptionsSelection.MultiSelect = true;

            this.gridViewPosition.RowCellStyle += this.GridViewPosition_RowCellStyle;

            // 操作列
            if (!this.EnablePositionActionColumn)
            {
                return;
            }

            this.positionActionCol = new GridColumn();
            this.gridViewPosition.Columns.Add(this.positionActionCol);

            this.positionActionCol.Visible = true;
            this.positionActionCol.OptionsColumn.AllowEdit = true;

            this.positionActionCol.Caption = "操作";

            this.positionActionCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.positionActionCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.positionActionEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.positionActionEditor.Buttons.Clear();
            this.gridControlPosition.RepositoryItems.Add(this.positionActionEditor);
            this.positionActionCol.ColumnEdit = this.positionActionEditor;

            this.positionActionEditor.AutoHeight = false;

            // This button is created hidden, so only the close button appears in the column, but
            // Buttons[1] still refers to the close button.
            DevExpress.XtraEditors.Controls.EditorButton btn1 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "波段捞金",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                // 0 表示 T0捞金
                Tag = 0
            };

            DevExpress.XtraEditors.Controls.EditorButton btn2 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "平仓",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                // 1 表示平仓
                Tag = 1
            };

            btn1.Appearance.BackColor = ColorTranslator.FromHtml("#FF5C5C");
            btn1.Appearance.ForeColor = Color.White;

            btn2.Appearance.BackColor = ColorTranslator.FromHtml("#2EAA69");
            btn2.Appearance.ForeColor = Color.White;

            this.positionActionEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { btn1, btn2 });
            this.positionActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.positionActionEditor.ButtonClick += this.PositionActionEditor_ButtonClick;

            this.positionActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.positionActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            // These overwrite the back colour set on btn2 above, so the close button draws green
            // and turns the market-down colour on hover.
            this.positionActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
            this.positionActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
            this.positionActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.positionActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;
        }

        /// <summary>
        /// Identifier and margin cells share one colour, and the position cell uses another. Profit
        /// cells are coloured by sign, and a zero profit keeps the default colour.
        /// </summary>
        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetPositionInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityID" || e.Column.FieldName == "UseMargin")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "DispPosition")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "FloatingProfitPercentStr")
            {
                object row = this.gridViewPosition.GetRow(e.RowHandle);

                if (row == null)
                {
                    return;
                }

                AppCommonPositionData data = (AppCommonPositionData)row;

                if (data.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }

            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                object row = this.gridViewPosition.GetRow(e.RowHandle);

                if (row == null)
                {
                    return;
                }

                AppCommonPositionData data = (AppCommonPositionData)row;

                if (data.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }

            }
        }


        private void PositionActionEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }


        /// <summary>
        /// Unlike the other grids, these columns are aligned to the near side.
        /// </summary>
        private void InitAssetGrid()
        {
            this.bsAsset = new BindingSource();
            this.bsAsset.DataSource = typeof(AppAssetData);
            this.gridControlAsset.DataSource = this.bsAsset;

            Tuple<string, string, string>[] cols = new Tuple<string, string, string>[]
            {
                     Tuple.Create<string,string,string>("AccountId","资金账号",""),

                     Tuple.Create<string,string,string>("AssetTotal","权益","f2"),
                     Tuple.Create<string,string,string>("AssetProfit","当日盈亏","f2"),
                     Tuple.Create<string,string,string>("AssetMargin","保证金","f2"),
                     Tuple.Create<string,string,string>("AssetFrozenMargin","冻结保证金","f2"),
                     Tuple.Create<string,string,string>("AssetAvailable","可用资金","f2"),
                     Tuple.Create<string,string,string>("AssetWithdrawable","可取资金","f2"),
            };

            this.gridViewAsset.Columns.Clear();
            this.assetColumns = new GridColumn[cols.Length];

            for (int i = 0; i < cols.Length; i++)
            {
                this.assetColumns[i] = new GridColumn();
                this.gridViewAsset.Columns.Add(this.assetColumns[i]);

                this.assetColumns[i].Visible = true;
                this.assetColumns[i].OptionsColumn.AllowEdit = false;
                this.assetColumns[i].FieldName = cols[i].Item1;
                this.assetColumns[i].Caption = cols[i].Item2;

                if (!string.IsNullOrEmpty(cols[i].Item3))
                {
                    this.assetColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.assetColumns[i].DisplayFormat.FormatString = cols[i].Item3;
                }

                this.assetColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                this.assetColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }

            this.gridViewAsset.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridViewAsset.OptionsSelection.MultiSelect = true;
        }


        /// <summary>
        /// The type of para depends on pageType: a list for the Order, Trade, Position and Asset
        /// cases, and a single record for SingleOrder, SingleTrade and LivingOrder. A payload of
        /// the wrong type fails the cast before any store changes, and the empty catch drops the
        /// exception, so such a call has no effect.
        /// </summary>
        public void UpdateDataSource(object para, TradeDataDisplayPageType pageType)
        {
            if (para == null)
            {
                return;
            }

            try
            {
                switch (pageType)
                {
                    case TradeDataDisplayPageType.Order:
                        // Updates for a hidden page are dropped rather than stored, so showing
                        // that page later shows only data pushed after it became visible.
                        if (this.tnp_order.PageVisible)
                        {
                            this.DoHandleFutureOrdersDataSource((List<AppCtpOrderData>)para);
                        }
                        break;
                    case TradeDataDisplayPageType.SingleOrder:
                        if (this.tnp_order.PageVisible)
                        {
                            this.DoHandleFutureOrderDataSource((AppCtpOrderData)para);
                        }
                        break;
                    case TradeDataDisplayPageType.LivingOrder:
                        if (this.tnp_livingOrder.PageVisible)
                        {
                            this.DoHandleLivingOrderDataSource((AppCtpOrderData)para);
                        }
                        break;
                    case TradeDataDisplayPageType.Trade:
                        if (this.tnp_trade.PageVisible)
                        {
                            this.DoHandleFutureTradesDataSource((List<AppCommonFillData>)para);
                        }
                        break;
                    case TradeDataDisplayPageType.SingleTrade:
                        if (this.tnp_trade.PageVisible)
                        {
                            this.DoHandleFutureTradeDataSource((AppCommonFillData)para);
                        }
                        break;
                    case TradeDataDisplayPageType.Position:
                        if (this.tnp_position.PageVisible)
                        {
                            this.DoHandleFuturePositionDataSource((List<AppCommonPositionData>)para);
                        }
                        break;
                    case TradeDataDisplayPageType.Asset:
                        // Funds data is stored whatever the page state, because the summary labels
                        // on the position page also read it.
                        this.DoHandleFutureAssetDataSrouce((List<AppAssetData>)para);
                        break;
                }
            }
            catch
            {
            }
        }

        private void DoHandleFutureTradeDataSource(AppCommonFillData para)
        {
            this.futureTradeSrc[para.PrimaryKey] = para;
            this.isTradeUpdateNeeded = true;
        }

        /// <summary>
        /// A list replaces the whole store. The cancellable subset goes straight to the
        /// living-order control, while the order grid waits for the next tick.
        /// </summary>
        private void DoHandleFutureOrdersDataSource(List<AppCtpOrderData> para)
        {
            this.futureOrderSrc.Clear();
            para.ForEach(x =>
            {
                this.futureOrderSrc[x.PrmKey] = x;
            });

            if (this.tnp_livingOrder.PageVisible)
            {
                List<AppCtpOrderData> orders = (from x in this.futureOrderSrc.Values where x.Cancellable() select x).ToList();

                this.livingOrderDisplayControl.UpdateDataSource(orders);
            }

            this.isOrderUpdateNeeded = true;
        }


        /// <summary>
        /// Adds or replaces a single order by its key and refreshes the living-order list in the
        /// same way the full-list path does.
        /// </summary>
        private void DoHandleFutureOrderDataSource(AppCtpOrderData para)
        {
            this.futureOrderSrc[para.PrmKey] = para;

            if (this.tnp_livingOrder.PageVisible)
            {
                List<AppCtpOrderData> orders = (from x in this.futureOrderSrc.Values where x.Cancellable() select x).ToList();

                this.livingOrderDisplayControl.UpdateDataSource(orders);
            }

            this.isOrderUpdateNeeded = true;
        }


        /// <summary>
        /// Stores the order and refreshes the living-order list but does not set
        /// isOrderUpdateNeeded, so the order grid shows this change only after another order update
        /// sets the flag.
        /// </summary>
        private void DoHandleLivingOrderDataSource(AppCtpOrderData para)
        {
            this.futureOrderSrc[para.PrmKey] = para;

            List<AppCtpOrderData> orders = (from x in this.futureOrderSrc.Values where x.Cancellable() select x).ToList();

            this.livingOrderDisplayControl.UpdateDataSource(orders);
        }
        private void DoHandleFutureTradesDataSource(List<AppCommonFillData> para)
        {
            this.futureTradeSrc.Clear();
            para.ForEach(x =>
            {
                this.futureTradeSrc[x.PrimaryKey] = x;
            });
            this.isTradeUpdateNeeded = true;
        }

        private void DoHandleStockTradeDataSource(AppCommonFillData para)
        {
            this.futureTradeSrc[para.PrimaryKey] = para;
            this.isTradeUpdateNeeded = true;
        }

        private void DoHandleFuturePositionDataSource(List<AppCommonPositionData> para)
        {
            this.futurePositionSrc.Clear();
            para.ForEach(x =>
            {
                this.futurePositionSrc[x.PrimaryKey] = x;
            });
            this.isPositionUpdateNeeded = true;
        }


        /// <summary>
        /// Replaces the whole funds store; the tick then shows the first record in the summary
        /// labels.
        /// </summary>
        private void DoHandleFutureAssetDataSrouce(List<AppAssetData> para)
        {
            this.futureAssetSrc.Clear();

            para.ForEach(x =>
            {
                this.futureAssetSrc[x.PrimaryKey] = x;
            });

            this.isAssetUpdateNeeded = true;
        }


        /// <summary>
        /// 返回系统内尚未成交的委托
        /// </summary>
        /// <returns></returns>
        public List<AppCtpOrderData> GetLiveOrderData()
        {
            return this.LivingOrders;
        }


        /// <summary>
        /// Sends every stored position, whether or not it is marked selected, as a new list, so
        /// subscribers can modify it without touching the store. Closing the positions is left to
        /// the subscribers.
        /// </summary>
        private void btnCloseAllPosition_Click(object sender, EventArgs e)
        {
            FutureCloseAllPositionEventArgs args = new FutureCloseAllPositionEventArgs();
            args.data = new List<AppCommonPositionData>();

            args.data.AddRange((from x in this.futurePositionSrc.Values select x).ToList());

            this.OnCloseAllPositionClicked?.Invoke(this, args);
        }

        private void lc_money7_Click(object sender, EventArgs e)
        {
            {
                // Asks another module, through the cross-DLL message handler, to open its transfer
                // form, passing the deposit type and the funds data returned by
                // PresenterHelper.GetAssetData(true).
                Jallazo.Common.CrossDllMessage.NtfyDepositeFormMsg msg = new Common.CrossDllMessage.NtfyDepositeFormMsg(Common.CrossDllMessageType.NtfyDepositeForm);

                msg.mDepositeType = Common.DepositeType.NotifyDeposite;

                msg.mAsset = BizAdapter.Mvp.PresenterHelper.GetAssetData(true);

                Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(msg);
            }
        }
    }
}
