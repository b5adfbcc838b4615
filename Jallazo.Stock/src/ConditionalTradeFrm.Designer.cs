namespace Jallazo.Stock
{
    partial class ConditionalTradeFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionalTradeFrm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tpOrder = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Stock = new DevExpress.XtraEditors.LabelControl();
            this.teTriggerPrice = new DevExpress.XtraEditors.TextEdit();
            this.teOrderVolume = new DevExpress.XtraEditors.TextEdit();
            this.lcDeatilTick = new DevExpress.XtraEditors.LabelControl();
            this.sePriceTicks = new DevExpress.XtraEditors.SpinEdit();
            this.teOrderPrice = new DevExpress.XtraEditors.TextEdit();
            this.cbeOrderPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.cbeCacheSpot = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceTicks = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTick = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTimeLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTimeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCacheSpot = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lblQueAmout = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_VolStock = new DevExpress.XtraEditors.LabelControl();
            this.teVolTriggerPrice = new DevExpress.XtraEditors.TextEdit();
            this.teTiggerVolume = new DevExpress.XtraEditors.TextEdit();
            this.teVolOrderVolume = new DevExpress.XtraEditors.TextEdit();
            this.cbeVolOrderPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teVolOrderPrice = new DevExpress.XtraEditors.TextEdit();
            this.seVolPriceTicks = new DevExpress.XtraEditors.SpinEdit();
            this.lcVolDeatilTick = new DevExpress.XtraEditors.LabelControl();
            this.teVolStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teVolEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController2 = new DevExpress.Utils.ToolTipController(this.components);
            this.cbeCacheSpot_Vol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolOrderPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolPriceTicks = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolTick = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCacheSpot_Vol = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSell = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.toolTipCtcl = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpOrder)).BeginInit();
            this.tpOrder.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCacheSpot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCacheSpot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teVolTriggerPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTiggerVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolOrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeVolOrderPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolOrderPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seVolPriceTicks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCacheSpot_Vol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolOrderPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolPriceTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCacheSpot_Vol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tpOrder);
            this.layoutControl1.Controls.Add(this.btnSell);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(390, 428);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tpOrder
            // 
            this.tpOrder.Controls.Add(this.tabNavigationPage1);
            this.tpOrder.Controls.Add(this.tabNavigationPage2);
            this.tpOrder.Location = new System.Drawing.Point(12, 24);
            this.tpOrder.Margin = new System.Windows.Forms.Padding(2);
            this.tpOrder.Name = "tpOrder";
            this.tpOrder.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2});
            this.tpOrder.RegularSize = new System.Drawing.Size(366, 328);
            this.tpOrder.SelectedPage = this.tabNavigationPage1;
            this.tpOrder.Size = new System.Drawing.Size(366, 328);
            this.tpOrder.TabIndex = 38;
            this.tpOrder.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "价格监控";
            this.tabNavigationPage1.Controls.Add(this.layoutControl2);
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(366, 300);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.labelControl7);
            this.layoutControl2.Controls.Add(this.labelControl6);
            this.layoutControl2.Controls.Add(this.lbl_Stock);
            this.layoutControl2.Controls.Add(this.teTriggerPrice);
            this.layoutControl2.Controls.Add(this.teOrderVolume);
            this.layoutControl2.Controls.Add(this.lcDeatilTick);
            this.layoutControl2.Controls.Add(this.sePriceTicks);
            this.layoutControl2.Controls.Add(this.teOrderPrice);
            this.layoutControl2.Controls.Add(this.cbeOrderPriceType);
            this.layoutControl2.Controls.Add(this.teStartTime);
            this.layoutControl2.Controls.Add(this.labelControl5);
            this.layoutControl2.Controls.Add(this.teEndTime);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.cbeCacheSpot);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(366, 300);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(12, 100);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.StyleController = this.layoutControl2;
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Text = "委托设置:";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(12, 30);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 14);
            this.labelControl6.StyleController = this.layoutControl2;
            this.labelControl6.TabIndex = 39;
            this.labelControl6.Text = "触发设置:";
            // 
            // lbl_Stock
            // 
            this.lbl_Stock.Location = new System.Drawing.Point(69, 12);
            this.lbl_Stock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_Stock.Name = "lbl_Stock";
            this.lbl_Stock.Size = new System.Drawing.Size(8, 14);
            this.lbl_Stock.StyleController = this.layoutControl2;
            this.lbl_Stock.TabIndex = 4;
            this.lbl_Stock.Text = "--";
            // 
            // teTriggerPrice
            // 
            this.teTriggerPrice.Location = new System.Drawing.Point(115, 48);
            this.teTriggerPrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.teTriggerPrice.Name = "teTriggerPrice";
            this.teTriggerPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTriggerPrice.Properties.Appearance.Options.UseFont = true;
            this.teTriggerPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerPrice.Size = new System.Drawing.Size(239, 22);
            this.teTriggerPrice.StyleController = this.layoutControl2;
            this.teTriggerPrice.TabIndex = 13;
            // 
            // teOrderVolume
            // 
            this.teOrderVolume.Location = new System.Drawing.Point(115, 196);
            this.teOrderVolume.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.teOrderVolume.Name = "teOrderVolume";
            this.teOrderVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teOrderVolume.Properties.Appearance.Options.UseFont = true;
            this.teOrderVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teOrderVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teOrderVolume.Size = new System.Drawing.Size(239, 22);
            this.teOrderVolume.StyleController = this.layoutControl2;
            this.teOrderVolume.TabIndex = 14;
            // 
            // lcDeatilTick
            // 
            this.lcDeatilTick.Location = new System.Drawing.Point(323, 170);
            this.lcDeatilTick.Name = "lcDeatilTick";
            this.lcDeatilTick.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lcDeatilTick.Size = new System.Drawing.Size(31, 17);
            this.lcDeatilTick.StyleController = this.layoutControl2;
            this.lcDeatilTick.TabIndex = 37;
            this.lcDeatilTick.Text = "个tick";
            // 
            // sePriceTicks
            // 
            this.sePriceTicks.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePriceTicks.Location = new System.Drawing.Point(115, 170);
            this.sePriceTicks.Name = "sePriceTicks";
            this.sePriceTicks.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.sePriceTicks.Properties.Appearance.Options.UseFont = true;
            this.sePriceTicks.Properties.Appearance.Options.UseTextOptions = true;
            this.sePriceTicks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sePriceTicks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePriceTicks.Properties.IsFloatValue = false;
            this.sePriceTicks.Properties.Mask.EditMask = "N00";
            this.sePriceTicks.Size = new System.Drawing.Size(204, 22);
            this.sePriceTicks.StyleController = this.layoutControl2;
            this.sePriceTicks.TabIndex = 35;
            // 
            // teOrderPrice
            // 
            this.teOrderPrice.Location = new System.Drawing.Point(115, 144);
            this.teOrderPrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.teOrderPrice.Name = "teOrderPrice";
            this.teOrderPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teOrderPrice.Properties.Appearance.Options.UseFont = true;
            this.teOrderPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teOrderPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teOrderPrice.Size = new System.Drawing.Size(239, 22);
            this.teOrderPrice.StyleController = this.layoutControl2;
            this.teOrderPrice.TabIndex = 13;
            // 
            // cbeOrderPriceType
            // 
            this.cbeOrderPriceType.Location = new System.Drawing.Point(115, 118);
            this.cbeOrderPriceType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeOrderPriceType.Name = "cbeOrderPriceType";
            this.cbeOrderPriceType.Properties.AllowFocused = false;
            this.cbeOrderPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeOrderPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeOrderPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeOrderPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeOrderPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOrderPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeOrderPriceType.Size = new System.Drawing.Size(239, 22);
            this.cbeOrderPriceType.StyleController = this.layoutControl2;
            this.cbeOrderPriceType.TabIndex = 11;
            this.cbeOrderPriceType.SelectedIndexChanged += new System.EventHandler(this.cbeOrderPriceType_SelectedIndexChanged);
            // 
            // teStartTime
            // 
            this.teStartTime.EditValue = new System.DateTime(2021, 7, 15, 9, 30, 3, 0);
            this.teStartTime.Location = new System.Drawing.Point(115, 74);
            this.teStartTime.Name = "teStartTime";
            this.teStartTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teStartTime.Properties.Appearance.Options.UseFont = true;
            this.teStartTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teStartTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teStartTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teStartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teStartTime.Size = new System.Drawing.Size(102, 22);
            this.teStartTime.StyleController = this.layoutControl2;
            this.teStartTime.TabIndex = 69;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(221, 78);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.StyleController = this.layoutControl2;
            this.labelControl5.TabIndex = 71;
            this.labelControl5.Text = "—";
            // 
            // teEndTime
            // 
            this.teEndTime.EditValue = new System.DateTime(2021, 7, 15, 14, 56, 57, 0);
            this.teEndTime.Location = new System.Drawing.Point(237, 74);
            this.teEndTime.Name = "teEndTime";
            this.teEndTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teEndTime.Properties.Appearance.Options.UseFont = true;
            this.teEndTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teEndTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teEndTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teEndTime.Size = new System.Drawing.Size(97, 22);
            this.teEndTime.StyleController = this.layoutControl2;
            this.teEndTime.TabIndex = 70;
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(338, 77);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 72;
            this.labelControl1.ToolTip = "开盘竞价阶段：9:15 — 9:25\r\n连续竞价阶段：9:30 — 11:30，13:00 — 14:57\r\n收盘竞价阶段：14:57 — 15:00";
            this.labelControl1.ToolTipController = this.toolTipController1;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 30000;
            // 
            // cbeCacheSpot
            // 
            this.cbeCacheSpot.EditValue = "极星后台";
            this.cbeCacheSpot.Location = new System.Drawing.Point(115, 222);
            this.cbeCacheSpot.Name = "cbeCacheSpot";
            this.cbeCacheSpot.Properties.AllowFocused = false;
            this.cbeCacheSpot.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCacheSpot.Properties.Appearance.Options.UseFont = true;
            this.cbeCacheSpot.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCacheSpot.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCacheSpot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCacheSpot.Properties.Items.AddRange(new object[] {
            "快速柜台",
            "极星后台",
            "极星快速后台"});
            this.cbeCacheSpot.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCacheSpot.Size = new System.Drawing.Size(239, 22);
            this.cbeCacheSpot.StyleController = this.layoutControl2;
            this.cbeCacheSpot.TabIndex = 74;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.lciOrderPrice,
            this.lciPriceTicks,
            this.lciTick,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem4,
            this.lciStartTime,
            this.lciTimeLine,
            this.lciEndTime,
            this.lciTimeTip,
            this.lciCacheSpot,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(366, 300);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lbl_Stock;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(346, 18);
            this.layoutControlItem1.Text = "股票代码:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(54, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.teTriggerPrice;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(346, 26);
            this.layoutControlItem3.Text = "最新价<=";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(54, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cbeOrderPriceType;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.layoutControlItem7.Size = new System.Drawing.Size(346, 26);
            this.layoutControlItem7.Text = "报价 ";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(54, 14);
            // 
            // lciOrderPrice
            // 
            this.lciOrderPrice.Control = this.teOrderPrice;
            this.lciOrderPrice.Location = new System.Drawing.Point(0, 132);
            this.lciOrderPrice.Name = "lciOrderPrice";
            this.lciOrderPrice.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.lciOrderPrice.Size = new System.Drawing.Size(346, 26);
            this.lciOrderPrice.Text = "价格";
            this.lciOrderPrice.TextSize = new System.Drawing.Size(54, 14);
            // 
            // lciPriceTicks
            // 
            this.lciPriceTicks.Control = this.sePriceTicks;
            this.lciPriceTicks.CustomizationFormText = "价格浮动";
            this.lciPriceTicks.Location = new System.Drawing.Point(0, 158);
            this.lciPriceTicks.Name = "lciPriceTicks";
            this.lciPriceTicks.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.lciPriceTicks.Size = new System.Drawing.Size(311, 26);
            this.lciPriceTicks.Text = "价格浮动";
            this.lciPriceTicks.TextSize = new System.Drawing.Size(54, 14);
            // 
            // lciTick
            // 
            this.lciTick.Control = this.lcDeatilTick;
            this.lciTick.Location = new System.Drawing.Point(311, 158);
            this.lciTick.Name = "lciTick";
            this.lciTick.Size = new System.Drawing.Size(35, 26);
            this.lciTick.TextSize = new System.Drawing.Size(0, 0);
            this.lciTick.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl6;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(346, 18);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.labelControl7;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(346, 18);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.teOrderVolume;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(346, 26);
            this.layoutControlItem4.Text = "委托数量";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(54, 14);
            // 
            // lciStartTime
            // 
            this.lciStartTime.Control = this.teStartTime;
            this.lciStartTime.CustomizationFormText = "   生效时间";
            this.lciStartTime.Location = new System.Drawing.Point(0, 62);
            this.lciStartTime.Name = "lciStartTime";
            this.lciStartTime.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.lciStartTime.Size = new System.Drawing.Size(209, 26);
            this.lciStartTime.Text = "生效时间";
            this.lciStartTime.TextSize = new System.Drawing.Size(54, 14);
            // 
            // lciTimeLine
            // 
            this.lciTimeLine.Control = this.labelControl5;
            this.lciTimeLine.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTimeLine.CustomizationFormText = "lciTimeLine";
            this.lciTimeLine.Location = new System.Drawing.Point(209, 62);
            this.lciTimeLine.Name = "lciTimeLine";
            this.lciTimeLine.Size = new System.Drawing.Size(16, 26);
            this.lciTimeLine.TextSize = new System.Drawing.Size(0, 0);
            this.lciTimeLine.TextVisible = false;
            this.lciTimeLine.TrimClientAreaToControl = false;
            // 
            // lciEndTime
            // 
            this.lciEndTime.Control = this.teEndTime;
            this.lciEndTime.CustomizationFormText = "lciEndTime";
            this.lciEndTime.Location = new System.Drawing.Point(225, 62);
            this.lciEndTime.Name = "lciEndTime";
            this.lciEndTime.Size = new System.Drawing.Size(101, 26);
            this.lciEndTime.TextSize = new System.Drawing.Size(0, 0);
            this.lciEndTime.TextVisible = false;
            // 
            // lciTimeTip
            // 
            this.lciTimeTip.Control = this.labelControl1;
            this.lciTimeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTimeTip.CustomizationFormText = "lciTimeTip";
            this.lciTimeTip.Location = new System.Drawing.Point(326, 62);
            this.lciTimeTip.Name = "lciTimeTip";
            this.lciTimeTip.Size = new System.Drawing.Size(20, 26);
            this.lciTimeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTimeTip.TextVisible = false;
            this.lciTimeTip.TrimClientAreaToControl = false;
            // 
            // lciCacheSpot
            // 
            this.lciCacheSpot.Control = this.cbeCacheSpot;
            this.lciCacheSpot.CustomizationFormText = "   条件单类型";
            this.lciCacheSpot.Location = new System.Drawing.Point(0, 210);
            this.lciCacheSpot.Name = "lciCacheSpot";
            this.lciCacheSpot.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.lciCacheSpot.Size = new System.Drawing.Size(346, 26);
            this.lciCacheSpot.Text = "预埋后台";
            this.lciCacheSpot.TextSize = new System.Drawing.Size(54, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 236);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(346, 44);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "数量监控";
            this.tabNavigationPage2.Controls.Add(this.layoutControl3);
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(366, 300);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.lblQueAmout);
            this.layoutControl3.Controls.Add(this.labelControl4);
            this.layoutControl3.Controls.Add(this.labelControl3);
            this.layoutControl3.Controls.Add(this.labelControl2);
            this.layoutControl3.Controls.Add(this.lbl_VolStock);
            this.layoutControl3.Controls.Add(this.teVolTriggerPrice);
            this.layoutControl3.Controls.Add(this.teTiggerVolume);
            this.layoutControl3.Controls.Add(this.teVolOrderVolume);
            this.layoutControl3.Controls.Add(this.cbeVolOrderPriceType);
            this.layoutControl3.Controls.Add(this.teVolOrderPrice);
            this.layoutControl3.Controls.Add(this.seVolPriceTicks);
            this.layoutControl3.Controls.Add(this.lcVolDeatilTick);
            this.layoutControl3.Controls.Add(this.teVolStartTime);
            this.layoutControl3.Controls.Add(this.labelControl9);
            this.layoutControl3.Controls.Add(this.teVolEndTime);
            this.layoutControl3.Controls.Add(this.labelControl8);
            this.layoutControl3.Controls.Add(this.cbeCacheSpot_Vol);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(366, 300);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // lblQueAmout
            // 
            this.lblQueAmout.Location = new System.Drawing.Point(58, 74);
            this.lblQueAmout.Margin = new System.Windows.Forms.Padding(2);
            this.lblQueAmout.Name = "lblQueAmout";
            this.lblQueAmout.Size = new System.Drawing.Size(62, 14);
            this.lblQueAmout.StyleController = this.layoutControl3;
            this.lblQueAmout.TabIndex = 38;
            this.lblQueAmout.Text = "(排队金额:)";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 118);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 14);
            this.labelControl4.StyleController = this.layoutControl3;
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "委托设置:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(183, 52);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(78, 14);
            this.labelControl3.StyleController = this.layoutControl3;
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "的排队数量<=";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 30);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.StyleController = this.layoutControl3;
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "触发设置:";
            // 
            // lbl_VolStock
            // 
            this.lbl_VolStock.Location = new System.Drawing.Point(75, 12);
            this.lbl_VolStock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_VolStock.Name = "lbl_VolStock";
            this.lbl_VolStock.Size = new System.Drawing.Size(8, 14);
            this.lbl_VolStock.StyleController = this.layoutControl3;
            this.lbl_VolStock.TabIndex = 4;
            this.lbl_VolStock.Text = "--";
            // 
            // teVolTriggerPrice
            // 
            this.teVolTriggerPrice.Location = new System.Drawing.Point(121, 48);
            this.teVolTriggerPrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.teVolTriggerPrice.Name = "teVolTriggerPrice";
            this.teVolTriggerPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teVolTriggerPrice.Properties.Appearance.Options.UseFont = true;
            this.teVolTriggerPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teVolTriggerPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVolTriggerPrice.Size = new System.Drawing.Size(58, 22);
            this.teVolTriggerPrice.StyleController = this.layoutControl3;
            this.teVolTriggerPrice.TabIndex = 13;
            this.teVolTriggerPrice.EditValueChanged += new System.EventHandler(this.teVolTriggerPrice_EditValueChanged);
            // 
            // teTiggerVolume
            // 
            this.teTiggerVolume.EditValue = "1000000";
            this.teTiggerVolume.Location = new System.Drawing.Point(265, 48);
            this.teTiggerVolume.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.teTiggerVolume.Name = "teTiggerVolume";
            this.teTiggerVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTiggerVolume.Properties.Appearance.Options.UseFont = true;
            this.teTiggerVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teTiggerVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTiggerVolume.Size = new System.Drawing.Size(89, 22);
            this.teTiggerVolume.StyleController = this.layoutControl3;
            this.teTiggerVolume.TabIndex = 14;
            this.teTiggerVolume.EditValueChanged += new System.EventHandler(this.teTiggerVolume_EditValueChanged);
            // 
            // teVolOrderVolume
            // 
            this.teVolOrderVolume.Location = new System.Drawing.Point(121, 214);
            this.teVolOrderVolume.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.teVolOrderVolume.Name = "teVolOrderVolume";
            this.teVolOrderVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teVolOrderVolume.Properties.Appearance.Options.UseFont = true;
            this.teVolOrderVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teVolOrderVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVolOrderVolume.Size = new System.Drawing.Size(233, 22);
            this.teVolOrderVolume.StyleController = this.layoutControl3;
            this.teVolOrderVolume.TabIndex = 14;
            // 
            // cbeVolOrderPriceType
            // 
            this.cbeVolOrderPriceType.Location = new System.Drawing.Point(121, 136);
            this.cbeVolOrderPriceType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeVolOrderPriceType.Name = "cbeVolOrderPriceType";
            this.cbeVolOrderPriceType.Properties.AllowFocused = false;
            this.cbeVolOrderPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeVolOrderPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeVolOrderPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeVolOrderPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeVolOrderPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeVolOrderPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeVolOrderPriceType.Size = new System.Drawing.Size(233, 22);
            this.cbeVolOrderPriceType.StyleController = this.layoutControl3;
            this.cbeVolOrderPriceType.TabIndex = 11;
            this.cbeVolOrderPriceType.SelectedIndexChanged += new System.EventHandler(this.cbeVolOrderPriceType_SelectedIndexChanged);
            // 
            // teVolOrderPrice
            // 
            this.teVolOrderPrice.Location = new System.Drawing.Point(121, 162);
            this.teVolOrderPrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.teVolOrderPrice.Name = "teVolOrderPrice";
            this.teVolOrderPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teVolOrderPrice.Properties.Appearance.Options.UseFont = true;
            this.teVolOrderPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teVolOrderPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVolOrderPrice.Size = new System.Drawing.Size(233, 22);
            this.teVolOrderPrice.StyleController = this.layoutControl3;
            this.teVolOrderPrice.TabIndex = 13;
            // 
            // seVolPriceTicks
            // 
            this.seVolPriceTicks.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seVolPriceTicks.Location = new System.Drawing.Point(121, 188);
            this.seVolPriceTicks.Name = "seVolPriceTicks";
            this.seVolPriceTicks.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seVolPriceTicks.Properties.Appearance.Options.UseFont = true;
            this.seVolPriceTicks.Properties.Appearance.Options.UseTextOptions = true;
            this.seVolPriceTicks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seVolPriceTicks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seVolPriceTicks.Properties.IsFloatValue = false;
            this.seVolPriceTicks.Properties.Mask.EditMask = "N00";
            this.seVolPriceTicks.Size = new System.Drawing.Size(198, 22);
            this.seVolPriceTicks.StyleController = this.layoutControl3;
            this.seVolPriceTicks.TabIndex = 35;
            this.seVolPriceTicks.EditValueChanged += new System.EventHandler(this.seVolPriceTicks_EditValueChanged);
            // 
            // lcVolDeatilTick
            // 
            this.lcVolDeatilTick.Location = new System.Drawing.Point(323, 188);
            this.lcVolDeatilTick.Name = "lcVolDeatilTick";
            this.lcVolDeatilTick.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lcVolDeatilTick.Size = new System.Drawing.Size(31, 17);
            this.lcVolDeatilTick.StyleController = this.layoutControl3;
            this.lcVolDeatilTick.TabIndex = 37;
            this.lcVolDeatilTick.Text = "个tick";
            // 
            // teVolStartTime
            // 
            this.teVolStartTime.EditValue = new System.DateTime(2021, 7, 15, 9, 30, 3, 0);
            this.teVolStartTime.Location = new System.Drawing.Point(121, 92);
            this.teVolStartTime.Name = "teVolStartTime";
            this.teVolStartTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teVolStartTime.Properties.Appearance.Options.UseFont = true;
            this.teVolStartTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teVolStartTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVolStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teVolStartTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teVolStartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teVolStartTime.Size = new System.Drawing.Size(96, 22);
            this.teVolStartTime.StyleController = this.layoutControl3;
            this.teVolStartTime.TabIndex = 69;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(221, 96);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(12, 14);
            this.labelControl9.StyleController = this.layoutControl3;
            this.labelControl9.TabIndex = 71;
            this.labelControl9.Text = "—";
            // 
            // teVolEndTime
            // 
            this.teVolEndTime.EditValue = new System.DateTime(2021, 7, 15, 14, 56, 57, 0);
            this.teVolEndTime.Location = new System.Drawing.Point(237, 92);
            this.teVolEndTime.Name = "teVolEndTime";
            this.teVolEndTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teVolEndTime.Properties.Appearance.Options.UseFont = true;
            this.teVolEndTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teVolEndTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVolEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teVolEndTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teVolEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teVolEndTime.Size = new System.Drawing.Size(97, 22);
            this.teVolEndTime.StyleController = this.layoutControl3;
            this.teVolEndTime.TabIndex = 70;
            // 
            // labelControl8
            // 
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(338, 95);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(16, 16);
            this.labelControl8.StyleController = this.layoutControl3;
            this.labelControl8.TabIndex = 72;
            this.labelControl8.ToolTip = "开盘竞价阶段：9:15 — 9:25\r\n连续竞价阶段：9:30 — 11:30，13:00 — 14:57\r\n收盘竞价阶段：14:57 — 15:00";
            this.labelControl8.ToolTipController = this.toolTipController2;
            // 
            // toolTipController2
            // 
            this.toolTipController2.AutoPopDelay = 30000;
            // 
            // cbeCacheSpot_Vol
            // 
            this.cbeCacheSpot_Vol.EditValue = "极星后台";
            this.cbeCacheSpot_Vol.Location = new System.Drawing.Point(121, 240);
            this.cbeCacheSpot_Vol.Name = "cbeCacheSpot_Vol";
            this.cbeCacheSpot_Vol.Properties.AllowFocused = false;
            this.cbeCacheSpot_Vol.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCacheSpot_Vol.Properties.Appearance.Options.UseFont = true;
            this.cbeCacheSpot_Vol.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCacheSpot_Vol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCacheSpot_Vol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCacheSpot_Vol.Properties.Items.AddRange(new object[] {
            "极星后台",
            "极星快速后台"});
            this.cbeCacheSpot_Vol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCacheSpot_Vol.Size = new System.Drawing.Size(233, 22);
            this.cbeCacheSpot_Vol.StyleController = this.layoutControl3;
            this.cbeCacheSpot_Vol.TabIndex = 74;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.lciVolOrderPrice,
            this.lciVolPriceTicks,
            this.lciVolTick,
            this.emptySpaceItem5,
            this.layoutControlItem15,
            this.layoutControlItem6,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem22,
            this.lciCacheSpot_Vol});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(366, 300);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lbl_VolStock;
            this.layoutControlItem9.CustomizationFormText = "股票代码:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(346, 18);
            this.layoutControlItem9.Text = "股票代码:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.teVolTriggerPrice;
            this.layoutControlItem10.CustomizationFormText = "触发条件：最新价<=";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(171, 26);
            this.layoutControlItem10.Text = "当监控价格";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.labelControl2;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(346, 18);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.teTiggerVolume;
            this.layoutControlItem12.CustomizationFormText = "委托数量";
            this.layoutControlItem12.Location = new System.Drawing.Point(253, 36);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItem12.Text = "委托数量";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl3;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem13.Location = new System.Drawing.Point(171, 36);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.TrimClientAreaToControl = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.labelControl4;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(346, 18);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.cbeVolOrderPriceType;
            this.layoutControlItem16.CustomizationFormText = "报价 ";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.layoutControlItem16.Size = new System.Drawing.Size(346, 26);
            this.layoutControlItem16.Text = "报价 ";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciVolOrderPrice
            // 
            this.lciVolOrderPrice.Control = this.teVolOrderPrice;
            this.lciVolOrderPrice.CustomizationFormText = "价格";
            this.lciVolOrderPrice.Location = new System.Drawing.Point(0, 150);
            this.lciVolOrderPrice.Name = "lciVolOrderPrice";
            this.lciVolOrderPrice.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.lciVolOrderPrice.Size = new System.Drawing.Size(346, 26);
            this.lciVolOrderPrice.Text = "价格";
            this.lciVolOrderPrice.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciVolPriceTicks
            // 
            this.lciVolPriceTicks.Control = this.seVolPriceTicks;
            this.lciVolPriceTicks.CustomizationFormText = "价格浮动";
            this.lciVolPriceTicks.Location = new System.Drawing.Point(0, 176);
            this.lciVolPriceTicks.Name = "lciVolPriceTicks";
            this.lciVolPriceTicks.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.lciVolPriceTicks.Size = new System.Drawing.Size(311, 26);
            this.lciVolPriceTicks.Text = "价格浮动";
            this.lciVolPriceTicks.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciVolTick
            // 
            this.lciVolTick.Control = this.lcVolDeatilTick;
            this.lciVolTick.CustomizationFormText = "lciTick";
            this.lciVolTick.Location = new System.Drawing.Point(311, 176);
            this.lciVolTick.Name = "lciVolTick";
            this.lciVolTick.Size = new System.Drawing.Size(35, 26);
            this.lciVolTick.Text = "lciTick";
            this.lciVolTick.TextSize = new System.Drawing.Size(0, 0);
            this.lciVolTick.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 254);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(346, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.teVolOrderVolume;
            this.layoutControlItem15.CustomizationFormText = "委托数量";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 202);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.layoutControlItem15.Size = new System.Drawing.Size(346, 26);
            this.layoutControlItem15.Text = "委托数量";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lblQueAmout;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(346, 18);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.teVolStartTime;
            this.layoutControlItem17.CustomizationFormText = "   生效时间";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.layoutControlItem17.Size = new System.Drawing.Size(209, 26);
            this.layoutControlItem17.Text = "生效时间";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.labelControl9;
            this.layoutControlItem18.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem18.CustomizationFormText = "lciTimeLine";
            this.layoutControlItem18.Location = new System.Drawing.Point(209, 80);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(16, 26);
            this.layoutControlItem18.Text = "lciTimeLine";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem18.TrimClientAreaToControl = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.teVolEndTime;
            this.layoutControlItem19.CustomizationFormText = "lciEndTime";
            this.layoutControlItem19.Location = new System.Drawing.Point(225, 80);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(101, 26);
            this.layoutControlItem19.Text = "lciEndTime";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl8;
            this.layoutControlItem22.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem22.CustomizationFormText = "lciTimeTip";
            this.layoutControlItem22.Location = new System.Drawing.Point(326, 80);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(20, 26);
            this.layoutControlItem22.Text = "lciTimeTip";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem22.TrimClientAreaToControl = false;
            // 
            // lciCacheSpot_Vol
            // 
            this.lciCacheSpot_Vol.Control = this.cbeCacheSpot_Vol;
            this.lciCacheSpot_Vol.CustomizationFormText = "   条件单类型";
            this.lciCacheSpot_Vol.Location = new System.Drawing.Point(0, 228);
            this.lciCacheSpot_Vol.Name = "lciCacheSpot_Vol";
            this.lciCacheSpot_Vol.Padding = new DevExpress.XtraLayout.Utils.Padding(48, 2, 2, 2);
            this.lciCacheSpot_Vol.Size = new System.Drawing.Size(346, 26);
            this.lciCacheSpot_Vol.Text = "预埋后台";
            this.lciCacheSpot_Vol.TextSize = new System.Drawing.Size(60, 14);
            // 
            // btnSell
            // 
            this.btnSell.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnSell.Appearance.Options.UseFont = true;
            this.btnSell.Location = new System.Drawing.Point(12, 370);
            this.btnSell.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSell.Name = "btnSell";
            this.btnSell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSell.Size = new System.Drawing.Size(366, 28);
            this.btnSell.StyleController = this.layoutControl1;
            this.btnSell.TabIndex = 20;
            this.btnSell.Text = "条件卖出";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(390, 428);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 344);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(370, 14);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnSell;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 358);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(39, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(370, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 390);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(370, 18);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tpOrder;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 12);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(83, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(370, 332);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(370, 12);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // toolTipCtcl
            // 
            this.toolTipCtcl.AutoPopDelay = 30000;
            // 
            // ConditionalTradeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(390, 428);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConditionalTradeFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "破板监控";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpOrder)).EndInit();
            this.tpOrder.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCacheSpot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCacheSpot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teVolTriggerPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTiggerVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolOrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeVolOrderPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolOrderPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seVolPriceTicks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVolEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCacheSpot_Vol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolOrderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolPriceTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCacheSpot_Vol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lbl_Stock;
        private DevExpress.XtraEditors.TextEdit teTriggerPrice;
        private DevExpress.XtraEditors.TextEdit teOrderVolume;
        private DevExpress.XtraEditors.SimpleButton btnSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cbeOrderPriceType;
        private DevExpress.XtraEditors.TextEdit teOrderPrice;
        private DevExpress.XtraEditors.SpinEdit sePriceTicks;
        private DevExpress.XtraEditors.LabelControl lcDeatilTick;
        private DevExpress.Utils.ToolTipController toolTipCtcl;
        private DevExpress.XtraBars.Navigation.TabPane tpOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceTicks;
        private DevExpress.XtraLayout.LayoutControlItem lciTick;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LabelControl lbl_VolStock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teVolTriggerPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teTiggerVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit teVolOrderVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ComboBoxEdit cbeVolOrderPriceType;
        private DevExpress.XtraEditors.TextEdit teVolOrderPrice;
        private DevExpress.XtraEditors.SpinEdit seVolPriceTicks;
        private DevExpress.XtraEditors.LabelControl lcVolDeatilTick;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem lciVolOrderPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciVolPriceTicks;
        private DevExpress.XtraLayout.LayoutControlItem lciVolTick;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.LabelControl lblQueAmout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TimeEdit teStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TimeEdit teEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraLayout.LayoutControlItem lciStartTime;
        private DevExpress.XtraLayout.LayoutControlItem lciTimeLine;
        private DevExpress.XtraLayout.LayoutControlItem lciEndTime;
        private DevExpress.XtraLayout.LayoutControlItem lciTimeTip;
        private DevExpress.XtraEditors.TimeEdit teVolStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TimeEdit teVolEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.Utils.ToolTipController toolTipController2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCacheSpot;
        private DevExpress.XtraLayout.LayoutControlItem lciCacheSpot;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCacheSpot_Vol;
        private DevExpress.XtraLayout.LayoutControlItem lciCacheSpot_Vol;
    }
}
