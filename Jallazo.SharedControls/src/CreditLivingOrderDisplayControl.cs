/*
 * Shows a credit account's live orders in a DevExpress grid, with per-row action buttons and an
 * optional bar for bulk selection and bulk actions. The owner calls InitLivingOrderGrid to build
 * the columns and the BindingSource, then calls StartUpdateGuiTimer to bind a list and start a
 * background loop. UpdateDataSource rebuilds that same list in place under a lock on bsLivingOrder
 * and raises a flag. The loop turns that flag into a RefreshData on the UI thread. Row checkboxes,
 * select-all and invert all end in doChangeCKEStatus. Its liveOrder_SelectedType decides how
 * orders seen for the first time are preselected. Per-row and bulk buttons report through
 * OnActionButtonClicked, with a tag and either one row or a list of rows.
 */
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

namespace Jallazo.SharedControls
{
    public class CreditLivingOrderDisplayControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Per-row buttons raise this with the button's Tag (0, 1 or 2) and the focused row object.
        /// The bulk buttons raise it with Tag 1001 or 1003 and a List of checked rows. Subscribers
        /// must switch on Tag to know what Target holds.
        /// </summary>
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnActionButtonClicked;

        /// <summary>
        /// When this has a subscriber, the queue button raises it instead of sending the cross-DLL
        /// message.
        /// </summary>
        public event EventHandler OnQueueOrderClicked;
        /// <summary>
        /// Raised only for double-clicks that land on a data row holding an AppCreditOrderData.
        /// </summary>
        public event EventHandler<AppCreditOrderData>? OnLivingOrderMouseDoubleClicked;

        /// <summary>
        /// This is read once, inside InitLivingOrderGrid. It must be set before that call, because
        /// later changes do not alter buttons that are already built.
        /// </summary>
        public bool CancelOnlyInActionColumn = false;
        /// <summary>
        /// This is also read only in InitLivingOrderGrid. When it is false, no action column,
        /// cloned editors or CustomRowCellEdit handler are created.
        /// </summary>
        public bool EnableLivingOrderActionColumn { get; set; } = true;
        /// <summary>
        /// InitLivingOrderGrid creates this. It is the lock object for UpdateDataSource, ClearGui
        /// and the loop's refresh delegate. Its DataSource is a Type until StartUpdateGuiTimer
        /// binds a List.
        /// </summary>
        public BindingSource bsLivingOrder;
        /// <summary>
        /// UpdateDataSource and StartUpdateGuiTimer set this. The background loop reads and clears
        /// it once a second, so several updates within one second collapse into a single redraw.
        /// </summary>
        protected bool isLivingOrderUpdateNeeded;
        /// <summary>
        /// This is the loop condition of doUpdateGui. StopUpdateGuiTimer clears it.
        /// </summary>
        private bool cntUpdGui = true;
        /// <summary>
        /// doChangeCKEStatus is the only method that writes this. Its starting value "all" matches
        /// the select-all box, which the designer creates checked.
        /// </summary>
        private string liveOrder_SelectedType = "all"; // 可以为 all - 全部选中, none - 全部不选, part - 部分选中
        /// <summary>
        /// Holds the thread that runs doUpdateGui. Each StartUpdateGuiTimer call assigns a new
        /// thread here.
        /// </summary>
        private Thread updGuiThd;

        /// <summary>
        /// Holds the columns in the order of InitLivingOrderGrid's field table. It is null until
        /// that call, which setInvestorVsb checks before using it.
        /// </summary>
        private GridColumn[] stockLivingOrderColumnAry;
        /// <summary>
        /// Holds the action column. It stays null when EnableLivingOrderActionColumn is false, and
        /// in that case the CustomRowCellEdit handler that compares against it is never attached.
        /// </summary>
        private GridColumn stockOrderActionCol;
        /// <summary>
        /// The editor with fill, modify and cancel buttons. Rows that match neither case in
        /// GridViewLivingOrder_CustomRowCellEdit keep this editor.
        /// </summary>
        private RepositoryItemButtonEdit livingOrderActionEditor;
        /// <summary>
        /// Clones of livingOrderActionEditor that differ only in which buttons are visible.
        /// GridViewLivingOrder_CustomRowCellEdit picks one of them per row.
        /// </summary>
        private RepositoryItemButtonEdit stockOrderAction_InvsbEditor, stockOrderAction_CancelEditor;
        private bool DisFlashBack = false;

        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraGrid.GridControl gridControlLivingOrder;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewLivingOrder;
        private DevExpress.XtraEditors.CheckEdit ce_slt_all;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton sbtn_trade_all;
        private DevExpress.XtraEditors.SimpleButton sbtn_cancel_all;
        private DevExpress.XtraEditors.CheckEdit ce_untislt_all;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_slt_all;
        private DevExpress.XtraLayout.LayoutControlItem lci_untislt_all;
        private DevExpress.XtraLayout.LayoutControlItem lci_cancel_all;
        private DevExpress.XtraLayout.LayoutControlItem lci_trade_all;
        private DevExpress.XtraLayout.EmptySpaceItem esi_bottom;
        private DevExpress.XtraEditors.SimpleButton btnQueueOrder;
        private DevExpress.XtraLayout.LayoutControlItem lciQueue;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// InitializeComponent must run first, because initGui styles and wires the controls it
        /// creates. The grid columns are not built here: the owner calls InitLivingOrderGrid
        /// separately.
        /// </summary>
        public CreditLivingOrderDisplayControl()
        {
            InitializeComponent();
            initGui();
        }

