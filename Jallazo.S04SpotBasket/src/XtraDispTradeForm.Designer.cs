using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.S04SpotBasket
{
    partial class XtraDispTradeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridTrade = new DevExpress.XtraGrid.GridControl();
            this.appCommonFillDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssetClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShareHolderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderRefId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderSysId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeIdStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTrade
            // 
            this.gridTrade.DataSource = this.appCommonFillDataBindingSource;
            this.gridTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTrade.Location = new System.Drawing.Point(0, 0);
            this.gridTrade.MainView = this.gridViewTrade;
            this.gridTrade.Name = "gridTrade";
            this.gridTrade.Size = new System.Drawing.Size(984, 412);
            this.gridTrade.TabIndex = 0;
            this.gridTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrade});
            // 
            // appCommonFillDataBindingSource
            // 
            this.appCommonFillDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppCommonFillData);
            // 
            // gridViewTrade
            // 
            this.gridViewTrade.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssetClassName,
            this.colInvestorId,
            this.colShareHolderId,
            this.colOrderRefId,
            this.colOrderSysId,
            this.colTradeId,
            this.colDirectionStr,
            this.colExchangeIdStr,
            this.colSecurityId,
            this.colFillAmount,
            this.colFillPrice,
            this.colTradeTime});
            this.gridViewTrade.GridControl = this.gridTrade;
            this.gridViewTrade.Name = "gridViewTrade";
            this.gridViewTrade.OptionsBehavior.Editable = false;
            this.gridViewTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTrade.OptionsView.ShowFooter = true;
            this.gridViewTrade.OptionsView.ShowGroupPanel = false;
            this.gridViewTrade.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTrade.OptionsView.ShowIndicator = false;
            this.gridViewTrade.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colAssetClassName
            // 
            this.colAssetClassName.Caption = "资产类别";
            this.colAssetClassName.FieldName = "AssetClassName";
            this.colAssetClassName.Name = "colAssetClassName";
            this.colAssetClassName.Visible = true;
            this.colAssetClassName.VisibleIndex = 0;
            // 
            // colInvestorId
            // 
            this.colInvestorId.Caption = "投资者代码";
            this.colInvestorId.FieldName = "InvestorId";
            this.colInvestorId.Name = "colInvestorId";
            this.colInvestorId.Visible = true;
            this.colInvestorId.VisibleIndex = 1;
            // 
            // colShareHolderId
            // 
            this.colShareHolderId.Caption = "股东账号";
            this.colShareHolderId.FieldName = "ShareHolderId";
            this.colShareHolderId.Name = "colShareHolderId";
            this.colShareHolderId.Visible = true;
            this.colShareHolderId.VisibleIndex = 2;
            // 
            // colOrderRefId
            // 
            this.colOrderRefId.Caption = "报单引用";
            this.colOrderRefId.FieldName = "OrderRefId";
            this.colOrderRefId.Name = "colOrderRefId";
            this.colOrderRefId.Visible = true;
            this.colOrderRefId.VisibleIndex = 3;
            // 
            // colOrderSysId
            // 
            this.colOrderSysId.Caption = "系统编号";
            this.colOrderSysId.FieldName = "OrderSysId";
            this.colOrderSysId.Name = "colOrderSysId";
            this.colOrderSysId.Visible = true;
            this.colOrderSysId.VisibleIndex = 4;
            // 
            // colTradeId
            // 
            this.colTradeId.Caption = "成交编号";
            this.colTradeId.FieldName = "TradeId";
            this.colTradeId.Name = "colTradeId";
            this.colTradeId.Visible = true;
            this.colTradeId.VisibleIndex = 5;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "成交方向";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 6;
            // 
            // colExchangeIdStr
            // 
            this.colExchangeIdStr.Caption = "交易所";
            this.colExchangeIdStr.FieldName = "ExchangeIdStr";
            this.colExchangeIdStr.Name = "colExchangeIdStr";
            this.colExchangeIdStr.Visible = true;
            this.colExchangeIdStr.VisibleIndex = 7;
            // 
            // colSecurityId
            // 
            this.colSecurityId.Caption = "证券代码";
            this.colSecurityId.FieldName = "SecurityId";
            this.colSecurityId.Name = "colSecurityId";
            this.colSecurityId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SecurityId", "共 {0} 条")});
            this.colSecurityId.Visible = true;
            this.colSecurityId.VisibleIndex = 8;
            // 
            // colFillAmount
            // 
            this.colFillAmount.Caption = "成交数量";
            this.colFillAmount.FieldName = "FillAmount";
            this.colFillAmount.Name = "colFillAmount";
            this.colFillAmount.Visible = true;
            this.colFillAmount.VisibleIndex = 9;
            // 
            // colFillPrice
            // 
            this.colFillPrice.Caption = "成交价格";
            this.colFillPrice.FieldName = "FillPrice";
            this.colFillPrice.Name = "colFillPrice";
            this.colFillPrice.Visible = true;
            this.colFillPrice.VisibleIndex = 10;
            // 
            // colTradeTime
            // 
            this.colTradeTime.Caption = "成交时间";
            this.colTradeTime.FieldName = "TradeTime";
            this.colTradeTime.Name = "colTradeTime";
            this.colTradeTime.Visible = true;
            this.colTradeTime.VisibleIndex = 11;
            // 
            // XtraDispTradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 412);
            this.Controls.Add(this.gridTrade);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "XtraDispTradeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "股票篮子成交";
            ((System.ComponentModel.ISupportInitialize)(this.gridTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridTrade;
        private System.Windows.Forms.BindingSource appCommonFillDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTrade;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetClassName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestorId;
        private DevExpress.XtraGrid.Columns.GridColumn colShareHolderId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderRefId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderSysId;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeId;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeIdStr;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityId;
        private DevExpress.XtraGrid.Columns.GridColumn colFillAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFillPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTime;
    }
}
