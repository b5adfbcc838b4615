/*
 * Displays ETF arbitrage fill records in a read-only DevExpress grid and keeps it current as fills
 * arrive. On load, the form registers itself with the presenter, pulls the existing fills, and
 * stores them in a dictionary keyed by PmKey. Later fills come through UpdateToraTrade, which
 * overwrites or adds one entry and rebinds the grid to a fresh list of the dictionary's values.
 * The grid column layout is read from an XML file in the constructor and written back to the same
 * file when the form closes.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S02Etf
{
    /// <summary>
    ///ETF成交 TradeForm
    /// </summary>
    public class XtraS02TradeForm : XtraForm, IS02DispCmbTradeView<XtraS02EtfPresenter>, IView<XtraS02EtfPresenter>, IViewDisposeGuiDataSource
    {
        // 数据源
        /// <summary>
        /// 持久性数据
        /// </summary>
        readonly Dictionary<string, AppCommonFillData> tradeSrc;

        private GridControl gridToraFill;
        private BindingSource appCommonFillDataBindingSource;
        private GridView gridViewToraFill;
        private GridColumn colAssetClassName;
        private GridColumn colInvestorId;
        private GridColumn colShareHolderId;
        private GridColumn colOrderRefId;
        private GridColumn colOrderSysId;
        private GridColumn colTradeId;
        private GridColumn colDirectionStr;
        private GridColumn colExchangeIdStr;
        private GridColumn colSecurityId;
        private GridColumn colFillAmount;
        private GridColumn colFillPrice;
        private GridColumn colTradeTime;

        private IContainer components = null;

        //事件处理
        #region Construction
        public XtraS02TradeForm(XtraS02EtfPresenter pPresenter)
        {
            InitializeComponent();

            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(gridViewToraFill);
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewToraFill, @"layout\S02\TradeDetail.xml");

            presenter = pPresenter;
            // Keyed by PmKey, so the grid shows one row per key and a repeated key replaces the
            // older record.
            tradeSrc = new Dictionary<string, AppCommonFillData>();

            Load += XtraS02TradeForm_Load;
            FormClosing += XtraS02TradeForm_FormClosing;
        }
        #endregion

        #region IViewDisposeGuiDataSource 成员 – 释放性能资源

        /// <summary>
        /// Empties the cache and unbinds the grid. Any later UpdateToraTrade rebuilds the rows from
        /// newly arriving fills only.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            // 1. 释放GUI数据资源
            tradeSrc.Clear();
            appCommonFillDataBindingSource.DataSource = null;
        }

        private void XtraS02TradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 2. 视图处理
            presenter.InitTradeView(null);// 清空绑定视图
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewToraFill, @"layout\S02\TradeDetail.xml");
        }
        #endregion

        #region IView<XtraS02EtfPresenter> 成员
        public XtraS02EtfPresenter presenter { get; set; }
        #endregion

        #region

        /// <summary>
        /// The form registers with the presenter before it loads data. If the returned list is
        /// null, the binding source keeps its design-time type-only source and the grid stays
        /// empty.
        /// </summary>
        private void XtraS02TradeForm_Load(Object sender, EventArgs e)
        {
            // 1. 设置视图
            presenter.InitTradeView(this);
            // 2. 加载数据
            var  _tlist = presenter.LoadS2Trades();
            if (_tlist != null)
            {
                // 交易数据
                foreach (var data in _tlist)
                {
                    // For example, two loaded fills sharing a PmKey produce one row, and the later
                    // fill in the list wins.
                    tradeSrc[data.PmKey] = data;
                }

                // 同步到GridView
                appCommonFillDataBindingSource.DataSource = tradeSrc.Values.ToList();
            }
        }
        #endregion

        #region public API
        /// <summary>
        /// Handling the IS02DispCmbTradeView UpdateToraTrade()
        /// </summary>
        public void UpdateToraTrade(AppCommonFillData data)
        {
            // Posts the work to the UI thread, so the dictionary and binding source are touched
            // only there. Each call copies every cached value into a new list, so the work grows
            // with the number of rows.
            BeginInvoke(new EventHandler
            (
                delegate {
                    // 1. 数据缓存
                    tradeSrc[data.PmKey] = data;
                    // 2. 数据绑定
                    appCommonFillDataBindingSource.DataSource = tradeSrc.Values.ToList();
                    // 3. GUI操作GridView
                    appCommonFillDataBindingSource.ResetBindings(false);
                }
            ));
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            gridToraFill = new GridControl();
            appCommonFillDataBindingSource = new BindingSource(components);
            gridViewToraFill = new GridView();
            colAssetClassName = new GridColumn();
            colInvestorId = new GridColumn();
            colShareHolderId = new GridColumn();
            colOrderRefId = new GridColumn();
            colOrderSysId = new GridColumn();
            colTradeId = new GridColumn();
            colDirectionStr = new GridColumn();
            colExchangeIdStr = new GridColumn();
            colSecurityId = new GridColumn();
            colFillAmount = new GridColumn();
            colFillPrice = new GridColumn();
            colTradeTime = new GridColumn();
            ((ISupportInitialize)gridToraFill).BeginInit();
            ((ISupportInitialize)appCommonFillDataBindingSource).BeginInit();
            ((ISupportInitialize)gridViewToraFill).BeginInit();
            SuspendLayout();
            // 
            // gridToraFill
            // 
            gridToraFill.DataSource = appCommonFillDataBindingSource;
            gridToraFill.Dock = DockStyle.Fill;
            gridToraFill.Location = new Point(0, 0);
            gridToraFill.MainView = gridViewToraFill;
            gridToraFill.Name = "gridToraFill";
            gridToraFill.Size = new Size(984, 429);
            gridToraFill.TabIndex = 0;
            gridToraFill.ViewCollection.AddRange(new BaseView[] { gridViewToraFill });
            // 
            // appCommonFillDataBindingSource
            // 
            appCommonFillDataBindingSource.DataSource = typeof(AppCommonFillData);
            // 
            // gridViewToraFill
            // 
            gridViewToraFill.Columns.AddRange(new GridColumn[] {
                colAssetClassName,
                colInvestorId,
                colShareHolderId,
                colOrderRefId,
                colOrderSysId,
                colTradeId,
                colDirectionStr,
                colExchangeIdStr,
                colSecurityId,
                colFillAmount,
                colFillPrice,
                colTradeTime});
            gridViewToraFill.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewToraFill.GridControl = gridToraFill;
            gridViewToraFill.Name = "gridViewToraFill";
            gridViewToraFill.OptionsBehavior.Editable = false;
            gridViewToraFill.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewToraFill.OptionsView.ShowFooter = true;
            gridViewToraFill.OptionsView.ShowGroupPanel = false;
            // 
            // colAssetClassName
            // 
            colAssetClassName.Caption = "资产类别";
            colAssetClassName.FieldName = "AssetClassName";
            colAssetClassName.Name = "colAssetClassName";
            colAssetClassName.Visible = true;
            colAssetClassName.VisibleIndex = 0;
            // 
            // colInvestorId
            // 
            colInvestorId.Caption = "投资者代码";
            colInvestorId.FieldName = "InvestorId";
            colInvestorId.Name = "colInvestorId";
            colInvestorId.Visible = true;
            colInvestorId.VisibleIndex = 1;
            // 
            // colShareHolderId
            // 
            colShareHolderId.Caption = "股东帐号";
            colShareHolderId.FieldName = "ShareHolderId";
            colShareHolderId.Name = "colShareHolderId";
            colShareHolderId.Visible = true;
            colShareHolderId.VisibleIndex = 2;
            // 
            // colOrderRefId
            // 
            colOrderRefId.Caption = "报单引用";
            colOrderRefId.FieldName = "OrderRefId";
            colOrderRefId.Name = "colOrderRefId";
            colOrderRefId.Visible = true;
            colOrderRefId.VisibleIndex = 3;
            // 
            // colOrderSysId
            // 
            colOrderSysId.Caption = "系统编号";
            colOrderSysId.FieldName = "OrderSysId";
            colOrderSysId.Name = "colOrderSysId";
            colOrderSysId.Visible = true;
            colOrderSysId.VisibleIndex = 4;
            // 
            // colTradeId
            // 
            colTradeId.Caption = "成交编号";
            colTradeId.FieldName = "TradeId";
            colTradeId.Name = "colTradeId";
            colTradeId.Visible = true;
            colTradeId.VisibleIndex = 5;
            // 
            // colDirectionStr
            // 
            colDirectionStr.Caption = "成交方向";
            colDirectionStr.FieldName = "DirectionStr";
            colDirectionStr.Name = "colDirectionStr";
            colDirectionStr.Visible = true;
            colDirectionStr.VisibleIndex = 6;
            // 
            // colExchangeIdStr
            // 
            colExchangeIdStr.Caption = "交易所";
            colExchangeIdStr.FieldName = "ExchangeIdStr";
            colExchangeIdStr.Name = "colExchangeIdStr";
            colExchangeIdStr.Visible = true;
            colExchangeIdStr.VisibleIndex = 7;
            // 
            // colSecurityId
            // 
            colSecurityId.Caption = "证券代码";
            colSecurityId.FieldName = "SecurityId";
            colSecurityId.Name = "colSecurityId";
            colSecurityId.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem(SummaryItemType.Count, "SecurityId", "共 {0} 条")});
            colSecurityId.Visible = true;
            colSecurityId.VisibleIndex = 8;
            // 
            // colFillAmount
            // 
            colFillAmount.Caption = "成交数量";
            colFillAmount.FieldName = "FillAmount";
            colFillAmount.Name = "colFillAmount";
            colFillAmount.Visible = true;
            colFillAmount.VisibleIndex = 9;
            // 
            // colFillPrice
            // 
            colFillPrice.Caption = "成交价格";
            colFillPrice.FieldName = "FillPrice";
            colFillPrice.Name = "colFillPrice";
            colFillPrice.Visible = true;
            colFillPrice.VisibleIndex = 10;
            // 
            // colTradeTime
            // 
            colTradeTime.Caption = "成交时间";
            colTradeTime.FieldName = "TradeTime";
            colTradeTime.Name = "colTradeTime";
            colTradeTime.Visible = true;
            colTradeTime.VisibleIndex = 11;
            // 
            // XtraS02TradeForm
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 429);
            Controls.Add(gridToraFill);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "XtraS02TradeForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ETF套利成交";
            ((ISupportInitialize)gridToraFill).EndInit();
            ((ISupportInitialize)appCommonFillDataBindingSource).EndInit();
            ((ISupportInitialize)gridViewToraFill).EndInit();
            ResumeLayout(false);
        }
    }
}
