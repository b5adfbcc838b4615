namespace Jallazo.Arbitrage.suanfa
{
    partial class VWAPPgVw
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ck_VWAP_PriceFloatTick = new DevExpress.XtraEditors.CheckEdit();
            this.cmbVwapTryErroType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_VWAP_ErrNum = new DevExpress.XtraEditors.CheckEdit();
            this.ck_VWAP_VolumeType = new DevExpress.XtraEditors.CheckEdit();
            this.ck_VWAP_PriceType = new DevExpress.XtraEditors.CheckEdit();
            this.ck_VWAP_EndTime = new DevExpress.XtraEditors.CheckEdit();
            this.ck_VWAP_EndDate = new DevExpress.XtraEditors.CheckEdit();
            this.ck_VWAP_Inter = new DevExpress.XtraEditors.CheckEdit();
            this.ck_VWAP_BeginTime = new DevExpress.XtraEditors.CheckEdit();
            this.ck_VWAP_BeginDate = new DevExpress.XtraEditors.CheckEdit();
            this.dateVWAPEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateVWAPStart = new DevExpress.XtraEditors.DateEdit();
            this.timeVWAPEnd = new DevExpress.XtraEditors.TimeEdit();
            this.timeVWAPStart = new DevExpress.XtraEditors.TimeEdit();
            this.spinVWAPFreq = new DevExpress.XtraEditors.SpinEdit();
            this.cbVWAPPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbVWAPVolumeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spVWAPErroNum = new DevExpress.XtraEditors.SpinEdit();
            this.cmbVwapRadioType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spVWAPRatio = new DevExpress.XtraEditors.SpinEdit();
            this.lciVwapRadioTip = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LcVwapTryErroTypeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVWAPRadioType = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciVWAPDFloat = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciVWAPRadioTypePencet = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVWAPRadioTypeCheckedit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_PriceFloatTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapTryErroType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_ErrNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_VolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_PriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_Inter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_BeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_BeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVWAPFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPErroNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcVwapTryErroTypeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPDFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPRadioTypePencet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioTypeCheckedit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.ck_VWAP_PriceFloatTick);
            this.layoutControl1.Controls.Add(this.cmbVwapTryErroType);
            this.layoutControl1.Controls.Add(this.ck_VWAP_ErrNum);
            this.layoutControl1.Controls.Add(this.ck_VWAP_VolumeType);
            this.layoutControl1.Controls.Add(this.ck_VWAP_PriceType);
            this.layoutControl1.Controls.Add(this.ck_VWAP_EndTime);
            this.layoutControl1.Controls.Add(this.ck_VWAP_EndDate);
            this.layoutControl1.Controls.Add(this.ck_VWAP_Inter);
            this.layoutControl1.Controls.Add(this.ck_VWAP_BeginTime);
            this.layoutControl1.Controls.Add(this.ck_VWAP_BeginDate);
            this.layoutControl1.Controls.Add(this.dateVWAPEnd);
            this.layoutControl1.Controls.Add(this.dateVWAPStart);
            this.layoutControl1.Controls.Add(this.timeVWAPEnd);
            this.layoutControl1.Controls.Add(this.timeVWAPStart);
            this.layoutControl1.Controls.Add(this.spinVWAPFreq);
            this.layoutControl1.Controls.Add(this.cbVWAPPriceType);
            this.layoutControl1.Controls.Add(this.cbVWAPVolumeType);
            this.layoutControl1.Controls.Add(this.spVWAPErroNum);
            this.layoutControl1.Controls.Add(this.cmbVwapRadioType);
            this.layoutControl1.Controls.Add(this.spVWAPRatio);
            this.layoutControl1.Controls.Add(this.lciVwapRadioTip);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(549, 391);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ck_VWAP_PriceFloatTick
            // 
            this.ck_VWAP_PriceFloatTick.Location = new System.Drawing.Point(12, 216);
            this.ck_VWAP_PriceFloatTick.Margin = new System.Windows.Forms.Padding(4);
            this.ck_VWAP_PriceFloatTick.Name = "ck_VWAP_PriceFloatTick";
            this.ck_VWAP_PriceFloatTick.Properties.Caption = "";
            this.ck_VWAP_PriceFloatTick.Size = new System.Drawing.Size(21, 21);
            this.ck_VWAP_PriceFloatTick.StyleController = this.layoutControl1;
            this.ck_VWAP_PriceFloatTick.TabIndex = 40;
            this.ck_VWAP_PriceFloatTick.Tag = "42";
            // 
            // cmbVwapTryErroType
            // 
            this.cmbVwapTryErroType.EditValue = "总是重试";
            this.cmbVwapTryErroType.Location = new System.Drawing.Point(148, 284);
            this.cmbVwapTryErroType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbVwapTryErroType.Name = "cmbVwapTryErroType";
            this.cmbVwapTryErroType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapTryErroType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapTryErroType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapTryErroType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbVwapTryErroType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapTryErroType.Size = new System.Drawing.Size(228, 30);
            this.cmbVwapTryErroType.StyleController = this.layoutControl1;
            this.cmbVwapTryErroType.TabIndex = 26;
            // 
            // ck_VWAP_ErrNum
            // 
            this.ck_VWAP_ErrNum.Location = new System.Drawing.Point(12, 284);
            this.ck_VWAP_ErrNum.Margin = new System.Windows.Forms.Padding(4);
            this.ck_VWAP_ErrNum.Name = "ck_VWAP_ErrNum";
            this.ck_VWAP_ErrNum.Properties.Caption = "";
            this.ck_VWAP_ErrNum.Size = new System.Drawing.Size(21, 21);
            this.ck_VWAP_ErrNum.StyleController = this.layoutControl1;
            this.ck_VWAP_ErrNum.TabIndex = 25;
            this.ck_VWAP_ErrNum.Tag = "34";
            // 
            // ck_VWAP_VolumeType
            // 
            this.ck_VWAP_VolumeType.Location = new System.Drawing.Point(12, 250);
            this.ck_VWAP_VolumeType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_VWAP_VolumeType.Name = "ck_VWAP_VolumeType";
            this.ck_VWAP_VolumeType.Properties.Caption = "";
            this.ck_VWAP_VolumeType.Size = new System.Drawing.Size(21, 21);
            this.ck_VWAP_VolumeType.StyleController = this.layoutControl1;
            this.ck_VWAP_VolumeType.TabIndex = 24;
            this.ck_VWAP_VolumeType.Tag = "23";
            // 
            // ck_VWAP_PriceType
            // 
            this.ck_VWAP_PriceType.Location = new System.Drawing.Point(12, 182);
            this.ck_VWAP_PriceType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_VWAP_PriceType.Name = "ck_VWAP_PriceType";
            this.ck_VWAP_PriceType.Properties.Caption = "";
            this.ck_VWAP_PriceType.Size = new System.Drawing.Size(21, 21);
            this.ck_VWAP_PriceType.StyleController = this.layoutControl1;
            this.ck_VWAP_PriceType.TabIndex = 23;
            this.ck_VWAP_PriceType.Tag = "22";
            // 
            // ck_VWAP_EndTime
            // 
            this.ck_VWAP_EndTime.Location = new System.Drawing.Point(12, 46);
            this.ck_VWAP_EndTime.Margin = new System.Windows.Forms.Padding(4);
            this.ck_VWAP_EndTime.Name = "ck_VWAP_EndTime";
            this.ck_VWAP_EndTime.Properties.Caption = "";
            this.ck_VWAP_EndTime.Size = new System.Drawing.Size(21, 21);
            this.ck_VWAP_EndTime.StyleController = this.layoutControl1;
            this.ck_VWAP_EndTime.TabIndex = 19;
            this.ck_VWAP_EndTime.Tag = "12";
            // 
            // ck_VWAP_EndDate
            // 
            this.ck_VWAP_EndDate.Location = new System.Drawing.Point(12, 148);
            this.ck_VWAP_EndDate.Margin = new System.Windows.Forms.Padding(4);
            this.ck_VWAP_EndDate.Name = "ck_VWAP_EndDate";
            this.ck_VWAP_EndDate.Properties.Caption = "";
            this.ck_VWAP_EndDate.Size = new System.Drawing.Size(21, 21);
            this.ck_VWAP_EndDate.StyleController = this.layoutControl1;
            this.ck_VWAP_EndDate.TabIndex = 18;
            this.ck_VWAP_EndDate.Tag = "10";
            // 
            // ck_VWAP_Inter
            // 
            this.ck_VWAP_Inter.Location = new System.Drawing.Point(12, 80);
            this.ck_VWAP_Inter.Margin = new System.Windows.Forms.Padding(4);
            this.ck_VWAP_Inter.Name = "ck_VWAP_Inter";
            this.ck_VWAP_Inter.Properties.Caption = "";
            this.ck_VWAP_Inter.Size = new System.Drawing.Size(21, 21);
            this.ck_VWAP_Inter.StyleController = this.layoutControl1;
            this.ck_VWAP_Inter.TabIndex = 17;
            this.ck_VWAP_Inter.Tag = "13";
            // 
            // ck_VWAP_BeginTime
            // 
            this.ck_VWAP_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_VWAP_BeginTime.Margin = new System.Windows.Forms.Padding(4);
            this.ck_VWAP_BeginTime.Name = "ck_VWAP_BeginTime";
            this.ck_VWAP_BeginTime.Properties.Caption = "";
            this.ck_VWAP_BeginTime.Size = new System.Drawing.Size(21, 21);
            this.ck_VWAP_BeginTime.StyleController = this.layoutControl1;
            this.ck_VWAP_BeginTime.TabIndex = 16;
            this.ck_VWAP_BeginTime.Tag = "11";
            // 
            // ck_VWAP_BeginDate
            // 
            this.ck_VWAP_BeginDate.Location = new System.Drawing.Point(12, 114);
            this.ck_VWAP_BeginDate.Margin = new System.Windows.Forms.Padding(4);
            this.ck_VWAP_BeginDate.Name = "ck_VWAP_BeginDate";
            this.ck_VWAP_BeginDate.Properties.Caption = "";
            this.ck_VWAP_BeginDate.Size = new System.Drawing.Size(21, 21);
            this.ck_VWAP_BeginDate.StyleController = this.layoutControl1;
            this.ck_VWAP_BeginDate.TabIndex = 15;
            this.ck_VWAP_BeginDate.Tag = "9";
            // 
            // dateVWAPEnd
            // 
            this.dateVWAPEnd.EditValue = null;
            this.dateVWAPEnd.Location = new System.Drawing.Point(148, 148);
            this.dateVWAPEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateVWAPEnd.Name = "dateVWAPEnd";
            this.dateVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPEnd.Size = new System.Drawing.Size(389, 30);
            this.dateVWAPEnd.StyleController = this.layoutControl1;
            this.dateVWAPEnd.TabIndex = 14;
            // 
            // dateVWAPStart
            // 
            this.dateVWAPStart.EditValue = null;
            this.dateVWAPStart.Location = new System.Drawing.Point(148, 114);
            this.dateVWAPStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateVWAPStart.Name = "dateVWAPStart";
            this.dateVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPStart.Size = new System.Drawing.Size(389, 30);
            this.dateVWAPStart.StyleController = this.layoutControl1;
            this.dateVWAPStart.TabIndex = 13;
            // 
            // timeVWAPEnd
            // 
            this.timeVWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPEnd.Location = new System.Drawing.Point(148, 46);
            this.timeVWAPEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.timeVWAPEnd.Name = "timeVWAPEnd";
            this.timeVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPEnd.Size = new System.Drawing.Size(389, 30);
            this.timeVWAPEnd.StyleController = this.layoutControl1;
            this.timeVWAPEnd.TabIndex = 9;
            // 
            // timeVWAPStart
            // 
            this.timeVWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPStart.Location = new System.Drawing.Point(148, 12);
            this.timeVWAPStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.timeVWAPStart.Name = "timeVWAPStart";
            this.timeVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPStart.Size = new System.Drawing.Size(389, 30);
            this.timeVWAPStart.StyleController = this.layoutControl1;
            this.timeVWAPStart.TabIndex = 8;
            // 
            // spinVWAPFreq
            // 
            this.spinVWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinVWAPFreq.Location = new System.Drawing.Point(148, 80);
            this.spinVWAPFreq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.spinVWAPFreq.Name = "spinVWAPFreq";
            this.spinVWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPFreq.Properties.IsFloatValue = false;
            this.spinVWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPFreq.Size = new System.Drawing.Size(389, 30);
            this.spinVWAPFreq.StyleController = this.layoutControl1;
            this.spinVWAPFreq.TabIndex = 5;
            // 
            // cbVWAPPriceType
            // 
            this.cbVWAPPriceType.EditValue = "最优五档转撤销";
            this.cbVWAPPriceType.Location = new System.Drawing.Point(148, 182);
            this.cbVWAPPriceType.Margin = new System.Windows.Forms.Padding(4);
            this.cbVWAPPriceType.Name = "cbVWAPPriceType";
            this.cbVWAPPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPPriceType.Properties.DropDownRows = 11;
            this.cbVWAPPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五",
            "最优五档转撤销",
            "本方价一",
            "本方价二",
            "本方价三",
            "本方价四",
            "本方价五",
            "最新价",
            "本方最优",
            "对手方最优"});
            this.cbVWAPPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPPriceType.Size = new System.Drawing.Size(389, 30);
            this.cbVWAPPriceType.StyleController = this.layoutControl1;
            this.cbVWAPPriceType.TabIndex = 20;
            this.cbVWAPPriceType.Tag = "";
            // 
            // cbVWAPVolumeType
            // 
            this.cbVWAPVolumeType.EditValue = "全部成交";
            this.cbVWAPVolumeType.Location = new System.Drawing.Point(148, 250);
            this.cbVWAPVolumeType.Margin = new System.Windows.Forms.Padding(4);
            this.cbVWAPVolumeType.Name = "cbVWAPVolumeType";
            this.cbVWAPVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVWAPVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPVolumeType.Size = new System.Drawing.Size(389, 30);
            this.cbVWAPVolumeType.StyleController = this.layoutControl1;
            this.cbVWAPVolumeType.TabIndex = 22;
            this.cbVWAPVolumeType.Tag = "";
            // 
            // spVWAPErroNum
            // 
            this.spVWAPErroNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVWAPErroNum.Location = new System.Drawing.Point(380, 284);
            this.spVWAPErroNum.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.spVWAPErroNum.Name = "spVWAPErroNum";
            this.spVWAPErroNum.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPErroNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPErroNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPErroNum.Properties.IsFloatValue = false;
            this.spVWAPErroNum.Properties.Mask.EditMask = "N00";
            this.spVWAPErroNum.Properties.MaxLength = 7;
            this.spVWAPErroNum.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spVWAPErroNum.Size = new System.Drawing.Size(157, 30);
            this.spVWAPErroNum.StyleController = this.layoutControl1;
            this.spVWAPErroNum.TabIndex = 5;
            // 
            // cmbVwapRadioType
            // 
            this.cmbVwapRadioType.EditValue = "浮动";
            this.cmbVwapRadioType.Location = new System.Drawing.Point(186, 216);
            this.cmbVwapRadioType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbVwapRadioType.Name = "cmbVwapRadioType";
            this.cmbVwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbVwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapRadioType.Size = new System.Drawing.Size(190, 30);
            this.cmbVwapRadioType.StyleController = this.layoutControl1;
            this.cmbVwapRadioType.TabIndex = 38;
            // 
            // spVWAPRatio
            // 
            this.spVWAPRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spVWAPRatio.Location = new System.Drawing.Point(380, 216);
            this.spVWAPRatio.Margin = new System.Windows.Forms.Padding(4);
            this.spVWAPRatio.Name = "spVWAPRatio";
            this.spVWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPRatio.Size = new System.Drawing.Size(120, 30);
            this.spVWAPRatio.StyleController = this.layoutControl1;
            this.spVWAPRatio.TabIndex = 32;
            // 
            // lciVwapRadioTip
            // 
            this.lciVwapRadioTip.Location = new System.Drawing.Point(504, 220);
            this.lciVwapRadioTip.Margin = new System.Windows.Forms.Padding(4);
            this.lciVwapRadioTip.Name = "lciVwapRadioTip";
            this.lciVwapRadioTip.Size = new System.Drawing.Size(33, 22);
            this.lciVwapRadioTip.StyleController = this.layoutControl1;
            this.lciVwapRadioTip.TabIndex = 39;
            this.lciVwapRadioTip.Text = "Tick";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem13,
            this.emptySpaceItem8,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem63,
            this.layoutControlItem65,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem39,
            this.layoutControlItem17,
            this.LcVwapTryErroTypeTip,
            this.layoutControlItem71,
            this.layoutControlItem64,
            this.lciVWAPRadioType,
            this.LciVWAPDFloat,
            this.LciVWAPRadioTypePencet,
            this.lciVWAPRadioTypeCheckedit,
            this.layoutControlItem14,
            this.layoutControlItem35,
            this.layoutControlItem15,
            this.layoutControlItem38});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(549, 391);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.timeVWAPStart;
            this.layoutControlItem16.Location = new System.Drawing.Point(25, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(504, 34);
            this.layoutControlItem16.Text = "开始时间";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.spinVWAPFreq;
            this.layoutControlItem13.Location = new System.Drawing.Point(25, 68);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(504, 34);
            this.layoutControlItem13.Text = "下单间隔(秒)";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(108, 22);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 306);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(529, 65);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.ck_VWAP_BeginTime;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.ck_VWAP_Inter;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.cbVWAPPriceType;
            this.layoutControlItem63.CustomizationFormText = "价格类型";
            this.layoutControlItem63.Location = new System.Drawing.Point(25, 170);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(504, 34);
            this.layoutControlItem63.Text = "价格类型";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.cbVWAPVolumeType;
            this.layoutControlItem65.CustomizationFormText = "目标量设置";
            this.layoutControlItem65.Location = new System.Drawing.Point(25, 238);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(504, 34);
            this.layoutControlItem65.Text = "暂停后运行";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.ck_VWAP_PriceType;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.ck_VWAP_VolumeType;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.ck_VWAP_EndTime;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.timeVWAPEnd;
            this.layoutControlItem17.Location = new System.Drawing.Point(25, 34);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(504, 34);
            this.layoutControlItem17.Text = "结束时间";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(108, 22);
            // 
            // LcVwapTryErroTypeTip
            // 
            this.LcVwapTryErroTypeTip.Control = this.spVWAPErroNum;
            this.LcVwapTryErroTypeTip.CustomizationFormText = "下单间隔(秒)";
            this.LcVwapTryErroTypeTip.Location = new System.Drawing.Point(368, 272);
            this.LcVwapTryErroTypeTip.Name = "LcVwapTryErroTypeTip";
            this.LcVwapTryErroTypeTip.Size = new System.Drawing.Size(161, 34);
            this.LcVwapTryErroTypeTip.Text = "错误重试次数";
            this.LcVwapTryErroTypeTip.TextSize = new System.Drawing.Size(0, 0);
            this.LcVwapTryErroTypeTip.TextVisible = false;
            this.LcVwapTryErroTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.ck_VWAP_ErrNum;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.cmbVwapTryErroType;
            this.layoutControlItem64.Location = new System.Drawing.Point(25, 272);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(343, 34);
            this.layoutControlItem64.Text = "错误重试";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(108, 22);
            // 
            // lciVWAPRadioType
            // 
            this.lciVWAPRadioType.Control = this.cmbVwapRadioType;
            this.lciVWAPRadioType.CustomizationFormText = "价格浮动类型";
            this.lciVWAPRadioType.Location = new System.Drawing.Point(25, 204);
            this.lciVWAPRadioType.Name = "lciVWAPRadioType";
            this.lciVWAPRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(40, 2, 2, 2);
            this.lciVWAPRadioType.Size = new System.Drawing.Size(343, 34);
            this.lciVWAPRadioType.Text = "价格浮动类型";
            this.lciVWAPRadioType.TextSize = new System.Drawing.Size(108, 22);
            // 
            // LciVWAPDFloat
            // 
            this.LciVWAPDFloat.Control = this.spVWAPRatio;
            this.LciVWAPDFloat.CustomizationFormText = "价格浮动比例";
            this.LciVWAPDFloat.Location = new System.Drawing.Point(368, 204);
            this.LciVWAPDFloat.Name = "LciVWAPDFloat";
            this.LciVWAPDFloat.Size = new System.Drawing.Size(124, 34);
            this.LciVWAPDFloat.Text = "价格浮动比例(%)";
            this.LciVWAPDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPDFloat.TextVisible = false;
            // 
            // LciVWAPRadioTypePencet
            // 
            this.LciVWAPRadioTypePencet.Control = this.lciVwapRadioTip;
            this.LciVWAPRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciVWAPRadioTypePencet.CustomizationFormText = "LciVWAPRadioTypePencet";
            this.LciVWAPRadioTypePencet.Location = new System.Drawing.Point(492, 204);
            this.LciVWAPRadioTypePencet.Name = "LciVWAPRadioTypePencet";
            this.LciVWAPRadioTypePencet.Size = new System.Drawing.Size(37, 34);
            this.LciVWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPRadioTypePencet.TextVisible = false;
            this.LciVWAPRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // lciVWAPRadioTypeCheckedit
            // 
            this.lciVWAPRadioTypeCheckedit.Control = this.ck_VWAP_PriceFloatTick;
            this.lciVWAPRadioTypeCheckedit.Location = new System.Drawing.Point(0, 204);
            this.lciVWAPRadioTypeCheckedit.Name = "lciVWAPRadioTypeCheckedit";
            this.lciVWAPRadioTypeCheckedit.Size = new System.Drawing.Size(25, 34);
            this.lciVWAPRadioTypeCheckedit.TextSize = new System.Drawing.Size(0, 0);
            this.lciVWAPRadioTypeCheckedit.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.dateVWAPStart;
            this.layoutControlItem14.Location = new System.Drawing.Point(25, 102);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(504, 34);
            this.layoutControlItem14.Text = "样本开始日期";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.ck_VWAP_BeginDate;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.dateVWAPEnd;
            this.layoutControlItem15.Location = new System.Drawing.Point(25, 136);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(504, 34);
            this.layoutControlItem15.Text = "样本结束日期";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(108, 22);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.ck_VWAP_EndDate;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // VWAPPgVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "VWAPPgVw";
            this.Size = new System.Drawing.Size(549, 391);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_PriceFloatTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapTryErroType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_ErrNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_VolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_BeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_VWAP_BeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPErroNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcVwapTryErroTypeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPDFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPRadioTypePencet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVWAPRadioTypeCheckedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_PriceFloatTick;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapTryErroType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_ErrNum;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_VolumeType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_PriceType;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_EndTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_EndDate;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_BeginTime;
        private DevExpress.XtraEditors.CheckEdit ck_VWAP_BeginDate;
        private DevExpress.XtraEditors.DateEdit dateVWAPEnd;
        private DevExpress.XtraEditors.DateEdit dateVWAPStart;
        private DevExpress.XtraEditors.TimeEdit timeVWAPEnd;
        private DevExpress.XtraEditors.TimeEdit timeVWAPStart;
        private DevExpress.XtraEditors.SpinEdit spinVWAPFreq;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbVWAPVolumeType;
        private DevExpress.XtraEditors.SpinEdit spVWAPErroNum;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVwapRadioType;
        private DevExpress.XtraEditors.SpinEdit spVWAPRatio;
        private DevExpress.XtraEditors.LabelControl lciVwapRadioTip;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem LcVwapTryErroTypeTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAPRadioType;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPDFloat;
        private DevExpress.XtraLayout.LayoutControlItem LciVWAPRadioTypePencet;
        private DevExpress.XtraLayout.LayoutControlItem lciVWAPRadioTypeCheckedit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
    }
}
