using System;
using System.Collections.Generic;
using Jallazo.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, Jallazo.Common.Mvp.ICreditHLXOrderView<CreditTradeFastPresenter>
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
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
            // 
            // gridPosition
            // 
            this.gridPosition.DataSource = this.appCommonPositionDataBindingSource;
            this.gridPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridPosition.Location = new System.Drawing.Point(12, 147);
            this.gridPosition.MainView = this.gridViewPosition;
            this.gridPosition.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridPosition.Name = "gridPosition";
            this.gridPosition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.positionActionEditor,
            this.repositoryItemCheckEdit2});
            this.gridPosition.Size = new System.Drawing.Size(720, 159);
            this.gridPosition.TabIndex = 2;
            this.gridPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosition,
            this.gridView3});
            this.gridPosition.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridPosition_MouseDoubleClick);
            // 
            // appCommonPositionDataBindingSource
            // 
            this.appCommonPositionDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditPositionData);
            // 
            // gridViewPosition
            // 
            this.gridViewPosition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colPositionInvestor,
            this.colPositionShareholder,
            this.colPositionSecurityID,
            this.colSecurityName2,
            this.gridColumn20,
            this.colPositionMarketValue,
            this.colPostionHoldingCost,
            this.colPositionFltProfit,
            this.colPositionAvailVol,
            this.colPositionVol,
            this.colPositionCost,
            this.colPositionCurPrice,
            this.gridColumn84,
            this.gridColumn85,
            this.colBoDuan,
            this.gridColumn23});
            this.gridViewPosition.DetailHeight = 340;
            this.gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewPosition.GridControl = this.gridPosition;
            this.gridViewPosition.Name = "gridViewPosition";
            this.gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPosition.OptionsView.ShowGroupPanel = false;
            this.gridViewPosition.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPosition.OptionsView.ShowIndicator = false;
            this.gridViewPosition.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = " ";
            this.colIsSelected.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 20;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colPositionInvestor
            // 
            this.colPositionInvestor.Caption = "客户号";
            this.colPositionInvestor.FieldName = "InvestorID";
            this.colPositionInvestor.MinWidth = 22;
            this.colPositionInvestor.Name = "colPositionInvestor";
            this.colPositionInvestor.OptionsColumn.AllowEdit = false;
            this.colPositionInvestor.Width = 61;
            this.colPositionInvestor.VisibleIndex = 1;
            // 
            // colPositionShareholder
            // 
            this.colPositionShareholder.Caption = "股东代码";
            this.colPositionShareholder.FieldName = "ShareholderID";
            this.colPositionShareholder.MinWidth = 22;
            this.colPositionShareholder.Name = "colPositionShareholder";
            this.colPositionShareholder.OptionsColumn.AllowEdit = false;
            this.colPositionShareholder.Width = 61;
            this.colPositionShareholder.VisibleIndex = 2;
            // 
            // colPositionSecurityID
            // 
            this.colPositionSecurityID.Caption = "代码";
            this.colPositionSecurityID.FieldName = "SecurityID";
            this.colPositionSecurityID.MinWidth = 22;
            this.colPositionSecurityID.Name = "colPositionSecurityID";
            this.colPositionSecurityID.OptionsColumn.AllowEdit = false;
            this.colPositionSecurityID.Visible = true;
            this.colPositionSecurityID.VisibleIndex = 3;
            this.colPositionSecurityID.Width = 54;
            // 
            // colSecurityName2
            // 
            this.colSecurityName2.Caption = "证券名称";
            this.colSecurityName2.FieldName = "SecurityName";
            this.colSecurityName2.MinWidth = 22;
            this.colSecurityName2.Name = "colSecurityName2";
            this.colSecurityName2.OptionsColumn.AllowEdit = false;
            this.colSecurityName2.Visible = true;
            this.colSecurityName2.VisibleIndex = 4;
            this.colSecurityName2.Width = 74;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "交易所";
            this.gridColumn20.FieldName = "ExchangeChn";
            this.gridColumn20.MinWidth = 22;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 5;
            this.gridColumn20.Width = 61;
            // 
            // colPositionMarketValue
            // 
            this.colPositionMarketValue.Caption = "市值";
            this.colPositionMarketValue.DisplayFormat.FormatString = "f2";
            this.colPositionMarketValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionMarketValue.FieldName = "MarketValue";
            this.colPositionMarketValue.MinWidth = 22;
            this.colPositionMarketValue.Name = "colPositionMarketValue";
            this.colPositionMarketValue.OptionsColumn.AllowEdit = false;
            this.colPositionMarketValue.Visible = true;
            this.colPositionMarketValue.VisibleIndex = 6;
            this.colPositionMarketValue.Width = 43;
            // 
            // colPostionHoldingCost
            // 
            this.colPostionHoldingCost.Caption = "摊薄成本";
            this.colPostionHoldingCost.DisplayFormat.FormatString = "f3";
            this.colPostionHoldingCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPostionHoldingCost.FieldName = "PositionHoldingCostPrice";
            this.colPostionHoldingCost.MinWidth = 24;
            this.colPostionHoldingCost.Name = "colPostionHoldingCost";
            this.colPostionHoldingCost.OptionsColumn.AllowEdit = false;
            this.colPostionHoldingCost.Visible = true;
            this.colPostionHoldingCost.VisibleIndex = 7;
            this.colPostionHoldingCost.Width = 66;
            // 
            // colPositionFltProfit
            // 
            this.colPositionFltProfit.Caption = "浮动盈亏";
            this.colPositionFltProfit.DisplayFormat.FormatString = "f2";
            this.colPositionFltProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionFltProfit.FieldName = "FloatingProfit";
            this.colPositionFltProfit.MinWidth = 22;
            this.colPositionFltProfit.Name = "colPositionFltProfit";
            this.colPositionFltProfit.OptionsColumn.AllowEdit = false;
            this.colPositionFltProfit.Visible = true;
            this.colPositionFltProfit.VisibleIndex = 8;
            this.colPositionFltProfit.Width = 62;
            // 
            // colPositionAvailVol
            // 
            this.colPositionAvailVol.Caption = "可用持仓";
            this.colPositionAvailVol.FieldName = "AvailablePosition";
            this.colPositionAvailVol.MinWidth = 22;
            this.colPositionAvailVol.Name = "colPositionAvailVol";
            this.colPositionAvailVol.OptionsColumn.AllowEdit = false;
            this.colPositionAvailVol.Visible = true;
            this.colPositionAvailVol.VisibleIndex = 9;
            this.colPositionAvailVol.Width = 66;
            // 
            // colPositionVol
            // 
            this.colPositionVol.Caption = "当前持仓";
            this.colPositionVol.FieldName = "CurrentPosition";
            this.colPositionVol.MinWidth = 22;
            this.colPositionVol.Name = "colPositionVol";
            this.colPositionVol.OptionsColumn.AllowEdit = false;
            this.colPositionVol.Visible = true;
            this.colPositionVol.VisibleIndex = 10;
            this.colPositionVol.Width = 54;
            // 
            // colPositionCost
            // 
            this.colPositionCost.Caption = "开仓成本";
            this.colPositionCost.DisplayFormat.FormatString = "f3";
            this.colPositionCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionCost.FieldName = "PositionCostPrice";
            this.colPositionCost.MinWidth = 22;
            this.colPositionCost.Name = "colPositionCost";
            this.colPositionCost.OptionsColumn.AllowEdit = false;
            this.colPositionCost.Visible = true;
            this.colPositionCost.VisibleIndex = 11;
            this.colPositionCost.Width = 42;
            // 
            // colPositionCurPrice
            // 
            this.colPositionCurPrice.Caption = "当前价格";
            this.colPositionCurPrice.DisplayFormat.FormatString = "f3";
            this.colPositionCurPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionCurPrice.FieldName = "LastPrice";
            this.colPositionCurPrice.MinWidth = 22;
            this.colPositionCurPrice.Name = "colPositionCurPrice";
            this.colPositionCurPrice.OptionsColumn.AllowEdit = false;
            this.colPositionCurPrice.Visible = true;
            this.colPositionCurPrice.VisibleIndex = 12;
            this.colPositionCurPrice.Width = 59;
            // 
            // gridColumn84
            // 
            this.gridColumn84.Caption = "当日涨跌幅";
            this.gridColumn84.DisplayFormat.FormatString = "P2";
            this.gridColumn84.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn84.FieldName = "DayPriceChangePercent";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.OptionsColumn.AllowEdit = false;
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 13;
            // 
            // gridColumn85
            // 
            this.gridColumn85.Caption = "盈亏比例";
            this.gridColumn85.DisplayFormat.FormatString = "P2";
            this.gridColumn85.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn85.FieldName = "ProfitRatio";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.OptionsColumn.AllowEdit = false;
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 14;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "节点号";
            this.gridColumn23.FieldName = "ServerId";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Width = 58;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 15;
            // 
            // colBoDuan
            // 
            this.colBoDuan.AppearanceHeader.Options.UseTextOptions = true;
            this.colBoDuan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBoDuan.Caption = " 操作";
            this.colBoDuan.ColumnEdit = this.positionActionEditor;
            this.colBoDuan.MaxWidth = 66;
            this.colBoDuan.MinWidth = 22;
            this.colBoDuan.Name = "colBoDuan";
            this.colBoDuan.Visible = true;
            this.colBoDuan.VisibleIndex = 16;
            this.colBoDuan.Width = 66;
            // 
            // positionActionEditor
            // 
            this.positionActionEditor.AutoHeight = false;
            this.positionActionEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "打板条件", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "打板条件", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "价格条件", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.positionActionEditor.Name = "positionActionEditor";
            this.positionActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.positionActionEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit4_ButtonClick);
            // 
            // gridView3
            // 
            this.gridView3.DetailHeight = 340;
            this.gridView3.GridControl = this.gridPosition;
            this.gridView3.Name = "gridView3";
            // 
            // labelControl101
            // 
            this.labelControl101.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl101.Appearance.Options.UseFont = true;
            this.labelControl101.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl101.Location = new System.Drawing.Point(87, 43);
            this.labelControl101.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(613, 19);
            this.labelControl101.StyleController = this.layoutControl2;
            this.labelControl101.TabIndex = 27;
            this.labelControl101.Text = "NA";
            // 
            // labelControl102
            // 
            this.labelControl102.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl102.Appearance.Options.UseFont = true;
            this.labelControl102.Location = new System.Drawing.Point(341, 34);
            this.labelControl102.Name = "labelControl102";
            this.labelControl102.Size = new System.Drawing.Size(222, 19);
            this.labelControl102.StyleController = this.layoutControl2;
            this.labelControl102.TabIndex = 37;
            this.labelControl102.Text = "NA";
            // 
            // labelControl103
            // 
            this.labelControl103.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl103.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl103.Appearance.Options.UseFont = true;
            this.labelControl103.Appearance.Options.UseForeColor = true;
            this.labelControl103.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl103.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl103.Location = new System.Drawing.Point(630, 103);
            this.labelControl103.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl103.Name = "labelControl103";
            this.labelControl103.Size = new System.Drawing.Size(159, 19);
            this.labelControl103.StyleController = this.layoutControl2;
            this.labelControl103.TabIndex = 102;
            this.labelControl103.Text = "NA";
            this.labelControl103.Click += new System.EventHandler(this.LcSXED_Click);
            // 
            // labelControl104
            // 
            this.labelControl104.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl104.Appearance.Options.UseFont = true;
            this.labelControl104.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl104.Location = new System.Drawing.Point(87, 66);
            this.labelControl104.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl104.Name = "labelControl104";
            this.labelControl104.Size = new System.Drawing.Size(169, 19);
            this.labelControl104.StyleController = this.layoutControl2;
            this.labelControl104.TabIndex = 28;
            this.labelControl104.Text = "NA";
            // 
            // labelControl105
            // 
            this.labelControl105.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl105.Appearance.Options.UseFont = true;
            this.labelControl105.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl105.Location = new System.Drawing.Point(323, 66);
            this.labelControl105.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl105.Name = "labelControl105";
            this.labelControl105.Size = new System.Drawing.Size(193, 19);
            this.labelControl105.StyleController = this.layoutControl2;
            this.labelControl105.TabIndex = 29;
            this.labelControl105.Text = "NA";
            // 
            // labelControl106
            // 
            this.labelControl106.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl106.Appearance.Options.UseFont = true;
            this.labelControl106.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl106.Location = new System.Drawing.Point(583, 66);
            this.labelControl106.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl106.Name = "labelControl4";
            this.labelControl106.Size = new System.Drawing.Size(137, 19);
            this.labelControl106.StyleController = this.layoutControl2;
            this.labelControl106.TabIndex = 30;
            this.labelControl106.Text = "NA";
            // 
            // labelControl107
            // 
            this.labelControl107.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl107.Appearance.Options.UseFont = true;
            this.labelControl107.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl107.Location = new System.Drawing.Point(87, 89);
            this.labelControl107.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl107.Name = "labelControl107";
            this.labelControl107.Size = new System.Drawing.Size(169, 19);
            this.labelControl107.StyleController = this.layoutControl2;
            this.labelControl107.TabIndex = 31;
            this.labelControl107.Text = "NA";
            // 
            // labelControl108
            // 
            this.labelControl108.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl108.Appearance.Options.UseFont = true;
            this.labelControl108.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl108.Location = new System.Drawing.Point(323, 89);
            this.labelControl108.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl108.Name = "labelControl108";
            this.labelControl108.Size = new System.Drawing.Size(193, 19);
            this.labelControl108.StyleController = this.layoutControl2;
            this.labelControl108.TabIndex = 32;
            this.labelControl108.Text = "NA";
            // 
            // labelControl109
            // 
            this.labelControl109.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl109.Appearance.Options.UseFont = true;
            this.labelControl109.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl109.Location = new System.Drawing.Point(583, 89);
            this.labelControl109.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl109.Name = "labelControl109";
            this.labelControl109.Size = new System.Drawing.Size(137, 19);
            this.labelControl109.StyleController = this.layoutControl2;
            this.labelControl109.TabIndex = 33;
            this.labelControl109.Text = "NA";
            // 
            // labelControl110
            // 
            this.labelControl110.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl110.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl110.Appearance.Options.UseFont = true;
            this.labelControl110.Appearance.Options.UseForeColor = true;
            this.labelControl110.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl110.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl110.Location = new System.Drawing.Point(87, 112);
            this.labelControl110.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl110.Name = "labelControl110";
            this.labelControl110.Size = new System.Drawing.Size(169, 19);
            this.labelControl110.StyleController = this.layoutControl2;
            this.labelControl110.TabIndex = 34;
            this.labelControl110.Text = "NA";
            // 
            // labelControl111
            // 
            this.labelControl111.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl111.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl111.Appearance.Options.UseFont = true;
            this.labelControl111.Appearance.Options.UseForeColor = true;
            this.labelControl111.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl111.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl111.Location = new System.Drawing.Point(323, 112);
            this.labelControl111.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl111.Name = "labelControl111";
            this.labelControl111.Size = new System.Drawing.Size(193, 19);
            this.labelControl111.StyleController = this.layoutControl2;
            this.labelControl111.TabIndex = 35;
            this.labelControl111.Text = "NA";
            // 
            // labelControl112
            // 
            this.labelControl112.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl112.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl112.Appearance.Options.UseFont = true;
            this.labelControl112.Appearance.Options.UseForeColor = true;
            this.labelControl112.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl112.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl112.Location = new System.Drawing.Point(583, 112);
            this.labelControl112.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl112.Name = "labelControl112";
            this.labelControl112.Size = new System.Drawing.Size(137, 19);
            this.labelControl112.StyleController = this.layoutControl2;
            this.labelControl112.TabIndex = 36;
            this.labelControl112.Text = "NA";
            // 
            // lcHideAsset113
            // 
            this.lcHideAsset113.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset113.ImageOptions.ImageIndex = 1;
            this.lcHideAsset113.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset113.Location = new System.Drawing.Point(704, 43);
            this.lcHideAsset113.Name = "lcHideAsset113";
            this.lcHideAsset113.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset113.StyleController = this.layoutControl2;
            this.lcHideAsset113.TabIndex = 40;
            this.lcHideAsset113.Click += new System.EventHandler(this.LcHideAsset_Click);
            // 
            // labelControl201
            // 
            this.labelControl201.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl201.Appearance.Options.UseFont = true;
            this.labelControl201.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl201.Location = new System.Drawing.Point(87, 43);
            this.labelControl201.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl201.Name = "labelControl201";
            this.labelControl201.Size = new System.Drawing.Size(613, 19);
            this.labelControl201.StyleController = this.layoutControl2;
            this.labelControl201.TabIndex = 27;
            this.labelControl201.Text = "NA";
            // 
            // labelControl202
            // 
            this.labelControl202.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl202.Appearance.Options.UseFont = true;
            this.labelControl202.Location = new System.Drawing.Point(341, 34);
            this.labelControl202.Name = "labelControl202";
            this.labelControl202.Size = new System.Drawing.Size(222, 19);
            this.labelControl202.StyleController = this.layoutControl2;
            this.labelControl202.TabIndex = 37;
            this.labelControl202.Text = "NA";
            // 
            // labelControl203
            // 
            this.labelControl203.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl203.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl203.Appearance.Options.UseFont = true;
            this.labelControl203.Appearance.Options.UseForeColor = true;
            this.labelControl203.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl203.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl203.Location = new System.Drawing.Point(630, 103);
            this.labelControl203.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl203.Name = "labelControl203";
            this.labelControl203.Size = new System.Drawing.Size(159, 19);
            this.labelControl203.StyleController = this.layoutControl2;
            this.labelControl203.TabIndex = 102;
            this.labelControl203.Text = "NA";
            this.labelControl203.Click += new System.EventHandler(this.LcSXED_Click);
            // 
            // labelControl204
            // 
            this.labelControl204.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl204.Appearance.Options.UseFont = true;
            this.labelControl204.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl204.Location = new System.Drawing.Point(87, 66);
            this.labelControl204.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl204.Name = "labelControl204";
            this.labelControl204.Size = new System.Drawing.Size(169, 19);
            this.labelControl204.StyleController = this.layoutControl2;
            this.labelControl204.TabIndex = 28;
            this.labelControl204.Text = "NA";
            // 
            // labelControl205
            // 
            this.labelControl205.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl205.Appearance.Options.UseFont = true;
            this.labelControl205.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl205.Location = new System.Drawing.Point(323, 66);
            this.labelControl205.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl205.Name = "labelControl205";
            this.labelControl205.Size = new System.Drawing.Size(193, 19);
            this.labelControl205.StyleController = this.layoutControl2;
            this.labelControl205.TabIndex = 29;
            this.labelControl205.Text = "NA";
            // 
            // labelControl206
            // 
            this.labelControl206.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl206.Appearance.Options.UseFont = true;
            this.labelControl206.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl206.Location = new System.Drawing.Point(583, 66);
            this.labelControl206.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl206.Name = "labelControl206";
            this.labelControl206.Size = new System.Drawing.Size(137, 19);
            this.labelControl206.StyleController = this.layoutControl2;
            this.labelControl206.TabIndex = 30;
            this.labelControl206.Text = "NA";
            // 
            // labelControl207
            // 
            this.labelControl207.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl207.Appearance.Options.UseFont = true;
            this.labelControl207.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl207.Location = new System.Drawing.Point(87, 89);
            this.labelControl207.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl207.Name = "labelControl207";
            this.labelControl207.Size = new System.Drawing.Size(169, 19);
            this.labelControl207.StyleController = this.layoutControl2;
            this.labelControl207.TabIndex = 31;
            this.labelControl207.Text = "NA";
            // 
            // labelControl208
            // 
            this.labelControl208.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl208.Appearance.Options.UseFont = true;
            this.labelControl208.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl208.Location = new System.Drawing.Point(323, 89);
            this.labelControl208.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl208.Name = "labelControl208";
            this.labelControl208.Size = new System.Drawing.Size(193, 19);
            this.labelControl208.StyleController = this.layoutControl2;
            this.labelControl208.TabIndex = 32;
            this.labelControl208.Text = "NA";
            // 
            // labelControl209
            // 
            this.labelControl209.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl209.Appearance.Options.UseFont = true;
            this.labelControl209.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl209.Location = new System.Drawing.Point(583, 89);
            this.labelControl209.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl209.Name = "labelControl209";
            this.labelControl209.Size = new System.Drawing.Size(137, 19);
            this.labelControl209.StyleController = this.layoutControl2;
            this.labelControl209.TabIndex = 33;
            this.labelControl209.Text = "NA";
            // 
            // labelControl210
            // 
            this.labelControl210.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl210.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl210.Appearance.Options.UseFont = true;
            this.labelControl210.Appearance.Options.UseForeColor = true;
            this.labelControl210.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl210.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl210.Location = new System.Drawing.Point(87, 112);
            this.labelControl210.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl210.Name = "labelControl210";
            this.labelControl210.Size = new System.Drawing.Size(169, 19);
            this.labelControl210.StyleController = this.layoutControl2;
            this.labelControl210.TabIndex = 34;
            this.labelControl210.Text = "NA";
            // 
            // labelControl211
            // 
            this.labelControl211.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl211.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl211.Appearance.Options.UseFont = true;
            this.labelControl211.Appearance.Options.UseForeColor = true;
            this.labelControl211.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl211.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl211.Location = new System.Drawing.Point(323, 112);
            this.labelControl211.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl211.Name = "labelControl211";
            this.labelControl211.Size = new System.Drawing.Size(193, 19);
            this.labelControl211.StyleController = this.layoutControl2;
            this.labelControl211.TabIndex = 35;
            this.labelControl211.Text = "NA";
            // 
            // labelControl212
            // 
            this.labelControl212.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl212.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl212.Appearance.Options.UseFont = true;
            this.labelControl212.Appearance.Options.UseForeColor = true;
            this.labelControl212.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl212.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl212.Location = new System.Drawing.Point(583, 112);
            this.labelControl212.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl212.Name = "labelControl212";
            this.labelControl212.Size = new System.Drawing.Size(137, 19);
            this.labelControl212.StyleController = this.layoutControl2;
            this.labelControl212.TabIndex = 36;
            this.labelControl212.Text = "NA";
            // 
            // lcHideAsset213
            // 
            this.lcHideAsset213.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset213.ImageOptions.ImageIndex = 1;
            this.lcHideAsset213.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset213.Location = new System.Drawing.Point(704, 43);
            this.lcHideAsset213.Name = "lcHideAsset213";
            this.lcHideAsset213.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset213.StyleController = this.layoutControl2;
            this.lcHideAsset213.TabIndex = 40;
            this.lcHideAsset213.Click += new System.EventHandler(this.LcHideAsset_Click);
            // 
            // labelControl301
            // 
            this.labelControl301.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl301.Appearance.Options.UseFont = true;
            this.labelControl301.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl301.Location = new System.Drawing.Point(87, 43);
            this.labelControl301.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl301.Name = "labelControl301";
            this.labelControl301.Size = new System.Drawing.Size(613, 19);
            this.labelControl301.StyleController = this.layoutControl2;
            this.labelControl301.TabIndex = 27;
            this.labelControl301.Text = "NA";
            // 
            // labelControl302
            // 
            this.labelControl302.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl302.Appearance.Options.UseFont = true;
            this.labelControl302.Location = new System.Drawing.Point(341, 34);
            this.labelControl302.Name = "labelControl302";
            this.labelControl302.Size = new System.Drawing.Size(222, 19);
            this.labelControl302.StyleController = this.layoutControl2;
            this.labelControl302.TabIndex = 37;
            this.labelControl302.Text = "NA";
            // 
            // labelControl303
            // 
            this.labelControl303.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl303.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl303.Appearance.Options.UseFont = true;
            this.labelControl303.Appearance.Options.UseForeColor = true;
            this.labelControl303.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl303.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl303.Location = new System.Drawing.Point(630, 103);
            this.labelControl303.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl303.Name = "labelControl303";
            this.labelControl303.Size = new System.Drawing.Size(159, 19);
            this.labelControl303.StyleController = this.layoutControl2;
            this.labelControl303.TabIndex = 102;
            this.labelControl303.Text = "NA";
            this.labelControl303.Click += new System.EventHandler(this.LcSXED_Click);
            // 
            // labelControl304
            // 
            this.labelControl304.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl304.Appearance.Options.UseFont = true;
            this.labelControl304.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl304.Location = new System.Drawing.Point(87, 66);
            this.labelControl304.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl304.Name = "labelControl304";
            this.labelControl304.Size = new System.Drawing.Size(169, 19);
            this.labelControl304.StyleController = this.layoutControl2;
            this.labelControl304.TabIndex = 28;
            this.labelControl304.Text = "NA";
            // 
            // labelControl305
            // 
            this.labelControl305.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl305.Appearance.Options.UseFont = true;
            this.labelControl305.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl305.Location = new System.Drawing.Point(323, 66);
            this.labelControl305.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl305.Name = "labelControl305";
            this.labelControl305.Size = new System.Drawing.Size(193, 19);
            this.labelControl305.StyleController = this.layoutControl2;
            this.labelControl305.TabIndex = 29;
            this.labelControl305.Text = "NA";
            // 
            // labelControl306
            // 
            this.labelControl306.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl306.Appearance.Options.UseFont = true;
            this.labelControl306.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl306.Location = new System.Drawing.Point(583, 66);
            this.labelControl306.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl306.Name = "labelControl306";
            this.labelControl306.Size = new System.Drawing.Size(137, 19);
            this.labelControl306.StyleController = this.layoutControl2;
            this.labelControl306.TabIndex = 30;
            this.labelControl306.Text = "NA";
            // 
            // labelControl307
            // 
            this.labelControl307.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl307.Appearance.Options.UseFont = true;
            this.labelControl307.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl307.Location = new System.Drawing.Point(87, 89);
            this.labelControl307.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl307.Name = "labelControl307";
            this.labelControl307.Size = new System.Drawing.Size(169, 19);
            this.labelControl307.StyleController = this.layoutControl2;
            this.labelControl307.TabIndex = 31;
            this.labelControl307.Text = "NA";
            // 
            // labelControl308
            // 
            this.labelControl308.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl308.Appearance.Options.UseFont = true;
            this.labelControl308.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl308.Location = new System.Drawing.Point(323, 89);
            this.labelControl308.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl308.Name = "labelControl308";
            this.labelControl308.Size = new System.Drawing.Size(193, 19);
            this.labelControl308.StyleController = this.layoutControl2;
            this.labelControl308.TabIndex = 32;
            this.labelControl308.Text = "NA";
            // 
            // labelControl309
            // 
            this.labelControl309.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl309.Appearance.Options.UseFont = true;
            this.labelControl309.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl309.Location = new System.Drawing.Point(583, 89);
            this.labelControl309.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl309.Name = "labelControl309";
            this.labelControl309.Size = new System.Drawing.Size(137, 19);
            this.labelControl309.StyleController = this.layoutControl2;
            this.labelControl309.TabIndex = 33;
            this.labelControl309.Text = "NA";
            // 
            // labelControl310
            // 
            this.labelControl310.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl310.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl310.Appearance.Options.UseFont = true;
            this.labelControl310.Appearance.Options.UseForeColor = true;
            this.labelControl310.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl310.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl310.Location = new System.Drawing.Point(87, 112);
            this.labelControl310.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl310.Name = "labelControl310";
            this.labelControl310.Size = new System.Drawing.Size(169, 19);
            this.labelControl310.StyleController = this.layoutControl2;
            this.labelControl310.TabIndex = 34;
            this.labelControl310.Text = "NA";
            // 
            // labelControl311
            // 
            this.labelControl311.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl311.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl311.Appearance.Options.UseFont = true;
            this.labelControl311.Appearance.Options.UseForeColor = true;
            this.labelControl311.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl311.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl311.Location = new System.Drawing.Point(323, 112);
            this.labelControl311.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl311.Name = "labelControl311";
            this.labelControl311.Size = new System.Drawing.Size(193, 19);
            this.labelControl311.StyleController = this.layoutControl2;
            this.labelControl311.TabIndex = 35;
            this.labelControl311.Text = "NA";
            // 
            // labelControl312
            // 
            this.labelControl312.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl312.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl312.Appearance.Options.UseFont = true;
            this.labelControl312.Appearance.Options.UseForeColor = true;
            this.labelControl312.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl312.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl312.Location = new System.Drawing.Point(583, 112);
            this.labelControl312.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl312.Name = "labelControl312";
            this.labelControl312.Size = new System.Drawing.Size(137, 19);
            this.labelControl312.StyleController = this.layoutControl2;
            this.labelControl312.TabIndex = 36;
            this.labelControl312.Text = "NA";
            // 
            // lcHideAsset313
            // 
            this.lcHideAsset313.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset313.ImageOptions.ImageIndex = 1;
            this.lcHideAsset313.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset313.Location = new System.Drawing.Point(704, 43);
            this.lcHideAsset313.Name = "lcHideAsset313";
            this.lcHideAsset313.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset313.StyleController = this.layoutControl2;
            this.lcHideAsset313.TabIndex = 40;
            this.lcHideAsset313.Click += new System.EventHandler(this.LcHideAsset_Click);
            // 
            // labelControl401
            // 
            this.labelControl401.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl401.Appearance.Options.UseFont = true;
            this.labelControl401.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl401.Location = new System.Drawing.Point(87, 43);
            this.labelControl401.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl401.Name = "labelControl401";
            this.labelControl401.Size = new System.Drawing.Size(613, 19);
            this.labelControl401.StyleController = this.layoutControl2;
            this.labelControl401.TabIndex = 27;
            this.labelControl401.Text = "NA";
            // 
            // labelControl402
            // 
            this.labelControl402.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl402.Appearance.Options.UseFont = true;
            this.labelControl402.Location = new System.Drawing.Point(341, 34);
            this.labelControl402.Name = "labelControl402";
            this.labelControl402.Size = new System.Drawing.Size(222, 19);
            this.labelControl402.StyleController = this.layoutControl2;
            this.labelControl402.TabIndex = 37;
            this.labelControl402.Text = "NA";
            // 
            // labelControl403
            // 
            this.labelControl403.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.labelControl403.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl403.Appearance.Options.UseFont = true;
            this.labelControl403.Appearance.Options.UseForeColor = true;
            this.labelControl403.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl403.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl403.Location = new System.Drawing.Point(630, 103);
            this.labelControl403.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl403.Name = "labelControl403";
            this.labelControl403.Size = new System.Drawing.Size(159, 19);
            this.labelControl403.StyleController = this.layoutControl2;
            this.labelControl403.TabIndex = 102;
            this.labelControl403.Text = "NA";
            this.labelControl403.Click += new System.EventHandler(this.LcSXED_Click);
            // 
            // labelControl404
            // 
            this.labelControl404.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl404.Appearance.Options.UseFont = true;
            this.labelControl404.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl404.Location = new System.Drawing.Point(87, 66);
            this.labelControl404.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl404.Name = "labelControl404";
            this.labelControl404.Size = new System.Drawing.Size(169, 19);
            this.labelControl404.StyleController = this.layoutControl2;

        }
    }
}
