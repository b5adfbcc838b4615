/*
 * Shows an account's working option orders in a DevExpress grid and turns user clicks into events:
 * per-row cancel, amend and fill buttons, a double-click on a row, and batch fill or cancel for
 * ticked rows. Order snapshots come in through UpdateDataSource from any thread. It marshals them
 * to the UI thread, merges them into the one bound list and keeps each order's tick, then sets a
 * flag. A one-second UI timer redraws the grid when that flag is set. StartUpdateGuiTimer must run
 * before any snapshot, because until then the BindingSource holds only a type placeholder. The
 * select-all and invert boxes, the row ticks and the remembered selection mode are kept in step by
 * DoOrderChangeCKEStatus.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// The grid and its columns, editors and event wiring are all built in code by
    /// InitLivingOrderGrid when the control is constructed, not by the designer.
    /// </summary>
    public class OptionLivingOrderDisplayControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised with the clicked button's Tag (0 cancel, 1 amend, 2 fill) and the focused order.
        /// The sender passed on is the button editor, not this control.
        /// </summary>
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnActionButtonClicked;
        /// <summary>
        /// Raised by both batch buttons with tag 0 (fill) or 1 (cancel) and the ticked orders in
        /// grid order. The list can be empty.
        /// </summary>
        public event EventHandler<OptionLiveOrderBatchActionEventArgs> OnBatchActionClicked;
        /// <summary>
        /// Raised with this control as sender and the order behind the first selected row.
        /// </summary>
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnLivingOrderDoubleClicked;
        #region Properties
        /// <summary>
        /// Setting this also shows or hides the per-row action buttons column.
        /// </summary>
        public bool EnableLivingOrderActionColumn {
            get
            {
                return enableLivingOrderActionCol;
            }
            set {
                enableLivingOrderActionCol = value;
                // The column is created in the constructor, so this setter can run at any time
                // after construction. It only toggles visibility; the action editors stay
                // attached.
                stockOrderActionCol.Visible = enableLivingOrderActionCol;
            }
        }

        /// <summary>
        /// Starts true to match the action column, which InitLivingOrderGrid creates as visible.
        /// </summary>
        private bool enableLivingOrderActionCol = true;
        #endregion
        #region Declare
        /// <summary>
        /// Bound to the grid. It holds a Type placeholder until StartUpdateGuiTimer or ClearGui
        /// gives it a real list, and it is also the lock object shared by UpdateDataSource and the
        /// timer tick.
        /// </summary>
        protected System.Windows.Forms.BindingSource bsLivingOrder = null;
        /// <summary>
        /// Set by UpdateDataSource after each merge. Cleared by the timer tick once it has redrawn,
        /// and by ClearGui.
        /// </summary>
        protected bool isLivingOrderUpdateNeeded = false;
        /// <summary>
        /// Null until StartUpdateGuiTimer runs. StopUpdateGuiTimer dereferences it without a check,
        /// so a stop must follow a start.
        /// </summary>
        private System.Windows.Forms.Timer updGuiTimer = null;

        /// <summary>
        /// One entry per field in InitLivingOrderGrid's title table, in the same order. Index 0 is
        /// the editable check column, and setInvestorVsb searches this array for InvestorID.
        /// </summary>
        private GridColumn[] stockLivingOrderColumnAry = null;

        /// <summary>
        /// Added after the data columns and bound to no field. It only hosts the button editor.
        /// </summary>
        private GridColumn stockOrderActionCol = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit livingOrderActionEditor = null;
        /// <summary>
        /// A clone of the action editor with all three buttons hidden. CustomRowCellEdit swaps it
        /// in for rows that can no longer be cancelled.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit stockOrderAction_InvsbEditor = null;
        /// <summary>
        /// One of "all", "part" or "none", written by DoOrderChangeCKEStatus. UpdateDataSource
        /// reads it to decide the tick of an order it has not seen before. The initial "all"
        /// matches the select-all box, which the designer creates checked.
        /// </summary>
        private string liveOrder_SelectedType = "all";

        #endregion
        public OptionLivingOrderDisplayControl()
        {
            // Must come first, because InitLivingOrderGrid configures the grid, buttons and check
            // boxes that this call creates.
            InitializeComponent();
            // Replaces the designer's columns and hooks all grid and button events.
            InitLivingOrderGrid();

            // The handle exists once Load runs, which is when the investor column is first given
            // its correct visibility.
            this.Load += OptionLivingOrderDisplayControl_Load;

            // Futures login changes can add or remove shareholders, and that decides whether the
            // investor column shows.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        /// <summary>
        /// Only futures account changes are acted on. The column update is posted to the UI thread,
        /// and it is skipped before the handle exists because Load will run it then.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Futures)
                return;

            if (this.IsHandleCreated)
            {
                // The event may arrive on another thread, so the grid column is touched only
                // inside a delegate run by the UI thread.
                MethodInvoker method = () =>
                {
                    setInvestorVsb();
                };
                // BeginInvoke posts the delegate and returns at once, so the account handler does
                // not wait for the UI.
                BeginInvoke(method);
            }
        }

        private void OptionLivingOrderDisplayControl_Load(object sender, EventArgs e)
        {
            // Covers any account change that arrived before the handle existed, which
            // Default_OnNodeChanged skipped.
            setInvestorVsb();
        }

        /// <summary>
        /// The investor column is shown only when more than one shareholder is logged in for
        /// futures.
        /// </summary>
        private void setInvestorVsb()
        {
            // Guards calls made before InitLivingOrderGrid has built the column array.
            if (stockLivingOrderColumnAry == null)
                return;

            // Queried fresh on each call, so the column tracks the current login state rather than
            // a cached value.
            bool moreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Futures);


            foreach (GridColumn col in stockLivingOrderColumnAry)
            {
                // The column is found by field name rather than by index, so reordering the title
                // table does not break this.
                if (col.FieldName == "InvestorID")
                {
                    col.Visible = moreShareHolder;
                }
            }
        }

        /// <summary>
        /// Must be called before any snapshot. It replaces the type placeholder with a real list,
        /// which UpdateDataSource casts to.
        /// </summary>
        public void StartUpdateGuiTimer()
        {
            // The capacity of 100 only presizes the list, which grows as needed. Creating a new
            // list here also throws away any rows bound before the timer started.
            bsLivingOrder.DataSource = new List<AppOptionOrderData>(100);


            // A WinForms timer raises Tick on the UI thread, so the grid refresh in
            // UpdGuiTimer_Tick never needs marshalling.
            updGuiTimer = new System.Windows.Forms.Timer();
            updGuiTimer.Tick += UpdGuiTimer_Tick;
            // 1000 ms, so the grid redraws at most once a second no matter how many snapshots
            // arrive.
            updGuiTimer.Interval = 1000;
            updGuiTimer.Enabled = true;

        }

        public void StopUpdateGuiTimer()
        {
            // Disabling the timer stops further ticks. A snapshot merged after this sets the flag,
            // but nothing redraws the grid until a new timer is started.
            updGuiTimer.Enabled = false;
            updGuiTimer = null;
        }

        public void EnableToolArea(bool enabled)
        {
            // Never removes a layout item and its space, Always shows it. The designer starts all
            // five items at Never, so the tool area stays hidden until this is called with true.
            LayoutVisibility lyVsb = enabled ? LayoutVisibility.Always : LayoutVisibility.Never;
            // The empty spacer is toggled together with the buttons, so with false the whole
            // bottom strip collapses and the grid gets the space.
            lciActionEmpty.Visibility = lyVsb;
            lciSelectAll.Visibility = lyVsb;
            lciUntiSelectAll.Visibility = lyVsb;
            lciTradeAll.Visibility = lyVsb;
            lciCancelAll.Visibility = lyVsb;
        }

        /// <summary>
        /// Redraws at most once per tick and only after a snapshot. It locks the same BindingSource
        /// as UpdateDataSource, so a refresh never reads a half-rebuilt list.
        /// </summary>
        protected virtual void UpdGuiTimer_Tick(object sender, EventArgs e)
        {
            if (isLivingOrderUpdateNeeded)
            {
                // Both this tick and UpdateDataSource's merge run on the UI thread, and both hold
                // this same lock while they use the list.
                lock (bsLivingOrder)
                {
                    gridViewLivingOrder.RefreshData();
                }

                // The flag is cleared only after a refresh, so a tick without a new snapshot does
                // nothing.
                isLivingOrderUpdateNeeded = false;
            }
        }

        /// <summary>
        /// The list is swapped on the UI thread. If the handle is not yet created, nothing is
        /// cleared.
        /// </summary>
        public void ClearGui()
        {
            // The flag is cleared first so that a tick already pending does not redraw the list
            // being discarded.
            isLivingOrderUpdateNeeded = false;
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Unlike UpdateDataSource, this binds a new list object. It also replaces the
                    // type placeholder, so later snapshots can be cast to a list.
                    bsLivingOrder.DataSource = new List<AppOptionOrderData>(100);
                    gridViewLivingOrder.RefreshData();
                }));
            }
        }

        private void InitLivingOrderGrid()
        {
            // Gold ties the batch fill button to the fill button's hover colour in each row. The
            // batch cancel button uses the same grey as the row cancel button.
            this.sbtnTradeAll.Appearance.BackColor = Color.Gold;
            this.sbtnCancelAll.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            // Both batch buttons only collect ticked rows and raise OnBatchActionClicked. The
            // actual order handling is left to subscribers.
            sbtnTradeAll.MouseClick += SbtnTradeAll_MouseClick;
            sbtnCancelAll.MouseClick += SbtnCancelAll_MouseClick;

            // These handlers are detached and reattached inside DoOrderChangeCKEStatus and
            // CeUntiSelectAll_CheckedChanged to avoid feedback loops.
            ceSelectAll.CheckedChanged += CeSelectAll_CheckedChanged;
            ceUntiSelectAll.CheckedChanged += CeUntiSelectAll_CheckedChanged;

            bsLivingOrder = new System.Windows.Forms.BindingSource();
            // A Type as DataSource lets the grid know the row type before any data exists.
            bsLivingOrder.DataSource = typeof(AppOptionOrderData);
            gridControlLivingOrder.DataSource = bsLivingOrder;
            // Double-click is handled on the grid control, so clicks anywhere on the grid raise
            // it. The handler works from the selected rows, not from the click position.
            gridControlLivingOrder.MouseDoubleClick += GridControlLivingOrder_MouseDoubleClick;


            // Pairs of field name and caption. Index 0 must stay "Selected", because the code
            // below makes column 0 the editable check column.
            var titleDic = new Tuple<string, string>[]
            {
                new Tuple<string,string>("Selected"," "),
                new Tuple<string,string>("InvestorID","客户号"),
                new Tuple<string,string>("ShareholderID","股东代码"),
                new Tuple<string,string>("SecurityID","代码"),
                new Tuple<string,string>("SecurityName","证券名称"),
                new Tuple<string,string>("DirectionID","方向"),
                new Tuple<string,string>("OffsetID","开平"),
                new Tuple<string,string>("HedgeID","投保"),
                new Tuple<string,string>("Price","委托价"),
                new Tuple<string,string>("Volume","委托量"),
                new Tuple<string,string>("VolumeTraded","已成交"),
                new Tuple<string,string>("VolumeUnfilled","未成交"),
                new Tuple<string,string>("OrderTime","委托时间"),
            };

            // Removes any designer columns, so the grid shows only the columns defined below.
            gridViewLivingOrder.Columns.Clear();
            // The array is sized from the table, so adding a pair adds a column without further
            // changes.
            stockLivingOrderColumnAry = new GridColumn[titleDic.Length];

            for (int i = 0; i < titleDic.Length; i++)
            {
                stockLivingOrderColumnAry[i] = new GridColumn();
                gridViewLivingOrder.Columns.Add(stockLivingOrderColumnAry[i]);
                stockLivingOrderColumnAry[i].Visible = true;
                // Every data column is read-only. Only column 0 is made editable again below.
                stockLivingOrderColumnAry[i].OptionsColumn.AllowEdit = false;
                stockLivingOrderColumnAry[i].FieldName = titleDic[i].Item1;
                stockLivingOrderColumnAry[i].Caption = titleDic[i].Item2;
                // Both the header and the cells are right-aligned, so numbers line up.
                stockLivingOrderColumnAry[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                stockLivingOrderColumnAry[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                // New orders appear on top: the grid sorts by OrderTime, newest first.
                if (stockLivingOrderColumnAry[i].FieldName == "OrderTime")
                {
                    // Value mode sorts on the underlying OrderTime value rather than on its
                    // display text.
                    stockLivingOrderColumnAry[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    stockLivingOrderColumnAry[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }

            // Index 0 is the Selected field. Editing it through the check editor is what ticks a
            // row.
            stockLivingOrderColumnAry[0].OptionsColumn.AllowEdit = true;
            var check_col_edit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            stockLivingOrderColumnAry[0].ColumnEdit = check_col_edit;
            // The check editor's CheckedChanged drives the model's Selected flag through
            // RepositoryItemCheckEdit_CheckedChanged.
            check_col_edit.CheckedChanged += RepositoryItemCheckEdit_CheckedChanged;

            // Colours are chosen per cell at paint time.
            gridViewLivingOrder.RowCellStyle += GridViewLivingOrder_RowCellStyle;

            //Action Column
            stockOrderActionCol = new GridColumn();
            gridViewLivingOrder.Columns.Add(stockOrderActionCol);
            stockOrderActionCol.Visible = true;
            // Must be editable, or the buttons in its cells could not be pressed.
            stockOrderActionCol.OptionsColumn.AllowEdit = true;
            stockOrderActionCol.Caption = "操作";
            stockOrderActionCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            stockOrderActionCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            //修改列的显示样式
            livingOrderActionEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

            //清空所有编辑列的按钮  
            this.livingOrderActionEditor.Buttons.Clear();
            // Registering the editor with the grid's repository lets it be used as the column's
            // editor.
            this.gridControlLivingOrder.RepositoryItems.Add(this.livingOrderActionEditor);
            this.stockOrderActionCol.ColumnEdit = this.livingOrderActionEditor;
            // With AutoHeight off, the editor does not set the row height and fits the cell
            // instead.
            this.livingOrderActionEditor.AutoHeight = false;

            // The Tag values 0, 1 and 2 are passed through unchanged as
            // LivingOrderDisplayActionClickedArgs.Tag.
            EditorButton btnCancel = new EditorButton()
            {
                Caption = "撤单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };

            EditorButton btnMocify = new EditorButton()
            {
                Caption = "改单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1,
                ToolTip = "撤单并以改单参数重新委托"
            };
            EditorButton btnMarketSend = new EditorButton()
            {
                Caption = "成交",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 2,
                ToolTip = "撤单并以市价或对手价立即委托"
            };
            // The buttons are added in the order fill, amend, cancel, so Buttons[0..2] below style
            // them in that order, not in Tag order.
            livingOrderActionEditor.Buttons.AddRange(new EditorButton[] { btnMarketSend, btnMocify, btnCancel });
            // The cell shows only the buttons. No text can be typed into it.
            livingOrderActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // One handler serves all three buttons and tells them apart by Tag.
            livingOrderActionEditor.ButtonClick += LivingOrderActionEditor_ButtonClick;
            this.livingOrderActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.livingOrderActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            //配置按钮样式
            livingOrderActionEditor.Buttons[0].Appearance.BackColor = Color.DarkGoldenrod;
            livingOrderActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
            livingOrderActionEditor.Buttons[1].Appearance.BackColor = Color.DarkSlateBlue;
            livingOrderActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
            livingOrderActionEditor.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            livingOrderActionEditor.Buttons[2].Appearance.ForeColor = Color.White;


            //鼠标滑上去时的样式  
            livingOrderActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Gold;
            livingOrderActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            livingOrderActionEditor.Buttons[1].AppearanceHovered.BackColor = Color.Blue;
            livingOrderActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            livingOrderActionEditor.Buttons[2].AppearanceHovered.BackColor = Color.Gray;
            livingOrderActionEditor.Buttons[2].AppearanceHovered.ForeColor = Color.White;

            //不可编辑时，隐藏按钮
            stockOrderAction_InvsbEditor = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)livingOrderActionEditor.Clone();
            stockOrderAction_InvsbEditor.Buttons[0].Visible = false;
            stockOrderAction_InvsbEditor.Buttons[1].Visible = false;
            stockOrderAction_InvsbEditor.Buttons[2].Visible = false;

            // Raised per cell, so which editor a row gets is decided on each display and follows
            // changes in an order's state.
            this.gridViewLivingOrder.CustomRowCellEdit += GridViewLivingOrder_CustomRowCellEdit;
        }

        /// <summary>
        /// The setting is read for every cell paint, so toggling it takes effect on the next
        /// redraw. Direction is coloured by buy or sell.
        /// </summary>
        private void GridViewLivingOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Read on every cell paint. PrivateSetting must be a GlobalSettingConfig, or this cast
            // throws while the grid is painting.
            bool different = ((Jallazo.Common.MetaData.GlobalSettingConfig)Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting).Option.ShowUnfilledOrderInDifferentColor;

            if (!different)
                return;

            // Only three fields get a colour. Every other cell keeps the default appearance.
            if (e.Column.FieldName == "SecurityID")
            {
                e.Appearance.ForeColor = Jallazo.Common.AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "Volume")
            {
                e.Appearance.ForeColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionID")
            {
                // GetRow can return null for a handle with no order behind it. The cell then keeps
                // its default colour.
                var row_data = gridViewLivingOrder.GetRow(e.RowHandle);
                if (row_data == null)
                    return;

                var order = (Jallazo.Common.MetaData.AppOptionOrderData)row_data;
                
                // Any order for which IsBuy is false gets the down colour, not only explicit
                // sells.
                if (order.IsBuy())
                {
                    e.Appearance.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        private void BtnStockQue_MouseClick(object sender, MouseEventArgs e)
        {
            // Sends a StockOrderQueue request through the shared cross-DLL handler. No reply is
            // awaited here.
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.StockOrderQueue);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }


        /// <summary>
        /// The check editor raises this for the focused row. The tick is flipped here by hand
        /// because the column edits a copy shown by the editor, and the model flag drives batch
        /// actions.
        /// </summary>
        private void RepositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The as cast yields null when no order row has focus, and then nothing is toggled.
            var row_data = (gridViewLivingOrder.GetRow(gridViewLivingOrder.FocusedRowHandle) as AppOptionOrderData);

            if (row_data == null)
                return;

            row_data.Selected = !row_data.Selected;
            // Re-syncs the select-all box and the selection mode after each single tick.
            DoOrderChangeCKEStatus();
        }

        /// <summary>
        /// Syncs the select-all and invert boxes with the row ticks. Their handlers are detached
        /// first, because setting Checked here would otherwise fire CeSelectAll_CheckedChanged and
        /// re-tick every row. With no rows, nothing changes and the last mode is kept.
        /// </summary>
        private void DoOrderChangeCKEStatus()
        {
            // RowCount is the number of rows the view currently shows. With no rows the boxes and
            // liveOrder_SelectedType stay as they were.
            int total = gridViewLivingOrder.RowCount;

            if (total <= 0)
            {
                return;
            }

            this.ceSelectAll.CheckedChanged -= new System.EventHandler(this.CeSelectAll_CheckedChanged);
            this.ceUntiSelectAll.CheckedChanged -= new System.EventHandler(this.CeUntiSelectAll_CheckedChanged);

            int nCounter = 0;
            int nSelectCounter = 0;
            int nUnselectCounter = 0;
            // Handles 0 to RowCount-1 are the shown rows. nCounter ends equal to total. Example: 3
            // rows with 1 ticked gives select=1 and unselect=2, so the mode is "part". With 3
            // ticked it is "all", and with 0 ticked it is "none".
            for (int k = 0; k < total; k++)
            {
                var row_data = gridViewLivingOrder.GetRow(k);
                AppOptionOrderData pStockOrder = (AppOptionOrderData)row_data;
                ++nCounter;
                if (pStockOrder.Selected)
                    ++nSelectCounter;
                else
                    ++nUnselectCounter;
            }

            // A mixed selection still shows select-all as checked but greyed, and records "part"
            // for orders that arrive later. The later checks can overwrite this; "all" wins when
            // every row is ticked.
            if (nSelectCounter > 0 && nUnselectCounter > 0)
            {
                this.ceSelectAll.Checked = true;
                this.ceSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                this.liveOrder_SelectedType = "part";
            }
            // Only the "all" branch also clears the invert box. The "part" and "none" branches
            // leave it as it is.
            if (nSelectCounter == nCounter)
            {
                this.ceSelectAll.Checked = true;
                this.ceUntiSelectAll.Checked = false;
                this.ceSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                this.liveOrder_SelectedType = "all";
            }


            if (nUnselectCounter == nCounter)
            {
                this.ceSelectAll.Checked = false;
                this.ceSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                this.liveOrder_SelectedType = "none";
            }

            // Reattached in every path that got past the empty check, so the boxes respond to the
            // user again.
            this.ceSelectAll.CheckedChanged += new System.EventHandler(this.CeSelectAll_CheckedChanged);
            this.ceUntiSelectAll.CheckedChanged += new System.EventHandler(this.CeUntiSelectAll_CheckedChanged);
        }

        /// <summary>
        /// Double-click maps the first selected row back to its list index, because the view is
        /// sorted and view handles differ from list positions. Tag 1001 tells double-click apart
        /// from the button tags 0–2.
        /// </summary>
        private void GridControlLivingOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // MultiSelect is on, so several rows can be selected. Only the first selected handle
            // is used.
            int[] selectedRows = gridViewLivingOrder.GetSelectedRows();

            if (selectedRows == null || selectedRows.Length == 0)
                return;

            // Turns the view handle into an index in the bound list. It is negative for handles
            // with no data row, and those are ignored.
            int iSourceRow = gridViewLivingOrder.GetDataSourceRowIndex(selectedRows[0]);

            if (iSourceRow < 0)
                return;


            try
            {
                // If the DataSource is still the Type placeholder, this cast throws. The exception
                // is logged below and no event is raised.
                List<AppOptionOrderData> tmpL = (List<AppOptionOrderData>)bsLivingOrder.DataSource;
                var row_data = tmpL[iSourceRow];

                var param = new LivingOrderDisplayActionClickedArgs();
                param.Tag = 1001;
                param.Target = row_data;
                OnLivingOrderDoubleClicked?.Invoke(this, param);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Inverts every row's tick when the invert box is turned on. Select-all is unticked
        /// without its handler, so it does not first overwrite every row. Turning invert off
        /// changes no rows and only re-syncs the boxes.
        /// </summary>
        private void CeUntiSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ceUntiSelectAll.Checked)
            {
                if (ceSelectAll.Checked)
                {
                    // The select-all handler is detached so that unticking the box does not first
                    // untick every row before the inversion.
                    this.ceSelectAll.CheckedChanged -= new System.EventHandler(this.CeSelectAll_CheckedChanged);
                    ceSelectAll.Checked = false;
                    this.ceSelectAll.CheckedChanged += new System.EventHandler(this.CeSelectAll_CheckedChanged);
                }

                int Count = gridViewLivingOrder.RowCount;

                // Each shown row is flipped. Example: A ticked and B unticked become A unticked
                // and B ticked, and the re-sync below then records "part".
                for (int i = 0; i < Count; i++)
                {
                    var row_data = gridViewLivingOrder.GetRow(i);
                    AppOptionOrderData pStockOrder = (AppOptionOrderData)row_data;
                    pStockOrder.Selected = !pStockOrder.Selected;
                }
                // Rows are changed in the model, so the view is refreshed to show the new ticks.
                gridViewLivingOrder.RefreshData();
            }

            // Also runs when invert is turned off. Then no row changes and only the boxes and mode
            // are re-synced.
            DoOrderChangeCKEStatus();
        }

        /// <summary>
        /// Ticks or unticks every visible row to match select-all. The invert box is always reset,
        /// which fires its handler; this is harmless while invert is unchecked, since it then only
        /// re-syncs.
        /// </summary>
        private void CeSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            bool bSelect = true;
            if (ceSelectAll.Checked)
            {
                // Setting invert to false fires its handler when it was checked. That handler only
                // re-syncs then, because invert is now off.
                this.ceUntiSelectAll.Checked = false;
                bSelect = true;
            }
            else
            {
                this.ceUntiSelectAll.Checked = false;
                bSelect = false;
            }
            bool bVal = ((DevExpress.XtraEditors.CheckEdit)sender).Checked;
            int Count = gridViewLivingOrder.RowCount;
            // Only the rows the view shows are ticked or unticked. Orders filtered out of view
            // keep their flag.
            for (int i = 0; i < Count; i++)
            {
                var row_data = gridViewLivingOrder.GetRow(i);
                AppOptionOrderData pStockOrder = (AppOptionOrderData)row_data;
                pStockOrder.Selected = bSelect;
            }
            gridViewLivingOrder.RefreshData();
            // Records "all" or "none" as the mode applied to orders that arrive later.
            DoOrderChangeCKEStatus();
        }

        /// <summary>
        /// Batch cancel (tag 1): collects ticked rows in view order and raises the event even when
        /// none are ticked.
        /// </summary>
        private void SbtnCancelAll_MouseClick(object sender, MouseEventArgs e)
        {
            OptionLiveOrderBatchActionEventArgs param = new OptionLiveOrderBatchActionEventArgs();
            param.tag = 1;
            param.data = new List<AppOptionOrderData>();
            int rows = gridViewLivingOrder.RowCount;
            for (int i = 0; i < rows; i++)
            {
                // Handles 0 to RowCount-1 give the rows in sorted order, so the list follows the
                // grid's newest-first order.
                var row_data = gridViewLivingOrder.GetRow(i);
                AppOptionOrderData pStockOrder = (AppOptionOrderData)row_data;
                if (pStockOrder.Selected)
                    param.data.Add(pStockOrder);
            }

            OnBatchActionClicked?.Invoke(this, param);
        }

        /// <summary>
        /// Batch fill (tag 0): same collection as batch cancel, with a different tag for the
        /// handler.
        /// </summary>
        private void SbtnTradeAll_MouseClick(object sender, MouseEventArgs e)
        {
            OptionLiveOrderBatchActionEventArgs param = new OptionLiveOrderBatchActionEventArgs();
            param.tag = 0;
            param.data = new List<AppOptionOrderData>();
            int rows = gridViewLivingOrder.RowCount;
            for (int i = 0; i < rows; i++)
            {
                var row_data = gridViewLivingOrder.GetRow(i);
                // Reads the same Selected flag the check column and the select-all box write.
                AppOptionOrderData pStockOrder = (AppOptionOrderData)row_data;

                if (pStockOrder.Selected)
                    param.data.Add(pStockOrder);
            }

            OnBatchActionClicked?.Invoke(this, param);
        }

        /// <summary>
        /// The action column's button Tag is passed on: 0 cancel, 1 amend, 2 fill. The row comes
        /// from the focused row, which is the row whose button cell was clicked.
        /// </summary>
        private void LivingOrderActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int[] selectedRows = gridViewLivingOrder.GetSelectedRows();
            // The focused row is read at click time. If no row has focus, GetRow returns null and
            // Target is null.
            int row = gridViewLivingOrder.FocusedRowHandle;
            var rowdata = gridViewLivingOrder.GetRow(row);

            // Tag is the button's boxed int. Subscribers compare it to 0, 1 or 2.
            var param = new LivingOrderDisplayActionClickedArgs()
            {
                Tag = e.Button.Tag,
                Target = rowdata
            };

            OnActionButtonClicked?.Invoke(sender, param);
        }

        /// <summary>
        /// Rows that can no longer be cancelled get the cloned editor with every button hidden, so
        /// no action can be raised for them.
        /// </summary>
        private void GridViewLivingOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Every other column keeps its normal editor.
            if (e.Column != stockOrderActionCol)
                return;

            GridView view = (GridView)sender;
            var row_data = view.GetRow(e.RowHandle);
            if (row_data == null)
                return;

            AppOptionOrderData order = (AppOptionOrderData)row_data;
            // A cancellable order keeps the default editor with all three buttons.
            if (!order.Cancellable())
            {
                // The hidden-button clone keeps the cell blank and unclickable.
                e.RepositoryItem = stockOrderAction_InvsbEditor;
            }
        }

        /// <summary>
        /// Merges a new order snapshot into the bound list while keeping each order's tick across
        /// refreshes. para must be a List&lt;AppOptionOrderData&gt;; null is ignored and leaves the
        /// grid untouched. The list is rebuilt in place instead of swapped, so the BindingSource
        /// keeps the same list object.
        /// </summary>
        public virtual void UpdateDataSource(object para)
        {
            // Null ends the call at once. The grid and the flag are left untouched.
            if (para != null)
            {
                if (this.InvokeRequired)
                {
                    // The list is copied on the calling thread before the post. Later changes to
                    // the caller's list do not reach the merge, but the order objects themselves
                    // are shared.
                    var copy = new List<AppOptionOrderData>((List<AppOptionOrderData>)para);
                    // Re-enters on the UI thread, where InvokeRequired is false, so the merge
                    // below always runs on the UI thread.
                    this.BeginInvoke(new MethodInvoker(() => UpdateDataSource(copy)));
                    return;
                }

                lock (bsLivingOrder)
                {
                    // para must be a List of AppOptionOrderData. Any other type makes this cast
                    // throw.
                    List<AppOptionOrderData> l_temp = (List<AppOptionOrderData>)para;
                    // The currently bound list. It is cleared and refilled in place, so the grid
                    // stays bound to the same object.
                    List<AppOptionOrderData> tmpL = (List<AppOptionOrderData>)this.bsLivingOrder.DataSource;
                    //Clone :
                    AppOptionOrderData[] nL = l_temp.ToArray();

                    //以下代码非常重要，使得（委托更新后）撤单和修改全选后单子在一起
                    {
                        // An empty snapshot clears every row and skips the merge; the remembered
                        // selection mode still applies to orders that arrive later.
                        if (nL.Length == 0)
                        {
                            // Returning inside the lock still releases it. The flag is set first
                            // so the emptied grid gets redrawn.
                            tmpL.Clear();
                            isLivingOrderUpdateNeeded = true;
                            return;
                        }

                        // Ticks are remembered by PrimaryKey before the list is cleared. If two
                        // old rows share a key, the later row's tick wins.
                        var selects_mp = new Dictionary<string, bool>();
                        // Must run before tmpL.Clear, which would otherwise lose every tick.
                        tmpL.ForEach(x =>
                        {
                            selects_mp[x.PrimaryKey] = x.Selected;
                        });

                        // Every old row is removed. Only orders present in this snapshot come
                        // back.
                        tmpL.Clear();

                        // The snapshot is walked from last to first, so rows are added in reverse
                        // of the incoming order. The grid still sorts by OrderTime descending, so
                        // this order shows only when sorting is cleared.
                        for (int i = nL.Length - 1; i >= 0; i--)
                        {
                            AppOptionOrderData p_order = nL[i];
                            // Only orders that are still cancellable are kept; a filled or
                            // cancelled order drops out of the grid on the next snapshot.
                            if (p_order.Cancellable())
                            {
                                bool selected;
                                // An order already on screen keeps the tick it had. Only orders
                                // new to the grid fall back to the last select-all mode.
                                if (selects_mp.TryGetValue(p_order.PrimaryKey, out selected))
                                {
                                    // The snapshot object's own Selected value is overwritten by
                                    // the remembered tick.
                                    p_order.Selected = selected;
                                }
                                else
                                {
                                    // The mode comes from DoOrderChangeCKEStatus. With "all", a
                                    // new order joins a full selection, so batch cancel and fill
                                    // act on it together with the others. With "part", only orders
                                    // whose TerminalInfo contains "Jallazo-PC" are ticked. Any
                                    // other value leaves Selected as it came in.
                                    switch (liveOrder_SelectedType)
                                    {
                                        case "all":
                                            p_order.Selected = true;
                                            break;
                                        case "part":
                                            // The match is a substring test on TerminalInfo, so
                                            // the text may appear anywhere in it.
                                            if (p_order.TerminalInfo.Contains("Jallazo-PC"))
                                                p_order.Selected = true;
                                            else
                                                p_order.Selected = false;
                                            break;
                                        case "none":
                                            p_order.Selected = false;
                                            break;
                                    }
                                }

                                // The incoming order object is added as is, and its Selected flag
                                // has now been set by this merge.
                                tmpL.Add(p_order);
                            }
                        }

                    }
                }
                // The grid is not redrawn here; the UI timer picks up this flag. That lets
                // snapshots arrive from any thread and be applied at most once a second.
                isLivingOrderUpdateNeeded = true;
            }
        }

        /// <summary>
        /// Does nothing, and the Obsolete attribute warns any caller at compile time.
        /// </summary>
        [Obsolete]
        public virtual void AddDataSource(object para)
        {
        }

        #region Designer
        /// <summary>
        /// These two are public, so code outside the control can reach the grid and its view
        /// directly.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControlLivingOrder;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewLivingOrder;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton sbtnCancelAll;
        private DevExpress.XtraEditors.SimpleButton sbtnTradeAll;
        private DevExpress.XtraEditors.CheckEdit ceSelectAll;
        private DevExpress.XtraEditors.CheckEdit ceUntiSelectAll;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciTradeAll;
        private DevExpress.XtraLayout.LayoutControlItem lciSelectAll;
        private DevExpress.XtraLayout.LayoutControlItem lciUntiSelectAll;
        private DevExpress.XtraLayout.EmptySpaceItem lciActionEmpty;
        private DevExpress.XtraLayout.LayoutControlItem lciCancelAll;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// base.Dispose also disposes child controls, including the layout control and the grid
        /// inside it.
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
        /// Builds the layout: the grid on top and a bottom strip with select-all, invert, a spacer,
        /// batch fill and batch cancel, all starting hidden. The BeginInit and EndInit pairs make
        /// the DevExpress components apply their settings together.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlLivingOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewLivingOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbtnCancelAll = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTradeAll = new DevExpress.XtraEditors.SimpleButton();
            this.ceSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.ceUntiSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTradeAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSelectAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUntiSelectAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciActionEmpty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCancelAll = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLivingOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLivingOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUntiSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUntiSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActionEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancelAll)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlLivingOrder
            // 
            this.gridControlLivingOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.gridControlLivingOrder.Font = new System.Drawing.Font("宋体", 9F);
            this.gridControlLivingOrder.Location = new System.Drawing.Point(3, 3);
            this.gridControlLivingOrder.MainView = this.gridViewLivingOrder;
            this.gridControlLivingOrder.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlLivingOrder.Name = "gridControlLivingOrder";
            this.gridControlLivingOrder.Size = new System.Drawing.Size(710, 283);
            this.gridControlLivingOrder.TabIndex = 1;
            this.gridControlLivingOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLivingOrder});
            // 
            // gridViewLivingOrder
            // 
            this.gridViewLivingOrder.DetailHeight = 459;
            this.gridViewLivingOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewLivingOrder.GridControl = this.gridControlLivingOrder;
            this.gridViewLivingOrder.Name = "gridViewLivingOrder";
            this.gridViewLivingOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLivingOrder.OptionsSelection.MultiSelect = true;
            this.gridViewLivingOrder.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.sbtnCancelAll);
            this.layoutControl1.Controls.Add(this.gridControlLivingOrder);
            this.layoutControl1.Controls.Add(this.sbtnTradeAll);
            this.layoutControl1.Controls.Add(this.ceSelectAll);
            this.layoutControl1.Controls.Add(this.ceUntiSelectAll);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(716, 321);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sbtnCancelAll
            // 
            this.sbtnCancelAll.Location = new System.Drawing.Point(625, 290);
            this.sbtnCancelAll.Margin = new System.Windows.Forms.Padding(4);
            this.sbtnCancelAll.MaximumSize = new System.Drawing.Size(88, 28);
            this.sbtnCancelAll.MinimumSize = new System.Drawing.Size(88, 28);
            this.sbtnCancelAll.Name = "sbtnCancelAll";
            this.sbtnCancelAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnCancelAll.Size = new System.Drawing.Size(88, 28);
            this.sbtnCancelAll.StyleController = this.layoutControl1;
            this.sbtnCancelAll.TabIndex = 7;
            this.sbtnCancelAll.Text = "一键撤单";
            this.sbtnCancelAll.ToolTip = "将选中的委托撤单";
            // 
            // sbtnTradeAll
            // 
            this.sbtnTradeAll.Location = new System.Drawing.Point(533, 290);
            this.sbtnTradeAll.Margin = new System.Windows.Forms.Padding(4);
            this.sbtnTradeAll.MaximumSize = new System.Drawing.Size(88, 28);
            this.sbtnTradeAll.MinimumSize = new System.Drawing.Size(88, 28);
            this.sbtnTradeAll.Name = "sbtnTradeAll";
            this.sbtnTradeAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnTradeAll.Size = new System.Drawing.Size(88, 28);
            this.sbtnTradeAll.StyleController = this.layoutControl1;
            this.sbtnTradeAll.TabIndex = 4;
            this.sbtnTradeAll.Text = "一键成交";
            this.sbtnTradeAll.ToolTip = "将选中的委托撤单并以市价或对手价立即委托";
            // 
            // ceSelectAll
            // 
            this.ceSelectAll.EditValue = true;
            this.ceSelectAll.Location = new System.Drawing.Point(3, 290);
            this.ceSelectAll.Margin = new System.Windows.Forms.Padding(4);
            this.ceSelectAll.MaximumSize = new System.Drawing.Size(58, 0);
            this.ceSelectAll.MinimumSize = new System.Drawing.Size(58, 0);
            this.ceSelectAll.Name = "ceSelectAll";
            this.ceSelectAll.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ceSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceSelectAll.Properties.Appearance.Options.UseFont = true;
            this.ceSelectAll.Properties.Appearance.Options.UseForeColor = true;
            this.ceSelectAll.Properties.Caption = "全选";
            this.ceSelectAll.Size = new System.Drawing.Size(58, 19);
            this.ceSelectAll.StyleController = this.layoutControl1;
            this.ceSelectAll.TabIndex = 5;
            // 
            // ceUntiSelectAll
            // 
            this.ceUntiSelectAll.Location = new System.Drawing.Point(65, 290);
            this.ceUntiSelectAll.Margin = new System.Windows.Forms.Padding(4);
            this.ceUntiSelectAll.MaximumSize = new System.Drawing.Size(58, 0);
            this.ceUntiSelectAll.MinimumSize = new System.Drawing.Size(58, 0);
            this.ceUntiSelectAll.Name = "ceUntiSelectAll";
            this.ceUntiSelectAll.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ceUntiSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceUntiSelectAll.Properties.Appearance.Options.UseFont = true;
            this.ceUntiSelectAll.Properties.Appearance.Options.UseForeColor = true;
            this.ceUntiSelectAll.Properties.Caption = "反选";
            this.ceUntiSelectAll.Size = new System.Drawing.Size(58, 19);
            this.ceUntiSelectAll.StyleController = this.layoutControl1;
            this.ceUntiSelectAll.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciTradeAll,
            this.lciSelectAll,
            this.lciUntiSelectAll,
            this.lciActionEmpty,
            this.lciCancelAll});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(716, 321);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlLivingOrder;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(714, 287);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciTradeAll
            // 
            this.lciTradeAll.Control = this.sbtnTradeAll;
            this.lciTradeAll.Location = new System.Drawing.Point(530, 287);
            this.lciTradeAll.Name = "lciTradeAll";
            this.lciTradeAll.Size = new System.Drawing.Size(92, 32);
            this.lciTradeAll.TextSize = new System.Drawing.Size(0, 0);
            this.lciTradeAll.TextVisible = false;
            this.lciTradeAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciSelectAll
            // 
            this.lciSelectAll.Control = this.ceSelectAll;
            this.lciSelectAll.Location = new System.Drawing.Point(0, 287);
            this.lciSelectAll.Name = "lciSelectAll";
            this.lciSelectAll.Size = new System.Drawing.Size(62, 32);
            this.lciSelectAll.TextSize = new System.Drawing.Size(0, 0);
            this.lciSelectAll.TextVisible = false;
            this.lciSelectAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciUntiSelectAll
            // 
            this.lciUntiSelectAll.Control = this.ceUntiSelectAll;
            this.lciUntiSelectAll.Location = new System.Drawing.Point(62, 287);
            this.lciUntiSelectAll.Name = "lciUntiSelectAll";
            this.lciUntiSelectAll.Size = new System.Drawing.Size(62, 32);
            this.lciUntiSelectAll.TextSize = new System.Drawing.Size(0, 0);
            this.lciUntiSelectAll.TextVisible = false;
            this.lciUntiSelectAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciActionEmpty
            // 
            this.lciActionEmpty.AllowHotTrack = false;
            this.lciActionEmpty.Location = new System.Drawing.Point(124, 287);
            this.lciActionEmpty.Name = "lciActionEmpty";
            this.lciActionEmpty.Size = new System.Drawing.Size(406, 32);
            this.lciActionEmpty.TextSize = new System.Drawing.Size(0, 0);
            this.lciActionEmpty.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCancelAll
            // 
            this.lciCancelAll.Control = this.sbtnCancelAll;
            this.lciCancelAll.Location = new System.Drawing.Point(622, 287);
            this.lciCancelAll.Name = "lciCancelAll";
            this.lciCancelAll.Size = new System.Drawing.Size(92, 32);
            this.lciCancelAll.TextSize = new System.Drawing.Size(0, 0);
            this.lciCancelAll.TextVisible = false;
            this.lciCancelAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // OptionLivingOrderDisplayControl
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "OptionLivingOrderDisplayControl";
            this.Size = new System.Drawing.Size(716, 321);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLivingOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLivingOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUntiSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUntiSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActionEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancelAll)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
