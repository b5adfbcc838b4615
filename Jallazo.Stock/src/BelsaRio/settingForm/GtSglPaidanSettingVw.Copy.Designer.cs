namespace Jallazo.Stock.BelsaRio.settingForm
{
    partial class GtSglPaidanSettingVw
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GtSglPaidanSettingVw));
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lblPriceTick = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.btn3 = new DevExpress.XtraEditors.SimpleButton();
            this.btn2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.vw_securityList = new Jallazo.SharedControls.SecurityLookupEditor();
            this.multiShareholder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.speBasePrice2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rgBasePriceType2 = new DevExpress.XtraEditors.RadioGroup();
            this.spe_OrderVolume2 = new DevExpress.XtraEditors.SpinEdit();
            this.rgAreaDateTimeType2 = new DevExpress.XtraEditors.RadioGroup();
            this.speInteralTime = new DevExpress.XtraEditors.SpinEdit();
            this.speDeep = new DevExpress.XtraEditors.SpinEdit();
            this.dtOrderStartDate2 = new System.Windows.Forms.DateTimePicker();
            this.dtOrderEndDate2 = new System.Windows.Forms.DateTimePicker();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spe_MaxVolume2 = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MinVolume2 = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MinTickPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MaxTickPrice = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasePrice2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LciM3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_securityList = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciM4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartDate2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciendDate2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblTick = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speInteralTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinTickPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxTickPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_securityList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.Controls.Add(this.lblPriceTick);
            this.layoutControl3.Controls.Add(this.labelControl2);
            this.layoutControl3.Controls.Add(this.labelControl1);
            this.layoutControl3.Controls.Add(this.labelControl7);
            this.layoutControl3.Controls.Add(this.labelControl6);
            this.layoutControl3.Controls.Add(this.labelControl5);
            this.layoutControl3.Controls.Add(this.checkEdit1);
            this.layoutControl3.Controls.Add(this.btn3);
            this.layoutControl3.Controls.Add(this.btn2);
            this.layoutControl3.Controls.Add(this.btn1);
            this.layoutControl3.Controls.Add(this.vw_securityList);
            this.layoutControl3.Controls.Add(this.multiShareholder);
            this.layoutControl3.Controls.Add(this.speBasePrice2);
            this.layoutControl3.Controls.Add(this.labelControl3);
            this.layoutControl3.Controls.Add(this.rgBasePriceType2);
            this.layoutControl3.Controls.Add(this.spe_OrderVolume2);
            this.layoutControl3.Controls.Add(this.rgAreaDateTimeType2);
            this.layoutControl3.Controls.Add(this.speInteralTime);
            this.layoutControl3.Controls.Add(this.speDeep);
            this.layoutControl3.Controls.Add(this.dtOrderStartDate2);
            this.layoutControl3.Controls.Add(this.dtOrderEndDate2);
            this.layoutControl3.Controls.Add(this.labelControl4);
            this.layoutControl3.Controls.Add(this.spe_MaxVolume2);
            this.layoutControl3.Controls.Add(this.spe_MinVolume2);
            this.layoutControl3.Controls.Add(this.spe_MinTickPrice);
            this.layoutControl3.Controls.Add(this.spe_MaxTickPrice);
            this.layoutControl3.Controls.Add(this.multiInvestor);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(500, 600);
            this.layoutControl3.TabIndex = 1;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // lblPriceTick
            // 
            this.lblPriceTick.Location = new System.Drawing.Point(420, 171);
            this.lblPriceTick.Name = "lblPriceTick";
            this.lblPriceTick.Size = new System.Drawing.Size(68, 14);
            this.lblPriceTick.StyleController = this.layoutControl3;
            this.lblPriceTick.TabIndex = 53;
            this.lblPriceTick.Text = "TICK(0.001)";
            // 
            // labelControl2
            // 
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(64, 352);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 16);
            this.labelControl2.StyleController = this.layoutControl3;
            this.labelControl2.TabIndex = 52;
            this.labelControl2.ToolTip = "满足结束条件，则网格交易中止";
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(64, 287);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl3;
            this.labelControl1.TabIndex = 51;
            this.labelControl1.ToolTip = "满足风控条件，即价格在价格区间内的委托才挂单";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(416, 328);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.StyleController = this.layoutControl3;
            this.labelControl7.TabIndex = 50;
            this.labelControl7.Text = "时，不下买单";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(416, 307);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.StyleController = this.layoutControl3;
            this.labelControl6.TabIndex = 49;
            this.labelControl6.Text = "时，不下卖单";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(12, 287);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.StyleController = this.layoutControl3;
            this.labelControl5.TabIndex = 48;
            this.labelControl5.Text = "风控条件";
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(26, 192);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "撤销深度外（价格≤【--】或价格≥【--】）委托";
            this.checkEdit1.Size = new System.Drawing.Size(462, 19);
            this.checkEdit1.StyleController = this.layoutControl3;
            this.checkEdit1.TabIndex = 47;
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(418, 566);
            this.btn3.Margin = new System.Windows.Forms.Padding(2);
            this.btn3.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn3.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(70, 22);
            this.btn3.StyleController = this.layoutControl3;
            this.btn3.TabIndex = 44;
            this.btn3.Text = "取消";
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(344, 566);
            this.btn2.Margin = new System.Windows.Forms.Padding(2);
            this.btn2.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn2.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(70, 22);
            this.btn2.StyleController = this.layoutControl3;
            this.btn2.TabIndex = 43;
            this.btn2.Text = "修改";
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(270, 566);
            this.btn1.Margin = new System.Windows.Forms.Padding(2);
            this.btn1.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn1.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(70, 22);
            this.btn1.StyleController = this.layoutControl3;
            this.btn1.TabIndex = 42;
            this.btn1.Text = "确定";
            // 
            // vw_securityList
            // 
            this.vw_securityList.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vw_securityList.Location = new System.Drawing.Point(123, 68);
            this.vw_securityList.Margin = new System.Windows.Forms.Padding(4);
            this.vw_securityList.Name = "vw_securityList";
            this.vw_securityList.Size = new System.Drawing.Size(365, 28);
            this.vw_securityList.TabIndex = 41;
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new System.Drawing.Point(12, 12);
            this.multiShareholder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.multiShareholder.Name = "multiShareholder";
            this.multiShareholder.Size = new System.Drawing.Size(476, 52);
            this.multiShareholder.TabIndex = 40;
            this.multiShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiShareholder.Properties.Appearance.Options.UseFont = true;
            this.multiShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.multiShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // multiInvestor
            // 
            this.multiInvestor.Location = new System.Drawing.Point(7, 33);
            this.multiInvestor.Margin = new System.Windows.Forms.Padding(4);
            this.multiInvestor.Name = "multiInvestor";
            this.multiInvestor.Size = new System.Drawing.Size(386, 27);
            this.multiInvestor.TabIndex = 101;
            this.multiInvestor.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiInvestor.Properties.Appearance.Options.UseFont = true;
            this.multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            this.multiInvestor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiInvestor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // speBasePrice2
            // 
            this.speBasePrice2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speBasePrice2.Location = new System.Drawing.Point(438, 119);
            this.speBasePrice2.Margin = new System.Windows.Forms.Padding(2);
            this.speBasePrice2.Name = "speBasePrice2";
            this.speBasePrice2.Properties.Appearance.Options.UseTextOptions = true;
            this.speBasePrice2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speBasePrice2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speBasePrice2.Size = new System.Drawing.Size(50, 20);
            this.speBasePrice2.StyleController = this.layoutControl3;
            this.speBasePrice2.TabIndex = 36;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 100);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.StyleController = this.layoutControl3;
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "运行参数";
            // 
            // rgBasePriceType2
            // 
            this.rgBasePriceType2.Location = new System.Drawing.Point(137, 118);
            this.rgBasePriceType2.Margin = new System.Windows.Forms.Padding(2);
            this.rgBasePriceType2.Name = "rgBasePriceType2";
            this.rgBasePriceType2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgBasePriceType2.Properties.Appearance.Options.UseFont = true;
            this.rgBasePriceType2.Properties.Columns = 2;
            this.rgBasePriceType2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最新价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.rgBasePriceType2.Size = new System.Drawing.Size(297, 22);
            this.rgBasePriceType2.StyleController = this.layoutControl3;
            this.rgBasePriceType2.TabIndex = 9;
            // 
            // spe_OrderVolume2
            // 
            this.spe_OrderVolume2.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spe_OrderVolume2.Location = new System.Drawing.Point(137, 215);
            this.spe_OrderVolume2.Margin = new System.Windows.Forms.Padding(2);
            this.spe_OrderVolume2.Name = "spe_OrderVolume2";
            this.spe_OrderVolume2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spe_OrderVolume2.Properties.Appearance.Options.UseFont = true;
            this.spe_OrderVolume2.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_OrderVolume2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_OrderVolume2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_OrderVolume2.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_OrderVolume2.Properties.IsFloatValue = false;
            this.spe_OrderVolume2.Properties.Mask.EditMask = "N00";
            this.spe_OrderVolume2.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.spe_OrderVolume2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_OrderVolume2.Size = new System.Drawing.Size(351, 20);
            this.spe_OrderVolume2.StyleController = this.layoutControl3;
            this.spe_OrderVolume2.TabIndex = 2;
            // 
            // rgAreaDateTimeType2
            // 
            this.rgAreaDateTimeType2.Location = new System.Drawing.Point(137, 237);
            this.rgAreaDateTimeType2.Margin = new System.Windows.Forms.Padding(2);
            this.rgAreaDateTimeType2.Name = "rgAreaDateTimeType2";
            this.rgAreaDateTimeType2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgAreaDateTimeType2.Properties.Appearance.Options.UseFont = true;
            this.rgAreaDateTimeType2.Properties.Columns = 2;
            this.rgAreaDateTimeType2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "当日"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "跨日")});
            this.rgAreaDateTimeType2.Size = new System.Drawing.Size(351, 22);
            this.rgAreaDateTimeType2.StyleController = this.layoutControl3;
            this.rgAreaDateTimeType2.TabIndex = 6;
            // 
            // speInteralTime
            // 
            this.speInteralTime.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speInteralTime.Location = new System.Drawing.Point(137, 168);
            this.speInteralTime.Margin = new System.Windows.Forms.Padding(2);
            this.speInteralTime.Name = "speInteralTime";
            this.speInteralTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.speInteralTime.Properties.Appearance.Options.UseFont = true;
            this.speInteralTime.Properties.Appearance.Options.UseTextOptions = true;
            this.speInteralTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speInteralTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speInteralTime.Properties.IsFloatValue = false;
            this.speInteralTime.Properties.Mask.EditMask = "N00";
            this.speInteralTime.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.speInteralTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speInteralTime.Size = new System.Drawing.Size(279, 20);
            this.speInteralTime.StyleController = this.layoutControl3;
            this.speInteralTime.TabIndex = 2;
            // 
            // speDeep
            // 
            this.speDeep.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.speDeep.Location = new System.Drawing.Point(137, 144);
            this.speDeep.Margin = new System.Windows.Forms.Padding(2);
            this.speDeep.Name = "speDeep";
            this.speDeep.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.speDeep.Properties.Appearance.Options.UseFont = true;
            this.speDeep.Properties.Appearance.Options.UseTextOptions = true;
            this.speDeep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speDeep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speDeep.Properties.IsFloatValue = false;
            this.speDeep.Properties.Mask.EditMask = "N00";
            this.speDeep.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.speDeep.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.speDeep.Size = new System.Drawing.Size(351, 20);
            this.speDeep.StyleController = this.layoutControl3;
            this.speDeep.TabIndex = 2;
            // 
            // dtOrderStartDate2
            // 
            this.dtOrderStartDate2.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderStartDate2.CalendarMonthBackground = System.Drawing.Color.Transparent;
            this.dtOrderStartDate2.CustomFormat = "yyyy-MM-dd";
            this.dtOrderStartDate2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderStartDate2.Location = new System.Drawing.Point(137, 263);
            this.dtOrderStartDate2.Margin = new System.Windows.Forms.Padding(2);
            this.dtOrderStartDate2.Name = "dtOrderStartDate2";
            this.dtOrderStartDate2.Size = new System.Drawing.Size(171, 22);
            this.dtOrderStartDate2.TabIndex = 8;
            // 
            // dtOrderEndDate2
            // 
            this.dtOrderEndDate2.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderEndDate2.CalendarMonthBackground = System.Drawing.Color.Transparent;
            this.dtOrderEndDate2.CustomFormat = "yyyy-MM-dd";
            this.dtOrderEndDate2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderEndDate2.Location = new System.Drawing.Point(365, 263);
            this.dtOrderEndDate2.Margin = new System.Windows.Forms.Padding(2);
            this.dtOrderEndDate2.Name = "dtOrderEndDate2";
            this.dtOrderEndDate2.Size = new System.Drawing.Size(123, 22);
            this.dtOrderEndDate2.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 352);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.StyleController = this.layoutControl3;
            this.labelControl4.TabIndex = 36;
            this.labelControl4.Text = "结束条件";
            // 
            // spe_MaxVolume2
            // 
            this.spe_MaxVolume2.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MaxVolume2.Location = new System.Drawing.Point(137, 372);
            this.spe_MaxVolume2.Margin = new System.Windows.Forms.Padding(2);
            this.spe_MaxVolume2.Name = "spe_MaxVolume2";
            this.spe_MaxVolume2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spe_MaxVolume2.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxVolume2.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxVolume2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxVolume2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxVolume2.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_MaxVolume2.Properties.IsFloatValue = false;
            this.spe_MaxVolume2.Properties.Mask.EditMask = "N00";
            this.spe_MaxVolume2.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spe_MaxVolume2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MaxVolume2.Size = new System.Drawing.Size(351, 20);
            this.spe_MaxVolume2.StyleController = this.layoutControl3;
            this.spe_MaxVolume2.TabIndex = 2;
            // 
            // spe_MinVolume2
            // 
            this.spe_MinVolume2.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MinVolume2.Location = new System.Drawing.Point(137, 396);
            this.spe_MinVolume2.Margin = new System.Windows.Forms.Padding(2);
            this.spe_MinVolume2.Name = "spe_MinVolume2";
            this.spe_MinVolume2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spe_MinVolume2.Properties.Appearance.Options.UseFont = true;
            this.spe_MinVolume2.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MinVolume2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MinVolume2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MinVolume2.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_MinVolume2.Properties.IsFloatValue = false;
            this.spe_MinVolume2.Properties.Mask.EditMask = "N00";
            this.spe_MinVolume2.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spe_MinVolume2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MinVolume2.Size = new System.Drawing.Size(351, 20);
            this.spe_MinVolume2.StyleController = this.layoutControl3;
            this.spe_MinVolume2.TabIndex = 2;
            // 
            // spe_MinTickPrice
            // 
            this.spe_MinTickPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spe_MinTickPrice.Location = new System.Drawing.Point(137, 328);
            this.spe_MinTickPrice.Margin = new System.Windows.Forms.Padding(2);
            this.spe_MinTickPrice.Name = "spe_MinTickPrice";
            this.spe_MinTickPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spe_MinTickPrice.Properties.Appearance.Options.UseFont = true;
            this.spe_MinTickPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MinTickPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MinTickPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MinTickPrice.Size = new System.Drawing.Size(275, 20);
            this.spe_MinTickPrice.StyleController = this.layoutControl3;
            this.spe_MinTickPrice.TabIndex = 2;
            // 
            // spe_MaxTickPrice
            // 
            this.spe_MaxTickPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spe_MaxTickPrice.Location = new System.Drawing.Point(137, 307);
            this.spe_MaxTickPrice.Margin = new System.Windows.Forms.Padding(2);
            this.spe_MaxTickPrice.Name = "spe_MaxTickPrice";
            this.spe_MaxTickPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spe_MaxTickPrice.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxTickPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxTickPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxTickPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxTickPrice.Size = new System.Drawing.Size(275, 20);
            this.spe_MaxTickPrice.StyleController = this.layoutControl3;
            this.spe_MaxTickPrice.TabIndex = 2;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.lciBasePrice2,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.emptySpaceItem5,
            this.LciM3,
            this.lciMultiShareholder,
            this.lci_securityList,
            this.lci_btn2,
            this.lci_btn1,
            this.lci_btn3,
            this.emptySpaceItem1,
            this.layoutControlItem19,
            this.layoutControlItem4,
            this.LciM4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem21,
            this.lciStartDate2,
            this.lciendDate2,
            this.layoutControlItem27,
            this.layoutControlItem29,
            this.layoutControlItem3,
            this.layoutControlItem24,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.lblTick,
            this.lciMultiInvestor});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(500, 600);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.labelControl3;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(480, 18);
            this.layoutControlItem15.Text = "layoutControlItem5";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.rgBasePriceType2;
            this.layoutControlItem16.CustomizationFormText = "价格类型";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(140, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.layoutControlItem16.Size = new System.Drawing.Size(426, 26);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "启动价格";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(108, 14);
            // 
            // lciBasePrice2
            // 
            this.lciBasePrice2.Control = this.speBasePrice2;
            this.lciBasePrice2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciBasePrice2.Location = new System.Drawing.Point(426, 106);
            this.lciBasePrice2.Name = "lciBasePrice2";
            this.lciBasePrice2.Size = new System.Drawing.Size(54, 26);
            this.lciBasePrice2.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasePrice2.TextVisible = false;
            this.lciBasePrice2.TrimClientAreaToControl = false;
            this.lciBasePrice2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.labelControl4;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 340);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(52, 20);
            this.layoutControlItem25.Text = "layoutControlItem6";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.spe_MaxVolume2;
            this.layoutControlItem26.CustomizationFormText = "累计最大净买量";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.layoutControlItem26.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem26.Text = "累计最大净买量";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(108, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 408);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(480, 146);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LciM3
            // 
            this.LciM3.Control = this.spe_MinTickPrice;
            this.LciM3.CustomizationFormText = "价格下限(元)";
            this.LciM3.Location = new System.Drawing.Point(0, 316);
            this.LciM3.MaxSize = new System.Drawing.Size(0, 24);
            this.LciM3.MinSize = new System.Drawing.Size(153, 24);
            this.LciM3.Name = "LciM3";
            this.LciM3.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.LciM3.Size = new System.Drawing.Size(404, 24);
            this.LciM3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciM3.Text = "当买单价格小于等于";
            this.LciM3.TextSize = new System.Drawing.Size(108, 14);
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.Location = new System.Drawing.Point(0, 52);
            this.lciMultiShareholder.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMultiShareholder.MinSize = new System.Drawing.Size(83, 26);
            this.lciMultiShareholder.Name = "lciMultiShareholder";
            this.lciMultiShareholder.Size = new System.Drawing.Size(480, 26);
            this.lciMultiShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiShareholder.TextSize = new System.Drawing.Size(108, 18);
            this.lciMultiShareholder.TextVisible = true;
            this.lciMultiShareholder.Text = "股东";
            this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMultiInvestor
            // 
            this.lciMultiInvestor.Control = this.multiInvestor;
            this.lciMultiInvestor.Location = new System.Drawing.Point(0, 0);
            this.lciMultiInvestor.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMultiInvestor.MinSize = new System.Drawing.Size(104, 26);
            this.lciMultiInvestor.Name = "lciMultiInvestor";
            this.lciMultiInvestor.Size = new System.Drawing.Size(480, 26);
            this.lciMultiInvestor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiInvestor.TextSize = new System.Drawing.Size(108, 18);
            this.lciMultiInvestor.TextVisible = true;
            this.lciMultiInvestor.Text = "客户";
            this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_securityList
            // 
            this.lci_securityList.Control = this.vw_securityList;
            this.lci_securityList.Location = new System.Drawing.Point(0, 26);
            this.lci_securityList.Name = "lci_securityList";
            this.lci_securityList.Size = new System.Drawing.Size(480, 26);
            this.lci_securityList.Text = "代码";
            this.lci_securityList.TextSize = new System.Drawing.Size(108, 18);
            // 
            // lci_btn2
            // 
            this.lci_btn2.Control = this.btn2;
            this.lci_btn2.Location = new System.Drawing.Point(332, 554);
            this.lci_btn2.Name = "lci_btn2";
            this.lci_btn2.Size = new System.Drawing.Size(74, 26);
            this.lci_btn2.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn2.TextVisible = false;
            // 
            // lci_btn1
            // 
            this.lci_btn1.Control = this.btn1;
            this.lci_btn1.Location = new System.Drawing.Point(258, 554);
            this.lci_btn1.Name = "lci_btn1";
            this.lci_btn1.Size = new System.Drawing.Size(74, 26);
            this.lci_btn1.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn1.TextVisible = false;
            // 
            // lci_btn3
            // 
            this.lci_btn3.Control = this.btn3;
            this.lci_btn3.Location = new System.Drawing.Point(406, 554);
            this.lci_btn3.Name = "lci_btn3";
            this.lci_btn3.Size = new System.Drawing.Size(74, 26);
            this.lci_btn3.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 554);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(258, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.spe_OrderVolume2;
            this.layoutControlItem19.CustomizationFormText = "单笔委托量";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 203);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(0, 22);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(153, 22);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.layoutControlItem19.Size = new System.Drawing.Size(480, 22);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "单笔委托量";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl5;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 275);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(52, 20);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // LciM4
            // 
            this.LciM4.Control = this.spe_MaxTickPrice;
            this.LciM4.CustomizationFormText = "价格上限(元)";
            this.LciM4.Location = new System.Drawing.Point(0, 295);
            this.LciM4.MaxSize = new System.Drawing.Size(0, 21);
            this.LciM4.MinSize = new System.Drawing.Size(136, 21);
            this.LciM4.Name = "LciM4";
            this.LciM4.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.LciM4.Size = new System.Drawing.Size(404, 21);
            this.LciM4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciM4.Text = "当卖单价格大于等于";
            this.LciM4.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl6;
            this.layoutControlItem5.Location = new System.Drawing.Point(404, 295);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(76, 21);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl7;
            this.layoutControlItem6.Location = new System.Drawing.Point(404, 316);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.rgAreaDateTimeType2;
            this.layoutControlItem21.CustomizationFormText = "有效期";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(140, 26);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.layoutControlItem21.Size = new System.Drawing.Size(480, 26);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "有效期";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(108, 14);
            // 
            // lciStartDate2
            // 
            this.lciStartDate2.Control = this.dtOrderStartDate2;
            this.lciStartDate2.CustomizationFormText = "开始日期";
            this.lciStartDate2.Location = new System.Drawing.Point(0, 251);
            this.lciStartDate2.Name = "lciStartDate2";
            this.lciStartDate2.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.lciStartDate2.Size = new System.Drawing.Size(300, 24);
            this.lciStartDate2.Text = "开始日期";
            this.lciStartDate2.TextSize = new System.Drawing.Size(108, 14);
            this.lciStartDate2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciendDate2
            // 
            this.lciendDate2.Control = this.dtOrderEndDate2;
            this.lciendDate2.CustomizationFormText = "结束日期";
            this.lciendDate2.Location = new System.Drawing.Point(300, 251);
            this.lciendDate2.MaxSize = new System.Drawing.Size(180, 23);
            this.lciendDate2.MinSize = new System.Drawing.Size(180, 23);
            this.lciendDate2.Name = "lciendDate2";
            this.lciendDate2.Size = new System.Drawing.Size(180, 24);
            this.lciendDate2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciendDate2.Text = "结束日期";
            this.lciendDate2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciendDate2.TextSize = new System.Drawing.Size(48, 14);
            this.lciendDate2.TextToControlDistance = 5;
            this.lciendDate2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.spe_MinVolume2;
            this.layoutControlItem27.CustomizationFormText = "累计最大净卖量";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.layoutControlItem27.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem27.Text = "累计最大净卖量";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.speInteralTime;
            this.layoutControlItem29.CustomizationFormText = "价格间隔(TICK)";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.layoutControlItem29.Size = new System.Drawing.Size(408, 24);
            this.layoutControlItem29.Text = "价格间隔";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEdit1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(480, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.speDeep;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
            this.layoutControlItem24.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem24.Text = "深度";
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(52, 275);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(428, 20);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(52, 340);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(428, 20);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lblTick
            // 
            this.lblTick.Control = this.lblPriceTick;
            this.lblTick.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTick.Location = new System.Drawing.Point(408, 156);
            this.lblTick.Name = "lblTick";
            this.lblTick.Size = new System.Drawing.Size(72, 24);
            this.lblTick.TextSize = new System.Drawing.Size(0, 0);
            this.lblTick.TextVisible = false;
            this.lblTick.TrimClientAreaToControl = false;
            // 
            // GtSglPaidanSettingVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl3);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "GtSglPaidanSettingVw";
            this.Size = new System.Drawing.Size(500, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speInteralTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinTickPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxTickPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_securityList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciM4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup rgBasePriceType2;
        private DevExpress.XtraEditors.SpinEdit spe_OrderVolume2;
        private DevExpress.XtraEditors.RadioGroup rgAreaDateTimeType2;
        private DevExpress.XtraEditors.SpinEdit speInteralTime;
        private DevExpress.XtraEditors.SpinEdit speDeep;
        private System.Windows.Forms.DateTimePicker dtOrderStartDate2;
        private System.Windows.Forms.DateTimePicker dtOrderEndDate2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spe_MaxVolume2;
        private DevExpress.XtraEditors.SpinEdit spe_MinVolume2;
        private DevExpress.XtraEditors.SpinEdit spe_MinTickPrice;
        private DevExpress.XtraEditors.SpinEdit spe_MaxTickPrice;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem lciStartDate2;
        private DevExpress.XtraLayout.LayoutControlItem lciendDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem LciM3;
        private DevExpress.XtraLayout.LayoutControlItem LciM4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private Jallazo.SharedControls.SecurityLookupEditor vw_securityList;
        private DevExpress.XtraEditors.ComboBoxEdit multiShareholder;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiShareholder;
        private DevExpress.XtraLayout.LayoutControlItem lci_securityList;
        private DevExpress.XtraEditors.SimpleButton btn3;
        private DevExpress.XtraEditors.SimpleButton btn2;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn1;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn2;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SpinEdit speBasePrice2;
        private DevExpress.XtraLayout.LayoutControlItem lciBasePrice2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lblPriceTick;
        private DevExpress.XtraLayout.LayoutControlItem lblTick;
        private DevExpress.XtraEditors.ComboBoxEdit multiInvestor;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiInvestor;
    }
}
