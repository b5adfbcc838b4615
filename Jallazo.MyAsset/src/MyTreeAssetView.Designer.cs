namespace Jallazo.MyAsset
{
    partial class MyTreeAssetView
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
            if (timer != null)
            {
                if (!timer.Enabled)
                {
                    timer.Enabled = true;
                }
                timer.Dispose();
            }
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.myTip = new DevExpress.Utils.ToolTipController(this.components);
            this.lcChangeDisplay = new DevExpress.XtraEditors.LabelControl();
            this.TreeAsset = new DevExpress.XtraTreeList.TreeList();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciChangeDisplay = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreeAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciChangeDisplay)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lcChangeDisplay);
            this.layoutControl1.Controls.Add(this.TreeAsset);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(723, 288, 449, 350);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(417, 662);
            this.layoutControl1.TabIndex = 0;
            // 
            // lcChangeDisplay
            // 
            this.lcChangeDisplay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcChangeDisplay.Location = new System.Drawing.Point(297, 634);
            this.lcChangeDisplay.Name = "lcChangeDisplay";
            this.lcChangeDisplay.Size = new System.Drawing.Size(84, 14);
            this.lcChangeDisplay.StyleController = this.layoutControl1;
            this.lcChangeDisplay.TabIndex = 1;
            this.lcChangeDisplay.Text = "切换为并列";
            // 
            // TreeAsset
            // 
            this.TreeAsset.Location = new System.Drawing.Point(12, 12);
            this.TreeAsset.Name = "TreeAsset";
            this.TreeAsset.OptionsView.ShowColumns = false;
            this.TreeAsset.Size = new System.Drawing.Size(393, 618);
            this.TreeAsset.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.lciChangeDisplay});
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new System.Drawing.Size(393, 638);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TreeAsset;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(393, 622);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(62, 22);
            this.layoutControlItem1.TextToControlDistance = 5;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.ContentAlignment = System.Drawing.ContentAlignment.TopRight;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 622);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(197, 16);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            // 
            // lciChangeDisplay
            // 
            this.lciChangeDisplay.Control = this.lcChangeDisplay;
            this.lciChangeDisplay.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciChangeDisplay.CustomizationFormText = "lciChangeDisplay";
            this.lciChangeDisplay.Location = new System.Drawing.Point(197, 622);
            this.lciChangeDisplay.Name = "lciChangeDisplay";
            this.lciChangeDisplay.Size = new System.Drawing.Size(196, 16);
            this.lciChangeDisplay.Text = "lciChangeDisplay";
            this.lciChangeDisplay.TextSize = new System.Drawing.Size(62, 22);
            this.lciChangeDisplay.TextToControlDistance = 5;
            this.lciChangeDisplay.TextVisible = false;
            // 
            // MyTreeAssetView
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(31, 43, 54);
            this.Appearance.BackColor2 = System.Drawing.Color.FromArgb(31, 43, 54);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "MyTreeAssetView";
            this.Size = new System.Drawing.Size(417, 662);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TreeAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciChangeDisplay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTreeList.TreeList TreeAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Utils.ToolTipController myTip;
        private DevExpress.XtraEditors.LabelControl lcChangeDisplay;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciChangeDisplay;
    }
}
