namespace Jallazo.GBasket
{
    partial class GFutureBasketManageForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GFutureBasketManageForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gc_Basket = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.lue_add_basket = new DevExpress.XtraEditors.LookUpEdit();
            this.smbtn_delete_basket = new DevExpress.XtraEditors.SimpleButton();
            this.tlBaskets = new DevExpress.XtraTreeList.TreeList();
            this.tlColBasketName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.smbtn_import_basket = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gc_Members = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueSecuritys = new Jallazo.SharedControls.SecurityLookupEditor();
            this.sbtn_import = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.gcBasketMembers = new DevExpress.XtraGrid.GridControl();
            this.gvBasketMembers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Down = new DevExpress.XtraEditors.LabelControl();
            this.sbtn_DRcancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_DRConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_bottom_confirm = new DevExpress.XtraLayout.LayoutControlItem();
            this.esi_bottom = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_bottom_cancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Basket)).BeginInit();
            this.gc_Basket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_add_basket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlBaskets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Members)).BeginInit();
            this.gc_Members.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBasketMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBasketMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_bottom_confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_bottom_cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Basket
            // 
            this.gc_Basket.Controls.Add(this.layoutControl3);
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gc_Basket.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("新建", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "新建股票篮子", -1, true, null, true, false, false, 1, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("导入", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "导入股票篮子", -1, true, null, true, false, false, 2, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("删除", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "删除选中的篮子", -1, true, null, true, false, false, 3, -1)});
            this.gc_Basket.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gc_Basket.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gc_Basket.Location = new System.Drawing.Point(8, 8);
            this.gc_Basket.Margin = new System.Windows.Forms.Padding(1);
            this.gc_Basket.Name = "gc_Basket";
            this.gc_Basket.Size = new System.Drawing.Size(199, 511);
            this.gc_Basket.TabIndex = 4;
            this.gc_Basket.Text = "期货篮子";
            // 
            // layoutControl3
            // 
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.Controls.Add(this.lue_add_basket);
            this.layoutControl3.Controls.Add(this.smbtn_delete_basket);
            this.layoutControl3.Controls.Add(this.tlBaskets);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 21);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(195, 488);
            this.layoutControl3.TabIndex = 26;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // lue_add_basket
            // 
            this.lue_add_basket.Location = new System.Drawing.Point(8, 8);
            this.lue_add_basket.Margin = new System.Windows.Forms.Padding(1);
            this.lue_add_basket.Name = "lue_add_basket";
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lue_add_basket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lue_add_basket.Properties.NullText = "输入篮子名称";
            this.lue_add_basket.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_add_basket.Size = new System.Drawing.Size(107, 22);
            this.lue_add_basket.StyleController = this.layoutControl3;
            this.lue_add_basket.TabIndex = 25;
            // 
            // smbtn_delete_basket
            // 
            this.smbtn_delete_basket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.smbtn_delete_basket.Location = new System.Drawing.Point(117, 8);
            this.smbtn_delete_basket.Margin = new System.Windows.Forms.Padding(1);
            this.smbtn_delete_basket.MaximumSize = new System.Drawing.Size(70, 22);
            this.smbtn_delete_basket.MinimumSize = new System.Drawing.Size(70, 22);
            this.smbtn_delete_basket.Name = "smbtn_delete_basket";
            this.smbtn_delete_basket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtn_delete_basket.Size = new System.Drawing.Size(70, 22);
            this.smbtn_delete_basket.StyleController = this.layoutControl3;
            this.smbtn_delete_basket.TabIndex = 25;
            this.smbtn_delete_basket.Text = "删除篮子";
            // 
            // tlBaskets
            // 
            this.tlBaskets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlBaskets.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlColBasketName});
            this.tlBaskets.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlBaskets.FixedLineWidth = 1;
            this.tlBaskets.Location = new System.Drawing.Point(8, 32);
            this.tlBaskets.Margin = new System.Windows.Forms.Padding(1);
            this.tlBaskets.MinWidth = 16;
            this.tlBaskets.Name = "tlBaskets";
            this.tlBaskets.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlBaskets.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.tlBaskets.OptionsView.ShowColumns = false;
            this.tlBaskets.OptionsView.ShowIndicator = false;
            this.tlBaskets.Size = new System.Drawing.Size(179, 448);
            this.tlBaskets.TabIndex = 99;
            this.tlBaskets.TreeLevelWidth = 12;
            // 
            // tlColBasketName
            // 
            this.tlColBasketName.Caption = "treeListColumn1";
            this.tlColBasketName.FieldName = "treeListColumn1";
            this.tlColBasketName.MinWidth = 13;
            this.tlColBasketName.Name = "tlColBasketName";
            this.tlColBasketName.OptionsColumn.AllowEdit = false;
            this.tlColBasketName.Visible = true;
            this.tlColBasketName.VisibleIndex = 0;
            this.tlColBasketName.Width = 135;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(195, 488);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.tlBaskets;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(181, 450);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.smbtn_delete_basket;
            this.layoutControlItem11.Location = new System.Drawing.Point(109, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(72, 24);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lue_add_basket;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(109, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // smbtn_import_basket
            // 
            this.smbtn_import_basket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.smbtn_import_basket.Location = new System.Drawing.Point(441, 521);
            this.smbtn_import_basket.Margin = new System.Windows.Forms.Padding(1);
            this.smbtn_import_basket.MaximumSize = new System.Drawing.Size(70, 22);
            this.smbtn_import_basket.MinimumSize = new System.Drawing.Size(70, 22);
            this.smbtn_import_basket.Name = "smbtn_import_basket";
            this.smbtn_import_basket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.smbtn_import_basket.Size = new System.Drawing.Size(70, 22);
            this.smbtn_import_basket.StyleController = this.layoutControl1;
            this.smbtn_import_basket.TabIndex = 24;
            this.smbtn_import_basket.Text = "导入篮子";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.gc_Members);
            this.layoutControl1.Controls.Add(this.smbtn_import_basket);
            this.layoutControl1.Controls.Add(this.lbl_Down);
            this.layoutControl1.Controls.Add(this.sbtn_DRcancel);
            this.layoutControl1.Controls.Add(this.gc_Basket);
            this.layoutControl1.Controls.Add(this.sbtn_DRConfirm);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(643, 551);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gc_Members
            // 
            this.gc_Members.Controls.Add(this.layoutControl2);
            this.gc_Members.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gc_Members.Location = new System.Drawing.Point(209, 8);
            this.gc_Members.Margin = new System.Windows.Forms.Padding(1);
            this.gc_Members.Name = "gc_Members";
            this.gc_Members.Size = new System.Drawing.Size(426, 511);
            this.gc_Members.TabIndex = 24;
            this.gc_Members.Text = "成分合约";
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.lueSecuritys);
            this.layoutControl2.Controls.Add(this.sbtn_import);
            this.layoutControl2.Controls.Add(this.sbtn_delete);
            this.layoutControl2.Controls.Add(this.gcBasketMembers);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 21);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(422, 488);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueSecuritys
            // 
            this.lueSecuritys.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lueSecuritys.Location = new System.Drawing.Point(8, 8);
            this.lueSecuritys.Name = "lueSecuritys";
            this.lueSecuritys.Size = new System.Drawing.Size(148, 22);
            this.lueSecuritys.TabIndex = 22;
            // 
            // sbtn_import
            // 
            this.sbtn_import.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtn_import.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbtn_import.ImageOptions.SvgImage")));
            this.sbtn_import.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.sbtn_import.Location = new System.Drawing.Point(158, 8);
            this.sbtn_import.Margin = new System.Windows.Forms.Padding(1);
            this.sbtn_import.MaximumSize = new System.Drawing.Size(90, 22);
            this.sbtn_import.MinimumSize = new System.Drawing.Size(90, 22);
            this.sbtn_import.Name = "sbtn_import";
            this.sbtn_import.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_import.Size = new System.Drawing.Size(90, 22);
            this.sbtn_import.StyleController = this.layoutControl2;
            this.sbtn_import.TabIndex = 7;
            this.sbtn_import.Text = "导入成分股";
            this.sbtn_import.ToolTip = "将一篮子股票追加到成分股列表末尾，若重复则替换";
            // 
            // sbtn_delete
            // 
            this.sbtn_delete.Location = new System.Drawing.Point(250, 8);
            this.sbtn_delete.Margin = new System.Windows.Forms.Padding(1);
            this.sbtn_delete.MaximumSize = new System.Drawing.Size(80, 22);
            this.sbtn_delete.MinimumSize = new System.Drawing.Size(80, 22);
            this.sbtn_delete.Name = "sbtn_delete";
            this.sbtn_delete.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_delete.Size = new System.Drawing.Size(80, 22);
            this.sbtn_delete.StyleController = this.layoutControl2;
            this.sbtn_delete.TabIndex = 8;
            this.sbtn_delete.Text = "删除成分股";
            this.sbtn_delete.ToolTip = "删除选中的成分合约";
            // 
            // gcBasketMembers
            // 
            this.gcBasketMembers.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1);
            this.gcBasketMembers.Location = new System.Drawing.Point(8, 32);
            this.gcBasketMembers.MainView = this.gvBasketMembers;
            this.gcBasketMembers.Margin = new System.Windows.Forms.Padding(1);
            this.gcBasketMembers.Name = "gcBasketMembers";
            this.gcBasketMembers.Size = new System.Drawing.Size(406, 448);
            this.gcBasketMembers.TabIndex = 5;
            this.gcBasketMembers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBasketMembers});
            // 
            // gvBasketMembers
            // 
            this.gvBasketMembers.DetailHeight = 233;
            this.gvBasketMembers.FixedLineWidth = 1;
            this.gvBasketMembers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvBasketMembers.GridControl = this.gcBasketMembers;
            this.gvBasketMembers.Name = "gvBasketMembers";
            this.gvBasketMembers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBasketMembers.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(422, 488);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lueSecuritys;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcBasketMembers;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(408, 450);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbtn_import;
            this.layoutControlItem4.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(92, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(301, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(107, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbtn_delete;
            this.layoutControlItem5.Location = new System.Drawing.Point(242, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(59, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(59, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(59, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // lbl_Down
            // 
            this.lbl_Down.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lbl_Down.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lbl_Down.Appearance.Options.UseFont = true;
            this.lbl_Down.Appearance.Options.UseForeColor = true;
            this.lbl_Down.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Down.Location = new System.Drawing.Point(8, 521);
            this.lbl_Down.Name = "lbl_Down";
            this.lbl_Down.Size = new System.Drawing.Size(101, 14);
            this.lbl_Down.StyleController = this.layoutControl1;
            this.lbl_Down.TabIndex = 23;
            this.lbl_Down.Text = "导入格式下载";
            // 
            // sbtn_DRcancel
            // 
            this.sbtn_DRcancel.Location = new System.Drawing.Point(585, 521);
            this.sbtn_DRcancel.Margin = new System.Windows.Forms.Padding(1);
            this.sbtn_DRcancel.MaximumSize = new System.Drawing.Size(50, 22);
            this.sbtn_DRcancel.MinimumSize = new System.Drawing.Size(50, 22);
            this.sbtn_DRcancel.Name = "sbtn_DRcancel";
            this.sbtn_DRcancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_DRcancel.Size = new System.Drawing.Size(50, 22);
            this.sbtn_DRcancel.StyleController = this.layoutControl1;
            this.sbtn_DRcancel.TabIndex = 19;
            this.sbtn_DRcancel.Text = "取消";
            // 
            // sbtn_DRConfirm
            // 
            this.sbtn_DRConfirm.Location = new System.Drawing.Point(513, 521);
            this.sbtn_DRConfirm.Margin = new System.Windows.Forms.Padding(1);
            this.sbtn_DRConfirm.MaximumSize = new System.Drawing.Size(70, 22);
            this.sbtn_DRConfirm.MinimumSize = new System.Drawing.Size(70, 22);
            this.sbtn_DRConfirm.Name = "sbtn_DRConfirm";
            this.sbtn_DRConfirm.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn_DRConfirm.Size = new System.Drawing.Size(70, 22);
            this.sbtn_DRConfirm.StyleController = this.layoutControl1;
            this.sbtn_DRConfirm.TabIndex = 18;
            this.sbtn_DRConfirm.Text = "保存篮子";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lci_bottom_confirm,
            this.esi_bottom,
            this.lci_bottom_cancel,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem10});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(643, 551);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_Basket;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(201, 513);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lci_bottom_confirm
            // 
            this.lci_bottom_confirm.Control = this.sbtn_DRConfirm;
            this.lci_bottom_confirm.Location = new System.Drawing.Point(505, 513);
            this.lci_bottom_confirm.Name = "lci_bottom_confirm";
            this.lci_bottom_confirm.Size = new System.Drawing.Size(72, 24);
            this.lci_bottom_confirm.TextSize = new System.Drawing.Size(0, 0);
            this.lci_bottom_confirm.TextVisible = false;
            // 
            // esi_bottom
            // 
            this.esi_bottom.AllowHotTrack = false;
            this.esi_bottom.Location = new System.Drawing.Point(103, 513);
            this.esi_bottom.Name = "esi_bottom";
            this.esi_bottom.Size = new System.Drawing.Size(330, 24);
            this.esi_bottom.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_bottom_cancel
            // 
            this.lci_bottom_cancel.Control = this.sbtn_DRcancel;
            this.lci_bottom_cancel.Location = new System.Drawing.Point(577, 513);
            this.lci_bottom_cancel.Name = "lci_bottom_cancel";
            this.lci_bottom_cancel.Size = new System.Drawing.Size(52, 24);
            this.lci_bottom_cancel.TextSize = new System.Drawing.Size(0, 0);
            this.lci_bottom_cancel.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gc_Members;
            this.layoutControlItem7.Location = new System.Drawing.Point(201, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(428, 513);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lbl_Down;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 513);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(103, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.smbtn_import_basket;
            this.layoutControlItem10.Location = new System.Drawing.Point(433, 513);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(72, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // GFutureBasketManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(643, 551);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GFutureBasketManageForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "本地篮子管理";
            ((System.ComponentModel.ISupportInitialize)(this.gc_Basket)).EndInit();
            this.gc_Basket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lue_add_basket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlBaskets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Members)).EndInit();
            this.gc_Members.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBasketMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBasketMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_bottom_confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esi_bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_bottom_cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_Basket;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton sbtn_delete;
        private DevExpress.XtraGrid.GridControl gcBasketMembers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBasketMembers;
        private DevExpress.XtraEditors.SimpleButton sbtn_import;
        private DevExpress.XtraEditors.SimpleButton sbtn_DRcancel;
        private DevExpress.XtraEditors.SimpleButton sbtn_DRConfirm;
        private DevExpress.XtraLayout.LayoutControlItem lci_bottom_confirm;
        private DevExpress.XtraLayout.EmptySpaceItem esi_bottom;
        private DevExpress.XtraLayout.LayoutControlItem lci_bottom_cancel;
        private DevExpress.XtraTreeList.TreeList tlBaskets;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColBasketName;
        private SharedControls.SecurityLookupEditor lueSecuritys;
        private DevExpress.XtraEditors.LabelControl lbl_Down;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton smbtn_delete_basket;
        private DevExpress.XtraEditors.SimpleButton smbtn_import_basket;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.GroupControl gc_Members;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LookUpEdit lue_add_basket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    }
}
