namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl,
        Jallazo.Common.Mvp.IS05EditView<Jallazo.BizAdapter.Mvp.S05Presenter>,
        Jallazo.Common.Mvp.IViewDisposeGuiDataSource,
        Jallazo.Common.Mvp.IStockMaxOrderQueryView<Jallazo.BizAdapter.Mvp.StockMaxOrderQueryPresenter>
    {

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S05CombOrderSettingForm));
            this.txtVWAPUPPrice.StyleController = this.lytVWAP;
            this.txtVWAPUPPrice.TabIndex = 30;
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.ImageOptions.Image")));
            this.labelControl12.Location = new System.Drawing.Point(348, 252);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl12.Size = new System.Drawing.Size(16, 19);
            this.labelControl12.StyleController = this.lytVWAP;
            this.labelControl12.TabIndex = 29;
            this.labelControl12.Tag = "TWAP";
            this.labelControl12.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格浮动Tick";
            // 
            // lciVwapRadioTip
            // 
            this.lciVwapRadioTip.Location = new System.Drawing.Point(321, 252);
            this.lciVwapRadioTip.Name = "lciVwapRadioTip";
            this.lciVwapRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciVwapRadioTip.StyleController = this.lytVWAP;
            this.lciVwapRadioTip.TabIndex = 39;
            this.lciVwapRadioTip.Text = "Tick";
            // 
            // spVWAPRatio
            // 
            this.spVWAPRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVWAPRatio.Location = new System.Drawing.Point(267, 252);
            this.spVWAPRatio.Name = "spVWAPRatio";
            this.spVWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPRatio.Size = new System.Drawing.Size(50, 20);
            this.spVWAPRatio.StyleController = this.lytVWAP;
            this.spVWAPRatio.TabIndex = 32;
            // 
            // cmbVwapRadioType
            // 
            this.cmbVwapRadioType.EditValue = "浮动";
            this.cmbVwapRadioType.Location = new System.Drawing.Point(131, 252);
            this.cmbVwapRadioType.Name = "cmbVwapRadioType";
            this.cmbVwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbVwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapRadioType.Size = new System.Drawing.Size(133, 20);
            this.cmbVwapRadioType.StyleController = this.lytVWAP;
            this.cmbVwapRadioType.TabIndex = 38;
            this.cmbVwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapRadioType_SelectedIndexChanged);
            // 
            // cbVWAPPriceType
            // 
            this.cbVWAPPriceType.EditValue = "本方价一";
            this.cbVWAPPriceType.Location = new System.Drawing.Point(131, 228);
            this.cbVWAPPriceType.Name = "cbVWAPPriceType";
            this.cbVWAPPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPPriceType.Properties.DropDownRows = 12;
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
            this.cbVWAPPriceType.Size = new System.Drawing.Size(234, 20);
            this.cbVWAPPriceType.StyleController = this.lytVWAP;
            this.cbVWAPPriceType.TabIndex = 27;
            this.cbVWAPPriceType.SelectedIndexChanged += new System.EventHandler(this.cbVWAPPriceType_SelectedIndexChanged);
            // 
            // btn_VWAPDefault
            // 
            this.btn_VWAPDefault.Location = new System.Drawing.Point(186, 484);
            this.btn_VWAPDefault.MaximumSize = new System.Drawing.Size(70, 23);
            this.btn_VWAPDefault.MinimumSize = new System.Drawing.Size(70, 23);
            this.btn_VWAPDefault.Name = "btn_VWAPDefault";
            this.btn_VWAPDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_VWAPDefault.Size = new System.Drawing.Size(70, 23);
            this.btn_VWAPDefault.StyleController = this.lytVWAP;
            this.btn_VWAPDefault.TabIndex = 40;
            this.btn_VWAPDefault.Text = "恢复默认";
            // 
            // timeVWAPEnd
            // 
            this.timeVWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPEnd.Location = new System.Drawing.Point(131, 36);
            this.timeVWAPEnd.Name = "timeVWAPEnd";
            this.timeVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPEnd.Size = new System.Drawing.Size(234, 20);
            this.timeVWAPEnd.StyleController = this.lytVWAP;
            this.timeVWAPEnd.TabIndex = 25;
            this.timeVWAPEnd.EditValueChanged += new System.EventHandler(this.timeVWAPEnd_EditValueChanged);
            // 
            // timeVWAPStart
            // 
            this.timeVWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPStart.Location = new System.Drawing.Point(131, 12);
            this.timeVWAPStart.Name = "timeVWAPStart";
            this.timeVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPStart.Size = new System.Drawing.Size(234, 20);
            this.timeVWAPStart.StyleController = this.lytVWAP;
            this.timeVWAPStart.TabIndex = 24;
            this.timeVWAPStart.EditValueChanged += new System.EventHandler(this.timeVWAPStart_EditValueChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl19.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl19.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl19.ImageOptions.SvgImage")));
            this.labelControl19.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl19.Location = new System.Drawing.Point(12, 485);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(98, 20);
            this.labelControl19.StyleController = this.lytVWAP;
            this.labelControl19.TabIndex = 36;
            this.labelControl19.Tag = "3";
            this.labelControl19.Text = "什么是VWAP?";
            this.labelControl19.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // btn_Cancle3
            // 
            this.btn_Cancle3.Location = new System.Drawing.Point(314, 484);
            this.btn_Cancle3.MaximumSize = new System.Drawing.Size(50, 23);
            this.btn_Cancle3.MinimumSize = new System.Drawing.Size(50, 23);
            this.btn_Cancle3.Name = "btn_Cancle3";
            this.btn_Cancle3.Size = new System.Drawing.Size(50, 23);
            this.btn_Cancle3.StyleController = this.lytVWAP;
            this.btn_Cancle3.TabIndex = 15;
            this.btn_Cancle3.Text = "取消";
            this.btn_Cancle3.Click += new System.EventHandler(this.btn_Cancle3_Click);
            // 
            // spinVWAPFreq
            // 
            this.spinVWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinVWAPFreq.Location = new System.Drawing.Point(249, 84);
            this.spinVWAPFreq.Name = "spinVWAPFreq";
            this.spinVWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPFreq.Properties.IsFloatValue = false;
            this.spinVWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPFreq.Size = new System.Drawing.Size(80, 20);
            this.spinVWAPFreq.StyleController = this.lytVWAP;
            this.spinVWAPFreq.TabIndex = 26;
            // 
            // PlaceVWAPOrderBtn
            // 
            this.PlaceVWAPOrderBtn.Location = new System.Drawing.Point(260, 484);
            this.PlaceVWAPOrderBtn.MaximumSize = new System.Drawing.Size(50, 23);
            this.PlaceVWAPOrderBtn.MinimumSize = new System.Drawing.Size(50, 23);
            this.PlaceVWAPOrderBtn.Name = "PlaceVWAPOrderBtn";
            this.PlaceVWAPOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceVWAPOrderBtn.Size = new System.Drawing.Size(50, 23);
            this.PlaceVWAPOrderBtn.StyleController = this.lytVWAP;
            this.PlaceVWAPOrderBtn.TabIndex = 4;
            this.PlaceVWAPOrderBtn.Text = "确认";
            this.PlaceVWAPOrderBtn.Click += new System.EventHandler(this.PlaceVWAPOrderBtn_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.layoutControlItem32,
            this.layoutControlItem12,
            this.layoutControlItem78,
            this.layoutControlItem89,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem13,
            this.emptySpaceItem18,
            this.LciVWAP,
            this.lciVWAPRadioType,
            this.LciVWAPDFloat,
            this.LciVWAPRadioTypePencet,
            this.LciVWAPDFloatTip,
            this.LciVWAPType,
            this.LciVwap_UP,
            this.LciVwapTip_Up,
            this.LciVwap_Down,
            this.LciVwapTip_Down,
            this.layoutControlItem104,
            this.layoutControlItem14,
            this.layoutControlItem93,
            this.layoutControlItem15,
            this.layoutControlItem94,
            this.layoutControlItem103,
            this.layoutControlItem65,
            this.layoutControlItem18,
            this.layoutControlItem10,
            this.lciVwapTryErroTip,
            this.layoutControlItem75,
            this.layoutControlItem117,
            this.layoutControlItem125,
            this.layoutControlItem126,
            this.layoutControlItem127,
            this.layoutControlItem128,
            this.layoutControlItem68,
            this.layoutControlItem139,
            this.LciVwap_UP2,
            this.LciVwap_Down2,
            this.clVwapInterSecond,
            this.lcVwapEndTimeDelay1,
            this.lcVwapEndTimeDelay2,
            this.lcVwapEndTimeDelay4,
            this.lcVwapEndTimeDelay3,
            this.lcVwapDelay1,
            this.lcVwapDelay2,
            this.lcVwapDelay3,
            this.lcVwapDelay4,
            this.lciVWAP_MinVol4,
            this.lciVWAP_MinVol1,
            this.lciVWAP_MinVol2,
            this.lciVWAP_MinVol3,
            this.lcVwapDelay5});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(376, 519);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(102, 472);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(72, 27);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.btn_Cancle3;
            this.layoutControlItem32.Location = new System.Drawing.Point(302, 472);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.PlaceVWAPOrderBtn;
            this.layoutControlItem12.Location = new System.Drawing.Point(248, 472);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.labelControl19;
            this.layoutControlItem78.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 472);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(102, 27);
            this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem78.TextVisible = false;
            this.layoutControlItem78.TrimClientAreaToControl = false;
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.btn_VWAPDefault;
            this.layoutControlItem89.Location = new System.Drawing.Point(174, 472);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(74, 27);
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.timeVWAPStart;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem16.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem16.Text = "开始时间";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.timeVWAPEnd;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem17.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem17.Text = "结束时间";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.spinVWAPFreq;
            this.layoutControlItem13.Location = new System.Drawing.Point(237, 72);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 1, 2, 2);
            this.layoutControlItem13.Size = new System.Drawing.Size(83, 24);
            this.layoutControlItem13.Text = "下单间隔(秒)";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 462);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(356, 10);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LciVWAP
            // 
            this.LciVWAP.Control = this.cbVWAPPriceType;
            this.LciVWAP.Location = new System.Drawing.Point(0, 216);
            this.LciVWAP.Name = "LciVWAP";
            this.LciVWAP.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciVWAP.Size = new System.Drawing.Size(356, 24);
            this.LciVWAP.Text = "   价格类型";
            this.LciVWAP.TextSize = new System.Drawing.Size(108, 14);
            // 
            // lciVWAPRadioType
            // 
            this.lciVWAPRadioType.Control = this.cmbVwapRadioType;
            this.lciVWAPRadioType.Location = new System.Drawing.Point(0, 240);
            this.lciVWAPRadioType.Name = "lciVWAPRadioType";
            this.lciVWAPRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.lciVWAPRadioType.Size = new System.Drawing.Size(255, 24);
            this.lciVWAPRadioType.Text = "      价格浮动类型";
            this.lciVWAPRadioType.TextSize = new System.Drawing.Size(108, 14);
            // 
            // LciVWAPDFloat
            // 
            this.LciVWAPDFloat.Control = this.spVWAPRatio;
            this.LciVWAPDFloat.Location = new System.Drawing.Point(255, 240);
            this.LciVWAPDFloat.Name = "LciVWAPDFloat";
            this.LciVWAPDFloat.Size = new System.Drawing.Size(54, 24);
            this.LciVWAPDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPDFloat.TextVisible = false;
            // 
            // LciVWAPRadioTypePencet
            // 
            this.LciVWAPRadioTypePencet.Control = this.lciVwapRadioTip;
            this.LciVWAPRadioTypePencet.Location = new System.Drawing.Point(309, 240);
            this.LciVWAPRadioTypePencet.Name = "LciVWAPRadioTypePencet";
            this.LciVWAPRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciVWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPRadioTypePencet.TextVisible = false;
            // 
            // LciVWAPDFloatTip
            // 
            this.LciVWAPDFloatTip.Control = this.labelControl12;
            this.LciVWAPDFloatTip.Location = new System.Drawing.Point(336, 240);
            this.LciVWAPDFloatTip.Name = "LciVWAPDFloatTip";
            this.LciVWAPDFloatTip.Size = new System.Drawing.Size(20, 24);
            this.LciVWAPDFloatTip.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPDFloatTip.TextVisible = false;
            // 
            // LciVWAPType
            // 
            this.LciVWAPType.Control = this.cmbLimitPriceTypeVWAP;
            this.LciVWAPType.Location = new System.Drawing.Point(0, 264);
            this.LciVWAPType.Name = "LciVWAPType";
            this.LciVWAPType.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciVWAPType.Size = new System.Drawing.Size(356, 24);
            this.LciVWAPType.Text = "   价格区间";
            this.LciVWAPType.TextSize = new System.Drawing.Size(108, 14);
            // 
            // LciVwap_UP
            // 
            this.LciVwap_UP.Control = this.txtVWAPUPPrice;
            this.LciVwap_UP.Location = new System.Drawing.Point(0, 288);
            this.LciVwap_UP.Name = "LciVwap_UP";
            this.LciVwap_UP.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciVwap_UP.Size = new System.Drawing.Size(323, 24);
            this.LciVwap_UP.Text = "      价格区间上限";
            this.LciVwap_UP.TextSize = new System.Drawing.Size(108, 14);
            // 
            // LciVwapTip_Up
            // 
            this.LciVwapTip_Up.Control = this.labelControl17;
            this.LciVwapTip_Up.Location = new System.Drawing.Point(339, 288);
            this.LciVwapTip_Up.MaxSize = new System.Drawing.Size(17, 22);
            this.LciVwapTip_Up.MinSize = new System.Drawing.Size(17, 22);
            this.LciVwapTip_Up.Name = "LciVwapTip_Up";
            this.LciVwapTip_Up.Size = new System.Drawing.Size(17, 24);
            this.LciVwapTip_Up.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciVwapTip_Up.TextSize = new System.Drawing.Size(0, 0);
            this.LciVwapTip_Up.TextVisible = false;
            // 
            // LciVwap_Down
            // 
            this.LciVwap_Down.Control = this.txtVWAPDOWNPrice;
            this.LciVwap_Down.Location = new System.Drawing.Point(0, 312);
            this.LciVwap_Down.Name = "LciVwap_Down";
            this.LciVwap_Down.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciVwap_Down.Size = new System.Drawing.Size(323, 24);
            this.LciVwap_Down.Text = "      价格区间下限";
            this.LciVwap_Down.TextSize = new System.Drawing.Size(108, 14);
            // 
            // LciVwapTip_Down
            // 
            this.LciVwapTip_Down.Control = this.labelControl18;
            this.LciVwapTip_Down.Location = new System.Drawing.Point(339, 312);
            this.LciVwapTip_Down.MaxSize = new System.Drawing.Size(17, 22);
            this.LciVwapTip_Down.MinSize = new System.Drawing.Size(17, 22);
            this.LciVwapTip_Down.Name = "LciVwapTip_Down";
            this.LciVwapTip_Down.Size = new System.Drawing.Size(17, 24);
            this.LciVwapTip_Down.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciVwapTip_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciVwapTip_Down.TextVisible = false;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.lblVwap;
            this.layoutControlItem104.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem104.Size = new System.Drawing.Size(356, 18);
            this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem104.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.dateVWAPStart;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem14.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItem14.Text = "   样本开始日期";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.labelControl28;
            this.layoutControlItem93.Location = new System.Drawing.Point(336, 144);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.dateVWAPEnd;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem15.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItem15.Text = "   样本结束日期";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.labelControl29;
            this.layoutControlItem94.Location = new System.Drawing.Point(336, 168);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.labelControl35;
            this.layoutControlItem103.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem103.Size = new System.Drawing.Size(356, 18);
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.cbVWAPVolumeType;
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem65.Size = new System.Drawing.Size(336, 24);
            this.layoutControlItem65.Text = "   暂停后运行";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.labelControl2;
            this.layoutControlItem18.Location = new System.Drawing.Point(336, 408);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cmbVwapTryErroType;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 432);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(264, 24);
            this.layoutControlItem10.Text = "   错误重试";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(108, 14);
            // 
            // lciVwapTryErroTip
            // 
            this.lciVwapTryErroTip.Control = this.spVWAPErroNum;
            this.lciVwapTryErroTip.Location = new System.Drawing.Point(264, 432);
            this.lciVwapTryErroTip.Name = "lciVwapTryErroTip";
            this.lciVwapTryErroTip.Size = new System.Drawing.Size(75, 24);
            this.lciVwapTryErroTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciVwapTryErroTip.TextVisible = false;
            this.lciVwapTryErroTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.labelControl6;
            this.layoutControlItem75.Location = new System.Drawing.Point(339, 432);
            this.layoutControlItem75.MaxSize = new System.Drawing.Size(17, 23);
            this.layoutControlItem75.MinSize = new System.Drawing.Size(17, 23);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(17, 24);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // layoutControlItem117
            // 
            this.layoutControlItem117.Control = this.labelControl36;
            this.layoutControlItem117.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItem117.Name = "layoutControlItem117";
            this.layoutControlItem117.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem117.Size = new System.Drawing.Size(356, 18);
            this.layoutControlItem117.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem117.TextVisible = false;
            // 
            // layoutControlItem125
            // 
            this.layoutControlItem125.Control = this.lblVWAP1;
            this.layoutControlItem125.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Size = new System.Drawing.Size(356, 6);
            this.layoutControlItem125.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem125.TextVisible = false;
            // 
            // layoutControlItem126
            // 
            this.layoutControlItem126.Control = this.lblVWAP2;
            this.layoutControlItem126.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem126.Name = "layoutControlItem126";
            this.layoutControlItem126.Size = new System.Drawing.Size(356, 6);
            this.layoutControlItem126.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem126.TextVisible = false;
            // 
            // layoutControlItem127
            // 
            this.layoutControlItem127.Control = this.lblVWAP3;
            this.layoutControlItem127.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem127.Name = "layoutControlItem127";
            this.layoutControlItem127.Size = new System.Drawing.Size(356, 6);
            this.layoutControlItem127.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem127.TextVisible = false;
            // 
            // layoutControlItem128
            // 
            this.layoutControlItem128.Control = this.lblVWAP4;
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 456);
            this.layoutControlItem128.Name = "layoutControlItem128";
            this.layoutControlItem128.Size = new System.Drawing.Size(356, 6);
            this.layoutControlItem128.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem128.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.cbeVwapInterTime;
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem68.Size = new System.Drawing.Size(237, 24);
            this.layoutControlItem68.Text = "下单间隔";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(108, 14);
            // 
            // layoutControlItem139
            // 
            this.layoutControlItem139.Control = this.labelControl41;
            this.layoutControlItem139.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem139.Location = new System.Drawing.Point(336, 72);
            this.layoutControlItem139.Name = "layoutControlItem139";
            this.layoutControlItem139.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem139.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem139.TextVisible = false;
            this.layoutControlItem139.TrimClientAreaToControl = false;
            // 
            // LciVwap_UP2
            // 
            this.LciVwap_UP2.Control = this.lcIVWAPPriceLmtUp;
            this.LciVwap_UP2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciVwap_UP2.Location = new System.Drawing.Point(323, 288);
            this.LciVwap_UP2.Name = "LciVwap_UP2";
            this.LciVwap_UP2.Size = new System.Drawing.Size(16, 24);
            this.LciVwap_UP2.TextSize = new System.Drawing.Size(0, 0);
            this.LciVwap_UP2.TextVisible = false;
            this.LciVwap_UP2.TrimClientAreaToControl = false;
            // 
            // LciVwap_Down2
            // 
            this.LciVwap_Down2.Control = this.lcVWAPPriceLmtDW;
            this.LciVwap_Down2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciVwap_Down2.Location = new System.Drawing.Point(323, 312);
            this.LciVwap_Down2.Name = "LciVwap_Down2";
            this.LciVwap_Down2.Size = new System.Drawing.Size(16, 24);
            this.LciVwap_Down2.TextSize = new System.Drawing.Size(0, 0);
            this.LciVwap_Down2.TextVisible = false;
            this.LciVwap_Down2.TrimClientAreaToControl = false;
            // 
            // clVwapInterSecond
            // 
            this.clVwapInterSecond.Control = this.labelControl44;
            this.clVwapInterSecond.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.clVwapInterSecond.Location = new System.Drawing.Point(320, 72);
            this.clVwapInterSecond.Name = "clVwapInterSecond";
            this.clVwapInterSecond.Size = new System.Drawing.Size(16, 24);
            this.clVwapInterSecond.TextSize = new System.Drawing.Size(0, 0);
            this.clVwapInterSecond.TextVisible = false;
            this.clVwapInterSecond.TrimClientAreaToControl = false;
            // 
            // lcVwapEndTimeDelay1
            // 
            this.lcVwapEndTimeDelay1.Control = this.ckeVwapEndTimeDelay;
            this.lcVwapEndTimeDelay1.Location = new System.Drawing.Point(0, 48);
            this.lcVwapEndTimeDelay1.Name = "lcVwapEndTimeDelay1";
            this.lcVwapEndTimeDelay1.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            this.lcVwapEndTimeDelay1.Size = new System.Drawing.Size(166, 24);
            this.lcVwapEndTimeDelay1.TextSize = new System.Drawing.Size(0, 0);
            this.lcVwapEndTimeDelay1.TextVisible = false;
            this.lcVwapEndTimeDelay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcVwapEndTimeDelay2
            // 
            this.lcVwapEndTimeDelay2.Control = this.spVwapEndTimeDelay;
            this.lcVwapEndTimeDelay2.Location = new System.Drawing.Point(166, 48);
            this.lcVwapEndTimeDelay2.Name = "lcVwapEndTimeDelay2";
            this.lcVwapEndTimeDelay2.Size = new System.Drawing.Size(157, 24);
            this.lcVwapEndTimeDelay2.TextSize = new System.Drawing.Size(0, 0);
            this.lcVwapEndTimeDelay2.TextVisible = false;
            this.lcVwapEndTimeDelay2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcVwapEndTimeDelay4
            // 
            this.lcVwapEndTimeDelay4.Control = this.lbl_Vwap_EndDelay;
            this.lcVwapEndTimeDelay4.Location = new System.Drawing.Point(339, 48);
            this.lcVwapEndTimeDelay4.MaxSize = new System.Drawing.Size(17, 22);
            this.lcVwapEndTimeDelay4.MinSize = new System.Drawing.Size(17, 22);
            this.lcVwapEndTimeDelay4.Name = "lcVwapEndTimeDelay4";
            this.lcVwapEndTimeDelay4.Size = new System.Drawing.Size(17, 24);
            this.lcVwapEndTimeDelay4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcVwapEndTimeDelay4.TextSize = new System.Drawing.Size(0, 0);
            this.lcVwapEndTimeDelay4.TextVisible = false;
            this.lcVwapEndTimeDelay4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcVwapEndTimeDelay3
            // 
            this.lcVwapEndTimeDelay3.Control = this.labelControl52;
            this.lcVwapEndTimeDelay3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcVwapEndTimeDelay3.Location = new System.Drawing.Point(323, 48);
            this.lcVwapEndTimeDelay3.Name = "lcVwapEndTimeDelay3";
            this.lcVwapEndTimeDelay3.Size = new System.Drawing.Size(16, 24);
            this.lcVwapEndTimeDelay3.TextSize = new System.Drawing.Size(0, 0);
            this.lcVwapEndTimeDelay3.TextVisible = false;
            this.lcVwapEndTimeDelay3.TrimClientAreaToControl = false;
            this.lcVwapEndTimeDelay3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcVwapDelay1
            // 
            this.lcVwapDelay1.Control = this.ckeVwapDelay;
            this.lcVwapDelay1.Location = new System.Drawing.Point(0, 96);
            this.lcVwapDelay1.Name = "lcVwapDelay1";
            this.lcVwapDelay1.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            this.lcVwapDelay1.Size = new System.Drawing.Size(58, 24);
            this.lcVwapDelay1.TextSize = new System.Drawing.Size(0, 0);
            this.lcVwapDelay1.TextVisible = false;
            this.lcVwapDelay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcVwapDelay2
            // 
            this.lcVwapDelay2.Control = this.spVwapDelay;
            this.lcVwapDelay2.Location = new System.Drawing.Point(134, 96);
            this.lcVwapDelay2.Name = "lcVwapDelay2";
            this.lcVwapDelay2.Size = new System.Drawing.Size(165, 24);
            this.lcVwapDelay2.Text = "只成分股依次后退";
            this.lcVwapDelay2.TextSize = new System.Drawing.Size(108, 14);
            this.lcVwapDelay2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcVwapDelay3
            // 
            this.lcVwapDelay3.Control = this.lcVwapDe;
            this.lcVwapDelay3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcVwapDelay3.Location = new System.Drawing.Point(299, 96);
            this.lcVwapDelay3.Name = "lcVwapDelay3";
            this.lcVwapDelay3.Size = new System.Drawing.Size(40, 24);
            this.lcVwapDelay3.TextSize = new System.Drawing.Size(0, 0);
            this.lcVwapDelay3.TextVisible = false;
            this.lcVwapDelay3.TrimClientAreaToControl = false;
            this.lcVwapDelay3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcVwapDelay4
            // 
            this.lcVwapDelay4.Control = this.lbl_Vwap_Delay;
            this.lcVwapDelay4.Location = new System.Drawing.Point(339, 96);
            this.lcVwapDelay4.MaxSize = new System.Drawing.Size(17, 22);
            this.lcVwapDelay4.MinSize = new System.Drawing.Size(17, 22);
            this.lcVwapDelay4.Name = "lcVwapDelay4";
            this.lcVwapDelay4.Size = new System.Drawing.Size(17, 24);
            this.lcVwapDelay4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcVwapDelay4.TextSize = new System.Drawing.Size(0, 0);
            this.lcVwapDelay4.TextVisible = false;
            this.lcVwapDelay4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciVWAP_MinVol4
            // 
            this.lciVWAP_MinVol4.Control = this.labelControl50;
            this.lciVWAP_MinVol4.Location = new System.Drawing.Point(0, 384);
            this.lciVWAP_MinVol4.Name = "lciVWAP_MinVol4";
            this.lciVWAP_MinVol4.Size = new System.Drawing.Size(356, 6);
            this.lciVWAP_MinVol4.TextSize = new System.Drawing.Size(0, 0);
            this.lciVWAP_MinVol4.TextVisible = false;
            // 
            // lciVWAP_MinVol1
            // 
            this.lciVWAP_MinVol1.Control = this.labelControl51;
            this.lciVWAP_MinVol1.Location = new System.Drawing.Point(0, 342);
            this.lciVWAP_MinVol1.Name = "lciVWAP_MinVol1";
            this.lciVWAP_MinVol1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.lciVWAP_MinVol1.Size = new System.Drawing.Size(356, 18);
            this.lciVWAP_MinVol1.TextSize = new System.Drawing.Size(0, 0);
            this.lciVWAP_MinVol1.TextVisible = false;
            // 
            // lciVWAP_MinVol2
            // 
            this.lciVWAP_MinVol2.Control = this.cbe_VWAP_CheckMinVol;
            this.lciVWAP_MinVol2.Location = new System.Drawing.Point(0, 360);
            this.lciVWAP_MinVol2.Name = "lciVWAP_MinVol2";
            this.lciVWAP_MinVol2.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lciVWAP_MinVol2.Size = new System.Drawing.Size(264, 24);
            this.lciVWAP_MinVol2.Text = "   单笔最小委托数量";
            this.lciVWAP_MinVol2.TextSize = new System.Drawing.Size(108, 14);
            // 
            // lciVWAP_MinVol3
            // 
            this.lciVWAP_MinVol3.Control = this.txt_VWAP_MinVol;
            this.lciVWAP_MinVol3.Location = new System.Drawing.Point(264, 360);
            this.lciVWAP_MinVol3.Name = "lciVWAP_MinVol3";
            this.lciVWAP_MinVol3.Size = new System.Drawing.Size(92, 24);
            this.lciVWAP_MinVol3.TextSize = new System.Drawing.Size(0, 0);
            this.lciVWAP_MinVol3.TextVisible = false;
            // 
            // twapPage
            // 
            this.twapPage.Caption = "TWAP";
            this.twapPage.Controls.Add(this.lytTWAP);
            this.twapPage.Name = "twapPage";
            this.twapPage.Size = new System.Drawing.Size(393, 336);
            this.twapPage.ToolTip = "TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。";
            this.lytTWAP.AllowCustomization = false;
            this.lytTWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytTWAP.Controls.Add(this.spanTwapDelayBatch);
            this.lytTWAP.Controls.Add(this.cbe_TWAP_CheckMinVol);
            this.lytTWAP.Controls.Add(this.txt_TWAP_MinVol);
            this.lytTWAP.Controls.Add(this.labelControl49);
            this.lytTWAP.Controls.Add(this.labelControl47);
            this.lytTWAP.Controls.Add(this.lbl_Twap_EndDelay);
            this.lytTWAP.Controls.Add(this.labelControl48);
            this.lytTWAP.Controls.Add(this.spTwapEndTimeDelay);
            this.lytTWAP.Controls.Add(this.ckeTwapEndTimeDelay);
            this.lytTWAP.Controls.Add(this.labelControl46);
            this.lytTWAP.Controls.Add(this.lbl_Twap_Delay);
            this.lytTWAP.Controls.Add(this.spanTwapDelay);
            this.lytTWAP.Controls.Add(this.ckeTwapDelay);
            this.lytTWAP.Controls.Add(this.labelControl43);
            this.lytTWAP.Controls.Add(this.lcTWAPPriceLmtUp);
            this.lytTWAP.Controls.Add(this.lcTWAPPriceLmtDW);
        }
    }
}
