namespace Jallazo.MyAsset
{
    partial class OptionCurrDateInfoVw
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
            this.tpOptionInf = new DevExpress.XtraBars.Navigation.TabPane();
            this.pgOrders = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridOptOrder = new DevExpress.XtraGrid.GridControl();
            this.gvOptOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgTrades = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grdOptTrades = new DevExpress.XtraGrid.GridControl();
            this.gvOptTrades = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgAssets = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grdOptAssets = new DevExpress.XtraGrid.GridControl();
            this.gvOptAssets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgPositions = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grdOptPositions = new DevExpress.XtraGrid.GridControl();
            this.gvOptPositions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgFundSerials = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grdOptFundSerials = new DevExpress.XtraGrid.GridControl();
            this.gvOptFundSerials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgTradeSmys = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grdTradeSmys = new DevExpress.XtraGrid.GridControl();
            this.gvTradeSmys = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tpOptionInf)).BeginInit();
            this.tpOptionInf.SuspendLayout();
            this.pgOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOptOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptOrder)).BeginInit();
            this.pgTrades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOptTrades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptTrades)).BeginInit();
            this.pgAssets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOptAssets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptAssets)).BeginInit();
            this.pgPositions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOptPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptPositions)).BeginInit();
            this.pgFundSerials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOptFundSerials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptFundSerials)).BeginInit();
            this.pgTradeSmys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTradeSmys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTradeSmys)).BeginInit();
            this.SuspendLayout();
            // 
            // tpOptionInf
            // 
            this.tpOptionInf.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tpOptionInf.Appearance.Options.UseBackColor = true;
            this.tpOptionInf.Controls.Add(this.pgOrders);
            this.tpOptionInf.Controls.Add(this.pgTrades);
            this.tpOptionInf.Controls.Add(this.pgAssets);
            this.tpOptionInf.Controls.Add(this.pgPositions);
            this.tpOptionInf.Controls.Add(this.pgFundSerials);
            this.tpOptionInf.Controls.Add(this.pgTradeSmys);
            this.tpOptionInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpOptionInf.Location = new System.Drawing.Point(0, 0);
            this.tpOptionInf.Name = "tpOptionInf";
            this.tpOptionInf.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pgOrders,
            this.pgTrades,
            this.pgAssets,
            this.pgPositions,
            this.pgFundSerials,
            this.pgTradeSmys});
            this.tpOptionInf.RegularSize = new System.Drawing.Size(785, 489);
            this.tpOptionInf.SelectedPage = this.pgOrders;
            this.tpOptionInf.Size = new System.Drawing.Size(785, 489);
            this.tpOptionInf.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tpOptionInf.TabIndex = 0;
            this.tpOptionInf.Text = "tpOptionInf";
            // 
            // pgOrders
            // 
            this.pgOrders.Caption = "委托";
            this.pgOrders.Controls.Add(this.gridOptOrder);
            this.pgOrders.Name = "pgOrders";
            this.pgOrders.Size = new System.Drawing.Size(785, 461);
            // 
            // gridOptOrder
            // 
            this.gridOptOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOptOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridOptOrder.Location = new System.Drawing.Point(0, 0);
            this.gridOptOrder.MainView = this.gvOptOrder;
            this.gridOptOrder.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridOptOrder.Name = "gridOptOrder";
            this.gridOptOrder.Size = new System.Drawing.Size(785, 461);
            this.gridOptOrder.TabIndex = 1;
            this.gridOptOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOptOrder});
            // 
            // gvOptOrder
            // 
            this.gvOptOrder.DetailHeight = 280;
            this.gvOptOrder.GridControl = this.gridOptOrder;
            this.gvOptOrder.Name = "gvOptOrder";
            this.gvOptOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOptOrder.OptionsView.ShowGroupPanel = false;
            // 
            // pgTrades
            // 
            this.pgTrades.Caption = "成交";
            this.pgTrades.Controls.Add(this.grdOptTrades);
            this.pgTrades.Name = "pgTrades";
            this.pgTrades.Size = new System.Drawing.Size(785, 461);
            // 
            // grdOptTrades
            // 
            this.grdOptTrades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOptTrades.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptTrades.Location = new System.Drawing.Point(0, 0);
            this.grdOptTrades.MainView = this.gvOptTrades;
            this.grdOptTrades.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptTrades.Name = "grdOptTrades";
            this.grdOptTrades.Size = new System.Drawing.Size(785, 461);
            this.grdOptTrades.TabIndex = 3;
            this.grdOptTrades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOptTrades});
            // 
            // gvOptTrades
            // 
            this.gvOptTrades.DetailHeight = 280;
            this.gvOptTrades.GridControl = this.grdOptTrades;
            this.gvOptTrades.Name = "gvOptTrades";
            this.gvOptTrades.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOptTrades.OptionsView.ShowGroupPanel = false;
            // 
            // pgAssets
            // 
            this.pgAssets.Caption = "资金";
            this.pgAssets.Controls.Add(this.grdOptAssets);
            this.pgAssets.Name = "pgAssets";
            this.pgAssets.Size = new System.Drawing.Size(785, 461);
            // 
            // grdOptAssets
            // 
            this.grdOptAssets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOptAssets.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptAssets.Location = new System.Drawing.Point(0, 0);
            this.grdOptAssets.MainView = this.gvOptAssets;
            this.grdOptAssets.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptAssets.Name = "grdOptAssets";
            this.grdOptAssets.Size = new System.Drawing.Size(785, 461);
            this.grdOptAssets.TabIndex = 3;
            this.grdOptAssets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOptAssets});
            // 
            // gvOptAssets
            // 
            this.gvOptAssets.DetailHeight = 280;
            this.gvOptAssets.GridControl = this.grdOptAssets;
            this.gvOptAssets.Name = "gvOptAssets";
            this.gvOptAssets.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOptAssets.OptionsView.ShowGroupPanel = false;
            // 
            // pgPositions
            // 
            this.pgPositions.Caption = "持仓";
            this.pgPositions.Controls.Add(this.grdOptPositions);
            this.pgPositions.Name = "pgPositions";
            this.pgPositions.Size = new System.Drawing.Size(785, 461);
            // 
            // grdOptPositions
            // 
            this.grdOptPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOptPositions.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptPositions.Location = new System.Drawing.Point(0, 0);
            this.grdOptPositions.MainView = this.gvOptPositions;
            this.grdOptPositions.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptPositions.Name = "grdOptPositions";
            this.grdOptPositions.Size = new System.Drawing.Size(785, 461);
            this.grdOptPositions.TabIndex = 3;
            this.grdOptPositions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOptPositions});
            // 
            // gvOptPositions
            // 
            this.gvOptPositions.DetailHeight = 280;
            this.gvOptPositions.GridControl = this.grdOptPositions;
            this.gvOptPositions.Name = "gvOptPositions";
            this.gvOptPositions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOptPositions.OptionsView.ShowGroupPanel = false;
            // 
            // pgFundSerials
            // 
            this.pgFundSerials.Caption = "资金流水";
            this.pgFundSerials.Controls.Add(this.grdOptFundSerials);
            this.pgFundSerials.Name = "pgFundSerials";
            this.pgFundSerials.Size = new System.Drawing.Size(785, 461);
            // 
            // grdOptFundSerials
            // 
            this.grdOptFundSerials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOptFundSerials.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptFundSerials.Location = new System.Drawing.Point(0, 0);
            this.grdOptFundSerials.MainView = this.gvOptFundSerials;
            this.grdOptFundSerials.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptFundSerials.Name = "grdOptFundSerials";
            this.grdOptFundSerials.Size = new System.Drawing.Size(785, 461);
            this.grdOptFundSerials.TabIndex = 3;
            this.grdOptFundSerials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOptFundSerials});
            // 
            // gvOptFundSerials
            // 
            this.gvOptFundSerials.DetailHeight = 280;
            this.gvOptFundSerials.GridControl = this.grdOptFundSerials;
            this.gvOptFundSerials.Name = "gvOptFundSerials";
            this.gvOptFundSerials.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOptFundSerials.OptionsView.ShowGroupPanel = false;
            // 
            // pgTradeSmys
            // 
            this.pgTradeSmys.Caption = "成交汇总";
            this.pgTradeSmys.Controls.Add(this.grdTradeSmys);
            this.pgTradeSmys.Name = "pgTradeSmys";
            this.pgTradeSmys.Size = new System.Drawing.Size(785, 461);
            // 
            // grdTradeSmys
            // 
            this.grdTradeSmys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTradeSmys.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdTradeSmys.Location = new System.Drawing.Point(0, 0);
            this.grdTradeSmys.MainView = this.gvTradeSmys;
            this.grdTradeSmys.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdTradeSmys.Name = "grdTradeSmys";
            this.grdTradeSmys.Size = new System.Drawing.Size(785, 461);
            this.grdTradeSmys.TabIndex = 3;
            this.grdTradeSmys.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTradeSmys});
            // 
            // gvTradeSmys
            // 
            this.gvTradeSmys.DetailHeight = 280;
            this.gvTradeSmys.GridControl = this.grdTradeSmys;
            this.gvTradeSmys.Name = "gvTradeSmys";
            this.gvTradeSmys.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTradeSmys.OptionsView.ShowGroupPanel = false;
            // 
            // OptionCurrDateInfoVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpOptionInf);
            this.Name = "OptionCurrDateInfoVw";
            this.Size = new System.Drawing.Size(785, 489);
            ((System.ComponentModel.ISupportInitialize)(this.tpOptionInf)).EndInit();
            this.tpOptionInf.ResumeLayout(false);
            this.pgOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOptOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptOrder)).EndInit();
            this.pgTrades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOptTrades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptTrades)).EndInit();
            this.pgAssets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOptAssets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptAssets)).EndInit();
            this.pgPositions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOptPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptPositions)).EndInit();
            this.pgFundSerials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOptFundSerials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptFundSerials)).EndInit();
            this.pgTradeSmys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTradeSmys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTradeSmys)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Navigation.TabPane tpOptionInf;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgOrders;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgTrades;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgAssets;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgPositions;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgFundSerials;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgTradeSmys;
        private DevExpress.XtraGrid.GridControl gridOptOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOptOrder;
        private DevExpress.XtraGrid.GridControl grdOptTrades;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOptTrades;
        private DevExpress.XtraGrid.GridControl grdOptAssets;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOptAssets;
        private DevExpress.XtraGrid.GridControl grdOptPositions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOptPositions;
        private DevExpress.XtraGrid.GridControl grdOptFundSerials;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOptFundSerials;
        private DevExpress.XtraGrid.GridControl grdTradeSmys;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTradeSmys;
    }
}
