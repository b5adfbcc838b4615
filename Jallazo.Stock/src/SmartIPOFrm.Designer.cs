namespace Jallazo.Stock {
    partial class SmartIPOFrm {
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartIPOFrm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcPeriods = new DevExpress.XtraEditors.LabelControl();
            this.tpnGrid = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnpDayIPOOrders = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.smbtnCancleAllOrders = new DevExpress.XtraEditors.SimpleButton();
            this.smbtnRefreshOrders = new DevExpress.XtraEditors.SimpleButton();
            this.gridDayIPOOrders = new DevExpress.XtraGrid.GridControl();
            this.gridViewDayIPOOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tnpHistoryOrders = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.smbtnQryHistoryOrders = new DevExpress.XtraEditors.SimpleButton();
            this.deQryEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.deQryStart = new DevExpress.XtraEditors.DateEdit();
            this.gridHistoryOrders = new DevExpress.XtraGrid.GridControl();
            this.gridViewHistoryOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tnpUpcomingStocks = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridUpcomingStocks = new DevExpress.XtraGrid.GridControl();
            this.gridViewUpcomingStocks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ceAplyStock = new DevExpress.XtraEditors.CheckEdit();
            this.lcQuota = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teTriggerTime = new DevExpress.XtraEditors.TimeEdit();
            this.hllcContract = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.smbtnSubmitIPOOrder = new DevExpress.XtraEditors.SimpleButton();
            this.ceReadContract = new DevExpress.XtraEditors.CheckEdit();
            this.cbeTotalDays = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceAplyBond = new DevExpress.XtraEditors.CheckEdit();
            this.smbtnSubmitFilterChange = new DevExpress.XtraEditors.SimpleButton();
            this.smbtnDeleteIPOOrder = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciSmartIPORule = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgUnRegister = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.espFill = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciSubmitMdfy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGrid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpnGrid)).BeginInit();
            this.tpnGrid.SuspendLayout();
            this.tnpDayIPOOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDayIPOOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDayIPOOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.tnpHistoryOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deQryEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQryEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQryStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQryStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistoryOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistoryOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.tnpUpcomingStocks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUpcomingStocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUpcomingStocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAplyStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReadContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTotalDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAplyBond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSmartIPORule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgUnRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.espFill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSubmitMdfy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.lcPeriods);
            this.layoutControl1.Controls.Add(this.tpnGrid);
            this.layoutControl1.Controls.Add(this.ceAplyStock);
            this.layoutControl1.Controls.Add(this.lcQuota);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.teTriggerTime);
            this.layoutControl1.Controls.Add(this.hllcContract);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.smbtnSubmitIPOOrder);
            this.layoutControl1.Controls.Add(this.ceReadContract);
            this.layoutControl1.Controls.Add(this.cbeTotalDays);
            this.layoutControl1.Controls.Add(this.ceAplyBond);
            this.layoutControl1.Controls.Add(this.smbtnSubmitFilterChange);
            this.layoutControl1.Controls.Add(this.smbtnDeleteIPOOrder);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(485, 579);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcPeriods
            // 
            this.lcPeriods.Appearance.Options.UseTextOptions = true;
            this.lcPeriods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcPeriods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcPeriods.Location = new System.Drawing.Point(284, 56);
            this.lcPeriods.Name = "lcPeriods";
            this.lcPeriods.Size = new System.Drawing.Size(193, 14);
            this.lcPeriods.StyleController = this.layoutControl1;
            this.lcPeriods.TabIndex = 17;
            this.lcPeriods.Text = "2022/02/22-2023/02/22";
            // 
            // tpnGrid
            // 
            this.tpnGrid.Controls.Add(this.tnpDayIPOOrders);
            this.tpnGrid.Controls.Add(this.tnpHistoryOrders);
            this.tpnGrid.Controls.Add(this.tnpUpcomingStocks);
            this.tpnGrid.Location = new System.Drawing.Point(8, 276);
            this.tpnGrid.Name = "tpnGrid";
            this.tpnGrid.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpDayIPOOrders,
            this.tnpHistoryOrders,
            this.tnpUpcomingStocks});
            this.tpnGrid.RegularSize = new System.Drawing.Size(469, 296);
            this.tpnGrid.SelectedPage = this.tnpDayIPOOrders;
            this.tpnGrid.Size = new System.Drawing.Size(469, 295);
            this.tpnGrid.TabIndex = 15;
            this.tpnGrid.Text = "tabPane1";
            // 
            // tnpDayIPOOrders
            // 
            this.tnpDayIPOOrders.Caption = "当日预约打新";
            this.tnpDayIPOOrders.Controls.Add(this.layoutControl2);
            this.tnpDayIPOOrders.Name = "tnpDayIPOOrders";
            this.tnpDayIPOOrders.Size = new System.Drawing.Size(469, 267);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.smbtnCancleAllOrders);
            this.layoutControl2.Controls.Add(this.smbtnRefreshOrders);
            this.layoutControl2.Controls.Add(this.gridDayIPOOrders);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(469, 267);
            this.layoutControl2.TabIndex = 3;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // smbtnCancleAllOrders
            // 
            this.smbtnCancleAllOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.smbtnCancleAllOrders.Location = new System.Drawing.Point(387, 233);
            this.smbtnCancleAllOrders.MaximumSize = new System.Drawing.Size(70, 22);
            this.smbtnCancleAllOrders.MinimumSize = new System.Drawing.Size(70, 22);
            this.smbtnCancleAllOrders.Name = "smbtnCancleAllOrders";
            this.smbtnCancleAllOrders.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnCancleAllOrders.Size = new System.Drawing.Size(70, 22);
            this.smbtnCancleAllOrders.StyleController = this.layoutControl2;
            this.smbtnCancleAllOrders.TabIndex = 1;
            this.smbtnCancleAllOrders.Text = "全部取消";
            // 
            // smbtnRefreshOrders
            // 
            this.smbtnRefreshOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.smbtnRefreshOrders.Location = new System.Drawing.Point(333, 233);
            this.smbtnRefreshOrders.MaximumSize = new System.Drawing.Size(50, 22);
            this.smbtnRefreshOrders.MinimumSize = new System.Drawing.Size(50, 22);
            this.smbtnRefreshOrders.Name = "smbtnRefreshOrders";
            this.smbtnRefreshOrders.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnRefreshOrders.Size = new System.Drawing.Size(50, 22);
            this.smbtnRefreshOrders.StyleController = this.layoutControl2;
            this.smbtnRefreshOrders.TabIndex = 2;
            this.smbtnRefreshOrders.Text = "刷新";
            // 
            // gridDayIPOOrders
            // 
            this.gridDayIPOOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDayIPOOrders.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridDayIPOOrders.Location = new System.Drawing.Point(12, 12);
            this.gridDayIPOOrders.MainView = this.gridViewDayIPOOrders;
            this.gridDayIPOOrders.Name = "gridDayIPOOrders";
            this.gridDayIPOOrders.Size = new System.Drawing.Size(445, 217);
            this.gridDayIPOOrders.TabIndex = 0;
            this.gridDayIPOOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDayIPOOrders});
            // 
            // gridViewDayIPOOrders
            // 
            this.gridViewDayIPOOrders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewDayIPOOrders.GridControl = this.gridDayIPOOrders;
            this.gridViewDayIPOOrders.Name = "gridViewDayIPOOrders";
            this.gridViewDayIPOOrders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDayIPOOrders.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(469, 267);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gridDayIPOOrders;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(449, 221);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.smbtnRefreshOrders;
            this.layoutControlItem13.Location = new System.Drawing.Point(321, 221);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.smbtnCancleAllOrders;
            this.layoutControlItem15.Location = new System.Drawing.Point(375, 221);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 221);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(321, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tnpHistoryOrders
            // 
            this.tnpHistoryOrders.Caption = "查询历史预约";
            this.tnpHistoryOrders.Controls.Add(this.layoutControl3);
            this.tnpHistoryOrders.Name = "tnpHistoryOrders";
            this.tnpHistoryOrders.Size = new System.Drawing.Size(469, 268);
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl3.Controls.Add(this.smbtnQryHistoryOrders);
            this.layoutControl3.Controls.Add(this.deQryEnd);
            this.layoutControl3.Controls.Add(this.labelControl4);
            this.layoutControl3.Controls.Add(this.deQryStart);
            this.layoutControl3.Controls.Add(this.gridHistoryOrders);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(469, 268);
            this.layoutControl3.TabIndex = 6;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // smbtnQryHistoryOrders
            // 
            this.smbtnQryHistoryOrders.Location = new System.Drawing.Point(185, 12);
            this.smbtnQryHistoryOrders.Name = "smbtnQryHistoryOrders";
            this.smbtnQryHistoryOrders.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnQryHistoryOrders.Size = new System.Drawing.Size(37, 22);
            this.smbtnQryHistoryOrders.StyleController = this.layoutControl3;
            this.smbtnQryHistoryOrders.TabIndex = 5;
            this.smbtnQryHistoryOrders.Text = "查询";
            // 
            // deQryEnd
            // 
            this.deQryEnd.EditValue = new System.DateTime(2022, 2, 22, 14, 3, 11, 581);
            this.deQryEnd.Location = new System.Drawing.Point(103, 12);
            this.deQryEnd.Name = "deQryEnd";
            this.deQryEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.deQryEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deQryEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deQryEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deQryEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.deQryEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deQryEnd.Size = new System.Drawing.Size(78, 20);
            this.deQryEnd.StyleController = this.layoutControl3;
            this.deQryEnd.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.Location = new System.Drawing.Point(93, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(6, 12);
            this.labelControl4.StyleController = this.layoutControl3;
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "-";
            // 
            // deQryStart
            // 
            this.deQryStart.EditValue = new System.DateTime(2022, 2, 22, 14, 3, 1, 823);
            this.deQryStart.Location = new System.Drawing.Point(12, 12);
            this.deQryStart.Name = "deQryStart";
            this.deQryStart.Properties.Appearance.Options.UseTextOptions = true;
            this.deQryStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deQryStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deQryStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deQryStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.deQryStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deQryStart.Size = new System.Drawing.Size(77, 20);
            this.deQryStart.StyleController = this.layoutControl3;
            this.deQryStart.TabIndex = 2;
            // 
            // gridHistoryOrders
            // 
            this.gridHistoryOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridHistoryOrders.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridHistoryOrders.Location = new System.Drawing.Point(12, 38);
            this.gridHistoryOrders.MainView = this.gridViewHistoryOrders;
            this.gridHistoryOrders.Name = "gridHistoryOrders";
            this.gridHistoryOrders.Size = new System.Drawing.Size(445, 218);
            this.gridHistoryOrders.TabIndex = 1;
            this.gridHistoryOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistoryOrders});
            // 
            // gridViewHistoryOrders
            // 
            this.gridViewHistoryOrders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHistoryOrders.GridControl = this.gridHistoryOrders;
            this.gridViewHistoryOrders.Name = "gridViewHistoryOrders";
            this.gridViewHistoryOrders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHistoryOrders.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem20,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(469, 268);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.gridHistoryOrders;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(449, 222);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.deQryStart;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(81, 26);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.smbtnQryHistoryOrders;
            this.layoutControlItem20.Location = new System.Drawing.Point(173, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(41, 26);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.labelControl4;
            this.layoutControlItem18.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem18.Location = new System.Drawing.Point(81, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(10, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem18.TrimClientAreaToControl = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.deQryEnd;
            this.layoutControlItem19.Location = new System.Drawing.Point(91, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(214, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(235, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tnpUpcomingStocks
            // 
            this.tnpUpcomingStocks.Caption = "查询待申购的新股";
            this.tnpUpcomingStocks.Controls.Add(this.gridUpcomingStocks);
            this.tnpUpcomingStocks.Name = "tnpUpcomingStocks";
            this.tnpUpcomingStocks.Size = new System.Drawing.Size(469, 268);
            // 
            // gridUpcomingStocks
            // 
            this.gridUpcomingStocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUpcomingStocks.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridUpcomingStocks.Location = new System.Drawing.Point(0, 0);
            this.gridUpcomingStocks.MainView = this.gridViewUpcomingStocks;
            this.gridUpcomingStocks.Name = "gridUpcomingStocks";
            this.gridUpcomingStocks.Size = new System.Drawing.Size(469, 268);
            this.gridUpcomingStocks.TabIndex = 2;
            this.gridUpcomingStocks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUpcomingStocks});
            // 
            // gridViewUpcomingStocks
            // 
            this.gridViewUpcomingStocks.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewUpcomingStocks.GridControl = this.gridUpcomingStocks;
            this.gridViewUpcomingStocks.Name = "gridViewUpcomingStocks";
            this.gridViewUpcomingStocks.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUpcomingStocks.OptionsView.ShowGroupPanel = false;
            // 
            // ceAplyStock
            // 
            this.ceAplyStock.EditValue = ((object)(true));
            this.ceAplyStock.Location = new System.Drawing.Point(8, 115);
            this.ceAplyStock.Name = "ceAplyStock";
            this.ceAplyStock.Properties.Caption = "打新股";
            this.ceAplyStock.Size = new System.Drawing.Size(469, 19);
            this.ceAplyStock.StyleController = this.layoutControl1;
            this.ceAplyStock.TabIndex = 13;
            // 
            // lcQuota
            // 
            this.lcQuota.Appearance.Options.UseTextOptions = true;
            this.lcQuota.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcQuota.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcQuota.Location = new System.Drawing.Point(8, 97);
            this.lcQuota.Name = "lcQuota";
            this.lcQuota.Size = new System.Drawing.Size(469, 14);
            this.lcQuota.StyleController = this.layoutControl1;
            this.lcQuota.TabIndex = 12;
            this.lcQuota.Text = "沪A 0股   深A 0股   科创 0股";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(71, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(406, 20);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "最优申购额度";
            this.labelControl2.ToolTip = "申购股票：在申购委托时，会根据网上申购上限和\r\n市值配售额度之间取最小值填报。\r\n申购可转债：在申购委托时，会根据申" +
    "购上限来填\r\n报，沪市上限是1000手，深市上限是10000张。";
            // 
            // teTriggerTime
            // 
            this.teTriggerTime.EditValue = new System.DateTime(2022, 2, 22, 10, 0, 0, 0);
            this.teTriggerTime.Location = new System.Drawing.Point(71, 8);
            this.teTriggerTime.Name = "teTriggerTime";
            this.teTriggerTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTriggerTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.teTriggerTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTriggerTime.Properties.EditFormat.FormatString = "HH:mm";
            this.teTriggerTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTriggerTime.Size = new System.Drawing.Size(406, 20);
            this.teTriggerTime.StyleController = this.layoutControl1;
            this.teTriggerTime.TabIndex = 9;
            // 
            // hllcContract
            // 
            this.hllcContract.Appearance.Options.UseTextOptions = true;
            this.hllcContract.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.hllcContract.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.hllcContract.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.hllcContract.Location = new System.Drawing.Point(82, 221);
            this.hllcContract.Name = "hllcContract";
            this.hllcContract.Size = new System.Drawing.Size(395, 14);
            this.hllcContract.StyleController = this.layoutControl1;
            this.hllcContract.TabIndex = 8;
            this.hllcContract.Text = "《jallazo智能单服务说明》";
            this.hllcContract.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.hllcContract_HyperlinkClick);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(8, 244);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(469, 28);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "交易日上午8:00前签约，条件单当日生效；\r\n交易日上午8:00之后签约，条件单打新将在下一交易日生效。";
            // 
            // smbtnSubmitIPOOrder
            // 
            this.smbtnSubmitIPOOrder.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.smbtnSubmitIPOOrder.Appearance.Options.UseFont = true;
            this.smbtnSubmitIPOOrder.Location = new System.Drawing.Point(8, 187);
            this.smbtnSubmitIPOOrder.MaximumSize = new System.Drawing.Size(0, 30);
            this.smbtnSubmitIPOOrder.MinimumSize = new System.Drawing.Size(0, 30);
            this.smbtnSubmitIPOOrder.Name = "smbtnSubmitIPOOrder";
            this.smbtnSubmitIPOOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnSubmitIPOOrder.Size = new System.Drawing.Size(469, 30);
            this.smbtnSubmitIPOOrder.StyleController = this.layoutControl1;
            this.smbtnSubmitIPOOrder.TabIndex = 5;
            this.smbtnSubmitIPOOrder.Text = "签约";
            // 
            // ceReadContract
            // 
            this.ceReadContract.Location = new System.Drawing.Point(8, 221);
            this.ceReadContract.Name = "ceReadContract";
            this.ceReadContract.Properties.Caption = "我已阅读";
            this.ceReadContract.Size = new System.Drawing.Size(70, 19);
            this.ceReadContract.StyleController = this.layoutControl1;
            this.ceReadContract.TabIndex = 7;
            // 
            // cbeTotalDays
            // 
            this.cbeTotalDays.EditValue = "一年";
            this.cbeTotalDays.Location = new System.Drawing.Point(71, 56);
            this.cbeTotalDays.Name = "cbeTotalDays";
            this.cbeTotalDays.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTotalDays.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTotalDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTotalDays.Properties.Items.AddRange(new object[] {
            "一年",
            "半年",
            "三个月",
            "一个月",
            "一周"});
            this.cbeTotalDays.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTotalDays.Size = new System.Drawing.Size(209, 20);
            this.cbeTotalDays.StyleController = this.layoutControl1;
            this.cbeTotalDays.TabIndex = 11;
            // 
            // ceAplyBond
            // 
            this.ceAplyBond.EditValue = ((object)(true));
            this.ceAplyBond.Location = new System.Drawing.Point(8, 138);
            this.ceAplyBond.Name = "ceAplyBond";
            this.ceAplyBond.Properties.Caption = "打新债";
            this.ceAplyBond.Size = new System.Drawing.Size(469, 19);
            this.ceAplyBond.StyleController = this.layoutControl1;
            this.ceAplyBond.TabIndex = 13;
            // 
            // smbtnSubmitFilterChange
            // 
            this.smbtnSubmitFilterChange.Enabled = false;
            this.smbtnSubmitFilterChange.Location = new System.Drawing.Point(373, 161);
            this.smbtnSubmitFilterChange.MaximumSize = new System.Drawing.Size(50, 22);
            this.smbtnSubmitFilterChange.MinimumSize = new System.Drawing.Size(50, 22);
            this.smbtnSubmitFilterChange.Name = "smbtnSubmitFilterChange";
            this.smbtnSubmitFilterChange.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnSubmitFilterChange.Size = new System.Drawing.Size(50, 22);
            this.smbtnSubmitFilterChange.StyleController = this.layoutControl1;
            this.smbtnSubmitFilterChange.TabIndex = 14;
            this.smbtnSubmitFilterChange.Text = "修改";
            // 
            // smbtnDeleteIPOOrder
            // 
            this.smbtnDeleteIPOOrder.Location = new System.Drawing.Point(427, 161);
            this.smbtnDeleteIPOOrder.MaximumSize = new System.Drawing.Size(50, 22);
            this.smbtnDeleteIPOOrder.MinimumSize = new System.Drawing.Size(50, 22);
            this.smbtnDeleteIPOOrder.Name = "smbtnDeleteIPOOrder";
            this.smbtnDeleteIPOOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtnDeleteIPOOrder.Size = new System.Drawing.Size(50, 22);
            this.smbtnDeleteIPOOrder.StyleController = this.layoutControl1;
            this.smbtnDeleteIPOOrder.TabIndex = 16;
            this.smbtnDeleteIPOOrder.Text = "中止";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSmartIPORule,
            this.lciGrid});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new System.Drawing.Size(485, 579);
            this.Root.TextVisible = false;
            // 
            // lciSmartIPORule
            // 
            this.lciSmartIPORule.GroupBordersVisible = false;
            this.lciSmartIPORule.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgUnRegister,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem14,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.espFill,
            this.lciSubmitMdfy,
            this.lciDelete});
            this.lciSmartIPORule.Location = new System.Drawing.Point(0, 0);
            this.lciSmartIPORule.Name = "lciSmartIPORule";
            this.lciSmartIPORule.Size = new System.Drawing.Size(473, 268);
            this.lciSmartIPORule.Text = "打新条件单规则";
            // 
            // lcgUnRegister
            // 
            this.lcgUnRegister.GroupBordersVisible = false;
            this.lcgUnRegister.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem1});
            this.lcgUnRegister.Location = new System.Drawing.Point(0, 179);
            this.lcgUnRegister.Name = "lcgUnRegister";
            this.lcgUnRegister.Size = new System.Drawing.Size(473, 89);
            this.lcgUnRegister.Text = "未签约";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.smbtnSubmitIPOOrder;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(473, 34);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(473, 32);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ceReadContract;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(74, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.hllcContract;
            this.layoutControlItem1.Location = new System.Drawing.Point(74, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(399, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.teTriggerTime;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(473, 24);
            this.layoutControlItem5.Text = "触发时间";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(473, 24);
            this.layoutControlItem6.Text = "申购数量";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cbeTotalDays;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(276, 24);
            this.layoutControlItem7.Text = "预约有效期";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lcQuota;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(473, 35);
            this.layoutControlItem8.Text = "申购额度";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lcPeriods;
            this.layoutControlItem14.Location = new System.Drawing.Point(276, 48);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem14.Text = "2022/02/22-2023/02/22";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ceAplyStock;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 107);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(473, 23);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ceAplyBond;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(473, 23);
            this.layoutControlItem10.Text = "layoutControlItem9";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // espFill
            // 
            this.espFill.AllowHotTrack = false;
            this.espFill.Location = new System.Drawing.Point(0, 153);
            this.espFill.Name = "espFill";
            this.espFill.Size = new System.Drawing.Size(365, 26);
            this.espFill.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciSubmitMdfy
            // 
            this.lciSubmitMdfy.Control = this.smbtnSubmitFilterChange;
            this.lciSubmitMdfy.Location = new System.Drawing.Point(365, 153);
            this.lciSubmitMdfy.Name = "lciSubmitMdfy";
            this.lciSubmitMdfy.Size = new System.Drawing.Size(54, 26);
            this.lciSubmitMdfy.TextSize = new System.Drawing.Size(0, 0);
            this.lciSubmitMdfy.TextVisible = false;
            // 
            // lciDelete
            // 
            this.lciDelete.Control = this.smbtnDeleteIPOOrder;
            this.lciDelete.Location = new System.Drawing.Point(419, 153);
            this.lciDelete.Name = "lciDelete";
            this.lciDelete.Size = new System.Drawing.Size(54, 26);
            this.lciDelete.TextSize = new System.Drawing.Size(0, 0);
            this.lciDelete.TextVisible = false;
            // 
            // lciGrid
            // 
            this.lciGrid.Control = this.tpnGrid;
            this.lciGrid.Location = new System.Drawing.Point(0, 268);
            this.lciGrid.Name = "lciGrid";
            this.lciGrid.Size = new System.Drawing.Size(473, 299);
            this.lciGrid.TextSize = new System.Drawing.Size(0, 0);
            this.lciGrid.TextVisible = false;
            // 
            // SmartIPOFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(485, 579);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SmartIPOFrm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "智能打新";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpnGrid)).EndInit();
            this.tpnGrid.ResumeLayout(false);
            this.tnpDayIPOOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDayIPOOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDayIPOOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.tnpHistoryOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deQryEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQryEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQryStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQryStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistoryOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistoryOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.tnpUpcomingStocks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUpcomingStocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUpcomingStocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAplyStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReadContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTotalDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAplyBond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSmartIPORule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgUnRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.espFill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSubmitMdfy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton smbtnSubmitIPOOrder;
        private DevExpress.XtraEditors.CheckEdit ceReadContract;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.HyperlinkLabelControl hllcContract;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TimeEdit teTriggerTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl lcQuota;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTotalDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit ceAplyStock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit ceAplyBond;
        private DevExpress.XtraLayout.LayoutControlGroup lciSmartIPORule;
        private DevExpress.XtraLayout.LayoutControlGroup lcgUnRegister;
        private DevExpress.XtraLayout.EmptySpaceItem espFill;
        private DevExpress.XtraEditors.SimpleButton smbtnSubmitFilterChange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem lciSubmitMdfy;
        private DevExpress.XtraBars.Navigation.TabPane tpnGrid;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDayIPOOrders;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpHistoryOrders;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpUpcomingStocks;
        private DevExpress.XtraEditors.SimpleButton smbtnDeleteIPOOrder;
        private DevExpress.XtraLayout.LayoutControlItem lciGrid;
        private DevExpress.XtraLayout.LayoutControlItem lciDelete;
        private DevExpress.XtraEditors.SimpleButton smbtnRefreshOrders;
        private DevExpress.XtraEditors.SimpleButton smbtnCancleAllOrders;
        private DevExpress.XtraGrid.GridControl gridDayIPOOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDayIPOOrders;
        private DevExpress.XtraEditors.SimpleButton smbtnQryHistoryOrders;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit deQryEnd;
        private DevExpress.XtraEditors.DateEdit deQryStart;
        private DevExpress.XtraGrid.GridControl gridHistoryOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistoryOrders;
        private DevExpress.XtraGrid.GridControl gridUpcomingStocks;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUpcomingStocks;
        private DevExpress.XtraEditors.LabelControl lcPeriods;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
