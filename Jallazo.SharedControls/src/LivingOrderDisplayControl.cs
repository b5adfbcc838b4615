/*
 * Displays the cancellable orders from each order snapshot in a DevExpress grid, with per-row
 * action buttons, tick boxes and one-click buttons that pass the chosen orders to listeners
 * through OnActionButtonClicked. A host sets the public flags, calls InitLivingOrderGrid to build
 * the columns and the bound list, and then calls StartUpdateGuiTimer. UpdateDataSource moves
 * itself to the UI thread when needed, merges each snapshot into that same list, and raises a
 * flag. A one-second timer redraws the grid only when that flag is set. Tick state lives in each
 * order's IsSelected and in liveOrder_SelectedType; the two checkboxes, the grid's tick column and
 * doChangeCKEStatus keep them in step, with handlers detached during programmatic changes. Account
 * node changes and custom configuration updates re-run setupAssetDisplay, which shows or hides the
 * InvestorID column.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// The grid, layout and bottom strip come from InitializeComponent, but the grid has no columns
    /// until InitLivingOrderGrid runs, and most bottom items stay hidden until a Set...Visible
    /// method is called.
    /// </summary>
    public class LivingOrderDisplayControl : XtraUserControl
    {
        /// <summary>
        /// The type of Target depends on Tag: a single bound row object for the per-row Tags 0 to
        /// 2, and a List&lt;AppToraOrderData&gt; for the bulk Tags 1001 to 1003. Listeners must
        /// branch on Tag before casting.
        /// </summary>
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnActionButtonClicked;

        /// <summary>
        /// Raised with null as the EventArgs, so handlers must not read e; having any subscriber
        /// suppresses the built-in queue-detail message.
        /// </summary>
        public event EventHandler OnQueueOrderClicked;

        /// <summary>
        /// The argument is the bound order object under the double-clicked data row.
        /// </summary>
        public event EventHandler<AppToraOrderData> OnLivingOrderMouseDoubleClicked;

        /// <summary>
        /// When true, Buttons[0] (trade) and Buttons[1] (modify) of the default action editor are
        /// hidden, leaving only cancel; both per-row clones are made after this and start from that
        /// state.
        /// </summary>
        public bool CancelOnlyInActionColumn;

        /// <summary>
        /// When false, stockOrderActionCol and the three action editors stay null and no
        /// CustomRowCellEdit handler is attached, so the grid has no action column at all.
        /// </summary>
        public bool EnableLivingOrderActionColumn { get; set; } = true;

        /// <summary>
        /// Read once while the columns are built to hide the ServerId column; SetNodeColumnVisible
        /// can still show or hide it afterwards.
        /// </summary>
        public bool Show_ServerID_Column = true;

        /// <summary>
        /// While this is empty, UpdateDataSource skips the ETF filter. Otherwise, orders for which
        /// GetETFDispNameByBInfo returns false are dropped from the list.
        /// </summary>
        private string ETFDispName = string.Empty;

        /// <summary>
        /// One of "all", "part" or "none". It starts as "all", matching ceCheckAll's designer value
        /// of true, so orders arriving before any user action come in ticked.
        /// </summary>
        private string liveOrder_SelectedType = "all";

        /// <summary>
        /// Created in InitLivingOrderGrid. In this code its DataSource is always a
        /// List&lt;AppToraOrderData&gt;, and the object itself serves as the lock shared by the
        /// refresh and merge code.
        /// </summary>
        public BindingSource bsLivingOrder;

        /// <summary>
        /// Set by UpdateDataSource and cleared by each timer tick.
        /// </summary>
        protected bool isLivingOrderUpdateNeeded;

        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread; it is null until StartUpdateGuiTimer
        /// and again after StopUpdateGuiTimer.
        /// </summary>
        private System.Windows.Forms.Timer updGuiTimer;

        /// <summary>
        /// Holds the data columns in the order of the column table in InitLivingOrderGrid, so index
        /// 0 is the tick column; null until that method runs.
        /// </summary>
        private GridColumn[] stockLivingOrderColumnAry;

        /// <summary>
        /// Compared by reference in GridViewLivingOrder_CustomRowCellEdit to single out the action
        /// cell.
        /// </summary>
        private GridColumn stockOrderActionCol;

        /// <summary>
        /// Default editor of the action column, holding trade, modify and cancel buttons at indexes
        /// 0, 1 and 2.
        /// </summary>
        private RepositoryItemButtonEdit livingOrderActionEditor;

        /// <summary>
        /// Clone of the default editor with every button hidden, given to rows on which no action
        /// is offered.
        /// </summary>
        private RepositoryItemButtonEdit stockOrderAction_InvsbEditor;

        /// <summary>
        /// Clone of the default editor showing only the cancel button at index 2.
        /// </summary>
        private RepositoryItemButtonEdit stockOrderAction_CancelEditor;

        private bool DisFlashBack;
        /// <summary>
        /// Set by setupAssetDisplay to whether the stock account holds more than one shareholder.
        /// </summary>
        private bool isMtAccount;

        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraGrid.GridControl gridControlLivingOrder;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewLivingOrder;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnOneClickCancel;
        private DevExpress.XtraEditors.SimpleButton btnOneClickTrade;
        private DevExpress.XtraEditors.SimpleButton btnOneClickModify;
        private DevExpress.XtraEditors.CheckEdit ceCheckAll;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciCheckAll;
        private DevExpress.XtraLayout.LayoutControlItem lciOneClickModify;
        private DevExpress.XtraLayout.LayoutControlItem lciOneClickTrade;
        private DevExpress.XtraLayout.LayoutControlItem lciOneClickCancel;
        private DevExpress.XtraLayout.EmptySpaceItem esi_bottom;
        private DevExpress.XtraEditors.CheckEdit ceUnCheckAll;
        private DevExpress.XtraLayout.LayoutControlItem lciUnCheckAll;
        private DevExpress.XtraEditors.SimpleButton btnQueueOrder;
        private DevExpress.XtraLayout.LayoutControlItem lciQueueOrder;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// InitializeComponent must run first, because InitGUI styles and wires the controls it
        /// creates.
        /// </summary>
        public LivingOrderDisplayControl()
        {
            InitializeComponent();
            InitGUI();
        }

        /// <summary>
        /// Wires the checkboxes, bottom buttons, grid double-click and two external notifications;
        /// it does not touch the grid's columns.
        /// </summary>
        private void InitGUI()
        {
            this.Appearance.BackColor = AppConstantString.AppGridBackColor;
            btnOneClickCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnOneClickModify.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnOneClickTrade.Appearance.BackColor = Color.Gold;

            // doChangeCKEStatus and CeUnCheckAll_CheckedChanged detach and reattach these same
            // handlers, so each must be subscribed exactly once, here.
            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceUnCheckAll.CheckedChanged += CeUnCheckAll_CheckedChanged;
            btnOneClickCancel.Click += BtnOneClickCancel_Click;
            btnOneClickModify.Click += BtnOneClickModify_Click;
            btnOneClickTrade.Click += BtnOneClickTrade_Click;

            btnQueueOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // MouseClick, unlike Click, is raised only for mouse clicks, so keyboard activation of
            // this button does nothing.
            btnQueueOrder.MouseClick += BtnStockQue_MouseClick;
            // Both external handlers post their work with BeginInvoke and do nothing while no
            // window handle exists.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            // Load runs setupAssetDisplay once, which covers node or config notifications that
            // arrived before the handle existed.
            this.Load += LivingOrderDisplayControl_Load;
            gridControlLivingOrder.MouseDoubleClick += GridControlLivingOrder_MouseDoubleClick;
        }
        /// <summary>
        /// Double-clicks on headers or empty space are ignored; only a data row raises the event.
        /// </summary>
        private void GridControlLivingOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hit test uses the view and the mouse position relative to the grid control, as
            // MouseEventArgs supplies it.
            GridHitInfo hitInfo = gridViewLivingOrder.CalcHitInfo(e.Location);
            if (hitInfo == null || !hitInfo.InDataRow)
            {
                return;
            }

            var rowHandle = hitInfo.RowHandle;
            AppToraOrderData aoAppToraOrderData = gridViewLivingOrder.GetRow(rowHandle) as AppToraOrderData;
            if (aoAppToraOrderData != null)
            {
                OnLivingOrderMouseDoubleClicked?.Invoke(this, aoAppToraOrderData);
            }
        }
        private void LivingOrderDisplayControl_Load(object sender, EventArgs e)
        {
            setupAssetDisplay();
        }
        /// <summary>
        /// Besides re-running setupAssetDisplay, this repaints the rows so that RowCellStyle, which
        /// reads the colour setting on every paint, picks up the new configuration at once.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            if (IsHandleCreated)
            {
                MethodInvoker invoker = new MethodInvoker(() =>
                {
                    setupAssetDisplay();
                    gridViewLivingOrder.RefreshData();
                });
                this.BeginInvoke(invoker);
            }
        }
        /// <summary>
        /// Only stock trading account changes matter. Work is posted to the UI thread, and skipped
        /// before the handle exists because Load runs the same setup.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.StockTrading)
            {
                return;
            }
            if (IsHandleCreated)
            {
                MethodInvoker invoker = new MethodInvoker(() =>
                {
                    setupAssetDisplay();
                });
                this.BeginInvoke(invoker);
            }
        }

        /// <summary>
        /// The InvestorID column is shown only when the stock account has more than one
        /// shareholder.
        /// </summary>
        private void setupAssetDisplay()
        {

            // When this returns false the InvestorID column is hidden; either way setInvestorVsn
            // does nothing before InitLivingOrderGrid has built the columns.
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.StockTrading);
            if (isMtAccount == false)
            {
                setInvestorVsn(false);
                return;
            }
            setInvestorVsn(true);
        }

        /// <summary>
        /// Inverts the tick of every row the view currently shows, row handles 0 to RowCount-1. The
        /// check-all box is cleared with its handler detached; otherwise its handler would untick
        /// every row before the inversion.
        /// </summary>
        private void CeUnCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Inversion happens only when the box becomes ticked. The box then stays ticked,
            // because doChangeCKEStatus clears it only when every row ends up selected, so the
            // next click clears it and merely recomputes state.
            if (ceUnCheckAll.Checked)
            {
                if (ceCheckAll.Checked)
                {
                    ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
                    ceCheckAll.Checked = false;
                    ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
                }
                // Only rows the view currently shows are inverted; rows hidden by a filter keep
                // their ticks.
                int rows = gridViewLivingOrder.RowCount;
                for (int i = 0; i < rows; i++)
                {
                    object row = gridViewLivingOrder.GetRow(i);
                    if (row != null)
                    {
                        AppToraOrderData d = (AppToraOrderData)row;
                        d.IsSelected = !d.IsSelected;
                    }
                }
                gridViewLivingOrder.RefreshData();
            }
            // Runs for both ticking and clearing, so clearing the invert box never changes any
            // row.
            doChangeCKEStatus();
        }

        /// <summary>
        /// Ticks or unticks every shown row to match the check-all box. Clearing the invert box
        /// first can fire its handler, but since that box is then unchecked it only recomputes the
        /// checkbox state.
        /// </summary>
        private void CeCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            bool flag = true;
            if (ceCheckAll.Checked)
            {
                ceUnCheckAll.Checked = false;
                flag = true;
            }
            else
            {
                ceUnCheckAll.Checked = false;
                flag = false;
            }
            // Like the invert loop, this covers only the rows the view shows, while
            // doChangeCKEStatus counts the whole bound list.
            int rows = gridViewLivingOrder.RowCount;
            for (int i = 0; i < rows; i++)
            {
                object row = gridViewLivingOrder.GetRow(i);
                if (row != null)
                {
                    AppToraOrderData d = (AppToraOrderData)row;
                    d.IsSelected = flag;
                }
            }
            gridViewLivingOrder.RefreshData();
            doChangeCKEStatus();
        }
        /// <summary>
        /// Derives the two checkboxes and liveOrder_SelectedType from the rows' IsSelected. Both
        /// handlers are detached first, so setting Checked here cannot re-enter and rewrite every
        /// row. Example: 1 of 3 ticked gives "part", checked and grey; 3 of 3 gives "all"; 0 of 3
        /// gives "none".
        /// </summary>
        private void doChangeCKEStatus()
        {
            ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
            ceUnCheckAll.CheckedChanged -= CeUnCheckAll_CheckedChanged;
            // Throws if bsLivingOrder or its list is missing, so InitLivingOrderGrid must have run
            // first.
            AppToraOrderData[] liveOrders = (this.bsLivingOrder.DataSource as List<AppToraOrderData>).ToArray();
            int totalcount = 0;
            int selectedCnt = 0;
            int notSelected = 0;
            for (int i = 0; i < liveOrders.Length; i++)
            {
                totalcount++;
                if (liveOrders[i].IsSelected)
                {
                    selectedCnt++;
                }
                else
                {
                    notSelected++;
                }
            }
            if (selectedCnt > 0 && notSelected > 0)
            {
                ceCheckAll.Checked = true;
                // Grey text marks the partial state while Checked stays true; the "all" and "none"
                // branches restore gold.
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gray;
                liveOrder_SelectedType = "part";
            }
            // With no rows neither branch runs, so the mode chosen before is kept.
            if (totalcount > 0 && selectedCnt == totalcount)
            {
                ceCheckAll.Checked = true;
                ceUnCheckAll.Checked = false;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "all";
            }
            if (totalcount > 0 && notSelected == totalcount)
            {
                ceCheckAll.Checked = false;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "none";
            }
            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceUnCheckAll.CheckedChanged += CeUnCheckAll_CheckedChanged;
        }

        /// <summary>
        /// Replaces the list, so remembered ticks are lost; bsLivingOrder must exist already.
        /// </summary>
        public void StartUpdateGuiTimer()
        {
            this.bsLivingOrder.DataSource = new List<AppToraOrderData>(100);
            // A new timer is created on every call, and its tick handler is attached once at
            // creation.
            this.updGuiTimer = new System.Windows.Forms.Timer();
            this.updGuiTimer.Tick += UpdGuiTimer_Tick;
            // 1000 ms batches any number of UpdateDataSource calls within a second into one
            // redraw.
            this.updGuiTimer.Interval = 1000;
            this.updGuiTimer.Enabled = true;
        }
        public void StopUpdateGuiTimer()
        {
            // After this, UpdateDataSource still merges data and sets the flag, but nothing
            // redraws the grid until a timer runs again.
            if (this.updGuiTimer != null)
            {
                this.updGuiTimer.Enabled = false;
                this.updGuiTimer = null;
            }
        }

        /// <summary>
        /// Passing true hides all three buttons of the default editor. Throws if the action column
        /// was not created.
        /// </summary>
        public void SetGridCustomRowVisable(bool vis)
        {
            // The cast assumes the default action editor is in place. Indexes 0 to 2 are trade,
            // modify and cancel as added, so passing false makes all three visible again, even if
            // CancelOnlyInActionColumn had hidden two of them.
            RepositoryItemButtonEdit btnEdit = (RepositoryItemButtonEdit)stockOrderActionCol.ColumnEdit;
            btnEdit.Buttons[0].Visible = !vis;
            btnEdit.Buttons[1].Visible = !vis;
            btnEdit.Buttons[2].Visible = !vis;
        }

        /// <summary>
        /// Redraws at most once per tick (1000 ms) and only when data changed. Scroll position and
        /// focused row are saved around RefreshData so the user's place survives each refresh.
        /// </summary>
        protected virtual void UpdGuiTimer_Tick(object sender, EventArgs e)
        {
            if (isLivingOrderUpdateNeeded)
            {
                MethodInvoker invoker = new MethodInvoker(() =>
                {
                    lock (bsLivingOrder)
                    {
                        // TopRowIndex is a visible index and FocusedRowHandle a row handle; both
                        // are captured before RefreshData, which may re-sort rows by InsertTime.
                        int tpIdx = gridViewLivingOrder.TopRowIndex;
                        int focus = gridViewLivingOrder.FocusedRowHandle;

                        gridViewLivingOrder.RefreshData();

                        gridViewLivingOrder.TopRowIndex = tpIdx;
                        gridViewLivingOrder.FocusedRowHandle = focus;

                        // Re-derives the checkboxes and liveOrder_SelectedType from the ticks that
                        // UpdateDataSource merged.
                        doChangeCKEStatus();
                    }
                });
                this.BeginInvoke(invoker);
            }
            // Cleared after posting. Because UpdateDataSource also sets the flag on the UI thread,
            // an update arriving later sets it again for the next tick.
            isLivingOrderUpdateNeeded = false;
        }

        /// <summary>
        /// The list is replaced only once a window handle exists; before that the call only clears
        /// the pending-refresh flag.
        /// </summary>
        public void ClearGui()
        {
            // Clearing the flag drops any pending timer redraw; the posted refresh below takes its
            // place.
            this.isLivingOrderUpdateNeeded = false;
            if (this.IsHandleCreated)
            {
                // Replacing the list loses every remembered tick, so orders in the next snapshot
                // all get their tick from liveOrder_SelectedType.
                this.bsLivingOrder.DataSource = new List<AppToraOrderData>(100);
                MethodInvoker invoker = new MethodInvoker(() =>
                {
                    lock (this.bsLivingOrder)
                    {
                        this.gridViewLivingOrder.RefreshData();
                    }
                });

                this.BeginInvoke(invoker);
            }

        }

        /// <summary>
        /// Builds columns and the action column from CancelOnlyInActionColumn, Show_ServerID_Column
        /// and EnableLivingOrderActionColumn. These must be set before this call, since they are
        /// read only here.
        /// </summary>
        public virtual void InitLivingOrderGrid()
        {
            // A new BindingSource on each call replaces both the bound list and the object used as
            // the lock.
            this.bsLivingOrder = new BindingSource();
            // List changes raise no notifications, so the grid shows new data only after an
            // explicit RefreshData.
            this.bsLivingOrder.RaiseListChangedEvents = false;
            this.bsLivingOrder.DataSource = new List<AppToraOrderData>(100);
            this.gridControlLivingOrder.DataSource = this.bsLivingOrder;
            // Item1 must match a property name of AppToraOrderData exactly. Captions are matched
            // elsewhere too: "节点号" and "操作" in SetNodeColumnVisible. The IsSelected entry must
            // stay first, because index 0 is used as the tick column.
            Tuple<string, string>[] columns = new Tuple<string, string>[]
            {
                Tuple.Create<string,string>("IsSelected"," ")
                ,Tuple.Create<string,string>("InvestorID","客户号")
                ,Tuple.Create<string,string>("ShareholderID","股东代码")
                ,Tuple.Create<string,string>("SecurityID","代码")
                ,Tuple.Create<string,string>("SecurityName","名称")
                ,Tuple.Create<string,string>("DirectionStr","买卖")
                ,Tuple.Create<string,string>("OrderStatusStr","状态")
                ,Tuple.Create<string,string>("Pirce","委托价")
                ,Tuple.Create<string,string>("VolumeTotalOriginal","委托数量")
                ,Tuple.Create<string,string>("VolumeTraded","已成交")
                ,Tuple.Create<string,string>("StatusMsg","委托结果")
                ,Tuple.Create<string,string>("OrderFuncType","来源")
                ,Tuple.Create<string,string>("InsertTime","委托时间")
                ,Tuple.Create<string,string>("ServerId","节点号")
            };
            // Removes any columns already in the view, so the grid is rebuilt from the table below
            // on every call.
            this.gridViewLivingOrder.Columns.Clear();
            this.stockLivingOrderColumnAry = new GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                this.stockLivingOrderColumnAry[i] = new GridColumn();
                this.gridViewLivingOrder.Columns.Add(this.stockLivingOrderColumnAry[i]);
                this.stockLivingOrderColumnAry[i].Visible = true;
                this.stockLivingOrderColumnAry[i].OptionsColumn.AllowEdit = false;
                this.stockLivingOrderColumnAry[i].FieldName = columns[i].Item1;
                this.stockLivingOrderColumnAry[i].Caption = columns[i].Item2;
                // Header and cell text are right-aligned for every data column; the action column
                // is centred instead.
                this.stockLivingOrderColumnAry[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.stockLivingOrderColumnAry[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (this.stockLivingOrderColumnAry[i].FieldName == "IsSelected")
                {
                    this.stockLivingOrderColumnAry[i].Width = 3;
                    this.stockLivingOrderColumnAry[i].OptionsColumn.AllowEdit = true;
                    RepositoryItemCheckEdit isSelectedCheckEdit = new RepositoryItemCheckEdit();
                    // Fires as the user ticks a cell; IsSelectedEdit_CheckedChanged finds the row
                    // through the focused row handle.
                    isSelectedCheckEdit.CheckedChanged += IsSelectedEdit_CheckedChanged;
                    this.stockLivingOrderColumnAry[i].ColumnEdit = isSelectedCheckEdit;
                }
                else if (this.stockLivingOrderColumnAry[i].FieldName == "InsertTime")
                {
                    // Sorting by Value uses the raw InsertTime rather than its display text, and
                    // Descending puts the newest order first.
                    this.stockLivingOrderColumnAry[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    this.stockLivingOrderColumnAry[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
                // Matched by caption rather than field name; SetNodeColumnVisible looks the column
                // up by the same caption.
                if ("节点号" == this.stockLivingOrderColumnAry[i].Caption)
                {
                    if (!Show_ServerID_Column)
                    {
                        this.stockLivingOrderColumnAry[i].Visible = false;
                    }
                }

            }
            // The tick column starts hidden; the SetOneClickOperateVisible methods show it
            // together with the bottom buttons.
            this.stockLivingOrderColumnAry[0].Visible = false;
            this.stockLivingOrderColumnAry[0].Width = 50;
            this.stockLivingOrderColumnAry[0].OptionsColumn.AllowEdit = true;
            if (this.EnableLivingOrderActionColumn)
            {
                // The action column has no FieldName, so it is unbound and its cells show only the
                // editor buttons.
                this.stockOrderActionCol = new GridColumn();
                this.gridViewLivingOrder.Columns.Add(this.stockOrderActionCol);
                this.stockOrderActionCol.Visible = true;
                this.stockOrderActionCol.OptionsColumn.AllowEdit = true;
                this.stockOrderActionCol.Caption = "操作";
                this.stockOrderActionCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.stockOrderActionCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.livingOrderActionEditor = new RepositoryItemButtonEdit();
                // A new RepositoryItemButtonEdit comes with one default button; clearing it makes
                // the first button added below index 0.
                this.livingOrderActionEditor.Buttons.Clear();
                this.gridControlLivingOrder.RepositoryItems.Add(this.livingOrderActionEditor);
                stockOrderActionCol.ColumnEdit = this.livingOrderActionEditor;
                this.livingOrderActionEditor.AutoHeight = false;
                // A Glyph kind with a Caption shows the caption text on the button.
                EditorButton stockLivingOrderCancelButton = new EditorButton
                {
                    Caption = "撤单",
                    Kind = ButtonPredefines.Glyph,
                    Visible = true,
                    Tag = 0
                };
                EditorButton stockLivingOrderModifyButton = new EditorButton
                {
                    Caption = "改单",
                    Kind = ButtonPredefines.Glyph,
                    Visible = true,
                    Tag = 1
                };
                EditorButton stockLivingOrderTradeButton = new EditorButton
                {
                    Caption = "成交",
                    Kind = ButtonPredefines.Glyph,
                    Visible = true,
                    Tag = 2
                };
                // Added order fixes the indexes: Buttons[0] is trade (Tag 2), [1] modify (Tag 1),
                // [2] cancel (Tag 0). Index and Tag differ; listeners get the Tag, while the index
                // code below uses positions.
                livingOrderActionEditor.Buttons.AddRange(new EditorButton[] {
                   stockLivingOrderTradeButton,
                    stockLivingOrderModifyButton,
                    stockLivingOrderCancelButton

                });
                // DisableTextEditor leaves no editable text area, so a click in the cell can only
                // press a button.
                livingOrderActionEditor.TextEditStyle = TextEditStyles.DisableTextEditor;
                livingOrderActionEditor.ButtonClick +=
                    new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LivingOrderActionEditor_ButtonClick);
                this.livingOrderActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.livingOrderActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                // Colours are set by index: trade DarkGoldenrod, modify DarkSlateBlue, cancel
                // grey, each turning brighter on hover.
                this.livingOrderActionEditor.Buttons[0].Appearance.BackColor = Color.DarkGoldenrod;
                this.livingOrderActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
                this.livingOrderActionEditor.Buttons[1].Appearance.BackColor = Color.DarkSlateBlue;
                this.livingOrderActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
                this.livingOrderActionEditor.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                this.livingOrderActionEditor.Buttons[2].Appearance.ForeColor = Color.White;

                this.livingOrderActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Gold;
                this.livingOrderActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;
                this.livingOrderActionEditor.Buttons[1].AppearanceHovered.BackColor = Color.Blue;
                this.livingOrderActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;
                this.livingOrderActionEditor.Buttons[2].AppearanceHovered.BackColor = Color.Gray;
                this.livingOrderActionEditor.Buttons[2].AppearanceHovered.ForeColor = Color.White;

                // Runs before the cloning below, so the clones start from this cancel-only state
                // and the shared colours.
                if (CancelOnlyInActionColumn)
                {
                    this.livingOrderActionEditor.Buttons[0].Visible = false;
                    this.livingOrderActionEditor.Buttons[1].Visible = false;
                }
                // Clone gives a separate editor, so later changes to livingOrderActionEditor, such
                // as SetGridCustomRowVisable, do not reach these per-row variants.
                RepositoryItemButtonEdit btnEdit_CannotCancel = (RepositoryItemButtonEdit)this.livingOrderActionEditor.Clone();
                btnEdit_CannotCancel.Buttons[0].Visible = false;
                btnEdit_CannotCancel.Buttons[1].Visible = false;
                btnEdit_CannotCancel.Buttons[2].Visible = false;
                stockOrderAction_InvsbEditor = btnEdit_CannotCancel;

                RepositoryItemButtonEdit btnEdit_OnlyCancel = (RepositoryItemButtonEdit)this.livingOrderActionEditor.Clone();
                btnEdit_OnlyCancel.Buttons[0].Visible = false;
                btnEdit_OnlyCancel.Buttons[1].Visible = false;
                btnEdit_OnlyCancel.Buttons[2].Visible = true;
                stockOrderAction_CancelEditor = btnEdit_OnlyCancel;

                // Attached only when the action column exists, since the handler uses the two
                // cloned editors.
                this.gridViewLivingOrder.CustomRowCellEdit += GridViewLivingOrder_CustomRowCellEdit;
            }
            // Attached whether or not the action column exists.
            this.gridViewLivingOrder.RowCellStyle += GridViewLivingOrder_RowCellStyle;
        }

        /// <summary>
        /// Colours apply only while the private setting is on. Buy and sell direction text use the
        /// market up and down colours.
        /// </summary>
        private void GridViewLivingOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // The setting is read on every cell paint, so a change takes effect on the next
            // repaint.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.ShowUnfilledOrderInDifferentColor == false)
            {
                return;
            }
            // SecurityName and VolumeTotalOriginal get fixed colours; only DirectionStr depends on
            // the row's data.
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object rowObj = gridViewLivingOrder.GetRow(e.RowHandle);
                if (rowObj == null)
                {
                    return;
                }
                AppToraOrderData row = (AppToraOrderData)rowObj;
                // Buy is tested first; a row that is neither buy nor sell keeps the default
                // colour, only in bold.
                if (row.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    return;
                }
                if (row.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// The repository editor has no row of its own, so the focused row is the one being ticked.
        /// Negative handles, meaning no data row, are ignored.
        /// </summary>
        private void IsSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Only handles 0 and above are data rows; group rows and the new-item row have
            // negative handles.
            int rowIndex = this.gridViewLivingOrder.FocusedRowHandle;
            if (rowIndex > -1)
            {
                AppToraOrderData focusRow = this.gridViewLivingOrder.GetRow(rowIndex) as AppToraOrderData;
                if (focusRow != null)
                {
                    focusRow.IsSelected = (sender as CheckEdit).Checked;
                    doChangeCKEStatus();
                }
            }
        }
        /// <summary>
        /// The sender is the shared in-place editor, not a row, so the target row is taken from the
        /// focused row. Listeners get Tag 0, 1 or 2 with the single order as Target.
        /// </summary>
        private void LivingOrderActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // -1 means no focused row. Other handles that map to no row are caught by the null
            // check below.
            if (this.gridViewLivingOrder.FocusedRowHandle == -1)
            {
                return;
            }
            int rowIndex = this.gridViewLivingOrder.FocusedRowHandle;
            object rowObj = this.gridViewLivingOrder.GetRow(rowIndex);
            if (rowObj == null)
            {
                return;
            }
            LivingOrderDisplayActionClickedArgs args = new LivingOrderDisplayActionClickedArgs
            {
                Tag = e.Button.Tag,
                Target = rowObj
            };
            // The in-place editor is passed as sender, while the bulk buttons pass the clicked
            // SimpleButton.
            this.OnActionButtonClicked?.Invoke(sender, args);
        }
        /// <summary>
        /// Sends every ticked shown row with Tag 1001. Modify and trade below use 1002 and 1003.
        /// The event is raised even when the list is empty.
        /// </summary>
        private void BtnOneClickCancel_Click(object sender, EventArgs e)
        {
            List<AppToraOrderData> tos = new List<AppToraOrderData>(100);
            int rows = gridViewLivingOrder.RowCount;
            for (int i = 0; i < rows; i++)
            {
                // Walks view rows 0 to RowCount-1, so ticked rows hidden by a filter are left out
                // of the list.
                AppToraOrderData d = (AppToraOrderData)gridViewLivingOrder.GetRow(i);
                if (d != null && d.IsSelected)
                {
                    tos.Add(d);
                }
            }
            LivingOrderDisplayActionClickedArgs args = new LivingOrderDisplayActionClickedArgs
            {
                Tag = 1001,
                Target = tos
            };
            this.OnActionButtonClicked?.Invoke(sender, args);
        }
        private void BtnOneClickModify_Click(object sender, EventArgs e)
        {
            List<AppToraOrderData> tos = new List<AppToraOrderData>(100);
            int rows = gridViewLivingOrder.RowCount;
            for (int i = 0; i < rows; i++)
            {
                AppToraOrderData d = (AppToraOrderData)gridViewLivingOrder.GetRow(i);
                if (d != null && d.IsSelected)
                {
                    tos.Add(d);
                }
            }
            LivingOrderDisplayActionClickedArgs args = new LivingOrderDisplayActionClickedArgs
            {
                Tag = 1002,
                Target = tos
            };
            this.OnActionButtonClicked?.Invoke(sender, args);
        }
        private void BtnOneClickTrade_Click(object sender, EventArgs e)
        {
            List<AppToraOrderData> tos = new List<AppToraOrderData>(100);
            int rows = gridViewLivingOrder.RowCount;
            for (int i = 0; i < rows; i++)
            {
                AppToraOrderData d = (AppToraOrderData)gridViewLivingOrder.GetRow(i);
                if (d != null && d.IsSelected)
                {
                    tos.Add(d);
                }
            }
            LivingOrderDisplayActionClickedArgs args = new LivingOrderDisplayActionClickedArgs
            {
                Tag = 1003,
                Target = tos
            };
            this.OnActionButtonClicked?.Invoke(sender, args);
        }
        /// <summary>
        /// A subscriber to OnQueueOrderClicked replaces the default. Otherwise the detail view is
        /// requested only when the list holds at least one order.
        /// </summary>
        private void BtnStockQue_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.OnQueueOrderClicked != null)
            {
                this.OnQueueOrderClicked(this, null);
            }
            else
            {
                // The as-cast yields null if the data source is not the expected list, and that
                // case shows the same message as an empty list.
                List<AppToraOrderData> living_Orders = this.bsLivingOrder.DataSource as List<AppToraOrderData>;
                if (living_Orders == null || living_Orders.Count <= 0)
                {
                    MessageBox.Show("没有未成交的有效委托");
                    return;
                }

                // The message carries only its type; no order data is attached here.
                CrossDllMessage message = new CrossDllMessage(CrossDllMessageType.OpenStockMbqOrderDetailView);
                CrossDllMessageHandler.Instance.SendMessage(message);
            }
        }
        /// <summary>
        /// Picks the per-row button set. Later tests override earlier ones: not cancellable hides
        /// all buttons; an SInfo prefix of "HLX" or "wave", or IsSKOrderFuncType, shows cancel
        /// only; "stkcnrg" with ExchangeID '2' hides all. Other rows keep the column's default
        /// editor. A null SInfo throws.
        /// </summary>
        private void GridViewLivingOrder_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Cells of other columns keep their own editors.
            if (e.Column != this.stockOrderActionCol)
            {
                return;
            }
            object rowObj = ((GridView)sender).GetRow(e.RowHandle);
            if (rowObj == null)
            {
                return;
            }
            AppToraOrderData row = (AppToraOrderData)rowObj;
            // Worked case: a non-cancellable row whose SInfo starts with "HLX" first gets the
            // hidden editor, then the second test switches it to cancel-only.
            if (!row.Cancellable())
            {
                e.RepositoryItem = this.stockOrderAction_InvsbEditor;
            }
            if (row.SInfo.StartsWith("HLX") || row.SInfo.StartsWith("wave") || row.IsSKOrderFuncType())
            {
                e.RepositoryItem = this.stockOrderAction_CancelEditor;
            }
            // ExchangeID is a char here, so it is compared with the character '2'.
            if (row.SInfo.StartsWith("stkcnrg") && row.ExchangeID == '2')
            {

                e.RepositoryItem = this.stockOrderAction_InvsbEditor;
            }
        }

        /// <summary>
        /// Merges a fresh snapshot into the bound list and keeps only orders that are still
        /// cancellable. A selection the user made survives by PrimaryKey, and orders seen for the
        /// first time get a default from liveOrder_SelectedType. para must be a
        /// List&lt;AppToraOrderData&gt;, or the cast throws. The grid is not redrawn here; setting
        /// the flag lets the next timer tick do that.
        /// </summary>
        public virtual void UpdateDataSource(object para)
        {
            // A null snapshot merges nothing, but the flag below is still set, so the next tick
            // redraws.
            if (para != null)
            {
                // The bound list is rebuilt on the UI thread, so the grid never reads it mid-rebuild.
                if (this.InvokeRequired)
                {
                    // Copies the list so the caller may reuse or change its own list after this
                    // returns; the order objects inside are the same instances.
                    var para_cp = new List<AppToraOrderData>((List<AppToraOrderData>)para);
                    this.BeginInvoke(new MethodInvoker(() => this.UpdateDataSource(para_cp)));
                    return;
                }

                // Same lock as the timer refresh, so the grid never reads the list while it is
                // cleared and refilled.
                lock (this.bsLivingOrder)
                {
                    List<AppToraOrderData> ts = (List<AppToraOrderData>)para;
                    // The bound list from InitLivingOrderGrid, StartUpdateGuiTimer or ClearGui; it
                    // is refilled below instead of replaced.
                    List<AppToraOrderData> liveOrders = (List<AppToraOrderData>)this.bsLivingOrder.DataSource;
                    Dictionary<string, bool> pk_selected = new Dictionary<string, bool>();
                    if (liveOrders.Count > 0)
                    {
                        AppToraOrderData[] exsits = liveOrders.ToArray();
                        for (int i = 0; i < exsits.Length; i++)
                        {
                            // Remembers each order's tick by PrimaryKey. With duplicate keys the
                            // indexer lets the last one win instead of throwing.
                            pk_selected[exsits[i].PrimaryKey] = exsits[i].IsSelected;
                        }
                    }

                    // Works on an array copy of the snapshot, so the loop does not depend on later
                    // changes to ts.
                    AppToraOrderData[] tmpTos = ts.ToArray();
                    if (tmpTos.Length == 0)
                    {
                        liveOrders.Clear();
                    }
                    //只接受可撤的
                    var source = new List<AppToraOrderData>();
                    for (int i = 0; i < tmpTos.Length; i++)
                    {
                        AppToraOrderData TO = tmpTos[i];
                        // Orders that are not cancellable are dropped, so they leave the grid on
                        // this update.
                        if (TO.Cancellable())
                        {
                            if (!string.IsNullOrEmpty(ETFDispName) && !TO.GetETFDispNameByBInfo(ETFDispName))
                            {
                                continue;
                            }
                            else
                            {
                                // Example: an order ticked before keeps its tick even when
                                // liveOrder_SelectedType is "none"; only keys missing from the
                                // earlier list take the default.
                                if (pk_selected.TryGetValue(TO.PrimaryKey, out bool selected))
                                {
                                    // The incoming objects themselves are changed, so the caller's
                                    // instances carry the merged selection afterwards.
                                    TO.IsSelected = selected;
                                }
                                else
                                {
                                    // Defaults for new orders. "all" ticks them, "none" leaves
                                    // them unticked. "part" ticks only those whose UserProductInfo
                                    // equals "Jallazo-PC", so a partial selection does not
                                    // silently grow with orders from elsewhere.
                                    switch (liveOrder_SelectedType)
                                    {
                                        case "all":
                                            TO.IsSelected = true;
                                            break;
                                        case "part":
                                            if (TO.UserProductInfo == "Jallazo-PC")
                                            {
                                                TO.IsSelected = true;
                                            }
                                            else
                                            {
                                                TO.IsSelected = false;
                                            }
                                            break;
                                        case "none":
                                            TO.IsSelected = false;
                                            break;
                                    }
                                }
                                source.Add(TO);
                            }
                        }
                    }
                    // Refills the same list instance instead of assigning a new one, so the
                    // BindingSource and grid keep their data source.
                    liveOrders.Clear();
                    liveOrders.AddRange(source);
                }
            }
            // Set even when the call was re-posted from another thread, so the flag is raised when
            // the posted call runs on the UI thread.
            this.isLivingOrderUpdateNeeded = true;
        }

        [Obsolete]
        public virtual void AddDataSource(object para)
        {
        }
        public void SetFlashBack(bool flag)
        {
            DisFlashBack = flag;

        }
        /// <summary>
        /// lciOneClickModify is not changed by any of the three variants, so the modify button
        /// keeps its designer visibility of Never.
        /// </summary>
        public void SetOneClickOperateVisible(bool visible)
        {
            // Chained assignment: cancel, trade, spacer and both checkboxes all take one
            // visibility, and the tick column follows.
            lciOneClickCancel.Visibility =
            lciOneClickTrade.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            esi_bottom.Visibility =
            lciUnCheckAll.Visibility =
            lciCheckAll.Visibility = lciOneClickCancel.Visibility;

            // Indexes the column array directly, so InitLivingOrderGrid must run first.
            stockLivingOrderColumnAry[0].Visible = visible;
        }
        public void SetLCICHECKWidth()
        {
            // Overrides the designer's 50-pixel limits for the two checkbox items.
            lciUnCheckAll.ControlMinSize = new Size(60, 19);
            lciUnCheckAll.ControlMaxSize = new Size(60, 19);
            lciCheckAll.ControlMinSize = new Size(60, 19);
            lciCheckAll.ControlMaxSize = new Size(60, 19);
        }
        /// <summary>
        /// Like SetOneClickOperateVisible, but the trade button stays hidden whatever is passed.
        /// </summary>
        public void SetOneClickOperateVisibleV2(bool visible)
        {
            lciOneClickCancel.Visibility =
            lciOneClickTrade.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            esi_bottom.Visibility =
            lciUnCheckAll.Visibility =
            lciCheckAll.Visibility = lciOneClickCancel.Visibility;

            stockLivingOrderColumnAry[0].Visible = visible;

            // Must follow the chained assignment above, which also sets the trade item.
            lciOneClickTrade.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        /// <summary>
        /// Makes the same assignments as SetOneClickOperateVisible.
        /// </summary>
        public void SetOneClickOperateVisibleV3(bool visible)
        {
            lciOneClickCancel.Visibility =
            lciOneClickTrade.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            esi_bottom.Visibility =
            lciUnCheckAll.Visibility =
            lciCheckAll.Visibility = lciOneClickCancel.Visibility;

            stockLivingOrderColumnAry[0].Visible = visible;
        }


        /// <summary>
        /// The queue button's layout item starts hidden in the designer, and only this method shows
        /// it.
        /// </summary>
        public void SetQueueOrderVisible(bool isVisable)
        {
            this.lciQueueOrder.Visibility = isVisable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        /// <summary>
        /// A value set here is overwritten whenever setupAssetDisplay runs again on load, a stock
        /// account node change or a config update.
        /// </summary>
        public void setInvestorVsn(bool vsb)
        {
            // Before InitLivingOrderGrid there are no columns, so this does nothing.
            if (this.stockLivingOrderColumnAry == null) { return; }
            foreach (var col in this.stockLivingOrderColumnAry)
            {
                if (col.FieldName == "InvestorID")
                {
                    col.Visible = vsb;
                }
            }
        }

        /// <summary>
        /// When shown, the node column takes the action column's visible slot, which pushes the
        /// action column right so it stays last. Without a visible action column it goes to the
        /// end; Count-1 already counts itself.
        /// </summary>
        public void SetNodeColumnVisible(bool visible)
        {
            // Looks the column up by caption, so only the first column with that caption is
            // affected.
            GridColumn column = gridViewLivingOrder.Columns.FirstOrDefault(m => m.Caption == "节点号");
            if (column == null) { return; }
            if (visible)
            {
                if (!column.Visible)
                {
                    column.Visible = true;
                    var c2 = gridViewLivingOrder.Columns.FirstOrDefault(m => m.Caption == "操作");
                    if (c2 != null && c2.Visible)
                    {
                        column.VisibleIndex = c2.VisibleIndex;
                    }
                    else
                    {
                        column.VisibleIndex = gridViewLivingOrder.VisibleColumns.Count - 1;
                    }
                }
            }
            else
            {
                column.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid filling the upper area and a bottom strip of layout items. Every bottom
        /// item except emptySpaceItem1 starts hidden until a public Set...Visible method shows it,
        /// and ceCheckAll starts ticked.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlLivingOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewLivingOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnQueueOrder = new DevExpress.XtraEditors.SimpleButton();
            this.ceUnCheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnOneClickCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOneClickTrade = new DevExpress.XtraEditors.SimpleButton();
            this.btnOneClickModify = new DevExpress.XtraEditors.SimpleButton();
            this.ceCheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCheckAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOneClickModify = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOneClickTrade = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOneClickCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.esi_bottom = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciUnCheckAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciQueueOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLivingOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLivingOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceUnCheckAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOneClickModify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOneClickTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOneClickCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnCheckAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQueueOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlLivingOrder
            // 
            this.gridControlLivingOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1);
            this.gridControlLivingOrder.Location = new System.Drawing.Point(2, 2);
            this.gridControlLivingOrder.MainView = this.gridViewLivingOrder;
            this.gridControlLivingOrder.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlLivingOrder.Name = "gridControlLivingOrder";
            this.gridControlLivingOrder.Size = new System.Drawing.Size(759, 351);
            this.gridControlLivingOrder.TabIndex = 1;
            this.gridControlLivingOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLivingOrder});
            // 
            // gridViewLivingOrder
            // 
            this.gridViewLivingOrder.DetailHeight = 291;
            this.gridViewLivingOrder.FixedLineWidth = 1;
            this.gridViewLivingOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewLivingOrder.GridControl = this.gridControlLivingOrder;
            this.gridViewLivingOrder.Name = "gridViewLivingOrder";
            this.gridViewLivingOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLivingOrder.OptionsSelection.MultiSelect = true;
            this.gridViewLivingOrder.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnQueueOrder);
            this.layoutControl1.Controls.Add(this.ceUnCheckAll);
            this.layoutControl1.Controls.Add(this.btnOneClickCancel);
            this.layoutControl1.Controls.Add(this.btnOneClickTrade);
            this.layoutControl1.Controls.Add(this.btnOneClickModify);
            this.layoutControl1.Controls.Add(this.ceCheckAll);
            this.layoutControl1.Controls.Add(this.gridControlLivingOrder);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(763, 381);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnQueueOrder
            // 
            this.btnQueueOrder.Location = new System.Drawing.Point(206, 357);
            this.btnQueueOrder.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnQueueOrder.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnQueueOrder.Name = "btnQueueOrder";
            this.btnQueueOrder.Size = new System.Drawing.Size(70, 22);
            this.btnQueueOrder.StyleController = this.layoutControl1;
            this.btnQueueOrder.TabIndex = 9;
            this.btnQueueOrder.Text = "委托详情";
            this.btnQueueOrder.ToolTip = "查询有效委托的交易队列";
            // 
            // ceUnCheckAll
            // 
            this.ceUnCheckAll.Location = new System.Drawing.Point(52, 357);
            this.ceUnCheckAll.Margin = new System.Windows.Forms.Padding(2);
            this.ceUnCheckAll.Name = "ceUnCheckAll";
            this.ceUnCheckAll.Properties.AllowFocused = false;
            this.ceUnCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceUnCheckAll.Properties.Appearance.Options.UseForeColor = true;
            this.ceUnCheckAll.Properties.Caption = "反选";
            this.ceUnCheckAll.Size = new System.Drawing.Size(46, 19);
            this.ceUnCheckAll.StyleController = this.layoutControl1;
            this.ceUnCheckAll.TabIndex = 8;
            // 
            // btnOneClickCancel
            // 
            this.btnOneClickCancel.Location = new System.Drawing.Point(691, 357);
            this.btnOneClickCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnOneClickCancel.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnOneClickCancel.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnOneClickCancel.Name = "btnOneClickCancel";
            this.btnOneClickCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnOneClickCancel.Size = new System.Drawing.Size(70, 22);
            this.btnOneClickCancel.StyleController = this.layoutControl1;
            this.btnOneClickCancel.TabIndex = 7;
            this.btnOneClickCancel.Text = "一键撤单";
            // 
            // btnOneClickTrade
            // 
            this.btnOneClickTrade.Location = new System.Drawing.Point(617, 357);
            this.btnOneClickTrade.Margin = new System.Windows.Forms.Padding(2);
            this.btnOneClickTrade.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnOneClickTrade.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnOneClickTrade.Name = "btnOneClickTrade";
            this.btnOneClickTrade.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnOneClickTrade.Size = new System.Drawing.Size(70, 22);
            this.btnOneClickTrade.StyleController = this.layoutControl1;
            this.btnOneClickTrade.TabIndex = 6;
            this.btnOneClickTrade.Text = "一键成交";
            // 
            // btnOneClickModify
            // 
            this.btnOneClickModify.Location = new System.Drawing.Point(543, 357);
            this.btnOneClickModify.Margin = new System.Windows.Forms.Padding(2);
            this.btnOneClickModify.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnOneClickModify.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnOneClickModify.Name = "btnOneClickModify";
            this.btnOneClickModify.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnOneClickModify.Size = new System.Drawing.Size(70, 22);
            this.btnOneClickModify.StyleController = this.layoutControl1;
            this.btnOneClickModify.TabIndex = 5;
            this.btnOneClickModify.Text = "一键改单";
            // 
            // ceCheckAll
            // 
            this.ceCheckAll.EditValue = true;
            this.ceCheckAll.Location = new System.Drawing.Point(2, 357);
            this.ceCheckAll.Margin = new System.Windows.Forms.Padding(2);
            this.ceCheckAll.Name = "ceCheckAll";
            this.ceCheckAll.Properties.AllowFocused = false;
            this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceCheckAll.Properties.Appearance.Options.UseForeColor = true;
            this.ceCheckAll.Properties.Caption = "全选";
            this.ceCheckAll.Size = new System.Drawing.Size(46, 19);
            this.ceCheckAll.StyleController = this.layoutControl1;
            this.ceCheckAll.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciCheckAll,
            this.lciOneClickModify,
            this.lciOneClickCancel,
            this.esi_bottom,
            this.lciUnCheckAll,
            this.lciQueueOrder,
            this.emptySpaceItem1,
            this.lciOneClickTrade});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(763, 381);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlLivingOrder;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(763, 355);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciCheckAll
            // 
            this.lciCheckAll.Control = this.ceCheckAll;
            this.lciCheckAll.Location = new System.Drawing.Point(0, 355);
            this.lciCheckAll.MaxSize = new System.Drawing.Size(50, 23);
            this.lciCheckAll.MinSize = new System.Drawing.Size(50, 23);
            this.lciCheckAll.Name = "lciCheckAll";
            this.lciCheckAll.Size = new System.Drawing.Size(50, 26);
            this.lciCheckAll.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCheckAll.TextSize = new System.Drawing.Size(0, 0);
            this.lciCheckAll.TextVisible = false;
            this.lciCheckAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciOneClickModify
            // 
            this.lciOneClickModify.Control = this.btnOneClickModify;
            this.lciOneClickModify.Location = new System.Drawing.Point(541, 355);
            this.lciOneClickModify.Name = "lciOneClickModify";
            this.lciOneClickModify.Size = new System.Drawing.Size(74, 26);
            this.lciOneClickModify.TextSize = new System.Drawing.Size(0, 0);
            this.lciOneClickModify.TextVisible = false;
            this.lciOneClickModify.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciOneClickTrade
            // 
            this.lciOneClickTrade.Control = this.btnOneClickTrade;
            this.lciOneClickTrade.Location = new System.Drawing.Point(615, 355);
            this.lciOneClickTrade.Name = "lciOneClickTrade";
            this.lciOneClickTrade.Size = new System.Drawing.Size(74, 26);
            this.lciOneClickTrade.TextSize = new System.Drawing.Size(0, 0);
            this.lciOneClickTrade.TextVisible = false;
            this.lciOneClickTrade.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciOneClickCancel
            // 
            this.lciOneClickCancel.Control = this.btnOneClickCancel;
            this.lciOneClickCancel.Location = new System.Drawing.Point(689, 355);
            this.lciOneClickCancel.Name = "lciOneClickCancel";
            this.lciOneClickCancel.Size = new System.Drawing.Size(74, 26);
            this.lciOneClickCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lciOneClickCancel.TextVisible = false;
            this.lciOneClickCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // esi_bottom
            // 
            this.esi_bottom.AllowHotTrack = false;
            this.esi_bottom.Location = new System.Drawing.Point(278, 355);
            this.esi_bottom.MinSize = new System.Drawing.Size(104, 24);
            this.esi_bottom.Name = "esi_bottom";
            this.esi_bottom.Size = new System.Drawing.Size(263, 26);
            this.esi_bottom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.esi_bottom.TextSize = new System.Drawing.Size(0, 0);
            this.esi_bottom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciUnCheckAll
            // 
            this.lciUnCheckAll.Control = this.ceUnCheckAll;
            this.lciUnCheckAll.Location = new System.Drawing.Point(50, 355);
            this.lciUnCheckAll.MaxSize = new System.Drawing.Size(50, 23);
            this.lciUnCheckAll.MinSize = new System.Drawing.Size(50, 23);
            this.lciUnCheckAll.Name = "lciUnCheckAll";
            this.lciUnCheckAll.Size = new System.Drawing.Size(50, 26);
            this.lciUnCheckAll.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciUnCheckAll.TextSize = new System.Drawing.Size(0, 0);
            this.lciUnCheckAll.TextVisible = false;
            this.lciUnCheckAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciQueueOrder
            // 
            this.lciQueueOrder.Control = this.btnQueueOrder;
            this.lciQueueOrder.Location = new System.Drawing.Point(204, 355);
            this.lciQueueOrder.Name = "lciQueueOrder";
            this.lciQueueOrder.Size = new System.Drawing.Size(74, 26);
            this.lciQueueOrder.TextSize = new System.Drawing.Size(0, 0);
            this.lciQueueOrder.TextVisible = false;
            this.lciQueueOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(100, 355);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(104, 26);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LivingOrderDisplayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "LivingOrderDisplayControl";
            this.Size = new System.Drawing.Size(763, 381);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLivingOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLivingOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceUnCheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOneClickModify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOneClickTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOneClickCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUnCheckAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQueueOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
