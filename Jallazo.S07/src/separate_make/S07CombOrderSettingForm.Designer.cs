namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl,
        Jallazo.Common.Mvp.IS07CreditEditView<Jallazo.BizAdapter.Mvp.S07CreditPresenter>,
        Jallazo.Common.Mvp.ICreditStockMaxOrderQueryView<Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter>
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07CombOrderSettingForm));

            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(317, 6);
            this.layoutControlItem105.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem105.TextVisible = false;
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.labelControl27;
            this.layoutControlItem107.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(317, 6);
            this.layoutControlItem107.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem107.TextVisible = false;
            // 
            // LciTpov_Up2
            // 
            this.LciTpov_Up2.Control = this.lcPOVPriceLmtUp;
            this.LciTpov_Up2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTpov_Up2.Location = new System.Drawing.Point(284, 120);
            this.LciTpov_Up2.Name = "LciTpov_Up2";
            this.LciTpov_Up2.Size = new System.Drawing.Size(16, 24);
            this.LciTpov_Up2.TextSize = new System.Drawing.Size(0, 0);
            this.LciTpov_Up2.TextVisible = false;
            this.LciTpov_Up2.TrimClientAreaToControl = false;
            // 
            // LciTpov_Down2
            // 
            this.LciTpov_Down2.Control = this.lcPOVPriceLmtDW;
            this.LciTpov_Down2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTpov_Down2.Location = new System.Drawing.Point(284, 144);
            this.LciTpov_Down2.Name = "LciTpov_Down2";
            this.LciTpov_Down2.Size = new System.Drawing.Size(16, 24);
            this.LciTpov_Down2.TextSize = new System.Drawing.Size(0, 0);
            this.LciTpov_Down2.TextVisible = false;
            this.LciTpov_Down2.TrimClientAreaToControl = false;
            // 
            // twapPage
            // 
            this.twapPage.Caption = "TWAP";
            this.twapPage.Controls.Add(this.lytTWAP);
            this.twapPage.Name = "twapPage";
            this.twapPage.PageVisible = false;
            this.twapPage.Size = new System.Drawing.Size(339, 355);
            this.twapPage.ToolTip = "TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。";
            // 
            // lytTWAP
            // 
            this.lytTWAP.AllowCustomization = false;
            this.lytTWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytTWAP.Controls.Add(this.labelControl5);
            this.lytTWAP.Controls.Add(this.btn_CancleTWAP);
            this.lytTWAP.Controls.Add(this.PlaceTWAPOrderBtn);
            this.lytTWAP.Controls.Add(this.spinTWAPFreq);
            this.lytTWAP.Controls.Add(this.timeTWAPEnd);
            this.lytTWAP.Controls.Add(this.timeTWAPStart);
            this.lytTWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTWAP.Location = new System.Drawing.Point(0, 0);
            this.lytTWAP.Name = "lytTWAP";
            this.lytTWAP.Root = this.layoutControlGroup1;
            this.lytTWAP.Size = new System.Drawing.Size(339, 355);
            this.lytTWAP.TabIndex = 1;
            this.lytTWAP.Text = "layoutControl1";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(312, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(15, 17);
            this.labelControl5.StyleController = this.lytTWAP;
            this.labelControl5.TabIndex = 19;
            this.labelControl5.ToolTip = "TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完\r\n成下单并自动补单。\r\n开始时间：算法开始时间\r\n结束时间：算法结束时间\r\n下单间隔：每次下单的间隔";
            // 
            // btn_CancleTWAP
            // 
            this.btn_CancleTWAP.Location = new System.Drawing.Point(256, 327);
            this.btn_CancleTWAP.Name = "btn_CancleTWAP";
            this.btn_CancleTWAP.Size = new System.Drawing.Size(71, 16);
            this.btn_CancleTWAP.StyleController = this.lytTWAP;
            this.btn_CancleTWAP.TabIndex = 8;
            this.btn_CancleTWAP.Text = "取消";
            this.btn_CancleTWAP.Click += new System.EventHandler(this.btn_CancleTWAP_Click);
            // 
            // PlaceTWAPOrderBtn
            // 
            this.PlaceTWAPOrderBtn.Location = new System.Drawing.Point(181, 327);
            this.PlaceTWAPOrderBtn.Name = "PlaceTWAPOrderBtn";
            this.PlaceTWAPOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTWAPOrderBtn.Size = new System.Drawing.Size(71, 16);
            this.PlaceTWAPOrderBtn.StyleController = this.lytTWAP;
            this.PlaceTWAPOrderBtn.TabIndex = 7;
            this.PlaceTWAPOrderBtn.Text = "确认";
            this.PlaceTWAPOrderBtn.Click += new System.EventHandler(this.PlaceTWAPOrderBtn_Click);
            // 
            // spinTWAPFreq
            // 
            this.spinTWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPFreq.Location = new System.Drawing.Point(85, 60);
            this.spinTWAPFreq.Name = "spinTWAPFreq";
            this.spinTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPFreq.Properties.IsFloatValue = false;
            this.spinTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPFreq.Size = new System.Drawing.Size(223, 20);
            this.spinTWAPFreq.StyleController = this.lytTWAP;
            this.spinTWAPFreq.TabIndex = 6;
            this.spinTWAPFreq.EditValueChanged += new System.EventHandler(this.spinTWAPFreq_EditValueChanged);
            // 
            // timeTWAPEnd
            // 
            this.timeTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPEnd.Location = new System.Drawing.Point(85, 36);
            this.timeTWAPEnd.Name = "timeTWAPEnd";
            this.timeTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPEnd.Size = new System.Drawing.Size(223, 20);
            this.timeTWAPEnd.StyleController = this.lytTWAP;
            this.timeTWAPEnd.TabIndex = 5;
            this.timeTWAPEnd.EditValueChanged += new System.EventHandler(this.timeTWAPEnd_EditValueChanged);
            // 
            // timeTWAPStart
            // 
            this.timeTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPStart.Location = new System.Drawing.Point(85, 12);
            this.timeTWAPStart.Name = "timeTWAPStart";
            this.timeTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPStart.Size = new System.Drawing.Size(223, 20);
            this.timeTWAPStart.StyleController = this.lytTWAP;
            this.timeTWAPStart.TabIndex = 4;
            this.timeTWAPStart.EditValueChanged += new System.EventHandler(this.timeTWAPStart_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem31,
            this.layoutControlItem11,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.layoutControlItem62,
            this.emptySpaceItem18,
            this.emptySpaceItem19});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(339, 355);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.timeTWAPStart;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem8.Text = "开始时间";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.timeTWAPEnd;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem9.Text = "结束时间";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spinTWAPFreq;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem10.Text = "下单间隔(秒)";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.btn_CancleTWAP;
            this.layoutControlItem31.Location = new System.Drawing.Point(244, 315);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.PlaceTWAPOrderBtn;
            this.layoutControlItem11.Location = new System.Drawing.Point(169, 315);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(75, 20);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(75, 20);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 315);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(169, 20);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(319, 243);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.labelControl5;
            this.layoutControlItem62.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(19, 24);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem18.Location = new System.Drawing.Point(300, 24);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(19, 24);
            this.emptySpaceItem18.Text = "emptySpaceItem5";
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem19.Location = new System.Drawing.Point(300, 48);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(19, 24);
            this.emptySpaceItem19.Text = "emptySpaceItem5";
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // vwapPage
            // 
            this.vwapPage.Caption = "VWAP";
            this.vwapPage.Controls.Add(this.lytVWAP);
            this.vwapPage.Name = "vwapPage";
            this.vwapPage.Size = new System.Drawing.Size(337, 328);
            this.vwapPage.ToolTip = "VWAP:成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。";
            // 
            // lytVWAP
            // 
            this.lytVWAP.AllowCustomization = false;
            this.lytVWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytVWAP.Controls.Add(this.sp_Vwap_DelayBatch);
            this.lytVWAP.Controls.Add(this.labelControl68);
            this.lytVWAP.Controls.Add(this.txt_VWAP_CheckMinVol);
            this.lytVWAP.Controls.Add(this.cmb_VWAP_CheckMinVol);
            this.lytVWAP.Controls.Add(this.lciVWAP_CheckMinVol);
            this.lytVWAP.Controls.Add(this.lbl_Vwap_EndDelay);
            this.lytVWAP.Controls.Add(this.labelControl67);
            this.lytVWAP.Controls.Add(this.sp_Vwap_EndDelay);
            this.lytVWAP.Controls.Add(this.ck_Vwap_EndDelay);
            this.lytVWAP.Controls.Add(this.lbl_Vwap_Delay);
            this.lytVWAP.Controls.Add(this.labelControl65);
            this.lytVWAP.Controls.Add(this.sp_Vwap_Delay);
            this.lytVWAP.Controls.Add(this.ck_Vwap_Delay);
            this.lytVWAP.Controls.Add(this.labelControl19);
            this.lytVWAP.Controls.Add(this.lcIVWAPPriceLmtDW);
            this.lytVWAP.Controls.Add(this.lcIVWAPPriceLmtUp);
            this.lytVWAP.Controls.Add(this.cbeVwapInterTime);
            this.lytVWAP.Controls.Add(this.labelControl36);
            this.lytVWAP.Controls.Add(this.labelControl34);
            this.lytVWAP.Controls.Add(this.labelControl32);
            this.lytVWAP.Controls.Add(this.labelControl30);
            this.lytVWAP.Controls.Add(this.labelControl33);
            this.lytVWAP.Controls.Add(this.labelControl31);
            this.lytVWAP.Controls.Add(this.labelControl29);
            this.lytVWAP.Controls.Add(this.labelControl24);
            this.lytVWAP.Controls.Add(this.labelControl23);
            this.lytVWAP.Controls.Add(this.btn_VWAPDefault);
            this.lytVWAP.Controls.Add(this.cmbVwapErroTryType);
            this.lytVWAP.Controls.Add(this.labelControl20);
            this.lytVWAP.Controls.Add(this.labelControl9);
            this.lytVWAP.Controls.Add(this.labelControl14);
            this.lytVWAP.Controls.Add(this.labelControl13);
            this.lytVWAP.Controls.Add(this.labelControl12);
            this.lytVWAP.Controls.Add(this.btn_Cancle3);
            this.lytVWAP.Controls.Add(this.dateVWAPEnd);
            this.lytVWAP.Controls.Add(this.dateVWAPStart);
            this.lytVWAP.Controls.Add(this.timeVWAPEnd);
            this.lytVWAP.Controls.Add(this.timeVWAPStart);
            this.lytVWAP.Controls.Add(this.spinVWAPFreq);
            this.lytVWAP.Controls.Add(this.PlaceVWAPOrderBtn);
            this.lytVWAP.Controls.Add(this.cbVWAPPriceType);
            this.lytVWAP.Controls.Add(this.cbVWAPVolumeType);
            this.lytVWAP.Controls.Add(this.labelControl2);
            this.lytVWAP.Controls.Add(this.cmbLimitPriceTypeVWAP);
            this.lytVWAP.Controls.Add(this.txtVWAPUPPrice);
            this.lytVWAP.Controls.Add(this.txtVWAPDOWNPrice);
            this.lytVWAP.Controls.Add(this.spVWAPRatio);
            this.lytVWAP.Controls.Add(this.spVWAPErroNum);
            this.lytVWAP.Controls.Add(this.cmbVwapRadioType);
            this.lytVWAP.Controls.Add(this.lciVwapRadioTip);
            this.lytVWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytVWAP.Location = new System.Drawing.Point(0, 0);
            this.lytVWAP.Name = "lytVWAP";
            this.lytVWAP.Root = this.layoutControlGroup2;
            this.lytVWAP.Size = new System.Drawing.Size(337, 328);
            this.lytVWAP.TabIndex = 1;
            this.lytVWAP.Text = "layoutControl1";
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(12, 396);
            this.labelControl68.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl68.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(337, 2);
            this.labelControl68.StyleController = this.lytVWAP;
            this.labelControl68.TabIndex = 72;
            // 
            // txt_VWAP_CheckMinVol
            // 
            this.txt_VWAP_CheckMinVol.Location = new System.Drawing.Point(283, 372);
            this.txt_VWAP_CheckMinVol.Name = "txt_VWAP_CheckMinVol";
            this.txt_VWAP_CheckMinVol.Properties.Mask.EditMask = "[0-9]+";
            this.txt_VWAP_CheckMinVol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_VWAP_CheckMinVol.Size = new System.Drawing.Size(66, 20);
            this.txt_VWAP_CheckMinVol.StyleController = this.lytVWAP;
            this.txt_VWAP_CheckMinVol.TabIndex = 71;
            // 
            // cmb_VWAP_CheckMinVol
            // 
            this.cmb_VWAP_CheckMinVol.EditValue = "不做限制";
            this.cmb_VWAP_CheckMinVol.Location = new System.Drawing.Point(127, 372);
            this.cmb_VWAP_CheckMinVol.Name = "cmb_VWAP_CheckMinVol";
            this.cmb_VWAP_CheckMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_VWAP_CheckMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmb_VWAP_CheckMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_VWAP_CheckMinVol.Properties.Items.AddRange(new object[] {
            "不做限制",
            "指定数量"});
            this.cmb_VWAP_CheckMinVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_VWAP_CheckMinVol.Size = new System.Drawing.Size(152, 20);
            this.cmb_VWAP_CheckMinVol.StyleController = this.lytVWAP;
            this.cmb_VWAP_CheckMinVol.TabIndex = 70;
            // 
            // lciVWAP_CheckMinVol
            // 
            this.lciVWAP_CheckMinVol.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lciVWAP_CheckMinVol.Appearance.Options.UseForeColor = true;
            this.lciVWAP_CheckMinVol.Location = new System.Drawing.Point(12, 354);
            this.lciVWAP_CheckMinVol.Name = "lciVWAP_CheckMinVol";
            this.lciVWAP_CheckMinVol.Size = new System.Drawing.Size(48, 14);
            this.lciVWAP_CheckMinVol.StyleController = this.lytVWAP;
            this.lciVWAP_CheckMinVol.TabIndex = 69;
            this.lciVWAP_CheckMinVol.Text = "数量设置";
            // 
            // lbl_Vwap_EndDelay
            // 
            this.lbl_Vwap_EndDelay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Vwap_EndDelay.ImageOptions.Image")));
            this.lbl_Vwap_EndDelay.Location = new System.Drawing.Point(333, 60);
            this.lbl_Vwap_EndDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_Vwap_EndDelay.Name = "lbl_Vwap_EndDelay";
            this.lbl_Vwap_EndDelay.Size = new System.Drawing.Size(16, 16);
            this.lbl_Vwap_EndDelay.StyleController = this.lytVWAP;
            this.lbl_Vwap_EndDelay.TabIndex = 68;
            this.lbl_Vwap_EndDelay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // labelControl67
            // 
            this.labelControl67.Location = new System.Drawing.Point(317, 60);
            this.labelControl67.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(12, 14);
            this.labelControl67.StyleController = this.lytVWAP;
            this.labelControl67.TabIndex = 67;
            this.labelControl67.Text = "秒";
            // 
            // sp_Vwap_EndDelay
            // 
            this.sp_Vwap_EndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_Vwap_EndDelay.Location = new System.Drawing.Point(201, 60);
            this.sp_Vwap_EndDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sp_Vwap_EndDelay.Name = "sp_Vwap_EndDelay";
            this.sp_Vwap_EndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Vwap_EndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Vwap_EndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Vwap_EndDelay.Properties.IsFloatValue = false;
            this.sp_Vwap_EndDelay.Properties.Mask.EditMask = "N00";
            this.sp_Vwap_EndDelay.Size = new System.Drawing.Size(112, 20);
            this.sp_Vwap_EndDelay.StyleController = this.lytVWAP;
            this.sp_Vwap_EndDelay.TabIndex = 66;
            this.sp_Vwap_EndDelay.ToolTip = "4";
            // 
            // ck_Vwap_EndDelay
            // 
            this.ck_Vwap_EndDelay.Location = new System.Drawing.Point(32, 60);
            this.ck_Vwap_EndDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Vwap_EndDelay.Name = "ck_Vwap_EndDelay";
            this.ck_Vwap_EndDelay.Properties.Caption = "结束时间按票依次后推";
            this.ck_Vwap_EndDelay.Size = new System.Drawing.Size(165, 19);
            this.ck_Vwap_EndDelay.StyleController = this.lytVWAP;
            this.ck_Vwap_EndDelay.TabIndex = 65;
            // 
            // lbl_Vwap_Delay
            // 
            this.lbl_Vwap_Delay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Vwap_Delay.ImageOptions.Image")));
            this.lbl_Vwap_Delay.Location = new System.Drawing.Point(333, 108);
            this.lbl_Vwap_Delay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_Vwap_Delay.Name = "lbl_Vwap_Delay";
            this.lbl_Vwap_Delay.Size = new System.Drawing.Size(16, 16);
            this.lbl_Vwap_Delay.StyleController = this.lytVWAP;
            this.lbl_Vwap_Delay.TabIndex = 64;
            this.lbl_Vwap_Delay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(293, 108);
            this.labelControl65.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(36, 14);
            this.labelControl65.StyleController = this.lytVWAP;
            this.labelControl65.TabIndex = 63;
            this.labelControl65.Text = "秒运行";
            // 
            // sp_Vwap_Delay
            // 
            this.sp_Vwap_Delay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_Vwap_Delay.Location = new System.Drawing.Point(239, 108);
            this.sp_Vwap_Delay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sp_Vwap_Delay.Name = "sp_Vwap_Delay";
            this.sp_Vwap_Delay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Vwap_Delay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Vwap_Delay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Vwap_Delay.Properties.IsFloatValue = false;
            this.sp_Vwap_Delay.Properties.Mask.EditMask = "N00";
            this.sp_Vwap_Delay.Size = new System.Drawing.Size(50, 20);
            this.sp_Vwap_Delay.StyleController = this.lytVWAP;
            this.sp_Vwap_Delay.TabIndex = 62;
            this.sp_Vwap_Delay.Tag = "2";
            // 
            // ck_Vwap_Delay
            // 
            this.ck_Vwap_Delay.Location = new System.Drawing.Point(32, 108);
            this.ck_Vwap_Delay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Vwap_Delay.Name = "ck_Vwap_Delay";
            this.ck_Vwap_Delay.Properties.Caption = "每";
            this.ck_Vwap_Delay.Size = new System.Drawing.Size(34, 19);
            this.ck_Vwap_Delay.StyleController = this.lytVWAP;
            this.ck_Vwap_Delay.TabIndex = 61;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(337, 87);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(12, 14);
            this.labelControl19.StyleController = this.lytVWAP;
            this.labelControl19.TabIndex = 60;
            this.labelControl19.Text = "秒";
            // 
            // lcIVWAPPriceLmtDW
            // 
            this.lcIVWAPPriceLmtDW.Location = new System.Drawing.Point(320, 327);
            this.lcIVWAPPriceLmtDW.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcIVWAPPriceLmtDW.Name = "lcIVWAPPriceLmtDW";
            this.lcIVWAPPriceLmtDW.Size = new System.Drawing.Size(12, 14);
            this.lcIVWAPPriceLmtDW.StyleController = this.lytVWAP;
            this.lcIVWAPPriceLmtDW.TabIndex = 59;
            this.lcIVWAPPriceLmtDW.Text = "元";
            // 
            // lcIVWAPPriceLmtUp
            // 
            this.lcIVWAPPriceLmtUp.Location = new System.Drawing.Point(320, 303);
            this.lcIVWAPPriceLmtUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcIVWAPPriceLmtUp.Name = "lcIVWAPPriceLmtUp";
            this.lcIVWAPPriceLmtUp.Size = new System.Drawing.Size(12, 14);
            this.lcIVWAPPriceLmtUp.StyleController = this.lytVWAP;
            this.lcIVWAPPriceLmtUp.TabIndex = 58;
            this.lcIVWAPPriceLmtUp.Text = "元";
            // 
            // cbeVwapInterTime
            // 
            this.cbeVwapInterTime.EditValue = "指定间隔";
            this.cbeVwapInterTime.Location = new System.Drawing.Point(127, 84);
            this.cbeVwapInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeVwapInterTime.Name = "cbeVwapInterTime";
            this.cbeVwapInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeVwapInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeVwapInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeVwapInterTime.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeVwapInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeVwapInterTime.Size = new System.Drawing.Size(123, 20);
            this.cbeVwapInterTime.StyleController = this.lytVWAP;
            this.cbeVwapInterTime.TabIndex = 57;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(12, 468);
            this.labelControl36.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl36.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl36.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(337, 2);
            this.labelControl36.StyleController = this.lytVWAP;
            this.labelControl36.TabIndex = 56;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(12, 348);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl34.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl34.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(337, 2);
            this.labelControl34.StyleController = this.lytVWAP;
            this.labelControl34.TabIndex = 55;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(12, 204);
            this.labelControl32.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl32.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl32.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(337, 2);
            this.labelControl32.StyleController = this.lytVWAP;
            this.labelControl32.TabIndex = 54;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(12, 132);
            this.labelControl30.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl30.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl30.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(337, 2);
            this.labelControl30.StyleController = this.lytVWAP;
            this.labelControl30.TabIndex = 53;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl33.Appearance.Options.UseForeColor = true;
            this.labelControl33.Location = new System.Drawing.Point(12, 402);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 14);
            this.labelControl33.StyleController = this.lytVWAP;
            this.labelControl33.TabIndex = 51;
            this.labelControl33.Text = "异常设置";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl31.Appearance.Options.UseForeColor = true;
            this.labelControl31.Location = new System.Drawing.Point(12, 210);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.StyleController = this.lytVWAP;
            this.labelControl31.TabIndex = 49;
            this.labelControl31.Text = "价格设置";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl29.Appearance.Options.UseForeColor = true;
            this.labelControl29.Location = new System.Drawing.Point(12, 138);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.StyleController = this.lytVWAP;
            this.labelControl29.TabIndex = 47;
            this.labelControl29.Text = "样本范围";
            // 
            // labelControl24
            // 
            this.labelControl24.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl24.ImageOptions.Image")));
            this.labelControl24.Location = new System.Drawing.Point(313, 180);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(36, 20);
            this.labelControl24.StyleController = this.lytVWAP;
            this.labelControl24.TabIndex = 45;
            this.labelControl24.ToolTip = "样本结束日期，统计历史交易量的结束日期";
            // 
            // labelControl23
            // 
            this.labelControl23.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl23.ImageOptions.Image")));
            this.labelControl23.Location = new System.Drawing.Point(333, 156);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(16, 16);
            this.labelControl23.StyleController = this.lytVWAP;
            this.labelControl23.TabIndex = 44;
            this.labelControl23.ToolTip = "样本开始日期，统计历史交易量的开始日期";
            // 
            // btn_VWAPDefault
            // 
            this.btn_VWAPDefault.Location = new System.Drawing.Point(171, 484);
            this.btn_VWAPDefault.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn_VWAPDefault.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn_VWAPDefault.Name = "btn_VWAPDefault";
            this.btn_VWAPDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_VWAPDefault.Size = new System.Drawing.Size(70, 22);
            this.btn_VWAPDefault.StyleController = this.lytVWAP;
            this.btn_VWAPDefault.TabIndex = 43;
            this.btn_VWAPDefault.Text = "恢复默认";
            // 
            // cmbVwapErroTryType
            // 
            this.cmbVwapErroTryType.EditValue = "总是重试";
            this.cmbVwapErroTryType.Location = new System.Drawing.Point(127, 444);
            this.cmbVwapErroTryType.Name = "cmbVwapErroTryType";
            this.cmbVwapErroTryType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapErroTryType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapErroTryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapErroTryType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbVwapErroTryType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapErroTryType.Size = new System.Drawing.Size(121, 20);
            this.cmbVwapErroTryType.StyleController = this.lytVWAP;
            this.cmbVwapErroTryType.TabIndex = 42;
            this.cmbVwapErroTryType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapErroTryType_SelectedIndexChanged);
            this.cmbVwapErroTryType.Click += new System.EventHandler(this.cmbVwapErroTryType_Click);
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl20.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl20.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl20.ImageOptions.SvgImage")));
            this.labelControl20.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl20.Location = new System.Drawing.Point(12, 485);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(104, 20);
            this.labelControl20.StyleController = this.lytVWAP;
            this.labelControl20.TabIndex = 41;
            this.labelControl20.Tag = "3";
            this.labelControl20.Text = "什么是VWAP？";
            this.labelControl20.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            this.labelControl9.Location = new System.Drawing.Point(335, 444);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl9.Size = new System.Drawing.Size(14, 18);
            this.labelControl9.StyleController = this.lytVWAP;
            this.labelControl9.TabIndex = 40;
            this.labelControl9.Tag = "VWAP";
            this.labelControl9.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
            // 
            // labelControl14
            // 
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.ImageOptions.Image")));
            this.labelControl14.Location = new System.Drawing.Point(336, 324);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl14.Size = new System.Drawing.Size(13, 18);
            this.labelControl14.StyleController = this.lytVWAP;
            this.labelControl14.TabIndex = 39;
            this.labelControl14.Tag = "TWAP";
            this.labelControl14.ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.ImageOptions.Image")));
            this.labelControl13.Location = new System.Drawing.Point(336, 300);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl13.Size = new System.Drawing.Size(13, 18);
            this.labelControl13.StyleController = this.lytVWAP;
            this.labelControl13.TabIndex = 38;
            this.labelControl13.Tag = "TWAP";
            this.labelControl13.ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.ImageOptions.Image")));
            this.labelControl12.Location = new System.Drawing.Point(336, 252);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl12.Size = new System.Drawing.Size(13, 18);
            this.labelControl12.StyleController = this.lytVWAP;
            this.labelControl12.TabIndex = 37;
            this.labelControl12.Tag = "TWAP";
            this.labelControl12.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            // 
            // btn_Cancle3
            // 
            this.btn_Cancle3.Location = new System.Drawing.Point(299, 484);
            this.btn_Cancle3.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_Cancle3.MinimumSize = new System.Drawing.Size(50, 22);
        }
    }
}
