namespace Jallazo.Market.controls
{
    partial class FutureMarketView_MarketGrid
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridFutureMarket = new Jallazo.Framework.CommonPart.ScrollHndGrid();
            this.appMarketDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewFutureMarket = new Jallazo.Framework.CommonPart.ScrollHndGridView();
            this.colSecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceUpDownValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceUpDownPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreClosePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHighestPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowestPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCTPPreSettPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpperLmtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLowerLmtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTurnOverStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAskPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBidPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAskVolume1Str = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBidVolume1Str = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelProducts = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gridFutureMarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMarketDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFutureMarket)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFutureMarket
            // 
            this.gridFutureMarket.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFutureMarket.DataSource = this.appMarketDataBindingSource;
            this.gridFutureMarket.Location = new System.Drawing.Point(0, 0);
            this.gridFutureMarket.MainView = this.gridViewFutureMarket;
            this.gridFutureMarket.Name = "gridFutureMarket";
            this.gridFutureMarket.Size = new System.Drawing.Size(562, 415);
            this.gridFutureMarket.TabIndex = 0;
            this.gridFutureMarket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFutureMarket});
            // 
            // appMarketDataBindingSource
            // 
            this.appMarketDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppMarketData);
            // 
            // gridViewFutureMarket
            // 
            this.gridViewFutureMarket.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewFutureMarket.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.gridViewFutureMarket.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewFutureMarket.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewFutureMarket.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewFutureMarket.Appearance.Row.Options.UseFont = true;
            this.gridViewFutureMarket.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityId,
            this.colLastPrice,
            this.colPriceUpDownValue,
            this.colPriceUpDownPercent,
            this.colPreClosePrice,
            this.colOpenPrice,
            this.colHighestPrice,
            this.colLowestPrice,
            this.colCTPPreSettPrice,
            this.colUpperLmtPrice,
            this.colLowerLmtPrice,
            this.colVolumeStr,
            this.colTurnOverStr,
            this.colAskPrice1,
            this.colBidPrice1,
            this.colAskVolume1Str,
            this.colBidVolume1Str});
            this.gridViewFutureMarket.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewFutureMarket.GridControl = this.gridFutureMarket;
            this.gridViewFutureMarket.Name = "gridViewFutureMarket";
            this.gridViewFutureMarket.OptionsBehavior.Editable = false;
            this.gridViewFutureMarket.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFutureMarket.OptionsView.ShowGroupPanel = false;
            this.gridViewFutureMarket.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewFutureMarket.OptionsView.ShowIndicator = false;
            this.gridViewFutureMarket.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSecurityId
            // 
            this.colSecurityId.AppearanceCell.Options.UseTextOptions = true;
            this.colSecurityId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSecurityId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityId.Caption = "期货合约";
            this.colSecurityId.FieldName = "SecurityId";
            this.colSecurityId.Name = "colSecurityId";
            this.colSecurityId.Visible = true;
            this.colSecurityId.VisibleIndex = 0;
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
            this.colLastPrice.VisibleIndex = 1;
            // 
            // colPriceUpDownValue
            // 
            this.colPriceUpDownValue.AppearanceCell.Options.UseTextOptions = true;
            this.colPriceUpDownValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceUpDownValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colPriceUpDownValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceUpDownValue.Caption = "涨跌额";
            this.colPriceUpDownValue.FieldName = "PriceUpDownValue";
            this.colPriceUpDownValue.Name = "colPriceUpDownValue";
            this.colPriceUpDownValue.OptionsColumn.ReadOnly = true;
            this.colPriceUpDownValue.Visible = true;
            this.colPriceUpDownValue.VisibleIndex = 2;
            // 
            // colPriceUpDownPercent
            // 
            this.colPriceUpDownPercent.AppearanceCell.Options.UseTextOptions = true;
            this.colPriceUpDownPercent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceUpDownPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.colPriceUpDownPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceUpDownPercent.Caption = "涨跌幅";
            this.colPriceUpDownPercent.DisplayFormat.FormatString = "P2";
            this.colPriceUpDownPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceUpDownPercent.FieldName = "PriceUpDownPercent";
            this.colPriceUpDownPercent.Name = "colPriceUpDownPercent";
            this.colPriceUpDownPercent.OptionsColumn.ReadOnly = true;
            this.colPriceUpDownPercent.Visible = true;
            this.colPriceUpDownPercent.VisibleIndex = 3;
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
            this.colPreClosePrice.VisibleIndex = 4;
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
            this.colOpenPrice.VisibleIndex = 5;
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
            this.colHighestPrice.VisibleIndex = 6;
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
            this.colLowestPrice.VisibleIndex = 7;
            // 
            // colCTPPreSettPrice
            // 
            this.colCTPPreSettPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colCTPPreSettPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCTPPreSettPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colCTPPreSettPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCTPPreSettPrice.Caption = "昨结算";
            this.colCTPPreSettPrice.FieldName = "CTPPreSettPriceStr";
            this.colCTPPreSettPrice.Name = "colCTPPreSettPrice";
            this.colCTPPreSettPrice.Visible = true;
            this.colCTPPreSettPrice.VisibleIndex = 8;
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
            // colVolumeStr
            // 
            this.colVolumeStr.AppearanceCell.Options.UseTextOptions = true;
            this.colVolumeStr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVolumeStr.AppearanceHeader.Options.UseTextOptions = true;
            this.colVolumeStr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVolumeStr.Caption = "成交量";
            this.colVolumeStr.FieldName = "VolumeStr";
            this.colVolumeStr.Name = "colVolumeStr";
            this.colVolumeStr.OptionsColumn.ReadOnly = true;
            this.colVolumeStr.Visible = true;
            this.colVolumeStr.VisibleIndex = 11;
            //
            // colTurnOverStr
            // 
            this.colTurnOverStr.AppearanceCell.Options.UseTextOptions = true;
            this.colTurnOverStr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTurnOverStr.AppearanceHeader.Options.UseTextOptions = true;
            this.colTurnOverStr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTurnOverStr.Caption = "成交额";
            this.colTurnOverStr.DisplayFormat.FormatString = "f2";
            this.colTurnOverStr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTurnOverStr.FieldName = "TurnOverStr";
            this.colTurnOverStr.Name = "colTurnOverStr";
            this.colTurnOverStr.OptionsColumn.ReadOnly = true;
            this.colTurnOverStr.Visible = true;
            this.colTurnOverStr.VisibleIndex = 12;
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
            this.colAskPrice1.VisibleIndex = 13;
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
            this.colBidPrice1.VisibleIndex = 14;
            // 
            // colAskVolume1Str
            // 
            this.colAskVolume1Str.AppearanceCell.Options.UseTextOptions = true;
            this.colAskVolume1Str.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAskVolume1Str.AppearanceHeader.Options.UseTextOptions = true;
            this.colAskVolume1Str.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAskVolume1Str.Caption = "卖量(手)";
            this.colAskVolume1Str.FieldName = "AskVolume1Str";
            this.colAskVolume1Str.Name = "colAskVolume1Str";
            this.colAskVolume1Str.OptionsColumn.ReadOnly = true;
            this.colAskVolume1Str.Visible = true;
            this.colAskVolume1Str.VisibleIndex = 15;
            // 
            // colBidVolume1Str
            // 
            this.colBidVolume1Str.AppearanceCell.Options.UseTextOptions = true;
            this.colBidVolume1Str.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBidVolume1Str.AppearanceHeader.Options.UseTextOptions = true;
            this.colBidVolume1Str.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBidVolume1Str.Caption = "买量(手)";
            this.colBidVolume1Str.FieldName = "BidVolume1Str";
            this.colBidVolume1Str.Name = "colBidVolume1Str";
            this.colBidVolume1Str.OptionsColumn.ReadOnly = true;
            this.colBidVolume1Str.Visible = true;
            this.colBidVolume1Str.VisibleIndex = 16;
            // 
            // panelProducts
            // 
            this.panelProducts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelProducts.Location = new System.Drawing.Point(0, 416);
            this.panelProducts.Name = "panelProducts";
            this.panelProducts.Size = new System.Drawing.Size(562, 25);
            this.panelProducts.TabIndex = 1;
            // 
            // FutureMarketView_MarketGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelProducts);
            this.Controls.Add(this.gridFutureMarket);
            this.Name = "FutureMarketView_MarketGrid";
            this.Size = new System.Drawing.Size(562, 441);
            ((System.ComponentModel.ISupportInitialize)(this.gridFutureMarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMarketDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFutureMarket)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Jallazo.Framework.CommonPart.ScrollHndGrid gridFutureMarket;
        private Jallazo.Framework.CommonPart.ScrollHndGridView gridViewFutureMarket;
        private System.Windows.Forms.Panel panelProducts;

        private System.Windows.Forms.BindingSource appMarketDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityId;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeStr;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPreClosePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colHighestPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLowestPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCTPPreSettPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colUpperLmtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLowerLmtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTurnOverStr;
        private DevExpress.XtraGrid.Columns.GridColumn colBidPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colAskVolume1Str;
        private DevExpress.XtraGrid.Columns.GridColumn colBidVolume1Str;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceUpDownValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceUpDownPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colAskPrice1;

    }
}
