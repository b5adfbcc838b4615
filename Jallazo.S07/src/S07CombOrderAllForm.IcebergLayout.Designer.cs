namespace Jallazo.S07
{
	using System.ComponentModel;
	
	
	using System.Windows.Forms;
	
	
	public partial class S07CombOrderAllForm
	{
		
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07CombOrderAllForm));
			//
			// layoutControlItem104
			//
			this.layoutControlItem104.Control = this.checkEdit25;
			this.layoutControlItem104.CustomizationFormText = "layoutControlItem101";
			this.layoutControlItem104.Location = new System.Drawing.Point(0, 192);
			this.layoutControlItem104.Name = "layoutControlItem104";
			this.layoutControlItem104.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem104.Text = "layoutControlItem101";
			this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem104.TextVisible = false;
			//
			// layoutControlItem105
			//
			this.layoutControlItem105.Control = this.labelControl8;
			this.layoutControlItem105.CustomizationFormText = "layoutControlItem102";
			this.layoutControlItem105.Location = new System.Drawing.Point(743, 192);
			this.layoutControlItem105.MaxSize = new System.Drawing.Size(17, 23);
			this.layoutControlItem105.MinSize = new System.Drawing.Size(17, 23);
			this.layoutControlItem105.Name = "layoutControlItem105";
			this.layoutControlItem105.Size = new System.Drawing.Size(17, 24);
			this.layoutControlItem105.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem105.Text = "layoutControlItem102";
			this.layoutControlItem105.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem105.TextVisible = false;
			//
			// LciVWAPDFloat
			//
			this.LciVWAPDFloat.Control = this.spVWAPRatio;
			this.LciVWAPDFloat.CustomizationFormText = "价格浮动比例";
			this.LciVWAPDFloat.Location = new System.Drawing.Point(647, 144);
			this.LciVWAPDFloat.Name = "LciVWAPDFloat";
			this.LciVWAPDFloat.Size = new System.Drawing.Size(86, 24);
			this.LciVWAPDFloat.Text = "价格浮动比例(%)";
			this.LciVWAPDFloat.TextSize = new System.Drawing.Size(0, 0);
			this.LciVWAPDFloat.TextVisible = false;
			//
			// layoutControlItem109
			//
			this.layoutControlItem109.Control = this.checkEdit28;
			this.layoutControlItem109.Location = new System.Drawing.Point(0, 144);
			this.layoutControlItem109.Name = "layoutControlItem109";
			this.layoutControlItem109.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem109.TextVisible = false;
			//
			// layoutControlItem110
			//
			this.layoutControlItem110.Control = this.cmbVwapErroTryType;
			this.layoutControlItem110.Location = new System.Drawing.Point(24, 192);
			this.layoutControlItem110.Name = "layoutControlItem110";
			this.layoutControlItem110.Size = new System.Drawing.Size(623, 24);
			this.layoutControlItem110.Text = "错误重试";
			this.layoutControlItem110.TextSize = new System.Drawing.Size(72, 14);
			//
			// layoutControlItem111
			//
			this.layoutControlItem111.Control = this.cmbVwapRadioType;
			this.layoutControlItem111.CustomizationFormText = "价格浮动类型";
			this.layoutControlItem111.Location = new System.Drawing.Point(24, 144);
			this.layoutControlItem111.Name = "layoutControlItem111";
			this.layoutControlItem111.Size = new System.Drawing.Size(623, 24);
			this.layoutControlItem111.Text = "价格浮动类型";
			this.layoutControlItem111.TextSize = new System.Drawing.Size(72, 14);
			//
			// layoutControlItem112
			//
			this.layoutControlItem112.Control = this.lciVwapRadioTip;
			this.layoutControlItem112.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem112.CustomizationFormText = "layoutControlItem83";
			this.layoutControlItem112.Location = new System.Drawing.Point(733, 144);
			this.layoutControlItem112.Name = "layoutControlItem112";
			this.layoutControlItem112.Size = new System.Drawing.Size(27, 24);
			this.layoutControlItem112.Text = "layoutControlItem83";
			this.layoutControlItem112.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem112.TextVisible = false;
			this.layoutControlItem112.TrimClientAreaToControl = false;
			//
			// layoutControlItem26
			//
			this.layoutControlItem26.Control = this.cbeVwapInterTime;
			this.layoutControlItem26.Location = new System.Drawing.Point(24, 96);
			this.layoutControlItem26.Name = "layoutControlItem26";
			this.layoutControlItem26.Size = new System.Drawing.Size(623, 24);
			this.layoutControlItem26.Text = "下单间隔";
			this.layoutControlItem26.TextSize = new System.Drawing.Size(72, 14);
			//
			// ICEPage
			//
			this.ICEPage.Caption = "Iceberg";
			this.ICEPage.Controls.Add(this.layoutControl6);
			this.ICEPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ICEPage.Name = "ICEPage";
			this.ICEPage.Size = new System.Drawing.Size(780, 255);
			this.ICEPage.ToolTip = "冰山订单(ICE)：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。\r\n把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。";
			//
			// layoutControl6
			//
			this.layoutControl6.Controls.Add(this.checkEdit23);
			this.layoutControl6.Controls.Add(this.checkEdit22);
			this.layoutControl6.Controls.Add(this.checkEdit21);
			this.layoutControl6.Controls.Add(this.checkEdit20);
			this.layoutControl6.Controls.Add(this.checkEdit19);
			this.layoutControl6.Controls.Add(this.checkEdit18);
			this.layoutControl6.Controls.Add(this.checkEdit17);
			this.layoutControl6.Controls.Add(this.checkEdit16);
			this.layoutControl6.Controls.Add(this.lciIceRadioTip);
			this.layoutControl6.Controls.Add(this.labelControl4);
			this.layoutControl6.Controls.Add(this.spinICEPriceTick);
			this.layoutControl6.Controls.Add(this.spinICEMaxVolume);
			this.layoutControl6.Controls.Add(this.rg_VolumeType);
			this.layoutControl6.Controls.Add(this.rg_InterTimeType);
			this.layoutControl6.Controls.Add(this.timeICEStart);
			this.layoutControl6.Controls.Add(this.timeICEEnd);
			this.layoutControl6.Controls.Add(this.spinICEFreq);
			this.layoutControl6.Controls.Add(this.paceICECancleOrder);
			this.layoutControl6.Controls.Add(this.paceICEOrderBtn);
			this.layoutControl6.Controls.Add(this.cbICEPriceType);
			this.layoutControl6.Controls.Add(this.cbICEVolumeType);
			this.layoutControl6.Controls.Add(this.spinICEMinVolume);
			this.layoutControl6.Controls.Add(this.paceICESportMange);
			this.layoutControl6.Controls.Add(this.labelControl7);
			this.layoutControl6.Controls.Add(this.cmbIceRadioType);
			this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl6.Location = new System.Drawing.Point(0, 0);
			this.layoutControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.layoutControl6.Name = "layoutControl6";
			this.layoutControl6.Root = this.layoutControlGroup8;
			this.layoutControl6.Size = new System.Drawing.Size(780, 255);
			this.layoutControl6.TabIndex = 0;
			this.layoutControl6.Text = "layoutControl6";
			//
			// checkEdit23
			//
			this.checkEdit23.Location = new System.Drawing.Point(12, 190);
			this.checkEdit23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkEdit23.Name = "checkEdit23";
			this.checkEdit23.Properties.Caption = "";
			this.checkEdit23.Size = new System.Drawing.Size(20, 19);
			this.checkEdit23.StyleController = this.layoutControl6;
			this.checkEdit23.TabIndex = 37;
			this.checkEdit23.Tag = "23";
			//
			// checkEdit22
			//
			this.checkEdit22.Location = new System.Drawing.Point(12, 161);
			this.checkEdit22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkEdit22.Name = "checkEdit22";
			this.checkEdit22.Properties.Caption = "";
			this.checkEdit22.Size = new System.Drawing.Size(20, 19);
			this.checkEdit22.StyleController = this.layoutControl6;
			this.checkEdit22.TabIndex = 36;
			this.checkEdit22.Tag = "22";
			//
			// checkEdit21
			//
			this.checkEdit21.Location = new System.Drawing.Point(12, 137);
			this.checkEdit21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkEdit21.Name = "checkEdit21";
			this.checkEdit21.Properties.Caption = "";
			this.checkEdit21.Size = new System.Drawing.Size(20, 19);
			this.checkEdit21.StyleController = this.layoutControl6;
			this.checkEdit21.TabIndex = 35;
			this.checkEdit21.Tag = "21";
			//
			// checkEdit20
			//
			this.checkEdit20.Location = new System.Drawing.Point(12, 113);
			this.checkEdit20.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkEdit20.Name = "checkEdit20";
			this.checkEdit20.Properties.Caption = "";
			this.checkEdit20.Size = new System.Drawing.Size(20, 19);
			this.checkEdit20.StyleController = this.layoutControl6;
			this.checkEdit20.TabIndex = 34;
			this.checkEdit20.Tag = "20";
			//
			// checkEdit19
			//
			this.checkEdit19.Location = new System.Drawing.Point(12, 89);
			this.checkEdit19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkEdit19.Name = "checkEdit19";
			this.checkEdit19.Properties.Caption = "";
			this.checkEdit19.Size = new System.Drawing.Size(20, 19);
			this.checkEdit19.StyleController = this.layoutControl6;
			this.checkEdit19.TabIndex = 33;
			this.checkEdit19.Tag = "19";
			//
			// checkEdit18
			//
			this.checkEdit18.Location = new System.Drawing.Point(12, 60);
			this.checkEdit18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkEdit18.Name = "checkEdit18";
			this.checkEdit18.Properties.Caption = "";
			this.checkEdit18.Size = new System.Drawing.Size(20, 19);
			this.checkEdit18.StyleController = this.layoutControl6;
			this.checkEdit18.TabIndex = 32;
			this.checkEdit18.Tag = "18";
			//
			// checkEdit17
			//
			this.checkEdit17.Location = new System.Drawing.Point(12, 36);
			this.checkEdit17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkEdit17.Name = "checkEdit17";
			this.checkEdit17.Properties.Caption = "";
			this.checkEdit17.Size = new System.Drawing.Size(20, 19);
			this.checkEdit17.StyleController = this.layoutControl6;
			this.checkEdit17.TabIndex = 31;
			this.checkEdit17.Tag = "17";
			//
			// checkEdit16
			//
			this.checkEdit16.Location = new System.Drawing.Point(12, 12);
			this.checkEdit16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkEdit16.Name = "checkEdit16";
			this.checkEdit16.Properties.Caption = "";
			this.checkEdit16.Size = new System.Drawing.Size(20, 19);
			this.checkEdit16.StyleController = this.layoutControl6;
			this.checkEdit16.TabIndex = 30;
			this.checkEdit16.Tag = "16";
			//
			// lciIceRadioTip
			//
			this.lciIceRadioTip.Location = new System.Drawing.Point(745, 140);
			this.lciIceRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lciIceRadioTip.Name = "lciIceRadioTip";
			this.lciIceRadioTip.Size = new System.Drawing.Size(23, 14);
			this.lciIceRadioTip.StyleController = this.layoutControl6;
			this.lciIceRadioTip.TabIndex = 29;
			this.lciIceRadioTip.Text = "Tick";
			//
			// labelControl4
			//
			this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
			this.labelControl4.Location = new System.Drawing.Point(752, 60);
			this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(16, 16);
			this.labelControl4.StyleController = this.layoutControl6;
			this.labelControl4.TabIndex = 28;
			//
			// spinICEPriceTick
			//
			this.spinICEPriceTick.EditValue = (new decimal(new int[] { 1, 0, 0, 0 }));
			this.spinICEPriceTick.Location = new System.Drawing.Point(646, 137);
			this.spinICEPriceTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.spinICEPriceTick.Name = "spinICEPriceTick";
			this.spinICEPriceTick.Properties.Appearance.Options.UseTextOptions = true;
			this.spinICEPriceTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spinICEPriceTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinICEPriceTick.Properties.MaxValue = (new decimal(new int[] { 1000000, 0, 0, 0 }));
			this.spinICEPriceTick.Properties.MinValue = (new decimal(new int[] { 100000, 0, 0, (-2147483648) }));
			this.spinICEPriceTick.Size = new System.Drawing.Size(95, 20);
			this.spinICEPriceTick.StyleController = this.layoutControl6;
			this.spinICEPriceTick.TabIndex = 27;
			this.spinICEPriceTick.EditValueChanged += new System.EventHandler(this.spinICEPriceTick_EditValueChanged);
			//
			// spinICEMaxVolume
			//
			this.spinICEMaxVolume.EditValue = (new decimal(new int[] { 1000, 0, 0, 0 }));
			this.spinICEMaxVolume.Location = new System.Drawing.Point(638, 163);
			this.spinICEMaxVolume.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.spinICEMaxVolume.Name = "spinICEMaxVolume";
			this.spinICEMaxVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinICEMaxVolume.Properties.Increment = (new decimal(new int[] { 100, 0, 0, 0 }));
			this.spinICEMaxVolume.Properties.IsFloatValue = false;
			this.spinICEMaxVolume.Properties.Mask.EditMask = "N00";
			this.spinICEMaxVolume.Properties.MaxValue = (new decimal(new int[] { 10000000, 0, 0, 0 }));
			this.spinICEMaxVolume.Size = new System.Drawing.Size(130, 20);
			this.spinICEMaxVolume.StyleController = this.layoutControl6;
			this.spinICEMaxVolume.TabIndex = 26;
			this.spinICEMaxVolume.EditValueChanged += new System.EventHandler(this.spinICEMaxVolume_EditValueChanged);
			//
			// rg_VolumeType
			//
			this.rg_VolumeType.Location = new System.Drawing.Point(111, 161);
			this.rg_VolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.rg_VolumeType.Name = "rg_VolumeType";
			this.rg_VolumeType.Properties.Columns = 2;
			this.rg_VolumeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
									new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
									new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义数量")});
			this.rg_VolumeType.Size = new System.Drawing.Size(255, 25);
			this.rg_VolumeType.StyleController = this.layoutControl6;
			this.rg_VolumeType.TabIndex = 25;
			this.rg_VolumeType.EditValueChanged += new System.EventHandler(this.rg_VolumeType_EditValueChanged);
			//
			// rg_InterTimeType
			//
			this.rg_InterTimeType.Location = new System.Drawing.Point(111, 60);
			this.rg_InterTimeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.rg_InterTimeType.Name = "rg_InterTimeType";
			this.rg_InterTimeType.Properties.Columns = 2;
			this.rg_InterTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
									new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "时间驱动"),
									new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "行情驱动")});
			this.rg_InterTimeType.Size = new System.Drawing.Size(637, 25);
			this.rg_InterTimeType.StyleController = this.layoutControl6;
			this.rg_InterTimeType.TabIndex = 24;
			this.rg_InterTimeType.SelectedIndexChanged += new System.EventHandler(this.rg_InterTimeType_SelectedIndexChanged_1);
			//
			// timeICEStart
			//
			this.timeICEStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			this.timeICEStart.Location = new System.Drawing.Point(111, 12);
			this.timeICEStart.Name = "timeICEStart";
			this.timeICEStart.Properties.Appearance.Options.UseTextOptions = true;
			this.timeICEStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.timeICEStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeICEStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			this.timeICEStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.timeICEStart.Size = new System.Drawing.Size(657, 20);
			this.timeICEStart.StyleController = this.layoutControl6;
			this.timeICEStart.TabIndex = 4;
			this.timeICEStart.EditValueChanged += new System.EventHandler(this.timeICEStart_EditValueChanged);
			//
			// timeICEEnd
			//
			this.timeICEEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			this.timeICEEnd.Location = new System.Drawing.Point(111, 36);
			this.timeICEEnd.Name = "timeICEEnd";
			this.timeICEEnd.Properties.Appearance.Options.UseTextOptions = true;
			this.timeICEEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.timeICEEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeICEEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			this.timeICEEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.timeICEEnd.Size = new System.Drawing.Size(657, 20);
			this.timeICEEnd.StyleController = this.layoutControl6;
			this.timeICEEnd.TabIndex = 5;
			this.timeICEEnd.EditValueChanged += new System.EventHandler(this.timeICEEnd_EditValueChanged);
			//
			// spinICEFreq
			//
			this.spinICEFreq.EditValue = (new decimal(new int[] { 60, 0, 0, 0 }));
			this.spinICEFreq.Location = new System.Drawing.Point(111, 89);
			this.spinICEFreq.Name = "spinICEFreq";
			this.spinICEFreq.Properties.Appearance.Options.UseTextOptions = true;
			this.spinICEFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spinICEFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinICEFreq.Properties.IsFloatValue = false;
			this.spinICEFreq.Properties.Mask.EditMask = "N00";
			this.spinICEFreq.Properties.MaxValue = (new decimal(new int[] { 600, 0, 0, 0 }));
			this.spinICEFreq.Properties.MinValue = (new decimal(new int[] { 10, 0, 0, 0 }));
			this.spinICEFreq.Size = new System.Drawing.Size(657, 20);
			this.spinICEFreq.StyleController = this.layoutControl6;
			this.spinICEFreq.TabIndex = 6;
			this.spinICEFreq.EditValueChanged += new System.EventHandler(this.spinICEFreq_EditValueChanged);
			//
			// paceICECancleOrder
			//
			this.paceICECancleOrder.Location = new System.Drawing.Point(718, 224);
			this.paceICECancleOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.paceICECancleOrder.MaximumSize = new System.Drawing.Size(50, 22);
			this.paceICECancleOrder.MinimumSize = new System.Drawing.Size(50, 22);
			this.paceICECancleOrder.Name = "paceICECancleOrder";
			this.paceICECancleOrder.Size = new System.Drawing.Size(50, 22);
			this.paceICECancleOrder.StyleController = this.layoutControl6;
			this.paceICECancleOrder.TabIndex = 8;
			this.paceICECancleOrder.Text = "取消";
			this.paceICECancleOrder.Click += new System.EventHandler(this.paceICECancleOrder_Click);
			//
			// paceICEOrderBtn
			//
			this.paceICEOrderBtn.Location = new System.Drawing.Point(664, 224);
			this.paceICEOrderBtn.MaximumSize = new System.Drawing.Size(50, 22);
			this.paceICEOrderBtn.MinimumSize = new System.Drawing.Size(50, 22);
			this.paceICEOrderBtn.Name = "paceICEOrderBtn";
			this.paceICEOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.paceICEOrderBtn.Size = new System.Drawing.Size(50, 22);
			this.paceICEOrderBtn.StyleController = this.layoutControl6;
			this.paceICEOrderBtn.TabIndex = 7;
			this.paceICEOrderBtn.Text = "确认";
			this.paceICEOrderBtn.Click += new System.EventHandler(this.paceICEOrderBtn_Click);
			//
			// cbICEPriceType
			//
			this.cbICEPriceType.EditValue = "本方价一";
			this.cbICEPriceType.Location = new System.Drawing.Point(111, 113);
			this.cbICEPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbICEPriceType.Name = "cbICEPriceType";
			this.cbICEPriceType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbICEPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbICEPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbICEPriceType.Properties.DropDownRows = 11;
			this.cbICEPriceType.Properties.Items.AddRange(new object[] {
									"对手价一",
									"本方价一",
									"最新价"});
			this.cbICEPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cbICEPriceType.Size = new System.Drawing.Size(657, 20);
			this.cbICEPriceType.StyleController = this.layoutControl6;
			this.cbICEPriceType.TabIndex = 20;
			this.cbICEPriceType.SelectedIndexChanged += new System.EventHandler(this.cbICEPriceType_SelectedIndexChanged);
			//
			// cbICEVolumeType
			//
			this.cbICEVolumeType.Location = new System.Drawing.Point(111, 190);
			this.cbICEVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbICEVolumeType.Name = "cbICEVolumeType";
			this.cbICEVolumeType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbICEVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbICEVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbICEVolumeType.Properties.Items.AddRange(new object[] {
									"全成即补",
									"部成即补"});
			this.cbICEVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cbICEVolumeType.Size = new System.Drawing.Size(637, 20);
			this.cbICEVolumeType.StyleController = this.layoutControl6;
			this.cbICEVolumeType.TabIndex = 22;
			this.cbICEVolumeType.SelectedIndexChanged += new System.EventHandler(this.cbICEVolumeType_SelectedIndexChanged);
			//
			// spinICEMinVolume
			//
			this.spinICEMinVolume.EditValue = (new decimal(new int[] { 500, 0, 0, 0 }));
			this.spinICEMinVolume.Location = new System.Drawing.Point(445, 163);
			this.spinICEMinVolume.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.spinICEMinVolume.Name = "spinICEMinVolume";
			this.spinICEMinVolume.Properties.Appearance.Options.UseTextOptions = true;
			this.spinICEMinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spinICEMinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinICEMinVolume.Properties.Increment = (new decimal(new int[] { 100, 0, 0, 0 }));
			this.spinICEMinVolume.Properties.IsFloatValue = false;
			this.spinICEMinVolume.Properties.Mask.EditMask = "N00";
			this.spinICEMinVolume.Properties.MaxValue = (new decimal(new int[] { 10000000, 0, 0, 0 }));
			this.spinICEMinVolume.Size = new System.Drawing.Size(114, 20);
			this.spinICEMinVolume.StyleController = this.layoutControl6;
			this.spinICEMinVolume.TabIndex = 23;
			this.spinICEMinVolume.EditValueChanged += new System.EventHandler(this.spinICERadio_EditValueChanged);
			//
			// paceICESportMange
			//
			this.paceICESportMange.Location = new System.Drawing.Point(12, 224);
			this.paceICESportMange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.paceICESportMange.MaximumSize = new System.Drawing.Size(70, 22);
			this.paceICESportMange.MinimumSize = new System.Drawing.Size(70, 22);
			this.paceICESportMange.Name = "paceICESportMange";
			this.paceICESportMange.Size = new System.Drawing.Size(70, 22);
			this.paceICESportMange.StyleController = this.layoutControl6;
			this.paceICESportMange.TabIndex = 9;
			this.paceICESportMange.Text = "篮子设置";
			//
			// labelControl7
			//
			this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.ImageOptions.Image")));
			this.labelControl7.Location = new System.Drawing.Point(752, 190);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.labelControl7.Size = new System.Drawing.Size(16, 18);
			this.labelControl7.StyleController = this.layoutControl6;
			this.labelControl7.TabIndex = 18;
			this.labelControl7.Tag = "ICE";
			this.labelControl7.ToolTip = "发单类型:全成即补|部成即补\r\n全成即补：前一个子单全部成交完成，后一个子单才会发单。" +
				"\r\n部成即补：前一个子单部分成交，后一个子单即委托出去，但是必须等到第一个子单全部成交，第二个子单部分成交，才可以委托第三个子单。";
			//
			// cmbIceRadioType
			//
			this.cmbIceRadioType.EditValue = "比例";
			this.cmbIceRadioType.Location = new System.Drawing.Point(111, 137);
			this.cmbIceRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cmbIceRadioType.Name = "cmbIceRadioType";
			this.cmbIceRadioType.Properties.Appearance.Options.UseTextOptions = true;
			this.cmbIceRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cmbIceRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbIceRadioType.Properties.Items.AddRange(new object[] {
									"比例",
									"浮动"});
			this.cmbIceRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cmbIceRadioType.Size = new System.Drawing.Size(531, 20);
			this.cmbIceRadioType.StyleController = this.layoutControl6;
			this.cmbIceRadioType.TabIndex = 38;
			this.cmbIceRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbIceRadioType_SelectedIndexChanged);
			//
			// layoutControlGroup8
			//
			this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup8.GroupBordersVisible = false;
			this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
									this.layoutControlItem18,
									this.layoutControlItem50,
									this.layoutControlItem56,
									this.layoutControlItem57,
									this.emptySpaceItem17,
									this.layoutControlItem62,
									this.lc_IMinVolume,
									this.layoutControlItem66,
									this.emptySpaceItem23,
									this.layoutControlItem71,
									this.layoutControlItem73,
									this.lc_IMaxVolume,
									this.layoutControlItem64,
									this.layoutControlItem63,
									this.lc_InterTime,
									this.layoutControlItem77,
									this.layoutControlItem75,
									this.layoutControlItem76,
									this.layoutControlItem92,
									this.layoutControlItem93,
									this.layoutControlItem94,
									this.layoutControlItem95,
									this.layoutControlItem96,
									this.layoutControlItem97,
									this.layoutControlItem98,
									this.layoutControlItem99,
									this.layoutControlItem113});
			this.layoutControlGroup8.Name = "Root";
			this.layoutControlGroup8.Size = new System.Drawing.Size(780, 258);
			this.layoutControlGroup8.TextVisible = false;
			//
			// layoutControlItem18
			//
			this.layoutControlItem18.Control = this.timeICEStart;
			this.layoutControlItem18.CustomizationFormText = "开始时间";
			this.layoutControlItem18.Location = new System.Drawing.Point(24, 0);
			this.layoutControlItem18.Name = "layoutControlItem18";
			this.layoutControlItem18.Size = new System.Drawing.Size(736, 24);
			this.layoutControlItem18.Text = "开始时间";
			this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
			//
			// layoutControlItem50
			//
			this.layoutControlItem50.Control = this.timeICEEnd;
			this.layoutControlItem50.CustomizationFormText = "结束时间";
			this.layoutControlItem50.Location = new System.Drawing.Point(24, 24);
			this.layoutControlItem50.Name = "layoutControlItem50";
			this.layoutControlItem50.Size = new System.Drawing.Size(736, 24);
			this.layoutControlItem50.Text = "结束时间";
			this.layoutControlItem50.TextSize = new System.Drawing.Size(72, 14);
			//
			// layoutControlItem56
			//
			this.layoutControlItem56.Control = this.paceICECancleOrder;
			this.layoutControlItem56.CustomizationFormText = "layoutControlItem31";
			this.layoutControlItem56.Location = new System.Drawing.Point(706, 212);
			this.layoutControlItem56.Name = "layoutControlItem56";
			this.layoutControlItem56.Size = new System.Drawing.Size(54, 26);
			this.layoutControlItem56.Text = "layoutControlItem31";
			this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem56.TextVisible = false;
			//
			// layoutControlItem57
			//
			this.layoutControlItem57.Control = this.paceICEOrderBtn;
			this.layoutControlItem57.CustomizationFormText = "layoutControlItem11";
			this.layoutControlItem57.Location = new System.Drawing.Point(652, 212);
			this.layoutControlItem57.Name = "layoutControlItem57";
			this.layoutControlItem57.Size = new System.Drawing.Size(54, 26);
			this.layoutControlItem57.Text = "layoutControlItem11";
			this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem57.TextVisible = false;
			//
			// emptySpaceItem17
			//
			this.emptySpaceItem17.AllowHotTrack = false;
			this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem4";
			this.emptySpaceItem17.Location = new System.Drawing.Point(75, 212);
			this.emptySpaceItem17.Name = "emptySpaceItem17";
			this.emptySpaceItem17.Size = new System.Drawing.Size(577, 26);
			this.emptySpaceItem17.Text = "emptySpaceItem4";
			this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
			//
			// layoutControlItem62
			//
			this.layoutControlItem62.Control = this.cbICEPriceType;
			this.layoutControlItem62.CustomizationFormText = "价格类型";
			this.layoutControlItem62.Location = new System.Drawing.Point(24, 101);
			this.layoutControlItem62.Name = "layoutControlItem62";
			this.layoutControlItem62.Size = new System.Drawing.Size(736, 24);
			this.layoutControlItem62.Text = "价格类型";
			this.layoutControlItem62.TextSize = new System.Drawing.Size(72, 14);
			//
			// lc_IMinVolume
			//
			this.lc_IMinVolume.Control = this.spinICEMinVolume;
			this.lc_IMinVolume.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lc_IMinVolume.CustomizationFormText = "每单比例";
			this.lc_IMinVolume.Location = new System.Drawing.Point(358, 149);
			this.lc_IMinVolume.Name = "lc_IMinVolume";
			this.lc_IMinVolume.Size = new System.Drawing.Size(193, 29);
			this.lc_IMinVolume.Text = "固定数量";
			this.lc_IMinVolume.TextSize = new System.Drawing.Size(72, 14);
			this.lc_IMinVolume.TrimClientAreaToControl = false;
			//
			// layoutControlItem66
			//
			this.layoutControlItem66.Control = this.paceICESportMange;
			this.layoutControlItem66.CustomizationFormText = "layoutControlItem22";
			this.layoutControlItem66.Location = new System.Drawing.Point(0, 212);
			this.layoutControlItem66.MaxSize = new System.Drawing.Size(75, 19);
			this.layoutControlItem66.MinSize = new System.Drawing.Size(75, 19);
			this.layoutControlItem66.Name = "layoutControlItem66";
			this.layoutControlItem66.Size = new System.Drawing.Size(75, 26);
			this.layoutControlItem66.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem66.Text = "layoutControlItem22";
			this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem66.TextVisible = false;
			this.layoutControlItem66.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			//
			// emptySpaceItem23
			//
			this.emptySpaceItem23.AllowHotTrack = false;
			this.emptySpaceItem23.Location = new System.Drawing.Point(0, 202);
			this.emptySpaceItem23.Name = "emptySpaceItem23";
			this.emptySpaceItem23.Size = new System.Drawing.Size(760, 10);
			this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
			//
			// layoutControlItem71
			//
			this.layoutControlItem71.Control = this.rg_InterTimeType;
			this.layoutControlItem71.Location = new System.Drawing.Point(24, 48);
			this.layoutControlItem71.Name = "layoutControlItem71";
			this.layoutControlItem71.Size = new System.Drawing.Size(716, 29);
			this.layoutControlItem71.Text = "自动撤单类型";
			this.layoutControlItem71.TextSize = new System.Drawing.Size(72, 14);
			//
			// layoutControlItem73
			//
			this.layoutControlItem73.Control = this.rg_VolumeType;
			this.layoutControlItem73.Location = new System.Drawing.Point(24, 149);
			this.layoutControlItem73.Name = "layoutControlItem73";
			this.layoutControlItem73.Size = new System.Drawing.Size(334, 29);
			this.layoutControlItem73.Text = "委托数量类型";
			this.layoutControlItem73.TextSize = new System.Drawing.Size(72, 14);
			//
			// lc_IMaxVolume
			//
			this.lc_IMaxVolume.Control = this.spinICEMaxVolume;
			this.lc_IMaxVolume.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lc_IMaxVolume.Location = new System.Drawing.Point(551, 149);
			this.lc_IMaxVolume.Name = "lc_IMaxVolume";
			this.lc_IMaxVolume.Size = new System.Drawing.Size(209, 29);
			this.lc_IMaxVolume.Text = "最大数量";
			this.lc_IMaxVolume.TextSize = new System.Drawing.Size(72, 14);
			this.lc_IMaxVolume.TrimClientAreaToControl = false;
			this.lc_IMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			//
			// layoutControlItem64
			//
			this.layoutControlItem64.Control = this.spinICEPriceTick;
			this.layoutControlItem64.Location = new System.Drawing.Point(634, 125);
			this.layoutControlItem64.Name = "layoutControlItem64";
			this.layoutControlItem64.Size = new System.Drawing.Size(99, 24);
			this.layoutControlItem64.Text = "价格浮动比例";
			this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem64.TextVisible = false;
			//
			// layoutControlItem63
			//
			this.layoutControlItem63.Control = this.cbICEVolumeType;
			this.layoutControlItem63.CustomizationFormText = "目标量设置";
			this.layoutControlItem63.Location = new System.Drawing.Point(24, 178);
			this.layoutControlItem63.Name = "layoutControlItem63";
			this.layoutControlItem63.Size = new System.Drawing.Size(716, 24);
			this.layoutControlItem63.Text = "发单类型";
			this.layoutControlItem63.TextSize = new System.Drawing.Size(72, 14);
			//
			// lc_InterTime
			//
			this.lc_InterTime.Control = this.spinICEFreq;
			this.lc_InterTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lc_InterTime.CustomizationFormText = "下单间隔(秒)";
			this.lc_InterTime.Location = new System.Drawing.Point(24, 77);
			this.lc_InterTime.Name = "lc_InterTime";
			this.lc_InterTime.Size = new System.Drawing.Size(736, 24);
			this.lc_InterTime.Text = "撤单间隔(秒)";
			this.lc_InterTime.TextSize = new System.Drawing.Size(72, 14);
			this.lc_InterTime.TrimClientAreaToControl = false;
			//
			// layoutControlItem77
			//
			this.layoutControlItem77.Control = this.lciIceRadioTip;
			this.layoutControlItem77.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem77.Location = new System.Drawing.Point(733, 125);
			this.layoutControlItem77.Name = "layoutControlItem77";
			this.layoutControlItem77.Size = new System.Drawing.Size(27, 24);
			this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem77.TextVisible = false;
			this.layoutControlItem77.TrimClientAreaToControl = false;
			//
			// layoutControlItem75
			//
			this.layoutControlItem75.Control = this.labelControl4;
			this.layoutControlItem75.Location = new System.Drawing.Point(740, 48);
			this.layoutControlItem75.Name = "layoutControlItem75";
			this.layoutControlItem75.Size = new System.Drawing.Size(20, 29);
			this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem75.TextVisible = false;
			//
			// layoutControlItem76
			//
			this.layoutControlItem76.Control = this.labelControl7;
			this.layoutControlItem76.CustomizationFormText = "layoutControlItem51";
			this.layoutControlItem76.Location = new System.Drawing.Point(740, 178);
			this.layoutControlItem76.Name = "layoutControlItem76";
			this.layoutControlItem76.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItem76.Text = "layoutControlItem51";
			this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem76.TextVisible = false;
			//
			// layoutControlItem92
			//
			this.layoutControlItem92.Control = this.checkEdit16;
			this.layoutControlItem92.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem92.Name = "layoutControlItem92";
			this.layoutControlItem92.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem92.TextVisible = false;
			//
			// layoutControlItem93
			//
			this.layoutControlItem93.Control = this.checkEdit17;
			this.layoutControlItem93.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem93.Name = "layoutControlItem93";
			this.layoutControlItem93.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem93.TextVisible = false;
			//
			// layoutControlItem94
			//
			this.layoutControlItem94.Control = this.checkEdit18;
			this.layoutControlItem94.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem94.Name = "layoutControlItem94";
			this.layoutControlItem94.Size = new System.Drawing.Size(24, 29);
			this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem94.TextVisible = false;
			//
			// layoutControlItem95
			//
			this.layoutControlItem95.Control = this.checkEdit19;
			this.layoutControlItem95.Location = new System.Drawing.Point(0, 77);
			this.layoutControlItem95.Name = "layoutControlItem95";
			this.layoutControlItem95.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem95.TextVisible = false;
			//
			// layoutControlItem96
			//
			this.layoutControlItem96.Control = this.checkEdit20;
			this.layoutControlItem96.Location = new System.Drawing.Point(0, 101);
			this.layoutControlItem96.Name = "layoutControlItem96";
			this.layoutControlItem96.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem96.TextVisible = false;
			//
			// layoutControlItem97
			//
			this.layoutControlItem97.Control = this.checkEdit21;
			this.layoutControlItem97.Location = new System.Drawing.Point(0, 125);
			this.layoutControlItem97.Name = "layoutControlItem97";
			this.layoutControlItem97.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem97.TextVisible = false;
			//
			// layoutControlItem98
			//
			this.layoutControlItem98.Control = this.checkEdit22;
			this.layoutControlItem98.Location = new System.Drawing.Point(0, 149);
			this.layoutControlItem98.Name = "layoutControlItem98";
			this.layoutControlItem98.Size = new System.Drawing.Size(24, 29);
			this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem98.TextVisible = false;
			//
			// layoutControlItem99
			//
			this.layoutControlItem99.Control = this.checkEdit23;
		}

		#endregion
	}
}
