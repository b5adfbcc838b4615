/*
 * Holds the controls shared by the partial files of CreditTradeDataDisplayControl. A tab pane
 * carries pages for living orders, orders, trades, positions, assets, tnp_userdiy, a trade pool
 * and two basket pages. The order, trade, position and asset grid pairs and the living-order
 * control are public, so code outside the class can reach them directly. Everything else is
 * private and is only touched by the class's own parts.
 */
namespace Jallazo.SharedControls
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using Jallazo.BizAdapter;
    using Jallazo.Common;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Utility;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    public partial class CreditTradeDataDisplayControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Tab host for the tnp_ navigation pages declared in this class.
        /// </summary>
        private TabPane lyt_TabPane;
        private TabNavigationPage tnp_livingOrder;
        /// <summary>
        /// Public like the grid pairs below, so callers outside the class can read or bind it
        /// without going through the class.
        /// </summary>
        public CreditLivingOrderDisplayControl livingOrderDisplayControl;
        private TabNavigationPage tnp_order;
        /// <summary>
        /// Each public GridControl shows its rows through the GridView declared next to it.
        /// </summary>
        public GridControl gridControlOrder;
        public GridView gridViewOrder;
        private TabNavigationPage tnp_trade;
        public GridControl gridControlTrade;
        public GridView gridViewTrade;
        private TabNavigationPage tnp_position;
        /// <summary>
        /// Its MainView is gridViewPosition. That view allows multi-row selection, draws focus on
        /// the whole row rather than a cell, and hides the group panel.
        /// </summary>
        public GridControl gridControlPosition;
        public GridView gridViewPosition;
        private TabNavigationPage tnp_asset;
        public GridControl gridControlAsset;
        public GridView gridViewAsset;
        /// <summary>
        /// Style controller for the position tab's buttons, the 全选 box and most asset labels, so
        /// changing it restyles all of them at once.
        /// </summary>
        private LayoutControl layoutControl1;
        /// <summary>
        /// Equal minimum and maximum sizes pin the button at 70x22. Its click runs
        /// btnCloseAllPosition_Click.
        /// </summary>
        private SimpleButton btnCloseAllPosition;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem lciCloseAllPosition;
        private EmptySpaceItem esi_bottom;
        /// <summary>
        /// Loaded from the class's resource stream, with index 0 keyed down.png and index 1 keyed
        /// up.png. The asset hide toggles start on index 1.
        /// </summary>
        private DevExpress.Utils.ImageCollection imgs_topmost;

        /// <summary>
        /// Starts checked (EditValue true), with the caption 全选 in gold text.
        /// </summary>
        private CheckEdit ce_slt_all;

        private LayoutControlItem lci_slt_all;

        /// <summary>
        /// Shows the text 一键关注 and takes its styling from layoutControl1.
        /// </summary>
        private SimpleButton sbtn_add_portfolio;

        private LayoutControlItem lci_add_portfolio;

        private LabelControl labelControl11;

        private LayoutControlItem layoutControlItem22;

        /// <summary>
        /// Second style controller, used by the wider asset labels and by the underlined gold
        /// labels whose clicks run LcSXED_Click.
        /// </summary>
        private LayoutControl layoutControl2;

        private LayoutControlGroup layoutControlGroup1;

        private LayoutControlItem layoutControlItem2;

        private LabelControl ct_lc_asset1;

        private LayoutControlItem layoutControlItem3;

        private LabelControl ct_lc_asset2;

        private LabelControl ct_lc_asset3;

        private LabelControl ct_lc_asset4;

        private LabelControl ct_lc_asset5;

        private LabelControl ct_lc_asset6;

        private LayoutControlItem layoutControlItem4;

        private LayoutControlItem layoutControlItem5;

        private LayoutControlItem layoutControlItem6;

        private LayoutControlItem layoutControlItem7;

        private LayoutControlItem layoutControlItem8;

        private LabelControl ct_lc_asset7;

        private LabelControl ct_lc_asset8;

        private LabelControl ct_lc_asset9;

        private LayoutControlItem layoutControlItem9;

        private LayoutControlItem layoutControlItem10;

        private LayoutControlItem layoutControlItem11;
        private TabNavigationPage tnp_userdiy;
        private LayoutControl layoutControl3;
        private CheckEdit checkEdit1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem lci_ck_allOrder;
        private LayoutControl layoutControl4;
        private CheckEdit checkEdit2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem lci_ck_allTrade;
        private TabNavigationPage tnp_TradePoll;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup4;
        private GridControl gridCreditTradePool;
        private GridView gridViewCreditTradePool;
        private LayoutControlItem layoutControlItem14;
        private SimpleButton btn_Refsh;
        private CheckEdit ckeMergeSell;
        private CheckEdit ckeMergeBuy;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private EmptySpaceItem emptySpaceItem1;
        private LabelControl ct_lc_asset10;
        private LayoutControlItem layoutControlItem18;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LabelControl lcOrderTip;
        private LayoutControlItem lciOrderTip;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl lcTradeTip;
        private LayoutControlItem lciTradeTip;
        private EmptySpaceItem emptySpaceItem3;
        private LabelControl lcHideAsset;
        private LayoutControlItem layoutControlItem21;
        private TabNavigationPage tnp_BasketOrder;
        private TabNavigationPage tnp_BasketTrade;
        private MultiLevelGridControl multiLevelGridControl;
        private MultiLevelGridControl multiLevelGridControl1;
        private ToolTipController tool_tip;
        private LayoutControl layoutControl6;
        private LabelControl labelControl12;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControl layoutControl7;
        private LabelControl labelControl13;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private SimpleButton btnRsfFee;
        private LayoutControlItem layoutControlItem28;
        private EmptySpaceItem emptySpaceItem5;

        private System.ComponentModel.IContainer components = null;

        #endregion Fields
    }
}
