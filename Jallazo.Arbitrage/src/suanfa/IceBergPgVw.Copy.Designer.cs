namespace Jallazo.Arbitrage.suanfa
{
    partial class IceBergPgVw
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lciIceRadioTip = new DevExpress.XtraEditors.LabelControl();
            this.ck_Ice_PriceFloatType = new DevExpress.XtraEditors.CheckEdit();
            this.spinICEPriceTick = new DevExpress.XtraEditors.SpinEdit();
            this.ck_Ice_MaxVol = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Ice_MinVol = new DevExpress.XtraEditors.CheckEdit();
            this.spinICEMaxVolume = new DevExpress.XtraEditors.SpinEdit();
            this.rg_ICEVolumeType = new DevExpress.XtraEditors.RadioGroup();
            this.rg_ICEInterTimeType = new DevExpress.XtraEditors.RadioGroup();
            this.timeICEStart = new DevExpress.XtraEditors.TimeEdit();
            this.timeICEEnd = new DevExpress.XtraEditors.TimeEdit();
            this.spinICEFreq = new DevExpress.XtraEditors.SpinEdit();
            this.cbICEPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbICEVolumeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinICEMinVolume = new DevExpress.XtraEditors.SpinEdit();
            this.ck_Ice_BeginTime = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Ice_EndTime = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Ice_CancelType = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Ice_PriceType = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Ice_OrderType = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Ice_VolumeType = new DevExpress.XtraEditors.CheckEdit();
            this.cmbIceRadioType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_InterTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_ICEMinVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_ICEMaxVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_CK_MaxVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciICERadioType = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_PriceFloatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEPriceTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_MaxVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_MinVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMaxVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_ICEVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_ICEInterTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbICEPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbICEVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMinVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_BeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_CancelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_PriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_OrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_VolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIceRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_InterTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ICEMinVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ICEMaxVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_CK_MaxVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciICERadioType)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lciIceRadioTip);
            this.layoutControl1.Controls.Add(this.ck_Ice_PriceFloatType);
            this.layoutControl1.Controls.Add(this.spinICEPriceTick);
            this.layoutControl1.Controls.Add(this.ck_Ice_MaxVol);
            this.layoutControl1.Controls.Add(this.ck_Ice_MinVol);
            this.layoutControl1.Controls.Add(this.spinICEMaxVolume);
            this.layoutControl1.Controls.Add(this.rg_ICEVolumeType);
            this.layoutControl1.Controls.Add(this.rg_ICEInterTimeType);
            this.layoutControl1.Controls.Add(this.timeICEStart);
            this.layoutControl1.Controls.Add(this.timeICEEnd);
            this.layoutControl1.Controls.Add(this.spinICEFreq);
            this.layoutControl1.Controls.Add(this.cbICEPriceType);
            this.layoutControl1.Controls.Add(this.cbICEVolumeType);
            this.layoutControl1.Controls.Add(this.spinICEMinVolume);
            this.layoutControl1.Controls.Add(this.ck_Ice_BeginTime);
            this.layoutControl1.Controls.Add(this.ck_Ice_EndTime);
            this.layoutControl1.Controls.Add(this.ck_Ice_CancelType);
            this.layoutControl1.Controls.Add(this.ck_Ice_PriceType);
            this.layoutControl1.Controls.Add(this.ck_Ice_OrderType);
            this.layoutControl1.Controls.Add(this.ck_Ice_VolumeType);
            this.layoutControl1.Controls.Add(this.cmbIceRadioType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup7;
            this.layoutControl1.Size = new System.Drawing.Size(674, 363);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl5";
            // 
            // lciIceRadioTip
            // 
            this.lciIceRadioTip.Location = new System.Drawing.Point(629, 154);
            this.lciIceRadioTip.Margin = new System.Windows.Forms.Padding(4);
            this.lciIceRadioTip.Name = "lciIceRadioTip";
            this.lciIceRadioTip.Size = new System.Drawing.Size(33, 22);
            this.lciIceRadioTip.StyleController = this.layoutControl1;
            this.lciIceRadioTip.TabIndex = 37;
            this.lciIceRadioTip.Text = "Tick";
            // 
            // ck_Ice_PriceFloatType
            // 
            this.ck_Ice_PriceFloatType.Location = new System.Drawing.Point(12, 150);
            this.ck_Ice_PriceFloatType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Ice_PriceFloatType.Name = "ck_Ice_PriceFloatType";
            this.ck_Ice_PriceFloatType.Properties.Caption = "";
            this.ck_Ice_PriceFloatType.Size = new System.Drawing.Size(34, 21);
            this.ck_Ice_PriceFloatType.StyleController = this.layoutControl1;
            this.ck_Ice_PriceFloatType.TabIndex = 36;
            this.ck_Ice_PriceFloatType.Tag = "31";
            // 
            // spinICEPriceTick
            // 
            this.spinICEPriceTick.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinICEPriceTick.Location = new System.Drawing.Point(482, 150);
            this.spinICEPriceTick.Margin = new System.Windows.Forms.Padding(4);
            this.spinICEPriceTick.Name = "spinICEPriceTick";
            this.spinICEPriceTick.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEPriceTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEPriceTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEPriceTick.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinICEPriceTick.Properties.MinValue = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.spinICEPriceTick.Size = new System.Drawing.Size(143, 30);
            this.spinICEPriceTick.StyleController = this.layoutControl1;
            this.spinICEPriceTick.TabIndex = 35;
            // 
            // ck_Ice_MaxVol
            // 
            this.ck_Ice_MaxVol.Location = new System.Drawing.Point(12, 254);
            this.ck_Ice_MaxVol.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Ice_MaxVol.Name = "ck_Ice_MaxVol";
            this.ck_Ice_MaxVol.Properties.Caption = "";
            this.ck_Ice_MaxVol.Size = new System.Drawing.Size(34, 21);
            this.ck_Ice_MaxVol.StyleController = this.layoutControl1;
            this.ck_Ice_MaxVol.TabIndex = 34;
            this.ck_Ice_MaxVol.Tag = "30";
            // 
            // ck_Ice_MinVol
            // 
            this.ck_Ice_MinVol.Location = new System.Drawing.Point(12, 220);
            this.ck_Ice_MinVol.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Ice_MinVol.Name = "ck_Ice_MinVol";
            this.ck_Ice_MinVol.Properties.Caption = "";
            this.ck_Ice_MinVol.Size = new System.Drawing.Size(34, 21);
            this.ck_Ice_MinVol.StyleController = this.layoutControl1;
            this.ck_Ice_MinVol.TabIndex = 33;
            this.ck_Ice_MinVol.Tag = "58";
            // 
            // spinICEMaxVolume
            // 
            this.spinICEMaxVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinICEMaxVolume.Location = new System.Drawing.Point(199, 254);
            this.spinICEMaxVolume.Margin = new System.Windows.Forms.Padding(4);
            this.spinICEMaxVolume.Name = "spinICEMaxVolume";
            this.spinICEMaxVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEMaxVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEMaxVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEMaxVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinICEMaxVolume.Properties.IsFloatValue = false;
            this.spinICEMaxVolume.Properties.Mask.EditMask = "N00";
            this.spinICEMaxVolume.Size = new System.Drawing.Size(463, 30);
            this.spinICEMaxVolume.StyleController = this.layoutControl1;
            this.spinICEMaxVolume.TabIndex = 32;
            // 
            // rg_ICEVolumeType
            // 
            this.rg_ICEVolumeType.Location = new System.Drawing.Point(161, 184);
            this.rg_ICEVolumeType.Margin = new System.Windows.Forms.Padding(4);
            this.rg_ICEVolumeType.Name = "rg_ICEVolumeType";
            this.rg_ICEVolumeType.Properties.Columns = 2;
            this.rg_ICEVolumeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义数量")});
            this.rg_ICEVolumeType.Size = new System.Drawing.Size(501, 32);
            this.rg_ICEVolumeType.StyleController = this.layoutControl1;
            this.rg_ICEVolumeType.TabIndex = 31;
            // 
            // rg_ICEInterTimeType
            // 
            this.rg_ICEInterTimeType.Location = new System.Drawing.Point(161, 80);
            this.rg_ICEInterTimeType.Margin = new System.Windows.Forms.Padding(4);
            this.rg_ICEInterTimeType.Name = "rg_ICEInterTimeType";
            this.rg_ICEInterTimeType.Properties.Columns = 2;
            this.rg_ICEInterTimeType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rg_ICEInterTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "时间驱动"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "行情驱动")});
            this.rg_ICEInterTimeType.Size = new System.Drawing.Size(311, 32);
            this.rg_ICEInterTimeType.StyleController = this.layoutControl1;
            this.rg_ICEInterTimeType.TabIndex = 30;
            // 
            // timeICEStart
            // 
            this.timeICEStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEStart.Location = new System.Drawing.Point(161, 12);
            this.timeICEStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.timeICEStart.Name = "timeICEStart";
            this.timeICEStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEStart.Size = new System.Drawing.Size(501, 30);
            this.timeICEStart.StyleController = this.layoutControl1;
            this.timeICEStart.TabIndex = 4;
            // 
            // timeICEEnd
            // 
            this.timeICEEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEEnd.Location = new System.Drawing.Point(161, 46);
            this.timeICEEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.timeICEEnd.Name = "timeICEEnd";
            this.timeICEEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEEnd.Size = new System.Drawing.Size(501, 30);
            this.timeICEEnd.StyleController = this.layoutControl1;
            this.timeICEEnd.TabIndex = 5;
            // 
            // spinICEFreq
            // 
            this.spinICEFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinICEFreq.Location = new System.Drawing.Point(587, 81);
            this.spinICEFreq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.spinICEFreq.Name = "spinICEFreq";
            this.spinICEFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEFreq.Properties.IsFloatValue = false;
            this.spinICEFreq.Properties.Mask.EditMask = "N00";
            this.spinICEFreq.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.spinICEFreq.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinICEFreq.Size = new System.Drawing.Size(75, 30);
            this.spinICEFreq.StyleController = this.layoutControl1;
            this.spinICEFreq.TabIndex = 6;
            // 
            // cbICEPriceType
            // 
            this.cbICEPriceType.EditValue = "对手价一";
            this.cbICEPriceType.Location = new System.Drawing.Point(161, 116);
            this.cbICEPriceType.Margin = new System.Windows.Forms.Padding(4);
            this.cbICEPriceType.Name = "cbICEPriceType";
            this.cbICEPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbICEPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbICEPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbICEPriceType.Properties.DropDownRows = 11;
            this.cbICEPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五",
            "本方价一",
            "本方价二",
            "本方价三",
            "本方价四",
            "本方价五",
            "最新价"});
            this.cbICEPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbICEPriceType.Size = new System.Drawing.Size(501, 30);
            this.cbICEPriceType.StyleController = this.layoutControl1;
            this.cbICEPriceType.TabIndex = 20;
            // 
            // cbICEVolumeType
            // 
            this.cbICEVolumeType.EditValue = "全成即补";
            this.cbICEVolumeType.Location = new System.Drawing.Point(161, 288);
            this.cbICEVolumeType.Margin = new System.Windows.Forms.Padding(4);
            this.cbICEVolumeType.Name = "cbICEVolumeType";
            this.cbICEVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbICEVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbICEVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbICEVolumeType.Properties.Items.AddRange(new object[] {
            "全成即补",
            "部成即补"});
            this.cbICEVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbICEVolumeType.Size = new System.Drawing.Size(501, 30);
            this.cbICEVolumeType.StyleController = this.layoutControl1;
            this.cbICEVolumeType.TabIndex = 22;
            // 
            // spinICEMinVolume
            // 
            this.spinICEMinVolume.EditValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinICEMinVolume.Location = new System.Drawing.Point(199, 220);
            this.spinICEMinVolume.Margin = new System.Windows.Forms.Padding(4);
            this.spinICEMinVolume.Name = "spinICEMinVolume";
            this.spinICEMinVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEMinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEMinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEMinVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinICEMinVolume.Properties.IsFloatValue = false;
            this.spinICEMinVolume.Properties.Mask.EditMask = "N00";
            this.spinICEMinVolume.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinICEMinVolume.Size = new System.Drawing.Size(463, 30);
            this.spinICEMinVolume.StyleController = this.layoutControl1;
            this.spinICEMinVolume.TabIndex = 23;
            // 
            // ck_Ice_BeginTime
            // 
            this.ck_Ice_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_Ice_BeginTime.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Ice_BeginTime.Name = "ck_Ice_BeginTime";
            this.ck_Ice_BeginTime.Properties.Caption = "";
            this.ck_Ice_BeginTime.Size = new System.Drawing.Size(34, 21);
            this.ck_Ice_BeginTime.StyleController = this.layoutControl1;
            this.ck_Ice_BeginTime.TabIndex = 24;
            this.ck_Ice_BeginTime.Tag = "24";
            // 
            // ck_Ice_EndTime
            // 
            this.ck_Ice_EndTime.Location = new System.Drawing.Point(12, 46);
            this.ck_Ice_EndTime.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Ice_EndTime.Name = "ck_Ice_EndTime";
            this.ck_Ice_EndTime.Properties.Caption = "";
            this.ck_Ice_EndTime.Size = new System.Drawing.Size(34, 21);
            this.ck_Ice_EndTime.StyleController = this.layoutControl1;
            this.ck_Ice_EndTime.TabIndex = 25;
            this.ck_Ice_EndTime.Tag = "25";
            // 
            // ck_Ice_CancelType
            // 
            this.ck_Ice_CancelType.Location = new System.Drawing.Point(12, 80);
            this.ck_Ice_CancelType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Ice_CancelType.Name = "ck_Ice_CancelType";
            this.ck_Ice_CancelType.Properties.Caption = "";
            this.ck_Ice_CancelType.Size = new System.Drawing.Size(34, 21);
            this.ck_Ice_CancelType.StyleController = this.layoutControl1;
            this.ck_Ice_CancelType.TabIndex = 26;
            this.ck_Ice_CancelType.Tag = "26";
            // 
            // ck_Ice_PriceType
            // 
            this.ck_Ice_PriceType.Location = new System.Drawing.Point(12, 116);
            this.ck_Ice_PriceType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Ice_PriceType.Name = "ck_Ice_PriceType";
            this.ck_Ice_PriceType.Properties.Caption = "";
            this.ck_Ice_PriceType.Size = new System.Drawing.Size(34, 21);
            this.ck_Ice_PriceType.StyleController = this.layoutControl1;
            this.ck_Ice_PriceType.TabIndex = 27;
            this.ck_Ice_PriceType.Tag = "27";
            // 
            // ck_Ice_OrderType
            // 
            this.ck_Ice_OrderType.Location = new System.Drawing.Point(12, 288);
            this.ck_Ice_OrderType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Ice_OrderType.Name = "ck_Ice_OrderType";
            this.ck_Ice_OrderType.Properties.Caption = "";
            this.ck_Ice_OrderType.Size = new System.Drawing.Size(34, 21);
            this.ck_Ice_OrderType.StyleController = this.layoutControl1;
            this.ck_Ice_OrderType.TabIndex = 28;
            this.ck_Ice_OrderType.Tag = "28";
            // 
            // ck_Ice_VolumeType
            // 
            this.ck_Ice_VolumeType.Location = new System.Drawing.Point(12, 184);
            this.ck_Ice_VolumeType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Ice_VolumeType.Name = "ck_Ice_VolumeType";
            this.ck_Ice_VolumeType.Properties.Caption = "";
            this.ck_Ice_VolumeType.Size = new System.Drawing.Size(34, 21);
            this.ck_Ice_VolumeType.StyleController = this.layoutControl1;
            this.ck_Ice_VolumeType.TabIndex = 29;
            this.ck_Ice_VolumeType.Tag = "29";
            // 
            // cmbIceRadioType
            // 
            this.cmbIceRadioType.EditValue = "浮动";
            this.cmbIceRadioType.Location = new System.Drawing.Point(199, 150);
            this.cmbIceRadioType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbIceRadioType.Name = "cmbIceRadioType";
            this.cmbIceRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbIceRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbIceRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIceRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbIceRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIceRadioType.Size = new System.Drawing.Size(279, 30);
            this.cmbIceRadioType.StyleController = this.layoutControl1;
            this.cmbIceRadioType.TabIndex = 45;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.lc_InterTime,
            this.layoutControlItem62,
            this.layoutControlItem53,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem59,
            this.emptySpaceItem3,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.lc_ICEMinVolume,
            this.lc_ICEMaxVolume,
            this.layoutControlItem67,
            this.lc_CK_MaxVolume,
            this.layoutControlItem70,
            this.layoutControlItem69,
            this.layoutControlItem58,
            this.layoutControlItem52,
            this.layoutControlItem54,
            this.lciICERadioType});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(674, 363);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.timeICEStart;
            this.layoutControlItem50.CustomizationFormText = "开始时间";
            this.layoutControlItem50.Location = new System.Drawing.Point(38, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(616, 34);
            this.layoutControlItem50.Text = "开始时间";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.timeICEEnd;
            this.layoutControlItem51.CustomizationFormText = "结束时间";
            this.layoutControlItem51.Location = new System.Drawing.Point(38, 34);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(616, 34);
            this.layoutControlItem51.Text = "结束时间";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(108, 22);
            // 
            // lc_InterTime
            // 
            this.lc_InterTime.Control = this.spinICEFreq;
            this.lc_InterTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_InterTime.CustomizationFormText = "下单间隔(秒)";
            this.lc_InterTime.Location = new System.Drawing.Point(464, 68);
            this.lc_InterTime.Name = "lc_InterTime";
            this.lc_InterTime.Size = new System.Drawing.Size(190, 36);
            this.lc_InterTime.Text = "撤单间隔(秒)";
            this.lc_InterTime.TextSize = new System.Drawing.Size(108, 22);
            this.lc_InterTime.TrimClientAreaToControl = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.cbICEPriceType;
            this.layoutControlItem62.CustomizationFormText = "价格类型";
            this.layoutControlItem62.Location = new System.Drawing.Point(38, 104);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(616, 34);
            this.layoutControlItem62.Text = "价格类型";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.ck_Ice_BeginTime;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(38, 34);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.ck_Ice_EndTime;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(38, 34);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.ck_Ice_CancelType;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(38, 36);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.ck_Ice_PriceType;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(38, 34);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.ck_Ice_VolumeType;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(38, 36);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 310);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(654, 33);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.rg_ICEInterTimeType;
            this.layoutControlItem60.Location = new System.Drawing.Point(38, 68);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(426, 36);
            this.layoutControlItem60.Text = "自动撤单类型";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.rg_ICEVolumeType;
            this.layoutControlItem61.Location = new System.Drawing.Point(38, 172);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(616, 36);
            this.layoutControlItem61.Text = "数量类型";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(108, 22);
            // 
            // lc_ICEMinVolume
            // 
            this.lc_ICEMinVolume.Control = this.spinICEMinVolume;
            this.lc_ICEMinVolume.CustomizationFormText = "每单比例";
            this.lc_ICEMinVolume.Location = new System.Drawing.Point(38, 208);
            this.lc_ICEMinVolume.Name = "lc_ICEMinVolume";
            this.lc_ICEMinVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 2, 2, 2);
            this.lc_ICEMinVolume.Size = new System.Drawing.Size(616, 34);
            this.lc_ICEMinVolume.Text = "固定数量";
            this.lc_ICEMinVolume.TextSize = new System.Drawing.Size(108, 22);
            // 
            // lc_ICEMaxVolume
            // 
            this.lc_ICEMaxVolume.Control = this.spinICEMaxVolume;
            this.lc_ICEMaxVolume.Location = new System.Drawing.Point(38, 242);
            this.lc_ICEMaxVolume.Name = "lc_ICEMaxVolume";
            this.lc_ICEMaxVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 2, 2, 2);
            this.lc_ICEMaxVolume.Size = new System.Drawing.Size(616, 34);
            this.lc_ICEMaxVolume.Text = "最大数量";
            this.lc_ICEMaxVolume.TextSize = new System.Drawing.Size(108, 22);
            this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.ck_Ice_MinVol;
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(38, 34);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // lc_CK_MaxVolume
            // 
            this.lc_CK_MaxVolume.Control = this.ck_Ice_MaxVol;
            this.lc_CK_MaxVolume.Location = new System.Drawing.Point(0, 242);
            this.lc_CK_MaxVolume.Name = "lc_CK_MaxVolume";
            this.lc_CK_MaxVolume.Size = new System.Drawing.Size(38, 34);
            this.lc_CK_MaxVolume.TextSize = new System.Drawing.Size(0, 0);
            this.lc_CK_MaxVolume.TextVisible = false;
            this.lc_CK_MaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.ck_Ice_PriceFloatType;
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(38, 34);
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.spinICEPriceTick;
            this.layoutControlItem69.Location = new System.Drawing.Point(470, 138);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(147, 34);
            this.layoutControlItem69.Text = "浮动价格比例";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.ck_Ice_OrderType;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(38, 34);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.cbICEVolumeType;
            this.layoutControlItem52.CustomizationFormText = "目标量设置";
            this.layoutControlItem52.Location = new System.Drawing.Point(38, 276);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(616, 34);
            this.layoutControlItem52.Text = "发单类型";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.lciIceRadioTip;
            this.layoutControlItem54.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem54.Location = new System.Drawing.Point(617, 138);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(37, 34);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            this.layoutControlItem54.TrimClientAreaToControl = false;
            // 
            // lciICERadioType
            // 
            this.lciICERadioType.Control = this.cmbIceRadioType;
            this.lciICERadioType.CustomizationFormText = "价格浮动类型";
            this.lciICERadioType.Location = new System.Drawing.Point(38, 138);
            this.lciICERadioType.Name = "lciICERadioType";
            this.lciICERadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 2, 2, 2);
            this.lciICERadioType.Size = new System.Drawing.Size(432, 34);
            this.lciICERadioType.Text = "价格浮动类型";
            this.lciICERadioType.TextSize = new System.Drawing.Size(108, 22);
            // 
            // IceBergPgVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "IceBergPgVw";
            this.Size = new System.Drawing.Size(674, 363);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_PriceFloatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEPriceTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_MaxVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_MinVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMaxVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_ICEVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_ICEInterTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbICEPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbICEVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMinVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_CancelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_OrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Ice_VolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIceRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_InterTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ICEMinVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ICEMaxVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_CK_MaxVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciICERadioType)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lciIceRadioTip;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_PriceFloatType;
        private DevExpress.XtraEditors.SpinEdit spinICEPriceTick;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_MaxVol;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_MinVol;
        private DevExpress.XtraEditors.SpinEdit spinICEMaxVolume;
        private DevExpress.XtraEditors.RadioGroup rg_ICEVolumeType;
        private DevExpress.XtraEditors.RadioGroup rg_ICEInterTimeType;
        private DevExpress.XtraEditors.TimeEdit timeICEStart;
        private DevExpress.XtraEditors.TimeEdit timeICEEnd;
        private DevExpress.XtraEditors.SpinEdit spinICEFreq;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbICEVolumeType;
        private DevExpress.XtraEditors.SpinEdit spinICEMinVolume;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_CancelType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_OrderType;
        private DevExpress.XtraEditors.CheckEdit ck_Ice_VolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIceRadioType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem lc_InterTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMinVolume;
        private DevExpress.XtraLayout.LayoutControlItem lc_ICEMaxVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem lc_CK_MaxVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem lciICERadioType;
    }
}
