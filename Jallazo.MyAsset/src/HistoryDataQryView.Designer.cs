namespace Jallazo.MyAsset
{
    partial class HistoryDataQryView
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
            this.plDataView = new System.Windows.Forms.Panel();
            this.tpMarket = new DevExpress.XtraBars.Navigation.TabPane();
            this.pgStock = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pgCredit = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pgOption = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.deQryDateBegin = new DevExpress.XtraEditors.DateEdit();
            this.deQryDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.sbReqQry = new DevExpress.XtraEditors.SimpleButton();
            this.sbReqExport = new DevExpress.XtraEditors.SimpleButton();
            this.rgQryDatePeriod = new DevExpress.XtraEditors.RadioGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ct_sli_countOfRecords = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.plDataView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMarket)).BeginInit();
            this.tpMarket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deQryDateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQryDateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQryDateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQryDateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgQryDatePeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_sli_countOfRecords)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.plDataView);
            this.layoutControl1.Controls.Add(this.deQryDateBegin);
            this.layoutControl1.Controls.Add(this.deQryDateEnd);
            this.layoutControl1.Controls.Add(this.sbReqQry);
            this.layoutControl1.Controls.Add(this.sbReqExport);
            this.layoutControl1.Controls.Add(this.rgQryDatePeriod);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1131, 656);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // plDataView
            // 
            this.plDataView.Controls.Add(this.tpMarket);
            this.plDataView.Location = new System.Drawing.Point(12, 67);
            this.plDataView.Name = "plDataView";
            this.plDataView.Size = new System.Drawing.Size(1107, 577);
            this.plDataView.TabIndex = 9;
            // 
            // tpMarket
            // 
            this.tpMarket.Controls.Add(this.pgStock);
            this.tpMarket.Controls.Add(this.pgCredit);
            this.tpMarket.Controls.Add(this.pgOption);
            this.tpMarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpMarket.Location = new System.Drawing.Point(0, 0);
            this.tpMarket.Name = "tpMarket";
            this.tpMarket.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pgStock,
            this.pgCredit,
            this.pgOption});
            this.tpMarket.RegularSize = new System.Drawing.Size(1107, 577);
            this.tpMarket.SelectedPage = this.pgStock;
            this.tpMarket.Size = new System.Drawing.Size(1107, 577);
            this.tpMarket.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tpMarket.TabIndex = 0;
            this.tpMarket.Text = "tabPane1";
            // 
            // pgStock
            // 
            this.pgStock.Caption = "普通账户";
            this.pgStock.Name = "pgStock";
            this.pgStock.Size = new System.Drawing.Size(1107, 549);
            // 
            // pgCredit
            // 
            this.pgCredit.Caption = "两融账户";
            this.pgCredit.Name = "pgCredit";
            this.pgCredit.Size = new System.Drawing.Size(1107, 549);
            // 
            // pgOption
            // 
            this.pgOption.Caption = "期权账户";
            this.pgOption.Name = "pgOption";
            this.pgOption.Size = new System.Drawing.Size(1107, 549);
            // 
            // deQryDateBegin
            // 
            this.deQryDateBegin.EditValue = null;
            this.deQryDateBegin.Location = new System.Drawing.Point(448, 12);
            this.deQryDateBegin.Name = "deQryDateBegin";
            this.deQryDateBegin.Properties.AllowFocused = false;
            this.deQryDateBegin.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.deQryDateBegin.Properties.Appearance.Options.UseFont = true;
            this.deQryDateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deQryDateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deQryDateBegin.Size = new System.Drawing.Size(115, 22);
            this.deQryDateBegin.StyleController = this.layoutControl1;
            this.deQryDateBegin.TabIndex = 4;
            // 
            // deQryDateEnd
            // 
            this.deQryDateEnd.EditValue = null;
            this.deQryDateEnd.Location = new System.Drawing.Point(618, 12);
            this.deQryDateEnd.Name = "deQryDateEnd";
            this.deQryDateEnd.Properties.AllowFocused = false;
            this.deQryDateEnd.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.deQryDateEnd.Properties.Appearance.Options.UseFont = true;
            this.deQryDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deQryDateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deQryDateEnd.Size = new System.Drawing.Size(116, 22);
            this.deQryDateEnd.StyleController = this.layoutControl1;
            this.deQryDateEnd.TabIndex = 5;
            // 
            // sbReqQry
            // 
            this.sbReqQry.Location = new System.Drawing.Point(738, 41);
            this.sbReqQry.MaximumSize = new System.Drawing.Size(50, 22);
            this.sbReqQry.MinimumSize = new System.Drawing.Size(50, 22);
            this.sbReqQry.Name = "sbReqQry";
            this.sbReqQry.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbReqQry.Size = new System.Drawing.Size(50, 22);
            this.sbReqQry.StyleController = this.layoutControl1;
            this.sbReqQry.TabIndex = 6;
            this.sbReqQry.Text = "查询";
            // 
            // sbReqExport
            // 
            this.sbReqExport.Location = new System.Drawing.Point(792, 41);
            this.sbReqExport.MaximumSize = new System.Drawing.Size(50, 22);
            this.sbReqExport.MinimumSize = new System.Drawing.Size(50, 22);
            this.sbReqExport.Name = "sbReqExport";
            this.sbReqExport.Size = new System.Drawing.Size(50, 22);
            this.sbReqExport.StyleController = this.layoutControl1;
            this.sbReqExport.TabIndex = 7;
            this.sbReqExport.Text = "导出";
            // 
            // rgQryDatePeriod
            // 
            this.rgQryDatePeriod.Location = new System.Drawing.Point(397, 38);
            this.rgQryDatePeriod.Name = "rgQryDatePeriod";
            this.rgQryDatePeriod.Properties.AllowFocused = false;
            this.rgQryDatePeriod.Properties.Columns = 4;
            this.rgQryDatePeriod.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "本周"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "本月"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "三个月"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "半年")});
            this.rgQryDatePeriod.Size = new System.Drawing.Size(337, 25);
            this.rgQryDatePeriod.StyleController = this.layoutControl1;
            this.rgQryDatePeriod.TabIndex = 8;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem4,
            this.emptySpaceItem3,
            this.emptySpaceItem2,
            this.ct_sli_countOfRecords});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1131, 656);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.deQryDateBegin;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem1.Location = new System.Drawing.Point(385, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(170, 26);
            this.layoutControlItem1.Text = "开始日期";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.deQryDateEnd;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2.Location = new System.Drawing.Point(555, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(171, 26);
            this.layoutControlItem2.Text = "结束日期";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.plDataView;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1111, 555);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.rgQryDatePeriod;
            this.layoutControlItem5.Location = new System.Drawing.Point(385, 26);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(54, 29);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(341, 29);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbReqQry;
            this.layoutControlItem3.Location = new System.Drawing.Point(726, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbReqExport;
            this.layoutControlItem4.Location = new System.Drawing.Point(780, 29);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(385, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(385, 29);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(726, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(385, 29);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(834, 29);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(277, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ct_sli_countOfRecords
            // 
            this.ct_sli_countOfRecords.AppearanceItemCaption.Options.UseTextOptions = true;
            this.ct_sli_countOfRecords.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ct_sli_countOfRecords.Location = new System.Drawing.Point(0, 610);
            this.ct_sli_countOfRecords.MaxSize = new System.Drawing.Size(0, 26);
            this.ct_sli_countOfRecords.MinSize = new System.Drawing.Size(240, 26);
            this.ct_sli_countOfRecords.Name = "ct_sli_countOfRecords";
            this.ct_sli_countOfRecords.Size = new System.Drawing.Size(1111, 26);
            this.ct_sli_countOfRecords.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ct_sli_countOfRecords.Text = RecordCountEmptyText;
            this.ct_sli_countOfRecords.TextSize = new System.Drawing.Size(240, 14);
            // 
            // HistoryDataQryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "HistoryDataQryView";
            this.Size = new System.Drawing.Size(1131, 656);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.plDataView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpMarket)).EndInit();
            this.tpMarket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deQryDateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQryDateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQryDateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQryDateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgQryDatePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_sli_countOfRecords)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.DateEdit deQryDateBegin;
        private DevExpress.XtraEditors.DateEdit deQryDateEnd;
        private DevExpress.XtraEditors.SimpleButton sbReqExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.RadioGroup rgQryDatePeriod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.Panel plDataView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.Navigation.TabPane tpMarket;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgStock;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgCredit;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgOption;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton sbReqQry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem ct_sli_countOfRecords;
    }
}
