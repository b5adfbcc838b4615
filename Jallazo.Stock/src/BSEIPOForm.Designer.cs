namespace Jallazo.Stock
{
    partial class BSEIPOForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BSEIPOForm));
            this.tpData = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xinGuShenGouBtn = new DevExpress.XtraEditors.SimpleButton();
            this.lblVolume = new DevExpress.XtraEditors.LabelControl();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.spePrice = new DevExpress.XtraEditors.SpinEdit();
            this.lblStock = new DevExpress.XtraEditors.LabelControl();
            this.gridTodayXinGu = new DevExpress.XtraGrid.GridControl();
            this.todayXinGuDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTodayXinGu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpurchaseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colminprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.speVolume = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.myIPOTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.ipoNumberResultPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridNumberResult = new DevExpress.XtraGrid.GridControl();
            this.gridViewNumberResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSharehoderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginNumberID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ipoMatchNumberResultPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridMatchNumberResult = new DevExpress.XtraGrid.GridControl();
            this.appIPOMatchNumberResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMatchNumberResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShareholderIDMatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDay1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ipoOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridIPOOrder = new DevExpress.XtraGrid.GridControl();
            this.appToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewIPOOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityID3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotalOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTraded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tpData)).BeginInit();
            this.tpData.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTodayXinGu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.todayXinGuDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTodayXinGu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myIPOTabPanel)).BeginInit();
            this.myIPOTabPanel.SuspendLayout();
            this.ipoNumberResultPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNumberResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNumberResult)).BeginInit();
            this.ipoMatchNumberResultPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMatchNumberResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appIPOMatchNumberResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMatchNumberResult)).BeginInit();
            this.ipoOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIPOOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIPOOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // tpData
            // 
            this.tpData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tpData.Controls.Add(this.tabNavigationPage1);
            this.tpData.Controls.Add(this.tabNavigationPage2);
            this.tpData.Location = new System.Drawing.Point(0, 0);
            this.tpData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpData.Name = "tpData";
            this.tpData.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2});
            this.tpData.RegularSize = new System.Drawing.Size(654, 359);
            this.tpData.SelectedPage = this.tabNavigationPage1;
            this.tpData.Size = new System.Drawing.Size(654, 359);
            this.tpData.TabIndex = 4;
            this.tpData.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "今日申购";
            this.tabNavigationPage1.Controls.Add(this.layoutControl1);
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(654, 331);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xinGuShenGouBtn);
            this.layoutControl1.Controls.Add(this.lblVolume);
            this.layoutControl1.Controls.Add(this.lblPrice);
            this.layoutControl1.Controls.Add(this.spePrice);
            this.layoutControl1.Controls.Add(this.lblStock);
            this.layoutControl1.Controls.Add(this.gridTodayXinGu);
            this.layoutControl1.Controls.Add(this.speVolume);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(654, 331);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xinGuShenGouBtn
            // 
            this.xinGuShenGouBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xinGuShenGouBtn.Location = new System.Drawing.Point(592, 297);
            this.xinGuShenGouBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xinGuShenGouBtn.MaximumSize = new System.Drawing.Size(50, 22);
            this.xinGuShenGouBtn.MinimumSize = new System.Drawing.Size(50, 22);
            this.xinGuShenGouBtn.Name = "xinGuShenGouBtn";
            this.xinGuShenGouBtn.Size = new System.Drawing.Size(50, 22);
            this.xinGuShenGouBtn.StyleController = this.layoutControl1;
            this.xinGuShenGouBtn.TabIndex = 26;
            this.xinGuShenGouBtn.Text = "申购";
            this.xinGuShenGouBtn.Click += new System.EventHandler(this.xinGuShenGouBtn_Click);
            // 
            // lblVolume
            // 
            this.lblVolume.Location = new System.Drawing.Point(223, 297);
            this.lblVolume.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(365, 22);
            this.lblVolume.StyleController = this.layoutControl1;
            this.lblVolume.TabIndex = 25;
            this.lblVolume.Text = "数量区间";
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(223, 271);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(365, 22);
            this.lblPrice.StyleController = this.layoutControl1;
            this.lblPrice.TabIndex = 24;
            this.lblPrice.Text = "价格区间";
            // 
            // spePrice
            // 
            this.spePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spePrice.EnterMoveNextControl = true;
            this.spePrice.Location = new System.Drawing.Point(63, 271);
            this.spePrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.spePrice.Name = "spePrice";
            this.spePrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.spePrice.Properties.Appearance.Options.UseFont = true;
            this.spePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spePrice.Properties.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.spePrice.Properties.MaxValue = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.spePrice.Properties.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.spePrice_Properties_Spin);
            this.spePrice.Size = new System.Drawing.Size(156, 22);
            this.spePrice.StyleController = this.layoutControl1;
            this.spePrice.TabIndex = 23;
            // 
            // lblStock
            // 
            this.lblStock.Location = new System.Drawing.Point(63, 253);
            this.lblStock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStock.Name = "lblStock";
            this.lblStock.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblStock.Size = new System.Drawing.Size(4, 14);
            this.lblStock.StyleController = this.layoutControl1;
            this.lblStock.TabIndex = 5;
            // 
            // gridTodayXinGu
            // 
            this.gridTodayXinGu.DataSource = this.todayXinGuDataBindingSource;
            this.gridTodayXinGu.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridTodayXinGu.Location = new System.Drawing.Point(12, 12);
            this.gridTodayXinGu.MainView = this.gridViewTodayXinGu;
            this.gridTodayXinGu.Name = "gridTodayXinGu";
            this.gridTodayXinGu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridTodayXinGu.Size = new System.Drawing.Size(630, 237);
            this.gridTodayXinGu.TabIndex = 1;
            this.gridTodayXinGu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTodayXinGu});
            this.gridTodayXinGu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridTodayXinGu_MouseClick);
            this.gridTodayXinGu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridTodayXinGu_MouseDoubleClick);
            // 
            // todayXinGuDataBindingSource
            // 
            this.todayXinGuDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.TodayXinGuData);
            // 
            // gridViewTodayXinGu
            // 
            this.gridViewTodayXinGu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn6,
            this.colname,
            this.colpurchaseId,
            this.colminprice,
            this.colPrice,
            this.colVoume,
            this.gridColumn3});
            this.gridViewTodayXinGu.GridControl = this.gridTodayXinGu;
            this.gridViewTodayXinGu.Name = "gridViewTodayXinGu";
            this.gridViewTodayXinGu.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTodayXinGu.OptionsSelection.MultiSelect = true;
            this.gridViewTodayXinGu.OptionsView.ShowGroupPanel = false;
            this.gridViewTodayXinGu.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTodayXinGu.OptionsView.ShowIndicator = false;
            this.gridViewTodayXinGu.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "客户号";
            this.gridColumn7.FieldName = "InverstorId";
            this.gridColumn7.MinWidth = 22;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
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
            this.gridColumn6.VisibleIndex = 1;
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
            this.colname.VisibleIndex = 2;
            // 
            // colpurchaseId
            // 
            this.colpurchaseId.Caption = "申购代码";
            this.colpurchaseId.FieldName = "purchaseId";
            this.colpurchaseId.Name = "colpurchaseId";
            this.colpurchaseId.OptionsColumn.AllowEdit = false;
            this.colpurchaseId.Visible = true;
            this.colpurchaseId.VisibleIndex = 3;
            // 
            // colminprice
            // 
            this.colminprice.Caption = "价格区间";
            this.colminprice.FieldName = "Pirceblock";
            this.colminprice.MinWidth = 22;
            this.colminprice.Name = "colminprice";
            this.colminprice.Visible = true;
            this.colminprice.VisibleIndex = 4;
            this.colminprice.Width = 82;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "发行价格";
            this.colPrice.FieldName = "minPrice";
            this.colPrice.MinWidth = 22;
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            this.colPrice.Width = 82;
            // 
            // colVoume
            // 
            this.colVoume.Caption = "数量区间";
            this.colVoume.FieldName = "Volumeblock";
            this.colVoume.MinWidth = 22;
            this.colVoume.Name = "colVoume";
            this.colVoume.Visible = true;
            this.colVoume.VisibleIndex = 6;
            this.colVoume.Width = 82;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "节点号";
            this.gridColumn3.FieldName = "ServerId";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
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
            // speVolume
            // 
            this.speVolume.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.speVolume.EnterMoveNextControl = true;
            this.speVolume.Location = new System.Drawing.Point(63, 297);
            this.speVolume.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.speVolume.Name = "speVolume";
            this.speVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.speVolume.Properties.Appearance.Options.UseFont = true;
            this.speVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.speVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.speVolume.Properties.IsFloatValue = false;
            this.speVolume.Properties.Mask.EditMask = "N00";
            this.speVolume.Properties.MaxValue = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.speVolume.Size = new System.Drawing.Size(156, 22);
            this.speVolume.StyleController = this.layoutControl1;
            this.speVolume.TabIndex = 23;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(654, 331);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTodayXinGu;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(634, 241);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblStock;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(634, 18);
            this.layoutControlItem3.Text = "申购股票";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spePrice;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 259);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(211, 26);
            this.layoutControlItem2.Text = "申购价格";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.speVolume;
            this.layoutControlItem4.CustomizationFormText = "申购数量";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 285);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(211, 26);
            this.layoutControlItem4.Text = "申购数量";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(580, 259);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(54, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblPrice;
            this.layoutControlItem5.Location = new System.Drawing.Point(211, 259);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(74, 17);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(369, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblVolume;
            this.layoutControlItem6.Location = new System.Drawing.Point(211, 285);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(74, 17);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(369, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.xinGuShenGouBtn;
            this.layoutControlItem7.Location = new System.Drawing.Point(580, 285);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "我的申购";
            this.tabNavigationPage2.Controls.Add(this.myIPOTabPanel);
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(654, 331);
            // 
            // myIPOTabPanel
            // 
            this.myIPOTabPanel.Controls.Add(this.ipoNumberResultPage);
            this.myIPOTabPanel.Controls.Add(this.ipoMatchNumberResultPage);
            this.myIPOTabPanel.Controls.Add(this.ipoOrderPage);
            this.myIPOTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myIPOTabPanel.Location = new System.Drawing.Point(0, 0);
            this.myIPOTabPanel.Name = "myIPOTabPanel";
            this.myIPOTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.ipoNumberResultPage,
            this.ipoMatchNumberResultPage,
            this.ipoOrderPage});
            this.myIPOTabPanel.RegularSize = new System.Drawing.Size(654, 331);
            this.myIPOTabPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myIPOTabPanel.SelectedPage = this.ipoOrderPage;
            this.myIPOTabPanel.Size = new System.Drawing.Size(654, 331);
            this.myIPOTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.myIPOTabPanel.TabIndex = 3;
            this.myIPOTabPanel.Text = "tabPane1";
            // 
            // ipoNumberResultPage
            // 
            this.ipoNumberResultPage.Caption = "配号查询";
            this.ipoNumberResultPage.Controls.Add(this.gridNumberResult);
            this.ipoNumberResultPage.Name = "ipoNumberResultPage";
            this.ipoNumberResultPage.PageVisible = false;
            this.ipoNumberResultPage.Size = new System.Drawing.Size(654, 304);
            // 
            // gridNumberResult
            // 
            this.gridNumberResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNumberResult.Location = new System.Drawing.Point(0, 0);
            this.gridNumberResult.MainView = this.gridViewNumberResult;
            this.gridNumberResult.Name = "gridNumberResult";
            this.gridNumberResult.Size = new System.Drawing.Size(654, 304);
            this.gridNumberResult.TabIndex = 0;
            this.gridNumberResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNumberResult});
            // 
            // gridViewNumberResult
            // 
            this.gridViewNumberResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSharehoderId,
            this.colSecurityName1,
            this.colSecurityID2,
            this.colDay,
            this.colVolume,
            this.colBeginNumberID});
            this.gridViewNumberResult.GridControl = this.gridNumberResult;
            this.gridViewNumberResult.Name = "gridViewNumberResult";
            this.gridViewNumberResult.OptionsBehavior.Editable = false;
            this.gridViewNumberResult.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewNumberResult.OptionsView.ShowGroupPanel = false;
            this.gridViewNumberResult.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewNumberResult.OptionsView.ShowIndicator = false;
            this.gridViewNumberResult.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSharehoderId
            // 
            this.colSharehoderId.Caption = "股东代码";
            this.colSharehoderId.FieldName = "ShareholderID";
            this.colSharehoderId.MinWidth = 22;
            this.colSharehoderId.Name = "colSharehoderId";
            this.colSharehoderId.Visible = true;
            this.colSharehoderId.VisibleIndex = 0;
            this.colSharehoderId.Width = 82;
            // 
            // colSecurityName1
            // 
            this.colSecurityName1.Caption = "名称";
            this.colSecurityName1.FieldName = "SecurityName";
            this.colSecurityName1.Name = "colSecurityName1";
            this.colSecurityName1.Visible = true;
            this.colSecurityName1.VisibleIndex = 1;
            // 
            // colSecurityID2
            // 
            this.colSecurityID2.Caption = "申购代码";
            this.colSecurityID2.FieldName = "SecurityID";
            this.colSecurityID2.Name = "colSecurityID2";
            this.colSecurityID2.Visible = true;
            this.colSecurityID2.VisibleIndex = 2;
            // 
            // colDay
            // 
            this.colDay.Caption = "日期";
            this.colDay.FieldName = "Day";
            this.colDay.Name = "colDay";
            this.colDay.Visible = true;
            this.colDay.VisibleIndex = 3;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "配号数量";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 4;
            // 
            // colBeginNumberID
            // 
            this.colBeginNumberID.Caption = "起始配号";
            this.colBeginNumberID.FieldName = "BeginNumberID";
            this.colBeginNumberID.Name = "colBeginNumberID";
            this.colBeginNumberID.Visible = true;
            this.colBeginNumberID.VisibleIndex = 5;
            // 
            // ipoMatchNumberResultPage
            // 
            this.ipoMatchNumberResultPage.Caption = "中签查询";
            this.ipoMatchNumberResultPage.Controls.Add(this.gridMatchNumberResult);
            this.ipoMatchNumberResultPage.Name = "ipoMatchNumberResultPage";
            this.ipoMatchNumberResultPage.Size = new System.Drawing.Size(654, 303);
            // 
            // gridMatchNumberResult
            // 
            this.gridMatchNumberResult.DataSource = this.appIPOMatchNumberResultBindingSource;
            this.gridMatchNumberResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMatchNumberResult.Location = new System.Drawing.Point(0, 0);
            this.gridMatchNumberResult.MainView = this.gridViewMatchNumberResult;
            this.gridMatchNumberResult.Name = "gridMatchNumberResult";
            this.gridMatchNumberResult.Size = new System.Drawing.Size(654, 303);
            this.gridMatchNumberResult.TabIndex = 1;
            this.gridMatchNumberResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMatchNumberResult});
            // 
            // appIPOMatchNumberResultBindingSource
            // 
            this.appIPOMatchNumberResultBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppIPOMatchNumberResult);
            // 
            // gridViewMatchNumberResult
            // 
            this.gridViewMatchNumberResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShareholderIDMatch,
            this.colSecurityName3,
            this.colSecurityID4,
            this.colDay1,
            this.colPrice3,
            this.colVolume1,
            this.colAmout,
            this.gridColumn1});
            this.gridViewMatchNumberResult.GridControl = this.gridMatchNumberResult;
            this.gridViewMatchNumberResult.Name = "gridViewMatchNumberResult";
            this.gridViewMatchNumberResult.OptionsBehavior.Editable = false;
            this.gridViewMatchNumberResult.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMatchNumberResult.OptionsView.ShowGroupPanel = false;
            this.gridViewMatchNumberResult.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMatchNumberResult.OptionsView.ShowIndicator = false;
            this.gridViewMatchNumberResult.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colShareholderIDMatch
            // 
            this.colShareholderIDMatch.Caption = "股东代码";
            this.colShareholderIDMatch.FieldName = "ShareholderID";
            this.colShareholderIDMatch.MinWidth = 22;
            this.colShareholderIDMatch.Name = "colShareholderIDMatch";
            this.colShareholderIDMatch.Visible = true;
            this.colShareholderIDMatch.VisibleIndex = 1;
            this.colShareholderIDMatch.Width = 82;
            // 
            // colSecurityName3
            // 
            this.colSecurityName3.Caption = "名称";
            this.colSecurityName3.FieldName = "SecurityName";
            this.colSecurityName3.Name = "colSecurityName3";
            this.colSecurityName3.Visible = true;
            this.colSecurityName3.VisibleIndex = 2;
            // 
            // colSecurityID4
            // 
            this.colSecurityID4.Caption = "申购代码";
            this.colSecurityID4.FieldName = "SecurityID";
            this.colSecurityID4.Name = "colSecurityID4";
            this.colSecurityID4.Visible = true;
            this.colSecurityID4.VisibleIndex = 3;
            // 
            // colDay1
            // 
            this.colDay1.Caption = "日期";
            this.colDay1.FieldName = "Day";
            this.colDay1.Name = "colDay1";
            this.colDay1.Visible = true;
            this.colDay1.VisibleIndex = 4;
            // 
            // colPrice3
            // 
            this.colPrice3.Caption = "申购价格";
            this.colPrice3.FieldName = "Price";
            this.colPrice3.Name = "colPrice3";
            this.colPrice3.Visible = true;
            this.colPrice3.VisibleIndex = 5;
            // 
            // colVolume1
            // 
            this.colVolume1.Caption = "中签数量";
            this.colVolume1.FieldName = "Volume";
            this.colVolume1.Name = "colVolume1";
            this.colVolume1.Visible = true;
            this.colVolume1.VisibleIndex = 6;
            // 
            // colAmout
            // 
            this.colAmout.Caption = "申购额";
            this.colAmout.FieldName = "Amout";
            this.colAmout.Name = "colAmout";
            this.colAmout.Visible = true;
            this.colAmout.VisibleIndex = 7;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "节点号";
            this.gridColumn1.FieldName = "ServerId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // ipoOrderPage
            // 
            this.ipoOrderPage.Caption = "申购查询";
            this.ipoOrderPage.Controls.Add(this.gridIPOOrder);
            this.ipoOrderPage.Name = "ipoOrderPage";
            this.ipoOrderPage.Size = new System.Drawing.Size(654, 303);
            // 
            // gridIPOOrder
            // 
            this.gridIPOOrder.DataSource = this.appToraOrderDataBindingSource;
            this.gridIPOOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIPOOrder.Location = new System.Drawing.Point(0, 0);
            this.gridIPOOrder.MainView = this.gridViewIPOOrder;
            this.gridIPOOrder.Name = "gridIPOOrder";
            this.gridIPOOrder.Size = new System.Drawing.Size(654, 303);
            this.gridIPOOrder.TabIndex = 1;
            this.gridIPOOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIPOOrder});
            // 
            // appToraOrderDataBindingSource
            // 
            this.appToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppToraOrderData);
            // 
            // gridViewIPOOrder
            // 
            this.gridViewIPOOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityName2,
            this.colSecurityID3,
            this.colLimitPrice,
            this.colVolumeTotalOriginal,
            this.colVolumeTraded,
            this.colInsertTime,
            this.colOrderStatusStr,
            this.gridColumn2,
            this.gridColumn4});
            this.gridViewIPOOrder.GridControl = this.gridIPOOrder;
            this.gridViewIPOOrder.Name = "gridViewIPOOrder";
            this.gridViewIPOOrder.OptionsBehavior.Editable = false;
            this.gridViewIPOOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewIPOOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewIPOOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewIPOOrder.OptionsView.ShowIndicator = false;
            this.gridViewIPOOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSecurityName2
            // 
            this.colSecurityName2.Caption = "名称";
            this.colSecurityName2.FieldName = "SecurityName";
            this.colSecurityName2.Name = "colSecurityName2";
            this.colSecurityName2.Visible = true;
            this.colSecurityName2.VisibleIndex = 1;
            // 
            // colSecurityID3
            // 
            this.colSecurityID3.Caption = "代码";
            this.colSecurityID3.FieldName = "SecurityID";
            this.colSecurityID3.Name = "colSecurityID3";
            this.colSecurityID3.Visible = true;
            this.colSecurityID3.VisibleIndex = 2;
            // 
            // colLimitPrice
            // 
            this.colLimitPrice.Caption = "委托价";
            this.colLimitPrice.FieldName = "LimitPrice";
            this.colLimitPrice.Name = "colLimitPrice";
            this.colLimitPrice.Visible = true;
            this.colLimitPrice.VisibleIndex = 3;
            // 
            // colVolumeTotalOriginal
            // 
            this.colVolumeTotalOriginal.Caption = "委托量";
            this.colVolumeTotalOriginal.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal.Name = "colVolumeTotalOriginal";
            this.colVolumeTotalOriginal.Visible = true;
            this.colVolumeTotalOriginal.VisibleIndex = 4;
            // 
            // colVolumeTraded
            // 
            this.colVolumeTraded.Caption = "成交量";
            this.colVolumeTraded.FieldName = "VolumeTraded";
            this.colVolumeTraded.Name = "colVolumeTraded";
            this.colVolumeTraded.Visible = true;
            this.colVolumeTraded.VisibleIndex = 5;
            // 
            // colInsertTime
            // 
            this.colInsertTime.Caption = "委托时间";
            this.colInsertTime.FieldName = "InsertTime";
            this.colInsertTime.Name = "colInsertTime";
            this.colInsertTime.Visible = true;
            this.colInsertTime.VisibleIndex = 6;
            // 
            // colOrderStatusStr
            // 
            this.colOrderStatusStr.Caption = "状态";
            this.colOrderStatusStr.FieldName = "OrderStatusStr";
            this.colOrderStatusStr.Name = "colOrderStatusStr";
            this.colOrderStatusStr.Visible = true;
            this.colOrderStatusStr.VisibleIndex = 7;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "节点号";
            this.gridColumn2.FieldName = "ServerId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "信息";
            this.gridColumn4.FieldName = "StatusMsg";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 8;
            // 
            // BSEIPOForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(654, 359);
            this.Controls.Add(this.tpData);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "BSEIPOForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "京市发行";
            ((System.ComponentModel.ISupportInitialize)(this.tpData)).EndInit();
            this.tpData.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTodayXinGu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.todayXinGuDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTodayXinGu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myIPOTabPanel)).EndInit();
            this.myIPOTabPanel.ResumeLayout(false);
            this.ipoNumberResultPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridNumberResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNumberResult)).EndInit();
            this.ipoMatchNumberResultPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMatchNumberResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appIPOMatchNumberResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMatchNumberResult)).EndInit();
            this.ipoOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIPOOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIPOOrder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.Navigation.TabPane tpData;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraBars.Navigation.TabPane myIPOTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ipoNumberResultPage;
        private DevExpress.XtraGrid.GridControl gridNumberResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNumberResult;
        private DevExpress.XtraGrid.Columns.GridColumn colSharehoderId;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName1;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID2;
        private DevExpress.XtraGrid.Columns.GridColumn colDay;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginNumberID;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ipoMatchNumberResultPage;
        private DevExpress.XtraGrid.GridControl gridMatchNumberResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMatchNumberResult;
        private DevExpress.XtraGrid.Columns.GridColumn colShareholderIDMatch;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName3;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID4;
        private DevExpress.XtraGrid.Columns.GridColumn colDay1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice3;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmout;
        private DevExpress.XtraBars.Navigation.TabNavigationPage ipoOrderPage;
        private DevExpress.XtraGrid.GridControl gridIPOOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIPOOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName2;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID3;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr;
        private DevExpress.XtraGrid.GridControl gridTodayXinGu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTodayXinGu;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colpurchaseId;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lblStock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        protected DevExpress.XtraEditors.SpinEdit spePrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton xinGuShenGouBtn;
        private DevExpress.XtraEditors.LabelControl lblVolume;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.SpinEdit speVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.BindingSource todayXinGuDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colminprice;
        private DevExpress.XtraGrid.Columns.GridColumn colVoume;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private System.Windows.Forms.BindingSource appToraOrderDataBindingSource;
        private System.Windows.Forms.BindingSource appIPOMatchNumberResultBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    }
}
