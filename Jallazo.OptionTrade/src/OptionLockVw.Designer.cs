namespace Jallazo.OptionTrade
{
    partial class OptionLockVw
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridLockPosition = new DevExpress.XtraGrid.GridControl();
            this.gvLockPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLock = new DevExpress.XtraGrid.GridControl();
            this.gvLock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbeStocks = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgLockDirs = new DevExpress.XtraEditors.RadioGroup();
            this.teMaxLockVol = new DevExpress.XtraEditors.TextEdit();
            this.seLockVol = new DevExpress.XtraEditors.SpinEdit();
            this.sbtnLock = new DevExpress.XtraEditors.SimpleButton();
            this.cbeMarkets = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.lciMaxLockVol = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLockPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLockPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeStocks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgLockDirs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMaxLockVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLockVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeMarkets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxLockVol)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.gridLockPosition);
            this.layoutControl1.Controls.Add(this.gridLock);
            this.layoutControl1.Controls.Add(this.cbeStocks);
            this.layoutControl1.Controls.Add(this.rgLockDirs);
            this.layoutControl1.Controls.Add(this.teMaxLockVol);
            this.layoutControl1.Controls.Add(this.seLockVol);
            this.layoutControl1.Controls.Add(this.sbtnLock);
            this.layoutControl1.Controls.Add(this.cbeMarkets);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(730, 500);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridLockPosition
            // 
            this.gridLockPosition.Location = new System.Drawing.Point(232, 24);
            this.gridLockPosition.MainView = this.gvLockPosition;
            this.gridLockPosition.Name = "gridLockPosition";
            this.gridLockPosition.Size = new System.Drawing.Size(491, 168);
            this.gridLockPosition.TabIndex = 11;
            this.gridLockPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLockPosition});
            // 
            // gvLockPosition
            // 
            this.gvLockPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLockPosition.GridControl = this.gridLockPosition;
            this.gvLockPosition.Name = "gvLockPosition";
            this.gvLockPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLockPosition.OptionsView.ShowGroupPanel = false;
            // 
            // gridLock
            // 
            this.gridLock.Location = new System.Drawing.Point(232, 218);
            this.gridLock.MainView = this.gvLock;
            this.gridLock.Name = "gridLock";
            this.gridLock.Size = new System.Drawing.Size(491, 275);
            this.gridLock.TabIndex = 4;
            this.gridLock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLock});
            // 
            // gvLock
            // 
            this.gvLock.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLock.GridControl = this.gridLock;
            this.gvLock.Name = "gvLock";
            this.gvLock.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLock.OptionsView.ShowGroupPanel = false;
            // 
            // cbeStocks
            // 
            this.cbeStocks.EditValue = "";
            this.cbeStocks.Location = new System.Drawing.Point(36, 31);
            this.cbeStocks.Name = "cbeStocks";
            this.cbeStocks.Properties.AllowFocused = false;
            this.cbeStocks.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeStocks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeStocks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeStocks.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeStocks.Size = new System.Drawing.Size(187, 20);
            this.cbeStocks.StyleController = this.layoutControl1;
            this.cbeStocks.TabIndex = 5;
            // 
            // rgLockDirs
            // 
            this.rgLockDirs.Location = new System.Drawing.Point(36, 55);
            this.rgLockDirs.Name = "rgLockDirs";
            this.rgLockDirs.Properties.AllowFocused = false;
            this.rgLockDirs.Properties.Columns = 2;
            this.rgLockDirs.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "锁定"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "解锁")});
            this.rgLockDirs.Size = new System.Drawing.Size(187, 25);
            this.rgLockDirs.StyleController = this.layoutControl1;
            this.rgLockDirs.TabIndex = 6;
            // 
            // teMaxLockVol
            // 
            this.teMaxLockVol.EditValue = "NA";
            this.teMaxLockVol.Enabled = false;
            this.teMaxLockVol.Location = new System.Drawing.Point(48, 84);
            this.teMaxLockVol.Name = "teMaxLockVol";
            this.teMaxLockVol.Properties.Appearance.Options.UseTextOptions = true;
            this.teMaxLockVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teMaxLockVol.Size = new System.Drawing.Size(175, 20);
            this.teMaxLockVol.StyleController = this.layoutControl1;
            this.teMaxLockVol.TabIndex = 7;
            // 
            // seLockVol
            // 
            this.seLockVol.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLockVol.Location = new System.Drawing.Point(36, 108);
            this.seLockVol.Name = "seLockVol";
            this.seLockVol.Properties.AllowFocused = false;
            this.seLockVol.Properties.Appearance.Options.UseTextOptions = true;
            this.seLockVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seLockVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seLockVol.Properties.IsFloatValue = false;
            this.seLockVol.Properties.Mask.EditMask = "N00";
            this.seLockVol.Size = new System.Drawing.Size(187, 20);
            this.seLockVol.StyleController = this.layoutControl1;
            this.seLockVol.TabIndex = 8;
            // 
            // sbtnLock
            // 
            this.sbtnLock.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.sbtnLock.Appearance.Options.UseFont = true;
            this.sbtnLock.Location = new System.Drawing.Point(7, 183);
            this.sbtnLock.MaximumSize = new System.Drawing.Size(0, 30);
            this.sbtnLock.MinimumSize = new System.Drawing.Size(0, 30);
            this.sbtnLock.Name = "sbtnLock";
            this.sbtnLock.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnLock.Size = new System.Drawing.Size(216, 30);
            this.sbtnLock.StyleController = this.layoutControl1;
            this.sbtnLock.TabIndex = 9;
            this.sbtnLock.Text = "备兑锁定";
            // 
            // cbeMarkets
            // 
            this.cbeMarkets.Location = new System.Drawing.Point(36, 7);
            this.cbeMarkets.Name = "cbeMarkets";
            this.cbeMarkets.Properties.AllowFocused = false;
            this.cbeMarkets.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeMarkets.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeMarkets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeMarkets.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeMarkets.Size = new System.Drawing.Size(187, 20);
            this.cbeMarkets.StyleController = this.layoutControl1;
            this.cbeMarkets.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.splitterItem1,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.splitterItem2,
            this.lciMaxLockVol});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(730, 500);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridLock;
            this.layoutControlItem1.Location = new System.Drawing.Point(225, 194);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(495, 296);
            this.layoutControlItem1.Text = "备兑锁定/解锁委托";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(101, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 210);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(220, 280);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(220, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 490);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.seLockVol;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem5.Text = "数量";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbeStocks;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem2.Text = "标的";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rgLockDirs;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(220, 29);
            this.layoutControlItem3.Text = "方向";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.sbtnLock;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(220, 34);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 125);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(220, 51);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cbeMarkets;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem7.Text = "市场";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridLockPosition;
            this.layoutControlItem4.Location = new System.Drawing.Point(225, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(495, 189);
            this.layoutControlItem4.Text = "备兑锁定持仓";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(101, 14);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(225, 189);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(495, 5);
            // 
            // lciMaxLockVol
            // 
            this.lciMaxLockVol.Control = this.teMaxLockVol;
            this.lciMaxLockVol.Location = new System.Drawing.Point(0, 77);
            this.lciMaxLockVol.Name = "lciMaxLockVol";
            this.lciMaxLockVol.Size = new System.Drawing.Size(220, 24);
            this.lciMaxLockVol.Text = "可锁定";
            this.lciMaxLockVol.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciMaxLockVol.TextSize = new System.Drawing.Size(36, 14);
            this.lciMaxLockVol.TextToControlDistance = 5;
            // 
            // OptionLockVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "OptionLockVw";
            this.Size = new System.Drawing.Size(730, 500);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLockPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLockPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeStocks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgLockDirs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMaxLockVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLockVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeMarkets.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxLockVol)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridLock;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLock;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cbeStocks;
        private DevExpress.XtraEditors.RadioGroup rgLockDirs;
        private DevExpress.XtraEditors.TextEdit teMaxLockVol;
        private DevExpress.XtraEditors.SpinEdit seLockVol;
        private DevExpress.XtraEditors.SimpleButton sbtnLock;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciMaxLockVol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cbeMarkets;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.GridControl gridLockPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLockPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
    }
}
