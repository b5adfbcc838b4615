/*
 * Holds the state of a stock order window: a DevExpress form that implements IStockOrderView with
 * StockOrderPresenter as its presenter type, reached through the settable presenter property. Its
 * fields fall into read-only collections of instrument, fill and asset data; the monitored market,
 * position and security; change flags and Thread references for order, order action, trade,
 * market, asset and position updates; and the grids, layout items, bars and labels that make up
 * the window. Two private properties, the cross-day date and the server ID, are not stored but are
 * read from the embedded StockOrderInputVw on every access. Only formDispType has an initializer,
 * so every other field starts at its default: false, zero or null.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    // 股票下单窗口
    public partial class XtraStockOrderForm : XtraForm, IStockOrderView<StockOrderPresenter>
    {
        /// <summary>
        /// A public field rather than a property, so any caller can change it at any time and no
        /// change notification is raised; it starts as Normal.
        /// </summary>
        public FormDisplayType formDispType = FormDisplayType.Normal;//  股票为全展示
        /// <summary>
        /// Being readonly with no initializer, this reference can only be set by a constructor of
        /// this class and stays null otherwise; readonly fixes the reference, not the list
        /// contents, which can still be added to or cleared.
        /// </summary>
        private readonly List<AppInstrumentData> stockInstSrc;
        /// <summary>
        /// A string-keyed dictionary holds one entry per key: assigning through the indexer
        /// overwrites an existing entry, Add with a duplicate key throws ArgumentException, and a
        /// null key throws ArgumentNullException.
        /// </summary>
        private readonly Dictionary<string, AppCommonFillData> tradeMapSrc;
        /// <summary>
        /// Same readonly rule as the two collections above: the dictionary reference is fixed once
        /// constructed, while its entries stay mutable.
        /// </summary>
        private readonly Dictionary<string, AppAssetData> assestDataSrc;
        //监视行情
        protected AppMarketData monitorMarket;

        //监视股票
        protected AppCommonPositionData monitorPosition;
        /// <summary>
        /// Protected like monitorMarket and monitorPosition, so derived forms can read and replace
        /// it; it is null until assigned.
        /// </summary>
        protected AppInstrumentData monitorSecurity;
        /// <summary>
        /// Evaluated on every read, not cached, so it always returns the input view's current
        /// CrsDate string; reading it while stockOrderInputVw is null throws
        /// NullReferenceException.
        /// </summary>
        private string CrossDayOrderGtdDate => stockOrderInputVw.CrsDate;
        /// <summary>
        /// Also read live from the input view, here its CurrentNodeID, with the same
        /// NullReferenceException if stockOrderInputVw is not yet assigned.
        /// </summary>
        private string serverID => stockOrderInputVw.CurrentNodeID;
        //股票隐藏下单面板
        private bool mPanelOrderDataPartHidden;
        /// <summary>
        /// These in-place grid editors have no initializer and stay null until assigned.
        /// </summary>
        private RepositoryItemButtonEdit mInVsbEditor;
        private RepositoryItemButtonEdit mLiveOrderActionCloneEditor;
        private RepositoryItemButtonEdit mLiveOrderActionCloneEditorCancel;
        private RepositoryItemButtonEdit trade_clone;
        private RepositoryItemSpinEdit constTypeSpinEdit;
        /// <summary>
        /// Four change flags, one each for orders, trades, assets and positions, all starting
        /// false.
        /// </summary>
        private bool isOrderChange;
        private bool isTradeChange;
        private bool isAssetChange;
        private bool isPositionChange;
        private bool showAst;
        /// <summary>
        /// Six Thread references, all null at construction; a Thread instance can be started only
        /// once, so starting an update again needs a new Thread object stored in the field.
        /// </summary>
        private Thread updateOrderThread;
        private Thread updateOrderActThread;
        private Thread updateTradeThread;
        private Thread uptMarketThd;
        private Thread updateAssetThread;
        private Thread updatePositionThread;
        /// <summary>
        /// These four flags start false, so code reading them before they are set sees false.
        /// </summary>
        private bool FirstQueryDone;
        private bool IsGetLastPrice;
        private bool isDisposedThread;
        private bool isStopAutoUpdtMarket;
        /// <summary>
        /// Null until a value is first stored, so reads before then must allow for null.
        /// </summary>
        private APPToraMaxOrderFiledData lastMaxOrderFiledData;
        private bool isMtAccount;
        /// <summary>
        /// Starts at zero; the name is used as it stands.
        /// </summary>
        private int befPostionCnt;
        /// <summary>
        /// An IAsyncResult exposes IsCompleted and AsyncWaitHandle, which let a caller check or
        /// wait on the asynchronous operation it came from; the field is null until one is stored.
        /// </summary>
        private IAsyncResult sync_ord;
        /// <summary>
        /// Windows Forms designer code conventionally adds non-visual components to this container
        /// and disposes it together with the form.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Layout control and root group for the order input area.
        /// </summary>
        private LayoutControl lytCtrlOrderInput;
        private LayoutControlGroup lytCtrlGrpOrderInput;
        /// <summary>
        /// A BindingSource sits between a grid and its data list; a bound grid shows changes to the
        /// list once the source raises list-changed notifications, for example after ResetBindings.
        /// </summary>
        private BindingSource appCommonPositionDataBindingSource;
        private BindingSource appToraOrderDataBindingSource;
        private BindingSource appCommonFillDataBindingSource;
        private BindingSource appLiveToraOrderDataBindingSource;
        private Panel panelOrderPart;
        private Panel panelBody;
        private BindingSource appToraAssestDataBingSource;
        private Panel panelOrderDataPart;
        private LayoutControl layoutControl1;
        /// <summary>
        /// The fields that follow are declared in groups by tab page: orders on tabNavigationPage1,
        /// trades on tabNavigationPage2, positions on tabNavigationPage3 and assets on tnp_Asset.
        /// </summary>
        private TabPane tabPane1;
        private TabNavigationPage tabNavigationPage1;
        private Panel pnl_StockOrder;
        /// <summary>
        /// Order grid and its columns, from investor and security through status, prices, volumes,
        /// times and status message.
        /// </summary>
        private GridControl gridOrder;
        private GridView gridViewOrder;
        private GridColumn colOrderInvestor;
        private GridColumn colOrderSecurityID;
        private GridColumn colSecurityName1;
        private GridColumn gridColumn1;
        private GridColumn colDirectionStr1;
        private GridColumn colOrderStatusStr;
        private GridColumn colLimitPrice;
        private GridColumn colVolumeTotalOriginal;
        private GridColumn colVolumeTraded;
        private GridColumn colInsertTime;
        private GridColumn colCancleTime;
        private GridColumn colStatusMsg;
        private TabNavigationPage tabNavigationPage2;
        private Panel pnl_StockTrade;
        /// <summary>
        /// Trade grid; colTradeAction pairs with the button editor gridTradeActionButtonEdit
        /// declared just below it.
        /// </summary>
        private GridControl gridTrade;
        private GridView gridViewTrade;
        private GridColumn colTradeInvestor;
        private GridColumn colTradeSecurityID;
        private GridColumn colSecurityName;
        private GridColumn gridColumn3;
        private GridColumn colDirectionStr2;
        private GridColumn colFillAmount;
        private GridColumn colFillPrice;
        private GridColumn colTradeTime;
        private GridColumn colTradeAction;
        private RepositoryItemButtonEdit gridTradeActionButtonEdit;
        private SimpleButton btn_exportTrade;
        private TabNavigationPage tabNavigationPage3;
        private Panel pnl_PagePosition;
        private SimpleButton btn_exportPosition;
        private SimpleButton btn_Close_Port;
        private SimpleButton btn_Sell_Port;
        private CheckEdit ck_ClosePart;
        private CheckEdit ck_CloseAll;
        /// <summary>
        /// The position grid's view is declared here, while its grid, gridPosition, is declared
        /// further down and has the UserGridControl type instead of GridControl.
        /// </summary>
        private GridView gridViewPosition;
        private GridColumn gridColumn4;
        private GridColumn colPositionInvestor;
        private GridColumn colPositionSecurityID;
        private GridColumn colSecurityName2;
        private GridColumn gridColumn2;
        private GridColumn colPositionMarketValue;
        private GridColumn colPositionFltProfit;
        private GridColumn colPositionDailyProfit;
        private GridColumn colPositionAvailVol;
        private GridColumn colPositionVol;
        private GridColumn colPositionCost;
        private GridColumn colPositionCurPrice;
        private GridColumn colBoDuan;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private TabNavigationPage tnp_Asset;
        private LayoutControl layoutControl3;
        /// <summary>
        /// Despite the gv prefix, this field is a GridControl; its view is gridViewAssest.
        /// </summary>
        private GridControl gv_Assest;
        private GridView gridViewAssest;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        /// <summary>
        /// Asset summary labels shown in layoutControl3 through the layout items that follow.
        /// </summary>
        private LabelControl lblTotalAsset;
        private LabelControl lblTotalValue;
        private LabelControl lblProfit;
        private LabelControl lblWithdrawable;
        private LabelControl lblAstAvailable;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem23;
        private SimpleButton btn_OneClickPartTrade;
        private SimpleButton btn_Cancle_Part;
        private CheckEdit ck_Sel_FX;
        private CheckEdit ck_Sel_All;
        /// <summary>
        /// Live order grid; colLiveOrderIsSelected holds the row selection that the ck_Sel_All and
        /// ck_Sel_FX check boxes declared above it relate to.
        /// </summary>
        private GridControl gridLiveOrder;
        private GridView gridViewLiveOrder;
        private GridColumn colLiveOrderIsSelected;
        private GridColumn colLiveOrderInvestor;
        private GridColumn colLiveOrderSecurityID;
        private GridColumn colSecurityName3;
        private GridColumn colDirectionStr;
        private GridColumn colLimitPrice1;
        private GridColumn colVolumeTotalOriginal1;
        private GridColumn colVolumeTraded1;
        private GridColumn colVolumeTotal1;
        private GridColumn colLiveOrderAction;
        private RepositoryItemButtonEdit gridLiveOrderActionButtonEdit;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private SplitterItem splitterItem2;
        private EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Three extra grid views with plain numbered names, declared apart from the named views
        /// above.
        /// </summary>
        private GridView gridView2;
        private GridView gridView3;
        private GridView gridView4;
        /// <summary>
        /// One shareholder column for each of the order, trade, position and live order grids.
        /// </summary>
        private GridColumn colOrderShareholder;
        private GridColumn colTradeShareholder;
        private GridColumn colPositionShareholder;
        private GridColumn colLvOrderShareholder;
        private GridColumn colPostionHoldingCost;
        private BindingSource appInstrumentDataBindingSource;
        private SimpleButton btnPositionManagement;
        private GridColumn gridColumn11;
        private Panel pnlZoom;
        private LabelControl lblZoom;
        /// <summary>
        /// Bar manager with one bar and the four standard dock controls; the BarStaticItem fields
        /// bsiTotAsset, bsiTotValue, bsiUsefulMny and later bsiFrozenMny and bsiPositionRate are
        /// bar items.
        /// </summary>
        private BarManager barManager;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarHeaderItem barHeaderItem4;
        private BarStaticItem bsiTotAsset;
        private BarStaticItem bsiTotValue;
        private BarStaticItem bsiUsefulMny;
        /// <summary>
        /// Market book control, placed through lciMarketBook.
        /// </summary>
        private MarketBookControl marketBook;
        private LayoutControlItem lciMarketBook;
        private EmptySpaceItem emptySpaceItem2;
        private GridColumn gridColumn12;
        /// <summary>
        /// The input view that CrossDayOrderGtdDate and serverID read from; placed through
        /// lciStockOrderInputVw.
        /// </summary>
        private StockOrderInputVw stockOrderInputVw;
        private LayoutControlItem lciStockOrderInputVw;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton spbtnBuyDir;
        private SimpleButton spbtnSellDir;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem5;
        /// <summary>
        /// One server ID column per grid: orders, trades, positions, live orders and assets.
        /// </summary>
        private GridColumn colServerID;
        private GridColumn colTrdServerID;
        private GridColumn colPstServerID;
        private GridColumn colLvServerID;
        private GridColumn colAstServerID;
        private SimpleButton btn_addPortfolio;
        private LabelControl lblFrozenCash;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// The position grid is a UserGridControl, unlike the other grids, which are plain
        /// GridControls.
        /// </summary>
        private UserGridControl gridPosition;
        private SimpleButton btn_smartMovePosition;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        /// <summary>
        /// Column name used as it stands.
        /// </summary>
        private GridColumn colPorfitRatio;
        private BarStaticItem bsiFrozenMny;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem lci_Sell_Port;
        private EmptySpaceItem emptySpaceItem5;
        private SimpleButton btnOrderQueue;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem27;
        private LayoutControl layoutControl4;
        /// <summary>
        /// Order and order action count labels, with a query button, laid out in layoutControl4.
        /// </summary>
        private SimpleButton btnQryCancle;
        private LabelControl lbl_orderActionCount;
        private LabelControl lbl_orderCount;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem lc_orderCount;
        private LayoutControlItem lc_orderActionCount;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlItem lc_QryCancle;
        private EmptySpaceItem emptySpaceItem8;
        private GridColumn gridColumn15;
        private GridColumn colPositionSingleRate;
        private LabelControl lcPositionRate;
        private LayoutControlItem layoutControlItem7;
        private BarStaticItem bsiPositionRate;
        private BarButtonItem barButtonItem1;
        /// <summary>
        /// Image collection whose name is used as it stands.
        /// </summary>
        private ImageCollection imgs_topmost;
        /// <summary>
        /// From here on, five layout groups numbered 100 to 500 repeat one pattern: seven labels
        /// lc_mt_assetN01 to N07 each with a layout item, an empty space item N08, and a
        /// lcHideAssetN09 label with its item; a change to one group needs the same numbering in
        /// the others.
        /// </summary>
        private LayoutControlGroup layoutControlGroup100;
        private LabelControl lc_mt_asset101;
        private LayoutControlItem layoutControlItem101;
        private LabelControl lc_mt_asset102;
        private LayoutControlItem layoutControlItem102;
        private LabelControl lc_mt_asset103;
        private LayoutControlItem layoutControlItem103;
        private LabelControl lc_mt_asset104;
        private LayoutControlItem layoutControlItem104;
        private LabelControl lc_mt_asset105;
        private LayoutControlItem layoutControlItem105;
        private LabelControl lc_mt_asset106;
        private LayoutControlItem layoutControlItem106;
        private LabelControl lc_mt_asset107;
        private LayoutControlItem layoutControlItem107;
        private EmptySpaceItem emptySpaceItem108;
        private LabelControl lcHideAsset109;
        private LayoutControlItem layoutControlItem109;
        private GridColumn colOrderID;
        private SimpleButton btn_reloadPosition;
        private LayoutControlItem layoutControlItem36;
        private GridColumn colOrderSource;
        /// <summary>
        /// Second repeat of the numbered asset group pattern, using the 200 range.
        /// </summary>
        private LayoutControlGroup layoutControlGroup200;
        private LabelControl lc_mt_asset201;
        private LayoutControlItem layoutControlItem201;
        private LabelControl lc_mt_asset202;
        private LayoutControlItem layoutControlItem202;
        private LabelControl lc_mt_asset203;
        private LayoutControlItem layoutControlItem203;
        private LabelControl lc_mt_asset204;
        private LayoutControlItem layoutControlItem204;
        private LabelControl lc_mt_asset205;
        private LayoutControlItem layoutControlItem205;
        private LabelControl lc_mt_asset206;
        private LayoutControlItem layoutControlItem206;
        private LabelControl lc_mt_asset207;
        private LayoutControlItem layoutControlItem207;
        private EmptySpaceItem emptySpaceItem208;
        private LabelControl lcHideAsset209;
        private LayoutControlItem layoutControlItem209;
        /// <summary>
        /// Third repeat of the pattern, using the 300 range.
        /// </summary>
        private LayoutControlGroup layoutControlGroup300;
        private LabelControl lc_mt_asset301;
        private LayoutControlItem layoutControlItem301;
        private LabelControl lc_mt_asset302;
        private LayoutControlItem layoutControlItem302;
        private LabelControl lc_mt_asset303;
        private LayoutControlItem layoutControlItem303;
        private LabelControl lc_mt_asset304;
        private LayoutControlItem layoutControlItem304;
        private LabelControl lc_mt_asset305;
        private LayoutControlItem layoutControlItem305;
        private LabelControl lc_mt_asset306;
        private LayoutControlItem layoutControlItem306;
        private LabelControl lc_mt_asset307;
        private LayoutControlItem layoutControlItem307;
        private EmptySpaceItem emptySpaceItem308;
        private LabelControl lcHideAsset309;
        private LayoutControlItem layoutControlItem309;
        /// <summary>
        /// Fourth repeat of the pattern, using the 400 range.
        /// </summary>
        private LayoutControlGroup layoutControlGroup400;
        private LabelControl lc_mt_asset401;
        private LayoutControlItem layoutControlItem401;
        private LabelControl lc_mt_asset402;
        private LayoutControlItem layoutControlItem402;
        private LabelControl lc_mt_asset403;
        private LayoutControlItem layoutControlItem403;
        private LabelControl lc_mt_asset404;
        private LayoutControlItem layoutControlItem404;
        private LabelControl lc_mt_asset405;
        private LayoutControlItem layoutControlItem405;
        private LabelControl lc_mt_asset406;
        private LayoutControlItem layoutControlItem406;
        private LabelControl lc_mt_asset407;
        private LayoutControlItem layoutControlItem407;
        private EmptySpaceItem emptySpaceItem408;
        private LabelControl lcHideAsset409;
        private LayoutControlItem layoutControlItem409;
        /// <summary>
        /// Fifth and last repeat of the pattern, using the 500 range.
        /// </summary>
        private LayoutControlGroup layoutControlGroup500;
        private LabelControl lc_mt_asset501;
        private LayoutControlItem layoutControlItem501;
        private LabelControl lc_mt_asset502;
        private LayoutControlItem layoutControlItem502;
        private LabelControl lc_mt_asset503;
        private LayoutControlItem layoutControlItem503;
        private LabelControl lc_mt_asset504;
        private LayoutControlItem layoutControlItem504;
        private LabelControl lc_mt_asset505;
        private LayoutControlItem layoutControlItem505;
        private LabelControl lc_mt_asset506;
        private LayoutControlItem layoutControlItem506;
        private LabelControl lc_mt_asset507;
        private LayoutControlItem layoutControlItem507;
        private EmptySpaceItem emptySpaceItem508;
        private LabelControl lcHideAsset509;
        private LayoutControlItem layoutControlItem509;

        /// <summary>
        /// Auto-property with public get and set whose type matches the generic argument of
        /// IStockOrderView; it starts null, so code reading it before assignment gets null.
        /// </summary>
        public StockOrderPresenter presenter
        {
            get; set;
        }
    }
}
