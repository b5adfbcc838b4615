using Jallazo.Common.Mvp;

namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : DevExpress.XtraEditors.XtraForm, IS05EditView<BizAdapter.Mvp.S05Presenter>, IViewDisposeGuiDataSource
    {
		private void InitializeComponentPart3()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S05CombOrderAllForm));
            this.cmbTwapRadioType.EditValue = "浮动";
            this.cmbTwapRadioType.Location = new System.Drawing.Point(131, 122);
            this.cmbTwapRadioType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTwapRadioType.Name = "cmbTwapRadioType";
            this.cmbTwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapRadioType.Size = new System.Drawing.Size(686, 24);
            this.cmbTwapRadioType.StyleController = this.lytTWAP;
            this.cmbTwapRadioType.TabIndex = 35;
            this.cmbTwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapRadioType_SelectedIndexChanged);
            // 
            // lciTwapRadioTip
            // 
            this.lciTwapRadioTip.Location = new System.Drawing.Point(987, 125);
            this.lciTwapRadioTip.Margin = new System.Windows.Forms.Padding(4);
            this.lciTwapRadioTip.Name = "lciTwapRadioTip";
            this.lciTwapRadioTip.Size = new System.Drawing.Size(27, 18);
            this.lciTwapRadioTip.StyleController = this.lytTWAP;
            this.lciTwapRadioTip.TabIndex = 36;
            this.lciTwapRadioTip.Text = "Tick";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.lcTwapInterTip,
            this.layoutControlItem25,
            this.layoutControlItem11,
            this.emptySpaceItem4,
            this.layoutControlItem22,
            this.layoutControlItem72,
            this.emptySpaceItem17,
            this.layoutControlItem74,
            this.layoutControlItem64,
            this.layoutControlItem71,
            this.layoutControlItem73,
            this.layoutControlItem75,
            this.layoutControlItem76,
            this.layoutControlItem77,
            this.lciTwapErroyTryTip,
            this.layoutControlItem94,
            this.layoutControlItem95,
            this.LciDFloat,
            this.layoutControlItem99,
            this.layoutControlItem96,
            this.LciTWAPRadioType,
            this.LciTWAPRadioTypePencet,
            this.layoutControlItem45,
            this.layoutControlItem13});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1024, 332);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.timeTWAPStart;
            this.layoutControlItem8.Location = new System.Drawing.Point(29, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(979, 28);
            this.layoutControlItem8.Text = "开始时间";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.timeTWAPEnd;
            this.layoutControlItem9.Location = new System.Drawing.Point(29, 28);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(979, 28);
            this.layoutControlItem9.Text = "结束时间";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lcTwapInterTip
            // 
            this.lcTwapInterTip.Control = this.spinTWAPFreq;
            this.lcTwapInterTip.Location = new System.Drawing.Point(811, 56);
            this.lcTwapInterTip.Name = "lcTwapInterTip";
            this.lcTwapInterTip.Size = new System.Drawing.Size(177, 28);
            this.lcTwapInterTip.Text = "下单间隔(秒)";
            this.lcTwapInterTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapInterTip.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.btn_TWAPCanle;
            this.layoutControlItem25.Location = new System.Drawing.Point(942, 284);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.PlaceTWAPOrderBtn;
            this.layoutControlItem11.Location = new System.Drawing.Point(876, 284);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(94, 284);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(782, 32);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btn_BasketSport2;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 284);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(94, 24);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(94, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(94, 32);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.cbTwapPriceType;
            this.layoutControlItem72.CustomizationFormText = "价格类型";
            this.layoutControlItem72.Location = new System.Drawing.Point(29, 84);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(979, 28);
            this.layoutControlItem72.Text = "价格类型";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(90, 18);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 197);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(1008, 87);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.cbVolumeType;
            this.layoutControlItem74.CustomizationFormText = "目标量设置";
            this.layoutControlItem74.Location = new System.Drawing.Point(29, 140);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(954, 28);
            this.layoutControlItem74.Text = "暂停后运行";
            this.layoutControlItem74.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.labelControl2;
            this.layoutControlItem64.Location = new System.Drawing.Point(983, 140);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(25, 28);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.checkEdit4;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.checkEdit5;
            this.layoutControlItem73.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextVisible = false;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.checkEdit6;
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.checkEdit7;
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem76.TextVisible = false;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.checkEdit8;
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.TextVisible = false;
            // 
            // lciTwapErroyTryTip
            // 
            this.lciTwapErroyTryTip.Control = this.spTWAPErroNum;
            this.lciTwapErroyTryTip.CustomizationFormText = "下单间隔(秒)";
            this.lciTwapErroyTryTip.Location = new System.Drawing.Point(811, 168);
            this.lciTwapErroyTryTip.Name = "lciTwapErroyTryTip";
            this.lciTwapErroyTryTip.Size = new System.Drawing.Size(176, 29);
            this.lciTwapErroyTryTip.Text = "错误重试次数";
            this.lciTwapErroyTryTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTwapErroyTryTip.TextVisible = false;
            this.lciTwapErroyTryTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.checkEdit24;
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(29, 29);
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.labelControl6;
            this.layoutControlItem95.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem95.Location = new System.Drawing.Point(987, 168);
            this.layoutControlItem95.MaxSize = new System.Drawing.Size(21, 29);
            this.layoutControlItem95.MinSize = new System.Drawing.Size(21, 29);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(21, 29);
            this.layoutControlItem95.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem95.Text = "layoutControlItem64";
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextVisible = false;
            // 
            // LciDFloat
            // 
            this.LciDFloat.Control = this.spTWAPRatio;
            this.LciDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciDFloat.Location = new System.Drawing.Point(811, 112);
            this.LciDFloat.Name = "LciDFloat";
            this.LciDFloat.Size = new System.Drawing.Size(166, 28);
            this.LciDFloat.Text = "价格浮动比例(%)";
            this.LciDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciDFloat.TextVisible = false;
            // 
            // layoutControlItem99
            // 
            this.layoutControlItem99.Control = this.checkEdit27;
            this.layoutControlItem99.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.TextVisible = false;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.cmbTwapErroTryType;
            this.layoutControlItem96.Location = new System.Drawing.Point(29, 168);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(782, 29);
            this.layoutControlItem96.Text = "错误重试";
            this.layoutControlItem96.TextSize = new System.Drawing.Size(90, 18);
            // 
            // LciTWAPRadioType
            // 
            this.LciTWAPRadioType.Control = this.cmbTwapRadioType;
            this.LciTWAPRadioType.CustomizationFormText = "价格浮动类型";
            this.LciTWAPRadioType.Location = new System.Drawing.Point(29, 112);
            this.LciTWAPRadioType.Name = "LciTWAPRadioType";
            this.LciTWAPRadioType.Size = new System.Drawing.Size(782, 28);
            this.LciTWAPRadioType.Text = "价格浮动类型";
            this.LciTWAPRadioType.TextSize = new System.Drawing.Size(90, 18);
            // 
            // LciTWAPRadioTypePencet
            // 
            this.LciTWAPRadioTypePencet.Control = this.lciTwapRadioTip;
            this.LciTWAPRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPRadioTypePencet.CustomizationFormText = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.Location = new System.Drawing.Point(977, 112);
            this.LciTWAPRadioTypePencet.Name = "LciTWAPRadioTypePencet";
            this.LciTWAPRadioTypePencet.Size = new System.Drawing.Size(31, 28);
            this.LciTWAPRadioTypePencet.Text = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPRadioTypePencet.TextVisible = false;
            this.LciTWAPRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.cbeTwapInterTime;
            this.layoutControlItem45.Location = new System.Drawing.Point(29, 56);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(782, 28);
            this.layoutControlItem45.Text = "下单间隔";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl9;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem13.Location = new System.Drawing.Point(988, 56);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(20, 28);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.TrimClientAreaToControl = false;
            // 
            // vwapPage
            // 
            this.vwapPage.Caption = "VWAP";
            this.vwapPage.Controls.Add(this.lytVWAP);
            this.vwapPage.Margin = new System.Windows.Forms.Padding(4);
            this.vwapPage.Name = "vwapPage";
            this.vwapPage.Size = new System.Drawing.Size(1024, 332);
            this.vwapPage.Tag = "";
            this.vwapPage.ToolTip = "VWAP:成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。";
            // 
            // lytVWAP
            // 
            this.lytVWAP.AllowCustomization = false;
            this.lytVWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytVWAP.Controls.Add(this.labelControl11);
            this.lytVWAP.Controls.Add(this.cbeVwapInterTime);
            this.lytVWAP.Controls.Add(this.cmbVwapErroTryType);
            this.lytVWAP.Controls.Add(this.checkEdit28);
            this.lytVWAP.Controls.Add(this.labelControl8);
            this.lytVWAP.Controls.Add(this.checkEdit25);
            this.lytVWAP.Controls.Add(this.checkEdit15);
            this.lytVWAP.Controls.Add(this.checkEdit14);
            this.lytVWAP.Controls.Add(this.checkEdit13);
            this.lytVWAP.Controls.Add(this.checkEdit12);
            this.lytVWAP.Controls.Add(this.checkEdit11);
            this.lytVWAP.Controls.Add(this.checkEdit10);
            this.lytVWAP.Controls.Add(this.checkEdit9);
            this.lytVWAP.Controls.Add(this.labelControl3);
            this.lytVWAP.Controls.Add(this.dateVWAPEnd);
            this.lytVWAP.Controls.Add(this.dateVWAPStart);
            this.lytVWAP.Controls.Add(this.timeVWAPEnd);
            this.lytVWAP.Controls.Add(this.timeVWAPStart);
            this.lytVWAP.Controls.Add(this.spinVWAPFreq);
            this.lytVWAP.Controls.Add(this.PlaceTWAPCancleBtn);
            this.lytVWAP.Controls.Add(this.PlaceVWAPOrderBtn);
            this.lytVWAP.Controls.Add(this.btn_BasketSportVWAP);
            this.lytVWAP.Controls.Add(this.cbVWAPPriceType);
            this.lytVWAP.Controls.Add(this.cbVWAPVolumeType);
            this.lytVWAP.Controls.Add(this.spVWAPErroNum);
            this.lytVWAP.Controls.Add(this.spVWAPRatio);
            this.lytVWAP.Controls.Add(this.cmbVwapRadioType);
            this.lytVWAP.Controls.Add(this.lciVwapRadioTip);
            this.lytVWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytVWAP.Location = new System.Drawing.Point(0, 0);
            this.lytVWAP.Margin = new System.Windows.Forms.Padding(4);
            this.lytVWAP.Name = "lytVWAP";
            this.lytVWAP.Root = this.layoutControlGroup3;
            this.lytVWAP.Size = new System.Drawing.Size(1024, 332);
            this.lytVWAP.TabIndex = 1;
            this.lytVWAP.Text = "layoutControl1";
            // 
            // labelControl11
            // 
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(998, 125);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(16, 18);
            this.labelControl11.StyleController = this.lytVWAP;
            this.labelControl11.TabIndex = 41;
            this.labelControl11.ToolTip = "指定间隔：指定每次下单的时间间隔\r\n自动计算：根据指定时间和数量计算每次下单的间隔";
            // 
            // cbeVwapInterTime
            // 
            this.cbeVwapInterTime.EditValue = "指定间隔";
            this.cbeVwapInterTime.Location = new System.Drawing.Point(131, 122);
            this.cbeVwapInterTime.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cbeVwapInterTime.Name = "cbeVwapInterTime";
            this.cbeVwapInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeVwapInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeVwapInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeVwapInterTime.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeVwapInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeVwapInterTime.Size = new System.Drawing.Size(698, 24);
            this.cbeVwapInterTime.StyleController = this.lytVWAP;
            this.cbeVwapInterTime.TabIndex = 40;
            // 
            // cmbVwapErroTryType
            // 
            this.cmbVwapErroTryType.EditValue = "总是重试";
            this.cmbVwapErroTryType.Location = new System.Drawing.Point(131, 234);
            this.cmbVwapErroTryType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbVwapErroTryType.Name = "cmbVwapErroTryType";
            this.cmbVwapErroTryType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapErroTryType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapErroTryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapErroTryType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbVwapErroTryType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapErroTryType.Size = new System.Drawing.Size(698, 24);
            this.cmbVwapErroTryType.StyleController = this.lytVWAP;
            this.cmbVwapErroTryType.TabIndex = 35;
            this.cmbVwapErroTryType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapErroTryType_SelectedIndexChanged);
            // 
            // checkEdit28
            // 
            this.checkEdit28.Location = new System.Drawing.Point(10, 178);
            this.checkEdit28.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit28.Name = "checkEdit28";
            this.checkEdit28.Properties.Caption = "";
            this.checkEdit28.Size = new System.Drawing.Size(25, 19);
            this.checkEdit28.StyleController = this.lytVWAP;
            this.checkEdit28.TabIndex = 34;
            this.checkEdit28.Tag = "32";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(997, 234);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(17, 25);
            this.labelControl8.StyleController = this.lytVWAP;
            this.labelControl8.TabIndex = 33;
            this.labelControl8.Tag = "VWAP";
            this.labelControl8.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
            // 
            // checkEdit25
            // 
            this.checkEdit25.Location = new System.Drawing.Point(10, 234);
            this.checkEdit25.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit25.Name = "checkEdit25";
            this.checkEdit25.Properties.Caption = "";
            this.checkEdit25.Size = new System.Drawing.Size(25, 19);
            this.checkEdit25.StyleController = this.lytVWAP;
            this.checkEdit25.TabIndex = 32;
            this.checkEdit25.Tag = "25";
            // 
            // checkEdit15
            // 
            this.checkEdit15.Location = new System.Drawing.Point(10, 206);
            this.checkEdit15.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = "";
            this.checkEdit15.Size = new System.Drawing.Size(25, 19);
            this.checkEdit15.StyleController = this.lytVWAP;
            this.checkEdit15.TabIndex = 31;
            this.checkEdit15.Tag = "15";
            // 
            // checkEdit14
            // 
            this.checkEdit14.Location = new System.Drawing.Point(10, 150);
            this.checkEdit14.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "";
            this.checkEdit14.Size = new System.Drawing.Size(25, 19);
            this.checkEdit14.StyleController = this.lytVWAP;
            this.checkEdit14.TabIndex = 30;
            this.checkEdit14.Tag = "14";
            // 
            // checkEdit13
            // 
            this.checkEdit13.Location = new System.Drawing.Point(10, 122);
            this.checkEdit13.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = "";
            this.checkEdit13.Size = new System.Drawing.Size(25, 19);
            this.checkEdit13.StyleController = this.lytVWAP;
            this.checkEdit13.TabIndex = 29;
            this.checkEdit13.Tag = "13";
            // 
            // checkEdit12
            // 
            this.checkEdit12.Location = new System.Drawing.Point(10, 94);
            this.checkEdit12.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "";
            this.checkEdit12.Size = new System.Drawing.Size(25, 19);
            this.checkEdit12.StyleController = this.lytVWAP;
            this.checkEdit12.TabIndex = 28;
            this.checkEdit12.Tag = "12";
            // 
            // checkEdit11
            // 
            this.checkEdit11.Location = new System.Drawing.Point(10, 66);
            this.checkEdit11.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "";
            this.checkEdit11.Size = new System.Drawing.Size(25, 19);
            this.checkEdit11.StyleController = this.lytVWAP;
            this.checkEdit11.TabIndex = 27;
            this.checkEdit11.Tag = "11";
            // 
            // checkEdit10
            // 
            this.checkEdit10.Location = new System.Drawing.Point(10, 38);
            this.checkEdit10.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "";
            this.checkEdit10.Size = new System.Drawing.Size(25, 19);
            this.checkEdit10.StyleController = this.lytVWAP;
            this.checkEdit10.TabIndex = 26;
            this.checkEdit10.Tag = "10";
            // 
            // checkEdit9
            // 
            this.checkEdit9.Location = new System.Drawing.Point(10, 10);
            this.checkEdit9.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "";
            this.checkEdit9.Size = new System.Drawing.Size(25, 19);
            this.checkEdit9.StyleController = this.lytVWAP;
            this.checkEdit9.TabIndex = 25;
            this.checkEdit9.Tag = "9";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(993, 206);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(21, 22);
            this.labelControl3.StyleController = this.lytVWAP;
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Tag = "VWAP";
            this.labelControl3.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分" +
    "发送（实际运行时间/（结束时间-开始时间））*目标数量";
            // 
            // dateVWAPEnd
            // 
            this.dateVWAPEnd.EditValue = null;
            this.dateVWAPEnd.Location = new System.Drawing.Point(131, 38);
            this.dateVWAPEnd.Margin = new System.Windows.Forms.Padding(4);
            this.dateVWAPEnd.Name = "dateVWAPEnd";
            this.dateVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPEnd.Size = new System.Drawing.Size(883, 24);
            this.dateVWAPEnd.StyleController = this.lytVWAP;
            this.dateVWAPEnd.TabIndex = 14;
            this.dateVWAPEnd.EditValueChanged += new System.EventHandler(this.dateVWAPEnd_EditValueChanged);
            // 
            // dateVWAPStart
            // 
            this.dateVWAPStart.EditValue = null;
            this.dateVWAPStart.Location = new System.Drawing.Point(131, 10);
            this.dateVWAPStart.Margin = new System.Windows.Forms.Padding(4);
            this.dateVWAPStart.Name = "dateVWAPStart";
            this.dateVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPStart.Size = new System.Drawing.Size(883, 24);
            this.dateVWAPStart.StyleController = this.lytVWAP;
            this.dateVWAPStart.TabIndex = 13;
            this.dateVWAPStart.EditValueChanged += new System.EventHandler(this.dateVWAPStart_EditValueChanged);
            // 
            // timeVWAPEnd
            // 
            this.timeVWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPEnd.Location = new System.Drawing.Point(131, 94);
            this.timeVWAPEnd.Margin = new System.Windows.Forms.Padding(4);
            this.timeVWAPEnd.Name = "timeVWAPEnd";
            this.timeVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPEnd.Size = new System.Drawing.Size(883, 24);
            this.timeVWAPEnd.StyleController = this.lytVWAP;
            this.timeVWAPEnd.TabIndex = 9;
            this.timeVWAPEnd.EditValueChanged += new System.EventHandler(this.timeVWAPEnd_EditValueChanged);
            // 
            // timeVWAPStart
            // 
            this.timeVWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPStart.Location = new System.Drawing.Point(131, 66);
            this.timeVWAPStart.Margin = new System.Windows.Forms.Padding(4);
            this.timeVWAPStart.Name = "timeVWAPStart";
            this.timeVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPStart.Size = new System.Drawing.Size(883, 24);
            this.timeVWAPStart.StyleController = this.lytVWAP;
            this.timeVWAPStart.TabIndex = 8;
            this.timeVWAPStart.EditValueChanged += new System.EventHandler(this.timeVWAPStart_EditValueChanged);
            // 
            // spinVWAPFreq
            // 
            this.spinVWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinVWAPFreq.Location = new System.Drawing.Point(833, 122);
            this.spinVWAPFreq.Margin = new System.Windows.Forms.Padding(4);
            this.spinVWAPFreq.Name = "spinVWAPFreq";
            this.spinVWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPFreq.Properties.IsFloatValue = false;
            this.spinVWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPFreq.Size = new System.Drawing.Size(161, 24);
            this.spinVWAPFreq.StyleController = this.lytVWAP;
            this.spinVWAPFreq.TabIndex = 5;
            this.spinVWAPFreq.EditValueChanged += new System.EventHandler(this.spinVWAPFreq_EditValueChanged);
            this.spinVWAPFreq.Click += new System.EventHandler(this.spinVWAPFreq_Click);
            // 
            // PlaceTWAPCancleBtn
            // 
            this.PlaceTWAPCancleBtn.Location = new System.Drawing.Point(952, 294);
            this.PlaceTWAPCancleBtn.Margin = new System.Windows.Forms.Padding(4);
            this.PlaceTWAPCancleBtn.MaximumSize = new System.Drawing.Size(62, 28);
            this.PlaceTWAPCancleBtn.MinimumSize = new System.Drawing.Size(62, 28);
            this.PlaceTWAPCancleBtn.Name = "PlaceTWAPCancleBtn";
            this.PlaceTWAPCancleBtn.Size = new System.Drawing.Size(62, 28);
            this.PlaceTWAPCancleBtn.StyleController = this.lytVWAP;
            this.PlaceTWAPCancleBtn.TabIndex = 8;
            this.PlaceTWAPCancleBtn.Text = "取消";
            this.PlaceTWAPCancleBtn.Click += new System.EventHandler(this.PlaceTWAPCancleBtn_Click);
            // 
            // PlaceVWAPOrderBtn
            // 
            this.PlaceVWAPOrderBtn.Location = new System.Drawing.Point(886, 294);
            this.PlaceVWAPOrderBtn.Margin = new System.Windows.Forms.Padding(4);
            this.PlaceVWAPOrderBtn.MaximumSize = new System.Drawing.Size(62, 28);
            this.PlaceVWAPOrderBtn.MinimumSize = new System.Drawing.Size(62, 28);
            this.PlaceVWAPOrderBtn.Name = "PlaceVWAPOrderBtn";
            this.PlaceVWAPOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceVWAPOrderBtn.Size = new System.Drawing.Size(62, 28);
            this.PlaceVWAPOrderBtn.StyleController = this.lytVWAP;
            this.PlaceVWAPOrderBtn.TabIndex = 7;
            this.PlaceVWAPOrderBtn.Text = "确认";
            this.PlaceVWAPOrderBtn.Click += new System.EventHandler(this.PlaceVWAPOrderBtn_Click);
            // 
            // btn_BasketSportVWAP
            // 
            this.btn_BasketSportVWAP.Location = new System.Drawing.Point(10, 294);
            this.btn_BasketSportVWAP.Margin = new System.Windows.Forms.Padding(4);
            this.btn_BasketSportVWAP.MaximumSize = new System.Drawing.Size(88, 28);
            this.btn_BasketSportVWAP.MinimumSize = new System.Drawing.Size(88, 28);
            this.btn_BasketSportVWAP.Name = "btn_BasketSportVWAP";
            this.btn_BasketSportVWAP.Size = new System.Drawing.Size(88, 28);
            this.btn_BasketSportVWAP.StyleController = this.lytVWAP;
            this.btn_BasketSportVWAP.TabIndex = 9;
            this.btn_BasketSportVWAP.Text = "篮子设置";
            this.btn_BasketSportVWAP.Click += new System.EventHandler(this.btn_BasketSportVWAP_Click);
            // 
            // cbVWAPPriceType
            // 
            this.cbVWAPPriceType.EditValue = "本方价一";
            this.cbVWAPPriceType.Location = new System.Drawing.Point(131, 150);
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
            this.cbVWAPPriceType.Size = new System.Drawing.Size(883, 24);
            this.cbVWAPPriceType.StyleController = this.lytVWAP;
            this.cbVWAPPriceType.TabIndex = 20;
            this.cbVWAPPriceType.SelectedIndexChanged += new System.EventHandler(this.cbVWAPPriceType_SelectedIndexChanged);
            // 
            // cbVWAPVolumeType
            // 
            this.cbVWAPVolumeType.Location = new System.Drawing.Point(131, 206);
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
            this.cbVWAPVolumeType.Size = new System.Drawing.Size(858, 24);
            this.cbVWAPVolumeType.StyleController = this.lytVWAP;
            this.cbVWAPVolumeType.TabIndex = 22;
            this.cbVWAPVolumeType.SelectedIndexChanged += new System.EventHandler(this.cbVWAPVolumeType_SelectedIndexChanged);
            // 
            // spVWAPErroNum
            // 
            this.spVWAPErroNum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spVWAPErroNum.Location = new System.Drawing.Point(833, 234);
            this.spVWAPErroNum.Margin = new System.Windows.Forms.Padding(4);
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
            this.spVWAPErroNum.Size = new System.Drawing.Size(160, 24);
            this.spVWAPErroNum.StyleController = this.lytVWAP;
            this.spVWAPErroNum.TabIndex = 5;
            this.spVWAPErroNum.EditValueChanged += new System.EventHandler(this.spVWAPErroNum_EditValueChanged);
            // 
            // spVWAPRatio
            // 
            this.spVWAPRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVWAPRatio.Location = new System.Drawing.Point(833, 178);
            this.spVWAPRatio.Margin = new System.Windows.Forms.Padding(4);
            this.spVWAPRatio.Name = "spVWAPRatio";
            this.spVWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPRatio.Size = new System.Drawing.Size(150, 24);
            this.spVWAPRatio.StyleController = this.lytVWAP;
            this.spVWAPRatio.TabIndex = 32;
        }
    }
}
