/*
 * Shows a grid of working orders, lets the user tick rows, and raises OnActionButtonClicked for
 * per-row buttons or for batch buttons that act on ticked rows. A host must call
 * InitLivingOrderGrid first, because it builds the BindingSource and the columns. It then calls
 * StartUpdateGuiTimer and feeds lists through UpdateDataSource, which rebuilds the bound list
 * under a lock and raises a flag. The timer sees that flag and queues a locked RefreshData. The
 * tick state lives in each order's IsSelected flag. doChangeCKEStatus summarises it into the two
 * check boxes and into liveOrder_SelectedType, which in turn decides how newly arriving orders are
 * ticked.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.Mvp;
using Jallazo.Common.CrossDllMessage;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraSplashScreen;
using Jallazo.Common.MetaData.DBEntity;

namespace Jallazo.SharedControls
{
   /// <summary>
   /// Grid of working orders with per-row and batch actions. Rows are rebuilt by UpdateDataSource
   /// and shown by a one-second UI timer.
   /// </summary>
   public class LivingOrderDisplayControl : DevExpress.XtraEditors.XtraUserControl
   {
        /// <summary>
        /// 委托活动事件
        /// </summary>
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnActionButtonClicked;

        /// <summary>
        /// When subscribed, it replaces the built-in queue message.
        /// </summary>
        public event EventHandler OnQueueOrderClicked;

        /// <summary>
        /// Read only by InitLivingOrderGrid.
        /// </summary>
        public bool Show_ServerID_Column = true;

        /// <summary>
        /// When false, InitLivingOrderGrid builds no action column, no button editors and no
        /// CustomRowCellEdit handler, so the grid shows data columns only.
        /// </summary>
        public bool EnableLivingOrderActionColumn { get; set; } = true;
        /// <summary>
        /// When true, the full editor keeps only its cancel button, so rows that get the full
        /// editor look the same as rows given the cancel-only clone.
        /// </summary>
        public bool CancelOnlyInActionColumn = false;

        

        /// <summary>
        /// Null until InitLivingOrderGrid. Besides binding the grid, this instance is the lock
        /// object shared by UpdateDataSource, the timer refresh and ClearGui. Its DataSource is
        /// cast to List&lt;AppToraOrderData&gt; by doChangeCKEStatus, UpdateDataSource and the
        /// queue button.
        /// </summary>
        public BindingSource bsLivingOrder = null;
        /// <summary>
        /// Set by UpdateDataSource and cleared by the timer tick or ClearGui.
        /// </summary>
        protected bool isLivingOrderUpdateNeeded = false;

        /// <summary>
        /// Null means stopped. StartUpdateGuiTimer assigns it and StopUpdateGuiTimer disables it
        /// and clears it.
        /// </summary>
        private System.Windows.Forms.Timer updGuiTimer = null;

        /// <summary>
        /// When non-empty, UpdateDataSource keeps only orders matching this name.
        /// </summary>
        private string ETFDispName = String.Empty;

        /// <summary>
        /// Built in InitLivingOrderGrid in the same order as its field and caption table, so index
        /// 0 is the tick column. Null before then, which is what setInvestorVsn tests for.
        /// </summary>
        private GridColumn[] stockLivingOrderColumnAry = null;
        /// <summary>
        /// The button column. CustomRowCellEdit compares against this reference, so per-row editor
        /// swapping touches no other column.
        /// </summary>
        private GridColumn stockOrderActionCol = null;

        /// <summary>
        /// Default editor for the action column, holding three buttons in the order trade, modify,
        /// cancel.
        /// </summary>
        private RepositoryItemButtonEdit livingOrderActionEditor = null;
        /// <summary>
        /// Clone with every button hidden, used for orders that are not cancellable.
        /// </summary>
        private RepositoryItemButtonEdit stockOrderAction_InvsbEditor = null;
        /// <summary>
        /// Clone showing only the cancel button.
        /// </summary>
        private RepositoryItemButtonEdit stockOrderAction_CancelEditor = null;

       private bool DisFlashBack = false;

        /// <summary>
        /// Cached result of the margin shareholder check made in setupAssetDisplay.
        /// </summary>
        private bool isMtAccount = false;

       /// <summary>
       /// One of "all", "part" or "none". It is set by doChangeCKEStatus and sets the tick of
       /// orders not seen before.
       /// </summary>
       private string liveOrder_SelectedType = "all";

      #region USual

        /// <summary>
        /// The designer controls must exist before InitGUI attaches colours and handlers to them.
        /// Columns are not built here; the host still has to call InitLivingOrderGrid.
        /// </summary>
        public LivingOrderDisplayControl()
        {
            InitializeComponent();

            InitGUI();
        }

        /// <summary>
        /// Wires every interactive control and the two outside notifications. Column work is left
        /// to the Load handler and the notification handlers, because the column array may not
        /// exist yet at construction.
        /// </summary>
        private void InitGUI()
        {
            this.Appearance.BackColor = AppConstantString.AppGridBackColor;

            this.btnOneClickCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.btnOneClickModify.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnOneClickTrade.Appearance.BackColor = System.Drawing.Color.Gold;

            // Attached as method groups. doChangeCKEStatus later removes them with -= and re-adds
            // them, and removal only matches a delegate with the same target and method.
            this.ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            this.ceUnCheckAll.CheckedChanged += CeUnCheckAll_CheckedChanged;

            this.btnOneClickCancel.Click += BtnOneClickCancel_Click;
            this.btnOneClickModify.Click += BtnOneClickModify_Click;
            this.btnOneClickTrade.Click += BtnOneClickTrade_Click;

            this.btnQueueOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // MouseClick rather than Click, so only a mouse press, not keyboard activation, starts
            // the queue action.
            this.btnQueueOrder.MouseClick += BtnStockQue_MouseClick;

            // An account-node change can alter whether margin shareholders exist. The handler
            // filters by account type and then re-runs setupAssetDisplay.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            // Load is where setupAssetDisplay first runs. If InitLivingOrderGrid has already been
            // called by then, the client column is set correctly at first display.
            this.Load += LivingOrderDisplayControl_Load;

        }

        #region ===== #JsonHelper_OnCustomConfigUpdated

        /// <summary>
        /// The config event may come from another thread, so the work is queued onto the UI thread.
        /// It is skipped until the handle exists.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                // setupAssetDisplay may change the client column, and RefreshData repaints the
                // rows so that cell styling, which reads settings at paint time, picks up the new
                // configuration.
                MethodInvoker invoker = () =>
                {
                    this.setupAssetDisplay();
                    this.gridViewLivingOrder.RefreshData();
                };
                // BeginInvoke returns at once, so the thread raising the config event does not
                // wait for the grid work.
                this.BeginInvoke(invoker);
            }
        }


        #endregion

        #region ====#LivingOrderDisplayControl_Load

        private void LivingOrderDisplayControl_Load(object sender, EventArgs e)
        {
            this.setupAssetDisplay();
        }

        #endregion

        #region ====#Default_OnNodeChanged

        /// <summary>
        /// Only changes to the margin account type affect the client column.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.RZDB_Account)
                return;

            if (this.IsHandleCreated)
            {
                MethodInvoker invoker = () =>
                {
                    this.setupAssetDisplay();
                };

                this.BeginInvoke(invoker);
            }
        }
        #endregion

        #region ====#setupAssetDisplay

        /// <summary>
        /// The client column is shown only when the login manager reports margin shareholders.
        /// </summary>
        private void setupAssetDisplay()
        {
            // Queried on each call, so the result follows the current login state rather than a
            // value fixed at construction.
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.RZDB_Account);
            // Both branches only choose the argument. The net effect is
            // setInvestorVsn(isMtAccount), which shows the client column only for margin accounts.
            if (!isMtAccount)
            {
                setInvestorVsn(false);
            }
            else
            {
                setInvestorVsn(true);
            }
        }
        #endregion

        #region ===== #CeUnCheckAll_CheckedChanged

        /// <summary>
        /// Inverts every row's tick each time the box becomes checked. Unchecking it changes no
        /// rows and only recomputes the summary state.
        /// </summary>
        private void CeUnCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ceUnCheckAll.Checked)
            {
                if (this.ceCheckAll.Checked)
                {
                    // The select-all handler is detached while unchecking that box. Otherwise it
                    // would overwrite every row with false before the inversion.
                    this.ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
                    this.ceCheckAll.Checked = false;
                    this.ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
                }

                // Walks the view's row handles from 0 to RowCount - 1. For example, ticks [true,
                // false, true] become [false, true, false], and the doChangeCKEStatus call below
                // then reports "part".
                int rows = this.gridViewLivingOrder.RowCount;
                for (int i = 0; i < rows; i++)
                {
                    object obj = this.gridViewLivingOrder.GetRow(i);
                    // A handle with no data object is skipped rather than cast.
                    if (obj == null)
                        continue;

                    AppToraOrderData item = (AppToraOrderData)obj;

                    item.IsSelected = !item.IsSelected;
                }
                // Repaints the check column after the flags were flipped directly on the order
                // objects.
                this.gridViewLivingOrder.RefreshData();
            }

            // Runs whether the box was checked or unchecked, so the summary boxes and
            // liveOrder_SelectedType match the rows afterwards.
            this.doChangeCKEStatus();
        }
        #endregion

        #region ====#CeCheckAll_CheckedChanged

        /// <summary>
        /// Sets every row to the select-all box's state. Clearing the invert box here fires its
        /// handler, which changes no rows because that box is then unchecked.
        /// </summary>
        private void CeCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches below overwrite this initial value.
            bool isSelected = true;

            if (this.ceCheckAll.Checked)
            {
                // Setting this to false fires the invert handler only if that box was checked,
                // because CheckedChanged fires on a change. That nested run changes no rows but
                // does call doChangeCKEStatus.
                this.ceUnCheckAll.Checked = false;
                isSelected = true;
            }
            else
            {
                this.ceUnCheckAll.Checked = false;
                isSelected = false;
            }

            // Every reachable row gets the same flag, so afterwards the summary is either all or
            // none, unless the list is empty.
            int rows = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rows; i++)
            {
                object obj = this.gridViewLivingOrder.GetRow(i);
                if (obj == null)
                    continue;

                AppToraOrderData item = (AppToraOrderData)obj;
                item.IsSelected = isSelected;
            }
            this.gridViewLivingOrder.RefreshData();

            // This recomputation is needed because the nested doChangeCKEStatus run, triggered by
            // clearing the invert box, counted the rows before this loop set them.
            this.doChangeCKEStatus();
        }


        /// <summary>
        /// Handlers are detached first so that setting Checked here does not re-enter the
        /// select-all or invert logic. The result also sets liveOrder_SelectedType, which decides
        /// the tick of orders that arrive later.
        /// </summary>
        private void doChangeCKEStatus()
        {
            this.ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
            this.ceUnCheckAll.CheckedChanged -= CeUnCheckAll_CheckedChanged;
            // Counts come from the whole bound list, not from the view. The batch buttons, by
            // contrast, walk the view.
            var Ds = this.bsLivingOrder.DataSource as List<AppToraOrderData>;
            // ToArray takes a snapshot, so the loop counts a fixed copy of the list.
            AppToraOrderData[] dataAry = Ds.ToArray();

            // With an empty list none of the branches below matches, so both boxes and
            // liveOrder_SelectedType keep their previous state. For example, 3 rows with 2 ticked
            // give "part", 3 ticked give "all" and 0 ticked give "none".
            int cnt = 0, select = 0, unselect = 0;
            for (int i = 0; i < dataAry.Length; i++)
            {
                cnt++;
                if (dataAry[i].IsSelected == true)
                {
                    select++;
                }
                else
                {
                    unselect++;
                }
            }

            // A partial tick shows the select-all box checked in gray, whereas gold means all or
            // none.
            if ((select > 0) && (unselect > 0))
            {
                this.ceCheckAll.Checked = true;
                this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                // In "part" mode, UpdateDataSource ticks a new order only by its UserProductInfo.
                liveOrder_SelectedType = "part";
            }

            // all select
            if (cnt > 0 && select == cnt)
            {
                this.ceCheckAll.Checked = true;
                // Only the "all" case clears the invert box. In the "part" and "none" cases it
                // keeps whatever value it had.
                this.ceUnCheckAll.Checked = false;
                this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                liveOrder_SelectedType = "all";
            }

            if (cnt > 0 && unselect == cnt)
            {
                this.ceCheckAll.Checked = false;
                this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                liveOrder_SelectedType = "none";
            }

            // Reattached only after all the Checked changes above, so none of those changes
            // re-entered the handlers.
            this.ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            this.ceUnCheckAll.CheckedChanged += CeUnCheckAll_CheckedChanged;


        }
        #endregion
        #endregion

        #region Operation

        /// <summary>
        /// 启动更新GUI定时器，使得实时数据可以被更新。
        /// </summary>
        public void StartUpdateGuiTimer()
        {
            // Replaces the data source with a fresh empty list, so any previous rows and ticks are
            // dropped. The timer ticks every 1000 ms.
            this.bsLivingOrder.DataSource = new List<AppToraOrderData>(100);

            // Pair each call with StopUpdateGuiTimer, because the field holds only the most recent
            // timer instance and that is the only one Stop can reach.
            this.updGuiTimer = new System.Windows.Forms.Timer();
            // The handler is attached before Enabled, so the first tick, one interval later, is
            // already handled.
            this.updGuiTimer.Tick += UpdGuiTimer_Tick;
            this.updGuiTimer.Interval = 1000;
            this.updGuiTimer.Enabled = true;
        }



        /// <summary>
        /// 停止更新GUI的定时器。
        /// </summary>
        public void StopUpdateGuiTimer()
        {
            // A second call returns early because the timer reference is nulled.
            if (this.updGuiTimer == null)
                return;

            // Disabling stops further ticks. A refresh already queued by BeginInvoke still runs.
            this.updGuiTimer.Enabled = false;
            this.updGuiTimer = null;
        }

        /// <summary>
        /// Passing true hides all three row buttons on the action column's editor. It requires the
        /// action column to exist.
        /// </summary>
        public void SetGridCustomRowVisable(bool vis)
        {
            // This changes livingOrderActionEditor itself. Rows given one of the two clones by
            // CustomRowCellEdit keep the clone's own button visibility.
            var btnEditor = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.stockOrderActionCol.ColumnEdit;
            // Passing false shows all three buttons again, which also undoes the hiding that
            // CancelOnlyInActionColumn applied when the grid was built.
            btnEditor.Buttons[0].Visible = !vis;
            btnEditor.Buttons[1].Visible = !vis;
            btnEditor.Buttons[2].Visible = !vis;
        }
        #endregion

        #region Handler

        /// <summary>
        /// Runs on the UI thread once a second, and refreshes only when UpdateDataSource has
        /// flagged new data since the last tick.
        /// </summary>
        protected virtual void UpdGuiTimer_Tick(object sender, EventArgs e)
        {
            if (this.isLivingOrderUpdateNeeded)
            {
                // The timer already runs on the UI thread, so BeginInvoke here only defers the
                // refresh to a later message instead of switching threads.
                MethodInvoker invoker = () =>
                {
                    // Shares the lock with UpdateDataSource and ClearGui, so the grid reads a
                    // complete list.
                    lock (this.bsLivingOrder)
                    {
                        // RefreshData re-reads and re-sorts the rows. Saving and restoring the
                        // scroll position and focused row keeps the view from jumping on each
                        // refresh.
                        int topRowIndex = this.gridViewLivingOrder.TopRowIndex;
                        int focusedrow = this.gridViewLivingOrder.FocusedRowHandle;

                        this.gridViewLivingOrder.RefreshData();

                        this.gridViewLivingOrder.TopRowIndex = topRowIndex;
                        this.gridViewLivingOrder.FocusedRowHandle = focusedrow;

                        // Recomputes the check-box summary and liveOrder_SelectedType from the
                        // list just shown, so the mode used for the next new orders follows the
                        // latest ticks.
                        this.doChangeCKEStatus();
                    }
                };
                this.BeginInvoke(invoker);
            }

            // The flag is cleared once the refresh is queued. Data arriving before the queued
            // refresh runs is still shown by it, because it reads the list at run time.
            this.isLivingOrderUpdateNeeded = false;
        }


        /// <summary>
        /// 清除所有GUI上的数据。
        /// </summary>
        public void ClearGui()
        {
            // Clearing the flag stops a pending tick from refreshing the old rows. Nothing happens
            // before the window handle exists.
            this.isLivingOrderUpdateNeeded = false;
            if (this.IsHandleCreated)
            {
                // The new list replaces the old one as the bound source. UpdateDataSource reads
                // DataSource afresh on each call, so later updates fill this new list and no
                // earlier ticks are remembered.
                this.bsLivingOrder.DataSource = new List<AppToraOrderData>(100);
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Uses the same lock object as UpdateDataSource, so this repaint does not
                    // overlap a rebuild of the list.
                    lock (this.bsLivingOrder)
                    {
                        this.gridViewLivingOrder.RefreshData();
                    }
                }));
            }
        }

        /// <summary>
        /// Must run before StartUpdateGuiTimer, UpdateDataSource, ClearGui and the visibility
        /// setters, because they all use bsLivingOrder or the column array created here.
        /// </summary>
        public virtual void InitLivingOrderGrid()
        {
            // Calling this again starts over: a new source and an empty list here, and the columns
            // are cleared further down.
            this.bsLivingOrder = new BindingSource();
            // With list-change events off, the grid does not react to edits of the list. Changes
            // appear only through the explicit RefreshData calls.
            this.bsLivingOrder.RaiseListChangedEvents = false;
            // 100 is only the initial capacity; the list grows as needed.
            this.bsLivingOrder.DataSource = new List<AppToraOrderData>(100);

            this.gridControlLivingOrder.DataSource = this.bsLivingOrder;

            // The order of this array is the column order. Other methods address IsSelected as
            // index 0.
            var kvAry1 = new Tuple<string, string>[] {
                                                    Tuple.Create<string,string> ("IsSelected",      " "),
                                                    Tuple.Create <string,string> ("ServerId",             "节点号"),
                            Tuple.Create <string,string> ("InvestorID",     "客户号"),
                            Tuple.Create <string,string> ("ShareholderID",  "股东代码"),
                            Tuple.Create <string,string> ("SecurityID",     "代码"),
                            Tuple.Create <string,string> ("SecurityName",   "名称"),
                                                    Tuple.Create <string,string> ("DirectionStr",    "买卖"),
                                                    Tuple.Create <string,string> ("OrderStatusStr",  "状态"),
                                                    Tuple.Create <string,string> ("Pirce",           "委托价"),
                                                    Tuple.Create <string,string> ("VolumeTotalOriginal",            "委托数量"),
                                                    Tuple.Create <string,string> ("VolumeTraded",    "已成交"),
                                                    Tuple.Create <string,string> ("StatusMsg",       "委托结果"),
                                                    Tuple.Create <string,string> ("OrderFuncType",    "来源"),
                                                    Tuple.Create <string,string> ("InsertTime",      "委托时间"),
                    };


            // Removes designer or earlier columns, so the view's data columns line up one to one
            // with stockLivingOrderColumnAry.
            this.gridViewLivingOrder.Columns.Clear();

            this.stockLivingOrderColumnAry = new GridColumn[kvAry1.Length];

            for (int i = 0; i < kvAry1.Length; i++)
            {
                this.stockLivingOrderColumnAry[i] = new GridColumn();
                this.gridViewLivingOrder.Columns.Add(this.stockLivingOrderColumnAry[i]);

                // Every column starts visible, read-only and right-aligned. The branches below
                // apply the exceptions.
                this.stockLivingOrderColumnAry[i].Visible = true;
                this.stockLivingOrderColumnAry[i].OptionsColumn.AllowEdit = false;

                this.stockLivingOrderColumnAry[i].FieldName = kvAry1[i].Item1;
                this.stockLivingOrderColumnAry[i].Caption = kvAry1[i].Item2;

                this.stockLivingOrderColumnAry[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.stockLivingOrderColumnAry[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // The check editor's CheckedChanged sends each click to
                // IsSelectedEdit_CheckedChanged, which updates the focused order and the summary
                // boxes at once.
                if (this.stockLivingOrderColumnAry[i].FieldName == "IsSelected")
                {
                    this.stockLivingOrderColumnAry[i].Width = 3;
                    this.stockLivingOrderColumnAry[i].OptionsColumn.AllowEdit = true;

                    var rie = new RepositoryItemCheckEdit();
                    rie.CheckedChanged += this.IsSelectedEdit_CheckedChanged;
                    this.stockLivingOrderColumnAry[i].ColumnEdit = rie;
                }
                else if (stockLivingOrderColumnAry[i].FieldName == "InsertTime")
                {
                    // Newest orders first, comparing the InsertTime values rather than the
                    // displayed text.
                    stockLivingOrderColumnAry[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    stockLivingOrderColumnAry[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

                // The server column is matched by caption. Show_ServerID_Column only takes effect
                // if set before InitLivingOrderGrid runs.
                if ("节点号" == this.stockLivingOrderColumnAry[i].Caption && !this.Show_ServerID_Column)
                {
                    this.stockLivingOrderColumnAry[i].Visible = false;
                }
            }

            // Column 0 must be IsSelected. It is hidden until one of the SetOneClickOperateVisible
            // methods shows it, and the width of 50 here replaces the width of 3 set in the loop.
            this.stockLivingOrderColumnAry[0].Visible = false; //check，用户看不到，只用于做记录
            this.stockLivingOrderColumnAry[0].Width = 50;
            this.stockLivingOrderColumnAry[0].OptionsColumn.AllowEdit = true;

            // EnableLivingOrderActionColumn and CancelOnlyInActionColumn are read only here, so
            // changing them later has no effect.
            if (EnableLivingOrderActionColumn)
            {
                // Added after the data columns, so it appears to their right. It has no FieldName,
                // so its cells show only buttons.
                this.stockOrderActionCol = new GridColumn();
                this.gridViewLivingOrder.Columns.Add(this.stockOrderActionCol);
                this.stockOrderActionCol.Visible = true;
                this.stockOrderActionCol.OptionsColumn.AllowEdit = true;
                this.stockOrderActionCol.Caption = "操作";
                this.stockOrderActionCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.stockOrderActionCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


                // A new button editor comes with a default button. Clearing it leaves exactly the
                // three buttons added below.
                this.livingOrderActionEditor = new RepositoryItemButtonEdit();
                this.livingOrderActionEditor.Buttons.Clear();
                this.gridControlLivingOrder.RepositoryItems.Add(this.livingOrderActionEditor);
                this.stockOrderActionCol.ColumnEdit = this.livingOrderActionEditor;
                this.livingOrderActionEditor.AutoHeight = false;


                // Tags are boxed ints that LivingOrderActionEditor_ButtonClick forwards unchanged.
                // Their values match LivingOrderActionButtonTag, but a subscriber comparing
                // against a boxed enum value must convert first.
                DevExpress.XtraEditors.Controls.EditorButton btnEditorCancel = new DevExpress.XtraEditors.Controls.EditorButton()
                {
                    Caption = "撤单",
                    Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                    Visible = true,
                    Tag = 0
                };

                DevExpress.XtraEditors.Controls.EditorButton btnEditorModify = new DevExpress.XtraEditors.Controls.EditorButton()
                {
                    Caption = "改单",
                    Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                    Visible = true,
                    Tag = 1
                };

                DevExpress.XtraEditors.Controls.EditorButton btnEditorTrade = new DevExpress.XtraEditors.Controls.EditorButton()
                {
                    Caption = "成交",
                    Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                    Visible = true,
                    Tag = 2
                };



                // Buttons are added as trade, modify, cancel. So Buttons[0] is trade (Tag 2),
                // Buttons[1] is modify (Tag 1) and Buttons[2] is cancel (Tag 0). Index and Tag
                // differ for the first and last button.
                this.livingOrderActionEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                btnEditorTrade, btnEditorModify,btnEditorCancel
                });
                // The cell works as buttons only; no text can be typed into it.
                this.livingOrderActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                // One handler serves all three buttons. e.Button identifies which one was pressed,
                // through its Tag.
                this.livingOrderActionEditor.ButtonClick += LivingOrderActionEditor_ButtonClick;
                this.livingOrderActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.livingOrderActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                this.livingOrderActionEditor.Buttons[0].Appearance.BackColor = System.Drawing.Color.DarkGoldenrod;
                this.livingOrderActionEditor.Buttons[0].Appearance.ForeColor = System.Drawing.Color.White;

                this.livingOrderActionEditor.Buttons[1].Appearance.BackColor = System.Drawing.Color.DarkSlateBlue;
                this.livingOrderActionEditor.Buttons[1].Appearance.ForeColor = System.Drawing.Color.White;

                this.livingOrderActionEditor.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                this.livingOrderActionEditor.Buttons[2].Appearance.ForeColor = System.Drawing.Color.White;



                this.livingOrderActionEditor.Buttons[0].AppearanceHovered.BackColor = System.Drawing.Color.Gold;
                this.livingOrderActionEditor.Buttons[0].AppearanceHovered.ForeColor = System.Drawing.Color.White;

                this.livingOrderActionEditor.Buttons[1].AppearanceHovered.BackColor = System.Drawing.Color.Blue;
                this.livingOrderActionEditor.Buttons[1].AppearanceHovered.ForeColor = System.Drawing.Color.White;

                this.livingOrderActionEditor.Buttons[2].AppearanceHovered.BackColor = System.Drawing.Color.Gray;
                this.livingOrderActionEditor.Buttons[2].AppearanceHovered.ForeColor = System.Drawing.Color.White;


                // Hides trade and modify, leaving only the cancel button.
                if (CancelOnlyInActionColumn == true)
                {
                  this.livingOrderActionEditor.Buttons[0].Visible = false;
                  this.livingOrderActionEditor.Buttons[1].Visible = false;
                }

                // Both clones are taken after the hiding above, and each then sets all three
                // buttons explicitly. This one shows no buttons; the next shows cancel only.
                this.stockOrderAction_InvsbEditor = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.livingOrderActionEditor.Clone();
                this.stockOrderAction_InvsbEditor.Buttons[0].Visible = false;
                this.stockOrderAction_InvsbEditor.Buttons[1].Visible = false;
                this.stockOrderAction_InvsbEditor.Buttons[2].Visible = false;

                this.stockOrderAction_CancelEditor = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.livingOrderActionEditor.Clone();
                this.stockOrderAction_CancelEditor.Buttons[0].Visible = false;
                this.stockOrderAction_CancelEditor.Buttons[1].Visible = false;
                this.stockOrderAction_CancelEditor.Buttons[2].Visible = true;

                // Subscribed only here, so editors are swapped per row only when the action column
                // exists.
                this.gridViewLivingOrder.CustomRowCellEdit += GridViewLivingOrder_CustomRowCellEdit;
            }

            // Attached whether or not the action column exists, because it styles data columns
            // only.
            this.gridViewLivingOrder.RowCellStyle += GridViewLivingOrder_RowCellStyle;


        }

        #region RowStyle CellStyle

        /// <summary>
        /// Colours apply only when the private setting is on. The name and volume cells get fixed
        /// colours, and the direction cell is bold and coloured by buy or sell.
        /// </summary>
        private void GridViewLivingOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // The setting is read on every cell paint, so a change takes effect on the next
            // repaint without rebuilding the grid.
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowUnfilledOrderInDifferentColor)
            {
                return;
            }
            if ((e.Column.FieldName == "SecurityName"))
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }

            else if ((e.Column.FieldName == "VolumeTotalOriginal"))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }


            else if (e.Column.FieldName == "DirectionStr")
            {
                // Bold is applied before the null row check, so the direction cell is bold even
                // when no order is found.
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);

                object obj = this.gridViewLivingOrder.GetRow(e.RowHandle);
                if (obj == null)
                    return;

                AppToraOrderData ord = (AppToraOrderData)obj;

                // An order that is neither a buy nor a sell keeps the default colour but stays
                // bold.
                if (ord.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (ord.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }

            }
        }
        #endregion


        #region 委托撤单编辑按钮处理

        /// <summary>
        /// The check editor writes into the focused row, which is the row whose box was just
        /// clicked. A negative handle means no data row is focused, and nothing changes.
        /// </summary>
        private void IsSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            int focusedrow = this.gridViewLivingOrder.FocusedRowHandle;

            if (focusedrow > -1)
            {
                AppToraOrderData g = this.gridViewLivingOrder.GetRow(focusedrow) as AppToraOrderData;

                if (g != null)
                {
                    g.IsSelected = (sender as CheckEdit).Checked;
                    // Updating the summary immediately keeps the boxes and liveOrder_SelectedType
                    // in step without waiting for the timer.
                    this.doChangeCKEStatus();

                }
            }
        }

        /// <summary>
        /// Tag is the clicked button's Tag (0 cancel, 1 modify, 2 trade). Target is the focused row,
        /// whose button was clicked, and no event is raised when nothing is selected.
        /// </summary>
        private void LivingOrderActionEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // SelectedRowsCount counts highlighted rows, since MultiSelect is on, not ticked rows.
            // Clicking a row's button normally focuses and highlights that row first.
            if (this.gridViewLivingOrder.SelectedRowsCount > 0)
            {
                int[] selectedRows = this.gridViewLivingOrder.GetSelectedRows();

                // Target is the focused row only, even when several rows are highlighted.
                int rowHandle = this.gridViewLivingOrder.FocusedRowHandle;
                object obj = this.gridViewLivingOrder.GetRow(rowHandle);


                LivingOrderDisplayActionClickedArgs args = new LivingOrderDisplayActionClickedArgs()
                {
                    Tag = e.Button.Tag,
                    Target = obj
                };

                // The sender passed on is the in-place button editor, not this control.
                this.OnActionButtonClicked?.Invoke(sender, args);
            }
        }

        /// <summary>
        /// Batch cancel, Tag 1001. Target is the list of ticked rows in view order, and the event
        /// is raised even when that list is empty.
        /// </summary>
        private void BtnOneClickCancel_Click(object sender, EventArgs e)
        {
            // A fresh list is built on each click, so subscribers receive their own list.
            List<AppToraOrderData> orderList = new List<AppToraOrderData>(100); ;

            int rows = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rows; i++)
            {
                // Walks the view's rows rather than bsLivingOrder. For example, with rows 0 and 2
                // of three ticked, Target holds those two orders in view order.
                AppToraOrderData item = (AppToraOrderData)(object)this.gridViewLivingOrder.GetRow(i);
                if (item == null)
                    continue;

                if (item.IsSelected == false)
                    continue;

                orderList.Add(item);
            }

            // 1001 is a boxed int, as are the row buttons' tags. Subscribers tell batch and row
            // actions apart by these values.
            LivingOrderDisplayActionClickedArgs args = new LivingOrderDisplayActionClickedArgs()
            {
                Tag = 1001,
                Target = orderList
            };

            this.OnActionButtonClicked?.Invoke(sender, args);
        }

        /// <summary>
        /// Batch modify, Tag 1002. The same collection rules apply as for batch cancel.
        /// </summary>
        private void BtnOneClickModify_Click(object sender, EventArgs e)
        {
            // Same walk as the batch cancel; only the Tag differs.
            List<AppToraOrderData> orderList = new List<AppToraOrderData>(100); ;

            int rows = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rows; i++)
            {
                AppToraOrderData item = (AppToraOrderData)(object)this.gridViewLivingOrder.GetRow(i);
                if (item == null)
                    continue;

                if (item.IsSelected == false)
                    continue;

                orderList.Add(item);
            }

            // 1002 marks batch modify for subscribers.
            LivingOrderDisplayActionClickedArgs args = new LivingOrderDisplayActionClickedArgs()
            {
                Tag = 1002,
                Target = orderList
            };

            this.OnActionButtonClicked?.Invoke(sender, args);
        }



        /// <summary>
        /// Batch trade, Tag 1003. The same collection rules apply as for batch cancel.
        /// </summary>
        private void BtnOneClickTrade_Click(object sender, EventArgs e)
        {
            // Same walk as the batch cancel; only the Tag differs.
            List<AppToraOrderData> orderList = new List<AppToraOrderData>(100); 

            int rows = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rows; i++)
            {
                AppToraOrderData item = (AppToraOrderData)(object)this.gridViewLivingOrder.GetRow(i);
                if (item == null)
                    continue;

                if (item.IsSelected == false)
                    continue;

                orderList.Add(item);
            }

            // 1003 marks batch trade for subscribers.
            LivingOrderDisplayActionClickedArgs args = new LivingOrderDisplayActionClickedArgs()
            {
                Tag = 1003,
                Target = orderList
            };

            this.OnActionButtonClicked?.Invoke(sender, args);
        }

        /// <summary>
        /// A subscriber to OnQueueOrderClicked takes over completely. Otherwise a queue message is
        /// sent, but only when the current list holds at least one order.
        /// </summary>
        private void BtnStockQue_MouseClick(object sender, MouseEventArgs e)
        {
            if (OnQueueOrderClicked != null)
            {
                // Passes null as the EventArgs, so subscribers must not dereference e.
                this.OnQueueOrderClicked(this, null);
            }
            else
            {
                // Reads the bound list rather than the view, so the emptiness check covers every
                // row, including rows the view may not show.
                List<AppToraOrderData> orderList = this.bsLivingOrder.DataSource as List<AppToraOrderData>;

                if (orderList == null || orderList.Count <= 0)
                {
                    MessageBox.Show("没有未成交的有效委托");
                    return;
                }

                // The message carries only its type. No order data is attached to it here.
                Jallazo.Common.CrossDllMessage.CrossDllMessage crossDllMessage = new Jallazo.Common.CrossDllMessage.CrossDllMessage(CrossDllMessageType.ShowStockOrderQueue);

                CrossDllMessageHandler.Instance.SendMessage(crossDllMessage);
            }
        }


        /// <summary>
        /// Picks the action editor per row. Non-cancellable orders get no buttons, and the prefixed
        /// SInfo or SK function-type orders get cancel only. Any other row keeps the column's full
        /// editor.
        /// </summary>
        private void GridViewLivingOrder_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Other columns keep their normal editors.
            if (e.Column != this.stockOrderActionCol)
                return;

            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // The sender's view is used to read the row, so the handle is resolved against the
            // view that raised the event.
            object obj = view.GetRow(e.RowHandle);
            if (obj == null)
                return;

            AppToraOrderData item = (AppToraOrderData)obj;
            if (item.Cancellable() == false)
            {
                e.RepositoryItem = this.stockOrderAction_InvsbEditor;
            }
            // Runs after the cancellable check, so when both conditions hold, the cancel-only
            // editor wins over the empty one.
            if (item.SInfo.StartsWith("HLX") || item.SInfo.StartsWith("wave") || item.IsSKOrderFuncType())
            {
                e.RepositoryItem = this.stockOrderAction_CancelEditor;
            }
        }
        #endregion

        #region public Method

        /// <summary>
        /// para must be a List of AppToraOrderData. When it is null the rows stay as they are, but
        /// a refresh is still flagged.
        /// </summary>
        public virtual void UpdateDataSource(object para)
        {
            if (para != null)
            {
                // Keeps each row's tick across refreshes by matching on PrimaryKey. New orders
                // take their tick from liveOrder_SelectedType. Only cancellable orders survive,
                // and the ETF name filter applies when set. The list is rebuilt in place, so
                // bsLivingOrder keeps pointing at the same instance.
                lock (this.bsLivingOrder)
                {
                    // The cast throws InvalidCastException if para is anything but a
                    // List<AppToraOrderData>.
                    var srcList = (List<AppToraOrderData>)para;

                    // After ClearGui this is the new empty list, so every incoming order is
                    // treated as new.
                    var dstList = (List<AppToraOrderData>)this.bsLivingOrder.DataSource;
                    // Ticks are keyed by PrimaryKey. If two rows share a key, the later row's tick
                    // wins.
                    Dictionary<string, bool> hashList = new Dictionary<string, bool>();
                    if (dstList.Count > 0)
                    {
                        var tmpAry = dstList.ToArray();
                        foreach (var dstItem in tmpAry)
                        {
                            hashList[dstItem.PrimaryKey] = dstItem.IsSelected;
                        }
                    }

                    // The caller's list itself is only read. The order objects in it are shared,
                    // though: their IsSelected is written below and they are placed into the bound
                    // list.
                    AppToraOrderData[] srcAry = srcList.ToArray();
                    // An empty source clears all rows.
                    if (srcAry.Length == 0)
                    {
                        dstList.Clear();
                    }

                    var tempList = new List<AppToraOrderData>();

                    // Example: the previous list holds A (ticked) and B (unticked), and the input
                    // is A, B and a new C in "all" mode. The result is A ticked, B unticked and C
                    // ticked. If B is no longer cancellable, it is dropped instead.
                    for (var i = 0; i < srcAry.Length; i++)
                    {
                        AppToraOrderData item = srcAry[i];

                        // Orders that are not cancellable are dropped here, so their ticks are not
                        // carried into the rebuilt list. An order that reappears later is treated
                        // as new.
                        if (item.Cancellable() == true)
                        {
                            // The filter applies only when ETFDispName is non-empty, and an order
                            // is kept only when GetETFDispNameByBInfo returns true for that name.
                            if (!String.IsNullOrEmpty(this.ETFDispName) && !item.GetETFDispNameByBInfo(this.ETFDispName))
                            {
                                continue;
                            }
                            bool hasOrder;
                            // A known order keeps its previous tick regardless of mode. For
                            // example, an order unticked while the mode was "all" stays unticked.
                            if (hashList.TryGetValue(item.PrimaryKey, out hasOrder))
                            {
                                item.IsSelected = hasOrder;
                            }
                            else
                            {
                                // Any value other than the three known modes leaves IsSelected as
                                // it came in.
                                switch (liveOrder_SelectedType)
                                {
                                    case "all":
                                        item.IsSelected = true;
                                        break;
                                    case "part":
                                        // In "part" mode a new order is ticked only when
                                        // UserProductInfo equals this fixed string.
                                        if (item.UserProductInfo=="Jallazo-PC")
                                        {
                                            item.IsSelected = true;
                                        }
                                        else
                                        {
                                            item.IsSelected = false;
                                        }
                                        break;
                                    case "none":
                                        item.IsSelected = false;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            // Kept orders are added in input order. The grid's descending
                            // InsertTime sort decides the order on screen.
                            tempList.Add(item);

                        }
                    }

                    // Clear and AddRange run under the lock that the timer's refresh also takes,
                    // so the grid never refreshes against a half-built list.
                    dstList.Clear();
                    // The same list instance is refilled, so the grid binding stays valid without
                    // reassigning DataSource.
                    dstList.AddRange(tempList);
                }



            }
            // Set even when para is null, so the next tick refreshes the grid anyway.
            this.isLivingOrderUpdateNeeded = true;
        }


        [Obsolete]
        public virtual void AddDataSource(object para)
        {
        }

        public void SetFlashBack(bool flag)
        {
            this.DisFlashBack = flag;
        }

        /// <summary>
        /// Toggles the tick column and the batch controls together, but not the modify button's
        /// item.
        /// </summary>
        public void SetOneClickOperateVisible(bool visible)
        {
            this.lciCheckAll.Visibility= visible?DevExpress.XtraLayout.Utils.LayoutVisibility.Always: DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciUnCheckAll.Visibility=visible? DevExpress.XtraLayout.Utils.LayoutVisibility.Always: DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // A chained assignment sets three items from one expression. lciQueueOrder is
            // controlled separately by SetQueueOrderVisible.
            this.lciOneClickCancel.Visibility = this.lciOneClickTrade.Visibility= this.esi_bottom.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.stockLivingOrderColumnAry[0].Visible = visible;
        }

        /// <summary>
        /// Fixes both check boxes at 50x19.
        /// </summary>
        public void SetLCICHECKWidth()
        {
            // Only the controls' size limits are set. The layout items keep the 50x23 limits set
            // in the designer.
            this.lciCheckAll.ControlMaxSize = this.lciCheckAll.ControlMinSize = this.lciUnCheckAll.ControlMaxSize = this.lciUnCheckAll.ControlMinSize = new System.Drawing.Size(50, 19);
        }

        /// <summary>
        /// Same as SetOneClickOperateVisible, except that the trade item is always hidden
        /// afterwards.
        /// </summary>
        public void SetOneClickOperateVisibleV2(bool visible)
        {
            this.lciCheckAll.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciUnCheckAll.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciOneClickCancel.Visibility = this.lciOneClickTrade.Visibility = this.esi_bottom.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.stockLivingOrderColumnAry[0].Visible = visible;
            this.lciOneClickTrade.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Same effect as SetOneClickOperateVisible: the trade and cancel items both follow
        /// visible.
        /// </summary>
        public void SetOneClickOperateVisibleV3(bool visible)
        {
            this.lciCheckAll.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciUnCheckAll.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciOneClickCancel.Visibility = this.lciOneClickTrade.Visibility = this.esi_bottom.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.stockLivingOrderColumnAry[0].Visible = visible;
        }

        /// <summary>
        /// The queue item starts hidden in the designer, and in the code shown this is the only
        /// method that changes it.
        /// </summary>
        public void SetQueueOrderVisible(bool isVisable)
        {
            this.lciQueueOrder.Visibility = isVisable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Does nothing before InitLivingOrderGrid, so the call from Load has no effect if the grid
        /// is built later.
        /// </summary>
        public void setInvestorVsn(bool vsb)
        {
            if (this.stockLivingOrderColumnAry == null)
                return;
            foreach (var col in this.stockLivingOrderColumnAry)
            {
                // Matched by FieldName, so the client column is found wherever it sits in the
                // array.
                if (col.FieldName == "InvestorID")
                {
                    col.Visible = vsb;
                }
            }
        }

        #endregion
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Public, so hosts can reach the grid and view directly. Calling InitLivingOrderGrid
        /// afterwards replaces any columns they added.
        /// </summary>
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

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Base disposal also disposes the child controls, including the grid and layout.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills the top 355 pixels and a 26-pixel strip below holds the
        /// boxes and buttons. Apart from the grid, only emptySpaceItem1 starts visible. The
        /// select-all box starts checked, matching the initial "all" mode, and the view allows
        /// multi-select.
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

        #endregion
    }
}
