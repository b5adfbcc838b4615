/*
 * Shows spread orders, trades and positions pushed in by a presenter, and revalues open positions
 * from live leg prices. Order and trade pushes replace a cached list, fill in combination names
 * from the instrument list loaded on Load, and rebind a BindingSource on the UI thread through
 * BeginInvoke. Positions take a different path: UpdateSpreadPosition and UpdateCtpMarket only
 * raise a flag, and a background worker started in Load recomputes lastPrice and totalProfit, then
 * rebinds the position grid. Grid columns are built in code, and three per-user settings switch
 * cell colouring on or off. Closing stops the worker and disposes the presenter, and a futures
 * logout closes the window.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SynoRia
{
    /// <summary>
    /// Spread trading window: order entry panel on the left, and order, trade and position grids on
    /// the right. The presenter pushes data in through the ILibraView methods, and a background
    /// thread recalculates position profit from leg prices.
    /// </summary>
    public class LibraForm : XtraForm, ILibraView<LibraPresenter>
    {
        /// <summary>
        /// Either assigned by the caller before Load, or created and registered in LibraForm_Load
        /// when it is still null. FormClosing disposes it.
        /// </summary>
        public LibraPresenter presenter { get; set; }
        /// <summary>
        /// Rows from the last order push. Because the field is readonly, the list instance stays
        /// the same, and each push clears and refills it.
        /// </summary>
        readonly List<JallazoSpreadOrderDataItem> spreadOrderSrc = new List<JallazoSpreadOrderDataItem>();
        /// <summary>
        /// Filled on the calling thread and then read by the queued UI callback, which sorts it and
        /// binds it to the trade grid.
        /// </summary>
        readonly List<JallazoSpreadTradeDataItem> spreadTradeSrc = new List<JallazoSpreadTradeDataItem>();
        /// <summary>
        /// Holds only rows with a positive position. UpdateSpreadPosition refills it, and the
        /// worker updates its rows in place and binds this same list to the position grid.
        /// </summary>
        readonly List<JallazoSpreadPositionDataItem> spreadPositionSrc = new List<JallazoSpreadPositionDataItem>();
        #region Gvientoon
        #region Init
	    #region Private Fields
        /// <summary>
        /// Created in Load. Ticks and asset pushes that arrive before then are dropped by the
        /// null-conditional calls.
        /// </summary>
        private LibraInputCtrl libraInputCtrl;
        private GridColumn spreadOrderStopCol;
        /// <summary>
        /// The repository editor that draws the cancel button in each order row. Its ButtonClick
        /// sends the cancel request.
        /// </summary>
        private RepositoryItemButtonEdit spreadOrdeStopBtnEdt;
        /// <summary>
        /// Each source is given its row type as DataSource in the Init*Grid methods, so the grid
        /// knows the row schema before any data arrives.
        /// </summary>
        private BindingSource bsSpreadOrder;
        private BindingSource bsSpreadTrade;
        private BindingSource bsSpreadPosition;

        /// <summary>
        /// Combination definitions, loaded once in Load and matched by sysCode to get names and leg
        /// instrument and exchange ids. While it is null, every lookup yields null.
        /// </summary>
        private List<BaseData_spread_instrument> spreadInstrumentSrc = null;

        /// <summary>
        /// Null until Load starts the worker. The null check there keeps a second worker from
        /// starting.
        /// </summary>
        private Thread updatePositionThread = null;//更新持仓线程，变更行情之后一方面控制台页面的持仓上会更新，另一方面持仓页面的信息也会进行更新，避免控制台行情刷新频率太高的问题
        /// <summary>
        /// Set by market ticks and position pushes, and cleared by the worker after each
        /// recalculation pass.
        /// </summary>
        private bool isPositionUpdated = false;

        /// <summary>
        /// Set once on closing, after which the worker loop exits.
        /// </summary>
        private bool isDisposeThread = false;
	    #endregion
        public LibraForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it styles the designer-created grid views
            // and adds their columns.
            InitGui();
            this.Load += LibraForm_Load;
            this.FormClosing += LibraForm_FormClosing;

            // The window subscribes to logout so it can close itself when the futures account logs
            // out.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        /// <summary>
        /// Runs on every close, including the one started by a futures logout. The worker reads the
        /// flag only at its next loop check, so it does not stop at once.
        /// </summary>
        private void LibraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The worker thread is told to stop before the presenter is disposed.
            this.isDisposeThread = true;
            // The presenter is null when the form closes before Load has created one.
            presenter?.Dispose();
        }
        /// <summary>
        /// Applies the app styling to the form and its three grid views, then builds each grid's
        /// columns and binding source.
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(gridViewSpreadOrder);
            XtraGridHelper.InitAppGridViewGUI(gridViewSpreadTrade);
            XtraGridHelper.InitAppGridViewGUI(gridViewSpreadPosition);



            layoutControlGroup1.AppearanceGroup.BackColor = AppConstantString.AppGridBackColor;
            btnRefreshTrade.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // MouseClick fires only for mouse presses, so keyboard activation of the button does
            // not query trades.
            btnRefreshTrade.MouseClick += BtnRefreshTrade_MouseClick;

            this.InitSpreadOrderGrid();
            this.InitSpreadTradeGrid();
            this.InitSpreadPositionGrid();
        }

        private void BtnRefreshTrade_MouseClick(object sender, MouseEventArgs e)
        {
            // Trades are refreshed on demand only.
            this.presenter.QrySpreadTrade();
        }

        /// <summary>
        /// Builds the order grid: six read-only, right-aligned data columns from the field table,
        /// then an unbound action column that holds the cancel button.
        /// </summary>
        private void InitSpreadOrderGrid()
        {
            this.bsSpreadOrder = new BindingSource();
            this.bsSpreadOrder.DataSource = typeof(JallazoSpreadOrderDataItem);
            this.gridSpreadOrder.DataSource = this.bsSpreadOrder;

            // Removes any existing columns, so only the columns defined below are shown.
            this.gridViewSpreadOrder.Columns.Clear();
            // Each entry is a field name, a column caption and an optional numeric format: f3 for
            // spreads and f2 for profit.
            Tuple<string,string,string>[] items = new Tuple<string, string, string>[] {
                Tuple.Create("spreadInstrumentId","组合代码",    string.Empty),
                Tuple.Create("spreadInstrumentName","组合名称",    string.Empty),
                Tuple.Create("spreadDirectionStr","方向",    string.Empty),
                Tuple.Create("spreadVolume","数量",    string.Empty),
                Tuple.Create("limitPrice","价差",    "f3"),
                Tuple.Create("status","状态",    string.Empty)
            };
            GridColumn[] columns = new GridColumn[items.Length];
            // Each column is added to the view before it is configured. FieldName binds it to the
            // row property of that name.
            for (int i = 0; i < items.Length; i++)
            {
                columns[i] = new GridColumn();
                this.gridViewSpreadOrder.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = items[i].Item1;
                columns[i].Caption = items[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // A numeric format is applied only when one is given. Other columns display their
                // raw value.
                if (!string.IsNullOrEmpty(items[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = items[i].Item3;
                }
            }
            // Colouring is hooked here, after all data columns exist.
            this.gridViewSpreadOrder.RowCellStyle += GridViewSpreadOrder_RowCellStyle;


            // This column has no FieldName, so it is unbound and shows only its button editor.
            this.spreadOrderStopCol = new GridColumn();
            this.gridViewSpreadOrder.Columns.Add(this.spreadOrderStopCol);
            this.spreadOrderStopCol.Visible = true;
            // This column alone is editable, so that its button can receive clicks. All data
            // columns are read-only.
            this.spreadOrderStopCol.OptionsColumn.AllowEdit = true;
            this.spreadOrderStopCol.Caption = "操作";
            this.spreadOrderStopCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.spreadOrderStopCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            // Buttons.Clear removes the editor's default button before the cancel button is added.
            this.spreadOrdeStopBtnEdt = new RepositoryItemButtonEdit();
            this.spreadOrdeStopBtnEdt.Buttons.Clear();
            // The editor is registered with the grid so the column can use it as its ColumnEdit.
            this.gridSpreadOrder.RepositoryItems.Add(this.spreadOrdeStopBtnEdt);
            this.spreadOrderStopCol.ColumnEdit = this.spreadOrdeStopBtnEdt;

            this.spreadOrdeStopBtnEdt.AutoHeight = false;
            // Tag 0 is the value the click handler checks to recognise the cancel button.
            var stopBtn = new EditorButton()
            {
                Caption = "撤单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,

                Tag = 0,
            };
            stopBtn.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF5C5C");
            this.spreadOrdeStopBtnEdt.Buttons.AddRange(new EditorButton[] { stopBtn });
            // With the text editor disabled, the cell works only as the cancel button.
            this.spreadOrdeStopBtnEdt.TextEditStyle = TextEditStyles.DisableTextEditor;

            this.spreadOrdeStopBtnEdt.ButtonClick += SpreadOrdeStopBtnEdt_ButtonClick;
        }
        /// <summary>
        /// Called for each cell as it paints. It sets the fore colour for the name, volume and
        /// direction columns and leaves other cells unchanged.
        /// </summary>
        private void GridViewSpreadOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Colouring applies only when the per-user setting is on. Otherwise the default grid
            // colours are used.
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetOrderInDifferentColor) { return; }
            if (e.Column.FieldName == nameof(JallazoSpreadOrderDataItem.spreadInstrumentName))
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == nameof(JallazoSpreadOrderDataItem.spreadVolume))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == nameof(JallazoSpreadOrderDataItem.spreadDirectionStr))
            {
                // The row handle is resolved back to its data object, so the colour can follow
                // that row's direction.
                var cellData = this.gridViewSpreadOrder.GetRow(e.RowHandle);
                // Handles that map to no data row are left unstyled.
                if (cellData == null) { return; }
                // Buy rows use the up colour and all other directions use the down colour.
                if ((cellData as JallazoSpreadOrderDataItem).IsBuy())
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
        /// Uses the same column-building pattern as the order grid, with nine columns and no action
        /// column.
        /// </summary>
        private void InitSpreadTradeGrid()
        {
            this.bsSpreadTrade = new BindingSource();
            this.bsSpreadTrade.DataSource = typeof(JallazoSpreadTradeDataItem);
            this.gridSpreadTrade.DataSource = this.bsSpreadTrade;

            this.gridViewSpreadTrade.Columns.Clear();
            // positionCostStr is a text field, so it has no numeric format. totalProfit holds the
            // string that UpdateSpreadTrade computes.
            Tuple<string, string, string>[] items = new Tuple<string, string, string>[] {
                Tuple.Create("spreadInstrumentId","组合代码",    string.Empty),
                Tuple.Create("spreadInstrumentName","组合名称",    string.Empty),
                Tuple.Create("directionStr","方向",    string.Empty),
                Tuple.Create("expectedLimitPrice","期望价差",    "f3"),
                Tuple.Create("actualLimitPrice","成交价差",    "f3"),
                Tuple.Create("positionCostStr","持仓价差",    String.Empty),
                Tuple.Create("volume","数量",    string.Empty),
                Tuple.Create("totalProfit","盈亏",    "f2"),
                Tuple.Create("createTime","成交时间",    string.Empty)
            };//totalProfit根据平仓时间计算的净盈亏，所以opentrade设置为--
            GridColumn[] columns = new GridColumn[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                columns[i] = new GridColumn();
                this.gridViewSpreadTrade.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = items[i].Item1;
                columns[i].Caption = items[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                if (!string.IsNullOrEmpty(items[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = items[i].Item3;
                }
            }
            // Hooked after the columns are built, as in the order grid.
            this.gridViewSpreadTrade.RowCellStyle += GridViewSpreadTrade_RowCellStyle;
        }
        /// <summary>
        /// Colours the trade name, volume and direction cells in the same way as the order grid.
        /// </summary>
        private void GridViewSpreadTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Trade colouring has its own setting, separate from the order and position grids.
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetTradeInDifferentColor) { return; }
            if (e.Column.FieldName == nameof(JallazoSpreadTradeDataItem.spreadInstrumentName))
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == nameof(JallazoSpreadTradeDataItem.volume))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == nameof(JallazoSpreadTradeDataItem.directionStr))
            {
                var cellData = this.gridViewSpreadTrade.GetRow(e.RowHandle);
                if (cellData == null) { return; }
                if ((cellData as JallazoSpreadTradeDataItem).IsBuy())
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
        /// Builds seven position columns with the same pattern. Values in lastPrice and totalProfit
        /// are filled by the worker, not by the push.
        /// </summary>
        private void InitSpreadPositionGrid()
        {
            this.bsSpreadPosition = new BindingSource();
            this.bsSpreadPosition.DataSource = typeof(JallazoSpreadPositionDataItem);
            this.gridSpreadPosition.DataSource = this.bsSpreadPosition;

            this.gridViewSpreadPosition.Columns.Clear();
            // positionCost and lastPrice show three decimals, and the projected profit shows two.
            Tuple<string, string, string>[] items = new Tuple<string, string, string>[] {
                Tuple.Create("spreadInstrumentId","组合代码",    string.Empty),
                Tuple.Create("spreadInstrumentName","组合名称",    string.Empty),
                Tuple.Create("spreadDirectionStr","方向",    string.Empty),
                Tuple.Create("positionCost","持仓价差",    "f3"),
                Tuple.Create("lastPrice","当前价差",    "f3"),
                Tuple.Create("position","数量",    string.Empty),
                Tuple.Create("totalProfit","预计盈亏",    "f2")
            };
            GridColumn[] columns = new GridColumn[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                columns[i] = new GridColumn();
                this.gridViewSpreadPosition.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = items[i].Item1;
                columns[i].Caption = items[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                if (!string.IsNullOrEmpty(items[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = items[i].Item3;
                }
            }
            this.gridViewSpreadPosition.RowCellStyle += GridViewSpreadPosition_RowCellStyle;
        }
        /// <summary>
        /// Called per cell while the position grid paints.
        /// </summary>
        private void GridViewSpreadPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Position colouring has its own setting, and it also colours the profit column.
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetPositionInDifferentColor) { return; }
            if (e.Column.FieldName == nameof(JallazoSpreadPositionDataItem.spreadInstrumentName))
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == nameof(JallazoSpreadPositionDataItem.position))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == nameof(JallazoSpreadPositionDataItem.spreadDirectionStr))
            {
                var cellData = this.gridViewSpreadPosition.GetRow(e.RowHandle);
                if (cellData == null) { return; }
                if ((cellData as JallazoSpreadPositionDataItem).IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == nameof(JallazoSpreadPositionDataItem.totalProfit))
            {
                var cellData = this.gridViewSpreadPosition.GetRow(e.RowHandle);
                if (cellData == null) { return; }
                // Earning rows use the up colour and all others, including zero, use the down
                // colour.
                if ((cellData as JallazoSpreadPositionDataItem).IsEarning())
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

        /// <summary>
        /// Builds the presenter link, the instrument list, the input panel and the worker, in that
        /// order.
        /// </summary>
        private void LibraForm_Load(object sender, EventArgs e)
        {
            // A presenter may be assigned before Load. One is created and registered only when
            // none is set.
            if (this.presenter == null)
            {
                this.presenter = new LibraPresenter();
                this.presenter.RegisterView(this);
            }
            // The instrument list must be loaded before the input panel and the worker thread
            // start, because names and leg ids for every grid are resolved against it.
            this.spreadInstrumentSrc = this.presenter.LoadSpreadInstrument();


            // A new input control is created on each Load and given the presenter. Controls.Clear
            // drops any earlier one from the panel.
            this.libraInputCtrl = new LibraInputCtrl();
            this.libraInputCtrl.Ini(this.presenter);
            this.pnlLibraInput.Controls.Clear();
            this.pnlLibraInput.Controls.Add(this.libraInputCtrl);

            // The worker is started only once, even if Load is raised again.
            if (updatePositionThread == null)
            {
                // The lambda runs UpdatePosition, which loops until FormClosing sets
                // isDisposeThread.
                updatePositionThread = new Thread(() => UpdatePosition());
                updatePositionThread.IsBackground = true;
                updatePositionThread.Start();
            }
        }

        //其实也可以不做控制，本身就是线性执行的UI&行情响应
        //但是这种情况下内部逻辑处理卡住的时候，对界面就会卡住，因此采用这种方法避免界面卡住，使用线程来趋动内部逻辑处理
        public void UpdatePosition()
        {
            // The loop runs until FormClosing sets isDisposeThread. Because the thread is a
            // background thread, it does not keep the process alive on its own.
            while (!isDisposeThread)
            {
                // An exception anywhere in a pass is swallowed by the empty catch. Because that
                // skips the flag reset below, the next poll retries the whole pass.
                try
                {
                    if (isPositionUpdated)
                    {
                        // Rows are changed in place, so the objects the grid already holds carry
                        // the new values once it is rebound.
                        for (int i = 0; i < this.spreadPositionSrc.Count; i++)
                        {
                            // Each row is matched to its combination by sysCode to get its two leg
                            // instruments.
                            var item = this.spreadPositionSrc[i];
                            // Positions whose combination is not in the loaded instrument list, or
                            // whose legs have no market data yet, are skipped and keep their
                            // previous values.
                            var instM = this.spreadInstrumentSrc?.Find(x => { return x.sysCode == item.spreadInstrumentId; });
                            if (instM == null) { continue; }
                            var leg1Data = presenter.GetMarketDataByInst(instM.leftLegInstrumentId); if (leg1Data == null) { continue; }
                            var leg2Data = presenter.GetMarketDataByInst(instM.rightLegInstrumentId); if (leg2Data == null) { continue; }

                            // The current spread is the right leg's last price minus the left
                            // leg's. For example, left 3500 and right 3520 give a lastPrice of 20.
                            item.lastPrice = leg2Data.LastPrice - leg1Data.LastPrice;

                            // The contract multiplier comes from the left leg only, looked up by
                            // "instrumentId.exchangeId".
                            var leg1Info = Jallazo.BizAdapter.Mvp.PresenterHelper.FindFutureSecurity(instM.leftLegInstrumentId + "." + instM.leftLegExchangeId);
                            // Direction "1" gives sign +1 and any other value gives -1. For
                            // example, with positionCost 10, lastPrice 12 and multiplier 10,
                            // direction "1" gives 1*(10-12)*10 = "-20.00" and the other direction
                            // gives "20.00". The result is stored as a formatted string.
                            item.totalProfit = (((item.spreadDirection == "1") ? 1 : -1) * (item.positionCost - item.lastPrice) * leg1Info.VolumeMultiple).ToString("f2");
                        }
                        // Rows are updated off the UI thread, so rebinding is marshalled to the UI
                        // thread. BeginInvoke does not wait, so the flag below is cleared without
                        // waiting for the grid to refresh.
                        this.BeginInvoke(new Action(() => 
                        {
                            bsSpreadPosition.DataSource = this.spreadPositionSrc;
                            // ResetBindings(false) makes the grid reread every row. False means
                            // the row schema has not changed.
                            bsSpreadPosition.ResetBindings(false);
                        }));

                        isPositionUpdated = false;
                    }
                }
                catch { }
                // The 50 ms poll caps recalculation at about 20 passes per second, however often
                // ticks arrive.
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Close raises FormClosing, which stops the worker and disposes the presenter.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a logout of the futures account closes this window.
            if(e.LogoutedAccountType == Jallazo.Common.AppAssetType.Future)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Forwards ticks to the input panel, which may still be null before Load.
        /// </summary>
        public void UpdateCtpMarket(AppMarketData data)
        {
            // A tick only marks positions as stale when there are positions to revalue. The
            // recalculation itself runs on the worker thread, not in this call.
            if (spreadPositionSrc.Count > 0) isPositionUpdated = true;
            this.libraInputCtrl?.UpdateCtpMarket(data);
        }

        /// <summary>
        /// Fired by the cancel button in an order row. With no row selected, indexing the empty
        /// array throws, and the catch ends the handler without a message.
        /// </summary>
        private void SpreadOrdeStopBtnEdt_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // This acts on the first selected row of the order grid.
                int currRH = this.gridViewSpreadOrder.GetSelectedRows()[0];
                // The as cast yields null for a handle that has no order object, and that case is
                // reported instead of cancelled.
                var order = this.gridViewSpreadOrder.GetRow(currRH) as JallazoSpreadOrderDataItem;
                if (order == null)
                {
                    MessageBox.Show("无效的组合委托.");
                    return;
                }

                // Tag 0 marks the cancel button. Buttons with any other tag do nothing here.
                int flagTag = (int)e.Button.Tag;
                if (flagTag == 0)
                {
                    // The presenter sends the cancel. The grid changes only when the next order
                    // push arrives.
                    this.presenter.SpreadOrderAction(order);
                }
            }
            catch { }
        }

        /// <summary>
        /// Replaces the whole order list on each push. Rows are not merged.
        /// </summary>
        public void UpdateSpreadOrder(List<JallazoSpreadOrderDataItem> data)
        {
            this.spreadOrderSrc.Clear();
            data.ForEach(x =>
            {
                // The name is resolved from the instrument list and stays null when the
                // combination is not found.
                x.spreadInstrumentName = this.spreadInstrumentSrc?.Find(y => { return y.sysCode == x.spreadInstrumentId; })?.instrumentName;
                // The pushed objects themselves are kept in the cache and also bound to the grid.
                this.spreadOrderSrc.Add(x);
            });
            // The UI work is queued, so this method returns before the grid updates. Sorting
            // creates a new list, so the cache keeps the order in which rows were pushed.
            this.BeginInvoke(new Action(() =>
            {
                // Orders are shown newest first. An empty list binds null instead of an empty
                // sequence.
                this.bsSpreadOrder.DataSource = data.OrderByDescending(x => x.orderCreateTime).ToList();
                if (data.Count <= 0)
                {
                    this.bsSpreadOrder.DataSource = null;
                }
                this.bsSpreadOrder.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Replaces the whole trade list on each push, deriving names and closing profit first.
        /// </summary>
        public void UpdateSpreadTrade(List<JallazoSpreadTradeDataItem> data)
        {
            // Cleared and refilled before the queued callback runs, so that callback sorts the new
            // rows.
            this.spreadTradeSrc.Clear();
            data.ForEach(x =>
            {
                // "--" is the default for opening trades and for trades whose combination is
                // unknown. Profit is computed only for closing trades (combOffsetFlag "1").
                x.totalProfit = "--";
                // The trade is matched to its combination by sysCode. An unmatched trade keeps a
                // null name and "--" profit.
                var instM = this.spreadInstrumentSrc?.Find(y => { return y.sysCode == x.spreadInstrumentId; });
                if (instM != null)
                {
                    x.spreadInstrumentName = instM.instrumentName;

                    if (x.combOffsetFlag == "1")
                    {
                        // The multiplier comes from the left leg, looked up as
                        // instrumentId.exchangeId, the same way the worker does it.
                        var leg1Info = Jallazo.BizAdapter.Mvp.PresenterHelper.FindFutureSecurity(instM.leftLegInstrumentId + "." + instM.leftLegExchangeId);
                        // Closing profit is (actualLimitPrice - positionCost) * multiplier, with
                        // the sign set by direction. For example, with direction "1", actual 15,
                        // cost 12 and multiplier 10, the result is "30.00".
                        x.totalProfit = (((x.direction == "1") ? 1 : -1) * ((x.actualLimitPrice - x.positionCost) * leg1Info.VolumeMultiple)).ToString("f2");
                    }

                }
                // Every trade is kept, whatever its offset flag or lookup result.
                this.spreadTradeSrc.Add(x);
            });
            this.BeginInvoke(new Action(() =>
            {
                // Trades are shown newest by createTime first. An empty list binds null.
                this.bsSpreadTrade.DataSource = this.spreadTradeSrc.OrderByDescending(x => x.createTime).ToList();
                // The list was already bound above, but when it is empty the binding is replaced
                // with null before the reset.
                if (this.spreadTradeSrc.Count <= 0)
                {
                    this.bsSpreadTrade.DataSource = null;
                }
                this.bsSpreadTrade.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Replaces the whole position list. Display is deferred to the worker thread.
        /// </summary>
        public void UpdateSpreadPosition(List<JallazoSpreadPositionDataItem> data)
        {
            // Worked example: a push with positions 3, 0 and 1 leaves two rows in the cache.
            this.spreadPositionSrc.Clear();
            data.ForEach(x =>
            {
                // Names are filled for every pushed row, including the rows that are then dropped.
                x.spreadInstrumentName = this.spreadInstrumentSrc?.Find(y => { return y.sysCode == x.spreadInstrumentId; })?.instrumentName;
                // Only rows with a positive position are kept, so zero or closed positions
                // disappear from the grid.
                if (x.position > 0)
                {
                    this.spreadPositionSrc.Add(x);
                }
            });
            // The position grid is not rebound here. The flag hands the new rows to the worker
            // thread, which revalues and rebinds them.
            isPositionUpdated = true;
        }

        /// <summary>
        /// The presenter passes status text here. Only an exact, case-sensitive match opens the
        /// dialog.
        /// </summary>
        public void ShowMessage(string message)
        {
            // Only this exact message is handled. Any other message is ignored.
            if ("持仓被破坏".Equals(message))
            {
                // The dialog text is built one numbered point per line.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("1、检测到组合单持仓已被破坏。原因可能是您在其他终端对持仓进行了操作，为避免不必要的损失，请检查您的持仓。");
                sb.AppendLine("2、点击处理[按钮]将重置组合单状态（但不会影响您的持仓），继续享受追单服务。");
                MessageBoxExFrm msgBox = new MessageBoxExFrm("提示", sb.ToString(), "取消", "处理");
                // Only a Yes result from the dialog resets the spread order state. Cancelling
                // leaves the state unchanged.
                if (msgBox.ShowDialog() == DialogResult.Yes)
                {
                    // The reset goes through the presenter. Nothing in the grids changes here.
                    presenter.ResetSpreadOrder();
                }
            }
        }

        /// <summary>
        /// Asset data goes only to the input panel, because none of the grids show it. It is
        /// dropped while the panel is still null before Load.
        /// </summary>
        public void UpdateAsset(AppAssetData pAsset)
        {
            this.libraInputCtrl?.UpdateAsset(pAsset);
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Releases the components container when one is present, then the form itself. The worker
        /// is stopped by FormClosing, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            spreadOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridSpreadOrder = new DevExpress.XtraGrid.GridControl();
            gridViewSpreadOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            spreadTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            btnRefreshTrade = new DevExpress.XtraEditors.SimpleButton();
            gridSpreadTrade = new DevExpress.XtraGrid.GridControl();
            gridViewSpreadTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            spreadPositionPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridSpreadPosition = new DevExpress.XtraGrid.GridControl();
            gridViewSpreadPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            pnlLibraInput = new Panel();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)tabPane1).BeginInit();
            tabPane1.SuspendLayout();
            spreadOrderPage.SuspendLayout();
            ((ISupportInitialize)gridSpreadOrder).BeginInit();
            ((ISupportInitialize)gridViewSpreadOrder).BeginInit();
            spreadTradePage.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)gridSpreadTrade).BeginInit();
            ((ISupportInitialize)gridViewSpreadTrade).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            spreadPositionPage.SuspendLayout();
            ((ISupportInitialize)gridSpreadPosition).BeginInit();
            ((ISupportInitialize)gridViewSpreadPosition).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)splitterItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(tabPane1);
            layoutControl1.Controls.Add(pnlLibraInput);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Margin = new Padding(2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(1023, 449);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // tabPane1
            // 
            tabPane1.Controls.Add(spreadOrderPage);
            tabPane1.Controls.Add(spreadTradePage);
            tabPane1.Controls.Add(spreadPositionPage);
            tabPane1.Location = new Point(310, 10);
            tabPane1.Margin = new Padding(2);
            tabPane1.Name = "tabPane1";
            tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { spreadOrderPage, spreadTradePage, spreadPositionPage });
            tabPane1.RegularSize = new Size(703, 429);
            tabPane1.SelectedPage = spreadPositionPage;
            tabPane1.Size = new Size(703, 429);
            tabPane1.TabIndex = 6;
            tabPane1.Text = "tabPane1";
            // 
            // spreadOrderPage
            // 
            spreadOrderPage.Caption = "委托";
            spreadOrderPage.Controls.Add(gridSpreadOrder);
            spreadOrderPage.Margin = new Padding(2);
            spreadOrderPage.Name = "spreadOrderPage";
            spreadOrderPage.Size = new Size(703, 401);
            // 
            // gridSpreadOrder
            // 
            gridSpreadOrder.Dock = DockStyle.Fill;
            gridSpreadOrder.EmbeddedNavigator.Margin = new Padding(2);
            gridSpreadOrder.Location = new Point(0, 0);
            gridSpreadOrder.MainView = gridViewSpreadOrder;
            gridSpreadOrder.Margin = new Padding(2);
            gridSpreadOrder.Name = "gridSpreadOrder";
            gridSpreadOrder.Size = new Size(703, 401);
            gridSpreadOrder.TabIndex = 1;
            gridSpreadOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewSpreadOrder });
            // 
            // gridViewSpreadOrder
            // 
            gridViewSpreadOrder.DetailHeight = 280;
            gridViewSpreadOrder.GridControl = gridSpreadOrder;
            gridViewSpreadOrder.Name = "gridViewSpreadOrder";
            gridViewSpreadOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewSpreadOrder.OptionsView.ShowGroupPanel = false;
            // 
            // spreadTradePage
            // 
            spreadTradePage.Caption = "成交";
            spreadTradePage.Controls.Add(layoutControl2);
            spreadTradePage.Margin = new Padding(2);
            spreadTradePage.Name = "spreadTradePage";
            spreadTradePage.Size = new Size(703, 401);
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(btnRefreshTrade);
            layoutControl2.Controls.Add(gridSpreadTrade);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Margin = new Padding(2);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1108, 232, 812, 500);
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(703, 401);
            layoutControl2.TabIndex = 2;
            layoutControl2.Text = "layoutControl2";
            // 
            // btnRefreshTrade
            // 
            btnRefreshTrade.Location = new Point(651, 377);
            btnRefreshTrade.Margin = new Padding(2);
            btnRefreshTrade.MaximumSize = new Size(50, 22);
            btnRefreshTrade.MinimumSize = new Size(50, 22);
            btnRefreshTrade.Name = "btnRefreshTrade";
            btnRefreshTrade.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnRefreshTrade.Size = new Size(50, 22);
            btnRefreshTrade.StyleController = layoutControl2;
            btnRefreshTrade.TabIndex = 2;
            btnRefreshTrade.Text = "刷新";
            // 
            // gridSpreadTrade
            // 
            gridSpreadTrade.EmbeddedNavigator.Margin = new Padding(2);
            gridSpreadTrade.Location = new Point(2, 2);
            gridSpreadTrade.MainView = gridViewSpreadTrade;
            gridSpreadTrade.Margin = new Padding(2);
            gridSpreadTrade.Name = "gridSpreadTrade";
            gridSpreadTrade.Size = new Size(699, 371);
            gridSpreadTrade.TabIndex = 0;
            gridSpreadTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewSpreadTrade });
            // 
            // gridViewSpreadTrade
            // 
            gridViewSpreadTrade.DetailHeight = 280;
            gridViewSpreadTrade.GridControl = gridSpreadTrade;
            gridViewSpreadTrade.Name = "gridViewSpreadTrade";
            gridViewSpreadTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewSpreadTrade.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem4, emptySpaceItem1 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(703, 401);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridSpreadTrade;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(703, 375);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btnRefreshTrade;
            layoutControlItem4.Location = new Point(649, 375);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(54, 26);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 375);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(649, 26);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // spreadPositionPage
            // 
            spreadPositionPage.Caption = "持仓";
            spreadPositionPage.Controls.Add(gridSpreadPosition);
            spreadPositionPage.Margin = new Padding(2);
            spreadPositionPage.Name = "spreadPositionPage";
            spreadPositionPage.Size = new Size(703, 401);
            // 
            // gridSpreadPosition
            // 
            gridSpreadPosition.Dock = DockStyle.Fill;
            gridSpreadPosition.EmbeddedNavigator.Margin = new Padding(2);
            gridSpreadPosition.Location = new Point(0, 0);
            gridSpreadPosition.MainView = gridViewSpreadPosition;
            gridSpreadPosition.Margin = new Padding(2);
            gridSpreadPosition.Name = "gridSpreadPosition";
            gridSpreadPosition.Size = new Size(703, 401);
            gridSpreadPosition.TabIndex = 2;
            gridSpreadPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewSpreadPosition });
            // 
            // gridViewSpreadPosition
            // 
            gridViewSpreadPosition.DetailHeight = 280;
            gridViewSpreadPosition.GridControl = gridSpreadPosition;
            gridViewSpreadPosition.Name = "gridViewSpreadPosition";
            gridViewSpreadPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewSpreadPosition.OptionsView.ShowGroupPanel = false;
            // 
            // pnlLibraInput
            // 
            pnlLibraInput.Location = new Point(10, 10);
            pnlLibraInput.Margin = new Padding(2);
            pnlLibraInput.Name = "pnlLibraInput";
            pnlLibraInput.Size = new Size(291, 429);
            pnlLibraInput.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, splitterItem1, layoutControlItem3 });
            Root.Name = "Root";
            Root.Size = new Size(1023, 449);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = pnlLibraInput;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(295, 433);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.Location = new Point(295, 0);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new Size(5, 433);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = tabPane1;
            layoutControlItem3.Location = new Point(300, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(707, 433);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // LibraForm
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1023, 449);
            Controls.Add(layoutControl1);
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LibraForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "天秤座";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)tabPane1).EndInit();
            tabPane1.ResumeLayout(false);
            spreadOrderPage.ResumeLayout(false);
            ((ISupportInitialize)gridSpreadOrder).EndInit();
            ((ISupportInitialize)gridViewSpreadOrder).EndInit();
            spreadTradePage.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)gridSpreadTrade).EndInit();
            ((ISupportInitialize)gridViewSpreadTrade).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            spreadPositionPage.ResumeLayout(false);
            ((ISupportInitialize)gridSpreadPosition).EndInit();
            ((ISupportInitialize)gridViewSpreadPosition).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)splitterItem1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Holds the input control added in Load, to the left of the splitter.
        /// </summary>
        private Panel pnlLibraInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        /// <summary>
        /// Holds the order, trade and position pages. The designer selects the position page at
        /// start.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage spreadOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage spreadTradePage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// The designer gives this grid no columns. InitSpreadOrderGrid adds them at run time.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridSpreadOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpreadOrder;
        private DevExpress.XtraGrid.GridControl gridSpreadTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpreadTrade;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Its MouseClick is wired in InitGui and is the only trigger for a trade query in this
        /// form.
        /// </summary>
        private SimpleButton btnRefreshTrade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage spreadPositionPage;
        /// <summary>
        /// Its columns come from InitSpreadPositionGrid, and its rows are rebound by the worker
        /// thread.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridSpreadPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpreadPosition;
    }
}
