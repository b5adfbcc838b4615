namespace Jallazo.Stock
{
    partial class CashManageForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashManageForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.Tap_FundReturns = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabPane2 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tpFundDetail = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tpProfit = new DevExpress.XtraBars.Navigation.TabPane();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridProfit = new Jallazo.SharedControls.UserGridControl();
            this.AppProfitDetailbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProfit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPositionInvestor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionShareholder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnQryProfitDetail = new DevExpress.XtraEditors.SimpleButton();
            this.dtEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtBeginDate = new System.Windows.Forms.DateTimePicker();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lab_YuYueInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lab_Info = new DevExpress.XtraEditors.LabelControl();
            this.btn_SetMoney = new DevExpress.XtraEditors.SimpleButton();
            this.txt_YLCash = new DevExpress.XtraEditors.TextEdit();
            this.lab_TradeRule = new DevExpress.XtraEditors.LabelControl();
            this.lab_Right = new DevExpress.XtraEditors.LabelControl();
            this.txt_TodayAccount = new DevExpress.XtraEditors.TextEdit();
            this.btn_YYMoney = new DevExpress.XtraEditors.SimpleButton();
            this.cmbInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_Right2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_Right4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.Tap_FundReturns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane2)).BeginInit();
            this.tabPane2.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.tabNavigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpFundDetail)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpProfit)).BeginInit();
            this.tpProfit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppProfitDetailbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YLCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TodayAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Right2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Right4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tabPane1);
            this.layoutControl1.Controls.Add(this.lab_YuYueInfo);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.lab_Info);
            this.layoutControl1.Controls.Add(this.btn_SetMoney);
            this.layoutControl1.Controls.Add(this.txt_YLCash);
            this.layoutControl1.Controls.Add(this.lab_TradeRule);
            this.layoutControl1.Controls.Add(this.lab_Right);
            this.layoutControl1.Controls.Add(this.txt_TodayAccount);
            this.layoutControl1.Controls.Add(this.btn_YYMoney);
            this.layoutControl1.Controls.Add(this.cmbInvestors);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1014, 265, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(538, 422);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.Tap_FundReturns);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Location = new System.Drawing.Point(12, 148);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.Tap_FundReturns,
            this.tabNavigationPage2});
            this.tabPane1.RegularSize = new System.Drawing.Size(518, 266);
            this.tabPane1.SelectedPage = this.Tap_FundReturns;
            this.tabPane1.Size = new System.Drawing.Size(514, 262);
            this.tabPane1.TabIndex = 26;
            this.tabPane1.Text = "tabPane1";
            // 
            // Tap_FundReturns
            // 
            this.Tap_FundReturns.Caption = "基金信息";
            this.Tap_FundReturns.Controls.Add(this.tabPane2);
            this.Tap_FundReturns.Margin = new System.Windows.Forms.Padding(2);
            this.Tap_FundReturns.Name = "Tap_FundReturns";
            this.Tap_FundReturns.Size = new System.Drawing.Size(514, 234);
            // 
            // tabPane2
            // 
            this.tabPane2.Controls.Add(this.tabNavigationPage1);
            this.tabPane2.Controls.Add(this.tabNavigationPage3);
            this.tabPane2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane2.Location = new System.Drawing.Point(0, 0);
            this.tabPane2.Margin = new System.Windows.Forms.Padding(2);
            this.tabPane2.Name = "tabPane2";
            this.tabPane2.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage3});
            this.tabPane2.RegularSize = new System.Drawing.Size(514, 234);
            this.tabPane2.SelectedPage = this.tabNavigationPage1;
            this.tabPane2.Size = new System.Drawing.Size(514, 234);
            this.tabPane2.TabIndex = 3;
            this.tabPane2.Text = "tabPane2";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "7日年化收益";
            this.tabNavigationPage1.Controls.Add(this.chart1);
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(514, 206);
            // 
            // chart1
            // 
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IsStartedFromZero = false;
            chartArea1.AxisX.LineColor = System.Drawing.Color.Goldenrod;
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.White;
            chartArea1.AxisX2.LineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisY.LineColor = System.Drawing.Color.Goldenrod;
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.White;
            chartArea1.AxisY2.LineColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "7日年化收益率";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Margin = new System.Windows.Forms.Padding(2);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "7日年化收益率";
            series1.Name = "7日年化(%)";
            series1.SmartLabelStyle.CalloutBackColor = System.Drawing.Color.Black;
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(514, 206);
            this.chart1.TabIndex = 2;
            this.chart1.Text = "chart1";
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "基金详情";
            this.tabNavigationPage3.Controls.Add(this.tpFundDetail);
            this.tabNavigationPage3.Margin = new System.Windows.Forms.Padding(2);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(518, 210);
            // 
            // tpFundDetail
            // 
            this.tpFundDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpFundDetail.Location = new System.Drawing.Point(0, 0);
            this.tpFundDetail.Margin = new System.Windows.Forms.Padding(2);
            this.tpFundDetail.Name = "tpFundDetail";
            this.tpFundDetail.RegularSize = new System.Drawing.Size(648, 271);
            this.tpFundDetail.SelectedPage = null;
            this.tpFundDetail.Size = new System.Drawing.Size(518, 210);
            this.tpFundDetail.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tpFundDetail.TabIndex = 0;
            this.tpFundDetail.Text = "tabPane3";
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "收益明细";
            this.tabNavigationPage2.Controls.Add(this.tpProfit);
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(514, 234);
            // 
            // tpProfit
            // 
            this.tpProfit.Controls.Add(this.layoutControl2);
            this.tpProfit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpProfit.Location = new System.Drawing.Point(0, 0);
            this.tpProfit.Margin = new System.Windows.Forms.Padding(2);
            this.tpProfit.Name = "tpProfit";
            this.tpProfit.RegularSize = new System.Drawing.Size(514, 234);
            this.tpProfit.SelectedPage = null;
            this.tpProfit.Size = new System.Drawing.Size(514, 234);
            this.tpProfit.TabIndex = 0;
            this.tpProfit.Text = "tabPane2";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridProfit);
            this.layoutControl2.Controls.Add(this.btnQryProfitDetail);
            this.layoutControl2.Controls.Add(this.dtEndDate);
            this.layoutControl2.Controls.Add(this.dtBeginDate);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(514, 234);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridProfit
            // 
            this.gridProfit.DataSource = this.AppProfitDetailbindingSource;
            this.gridProfit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridProfit.Location = new System.Drawing.Point(12, 38);
            this.gridProfit.MainView = this.gridViewProfit;
            this.gridProfit.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridProfit.Name = "gridProfit";
            this.gridProfit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridProfit.Size = new System.Drawing.Size(490, 184);
            this.gridProfit.TabIndex = 7;
            this.gridProfit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProfit,
            this.gridView3});
            // 
            // AppProfitDetailbindingSource
            // 
            this.AppProfitDetailbindingSource.DataSource = typeof(Jallazo.Common.MetaData.XJBProfitItemData);
            // 
            // gridViewProfit
            // 
            this.gridViewProfit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPositionInvestor,
            this.colPositionShareholder,
            this.colPositionSecurityID});
            this.gridViewProfit.DetailHeight = 340;
            this.gridViewProfit.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewProfit.GridControl = this.gridProfit;
            this.gridViewProfit.Name = "gridViewProfit";
            this.gridViewProfit.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewProfit.OptionsView.ShowGroupPanel = false;
            this.gridViewProfit.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewProfit.OptionsView.ShowIndicator = false;
            this.gridViewProfit.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPositionInvestor
            // 
            this.colPositionInvestor.Caption = "客户号";
            this.colPositionInvestor.FieldName = "investorId";
            this.colPositionInvestor.MinWidth = 22;
            this.colPositionInvestor.Name = "colPositionInvestor";
            this.colPositionInvestor.OptionsColumn.AllowEdit = false;
            this.colPositionInvestor.Visible = true;
            this.colPositionInvestor.VisibleIndex = 0;
            this.colPositionInvestor.Width = 57;
            // 
            // colPositionShareholder
            // 
            this.colPositionShareholder.Caption = "日期";
            this.colPositionShareholder.FieldName = "tradingDay";
            this.colPositionShareholder.MinWidth = 22;
            this.colPositionShareholder.Name = "colPositionShareholder";
            this.colPositionShareholder.OptionsColumn.AllowEdit = false;
            this.colPositionShareholder.Visible = true;
            this.colPositionShareholder.VisibleIndex = 1;
            this.colPositionShareholder.Width = 57;
            // 
            // colPositionSecurityID
            // 
            this.colPositionSecurityID.AppearanceCell.Options.UseTextOptions = true;
            this.colPositionSecurityID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPositionSecurityID.AppearanceHeader.Options.UseTextOptions = true;
            this.colPositionSecurityID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPositionSecurityID.Caption = "收益";
            this.colPositionSecurityID.DisplayFormat.FormatString = "f2";
            this.colPositionSecurityID.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionSecurityID.FieldName = "amount";
            this.colPositionSecurityID.MinWidth = 22;
            this.colPositionSecurityID.Name = "colPositionSecurityID";
            this.colPositionSecurityID.OptionsColumn.AllowEdit = false;
            this.colPositionSecurityID.Visible = true;
            this.colPositionSecurityID.VisibleIndex = 2;
            this.colPositionSecurityID.Width = 57;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.Red;
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.FromArgb(74, 144, 226);
            serializableAppearanceObject5.Options.UseFont = true;
            serializableAppearanceObject5.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "波段捞金", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "平仓", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridView3
            // 
            this.gridView3.DetailHeight = 340;
            this.gridView3.GridControl = this.gridProfit;
            this.gridView3.Name = "gridView3";
            // 
            // btnQryProfitDetail
            // 
            this.btnQryProfitDetail.Location = new System.Drawing.Point(401, 12);
            this.btnQryProfitDetail.Margin = new System.Windows.Forms.Padding(2);
            this.btnQryProfitDetail.Name = "btnQryProfitDetail";
            this.btnQryProfitDetail.Size = new System.Drawing.Size(101, 22);
            this.btnQryProfitDetail.StyleController = this.layoutControl2;
            this.btnQryProfitDetail.TabIndex = 6;
            this.btnQryProfitDetail.Text = "查询";
            // 
            // dtEndDate
            // 
            this.dtEndDate.Location = new System.Drawing.Point(257, 12);
            this.dtEndDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(140, 22);
            this.dtEndDate.TabIndex = 5;
            // 
            // dtBeginDate
            // 
            this.dtBeginDate.Location = new System.Drawing.Point(63, 12);
            this.dtBeginDate.Margin = new System.Windows.Forms.Padding(2);
            this.dtBeginDate.Name = "dtBeginDate";
            this.dtBeginDate.Size = new System.Drawing.Size(139, 22);
            this.dtBeginDate.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(514, 234);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.dtBeginDate;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(194, 26);
            this.layoutControlItem7.Text = "起始日期";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dtEndDate;
            this.layoutControlItem10.Location = new System.Drawing.Point(194, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(195, 26);
            this.layoutControlItem10.Text = "结束日期";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnQryProfitDetail;
            this.layoutControlItem11.Location = new System.Drawing.Point(389, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(105, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gridProfit;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(494, 188);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lab_YuYueInfo
            // 
            this.lab_YuYueInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lab_YuYueInfo.Location = new System.Drawing.Point(12, 60);
            this.lab_YuYueInfo.Margin = new System.Windows.Forms.Padding(2);
            this.lab_YuYueInfo.Name = "lab_YuYueInfo";
            this.lab_YuYueInfo.Size = new System.Drawing.Size(514, 14);
            this.lab_YuYueInfo.StyleController = this.layoutControl1;
            this.lab_YuYueInfo.TabIndex = 25;
            this.lab_YuYueInfo.Text = "---";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(508, 125);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(18, 16);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 24;
            this.labelControl2.ToolTip = "预约取款金额，此金额包括了预留现金作为最大出金金额，出金后失效。\r\n客户有现金10000，设置预留现金100，预约取款1000元\r\n休市后，可取金额=1000+100=1100，申购金额=10000-1000-100=8900。\r\n次日出金1100，收盘后，鑫金宝申购金额=10000-1100-100=8800";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(508, 99);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(18, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 23;
            this.labelControl1.ToolTip = "根据合规要求账户的预留金额，此金额不自动申购不计利息但可以出金，\r\n参数一直生效。\r\n客户账户金额10000，设置预留现金100\r\n休市后，鑫金宝申购=10000-100=9900";
            // 
            // lab_Info
            // 
            this.lab_Info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lab_Info.Location = new System.Drawing.Point(12, 42);
            this.lab_Info.Margin = new System.Windows.Forms.Padding(2);
            this.lab_Info.Name = "lab_Info";
            this.lab_Info.Size = new System.Drawing.Size(514, 14);
            this.lab_Info.StyleController = this.layoutControl1;
            this.lab_Info.TabIndex = 22;
            this.lab_Info.Text = "---";
            // 
            // btn_SetMoney
            // 
            this.btn_SetMoney.Location = new System.Drawing.Point(454, 96);
            this.btn_SetMoney.Margin = new System.Windows.Forms.Padding(2);
            this.btn_SetMoney.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_SetMoney.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_SetMoney.Name = "btn_SetMoney";
            this.btn_SetMoney.Size = new System.Drawing.Size(50, 22);
            this.btn_SetMoney.StyleController = this.layoutControl1;
            this.btn_SetMoney.TabIndex = 15;
            this.btn_SetMoney.Text = "设置";
            this.btn_SetMoney.Click += new System.EventHandler(this.btn_SetMoney_Click);
            // 
            // txt_YLCash
            // 
            this.txt_YLCash.Location = new System.Drawing.Point(91, 96);
            this.txt_YLCash.Margin = new System.Windows.Forms.Padding(2);
            this.txt_YLCash.Name = "txt_YLCash";
            this.txt_YLCash.Properties.Mask.EditMask = "\\d+(\\R.\\d{0,2})?";
            this.txt_YLCash.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_YLCash.Size = new System.Drawing.Size(359, 20);
            this.txt_YLCash.StyleController = this.layoutControl1;
            this.txt_YLCash.TabIndex = 14;
            // 
            // lab_TradeRule
            // 
            this.lab_TradeRule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_TradeRule.Location = new System.Drawing.Point(454, 78);
            this.lab_TradeRule.Margin = new System.Windows.Forms.Padding(2);
            this.lab_TradeRule.Name = "lab_TradeRule";
            this.lab_TradeRule.Size = new System.Drawing.Size(72, 14);
            this.lab_TradeRule.StyleController = this.layoutControl1;
            this.lab_TradeRule.TabIndex = 8;
            this.lab_TradeRule.Text = "查看交易规则";
            this.lab_TradeRule.Click += new System.EventHandler(this.lab_TradeRule_Click);
            // 
            // lab_Right
            // 
            this.lab_Right.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Right.Appearance.ForeColor = System.Drawing.Color.Goldenrod;
            this.lab_Right.Appearance.Options.UseFont = true;
            this.lab_Right.Appearance.Options.UseForeColor = true;
            this.lab_Right.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_Right.Location = new System.Drawing.Point(12, 78);
            this.lab_Right.Margin = new System.Windows.Forms.Padding(2);
            this.lab_Right.Name = "lab_Right";
            this.lab_Right.Size = new System.Drawing.Size(438, 13);
            this.lab_Right.StyleController = this.layoutControl1;
            this.lab_Right.TabIndex = 7;
            this.lab_Right.Text = "您尚未开通鑫金宝业务";
            this.lab_Right.Click += new System.EventHandler(this.lab_Right_Click);
            // 
            // txt_TodayAccount
            // 
            this.txt_TodayAccount.Location = new System.Drawing.Point(91, 120);
            this.txt_TodayAccount.Margin = new System.Windows.Forms.Padding(2);
            this.txt_TodayAccount.Name = "txt_TodayAccount";
            this.txt_TodayAccount.Properties.Mask.EditMask = "\\d+(\\R.\\d{0,2})?";
            this.txt_TodayAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_TodayAccount.Size = new System.Drawing.Size(359, 20);
            this.txt_TodayAccount.StyleController = this.layoutControl1;
            this.txt_TodayAccount.TabIndex = 14;
            // 
            // btn_YYMoney
            // 
            this.btn_YYMoney.Location = new System.Drawing.Point(454, 122);
            this.btn_YYMoney.Margin = new System.Windows.Forms.Padding(2);
            this.btn_YYMoney.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_YYMoney.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_YYMoney.Name = "btn_YYMoney";
            this.btn_YYMoney.Size = new System.Drawing.Size(50, 22);
            this.btn_YYMoney.StyleController = this.layoutControl1;
            this.btn_YYMoney.TabIndex = 15;
            this.btn_YYMoney.Text = "设置";
            this.btn_YYMoney.Click += new System.EventHandler(this.btn_YYMoney_Click);
            // 
            // cmbInvestors
            // 
            this.cmbInvestors.Location = new System.Drawing.Point(91, 12);
            this.cmbInvestors.Margin = new System.Windows.Forms.Padding(2);
            this.cmbInvestors.Name = "cmbInvestors";
            this.cmbInvestors.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbInvestors.Properties.Appearance.Options.UseFont = true;
            this.cmbInvestors.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvestors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbInvestors.Size = new System.Drawing.Size(435, 26);
            this.cmbInvestors.StyleController = this.layoutControl1;
            this.cmbInvestors.TabIndex = 0;
            this.cmbInvestors.SelectedIndexChanged += new System.EventHandler(this.cmbInvestors_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.lc_Right2,
            this.layoutControlItem9,
            this.lc_Right4,
            this.layoutControlItem8,
            this.layoutControlItem5,
            this.layoutControlItemID,
            this.layoutControlItem16,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(538, 422);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem4.Control = this.lab_Right;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(612, 17);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(134, 17);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(442, 18);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lc_Right2
            // 
            this.lc_Right2.Control = this.txt_YLCash;
            this.lc_Right2.Location = new System.Drawing.Point(0, 84);
            this.lc_Right2.Name = "lc_Right2";
            this.lc_Right2.Size = new System.Drawing.Size(442, 24);
            this.lc_Right2.Text = "当前预留现金:";
            this.lc_Right2.TextSize = new System.Drawing.Size(76, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btn_SetMoney;
            this.layoutControlItem9.Location = new System.Drawing.Point(442, 84);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // lc_Right4
            // 
            this.lc_Right4.Control = this.txt_TodayAccount;
            this.lc_Right4.CustomizationFormText = "设置预约取现:";
            this.lc_Right4.Location = new System.Drawing.Point(0, 108);
            this.lc_Right4.Name = "lc_Right4";
            this.lc_Right4.Size = new System.Drawing.Size(442, 28);
            this.lc_Right4.Text = "当前预约取款:";
            this.lc_Right4.TextSize = new System.Drawing.Size(76, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btn_YYMoney;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem8.Location = new System.Drawing.Point(442, 110);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem8.Text = "layoutControlItem9";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lab_TradeRule;
            this.layoutControlItem5.Location = new System.Drawing.Point(442, 66);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(76, 18);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItemID
            // 
            this.layoutControlItemID.Control = this.cmbInvestors;
            this.layoutControlItemID.CustomizationFormText = "客户号";
            this.layoutControlItemID.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemID.Name = "layoutControlItemID";
            this.layoutControlItemID.Size = new System.Drawing.Size(518, 30);
            this.layoutControlItemID.Text = "客户号";
            this.layoutControlItemID.TextSize = new System.Drawing.Size(76, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lab_Info;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(518, 18);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem1.Location = new System.Drawing.Point(496, 84);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(22, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl2;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2.Location = new System.Drawing.Point(496, 110);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(22, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lab_YuYueInfo;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(518, 18);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.tabPane1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(518, 266);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // CashManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(538, 422);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CashManageForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "鑫金宝";
            this.Load += new System.EventHandler(this.CashManageForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.Tap_FundReturns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane2)).EndInit();
            this.tabPane2.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpFundDetail)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpProfit)).EndInit();
            this.tpProfit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppProfitDetailbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_YLCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TodayAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Right2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Right4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lab_Right;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl lab_TradeRule;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txt_YLCash;
        private DevExpress.XtraLayout.LayoutControlItem lc_Right2;
        private DevExpress.XtraEditors.SimpleButton btn_SetMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txt_TodayAccount;
        private DevExpress.XtraLayout.LayoutControlItem lc_Right4;
        private DevExpress.XtraEditors.SimpleButton btn_YYMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl lab_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInvestors;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemID;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lab_YuYueInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Tap_FundReturns;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.Navigation.TabPane tpProfit;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnQryProfitDetail;
        private System.Windows.Forms.DateTimePicker dtEndDate;
        private System.Windows.Forms.DateTimePicker dtBeginDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private Jallazo.SharedControls.UserGridControl gridProfit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionInvestor;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionShareholder;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionSecurityID;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.BindingSource AppProfitDetailbindingSource;
        private DevExpress.XtraBars.Navigation.TabPane tabPane2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraBars.Navigation.TabPane tpFundDetail;
    }
}
