namespace Jallazo.Stock.FundPur
{
    partial class FundPur_InputControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FundPur_InputControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.vw_marketBook = new Jallazo.SharedControls.MarketBookControl();
            this.btn_rdm = new DevExpress.XtraEditors.SimpleButton();
            this.btn_pur = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lcPurRedList = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ETFVolume = new DevExpress.XtraEditors.LabelControl();
            this.btn_AllPosition = new DevExpress.XtraEditors.SimpleButton();
            this.cmbInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
            this.te_Volume = new DevExpress.XtraEditors.TextEdit();
            this.lke_Security = new Jallazo.SharedControls.SecurityLookupEditor();
            this.btn_Submit = new DevExpress.XtraEditors.SimpleButton();
            this.cmbShareholder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_AllPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.sli_volumeUnit = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lci_ETFVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Investors = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPurRedList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShareholder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_AllPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_volumeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ETFVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Investors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPurRedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.vw_marketBook);
            this.layoutControl1.Controls.Add(this.btn_rdm);
            this.layoutControl1.Controls.Add(this.btn_pur);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.lcPurRedList);
            this.layoutControl1.Controls.Add(this.lbl_ETFVolume);
            this.layoutControl1.Controls.Add(this.btn_AllPosition);
            this.layoutControl1.Controls.Add(this.cmbInvestors);
            this.layoutControl1.Controls.Add(this.te_Volume);
            this.layoutControl1.Controls.Add(this.lke_Security);
            this.layoutControl1.Controls.Add(this.btn_Submit);
            this.layoutControl1.Controls.Add(this.cmbShareholder);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(528, 701);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // vw_marketBook
            // 
            this.vw_marketBook.BackColor = System.Drawing.Color.Transparent;
            this.vw_marketBook.Font = new System.Drawing.Font("宋体", 9F);
            this.vw_marketBook.Location = new System.Drawing.Point(6, 304);
            this.vw_marketBook.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.vw_marketBook.Name = "vw_marketBook";
            this.vw_marketBook.Padding = new System.Windows.Forms.Padding(1);
            this.vw_marketBook.Size = new System.Drawing.Size(516, 264);
            this.vw_marketBook.TabIndex = 26;
            // 
            // btn_rdm
            // 
            this.btn_rdm.Location = new System.Drawing.Point(85, 6);
            this.btn_rdm.MaximumSize = new System.Drawing.Size(75, 33);
            this.btn_rdm.MinimumSize = new System.Drawing.Size(75, 33);
            this.btn_rdm.Name = "btn_rdm";
            this.btn_rdm.Size = new System.Drawing.Size(75, 33);
            this.btn_rdm.StyleController = this.layoutControl1;
            this.btn_rdm.TabIndex = 25;
            this.btn_rdm.Text = "赎回";
            // 
            // btn_pur
            // 
            this.btn_pur.Location = new System.Drawing.Point(6, 6);
            this.btn_pur.MaximumSize = new System.Drawing.Size(75, 33);
            this.btn_pur.MinimumSize = new System.Drawing.Size(75, 33);
            this.btn_pur.Name = "btn_pur";
            this.btn_pur.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_pur.Size = new System.Drawing.Size(75, 33);
            this.btn_pur.StyleController = this.layoutControl1;
            this.btn_pur.TabIndex = 24;
            this.btn_pur.Text = "申购";
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(506, 121);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 22);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 23;
            this.labelControl1.ToolTip = "支持ETF申购和赎回";
            // 
            // lcPurRedList
            // 
            this.lcPurRedList.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcPurRedList.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcPurRedList.Appearance.Options.UseFont = true;
            this.lcPurRedList.Appearance.Options.UseForeColor = true;
            this.lcPurRedList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcPurRedList.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcPurRedList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcPurRedList.ImageOptions.SvgImage")));
            this.lcPurRedList.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lcPurRedList.Location = new System.Drawing.Point(403, 193);
            this.lcPurRedList.Margin = new System.Windows.Forms.Padding(4);
            this.lcPurRedList.Name = "lcPurRedList";
            this.lcPurRedList.Size = new System.Drawing.Size(119, 28);
            this.lcPurRedList.StyleController = this.layoutControl1;
            this.lcPurRedList.TabIndex = 11;
            this.lcPurRedList.Text = "可申赎列表";
            // 
            // lbl_ETFVolume
            // 
            this.lbl_ETFVolume.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lbl_ETFVolume.Location = new System.Drawing.Point(81, 193);
            this.lbl_ETFVolume.Margin = new System.Windows.Forms.Padding(4);
            this.lbl_ETFVolume.Name = "lbl_ETFVolume";
            this.lbl_ETFVolume.Size = new System.Drawing.Size(318, 22);
            this.lbl_ETFVolume.StyleController = this.layoutControl1;
            this.lbl_ETFVolume.TabIndex = 9;
            // 
            // btn_AllPosition
            // 
            this.btn_AllPosition.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btn_AllPosition.Appearance.Options.UseFont = true;
            this.btn_AllPosition.Location = new System.Drawing.Point(421, 155);
            this.btn_AllPosition.Margin = new System.Windows.Forms.Padding(4);
            this.btn_AllPosition.Name = "btn_AllPosition";
            this.btn_AllPosition.Size = new System.Drawing.Size(74, 32);
            this.btn_AllPosition.StyleController = this.layoutControl1;
            this.btn_AllPosition.TabIndex = 8;
            this.btn_AllPosition.Text = "全部份额";
            // 
            // cmbInvestors
            // 
            this.cmbInvestors.Location = new System.Drawing.Point(81, 43);
            this.cmbInvestors.Margin = new System.Windows.Forms.Padding(4);
            this.cmbInvestors.Name = "cmbInvestors";
            this.cmbInvestors.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbInvestors.Properties.Appearance.Options.UseFont = true;
            this.cmbInvestors.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvestors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInvestors.Size = new System.Drawing.Size(441, 32);
            this.cmbInvestors.StyleController = this.layoutControl1;
            this.cmbInvestors.TabIndex = 7;
            // 
            // te_Volume
            // 
            this.te_Volume.Location = new System.Drawing.Point(81, 154);
            this.te_Volume.Margin = new System.Windows.Forms.Padding(4);
            this.te_Volume.Name = "te_Volume";
            this.te_Volume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.te_Volume.Properties.Appearance.Options.UseFont = true;
            this.te_Volume.Properties.Appearance.Options.UseTextOptions = true;
            this.te_Volume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.te_Volume.Size = new System.Drawing.Size(336, 32);
            this.te_Volume.StyleController = this.layoutControl1;
            this.te_Volume.TabIndex = 5;
            // 
            // lke_Security
            // 
            this.lke_Security.Font = new System.Drawing.Font("宋体", 12F);
            this.lke_Security.Location = new System.Drawing.Point(81, 115);
            this.lke_Security.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.lke_Security.Name = "lke_Security";
            this.lke_Security.Size = new System.Drawing.Size(421, 35);
            this.lke_Security.TabIndex = 4;
            // 
            // btn_Submit
            // 
            this.btn_Submit.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btn_Submit.Appearance.Options.UseFont = true;
            this.btn_Submit.Enabled = true;
            this.btn_Submit.Location = new System.Drawing.Point(6, 255);
            this.btn_Submit.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Submit.MaximumSize = new System.Drawing.Size(0, 45);
            this.btn_Submit.MinimumSize = new System.Drawing.Size(0, 45);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_Submit.Size = new System.Drawing.Size(516, 45);
            this.btn_Submit.StyleController = this.layoutControl1;
            this.btn_Submit.TabIndex = 6;
            this.btn_Submit.Text = "申购";
            // 
            // cmbShareholder
            // 
            this.cmbShareholder.Location = new System.Drawing.Point(81, 79);
            this.cmbShareholder.Margin = new System.Windows.Forms.Padding(4);
            this.cmbShareholder.Name = "cmbShareholder";
            this.cmbShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbShareholder.Properties.Appearance.Options.UseFont = true;
            this.cmbShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbShareholder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShareholder.Size = new System.Drawing.Size(441, 32);
            this.cmbShareholder.StyleController = this.layoutControl1;
            this.cmbShareholder.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.lci_AllPosition,
            this.sli_volumeUnit,
            this.lci_ETFVolume,
            this.lci_Investors,
            this.lciShareholder,
            this.lciPurRedList,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem3,
            this.layoutControlItem8,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(528, 701);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lke_Security;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 73);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 36);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(232, 36);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(500, 36);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "代码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 22);
            this.layoutControlItem1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.te_Volume;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 148);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(415, 39);
            this.layoutControlItem2.Text = "份额";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 22);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_Submit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 249);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(520, 49);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 219);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 30);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(15, 30);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(520, 30);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_AllPosition
            // 
            this.lci_AllPosition.Control = this.btn_AllPosition;
            this.lci_AllPosition.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lci_AllPosition.Location = new System.Drawing.Point(415, 148);
            this.lci_AllPosition.MaxSize = new System.Drawing.Size(78, 36);
            this.lci_AllPosition.MinSize = new System.Drawing.Size(78, 36);
            this.lci_AllPosition.Name = "lci_AllPosition";
            this.lci_AllPosition.Size = new System.Drawing.Size(78, 39);
            this.lci_AllPosition.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_AllPosition.TextSize = new System.Drawing.Size(0, 0);
            this.lci_AllPosition.TextVisible = false;
            this.lci_AllPosition.TrimClientAreaToControl = false;
            // 
            // sli_volumeUnit
            // 
            this.sli_volumeUnit.AllowHotTrack = false;
            this.sli_volumeUnit.Location = new System.Drawing.Point(493, 148);
            this.sli_volumeUnit.MaxSize = new System.Drawing.Size(27, 39);
            this.sli_volumeUnit.MinSize = new System.Drawing.Size(27, 39);
            this.sli_volumeUnit.Name = "sli_volumeUnit";
            this.sli_volumeUnit.Size = new System.Drawing.Size(27, 39);
            this.sli_volumeUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.sli_volumeUnit.Text = "元";
            this.sli_volumeUnit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.sli_volumeUnit.TextSize = new System.Drawing.Size(15, 30);
            // 
            // lci_ETFVolume
            // 
            this.lci_ETFVolume.Control = this.lbl_ETFVolume;
            this.lci_ETFVolume.Location = new System.Drawing.Point(0, 187);
            this.lci_ETFVolume.Name = "lci_ETFVolume";
            this.lci_ETFVolume.Size = new System.Drawing.Size(397, 32);
            this.lci_ETFVolume.Text = "股数";
            this.lci_ETFVolume.TextSize = new System.Drawing.Size(72, 22);
            // 
            // lci_Investors
            // 
            this.lci_Investors.Control = this.cmbInvestors;
            this.lci_Investors.Location = new System.Drawing.Point(0, 37);
            this.lci_Investors.Name = "lci_Investors";
            this.lci_Investors.Size = new System.Drawing.Size(520, 36);
            this.lci_Investors.Text = "客户";
            this.lci_Investors.TextSize = new System.Drawing.Size(72, 22);
            this.lci_Investors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciShareholder
            // 
            this.lciShareholder.Control = this.cmbShareholder;
            this.lciShareholder.Location = new System.Drawing.Point(0, 109);
            this.lciShareholder.Name = "lciShareholder";
            this.lciShareholder.Size = new System.Drawing.Size(520, 36);
            this.lciShareholder.Text = "股东";
            this.lciShareholder.TextSize = new System.Drawing.Size(72, 22);
            this.lciShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPurRedList
            // 
            this.lciPurRedList.Control = this.lcPurRedList;
            this.lciPurRedList.Location = new System.Drawing.Point(397, 187);
            this.lciPurRedList.Name = "lciPurRedList";
            this.lciPurRedList.Size = new System.Drawing.Size(123, 32);
            this.lciPurRedList.TextSize = new System.Drawing.Size(0, 0);
            this.lciPurRedList.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl1;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem5.Location = new System.Drawing.Point(500, 73);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(20, 36);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btn_pur;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(79, 37);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btn_rdm;
            this.layoutControlItem7.Location = new System.Drawing.Point(79, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(79, 37);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(158, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(362, 37);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.vw_marketBook;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(520, 268);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 662);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(520, 31);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FundPur_InputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FundPur_InputControl";
            this.Size = new System.Drawing.Size(528, 701);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_Volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShareholder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_AllPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_volumeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ETFVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Investors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPurRedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit te_Volume;
        private Jallazo.SharedControls.SecurityLookupEditor lke_Security;
        private DevExpress.XtraEditors.SimpleButton btn_Submit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem sli_volumeUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInvestors;
        private DevExpress.XtraLayout.LayoutControlItem lci_Investors;
        private DevExpress.XtraEditors.SimpleButton btn_AllPosition;
        private DevExpress.XtraLayout.LayoutControlItem lci_AllPosition;
        private DevExpress.XtraEditors.LabelControl lbl_ETFVolume;
        private DevExpress.XtraLayout.LayoutControlItem lci_ETFVolume;
        private DevExpress.XtraEditors.ComboBoxEdit cmbShareholder;
        private DevExpress.XtraLayout.LayoutControlItem lciShareholder;
        private DevExpress.XtraEditors.LabelControl lcPurRedList;
        private DevExpress.XtraLayout.LayoutControlItem lciPurRedList;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btn_pur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btn_rdm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private Jallazo.SharedControls.MarketBookControl vw_marketBook;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
