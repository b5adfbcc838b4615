namespace SynoRia
{
    partial class LibraInputCtrl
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcLeftLegLastPrice = new DevExpress.XtraEditors.LabelControl();
            this.lcRightLegLastPrice = new DevExpress.XtraEditors.LabelControl();
            this.lcSpread = new DevExpress.XtraEditors.LabelControl();
            this.lcAssetAvailable = new DevExpress.XtraEditors.LabelControl();
            this.teVolume = new DevExpress.XtraEditors.TextEdit();
            this.btnSell = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuy = new DevExpress.XtraEditors.SimpleButton();
            this.sePrice = new DevExpress.XtraEditors.SpinEdit();
            this.lueInstrument = new DevExpress.XtraEditors.LookUpEdit();
            this.bsSpreadInst = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLeftLegLastPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciSpread = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRightLegLastPrice = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInstrument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpreadInst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLeftLegLastPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSpread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRightLegLastPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lcLeftLegLastPrice);
            this.layoutControl1.Controls.Add(this.lcRightLegLastPrice);
            this.layoutControl1.Controls.Add(this.lcSpread);
            this.layoutControl1.Controls.Add(this.lcAssetAvailable);
            this.layoutControl1.Controls.Add(this.teVolume);
            this.layoutControl1.Controls.Add(this.btnSell);
            this.layoutControl1.Controls.Add(this.btnBuy);
            this.layoutControl1.Controls.Add(this.sePrice);
            this.layoutControl1.Controls.Add(this.lueInstrument);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(362, 493);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcLeftLegLastPrice
            // 
            this.lcLeftLegLastPrice.Location = new System.Drawing.Point(12, 156);
            this.lcLeftLegLastPrice.Margin = new System.Windows.Forms.Padding(2);
            this.lcLeftLegLastPrice.Name = "lcLeftLegLastPrice";
            this.lcLeftLegLastPrice.Size = new System.Drawing.Size(338, 14);
            this.lcLeftLegLastPrice.StyleController = this.layoutControl1;
            this.lcLeftLegLastPrice.TabIndex = 22;
            // 
            // lcRightLegLastPrice
            // 
            this.lcRightLegLastPrice.Location = new System.Drawing.Point(12, 138);
            this.lcRightLegLastPrice.Margin = new System.Windows.Forms.Padding(2);
            this.lcRightLegLastPrice.Name = "lcRightLegLastPrice";
            this.lcRightLegLastPrice.Size = new System.Drawing.Size(338, 14);
            this.lcRightLegLastPrice.StyleController = this.layoutControl1;
            this.lcRightLegLastPrice.TabIndex = 21;
            // 
            // lcSpread
            // 
            this.lcSpread.Location = new System.Drawing.Point(12, 174);
            this.lcSpread.Margin = new System.Windows.Forms.Padding(2);
            this.lcSpread.Name = "lcSpread";
            this.lcSpread.Size = new System.Drawing.Size(338, 14);
            this.lcSpread.StyleController = this.layoutControl1;
            this.lcSpread.TabIndex = 20;
            // 
            // lcAssetAvailable
            // 
            this.lcAssetAvailable.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lcAssetAvailable.Appearance.Options.UseFont = true;
            this.lcAssetAvailable.Location = new System.Drawing.Point(63, 102);
            this.lcAssetAvailable.Margin = new System.Windows.Forms.Padding(2);
            this.lcAssetAvailable.Name = "lcAssetAvailable";
            this.lcAssetAvailable.Size = new System.Drawing.Size(287, 16);
            this.lcAssetAvailable.StyleController = this.layoutControl1;
            this.lcAssetAvailable.TabIndex = 19;
            // 
            // teVolume
            // 
            this.teVolume.EditValue = "1";
            this.teVolume.Enabled = false;
            this.teVolume.Location = new System.Drawing.Point(63, 72);
            this.teVolume.Margin = new System.Windows.Forms.Padding(2);
            this.teVolume.Name = "teVolume";
            this.teVolume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.teVolume.Properties.Appearance.Options.UseFont = true;
            this.teVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVolume.Size = new System.Drawing.Size(287, 26);
            this.teVolume.StyleController = this.layoutControl1;
            this.teVolume.TabIndex = 18;
            // 
            // btnSell
            // 
            this.btnSell.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnSell.Appearance.Options.UseFont = true;
            this.btnSell.Location = new System.Drawing.Point(12, 270);
            this.btnSell.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnSell.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnSell.Name = "btnSell";
            this.btnSell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSell.Size = new System.Drawing.Size(338, 30);
            this.btnSell.StyleController = this.layoutControl1;
            this.btnSell.TabIndex = 17;
            this.btnSell.Text = "卖";
            // 
            // btnBuy
            // 
            this.btnBuy.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnBuy.Appearance.Options.UseFont = true;
            this.btnBuy.Location = new System.Drawing.Point(12, 216);
            this.btnBuy.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnBuy.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnBuy.Size = new System.Drawing.Size(338, 30);
            this.btnBuy.StyleController = this.layoutControl1;
            this.btnBuy.TabIndex = 16;
            this.btnBuy.Text = "买";
            // 
            // sePrice
            // 
            this.sePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrice.Location = new System.Drawing.Point(63, 42);
            this.sePrice.Margin = new System.Windows.Forms.Padding(2);
            this.sePrice.Name = "sePrice";
            this.sePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sePrice.Properties.Appearance.Options.UseFont = true;
            this.sePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.sePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.sePrice.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.sePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.sePrice.Size = new System.Drawing.Size(287, 26);
            this.sePrice.StyleController = this.layoutControl1;
            this.sePrice.TabIndex = 5;
            // 
            // lueInstrument
            // 
            this.lueInstrument.Location = new System.Drawing.Point(63, 12);
            this.lueInstrument.Margin = new System.Windows.Forms.Padding(2);
            this.lueInstrument.Name = "lueInstrument";
            this.lueInstrument.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lueInstrument.Properties.Appearance.Options.UseFont = true;
            this.lueInstrument.Properties.Appearance.Options.UseTextOptions = true;
            this.lueInstrument.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lueInstrument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueInstrument.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("sysCode", "组合代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("instrumentName", "组合名称")});
            this.lueInstrument.Properties.DataSource = this.bsSpreadInst;
            this.lueInstrument.Properties.DisplayMember = "DisplayMember";
            this.lueInstrument.Properties.NullText = "";
            this.lueInstrument.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueInstrument.Properties.ValueMember = "sysCode";
            this.lueInstrument.Size = new System.Drawing.Size(287, 26);
            this.lueInstrument.StyleController = this.layoutControl1;
            this.lueInstrument.TabIndex = 4;
            // 
            // bsSpreadInst
            // 
            this.bsSpreadInst.DataSource = typeof(Jallazo.Common.MetaData.BaseData_spread_instrument);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.lciLeftLegLastPrice,
            this.emptySpaceItem4,
            this.lciSpread,
            this.lciRightLegLastPrice});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(362, 493);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lueInstrument;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(342, 30);
            this.layoutControlItem1.Text = "代码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 110);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 16);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(7, 16);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(342, 16);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sePrice;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(342, 30);
            this.layoutControlItem2.Text = "价差";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnBuy;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(342, 34);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnSell;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 258);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(342, 34);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 238);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(7, 20);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(342, 20);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 292);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(342, 181);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.teVolume;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(342, 30);
            this.layoutControlItem6.Text = "数量";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lcAssetAvailable;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(342, 20);
            this.layoutControlItem3.Text = "可用资金";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciLeftLegLastPrice
            // 
            this.lciLeftLegLastPrice.Control = this.lcLeftLegLastPrice;
            this.lciLeftLegLastPrice.Location = new System.Drawing.Point(0, 144);
            this.lciLeftLegLastPrice.Name = "lciLeftLegLastPrice";
            this.lciLeftLegLastPrice.Size = new System.Drawing.Size(342, 18);
            this.lciLeftLegLastPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciLeftLegLastPrice.TextVisible = false;
            this.lciLeftLegLastPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 180);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 24);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(7, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(342, 24);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem1";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciSpread
            // 
            this.lciSpread.Control = this.lcSpread;
            this.lciSpread.Location = new System.Drawing.Point(0, 162);
            this.lciSpread.Name = "lciSpread";
            this.lciSpread.Size = new System.Drawing.Size(342, 18);
            this.lciSpread.TextSize = new System.Drawing.Size(0, 0);
            this.lciSpread.TextVisible = false;
            this.lciSpread.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciRightLegLastPrice
            // 
            this.lciRightLegLastPrice.Control = this.lcRightLegLastPrice;
            this.lciRightLegLastPrice.Location = new System.Drawing.Point(0, 126);
            this.lciRightLegLastPrice.Name = "lciRightLegLastPrice";
            this.lciRightLegLastPrice.Size = new System.Drawing.Size(342, 18);
            this.lciRightLegLastPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciRightLegLastPrice.TextVisible = false;
            this.lciRightLegLastPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LibraInputCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "LibraInputCtrl";
            this.Size = new System.Drawing.Size(362, 493);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInstrument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpreadInst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLeftLegLastPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSpread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRightLegLastPrice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit lueInstrument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit sePrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnBuy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.BindingSource bsSpreadInst;
        private DevExpress.XtraEditors.TextEdit teVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl lcAssetAvailable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lcLeftLegLastPrice;
        private DevExpress.XtraEditors.LabelControl lcRightLegLastPrice;
        private DevExpress.XtraEditors.LabelControl lcSpread;
        private DevExpress.XtraLayout.LayoutControlItem lciSpread;
        private DevExpress.XtraLayout.LayoutControlItem lciRightLegLastPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciLeftLegLastPrice;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
