namespace Jallazo.Arbitrage
{
    partial class ArbBasisMonitorVw
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.grid_basis = new DevExpress.XtraGrid.GridControl();
            this.gv_basis = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid_basis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_basis)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_basis
            // 
            this.grid_basis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_basis.Location = new System.Drawing.Point(0, 0);
            this.grid_basis.MainView = this.gv_basis;
            this.grid_basis.Name = "grid_basis";
            this.grid_basis.Size = new System.Drawing.Size(1032, 103);
            this.grid_basis.TabIndex = 0;
            this.grid_basis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_basis});
            // 
            // gv_basis
            // 
            this.gv_basis.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gv_basis.GridControl = this.grid_basis;
            this.gv_basis.Name = "gv_basis";
            this.gv_basis.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_basis.OptionsView.ShowGroupPanel = false;
            // 
            // ArbBasisMonitorVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid_basis);
            this.Name = "ArbBasisMonitorVw";
            this.Size = new System.Drawing.Size(1032, 103);
            ((System.ComponentModel.ISupportInitialize)(this.grid_basis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_basis)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraGrid.GridControl grid_basis;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_basis;
    }
}
