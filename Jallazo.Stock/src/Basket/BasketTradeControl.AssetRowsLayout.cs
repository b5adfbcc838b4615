/*
 * Sets up the position grid, its columns and row buttons, and five identical rows of asset labels.
 */
using Jallazo.BizAdapter;
using Jallazo.Common.Mvp;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jallazo.Stock.Basket
{
	/// <summary>
	///     一篮子交易控件
	/// </summary>
	public partial class BasketTradeControl :
		UserControl,
		IBasketTradeView<BasketTradePresenter>
	{
		/// <summary>
		/// Every control it touches must already be constructed, since it only sets properties and
		/// event wiring.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasketTradeControl));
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
			this.btnSmartPostion.Location = new System.Drawing.Point(843, 625);
			this.btnSmartPostion.MaximumSize = new System.Drawing.Size(70, 22);
			this.btnSmartPostion.MinimumSize = new System.Drawing.Size(70, 22);
			this.btnSmartPostion.Name = "btnSmartPostion";
			this.btnSmartPostion.Size = new System.Drawing.Size(70, 22);
			this.btnSmartPostion.StyleController = this.layoutControl5;
			this.btnSmartPostion.TabIndex = 28;
			this.btnSmartPostion.Text = "智能调仓";
			// 
			// gridPosition
			// 
			this.gridPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridPosition.DataSource = this.appCommonPositionDataBindingSource;
			this.gridPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
			this.gridPosition.Font = new System.Drawing.Font("Tahoma", 9F);
			this.gridPosition.Location = new System.Drawing.Point(12, 81);
			this.gridPosition.MainView = this.gridViewPosition;
			this.gridPosition.Margin = new System.Windows.Forms.Padding(2);
			this.gridPosition.Name = "gridPosition";
			this.gridPosition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemCheckEdit1});
			this.gridPosition.Size = new System.Drawing.Size(901, 540);
			this.gridPosition.TabIndex = 4;
			this.gridPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosition,
            this.gridView3});
			// 
			// appCommonPositionDataBindingSource
			// 
			this.appCommonPositionDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCommonPositionData);
			// 
			// gridViewPosition
			// 
			this.gridViewPosition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPositionInvestor,
            this.ID,
            this.colPositionShareholder,
            this.colPositionSecurityID,
            this.colSecurityName2,
            this.gridColumn12,
            this.colPositionMarketValue,
            this.colPostionHoldingCost,
            this.colPositionFltProfit,
            this.colPorfitRatio,
            this.colPositionAvailVol,
            this.colPositionVol,
            this.colPositionCost,
            this.colPositionCurPrice,
            this.gridColumn15,
            this.colPositionSingleRate,
            this.colPstServerID});
			this.gridViewPosition.DetailHeight = 349;
			this.gridViewPosition.FixedLineWidth = 1;
			this.gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewPosition.GridControl = this.gridPosition;
			this.gridViewPosition.Name = "gridViewPosition";
			this.gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewPosition.OptionsView.ShowGroupPanel = false;
			this.gridViewPosition.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
			this.gridViewPosition.OptionsView.ShowIndicator = false;
			this.gridViewPosition.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colPositionInvestor
			// 
			this.colPositionInvestor.Caption = "客户号";
			this.colPositionInvestor.FieldName = "InvestorID";
			this.colPositionInvestor.Name = "colPositionInvestor";
			this.colPositionInvestor.OptionsColumn.AllowEdit = false;
			this.colPositionInvestor.Visible = true;
			this.colPositionInvestor.VisibleIndex = 0;
			this.colPositionInvestor.Width = 52;
			// 
			// ID
			// 
			this.ID.Caption = "gridColumn16";
			this.ID.FieldName = "PrimaryKey";
			this.ID.Name = "ID";
			// 
			// colPositionShareholder
			// 
			this.colPositionShareholder.Caption = "股东代码";
			this.colPositionShareholder.FieldName = "ShareHolderID";
			this.colPositionShareholder.Name = "colPositionShareholder";
			this.colPositionShareholder.OptionsColumn.AllowEdit = false;
			this.colPositionShareholder.Visible = true;
			this.colPositionShareholder.VisibleIndex = 1;
			this.colPositionShareholder.Width = 52;
			// 
			// colPositionSecurityID
			// 
			this.colPositionSecurityID.Caption = "代码";
			this.colPositionSecurityID.FieldName = "SecurityID";
			this.colPositionSecurityID.Name = "colPositionSecurityID";
			this.colPositionSecurityID.OptionsColumn.AllowEdit = false;
			this.colPositionSecurityID.Visible = true;
			this.colPositionSecurityID.VisibleIndex = 2;
			this.colPositionSecurityID.Width = 52;
			// 
			// colSecurityName2
			// 
			this.colSecurityName2.Caption = "证券名称";
			this.colSecurityName2.FieldName = "SecurityName";
			this.colSecurityName2.Name = "colSecurityName2";
			this.colSecurityName2.OptionsColumn.AllowEdit = false;
			this.colSecurityName2.Visible = true;
			this.colSecurityName2.VisibleIndex = 3;
			this.colSecurityName2.Width = 52;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "交易所";
			this.gridColumn12.FieldName = "ExchangeChn";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.OptionsColumn.AllowEdit = false;
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 4;
			this.gridColumn12.Width = 52;
			// 
			// colPositionMarketValue
			// 
			this.colPositionMarketValue.Caption = "市值";
			this.colPositionMarketValue.DisplayFormat.FormatString = "f2";
			this.colPositionMarketValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPositionMarketValue.FieldName = "MarketValue";
			this.colPositionMarketValue.Name = "colPositionMarketValue";
			this.colPositionMarketValue.OptionsColumn.AllowEdit = false;
			this.colPositionMarketValue.Visible = true;
			this.colPositionMarketValue.VisibleIndex = 5;
			this.colPositionMarketValue.Width = 52;
			// 
			// colPostionHoldingCost
			// 
			this.colPostionHoldingCost.Caption = "成本价";
			this.colPostionHoldingCost.DisplayFormat.FormatString = "f3";
			this.colPostionHoldingCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPostionHoldingCost.FieldName = "CostPriceStr";
			this.colPostionHoldingCost.MinWidth = 21;
			this.colPostionHoldingCost.Name = "colPostionHoldingCost";
			this.colPostionHoldingCost.OptionsColumn.AllowEdit = false;
			this.colPostionHoldingCost.Visible = true;
			this.colPostionHoldingCost.VisibleIndex = 6;
			this.colPostionHoldingCost.Width = 52;
			// 
			// colPositionFltProfit
			// 
			this.colPositionFltProfit.Caption = "浮动盈亏";
			this.colPositionFltProfit.DisplayFormat.FormatString = "f2";
			this.colPositionFltProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPositionFltProfit.FieldName = "FloatingProfit";
			this.colPositionFltProfit.Name = "colPositionFltProfit";
			this.colPositionFltProfit.OptionsColumn.AllowEdit = false;
			this.colPositionFltProfit.Visible = true;
			this.colPositionFltProfit.VisibleIndex = 7;
			this.colPositionFltProfit.Width = 52;
			// 
			// colPorfitRatio
			// 
			this.colPorfitRatio.Caption = "盈亏比例";
			this.colPorfitRatio.DisplayFormat.FormatString = "P2";
			this.colPorfitRatio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPorfitRatio.FieldName = "ProfitRatio";
			this.colPorfitRatio.Name = "colPorfitRatio";
			this.colPorfitRatio.OptionsColumn.AllowEdit = false;
			this.colPorfitRatio.Visible = true;
			this.colPorfitRatio.VisibleIndex = 8;
			this.colPorfitRatio.Width = 62;
			// 
			// colPositionAvailVol
			// 
			this.colPositionAvailVol.Caption = "可用持仓";
			this.colPositionAvailVol.FieldName = "AvailablePosition";
			this.colPositionAvailVol.Name = "colPositionAvailVol";
			this.colPositionAvailVol.OptionsColumn.AllowEdit = false;
			this.colPositionAvailVol.Visible = true;
			this.colPositionAvailVol.VisibleIndex = 9;
			this.colPositionAvailVol.Width = 52;
			// 
			// colPositionVol
			// 
			this.colPositionVol.Caption = "当前持仓";
			this.colPositionVol.FieldName = "Position";
			this.colPositionVol.Name = "colPositionVol";
			this.colPositionVol.OptionsColumn.AllowEdit = false;
			this.colPositionVol.Visible = true;
			this.colPositionVol.VisibleIndex = 10;
			this.colPositionVol.Width = 52;
			// 
			// colPositionCost
			// 
			this.colPositionCost.Caption = "开仓成本";
			this.colPositionCost.DisplayFormat.FormatString = "f3";
			this.colPositionCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPositionCost.FieldName = "PositionCostPrice";
			this.colPositionCost.Name = "colPositionCost";
			this.colPositionCost.OptionsColumn.AllowEdit = false;
			this.colPositionCost.Width = 52;
			// 
			// colPositionCurPrice
			// 
			this.colPositionCurPrice.Caption = "当前价格";
			this.colPositionCurPrice.DisplayFormat.FormatString = "f3";
			this.colPositionCurPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPositionCurPrice.FieldName = "CurPrice";
			this.colPositionCurPrice.Name = "colPositionCurPrice";
			this.colPositionCurPrice.OptionsColumn.AllowEdit = false;
			this.colPositionCurPrice.Visible = true;
			this.colPositionCurPrice.VisibleIndex = 11;
			this.colPositionCurPrice.Width = 52;
			// 
			// gridColumn15
			// 
			this.gridColumn15.Caption = "当日涨跌幅";
			this.gridColumn15.DisplayFormat.FormatString = "P2";
			this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn15.FieldName = "DayPriceChangePercent";
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.OptionsColumn.AllowEdit = false;
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 12;
			// 
			// colPositionSingleRate
			// 
			this.colPositionSingleRate.Caption = "个股仓位";
			this.colPositionSingleRate.DisplayFormat.FormatString = "P";
			this.colPositionSingleRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPositionSingleRate.FieldName = "SinglePositionRate";
			this.colPositionSingleRate.Name = "colPositionSingleRate";
			this.colPositionSingleRate.Visible = true;
			this.colPositionSingleRate.VisibleIndex = 13;
			// 
			// colPstServerID
			// 
			this.colPstServerID.Caption = "节点号";
			this.colPstServerID.FieldName = "ServerId";
			this.colPstServerID.Name = "colPstServerID";
			this.colPstServerID.OptionsColumn.AllowEdit = false;
			this.colPstServerID.Width = 46;
			this.colPstServerID.VisibleIndex = 14;
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			serializableAppearanceObject1.ForeColor = System.Drawing.Color.Gold;
			serializableAppearanceObject1.Options.UseForeColor = true;
			serializableAppearanceObject2.BackColor = System.Drawing.Color.Red;
			serializableAppearanceObject2.Options.UseBackColor = true;
			serializableAppearanceObject5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			serializableAppearanceObject5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
			serializableAppearanceObject5.Options.UseFont = true;
			serializableAppearanceObject5.Options.UseForeColor = true;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "波段捞金", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "平仓", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "以市价或者对手价立即卖出", 1, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// gridView3
			// 
			this.gridView3.DetailHeight = 349;
			this.gridView3.FixedLineWidth = 1;
			this.gridView3.GridControl = this.gridPosition;
			this.gridView3.Name = "gridView3";
			// 
			// lc_mt_asset101
			// 
			this.lc_mt_asset101.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset101.Appearance.Options.UseFont = true;
			this.lc_mt_asset101.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset101.Location = new System.Drawing.Point(63, 12);
			this.lc_mt_asset101.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset101.Name = "lc_mt_asset101";
			this.lc_mt_asset101.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset101.StyleController = this.layoutControl5;
			this.lc_mt_asset101.TabIndex = 20;
			this.lc_mt_asset101.Text = "0.00";
			// 
			// lc_mt_asset102
			// 
			this.lc_mt_asset102.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset102.Appearance.Options.UseFont = true;
			this.lc_mt_asset102.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset102.Location = new System.Drawing.Point(63, 35);
			this.lc_mt_asset102.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset102.Name = "lc_mt_asset102";
			this.lc_mt_asset102.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset102.StyleController = this.layoutControl5;
			this.lc_mt_asset102.TabIndex = 21;
			this.lc_mt_asset102.Text = "0.00";
			// 
			// lc_mt_asset103
			// 
			this.lc_mt_asset103.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset103.Appearance.Options.UseFont = true;
			this.lc_mt_asset103.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset103.Location = new System.Drawing.Point(380, 35);
			this.lc_mt_asset103.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset103.Name = "lc_mt_asset103";
			this.lc_mt_asset103.Size = new System.Drawing.Size(224, 19);
			this.lc_mt_asset103.StyleController = this.layoutControl5;
			this.lc_mt_asset103.TabIndex = 22;
			this.lc_mt_asset103.Text = "0.00";
			// 
			// lc_mt_asset104
			// 
			this.lc_mt_asset104.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset104.Appearance.Options.UseFont = true;
			this.lc_mt_asset104.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset104.Location = new System.Drawing.Point(659, 35);
			this.lc_mt_asset104.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset104.Name = "lc_mt_asset104";
			this.lc_mt_asset104.Size = new System.Drawing.Size(254, 19);
			this.lc_mt_asset104.StyleController = this.layoutControl5;
			this.lc_mt_asset104.TabIndex = 23;
			this.lc_mt_asset104.Text = "0.00";
			// 
			// lc_mt_asset105
			// 
			this.lc_mt_asset105.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
			this.lc_mt_asset105.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.lc_mt_asset105.Appearance.Options.UseFont = true;
			this.lc_mt_asset105.Appearance.Options.UseForeColor = true;
			this.lc_mt_asset105.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset105.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_mt_asset105.Location = new System.Drawing.Point(63, 58);
			this.lc_mt_asset105.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset105.Name = "lc_mt_asset105";
			this.lc_mt_asset105.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset105.StyleController = this.layoutControl5;
			this.lc_mt_asset105.TabIndex = 25;
			this.lc_mt_asset105.Text = "0.00";
			// 
			// lc_mt_asset106
			// 
			this.lc_mt_asset106.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
			this.lc_mt_asset106.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.lc_mt_asset106.Appearance.Options.UseFont = true;
			this.lc_mt_asset106.Appearance.Options.UseForeColor = true;
			this.lc_mt_asset106.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset106.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_mt_asset106.Location = new System.Drawing.Point(380, 58);
			this.lc_mt_asset106.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset106.Name = "lc_mt_asset106";
			this.lc_mt_asset106.Size = new System.Drawing.Size(224, 19);
			this.lc_mt_asset106.StyleController = this.layoutControl5;
			this.lc_mt_asset106.TabIndex = 24;
			this.lc_mt_asset106.Text = "0.00";
			// 
			// lc_mt_asset107
			// 
			this.lc_mt_asset107.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset107.Appearance.Options.UseFont = true;
			this.lc_mt_asset107.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset107.Location = new System.Drawing.Point(659, 58);
			this.lc_mt_asset107.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset107.Name = "lc_mt_asset107";
			this.lc_mt_asset107.Size = new System.Drawing.Size(254, 19);
			this.lc_mt_asset107.StyleController = this.layoutControl5;
			this.lc_mt_asset107.TabIndex = 26;
			this.lc_mt_asset107.Text = "0.00";
			// 
			// lcHideAsset109
			// 
			this.lcHideAsset109.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lcHideAsset109.ImageOptions.ImageIndex = 3;
			this.lcHideAsset109.ImageOptions.Images = this.imageCollection1;
			this.lcHideAsset109.Location = new System.Drawing.Point(897, 12);
			this.lcHideAsset109.Name = "lcHideAsset109";
			this.lcHideAsset109.Size = new System.Drawing.Size(16, 16);
			this.lcHideAsset109.StyleController = this.layoutControl5;
			this.lcHideAsset109.TabIndex = 27;
			this.lcHideAsset109.Click += new System.EventHandler(this.LcHideAsset_Click);
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "pin_normal.png");
			this.imageCollection1.Images.SetKeyName(1, "pin_topmost.png");
			this.imageCollection1.Images.SetKeyName(2, "down.png");
			this.imageCollection1.Images.SetKeyName(3, "up.png");
			// 
			// lc_mt_asset201
			// 
			this.lc_mt_asset201.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset201.Appearance.Options.UseFont = true;
			this.lc_mt_asset201.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset201.Location = new System.Drawing.Point(63, 12);
			this.lc_mt_asset201.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset201.Name = "lc_mt_asset201";
			this.lc_mt_asset201.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset201.StyleController = this.layoutControl5;
			this.lc_mt_asset201.TabIndex = 20;
			this.lc_mt_asset201.Text = "0.00";
			// 
			// lc_mt_asset202
			// 
			this.lc_mt_asset202.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset202.Appearance.Options.UseFont = true;
			this.lc_mt_asset202.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset202.Location = new System.Drawing.Point(63, 35);
			this.lc_mt_asset202.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset202.Name = "lc_mt_asset202";
			this.lc_mt_asset202.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset202.StyleController = this.layoutControl5;
			this.lc_mt_asset202.TabIndex = 21;
			this.lc_mt_asset202.Text = "0.00";
			// 
			// lc_mt_asset203
			// 
			this.lc_mt_asset203.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset203.Appearance.Options.UseFont = true;
			this.lc_mt_asset203.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset203.Location = new System.Drawing.Point(380, 35);
			this.lc_mt_asset203.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset203.Name = "lc_mt_asset203";
			this.lc_mt_asset203.Size = new System.Drawing.Size(224, 19);
			this.lc_mt_asset203.StyleController = this.layoutControl5;
			this.lc_mt_asset203.TabIndex = 22;
			this.lc_mt_asset203.Text = "0.00";
			// 
			// lc_mt_asset204
			// 
			this.lc_mt_asset204.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset204.Appearance.Options.UseFont = true;
			this.lc_mt_asset204.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset204.Location = new System.Drawing.Point(659, 35);
			this.lc_mt_asset204.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset204.Name = "lc_mt_asset204";
			this.lc_mt_asset204.Size = new System.Drawing.Size(254, 19);
			this.lc_mt_asset204.StyleController = this.layoutControl5;
			this.lc_mt_asset204.TabIndex = 23;
			this.lc_mt_asset204.Text = "0.00";
			// 
			// lc_mt_asset205
			// 
			this.lc_mt_asset205.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
			this.lc_mt_asset205.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.lc_mt_asset205.Appearance.Options.UseFont = true;
			this.lc_mt_asset205.Appearance.Options.UseForeColor = true;
			this.lc_mt_asset205.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset205.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_mt_asset205.Location = new System.Drawing.Point(63, 58);
			this.lc_mt_asset205.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset205.Name = "lc_mt_asset205";
			this.lc_mt_asset205.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset205.StyleController = this.layoutControl5;
			this.lc_mt_asset205.TabIndex = 25;
			this.lc_mt_asset205.Text = "0.00";
			// 
			// lc_mt_asset206
			// 
			this.lc_mt_asset206.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
			this.lc_mt_asset206.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.lc_mt_asset206.Appearance.Options.UseFont = true;
			this.lc_mt_asset206.Appearance.Options.UseForeColor = true;
			this.lc_mt_asset206.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset206.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_mt_asset206.Location = new System.Drawing.Point(380, 58);
			this.lc_mt_asset206.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset206.Name = "lc_mt_asset206";
			this.lc_mt_asset206.Size = new System.Drawing.Size(224, 19);
			this.lc_mt_asset206.StyleController = this.layoutControl5;
			this.lc_mt_asset206.TabIndex = 24;
			this.lc_mt_asset206.Text = "0.00";
			// 
			// lc_mt_asset207
			// 
			this.lc_mt_asset207.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset207.Appearance.Options.UseFont = true;
			this.lc_mt_asset207.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset207.Location = new System.Drawing.Point(659, 58);
			this.lc_mt_asset207.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset207.Name = "lc_mt_asset207";
			this.lc_mt_asset207.Size = new System.Drawing.Size(254, 19);
			this.lc_mt_asset207.StyleController = this.layoutControl5;
			this.lc_mt_asset207.TabIndex = 26;
			this.lc_mt_asset207.Text = "0.00";
			// 
			// lcHideAsset209
			// 
			this.lcHideAsset209.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lcHideAsset209.ImageOptions.ImageIndex = 3;
			this.lcHideAsset209.ImageOptions.Images = this.imageCollection1;
			this.lcHideAsset209.Location = new System.Drawing.Point(897, 12);
			this.lcHideAsset209.Name = "lcHideAsset209";
			this.lcHideAsset209.Size = new System.Drawing.Size(16, 16);
			this.lcHideAsset209.StyleController = this.layoutControl5;
			this.lcHideAsset209.TabIndex = 27;
			this.lcHideAsset209.Click += new System.EventHandler(this.LcHideAsset_Click);
			// 
			// lc_mt_asset301
			// 
			this.lc_mt_asset301.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset301.Appearance.Options.UseFont = true;
			this.lc_mt_asset301.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset301.Location = new System.Drawing.Point(63, 12);
			this.lc_mt_asset301.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset301.Name = "lc_mt_asset301";
			this.lc_mt_asset301.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset301.StyleController = this.layoutControl5;
			this.lc_mt_asset301.TabIndex = 20;
			this.lc_mt_asset301.Text = "0.00";
			// 
			// lc_mt_asset302
			// 
			this.lc_mt_asset302.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset302.Appearance.Options.UseFont = true;
			this.lc_mt_asset302.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset302.Location = new System.Drawing.Point(63, 35);
			this.lc_mt_asset302.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset302.Name = "lc_mt_asset302";
			this.lc_mt_asset302.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset302.StyleController = this.layoutControl5;
			this.lc_mt_asset302.TabIndex = 21;
			this.lc_mt_asset302.Text = "0.00";
			// 
			// lc_mt_asset303
			// 
			this.lc_mt_asset303.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset303.Appearance.Options.UseFont = true;
			this.lc_mt_asset303.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset303.Location = new System.Drawing.Point(380, 35);
			this.lc_mt_asset303.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset303.Name = "lc_mt_asset303";
			this.lc_mt_asset303.Size = new System.Drawing.Size(224, 19);
			this.lc_mt_asset303.StyleController = this.layoutControl5;
			this.lc_mt_asset303.TabIndex = 22;
			this.lc_mt_asset303.Text = "0.00";
			// 
			// lc_mt_asset304
			// 
			this.lc_mt_asset304.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset304.Appearance.Options.UseFont = true;
			this.lc_mt_asset304.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset304.Location = new System.Drawing.Point(659, 35);
			this.lc_mt_asset304.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset304.Name = "lc_mt_asset304";
			this.lc_mt_asset304.Size = new System.Drawing.Size(254, 19);
			this.lc_mt_asset304.StyleController = this.layoutControl5;
			this.lc_mt_asset304.TabIndex = 23;
			this.lc_mt_asset304.Text = "0.00";
			// 
			// lc_mt_asset305
			// 
			this.lc_mt_asset305.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
			this.lc_mt_asset305.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.lc_mt_asset305.Appearance.Options.UseFont = true;
			this.lc_mt_asset305.Appearance.Options.UseForeColor = true;
			this.lc_mt_asset305.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset305.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_mt_asset305.Location = new System.Drawing.Point(63, 58);
			this.lc_mt_asset305.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset305.Name = "lc_mt_asset305";
			this.lc_mt_asset305.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset305.StyleController = this.layoutControl5;
			this.lc_mt_asset305.TabIndex = 25;
			this.lc_mt_asset305.Text = "0.00";
			// 
			// lc_mt_asset306
			// 
			this.lc_mt_asset306.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
			this.lc_mt_asset306.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.lc_mt_asset306.Appearance.Options.UseFont = true;
			this.lc_mt_asset306.Appearance.Options.UseForeColor = true;
			this.lc_mt_asset306.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset306.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_mt_asset306.Location = new System.Drawing.Point(380, 58);
			this.lc_mt_asset306.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset306.Name = "lc_mt_asset306";
			this.lc_mt_asset306.Size = new System.Drawing.Size(224, 19);
			this.lc_mt_asset306.StyleController = this.layoutControl5;
			this.lc_mt_asset306.TabIndex = 24;
			this.lc_mt_asset306.Text = "0.00";
			// 
			// lc_mt_asset307
			// 
			this.lc_mt_asset307.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset307.Appearance.Options.UseFont = true;
			this.lc_mt_asset307.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset307.Location = new System.Drawing.Point(659, 58);
			this.lc_mt_asset307.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset307.Name = "lc_mt_asset307";
			this.lc_mt_asset307.Size = new System.Drawing.Size(254, 19);
			this.lc_mt_asset307.StyleController = this.layoutControl5;
			this.lc_mt_asset307.TabIndex = 26;
			this.lc_mt_asset307.Text = "0.00";
			// 
			// lcHideAsset309
			// 
			this.lcHideAsset309.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lcHideAsset309.ImageOptions.ImageIndex = 3;
			this.lcHideAsset309.ImageOptions.Images = this.imageCollection1;
			this.lcHideAsset309.Location = new System.Drawing.Point(897, 12);
			this.lcHideAsset309.Name = "lcHideAsset309";
			this.lcHideAsset309.Size = new System.Drawing.Size(16, 16);
			this.lcHideAsset309.StyleController = this.layoutControl5;
			this.lcHideAsset309.TabIndex = 27;
			this.lcHideAsset309.Click += new System.EventHandler(this.LcHideAsset_Click);
			// 
			// lc_mt_asset401
			// 
			this.lc_mt_asset401.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset401.Appearance.Options.UseFont = true;
			this.lc_mt_asset401.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset401.Location = new System.Drawing.Point(63, 12);
			this.lc_mt_asset401.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset401.Name = "lc_mt_asset401";
			this.lc_mt_asset401.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset401.StyleController = this.layoutControl5;
			this.lc_mt_asset401.TabIndex = 20;
			this.lc_mt_asset401.Text = "0.00";
			// 
			// lc_mt_asset402
			// 
			this.lc_mt_asset402.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset402.Appearance.Options.UseFont = true;
			this.lc_mt_asset402.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset402.Location = new System.Drawing.Point(63, 35);
			this.lc_mt_asset402.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset402.Name = "lc_mt_asset402";
			this.lc_mt_asset402.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset402.StyleController = this.layoutControl5;
			this.lc_mt_asset402.TabIndex = 21;
			this.lc_mt_asset402.Text = "0.00";
			// 
			// lc_mt_asset403
			// 
			this.lc_mt_asset403.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset403.Appearance.Options.UseFont = true;
			this.lc_mt_asset403.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset403.Location = new System.Drawing.Point(380, 35);
			this.lc_mt_asset403.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset403.Name = "lc_mt_asset403";
			this.lc_mt_asset403.Size = new System.Drawing.Size(224, 19);
			this.lc_mt_asset403.StyleController = this.layoutControl5;
			this.lc_mt_asset403.TabIndex = 22;
			this.lc_mt_asset403.Text = "0.00";
			// 
			// lc_mt_asset404
			// 
			this.lc_mt_asset404.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset404.Appearance.Options.UseFont = true;
			this.lc_mt_asset404.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset404.Location = new System.Drawing.Point(659, 35);
			this.lc_mt_asset404.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset404.Name = "lc_mt_asset404";
			this.lc_mt_asset404.Size = new System.Drawing.Size(254, 19);
			this.lc_mt_asset404.StyleController = this.layoutControl5;
			this.lc_mt_asset404.TabIndex = 23;
			this.lc_mt_asset404.Text = "0.00";
			// 
			// lc_mt_asset405
			// 
			this.lc_mt_asset405.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
			this.lc_mt_asset405.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.lc_mt_asset405.Appearance.Options.UseFont = true;
			this.lc_mt_asset405.Appearance.Options.UseForeColor = true;
			this.lc_mt_asset405.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset405.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_mt_asset405.Location = new System.Drawing.Point(63, 58);
			this.lc_mt_asset405.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset405.Name = "lc_mt_asset405";
			this.lc_mt_asset405.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset405.StyleController = this.layoutControl5;
			this.lc_mt_asset405.TabIndex = 25;
			this.lc_mt_asset405.Text = "0.00";
			// 
			// lc_mt_asset406
			// 
			this.lc_mt_asset406.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
			this.lc_mt_asset406.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.lc_mt_asset406.Appearance.Options.UseFont = true;
			this.lc_mt_asset406.Appearance.Options.UseForeColor = true;
			this.lc_mt_asset406.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset406.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_mt_asset406.Location = new System.Drawing.Point(380, 58);
			this.lc_mt_asset406.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset406.Name = "lc_mt_asset406";
			this.lc_mt_asset406.Size = new System.Drawing.Size(224, 19);
			this.lc_mt_asset406.StyleController = this.layoutControl5;
			this.lc_mt_asset406.TabIndex = 24;
			this.lc_mt_asset406.Text = "0.00";
			// 
			// lc_mt_asset407
			// 
			this.lc_mt_asset407.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset407.Appearance.Options.UseFont = true;
			this.lc_mt_asset407.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset407.Location = new System.Drawing.Point(659, 58);
			this.lc_mt_asset407.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset407.Name = "lc_mt_asset407";
			this.lc_mt_asset407.Size = new System.Drawing.Size(254, 19);
			this.lc_mt_asset407.StyleController = this.layoutControl5;
			this.lc_mt_asset407.TabIndex = 26;
			this.lc_mt_asset407.Text = "0.00";
			// 
			// lcHideAsset409
			// 
			this.lcHideAsset409.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lcHideAsset409.ImageOptions.ImageIndex = 3;
			this.lcHideAsset409.ImageOptions.Images = this.imageCollection1;
			this.lcHideAsset409.Location = new System.Drawing.Point(897, 12);
			this.lcHideAsset409.Name = "lcHideAsset409";
			this.lcHideAsset409.Size = new System.Drawing.Size(16, 16);
			this.lcHideAsset409.StyleController = this.layoutControl5;
			this.lcHideAsset409.TabIndex = 27;
			this.lcHideAsset409.Click += new System.EventHandler(this.LcHideAsset_Click);
			// 
			// lc_mt_asset501
			// 
			this.lc_mt_asset501.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset501.Appearance.Options.UseFont = true;
			this.lc_mt_asset501.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset501.Location = new System.Drawing.Point(63, 12);
			this.lc_mt_asset501.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset501.Name = "lc_mt_asset501";
			this.lc_mt_asset501.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset501.StyleController = this.layoutControl5;
			this.lc_mt_asset501.TabIndex = 20;
			this.lc_mt_asset501.Text = "0.00";
			// 
			// lc_mt_asset502
			// 
			this.lc_mt_asset502.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset502.Appearance.Options.UseFont = true;
			this.lc_mt_asset502.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset502.Location = new System.Drawing.Point(63, 35);
			this.lc_mt_asset502.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset502.Name = "lc_mt_asset502";
			this.lc_mt_asset502.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset502.StyleController = this.layoutControl5;
			this.lc_mt_asset502.TabIndex = 21;
			this.lc_mt_asset502.Text = "0.00";
			// 
			// lc_mt_asset503
			// 
			this.lc_mt_asset503.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset503.Appearance.Options.UseFont = true;
			this.lc_mt_asset503.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset503.Location = new System.Drawing.Point(380, 35);
			this.lc_mt_asset503.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset503.Name = "lc_mt_asset503";
			this.lc_mt_asset503.Size = new System.Drawing.Size(224, 19);
			this.lc_mt_asset503.StyleController = this.layoutControl5;
			this.lc_mt_asset503.TabIndex = 22;
			this.lc_mt_asset503.Text = "0.00";
			// 
			// lc_mt_asset504
			// 
			this.lc_mt_asset504.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset504.Appearance.Options.UseFont = true;
			this.lc_mt_asset504.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset504.Location = new System.Drawing.Point(659, 35);
			this.lc_mt_asset504.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset504.Name = "lc_mt_asset504";
			this.lc_mt_asset504.Size = new System.Drawing.Size(254, 19);
			this.lc_mt_asset504.StyleController = this.layoutControl5;
			this.lc_mt_asset504.TabIndex = 23;
			this.lc_mt_asset504.Text = "0.00";
			// 
			// lc_mt_asset505
			// 
			this.lc_mt_asset505.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
			this.lc_mt_asset505.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.lc_mt_asset505.Appearance.Options.UseFont = true;
			this.lc_mt_asset505.Appearance.Options.UseForeColor = true;
			this.lc_mt_asset505.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset505.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_mt_asset505.Location = new System.Drawing.Point(63, 58);
			this.lc_mt_asset505.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset505.Name = "lc_mt_asset505";
			this.lc_mt_asset505.Size = new System.Drawing.Size(262, 19);
			this.lc_mt_asset505.StyleController = this.layoutControl5;
			this.lc_mt_asset505.TabIndex = 25;
			this.lc_mt_asset505.Text = "0.00";
			// 
			// lc_mt_asset506
			// 
			this.lc_mt_asset506.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
			this.lc_mt_asset506.Appearance.ForeColor = System.Drawing.Color.Gold;
			this.lc_mt_asset506.Appearance.Options.UseFont = true;
			this.lc_mt_asset506.Appearance.Options.UseForeColor = true;
			this.lc_mt_asset506.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset506.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lc_mt_asset506.Location = new System.Drawing.Point(380, 58);
			this.lc_mt_asset506.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset506.Name = "lc_mt_asset506";
			this.lc_mt_asset506.Size = new System.Drawing.Size(224, 19);
			this.lc_mt_asset506.StyleController = this.layoutControl5;
			this.lc_mt_asset506.TabIndex = 24;
			this.lc_mt_asset506.Text = "0.00";
			// 
			// lc_mt_asset507
			// 
			this.lc_mt_asset507.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.lc_mt_asset507.Appearance.Options.UseFont = true;
			this.lc_mt_asset507.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lc_mt_asset507.Location = new System.Drawing.Point(659, 58);
			this.lc_mt_asset507.Margin = new System.Windows.Forms.Padding(2);
			this.lc_mt_asset507.Name = "lc_mt_asset507";
			this.lc_mt_asset507.Size = new System.Drawing.Size(254, 19);
			this.lc_mt_asset507.StyleController = this.layoutControl5;
			this.lc_mt_asset507.TabIndex = 26;
			this.lc_mt_asset507.Text = "0.00";
			// 
			// lcHideAsset509
			// 
			this.lcHideAsset509.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lcHideAsset509.ImageOptions.ImageIndex = 3;
			this.lcHideAsset509.ImageOptions.Images = this.imageCollection1;
			this.lcHideAsset509.Location = new System.Drawing.Point(897, 12);
			this.lcHideAsset509.Name = "lcHideAsset509";
			this.lcHideAsset509.Size = new System.Drawing.Size(16, 16);
			this.lcHideAsset509.StyleController = this.layoutControl5;
			this.lcHideAsset509.TabIndex = 27;
			this.lcHideAsset509.Click += new System.EventHandler(this.LcHideAsset_Click);
			// 
			// layoutControlGroup5
			// 
			this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup5.GroupBordersVisible = false;
			this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem49,
            this.layoutControlGroup100,
            this.layoutControlGroup200,
            this.layoutControlGroup300,
            this.layoutControlGroup400,
            this.layoutControlGroup500,
            this.layoutControlItem58,
            this.emptySpaceItem13});
			this.layoutControlGroup5.Name = "layoutControlGroup5";
			this.layoutControlGroup5.Size = new System.Drawing.Size(925, 659);
			this.layoutControlGroup5.TextVisible = false;
			// 
			// layoutControlItem49
			// 
			this.layoutControlItem49.Control = this.gridPosition;
			this.layoutControlItem49.Location = new System.Drawing.Point(0, 69);
			this.layoutControlItem49.Name = "layoutControlItem49";
			this.layoutControlItem49.Size = new System.Drawing.Size(905, 544);
			this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem49.TextVisible = false;
			// 
			// layoutControlGroup100
			// 
			this.layoutControlGroup100.CustomizationFormText = "layoutControlGroup100";
			this.layoutControlGroup100.GroupBordersVisible = false;
			this.layoutControlGroup100.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem101,
            this.layoutControlItem102,
            this.layoutControlItem103,
            this.layoutControlItem104,
            this.layoutControlItem105,
            this.layoutControlItem106,
            this.layoutControlItem107,
            this.emptySpaceItem108,
            this.layoutControlItem109});
			this.layoutControlGroup100.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup100.Name = "layoutControlGroup100";
		}
	}
}
