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
    /// 旧版火流星的布局: 上方 涨跌停列表 | 行情(HLXUserControl, 载入时放入); 下方 个股交易页签 | 委托/成交/权限/持仓/条件单页签.
    /// </summary>
    public partial class HLXOrderForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            // 数据源
            this.appToraLkInstrumentDataBindingSource = new BindingSource(this.components) { DataSource = typeof(ZDTBCommonItem) };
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
            this.repositoryItemButtonEdit1 = ButtonEdit("签约");
            this.repositoryItemButtonEdit3 = ButtonEdit("解约");
            this.repositoryItemButtonEdit2 = ButtonEdit("撤单");
            this.repositoryItemButtonEdit4 = ButtonEdit("破板监控");
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.repositoryItemButtonEdit3.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit3_ButtonClick);
            this.repositoryItemButtonEdit2.Click += new EventHandler(this.repositoryItemButtonEdit2_Click);
            this.repositoryItemButtonEdit4.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit4_ButtonClick);

            // 涨跌停列表
            this.gridStockList = new GridControl() { Name = "gridStockList", Dock = DockStyle.Fill };
            this.gridViewLiveOrder = NewView(this.gridStockList, "gridViewLiveOrder");
            this.colSecurityID = Column(this.gridViewLiveOrder, "sysCode", "证券代码");
            this.colSecurityName3 = Column(this.gridViewLiveOrder, "name", "证券名称");
            this.colLimitPrice1 = Column(this.gridViewLiveOrder, "price", "最新价");
            this.gridColumn2 = Column(this.gridViewLiveOrder, "days", "连板天数");
            this.colVolumeTotalOriginal1 = Column(this.gridViewLiveOrder, "turnoverRate", "换手率");
            this.colZHSRate = Column(this.gridViewLiveOrder, "intervalTurnoverRate", "总换手率");
            this.colZHSRate.Visible = false;
            this.gridStockList.DataSource = this.appToraLkInstrumentDataBindingSource;
            this.gridView3 = new GridView();

            this.lbl_ToadyZDTB = ZDTBLabel("lbl_ToadyZDTB", "今日涨停", 1);
            this.lbl_LXZDTB = ZDTBLabel("lbl_LXZDTB", "连续涨停", 2);
            this.lblDTB = ZDTBLabel("lblDTB", "今日跌停", 3);
            this.lblLXDTB = ZDTBLabel("lblLXDTB", "连续跌停", 4);
            this.label5 = new Label() { Name = "label5", Text = "火流星", AutoSize = true, Dock = DockStyle.Right };
            this.panel2 = new Panel() { Name = "panel2", Dock = DockStyle.Top, Height = 28 };
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.lblLXDTB);
            this.panel2.Controls.Add(this.lblDTB);
            this.panel2.Controls.Add(this.lbl_LXZDTB);
            this.panel2.Controls.Add(this.lbl_ToadyZDTB);
            this.panel1 = new Panel() { Name = "panel1", Dock = DockStyle.Fill };
            this.panel1.Controls.Add(this.gridStockList);
            this.panel1.Controls.Add(this.panel2);

            // 上方: 列表 | 行情
            this.splitContainer1 = new SplitContainer() { Name = "splitContainer1", Dock = DockStyle.Fill, SplitterDistance = 420 };
            this.splitContainer1.Panel1.Controls.Add(this.panel1);

            // 个股交易: 证券选择 + 每只证券一页 (HLXSingleTradeControl)
            this.lueSecurity = new SecurityLookupEditor() { Name = "lueSecurity", Width = 200, Dock = DockStyle.Left };
            this.lcHelp = new LabelControl() { Name = "lcHelp", Text = "使用说明", Cursor = Cursors.Hand, Dock = DockStyle.Right };
            this.panel10 = new Panel() { Name = "panel10", Dock = DockStyle.Top, Height = 28 };
            this.panel10.Controls.Add(this.lcHelp);
            this.panel10.Controls.Add(this.lueSecurity);
            this.userTabControl = new DevExpress.XtraBars.Navigation.TabPane() { Name = "userTabControl", Dock = DockStyle.Fill };
            this.userTabControl.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.userTabControl_SelectedPageChanged);
            this.panel4 = new Panel() { Name = "panel4", Dock = DockStyle.Left, Width = 420 };
            this.panel4.Controls.Add(this.userTabControl);
            this.panel4.Controls.Add(this.panel10);

            // 火流星委托
            this.gridLiveOrder = new GridControl() { Name = "gridLiveOrder", Dock = DockStyle.Fill };
            this.gridViewOrder = NewView(this.gridLiveOrder, "gridViewOrder");
            this.colLiveOrderSecurityID = Column(this.gridViewOrder, "SecurityID", "代码");
            this.gridColumn4 = Column(this.gridViewOrder, "SecurityName", "证券名称");
            this.colDirectionStr = Column(this.gridViewOrder, "DirectionStr", "买卖");
            this.gridColumn5 = Column(this.gridViewOrder, "PriceDispStr", "委托价");
            this.gridColumn6 = Column(this.gridViewOrder, "VolumeTotalOriginal", "委托量");
            this.gridColumn7 = Column(this.gridViewOrder, "VolumeTraded", "已成交");
            this.gridColumn8 = Column(this.gridViewOrder, "VolumeUnsettled", "未成交");
            this.gridColumn21 = Column(this.gridViewOrder, "ServerId", "节点号");
            this.colOrder = Column(this.gridViewOrder, "", "操作");
            this.colOrder.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridLiveOrder.DataSource = this.appToraOrderHLXBindingSource;
            this.xtraTabPage1 = Page("xtraTabPage1", "火流星委托", this.gridLiveOrder);

            // 委托
            this.gridControl1 = new GridControl() { Name = "gridControl1", Dock = DockStyle.Fill };
            this.gridView1 = NewView(this.gridControl1, "gridView1");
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
            this.xtraTabPage3 = Page("xtraTabPage3", "委托", this.gridControl1);

            // 成交
            this.gridTrade = new GridControl() { Name = "gridTrade", Dock = DockStyle.Fill };
            this.gridViewTrade = NewView(this.gridTrade, "gridViewTrade");
            this.colTradeSecurityID = Column(this.gridViewTrade, "SecurityID", "代码");
            this.colSecurityName = Column(this.gridViewTrade, "SecurityName", "证券名称");
            this.colDirectionStr2 = Column(this.gridViewTrade, "DirectionStr", "买卖");
            this.colFillAmount = Column(this.gridViewTrade, "Volume", "成交量");
            this.colFillPrice = Column(this.gridViewTrade, "PriceStr", "成交价");
            this.colTradeTime = Column(this.gridViewTrade, "TradeTime", "成交时间");
            this.gridColumn22 = Column(this.gridViewTrade, "ServerId", "节点号");
            this.gridTrade.DataSource = this.appCommonFillDataBindingSource;
            this.xtraTabPage2 = Page("xtraTabPage2", "成交", this.gridTrade);

            // 火流星权限
            this.gridControl3 = new GridControl() { Name = "gridControl3", Dock = DockStyle.Fill };
            this.gridViewHLX = NewView(this.gridControl3, "gridViewHLX");
            this.gridColumn16 = Column(this.gridViewHLX, "InverstroId", "客户号");
            this.gridColumn9 = Column(this.gridViewHLX, "ZTBStatus", "涨停板权限");
            this.gridColumn3 = Column(this.gridViewHLX, "DTBStatus", "跌停板权限");
            this.colZTBcolumnAction = Column(this.gridViewHLX, "", "签约");
            this.colZTBcolumnAction.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colDTBcolumnAction = Column(this.gridViewHLX, "", "解约");
            this.colDTBcolumnAction.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridControl3.DataSource = this.appHLXRightBindingSource;
            this.xtraTabPage4 = Page("xtraTabPage4", "火流星权限", this.gridControl3);

            // 持仓与资产
            this.gridPosition = new GridControl() { Name = "gridPosition" };
            this.gridViewPosition = NewView(this.gridPosition, "gridViewPosition");
            this.colIsSelected = Column(this.gridViewPosition, "IsSelected", " ");
            this.colIsSelected.ColumnEdit = this.repositoryItemCheckEdit1;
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
            this.gridColumn23 = Column(this.gridViewPosition, "ServerId", "节点号");
            this.colBoDuan = Column(this.gridViewPosition, "", "操作");
            this.colBoDuan.ColumnEdit = this.repositoryItemButtonEdit4;
            this.gridPosition.DataSource = this.appCommonPositionDataBindingSource;

            this.lc_mt_asset1 = AssetLabel("lc_mt_asset1");
            this.lc_mt_asset2 = AssetLabel("lc_mt_asset2");
            this.lc_mt_asset3 = AssetLabel("lc_mt_asset3");
            this.lc_mt_asset4 = AssetLabel("lc_mt_asset4");
            this.lc_mt_asset5 = AssetLabel("lc_mt_asset5");
            this.lc_mt_asset5.Cursor = Cursors.Hand;
            this.lc_mt_asset6 = AssetLabel("lc_mt_asset6");
            this.lc_mt_asset6.Cursor = Cursors.Hand;
            this.lc_mt_asset7 = AssetLabel("lc_mt_asset7");
            this.btnStopProfit = new SimpleButton() { Name = "btnStopProfit", Text = "止盈止损" };
            this.ckePositionSltAll = new CheckEdit() { Name = "ckePositionSltAll", Text = "全选" };
            this.ckePositionUSltAll = new CheckEdit() { Name = "ckePositionUSltAll", Text = "反选" };
            this.lcHideAsset = new LabelControl() { Name = "lcHideAsset", Text = "", Cursor = Cursors.Hand };
            this.lcHideAsset.Click += new EventHandler(this.lcHideAsset_Click);

            // 布局 (设计坐标 900 x 300): 资产一行, 操作一行, 持仓表
            this.layoutControl1 = new LayoutControl() { Name = "layoutControl1", Dock = DockStyle.Fill };
            this.layoutControl1.BeginUpdate();
            this.Root = this.layoutControl1.Root;
            this.layoutControlGroup4 = new LayoutControlGroup() { Name = "layoutControlGroup4", TextVisible = false, Location = new Point(0, 0), Size = new Size(900, 30) };
            this.Root.Items.Add(this.layoutControlGroup4);
            this.layoutControlItem12 = Item(this.layoutControlGroup4, this.lc_mt_asset1, "总资产", 0, 0, 140, 30);
            this.layoutControlItem29 = Item(this.layoutControlGroup4, this.lc_mt_asset2, "当日盈亏", 140, 0, 130, 30);
            this.layoutControlItem30 = Item(this.layoutControlGroup4, this.lc_mt_asset3, "市值", 270, 0, 130, 30);
            this.layoutControlItem31 = Item(this.layoutControlGroup4, this.lc_mt_asset4, "仓位", 400, 0, 100, 30);
            this.layoutControlItem32 = Item(this.layoutControlGroup4, this.lc_mt_asset5, "可取", 500, 0, 130, 30);
            this.layoutControlItem33 = Item(this.layoutControlGroup4, this.lc_mt_asset6, "可用", 630, 0, 130, 30);
            this.layoutControlItem34 = Item(this.layoutControlGroup4, this.lc_mt_asset7, "冻结", 760, 0, 140, 30);
            this.layoutControlItem5 = Item(this.Root, this.lcHideAsset, "", 0, 30, 30, 30);
            this.layoutControlItem3 = Item(this.Root, this.ckePositionSltAll, "", 30, 30, 70, 30);
            this.layoutControlItem4 = Item(this.Root, this.ckePositionUSltAll, "", 100, 30, 70, 30);
            this.emptySpaceItem1 = new EmptySpaceItem() { Name = "emptySpaceItem1", Location = new Point(170, 30), Size = new Size(630, 30) };
            this.Root.Items.Add(this.emptySpaceItem1);
            this.layoutControlItem2 = Item(this.Root, this.btnStopProfit, "", 800, 30, 100, 30);
            this.layoutControlItem1 = Item(this.Root, this.gridPosition, "", 0, 60, 900, 240);
            this.Root.Size = new Size(900, 300);
            this.layoutControl1.EndUpdate();
            this.panel5 = new Panel() { Name = "panel5", Dock = DockStyle.Fill };
            this.panel5.Controls.Add(this.layoutControl1);
            this.xtraTabPage5 = Page("xtraTabPage5", "持仓", this.panel5);

            // 条件单
            this.condOrderMlgCtrl = new MultiLevelGridControl() { Name = "condOrderMlgCtrl", Dock = DockStyle.Fill };
            this.xtraTabPage6 = Page("xtraTabPage6", "条件单", this.condOrderMlgCtrl);

            this.xtraTabControl1 = new XtraTabControl() { Name = "xtraTabControl1", Dock = DockStyle.Fill };
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage3, this.xtraTabPage2, this.xtraTabPage4, this.xtraTabPage5, this.xtraTabPage6 });
            this.xtraTabControl1.CustomHeaderButtons.Add(new DevExpress.XtraTab.Buttons.CustomHeaderButton(ButtonPredefines.Glyph) { Caption = "新建条件单" });
            this.xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.xtraTabControl1_CustomHeaderButtonClick);
            this.panel11 = new Panel() { Name = "panel11", Dock = DockStyle.Fill };
            this.panel11.Controls.Add(this.xtraTabControl1);

            // 下方: 个股交易 | 委托等页签
            this.panel3 = new Panel() { Name = "panel3", Dock = DockStyle.Fill };
            this.panel3.Controls.Add(this.panel11);
            this.panel3.Controls.Add(this.panel4);

            this.splitContainer2 = new SplitContainer() { Name = "splitContainer2", Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 300 };
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel2.Controls.Add(this.panel3);
            this.xtraTabPage4.PageVisible = false;

            this.Controls.Add(this.splitContainer2);
            this.Name = "HLXOrderForm";
            this.Size = new Size(1200, 800);
            this.VisibleChanged += new EventHandler(this.HLXOrderForm_VisibleChanged);
            this.ResumeLayout(false);
        }

        private static RepositoryItemButtonEdit ButtonEdit(string caption)
        {
            RepositoryItemButtonEdit edit = new RepositoryItemButtonEdit() { TextEditStyle = TextEditStyles.HideTextEditor };
            edit.Buttons.Clear();
            edit.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Caption = caption });
            return edit;
        }

        private static GridView NewView(GridControl grid, string name)
        {
            GridView view = new GridView(grid) { Name = name };
            grid.MainView = view;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsBehavior.Editable = true;
            return view;
        }

        private static GridColumn Column(GridView view, string fieldName, string caption)
        {
            GridColumn col = view.Columns.AddVisible(fieldName, caption);
            // 只有勾选列和操作按钮列可编辑
            col.OptionsColumn.AllowEdit = string.IsNullOrEmpty(fieldName) || fieldName == "IsSelected";
            return col;
        }

        private static XtraTabPage Page(string name, string text, Control content)
        {
            XtraTabPage page = new XtraTabPage() { Name = name, Text = text };
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
            return page;
        }

        private Label ZDTBLabel(string name, string text, int type)
        {
            Label label = new Label() { Name = name, Text = text, Tag = type, AutoSize = true, Dock = DockStyle.Left, Cursor = Cursors.Hand, Padding = new Padding(4, 6, 4, 0) };
            label.Click += new EventHandler(this.LBL_ZTBClick);
            return label;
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
    }
}
