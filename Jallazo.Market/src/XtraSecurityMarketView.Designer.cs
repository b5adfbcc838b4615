namespace Jallazo.Market
{
    partial class XtraSecurityMarketView
    {
        private System.ComponentModel.IContainer components = null;

        private Jallazo.Framework.CommonPart.ScrollHndGrid gridSecurityMarket;
        private System.Windows.Forms.BindingSource appMarketDataBindingSource;
        private Jallazo.Framework.CommonPart.ScrollHndGridView gridViewSecurityMarket;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityId;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPreClosePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colHighestPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLowestPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colUpperLmtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLowerLmtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colTurnover;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenInterest;
        private DevExpress.XtraGrid.Columns.GridColumn colAskPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colBidPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colAskVolume1;
        private DevExpress.XtraGrid.Columns.GridColumn colBidVolume1;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceChgVal;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceChgPcrt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridSecurityMarket = new Jallazo.Framework.CommonPart.ScrollHndGrid();
            this.appMarketDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewSecurityMarket = new Jallazo.Framework.CommonPart.ScrollHndGridView();
            this.colSecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceChgVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceChgPcrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreClosePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHighestPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowestPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpperLmtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowerLmtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTurnover = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAskPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBidPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAskVolume1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBidVolume1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridSecurityMarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMarketDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSecurityMarket)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSecurityMarket
            // 
            this.gridSecurityMarket.DataSource = this.appMarketDataBindingSource;
            this.gridSecurityMarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSecurityMarket.Font = new System.Drawing.Font("Tahoma", 16F);
            this.gridSecurityMarket.Location = new System.Drawing.Point(0, 0);
            this.gridSecurityMarket.MainView = this.gridViewSecurityMarket;
            this.gridSecurityMarket.Name = "gridSecurityMarket";
            this.gridSecurityMarket.Size = new System.Drawing.Size(994, 468);
            this.gridSecurityMarket.TabIndex = 1;
            this.gridSecurityMarket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSecurityMarket});
            // 
            // appMarketDataBindingSource
            // 
            this.appMarketDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppMarketData);
            // 
            // gridViewSecurityMarket
            // 
            this.gridViewSecurityMarket.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridViewSecurityMarket.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewSecurityMarket.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.gridViewSecurityMarket.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewSecurityMarket.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewSecurityMarket.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewSecurityMarket.Appearance.Row.Options.UseFont = true;
            this.gridViewSecurityMarket.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityId,
            this.colSecurityName,
            this.colPriceChgVal,
            this.colPriceChgPcrt,
            this.colLastPrice,
            this.colPreClosePrice,
            this.colOpenPrice,
            this.colHighestPrice,
            this.colLowestPrice,
            this.colUpperLmtPrice,
            this.colLowerLmtPrice,
            this.colVolume,
            this.colTurnover,
            this.colOpenInterest,
            this.colAskPrice1,
            this.colBidPrice1,
            this.colAskVolume1,
            this.colBidVolume1});
            this.gridViewSecurityMarket.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewSecurityMarket.GridControl = this.gridSecurityMarket;
            this.gridViewSecurityMarket.IndicatorWidth = 50;
            this.gridViewSecurityMarket.Name = "gridViewSecurityMarket";
            this.gridViewSecurityMarket.OptionsBehavior.Editable = false;
            this.gridViewSecurityMarket.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSecurityMarket.OptionsView.ShowFooter = true;
            this.gridViewSecurityMarket.OptionsView.ShowGroupPanel = false;
            this.gridViewSecurityMarket.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSecurityMarket.OptionsView.ShowIndicator = false;
            this.gridViewSecurityMarket.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSecurityId
            // 
            this.colSecurityId.AppearanceCell.Options.UseTextOptions = true;
            this.colSecurityId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSecurityId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityId.Caption = "证券代码";
            this.colSecurityId.FieldName = "SecurityId";
            this.colSecurityId.Name = "colSecurityId";
            this.colSecurityId.Visible = true;
            this.colSecurityId.VisibleIndex = 0;
            // 
            // colSecurityName
            // 
            this.colSecurityName.AppearanceCell.Options.UseTextOptions = true;
            this.colSecurityName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSecurityName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityName.Caption = "证券名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SecurityName", "共 {0} 支")});
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 1;
            // 
            // colPriceChgVal
            // 
            this.colPriceChgVal.AppearanceCell.Options.UseTextOptions = true;
            this.colPriceChgVal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceChgVal.AppearanceHeader.Options.UseTextOptions = true;
            this.colPriceChgVal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceChgVal.Caption = "涨跌额";
            this.colPriceChgVal.FieldName = "PriceUpDownValue";
            this.colPriceChgVal.Name = "colPriceChgVal";
            this.colPriceChgVal.Visible = true;
            this.colPriceChgVal.VisibleIndex = 2;
            // 
            // colPriceChgPcrt
            // 
            this.colPriceChgPcrt.AppearanceCell.Options.UseTextOptions = true;
            this.colPriceChgPcrt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceChgPcrt.AppearanceHeader.Options.UseTextOptions = true;
            this.colPriceChgPcrt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceChgPcrt.Caption = "涨跌幅";
            this.colPriceChgPcrt.DisplayFormat.FormatString = "P2";
            this.colPriceChgPcrt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceChgPcrt.FieldName = "PriceUpDownPercent";
            this.colPriceChgPcrt.Name = "colPriceChgPcrt";
            this.colPriceChgPcrt.Visible = true;
            this.colPriceChgPcrt.VisibleIndex = 3;
            // 
            // colLastPrice
            // 
            this.colLastPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colLastPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastPrice.Caption = "最新价";
            this.colLastPrice.FieldName = "LastPriceStr";
            this.colLastPrice.Name = "colLastPrice";
            this.colLastPrice.Visible = true;
            this.colLastPrice.VisibleIndex = 4;
            // 
            // colPreClosePrice
            // 
            this.colPreClosePrice.AppearanceCell.Options.UseTextOptions = true;
            this.colPreClosePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPreClosePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPreClosePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPreClosePrice.Caption = "昨收盘";
            this.colPreClosePrice.FieldName = "PreClosePriceStr";
            this.colPreClosePrice.Name = "colPreClosePrice";
            this.colPreClosePrice.Visible = true;
            this.colPreClosePrice.VisibleIndex = 5;
            // 
            // colOpenPrice
            // 
            this.colOpenPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colOpenPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOpenPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colOpenPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOpenPrice.Caption = "今开盘";
            this.colOpenPrice.FieldName = "OpenPriceStr";
            this.colOpenPrice.Name = "colOpenPrice";
            this.colOpenPrice.Visible = true;
            this.colOpenPrice.VisibleIndex = 6;
            // 
            // colHighestPrice
            // 
            this.colHighestPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colHighestPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHighestPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colHighestPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHighestPrice.Caption = "最高价";
            this.colHighestPrice.FieldName = "HighestPriceStr";
            this.colHighestPrice.Name = "colHighestPrice";
            this.colHighestPrice.Visible = true;
            this.colHighestPrice.VisibleIndex = 7;
            // 
            // colLowestPrice
            // 
            this.colLowestPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colLowestPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowestPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colLowestPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowestPrice.Caption = "最低价";
            this.colLowestPrice.FieldName = "LowestPriceStr";
            this.colLowestPrice.Name = "colLowestPrice";
            this.colLowestPrice.Visible = true;
            this.colLowestPrice.VisibleIndex = 8;
            // 
            // colUpperLmtPrice
            // 
            this.colUpperLmtPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colUpperLmtPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpperLmtPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colUpperLmtPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpperLmtPrice.Caption = "涨停价";
            this.colUpperLmtPrice.FieldName = "UpperLmtPriceStr";
            this.colUpperLmtPrice.Name = "colUpperLmtPrice";
            this.colUpperLmtPrice.Visible = true;
            this.colUpperLmtPrice.VisibleIndex = 9;
            // 
            // colLowerLmtPrice
            // 
            this.colLowerLmtPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colLowerLmtPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowerLmtPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colLowerLmtPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowerLmtPrice.Caption = "跌停价";
            this.colLowerLmtPrice.FieldName = "LowerLmtPriceStr";
            this.colLowerLmtPrice.Name = "colLowerLmtPrice";
            this.colLowerLmtPrice.Visible = true;
            this.colLowerLmtPrice.VisibleIndex = 10;
            // 
            // colVolume
            // 
            this.colVolume.AppearanceCell.Options.UseTextOptions = true;
            this.colVolume.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVolume.AppearanceHeader.Options.UseTextOptions = true;
            this.colVolume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVolume.Caption = "成交量(手)";
            this.colVolume.FieldName = "VolumeStr";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 11;
            // 
            // colTurnover
            // 
            this.colTurnover.AppearanceCell.Options.UseTextOptions = true;
            this.colTurnover.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTurnover.AppearanceHeader.Options.UseTextOptions = true;
            this.colTurnover.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTurnover.Caption = "成交额";
            this.colTurnover.DisplayFormat.FormatString = "f2";
            this.colTurnover.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTurnover.FieldName = "TurnOverStr";
            this.colTurnover.Name = "colTurnover";
            this.colTurnover.Visible = true;
            this.colTurnover.VisibleIndex = 12;
            // 
            // colOpenInterest
            // 
            this.colOpenInterest.AppearanceCell.Options.UseTextOptions = true;
            this.colOpenInterest.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOpenInterest.AppearanceHeader.Options.UseTextOptions = true;
            this.colOpenInterest.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOpenInterest.Caption = "总持仓";
            this.colOpenInterest.FieldName = "OpenInterest";
            this.colOpenInterest.Name = "colOpenInterest";
            this.colOpenInterest.Visible = true;
            this.colOpenInterest.VisibleIndex = 13;
            // 
            // colAskPrice1
            // 
            this.colAskPrice1.AppearanceCell.Options.UseTextOptions = true;
            this.colAskPrice1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAskPrice1.AppearanceHeader.Options.UseTextOptions = true;
            this.colAskPrice1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAskPrice1.Caption = "卖价";
            this.colAskPrice1.FieldName = "AskPrice1Str";
            this.colAskPrice1.Name = "colAskPrice1";
            this.colAskPrice1.Visible = true;
            this.colAskPrice1.VisibleIndex = 14;
            // 
            // colBidPrice1
            // 
            this.colBidPrice1.AppearanceCell.Options.UseTextOptions = true;
            this.colBidPrice1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBidPrice1.AppearanceHeader.Options.UseTextOptions = true;
            this.colBidPrice1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBidPrice1.Caption = "买价";
            this.colBidPrice1.FieldName = "BidPrice1Str";
            this.colBidPrice1.Name = "colBidPrice1";
            this.colBidPrice1.Visible = true;
            this.colBidPrice1.VisibleIndex = 15;
            // 
            // colAskVolume1
            // 
            this.colAskVolume1.AppearanceCell.Options.UseTextOptions = true;
            this.colAskVolume1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAskVolume1.AppearanceHeader.Options.UseTextOptions = true;
            this.colAskVolume1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAskVolume1.Caption = "卖量(手)";
            this.colAskVolume1.FieldName = "AskVolume1Str";
            this.colAskVolume1.Name = "colAskVolume1";
            this.colAskVolume1.Visible = true;
            this.colAskVolume1.VisibleIndex = 16;
            // 
            // colBidVolume1
            // 
            this.colBidVolume1.AppearanceCell.Options.UseTextOptions = true;
            this.colBidVolume1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBidVolume1.AppearanceHeader.Options.UseTextOptions = true;
            this.colBidVolume1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBidVolume1.Caption = "买量(手)";
            this.colBidVolume1.FieldName = "BidVolume1Str";
            this.colBidVolume1.Name = "colBidVolume1";
            this.colBidVolume1.Visible = true;
            this.colBidVolume1.VisibleIndex = 17;
            // 
            // XtraSecurityMarketView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridSecurityMarket);
            this.Name = "XtraSecurityMarketView";
            this.Size = new System.Drawing.Size(994, 468);
            ((System.ComponentModel.ISupportInitialize)(this.gridSecurityMarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMarketDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSecurityMarket)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
