namespace SynoRia
{
    partial class PositionSwapForm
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
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rgOpenType = new DevExpress.XtraEditors.RadioGroup();
            this.rgCloseType = new DevExpress.XtraEditors.RadioGroup();
            this.lkueTargetMonths = new DevExpress.XtraEditors.LookUpEdit();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.teCurMonth = new DevExpress.XtraEditors.TextEdit();
            this.seVolume = new DevExpress.XtraEditors.SpinEdit();
            this.seClosePrice = new DevExpress.XtraEditors.SpinEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.seOpenPrice = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgOpenType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgCloseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkueTargetMonths.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seClosePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seOpenPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.rgOpenType);
            this.layoutControl1.Controls.Add(this.rgCloseType);
            this.layoutControl1.Controls.Add(this.lkueTargetMonths);
            this.layoutControl1.Controls.Add(this.teCurMonth);
            this.layoutControl1.Controls.Add(this.seVolume);
            this.layoutControl1.Controls.Add(this.seClosePrice);
            this.layoutControl1.Controls.Add(this.btnConfirm);
            this.layoutControl1.Controls.Add(this.seOpenPrice);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(545, 181);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rgOpenType
            // 
            this.rgOpenType.Location = new System.Drawing.Point(311, 36);
            this.rgOpenType.Name = "rgOpenType";
            this.rgOpenType.Properties.Columns = 2;
            this.rgOpenType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "限价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "市价")});
            this.rgOpenType.Size = new System.Drawing.Size(222, 28);
            this.rgOpenType.StyleController = this.layoutControl1;
            this.rgOpenType.TabIndex = 11;
            // 
            // rgCloseType
            // 
            this.rgCloseType.Location = new System.Drawing.Point(63, 36);
            this.rgCloseType.Name = "rgCloseType";
            this.rgCloseType.Properties.Columns = 2;
            this.rgCloseType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "限价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "市价")});
            this.rgCloseType.Size = new System.Drawing.Size(193, 28);
            this.rgCloseType.StyleController = this.layoutControl1;
            this.rgCloseType.TabIndex = 10;
            // 
            // lkueTargetMonths
            // 
            this.lkueTargetMonths.Location = new System.Drawing.Point(311, 12);
            this.lkueTargetMonths.Name = "lkueTargetMonths";
            this.lkueTargetMonths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkueTargetMonths.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityId", "合约"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityName", "名称")});
            this.lkueTargetMonths.Properties.DataSource = this.appInstrumentDataBindingSource;
            this.lkueTargetMonths.Properties.DisplayMember = "LkDisplayMember";
            this.lkueTargetMonths.Properties.NullText = "";
            this.lkueTargetMonths.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkueTargetMonths.Properties.ValueMember = "PrmKey";
            this.lkueTargetMonths.Size = new System.Drawing.Size(222, 20);
            this.lkueTargetMonths.StyleController = this.layoutControl1;
            this.lkueTargetMonths.TabIndex = 5;
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
            // 
            // teCurMonth
            // 
            this.teCurMonth.Location = new System.Drawing.Point(63, 12);
            this.teCurMonth.Name = "teCurMonth";
            this.teCurMonth.Size = new System.Drawing.Size(193, 20);
            this.teCurMonth.StyleController = this.layoutControl1;
            this.teCurMonth.TabIndex = 4;
            // 
            // seVolume
            // 
            this.seVolume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seVolume.Location = new System.Drawing.Point(63, 92);
            this.seVolume.Name = "seVolume";
            this.seVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seVolume.Properties.IsFloatValue = false;
            this.seVolume.Properties.Mask.EditMask = "N00";
            this.seVolume.Size = new System.Drawing.Size(470, 20);
            this.seVolume.StyleController = this.layoutControl1;
            this.seVolume.TabIndex = 6;
            // 
            // seClosePrice
            // 
            this.seClosePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seClosePrice.Location = new System.Drawing.Point(63, 68);
            this.seClosePrice.Name = "seClosePrice";
            this.seClosePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seClosePrice.Size = new System.Drawing.Size(193, 20);
            this.seClosePrice.StyleController = this.layoutControl1;
            this.seClosePrice.TabIndex = 7;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(483, 147);
            this.btnConfirm.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnConfirm.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(50, 22);
            this.btnConfirm.StyleController = this.layoutControl1;
            this.btnConfirm.TabIndex = 8;
            this.btnConfirm.Text = "确定";
            // 
            // seOpenPrice
            // 
            this.seOpenPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seOpenPrice.Location = new System.Drawing.Point(311, 68);
            this.seOpenPrice.Name = "seOpenPrice";
            this.seOpenPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seOpenPrice.Size = new System.Drawing.Size(222, 20);
            this.seOpenPrice.StyleController = this.layoutControl1;
            this.seOpenPrice.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(545, 181);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.teCurMonth;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(248, 24);
            this.layoutControlItem1.Text = "当前月份";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.seVolume;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(525, 24);
            this.layoutControlItem3.Text = "换仓数量";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnConfirm;
            this.layoutControlItem5.Location = new System.Drawing.Point(471, 135);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 135);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(471, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 104);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(525, 31);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lkueTargetMonths;
            this.layoutControlItem2.Location = new System.Drawing.Point(248, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(277, 24);
            this.layoutControlItem2.Text = "目标月份";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.seClosePrice;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(248, 24);
            this.layoutControlItem4.Text = "平仓价格";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.seOpenPrice;
            this.layoutControlItem6.Location = new System.Drawing.Point(248, 56);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(277, 24);
            this.layoutControlItem6.Text = "开仓价格";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.rgCloseType;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(248, 32);
            this.layoutControlItem7.Text = "平仓类型";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.rgOpenType;
            this.layoutControlItem8.Location = new System.Drawing.Point(248, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(277, 32);
            this.layoutControlItem8.Text = "开仓类型";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // PositionSwapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(545, 181);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PositionSwapForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "换仓";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgOpenType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgCloseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkueTargetMonths.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seClosePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seOpenPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit lkueTargetMonths;
        private DevExpress.XtraEditors.TextEdit teCurMonth;
        private DevExpress.XtraEditors.SpinEdit seVolume;
        private DevExpress.XtraEditors.SpinEdit seClosePrice;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SpinEdit seOpenPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.RadioGroup rgOpenType;
        private DevExpress.XtraEditors.RadioGroup rgCloseType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
    }
}
