namespace Jallazo.Stock
{
    partial class PHDJForm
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
            this.lytMain = new DevExpress.XtraLayout.LayoutControl();
            this.cmbShareHolder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_UpperLmt = new DevExpress.XtraEditors.LabelControl();
            this.gridPHOrders = new DevExpress.XtraGrid.GridControl();
            this.appToraOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPHOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTotalOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeTraded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsertTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lke_SecurityID = new DevExpress.XtraEditors.LookUpEdit();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.spe_Price = new DevExpress.XtraEditors.SpinEdit();
            this.spe_Volume = new DevExpress.XtraEditors.SpinEdit();
            this.btn_Buy = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Sell = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_LowerLmt = new DevExpress.XtraEditors.LabelControl();
            this.lbl_LastPrice = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BuyVol = new DevExpress.XtraEditors.LabelControl();
            this.lbl_SellVol = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.lytMain)).BeginInit();
            this.lytMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShareHolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPHOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPHOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lke_SecurityID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_Volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // lytMain
            // 
            this.lytMain.AllowCustomization = false;
            this.lytMain.BackColor = System.Drawing.Color.Transparent;
            this.lytMain.Controls.Add(this.cmbShareHolder);
            this.lytMain.Controls.Add(this.cmbInvestors);
            this.lytMain.Controls.Add(this.lbl_UpperLmt);
            this.lytMain.Controls.Add(this.gridPHOrders);
            this.lytMain.Controls.Add(this.lke_SecurityID);
            this.lytMain.Controls.Add(this.spe_Price);
            this.lytMain.Controls.Add(this.spe_Volume);
            this.lytMain.Controls.Add(this.btn_Buy);
            this.lytMain.Controls.Add(this.btn_Sell);
            this.lytMain.Controls.Add(this.lbl_LowerLmt);
            this.lytMain.Controls.Add(this.lbl_LastPrice);
            this.lytMain.Controls.Add(this.lbl_BuyVol);
            this.lytMain.Controls.Add(this.lbl_SellVol);
            this.lytMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytMain.Location = new System.Drawing.Point(0, 0);
            this.lytMain.Name = "lytMain";
            this.lytMain.Root = this.Root;
            this.lytMain.Size = new System.Drawing.Size(1018, 346);
            this.lytMain.TabIndex = 0;
            this.lytMain.Text = "layoutControl1";
            // 
            // cmbShareHolder
            // 
            this.cmbShareHolder.Location = new System.Drawing.Point(53, 32);
            this.cmbShareHolder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbShareHolder.Name = "cmbShareHolder";
            this.cmbShareHolder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbShareHolder.Properties.Appearance.Options.UseFont = true;
            this.cmbShareHolder.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbShareHolder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbShareHolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShareHolder.Size = new System.Drawing.Size(189, 26);
            this.cmbShareHolder.StyleController = this.lytMain;
            this.cmbShareHolder.TabIndex = 1;
            this.cmbShareHolder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TabEnter_KeyDown);
            // 
            // cmbInvestors
            // 
            this.cmbInvestors.Location = new System.Drawing.Point(53, 2);
            this.cmbInvestors.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbInvestors.Name = "cmbInvestors";
            this.cmbInvestors.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cmbInvestors.Properties.Appearance.Options.UseFont = true;
            this.cmbInvestors.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvestors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInvestors.Size = new System.Drawing.Size(189, 26);
            this.cmbInvestors.StyleController = this.lytMain;
            this.cmbInvestors.TabIndex = 0;
            this.cmbInvestors.SelectedIndexChanged += new System.EventHandler(this.cmbInvestors_SelectedIndexChanged);
            this.cmbInvestors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TabEnter_KeyDown);
            // 
            // lbl_UpperLmt
            // 
            this.lbl_UpperLmt.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_UpperLmt.Appearance.Options.UseForeColor = true;
            this.lbl_UpperLmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_UpperLmt.Location = new System.Drawing.Point(53, 190);
            this.lbl_UpperLmt.Name = "lbl_UpperLmt";
            this.lbl_UpperLmt.Size = new System.Drawing.Size(77, 14);
            this.lbl_UpperLmt.StyleController = this.lytMain;
            this.lbl_UpperLmt.TabIndex = 10;
            this.lbl_UpperLmt.Text = "0.00";
            // 
            // gridPHOrders
            // 
            this.gridPHOrders.DataSource = this.appToraOrderDataBindingSource;
            this.gridPHOrders.Location = new System.Drawing.Point(251, 20);
            this.gridPHOrders.MainView = this.gridViewPHOrders;
            this.gridPHOrders.Name = "gridPHOrders";
            this.gridPHOrders.Size = new System.Drawing.Size(765, 324);
            this.gridPHOrders.TabIndex = 7;
            this.gridPHOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPHOrders});
            // 
            // appToraOrderDataBindingSource
            // 
            this.appToraOrderDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppToraOrderData);
            // 
            // gridViewPHOrders
            // 
            this.gridViewPHOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityID,
            this.colSecurityName,
            this.colDirectionStr,
            this.colVolumeTotalOriginal,
            this.colLimitPrice,
            this.colVolumeTraded,
            this.colOrderStatusStr,
            this.colInsertTime,
            this.colStatusMsg});
            this.gridViewPHOrders.GridControl = this.gridPHOrders;
            this.gridViewPHOrders.Name = "gridViewPHOrders";
            this.gridViewPHOrders.OptionsView.ShowGroupPanel = false;
            // 
            // colSecurityID
            // 
            this.colSecurityID.Caption = "代码";
            this.colSecurityID.FieldName = "SecurityID";
            this.colSecurityID.Name = "colSecurityID";
            this.colSecurityID.Visible = true;
            this.colSecurityID.VisibleIndex = 0;
            // 
            // colSecurityName
            // 
            this.colSecurityName.Caption = "名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 1;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "方向";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 2;
            // 
            // colVolumeTotalOriginal
            // 
            this.colVolumeTotalOriginal.Caption = "委托量";
            this.colVolumeTotalOriginal.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal.Name = "colVolumeTotalOriginal";
            this.colVolumeTotalOriginal.Visible = true;
            this.colVolumeTotalOriginal.VisibleIndex = 3;
            // 
            // colLimitPrice
            // 
            this.colLimitPrice.Caption = "委托价";
            this.colLimitPrice.FieldName = "LimitPrice";
            this.colLimitPrice.Name = "colLimitPrice";
            this.colLimitPrice.Visible = true;
            this.colLimitPrice.VisibleIndex = 4;
            // 
            // colVolumeTraded
            // 
            this.colVolumeTraded.Caption = "已成交";
            this.colVolumeTraded.FieldName = "VolumeTraded";
            this.colVolumeTraded.Name = "colVolumeTraded";
            this.colVolumeTraded.Visible = true;
            this.colVolumeTraded.VisibleIndex = 5;
            // 
            // colOrderStatusStr
            // 
            this.colOrderStatusStr.Caption = "状态";
            this.colOrderStatusStr.FieldName = "OrderStatusStr";
            this.colOrderStatusStr.Name = "colOrderStatusStr";
            this.colOrderStatusStr.Visible = true;
            this.colOrderStatusStr.VisibleIndex = 6;
            // 
            // colInsertTime
            // 
            this.colInsertTime.Caption = "委托时间";
            this.colInsertTime.FieldName = "InsertTime";
            this.colInsertTime.Name = "colInsertTime";
            this.colInsertTime.Visible = true;
            this.colInsertTime.VisibleIndex = 7;
            // 
            // colStatusMsg
            // 
            this.colStatusMsg.Caption = "消息";
            this.colStatusMsg.FieldName = "StatusMsg";
            this.colStatusMsg.Name = "colStatusMsg";
            this.colStatusMsg.Visible = true;
            this.colStatusMsg.VisibleIndex = 8;
            // 
            // lke_SecurityID
            // 
            this.lke_SecurityID.Location = new System.Drawing.Point(53, 62);
            this.lke_SecurityID.Name = "lke_SecurityID";
            this.lke_SecurityID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lke_SecurityID.Properties.Appearance.Options.UseFont = true;
            this.lke_SecurityID.Properties.Appearance.Options.UseTextOptions = true;
            this.lke_SecurityID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lke_SecurityID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lke_SecurityID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityId", "代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityName", "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ExchangeId", "交易所")});
            this.lke_SecurityID.Properties.DataSource = this.appInstrumentDataBindingSource;
            this.lke_SecurityID.Properties.DisplayMember = "LkDisplayMember";
            this.lke_SecurityID.Properties.NullText = "";
            this.lke_SecurityID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lke_SecurityID.Properties.ValueMember = "PrmKey";
            this.lke_SecurityID.Size = new System.Drawing.Size(189, 30);
            this.lke_SecurityID.StyleController = this.lytMain;
            this.lke_SecurityID.TabIndex = 4;
            this.lke_SecurityID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TabEnter_KeyDown);
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
            // 
            // spe_Price
            // 
            this.spe_Price.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spe_Price.Location = new System.Drawing.Point(53, 96);
            this.spe_Price.Name = "spe_Price";
            this.spe_Price.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.spe_Price.Properties.Appearance.Options.UseFont = true;
            this.spe_Price.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_Price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_Price.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_Price.Size = new System.Drawing.Size(189, 30);
            this.spe_Price.StyleController = this.lytMain;
            this.spe_Price.TabIndex = 2;
            this.spe_Price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TabEnter_KeyDown);
            // 
            // spe_Volume
            // 
            this.spe_Volume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spe_Volume.Location = new System.Drawing.Point(53, 130);
            this.spe_Volume.Name = "spe_Volume";
            this.spe_Volume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.spe_Volume.Properties.Appearance.Options.UseFont = true;
            this.spe_Volume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_Volume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_Volume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_Volume.Properties.IsFloatValue = false;
            this.spe_Volume.Properties.Mask.EditMask = "N00";
            this.spe_Volume.Size = new System.Drawing.Size(189, 30);
            this.spe_Volume.StyleController = this.lytMain;
            this.spe_Volume.TabIndex = 3;
            this.spe_Volume.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TabEnter_KeyDown);
            // 
            // btn_Buy
            // 
            this.btn_Buy.Location = new System.Drawing.Point(2, 247);
            this.btn_Buy.Name = "btn_Buy";
            this.btn_Buy.Size = new System.Drawing.Size(240, 28);
            this.btn_Buy.StyleController = this.lytMain;
            this.btn_Buy.TabIndex = 4;
            this.btn_Buy.Text = "买入";
            this.btn_Buy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TabEnter_KeyDown);
            // 
            // btn_Sell
            // 
            this.btn_Sell.Location = new System.Drawing.Point(2, 289);
            this.btn_Sell.Name = "btn_Sell";
            this.btn_Sell.Size = new System.Drawing.Size(240, 28);
            this.btn_Sell.StyleController = this.lytMain;
            this.btn_Sell.TabIndex = 5;
            this.btn_Sell.Text = "卖出";
            // 
            // lbl_LowerLmt
            // 
            this.lbl_LowerLmt.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lbl_LowerLmt.Appearance.Options.UseForeColor = true;
            this.lbl_LowerLmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_LowerLmt.Location = new System.Drawing.Point(53, 208);
            this.lbl_LowerLmt.Name = "lbl_LowerLmt";
            this.lbl_LowerLmt.Size = new System.Drawing.Size(77, 14);
            this.lbl_LowerLmt.StyleController = this.lytMain;
            this.lbl_LowerLmt.TabIndex = 10;
            this.lbl_LowerLmt.Text = "0.00";
            // 
            // lbl_LastPrice
            // 
            this.lbl_LastPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbl_LastPrice.Appearance.Options.UseFont = true;
            this.lbl_LastPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_LastPrice.Location = new System.Drawing.Point(53, 164);
            this.lbl_LastPrice.Name = "lbl_LastPrice";
            this.lbl_LastPrice.Size = new System.Drawing.Size(189, 22);
            this.lbl_LastPrice.StyleController = this.lytMain;
            this.lbl_LastPrice.TabIndex = 10;
            this.lbl_LastPrice.Text = "0.00";
            // 
            // lbl_BuyVol
            // 
            this.lbl_BuyVol.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_BuyVol.Location = new System.Drawing.Point(185, 190);
            this.lbl_BuyVol.Name = "lbl_BuyVol";
            this.lbl_BuyVol.Size = new System.Drawing.Size(57, 14);
            this.lbl_BuyVol.StyleController = this.lytMain;
            this.lbl_BuyVol.TabIndex = 10;
            this.lbl_BuyVol.Text = "0";
            // 
            // lbl_SellVol
            // 
            this.lbl_SellVol.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_SellVol.Location = new System.Drawing.Point(185, 208);
            this.lbl_SellVol.Name = "lbl_SellVol";
            this.lbl_SellVol.Size = new System.Drawing.Size(57, 14);
            this.lbl_SellVol.StyleController = this.lytMain;
            this.lbl_SellVol.TabIndex = 10;
            this.lbl_SellVol.Text = "0";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.simpleLabelItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem5,
            this.lciInvestor,
            this.lciShareholder,
            this.splitterItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1018, 346);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lke_SecurityID;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(244, 34);
            this.layoutControlItem1.Text = "代码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 224);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(244, 21);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spe_Price;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(244, 34);
            this.layoutControlItem2.Text = "价格";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.spe_Volume;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(244, 34);
            this.layoutControlItem3.Text = "数量";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridPHOrders;
            this.layoutControlItem4.Location = new System.Drawing.Point(249, 18);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(769, 328);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(249, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(769, 18);
            this.simpleLabelItem1.Text = "盘后委托";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btn_Sell;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 287);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(37, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(244, 32);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem7.Control = this.lbl_UpperLmt;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 188);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(132, 18);
            this.layoutControlItem7.Text = "涨停";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem8.Control = this.lbl_LowerLmt;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(132, 18);
            this.layoutControlItem8.Text = "跌停";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lbl_LastPrice;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(69, 23);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(244, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "最新价";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lbl_BuyVol;
            this.layoutControlItem10.CustomizationFormText = "涨停";
            this.layoutControlItem10.Location = new System.Drawing.Point(132, 188);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(112, 18);
            this.layoutControlItem10.Text = "买量";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lbl_SellVol;
            this.layoutControlItem11.CustomizationFormText = "涨停";
            this.layoutControlItem11.Location = new System.Drawing.Point(132, 206);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(112, 18);
            this.layoutControlItem11.Text = "卖量";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btn_Buy;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 245);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(37, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(244, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // lciInvestor
            // 
            this.lciInvestor.Control = this.cmbInvestors;
            this.lciInvestor.Location = new System.Drawing.Point(0, 0);
            this.lciInvestor.Name = "lciInvestor";
            this.lciInvestor.Size = new System.Drawing.Size(244, 30);
            this.lciInvestor.Text = "客户号";
            this.lciInvestor.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciShareholder
            // 
            this.lciShareholder.Control = this.cmbShareHolder;
            this.lciShareholder.Location = new System.Drawing.Point(0, 30);
            this.lciShareholder.Name = "lciShareholder";
            this.lciShareholder.Size = new System.Drawing.Size(244, 30);
            this.lciShareholder.Text = "股东代码";
            this.lciShareholder.TextSize = new System.Drawing.Size(48, 14);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(244, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 346);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 319);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(244, 27);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 277);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(244, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PHDJForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1018, 346);
            this.Controls.Add(this.lytMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PHDJForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘后定价交易";
            ((System.ComponentModel.ISupportInitialize)(this.lytMain)).EndInit();
            this.lytMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbShareHolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPHOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appToraOrderDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPHOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lke_SecurityID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_Volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lytMain;
        private DevExpress.XtraEditors.LookUpEdit lke_SecurityID;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit spe_Price;
        private DevExpress.XtraEditors.SpinEdit spe_Volume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gridPHOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPHOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.LabelControl lbl_UpperLmt;
        private DevExpress.XtraEditors.SimpleButton btn_Buy;
        private DevExpress.XtraEditors.SimpleButton btn_Sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl lbl_LowerLmt;
        private DevExpress.XtraEditors.LabelControl lbl_LastPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl lbl_BuyVol;
        private DevExpress.XtraEditors.LabelControl lbl_SellVol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private System.Windows.Forms.BindingSource appToraOrderDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusMsg;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInvestors;
        private DevExpress.XtraLayout.LayoutControlItem lciInvestor;
        private DevExpress.XtraEditors.ComboBoxEdit cmbShareHolder;
        private DevExpress.XtraLayout.LayoutControlItem lciShareholder;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
