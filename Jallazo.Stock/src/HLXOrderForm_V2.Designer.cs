using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;

namespace Jallazo.Stock
{
    /// <summary>
    /// 火流星的布局 (与信用火流星同一布局): 左列 追单/跑单方向, 下单, 技术服务费, 五档, 签约状态;
    /// 右上 涨停/连续涨停/跌停/连续跌停/委托/成交/条件单/持仓 页签, 右下 火流星委托与全选/反选/委托详情/一键撤单.
    /// </summary>
    public partial class HLXOrderForm_V2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            // 数据源
            this.appToraLkInstrumentDataBindingSource = new BindingSource(this.components) { DataSource = typeof(APPZDTBCommonItem) };
            this.appToraLkInstrumentDataBindingSource2 = new BindingSource(this.components) { DataSource = typeof(APPZDTBCommonItem) };
            this.appToraLkInstrumentDataBindingSource3 = new BindingSource(this.components) { DataSource = typeof(APPZDTBCommonItem) };
            this.appToraLkInstrumentDataBindingSource4 = new BindingSource(this.components) { DataSource = typeof(APPZDTBCommonItem) };
            this.appStockBingdingSource = new BindingSource(this.components);
            this.appHLXRightBindingSource = new BindingSource(this.components) { DataSource = typeof(APPHLXData) };
            this.appToraOrderHLXBindingSource = new BindingSource(this.components) { DataSource = typeof(AppToraOrderData) };
            this.appToraOrderDataBindingSource = new BindingSource(this.components) { DataSource = typeof(AppToraOrderData) };
            this.appCommonFillDataBindingSource = new BindingSource(this.components) { DataSource = typeof(AppCommonFillData) };
            this.appCommonPositionDataBindingSource = new BindingSource(this.components) { DataSource = typeof(AppCommonPositionData) };
            this.bindingSource1 = new BindingSource(this.components) { DataSource = typeof(OrdersItemData) };
            this.imgs_topmost = new DevExpress.Utils.ImageCollection(this.components);

            // 编辑器
            this.gridTradeActionButtonEdit = ButtonEdit("撤单");
            this.gridLiveOrderActionButtonEdit = ButtonEdit("撤单");
            this.repositoryItemButtonEdit2 = ButtonEdit("撤单");
            this.repositoryItemButtonEdit2.Click += new EventHandler(this.repositoryItemButtonEdit2_Click);
            this.repositoryItemButtonEdit5 = ButtonEdit("");
            this.repositoryItemButtonEdit6 = ButtonEdit("");
            this.repositoryItemButtonEdit7 = ButtonEdit("");
            // 持仓操作: 0 涨停行, 1 跌停行, 2 其它行 (InitGUI 按行克隆出三份各显示一个)
            this.positionActionEditor = ButtonEdit("打板条件", "打板条件", "价格条件");
            this.positionActionEditor.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.positionActionEditor.ButtonClick += new ButtonPressedEventHandler(this.PositionActionEditor_ButtonClick);
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1.CheckedChanged += new EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();

