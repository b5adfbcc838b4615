namespace Jallazo.MyAsset.historyQry
{
    partial class HistoryOptionDataView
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
            this.tpData = new DevExpress.XtraBars.Navigation.TabPane();
            this.pgHstyOrder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pgHstyDelivery = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pgHstyPosition = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pgHstyFund = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridHstyDelivery = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyDelivery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridHstyPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridHstyFund = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyFund = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyDeposit = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyDeposit = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyDeposit = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tpData)).BeginInit();
            this.tpData.SuspendLayout();
            this.pgHstyOrder.SuspendLayout();
            this.pgHstyDelivery.SuspendLayout();
            this.pgHstyPosition.SuspendLayout();
            this.pgHstyFund.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyFund)).BeginInit();
            this.pgHstyDeposit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyDeposit)).BeginInit();
            this.SuspendLayout();
            // 
            // tpData
            // 
            this.tpData.Controls.Add(this.pgHstyOrder);
            this.tpData.Controls.Add(this.pgHstyDelivery);
            this.tpData.Controls.Add(this.pgHstyPosition);
            this.tpData.Controls.Add(this.pgHstyFund);
            this.tpData.Controls.Add(this.pgHstyDeposit);
            this.tpData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpData.Location = new System.Drawing.Point(0, 0);
            this.tpData.Name = "tpData";
            this.tpData.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pgHstyOrder,
            this.pgHstyDelivery,
            this.pgHstyPosition,
            this.pgHstyFund,
            this.pgHstyDeposit});
            this.tpData.RegularSize = new System.Drawing.Size(858, 454);
            this.tpData.SelectedPage = this.pgHstyDelivery;
            this.tpData.Size = new System.Drawing.Size(858, 454);
            this.tpData.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tpData.TabIndex = 0;
            this.tpData.Text = "tabPane1";
            // 
            // pgHstyOrder
            // 
            this.pgHstyOrder.Caption = "历史委托";
            this.pgHstyOrder.Controls.Add(this.gridHstyOrder);
            this.pgHstyOrder.Name = "pgHstyOrder";
            this.pgHstyOrder.Size = new System.Drawing.Size(858, 426);
            // 
            // pgHstyDelivery
            // 
            this.pgHstyDelivery.Caption = "历史交割";
            this.pgHstyDelivery.Controls.Add(this.gridHstyDelivery);
            this.pgHstyDelivery.Name = "pgHstyDelivery";
            this.pgHstyDelivery.Size = new System.Drawing.Size(722, 457);
            // 
            // pgHstyPosition
            // 
            this.pgHstyPosition.Caption = "历史持仓";
            this.pgHstyPosition.Controls.Add(this.gridHstyPosition);
            this.pgHstyPosition.Name = "pgHstyPosition";
            this.pgHstyPosition.Size = new System.Drawing.Size(722, 457);
            // 
            // pgHstyFund
            // 
            this.pgHstyFund.Caption = "历史资金";
            this.pgHstyFund.Controls.Add(this.gridHstyFund);
            this.pgHstyFund.Name = "pgHstyFund";
            this.pgHstyFund.Size = new System.Drawing.Size(858, 426);
            // 
            // gridHstyOrder
            // 
            this.gridHstyOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyOrder.Location = new System.Drawing.Point(0, 0);
            this.gridHstyOrder.MainView = this.gridViewHstyOrder;
            this.gridHstyOrder.Name = "gridHstyOrder";
            this.gridHstyOrder.Size = new System.Drawing.Size(858, 426);
            this.gridHstyOrder.TabIndex = 1;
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
            // gridHstyDelivery
            // 
            this.gridHstyDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyDelivery.Location = new System.Drawing.Point(0, 0);
            this.gridHstyDelivery.MainView = this.gridViewHstyDelivery;
            this.gridHstyDelivery.Name = "gridHstyDelivery";
            this.gridHstyDelivery.Size = new System.Drawing.Size(722, 457);
            this.gridHstyDelivery.TabIndex = 1;
            this.gridHstyDelivery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyDelivery});
            // 
            // gridViewHstyDelivery
            // 
            this.gridViewHstyDelivery.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyDelivery.GridControl = this.gridHstyDelivery;
            this.gridViewHstyDelivery.Name = "gridViewHstyDelivery";
            this.gridViewHstyDelivery.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyDelivery.OptionsView.ShowGroupPanel = false;
            // 
            // gridHstyPosition
            // 
            this.gridHstyPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyPosition.Location = new System.Drawing.Point(0, 0);
            this.gridHstyPosition.MainView = this.gridViewHstyPosition;
            this.gridHstyPosition.Name = "gridHstyPosition";
            this.gridHstyPosition.Size = new System.Drawing.Size(722, 457);
            this.gridHstyPosition.TabIndex = 1;
            this.gridHstyPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyPosition});
            // 
            // gridViewHstyPosition
            // 
            this.gridViewHstyPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyPosition.GridControl = this.gridHstyPosition;
            this.gridViewHstyPosition.Name = "gridViewHstyPosition";
            this.gridViewHstyPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyPosition.OptionsView.ShowGroupPanel = false;
            // 
            // gridHstyFund
            // 
            this.gridHstyFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyFund.Location = new System.Drawing.Point(0, 0);
            this.gridHstyFund.MainView = this.gridViewHstyFund;
            this.gridHstyFund.Name = "gridHstyFund";
            this.gridHstyFund.Size = new System.Drawing.Size(858, 426);
            this.gridHstyFund.TabIndex = 1;
            this.gridHstyFund.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyFund});
            // 
            // gridViewHstyFund
            // 
            this.gridViewHstyFund.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyFund.GridControl = this.gridHstyFund;
            this.gridViewHstyFund.Name = "gridViewHstyFund";
            this.gridViewHstyFund.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyFund.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyDeposit
            // 
            this.pgHstyDeposit.Caption = "历史存管申请";
            this.pgHstyDeposit.Controls.Add(this.gridHstyDeposit);
            this.pgHstyDeposit.Name = "pgHstyDeposit";
            this.pgHstyDeposit.Size = new System.Drawing.Size(858, 426);
            // 
            // gridHstyDeposit
            // 
            this.gridHstyDeposit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyDeposit.Location = new System.Drawing.Point(0, 0);
            this.gridHstyDeposit.MainView = this.gridViewHstyDeposit;
            this.gridHstyDeposit.Name = "gridHstyDeposit";
            this.gridHstyDeposit.Size = new System.Drawing.Size(858, 426);
            this.gridHstyDeposit.TabIndex = 2;
            this.gridHstyDeposit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyDeposit});
            // 
            // gridViewHstyDeposit
            // 
            this.gridViewHstyDeposit.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyDeposit.GridControl = this.gridHstyDeposit;
            this.gridViewHstyDeposit.Name = "gridViewHstyDeposit";
            this.gridViewHstyDeposit.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyDeposit.OptionsView.ShowGroupPanel = false;
            // 
            // HistoryOptionDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpData);
            this.Name = "HistoryOptionDataView";
            this.Size = new System.Drawing.Size(858, 454);
            ((System.ComponentModel.ISupportInitialize)(this.tpData)).EndInit();
            this.tpData.ResumeLayout(false);
            this.pgHstyOrder.ResumeLayout(false);
            this.pgHstyDelivery.ResumeLayout(false);
            this.pgHstyPosition.ResumeLayout(false);
            this.pgHstyFund.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyFund)).EndInit();
            this.pgHstyDeposit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyDeposit)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Navigation.TabPane tpData;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyDelivery;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyPosition;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyFund;
        private DevExpress.XtraGrid.GridControl gridHstyOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyOrder;
        private DevExpress.XtraGrid.GridControl gridHstyDelivery;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyDelivery;
        private DevExpress.XtraGrid.GridControl gridHstyPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyPosition;
        private DevExpress.XtraGrid.GridControl gridHstyFund;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyFund;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyDeposit;
        private DevExpress.XtraGrid.GridControl gridHstyDeposit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyDeposit;
    }
}
