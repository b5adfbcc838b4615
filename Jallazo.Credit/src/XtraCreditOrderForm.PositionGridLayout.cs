/*
 * Configures the credit order form's position grid and the panel around it. The grid is bound to
 * AppCreditPositionData rows, and each column's FieldName must match a property of that type. The
 * method also places the action buttons on the bottom row and stacks fund-summary groups 100 to
 * 400 at the top, with groups 200 to 400 hidden.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Google.Protobuf.WellKnownTypes;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using System.Data.SqlClient;
using Jallazo.Framework;

namespace Jallazo.Credit {
    public partial class XtraCreditOrderForm : DevExpress.XtraEditors.XtraForm, Jallazo.Common.Mvp.ICreditOrderView<Jallazo.BizAdapter.Mvp.CreditOrderPresenter>, Jallazo.Common.Mvp.IView<Jallazo.BizAdapter.Mvp.CreditOrderPresenter>, Jallazo.Common.Mvp.IViewDisposeGuiDataSource {
        /// <summary>
        /// Only sets properties on controls and layout items, which must already be constructed
        /// before it runs. It also wires the selection checkbox editor to
        /// RepositoryItemCheckEdit1_CheckedChanged.
        /// </summary>
        private void InitializeComponentPart4() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance34 = new DevExpress.Utils.SerializableAppearanceObject();
            // btnPosManagement
            // 
            this.btnPosManagement.Size = new System.Drawing.Size(60, 22);
            this.btnPosManagement.StyleController = this.layoutControl6;
            this.btnPosManagement.TabIndex = 21;
            this.btnPosManagement.Text = "定时单";
            this.btnPosManagement.Visible = false;

            layoutControlItem26.Control = this.btnPosManagement;
            layoutControlItem26.Location = new System.Drawing.Point(556, 269);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Size = new System.Drawing.Size(64, 26);
            layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem26.TextVisible = false;
            layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // 
            // gridPosition
            // 
            this.gridPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.gridPosition.DataSource = this.appCreditPositionDataBindingSource;
            this.gridPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1);
            this.gridPosition.Location = new System.Drawing.Point(3, 138);
            this.gridPosition.MainView = this.gridViewPosition;
            this.gridPosition.Margin = new System.Windows.Forms.Padding(2);
            this.gridPosition.Name = "gridPosition";
            this.gridPosition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemCheckEdit1});
            this.gridPosition.Size = new System.Drawing.Size(798, 130);
            this.gridPosition.TabIndex = 2;
            this.gridPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosition});
            // 
            // appCreditPositionDataBindingSource
            // 
            this.appCreditPositionDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCreditPositionData);
            // 
            // gridViewPosition
            // 
            this.gridViewPosition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTradeSelected,
            this.colPositionInverstorId,
            this.colTradeShareHolderId,
            this.colSecurityID3,
            this.colSecurityName2,
            this.colSecurityExchange,
            this.colPositionMarketValue,
            this.gridColumn2,
            this.colPositionDailyProfit,
            this.colPositionFltProfit,
            this.colProfitRadio,
            this.colPositionAvailVol,
            this.colPositionVol,
            this.colPositionCost,
            this.colPositionCurPrice,
            this.gridColumn20,
            this.colCrtPositionSingleRate,
            this.colBoDuan,
            this.colPositionServerId});
            this.gridViewPosition.DetailHeight = 360;
            this.gridViewPosition.FixedLineWidth = 1;
            this.gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewPosition.GridControl = this.gridPosition;
            this.gridViewPosition.Name = "gridViewPosition";
            this.gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPosition.OptionsView.ShowGroupPanel = false;
            this.gridViewPosition.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPosition.OptionsView.ShowIndicator = false;
            this.gridViewPosition.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colTradeSelected
            // 
            this.colTradeSelected.Caption = " ";
            this.colTradeSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colTradeSelected.FieldName = "IsSelected";
            this.colTradeSelected.Name = "colTradeSelected";
            this.colTradeSelected.Visible = true;
            this.colTradeSelected.VisibleIndex = 0;
            this.colTradeSelected.Width = 32;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.RepositoryItemCheckEdit1_CheckedChanged);
            // 
            // colPositionInverstorId
            // 
            this.colPositionInverstorId.Caption = "客户号";
            this.colPositionInverstorId.FieldName = "InvestorID";
            this.colPositionInverstorId.Name = "colPositionInverstorId";
            this.colPositionInverstorId.OptionsColumn.AllowEdit = false;
            this.colPositionInverstorId.Visible = true;
            this.colPositionInverstorId.VisibleIndex = 1;
            this.colPositionInverstorId.Width = 56;
            // 
            // colTradeShareHolderId
            // 
            this.colTradeShareHolderId.Caption = "股东代码";
            this.colTradeShareHolderId.FieldName = "ShareholderID";
            this.colTradeShareHolderId.Name = "colTradeShareHolderId";
            this.colTradeShareHolderId.OptionsColumn.AllowEdit = false;
            this.colTradeShareHolderId.Visible = true;
            this.colTradeShareHolderId.VisibleIndex = 2;
            this.colTradeShareHolderId.Width = 56;
            // 
            // colSecurityID3
            // 
            this.colSecurityID3.Caption = "代码";
            this.colSecurityID3.FieldName = "SecurityID";
            this.colSecurityID3.MinWidth = 17;
            this.colSecurityID3.Name = "colSecurityID3";
            this.colSecurityID3.OptionsColumn.AllowEdit = false;
            this.colSecurityID3.Visible = true;
            this.colSecurityID3.VisibleIndex = 3;
            this.colSecurityID3.Width = 56;
            // 
            // colSecurityName2
            // 
            this.colSecurityName2.Caption = "证券名称";
            this.colSecurityName2.FieldName = "SecurityName";
            this.colSecurityName2.MinWidth = 17;
            this.colSecurityName2.Name = "colSecurityName2";
            this.colSecurityName2.OptionsColumn.AllowEdit = false;
            this.colSecurityName2.Visible = true;
            this.colSecurityName2.VisibleIndex = 4;
            this.colSecurityName2.Width = 56;
            // 
            // colSecurityExchange
            // 
            this.colSecurityExchange.Caption = "交易所";
            this.colSecurityExchange.FieldName = "ExchangeChn";
            this.colSecurityExchange.Name = "colSecurityExchange";
            this.colSecurityExchange.OptionsColumn.AllowEdit = false;
            this.colSecurityExchange.Visible = true;
            this.colSecurityExchange.VisibleIndex = 5;
            this.colSecurityExchange.Width = 56;
            // 
            // colPositionMarketValue
            // 
            this.colPositionMarketValue.Caption = "市值";
            this.colPositionMarketValue.DisplayFormat.FormatString = "f2";
            this.colPositionMarketValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionMarketValue.FieldName = "MarketValue";
            this.colPositionMarketValue.MinWidth = 17;
            this.colPositionMarketValue.Name = "colPositionMarketValue";
            this.colPositionMarketValue.OptionsColumn.AllowEdit = false;
            this.colPositionMarketValue.Visible = true;
            this.colPositionMarketValue.VisibleIndex = 6;
            this.colPositionMarketValue.Width = 56;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "成本价";
            this.gridColumn2.DisplayFormat.FormatString = "f3";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "CostPriceStr";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            this.gridColumn2.Width = 56;
            // 
            // colPositionDailyProfit
            // 
            this.colPositionDailyProfit.Caption = "当日盈亏";
            this.colPositionDailyProfit.DisplayFormat.FormatString = "f2";
            this.colPositionDailyProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionDailyProfit.FieldName = "DailyProfit";
            this.colPositionDailyProfit.MinWidth = 17;
            this.colPositionDailyProfit.Name = "colPositionDailyProfit";
            this.colPositionDailyProfit.OptionsColumn.AllowEdit = false;
            this.colPositionDailyProfit.Visible = true;
            this.colPositionDailyProfit.VisibleIndex = 8;
            this.colPositionDailyProfit.Width = 56;
            // 
            // colPositionFltProfit
            // 
            this.colPositionFltProfit.Caption = "浮动盈亏";
            this.colPositionFltProfit.DisplayFormat.FormatString = "f2";
            this.colPositionFltProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionFltProfit.FieldName = "FloatingProfit";
            this.colPositionFltProfit.MinWidth = 17;
            this.colPositionFltProfit.Name = "colPositionFltProfit";
            this.colPositionFltProfit.OptionsColumn.AllowEdit = false;
            this.colPositionFltProfit.Visible = true;
            this.colPositionFltProfit.VisibleIndex = 9;
            this.colPositionFltProfit.Width = 56;
            // 
            // colProfitRadio
            // 
            this.colProfitRadio.Caption = "盈亏比例";
            this.colProfitRadio.DisplayFormat.FormatString = "P2";
            this.colProfitRadio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfitRadio.FieldName = "ProfitRatio";
            this.colProfitRadio.Name = "colProfitRadio";
            this.colProfitRadio.OptionsColumn.AllowEdit = false;
            this.colProfitRadio.Visible = true;
            this.colProfitRadio.VisibleIndex = 10;
            this.colProfitRadio.Width = 62;
            // 
            // colPositionAvailVol
            // 
            this.colPositionAvailVol.Caption = "可用持仓";
            this.colPositionAvailVol.FieldName = "AvailablePosition";
            this.colPositionAvailVol.MinWidth = 17;
            this.colPositionAvailVol.Name = "colPositionAvailVol";
            this.colPositionAvailVol.OptionsColumn.AllowEdit = false;
            this.colPositionAvailVol.Visible = true;
            this.colPositionAvailVol.VisibleIndex = 11;
            this.colPositionAvailVol.Width = 56;
            // 
            // colPositionVol
            // 
            this.colPositionVol.Caption = "当前持仓";
            this.colPositionVol.FieldName = "CurrentPosition";
            this.colPositionVol.MinWidth = 17;
            this.colPositionVol.Name = "colPositionVol";
            this.colPositionVol.OptionsColumn.AllowEdit = false;
            this.colPositionVol.Visible = true;
            this.colPositionVol.VisibleIndex = 12;
            this.colPositionVol.Width = 56;
            // 
            // colPositionCost
            // 
            this.colPositionCost.Caption = "买入成本";
            this.colPositionCost.DisplayFormat.FormatString = "f3";
            this.colPositionCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionCost.FieldName = "PositionCostPrice";
            this.colPositionCost.MinWidth = 17;
            this.colPositionCost.Name = "colPositionCost";
            this.colPositionCost.OptionsColumn.AllowEdit = false;
            this.colPositionCost.Width = 56;
            // 
            // colPositionCurPrice
            // 
            this.colPositionCurPrice.Caption = "当前价格";
            this.colPositionCurPrice.DisplayFormat.FormatString = "f3";
            this.colPositionCurPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionCurPrice.FieldName = "LastPrice";
            this.colPositionCurPrice.MinWidth = 17;
            this.colPositionCurPrice.Name = "colPositionCurPrice";
            this.colPositionCurPrice.OptionsColumn.AllowEdit = false;
            this.colPositionCurPrice.Visible = true;
            this.colPositionCurPrice.VisibleIndex = 13;
            this.colPositionCurPrice.Width = 56;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "当日涨跌幅";
            this.gridColumn20.DisplayFormat.FormatString = "P2";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "DayPriceChangePercent";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 14;
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            // 
            // colCrtPositionSingleRate
            // 
            this.colCrtPositionSingleRate.Caption = "个股仓位";
            this.colCrtPositionSingleRate.DisplayFormat.FormatString = "P";
            this.colCrtPositionSingleRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCrtPositionSingleRate.FieldName = "SinglePositionRate";
            this.colCrtPositionSingleRate.Name = "colCrtPositionSingleRate";
            this.colCrtPositionSingleRate.Visible = true;
            this.colCrtPositionSingleRate.VisibleIndex = 15;
            this.colCrtPositionSingleRate.OptionsColumn.AllowEdit = false;
            // 
            // colPositionServerId
            // 
            this.colPositionServerId.Caption = "节点号";
            this.colPositionServerId.FieldName = "ServerId";
            this.colPositionServerId.Name = "gridColumn12";
            this.colPositionServerId.OptionsColumn.AllowEdit = false;
            this.colPositionServerId.Width = 74;
            this.colPositionServerId.Visible = true;
            this.colPositionServerId.VisibleIndex = 16;
            // 
            // colBoDuan
            // 
            this.colBoDuan.Caption = "操作";
            this.colBoDuan.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colBoDuan.MinWidth = 17;
            this.colBoDuan.Name = "colBoDuan";
            this.colBoDuan.Visible = true;
            this.colBoDuan.VisibleIndex = 17;
            this.colBoDuan.Width = 94;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            appearance31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            appearance31.Options.UseFont = true;
            appearance31.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "平仓", -1, true, true, false, editorButtonImageOptions1, DevExpress.Utils.KeyShortcut.Empty, appearance31, appearance32, appearance33, appearance34, "以市价或者对手价立即卖出", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ck_CloseAll
            // 
            this.ck_CloseAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ck_CloseAll.EditValue = true;
            this.ck_CloseAll.Location = new System.Drawing.Point(3, 273);
            this.ck_CloseAll.Margin = new System.Windows.Forms.Padding(2);
            this.ck_CloseAll.MaximumSize = new System.Drawing.Size(46, 0);
            this.ck_CloseAll.MinimumSize = new System.Drawing.Size(46, 0);
            this.ck_CloseAll.Name = "ck_CloseAll";
            this.ck_CloseAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_CloseAll.Properties.Appearance.Options.UseForeColor = true;
            this.ck_CloseAll.Properties.Caption = "全选";
            this.ck_CloseAll.Size = new System.Drawing.Size(46, 19);
            this.ck_CloseAll.StyleController = this.layoutControl6;
            this.ck_CloseAll.TabIndex = 18;
            // 
            // ck_ClosePart
            // 
            this.ck_ClosePart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ck_ClosePart.Location = new System.Drawing.Point(53, 273);
            this.ck_ClosePart.Margin = new System.Windows.Forms.Padding(2);
            this.ck_ClosePart.MaximumSize = new System.Drawing.Size(60, 0);
            this.ck_ClosePart.MinimumSize = new System.Drawing.Size(60, 0);
            this.ck_ClosePart.Name = "ck_ClosePart";
            this.ck_ClosePart.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ck_ClosePart.Properties.Appearance.Options.UseForeColor = true;
            this.ck_ClosePart.Properties.Caption = "反选";
            this.ck_ClosePart.Size = new System.Drawing.Size(60, 19);
            this.ck_ClosePart.StyleController = this.layoutControl6;
            this.ck_ClosePart.TabIndex = 19;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem30,
            this.lci_Sell_Port,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.emptySpaceItem2,
            this.layoutControlItem28,
            this.layoutControlGroup100,
            this.layoutControlGroup200,
            this.layoutControlGroup300,
            this.layoutControlGroup400,
            this.layoutControlGroup500,
            this.layoutControlItem60,
            this.layoutControlItem29});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup5.Size = new System.Drawing.Size(804, 297);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.gridPosition;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(802, 134);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.ck_CloseAll;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 269);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem19.TrimClientAreaToControl = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.ck_ClosePart;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem20.Location = new System.Drawing.Point(50, 269);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(64, 26);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem20.TrimClientAreaToControl = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.btn_batchDBPTransferIn;
            this.layoutControlItem31.Location = new System.Drawing.Point(114, 269);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(84, 26);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            this.layoutControlItem31.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.btn_batchDBPTransferOut;
            this.layoutControlItem32.Location = new System.Drawing.Point(198, 269);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(84, 26);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            this.layoutControlItem32.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btn_SmartMovePosition;
            this.layoutControlItem28.Location = new System.Drawing.Point(282, 269);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.btn_addPortfolio;
            this.layoutControlItem29.Location = new System.Drawing.Point(356, 269);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(430, 269);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(52, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_Sell_Port
            // 
            this.lci_Sell_Port.Control = this.btn_Sell_Port;
            this.lci_Sell_Port.Location = new System.Drawing.Point(482, 269);
            this.lci_Sell_Port.Name = "lci_Sell_Port";
            this.lci_Sell_Port.Size = new System.Drawing.Size(74, 26);
            this.lci_Sell_Port.TextSize = new System.Drawing.Size(0, 0);
            this.lci_Sell_Port.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btn_exportPosition;
            this.layoutControlItem27.Location = new System.Drawing.Point(620, 269);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            this.layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.btn_reLoadPostion;
            this.layoutControlItem60.Location = new System.Drawing.Point(674, 269);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            this.layoutControlItem60.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.btn_Close_Port;
            this.layoutControlItem30.Location = new System.Drawing.Point(728, 269);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlGroup100
            // 
            this.layoutControlGroup100.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup100.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup100.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem101,
            this.layoutControlItem102,
            this.layoutControlItem103,
            this.layoutControlItem104,
            this.layoutControlItem105,
            this.layoutControlItem106,
            this.layoutControlItem107,
            this.layoutControlItem108,
            this.layoutControlItem109,
            this.layoutControlItem110,
            this.layoutControlItem111,
            this.layoutControlItem112,
            this.layoutControlItem113});
            this.layoutControlGroup100.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup100.Name = "layoutControlGroup100";
            this.layoutControlGroup100.Size = new System.Drawing.Size(802, 135);
            this.layoutControlGroup100.Text = "资金";
            this.layoutControlGroup100.GroupBordersVisible = false;
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.labelControl101;
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem101.Text = "总资产";
            this.layoutControlItem101.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem102
            // 
            this.layoutControlItem102.Control = this.labelControl102;
            this.layoutControlItem102.Location = new System.Drawing.Point(263, 0);
            this.layoutControlItem102.MinSize = new System.Drawing.Size(81, 18);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem102.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem102.Text = "净资产";
            this.layoutControlItem102.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.labelControl103;
            this.layoutControlItem103.Location = new System.Drawing.Point(552, 0);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem103.Text = "两融额度";
            this.layoutControlItem103.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.labelControl104;
            this.layoutControlItem104.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem104.Text = "当日盈亏";
            this.layoutControlItem104.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.labelControl105;
            this.layoutControlItem105.Location = new System.Drawing.Point(263, 23);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem105.Text = "总市值";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.labelControl106;
            this.layoutControlItem106.Location = new System.Drawing.Point(552, 23);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem106.Text = "仓位";
            this.layoutControlItem106.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.labelControl107;
            this.layoutControlItem107.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem107.Text = "可用资金";
            this.layoutControlItem107.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.labelControl108;
            this.layoutControlItem108.Location = new System.Drawing.Point(263, 46);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem108.Text = "可用保证金";
            this.layoutControlItem108.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.labelControl109;
            this.layoutControlItem109.Location = new System.Drawing.Point(552, 46);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem109.Text = "冻结资金";
            this.layoutControlItem109.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.labelControl110;
            this.layoutControlItem110.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem110.Text = "可取资金";
            this.layoutControlItem110.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.labelControl111;
            this.layoutControlItem111.Location = new System.Drawing.Point(263, 69);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem111.Text = "融资负债";
            this.layoutControlItem111.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.labelControl112;
            this.layoutControlItem112.Location = new System.Drawing.Point(552, 69);
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlItem112.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem112.Text = "融券负债";
            this.layoutControlItem112.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.lcHideAsset113;
            this.layoutControlItem113.Location = new System.Drawing.Point(778, 0);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextVisible = false;
            // 
            // layoutControlGroup200
            // 
            this.layoutControlGroup200.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup200.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup200.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem201,
            this.layoutControlItem202,
            this.layoutControlItem203,
            this.layoutControlItem204,
            this.layoutControlItem205,
            this.layoutControlItem206,
            this.layoutControlItem207,
            this.layoutControlItem208,
            this.layoutControlItem209,
            this.layoutControlItem210,
            this.layoutControlItem211,
            this.layoutControlItem212,
            this.layoutControlItem213});
            this.layoutControlGroup200.Location = new System.Drawing.Point(0, 1);
            this.layoutControlGroup200.Name = "layoutControlGroup200";
            this.layoutControlGroup200.Size = new System.Drawing.Size(802, 135);
            this.layoutControlGroup200.Text = "资金";
            this.layoutControlGroup200.GroupBordersVisible = false;
            this.layoutControlGroup200.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem201
            // 
            this.layoutControlItem201.Control = this.labelControl201;
            this.layoutControlItem201.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem201.Name = "layoutControlItem201";
            this.layoutControlItem201.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem201.Text = "总资产";
            this.layoutControlItem201.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem202
            // 
            this.layoutControlItem202.Control = this.labelControl202;
            this.layoutControlItem202.Location = new System.Drawing.Point(263, 0);
            this.layoutControlItem202.MinSize = new System.Drawing.Size(81, 18);
            this.layoutControlItem202.Name = "layoutControlItem202";
            this.layoutControlItem202.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem202.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem202.Text = "净资产";
            this.layoutControlItem202.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem203
            // 
            this.layoutControlItem203.Control = this.labelControl203;
            this.layoutControlItem203.Location = new System.Drawing.Point(552, 0);
            this.layoutControlItem203.Name = "layoutControlItem203";
            this.layoutControlItem203.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem203.Text = "两融额度";
            this.layoutControlItem203.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem204
            // 
            this.layoutControlItem204.Control = this.labelControl204;
            this.layoutControlItem204.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem204.Name = "layoutControlItem204";
            this.layoutControlItem204.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem204.Text = "当日盈亏";
            this.layoutControlItem204.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem205
            // 
            this.layoutControlItem205.Control = this.labelControl205;
            this.layoutControlItem205.Location = new System.Drawing.Point(263, 23);
            this.layoutControlItem205.Name = "layoutControlItem205";
            this.layoutControlItem205.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem205.Text = "总市值";
            this.layoutControlItem205.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem206
            // 
            this.layoutControlItem206.Control = this.labelControl206;
            this.layoutControlItem206.Location = new System.Drawing.Point(552, 23);
            this.layoutControlItem206.Name = "layoutControlItem206";
            this.layoutControlItem206.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem206.Text = "仓位";
            this.layoutControlItem206.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem207
            // 
            this.layoutControlItem207.Control = this.labelControl207;
            this.layoutControlItem207.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem207.Name = "layoutControlItem207";
            this.layoutControlItem207.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem207.Text = "可用资金";
            this.layoutControlItem207.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem208
            // 
            this.layoutControlItem208.Control = this.labelControl208;
            this.layoutControlItem208.Location = new System.Drawing.Point(263, 46);
            this.layoutControlItem208.Name = "layoutControlItem208";
            this.layoutControlItem208.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem208.Text = "可用保证金";
            this.layoutControlItem208.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem209
            // 
            this.layoutControlItem209.Control = this.labelControl209;
            this.layoutControlItem209.Location = new System.Drawing.Point(552, 46);
            this.layoutControlItem209.Name = "layoutControlItem209";
            this.layoutControlItem209.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem209.Text = "冻结资金";
            this.layoutControlItem209.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem210
            // 
            this.layoutControlItem210.Control = this.labelControl210;
            this.layoutControlItem210.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem210.Name = "layoutControlItem210";
            this.layoutControlItem210.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem210.Text = "可取资金";
            this.layoutControlItem210.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem211
            // 
            this.layoutControlItem211.Control = this.labelControl211;
            this.layoutControlItem211.Location = new System.Drawing.Point(263, 69);
            this.layoutControlItem211.Name = "layoutControlItem211";
            this.layoutControlItem211.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem211.Text = "融资负债";
            this.layoutControlItem211.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem212
            // 
            this.layoutControlItem212.Control = this.labelControl212;
            this.layoutControlItem212.Location = new System.Drawing.Point(552, 69);
            this.layoutControlItem212.Name = "layoutControlItem212";
            this.layoutControlItem212.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem212.Text = "融券负债";
            this.layoutControlItem212.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem213
            // 
            this.layoutControlItem213.Control = this.lcHideAsset213;
            this.layoutControlItem213.Location = new System.Drawing.Point(778, 0);
            this.layoutControlItem213.Name = "layoutControlItem213";
            this.layoutControlItem213.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem213.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem213.TextVisible = false;
            // 
            // layoutControlGroup300
            // 
            this.layoutControlGroup300.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup300.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup300.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem301,
            this.layoutControlItem302,
            this.layoutControlItem303,
            this.layoutControlItem304,
            this.layoutControlItem305,
            this.layoutControlItem306,
            this.layoutControlItem307,
            this.layoutControlItem308,
            this.layoutControlItem309,
            this.layoutControlItem310,
            this.layoutControlItem311,
            this.layoutControlItem312,
            this.layoutControlItem313});
            this.layoutControlGroup300.Location = new System.Drawing.Point(0, 2);
            this.layoutControlGroup300.Name = "layoutControlGroup300";
            this.layoutControlGroup300.Size = new System.Drawing.Size(802, 135);
            this.layoutControlGroup300.Text = "资金";
            this.layoutControlGroup300.GroupBordersVisible = false;
            this.layoutControlGroup300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem301
            // 
            this.layoutControlItem301.Control = this.labelControl301;
            this.layoutControlItem301.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem301.Name = "layoutControlItem301";
            this.layoutControlItem301.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem301.Text = "总资产";
            this.layoutControlItem301.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem302
            // 
            this.layoutControlItem302.Control = this.labelControl302;
            this.layoutControlItem302.Location = new System.Drawing.Point(263, 0);
            this.layoutControlItem302.MinSize = new System.Drawing.Size(81, 18);
            this.layoutControlItem302.Name = "layoutControlItem302";
            this.layoutControlItem302.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem302.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem302.Text = "净资产";
            this.layoutControlItem302.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem303
            // 
            this.layoutControlItem303.Control = this.labelControl303;
            this.layoutControlItem303.Location = new System.Drawing.Point(552, 0);
            this.layoutControlItem303.Name = "layoutControlItem303";
            this.layoutControlItem303.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem303.Text = "两融额度";
            this.layoutControlItem303.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem304
            // 
            this.layoutControlItem304.Control = this.labelControl304;
            this.layoutControlItem304.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem304.Name = "layoutControlItem304";
            this.layoutControlItem304.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem304.Text = "当日盈亏";
            this.layoutControlItem304.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem305
            // 
            this.layoutControlItem305.Control = this.labelControl305;
            this.layoutControlItem305.Location = new System.Drawing.Point(263, 23);
            this.layoutControlItem305.Name = "layoutControlItem305";
            this.layoutControlItem305.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem305.Text = "总市值";
            this.layoutControlItem305.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem306
            // 
            this.layoutControlItem306.Control = this.labelControl306;
            this.layoutControlItem306.Location = new System.Drawing.Point(552, 23);
            this.layoutControlItem306.Name = "layoutControlItem306";
            this.layoutControlItem306.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem306.Text = "仓位";
            this.layoutControlItem306.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem307
            // 
            this.layoutControlItem307.Control = this.labelControl307;
            this.layoutControlItem307.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem307.Name = "layoutControlItem307";
            this.layoutControlItem307.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem307.Text = "可用资金";
            this.layoutControlItem307.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem308
            // 
            this.layoutControlItem308.Control = this.labelControl308;
            this.layoutControlItem308.Location = new System.Drawing.Point(263, 46);
            this.layoutControlItem308.Name = "layoutControlItem308";
            this.layoutControlItem308.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem308.Text = "可用保证金";
            this.layoutControlItem308.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem309
            // 
            this.layoutControlItem309.Control = this.labelControl309;
            this.layoutControlItem309.Location = new System.Drawing.Point(552, 46);
            this.layoutControlItem309.Name = "layoutControlItem309";
            this.layoutControlItem309.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem309.Text = "冻结资金";
            this.layoutControlItem309.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem310
            // 
            this.layoutControlItem310.Control = this.labelControl310;
            this.layoutControlItem310.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem310.Name = "layoutControlItem310";
            this.layoutControlItem310.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem310.Text = "可取资金";
            this.layoutControlItem310.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem311
            // 
            this.layoutControlItem311.Control = this.labelControl311;
            this.layoutControlItem311.Location = new System.Drawing.Point(263, 69);
            this.layoutControlItem311.Name = "layoutControlItem311";
            this.layoutControlItem311.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem311.Text = "融资负债";
            this.layoutControlItem311.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem312
            // 
            this.layoutControlItem312.Control = this.labelControl312;
            this.layoutControlItem312.Location = new System.Drawing.Point(552, 69);
            this.layoutControlItem312.Name = "layoutControlItem312";
            this.layoutControlItem312.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem312.Text = "融券负债";
            this.layoutControlItem312.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem313
            // 
            this.layoutControlItem313.Control = this.lcHideAsset313;
            this.layoutControlItem313.Location = new System.Drawing.Point(778, 0);
            this.layoutControlItem313.Name = "layoutControlItem313";
            this.layoutControlItem313.Size = new System.Drawing.Size(20, 23);
            this.layoutControlItem313.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem313.TextVisible = false;
            // 
            // layoutControlGroup400
            // 
            this.layoutControlGroup400.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.layoutControlGroup400.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup400.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem401,
            this.layoutControlItem402,
            this.layoutControlItem403,
            this.layoutControlItem404,
            this.layoutControlItem405,
            this.layoutControlItem406,
            this.layoutControlItem407,
            this.layoutControlItem408,
            this.layoutControlItem409,
            this.layoutControlItem410,
            this.layoutControlItem411,
            this.layoutControlItem412,
            this.layoutControlItem413});
            this.layoutControlGroup400.Location = new System.Drawing.Point(0, 3);
            this.layoutControlGroup400.Name = "layoutControlGroup400";
            this.layoutControlGroup400.Size = new System.Drawing.Size(802, 135);
            this.layoutControlGroup400.Text = "资金";
            this.layoutControlGroup400.GroupBordersVisible = false;
            this.layoutControlGroup400.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem401
            // 
            this.layoutControlItem401.Control = this.labelControl401;
            this.layoutControlItem401.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem401.Name = "layoutControlItem401";
            this.layoutControlItem401.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem401.Text = "总资产";
            this.layoutControlItem401.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem402
            // 
            this.layoutControlItem402.Control = this.labelControl402;
            this.layoutControlItem402.Location = new System.Drawing.Point(263, 0);
            this.layoutControlItem402.MinSize = new System.Drawing.Size(81, 18);
            this.layoutControlItem402.Name = "layoutControlItem402";
            this.layoutControlItem402.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem402.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem402.Text = "净资产";
            this.layoutControlItem402.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem403
            // 
            this.layoutControlItem403.Control = this.labelControl403;
            this.layoutControlItem403.Location = new System.Drawing.Point(552, 0);
            this.layoutControlItem403.Name = "layoutControlItem403";
            this.layoutControlItem403.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem403.Text = "两融额度";
            this.layoutControlItem403.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem404
            // 
            this.layoutControlItem404.Control = this.labelControl404;
            this.layoutControlItem404.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem404.Name = "layoutControlItem404";
            this.layoutControlItem404.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem404.Text = "当日盈亏";
            this.layoutControlItem404.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem405
            // 
            this.layoutControlItem405.Control = this.labelControl405;
            this.layoutControlItem405.Location = new System.Drawing.Point(263, 23);
            this.layoutControlItem405.Name = "layoutControlItem405";
            this.layoutControlItem405.Size = new System.Drawing.Size(289, 23);
            this.layoutControlItem405.Text = "总市值";
            this.layoutControlItem405.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem406
            // 
            this.layoutControlItem406.Control = this.labelControl406;
        }
    }
}
