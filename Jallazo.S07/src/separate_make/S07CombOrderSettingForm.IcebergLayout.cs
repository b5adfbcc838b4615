/*
 * Sets defaults, value ranges, masks and change handlers for the time, price, volume and
 * cancel-trigger editors, places them in layoutControlGroup11, and begins filling the TWAP+ page's
 * layoutControl8.
 */
namespace Jallazo.S07.separate_make {
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common.Mvp;

    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<S07CreditPresenter>, Jallazo.Common.Mvp.IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter> {
        /// <summary>
        /// The resource manager created first supplies the icon images for the tooltip labels.
        /// </summary>
        private void InitializeComponentPart8() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07CombOrderSettingForm));
            this.labelControl3.ToolTip = "时间触发：当达到撤单时间间隔时，撤销未成交委托并重新下单；\r\n行情触发：当行情最新价格发生变化时，撤销未成交委托并重新下单；";
            this.spinICEPriceTick.EditValue = ((object)(new decimal(new int[] {
                        1,
                        0,
                        0,
                        0})));
            this.spinICEPriceTick.Location = new System.Drawing.Point(218, 108);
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
            this.spinICEPriceTick.Size = new System.Drawing.Size(63, 20);
            this.spinICEPriceTick.StyleController = this.layoutControl7;
            this.spinICEPriceTick.TabIndex = 27;
            // 
            // spinICEMaxVolume
            // 
            this.spinICEMaxVolume.EditValue = ((object)(new decimal(new int[] {
                        1000,
                        0,
                        0,
                        0})));
            this.spinICEMaxVolume.Location = new System.Drawing.Point(117, 205);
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
            this.spinICEMaxVolume.Size = new System.Drawing.Size(208, 20);
            this.spinICEMaxVolume.StyleController = this.layoutControl7;
            this.spinICEMaxVolume.TabIndex = 26;
            // 
            // rg_VolumeType
            // 
            this.rg_VolumeType.Location = new System.Drawing.Point(117, 156);
            this.rg_VolumeType.Name = "rg_VolumeType";
            this.rg_VolumeType.Properties.Columns = 2;
            this.rg_VolumeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义数量")});
            this.rg_VolumeType.Size = new System.Drawing.Size(208, 21);
            this.rg_VolumeType.StyleController = this.layoutControl7;
            this.rg_VolumeType.TabIndex = 25;
            this.rg_VolumeType.SelectedIndexChanged += new System.EventHandler(this.rg_VolumeType_SelectedIndexChanged);
            // 
            // rg_InterTimeType
            // 
            this.rg_InterTimeType.Location = new System.Drawing.Point(117, 253);
            this.rg_InterTimeType.Name = "rg_InterTimeType";
            this.rg_InterTimeType.Properties.Columns = 2;
            this.rg_InterTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "时间驱动"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "行情驱动")});
            this.rg_InterTimeType.Size = new System.Drawing.Size(188, 25);
            this.rg_InterTimeType.StyleController = this.layoutControl7;
            this.rg_InterTimeType.TabIndex = 24;
            this.rg_InterTimeType.SelectedIndexChanged += new System.EventHandler(this.rg_InterTimeType_SelectedIndexChanged);
            // 
            // timeICEStart
            // 
            this.timeICEStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEStart.Location = new System.Drawing.Point(117, 12);
            this.timeICEStart.Name = "timeICEStart";
            this.timeICEStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEStart.Size = new System.Drawing.Size(208, 20);
            this.timeICEStart.StyleController = this.layoutControl7;
            this.timeICEStart.TabIndex = 4;
            // 
            // timeICEEnd
            // 
            this.timeICEEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEEnd.Location = new System.Drawing.Point(117, 36);
            this.timeICEEnd.Name = "timeICEEnd";
            this.timeICEEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEEnd.Size = new System.Drawing.Size(208, 20);
            this.timeICEEnd.StyleController = this.layoutControl7;
            this.timeICEEnd.TabIndex = 5;
            // 
            // spinICEFreq
            // 
            this.spinICEFreq.EditValue = ((object)(new decimal(new int[] {
                        60,
                        0,
                        0,
                        0})));
            this.spinICEFreq.Location = new System.Drawing.Point(117, 282);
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
            this.spinICEFreq.Size = new System.Drawing.Size(208, 20);
            this.spinICEFreq.StyleController = this.layoutControl7;
            this.spinICEFreq.TabIndex = 6;
            // 
            // paceICECancleOrder
            // 
            this.paceICECancleOrder.Location = new System.Drawing.Point(275, 346);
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
            this.paceICEOrderBtn.Location = new System.Drawing.Point(221, 346);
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
            this.cbICEPriceType.Location = new System.Drawing.Point(117, 84);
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
            this.cbICEPriceType.Size = new System.Drawing.Size(208, 20);
            this.cbICEPriceType.StyleController = this.layoutControl7;
            this.cbICEPriceType.TabIndex = 20;
            // 
            // cbICEVolumeType
            // 
            this.cbICEVolumeType.EditValue = "全成即补";
            this.cbICEVolumeType.Location = new System.Drawing.Point(117, 306);
            this.cbICEVolumeType.Name = "cbICEVolumeType";
            this.cbICEVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbICEVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbICEVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbICEVolumeType.Properties.Items.AddRange(new object[] {"全成即补", "部成即补"});
            this.cbICEVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbICEVolumeType.Size = new System.Drawing.Size(187, 20);
            this.cbICEVolumeType.StyleController = this.layoutControl7;
            this.cbICEVolumeType.TabIndex = 22;
            // 
            // spinICEMinVolume
            // 
            this.spinICEMinVolume.EditValue = ((object)(new decimal(new int[] {
                        500,
                        0,
                        0,
                        0})));
            this.spinICEMinVolume.Location = new System.Drawing.Point(117, 181);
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
            this.spinICEMinVolume.Size = new System.Drawing.Size(208, 20);
            this.spinICEMinVolume.StyleController = this.layoutControl7;
            this.spinICEMinVolume.TabIndex = 23;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(308, 306);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(17, 19);
            this.labelControl8.StyleController = this.layoutControl7;
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Tag = "ICE";
            this.labelControl8.ToolTip = "发单类型:全成即补|部成即补\r\n全成即补：前一个子单全部成交完成，后一个子单才会发单。\r\n部成即补：前一个子单" +
    "部分成交，后一个子单即委托出去，但是必须等到第一个子单全部成交，第二个子单部分成交，才可以委托第三个子单。";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(312, 108);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(13, 18);
            this.labelControl4.StyleController = this.layoutControl7;
            this.labelControl4.TabIndex = 38;
            this.labelControl4.Tag = "TWAP";
            this.labelControl4.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            // 
            // cmbIceRadioType
            // 
            this.cmbIceRadioType.EditValue = "浮动";
            this.cmbIceRadioType.Location = new System.Drawing.Point(117, 108);
            this.cmbIceRadioType.Name = "cmbIceRadioType";
            this.cmbIceRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbIceRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbIceRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIceRadioType.Properties.Items.AddRange(new object[] {
                            "比例",
                            "浮动"});
            this.cmbIceRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIceRadioType.Size = new System.Drawing.Size(97, 20);
            this.cmbIceRadioType.StyleController = this.layoutControl7;
            this.cmbIceRadioType.TabIndex = 45;
            this.cmbIceRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbIceRadioType_SelectedIndexChanged);
            // 
            // lciIceRadioTip
            // 
            this.lciIceRadioTip.Location = new System.Drawing.Point(285, 111);
            this.lciIceRadioTip.Name = "lciIceRadioTip";
            this.lciIceRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciIceRadioTip.StyleController = this.layoutControl7;
            this.lciIceRadioTip.TabIndex = 46;
            this.lciIceRadioTip.Text = "Tick";
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                            this.layoutControlItem76,
                            this.layoutControlItem77,
                            this.layoutControlItem79,
                            this.layoutControlItem80,
                            this.emptySpaceItem36,
                            this.layoutControlItem81,
                            this.emptySpaceItem23,
                            this.layoutControlItem57,
                            this.lc_ICEMinVolume,
                            this.layoutControlItem73,
                            this.layoutControlItem83,
                            this.layoutControlItem94,
                            this.layoutControlItem96,
                            this.layoutControlItem99,
                            this.layoutControlItem100,
                            this.layoutControlItem101,
                            this.lc_ICEMaxVolume,
                            this.layoutControlItem71,
                            this.layoutControlItem18,
                            this.layoutControlItem63,
                            this.lc_IntertTime,
                            this.layoutControlItem119,
                            this.layoutControlItem121,
                            this.layoutControlItem123,
                            this.layoutControlItem147,
                            this.layoutControlItem118,
                            this.layoutControlItem120,
                            this.layoutControlItem122});
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(337, 380);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.timeICEStart;
            this.layoutControlItem76.CustomizationFormText = "开始时间";
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem76.Text = "开始时间";
            this.layoutControlItem76.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.timeICEEnd;
            this.layoutControlItem77.CustomizationFormText = "结束时间";
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem77.Text = "结束时间";
            this.layoutControlItem77.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.paceICECancleOrder;
            this.layoutControlItem79.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem79.Location = new System.Drawing.Point(263, 334);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem79.Text = "layoutControlItem31";
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.paceICEOrderBtn;
            this.layoutControlItem80.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem80.Location = new System.Drawing.Point(209, 334);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem80.Text = "layoutControlItem11";
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextVisible = false;
            // 
            // emptySpaceItem36
            // 
            this.emptySpaceItem36.AllowHotTrack = false;
            this.emptySpaceItem36.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem36.Location = new System.Drawing.Point(109, 334);
            this.emptySpaceItem36.Name = "emptySpaceItem36";
            this.emptySpaceItem36.Size = new System.Drawing.Size(26, 26);
            this.emptySpaceItem36.Text = "emptySpaceItem4";
            this.emptySpaceItem36.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.cbICEPriceType;
            this.layoutControlItem81.CustomizationFormText = "价格类型";
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem81.Text = "    价格类型";
            this.layoutControlItem81.TextSize = new System.Drawing.Size(102, 14);
            // 
            // emptySpaceItem23
            // 
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.Location = new System.Drawing.Point(0, 324);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(317, 10);
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.rg_VolumeType;
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(139, 25);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(317, 25);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.Text = "    委托数量类型";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(102, 14);
            // 
            // lc_ICEMinVolume
            // 
            this.lc_ICEMinVolume.Control = this.spinICEMinVolume;
            this.lc_ICEMinVolume.CustomizationFormText = "每单比例";
            this.lc_ICEMinVolume.Location = new System.Drawing.Point(0, 169);
            this.lc_ICEMinVolume.Name = "lc_ICEMinVolume";
            this.lc_ICEMinVolume.Size = new System.Drawing.Size(317, 24);
            this.lc_ICEMinVolume.Text = "    固定数量";
            this.lc_ICEMinVolume.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.spinICEPriceTick;
            this.layoutControlItem73.Location = new System.Drawing.Point(206, 96);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(67, 24);
            this.layoutControlItem73.Text = "价格浮动比例(%)";
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextVisible = false;
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.cbICEVolumeType;
            this.layoutControlItem83.CustomizationFormText = "目标量设置";
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem83.Text = "    发单类型";
            this.layoutControlItem83.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.labelControl4;
            this.layoutControlItem94.CustomizationFormText = "layoutControlItem108";
            this.layoutControlItem94.Location = new System.Drawing.Point(300, 96);
            this.layoutControlItem94.MaxSize = new System.Drawing.Size(17, 22);
            this.layoutControlItem94.MinSize = new System.Drawing.Size(17, 22);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(17, 24);
            this.layoutControlItem94.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem94.Text = "layoutControlItem108";
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.labelControl22;
            this.layoutControlItem96.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(109, 26);
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextVisible = false;
            this.layoutControlItem96.TrimClientAreaToControl = false;
            // 
            // layoutControlItem99
            // 
            this.layoutControlItem99.Control = this.cmbIceRadioType;
            this.layoutControlItem99.CustomizationFormText = "价格浮动类型";
            this.layoutControlItem99.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem99.Text = "      价格浮动类型";
            this.layoutControlItem99.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.lciIceRadioTip;
            this.layoutControlItem100.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem100.CustomizationFormText = "%";
            this.layoutControlItem100.Location = new System.Drawing.Point(273, 96);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem100.Text = "%";
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextVisible = false;
            this.layoutControlItem100.TrimClientAreaToControl = false;
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.btn_IcebergDefault;
            this.layoutControlItem101.Location = new System.Drawing.Point(135, 334);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem101.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem101.TextVisible = false;
            // 
            // lc_ICEMaxVolume
            // 
            this.lc_ICEMaxVolume.Control = this.spinICEMaxVolume;
            this.lc_ICEMaxVolume.Location = new System.Drawing.Point(0, 193);
            this.lc_ICEMaxVolume.Name = "lc_ICEMaxVolume";
            this.lc_ICEMaxVolume.Size = new System.Drawing.Size(317, 24);
            this.lc_ICEMaxVolume.Text = "    最大数量";
            this.lc_ICEMaxVolume.TextSize = new System.Drawing.Size(102, 14);
            this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.labelControl8;
            this.layoutControlItem71.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem71.Location = new System.Drawing.Point(296, 294);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem71.Text = "layoutControlItem51";
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.rg_InterTimeType;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(297, 29);
            this.layoutControlItem18.Text = "    自动撤单类型";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.labelControl3;
            this.layoutControlItem63.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem63.Location = new System.Drawing.Point(297, 241);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(20, 29);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            this.layoutControlItem63.TrimClientAreaToControl = false;
            // 
            // lc_IntertTime
            // 
            this.lc_IntertTime.Control = this.spinICEFreq;
            this.lc_IntertTime.CustomizationFormText = "撤单时间(秒)";
            this.lc_IntertTime.Location = new System.Drawing.Point(0, 270);
            this.lc_IntertTime.Name = "lc_IntertTime";
            this.lc_IntertTime.Size = new System.Drawing.Size(317, 24);
            this.lc_IntertTime.Text = "        撤单间隔(秒)";
            this.lc_IntertTime.TextSize = new System.Drawing.Size(102, 14);
            // 
            // layoutControlItem119
            // 
            this.layoutControlItem119.Control = this.labelControl39;
            this.layoutControlItem119.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Size = new System.Drawing.Size(317, 18);
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextVisible = false;
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.labelControl41;
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Size = new System.Drawing.Size(317, 18);
            this.layoutControlItem121.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem121.TextVisible = false;
            // 
            // layoutControlItem123
            // 
            this.layoutControlItem123.Control = this.labelControl43;
            this.layoutControlItem123.Location = new System.Drawing.Point(0, 223);
            this.layoutControlItem123.Name = "layoutControlItem123";
            this.layoutControlItem123.Size = new System.Drawing.Size(317, 18);
            this.layoutControlItem123.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem123.TextVisible = false;
            // 
            // layoutControlItem147
            // 
            this.layoutControlItem147.Control = this.labelControl53;
            this.layoutControlItem147.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem147.Name = "layoutControlItem147";
            this.layoutControlItem147.Size = new System.Drawing.Size(317, 6);
            this.layoutControlItem147.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem147.TextVisible = false;
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.labelControl54;
            this.layoutControlItem118.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Size = new System.Drawing.Size(317, 6);
            this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.TextVisible = false;
            // 
            // layoutControlItem120
            // 
            this.layoutControlItem120.Control = this.labelControl55;
            this.layoutControlItem120.Location = new System.Drawing.Point(0, 217);
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Size = new System.Drawing.Size(317, 6);
            this.layoutControlItem120.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem120.TextVisible = false;
            // 
            // layoutControlItem122
            // 
            this.layoutControlItem122.Control = this.labelControl56;
            this.layoutControlItem122.Location = new System.Drawing.Point(0, 318);
            this.layoutControlItem122.Name = "layoutControlItem122";
            this.layoutControlItem122.Size = new System.Drawing.Size(317, 6);
            this.layoutControlItem122.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem122.TextVisible = false;
            // 
            // twapAddPage
            // 
            this.twapAddPage.Caption = "TWAP+";
            this.twapAddPage.Controls.Add(this.layoutControl8);
            this.twapAddPage.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.twapAddPage.Name = "twapAddPage";
            this.twapAddPage.Size = new System.Drawing.Size(337, 328);
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.sp_TwapAdd_DelayBatch);
            this.layoutControl8.Controls.Add(this.lbl_TwapAdd_EndDelay);
            this.layoutControl8.Controls.Add(this.labelControl64);
            this.layoutControl8.Controls.Add(this.sp_TwapAdd_EndDelay);
            this.layoutControl8.Controls.Add(this.ck_TwapAdd_EndDelay);
            this.layoutControl8.Controls.Add(this.lbl_TwapAdd_Delay);
            this.layoutControl8.Controls.Add(this.labelControl62);
            this.layoutControl8.Controls.Add(this.sp_TwapAdd_Delay);
            this.layoutControl8.Controls.Add(this.ck_TwapAdd_Delay);
            this.layoutControl8.Controls.Add(this.lcTWAPAddPriceLmtDW);
            this.layoutControl8.Controls.Add(this.lcTWAPAddPriceLmtUp);
            this.layoutControl8.Controls.Add(this.cbeTwapAddInterTime);
            this.layoutControl8.Controls.Add(this.labelControl59);
            this.layoutControl8.Controls.Add(this.labelControl58);
            this.layoutControl8.Controls.Add(this.labelControl57);
            this.layoutControl8.Controls.Add(this.timeTWAPAddStart);
            this.layoutControl8.Controls.Add(this.timeTWAPAddEnd);
            this.layoutControl8.Controls.Add(this.spinTWAPAddFreq);
            this.layoutControl8.Controls.Add(this.cbTwapAddPriceType);
            this.layoutControl8.Controls.Add(this.cmbTwapAddRadioType);
            this.layoutControl8.Controls.Add(this.spTWAPAddRatio);
            this.layoutControl8.Controls.Add(this.lciTwapAddRadioTip);
            this.layoutControl8.Controls.Add(this.labelControl44);
            this.layoutControl8.Controls.Add(this.cmbLimitPriceTypeTWAPAdd);
            this.layoutControl8.Controls.Add(this.txtTWAPAddUPPrice);
            this.layoutControl8.Controls.Add(this.labelControl46);
            this.layoutControl8.Controls.Add(this.txtTWAPAddDOWNPrice);
            this.layoutControl8.Controls.Add(this.labelControl48);
            this.layoutControl8.Controls.Add(this.labelControl51);
            this.layoutControl8.Controls.Add(this.cbeTWAPAddVolumeType);
            this.layoutControl8.Controls.Add(this.labelControl50);
            this.layoutControl8.Controls.Add(this.teTwapAddMinVol);
            this.layoutControl8.Controls.Add(this.teTwapAddMaxVol);
            this.layoutControl8.Controls.Add(this.labelControl45);
            this.layoutControl8.Controls.Add(this.cbTwapAddVolumeType);
            this.layoutControl8.Controls.Add(this.labelControl49);
            this.layoutControl8.Controls.Add(this.cbeTwapAddLeftVolTradeType);
            this.layoutControl8.Controls.Add(this.labelControl47);
            this.layoutControl8.Controls.Add(this.lblTWAPAddss);
            this.layoutControl8.Controls.Add(this.PlaceTWAPAddCancleBtn);
            this.layoutControl8.Controls.Add(this.PlaceTWAPAddOrderBtn);
            this.layoutControl8.Controls.Add(this.labelControl52);
            this.layoutControl8.Controls.Add(this.btn_TWAPAddDefault);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup12;
            this.layoutControl8.Size = new System.Drawing.Size(337, 328);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // lbl_TwapAdd_EndDelay
            // 
            this.lbl_TwapAdd_EndDelay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_TwapAdd_EndDelay.ImageOptions.Image")));
            this.lbl_TwapAdd_EndDelay.Location = new System.Drawing.Point(317, 60);
            this.lbl_TwapAdd_EndDelay.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.lbl_TwapAdd_EndDelay.Name = "lbl_TwapAdd_EndDelay";
            this.lbl_TwapAdd_EndDelay.Size = new System.Drawing.Size(16, 16);
            this.lbl_TwapAdd_EndDelay.StyleController = this.layoutControl8;
            this.lbl_TwapAdd_EndDelay.TabIndex = 64;
            this.lbl_TwapAdd_EndDelay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能" +
    "平缓交易曲线。";
            // 
            // labelControl64
            // 
            this.labelControl64.Location = new System.Drawing.Point(301, 60);
            this.labelControl64.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(12, 14);
            this.labelControl64.StyleController = this.layoutControl8;
            this.labelControl64.TabIndex = 63;
            this.labelControl64.Text = "秒";
            // 
            // sp_TwapAdd_EndDelay
            // 
            this.sp_TwapAdd_EndDelay.EditValue = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            0})));
            this.sp_TwapAdd_EndDelay.Location = new System.Drawing.Point(191, 60);
            this.sp_TwapAdd_EndDelay.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.sp_TwapAdd_EndDelay.Name = "sp_TwapAdd_EndDelay";
            this.sp_TwapAdd_EndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_TwapAdd_EndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_TwapAdd_EndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_TwapAdd_EndDelay.Properties.IsFloatValue = false;
            this.sp_TwapAdd_EndDelay.Properties.Mask.EditMask = "N00";
            this.sp_TwapAdd_EndDelay.Size = new System.Drawing.Size(106, 20);
            this.sp_TwapAdd_EndDelay.StyleController = this.layoutControl8;
            this.sp_TwapAdd_EndDelay.TabIndex = 62;
            this.sp_TwapAdd_EndDelay.Tag = "6";
            // 
            // ck_TwapAdd_EndDelay
            // 
            this.ck_TwapAdd_EndDelay.Location = new System.Drawing.Point(32, 60);
            this.ck_TwapAdd_EndDelay.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.ck_TwapAdd_EndDelay.Name = "ck_TwapAdd_EndDelay";
            this.ck_TwapAdd_EndDelay.Properties.Caption = "结束时间按票依次后推";
            this.ck_TwapAdd_EndDelay.Size = new System.Drawing.Size(155, 19);
            this.ck_TwapAdd_EndDelay.StyleController = this.layoutControl8;
            this.ck_TwapAdd_EndDelay.TabIndex = 61;
            // 
            // lbl_TwapAdd_Delay
            // 
            this.lbl_TwapAdd_Delay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_TwapAdd_Delay.ImageOptions.Image")));
            this.lbl_TwapAdd_Delay.Location = new System.Drawing.Point(317, 108);
            this.lbl_TwapAdd_Delay.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.lbl_TwapAdd_Delay.Name = "lbl_TwapAdd_Delay";
            this.lbl_TwapAdd_Delay.Size = new System.Drawing.Size(16, 16);
            this.lbl_TwapAdd_Delay.StyleController = this.layoutControl8;
            this.lbl_TwapAdd_Delay.TabIndex = 60;
            this.lbl_TwapAdd_Delay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓" +
    "交易曲线。";
            // 
            // labelControl62
            // 
            this.labelControl62.Location = new System.Drawing.Point(277, 108);
            this.labelControl62.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(36, 14);
            this.labelControl62.StyleController = this.layoutControl8;
            this.labelControl62.TabIndex = 59;
            this.labelControl62.Text = "秒运行";
            // 
            // sp_TwapAdd_Delay
            // 
            this.sp_TwapAdd_Delay.EditValue = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            0})));
            this.sp_TwapAdd_Delay.Location = new System.Drawing.Point(223, 108);
            this.sp_TwapAdd_Delay.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.sp_TwapAdd_Delay.Name = "sp_TwapAdd_Delay";
            this.sp_TwapAdd_Delay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_TwapAdd_Delay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_TwapAdd_Delay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_TwapAdd_Delay.Properties.IsFloatValue = false;
            this.sp_TwapAdd_Delay.Properties.Mask.EditMask = "N00";
            this.sp_TwapAdd_Delay.Size = new System.Drawing.Size(50, 20);
            this.sp_TwapAdd_Delay.StyleController = this.layoutControl8;
            this.sp_TwapAdd_Delay.TabIndex = 58;
            this.sp_TwapAdd_Delay.Tag = "3";
            // 
            // ck_TwapAdd_Delay
            // 
            this.ck_TwapAdd_Delay.Location = new System.Drawing.Point(32, 108);
            this.ck_TwapAdd_Delay.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.ck_TwapAdd_Delay.Name = "ck_TwapAdd_Delay";
            this.ck_TwapAdd_Delay.Properties.Caption = "每";
            this.ck_TwapAdd_Delay.Size = new System.Drawing.Size(34, 19);
            this.ck_TwapAdd_Delay.StyleController = this.layoutControl8;
            this.ck_TwapAdd_Delay.TabIndex = 57;
            // 
            // lcTWAPAddPriceLmtDW
            // 
            this.lcTWAPAddPriceLmtDW.Location = new System.Drawing.Point(304, 255);
            this.lcTWAPAddPriceLmtDW.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.lcTWAPAddPriceLmtDW.Name = "lcTWAPAddPriceLmtDW";
            this.lcTWAPAddPriceLmtDW.Size = new System.Drawing.Size(12, 14);
            this.lcTWAPAddPriceLmtDW.StyleController = this.layoutControl8;
            this.lcTWAPAddPriceLmtDW.TabIndex = 56;
            this.lcTWAPAddPriceLmtDW.Text = "元";
            // 
            // lcTWAPAddPriceLmtUp
            // 
            this.lcTWAPAddPriceLmtUp.Location = new System.Drawing.Point(304, 231);
            this.lcTWAPAddPriceLmtUp.Margin = new System.Windows.Forms.Padding(3,2,3,2);
            this.lcTWAPAddPriceLmtUp.Name = "lcTWAPAddPriceLmtUp";
        }
    }
}
