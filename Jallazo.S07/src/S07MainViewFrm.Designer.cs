namespace Jallazo.S07
{
    partial class S07MainViewFrm
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitTop = new DevExpress.XtraEditors.SplitContainerControl();
            this.lytSkOrder = new DevExpress.XtraLayout.LayoutControl();
            this.btn_TwapAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btn_POV = new DevExpress.XtraEditors.SimpleButton();
            this.btn_VWAP = new DevExpress.XtraEditors.SimpleButton();
            this.btn_TWAP = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Status = new DevExpress.XtraEditors.LabelControl();
            this.btn_Basket = new DevExpress.XtraEditors.SimpleButton();
            this.ck_ALL = new DevExpress.XtraEditors.CheckEdit();
            this.ck_NALL = new DevExpress.XtraEditors.CheckEdit();
            this.btn_ALL = new DevExpress.XtraEditors.SimpleButton();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.cmb_AllPostion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridCombOrder = new DevExpress.XtraGrid.GridControl();
            this.s05CombOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCombOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecletD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuanFaMing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colszEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliTarget = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliTrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliInterTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliDepth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErroMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSzOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tradeActionColume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.s07ComberToolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.DelSuanFaBtn = new DevExpress.XtraEditors.SimpleButton();
            this.StopSuanFaBtn = new DevExpress.XtraEditors.SimpleButton();
            this.RunSuanFaBtn = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Iceberg = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tradeTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.rg_OrderStatus = new DevExpress.XtraEditors.RadioGroup();
            this.cmbOrderComber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.s5StkOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridS5Order = new DevExpress.XtraGrid.GridControl();
            this.appToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewS5Order = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityNameOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolderIdOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockIDOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockNamesOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeIDOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceTypeOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPriceOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTradeOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAoumtOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.s5StkTradePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridS5Trade = new DevExpress.XtraGrid.GridControl();
            this.appCommonFillDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewS5Trade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTradeSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeFillStockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeStockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeExhcnageID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradePriceTrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.s5StkErroPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lv_Message = new Jallazo.Framework.CommonPart.UserListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.s5StkOrderVisablePage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.appToraLiveeOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLiveOrderView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).BeginInit();
            this.splitTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lytSkOrder)).BeginInit();
            this.lytSkOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ALL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NALL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_AllPostion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCombOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s05CombOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCombOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradeTabPanel)).BeginInit();
            this.tradeTabPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_OrderStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderComber.Properties)).BeginInit();
            this.s5StkOrderPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridS5Order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewS5Order)).BeginInit();
            this.s5StkTradePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridS5Trade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewS5Trade)).BeginInit();
            this.s5StkErroPage.SuspendLayout();
            this.s5StkOrderVisablePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraLiveeOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrderView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitMain.Horizontal = false;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.splitTop);
            this.splitMain.Panel1.Text = "Panel1";
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.tradeTabPanel);
            this.splitMain.Panel2.Text = "Panel2";
            this.splitMain.Size = new System.Drawing.Size(1215, 543);
            this.splitMain.SplitterPosition = 361;
            this.splitMain.TabIndex = 0;
            // 
            // splitTop
            // 
            this.splitTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTop.Location = new System.Drawing.Point(0, 0);
            this.splitTop.Name = "splitTop";
            // 
            // splitTop.Panel1
            // 
            this.splitTop.Panel1.Controls.Add(this.lytSkOrder);
            this.splitTop.Panel1.Text = "Panel1";
            // 
            // splitTop.Panel2
            // 
            this.splitTop.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitTop.Panel2.Text = "Panel2";
            this.splitTop.Size = new System.Drawing.Size(1215, 361);
            this.splitTop.SplitterPosition = 792;
            this.splitTop.TabIndex = 1;
            // 
            // lytSkOrder
            // 
            this.lytSkOrder.AllowCustomization = false;
            this.lytSkOrder.BackColor = System.Drawing.Color.Transparent;
            this.lytSkOrder.Controls.Add(this.btn_TwapAdd);
            this.lytSkOrder.Controls.Add(this.btn_POV);
            this.lytSkOrder.Controls.Add(this.btn_VWAP);
            this.lytSkOrder.Controls.Add(this.btn_TWAP);
            this.lytSkOrder.Controls.Add(this.lbl_Status);
            this.lytSkOrder.Controls.Add(this.btn_Basket);
            this.lytSkOrder.Controls.Add(this.ck_ALL);
            this.lytSkOrder.Controls.Add(this.ck_NALL);
            this.lytSkOrder.Controls.Add(this.btn_ALL);
            this.lytSkOrder.Controls.Add(this.lblHelp);
            this.lytSkOrder.Controls.Add(this.cmb_AllPostion);
            this.lytSkOrder.Controls.Add(this.gridCombOrder);
            this.lytSkOrder.Controls.Add(this.DelSuanFaBtn);
            this.lytSkOrder.Controls.Add(this.StopSuanFaBtn);
            this.lytSkOrder.Controls.Add(this.RunSuanFaBtn);
            this.lytSkOrder.Controls.Add(this.btn_Iceberg);
            this.lytSkOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytSkOrder.Location = new System.Drawing.Point(0, 0);
            this.lytSkOrder.Name = "lytSkOrder";
            this.lytSkOrder.Root = this.Root;
            this.lytSkOrder.Size = new System.Drawing.Size(792, 361);
            this.lytSkOrder.TabIndex = 0;
            this.lytSkOrder.Text = "layoutControl1";
            // 
            // btn_TwapAdd
            // 
            this.btn_TwapAdd.Location = new System.Drawing.Point(193, 318);
            this.btn_TwapAdd.Name = "btn_TwapAdd";
            this.btn_TwapAdd.Size = new System.Drawing.Size(61, 22);
            this.btn_TwapAdd.StyleController = this.lytSkOrder;
            this.btn_TwapAdd.TabIndex = 18;
            this.btn_TwapAdd.Text = "TWAP+";
            // 
            // btn_POV
            // 
            this.btn_POV.Location = new System.Drawing.Point(322, 318);
            this.btn_POV.Name = "btn_POV";
            this.btn_POV.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_POV.Size = new System.Drawing.Size(64, 22);
            this.btn_POV.StyleController = this.lytSkOrder;
            this.btn_POV.TabIndex = 17;
            this.btn_POV.Text = "POV";
            // 
            // btn_VWAP
            // 
            this.btn_VWAP.Location = new System.Drawing.Point(256, 318);
            this.btn_VWAP.Name = "btn_VWAP";
            this.btn_VWAP.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_VWAP.Size = new System.Drawing.Size(64, 22);
            this.btn_VWAP.StyleController = this.lytSkOrder;
            this.btn_VWAP.TabIndex = 16;
            this.btn_VWAP.Text = "VWAP";
            // 
            // btn_TWAP
            // 
            this.btn_TWAP.Location = new System.Drawing.Point(127, 318);
            this.btn_TWAP.Name = "btn_TWAP";
            this.btn_TWAP.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_TWAP.Size = new System.Drawing.Size(64, 22);
            this.btn_TWAP.StyleController = this.lytSkOrder;
            this.btn_TWAP.TabIndex = 15;
            this.btn_TWAP.Text = "TWAP";
            // 
            // lbl_Status
            // 
            this.lbl_Status.AllowHtmlString = true;
            this.lbl_Status.Location = new System.Drawing.Point(336, 4);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(456, 20);
            this.lbl_Status.StyleController = this.lytSkOrder;
            this.lbl_Status.TabIndex = 14;
            this.lbl_Status.Text = "<color=yellow>未执行:0</color> | <color=green>运行:0</color> | <color=red>失败:0</" +
    "color> |<color=blue>结束:0</color>  合计:0";
            // 
            // btn_Basket
            // 
            this.btn_Basket.Location = new System.Drawing.Point(454, 318);
            this.btn_Basket.Name = "btn_Basket";
            this.btn_Basket.Size = new System.Drawing.Size(64, 22);
            this.btn_Basket.StyleController = this.lytSkOrder;
            this.btn_Basket.TabIndex = 13;
            this.btn_Basket.Text = "篮子";
            // 
            // ck_ALL
            // 
            this.ck_ALL.EditValue = true;
            this.ck_ALL.Location = new System.Drawing.Point(4, 318);
            this.ck_ALL.Name = "ck_ALL";
            this.ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_ALL.Properties.Appearance.Options.UseForeColor = true;
            this.ck_ALL.Properties.Caption = "全选";
            this.ck_ALL.Size = new System.Drawing.Size(46, 19);
            this.ck_ALL.StyleController = this.lytSkOrder;
            this.ck_ALL.TabIndex = 3;
            this.ck_ALL.CheckedChanged += new System.EventHandler(this.ck_ALL_CheckedChanged);
            // 
            // ck_NALL
            // 
            this.ck_NALL.Location = new System.Drawing.Point(52, 318);
            this.ck_NALL.Name = "ck_NALL";
            this.ck_NALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_NALL.Properties.Appearance.Options.UseForeColor = true;
            this.ck_NALL.Properties.Caption = "反选";
            this.ck_NALL.Size = new System.Drawing.Size(47, 19);
            this.ck_NALL.StyleController = this.lytSkOrder;
            this.ck_NALL.TabIndex = 4;
            this.ck_NALL.CheckedChanged += new System.EventHandler(this.ck_NALL_CheckedChanged);
            // 
            // btn_ALL
            // 
            this.btn_ALL.Location = new System.Drawing.Point(596, 318);
            this.btn_ALL.Name = "btn_ALL";
            this.btn_ALL.Size = new System.Drawing.Size(64, 22);
            this.btn_ALL.StyleController = this.lytSkOrder;
            this.btn_ALL.TabIndex = 8;
            this.btn_ALL.Text = "暂停";
            // 
            // lblHelp
            // 
            this.lblHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblHelp.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblHelp.Appearance.Options.UseFont = true;
            this.lblHelp.Appearance.Options.UseForeColor = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelp.Location = new System.Drawing.Point(231, 7);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(103, 14);
            this.lblHelp.StyleController = this.lytSkOrder;
            this.lblHelp.TabIndex = 1;
            this.lblHelp.Text = "什么是算法交易？";
            this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
            // 
            // cmb_AllPostion
            // 
            this.cmb_AllPostion.EditValue = "全部";
            this.cmb_AllPostion.Location = new System.Drawing.Point(54, 4);
            this.cmb_AllPostion.MaximumSize = new System.Drawing.Size(175, 0);
            this.cmb_AllPostion.MinimumSize = new System.Drawing.Size(175, 0);
            this.cmb_AllPostion.Name = "cmb_AllPostion";
            this.cmb_AllPostion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_AllPostion.Properties.Items.AddRange(new object[] {
            "全部"});
            this.cmb_AllPostion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_AllPostion.Size = new System.Drawing.Size(175, 20);
            this.cmb_AllPostion.StyleController = this.lytSkOrder;
            this.cmb_AllPostion.TabIndex = 0;
            this.cmb_AllPostion.SelectedIndexChanged += new System.EventHandler(this.cmb_AllPostion_SelectedIndexChanged);
            // 
            // gridCombOrder
            // 
            this.gridCombOrder.DataSource = this.s05CombOrderDataBindingSource;
            this.gridCombOrder.Location = new System.Drawing.Point(4, 26);
            this.gridCombOrder.MainView = this.gridViewCombOrder;
            this.gridCombOrder.Name = "gridCombOrder";
            this.gridCombOrder.Size = new System.Drawing.Size(788, 290);
            this.gridCombOrder.TabIndex = 2;
            this.gridCombOrder.ToolTipController = this.s07ComberToolTip;
            this.gridCombOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCombOrder});
            // 
            // s05CombOrderDataBindingSource
            // 
            this.s05CombOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.S05CombOrderData);
            // 
            // gridViewCombOrder
            // 
            this.gridViewCombOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecletD,
            this.gridColumn25,
            this.gridColumn2,
            this.gridColumn30,
            this.colSecurityName,
            this.colSuanFaMing,
            this.colDirectionStr,
            this.colszStartTime,
            this.colszEndTime,
            this.coliTarget,
            this.coliTrade,
            this.gridColumn1,
            this.gridColumn23,
            this.coliInterTime,
            this.coliDepth,
            this.coldRatio,
            this.gridColumn3,
            this.gridColumn29,
            this.colStatusMsg,
            this.colErroMsg,
            this.colSzOrderId,
            this.tradeActionColume});
            this.gridViewCombOrder.FixedLineWidth = 3;
            this.gridViewCombOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewCombOrder.GridControl = this.gridCombOrder;
            this.gridViewCombOrder.Name = "gridViewCombOrder";
            this.gridViewCombOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCombOrder.OptionsSelection.MultiSelect = true;
            this.gridViewCombOrder.OptionsView.ShowGroupPanel = false;
            // 
            // colSecletD
            // 
            this.colSecletD.Caption = "   ";
            this.colSecletD.FieldName = "IsSecected";
            this.colSecletD.MinWidth = 22;
            this.colSecletD.Name = "colSecletD";
            this.colSecletD.Visible = true;
            this.colSecletD.VisibleIndex = 0;
            this.colSecletD.Width = 43;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "节点号";
            this.gridColumn25.FieldName = "ServerId";
            this.gridColumn25.MinWidth = 22;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Width = 82;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "股票篮子";
            this.gridColumn2.FieldName = "szBasket";
            this.gridColumn2.MinWidth = 22;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 70;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "代码";
            this.gridColumn30.FieldName = "szSecurityID";
            this.gridColumn30.MinWidth = 21;
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 2;
            this.gridColumn30.Width = 57;
            // 
            // colSecurityName
            // 
            this.colSecurityName.Caption = "名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.OptionsColumn.AllowEdit = false;
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 3;
            this.colSecurityName.Width = 29;
            // 
            // colSuanFaMing
            // 
            this.colSuanFaMing.Caption = "算法";
            this.colSuanFaMing.FieldName = "SuanFaMing";
            this.colSuanFaMing.Name = "colSuanFaMing";
            this.colSuanFaMing.OptionsColumn.AllowEdit = false;
            this.colSuanFaMing.Visible = true;
            this.colSuanFaMing.VisibleIndex = 4;
            this.colSuanFaMing.Width = 29;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "买卖";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.OptionsColumn.AllowEdit = false;
            this.colDirectionStr.OptionsColumn.ReadOnly = true;
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 5;
            this.colDirectionStr.Width = 29;
            // 
            // colszStartTime
            // 
            this.colszStartTime.Caption = "开始时间";
            this.colszStartTime.FieldName = "szStartTime";
            this.colszStartTime.Name = "colszStartTime";
            this.colszStartTime.OptionsColumn.AllowEdit = false;
            this.colszStartTime.Visible = true;
            this.colszStartTime.VisibleIndex = 6;
            this.colszStartTime.Width = 29;
            // 
            // colszEndTime
            // 
            this.colszEndTime.Caption = "结束时间";
            this.colszEndTime.FieldName = "szEndTime";
            this.colszEndTime.Name = "colszEndTime";
            this.colszEndTime.OptionsColumn.AllowEdit = false;
            this.colszEndTime.Visible = true;
            this.colszEndTime.VisibleIndex = 7;
            this.colszEndTime.Width = 29;
            // 
            // coliTarget
            // 
            this.coliTarget.Caption = "数量";
            this.coliTarget.FieldName = "iTarget";
            this.coliTarget.Name = "coliTarget";
            this.coliTarget.OptionsColumn.AllowEdit = false;
            this.coliTarget.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "iTarget", "策略数:{0}")});
            this.coliTarget.Visible = true;
            this.coliTarget.VisibleIndex = 8;
            this.coliTarget.Width = 29;
            // 
            // coliTrade
            // 
            this.coliTrade.Caption = "已成交";
            this.coliTrade.FieldName = "iTrade";
            this.coliTrade.Name = "coliTrade";
            this.coliTrade.OptionsColumn.AllowEdit = false;
            this.coliTrade.Visible = true;
            this.coliTrade.VisibleIndex = 9;
            this.coliTrade.Width = 29;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "剩余数量";
            this.gridColumn1.FieldName = "iLeft";
            this.gridColumn1.MinWidth = 22;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            this.gridColumn1.Width = 31;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "成交均价";
            this.gridColumn23.FieldName = "TradeAvgPrice";
            this.gridColumn23.MinWidth = 22;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 11;
            this.gridColumn23.Width = 44;
            // 
            // coliInterTime
            // 
            this.coliInterTime.Caption = "执行间隔";
            this.coliInterTime.FieldName = "iInterTime";
            this.coliInterTime.Name = "coliInterTime";
            this.coliInterTime.OptionsColumn.AllowEdit = false;
            this.coliInterTime.Width = 39;
            // 
            // coliDepth
            // 
            this.coliDepth.Caption = "触发深度";
            this.coliDepth.FieldName = "Idepth";
            this.coliDepth.Name = "coliDepth";
            this.coliDepth.OptionsColumn.AllowEdit = false;
            this.coliDepth.Width = 39;
            // 
            // coldRatio
            // 
            this.coldRatio.Caption = "执行比例";
            this.coldRatio.FieldName = "DRatio";
            this.coldRatio.Name = "coldRatio";
            this.coldRatio.OptionsColumn.AllowEdit = false;
            this.coldRatio.Width = 39;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "轮次";
            this.gridColumn3.FieldName = "iTurn";
            this.gridColumn3.MinWidth = 22;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 12;
            this.gridColumn3.Width = 33;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "实际试错次数";
            this.gridColumn29.FieldName = "iActualErrNumStr";
            this.gridColumn29.MinWidth = 22;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 16;
            this.gridColumn29.Width = 60;
            // 
            // colStatusMsg
            // 
            this.colStatusMsg.Caption = "状态";
            this.colStatusMsg.FieldName = "StatusMsg";
            this.colStatusMsg.Name = "colStatusMsg";
            this.colStatusMsg.OptionsColumn.AllowEdit = false;
            this.colStatusMsg.OptionsColumn.ReadOnly = true;
            this.colStatusMsg.Visible = true;
            this.colStatusMsg.VisibleIndex = 13;
            this.colStatusMsg.Width = 45;
            // 
            // colErroMsg
            // 
            this.colErroMsg.Caption = "执行结果";
            this.colErroMsg.FieldName = "ExeOrderResult";
            this.colErroMsg.MinWidth = 22;
            this.colErroMsg.Name = "colErroMsg";
            this.colErroMsg.OptionsColumn.AllowEdit = false;
            this.colErroMsg.Visible = true;
            this.colErroMsg.VisibleIndex = 14;
            this.colErroMsg.Width = 56;
            // 
            // colSzOrderId
            // 
            this.colSzOrderId.Caption = "编号";
            this.colSzOrderId.FieldName = "SZCombOrderId";
            this.colSzOrderId.Name = "colSzOrderId";
            this.colSzOrderId.OptionsColumn.AllowEdit = false;
            this.colSzOrderId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "szCombOrderID", "策略数:{0}")});
            this.colSzOrderId.Visible = true;
            this.colSzOrderId.VisibleIndex = 15;
            this.colSzOrderId.Width = 64;
            // 
            // tradeActionColume
            // 
            this.tradeActionColume.Caption = "操作";
            this.tradeActionColume.MinWidth = 22;
            this.tradeActionColume.Name = "tradeActionColume";
            this.tradeActionColume.Visible = true;
            this.tradeActionColume.VisibleIndex = 17;
            this.tradeActionColume.Width = 63;
            // 
            // s07ComberToolTip
            // 
            this.s07ComberToolTip.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.s07ComberToolTip_GetActiveObjectInfo);
            // 
            // DelSuanFaBtn
            // 
            this.DelSuanFaBtn.Location = new System.Drawing.Point(728, 318);
            this.DelSuanFaBtn.Name = "DelSuanFaBtn";
            this.DelSuanFaBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.DelSuanFaBtn.Size = new System.Drawing.Size(64, 22);
            this.DelSuanFaBtn.StyleController = this.lytSkOrder;
            this.DelSuanFaBtn.TabIndex = 12;
            this.DelSuanFaBtn.Text = "删除";
            this.DelSuanFaBtn.Click += new System.EventHandler(this.DelSuanFaBtn_Click);
            // 
            // StopSuanFaBtn
            // 
            this.StopSuanFaBtn.Location = new System.Drawing.Point(662, 318);
            this.StopSuanFaBtn.Name = "StopSuanFaBtn";
            this.StopSuanFaBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.StopSuanFaBtn.Size = new System.Drawing.Size(64, 22);
            this.StopSuanFaBtn.StyleController = this.lytSkOrder;
            this.StopSuanFaBtn.TabIndex = 10;
            this.StopSuanFaBtn.Text = "结束";
            this.StopSuanFaBtn.Click += new System.EventHandler(this.StopSuanFaBtn_Click);
            // 
            // RunSuanFaBtn
            // 
            this.RunSuanFaBtn.Location = new System.Drawing.Point(530, 318);
            this.RunSuanFaBtn.Name = "RunSuanFaBtn";
            this.RunSuanFaBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.RunSuanFaBtn.Size = new System.Drawing.Size(64, 22);
            this.RunSuanFaBtn.StyleController = this.lytSkOrder;
            this.RunSuanFaBtn.TabIndex = 9;
            this.RunSuanFaBtn.Text = "运行";
            this.RunSuanFaBtn.Click += new System.EventHandler(this.RunSuanFaBtn_Click);
            // 
            // btn_Iceberg
            // 
            this.btn_Iceberg.Location = new System.Drawing.Point(388, 318);
            this.btn_Iceberg.Name = "btn_Iceberg";
            this.btn_Iceberg.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_Iceberg.Size = new System.Drawing.Size(64, 22);
            this.btn_Iceberg.StyleController = this.lytSkOrder;
            this.btn_Iceberg.TabIndex = 5;
            this.btn_Iceberg.Text = "Iceberg";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem6,
            this.layoutControlItem15,
            this.layoutControlItem14,
            this.emptySpaceItem3,
            this.layoutControlItem13,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem16});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(796, 344);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(516, 314);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.DelSuanFaBtn;
            this.layoutControlItem7.Location = new System.Drawing.Point(724, 314);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.StopSuanFaBtn;
            this.layoutControlItem4.Location = new System.Drawing.Point(658, 314);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.RunSuanFaBtn;
            this.layoutControlItem3.Location = new System.Drawing.Point(526, 314);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridCombOrder;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(790, 292);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cmb_AllPostion;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(227, 22);
            this.layoutControlItem11.Text = "算法篮子";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lblHelp;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem12.Location = new System.Drawing.Point(227, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(105, 22);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem12.TrimClientAreaToControl = false;
            this.layoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btn_Iceberg;
            this.layoutControlItem6.Location = new System.Drawing.Point(384, 314);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ck_ALL;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 314);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(48, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ck_NALL;
            this.layoutControlItem14.Location = new System.Drawing.Point(48, 314);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(49, 20);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(49, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(97, 314);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(26, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(26, 18);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(26, 24);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btn_ALL;
            this.layoutControlItem13.Location = new System.Drawing.Point(592, 314);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_Basket;
            this.layoutControlItem2.Location = new System.Drawing.Point(450, 314);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lbl_Status;
            this.layoutControlItem5.Location = new System.Drawing.Point(332, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(74, 17);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(458, 22);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btn_TWAP;
            this.layoutControlItem8.Location = new System.Drawing.Point(123, 314);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btn_VWAP;
            this.layoutControlItem9.Location = new System.Drawing.Point(252, 314);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btn_POV;
            this.layoutControlItem10.Location = new System.Drawing.Point(318, 314);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(66, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(66, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btn_TwapAdd;
            this.layoutControlItem16.Location = new System.Drawing.Point(189, 314);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(63, 24);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(63, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(63, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tradeTabPanel
            // 
            this.tradeTabPanel.Controls.Add(this.rg_OrderStatus);
            this.tradeTabPanel.Controls.Add(this.cmbOrderComber);
            this.tradeTabPanel.Controls.Add(this.labelControl3);
            this.tradeTabPanel.Controls.Add(this.s5StkOrderPage);
            this.tradeTabPanel.Controls.Add(this.s5StkTradePage);
            this.tradeTabPanel.Controls.Add(this.s5StkErroPage);
            this.tradeTabPanel.Controls.Add(this.s5StkOrderVisablePage);
            this.tradeTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradeTabPanel.Location = new System.Drawing.Point(0, 0);
            this.tradeTabPanel.Name = "tradeTabPanel";
            this.tradeTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.s5StkOrderPage,
            this.s5StkOrderVisablePage,
            this.s5StkTradePage,
            this.s5StkErroPage});
            this.tradeTabPanel.RegularSize = new System.Drawing.Size(1215, 177);
            this.tradeTabPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tradeTabPanel.SelectedPage = this.s5StkOrderPage;
            this.tradeTabPanel.Size = new System.Drawing.Size(1215, 177);
            this.tradeTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tradeTabPanel.TabIndex = 0;
            this.tradeTabPanel.Text = "tabPane1";
            this.tradeTabPanel.SelectedPageIndexChanged += new System.EventHandler(this.tradeTabPanel_SelectedPageIndexChanged);
            // 
            // rg_OrderStatus
            // 
            this.rg_OrderStatus.Location = new System.Drawing.Point(263, 4);
            this.rg_OrderStatus.Name = "rg_OrderStatus";
            this.rg_OrderStatus.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_OrderStatus.Properties.Appearance.Options.UseBackColor = true;
            this.rg_OrderStatus.Properties.Columns = 5;
            this.rg_OrderStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部委托"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已成交"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未成交"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "部分成交"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已撤销")});
            this.rg_OrderStatus.Size = new System.Drawing.Size(409, 18);
            this.rg_OrderStatus.TabIndex = 9;
            this.rg_OrderStatus.Visible = false;
            this.rg_OrderStatus.SelectedIndexChanged += new System.EventHandler(this.rg_OrderStatus_SelectedIndexChanged);
            // 
            // cmbOrderComber
            // 
            this.cmbOrderComber.EditValue = "全部";
            this.cmbOrderComber.Location = new System.Drawing.Point(71, 4);
            this.cmbOrderComber.MaximumSize = new System.Drawing.Size(175, 0);
            this.cmbOrderComber.MinimumSize = new System.Drawing.Size(175, 0);
            this.cmbOrderComber.Name = "cmbOrderComber";
            this.cmbOrderComber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrderComber.Properties.Items.AddRange(new object[] {
            "全部"});
            this.cmbOrderComber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOrderComber.Size = new System.Drawing.Size(175, 20);
            this.cmbOrderComber.TabIndex = 4;
            this.cmbOrderComber.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "股票篮子";
            // 
            // s5StkOrderPage
            // 
            this.s5StkOrderPage.Caption = "全部委托";
            this.s5StkOrderPage.Controls.Add(this.gridS5Order);
            this.s5StkOrderPage.Name = "s5StkOrderPage";
            this.s5StkOrderPage.Size = new System.Drawing.Size(1215, 149);
            // 
            // gridS5Order
            // 
            this.gridS5Order.DataSource = this.appToraOrderDataBindingSource;
            this.gridS5Order.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridS5Order.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridS5Order.Location = new System.Drawing.Point(0, 0);
            this.gridS5Order.MainView = this.gridViewS5Order;
            this.gridS5Order.Name = "gridS5Order";
            this.gridS5Order.Size = new System.Drawing.Size(1215, 149);
            this.gridS5Order.TabIndex = 5;
            this.gridS5Order.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewS5Order});
            // 
            // appToraOrderDataBindingSource
            // 
            this.appToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditOrderData);
            // 
            // gridViewS5Order
            // 
            this.gridViewS5Order.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityNameOrder,
            this.colHolderIdOrder,
            this.colStockIDOrder,
            this.colStockNamesOrder,
            this.colExchangeIDOrder,
            this.colPriceTypeOrder,
            this.colLimitPriceOrder,
            this.colVolumeOrder,
            this.colVolumeTradeOrder,
            this.colAoumtOrder,
            this.colStatusOrder,
            this.gridColumn24,
            this.gridColumn17,
            this.colTimeOrder,
            this.gridColumn20,
            this.gridColumn26});
            this.gridViewS5Order.FixedLineWidth = 3;
            this.gridViewS5Order.GridControl = this.gridS5Order;
            this.gridViewS5Order.Name = "gridViewS5Order";
            this.gridViewS5Order.OptionsBehavior.Editable = false;
            this.gridViewS5Order.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewS5Order.OptionsView.ShowGroupPanel = false;
            this.gridViewS5Order.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewS5Order.OptionsView.ShowIndicator = false;
            this.gridViewS5Order.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSecurityNameOrder
            // 
            this.colSecurityNameOrder.Caption = "资金账号";
            this.colSecurityNameOrder.FieldName = "AccountID";
            this.colSecurityNameOrder.Name = "colSecurityNameOrder";
            this.colSecurityNameOrder.Visible = true;
            this.colSecurityNameOrder.VisibleIndex = 1;
            // 
            // colHolderIdOrder
            // 
            this.colHolderIdOrder.Caption = "股东代码";
            this.colHolderIdOrder.FieldName = "ShareholderID";
            this.colHolderIdOrder.Name = "colHolderIdOrder";
            this.colHolderIdOrder.Visible = true;
            this.colHolderIdOrder.VisibleIndex = 2;
            // 
            // colStockIDOrder
            // 
            this.colStockIDOrder.Caption = "股票代码";
            this.colStockIDOrder.FieldName = "SecurityID";
            this.colStockIDOrder.Name = "colStockIDOrder";
            this.colStockIDOrder.Visible = true;
            this.colStockIDOrder.VisibleIndex = 3;
            // 
            // colStockNamesOrder
            // 
            this.colStockNamesOrder.Caption = "股票名称";
            this.colStockNamesOrder.FieldName = "SecurityName";
            this.colStockNamesOrder.Name = "colStockNamesOrder";
            this.colStockNamesOrder.Visible = true;
            this.colStockNamesOrder.VisibleIndex = 4;
            // 
            // colExchangeIDOrder
            // 
            this.colExchangeIDOrder.Caption = "交易所";
            this.colExchangeIDOrder.FieldName = "ExchangeChn";
            this.colExchangeIDOrder.Name = "colExchangeIDOrder";
            this.colExchangeIDOrder.Visible = true;
            this.colExchangeIDOrder.VisibleIndex = 5;
            // 
            // colPriceTypeOrder
            // 
            this.colPriceTypeOrder.Caption = "委托价格类型";
            this.colPriceTypeOrder.FieldName = "OrderPriceStr";
            this.colPriceTypeOrder.Name = "colPriceTypeOrder";
            this.colPriceTypeOrder.Visible = true;
            this.colPriceTypeOrder.VisibleIndex = 6;
            // 
            // colLimitPriceOrder
            // 
            this.colLimitPriceOrder.Caption = "委托价格";
            this.colLimitPriceOrder.FieldName = "PriceDispStr";
            this.colLimitPriceOrder.Name = "colLimitPriceOrder";
            this.colLimitPriceOrder.Visible = true;
            this.colLimitPriceOrder.VisibleIndex = 7;
            // 
            // colVolumeOrder
            // 
            this.colVolumeOrder.Caption = "委托数量";
            this.colVolumeOrder.FieldName = "VolumeTotalOriginal";
            this.colVolumeOrder.MinWidth = 22;
            this.colVolumeOrder.Name = "colVolumeOrder";
            this.colVolumeOrder.Visible = true;
            this.colVolumeOrder.VisibleIndex = 8;
            this.colVolumeOrder.Width = 82;
            // 
            // colVolumeTradeOrder
            // 
            this.colVolumeTradeOrder.Caption = "成交数量";
            this.colVolumeTradeOrder.FieldName = "VolumeTraded";
            this.colVolumeTradeOrder.MinWidth = 22;
            this.colVolumeTradeOrder.Name = "colVolumeTradeOrder";
            this.colVolumeTradeOrder.Visible = true;
            this.colVolumeTradeOrder.VisibleIndex = 9;
            this.colVolumeTradeOrder.Width = 82;
            // 
            // colAoumtOrder
            // 
            this.colAoumtOrder.Caption = "成交金额";
            this.colAoumtOrder.FieldName = "Turnover";
            this.colAoumtOrder.MinWidth = 22;
            this.colAoumtOrder.Name = "colAoumtOrder";
            this.colAoumtOrder.Width = 82;
            // 
            // colStatusOrder
            // 
            this.colStatusOrder.Caption = "报单状态";
            this.colStatusOrder.FieldName = "OrderStatusStr";
            this.colStatusOrder.MinWidth = 22;
            this.colStatusOrder.Name = "colStatusOrder";
            this.colStatusOrder.Visible = true;
            this.colStatusOrder.VisibleIndex = 10;
            this.colStatusOrder.Width = 82;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "委托结果";
            this.gridColumn24.FieldName = "StatusMsg";
            this.gridColumn24.MinWidth = 22;
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 11;
            this.gridColumn24.Width = 82;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "算法单编号";
            this.gridColumn17.FieldName = "SkCombOrderId";
            this.gridColumn17.MinWidth = 22;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 12;
            this.gridColumn17.Width = 82;
            // 
            // colTimeOrder
            // 
            this.colTimeOrder.Caption = "委托时间";
            this.colTimeOrder.FieldName = "InsertTime";
            this.colTimeOrder.MinWidth = 22;
            this.colTimeOrder.Name = "colTimeOrder";
            this.colTimeOrder.Visible = true;
            this.colTimeOrder.VisibleIndex = 13;
            this.colTimeOrder.Width = 82;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "客户号";
            this.gridColumn20.FieldName = "InvestorID";
            this.gridColumn20.MinWidth = 22;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 14;
            this.gridColumn20.Width = 82;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "节点号";
            this.gridColumn26.FieldName = "ServerId";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            this.gridColumn26.Width = 66;
            // 
            // s5StkTradePage
            // 
            this.s5StkTradePage.Caption = "成交";
            this.s5StkTradePage.Controls.Add(this.gridS5Trade);
            this.s5StkTradePage.Name = "s5StkTradePage";
            this.s5StkTradePage.Size = new System.Drawing.Size(1215, 151);
            // 
            // gridS5Trade
            // 
            this.gridS5Trade.DataSource = this.appCommonFillDataBindingSource;
            this.gridS5Trade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridS5Trade.Location = new System.Drawing.Point(0, 0);
            this.gridS5Trade.MainView = this.gridViewS5Trade;
            this.gridS5Trade.Name = "gridS5Trade";
            this.gridS5Trade.Size = new System.Drawing.Size(1215, 151);
            this.gridS5Trade.TabIndex = 5;
            this.gridS5Trade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewS5Trade});
            // 
            // appCommonFillDataBindingSource
            // 
            this.appCommonFillDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditTradeData);
            // 
            // gridViewS5Trade
            // 
            this.gridViewS5Trade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTradeSecurityName,
            this.colTradeDirectionStr,
            this.colTradeFillStockName,
            this.colTradeStockName,
            this.colTradeExhcnageID,
            this.colTradePriceTrade,
            this.colTradeVolume,
            this.colTradeMoney,
            this.gridColumn19,
            this.colTradeTime,
            this.gridColumn22,
            this.gridColumn28});
            this.gridViewS5Trade.FixedLineWidth = 3;
            this.gridViewS5Trade.GridControl = this.gridS5Trade;
            this.gridViewS5Trade.Name = "gridViewS5Trade";
            this.gridViewS5Trade.OptionsBehavior.Editable = false;
            this.gridViewS5Trade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewS5Trade.OptionsView.ShowGroupPanel = false;
            this.gridViewS5Trade.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewS5Trade.OptionsView.ShowIndicator = false;
            this.gridViewS5Trade.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colTradeSecurityName
            // 
            this.colTradeSecurityName.Caption = "资金账号";
            this.colTradeSecurityName.FieldName = "AccountID";
            this.colTradeSecurityName.Name = "colTradeSecurityName";
            this.colTradeSecurityName.Visible = true;
            this.colTradeSecurityName.VisibleIndex = 1;
            // 
            // colTradeDirectionStr
            // 
            this.colTradeDirectionStr.Caption = "股东代码";
            this.colTradeDirectionStr.FieldName = "ShareholderID";
            this.colTradeDirectionStr.Name = "colTradeDirectionStr";
            this.colTradeDirectionStr.Visible = true;
            this.colTradeDirectionStr.VisibleIndex = 2;
            // 
            // colTradeFillStockName
            // 
            this.colTradeFillStockName.Caption = "股票代码";
            this.colTradeFillStockName.FieldName = "SecurityID";
            this.colTradeFillStockName.Name = "colTradeFillStockName";
            this.colTradeFillStockName.Visible = true;
            this.colTradeFillStockName.VisibleIndex = 3;
            // 
            // colTradeStockName
            // 
            this.colTradeStockName.Caption = "股票名称";
            this.colTradeStockName.FieldName = "SecurityName";
            this.colTradeStockName.Name = "colTradeStockName";
            this.colTradeStockName.Visible = true;
            this.colTradeStockName.VisibleIndex = 4;
            // 
            // colTradeExhcnageID
            // 
            this.colTradeExhcnageID.Caption = "交易所";
            this.colTradeExhcnageID.FieldName = "ExchangeChn";
            this.colTradeExhcnageID.Name = "colTradeExhcnageID";
            this.colTradeExhcnageID.Visible = true;
            this.colTradeExhcnageID.VisibleIndex = 5;
            // 
            // colTradePriceTrade
            // 
            this.colTradePriceTrade.Caption = "成交价格";
            this.colTradePriceTrade.FieldName = "Price";
            this.colTradePriceTrade.MinWidth = 22;
            this.colTradePriceTrade.Name = "colTradePriceTrade";
            this.colTradePriceTrade.Visible = true;
            this.colTradePriceTrade.VisibleIndex = 6;
            this.colTradePriceTrade.Width = 82;
            // 
            // colTradeVolume
            // 
            this.colTradeVolume.Caption = "成交数量";
            this.colTradeVolume.FieldName = "Volume";
            this.colTradeVolume.MinWidth = 22;
            this.colTradeVolume.Name = "colTradeVolume";
            this.colTradeVolume.Visible = true;
            this.colTradeVolume.VisibleIndex = 7;
            this.colTradeVolume.Width = 82;
            // 
            // colTradeMoney
            // 
            this.colTradeMoney.Caption = "成交金额";
            this.colTradeMoney.FieldName = "TradeMoney";
            this.colTradeMoney.MinWidth = 22;
            this.colTradeMoney.Name = "colTradeMoney";
            this.colTradeMoney.Visible = true;
            this.colTradeMoney.VisibleIndex = 8;
            this.colTradeMoney.Width = 82;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "算法单编号";
            this.gridColumn19.FieldName = "SkCombOrderId";
            this.gridColumn19.MinWidth = 22;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 9;
            this.gridColumn19.Width = 82;
            // 
            // colTradeTime
            // 
            this.colTradeTime.Caption = "成交时间";
            this.colTradeTime.FieldName = "TradeTime";
            this.colTradeTime.MinWidth = 22;
            this.colTradeTime.Name = "colTradeTime";
            this.colTradeTime.Visible = true;
            this.colTradeTime.VisibleIndex = 10;
            this.colTradeTime.Width = 82;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "客户号";
            this.gridColumn22.FieldName = "InvestorID";
            this.gridColumn22.MinWidth = 22;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 11;
            this.gridColumn22.Width = 82;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "节点号";
            this.gridColumn28.FieldName = "ServerId";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 66;
            // 
            // s5StkErroPage
            // 
            this.s5StkErroPage.Caption = "信息";
            this.s5StkErroPage.Controls.Add(this.lv_Message);
            this.s5StkErroPage.Name = "s5StkErroPage";
            this.s5StkErroPage.PageVisible = false;
            this.s5StkErroPage.Size = new System.Drawing.Size(1147, 178);
            // 
            // lv_Message
            // 
            this.lv_Message.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lv_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Message.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lv_Message.HideSelection = false;
            this.lv_Message.Location = new System.Drawing.Point(0, 0);
            this.lv_Message.Name = "lv_Message";
            this.lv_Message.Size = new System.Drawing.Size(1147, 178);
            this.lv_Message.TabIndex = 0;
            this.lv_Message.UseCompatibleStateImageBehavior = false;
            this.lv_Message.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 128;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 159;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 989;
            // 
            // s5StkOrderVisablePage
            // 
            this.s5StkOrderVisablePage.Caption = "有效委托";
            this.s5StkOrderVisablePage.Controls.Add(this.gridControl1);
            this.s5StkOrderVisablePage.Name = "s5StkOrderVisablePage";
            this.s5StkOrderVisablePage.Size = new System.Drawing.Size(1215, 151);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.appToraLiveeOrderDataBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridLiveOrderView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1215, 151);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridLiveOrderView});
            // 
            // appToraLiveeOrderDataBindingSource
            // 
            this.appToraLiveeOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditOrderData);
            // 
            // gridLiveOrderView
            // 
            this.gridLiveOrderView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn6,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn18,
            this.gridColumn21,
            this.gridColumn16,
            this.gridColumn27});
            this.gridLiveOrderView.FixedLineWidth = 3;
            this.gridLiveOrderView.GridControl = this.gridControl1;
            this.gridLiveOrderView.Name = "gridLiveOrderView";
            this.gridLiveOrderView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridLiveOrderView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLiveOrderView.OptionsView.ShowGroupPanel = false;
            this.gridLiveOrderView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridLiveOrderView.OptionsView.ShowIndicator = false;
            this.gridLiveOrderView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "资金账号";
            this.gridColumn4.FieldName = "AccountID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "股东代码";
            this.gridColumn5.FieldName = "ShareholderID";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "股票代码";
            this.gridColumn7.FieldName = "SecurityID";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "股票名称";
            this.gridColumn8.FieldName = "SecurityName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "交易所";
            this.gridColumn6.FieldName = "ExchangeChn";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "委托价格类型";
            this.gridColumn9.FieldName = "OrderPriceStr";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 6;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "委托价格";
            this.gridColumn10.FieldName = "PriceDispStr";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "委托数量";
            this.gridColumn11.FieldName = "VolumeTotalOriginal";
            this.gridColumn11.MinWidth = 22;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            this.gridColumn11.Width = 82;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "成交数量";
            this.gridColumn12.FieldName = "VolumeTraded";
            this.gridColumn12.MinWidth = 22;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 9;
            this.gridColumn12.Width = 82;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "成交金额";
            this.gridColumn13.FieldName = "Turnover";
            this.gridColumn13.MinWidth = 22;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Width = 82;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "报单状态";
            this.gridColumn14.FieldName = "OrderStatusStr";
            this.gridColumn14.MinWidth = 22;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 10;
            this.gridColumn14.Width = 82;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "委托时间";
            this.gridColumn15.FieldName = "InsertTime";
            this.gridColumn15.MinWidth = 22;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 11;
            this.gridColumn15.Width = 82;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "算法单编号";
            this.gridColumn18.FieldName = "SkCombOrderId";
            this.gridColumn18.MinWidth = 22;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 12;
            this.gridColumn18.Width = 82;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "客户号";
            this.gridColumn21.FieldName = "InvestorID";
            this.gridColumn21.MinWidth = 22;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 13;
            this.gridColumn21.Width = 82;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "操作";
            this.gridColumn16.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn16.MinWidth = 22;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 14;
            this.gridColumn16.Width = 82;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(60)))), ((int)(((byte)(64)))));
            serializableAppearanceObject37.Options.UseForeColor = true;
            serializableAppearanceObject41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            serializableAppearanceObject41.Options.UseForeColor = true;
            serializableAppearanceObject45.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject45.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤单", -1, true, true, false, editorButtonImageOptions10, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "改单", -1, true, true, false, editorButtonImageOptions11, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "成交", -1, true, true, false, editorButtonImageOptions12, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Order_ButtonClick);
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "节点号";
            this.gridColumn27.FieldName = "ServerId";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 66;
            // 
            // S07MainViewFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitMain);
            this.Name = "S07MainViewFrm";
            this.Size = new System.Drawing.Size(1215, 543);
            this.VisibleChanged += new System.EventHandler(this.S05MainView_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).EndInit();
            this.splitTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytSkOrder)).EndInit();
            this.lytSkOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_ALL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_NALL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_AllPostion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCombOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s05CombOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCombOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradeTabPanel)).EndInit();
            this.tradeTabPanel.ResumeLayout(false);
            this.tradeTabPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_OrderStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderComber.Properties)).EndInit();
            this.s5StkOrderPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridS5Order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewS5Order)).EndInit();
            this.s5StkTradePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridS5Trade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewS5Trade)).EndInit();
            this.s5StkErroPage.ResumeLayout(false);
            this.s5StkOrderVisablePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraLiveeOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiveOrderView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

       #endregion
    }
}
