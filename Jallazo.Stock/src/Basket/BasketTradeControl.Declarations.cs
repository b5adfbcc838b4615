/*
 * Declares the state behind the basket trading control: column and editor references for the
 * basket and child-order grids, four Windows Forms timers and one thread, change and stop flags,
 * and the designer-built layout controls. The private Tgt properties turn the current form inputs
 * into typed order parameters. Each one reads its control again on every access, so nothing is
 * cached between reads. PostionExcuteType steers two of them: it forces the direction in 持仓委托 mode
 * and chooses which policy array is indexed, so it must hold the intended mode before they are
 * read.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework.CommonPart;
namespace Jallazo.Stock.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>
    {
        /// <summary>
        /// Column references for the basket grid. The RepositoryItem fields that follow are
        /// DevExpress repository items: shared editor definitions that grid columns or cells point
        /// to, rather than controls placed on the form, so one instance can serve every row of a
        /// column.
        /// </summary>
        GridColumn[] basketTradeColumns;
        GridColumn basketTradeActionColumn;
        GridColumn basketTradeZTColumn;
        GridColumn basketTradeDTColumn;
        GridColumn basketTradeSTColumn;
        GridColumn basketTradeTPColumn;
        GridColumn basketExtendDayColumn;
        GridColumn basketParentSelColumn;
        GridColumn basketChdSelColumn;
        GridColumn basketChdPriceColumn;
        GridColumn basketChdVolumeColumn;
        GridColumn basketChildTradeAgianActionColumn;
        /// <summary>
        /// Check editors whose names match the ZT, DT, ST, TP and extend-day columns above. Being
        /// repository items, a single instance renders the check box in every row that uses it.
        /// </summary>
        RepositoryItemCheckEdit basketTradeZTEdit;
        RepositoryItemCheckEdit basketTradeDTEdit;
        RepositoryItemCheckEdit basketTradeSTEdit;
        RepositoryItemCheckEdit basketTradeTPEdit;
        RepositoryItemCheckEdit basketTradeExtendDayEdit;
        RepositoryItemCheckEdit basketChdSelectedEdit;
        RepositoryItemCheckEdit basketParentSelectedEdit;
        /// <summary>
        /// Button editors for action cells. There are separate items for the start, stop, end and
        /// trade actions, so each action's cells can point to their own item.
        /// </summary>
        RepositoryItemButtonEdit basketTradeActionBtnEdit;
        RepositoryItemProgressBar basketTradeProgressBar;
        RepositoryItemButtonEdit basketChildSEActionBtnEdit;
        RepositoryItemButtonEdit basketChildStartActionBtnEdit;
        RepositoryItemButtonEdit basketChildStopActionBtnEdit;
        RepositoryItemButtonEdit basketChildEndActionBtnEdit;
        RepositoryItemButtonEdit basketChildTradeActionBtnEdit;
        RepositoryItemButtonEdit basketChildTradeAgainActionBtnEdit;
        /// <summary>
        /// Two more trade-again button items beside basketChildTradeAgainActionBtnEdit. Keeping
        /// several prebuilt variants lets a cell change its look or behaviour by being pointed at a
        /// different item instead of being reconfigured.
        /// </summary>
        RepositoryItemButtonEdit basketChildTradeAgainActionBtnAbleEdit;
        RepositoryItemButtonEdit basketChildTradeAgainActionBtnEnAbleEdit;      

        RepositoryItemProgressBar basketChildTradeProgressBar;
        RepositoryItemComboBox basketPriceSetCombox;
        /// <summary>
        /// Two separate price text editors, childRecordPriceTextEdit and
        /// childRecordPriceTextCanEdit, so price cells can be given one definition or the other.
        /// </summary>
        RepositoryItemTextEdit childRecordPriceTextEdit;
        RepositoryItemTextEdit childRecordPriceTextCanEdit;
        RepositoryItemTextEdit childRecordVolumeTextEdit;

        GridColumn basketTradeProgressColumn;
        GridColumn[] basketChildColumns;
        GridColumn basketChildTradeActionColumn;
        GridColumn basketChildSEActionColumn;
        GridColumn basketChildTradeProgressColumn;

        /// <summary>
        /// Spin editor repository items, created as separate instances so that each one keeps its
        /// own settings.
        /// </summary>
        RepositoryItemSpinEdit RsDT1;
        RepositoryItemSpinEdit RsDT2;
        RepositoryItemSpinEdit RsDT3;

        /// <summary>
        /// Starts false at construction and stays false until something sets it.
        /// </summary>
        bool ControlLoaded = false;
        /// <summary>
        /// Both change flags start true, so any check of them sees the basket order and trade lists
        /// as changed until the flags are cleared.
        /// </summary>
        bool BasketOrderListChanged=true;
        bool BasketTradeListChanged=true;
        /// <summary>
        /// Execution mode read by TgtDirectionType and TgtOrderPolicyType. With the default 组合委托,
        /// the direction comes from cbeDirection and the policy from basketUserPostionPolicys. 持仓委托
        /// forces sell-to-close, and only 篮子委托 uses the two basket policy arrays.
        /// </summary>
        Common.BasketPostionExcuteType PostionExcuteType = BasketPostionExcuteType.组合委托;
        /// <summary>
        /// Windows Forms timers raise Tick on the UI thread, so their handlers can touch the grids
        /// and labels directly, without Invoke. A long handler blocks the UI for as long as it
        /// runs.
        /// </summary>
        System.Windows.Forms.Timer updGruiTimer;
        System.Windows.Forms.Timer updGruiChdTimer;
        System.Windows.Forms.Timer updGruiChdLivingOrderTimer;
        System.Windows.Forms.Timer autoOrderTimer;
        /// <summary>
        /// Status flags, all false at construction because they have no initializer.
        /// </summary>
        bool isOrderStatusUpdated;
        bool needBasketDataUpdated;
        bool continsMoreInverst;
        bool continsMoreShareHolder;
        bool isLivingOrderStatusUpdated;
        /// <summary>
        /// Holds a reference to one basket trade record. It is null until assigned, so readers must
        /// allow for null.
        /// </summary>
        Common.MetaData.BasketTradeRecordData mInterestedBasket;
        /// <summary>
        /// Holds the strategy setting being edited. It is null when no edit is under way.
        /// </summary>
        Common.MetaData.BTRStrategySetting editingBTRStrategySetting;
            
        /// <summary>
        /// Explicitly initialised to null. Anything that uses it must check for null or run only
        /// after it is assigned.
        /// </summary>
        Jallazo.Framework.Layout.IAppLayoutManager LayoutManager = null;
        /// <summary>
        /// Unlike the timers above, a Thread runs off the UI thread. Code running on it must reach
        /// controls through Invoke or BeginInvoke, because WinForms controls may only be touched
        /// from the thread that created them.
        /// </summary>
        Thread DoQueueThd;

        #region dev
        DevExpress.Utils.ToolTipController tool_tip;

        /// <summary>
        /// Prebuilt button editor variants for basket-level action cells. Pointing a cell at a
        /// different item swaps the whole button set it shows, without editing buttons one at a
        /// time.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartWithBDEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEnableEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartSetEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mCancleEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mEndEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mEndWithBDEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartAndCancleEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartSEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEditorPaceNoStart;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEditorSetPaceNoStart;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEditorSetPaceNoStartWithBD;

        /// <summary>
        /// A parallel set of button editor variants for order-level action cells, kept apart from
        /// the basket-level set so each set can be configured independently.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartOrderEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartNomalOrderEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mCancleOrderEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mEndOrderEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mcfOrderEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartSetOrderEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mRunOrderEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStopOrderEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mCancleSetOrderEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mEndSetOrderEditor;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEnableEditorBD;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mStartEditorPaceNoStartCanBD;



        /// <summary>
        /// Stop flags, all false at construction. A plain bool gives no ordering guarantee across
        /// threads.
        /// </summary>
        bool stopProxyQueue=false;
        bool stopUpdGruiBaketCord=false;
        bool stopChildGuiBasketCord=false;
        #endregion

        /// <summary>
        /// False until set, because it has no initializer.
        /// </summary>
        bool IsDispsed;

        /// <summary>
        /// Both spin-edit tracking values start at 0.
        /// </summary>
        private int spinEditValueDown=0;
        private int spinEditValueLeave=0;

        /// <summary>
        /// Readonly fixes only the reference: entries can still be added, replaced or removed. A
        /// string key can map to only one AppAssetData, so writing an existing key with the indexer
        /// replaces its entry, while Add with an existing key throws.
        /// </summary>
        private readonly Dictionary<string, Common.MetaData.AppAssetData> assestDataSrc = new Dictionary<string, Common.MetaData.AppAssetData>();

        /// <summary>
        /// Integer counter that starts at 0.
        /// </summary>
        private int rsfhCnt;
        /// <summary>
        /// Change flags that start false. formatFrm is null until a DataFormatForm is assigned.
        /// </summary>
        private bool isPositionChange;
        private DataFormatForm formatFrm;
        private bool isAssetChange;

        /// <summary>
        /// The view's link to its BasketTradePresenter, with a public getter and setter. As an
        /// auto-property it is null until something assigns it, so calls through it must come after
        /// that.
        /// </summary>
        public BasketTradePresenter presenter { get; set; }

        /// <summary>
        /// Falls back to the logged-in account when the investor combo is empty. With text "A1" it
        /// returns "A1". With "" it returns LoginAccountManager.Default.CurrentInvestorID.
        /// Whitespace-only text is not empty, so it is returned as it stands.
        /// </summary>
        private string TgtInvestor
        {
            get 
            {
                if (!string.IsNullOrEmpty(cbeInvestors.Text))
                {
                    return cbeInvestors.Text;
                }
                return Common.LoginAccountManager.Default.CurrentInvestorID;
            }
        }
        /// <summary>
        /// Returns the combo text as typed, with no fallback, so an empty string reaches the caller
        /// when nothing is chosen.
        /// </summary>
        private string TgtShareholder
        {
            get { return cbeShareholders.Text; }
        }
        /// <summary>
        /// Returns the raw combo text. TgtOrderPolicyType compares this same text with "我的持仓" to
        /// choose its policy array.
        /// </summary>
        private string TgtBasketName
        {
            get { return cbeBaskets.Text; }
        }
        /// <summary>
        /// The checks run in order: position mode wins over any selection. In 持仓委托 mode the result
        /// is DIRECTION_SELL_TO_CLOSE whatever cbeDirection shows. With no selection (index -1) it
        /// is DIRECTION_BUY_TO_OPEN. Otherwise the selected index is looked up in directions, so
        /// directions must list values in the same order as the combo items; index 1 returns
        /// directions[1] cast to ApiToraDirectionType.
        /// </summary>
        private ApiToraDirectionType TgtDirectionType
        {
            get {
                if (PostionExcuteType == Common.BasketPostionExcuteType.持仓委托)
                {
                    return ApiToraDirectionType.DIRECTION_SELL_TO_CLOSE;
                }
                if (cbeDirection.SelectedIndex < 0)
                {
                    return ApiToraDirectionType.DIRECTION_BUY_TO_OPEN;
                }
                else 
                {
                    return (ApiToraDirectionType)this.directions[cbeDirection.SelectedIndex];
                }
            }
        }
        /// <summary>
        /// Maps the selected index straight into priceTypes, so priceTypes must line up
        /// item-for-item with cbePriceType's list.
        /// </summary>
        private MonitorPriceType TgtOrderPriceType
        {
            get { return (MonitorPriceType)this.priceTypes[cbePriceType.SelectedIndex]; }
        }
        /// <summary>
        /// One combo index is read against three different arrays. In 篮子委托 mode, the basket named
        /// "我的持仓" uses basketHoldingPolicys and any other basket uses basketUserPolicys. Every
        /// other mode, including the default 组合委托, uses basketUserPostionPolicys. The combo's items
        /// must be refilled to match whichever array applies, or index 2 would map to a different
        /// policy than the one shown.
        /// </summary>
        private BasketTradePolicyType TgtOrderPolicyType
        {
            get 
            {
                if(PostionExcuteType == Common.BasketPostionExcuteType.篮子委托)
                {
                    if (cbeBaskets.Text == "我的持仓")
                        return (BasketTradePolicyType)this.basketHoldingPolicys[cbeBasketOrderPolicy.SelectedIndex];
                    return (BasketTradePolicyType)this.basketUserPolicys[cbeBasketOrderPolicy.SelectedIndex];
                }
                else
                    return (BasketTradePolicyType)this.basketUserPostionPolicys[cbeBasketOrderPolicy.SelectedIndex];
            }
        }
        /// <summary>
        /// An index of -1 (nothing selected) yields GeneralWork; otherwise the value comes from
        /// methods at that index. NormalBasket_PriceTick therefore treats an unselected order-type
        /// combo as GeneralWork.
        /// </summary>
        private TradeMethodType TgtOrderType
        {
            get { return cbeBasketOrderType.SelectedIndex<0?TradeMethodType.GeneralWork:(TradeMethodType)this.methods[cbeBasketOrderType.SelectedIndex]; }
        }
        /// <summary>
        /// The explicit decimal-to-int cast truncates toward zero, so 10.9 becomes 10 and -2.5
        /// becomes -2. A value outside the int range throws OverflowException.
        /// </summary>
        private int TgtBasketVolume
        {
            get { return (int)seBasketVolume.Value; }
        }
        /// <summary>
        /// Turns the percentage shown in seRatio into a fraction: 25 becomes 0.25 and 150 becomes
        /// 1.5. The division is done in decimal before converting to double.
        /// </summary>
        private double TgtRatio
        {
            get { return (double)(this.seRatio.Value / 100m); }
        }
        /// <summary>
        /// TryParse sets f to 0 when parsing fails, so "", "abc" and null text all yield 0 instead
        /// of throwing. Parsing follows the current culture, so "1,5" and "1.5" may parse
        /// differently on different machines.
        /// </summary>
        private double TgtFixMoney
        {
            get { double f = 0; double.TryParse(teMoney.Text, out f); return f; }
        }
        /// <summary>
        /// Returns spe_Price's value truncated to int only when TgtOrderType is GeneralWork, and 0
        /// for every other method. Because an unselected order type also counts as GeneralWork, a
        /// spin value of 3.7 yields 3 in both of those cases.
        /// </summary>
        private int NormalBasket_PriceTick
        {
            get
            {
                if (TgtOrderType == TradeMethodType.GeneralWork) return (int)spe_Price.Value;
                return 0;
            }
        }

        #region Designer defined implementation

        /// <summary>
        /// Designer container for the non-visual components created in InitializeComponent. The
        /// Windows Forms designer pattern disposes them through this container when the control is
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private Jallazo.SharedControls.TradeDataDisplayControl tradeDisplayCtrl;
        /// <summary>
        /// cbeBaskets, cbePriceType, cbeBasketOrderPolicy and cbeBasketOrderType are read by the
        /// Tgt properties. Their item lists must stay in step with the arrays those properties
        /// index.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeBaskets;
        private DevExpress.XtraEditors.SimpleButton btMgntBasket;
        private DevExpress.XtraEditors.ComboBoxEdit cbePriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeBasketOrderPolicy;
        private DevExpress.XtraEditors.ComboBoxEdit cbeBasketOrderType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        /// <summary>
        /// Read by TgtInvestor and TgtShareholder. An empty investor combo falls back to the login
        /// account, but an empty shareholder combo is passed on as an empty string.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeInvestors;
        private DevExpress.XtraEditors.ComboBoxEdit cbeShareholders;
        private DevExpress.XtraEditors.SimpleButton btPlaceBasketOrder;
        private DevExpress.XtraLayout.LayoutControlItem lciInvestors;
        private DevExpress.XtraLayout.LayoutControlItem lciShareholders;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// seBasketVolume feeds TgtBasketVolume, seRatio feeds TgtRatio as a percentage, and
        /// teMoney feeds TgtFixMoney, where unparsable text becomes 0.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seBasketVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciBasketVol;
        private DevExpress.XtraEditors.SpinEdit seRatio;
        private DevExpress.XtraLayout.LayoutControlItem lciRatio;
        private DevExpress.XtraEditors.TextEdit teMoney;
        private DevExpress.XtraLayout.SimpleLabelItem sliPercent;
        private DevExpress.XtraLayout.LayoutControlItem lciVolumeOrMoney;
        private DevExpress.XtraEditors.SimpleButton btPolicySettings;
        private DevExpress.XtraLayout.LayoutControlItem lciPolicySettings;
        private System.Windows.Forms.BindingSource appLiveToraOrderDataBindingSource;
        /// <summary>
        /// Its SelectedIndex is ignored in 持仓委托 mode, because TgtDirectionType returns
        /// sell-to-close before reading it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeDirection;
        private DevExpress.XtraLayout.LayoutControlItem lcDirection;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// File dialog kept as a field, so one instance is reused for every basket file load.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog BasketFileReader;
        private DevExpress.XtraEditors.SimpleButton btn_LoadBasket;
        private DevExpress.XtraEditors.SimpleButton btn_DelBasket;
        private DevExpress.XtraEditors.SimpleButton btn_TradeAll;
        private DevExpress.XtraEditors.SimpleButton btn_CancleAll;
        private DevExpress.XtraEditors.LabelControl lbl_Down;
        private DevExpress.Utils.ToolTipController BasketTS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.BindingSource appBasketDataBingdingSource;
        private System.Windows.Forms.BindingSource appChdBasketDataBingdingSource;
        /// <summary>
        /// Grid and view pair for the basket list. The column and repository item fields at the top
        /// of the class are references into grids like this one.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridBasket;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBasket;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraGrid.GridControl gridLiveOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLiveOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveOrderIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveOrderInvestor;
        private DevExpress.XtraGrid.Columns.GridColumn colLvOrderShareholder;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveOrderSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName3;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveOrderAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gridLiveOrderActionButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CheckEdit ceSltAll;
        private DevExpress.XtraEditors.CheckEdit ceUSltAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.LabelControl lblAutoOrderLefVol;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.LabelControl lcSmartMovePosition;
        private Jallazo.SharedControls.MultiLevelGridControl multiLevelGridControl;
        private DevExpress.XtraEditors.CheckEdit ckeBJ;
        private DevExpress.XtraEditors.CheckEdit ckeSZ;
        private DevExpress.XtraEditors.CheckEdit ckeSH;
        private DevExpress.XtraEditors.CheckEdit ckeSell;
        private DevExpress.XtraEditors.CheckEdit ckeBuy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.LabelControl lblBasket;
        private DevExpress.XtraLayout.LayoutControlItem lblBasketTip;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Read by NormalBasket_PriceTick, and only when the order type is GeneralWork. Its decimal
        /// value is truncated to int.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spe_Price;
        private DevExpress.XtraLayout.LayoutControlItem lci_Price;
        private DevExpress.XtraLayout.LayoutControlItem lci_PriceTip;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.SimpleButton btn_RunBasket;
        private DevExpress.XtraEditors.SimpleButton btn_StopBasket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.CheckEdit ce_BasketUSlt;
        private DevExpress.XtraEditors.CheckEdit ce_BasketSlt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Check boxes that sit alongside the ZT, DT, ST and TP column editors declared at the top
        /// of the class.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cke_KRNoTrade;
        private DevExpress.XtraEditors.CheckEdit cke_TPNoTrade;
        private DevExpress.XtraEditors.CheckEdit cke_STNoTrade;
        private DevExpress.XtraEditors.CheckEdit cke_DTNoTrade;
        private DevExpress.XtraEditors.CheckEdit cke_ZTNoTrade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.LabelControl lciCalcVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciCalcVolumeTip;
        private DevExpress.XtraEditors.GroupControl GrpChild;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.LabelControl lblWithdrawable;
        /// <summary>
        /// Grid and view, with nine generically named columns, for the asset data kept in
        /// assestDataSrc.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gv_Assest;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl lblAstAvailable;
        private DevExpress.XtraEditors.LabelControl lblFrozenCash;
        private DevExpress.XtraEditors.LabelControl lblProfit;
        private DevExpress.XtraEditors.LabelControl lblTotalAsset;
        private DevExpress.XtraEditors.LabelControl lblTotalValue;
        private DevExpress.XtraEditors.LabelControl lcPositionRate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// The position grid is a UserGridControl, not a plain GridControl, with its own view and
        /// columns. appCommonPositionDataBindingSource is declared separately below.
        /// </summary>
        private Jallazo.SharedControls.UserGridControl gridPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionInvestor;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionShareholder;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionMarketValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPostionHoldingCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionFltProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPorfitRatio;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionAvailVol;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionVol;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCurPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionSingleRate;
        private DevExpress.XtraGrid.Columns.GridColumn colPstServerID;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        /// <summary>
        /// Seven numbered asset labels. They are kept as fields so each value label can be updated
        /// on its own.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lc_mt_asset1;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset2;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset3;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset4;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset5;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset6;
        private DevExpress.XtraEditors.LabelControl lc_mt_asset7;
        private DevExpress.XtraEditors.LabelControl lcHideAsset;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private System.Windows.Forms.BindingSource appCommonPositionDataBindingSource;
        private DevExpress.Utils.ImageCollection imgs_topmost;
        private DevExpress.XtraEditors.SimpleButton btnSmartPostion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        /// <summary>
        /// Button and its layout item, declared last among the designer members.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_RefshStatus;
        private DevExpress.XtraLayout.LayoutControlItem lci_BtnRshStatus;

        #endregion
    }
}
