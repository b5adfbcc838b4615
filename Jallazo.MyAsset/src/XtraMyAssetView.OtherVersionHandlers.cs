/*
 * Builds and drives an asset panel that shows total, stock, futures and credit account figures in
 * pie charts, tree views and data grids, and lets the user narrow the order and trade grids with
 * check boxes. The constructor runs the designer setup before anything else, then prepares the
 * charts, the per-row button editors, the extra grid columns with their rights conditions, and a
 * title image. Each update-button handler reads its own group of check boxes, may clear a group
 * that is fully checked, sets a sort and writes filter strings onto grid columns found by name.
 * JoinOr is the shared helper that chains the optional filter parts with OR.
 */
using DevExpress.XtraCharts;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors;
using Jallazo.Common.Helper;
using Jallazo.Common.MetaData;
using Jallazo.Common.MetaData.Attribute;
using Jallazo.Common.Net;
using Jallazo.BizAdapter.Tora;
using Jallazo.BizAdapter.Ctp;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Entity;
using Jallazo.Common.Logger;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Jallazo.Common.Profile;
using Jallazo.Framework.UserInterface.Controls;
using Jallazo.Common.Instance;
using Jallazo.Common.Mvp;
using DevExpress.XtraCharts.Designer;
using Jallazo.MyAsset.controls;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, Jallazo.Common.Mvp.IXtraMyAssetView<Jallazo.BizAdapter.Mvp.XtraMyAssetPresenter>, Jallazo.Common.Mvp.IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Index of the selected stock tab page; starts at the first page.
        /// </summary>
        int stkSelectedPageIndex = 0;
        /// <summary>
        /// Created empty in the constructor and, being readonly, never replaced afterwards; only
        /// its entries can change. A duplicate key passed to Add throws ArgumentException, while
        /// the indexer setter overwrites the earlier entry for that key.
        /// </summary>
        private readonly Dictionary<string, AppAssetData> assestDataSrc;
        /// <summary>
        /// The constructor doesn't set this list, so it holds null until something assigns it.
        /// Reading Count or iterating it before then throws NullReferenceException.
        /// </summary>
        List<BaseData_spread_instrument> spreadInstrumentSrc;

        /// <summary>
        /// 显示当前出借界面用
        /// </summary>
        DepositeAcrossForm DepositeFrm;
        /// <summary>
        /// Per-row button editors cloned from the designer editors in the constructor; each clone
        /// keeps its own caption and enabled state.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mLiveOrderActionCloneEditor;
        /// <summary>
        /// Second clone of the stock live-order editor. It carries the 撤单 caption and is enabled
        /// from construction, beside the 改价 clone above.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mLiveOrderActionCloneEditorCancel;
        /// <summary>
        /// The credit live-order pair is cloned from the credit live-order editor, not the stock
        /// one. It uses the same 改价 and 撤单 captions, and both buttons start enabled.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mLiveCreditOrderActionCloneEditor;
        /// <summary>
        /// Enabled cancel clone for credit live orders. Together with the field above, it mirrors
        /// the stock live-order pair.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mLiveCreditOrderActionCloneEditorCancel;

        /// <summary>
        /// Stock holding buy clone. It is built with its button disabled, so the button shows but
        /// ignores clicks until Buttons[0].Enabled is set to true.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mToraHoldingActionCloneEditor;
        /// <summary>
        /// Stock holding sell clone. It is the only holding clone whose button is enabled at
        /// construction.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mToraHoldingActionCloneEditorSell;
        /// <summary>
        /// Credit holding buy clone, taken from the credit holding editor and disabled at
        /// construction.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mCreditHoldingActionCloneEditor;
        /// <summary>
        /// Credit holding sell clone. Unlike its stock counterpart, it starts disabled.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mCreditHoldingActionCloneEditorSell;

        /// <summary>
        /// Public asset totals, holding one value each for the whole account, stocks, futures and
        /// credit.
        /// </summary>
        public double TotAsset;
        /// <summary>
        /// The constructor sets none of these totals, so each reads 0.0, the double default, until
        /// assigned. Because they are public fields rather than properties, any caller can write
        /// them, and no change notification is raised.
        /// </summary>
        public double TotTdProfit;
        public double TotFltProfit;
        public double TotMargin;
        public double TotFrzMargin;
        public double TotAvailable;
        public double TotWithdrawable;
        /// <summary>
        /// The Fut fields form the futures group. Beyond the figures it shares with the Tot group,
        /// it also carries FutWithdraw and FutDeposit.
        /// </summary>
        public double FutAsset;
        public double FutTdProfit;
        public double FutFltProfit;
        public double FutMargin;
        public double FutFrzMargin;
        public double FutAvailable;
        public double FutWithdrawable;
        public double FutWithdraw;
        public double FutDeposit;
        /// <summary>
        /// In the stock group, the plain Stk, GT and All variants are separate fields, for example
        /// StkAvailable, GTAvailable and AllStkAvailable. None of them is computed from the others
        /// here.
        /// </summary>
        public double AllStkAsset;
        public double StkAsset;
        public double StkTdProfit;
        public double StkFltProfit;
        public double StkValue;
        public double StkAvailable;
        public double GTAvailable;
        public double AllStkAvailable;
        public double StkWithdrawable;
        public double GTWithdrawable;
        public double AllStkWithdrawable;
        public double StkWithdraw;
        public double StkFrozenCash;
        public double StkFrozenCommion;
        /// <summary>
        /// The Crt fields form the credit group, the largest of the four. Long and short debt
        /// amount and profit pairs close it.
        /// </summary>
        public double CrtTotAsset;
        public double AllCrtTotAsset;
        public double CrtNetAsset;
        public double CrtTotDebt;
        public double CrtAvailable;
        public double CrtGTAvailable;
        public double AllCrtAvailable;
        public double CrtFetchable;
        public double CrtGTFetchable;
        public double AllCrtFetchable;
        public double CrtAvailMargin;
        public double CrtFrozenCash;
        public double CrtFrozenCommion;
        public double CrtWeiChiBiLi;
        public double CrtStkValue;
        public double CrtErDu;
        public double CrtLeftErDe;
        public double CrtLongDebtAmt;
        public double CrtLongDebtPft;
        public double CrtShortDebtAmt;
        public double CrtShortDebtPft;

        /// <summary>
        /// Builds the panel: designer controls first, then the four pie charts, then per-row button
        /// editors cloned from the designer editors, then grid columns and rights, and last the
        /// title image.
        /// </summary>
        public XtraMyAssetView()
        {
            // Must run first, because every step below reads controls and repository editors that
            // the designer creates here.
            InitializeComponent();

            // The pie charts are set up before any data arrives, so asset updates always find an
            // initialised chart.
            InitTotPieChart();
            InitStkPieChart();
            InitFutPieChart();
            InitCreditPieChart();

            // Keyed by string; starts empty, so lookups before the first asset update find
            // nothing.
            assestDataSrc = new Dictionary<string, AppAssetData>();

            // Each clone gets its own caption and enabled state, so live-order rows can show a
            // different button without changing the shared designer editor.
            this.mLiveOrderActionCloneEditor = gridLiveOrderActionButtonEdit.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            // Buttons[0] assumes the source editor defines at least one button; if it has none,
            // the indexing fails and so does the constructor.
            this.mLiveOrderActionCloneEditor.Buttons[0].Caption = "改价";
            // Enabled is set explicitly, so this clone's button is clickable whatever state the
            // source editor was in.
            this.mLiveOrderActionCloneEditor.Buttons[0].Enabled = true;

            // Second clone of the same source editor, so the cancel button stays separate from the
            // price-change clone above.
            this.mLiveOrderActionCloneEditorCancel = gridLiveOrderActionButtonEdit.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.mLiveOrderActionCloneEditorCancel.Buttons[0].Caption = "撤单";
            this.mLiveOrderActionCloneEditorCancel.Buttons[0].Enabled = true;

            // Credit live-order clones come from gridLiveCreditOrderActionButtonEdit. Credit rows
            // therefore use their own source editor while matching the stock captions.
            this.mLiveCreditOrderActionCloneEditor = gridLiveCreditOrderActionButtonEdit.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.mLiveCreditOrderActionCloneEditor.Buttons[0].Caption = "改价";
            this.mLiveCreditOrderActionCloneEditor.Buttons[0].Enabled = true;

            this.mLiveCreditOrderActionCloneEditorCancel = gridLiveCreditOrderActionButtonEdit.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.mLiveCreditOrderActionCloneEditorCancel.Buttons[0].Caption = "撤单";
            this.mLiveCreditOrderActionCloneEditorCancel.Buttons[0].Enabled = true;

            // Holding-row clones: the buy button starts disabled and the sell button enabled.
            this.mToraHoldingActionCloneEditor = gridStkHoldingButtonEdit.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            // The 买入 caption with Enabled set to false means the button is drawn in the cell but
            // does not respond until it is enabled.
            this.mToraHoldingActionCloneEditor.Buttons[0].Caption = "买入";
            this.mToraHoldingActionCloneEditor.Buttons[0].Enabled = false;

            // The sell button is a separate clone, so enabling it here leaves the buy clone above
            // disabled.
            this.mToraHoldingActionCloneEditorSell = gridStkHoldingButtonEdit.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.mToraHoldingActionCloneEditorSell.Buttons[0].Caption = "卖出";
            this.mToraHoldingActionCloneEditorSell.Buttons[0].Enabled = true;

            // Credit holding clones come from creditHoldingButtonEdit, not from the stock holding
            // editor.
            this.mCreditHoldingActionCloneEditor = creditHoldingButtonEdit.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.mCreditHoldingActionCloneEditor.Buttons[0].Caption = "买入";
            this.mCreditHoldingActionCloneEditor.Buttons[0].Enabled = false;

            // For credit holdings both clones start disabled, unlike the stock holding pair above.
            this.mCreditHoldingActionCloneEditorSell = creditHoldingButtonEdit.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.mCreditHoldingActionCloneEditorSell.Buttons[0].Caption = "卖出";
            this.mCreditHoldingActionCloneEditorSell.Buttons[0].Enabled = false;


            // Columns are added before RefreshColumns, so the grid rebuilds with the added set.
            gridStkCombOrder.AddGridViewColumns(MetaDataConst.UI_GRD_VIEW_COL_BASE_CTL_TYPE_MLG);
            gridStkCombOrder.RefreshColumns();

            // Rights conditions are set after the columns exist, keyed by the form name and trade
            // area.
            gridStkCombOrder.SetAgisServRightMultiConds(WorkFormName.SmartStockCombOrder.ToString(), WorkAreaName.ToraTrade);

            // The credit comb-order grid goes through the same add, refresh and rights sequence.
            // It uses the SmartCreditCombOrder form name and the CtpTrade area.
            gridCrtCombOrder.AddGridViewColumns(MetaDataConst.UI_GRD_VIEW_COL_BASE_CTL_TYPE_MLG);
            gridCrtCombOrder.RefreshColumns();

            // Stock comb orders use the ToraTrade area while credit comb orders use CtpTrade, so
            // the two grids are given distinct rights conditions.
            gridCrtCombOrder.SetAgisServRightMultiConds(WorkFormName.SmartCreditCombOrder.ToString(), WorkAreaName.CtpTrade);

            // The repay-transfer grid repeats the sequence. Its form name is SmartAssetCrt and its
            // area is CtpAccountInfo, unlike the two comb-order grids.
            gridCrtRepayTransfer.AddGridViewColumns(MetaDataConst.UI_GRD_VIEW_COL_BASE_CTL_TYPE_MLG);
            gridCrtRepayTransfer.RefreshColumns();

            gridCrtRepayTransfer.SetAgisServRightMultiConds(WorkFormName.SmartAssetCrt.ToString(), WorkAreaName.CtpAccountInfo);

            

            // Manifest resource name; it must match the embedded resource exactly.
            // GetManifestResourceStream returns null for an unknown name, and the Bitmap
            // constructor then throws, so the constructor fails.
            var ImgSource = "BRATENEX.OrderManagement.Source.Bll.Jallazo.Asset.Images.title.png";
            // GetType() returns the runtime type, so the resource is looked up in the assembly
            // that defines the instance's actual class. For a subclass declared elsewhere, that
            // can be a different assembly from this one.
            var ImgStream = (this.GetType().Assembly.GetManifestResourceStream(ImgSource));
            // The stream is not disposed here. GDI+ needs a bitmap's source stream to stay open
            // for as long as the bitmap is used, so closing it early would break later drawing.
            Bitmap imgTmp = new Bitmap(ImgStream);
            // These settings apply to the repository editor, so every grid cell that uses it
            // centres its image and clips it rather than scaling it.
            repositoryItemPictureEdit1.ImageAlignment = StringAlignment.Center;
            repositoryItemPictureEdit1.SizeMode = PictureSizeMode.Clip;
            // NullText is cleared, so cells without an image show no placeholder text.
            repositoryItemPictureEdit1.NullText = "";

            // The title bitmap is kept in the image collection, which holds the reference for the
            // control's lifetime.
            imgs_topmost.Images.Add(imgTmp);

        }



        #region Event Handlers:



        private void xtraUserControl1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Applies the buy/sell and exchange check boxes to the stock order grid as sort and column
        /// filters.
        /// </summary>
        private void stkTradeUpdateBtn_Click(object sender, EventArgs e)
        {
            // Both sides checked is treated as no side chosen: the boxes are cleared before the
            // flags are read.
            if (ckeBuy.CheckState == CheckState.Checked && ckeSell.CheckState == CheckState.Checked)
            {
                // Resetting changes the boxes the user sees, not only local flags, so after the
                // click both side boxes appear cleared.
                ckeBuy.CheckState = CheckState.Unchecked;
                ckeSell.CheckState = CheckState.Unchecked;
            }
            // All three exchanges checked is cleared the same way, so the flags below see none of
            // them checked.
            if (ckeSH.CheckState == CheckState.Checked && ckeSZ.CheckState == CheckState.Checked && ckeBJ.CheckState == CheckState.Checked)
            {
                // Only the all-three case is cleared. Two checked exchanges, for example SH and SZ
                // with BJ clear, are kept as chosen.
                ckeSH.CheckState = CheckState.Unchecked;
                ckeSZ.CheckState = CheckState.Unchecked;
                ckeBJ.CheckState = CheckState.Unchecked;
            }


            // Flags are read only after the resets above, so they reflect the cleared state.
            var buyChecked = ckeBuy.CheckState == CheckState.Checked;
            var sellChecked = ckeSell.CheckState == CheckState.Checked;
            // Example: buy checked, sell clear, SH and SZ checked, BJ clear. Nothing is reset. The
            // direction sort applies because buy and sell differ, and the exchange sort does not
            // because SH and SZ match. The direction filter becomes [DirectionStr] = '买' and the
            // exchange filter becomes [Exchange] = '上交' OR [Exchange] = '深交'.
            var shChecked = ckeSH.CheckState == CheckState.Checked;
            // Example with every box checked: both resets run and all five flags read false.
            // Neither sort condition holds because each pair now matches, and JoinOr returns an
            // empty string for both filters.
            var szChecked = ckeSZ.CheckState == CheckState.Checked;
            // bjChecked feeds only the exchange filter. It takes no part in either sort condition,
            // since those compare buy with sell and SH with SZ only.
            var bjChecked = ckeBJ.CheckState == CheckState.Checked;

            //先买后卖排序(Sort by Buy first and then Sell)
            if (ckeBuy.CheckState != ckeSell.CheckState)
            {
                // ClearAndAddRange replaces the whole sort, so when the exchange sort below also
                // applies, it replaces this direction sort.
                this.gridViewStkOrder.SortInfo.ClearAndAddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.colDirectionStr, DevExpress.Data.ColumnSortOrder.Descending)});
            }
            //先上后深排序(Sort by Shanghai first and then Shenzhen )
            if (ckeSH.CheckState != ckeSZ.CheckState)
            {
                // Runs after the direction sort, so when both sides and exchanges differ, the grid
                // ends up sorted by exchange only.
                this.gridViewStkOrder.SortInfo.ClearAndAddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.colExchange, DevExpress.Data.ColumnSortOrder.Descending)});
            }

            //是否包含买入(Include Buy or not)            
            var directionFilter = buyChecked ? "[DirectionStr] = '买'" : "";

            //是否包含卖出(Include Sell or not)
            this.gridViewStkOrder.Columns["colDirectionStr"].FilterInfo =
                new ColumnFilterInfo(JoinOr(directionFilter, sellChecked ? "[DirectionStr] = '卖'" : ""), "买卖");

            //是否包含上交所(Include Shanghai Exchange or not)
            var exchangeFilter = shChecked ? "[Exchange] = '上交'" : "";

            //是否包含深交所(Include Shenzhen Excging or not)
            exchangeFilter = JoinOr(exchangeFilter, szChecked ? "[Exchange] = '深交'" : "");

            //是否包含北交所 (Include Beijing Exchange or not)
            this.gridViewStkOrder.Columns["colExchange"].FilterInfo =
                new ColumnFilterInfo(JoinOr(exchangeFilter, bjChecked ? "[Exchange] = '北交'" : ""), "交易所");
        }
        /// <summary>
        /// Applies the credit trade check boxes to the credit trade grid. Unlike the other
        /// handlers, it has no reset when every box is checked.
        /// </summary>
        private void creditTradeUpdateBtn_Click(object sender, EventArgs e)
        {
            // Flags are read straight from the boxes, with no group reset first, so a full
            // selection is read as all true and the boxes keep their checks.
            var buyChecked = ckeCreditTradeBuy.CheckState == CheckState.Checked;
            // The 证买入 condition below needs buyChecked and sellChecked to differ. With both true
            // or both false, that assignment gets an empty string instead.
            var sellChecked = ckeCreditTradeSell.CheckState == CheckState.Checked;
            // creditBuyChecked appears in two conditions: against creditSellChecked for 信买入, and
            // against buyChecked for 倍买开仓.
            var creditBuyChecked = ckeCreditTradeCreditBuy.CheckState == CheckState.Checked;
            // creditSellChecked likewise pairs with creditBuyChecked, and also with sellChecked
            // for 倍卖平仓.
            var creditSellChecked = ckeCreditTradeCreditSell.CheckState == CheckState.Checked;
            // Each exchange flag chooses between an equality and an inequality condition. For
            // example, shChecked true gives [Exchange_credit] = '上交', and false gives
            // [Exchange_credit] <> '上交'.
            var shChecked = ckeCreditTradeSH.CheckState == CheckState.Checked;
            // The three exchange flags also drive the first condition on colDirectionStr3. It is
            // non-empty only when the flags are not all equal, for example SH and SZ checked with
            // BJ clear.
            var szChecked = ckeCreditTradeSZ.CheckState == CheckState.Checked;
            // Every condition in this handler is passed with ColumnFilterType.Or, and none goes
            // through JoinOr, so each string holds a single condition.
            var bjChecked = ckeCreditTradeBJ.CheckState == CheckState.Checked;

            // An empty filter string is passed when the exchange boxes all agree; a filter is set
            // only when at least one of them differs.
            gridViewCreditTrade.Columns["colDirectionStr3"].FilterInfo =
                new ColumnFilterInfo(bjChecked != szChecked || bjChecked != shChecked ? "IsNullOrEmpty([DirectionStr4])" : "",
                ColumnFilterType.Or);
            //是否包含买入(Include Buy or not)            
            gridViewCreditTrade.Columns["colDirectionStr3"].FilterInfo =
                new ColumnFilterInfo(buyChecked != sellChecked ? "[DirectionStr3] = '证买入'" : "",
                ColumnFilterType.Or);

            // The credit-buy filter applies only when exactly one of the two credit boxes is
            // checked.
            gridViewCreditTrade.Columns["colDirectionStr3"].FilterInfo =
                new ColumnFilterInfo(creditBuyChecked != creditSellChecked ? "[DirectionStr3] = '信买入'" : "",
                ColumnFilterType.Or);

            // Compares the plain-buy box with the credit-buy box, so it applies when exactly one
            // of the two buy kinds is checked.
            gridViewCreditTrade.Columns["colDirectionStr3"].FilterInfo =
                new ColumnFilterInfo(buyChecked != creditBuyChecked ? "[DirectionStr3] = '倍买开仓'" : "",
                ColumnFilterType.Or);

            // Same rule for the two sell boxes, plain and credit.
            gridViewCreditTrade.Columns["colDirectionStr3"].FilterInfo =
                new ColumnFilterInfo(sellChecked != creditSellChecked ? "[DirectionStr3] = '倍卖平仓'" : "",
                ColumnFilterType.Or);

            //是否包含上交所(Include Shanghai Exchange or not)
            gridViewCreditTrade.Columns["colExchange_credit"].FilterInfo =
                new ColumnFilterInfo(shChecked ? "[Exchange_credit] = '上交'" : "[Exchange_credit] <> '上交'",
                ColumnFilterType.Or);

            //是否包含深交所(Include Shenzhen Excging or not)
            gridViewCreditTrade.Columns["colExchange_credit"].FilterInfo =
                new ColumnFilterInfo(szChecked ? "[Exchange_credit] = '深交'" : "[Exchange_credit] <> '深交'",
                ColumnFilterType.Or);

            //是否包含北交所 (Include Beijing Exchange or not)
            gridViewCreditTrade.Columns["colExchange_credit"].FilterInfo =
                new ColumnFilterInfo(bjChecked ? "[Exchange_credit] = '北交'" : "[Exchange_credit] <> '北交'",
                ColumnFilterType.Or);
        }

        /// <summary>
        /// Applies the credit order check boxes to the credit order grid as a sort and as column
        /// filters.
        /// </summary>
        private void creditOrderUpdateBtn_Click(object sender, EventArgs e)
        {
            // All four direction boxes checked counts as no direction chosen, and all four are
            // cleared.
            if (ckeCreditOrderCreditSell.CheckState == CheckState.Checked && ckeCreditOrderCreditBuy.CheckState == CheckState.Checked
                && ckeCreditOrderBuy.CheckState == CheckState.Checked && ckeCreditOrderSell.CheckState == CheckState.Checked)
            {
                // Partial selections, for example three of the four direction boxes, are left as
                // they are; only the full set is cleared.
                ckeCreditOrderCreditSell.CheckState = CheckState.Unchecked;
                ckeCreditOrderCreditBuy.CheckState = CheckState.Unchecked;
                ckeCreditOrderBuy.CheckState = CheckState.Unchecked;
                ckeCreditOrderSell.CheckState = CheckState.Unchecked;
            }

            // All three exchanges checked is cleared the same way.
            if (ckeCreditOrderSH.CheckState == CheckState.Checked && ckeCreditOrderSZ.CheckState == CheckState.Checked && ckeCreditOrderBJ.CheckState == CheckState.Checked)
            {
                // The exchange reset is independent of the direction reset, so on one click
                // either, both or neither may run.
                ckeCreditOrderSH.CheckState = CheckState.Unchecked;
                ckeCreditOrderSZ.CheckState = CheckState.Unchecked;
                ckeCreditOrderBJ.CheckState = CheckState.Unchecked;
            }


            // Read after the resets, so a full selection reads as all false.
            var creditSellChecked = ckeCreditOrderCreditSell.CheckState == CheckState.Checked;
            // Example: buy and credit-buy checked, the others clear, SH checked alone. No reset
            // runs. The direction sort applies because buy and sell differ, then the exchange sort
            // replaces it because SH and SZ differ. The direction filter becomes [DirectionStr4] =
            // '证买入' OR [DirectionStr4] = '信买入' and the exchange filter becomes [Exchange_credit] =
            // '上交'.
            var creditBuyChecked = ckeCreditOrderCreditBuy.CheckState == CheckState.Checked;
            // Filter parts are joined in the order buy, sell, credit buy, credit sell. The OR
            // string always lists them in that order, whatever order the boxes were clicked in.
            var buyChecked = ckeCreditOrderBuy.CheckState == CheckState.Checked;
            // The sort looks only at the plain buy and sell boxes. Credit-buy and credit-sell
            // shape the filter but never the sort.
            var sellChecked = ckeCreditOrderSell.CheckState == CheckState.Checked;
            // The exchange sort compares SH with SZ only. A BJ-only selection leaves SH and SZ
            // equal, so no exchange sort is set.
            var shChecked = ckeCreditOrderSH.CheckState == CheckState.Checked;
            var szChecked = ckeCreditOrderSZ.CheckState == CheckState.Checked;
            var bjChecked = ckeCreditOrderBJ.CheckState == CheckState.Checked;

            //先买后卖排序(Sort by Buy first and then Sell)
            if (ckeCreditOrderBuy.CheckState != ckeCreditOrderSell.CheckState)
            {
                // The direction sort is replaced by the exchange sort below when both conditions
                // hold.
                this.gridViewCreditOrder.SortInfo.ClearAndAddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.colDirectionStr4, DevExpress.Data.ColumnSortOrder.Descending)});
            }
            //先上后深排序(Sort by Shanghai first and then Shenzhen )
            if (ckeCreditOrderSH.CheckState != ckeCreditOrderSZ.CheckState)
            {
                this.gridViewCreditOrder.SortInfo.ClearAndAddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.colExchange_credit1, DevExpress.Data.ColumnSortOrder.Descending)});
            }
            //是否包含买入(Include Buy or not)
            var directionFilter = buyChecked ? "[DirectionStr4] = '证买入'" : "";

            //是否包含卖出(Include Sell or not)
            directionFilter = JoinOr(directionFilter, sellChecked ? "[DirectionStr4] = '证卖出'" : "");

            //是否包含融资买入(Include Margin Credit Buy or not)
            directionFilter = JoinOr(directionFilter, creditBuyChecked ? "[DirectionStr4] = '信买入'" : "");

            //是否包含融券卖出(Include Margin Credit Sell or not)
            gridViewCreditOrder.Columns["colDirectionStr4"].FilterInfo =
                new ColumnFilterInfo(JoinOr(directionFilter, creditSellChecked ? "[DirectionStr4] = '信卖出'" : ""),
                ColumnFilterType.Or);

            //是否包含上交所(Include Shanghai Exchange or not)
            var exchangeFilter = shChecked ? "[Exchange_credit] = '上交'" : "";

            //是否包含深交所(Include Shenzhen Excging or not)
            exchangeFilter = JoinOr(exchangeFilter, szChecked ? "[Exchange_credit] = '深交'" : "");

            //是否包含北交所 (Include Beijing Exchange or not)
            gridViewCreditOrder.Columns["colExchange_credit1"].FilterInfo =
                new ColumnFilterInfo(JoinOr(exchangeFilter, bjChecked ? "[Exchange_credit] = '北交'" : ""),
                ColumnFilterType.Or);
        }
        #endregion

        /// <summary>
        /// Applies the stock algorithmic-order check boxes to the stock comb-order grid.
        /// </summary>
        private void stockOrderUpdateBtn_Click(object sender, EventArgs e)
        {
            // Both sides checked is reset to neither, as in the stock trade handler.
            if (ckeToraSOrderBuy.CheckState == CheckState.Checked && ckeToraSOrderSell.CheckState == CheckState.Checked)
            {
                // Clearing both makes the two boxes match, so the direction sort condition further
                // down is false after a reset.
                ckeToraSOrderBuy.CheckState = CheckState.Unchecked;
                ckeToraSOrderSell.CheckState = CheckState.Unchecked;
            }

            // All three exchanges checked is reset to none.
            if (ckeToraSOrderSH.CheckState == CheckState.Checked && ckeToraSOrderSZ.CheckState == CheckState.Checked && ckeToraSOrderBJ.CheckState == CheckState.Checked)
            {
                // As with direction, only the all-three case resets. SH and BJ checked without SZ
                // stay as chosen.
                ckeToraSOrderSH.CheckState = CheckState.Unchecked;
                ckeToraSOrderSZ.CheckState = CheckState.Unchecked;
                ckeToraSOrderBJ.CheckState = CheckState.Unchecked;
            }


            // Example: sell checked alone and BJ checked alone. The direction sort on gridColumn66
            // applies because buy and sell differ. SH and SZ are both clear, so there is no
            // exchange sort. The direction filter becomes [CombOffsetFlagStr] = '卖出' and the
            // exchange filter becomes [ExchangeStr] = '北交'.
            var buyChecked = ckeToraSOrderBuy.CheckState == CheckState.Checked;
            // Here the direction texts are 买入 and 卖出, compared on CombOffsetFlagStr. The stock
            // trade handler uses 买 and 卖 on DirectionStr instead.
            var sellChecked = ckeToraSOrderSell.CheckState == CheckState.Checked;
            // The exchange texts match the other handlers, 上交, 深交 and 北交, but here they are
            // compared on the ExchangeStr field.
            var shChecked = ckeToraSOrderSH.CheckState == CheckState.Checked;
            var szChecked = ckeToraSOrderSZ.CheckState == CheckState.Checked;
            var bjChecked = ckeToraSOrderBJ.CheckState == CheckState.Checked;

            //先买后卖排序(Sort by Buy first and then Sell)
            if (ckeToraSOrderBuy.CheckState != ckeToraSOrderSell.CheckState)
            {
                // Sorts on the flag column descending; it is replaced when the exchange sort below
                // also applies.
                this.gridViewStkCombOrder.SortInfo.ClearAndAddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.gridColumn66, DevExpress.Data.ColumnSortOrder.Descending)});
            }
            //先上后深排序(Sort by Shanghai first and then Shenzhen )
            if (ckeToraSOrderSH.CheckState != ckeToraSOrderSZ.CheckState)
            {
                // gridColumn65 is both the exchange sort column and, looked up by name, the column
                // that receives the exchange filter. gridColumn66 plays the same two roles for
                // direction.
                this.gridViewStkCombOrder.SortInfo.ClearAndAddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.gridColumn65, DevExpress.Data.ColumnSortOrder.Descending)});
            }

            //是否包含买入(Include Buy or not)            
            var directionFilter = buyChecked ? "[CombOffsetFlagStr] = '买入'" : "";

            //是否包含卖出(Include Sell or not)
            this.gridViewStkCombOrder.Columns["gridColumn66"].FilterInfo =
                new ColumnFilterInfo(JoinOr(directionFilter, sellChecked ? "[CombOffsetFlagStr] = '卖出'" : ""), "买卖");

            //是否包含上交所(Include Shanghai Exchange or not)
            var exchangeFilter = shChecked ? "[ExchangeStr] = '上交'" : "";

            //是否包含深交所(Include Shenzhen Excging or not)
            exchangeFilter = JoinOr(exchangeFilter, szChecked ? "[ExchangeStr] = '深交'" : "");

            //是否包含北交所 (Include Beijing Exchange or not)
            this.gridViewStkCombOrder.Columns["gridColumn65"].FilterInfo =
                new ColumnFilterInfo(JoinOr(exchangeFilter, bjChecked ? "[ExchangeStr] = '北交'" : ""), "交易所");

        }

        /// <summary>
        /// Applies the credit algorithmic-order check boxes to the credit comb-order grid.
        /// </summary>
        private void creditSOrderUpdateBtn_Click(object sender, EventArgs e)
        {
            // All four direction boxes checked is reset to none.
            if (ckeCreditSOrderBuy.CheckState == CheckState.Checked
                && ckeCreditSOrderSell.CheckState == CheckState.Checked
                && ckeCreditSOrderCreditBuy.CheckState == CheckState.Checked
                && ckeCreditSOrderCreditSell.CheckState == CheckState.Checked)
            {
                // The four-box reset is all or nothing; with three boxes checked, all stay as they
                // are.
                ckeCreditSOrderBuy.CheckState = CheckState.Unchecked;
                ckeCreditSOrderSell.CheckState = CheckState.Unchecked;
                ckeCreditSOrderCreditBuy.CheckState = CheckState.Unchecked;
                ckeCreditSOrderCreditSell.CheckState = CheckState.Unchecked;
            }

            // All three exchanges checked is reset to none.
            if (ckeCreditSOrderSH.CheckState == CheckState.Checked
                && ckeCreditSOrderSZ.CheckState == CheckState.Checked
                && ckeCreditSOrderBJ.CheckState == CheckState.Checked)
            {
                // Example: with SH, SZ and BJ all checked, all three are cleared. The exchange
                // filter built below is then an empty string, and no exchange sort runs because SH
                // and SZ match.
                ckeCreditSOrderSH.CheckState = CheckState.Unchecked;
                ckeCreditSOrderSZ.CheckState = CheckState.Unchecked;
                ckeCreditSOrderBJ.CheckState = CheckState.Unchecked;
            }


            // Example: buy and credit-sell checked, SZ checked alone. The direction sort on
            // gridColumn82 applies because buy and sell differ, then the exchange sort on
            // gridColumn83 replaces it because SH and SZ differ. The exchange filter is
            // [ExchangeStr] = '深交' and the direction filter is [CombOffsetFlagStr1] = '证买入' OR
            // [CombOffsetFlagStr1] = '信卖出'.
            var buyChecked = ckeCreditSOrderBuy.CheckState == CheckState.Checked;
            var sellChecked = ckeCreditSOrderSell.CheckState == CheckState.Checked;
            // Direction parts are joined as buy, credit buy, sell, credit sell. The credit order
            // handler uses a different order, joining sell before credit buy.
            var creditBuyChecked = ckeCreditSOrderCreditBuy.CheckState == CheckState.Checked;
            var creditSellChecked = ckeCreditSOrderCreditSell.CheckState == CheckState.Checked;
            // The exchange filter is built in one nested JoinOr expression rather than step by
            // step. The result still lists SH, then SZ, then BJ.
            var shChecked = ckeCreditSOrderSH.CheckState == CheckState.Checked;
            var szChecked = ckeCreditSOrderSZ.CheckState == CheckState.Checked;
            var bjChecked = ckeCreditSOrderBJ.CheckState == CheckState.Checked;

            //先买后卖排序(Sort by Buy first and then Sell)
            if (ckeCreditSOrderBuy.CheckState != ckeCreditSOrderSell.CheckState)
            {
                // Descending sort on the direction column; it is replaced by the exchange sort
                // when that condition also holds.
                this.gridViewCrtCombOrder.SortInfo.ClearAndAddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.gridColumn82, DevExpress.Data.ColumnSortOrder.Descending)});
            }
            //先上后深排序(Sort by Shanghai first and then Shenzhen )
            if (ckeCreditSOrderSH.CheckState != ckeCreditSOrderSZ.CheckState)
            {
                // gridColumn83 is sorted here and then receives the exchange filter by name in the
                // next statement.
                this.gridViewCrtCombOrder.SortInfo.ClearAndAddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.gridColumn83, DevExpress.Data.ColumnSortOrder.Descending)});
            }

            // Rows of the checked exchanges are shown. An empty filter string is passed when no
            // exchange is checked.
            gridViewCrtCombOrder.Columns["gridColumn83"].FilterInfo =
                new ColumnFilterInfo(JoinOr(JoinOr(shChecked ? "[ExchangeStr] = '上交'" : "", szChecked ? "[ExchangeStr] = '深交'" : ""), bjChecked ? "[ExchangeStr] = '北交'" : ""),
                ColumnFilterType.Or);
            //是否包含买入(Include Buy or not)            
            var directionFilter = buyChecked ? "[CombOffsetFlagStr1] = '证买入'" : "";

            // Only the credit-buy part is added here. When neither buy box is checked, JoinOr("",
            // "") leaves the filter empty.
            directionFilter = JoinOr(directionFilter, creditBuyChecked ? "[CombOffsetFlagStr1] = '信买入'" : "");

            // The direction conditions are joined into one filter on the direction column, apart
            // from the exchange column.
            directionFilter = JoinOr(directionFilter, sellChecked ? "[CombOffsetFlagStr1] = '证卖出'" : "");

            // The direction filter is written to the column looked up by the name
            // colCombOffsetFlagStr1, while the direction sort uses the gridColumn82 field.
            gridViewCrtCombOrder.Columns["colCombOffsetFlagStr1"].FilterInfo =
                new ColumnFilterInfo(JoinOr(directionFilter, creditSellChecked ? "[CombOffsetFlagStr1] = '信卖出'" : ""),
                ColumnFilterType.Or);
        }

        /// <summary>
        /// Joins two filter fragments with OR, skipping an empty side. For example, ("", "x") gives
        /// "x", ("x", "") gives "x", ("a", "b") gives "a OR b" and ("", "") gives "". No
        /// parentheses are added, so chaining calls gives a flat "a OR b OR c". A null argument
        /// throws NullReferenceException on Length; every caller passes literals or earlier JoinOr
        /// results.
        /// </summary>
        private static string JoinOr(string left, string right)
        {
            // Checked first, so when both sides are empty, the empty right side is what is
            // returned.
            if (left.Length == 0) return right;
            if (right.Length == 0) return left;
            // This is plain concatenation, so each fragment must already be a complete condition.
            // Each join adds the four-character separator between the two fragments.
            return left + " OR " + right;
        }

        /// <summary>
        /// These control fields have no initializers, so each is null until assigned. That is why
        /// the constructor calls InitializeComponent before any other step.
        /// </summary>
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        DevExpress.XtraLayout.LayoutControlGroup Root;
        System.Windows.Forms.BindingSource appToraOrderDataBindingSource;
        System.Windows.Forms.BindingSource appToraTradeDataBindingSource;
        System.Windows.Forms.BindingSource appCtpOrderDataBindingSource;
        System.Windows.Forms.BindingSource appCtpTradeDataBindingSource;
        DevExpress.XtraCharts.ChartControl chartPieTotAsset;
        DevExpress.XtraEditors.GroupControl groupControl5;
        DevExpress.XtraLayout.LayoutControl layoutControl6;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        DevExpress.XtraLayout.LayoutControlItem bsCrtRepayTransfer1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        DevExpress.XtraCharts.ChartControl chartPieStk;
        DevExpress.XtraCharts.ChartControl chartPieFut;
        DevExpress.XtraLayout.LayoutControl lytStkPage;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        DevExpress.XtraGrid.GridControl gridFill;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewStkTrade;
        /// <summary>
        /// stkTradeUpdateBtn_Click uses colDirectionStr as the direction sort column for
        /// gridViewStkOrder.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
        DevExpress.XtraGrid.Columns.GridColumn colSecurityId;
        DevExpress.XtraGrid.Columns.GridColumn colFillAmount;
        DevExpress.XtraGrid.Columns.GridColumn colTradeTime;
        DevExpress.XtraGrid.GridControl gridOrder;
        /// <summary>
        /// stkTradeUpdateBtn_Click sorts and filters this view. It finds the filter columns by the
        /// names colDirectionStr and colExchange, so renaming those columns makes the lookups fail.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView gridViewStkOrder;
        DevExpress.XtraGrid.Columns.GridColumn colDirectionStr1;
        DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr;
        DevExpress.XtraGrid.Columns.GridColumn colLimitPrice;
        DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal;
        DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded;
        DevExpress.XtraGrid.Columns.GridColumn colInsertTime;
        DevExpress.XtraGrid.Columns.GridColumn colCancleTime;
        DevExpress.XtraGrid.Columns.GridColumn colOrderStatusMsg;
        DevExpress.XtraLayout.LayoutControl lytFutPage;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewFutPosition;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        DevExpress.XtraGrid.Columns.GridColumn colDirectionStr2;
        DevExpress.XtraGrid.GridControl gridControl3;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewFutTrade;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        DevExpress.XtraGrid.Columns.GridColumn colOffsetFlagStr;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        DevExpress.XtraGrid.GridControl gridControl2;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewFutOrder;
        DevExpress.XtraGrid.Columns.GridColumn colInstrumentID;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        DevExpress.XtraGrid.Columns.GridColumn colOffsetFlagStr1;
        DevExpress.XtraGrid.Columns.GridColumn colExchangeID;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        DevExpress.XtraGrid.Columns.GridColumn ctpCancleTime;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        System.Windows.Forms.BindingSource appToraPositionDataBindingSource;
        DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        DevExpress.XtraGrid.Columns.GridColumn colSecurityName1;
        DevExpress.XtraGrid.Columns.GridColumn colPositionHedge;
        DevExpress.XtraGrid.Columns.GridColumn colFloatingProfitPer;
        DevExpress.XtraGrid.Columns.GridColumn colFuturePositionFltProfit;
        DevExpress.XtraGrid.Columns.GridColumn colPositionCurPrice;
        System.Windows.Forms.BindingSource appCtpPositionDataBindingSource;
        DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOrginal;
        DevExpress.XtraBars.Navigation.TabPane stkTradeTabPanel;
        DevExpress.XtraBars.Navigation.TabNavigationPage stkPositionPage;
        DevExpress.XtraBars.Navigation.TabNavigationPage stkTradePage;
        DevExpress.XtraBars.Navigation.TabNavigationPage stkOrderPage;
        DevExpress.XtraBars.Navigation.TabPane futTradeTabPanel;
        DevExpress.XtraBars.Navigation.TabNavigationPage futPositionPage;
        DevExpress.XtraBars.Navigation.TabNavigationPage futTradePage;
        DevExpress.XtraBars.Navigation.TabNavigationPage futOrderPage;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        DevExpress.XtraBars.Navigation.TabPane trsfContentTabPanel;
        DevExpress.XtraBars.Navigation.TabNavigationPage stkPage;
        DevExpress.XtraBars.Navigation.TabNavigationPage futPage;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        DevExpress.XtraBars.Navigation.TabNavigationPage creditPage;
        DevExpress.XtraLayout.LayoutControl lytCreditPage;
        DevExpress.XtraCharts.ChartControl chartPieCredit;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        DevExpress.XtraBars.Navigation.TabPane creditTbPanel;
        DevExpress.XtraBars.Navigation.TabNavigationPage creditPositionPage;
        DevExpress.XtraBars.Navigation.TabNavigationPage creditTradePage;
        DevExpress.XtraBars.Navigation.TabNavigationPage creditOrderPage;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        DevExpress.XtraGrid.GridControl gridCreditPosition;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditPosition;
        DevExpress.XtraGrid.GridControl gridCreditTrade;
        /// <summary>
        /// creditTradeUpdateBtn_Click filters this view through the columns named colDirectionStr3
        /// and colExchange_credit. That handler sets no sort on it.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditTrade;
        DevExpress.XtraGrid.GridControl gridCreditOrder;
        /// <summary>
        /// creditOrderUpdateBtn_Click sorts this view on colDirectionStr4 or colExchange_credit1
        /// and filters it by column name.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditOrder;
        System.Windows.Forms.BindingSource appCreditPositionDataBindingSource;
        System.Windows.Forms.BindingSource appCreditTradeDataBindingSource;
        DevExpress.XtraGrid.Columns.GridColumn colSecurityID2;
        DevExpress.XtraGrid.Columns.GridColumn colCreditBuyPos;
        DevExpress.XtraGrid.Columns.GridColumn colCreditSellPos;
        DevExpress.XtraGrid.Columns.GridColumn colAvailablePosition;
        DevExpress.XtraGrid.Columns.GridColumn colCurrentPosition;
        DevExpress.XtraGrid.Columns.GridColumn colLastPrice;
        DevExpress.XtraGrid.Columns.GridColumn colSecurityName3;
        DevExpress.XtraGrid.Columns.GridColumn colMarketValue1;
        DevExpress.XtraGrid.Columns.GridColumn colFloatingProfit;
        DevExpress.XtraGrid.Columns.GridColumn colDailyProfit;
        DevExpress.XtraGrid.Columns.GridColumn colPositionCostPrice;
        DevExpress.XtraGrid.Columns.GridColumn colSecurityID3;
        /// <summary>
        /// The credit trade handler finds this column by name to set its direction filters.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn colDirectionStr3;
        DevExpress.XtraGrid.Columns.GridColumn colPrice;
        DevExpress.XtraGrid.Columns.GridColumn colVolume;
        DevExpress.XtraGrid.Columns.GridColumn colTradeTime1;
        DevExpress.XtraGrid.Columns.GridColumn colSecurityName4;
        System.Windows.Forms.BindingSource appCreditOrderDataBindingSource;
        DevExpress.XtraGrid.Columns.GridColumn colSecurityID4;
        /// <summary>
        /// This is the direction sort column of the credit order view. The handler also uses the
        /// same name as a string to find the column for the direction filter.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn colDirectionStr4;
        DevExpress.XtraGrid.Columns.GridColumn colPrice1;
        DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal1;
        DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr1;
        DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded1;
        DevExpress.XtraGrid.Columns.GridColumn colInsertTime1;
        DevExpress.XtraGrid.Columns.GridColumn colCancleTime1;
        DevExpress.XtraGrid.Columns.GridColumn colStatusMsg;
        DevExpress.XtraGrid.Columns.GridColumn colSecurityName5;
        DevExpress.XtraBars.Navigation.TabNavigationPage creditDebtPage;
        DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        DevExpress.XtraGrid.GridControl gridCreditDebt;
        System.Windows.Forms.BindingSource appCreditCreditDebtDataBindingSource;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditDebt;
        DevExpress.XtraGrid.Columns.GridColumn colCreditDebtID;
        DevExpress.XtraGrid.Columns.GridColumn colSecurityID1;
        DevExpress.XtraGrid.Columns.GridColumn colSecurityName6;
        DevExpress.XtraGrid.Columns.GridColumn colVolume1;
        DevExpress.XtraGrid.Columns.GridColumn colUnpaidVolume;
        DevExpress.XtraGrid.Columns.GridColumn colAmount;
        DevExpress.XtraGrid.Columns.GridColumn colUnpaidAmount;
        DevExpress.XtraGrid.Columns.GridColumn colUnpaidTradingFee;
        DevExpress.XtraGrid.Columns.GridColumn colUnpaidInterestFee;
        DevExpress.XtraGrid.Columns.GridColumn colUnpaidAmountTotal;
        DevExpress.XtraGrid.Columns.GridColumn colExtendNum;
        DevExpress.XtraGrid.Columns.GridColumn colCreditDebtTypeStr;
        DevExpress.XtraGrid.Columns.GridColumn colCreditDebtStatusStr;
        DevExpress.XtraGrid.Columns.GridColumn colOpenDate;
        DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        DevExpress.XtraGrid.Columns.GridColumn colStkOrderSecurityID;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        System.Windows.Forms.BindingSource appToraAssestDataBingSource;
        DevExpress.XtraGrid.GridControl gv_Assest;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewAssest;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        MyTreeAssetView myTreeAssetView;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        DevExpress.XtraGrid.Columns.GridColumn colServerId;
        DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        DevExpress.XtraEditors.SimpleButton stockOrderUpdateBtn;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        DevExpress.XtraLayout.LayoutControlItem lblResCancle2;
        DevExpress.XtraLayout.LayoutControl layoutControl2;
        DevExpress.XtraEditors.SimpleButton stockTradeUpdateBtn;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        DevExpress.XtraGrid.Columns.GridColumn colCreditServerId;
        DevExpress.XtraLayout.LayoutControl layoutControl3;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        DevExpress.XtraGrid.Columns.GridColumn ColCreditOrderServerid;
        DevExpress.XtraGrid.Columns.GridColumn colCreditTradeServerId;
        DevExpress.XtraLayout.LayoutControl layoutControl4;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        DevExpress.XtraGrid.Columns.GridColumn colToraServerId;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        MyTreeAssetView myTreeCreditAssetView;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        DevExpress.XtraGrid.GridControl gridPosition;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewStkPosition;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        DevExpress.XtraGrid.Columns.GridColumn colStkPositionSecurityID;
        DevExpress.XtraGrid.Columns.GridColumn colSecurityName2;
        DevExpress.XtraGrid.Columns.GridColumn colPositionVol;
        DevExpress.XtraGrid.Columns.GridColumn colPositionAvailVol;
        DevExpress.XtraGrid.Columns.GridColumn colPositionMarketValue;
        DevExpress.XtraGrid.Columns.GridColumn colHoldingCostPrice;
        DevExpress.XtraGrid.Columns.GridColumn colPositionCost;
        DevExpress.XtraGrid.Columns.GridColumn colPositionFltProfit;
        DevExpress.XtraGrid.Columns.GridColumn colPositionDailyProfit;
        DevExpress.XtraGrid.Columns.GridColumn colCurPrice;
        DevExpress.XtraGrid.Columns.GridColumn colCurServerId;
        DevExpress.XtraGrid.Columns.GridColumn colToraPosPriceChgTx;
        DevExpress.XtraGrid.Columns.GridColumn colCrtPriceChgTx;
        MyTreeAssetView myToalAssetTree;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        MyTreeAssetView myTreeFutureAssetView;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        DevExpress.XtraBars.Navigation.TabNavigationPage optionPage;
        DevExpress.XtraLayout.SplitterItem splitterItem1;
        DevExpress.XtraLayout.SplitterItem splitterItem3;
        DevExpress.XtraLayout.SplitterItem splitterItem2;
        DevExpress.XtraBars.Navigation.TabNavigationPage stkSuanfaOrderPage;
        DevExpress.XtraBars.Navigation.TabNavigationPage stkArgOrderPage;
        DevExpress.XtraBars.Navigation.TabNavigationPage skRepurchasePage;
        DevExpress.XtraGrid.GridControl gridRequrchase;
        System.Windows.Forms.BindingSource appToraRepurchasedateBindingSource;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewRequrchase;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        DevExpress.XtraBars.Navigation.TabNavigationPage creditSuanfaOrderPage;
        DevExpress.XtraBars.Navigation.TabNavigationPage creditArgOrderPage;
        System.Windows.Forms.BindingSource appCreditArgOrderDataBindingSource;
        DevExpress.XtraGrid.Columns.GridColumn colOrderFuncType;
        DevExpress.XtraGrid.Columns.GridColumn colOrderFuncType2;
        /// <summary>
        /// The constructor adds metadata columns to this grid, refreshes it, and then sets rights
        /// conditions for the SmartStockCombOrder form.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridStkCombOrder;
        /// <summary>
        /// stockOrderUpdateBtn_Click sorts and filters this view through gridColumn66 and
        /// gridColumn65.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView gridViewStkCombOrder;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        DevExpress.XtraGrid.Columns.GridColumn colSuanFaMing;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        DevExpress.XtraGrid.Columns.GridColumn colszStartTime;
        DevExpress.XtraGrid.Columns.GridColumn colszEndTime;
        DevExpress.XtraGrid.Columns.GridColumn coliTarget;
        DevExpress.XtraGrid.Columns.GridColumn coliTrade;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        DevExpress.XtraGrid.Columns.GridColumn coliInterTime;
        DevExpress.XtraGrid.Columns.GridColumn coliDepth;
        DevExpress.XtraGrid.Columns.GridColumn coldRatio;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        DevExpress.XtraGrid.Columns.GridColumn colExeRst;
        DevExpress.XtraGrid.Columns.GridColumn colSzOrderId;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        System.Windows.Forms.BindingSource stkCombOrderDataBindingSource;
        /// <summary>
        /// The constructor sets up this grid the same way, with the SmartCreditCombOrder form and
        /// the CtpTrade area.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridCrtCombOrder;
        /// <summary>
        /// creditSOrderUpdateBtn_Click sorts this view on gridColumn82 or gridColumn83 and filters
        /// it.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtCombOrder;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        /// <summary>
        /// gridColumn82 is the direction sort column of the credit comb-order view.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        /// <summary>
        /// gridColumn83 is the exchange sort column of the credit comb-order view and, found by
        /// name, its exchange filter column too.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        DevExpress.XtraGrid.Columns.GridColumn colErroMsg;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        System.Windows.Forms.BindingSource crtCombOrderDataBindingSource;
        DevExpress.XtraBars.Navigation.TabPane tabPane1;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        Jallazo.SharedControls.MultiLevelGridControl stkCondOrderMlgCtrl;
        DevExpress.XtraBars.Navigation.TabPane tabPane2;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage5;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage6;
        Jallazo.SharedControls.MultiLevelGridControl crtCondOrderMlgCtrl;
        Jallazo.SharedControls.MultiLevelGridControl stkGTBasketMlgCtrl;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage7;
        Jallazo.SharedControls.MultiLevelGridControl stkCombCondOrderMlgCtrl;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage8;
        Jallazo.SharedControls.MultiLevelGridControl crtCombCondOrderMlgCtrl;
        Jallazo.SharedControls.CreditAssetViewControl creditAssetViewControl1;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage9;
        /// <summary>
        /// The repay-transfer grid gets the same column and rights setup in the constructor, under
        /// the SmartAssetCrt form and the CtpAccountInfo area.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridCrtRepayTransfer;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtRepayTransfer;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage10;
        DevExpress.XtraGrid.GridControl gridFundTrans;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewFundTrans;
        DevExpress.XtraGrid.Columns.GridColumn colOrderInvestor;
        DevExpress.XtraGrid.Columns.GridColumn colType;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        System.Windows.Forms.BindingSource appCreditTransfundDataBingdingSouce;
        DevExpress.XtraGrid.Columns.GridColumn colTransServerId;
        DevExpress.XtraLayout.LayoutControl layoutControl5;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        DevExpress.XtraEditors.SimpleButton creditTransferUpdateBtn;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        DevExpress.XtraLayout.LayoutControl layoutControl7;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        DevExpress.XtraEditors.SimpleButton creditRepaymentUpdateBtn;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        DevExpress.XtraGrid.Columns.GridColumn colProfitRatio;
        DevExpress.XtraGrid.Columns.GridColumn colCreditProfitRatio;
        /// <summary>
        /// These are the stock trade handler's exchange boxes. ckeBJ, ckeSZ and ckeSH are cleared
        /// together when all three are checked.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit ckeBJ;
        DevExpress.XtraEditors.CheckEdit ckeSZ;
        DevExpress.XtraEditors.CheckEdit ckeSH;
        /// <summary>
        /// These are the stock trade handler's side boxes; when both are checked, the handler
        /// clears both.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit ckeSell;
        DevExpress.XtraEditors.CheckEdit ckeBuy;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        DevExpress.XtraGrid.Columns.GridColumn gridToraTradeSelected;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        /// <summary>
        /// The credit trade handler reads these boxes but never changes them, unlike the other
        /// handlers.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit ckeCreditTradeBJ;
        DevExpress.XtraEditors.CheckEdit ckeCreditTradeSZ;
        DevExpress.XtraEditors.CheckEdit ckeCreditTradeSH;
        DevExpress.XtraEditors.CheckEdit ckeCreditTradeCreditSell;
        DevExpress.XtraEditors.CheckEdit ckeCreditTradeCreditBuy;
        DevExpress.XtraEditors.CheckEdit ckeCreditTradeSell;
        DevExpress.XtraEditors.CheckEdit ckeCreditTradeBuy;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        /// <summary>
        /// Credit order exchange boxes, reset together when all three are checked.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit ckeCreditOrderBJ;
        DevExpress.XtraEditors.CheckEdit ckeCreditOrderSZ;
        DevExpress.XtraEditors.CheckEdit ckeCreditOrderSH;
        /// <summary>
        /// Credit order direction boxes; all four must be checked for the reset to run.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit ckeCreditOrderCreditSell;
        DevExpress.XtraEditors.CheckEdit ckeCreditOrderSell;
        DevExpress.XtraEditors.CheckEdit ckeCreditOrderCreditBuy;
        DevExpress.XtraEditors.CheckEdit ckeCreditOrderBuy;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        DevExpress.XtraLayout.LayoutControl layoutControl8;
        /// <summary>
        /// Boxes read by stockOrderUpdateBtn_Click. They follow the same two-side and
        /// three-exchange reset rules as the stock trade boxes.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit ckeToraSOrderBJ;
        DevExpress.XtraEditors.CheckEdit ckeToraSOrderSZ;
        DevExpress.XtraEditors.CheckEdit ckeToraSOrderSH;
        DevExpress.XtraEditors.CheckEdit ckeToraSOrderSell;
        DevExpress.XtraEditors.CheckEdit ckeToraSOrderBuy;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        /// <summary>
        /// gridColumn65 is the exchange column of the stock comb-order view, used for its sort and,
        /// by name, its filter.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        DevExpress.XtraLayout.LayoutControl layoutControl9;
        DevExpress.XtraEditors.CheckEdit ckeCreditSOrderCreditBuy;
        DevExpress.XtraEditors.CheckEdit ckeCreditSOrderCreditSell;
        DevExpress.XtraEditors.CheckEdit ckeCreditSOrderBJ;
        DevExpress.XtraEditors.CheckEdit ckeCreditSOrderSZ;
        DevExpress.XtraEditors.CheckEdit ckeCreditSOrderSH;
        DevExpress.XtraEditors.CheckEdit ckeCreditSOrderBuy;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        /// <summary>
        /// ckeCreditSOrderSell is declared apart from its group but joins the other three direction
        /// boxes in creditSOrderUpdateBtn_Click's all-or-nothing reset.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit ckeCreditSOrderSell;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        /// <summary>
        /// gridColumn66 is the direction column of the stock comb-order view, used for both its
        /// sort and, by name, its filter.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage11;
        Jallazo.SharedControls.MultiLevelGridControl crtGTBasketMlgCtrl;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage12;
        DevExpress.XtraBars.Navigation.TabPane tabPane3;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage13;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage14;
        DevExpress.XtraGrid.GridControl gridFutCondion;
        DevExpress.XtraGrid.Views.Grid.GridView gridFutCondionView;
        DevExpress.XtraBars.Navigation.TabPane tabPane4;
        DevExpress.XtraBars.Navigation.TabNavigationPage spreadOrderPage;
        DevExpress.XtraGrid.GridControl gridSpreadOrder;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewSpreadOrder;
        DevExpress.XtraBars.Navigation.TabNavigationPage spreadTradePage;
        DevExpress.XtraLayout.LayoutControl layoutControl10;
        DevExpress.XtraGrid.GridControl gridSpreadTrade;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewSpreadTrade;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        DevExpress.XtraBars.Navigation.TabNavigationPage spreadPositionPage;
        DevExpress.XtraGrid.GridControl gridSpreadPosition;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewSpreadPosition;
        DevExpress.XtraLayout.LayoutControl layoutControl11;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        DevExpress.XtraEditors.LabelControl ct_lbl_postionCount;
        DevExpress.XtraLayout.LayoutControlItem lblSumPos;
        DevExpress.XtraEditors.LabelControl ct_lbl_tradeCount;
        DevExpress.XtraLayout.LayoutControlItem lblSumTrade;
        DevExpress.XtraEditors.LabelControl ct_lbl_OrderCancleCount;
        DevExpress.XtraEditors.LabelControl ct_lbl_orderCount;
        DevExpress.XtraLayout.LayoutControlItem lblSumOrder;
        DevExpress.XtraLayout.LayoutControlItem lblSumCancle;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        DevExpress.XtraLayout.LayoutControl layoutControl12;
        DevExpress.XtraEditors.LabelControl ct_lbl_CreditpostionCount;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        DevExpress.XtraLayout.LayoutControlItem lblCreditSumPos;
        DevExpress.XtraEditors.LabelControl ct_lbl_CredittradeCount;
        DevExpress.XtraLayout.LayoutControlItem lblCreditSumTrade;
        DevExpress.XtraEditors.LabelControl labelControl4;
        DevExpress.XtraEditors.LabelControl ct_lbl_creditOrderCount;
        DevExpress.XtraLayout.LayoutControlItem lblCRTSumOrder;
        DevExpress.XtraLayout.LayoutControlItem lblCrtResCancle;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        DevExpress.XtraEditors.LabelControl ct_lbl_creditOrderCancleCount;
        DevExpress.XtraLayout.LayoutControlItem lblCRTSumCancle;
        DevExpress.XtraLayout.LayoutControl layoutControl13;
        DevExpress.XtraEditors.LabelControl ct_lbl_ctptradeCount;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        DevExpress.XtraLayout.LayoutControlItem lblCTPSumTrade;
        DevExpress.XtraLayout.LayoutControl layoutControl14;
        DevExpress.XtraEditors.LabelControl ct_lbl_ctporderCount;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        DevExpress.XtraLayout.LayoutControlItem lblCTPSumOrder;
        DevExpress.XtraLayout.LayoutControl layoutControl15;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        DevExpress.XtraEditors.LabelControl lblSZ2;
        DevExpress.XtraEditors.LabelControl lblSH2;
        DevExpress.XtraEditors.LabelControl lblTitle2;
        DevExpress.XtraEditors.LabelControl lblSZ1;
        DevExpress.XtraEditors.LabelControl lblSH1;
        DevExpress.XtraEditors.LabelControl lblTitle1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        DevExpress.XtraEditors.LabelControl lblBJ3;
        DevExpress.XtraEditors.LabelControl lblSZ3;
        DevExpress.XtraEditors.LabelControl lblSH3;
        DevExpress.XtraEditors.LabelControl lblTitle3;
        DevExpress.XtraEditors.LabelControl lblBJ2;
        DevExpress.XtraEditors.LabelControl lblBJ1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        DevExpress.XtraEditors.LabelControl lblconten3;
        DevExpress.XtraEditors.LabelControl lblconten2;
        DevExpress.XtraEditors.LabelControl lblconten1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        DevExpress.XtraEditors.SimpleButton btnCrtQryCancle;
        DevExpress.XtraLayout.LayoutControlItem lblCrtResCancle2;
        DevExpress.XtraEditors.SimpleButton simpleButton2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        DevExpress.XtraEditors.SimpleButton simpleButton3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        DevExpress.XtraEditors.SimpleButton simpleButton5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        Jallazo.SharedControls.MultiLevelGridControl stkSkmultiLevelGridControl;
        Jallazo.SharedControls.MultiLevelGridControl crtSkmultiLevelGridControl;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        DevExpress.XtraEditors.LabelControl lblExpendTotal;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        DevExpress.XtraEditors.LabelControl labelControl2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        DevExpress.XtraEditors.LabelControl labelControl3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        DevExpress.XtraEditors.LabelControl labelControl5;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        DevExpress.XtraBars.Navigation.TabNavigationPage stkLiveOrderPage;
        DevExpress.XtraLayout.LayoutControl layoutControl16;
        DevExpress.XtraGrid.GridControl gridLiveOrder;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewLiveOrder;
        DevExpress.XtraGrid.Columns.GridColumn colLiveOrderIsSelected;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        DevExpress.XtraGrid.Columns.GridColumn colLvServerID;
        DevExpress.XtraGrid.Columns.GridColumn colLiveOrderInvestor;
        DevExpress.XtraGrid.Columns.GridColumn colLvOrderShareholder;
        DevExpress.XtraGrid.Columns.GridColumn colLiveOrderSecurityID;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn108;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        DevExpress.XtraGrid.Columns.GridColumn colLimitPrice1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn110;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        DevExpress.XtraGrid.Columns.GridColumn colVolumeTotal1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        DevExpress.XtraGrid.Columns.GridColumn colLiveOrderAction;
        /// <summary>
        /// The constructor clones this source editor twice, once for the 改价 button and once for the
        /// 撤单 button.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gridLiveOrderActionButtonEdit;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        System.Windows.Forms.BindingSource appLiveToraOrderDataBindingSource;
        DevExpress.XtraEditors.SimpleButton sb_ToraLiveOrderCancle;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage15;
        DevExpress.XtraLayout.LayoutControl layoutControl17;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        DevExpress.XtraGrid.GridControl gridControl4;
        DevExpress.XtraGrid.Views.Grid.GridView gridCreditLiveOrder;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn114;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        DevExpress.XtraGrid.Columns.GridColumn colLiveInverstorId;
        DevExpress.XtraGrid.Columns.GridColumn colLiveShareHolderId;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn115;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn116;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn117;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn118;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn119;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn120;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn121;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn122;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn123;
        DevExpress.XtraGrid.Columns.GridColumn colCancelAction;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn124;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn125;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemCancleOrder;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemReplaceOrder;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        System.Windows.Forms.BindingSource appLiveCreditOrderDataBindingSource;
        DevExpress.XtraEditors.SimpleButton sb_CreditLiveOrderCancle;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        DevExpress.XtraEditors.SimpleButton sb_ToraHoldingSell;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        DevExpress.XtraEditors.SimpleButton sb_CreditHoldingSell;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn126;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit TorarepositoryItemButtonEdit;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn127;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit CreditrepositoryItemButtonEdit;
        DevExpress.XtraEditors.LabelControl labelControl6;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        DevExpress.XtraEditors.LabelControl labelControl7;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        DevExpress.XtraEditors.LabelControl labelControl8;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        /// <summary>
        /// The constructor adds the title bitmap from the embedded resource to this collection,
        /// after the picture editor settings are applied.
        /// </summary>
        DevExpress.Utils.ImageCollection imgs_topmost;
        DevExpress.XtraGrid.Columns.GridColumn colPositionSingleRate;
        /// <summary>
        /// colExchange is the exchange sort column that stkTradeUpdateBtn_Click uses for the stock
        /// order view.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn colExchange;
        DevExpress.XtraGrid.Columns.GridColumn colPositionSingleRate_credit;
        /// <summary>
        /// The credit trade handler filters on a column it finds by the same name string,
        /// colExchange_credit.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn colExchange_credit;
    }
}
