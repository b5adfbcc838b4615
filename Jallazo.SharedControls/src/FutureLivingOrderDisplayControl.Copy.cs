/*
 * Shows futures orders that can still be cancelled in a DevExpress grid, with an optional column
 * of amend, trade and cancel buttons per row. Callers push orders with UpdateDataSource or
 * AddDataSource into a dictionary keyed by PrmKey, and these calls only raise a dirty flag. The
 * 500 ms UI timer started by StartUpdateGuiTimer then rebuilds the bound list once per dirty
 * period, keeping only cancellable orders with the newest first. Button clicks are forwarded
 * through OnActionButtonClicked with the button's Tag and the focused row's order. Nothing reaches
 * the grid until StartUpdateGuiTimer has been called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 期货活动单显示
    /// </summary>
    public partial class FutureLivingOrderDisplayControl : XtraUserControl
    {

         
        /// <summary>
        /// 当用户点击操作按钮,，将会触发此事件
        /// </summary>
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnActionButtonClicked;

        /// <summary>
        /// 控制是否使用最右侧的操作按钮列
        /// </summary>
        public bool EnableLivingOrderActionColumn
        {
            get
            {
                return enableLivingOrderActionCol;
            }
            set
            {
                enableLivingOrderActionCol = value;
                // The column exists from the constructor onward, because InitLivingOrderGrid
                // builds it there. Hiding it removes the buttons from view, but the editor and its
                // click handler stay attached.
                this.futureOrderActionCol.Visible = enableLivingOrderActionCol;
            }
        }
        /// <summary>
        /// Starts true to match the Visible = true set on the action column in InitLivingOrderGrid.
        /// </summary>
        bool enableLivingOrderActionCol = true;

        /// <summary>
        /// Sits between the grid and the filtered, sorted list that the timer rebuilds.
        /// </summary>
        protected BindingSource bsLivingOrder = null;
        /// <summary>
        /// Dirty flag set by the data methods and cleared by the timer, so many updates within one
        /// interval cost a single rebuild.
        /// </summary>
        protected bool isLivingOrderUpdateNeeded = false;
        /// <summary>
        /// Stays null until StartUpdateGuiTimer runs.
        /// </summary>
        System.Windows.Forms.Timer updGuiTimer = null;
        GridColumn[] futureLivingOrderColumnAry = null;
        GridColumn futureOrderActionCol = null;
        RepositoryItemButtonEdit livingOrderActionEditor = null;
        /// <summary>
        /// A copy of the action editor with all buttons hidden, used for rows whose order cannot be
        /// cancelled.
        /// </summary>
        RepositoryItemButtonEdit futureOrderAction_InvsbEditor = null;
        /// <summary>
        /// Holds every pushed order by PrmKey, so a later order with the same key replaces the
        /// earlier one instead of adding a row.
        /// </summary>
        readonly Dictionary<string, AppCtpOrderData> futureOrderSrc = new Dictionary<string, AppCtpOrderData>();

        public FutureLivingOrderDisplayControl()
        {
            // The designer must create the grid control and view first, because
            // InitLivingOrderGrid adds columns and editors to them.
            InitializeComponent();

            this.InitLivingOrderGrid();

            // Subscribes to a static event, so the handler may run on a non-UI thread and must
            // marshal to the UI.
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
        }

 

        /// 当系统设置中“未成交订单显示颜色”发生变化时，相应的需要刷新表格的表格显示
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            // BeginInvoke needs a window handle, so a change before the control is shown is
            // ignored. RowCellStyle reads the setting on each paint anyway.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    // RefreshData repaints the rows and re-runs RowCellStyle, so the colours
                    // follow the new setting.
                    gridViewLivingOrder.RefreshData();
                });
            }
        }


        /// <summary>
        /// 启动GUI定时器
        /// </summary>
        public void StartUpdateGuiTimer()
        {
            // Each call creates a new timer. A Windows Forms timer ticks on the UI thread, so the
            // tick handler can touch the grid directly, and the 500 ms interval caps rebuilds at
            // two per second.
            this.updGuiTimer = new System.Windows.Forms.Timer();
            this.updGuiTimer.Tick += this.UpdGuiTimer_Tick;
            updGuiTimer.Interval = 500;
            updGuiTimer.Enabled = true;
        }


        /// <summary>
        /// 关闭GUI定时器
        /// </summary>
        public void StopUpdateGuiTimer()
        {
            // Requires an earlier StartUpdateGuiTimer; otherwise updGuiTimer is null and this line
            // throws.
            this.updGuiTimer.Enabled = false;
            this.updGuiTimer = null;
        }


        /// <summary>
        /// 当指定isLivingOrderUpdateNeeded为true时，会自动通过更新数据和刷新数据的方式
        /// 自动更新GUI数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void UpdGuiTimer_Tick(object sender, EventArgs e)
        {
            if (this.isLivingOrderUpdateNeeded == true)
            {
                // Replacing the DataSource resets focus and scroll, so both are saved first and
                // restored after the rebuild.
                int focusedHandle = gridViewLivingOrder.FocusedRowHandle;
                int topIndex = gridViewLivingOrder.TopRowIndex; 
                // Only cancellable orders are shown, sorted descending on InsertDate + InsertTime.
                // Orders that are no longer cancellable stay in the dictionary but disappear from
                // the grid.
                this.bsLivingOrder.DataSource = futureOrderSrc.Values.Where(x => x.Cancellable())
                    .OrderByDescending(t => t.InsertDate + t.InsertTime).ToList();
                // False means the list changed but its properties did not, so the columns are
                // kept.
                this.bsLivingOrder.ResetBindings(false);
                this.isLivingOrderUpdateNeeded = false;

                // Focus is restored by row position, not by order. If rows shifted, the focus
                // lands on whatever order now sits at that position.
                gridViewLivingOrder.FocusedRowHandle = focusedHandle;
                gridViewLivingOrder.TopRowIndex = topIndex; 
            }
        }

        public void ClearGui()
        {
            // The flag and the dictionary are cleared before the grid is emptied, so a pending
            // tick has nothing to rebuild.
            this.isLivingOrderUpdateNeeded = false;
            this.futureOrderSrc.Clear();

            if (this.InvokeRequired)
            {
                // Invoke is synchronous, so the grid is empty by the time ClearGui returns from a
                // worker thread.
                this.Invoke(new EventHandler(delegate
                {
                    this.bsLivingOrder.DataSource = null;
                }));
            }
            else
            {
                this.bsLivingOrder.DataSource = null;
            }
        }

        /// <summary>
        /// /订单显示表
        /// </summary>
        public virtual void InitLivingOrderGrid()
        {
            //初始化表格数据源
            bsLivingOrder = new BindingSource();
            // Binding to the type lets the grid know the field schema before any order arrives.
            bsLivingOrder.DataSource = typeof(AppCtpOrderData);
            this.gridControlLivingOrder.DataSource = bsLivingOrder;

            //Tuple.Create: 【列名】【标题名】
            Tuple<string, string>[] futureLivingOrderGridParaAry = new Tuple<string, string>[] {
                    Tuple.Create("InstrumentID",       "期货代码")           
                    ,Tuple.Create("InstrumentName",     "期货名称")
                    ,Tuple.Create("CtpExchangeChn",     "交易所")
                    ,Tuple.Create("DirectionStr",       "买卖")
                    ,Tuple.Create("OffsetFlagStr",      "开平")           
                    ,Tuple.Create("Price",              "委托价")
                    ,Tuple.Create("VolumeTotalOriginal","委托量")
                    ,Tuple.Create("VolumeTraded",        "已成交")
                    ,Tuple.Create("VolumeTotal",        "未成交")
                    };

            //绘制订单表中的grid列
            this.gridViewLivingOrder.Columns.Clear();
            this.futureLivingOrderColumnAry = new DevExpress.XtraGrid.Columns.GridColumn[futureLivingOrderGridParaAry.Length];
            for (int i = 0; i < futureLivingOrderGridParaAry.Length; i++)
            {
                futureLivingOrderColumnAry[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewLivingOrder.Columns.Add(futureLivingOrderColumnAry[i]);

                futureLivingOrderColumnAry[i].Visible = true;
                futureLivingOrderColumnAry[i].OptionsColumn.AllowEdit = false;
                // Each FieldName must match a property of AppCtpOrderData, or that column shows
                // blank cells.
                futureLivingOrderColumnAry[i].FieldName = futureLivingOrderGridParaAry[i].Item1;
                futureLivingOrderColumnAry[i].Caption = futureLivingOrderGridParaAry[i].Item2;
                futureLivingOrderColumnAry[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                futureLivingOrderColumnAry[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            gridViewLivingOrder.RowCellStyle += GridViewLivingOrder_RowCellStyle;


            //引入第一个带按钮的列
            this.futureOrderActionCol = new GridColumn();
            // The action column has no FieldName. Its cells exist only to host the button editor
            // assigned below.
            this.gridViewLivingOrder.Columns.Add(this.futureOrderActionCol);
            futureOrderActionCol.Visible = true;
            // Editing must be allowed, or the embedded buttons cannot be clicked.
            futureOrderActionCol.OptionsColumn.AllowEdit = true;
            futureOrderActionCol.Caption = "操作";
            futureOrderActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
            futureOrderActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

            //设置按钮操作列
            this.livingOrderActionEditor = new RepositoryItemButtonEdit();
            // Removes the default button that a new RepositoryItemButtonEdit carries, so only the
            // three buttons below appear.
            this.livingOrderActionEditor.Buttons.Clear();
            this.gridControlLivingOrder.RepositoryItems.Add(this.livingOrderActionEditor);
            this.futureOrderActionCol.ColumnEdit = this.livingOrderActionEditor;
            this.livingOrderActionEditor.AutoHeight = false;

            // The Tag is what OnActionButtonClicked passes on: 0 cancel, 1 amend, 2 trade.
            EditorButton bCancel = new EditorButton() {
                Caption = "撤单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };

            EditorButton bAmend = new EditorButton()
            {
                Caption = "改单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };

            EditorButton bTrade = new EditorButton()
            {
                Caption = "成交",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 2
            };

            // Button indexes follow this order, not the Tag values. Buttons[0] is amend (Tag 1),
            // [1] is trade (Tag 2) and [2] is cancel (Tag 0), which the colour lines below rely
            // on.
            this.livingOrderActionEditor.Buttons.AddRange(new EditorButton[] { bAmend, bTrade, bCancel });
            // Hides the text area so the cell shows only the buttons.
            this.livingOrderActionEditor.TextEditStyle = TextEditStyles.HideTextEditor;
            this.livingOrderActionEditor.ButtonClick += LivingOrderActionEditor_ButtonClick;
            this.livingOrderActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.livingOrderActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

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


            // Cloning copies the buttons and their styling. Hiding all three then leaves an empty
            // cell for orders that cannot be cancelled.
            this.futureOrderAction_InvsbEditor = (RepositoryItemButtonEdit)this.livingOrderActionEditor.Clone();

            futureOrderAction_InvsbEditor.Buttons[0].Visible = false;
            futureOrderAction_InvsbEditor.Buttons[1].Visible = false;
            futureOrderAction_InvsbEditor.Buttons[2].Visible = false;

            this.gridViewLivingOrder.CustomRowCellEdit += GridViewLivingOrder_CustomRowCellEdit;

        }

        private void GridViewLivingOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // With the setting off, every cell keeps the default grid colours.
            if (PrivateSettingConfigManager.PrivateSetting.Future.ShowUnfilledOrderInDifferentColor == false)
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
                // GetRow can return null for a handle that is not a data row, such as the new-item
                // row.
                var data = this.gridViewLivingOrder.GetRow(e.RowHandle);

                if (data == null)
                {
                    return;
                }

                AppCtpOrderData order = (AppCtpOrderData)data;
                // Buy orders get the market-up colour and all other orders the market-down colour.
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



        /// <summary>
        /// 处理当用户点击活动委托表操作列的按钮时 触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LivingOrderActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The target is the focused row, which holds the clicked cell. The
            // view allows multi-select.
            int focusedRowHandle = this.gridViewLivingOrder.FocusedRowHandle;
            // Null when no row is focused. Listeners then receive a null Target.
            var focusedRowObj = this.gridViewLivingOrder.GetRow(focusedRowHandle);

            LivingOrderDisplayActionClickedArgs para = new LivingOrderDisplayActionClickedArgs()
            {
                Tag = e.Button.Tag,
                Target = focusedRowObj
            };

            // Sender is the button editor, not this control. With no subscribers the click is
            // ignored.
            OnActionButtonClicked?.Invoke(sender, para);
        }


        /// <summary>
        /// 当订单不可撤(cancellable=False)时，操作列使用不显示任何按钮的编辑器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewLivingOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the action column swaps its editor. Every other cell keeps its default.
            if (e.Column != this.futureOrderActionCol)
            {
                return;
            }


            GridView gridView = (GridView)sender;
            AppCtpOrderData ctpMsg = (AppCtpOrderData)gridView.GetRow(e.RowHandle);

            // Replaces the editor for this cell only, so the row shows no buttons.
            if (ctpMsg.Cancellable() == false)
            {
                e.RepositoryItem = futureOrderAction_InvsbEditor;
            }
        }

        public virtual void UpdateDataSource(object para)
        {
            // Replaces the whole set. A null argument leaves the dictionary empty, and the next
            // tick shows an empty grid.
            futureOrderSrc.Clear();
            if (para != null)
            {
                // The argument must be a List<AppCtpOrderData>, or this cast throws
                // InvalidCastException.
                var order = (List<AppCtpOrderData>)para;
                futureOrderSrc.Clear();
                // When two orders share a PrmKey, the last one in the list wins.
                order.ForEach(x => futureOrderSrc[x.PrmKey] = x);
            }

            // Only marks the data as dirty; the grid changes on the next timer tick.
            this.isLivingOrderUpdateNeeded = true;
        }

        public virtual void AddDataSource(object para)
        {
            // Merges into the existing set: new keys are added and existing keys are overwritten.
            // Nothing is removed, so a null argument only forces a rebuild.
            if (para != null)
            {
                var order = (List<AppCtpOrderData>)para;
                order.ForEach(x => futureOrderSrc[x.PrmKey] = x);
            }

            this.isLivingOrderUpdateNeeded = true;
        }
    }
}
