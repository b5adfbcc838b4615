/*
 * Sets up the order form's controls: it starts initialization of editors and layout items, then
 * fills the strategy tab pane and lays out the POV page and part of the TWAP page.
 */
namespace Jallazo.S07
{
    public partial class S07NewCombOrderForm : DevExpress.XtraEditors.XtraForm, Jallazo.Common.Mvp.IS07CreditEditView<Jallazo.BizAdapter.Mvp.S07CreditPresenter>, Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.S07CreditPresenter>, Jallazo.Common.Mvp.IViewDisposeGuiDataSource, Jallazo.Common.Mvp.ICreditStockMaxOrderQueryView<Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter>, Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Each BeginInit and SuspendLayout call here needs a matching EndInit and ResumeLayout
        /// after the properties are set, so the layout is applied only once.
        /// </summary>
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07NewCombOrderForm));

            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapAddRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPAddRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLimitPriceTypeTWAPAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTWAPAddUPPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTWAPAddDOWNPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTWAPAddVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTwapAddMinVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTwapAddMaxVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapAddVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapAddLeftVolTradeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem124)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem126)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTWAPAddRadioType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAddDFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPAddRadioTypePencet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAddDFloatTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPAddType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAdd_UP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAddTip_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicTwapAdd_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwapAddTip_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem128)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem132)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem137)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem138)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem139)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem140)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem141)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem142)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem143)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem144)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem145)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem149)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem134)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem135)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem152)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCommon)).BeginInit();
            this.lytCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShareHolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem146)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetStocksTabPanel)).BeginInit();
            this.targetStocksTabPanel.SuspendLayout();
            this.sglStockPage.SuspendLayout();
            this.basketPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lytBasket)).BeginInit();
            this.lytBasket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Direction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGBasketItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBasketItemDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGBasketItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_allBasket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasketItemDataUserBingdingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gr_User)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appUserGMarketBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            this.SuspendLayout();

            this.sfTabPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.sfTabPanel.Controls.Add(this.tpovPage);
            this.sfTabPanel.Controls.Add(this.twapPage);
            this.sfTabPanel.Controls.Add(this.vwapPage);
            this.sfTabPanel.Controls.Add(this.tabNavigationPage2);
            this.sfTabPanel.Controls.Add(this.TWAPPLUSPage);
            this.sfTabPanel.Controls.Add(this.vwapplusPage);
            this.sfTabPanel.Controls.Add(this.povvaPage);
            this.sfTabPanel.Controls.Add(this.NTWAPPage);
            this.sfTabPanel.Controls.Add(this.ICEPage);
            this.sfTabPanel.Controls.Add(this.twapAddPage);
            this.sfTabPanel.Location = new System.Drawing.Point(11, 161);
            this.sfTabPanel.Name = "sfTabPanel";
            ((DevExpress.XtraBars.Docking2010.Base.BaseMutableList<DevExpress.XtraBars.Navigation.NavigationPageBase>)(this.sfTabPanel.Pages)).AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tpovPage,
            this.twapPage,
            this.vwapPage,
            this.tabNavigationPage2,
            this.TWAPPLUSPage,
            this.vwapplusPage,
            this.povvaPage,
            this.NTWAPPage,
            this.ICEPage,
            this.twapAddPage});
            this.sfTabPanel.RegularSize = new System.Drawing.Size(420, 411);
            this.sfTabPanel.SelectedPage = this.tpovPage;
            this.sfTabPanel.Size = new System.Drawing.Size(420, 411);
            this.sfTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.sfTabPanel.TabIndex = 0;
            this.sfTabPanel.Text = "tabPane1";
            this.sfTabPanel.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.sfTabPanel_SelectedPageChanged);
            // 
            // tpovPage
            // 
            this.tpovPage.Caption = "POV";
            this.tpovPage.Controls.Add(this.lytTPOV);
            this.tpovPage.Name = "tpovPage";
            this.tpovPage.Size = new System.Drawing.Size(420, 383);
            this.tpovPage.ToolTip = "POV：比例成交算法，根据行情盘口按比例下单。";
            // 
            // lytTPOV
            // 
            this.lytTPOV.AllowCustomization = false;
            this.lytTPOV.BackColor = System.Drawing.Color.Transparent;
            this.lytTPOV.Controls.Add(this.labelControl27);
            this.lytTPOV.Controls.Add(this.labelControl28);
            this.lytTPOV.Controls.Add(this.labelControl25);
            this.lytTPOV.Controls.Add(this.labelControl26);
            this.lytTPOV.Controls.Add(this.labelControl10);
            this.lytTPOV.Controls.Add(this.labelControl11);
            this.lytTPOV.Controls.Add(this.labelControl18);
            this.lytTPOV.Controls.Add(this.labelControl17);
            this.lytTPOV.Controls.Add(this.btn_TPOVCancle);
            this.lytTPOV.Controls.Add(this.spinTPOVFreq);
            this.lytTPOV.Controls.Add(this.PlaceTPOVOrderBtn);
            this.lytTPOV.Controls.Add(this.spinTPOVRatio);
            this.lytTPOV.Controls.Add(this.cmbTPOVDepth);
            this.lytTPOV.Controls.Add(this.cmbLimitPriceTypeTPOV);
            this.lytTPOV.Controls.Add(this.txtTPOVUPPrice);
            this.lytTPOV.Controls.Add(this.txtTPOVDOWNPrice);
            this.lytTPOV.Controls.Add(this.spTPOVRatio);
            this.lytTPOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTPOV.Location = new System.Drawing.Point(0, 0);
            this.lytTPOV.Name = "lytTPOV";
            this.lytTPOV.Root = this.Root;
            this.lytTPOV.Size = new System.Drawing.Size(420, 383);
            this.lytTPOV.TabIndex = 0;
            this.lytTPOV.Text = "layoutControl1";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(11, 232);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl27.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl27.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(398, 2);
            this.labelControl27.StyleController = this.lytTPOV;
            this.labelControl27.TabIndex = 44;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(11, 190);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl28.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl28.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(398, 2);
            this.labelControl28.StyleController = this.lytTPOV;
            this.labelControl28.TabIndex = 43;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(11, 82);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl25.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl25.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(398, 2);
            this.labelControl25.StyleController = this.lytTPOV;
            this.labelControl25.TabIndex = 42;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Location = new System.Drawing.Point(11, 100);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 14);
            this.labelControl26.StyleController = this.lytTPOV;
            this.labelControl26.TabIndex = 39;
            this.labelControl26.Text = "价格设置";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl10.Location = new System.Drawing.Point(11, 355);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.StyleController = this.lytTPOV;
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Tag = "1";
            this.labelControl10.Text = "什么是POV？";
            this.labelControl10.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(393, 208);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl11.Size = new System.Drawing.Size(16, 19);
            this.labelControl11.StyleController = this.lytTPOV;
            this.labelControl11.TabIndex = 36;
            this.labelControl11.Tag = "TWAP";
            this.labelControl11.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            // 
            // labelControl18
            // 
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl18.ImageOptions.Image")));
            this.labelControl18.Location = new System.Drawing.Point(393, 166);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl18.Size = new System.Drawing.Size(16, 19);
            this.labelControl18.StyleController = this.lytTPOV;
            this.labelControl18.TabIndex = 35;
            this.labelControl18.Tag = "TWAP";
            this.labelControl18.ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl17.ImageOptions.Image")));
            this.labelControl17.Location = new System.Drawing.Point(393, 142);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl17.Size = new System.Drawing.Size(16, 19);
            this.labelControl17.StyleController = this.lytTPOV;
            this.labelControl17.TabIndex = 32;
            this.labelControl17.Tag = "TWAP";
            this.labelControl17.ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            // 
            // btn_TPOVCancle
            // 
            this.btn_TPOVCancle.Location = new System.Drawing.Point(359, 351);
            this.btn_TPOVCancle.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_TPOVCancle.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_TPOVCancle.Name = "btn_TPOVCancle";
            this.btn_TPOVCancle.Size = new System.Drawing.Size(50, 22);
            this.btn_TPOVCancle.StyleController = this.lytTPOV;
            this.btn_TPOVCancle.TabIndex = 8;
            this.btn_TPOVCancle.Text = "取消";
            this.btn_TPOVCancle.Click += new System.EventHandler(this.btn_TPOVCancle_Click);
            // 
            // spinTPOVFreq
            // 
            this.spinTPOVFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVFreq.Location = new System.Drawing.Point(118, 58);
            this.spinTPOVFreq.Name = "spinTPOVFreq";
            this.spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq.Properties.IsFloatValue = false;
            this.spinTPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq.Size = new System.Drawing.Size(291, 20);
            this.spinTPOVFreq.StyleController = this.lytTPOV;
            this.spinTPOVFreq.TabIndex = 7;
            // 
            // PlaceTPOVOrderBtn
            // 
            this.PlaceTPOVOrderBtn.Location = new System.Drawing.Point(305, 351);
            this.PlaceTPOVOrderBtn.MaximumSize = new System.Drawing.Size(50, 22);
            this.PlaceTPOVOrderBtn.MinimumSize = new System.Drawing.Size(50, 22);
            this.PlaceTPOVOrderBtn.Name = "PlaceTPOVOrderBtn";
            this.PlaceTPOVOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTPOVOrderBtn.Size = new System.Drawing.Size(50, 22);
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
            this.spinTPOVRatio.Location = new System.Drawing.Point(118, 34);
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
            this.spinTPOVRatio.Size = new System.Drawing.Size(291, 20);
            this.spinTPOVRatio.StyleController = this.lytTPOV;
            this.spinTPOVRatio.TabIndex = 5;
            // 
            // cmbTPOVDepth
            // 
            this.cmbTPOVDepth.EditValue = "对手价三";
            this.cmbTPOVDepth.Location = new System.Drawing.Point(118, 10);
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
            this.cmbTPOVDepth.Size = new System.Drawing.Size(291, 20);
            this.cmbTPOVDepth.StyleController = this.lytTPOV;
            this.cmbTPOVDepth.TabIndex = 4;
            // 
            // cmbLimitPriceTypeTPOV
            // 
            this.cmbLimitPriceTypeTPOV.EditValue = "不启用价格限制";
            this.cmbLimitPriceTypeTPOV.Location = new System.Drawing.Point(118, 118);
            this.cmbLimitPriceTypeTPOV.Name = "cmbLimitPriceTypeTPOV";
            this.cmbLimitPriceTypeTPOV.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLimitPriceTypeTPOV.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLimitPriceTypeTPOV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLimitPriceTypeTPOV.Properties.DropDownRows = 4;
            this.cmbLimitPriceTypeTPOV.Properties.Items.AddRange(new object[] {
            "不启用价格限制",
            "仅启用价格上限",
            "仅启用价格下限",
            "启用价格上下限"});
            this.cmbLimitPriceTypeTPOV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLimitPriceTypeTPOV.Size = new System.Drawing.Size(291, 20);
            this.cmbLimitPriceTypeTPOV.StyleController = this.lytTPOV;
            this.cmbLimitPriceTypeTPOV.TabIndex = 24;
            this.cmbLimitPriceTypeTPOV.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeTPOV_SelectedIndexChanged);
            // 
            // txtTPOVUPPrice
            // 
            this.txtTPOVUPPrice.Location = new System.Drawing.Point(118, 142);
            this.txtTPOVUPPrice.Name = "txtTPOVUPPrice";
            this.txtTPOVUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTPOVUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTPOVUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTPOVUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTPOVUPPrice.Size = new System.Drawing.Size(271, 20);
            this.txtTPOVUPPrice.StyleController = this.lytTPOV;
            this.txtTPOVUPPrice.TabIndex = 25;
            // 
            // txtTPOVDOWNPrice
            // 
            this.txtTPOVDOWNPrice.Location = new System.Drawing.Point(118, 166);
            this.txtTPOVDOWNPrice.Name = "txtTPOVDOWNPrice";
            this.txtTPOVDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTPOVDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTPOVDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTPOVDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTPOVDOWNPrice.Size = new System.Drawing.Size(271, 20);
            this.txtTPOVDOWNPrice.StyleController = this.lytTPOV;
            this.txtTPOVDOWNPrice.TabIndex = 26;
            // 
            // spTPOVRatio
            // 
            this.spTPOVRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTPOVRatio.Location = new System.Drawing.Point(118, 208);
            this.spTPOVRatio.Name = "spTPOVRatio";
            this.spTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio.Size = new System.Drawing.Size(271, 20);
            this.spTPOVRatio.StyleController = this.lytTPOV;
            this.spTPOVRatio.TabIndex = 27;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem19,
            this.emptySpaceItem1,
            this.layoutControlItem30,
            this.layoutControlItem7,
            this.emptySpaceItem16,
            this.layoutControlItem75,
            this.LciTpov_Up,
            this.LciTpov_Down,
            this.layoutControlItem89,
            this.LciTpovTip_Up,
            this.LciTpovTip_Down,
            this.layoutControlItem104,
            this.layoutControlItem92,
            this.layoutControlItem106,
            this.layoutControlItem78,
            this.layoutControlItem105,
            this.layoutControlItem107});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(420, 383);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmbTPOVDepth;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem3.Text = "触发深度";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(104, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spinTPOVRatio;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem6.Text = "执行比例(%)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(104, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.spinTPOVFreq;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem19.Text = "下单间隔(秒)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(104, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(76, 341);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(218, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.btn_TPOVCancle;
            this.layoutControlItem30.Location = new System.Drawing.Point(348, 341);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.PlaceTPOVOrderBtn;
            this.layoutControlItem7.Location = new System.Drawing.Point(294, 341);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(0, 240);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(402, 101);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.cmbLimitPriceTypeTPOV;
            this.layoutControlItem75.CustomizationFormText = "价格区间";
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem75.Text = "    价格区间";
            this.layoutControlItem75.TextSize = new System.Drawing.Size(104, 14);
            // 
            // LciTpov_Up
            // 
            this.LciTpov_Up.Control = this.txtTPOVUPPrice;
            this.LciTpov_Up.CustomizationFormText = "价格区间上限";
            this.LciTpov_Up.Location = new System.Drawing.Point(0, 132);
            this.LciTpov_Up.Name = "LciTpov_Up";
            this.LciTpov_Up.Size = new System.Drawing.Size(382, 24);
            this.LciTpov_Up.Text = "        价格区间上限";
            this.LciTpov_Up.TextSize = new System.Drawing.Size(104, 14);
            // 
            // LciTpov_Down
            // 
            this.LciTpov_Down.Control = this.txtTPOVDOWNPrice;
            this.LciTpov_Down.CustomizationFormText = "价格区间下限";
            this.LciTpov_Down.Location = new System.Drawing.Point(0, 156);
            this.LciTpov_Down.Name = "LciTpov_Down";
            this.LciTpov_Down.Size = new System.Drawing.Size(382, 24);
            this.LciTpov_Down.Text = "        价格区间下限";
            this.LciTpov_Down.TextSize = new System.Drawing.Size(104, 14);
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.spTPOVRatio;
            this.layoutControlItem89.CustomizationFormText = "价格浮动比例";
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem89.Text = "价格浮动比例(%)";
            this.layoutControlItem89.TextSize = new System.Drawing.Size(104, 14);
            this.layoutControlItem89.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // LciTpovTip_Up
            // 
            this.LciTpovTip_Up.Control = this.labelControl17;
            this.LciTpovTip_Up.Location = new System.Drawing.Point(382, 132);
            this.LciTpovTip_Up.Name = "LciTpovTip_Up";
            this.LciTpovTip_Up.Size = new System.Drawing.Size(20, 24);
            this.LciTpovTip_Up.TextSize = new System.Drawing.Size(0, 0);
            this.LciTpovTip_Up.TextVisible = false;
            // 
            // LciTpovTip_Down
            // 
            this.LciTpovTip_Down.Control = this.labelControl18;
            this.LciTpovTip_Down.Location = new System.Drawing.Point(382, 156);
            this.LciTpovTip_Down.Name = "LciTpovTip_Down";
            this.LciTpovTip_Down.Size = new System.Drawing.Size(20, 24);
            this.LciTpovTip_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciTpovTip_Down.TextVisible = false;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.labelControl11;
            this.layoutControlItem104.Location = new System.Drawing.Point(382, 198);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem104.TextVisible = false;
            this.layoutControlItem104.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.labelControl10;
            this.layoutControlItem92.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 341);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            this.layoutControlItem92.TrimClientAreaToControl = false;
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.labelControl26;
            this.layoutControlItem106.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem106.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem106.TextVisible = false;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.labelControl25;
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem78.TextVisible = false;
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.labelControl28;
            this.layoutControlItem105.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem105.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem105.TextVisible = false;
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.labelControl27;
            this.layoutControlItem107.Location = new System.Drawing.Point(0, 222);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(402, 18);
            this.layoutControlItem107.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem107.TextVisible = false;
            // 
            // twapPage
            // 
            this.twapPage.Caption = "TWAP";
            this.twapPage.Controls.Add(this.lytTWAP);
            this.twapPage.Name = "twapPage";
            this.twapPage.PageVisible = false;
            this.twapPage.Size = new System.Drawing.Size(467, 430);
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
            this.lytTWAP.Size = new System.Drawing.Size(467, 430);
            this.lytTWAP.TabIndex = 1;
            this.lytTWAP.Text = "layoutControl1";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(433, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(23, 19);
            this.labelControl5.StyleController = this.lytTWAP;
            this.labelControl5.TabIndex = 19;
            this.labelControl5.ToolTip = "TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完\r\n成下单并自动补单。\r\n开始时间：算法开始时间\r\n结束时间：算法结束时间\r\n下单间隔：每次下单的间隔";
            // 
            // btn_CancleTWAP
            // 
            this.btn_CancleTWAP.Location = new System.Drawing.Point(385, 404);
            this.btn_CancleTWAP.Name = "btn_CancleTWAP";
            this.btn_CancleTWAP.Size = new System.Drawing.Size(71, 16);
            this.btn_CancleTWAP.StyleController = this.lytTWAP;
            this.btn_CancleTWAP.TabIndex = 8;
            this.btn_CancleTWAP.Text = "取消";
            this.btn_CancleTWAP.Click += new System.EventHandler(this.btn_CancleTWAP_Click);
            // 
            // PlaceTWAPOrderBtn
            // 
            this.PlaceTWAPOrderBtn.Location = new System.Drawing.Point(310, 404);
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
            this.spinTWAPFreq.Location = new System.Drawing.Point(84, 58);
            this.spinTWAPFreq.Name = "spinTWAPFreq";
            this.spinTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPFreq.Properties.IsFloatValue = false;
            this.spinTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPFreq.Size = new System.Drawing.Size(345, 20);
            this.spinTWAPFreq.StyleController = this.lytTWAP;
            this.spinTWAPFreq.TabIndex = 6;
            this.spinTWAPFreq.EditValueChanged += new System.EventHandler(this.spinTWAPFreq_EditValueChanged);
            // 
            // timeTWAPEnd
            // 
            this.timeTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPEnd.Location = new System.Drawing.Point(84, 34);
            this.timeTWAPEnd.Name = "timeTWAPEnd";
            this.timeTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPEnd.Size = new System.Drawing.Size(345, 20);
            this.timeTWAPEnd.StyleController = this.lytTWAP;
            this.timeTWAPEnd.TabIndex = 5;
            this.timeTWAPEnd.EditValueChanged += new System.EventHandler(this.timeTWAPEnd_EditValueChanged);
            // 
            // timeTWAPStart
            // 
            this.timeTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPStart.Location = new System.Drawing.Point(84, 10);
            this.timeTWAPStart.Name = "timeTWAPStart";
            this.timeTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPStart.Size = new System.Drawing.Size(345, 20);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(467, 430);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.timeTWAPStart;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem8.Text = "开始时间";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.timeTWAPEnd;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem9.Text = "结束时间";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spinTWAPFreq;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem10.Text = "下单间隔(秒)";
        }
    }
}
