namespace Jallazo.MyAsset
{
    partial class LiShiNewView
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

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.stockPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lsTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.lsOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lsTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tsLSSYPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tsLSJGDPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tsLsCCPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lsTradePoolPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.creditPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.creditTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.lsCreditOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lsCreditHoldingPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lsCreditTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lsCreditDebtPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lsCreditTradePoolPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.btn_Out = new DevExpress.XtraEditors.SimpleButton();
            this.rd_Date = new DevExpress.XtraEditors.RadioGroup();
            this.begDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.btn_QryLiShi = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.stockPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lsTabPanel)).BeginInit();
            this.lsTabPanel.SuspendLayout();
            this.creditPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.creditTabPanel)).BeginInit();
            this.creditTabPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rd_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tabPane1);
            this.layoutControl1.Controls.Add(this.btn_Out);
            this.layoutControl1.Controls.Add(this.rd_Date);
            this.layoutControl1.Controls.Add(this.begDateEdit);
            this.layoutControl1.Controls.Add(this.endDateEdit);
            this.layoutControl1.Controls.Add(this.btn_QryLiShi);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(842, 236, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1059, 638);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.stockPage);
            this.tabPane1.Controls.Add(this.creditPage);
            this.tabPane1.Location = new System.Drawing.Point(12, 80);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.stockPage,
            this.creditPage});
            this.tabPane1.RegularSize = new System.Drawing.Size(1027, 542);
            this.tabPane1.SelectedPage = this.stockPage;
            this.tabPane1.Size = new System.Drawing.Size(1035, 546);
            this.tabPane1.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane1.TabIndex = 21;
            this.tabPane1.Text = "tabPane1";
            this.tabPane1.SelectedPageIndexChanged += new System.EventHandler(this.tabPane1_SelectedPageIndexChanged);
            // 
            // stockPage
            // 
            this.stockPage.Caption = "股票";
            this.stockPage.Controls.Add(this.lsTabPanel);
            this.stockPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.stockPage.Name = "stockPage";
            this.stockPage.Size = new System.Drawing.Size(1035, 511);
            // 
            // lsTabPanel
            // 
            this.lsTabPanel.Controls.Add(this.lsOrderPage);
            this.lsTabPanel.Controls.Add(this.lsTradePage);
            this.lsTabPanel.Controls.Add(this.tsLSSYPage);
            this.lsTabPanel.Controls.Add(this.tsLSJGDPage);
            this.lsTabPanel.Controls.Add(this.tsLsCCPage);
            this.lsTabPanel.Controls.Add(this.lsTradePoolPage);
            this.lsTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsTabPanel.Location = new System.Drawing.Point(0, 0);
            this.lsTabPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lsTabPanel.Name = "lsTabPanel";
            this.lsTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.lsOrderPage,
            this.lsTradePage,
            this.tsLSSYPage,
            this.tsLSJGDPage,
            this.tsLsCCPage,
            this.lsTradePoolPage});
            this.lsTabPanel.RegularSize = new System.Drawing.Size(1294, 639);
            this.lsTabPanel.SelectedPage = this.lsOrderPage;
            this.lsTabPanel.Size = new System.Drawing.Size(1294, 639);
            this.lsTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.lsTabPanel.TabIndex = 11;
            this.lsTabPanel.Tag = "3";
            this.lsTabPanel.Text = "tabPane1";
            this.lsTabPanel.SelectedPageIndexChanged += new System.EventHandler(this.lsTabPanel_SelectedPageIndexChanged);
            // 
            // lsOrderPage
            // 
            this.lsOrderPage.Caption = "历史委托";
            this.lsOrderPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lsOrderPage.Name = "lsOrderPage";
            this.lsOrderPage.Size = new System.Drawing.Size(1294, 604);
            this.lsOrderPage.Tag = "0";
            // 
            // lsTradePage
            // 
            this.lsTradePage.Caption = "历史成交";
            this.lsTradePage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lsTradePage.Name = "lsTradePage";
            this.lsTradePage.Size = new System.Drawing.Size(1037, 474);
            this.lsTradePage.Tag = "0";
            // 
            // tsLSSYPage
            // 
            this.tsLSSYPage.Caption = "持仓累计盈亏";
            this.tsLSSYPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tsLSSYPage.Name = "tsLSSYPage";
            this.tsLSSYPage.Size = new System.Drawing.Size(1037, 474);
            this.tsLSSYPage.Tag = "1";
            // 
            // tsLSJGDPage
            // 
            this.tsLSJGDPage.Caption = "历史交割单";
            this.tsLSJGDPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tsLSJGDPage.Name = "tsLSJGDPage";
            this.tsLSJGDPage.Size = new System.Drawing.Size(1037, 474);
            this.tsLSJGDPage.Tag = "2";
            // 
            // tsLsCCPage
            // 
            this.tsLsCCPage.Caption = "历史持仓";
            this.tsLsCCPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tsLsCCPage.Name = "tsLsCCPage";
            this.tsLsCCPage.Size = new System.Drawing.Size(1037, 474);
            this.tsLsCCPage.Tag = "3";
            // 
            // lsTradePoolPage
            // 
            this.lsTradePoolPage.Caption = "历史成交汇总";
            this.lsTradePoolPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lsTradePoolPage.Name = "lsTradePoolPage";
            this.lsTradePoolPage.Size = new System.Drawing.Size(1037, 474);
            // 
            // creditPage
            // 
            this.creditPage.Caption = "两融";
            this.creditPage.Controls.Add(this.creditTabPanel);
            this.creditPage.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.creditPage.Name = "creditPage";
            this.creditPage.Size = new System.Drawing.Size(1035, 511);
            // 
            // creditTabPanel
            // 
            this.creditTabPanel.Controls.Add(this.lsCreditOrderPage);
            this.creditTabPanel.Controls.Add(this.lsCreditHoldingPage);
            this.creditTabPanel.Controls.Add(this.lsCreditTradePage);
            this.creditTabPanel.Controls.Add(this.lsCreditDebtPage);
            this.creditTabPanel.Controls.Add(this.lsCreditTradePoolPage);
            this.creditTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.creditTabPanel.Location = new System.Drawing.Point(0, 0);
            this.creditTabPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.creditTabPanel.Name = "creditTabPanel";
            this.creditTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.lsCreditOrderPage,
            this.lsCreditTradePage,
            this.lsCreditDebtPage,
            this.lsCreditHoldingPage,
            this.lsCreditTradePoolPage});
            this.creditTabPanel.RegularSize = new System.Drawing.Size(1035, 511);
            this.creditTabPanel.SelectedPage = this.lsCreditOrderPage;
            this.creditTabPanel.Size = new System.Drawing.Size(1035, 511);
            this.creditTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.creditTabPanel.TabIndex = 12;
            this.creditTabPanel.Tag = "3";
            this.creditTabPanel.Text = "tabPane1";
            this.creditTabPanel.SelectedPageIndexChanged += new System.EventHandler(this.creditTabPanel_SelectedPageIndexChanged);
            // 
            // lsCreditOrderPage
            // 
            this.lsCreditOrderPage.Caption = "历史委托";
            this.lsCreditOrderPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lsCreditOrderPage.Name = "lsCreditOrderPage";
            this.lsCreditOrderPage.Size = new System.Drawing.Size(1035, 476);
            this.lsCreditOrderPage.Tag = "0";
            // 
            // lsCreditHoldingPage
            // 
            this.lsCreditHoldingPage.Caption = "当日持仓";
            this.lsCreditHoldingPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lsCreditHoldingPage.Name = "lsCreditHoldingPage";
            this.lsCreditHoldingPage.Size = new System.Drawing.Size(1035, 475);
            // 
            // lsCreditTradePage
            // 
            this.lsCreditTradePage.Caption = "历史成交";
            this.lsCreditTradePage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lsCreditTradePage.Name = "lsCreditTradePage";
            this.lsCreditTradePage.Size = new System.Drawing.Size(1035, 510);
            this.lsCreditTradePage.Tag = "0";
            // 
            // lsCreditDebtPage
            // 
            this.lsCreditDebtPage.Caption = "历史负债";
            this.lsCreditDebtPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lsCreditDebtPage.Name = "lsCreditDebtPage";
            this.lsCreditDebtPage.Size = new System.Drawing.Size(1035, 510);
            // 
            // lsCreditTradePoolPage
            // 
            this.lsCreditTradePoolPage.Caption = "历史成交汇总";
            this.lsCreditTradePoolPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lsCreditTradePoolPage.Name = "lsCreditTradePoolPage";
            this.lsCreditTradePoolPage.Size = new System.Drawing.Size(1035, 475);
            // 
            // btn_Out
            // 
            this.btn_Out.Location = new System.Drawing.Point(654, 12);
            this.btn_Out.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_Out.Name = "btn_Out";
            this.btn_Out.Size = new System.Drawing.Size(92, 28);
            this.btn_Out.StyleController = this.layoutControl1;
            this.btn_Out.TabIndex = 20;
            this.btn_Out.Text = "导出";
            this.btn_Out.Click += new System.EventHandler(this.btn_Out_Click);
            // 
            // rd_Date
            // 
            this.rd_Date.Location = new System.Drawing.Point(12, 44);
            this.rd_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rd_Date.Name = "rd_Date";
            this.rd_Date.Properties.Columns = 4;
            this.rd_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "当日"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "本周"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "近三月"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "半年")});
            this.rd_Date.Size = new System.Drawing.Size(336, 32);
            this.rd_Date.StyleController = this.layoutControl1;
            this.rd_Date.TabIndex = 8;
            this.rd_Date.SelectedIndexChanged += new System.EventHandler(this.rd_Date_SelectedIndexChanged);
            // 
            // begDateEdit
            // 
            this.begDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.begDateEdit.EditValue = null;
            this.begDateEdit.Location = new System.Drawing.Point(75, 12);
            this.begDateEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.begDateEdit.MaximumSize = new System.Drawing.Size(200, 0);
            this.begDateEdit.MinimumSize = new System.Drawing.Size(200, 0);
            this.begDateEdit.Name = "begDateEdit";
            this.begDateEdit.Properties.AllowFocused = false;
            this.begDateEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.begDateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.begDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.begDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.begDateEdit.Properties.DisplayFormat.FormatString = "yyyy.MM.dd dddd";
            this.begDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.begDateEdit.Properties.EditFormat.FormatString = "yyyy.MM.dd dddd";
            this.begDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.begDateEdit.Properties.Mask.EditMask = "yyyy.MM.dd dddd";
            this.begDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.begDateEdit.Size = new System.Drawing.Size(200, 24);
            this.begDateEdit.StyleController = this.layoutControl1;
            this.begDateEdit.TabIndex = 1;
            // 
            // endDateEdit
            // 
            this.endDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.endDateEdit.EditValue = null;
            this.endDateEdit.Location = new System.Drawing.Point(348, 12);
            this.endDateEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.endDateEdit.MaximumSize = new System.Drawing.Size(200, 0);
            this.endDateEdit.MinimumSize = new System.Drawing.Size(200, 0);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Properties.AllowFocused = false;
            this.endDateEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.endDateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.DisplayFormat.FormatString = "yyyy.MM.dd dddd";
            this.endDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endDateEdit.Properties.EditFormat.FormatString = "yyyy.MM.dd dddd";
            this.endDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endDateEdit.Properties.Mask.EditMask = "yyyy.MM.dd dddd";
            this.endDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.endDateEdit.Size = new System.Drawing.Size(200, 24);
            this.endDateEdit.StyleController = this.layoutControl1;
            this.endDateEdit.TabIndex = 2;
            // 
            // btn_QryLiShi
            // 
            this.btn_QryLiShi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QryLiShi.Location = new System.Drawing.Point(558, 12);
            this.btn_QryLiShi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_QryLiShi.Name = "btn_QryLiShi";
            this.btn_QryLiShi.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_QryLiShi.Size = new System.Drawing.Size(92, 28);
            this.btn_QryLiShi.StyleController = this.layoutControl1;
            this.btn_QryLiShi.TabIndex = 5;
            this.btn_QryLiShi.Text = "查询";
            this.btn_QryLiShi.Click += new System.EventHandler(this.btn_QryLiShi_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem12,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1059, 638);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.begDateEdit;
            this.layoutControlItem1.CustomizationFormText = "开始日期";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(273, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(273, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(273, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "开始日期";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.endDateEdit;
            this.layoutControlItem2.CustomizationFormText = "结束日期";
            this.layoutControlItem2.Location = new System.Drawing.Point(273, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(273, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(273, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(273, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "结束日期";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.rd_Date;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(340, 36);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(340, 36);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(340, 36);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btn_Out;
            this.layoutControlItem12.Location = new System.Drawing.Point(642, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(96, 32);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(96, 32);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(96, 32);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_QryLiShi;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(546, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(96, 32);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(96, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(96, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(738, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(301, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(340, 32);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(699, 36);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.tabPane1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1039, 550);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // LiShiNewView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "LiShiNewView";
            this.Size = new System.Drawing.Size(847, 510);
            this.Load += new System.EventHandler(this.LiShiNewView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.stockPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lsTabPanel)).EndInit();
            this.lsTabPanel.ResumeLayout(false);
            this.creditPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.creditTabPanel)).EndInit();
            this.creditTabPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rd_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit begDateEdit;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.SimpleButton btn_QryLiShi;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.RadioGroup rd_Date;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btn_Out;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stockPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.Navigation.TabPane lsTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage lsOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage lsTradePage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tsLSSYPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tsLSJGDPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tsLsCCPage;
        private DevExpress.XtraBars.Navigation.TabPane creditTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage lsCreditOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage lsCreditTradePage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage lsCreditDebtPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage lsCreditHoldingPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage lsTradePoolPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage lsCreditTradePoolPage;
    }
}
