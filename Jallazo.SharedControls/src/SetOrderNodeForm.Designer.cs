namespace Jallazo.SharedControls
{
    partial class SetOrderNodeForm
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
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.cbSSE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbSZE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbBJE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckSSE = new DevExpress.XtraEditors.CheckEdit();
            this.ckSZE = new DevExpress.XtraEditors.CheckEdit();
            this.ckBJE = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSSE = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSZE = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBJE = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciSSE1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSZE2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBJE3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSZE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSZE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSZE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBJE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSSE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSZE2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBJE3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btn_Cancel);
            this.layoutControl1.Controls.Add(this.btn_OK);
            this.layoutControl1.Controls.Add(this.cbSSE);
            this.layoutControl1.Controls.Add(this.cbSZE);
            this.layoutControl1.Controls.Add(this.cbBJE);
            this.layoutControl1.Controls.Add(this.ckSSE);
            this.layoutControl1.Controls.Add(this.ckSZE);
            this.layoutControl1.Controls.Add(this.ckBJE);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(498, 303);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(247, 199);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(242, 32);
            this.btn_Cancel.StyleController = this.layoutControl1;
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(9, 199);
            this.btn_OK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(232, 32);
            this.btn_OK.StyleController = this.layoutControl1;
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "确定";
            this.btn_OK.ToolTip = "所有功能都应用此节点指定";
            // 
            // cbSSE
            // 
            this.cbSSE.EditValue = "";
            this.cbSSE.Location = new System.Drawing.Point(128, 11);
            this.cbSSE.Margin = new System.Windows.Forms.Padding(5);
            this.cbSSE.Name = "cbSSE";
            this.cbSSE.Properties.Appearance.Options.UseTextOptions = true;
            this.cbSSE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbSSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSSE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSSE.Size = new System.Drawing.Size(361, 28);
            this.cbSSE.StyleController = this.layoutControl1;
            this.cbSSE.TabIndex = 8;
            // 
            // cbSZE
            // 
            this.cbSZE.EditValue = "";
            this.cbSZE.Location = new System.Drawing.Point(128, 50);
            this.cbSZE.Margin = new System.Windows.Forms.Padding(5);
            this.cbSZE.Name = "cbSZE";
            this.cbSZE.Properties.Appearance.Options.UseTextOptions = true;
            this.cbSZE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbSZE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSZE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSZE.Size = new System.Drawing.Size(361, 28);
            this.cbSZE.StyleController = this.layoutControl1;
            this.cbSZE.TabIndex = 9;
            // 
            // cbBJE
            // 
            this.cbBJE.EditValue = "";
            this.cbBJE.Location = new System.Drawing.Point(128, 89);
            this.cbBJE.Margin = new System.Windows.Forms.Padding(5);
            this.cbBJE.Name = "cbBJE";
            this.cbBJE.Properties.Appearance.Options.UseTextOptions = true;
            this.cbBJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbBJE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBJE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbBJE.Size = new System.Drawing.Size(361, 28);
            this.cbBJE.StyleController = this.layoutControl1;
            this.cbBJE.TabIndex = 10;
            // 
            // ckSSE
            // 
            this.ckSSE.EditValue = "";
            this.ckSSE.Location = new System.Drawing.Point(12, 12);
            this.ckSSE.Margin = new System.Windows.Forms.Padding(5);
            this.ckSSE.Name = "ckSSE";
            this.ckSSE.Properties.Appearance.Options.UseTextOptions = true;
            this.ckSSE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckSSE.Properties.Caption = "";
            this.ckSSE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckSSE.Size = new System.Drawing.Size(35, 27);
            this.ckSSE.StyleController = this.layoutControl1;
            this.ckSSE.TabIndex = 8;
            // 
            // ckSZE
            // 
            this.ckSZE.EditValue = "";
            this.ckSZE.Location = new System.Drawing.Point(12, 51);
            this.ckSZE.Margin = new System.Windows.Forms.Padding(5);
            this.ckSZE.Name = "ckSZE";
            this.ckSZE.Properties.Appearance.Options.UseTextOptions = true;
            this.ckSZE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckSZE.Properties.Caption = "";
            this.ckSZE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckSZE.Size = new System.Drawing.Size(35, 27);
            this.ckSZE.StyleController = this.layoutControl1;
            this.ckSZE.TabIndex = 8;
            // 
            // ckBJE
            // 
            this.ckBJE.EditValue = "";
            this.ckBJE.Location = new System.Drawing.Point(12, 90);
            this.ckBJE.Margin = new System.Windows.Forms.Padding(5);
            this.ckBJE.Name = "ckBJE";
            this.ckBJE.Properties.Appearance.Options.UseTextOptions = true;
            this.ckBJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckBJE.Properties.Caption = "";
            this.ckBJE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckBJE.Size = new System.Drawing.Size(35, 27);
            this.ckBJE.StyleController = this.layoutControl1;
            this.ckBJE.TabIndex = 8;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.lciSSE,
            this.lciSZE,
            this.lciBJE,
            this.emptySpaceItem2,
            this.lciSSE1,
            this.lciSZE2,
            this.lciBJE3,
            this.emptySpaceItem3,
            this.emptySpaceItem4});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new System.Drawing.Size(498, 303);
            this.Root.TextVisible = false;
            // 
            // lciSSE1
            // 
            this.lciSSE1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciSSE1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciSSE1.Control = this.ckSSE;
            this.lciSSE1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciSSE1.Location = new System.Drawing.Point(0, 0);
            this.lciSSE1.Name = "lciSSE1";
            this.lciSSE1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.lciSSE1.Size = new System.Drawing.Size(47, 39);
            this.lciSSE1.TextVisible = false;
            // 
            // lciSSE
            // 
            this.lciSSE.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciSSE.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciSSE.Control = this.cbSSE;
            this.lciSSE.Location = new System.Drawing.Point(47, 0);
            this.lciSSE.Name = "lciSSE";
            this.lciSSE.Size = new System.Drawing.Size(439, 39);
            this.lciSSE.Text = "上交所";
            this.lciSSE.TextSize = new System.Drawing.Size(54, 22);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 39);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(486, 20);
            // 
            // lciSZE2
            // 
            this.lciSZE2.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciSZE2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciSZE2.Control = this.ckSZE;
            this.lciSZE2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciSZE2.CustomizationFormText = "lciSSE1";
            this.lciSZE2.Location = new System.Drawing.Point(0, 59);
            this.lciSZE2.Name = "lciSSE2";
            this.lciSZE2.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.lciSZE2.Size = new System.Drawing.Size(47, 39);
            this.lciSZE2.Text = "lciSSE1";
            this.lciSZE2.TextVisible = false;
            // 
            // lciSZE
            // 
            this.lciSZE.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciSZE.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciSZE.Control = this.cbSZE;
            this.lciSZE.Location = new System.Drawing.Point(47, 59);
            this.lciSZE.Name = "lciSZE";
            this.lciSZE.Size = new System.Drawing.Size(439, 39);
            this.lciSZE.Text = "深交所";
            this.lciSZE.TextSize = new System.Drawing.Size(54, 22);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 98);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(486, 20);
            // 
            // lciBJE3
            // 
            this.lciBJE3.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciBJE3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciBJE3.Control = this.ckBJE;
            this.lciBJE3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciBJE3.CustomizationFormText = "lciSSE1";
            this.lciBJE3.Location = new System.Drawing.Point(0, 118);
            this.lciBJE3.Name = "lciSSE3";
            this.lciBJE3.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.lciBJE3.Size = new System.Drawing.Size(47, 39);
            this.lciBJE3.Text = "lciSSE1";
            this.lciBJE3.TextVisible = false;
            // 
            // lciBJE
            // 
            this.lciBJE.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciBJE.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciBJE.Control = this.cbBJE;
            this.lciBJE.Location = new System.Drawing.Point(47, 118);
            this.lciBJE.Name = "lciBJE";
            this.lciBJE.Size = new System.Drawing.Size(439, 39);
            this.lciBJE.Text = "北交所";
            this.lciBJE.TextSize = new System.Drawing.Size(54, 22);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 157);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(486, 80);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_OK;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 230);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(238, 38);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btn_Cancel;
            this.layoutControlItem4.Location = new System.Drawing.Point(238, 230);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(248, 38);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 268);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(486, 63);
            // 
            // SetOrderNodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 303);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetOrderNodeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "指定节点";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbSSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSZE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSZE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSZE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBJE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSSE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSZE2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBJE3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit cbSSE;
        private DevExpress.XtraLayout.LayoutControlItem lciSSE;
        private DevExpress.XtraEditors.ComboBoxEdit cbSZE;
        private DevExpress.XtraLayout.LayoutControlItem lciSZE;
        private DevExpress.XtraEditors.ComboBoxEdit cbBJE;
        private DevExpress.XtraLayout.LayoutControlItem lciBJE;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit ckSSE;
        private DevExpress.XtraLayout.LayoutControlItem lciSSE1;
        private DevExpress.XtraEditors.CheckEdit ckSZE;
        private DevExpress.XtraLayout.LayoutControlItem lciSZE2;
        private DevExpress.XtraEditors.CheckEdit ckBJE;
        private DevExpress.XtraLayout.LayoutControlItem lciBJE3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
