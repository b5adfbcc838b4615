namespace Jallazo.Stock.BelsaRio.settingForm {
    partial class GtBasketPaidanSettingVw {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GtBasketPaidanSettingVw));
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.btn_ManageSport = new DevExpress.XtraEditors.SimpleButton();
            this.vw_cmb_basketNames = new DevExpress.XtraEditors.ComboBoxEdit();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rgBasePriceType2 = new DevExpress.XtraEditors.RadioGroup();
            this.spe_OrderVolume2 = new DevExpress.XtraEditors.SpinEdit();
            this.rgAreaDateTimeType2 = new DevExpress.XtraEditors.RadioGroup();
            this.dtOrderStartDate2 = new System.Windows.Forms.DateTimePicker();
            this.dtOrderEndDate2 = new System.Windows.Forms.DateTimePicker();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spe_MaxVolume2 = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MinVolume2 = new DevExpress.XtraEditors.SpinEdit();
            this.speDeep = new DevExpress.XtraEditors.SpinEdit();
            this.speInteralTime = new DevExpress.XtraEditors.SpinEdit();
            this.rgPriceMaxPaidan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spePriceMaxPaidan = new DevExpress.XtraEditors.SpinEdit();
            this.rgPriceMinPaidan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spePriceMinPaidan = new DevExpress.XtraEditors.SpinEdit();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn2 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceMaxPaidan = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceMinPaidan = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMultiInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_cmb_basketNames = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartDate2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciendDate2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vw_cmb_basketNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speInteralTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPriceMaxPaidan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePriceMaxPaidan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPriceMinPaidan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePriceMinPaidan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMaxPaidan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMinPaidan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cmb_basketNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.labelControl2);
            this.layoutControl3.Controls.Add(this.labelControl1);
            this.layoutControl3.Controls.Add(this.labelControl7);
            this.layoutControl3.Controls.Add(this.labelControl6);
            this.layoutControl3.Controls.Add(this.labelControl5);
            this.layoutControl3.Controls.Add(this.checkEdit1);
            this.layoutControl3.Controls.Add(this.btn_ManageSport);
            this.layoutControl3.Controls.Add(this.vw_cmb_basketNames);
            this.layoutControl3.Controls.Add(this.multiInvestor);
            this.layoutControl3.Controls.Add(this.labelControl3);
            this.layoutControl3.Controls.Add(this.rgBasePriceType2);
            this.layoutControl3.Controls.Add(this.spe_OrderVolume2);
            this.layoutControl3.Controls.Add(this.rgAreaDateTimeType2);
            this.layoutControl3.Controls.Add(this.dtOrderStartDate2);
            this.layoutControl3.Controls.Add(this.dtOrderEndDate2);
            this.layoutControl3.Controls.Add(this.labelControl4);
            this.layoutControl3.Controls.Add(this.spe_MaxVolume2);
            this.layoutControl3.Controls.Add(this.spe_MinVolume2);
            this.layoutControl3.Controls.Add(this.speDeep);
            this.layoutControl3.Controls.Add(this.speInteralTime);
            this.layoutControl3.Controls.Add(this.rgPriceMaxPaidan);
            this.layoutControl3.Controls.Add(this.spePriceMaxPaidan);
            this.layoutControl3.Controls.Add(this.rgPriceMinPaidan);
            this.layoutControl3.Controls.Add(this.spePriceMinPaidan);
            this.layoutControl3.Controls.Add(this.btn1);
            this.layoutControl3.Controls.Add(this.btn2);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(500, 600);
            this.layoutControl3.TabIndex = 1;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // labelControl2
            // 
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(64, 376);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 16);
            this.labelControl2.StyleController = this.layoutControl3;
            this.labelControl2.TabIndex = 65;
            this.labelControl2.ToolTip = "满足结束条件，则网格交易中止";
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(64, 308);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl3;
            this.labelControl1.TabIndex = 64;
            this.labelControl1.ToolTip = "满足风控条件，即价格在价格区间内的委托才挂单";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(416, 352);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.StyleController = this.layoutControl3;
            this.labelControl7.TabIndex = 63;
            this.labelControl7.Text = "时，不下买单";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(416, 328);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.StyleController = this.layoutControl3;
            this.labelControl6.TabIndex = 62;
            this.labelControl6.Text = "时，不下卖单";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(12, 308);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.StyleController = this.layoutControl3;
            this.labelControl5.TabIndex = 61;
            this.labelControl5.Text = "风控条件";
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(30, 208);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "撤销深度外（价格≤【--】或价格≥【--】）委托";
            this.checkEdit1.Size = new System.Drawing.Size(458, 19);
            this.checkEdit1.StyleController = this.layoutControl3;
            this.checkEdit1.TabIndex = 60;
            // 
            // btn_ManageSport
            // 
            this.btn_ManageSport.Location = new System.Drawing.Point(438, 87);
            this.btn_ManageSport.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ManageSport.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.Name = "btn_ManageSport";
            this.btn_ManageSport.Size = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.StyleController = this.layoutControl3;
            this.btn_ManageSport.TabIndex = 56;
            this.btn_ManageSport.Text = "管理";
            // 
            // vw_cmb_basketNames
            // 
            this.vw_cmb_basketNames.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vw_cmb_basketNames.Location = new System.Drawing.Point(123, 87);
            this.vw_cmb_basketNames.Margin = new System.Windows.Forms.Padding(4);
            this.vw_cmb_basketNames.Name = "vw_cmb_basketNames";
            this.vw_cmb_basketNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vw_cmb_basketNames.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.vw_cmb_basketNames.Size = new System.Drawing.Size(311, 20);
            this.vw_cmb_basketNames.StyleController = this.layoutControl3;
            this.vw_cmb_basketNames.TabIndex = 55;
            // 
            // multiInvestor
            // 
            this.multiInvestor.Location = new System.Drawing.Point(12, 12);
            this.multiInvestor.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.multiInvestor.Name = "multiInvestor";
            this.multiInvestor.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiInvestor.Properties.Appearance.Options.UseFont = true;
            this.multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            this.multiInvestor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiInvestor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.multiInvestor.Size = new System.Drawing.Size(476, 71);
            this.multiInvestor.TabIndex = 54;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 113);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.StyleController = this.layoutControl3;
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "运行参数";
            // 
            // rgBasePriceType2
            // 
            this.rgBasePriceType2.Location = new System.Drawing.Point(141, 131);
            this.rgBasePriceType2.Name = "rgBasePriceType2";
            this.rgBasePriceType2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgBasePriceType2.Properties.Appearance.Options.UseFont = true;
            this.rgBasePriceType2.Properties.Columns = 2;
            this.rgBasePriceType2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最新价")});
            this.rgBasePriceType2.Size = new System.Drawing.Size(347, 25);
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
            this.spe_OrderVolume2.Location = new System.Drawing.Point(141, 231);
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
            this.spe_OrderVolume2.Size = new System.Drawing.Size(347, 20);
            this.spe_OrderVolume2.StyleController = this.layoutControl3;
            this.spe_OrderVolume2.TabIndex = 2;
            // 
            // rgAreaDateTimeType2
            // 
            this.rgAreaDateTimeType2.Location = new System.Drawing.Point(141, 255);
            this.rgAreaDateTimeType2.Name = "rgAreaDateTimeType2";
            this.rgAreaDateTimeType2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgAreaDateTimeType2.Properties.Appearance.Options.UseFont = true;
            this.rgAreaDateTimeType2.Properties.Columns = 2;
            this.rgAreaDateTimeType2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "当日"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "跨日")});
            this.rgAreaDateTimeType2.Size = new System.Drawing.Size(347, 25);
            this.rgAreaDateTimeType2.StyleController = this.layoutControl3;
            this.rgAreaDateTimeType2.TabIndex = 6;
            // 
            // dtOrderStartDate2
            // 
            this.dtOrderStartDate2.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderStartDate2.CalendarMonthBackground = System.Drawing.Color.Transparent;
            this.dtOrderStartDate2.CustomFormat = "yyyy-MM-dd";
            this.dtOrderStartDate2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderStartDate2.Location = new System.Drawing.Point(141, 284);
            this.dtOrderStartDate2.Name = "dtOrderStartDate2";
            this.dtOrderStartDate2.Size = new System.Drawing.Size(161, 22);
            this.dtOrderStartDate2.TabIndex = 8;
            // 
            // dtOrderEndDate2
            // 
            this.dtOrderEndDate2.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderEndDate2.CalendarMonthBackground = System.Drawing.Color.Transparent;
            this.dtOrderEndDate2.CustomFormat = "yyyy-MM-dd";
            this.dtOrderEndDate2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderEndDate2.Location = new System.Drawing.Point(359, 284);
            this.dtOrderEndDate2.Name = "dtOrderEndDate2";
            this.dtOrderEndDate2.Size = new System.Drawing.Size(129, 22);
            this.dtOrderEndDate2.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 376);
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
            this.spe_MaxVolume2.Location = new System.Drawing.Point(141, 396);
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
            this.spe_MaxVolume2.Size = new System.Drawing.Size(347, 20);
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
            this.spe_MinVolume2.Location = new System.Drawing.Point(141, 420);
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
            this.spe_MinVolume2.Size = new System.Drawing.Size(347, 20);
            this.spe_MinVolume2.StyleController = this.layoutControl3;
            this.spe_MinVolume2.TabIndex = 2;
            // 
            // speDeep
            // 
            this.speDeep.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.speDeep.Location = new System.Drawing.Point(141, 160);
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
            this.speDeep.Size = new System.Drawing.Size(347, 20);
            this.speDeep.StyleController = this.layoutControl3;
            this.speDeep.TabIndex = 2;
            // 
            // speInteralTime
            // 
            this.speInteralTime.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speInteralTime.Location = new System.Drawing.Point(141, 184);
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
            this.speInteralTime.Size = new System.Drawing.Size(347, 20);
            this.speInteralTime.StyleController = this.layoutControl3;
            this.speInteralTime.TabIndex = 2;
            // 
            // rgPriceMaxPaidan
            // 
            this.rgPriceMaxPaidan.EditValue = "涨停价";
            this.rgPriceMaxPaidan.Location = new System.Drawing.Point(141, 328);
            this.rgPriceMaxPaidan.Name = "rgPriceMaxPaidan";
            this.rgPriceMaxPaidan.Properties.Appearance.Options.UseTextOptions = true;
            this.rgPriceMaxPaidan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rgPriceMaxPaidan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rgPriceMaxPaidan.Properties.Items.AddRange(new object[] {
            "涨停价",
            "当日涨跌幅"});
            this.rgPriceMaxPaidan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rgPriceMaxPaidan.Size = new System.Drawing.Size(184, 20);
            this.rgPriceMaxPaidan.StyleController = this.layoutControl3;
            this.rgPriceMaxPaidan.TabIndex = 39;
            // 
            // spePriceMaxPaidan
            // 
            this.spePriceMaxPaidan.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spePriceMaxPaidan.Location = new System.Drawing.Point(329, 328);
            this.spePriceMaxPaidan.Name = "spePriceMaxPaidan";
            this.spePriceMaxPaidan.Properties.Appearance.Options.UseTextOptions = true;
            this.spePriceMaxPaidan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spePriceMaxPaidan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spePriceMaxPaidan.Properties.EditFormat.FormatString = "n2";
            this.spePriceMaxPaidan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spePriceMaxPaidan.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spePriceMaxPaidan.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spePriceMaxPaidan.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.spePriceMaxPaidan.Size = new System.Drawing.Size(66, 20);
            this.spePriceMaxPaidan.StyleController = this.layoutControl3;
            this.spePriceMaxPaidan.TabIndex = 40;
            // 
            // rgPriceMinPaidan
            // 
            this.rgPriceMinPaidan.EditValue = "跌停价";
            this.rgPriceMinPaidan.Location = new System.Drawing.Point(141, 352);
            this.rgPriceMinPaidan.Name = "rgPriceMinPaidan";
            this.rgPriceMinPaidan.Properties.Appearance.Options.UseTextOptions = true;
            this.rgPriceMinPaidan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rgPriceMinPaidan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rgPriceMinPaidan.Properties.Items.AddRange(new object[] {
            "跌停价",
            "当日涨跌幅"});
            this.rgPriceMinPaidan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rgPriceMinPaidan.Size = new System.Drawing.Size(184, 20);
            this.rgPriceMinPaidan.StyleController = this.layoutControl3;
            this.rgPriceMinPaidan.TabIndex = 39;
            // 
            // spePriceMinPaidan
            // 
            this.spePriceMinPaidan.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spePriceMinPaidan.Location = new System.Drawing.Point(329, 352);
            this.spePriceMinPaidan.Name = "spePriceMinPaidan";
            this.spePriceMinPaidan.Properties.Appearance.Options.UseTextOptions = true;
            this.spePriceMinPaidan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spePriceMinPaidan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spePriceMinPaidan.Properties.EditFormat.FormatString = "n2";
            this.spePriceMinPaidan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spePriceMinPaidan.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spePriceMinPaidan.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spePriceMinPaidan.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.spePriceMinPaidan.Size = new System.Drawing.Size(66, 20);
            this.spePriceMinPaidan.StyleController = this.layoutControl3;
            this.spePriceMinPaidan.TabIndex = 41;
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(344, 566);
            this.btn1.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn1.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(70, 22);
            this.btn1.StyleController = this.layoutControl3;
            this.btn1.TabIndex = 57;
            this.btn1.Text = "确定";
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(418, 566);
            this.btn2.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn2.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(70, 22);
            this.btn2.StyleController = this.layoutControl3;
            this.btn2.TabIndex = 58;
            this.btn2.Text = "取消";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.emptySpaceItem4,
            this.layoutControlItem39,
            this.lciPriceMaxPaidan,
            this.layoutControlItem41,
            this.lciPriceMinPaidan,
            this.lciMultiInvestor,
            this.lci_cmb_basketNames,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem5,
            this.layoutControlItem29,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem30,
            this.lciStartDate2,
            this.lciendDate2,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem36,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(500, 600);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.labelControl3;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(480, 18);
            this.layoutControlItem27.Text = "layoutControlItem5";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.rgBasePriceType2;
            this.layoutControlItem28.CustomizationFormText = "价格类型";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(183, 29);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem28.Size = new System.Drawing.Size(480, 29);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "启动价格";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.labelControl4;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(52, 20);
            this.layoutControlItem31.Text = "layoutControlItem6";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.spe_MaxVolume2;
            this.layoutControlItem32.CustomizationFormText = "累计最大净买量";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem32.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem32.Text = "累计最大净买量";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(108, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 432);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(480, 122);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.rgPriceMaxPaidan;
            this.layoutControlItem39.CustomizationFormText = "价格上限";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 316);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem39.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem39.Text = "当卖单价格大于等于";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(108, 14);
            // 
            // lciPriceMaxPaidan
            // 
            this.lciPriceMaxPaidan.Control = this.spePriceMaxPaidan;
            this.lciPriceMaxPaidan.CustomizationFormText = "lciPriceMax2";
            this.lciPriceMaxPaidan.Location = new System.Drawing.Point(317, 316);
            this.lciPriceMaxPaidan.Name = "lciPriceMaxPaidan";
            this.lciPriceMaxPaidan.Size = new System.Drawing.Size(87, 24);
            this.lciPriceMaxPaidan.Text = "%";
            this.lciPriceMaxPaidan.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPriceMaxPaidan.TextLocation = DevExpress.Utils.Locations.Right;
            this.lciPriceMaxPaidan.TextSize = new System.Drawing.Size(12, 14);
            this.lciPriceMaxPaidan.TextToControlDistance = 5;
            this.lciPriceMaxPaidan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.rgPriceMinPaidan;
            this.layoutControlItem41.CustomizationFormText = "价格下限";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 340);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem41.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem41.Text = "当买单价格小于等于";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(108, 14);
            // 
            // lciPriceMinPaidan
            // 
            this.lciPriceMinPaidan.Control = this.spePriceMinPaidan;
            this.lciPriceMinPaidan.CustomizationFormText = "lciPriceMin2";
            this.lciPriceMinPaidan.Location = new System.Drawing.Point(317, 340);
            this.lciPriceMinPaidan.Name = "lciPriceMinPaidan";
            this.lciPriceMinPaidan.Size = new System.Drawing.Size(87, 24);
            this.lciPriceMinPaidan.Text = "%";
            this.lciPriceMinPaidan.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPriceMinPaidan.TextLocation = DevExpress.Utils.Locations.Right;
            this.lciPriceMinPaidan.TextSize = new System.Drawing.Size(12, 14);
            this.lciPriceMinPaidan.TextToControlDistance = 5;
            this.lciPriceMinPaidan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.lciMultiInvestor.TextSize = new System.Drawing.Size(0, 0);
            this.lciMultiInvestor.TextVisible = true;
            this.lciMultiInvestor.Text = "客户";
            this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_cmb_basketNames
            // 
            this.lci_cmb_basketNames.Control = this.vw_cmb_basketNames;
            this.lci_cmb_basketNames.Location = new System.Drawing.Point(0, 26);
            this.lci_cmb_basketNames.Name = "lci_cmb_basketNames";
            this.lci_cmb_basketNames.Size = new System.Drawing.Size(426, 26);
            this.lci_cmb_basketNames.Text = "篮子名称";
            this.lci_cmb_basketNames.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btn_ManageSport;
            this.layoutControlItem1.Location = new System.Drawing.Point(426, 75);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn1;
            this.layoutControlItem2.Location = new System.Drawing.Point(332, 554);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn2;
            this.layoutControlItem3.Location = new System.Drawing.Point(406, 554);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 554);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(332, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.spe_OrderVolume2;
            this.layoutControlItem29.CustomizationFormText = "单笔委托量";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem29.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem29.Text = "单笔委托量";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.labelControl5;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 296);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(52, 20);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.labelControl6;
            this.layoutControlItem8.Location = new System.Drawing.Point(404, 316);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControl7;
            this.layoutControlItem9.Location = new System.Drawing.Point(404, 340);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.rgAreaDateTimeType2;
            this.layoutControlItem30.CustomizationFormText = "有效期";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 243);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(183, 29);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem30.Size = new System.Drawing.Size(480, 29);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "有效期";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(108, 14);
            // 
            // lciStartDate2
            // 
            this.lciStartDate2.Control = this.dtOrderStartDate2;
            this.lciStartDate2.CustomizationFormText = "开始日期";
            this.lciStartDate2.Location = new System.Drawing.Point(0, 272);
            this.lciStartDate2.Name = "lciStartDate2";
            this.lciStartDate2.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.lciStartDate2.Size = new System.Drawing.Size(294, 24);
            this.lciStartDate2.Text = "开始日期";
            this.lciStartDate2.TextSize = new System.Drawing.Size(108, 14);
            this.lciStartDate2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciendDate2
            // 
            this.lciendDate2.Control = this.dtOrderEndDate2;
            this.lciendDate2.CustomizationFormText = "结束日期";
            this.lciendDate2.Location = new System.Drawing.Point(294, 272);
            this.lciendDate2.MaxSize = new System.Drawing.Size(186, 24);
            this.lciendDate2.MinSize = new System.Drawing.Size(186, 24);
            this.lciendDate2.Name = "lciendDate2";
            this.lciendDate2.Size = new System.Drawing.Size(186, 24);
            this.lciendDate2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciendDate2.Text = "结束日期";
            this.lciendDate2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciendDate2.TextSize = new System.Drawing.Size(48, 14);
            this.lciendDate2.TextToControlDistance = 5;
            this.lciendDate2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.spe_MinVolume2;
            this.layoutControlItem33.CustomizationFormText = "累计最大净卖量";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem33.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem33.Text = "累计最大净卖量";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.speDeep;
            this.layoutControlItem34.CustomizationFormText = "深度";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 148);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem34.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem34.Text = "深度";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.speInteralTime;
            this.layoutControlItem36.CustomizationFormText = "价格间隔(TICK)";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem36.Size = new System.Drawing.Size(480, 24);
            this.layoutControlItem36.Text = "价格间隔(TICK)";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkEdit1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(480, 23);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(52, 296);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(428, 20);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl2;
            this.layoutControlItem5.Location = new System.Drawing.Point(52, 364);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(428, 20);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // GtBasketPaidanSettingVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl3);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GtBasketPaidanSettingVw";
            this.Size = new System.Drawing.Size(500, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vw_cmb_basketNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speDeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speInteralTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPriceMaxPaidan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePriceMaxPaidan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPriceMinPaidan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePriceMinPaidan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMaxPaidan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMinPaidan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cmb_basketNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.ComboBoxEdit multiInvestor;
        private DevExpress.XtraEditors.ComboBoxEdit vw_cmb_basketNames;
        private DevExpress.XtraEditors.SimpleButton btn_ManageSport;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup rgBasePriceType2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.SpinEdit spe_OrderVolume2;
        private DevExpress.XtraEditors.RadioGroup rgAreaDateTimeType2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private System.Windows.Forms.DateTimePicker dtOrderStartDate2;
        private DevExpress.XtraLayout.LayoutControlItem lciStartDate2;
        private DevExpress.XtraLayout.LayoutControlItem lciendDate2;
        private System.Windows.Forms.DateTimePicker dtOrderEndDate2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SpinEdit spe_MaxVolume2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.SpinEdit spe_MinVolume2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.SpinEdit speDeep;
        private DevExpress.XtraEditors.SpinEdit speInteralTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiInvestor;
        private DevExpress.XtraLayout.LayoutControlItem lci_cmb_basketNames;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public event System.EventHandler<GtNormalSettingSubmitEventArgs> OnSettingSubmited;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraEditors.SimpleButton btn2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit rgPriceMaxPaidan;
        private DevExpress.XtraEditors.SpinEdit spePriceMaxPaidan;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceMaxPaidan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.ComboBoxEdit rgPriceMinPaidan;
        private DevExpress.XtraEditors.SpinEdit spePriceMinPaidan;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceMinPaidan;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