            // 涨停 / 连续涨停 / 跌停 / 连续跌停
            this.gridSTK1 = new GridControl() { Name = "gridSTK1" };
            this.gridViewSTKDT1 = NewView(this.gridSTK1, "gridViewSTKDT1");
            this.colSecurityID = Column(this.gridViewSTKDT1, "sysCode", "证券代码");
            this.colSecurityName3 = Column(this.gridViewSTKDT1, "name", "证券名称");
            this.colLimitPrice1 = Column(this.gridViewSTKDT1, "price", "最新价");
            this.gridColumn2 = Column(this.gridViewSTKDT1, "days", "涨停天数");
            this.colVolumeTotalOriginal1 = Column(this.gridViewSTKDT1, "turnoverRate", "换手率");
            this.gridColumn74 = Column(this.gridViewSTKDT1, "PriceUpDownPercent", "涨跌幅");
            this.colZHSRate = HiddenColumn(this.gridViewSTKDT1, "intervalTurnoverRate", "总换手率");
            this.gridColumn42 = Column(this.gridViewSTKDT1, "BidPrice", "买一价");
            this.gridColumn43 = Column(this.gridViewSTKDT1, "BidVolume", "买一量");
            this.gridColumn44 = Column(this.gridViewSTKDT1, "bidAmount", "买一额");
            this.gridColumn45 = Column(this.gridViewSTKDT1, "AskPrice", "卖一价");
            this.gridColumn46 = Column(this.gridViewSTKDT1, "AskVolume", "卖一量");
            this.gridColumn47 = Column(this.gridViewSTKDT1, "askAmount", "卖一额");
            this.gridColumn48 = Column(this.gridViewSTKDT1, "Volume", "成交量");
            this.gridColumn49 = Column(this.gridViewSTKDT1, "amount", "成交额");
            this.gridSTK1.DataSource = this.appToraLkInstrumentDataBindingSource;
            this.xtraTabPage7 = Page("xtraTabPage7", "涨停", this.gridSTK1);

            this.gridSTK2 = new GridControl() { Name = "gridSTK2" };
            this.gridViewSTKDT2 = NewView(this.gridSTK2, "gridViewSTKDT2");
            this.gridColumn24 = Column(this.gridViewSTKDT2, "sysCode", "证券代码");
            this.gridColumn25 = Column(this.gridViewSTKDT2, "name", "证券名称");
            this.gridColumn26 = Column(this.gridViewSTKDT2, "price", "最新价");
            this.gridColumn27 = Column(this.gridViewSTKDT2, "days", "连板天数");
            this.gridColumn28 = Column(this.gridViewSTKDT2, "turnoverRate", "换手率");
            this.gridColumn75 = Column(this.gridViewSTKDT2, "PriceUpDownPercent", "涨跌幅");
            this.gridColumn29 = HiddenColumn(this.gridViewSTKDT2, "intervalTurnoverRate", "总换手率");
            this.gridColumn50 = Column(this.gridViewSTKDT2, "BidPrice", "买一价");
            this.gridColumn51 = Column(this.gridViewSTKDT2, "BidVolume", "买一量");
            this.gridColumn52 = Column(this.gridViewSTKDT2, "bidAmount", "买一额");
            this.gridColumn53 = Column(this.gridViewSTKDT2, "AskPrice", "卖一价");
            this.gridColumn54 = Column(this.gridViewSTKDT2, "AskVolume", "卖一量");
            this.gridColumn55 = Column(this.gridViewSTKDT2, "askAmount", "卖一额");
            this.gridColumn56 = Column(this.gridViewSTKDT2, "Volume", "成交量");
            this.gridColumn57 = Column(this.gridViewSTKDT2, "amount", "成交额");
            this.gridSTK2.RepositoryItems.Add(this.repositoryItemButtonEdit5);
            this.gridSTK2.DataSource = this.appToraLkInstrumentDataBindingSource2;
            this.xtraTabPage1 = Page("xtraTabPage1", "连续涨停", this.gridSTK2);

