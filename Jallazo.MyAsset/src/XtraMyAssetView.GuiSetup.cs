/*
 * Styles the asset view and wires its event handlers, and also holds the batch-cancel handler for
 * credit live orders. InitGUI sets colors on buttons, charts, check boxes and in-cell button
 * editors. It subscribes each control to its handler, sets up the tree views for each asset type
 * and embeds an option asset view. It then calls the grid-setup helpers before right-aligning
 * columns and applying the shared grid style, so columns those helpers add are styled too. The
 * cancel handler collects the selected credit orders that can be cancelled, asks for confirmation
 * if the private setting requires it, then cancels them one at a time.
 */
namespace Jallazo.MyAsset {
    using DevExpress.XtraCharts;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using Jallazo.BizAdapter;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Framework;
    using Jallazo.SharedControls;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Linq;

    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, Jallazo.Common.Mvp.IView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource {
        /// <summary>
        /// Every subscription here uses +=, so calling InitGUI more than once would attach each
        /// handler again and run it several times per event; it is meant to run once, after the
        /// designer has created the controls.
        /// </summary>
        private void InitGUI() {
            // The control and the argument-order page share the body background, while the three
            // product pie charts below use the grid background.
            base.BackColor = AppConstantString.AppBodyBackColor;
            stkArgOrderPage.BackColor = AppConstantString.AppBodyBackColor;
            // The group control's border color is set to the body color a few lines below, after
            // this helper runs, so that later assignment wins over any border color the helper
            // applies.
            Jallazo.Framework.XtraGridHelper.InitAppGroupControlGUI(this.groupControl5);
            this.chartPieFut.BackColor = AppConstantString.AppGridBackColor;
            this.chartPieStk.BackColor = AppConstantString.AppGridBackColor;
            this.chartPieCredit.BackColor = AppConstantString.AppGridBackColor;
            // The total-asset pie uses the body background rather than the grid background, so it
            // blends with the page instead of the grids.
            this.chartPieTotAsset.BackColor = AppConstantString.AppBodyBackColor;
            this.groupControl5.Appearance.BorderColor = AppConstantString.AppBodyBackColor;
            // These three toolbar buttons share one style: tool-button background with white text,
            // and no click handlers are wired for them here.
            foreach (DevExpress.XtraEditors.SimpleButton sb_ctrl in new DevExpress.XtraEditors.SimpleButton[] { this.simpleButton2, this.simpleButton5, this.simpleButton3 }) {
                sb_ctrl.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                sb_ctrl.ForeColor = Color.White;
            }
            // The holding-sell and batch-sell buttons use the market-down color as their
            // background, the same color used for sell check box text further down.
            this.sb_ToraHoldingSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.sb_ToraHoldingSell.MouseClick += new MouseEventHandler(this.Sb_ToraHoldingSell_MouseClick);
            this.sb_STKPositionBatchSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.sb_STKPositionBatchSell.MouseClick += new MouseEventHandler(this.Sb_STKPositionBatchSell_MouseClick);
            this.sb_CreditHoldingSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.sb_CreditHoldingSell.MouseClick += new MouseEventHandler(this.Sb_CreditHoldingSell_MouseClick);
            this.sb_CRTPositionBatchSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.sb_CRTPositionBatchSell.MouseClick += new MouseEventHandler(this.Sb_CRTPositionBatchSell_MouseClick);
            this.stockOrderUpdateBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.stockOrderUpdateBtn.ForeColor = Color.White;
            // The stock-order refresh button's click goes to the handler named
            // labelControl1_Click, so look there when changing its behavior.
            this.stockOrderUpdateBtn.MouseClick += new MouseEventHandler(this.labelControl1_Click);
            this.stockTradeUpdateBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // The stock-trade refresh button gets goldenrod text, unlike the other refresh
            // buttons, which use white.
            this.stockTradeUpdateBtn.ForeColor = Color.Goldenrod;
            this.stockTradeUpdateBtn.MouseClick += new MouseEventHandler(this.StockTradeUpdateBtn_MouseClick);
            this.creditTransferUpdateBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.creditTransferUpdateBtn.ForeColor = Color.White;
            this.creditTransferUpdateBtn.MouseClick += new MouseEventHandler(this.CreditTransferUpdateBtn_MouseClick);
            this.creditRepaymentUpdateBtn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.creditRepaymentUpdateBtn.ForeColor = Color.White;
            this.creditRepaymentUpdateBtn.MouseClick += new MouseEventHandler(this.CreditRepaymentUpdateBtn_MouseClick);
            // Switching pages in the stock-trade and credit tab panels raises these handlers.
            this.stkTradeTabPanel.SelectedPageIndexChanged += new EventHandler(this.StkTradeTabPanel_SelectedPageIndexChanged);
            this.creditTbPanel.SelectedPageIndexChanged += new EventHandler(this.CreditTbPanel_SelectedPageIndexChanged);
            // Each asset tree is given columns for its asset type: stock, credit, futures and
            // total. Only the stock and credit trees subscribe to OnChangeDisplayClick; the
            // futures and total trees get no display-change handler here.
            this.myTreeAssetView.InitColumnData(AppAssetType.STK);
            this.myTreeAssetView.OnChangeDisplayClick += new EventHandler(this.MyTreeAssetView_OnChangeDisplayClick);
            this.myTreeCreditAssetView.InitColumnData(AppAssetType.CRT);
            this.myTreeCreditAssetView.OnChangeDisplayClick += new EventHandler(this.MyTreeCreditAssetView_OnChangeDisplayClick);
            this.myTreeFutureAssetView.InitColumnData(AppAssetType.FUT);
            this.myToalAssetTree.InitColumnData(AppAssetType.TOTAL);
            // The credit query-cancel button is only styled here; no click handler is attached in
            // this method.
            this.btnCrtQryCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCrtQryCancle.ForeColor = Color.White;
            // Filter check boxes follow one color rule: buy-side boxes use the market-up color and
            // sell-side boxes the market-down color. Each box, including the SH, SZ and BJ
            // exchange boxes, has its own CheckedChanged handler.
            this.ckeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ckeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.ckeBuy.CheckedChanged += new EventHandler(this.CkeBuy_CheckedChanged);
            this.ckeSell.CheckedChanged += new EventHandler(this.CkeSell_CheckedChanged);
            this.ckeSH.CheckedChanged += new EventHandler(this.CkeSH_CheckedChanged);
            this.ckeSZ.CheckedChanged += new EventHandler(this.CkeSZ_CheckedChanged);
            this.ckeBJ.CheckedChanged += new EventHandler(this.CkeBJ_CheckedChanged);
            // Live-order action buttons come in a set of three per account type: cancel in gray,
            // trade in dark goldenrod and batch in the order-position color. The credit set below
            // repeats the same pattern.
            this.sb_ToraLiveOrderCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.sb_ToraLiveOrderCancel.MouseClick += new MouseEventHandler(this.Sb_ToraLiveOrderCancel_MouseClick);
            this.sb_ToraLiveOrderTrade.Appearance.BackColor = Color.DarkGoldenrod;
            this.sb_ToraLiveOrderTrade.MouseClick += new MouseEventHandler(this.Sb_ToraLiveOrderTrade_MouseClick);
            this.sb_ToraLiveOrderBatch.Appearance.BackColor = AppConstantString.AppOrderPositionBackColor;
            this.sb_ToraLiveOrderBatch.MouseClick += new MouseEventHandler(this.Sb_ToraLiveOrderBatch_MouseClick);
            this.sb_CreditLiveOrderCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            // The credit cancel button is handled by Sb_CreditLiveOrderCancle_MouseClick, defined
            // later in this file.
            this.sb_CreditLiveOrderCancel.MouseClick += new MouseEventHandler(this.Sb_CreditLiveOrderCancle_MouseClick);
            this.sb_CRTLiveOrderTrade.Appearance.BackColor = Color.DarkGoldenrod;
            this.sb_CRTLiveOrderTrade.MouseClick += new MouseEventHandler(this.Sb_CRTLiveOrderTrade_MouseClick);
            this.sb_CRTLiveOrderBatch.Appearance.BackColor = AppConstantString.AppOrderPositionBackColor;
            this.sb_CRTLiveOrderBatch.MouseClick += new MouseEventHandler(this.Sb_CRTLiveOrderBatch_MouseClick);
            // The credit trade, credit order and credit S-order filter groups each have four side
            // boxes and three exchange boxes. Credit-buy follows the buy color and credit-sell
            // follows the sell color.
            this.ckeCreditTradeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ckeCreditTradeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.ckeCreditTradeCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ckeCreditTradeCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.ckeCreditTradeBuy.CheckedChanged += new EventHandler(this.CkeCreditTradeBuy_CheckedChanged);
            this.ckeCreditTradeSell.CheckedChanged += new EventHandler(this.CkeCreditTradeSell_CheckedChanged);
            this.ckeCreditTradeCreditBuy.CheckedChanged += new EventHandler(this.CkeCreditTradeCreditBuy_CheckedChanged);
            this.ckeCreditTradeCreditSell.CheckedChanged += new EventHandler(this.CkeCreditTradeCreditSell_CheckedChanged);
            this.ckeCreditTradeSH.CheckedChanged += new EventHandler(this.CkeCreditTradeSH_CheckedChanged);
            this.ckeCreditTradeSZ.CheckedChanged += new EventHandler(this.CkeCreditTradeSZ_CheckedChanged);
            this.ckeCreditTradeBJ.CheckedChanged += new EventHandler(this.CkeCreditTradeBJ_CheckedChanged);
            this.ckeCreditOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ckeCreditOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.ckeCreditOrderCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ckeCreditOrderCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.ckeCreditOrderBuy.CheckedChanged += new EventHandler(this.CkeCreditOrderBuy_CheckedChanged);
            this.ckeCreditOrderSell.CheckedChanged += new EventHandler(this.CkeCreditOrderSell_CheckedChanged);
            this.ckeCreditOrderCreditBuy.CheckedChanged += new EventHandler(this.CkeCreditOrderCreditBuy_CheckedChanged);
            this.ckeCreditOrderCreditSell.CheckedChanged += new EventHandler(this.CkeCreditOrderCreditSell_CheckedChanged);
            this.ckeCreditOrderSH.CheckedChanged += new EventHandler(this.CkeCreditOrderSH_CheckedChanged);
            this.ckeCreditOrderSZ.CheckedChanged += new EventHandler(this.CkeCreditOrderSZ_CheckedChanged);
            this.ckeCreditOrderBJ.CheckedChanged += new EventHandler(this.CkeCreditOrderBJ_CheckedChanged);
            this.ckeCreditSOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ckeCreditSOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.ckeCreditSOrderCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ckeCreditSOrderCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.ckeCreditSOrderBuy.CheckedChanged += new EventHandler(this.CkeCreditSOrderBuy_CheckedChanged);
            this.ckeCreditSOrderSell.CheckedChanged += new EventHandler(this.CkeCreditSOrderSell_CheckedChanged);
            this.ckeCreditSOrderCreditBuy.CheckedChanged += new EventHandler(this.CkeCreditSOrderCreditBuy_CheckedChanged);
            this.ckeCreditSOrderCreditSell.CheckedChanged += new EventHandler(this.CkeCreditSOrderCreditSell_CheckedChanged);
            this.ckeCreditSOrderSH.CheckedChanged += new EventHandler(this.CkeCreditSOrderSH_CheckedChanged);
            this.ckeCreditSOrderSZ.CheckedChanged += new EventHandler(this.CkeCreditSOrderSZ_CheckedChanged);
            this.ckeCreditSOrderBJ.CheckedChanged += new EventHandler(this.CkeCreditSOrderBJ_CheckedChanged);
            // The Tora S-order filter group has only buy and sell side boxes, plus the three
            // exchange boxes.
            this.ckeToraSOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.ckeToraSOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            this.ckeToraSOrderBuy.CheckedChanged += new EventHandler(this.CkeToraSOrderBuy_CheckedChanged);
            this.ckeToraSOrderSell.CheckedChanged += new EventHandler(this.CkeToraSOrderSell_CheckedChanged);
            this.ckeToraSOrderSH.CheckedChanged += new EventHandler(this.CkeToraSOrderSH_CheckedChanged);
            this.ckeToraSOrderSZ.CheckedChanged += new EventHandler(this.CkeToraSOrderSZ_CheckedChanged);
            this.ckeToraSOrderBJ.CheckedChanged += new EventHandler(this.CkeToraSOrderBJ_CheckedChanged);
            // Each grid control gets its own double-click handler. The combination-order grids use
            // handlers named GridSuanfa_MouseDoubleClick and GridCreditSuanfaOrder_MouseClick,
            // which is where to look for their behavior.
            this.gridPosition.MouseDoubleClick += new MouseEventHandler(this.GridPosition_MouseDoubleClick);
            this.gridLiveOrder.MouseDoubleClick += new MouseEventHandler(this.GridLiveOrder_MouseDoubleClick);
            this.gridOrder.MouseDoubleClick += new MouseEventHandler(this.GridOrder_MouseDoubleClick);
            this.gridFill.MouseDoubleClick += new MouseEventHandler(this.GridFill_MouseDoubleClick);
            this.gridStkCombOrder.MouseDoubleClick += new MouseEventHandler(this.GridSuanfa_MouseDoubleClick);
            this.gridRequrchase.MouseDoubleClick += new MouseEventHandler(this.GridRequrchase_MouseDoubleClick);
            this.gridCreditOrder.MouseDoubleClick += new MouseEventHandler(this.GridCreditOrder_MouseDoubleClick);
            this.gridCreditLiveOrder.MouseDoubleClick += new MouseEventHandler(this.GridCreditLiveOrder_MouseDoubleClick);
            this.gridCreditTrade.MouseDoubleClick += new MouseEventHandler(this.GridCreditTrade_MouseDoubleClick);
            this.gridCreditPosition.MouseDoubleClick += new MouseEventHandler(this.GridCreditPosition_MouseDoubleClick);
            this.gridCrtCombOrder.MouseDoubleClick += new MouseEventHandler(this.GridCreditSuanfaOrder_MouseClick);
            this.gridCreditDebt.MouseDoubleClick += new MouseEventHandler(this.GridCreditDebt_MouseDoubleClick);
            // Beyond double-click, the credit debt view also reacts to changes of the focused row
            // and of the top visible row.
            this.gridViewCreditDebt.FocusedRowChanged += new FocusedRowChangedEventHandler(this.GridViewCreditDebt_FocusedRowChanged);
            this.gridViewCreditDebt.TopRowChanged += new EventHandler(this.GridViewCreditDebt_TopRowChanged);
            this.gridFundTrans.MouseDoubleClick += new MouseEventHandler(this.GridFundTrans_MouseDoubleClick);
            this.gridControl1.MouseDoubleClick += new MouseEventHandler(this.GridControl1_MouseDoubleClick);
            this.gridControl2.MouseDoubleClick += new MouseEventHandler(this.GridControl2_MouseDoubleClick);
            this.gridControl3.MouseDoubleClick += new MouseEventHandler(this.GridControl3_MouseDoubleClick);
            this.gridFutCondion.MouseDoubleClick += new MouseEventHandler(this.GridFutCondion_MouseDoubleClick);
            // The option asset view is built in code rather than in the designer. It fills
            // optionPage and has its argument-trade page enabled before it is added.
            this.optionAstVw = new OptionAssetView();
            this.optionAstVw.Dock = DockStyle.Fill;
            this.optionAstVw.SetArgTradePageEnable(true);
            this.optionPage.Controls.Add(this.optionAstVw);
            // These grid-setup calls come before the alignment loop, so any columns they add to
            // the listed views also receive the right alignment and shared style.
            this.InitStkPosManGrid();
            this.InitCrtPosManGrid();
            this.initCrtRepayTransferGui();
            this.InitFutCondOrderGrid();
            InitSpreadOrderGrid();
            InitSpreadTradeGrid();
            // Only views in this array get right-aligned columns and the shared helper style; a
            // new grid view must be added here to match the others.
            GridView[] array = new GridView[] { 
                this.gridViewStkPosition, 
                this.gridViewStkTrade, this.gridViewCreditLiveOrder, this.gridViewStkOrder, this.gridViewLiveOrder, this.gridViewStkCombOrder, this.gridViewRequrchase, this.gridViewFutPosition, this.gridViewFutTrade, this.gridViewFutOrder, this.gridViewCreditPosition, this.gridViewCreditTrade, this.gridViewCreditOrder, this.gridViewCrtCombOrder, this.gridViewCreditDebt, this.gridViewAssest, this.gridViewFundTrans,
                this.gridViewSpreadOrder,
                this.gridViewSpreadTrade, this.gridFutCondionView
             };
             foreach (GridView view in array) {
                 foreach (GridColumn col in view.Columns) {
                    // The check is an exact caption match, so the columns captioned 平仓 and 操作 keep
                    // their default alignment. A column whose caption text changes even slightly
                    // would lose this exemption and be right-aligned like the rest.
                    if (!(col.Caption.Equals("平仓") || col.Caption.Equals("操作"))) {
                        col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    }
                }
                // The shared grid style is applied once per view, after its columns have been
                // aligned.
                XtraGridHelper.InitAppGridViewGUI(view);
            }
            // The live-order in-cell editors index Buttons[0] and Buttons[1], so each must already
            // define at least two buttons. The first is dark goldenrod with a gold hover, and the
            // second is gray with a darker gray hover.
            this.gridLiveOrderActionButtonEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridLiveOrderActionButtonEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridLiveOrderActionButtonEdit.Buttons[0].Appearance.BackColor = Color.DarkGoldenrod;
            this.gridLiveOrderActionButtonEdit.Buttons[0].Appearance.ForeColor = Color.White;
            this.gridLiveOrderActionButtonEdit.Buttons[0].AppearanceHovered.BackColor = Color.Gold;
            this.gridLiveOrderActionButtonEdit.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            this.gridLiveOrderActionButtonEdit.Buttons[1].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.gridLiveOrderActionButtonEdit.Buttons[1].Appearance.ForeColor = Color.White;
            this.gridLiveOrderActionButtonEdit.Buttons[1].AppearanceHovered.BackColor = Color.Gray;
            this.gridLiveOrderActionButtonEdit.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            this.gridCreditLiveOrderActionButtonEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridCreditLiveOrderActionButtonEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridCreditLiveOrderActionButtonEdit.Buttons[0].Appearance.BackColor = Color.DarkGoldenrod;
            this.gridCreditLiveOrderActionButtonEdit.Buttons[0].Appearance.ForeColor = Color.White;
            this.gridCreditLiveOrderActionButtonEdit.Buttons[0].AppearanceHovered.BackColor = Color.Gold;
            this.gridCreditLiveOrderActionButtonEdit.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            this.gridCreditLiveOrderActionButtonEdit.Buttons[1].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.gridCreditLiveOrderActionButtonEdit.Buttons[1].Appearance.ForeColor = Color.White;
            this.gridCreditLiveOrderActionButtonEdit.Buttons[1].AppearanceHovered.BackColor = Color.Gray;
            this.gridCreditLiveOrderActionButtonEdit.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            // The Tora and credit in-cell button editors style both buttons green, with the
            // market-down color on hover, and also rely on at least two buttons existing.
            this.TorarepositoryItemButtonEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TorarepositoryItemButtonEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TorarepositoryItemButtonEdit.Buttons[0].Appearance.BackColor = Color.Green;
            this.TorarepositoryItemButtonEdit.Buttons[0].Appearance.ForeColor = Color.White;
            this.TorarepositoryItemButtonEdit.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.TorarepositoryItemButtonEdit.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            this.TorarepositoryItemButtonEdit.Buttons[1].Appearance.BackColor = Color.Green;
            this.TorarepositoryItemButtonEdit.Buttons[1].Appearance.ForeColor = Color.White;
            this.TorarepositoryItemButtonEdit.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.TorarepositoryItemButtonEdit.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            this.CreditrepositoryItemButtonEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CreditrepositoryItemButtonEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.CreditrepositoryItemButtonEdit.Buttons[0].Appearance.BackColor = Color.Green;
            this.CreditrepositoryItemButtonEdit.Buttons[0].Appearance.ForeColor = Color.White;
            this.CreditrepositoryItemButtonEdit.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.CreditrepositoryItemButtonEdit.Buttons[0].AppearanceHovered.ForeColor = Color.White;
            this.CreditrepositoryItemButtonEdit.Buttons[1].Appearance.BackColor = Color.Green;
            this.CreditrepositoryItemButtonEdit.Buttons[1].Appearance.ForeColor = Color.White;
            this.CreditrepositoryItemButtonEdit.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.CreditrepositoryItemButtonEdit.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            this.InitLablearrow();
            // Row cell styling is handled per view for the stock, credit and futures position,
            // order and trade grids, nine views in all.
            this.gridViewStkPosition.RowCellStyle += new RowCellStyleEventHandler(this.GridViewStkPosition_RowCellStyle);
            this.gridViewStkOrder.RowCellStyle += new RowCellStyleEventHandler(this.GridViewStkOrder_RowCellStyle);
            this.gridViewStkTrade.RowCellStyle += new RowCellStyleEventHandler(this.GridViewStkTrade_RowCellStyle);
            this.gridViewCreditPosition.RowCellStyle += new RowCellStyleEventHandler(this.GridViewCreditPosition_RowCellStyle);
            this.gridViewCreditOrder.RowCellStyle += new RowCellStyleEventHandler(this.GridViewCreditOrder_RowCellStyle);
            this.gridViewCreditTrade.RowCellStyle += new RowCellStyleEventHandler(this.GridViewCreditTrade_RowCellStyle);
            this.gridViewFutPosition.RowCellStyle += new RowCellStyleEventHandler(this.GridViewFutPosition_RowCellStyle);
            this.gridViewFutOrder.RowCellStyle += new RowCellStyleEventHandler(this.GridViewFutOrder_RowCellStyle);
            this.gridViewFutTrade.RowCellStyle += new RowCellStyleEventHandler(this.GridViewFutTrade_RowCellStyle);
        }

        /// <summary>
        /// Cancels the credit live orders ticked in the grid, in two passes. The first pass
        /// collects candidates. The second pass, after any confirmation, re-checks each one and
        /// sends a separate cancel request for each through DoCancelCreditOrder.
        /// </summary>
        private void Sb_CreditLiveOrderCancle_MouseClick(object sender, MouseEventArgs e) {
            List<AppCreditOrderData> list = new List<AppCreditOrderData>();
            // Row handles run from 0 to RowCount - 1, so only rows the view currently exposes (for
            // example after filtering) are considered; each row is cast to AppCreditOrderData.
            int rowCount = this.gridViewCreditLiveOrder.RowCount;
            for (int i = 0; i < rowCount; i++) {
                AppCreditOrderData item = (AppCreditOrderData)this.gridViewCreditLiveOrder.GetRow(i);
                // An order qualifies only if it can be cancelled, is ticked in the grid, and its
                // server node is logged in for credit trading; any one failing excludes it.
                if (item.Cancellable() && item.IsSelected && IsCRTNodeLogined(item.ServerId)) list.Add(item);
            }
            // With no qualifying order, the user gets a message and the method returns without any
            // dialog or cancel request.
            if (!(list.Count > 0)) {
                MessageBox.Show("没有选中委托");
                return;
            }
            // Find returns null when no order matches, so any_is_sk is true as soon as one
            // collected order has the SK function type; that choice selects the stronger warning
            // text.
            bool any_is_sk = (list.Find(x => x.IsSKOrderFuncType()) != null);
            // The result starts as Yes so that, when the confirm-all setting is off, the cancels
            // go ahead without a prompt.
            DialogResult r = System.Windows.Forms.DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleAllConfim) {
                if (any_is_sk) {
                    // The count shown is the number of collected orders, not distinct stocks; for
                    // example, two orders for one stock plus one for another show 3.
                    r = MessageBox.Show(String.Format("共计{0}只股票,确认撤销选中的委托吗(策略相关委托的撤单可能对该策略的执行产生影响)？", list.Count), "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
                else {
                    r = MessageBox.Show(String.Format("共计{0}只股票,确认撤销选中的委托吗？", list.Count), "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
            }
            // Only a Yes answer proceeds; No leaves every order untouched.
            if (r == DialogResult.Yes) {
                for (int i = 0; i < list.Count; i++) {
                    AppCreditOrderData item = list[i];
                    // The same three conditions are checked again right before each cancel, so an
                    // order whose state, selection or node login changed after it was collected,
                    // for example while the dialog was open, is skipped.
                    if (item.Cancellable() && item.IsSelected && IsCRTNodeLogined(item.ServerId)) {
                        this.DoCancelCreditOrder(item);
                    }
                }
            }
        }
    }
}
