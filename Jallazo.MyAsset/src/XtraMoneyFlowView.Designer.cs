namespace Jallazo.MyAsset
{
    partial class XtraMoneyFlowView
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.teDepositeMny = new DevExpress.XtraEditors.TextEdit();
            this.teWithdrawable = new DevExpress.XtraEditors.TextEdit();
            this.teAssetPass = new DevExpress.XtraEditors.TextEdit();
            this.teAcct = new DevExpress.XtraEditors.TextEdit();
            this.teAcctPass = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciAcct = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAssetPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAssetPass1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAssetPass2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSecAcctPass = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDepositeMny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWithdrawable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAssetPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAcct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAcctPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAcct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAssetPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAssetPass1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAssetPass2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecAcctPass)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teAcct);
            this.layoutControl1.Controls.Add(this.teAssetPass);
            this.layoutControl1.Controls.Add(this.teWithdrawable);
            this.layoutControl1.Controls.Add(this.teDepositeMny);
            this.layoutControl1.Controls.Add(this.teAcctPass);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1250, 577);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Root});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1250, 577);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // teDepositeMny
            // 
            this.teDepositeMny.EditValue = "";
            this.teDepositeMny.Location = new System.Drawing.Point(22, 199);
            this.teDepositeMny.Name = "teDepositeMny";
            this.teDepositeMny.Properties.NullText = "请输入金额";
            this.teDepositeMny.Properties.UseSystemPasswordChar = false;
            this.teDepositeMny.Size = new System.Drawing.Size(1206, 20);
            this.teDepositeMny.StyleController = this.layoutControl1;
            this.teDepositeMny.TabIndex = 4;
            // 
            // teWithdrawable
            // 
            this.teWithdrawable.EditValue = "";
            this.teWithdrawable.Enabled = false;
            this.teWithdrawable.Location = new System.Drawing.Point(22, 160);
            this.teWithdrawable.Name = "teWithdrawable";
            this.teWithdrawable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teWithdrawable.Properties.NullText = "";
            this.teWithdrawable.Properties.UseSystemPasswordChar = false;
            this.teWithdrawable.Size = new System.Drawing.Size(1206, 18);
            this.teWithdrawable.StyleController = this.layoutControl1;
            this.teWithdrawable.TabIndex = 4;
            // 
            // teAssetPass
            // 
            this.teAssetPass.EditValue = "";
            this.teAssetPass.Location = new System.Drawing.Point(22, 78);
            this.teAssetPass.Name = "teAssetPass";
            this.teAssetPass.Properties.NullText = "请输入密码";
            this.teAssetPass.Properties.UseSystemPasswordChar = true;
            this.teAssetPass.Size = new System.Drawing.Size(1206, 20);
            this.teAssetPass.StyleController = this.layoutControl1;
            this.teAssetPass.TabIndex = 4;
            // 
            // teAcct
            // 
            this.teAcct.Enabled = false;
            this.teAcct.Location = new System.Drawing.Point(22, 39);
            this.teAcct.Name = "teAcct";
            this.teAcct.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teAcct.Size = new System.Drawing.Size(1206, 18);
            this.teAcct.StyleController = this.layoutControl1;
            this.teAcct.TabIndex = 4;
            // 
            // teAcctPass
            // 
            this.teAcctPass.EditValue = "";
            this.teAcctPass.Location = new System.Drawing.Point(22, 119);
            this.teAcctPass.Name = "teAcctPass";
            this.teAcctPass.Properties.NullText = "请输入密码";
            this.teAcctPass.Properties.UseSystemPasswordChar = true;
            this.teAcctPass.Size = new System.Drawing.Size(1206, 20);
            this.teAcctPass.StyleController = this.layoutControl1;
            this.teAcctPass.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciAcct,
            this.lciAssetPass,
            this.lciAssetPass1,
            this.lciAssetPass2,
            this.lciSecAcctPass});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "item0";
            this.Root.Size = new System.Drawing.Size(1230, 557);
            this.Root.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // lciAcct
            // 
            this.lciAcct.Control = this.teAcct;
            this.lciAcct.CustomizationFormText = "资金账户";
            this.lciAcct.Location = new System.Drawing.Point(0, 0);
            this.lciAcct.Name = "lciAcct";
            this.lciAcct.Size = new System.Drawing.Size(1210, 39);
            this.lciAcct.Text = "资金账户";
            this.lciAcct.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciAcct.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciAssetPass
            // 
            this.lciAssetPass.Control = this.teAssetPass;
            this.lciAssetPass.CustomizationFormText = "lciAcct";
            this.lciAssetPass.Location = new System.Drawing.Point(0, 39);
            this.lciAssetPass.Name = "lciAssetPass";
            this.lciAssetPass.Size = new System.Drawing.Size(1210, 41);
            this.lciAssetPass.Text = "资金密码";
            this.lciAssetPass.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciAssetPass.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciAssetPass1
            // 
            this.lciAssetPass1.Control = this.teWithdrawable;
            this.lciAssetPass1.CustomizationFormText = "lciAcct";
            this.lciAssetPass1.Location = new System.Drawing.Point(0, 121);
            this.lciAssetPass1.Name = "lciAssetPass1";
            this.lciAssetPass1.Size = new System.Drawing.Size(1210, 39);
            this.lciAssetPass1.Text = "可取资金";
            this.lciAssetPass1.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciAssetPass1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciAssetPass2
            // 
            this.lciAssetPass2.Control = this.teDepositeMny;
            this.lciAssetPass2.CustomizationFormText = "lciAcct";
            this.lciAssetPass2.Location = new System.Drawing.Point(0, 160);
            this.lciAssetPass2.Name = "lciAssetPass2";
            this.lciAssetPass2.Size = new System.Drawing.Size(1210, 377);
            this.lciAssetPass2.Text = "出金金额";
            this.lciAssetPass2.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciAssetPass2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciSecAcctPass
            // 
            this.lciSecAcctPass.Control = this.teAcctPass;
            this.lciSecAcctPass.CustomizationFormText = "lciAcct";
            this.lciSecAcctPass.Location = new System.Drawing.Point(0, 80);
            this.lciSecAcctPass.Name = "lciSecAcctPass";
            this.lciSecAcctPass.Size = new System.Drawing.Size(1210, 41);
            this.lciSecAcctPass.Text = "交易密码";
            this.lciSecAcctPass.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciSecAcctPass.TextSize = new System.Drawing.Size(48, 14);
            // 
            // XtraMoneyFlowView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "XtraMoneyFlowView";
            this.Size = new System.Drawing.Size(1250, 577);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDepositeMny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWithdrawable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAssetPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAcct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAcctPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAcct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAssetPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAssetPass1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAssetPass2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecAcctPass)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit teAcct;
        private DevExpress.XtraEditors.TextEdit teAssetPass;
        private DevExpress.XtraEditors.TextEdit teWithdrawable;
        private DevExpress.XtraEditors.TextEdit teDepositeMny;
        private DevExpress.XtraEditors.TextEdit teAcctPass;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciAcct;
        private DevExpress.XtraLayout.LayoutControlItem lciAssetPass;
        private DevExpress.XtraLayout.LayoutControlItem lciAssetPass1;
        private DevExpress.XtraLayout.LayoutControlItem lciAssetPass2;
        private DevExpress.XtraLayout.LayoutControlItem lciSecAcctPass;
    }
}
