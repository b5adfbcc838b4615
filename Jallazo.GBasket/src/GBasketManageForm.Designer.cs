namespace Jallazo.GBasket
{
    partial class GBasketManageForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SimpleContextButton simpleContextButton1 = new DevExpress.Utils.SimpleContextButton();
            this.lytMain = new DevExpress.XtraLayout.LayoutControl();
            this.lueSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.lbl_Down = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnl_privateBasketGrid = new System.Windows.Forms.Panel();
            this.btn_DelStock = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddStock = new DevExpress.XtraEditors.SimpleButton();
            this.se_Volume = new DevExpress.XtraEditors.SpinEdit();
            this.cmb_privateBaskets = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Load = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.basketTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.pgPrivateBasket = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pgStdBasket = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pnl_stdBasketGrid = new System.Windows.Forms.Panel();
            this.cmb_stdBaskets = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_copyToPrivate = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_GUserAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlGBasketItem = new DevExpress.XtraGrid.GridControl();
            this.appUserGMarketBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewGBasketItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExchangeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_UserGManage = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_CSV = new DevExpress.XtraEditors.LabelControl();
            this.timeTWAPStart = new DevExpress.XtraEditors.TimeEdit();
            this.timeTWAPEnd = new DevExpress.XtraEditors.TimeEdit();
            this.spinTWAPFreq = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ck_ShowStandEtf = new DevExpress.XtraEditors.CheckEdit();
            this.btn_CL = new DevExpress.XtraEditors.SimpleButton();
            this.btn_importToPolicy = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_importToPolicy = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btn_Cancle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.BasketFileReader = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.lytMain)).BeginInit();
            this.lytMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.se_Volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_privateBaskets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.basketTabPanel)).BeginInit();
            this.basketTabPanel.SuspendLayout();
            this.pgPrivateBasket.SuspendLayout();
            this.pgStdBasket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_stdBaskets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGBasketItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUserGMarketBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGBasketItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ShowStandEtf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_importToPolicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            this.SuspendLayout();
            // 
            // lytMain
            // 
            this.lytMain.AllowCustomization = false;
            this.lytMain.BackColor = System.Drawing.Color.Transparent;
            this.lytMain.Controls.Add(this.lueSecurity);
            this.lytMain.Controls.Add(this.lbl_Down);
            this.lytMain.Controls.Add(this.labelControl2);
            this.lytMain.Controls.Add(this.pnl_privateBasketGrid);
            this.lytMain.Controls.Add(this.btn_DelStock);
            this.lytMain.Controls.Add(this.btn_AddStock);
            this.lytMain.Controls.Add(this.se_Volume);
            this.lytMain.Controls.Add(this.cmb_privateBaskets);
            this.lytMain.Controls.Add(this.btn_Load);
            this.lytMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytMain.Location = new System.Drawing.Point(0, 0);
            this.lytMain.Name = "lytMain";
            this.lytMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1145, 304, 650, 400);
            this.lytMain.OptionsView.RightToLeftMirroringApplied = true;
            this.lytMain.Root = this.Root;
            this.lytMain.Size = new System.Drawing.Size(607, 339);
            this.lytMain.TabIndex = 1;
            this.lytMain.Text = "layoutControl1";
            // 
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F);
            this.lueSecurity.Location = new System.Drawing.Point(58, 311);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(204, 22);
            this.lueSecurity.TabIndex = 17;
            // 
            // lbl_Down
            // 
            this.lbl_Down.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lbl_Down.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lbl_Down.Appearance.Options.UseFont = true;
            this.lbl_Down.Appearance.Options.UseForeColor = true;
            this.lbl_Down.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Down.Location = new System.Drawing.Point(477, 6);
            this.lbl_Down.Name = "lbl_Down";
            this.lbl_Down.Size = new System.Drawing.Size(123, 16);
            this.lbl_Down.StyleController = this.lytMain;
            this.lbl_Down.TabIndex = 16;
            this.lbl_Down.Text = "全局篮子模板下载";
            this.lbl_Down.Click += new System.EventHandler(this.btn_Down_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(521, 311);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(79, 14);
            this.labelControl2.StyleController = this.lytMain;
            this.labelControl2.TabIndex = 15;
            // 
            // pnl_privateBasketGrid
            // 
            this.pnl_privateBasketGrid.Location = new System.Drawing.Point(7, 32);
            this.pnl_privateBasketGrid.Name = "pnl_privateBasketGrid";
            this.pnl_privateBasketGrid.Size = new System.Drawing.Size(593, 275);
            this.pnl_privateBasketGrid.TabIndex = 13;
            // 
            // btn_DelStock
            // 
            this.btn_DelStock.Location = new System.Drawing.Point(467, 311);
            this.btn_DelStock.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_DelStock.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_DelStock.Name = "btn_DelStock";
            this.btn_DelStock.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_DelStock.Size = new System.Drawing.Size(50, 22);
            this.btn_DelStock.StyleController = this.lytMain;
            this.btn_DelStock.TabIndex = 10;
            this.btn_DelStock.Text = "-";
            // 
            // btn_AddStock
            // 
            this.btn_AddStock.Location = new System.Drawing.Point(413, 311);
            this.btn_AddStock.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_AddStock.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_AddStock.Name = "btn_AddStock";
            this.btn_AddStock.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_AddStock.Size = new System.Drawing.Size(50, 22);
            this.btn_AddStock.StyleController = this.lytMain;
            this.btn_AddStock.TabIndex = 9;
            this.btn_AddStock.Text = "+";
            // 
            // se_Volume
            // 
            this.se_Volume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_Volume.Location = new System.Drawing.Point(317, 311);
            this.se_Volume.Name = "se_Volume";
            this.se_Volume.Properties.Appearance.Options.UseTextOptions = true;
            this.se_Volume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.se_Volume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_Volume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.se_Volume.Properties.IsFloatValue = false;
            this.se_Volume.Properties.Mask.EditMask = "N00";
            this.se_Volume.Size = new System.Drawing.Size(92, 20);
            this.se_Volume.StyleController = this.lytMain;
            this.se_Volume.TabIndex = 8;
            // 
            // cmb_privateBaskets
            // 
            this.cmb_privateBaskets.Location = new System.Drawing.Point(36, 6);
            this.cmb_privateBaskets.Name = "cmb_privateBaskets";
            this.cmb_privateBaskets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            simpleContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton1.Caption = "x";
            simpleContextButton1.Id = new System.Guid("58aefddd-f619-4438-af0c-522824775862");
            simpleContextButton1.Name = "simpleContextButton1";
            this.cmb_privateBaskets.Properties.ContextButtons.Add(simpleContextButton1);
            this.cmb_privateBaskets.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_privateBaskets.Size = new System.Drawing.Size(163, 20);
            this.cmb_privateBaskets.StyleController = this.lytMain;
            this.cmb_privateBaskets.TabIndex = 12;
            // 
            // btn_Load
            // 
            this.btn_Load.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Load.Location = new System.Drawing.Point(423, 6);
            this.btn_Load.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_Load.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_Load.Size = new System.Drawing.Size(50, 22);
            this.btn_Load.StyleController = this.lytMain;
            this.btn_Load.TabIndex = 5;
            this.btn_Load.Text = "装载";
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem21,
            this.layoutControlItem7,
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.layoutControlItem5,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.Root.Size = new System.Drawing.Size(607, 339);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pnl_privateBasketGrid;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(597, 279);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btn_DelStock;
            this.layoutControlItem8.Location = new System.Drawing.Point(460, 305);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cmb_privateBaskets;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(196, 26);
            this.layoutControlItem1.Text = "篮子";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.se_Volume;
            this.layoutControlItem6.CustomizationFormText = "股票数量";
            this.layoutControlItem6.Location = new System.Drawing.Point(259, 305);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(147, 26);
            this.layoutControlItem6.Text = "股票数量";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.labelControl2;
            this.layoutControlItem21.Location = new System.Drawing.Point(514, 305);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(83, 26);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btn_AddStock;
            this.layoutControlItem7.Location = new System.Drawing.Point(406, 305);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btn_Load;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem22.Location = new System.Drawing.Point(416, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem22.Text = "layoutControlItem3";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lbl_Down;
            this.layoutControlItem24.Location = new System.Drawing.Point(470, 0);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(0, 20);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(56, 20);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(127, 26);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lueSecurity;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 305);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(259, 26);
            this.layoutControlItem5.Text = "股票代码";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(196, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(220, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
            // 
            // basketTabPanel
            // 
            this.basketTabPanel.Controls.Add(this.pgPrivateBasket);
            this.basketTabPanel.Controls.Add(this.pgStdBasket);
            this.basketTabPanel.Controls.Add(this.tabNavigationPage1);
            this.basketTabPanel.Location = new System.Drawing.Point(3, 3);
            this.basketTabPanel.Name = "basketTabPanel";
            this.basketTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pgPrivateBasket,
            this.pgStdBasket,
            this.tabNavigationPage1});
            this.basketTabPanel.RegularSize = new System.Drawing.Size(609, 371);
            this.basketTabPanel.SelectedPage = this.pgPrivateBasket;
            this.basketTabPanel.Size = new System.Drawing.Size(607, 367);
            this.basketTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.basketTabPanel.TabIndex = 2;
            this.basketTabPanel.Text = "tabPane1";
            // 
            // pgPrivateBasket
            // 
            this.pgPrivateBasket.Caption = "自定义";
            this.pgPrivateBasket.Controls.Add(this.lytMain);
            this.pgPrivateBasket.Name = "pgPrivateBasket";
            this.pgPrivateBasket.Size = new System.Drawing.Size(607, 339);
            // 
            // pgStdBasket
            // 
            this.pgStdBasket.Caption = "标准ETF";
            this.pgStdBasket.Controls.Add(this.layoutControl1);
            this.pgStdBasket.Name = "pgStdBasket";
            this.pgStdBasket.Size = new System.Drawing.Size(609, 343);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.pnl_stdBasketGrid);
            this.layoutControl1.Controls.Add(this.cmb_stdBaskets);
            this.layoutControl1.Controls.Add(this.btn_copyToPrivate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.RightToLeftMirroringApplied = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(609, 343);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pnl_stdBasketGrid
            // 
            this.pnl_stdBasketGrid.Location = new System.Drawing.Point(5, 46);
            this.pnl_stdBasketGrid.Name = "pnl_stdBasketGrid";
            this.pnl_stdBasketGrid.Size = new System.Drawing.Size(599, 292);
            this.pnl_stdBasketGrid.TabIndex = 5;
            // 
            // cmb_stdBaskets
            // 
            this.cmb_stdBaskets.Location = new System.Drawing.Point(56, 5);
            this.cmb_stdBaskets.Name = "cmb_stdBaskets";
            this.cmb_stdBaskets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_stdBaskets.Size = new System.Drawing.Size(463, 20);
            this.cmb_stdBaskets.StyleController = this.layoutControl1;
            this.cmb_stdBaskets.TabIndex = 4;
            // 
            // btn_copyToPrivate
            // 
            this.btn_copyToPrivate.Location = new System.Drawing.Point(523, 5);
            this.btn_copyToPrivate.MaximumSize = new System.Drawing.Size(80, 22);
            this.btn_copyToPrivate.MinimumSize = new System.Drawing.Size(80, 22);
            this.btn_copyToPrivate.Name = "btn_copyToPrivate";
            this.btn_copyToPrivate.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_copyToPrivate.Size = new System.Drawing.Size(80, 22);
            this.btn_copyToPrivate.StyleController = this.layoutControl1;
            this.btn_copyToPrivate.TabIndex = 6;
            this.btn_copyToPrivate.Text = "复制到自定义";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem4,
            this.layoutControlItem11});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(609, 343);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cmb_stdBaskets;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(518, 26);
            this.layoutControlItem9.Text = "标准篮子";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.pnl_stdBasketGrid;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(603, 296);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(603, 15);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btn_copyToPrivate;
            this.layoutControlItem11.Location = new System.Drawing.Point(518, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(85, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "组合管理";
            this.tabNavigationPage1.Controls.Add(this.layoutControl3);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.PageVisible = false;
            this.tabNavigationPage1.Size = new System.Drawing.Size(566, 396);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.btn_GUserAdd);
            this.layoutControl3.Controls.Add(this.gridControlGBasketItem);
            this.layoutControl3.Controls.Add(this.btn_UserGManage);
            this.layoutControl3.Controls.Add(this.lbl_CSV);
            this.layoutControl3.Controls.Add(this.timeTWAPStart);
            this.layoutControl3.Controls.Add(this.timeTWAPEnd);
            this.layoutControl3.Controls.Add(this.spinTWAPFreq);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsView.RightToLeftMirroringApplied = true;
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(566, 396);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // btn_GUserAdd
            // 
            this.btn_GUserAdd.Location = new System.Drawing.Point(12, 38);
            this.btn_GUserAdd.Name = "btn_GUserAdd";
            this.btn_GUserAdd.Size = new System.Drawing.Size(73, 22);
            this.btn_GUserAdd.StyleController = this.layoutControl3;
            this.btn_GUserAdd.TabIndex = 8;
            this.btn_GUserAdd.Text = "添加";
            this.btn_GUserAdd.Click += new System.EventHandler(this.btn_GUserAdd_Click);
            // 
            // gridControlGBasketItem
            // 
            this.gridControlGBasketItem.DataSource = this.appUserGMarketBindingSource;
            this.gridControlGBasketItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControlGBasketItem.Location = new System.Drawing.Point(12, 64);
            this.gridControlGBasketItem.MainView = this.gridViewGBasketItem;
            this.gridControlGBasketItem.Name = "gridControlGBasketItem";
            this.gridControlGBasketItem.Size = new System.Drawing.Size(542, 287);
            this.gridControlGBasketItem.TabIndex = 7;
            this.gridControlGBasketItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGBasketItem});
            // 
            // appUserGMarketBindingSource
            // 
            this.appUserGMarketBindingSource.DataSource = typeof(Jallazo.Common.MetaData.UserGMarketData);
            // 
            // gridViewGBasketItem
            // 
            this.gridViewGBasketItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExchangeID,
            this.colStockID,
            this.colVolume,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridViewGBasketItem.FixedLineWidth = 3;
            this.gridViewGBasketItem.GridControl = this.gridControlGBasketItem;
            this.gridViewGBasketItem.Name = "gridViewGBasketItem";
            this.gridViewGBasketItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewGBasketItem.OptionsView.ShowGroupPanel = false;
            // 
            // colExchangeID
            // 
            this.colExchangeID.Caption = "策略名称";
            this.colExchangeID.FieldName = "StrageName";
            this.colExchangeID.Name = "colExchangeID";
            this.colExchangeID.OptionsColumn.AllowEdit = false;
            this.colExchangeID.Visible = true;
            this.colExchangeID.VisibleIndex = 0;
            // 
            // colStockID
            // 
            this.colStockID.Caption = "代码";
            this.colStockID.FieldName = "SecurityId";
            this.colStockID.Name = "colStockID";
            this.colStockID.OptionsColumn.AllowEdit = false;
            this.colStockID.Visible = true;
            this.colStockID.VisibleIndex = 1;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "标准数量";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "持仓数量";
            this.gridColumn1.FieldName = "Postion";
            this.gridColumn1.MinWidth = 22;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 82;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "篮子数量";
            this.gridColumn2.FieldName = "GVolume";
            this.gridColumn2.MinWidth = 22;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 82;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "方向";
            this.gridColumn3.FieldName = "Direction";
            this.gridColumn3.MinWidth = 22;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 82;
            // 
            // btn_UserGManage
            // 
            this.btn_UserGManage.Location = new System.Drawing.Point(12, 12);
            this.btn_UserGManage.Name = "btn_UserGManage";
            this.btn_UserGManage.Size = new System.Drawing.Size(145, 22);
            this.btn_UserGManage.StyleController = this.layoutControl3;
            this.btn_UserGManage.TabIndex = 5;
            this.btn_UserGManage.Text = "选择";
            this.btn_UserGManage.Click += new System.EventHandler(this.btn_UserGManage_Click);
            // 
            // lbl_CSV
            // 
            this.lbl_CSV.Appearance.Options.UseTextOptions = true;
            this.lbl_CSV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_CSV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_CSV.Location = new System.Drawing.Point(161, 12);
            this.lbl_CSV.Name = "lbl_CSV";
            this.lbl_CSV.Size = new System.Drawing.Size(393, 14);
            this.lbl_CSV.StyleController = this.layoutControl3;
            this.lbl_CSV.TabIndex = 4;
            this.lbl_CSV.Text = "未选中文件";
            // 
            // timeTWAPStart
            // 
            this.timeTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPStart.Location = new System.Drawing.Point(472, 38);
            this.timeTWAPStart.Name = "timeTWAPStart";
            this.timeTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPStart.Size = new System.Drawing.Size(82, 20);
            this.timeTWAPStart.StyleController = this.layoutControl3;
            this.timeTWAPStart.TabIndex = 4;
            // 
            // timeTWAPEnd
            // 
            this.timeTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPEnd.Location = new System.Drawing.Point(323, 38);
            this.timeTWAPEnd.Name = "timeTWAPEnd";
            this.timeTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPEnd.Size = new System.Drawing.Size(72, 20);
            this.timeTWAPEnd.StyleController = this.layoutControl3;
            this.timeTWAPEnd.TabIndex = 5;
            // 
            // spinTWAPFreq
            // 
            this.spinTWAPFreq.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinTWAPFreq.Location = new System.Drawing.Point(162, 38);
            this.spinTWAPFreq.Name = "spinTWAPFreq";
            this.spinTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPFreq.Properties.IsFloatValue = false;
            this.spinTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPFreq.Size = new System.Drawing.Size(84, 20);
            this.spinTWAPFreq.StyleController = this.layoutControl3;
            this.spinTWAPFreq.TabIndex = 6;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.emptySpaceItem5,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem17,
            this.layoutControlItem19});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(566, 396);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lbl_CSV;
            this.layoutControlItem13.Location = new System.Drawing.Point(149, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(397, 26);
            this.layoutControlItem13.Text = "CSV选择";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 343);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(546, 33);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btn_UserGManage;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(149, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.timeTWAPStart;
            this.layoutControlItem15.CustomizationFormText = "开始于";
            this.layoutControlItem15.Location = new System.Drawing.Point(387, 26);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(159, 26);
            this.layoutControlItem15.Text = "开始";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.timeTWAPEnd;
            this.layoutControlItem16.CustomizationFormText = "结束于";
            this.layoutControlItem16.Location = new System.Drawing.Point(238, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(149, 26);
            this.layoutControlItem16.Text = "结束";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.gridControlGBasketItem;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(546, 291);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.spinTWAPFreq;
            this.layoutControlItem17.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem17.Location = new System.Drawing.Point(77, 26);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(161, 26);
            this.layoutControlItem17.Text = "下单间隔(秒)";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btn_GUserAdd;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(77, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.ck_ShowStandEtf);
            this.layoutControl2.Controls.Add(this.btn_CL);
            this.layoutControl2.Controls.Add(this.basketTabPanel);
            this.layoutControl2.Controls.Add(this.btn_importToPolicy);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(613, 409);
            this.layoutControl2.TabIndex = 3;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ck_ShowStandEtf
            // 
            this.ck_ShowStandEtf.Location = new System.Drawing.Point(3, 384);
            this.ck_ShowStandEtf.Name = "ck_ShowStandEtf";
            this.ck_ShowStandEtf.Properties.Caption = "显示标准ETF";
            this.ck_ShowStandEtf.Size = new System.Drawing.Size(148, 19);
            this.ck_ShowStandEtf.StyleController = this.layoutControl2;
            this.ck_ShowStandEtf.TabIndex = 9;
            this.ck_ShowStandEtf.CheckedChanged += new System.EventHandler(this.ck_ShowStandEtf_CheckedChanged);
            // 
            // btn_CL
            // 
            this.btn_CL.Location = new System.Drawing.Point(560, 384);
            this.btn_CL.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_CL.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_CL.Name = "btn_CL";
            this.btn_CL.Size = new System.Drawing.Size(50, 22);
            this.btn_CL.StyleController = this.layoutControl2;
            this.btn_CL.TabIndex = 7;
            this.btn_CL.Text = "取消";
            this.btn_CL.Click += new System.EventHandler(this.btn_CL_Click);
            // 
            // btn_importToPolicy
            // 
            this.btn_importToPolicy.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_importToPolicy.Appearance.Options.UseFont = true;
            this.btn_importToPolicy.Location = new System.Drawing.Point(506, 384);
            this.btn_importToPolicy.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_importToPolicy.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_importToPolicy.Name = "btn_importToPolicy";
            this.btn_importToPolicy.Size = new System.Drawing.Size(50, 22);
            this.btn_importToPolicy.StyleController = this.layoutControl2;
            this.btn_importToPolicy.TabIndex = 4;
            this.btn_importToPolicy.Text = "导入";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.lci_importToPolicy,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.btn_Cancle,
            this.layoutControlItem23});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(613, 409);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.basketTabPanel;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(611, 371);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lci_importToPolicy
            // 
            this.lci_importToPolicy.Control = this.btn_importToPolicy;
            this.lci_importToPolicy.Location = new System.Drawing.Point(503, 381);
            this.lci_importToPolicy.Name = "lci_importToPolicy";
            this.lci_importToPolicy.Size = new System.Drawing.Size(54, 26);
            this.lci_importToPolicy.TextSize = new System.Drawing.Size(0, 0);
            this.lci_importToPolicy.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(152, 381);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(351, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 371);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(611, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btn_Cancle
            // 
            this.btn_Cancle.Control = this.btn_CL;
            this.btn_Cancle.Location = new System.Drawing.Point(557, 381);
            this.btn_Cancle.Name = "btn_Cancle";
            this.btn_Cancle.Size = new System.Drawing.Size(54, 26);
            this.btn_Cancle.Text = "取消";
            this.btn_Cancle.TextSize = new System.Drawing.Size(0, 0);
            this.btn_Cancle.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.ck_ShowStandEtf;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 381);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(152, 26);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Title = "请选择组合文件";
            // 
            // BasketFileReader
            // 
            this.BasketFileReader.FileName = "openFileDialog2";
            // 
            // GBasketManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(613, 409);
            this.Controls.Add(this.layoutControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "GBasketManageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "全局篮子管理";
            ((System.ComponentModel.ISupportInitialize)(this.lytMain)).EndInit();
            this.lytMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.se_Volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_privateBaskets.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.basketTabPanel)).EndInit();
            this.basketTabPanel.ResumeLayout(false);
            this.pgPrivateBasket.ResumeLayout(false);
            this.pgStdBasket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_stdBaskets.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGBasketItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUserGMarketBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGBasketItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_ShowStandEtf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_importToPolicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lytMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btn_DelStock;
        private DevExpress.XtraEditors.SimpleButton btn_AddStock;
        private DevExpress.XtraEditors.SpinEdit se_Volume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private DevExpress.XtraBars.Navigation.TabPane basketTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgPrivateBasket;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgStdBasket;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_privateBaskets;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.Panel pnl_privateBasketGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.Panel pnl_stdBasketGrid;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_stdBaskets;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btn_copyToPrivate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btn_importToPolicy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem lci_importToPolicy;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton btn_UserGManage;
        private DevExpress.XtraEditors.LabelControl lbl_CSV;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TimeEdit timeTWAPStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TimeEdit timeTWAPEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SpinEdit spinTWAPFreq;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraGrid.GridControl gridControlGBasketItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGBasketItem;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeID;
        private DevExpress.XtraGrid.Columns.GridColumn colStockID;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.BindingSource appUserGMarketBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton btn_GUserAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btn_CL;
        private DevExpress.XtraLayout.LayoutControlItem btn_Cancle;
        private DevExpress.XtraEditors.SimpleButton btn_Load;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private System.Windows.Forms.OpenFileDialog BasketFileReader;
        private DevExpress.XtraEditors.LabelControl lbl_Down;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private Jallazo.SharedControls.SecurityLookupEditor lueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit ck_ShowStandEtf;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
