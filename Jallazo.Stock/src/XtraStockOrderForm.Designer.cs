namespace Jallazo.Stock
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraLayout.Utils;

    partial class XtraStockOrderForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraStockOrderForm));
            this.gridViewOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewOrder.OptionsView.ShowIndicator = false;
            this.gridViewOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewOrder.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInsertTime, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewOrder.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewOrder_FocusedRowChanged);

            // 
            // colOrderInvestor
            // 
            this.colOrderInvestor.Caption = "客户号";
            this.colOrderInvestor.FieldName = "InvestorID";
            this.colOrderInvestor.Name = "colOrderInvestor";
            this.colOrderInvestor.Visible = true;
            this.colOrderInvestor.VisibleIndex = 0;
            this.colOrderInvestor.Width = 57;
            // 
            // colOrderShareholder
            // 
            this.colOrderShareholder.Caption = "股东代码";
            this.colOrderShareholder.FieldName = "ShareholderID";
            this.colOrderShareholder.Name = "colOrderShareholder";
            this.colOrderShareholder.OptionsColumn.AllowEdit = false;
            this.colOrderShareholder.Visible = true;
            this.colOrderShareholder.VisibleIndex = 1;
            this.colOrderShareholder.Width = 57;
            // 
            // colOrderSecurityID
            // 
            this.colOrderSecurityID.Caption = "代码";
            this.colOrderSecurityID.FieldName = "SecurityID";
            this.colOrderSecurityID.Name = "colOrderSecurityID";
            this.colOrderSecurityID.OptionsColumn.AllowEdit = false;
            this.colOrderSecurityID.Visible = true;
            this.colOrderSecurityID.VisibleIndex = 2;
            this.colOrderSecurityID.Width = 65;
            // 
            // colSecurityName1
            // 
            this.colSecurityName1.Caption = "证券名称";
            this.colSecurityName1.FieldName = "SecurityName";
            this.colSecurityName1.Name = "colSecurityName1";
            this.colSecurityName1.OptionsColumn.AllowEdit = false;
            this.colSecurityName1.Visible = true;
            this.colSecurityName1.VisibleIndex = 3;
            this.colSecurityName1.Width = 65;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "交易所";
            this.gridColumn1.FieldName = "ExchangeChn";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 65;
            // 
            // colDirectionStr1
            // 
            this.colDirectionStr1.Caption = "买卖";
            this.colDirectionStr1.FieldName = "DirectionStr";
            this.colDirectionStr1.Name = "colDirectionStr1";
            this.colDirectionStr1.Visible = true;
            this.colDirectionStr1.VisibleIndex = 5;
            this.colDirectionStr1.Width = 65;
            // 
            // colOrderStatusStr
            // 
            this.colOrderStatusStr.Caption = "状态";
            this.colOrderStatusStr.FieldName = "OrderStatusStr";
            this.colOrderStatusStr.Name = "colOrderStatusStr";
            this.colOrderStatusStr.Visible = true;
            this.colOrderStatusStr.VisibleIndex = 6;
            this.colOrderStatusStr.Width = 65;
            // 
            // colLimitPrice
            // 
            this.colLimitPrice.Caption = "委托价";
            this.colLimitPrice.FieldName = "Pirce";
            this.colLimitPrice.Name = "colLimitPrice";
            this.colLimitPrice.Visible = true;
            this.colLimitPrice.VisibleIndex = 7;
            this.colLimitPrice.Width = 65;
            // 
            // colVolumeTotalOriginal
            // 
            this.colVolumeTotalOriginal.Caption = "委托量";
            this.colVolumeTotalOriginal.FieldName = "VolumeTotalOriginal";
            this.colVolumeTotalOriginal.Name = "colVolumeTotalOriginal";
            this.colVolumeTotalOriginal.Visible = true;
            this.colVolumeTotalOriginal.VisibleIndex = 8;
            this.colVolumeTotalOriginal.Width = 65;
            // 
            // colStatusMsg
            // 
            this.colStatusMsg.Caption = "委托结果";
            this.colStatusMsg.FieldName = "StatusMsg";
            this.colStatusMsg.Name = "colStatusMsg";
            this.colStatusMsg.Visible = true;
            this.colStatusMsg.VisibleIndex = 9;
            this.colStatusMsg.Width = 65;
            // 
            // colVolumeTraded
            // 
            this.colVolumeTraded.Caption = "已成交";
            this.colVolumeTraded.FieldName = "VolumeTraded";
            this.colVolumeTraded.Name = "colVolumeTraded";
            this.colVolumeTraded.Visible = true;
            this.colVolumeTraded.VisibleIndex = 10;
            this.colVolumeTraded.Width = 65;
            // 
            // colOrderSource
            // 
            this.colOrderSource.Caption = "来源";
            this.colOrderSource.FieldName = "OrderFuncType";
            this.colOrderSource.Name = "colOrderSource";
            this.colOrderSource.Visible = true;
            this.colOrderSource.VisibleIndex = 11;
            this.colOrderSource.Width = 65;
            // 
            // colInsertTime
            // 
            this.colInsertTime.Caption = "委托时间";
            this.colInsertTime.FieldName = "InsertTime";
            this.colInsertTime.Name = "colInsertTime";
            this.colInsertTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colInsertTime.Visible = true;
            this.colInsertTime.VisibleIndex = 12;
            this.colInsertTime.Width = 65;
            // 
            // colCancleTime
            // 
            this.colCancleTime.Caption = "撤单时间";
            this.colCancleTime.FieldName = "CancelTime";
            this.colCancleTime.Name = "colCancleTime";
            this.colCancleTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colCancleTime.Visible = true;
            this.colCancleTime.VisibleIndex = 13;
            this.colCancleTime.Width = 65;
            // 
            // colOrderID
            // 
            this.colOrderID.Caption = "委托编号";
            this.colOrderID.FieldName = "PrimaryKey";
            this.colOrderID.Name = "colOrderID";
            //
            // colServerID
            //
            this.colServerID.Caption = "节点号";
            this.colServerID.FieldName = "ServerId";
            this.colServerID.Name = "colServerID";
            this.colServerID.Width = 48;

            this.colServerID.Visible = true;
            this.colServerID.VisibleIndex = 14;


            //委托
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.lc_orderCount,
            this.lc_orderActionCount,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.lc_QryCancle});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(758, 306);
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem28.Control = this.gridOrder;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(738, 260);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // lc_orderCount
            //  
            this.lc_orderCount.Control = this.lbl_orderCount; 
            this.lc_orderCount.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_orderCount.Location = new System.Drawing.Point(0, 260);
            this.lc_orderCount.Name = "lc_orderCount";
            this.lc_orderCount.Size = new System.Drawing.Size(117, 26);
            this.lc_orderCount.TextSize = new System.Drawing.Size(0, 0);
            this.lc_orderCount.TextVisible = false;
            this.lc_orderCount.TrimClientAreaToControl = false;
            // 
            // lc_orderActionCount
            // 
            this.lc_orderActionCount.Control = this.lbl_orderActionCount;
            this.lc_orderActionCount.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_orderActionCount.Location = new System.Drawing.Point(194, 260);
            this.lc_orderActionCount.Name = "lc_orderActionCount";
            this.lc_orderActionCount.Size = new System.Drawing.Size(117, 26);
            this.lc_orderActionCount.TextSize = new System.Drawing.Size(0, 0);
            this.lc_orderActionCount.TextVisible = false;
            this.lc_orderActionCount.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(117, 260);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(77, 0);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(77, 8);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(77, 26);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(311, 260);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(353, 26);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lc_QryCancle
            // 
            this.lc_QryCancle.Control = this.btnQryCancle;
            this.lc_QryCancle.Location = new System.Drawing.Point(664, 260);
            this.lc_QryCancle.Name = "lc_QryCancle";
            this.lc_QryCancle.Size = new System.Drawing.Size(74, 26);
            this.lc_QryCancle.TextSize = new System.Drawing.Size(0, 0);
            this.lc_QryCancle.TextVisible = false;
            this.lc_QryCancle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            //
            // tabNavigationPage2
            //
            this.tabNavigationPage2.Caption = "成交";
            this.tabNavigationPage2.Controls.Add(this.pnl_StockTrade);
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(758, 306);
            //
            // pnl_StockTrade
            //
            this.pnl_StockTrade.Controls.Add(this.gridTrade);
            this.pnl_StockTrade.Controls.Add(this.btn_exportTrade);
            this.pnl_StockTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_StockTrade.Location = new System.Drawing.Point(0, 0);
            this.pnl_StockTrade.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pnl_StockTrade.Name = "pnl_StockTrade";
            this.pnl_StockTrade.Size = new System.Drawing.Size(758, 306);
            this.pnl_StockTrade.TabIndex = 3;
            // 
            // gridTrade
            // 
            this.gridTrade.DataSource = this.appCommonFillDataBindingSource;
            this.gridTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridTrade.EmbeddedNavigator
            // 
            this.gridTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridTrade.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridTrade.Location = new System.Drawing.Point(0, 0);
            this.gridTrade.MainView = this.gridViewTrade;
            this.gridTrade.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridTrade.Name = "gridTrade";
            this.gridTrade.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridTradeActionButtonEdit});
            this.gridTrade.Size = new System.Drawing.Size(758, 306);
            this.gridTrade.TabIndex = 1;
            this.gridTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrade,
            this.gridView4});
            // 
            // gridViewTrade
            // 
            this.gridViewTrade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTrdServerID,
            this.colTradeInvestor,
            this.colTradeShareholder,
            this.colTradeSecurityID,
            this.colSecurityName,
            this.gridColumn3,
            this.colDirectionStr2,
            this.colFillAmount,
            this.colFillPrice,
            this.colTradeTime,
            this.colTradeAction});
            this.gridViewTrade.DetailHeight = 349;
            this.gridViewTrade.FixedLineWidth = 1;
            this.gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewTrade.GridControl = this.gridTrade;
            this.gridViewTrade.Name = "gridViewTrade";
            this.gridViewTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTrade.OptionsView.ShowGroupPanel = false;
            this.gridViewTrade.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTrade.OptionsView.ShowIndicator = false;
            this.gridViewTrade.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTrade.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTradeTime, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colTradeInvestor
            // 
            this.colTradeInvestor.Caption = "客户号";
            this.colTradeInvestor.FieldName = "InvestorId";
            this.colTradeInvestor.Name = "colTradeInvestor";
            this.colTradeInvestor.Visible = true;
            this.colTradeInvestor.VisibleIndex = 0;
            this.colTradeInvestor.Width = 69;
            // 
            // colTradeShareholder
            // 
            this.colTradeShareholder.Caption = "股东代码";
            this.colTradeShareholder.FieldName = "ShareHolderId";
            this.colTradeShareholder.Name = "colTradeShareholder";
            this.colTradeShareholder.OptionsColumn.AllowEdit = false;
            this.colTradeShareholder.Visible = true;
            this.colTradeShareholder.VisibleIndex = 1;
            this.colTradeShareholder.Width = 69;
            // 
            // colTradeSecurityID
            // 
            this.colTradeSecurityID.Caption = "代码";
            this.colTradeSecurityID.FieldName = "SecurityId";
            this.colTradeSecurityID.Name = "colTradeSecurityID";
            this.colTradeSecurityID.OptionsColumn.AllowEdit = false;
            this.colTradeSecurityID.Visible = true;
            this.colTradeSecurityID.VisibleIndex = 2;
            this.colTradeSecurityID.Width = 69;
            // 
            // colSecurityName
            //
            this.colSecurityName.Caption = "证券名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.OptionsColumn.AllowEdit = false;
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 3;
            this.colSecurityName.Width = 69;
            //
            // gridColumn3
            //
            this.gridColumn3.Caption = "交易所";
            this.gridColumn3.FieldName = "ExchangeChn";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 69;
            // 
            // colDirectionStr2
            // 
            this.colDirectionStr2.Caption = "买卖";
            this.colDirectionStr2.FieldName = "DirectionStr";
            this.colDirectionStr2.Name = "colDirectionStr2";
            this.colDirectionStr2.OptionsColumn.AllowEdit = false;
            this.colDirectionStr2.Visible = true;
            this.colDirectionStr2.VisibleIndex = 5;
            this.colDirectionStr2.Width = 69;
            // 
            // colFillAmount
            // 
            this.colFillAmount.Caption = "成交量";
            this.colFillAmount.FieldName = "FillAmount";
            this.colFillAmount.Name = "colFillAmount";
            this.colFillAmount.OptionsColumn.AllowEdit = false;
            this.colFillAmount.Visible = true;
            this.colFillAmount.VisibleIndex = 6;
            this.colFillAmount.Width = 69;
            // 
            // colFillPrice
            // 
            this.colFillPrice.Caption = "成交价";
            this.colFillPrice.DisplayFormat.FormatString = "f3";
            this.colFillPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFillPrice.FieldName = "FillPrice";
            this.colFillPrice.Name = "colFillPrice";
            this.colFillPrice.OptionsColumn.AllowEdit = false;
            this.colFillPrice.Visible = true;
            this.colFillPrice.VisibleIndex = 7;
            this.colFillPrice.Width = 69;
            // 
            // colTradeTime
            // 
            this.colTradeTime.Caption = "成交时间";
            this.colTradeTime.FieldName = "TradeTime";
            this.colTradeTime.Name = "colTradeTime";
            this.colTradeTime.OptionsColumn.AllowEdit = false;
            this.colTradeTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colTradeTime.Visible = true;
            this.colTradeTime.VisibleIndex = 8;
            this.colTradeTime.Width = 69;
            //
            // colTrdServerID
            //
            this.colTrdServerID.Caption = "节点号";
            this.colTrdServerID.FieldName = "ServerId";
            this.colTrdServerID.Name = "colTrdServerID";
            this.colTrdServerID.Width = 45;

            this.colTrdServerID.Visible = true;
            this.colTrdServerID.VisibleIndex = 9;
            //
            // colTradeAction
            // 
            this.colTradeAction.Caption = "操作";
            this.colTradeAction.ColumnEdit = this.gridTradeActionButtonEdit;
            this.colTradeAction.Name = "colTradeAction";
            this.colTradeAction.Visible = true;
            this.colTradeAction.VisibleIndex = 10;
            this.colTradeAction.Width = 129;
            // 
            // gridTradeActionButtonEdit
            // 
            this.gridTradeActionButtonEdit.AutoHeight = false;
            this.gridTradeActionButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            {
                var appearance1 = new DevExpress.Utils.SerializableAppearanceObject();
                appearance1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                appearance1.ForeColor = System.Drawing.Color.FromArgb(212, 60, 64);
                appearance1.Options.UseFont = true;
                appearance1.Options.UseForeColor = true;

                var appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
                appearance2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                appearance2.ForeColor = System.Drawing.Color.FromArgb(74, 144, 226);
                appearance2.Options.UseFont = true;
                appearance2.Options.UseForeColor = true;

                this.gridTradeActionButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plain, "追单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance1, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Follow", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plain, "反向单", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance2, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "Opposite", 1, null, DevExpress.Utils.ToolTipAnchor.Default)});
            }
            this.gridTradeActionButtonEdit.Name = "gridTradeActionButtonEdit";
            this.gridTradeActionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridTradeActionButtonEdit_ButtonClick);
            // 
            // gridView4
            // 
            this.gridView4.DetailHeight = 349;
            this.gridView4.FixedLineWidth = 1;
            this.gridView4.GridControl = this.gridTrade;
            this.gridView4.Name = "gridView4";
            // 
            // btn_exportTrade
            // 
            this.btn_exportTrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exportTrade.Location = new System.Drawing.Point(678, 282);
            this.btn_exportTrade.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btn_exportTrade.Name = "btn_exportTrade";
            this.btn_exportTrade.Size = new System.Drawing.Size(74, 20);
            this.btn_exportTrade.TabIndex = 2;
            this.btn_exportTrade.Text = "导出";
            this.btn_exportTrade.Visible = false;

            //
            // tabNavigationPage3
            //
            this.tabNavigationPage3.Caption = "持仓";
            this.tabNavigationPage3.Controls.Add(this.pnl_PagePosition);
            this.tabNavigationPage3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(758, 306);
            // 
            // pnl_PagePosition
            // 
            this.pnl_PagePosition.Controls.Add(this.layoutControl2);
            this.pnl_PagePosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_PagePosition.Location = new System.Drawing.Point(0, 0);
            this.pnl_PagePosition.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pnl_PagePosition.Name = "pnl_PagePosition";
            this.pnl_PagePosition.Size = new System.Drawing.Size(758, 306);
            this.pnl_PagePosition.TabIndex = 3;

            this.layoutControl2.Controls.Add(this.btn_reloadPosition);
            this.layoutControl2.Controls.Add(this.lcHideAsset109);
            this.layoutControl2.Controls.Add(this.lc_mt_asset107);
            this.layoutControl2.Controls.Add(this.lc_mt_asset105);
            this.layoutControl2.Controls.Add(this.lc_mt_asset106);
            this.layoutControl2.Controls.Add(this.lc_mt_asset104);
            this.layoutControl2.Controls.Add(this.lc_mt_asset103);
            this.layoutControl2.Controls.Add(this.lc_mt_asset102);
            this.layoutControl2.Controls.Add(this.lc_mt_asset101);
            this.layoutControl2.Controls.Add(this.lcHideAsset209);
            this.layoutControl2.Controls.Add(this.lc_mt_asset207);
            this.layoutControl2.Controls.Add(this.lc_mt_asset205);
            this.layoutControl2.Controls.Add(this.lc_mt_asset206);
            this.layoutControl2.Controls.Add(this.lc_mt_asset204);
            this.layoutControl2.Controls.Add(this.lc_mt_asset203);
            this.layoutControl2.Controls.Add(this.lc_mt_asset202);
            this.layoutControl2.Controls.Add(this.lc_mt_asset201);
            this.layoutControl2.Controls.Add(this.lcHideAsset309);
            this.layoutControl2.Controls.Add(this.lc_mt_asset307);
            this.layoutControl2.Controls.Add(this.lc_mt_asset305);
            this.layoutControl2.Controls.Add(this.lc_mt_asset306);
            this.layoutControl2.Controls.Add(this.lc_mt_asset304);
            this.layoutControl2.Controls.Add(this.lc_mt_asset303);
            this.layoutControl2.Controls.Add(this.lc_mt_asset302);
            this.layoutControl2.Controls.Add(this.lc_mt_asset301);
            this.layoutControl2.Controls.Add(this.lcHideAsset409);
            this.layoutControl2.Controls.Add(this.lc_mt_asset407);
            this.layoutControl2.Controls.Add(this.lc_mt_asset405);
            this.layoutControl2.Controls.Add(this.lc_mt_asset406);
            this.layoutControl2.Controls.Add(this.lc_mt_asset404);
            this.layoutControl2.Controls.Add(this.lc_mt_asset403);
            this.layoutControl2.Controls.Add(this.lc_mt_asset402);
            this.layoutControl2.Controls.Add(this.lc_mt_asset401);
            this.layoutControl2.Controls.Add(this.lcHideAsset509);
            this.layoutControl2.Controls.Add(this.lc_mt_asset507);
            this.layoutControl2.Controls.Add(this.lc_mt_asset505);
            this.layoutControl2.Controls.Add(this.lc_mt_asset506);
            this.layoutControl2.Controls.Add(this.lc_mt_asset504);
            this.layoutControl2.Controls.Add(this.lc_mt_asset503);
            this.layoutControl2.Controls.Add(this.lc_mt_asset502);
            this.layoutControl2.Controls.Add(this.lc_mt_asset501);
            this.layoutControl2.Controls.Add(this.btn_Close_Port);
            this.layoutControl2.Controls.Add(this.btn_Sell_Port);
            this.layoutControl2.Controls.Add(this.btn_addPortfolio);
            this.layoutControl2.Controls.Add(this.btn_smartMovePosition);
            this.layoutControl2.Controls.Add(this.btn_exportPosition);
            this.layoutControl2.Controls.Add(this.btnPositionManagement);
            this.layoutControl2.Controls.Add(this.gridPosition);
            this.layoutControl2.Controls.Add(this.ck_CloseAll);
            this.layoutControl2.Controls.Add(this.ck_ClosePart);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(758, 306);
            this.layoutControl2.TabIndex = 20;
            this.layoutControl2.Text = "layoutControl2";
            //
            // lcHideAsset109
            //
            this.lcHideAsset109.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset109.ImageOptions.ImageIndex = 3;
            this.lcHideAsset109.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset109.Location = new System.Drawing.Point(726, 35);
            this.lcHideAsset109.Name = "lcHideAsset109";
            this.lcHideAsset109.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset109.StyleController = this.layoutControl2;
            this.lcHideAsset109.TabIndex = 27;
            this.lcHideAsset109.Click += new System.EventHandler(this.LcHideAsset_Click);
            // 
            // imgs_topmost
            // 
            this.imgs_topmost.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgs_topmost.ImageStream")));
            this.imgs_topmost.Images.SetKeyName(0, "pin_normal.png");
            this.imgs_topmost.Images.SetKeyName(1, "pin_topmost.png");
            this.imgs_topmost.Images.SetKeyName(2, "down.png");
            this.imgs_topmost.Images.SetKeyName(3, "up.png");
            // 
            // lc_mt_asset107
            // 
            this.lc_mt_asset107.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset107.Appearance.Options.UseFont = true;
            this.lc_mt_asset107.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset107.Location = new System.Drawing.Point(547, 81);
            this.lc_mt_asset107.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset107.Name = "lc_mt_asset107";
            this.lc_mt_asset107.Size = new System.Drawing.Size(195, 19);
            this.lc_mt_asset107.StyleController = this.layoutControl2;
            this.lc_mt_asset107.TabIndex = 26;
            this.lc_mt_asset107.Text = "0.00";
            // 
            // lc_mt_asset105
            // 
            this.lc_mt_asset105.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset105.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset105.Appearance.Options.UseFont = true;
            this.lc_mt_asset105.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset105.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset105.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset105.Location = new System.Drawing.Point(67, 81);
            this.lc_mt_asset105.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset105.Name = "lc_mt_asset105";
            this.lc_mt_asset105.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset105.StyleController = this.layoutControl2;
            this.lc_mt_asset105.TabIndex = 25;
            this.lc_mt_asset105.Text = "0.00";
            // 
            // lc_mt_asset106
            // 
            this.lc_mt_asset106.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset106.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset106.Appearance.Options.UseFont = true;
            this.lc_mt_asset106.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset106.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset106.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset106.Location = new System.Drawing.Point(323, 81);
            this.lc_mt_asset106.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset106.Name = "lc_mt_asset106";
            this.lc_mt_asset106.Size = new System.Drawing.Size(169, 19);
            this.lc_mt_asset106.StyleController = this.layoutControl2;
            this.lc_mt_asset106.TabIndex = 24;
            this.lc_mt_asset106.Text = "0.00";
            // 
            // lc_mt_asset104
            // 
            this.lc_mt_asset104.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset104.Appearance.Options.UseFont = true;
            this.lc_mt_asset104.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset104.Location = new System.Drawing.Point(547, 58);
            this.lc_mt_asset104.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset104.Name = "lc_mt_asset104";
            this.lc_mt_asset104.Size = new System.Drawing.Size(195, 19);
            this.lc_mt_asset104.StyleController = this.layoutControl2;
            this.lc_mt_asset104.TabIndex = 23;
            this.lc_mt_asset104.Text = "0.00";
            // 
            // lc_mt_asset103
            // 
            this.lc_mt_asset103.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset103.Appearance.Options.UseFont = true;
            this.lc_mt_asset103.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset103.Location = new System.Drawing.Point(323, 58);
            this.lc_mt_asset103.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset103.Name = "lc_mt_asset103";
            this.lc_mt_asset103.Size = new System.Drawing.Size(169, 19);
            this.lc_mt_asset103.StyleController = this.layoutControl2;
            this.lc_mt_asset103.TabIndex = 22;
            this.lc_mt_asset103.Text = "0.00";
            this.lc_mt_asset103.Click += new System.EventHandler(this.Lc_mt_asset3_Click);
            // 
            // lc_mt_asset102
            // 
            this.lc_mt_asset102.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset102.Appearance.Options.UseFont = true;
            this.lc_mt_asset102.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset102.Location = new System.Drawing.Point(67, 58);
            this.lc_mt_asset102.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset102.Name = "lc_mt_asset102";
            this.lc_mt_asset102.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset102.StyleController = this.layoutControl2;
            this.lc_mt_asset102.TabIndex = 21;
            this.lc_mt_asset102.Text = "0.00";
            // 
            // lc_mt_asset101
            // 
            this.lc_mt_asset101.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset101.Appearance.Options.UseFont = true;
            this.lc_mt_asset101.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset101.Location = new System.Drawing.Point(67, 35);
            this.lc_mt_asset101.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset101.Name = "lc_mt_asset101";
            this.lc_mt_asset101.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset101.StyleController = this.layoutControl2;
            this.lc_mt_asset101.TabIndex = 20;
            this.lc_mt_asset101.Text = "0.00";
            // 
            // lcHideAsset209
            // 
            this.lcHideAsset209.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset209.ImageOptions.ImageIndex = 3;
            this.lcHideAsset209.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset209.Location = new System.Drawing.Point(726, 35);
            this.lcHideAsset209.Name = "lcHideAsset209";
            this.lcHideAsset209.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset209.StyleController = this.layoutControl2;
            this.lcHideAsset209.TabIndex = 27;
            this.lcHideAsset209.Click += new System.EventHandler(this.LcHideAsset_Click);

            // 
            // lc_mt_asset207
            // 
            this.lc_mt_asset207.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset207.Appearance.Options.UseFont = true;
            this.lc_mt_asset207.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset207.Location = new System.Drawing.Point(547, 81);
            this.lc_mt_asset207.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset207.Name = "lc_mt_asset207";
            this.lc_mt_asset207.Size = new System.Drawing.Size(195, 19);
            this.lc_mt_asset207.StyleController = this.layoutControl2;
            this.lc_mt_asset207.TabIndex = 26;
            this.lc_mt_asset207.Text = "0.00";
            // 
            // lc_mt_asset205
            // 
            this.lc_mt_asset205.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset205.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset205.Appearance.Options.UseFont = true;
            this.lc_mt_asset205.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset205.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset205.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset205.Location = new System.Drawing.Point(67, 81);
            this.lc_mt_asset205.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset205.Name = "lc_mt_asset205";
            this.lc_mt_asset205.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset205.StyleController = this.layoutControl2;
            this.lc_mt_asset205.TabIndex = 25;
            this.lc_mt_asset205.Text = "0.00";
            // 
            // lc_mt_asset206
            // 
            this.lc_mt_asset206.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset206.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset206.Appearance.Options.UseFont = true;
            this.lc_mt_asset206.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset206.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset206.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset206.Location = new System.Drawing.Point(323, 81);
            this.lc_mt_asset206.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset206.Name = "lc_mt_asset206";
            this.lc_mt_asset206.Size = new System.Drawing.Size(169, 19);
            this.lc_mt_asset206.StyleController = this.layoutControl2;
            this.lc_mt_asset206.TabIndex = 24;
            this.lc_mt_asset206.Text = "0.00";
            // 
            // lc_mt_asset204
            // 
            this.lc_mt_asset204.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset204.Appearance.Options.UseFont = true;
            this.lc_mt_asset204.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset204.Location = new System.Drawing.Point(547, 58);
            this.lc_mt_asset204.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset204.Name = "lc_mt_asset204";
            this.lc_mt_asset204.Size = new System.Drawing.Size(195, 19);
            this.lc_mt_asset204.StyleController = this.layoutControl2;
            this.lc_mt_asset204.TabIndex = 23;
            this.lc_mt_asset204.Text = "0.00";
            // 
            // lc_mt_asset203
            // 
            this.lc_mt_asset203.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset203.Appearance.Options.UseFont = true;
            this.lc_mt_asset203.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset203.Location = new System.Drawing.Point(323, 58);
            this.lc_mt_asset203.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset203.Name = "lc_mt_asset203";
            this.lc_mt_asset203.Size = new System.Drawing.Size(169, 19);
            this.lc_mt_asset203.StyleController = this.layoutControl2;
            this.lc_mt_asset203.TabIndex = 22;
            this.lc_mt_asset203.Text = "0.00";
            this.lc_mt_asset203.Click += new System.EventHandler(this.Lc_mt_asset3_Click);
            // 
            // lc_mt_asset202
            // 
            this.lc_mt_asset202.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset202.Appearance.Options.UseFont = true;
            this.lc_mt_asset202.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset202.Location = new System.Drawing.Point(67, 58);
            this.lc_mt_asset202.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset202.Name = "lc_mt_asset202";
            this.lc_mt_asset202.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset202.StyleController = this.layoutControl2;
            this.lc_mt_asset202.TabIndex = 21;
            this.lc_mt_asset202.Text = "0.00";
            // 
            // lc_mt_asset201
            // 
            this.lc_mt_asset201.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset201.Appearance.Options.UseFont = true;
            this.lc_mt_asset201.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset201.Location = new System.Drawing.Point(67, 35);
            this.lc_mt_asset201.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset201.Name = "lc_mt_asset201";
            this.lc_mt_asset201.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset201.StyleController = this.layoutControl2;
            this.lc_mt_asset201.TabIndex = 20;
            this.lc_mt_asset201.Text = "0.00";
            // 
            // lcHideAsset309
            // 
            this.lcHideAsset309.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset309.ImageOptions.ImageIndex = 3;
            this.lcHideAsset309.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset309.Location = new System.Drawing.Point(726, 35);
            this.lcHideAsset309.Name = "lcHideAsset309";
            this.lcHideAsset309.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset309.StyleController = this.layoutControl2;
            this.lcHideAsset309.TabIndex = 27;
            this.lcHideAsset309.Click += new System.EventHandler(this.LcHideAsset_Click);

            // 
            // lc_mt_asset307
            // 
            this.lc_mt_asset307.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset307.Appearance.Options.UseFont = true;
            this.lc_mt_asset307.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset307.Location = new System.Drawing.Point(547, 81);
            this.lc_mt_asset307.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset307.Name = "lc_mt_asset307";
            this.lc_mt_asset307.Size = new System.Drawing.Size(195, 19);
            this.lc_mt_asset307.StyleController = this.layoutControl2;
            this.lc_mt_asset307.TabIndex = 26;
            this.lc_mt_asset307.Text = "0.00";
            // 
            // lc_mt_asset305
            // 
            this.lc_mt_asset305.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset305.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset305.Appearance.Options.UseFont = true;
            this.lc_mt_asset305.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset305.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset305.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset305.Location = new System.Drawing.Point(67, 81);
            this.lc_mt_asset305.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset305.Name = "lc_mt_asset305";
            this.lc_mt_asset305.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset305.StyleController = this.layoutControl2;
            this.lc_mt_asset305.TabIndex = 25;
            this.lc_mt_asset305.Text = "0.00";
            // 
            // lc_mt_asset306
            // 
            this.lc_mt_asset306.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset306.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset306.Appearance.Options.UseFont = true;
            this.lc_mt_asset306.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset306.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset306.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset306.Location = new System.Drawing.Point(323, 81);
            this.lc_mt_asset306.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset306.Name = "lc_mt_asset306";
            this.lc_mt_asset306.Size = new System.Drawing.Size(169, 19);
            this.lc_mt_asset306.StyleController = this.layoutControl2;
            this.lc_mt_asset306.TabIndex = 24;
            this.lc_mt_asset306.Text = "0.00";
            // 
            // lc_mt_asset304
            // 
            this.lc_mt_asset304.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset304.Appearance.Options.UseFont = true;
            this.lc_mt_asset304.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset304.Location = new System.Drawing.Point(547, 58);
            this.lc_mt_asset304.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset304.Name = "lc_mt_asset304";
            this.lc_mt_asset304.Size = new System.Drawing.Size(195, 19);
            this.lc_mt_asset304.StyleController = this.layoutControl2;
            this.lc_mt_asset304.TabIndex = 23;
            this.lc_mt_asset304.Text = "0.00";
            // 
            // lc_mt_asset303
            // 
            this.lc_mt_asset303.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset303.Appearance.Options.UseFont = true;
            this.lc_mt_asset303.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset303.Location = new System.Drawing.Point(323, 58);
            this.lc_mt_asset303.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset303.Name = "lc_mt_asset303";
            this.lc_mt_asset303.Size = new System.Drawing.Size(169, 19);
            this.lc_mt_asset303.StyleController = this.layoutControl2;
            this.lc_mt_asset303.TabIndex = 22;
            this.lc_mt_asset303.Text = "0.00";
            this.lc_mt_asset303.Click += new System.EventHandler(this.Lc_mt_asset3_Click);
            // 
            // lc_mt_asset302
            // 
            this.lc_mt_asset302.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset302.Appearance.Options.UseFont = true;
            this.lc_mt_asset302.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset302.Location = new System.Drawing.Point(67, 58);
            this.lc_mt_asset302.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset302.Name = "lc_mt_asset302";
            this.lc_mt_asset302.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset302.StyleController = this.layoutControl2;
            this.lc_mt_asset302.TabIndex = 21;
            this.lc_mt_asset302.Text = "0.00";
            // 
            // lc_mt_asset301
            // 
            this.lc_mt_asset301.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset301.Appearance.Options.UseFont = true;
            this.lc_mt_asset301.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset301.Location = new System.Drawing.Point(67, 35);
            this.lc_mt_asset301.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset301.Name = "lc_mt_asset301";
            this.lc_mt_asset301.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset301.StyleController = this.layoutControl2;
            this.lc_mt_asset301.TabIndex = 20;
            this.lc_mt_asset301.Text = "0.00";
            // 
            // lcHideAsset409
            // 
            this.lcHideAsset409.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHideAsset409.ImageOptions.ImageIndex = 3;
            this.lcHideAsset409.ImageOptions.Images = this.imgs_topmost;
            this.lcHideAsset409.Location = new System.Drawing.Point(726, 35);
            this.lcHideAsset409.Name = "lcHideAsset409";
            this.lcHideAsset409.Size = new System.Drawing.Size(16, 16);
            this.lcHideAsset409.StyleController = this.layoutControl2;
            this.lcHideAsset409.TabIndex = 27;
            this.lcHideAsset409.Click += new System.EventHandler(this.LcHideAsset_Click);

            // 
            // lc_mt_asset407
            // 
            this.lc_mt_asset407.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_mt_asset407.Appearance.Options.UseFont = true;
            this.lc_mt_asset407.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset407.Location = new System.Drawing.Point(547, 81);
            this.lc_mt_asset407.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset407.Name = "lc_mt_asset407";
            this.lc_mt_asset407.Size = new System.Drawing.Size(195, 19);
            this.lc_mt_asset407.StyleController = this.layoutControl2;
            this.lc_mt_asset407.TabIndex = 26;
            this.lc_mt_asset407.Text = "0.00";
            // 
            // lc_mt_asset405
            // 
            this.lc_mt_asset405.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
            this.lc_mt_asset405.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_mt_asset405.Appearance.Options.UseFont = true;
            this.lc_mt_asset405.Appearance.Options.UseForeColor = true;
            this.lc_mt_asset405.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lc_mt_asset405.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_mt_asset405.Location = new System.Drawing.Point(67, 81);
            this.lc_mt_asset405.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lc_mt_asset405.Name = "lc_mt_asset405";
            this.lc_mt_asset405.Size = new System.Drawing.Size(201, 19);
            this.lc_mt_asset405.StyleController = this.layoutControl2;
            this.lc_mt_asset405.TabIndex = 25;
            this.lc_mt_asset405.Text = "0.00";
            // 
            // lc_mt_asset406
            // 
            this.lc_mt_asset406.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline);
        }
    }
}