            this.gridSTK3 = new GridControl() { Name = "gridSTK3" };
            this.gridViewSTKDT3 = NewView(this.gridSTK3, "gridViewSTKDT3");
            this.gridColumn30 = Column(this.gridViewSTKDT3, "sysCode", "证券代码");
            this.gridColumn31 = Column(this.gridViewSTKDT3, "name", "证券名称");
            this.gridColumn32 = Column(this.gridViewSTKDT3, "price", "最新价");
            this.gridColumn33 = Column(this.gridViewSTKDT3, "days", "跌停天数");
            this.gridColumn34 = Column(this.gridViewSTKDT3, "turnoverRate", "换手率");
            this.gridColumn76 = Column(this.gridViewSTKDT3, "PriceUpDownPercent", "涨跌幅");
            this.gridColumn35 = HiddenColumn(this.gridViewSTKDT3, "intervalTurnoverRate", "总换手率");
            this.gridColumn58 = Column(this.gridViewSTKDT3, "BidPrice", "买一价");
            this.gridColumn59 = Column(this.gridViewSTKDT3, "BidVolume", "买一量");
            this.gridColumn60 = Column(this.gridViewSTKDT3, "bidAmount", "买一额");
            this.gridColumn61 = Column(this.gridViewSTKDT3, "AskPrice", "卖一价");
            this.gridColumn62 = Column(this.gridViewSTKDT3, "AskVolume", "卖一量");
            this.gridColumn63 = Column(this.gridViewSTKDT3, "askAmount", "卖一额");
            this.gridColumn64 = Column(this.gridViewSTKDT3, "Volume", "成交量");
            this.gridColumn65 = Column(this.gridViewSTKDT3, "amount", "成交额");
            this.gridSTK3.RepositoryItems.Add(this.repositoryItemButtonEdit6);
            this.gridSTK3.DataSource = this.appToraLkInstrumentDataBindingSource3;
            this.xtraTabPage8 = Page("xtraTabPage8", "跌停", this.gridSTK3);

            this.gridSTK4 = new GridControl() { Name = "gridSTK4" };
            this.gridViewSTKDT4 = NewView(this.gridSTK4, "gridViewSTKDT4");
            this.gridColumn36 = Column(this.gridViewSTKDT4, "sysCode", "证券代码");
            this.gridColumn37 = Column(this.gridViewSTKDT4, "name", "证券名称");
            this.gridColumn38 = Column(this.gridViewSTKDT4, "price", "最新价");
            this.gridColumn39 = Column(this.gridViewSTKDT4, "days", "跌停天数");
            this.gridColumn40 = Column(this.gridViewSTKDT4, "turnoverRate", "换手率");
            this.gridColumn77 = Column(this.gridViewSTKDT4, "PriceUpDownPercent", "涨跌幅");
            this.gridColumn41 = HiddenColumn(this.gridViewSTKDT4, "intervalTurnoverRate", "总换手率");
            this.gridColumn66 = Column(this.gridViewSTKDT4, "BidPrice", "买一价");
            this.gridColumn67 = Column(this.gridViewSTKDT4, "BidVolume", "买一量");
            this.gridColumn68 = Column(this.gridViewSTKDT4, "bidAmount", "买一额");
            this.gridColumn69 = Column(this.gridViewSTKDT4, "AskPrice", "卖一价");
            this.gridColumn70 = Column(this.gridViewSTKDT4, "AskVolume", "卖一量");
            this.gridColumn71 = Column(this.gridViewSTKDT4, "askAmount", "卖一额");
            this.gridColumn72 = Column(this.gridViewSTKDT4, "Volume", "成交量");
            this.gridColumn73 = Column(this.gridViewSTKDT4, "amount", "成交额");
            this.gridSTK4.RepositoryItems.Add(this.repositoryItemButtonEdit7);
            this.gridSTK4.DataSource = this.appToraLkInstrumentDataBindingSource4;
            this.xtraTabPage9 = Page("xtraTabPage9", "连续跌停", this.gridSTK4);

