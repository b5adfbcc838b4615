namespace Jallazo.SharedControls
{
    partial class OptionLivingOrderDisplayControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
    }
}
