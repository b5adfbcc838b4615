using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Microsoft.Win32;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using Jallazo.Framework;

namespace SynoRia
{
    partial class XtraFutureOrderForm
    {
        /// <summary>
        /// 布局: 左侧为下单区(录入控件 + 五档行情)，中间为收起/展开条，右侧为委托/成交/持仓/资金页与可撤单列表；底部状态栏显示权益、可用与风险度
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFutureOrderForm));
            this.appCtpOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appCommonFillDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appCommonPositionDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.appLiveCtpOrderDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bsiTotAsset = new DevExpress.XtraBars.BarStaticItem();
            this.bsiTotValue = new DevExpress.XtraBars.BarStaticItem();
            this.bsiUsefulMny = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imgs_topmost = new DevExpress.Utils.ImageCollection(this.components);
            this.panelBody = new System.Windows.Forms.Panel();
            this.panelOrderPart = new System.Windows.Forms.Panel();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panelInput = new System.Windows.Forms.Panel();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.marketBook = new MarketBookControl();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlZoom = new System.Windows.Forms.Panel();
            this.lblZoom = new DevExpress.XtraEditors.LabelControl();
            this.panelOrderDataPart = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridLiveOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewLiveOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ck_Sel_All = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ck_Sel_FX = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFillAll = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCancleAll = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pnl_FutureOrder = new System.Windows.Forms.Panel();
            this.ct_lbl_orderCount = new DevExpress.XtraEditors.LabelControl();
            this.gridOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pnl_FutureTrade = new System.Windows.Forms.Panel();
            this.gridTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridTradeActionButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pnl_PagePosition = new System.Windows.Forms.Panel();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridPositionActionButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ck_CloseAll = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ck_ClosePart = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btn_CloseAllPosition = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lc_money1 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money2 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money3 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money4 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money5 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money6 = new DevExpress.XtraEditors.LabelControl();
            this.tnp_Asset = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblAstBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblAstProfit = new DevExpress.XtraEditors.LabelControl();
            this.lblAstMargin = new DevExpress.XtraEditors.LabelControl();
            this.lblAstFrzMargin = new DevExpress.XtraEditors.LabelControl();
            this.lblAstAvailable = new DevExpress.XtraEditors.LabelControl();
            this.lblAstWithdrawable = new DevExpress.XtraEditors.LabelControl();
            this.gridLiveOrderActionButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colInstrumentID = new GridColumn();
            this.colInstrumentName = new GridColumn();
            this.colExchange = new GridColumn();
            this.colDirectionStr = new GridColumn();
            this.colOffsetFlagStr = new GridColumn();
            this.colLimitPrice = new GridColumn();
            this.colVolumeTotalOriginal = new GridColumn();
            this.colVolumeTraded = new GridColumn();
            this.colOrderStatus = new GridColumn();
            this.colInsertTime = new GridColumn();
            this.colStatusMsg = new GridColumn();
            this.colSecurityId = new GridColumn();
            this.colSecurityName = new GridColumn();
            this.colExchange1 = new GridColumn();
            this.colDirectionStr1 = new GridColumn();
            this.colOffsetFlagStr1 = new GridColumn();
            this.colFillAmount = new GridColumn();
            this.colFillPrice = new GridColumn();
            this.colTradeTime = new GridColumn();
            this.colTradeAction = new GridColumn();
            this.colSecurityID1 = new GridColumn();
            this.colSecurityName1 = new GridColumn();
            this.colCtpExchange = new GridColumn();
            this.colPositionDirection = new GridColumn();
            this.colPositionHedge = new GridColumn();
            this.colPosition = new GridColumn();
            this.colTdPosition = new GridColumn();
            this.colPositionCost = new GridColumn();
            this.colPositionHoldingCost = new GridColumn();
            this.colPostionCstPrice = new GridColumn();
            this.colPositionCurPrice = new GridColumn();
            this.colPositionFltProfit = new GridColumn();
            this.colPositionFltProfitPer = new GridColumn();
            this.colUseMargin = new GridColumn();
            this.colPositionAction = new GridColumn();
            this.colInstrumentID1 = new GridColumn();
            this.colInstrumentName1 = new GridColumn();
            this.colExchange2 = new GridColumn();
            this.colDirectionStr3 = new GridColumn();
            this.colOffsetFlagStr2 = new GridColumn();
            this.colLimitPrice1 = new GridColumn();
            this.colVolumeTotalOriginal1 = new GridColumn();
            this.colVolumeTraded1 = new GridColumn();
            this.colVolumeTotal1 = new GridColumn();
            this.colLiveOrderAction = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.panelBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager: 底部状态栏
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar3 });
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.bsiTotAsset, this.bsiTotValue, this.bsiUsefulMny, this.barButtonItem1 });
            this.barManager.StatusBar = this.bar3;
            this.bar3.BarName = "Status bar";
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.ItemLinks.Add(this.bsiTotAsset);
            this.bar3.ItemLinks.Add(this.bsiTotValue);
            this.bar3.ItemLinks.Add(this.bsiUsefulMny);
            this.bar3.ItemLinks.Add(this.barButtonItem1);
            this.bar3.Text = "Status bar";
            this.bsiTotAsset.Caption = "权益:";
            this.bsiTotValue.Caption = "可用:";
            this.bsiUsefulMny.Caption = "风险度:";
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager;
            // 
            // imgs_topmost: 0 未置顶, 1 置顶
            // 
            this.imgs_topmost.Images.Add((System.Drawing.Image)resources.GetObject("imgs_topmost.Images"), "normal");
            this.imgs_topmost.Images.Add((System.Drawing.Image)resources.GetObject("imgs_topmost.Images1"), "topmost");
            // 
            // panelOrderPart: 录入控件与五档行情
            // 
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(380, 330);
            this.marketBook.Name = "marketBook";
            this.marketBook.Size = new System.Drawing.Size(380, 240);
            this.layoutControlItem6.Control = this.panelInput;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Size = new System.Drawing.Size(384, 334);
            this.layoutControlItem6.TextVisible = false;
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 334);
            this.lciMarketBook.Size = new System.Drawing.Size(384, 244);
            this.lciMarketBook.TextVisible = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem6, this.lciMarketBook });
            this.layoutControlGroup1.Size = new System.Drawing.Size(384, 578);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.panelOrderPart.Controls.Add(this.layoutControl2);
            this.panelOrderPart.Dock = DockStyle.Left;
            this.panelOrderPart.Name = "panelOrderPart";
            this.panelOrderPart.Width = 384;
            // 
            // pnlZoom: 收起/展开右侧数据区
            // 
            this.lblZoom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblZoom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblZoom.Dock = DockStyle.Fill;
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Text = "<<";
            this.pnlZoom.Controls.Add(this.lblZoom);
            this.pnlZoom.Dock = DockStyle.Left;
            this.pnlZoom.Name = "pnlZoom";
            this.pnlZoom.Width = 16;
            // 
            // 委托页
            // 
            this.InitGridColumn(this.colInstrumentID, "InstrumentID", "合约", 0);
            this.InitGridColumn(this.colInstrumentName, "InstrumentName", "名称", 1);
            this.InitGridColumn(this.colExchange, "CtpExchangeChn", "交易所", 2);
            this.InitGridColumn(this.colDirectionStr, "DirectionStr", "买卖", 3);
            this.InitGridColumn(this.colOffsetFlagStr, "OffsetFlagStr", "开平", 4);
            this.InitGridColumn(this.colLimitPrice, "LimitPrice", "委托价", 5);
            this.InitGridColumn(this.colVolumeTotalOriginal, "VolumeTotalOriginal", "委托量", 6);
            this.InitGridColumn(this.colVolumeTraded, "VolumeTraded", "成交量", 7);
            this.InitGridColumn(this.colOrderStatus, "OrderStatusStr", "状态", 8);
            this.InitGridColumn(this.colInsertTime, "InsertTime", "委托时间", 9);
            this.InitGridColumn(this.colStatusMsg, "StatusMsg", "备注", 10);
            this.gridViewOrder.Columns.AddRange(new GridColumn[] { this.colInstrumentID, this.colInstrumentName, this.colExchange, this.colDirectionStr, this.colOffsetFlagStr, this.colLimitPrice, this.colVolumeTotalOriginal, this.colVolumeTraded, this.colOrderStatus, this.colInsertTime, this.colStatusMsg });
            this.InitGridView(this.gridOrder, this.gridViewOrder, this.appCtpOrderDataBindingSource);
            this.gridOrder.Dock = DockStyle.Fill;
            this.ct_lbl_orderCount.Dock = DockStyle.Top;
            this.ct_lbl_orderCount.Name = "ct_lbl_orderCount";
            this.ct_lbl_orderCount.Text = "委托数 0";
            this.pnl_FutureOrder.Controls.Add(this.gridOrder);
            this.pnl_FutureOrder.Controls.Add(this.ct_lbl_orderCount);
            this.pnl_FutureOrder.Dock = DockStyle.Fill;
            this.tabNavigationPage1.Caption = "委托";
            this.tabNavigationPage1.Controls.Add(this.pnl_FutureOrder);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            // 
            // 成交页: 操作列 0 反向委托, 1 反向开平
            // 
            this.gridTradeActionButtonEdit.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "反向委托", Tag = 0 });
            this.gridTradeActionButtonEdit.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "反向开平", Tag = 1 });
            this.gridTradeActionButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.gridTradeActionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridTradeActionButtonEdit_ButtonClick);
            this.InitGridColumn(this.colSecurityId, "SecurityId", "合约", 0);
            this.InitGridColumn(this.colSecurityName, "SecurityName", "名称", 1);
            this.InitGridColumn(this.colExchange1, "CtpExchangeChn", "交易所", 2);
            this.InitGridColumn(this.colDirectionStr1, "DirectionStr", "买卖", 3);
            this.InitGridColumn(this.colOffsetFlagStr1, "CustOffsetFlag", "开平", 4);
            this.InitGridColumn(this.colFillAmount, "FillAmount", "成交量", 5);
            this.InitGridColumn(this.colFillPrice, "FillPrice", "成交价", 6);
            this.InitGridColumn(this.colTradeTime, "TradeTime", "成交时间", 7);
            this.InitGridColumn(this.colTradeAction, "", "操作", 8);
            this.colTradeAction.ColumnEdit = this.gridTradeActionButtonEdit;
            this.colTradeAction.OptionsColumn.AllowEdit = true;
            this.gridViewTrade.Columns.AddRange(new GridColumn[] { this.colSecurityId, this.colSecurityName, this.colExchange1, this.colDirectionStr1, this.colOffsetFlagStr1, this.colFillAmount, this.colFillPrice, this.colTradeTime, this.colTradeAction });
            this.InitGridView(this.gridTrade, this.gridViewTrade, this.appCommonFillDataBindingSource);
            this.gridTrade.RepositoryItems.Add(this.gridTradeActionButtonEdit);
            this.gridTrade.Dock = DockStyle.Fill;
            this.pnl_FutureTrade.Controls.Add(this.gridTrade);
            this.pnl_FutureTrade.Dock = DockStyle.Fill;
            this.tabNavigationPage2.Caption = "成交";
            this.tabNavigationPage2.Controls.Add(this.pnl_FutureTrade);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            // 
            // 持仓页: 操作列 0 平仓, 1 锁仓反手；资金合并显示时用layoutControlGroup6
            // 
            this.gridPositionActionButtonEdit.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "平仓", Tag = 0 });
            this.gridPositionActionButtonEdit.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "反手", Tag = 1 });
            this.gridPositionActionButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.gridPositionActionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridPositionActionButtonEdit_ButtonClick);
            this.InitGridColumn(this.colSecurityID1, "SecurityID", "合约", 0);
            this.InitGridColumn(this.colSecurityName1, "SecurityName", "名称", 1);
            this.InitGridColumn(this.colCtpExchange, "CtpExchangeChn", "交易所", 2);
            this.InitGridColumn(this.colPositionDirection, "CtpDirectionStr", "多空", 3);
            this.InitGridColumn(this.colPositionHedge, "FutureHedgeStr", "投保", 4);
            this.InitGridColumn(this.colPosition, "DispPosition", "持仓", 5);
            this.InitGridColumn(this.colTdPosition, "TdPosition", "今仓", 6);
            this.InitGridColumn(this.colPositionCost, "PositionCostPriceStr", "开仓均价", 7);
            this.InitGridColumn(this.colPositionHoldingCost, "PositionHoldingCostPriceStr", "持仓均价", 8);
            this.InitGridColumn(this.colPostionCstPrice, "CustomizePrice", "成本价", 9);
            this.InitGridColumn(this.colPositionCurPrice, "CurPrice", "最新价", 10);
            this.InitGridColumn(this.colPositionFltProfit, "FloatingProfit", "浮动盈亏", 11);
            this.InitGridColumn(this.colPositionFltProfitPer, "FloatingProfitPercentStr", "盈亏比", 12);
            this.InitGridColumn(this.colUseMargin, "UseMargin", "保证金", 13);
            this.InitGridColumn(this.colPositionAction, "", "操作", 14);
            this.colPositionAction.ColumnEdit = this.gridPositionActionButtonEdit;
            this.colPositionAction.OptionsColumn.AllowEdit = true;
            this.InitGridColumn(this.gridColumn2, "IsSelected", "选择", 15);
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn2.OptionsColumn.AllowEdit = true;
            this.gridViewPosition.Columns.AddRange(new GridColumn[] { this.gridColumn2, this.colSecurityID1, this.colSecurityName1, this.colCtpExchange, this.colPositionDirection, this.colPositionHedge, this.colPosition, this.colTdPosition, this.colPositionCost, this.colPositionHoldingCost, this.colPostionCstPrice, this.colPositionCurPrice, this.colPositionFltProfit, this.colPositionFltProfitPer, this.colUseMargin, this.colPositionAction });
            this.InitGridView(this.gridPosition, this.gridViewPosition, this.appCommonPositionDataBindingSource);
            this.gridPosition.RepositoryItems.Add(this.gridPositionActionButtonEdit);
            this.gridPosition.RepositoryItems.Add(this.repositoryItemCheckEdit2);
            this.gridPosition.Size = new System.Drawing.Size(880, 300);
            this.ck_CloseAll.Properties.Caption = "全部平仓";
            this.ck_CloseAll.Size = new System.Drawing.Size(90, 20);
            this.ck_ClosePart.Properties.Caption = "部分平仓";
            this.ck_ClosePart.Size = new System.Drawing.Size(90, 20);
            this.btn_CloseAllPosition.Size = new System.Drawing.Size(90, 24);
            this.btn_CloseAllPosition.Text = "一键平仓";
            this.btn_CloseAllPosition.MouseClick += new MouseEventHandler(this.Btn_CloseAllPosition_MouseClick);
            this.InitLayoutItem(this.layoutControlItem11, this.gridPosition, 0, 0, 884, 304);
            this.InitLayoutItem(this.layoutControlItem17, this.ck_CloseAll, 0, 304, 100, 28);
            this.InitLayoutItem(this.layoutControlItem18, this.ck_ClosePart, 100, 304, 100, 28);
            this.InitLayoutItem(this.layoutControlItem19, this.btn_CloseAllPosition, 784, 304, 100, 28);
            string[] moneyCaptions = { "权益", "持仓盈亏", "保证金", "冻结保证金", "可用", "可取" };
            DevExpress.XtraEditors.LabelControl[] moneyLabels = { this.lc_money1, this.lc_money2, this.lc_money3, this.lc_money4, this.lc_money5, this.lc_money6 };
            for (int i = 0; i < moneyLabels.Length; i++)
            {
                moneyLabels[i].Size = new System.Drawing.Size(100, 20);
                var item = new DevExpress.XtraLayout.LayoutControlItem() { Text = moneyCaptions[i] };
                this.InitLayoutItem(item, moneyLabels[i], i * 147, 0, 147, 28);
                this.layoutControlGroup6.Items.Add(item);
            }
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 332);
            this.layoutControlGroup6.Size = new System.Drawing.Size(884, 32);
            this.layoutControlGroup6.TextVisible = false;
            this.layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem11, this.layoutControlItem17, this.layoutControlItem18, this.layoutControlItem19, this.layoutControlGroup6 });
            this.layoutControlGroup4.Size = new System.Drawing.Size(884, 364);
            this.layoutControlGroup4.TextVisible = false;
            this.layoutControl5.Dock = DockStyle.Fill;
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.pnl_PagePosition.Controls.Add(this.layoutControl5);
            this.pnl_PagePosition.Dock = DockStyle.Fill;
            this.tabNavigationPage3.Caption = "持仓";
            this.tabNavigationPage3.Controls.Add(this.pnl_PagePosition);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            // 
            // 资金页
            // 
            string[] assetCaptions = { "权益", "持仓盈亏", "保证金", "冻结保证金", "可用资金", "可取资金" };
            DevExpress.XtraEditors.LabelControl[] assetLabels = { this.lblAstBalance, this.lblAstProfit, this.lblAstMargin, this.lblAstFrzMargin, this.lblAstAvailable, this.lblAstWithdrawable };
            for (int i = 0; i < assetLabels.Length; i++)
            {
                assetLabels[i].Size = new System.Drawing.Size(160, 20);
                var item = new DevExpress.XtraLayout.LayoutControlItem() { Text = assetCaptions[i] };
                this.InitLayoutItem(item, assetLabels[i], 0, i * 30, 300, 30);
                this.layoutControlGroup3.Items.Add(item);
            }
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Size = new System.Drawing.Size(300, 180);
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControl4.Dock = DockStyle.Fill;
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.tnp_Asset.Caption = "资金";
            this.tnp_Asset.Controls.Add(this.layoutControl4);
            this.tnp_Asset.Name = "tnp_Asset";
            // 
            // tabPane1
            // 
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { this.tabNavigationPage1, this.tabNavigationPage2, this.tabNavigationPage3, this.tnp_Asset });
            this.tabPane1.SelectedPage = this.tabNavigationPage3;
            this.tabPane1.Size = new System.Drawing.Size(890, 370);
            // 
            // 可撤单: 操作列 0 撤单, 1 改单, 2 追价成交
            // 
            this.gridLiveOrderActionButtonEdit.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "撤单", Tag = 0 });
            this.gridLiveOrderActionButtonEdit.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "改单", Tag = 1 });
            this.gridLiveOrderActionButtonEdit.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "成交", Tag = 2 });
            this.gridLiveOrderActionButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.gridLiveOrderActionButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemCancleOrder_ButtonClick);
            this.InitGridColumn(this.colInstrumentID1, "InstrumentID", "合约", 0);
            this.InitGridColumn(this.colInstrumentName1, "InstrumentName", "名称", 1);
            this.InitGridColumn(this.colExchange2, "CtpExchangeChn", "交易所", 2);
            this.InitGridColumn(this.colDirectionStr3, "DirectionStr", "买卖", 3);
            this.InitGridColumn(this.colOffsetFlagStr2, "OffsetFlagStr", "开平", 4);
            this.InitGridColumn(this.colLimitPrice1, "LimitPrice", "委托价", 5);
            this.InitGridColumn(this.colVolumeTotalOriginal1, "VolumeTotalOriginal", "委托量", 6);
            this.InitGridColumn(this.colVolumeTraded1, "VolumeTraded", "成交量", 7);
            this.InitGridColumn(this.colVolumeTotal1, "VolumeTotal", "未成交", 8);
            this.InitGridColumn(this.colLiveOrderAction, "", "操作", 9);
            this.colLiveOrderAction.ColumnEdit = this.gridLiveOrderActionButtonEdit;
            this.colLiveOrderAction.OptionsColumn.AllowEdit = true;
            this.InitGridColumn(this.gridColumn1, "IsSelected", "选择", 10);
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.OptionsColumn.AllowEdit = true;
            this.gridViewLiveOrder.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.colInstrumentID1, this.colInstrumentName1, this.colExchange2, this.colDirectionStr3, this.colOffsetFlagStr2, this.colLimitPrice1, this.colVolumeTotalOriginal1, this.colVolumeTraded1, this.colVolumeTotal1, this.colLiveOrderAction });
            this.InitGridView(this.gridLiveOrder, this.gridViewLiveOrder, this.appLiveCtpOrderDataBindingSource);
            this.gridLiveOrder.RepositoryItems.Add(this.gridLiveOrderActionButtonEdit);
            this.gridLiveOrder.RepositoryItems.Add(this.repositoryItemCheckEdit1);
            this.gridLiveOrder.Size = new System.Drawing.Size(890, 170);
            this.ck_Sel_All.Properties.Caption = "全部";
            this.ck_Sel_All.Checked = true;
            this.ck_Sel_All.Size = new System.Drawing.Size(70, 20);
            this.ck_Sel_FX.Properties.Caption = "本机";
            this.ck_Sel_FX.Size = new System.Drawing.Size(70, 20);
            this.btnFillAll.Size = new System.Drawing.Size(90, 24);
            this.btnFillAll.Text = "全部成交";
            this.btnCancleAll.Size = new System.Drawing.Size(90, 24);
            this.btnCancleAll.Text = "全部撤单";
            // 
            // panelOrderDataPart: 上为数据页，下为可撤单列表
            // 
            this.InitLayoutItem(this.layoutControlItem1, this.tabPane1, 0, 0, 894, 374);
            this.InitLayoutItem(this.layoutControlItem7, this.ck_Sel_All, 0, 374, 80, 28);
            this.InitLayoutItem(this.layoutControlItem8, this.ck_Sel_FX, 80, 374, 80, 28);
            this.InitLayoutItem(this.layoutControlItem3, this.btnFillAll, 694, 374, 100, 28);
            this.InitLayoutItem(this.layoutControlItem4, this.btnCancleAll, 794, 374, 100, 28);
            this.InitLayoutItem(this.layoutControlItem2, this.gridLiveOrder, 0, 402, 894, 174);
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem7, this.layoutControlItem8, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem2 });
            this.Root.Size = new System.Drawing.Size(894, 576);
            this.Root.TextVisible = false;
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.panelOrderDataPart.Controls.Add(this.layoutControl1);
            this.panelOrderDataPart.Dock = DockStyle.Fill;
            this.panelOrderDataPart.Name = "panelOrderDataPart";
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.panelOrderDataPart);
            this.panelBody.Controls.Add(this.pnlZoom);
            this.panelBody.Controls.Add(this.panelOrderPart);
            this.panelBody.Dock = DockStyle.Fill;
            this.panelBody.Name = "panelBody";
            // 
            // XtraFutureOrderForm
            // 
            this.ClientSize = new System.Drawing.Size(1300, 620);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraFutureOrderForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "期货交易";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.panelBody.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void InitGridColumn(GridColumn col, string fieldName, string caption, int visibleIndex)
        {
            col.FieldName = fieldName;
            col.Caption = caption;
            col.Name = "col" + fieldName;
            col.OptionsColumn.AllowEdit = false;
            col.Visible = true;
            col.VisibleIndex = visibleIndex;
        }

        private void InitGridView(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view, BindingSource bs)
        {
            grid.DataSource = bs;
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
        }

        private void InitLayoutItem(DevExpress.XtraLayout.LayoutControlItem item, Control control, int x, int y, int width, int height)
        {
            item.Control = control;
            item.Location = new System.Drawing.Point(x, y);
            item.Size = new System.Drawing.Size(width, height);
            item.TextVisible = !string.IsNullOrEmpty(item.Text);
        }
    }
}