            // 委托
            this.gridControl1 = new GridControl() { Name = "gridControl1", Dock = DockStyle.Fill };
            this.gridView1 = NewView(this.gridControl1, "gridView1");
            this.gridColumn81 = Column(this.gridView1, "InvestorID", "客户号");
            this.gridColumn80 = Column(this.gridView1, "ShareholderID", "股东代码");
            this.gridColumn10 = Column(this.gridView1, "SecurityID", "代码");
            this.gridColumn11 = Column(this.gridView1, "SecurityName", "证券名称");
            this.gridColumn12 = Column(this.gridView1, "DirectionStr", "买卖");
            this.gridColumn13 = Column(this.gridView1, "PriceDispStr", "委托价");
            this.gridColumn14 = Column(this.gridView1, "VolumeTotalOriginal", "委托量");
            this.gridColumn15 = Column(this.gridView1, "VolumeTraded", "已成交");
            this.gridColumn17 = Column(this.gridView1, "OrderStatusStr", "委托状态");
            this.gridColumn1 = Column(this.gridView1, "InsertTime", "委托时间");
            this.gridColumn18 = Column(this.gridView1, "StatusMsg", "委托结果");
            this.gridColumn19 = Column(this.gridView1, "ServerId", "节点号");
            this.gridControl1.DataSource = this.appToraOrderDataBindingSource;
            this.checkEdit1 = new CheckEdit() { Name = "checkEdit1", Text = "全部委托", Dock = DockStyle.Bottom };
            this.checkEdit1.CheckedChanged += new EventHandler(this.checkEdit1_CheckedChanged);
            this.panel1 = new Panel() { Name = "panel1", Dock = DockStyle.Fill };
            this.panel1.Controls.Add(this.gridControl1);
            this.panel1.Controls.Add(this.checkEdit1);
            this.xtraTabPage3 = Page("xtraTabPage3", "委托", this.panel1);

            // 成交
            this.gridTrade = new GridControl() { Name = "gridTrade", Dock = DockStyle.Fill };
            this.gridViewTrade = NewView(this.gridTrade, "gridViewTrade");
            this.gridColumn83 = Column(this.gridViewTrade, "InvestorID", "客户号");
            this.gridColumn82 = Column(this.gridViewTrade, "ShareholderID", "股东代码");
            this.colTradeSecurityID = Column(this.gridViewTrade, "SecurityID", "代码");
            this.colSecurityName = Column(this.gridViewTrade, "SecurityName", "证券名称");
            this.colDirectionStr2 = Column(this.gridViewTrade, "DirectionStr", "买卖");
            this.colFillAmount = Column(this.gridViewTrade, "Volume", "成交量");
            this.colFillPrice = Column(this.gridViewTrade, "PriceStr", "成交价");
            this.colTradeTime = Column(this.gridViewTrade, "TradeTime", "成交时间");
            this.gridColumn22 = Column(this.gridViewTrade, "ServerId", "节点号");
            this.gridTrade.RepositoryItems.Add(this.gridTradeActionButtonEdit);
            this.gridTrade.DataSource = this.appCommonFillDataBindingSource;
            this.checkEdit2 = new CheckEdit() { Name = "checkEdit2", Text = "全部成交", Dock = DockStyle.Bottom };
            this.checkEdit2.CheckedChanged += new EventHandler(this.checkEdit2_CheckedChanged);
            this.panel2 = new Panel() { Name = "panel2", Dock = DockStyle.Fill };
            this.panel2.Controls.Add(this.gridTrade);
            this.panel2.Controls.Add(this.checkEdit2);
            this.xtraTabPage2 = Page("xtraTabPage2", "成交", this.panel2);

            // 条件单
            this.condOrderMlgCtrl = new MultiLevelGridControl() { Name = "condOrderMlgCtrl" };
            this.xtraTabPage6 = Page("xtraTabPage6", "条件单", this.condOrderMlgCtrl);

