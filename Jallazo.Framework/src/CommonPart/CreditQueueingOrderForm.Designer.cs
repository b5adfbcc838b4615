namespace Jallazo.Framework.CommonPart
{
    partial class CreditQueueingOrderForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.plcHLX = new DevExpress.XtraEditors.PanelControl();
            this.gridLiveOrder = new DevExpress.XtraGrid.GridControl();
            this.appLiveToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLiveOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLvServerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiveOrderInvestor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLvOrderShareholder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiveOrderSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotalOriginal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTraded1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridLiveOrderActionButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plcHLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiveOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrderActionButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.plcHLX);
            this.layoutControl1.Controls.Add(this.gridLiveOrder);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1229, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // plcHLX
            // 
            this.plcHLX.Location = new System.Drawing.Point(12, 164);
            this.plcHLX.Name = "plcHLX";
            this.plcHLX.Size = new System.Drawing.Size(1205, 485);
            this.plcHLX.TabIndex = 7;
            // 
            // gridLiveOrder
            // 
            this.gridLiveOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gridLiveOrder.DataSource = this.appLiveToraOrderDataBindingSource;
            this.gridLiveOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridLiveOrder.Location = new System.Drawing.Point(12, 12);
            this.gridLiveOrder.MainView = this.gridViewLiveOrder;
            this.gridLiveOrder.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridLiveOrder.Name = "gridLiveOrder";
            this.gridLiveOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridLiveOrderActionButtonEdit,
            this.repositoryItemCheckEdit2});
            this.gridLiveOrder.Size = new System.Drawing.Size(1205, 142);
            this.gridLiveOrder.TabIndex = 4;
            this.gridLiveOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLiveOrder});
            // 
            // appLiveToraOrderDataBindingSource
            // 
            this.appLiveToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditOrderData);
            this.appLiveToraOrderDataBindingSource.Sort = "";
            // 
            // gridViewLiveOrder
            // 
            this.gridViewLiveOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLiveOrderInvestor,
            this.colLvOrderShareholder,
            this.colLiveOrderSecurityID,
            this.colSecurityName3,
            this.colDirectionStr,
            this.colLimitPrice1,
            this.colVolumeTotalOriginal1,
            this.colVolumeTraded1,
            this.gridColumn1,
            this.colVolumeTotal1,
            this.gridColumn11,
            this.gridColumn12,
            this.colLvServerID});
            this.gridViewLiveOrder.DetailHeight = 436;
            this.gridViewLiveOrder.FixedLineWidth = 1;
            this.gridViewLiveOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewLiveOrder.GridControl = this.gridLiveOrder;
            this.gridViewLiveOrder.Name = "gridViewLiveOrder";
            this.gridViewLiveOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLiveOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewLiveOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLiveOrder.OptionsView.ShowIndicator = false;
            this.gridViewLiveOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLiveOrder.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn12, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colLiveOrderInvestor
            // 
            this.colLiveOrderInvestor.Caption = "客户号";
            this.colLiveOrderInvestor.FieldName = "InvestorID";
            this.colLiveOrderInvestor.MinWidth = 25;
            this.colLiveOrderInvestor.Name = "colLiveOrderInvestor";
            this.colLiveOrderInvestor.OptionsColumn.AllowEdit = false;
            this.colLiveOrderInvestor.Visible = true;
            this.colLiveOrderInvestor.VisibleIndex = 0;
            this.colLiveOrderInvestor.Width = 67;
            // 
            // colLvOrderShareholder
            // 
            this.colLvOrderShareholder.Caption = "股东代码";
            this.colLvOrderShareholder.FieldName = "ShareholderID";
            this.colLvOrderShareholder.MinWidth = 25;
            this.colLvOrderShareholder.Name = "colLvOrderShareholder";
            this.colLvOrderShareholder.OptionsColumn.AllowEdit = false;
            this.colLvOrderShareholder.Visible = true;
            this.colLvOrderShareholder.VisibleIndex = 1;
            this.colLvOrderShareholder.Width = 67;
            // 
            // colLiveOrderSecurityID
            // 
            this.colLiveOrderSecurityID.Caption = "代码";
            this.colLiveOrderSecurityID.FieldName = "SecurityID";
            this.colLiveOrderSecurityID.MinWidth = 25;
            this.colLiveOrderSecurityID.Name = "colLiveOrderSecurityID";
            this.colLiveOrderSecurityID.OptionsColumn.AllowEdit = false;
            this.colLiveOrderSecurityID.Visible = true;
            this.colLiveOrderSecurityID.VisibleIndex = 2;
            this.colLiveOrderSecurityID.Width = 67;
            // 
            // colSecurityName3
            // 
            this.colSecurityName3.Caption = "证券名称";
            this.colSecurityName3.FieldName = "SecurityName";
            this.colSecurityName3.MinWidth = 25;
            this.colSecurityName3.Name = "colSecurityName3";
            this.colSecurityName3.OptionsColumn.AllowEdit = false;
            this.colSecurityName3.Visible = true;
            this.colSecurityName3.VisibleIndex = 3;
            this.colSecurityName3.Width = 67;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "买卖";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.MinWidth = 25;
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.OptionsColumn.AllowEdit = false;
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 4;
            this.colDirectionStr.Width = 67;
            // 
            // colLimitPrice1
            // 
            this.colLimitPrice1.Caption = "委托价";
            this.colLimitPrice1.FieldName = "Price";
            this.colLimitPrice1.MinWidth = 25;
            this.colLimitPrice1.Name = "colLimitPrice1";
            this.colLimitPrice1.OptionsColumn.AllowEdit = false;
            this.colLimitPrice1.Visible = true;
            this.colLimitPrice1.VisibleIndex = 5;
            this.colLimitPrice1.Width = 67;
            // 
            // colVolumeTotalOriginal1
            // 
            this.colVolumeTotalOriginal1.Caption = "委托量";
            this.colVolumeTotalOriginal1.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal1.MinWidth = 25;
            this.colVolumeTotalOriginal1.Name = "colVolumeTotalOriginal1";
            this.colVolumeTotalOriginal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotalOriginal1.Visible = true;
            this.colVolumeTotalOriginal1.VisibleIndex = 6;
            this.colVolumeTotalOriginal1.Width = 67;
            // 
            // colVolumeTraded1
            // 
            this.colVolumeTraded1.Caption = "已成交";
            this.colVolumeTraded1.FieldName = "VolumeTraded";
            this.colVolumeTraded1.MinWidth = 25;
            this.colVolumeTraded1.Name = "colVolumeTraded1";
            this.colVolumeTraded1.OptionsColumn.AllowEdit = false;
            this.colVolumeTraded1.Visible = true;
            this.colVolumeTraded1.VisibleIndex = 7;
            this.colVolumeTraded1.Width = 67;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "委托状态";
            this.gridColumn1.FieldName = "OrderStatusStr";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            this.gridColumn1.Width = 94;
            // 
            // colVolumeTotal1
            // 
            this.colVolumeTotal1.Caption = "未成交";
            this.colVolumeTotal1.FieldName = "VolumeUnsettled";
            this.colVolumeTotal1.MinWidth = 25;
            this.colVolumeTotal1.Name = "colVolumeTotal1";
            this.colVolumeTotal1.OptionsColumn.AllowEdit = false;
            this.colVolumeTotal1.Visible = true;
            this.colVolumeTotal1.VisibleIndex = 8;
            this.colVolumeTotal1.Width = 67;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "来源";
            this.gridColumn11.FieldName = "OrderFuncType";
            this.gridColumn11.MinWidth = 25;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 67;
            //
            // gridColumn12
            //
            this.gridColumn12.Caption = "委托时间";
            this.gridColumn12.FieldName = "InsertTime";
            this.gridColumn12.MinWidth = 25;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            this.gridColumn12.Width = 81;
            //
            // colLvServerID
            //
            this.colLvServerID.Caption = "节点号";
            this.colLvServerID.FieldName = "ServerId";
            this.colLvServerID.MinWidth = 25;
            this.colLvServerID.Name = "colLvServerID";
            this.colLvServerID.Width = 56;
            this.colLvServerID.OptionsColumn.AllowEdit = false;
            this.colLvServerID.Visible = true;
            this.colLvServerID.VisibleIndex = 12;
            // 
            // gridLiveOrderActionButtonEdit
            // 
            this.gridLiveOrderActionButtonEdit.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(60)))), ((int)(((byte)(64)))));
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            serializableAppearanceObject5.Options.UseForeColor = true;
            serializableAppearanceObject9.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject9.Options.UseForeColor = true;
            this.gridLiveOrderActionButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.gridLiveOrderActionButtonEdit.Name = "gridLiveOrderActionButtonEdit";
            this.gridLiveOrderActionButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1229, 661);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridLiveOrder;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1209, 146);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.plcHLX;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1209, 489);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 146);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1209, 6);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 129);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1209, 2);
            // 
            // CreditQueueingOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1229, 661);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CreditQueueingOrderForm";
            this.ShowIcon = false;
            this.Text = "委托详情-两融";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plcHLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appLiveToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiveOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrderActionButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridLiveOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLiveOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colLvServerID;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveOrderInvestor;
        private DevExpress.XtraGrid.Columns.GridColumn colLvOrderShareholder;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveOrderSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName3;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gridLiveOrderActionButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl plcHLX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource appLiveToraOrderDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
    }
}
