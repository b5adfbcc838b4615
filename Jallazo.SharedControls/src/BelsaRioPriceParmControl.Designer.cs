namespace Jallazo.SharedControls
{
    partial class BelsaRioPriceParmControl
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelsaRioPriceParmControl));
            this.panlMain = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spe_DownPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spe_UpPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MinPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MaxPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciM1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciM2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LciM6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lblUpTick = new DevExpress.XtraEditors.LabelControl();
            this.lblDowTick = new DevExpress.XtraEditors.LabelControl();
            this.spe_DownTickPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spe_UpTickPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MinTickPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MaxTickPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciM3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciM4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciTickUp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTickDown = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciM5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.panlMain)).BeginInit();
            this.panlMain.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spe_DownPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_UpPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM6)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spe_DownTickPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_UpTickPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinTickPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxTickPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTickUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTickDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // panlMain
            // 
            this.panlMain.Controls.Add(this.tabNavigationPage1);
            this.panlMain.Controls.Add(this.tabNavigationPage2);
            this.panlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panlMain.Location = new System.Drawing.Point(0, 0);
            this.panlMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panlMain.Name = "panlMain";
            this.panlMain.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2});
            this.panlMain.RegularSize = new System.Drawing.Size(430, 99);
            this.panlMain.SelectedPage = this.tabNavigationPage2;
            this.panlMain.Size = new System.Drawing.Size(430, 99);
            this.panlMain.TabIndex = 0;
            this.panlMain.Text = "tabPane1";
            this.panlMain.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.panlMain_SelectedPageChanged);
            this.panlMain.TabIndexChanged += new System.EventHandler(this.panlMain_TabIndexChanged);
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "比例";
            this.tabNavigationPage1.Controls.Add(this.layoutControl1);
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(430, 71);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.spe_DownPrice);
            this.layoutControl1.Controls.Add(this.spe_UpPrice);
            this.layoutControl1.Controls.Add(this.spe_MinPrice);
            this.layoutControl1.Controls.Add(this.spe_MaxPrice);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(430, 71);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spe_DownPrice
            // 
            this.spe_DownPrice.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spe_DownPrice.Location = new System.Drawing.Point(62, 10);
            this.spe_DownPrice.Name = "spe_DownPrice";
            this.spe_DownPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_DownPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.spe_DownPrice.Properties.Appearance.Options.UseFont = true;
            this.spe_DownPrice.Properties.Appearance.Options.UseForeColor = true;
            this.spe_DownPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_DownPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_DownPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_DownPrice.Properties.EditFormat.FormatString = "n2";
            this.spe_DownPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spe_DownPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spe_DownPrice.Properties.Mask.EditMask = "n2";
            this.spe_DownPrice.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            this.spe_DownPrice.Properties.MinValue = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.spe_DownPrice.Size = new System.Drawing.Size(110, 20);
            this.spe_DownPrice.StyleController = this.layoutControl1;
            this.spe_DownPrice.TabIndex = 2;
            this.spe_DownPrice.EditValueChanged += new System.EventHandler(this.spe_DownPrice_EditValueChanged);
            // 
            // spe_UpPrice
            // 
            this.spe_UpPrice.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_UpPrice.Location = new System.Drawing.Point(62, 30);
            this.spe_UpPrice.Name = "spe_UpPrice";
            this.spe_UpPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_UpPrice.Properties.Appearance.Options.UseFont = true;
            this.spe_UpPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_UpPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_UpPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_UpPrice.Properties.EditFormat.FormatString = "n2";
            this.spe_UpPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spe_UpPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spe_UpPrice.Properties.Mask.EditMask = "n2";
            this.spe_UpPrice.Size = new System.Drawing.Size(110, 20);
            this.spe_UpPrice.StyleController = this.layoutControl1;
            this.spe_UpPrice.TabIndex = 2;
            this.spe_UpPrice.EditValueChanged += new System.EventHandler(this.spe_UpPrice_EditValueChanged);
            // 
            // spe_MinPrice
            // 
            this.spe_MinPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spe_MinPrice.Location = new System.Drawing.Point(266, 10);
            this.spe_MinPrice.Name = "spe_MinPrice";
            this.spe_MinPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_MinPrice.Properties.Appearance.Options.UseFont = true;
            this.spe_MinPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MinPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MinPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MinPrice.Size = new System.Drawing.Size(135, 20);
            this.spe_MinPrice.StyleController = this.layoutControl1;
            this.spe_MinPrice.TabIndex = 2;
            // 
            // spe_MaxPrice
            // 
            this.spe_MaxPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spe_MaxPrice.Location = new System.Drawing.Point(266, 30);
            this.spe_MaxPrice.Name = "spe_MaxPrice";
            this.spe_MaxPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_MaxPrice.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxPrice.Size = new System.Drawing.Size(135, 20);
            this.spe_MaxPrice.StyleController = this.layoutControl1;
            this.spe_MaxPrice.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(405, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(14, 40);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 30;
            this.labelControl1.Tag = "TWAP";
            this.labelControl1.ToolTip = "价格上限: 网格交易试算该轮次卖单价格大于等于上限时,此轮卖单不会发出\r\n价格下限: 网格交易试算该轮次买单价格小于等于下限时,此轮买单不会发出";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(176, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(13, 40);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Tag = "TWAP";
            this.labelControl3.ToolTip = "比例，即按股票的价格比例";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem11,
            this.lciM1,
            this.LciM2,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.LciM6});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(430, 71);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.spe_DownPrice;
            this.layoutControlItem14.CustomizationFormText = "跌买(%) ";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 20);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(113, 20);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(165, 20);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "跌买(%) ";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(50, 14);
            this.layoutControlItem14.TextToControlDistance = 1;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.spe_UpPrice;
            this.layoutControlItem11.CustomizationFormText = "涨卖(%)";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(112, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(165, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "涨卖(%)";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(46, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // lciM1
            // 
            this.lciM1.Control = this.spe_MinPrice;
            this.lciM1.CustomizationFormText = "价格下限(元)";
            this.lciM1.Location = new System.Drawing.Point(182, 0);
            this.lciM1.MinSize = new System.Drawing.Size(136, 19);
            this.lciM1.Name = "lciM1";
            this.lciM1.Size = new System.Drawing.Size(212, 20);
            this.lciM1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciM1.Text = "价格下限(元)";
            this.lciM1.TextSize = new System.Drawing.Size(70, 14);
            // 
            // LciM2
            // 
            this.LciM2.Control = this.spe_MaxPrice;
            this.LciM2.CustomizationFormText = "价格上限(元)";
            this.LciM2.Location = new System.Drawing.Point(182, 20);
            this.LciM2.MinSize = new System.Drawing.Size(136, 19);
            this.LciM2.Name = "LciM2";
            this.LciM2.Size = new System.Drawing.Size(212, 24);
            this.LciM2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciM2.Text = "价格上限(元)";
            this.LciM2.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.labelControl3;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem8.Location = new System.Drawing.Point(165, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(17, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(17, 19);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(17, 44);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem20";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 44);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(412, 11);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LciM6
            // 
            this.LciM6.Control = this.labelControl1;
            this.LciM6.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciM6.CustomizationFormText = "layoutControlItem20";
            this.LciM6.Location = new System.Drawing.Point(394, 0);
            this.LciM6.MinSize = new System.Drawing.Size(17, 19);
            this.LciM6.Name = "LciM6";
            this.LciM6.Size = new System.Drawing.Size(18, 44);
            this.LciM6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciM6.TextSize = new System.Drawing.Size(0, 0);
            this.LciM6.TextVisible = false;
            this.LciM6.TrimClientAreaToControl = false;
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "浮动";
            this.tabNavigationPage2.Controls.Add(this.layoutControl2);
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(430, 71);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lblUpTick);
            this.layoutControl2.Controls.Add(this.lblDowTick);
            this.layoutControl2.Controls.Add(this.spe_DownTickPrice);
            this.layoutControl2.Controls.Add(this.spe_UpTickPrice);
            this.layoutControl2.Controls.Add(this.spe_MinTickPrice);
            this.layoutControl2.Controls.Add(this.spe_MaxTickPrice);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.labelControl4);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(430, 71);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lblUpTick
            // 
            this.lblUpTick.Appearance.Options.UseTextOptions = true;
            this.lblUpTick.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUpTick.Location = new System.Drawing.Point(159, 38);
            this.lblUpTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblUpTick.Name = "lblUpTick";
            this.lblUpTick.Size = new System.Drawing.Size(41, 16);
            this.lblUpTick.StyleController = this.layoutControl2;
            this.lblUpTick.TabIndex = 32;
            this.lblUpTick.Text = "+0.001";
            // 
            // lblDowTick
            // 
            this.lblDowTick.Appearance.Options.UseTextOptions = true;
            this.lblDowTick.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDowTick.Location = new System.Drawing.Point(159, 10);
            this.lblDowTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblDowTick.Name = "lblDowTick";
            this.lblDowTick.Size = new System.Drawing.Size(41, 24);
            this.lblDowTick.StyleController = this.layoutControl2;
            this.lblDowTick.TabIndex = 31;
            this.lblDowTick.Text = "-0.001";
            // 
            // spe_DownTickPrice
            // 
            this.spe_DownTickPrice.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spe_DownTickPrice.Location = new System.Drawing.Point(72, 10);
            this.spe_DownTickPrice.Name = "spe_DownTickPrice";
            this.spe_DownTickPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_DownTickPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.spe_DownTickPrice.Properties.Appearance.Options.UseFont = true;
            this.spe_DownTickPrice.Properties.Appearance.Options.UseForeColor = true;
            this.spe_DownTickPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_DownTickPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_DownTickPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_DownTickPrice.Properties.IsFloatValue = false;
            this.spe_DownTickPrice.Properties.Mask.EditMask = "-\\d*";
            this.spe_DownTickPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spe_DownTickPrice.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spe_DownTickPrice.Properties.MinValue = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.spe_DownTickPrice.Size = new System.Drawing.Size(83, 20);
            this.spe_DownTickPrice.StyleController = this.layoutControl2;
            this.spe_DownTickPrice.TabIndex = 2;
            this.spe_DownTickPrice.EditValueChanged += new System.EventHandler(this.spe_DownTickPrice_EditValueChanged);
            // 
            // spe_UpTickPrice
            // 
            this.spe_UpTickPrice.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_UpTickPrice.Location = new System.Drawing.Point(72, 33);
            this.spe_UpTickPrice.Name = "spe_UpTickPrice";
            this.spe_UpTickPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_UpTickPrice.Properties.Appearance.Options.UseFont = true;
            this.spe_UpTickPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_UpTickPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_UpTickPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_UpTickPrice.Properties.IsFloatValue = false;
            this.spe_UpTickPrice.Properties.Mask.EditMask = "\\d*";
            this.spe_UpTickPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spe_UpTickPrice.Properties.MaxValue = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.spe_UpTickPrice.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_UpTickPrice.Size = new System.Drawing.Size(83, 20);
            this.spe_UpTickPrice.StyleController = this.layoutControl2;
            this.spe_UpTickPrice.TabIndex = 2;
            this.spe_UpTickPrice.EditValueChanged += new System.EventHandler(this.spe_UpTickPrice_EditValueChanged);
            // 
            // spe_MinTickPrice
            // 
            this.spe_MinTickPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spe_MinTickPrice.Location = new System.Drawing.Point(298, 10);
            this.spe_MinTickPrice.Name = "spe_MinTickPrice";
            this.spe_MinTickPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_MinTickPrice.Properties.Appearance.Options.UseFont = true;
            this.spe_MinTickPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MinTickPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MinTickPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MinTickPrice.Size = new System.Drawing.Size(87, 20);
            this.spe_MinTickPrice.StyleController = this.layoutControl2;
            this.spe_MinTickPrice.TabIndex = 2;
            // 
            // spe_MaxTickPrice
            // 
            this.spe_MaxTickPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spe_MaxTickPrice.Location = new System.Drawing.Point(298, 33);
            this.spe_MaxTickPrice.Name = "spe_MaxTickPrice";
            this.spe_MaxTickPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_MaxTickPrice.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxTickPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxTickPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxTickPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxTickPrice.Size = new System.Drawing.Size(87, 20);
            this.spe_MaxTickPrice.StyleController = this.layoutControl2;
            this.spe_MaxTickPrice.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(389, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(13, 44);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 30;
            this.labelControl2.Tag = "TWAP";
            this.labelControl2.ToolTip = "价格上限: 网格交易试算该轮次卖单价格大于等于上限时,此轮卖单不会发出\r\n价格下限: 网格交易试算该轮次买单价格小于等于下限时,此轮买单不会发出";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(204, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(17, 44);
            this.labelControl4.StyleController = this.layoutControl2;
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Tag = "TWAP";
            this.labelControl4.ToolTip = "浮动，即按股票的最小价格单位浮动";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.LciM3,
            this.LciM4,
            this.LciTickUp,
            this.lciTickDown,
            this.LciM5,
            this.layoutControlItem9,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(413, 74);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.spe_DownTickPrice;
            this.layoutControlItem1.CustomizationFormText = "跌买(Tick) ";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(122, 23);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(148, 23);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "跌买(Tick) ";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem1.TextToControlDistance = 1;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spe_UpTickPrice;
            this.layoutControlItem2.CustomizationFormText = "涨卖(%)";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(122, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(148, 25);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "涨卖(Tick)";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(56, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // LciM3
            // 
            this.LciM3.Control = this.spe_MinTickPrice;
            this.LciM3.CustomizationFormText = "价格下限(元)";
            this.LciM3.Location = new System.Drawing.Point(214, 0);
            this.LciM3.MinSize = new System.Drawing.Size(136, 19);
            this.LciM3.Name = "LciM3";
            this.LciM3.Size = new System.Drawing.Size(164, 23);
            this.LciM3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciM3.Text = "价格下限(元)";
            this.LciM3.TextSize = new System.Drawing.Size(70, 14);
            // 
            // LciM4
            // 
            this.LciM4.Control = this.spe_MaxTickPrice;
            this.LciM4.CustomizationFormText = "价格上限(元)";
            this.LciM4.Location = new System.Drawing.Point(214, 23);
            this.LciM4.MinSize = new System.Drawing.Size(136, 19);
            this.LciM4.Name = "LciM4";
            this.LciM4.Size = new System.Drawing.Size(164, 25);
            this.LciM4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciM4.Text = "价格上限(元)";
            this.LciM4.TextSize = new System.Drawing.Size(70, 14);
            // 
            // LciTickUp
            // 
            this.LciTickUp.Control = this.lblUpTick;
            this.LciTickUp.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTickUp.Location = new System.Drawing.Point(148, 28);
            this.LciTickUp.MinSize = new System.Drawing.Size(45, 17);
            this.LciTickUp.Name = "LciTickUp";
            this.LciTickUp.Size = new System.Drawing.Size(45, 20);
            this.LciTickUp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciTickUp.TextSize = new System.Drawing.Size(0, 0);
            this.LciTickUp.TextVisible = false;
            this.LciTickUp.TrimClientAreaToControl = false;
            this.LciTickUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTickDown
            // 
            this.lciTickDown.Control = this.lblDowTick;
            this.lciTickDown.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTickDown.Location = new System.Drawing.Point(148, 0);
            this.lciTickDown.MinSize = new System.Drawing.Size(40, 17);
            this.lciTickDown.Name = "lciTickDown";
            this.lciTickDown.Size = new System.Drawing.Size(45, 28);
            this.lciTickDown.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTickDown.TextSize = new System.Drawing.Size(0, 0);
            this.lciTickDown.TextVisible = false;
            this.lciTickDown.TrimClientAreaToControl = false;
            this.lciTickDown.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LciM5
            // 
            this.LciM5.Control = this.labelControl2;
            this.LciM5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciM5.CustomizationFormText = "layoutControlItem20";
            this.LciM5.Location = new System.Drawing.Point(378, 0);
            this.LciM5.MinSize = new System.Drawing.Size(17, 19);
            this.LciM5.Name = "LciM5";
            this.LciM5.Size = new System.Drawing.Size(17, 48);
            this.LciM5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciM5.Text = "layoutControlItem20";
            this.LciM5.TextSize = new System.Drawing.Size(0, 0);
            this.LciM5.TextVisible = false;
            this.LciM5.TrimClientAreaToControl = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControl4;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem9.Location = new System.Drawing.Point(193, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(21, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(21, 19);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(21, 48);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem20";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem9.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(395, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BelsaRioPriceParmControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panlMain);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "BelsaRioPriceParmControl";
            this.Size = new System.Drawing.Size(430, 99);
            ((System.ComponentModel.ISupportInitialize)(this.panlMain)).EndInit();
            this.panlMain.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spe_DownPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_UpPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM6)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spe_DownTickPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_UpTickPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinTickPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxTickPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTickUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTickDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TabPane panlMain;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SpinEdit spe_DownPrice;
        private DevExpress.XtraEditors.SpinEdit spe_UpPrice;
        private DevExpress.XtraEditors.SpinEdit spe_MinPrice;
        private DevExpress.XtraEditors.SpinEdit spe_MaxPrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem lciM1;
        private DevExpress.XtraLayout.LayoutControlItem LciM2;
        private DevExpress.XtraLayout.LayoutControlItem LciM6;
        private DevExpress.XtraEditors.SpinEdit spe_DownTickPrice;
        private DevExpress.XtraEditors.SpinEdit spe_UpTickPrice;
        private DevExpress.XtraEditors.SpinEdit spe_MinTickPrice;
        private DevExpress.XtraEditors.SpinEdit spe_MaxTickPrice;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem LciM3;
        private DevExpress.XtraLayout.LayoutControlItem LciM4;
        private DevExpress.XtraLayout.LayoutControlItem LciM5;
        private DevExpress.XtraEditors.LabelControl lblUpTick;
        private DevExpress.XtraEditors.LabelControl lblDowTick;
        private DevExpress.XtraLayout.LayoutControlItem LciTickUp;
        private DevExpress.XtraLayout.LayoutControlItem lciTickDown;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
