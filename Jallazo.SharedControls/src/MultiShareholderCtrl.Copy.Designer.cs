using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.SharedControls
{
    partial class MultiShareholderCtrl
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cbeInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciInvestors = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbeShareholders = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciShareholders = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInvestors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeShareholders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholders)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.cbeInvestors);
            this.layoutControl1.Controls.Add(this.cbeShareholders);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(206, 56);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciInvestors,
            this.lciShareholders});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(206, 56);
            this.Root.TextVisible = false;
            // 
            // cbeInvestors
            // 
            this.cbeInvestors.Location = new System.Drawing.Point(55, 3);
            this.cbeInvestors.Name = "cbeInvestors";
            this.cbeInvestors.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeInvestors.Properties.Appearance.Options.UseFont = true;
            this.cbeInvestors.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeInvestors.Size = new System.Drawing.Size(148, 22);
            this.cbeInvestors.StyleController = this.layoutControl1;
            this.cbeInvestors.TabIndex = 4;
            // 
            // lciInvestors
            // 
            this.lciInvestors.Control = this.cbeInvestors;
            this.lciInvestors.Location = new System.Drawing.Point(0, 0);
            this.lciInvestors.Name = "lciInvestors";
            this.lciInvestors.Size = new System.Drawing.Size(204, 26);
            this.lciInvestors.Text = "客户号";
            this.lciInvestors.TextSize = new System.Drawing.Size(48, 14);
            // 
            // cbeShareholders
            // 
            this.cbeShareholders.Location = new System.Drawing.Point(55, 29);
            this.cbeShareholders.Name = "cbeShareholders";
            this.cbeShareholders.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeShareholders.Properties.Appearance.Options.UseFont = true;
            this.cbeShareholders.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeShareholders.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeShareholders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeShareholders.Size = new System.Drawing.Size(148, 22);
            this.cbeShareholders.StyleController = this.layoutControl1;
            this.cbeShareholders.TabIndex = 5;
            // 
            // lciShareholders
            // 
            this.lciShareholders.Control = this.cbeShareholders;
            this.lciShareholders.Location = new System.Drawing.Point(0, 26);
            this.lciShareholders.Name = "lciShareholders";
            this.lciShareholders.Size = new System.Drawing.Size(204, 28);
            this.lciShareholders.Text = "股东";
            this.lciShareholders.TextSize = new System.Drawing.Size(48, 14);
            // 
            // MultiShareholderCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "MultiShareholderCtrl";
            this.Size = new System.Drawing.Size(206, 56);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInvestors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInvestors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeShareholders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShareholders)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit cbeInvestors;
        private DevExpress.XtraEditors.ComboBoxEdit cbeShareholders;
        private DevExpress.XtraLayout.LayoutControlItem lciInvestors;
        private DevExpress.XtraLayout.LayoutControlItem lciShareholders;
    }

    
}
