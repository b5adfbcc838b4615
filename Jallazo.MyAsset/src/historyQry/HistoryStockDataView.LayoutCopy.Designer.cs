namespace Jallazo.MyAsset.historyQry
{
    partial class HistoryStockDataView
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

        private void InitializeComponent()
        {
            this.tpData = new DevExpress.XtraBars.Navigation.TabPane();
            this.pgHstyOrder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyTrade = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyAsset = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyCapital = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyCapital = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyStlmRpt = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyStmt = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyStmt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyDptSerial = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyFundSrl = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyFundSrl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyPosition = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyPost = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyPost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyProfit = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyPrft = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyPrft = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tpData)).BeginInit();
            this.tpData.SuspendLayout();
            this.pgHstyOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyOrder)).BeginInit();
            this.pgHstyTrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyTrade)).BeginInit();
            this.pgHstyAsset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyCapital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyCapital)).BeginInit();
            this.pgHstyStlmRpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyStmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyStmt)).BeginInit();
            this.pgHstyDptSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyFundSrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyFundSrl)).BeginInit();
            this.pgHstyPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyPost)).BeginInit();
            this.pgHstyProfit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyPrft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyPrft)).BeginInit();
            this.SuspendLayout();
            // 
            // tpData
            // 
            this.tpData.Controls.Add(this.pgHstyOrder);
            this.tpData.Controls.Add(this.pgHstyTrade);
            this.tpData.Controls.Add(this.pgHstyAsset);
            this.tpData.Controls.Add(this.pgHstyStlmRpt);
            this.tpData.Controls.Add(this.pgHstyDptSerial);
            this.tpData.Controls.Add(this.pgHstyPosition);
            this.tpData.Controls.Add(this.pgHstyProfit);
            this.tpData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpData.Location = new System.Drawing.Point(0, 0);
            this.tpData.Name = "tpData";
            this.tpData.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pgHstyOrder,
            this.pgHstyTrade,
            this.pgHstyAsset,
            this.pgHstyStlmRpt,
            this.pgHstyDptSerial,
            this.pgHstyPosition,
            this.pgHstyProfit});
            this.tpData.RegularSize = new System.Drawing.Size(851, 450);
            this.tpData.SelectedPage = this.pgHstyOrder;
            this.tpData.Size = new System.Drawing.Size(851, 450);
            this.tpData.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tpData.TabIndex = 0;
            this.tpData.Text = "tabPane1";
            // 
            // pgHstyOrder
            // 
            this.pgHstyOrder.Caption = "历史委托";
            this.pgHstyOrder.Controls.Add(this.gridHstyOrder);
            this.pgHstyOrder.Name = "pgHstyOrder";
            this.pgHstyOrder.Size = new System.Drawing.Size(851, 422);
            // 
            // gridHstyOrder
            // 
            this.gridHstyOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyOrder.Location = new System.Drawing.Point(0, 0);
            this.gridHstyOrder.MainView = this.gridViewHstyOrder;
            this.gridHstyOrder.Name = "gridHstyOrder";
            this.gridHstyOrder.Size = new System.Drawing.Size(851, 422);
            this.gridHstyOrder.TabIndex = 0;
            this.gridHstyOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyOrder});
            // 
            // gridViewHstyOrder
            // 
            this.gridViewHstyOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyOrder.GridControl = this.gridHstyOrder;
            this.gridViewHstyOrder.Name = "gridViewHstyOrder";
            this.gridViewHstyOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyOrder.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyTrade
            // 
            this.pgHstyTrade.Caption = "历史成交";
            this.pgHstyTrade.Controls.Add(this.gridHstyTrade);
            this.pgHstyTrade.Name = "pgHstyTrade";
            this.pgHstyTrade.Size = new System.Drawing.Size(851, 422);
            // 
            // gridHstyTrade
            // 
            this.gridHstyTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyTrade.Location = new System.Drawing.Point(0, 0);
            this.gridHstyTrade.MainView = this.gridViewHstyTrade;
            this.gridHstyTrade.Name = "gridHstyTrade";
            this.gridHstyTrade.Size = new System.Drawing.Size(851, 422);
            this.gridHstyTrade.TabIndex = 1;
            this.gridHstyTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyTrade});
            // 
            // gridViewHstyTrade
            // 
            this.gridViewHstyTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyTrade.GridControl = this.gridHstyTrade;
            this.gridViewHstyTrade.Name = "gridViewHstyTrade";
            this.gridViewHstyTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyTrade.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyAsset
            // 
            this.pgHstyAsset.Caption = "历史资金";
            this.pgHstyAsset.Controls.Add(this.gridHstyCapital);
            this.pgHstyAsset.Name = "pgHstyAsset";
            this.pgHstyAsset.Size = new System.Drawing.Size(851, 422);
            // 
            // gridHstyCapital
            // 
            this.gridHstyCapital.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyCapital.Location = new System.Drawing.Point(0, 0);
            this.gridHstyCapital.MainView = this.gridViewHstyCapital;
            this.gridHstyCapital.Name = "gridHstyCapital";
            this.gridHstyCapital.Size = new System.Drawing.Size(851, 422);
            this.gridHstyCapital.TabIndex = 1;
            this.gridHstyCapital.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyCapital});
            // 
            // gridViewHstyCapital
            // 
            this.gridViewHstyCapital.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyCapital.GridControl = this.gridHstyCapital;
            this.gridViewHstyCapital.Name = "gridViewHstyCapital";
            this.gridViewHstyCapital.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyCapital.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyStlmRpt
            // 
            this.pgHstyStlmRpt.Caption = "历史交割单";
            this.pgHstyStlmRpt.Controls.Add(this.gridHstyStmt);
            this.pgHstyStlmRpt.Name = "pgHstyStlmRpt";
            this.pgHstyStlmRpt.Size = new System.Drawing.Size(1171, 552);
            // 
            // gridHstyStmt
            // 
            this.gridHstyStmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyStmt.Location = new System.Drawing.Point(0, 0);
            this.gridHstyStmt.MainView = this.gridViewHstyStmt;
            this.gridHstyStmt.Name = "gridHstyStmt";
            this.gridHstyStmt.Size = new System.Drawing.Size(1171, 552);
            this.gridHstyStmt.TabIndex = 1;
            this.gridHstyStmt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyStmt});
            // 
            // gridViewHstyStmt
            // 
            this.gridViewHstyStmt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyStmt.GridControl = this.gridHstyStmt;
            this.gridViewHstyStmt.Name = "gridViewHstyStmt";
            this.gridViewHstyStmt.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyStmt.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyDptSerial
            // 
            this.pgHstyDptSerial.Caption = "历史资金流水";
            this.pgHstyDptSerial.Controls.Add(this.gridHstyFundSrl);
            this.pgHstyDptSerial.Name = "pgHstyDptSerial";
            this.pgHstyDptSerial.Size = new System.Drawing.Size(851, 422);
            // 
            // gridHstyFundSrl
            // 
            this.gridHstyFundSrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyFundSrl.Location = new System.Drawing.Point(0, 0);
            this.gridHstyFundSrl.MainView = this.gridViewHstyFundSrl;
            this.gridHstyFundSrl.Name = "gridHstyFundSrl";
            this.gridHstyFundSrl.Size = new System.Drawing.Size(851, 422);
            this.gridHstyFundSrl.TabIndex = 1;
            this.gridHstyFundSrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyFundSrl});
            // 
            // gridViewHstyFundSrl
            // 
            this.gridViewHstyFundSrl.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyFundSrl.GridControl = this.gridHstyFundSrl;
            this.gridViewHstyFundSrl.Name = "gridViewHstyFundSrl";
            this.gridViewHstyFundSrl.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyFundSrl.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyPosition
            // 
            this.pgHstyPosition.Caption = "历史持仓";
            this.pgHstyPosition.Controls.Add(this.gridHstyPost);
            this.pgHstyPosition.Name = "pgHstyPosition";
            this.pgHstyPosition.Size = new System.Drawing.Size(851, 422);
            // 
            // gridHstyPost
            // 
            this.gridHstyPost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyPost.Location = new System.Drawing.Point(0, 0);
            this.gridHstyPost.MainView = this.gridViewHstyPost;
            this.gridHstyPost.Name = "gridHstyPost";
            this.gridHstyPost.Size = new System.Drawing.Size(851, 422);
            this.gridHstyPost.TabIndex = 1;
            this.gridHstyPost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyPost});
            // 
            // gridViewHstyPost
            // 
            this.gridViewHstyPost.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyPost.GridControl = this.gridHstyPost;
            this.gridViewHstyPost.Name = "gridViewHstyPost";
            this.gridViewHstyPost.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyPost.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyProfit
            // 
            this.pgHstyProfit.Caption = "历史盈亏";
            this.pgHstyProfit.Controls.Add(this.gridHstyPrft);
            this.pgHstyProfit.Name = "pgHstyProfit";
            this.pgHstyProfit.Size = new System.Drawing.Size(1171, 552);
            // 
            // gridHstyPrft
            // 
            this.gridHstyPrft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyPrft.Location = new System.Drawing.Point(0, 0);
            this.gridHstyPrft.MainView = this.gridViewHstyPrft;
            this.gridHstyPrft.Name = "gridHstyPrft";
            this.gridHstyPrft.Size = new System.Drawing.Size(1171, 552);
            this.gridHstyPrft.TabIndex = 1;
            this.gridHstyPrft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyPrft});
            // 
            // gridViewHstyPrft
            // 
            this.gridViewHstyPrft.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyPrft.GridControl = this.gridHstyPrft;
            this.gridViewHstyPrft.Name = "gridViewHstyPrft";
            this.gridViewHstyPrft.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyPrft.OptionsView.ShowGroupPanel = false;
            // 
            // HistoryStockDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpData);
            this.Name = "HistoryStockDataView";
            this.Size = new System.Drawing.Size(851, 450);
            ((System.ComponentModel.ISupportInitialize)(this.tpData)).EndInit();
            this.tpData.ResumeLayout(false);
            this.pgHstyOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyOrder)).EndInit();
            this.pgHstyTrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyTrade)).EndInit();
            this.pgHstyAsset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyCapital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyCapital)).EndInit();
            this.pgHstyStlmRpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyStmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyStmt)).EndInit();
            this.pgHstyDptSerial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyFundSrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyFundSrl)).EndInit();
            this.pgHstyPosition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyPost)).EndInit();
            this.pgHstyProfit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyPrft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyPrft)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Navigation.TabPane tpData;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyTrade;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyAsset;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyStlmRpt;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyDptSerial;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyPosition;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyProfit;
        private DevExpress.XtraGrid.GridControl gridHstyOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyOrder;
        private DevExpress.XtraGrid.GridControl gridHstyTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyTrade;
        private DevExpress.XtraGrid.GridControl gridHstyCapital;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyCapital;
        private DevExpress.XtraGrid.GridControl gridHstyStmt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyStmt;
        private DevExpress.XtraGrid.GridControl gridHstyFundSrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyFundSrl;
        private DevExpress.XtraGrid.GridControl gridHstyPost;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyPost;
        private DevExpress.XtraGrid.GridControl gridHstyPrft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyPrft;
    }
}
