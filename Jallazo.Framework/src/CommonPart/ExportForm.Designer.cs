namespace Jallazo.Framework.CommonPart
{
    // 导出窗口的界面布局: 字段勾选列表、上移/下移、文件路径、浏览和导出按钮
    public partial class ExportForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.clb_fields = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btn_moveUp = new DevExpress.XtraEditors.SimpleButton();
            this.btn_moveDown = new DevExpress.XtraEditors.SimpleButton();
            this.te_filePath = new DevExpress.XtraEditors.TextEdit();
            this.btn_browser = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clb_fields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_filePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.clb_fields);
            this.layoutControl1.Controls.Add(this.btn_moveUp);
            this.layoutControl1.Controls.Add(this.btn_moveDown);
            this.layoutControl1.Controls.Add(this.te_filePath);
            this.layoutControl1.Controls.Add(this.btn_browser);
            this.layoutControl1.Controls.Add(this.btn_save);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(420, 480);
            // 
            // clb_fields
            // 
            this.clb_fields.Name = "clb_fields";
            // 
            // btn_moveUp
            // 
            this.btn_moveUp.Name = "btn_moveUp";
            this.btn_moveUp.Text = "上移";
            // 
            // btn_moveDown
            // 
            this.btn_moveDown.Name = "btn_moveDown";
            this.btn_moveDown.Text = "下移";
            // 
            // te_filePath
            // 
            this.te_filePath.Name = "te_filePath";
            // 
            // btn_browser
            // 
            this.btn_browser.Name = "btn_browser";
            this.btn_browser.Text = "浏览";
            // 
            // btn_save
            // 
            this.btn_save.Name = "btn_save";
            this.btn_save.Text = "导出";
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem6,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.clb_fields;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "导出字段";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_moveUp;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_moveDown;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.te_filePath;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "导出文件";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btn_browser;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btn_save;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1..3
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            // 
            // ExportForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 480);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导出";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clb_fields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_filePath.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
