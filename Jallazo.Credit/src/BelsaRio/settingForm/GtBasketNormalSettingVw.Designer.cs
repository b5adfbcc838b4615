namespace Jallazo.Credit.BelsaRio.settingForm
{
    partial class GtBasketNormalSettingVw
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GtBasketNormalSettingVw));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ct_ce_errHndCase3 = new DevExpress.XtraEditors.CheckEdit();
            this.ct_ce_errHndCase2 = new DevExpress.XtraEditors.CheckEdit();
            this.ct_ce_errHndCase1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit4 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit3 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btn3 = new DevExpress.XtraEditors.SimpleButton();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ManageSport = new DevExpress.XtraEditors.SimpleButton();
            this.vw_cmb_basketNames = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgBasePriceType = new DevExpress.XtraEditors.RadioGroup();
            this.speBasePrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spPriceMin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spe_MaxRound = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MaxVolume = new DevExpress.XtraEditors.SpinEdit();
            this.rgMaxRoundType = new DevExpress.XtraEditors.RadioGroup();
            this.spPriceMax = new DevExpress.XtraEditors.SpinEdit();
            this.spe_MinVolume = new DevExpress.XtraEditors.SpinEdit();
            this.cbPriceMaxType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbPriceMinType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spe_OrderVolume = new DevExpress.XtraEditors.SpinEdit();
            this.cbTradeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgAreaDateTimeType = new DevExpress.XtraEditors.RadioGroup();
            this.dtOrderEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtOrderStartDate = new System.Windows.Forms.DateTimePicker();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciendDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMaxRound = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_cmb_basketNames = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn_ManageSport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_btn3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasePrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceMax2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceMin2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbeNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vw_cmb_basketNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPriceMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxRound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMaxRoundType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPriceMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPriceMaxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPriceMinType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTradeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxRound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cmb_basketNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_ManageSport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMax2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.labelControl10);
            this.layoutControl2.Controls.Add(this.labelControl5);
            this.layoutControl2.Controls.Add(this.ct_ce_errHndCase3);
            this.layoutControl2.Controls.Add(this.ct_ce_errHndCase2);
            this.layoutControl2.Controls.Add(this.ct_ce_errHndCase1);
            this.layoutControl2.Controls.Add(this.labelControl8);
            this.layoutControl2.Controls.Add(this.labelControl7);
            this.layoutControl2.Controls.Add(this.spinEdit4);
            this.layoutControl2.Controls.Add(this.spinEdit3);
            this.layoutControl2.Controls.Add(this.labelControl6);
            this.layoutControl2.Controls.Add(this.labelControl4);
            this.layoutControl2.Controls.Add(this.labelControl3);
            this.layoutControl2.Controls.Add(this.btn3);
            this.layoutControl2.Controls.Add(this.btn1);
            this.layoutControl2.Controls.Add(this.btn_ManageSport);
            this.layoutControl2.Controls.Add(this.vw_cmb_basketNames);
            this.layoutControl2.Controls.Add(this.rgBasePriceType);
            this.layoutControl2.Controls.Add(this.speBasePrice);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.spPriceMin);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.spe_MaxRound);
            this.layoutControl2.Controls.Add(this.spe_MaxVolume);
            this.layoutControl2.Controls.Add(this.rgMaxRoundType);
            this.layoutControl2.Controls.Add(this.spPriceMax);
            this.layoutControl2.Controls.Add(this.spe_MinVolume);
            this.layoutControl2.Controls.Add(this.cbPriceMaxType);
            this.layoutControl2.Controls.Add(this.cbPriceMinType);
            this.layoutControl2.Controls.Add(this.spe_OrderVolume);
            this.layoutControl2.Controls.Add(this.cbTradeType);
            this.layoutControl2.Controls.Add(this.rgAreaDateTimeType);
            this.layoutControl2.Controls.Add(this.dtOrderEndDate);
            this.layoutControl2.Controls.Add(this.dtOrderStartDate);
            this.layoutControl2.Controls.Add(this.labelControl9);
            this.layoutControl2.Controls.Add(this.comboBoxEdit1);
            this.layoutControl2.Controls.Add(this.cbeNode);
            this.layoutControl2.Controls.Add(this.multiInvestor);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(561, 664);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // labelControl10
            // 
            this.labelControl10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.ImageOptions.Image")));
            this.labelControl10.Location = new System.Drawing.Point(64, 422);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(16, 16);
            this.labelControl10.StyleController = this.layoutControl2;
            this.labelControl10.TabIndex = 70;
            this.labelControl10.ToolTip = "满足结束条件，则网格交易中止";
            // 
            // labelControl5
            // 
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(64, 346);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 16);
            this.labelControl5.StyleController = this.layoutControl2;
            this.labelControl5.TabIndex = 69;
            this.labelControl5.ToolTip = "满足风控条件，即价格在价格区间内的委托才挂单";
            // 
            // ct_ce_errHndCase3
            // 
            this.ct_ce_errHndCase3.Location = new System.Drawing.Point(12, 583);
            this.ct_ce_errHndCase3.Margin = new System.Windows.Forms.Padding(2);
            this.ct_ce_errHndCase3.Name = "ct_ce_errHndCase3";
            this.ct_ce_errHndCase3.Properties.Caption = "持仓不足时专项融券卖出";
            this.ct_ce_errHndCase3.Size = new System.Drawing.Size(537, 19);
            this.ct_ce_errHndCase3.StyleController = this.layoutControl2;
            this.ct_ce_errHndCase3.TabIndex = 68;
            // 
            // ct_ce_errHndCase2
            // 
            this.ct_ce_errHndCase2.Location = new System.Drawing.Point(12, 560);
            this.ct_ce_errHndCase2.Margin = new System.Windows.Forms.Padding(2);
            this.ct_ce_errHndCase2.Name = "ct_ce_errHndCase2";
            this.ct_ce_errHndCase2.Properties.Caption = "持仓不足时普通融券卖出";
            this.ct_ce_errHndCase2.Size = new System.Drawing.Size(537, 19);
            this.ct_ce_errHndCase2.StyleController = this.layoutControl2;
            this.ct_ce_errHndCase2.TabIndex = 67;
            // 
            // ct_ce_errHndCase1
            // 
            this.ct_ce_errHndCase1.Location = new System.Drawing.Point(12, 537);
            this.ct_ce_errHndCase1.Margin = new System.Windows.Forms.Padding(2);
            this.ct_ce_errHndCase1.Name = "ct_ce_errHndCase1";
            this.ct_ce_errHndCase1.Properties.Caption = "资金不足时融资买入";
            this.ct_ce_errHndCase1.Size = new System.Drawing.Size(537, 19);
            this.ct_ce_errHndCase1.StyleController = this.layoutControl2;
            this.ct_ce_errHndCase1.TabIndex = 66;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(501, 208);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.StyleController = this.layoutControl2;
            this.labelControl8.TabIndex = 65;
            this.labelControl8.Text = "%，卖出";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(501, 184);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.StyleController = this.layoutControl2;
            this.labelControl7.TabIndex = 64;
            this.labelControl7.Text = "%，买入";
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
            this.spinEdit4.Size = new System.Drawing.Size(280, 20);
            this.spinEdit4.StyleController = this.layoutControl2;
            this.spinEdit4.TabIndex = 63;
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
            this.spinEdit3.Size = new System.Drawing.Size(280, 20);
            this.spinEdit3.StyleController = this.layoutControl2;
            this.spinEdit3.TabIndex = 61;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(477, 394);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.StyleController = this.layoutControl2;
            this.labelControl6.TabIndex = 60;
            this.labelControl6.Text = "时，不下买单";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(477, 366);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.StyleController = this.layoutControl2;
            this.labelControl4.TabIndex = 59;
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
            this.labelControl3.TabIndex = 58;
            this.labelControl3.Text = "风控条件";
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(479, 630);
            this.btn3.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn3.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(70, 22);
            this.btn3.StyleController = this.layoutControl2;
            this.btn3.TabIndex = 57;
            this.btn3.Text = "取消";
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(405, 630);
            this.btn1.MaximumSize = new System.Drawing.Size(70, 22);
            this.btn1.MinimumSize = new System.Drawing.Size(70, 22);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(70, 22);
            this.btn1.StyleController = this.layoutControl2;
            this.btn1.TabIndex = 56;
            this.btn1.Text = "确定";
            // 
            // btn_ManageSport
            // 
            this.btn_ManageSport.Location = new System.Drawing.Point(499, 84);
            this.btn_ManageSport.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ManageSport.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.Name = "btn_ManageSport";
            this.btn_ManageSport.Size = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.StyleController = this.layoutControl2;
            this.btn_ManageSport.TabIndex = 53;
            this.btn_ManageSport.Text = "管理";
            // 
            // vw_cmb_basketNames
            // 
            this.vw_cmb_basketNames.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.vw_cmb_basketNames.Properties.Appearance.Options.UseFont = true;
            this.vw_cmb_basketNames.Properties.Appearance.Options.UseTextOptions = true;
            this.vw_cmb_basketNames.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.vw_cmb_basketNames.Location = new System.Drawing.Point(135, 84);
            this.vw_cmb_basketNames.Margin = new System.Windows.Forms.Padding(4);
            this.vw_cmb_basketNames.Name = "vw_cmb_basketNames";
            this.vw_cmb_basketNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vw_cmb_basketNames.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.vw_cmb_basketNames.Size = new System.Drawing.Size(360, 20);
            this.vw_cmb_basketNames.StyleController = this.layoutControl2;
            this.vw_cmb_basketNames.TabIndex = 52;
            // 
            // rgBasePriceType
            // 
            this.rgBasePriceType.Location = new System.Drawing.Point(167, 128);
            this.rgBasePriceType.Name = "rgBasePriceType";
            this.rgBasePriceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgBasePriceType.Properties.Appearance.Options.UseFont = true;
            this.rgBasePriceType.Properties.Columns = 2;
            this.rgBasePriceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最新价")});
            this.rgBasePriceType.Size = new System.Drawing.Size(316, 28);
            this.rgBasePriceType.StyleController = this.layoutControl2;
            this.rgBasePriceType.TabIndex = 9;
            // 
            // speBasePrice
            // 
            this.speBasePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speBasePrice.Location = new System.Drawing.Point(487, 130);
            this.speBasePrice.Name = "speBasePrice";
            this.speBasePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.speBasePrice.Properties.Appearance.Options.UseFont = true;
            this.speBasePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.speBasePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speBasePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speBasePrice.Size = new System.Drawing.Size(62, 20);
            this.speBasePrice.StyleController = this.layoutControl2;
            this.speBasePrice.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 110);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "运行参数";
            // 
            // spPriceMin
            // 
            this.spPriceMin.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spPriceMin.Location = new System.Drawing.Point(391, 394);
            this.spPriceMin.Name = "spPriceMin";
            this.spPriceMin.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.spPriceMin.Properties.Appearance.Options.UseForeColor = true;
            this.spPriceMin.Properties.Appearance.Options.UseTextOptions = true;
            this.spPriceMin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spPriceMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spPriceMin.Properties.EditFormat.FormatString = "n2";
            this.spPriceMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spPriceMin.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.spPriceMin.Size = new System.Drawing.Size(65, 20);
            this.spPriceMin.StyleController = this.layoutControl2;
            this.spPriceMin.TabIndex = 41;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 422);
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
            this.spe_MaxRound.Location = new System.Drawing.Point(491, 492);
            this.spe_MaxRound.Name = "spe_MaxRound";
            this.spe_MaxRound.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.spe_MaxRound.Size = new System.Drawing.Size(58, 20);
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
            this.spe_MaxVolume.Location = new System.Drawing.Point(167, 442);
            this.spe_MaxVolume.Name = "spe_MaxVolume";
            this.spe_MaxVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.spe_MaxVolume.Size = new System.Drawing.Size(382, 20);
            this.spe_MaxVolume.StyleController = this.layoutControl2;
            this.spe_MaxVolume.TabIndex = 2;
            // 
            // rgMaxRoundType
            // 
            this.rgMaxRoundType.Location = new System.Drawing.Point(167, 490);
            this.rgMaxRoundType.Name = "rgMaxRoundType";
            this.rgMaxRoundType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgMaxRoundType.Properties.Appearance.Options.UseFont = true;
            this.rgMaxRoundType.Properties.Columns = 2;
            this.rgMaxRoundType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "不限制"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义")});
            this.rgMaxRoundType.Size = new System.Drawing.Size(320, 25);
            this.rgMaxRoundType.StyleController = this.layoutControl2;
            this.rgMaxRoundType.TabIndex = 6;
            // 
            // spPriceMax
            // 
            this.spPriceMax.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spPriceMax.Location = new System.Drawing.Point(391, 366);
            this.spPriceMax.Name = "spPriceMax";
            this.spPriceMax.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.spPriceMax.Properties.Appearance.Options.UseForeColor = true;
            this.spPriceMax.Properties.Appearance.Options.UseTextOptions = true;
            this.spPriceMax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spPriceMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spPriceMax.Properties.EditFormat.FormatString = "n2";
            this.spPriceMax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spPriceMax.Properties.IsFloatValue = false;
            this.spPriceMax.Properties.Mask.EditMask = "N00";
            this.spPriceMax.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spPriceMax.Size = new System.Drawing.Size(65, 20);
            this.spPriceMax.StyleController = this.layoutControl2;
            this.spPriceMax.TabIndex = 40;
            // 
            // spe_MinVolume
            // 
            this.spe_MinVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spe_MinVolume.Location = new System.Drawing.Point(167, 466);
            this.spe_MinVolume.Name = "spe_MinVolume";
            this.spe_MinVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.spe_MinVolume.Size = new System.Drawing.Size(382, 20);
            this.spe_MinVolume.StyleController = this.layoutControl2;
            this.spe_MinVolume.TabIndex = 2;
            // 
            // cbPriceMaxType
            // 
            this.cbPriceMaxType.EditValue = "涨停价";
            this.cbPriceMaxType.Location = new System.Drawing.Point(167, 366);
            this.cbPriceMaxType.Name = "cbPriceMaxType";
            this.cbPriceMaxType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbPriceMaxType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbPriceMaxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPriceMaxType.Properties.Items.AddRange(new object[] {
            "涨停价",
            "当日涨跌幅"});
            this.cbPriceMaxType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPriceMaxType.Size = new System.Drawing.Size(220, 20);
            this.cbPriceMaxType.StyleController = this.layoutControl2;
            this.cbPriceMaxType.TabIndex = 39;
            // 
            // cbPriceMinType
            // 
            this.cbPriceMinType.EditValue = "跌停价";
            this.cbPriceMinType.Location = new System.Drawing.Point(167, 394);
            this.cbPriceMinType.Name = "cbPriceMinType";
            this.cbPriceMinType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbPriceMinType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbPriceMinType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPriceMinType.Properties.Items.AddRange(new object[] {
            "跌停价",
            "当日涨跌幅"});
            this.cbPriceMinType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPriceMinType.Size = new System.Drawing.Size(220, 20);
            this.cbPriceMinType.StyleController = this.layoutControl2;
            this.cbPriceMinType.TabIndex = 39;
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
            this.spe_OrderVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.spe_OrderVolume.Size = new System.Drawing.Size(382, 20);
            this.spe_OrderVolume.StyleController = this.layoutControl2;
            this.spe_OrderVolume.TabIndex = 2;
            // 
            // cbTradeType
            // 
            this.cbTradeType.EditValue = "成交触发";
            this.cbTradeType.Location = new System.Drawing.Point(167, 256);
            this.cbTradeType.MinimumSize = new System.Drawing.Size(0, 25);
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
            this.cbTradeType.Size = new System.Drawing.Size(382, 25);
            this.cbTradeType.StyleController = this.layoutControl2;
            this.cbTradeType.TabIndex = 33;
            // 
            // rgAreaDateTimeType
            // 
            this.rgAreaDateTimeType.Location = new System.Drawing.Point(167, 285);
            this.rgAreaDateTimeType.Name = "rgAreaDateTimeType";
            this.rgAreaDateTimeType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgAreaDateTimeType.Properties.Appearance.Options.UseFont = true;
            this.rgAreaDateTimeType.Properties.Columns = 2;
            this.rgAreaDateTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "当日"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "跨日")});
            this.rgAreaDateTimeType.Size = new System.Drawing.Size(382, 28);
            this.rgAreaDateTimeType.StyleController = this.layoutControl2;
            this.rgAreaDateTimeType.TabIndex = 6;
            // 
            // dtOrderEndDate
            // 
            this.dtOrderEndDate.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtOrderEndDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderEndDate.Location = new System.Drawing.Point(378, 317);
            this.dtOrderEndDate.Name = "dtOrderEndDate";
            this.dtOrderEndDate.Size = new System.Drawing.Size(171, 22);
            this.dtOrderEndDate.TabIndex = 8;
            // 
            // dtOrderStartDate
            // 
            this.dtOrderStartDate.CalendarFont = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtOrderStartDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtOrderStartDate.Location = new System.Drawing.Point(167, 317);
            this.dtOrderStartDate.Name = "dtOrderStartDate";
            this.dtOrderStartDate.Size = new System.Drawing.Size(154, 22);
            this.dtOrderStartDate.TabIndex = 8;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(12, 519);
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
            this.comboBoxEdit1.Size = new System.Drawing.Size(258, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl2;
            this.comboBoxEdit1.TabIndex = 52;
            // 
            // multiInvestor
            // 
            this.multiInvestor.Location = new System.Drawing.Point(12, 12);
            this.multiInvestor.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.multiInvestor.Name = "multiInvestor";
            this.multiInvestor.Size = new System.Drawing.Size(476, 68);
            this.multiInvestor.TabIndex = 51;
            this.multiInvestor.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiInvestor.Properties.Appearance.Options.UseFont = true;
            this.multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            this.multiInvestor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiInvestor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.multiInvestor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.lciStartDate,
            this.lciendDate,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem14,
            this.lciMaxRound,
            this.emptySpaceItem2,
            this.lci_cmb_basketNames,
            this.lci_btn_ManageSport,
            this.layoutControlItem16,
            this.lci_btn1,
            this.lci_btn3,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.lciBasePrice,
            this.layoutControlItem1,
            this.layoutControlItem15,
            this.lciPriceMax2,
            this.layoutControlItem17,
            this.lciPriceMin2,
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.simpleLabelItem1,
            this.layoutControlItem12,
            this.layoutControlItem4,
            this.layoutControlItem13,
            this.layoutControlItem18,
            this.layoutControlItem32,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem20,
            this.layoutControlItem8,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.lciNode,
            this.lciMultiInvestor});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(561, 664);
            this.layoutControlGroup1.TextVisible = false;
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
            this.lciMultiInvestor.TextSize = new System.Drawing.Size(120, 0);
            this.lciMultiInvestor.TextVisible = true;
            this.lciMultiInvestor.Text = "客户";
            this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_cmb_basketNames
            // 
            this.lci_cmb_basketNames.Control = this.vw_cmb_basketNames;
            this.lci_cmb_basketNames.Location = new System.Drawing.Point(0, 72);
            this.lci_cmb_basketNames.Name = "lci_cmb_basketNames";
            this.lci_cmb_basketNames.Size = new System.Drawing.Size(487, 26);
            this.lci_cmb_basketNames.Text = "篮子名称";
            this.lci_cmb_basketNames.TextSize = new System.Drawing.Size(120, 14);
            // 
            // lci_btn_ManageSport
            // 
            this.lci_btn_ManageSport.Control = this.btn_ManageSport;
            this.lci_btn_ManageSport.Location = new System.Drawing.Point(487, 72);
            this.lci_btn_ManageSport.Name = "lci_btn_ManageSport";
            this.lci_btn_ManageSport.Size = new System.Drawing.Size(54, 26);
            this.lci_btn_ManageSport.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn_ManageSport.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(541, 18);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rgBasePriceType;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(174, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(475, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "  启动价格";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // lciBasePrice
            // 
            this.lciBasePrice.Control = this.speBasePrice;
            this.lciBasePrice.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciBasePrice.Location = new System.Drawing.Point(475, 116);
            this.lciBasePrice.MaxSize = new System.Drawing.Size(66, 28);
            this.lciBasePrice.MinSize = new System.Drawing.Size(66, 28);
            this.lciBasePrice.Name = "lciBasePrice";
            this.lciBasePrice.Size = new System.Drawing.Size(66, 32);
            this.lciBasePrice.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBasePrice.Text = "最新价";
            this.lciBasePrice.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciBasePrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasePrice.TextToControlDistance = 0;
            this.lciBasePrice.TextVisible = false;
            this.lciBasePrice.TrimClientAreaToControl = false;
            this.lciBasePrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spe_OrderVolume;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 220);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(541, 24);
            this.layoutControlItem10.Text = "  单笔委托量";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.rgAreaDateTimeType;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 273);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(174, 32);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(541, 32);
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
            this.lciStartDate.Size = new System.Drawing.Size(313, 29);
            this.lciStartDate.Text = "  开始日期";
            this.lciStartDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciStartDate.TextSize = new System.Drawing.Size(150, 18);
            this.lciStartDate.TextToControlDistance = 5;
            this.lciStartDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciendDate
            // 
            this.lciendDate.Control = this.dtOrderEndDate;
            this.lciendDate.Location = new System.Drawing.Point(313, 305);
            this.lciendDate.MaxSize = new System.Drawing.Size(228, 29);
            this.lciendDate.MinSize = new System.Drawing.Size(228, 29);
            this.lciendDate.Name = "lciendDate";
            this.lciendDate.Size = new System.Drawing.Size(228, 29);
            this.lciendDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciendDate.Text = "结束日期";
            this.lciendDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciendDate.TextSize = new System.Drawing.Size(48, 14);
            this.lciendDate.TextToControlDistance = 5;
            this.lciendDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 410);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(52, 20);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.spe_MaxVolume;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 430);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(541, 24);
            this.layoutControlItem7.Text = "  累计最大净买量";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.rgMaxRoundType;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 478);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(209, 29);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(479, 29);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "  当日轮次限制";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // lciMaxRound
            // 
            this.lciMaxRound.Control = this.spe_MaxRound;
            this.lciMaxRound.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciMaxRound.Location = new System.Drawing.Point(479, 478);
            this.lciMaxRound.Name = "lciMaxRound";
            this.lciMaxRound.Size = new System.Drawing.Size(62, 29);
            this.lciMaxRound.TextSize = new System.Drawing.Size(0, 0);
            this.lciMaxRound.TextVisible = false;
            this.lciMaxRound.TrimClientAreaToControl = false;
            this.lciMaxRound.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.cbTradeType;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 244);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(541, 29);
            this.layoutControlItem16.Text = "  触发类型";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem16.TextToControlDistance = 5;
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
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cbPriceMaxType;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(379, 28);
            this.layoutControlItem15.Text = "  当卖单价格大于等于";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // lciPriceMax2
            // 
            this.lciPriceMax2.Control = this.spPriceMax;
            this.lciPriceMax2.Location = new System.Drawing.Point(379, 354);
            this.lciPriceMax2.MaxSize = new System.Drawing.Size(86, 28);
            this.lciPriceMax2.MinSize = new System.Drawing.Size(86, 28);
            this.lciPriceMax2.Name = "lciPriceMax2";
            this.lciPriceMax2.Size = new System.Drawing.Size(86, 28);
            this.lciPriceMax2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPriceMax2.Text = "%";
            this.lciPriceMax2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPriceMax2.TextLocation = DevExpress.Utils.Locations.Right;
            this.lciPriceMax2.TextSize = new System.Drawing.Size(12, 14);
            this.lciPriceMax2.TextToControlDistance = 5;
            this.lciPriceMax2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.cbPriceMinType;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 382);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(379, 28);
            this.layoutControlItem17.Text = "  当买单价格小于等于";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // lciPriceMin2
            // 
            this.lciPriceMin2.Control = this.spPriceMin;
            this.lciPriceMin2.Location = new System.Drawing.Point(379, 382);
            this.lciPriceMin2.MaxSize = new System.Drawing.Size(86, 28);
            this.lciPriceMin2.MinSize = new System.Drawing.Size(86, 28);
            this.lciPriceMin2.Name = "lciPriceMin2";
            this.lciPriceMin2.Size = new System.Drawing.Size(86, 28);
            this.lciPriceMin2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPriceMin2.Text = "%";
            this.lciPriceMin2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciPriceMin2.TextLocation = DevExpress.Utils.Locations.Right;
            this.lciPriceMin2.TextSize = new System.Drawing.Size(12, 14);
            this.lciPriceMin2.TextToControlDistance = 5;
            this.lciPriceMin2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl4;
            this.layoutControlItem3.Location = new System.Drawing.Point(465, 354);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(76, 28);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControl6;
            this.layoutControlItem9.Location = new System.Drawing.Point(465, 382);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(76, 28);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "  价格类型";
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
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.spinEdit3;
            this.layoutControlItem12.Location = new System.Drawing.Point(158, 172);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem12.Size = new System.Drawing.Size(331, 24);
            this.layoutControlItem12.Text = "下跌";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spinEdit4;
            this.layoutControlItem4.Location = new System.Drawing.Point(158, 196);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(331, 24);
            this.layoutControlItem4.Text = "上涨";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl7;
            this.layoutControlItem13.Location = new System.Drawing.Point(489, 172);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(52, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.labelControl8;
            this.layoutControlItem18.Location = new System.Drawing.Point(489, 196);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(52, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.labelControl9;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 507);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(541, 18);
            this.layoutControlItem32.Text = "layoutControlItem6";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.ct_ce_errHndCase1;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 525);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(541, 23);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.ct_ce_errHndCase2;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 548);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(541, 23);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.ct_ce_errHndCase3;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 571);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(541, 23);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // lciNode
            // 
            this.lciNode.Control = this.cbeNode;
            this.lciNode.Location = new System.Drawing.Point(0, 594);
            this.lciNode.Name = "lciNode";
            this.lciNode.Size = new System.Drawing.Size(480, 26);
            this.lciNode.Text = "节点";
            this.lciNode.TextSize = new System.Drawing.Size(48, 14);
            this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 620);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(113, 22);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(541, 24);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_btn1
            // 
            this.lci_btn1.Control = this.btn1;
            this.lci_btn1.Location = new System.Drawing.Point(393, 642);
            this.lci_btn1.Name = "lci_btn1";
            this.lci_btn1.Size = new System.Drawing.Size(74, 26);
            this.lci_btn1.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn1.TextVisible = false;
            // 
            // lci_btn3
            // 
            this.lci_btn3.Control = this.btn3;
            this.lci_btn3.Location = new System.Drawing.Point(467, 642);
            this.lci_btn3.Name = "lci_btn3";
            this.lci_btn3.Size = new System.Drawing.Size(74, 26);
            this.lci_btn3.TextSize = new System.Drawing.Size(0, 0);
            this.lci_btn3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 642);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(393, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.spe_MinVolume;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 454);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(541, 24);
            this.layoutControlItem8.Text = "  累计最大净卖量";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(150, 18);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.comboBoxEdit1;
            this.layoutControlItem22.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem22.CustomizationFormText = "触发时，以基准价格的";
            this.layoutControlItem22.Location = new System.Drawing.Point(158, 148);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.layoutControlItem22.Size = new System.Drawing.Size(383, 24);
            this.layoutControlItem22.Text = "触发时，以基准价格的";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(120, 14);
            this.layoutControlItem22.TrimClientAreaToControl = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.labelControl5;
            this.layoutControlItem23.Location = new System.Drawing.Point(52, 334);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(489, 20);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl10;
            this.layoutControlItem24.Location = new System.Drawing.Point(52, 410);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(489, 20);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // GtBasketNormalSettingVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GtBasketNormalSettingVw";
            this.Size = new System.Drawing.Size(561, 664);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_ce_errHndCase1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vw_cmb_basketNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBasePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speBasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPriceMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxRound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MaxVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMaxRoundType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spPriceMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_MinVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPriceMaxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPriceMinType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_OrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTradeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAreaDateTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciendDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxRound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_cmb_basketNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn_ManageSport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_btn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMax2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceMin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiInvestor.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.RadioGroup rgBasePriceType;
        private DevExpress.XtraEditors.SpinEdit speBasePrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spPriceMin;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spe_MaxRound;
        private DevExpress.XtraEditors.SpinEdit spe_MaxVolume;
        private DevExpress.XtraEditors.RadioGroup rgMaxRoundType;
        private DevExpress.XtraEditors.SpinEdit spPriceMax;
        private DevExpress.XtraEditors.SpinEdit spe_MinVolume;
        private DevExpress.XtraEditors.ComboBoxEdit cbPriceMaxType;
        private DevExpress.XtraEditors.ComboBoxEdit cbPriceMinType;
        private DevExpress.XtraEditors.SpinEdit spe_OrderVolume;
        private DevExpress.XtraEditors.ComboBoxEdit cbTradeType;
        private DevExpress.XtraEditors.RadioGroup rgAreaDateTimeType;
        private System.Windows.Forms.DateTimePicker dtOrderEndDate;
        private System.Windows.Forms.DateTimePicker dtOrderStartDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciBasePrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceMax2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceMin2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem lciStartDate;
        private DevExpress.XtraLayout.LayoutControlItem lciendDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem lciMaxRound;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit vw_cmb_basketNames;
        private DevExpress.XtraLayout.LayoutControlItem lci_cmb_basketNames;
        private DevExpress.XtraEditors.SimpleButton btn_ManageSport;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_ManageSport;
        private DevExpress.XtraEditors.SimpleButton btn3;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn1;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SpinEdit spinEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.SpinEdit spinEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CheckEdit ct_ce_errHndCase3;
        private DevExpress.XtraEditors.CheckEdit ct_ce_errHndCase2;
        private DevExpress.XtraEditors.CheckEdit ct_ce_errHndCase1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.ComboBoxEdit cbeNode;
        private DevExpress.XtraLayout.LayoutControlItem lciNode;
        private DevExpress.XtraEditors.ComboBoxEdit multiInvestor;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiInvestor;
    }
}
