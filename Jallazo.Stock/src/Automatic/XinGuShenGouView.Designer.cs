namespace Jallazo.Stock.Automatic {
    partial class XinGuShenGouView {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XinGuShenGouView));
            this.gridTodayXinGu = new DevExpress.XtraGrid.GridControl();
            this.todayXinGuDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTodayXinGu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChkFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpurchaseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqtyUpperLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xinGuShenGouBtn = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridTodayXinGu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.todayXinGuDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTodayXinGu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTodayXinGu
            // 
            this.gridTodayXinGu.DataSource = this.todayXinGuDataBindingSource;
            this.gridTodayXinGu.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridTodayXinGu.Location = new System.Drawing.Point(11, 10);
            this.gridTodayXinGu.MainView = this.gridViewTodayXinGu;
            this.gridTodayXinGu.Name = "gridTodayXinGu";
            this.gridTodayXinGu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridTodayXinGu.Size = new System.Drawing.Size(762, 425);
            this.gridTodayXinGu.TabIndex = 1;
            this.gridTodayXinGu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTodayXinGu});
            // 
            // todayXinGuDataBindingSource
            // 
            this.todayXinGuDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.TodayXinGuData);
            // 
            // gridViewTodayXinGu
            // 
            this.gridViewTodayXinGu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChkFlag,
            this.gridColumn7,
            this.gridColumn6,
            this.colname,
            this.colMarket,
            this.colAssetType,
            this.colpurchaseId,
            this.colunit,
            this.colprice,
            this.colqtyUpperLimit,
            this.status,
            this.gridColumn1});
            this.gridViewTodayXinGu.GridControl = this.gridTodayXinGu;
            this.gridViewTodayXinGu.Name = "gridViewTodayXinGu";
            this.gridViewTodayXinGu.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTodayXinGu.OptionsSelection.MultiSelect = true;
            this.gridViewTodayXinGu.OptionsView.ShowGroupPanel = false;
            this.gridViewTodayXinGu.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTodayXinGu.OptionsView.ShowIndicator = false;
            this.gridViewTodayXinGu.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colChkFlag
            // 
            this.colChkFlag.Caption = "全选";
            this.colChkFlag.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colChkFlag.FieldName = "SGRightView";
            this.colChkFlag.Name = "colChkFlag";
            this.colChkFlag.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colChkFlag.Visible = true;
            this.colChkFlag.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgFlag1;
            this.repositoryItemCheckEdit1.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Green;
            this.repositoryItemCheckEdit1.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit1.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageGrayed")));
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 0;
            this.repositoryItemCheckEdit1.ValueGrayed = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = -1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "客户号";
            this.gridColumn7.FieldName = "InverstorId";
            this.gridColumn7.MinWidth = 22;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 82;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "股东代码";
            this.gridColumn6.FieldName = "ShareHolderId";
            this.gridColumn6.MinWidth = 22;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 82;
            // 
            // colname
            // 
            this.colname.AppearanceCell.Options.UseTextOptions = true;
            this.colname.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colname.Caption = "名称";
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.OptionsColumn.AllowEdit = false;
            this.colname.Visible = true;
            this.colname.VisibleIndex = 3;
            // 
            // colMarket
            // 
            this.colMarket.Caption = "市场";
            this.colMarket.FieldName = "DispExchange";
            this.colMarket.Name = "colMarket";
            this.colMarket.OptionsColumn.AllowEdit = false;
            this.colMarket.Visible = true;
            this.colMarket.VisibleIndex = 4;
            // 
            // colAssetType
            // 
            this.colAssetType.Caption = "类别";
            this.colAssetType.FieldName = "DispAssetClass";
            this.colAssetType.Name = "colAssetType";
            this.colAssetType.OptionsColumn.AllowEdit = false;
            this.colAssetType.Visible = true;
            this.colAssetType.VisibleIndex = 5;
            // 
            // colpurchaseId
            // 
            this.colpurchaseId.Caption = "申购代码";
            this.colpurchaseId.FieldName = "purchaseId";
            this.colpurchaseId.Name = "colpurchaseId";
            this.colpurchaseId.OptionsColumn.AllowEdit = false;
            this.colpurchaseId.Visible = true;
            this.colpurchaseId.VisibleIndex = 6;
            // 
            // colunit
            // 
            this.colunit.Caption = "申购单位";
            this.colunit.FieldName = "unit";
            this.colunit.Name = "colunit";
            this.colunit.OptionsColumn.AllowEdit = false;
            this.colunit.Visible = true;
            this.colunit.VisibleIndex = 7;
            // 
            // colprice
            // 
            this.colprice.Caption = "发行价";
            this.colprice.FieldName = "price";
            this.colprice.Name = "colprice";
            this.colprice.OptionsColumn.AllowEdit = false;
            this.colprice.Visible = true;
            this.colprice.VisibleIndex = 8;
            // 
            // colqtyUpperLimit
            // 
            this.colqtyUpperLimit.Caption = "申购数量";
            this.colqtyUpperLimit.FieldName = "qtyUpperLimit";
            this.colqtyUpperLimit.Name = "colqtyUpperLimit";
            this.colqtyUpperLimit.Visible = true;
            this.colqtyUpperLimit.VisibleIndex = 9;
            // 
            // status
            // 
            this.status.Caption = "申购权限";
            this.status.FieldName = "Right";
            this.status.MinWidth = 25;
            this.status.Name = "status";
            this.status.OptionsColumn.AllowEdit = false;
            this.status.Visible = true;
            this.status.VisibleIndex = 10;
            this.status.Width = 94;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "申购状态";
            this.gridColumn1.FieldName = "OrderStatus";
            this.gridColumn1.MinWidth = 22;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 11;
            this.gridColumn1.Width = 82;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xinGuShenGouBtn);
            this.layoutControl1.Controls.Add(this.gridTodayXinGu);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(784, 471);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xinGuShenGouBtn
            // 
            this.xinGuShenGouBtn.Location = new System.Drawing.Point(703, 439);
            this.xinGuShenGouBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xinGuShenGouBtn.MaximumSize = new System.Drawing.Size(70, 22);
            this.xinGuShenGouBtn.MinimumSize = new System.Drawing.Size(70, 22);
            this.xinGuShenGouBtn.Name = "xinGuShenGouBtn";
            this.xinGuShenGouBtn.Size = new System.Drawing.Size(70, 22);
            this.xinGuShenGouBtn.StyleController = this.layoutControl1;
            this.xinGuShenGouBtn.TabIndex = 4;
            this.xinGuShenGouBtn.Text = "一键打新";
            this.xinGuShenGouBtn.Click += new System.EventHandler(this.xinGuShenGouBtn_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(784, 471);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTodayXinGu;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(766, 429);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.xinGuShenGouBtn;
            this.layoutControlItem2.Location = new System.Drawing.Point(692, 429);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 429);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(692, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // XinGuShenGouView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "XinGuShenGouView";
            this.Size = new System.Drawing.Size(784, 471);
            ((System.ComponentModel.ISupportInitialize)(this.gridTodayXinGu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.todayXinGuDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTodayXinGu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridTodayXinGu;
        private System.Windows.Forms.BindingSource todayXinGuDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTodayXinGu;
        private DevExpress.XtraGrid.Columns.GridColumn colChkFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colMarket;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetType;
        private DevExpress.XtraGrid.Columns.GridColumn colpurchaseId;
        private DevExpress.XtraGrid.Columns.GridColumn colunit;
        private DevExpress.XtraGrid.Columns.GridColumn colprice;
        private DevExpress.XtraGrid.Columns.GridColumn colqtyUpperLimit;
        private DevExpress.XtraGrid.Columns.GridColumn status;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton xinGuShenGouBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
