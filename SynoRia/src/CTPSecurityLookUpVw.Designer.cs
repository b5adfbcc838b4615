namespace SynoRia
{
    partial class CTPSecurityLookUpVw
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ListBoxControl lbcCTPSecurity;
        private DevExpress.XtraEditors.ListBoxControl lbcCTPProduct;
        private System.Windows.Forms.BindingSource bsInstrument;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.BindingSource bsProduct;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbcCTPSecurity = new DevExpress.XtraEditors.ListBoxControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lbcCTPProduct = new DevExpress.XtraEditors.ListBoxControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bsProduct = new System.Windows.Forms.BindingSource(this.components);
            this.bsInstrument = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lbcCTPSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbcCTPProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInstrument)).BeginInit();
            this.SuspendLayout();
            // 
            // lbcCTPSecurity
            // 
            this.lbcCTPSecurity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbcCTPSecurity.DataSource = this.bsInstrument;
            this.lbcCTPSecurity.DisplayMember = "instrumentId";
            this.lbcCTPSecurity.Location = new System.Drawing.Point(8, 9);
            this.lbcCTPSecurity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbcCTPSecurity.Name = "lbcCTPSecurity";
            this.lbcCTPSecurity.Size = new System.Drawing.Size(89, 303);
            this.lbcCTPSecurity.StyleController = this.layoutControl1;
            this.lbcCTPSecurity.TabIndex = 0;
            this.lbcCTPSecurity.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbcCTPSecurity_MouseDoubleClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.lbcCTPProduct);
            this.layoutControl1.Controls.Add(this.lbcCTPSecurity);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(171, 321);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbcCTPProduct
            // 
            this.lbcCTPProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbcCTPProduct.DataSource = this.bsProduct;
            this.lbcCTPProduct.DisplayMember = "productName";
            this.lbcCTPProduct.Location = new System.Drawing.Point(101, 9);
            this.lbcCTPProduct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbcCTPProduct.Name = "lbcCTPProduct";
            this.lbcCTPProduct.Size = new System.Drawing.Size(62, 303);
            this.lbcCTPProduct.StyleController = this.layoutControl1;
            this.lbcCTPProduct.TabIndex = 1;
            this.lbcCTPProduct.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbcCTPProduct_MouseClick);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new System.Drawing.Size(171, 321);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lbcCTPSecurity;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(93, 309);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lbcCTPProduct;
            this.layoutControlItem2.Location = new System.Drawing.Point(93, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(66, 309);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // bsProduct
            // 
            this.bsProduct.DataSource = typeof(Jallazo.Common.MetaData.BaseData_product);
            // 
            // bsInstrument
            // 
            this.bsInstrument.DataSource = typeof(Jallazo.Common.MetaData.BaseData_instrument);
            // 
            // CTPSecurityLookUpVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CTPSecurityLookUpVw";
            this.Size = new System.Drawing.Size(171, 321);
            ((System.ComponentModel.ISupportInitialize)(this.lbcCTPSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbcCTPProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInstrument)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
