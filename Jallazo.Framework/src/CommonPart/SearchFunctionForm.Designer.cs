namespace Jallazo.Framework.CommonPart
{
    partial class SearchFunctionForm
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
            this.gridControlFunction = new DevExpress.XtraGrid.GridControl();
            this.gridViewFunction = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teSearch = new DevExpress.XtraEditors.TextEdit();
            this.ceOption = new DevExpress.XtraEditors.CheckEdit();
            this.ceFuture = new DevExpress.XtraEditors.CheckEdit();
            this.ceCredit = new DevExpress.XtraEditors.CheckEdit();
            this.ceStock = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciCredit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStock = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFuture = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOption = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFuture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFuture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlFunction);
            this.layoutControl1.Controls.Add(this.teSearch);
            this.layoutControl1.Controls.Add(this.ceOption);
            this.layoutControl1.Controls.Add(this.ceFuture);
            this.layoutControl1.Controls.Add(this.ceCredit);
            this.layoutControl1.Controls.Add(this.ceStock);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(688, 568);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlFunction
            // 
            this.gridControlFunction.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.gridControlFunction.Location = new System.Drawing.Point(12, 64);
            this.gridControlFunction.MainView = this.gridViewFunction;
            this.gridControlFunction.Name = "gridControlFunction";
            this.gridControlFunction.Size = new System.Drawing.Size(664, 492);
            this.gridControlFunction.TabIndex = 9;
            this.gridControlFunction.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFunction});
            // 
            // gridViewFunction
            // 
            this.gridViewFunction.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridViewFunction.Appearance.Row.Options.UseFont = true;
            this.gridViewFunction.GridControl = this.gridControlFunction;
            this.gridViewFunction.Name = "gridViewFunction";
            this.gridViewFunction.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFunction.OptionsView.ShowGroupPanel = false;
            // 
            // teSearch
            // 
            this.teSearch.EditValue = "";
            this.teSearch.Location = new System.Drawing.Point(12, 38);
            this.teSearch.Name = "teSearch";
            this.teSearch.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teSearch.Properties.Appearance.Options.UseFont = true;
            this.teSearch.Properties.Appearance.Options.UseTextOptions = true;
            this.teSearch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teSearch.Properties.NullValuePrompt = "请输入功能名称/拼音缩写查找";
            this.teSearch.Properties.NullValuePromptShowForEmptyValue = true;
            this.teSearch.Size = new System.Drawing.Size(664, 22);
            this.teSearch.StyleController = this.layoutControl1;
            this.teSearch.TabIndex = 0;
            // 
            // ceOption
            // 
            this.ceOption.Location = new System.Drawing.Point(513, 12);
            this.ceOption.Name = "ceOption";
            this.ceOption.Properties.AllowFocused = false;
            this.ceOption.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.ceOption.Properties.Appearance.Options.UseFont = true;
            this.ceOption.Properties.Caption = "期权";
            this.ceOption.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.ceOption.Properties.RadioGroupIndex = 0;
            this.ceOption.Size = new System.Drawing.Size(163, 22);
            this.ceOption.StyleController = this.layoutControl1;
            this.ceOption.TabIndex = 8;
            this.ceOption.TabStop = false;
            // 
            // ceFuture
            // 
            this.ceFuture.Location = new System.Drawing.Point(346, 12);
            this.ceFuture.Name = "ceFuture";
            this.ceFuture.Properties.AllowFocused = false;
            this.ceFuture.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.ceFuture.Properties.Appearance.Options.UseFont = true;
            this.ceFuture.Properties.Caption = "期货";
            this.ceFuture.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.ceFuture.Properties.RadioGroupIndex = 0;
            this.ceFuture.Size = new System.Drawing.Size(163, 22);
            this.ceFuture.StyleController = this.layoutControl1;
            this.ceFuture.TabIndex = 7;
            this.ceFuture.TabStop = false;
            // 
            // ceCredit
            // 
            this.ceCredit.Location = new System.Drawing.Point(179, 12);
            this.ceCredit.Name = "ceCredit";
            this.ceCredit.Properties.AllowFocused = false;
            this.ceCredit.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.ceCredit.Properties.Appearance.Options.UseFont = true;
            this.ceCredit.Properties.Caption = "两融";
            this.ceCredit.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.ceCredit.Properties.RadioGroupIndex = 0;
            this.ceCredit.Size = new System.Drawing.Size(163, 22);
            this.ceCredit.StyleController = this.layoutControl1;
            this.ceCredit.TabIndex = 6;
            this.ceCredit.TabStop = false;
            // 
            // ceStock
            // 
            this.ceStock.Location = new System.Drawing.Point(12, 12);
            this.ceStock.Name = "ceStock";
            this.ceStock.Properties.AllowFocused = false;
            this.ceStock.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.ceStock.Properties.Appearance.Options.UseFont = true;
            this.ceStock.Properties.Caption = "普通";
            this.ceStock.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.ceStock.Properties.RadioGroupIndex = 0;
            this.ceStock.Size = new System.Drawing.Size(163, 22);
            this.ceStock.StyleController = this.layoutControl1;
            this.ceStock.TabIndex = 5;
            this.ceStock.TabStop = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciCredit,
            this.lciStock,
            this.lciFuture,
            this.lciOption,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(688, 568);
            this.Root.TextVisible = false;
            // 
            // lciCredit
            // 
            this.lciCredit.Control = this.ceCredit;
            this.lciCredit.Location = new System.Drawing.Point(167, 0);
            this.lciCredit.Name = "lciCredit";
            this.lciCredit.Size = new System.Drawing.Size(167, 26);
            this.lciCredit.TextSize = new System.Drawing.Size(0, 0);
            this.lciCredit.TextVisible = false;
            // 
            // lciStock
            // 
            this.lciStock.Control = this.ceStock;
            this.lciStock.Location = new System.Drawing.Point(0, 0);
            this.lciStock.Name = "lciStock";
            this.lciStock.Size = new System.Drawing.Size(167, 26);
            this.lciStock.TextSize = new System.Drawing.Size(0, 0);
            this.lciStock.TextVisible = false;
            // 
            // lciFuture
            // 
            this.lciFuture.Control = this.ceFuture;
            this.lciFuture.Location = new System.Drawing.Point(334, 0);
            this.lciFuture.Name = "lciFuture";
            this.lciFuture.Size = new System.Drawing.Size(167, 26);
            this.lciFuture.TextSize = new System.Drawing.Size(0, 0);
            this.lciFuture.TextVisible = false;
            // 
            // lciOption
            // 
            this.lciOption.Control = this.ceOption;
            this.lciOption.Location = new System.Drawing.Point(501, 0);
            this.lciOption.Name = "lciOption";
            this.lciOption.Size = new System.Drawing.Size(167, 26);
            this.lciOption.TextSize = new System.Drawing.Size(0, 0);
            this.lciOption.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.teSearch;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(668, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlFunction;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(668, 496);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // SearchFunctionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(688, 568);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchFunctionForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "功能查找(鼠标双击打开功能)";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFuture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFuture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit ceOption;
        private DevExpress.XtraEditors.CheckEdit ceFuture;
        private DevExpress.XtraEditors.CheckEdit ceCredit;
        private DevExpress.XtraEditors.CheckEdit ceStock;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciCredit;
        private DevExpress.XtraLayout.LayoutControlItem lciStock;
        private DevExpress.XtraLayout.LayoutControlItem lciFuture;
        private DevExpress.XtraLayout.LayoutControlItem lciOption;
        private DevExpress.XtraEditors.TextEdit teSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gridControlFunction;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFunction;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