        /// <summary>
        /// Applies colours and wires the handlers that do not depend on the runtime grid columns.
        /// Two of the subscriptions are to static events, which can be raised from outside the UI
        /// thread.
        /// </summary>
        private void initGui()
        {
            this.Appearance.BackColor = AppConstantString.AppGridBackColor;

            this.sbtn_cancel_all.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            this.sbtn_trade_all.Appearance.BackColor = Color.Gold;

            // doChangeCKEStatus and the invert handler detach and reattach these handlers with new
            // delegate instances. That works because delegates for the same method on the same
            // target compare equal when removed.
            this.ce_slt_all.CheckedChanged += new EventHandler(this.Ce_slt_all_CheckedChanged);
            this.ce_untislt_all.CheckedChanged += new EventHandler(this.Ce_untislt_all_CheckedChanged);

            // 一键撤单
            this.sbtn_cancel_all.Click += new EventHandler(this.Sbtn_cancel_all_Click);

            // 一键成交
            this.sbtn_trade_all.Click += new EventHandler(this.Sbtn_trade_all_Click);
            this.btnQueueOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // MouseClick fires only for mouse clicks. A keyboard press on the button does not
            // trigger the queue action.
            this.btnQueueOrder.MouseClick += BtnStockQue_MouseClick;

            // setInvestorVsb on Load has an effect only if InitLivingOrderGrid ran before the
            // control loaded.
            Load += CreditLivingOrderDisplayControl_Load;
            // The node-change handler is filtered to credit accounts. It skips its work before the
            // handle exists and otherwise marshals it to the UI thread with BeginInvoke.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;

            gridControlLivingOrder.MouseDoubleClick += GridControlLivingOrder_MouseDoubleClick;
        }

        private void GridControlLivingOrder_MouseDoubleClick(object? sender, MouseEventArgs e)
        {
            // CalcHitInfo maps the client point of the double-click to a grid element such as a
            // data row, a header or empty space.
            GridHitInfo gridHitInfo = gridViewLivingOrder.CalcHitInfo(e.Location);
            // Double-clicks on headers or empty space are ignored.
            if (gridHitInfo == null || !gridHitInfo.InDataRow)
                return;
            // The row handle resolves to the object displayed at that position, after sorting has
            // been applied.
            var row = gridViewLivingOrder.GetRow(gridHitInfo.RowHandle);
            if (row is AppCreditOrderData order)
            {
                OnLivingOrderMouseDoubleClicked?.Invoke(this, order);
            }
        }

        /// <summary>
        /// The config event may arrive before the handle exists or off the UI thread. It is skipped
        /// before the handle exists and is marshalled with BeginInvoke otherwise.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object? sender, EventArgs e)
        {
            if (!IsHandleCreated) return;


            MethodInvoker method = () =>
            {
                // Column visibility may depend on the updated config. RefreshData repaints the
                // rows so RowCellStyle runs again.
                setInvestorVsb();
                gridViewLivingOrder.RefreshData();
            };

            this.BeginInvoke(method);
        }

        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Only node changes for credit accounts affect this grid.
            if (e.AccountType != AppAssetType.Credit)
                return;

            // BeginInvoke throws on a control that has no handle, so the event is dropped. Load
            // calls setInvestorVsb later anyway.
            if (!IsHandleCreated) return;

            MethodInvoker method = () =>
            {
                setInvestorVsb();
            };