            // 持仓与资产
            this.gridPosition = new GridControl() { Name = "gridPosition" };
            this.gridViewPosition = NewView(this.gridPosition, "gridViewPosition");
            this.colIsSelected = Column(this.gridViewPosition, "IsSelected", " ");
            this.colIsSelected.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colIsSelected.Width = 20;
            this.colPositionInvestor = Column(this.gridViewPosition, "InvestorID", "客户号");
            this.colPositionShareholder = Column(this.gridViewPosition, "ShareholderID", "股东代码");
            this.colPositionSecurityID = Column(this.gridViewPosition, "SecurityID", "代码");
            this.colSecurityName2 = Column(this.gridViewPosition, "SecurityName", "证券名称");
            this.gridColumn20 = Column(this.gridViewPosition, "ExchangeChn", "交易所");
            this.colPositionMarketValue = Column(this.gridViewPosition, "MarketValue", "市值");
            this.colPostionHoldingCost = Column(this.gridViewPosition, "PositionHoldingCostPrice", "摊薄成本");
            this.colPositionFltProfit = Column(this.gridViewPosition, "FloatingProfit", "浮动盈亏");
            this.colPositionAvailVol = Column(this.gridViewPosition, "AvailablePosition", "可用持仓");
            this.colPositionVol = Column(this.gridViewPosition, "CurrentPosition", "当前持仓");
            this.colPositionCost = Column(this.gridViewPosition, "PositionCostPrice", "开仓成本");
            this.colPositionCurPrice = Column(this.gridViewPosition, "LastPrice", "当前价格");
            this.gridColumn84 = Column(this.gridViewPosition, "DayPriceChangePercent", "当日涨跌幅");
            this.gridColumn85 = Column(this.gridViewPosition, "ProfitRatio", "盈亏比例");
            this.gridColumn23 = Column(this.gridViewPosition, "ServerId", "节点号");
            this.colBoDuan = Column(this.gridViewPosition, "", " 操作");
            this.colBoDuan.ColumnEdit = this.positionActionEditor;
            this.gridPosition.DataSource = this.appCommonPositionDataBindingSource;
            this.gridPosition.MouseDoubleClick += new MouseEventHandler(this.gridPosition_MouseDoubleClick);
            this.gridView3 = new GridView();

            this.lc_mt_asset1 = AssetLabel("lc_mt_asset1");
            this.lc_mt_asset2 = AssetLabel("lc_mt_asset2");
            this.lc_mt_asset3 = AssetLabel("lc_mt_asset3");
            this.lc_mt_asset4 = AssetLabel("lc_mt_asset4");
            this.lc_mt_asset5 = AssetLabel("lc_mt_asset5");
            this.lc_mt_asset5.Cursor = Cursors.Hand;
            this.lc_mt_asset6 = AssetLabel("lc_mt_asset6");
            this.lc_mt_asset6.Cursor = Cursors.Hand;
            this.lc_mt_asset7 = AssetLabel("lc_mt_asset7");
            this.lcHideAsset = new LabelControl() { Name = "lcHideAsset", Text = "", Cursor = Cursors.Hand };
            this.lcHideAsset.Click += new EventHandler(this.lcHideAsset_Click);
            this.ckePositionSltAll = new CheckEdit() { Name = "ckePositionSltAll", Text = "全选" };
            this.ckePositionUSltAll = new CheckEdit() { Name = "ckePositionUSltAll", Text = "反选" };
            this.btnLimitUpSell = new SimpleButton() { Name = "btnLimitUpSell", Text = "一键打板卖出" };
            this.btnLimitDownBuy = new SimpleButton() { Name = "btnLimitDownBuy", Text = "一键打板买入" };

