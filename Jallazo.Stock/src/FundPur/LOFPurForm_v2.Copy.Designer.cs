namespace Jallazo.Stock.FundPur
{
    partial class LOFPurForm_v2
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LOFPurForm_v2));
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vw_tradedata = new Jallazo.SharedControls.TradeDataDisplayControl();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vw_livOrder = new Jallazo.SharedControls.LivingOrderDisplayControl();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vw_security = new Jallazo.SharedControls.SecurityLookupEditor();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiShareholder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lci_te_volume = new DevExpress.XtraLayout.LayoutControlItem();
            this.ct_te_volume = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_rdm = new DevExpress.XtraEditors.SimpleButton();
            this.ct_lb_kyzj = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_ipo = new DevExpress.XtraEditors.SimpleButton();
            this.btn_pur = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sli_volume_unit = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_te_volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_te_volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_volume_unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            this.SuspendLayout();
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.layoutControlItem1,
            this.splitterItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.lciMultiShareholder,
            this.lci_te_volume,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.sli_volume_unit,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem3,
            this.lciMultiInvestor});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 5, 5);
            this.Root.Size = new System.Drawing.Size(1395, 572);
            this.Root.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(341, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 562);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.vw_tradedata;
            this.layoutControlItem1.Location = new System.Drawing.Point(347, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1036, 377);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // vw_tradedata
            // 
            this.vw_tradedata.EnablePositionActionColumn = true;
            this.vw_tradedata.EnableTradeActionColumn = true;
            this.vw_tradedata.Font = new System.Drawing.Font("Tahoma", 9F);
            this.vw_tradedata.Location = new System.Drawing.Point(355, 7);
            this.vw_tradedata.Margin = new System.Windows.Forms.Padding(5);
            this.vw_tradedata.Name = "vw_tradedata";
            this.vw_tradedata.Size = new System.Drawing.Size(1032, 373);
            this.vw_tradedata.TabIndex = 8;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(347, 377);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(1036, 6);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.vw_livOrder;
            this.layoutControlItem3.Location = new System.Drawing.Point(347, 383);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1036, 179);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // vw_livOrder
            // 
            this.vw_livOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(33)))), ((int)(((byte)(37)))));
            this.vw_livOrder.Appearance.Options.UseBackColor = true;
            this.vw_livOrder.EnableLivingOrderActionColumn = true;
            this.vw_livOrder.Location = new System.Drawing.Point(355, 390);
            this.vw_livOrder.Margin = new System.Windows.Forms.Padding(2);
            this.vw_livOrder.Name = "vw_livOrder";
            this.vw_livOrder.Size = new System.Drawing.Size(1032, 175);
            this.vw_livOrder.TabIndex = 12;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.vw_security;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 31);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(125, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(321, 31);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "基金代码";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // vw_security
            // 
            this.vw_security.Font = new System.Drawing.Font("宋体", 12F);
            this.vw_security.Location = new System.Drawing.Point(73, 113);
            this.vw_security.Margin = new System.Windows.Forms.Padding(5);
            this.vw_security.Name = "vw_security";
            this.vw_security.Size = new System.Drawing.Size(252, 28);
            this.vw_security.TabIndex = 13;
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.Location = new System.Drawing.Point(0, 93);
            this.lciMultiShareholder.MaxSize = new System.Drawing.Size(0, 31);
            this.lciMultiShareholder.MinSize = new System.Drawing.Size(91, 31);
            this.lciMultiShareholder.Name = "lciMultiShareholder";
            this.lciMultiShareholder.Size = new System.Drawing.Size(341, 31);
            this.lciMultiShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiShareholder.TextSize = new System.Drawing.Size(60, 18);
            this.lciMultiShareholder.TextVisible = true;
            this.lciMultiShareholder.Text = "股东";
            this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMultiInvestor
            // 
            this.lciMultiInvestor.Control = this.multiInvestor;
            this.lciMultiInvestor.Location = new System.Drawing.Point(0, 31);
            this.lciMultiInvestor.MaxSize = new System.Drawing.Size(0, 31);
            this.lciMultiInvestor.MinSize = new System.Drawing.Size(104, 31);
            this.lciMultiInvestor.Name = "lciMultiInvestor";
            this.lciMultiInvestor.Size = new System.Drawing.Size(341, 31);
            this.lciMultiInvestor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiInvestor.TextSize = new System.Drawing.Size(60, 18);
            this.lciMultiInvestor.TextVisible = true;
            this.lciMultiInvestor.Text = "客户";
            this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new System.Drawing.Point(8, 38);
            this.multiShareholder.Margin = new System.Windows.Forms.Padding(5);
            this.multiShareholder.Name = "multiShareholder";
            this.multiShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiShareholder.Properties.Appearance.Options.UseFont = true;
            this.multiShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.multiShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.multiShareholder.Size = new System.Drawing.Size(337, 71);
            this.multiShareholder.TabIndex = 14;
            // 
            // multiInvestor
            // 
            this.multiInvestor.Location = new System.Drawing.Point(7, 33);
            this.multiInvestor.Margin = new System.Windows.Forms.Padding(4);
            this.multiInvestor.Name = "multiInvestor";
            this.multiInvestor.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiInvestor.Properties.Appearance.Options.UseFont = true;
            this.multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            this.multiInvestor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiInvestor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.multiInvestor.Size = new System.Drawing.Size(386, 26);
            this.multiInvestor.TabIndex = 101;
            // 
            // lci_te_volume
            // 
            this.lci_te_volume.Control = this.ct_te_volume;
            this.lci_te_volume.Location = new System.Drawing.Point(0, 138);
            this.lci_te_volume.Name = "lci_te_volume";
            this.lci_te_volume.Size = new System.Drawing.Size(320, 30);
            this.lci_te_volume.Text = "申购数量";
            this.lci_te_volume.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lci_te_volume.TextSize = new System.Drawing.Size(60, 18);
            this.lci_te_volume.TextToControlDistance = 5;
            // 
            // ct_te_volume
            // 
            this.ct_te_volume.EditValue = "";
            this.ct_te_volume.Location = new System.Drawing.Point(73, 145);
            this.ct_te_volume.Margin = new System.Windows.Forms.Padding(2);
            this.ct_te_volume.Name = "ct_te_volume";
            this.ct_te_volume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.ct_te_volume.Properties.Appearance.Options.UseFont = true;
            this.ct_te_volume.Properties.Appearance.Options.UseTextOptions = true;
            this.ct_te_volume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ct_te_volume.Size = new System.Drawing.Size(251, 26);
            this.ct_te_volume.StyleController = this.layoutControl1;
            this.ct_te_volume.TabIndex = 15;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.btn_rdm);
            this.layoutControl1.Controls.Add(this.ct_lb_kyzj);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.ct_te_volume);
            this.layoutControl1.Controls.Add(this.multiShareholder);
            this.layoutControl1.Controls.Add(this.vw_security);
            this.layoutControl1.Controls.Add(this.vw_livOrder);
            this.layoutControl1.Controls.Add(this.vw_tradedata);
            this.layoutControl1.Controls.Add(this.btn_ipo);
            this.layoutControl1.Controls.Add(this.btn_pur);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(840, 323, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1395, 572);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_rdm
            // 
            this.btn_rdm.Location = new System.Drawing.Point(74, 7);
            this.btn_rdm.Margin = new System.Windows.Forms.Padding(2);
            this.btn_rdm.MaximumSize = new System.Drawing.Size(62, 27);
            this.btn_rdm.MinimumSize = new System.Drawing.Size(62, 27);
            this.btn_rdm.Name = "btn_rdm";
            this.btn_rdm.Size = new System.Drawing.Size(62, 27);
            this.btn_rdm.StyleController = this.layoutControl1;
            this.btn_rdm.TabIndex = 24;
            this.btn_rdm.Text = "赎回";
            // 
            // ct_lb_kyzj
            // 
            this.ct_lb_kyzj.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ct_lb_kyzj.Location = new System.Drawing.Point(8, 175);
            this.ct_lb_kyzj.Margin = new System.Windows.Forms.Padding(2);
            this.ct_lb_kyzj.Name = "ct_lb_kyzj";
            this.ct_lb_kyzj.Size = new System.Drawing.Size(337, 18);
            this.ct_lb_kyzj.StyleController = this.layoutControl1;
            this.ct_lb_kyzj.TabIndex = 18;
            this.ct_lb_kyzj.Text = "可用资金：0.00 元";
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(329, 113);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 28);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 17;
            this.labelControl1.ToolTip = "支持LOF、货币基金申购和赎回";
            // 
            // btn_ipo
            // 
            this.btn_ipo.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btn_ipo.Appearance.Options.UseFont = true;
            this.btn_ipo.Enabled = true;
            this.btn_ipo.Location = new System.Drawing.Point(8, 236);
            this.btn_ipo.Margin = new System.Windows.Forms.Padding(2);
            this.btn_ipo.MaximumSize = new System.Drawing.Size(0, 37);
            this.btn_ipo.MinimumSize = new System.Drawing.Size(0, 37);
            this.btn_ipo.Name = "btn_ipo";
            this.btn_ipo.Size = new System.Drawing.Size(337, 37);
            this.btn_ipo.StyleController = this.layoutControl1;
            this.btn_ipo.TabIndex = 16;
            this.btn_ipo.Text = "申购";
            // 
            // btn_pur
            // 
            this.btn_pur.Location = new System.Drawing.Point(8, 7);
            this.btn_pur.Margin = new System.Windows.Forms.Padding(2);
            this.btn_pur.MaximumSize = new System.Drawing.Size(62, 27);
            this.btn_pur.MinimumSize = new System.Drawing.Size(62, 27);
            this.btn_pur.Name = "btn_pur";
            this.btn_pur.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_pur.Size = new System.Drawing.Size(62, 27);
            this.btn_pur.StyleController = this.layoutControl1;
            this.btn_pur.TabIndex = 23;
            this.btn_pur.Text = "申购";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 190);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(341, 39);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_ipo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 229);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(341, 41);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 338);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(341, 224);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // sli_volume_unit
            // 
            this.sli_volume_unit.AllowHotTrack = false;
            this.sli_volume_unit.Location = new System.Drawing.Point(320, 138);
            this.sli_volume_unit.MaxSize = new System.Drawing.Size(21, 30);
            this.sli_volume_unit.MinSize = new System.Drawing.Size(21, 30);
            this.sli_volume_unit.Name = "sli_volume_unit";
            this.sli_volume_unit.Size = new System.Drawing.Size(21, 30);
            this.sli_volume_unit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.sli_volume_unit.Text = "元";
            this.sli_volume_unit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.sli_volume_unit.TextSize = new System.Drawing.Size(17, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl1;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem5.Location = new System.Drawing.Point(321, 62);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(20, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(20, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(20, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.TrimClientAreaToControl = false;
            this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ct_lb_kyzj;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(341, 22);
            this.layoutControlItem7.Text = "可用资金";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btn_pur;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(66, 31);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btn_rdm;
            this.layoutControlItem13.Location = new System.Drawing.Point(66, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(66, 31);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(132, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(209, 31);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LOFPurForm_v2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1395, 572);
            this.Controls.Add(this.layoutControl1);
            this.Name = "LOFPurForm_v2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOF申赎";
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_te_volume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_te_volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_volume_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        protected SharedControls.TradeDataDisplayControl vw_tradedata;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private SharedControls.LivingOrderDisplayControl vw_livOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private SharedControls.SecurityLookupEditor vw_security;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiShareholder;
        private DevExpress.XtraEditors.ComboBoxEdit multiShareholder;
        private DevExpress.XtraLayout.LayoutControlItem lci_te_volume;
        private DevExpress.XtraEditors.TextEdit ct_te_volume;
        private DevExpress.XtraEditors.SimpleButton btn_ipo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem sli_volume_unit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl ct_lb_kyzj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btn_rdm;
        private DevExpress.XtraEditors.SimpleButton btn_pur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ComboBoxEdit multiInvestor;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiInvestor;
    }
}
