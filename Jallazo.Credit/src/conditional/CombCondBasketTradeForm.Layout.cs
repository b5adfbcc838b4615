/*
 * Builds the controls and layout of the credit combination-condition basket order form and reads
 * its basket and order inputs back out. The constructor builds the controls, then runs the init
 * steps that fill them, and only then loads the baskets. Condition rows sit in two tab pages as
 * five-column tables. Controls are named by condition and position. The getters read the basket
 * combo and the order-policy combo together: the basket's name decides which policy array the
 * policy combo's index is read against.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;

namespace Jallazo.Credit.conditional
{
    /// <summary>
    /// 组合条件篮子下单(两融): 条件页(实时行情 A1..A7, 技术指标 B1..B3), 条件逻辑, 篮子与下单方式, 生成的篮子委托列表
    /// </summary>
    public partial class CombCondBasketTradeForm
    {
        // 篮子名 -> 篮子 ("我的持仓" 在前)
        private readonly Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();
        // 条件页上的全部条件控件 (名字 ctrl_条件号_序号)
        private readonly List<Control> allCondCtrlSrc = new List<Control>();
        // 已勾选的条件, 以条件号为键
        private readonly Dictionary<string, CondDescription> checkedCondSrc = new Dictionary<string, CondDescription>();
        // 生成的篮子委托
        private readonly List<AppCombCondBasketOrderData> combCondOrderSrc = new List<AppCombCondBasketOrderData>();
        private string condLogic = string.Empty;
        private CondLogicInputFrm condLogicInputFrm;
        private int foucedRowIndex;

        // 组合条件 - 实时行情
        private readonly Enum[] RealTimeConds = new Enum[] { CombCond_RealTimeCond.Greater, CombCond_RealTimeCond.Less };
        /// <summary>
        /// The option lists are typed as Enum[] so that arrays of different enum types share one
        /// element type and can go to one helper, as basketPolicys does. Each combo's item order
        /// follows its array order.
        /// </summary>
        private readonly Enum[] RealTimeCondPeriods = new Enum[]
        {
            CombCond_RealTimeCondPeriod.RealTime, CombCond_RealTimeCondPeriod.OneMinute, CombCond_RealTimeCondPeriod.FiveMinutes,
            CombCond_RealTimeCondPeriod.FifteenMinutes, CombCond_RealTimeCondPeriod.ThirtyMinutes, CombCond_RealTimeCondPeriod.OneHour,
        };
        // 组合条件 - 均线
        private readonly Enum[] MALevels = new Enum[]
        {
            CombCond_MALevel.FiveDays, CombCond_MALevel.TenDays, CombCond_MALevel.TwentyDays, CombCond_MALevel.ThirtyDays, CombCond_MALevel.ThreeQuarters,
        };
        private readonly Enum[] MAConds = new Enum[] { CombCond_MACond.Cross, CombCond_MACond.Break };
        // 组合条件 - 技术指标
        private readonly Enum[] IndexLevels = new Enum[]
        {
            CombCond_IndexLevel.OneMinute, CombCond_IndexLevel.FiveMinutes, CombCond_IndexLevel.FifteenMinutes, CombCond_IndexLevel.ThirtyMinutes,
            CombCond_IndexLevel.OneHour, CombCond_IndexLevel.Day, CombCond_IndexLevel.Week, CombCond_IndexLevel.Month,
        };
        private readonly Enum[] IndexLocations = new Enum[] { CombCond_IndexLocation.Any, CombCond_IndexLocation.AboveAxis0, CombCond_IndexLocation.BelowAxis0 };
        private readonly Enum[] IndexConds = new Enum[] { CombCond_IndexCond.GoldFork, CombCond_IndexCond.DeadFork };

        // 篮子下单方式 (下拉框按下标取; UpdateInputControl 按这几种显示输入项)
        private readonly Enum[] basketPolicys = new Enum[]
        {
            BasketTradePolicyType.VolumeByRatio, BasketTradePolicyType.VolumeByFixVolume,
            BasketTradePolicyType.VolumeByFixMoney, BasketTradePolicyType.VolumeByFixVolume2,
        };
        // "我的持仓": 按持仓生成篮子 (GenCreditPositionBasket) 后按比例下单
        private readonly Enum[] holdingbasketPolicys = new Enum[]
        {
            BasketTradePolicyType.VolumeByRedeem, BasketTradePolicyType.VolumeByCreate,
        };

        // 触发单价格类型: 委托价格下拉框里排在六种固定类型之后 (GetCombCondOrderPriceType 认得的几种)
        private readonly TTORATstpTriggerOrderPriceTypeType[] TrgOrderPriceTypes = new TTORATstpTriggerOrderPriceTypeType[]
        {
            TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_CustomPrice,
            TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_LastPrice,
            TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_AskPrice1,
            TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_BidPrice1,
        };

        /// <summary>
        /// InitializeComponent must run before the init calls, because they fill the controls it
        /// creates. The fallback below depends only on the policy combo still being empty after
        /// LoadBasketContent; it then lists the ordinary basket policies.
        /// </summary>
        public CombCondBasketTradeForm(CreditCombCondTradePresenter pPresenter)
        {
            this.presenter = pPresenter;
            InitializeComponent();
            InitGUI();
            InitOrderPirceType();
            LoadBasketContent();
            // 没有持仓篮子时篮子框未选, 下单方式按普通篮子列出
            if (cbeBasketOrderPolicy.Properties.Items.Count == 0)
            {
                InitComboxBoxContentWithIndex(cbeBasketOrderPolicy, basketPolicys);
            }
        }

        #region 目标篮子与下单参数

        /// <summary>
        /// Falls back to an empty string when no price type is selected, so callers never get null.
        /// </summary>
        private string orderPriceTypeStr
        {
            get { return cbeOrderPriceType.SelectedItem?.ToString() ?? string.Empty; }
        }

        /// <summary>
        /// The combo's text editor is disabled, so this is the selected basket's text or empty.
        /// </summary>
        private string TgtBasketName
        {
            get { return cbeBaskets.Text; }
        }

        /// <summary>
        /// 表格里现有委托是由哪个篮子生成的
        /// </summary>
        private string TgtBasketOrderName { get; set; }

        /// <summary>
        /// The index is read against whichever array matches the basket name, and anything out of
        /// range falls back to element 0. Example: index 1 gives VolumeByCreate for "我的持仓" and
        /// VolumeByFixVolume otherwise. Index 3 with "我的持仓" is past the two-element array, and -1
        /// means nothing is selected; both give element 0.
        /// </summary>
        private BasketTradePolicyType TgtOrderPolicyType
        {
            get
            {
                Enum[] policys = cbeBaskets.Text == "我的持仓" ? holdingbasketPolicys : basketPolicys;
                int idx = cbeBasketOrderPolicy.SelectedIndex;
                return (BasketTradePolicyType)policys[idx >= 0 && idx < policys.Length ? idx : 0];
            }
        }

        /// <summary>
        /// The decimal-to-int cast truncates toward zero, so 2.9 becomes 2 copies.
        /// </summary>
        private int TgtBasketVolume
        {
            get { return (int)seBasketVolume.Value; }
        }

        private double TgtFixMoney
        {
            get { return (double)seMoney.Value; }
        }

        /// <summary>
        /// 比例: 输入框是百分数
        /// </summary>
        private double TgtRatio
        {
            // seRatio is limited to 0..100 and starts at 100, so this yields 0..1 and defaults to
            // 1.0. An entry of 35 gives 0.35.
            get { return (double)seRatio.Value / 100; }
        }

        #endregion

        /// <summary>
        /// Owns bsCombCondBasket, which is created with this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LayoutControl layoutControl1;
        private TabPane tpCond;
        private TabNavigationPage realTimeCondPage;
        private TabNavigationPage indexCondPage;

        private CheckEdit ctrl_A1_1;
        private ComboBoxEdit ctrl_A1_2;
        private SpinEdit ctrl_A1_3;
        private LabelControl ctrl_A1_4;
        private CheckEdit ctrl_A2_1;
        private ComboBoxEdit ctrl_A2_2;
        private ComboBoxEdit ctrl_A2_3;
        private SpinEdit ctrl_A2_4;
        private LabelControl ctrl_A2_5;
        private CheckEdit ctrl_A3_1;
        private ComboBoxEdit ctrl_A3_2;
        private SpinEdit ctrl_A3_3;
        private CheckEdit ctrl_A4_1;
        private ComboBoxEdit ctrl_A4_2;
        private SpinEdit ctrl_A4_3;
        private CheckEdit ctrl_A5_1;
        private ComboBoxEdit ctrl_A5_2;
        private SpinEdit ctrl_A5_3;
        private LabelControl ctrl_A5_4;
        private CheckEdit ctrl_A6_1;
        private ComboBoxEdit ctrl_A6_2;
        private SpinEdit ctrl_A6_3;
        private LabelControl ctrl_A6_4;
        private CheckEdit ctrl_A7_1;
        private ComboBoxEdit ctrl_A7_2;
        private SpinEdit ctrl_A7_3;
        private CheckEdit ctrl_B1_1;
        private ComboBoxEdit ctrl_B1_2;
        private ComboBoxEdit ctrl_B1_3;
        private ComboBoxEdit ctrl_B1_4;
        private SpinEdit ctrl_B1_5;
        private CheckEdit ctrl_B2_1;
        private ComboBoxEdit ctrl_B2_2;
        private ComboBoxEdit ctrl_B2_3;
        private ComboBoxEdit ctrl_B2_4;
        private LabelControl ctrl_B2_5;
        private CheckEdit ctrl_B3_1;
        private ComboBoxEdit ctrl_B3_2;
        private ComboBoxEdit ctrl_B3_3;
        private LabelControl ctrl_B3_4;

        private GridControl gridCheckedConds;
        private GridView gridViewCheckedConds;
        private BindingSource bsCheckedConds;
        private TextEdit teCondLogic;
        private LabelControl lblCondLogicTip;
        private LayoutControlItem lciCondLogicTip;

        private ComboBoxEdit cbeBaskets;
        private SimpleButton btMgntBasket;
        private ComboBoxEdit cbeBasketOrderPolicy;
        private SpinEdit seBasketVolume;
        /// <summary>
        /// lciBasketVol, lciVolumeOrMoney and lciRatio sit at the same spot. Their visibility
        /// decides which one shows.
        /// </summary>
        private LayoutControlItem lciBasketVol;
        private SpinEdit seMoney;
        private LayoutControlItem lciVolumeOrMoney;
        private SpinEdit seRatio;
        private LayoutControlItem lciRatio;
        private LabelControl lblPercent;
        private LayoutControlItem lciPercent;
        private EmptySpaceItem emptySpaceItem1;

        private ComboBoxEdit cbeOrderPriceType;
        private SpinEdit seOrderRatio;
        private LayoutControlItem lciOrderPrice;
        private LabelControl lblPricePercent;
        private LayoutControlItem lciPricePercent;
        private SpinEdit sePriceTicks;
        private LayoutControlItem lciPriceTicks;
        private LabelControl lblTickCount;
        private LayoutControlItem lciTickCount;
        private EmptySpaceItem emptySpaceItem3;
        private SimpleButton btnInitBuy;
        private SimpleButton btnInitSell;

        private GridControl gridBasket;
        private GridView gridViewBasket;
        private BindingSource bsCombCondBasket;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemComboBox repositoryOrderPriceType;
        private RepositoryItemSpinEdit repositoryOrderPrice;
        /// <summary>
        /// Unlike the other grid columns, this one is kept as a field so it can be reached after
        /// layout.
        /// </summary>
        private GridColumn colOrderPrice;

        private CheckEdit ck_ALL;
        private CheckEdit ck_NALL;
        private SimpleButton btnDelete;
        private SimpleButton btnOrder;
        private SimpleButton btnCancle;

        /// <summary>
        /// Condition rows put the checkbox in column 0 and pass null for slots a condition lacks,
        /// so like controls stay aligned. A1 has no second combo, so its combo lands in column 2
        /// beside A2's second combo. The grid columns bind by field name, so the names must match
        /// AppCombCondBasketOrderData properties. The layout uses absolute coordinates on a
        /// 1000x680 root. The basket-volume, ratio and percent items start hidden, which leaves the
        /// money item as the visible one at (560,234). All price-input items start hidden too.
        /// BeginUpdate/EndUpdate batch the layout changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            // 条件页: 每页的第一个子控件是放条件控件的容器 (InitCondCtrl 按此查找)
            this.tpCond = new TabPane();
            this.realTimeCondPage = new TabNavigationPage() { Name = "realTimeCondPage", Caption = "实时行情" };
            this.indexCondPage = new TabNavigationPage() { Name = "indexCondPage", Caption = "技术指标" };
            TableLayoutPanel realTimeTable = NewCondTable();
            TableLayoutPanel indexTable = NewCondTable();
            this.realTimeCondPage.Controls.Add(realTimeTable);
            this.indexCondPage.Controls.Add(indexTable);
            this.tpCond.Pages.Add(this.realTimeCondPage);
            this.tpCond.Pages.Add(this.indexCondPage);
            this.tpCond.SelectedPage = this.realTimeCondPage;

            this.ctrl_A1_1 = NewCondCheck("ctrl_A1_1", CombCond_CondType.A1);
            this.ctrl_A1_2 = NewCondCombo("ctrl_A1_2");
            this.ctrl_A1_3 = NewCondSpin("ctrl_A1_3");
            this.ctrl_A1_4 = NewCondLabel("ctrl_A1_4", "元");
            AddCondRow(realTimeTable, 0, this.ctrl_A1_1, null, this.ctrl_A1_2, this.ctrl_A1_3, this.ctrl_A1_4);
            this.ctrl_A2_1 = NewCondCheck("ctrl_A2_1", CombCond_CondType.A2);
            this.ctrl_A2_2 = NewCondCombo("ctrl_A2_2");
            this.ctrl_A2_3 = NewCondCombo("ctrl_A2_3");
            this.ctrl_A2_4 = NewCondSpin("ctrl_A2_4");
            this.ctrl_A2_5 = NewCondLabel("ctrl_A2_5", "%");
            AddCondRow(realTimeTable, 1, this.ctrl_A2_1, this.ctrl_A2_2, this.ctrl_A2_3, this.ctrl_A2_4, this.ctrl_A2_5);
            this.ctrl_A3_1 = NewCondCheck("ctrl_A3_1", CombCond_CondType.A3);
            this.ctrl_A3_2 = NewCondCombo("ctrl_A3_2");
            this.ctrl_A3_3 = NewCondSpin("ctrl_A3_3");
            AddCondRow(realTimeTable, 2, this.ctrl_A3_1, null, this.ctrl_A3_2, this.ctrl_A3_3, null);
            this.ctrl_A4_1 = NewCondCheck("ctrl_A4_1", CombCond_CondType.A4);
            this.ctrl_A4_2 = NewCondCombo("ctrl_A4_2");
            this.ctrl_A4_3 = NewCondSpin("ctrl_A4_3");
            AddCondRow(realTimeTable, 3, this.ctrl_A4_1, null, this.ctrl_A4_2, this.ctrl_A4_3, null);
            this.ctrl_A5_1 = NewCondCheck("ctrl_A5_1", CombCond_CondType.A5);
            this.ctrl_A5_2 = NewCondCombo("ctrl_A5_2");
            this.ctrl_A5_3 = NewCondSpin("ctrl_A5_3");
            this.ctrl_A5_4 = NewCondLabel("ctrl_A5_4", "%");
            AddCondRow(realTimeTable, 4, this.ctrl_A5_1, null, this.ctrl_A5_2, this.ctrl_A5_3, this.ctrl_A5_4);
            this.ctrl_A6_1 = NewCondCheck("ctrl_A6_1", CombCond_CondType.A6);
            this.ctrl_A6_2 = NewCondCombo("ctrl_A6_2");
            this.ctrl_A6_3 = NewCondSpin("ctrl_A6_3");
            this.ctrl_A6_4 = NewCondLabel("ctrl_A6_4", "%");
            AddCondRow(realTimeTable, 5, this.ctrl_A6_1, null, this.ctrl_A6_2, this.ctrl_A6_3, this.ctrl_A6_4);
            this.ctrl_A7_1 = NewCondCheck("ctrl_A7_1", CombCond_CondType.A7);
            this.ctrl_A7_2 = NewCondCombo("ctrl_A7_2");
            this.ctrl_A7_3 = NewCondSpin("ctrl_A7_3");
            AddCondRow(realTimeTable, 6, this.ctrl_A7_1, null, this.ctrl_A7_2, this.ctrl_A7_3, null);

            this.ctrl_B1_1 = NewCondCheck("ctrl_B1_1", CombCond_CondType.B1);
            this.ctrl_B1_2 = NewCondCombo("ctrl_B1_2");
            this.ctrl_B1_3 = NewCondCombo("ctrl_B1_3");
            this.ctrl_B1_4 = NewCondCombo("ctrl_B1_4");
            this.ctrl_B1_5 = NewCondSpin("ctrl_B1_5");
            AddCondRow(indexTable, 0, this.ctrl_B1_1, this.ctrl_B1_2, this.ctrl_B1_3, this.ctrl_B1_4, this.ctrl_B1_5);
            this.ctrl_B2_1 = NewCondCheck("ctrl_B2_1", CombCond_CondType.B2);
            this.ctrl_B2_2 = NewCondCombo("ctrl_B2_2");
            this.ctrl_B2_3 = NewCondCombo("ctrl_B2_3");
            this.ctrl_B2_4 = NewCondCombo("ctrl_B2_4");
            this.ctrl_B2_5 = NewCondLabel("ctrl_B2_5", "(参数)");
            this.ctrl_B2_5.Cursor = Cursors.Hand;
            AddCondRow(indexTable, 1, this.ctrl_B2_1, this.ctrl_B2_2, this.ctrl_B2_3, this.ctrl_B2_4, this.ctrl_B2_5);
            this.ctrl_B3_1 = NewCondCheck("ctrl_B3_1", CombCond_CondType.B3);
            this.ctrl_B3_2 = NewCondCombo("ctrl_B3_2");
            this.ctrl_B3_3 = NewCondCombo("ctrl_B3_3");
            this.ctrl_B3_4 = NewCondLabel("ctrl_B3_4", "(参数)");
            this.ctrl_B3_4.Cursor = Cursors.Hand;
            AddCondRow(indexTable, 2, this.ctrl_B3_1, this.ctrl_B3_2, this.ctrl_B3_3, null, this.ctrl_B3_4);

            // 已选条件与条件逻辑
            this.gridCheckedConds = new GridControl();
            this.gridViewCheckedConds = new GridView(this.gridCheckedConds);
            this.gridCheckedConds.MainView = this.gridViewCheckedConds;
            this.gridViewCheckedConds.OptionsView.ShowGroupPanel = false;
            this.teCondLogic = new TextEdit() { Name = "teCondLogic" };
            this.lblCondLogicTip = new LabelControl() { Name = "lblCondLogicTip", Text = "点击输入, 如 A1且(B1或B2)" };

            // 篮子与下单方式
            this.cbeBaskets = new ComboBoxEdit() { Name = "cbeBaskets" };
            this.cbeBaskets.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btMgntBasket = new SimpleButton() { Name = "btMgntBasket", Text = "篮子管理" };
            this.cbeBasketOrderPolicy = new ComboBoxEdit() { Name = "cbeBasketOrderPolicy" };
            this.cbeBasketOrderPolicy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.seBasketVolume = new SpinEdit() { Name = "seBasketVolume" };
            this.seMoney = new SpinEdit() { Name = "seMoney" };
            this.seRatio = new SpinEdit() { Name = "seRatio" };
            this.seRatio.Properties.MinValue = 0;
            this.seRatio.Properties.MaxValue = 100;
            this.seRatio.Value = 100;
            this.lblPercent = new LabelControl() { Name = "lblPercent", Text = "%" };

            // 委托价格
            this.cbeOrderPriceType = new ComboBoxEdit() { Name = "cbeOrderPriceType" };
            this.cbeOrderPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.seOrderRatio = new SpinEdit() { Name = "seOrderRatio" };
            this.seOrderRatio.Properties.IsFloatValue = true;
            this.seOrderRatio.Properties.MinValue = -100;
            this.seOrderRatio.Properties.MaxValue = 100;
            this.lblPricePercent = new LabelControl() { Name = "lblPricePercent", Text = "%" };
            this.sePriceTicks = new SpinEdit() { Name = "sePriceTicks" };
            this.lblTickCount = new LabelControl() { Name = "lblTickCount", Text = "跳" };
            this.btnInitBuy = new SimpleButton() { Name = "btnInitBuy", Text = "生成买单" };
            this.btnInitSell = new SimpleButton() { Name = "btnInitSell", Text = "生成卖单" };

            // 篮子委托列表
            this.bsCombCondBasket = new BindingSource(this.components);
            this.bsCombCondBasket.DataSource = typeof(AppCombCondBasketOrderData);
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.repositoryOrderPriceType = new RepositoryItemComboBox();
            this.repositoryOrderPriceType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryOrderPrice = new RepositoryItemSpinEdit();
            this.repositoryOrderPrice.IsFloatValue = true;
            this.gridBasket = new GridControl();
            this.gridViewBasket = new GridView(this.gridBasket);
            this.gridBasket.MainView = this.gridViewBasket;
            this.gridBasket.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit1, this.repositoryOrderPriceType, this.repositoryOrderPrice });
            this.gridViewBasket.OptionsView.ShowGroupPanel = false;
            GridColumn colSelected = this.gridViewBasket.Columns.AddVisible("Selected", "选择");
            colSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            colSelected.Width = 40;
            AddReadOnlyColumn("Key", "序号");
            AddReadOnlyColumn("SecurityID", "证券代码");
            AddReadOnlyColumn("SecurityName", "证券名称");
            AddReadOnlyColumn("DirectionStr", "方向");
            this.gridViewBasket.Columns.AddVisible("Volume", "委托数量");
            GridColumn colOrderPriceType = this.gridViewBasket.Columns.AddVisible("OrderPriceType", "价格类型");
            colOrderPriceType.ColumnEdit = this.repositoryOrderPriceType;
            this.colOrderPrice = this.gridViewBasket.Columns.AddVisible("OrderPrice", "委托价格");
            this.colOrderPrice.ColumnEdit = this.repositoryOrderPrice;
            AddReadOnlyColumn("PriceTicks", "跳数");
            this.gridBasket.DataSource = this.bsCombCondBasket;
            this.repositoryItemCheckEdit1.CheckedChanged += new EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            this.repositoryOrderPriceType.EditValueChanged += new EventHandler(this.repositoryOrderPriceType_EditValueChanged);
            this.repositoryOrderPrice.MouseMove += new MouseEventHandler(this.repositoryOrderPrice_MouseMove);

            this.ck_ALL = new CheckEdit() { Name = "ck_ALL", Text = "全选", Checked = true };
            this.ck_NALL = new CheckEdit() { Name = "ck_NALL", Text = "反选" };
            this.btnDelete = new SimpleButton() { Name = "btnDelete", Text = "删除" };
            this.btnOrder = new SimpleButton() { Name = "btnOrder", Text = "下单" };
            this.btnCancle = new SimpleButton() { Name = "btnCancle", Text = "取消" };

            // 布局 (设计坐标 1000 x 680, 随窗体缩放)
            this.layoutControl1 = new LayoutControl() { Name = "layoutControl1", Dock = DockStyle.Fill };
            this.layoutControl1.BeginUpdate();
            LayoutControlGroup root = this.layoutControl1.Root;
            AddItem(root, this.tpCond, "", 0, 0, 620, 230);
            AddItem(root, this.gridCheckedConds, "", 620, 0, 380, 196);
            AddItem(root, this.teCondLogic, "条件逻辑", 620, 196, 220, 34);
            this.lciCondLogicTip = AddItem(root, this.lblCondLogicTip, "", 840, 196, 160, 34);

            AddItem(root, this.cbeBaskets, "篮子", 0, 234, 220, 30);
            AddItem(root, this.btMgntBasket, "", 220, 234, 90, 30);
            AddItem(root, this.cbeBasketOrderPolicy, "下单方式", 310, 234, 250, 30);
            this.lciBasketVol = AddItem(root, this.seBasketVolume, "篮子份数", 560, 234, 180, 30);
            this.lciVolumeOrMoney = AddItem(root, this.seMoney, "权重金额", 560, 234, 180, 30);
            this.lciRatio = AddItem(root, this.seRatio, "比例", 560, 234, 140, 30);
            this.lciPercent = AddItem(root, this.lblPercent, "", 700, 234, 40, 30);
            this.emptySpaceItem1 = new EmptySpaceItem() { Name = "emptySpaceItem1", Location = new Point(740, 234), Size = new Size(260, 30) };
            root.Items.Add(this.emptySpaceItem1);

            AddItem(root, this.cbeOrderPriceType, "委托价格", 0, 268, 260, 30);
            this.lciOrderPrice = AddItem(root, this.seOrderRatio, "昨收价浮动", 260, 268, 170, 30);
            this.lciPricePercent = AddItem(root, this.lblPricePercent, "", 430, 268, 30, 30);
            this.lciPriceTicks = AddItem(root, this.sePriceTicks, "浮动", 460, 268, 140, 30);
            this.lciTickCount = AddItem(root, this.lblTickCount, "", 600, 268, 30, 30);
            this.emptySpaceItem3 = new EmptySpaceItem() { Name = "emptySpaceItem3", Location = new Point(630, 268), Size = new Size(170, 30) };
            root.Items.Add(this.emptySpaceItem3);
            AddItem(root, this.btnInitBuy, "", 800, 268, 100, 30);
            AddItem(root, this.btnInitSell, "", 900, 268, 100, 30);

            AddItem(root, this.gridBasket, "", 0, 302, 1000, 344);

            AddItem(root, this.ck_ALL, "", 0, 650, 80, 30);
            AddItem(root, this.ck_NALL, "", 80, 650, 80, 30);
            AddItem(root, this.btnDelete, "", 700, 650, 100, 30);
            AddItem(root, this.btnOrder, "", 800, 650, 100, 30);
            AddItem(root, this.btnCancle, "", 900, 650, 100, 30);
            root.Size = new Size(1000, 680);

            // 按下单方式/价格类型显示的输入项, 起始隐藏
            this.lciBasketVol.Visibility = LayoutVisibility.Never;
            this.lciRatio.Visibility = LayoutVisibility.Never;
            this.lciPercent.Visibility = LayoutVisibility.Never;
            this.lciOrderPrice.Visibility = LayoutVisibility.Never;
            this.lciPricePercent.Visibility = LayoutVisibility.Never;
            this.lciPriceTicks.Visibility = LayoutVisibility.Never;
            this.lciTickCount.Visibility = LayoutVisibility.Never;
            this.layoutControl1.EndUpdate();

            this.Controls.Add(this.layoutControl1);
            this.Name = "CombCondBasketTradeForm";
            this.Text = "组合条件单";
            this.ClientSize = new Size(1000, 680);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private static TableLayoutPanel NewCondTable()
        {
            // The five auto-sized columns match the five slots AddCondRow fills. AutoScroll lets
            // the rows scroll once they outgrow the page.
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 5, AutoScroll = true };
            for (int i = 0; i < table.ColumnCount; i++)
            {
                table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            }
            return table;
        }

        /// <summary>
        /// 条件勾选框: 文字为 "条件号:条件名" (GetCondDescription 去掉 "条件号:")
        /// </summary>
        private static CheckEdit NewCondCheck(string name, CombCond_CondType condType)
        {
            return new CheckEdit() { Name = name, Text = condType.ToString() + ":" + condType.GetEnumFieldDescription(), Width = 130 };
        }

        private static ComboBoxEdit NewCondCombo(string name)
        {
            ComboBoxEdit cbe = new ComboBoxEdit() { Name = name, Width = 90 };
            // Disabling the text editor restricts input to the list, so Text is always one of the
            // items or empty.
            cbe.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            return cbe;
        }

        private static SpinEdit NewCondSpin(string name)
        {
            SpinEdit se = new SpinEdit() { Name = name, Width = 100 };
            // Condition thresholds accept fractional values.
            se.Properties.IsFloatValue = true;
            return se;
        }

        private static LabelControl NewCondLabel(string name, string text)
        {
            return new LabelControl() { Name = name, Text = text, AutoSize = true };
        }

        /// <summary>
        /// Rows are added lazily until the index exists, so rows can be filled in any order. On an
        /// empty table, row 2 adds three auto-size rows. Null entries leave their cell empty, but
        /// the later controls keep their column numbers.
        /// </summary>
        private static void AddCondRow(TableLayoutPanel table, int row, params Control[] ctrls)
        {
            while (table.RowCount <= row)
            {
                table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                table.RowCount++;
            }
            for (int col = 0; col < ctrls.Length; col++)
            {
                if (ctrls[col] != null)
                {
                    table.Controls.Add(ctrls[col], col, row);
                }
            }
        }

        private void AddReadOnlyColumn(string fieldName, string caption)
        {
            // Only editing is disabled; the column stays visible and sortable as a normal grid
            // column.
            this.gridViewBasket.Columns.AddVisible(fieldName, caption).OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// The item is named "lci" plus the control's name, so cbeBaskets becomes "lcicbeBaskets".
        /// An empty text hides the caption. Location and size are absolute within the group.
        /// </summary>
        private static LayoutControlItem AddItem(LayoutControlGroup group, Control control, string text, int x, int y, int width, int height)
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