            // 持仓页的布局 (设计坐标 730 x 324)
            this.layoutControl2 = new LayoutControl() { Name = "layoutControl2", Dock = DockStyle.Fill };
            this.layoutControl2.BeginUpdate();
            this.layoutControlGroup1 = this.layoutControl2.Root;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup4 = new LayoutControlGroup() { Name = "layoutControlGroup4", Text = "资金", TextVisible = false, Location = new Point(0, 0), Size = new Size(730, 26) };
            this.layoutControlGroup1.Items.Add(this.layoutControlGroup4);
            this.layoutControlItem12 = Item(this.layoutControlGroup4, this.lc_mt_asset1, "总资产", 0, 0, 100, 26);
            this.layoutControlItem29 = Item(this.layoutControlGroup4, this.lc_mt_asset2, "当日盈亏", 100, 0, 100, 26);
            this.layoutControlItem30 = Item(this.layoutControlGroup4, this.lc_mt_asset3, "市值", 200, 0, 100, 26);
            this.layoutControlItem31 = Item(this.layoutControlGroup4, this.lc_mt_asset4, "仓位", 300, 0, 90, 26);
            this.layoutControlItem32 = Item(this.layoutControlGroup4, this.lc_mt_asset5, "可取", 390, 0, 100, 26);
            this.layoutControlItem33 = Item(this.layoutControlGroup4, this.lc_mt_asset6, "可用", 490, 0, 100, 26);
            this.layoutControlItem34 = Item(this.layoutControlGroup4, this.lc_mt_asset7, "冻结", 590, 0, 110, 26);
            this.layoutControlItem16 = Item(this.layoutControlGroup4, this.lcHideAsset, "", 700, 0, 30, 26);
            this.layoutControlItem11 = Item(this.layoutControlGroup1, this.gridPosition, "", 0, 26, 730, 272);
            this.layoutControlItem14 = Item(this.layoutControlGroup1, this.ckePositionSltAll, "", 0, 298, 50, 26);
            this.layoutControlItem15 = Item(this.layoutControlGroup1, this.ckePositionUSltAll, "", 50, 298, 50, 26);
            this.emptySpaceItem5 = new EmptySpaceItem() { Name = "emptySpaceItem5", Location = new Point(100, 298), Size = new Size(465, 26) };
            this.layoutControlGroup1.Items.Add(this.emptySpaceItem5);
            this.lciLimitUpSell = Item(this.layoutControlGroup1, this.btnLimitUpSell, "", 565, 298, 80, 26);
            this.lciLimitDownBuy = Item(this.layoutControlGroup1, this.btnLimitDownBuy, "", 650, 298, 80, 26);
            this.layoutControlGroup1.Size = new Size(730, 324);
            this.layoutControl2.EndUpdate();
            this.panel3 = new Panel() { Name = "panel3", Dock = DockStyle.Fill };
            this.panel3.Controls.Add(this.layoutControl2);
            this.xtraTabPage5 = Page("xtraTabPage5", "持仓", this.panel3);

