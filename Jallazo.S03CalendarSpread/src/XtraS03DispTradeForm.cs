/*
 * Shows fills in a read-only DevExpress grid, with one row per PmKey. On Load the form registers
 * itself with the presenter, pulls the initial fills and binds them. UpdateFutureTrade then merges
 * later fills by posting the work to the UI thread. On closing the form unregisters itself and
 * saves the column layout to the same XML file it loaded. DisposeGuiDataSource empties the map and
 * unbinds the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S03CalendarSpread
{
    public class XtraS03DispTradeForm : XtraForm, IS03DispTradeView<XtraS03SpreadPresenter>, IViewDisposeGuiDataSource
    {
        public XtraS03SpreadPresenter presenter { get; set; }
        /// <summary>
        /// Maps each PmKey to its latest fill, so a repeated key replaces a row rather than adding
        /// one. The grid binds to a list copy of Values, so that copy must be rebuilt after every
        /// change.
        /// </summary>
        private readonly Dictionary<String, AppCommonFillData> tradeSrc;

        public XtraS03DispTradeForm(XtraS03SpreadPresenter pPresenter)
        {
            InitializeComponent();
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(gridViewTrade);

            // The same path is written in FormClosing, so a rename must change both places.
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewTrade, "layout\\S03\\TradeDetail.xml");

            this.presenter = pPresenter;
            tradeSrc = new Dictionary<string, AppCommonFillData>();
            this.Load += XtraS03DispTradeForm_Load;
            this.FormClosing += XtraS03DispTradeForm_FormClosing;
        }

        public void DisposeGuiDataSource()
        {
            tradeSrc.Clear();
            appCommonFillDataBindingSource.DataSource = null;
        }

        private void XtraS03DispTradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the view that was registered in Load, mirroring that call.
            presenter.InitTradeView(null);
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewTrade, "layout\\S03\\TradeDetail.xml");
        }

        private void XtraS03DispTradeForm_Load(object sender, EventArgs e)
        {
            // Work queued by UpdateFutureTrade through BeginInvoke runs only after this handler
            // returns, so such updates merge into the dictionary filled here.
            presenter.InitTradeView(this);
            var allTradeData = presenter.LoadS3Trades();
            // If the presenter returns null, the grid keeps its design-time type source and shows
            // no rows.
            if (allTradeData != null)
            {
                foreach (var iter in allTradeData)
                {
                    String pmKey = iter.PmKey;
                    // For example, fills A then B sharing PmKey "k" leave a single row holding B.
                    tradeSrc[pmKey] = iter;
                }
                appCommonFillDataBindingSource.DataSource = tradeSrc.Values.ToList();
            }
        }

        public void UpdateFutureTrade(AppCommonFillData data)
        {
            // BeginInvoke returns at once and runs the delegate on the UI thread, so tradeSrc and
            // the binding change only on that thread.
            this.BeginInvoke(new EventHandler(delegate (object e, EventArgs x)
          {
              String pmKey = data.PmKey;
              tradeSrc[pmKey] = data;
              appCommonFillDataBindingSource.DataSource = tradeSrc.Values.ToList();
              // The false argument signals that the rows changed but the columns did not.
              appCommonFillDataBindingSource.ResetBindings(false);
          }));
        }

        private GridColumn colAssetClassName;
        private GridColumn colInvestorId;
        private GridColumn colOrderRefId;
        private GridColumn colOrderSysId;
        private GridColumn colTradeId;
        private GridColumn colDirectionStr;
        private GridColumn colOffsetFlagStr;
        private GridColumn colExchangeIdStr;
        private GridColumn colSecurityId;
        private GridColumn colFillAmount;
        private GridColumn colFillPrice;
        private GridColumn colTradeTime;
        #region 界面设计

        #region
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridTrade;
        private BindingSource appCommonFillDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTrade;
        /// <summary> 
        /// 清理所有正在使用的资源。 
        /// </summary>
        /// <param name="disposing"> 如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridTrade = new DevExpress.XtraGrid.GridControl();
            this.appCommonFillDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssetClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderRefId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderSysId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectionStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOffsetFlagStr = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridTrade.Size = new System.Drawing.Size(990, 440);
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
            this.colOrderRefId,
            this.colOrderSysId,
            this.colTradeId,
            this.colDirectionStr,
            this.colOffsetFlagStr,
            this.colExchangeIdStr,
            this.colSecurityId,
            this.colFillAmount,
            this.colFillPrice,
            this.colTradeTime});
            this.gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewTrade.GridControl = this.gridTrade;
            this.gridViewTrade.Name = "gridViewTrade";
            this.gridViewTrade.OptionsBehavior.Editable = false;
            this.gridViewTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTrade.OptionsView.ShowFooter = true;
            this.gridViewTrade.OptionsView.ShowGroupPanel = false;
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
            // colOrderRefId
            // 
            this.colOrderRefId.Caption = "报单引用";
            this.colOrderRefId.FieldName = "OrderRefId";
            this.colOrderRefId.Name = "colOrderRefId";
            this.colOrderRefId.Visible = true;
            this.colOrderRefId.VisibleIndex = 2;
            // 
            // colOrderSysId
            // 
            this.colOrderSysId.Caption = "系统编号";
            this.colOrderSysId.FieldName = "OrderSysId";
            this.colOrderSysId.Name = "colOrderSysId";
            this.colOrderSysId.Visible = true;
            this.colOrderSysId.VisibleIndex = 3;
            // 
            // colTradeId
            // 
            this.colTradeId.Caption = "成交编号";
            this.colTradeId.FieldName = "TradeId";
            this.colTradeId.Name = "colTradeId";
            this.colTradeId.Visible = true;
            this.colTradeId.VisibleIndex = 4;
            // 
            // colDirectionStr
            // 
            this.colDirectionStr.Caption = "成交方向";
            this.colDirectionStr.FieldName = "DirectionStr";
            this.colDirectionStr.Name = "colDirectionStr";
            this.colDirectionStr.Visible = true;
            this.colDirectionStr.VisibleIndex = 5;
            // 
            // colOffsetFlagStr
            // 
            this.colOffsetFlagStr.Caption = "成交开平";
            this.colOffsetFlagStr.FieldName = "OffsetFlagStr";
            this.colOffsetFlagStr.Name = "colOffsetFlagStr";
            this.colOffsetFlagStr.Visible = true;
            this.colOffsetFlagStr.VisibleIndex = 6;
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
            this.colSecurityId.Caption = "期货代码";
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
            // XtraS03DispTradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 440);
            this.Controls.Add(this.gridTrade);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "XtraS03DispTradeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "跨期套利成交";
            ((System.ComponentModel.ISupportInitialize)(this.gridTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appCommonFillDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        #endregion
    }
}
