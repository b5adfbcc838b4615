namespace Jallazo.Stock
{
    public partial class XtraStockOrderForm
    {
        private void InitializeComponentPart3()
        {
            lc_mt_asset406.Appearance.ForeColor = System.Drawing.Color.Gold;
            lc_mt_asset406.Appearance.Options.UseFont = true;
            lc_mt_asset406.Appearance.Options.UseForeColor = true;
            lc_mt_asset406.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)lc_mt_asset406).Cursor = System.Windows.Forms.Cursors.Hand;
            ((System.Windows.Forms.Control)lc_mt_asset406).Location = new System.Drawing.Point(323, 81);
            ((System.Windows.Forms.Control)lc_mt_asset406).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lc_mt_asset406).Name = "lc_mt_asset406";
            ((System.Windows.Forms.Control)lc_mt_asset406).Size = new System.Drawing.Size(169, 19);
            lc_mt_asset406.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lc_mt_asset406).TabIndex = 24;
            ((System.Windows.Forms.Control)lc_mt_asset406).Text = "0.00";
            lc_mt_asset404.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lc_mt_asset404.Appearance.Options.UseFont = true;
            lc_mt_asset404.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)lc_mt_asset404).Location = new System.Drawing.Point(547, 58);
            ((System.Windows.Forms.Control)lc_mt_asset404).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lc_mt_asset404).Name = "lc_mt_asset404";
            ((System.Windows.Forms.Control)lc_mt_asset404).Size = new System.Drawing.Size(195, 19);
            lc_mt_asset404.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lc_mt_asset404).TabIndex = 23;
            ((System.Windows.Forms.Control)lc_mt_asset404).Text = "0.00";
            lc_mt_asset403.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lc_mt_asset403.Appearance.Options.UseFont = true;
            lc_mt_asset403.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)lc_mt_asset403).Location = new System.Drawing.Point(323, 58);
            ((System.Windows.Forms.Control)lc_mt_asset403).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lc_mt_asset403).Name = "lc_mt_asset403";
            ((System.Windows.Forms.Control)lc_mt_asset403).Size = new System.Drawing.Size(169, 19);
            lc_mt_asset403.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lc_mt_asset403).TabIndex = 22;
            ((System.Windows.Forms.Control)lc_mt_asset403).Text = "0.00";
            ((System.Windows.Forms.Control)lc_mt_asset403).Click += new System.EventHandler(Lc_mt_asset3_Click);
            lc_mt_asset402.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lc_mt_asset402.Appearance.Options.UseFont = true;
            lc_mt_asset402.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)lc_mt_asset402).Location = new System.Drawing.Point(67, 58);
            ((System.Windows.Forms.Control)lc_mt_asset402).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lc_mt_asset402).Name = "lc_mt_asset402";
            ((System.Windows.Forms.Control)lc_mt_asset402).Size = new System.Drawing.Size(201, 19);
            lc_mt_asset402.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lc_mt_asset402).TabIndex = 21;
            ((System.Windows.Forms.Control)lc_mt_asset402).Text = "0.00";
            lc_mt_asset401.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lc_mt_asset401.Appearance.Options.UseFont = true;
            lc_mt_asset401.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)lc_mt_asset401).Location = new System.Drawing.Point(67, 35);
            ((System.Windows.Forms.Control)lc_mt_asset401).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lc_mt_asset401).Name = "lc_mt_asset401";
            ((System.Windows.Forms.Control)lc_mt_asset401).Size = new System.Drawing.Size(201, 19);
            lc_mt_asset401.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lc_mt_asset401).TabIndex = 20;
            ((System.Windows.Forms.Control)lc_mt_asset401).Text = "0.00";
            ((System.Windows.Forms.Control)lcHideAsset509).Cursor = System.Windows.Forms.Cursors.Hand;
            lcHideAsset509.ImageOptions.ImageIndex = 3;
            lcHideAsset509.ImageOptions.Images = imgs_topmost;
            ((System.Windows.Forms.Control)lcHideAsset509).Location = new System.Drawing.Point(726, 35);
            ((System.Windows.Forms.Control)lcHideAsset509).Name = "lcHideAsset509";
            ((System.Windows.Forms.Control)lcHideAsset509).Size = new System.Drawing.Size(16, 16);
            lcHideAsset509.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lcHideAsset509).TabIndex = 27;
            ((System.Windows.Forms.Control)lcHideAsset509).Click += new System.EventHandler(LcHideAsset_Click);
            lc_mt_asset507.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lc_mt_asset507.Appearance.Options.UseFont = true;
            lc_mt_asset507.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)lc_mt_asset507).Location = new System.Drawing.Point(547, 81);
            ((System.Windows.Forms.Control)lc_mt_asset507).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lc_mt_asset507).Name = "lc_mt_asset507";
            ((System.Windows.Forms.Control)lc_mt_asset507).Size = new System.Drawing.Size(195, 19);
            lc_mt_asset507.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lc_mt_asset507).TabIndex = 26;
            ((System.Windows.Forms.Control)lc_mt_asset507).Text = "0.00";
            lc_mt_asset505.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            lc_mt_asset505.Appearance.ForeColor = System.Drawing.Color.Gold;
            lc_mt_asset505.Appearance.Options.UseFont = true;
            lc_mt_asset505.Appearance.Options.UseForeColor = true;
            lc_mt_asset505.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)lc_mt_asset505).Cursor = System.Windows.Forms.Cursors.Hand;
            ((System.Windows.Forms.Control)lc_mt_asset505).Location = new System.Drawing.Point(67, 81);
            ((System.Windows.Forms.Control)lc_mt_asset505).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lc_mt_asset505).Name = "lc_mt_asset505";
            ((System.Windows.Forms.Control)lc_mt_asset505).Size = new System.Drawing.Size(201, 19);
            lc_mt_asset505.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lc_mt_asset505).TabIndex = 25;
            ((System.Windows.Forms.Control)lc_mt_asset505).Text = "0.00";
            lc_mt_asset506.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            lc_mt_asset506.Appearance.ForeColor = System.Drawing.Color.Gold;
            lc_mt_asset506.Appearance.Options.UseFont = true;
            lc_mt_asset506.Appearance.Options.UseForeColor = true;
            lc_mt_asset506.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)lc_mt_asset506).Cursor = System.Windows.Forms.Cursors.Hand;
            ((System.Windows.Forms.Control)lc_mt_asset506).Location = new System.Drawing.Point(323, 81);
            ((System.Windows.Forms.Control)lc_mt_asset506).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lc_mt_asset506).Name = "lc_mt_asset506";
            ((System.Windows.Forms.Control)lc_mt_asset506).Size = new System.Drawing.Size(169, 19);
            lc_mt_asset506.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lc_mt_asset506).TabIndex = 24;
            ((System.Windows.Forms.Control)lc_mt_asset506).Text = "0.00";
            lc_mt_asset504.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lc_mt_asset504.Appearance.Options.UseFont = true;
            lc_mt_asset504.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)lc_mt_asset504).Location = new System.Drawing.Point(547, 58);
            ((System.Windows.Forms.Control)lc_mt_asset504).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lc_mt_asset504).Name = "lc_mt_asset504";
            ((System.Windows.Forms.Control)lc_mt_asset504).Size = new System.Drawing.Size(195, 19);
            lc_mt_asset504.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lc_mt_asset504).TabIndex = 23;
            ((System.Windows.Forms.Control)lc_mt_asset504).Text = "0.00";
            lc_mt_asset503.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lc_mt_asset503.Appearance.Options.UseFont = true;
            lc_mt_asset503.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)lc_mt_asset503).Location = new System.Drawing.Point(323, 58);
            ((System.Windows.Forms.Control)lc_mt_asset503).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lc_mt_asset503).Name = "lc_mt_asset503";
            ((System.Windows.Forms.Control)lc_mt_asset503).Size = new System.Drawing.Size(169, 19);
            lc_mt_asset503.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lc_mt_asset503).TabIndex = 22;
            ((System.Windows.Forms.Control)lc_mt_asset503).Text = "0.00";
            ((System.Windows.Forms.Control)lc_mt_asset503).Click += new System.EventHandler(Lc_mt_asset3_Click);
            lc_mt_asset502.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lc_mt_asset502.Appearance.Options.UseFont = true;
            lc_mt_asset502.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)lc_mt_asset502).Location = new System.Drawing.Point(67, 58);
            ((System.Windows.Forms.Control)lc_mt_asset502).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lc_mt_asset502).Name = "lc_mt_asset502";
            ((System.Windows.Forms.Control)lc_mt_asset502).Size = new System.Drawing.Size(201, 19);
            lc_mt_asset502.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lc_mt_asset502).TabIndex = 21;
            ((System.Windows.Forms.Control)lc_mt_asset502).Text = "0.00";
            lc_mt_asset501.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lc_mt_asset501.Appearance.Options.UseFont = true;
            lc_mt_asset501.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            ((System.Windows.Forms.Control)lc_mt_asset501).Location = new System.Drawing.Point(67, 35);
            ((System.Windows.Forms.Control)lc_mt_asset501).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)lc_mt_asset501).Name = "lc_mt_asset501";
            ((System.Windows.Forms.Control)lc_mt_asset501).Size = new System.Drawing.Size(201, 19);
            lc_mt_asset501.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)lc_mt_asset501).TabIndex = 20;
            ((System.Windows.Forms.Control)lc_mt_asset501).Text = "0.00";
            ((System.Windows.Forms.Control)btn_Close_Port).Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            btn_Close_Port.Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)btn_Close_Port).Location = new System.Drawing.Point(684, 280);
            ((System.Windows.Forms.Control)btn_Close_Port).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)btn_Close_Port).MaximumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)btn_Close_Port).MinimumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)btn_Close_Port).Name = "btn_Close_Port";
            ((System.Windows.Forms.Control)btn_Close_Port).Size = new System.Drawing.Size(70, 22);
            btn_Close_Port.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)btn_Close_Port).TabIndex = 15;
            ((System.Windows.Forms.Control)btn_Close_Port).Text = "一键平仓";
            btn_Close_Port.ToolTip = "将选中的持仓以市价或对手价立即卖出";
            ((System.Windows.Forms.Control)btn_Close_Port).Click += new System.EventHandler(btn_Close_Port_Click);
            ((System.Windows.Forms.Control)btn_Sell_Port).Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            btn_Sell_Port.Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)btn_Sell_Port).Location = new System.Drawing.Point(556, 280);
            ((System.Windows.Forms.Control)btn_Sell_Port).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)btn_Sell_Port).MaximumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)btn_Sell_Port).MinimumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)btn_Sell_Port).Name = "btn_Sell_Port";
            ((System.Windows.Forms.Control)btn_Sell_Port).Size = new System.Drawing.Size(70, 22);
            btn_Sell_Port.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)btn_Sell_Port).TabIndex = 101;
            ((System.Windows.Forms.Control)btn_Sell_Port).Text = "一键卖出";
            ((System.Windows.Forms.Control)btn_Sell_Port).Click += new System.EventHandler(btn_Sell_Port_Click);
            ((System.Windows.Forms.Control)btn_addPortfolio).Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            btn_addPortfolio.Appearance.Options.UseForeColor = true;
            btn_addPortfolio.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ((System.Windows.Forms.Control)btn_addPortfolio).Location = new System.Drawing.Point(192, 280);
            ((System.Windows.Forms.Control)btn_addPortfolio).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)btn_addPortfolio).MaximumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)btn_addPortfolio).MinimumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)btn_addPortfolio).Name = "btn_addPortfolio";
            ((System.Windows.Forms.Control)btn_addPortfolio).Size = new System.Drawing.Size(70, 22);
            btn_addPortfolio.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)btn_addPortfolio).TabIndex = 18;
            ((System.Windows.Forms.Control)btn_addPortfolio).Text = "一键关注";
            btn_addPortfolio.ToolTip = "将选中的持仓股票代码加入到自选股";
            ((System.Windows.Forms.Control)btn_addPortfolio).Click += new System.EventHandler(Btn_addPortfoilo_Click);
            ((System.Windows.Forms.Control)btn_smartMovePosition).Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            ((System.Windows.Forms.Control)btn_smartMovePosition).Location = new System.Drawing.Point(118, 280);
            ((System.Windows.Forms.Control)btn_smartMovePosition).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)btn_smartMovePosition).MaximumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)btn_smartMovePosition).MinimumSize = new System.Drawing.Size(70, 22);
            ((System.Windows.Forms.Control)btn_smartMovePosition).Name = "btn_smartMovePosition";
            ((System.Windows.Forms.Control)btn_smartMovePosition).Size = new System.Drawing.Size(70, 22);
            btn_smartMovePosition.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)btn_smartMovePosition).TabIndex = 19;
            ((System.Windows.Forms.Control)btn_smartMovePosition).Text = "智能调仓";
            btn_smartMovePosition.ToolTip = "指定目标仓位并根据当前持仓，计算调仓数量";
            ((System.Windows.Forms.Control)btn_exportPosition).Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            ((System.Windows.Forms.Control)btn_exportPosition).Location = new System.Drawing.Point(576, 280);
            ((System.Windows.Forms.Control)btn_exportPosition).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)btn_exportPosition).MaximumSize = new System.Drawing.Size(50, 22);
            ((System.Windows.Forms.Control)btn_exportPosition).MinimumSize = new System.Drawing.Size(50, 22);
            ((System.Windows.Forms.Control)btn_exportPosition).Name = "btn_exportPosition";
            ((System.Windows.Forms.Control)btn_exportPosition).Size = new System.Drawing.Size(50, 22);
            btn_exportPosition.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)btn_exportPosition).TabIndex = 16;
            ((System.Windows.Forms.Control)btn_exportPosition).Text = "导出";
            ((System.Windows.Forms.Control)btn_exportPosition).Visible = false;
            ((System.Windows.Forms.Control)btnPositionManagement).Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            ((System.Windows.Forms.Control)btnPositionManagement).Location = new System.Drawing.Point(512, 280);
            ((System.Windows.Forms.Control)btnPositionManagement).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)btnPositionManagement).MaximumSize = new System.Drawing.Size(60, 22);
            ((System.Windows.Forms.Control)btnPositionManagement).MinimumSize = new System.Drawing.Size(60, 22);
            ((System.Windows.Forms.Control)btnPositionManagement).Name = "btnPositionManagement";
            ((System.Windows.Forms.Control)btnPositionManagement).Size = new System.Drawing.Size(60, 22);
            btnPositionManagement.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)btnPositionManagement).TabIndex = 17;
            ((System.Windows.Forms.Control)btnPositionManagement).Text = "定时单";
            ((System.Windows.Forms.Control)btnPositionManagement).Visible = false;
            ((System.Windows.Forms.Control)gridPosition).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            gridPosition.DataSource = appCommonPositionDataBindingSource;
            ((System.Windows.Forms.Control)gridPosition.EmbeddedNavigator).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)gridPosition).Font = new System.Drawing.Font("Tahoma", 9F);
            ((System.Windows.Forms.Control)gridPosition).Location = new System.Drawing.Point(4, 116);
            gridPosition.MainView = gridViewPosition;
            ((System.Windows.Forms.Control)gridPosition).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)gridPosition).Name = "gridPosition";
            gridPosition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemButtonEdit1,
            repositoryItemCheckEdit1});
            ((System.Windows.Forms.Control)gridPosition).Size = new System.Drawing.Size(750, 160);
            ((System.Windows.Forms.Control)gridPosition).TabIndex = 1;
            gridPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewPosition,
            gridView3});
            gridViewPosition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn4,
            colPositionInvestor,
            colPositionShareholder,
            colPositionSecurityID,
            colSecurityName2,
            gridColumn2,
            colPositionMarketValue,
            colPostionHoldingCost,
            colPositionDailyProfit,
            colPositionFltProfit,
            colPorfitRatio,
            colPositionAvailVol,
            colPositionVol,
            colPositionCost,
            colPositionCurPrice,
            gridColumn15,
            colPositionSingleRate,
            colBoDuan,
            colPstServerID});
            gridViewPosition.DetailHeight = 349;
            gridViewPosition.FixedLineWidth = 1;
            gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewPosition.GridControl = gridPosition;
            gridViewPosition.Name = "gridViewPosition";
            gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewPosition.OptionsView.ShowGroupPanel = false;
            gridViewPosition.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewPosition.OptionsView.ShowIndicator = false;
            gridViewPosition.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridColumn4.Caption = " ";
            gridColumn4.ColumnEdit = repositoryItemCheckEdit1;
            gridColumn4.FieldName = "IsSelected";
            gridColumn4.MinWidth = 21;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 0;
            gridColumn4.Width = 29;
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(RepositoryItemCheckEdit1_CheckedChanged);
            colPositionInvestor.Caption = "客户号";
            colPositionInvestor.FieldName = "InvestorID";
            colPositionInvestor.Name = "colPositionInvestor";
            colPositionInvestor.OptionsColumn.AllowEdit = false;
            colPositionInvestor.Visible = true;
            colPositionInvestor.VisibleIndex = 1;
            colPositionInvestor.Width = 52;
            colPositionShareholder.Caption = "股东代码";
            colPositionShareholder.FieldName = "ShareHolderID";
            colPositionShareholder.Name = "colPositionShareholder";
            colPositionShareholder.OptionsColumn.AllowEdit = false;
            colPositionShareholder.Visible = true;
            colPositionShareholder.VisibleIndex = 2;
            colPositionShareholder.Width = 52;
            colPositionSecurityID.Caption = "代码";
            colPositionSecurityID.FieldName = "SecurityID";
            colPositionSecurityID.Name = "colPositionSecurityID";
            colPositionSecurityID.OptionsColumn.AllowEdit = false;
            colPositionSecurityID.Visible = true;
            colPositionSecurityID.VisibleIndex = 3;
            colPositionSecurityID.Width = 52;
            colSecurityName2.Caption = "证券名称";
            colSecurityName2.FieldName = "SecurityName";
            colSecurityName2.Name = "colSecurityName2";
            colSecurityName2.OptionsColumn.AllowEdit = false;
            colSecurityName2.Visible = true;
            colSecurityName2.VisibleIndex = 4;
            colSecurityName2.Width = 52;
            gridColumn2.Caption = "交易所";
            gridColumn2.FieldName = "ExchangeChn";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 5;
            gridColumn2.Width = 52;
            colPositionMarketValue.Caption = "市值";
            colPositionMarketValue.DisplayFormat.FormatString = "f2";
            colPositionMarketValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPositionMarketValue.FieldName = "MarketValue";
            colPositionMarketValue.Name = "colPositionMarketValue";
            colPositionMarketValue.OptionsColumn.AllowEdit = false;
            colPositionMarketValue.Visible = true;
            colPositionMarketValue.VisibleIndex = 6;
            colPositionMarketValue.Width = 52;
            colPostionHoldingCost.Caption = "成本价";
            colPostionHoldingCost.DisplayFormat.FormatString = "f3";
            colPostionHoldingCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPostionHoldingCost.FieldName = "CostPriceStr";
            colPostionHoldingCost.MinWidth = 21;
            colPostionHoldingCost.Name = "colPostionHoldingCost";
            colPostionHoldingCost.OptionsColumn.AllowEdit = false;
            colPostionHoldingCost.Visible = true;
            colPostionHoldingCost.VisibleIndex = 7;
            colPostionHoldingCost.Width = 52;
            colPositionDailyProfit.Caption = "当日盈亏";
            colPositionDailyProfit.DisplayFormat.FormatString = "f2";
            colPositionDailyProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPositionDailyProfit.FieldName = "DailyProfit";
            colPositionDailyProfit.Name = "colPositionDailyProfit";
            colPositionDailyProfit.OptionsColumn.AllowEdit = false;
            colPositionDailyProfit.Visible = true;
            colPositionDailyProfit.VisibleIndex = 8;
            colPositionDailyProfit.Width = 52;
            colPositionFltProfit.Caption = "浮动盈亏";
            colPositionFltProfit.DisplayFormat.FormatString = "f2";
            colPositionFltProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPositionFltProfit.FieldName = "FloatingProfit";
            colPositionFltProfit.Name = "colPositionFltProfit";
            colPositionFltProfit.OptionsColumn.AllowEdit = false;
            colPositionFltProfit.Visible = true;
            colPositionFltProfit.VisibleIndex = 9;
            colPositionFltProfit.Width = 52;
            colPorfitRatio.Caption = "盈亏比例";
            colPorfitRatio.DisplayFormat.FormatString = "P2";
            colPorfitRatio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPorfitRatio.FieldName = "ProfitRatio";
            colPorfitRatio.Name = "colPorfitRatio";
            colPorfitRatio.OptionsColumn.AllowEdit = false;
            colPorfitRatio.Visible = true;
            colPorfitRatio.VisibleIndex = 10;
            colPorfitRatio.Width = 62;
            colPositionAvailVol.Caption = "可用持仓";
            colPositionAvailVol.FieldName = "AvailablePosition";
            colPositionAvailVol.Name = "colPositionAvailVol";
            colPositionAvailVol.OptionsColumn.AllowEdit = false;
            colPositionAvailVol.Visible = true;
            colPositionAvailVol.VisibleIndex = 11;
            colPositionAvailVol.Width = 52;
            colPositionVol.Caption = "当前持仓";
            colPositionVol.FieldName = "Position";
            colPositionVol.Name = "colPositionVol";
            colPositionVol.OptionsColumn.AllowEdit = false;
            colPositionVol.Visible = true;
            colPositionVol.VisibleIndex = 12;
            colPositionVol.Width = 52;
            colPositionCost.Caption = "开仓成本";
            colPositionCost.DisplayFormat.FormatString = "f3";
            colPositionCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPositionCost.FieldName = "PositionCostPrice";
            colPositionCost.Name = "colPositionCost";
            colPositionCost.OptionsColumn.AllowEdit = false;
            colPositionCost.Width = 52;
            colPositionCurPrice.Caption = "当前价格";
            colPositionCurPrice.DisplayFormat.FormatString = "f3";
            colPositionCurPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPositionCurPrice.FieldName = "CurPrice";
            colPositionCurPrice.Name = "colPositionCurPrice";
            colPositionCurPrice.OptionsColumn.AllowEdit = false;
            colPositionCurPrice.Visible = true;
            colPositionCurPrice.VisibleIndex = 13;
            colPositionCurPrice.Width = 52;
            gridColumn15.Caption = "当日涨跌幅";
            gridColumn15.DisplayFormat.FormatString = "P2";
            gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn15.FieldName = "DayPriceChangePercent";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.AllowEdit = false;
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 14;
            colPositionSingleRate.Caption = "个股仓位";
            colPositionSingleRate.DisplayFormat.FormatString = "P";
            colPositionSingleRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPositionSingleRate.FieldName = "SinglePositionRate";
            colPositionSingleRate.Name = "colPositionSingleRate";
            colPositionSingleRate.Visible = true;
            colPositionSingleRate.VisibleIndex = 15;
            colPositionSingleRate.OptionsColumn.AllowEdit = false;
            colPstServerID.Caption = "节点号";
            colPstServerID.FieldName = "ServerId";
            colPstServerID.Name = "colPstServerID";
            colPstServerID.OptionsColumn.AllowEdit = false;
            colPstServerID.Width = 46;
            colPstServerID.Visible = true;
            colPstServerID.VisibleIndex = 16;
            colBoDuan.Caption = " 操作";
            colBoDuan.ColumnEdit = repositoryItemButtonEdit1;
            colBoDuan.Name = "colBoDuan";
            colBoDuan.Visible = true;
            colBoDuan.VisibleIndex = 17;
            colBoDuan.Width = 108;
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "波段捞金", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() { ForeColor = System.Drawing.Color.Gold, Options = { UseForeColor = true } }, new DevExpress.Utils.SerializableAppearanceObject() { BackColor = System.Drawing.Color.Red, Options = { UseBackColor = true } }, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "平仓", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject() { Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold), ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226))))), Options = { UseFont = true, UseForeColor = true } }, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "以市价或者对手价立即卖出", 1, null, DevExpress.Utils.ToolTipAnchor.Default)});
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);
            gridView3.DetailHeight = 349;
            gridView3.FixedLineWidth = 1;
            gridView3.GridControl = gridPosition;
            gridView3.Name = "gridView3";
            ((System.Windows.Forms.Control)ck_CloseAll).Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            ck_CloseAll.EditValue = true;
            ((System.Windows.Forms.Control)ck_CloseAll).Location = new System.Drawing.Point(4, 280);
            ((System.Windows.Forms.Control)ck_CloseAll).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)ck_CloseAll).MaximumSize = new System.Drawing.Size(46, 0);
            ((System.Windows.Forms.Control)ck_CloseAll).MinimumSize = new System.Drawing.Size(46, 0);
            ((System.Windows.Forms.Control)ck_CloseAll).Name = "ck_CloseAll";
            ck_CloseAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            ck_CloseAll.Properties.Appearance.Options.UseForeColor = true;
            ck_CloseAll.Properties.Caption = "全选";
            ((System.Windows.Forms.Control)ck_CloseAll).Size = new System.Drawing.Size(46, 19);
            ck_CloseAll.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)ck_CloseAll).TabIndex = 13;
            ck_CloseAll.CheckedChanged += new System.EventHandler(ck_CloseAll_CheckedChanged);
            ((System.Windows.Forms.Control)ck_ClosePart).Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            ((System.Windows.Forms.Control)ck_ClosePart).Location = new System.Drawing.Point(54, 280);
            ((System.Windows.Forms.Control)ck_ClosePart).Margin = new System.Windows.Forms.Padding(2);
            ((System.Windows.Forms.Control)ck_ClosePart).MaximumSize = new System.Drawing.Size(46, 0);
            ((System.Windows.Forms.Control)ck_ClosePart).MinimumSize = new System.Drawing.Size(46, 0);
            ((System.Windows.Forms.Control)ck_ClosePart).Name = "ck_ClosePart";
            ck_ClosePart.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            ck_ClosePart.Properties.Appearance.Options.UseForeColor = true;
            ck_ClosePart.Properties.Caption = "反选";
            ((System.Windows.Forms.Control)ck_ClosePart).Size = new System.Drawing.Size(46, 19);
            ck_ClosePart.StyleController = layoutControl2;
            ((System.Windows.Forms.Control)ck_ClosePart).TabIndex = 14;
            ck_ClosePart.CheckedChanged += new System.EventHandler(ck_ClosePart_CheckedChanged);
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem3,
            layoutControlItem9,
            layoutControlItem15,
            layoutControlItem16,
            layoutControlItem20,
            layoutControlItem24,
            emptySpaceItem5,
            emptySpaceItem8,
            layoutControlItem21,
            layoutControlGroup100,
            layoutControlGroup200,
            layoutControlGroup300,
            layoutControlGroup400,
            layoutControlGroup500,
            layoutControlItem36,
            layoutControlItem22,
            lci_Sell_Port});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new System.Drawing.Size(758, 306);
            layoutControlGroup1.TextVisible = false;
            layoutControlItem3.Control = gridPosition;
            layoutControlItem3.Location = new System.Drawing.Point(0, 112);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(754, 164);
            layoutControlItem3.MinSize = new System.Drawing.Size(754, 164);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            layoutControlItem9.Control = ck_CloseAll;
            layoutControlItem9.Location = new System.Drawing.Point(0, 276);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(50, 26);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            layoutControlItem15.Control = ck_ClosePart;
            layoutControlItem15.Location = new System.Drawing.Point(50, 276);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(50, 26);
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(100, 276);
            emptySpaceItem8.MaxSize = new System.Drawing.Size(14, 0);
            emptySpaceItem8.MinSize = new System.Drawing.Size(14, 8);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(14, 26);
            emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem21.Control = btn_smartMovePosition;
            layoutControlItem21.Location = new System.Drawing.Point(114, 276);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(74, 26);
            layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem21.TextVisible = false;
            layoutControlItem22.Control = btn_addPortfolio;
            layoutControlItem22.Location = new System.Drawing.Point(188, 276);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(74, 26);
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(262, 276);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(172, 26);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            lci_Sell_Port.Control = btn_Sell_Port;
            lci_Sell_Port.Location = new System.Drawing.Point(434, 276);
            lci_Sell_Port.Name = "lci_Sell_Port";
            lci_Sell_Port.Size = new System.Drawing.Size(74, 26);
            lci_Sell_Port.TextSize = new System.Drawing.Size(0, 0);
            lci_Sell_Port.TextVisible = false;
            layoutControlItem16.Control = btnPositionManagement;
            layoutControlItem16.Location = new System.Drawing.Point(508, 276);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(64, 26);
            layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem16.TextVisible = false;
            layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem20.Control = btn_exportPosition;
            layoutControlItem20.Location = new System.Drawing.Point(572, 276);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(54, 26);
            layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem20.TextVisible = false;
            layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem36.Control = btn_reloadPosition;
            layoutControlItem36.Location = new System.Drawing.Point(626, 276);
            layoutControlItem36.Name = "layoutControlItem36";
            layoutControlItem36.Size = new System.Drawing.Size(54, 26);
            layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem36.TextVisible = false;
            layoutControlItem36.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem24.Control = btn_Close_Port;
            layoutControlItem24.Location = new System.Drawing.Point(680, 276);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(74, 26);
            layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem24.TextVisible = false;
            layoutControlGroup100.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            layoutControlGroup100.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlGroup100.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem101,
            layoutControlItem102,
            layoutControlItem103,
            layoutControlItem104,
            layoutControlItem105,
            layoutControlItem106,
            layoutControlItem107,
            emptySpaceItem108,
            layoutControlItem109});
            layoutControlGroup100.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup100.Name = "layoutControlGroup100";
            layoutControlGroup100.Size = new System.Drawing.Size(754, 112);
            layoutControlGroup100.GroupBordersVisible = false;
            layoutControlItem101.Control = lc_mt_asset101;
            layoutControlItem101.Location = new System.Drawing.Point(0, 0);
            layoutControlItem101.Name = "layoutControlItem101";
            layoutControlItem101.Size = new System.Drawing.Size(256, 23);
            layoutControlItem101.Text = "总资产";
            layoutControlItem101.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem102.Control = lc_mt_asset102;
            layoutControlItem102.Location = new System.Drawing.Point(0, 23);
            layoutControlItem102.Name = "layoutControlItem102";
            layoutControlItem102.Size = new System.Drawing.Size(256, 23);
            layoutControlItem102.Text = "当日盈亏";
            layoutControlItem102.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem103.Control = lc_mt_asset103;
            layoutControlItem103.Location = new System.Drawing.Point(256, 23);
            layoutControlItem103.Name = "layoutControlItem103";
            layoutControlItem103.Size = new System.Drawing.Size(224, 23);
            layoutControlItem103.Text = "总市值";
            layoutControlItem103.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem104.Control = lc_mt_asset104;
            layoutControlItem104.Location = new System.Drawing.Point(480, 23);
            layoutControlItem104.Name = "layoutControlItem104";
            layoutControlItem104.Size = new System.Drawing.Size(250, 23);
            layoutControlItem104.Text = "仓位";
            layoutControlItem104.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem105.Control = lc_mt_asset105;
            layoutControlItem105.Location = new System.Drawing.Point(0, 46);
            layoutControlItem105.Name = "layoutControlItem105";
            layoutControlItem105.Size = new System.Drawing.Size(256, 23);
            layoutControlItem105.Text = "可取资金";
            layoutControlItem105.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem106.Control = lc_mt_asset106;
            layoutControlItem106.Location = new System.Drawing.Point(256, 46);
            layoutControlItem106.Name = "layoutControlItem106";
            layoutControlItem106.Size = new System.Drawing.Size(224, 23);
            layoutControlItem106.Text = "可用资金";
            layoutControlItem106.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem107.Control = lc_mt_asset107;
            layoutControlItem107.Location = new System.Drawing.Point(480, 46);
            layoutControlItem107.Name = "layoutControlItem107";
            layoutControlItem107.Size = new System.Drawing.Size(250, 23);
            layoutControlItem107.Text = "冻结资金";
            layoutControlItem107.TextSize = new System.Drawing.Size(48, 14);
            emptySpaceItem108.AllowHotTrack = false;
            emptySpaceItem108.Location = new System.Drawing.Point(256, 0);
            emptySpaceItem108.Name = "emptySpaceItem108";
            emptySpaceItem108.Size = new System.Drawing.Size(454, 23);
            emptySpaceItem108.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem109.Control = lcHideAsset109;
            layoutControlItem109.Location = new System.Drawing.Point(710, 0);
            layoutControlItem109.Name = "layoutControlItem109";
            layoutControlItem109.Size = new System.Drawing.Size(20, 23);
            layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem109.TextVisible = false;
            layoutControlGroup200.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            layoutControlGroup200.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlGroup200.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem201,
            layoutControlItem202,
            layoutControlItem203,
            layoutControlItem204,
            layoutControlItem205,
            layoutControlItem206,
            layoutControlItem207,
            emptySpaceItem208,
            layoutControlItem209});
            layoutControlGroup200.Location = new System.Drawing.Point(0, 1);
            layoutControlGroup200.Name = "layoutControlGroup200";
            layoutControlGroup200.Size = new System.Drawing.Size(754, 112);
            layoutControlGroup200.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroup200.GroupBordersVisible = false;
            layoutControlItem201.Control = lc_mt_asset201;
            layoutControlItem201.Location = new System.Drawing.Point(0, 0);
            layoutControlItem201.Name = "layoutControlItem201";
            layoutControlItem201.Size = new System.Drawing.Size(256, 23);
            layoutControlItem201.Text = "总资产";
            layoutControlItem201.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem202.Control = lc_mt_asset202;
            layoutControlItem202.Location = new System.Drawing.Point(0, 23);
            layoutControlItem202.Name = "layoutControlItem202";
            layoutControlItem202.Size = new System.Drawing.Size(256, 23);
            layoutControlItem202.Text = "当日盈亏";
            layoutControlItem202.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem203.Control = lc_mt_asset203;
            layoutControlItem203.Location = new System.Drawing.Point(256, 23);
            layoutControlItem203.Name = "layoutControlItem203";
            layoutControlItem203.Size = new System.Drawing.Size(224, 23);
            layoutControlItem203.Text = "总市值";
            layoutControlItem203.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem204.Control = lc_mt_asset204;
            layoutControlItem204.Location = new System.Drawing.Point(480, 23);
            layoutControlItem204.Name = "layoutControlItem204";
            layoutControlItem204.Size = new System.Drawing.Size(250, 23);
            layoutControlItem204.Text = "仓位";
            layoutControlItem204.TextSize = new System.Drawing.Size(48, 14);
            layoutControlItem205.Control = lc_mt_asset205;
            layoutControlItem205.Location = new System.Drawing.Point(0, 46);
            layoutControlItem205.Name = "layoutControlItem205";
            layoutControlItem205.Size = new System.Drawing.Size(256, 23);
            layoutControlItem205.Text = "可取资金";
            layoutControlItem205.TextSize = new System.Drawing.Size(48, 14);
        }
    }
}
