namespace Jallazo.Arbitrage.suanfa
{
    partial class TWAPPgVw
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
            this.ck_TWAP_PriceFloatTick = new DevExpress.XtraEditors.CheckEdit();
            this.cmbTwapErroTryType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_TWAP_ErrNum = new DevExpress.XtraEditors.CheckEdit();
            this.ck_TWAP_VolumeType = new DevExpress.XtraEditors.CheckEdit();
            this.ck_TWAP_PriceType = new DevExpress.XtraEditors.CheckEdit();
            this.ck_TWAP_Inter = new DevExpress.XtraEditors.CheckEdit();
            this.ck_TWAP_EndTime = new DevExpress.XtraEditors.CheckEdit();
            this.ck_TWAP_BeginTime = new DevExpress.XtraEditors.CheckEdit();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.cbVolumeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeTwapPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.timeNTWAPStart = new DevExpress.XtraEditors.TimeEdit();
            this.timeNTWAPEnd = new DevExpress.XtraEditors.TimeEdit();
            this.spinNTWAPFreq = new DevExpress.XtraEditors.SpinEdit();
            this.spTWAPErroNum = new DevExpress.XtraEditors.SpinEdit();
            this.cmbTwapRadioType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spTWAPRatio = new DevExpress.XtraEditors.SpinEdit();
            this.lciTwapRadioTip = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LcTwapErroTryTypeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTWAPRadioType = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciDFloat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTWAPRadioTypeCheckedit = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciTWAPRadioTypePencet = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_PriceFloatTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapErroTryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_ErrNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_VolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_PriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_Inter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_BeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNTWAPStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNTWAPEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNTWAPFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPErroNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcTwapErroTryTypeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPRadioType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciDFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPRadioTypeCheckedit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPRadioTypePencet)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ck_TWAP_PriceFloatTick);
            this.layoutControl1.Controls.Add(this.cmbTwapErroTryType);
            this.layoutControl1.Controls.Add(this.ck_TWAP_ErrNum);
            this.layoutControl1.Controls.Add(this.ck_TWAP_VolumeType);
            this.layoutControl1.Controls.Add(this.ck_TWAP_PriceType);
            this.layoutControl1.Controls.Add(this.ck_TWAP_Inter);
            this.layoutControl1.Controls.Add(this.ck_TWAP_EndTime);
            this.layoutControl1.Controls.Add(this.ck_TWAP_BeginTime);
            this.layoutControl1.Controls.Add(this.txtPrice);
            this.layoutControl1.Controls.Add(this.cbVolumeType);
            this.layoutControl1.Controls.Add(this.cbeTwapPriceType);
            this.layoutControl1.Controls.Add(this.timeNTWAPStart);
            this.layoutControl1.Controls.Add(this.timeNTWAPEnd);
            this.layoutControl1.Controls.Add(this.spinNTWAPFreq);
            this.layoutControl1.Controls.Add(this.spTWAPErroNum);
            this.layoutControl1.Controls.Add(this.cmbTwapRadioType);
            this.layoutControl1.Controls.Add(this.spTWAPRatio);
            this.layoutControl1.Controls.Add(this.lciTwapRadioTip);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup6;
            this.layoutControl1.Size = new System.Drawing.Size(632, 313);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl4";
            // 
            // ck_TWAP_PriceFloatTick
            // 
            this.ck_TWAP_PriceFloatTick.Location = new System.Drawing.Point(12, 148);
            this.ck_TWAP_PriceFloatTick.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAP_PriceFloatTick.Name = "ck_TWAP_PriceFloatTick";
            this.ck_TWAP_PriceFloatTick.Properties.Caption = "";
            this.ck_TWAP_PriceFloatTick.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAP_PriceFloatTick.StyleController = this.layoutControl1;
            this.ck_TWAP_PriceFloatTick.TabIndex = 37;
            this.ck_TWAP_PriceFloatTick.Tag = "40";
            // 
            // cmbTwapErroTryType
            // 
            this.cmbTwapErroTryType.EditValue = "总是重试";
            this.cmbTwapErroTryType.Location = new System.Drawing.Point(148, 216);
            this.cmbTwapErroTryType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTwapErroTryType.Name = "cmbTwapErroTryType";
            this.cmbTwapErroTryType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapErroTryType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapErroTryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapErroTryType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbTwapErroTryType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbTwapErroTryType.Size = new System.Drawing.Size(337, 30);
            this.cmbTwapErroTryType.StyleController = this.layoutControl1;
            this.cmbTwapErroTryType.TabIndex = 16;
            // 
            // ck_TWAP_ErrNum
            // 
            this.ck_TWAP_ErrNum.Location = new System.Drawing.Point(12, 216);
            this.ck_TWAP_ErrNum.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAP_ErrNum.Name = "ck_TWAP_ErrNum";
            this.ck_TWAP_ErrNum.Properties.Caption = "";
            this.ck_TWAP_ErrNum.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAP_ErrNum.StyleController = this.layoutControl1;
            this.ck_TWAP_ErrNum.TabIndex = 15;
            this.ck_TWAP_ErrNum.Tag = "33";
            // 
            // ck_TWAP_VolumeType
            // 
            this.ck_TWAP_VolumeType.Location = new System.Drawing.Point(12, 182);
            this.ck_TWAP_VolumeType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAP_VolumeType.Name = "ck_TWAP_VolumeType";
            this.ck_TWAP_VolumeType.Properties.Caption = "";
            this.ck_TWAP_VolumeType.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAP_VolumeType.StyleController = this.layoutControl1;
            this.ck_TWAP_VolumeType.TabIndex = 14;
            this.ck_TWAP_VolumeType.Tag = "8";
            // 
            // ck_TWAP_PriceType
            // 
            this.ck_TWAP_PriceType.Location = new System.Drawing.Point(12, 114);
            this.ck_TWAP_PriceType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAP_PriceType.Name = "ck_TWAP_PriceType";
            this.ck_TWAP_PriceType.Properties.Caption = "";
            this.ck_TWAP_PriceType.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAP_PriceType.StyleController = this.layoutControl1;
            this.ck_TWAP_PriceType.TabIndex = 13;
            this.ck_TWAP_PriceType.Tag = "7";
            // 
            // ck_TWAP_Inter
            // 
            this.ck_TWAP_Inter.Location = new System.Drawing.Point(12, 80);
            this.ck_TWAP_Inter.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAP_Inter.Name = "ck_TWAP_Inter";
            this.ck_TWAP_Inter.Properties.Caption = "";
            this.ck_TWAP_Inter.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAP_Inter.StyleController = this.layoutControl1;
            this.ck_TWAP_Inter.TabIndex = 12;
            this.ck_TWAP_Inter.Tag = "6";
            // 
            // ck_TWAP_EndTime
            // 
            this.ck_TWAP_EndTime.Location = new System.Drawing.Point(12, 46);
            this.ck_TWAP_EndTime.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAP_EndTime.Name = "ck_TWAP_EndTime";
            this.ck_TWAP_EndTime.Properties.Caption = "";
            this.ck_TWAP_EndTime.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAP_EndTime.StyleController = this.layoutControl1;
            this.ck_TWAP_EndTime.TabIndex = 11;
            this.ck_TWAP_EndTime.Tag = "5";
            // 
            // ck_TWAP_BeginTime
            // 
            this.ck_TWAP_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_TWAP_BeginTime.Margin = new System.Windows.Forms.Padding(4);
            this.ck_TWAP_BeginTime.Name = "ck_TWAP_BeginTime";
            this.ck_TWAP_BeginTime.Properties.Caption = "";
            this.ck_TWAP_BeginTime.Size = new System.Drawing.Size(21, 21);
            this.ck_TWAP_BeginTime.StyleController = this.layoutControl1;
            this.ck_TWAP_BeginTime.TabIndex = 10;
            this.ck_TWAP_BeginTime.Tag = "4";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(489, 114);
            this.txtPrice.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPrice.Size = new System.Drawing.Size(131, 30);
            this.txtPrice.StyleController = this.layoutControl1;
            this.txtPrice.TabIndex = 9;
            // 
            // cbVolumeType
            // 
            this.cbVolumeType.EditValue = "全部成交";
            this.cbVolumeType.Location = new System.Drawing.Point(148, 182);
            this.cbVolumeType.Margin = new System.Windows.Forms.Padding(4);
            this.cbVolumeType.Name = "cbVolumeType";
            this.cbVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbVolumeType.Size = new System.Drawing.Size(472, 30);
            this.cbVolumeType.StyleController = this.layoutControl1;
            this.cbVolumeType.TabIndex = 8;
            // 
            // cbeTwapPriceType
            // 
            this.cbeTwapPriceType.EditValue = "对手价一";
            this.cbeTwapPriceType.Location = new System.Drawing.Point(148, 114);
            this.cbeTwapPriceType.Margin = new System.Windows.Forms.Padding(4);
            this.cbeTwapPriceType.Name = "cbeTwapPriceType";
            this.cbeTwapPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五",
            "最新价",
            "本方价一",
            "本方价二",
            "本方价三",
            "本方价四",
            "本方价五",
            "本方最优",
            "对手方最优",
            "最优五档转撤销"});
            this.cbeTwapPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeTwapPriceType.Size = new System.Drawing.Size(337, 30);
            this.cbeTwapPriceType.StyleController = this.layoutControl1;
            this.cbeTwapPriceType.TabIndex = 7;
            // 
            // timeNTWAPStart
            // 
            this.timeNTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPStart.Location = new System.Drawing.Point(148, 12);
            this.timeNTWAPStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.timeNTWAPStart.Name = "timeNTWAPStart";
            this.timeNTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeNTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeNTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPStart.Size = new System.Drawing.Size(472, 30);
            this.timeNTWAPStart.StyleController = this.layoutControl1;
            this.timeNTWAPStart.TabIndex = 4;
            // 
            // timeNTWAPEnd
            // 
            this.timeNTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPEnd.Location = new System.Drawing.Point(148, 46);
            this.timeNTWAPEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.timeNTWAPEnd.Name = "timeNTWAPEnd";
            this.timeNTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeNTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeNTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPEnd.Size = new System.Drawing.Size(472, 30);
            this.timeNTWAPEnd.StyleController = this.layoutControl1;
            this.timeNTWAPEnd.TabIndex = 5;
            // 
            // spinNTWAPFreq
            // 
            this.spinNTWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinNTWAPFreq.Location = new System.Drawing.Point(148, 80);
            this.spinNTWAPFreq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.spinNTWAPFreq.Name = "spinNTWAPFreq";
            this.spinNTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinNTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinNTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNTWAPFreq.Properties.IsFloatValue = false;
            this.spinNTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinNTWAPFreq.Size = new System.Drawing.Size(472, 30);
            this.spinNTWAPFreq.StyleController = this.layoutControl1;
            this.spinNTWAPFreq.TabIndex = 6;
            // 
            // spTWAPErroNum
            // 
            this.spTWAPErroNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPErroNum.Location = new System.Drawing.Point(489, 216);
            this.spTWAPErroNum.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.spTWAPErroNum.Name = "spTWAPErroNum";
            this.spTWAPErroNum.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPErroNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPErroNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPErroNum.Properties.IsFloatValue = false;
            this.spTWAPErroNum.Properties.Mask.EditMask = "N00";
            this.spTWAPErroNum.Properties.MaxLength = 7;
            this.spTWAPErroNum.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spTWAPErroNum.Size = new System.Drawing.Size(131, 30);
            this.spTWAPErroNum.StyleController = this.layoutControl1;
            this.spTWAPErroNum.TabIndex = 6;
            // 
            // cmbTwapRadioType
            // 
            this.cmbTwapRadioType.EditValue = "浮动";
            this.cmbTwapRadioType.Location = new System.Drawing.Point(186, 148);
            this.cmbTwapRadioType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTwapRadioType.Name = "cmbTwapRadioType";
            this.cmbTwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbTwapRadioType.Size = new System.Drawing.Size(299, 30);
            this.cmbTwapRadioType.StyleController = this.layoutControl1;
            this.cmbTwapRadioType.TabIndex = 35;
            // 
            // spTWAPRatio
            // 
            this.spTWAPRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTWAPRatio.Location = new System.Drawing.Point(489, 148);
            this.spTWAPRatio.Margin = new System.Windows.Forms.Padding(4);
            this.spTWAPRatio.Name = "spTWAPRatio";
            this.spTWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPRatio.Size = new System.Drawing.Size(94, 30);
            this.spTWAPRatio.StyleController = this.layoutControl1;
            this.spTWAPRatio.TabIndex = 20;
            // 
            // lciTwapRadioTip
            // 
            this.lciTwapRadioTip.Location = new System.Drawing.Point(587, 152);
            this.lciTwapRadioTip.Margin = new System.Windows.Forms.Padding(4);
            this.lciTwapRadioTip.Name = "lciTwapRadioTip";
            this.lciTwapRadioTip.Size = new System.Drawing.Size(33, 22);
            this.lciTwapRadioTip.StyleController = this.layoutControl1;
            this.lciTwapRadioTip.TabIndex = 36;
            this.lciTwapRadioTip.Text = "Tick";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.emptySpaceItem9,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.lcPrice,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.LcTwapErroTryTypeTip,
            this.layoutControlItem66,
            this.layoutControlItem78,
            this.lciTWAPRadioType,
            this.LciDFloat,
            this.lciTWAPRadioTypeCheckedit,
            this.LciTWAPRadioTypePencet});
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(632, 313);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.timeNTWAPStart;
            this.layoutControlItem24.CustomizationFormText = "开始时间";
            this.layoutControlItem24.Location = new System.Drawing.Point(25, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(587, 34);
            this.layoutControlItem24.Text = "开始时间";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(108, 22);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 238);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(612, 55);
            this.emptySpaceItem9.Text = "emptySpaceItem2";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.timeNTWAPEnd;
            this.layoutControlItem25.CustomizationFormText = "结束时间";
            this.layoutControlItem25.Location = new System.Drawing.Point(25, 34);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(587, 34);
            this.layoutControlItem25.Text = "结束时间";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.spinNTWAPFreq;
            this.layoutControlItem26.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem26.Location = new System.Drawing.Point(25, 68);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(587, 34);
            this.layoutControlItem26.Text = "下单间隔(秒)";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.cbeTwapPriceType;
            this.layoutControlItem27.Location = new System.Drawing.Point(25, 102);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(452, 34);
            this.layoutControlItem27.Text = "价格类型";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.cbVolumeType;
            this.layoutControlItem28.CustomizationFormText = "目标量设置";
            this.layoutControlItem28.Location = new System.Drawing.Point(25, 170);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(587, 34);
            this.layoutControlItem28.Text = "暂停后运行";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(108, 22);
            // 
            // lcPrice
            // 
            this.lcPrice.Control = this.txtPrice;
            this.lcPrice.Location = new System.Drawing.Point(477, 102);
            this.lcPrice.Name = "lcPrice";
            this.lcPrice.Size = new System.Drawing.Size(135, 34);
            this.lcPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lcPrice.TextVisible = false;
            this.lcPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.ck_TWAP_BeginTime;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.ck_TWAP_EndTime;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.ck_TWAP_Inter;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.ck_TWAP_PriceType;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.ck_TWAP_VolumeType;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // LcTwapErroTryTypeTip
            // 
            this.LcTwapErroTryTypeTip.Control = this.spTWAPErroNum;
            this.LcTwapErroTryTypeTip.CustomizationFormText = "下单间隔(秒)";
            this.LcTwapErroTryTypeTip.Location = new System.Drawing.Point(477, 204);
            this.LcTwapErroTryTypeTip.Name = "LcTwapErroTryTypeTip";
            this.LcTwapErroTryTypeTip.Size = new System.Drawing.Size(135, 34);
            this.LcTwapErroTryTypeTip.Text = "错误重试次数";
            this.LcTwapErroTryTypeTip.TextSize = new System.Drawing.Size(0, 0);
            this.LcTwapErroTryTypeTip.TextVisible = false;
            this.LcTwapErroTryTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.ck_TWAP_ErrNum;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.cmbTwapErroTryType;
            this.layoutControlItem78.Location = new System.Drawing.Point(25, 204);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(452, 34);
            this.layoutControlItem78.Text = "错误重试";
            this.layoutControlItem78.TextSize = new System.Drawing.Size(108, 22);
            // 
            // lciTWAPRadioType
            // 
            this.lciTWAPRadioType.Control = this.cmbTwapRadioType;
            this.lciTWAPRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPRadioType.Location = new System.Drawing.Point(25, 136);
            this.lciTWAPRadioType.Name = "lciTWAPRadioType";
            this.lciTWAPRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 2, 2, 2);
            this.lciTWAPRadioType.Size = new System.Drawing.Size(452, 34);
            this.lciTWAPRadioType.Text = "价格浮动类型";
            this.lciTWAPRadioType.TextSize = new System.Drawing.Size(108, 22);
            // 
            // LciDFloat
            // 
            this.LciDFloat.Control = this.spTWAPRatio;
            this.LciDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciDFloat.Location = new System.Drawing.Point(477, 136);
            this.LciDFloat.Name = "LciDFloat";
            this.LciDFloat.Size = new System.Drawing.Size(98, 34);
            this.LciDFloat.Text = "价格浮动比例(%)";
            this.LciDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciDFloat.TextVisible = false;
            // 
            // lciTWAPRadioTypeCheckedit
            // 
            this.lciTWAPRadioTypeCheckedit.Control = this.ck_TWAP_PriceFloatTick;
            this.lciTWAPRadioTypeCheckedit.Location = new System.Drawing.Point(0, 136);
            this.lciTWAPRadioTypeCheckedit.Name = "lciTWAPRadioTypeCheckedit";
            this.lciTWAPRadioTypeCheckedit.Size = new System.Drawing.Size(25, 34);
            this.lciTWAPRadioTypeCheckedit.TextSize = new System.Drawing.Size(0, 0);
            this.lciTWAPRadioTypeCheckedit.TextVisible = false;
            // 
            // LciTWAPRadioTypePencet
            // 
            this.LciTWAPRadioTypePencet.Control = this.lciTwapRadioTip;
            this.LciTWAPRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPRadioTypePencet.CustomizationFormText = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.Location = new System.Drawing.Point(575, 136);
            this.LciTWAPRadioTypePencet.Name = "LciTWAPRadioTypePencet";
            this.LciTWAPRadioTypePencet.Size = new System.Drawing.Size(37, 34);
            this.LciTWAPRadioTypePencet.Text = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPRadioTypePencet.TextVisible = false;
            this.LciTWAPRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // TWAPPgVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "TWAPPgVw";
            this.Size = new System.Drawing.Size(632, 313);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_PriceFloatTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapErroTryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_ErrNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_VolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_TWAP_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNTWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNTWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNTWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPErroNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcTwapErroTryTypeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPRadioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciDFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPRadioTypeCheckedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPRadioTypePencet)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_PriceFloatTick;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapErroTryType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_ErrNum;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_TWAP_BeginTime;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.ComboBoxEdit cbVolumeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTwapPriceType;
        private DevExpress.XtraEditors.TimeEdit timeNTWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeNTWAPEnd;
        private DevExpress.XtraEditors.SpinEdit spinNTWAPFreq;
        private DevExpress.XtraEditors.SpinEdit spTWAPErroNum;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTwapRadioType;
        private DevExpress.XtraEditors.SpinEdit spTWAPRatio;
        private DevExpress.XtraEditors.LabelControl lciTwapRadioTip;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem lcPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem LcTwapErroTryTypeTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioType;
        private DevExpress.XtraLayout.LayoutControlItem LciDFloat;
        private DevExpress.XtraLayout.LayoutControlItem lciTWAPRadioTypeCheckedit;
        private DevExpress.XtraLayout.LayoutControlItem LciTWAPRadioTypePencet;
    }
}
