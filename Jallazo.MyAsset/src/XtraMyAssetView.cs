/*
 * Declares the state of a DevExpress WinForms user control that implements IXtraMyAssetView typed
 * on XtraMyAssetPresenter, so that presenter type is what the view is tied to. The state comes in
 * four groups: a string-keyed dictionary of AppAssetData and a spread instrument list as data
 * holders, repository editors kept as separate per-variant instances for the live-order and
 * holding grids, public double figures for the account total and for the Fut, Stk and Crt
 * segments, and private references to the layout, tab, grid, chart, label and button controls. The
 * doubles can be written by any code holding the view. Everything else is private to this class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraCharts;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;


namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<BizAdapter.Mvp.XtraMyAssetPresenter>
    {
        #region Properties

        /// <summary>
        /// Starts at the first page, index 0.
        /// </summary>
        int stkSelectedPageIndex = 0;
        /// <summary>
        /// Null until BindDataSource receives a non-null source. Readers must handle null before
        /// the first bind.
        /// </summary>
        List<BaseData_spread_instrument> spreadInstrumentSrc;
        /// <summary>
        /// Readonly fixes the dictionary instance only. Entries can still be added, replaced and
        /// removed for the lifetime of the view.
        /// </summary>
        readonly System.Collections.Generic.Dictionary<string, AppAssetData> assestDataSrc = new System.Collections.Generic.Dictionary<string, AppAssetData>();

        #endregion


        #region Edit分割线

        #region 交易记录编辑

        /// <summary>
        /// Declared with no initializer, so these live-order editors are null until assigned. The
        /// plain, Cancel and Null variants are separate instances.
        /// </summary>
        RepositoryItemButtonEdit mLiveOrderActionCloneEditor;
        /// <summary>
        /// A DevExpress repository item is one settings object shared by every cell that uses it.
        /// Because the Cancel variant is a distinct instance, changing its buttons or properties
        /// changes every cell showing that variant, while cells using the plain or Null variant
        /// stay as they were.
        /// </summary>
        RepositoryItemButtonEdit mLiveOrderActionCloneEditorCancel;
        /// <summary>
        /// The field is typed exactly as RepositoryItemButtonEdit, so assigning it to a column or a
        /// cell needs no cast. Reading its Buttons collection before it is assigned throws a
        /// NullReferenceException.
        /// </summary>
        RepositoryItemButtonEdit mLiveOrderActionCloneEditorNull;
        /// <summary>
        /// The selection editor is a check edit, but its Null counterpart on the next line is a
        /// button edit. Code that switches a cell between the two must handle both editor types,
        /// because neither field can hold the other's type.
        /// </summary>
        RepositoryItemCheckEdit mLiveOrderSelectedCloneEditor;
        /// <summary>
        /// A check edit and a button edit return different kinds of EditValue. The check edit maps
        /// its checked state to ValueChecked, which is true by default, while the button edit holds
        /// text. A handler reading the cell value has to know which of the two editors the cell is
        /// showing.
        /// </summary>
        RepositoryItemButtonEdit mLiveOrderSelectedCloneEditorNull;

        #endregion 交易记录编辑

        #region 融资融券待办编辑

        /// <summary>
        /// Credit counterpart of the live-order editors above. These are also null until assigned
        /// and kept as separate instances per variant.
        /// </summary>
        RepositoryItemButtonEdit mLiveCreditOrderActionCloneEditor;
        /// <summary>
        /// This mirrors the live-order Cancel field, with the same sharing rule. Setting a property
        /// on this instance affects only the credit cells that show it, not the live-order grid's
        /// Cancel editor.
        /// </summary>
        RepositoryItemButtonEdit mLiveCreditOrderActionCloneEditorCancel;
        /// <summary>
        /// This editor is kept apart from the live-order Null variant, so the two grids can be
        /// given different buttons or text without interfering with each other.
        /// </summary>
        RepositoryItemButtonEdit mLiveCreditOrderActionCloneEditorNull;
        /// <summary>
        /// Like its live-order counterpart, this is a check edit, while the Null variant on the
        /// next line is a button edit. Swapping a cell between them changes the editor type and the
        /// kind of value the cell holds.
        /// </summary>
        RepositoryItemCheckEdit mLiveCreditOrderSelectedCloneEditor;
        /// <summary>
        /// While unassigned this field is null. Assigning a null repository item to a cell through
        /// a DevExpress cell-edit hook makes the cell fall back to the column's own ColumnEdit
        /// editor.
        /// </summary>
        RepositoryItemButtonEdit mLiveCreditOrderSelectedCloneEditorNull;


        #endregion 融资融券待办编辑

        #region 持仓编辑

        //恒生持仓委托
        RepositoryItemButtonEdit mToraHoldingActionCloneEditor;
        /// <summary>
        /// A separate Sell variant alongside the plain holding editor. Both are null until
        /// assigned.
        /// </summary>
        RepositoryItemButtonEdit mToraHoldingActionCloneEditorSell;

        //恒生清仓按钮
        RepositoryItemCheckEdit mToraPositionSelectedEditor;
        /// <summary>
        /// The position selection keeps a check editor and a button-edit Null variant as separate
        /// fields, both null until assigned.
        /// </summary>
        RepositoryItemButtonEdit mToraPositionSelectedEditorNull;

        //融资融券清仓按钮
        RepositoryItemCheckEdit mCreditPositionSelectedEditor;
        /// <summary>
        /// Credit counterpart of the position selection editors, following the same
        /// check-editor-plus-Null-variant pairing.
        /// </summary>
        RepositoryItemButtonEdit mCreditPositionSelectedEditorNull;

        //融资融券委托
        RepositoryItemButtonEdit mCreditHoldingActionCloneEditor;
        /// <summary>
        /// Credit counterpart of the holding editors, with a separate Sell variant.
        /// </summary>
        RepositoryItemButtonEdit mCreditHoldingActionCloneEditorSell;

        #endregion 持仓编辑

        #endregion Edit分割线
        #region 总资产

        /// <summary>
        /// Public fields rather than properties, so writes from other classes raise no change
        /// notification. Anything showing them must be refreshed explicitly. All are doubles
        /// starting at 0.0, so a zero shows until data arrives.
        /// </summary>
        public double TotAsset = 0.0;
        /// <summary>
        /// Because these are doubles, binary rounding applies. For example, 0.1 + 0.2 evaluates to
        /// 0.30000000000000004, so sums built from these fields should be rounded or formatted
        /// before display, and they should not be compared for exact equality.
        /// </summary>
        public double TotTdProfit = 0.0;
        /// <summary>
        /// Float profit is kept apart from the today profit above. Nothing here adds either of them
        /// into TotAsset, so whoever writes one figure has to keep the others consistent.
        /// </summary>
        public double TotFltProfit = 0.0;
        /// <summary>
        /// Margin and frozen margin are independent fields. Nothing in the declarations derives
        /// TotMargin from TotFrzMargin or from TotAsset.
        /// </summary>
        public double TotMargin = 0.0;
        public double TotFrzMargin = 0.0;
        /// <summary>
        /// Available and withdrawable are separate values, and neither is computed from the other
        /// here. Each must be written on its own.
        /// </summary>
        public double TotAvailable = 0.0;
        public double TotWithdrawable = 0.0;

        #endregion 总资产

        #region 股指期权

        /// <summary>
        /// Same rules as the totals above: public double fields, 0.0 until first filled, no change
        /// notification on write.
        /// </summary>
        public double FutAsset = 0.0;
        /// <summary>
        /// This segment repeats the seven names of the total section with a Fut prefix, in the same
        /// order, so each Tot field has a Fut field at the same position in its group.
        /// </summary>
        public double FutTdProfit = 0.0;
        public double FutFltProfit = 0.0;
        /// <summary>
        /// FutMargin and FutFrzMargin parallel TotMargin and TotFrzMargin. Summing the segments
        /// into the totals is not done by these declarations.
        /// </summary>
        public double FutMargin = 0.0;
        public double FutFrzMargin = 0.0;
        public double FutAvailable = 0.0;
        public double FutWithdrawable = 0.0;
        /// <summary>
        /// FutWithdraw and FutDeposit have no counterpart among the seven Tot fields. The Stk group
        /// declares StkWithdraw but no deposit field, and the Crt group declares neither.
        /// </summary>
        public double FutWithdraw = 0.0;
        /// <summary>
        /// A double can hold negative values, and nothing here restricts this field to zero or
        /// above. A display or a check that assumes a positive deposit must enforce that itself.
        /// </summary>
        public double FutDeposit = 0.0;

        #endregion 股指期权

        #region 普通股票

        /// <summary>
        /// Public doubles starting at 0.0. The All*, base and GT* figures are separate fields, so
        /// each has to be written on its own.
        /// </summary>
        public double AllStkAsset    = 0.0;
        /// <summary>
        /// For the asset figure only the All and base forms are declared, with no GT form.
        /// Available and withdrawable have all three forms: base, GT and All.
        /// </summary>
        public double StkAsset       = 0.0;
        public double StkTdProfit    = 0.0;
        /// <summary>
        /// Today profit and float profit are separate doubles. They start at 0.0, so before any
        /// write a display shows zero rather than a blank.
        /// </summary>
        public double StkFltProfit   = 0.0;
        /// <summary>
        /// StkValue is held apart from StkAsset. Nothing in these declarations makes one the sum of
        /// the other, so a writer that changes one must update any dependent display itself.
        /// </summary>
        public double StkValue       = 0.0;
        public double StkAvailable   = 0.0;
        /// <summary>
        /// GTAvailable and GTWithdrawable lack the Stk prefix that their base and All siblings
        /// carry. A search for the Stk prefix alone misses them.
        /// </summary>
        public double GTAvailable    = 0.0;
        /// <summary>
        /// AllStkAvailable is its own field. Writing StkAvailable or GTAvailable does not change
        /// it, so all three must be written when the underlying data changes.
        /// </summary>
        public double AllStkAvailable    = 0.0;
        public double StkWithdrawable    = 0.0;
        public double GTWithdrawable   = 0.0;
        public double AllStkWithdrawable   = 0.0;
        /// <summary>
        /// StkWithdraw and StkWithdrawable are two different fields that differ only by the suffix.
        /// A mistyped name that completes to the other one still compiles.
        /// </summary>
        public double StkWithdraw    = 0.0;
        public double StkFrozenCash    = 0.0;
        /// <summary>
        /// The field name is spelled StkFrozenCommion, and every reference must use that exact
        /// spelling. Renaming it changes the public surface seen by other classes.
        /// </summary>
        public double StkFrozenCommion    = 0.0;

        #endregion 普通股票

        #region 融资融券

        /// <summary>
        /// Public doubles starting at 0.0. The All*, base and GT* credit figures are separate
        /// fields, and none is recomputed from the others here.
        /// </summary>
        public double CrtTotAsset   = 0.0;
        /// <summary>
        /// AllCrtTotAsset parallels AllStkAsset in the stock group. As there, the asset figure has
        /// All and base forms but no GT form.
        /// </summary>
        public double AllCrtTotAsset   = 0.0;
        public double CrtNetAsset   = 0.0;
        public double CrtTotDebt    = 0.0;
        public double CrtAvailable  = 0.0;
        /// <summary>
        /// Unlike the stock group's GTAvailable, the credit GT fields keep the Crt prefix, so a
        /// prefix search finds both CrtGTAvailable and CrtGTFetchable.
        /// </summary>
        public double CrtGTAvailable  = 0.0;
        public double AllCrtAvailable  = 0.0;
        /// <summary>
        /// Fetchable comes in three forms, base, GT and All, matching the three forms of available.
        /// </summary>
        public double CrtFetchable  = 0.0;
        public double CrtGTFetchable  = 0.0;
        public double AllCrtFetchable  = 0.0;
        /// <summary>
        /// CrtAvailMargin is a separate field from CrtAvailable. Both start at 0.0, and neither is
        /// derived from the other here.
        /// </summary>
        public double CrtAvailMargin = 0.0;
        public double CrtFrozenCash = 0.0;
        public double CrtFrozenCommion = 0.0;
        /// <summary>
        /// This is a plain double with no unit fixed by the declaration. Whether it holds a
        /// fraction or a percentage depends on the code that writes it, which decides how to format
        /// it.
        /// </summary>
        public double CrtWeiChiBiLi = 0.0;
        public double CrtStkValue = 0.0;
        /// <summary>
        /// CrtErDu and CrtLeftErDe differ in their spelling after the prefix. Both names must be
        /// used exactly as written.
        /// </summary>
        public double CrtErDu = 0.0;
        public double CrtLeftErDe = 0.0;

        /// <summary>
        /// The long and short debt amounts and their profits are kept as separate fields, each
        /// starting at 0.0.
        /// </summary>
        public double CrtLongDebtAmt = 0.0;
        /// <summary>
        /// Each debt profit sits right after its amount. The long and short sides have no combined
        /// total field, so any net figure has to be computed where it is shown.
        /// </summary>
        public double CrtLongDebtPft = 0.0;
        public double CrtShortDebtAmt = 0.0;
        public double CrtShortDebtPft = 0.0;

        #endregion 融资融券

        #region Controls

        /// <summary>
        /// In the DevExpress layout model, each LayoutControl arranges its items under a root
        /// LayoutControlGroup. A control only sizes and moves with the layout while a
        /// LayoutControlItem hosts it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// A grid bound through a BindingSource shows whatever the source's DataSource holds.
        /// Replacing the DataSource or calling ResetBindings makes the bound grid reload. Changing
        /// an item inside a plain List raises no change event, so the grid does not repaint until
        /// the binding source is reset.
        /// </summary>
        private System.Windows.Forms.BindingSource appToraOrderDataBindingSource;
        private System.Windows.Forms.BindingSource appToraTradeDataBindingSource;
        private System.Windows.Forms.BindingSource appCtpOrderDataBindingSource;
        private System.Windows.Forms.BindingSource appCtpTradeDataBindingSource;
        /// <summary>
        /// ChartControl holds its own series and points. Like every control field here, it belongs
        /// to the thread that created it, so data arriving on another thread must be marshalled
        /// with Invoke or BeginInvoke before it updates the chart.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartPieTotAsset;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        /// <summary>
        /// Despite its prefix, this field is a LayoutControlItem, a slot in a layout that hosts a
        /// control, and not a BindingSource.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem bsCrtRepayTransfer1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraCharts.ChartControl chartPieStk;
        private DevExpress.XtraCharts.ChartControl chartPieFut;
        private DevExpress.XtraLayout.LayoutControl lytStkPage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        /// <summary>
        /// A GridControl shows its main view. The columns belong to a GridView, not to the
        /// GridControl, so column settings are reached through the view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridFill;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStkTrade;
        /// <summary>
        /// A GridColumn binds to a property of the row object by its FieldName value, not by the
        /// field's own name. Renaming this field does not change which data the column shows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityId;
        private DevExpress.XtraGrid.Columns.GridColumn colFillAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTime;
        private DevExpress.XtraGrid.GridControl gridOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStkOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertTime;
        /// <summary>
        /// The name is spelled colCancleTime and must be referenced that way. The same spelling
        /// recurs in ctpCancleTime and colCancleTime1.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCancleTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusMsg;
        private DevExpress.XtraLayout.LayoutControl lytFutPage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFutPosition;
        /// <summary>
        /// Numbered names such as gridColumn2 carry no meaning. Their FieldName and Caption
        /// properties are the only way to tell which data each column shows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFutTrade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn colOffsetFlagStr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFutOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colOffsetFlagStr1;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        /// <summary>
        /// This field lacks the col prefix used by most of its neighbours, but it is still a
        /// GridColumn.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ctpCancleTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        /// <summary>
        /// Position, order, trade and other lists each have their own BindingSource. Resetting one
        /// reloads only the grids bound to it.
        /// </summary>
        private System.Windows.Forms.BindingSource appToraPositionDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName1;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionHedge;
        private DevExpress.XtraGrid.Columns.GridColumn colFloatingProfitPer;
        private DevExpress.XtraGrid.Columns.GridColumn colFuturePositionFltProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCurPrice;
        private System.Windows.Forms.BindingSource appCtpPositionDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOrginal;
        /// <summary>
        /// A TabPane keeps its pages in its Pages collection. SelectedPageIndex counts from 0 in
        /// that collection's order, so adding or reordering pages shifts every index after the
        /// change.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane stkTradeTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stkPositionPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stkTradePage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stkOrderPage;
        private DevExpress.XtraBars.Navigation.TabPane futTradeTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage futPositionPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage futTradePage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage futOrderPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// This is another TabPane holding TabNavigationPages. While a page is not selected its
        /// child controls are hidden, but the fields still reference those controls and they can
        /// still be updated.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane trsfContentTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stkPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage futPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditPage;
        private DevExpress.XtraLayout.LayoutControl lytCreditPage;
        private DevExpress.XtraCharts.ChartControl chartPieCredit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Tab controls in this class end in Panel, Panel with a different root, TbPanel or a plain
        /// number. Its type, not its name, marks a field as a TabPane.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane creditTbPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditPositionPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditTradePage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditOrderPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        /// <summary>
        /// The credit position, trade and order grids each have their own GridControl and GridView
        /// pair, separate from the stock ones. Settings applied to one view do not carry over to
        /// the others.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCreditPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditPosition;
        private DevExpress.XtraGrid.GridControl gridCreditTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditTrade;
        private DevExpress.XtraGrid.GridControl gridCreditOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditOrder;
        private System.Windows.Forms.BindingSource appCreditPositionDataBindingSource;
        private System.Windows.Forms.BindingSource appCreditTradeDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditBuyPos;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditSellPos;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailablePosition;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName3;
        private DevExpress.XtraGrid.Columns.GridColumn colMarketValue1;
        private DevExpress.XtraGrid.Columns.GridColumn colFloatingProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colDailyProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID3;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr3;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName4;
        private System.Windows.Forms.BindingSource appCreditOrderDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID4;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr4;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded1;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colCancleTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusMsg;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName5;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditDebtPage;
        /// <summary>
        /// A SimpleLabelItem draws text directly inside a layout without hosting a control, so it
        /// has no Control property to update.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        /// <summary>
        /// The credit debt grid has its own BindingSource, named
        /// appCreditCreditDebtDataBindingSource with the word Credit repeated. It must be
        /// referenced with that exact spelling.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCreditDebt;
        private System.Windows.Forms.BindingSource appCreditCreditDebtDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditDebt;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditDebtID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID1;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName6;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnpaidVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnpaidAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnpaidTradingFee;
        private DevExpress.XtraGrid.Columns.GridColumn colUnpaidInterestFee;
        private DevExpress.XtraGrid.Columns.GridColumn colUnpaidAmountTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colExtendNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditDebtTypeStr;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditDebtStatusStr;
        private DevExpress.XtraGrid.Columns.GridColumn colOpenDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStkOrderSecurityID;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        /// <summary>
        /// The name is spelled appToraAssestDataBingSource, and gridViewAssest and gv_Assest share
        /// the Assest spelling. References must match these spellings exactly.
        /// </summary>
        private System.Windows.Forms.BindingSource appToraAssestDataBingSource;
        /// <summary>
        /// Despite the gv prefix, gv_Assest is a GridControl. Its view is the separate
        /// gridViewAssest field.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gv_Assest;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssest;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        /// <summary>
        /// MyTreeAssetView is the declared type of four fields: myTreeAssetView,
        /// myTreeCreditAssetView, myToalAssetTree and myTreeFutureAssetView. Each field is declared
        /// on its own.
        /// </summary>
        private MyTreeAssetView myTreeAssetView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn colServerId;
        /// <summary>
        /// A DataLayoutControl is a LayoutControl that can generate layout items from a bound data
        /// source. It still arranges those items under a root group like any other layout.
        /// </summary>
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        /// <summary>
        /// SimpleButton raises Click on the UI thread. Any long work started from a button handler
        /// blocks the whole control until it returns.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton stockOrderUpdateBtn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem lblResCancle2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton stockTradeUpdateBtn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        /// <summary>
        /// EmptySpaceItem takes up room in a layout without hosting a control. It pushes
        /// neighbouring items aside as the layout resizes.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditServerId;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn ColCreditOrderServerid;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditTradeServerId;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.Columns.GridColumn colToraServerId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private MyTreeAssetView myTreeCreditAssetView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraGrid.GridControl gridPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStkPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colStkPositionIsSelected;
        /// <summary>
        /// The check-edit repository items are numbered 1 to 10, but the numbers do not follow
        /// declaration order: repositoryItemCheckEdit9 appears here before 1 to 8. A number
        /// therefore says nothing about which grid the editor serves.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colStkPositionSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName2;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionVol;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionAvailVol;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionMarketValue;
        private DevExpress.XtraGrid.Columns.GridColumn colHoldingCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionFltProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionDailyProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colCurPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCurServerId;
        /// <summary>
        /// colToraPosPriceChgTx and colCrtPriceChgTx are separate columns. One serves stock
        /// positions and the other credit positions, so formatting one does not affect the other.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colToraPosPriceChgTx;
        private DevExpress.XtraGrid.Columns.GridColumn colCrtPriceChgTx;
        /// <summary>
        /// The name is spelled myToalAssetTree. It is one of the four MyTreeAssetView fields.
        /// </summary>
        private MyTreeAssetView myToalAssetTree;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private MyTreeAssetView myTreeFutureAssetView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraBars.Navigation.TabNavigationPage optionPage;
        /// <summary>
        /// A SplitterItem lets the user drag the boundary between neighbouring layout items. The
        /// sizes the user chooses last only while the control lives, unless the layout is saved and
        /// restored.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stkSuanfaOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stkArgOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage skRepurchasePage;
        /// <summary>
        /// The grid and its view are spelled gridRequrchase and gridViewRequrchase, while the page
        /// is skRepurchasePage. These are different spellings of related names.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridRequrchase;
        private System.Windows.Forms.BindingSource appToraRepurchasedateBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRequrchase;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditSuanfaOrderPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage creditArgOrderPage;
        private System.Windows.Forms.BindingSource appCreditArgOrderDataBindingSource;
        /// <summary>
        /// colOrderFuncType and colOrderFuncType2 are two separate GridColumn fields, each
        /// belonging to whichever view it was added to.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOrderFuncType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderFuncType2;
        /// <summary>
        /// The stock and credit combination order grids each pair a GridControl, a GridView and a
        /// BindingSource: stkCombOrderDataBindingSource for stock and crtCombOrderDataBindingSource
        /// for credit.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridStkCombOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStkCombOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn colSuanFaMing;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn colszStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colszEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn coliTarget;
        private DevExpress.XtraGrid.Columns.GridColumn coliTrade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn coliInterTime;
        private DevExpress.XtraGrid.Columns.GridColumn coliDepth;
        private DevExpress.XtraGrid.Columns.GridColumn coldRatio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn colExeRst;
        private DevExpress.XtraGrid.Columns.GridColumn colSzOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private System.Windows.Forms.BindingSource stkCombOrderDataBindingSource;
        private DevExpress.XtraGrid.GridControl gridCrtCombOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtCombOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private DevExpress.XtraGrid.Columns.GridColumn colErroMsg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private System.Windows.Forms.BindingSource crtCombOrderDataBindingSource;
        /// <summary>
        /// TabPanes numbered 1 to 4 carry no meaning in their names. Their pages, numbered
        /// tabNavigationPage1 and up, are identified only by the controls placed on them.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        /// <summary>
        /// MultiLevelGridControl is the declared type of eight fields, for the stock and credit
        /// condition, comb-condition, GT basket and Sk grids. Each field is declared separately.
        /// </summary>
        private Jallazo.SharedControls.MultiLevelGridControl stkCondOrderMlgCtrl;
        private DevExpress.XtraBars.Navigation.TabPane tabPane2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage5;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage6;
        private Jallazo.SharedControls.MultiLevelGridControl crtCondOrderMlgCtrl;
        private Jallazo.SharedControls.MultiLevelGridControl stkGTBasketMlgCtrl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage7;
        private Jallazo.SharedControls.MultiLevelGridControl stkCombCondOrderMlgCtrl;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage8;
        private Jallazo.SharedControls.MultiLevelGridControl crtCombCondOrderMlgCtrl;
        /// <summary>
        /// CreditAssetViewControl is a separate control type with a single field here.
        /// </summary>
        private Jallazo.SharedControls.CreditAssetViewControl creditAssetViewControl1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage9;
        /// <summary>
        /// gridCrtRepayTransfer and gridFundTrans each pair a GridControl with their own GridView.
        /// The fund transfer data goes through appCreditTransfundDataBingdingSouce, whose
        /// misspelled name must be used as written.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCrtRepayTransfer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtRepayTransfer;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage10;
        private DevExpress.XtraGrid.GridControl gridFundTrans;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFundTrans;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderInvestor;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private System.Windows.Forms.BindingSource appCreditTransfundDataBingdingSouce;
        private DevExpress.XtraGrid.Columns.GridColumn colTransServerId;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// The transfer and repayment update buttons each sit in their own LayoutControl with an
        /// EmptySpaceItem beside them, so each button's position changes only within its own
        /// layout.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton creditTransferUpdateBtn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton creditRepaymentUpdateBtn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn colProfitRatio;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditProfitRatio;
        /// <summary>
        /// CheckEdit raises CheckedChanged whenever Checked changes, including when code sets it.
        /// Setting several of these boxes in a loop therefore runs any attached handler once for
        /// each box.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckeBJ;
        private DevExpress.XtraEditors.CheckEdit ckeSZ;
        /// <summary>
        /// This stock group declares five check boxes: BJ, SZ, SH, Sell and Buy. The credit trade
        /// and credit order groups declare seven each, adding CreditSell and CreditBuy.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckeSH;
        private DevExpress.XtraEditors.CheckEdit ckeSell;
        private DevExpress.XtraEditors.CheckEdit ckeBuy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        /// <summary>
        /// Despite its name, gridToraTradeSelected is a GridColumn. The check editor declared next
        /// to it is a separate repository item.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridToraTradeSelected;
        /// <summary>
        /// A RepositoryItemCheckEdit treats a cell as checked when its value equals ValueChecked,
        /// which is true by default. A bound property of another type shows as unchecked unless
        /// ValueChecked matches it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        /// <summary>
        /// The seven credit trade check boxes are separate controls from the seven credit order
        /// ones. Filters built from one group do not read the other.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckeCreditTradeBJ;
        private DevExpress.XtraEditors.CheckEdit ckeCreditTradeSZ;
        private DevExpress.XtraEditors.CheckEdit ckeCreditTradeSH;
        private DevExpress.XtraEditors.CheckEdit ckeCreditTradeCreditSell;
        private DevExpress.XtraEditors.CheckEdit ckeCreditTradeCreditBuy;
        private DevExpress.XtraEditors.CheckEdit ckeCreditTradeSell;
        private DevExpress.XtraEditors.CheckEdit ckeCreditTradeBuy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.CheckEdit ckeCreditOrderBJ;
        private DevExpress.XtraEditors.CheckEdit ckeCreditOrderSZ;
        private DevExpress.XtraEditors.CheckEdit ckeCreditOrderSH;
        private DevExpress.XtraEditors.CheckEdit ckeCreditOrderCreditSell;
        private DevExpress.XtraEditors.CheckEdit ckeCreditOrderSell;
        private DevExpress.XtraEditors.CheckEdit ckeCreditOrderCreditBuy;
        private DevExpress.XtraEditors.CheckEdit ckeCreditOrderBuy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        /// <summary>
        /// The five ckeToraSOrder check boxes sit in layoutControl8 alongside their layout items.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckeToraSOrderBJ;
        private DevExpress.XtraEditors.CheckEdit ckeToraSOrderSZ;
        private DevExpress.XtraEditors.CheckEdit ckeToraSOrderSH;
        private DevExpress.XtraEditors.CheckEdit ckeToraSOrderSell;
        private DevExpress.XtraEditors.CheckEdit ckeToraSOrderBuy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        /// <summary>
        /// Among the seven ckeCreditSOrder check boxes, ckeCreditSOrderSell is declared further
        /// down. That declaration order does not affect layout order.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckeCreditSOrderCreditBuy;
        private DevExpress.XtraEditors.CheckEdit ckeCreditSOrderCreditSell;
        private DevExpress.XtraEditors.CheckEdit ckeCreditSOrderBJ;
        private DevExpress.XtraEditors.CheckEdit ckeCreditSOrderSZ;
        private DevExpress.XtraEditors.CheckEdit ckeCreditSOrderSH;
        private DevExpress.XtraEditors.CheckEdit ckeCreditSOrderBuy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        /// <summary>
        /// This is the seventh check box of the ckeCreditSOrder group. It has its own layout item,
        /// layoutControlItem64.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckeCreditSOrderSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage11;
        /// <summary>
        /// crtGTBasketMlgCtrl is the credit counterpart of stkGTBasketMlgCtrl. Both are
        /// MultiLevelGridControl instances declared separately.
        /// </summary>
        private Jallazo.SharedControls.MultiLevelGridControl crtGTBasketMlgCtrl;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage12;
        private DevExpress.XtraBars.Navigation.TabPane tabPane3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage13;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage14;
        /// <summary>
        /// The future condition grid's view is named gridFutCondionView, with the view suffix after
        /// the grid name. This differs from the gridView prefix used elsewhere.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridFutCondion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridFutCondionView;
        private DevExpress.XtraBars.Navigation.TabPane tabPane4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage spreadOrderPage;
        /// <summary>
        /// The spread order, trade and position grids each have a GridControl and GridView pair.
        /// spreadInstrumentSrc, which stays null before its first bind, is held separately from
        /// these grids.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridSpreadOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpreadOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage spreadTradePage;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraGrid.GridControl gridSpreadTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpreadTrade;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraBars.Navigation.TabNavigationPage spreadPositionPage;
        private DevExpress.XtraGrid.GridControl gridSpreadPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpreadPosition;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        /// <summary>
        /// LabelControl.Text is a string, so the counts shown here have to be converted to text.
        /// The name is spelled ct_lbl_postionCount.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl ct_lbl_postionCount;
        private DevExpress.XtraLayout.LayoutControlItem lblSumPos;
        private DevExpress.XtraEditors.LabelControl ct_lbl_tradeCount;
        private DevExpress.XtraLayout.LayoutControlItem lblSumTrade;
        /// <summary>
        /// ct_lbl_OrderCancleCount capitalises Order, while the order count label beside it starts
        /// with a lowercase o. Both names must be matched exactly.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl ct_lbl_OrderCancleCount;
        private DevExpress.XtraEditors.LabelControl ct_lbl_orderCount;
        private DevExpress.XtraLayout.LayoutControlItem lblSumOrder;
        private DevExpress.XtraLayout.LayoutControlItem lblSumCancle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        /// <summary>
        /// The credit count labels parallel the stock ones, but the names vary:
        /// ct_lbl_CreditpostionCount, ct_lbl_CredittradeCount and ct_lbl_creditOrderCount differ in
        /// capitalisation.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl ct_lbl_CreditpostionCount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem lblCreditSumPos;
        private DevExpress.XtraEditors.LabelControl ct_lbl_CredittradeCount;
        private DevExpress.XtraLayout.LayoutControlItem lblCreditSumTrade;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl ct_lbl_creditOrderCount;
        private DevExpress.XtraLayout.LayoutControlItem lblCRTSumOrder;
        private DevExpress.XtraLayout.LayoutControlItem lblCrtResCancle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.LabelControl ct_lbl_creditOrderCancleCount;
        private DevExpress.XtraLayout.LayoutControlItem lblCRTSumCancle;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        /// <summary>
        /// The CTP trade and order count labels each sit in their own LayoutControl,
        /// layoutControl13 and layoutControl14.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl ct_lbl_ctptradeCount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem lblCTPSumTrade;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private DevExpress.XtraEditors.LabelControl ct_lbl_ctporderCount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem lblCTPSumOrder;
        private DevExpress.XtraLayout.LayoutControl layoutControl15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        /// <summary>
        /// The labels come in three numbered sets. Each set has a Title, an SH, an SZ and a BJ
        /// label, and the three lblconten labels add one more per set. The digit ties the labels of
        /// a set together.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblSZ2;
        private DevExpress.XtraEditors.LabelControl lblSH2;
        private DevExpress.XtraEditors.LabelControl lblTitle2;
        private DevExpress.XtraEditors.LabelControl lblSZ1;
        private DevExpress.XtraEditors.LabelControl lblSH1;
        private DevExpress.XtraEditors.LabelControl lblTitle1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraEditors.LabelControl lblBJ3;
        private DevExpress.XtraEditors.LabelControl lblSZ3;
        private DevExpress.XtraEditors.LabelControl lblSH3;
        private DevExpress.XtraEditors.LabelControl lblTitle3;
        private DevExpress.XtraEditors.LabelControl lblBJ2;
        private DevExpress.XtraEditors.LabelControl lblBJ1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraEditors.LabelControl lblconten3;
        private DevExpress.XtraEditors.LabelControl lblconten2;
        private DevExpress.XtraEditors.LabelControl lblconten1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        /// <summary>
        /// The name is spelled btnCrtQryCancle. Its layout item is lblCrtResCancle2, which despite
        /// its lbl prefix is a LayoutControlItem.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCrtQryCancle;
        private DevExpress.XtraLayout.LayoutControlItem lblCrtResCancle2;
        /// <summary>
        /// simpleButton2, simpleButton3 and simpleButton5 have numbered names only. What each one
        /// does follows from its Click handler, not from its name.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        /// <summary>
        /// stkSkmultiLevelGridControl and crtSkmultiLevelGridControl are the stock and credit pair
        /// of MultiLevelGridControl fields, both declared separately.
        /// </summary>
        private Jallazo.SharedControls.MultiLevelGridControl stkSkmultiLevelGridControl;
        private Jallazo.SharedControls.MultiLevelGridControl crtSkmultiLevelGridControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        /// <summary>
        /// lblExpendTotal and labelControl2, 3 and 5 each have their own layout item. A label
        /// inside a LayoutControl takes its size from that item, not from its own Size.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblExpendTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraBars.Navigation.TabNavigationPage stkLiveOrderPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl16;
        /// <summary>
        /// The live order grid binds through appLiveToraOrderDataBindingSource. Its selection
        /// column uses repositoryItemCheckEdit7 and its action column uses
        /// gridLiveOrderActionButtonEdit.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridLiveOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLiveOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveOrderIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colLvServerID;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveOrderInvestor;
        private DevExpress.XtraGrid.Columns.GridColumn colLvOrderShareholder;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveOrderSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn108;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn110;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        /// <summary>
        /// When a button inside a RepositoryItemButtonEdit cell is pressed, the repository item's
        /// ButtonClick fires. The event's Button argument tells which button was pressed, and the
        /// view's focused row tells which row it was pressed in.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLiveOrderAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gridLiveOrderActionButtonEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private System.Windows.Forms.BindingSource appLiveToraOrderDataBindingSource;
        /// <summary>
        /// sb_ToraLiveOrderCancel and sb_ToraLiveOrderTrade act on the stock live order page.
        /// sb_CreditLiveOrderCancel and sb_CRTLiveOrderTrade are their credit counterparts.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sb_ToraLiveOrderCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage15;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        /// <summary>
        /// The credit live order grid binds through appLiveCreditOrderDataBindingSource. Its
        /// selection column uses repositoryItemCheckEdit8, and colCancelAction pairs with
        /// gridCreditLiveOrderActionButtonEdit.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridCreditLiveOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditLiveOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveInverstorId;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveShareHolderId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn115;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn116;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn117;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn118;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn119;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn120;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn121;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn122;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn123;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gridCreditLiveOrderActionButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn124;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn125;
        /// <summary>
        /// repositoryItemCancleOrder and repositoryItemReplaceOrder are two separate button
        /// editors. Each keeps its own Buttons collection and its own ButtonClick handlers.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemCancleOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemReplaceOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private System.Windows.Forms.BindingSource appLiveCreditOrderDataBindingSource;
        private DevExpress.XtraEditors.SimpleButton sb_CreditLiveOrderCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        /// <summary>
        /// sb_ToraHoldingSell and sb_CreditHoldingSell are separate buttons, each in its own layout
        /// item, layoutControlItem97 and layoutControlItem98.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sb_ToraHoldingSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraEditors.SimpleButton sb_CreditHoldingSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn126;
        /// <summary>
        /// TorarepositoryItemButtonEdit and CreditrepositoryItemButtonEdit start with a capital
        /// letter, unlike the other repository item fields, and must be referenced exactly so.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit TorarepositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn127;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit CreditrepositoryItemButtonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        /// <summary>
        /// ImageCollection indexes its images from 0. Code that picks an image by index depends on
        /// the order in which images were added.
        /// </summary>
        private DevExpress.Utils.ImageCollection imgs_topmost;
        /// <summary>
        /// colPositionSingleRate and colExchange serve stock positions. The _credit suffixed
        /// columns serve credit positions.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPositionSingleRate;
        private DevExpress.XtraGrid.Columns.GridColumn colExchange;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionSingleRate_credit;
        private DevExpress.XtraGrid.Columns.GridColumn colExchange_credit;
        private DevExpress.XtraEditors.SimpleButton sb_ToraLiveOrderTrade;
        private DevExpress.XtraLayout.LayoutControlItem lci_ToraLiveOrderTrade;
        /// <summary>
        /// ck_STK_Sel_All and ck_STK_Sel_FX each have an lci_ layout item. The ck_CRT_Sel fields
        /// repeat the same pairing for credit.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_STK_Sel_All;
        private DevExpress.XtraEditors.CheckEdit ck_STK_Sel_FX;
        private DevExpress.XtraLayout.LayoutControlItem lci_STK_Sel_All;
        private DevExpress.XtraLayout.LayoutControlItem lci_STK_Sel_FX;
        private DevExpress.XtraEditors.SimpleButton sb_ToraLiveOrderBatch;
        private DevExpress.XtraLayout.LayoutControlItem lci_ToraLiveOrderBatch;
        /// <summary>
        /// Two CheckEdits toggle independently unless they share a non-negative RadioGroupIndex,
        /// which is -1 by default. With a shared index, checking one unchecks the other.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_STK_ClosePart;
        private DevExpress.XtraEditors.CheckEdit ck_STK_CloseAll;
        private DevExpress.XtraLayout.LayoutControlItem lci_STK_ClosePart;
        private DevExpress.XtraLayout.LayoutControlItem lci_STK_CloseAll;
        /// <summary>
        /// sb_STKPositionBatchSell and sb_CRTPositionBatchSell are the stock and credit batch-sell
        /// buttons. Each sits in an lci_ layout item of the same stem.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sb_STKPositionBatchSell;
        private DevExpress.XtraLayout.LayoutControlItem lci_STKPositionBatchSell;
        private DevExpress.XtraEditors.SimpleButton sb_CRTLiveOrderTrade;
        private DevExpress.XtraLayout.LayoutControlItem lci_CRTLiveOrderTrade;
        private DevExpress.XtraEditors.SimpleButton sb_CRTLiveOrderBatch;
        private DevExpress.XtraLayout.LayoutControlItem lci_CRTLiveOrderBatch;
        private DevExpress.XtraEditors.CheckEdit ck_CRT_Sel_All;
        private DevExpress.XtraEditors.CheckEdit ck_CRT_Sel_FX;
        private DevExpress.XtraLayout.LayoutControlItem lci_CRT_Sel_All;
        private DevExpress.XtraLayout.LayoutControlItem lci_CRT_Sel_FX;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem101;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem102;
        /// <summary>
        /// colCRTPositionIsSelected uses repositoryItemCheckEdit10, the credit counterpart of
        /// colStkPositionIsSelected with repositoryItemCheckEdit9.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCRTPositionIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraEditors.CheckEdit ck_CRT_ClosePart;
        private DevExpress.XtraEditors.CheckEdit ck_CRT_CloseAll;
        private DevExpress.XtraLayout.LayoutControlItem lci_CRT_ClosePart;
        private DevExpress.XtraLayout.LayoutControlItem lci_CRT_CloseAll;
        private DevExpress.XtraEditors.SimpleButton sb_CRTPositionBatchSell;
        private DevExpress.XtraLayout.LayoutControlItem lci_CRTPositionBatchSell;
        /// <summary>
        /// The stock and credit position grids each add three daily columns: buy volume, sell
        /// volume and profit ratio. Changing one grid's columns leaves the other's unchanged.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSTKPositionDailyBuyVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colSTKPositionDailySellVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colSTKPositionDailyProfitRatio;
        /// <summary>
        /// These three credit daily columns mirror the stock ones above. Each has its own FieldName
        /// setting, so both sets need updating together if the row type's properties change.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCRTPositionDailyBuyVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colCRTPositionDailySellVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colCRTPositionDailyProfitRatio;

        #endregion Controls



        #region IViewDisposeGuiDataSource Members


        #endregion IViewDisposeGuiDataSource Members
    }
}
