namespace Jallazo.Stock.FundPur
{
    partial class OneClickArbitrageInputCtrl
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnStopArbitrage = new DevExpress.XtraEditors.SimpleButton();
            this.seShare = new DevExpress.XtraEditors.SpinEdit();
            this.panelArbitrageCtrl = new System.Windows.Forms.Panel();
            this.marketBook = new Jallazo.SharedControls.MarketBookControlOfUserControl();
            this.btnStartArbitrage = new DevExpress.XtraEditors.SimpleButton();
            this.ceDisArbitrage = new DevExpress.XtraEditors.CheckEdit();
            this.lueSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.cePreArbitrage = new DevExpress.XtraEditors.CheckEdit();
            this.multiShareholder = new Jallazo.SharedControls.MultiShareholderCtrl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cbNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciNode = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seShare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDisArbitrage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePreArbitrage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnStopArbitrage);
            this.layoutControl1.Controls.Add(this.seShare);
            this.layoutControl1.Controls.Add(this.panelArbitrageCtrl);
            this.layoutControl1.Controls.Add(this.marketBook);
            this.layoutControl1.Controls.Add(this.btnStartArbitrage);
            this.layoutControl1.Controls.Add(this.ceDisArbitrage);
            this.layoutControl1.Controls.Add(this.lueSecurity);
            this.layoutControl1.Controls.Add(this.cePreArbitrage);
            this.layoutControl1.Controls.Add(this.multiShareholder);
            this.layoutControl1.Controls.Add(this.cbNode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(993, 351, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(336, 745);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnStopArbitrage
            // 
            this.btnStopArbitrage.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnStopArbitrage.Appearance.Options.UseFont = true;
            this.btnStopArbitrage.Enabled = false;
            this.btnStopArbitrage.Location = new System.Drawing.Point(7, 489);
            this.btnStopArbitrage.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnStopArbitrage.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnStopArbitrage.Name = "btnStopArbitrage";
            this.btnStopArbitrage.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnStopArbitrage.Size = new System.Drawing.Size(322, 30);
            this.btnStopArbitrage.StyleController = this.layoutControl1;
            this.btnStopArbitrage.TabIndex = 39;
            this.btnStopArbitrage.Text = "结束";
            // 
            // seShare
            // 
            this.seShare.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seShare.Location = new System.Drawing.Point(34, 119);
            this.seShare.Name = "seShare";
            this.seShare.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seShare.Properties.Appearance.Options.UseFont = true;
            this.seShare.Properties.Appearance.Options.UseTextOptions = true;
            this.seShare.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seShare.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seShare.Properties.IsFloatValue = false;
            this.seShare.Properties.Mask.EditMask = "N00";
            this.seShare.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seShare.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seShare.Size = new System.Drawing.Size(295, 22);
            this.seShare.StyleController = this.layoutControl1;
            this.seShare.TabIndex = 13;
            // 
            // panelArbitrageCtrl
            // 
            this.panelArbitrageCtrl.Location = new System.Drawing.Point(7, 145);
            this.panelArbitrageCtrl.Name = "panel1";
            this.panelArbitrageCtrl.Size = new System.Drawing.Size(322, 292);
            this.panelArbitrageCtrl.TabIndex = 38;
            this.panelArbitrageCtrl.MaximumSize = new System.Drawing.Size(1000, 300);
            // 
            // marketBook
            // 
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Location = new System.Drawing.Point(7, 533);
            this.marketBook.Margin = new System.Windows.Forms.Padding(2);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(1);
            this.marketBook.Size = new System.Drawing.Size(322, 178);
            this.marketBook.TabIndex = 36;
            // 
            // btnStartArbitrage
            // 
            this.btnStartArbitrage.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnStartArbitrage.Appearance.Options.UseFont = true;
            this.btnStartArbitrage.Location = new System.Drawing.Point(7, 440);
            this.btnStartArbitrage.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnStartArbitrage.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnStartArbitrage.Name = "btnStartArbitrage";
            this.btnStartArbitrage.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnStartArbitrage.Size = new System.Drawing.Size(322, 30);
            this.btnStartArbitrage.StyleController = this.layoutControl1;
            this.btnStartArbitrage.TabIndex = 13;
            this.btnStartArbitrage.Text = "启动";
            // 
            // ceDisArbitrage
            // 
            this.ceDisArbitrage.Location = new System.Drawing.Point(170, 7);
            this.ceDisArbitrage.Name = "ceDisArbitrage";
            this.ceDisArbitrage.Properties.AllowFocused = false;
            this.ceDisArbitrage.Properties.Caption = "折价套利";
            this.ceDisArbitrage.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.ceDisArbitrage.Properties.RadioGroupIndex = 1;
            this.ceDisArbitrage.Size = new System.Drawing.Size(159, 22);
            this.ceDisArbitrage.StyleController = this.layoutControl1;
            this.ceDisArbitrage.TabIndex = 12;
            this.ceDisArbitrage.TabStop = false;
            // 
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F);
            this.lueSecurity.Location = new System.Drawing.Point(34, 93);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(295, 22);
            this.lueSecurity.TabIndex = 4;
            // 
            // cePreArbitrage
            // 
            this.cePreArbitrage.EditValue = true;
            this.cePreArbitrage.Location = new System.Drawing.Point(7, 7);
            this.cePreArbitrage.Name = "cePreArbitrage";
            this.cePreArbitrage.Properties.AllowFocused = false;
            this.cePreArbitrage.Properties.Caption = "溢价套利";
            this.cePreArbitrage.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.cePreArbitrage.Properties.RadioGroupIndex = 1;
            this.cePreArbitrage.Size = new System.Drawing.Size(159, 22);
            this.cePreArbitrage.StyleController = this.layoutControl1;
            this.cePreArbitrage.TabIndex = 11;
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new System.Drawing.Point(7, 33);
            this.multiShareholder.Margin = new System.Windows.Forms.Padding(5);
            this.multiShareholder.Name = "multiShareholder";
            this.multiShareholder.Size = new System.Drawing.Size(322, 56);
            this.multiShareholder.TabIndex = 37;
            // 
            // cbNode
            // 
            this.cbNode.Location = new System.Drawing.Point(70, 85);
            this.cbNode.Name = "cbNode";
            this.cbNode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbNode.Properties.Appearance.Options.UseFont = true;
            this.cbNode.Properties.Appearance.Options.UseTextOptions = true;
            this.cbNode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbNode.Size = new System.Drawing.Size(219, 22);
            this.cbNode.StyleController = this.layoutControl1;
            this.cbNode.TabIndex = 100;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.lciMultiShareholder,
            this.layoutControlItem1,
            this.lciMarketBook,
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.emptySpaceItem4,
            this.lciNode});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(336, 745);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cePreArbitrage;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(163, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ceDisArbitrage;
            this.layoutControlItem8.Location = new System.Drawing.Point(163, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(163, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.CustomizationFormText = "layoutControlItem18";
            this.lciMultiShareholder.Location = new System.Drawing.Point(0, 26);
            this.lciMultiShareholder.MaxSize = new System.Drawing.Size(0, 60);
            this.lciMultiShareholder.MinSize = new System.Drawing.Size(104, 60);
            this.lciMultiShareholder.Name = "lciMultiShareholder";
            this.lciMultiShareholder.Size = new System.Drawing.Size(326, 60);
            this.lciMultiShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiShareholder.Text = "layoutControlItem18";
            this.lciMultiShareholder.TextSize = new System.Drawing.Size(0, 0);
            this.lciMultiShareholder.TextVisible = false;
            this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lueSecurity;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(131, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(326, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "代码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.seShare;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(326, 26);
            this.layoutControlItem3.Text = "份额";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelArbitrageCtrl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(326, 280);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciNode
            // 
            this.lciNode.Control = this.cbNode;
            this.lciNode.Location = new System.Drawing.Point(0, 418);
            this.lciNode.Name = "lciNode";
            this.lciNode.Size = new System.Drawing.Size(326, 26);
            this.lciNode.Text = "节点";
            this.lciNode.TextSize = new System.Drawing.Size(60, 14);
            this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 548);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(326, 160);
            this.lciMarketBook.TextSize = new System.Drawing.Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnStartArbitrage;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 455);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(326, 34);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 538);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(326, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem1";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 708);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(326, 27);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 444);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 11);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 11);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(326, 11);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem1";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnStopArbitrage;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 504);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(326, 34);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 489);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 15);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(326, 15);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem1";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(180, 120);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(180, 120);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // OneClickArbitrageInputCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "OneClickArbitrageInputCtrl";
            this.Size = new System.Drawing.Size(336, 745);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seShare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDisArbitrage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePreArbitrage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Jallazo.SharedControls.MarketBookControlOfUserControl marketBook;
        private DevExpress.XtraEditors.SimpleButton btnStartArbitrage;
        private DevExpress.XtraEditors.CheckEdit ceDisArbitrage;
        private DevExpress.XtraEditors.CheckEdit cePreArbitrage;
        private Jallazo.SharedControls.SecurityLookupEditor lueSecurity;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lciMarketBook;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Jallazo.SharedControls.MultiShareholderCtrl multiShareholder;
        private DevExpress.XtraLayout.LayoutControlItem lciMultiShareholder;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.Panel panelArbitrageCtrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SpinEdit seShare;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnStopArbitrage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.ComboBoxEdit cbNode;
        private DevExpress.XtraLayout.LayoutControlItem lciNode;
    }
}
