namespace Jallazo.Arbitrage
{
    partial class ArbBasketOrder_Spot_Vw
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ckUnSltAll = new DevExpress.XtraEditors.CheckEdit();
            this.grid_spot_arborders = new DevExpress.XtraGrid.GridControl();
            this.gv_spot_arborders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_configForAll = new DevExpress.XtraEditors.SimpleButton();
            this.ckSltAll = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnp1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tnp2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.vw_tradedata = new Jallazo.SharedControls.TradeDataDisplayControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckUnSltAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_spot_arborders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_spot_arborders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSltAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tnp1.SuspendLayout();
            this.tnp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.ckUnSltAll);
            this.layoutControl1.Controls.Add(this.grid_spot_arborders);
            this.layoutControl1.Controls.Add(this.btn_configForAll);
            this.layoutControl1.Controls.Add(this.ckSltAll);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(594, 222);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ckUnSltAll
            // 
            this.ckUnSltAll.Location = new System.Drawing.Point(48, 200);
            this.ckUnSltAll.Margin = new System.Windows.Forms.Padding(2);
            this.ckUnSltAll.Name = "ckUnSltAll";
            this.ckUnSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ckUnSltAll.Properties.Appearance.Options.UseForeColor = true;
            this.ckUnSltAll.Properties.Caption = "反选";
            this.ckUnSltAll.Size = new System.Drawing.Size(41, 19);
            this.ckUnSltAll.StyleController = this.layoutControl1;
            this.ckUnSltAll.TabIndex = 7;
            // 
            // grid_spot_arborders
            // 
            this.grid_spot_arborders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_spot_arborders.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.grid_spot_arborders.Location = new System.Drawing.Point(3, 3);
            this.grid_spot_arborders.MainView = this.gv_spot_arborders;
            this.grid_spot_arborders.Margin = new System.Windows.Forms.Padding(2);
            this.grid_spot_arborders.Name = "grid_spot_arborders";
            this.grid_spot_arborders.Size = new System.Drawing.Size(588, 193);
            this.grid_spot_arborders.TabIndex = 4;
            this.grid_spot_arborders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_spot_arborders});
            // 
            // gv_spot_arborders
            // 
            this.gv_spot_arborders.DetailHeight = 222;
            this.gv_spot_arborders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gv_spot_arborders.GridControl = this.grid_spot_arborders;
            this.gv_spot_arborders.IndicatorWidth = 35;
            this.gv_spot_arborders.Name = "gv_spot_arborders";
            this.gv_spot_arborders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_spot_arborders.OptionsView.ShowGroupPanel = false;
            // 
            // btn_configForAll
            // 
            this.btn_configForAll.Location = new System.Drawing.Point(533, 200);
            this.btn_configForAll.Margin = new System.Windows.Forms.Padding(2);
            this.btn_configForAll.Name = "btn_configForAll";
            this.btn_configForAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_configForAll.Size = new System.Drawing.Size(58, 19);
            this.btn_configForAll.StyleController = this.layoutControl1;
            this.btn_configForAll.TabIndex = 5;
            this.btn_configForAll.Text = "批量修改";
            // 
            // ckSltAll
            // 
            this.ckSltAll.EditValue = true;
            this.ckSltAll.Location = new System.Drawing.Point(3, 200);
            this.ckSltAll.Margin = new System.Windows.Forms.Padding(2);
            this.ckSltAll.Name = "ckSltAll";
            this.ckSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ckSltAll.Properties.Appearance.Options.UseForeColor = true;
            this.ckSltAll.Properties.Caption = "全选";
            this.ckSltAll.Size = new System.Drawing.Size(41, 19);
            this.ckSltAll.StyleController = this.layoutControl1;
            this.ckSltAll.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(594, 222);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grid_spot_arborders;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(592, 197);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_configForAll;
            this.layoutControlItem2.Location = new System.Drawing.Point(530, 197);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(62, 23);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(62, 23);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(62, 23);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ckSltAll;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 197);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(45, 20);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(45, 20);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(45, 23);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(90, 197);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(440, 23);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ckUnSltAll;
            this.layoutControlItem4.Location = new System.Drawing.Point(45, 197);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(45, 20);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(45, 20);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(45, 23);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabPane1
            // 
            this.tabPane1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabPane1.Appearance.Options.UseBackColor = true;
            this.tabPane1.Controls.Add(this.tnp1);
            this.tabPane1.Controls.Add(this.tnp2);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnp1,
            this.tnp2});
            this.tabPane1.RegularSize = new System.Drawing.Size(594, 250);
            this.tabPane1.SelectedPage = this.tnp1;
            this.tabPane1.Size = new System.Drawing.Size(594, 250);
            this.tabPane1.TabIndex = 8;
            this.tabPane1.Text = "tabPane1";
            // 
            // tnp1
            // 
            this.tnp1.Caption = "篮子委托";
            this.tnp1.Controls.Add(this.layoutControl1);
            this.tnp1.Margin = new System.Windows.Forms.Padding(2);
            this.tnp1.Name = "tnp1";
            this.tnp1.Size = new System.Drawing.Size(594, 222);
            // 
            // tnp2
            // 
            this.tnp2.Caption = "委托明细";
            this.tnp2.Controls.Add(this.vw_tradedata);
            this.tnp2.Margin = new System.Windows.Forms.Padding(2);
            this.tnp2.Name = "tnp2";
            this.tnp2.Size = new System.Drawing.Size(594, 222);
            // 
            // vw_tradedata
            // 
            this.vw_tradedata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vw_tradedata.EnablePositionActionColumn = true;
            this.vw_tradedata.EnableTradeActionColumn = true;
            this.vw_tradedata.Font = new System.Drawing.Font("Tahoma", 9F);
            this.vw_tradedata.Location = new System.Drawing.Point(0, 0);
            this.vw_tradedata.Margin = new System.Windows.Forms.Padding(2);
            this.vw_tradedata.Name = "vw_tradedata";
            this.vw_tradedata.Size = new System.Drawing.Size(594, 222);
            this.vw_tradedata.TabIndex = 0;
            // 
            // ArbBasketOrder_Spot_Vw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPane1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ArbBasketOrder_Spot_Vw";
            this.Size = new System.Drawing.Size(594, 250);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckUnSltAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_spot_arborders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_spot_arborders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSltAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tnp1.ResumeLayout(false);
            this.tnp2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl grid_spot_arborders;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_spot_arborders;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit ckUnSltAll;
        private DevExpress.XtraEditors.SimpleButton btn_configForAll;
        private DevExpress.XtraEditors.CheckEdit ckSltAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp2;
        private SharedControls.TradeDataDisplayControl vw_tradedata;
    }
}