            // 页签: 0..3 的四个列表按下单方向显示 (DoZDTSTKShow)
            this.xtraTabControl1 = new XtraTabControl() { Name = "xtraTabControl1" };
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
                this.xtraTabPage7, this.xtraTabPage1, this.xtraTabPage8, this.xtraTabPage9,
                this.xtraTabPage3, this.xtraTabPage2, this.xtraTabPage6, this.xtraTabPage5 });
            this.xtraTabControl1.CustomHeaderButtons.Add(new DevExpress.XtraTab.Buttons.CustomHeaderButton(ButtonPredefines.Glyph) { Caption = "新建条件单" });
            this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.xtraTabControl1_CustomHeaderButtonClick);

            // 火流星委托
            this.gridLiveOrder = new GridControl() { Name = "gridLiveOrder" };
            this.gridViewOrder = NewView(this.gridLiveOrder, "gridViewOrder");
            this.gridColumn3 = Column(this.gridViewOrder, "IsSelected", "  ");
            this.gridColumn3.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn3.Width = 27;
            this.gridColumn79 = Column(this.gridViewOrder, "InvestorID", "客户号");
            this.gridColumn78 = Column(this.gridViewOrder, "ShareholderID", "股东代码");
            this.colLiveOrderSecurityID = Column(this.gridViewOrder, "SecurityID", "代码");
            this.gridColumn4 = Column(this.gridViewOrder, "SecurityName", "证券名称");
            this.colDirectionStr = Column(this.gridViewOrder, "DirectionStr", "买卖");
            this.gridColumn5 = Column(this.gridViewOrder, "PriceDispStr", "委托价");
            this.gridColumn6 = Column(this.gridViewOrder, "VolumeTotalOriginal", "委托量");
            this.gridColumn202 = Column(this.gridViewOrder, "OrderAmount", "委托金额");
            this.gridColumn16 = Column(this.gridViewOrder, "OrderStatusStr", "状态");
            this.gridColumn7 = Column(this.gridViewOrder, "VolumeTraded", "已成交");
            this.gridColumn8 = Column(this.gridViewOrder, "VolumeUnsettled", "未成交");
            this.gridColumn201 = Column(this.gridViewOrder, "OrderFuncType", "来源");
            this.gridColumn9 = Column(this.gridViewOrder, "InsertTime", "委托时间");
            this.gridColumn21 = Column(this.gridViewOrder, "ServerId", "节点号");
            this.colOrder = Column(this.gridViewOrder, "", "操作");
            this.colOrder.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridLiveOrder.RepositoryItems.Add(this.gridLiveOrderActionButtonEdit);
            this.gridLiveOrder.DataSource = this.appToraOrderHLXBindingSource;
            this.gridLiveOrder.MouseDoubleClick += new MouseEventHandler(this.StockHLXOrder_MouseDoubleClick);
            this.gridViewOrder.ColumnFilterChanged += new EventHandler(this.gridViewOrder_ColumnFilterChanged);

            // 左列
            this.spbtnBuyDir = new SimpleButton() { Name = "spbtnBuyDir", Text = "涨停追单" };
            this.spbtnSellDir = new SimpleButton() { Name = "spbtnSellDir", Text = "跌停跑单" };
            this.stockOrderInputVw = new StockOrderInputVw() { Name = "stockOrderInputVw" };
            this.lblFee = new LabelControl() { Name = "lblFee", Text = "" };
            this.rgFee = new RadioGroup() { Name = "rgFee" };
            this.marketBook = new MarketBookControl() { Name = "marketBook" };
            this.lblStatus = new LabelControl() { Name = "lblStatus", Text = "NA", Cursor = Cursors.Hand };
            this.lblStatus.Click += new EventHandler(this.lblStatus_Click);
            this.lblStatus2 = new LabelControl() { Name = "lblStatus2", Text = "NA", Cursor = Cursors.Hand };
            this.lblStatus2.Click += new EventHandler(this.lblStatus2_Click);
            this.lcOrderTip = new LabelControl() { Name = "lcOrderTip", Text = "" };
            this.labelControl1 = new LabelControl() { Name = "labelControl1", Text = "" };

            // 右下按钮
            this.ckeSltAll = new CheckEdit() { Name = "ckeSltAll", Text = "全选" };
            this.ckeUSltAll = new CheckEdit() { Name = "ckeUSltAll", Text = "反选" };
            this.btnStockQue = new SimpleButton() { Name = "btnStockQue", Text = "委托详情" };
            this.btn_Cancle_Part = new SimpleButton() { Name = "btn_Cancle_Part", Text = "一键撤单" };

            // 整体布局 (设计坐标 989 x 623)
            this.layoutControl1 = new LayoutControl() { Name = "layoutControl1", Dock = DockStyle.Fill };
            this.layoutControl1.BeginUpdate();
            this.Root = this.layoutControl1.Root;
            this.layoutControlItem1 = Item(this.Root, this.spbtnBuyDir, "", 0, 0, 61, 26);
            this.layoutControlItem5 = Item(this.Root, this.spbtnSellDir, "", 61, 0, 61, 26);
            this.emptySpaceItem1 = Space(this.Root, "emptySpaceItem1", 122, 0, 119, 26);
            this.layoutControlItem3 = Item(this.Root, this.stockOrderInputVw, "", 0, 26, 241, 304);
            this.lciFree = Item(this.Root, this.lblFee, "", 0, 330, 241, 34);
            this.lcRgFee = Item(this.Root, this.rgFee, "", 0, 364, 241, 30);
            this.lciMarketBook = Item(this.Root, this.marketBook, "", 0, 394, 241, 181);
            this.layoutControlItem4 = Item(this.Root, this.lblStatus, "", 0, 575, 241, 18);
            this.LCStatus = Item(this.Root, this.lblStatus2, "", 0, 593, 241, 18);
            this.emptySpaceItem2 = Space(this.Root, "emptySpaceItem2", 0, 611, 241, 12);
            this.splitterItem2 = new SplitterItem() { Name = "splitterItem2", Location = new Point(241, 0), Size = new Size(5, 623) };
            this.Root.Items.Add(this.splitterItem2);
            this.layoutControlItem2 = Item(this.Root, this.xtraTabControl1, "", 246, 0, 743, 377);
            this.splitterItem1 = new SplitterItem() { Name = "splitterItem1", Location = new Point(246, 377), Size = new Size(743, 5) };
            this.Root.Items.Add(this.splitterItem1);
            this.layoutControlItem6 = Item(this.Root, this.gridLiveOrder, "", 246, 382, 743, 216);
            this.layoutControlItem8 = Item(this.Root, this.ckeSltAll, "", 246, 598, 45, 25);
            this.layoutControlItem9 = Item(this.Root, this.ckeUSltAll, "", 291, 598, 45, 25);
            this.emptySpaceItem4 = Space(this.Root, "emptySpaceItem4", 336, 598, 19, 25);
            this.layoutControlItem10 = Item(this.Root, this.btnStockQue, "", 355, 598, 66, 25);
            this.emptySpaceItem3 = Space(this.Root, "emptySpaceItem3", 421, 598, 498, 25);
            this.layoutControlItem7 = Item(this.Root, this.btn_Cancle_Part, "", 919, 598, 70, 25);
            this.Root.Size = new Size(989, 623);
            this.layoutControl1.EndUpdate();

            this.Controls.Add(this.layoutControl1);
            this.Name = "HLXOrderForm_V2";
            this.Size = new Size(1009, 643);
            this.VisibleChanged += new EventHandler(this.HLXOrderForm_VisibleChanged);
            this.ResumeLayout(false);
        }

        private static RepositoryItemButtonEdit ButtonEdit(params string[] captions)
        {
            RepositoryItemButtonEdit edit = new RepositoryItemButtonEdit() { TextEditStyle = TextEditStyles.HideTextEditor };
            edit.Buttons.Clear();
            foreach (string caption in captions)
            {
                edit.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = caption });
            }
            return edit;
        }

        private static GridView NewView(GridControl grid, string name)
        {
            GridView view = new GridView(grid) { Name = name };
            grid.MainView = view;
            grid.Dock = DockStyle.Fill;
            view.OptionsView.ShowGroupPanel = false;
            return view;
        }

        private static GridColumn Column(GridView view, string fieldName, string caption)
        {
            GridColumn col = view.Columns.AddVisible(fieldName, caption);
            // 只有勾选列和操作按钮列可编辑
            col.OptionsColumn.AllowEdit = string.IsNullOrEmpty(fieldName) || fieldName == "IsSelected";
            return col;
        }

        private static GridColumn HiddenColumn(GridView view, string fieldName, string caption)
        {
            GridColumn col = Column(view, fieldName, caption);
            col.Visible = false;
            return col;
        }

        private static XtraTabPage Page(string name, string text, Control content)
        {
            XtraTabPage page = new XtraTabPage() { Name = name, Text = text };
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
            return page;
        }

        private static LabelControl AssetLabel(string name)
        {
            return new LabelControl() { Name = name, Text = "0.00" };
        }

        private static LayoutControlItem Item(LayoutControlGroup group, Control control, string text, int x, int y, int width, int height)
        {
            LayoutControlItem item = new LayoutControlItem()
            {
                Name = "lci" + control.Name,
                Text = text,
                TextVisible = !string.IsNullOrEmpty(text),
                Location = new Point(x, y),
                Size = new Size(width, height),
            };
            item.Control = control;
            group.Items.Add(item);
            return item;
        }

        private static EmptySpaceItem Space(LayoutControlGroup group, string name, int x, int y, int width, int height)
        {
            EmptySpaceItem item = new EmptySpaceItem() { Name = name, Location = new Point(x, y), Size = new Size(width, height) };
            group.Items.Add(item);
            return item;
        }
    }
}
