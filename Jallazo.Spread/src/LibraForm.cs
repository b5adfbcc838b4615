/*
 * Shows spread orders and spread trades in two grids beside an input panel, and is the view that
 * LibraPresenter pushes data into. Order lists passed to UpdateSpreadOrder are bound straight away
 * on the UI thread. Trade lists passed to UpdateSpreadTrade are only cached and flagged; a
 * background thread checks the flag every 200 ms, fills in position cost and profit, and rebinds
 * through BeginInvoke. Market ticks raise the same flag while the newest trade has combOffsetFlag
 * "0", so its position cost follows the live leg prices. LibraForm_Load must run before the
 * forwarders do any work, and closing the form stops the loop and disposes the presenter.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using System.Drawing;
using System;
using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using System.Linq;
using System.Threading;
using Jallazo.Framework;

namespace Jallazo.Spread
{
    public partial class LibraForm : XtraForm, ILibraView<LibraPresenter>
    {
        /// <summary>
        /// Public so a caller can set a presenter before the form loads; if it is still null at
        /// Load, LibraForm_Load creates one and registers this form as its view.
        /// </summary>
        public LibraPresenter presenter { get; set; }
        /// <summary>
        /// Extra order-grid column with no FieldName; it carries only the cancel button editor
        /// built in InitSpreadOrderGrid.
        /// </summary>
        private GridColumn spreadOrderStopCol = null;
        private RepositoryItemButtonEdit spreadOrdeStopBtnEdt = null;

        /// <summary>
        /// Created in LibraForm_Load, so it is null until the form has loaded; UpdateCtpMarket and
        /// UpdateAsset use ?. for that reason.
        /// </summary>
        private LibraInputCtrl libraInputCtrl;
        /// <summary>
        /// Loaded once in LibraForm_Load; both grids get a display name by matching sysCode against
        /// spreadInstrumentId, and the trade loop reads leg instrument ids from it.
        /// </summary>
        private List<BaseData_spread_instrument> spreadInstrumentSrc;

        /// <summary>
        /// The grids bind to these sources rather than to the cached lists; each update assigns a
        /// freshly sorted list and then resets bindings.
        /// </summary>
        private BindingSource bsSpreadOrder = null, bsSpreadTrade = null;
        private readonly List<JallazoSpreadOrderDataItem> spreadOrderSrc = new List<JallazoSpreadOrderDataItem>();
        /// <summary>
        /// Shared between whoever calls UpdateSpreadTrade(list) and the polling thread; the loop
        /// sorts copies of this list, but the copies hold the same item objects, so edits made
        /// there reach these items.
        /// </summary>
        private readonly List<JallazoSpreadTradeDataItem> spreadTradeSrc = new List<JallazoSpreadTradeDataItem>();
        /// <summary>
        /// Started at most once, because LibraForm_Load checks for null first; marked IsBackground,
        /// so it does not keep the process alive on exit.
        /// </summary>
        private Thread updateSpreadTradeThread = null;
        /// <summary>
        /// Stop flag for the polling loop, set when the form starts closing.
        /// </summary>
        private bool isDisposedThread = false;
        /// <summary>
        /// Set by UpdateSpreadTrade(list) and UpdateCtpMarket, and cleared by the polling loop once
        /// it has posted a rebind.
        /// </summary>
        private bool isSpreadTradeUpdated = false;
        public LibraForm()
        {
            // Must run before InitGui, which styles and configures the grids and button that it
            // creates.
            InitializeComponent();
            InitGui();
            this.Load += LibraForm_Load;
            this.FormClosing += LibraForm_FormClosing;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void LibraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The loop sees this flag at its next check, so it ends at most one 200 ms sleep
            // later; presenter may still be null if the form never loaded.
            isDisposedThread = true;
            presenter?.Dispose();
        }

        private void InitGui()
        {
            // Common styling is applied to the form and both grid views before their columns are
            // built.
            XtraGridHelper.InitAppFormGUI(this);
            GridView[] gridViewArray = new GridView[]
            {
                gridViewSpreadOrder,gridViewSpreadTrade
            };
            foreach (var gridView in gridViewArray)
            {
                XtraGridHelper.InitAppGridViewGUI(gridView);
            }
            this.layoutControlGroup1.AppearanceGroup.BackColor = AppConstantString.AppGridBackColor;
            this.btnRefreshTrade.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnRefreshTrade.MouseClick += BtnRefreshTrade_MouseClick;
            InitSpreadOrderGrid();
            InitSpreadTradeGrid();
        }

        private void BtnRefreshTrade_MouseClick(object sender, MouseEventArgs e)
        {
            // The click changes no grid data by itself; the trade grid is rebound only after new
            // trades reach UpdateSpreadTrade and the polling loop picks up the flag.
            presenter.QrySpreadTrade();
        }

        private void InitSpreadOrderGrid()
        {
            bsSpreadOrder = new BindingSource();
            // Binding to the item type gives the grid its property schema before any data arrives,
            // so the columns below can bind by FieldName.
            bsSpreadOrder.DataSource = typeof(JallazoSpreadOrderDataItem);
            gridSpreadOrder.DataSource = bsSpreadOrder;
            gridViewSpreadOrder.Columns.Clear();
            // Each tuple holds field name, caption and numeric format; an empty format keeps
            // default display, while "f3" shows 1.5 as 1.500.
            Tuple<string, string, string>[] gridDataArray =
            {
                Tuple.Create("spreadInstrumentId","组合代码",""),
                Tuple.Create("spreadInstrumentName","组合名称",""),
                Tuple.Create("spreadDirectionStr","方向",""),
                Tuple.Create("spreadVolume","数量",""),
                Tuple.Create("limitPrice","价差","f3"),
                Tuple.Create("status","状态",""),
            };
            var gridColumnArray = new GridColumn[gridDataArray.Length];
            for (int i = 0; i < gridDataArray.Length; ++i)
            {
                gridColumnArray[i] = new GridColumn();
                gridViewSpreadOrder.Columns.Add(gridColumnArray[i]);
                gridColumnArray[i].Visible = true;
                gridColumnArray[i].OptionsColumn.AllowEdit = false;
                gridColumnArray[i].FieldName = gridDataArray[i].Item1;
                gridColumnArray[i].Caption = gridDataArray[i].Item2;
                gridColumnArray[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridColumnArray[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (!string.IsNullOrEmpty(gridDataArray[i].Item3))
                {
                    gridColumnArray[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumnArray[i].DisplayFormat.FormatString = gridDataArray[i].Item3;
                }
            }

            // This is the only editable column; instead of a data field, its cell holds the cancel
            // button.
            spreadOrderStopCol = new GridColumn();
            gridViewSpreadOrder.Columns.Add(spreadOrderStopCol);
            spreadOrderStopCol.Visible = true;
            spreadOrderStopCol.OptionsColumn.AllowEdit = true;
            spreadOrderStopCol.Caption = "操作";
            spreadOrderStopCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spreadOrderStopCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.spreadOrdeStopBtnEdt = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.spreadOrdeStopBtnEdt.Buttons.Clear();
            this.gridSpreadOrder.RepositoryItems.Add(this.spreadOrdeStopBtnEdt);
            spreadOrderStopCol.ColumnEdit = spreadOrdeStopBtnEdt;
            this.spreadOrdeStopBtnEdt.AutoHeight = false;
            // Tag 0 is the action code that SpreadOrdeStopBtnEdt_ButtonClick switches on; another
            // button would need its own Tag and case.
            DevExpress.XtraEditors.Controls.EditorButton editorBtn = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "撤单",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0,
            };
            editorBtn.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
            this.spreadOrdeStopBtnEdt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                editorBtn,
            });
            // Disabling the text editor keeps typed input out of the cell, leaving only the button
            // usable.
            this.spreadOrdeStopBtnEdt.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.spreadOrdeStopBtnEdt.ButtonClick += SpreadOrdeStopBtnEdt_ButtonClick;
        }

        private void InitSpreadTradeGrid()
        {
            bsSpreadTrade = new BindingSource();
            bsSpreadTrade.DataSource = typeof(JallazoSpreadTradeDataItem);
            gridSpreadTrade.DataSource = bsSpreadTrade;
            gridViewSpreadTrade.Columns.Clear();
            // The positionCostStr and totalProfit columns are filled as text by the polling loop,
            // which writes either a formatted number or "--".
            Tuple<string, string, string>[] gridDataArray =
            {
                Tuple.Create("spreadInstrumentId","组合代码",""),
                Tuple.Create("spreadInstrumentName","组合名称",""),
                Tuple.Create("directionStr","方向",""),
                Tuple.Create("expectedLimitPrice","期望价差","f3"),
                Tuple.Create("actualLimitPrice","成交价差","f3"),
                Tuple.Create("positionCostStr","持仓价差",""),
                Tuple.Create("volume","数量",""),
                Tuple.Create("totalProfit","盈亏","f2"),
                Tuple.Create("createTime","成交时间",""),
            };
            var gridColumnArray = new GridColumn[gridDataArray.Length];
            for (int i = 0; i < gridDataArray.Length; ++i)
            {
                gridColumnArray[i] = new GridColumn();
                gridViewSpreadTrade.Columns.Add(gridColumnArray[i]);
                gridColumnArray[i].Visible = true;
                gridColumnArray[i].OptionsColumn.AllowEdit = false;
                gridColumnArray[i].FieldName = gridDataArray[i].Item1;
                gridColumnArray[i].Caption = gridDataArray[i].Item2;
                gridColumnArray[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridColumnArray[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (!string.IsNullOrEmpty(gridDataArray[i].Item3))
                {
                    gridColumnArray[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumnArray[i].DisplayFormat.FormatString = gridDataArray[i].Item3;
                }
            }
        }

        private void LibraForm_Load(object sender, EventArgs e)
        {
            if (this.presenter == null)
            {
                this.presenter = new LibraPresenter();
                this.presenter.RegisterView(this);
            }
            // Loaded before the input control and the thread start, because name lookups and the
            // position-cost step both read this list.
            spreadInstrumentSrc = presenter.LoadSpreadInstrument();

            libraInputCtrl = new LibraInputCtrl();
            // The input panel gets the same presenter; clearing the panel first keeps just one
            // instance in it if Load runs again.
            libraInputCtrl.Ini(presenter);
            pnlLibraInput.Controls.Clear();
            pnlLibraInput.Controls.Add(libraInputCtrl);

            if (updateSpreadTradeThread == null)
            {
                updateSpreadTradeThread = new Thread(UpdateSpreadTrade);
                updateSpreadTradeThread.IsBackground = true;
                updateSpreadTradeThread.Start();
            }
        }

        public void UpdateSpreadTrade()
        {
            // Runs on the background thread until the form closes; every exception is swallowed so
            // the loop keeps going.
            while (!isDisposedThread)
            {
                try
                {
                    if (isSpreadTradeUpdated)
                    {
                        if (spreadTradeSrc.Count > 0)
                        {
                            // Newest-first copy by createTime; only element 0 of it gets a live
                            // position cost.
                            var spreadTradeSrcTemp = spreadTradeSrc.OrderByDescending(x => x.createTime).ToList();
                            var isOpenOrClose = "0".Equals(spreadTradeSrcTemp[0].combOffsetFlag);
                            if (isOpenOrClose)
                            {
                                BaseData_spread_instrument spreadInstrument = spreadInstrumentSrc.Find(x => x.sysCode == spreadTradeSrcTemp[0].spreadInstrumentId);
                                if (spreadInstrument != null)
                                {
                                var leftMarketData = presenter.GetMarketDataByInst(spreadInstrument.leftLegInstrumentId);
                                var rightMarketData = presenter.GetMarketDataByInst(spreadInstrument.rightLegInstrumentId);
                                if (leftMarketData != null && rightMarketData != null)
                                {
                                    // Position cost is right leg last price minus left leg last
                                    // price, e.g. 3520 − 3500 = 20; if either leg has no market
                                    // data, the previous value stays.
                                    spreadTradeSrcTemp[0].positionCost = rightMarketData.LastPrice - leftMarketData.LastPrice;
                                }
                                }
                            }
                            for (int i = 0; i < spreadTradeSrcTemp.Count; ++i)
                            {
                                spreadTradeSrcTemp[i].spreadInstrumentName = spreadInstrumentSrc.Find(y => y.sysCode == spreadTradeSrcTemp[i].spreadInstrumentId)?.instrumentName;
                                // Older trades with combOffsetFlag "0" and a position cost of
                                // exactly 0 show "--" in both text columns instead of computed
                                // figures.
                                if (0 != i && "0".Equals(spreadTradeSrcTemp[i].combOffsetFlag) && 0 == spreadTradeSrcTemp[i].positionCost)
                                {
                                    spreadTradeSrcTemp[i].positionCostStr = "--";
                                    spreadTradeSrcTemp[i].totalProfit = "--";
                                }
                                else
                                {
                                    spreadTradeSrcTemp[i].positionCostStr = spreadTradeSrcTemp[i].positionCost.ToString("f2");
                                    var spreadInstrument = presenter.LoadSpreadInstrument().Find(x => x.sysCode == spreadTradeSrcTemp[i].spreadInstrumentId);
                                    if (spreadInstrument != null)
                                    {
                                        // The futures security is looked up by the key
                                        // "leftLegInstrumentId.leftLegExchangeId", and its
                                        // VolumeMultiple scales the profit.
                                        var instrumentData = PresenterHelper.FindFutureSecurity($"{spreadInstrument.leftLegInstrumentId}.{spreadInstrument.leftLegExchangeId}");
                                        // Profit is sign × (actualLimitPrice − positionCost) ×
                                        // VolumeMultiple, where direction "1" gives +1 and any
                                        // other value −1; e.g. actual 25, cost 20, multiplier 10
                                        // gives "50.00", or "-50.00" for another direction.
                                        spreadTradeSrcTemp[i].totalProfit = ((("1".Equals(spreadTradeSrcTemp[i].direction)) ? 1 : -1)
                                            * (spreadTradeSrcTemp[i].actualLimitPrice - spreadTradeSrcTemp[i].positionCost) * instrumentData.VolumeMultiple).ToString("f2");
                                    }
                                }
                            }
                        }
                        // This thread cannot touch the grid, so the rebind is posted to the UI
                        // thread; it sorts spreadTradeSrc again and binds null when the cache is
                        // empty.
                        this.BeginInvoke(
                        new Action(() =>
                        {
                            bsSpreadTrade.DataSource = spreadTradeSrc.OrderByDescending(x => x.createTime).ToList();
                            if (!(spreadTradeSrc.Count > 0))
                            {
                                bsSpreadTrade.DataSource = null;
                            }
                            bsSpreadTrade.ResetBindings(false);
                        }));
                        // Cleared only after the rebind is posted; if anything above throws, the
                        // catch skips this line, the flag stays set and the next pass retries.
                        isSpreadTradeUpdated = false;
                    }
                }
                catch { }
                Thread.Sleep(200);
            }
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a logout of a BASED account closes the form; other account types are ignored.
            if (e.LogoutedAccountType == AppAssetType.BASED)
            {
                this.Close();
            }
        }

        public void UpdateCtpMarket(AppMarketData data)
        {
            if (spreadTradeSrc.Count > 0)
            {
                // Only the newest trade matters here; the tick's own prices are not used, because
                // the loop reads leg prices through the presenter.
                var spreadTradeSrcTemp = spreadTradeSrc.OrderByDescending(x => x.createTime).First();
                var isOpenOrClose = "0".Equals(spreadTradeSrcTemp.combOffsetFlag);
                if (isOpenOrClose)
                {
                    isSpreadTradeUpdated = true;
                }
            }
            // Every tick is passed on to the input panel; before Load the control is null and
            // nothing happens.
            libraInputCtrl?.UpdateCtpMarket(data);
        }

        private void SpreadOrdeStopBtnEdt_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Acts on the first selected row; with no selection, indexing throws and the empty
                // catch ends the handler silently.
                var selectedRow = gridViewSpreadOrder.GetSelectedRows()[0];
                var selectSpreadOrder = (JallazoSpreadOrderDataItem)gridViewSpreadOrder.GetRow(selectedRow);
                if (selectSpreadOrder == null)
                {
                    MessageBox.Show("无效的组合委托.");
                    return;
                }
                // Tag was set to 0 in InitSpreadOrderGrid; any other tag matches no case and does
                // nothing.
                int action = (int)e.Button.Tag;
                switch (action)
                {
                    case 0://撤单
                        presenter.SpreadOrderAction(selectSpreadOrder);
                        break;
                }
            }
            catch { }
        }

        public void UpdateSpreadOrder(List<JallazoSpreadOrderDataItem> data)
        {
            // The cache is replaced, not merged, on each push.
            spreadOrderSrc.Clear();
            data.ForEach(x =>
            {
                // Names are written onto the passed objects themselves, so the sorted copy bound
                // below shows them too.
                x.spreadInstrumentName = spreadInstrumentSrc.Find(y => y.sysCode == x.spreadInstrumentId)?.instrumentName;
                spreadOrderSrc.Add(x);
            });
            this.BeginInvoke(
                    new Action(() =>
                    {
                        // Orders are shown newest first by orderCreateTime; an empty push binds
                        // null, which clears the grid.
                        bsSpreadOrder.DataSource = data.OrderByDescending(x => x.orderCreateTime).ToList();
                        if (!(data.Count > 0))
                        {
                            bsSpreadOrder.DataSource = null;
                        }
                        bsSpreadOrder.ResetBindings(false);
                    }));
        }

        public void UpdateSpreadTrade(List<JallazoSpreadTradeDataItem> data)
        {
            spreadTradeSrc.Clear();
            data.ForEach(x => spreadTradeSrc.Add(x));
            // No UI work happens here; the polling loop sees the flag within about 200 ms,
            // recomputes and rebinds.
            isSpreadTradeUpdated = true;
        }

        /// <summary>
        /// 这一版窗口没有组合持仓表, 持仓推送不显示
        /// </summary>
        public void UpdateSpreadPosition(List<JallazoSpreadPositionDataItem> data)
        {
        }

        public void ShowMessage(string message)
        {
            // BeginInvoke lets callers on any thread return at once, with the box shown later on
            // the UI thread.
            this.BeginInvoke(new Action(() => MessageBox.Show(message, "提示")));
        }

        public void UpdateAsset(AppAssetData pAsset)
        {
            // Passed on to the input panel; nothing happens before Load creates it.
            libraInputCtrl?.UpdateAsset(pAsset);
        }
    }
}
