namespace Jallazo.MyAsset.deposite {
    partial class DepositeAcrsNode {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepositeAcrsNode));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lbl_transf_direction = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lcAssetAvailable = new DevExpress.XtraEditors.LabelControl();
            this.gridTsfDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewTsfDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lcCurNode = new DevExpress.XtraEditors.LabelControl();
            this.sbDoTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.ceMoveIn = new DevExpress.XtraEditors.CheckEdit();
            this.ceMoveOut = new DevExpress.XtraEditors.CheckEdit();
            this.cbeExternalNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teTsfAmount = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTsfDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTsfDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMoveIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMoveOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeExternalNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTsfAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.lbl_transf_direction);
            this.layoutControl1.Controls.Add(this.lcAssetAvailable);
            this.layoutControl1.Controls.Add(this.gridTsfDetail);
            this.layoutControl1.Controls.Add(this.lcCurNode);
            this.layoutControl1.Controls.Add(this.sbDoTransfer);
            this.layoutControl1.Controls.Add(this.ceMoveIn);
            this.layoutControl1.Controls.Add(this.ceMoveOut);
            this.layoutControl1.Controls.Add(this.cbeExternalNode);
            this.layoutControl1.Controls.Add(this.cbeAccount);
            this.layoutControl1.Controls.Add(this.teTsfAmount);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(555, 498);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbl_transf_direction
            // 
            this.lbl_transf_direction.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_transf_direction.Appearance.Options.UseFont = true;
            this.lbl_transf_direction.ImageOptions.ImageIndex = 0;
            this.lbl_transf_direction.ImageOptions.Images = this.imageCollection1;
            this.lbl_transf_direction.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.lbl_transf_direction.Location = new System.Drawing.Point(265, 97);
            this.lbl_transf_direction.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lbl_transf_direction.Name = "lbl_transf_direction";
            this.lbl_transf_direction.Size = new System.Drawing.Size(32, 32);
            this.lbl_transf_direction.StyleController = this.layoutControl1;
            this.lbl_transf_direction.TabIndex = 1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "arr_lft.png");
            this.imageCollection1.Images.SetKeyName(1, "arr_rgt.png");
            // 
            // lcAssetAvailable
            // 
            this.lcAssetAvailable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcAssetAvailable.Location = new System.Drawing.Point(72, 41);
            this.lcAssetAvailable.Name = "lcAssetAvailable";
            this.lcAssetAvailable.Size = new System.Drawing.Size(473, 18);
            this.lcAssetAvailable.StyleController = this.layoutControl1;
            this.lcAssetAvailable.TabIndex = 14;
            // 
            // gridTsfDetail
            // 
            this.gridTsfDetail.Location = new System.Drawing.Point(10, 202);
            this.gridTsfDetail.MainView = this.gridViewTsfDetail;
            this.gridTsfDetail.Name = "gridTsfDetail";
            this.gridTsfDetail.Size = new System.Drawing.Size(535, 286);
            this.gridTsfDetail.TabIndex = 13;
            this.gridTsfDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTsfDetail});
            // 
            // gridViewTsfDetail
            // 
            this.gridViewTsfDetail.DetailHeight = 436;
            this.gridViewTsfDetail.FixedLineWidth = 1;
            this.gridViewTsfDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewTsfDetail.GridControl = this.gridTsfDetail;
            this.gridViewTsfDetail.Name = "gridViewTsfDetail";
            this.gridViewTsfDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTsfDetail.OptionsView.ShowGroupPanel = false;
            // 
            // lcCurNode
            // 
            this.lcCurNode.Appearance.Options.UseTextOptions = true;
            this.lcCurNode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCurNode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcCurNode.Location = new System.Drawing.Point(72, 104);
            this.lcCurNode.Name = "lcCurNode";
            this.lcCurNode.Size = new System.Drawing.Size(189, 18);
            this.lcCurNode.StyleController = this.layoutControl1;
            this.lcCurNode.TabIndex = 9;
            // 
            // sbDoTransfer
            // 
            this.sbDoTransfer.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.sbDoTransfer.Appearance.Options.UseFont = true;
            this.sbDoTransfer.Location = new System.Drawing.Point(10, 161);
            this.sbDoTransfer.MaximumSize = new System.Drawing.Size(0, 37);
            this.sbDoTransfer.MinimumSize = new System.Drawing.Size(0, 37);
            this.sbDoTransfer.Name = "sbDoTransfer";
            this.sbDoTransfer.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbDoTransfer.Size = new System.Drawing.Size(535, 37);
            this.sbDoTransfer.StyleController = this.layoutControl1;
            this.sbDoTransfer.TabIndex = 6;
            this.sbDoTransfer.Text = "确认转账";
            // 
            // ceMoveIn
            // 
            this.ceMoveIn.EditValue = true;
            this.ceMoveIn.Location = new System.Drawing.Point(10, 10);
            this.ceMoveIn.Name = "ceMoveIn";
            this.ceMoveIn.Properties.AllowFocused = false;
            this.ceMoveIn.Properties.Caption = "当前节点入金";
            this.ceMoveIn.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.ceMoveIn.Properties.RadioGroupIndex = 1;
            this.ceMoveIn.Size = new System.Drawing.Size(255, 27);
            this.ceMoveIn.StyleController = this.layoutControl1;
            this.ceMoveIn.TabIndex = 7;
            // 
            // ceMoveOut
            // 
            this.ceMoveOut.Location = new System.Drawing.Point(269, 10);
            this.ceMoveOut.Name = "ceMoveOut";
            this.ceMoveOut.Properties.AllowFocused = false;
            this.ceMoveOut.Properties.Caption = "当前节点出金";
            this.ceMoveOut.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            this.ceMoveOut.Properties.RadioGroupIndex = 1;
            this.ceMoveOut.Size = new System.Drawing.Size(276, 27);
            this.ceMoveOut.StyleController = this.layoutControl1;
            this.ceMoveOut.TabIndex = 8;
            this.ceMoveOut.TabStop = false;
            // 
            // cbeExternalNode
            // 
            this.cbeExternalNode.Location = new System.Drawing.Point(301, 97);
            this.cbeExternalNode.Name = "cbeExternalNode";
            this.cbeExternalNode.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeExternalNode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeExternalNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeExternalNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeExternalNode.Size = new System.Drawing.Size(244, 24);
            this.cbeExternalNode.StyleController = this.layoutControl1;
            this.cbeExternalNode.TabIndex = 10;
            // 
            // cbeAccount
            // 
            this.cbeAccount.Location = new System.Drawing.Point(72, 63);
            this.cbeAccount.Name = "cbeAccount";
            this.cbeAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeAccount.Properties.Appearance.Options.UseFont = true;
            this.cbeAccount.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeAccount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeAccount.Size = new System.Drawing.Size(473, 30);
            this.cbeAccount.StyleController = this.layoutControl1;
            this.cbeAccount.TabIndex = 11;
            // 
            // teTsfAmount
            // 
            this.teTsfAmount.Location = new System.Drawing.Point(72, 133);
            this.teTsfAmount.Name = "teTsfAmount";
            this.teTsfAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.teTsfAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTsfAmount.Properties.Mask.EditMask = "\\d+(\\R.\\d{0,2})?";
            this.teTsfAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teTsfAmount.Size = new System.Drawing.Size(473, 24);
            this.teTsfAmount.StyleController = this.layoutControl1;
            this.teTsfAmount.TabIndex = 12;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(555, 498);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbDoTransfer;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 151);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(539, 41);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.teTsfAmount;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(539, 28);
            this.layoutControlItem7.Text = "转移资金";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gridTsfDetail;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(539, 290);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ceMoveIn;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(259, 31);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ceMoveOut;
            this.layoutControlItem2.Location = new System.Drawing.Point(259, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(280, 31);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lcAssetAvailable;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(539, 22);
            this.layoutControlItem9.Text = "可用资金";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lcCurNode;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(255, 36);
            this.layoutControlItem4.Text = "转移方向";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbeExternalNode;
            this.layoutControlItem5.Location = new System.Drawing.Point(291, 87);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(248, 36);
            this.layoutControlItem5.Text = "外部节点";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lbl_transf_direction;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem10.Location = new System.Drawing.Point(255, 87);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(36, 36);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cbeAccount;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(539, 34);
            this.layoutControlItem6.Text = "资金账户";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 18);
            // 
            // DepositeAcrsNode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(555, 498);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DepositeAcrsNode";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTsfDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTsfDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMoveIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMoveOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeExternalNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTsfAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton sbDoTransfer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lcCurNode;
        private DevExpress.XtraEditors.CheckEdit ceMoveIn;
        private DevExpress.XtraEditors.CheckEdit ceMoveOut;
        private DevExpress.XtraEditors.ComboBoxEdit cbeExternalNode;
        private DevExpress.XtraEditors.ComboBoxEdit cbeAccount;
        private DevExpress.XtraEditors.TextEdit teTsfAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.GridControl gridTsfDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTsfDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl lcAssetAvailable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl lbl_transf_direction;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
