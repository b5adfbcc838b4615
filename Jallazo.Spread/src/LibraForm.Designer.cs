using DevExpress.XtraLayout;

namespace Jallazo.Spread
{
    partial class LibraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.spreadOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridSpreadOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewSpreadOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.spreadTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnRefreshTrade = new DevExpress.XtraEditors.SimpleButton();
            this.gridSpreadTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewSpreadTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pnlLibraInput = new System.Windows.Forms.Panel();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.spreadOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSpreadOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpreadOrder)).BeginInit();
            this.spreadTradePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSpreadTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpreadTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tabPane1);
            this.layoutControl1.Controls.Add(this.pnlLibraInput);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1279, 561);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.spreadOrderPage);
            this.tabPane1.Controls.Add(this.spreadTradePage);
            this.tabPane1.Location = new System.Drawing.Point(387, 12);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.spreadOrderPage,
            this.spreadTradePage});
            this.tabPane1.RegularSize = new System.Drawing.Size(880, 537);
            this.tabPane1.SelectedPage = this.spreadOrderPage;
            this.tabPane1.Size = new System.Drawing.Size(880, 537);
            this.tabPane1.TabIndex = 6;
            this.tabPane1.Text = "tabPane1";
            // 
            // spreadOrderPage
            // 
            this.spreadOrderPage.Caption = "委托";
            this.spreadOrderPage.Controls.Add(this.gridSpreadOrder);
            this.spreadOrderPage.Name = "spreadOrderPage";
            this.spreadOrderPage.Size = new System.Drawing.Size(880, 502);
            // 
            // gridSpreadOrder
            // 
            this.gridSpreadOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSpreadOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridSpreadOrder.Location = new System.Drawing.Point(0, 0);
            this.gridSpreadOrder.MainView = this.gridViewSpreadOrder;
            this.gridSpreadOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridSpreadOrder.Name = "gridSpreadOrder";
            this.gridSpreadOrder.Size = new System.Drawing.Size(880, 502);
            this.gridSpreadOrder.TabIndex = 1;
            this.gridSpreadOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSpreadOrder});
            // 
            // gridViewSpreadOrder
            // 
            this.gridViewSpreadOrder.GridControl = this.gridSpreadOrder;
            this.gridViewSpreadOrder.Name = "gridViewSpreadOrder";
            this.gridViewSpreadOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSpreadOrder.OptionsView.ShowGroupPanel = false;
            // 
            // spreadTradePage
            // 
            this.spreadTradePage.Caption = "成交";
            this.spreadTradePage.Controls.Add(this.layoutControl2);
            this.spreadTradePage.Name = "spreadTradePage";
            this.spreadTradePage.Size = new System.Drawing.Size(880, 502);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnRefreshTrade);
            this.layoutControl2.Controls.Add(this.gridSpreadTrade);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 232, 812, 500);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(880, 502);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnRefreshTrade
            // 
            this.btnRefreshTrade.Location = new System.Drawing.Point(798, 473);
            this.btnRefreshTrade.Name = "btnRefreshTrade";
            this.btnRefreshTrade.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnRefreshTrade.Size = new System.Drawing.Size(80, 27);
            this.btnRefreshTrade.StyleController = this.layoutControl2;
            this.btnRefreshTrade.TabIndex = 4;
            this.btnRefreshTrade.Text = "刷新";
            // 
            // gridSpreadTrade
            // 
            this.gridSpreadTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridSpreadTrade.Location = new System.Drawing.Point(2, 2);
            this.gridSpreadTrade.MainView = this.gridViewSpreadTrade;
            this.gridSpreadTrade.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridSpreadTrade.Name = "gridSpreadTrade";
            this.gridSpreadTrade.Size = new System.Drawing.Size(876, 467);
            this.gridSpreadTrade.TabIndex = 1;
            this.gridSpreadTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSpreadTrade});
            // 
            // gridViewSpreadTrade
            // 
            this.gridViewSpreadTrade.GridControl = this.gridSpreadTrade;
            this.gridViewSpreadTrade.Name = "gridViewSpreadTrade";
            this.gridViewSpreadTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSpreadTrade.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(880, 502);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridSpreadTrade;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(880, 471);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnRefreshTrade;
            this.layoutControlItem4.Location = new System.Drawing.Point(796, 471);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(84, 31);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 471);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(796, 31);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pnlLibraInput
            // 
            this.pnlLibraInput.Location = new System.Drawing.Point(12, 12);
            this.pnlLibraInput.Name = "pnlLibraInput";
            this.pnlLibraInput.Size = new System.Drawing.Size(365, 537);
            this.pnlLibraInput.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.splitterItem1,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1279, 561);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pnlLibraInput;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(369, 541);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(369, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 541);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tabPane1;
            this.layoutControlItem3.Location = new System.Drawing.Point(375, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(884, 541);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // LibraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1279, 561);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LibraForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "天秤座";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.spreadOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSpreadOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpreadOrder)).EndInit();
            this.spreadTradePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSpreadTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSpreadTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private System.Windows.Forms.Panel pnlLibraInput;
        private LayoutControlItem layoutControlItem1;
        private SplitterItem splitterItem1;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage spreadOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage spreadTradePage;
        private LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gridSpreadOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpreadOrder;
        private DevExpress.XtraGrid.GridControl gridSpreadTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpreadTrade;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnRefreshTrade;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
    }
}
