/*
 * Sets the layout, default values, ranges and event handlers of the form's POV and TWAP tab pages.
 */
namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : DevExpress.XtraEditors.XtraForm, Jallazo.Common.Mvp.IS05EditView<Jallazo.BizAdapter.Mvp.S05Presenter>, Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.S05Presenter>, Jallazo.Common.Mvp.IViewDisposeGuiDataSource
    {
         /// <summary>
         /// Loads the TWAP label icons from the form's resources.
         /// </summary>
         private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S05CombOrderAllForm));
            lblDown.Name = "lblDown";
            lblDown.Size = new System.Drawing.Size(85, 28);
            lblDown.StyleController = layoutControl1;
            lblDown.TabIndex = 22;
            lblDown.Text = "装载格式";
            lblDown.Click += new System.EventHandler(this.lblDown_Click);
            //
            // cmbInvestors
            // 
            this.cmbInvestors.Enabled = false;
            this.cmbInvestors.Location = new System.Drawing.Point(72, 313);
            this.cmbInvestors.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbInvestors.Name = "cmbInvestors";
            this.cmbInvestors.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvestors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInvestors.Size = new System.Drawing.Size(969, 24);
            this.cmbInvestors.StyleController = this.layoutControl1;
            this.cmbInvestors.TabIndex = 21;
            // 
            // btn_ManageSport
            // 
            btn_ManageSport.Location = new System.Drawing.Point(298, 10);
            btn_ManageSport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            btn_ManageSport.MaximumSize = new System.Drawing.Size(62, 28);
            btn_ManageSport.MinimumSize = new System.Drawing.Size(62, 28);
            btn_ManageSport.Name = "btn_ManageSport";
            btn_ManageSport.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btn_ManageSport.Size = new System.Drawing.Size(62, 28);
            btn_ManageSport.StyleController = layoutControl1;
            btn_ManageSport.TabIndex = 9;
            btn_ManageSport.Text = "设置";
            btn_ManageSport.Click += new System.EventHandler(this.btn_ManageSport_Click);
            // 
            // sfTabPanel
            // 
            sfTabPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            sfTabPanel.Controls.Add(this.tpovPage);
            sfTabPanel.Controls.Add(this.twapPage);
            sfTabPanel.Controls.Add(this.vwapPage);
            sfTabPanel.Controls.Add(this.ICEPage);
            sfTabPanel.Controls.Add(this.TwapAddPage);
            sfTabPanel.Location = new System.Drawing.Point(10, 342);
            sfTabPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            sfTabPanel.MinimumSize = new System.Drawing.Size(75, 25);
            sfTabPanel.Name = "sfTabPanel";
            sfTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tpovPage,
            this.twapPage,
            this.TwapAddPage,
            this.vwapPage,
            this.ICEPage});
            sfTabPanel.RegularSize = new System.Drawing.Size(1031, 370);
            sfTabPanel.SelectedPage = this.tpovPage;
            sfTabPanel.Size = new System.Drawing.Size(1031, 370);
            sfTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            sfTabPanel.TabIndex = 16;
            sfTabPanel.Text = "tabPane1";
            // 
            // tpovPage
            // 
            this.tpovPage.Caption = "POV";
            this.tpovPage.Controls.Add(this.lytTPOV);
            this.tpovPage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpovPage.Name = "tpovPage";
            this.tpovPage.Size = new System.Drawing.Size(1031, 335);
            this.tpovPage.ToolTip = "POV：比例成交算法，根据行情盘口按比例下单。";
            // 
            // lytTPOV
            // 
            this.lytTPOV.AllowCustomization = false;
            this.lytTPOV.BackColor = System.Drawing.Color.Transparent;
            this.lytTPOV.Controls.Add(this.checkEdit26);
            this.lytTPOV.Controls.Add(this.checkEdit3);
            this.lytTPOV.Controls.Add(this.checkEdit2);
            this.lytTPOV.Controls.Add(this.checkEdit1);
            this.lytTPOV.Controls.Add(this.btn_TPOVCanle);
            this.lytTPOV.Controls.Add(this.spinTPOVFreq);
            this.lytTPOV.Controls.Add(this.PlaceTPOVOrderBtn);
            this.lytTPOV.Controls.Add(this.spinTPOVRatio);
            this.lytTPOV.Controls.Add(this.cmbTPOVDepth);
            this.lytTPOV.Controls.Add(this.spTPOVRatio);
            this.lytTPOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTPOV.Location = new System.Drawing.Point(0, 0);
            this.lytTPOV.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lytTPOV.Name = "lytTPOV";
            this.lytTPOV.Root = this.layoutControlGroup1;
            this.lytTPOV.Size = new System.Drawing.Size(1031, 335);
            this.lytTPOV.TabIndex = 0;
            this.lytTPOV.Text = "layoutControl1";
            // 
            // checkEdit26
            // 
            checkEdit26.Location = new System.Drawing.Point(10, 94);
            checkEdit26.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            checkEdit26.Name = "checkEdit26";
            checkEdit26.Properties.Caption = "";
            checkEdit26.Size = new System.Drawing.Size(25, 19);
            checkEdit26.StyleController = this.lytTPOV;
            checkEdit26.TabIndex = 13;
            checkEdit26.Tag = "30";
            // 
            // checkEdit3
            // 
            checkEdit3.Location = new System.Drawing.Point(10, 66);
            checkEdit3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            checkEdit3.Name = "checkEdit3";
            checkEdit3.Properties.Caption = "";
            checkEdit3.Size = new System.Drawing.Size(25, 19);
            checkEdit3.StyleController = this.lytTPOV;
            checkEdit3.TabIndex = 12;
            checkEdit3.Tag = "3";
            // 
            // checkEdit2
            // 
            checkEdit2.Location = new System.Drawing.Point(10, 38);
            checkEdit2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            checkEdit2.Name = "checkEdit2";
            checkEdit2.Properties.Caption = "";
            checkEdit2.Size = new System.Drawing.Size(25, 19);
            checkEdit2.StyleController = this.lytTPOV;
            checkEdit2.TabIndex = 11;
            checkEdit2.Tag = "2";
            // 
            // checkEdit1
            // 
            checkEdit1.Location = new System.Drawing.Point(10, 10);
            checkEdit1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            checkEdit1.Name = "checkEdit1";
            checkEdit1.Properties.Caption = "";
            checkEdit1.Size = new System.Drawing.Size(25, 19);
            checkEdit1.StyleController = this.lytTPOV;
            checkEdit1.TabIndex = 10;
            checkEdit1.Tag = "1";
            // 
            // btn_TPOVCanle
            // 
            this.btn_TPOVCanle.Location = new System.Drawing.Point(959, 297);
            this.btn_TPOVCanle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_TPOVCanle.MaximumSize = new System.Drawing.Size(62, 28);
            this.btn_TPOVCanle.MinimumSize = new System.Drawing.Size(62, 28);
            this.btn_TPOVCanle.Name = "btn_TPOVCanle";
            this.btn_TPOVCanle.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_TPOVCanle.Size = new System.Drawing.Size(62, 28);
            this.btn_TPOVCanle.StyleController = this.lytTPOV;
            this.btn_TPOVCanle.TabIndex = 8;
            this.btn_TPOVCanle.Text = "取消";
            this.btn_TPOVCanle.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // spinTPOVFreq
            // 
            this.spinTPOVFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVFreq.Location = new System.Drawing.Point(158, 66);
            this.spinTPOVFreq.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.spinTPOVFreq.Name = "spinTPOVFreq";
            this.spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq.Properties.IsFloatValue = false;
            this.spinTPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq.Size = new System.Drawing.Size(863, 24);
            this.spinTPOVFreq.StyleController = this.lytTPOV;
            this.spinTPOVFreq.TabIndex = 7;
            this.spinTPOVFreq.EditValueChanged += new System.EventHandler(this.spinTPOVFreq_EditValueChanged);
            // 
            // PlaceTPOVOrderBtn
            // 
            this.PlaceTPOVOrderBtn.Location = new System.Drawing.Point(893, 297);
            this.PlaceTPOVOrderBtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.PlaceTPOVOrderBtn.MaximumSize = new System.Drawing.Size(62, 28);
            this.PlaceTPOVOrderBtn.MinimumSize = new System.Drawing.Size(62, 28);
            this.PlaceTPOVOrderBtn.Name = "PlaceTPOVOrderBtn";
            this.PlaceTPOVOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTPOVOrderBtn.Size = new System.Drawing.Size(62, 28);
            this.PlaceTPOVOrderBtn.StyleController = this.lytTPOV;
            this.PlaceTPOVOrderBtn.TabIndex = 6;
            this.PlaceTPOVOrderBtn.Text = "确认";
            this.PlaceTPOVOrderBtn.Click += new System.EventHandler(this.PlaceTPOVOrderBtn_Click);
            // 
            // spinTPOVRatio
            // 
            this.spinTPOVRatio.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Location = new System.Drawing.Point(158, 38);
            this.spinTPOVRatio.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.spinTPOVRatio.Name = "spinTPOVRatio";
            this.spinTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTPOVRatio.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.IsFloatValue = false;
            this.spinTPOVRatio.Properties.Mask.EditMask = "N00";
            this.spinTPOVRatio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTPOVRatio.Size = new System.Drawing.Size(863, 24);
            this.spinTPOVRatio.StyleController = this.lytTPOV;
            this.spinTPOVRatio.TabIndex = 5;
            this.spinTPOVRatio.EditValueChanged += new System.EventHandler(this.spinTPOVRatio_EditValueChanged);
            // 
            // cmbTPOVDepth
            // 
            this.cmbTPOVDepth.EditValue = "对手价三";
            this.cmbTPOVDepth.Location = new System.Drawing.Point(158, 10);
            this.cmbTPOVDepth.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbTPOVDepth.Name = "cmbTPOVDepth";
            this.cmbTPOVDepth.Properties.AllowFocused = false;
            this.cmbTPOVDepth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTPOVDepth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTPOVDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTPOVDepth.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.cmbTPOVDepth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTPOVDepth.Size = new System.Drawing.Size(863, 24);
            this.cmbTPOVDepth.StyleController = this.lytTPOV;
            this.cmbTPOVDepth.TabIndex = 4;
            this.cmbTPOVDepth.SelectedIndexChanged += new System.EventHandler(this.cmbTPOVDepth_SelectedIndexChanged);
            // 
            // spTPOVRatio
            // 
            this.spTPOVRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTPOVRatio.Location = new System.Drawing.Point(158, 94);
            this.spTPOVRatio.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.spTPOVRatio.Name = "spTPOVRatio";
            this.spTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spTPOVRatio.Size = new System.Drawing.Size(863, 24);
            this.spTPOVRatio.StyleController = this.lytTPOV;
            this.spTPOVRatio.TabIndex = 11;
            this.spTPOVRatio.EditValueChanged += new System.EventHandler(this.spTPOVRatio_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem19,
            this.layoutControlItem23,
            this.layoutControlItem7,
            this.emptySpaceItem5,
            this.emptySpaceItem3,
            this.layoutControlItem21,
            this.layoutControlItem68,
            this.layoutControlItem70,
            this.layoutControlItem27,
            this.layoutControlItem55});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1031, 335);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbTPOVDepth;
            this.layoutControlItem4.Location = new System.Drawing.Point(29, 0);
            this.layoutControlItem4.Name = "layoutControlItem3";
            this.layoutControlItem4.Size = new System.Drawing.Size(986, 28);
            this.layoutControlItem4.Text = "触发深度";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spinTPOVRatio;
            this.layoutControlItem6.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem6.Location = new System.Drawing.Point(29, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(986, 28);
            this.layoutControlItem6.Text = "执行比例(%)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.spinTPOVFreq;
            this.layoutControlItem19.Location = new System.Drawing.Point(29, 56);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(986, 28);
            this.layoutControlItem19.Text = "下单间隔(秒)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(117, 18);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.btn_TPOVCanle;
            this.layoutControlItem23.Location = new System.Drawing.Point(949, 287);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.PlaceTPOVOrderBtn;
            this.layoutControlItem7.Location = new System.Drawing.Point(883, 287);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 287);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(883, 32);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 112);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1015, 175);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = checkEdit1;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = checkEdit2;
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = checkEdit3;
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.spTPOVRatio;
            this.layoutControlItem27.CustomizationFormText = "价格浮动比例";
            this.layoutControlItem27.Location = new System.Drawing.Point(29, 84);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(986, 28);
            this.layoutControlItem27.Text = "价格浮动比例(%)";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(117, 18);
            this.layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = checkEdit26;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            this.layoutControlItem55.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // twapPage
            // 
            this.twapPage.Caption = "TWAP";
            this.twapPage.Controls.Add(this.lytTWAP);
            this.twapPage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.twapPage.Name = "twapPage";
            this.twapPage.Size = new System.Drawing.Size(1024, 332);
            this.twapPage.ToolTip = "TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。";
            // 
            // lytTWAP
            // 
            this.lytTWAP.AllowCustomization = false;
            this.lytTWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytTWAP.Controls.Add(this.labelControl9);
            this.lytTWAP.Controls.Add(this.cbeTwapInterTime);
            this.lytTWAP.Controls.Add(this.cmbTwapErroTryType);
            this.lytTWAP.Controls.Add(this.checkEdit27);
            this.lytTWAP.Controls.Add(this.checkEdit24);
            this.lytTWAP.Controls.Add(this.checkEdit8);
            this.lytTWAP.Controls.Add(this.checkEdit7);
            this.lytTWAP.Controls.Add(this.checkEdit6);
            this.lytTWAP.Controls.Add(this.checkEdit5);
            this.lytTWAP.Controls.Add(this.checkEdit4);
            this.lytTWAP.Controls.Add(this.labelControl2);
            this.lytTWAP.Controls.Add(this.btn_BasketSport2);
            this.lytTWAP.Controls.Add(this.btn_TWAPCanle);
            this.lytTWAP.Controls.Add(this.PlaceTWAPOrderBtn);
            this.lytTWAP.Controls.Add(this.spinTWAPFreq);
            this.lytTWAP.Controls.Add(this.timeTWAPEnd);
            this.lytTWAP.Controls.Add(this.timeTWAPStart);
            this.lytTWAP.Controls.Add(this.cbTwapPriceType);
            this.lytTWAP.Controls.Add(this.cbVolumeType);
            this.lytTWAP.Controls.Add(this.spTWAPErroNum);
            this.lytTWAP.Controls.Add(this.labelControl6);
            this.lytTWAP.Controls.Add(this.spTWAPRatio);
            this.lytTWAP.Controls.Add(this.cmbTwapRadioType);
            this.lytTWAP.Controls.Add(this.lciTwapRadioTip);
            this.lytTWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTWAP.Location = new System.Drawing.Point(0, 0);
            this.lytTWAP.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lytTWAP.Name = "lytTWAP";
            this.lytTWAP.Root = this.layoutControlGroup2;
            this.lytTWAP.Size = new System.Drawing.Size(1024, 332);
            this.lytTWAP.TabIndex = 1;
            this.lytTWAP.Text = "layoutControl1";
            // 
            // labelControl9
            // 
            this.labelControl9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            this.labelControl9.Location = new System.Drawing.Point(998, 69);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 18);
            this.labelControl9.StyleController = this.lytTWAP;
            this.labelControl9.TabIndex = 38;
            this.labelControl9.ToolTip = "指定间隔：指定每次下单的时间间隔\r\n自动计算：根据指定时间和数量计算每次下单的间隔";
            // 
            // cbeTwapInterTime
            // 
            this.cbeTwapInterTime.EditValue = "指定间隔";
            this.cbeTwapInterTime.Location = new System.Drawing.Point(131, 66);
            this.cbeTwapInterTime.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cbeTwapInterTime.Name = "cbeTwapInterTime";
            this.cbeTwapInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapInterTime.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeTwapInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapInterTime.Size = new System.Drawing.Size(686, 24);
            this.cbeTwapInterTime.StyleController = this.lytTWAP;
            this.cbeTwapInterTime.TabIndex = 37;
            // 
            // cmbTwapErroTryType
            // 
            this.cmbTwapErroTryType.EditValue = "总是重试";
            this.cmbTwapErroTryType.Location = new System.Drawing.Point(131, 178);
            this.cmbTwapErroTryType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbTwapErroTryType.Name = "cmbTwapErroTryType";
            this.cmbTwapErroTryType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapErroTryType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapErroTryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapErroTryType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbTwapErroTryType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapErroTryType.Size = new System.Drawing.Size(686, 24);
            this.cmbTwapErroTryType.StyleController = this.lytTWAP;
            this.cmbTwapErroTryType.TabIndex = 31;
            this.cmbTwapErroTryType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapErroTryType_SelectedIndexChanged);
            // 
            // checkEdit27
            // 
            this.checkEdit27.Location = new System.Drawing.Point(10, 122);
            this.checkEdit27.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkEdit27.Name = "checkEdit27";
            this.checkEdit27.Properties.Caption = "";
            this.checkEdit27.Size = new System.Drawing.Size(25, 19);
            this.checkEdit27.StyleController = this.lytTWAP;
            this.checkEdit27.TabIndex = 30;
            this.checkEdit27.Tag = "31";
            // 
            // checkEdit24
            // 
            this.checkEdit24.Location = new System.Drawing.Point(10, 178);
            this.checkEdit24.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkEdit24.Name = "checkEdit24";
            this.checkEdit24.Properties.Caption = "";
            this.checkEdit24.Size = new System.Drawing.Size(25, 19);
            this.checkEdit24.StyleController = this.lytTWAP;
            this.checkEdit24.TabIndex = 29;
            this.checkEdit24.Tag = "24";
            // 
            // checkEdit8
            // 
            this.checkEdit8.Location = new System.Drawing.Point(10, 150);
            this.checkEdit8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "";
            this.checkEdit8.Size = new System.Drawing.Size(25, 19);
            this.checkEdit8.StyleController = this.lytTWAP;
            this.checkEdit8.TabIndex = 28;
            this.checkEdit8.Tag = "8";
            // 
            // checkEdit7
            // 
            this.checkEdit7.Location = new System.Drawing.Point(10, 94);
            this.checkEdit7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "";
            this.checkEdit7.Size = new System.Drawing.Size(25, 19);
            this.checkEdit7.StyleController = this.lytTWAP;
            this.checkEdit7.TabIndex = 27;
            this.checkEdit7.Tag = "7";
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(10, 66);
            this.checkEdit6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "";
            this.checkEdit6.Size = new System.Drawing.Size(25, 19);
            this.checkEdit6.StyleController = this.lytTWAP;
            this.checkEdit6.TabIndex = 26;
            this.checkEdit6.Tag = "6";
            // 
            // checkEdit5
            // 
            this.checkEdit5.Location = new System.Drawing.Point(10, 38);
            this.checkEdit5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "";
            this.checkEdit5.Size = new System.Drawing.Size(25, 19);
            this.checkEdit5.StyleController = this.lytTWAP;
            this.checkEdit5.TabIndex = 25;
            this.checkEdit5.Tag = "5";
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(10, 10);
            this.checkEdit4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "";
            this.checkEdit4.Size = new System.Drawing.Size(25, 19);
            this.checkEdit4.StyleController = this.lytTWAP;
            this.checkEdit4.TabIndex = 24;
            this.checkEdit4.Tag = "4";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(993, 150);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(21, 22);
            this.labelControl2.StyleController = this.lytTWAP;
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Tag = "TWAP";
            this.labelControl2.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行" +
    "时间/（结束时间-开始时间））*目标数量";
            // 
            // btn_BasketSport2
            // 
            this.btn_BasketSport2.Location = new System.Drawing.Point(10, 294);
            this.btn_BasketSport2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_BasketSport2.MaximumSize = new System.Drawing.Size(88, 28);
            this.btn_BasketSport2.MinimumSize = new System.Drawing.Size(88, 28);
            this.btn_BasketSport2.Name = "btn_BasketSport2";
            this.btn_BasketSport2.Size = new System.Drawing.Size(88, 28);
            this.btn_BasketSport2.StyleController = this.lytTWAP;
            this.btn_BasketSport2.TabIndex = 9;
            this.btn_BasketSport2.Text = "篮子设置";
            this.btn_BasketSport2.Click += new System.EventHandler(this.btn_ManageSport_Click);
            // 
            // btn_TWAPCanle
            // 
            this.btn_TWAPCanle.Location = new System.Drawing.Point(952, 294);
            this.btn_TWAPCanle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_TWAPCanle.MaximumSize = new System.Drawing.Size(62, 28);
            this.btn_TWAPCanle.MinimumSize = new System.Drawing.Size(62, 28);
            this.btn_TWAPCanle.Name = "btn_TWAPCanle";
            this.btn_TWAPCanle.Size = new System.Drawing.Size(62, 28);
            this.btn_TWAPCanle.StyleController = this.lytTWAP;
            this.btn_TWAPCanle.TabIndex = 8;
            this.btn_TWAPCanle.Text = "取消";
            this.btn_TWAPCanle.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // PlaceTWAPOrderBtn
            // 
            this.PlaceTWAPOrderBtn.Location = new System.Drawing.Point(886, 294);
            this.PlaceTWAPOrderBtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.PlaceTWAPOrderBtn.MaximumSize = new System.Drawing.Size(62, 28);
            this.PlaceTWAPOrderBtn.MinimumSize = new System.Drawing.Size(62, 28);
            this.PlaceTWAPOrderBtn.Name = "PlaceTWAPOrderBtn";
            this.PlaceTWAPOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTWAPOrderBtn.Size = new System.Drawing.Size(62, 28);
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
            this.spinTWAPFreq.Location = new System.Drawing.Point(821, 66);
            this.spinTWAPFreq.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.spinTWAPFreq.Name = "spinTWAPFreq";
            this.spinTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPFreq.Properties.IsFloatValue = false;
            this.spinTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPFreq.Size = new System.Drawing.Size(173, 24);
            this.spinTWAPFreq.StyleController = this.lytTWAP;
            this.spinTWAPFreq.TabIndex = 6;
            this.spinTWAPFreq.EditValueChanged += new System.EventHandler(this.spinTWAPFreq_EditValueChanged);
            // 
            // timeTWAPEnd
            // 
            this.timeTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPEnd.Location = new System.Drawing.Point(131, 38);
            this.timeTWAPEnd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.timeTWAPEnd.Name = "timeTWAPEnd";
            this.timeTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPEnd.Size = new System.Drawing.Size(883, 24);
            this.timeTWAPEnd.StyleController = this.lytTWAP;
            this.timeTWAPEnd.TabIndex = 5;
            this.timeTWAPEnd.EditValueChanged += new System.EventHandler(this.timeTWAPEnd_EditValueChanged);
            // 
            // timeTWAPStart
            // 
            this.timeTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPStart.Location = new System.Drawing.Point(131, 10);
            this.timeTWAPStart.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.timeTWAPStart.Name = "timeTWAPStart";
            this.timeTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPStart.Size = new System.Drawing.Size(883, 24);
            this.timeTWAPStart.StyleController = this.lytTWAP;
            this.timeTWAPStart.TabIndex = 4;
            this.timeTWAPStart.EditValueChanged += new System.EventHandler(this.timeTWAPStart_EditValueChanged);
            // 
            // cbTwapPriceType
            // 
            this.cbTwapPriceType.EditValue = "本方价一";
            this.cbTwapPriceType.Location = new System.Drawing.Point(131, 94);
            this.cbTwapPriceType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbTwapPriceType.Name = "cbTwapPriceType";
            this.cbTwapPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapPriceType.Properties.DropDownRows = 12;
            this.cbTwapPriceType.Properties.Items.AddRange(new object[] {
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
            this.cbTwapPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapPriceType.Size = new System.Drawing.Size(883, 24);
            this.cbTwapPriceType.StyleController = this.lytTWAP;
            this.cbTwapPriceType.TabIndex = 20;
            this.cbTwapPriceType.SelectedIndexChanged += new System.EventHandler(this.cbPriceType_SelectedIndexChanged);
            // 
            // cbVolumeType
            // 
            this.cbVolumeType.Location = new System.Drawing.Point(131, 150);
            this.cbVolumeType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbVolumeType.Name = "cbVolumeType";
            this.cbVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVolumeType.Size = new System.Drawing.Size(858, 24);
            this.cbVolumeType.StyleController = this.lytTWAP;
            this.cbVolumeType.TabIndex = 22;
            this.cbVolumeType.SelectedIndexChanged += new System.EventHandler(this.cbVolumeType_SelectedIndexChanged);
            // 
            // spTWAPErroNum
            // 
            this.spTWAPErroNum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTWAPErroNum.Location = new System.Drawing.Point(821, 178);
            this.spTWAPErroNum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.spTWAPErroNum.Size = new System.Drawing.Size(172, 24);
            this.spTWAPErroNum.StyleController = this.lytTWAP;
            this.spTWAPErroNum.TabIndex = 6;
            this.spTWAPErroNum.EditValueChanged += new System.EventHandler(this.spTWAPErroNum_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(997, 178);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(17, 25);
            this.labelControl6.StyleController = this.lytTWAP;
            this.labelControl6.TabIndex = 23;
            this.labelControl6.Tag = "TWAP";
            this.labelControl6.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
            // 
            // spTWAPRatio
            // 
            this.spTWAPRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPRatio.Location = new System.Drawing.Point(821, 122);
            this.spTWAPRatio.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.spTWAPRatio.Name = "spTWAPRatio";
            this.spTWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPRatio.Size = new System.Drawing.Size(162, 24);
            this.spTWAPRatio.StyleController = this.lytTWAP;
            this.spTWAPRatio.TabIndex = 20;
            this.spTWAPRatio.EditValueChanged += new System.EventHandler(this.spTWAPRatio_EditValueChanged);
        }
    }
}