            this.BeginInvoke(method);
        }

        private void CreditLivingOrderDisplayControl_Load(object? sender, EventArgs e)
        {
            setInvestorVsb();
        }


        /// <summary>
        /// This does nothing until InitLivingOrderGrid has built the columns. The InvestorID column
        /// is shown only when ContinsMoreShareHolder is true for credit accounts.
        /// </summary>
        private void setInvestorVsb()
        {
            if (stockLivingOrderColumnAry == null) return;

            var isVsb = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit);
            // The scan visits every column, but only the InvestorID column is changed. The
            // continue does not end the loop.
            foreach (var item in stockLivingOrderColumnAry)
            {
                if (item.FieldName == nameof(AppCreditOrderData.InvestorID))
                {
                    item.Visible = isVsb;
                    continue;
                }
            }
        }


        /// <summary>
        /// Each call binds a fresh empty list, which drops the orders and check marks held so far,
        /// and then starts a new background thread.
        /// </summary>
        public void StartUpdateGuiTimer()
        {
            // A List must be bound before the loop starts, because UpdateDataSource and
            // doChangeCKEStatus cast DataSource to List<AppCreditOrderData>. InitLivingOrderGrid
            // must already have created bsLivingOrder.
            this.bsLivingOrder.DataSource = new List<AppCreditOrderData>(100);

            cntUpdGui = true;
            // Raising the flag makes the loop's first pass refresh the grid, so the empty list is
            // shown straight away.
            isLivingOrderUpdateNeeded = true;
            updGuiThd = new Thread(doUpdateGui);
            // A background thread does not keep the process alive when the application closes.
            updGuiThd.IsBackground = true;
            updGuiThd.Start();
        }

        /// <summary>
        /// The thread is not joined. It leaves the loop the next time it tests cntUpdGui, which is
        /// at most about one second after its last pass.
        /// </summary>
        public void StopUpdateGuiTimer()
        {
            cntUpdGui = false;
        }




        /// <summary>
        /// The background thread never touches the grid directly. It queues a refresh on the UI
        /// thread at most once a second, and only when an update was flagged. The loop ends when
        /// StopUpdateGuiTimer clears cntUpdGui or the control is disposed.
        /// </summary>
        private void doUpdateGui()
        {
            while (cntUpdGui)
            {
                // Checked before BeginInvoke, which cannot be used on a disposed control.
                if (this.IsDisposed)
                    break;
                if (isLivingOrderUpdateNeeded)
                {
                    MethodInvoker invoker = new MethodInvoker(() =>
                    {
                        // This takes the same lock as UpdateDataSource and ClearGui, so a redraw
                        // never reads the list while it is being rebuilt.
                        lock (bsLivingOrder)
                        {
                            this.gridViewLivingOrder.RefreshData();
                        }
                    });
                    // BeginInvoke queues the delegate and returns at once, so the worker never
                    // waits for the UI thread.
                    this.BeginInvoke(invoker);
                }
                isLivingOrderUpdateNeeded = false;
                Thread.Sleep(1000);
            }
        }

        public void ClearGui()
        {
            // The flag is cleared so the loop does not schedule a separate redraw. The queued
            // delegate swaps in an empty list and refreshes.
            this.isLivingOrderUpdateNeeded = false;
            // Without a handle nothing is queued, and the bound list keeps its contents.
            if (base.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    lock (bsLivingOrder)
                    {
                        // The old list is replaced, not cleared. UpdateDataSource reads DataSource
                        // under the same lock, so on its next call it fills this new instance.
                        this.bsLivingOrder.DataSource = new List<AppCreditOrderData>(100);

                        this.gridViewLivingOrder.RefreshData();
                    }
                }));
            }
        }

        /// <summary>
        /// Virtual, so a derived control can build a different grid. It must run before
        /// StartUpdateGuiTimer and before any of the Set...Visible methods that touch columns.
        /// </summary>
        public virtual void InitLivingOrderGrid()
        {
            this.bsLivingOrder = new BindingSource();
            // List changes are not pushed to the grid. New data shows only through the RefreshData
            // calls made by the update loop, ClearGui and the selection handlers.
            this.bsLivingOrder.RaiseListChangedEvents = false;
            // Binding a type gives the grid its schema before StartUpdateGuiTimer supplies a real
            // list.
            this.bsLivingOrder.DataSource = typeof(AppCreditOrderData);
            // The grid is bound to the BindingSource, not to a list. The DataSource swaps in
            // StartUpdateGuiTimer and ClearGui therefore reach the grid without touching
            // gridControlLivingOrder.
            this.gridControlLivingOrder.DataSource = this.bsLivingOrder;

            // Each entry is field name, caption and whether the cell can be edited. IsSelected
            // must stay first, because SetOneClickOperateVisible toggles column index 0. The
            // caption "节点号" is also used by SetNodeColumnVisible to find the node column.
            var columns = new Tuple<string, string, bool>[]
            {
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.IsSelected), " ", true),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.InvestorID), "客户号",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.ShareholderID), "股东代码",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.SecurityID), "代码",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.SecurityName), "名称",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.DirectionStr), "买卖",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.VolumeTotalOriginal), "委托数量",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.PriceDispStr), "委托价",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.VolumeTraded), "已成交数量",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.VolumeUnsettled), "未成交数量",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.OrderStatusStr), "当前状态",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.StatusMsg), "消息",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.OrderFuncType), "来源",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.InsertTime), "委托时间",false),
                new Tuple<string, string, bool>(nameof(AppCreditOrderData.ServerId), "节点号",false),
            };

            // Removes every column already in the view before the field table is added, so the
            // view shows only the columns built here.
            this.gridViewLivingOrder.Columns.Clear();
            this.stockLivingOrderColumnAry = new GridColumn[columns.Length];

            // Columns are added in table order, which sets their initial visible order in the
            // grid.
            for (int i = 0; i < columns.Length; i++)
            {
                this.stockLivingOrderColumnAry[i] = new GridColumn();
                this.gridViewLivingOrder.Columns.Add(this.stockLivingOrderColumnAry[i]);
                this.stockLivingOrderColumnAry[i].Visible = true;
                this.stockLivingOrderColumnAry[i].OptionsColumn.AllowEdit = columns[i].Item3;
                this.stockLivingOrderColumnAry[i].FieldName = columns[i].Item1;
                this.stockLivingOrderColumnAry[i].Caption = columns[i].Item2;
                // Every column in the table is right-aligned, including the text columns.
                this.stockLivingOrderColumnAry[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.stockLivingOrderColumnAry[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                if (this.stockLivingOrderColumnAry[i].FieldName == nameof(AppCreditOrderData.IsSelected))
                {
                    this.stockLivingOrderColumnAry[i].Width = 3;
                    this.stockLivingOrderColumnAry[i].OptionsColumn.AllowEdit = true;

                    // This editor is set directly on ColumnEdit and, unlike the action editor, is
                    // not added to RepositoryItems.
                    RepositoryItemCheckEdit isSelectedEditor = new RepositoryItemCheckEdit();
                    // The handler writes the new check state into the row object at once, instead
                    // of relying on the grid to post the cell value.
                    isSelectedEditor.CheckedChanged += IsSelectedEdit_CheckedChanged;
                    this.stockLivingOrderColumnAry[i].ColumnEdit = isSelectedEditor;
                }
                else if (this.stockLivingOrderColumnAry[i].FieldName == nameof(AppCreditOrderData.InsertTime))
                {
                    // Sorting by value makes the newest InsertTime appear at the top.
                    this.stockLivingOrderColumnAry[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    this.stockLivingOrderColumnAry[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }

            // Attached whether or not the action column is built, so the colouring rules reach
            // every row.
            gridViewLivingOrder.RowCellStyle += GridViewLivingOrder_RowCellStyle;

            if (this.EnableLivingOrderActionColumn)
            {
                this.stockOrderActionCol = new GridColumn();
                this.gridViewLivingOrder.Columns.Add(this.stockOrderActionCol);
                this.stockOrderActionCol.Visible = true;
                this.stockOrderActionCol.OptionsColumn.AllowEdit = true;

                // SetNodeColumnVisible finds this column by this caption.
                this.stockOrderActionCol.Caption = "操作";
                this.stockOrderActionCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.stockOrderActionCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                this.livingOrderActionEditor = new RepositoryItemButtonEdit();
                this.livingOrderActionEditor.Buttons.Clear(); // Remove the default button
                this.gridControlLivingOrder.RepositoryItems.Add(livingOrderActionEditor);
                this.stockOrderActionCol.ColumnEdit = this.livingOrderActionEditor;
                this.livingOrderActionEditor.AutoHeight = false;

                // LivingOrderActionEditor_ButtonClick passes Tag on unchanged. Cancel is 0, modify
                // is 1 and fill is 2, and subscribers tell the buttons apart by these values.
                var cancelButton = new EditorButton
                {
                    Caption = "撤单",
                    Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                    Visible = true,
                    Tag = 0,
                };

                var modifyButton = new EditorButton
                {
                    Caption = "改单",
                    Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                    Visible = true,
                    Tag = 1
                };

                var exchangeButton = new EditorButton
                {
                    Caption = "成交",
                    Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                    Visible = true,
                    Tag = 2
                };

                // The buttons are added in the order fill, modify, cancel, so Buttons[0] carries
                // Tag 2, Buttons[1] carries Tag 1 and Buttons[2] carries Tag 0. The index-based
                // styling and hiding below depend on this order.
                this.livingOrderActionEditor.Buttons.AddRange(new[] { exchangeButton, modifyButton, cancelButton });
                // DisableTextEditor makes the cell show only the buttons, with no editable text.
                this.livingOrderActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.livingOrderActionEditor.ButtonClick += LivingOrderActionEditor_ButtonClick;

                // Style
                this.livingOrderActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.livingOrderActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                // Custom Appearance for specific buttons
                this.livingOrderActionEditor.Buttons[0].Appearance.BackColor = System.Drawing.Color.DarkGoldenrod; // First button gold
                this.livingOrderActionEditor.Buttons[0].Appearance.ForeColor = System.Drawing.Color.White;

                this.livingOrderActionEditor.Buttons[1].Appearance.BackColor = System.Drawing.Color.DarkSlateBlue; // Second button blue
                this.livingOrderActionEditor.Buttons[1].Appearance.ForeColor = System.Drawing.Color.White;

                this.livingOrderActionEditor.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                this.livingOrderActionEditor.Buttons[2].Appearance.ForeColor = System.Drawing.Color.White;

                // Hover appearance
                this.livingOrderActionEditor.Buttons[0].AppearanceHovered.BackColor = System.Drawing.Color.Gold;
                this.livingOrderActionEditor.Buttons[0].AppearanceHovered.ForeColor = System.Drawing.Color.White; // Text color when hovered

                this.livingOrderActionEditor.Buttons[1].AppearanceHovered.BackColor = System.Drawing.Color.Blue;
                this.livingOrderActionEditor.Buttons[1].AppearanceHovered.ForeColor = System.Drawing.Color.White; // Text color when hovered

                this.livingOrderActionEditor.Buttons[2].AppearanceHovered.BackColor = System.Drawing.Color.Gray;
                this.livingOrderActionEditor.Buttons[2].AppearanceHovered.ForeColor = System.Drawing.Color.White; // Text color when hovered

                // This hides fill and modify, leaving only cancel.
                if (CancelOnlyInActionColumn)
                {
                    livingOrderActionEditor.Buttons[0].Visible = false;
                    livingOrderActionEditor.Buttons[1].Visible = false;
                }

                // The clones copy captions, tags and colours from the main editor. Each clone then
                // sets its own visibility: the first hides every button, and the second shows only
                // cancel (index 2).
                this.stockOrderAction_InvsbEditor = (RepositoryItemButtonEdit)this.livingOrderActionEditor.Clone();
                this.stockOrderAction_InvsbEditor.Buttons[0].Visible = false;
                this.stockOrderAction_InvsbEditor.Buttons[1].Visible = false;
                this.stockOrderAction_InvsbEditor.Buttons[2].Visible = false;

                this.stockOrderAction_CancelEditor = (RepositoryItemButtonEdit)this.livingOrderActionEditor.Clone();
                this.stockOrderAction_CancelEditor.Buttons[0].Visible = false;
                this.stockOrderAction_CancelEditor.Buttons[1].Visible = false;
                this.stockOrderAction_CancelEditor.Buttons[2].Visible = true;

                // For each action cell, the handler picks which of the three editors draws it,
                // based on the row's order.
                this.gridViewLivingOrder.CustomRowCellEdit += GridViewLivingOrder_CustomRowCellEdit;
            }
        }

        private void GridViewLivingOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // All colouring here is skipped unless the credit ShowUnfilledOrderInDifferentColor
            // setting is on.
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowUnfilledOrderInDifferentColor)
                return;

            if (e.Column.FieldName == nameof(AppCreditOrderData.SecurityName))
            {
                // Name and original quantity get fixed colours, whatever the side of the order.
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == nameof(AppCreditOrderData.VolumeTotalOriginal))
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == nameof(AppCreditOrderData.DirectionStr))
            {
                // Direction is drawn bold and coloured by side. Orders that are neither buy nor
                // sell keep the default colour.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);

                var row = gridViewLivingOrder.GetRow(e.RowHandle);
                if (row == null) return;
                // The direct cast works because only lists of AppCreditOrderData are bound to this
                // grid.
                var item = (AppCreditOrderData)row;
                if (item.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (item.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        private void IsSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is the in-place checkbox, so the row is taken from the focused row
            // handle. Handles below zero are not data rows.
            int rowHandle = this.gridViewLivingOrder.FocusedRowHandle;
            if (rowHandle > -1)
            {

                AppCreditOrderData? row = this.gridViewLivingOrder.GetRow(rowHandle) as AppCreditOrderData;
                if (row != null)
                {
                    row.IsSelected = ((CheckEdit)sender).Checked;
                    // The summary is recomputed after each single toggle, so the next
                    // UpdateDataSource preselects new orders by the latest state.
                    doChangeCKEStatus();
                }
            }
        }

        /// <summary>
        /// Collects checked rows in the view's current sort order and raises Tag 1003 for bulk
        /// fill. The event fires even when nothing is checked, with an empty list.
        /// </summary>
        private void Sbtn_trade_all_Click(object? sender, EventArgs e)
        {
            List<AppCreditOrderData> selects = new List<AppCreditOrderData>(100);
            // Row handles 0 to RowCount-1 are the data rows of a view without grouping. Walking
            // them visits orders in display order, which is newest InsertTime first by default.
            var rowCount = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                // A direct cast, so every row must be an AppCreditOrderData. This holds for the
                // lists that StartUpdateGuiTimer, ClearGui and UpdateDataSource bind.
                var order = (AppCreditOrderData)this.gridViewLivingOrder.GetRow(i);
                if (order.IsSelected)
                {
                    selects.Add(order);
                }
            }
            LivingOrderDisplayActionClickedArgs args = new LivingOrderDisplayActionClickedArgs
            {
                Tag = 1003,
                Target = selects
            };

            // The sender passed on is the bulk button, not this control.
            OnActionButtonClicked?.Invoke(sender, args);
        }

        /// <summary>
        /// Same collection as bulk fill, but raised with Tag 1001 for bulk cancel.
        /// </summary>
        private void Sbtn_cancel_all_Click(object? sender, EventArgs e)
        {
            List<AppCreditOrderData> selects = new List<AppCreditOrderData>(100);
            // Walks the rows in display order, as the bulk fill handler does, so the cancel list
            // follows the current sort.
            var rowCount = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var order = (AppCreditOrderData)this.gridViewLivingOrder.GetRow(i);
                if (order.IsSelected)
                {
                    selects.Add(order);
                }
            }
            LivingOrderDisplayActionClickedArgs args = new LivingOrderDisplayActionClickedArgs
            {
                Tag = 1001,
                Target = selects
            };

            // The args carry the List of checked rows. A subscriber handling Tag 1001 reads Target
            // as that List.
            OnActionButtonClicked?.Invoke(sender, args);
        }

        private void BtnStockQue_MouseClick(object? sender, MouseEventArgs e)
        {
            // A subscriber takes over entirely. Without one, the queue view is requested through a
            // cross-DLL message, but only when the bound list has at least one order.
            if (this.OnQueueOrderClicked != null)
            {
                // The EventArgs passed is null, so subscribers must not read it.
                OnQueueOrderClicked.Invoke(this, null);
            }
            else
            {
                // The as cast gives null while DataSource is still the Type set by
                // InitLivingOrderGrid. That case also shows the message box.
                var tradeOrders = bsLivingOrder.DataSource as List<AppCreditOrderData>;
                if (tradeOrders == null || tradeOrders.Count <= 0)
                {
                    MessageBox.Show("没有未成交的有效委托");
                    return;
                }



                var msg = new CrossDllMessage(CrossDllMessageType.ShowQueueOrder);
                CrossDllMessageHandler.Instance.SendMessage(msg);
            }
        }

        private void Ce_untislt_all_CheckedChanged(object sender, EventArgs e)
        {
            // Rows are inverted only when the box becomes checked. Unchecking it just recomputes
            // the select-all state.
            if (((CheckEdit)sender).Checked)
            {
                if (this.ce_slt_all.Checked)
                {
                    // Select-all is unchecked without its handler, which would otherwise set every
                    // row to the same value before the inversion.
                    this.ce_slt_all.CheckedChanged -= new EventHandler(this.Ce_slt_all_CheckedChanged);
                    this.ce_slt_all.Checked = false;
                    this.ce_slt_all.CheckedChanged += new EventHandler(this.Ce_slt_all_CheckedChanged);
                }

                // 反选
                int rowCount = this.gridViewLivingOrder.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    var row = (AppCreditOrderData)this.gridViewLivingOrder.GetRow(i);
                    row.IsSelected = !row.IsSelected;
                }

                // The BindingSource raises no list-change events, so RefreshData is needed to
                // redraw the checkboxes.
                this.gridViewLivingOrder.RefreshData();
            }

            // doChangeCKEStatus clears the invert box only when every row ends up checked. In
            // other cases the box stays checked, and the next click unchecks it without inverting.
            doChangeCKEStatus();
        }

        private void Ce_slt_all_CheckedChanged(object sender, EventArgs e)
        {
            bool value = true;
            if (this.ce_slt_all.Checked)
            {
                // Both branches clear the invert box. That fires its handler, which in the
                // unchecked state only recomputes the status.
                this.ce_untislt_all.Checked = false;
                value = true;
            }
            else
            {
                this.ce_untislt_all.Checked = false;
                value = false;
            }

            // Every visible row receives the same value: true after checking the box, false after
            // unchecking it.
            int rowCount = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var row = (AppCreditOrderData)this.gridViewLivingOrder.GetRow(i);
                row.IsSelected = value;
            }

            this.gridViewLivingOrder.RefreshData();

            doChangeCKEStatus();
        }

        /// <summary>
        /// Recomputes the select-all box from the row flags. For example, 3 rows with 1 checked
        /// gives "part": the box is checked but gray. With 3 of 3 checked it is gold and checked
        /// ("all"). With 0 of 3 it is unchecked ("none"). An empty list meets both the "all" and
        /// "none" tests, and "none" wins because it is tested last. The resulting state decides how
        /// new orders are preselected in UpdateDataSource.
        /// </summary>
        private void doChangeCKEStatus()
        {
            // The handlers are detached while the boxes are set, so these assignments do not
            // re-run select or invert over the rows.
            this.ce_slt_all.CheckedChanged -= new EventHandler(this.Ce_slt_all_CheckedChanged);
            this.ce_untislt_all.CheckedChanged -= new EventHandler(this.Ce_untislt_all_CheckedChanged);

            // Counts a copy of the bound list, not the view. That list must already be the List
            // that StartUpdateGuiTimer binds.
            var dss_len = (this.bsLivingOrder.DataSource as List<AppCreditOrderData>).ToArray();
            int totalCount = 0;
            int selectedCount = 0;
            int unSelectedCount = 0;
            for (int i = 0; i < dss_len.Length; i++)
            {
                totalCount++;
                if (dss_len[i].IsSelected)
                    ++selectedCount;
                else
                    ++unSelectedCount;
            }

            // The three tests are separate ifs. With at least one row, exactly one of them
            // matches. With zero rows none match, so the boxes and liveOrder_SelectedType keep
            // their previous values.
            if (selectedCount > 0 && unSelectedCount > 0)
            {
                this.ce_slt_all.Checked = true;
                // Gray text marks the partial state while the box is still drawn as checked.
                this.ce_slt_all.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                liveOrder_SelectedType = "part";
            }

            if (totalCount > 0 && selectedCount == totalCount)
            {
                this.ce_slt_all.Checked = true;
                this.ce_untislt_all.Checked = false;
                this.ce_slt_all.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                liveOrder_SelectedType = "all";
            }

            if (totalCount > 0 && unSelectedCount == totalCount)
            {
                this.ce_slt_all.Checked = false;
                this.ce_slt_all.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                liveOrder_SelectedType = "none";
            }

            this.ce_slt_all.CheckedChanged += new EventHandler(this.Ce_slt_all_CheckedChanged);
            this.ce_untislt_all.CheckedChanged += new EventHandler(this.Ce_untislt_all_CheckedChanged);
        }

        private void LivingOrderActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // 操作列
            int[] selectedRows = this.gridViewLivingOrder.GetSelectedRows();

            // The row comes from the focused row handle. It relies on the click in the action cell
            // having already focused the row that holds the button.
            int rowHandle = this.gridViewLivingOrder.FocusedRowHandle;
            var rowData = this.gridViewLivingOrder.GetRow(rowHandle);

            LivingOrderDisplayActionClickedArgs args = new LivingOrderDisplayActionClickedArgs
            {
                Tag = e.Button.Tag,
                Target = rowData
            };

            // The sender passed on is the button editor, not this control.
            OnActionButtonClicked?.Invoke(sender, args);
        }

        private void GridViewLivingOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only action-column cells are swapped. Cells in other columns keep their editors.
            if (e.Column != this.stockOrderActionCol)
                return;
            var row = ((GridView)sender).GetRow(e.RowHandle);
            if (row == null) return;
            var item = (AppCreditOrderData)row;


            // A row that cannot be cancelled gets the editor whose buttons are all hidden, so it
            // shows an empty action cell.
            if (!item.Cancellable())
            {
                e.RepositoryItem = this.stockOrderAction_InvsbEditor;
            }

            // This runs after the Cancellable check and wins over it, so an IsSKOrderFuncType row
            // always gets the cancel-only editor, even when it is not Cancellable.
            if (item.IsSKOrderFuncType())
            {
                e.RepositoryItem = this.stockOrderAction_CancelEditor;
            }
        }


        /// <summary>
        /// Replaces the bound list's contents in place and keeps each order's check mark across
        /// refreshes by matching on PrimaryKey. Orders that are not Cancellable are dropped, so the
        /// grid only ever lists cancellable orders. A null argument is ignored, and an empty list
        /// clears the grid.
        /// </summary>
        public virtual void UpdateDataSource(object para)
        {
            if (para == null) return;

            lock (this.bsLivingOrder)
            {
                // para must be a List<AppCreditOrderData>. Any other type makes this cast throw.
                var newOrders = (List<AppCreditOrderData>)para;
                // currentOrders is the same list the grid is bound to. It is changed in place, and
                // the grid is not rebound.
                var currentOrders = (List<AppCreditOrderData>)this.bsLivingOrder.DataSource;

                // Iterating a copy keeps later changes to the caller's list out of this loop. The
                // order objects themselves are shared, and their IsSelected is overwritten.
                var newOrderArray = newOrders.ToArray();
                // With no incoming orders the stored selections are not needed, so the list is
                // emptied and the next timer tick redraws it.
                if (newOrderArray.Length == 0)
                {
                    currentOrders.Clear();
                    isLivingOrderUpdateNeeded = true;
                    return;
                }

                // Keyed by PrimaryKey. If two current orders share a key, the flag of the later
                // one wins.
                Dictionary<string, bool> selects_mp = new Dictionary<string, bool>();
                // The selections must be captured before Clear, because the same list instance is
                // refilled below.
                currentOrders.ForEach(x => { selects_mp[x.PrimaryKey] = x.IsSelected; });

                currentOrders.Clear();
                for (int i = 0; i < newOrderArray.Length; i++)
                {
                    var newOrder = newOrderArray[i];
                    // Orders that are not Cancellable are skipped, so their check marks are not
                    // carried forward either.
                    if (newOrder.Cancellable())
                    {
                        // For example, an order with key K that was checked before the update
                        // stays checked, even if the select-all state is now "none".
                        if (selects_mp.TryGetValue(newOrder.PrimaryKey, out bool selected))
                        {
                            newOrder.IsSelected = selected;
                        }
                        else
                        {
                            // A key seen for the first time takes its check mark from the current
                            // select-all state. Under "all" it is checked and under "none" it is
                            // left unchecked. Under "part" it is checked only when UserProductInfo
                            // equals the fixed literal.
                            switch (this.liveOrder_SelectedType)
                            {
                                case "all":// 所有项已选中
                                    newOrder.IsSelected = true;
                                    break;
                                case "part":
                                    if (newOrder.UserProductInfo == "Jallazo-PC")
                                    {
                                        newOrder.IsSelected = true;
                                        break;
                                    }

                                    newOrder.IsSelected = false;
                                    break;

                                case "none"://  所有项都没选
                                    newOrder.IsSelected = false;
                                    break;
                            }
                        }


                        // Orders are added in the caller's order. The grid re-sorts them by
                        // InsertTime when it refreshes.
                        currentOrders.Add(newOrder);
                    }
                }
            }

            // The empty-list branch above sets the flag itself, because it returns before reaching
            // this line.
            this.isLivingOrderUpdateNeeded = true;
        }


        [Obsolete]
        public virtual void AddDataSource(object? para)
        {
        }

        public void SetFlashBack(bool flag)
        {
            DisFlashBack = flag;
        }

        /// <summary>
        /// Shows or hides the bulk bar together with the checkbox column at index 0. This needs
        /// InitLivingOrderGrid to have run first.
        /// </summary>
        public void SetOneClickOperateVisible(bool visible)
        {
            // One chained assignment gives all five bottom items the same visibility. The queue
            // button's item is not among them.
            this.lci_cancel_all.Visibility = this.lci_trade_all.Visibility = this.esi_bottom.Visibility = this.lci_untislt_all.Visibility = this.lci_slt_all.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Index 0 is the IsSelected column only while that entry stays first in
            // InitLivingOrderGrid's table.
            this.stockLivingOrderColumnAry[0].Visible = visible;
        }

        /// <summary>
        /// Same as SetOneClickOperateVisible, except bulk fill always stays hidden.
        /// </summary>
        public void SetOneClickOperateVisibleV2(bool visible)
        {
            this.lci_cancel_all.Visibility = this.lci_trade_all.Visibility = this.esi_bottom.Visibility = this.lci_untislt_all.Visibility = this.lci_slt_all.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.stockLivingOrderColumnAry[0].Visible = visible;
            // Runs after the shared assignment, so it overrides the value just given to the fill
            // item.
            this.lci_trade_all.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void SetQueueOrderVisible(bool isVisable)
        {
            // Independent of the bulk bar. The queue button is shown or hidden on its own.
            this.lciQueue.Visibility = isVisable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void SetNodeColumnVisible(bool visible)
        {
            // This caption must match the one in InitLivingOrderGrid. If no column matches, the
            // method returns without change.
            GridColumn column = gridViewLivingOrder.Columns.FirstOrDefault(m => m.Caption == "节点号");
            if (column == null) return;

            if (visible)
            {
                // A column that is already visible keeps its place. Only a hidden column is
                // repositioned when it is shown.
                if (!column.Visible)
                {
                    column.Visible = true;

                    // 显示在操作列的左侧
                    var opColumn = gridViewLivingOrder.Columns.FirstOrDefault(m => m.Caption == "操作");
                    // For example, if the action column sits at visible index 13, the node column
                    // takes index 13 and the action column moves to 14.
                    if (opColumn != null && opColumn.Visible)
                    {
                        // Taking the action column's index puts the node column just left of it
                        // and shifts the action column one place right.
                        column.VisibleIndex = opColumn.VisibleIndex;
                    }
                    else
                    {
                        // Without a visible action column, the node column goes last.
                        column.VisibleIndex = gridViewLivingOrder.VisibleColumns.Count - 1; // 在最后插入
                    }
                }
            }
            else
            {
                column.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the designer components, then the base control. The background loop stops by
        /// itself once it sees IsDisposed.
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
        /// Builds the designer layout: the grid on top, with select-all, invert, a spacer, the
        /// queue button, a wide spacer, bulk cancel and bulk fill along the bottom. Every bottom
        /// item except emptySpaceItem1 starts hidden, until SetOneClickOperateVisible or
        /// SetQueueOrderVisible shows it. The select-all box starts checked, which matches the
        /// initial "all" state. MultiSelect is enabled on the view.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlLivingOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewLivingOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ce_slt_all = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnQueueOrder = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_trade_all = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_cancel_all = new DevExpress.XtraEditors.SimpleButton();
            this.ce_untislt_all = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_slt_all = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_untislt_all = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_cancel_all = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_trade_all = new DevExpress.XtraLayout.LayoutControlItem();
            this.esi_bottom = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciQueue = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLivingOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLivingOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_slt_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_untislt_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_slt_all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_untislt_all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cancel_all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_trade_all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlLivingOrder
            // 
            this.gridControlLivingOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlLivingOrder.Location = new System.Drawing.Point(2, 2);
            this.gridControlLivingOrder.MainView = this.gridViewLivingOrder;
            this.gridControlLivingOrder.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlLivingOrder.Name = "gridControlLivingOrder";
            this.gridControlLivingOrder.Size = new System.Drawing.Size(791, 355);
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
            // ce_slt_all
            // 
            this.ce_slt_all.EditValue = true;
            this.ce_slt_all.Location = new System.Drawing.Point(2, 361);
            this.ce_slt_all.Margin = new System.Windows.Forms.Padding(2);
            this.ce_slt_all.MaximumSize = new System.Drawing.Size(58, 0);
            this.ce_slt_all.MinimumSize = new System.Drawing.Size(58, 0);
            this.ce_slt_all.Name = "ce_slt_all";
            this.ce_slt_all.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ce_slt_all.Properties.Appearance.Options.UseForeColor = true;
            this.ce_slt_all.Properties.Caption = "全选";
            this.ce_slt_all.Size = new System.Drawing.Size(58, 22);
            this.ce_slt_all.StyleController = this.layoutControl1;
            this.ce_slt_all.TabIndex = 2;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.btnQueueOrder);
            this.layoutControl1.Controls.Add(this.sbtn_trade_all);
            this.layoutControl1.Controls.Add(this.sbtn_cancel_all);
            this.layoutControl1.Controls.Add(this.ce_untislt_all);
            this.layoutControl1.Controls.Add(this.ce_slt_all);
            this.layoutControl1.Controls.Add(this.gridControlLivingOrder);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(795, 391);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnQueueOrder
            // 
            this.btnQueueOrder.Location = new System.Drawing.Point(153, 361);
            this.btnQueueOrder.MaximumSize = new System.Drawing.Size(88, 28);
            this.btnQueueOrder.MinimumSize = new System.Drawing.Size(88, 28);
            this.btnQueueOrder.Name = "btnQueueOrder";
            this.btnQueueOrder.Size = new System.Drawing.Size(88, 28);
            this.btnQueueOrder.StyleController = this.layoutControl1;
            this.btnQueueOrder.TabIndex = 6;
            this.btnQueueOrder.Text = "委托详情";
            this.btnQueueOrder.ToolTip = "查询有效委托的交易队列";
            // 
            // sbtn_trade_all
            // 
            this.sbtn_trade_all.Location = new System.Drawing.Point(705, 361);
            this.sbtn_trade_all.Margin = new System.Windows.Forms.Padding(2);
            this.sbtn_trade_all.MaximumSize = new System.Drawing.Size(88, 28);
            this.sbtn_trade_all.MinimumSize = new System.Drawing.Size(88, 28);
            this.sbtn_trade_all.Name = "sbtn_trade_all";
            this.sbtn_trade_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_trade_all.Size = new System.Drawing.Size(88, 28);
            this.sbtn_trade_all.StyleController = this.layoutControl1;
            this.sbtn_trade_all.TabIndex = 5;
            this.sbtn_trade_all.Text = "一键成交";
            // 
            // sbtn_cancel_all
            // 
            this.sbtn_cancel_all.Location = new System.Drawing.Point(613, 361);
            this.sbtn_cancel_all.Margin = new System.Windows.Forms.Padding(2);
            this.sbtn_cancel_all.MaximumSize = new System.Drawing.Size(88, 28);
            this.sbtn_cancel_all.MinimumSize = new System.Drawing.Size(88, 28);
            this.sbtn_cancel_all.Name = "sbtn_cancel_all";
            this.sbtn_cancel_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_cancel_all.Size = new System.Drawing.Size(88, 28);
            this.sbtn_cancel_all.StyleController = this.layoutControl1;
            this.sbtn_cancel_all.TabIndex = 4;
            this.sbtn_cancel_all.Text = "一键撤单";
            // 
            // ce_untislt_all
            // 
            this.ce_untislt_all.Location = new System.Drawing.Point(64, 361);
            this.ce_untislt_all.Margin = new System.Windows.Forms.Padding(2);
            this.ce_untislt_all.MaximumSize = new System.Drawing.Size(58, 0);
            this.ce_untislt_all.MinimumSize = new System.Drawing.Size(58, 0);
            this.ce_untislt_all.Name = "ce_untislt_all";
            this.ce_untislt_all.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ce_untislt_all.Properties.Appearance.Options.UseForeColor = true;
            this.ce_untislt_all.Properties.Caption = "反选";
            this.ce_untislt_all.Size = new System.Drawing.Size(58, 22);
            this.ce_untislt_all.StyleController = this.layoutControl1;
            this.ce_untislt_all.TabIndex = 3;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lci_slt_all,
            this.lci_untislt_all,
            this.lci_cancel_all,
            this.lci_trade_all,
            this.esi_bottom,
            this.lciQueue,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(795, 391);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlLivingOrder;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(795, 359);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lci_slt_all
            // 
            this.lci_slt_all.Control = this.ce_slt_all;
            this.lci_slt_all.Location = new System.Drawing.Point(0, 359);
            this.lci_slt_all.Name = "lci_slt_all";
            this.lci_slt_all.Size = new System.Drawing.Size(62, 32);
            this.lci_slt_all.TextSize = new System.Drawing.Size(0, 0);
            this.lci_slt_all.TextVisible = false;
            this.lci_slt_all.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_untislt_all
            // 
            this.lci_untislt_all.Control = this.ce_untislt_all;
            this.lci_untislt_all.Location = new System.Drawing.Point(62, 359);
            this.lci_untislt_all.Name = "lci_untislt_all";
            this.lci_untislt_all.Size = new System.Drawing.Size(62, 32);
            this.lci_untislt_all.TextSize = new System.Drawing.Size(0, 0);
            this.lci_untislt_all.TextVisible = false;
            this.lci_untislt_all.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_cancel_all
            // 
            this.lci_cancel_all.Control = this.sbtn_cancel_all;
            this.lci_cancel_all.Location = new System.Drawing.Point(611, 359);
            this.lci_cancel_all.Name = "lci_cancel_all";
            this.lci_cancel_all.Size = new System.Drawing.Size(92, 32);
            this.lci_cancel_all.TextSize = new System.Drawing.Size(0, 0);
            this.lci_cancel_all.TextVisible = false;
            this.lci_cancel_all.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_trade_all
            // 
            this.lci_trade_all.Control = this.sbtn_trade_all;
            this.lci_trade_all.Location = new System.Drawing.Point(703, 359);
            this.lci_trade_all.Name = "lci_trade_all";
            this.lci_trade_all.Size = new System.Drawing.Size(92, 32);
            this.lci_trade_all.TextSize = new System.Drawing.Size(0, 0);
            this.lci_trade_all.TextVisible = false;
            this.lci_trade_all.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // esi_bottom
            // 
            this.esi_bottom.AllowHotTrack = false;
            this.esi_bottom.Location = new System.Drawing.Point(243, 359);
            this.esi_bottom.Name = "esi_bottom";
            this.esi_bottom.Size = new System.Drawing.Size(368, 32);
            this.esi_bottom.TextSize = new System.Drawing.Size(0, 0);
            this.esi_bottom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciQueue
            // 
            this.lciQueue.Control = this.btnQueueOrder;
            this.lciQueue.Location = new System.Drawing.Point(151, 359);
            this.lciQueue.Name = "lciQueue";
            this.lciQueue.Size = new System.Drawing.Size(92, 32);
            this.lciQueue.TextSize = new System.Drawing.Size(0, 0);
            this.lciQueue.TextVisible = false;
            this.lciQueue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(124, 359);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(27, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(27, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(27, 32);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CreditLivingOrderDisplayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CreditLivingOrderDisplayControl";
            this.Size = new System.Drawing.Size(795, 391);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLivingOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLivingOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_slt_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_untislt_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_slt_all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_untislt_all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cancel_all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_trade_all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
