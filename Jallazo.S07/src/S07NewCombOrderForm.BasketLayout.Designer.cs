namespace Jallazo.S07
{
    partial class S07NewCombOrderForm
    {
        private void InitializeComponentPart9()// 算法组合
        {
            this.lytBasket.BackColor = System.Drawing.Color.Transparent;
            this.lytBasket.Controls.Add(this.checkEdit1);
            this.lytBasket.Controls.Add(this.btn_Import);
            this.lytBasket.Controls.Add(this.rg_Direction);
            this.lytBasket.Controls.Add(this.gridControlGBasketItem);
            this.lytBasket.Controls.Add(this.cmb_allBasket);
            this.lytBasket.Controls.Add(this.btn_manageBasket);
            this.lytBasket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytBasket.Location = new System.Drawing.Point(0, 0);
            this.lytBasket.Name = "lytBasket";
            this.lytBasket.Root = this.layoutControlGroup4;
            this.lytBasket.Size = new System.Drawing.Size(466, 252);
            this.lytBasket.TabIndex = 0;
            this.lytBasket.Text = "layoutControl1";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(5, 187);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "勾选全部修改";
            this.checkEdit1.Size = new System.Drawing.Size(456, 19);
            this.checkEdit1.StyleController = this.lytBasket;
            this.checkEdit1.TabIndex = 13;
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(362, 5);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(99, 22);
            this.btn_Import.StyleController = this.lytBasket;
            this.btn_Import.TabIndex = 12;
            this.btn_Import.Text = "装载";
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // rg_Direction
            // 
            this.rg_Direction.Location = new System.Drawing.Point(5, 210);
            this.rg_Direction.MinimumSize = new System.Drawing.Size(0, 25);
            this.rg_Direction.Name = "rg_Direction";
            this.rg_Direction.Properties.AllowFocused = false;
            this.rg_Direction.Properties.Columns = 2;
            this.rg_Direction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem('0', "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem('1', "卖出")});
            this.rg_Direction.Size = new System.Drawing.Size(456, 37);
            this.rg_Direction.StyleController = this.lytBasket;
            this.rg_Direction.TabIndex = 9;
            this.rg_Direction.SelectedIndexChanged += new System.EventHandler(this.rg_Direction_SelectedIndexChanged);
            // 
            // gridControlGBasketItem
            // 
            this.gridControlGBasketItem.DataSource = this.gBasketItemDataBindingSource;
            this.gridControlGBasketItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControlGBasketItem.Location = new System.Drawing.Point(5, 31);
            this.gridControlGBasketItem.MainView = this.gridViewGBasketItem;
            this.gridControlGBasketItem.Name = "gridControlGBasketItem";
            this.gridControlGBasketItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2});
            this.gridControlGBasketItem.Size = new System.Drawing.Size(456, 152);
            this.gridControlGBasketItem.TabIndex = 5;
            this.gridControlGBasketItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGBasketItem});
            // 
            // gBasketItemDataBindingSource
            // 
            this.gBasketItemDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.GBasketItemData);
            // 
            // gridViewGBasketItem
            // 
            this.gridViewGBasketItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExchangeID,
            this.colStockID,
            this.colVolume,
            this.gr_Dirtction,
            this.gr_Spin,
            this.gr_BeginTime,
            this.gr_EndTime});
            this.gridViewGBasketItem.FixedLineWidth = 3;
            this.gridViewGBasketItem.GridControl = this.gridControlGBasketItem;
            this.gridViewGBasketItem.Name = "gridViewGBasketItem";
            this.gridViewGBasketItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewGBasketItem.OptionsView.ShowGroupPanel = false;
            // 
            // colExchangeID
            // 
            this.colExchangeID.Caption = "交易所";
            this.colExchangeID.FieldName = "ExchangeID";
            this.colExchangeID.Name = "colExchangeID";
            this.colExchangeID.OptionsColumn.AllowEdit = false;
            this.colExchangeID.Visible = true;
            this.colExchangeID.VisibleIndex = 0;
            // 
            // colStockID
            // 
            this.colStockID.Caption = "代码";
            this.colStockID.FieldName = "StockID";
            this.colStockID.Name = "colStockID";
            this.colStockID.OptionsColumn.AllowEdit = false;
            this.colStockID.Visible = true;
            this.colStockID.VisibleIndex = 1;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "数量";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 2;
            // 
            // gr_Dirtction
            // 
            this.gr_Dirtction.Caption = "方向";
            this.gr_Dirtction.ColumnEdit = this.repositoryItemComboBox1;
            this.gr_Dirtction.MinWidth = 22;
            this.gr_Dirtction.Name = "gr_Dirtction";
            this.gr_Dirtction.Visible = true;
            this.gr_Dirtction.VisibleIndex = 3;
            this.gr_Dirtction.Width = 82;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "买入",
            "卖出"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gr_Spin
            // 
            this.gr_Spin.Caption = "下单间隔";
            this.gr_Spin.ColumnEdit = this.repositoryItemTextEdit1;
            this.gr_Spin.MinWidth = 22;
            this.gr_Spin.Name = "gr_Spin";
            this.gr_Spin.Visible = true;
            this.gr_Spin.VisibleIndex = 4;
            this.gr_Spin.Width = 82;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "[0-9]*";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gr_BeginTime
            // 
            this.gr_BeginTime.Caption = "开始时间";
            this.gr_BeginTime.ColumnEdit = this.repositoryItemTimeEdit1;
            this.gr_BeginTime.MinWidth = 22;
            this.gr_BeginTime.Name = "gr_BeginTime";
            this.gr_BeginTime.Visible = true;
            this.gr_BeginTime.VisibleIndex = 5;
            this.gr_BeginTime.Width = 82;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // gr_EndTime
            // 
            this.gr_EndTime.Caption = "结束时间";
            this.gr_EndTime.ColumnEdit = this.repositoryItemTimeEdit2;
            this.gr_EndTime.MinWidth = 22;
            this.gr_EndTime.Name = "gr_EndTime";
            this.gr_EndTime.Visible = true;
            this.gr_EndTime.VisibleIndex = 6;
            this.gr_EndTime.Width = 82;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // cmb_allBasket
            // 
            this.cmb_allBasket.Location = new System.Drawing.Point(32, 5);
            this.cmb_allBasket.Name = "cmb_allBasket";
            this.cmb_allBasket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_allBasket.Size = new System.Drawing.Size(216, 20);
            this.cmb_allBasket.StyleController = this.lytBasket;
            this.cmb_allBasket.TabIndex = 10;
            // 
            // btn_manageBasket
            // 
            this.btn_manageBasket.Location = new System.Drawing.Point(252, 5);
            this.btn_manageBasket.Name = "btn_manageBasket";
            this.btn_manageBasket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_manageBasket.Size = new System.Drawing.Size(106, 22);
            this.btn_manageBasket.StyleController = this.lytBasket;
            this.btn_manageBasket.TabIndex = 11;
            this.btn_manageBasket.Text = "管理";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem25,
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.layoutControlItem28,
            this.layoutControlItem29});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup4.Size = new System.Drawing.Size(466, 252);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.gridControlGBasketItem;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(460, 156);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.rg_Direction;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 205);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(460, 41);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.cmb_allBasket;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(247, 26);
            this.layoutControlItem20.Text = "篮子";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btn_manageBasket;
            this.layoutControlItem22.Location = new System.Drawing.Point(247, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btn_Import;
            this.layoutControlItem28.Location = new System.Drawing.Point(357, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(103, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.checkEdit1;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(460, 23);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "组合";
            this.tabNavigationPage1.Controls.Add(this.layoutControl1);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.PageVisible = false;
            this.tabNavigationPage1.Size = new System.Drawing.Size(466, 252);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.cb_User);
            this.layoutControl1.Controls.Add(this.btn_User);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup5;
            this.layoutControl1.Size = new System.Drawing.Size(466, 252);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(11, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(264, 14);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "为了确保数据准确，请每次重新生成您的标准组合";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.BasketItemDataUserBingdingSource;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl1.Location = new System.Drawing.Point(11, 54);
            this.gridControl1.MainView = this.gr_User;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(444, 188);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gr_User});
            // 
            // BasketItemDataUserBingdingSource
            // 
            this.BasketItemDataUserBingdingSource.DataSource = typeof(Jallazo.Common.MetaData.GBasketItemUserData);
            // 
            // gr_User
            // 
            this.gr_User.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gr_UerDirtction,
            this.gridColumn5});
            this.gr_User.FixedLineWidth = 3;
            this.gr_User.GridControl = this.gridControl1;
            this.gr_User.Name = "gr_User";
            this.gr_User.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gr_User.OptionsView.ShowGroupPanel = false;
            this.gr_User.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvUserBarket_RowCellStyle);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "交易所";
            this.gridColumn1.FieldName = "ExchangeIdStr";
            this.gridColumn1.MinWidth = 22;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 82;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "代码";
            this.gridColumn2.FieldName = "StockID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gr_UerDirtction
            // 
            this.gr_UerDirtction.Caption = "方向";
            this.gr_UerDirtction.FieldName = "Direction";
            this.gr_UerDirtction.MinWidth = 22;
            this.gr_UerDirtction.Name = "gr_UerDirtction";
            this.gr_UerDirtction.Visible = true;
            this.gr_UerDirtction.VisibleIndex = 1;
            this.gr_UerDirtction.Width = 82;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "数量";
            this.gridColumn5.FieldName = "Volume";
            this.gridColumn5.MinWidth = 22;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 82;
            // 
            // cb_User
            // 
            this.cb_User.Location = new System.Drawing.Point(38, 10);
            this.cb_User.Name = "cb_User";
            this.cb_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_User.Size = new System.Drawing.Size(301, 20);
            this.cb_User.StyleController = this.layoutControl1;
            this.cb_User.TabIndex = 0;
            this.cb_User.SelectedIndexChanged += new System.EventHandler(this.cb_User_SelectedIndexChanged);
            // 
            // btn_User
            // 
            this.btn_User.Location = new System.Drawing.Point(343, 10);
            this.btn_User.Name = "btn_User";
            this.btn_User.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_User.Size = new System.Drawing.Size(112, 22);
            this.btn_User.StyleController = this.layoutControl1;
            this.btn_User.TabIndex = 2;
            this.btn_User.Text = "管理";
            this.btn_User.Click += new System.EventHandler(this.btn_User_Click);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem27,
            this.layoutControlItem26});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(466, 252);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.cb_User;
            this.layoutControlItem23.CustomizationFormText = "篮子";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(332, 26);
            this.layoutControlItem23.Text = "组合";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btn_User;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem24.Location = new System.Drawing.Point(332, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(116, 26);
            this.layoutControlItem24.Text = "layoutControlItem22";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.gridControl1;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(448, 192);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.labelControl1;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(448, 18);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // appUserGMarketBindingSource
            // 
            this.appUserGMarketBindingSource.DataSource = typeof(Jallazo.Common.MetaData.UserGMarketData);
            //
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.Location = new System.Drawing.Point(60, 145);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Size = new System.Drawing.Size(397, 24);
            this.comboBoxEdit2.TabIndex = 11;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.comboBoxEdit2;
            this.layoutControlItem42.CustomizationFormText = "客户号";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 133);
            this.layoutControlItem42.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(114, 34);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(449, 34);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "客户号";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(60, 18);
            // 
            // S07NewCombOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 610);
            this.Controls.Add(this.targetStocksTabPanel);
            this.Name = "S07NewCombOrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Text = "算法委托单";
            ((System.ComponentModel.ISupportInitialize)(this.sfTabPanel)).EndInit();
            this.sfTabPanel.ResumeLayout(false);
            this.tpovPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytTPOV)).EndInit();
            this.lytTPOV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTPOVDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLimitPriceTypeTPOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTPOVUPPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTPOVDOWNPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTpov_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTpov_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTpovTip_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTpovTip_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).EndInit();
            this.twapPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytTWAP)).EndInit();
            this.lytTWAP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            this.vwapPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lytVWAP)).EndInit();
            this.lytVWAP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeVwapInterTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapErroTryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVWAPFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLimitPriceTypeVWAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVWAPUPPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVWAPDOWNPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPErroNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVwapType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVwap_UP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVwap_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVwapTip_UP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVwapTip_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVwapErroTryTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPDFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPDFloatTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem112)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem151)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTWAPOVDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPOVFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPOVStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPOVEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            this.TWAPPLUSPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPPLUSStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPPLUSEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPPLUSFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            this.vwapplusPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPPLUSStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPPLUSEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVWAPPLUSFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPPLUSStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPPLUSStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPPLUSEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPPLUSEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            this.povvaPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rg_CreditSellLX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVVARatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVVAFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            this.NTWAPPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapInterTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapErroTryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNTWAPStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNTWAPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNTWAPreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLimitPriceTypeTWAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTWAPUPPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTWAPDOWNPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPErroNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapRadioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTWAPType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwap_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciTwap_Down)).EndInit();
        }
    }
}
