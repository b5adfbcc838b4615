namespace Jallazo.Credit
{
	partial class DebtExtendForm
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
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			this.debtExtendTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
			this.pgExtendableLongDebt = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.btn_Buy = new DevExpress.XtraEditors.SimpleButton();
			this.gridExtendableLongDebt = new DevExpress.XtraGrid.GridControl();
			this.appCreditBuyCreditDebtDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewExtendableLongDebt = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSelectBuy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOpenDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExtendNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnpaidAmountTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCrtLongExtend = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ribe_crtLongDebtExtendAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.pgExtendableShortDebt = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.btn_Sell = new DevExpress.XtraEditors.SimpleButton();
			this.gridExtendableShortDebt = new DevExpress.XtraGrid.GridControl();
			this.appCreditSellCreditDebtDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewExtendableShortDebt = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSell = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSecurityID1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSecurityName1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOpenDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExpireDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVolume1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnpaidVolume1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnpaidInterestFee1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnpaidAmountTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExtendNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCrtShortDebtExtend = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ribe_crtShortDebtExtendAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.pgCancleableExtendDebt = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.gridCancelableExtend = new DevExpress.XtraGrid.GridControl();
			this.appCancelableCreditDebtExtendDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewCancelableExtend = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSecurityID2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDebtExtendSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOldExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNewExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCommisition = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExtendStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatusMsg = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOperateTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreditRepayID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExtendSerial = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDebtExtendCancelAction = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ribe_DebtExtendCancel = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.debtExtendTabPanel)).BeginInit();
			this.debtExtendTabPanel.SuspendLayout();
			this.pgExtendableLongDebt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridExtendableLongDebt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appCreditBuyCreditDebtDataBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewExtendableLongDebt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribe_crtLongDebtExtendAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			this.pgExtendableShortDebt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridExtendableShortDebt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appCreditSellCreditDebtDataBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewExtendableShortDebt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribe_crtShortDebtExtendAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			this.pgCancleableExtendDebt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCancelableExtend)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appCancelableCreditDebtExtendDataBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCancelableExtend)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribe_DebtExtendCancel)).BeginInit();
			this.SuspendLayout();
			// 
			// debtExtendTabPanel
			// 
			this.debtExtendTabPanel.Controls.Add(this.pgExtendableLongDebt);
			this.debtExtendTabPanel.Controls.Add(this.pgExtendableShortDebt);
			this.debtExtendTabPanel.Controls.Add(this.pgCancleableExtendDebt);
			this.debtExtendTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.debtExtendTabPanel.Location = new System.Drawing.Point(0, 0);
			this.debtExtendTabPanel.Name = "debtExtendTabPanel";
			this.debtExtendTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
			this.pgExtendableLongDebt,
			this.pgExtendableShortDebt,
			this.pgCancleableExtendDebt});
			this.debtExtendTabPanel.RegularSize = new System.Drawing.Size(587, 493);
			this.debtExtendTabPanel.SelectedPage = this.pgExtendableLongDebt;
			this.debtExtendTabPanel.Size = new System.Drawing.Size(587, 493);
			this.debtExtendTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
			this.debtExtendTabPanel.TabIndex = 0;
			this.debtExtendTabPanel.Text = "tabPane1";
			// 
			// pgExtendableLongDebt
			// 
			this.pgExtendableLongDebt.Caption = "可展期融资负债";
			this.pgExtendableLongDebt.Controls.Add(this.layoutControl1);
			this.pgExtendableLongDebt.Name = "pgExtendableLongDebt";
			this.pgExtendableLongDebt.Size = new System.Drawing.Size(587, 465);
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.btn_Buy);
			this.layoutControl1.Controls.Add(this.gridExtendableLongDebt);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(587, 465);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// btn_Buy
			// 
			this.btn_Buy.Appearance.ForeColor = System.Drawing.Color.Black;
			this.btn_Buy.Appearance.Options.UseForeColor = true;
			this.btn_Buy.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_Buy.Location = new System.Drawing.Point(505, 431);
			this.btn_Buy.MaximumSize = new System.Drawing.Size(70, 22);
			this.btn_Buy.MinimumSize = new System.Drawing.Size(70, 22);
			this.btn_Buy.Name = "btn_Buy";
			this.btn_Buy.Size = new System.Drawing.Size(70, 22);
			this.btn_Buy.StyleController = this.layoutControl1;
			this.btn_Buy.TabIndex = 5;
			this.btn_Buy.Text = "一键展期";
			this.btn_Buy.Click += new System.EventHandler(this.btn_Buy_Click);
			// 
			// gridExtendableLongDebt
			// 
			this.gridExtendableLongDebt.DataSource = this.appCreditBuyCreditDebtDataBindingSource;
			this.gridExtendableLongDebt.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.gridExtendableLongDebt.Location = new System.Drawing.Point(12, 12);
			this.gridExtendableLongDebt.MainView = this.gridViewExtendableLongDebt;
			this.gridExtendableLongDebt.Name = "gridExtendableLongDebt";
			this.gridExtendableLongDebt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.ribe_crtLongDebtExtendAction,
			this.repositoryItemCheckedComboBoxEdit1,
			this.repositoryItemCheckEdit1});
			this.gridExtendableLongDebt.Size = new System.Drawing.Size(563, 415);
			this.gridExtendableLongDebt.TabIndex = 0;
			this.gridExtendableLongDebt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewExtendableLongDebt});
			// 
			// appCreditBuyCreditDebtDataBindingSource
			// 
			this.appCreditBuyCreditDebtDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditCreditDebtData);
			// 
			// gridViewExtendableLongDebt
			// 
			this.gridViewExtendableLongDebt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colSelectBuy,
			this.colSecurityID,
			this.colOpenDate,
			this.colExpireDate,
			this.colAmount,
			this.colExtendNum,
			this.colSecurityName,
			this.colUnpaidAmountTotal,
			this.colCrtLongExtend,
			this.gridColumn1});
			this.gridViewExtendableLongDebt.FixedLineWidth = 3;
			this.gridViewExtendableLongDebt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.gridViewExtendableLongDebt.GridControl = this.gridExtendableLongDebt;
			this.gridViewExtendableLongDebt.Name = "gridViewExtendableLongDebt";
			this.gridViewExtendableLongDebt.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewExtendableLongDebt.OptionsView.ShowGroupPanel = false;
			this.gridViewExtendableLongDebt.OptionsView.ShowIndicator = false;
			// 
			// colSelectBuy
			// 
			this.colSelectBuy.Caption = " ";
			this.colSelectBuy.FieldName = "IsSelected";
			this.colSelectBuy.MinWidth = 22;
			this.colSelectBuy.Name = "colSelectBuy";
			this.colSelectBuy.Visible = true;
			this.colSelectBuy.VisibleIndex = 0;
			this.colSelectBuy.Width = 48;
			// 
			// colSecurityID
			// 
			this.colSecurityID.Caption = "代码";
			this.colSecurityID.FieldName = "SecurityID";
			this.colSecurityID.Name = "colSecurityID";
			this.colSecurityID.OptionsColumn.AllowEdit = false;
			this.colSecurityID.Visible = true;
			this.colSecurityID.VisibleIndex = 2;
			this.colSecurityID.Width = 66;
			// 
			// colOpenDate
			// 
			this.colOpenDate.Caption = "开仓日";
			this.colOpenDate.FieldName = "OpenDate";
			this.colOpenDate.Name = "colOpenDate";
			this.colOpenDate.OptionsColumn.AllowEdit = false;
			this.colOpenDate.Visible = true;
			this.colOpenDate.VisibleIndex = 3;
			this.colOpenDate.Width = 66;
			// 
			// colExpireDate
			// 
			this.colExpireDate.Caption = "到期日";
			this.colExpireDate.FieldName = "ExpireDate";
			this.colExpireDate.Name = "colExpireDate";
			this.colExpireDate.OptionsColumn.AllowEdit = false;
			this.colExpireDate.Visible = true;
			this.colExpireDate.VisibleIndex = 4;
			this.colExpireDate.Width = 66;
			// 
			// colAmount
			// 
			this.colAmount.Caption = "未偿还数量";
			this.colAmount.FieldName = "UnpaidVolume";
			this.colAmount.Name = "colAmount";
			this.colAmount.OptionsColumn.AllowEdit = false;
			this.colAmount.Visible = true;
			this.colAmount.VisibleIndex = 5;
			this.colAmount.Width = 66;
			// 
			// colExtendNum
			// 
			this.colExtendNum.Caption = "已展期(次)";
			this.colExtendNum.FieldName = "ExtendNum";
			this.colExtendNum.Name = "colExtendNum";
			this.colExtendNum.OptionsColumn.AllowEdit = false;
			this.colExtendNum.Visible = true;
			this.colExtendNum.VisibleIndex = 6;
			this.colExtendNum.Width = 66;
			// 
			// colSecurityName
			// 
			this.colSecurityName.Caption = "名称";
			this.colSecurityName.FieldName = "SecurityName";
			this.colSecurityName.Name = "colSecurityName";
			this.colSecurityName.OptionsColumn.AllowEdit = false;
			this.colSecurityName.Visible = true;
			this.colSecurityName.VisibleIndex = 7;
			this.colSecurityName.Width = 66;
			// 
			// colUnpaidAmountTotal
			// 
			this.colUnpaidAmountTotal.Caption = "未偿还(总)";
			this.colUnpaidAmountTotal.FieldName = "UnpaidAmountTotal";
			this.colUnpaidAmountTotal.Name = "colUnpaidAmountTotal";
			this.colUnpaidAmountTotal.OptionsColumn.AllowEdit = false;
			this.colUnpaidAmountTotal.OptionsColumn.ReadOnly = true;
			this.colUnpaidAmountTotal.Visible = true;
			this.colUnpaidAmountTotal.VisibleIndex = 8;
			this.colUnpaidAmountTotal.Width = 66;
			// 
			// colCrtLongExtend
			// 
			this.colCrtLongExtend.Caption = "操作";
			this.colCrtLongExtend.ColumnEdit = this.ribe_crtLongDebtExtendAction;
			this.colCrtLongExtend.Name = "colCrtLongExtend";
			this.colCrtLongExtend.Visible = true;
			this.colCrtLongExtend.VisibleIndex = 9;
			this.colCrtLongExtend.Width = 71;
			// 
			// ribe_crtLongDebtExtendAction
			// 
			this.ribe_crtLongDebtExtendAction.AutoHeight = false;
			serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(212, 60, 64);
			serializableAppearanceObject1.Options.UseFont = true;
			serializableAppearanceObject1.Options.UseForeColor = true;
			this.ribe_crtLongDebtExtendAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "展期", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.ribe_crtLongDebtExtendAction.Name = "ribe_crtLongDebtExtendAction";
			this.ribe_crtLongDebtExtendAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "节点号";
			this.gridColumn1.FieldName = "ServerId";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 1;
			this.gridColumn1.Width = 66;
			// 
			// repositoryItemCheckedComboBoxEdit1
			// 
			this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
			this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.emptySpaceItem1,
			this.layoutControlItem5});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(587, 465);
			this.Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.gridExtendableLongDebt;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(567, 419);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 419);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(493, 26);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.btn_Buy;
			this.layoutControlItem5.Location = new System.Drawing.Point(493, 419);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(74, 26);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// pgExtendableShortDebt
			// 
			this.pgExtendableShortDebt.Caption = "可展期融券负债";
			this.pgExtendableShortDebt.Controls.Add(this.layoutControl2);
			this.pgExtendableShortDebt.Name = "pgExtendableShortDebt";
			this.pgExtendableShortDebt.Size = new System.Drawing.Size(587, 465);
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.btn_Sell);
			this.layoutControl2.Controls.Add(this.gridExtendableShortDebt);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(587, 465);
			this.layoutControl2.TabIndex = 2;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// btn_Sell
			// 
			this.btn_Sell.Location = new System.Drawing.Point(505, 431);
			this.btn_Sell.MaximumSize = new System.Drawing.Size(70, 22);
			this.btn_Sell.MinimumSize = new System.Drawing.Size(70, 22);
			this.btn_Sell.Name = "btn_Sell";
			this.btn_Sell.Size = new System.Drawing.Size(70, 22);
			this.btn_Sell.StyleController = this.layoutControl2;
			this.btn_Sell.TabIndex = 4;
			this.btn_Sell.Text = "一键展期";
			this.btn_Sell.Click += new System.EventHandler(this.btn_Sell_Click);
			// 
			// gridExtendableShortDebt
			// 
			this.gridExtendableShortDebt.DataSource = this.appCreditSellCreditDebtDataBindingSource;
			this.gridExtendableShortDebt.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.gridExtendableShortDebt.Location = new System.Drawing.Point(12, 12);
			this.gridExtendableShortDebt.MainView = this.gridViewExtendableShortDebt;
			this.gridExtendableShortDebt.Name = "gridExtendableShortDebt";
			this.gridExtendableShortDebt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.ribe_crtShortDebtExtendAction});
			this.gridExtendableShortDebt.Size = new System.Drawing.Size(563, 415);
			this.gridExtendableShortDebt.TabIndex = 0;
			this.gridExtendableShortDebt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewExtendableShortDebt});
			// 
			// appCreditSellCreditDebtDataBindingSource
			// 
			this.appCreditSellCreditDebtDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditCreditDebtData);
			// 
			// gridViewExtendableShortDebt
			// 
			this.gridViewExtendableShortDebt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colSell,
			this.colSecurityID1,
			this.colSecurityName1,
			this.colOpenDate1,
			this.colExpireDate1,
			this.colVolume1,
			this.colUnpaidVolume1,
			this.colAmount1,
			this.colUnpaidInterestFee1,
			this.colUnpaidAmountTotal1,
			this.colExtendNum1,
			this.colCrtShortDebtExtend,
			this.gridColumn3});
			this.gridViewExtendableShortDebt.FixedLineWidth = 3;
			this.gridViewExtendableShortDebt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.gridViewExtendableShortDebt.GridControl = this.gridExtendableShortDebt;
			this.gridViewExtendableShortDebt.Name = "gridViewExtendableShortDebt";
			this.gridViewExtendableShortDebt.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewExtendableShortDebt.OptionsView.ShowGroupPanel = false;
			this.gridViewExtendableShortDebt.OptionsView.ShowIndicator = false;
			// 
			// colSell
			// 
			this.colSell.Caption = " ";
			this.colSell.FieldName = "IsSelected";
			this.colSell.MinWidth = 22;
			this.colSell.Name = "colSell";
			this.colSell.Visible = true;
			this.colSell.VisibleIndex = 0;
			this.colSell.Width = 48;
			// 
			// colSecurityID1
			// 
			this.colSecurityID1.Caption = "代码";
			this.colSecurityID1.FieldName = "SecurityID";
			this.colSecurityID1.Name = "colSecurityID1";
			this.colSecurityID1.OptionsColumn.AllowEdit = false;
			this.colSecurityID1.Visible = true;
			this.colSecurityID1.VisibleIndex = 2;
			this.colSecurityID1.Width = 47;
			// 
			// colSecurityName1
			// 
			this.colSecurityName1.Caption = "名称";
			this.colSecurityName1.FieldName = "SecurityName";
			this.colSecurityName1.Name = "colSecurityName1";
			this.colSecurityName1.OptionsColumn.AllowEdit = false;
			this.colSecurityName1.Visible = true;
			this.colSecurityName1.VisibleIndex = 10;
			this.colSecurityName1.Width = 47;
			// 
			// colOpenDate1
			// 
			this.colOpenDate1.Caption = "开仓日";
			this.colOpenDate1.FieldName = "OpenDate";
			this.colOpenDate1.Name = "colOpenDate1";
			this.colOpenDate1.OptionsColumn.AllowEdit = false;
			this.colOpenDate1.Visible = true;
			this.colOpenDate1.VisibleIndex = 3;
			this.colOpenDate1.Width = 47;
			// 
			// colExpireDate1
			// 
			this.colExpireDate1.Caption = "到期日";
			this.colExpireDate1.FieldName = "ExpireDate";
			this.colExpireDate1.Name = "colExpireDate1";
			this.colExpireDate1.OptionsColumn.AllowEdit = false;
			this.colExpireDate1.Visible = true;
			this.colExpireDate1.VisibleIndex = 4;
			this.colExpireDate1.Width = 47;
			// 
			// colVolume1
			// 
			this.colVolume1.Caption = "负债(量)";
			this.colVolume1.FieldName = "Volume";
			this.colVolume1.Name = "colVolume1";
			this.colVolume1.OptionsColumn.AllowEdit = false;
			this.colVolume1.Visible = true;
			this.colVolume1.VisibleIndex = 5;
			this.colVolume1.Width = 47;
			// 
			// colUnpaidVolume1
			// 
			this.colUnpaidVolume1.Caption = "未偿还(量)";
			this.colUnpaidVolume1.FieldName = "UnpaidVolume";
			this.colUnpaidVolume1.Name = "colUnpaidVolume1";
			this.colUnpaidVolume1.OptionsColumn.AllowEdit = false;
			this.colUnpaidVolume1.Visible = true;
			this.colUnpaidVolume1.VisibleIndex = 7;
			this.colUnpaidVolume1.Width = 47;
			// 
			// colAmount1
			// 
			this.colAmount1.Caption = "负债(金额)";
			this.colAmount1.FieldName = "Amount";
			this.colAmount1.Name = "colAmount1";
			this.colAmount1.OptionsColumn.AllowEdit = false;
			this.colAmount1.Visible = true;
			this.colAmount1.VisibleIndex = 6;
			this.colAmount1.Width = 47;
			// 
			// colUnpaidInterestFee1
			// 
			this.colUnpaidInterestFee1.Caption = "息费";
			this.colUnpaidInterestFee1.FieldName = "UnpaidInterestFee";
			this.colUnpaidInterestFee1.Name = "colUnpaidInterestFee1";
			this.colUnpaidInterestFee1.OptionsColumn.AllowEdit = false;
			this.colUnpaidInterestFee1.Visible = true;
			this.colUnpaidInterestFee1.VisibleIndex = 8;
			this.colUnpaidInterestFee1.Width = 47;
			// 
			// colUnpaidAmountTotal1
			// 
			this.colUnpaidAmountTotal1.Caption = "未偿还(金额)";
			this.colUnpaidAmountTotal1.FieldName = "UnpaidAmountTotal";
			this.colUnpaidAmountTotal1.Name = "colUnpaidAmountTotal1";
			this.colUnpaidAmountTotal1.OptionsColumn.AllowEdit = false;
			this.colUnpaidAmountTotal1.OptionsColumn.ReadOnly = true;
			this.colUnpaidAmountTotal1.Visible = true;
			this.colUnpaidAmountTotal1.VisibleIndex = 11;
			this.colUnpaidAmountTotal1.Width = 47;
			// 
			// colExtendNum1
			// 
			this.colExtendNum1.Caption = "已展期(次)";
			this.colExtendNum1.FieldName = "ExtendNum";
			this.colExtendNum1.Name = "colExtendNum1";
			this.colExtendNum1.OptionsColumn.AllowEdit = false;
			this.colExtendNum1.Visible = true;
			this.colExtendNum1.VisibleIndex = 9;
			this.colExtendNum1.Width = 47;
			// 
			// colCrtShortDebtExtend
			// 
			this.colCrtShortDebtExtend.Caption = "操作";
			this.colCrtShortDebtExtend.ColumnEdit = this.ribe_crtShortDebtExtendAction;
			this.colCrtShortDebtExtend.Name = "colCrtShortDebtExtend";
			this.colCrtShortDebtExtend.Visible = true;
			this.colCrtShortDebtExtend.VisibleIndex = 12;
			this.colCrtShortDebtExtend.Width = 43;
			// 
			// ribe_crtShortDebtExtendAction
			// 
			this.ribe_crtShortDebtExtendAction.AutoHeight = false;
			serializableAppearanceObject5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			serializableAppearanceObject5.ForeColor = System.Drawing.Color.FromArgb(212, 60, 64);
			serializableAppearanceObject5.Options.UseFont = true;
			serializableAppearanceObject5.Options.UseForeColor = true;
			this.ribe_crtShortDebtExtendAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "展期", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.ribe_crtShortDebtExtendAction.Name = "ribe_crtShortDebtExtendAction";
			this.ribe_crtShortDebtExtendAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "节点号";
			this.gridColumn3.FieldName = "ServerId";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 1;
			this.gridColumn3.Width = 66;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem3,
			this.emptySpaceItem2,
			this.layoutControlItem2});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(587, 465);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.gridExtendableShortDebt;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(567, 419);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 419);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(493, 26);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.btn_Sell;
			this.layoutControlItem2.Location = new System.Drawing.Point(493, 419);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(74, 26);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// pgCancleableExtendDebt
			// 
			this.pgCancleableExtendDebt.Caption = "我的展期";
			this.pgCancleableExtendDebt.Controls.Add(this.gridCancelableExtend);
			this.pgCancleableExtendDebt.Name = "pgCancleableExtendDebt";
			this.pgCancleableExtendDebt.Size = new System.Drawing.Size(587, 465);
			// 
			// gridCancelableExtend
			// 
			this.gridCancelableExtend.DataSource = this.appCancelableCreditDebtExtendDataBindingSource;
			this.gridCancelableExtend.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCancelableExtend.Location = new System.Drawing.Point(0, 0);
			this.gridCancelableExtend.MainView = this.gridViewCancelableExtend;
			this.gridCancelableExtend.Name = "gridCancelableExtend";
			this.gridCancelableExtend.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.ribe_DebtExtendCancel});
			this.gridCancelableExtend.Size = new System.Drawing.Size(587, 465);
			this.gridCancelableExtend.TabIndex = 1;
			this.gridCancelableExtend.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewCancelableExtend});
			// 
			// appCancelableCreditDebtExtendDataBindingSource
			// 
			this.appCancelableCreditDebtExtendDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditDebtExtendData);
			// 
			// gridViewCancelableExtend
			// 
			this.gridViewCancelableExtend.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colSecurityID2,
			this.colDebtExtendSecurityName,
			this.colOldExpireDate,
			this.colNewExpireDate,
			this.colCommisition,
			this.colExtendStatus,
			this.colStatusMsg,
			this.colOperateTime,
			this.colCreditRepayID,
			this.colExtendSerial,
			this.colDebtExtendCancelAction,
			this.gridColumn2});
			this.gridViewCancelableExtend.FixedLineWidth = 3;
			this.gridViewCancelableExtend.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.gridViewCancelableExtend.GridControl = this.gridCancelableExtend;
			this.gridViewCancelableExtend.Name = "gridViewCancelableExtend";
			this.gridViewCancelableExtend.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewCancelableExtend.OptionsView.ShowGroupPanel = false;
			this.gridViewCancelableExtend.OptionsView.ShowIndicator = false;
			// 
			// colSecurityID2
			// 
			this.colSecurityID2.Caption = "代码";
			this.colSecurityID2.FieldName = "SecurityID";
			this.colSecurityID2.Name = "colSecurityID2";
			this.colSecurityID2.OptionsColumn.AllowEdit = false;
			this.colSecurityID2.Visible = true;
			this.colSecurityID2.VisibleIndex = 1;
			// 
			// colDebtExtendSecurityName
			// 
			this.colDebtExtendSecurityName.Caption = "名称";
			this.colDebtExtendSecurityName.FieldName = "SecurityName";
			this.colDebtExtendSecurityName.Name = "colDebtExtendSecurityName";
			this.colDebtExtendSecurityName.OptionsColumn.AllowEdit = false;
			this.colDebtExtendSecurityName.Visible = true;
			this.colDebtExtendSecurityName.VisibleIndex = 2;
			// 
			// colOldExpireDate
			// 
			this.colOldExpireDate.Caption = "原到期日";
			this.colOldExpireDate.FieldName = "OldExpireDate";
			this.colOldExpireDate.Name = "colOldExpireDate";
			this.colOldExpireDate.OptionsColumn.AllowEdit = false;
			this.colOldExpireDate.Visible = true;
			this.colOldExpireDate.VisibleIndex = 3;
			// 
			// colNewExpireDate
			// 
			this.colNewExpireDate.Caption = "新到期日";
			this.colNewExpireDate.FieldName = "NewExpireDate";
			this.colNewExpireDate.Name = "colNewExpireDate";
			this.colNewExpireDate.OptionsColumn.AllowEdit = false;
			this.colNewExpireDate.Visible = true;
			this.colNewExpireDate.VisibleIndex = 4;
			// 
			// colCommisition
			// 
			this.colCommisition.Caption = "手续费";
			this.colCommisition.FieldName = "Commisition";
			this.colCommisition.Name = "colCommisition";
			this.colCommisition.OptionsColumn.AllowEdit = false;
			this.colCommisition.Visible = true;
			this.colCommisition.VisibleIndex = 5;
			// 
			// colExtendStatus
			// 
			this.colExtendStatus.Caption = "状态";
			this.colExtendStatus.FieldName = "ExtendStatusStr";
			this.colExtendStatus.Name = "colExtendStatus";
			this.colExtendStatus.OptionsColumn.AllowEdit = false;
			this.colExtendStatus.Visible = true;
			this.colExtendStatus.VisibleIndex = 6;
			// 
			// colStatusMsg
			// 
			this.colStatusMsg.Caption = "消息";
			this.colStatusMsg.FieldName = "StatusMsg";
			this.colStatusMsg.Name = "colStatusMsg";
			this.colStatusMsg.OptionsColumn.AllowEdit = false;
			this.colStatusMsg.Visible = true;
			this.colStatusMsg.VisibleIndex = 7;
			// 
			// colOperateTime
			// 
			this.colOperateTime.Caption = "操作时间";
			this.colOperateTime.FieldName = "OperateTime";
			this.colOperateTime.Name = "colOperateTime";
			this.colOperateTime.OptionsColumn.AllowEdit = false;
			this.colOperateTime.Visible = true;
			this.colOperateTime.VisibleIndex = 8;
			// 
			// colCreditRepayID
			// 
			this.colCreditRepayID.Caption = "偿还流水号";
			this.colCreditRepayID.FieldName = "CreditRepayID";
			this.colCreditRepayID.Name = "colCreditRepayID";
			this.colCreditRepayID.OptionsColumn.AllowEdit = false;
			this.colCreditRepayID.Visible = true;
			this.colCreditRepayID.VisibleIndex = 9;
			// 
			// colExtendSerial
			// 
			this.colExtendSerial.Caption = "展期流水号";
			this.colExtendSerial.FieldName = "ExtendSerial";
			this.colExtendSerial.Name = "colExtendSerial";
			this.colExtendSerial.OptionsColumn.AllowEdit = false;
			this.colExtendSerial.Visible = true;
			this.colExtendSerial.VisibleIndex = 10;
			// 
			// colDebtExtendCancelAction
			// 
			this.colDebtExtendCancelAction.Caption = "操作";
			this.colDebtExtendCancelAction.ColumnEdit = this.ribe_DebtExtendCancel;
			this.colDebtExtendCancelAction.Name = "colDebtExtendCancelAction";
			this.colDebtExtendCancelAction.Visible = true;
			this.colDebtExtendCancelAction.VisibleIndex = 11;
			// 
			// ribe_DebtExtendCancel
			// 
			this.ribe_DebtExtendCancel.AutoHeight = false;
			serializableAppearanceObject9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			serializableAppearanceObject9.ForeColor = System.Drawing.Color.FromArgb(212, 60, 64);
			serializableAppearanceObject9.Options.UseFont = true;
			serializableAppearanceObject9.Options.UseForeColor = true;
			this.ribe_DebtExtendCancel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤销", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.ribe_DebtExtendCancel.Name = "ribe_DebtExtendCancel";
			this.ribe_DebtExtendCancel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "节点号";
			this.gridColumn2.FieldName = "ServerId";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 0;
			this.gridColumn2.Width = 66;
			// 
			// DebtExtendForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(587, 493);
			this.Controls.Add(this.debtExtendTabPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "DebtExtendForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "合约展期";
			((System.ComponentModel.ISupportInitialize)(this.debtExtendTabPanel)).EndInit();
			this.debtExtendTabPanel.ResumeLayout(false);
			this.pgExtendableLongDebt.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridExtendableLongDebt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.appCreditBuyCreditDebtDataBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewExtendableLongDebt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribe_crtLongDebtExtendAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			this.pgExtendableShortDebt.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridExtendableShortDebt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.appCreditSellCreditDebtDataBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewExtendableShortDebt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribe_crtShortDebtExtendAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			this.pgCancleableExtendDebt.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCancelableExtend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.appCancelableCreditDebtExtendDataBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCancelableExtend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribe_DebtExtendCancel)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraBars.Navigation.TabPane debtExtendTabPanel;
		private DevExpress.XtraBars.Navigation.TabNavigationPage pgExtendableLongDebt;
		private DevExpress.XtraBars.Navigation.TabNavigationPage pgExtendableShortDebt;
		private DevExpress.XtraBars.Navigation.TabNavigationPage pgCancleableExtendDebt;
		private DevExpress.XtraGrid.GridControl gridExtendableLongDebt;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewExtendableLongDebt;
		private DevExpress.XtraGrid.GridControl gridExtendableShortDebt;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewExtendableShortDebt;
		private DevExpress.XtraGrid.GridControl gridCancelableExtend;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewCancelableExtend;
		private System.Windows.Forms.BindingSource appCreditBuyCreditDebtDataBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colSecurityID;
		private DevExpress.XtraGrid.Columns.GridColumn colOpenDate;
		private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colExtendNum;
		private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
		private DevExpress.XtraGrid.Columns.GridColumn colUnpaidAmountTotal;
		private System.Windows.Forms.BindingSource appCreditSellCreditDebtDataBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colSecurityID1;
		private DevExpress.XtraGrid.Columns.GridColumn colOpenDate1;
		private DevExpress.XtraGrid.Columns.GridColumn colExpireDate1;
		private DevExpress.XtraGrid.Columns.GridColumn colVolume1;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
		private DevExpress.XtraGrid.Columns.GridColumn colUnpaidVolume1;
		private DevExpress.XtraGrid.Columns.GridColumn colUnpaidInterestFee1;
		private DevExpress.XtraGrid.Columns.GridColumn colExtendNum1;
		private DevExpress.XtraGrid.Columns.GridColumn colSecurityName1;
		private DevExpress.XtraGrid.Columns.GridColumn colUnpaidAmountTotal1;
		private System.Windows.Forms.BindingSource appCancelableCreditDebtExtendDataBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colExtendSerial;
		private DevExpress.XtraGrid.Columns.GridColumn colSecurityID2;
		private DevExpress.XtraGrid.Columns.GridColumn colOldExpireDate;
		private DevExpress.XtraGrid.Columns.GridColumn colNewExpireDate;
		private DevExpress.XtraGrid.Columns.GridColumn colExtendStatus;
		private DevExpress.XtraGrid.Columns.GridColumn colStatusMsg;
		private DevExpress.XtraGrid.Columns.GridColumn colCommisition;
		private DevExpress.XtraGrid.Columns.GridColumn colCreditRepayID;
		private DevExpress.XtraGrid.Columns.GridColumn colOperateTime;
		private DevExpress.XtraGrid.Columns.GridColumn colCrtLongExtend;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribe_crtLongDebtExtendAction;
		private DevExpress.XtraGrid.Columns.GridColumn colCrtShortDebtExtend;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribe_crtShortDebtExtendAction;
		private DevExpress.XtraGrid.Columns.GridColumn colDebtExtendSecurityName;
		private DevExpress.XtraGrid.Columns.GridColumn colDebtExtendCancelAction;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribe_DebtExtendCancel;
		private DevExpress.XtraGrid.Columns.GridColumn colSelectBuy;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraGrid.Columns.GridColumn colSell;
		private DevExpress.XtraEditors.SimpleButton btn_Buy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.SimpleButton btn_Sell;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
	}
}
