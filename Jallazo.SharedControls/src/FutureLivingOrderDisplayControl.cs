/*
 * A futures order grid that shows only the orders which can still be cancelled. Order updates go
 * into a keyed dictionary under a lock and set a dirty flag: UpdateDataSource replaces the whole
 * set and AddDataSource merges by PrmKey. A 500 ms UI timer, started with StartUpdateGuiTimer,
 * rebinds the grid from that dictionary whenever the flag is set. The operation column's buttons
 * raise OnActionButtonClicked with the focused row, and double-clicking a data row raises
 * OnLivingOrderMouseDoubleClicked with that row's order.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.BizAdapter;
using System.IO;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Data.Common;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// Future closeAll position click Event Hander
    /// </summary>
    public class FutureCloseAllPositionEventArgs : EventArgs
    {
        /// <summary>
        /// When user click on closeAll, richest data of current position are
        /// passed through this argument
        /// </summary>
        public List<AppCommonPositionData> data;
    }
    /// <summary>
    /// 期货账户委托展示
    /// </summary>
    public class  FutureLivingOrderDisplayControl : DevExpress.XtraEditors.XtraUserControl
    {
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnActionButtonClicked;

        public event EventHandler<AppCtpOrderData> OnLivingOrderMouseDoubleClicked;

        /// <summary>
        /// 控制操作列是否显示
        /// </summary>
        public bool EnableLivingOrderActionColumn { 
            // The backing field defaults to true, matching the action column, which
            // InitLivingOrderGrid creates visible.
            get { return enableLivingOrderActionCol; }
            set { 
                enableLivingOrderActionCol = value;
                // The column exists as soon as the constructor has run, so setting this afterwards
                // shows or hides the whole operation column.
                futureOrderActionCol.Visible = enableLivingOrderActionCol;
            }
        }

        private bool enableLivingOrderActionCol = true;

        /// <summary>
        /// 对该控件进行的订阅。
        /// 如果目标成员isLivingOrderUpdateNeeded为true，则UpdGuiTimer_Tick函数会按照DataSource中信息刷新显示
        ///
        /// 反之，UpdGuiTimer_Tick不进行任何操作
        /// </summary>
        protected BindingSource bsLivingOrder;

        /// <summary>
        /// A dirty flag that UpdateDataSource and AddDataSource set while holding
        /// futureOrderSrcLock. UpdGuiTimer_Tick and ClearGui reset it, so the grid is rebuilt at
        /// most once per tick however many updates arrive.
        /// </summary>
        protected bool isLivingOrderUpdateNeeded = false;

        /// <summary>
        /// 数据源。主键为委托的PrmKey，value是单个委托的当前情况。
        /// </summary>
        private readonly Dictionary<string, AppCtpOrderData> futureOrderSrc = new Dictionary<string, AppCtpOrderData>();

        /// <summary>
        /// Guards futureOrderSrc and the dirty flag between the threads that push order updates and
        /// the UI thread that reads them on each tick.
        /// </summary>
        private readonly object futureOrderSrcLock = new object();

        private System.Windows.Forms.Timer updGuiTimer;

        private GridColumn[] futureLivingOrderColumnAry;

        private GridColumn futureOrderActionCol;

        private RepositoryItemButtonEdit livingOrderActionEditor;

        /// <summary>
        /// A clone of the action editor with every button hidden, swapped in for rows whose order
        /// is no longer cancellable.
        /// </summary>
        private RepositoryItemButtonEdit futureOrderAction_InvsbEditor;

        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraGrid.GridControl gridControlLivingOrder;

        public DevExpress.XtraGrid.Views.Grid.GridView gridViewLivingOrder;

        public FutureLivingOrderDisplayControl()
        {
            // InitLivingOrderGrid reconfigures the grid and view created here, so the two calls
            // must stay in this order.
            this.InitializeComponent();
            this.InitLivingOrderGrid();

            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            this.gridControlLivingOrder.MouseDoubleClick += GridControlLivingOrder_MouseDoubleClick;;
        }

        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            // Without a window handle BeginInvoke cannot marshal, so a config change before the
            // control is shown is ignored.
            if (this.IsHandleCreated)
            {
                MethodInvoker method = delegate
                {
                    // Refreshing repaints the cells and runs GridViewLivingOrder_RowCellStyle
                    // again, so a changed colour setting takes effect without new order data.
                    this.gridViewLivingOrder.RefreshData();
                };
                this.BeginInvoke(method);
            }
        }

        public void StartUpdateGuiTimer()
        {
            this.updGuiTimer = new System.Windows.Forms.Timer();
            this.updGuiTimer.Tick += this.UpdGuiTimer_Tick;
            // The interval of 500 ms bounds both how stale the grid can be and how often it can be
            // rebuilt.
            this.updGuiTimer.Interval = 500;
            this.updGuiTimer.Enabled = true;
        }

        public void StopUpdateGuiTimer()
        {
            // This must follow StartUpdateGuiTimer, otherwise updGuiTimer is still null here.
            this.updGuiTimer.Enabled = false;
            this.updGuiTimer = null;
        }

        protected virtual void UpdGuiTimer_Tick(object sender, EventArgs e)
        {
            if (this.isLivingOrderUpdateNeeded)
            {
                // Replacing the DataSource resets focus and scrolling, so both are saved first and
                // restored after the rebind.
                int focusIndex = this.gridViewLivingOrder.FocusedRowHandle;
                int topRowIndex = this.gridViewLivingOrder.TopRowIndex;

                lock (this.futureOrderSrcLock)
                {
                    // Only cancellable orders are bound, ordered descending on InsertDate +
                    // InsertTime so the latest order comes first. ToList takes a snapshot, so the
                    // grid never enumerates the dictionary outside the lock.
                    this.bsLivingOrder.DataSource = this.futureOrderSrc.Values.Where(x => x.Cancellable()).
                        OrderByDescending(t => t.InsertDate + t.InsertTime).ToList();

                    // False tells the bound grid that the rows changed but the property schema did
                    // not.
                    this.bsLivingOrder.ResetBindings(false);
                    this.isLivingOrderUpdateNeeded = false;
                }

                // The focus is restored by row position, not by order, so if rows were added
                // or removed a different order can end up focused.
                this.gridViewLivingOrder.FocusedRowHandle = focusIndex;
                this.gridViewLivingOrder.TopRowIndex = topRowIndex;
            }
        }

        public void ClearGui()
        {
            lock (this.futureOrderSrcLock)
            {
                // Clearing the flag under the same lock keeps a tick that is already due from
                // rebinding the now-empty dictionary. The grid stays empty until UpdateDataSource
                // or AddDataSource sets the flag again.
                this.isLivingOrderUpdateNeeded = false;
                this.futureOrderSrc.Clear();
            }

            if (this.InvokeRequired)
            {
                // Invoke runs synchronously on the UI thread, so the grid is unbound before
                // ClearGui returns on any thread.
                this.Invoke(new EventHandler((a, b) =>
                {
                    this.bsLivingOrder.DataSource = null;
                }));
            }
            else
            {
                this.bsLivingOrder.DataSource = null;
            }
        }

        public virtual void InitLivingOrderGrid()
        {
            this.bsLivingOrder = new BindingSource();

            // A Type as DataSource gives the BindingSource an empty list with AppCtpOrderData's
            // properties, so columns can bind by FieldName before any orders arrive.
            this.bsLivingOrder.DataSource = typeof(AppCtpOrderData);
            this.gridControlLivingOrder.DataSource = this.bsLivingOrder;

            // Each Item1 must match an AppCtpOrderData property name for its column to show data,
            // and Item2 is the header caption.
            var columnFields = new[]
            {
                Tuple.Create<string, string>("InstrumentID", "期货代码"),
                Tuple.Create<string, string>("InstrumentName", "期货名称"),
                Tuple.Create<string, string>("CtpExchangeChn", "交易所"),
                Tuple.Create<string, string>("DirectionStr", "买卖"),
                Tuple.Create<string, string>("OffsetFlagStr", "开平"),
                Tuple.Create<string, string>("Price", "委托价"),
                Tuple.Create<string, string>("VolumeTotalOriginal", "委托量"),
                Tuple.Create<string, string>("VolumeTraded", "已成交"),
                Tuple.Create<string, string>("VolumeTotal", "未成交"),

            };
            
            this.gridViewLivingOrder.Columns.Clear();
            this.futureLivingOrderColumnAry = new GridColumn[columnFields.Length];

            for(int i = 0;i < columnFields.Length; i++)
            {
                this.futureLivingOrderColumnAry[i] = new GridColumn();

                this.gridViewLivingOrder.Columns.Add(this.futureLivingOrderColumnAry[i]);

                this.futureLivingOrderColumnAry[i].Visible = true;
                this.futureLivingOrderColumnAry[i].OptionsColumn.AllowEdit = false;
                this.futureLivingOrderColumnAry[i].FieldName = columnFields[i].Item1;
                this.futureLivingOrderColumnAry[i].Caption   = columnFields[i].Item2;
                this.futureLivingOrderColumnAry[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                this.futureLivingOrderColumnAry[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            this.gridViewLivingOrder.RowCellStyle += this.GridViewLivingOrder_RowCellStyle;

            // The action column has no FieldName, so it is unbound and only hosts the button
            // editor.
            this.futureOrderActionCol = new GridColumn();
            this.gridViewLivingOrder.Columns.Add(this.futureOrderActionCol);

            this.futureOrderActionCol.Visible = true;
            // Editing has to be allowed on this column, or its buttons could not be clicked.
            this.futureOrderActionCol.OptionsColumn.AllowEdit = true;
            this.futureOrderActionCol.Caption = "操作";
            this.futureOrderActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
            this.futureOrderActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

            this.livingOrderActionEditor = new RepositoryItemButtonEdit();
            this.livingOrderActionEditor.Buttons.Clear();

            this.gridControlLivingOrder.RepositoryItems.Add(this.livingOrderActionEditor);
            this.futureOrderActionCol.ColumnEdit = this.livingOrderActionEditor;

            this.livingOrderActionEditor.AutoHeight = false;

            var cancelOrderButton = new EditorButton()
            {
                Caption = "撤单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = LivingOrderActionButtonTag.CancelOrder
            };

            var changeOrderButton = new EditorButton()
            {
                Caption = "改单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = LivingOrderActionButtonTag.ChangeOrder
            };

            var closingPositionPromptButton = new EditorButton()
            {
                Caption = "成交",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = LivingOrderActionButtonTag.PromptClosingPosition
            };

            // The AddRange order fixes the indices used below: 0 is change order, 1 is the fill
            // prompt and 2 is cancel.
            this.livingOrderActionEditor.Buttons.AddRange(new[] { changeOrderButton, closingPositionPromptButton, cancelOrderButton });

            // The text part is disabled, so a click on the cell only matters when it lands on a
            // button.
            this.livingOrderActionEditor.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.livingOrderActionEditor.ButtonClick += LivingOrderActionEditor_ButtonClick;

            this.livingOrderActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.livingOrderActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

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

            // The clone is taken after the buttons are added and styled, so the hidden copy has
            // all three buttons at the same indices.
            this.futureOrderAction_InvsbEditor = (RepositoryItemButtonEdit)this.livingOrderActionEditor.Clone();
            this.futureOrderAction_InvsbEditor.Buttons[0].Visible = false;
            this.futureOrderAction_InvsbEditor.Buttons[1].Visible = false;
            this.futureOrderAction_InvsbEditor.Buttons[2].Visible = false;

            this.gridViewLivingOrder.CustomRowCellEdit += this.GridViewLivingOrder_CustomRowCellEdit;
        }

        /// <summary>
        /// Mouse double click event handler : for futureLivingOrderGrid
        /// </summary>
        private void GridControlLivingOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo gridHitInfo = this.gridViewLivingOrder.CalcHitInfo(e.Location);
            // Clicks on headers, empty space or group rows are ignored.
            if (gridHitInfo == null || !gridHitInfo.InDataRow)
            {
                return;
            }
            // The as cast makes any row that is not an AppCtpOrderData a silent no-op.
            AppCtpOrderData currentRowData = this.gridViewLivingOrder.GetRow(gridHitInfo.RowHandle) as AppCtpOrderData;
            if (currentRowData != null)
            {
                this.OnLivingOrderMouseDoubleClicked?.Invoke(this, currentRowData);
            }
        }

        private void GridViewLivingOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // With the setting off, cells keep the default appearance and none of the column
            // checks run.
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowUnfilledOrderInDifferentColor)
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
                var currentRowData = this.gridViewLivingOrder.GetRow(e.RowHandle);
                if (currentRowData == null)
                {
                    return;
                }

                // Buy orders take the market-up colour, and every other direction takes the
                // market-down colour.
                if (((AppCtpOrderData)currentRowData).IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }

            return;
        }

        private void LivingOrderActionEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Target is the data of the focused row, which is the row whose button was clicked.
            // Subscribers receive the button editor as sender, not this control.
            int selectedRowIndex = this.gridViewLivingOrder.FocusedRowHandle;
            var selectedRow = this.gridViewLivingOrder.GetRow(selectedRowIndex);
            // Tag carries the LivingOrderActionButtonTag set on the button, and subscribers switch
            // on it to pick cancel, change or fill prompt.
            var eventArg = new LivingOrderDisplayActionClickedArgs
            {
                Tag = e.Button.Tag,
                Target = selectedRow
            };

            this.OnActionButtonClicked?.Invoke(sender, eventArg);
        }

        private void GridViewLivingOrder_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Only the action column gets a per-row editor, and other columns keep their default.
            if (e.Column != this.futureOrderActionCol)
            {
                return;
            }

            var grid = (GridView)sender;
            var currentRowData = (AppCtpOrderData)grid.GetRow(e.RowHandle);
            // Orders that are no longer cancellable get the all-hidden editor, so their action
            // cell shows no buttons.
            if (!currentRowData.Cancellable())
            {
                e.RepositoryItem = futureOrderAction_InvsbEditor;
            }
        }

        /// <summary>
        /// 订阅更新
        /// </summary>
        public virtual void UpdateDataSource(object para)
        {
            lock (this.futureOrderSrcLock)
            {
                // Even a null para empties the source, so the next tick shows an empty grid.
                this.futureOrderSrc.Clear();

                if (para != null)
                {
                    // Anything other than a List<AppCtpOrderData> makes this cast throw, while the
                    // lock is held.
                    var dataSrc = (List<AppCtpOrderData>)para;

                    this.futureOrderSrc.Clear();
                    dataSrc.ForEach(x => 
                    {
                        // Keyed by PrmKey, so duplicates collapse and the last one wins. For
                        // example, two entries with PrmKey "A" leave only the second.
                        this.futureOrderSrc[x.PrmKey] = x;
                    });
                }

                this.isLivingOrderUpdateNeeded = true;
            }
        }

        /// <summary>
        /// 订阅更新
        /// </summary>
        public virtual void AddDataSource(object para)
        {
            lock (this.futureOrderSrcLock)
            {
                if (para != null)
                {
                    var dataSrc = (List<AppCtpOrderData>)para;

                    // This is an upsert, and orders missing from para stay. For example, a source
                    // of {A, B} updated with [B', C] becomes {A, B', C}.
                    dataSrc.ForEach(x =>
                    {
                        this.futureOrderSrc[x.PrmKey] = x;
                    });
                }

                // The flag is set even for a null para, which costs one redundant rebind on the
                // next tick.
                this.isLivingOrderUpdateNeeded = true;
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
        /// MultiSelect is enabled in the view, but the action and double-click handlers each act on
        /// a single row.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlLivingOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewLivingOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLivingOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLivingOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlLivingOrder
            // 
            this.gridControlLivingOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLivingOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlLivingOrder.Location = new System.Drawing.Point(0, 0);
            this.gridControlLivingOrder.MainView = this.gridViewLivingOrder;
            this.gridControlLivingOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlLivingOrder.Name = "gridControlLivingOrder";
            this.gridControlLivingOrder.Size = new System.Drawing.Size(763, 384);
            this.gridControlLivingOrder.TabIndex = 1;
            this.gridControlLivingOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLivingOrder});
            // 
            // gridViewLivingOrder
            // 
            this.gridViewLivingOrder.DetailHeight = 450;
            this.gridViewLivingOrder.FixedLineWidth = 3;
            this.gridViewLivingOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewLivingOrder.GridControl = this.gridControlLivingOrder;
            this.gridViewLivingOrder.Name = "gridViewLivingOrder";
            this.gridViewLivingOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLivingOrder.OptionsSelection.MultiSelect = true;
            this.gridViewLivingOrder.OptionsView.ShowGroupPanel = false;
            // 
            // FutureLivingOrderDisplayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlLivingOrder);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FutureLivingOrderDisplayControl";
            this.Size = new System.Drawing.Size(763, 384);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLivingOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLivingOrder)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
