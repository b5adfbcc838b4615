using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.MyAsset.controls
{
    partial class DepositeAcrossForm
    {
        #region Windows Form Designer generated code

        /******************************************************************************/
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.rspMsgDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.btnReqDeposite = new DevExpress.XtraEditors.SimpleButton();
            this.gridTransferMsg = new DevExpress.XtraGrid.GridControl();
            this.gridViewDepositeMsg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetMny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRollBack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColRoolBack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grpOut = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnOutKey = new DevExpress.XtraEditors.SimpleButton();
            this.cbeOutNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeOutBankId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeFromAcctType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teFromPass = new DevExpress.XtraEditors.TextEdit();
            this.teTransferMny = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFromAcctType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFromPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOutNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFromPassTp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTransferMny = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpIn = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.btnBankInKey = new DevExpress.XtraEditors.SimpleButton();
            this.btnInKey = new DevExpress.XtraEditors.SimpleButton();
            this.CbeInNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teToBankPass = new DevExpress.XtraEditors.TextEdit();
            this.teToPass = new DevExpress.XtraEditors.TextEdit();
            this.cbeInBankId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeToAcctType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciToAssetType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToBankPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcInNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToPassTp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciToBankPassTP = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupFromTo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLeft = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMsg = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemImg2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.cb_Desp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rspMsgDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransferMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDepositeMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOut)).BeginInit();
            this.grpOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOutNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOutBankId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFromAcctType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFromPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTransferMny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFromAcctType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFromPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOutNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFromPassTp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransferMny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIn)).BeginInit();
            this.grpIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbeInNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teToBankPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teToPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInBankId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeToAcctType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToAssetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToBankPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcInNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToPassTp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToBankPassTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFromTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Desp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // rspMsgDataBindingSource
            // 
            this.rspMsgDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppDepositeCrossData);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.marqueeProgressBarControl1);
            this.layoutControl1.Controls.Add(this.btnReqDeposite);
            this.layoutControl1.Controls.Add(this.gridTransferMsg);
            this.layoutControl1.Controls.Add(this.grpOut);
            this.layoutControl1.Controls.Add(this.grpIn);
            this.layoutControl1.Location = new System.Drawing.Point(10, 34);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1081, 468, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(849, 384);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = "跨账户转账执行中";
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(2, 367);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(845, 15);
            this.marqueeProgressBarControl1.StyleController = this.layoutControl1;
            this.marqueeProgressBarControl1.TabIndex = 13;
            // 
            // btnReqDeposite
            // 
            this.btnReqDeposite.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnReqDeposite.Appearance.Options.UseFont = true;
            this.btnReqDeposite.Location = new System.Drawing.Point(2, 175);
            this.btnReqDeposite.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnReqDeposite.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnReqDeposite.Name = "btnReqDeposite";
            this.btnReqDeposite.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnReqDeposite.Size = new System.Drawing.Size(845, 30);
            this.btnReqDeposite.StyleController = this.layoutControl1;
            this.btnReqDeposite.TabIndex = 10;
            this.btnReqDeposite.Text = "转账";
            this.btnReqDeposite.Click += new System.EventHandler(this.btnReqDeposite_Click);
            // 
            // gridTransferMsg
            // 
            this.gridTransferMsg.DataSource = this.rspMsgDataBindingSource;
            this.gridTransferMsg.Location = new System.Drawing.Point(2, 209);
            this.gridTransferMsg.MainView = this.gridViewDepositeMsg;
            this.gridTransferMsg.Name = "gridTransferMsg";
            this.gridTransferMsg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridTransferMsg.Size = new System.Drawing.Size(845, 154);
            this.gridTransferMsg.TabIndex = 11;
            this.gridTransferMsg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDepositeMsg});
            // 
            // gridViewDepositeMsg
            // 
            this.gridViewDepositeMsg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColOperate,
            this.colOutAccountId,
            this.colInAccountId,
            this.colTargetMny,
            this.colOutStatus,
            this.colInStatus,
            this.colRollBack,
            this.ColRoolBack});
            this.gridViewDepositeMsg.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewDepositeMsg.GridControl = this.gridTransferMsg;
            this.gridViewDepositeMsg.Name = "gridViewDepositeMsg";
            this.gridViewDepositeMsg.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDepositeMsg.OptionsView.ShowGroupPanel = false;
            this.gridViewDepositeMsg.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // ColOperate
            // 
            this.ColOperate.Caption = "转账类型";
            this.ColOperate.FieldName = "DepositeTypeStr";
            this.ColOperate.MinWidth = 22;
            this.ColOperate.Name = "ColOperate";
            this.ColOperate.OptionsColumn.AllowEdit = false;
            this.ColOperate.OptionsColumn.ReadOnly = true;
            this.ColOperate.Visible = true;
            this.ColOperate.VisibleIndex = 0;
            this.ColOperate.Width = 125;
            // 
            // colOutAccountId
            // 
            this.colOutAccountId.Caption = "出金账户";
            this.colOutAccountId.FieldName = "OutAccountId";
            this.colOutAccountId.Name = "colOutAccountId";
            this.colOutAccountId.OptionsColumn.AllowEdit = false;
            this.colOutAccountId.OptionsColumn.ReadOnly = true;
            this.colOutAccountId.Visible = true;
            this.colOutAccountId.VisibleIndex = 1;
            this.colOutAccountId.Width = 114;
            // 
            // colInAccountId
            // 
            this.colInAccountId.Caption = "入金账户";
            this.colInAccountId.FieldName = "InAccountId";
            this.colInAccountId.Name = "colInAccountId";
            this.colInAccountId.OptionsColumn.AllowEdit = false;
            this.colInAccountId.OptionsColumn.ReadOnly = true;
            this.colInAccountId.Visible = true;
            this.colInAccountId.VisibleIndex = 2;
            this.colInAccountId.Width = 114;
            // 
            // colTargetMny
            // 
            this.colTargetMny.Caption = "转账金额";
            this.colTargetMny.FieldName = "DepositeMoney";
            this.colTargetMny.Name = "colTargetMny";
            this.colTargetMny.OptionsColumn.AllowEdit = false;
            this.colTargetMny.OptionsColumn.ReadOnly = true;
            this.colTargetMny.Visible = true;
            this.colTargetMny.VisibleIndex = 3;
            this.colTargetMny.Width = 114;
            // 
            // colOutStatus
            // 
            this.colOutStatus.Caption = "出金转账状态";
            this.colOutStatus.FieldName = "DepositeOutStats";
            this.colOutStatus.Name = "colOutStatus";
            this.colOutStatus.OptionsColumn.AllowEdit = false;
            this.colOutStatus.OptionsColumn.ReadOnly = true;
            this.colOutStatus.Visible = true;
            this.colOutStatus.VisibleIndex = 4;
            this.colOutStatus.Width = 155;
            // 
            // colInStatus
            // 
            this.colInStatus.Caption = "入金转账状态";
            this.colInStatus.FieldName = "DepositeInStats";
            this.colInStatus.MinWidth = 22;
            this.colInStatus.Name = "colInStatus";
            this.colInStatus.OptionsColumn.AllowEdit = false;
            this.colInStatus.OptionsColumn.ReadOnly = true;
            this.colInStatus.Visible = true;
            this.colInStatus.VisibleIndex = 5;
            this.colInStatus.Width = 109;
            // 
            // colRollBack
            // 
            this.colRollBack.Caption = "回滚状态";
            this.colRollBack.FieldName = "RollBackStr";
            this.colRollBack.MinWidth = 22;
            this.colRollBack.Name = "colRollBack";
            this.colRollBack.OptionsColumn.AllowEdit = false;
            this.colRollBack.OptionsColumn.ReadOnly = true;
            this.colRollBack.Visible = true;
            this.colRollBack.VisibleIndex = 6;
            this.colRollBack.Width = 84;
            // 
            // ColRoolBack
            // 
            this.ColRoolBack.Caption = "操作";
            this.ColRoolBack.ColumnEdit = this.repositoryItemButtonEdit1;
            this.ColRoolBack.MinWidth = 22;
            this.ColRoolBack.Name = "ColRoolBack";
            this.ColRoolBack.Visible = true;
            this.ColRoolBack.VisibleIndex = 7;
            this.ColRoolBack.Width = 80;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject4.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject4.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤销", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // grpOut
            // 
            this.grpOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOut.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpOut.Appearance.Options.UseBackColor = true;
            this.grpOut.Controls.Add(this.layoutControl2);
            this.grpOut.Location = new System.Drawing.Point(2, 2);
            this.grpOut.Name = "grpOut";
            this.grpOut.Size = new System.Drawing.Size(417, 169);
            this.grpOut.TabIndex = 7;
            this.grpOut.Text = "出金账户";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnOutKey);
            this.layoutControl2.Controls.Add(this.cbeOutNode);
            this.layoutControl2.Controls.Add(this.cbeOutBankId);
            this.layoutControl2.Controls.Add(this.cbeFromAcctType);
            this.layoutControl2.Controls.Add(this.teFromPass);
            this.layoutControl2.Controls.Add(this.teTransferMny);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 21);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(771, 345, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(413, 146);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnOutKey
            // 
            this.btnOutKey.ImageOptions.Image = global::Jallazo.MyAsset.Properties.Resources.键盘1;
            this.btnOutKey.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnOutKey.Location = new System.Drawing.Point(372, 82);
            this.btnOutKey.Margin = new System.Windows.Forms.Padding(2);
            this.btnOutKey.Name = "btnOutKey";
            this.btnOutKey.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnOutKey.Size = new System.Drawing.Size(31, 18);
            this.btnOutKey.StyleController = this.layoutControl2;
            this.btnOutKey.TabIndex = 9;
            // 
            // cbeOutNode
            // 
            this.cbeOutNode.Location = new System.Drawing.Point(60, 106);
            this.cbeOutNode.Margin = new System.Windows.Forms.Padding(2);
            this.cbeOutNode.Name = "cbeOutNode";
            this.cbeOutNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOutNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeOutNode.Size = new System.Drawing.Size(343, 20);
            this.cbeOutNode.StyleController = this.layoutControl2;
            this.cbeOutNode.TabIndex = 8;
            // 
            // cbeOutBankId
            // 
            this.cbeOutBankId.Location = new System.Drawing.Point(60, 34);
            this.cbeOutBankId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeOutBankId.Name = "cbeOutBankId";
            this.cbeOutBankId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOutBankId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeOutBankId.Size = new System.Drawing.Size(343, 20);
            this.cbeOutBankId.StyleController = this.layoutControl2;
            this.cbeOutBankId.TabIndex = 7;
            // 
            // cbeFromAcctType
            // 
            this.cbeFromAcctType.Location = new System.Drawing.Point(60, 10);
            this.cbeFromAcctType.Name = "cbeFromAcctType";
            this.cbeFromAcctType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbeFromAcctType.Properties.Appearance.Options.UseBackColor = true;
            this.cbeFromAcctType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeFromAcctType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeFromAcctType.Size = new System.Drawing.Size(343, 20);
            this.cbeFromAcctType.StyleController = this.layoutControl2;
            this.cbeFromAcctType.TabIndex = 4;
            this.cbeFromAcctType.SelectedIndexChanged += new System.EventHandler(this.cbeFromAcctType_SelectedIndexChanged);
            // 
            // teFromPass
            // 
            this.teFromPass.Location = new System.Drawing.Point(60, 82);
            this.teFromPass.Name = "teFromPass";
            this.teFromPass.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teFromPass.Properties.Appearance.Options.UseBackColor = true;
            this.teFromPass.Properties.UseSystemPasswordChar = true;
            this.teFromPass.Size = new System.Drawing.Size(308, 20);
            this.teFromPass.StyleController = this.layoutControl2;
            this.teFromPass.TabIndex = 6;
            // 
            // teTransferMny
            // 
            this.teTransferMny.Location = new System.Drawing.Point(60, 58);
            this.teTransferMny.Name = "teTransferMny";
            this.teTransferMny.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.teTransferMny.Properties.Appearance.Options.UseBackColor = true;
            this.teTransferMny.Properties.Mask.EditMask = "\\d+(\\R.\\d{0,2})?";
            this.teTransferMny.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teTransferMny.Size = new System.Drawing.Size(343, 20);
            this.teTransferMny.StyleController = this.layoutControl2;
            this.teTransferMny.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFromAcctType,
            this.lciFromPass,
            this.layoutControlItem9,
            this.lciOutNode,
            this.lciFromPassTp,
            this.lciTransferMny});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(413, 146);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciFromAcctType
            // 
            this.lciFromAcctType.Control = this.cbeFromAcctType;
            this.lciFromAcctType.Location = new System.Drawing.Point(0, 0);
            this.lciFromAcctType.Name = "lciFromAcctType";
            this.lciFromAcctType.Size = new System.Drawing.Size(397, 24);
            this.lciFromAcctType.Text = "资金账号";
            this.lciFromAcctType.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciFromAcctType.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciFromPass
            // 
            this.lciFromPass.Control = this.teFromPass;
            this.lciFromPass.Location = new System.Drawing.Point(0, 72);
            this.lciFromPass.Name = "lciFromPass";
            this.lciFromPass.Size = new System.Drawing.Size(362, 24);
            this.lciFromPass.Text = "资金密码";
            this.lciFromPass.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciFromPass.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cbeOutBankId;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(397, 24);
            this.layoutControlItem9.Text = "银行卡号";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciOutNode
            // 
            this.lciOutNode.Control = this.cbeOutNode;
            this.lciOutNode.Location = new System.Drawing.Point(0, 96);
            this.lciOutNode.Name = "lciOutNode";
            this.lciOutNode.Size = new System.Drawing.Size(397, 34);
            this.lciOutNode.Text = "转出节点";
            this.lciOutNode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciFromPassTp
            // 
            this.lciFromPassTp.Control = this.btnOutKey;
            this.lciFromPassTp.Location = new System.Drawing.Point(362, 72);
            this.lciFromPassTp.MaxSize = new System.Drawing.Size(35, 22);
            this.lciFromPassTp.MinSize = new System.Drawing.Size(35, 22);
            this.lciFromPassTp.Name = "lciFromPassTp";
            this.lciFromPassTp.Size = new System.Drawing.Size(35, 24);
            this.lciFromPassTp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFromPassTp.TextSize = new System.Drawing.Size(0, 0);
            this.lciFromPassTp.TextVisible = false;
            // 
            // lciTransferMny
            // 
            this.lciTransferMny.Control = this.teTransferMny;
            this.lciTransferMny.CustomizationFormText = "转账金额";
            this.lciTransferMny.Location = new System.Drawing.Point(0, 48);
            this.lciTransferMny.Name = "lciTransferMny";
            this.lciTransferMny.Size = new System.Drawing.Size(397, 24);
            this.lciTransferMny.Text = "转账金额";
            this.lciTransferMny.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciTransferMny.TextSize = new System.Drawing.Size(48, 14);
            // 
            // grpIn
            // 
            this.grpIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpIn.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpIn.Appearance.Options.UseBackColor = true;
            this.grpIn.Controls.Add(this.layoutControl4);
            this.grpIn.Location = new System.Drawing.Point(423, 2);
            this.grpIn.Name = "grpIn";
            this.grpIn.Size = new System.Drawing.Size(424, 169);
            this.grpIn.TabIndex = 8;
            this.grpIn.Text = "入金账户";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.btnBankInKey);
            this.layoutControl4.Controls.Add(this.btnInKey);
            this.layoutControl4.Controls.Add(this.CbeInNode);
            this.layoutControl4.Controls.Add(this.teToBankPass);
            this.layoutControl4.Controls.Add(this.teToPass);
            this.layoutControl4.Controls.Add(this.cbeInBankId);
            this.layoutControl4.Controls.Add(this.cbeToAcctType);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 21);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup2;
            this.layoutControl4.Size = new System.Drawing.Size(420, 146);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // btnBankInKey
            // 
            this.btnBankInKey.ImageOptions.Image = global::Jallazo.MyAsset.Properties.Resources.键盘1;
            this.btnBankInKey.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnBankInKey.Location = new System.Drawing.Point(379, 82);
            this.btnBankInKey.Margin = new System.Windows.Forms.Padding(2);
            this.btnBankInKey.Name = "btnBankInKey";
            this.btnBankInKey.Size = new System.Drawing.Size(31, 18);
            this.btnBankInKey.StyleController = this.layoutControl4;
            this.btnBankInKey.TabIndex = 12;
            // 
            // btnInKey
            // 
            this.btnInKey.ImageOptions.Image = global::Jallazo.MyAsset.Properties.Resources.键盘1;
            this.btnInKey.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnInKey.Location = new System.Drawing.Point(379, 58);
            this.btnInKey.Margin = new System.Windows.Forms.Padding(2);
            this.btnInKey.Name = "btnInKey";
            this.btnInKey.Size = new System.Drawing.Size(31, 18);
            this.btnInKey.StyleController = this.layoutControl4;
            this.btnInKey.TabIndex = 11;
            // 
            // CbeInNode
            // 
            this.CbeInNode.Location = new System.Drawing.Point(60, 106);
            this.CbeInNode.Margin = new System.Windows.Forms.Padding(2);
            this.CbeInNode.Name = "CbeInNode";
            this.CbeInNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbeInNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbeInNode.Size = new System.Drawing.Size(350, 20);
            this.CbeInNode.StyleController = this.layoutControl4;
            this.CbeInNode.TabIndex = 10;
            // 
            // teToBankPass
            // 
            this.teToBankPass.Location = new System.Drawing.Point(60, 82);
            this.teToBankPass.Margin = new System.Windows.Forms.Padding(2);
            this.teToBankPass.Name = "teToBankPass";
            this.teToBankPass.Properties.UseSystemPasswordChar = true;
            this.teToBankPass.Size = new System.Drawing.Size(315, 20);
            this.teToBankPass.StyleController = this.layoutControl4;
            this.teToBankPass.TabIndex = 9;
            // 
            // teToPass
            // 
            this.teToPass.Location = new System.Drawing.Point(60, 58);
            this.teToPass.Margin = new System.Windows.Forms.Padding(2);
            this.teToPass.Name = "teToPass";
            this.teToPass.Properties.UseSystemPasswordChar = true;
            this.teToPass.Size = new System.Drawing.Size(315, 20);
            this.teToPass.StyleController = this.layoutControl4;
            this.teToPass.TabIndex = 8;
            // 
            // cbeInBankId
            // 
            this.cbeInBankId.Location = new System.Drawing.Point(60, 34);
            this.cbeInBankId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeInBankId.Name = "cbeInBankId";
            this.cbeInBankId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeInBankId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeInBankId.Size = new System.Drawing.Size(350, 20);
            this.cbeInBankId.StyleController = this.layoutControl4;
            this.cbeInBankId.TabIndex = 7;
            // 
            // cbeToAcctType
            // 
            this.cbeToAcctType.Location = new System.Drawing.Point(60, 10);
            this.cbeToAcctType.Name = "cbeToAcctType";
            this.cbeToAcctType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbeToAcctType.Properties.Appearance.Options.UseBackColor = true;
            this.cbeToAcctType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeToAcctType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeToAcctType.Size = new System.Drawing.Size(350, 20);
            this.cbeToAcctType.StyleController = this.layoutControl4;
            this.cbeToAcctType.TabIndex = 4;
            this.cbeToAcctType.SelectedIndexChanged += new System.EventHandler(this.cbeToAcctType_SelectedIndexChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciToAssetType,
            this.layoutControlItem10,
            this.lciToPass,
            this.lciToBankPass,
            this.lcInNode,
            this.lciToPassTp,
            this.lciToBankPassTP});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(420, 146);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lciToAssetType
            // 
            this.lciToAssetType.Control = this.cbeToAcctType;
            this.lciToAssetType.Location = new System.Drawing.Point(0, 0);
            this.lciToAssetType.Name = "lciToAssetType";
            this.lciToAssetType.Size = new System.Drawing.Size(404, 24);
            this.lciToAssetType.Text = "资金账号";
            this.lciToAssetType.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciToAssetType.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cbeInBankId;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(404, 24);
            this.layoutControlItem10.Text = "银行卡号";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciToPass
            // 
            this.lciToPass.Control = this.teToPass;
            this.lciToPass.Location = new System.Drawing.Point(0, 48);
            this.lciToPass.Name = "lciToPass";
            this.lciToPass.Size = new System.Drawing.Size(369, 24);
            this.lciToPass.Text = "资金密码";
            this.lciToPass.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciToBankPass
            // 
            this.lciToBankPass.Control = this.teToBankPass;
            this.lciToBankPass.Location = new System.Drawing.Point(0, 72);
            this.lciToBankPass.Name = "lciToBankPass";
            this.lciToBankPass.Size = new System.Drawing.Size(369, 24);
            this.lciToBankPass.Text = "银行密码";
            this.lciToBankPass.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lcInNode
            // 
            this.lcInNode.Control = this.CbeInNode;
            this.lcInNode.Location = new System.Drawing.Point(0, 96);
            this.lcInNode.Name = "lcInNode";
            this.lcInNode.Size = new System.Drawing.Size(404, 34);
            this.lcInNode.Text = "转入节点";
            this.lcInNode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciToPassTp
            // 
            this.lciToPassTp.Control = this.btnInKey;
            this.lciToPassTp.Location = new System.Drawing.Point(369, 48);
            this.lciToPassTp.MaxSize = new System.Drawing.Size(35, 22);
            this.lciToPassTp.MinSize = new System.Drawing.Size(35, 22);
            this.lciToPassTp.Name = "lciToPassTp";
            this.lciToPassTp.Size = new System.Drawing.Size(35, 24);
            this.lciToPassTp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciToPassTp.TextSize = new System.Drawing.Size(0, 0);
            this.lciToPassTp.TextVisible = false;
            // 
            // lciToBankPassTP
            // 
            this.lciToBankPassTP.Control = this.btnBankInKey;
            this.lciToBankPassTP.Location = new System.Drawing.Point(369, 72);
            this.lciToBankPassTP.MaxSize = new System.Drawing.Size(35, 22);
            this.lciToBankPassTP.MinSize = new System.Drawing.Size(35, 22);
            this.lciToBankPassTP.Name = "lciToBankPassTP";
            this.lciToBankPassTP.Size = new System.Drawing.Size(35, 24);
            this.lciToBankPassTP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciToBankPassTP.TextSize = new System.Drawing.Size(0, 0);
            this.lciToBankPassTP.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupFromTo,
            this.layoutControlItemMsg,
            this.layoutControlItem3,
            this.layoutControlItem7});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(849, 384);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupFromTo
            // 
            this.layoutControlGroupFromTo.CustomizationFormText = "Root";
            this.layoutControlGroupFromTo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupFromTo.GroupBordersVisible = false;
            this.layoutControlGroupFromTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRight,
            this.layoutControlItemLeft});
            this.layoutControlGroupFromTo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupFromTo.MoveFocusRightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupFromTo.Name = "layoutControlGroupFromTo";
            this.layoutControlGroupFromTo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupFromTo.Size = new System.Drawing.Size(849, 173);
            this.layoutControlGroupFromTo.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupFromTo.Text = "Root";
            this.layoutControlGroupFromTo.TextVisible = false;
            // 
            // layoutControlItemRight
            // 
            this.layoutControlItemRight.Control = this.grpIn;
            this.layoutControlItemRight.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemRight.Location = new System.Drawing.Point(421, 0);
            this.layoutControlItemRight.Name = "layoutControlItemRight";
            this.layoutControlItemRight.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItemRight.Size = new System.Drawing.Size(428, 173);
            this.layoutControlItemRight.Text = "layoutControlItem3";
            this.layoutControlItemRight.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRight.TextVisible = false;
            // 
            // layoutControlItemLeft
            // 
            this.layoutControlItemLeft.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlItemLeft.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlItemLeft.Control = this.grpOut;
            this.layoutControlItemLeft.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemLeft.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLeft.Name = "layoutControlItemLeft";
            this.layoutControlItemLeft.Size = new System.Drawing.Size(421, 173);
            this.layoutControlItemLeft.Text = "layoutControlItem1";
            this.layoutControlItemLeft.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLeft.TextVisible = false;
            // 
            // layoutControlItemMsg
            // 
            this.layoutControlItemMsg.Control = this.gridTransferMsg;
            this.layoutControlItemMsg.Location = new System.Drawing.Point(0, 207);
            this.layoutControlItemMsg.MinSize = new System.Drawing.Size(91, 19);
            this.layoutControlItemMsg.Name = "layoutControlItemMsg";
            this.layoutControlItemMsg.Size = new System.Drawing.Size(849, 158);
            this.layoutControlItemMsg.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemMsg.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMsg.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.marqueeProgressBarControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 365);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(849, 19);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.BestFitWeight = 30;
            this.layoutControlItem7.Control = this.btnReqDeposite;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem7.Size = new System.Drawing.Size(849, 34);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItemImg2
            // 
            this.layoutControlItemImg2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemImg2.Name = "layoutControlItemImg2";
            this.layoutControlItemImg2.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItemImg2.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.layoutControl1);
            this.layoutControl6.Controls.Add(this.cb_Desp);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 0, 812, 500);
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new System.Drawing.Size(869, 428);
            this.layoutControl6.TabIndex = 1;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // cb_Desp
            // 
            this.cb_Desp.Location = new System.Drawing.Point(96, 10);
            this.cb_Desp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb_Desp.Name = "cb_Desp";
            this.cb_Desp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_Desp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_Desp.Size = new System.Drawing.Size(137, 20);
            this.cb_Desp.StyleController = this.layoutControl6;
            this.cb_Desp.TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.layoutControlItem8});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(869, 428);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cb_Desp;
            this.layoutControlItem6.CustomizationFormText = "跨产品转账类别";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem6.Text = "跨市场转账类别";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(227, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(626, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.layoutControl1;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(853, 388);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // DepositeAcrossForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(869, 428);
            this.Controls.Add(this.layoutControl6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DepositeAcrossForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "跨市场转账";
            ((System.ComponentModel.ISupportInitialize)(this.rspMsgDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransferMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDepositeMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOut)).EndInit();
            this.grpOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeOutNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOutBankId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeFromAcctType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFromPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTransferMny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFromAcctType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFromPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOutNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFromPassTp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransferMny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIn)).EndInit();
            this.grpIn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CbeInNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teToBankPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teToPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeInBankId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeToAcctType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToAssetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToBankPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcInNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToPassTp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciToBankPassTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFromTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cb_Desp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
