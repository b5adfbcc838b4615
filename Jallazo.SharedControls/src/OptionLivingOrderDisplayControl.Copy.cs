/*
 * Shows an option account's cancellable orders in a grid with a tick column, a per-row action
 * column and batch buttons, and turns clicks into events for the host. The host pushes full order
 * snapshots into UpdateDataSource from any thread. The rebuild runs on the UI thread under a lock
 * on bsLivingOrder, carries each order's tick over by PrimaryKey, and only sets
 * isLivingOrderUpdateNeeded, which the one-second timer turns into a single grid refresh. The two
 * header check boxes and liveOrder_SelectedType track whether all, part or none of the rows are
 * ticked, and that mode decides the tick of orders seen for the first time. StartUpdateGuiTimer
 * must run before the first snapshot, because it installs the list that the rebuild casts the
 * binding source to.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class OptionLivingOrderDisplayControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region property
        /// <summary>
        /// 是否显示操作列（改单，撤单）
        /// </summary>
        public bool EnableLivingOrderActionColumn
        {
            get { return this.enableLivingOrderActionCol; }
            set
            {
                // The value is stored first, then applied to the action column, which
                // InitLivingOrderGrid has already built in the constructor, so the column exists
                // whenever this setter runs.
                this.enableLivingOrderActionCol = value;
                this.stockOrderActionCol.Visible = this.enableLivingOrderActionCol;
            }
        }
        /// <summary>
        /// Defaults to true, matching the action column being created visible;
        /// liveOrder_SelectedType below starts as "all", so orders seen before any check box is
        /// touched start ticked.
        /// </summary>
        bool enableLivingOrderActionCol = true;
        /// <summary>
        /// 选中模式
        /// </summary>
        string liveOrder_SelectedType = "all";
        #endregion
        #region Member
        /// <summary>
        /// bsLivingOrder also serves as the lock shared by UpdateDataSource and the timer tick; its
        /// DataSource is only a type until StartUpdateGuiTimer or ClearGui puts a
        /// List&lt;AppOptionOrderData&gt; there.
        /// </summary>
        protected BindingSource bsLivingOrder;
        /// <summary>
        /// New snapshots reach the screen through this flag: UpdateDataSource sets it, the timer
        /// tick refreshes the grid and clears it, and ClearGui clears it.
        /// </summary>
        protected bool isLivingOrderUpdateNeeded;
        #endregion

        #region Constructor
        public OptionLivingOrderDisplayControl()
        {
            // InitializeComponent must come first, because InitLivingOrderGrid configures the
            // grid, buttons and check boxes that it creates.
            InitializeComponent();
            this.InitLivingOrderGrid();
            this.Load += OptionLivingOrderDisplayControl_Load;
            // Account node changes arrive through a static handler, possibly off the UI thread;
            // the Load handler applies the state for the first showing.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }
        //添加40账户增加股东代码列
        void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Only option account changes affect this grid's InvestorID column; other asset types
            // are ignored.
            if (e.AccountType != AppAssetType.OPTION)
                return;
            
            // BeginInvoke needs a window handle, so a change that arrives before the handle exists
            // is dropped here and Load applies the current state later.
            if (this.IsHandleCreated)
            {
                MethodInvoker method = new MethodInvoker(() =>
                {
                    this.setInvestorVsb();
                });

                this.BeginInvoke(method);
            }
        }

        private void OptionLivingOrderDisplayControl_Load(object sender, EventArgs e)
        {
            this.setInvestorVsb();
        }

        private void setInvestorVsb()
        {
            // Guards calls that arrive before the columns have been built.
            if (this.stockLivingOrderColumnAry == null)
                return;
            // The InvestorID (客户号) column is shown only when LoginAccountManager reports
            // ContinsMoreShareHolder for option accounts; every other column keeps its visibility.
            bool investorVsb = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.OPTION);
            foreach (GridColumn col in this.stockLivingOrderColumnAry)
            {
                if (col.FieldName == "InvestorID")
                    col.Visible = investorVsb;
            }
        }
        #endregion

        #region Method
        public void StartUpdateGuiTimer()
        {
            // UpdateDataSource casts the binding source to this list, so this must run before the
            // first snapshot; the capacity of 100 is only an initial size.
            this.bsLivingOrder.DataSource = new List<AppOptionOrderData>(100);

            this.updGuiTimer = new System.Windows.Forms.Timer();
            this.updGuiTimer.Tick += new EventHandler(UpdGuiTimer_Tick);
            // Grid refreshes are batched to at most one per second, however many snapshots arrive
            // in between.
            this.updGuiTimer.Interval = 1 * 1000;
            this.updGuiTimer.Enabled = true;
        }

        public void StopUpdateGuiTimer()
        {
            // Requires a prior StartUpdateGuiTimer; afterwards snapshots are still merged into the
            // list, but the timer no longer refreshes the grid.
            this.updGuiTimer.Enabled = false;
            this.updGuiTimer = null;
        }

   
        public void EnableToolArea(bool enabled)
        {
            // Shows or hides the whole batch tool strip through its layout items: the spacer, both
            // header check boxes and the two batch buttons.
            DevExpress.XtraLayout.Utils.LayoutVisibility vsb = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (!enabled)
                vsb = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.lciActionEmpty.Visibility = vsb;
            this.lciSelectAll.Visibility = vsb;
            this.lciUntiSelectAll.Visibility = vsb;
            this.lciTradeAll.Visibility = vsb;
            this.lciCancelAll.Visibility = vsb;
        }

        protected virtual void UpdGuiTimer_Tick(object sender, EventArgs e)
        {
            // The refresh takes the same lock as UpdateDataSource, so the grid never reads the
            // list while it is being cleared and refilled; the flag is cleared only after the
            // refresh.
            if (this.isLivingOrderUpdateNeeded)
            {
                lock (bsLivingOrder)
                {
                    this.gridViewLivingOrder.RefreshData();
                }
                this.isLivingOrderUpdateNeeded = false;
            }
        }

        public void ClearGui()
        {
            // Clearing the flag first keeps a pending timer tick from refreshing the old rows
            // before the swap.
            this.isLivingOrderUpdateNeeded = false;
            if (this.IsHandleCreated)
            {
                // The list is swapped on the UI thread; if the handle does not exist yet, nothing
                // is cleared.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                  
                    this.bsLivingOrder.DataSource = new List<AppOptionOrderData>(100);

                    this.gridViewLivingOrder.RefreshData();
                }));
            }
        }

        void InitLivingOrderGrid()
        {
            //委托相关按钮
            this.sbtnTradeAll.Appearance.BackColor = System.Drawing.Color.Gold;
            this.sbtnCancelAll.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            // The batch buttons and header check boxes are wired here; elsewhere the check box
            // handlers are detached and reattached whenever their Checked state is set in code.
            this.sbtnTradeAll.MouseClick += SbtnTradeAll_MouseClick;
            this.sbtnCancelAll.MouseClick += SbtnCancelAll_MouseClick;
            this.ceSelectAll.CheckedChanged += CeSelectAll_CheckedChanged;
            this.ceUntiSelectAll.CheckedChanged += CeUntiSelectAll_CheckedChanged;

            //biding to liveOrder*******************
            this.bsLivingOrder = new System.Windows.Forms.BindingSource();
            // A type as DataSource lets the grid know the row shape before any list exists.
            this.bsLivingOrder.DataSource = typeof(AppOptionOrderData);
            this.gridControlLivingOrder.DataSource = this.bsLivingOrder;
            this.gridControlLivingOrder.MouseDoubleClick += GridControlLivingOrder_MouseDoubleClick;
            // 委托信息 列
            Tuple<string, string>[] dataAry = {
					Tuple.Create<string,string>("Selected" , " "),//第二个参数不能为空，默认缺省时显示fieldName
					Tuple.Create<string,string>("InvestorID" , "客户号"),
					Tuple.Create<string,string>("ShareholderID" , "股东代码"),
					Tuple.Create<string,string>("SecurityID" , "代码"),
					Tuple.Create<string,string>("SecurityName" , "证券名称"),
					Tuple.Create<string,string>("DirectionID" , "方向"),
					Tuple.Create<string,string>("OffsetID" , "开平"),
					Tuple.Create<string,string>("HedgeID" , "投保"),
					Tuple.Create<string,string>("Price" , "委托价"),
					Tuple.Create<string,string>("Volume" , "委托量"),
					Tuple.Create<string,string>("VolumeTraded" , "已成交"),
					Tuple.Create<string,string>("VolumeUnfilled" , "未成交"),
					Tuple.Create<string,string>("OrderTime" , "委托时间"),
				};
            //移除默认列
            this.gridViewLivingOrder.Columns.Clear();
            // 创建列数
            this.stockLivingOrderColumnAry = new GridColumn[dataAry.Length];
            // Each field becomes a read-only, right-aligned column in the order listed, so index 0
            // is always the Selected tick column, and setInvestorVsb finds InvestorID by its
            // FieldName.
            for (int i = 0; i < dataAry.Length; i++)
            {
                this.stockLivingOrderColumnAry[i] = new GridColumn();
                this.gridViewLivingOrder.Columns.Add(this.stockLivingOrderColumnAry[i]);
                this.stockLivingOrderColumnAry[i].Visible = true;
                this.stockLivingOrderColumnAry[i].OptionsColumn.AllowEdit = false;
                //* 设置列对齐 *//
                this.stockLivingOrderColumnAry[i].FieldName = dataAry[i].Item1;
                this.stockLivingOrderColumnAry[i].Caption = dataAry[i].Item2;//列标题
                this.stockLivingOrderColumnAry[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;//标题靠右
                this.stockLivingOrderColumnAry[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;//文本靠右

                // Only OrderTime sorts, descending by raw value, so the newest order sits on top
                // whatever order the bound list has.
                if (this.stockLivingOrderColumnAry[i].FieldName == "OrderTime")
                {
                    this.stockLivingOrderColumnAry[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    this.stockLivingOrderColumnAry[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
            //第一列要编辑（checkBox）
            this.stockLivingOrderColumnAry[0].OptionsColumn.AllowEdit = true;
            // Selected is the only editable data column; its check box flips the focused row's
            // tick through RepositoryItemCheckEdit_CheckedChanged.
            RepositoryItemCheckEdit checkColumn = new RepositoryItemCheckEdit();
            this.stockLivingOrderColumnAry[0].ColumnEdit = checkColumn;
            checkColumn.CheckedChanged += RepositoryItemCheckEdit_CheckedChanged;
            this.gridViewLivingOrder.RowCellStyle += GridViewLivingOrder_RowCellStyle;
            //* 操作列 *//
            this.stockOrderActionCol = new GridColumn();
            // The action column is appended after the data columns and has no FieldName, so its
            // cells show only the buttons of the editor chosen for each row.
            this.gridViewLivingOrder.Columns.Add(this.stockOrderActionCol);
            this.stockOrderActionCol.Visible = true;
            this.stockOrderActionCol.OptionsColumn.AllowEdit = true;
            this.stockOrderActionCol.Caption = "操作";
            this.stockOrderActionCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;//标题居中
            this.stockOrderActionCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;//文本居中
            this.livingOrderActionEditor = new RepositoryItemButtonEdit();
            this.livingOrderActionEditor.Buttons.Clear();
            this.gridControlLivingOrder.RepositoryItems.Add(this.livingOrderActionEditor);
            this.stockOrderActionCol.ColumnEdit = this.livingOrderActionEditor;//get or set the ColumnEdit specifying a RepositoryItem  used for editing cell values in the column
            this.livingOrderActionEditor.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButton editorCancel = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "撤单",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0,
            };
            DevExpress.XtraEditors.Controls.EditorButton editorModif = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "改单",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1,
                ToolTip = "撤单并以改单参数重新委托",
            };
            DevExpress.XtraEditors.Controls.EditorButton editorTrade = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "成交",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 2,
                ToolTip = "撤单并以市价或对手价立即委托",
            };

            // The buttons end up in the order trade, modify, cancel, so Buttons[0] carries Tag 2
            // and Buttons[2] carries Tag 0; the styling below indexes by position, not by Tag.
            livingOrderActionEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { editorTrade, editorModif, editorCancel });

            // disable the edit of a text editor
            livingOrderActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            livingOrderActionEditor.ButtonClick += LivingOrderActionEditor_ButtonClick;
            livingOrderActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            livingOrderActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            // By that order, trade is dark goldenrod, modify is dark slate blue and cancel is
            // gray.
            livingOrderActionEditor.Buttons[0].Appearance.BackColor = System.Drawing.Color.DarkGoldenrod;
            livingOrderActionEditor.Buttons[0].Appearance.ForeColor = System.Drawing.Color.White;
            livingOrderActionEditor.Buttons[1].Appearance.BackColor = System.Drawing.Color.DarkSlateBlue;
            livingOrderActionEditor.Buttons[1].Appearance.ForeColor = System.Drawing.Color.White;
            livingOrderActionEditor.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            livingOrderActionEditor.Buttons[2].Appearance.ForeColor = System.Drawing.Color.White;
            //按钮hover时候的背景及字体颜色
            livingOrderActionEditor.Buttons[0].AppearanceHovered.BackColor = System.Drawing.Color.Gold;
            livingOrderActionEditor.Buttons[0].AppearanceHovered.ForeColor = System.Drawing.Color.White;
            livingOrderActionEditor.Buttons[1].AppearanceHovered.BackColor = System.Drawing.Color.Blue;
            livingOrderActionEditor.Buttons[1].AppearanceHovered.ForeColor = System.Drawing.Color.White;
            livingOrderActionEditor.Buttons[2].AppearanceHovered.BackColor = System.Drawing.Color.Gray;
            livingOrderActionEditor.Buttons[2].AppearanceHovered.ForeColor = System.Drawing.Color.White;
            // The clone keeps the editor's look; hiding all three of its buttons gives rows that
            // cannot be cancelled an empty action cell.
            this.stockOrderAction_InvsbEditor = this.livingOrderActionEditor.Clone() as RepositoryItemButtonEdit;
            //隐藏 不能撤单行的 所有按钮（成交，改单，撤单）
            this.stockOrderAction_InvsbEditor.Buttons[0].Visible = false;
            this.stockOrderAction_InvsbEditor.Buttons[1].Visible = false;
            this.stockOrderAction_InvsbEditor.Buttons[2].Visible = false;
            // The per-row choice between the two editors is made in
            // GridViewLivingOrder_CustomRowCellEdit.
            this.gridViewLivingOrder.CustomRowCellEdit += GridViewLivingOrder_CustomRowCellEdit; ;
        }

        private void GridViewLivingOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // All colouring is skipped unless the option private setting
            // ShowUnfilledOrderInDifferentColor is on.
            if (!PrivateSettingConfigManager.PrivateSetting.Option.ShowUnfilledOrderInDifferentColor)
                return;

            if (e.Column.FieldName == "SecurityID")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "Volume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionID")
            {
                // Direction colour follows IsBuy: the up colour for a buy, the down colour
                // otherwise; a row that is not an AppOptionOrderData keeps the default colour.
                var o = this.gridViewLivingOrder.GetRow(e.RowHandle) as AppOptionOrderData;
                if (o == null)
                    return;
                if (o.IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        private System.Windows.Forms.Timer updGuiTimer;
        /// <summary>
        /// 委托信息列
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn[] stockLivingOrderColumnAry;
        /// <summary>
        /// 操作列，0 撤单，1 改单，2 成交
        /// </summary>
        GridColumn stockOrderActionCol;
        RepositoryItemButtonEdit livingOrderActionEditor;

        //对应livingOrderActionEditor的不能撤单风格，这个风格不显示按钮
        private RepositoryItemButtonEdit stockOrderAction_InvsbEditor;
        private void BtnStockQue_MouseClick(object sender, MouseEventArgs e)
        {
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.OpenedOptionPanel1);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void RepositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Flips the tick of the focused row rather than reading the editor's value, then
            // recomputes the header check boxes and the selection mode.
            var rowObj = this.gridViewLivingOrder.GetRow(this.gridViewLivingOrder.FocusedRowHandle) as AppOptionOrderData;
            if (rowObj != null)
            {
                rowObj.Selected = !rowObj.Selected;
                //开关check小方框
                this.DoOrderChangeCKEStatus();
            }
        }
        /// <summary>
        /// 开关check小方框
        /// </summary>
        private void DoOrderChangeCKEStatus()
        {
            // On an empty grid, the header state and liveOrder_SelectedType are left as they were.
            int rowCount = this.gridViewLivingOrder.RowCount;
            if (rowCount <= 0)
                return;
            // Both handlers are detached so that setting Checked below does not tick or flip every
            // row again.
            this.ceSelectAll.CheckedChanged -= CeSelectAll_CheckedChanged;
            this.ceUntiSelectAll.CheckedChanged -= CeUntiSelectAll_CheckedChanged;

            // c counts the rows, c1 the ticked ones and c2 the unticked ones. Example: 3 rows with
            // 2 ticked is mixed, so select-all shows checked in gray and the mode becomes part; 3
            // of 3 ticked gives all in gold; 0 of 3 gives none.
            int c = 0, c1 = 0, c2 = 0;
            for (int i = 0; i < rowCount; i++)
            {
                var rowObj = this.gridViewLivingOrder.GetRow(i) as AppOptionOrderData;
                c++;
                if (rowObj.Selected)
                {
                    c1++;
                }
                else
                {
                    c2++;
                }
            }
            if (c1 > 0 && c2 > 0)
            {
                this.ceSelectAll.Checked = true;
                this.ceSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                this.liveOrder_SelectedType = "part";
            }
            // The three branches are exclusive: mixed needs both counts above zero, which rules
            // out the other two.
            if (c1 == c)
            {
                this.ceSelectAll.Checked = true;
                this.ceUntiSelectAll.Checked = false;
                this.ceSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                this.liveOrder_SelectedType = "all";
            }
            if (c2 == c)
            {
                this.ceSelectAll.Checked = false;

                this.ceSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                this.liveOrder_SelectedType = "none";
            }

            this.ceSelectAll.CheckedChanged += CeSelectAll_CheckedChanged;
            this.ceUntiSelectAll.CheckedChanged += CeUntiSelectAll_CheckedChanged;
        }


        private void GridControlLivingOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a double-click on a data row raises the event; headers and empty space are
            // ignored.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.gridViewLivingOrder.CalcHitInfo(e.Location);
            if (info == null)
                return;
            if (!info.InDataRow)
                return;
            try
            {
                var data = this.gridViewLivingOrder.GetRow(info.RowHandle) as AppOptionOrderData;
                if (data == null)
                    return;
                //使用1001 直接代表创建修改窗口 tag
                var args = new LivingOrderDisplayActionClickedArgs();
                // 1001 tells the host to open the modify window, apart from the action buttons'
                // tags 0 to 2.
                args.Tag = 1001;
                args.Target = data;
                this.OnLivingOrderDoubleClicked?.Invoke(this, args);
            }
            catch (Exception ex)
            {
                // Exceptions from the host's handler are logged rather than propagated.
                Jallazo.Common.Utility.TraceHelper.Default.Error(ex.ToString());
            }

        }

        private void CeUntiSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // When this box is checked, every row's tick is inverted; when it is unchecked, only
            // the header state is recomputed. Example: ticks on, off, on become off, on, off.
            if (this.ceUntiSelectAll.Checked)
            {
                //这行写在全选之前，是为了关闭全选状态
                if (this.ceSelectAll.Checked)
                {
                    // Select-all is unchecked with its handler detached, so that handler does not
                    // first untick every row before the inversion.
                    this.ceSelectAll.CheckedChanged -= CeSelectAll_CheckedChanged;
                    this.ceSelectAll.Checked = false;
                    this.ceSelectAll.CheckedChanged += CeSelectAll_CheckedChanged;
                }
                int rowCount = this.gridViewLivingOrder.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    var rowObj = this.gridViewLivingOrder.GetRow(i) as AppOptionOrderData;

                    rowObj.Selected = !rowObj.Selected;
                }
                this.gridViewLivingOrder.RefreshData();
            }
            //开关check小方框
            this.DoOrderChangeCKEStatus();
        }

        private void CeSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            bool status = true;
            if (this.ceSelectAll.Checked)
            {
                // Unchecking the other box runs its handler only if that box was checked, and that
                // handler then only recomputes the header state.
                this.ceUntiSelectAll.Checked = false;
                status = true;
            }
            else
            {
                this.ceUntiSelectAll.Checked = false;
                status = false;
            }
            bool check_status = (sender as DevExpress.XtraEditors.CheckEdit).Checked;
            int rowCount = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var rowObj = this.gridViewLivingOrder.GetRow(i) as AppOptionOrderData;
                // Every row the view shows gets the same tick as the select-all box.
                rowObj.Selected = status;
            }
            this.gridViewLivingOrder.RefreshData();
            //开关check小方框
            this.DoOrderChangeCKEStatus();
        }

        private void SbtnCancelAll_MouseClick(object sender, MouseEventArgs e)
        {
            // Tag 1 marks the batch cancel and tag 0 the batch trade. Only ticked rows go into the
            // list, in grid row order, and the event fires even when the list is empty.
            var para = new OptionLiveOrderBatchActionEventArgs();
            para.tag = 1;
            para.data = new List<AppOptionOrderData>();
            int rowCount = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var rowObj = this.gridViewLivingOrder.GetRow(i) as AppOptionOrderData;
                if (rowObj.Selected)
                {
                    para.data.Add(rowObj);
                }
            }

            this.OnBatchActionClicked?.Invoke(this, para);
        }

        private void SbtnTradeAll_MouseClick(object sender, MouseEventArgs e)
        {
            var para = new OptionLiveOrderBatchActionEventArgs();
            // This is the same collection as the cancel-all button, but with tag 0.
            para.tag = 0;
            para.data = new List<AppOptionOrderData>();
            int rowCount = this.gridViewLivingOrder.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var rowObj = this.gridViewLivingOrder.GetRow(i) as AppOptionOrderData;
                if (rowObj.Selected)
                    para.data.Add(rowObj);
            }
            this.OnBatchActionClicked?.Invoke(this, para);
        }

        private void LivingOrderActionEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The target is the focused row, the row whose button was pressed. The tag is 0 for
            // cancel, 1 for modify, 2 for trade.
            var rowNo = this.gridViewLivingOrder.FocusedRowHandle;
            object value = this.gridViewLivingOrder.GetRow(rowNo);
            var args = new LivingOrderDisplayActionClickedArgs()
            {
                Tag = e.Button.Tag,
                Target = value,
            };

            // The event's sender is the in-cell button editor, not this control.
            this.OnActionButtonClicked?.Invoke(sender, args);

        }
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnActionButtonClicked;
        public event EventHandler<OptionLiveOrderBatchActionEventArgs> OnBatchActionClicked;
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnLivingOrderDoubleClicked;
        private void GridViewLivingOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the action column's editor is replaced; rows that can be cancelled keep the
            // default editor with all three buttons.
            if (e.Column != this.stockOrderActionCol)
                return;
            var rowObj = (sender as GridView).GetRow(e.RowHandle) as AppOptionOrderData;
            if (rowObj == null)
                return;
            //如果是不能撤单状态则不显示操作按钮
            if (!rowObj.Cancellable())
            {
                //不显示所有按钮
                e.RepositoryItem = this.stockOrderAction_InvsbEditor;

            }
        }

        public virtual void UpdateDataSource(object para)
        {
            if (para != null)
            {
                // The bound list is rebuilt on the UI thread, so the grid never reads it mid-rebuild.
                if (this.InvokeRequired)
                {
                    // The caller's list is copied before switching threads, so the caller can
                    // reuse or change it after this returns; the order objects themselves are
                    // shared.
                    var para_cp = new List<Jallazo.Common.MetaData.AppOptionOrderData>((List<Jallazo.Common.MetaData.AppOptionOrderData>)para);
                    this.BeginInvoke(new MethodInvoker(() => this.UpdateDataSource(para_cp)));
                    return;
                }

                lock (this.bsLivingOrder)
                {
                    List<Jallazo.Common.MetaData.AppOptionOrderData> raw_even_datas = (List<Jallazo.Common.MetaData.AppOptionOrderData>)para;

                    // The binding source must already hold the list installed by
                    // StartUpdateGuiTimer or ClearGui.
                    List<Jallazo.Common.MetaData.AppOptionOrderData> cumu_datas = (List<Jallazo.Common.MetaData.AppOptionOrderData>)this.bsLivingOrder.DataSource;

                    var raw_even_datas_cp = raw_even_datas.ToArray();
                    // An empty snapshot empties the grid, and the previous ticks are not kept.
                    if (raw_even_datas_cp.Length == 0)
                    {
                        cumu_datas.Clear();
                        this.isLivingOrderUpdateNeeded = true;
                        return;
                    }
                    // Ticks are remembered by PrimaryKey before the list is cleared; if two old
                    // rows share a key, the later row's tick wins.
                    Dictionary<string, bool> selects_mp = new Dictionary<string, bool>();
                    cumu_datas.ForEach(x =>
                    {
                        selects_mp[x.PrimaryKey] = x.Selected;
                    });
                    cumu_datas.Clear();
                    // The snapshot is walked from its last element to its first, so the list ends
                    // up in reverse order, and the OrderTime sort decides what the grid shows.
                    // Orders that cannot be cancelled are dropped.
                    for (int i = raw_even_datas_cp.Length - 1; i >= 0; i--)
                    {
                        var src_obj = raw_even_datas_cp[i];
                        if (src_obj.Cancellable())
                        {
                            bool select_pre = false;
                            //在之前数据中继续用这个状态
                            if (selects_mp.TryGetValue(src_obj.PrimaryKey, out select_pre))
                            {
                                src_obj.Selected = select_pre;
                            }
                            else
                            {
                                // A new order's tick follows the current selection mode; an
                                // unknown mode leaves the Selected value the order arrived with.
                                switch (liveOrder_SelectedType)
                                {
                                    case "all":
                                        src_obj.Selected = true;
                                        break;
                                    case "part":
                                        // In partial mode, only new orders whose TerminalInfo
                                        // contains "Jallazo-PC" start ticked.
                                        if (src_obj.TerminalInfo.Contains("Jallazo-PC"))
                                        {
                                            src_obj.Selected = true;
                                        }
                                        else
                                        {
                                            src_obj.Selected = false;
                                        }
                                        break;
                                    case "none":
                                        src_obj.Selected = false;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            cumu_datas.Add(src_obj);
                        }
                    }
                }//end lock
                // The grid itself is refreshed later, by the timer tick.
                this.isLivingOrderUpdateNeeded = true;
            }
        }

        [Obsolete]
        public virtual void AddDataSource(object para)
        {

        }
        #endregion
    }
}
