namespace Jallazo.Credit.BelsaRio.settingForm
{
    partial class GtSglNormalSettingVw
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GtSglNormalSettingVw));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ct_ce_errHndCase3 = new DevExpress.XtraEditors.CheckEdit();
            this.ct_ce_errHndCase2 = new DevExpress.XtraEditors.CheckEdit();
            this.ct_ce_errHndCase1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btn3 = new DevExpress.XtraEditors.SimpleButton();
            this.vw_securityList = new Jallazo.SharedControls.SecurityLookupEditor();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rgBasePriceType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spe_MaxRound = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MaxVolume = new DevExpress.XtraEditors.SpinEdit();
            this.rgMaxRoundType = new DevExpress.XtraEditors.RadioGroup();
            this.speBasePrice = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MinVolume = new DevExpress.XtraEditors.SpinEdit();
            this.spe_OrderVolume = new DevExpress.XtraEditors.SpinEdit();
            this.cbTradeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgAreaDateTimeType = new DevExpress.XtraEditors.RadioGroup();
            this.dtOrderStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtOrderEndDate = new System.Windows.Forms.DateTimePicker();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn2 = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit3 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit4 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTradeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciendDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMaxRound = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasePrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_securityList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiShareholder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbeNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciNode = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxRound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMaxRoundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTradeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxRound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_securityList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiInvestor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiShareholder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.labelControl11);
            this.layoutControl2.Controls.Add(this.labelControl10);
            this.layoutControl2.Controls.Add(this.ct_ce_errHndCase3);
            this.layoutControl2.Controls.Add(this.ct_ce_errHndCase2);
            this.layoutControl2.Controls.Add(this.ct_ce_errHndCase1);
            this.layoutControl2.Controls.Add(this.labelControl8);
            this.layoutControl2.Controls.Add(this.labelControl7);
            this.layoutControl2.Controls.Add(this.labelControl6);
            this.layoutControl2.Controls.Add(this.labelControl4);
            this.layoutControl2.Controls.Add(this.labelControl3);
            this.layoutControl2.Controls.Add(this.btn3);
            this.layoutControl2.Controls.Add(this.vw_securityList);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.rgBasePriceType);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.spe_MaxRound);
            this.layoutControl2.Controls.Add(this.spe_MaxVolume);
            this.layoutControl2.Controls.Add(this.rgMaxRoundType);
            this.layoutControl2.Controls.Add(this.speBasePrice);
            this.layoutControl2.Controls.Add(this.spe_MinVolume);
            this.layoutControl2.Controls.Add(this.spe_OrderVolume);
            this.layoutControl2.Controls.Add(this.cbTradeType);
            this.layoutControl2.Controls.Add(this.rgAreaDateTimeType);
            this.layoutControl2.Controls.Add(this.dtOrderStartDate);
            this.layoutControl2.Controls.Add(this.dtOrderEndDate);
            this.layoutControl2.Controls.Add(this.labelControl5);
            this.layoutControl2.Controls.Add(this.btn1);
            this.layoutControl2.Controls.Add(this.btn2);
            this.layoutControl2.Controls.Add(this.spinEdit1);
            this.layoutControl2.Controls.Add(this.spinEdit2);
            this.layoutControl2.Controls.Add(this.spinEdit3);
            this.layoutControl2.Controls.Add(this.spinEdit4);
            this.layoutControl2.Controls.Add(this.labelControl9);
            this.layoutControl2.Controls.Add(this.comboBoxEdit1);
            this.layoutControl2.Controls.Add(this.multiShareholder);
            this.layoutControl2.Controls.Add(this.multiInvestor);
            this.layoutControl2.Controls.Add(this.cbeNode);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(555, 657);
            this.layoutControl2.TabIndex = 37;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // labelControl11
            // 
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(64, 414);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(16, 16);
            this.labelControl11.StyleController = this.layoutControl2;
            this.labelControl11.TabIndex = 55;
            this.labelControl11.ToolTip = "满足结束条件，则网格交易中止";
            // 
            // labelControl10
            // 
            this.labelControl10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.ImageOptions.Image")));
            this.labelControl10.Location = new System.Drawing.Point(64, 346);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(16, 16);
            this.labelControl10.StyleController = this.layoutControl2;
            this.labelControl10.TabIndex = 54;
            this.labelControl10.ToolTip = "满足风控条件，即价格在价格区间内的委托才挂单";
            // 
            // ct_ce_errHndCase3
            // 
            this.ct_ce_errHndCase3.Location = new System.Drawing.Point(12, 575);
            this.ct_ce_errHndCase3.Margin = new System.Windows.Forms.Padding(2);
            this.ct_ce_errHndCase3.Name = "ct_ce_errHndCase3";
            this.ct_ce_errHndCase3.Properties.Caption = "持仓不足时专项融券卖出";
            this.ct_ce_errHndCase3.Size = new System.Drawing.Size(531, 19);
            this.ct_ce_errHndCase3.StyleController = this.layoutControl2;
            this.ct_ce_errHndCase3.TabIndex = 53;
            // 
            // ct_ce_errHndCase2
            // 
            this.ct_ce_errHndCase2.Location = new System.Drawing.Point(12, 552);
            this.ct_ce_errHndCase2.Margin = new System.Windows.Forms.Padding(2);
            this.ct_ce_errHndCase2.Name = "ct_ce_errHndCase2";
            this.ct_ce_errHndCase2.Properties.Caption = "持仓不足时普通融券卖出";
            this.ct_ce_errHndCase2.Size = new System.Drawing.Size(531, 19);
            this.ct_ce_errHndCase2.StyleController = this.layoutControl2;
            this.ct_ce_errHndCase2.TabIndex = 52;
            // 
            // ct_ce_errHndCase1
            // 
            this.ct_ce_errHndCase1.Location = new System.Drawing.Point(12, 529);
            this.ct_ce_errHndCase1.Margin = new System.Windows.Forms.Padding(2);
            this.ct_ce_errHndCase1.Name = "ct_ce_errHndCase1";
            this.ct_ce_errHndCase1.Properties.Caption = "资金不足时融资买入";
            this.ct_ce_errHndCase1.Size = new System.Drawing.Size(531, 19);
            this.ct_ce_errHndCase1.StyleController = this.layoutControl2;
            this.ct_ce_errHndCase1.TabIndex = 51;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(495, 208);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.StyleController = this.layoutControl2;
            this.labelControl8.TabIndex = 50;
            this.labelControl8.Text = "%，卖出";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(495, 184);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.StyleController = this.layoutControl2;
            this.labelControl7.TabIndex = 49;
            this.labelControl7.Text = "%，买入";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(471, 390);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.StyleController = this.layoutControl2;
            this.labelControl6.TabIndex = 46;
            this.labelControl6.Text = "时，不下买单";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(471, 366);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.StyleController = this.layoutControl2;
            this.labelControl4.TabIndex = 45;
            this.labelControl4.Text = "时，不下卖单";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 346);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.StyleController = this.layoutControl2;
            this.labelControl3.TabIndex = 43;
            this.labelControl3.Text = "风控条件";
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(473, 623);
            this.btn3.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn3.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(70, 22);
            this.btn3.StyleController = this.layoutControl2;
            this.btn3.TabIndex = 42;
            this.btn3.Text = "取消";
            // 
            // vw_securityList
            // 
            this.vw_securityList.Font = new System.Drawing.Font("宋体", 12F);
            this.vw_securityList.Location = new System.Drawing.Point(167, 82);
            this.vw_securityList.Margin = new System.Windows.Forms.Padding(4);
            this.vw_securityList.Name = "vw_securityList";
            this.vw_securityList.Size = new System.Drawing.Size(376, 27);
            this.vw_securityList.TabIndex = 39;
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new System.Drawing.Point(12, 12);
            this.multiShareholder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.multiShareholder.Name = "multiShareholder";
            this.multiShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiShareholder.Properties.Appearance.Options.UseFont = true;
            this.multiShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.multiShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiShareholder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.multiShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.multiShareholder.Size = new System.Drawing.Size(476, 27);
            this.multiShareholder.TabIndex = 38;
            // 
            // multiInvestor
            // 
            this.multiInvestor.Location = new System.Drawing.Point(7, 33);
            this.multiInvestor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.multiInvestor.Name = "multiInvestor";
            this.multiInvestor.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiInvestor.Properties.Appearance.Options.UseFont = true;
            this.multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            this.multiInvestor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiInvestor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.multiInvestor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.multiInvestor.Size = new System.Drawing.Size(386, 27);
            this.multiInvestor.TabIndex = 101;
            // 
            // cbeNode
            // 
            this.cbeNode.Location = new System.Drawing.Point(70, 85);
            this.cbeNode.Name = "cbeNode";
            this.cbeNode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeNode.Properties.Appearance.Options.UseFont = true;
            this.cbeNode.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeNode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeNode.Size = new System.Drawing.Size(219, 22);
            this.cbeNode.StyleController = this.layoutControl2;
            this.cbeNode.TabIndex = 102;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 113);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "运行参数";
            // 
            // rgBasePriceType
            // 
            this.rgBasePriceType.Location = new System.Drawing.Point(167, 131);
            this.rgBasePriceType.Name = "rgBasePriceType";
            this.rgBasePriceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgBasePriceType.Properties.Appearance.Options.UseFont = true;
            this.rgBasePriceType.Properties.Columns = 2;
            this.rgBasePriceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最新价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.rgBasePriceType.Size = new System.Drawing.Size(315, 25);
            this.rgBasePriceType.StyleController = this.layoutControl2;
            this.rgBasePriceType.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 414);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "结束条件";
            // 
            // spe_MaxRound
            // 
            this.spe_MaxRound.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spe_MaxRound.Location = new System.Drawing.Point(486, 482);
            this.spe_MaxRound.Name = "spe_MaxRound";
            this.spe_MaxRound.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F);
            this.spe_MaxRound.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxRound.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxRound.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxRound.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxRound.Properties.IsFloatValue = false;
            this.spe_MaxRound.Properties.Mask.EditMask = "[1-9]+\\d*";
            this.spe_MaxRound.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spe_MaxRound.Properties.MaxValue = new decimal(new int[] {
            -727379968,
            232,
            0,
            0});
            this.spe_MaxRound.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MaxRound.Size = new System.Drawing.Size(57, 24);
            this.spe_MaxRound.StyleController = this.layoutControl2;
            this.spe_MaxRound.TabIndex = 2;
            // 
            // spe_MaxVolume
            // 
            this.spe_MaxVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MaxVolume.Location = new System.Drawing.Point(167, 434);
            this.spe_MaxVolume.Name = "spe_MaxVolume";
            this.spe_MaxVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_MaxVolume.Properties.Appearance.Options.UseFont = true;
            this.spe_MaxVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MaxVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MaxVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MaxVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_MaxVolume.Properties.IsFloatValue = false;
            this.spe_MaxVolume.Properties.Mask.EditMask = "N00";
            this.spe_MaxVolume.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spe_MaxVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MaxVolume.Size = new System.Drawing.Size(376, 20);
            this.spe_MaxVolume.StyleController = this.layoutControl2;
            this.spe_MaxVolume.TabIndex = 2;
            // 
            // rgMaxRoundType
            // 
            this.rgMaxRoundType.Location = new System.Drawing.Point(167, 482);
            this.rgMaxRoundType.Name = "rgMaxRoundType";
            this.rgMaxRoundType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgMaxRoundType.Properties.Appearance.Options.UseFont = true;
            this.rgMaxRoundType.Properties.Columns = 2;
            this.rgMaxRoundType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "不限制"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.rgMaxRoundType.Size = new System.Drawing.Size(315, 25);
            this.rgMaxRoundType.StyleController = this.layoutControl2;
            this.rgMaxRoundType.TabIndex = 6;
            // 
            // speBasePrice
            // 
            this.speBasePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speBasePrice.Location = new System.Drawing.Point(486, 133);
            this.speBasePrice.Name = "speBasePrice";
            this.speBasePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.speBasePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speBasePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speBasePrice.Size = new System.Drawing.Size(57, 20);
            this.speBasePrice.StyleController = this.layoutControl2;
            this.speBasePrice.TabIndex = 2;
            // 
            // spe_MinVolume
            // 
            this.spe_MinVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MinVolume.Location = new System.Drawing.Point(167, 458);
            this.spe_MinVolume.Name = "spe_MinVolume";
            this.spe_MinVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.spe_MinVolume.Properties.Appearance.Options.UseFont = true;
            this.spe_MinVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_MinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_MinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_MinVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_MinVolume.Properties.IsFloatValue = false;
            this.spe_MinVolume.Properties.Mask.EditMask = "N00";
            this.spe_MinVolume.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spe_MinVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_MinVolume.Size = new System.Drawing.Size(376, 20);
            this.spe_MinVolume.StyleController = this.layoutControl2;
            this.spe_MinVolume.TabIndex = 2;
            // 
            // spe_OrderVolume
            // 
            this.spe_OrderVolume.EditValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spe_OrderVolume.Location = new System.Drawing.Point(167, 232);
            this.spe_OrderVolume.Name = "spe_OrderVolume";
            this.spe_OrderVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F);
            this.spe_OrderVolume.Properties.Appearance.Options.UseFont = true;
            this.spe_OrderVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spe_OrderVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spe_OrderVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_OrderVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spe_OrderVolume.Properties.IsFloatValue = false;
            this.spe_OrderVolume.Properties.Mask.EditMask = "N00";
            this.spe_OrderVolume.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.spe_OrderVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_OrderVolume.Size = new System.Drawing.Size(376, 24);
            this.spe_OrderVolume.StyleController = this.layoutControl2;
            this.spe_OrderVolume.TabIndex = 2;
            // 
            // cbTradeType
            // 
            this.cbTradeType.EditValue = "成交触发";
            this.cbTradeType.Location = new System.Drawing.Point(167, 260);
            this.cbTradeType.Name = "cbTradeType";
            this.cbTradeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTradeType.Properties.DropDownRows = 2;
            this.cbTradeType.Properties.Items.AddRange(new object[] {
            "成交触发",
            "到价触发"});
            this.cbTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTradeType.Size = new System.Drawing.Size(356, 20);
            this.cbTradeType.StyleController = this.layoutControl2;
            this.cbTradeType.TabIndex = 33;
            // 
            // rgAreaDateTimeType
            // 
            this.rgAreaDateTimeType.Location = new System.Drawing.Point(167, 285);
            this.rgAreaDateTimeType.Name = "rgAreaDateTimeType";
            this.rgAreaDateTimeType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgAreaDateTimeType.Properties.Appearance.Options.UseFont = true;
            this.rgAreaDateTimeType.Properties.Columns = 2;
            this.rgAreaDateTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "当日"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "跨日")});
            this.rgAreaDateTimeType.Size = new System.Drawing.Size(376, 28);
            this.rgAreaDateTimeType.StyleController = this.layoutControl2;
            this.rgAreaDateTimeType.TabIndex = 6;
            // 
            // dtOrderStartDate
            // 
            this.dtOrderStartDate.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F);
            this.dtOrderStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtOrderStartDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtOrderStartDate.Location = new System.Drawing.Point(167, 317);
            this.dtOrderStartDate.Name = "dtOrderStartDate";
            this.dtOrderStartDate.Size = new System.Drawing.Size(146, 22);
            this.dtOrderStartDate.TabIndex = 8;
            // 
            // dtOrderEndDate
            // 
            this.dtOrderEndDate.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F);
            this.dtOrderEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtOrderEndDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtOrderEndDate.Location = new System.Drawing.Point(370, 317);
            this.dtOrderEndDate.Name = "dtOrderEndDate";
            this.dtOrderEndDate.Size = new System.Drawing.Size(173, 22);
            this.dtOrderEndDate.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(527, 260);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(16, 21);
            this.labelControl5.StyleController = this.layoutControl2;
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Tag = "TWAP";
            this.labelControl5.ToolTip = "成交触发：新建网格运行时或网格触发交易后，挂买单或卖单。 \r\n到价触发：行情最新价满足跌买或涨卖条件后，挂买单或卖单。";
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(325, 623);
            this.btn1.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn1.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(70, 22);
            this.btn1.StyleController = this.layoutControl2;
            this.btn1.TabIndex = 40;
            this.btn1.Text = "确定";
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(399, 623);
            this.btn2.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn2.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(70, 22);
            this.btn2.StyleController = this.layoutControl2;
            this.btn2.TabIndex = 41;
            this.btn2.Text = "修改";
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(167, 366);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Size = new System.Drawing.Size(300, 20);
            this.spinEdit1.StyleController = this.layoutControl2;
            this.spinEdit1.TabIndex = 44;
            // 
            // spinEdit2
            // 
            this.spinEdit2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit2.Location = new System.Drawing.Point(167, 390);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit2.Size = new System.Drawing.Size(300, 20);
            this.spinEdit2.StyleController = this.layoutControl2;
            this.spinEdit2.TabIndex = 44;
            // 
            // spinEdit3
            // 
            this.spinEdit3.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit3.Location = new System.Drawing.Point(217, 184);
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit3.Properties.IsFloatValue = false;
            this.spinEdit3.Properties.Mask.EditMask = "N00";
            this.spinEdit3.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEdit3.Properties.MinValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.spinEdit3.Size = new System.Drawing.Size(274, 20);
            this.spinEdit3.StyleController = this.layoutControl2;
            this.spinEdit3.TabIndex = 47;
            // 
            // spinEdit4
            // 
            this.spinEdit4.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit4.Location = new System.Drawing.Point(217, 208);
            this.spinEdit4.Name = "spinEdit4";
            this.spinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit4.Properties.IsFloatValue = false;
            this.spinEdit4.Properties.Mask.EditMask = "N00";
            this.spinEdit4.Properties.MaxValue = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.spinEdit4.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit4.Size = new System.Drawing.Size(274, 20);
            this.spinEdit4.StyleController = this.layoutControl2;
            this.spinEdit4.TabIndex = 48;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(12, 511);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.StyleController = this.layoutControl2;
            this.labelControl9.TabIndex = 36;
            this.labelControl9.Text = "异常处理";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "涨跌幅";
            this.comboBoxEdit1.Location = new System.Drawing.Point(291, 160);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "涨跌幅",
            "价格变动"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(252, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl2;
            this.comboBoxEdit1.TabIndex = 52;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.emptySpaceItem4,
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.lciTradeType,
            this.layoutControlItem11,
            this.lciStartDate,
            this.lciendDate,
            this.layoutControlItem13,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem14,
            this.lciMaxRound,
            this.lciBasePrice,
            this.lciMultiShareholder,
            this.lci_securityList,
            this.layoutControlItem12,
            this.lci_btn2,
            this.lci_btn1,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem3,
            this.simpleLabelItem1,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem32,
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.layoutControlItem21,
            this.layoutControlItem8,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.lciMultiInvestor,
            this.lciNode});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(555, 657);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(535, 18);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 612);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(104, 8);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(535, 8);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rgBasePriceType;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(209, 29);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(474, 29);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "  启动价格";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spe_OrderVolume;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(535, 28);
            this.layoutControlItem10.Text = "  单笔委托量";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // lciTradeType
            // 
            this.lciTradeType.Control = this.cbTradeType;
            this.lciTradeType.Location = new System.Drawing.Point(0, 248);
            this.lciTradeType.Name = "lciTradeType";
            this.lciTradeType.Size = new System.Drawing.Size(515, 25);
            this.lciTradeType.Text = "  触发类型";
            this.lciTradeType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciTradeType.TextSize = new System.Drawing.Size(150, 18);
            this.lciTradeType.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.rgAreaDateTimeType;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 273);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(174, 32);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(535, 32);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "  有效期";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // lciStartDate
            // 
            this.lciStartDate.Control = this.dtOrderStartDate;
            this.lciStartDate.Location = new System.Drawing.Point(0, 305);
            this.lciStartDate.Name = "lciStartDate";
            this.lciStartDate.Size = new System.Drawing.Size(305, 29);
            this.lciStartDate.Text = "  开始日期";
            this.lciStartDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciStartDate.TextSize = new System.Drawing.Size(150, 18);
            this.lciStartDate.TextToControlDistance = 5;
            this.lciStartDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciendDate
            // 
            this.lciendDate.Control = this.dtOrderEndDate;
            this.lciendDate.Location = new System.Drawing.Point(305, 305);
            this.lciendDate.MaxSize = new System.Drawing.Size(230, 29);
            this.lciendDate.MinSize = new System.Drawing.Size(230, 29);
            this.lciendDate.Name = "lciendDate";
            this.lciendDate.Size = new System.Drawing.Size(230, 29);
            this.lciendDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciendDate.Text = "结束日期";
            this.lciendDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciendDate.TextSize = new System.Drawing.Size(48, 14);
            this.lciendDate.TextToControlDistance = 5;
            this.lciendDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl5;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem13.Location = new System.Drawing.Point(515, 248);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(20, 25);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(20, 25);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(20, 25);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 402);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(52, 20);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.spe_MaxVolume;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 422);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(535, 24);
            this.layoutControlItem7.Text = "  累计最大净买量";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.rgMaxRoundType;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 470);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(209, 29);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(474, 29);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "  轮次限制";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // lciMaxRound
            // 
            this.lciMaxRound.Control = this.spe_MaxRound;
            this.lciMaxRound.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciMaxRound.Location = new System.Drawing.Point(474, 470);
            this.lciMaxRound.Name = "lciMaxRound";
            this.lciMaxRound.Size = new System.Drawing.Size(61, 29);
            this.lciMaxRound.TextSize = new System.Drawing.Size(0, 0);
            this.lciMaxRound.TextVisible = false;
            this.lciMaxRound.TrimClientAreaToControl = false;
            this.lciMaxRound.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciBasePrice
            // 
            this.lciBasePrice.Control = this.speBasePrice;
            this.lciBasePrice.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciBasePrice.Location = new System.Drawing.Point(474, 119);
            this.lciBasePrice.Name = "lciBasePrice";
            this.lciBasePrice.Size = new System.Drawing.Size(61, 29);
            this.lciBasePrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasePrice.TextVisible = false;
            this.lciBasePrice.TrimClientAreaToControl = false;
            this.lciBasePrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.CustomizationFormText = "lciMultiShareholder";
            this.lciMultiShareholder.Location = new System.Drawing.Point(0, 52);
            this.lciMultiShareholder.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMultiShareholder.MinSize = new System.Drawing.Size(104, 26);
            this.lciMultiShareholder.Name = "lciMultiShareholder";
            this.lciMultiShareholder.Size = new System.Drawing.Size(480, 26);
            this.lciMultiShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiShareholder.Text = "股东";
            this.lciMultiShareholder.TextSize = new System.Drawing.Size(150, 18);
            this.lciMultiShareholder.TextVisible = true;
            this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMultiInvestor
            // 
            this.lciMultiInvestor.Control = this.multiInvestor;
            this.lciMultiInvestor.Location = new System.Drawing.Point(0, 0);
            this.lciMultiInvestor.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMultiInvestor.MinSize = new System.Drawing.Size(104, 26);
            this.lciMultiInvestor.Name = "lciMultiInvestor";
            this.lciMultiInvestor.Size = new System.Drawing.Size(480, 26);
            this.lciMultiInvestor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiInvestor.Text = "客户";
            this.lciMultiInvestor.TextSize = new System.Drawing.Size(150, 18);
            this.lciMultiInvestor.TextVisible = true;
            this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_securityList
            // 
            this.lci_securityList.Control = this.vw_securityList;
            this.lci_securityList.Location = new System.Drawing.Point(0, 26);
            this.lci_securityList.MaxSize = new System.Drawing.Size(0, 26);
            this.lci_securityList.MinSize = new System.Drawing.Size(212, 26);
            this.lci_securityList.Name = "lci_securityList";
            this.lci_securityList.Size = new System.Drawing.Size(535, 26);
            this.lci_securityList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_securityList.Text = "代码";
            this.lci_securityList.TextSize = new System.Drawing.Size(150, 18);
            this.lci_securityList.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl3;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(52, 20);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spinEdit1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(459, 24);
            this.layoutControlItem4.Text = "  当卖单价格大于等于";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.spinEdit2;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 378);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(459, 24);
            this.layoutControlItem9.Text = "  当买单价格小于等于";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.labelControl4;
            this.layoutControlItem15.Location = new System.Drawing.Point(459, 354);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.labelControl6;
            this.layoutControlItem16.Location = new System.Drawing.Point(459, 378);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.spinEdit3;
            this.layoutControlItem17.Location = new System.Drawing.Point(158, 172);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem17.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItem17.Text = "下跌";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl7;
            this.layoutControlItem3.Location = new System.Drawing.Point(483, 172);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(52, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 148);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(158, 22);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(158, 22);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(158, 72);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "  买卖价格 ";
            this.simpleLabelItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(150, 18);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.spinEdit4;
            this.layoutControlItem18.Location = new System.Drawing.Point(158, 196);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem18.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItem18.Text = "上涨";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl8;
            this.layoutControlItem19.Location = new System.Drawing.Point(483, 196);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(52, 24);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.labelControl9;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 499);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(535, 18);
            this.layoutControlItem32.Text = "layoutControlItem6";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.ct_ce_errHndCase3;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 563);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(535, 23);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // lciNode
            // 
            this.lciNode.Control = this.cbeNode;
            this.lciNode.Location = new System.Drawing.Point(0, 586);
            this.lciNode.Name = "lciNode";
            this.lciNode.Size = new System.Drawing.Size(480, 26);
            this.lciNode.Text = "节点";
            this.lciNode.TextSize = new System.Drawing.Size(48, 14);
            this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btn3;
            this.layoutControlItem12.Location = new System.Drawing.Point(461, 620);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // lci_btn2
            // 
            this.lci_btn2.Control = this.btn2;
            this.lci_btn2.Location = new System.Drawing.Point(387, 620);
            this.lci_btn2.Name = "lci_btn2";
            this.lci_btn2.Size = new System.Drawing.Size(74, 26);
            this.lci_btn2.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn2.TextVisible = false;
            // 
            // lci_btn1
            // 
            this.lci_btn1.Control = this.btn1;
            this.lci_btn1.Location = new System.Drawing.Point(313, 620);
            this.lci_btn1.Name = "lci_btn1";
            this.lci_btn1.Size = new System.Drawing.Size(74, 26);
            this.lci_btn1.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 620);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(313, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.ct_ce_errHndCase1;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 517);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(535, 23);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.ct_ce_errHndCase2;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 540);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(535, 23);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.spe_MinVolume;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 446);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(535, 24);
            this.layoutControlItem8.Text = "  累计最大净卖量";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.comboBoxEdit1;
            this.layoutControlItem23.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem23.CustomizationFormText = "触发时，以基准价格的";
            this.layoutControlItem23.Location = new System.Drawing.Point(158, 148);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.layoutControlItem23.Size = new System.Drawing.Size(377, 24);
            this.layoutControlItem23.Text = "触发时，以基准价格的";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(120, 14);
            this.layoutControlItem23.TrimClientAreaToControl = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl10;
            this.layoutControlItem24.Location = new System.Drawing.Point(52, 334);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(483, 20);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.labelControl11;
            this.layoutControlItem25.Location = new System.Drawing.Point(52, 402);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(483, 20);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // GtSglNormalSettingVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GtSglNormalSettingVw";
            this.Size = new System.Drawing.Size(555, 657);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxRound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMaxRoundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTradeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTradeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxRound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_securityList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiInvestor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiShareholder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rgBasePriceType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spe_MaxRound;
        private DevExpress.XtraEditors.SpinEdit spe_MaxVolume;
        private DevExpress.XtraEditors.RadioGroup rgMaxRoundType;
        private DevExpress.XtraEditors.SpinEdit speBasePrice;
        private DevExpress.XtraEditors.SpinEdit spe_MinVolume;
        private DevExpress.XtraEditors.SpinEdit spe_OrderVolume;
        private DevExpress.XtraEditors.ComboBoxEdit cbTradeType;
        private DevExpress.XtraEditors.RadioGroup rgAreaDateTimeType;
        private System.Windows.Forms.DateTimePicker dtOrderStartDate;
        private System.Windows.Forms.DateTimePicker dtOrderEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem lciTradeType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem lciStartDate;
        private DevExpress.XtraLayout.LayoutControlItem lciendDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem lciMaxRound;
        private DevExpress.XtraLayout.LayoutControlItem lciBasePrice;
        private Jallazo.SharedControls.SecurityLookupEditor vw_securityList;
        private DevExpress.XtraLayout.LayoutControlItem lci_securityList;
        private DevExpress.XtraEditors.SimpleButton btn3;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraEditors.SimpleButton btn2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn2;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SpinEdit spinEdit3;
        private DevExpress.XtraEditors.SpinEdit spinEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.CheckEdit ct_ce_errHndCase3;
        private DevExpress.XtraEditors.CheckEdit ct_ce_errHndCase2;
        private DevExpress.XtraEditors.CheckEdit ct_ce_errHndCase1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.ComboBoxEdit multiInvestor;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiInvestor;
        private DevExpress.XtraEditors.ComboBoxEdit multiShareholder;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiShareholder;
        private DevExpress.XtraEditors.ComboBoxEdit cbeNode;
        private DevExpress.XtraLayout.LayoutControlItem lciNode;
    }
}
