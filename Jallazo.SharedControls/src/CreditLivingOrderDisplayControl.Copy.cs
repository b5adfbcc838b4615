/*
 * Shows a DevExpress grid of credit orders that can still be cancelled, with tick boxes, bulk
 * buttons and a per-row action column, and passes every user action out through events. A host
 * first calls InitLivingOrderGrid, which builds the columns and a BindingSource, and then
 * StartUpdateGuiTimer, which binds an empty list and starts a background loop. Order lists arrive
 * through UpdateDataSource. It rebuilds the bound list on the UI thread, keeps earlier ticks by
 * PrimaryKey and sets a dirty flag. The loop checks that flag once a second and posts a grid
 * refresh. The select-all and invert boxes, together with doChangeCKEStatus, record a tick mode in
 * liveOrder_SelectedType, and that mode decides how orders not seen before are ticked.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;


namespace Jallazo.SharedControls
{
    /// <summary>
    /// The bound list object is shared by the UI-thread handlers and the refresh thread; both lock
    /// on bsLivingOrder before touching it.
    /// </summary>
    public class CreditLivingOrderDisplayControl : XtraUserControl
    {
        private CheckEdit ce_slt_all;
        public GridControl gridControlLivingOrder;
        public GridView gridViewLivingOrder;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private SimpleButton sbtn_trade_all;
        private SimpleButton sbtn_cancel_all;
        private CheckEdit ce_untislt_all;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_slt_all;
        private DevExpress.XtraLayout.LayoutControlItem lci_untislt_all;
        private DevExpress.XtraLayout.LayoutControlItem lci_cancel_all;
        private DevExpress.XtraLayout.LayoutControlItem lci_trade_all;
        private DevExpress.XtraLayout.EmptySpaceItem esi_bottom;

        private SimpleButton btnQueueOrder;
        private DevExpress.XtraLayout.LayoutControlItem lciQueue;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #region 用户外部操作

        /// <summary>
        /// Read only inside InitLivingOrderGrid, so changing it after that call does not add or
        /// remove the action column.
        /// </summary>
        public bool EnableLivingOrderActionColumn { get; set; } = true;

        /// <summary>
        /// 外部用户可交互的操作，如撤单、改单
        /// </summary>
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnActionButtonClicked;

        /// <summary>
        /// When any handler is attached, the queue button raises this event with null args instead
        /// of sending the cross-DLL message itself.
        /// </summary>
        public event EventHandler OnQueueOrderClicked;
        #endregion



        /// <summary>
        /// True: 操作列中只显示 “撤单”
        /// True: cancel only
        /// </summary>
        public bool CancelOnlyInActionColumn = false; // 这里面一定要设为false，用户可以在外面继续设置


        /// <summary>
        /// BindingSource 作为列表的data-source 时，
        /// 自动装订时，不会像 Reflection 那样自动识别所有的属性，
        /// 所以使用自动装订 ，则需要预先放入 一次  typeof(<绑定对象类型>)， 以骗过 BindingSource。
        /// 装订机制：
        /// (1) listBindingSource.DataSource = <绑定对象类型> 对象， 就是说，是Type对象，而不是 object！！这一行不会绑定任何对象！
        /// (2) 将对象list 提前 指定为 我的 listBindingSource 的数据对象。
        /// 操作 Alert 列表 的时候，
        /// 实际上，往往是操作的 “对象list列表” （与 BindingSource 绑定的对象），
        /// BindingSource 本身与 DataGridView 发生交涉。
        /// </summary>
        public BindingSource bsLivingOrder = null;

        /// <summary>
        /// A dirty flag. UpdateDataSource and StartUpdateGuiTimer set it, ClearGui clears it, and
        /// doUpdateGui reads it and resets it on every pass, so several updates within one second
        /// lead to a single RefreshData.
        /// </summary>
        protected bool isLivingOrderUpdateNeeded = false;


        public CreditLivingOrderDisplayControl()
        {
            InitializeComponent();
            // initGui must run after InitializeComponent, because it styles and hooks controls
            // that InitializeComponent creates.
            initGui();
        }

        /// <summary>
        /// 初始化界面外观与事件
        /// </summary>
        private void initGui()
        {
            Appearance.BackColor = AppConstantString.AppGridBackColor;
            sbtn_cancel_all.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            sbtn_trade_all.Appearance.BackColor = Color.Gold;
            ce_slt_all.CheckedChanged += Ce_slt_all_CheckedChanged;
            ce_untislt_all.CheckedChanged += Ce_untislt_all_CheckedChanged;
            sbtn_cancel_all.Click += Sbtn_cancel_all_Click;
            sbtn_trade_all.Click += Sbtn_trade_all_Click;
            btnQueueOrder.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Uses MouseClick rather than Click, so the handler receives the mouse arguments.
            btnQueueOrder.MouseClick += new MouseEventHandler(BtnStockQue_MouseClick);

            this.Load += CreditLivingOrderDisplayControl_Load;
            // Both subscriptions are to app-wide static events. Their handlers post to the UI
            // thread only when the handle exists, so a change that arrives before that is not
            // applied until the Load handler calls setInvestorVsb.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
        }

        private bool DisFlashBack = false;

        /// <summary>
        /// Reapplies the customer-number column visibility and refreshes the grid so that
        /// RowCellStyle rereads the colour setting. The work is posted with BeginInvoke because the
        /// event may be raised off the UI thread.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                MethodInvoker m = new MethodInvoker(() =>
                {
                    setInvestorVsb();
                    gridViewLivingOrder.RefreshData();
                });
                this.BeginInvoke(m);
            }
        }

        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Account node changes for other asset types do not affect this credit grid.
            if (e.AccountType != AppAssetType.Credit)
                return;
            if (this.IsHandleCreated)
            {
                MethodInvoker m = new MethodInvoker(() =>
                {
                    setInvestorVsb();
                });
                this.BeginInvoke(m);
            }
        }

        /// <summary>
        /// Holds "all", "part" or "none". doChangeCKEStatus writes it and UpdateDataSource reads it
        /// to give a default tick to orders without a previous tick. It starts at "all", so before
        /// any user choice every new cancellable order arrives ticked.
        /// </summary>
        string liveOrder_SelectedType = "all";
        private void CreditLivingOrderDisplayControl_Load(object sender, EventArgs e)
        {
            setInvestorVsb();
        }

        /// <summary>
        /// Shows the InvestorID column only when LoginAccountManager.Default.ContinsMoreShareHolder
        /// returns true for credit accounts. Before InitLivingOrderGrid has built the column array
        /// it does nothing.
        /// </summary>
        private void setInvestorVsb()
        {
            if (stockLivingOrderColumnAry == null) return;
            bool bShow = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit);
            foreach (GridColumn col in stockLivingOrderColumnAry)
            {
                if (col.FieldName == "InvestorID")
                {
                    col.Visible = bShow;
                }
            }
        }


        /// <summary>
        /// 在父容器 登录的时候调用 。。。
        /// </summary>
        public void StartUpdateGuiTimer()
        {
            // Replaces the Type that InitLivingOrderGrid put in DataSource with a real list. The
            // casts to List<AppCreditOrderData> in UpdateDataSource and doChangeCKEStatus depend
            // on this, and bsLivingOrder is null here unless InitLivingOrderGrid ran first.
            bsLivingOrder.DataSource = new List<AppCreditOrderData>(100);

            cntUpdGui = true;
            // Marking the data dirty makes the first pass of the loop refresh the grid with the
            // new empty list.
            isLivingOrderUpdateNeeded = true;
            // Each call starts a new thread. IsBackground means the thread does not keep the
            // process alive on exit.
            updGuiThd = new Thread(doUpdateGui);
            updGuiThd.IsBackground = true;
            updGuiThd.Start();
        }

        public void StopUpdateGuiTimer()
        {
            // Only clears the loop flag, so the thread ends after its current sleep, up to about
            // one second later.
            cntUpdGui = false;
        }

        /// <summary>
        /// 定时刷新线程：每秒检查一次，有更新时刷新表格
        /// </summary>
        private void doUpdateGui()
        {
            while (cntUpdGui)
            {
                // Stops the loop once the control is disposed, because BeginInvoke on a disposed
                // control throws.
                if (this.IsDisposed)
                {
                    return;
                }

                if (isLivingOrderUpdateNeeded)
                {
                    MethodInvoker m = new MethodInvoker(() =>
                    {
                        // Takes the same lock that UpdateDataSource and ClearGui hold while they
                        // replace or refill the bound list.
                        lock (bsLivingOrder)
                        {
                            gridViewLivingOrder.RefreshData();
                        }
                    });
                    this.BeginInvoke(m);
                }

                isLivingOrderUpdateNeeded = false;

                // A poll of about one second sets the refresh rate. An order update can take up to
                // that long to appear.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 当前账户发生变更， 清除 Gui 显示的内容
        /// </summary>
        public void ClearGui()
        {
            // Clearing the flag first keeps the refresh loop from posting a refresh of data that
            // is about to be dropped. Without a handle only the flag is cleared and the rows stay.
            isLivingOrderUpdateNeeded = false;
            if (IsHandleCreated)
            {

                BeginInvoke(new MethodInvoker(() =>
                {
                    lock (bsLivingOrder)
                    {
                        /// BindingSource 作为列表的data-source 时，
                        /// 自动装订时，不会像 Reflection 那样自动识别所有的属性，
                        /// 所以要自动装订， 则需要预先放入 一次  typeof(<绑定对象类型>)， 以骗过 BindingSource。
                        /// 装订机制：
                        /// (1) listBindingSource.DataSource = <绑定对象类型> 对象， 就是说，是Type对象，而不是 object！！这一行不会绑定任何对象！
                        /// (2) 将对象list 提前 指定为 我的 listBindingSource 的数据对象。
                        /// 
                        /// 操作 Alert 列表 的时候，
                        /// 实际上，往往是操作的 “对象list列表” （与 BindingSource 绑定的对象），
                        /// BindingSource 本身与 DataGridView 发生交涉。
                        bsLivingOrder.DataSource = new List<AppCreditOrderData>(100);

                        // 必须刷新表格， 保证 BindingSource 与 DataGridView 间的数据传输
                        gridViewLivingOrder.RefreshData();
                    }
                }));
            }
        }

        /// <summary>
        /// 初始化委托列表， 需要在 加载后 第一时间完成 （必须早于 外部 set 方法进来此）
        /// </summary>
        public virtual void InitLivingOrderGrid()
        {
            bsLivingOrder = new BindingSource();
            // With list-change events off, the Clear and Add calls in UpdateDataSource do not
            // notify the grid. New rows appear only when RefreshData runs, from the refresh loop
            // or from ClearGui.
            bsLivingOrder.RaiseListChangedEvents = false;
            bsLivingOrder.DataSource = typeof(AppCreditOrderData);
            // The grid binds to the BindingSource and not to the list, so later changes to
            // bsLivingOrder.DataSource take effect without rebinding the grid.
            gridControlLivingOrder.DataSource = bsLivingOrder;
            /// isSelected 特殊类型的列， 处理
            var liveOrder_columns = new[]
            {
                        Tuple.Create("IsSelected", " ", true),//选择
                        Tuple.Create("ServerId","节点号",false), //节点号
                        Tuple.Create("InvestorID","客户号",false), //客户号
                        Tuple.Create("ShareholderID","股东代码",false), //股东代码
                        Tuple.Create("SecurityID","代码",false), //代码
                        Tuple.Create("SecurityName","名称",false), //名称
                        Tuple.Create("DirectionStr","买卖",false), //买卖
                        Tuple.Create("VolumeTotalOriginal","委托数量",false), //委托数量
                        Tuple.Create("PriceDispStr","委托价",false), //委托价
                        Tuple.Create("VolumeTraded","已成交数量",false), //已成交数量
                        Tuple.Create("VolumeUnsettled","未成交数量",false), //未成交数量
                        Tuple.Create("OrderStatusStr","当前状态",false), //当前状态
                        Tuple.Create("StatusMsg","消息",false), //消息
                        Tuple.Create("OrderFuncType","来源",false),
                        Tuple.Create("InsertTime","委托时间",false), //委托时间
            };
            // Columns are rebuilt from scratch. The array keeps them in tuple order, so index 0 is
            // always the IsSelected column, which the SetOneClickOperateVisible methods use.
            gridViewLivingOrder.Columns.Clear();
            stockLivingOrderColumnAry = new GridColumn[liveOrder_columns.Length];
            for (int i = 0; i < liveOrder_columns.Length; i++)
            {
                stockLivingOrderColumnAry[i] = new GridColumn();
                gridViewLivingOrder.Columns.Add(stockLivingOrderColumnAry[i]);
                stockLivingOrderColumnAry[i].Visible = true;
                // Item3 is the editable flag. Only the IsSelected tuple sets it true.
                stockLivingOrderColumnAry[i].OptionsColumn.AllowEdit = liveOrder_columns[i].Item3; //可以编辑
                stockLivingOrderColumnAry[i].FieldName = liveOrder_columns[i].Item1; //内部名称
                stockLivingOrderColumnAry[i].Caption = liveOrder_columns[i].Item2; // 外部名称
                // Headers and cells of every data column are right-aligned. The action column
                // added below is centred instead.
                stockLivingOrderColumnAry[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far; // 标题右对齐
                stockLivingOrderColumnAry[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far; // 内容右对齐

                if (stockLivingOrderColumnAry[i].FieldName == "IsSelected")
                {
                    // The narrow width fits just the tick box. Its in-place CheckEdit reports
                    // ticks through IsSelectedEdit_CheckedChanged, which writes the tick back to
                    // the order.
                    stockLivingOrderColumnAry[i].Width = 3;
                    stockLivingOrderColumnAry[i].OptionsColumn.AllowEdit = true;
                    RepositoryItemCheckEdit isSelectedEdit = new RepositoryItemCheckEdit();
                    isSelectedEdit.CheckedChanged += IsSelectedEdit_CheckedChanged;
                    stockLivingOrderColumnAry[i].ColumnEdit = isSelectedEdit;
                }
                /// 默认按委托时间降序排列。
                else if (stockLivingOrderColumnAry[i].FieldName == "InsertTime")
                {
                    stockLivingOrderColumnAry[i].SortMode = ColumnSortMode.Value;
                    stockLivingOrderColumnAry[i].SortOrder = ColumnSortOrder.Descending;
                }
            }

            // The colouring handler is attached whether or not the action column is built.
            gridViewLivingOrder.RowCellStyle += GridViewLivingOrder_RowCellStyle;
            // When disabled, stockOrderActionCol and the three editors stay null and
            // CustomRowCellEdit is never hooked, so no row gets action buttons.
            if (EnableLivingOrderActionColumn)
            {
                /// 委托列表的操作列
                stockOrderActionCol = new GridColumn();
                this.gridViewLivingOrder.Columns.Add(stockOrderActionCol);
                stockOrderActionCol.Visible = true;
                stockOrderActionCol.OptionsColumn.AllowEdit = true;
                stockOrderActionCol.Caption = "操作";
                stockOrderActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center; // 标题居中
                stockOrderActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center; // 标题居中

                /// 委托列表的操作列 - 编辑器
                livingOrderActionEditor = new RepositoryItemButtonEdit();
                livingOrderActionEditor.Buttons.Clear();
                // Registering the editor in RepositoryItems makes the grid own it alongside the
                // column that uses it.
                gridControlLivingOrder.RepositoryItems.Add(livingOrderActionEditor);
                stockOrderActionCol.ColumnEdit = livingOrderActionEditor;
                livingOrderActionEditor.AutoHeight = false;
                /// 操作一：撤单
                EditorButton op_btn_cancel = new EditorButton()
                {
                    Caption = "撤单",
                    Kind = ButtonPredefines.Glyph,
                    Visible = true,
                    Tag = 0,
                };
                /// 操作二：改单
                EditorButton op_btn_moablsd = new EditorButton()
                {
                    Caption = "改单",
                    Kind = ButtonPredefines.Glyph,
                    Visible = true,
                    Tag = 1,
                };
                /// 操作三：成交
                EditorButton op_btn_trade = new EditorButton()
                {
                    Caption = "成交",
                    Kind = ButtonPredefines.Glyph,
                    Visible = true,
                    Tag = 2,
                };
                /// 装配BUTTON OBJECT
                livingOrderActionEditor.Buttons.AddRange(new EditorButton[] { op_btn_trade, op_btn_moablsd, op_btn_cancel });
                // The cell shows only the buttons and accepts no typed text.
                livingOrderActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                livingOrderActionEditor.ButtonClick += LivingOrderActionEditor_ButtonClick;

                ///是否绘制背景
                livingOrderActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                /// 默认本身的边框
                livingOrderActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                // AddRange put trade first, so Buttons[0] is trade (Tag 2), Buttons[1] is modify
                // (Tag 1) and Buttons[2] is cancel (Tag 0). The colours below follow that order.
                livingOrderActionEditor.Buttons[0].Appearance.BackColor = Color.DarkGoldenrod; // 成交
                livingOrderActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
                livingOrderActionEditor.Buttons[1].Appearance.BackColor = Color.DarkSlateBlue; // 改单
                livingOrderActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
                livingOrderActionEditor.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;  // 撤单
                livingOrderActionEditor.Buttons[2].Appearance.ForeColor = Color.White;
                livingOrderActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Gold; //成交
                livingOrderActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;
                livingOrderActionEditor.Buttons[1].AppearanceHovered.BackColor = Color.Blue;//改单
                livingOrderActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;
                livingOrderActionEditor.Buttons[2].AppearanceHovered.BackColor = Color.Gray;//撤单
                livingOrderActionEditor.Buttons[2].AppearanceHovered.ForeColor = Color.White;
                // Read here only, so it must be set before InitLivingOrderGrid. The clones below
                // are made after this point and start with these buttons already hidden.
                if (CancelOnlyInActionColumn)
                {
                    livingOrderActionEditor.Buttons[0].Visible = false;
                    livingOrderActionEditor.Buttons[1].Visible = false;
                }


                /// 不可撤单时，隐藏所有可用按钮
                stockOrderAction_InvsbEditor = (RepositoryItemButtonEdit)livingOrderActionEditor.Clone();
                // The clone keeps the three buttons in the same order, so indexes 0 to 2 still
                // mean trade, modify and cancel. All three are hidden for orders that cannot be
                // cancelled.
                stockOrderAction_InvsbEditor.Buttons[0].Visible = false;
                stockOrderAction_InvsbEditor.Buttons[1].Visible = false;
                stockOrderAction_InvsbEditor.Buttons[2].Visible = false;
                /// 只显示撤单按钮
                stockOrderAction_CancelEditor = (RepositoryItemButtonEdit)livingOrderActionEditor.Clone();
                // The cancel-only editor is given to orders of the special source type, whatever
                // CancelOnlyInActionColumn says.
                stockOrderAction_CancelEditor.Buttons[0].Visible = false;
                stockOrderAction_CancelEditor.Buttons[1].Visible = false;
                stockOrderAction_CancelEditor.Buttons[2].Visible = true;

                /// 用户动态绘制操作按钮
                gridViewLivingOrder.CustomRowCellEdit += GridViewLivingOrder_CustomRowCellEdit;
            }
        }

        private void GridViewLivingOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // All colouring depends on the private credit setting. When it is off, cells keep the
            // grid defaults.
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ShowUnfilledOrderInDifferentColor == false)
                return;
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // A new bold Font is created for each direction cell each time it is styled.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                var rowObj = this.gridViewLivingOrder.GetRow(e.RowHandle);
                // GetRow returns null for handles that are not data rows, and such cells keep the
                // bold font without a buy or sell colour.
                if (rowObj == null) { return; }
                AppCreditOrderData order = (AppCreditOrderData)rowObj;
                // Buy orders use the market-up colour and sell orders the market-down colour. An
                // order that is neither keeps the default colour.
                if (order.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;//红色
                }
                else if (order.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;//绿色
                }
            }
        }

        /// <summary>
        /// 【新功能】刷新单个 是否选中 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Negative handles are not data rows, so a tick on them is ignored. The tick is
            // applied to the focused row, which the in-place editor belongs to.
            int handle = gridViewLivingOrder.FocusedRowHandle;
            if (handle > -1)
            {
                var rowObj = this.gridViewLivingOrder.GetRow(handle);
                if (rowObj is AppCreditOrderData data)
                {
                    // The sender is the in-place CheckEdit, so its new Checked value goes onto the
                    // order. The header boxes are then recomputed from the whole list.
                    data.IsSelected = (sender as CheckEdit).Checked;
                    doChangeCKEStatus();
                }
            }
        }


        /// 全部成交
        private void Sbtn_trade_all_Click(object sender, EventArgs e)
        {
            var arr = new List<AppCreditOrderData>(100);
            // RowCount and GetRow(i) walk the rows in view order, so the list follows the current
            // sort, newest first by default.
            int rowcnt = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rowcnt; i++)
            {
                AppCreditOrderData order = (AppCreditOrderData)this.gridViewLivingOrder.GetRow(i);
                if (order.IsSelected)
                {
                    arr.Add(order);
                }
            }
            // Tag 1003 marks a bulk trade, separate from the per-row tags 0 to 2. The event fires
            // even when nothing is ticked, with an empty list.
            var args = new LivingOrderDisplayActionClickedArgs()
            {
                Tag = 1003,
                Target = arr
            };
            OnActionButtonClicked?.Invoke(sender, args);
        }

        /// 全部撤单
        private void Sbtn_cancel_all_Click(object sender, EventArgs e)
        {
            var arr = new List<AppCreditOrderData>(100);
            int rowcnt = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rowcnt; i++)
            {
                AppCreditOrderData order = (AppCreditOrderData)this.gridViewLivingOrder.GetRow(i);
                if (order.IsSelected)
                {
                    arr.Add(order);
                }
            }
            // Tag 1001 marks a bulk cancel of the ticked orders in view order.
            var args = new LivingOrderDisplayActionClickedArgs()
            {
                Tag = 1001,
                Target = arr
            };
            OnActionButtonClicked?.Invoke(sender, args);
        }

        /// <summary>
        /// 委托详情（交易队列）按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnStockQue_MouseClick(object sender, MouseEventArgs e)
        {
            // An attached handler takes over completely. Otherwise the control checks its own list
            // and, if it has rows, asks another module through CrossDllMessageHandler to show the
            // order queue.
            if (this.OnQueueOrderClicked != null)
            {
                OnQueueOrderClicked(this, null);
            }
            else
            {
                // The as-cast gives null while DataSource is still the Type set by
                // InitLivingOrderGrid, so before StartUpdateGuiTimer the button only shows the
                // no-orders message.
                var rowObj = this.bsLivingOrder.DataSource as List<AppCreditOrderData>;
                if (rowObj == null || rowObj.Count <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("没有未成交的有效委托");
                    return;
                }
                CrossDllMessage m = new CrossDllMessage(CrossDllMessageType.ShowQueueOrder);
                CrossDllMessageHandler.Instance.SendMessage(m);
                return;
            }
        }

        private void Ce_untislt_all_CheckedChanged(object sender, EventArgs e)
        {
            // Only ticking the invert box changes rows. Unticking it just recomputes the header
            // boxes.
            if (this.ce_untislt_all.Checked)
            {
                if (this.ce_slt_all.Checked)
                {
                    // The select-all handler is detached while it is unticked. If it ran, it would
                    // set every row to unticked before the flip.
                    this.ce_slt_all.CheckedChanged -= Ce_slt_all_CheckedChanged;
                    this.ce_slt_all.Checked = false;
                    this.ce_slt_all.CheckedChanged += Ce_slt_all_CheckedChanged;
                }
                int rowcnt = this.gridViewLivingOrder.RowCount;
                for (int i = 0; i < rowcnt; i++)
                {
                    AppCreditOrderData order = (AppCreditOrderData)this.gridViewLivingOrder.GetRow(i);
                    // Flips each row in view order, so ticks T, F, T become F, T, F.
                    order.IsSelected = !order.IsSelected;
                }

                this.gridViewLivingOrder.RefreshData();
            }
            // 按钮状态 状态更新 
            doChangeCKEStatus();
        }

        private void Ce_slt_all_CheckedChanged(object sender, EventArgs e)
        {
            // The if and else differ only in the value written, so value always ends up equal to
            // the select-all box's new state.
            bool value = true;
            if (this.ce_slt_all.Checked)
            {
                // Unticking invert while its handler is attached runs
                // Ce_untislt_all_CheckedChanged, which with the box unticked only recomputes the
                // header boxes.
                this.ce_untislt_all.Checked = false;
                value = true;
            }
            else
            {
                this.ce_untislt_all.Checked = false;
                value = false;
            }

            bool check = ((CheckEdit)sender).Checked;
            int rowcnt = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rowcnt; i++)
            {
                AppCreditOrderData order = (AppCreditOrderData)this.gridViewLivingOrder.GetRow(i);
                /// 不根据 LivingOrder的真实状态来， 按用户的选择来   
                order.IsSelected = value;
            }

            // RefreshData is needed here because the BindingSource does not report changes to the
            // grid.
            this.gridViewLivingOrder.RefreshData();
            // 按钮状态 状态更新 
            doChangeCKEStatus();
        }

        /// <summary>
        /// 全选/反选 复选框的状态
        /// </summary>
        private void doChangeCKEStatus()
        {
            // Both handlers are detached so that setting Checked below does not re-enter them and
            // rewrite every row. They are reattached at the end.
            this.ce_slt_all.CheckedChanged -= Ce_slt_all_CheckedChanged;
            this.ce_untislt_all.CheckedChanged -= Ce_untislt_all_CheckedChanged;
            // Counts over the whole bound list, not only the rows in view. The cast needs the list
            // set by StartUpdateGuiTimer or ClearGui. For example, 2 ticked of 5 gives "part", 5
            // of 5 gives "all" and 0 of 5 gives "none".
            var list = this.bsLivingOrder.DataSource as List<AppCreditOrderData>;
            AppCreditOrderData[] dc = list.ToArray();
            int num_total = 0;
            int num_selected = 0;
            int num_unselected = 0;
            for (int i = 0; i < dc.Length; i++)
            {
                num_total++;
                if (dc[i].IsSelected)
                {
                    num_selected++;
                }
                else
                {
                    num_unselected++;
                }
            }

            // The three checks run in order, and a later match wins. With an empty list none of
            // them runs, so the mode chosen before is kept. Mixed ticks leave select-all ticked
            // but greyed.
            if (num_selected > 0 && num_unselected > 0)
            {
                this.ce_slt_all.Checked = true;
                this.ce_slt_all.Properties.Appearance.ForeColor = Color.Gray;
                liveOrder_SelectedType = "part";
            }
            if (num_total > 0 && num_selected == num_total)
            {
                this.ce_slt_all.Checked = true;
                // In the all-ticked case invert is also unticked. In the other two cases it keeps
                // its state.
                this.ce_untislt_all.Checked = false;
                this.ce_slt_all.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "all";
            }
            if (num_total > 0 && num_unselected == num_total)
            {
                this.ce_slt_all.Checked = false;
                this.ce_slt_all.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "none";
            }
            this.ce_slt_all.CheckedChanged += Ce_slt_all_CheckedChanged;
            this.ce_untislt_all.CheckedChanged += Ce_untislt_all_CheckedChanged;
        }

        #region 委托列表的操作列

        /// <summary>
        /// 委托列表的列
        /// </summary>
        private GridColumn[] stockLivingOrderColumnAry = null;
        /// <summary>
        /// 委托列表的操作列
        /// </summary>
        private GridColumn stockOrderActionCol = null;
        /// <summary>
        /// 委托列表的操作列 - 编辑器
        /// </summary>
        private RepositoryItemButtonEdit livingOrderActionEditor = null;
        /// <summary>
        /// 委托列表的操作列 - 编辑器
        /// </summary>
        private RepositoryItemButtonEdit stockOrderAction_InvsbEditor = null;
        /// <summary>
        /// 委托列表的操作列 - 编辑器
        /// </summary>
        private RepositoryItemButtonEdit stockOrderAction_CancelEditor = null;

        /// <summary>
        /// 操作列的所有按钮操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LivingOrderActionEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The in-place editor belongs to the focused row, so that row is the one whose button
            // was clicked, whatever else is selected.
            int focusRow = gridViewLivingOrder.FocusedRowHandle;
            // GetRow returns the bound order object, which is passed on unchanged as the event
            // target.
            var rowObj = this.gridViewLivingOrder.GetRow(focusRow);
            // The Tag comes from the clicked button: 2 is trade, 1 is modify, 0 is cancel. Target
            // is a single order, while the bulk buttons pass a list.
            var args = new LivingOrderDisplayActionClickedArgs()
            {
                Tag = e.Button.Tag,
                // 按钮事件 操作的是 那一条委托记录
                Target = rowObj,
            };
            OnActionButtonClicked?.Invoke(sender, args);
        }

        /// <summary>
        /// 动态编辑器，通过上下文确认控件要显示的状态，控制按钮：是否能 “显示/点击”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewLivingOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Every other column keeps its normal editor. Only the action column's editor is
            // chosen per row.
            if (e.Column != this.stockOrderActionCol)
                return;
            GridView view = (GridView)sender;
            var rowObj = view.GetRow(e.RowHandle);
            if (rowObj == null)
                return;
            AppCreditOrderData order = (AppCreditOrderData)rowObj;
            // Orders that cannot be cancelled get the editor with every button hidden.
            if (!order.Cancellable())
            {
                /// 不可撤单时，隐藏所有可用按钮
                e.RepositoryItem = stockOrderAction_InvsbEditor;
            }

            // 清算席位的 撤单 还有“撤单”字样
            if (order.IsSKOrderFuncType())
            {
                // This check runs second, so an order of this source type gets the cancel-only
                // editor even when the check above hid every button. A cancellable order of any
                // other type keeps the default editor.
                e.RepositoryItem = stockOrderAction_CancelEditor;
            }
        }
        #endregion


        /// <summary>
        /// 为了本 GUI 主线程 响应 —— 加锁
        /// </summary>
        public virtual void UpdateDataSource(object para)
        {
            // A null argument is ignored. Any other value must be a List<AppCreditOrderData>, or
            // the cast throws.
            if (para != null)
            {
                // Copies into an array first, so the caller's list is read only once.
                var rowObjs = (List<AppCreditOrderData>)para;
                AppCreditOrderData[] src = rowObjs.ToArray();
                // The bound list is changed on the UI thread, where the grid reads it.
                MethodInvoker apply = () =>
                {
                // Locks the same object the refresh loop and ClearGui lock around the grid
                // refresh.
                lock (bsLivingOrder)
                {
                    // This is the list StartUpdateGuiTimer or ClearGui placed in the
                    // BindingSource. It is refilled in place rather than replaced.
                    var existList = (List<AppCreditOrderData>)bsLivingOrder.DataSource;
                    // An empty update clears every row and marks the grid dirty. The return leaves
                    // only this posted delegate.
                    if (src.Length == 0)
                    {
                        existList.Clear();
                        this.isLivingOrderUpdateNeeded = true;
                        return;
                    }

                    /// 这段是为了 UI不跳动， 繁琐处理要用户选择的行 维持不变
                    /// 
                    /// 1 记录上次 checkbox 选择的情况
                    Dictionary<string, bool> selects_mp = new Dictionary<string, bool>();
                    // Ticks are keyed by PrimaryKey. With duplicate keys the indexer keeps the
                    // last tick rather than throwing.
                    existList.ForEach(x => selects_mp[x.PrimaryKey] = x.IsSelected);
                    // 2 清空
                    existList.Clear();
                    // 3 填充数据源（含选择框选择）
                    for (int i = 0; i < src.Length; i++)
                    {
                        var tmp = src[i];
                        /// 可撤单的单
                        if (tmp.Cancellable())
                        {
                            /// 
                            /// 1 复原上次选择情况
                            ///     存在于前次选中
                            if (selects_mp.TryGetValue(tmp.PrimaryKey, out bool f))
                            {
                                // An order seen before keeps its previous tick, whatever the
                                // current mode.
                                tmp.IsSelected = f;
                            }
                            /// 2 初始化默认选择情况
                            else
                            {
                                /// 2.1 默认选择情况 客户端 量化全选 柜台 用户单选
                                switch (liveOrder_SelectedType)
                                {
                                    // New orders follow the mode. "all" ticks them, "none" unticks
                                    // them, and "part" ticks only those whose UserProductInfo
                                    // equals "Jallazo-PC". In "part" mode, one such new order and
                                    // one other arrive as ticked and unticked.
                                    case "all":
                                        tmp.IsSelected = true;
                                        break;
                                    case "part":
                                        if (tmp.UserProductInfo == "Jallazo-PC")
                                        {
                                            tmp.IsSelected = true;
                                        }
                                        else
                                        {
                                            tmp.IsSelected = false;
                                        }
                                        break;
                                    case "none":
                                        tmp.IsSelected = false;
                                        break;
                                    // Any other mode value leaves the tick the incoming order
                                    // already carries.
                                    default:
                                        break;
                                }
                            }

                            /// 添加到 data-source fill bsLiveOrder with src
                            existList.Add(tmp);
                        }
                    }
                }
                // Only the flag is set here. The refresh loop repaints the grid within about a
                // second.
                isLivingOrderUpdateNeeded = true;
                };
                // Called from another thread with a handle, the work is posted to the UI thread.
                // Otherwise it runs at once on the calling thread.
                if (this.InvokeRequired && this.IsHandleCreated)
                {
                    this.BeginInvoke(apply);
                }
                else
                {
                    apply();
                }
            }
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
        /// 一键成交与一键撤单 显示隐藏
        /// </summary>
        /// <param name="visible"></param>
        public void SetOneClickOperateVisible(bool visible)
        {
            // The chained assignment gives all five bottom layout items the same visibility. The
            // designer starts them all as Never, so the bulk controls stay hidden until this is
            // called.
            var lciSltAll = this.lci_slt_all;
            var lciUnSltAll = this.lci_untislt_all;
            var esiBottom = this.esi_bottom;
            /// 显示隐藏的原理是 动态绑定UI
            this.lci_cancel_all.Visibility =
                this.lci_trade_all.Visibility =
                esiBottom.Visibility =
                lciUnSltAll.Visibility =
                lciSltAll.Visibility =
                visible == true ? LayoutVisibility.Always
                : LayoutVisibility.Never;
            /// 修改表格列的显示隐藏
            this.stockLivingOrderColumnAry[0].Visible = visible;

        }

        public void SetOneClickOperateVisibleV2(bool visible)
        {
            var lciSltAll = this.lci_slt_all;
            var lciUnSltAll = this.lci_untislt_all;
            var esiBottom = this.esi_bottom;
            /// 显示隐藏的原理是 动态绑定UI
            this.lci_cancel_all.Visibility =
                this.lci_trade_all.Visibility =
                esiBottom.Visibility =
                lciUnSltAll.Visibility =
                lciSltAll.Visibility =
                visible == true ? LayoutVisibility.Always
                : LayoutVisibility.Never;
            /// 修改表格列的显示隐藏
            this.stockLivingOrderColumnAry[0].Visible = visible;
            // Runs after the shared assignment, so in this variant the bulk trade button stays
            // hidden while the tick boxes and bulk cancel follow the argument.
            this.lci_trade_all.Visibility = LayoutVisibility.Never;

        }


        /// <summary>
        /// 队列委托按钮显示隐藏
        /// </summary>
        /// <param name="isVisable"></param>
        public void SetQueueOrderVisible(bool isVisable)
        {
            // The queue button starts hidden in the designer and appears only through this call.
            this.lciQueue.Visibility = isVisable == true ?
                 LayoutVisibility.Always : LayoutVisibility.Never;

        }



        #region 定时刷新时，使用的对象

        /// <summary>
        /// 定时刷新线程
        /// </summary>
        private Thread updGuiThd = null;

        /// <summary>
        /// 前台继续 刷新 的标志
        /// </summary>
        private bool cntUpdGui = true;

        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The grid, editors and layout items are
            // disposed through base.Dispose as child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the branch in
        /// Dispose does not run.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion


        #region 省略 Form Designer

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.ce_slt_all.Properties.Appearance.ForeColor = Color.Gold;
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
            this.ce_untislt_all.Properties.Appearance.ForeColor = Color.Gold;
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
        #endregion
    }
}
