/*
 * Configures the TWAPAdd editors and layout items in layoutControl7; every check box shares
 * Ck_CheckedChanged and carries its own Tag.
 */
using DevExpress.XtraEditors;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingForm : XtraForm
    {
        #region InitializeComponent
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingForm));
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(444, 280);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(16, 20);
            this.labelControl16.StyleController = this.layoutControl7;
            this.labelControl16.TabIndex = 58;
            this.labelControl16.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ";
            // 
            // labelControl17
            // 
            this.labelControl17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl17.ImageOptions.Image")));
            this.labelControl17.Location = new System.Drawing.Point(444, 174);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(16, 16);
            this.labelControl17.StyleController = this.layoutControl7;
            this.labelControl17.TabIndex = 57;
            this.labelControl17.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格浮动Tick";
            // 
            // ckTwapAddRunVol
            // 
            this.ckTwapAddRunVol.Location = new System.Drawing.Point(10, 238);
            this.ckTwapAddRunVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckTwapAddRunVol.Name = "ckTwapAddRunVol";
            this.ckTwapAddRunVol.Properties.Caption = "";
            this.ckTwapAddRunVol.Size = new System.Drawing.Size(20, 19);
            this.ckTwapAddRunVol.StyleController = this.layoutControl7;
            this.ckTwapAddRunVol.TabIndex = 56;
            this.ckTwapAddRunVol.Tag = "60";
            this.ckTwapAddRunVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // spTwapAddMaxVol
            // 
            this.spTwapAddMaxVol.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTwapAddMaxVol.Location = new System.Drawing.Point(332, 238);
            this.spTwapAddMaxVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTwapAddMaxVol.Name = "spTwapAddMaxVol";
            this.spTwapAddMaxVol.Properties.Appearance.Options.UseTextOptions = true;
            this.spTwapAddMaxVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTwapAddMaxVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.spTwapAddMaxVol.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTwapAddMaxVol.Properties.Mask.EditMask = "N00";
            this.spTwapAddMaxVol.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spTwapAddMaxVol.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTwapAddMaxVol.Size = new System.Drawing.Size(128, 20);
            this.spTwapAddMaxVol.StyleController = this.layoutControl7;
            this.spTwapAddMaxVol.TabIndex = 55;
            // 
            // spTWAPAddMinVol
            // 
            this.spTWAPAddMinVol.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTWAPAddMinVol.Location = new System.Drawing.Point(108, 238);
            this.spTWAPAddMinVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPAddMinVol.Name = "spTWAPAddMinVol";
            this.spTWAPAddMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.spTWAPAddMinVol.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTWAPAddMinVol.Properties.Mask.EditMask = "N00";
            this.spTWAPAddMinVol.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spTWAPAddMinVol.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPAddMinVol.Size = new System.Drawing.Size(146, 20);
            this.spTWAPAddMinVol.StyleController = this.layoutControl7;
            this.spTWAPAddMinVol.TabIndex = 54;
            // 
            // ck_TwapAddAutoVolType
            // 
            this.ck_TwapAddAutoVolType.Location = new System.Drawing.Point(10, 214);
            this.ck_TwapAddAutoVolType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TwapAddAutoVolType.Name = "ck_TwapAddAutoVolType";
            this.ck_TwapAddAutoVolType.Properties.Caption = "";
            this.ck_TwapAddAutoVolType.Size = new System.Drawing.Size(20, 19);
            this.ck_TwapAddAutoVolType.StyleController = this.layoutControl7;
            this.ck_TwapAddAutoVolType.TabIndex = 53;
            this.ck_TwapAddAutoVolType.Tag = "59";
            this.ck_TwapAddAutoVolType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cbeTwapAddAutoVol
            // 
            this.cbeTwapAddAutoVol.EditValue = "自动";
            this.cbeTwapAddAutoVol.Location = new System.Drawing.Point(108, 214);
            this.cbeTwapAddAutoVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddAutoVol.Name = "cbeTwapAddAutoVol";
            this.cbeTwapAddAutoVol.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddAutoVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddAutoVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbeTwapAddAutoVol.Properties.Items.AddRange(new object[] {
            "自动",
            "低费用",
            "低冲击"});
            this.cbeTwapAddAutoVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddAutoVol.Size = new System.Drawing.Size(332, 20);
            this.cbeTwapAddAutoVol.StyleController = this.layoutControl7;
            this.cbeTwapAddAutoVol.TabIndex = 52;
            // 
            // timeTWAPAddStart
            // 
            this.timeTWAPAddStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddStart.Location = new System.Drawing.Point(108, 10);
            this.timeTWAPAddStart.Name = "timeTWAPAddStart";
            this.timeTWAPAddStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddStart.Size = new System.Drawing.Size(352, 20);
            this.timeTWAPAddStart.StyleController = this.layoutControl7;
            this.timeTWAPAddStart.TabIndex = 12;
            // 
            // timeTWAPAddEnd
            // 
            this.timeTWAPAddEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddEnd.Location = new System.Drawing.Point(108, 58);
            this.timeTWAPAddEnd.Name = "timeTWAPAddEnd";
            this.timeTWAPAddEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddEnd.Size = new System.Drawing.Size(352, 20);
            this.timeTWAPAddEnd.StyleController = this.layoutControl7;
            this.timeTWAPAddEnd.TabIndex = 13;
            // 
            // spinTWAPAddFreq
            // 
            this.spinTWAPAddFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPAddFreq.Location = new System.Drawing.Point(408, 106);
            this.spinTWAPAddFreq.Name = "spinTWAPAddFreq";
            this.spinTWAPAddFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPAddFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPAddFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.spinTWAPAddFreq.Properties.IsFloatValue = false;
            this.spinTWAPAddFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPAddFreq.Size = new System.Drawing.Size(52, 20);
            this.spinTWAPAddFreq.StyleController = this.layoutControl7;
            this.spinTWAPAddFreq.TabIndex = 14;
            // 
            // cbTwapAddPriceType
            // 
            this.cbTwapAddPriceType.EditValue = "本方价一";
            this.cbTwapAddPriceType.Location = new System.Drawing.Point(108, 148);
            this.cbTwapAddPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddPriceType.Name = "cbTwapAddPriceType";
            this.cbTwapAddPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbTwapAddPriceType.Properties.DropDownRows = 12;
            this.cbTwapAddPriceType.Properties.Items.AddRange(new object[] {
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
            this.cbTwapAddPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddPriceType.Size = new System.Drawing.Size(352, 20);
            this.cbTwapAddPriceType.StyleController = this.layoutControl7;
            this.cbTwapAddPriceType.TabIndex = 7;
            // 
            // cmbTwapAddRadioType
            // 
            this.cmbTwapAddRadioType.EditValue = "浮动";
            this.cmbTwapAddRadioType.Location = new System.Drawing.Point(108, 172);
            this.cmbTwapAddRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapAddRadioType.Name = "cmbTwapAddRadioType";
            this.cmbTwapAddRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapAddRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapAddRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cmbTwapAddRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapAddRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapAddRadioType.Size = new System.Drawing.Size(247, 20);
            this.cmbTwapAddRadioType.StyleController = this.layoutControl7;
            this.cmbTwapAddRadioType.TabIndex = 35;
            // 
            // spTWAPAddRatio
            // 
            this.spTWAPAddRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPAddRatio.Location = new System.Drawing.Point(359, 172);
            this.spTWAPAddRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPAddRatio.Name = "spTWAPAddRatio";
            this.spTWAPAddRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.spTWAPAddRatio.Size = new System.Drawing.Size(54, 20);
            this.spTWAPAddRatio.StyleController = this.layoutControl7;
            this.spTWAPAddRatio.TabIndex = 20;
            // 
            // lciTwapAddRadioTip
            // 
            this.lciTwapAddRadioTip.Location = new System.Drawing.Point(417, 175);
            this.lciTwapAddRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciTwapAddRadioTip.Name = "lciTwapAddRadioTip";
            this.lciTwapAddRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciTwapAddRadioTip.StyleController = this.layoutControl7;
            this.lciTwapAddRadioTip.TabIndex = 36;
            this.lciTwapAddRadioTip.Text = "Tick";
            // 
            // cbeTwapAddLeftVolTradeType
            // 
            this.cbeTwapAddLeftVolTradeType.EditValue = " 全部成交";
            this.cbeTwapAddLeftVolTradeType.Location = new System.Drawing.Point(108, 304);
            this.cbeTwapAddLeftVolTradeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddLeftVolTradeType.Name = "cbeTwapAddLeftVolTradeType";
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddLeftVolTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbeTwapAddLeftVolTradeType.Properties.DropDownRows = 2;
            this.cbeTwapAddLeftVolTradeType.Properties.Items.AddRange(new object[] {
            " 全部成交",
            "忽略"});
            this.cbeTwapAddLeftVolTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddLeftVolTradeType.Size = new System.Drawing.Size(332, 20);
            this.cbeTwapAddLeftVolTradeType.StyleController = this.layoutControl7;
            this.cbeTwapAddLeftVolTradeType.TabIndex = 39;
            // 
            // cbTwapAddVolumeType
            // 
            this.cbTwapAddVolumeType.EditValue = "全部成交";
            this.cbTwapAddVolumeType.Location = new System.Drawing.Point(108, 280);
            this.cbTwapAddVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddVolumeType.Name = "cbTwapAddVolumeType";
            this.cbTwapAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbTwapAddVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbTwapAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddVolumeType.Size = new System.Drawing.Size(332, 20);
            this.cbTwapAddVolumeType.StyleController = this.layoutControl7;
            this.cbTwapAddVolumeType.TabIndex = 21;
            // 
            // ck_TWAPAdd_BeginTime
            // 
            this.ck_TWAPAdd_BeginTime.Location = new System.Drawing.Point(10, 10);
            this.ck_TWAPAdd_BeginTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_BeginTime.Name = "ck_TWAPAdd_BeginTime";
            this.ck_TWAPAdd_BeginTime.Properties.Caption = "";
            this.ck_TWAPAdd_BeginTime.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_BeginTime.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_BeginTime.TabIndex = 41;
            this.ck_TWAPAdd_BeginTime.Tag = "50";
            this.ck_TWAPAdd_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_EndTime
            // 
            this.ck_TWAPAdd_EndTime.Location = new System.Drawing.Point(10, 58);
            this.ck_TWAPAdd_EndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_EndTime.Name = "ck_TWAPAdd_EndTime";
            this.ck_TWAPAdd_EndTime.Properties.Caption = "";
            this.ck_TWAPAdd_EndTime.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_EndTime.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_EndTime.TabIndex = 42;
            this.ck_TWAPAdd_EndTime.Tag = "51";
            this.ck_TWAPAdd_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_Inter
            // 
            this.ck_TWAPAdd_Inter.Location = new System.Drawing.Point(10, 106);
            this.ck_TWAPAdd_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_Inter.Name = "ck_TWAPAdd_Inter";
            this.ck_TWAPAdd_Inter.Properties.Caption = "";
            this.ck_TWAPAdd_Inter.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_Inter.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_Inter.TabIndex = 43;
            this.ck_TWAPAdd_Inter.Tag = "52";
            this.ck_TWAPAdd_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_PriceType
            // 
            this.ck_TWAPAdd_PriceType.Location = new System.Drawing.Point(10, 148);
            this.ck_TWAPAdd_PriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_PriceType.Name = "ck_TWAPAdd_PriceType";
            this.ck_TWAPAdd_PriceType.Properties.Caption = "";
            this.ck_TWAPAdd_PriceType.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_PriceType.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_PriceType.TabIndex = 44;
            this.ck_TWAPAdd_PriceType.Tag = "53";
            this.ck_TWAPAdd_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_PriceFloatTick
            // 
            this.ck_TWAPAdd_PriceFloatTick.Location = new System.Drawing.Point(10, 172);
            this.ck_TWAPAdd_PriceFloatTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_PriceFloatTick.Name = "ck_TWAPAdd_PriceFloatTick";
            this.ck_TWAPAdd_PriceFloatTick.Properties.Caption = "";
            this.ck_TWAPAdd_PriceFloatTick.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_PriceFloatTick.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_PriceFloatTick.TabIndex = 45;
            this.ck_TWAPAdd_PriceFloatTick.Tag = "54";
            this.ck_TWAPAdd_PriceFloatTick.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_VolumeType
            // 
            this.ck_TWAPAdd_VolumeType.Location = new System.Drawing.Point(10, 280);
            this.ck_TWAPAdd_VolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_VolumeType.Name = "ck_TWAPAdd_VolumeType";
            this.ck_TWAPAdd_VolumeType.Properties.Caption = "";
            this.ck_TWAPAdd_VolumeType.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_VolumeType.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_VolumeType.TabIndex = 50;
            this.ck_TWAPAdd_VolumeType.Tag = "56";
            this.ck_TWAPAdd_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAPAdd_FinalTrade
            // 
            this.ck_TWAPAdd_FinalTrade.Location = new System.Drawing.Point(10, 304);
            this.ck_TWAPAdd_FinalTrade.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_FinalTrade.Name = "ck_TWAPAdd_FinalTrade";
            this.ck_TWAPAdd_FinalTrade.Properties.Caption = "";
            this.ck_TWAPAdd_FinalTrade.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_FinalTrade.StyleController = this.layoutControl7;
            this.ck_TWAPAdd_FinalTrade.TabIndex = 51;
            this.ck_TWAPAdd_FinalTrade.Tag = "57";
            this.ck_TWAPAdd_FinalTrade.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl31.Appearance.Options.UseForeColor = true;
            this.labelControl31.Location = new System.Drawing.Point(18, 130);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.StyleController = this.layoutControl7;
            this.labelControl31.TabIndex = 43;
            this.labelControl31.Text = "价格设置";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Location = new System.Drawing.Point(18, 196);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(48, 14);
            this.labelControl39.StyleController = this.layoutControl7;
            this.labelControl39.TabIndex = 45;
            this.labelControl39.Text = "数量设置";
            // 
            // lblTWAPAddss
            // 
            this.lblTWAPAddss.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTWAPAddss.Appearance.Options.UseForeColor = true;
            this.lblTWAPAddss.Location = new System.Drawing.Point(18, 262);
            this.lblTWAPAddss.Name = "lblTWAPAddss";
            this.lblTWAPAddss.Size = new System.Drawing.Size(48, 14);
            this.lblTWAPAddss.StyleController = this.layoutControl7;
            this.lblTWAPAddss.TabIndex = 49;
            this.lblTWAPAddss.Text = "异常设置";
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.lcTwapAddInterTimeTip,
            this.layoutControlItem7,
            this.lciTWAPAddRadioType,
            this.LciTwapAddDFloat,
            this.LciTWAPAddRadioTypePencet,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.emptySpaceItem12,
            this.layoutControlItem42,
            this.layoutControlItem89,
            this.layoutControlItem91,
            this.layoutControlItem92,
            this.layoutControlItem93,
            this.layoutControlItem94,
            this.layoutControlItem96,
            this.layoutControlItem97,
            this.layoutControlItem98,
            this.lcTwapAddRunMinVol,
            this.lcTwapAddRunMaxVol,
            this.lcTwapAddRunVol,
            this.LCTWAPAddTip1,
            this.layoutControlItem99,
            this.layoutControlItem100,
            this.LCTWAPAddTip2,
            this.layoutControlItem105,
            this.layoutControlItem111,
            this.layoutControlItem113,
            this.layoutControlItem118,
            this.lc_TwapAdd_Delay1,
            this.lc_TwapAdd_Delay2,
            this.lc_TwapAdd_Delay3,
            this.lc_TwapAdd_Delay4,
            this.lc_TwapAdd_Delay5,
            this.lc_TwapAdd_EndDelay1,
            this.lc_TwapAdd_EndDelay2,
            this.lc_TwapAdd_EndDelay3,
            this.lc_TwapAdd_EndDelay4,
            this.lc_TwapAdd_EndDelay5});
            this.layoutControlGroup9.Name = "Root";
            this.layoutControlGroup9.Size = new System.Drawing.Size(470, 348);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeTWAPAddStart;
            this.layoutControlItem3.CustomizationFormText = "开始时间";
            this.layoutControlItem3.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem3.Name = "layoutControlItem68";
            this.layoutControlItem3.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem3.Text = "开始时间";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.timeTWAPAddEnd;
            this.layoutControlItem5.CustomizationFormText = "结束时间";
            this.layoutControlItem5.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItem5.Name = "layoutControlItem79";
            this.layoutControlItem5.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem5.Text = "结束时间";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lcTwapAddInterTimeTip
            // 
            this.lcTwapAddInterTimeTip.Control = this.spinTWAPAddFreq;
            this.lcTwapAddInterTimeTip.CustomizationFormText = "下单间隔(秒)";
            this.lcTwapAddInterTimeTip.Location = new System.Drawing.Point(398, 96);
            this.lcTwapAddInterTimeTip.Name = "lcTwapAddInterTimeTip";
            this.lcTwapAddInterTimeTip.Size = new System.Drawing.Size(56, 24);
            this.lcTwapAddInterTimeTip.Text = "下单间隔(秒)";
            this.lcTwapAddInterTimeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddInterTimeTip.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cbTwapAddPriceType;
            this.layoutControlItem7.CustomizationFormText = "价格类型";
            this.layoutControlItem7.Location = new System.Drawing.Point(24, 138);
            this.layoutControlItem7.Name = "layoutControlItem83";
            this.layoutControlItem7.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem7.Text = "价格类型";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciTWAPAddRadioType
            // 
            this.lciTWAPAddRadioType.Control = this.cmbTwapAddRadioType;
            this.lciTWAPAddRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPAddRadioType.Location = new System.Drawing.Point(24, 162);
            this.lciTWAPAddRadioType.Name = "lciTWAPAddRadioType";
            this.lciTWAPAddRadioType.Size = new System.Drawing.Size(325, 24);
            this.lciTWAPAddRadioType.Text = "价格浮动类型";
            this.lciTWAPAddRadioType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LciTwapAddDFloat
            // 
            this.LciTwapAddDFloat.Control = this.spTWAPAddRatio;
            this.LciTwapAddDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciTwapAddDFloat.Location = new System.Drawing.Point(349, 162);
            this.LciTwapAddDFloat.Name = "LciTwapAddDFloat";
            this.LciTwapAddDFloat.Size = new System.Drawing.Size(58, 24);
            this.LciTwapAddDFloat.Text = "价格浮动比例(%)";
            this.LciTwapAddDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloat.TextVisible = false;
            // 
            // LciTWAPAddRadioTypePencet
            // 
            this.LciTWAPAddRadioTypePencet.Control = this.lciTwapAddRadioTip;
            this.LciTWAPAddRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPAddRadioTypePencet.CustomizationFormText = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Location = new System.Drawing.Point(407, 162);
            this.LciTWAPAddRadioTypePencet.Name = "LciTWAPAddRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPAddRadioTypePencet.Text = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPAddRadioTypePencet.TextVisible = false;
            this.LciTWAPAddRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.cbeTwapAddLeftVolTradeType;
            this.layoutControlItem40.CustomizationFormText = "尾单处理";
            this.layoutControlItem40.Location = new System.Drawing.Point(24, 294);
            this.layoutControlItem40.Name = "layoutControlItem84";
            this.layoutControlItem40.Size = new System.Drawing.Size(410, 24);
            this.layoutControlItem40.Text = "尾单处理";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.cbTwapAddVolumeType;
            this.layoutControlItem41.CustomizationFormText = "目标量设置";
            this.layoutControlItem41.Location = new System.Drawing.Point(24, 270);
            this.layoutControlItem41.Name = "layoutControlItem85";
            this.layoutControlItem41.Size = new System.Drawing.Size(410, 24);
            this.layoutControlItem41.Text = "暂停后运行";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 318);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(454, 14);
            this.emptySpaceItem12.Text = "emptySpaceItem6";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.ck_TWAPAdd_BeginTime;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem86";
            this.layoutControlItem42.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem42.Text = "layoutControlItem38";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.ck_TWAPAdd_EndTime;
            this.layoutControlItem89.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem89.Name = "layoutControlItem87";
            this.layoutControlItem89.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem89.Text = "layoutControlItem39";
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.ck_TWAPAdd_Inter;
            this.layoutControlItem91.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem91.Name = "layoutControlItem88";
            this.layoutControlItem91.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem91.Text = "layoutControlItem42";
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextVisible = false;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.ck_TWAPAdd_PriceType;
            this.layoutControlItem92.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem92.Name = "layoutControlItem89";
            this.layoutControlItem92.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem92.Text = "layoutControlItem43";
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.ck_TWAPAdd_PriceFloatTick;
            this.layoutControlItem93.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem93.Name = "layoutControlItem90";
            this.layoutControlItem93.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem93.Text = "layoutControlItem44";
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.ck_TWAPAdd_VolumeType;
            this.layoutControlItem94.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem94.Name = "layoutControlItem92";
            this.layoutControlItem94.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem94.Text = "layoutControlItem49";
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.ck_TWAPAdd_FinalTrade;
            this.layoutControlItem96.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem96.Name = "layoutControlItem93";
            this.layoutControlItem96.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem96.Text = "layoutControlItem51";
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextVisible = false;
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.cbeTwapAddAutoVol;
            this.layoutControlItem97.Location = new System.Drawing.Point(24, 204);
            this.layoutControlItem97.Name = "layoutControlItem91";
            this.layoutControlItem97.Size = new System.Drawing.Size(410, 24);
            this.layoutControlItem97.Text = "数量计算";
            this.layoutControlItem97.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.ck_TwapAddAutoVolType;
            this.layoutControlItem98.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem98.Name = "layoutControlItem94";
            this.layoutControlItem98.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextVisible = false;
            // 
            // lcTwapAddRunMinVol
            // 
            this.lcTwapAddRunMinVol.Control = this.spTWAPAddMinVol;
            this.lcTwapAddRunMinVol.Location = new System.Drawing.Point(24, 228);
            this.lcTwapAddRunMinVol.Name = "lcTwapAddRunMinVol";
            this.lcTwapAddRunMinVol.Size = new System.Drawing.Size(224, 24);
            this.lcTwapAddRunMinVol.Text = "单笔最小数量";
            this.lcTwapAddRunMinVol.TextSize = new System.Drawing.Size(72, 14);
            this.lcTwapAddRunMinVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddRunMaxVol
            // 
            this.lcTwapAddRunMaxVol.Control = this.spTwapAddMaxVol;
            this.lcTwapAddRunMaxVol.Location = new System.Drawing.Point(248, 228);
            this.lcTwapAddRunMaxVol.Name = "lcTwapAddRunMaxVol";
            this.lcTwapAddRunMaxVol.Size = new System.Drawing.Size(206, 24);
            this.lcTwapAddRunMaxVol.Text = "单笔最大数量";
            this.lcTwapAddRunMaxVol.TextSize = new System.Drawing.Size(72, 14);
            this.lcTwapAddRunMaxVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcTwapAddRunVol
            // 
            this.lcTwapAddRunVol.Control = this.ckTwapAddRunVol;
            this.lcTwapAddRunVol.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcTwapAddRunVol.Location = new System.Drawing.Point(0, 228);
            this.lcTwapAddRunVol.Name = "lcTwapAddRunVol";
            this.lcTwapAddRunVol.Size = new System.Drawing.Size(24, 24);
            this.lcTwapAddRunVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddRunVol.TextVisible = false;
            this.lcTwapAddRunVol.TrimClientAreaToControl = false;
            this.lcTwapAddRunVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LCTWAPAddTip1
            // 
            this.LCTWAPAddTip1.Control = this.labelControl17;
            this.LCTWAPAddTip1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCTWAPAddTip1.Location = new System.Drawing.Point(434, 162);
            this.LCTWAPAddTip1.Name = "LCTWAPAddTip1";
            this.LCTWAPAddTip1.Size = new System.Drawing.Size(20, 24);
            this.LCTWAPAddTip1.TextSize = new System.Drawing.Size(0, 0);
            this.LCTWAPAddTip1.TextVisible = false;
            this.LCTWAPAddTip1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem99
            // 
            this.layoutControlItem99.Control = this.labelControl16;
            this.layoutControlItem99.Location = new System.Drawing.Point(434, 270);
            this.layoutControlItem99.MinSize = new System.Drawing.Size(17, 17);
            this.layoutControlItem99.Name = "layoutControlItem97";
            this.layoutControlItem99.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem99.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.TextVisible = false;
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.labelControl15;
            this.layoutControlItem100.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem100.Location = new System.Drawing.Point(434, 294);
            this.layoutControlItem100.Name = "layoutControlItem98";
            this.layoutControlItem100.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextVisible = false;
            this.layoutControlItem100.TrimClientAreaToControl = false;
            // 
            // LCTWAPAddTip2
            // 
            this.LCTWAPAddTip2.Control = this.labelControl14;
            this.LCTWAPAddTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCTWAPAddTip2.Location = new System.Drawing.Point(434, 204);
            this.LCTWAPAddTip2.Name = "LCTWAPAddTip2";
            this.LCTWAPAddTip2.Size = new System.Drawing.Size(20, 24);
            this.LCTWAPAddTip2.TextSize = new System.Drawing.Size(0, 0);
            this.LCTWAPAddTip2.TextVisible = false;
            this.LCTWAPAddTip2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.cbeTwapAddInterTime;
            this.layoutControlItem105.Location = new System.Drawing.Point(24, 96);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItem105.Text = "下单间隔(秒)";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.labelControl31;
            this.layoutControlItem111.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem111.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem111.Size = new System.Drawing.Size(454, 18);
            this.layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextVisible = false;
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.labelControl39;
            this.layoutControlItem113.CustomizationFormText = "layoutControlItem113";
            this.layoutControlItem113.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem113.Size = new System.Drawing.Size(454, 18);
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextVisible = false;
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.lblTWAPAddss;
            this.layoutControlItem118.CustomizationFormText = "layoutControlItem118";
            this.layoutControlItem118.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem118.Size = new System.Drawing.Size(454, 18);
            this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.TextVisible = false;
            // 
            // lc_TwapAdd_Delay1
            // 
            this.lc_TwapAdd_Delay1.Control = this.ck_TwapAdd_Delay;
            this.lc_TwapAdd_Delay1.Location = new System.Drawing.Point(0, 24);
            this.lc_TwapAdd_Delay1.Name = "lc_TwapAdd_Delay1";
            this.lc_TwapAdd_Delay1.Size = new System.Drawing.Size(24, 24);
            this.lc_TwapAdd_Delay1.TextSize = new System.Drawing.Size(0, 0);
            this.lc_TwapAdd_Delay1.TextVisible = false;
            this.lc_TwapAdd_Delay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_TwapAdd_Delay2
            // 
            this.lc_TwapAdd_Delay2.Control = this.ck_TwapAdd_NDelay;
            this.lc_TwapAdd_Delay2.Location = new System.Drawing.Point(24, 24);
            this.lc_TwapAdd_Delay2.Name = "lc_TwapAdd_Delay2";
        }
        #endregion
    }
}
