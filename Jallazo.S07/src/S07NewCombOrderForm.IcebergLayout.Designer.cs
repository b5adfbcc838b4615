namespace Jallazo.S07
{
    partial class S07NewCombOrderForm : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07NewCombOrderForm));
            this.txtTWAPUPPrice.Location = new System.Drawing.Point(118, 190);
            this.txtTWAPUPPrice.Name = "txtTWAPUPPrice";
            this.txtTWAPUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTWAPUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPUPPrice.Properties.Mask.EditMask = @"\d+(\.\d+)?";
            this.txtTWAPUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTWAPUPPrice.Size = new System.Drawing.Size(271, 20);
            this.txtTWAPUPPrice.StyleController = this.layoutControl6;
            this.txtTWAPUPPrice.TabIndex = 25;
            // 
            // txtTWAPDOWNPrice
            // 
            this.txtTWAPDOWNPrice.Location = new System.Drawing.Point(118, 214);
            this.txtTWAPDOWNPrice.Name = "txtTWAPDOWNPrice";
            this.txtTWAPDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTWAPDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPDOWNPrice.Properties.Mask.EditMask = @"\d+(\.\d+)?";
            this.txtTWAPDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTWAPDOWNPrice.Size = new System.Drawing.Size(271, 20);
            this.txtTWAPDOWNPrice.StyleController = this.layoutControl6;
            this.txtTWAPDOWNPrice.TabIndex = 26;
            // 
            // spTWAPRatio
            // 
            this.spTWAPRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPRatio.Location = new System.Drawing.Point(305, 142);
            this.spTWAPRatio.Name = "spTWAPRatio";
            this.spTWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPRatio.Size = new System.Drawing.Size(60, 20);
            this.spTWAPRatio.StyleController = this.layoutControl6;
            this.spTWAPRatio.TabIndex = 27;
            this.spTWAPRatio.EditValueChanged += new System.EventHandler(this.spTWAPRatio_EditValueChanged);
            // 
            // spTWAPErroNum
            // 
            this.spTWAPErroNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPErroNum.Location = new System.Drawing.Point(315, 298);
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
            this.spTWAPErroNum.Size = new System.Drawing.Size(77, 20);
            this.spTWAPErroNum.StyleController = this.layoutControl6;
            this.spTWAPErroNum.TabIndex = 6;
            this.spTWAPErroNum.EditValueChanged += new System.EventHandler(this.spTWAPErroNum_EditValueChanged);
            // 
            // cmbTwapRadioType
            // 
            this.cmbTwapRadioType.EditValue = "比例";
            this.cmbTwapRadioType.Location = new System.Drawing.Point(118, 142);
            this.cmbTwapRadioType.Name = "cmbTwapRadioType";
            this.cmbTwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapRadioType.Size = new System.Drawing.Size(183, 20);
            this.cmbTwapRadioType.StyleController = this.layoutControl6;
            this.cmbTwapRadioType.TabIndex = 35;
            this.cmbTwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapRadioType_SelectedIndexChanged);
            // 
            // lciTwapRadioTip
            // 
            this.lciTwapRadioTip.Location = new System.Drawing.Point(369, 145);
            this.lciTwapRadioTip.Name = "lciTwapRadioTip";
            this.lciTwapRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciTwapRadioTip.StyleController = this.layoutControl6;
            this.lciTwapRadioTip.TabIndex = 36;
            this.lciTwapRadioTip.Text = "Tick";
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem69,
            this.layoutControlItem70,
            this.emptySpaceItem32,
            this.layoutControlItem72,
            this.layoutControlItem74,
            this.emptySpaceItem22,
            this.LciTWAPType,
            this.LciTwap_Up,
            this.LciTwap_Down,
            this.LciTwapTip_Up,
            this.LciTwapTip_Down,
            this.layoutControlItem64,
            this.lciTwapErroTryTip,
            this.layoutControlItem88,
            this.layoutControlItem95,
            this.layoutControlItem82,
            this.lciTWAPRadioType,
            this.LciTWAPDFloat,
            this.LciTWAPRadioTypePencet,
            this.LciTWAPDFloatTip,
            this.layoutControlItem90,
            this.layoutControlItem115,
            this.layoutControlItem117,
            this.layoutControlItem148,
            this.layoutControlItem114,
            this.layoutControlItem116,
            this.layoutControlItem136});
            this.layoutControlGroup10.Name = "Root";
            this.layoutControlGroup10.Size = new System.Drawing.Size(420, 383);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.timeNTWAPStart;
            this.layoutControlItem66.CustomizationFormText = "开始时间";
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem66.Text = "开始时间";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(104, 14);
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.timeNTWAPEnd;
            this.layoutControlItem67.CustomizationFormText = "结束时间";
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem67.Text = "结束时间";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(104, 14);
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.spinNTWAPreq;
            this.layoutControlItem68.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem68.Location = new System.Drawing.Point(294, 48);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(108, 24);
            this.layoutControlItem68.Text = "下单间隔(秒)";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.simpleButton2;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem69.Location = new System.Drawing.Point(348, 341);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem69.Text = "layoutControlItem31";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.PlaceNTWAPOrderBtn;
            this.layoutControlItem70.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem70.Location = new System.Drawing.Point(294, 341);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem70.Text = "layoutControlItem11";
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextVisible = false;
            // 
            // emptySpaceItem32
            // 
            this.emptySpaceItem32.AllowHotTrack = false;
            this.emptySpaceItem32.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem32.Location = new System.Drawing.Point(87, 341);
            this.emptySpaceItem32.Name = "emptySpaceItem32";
            this.emptySpaceItem32.Size = new System.Drawing.Size(133, 26);
            this.emptySpaceItem32.Text = "emptySpaceItem4";
            this.emptySpaceItem32.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.cbTwapPriceType;
            this.layoutControlItem72.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem72.Text = "    价格类型";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(104, 14);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.cbVolumeType;
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem74.Text = "    暂停后运行";
            this.layoutControlItem74.TextSize = new System.Drawing.Size(104, 14);
            // 
            // emptySpaceItem22
            // 
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.Location = new System.Drawing.Point(0, 330);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(402, 11);
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LciTWAPType
            // 
            this.LciTWAPType.Control = this.cmbLimitPriceTypeTWAP;
            this.LciTWAPType.CustomizationFormText = "价格区间";
            this.LciTWAPType.Location = new System.Drawing.Point(0, 156);
            this.LciTWAPType.Name = "LciTWAPType";
            this.LciTWAPType.Size = new System.Drawing.Size(402, 24);
            this.LciTWAPType.Text = "    价格区间";
            this.LciTWAPType.TextSize = new System.Drawing.Size(104, 14);
            // 
            // LciTwap_Up
            // 
            this.LciTwap_Up.Control = this.txtTWAPUPPrice;
            this.LciTwap_Up.CustomizationFormText = "价格区间上限";
            this.LciTwap_Up.Location = new System.Drawing.Point(0, 180);
            this.LciTwap_Up.Name = "LciTwap_Up";
            this.LciTwap_Up.Size = new System.Drawing.Size(382, 24);
            this.LciTwap_Up.Text = "        价格区间上限";
            this.LciTwap_Up.TextSize = new System.Drawing.Size(104, 14);
            // 
            // LciTwap_Down
            // 
            this.LciTwap_Down.Control = this.txtTWAPDOWNPrice;
            this.LciTwap_Down.CustomizationFormText = "价格区间下限";
            this.LciTwap_Down.Location = new System.Drawing.Point(0, 204);
            this.LciTwap_Down.Name = "LciTwap_Down";
            this.LciTwap_Down.Size = new System.Drawing.Size(382, 24);
            this.LciTwap_Down.Text = "        价格区间下限";
            this.LciTwap_Down.TextSize = new System.Drawing.Size(104, 14);
            // 
            // LciTwapTip_Up
            // 
            this.LciTwapTip_Up.Control = this.labelControl16;
            this.LciTwapTip_Up.Location = new System.Drawing.Point(382, 180);
            this.LciTwapTip_Up.Name = "LciTwapTip_Up";
            this.LciTwapTip_Up.Size = new System.Drawing.Size(20, 24);
            this.LciTwapTip_Up.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapTip_Up.TextVisible = false;
            // 
            // LciTwapTip_Down
            // 
            this.LciTwapTip_Down.Control = this.labelControl19;
            this.LciTwapTip_Down.Location = new System.Drawing.Point(382, 204);
            this.LciTwapTip_Down.Name = "LciTwapTip_Down";
            this.LciTwapTip_Down.Size = new System.Drawing.Size(20, 24);
            this.LciTwapTip_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapTip_Down.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.labelControl7;
            this.layoutControlItem64.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem64.Location = new System.Drawing.Point(382, 264);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem64.Text = "layoutControlItem51";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            // 
            // lciTwapErroTryTip
            // 
            this.lciTwapErroTryTip.Control = this.spTWAPErroNum;
            this.lciTwapErroTryTip.CustomizationFormText = "下单间隔(秒)";
            this.lciTwapErroTryTip.Location = new System.Drawing.Point(304, 288);
            this.lciTwapErroTryTip.Name = "lciTwapErroTryTip";
            this.lciTwapErroTryTip.Size = new System.Drawing.Size(81, 24);
            this.lciTwapErroTryTip.Text = "错误重试次数";
            this.lciTwapErroTryTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTwapErroTryTip.TextVisible = false;
            this.lciTwapErroTryTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.labelControl6;
            this.layoutControlItem88.Location = new System.Drawing.Point(385, 288);
            this.layoutControlItem88.MaxSize = new System.Drawing.Size(17, 22);
            this.layoutControlItem88.MinSize = new System.Drawing.Size(17, 22);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(17, 24);
            this.layoutControlItem88.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.labelControl21;
            this.layoutControlItem95.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem95.Location = new System.Drawing.Point(0, 341);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(87, 26);
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextVisible = false;
            this.layoutControlItem95.TrimClientAreaToControl = false;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.cmbTwapErroTryType;
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(304, 24);
            this.layoutControlItem82.Text = "    错误重试";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(104, 14);
            // 
            // lciTWAPRadioType
            // 
            this.lciTWAPRadioType.Control = this.cmbTwapRadioType;
            this.lciTWAPRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPRadioType.Location = new System.Drawing.Point(0, 132);
            this.lciTWAPRadioType.Name = "lciTWAPRadioType";
            this.lciTWAPRadioType.Size = new System.Drawing.Size(294, 24);
            this.lciTWAPRadioType.Text = "        价格浮动类型";
            this.lciTWAPRadioType.TextSize = new System.Drawing.Size(104, 14);
            // 
            // LciTWAPDFloat
            // 
            this.LciTWAPDFloat.Control = this.spTWAPRatio;
            this.LciTWAPDFloat.CustomizationFormText = "价格浮动比例";
            this.LciTWAPDFloat.Location = new System.Drawing.Point(294, 132);
            this.LciTWAPDFloat.Name = "LciTWAPDFloat";
            this.LciTWAPDFloat.Size = new System.Drawing.Size(64, 24);
            this.LciTWAPDFloat.Text = "价格浮动比例(%)";
            this.LciTWAPDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPDFloat.TextVisible = false;
            // 
            // LciTWAPRadioTypePencet
            // 
            this.LciTWAPRadioTypePencet.Control = this.lciTwapRadioTip;
            this.LciTWAPRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPRadioTypePencet.CustomizationFormText = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.Location = new System.Drawing.Point(358, 132);
            this.LciTWAPRadioTypePencet.Name = "LciTWAPRadioTypePencet";
            this.LciTWAPRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPRadioTypePencet.Text = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPRadioTypePencet.TextVisible = false;
            this.LciTWAPRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // LciTWAPDFloatTip
            // 
            this.LciTWAPDFloatTip.Control = this.labelControl15;
            this.LciTWAPDFloatTip.Location = new System.Drawing.Point(385, 132);
            this.LciTWAPDFloatTip.MaxSize = new System.Drawing.Size(17, 22);
            this.LciTWAPDFloatTip.MinSize = new System.Drawing.Size(17, 22);
            this.LciTWAPDFloatTip.Name = "LciTWAPDFloatTip";
            this.LciTWAPDFloatTip.Size = new System.Drawing.Size(17, 24);
            this.LciTWAPDFloatTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciTWAPDFloatTip.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPDFloatTip.TextVisible = false;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.btn_TWAPDefault;
            this.layoutControlItem90.Location = new System.Drawing.Point(220, 341);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextVisible = false;
            // 
            // layoutControlItem115
            // 
            this.layoutControlItem115.Control = this.labelControl35;
            this.layoutControlItem115.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem115.Name = "layoutControlItem115";
            this.layoutControlItem115.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem115.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem115.TextVisible = false;
            // 
            // layoutControlItem117
            // 
            this.layoutControlItem117.Control = this.labelControl37;
            this.layoutControlItem117.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItem117.Name = "layoutControlItem117";
            this.layoutControlItem117.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem117.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem117.TextVisible = false;
            // 
            // layoutControlItem148
            // 
            this.layoutControlItem148.Control = this.labelControl38;
            this.layoutControlItem148.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem148.Name = "layoutControlItem148";
            this.layoutControlItem148.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem148.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem148.TextVisible = false;
            // 
            // layoutControlItem114
            // 
            this.layoutControlItem114.Control = this.labelControl40;
            this.layoutControlItem114.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem114.Name = "layoutControlItem114";
            this.layoutControlItem114.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem114.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem114.TextVisible = false;
            // 
            // layoutControlItem116
            // 
            this.layoutControlItem116.Control = this.labelControl42;
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem116.Name = "layoutControlItem116";
            this.layoutControlItem116.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem116.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem116.TextVisible = false;
            // 
            // layoutControlItem136
            // 
            this.layoutControlItem136.Control = this.cbeTwapInterTime;
            this.layoutControlItem136.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem136.Name = "layoutControlItem136";
            this.layoutControlItem136.Size = new System.Drawing.Size(294, 24);
            this.layoutControlItem136.Text = "下单间隔";
            this.layoutControlItem136.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ICEPage
            // 
            this.ICEPage.Caption = "Iceberg";
            this.ICEPage.Controls.Add(this.layoutControl7);
            this.ICEPage.Name = "ICEPage";
            this.ICEPage.Size = new System.Drawing.Size(420, 383);
            this.ICEPage.ToolTip = "冰山订单(ICE)：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。\r\n把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.labelControl56);
            this.layoutControl7.Controls.Add(this.labelControl55);
            this.layoutControl7.Controls.Add(this.labelControl54);
            this.layoutControl7.Controls.Add(this.labelControl53);
            this.layoutControl7.Controls.Add(this.labelControl43);
            this.layoutControl7.Controls.Add(this.labelControl41);
            this.layoutControl7.Controls.Add(this.labelControl39);
            this.layoutControl7.Controls.Add(this.btn_IcebergDefault);
            this.layoutControl7.Controls.Add(this.labelControl22);
            this.layoutControl7.Controls.Add(this.labelControl3);
            this.layoutControl7.Controls.Add(this.spinICEPriceTick);
            this.layoutControl7.Controls.Add(this.spinICEMaxVolume);
            this.layoutControl7.Controls.Add(this.rg_VolumeType);
            this.layoutControl7.Controls.Add(this.rg_InterTimeType);
            this.layoutControl7.Controls.Add(this.timeICEStart);
            this.layoutControl7.Controls.Add(this.timeICEEnd);
            this.layoutControl7.Controls.Add(this.spinICEFreq);
            this.layoutControl7.Controls.Add(this.paceICECancleOrder);
            this.layoutControl7.Controls.Add(this.paceICEOrderBtn);
            this.layoutControl7.Controls.Add(this.cbICEPriceType);
            this.layoutControl7.Controls.Add(this.cbICEVolumeType);
            this.layoutControl7.Controls.Add(this.spinICEMinVolume);
            this.layoutControl7.Controls.Add(this.labelControl8);
            this.layoutControl7.Controls.Add(this.labelControl4);
            this.layoutControl7.Controls.Add(this.cmbIceRadioType);
            this.layoutControl7.Controls.Add(this.lciIceRadioTip);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup11;
            this.layoutControl7.Size = new System.Drawing.Size(420, 383);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(11, 364);
            this.labelControl56.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl56.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl56.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(398, 2);
            this.labelControl56.StyleController = this.layoutControl7;
            this.labelControl56.TabIndex = 58;
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(11, 251);
            this.labelControl55.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl55.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl55.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(398, 2);
            this.labelControl55.StyleController = this.layoutControl7;
            this.labelControl55.TabIndex = 57;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(11, 142);
            this.labelControl54.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl54.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl54.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(398, 2);
            this.labelControl54.StyleController = this.layoutControl7;
            this.labelControl54.TabIndex = 56;
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(11, 58);
            this.labelControl53.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl53.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl53.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(398, 2);
            this.labelControl53.StyleController = this.layoutControl7;
            this.labelControl53.TabIndex = 55;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl43.Appearance.Options.UseForeColor = true;
            this.labelControl43.Location = new System.Drawing.Point(11, 269);
            this.labelControl43.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(48, 14);
            this.labelControl43.StyleController = this.layoutControl7;
            this.labelControl43.TabIndex = 53;
            this.labelControl43.Text = "交易设置";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl41.Appearance.Options.UseForeColor = true;
            this.labelControl41.Location = new System.Drawing.Point(11, 160);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(48, 14);
            this.labelControl41.StyleController = this.layoutControl7;
            this.labelControl41.TabIndex = 51;
            this.labelControl41.Text = "数量设置";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Location = new System.Drawing.Point(11, 76);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(48, 14);
            this.labelControl39.StyleController = this.layoutControl7;
            this.labelControl39.TabIndex = 49;
            this.labelControl39.Text = "价格设置";
            // 
            // btn_IcebergDefault
            // 
            this.btn_IcebergDefault.Location = new System.Drawing.Point(231, 392);
            this.btn_IcebergDefault.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_IcebergDefault.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_IcebergDefault.Name = "btn_IcebergDefault";
            this.btn_IcebergDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_IcebergDefault.Size = new System.Drawing.Size(70, 22);
            this.btn_IcebergDefault.StyleController = this.layoutControl7;
            this.btn_IcebergDefault.TabIndex = 47;
            this.btn_IcebergDefault.Text = "恢复默认";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Appearance.Options.UseForeColor = true;
            this.labelControl22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl22.Location = new System.Drawing.Point(11, 396);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(84, 14);
            this.labelControl22.StyleController = this.layoutControl7;
            this.labelControl22.TabIndex = 39;
            this.labelControl22.Tag = "4";
            this.labelControl22.Text = "什么是Iceberg?";
            this.labelControl22.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(393, 291);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 16);
            this.labelControl3.StyleController = this.layoutControl7;
            this.labelControl3.TabIndex = 28;
            this.labelControl3.ToolTip = "时间触发：当达到撤单时间间隔时，撤销未成交委托并重新下单；\r\n行情触发：当行情最新价格发生变化时，撤销未成交委托并重新下单；";
            // 
            // spinICEPriceTick
            // 
            this.spinICEPriceTick.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinICEPriceTick.Location = new System.Drawing.Point(274, 118);
            this.spinICEPriceTick.Name = "spinICEPriceTick";
            this.spinICEPriceTick.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEPriceTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEPriceTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEPriceTick.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinICEPriceTick.Properties.MinValue = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.spinICEPriceTick.Size = new System.Drawing.Size(91, 20);
            this.spinICEPriceTick.StyleController = this.layoutControl7;
            this.spinICEPriceTick.TabIndex = 27;
            // 
            // spinICEMaxVolume
            // 
            this.spinICEMaxVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinICEMaxVolume.Location = new System.Drawing.Point(116, 227);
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
            this.spinICEMaxVolume.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinICEMaxVolume.Size = new System.Drawing.Size(293, 20);
            this.spinICEMaxVolume.StyleController = this.layoutControl7;
            this.spinICEMaxVolume.TabIndex = 26;
            // 
            // rg_VolumeType
            // 
            this.rg_VolumeType.Location = new System.Drawing.Point(116, 178);
            this.rg_VolumeType.Name = "rg_VolumeType";
            this.rg_VolumeType.Properties.Columns = 2;
            this.rg_VolumeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义数量")});
            this.rg_VolumeType.Size = new System.Drawing.Size(293, 21);
            this.rg_VolumeType.StyleController = this.layoutControl7;
            this.rg_VolumeType.TabIndex = 25;
            this.rg_VolumeType.SelectedIndexChanged += new System.EventHandler(this.rg_VolumeType_SelectedIndexChanged);
            // 
            // rg_InterTimeType
            // 
            this.rg_InterTimeType.Location = new System.Drawing.Point(116, 287);
            this.rg_InterTimeType.Name = "rg_InterTimeType";
            this.rg_InterTimeType.Properties.Columns = 2;
            this.rg_InterTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "时间驱动"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "行情驱动")});
            this.rg_InterTimeType.Size = new System.Drawing.Size(273, 25);
            this.rg_InterTimeType.StyleController = this.layoutControl7;
            this.rg_InterTimeType.TabIndex = 24;
            this.rg_InterTimeType.SelectedIndexChanged += new System.EventHandler(this.rg_InterTimeType_SelectedIndexChanged);
            // 
            // timeICEStart
            // 
            this.timeICEStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEStart.Location = new System.Drawing.Point(116, 10);
            this.timeICEStart.Name = "timeICEStart";
            this.timeICEStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEStart.Size = new System.Drawing.Size(293, 20);
            this.timeICEStart.StyleController = this.layoutControl7;
            this.timeICEStart.TabIndex = 4;
            // 
            // timeICEEnd
            // 
            this.timeICEEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEEnd.Location = new System.Drawing.Point(116, 34);
            this.timeICEEnd.Name = "timeICEEnd";
            this.timeICEEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEEnd.Size = new System.Drawing.Size(293, 20);
            this.timeICEEnd.StyleController = this.layoutControl7;
            this.timeICEEnd.TabIndex = 5;
            // 
            // spinICEFreq
            // 
            this.spinICEFreq.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinICEFreq.Location = new System.Drawing.Point(116, 316);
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
            this.spinICEFreq.Size = new System.Drawing.Size(293, 20);
            this.spinICEFreq.StyleController = this.layoutControl7;
            this.spinICEFreq.TabIndex = 6;
            // 
            // paceICECancleOrder
            // 
            this.paceICECancleOrder.Location = new System.Drawing.Point(359, 392);
            this.paceICECancleOrder.MaximumSize = new System.Drawing.Size(50, 22);
            this.paceICECancleOrder.MinimumSize = new System.Drawing.Size(50, 22);
            this.paceICECancleOrder.Name = "paceICECancleOrder";
            this.paceICECancleOrder.Size = new System.Drawing.Size(50, 22);
            this.paceICECancleOrder.StyleController = this.layoutControl7;
            this.paceICECancleOrder.TabIndex = 8;
            this.paceICECancleOrder.Text = "取消";
            this.paceICECancleOrder.Click += new System.EventHandler(this.paceICECancleOrder_Click);
            // 
            // paceICEOrderBtn
            // 
            this.paceICEOrderBtn.Location = new System.Drawing.Point(305, 392);
            this.paceICEOrderBtn.MaximumSize = new System.Drawing.Size(50, 22);
            this.paceICEOrderBtn.MinimumSize = new System.Drawing.Size(50, 22);
            this.paceICEOrderBtn.Name = "paceICEOrderBtn";
            this.paceICEOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.paceICEOrderBtn.Size = new System.Drawing.Size(50, 22);
            this.paceICEOrderBtn.StyleController = this.layoutControl7;
            this.paceICEOrderBtn.TabIndex = 7;
            this.paceICEOrderBtn.Text = "确认";
            this.paceICEOrderBtn.Click += new System.EventHandler(this.paceICEOrderBtn_Click);
            // 
            // cbICEPriceType
            // 
            this.cbICEPriceType.EditValue = "本方价一";
            this.cbICEPriceType.Location = new System.Drawing.Point(116, 94);
            this.cbICEPriceType.Name = "cbICEPriceType";
            this.cbICEPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbICEPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbICEPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbICEPriceType.Properties.DropDownRows = 12;
            this.cbICEPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "本方价一",
            "最新价"});
            this.cbICEPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbICEPriceType.Size = new System.Drawing.Size(293, 20);
            this.cbICEPriceType.StyleController = this.layoutControl7;
            this.cbICEPriceType.TabIndex = 20;
            // 
            // cbICEVolumeType
            // 
            this.cbICEVolumeType.EditValue = "全成即补";
            this.cbICEVolumeType.Location = new System.Drawing.Point(116, 340);
            this.cbICEVolumeType.Name = "cbICEVolumeType";
            this.cbICEVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbICEVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbICEVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbICEVolumeType.Properties.Items.AddRange(new object[] {
            "全成即补",
            "部成即补"});
            this.cbICEVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbICEVolumeType.Size = new System.Drawing.Size(272, 20);
            this.cbICEVolumeType.StyleController = this.layoutControl7;
            this.cbICEVolumeType.TabIndex = 22;
            // 
            // spinICEMinVolume
            // 
            this.spinICEMinVolume.EditValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinICEMinVolume.Location = new System.Drawing.Point(116, 203);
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
            100000000,
            0,
            0,
            0});
        }
    }
}
