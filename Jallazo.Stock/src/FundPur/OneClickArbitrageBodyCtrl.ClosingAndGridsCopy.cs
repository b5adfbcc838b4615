/*
 * Closes a held position with one click and sets up two grids for the arbitrage body control.
 * DoClosePositionAutomatically looks up the instrument and picks a market-order path or a
 * counter-side-price path. Either path can ask for confirmation and split a large volume into
 * several orders before sending them through OrderInsertTemplatePresenter. The execution-log grid
 * gets a per-row skip button that moves the arbitrage flow past a step by setting a
 * phase-completion field. The banded ETF basket grid builds its bands from
 * FundHedgeAction_BandedGridCfg, and saved settings control which member-info columns are visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTab.ViewInfo;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : UserControl
    {
        #region 一键平仓
        /// <summary>
        /// Sells the whole AvailablePosition of pPosition and exits early with a message when the
        /// security or required quote is missing. showTip only allows a confirmation; the private
        /// setting can still suppress it. When the split-sell setting is on and the volume exceeds
        /// the per-order cap, several orders are sent instead of one.
        /// </summary>
        private void DoClosePositionAutomatically(AppCommonPositionData pPosition, bool showTip = true)
        {
            AppInstrumentData security = PresenterHelper.FindSecurity(pPosition.DispPrmKey);
            if (security == null)
            {
                ShowErrMsg("无效合约");
                return;
            }
            // Hong Kong stocks never take the market-order path, even when the instrument allows
            // market orders.
            bool IsHKStock = pPosition.IsHKStock();
            // CalcClosePositionDirection yields only '1' or '3' for the instruments it checks.
            char HighHeldDirection = CalcClosePositionDirection(security);
            bool isMarketQuote = security.AllowMarketOrder() && (!IsHKStock);
            if (isMarketQuote)
            {
                // The dialog appears only when the caller passes true and the HoldingCloseConfim
                // setting is also on. Passing false skips it regardless of the setting.
                if (showTip)
                    showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
                if (showTip)
                {
                    StringBuilder msg = new StringBuilder();
                    msg.AppendLine("市价平仓");
                    msg.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    msg.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    // Anything other than Yes, including closing the box, aborts before any order
                    // is built.
                    if (System.Windows.Forms.DialogResult.Yes != System.Windows.Forms.MessageBox.Show(msg.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                }


                // Quotes come from the local cache. Without a cached quote, the position's
                // CurPrice is used as the order price instead of a limit price.
                AppMarketData market = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId);
                double price = 0;
                if (market != null)
                {
                    // The market-order price is pinned to a daily limit. Directions '1' and '3'
                    // use the lower limit, and any other direction uses the upper limit.
                    if (HighHeldDirection == '1' || HighHeldDirection == '3')
                    {
                        price = market.LowerLmtPrice;
                    }
                    else
                    {
                        price = market.UpperLmtPrice;
                    }
                }
                else
                {
                    price = pPosition.CurPrice;
                }

                // The time condition comes from the presenter for this security, so the
                // market-order type can differ between instruments.
                ApiStockTimeConditionType timeCondition = orderCheckPresenter.GetMarketOrderTypeBySecurityForPosition(security);
                // Split-sell logic runs only when StockCD_Sell.IsRun is set. Otherwise control
                // falls through to the single order at the end of this branch.
                if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                {
                    // cdVol is the per-order volume cap. With CDVolume == 1 it is StandVolume
                    // clamped to maxofd, e.g. StandVolume 50000 and maxofd 100000 give 50000. With
                    // a negative StandVolume it stays 0, which disables splitting. Any other
                    // CDVolume uses maxofd directly.
                    int cdVol = 0;
                    // This path uses the instrument's maximum sell volume for market orders as the
                    // upper bound of a piece.
                    int maxofd = security.MaxMarketOrderSellVolume;
                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
                    {
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                        {
                            cdVol = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > maxofd ? maxofd : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                        }
                    }
                    else
                    {
                        cdVol = maxofd;
                    }
                    // Splitting needs a positive cap smaller than the position. Example: 120000
                    // shares with a cap of 50000 split, while 40000 shares go out as one order.
                    if (pPosition.AvailablePosition > cdVol && cdVol > 0)
                    {
                        bool cancel = true;
                        List<SetOrderInfo> OrderList = new List<SetOrderInfo>();
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                        {
                            // When IsShow is set, the user edits the pieces in a dialog. A
                            // cancelled dialog or a null list sends nothing and reaches the return
                            // after this if/else.
                            SplitApartBigOrderUty.Show(security.SecurityName, pPosition.AvailablePosition, security, false, false, price, AppAssetType.Stock, out cancel, out OrderList);
                            if (cancel == false && OrderList != null)
                            {
                                for (int i = 0; i < OrderList.Count; i++)
                                {
                                    // Each piece is sent as a sell at its own volume and price
                                    // from the splitter, with the investor and shareholder IDs of
                                    // the position.
                                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(security, ApiToraDirectionType.Sell, MonitorPriceType.CustomPrice, timeCondition,
                                     ApiStockVolumeConditionType.Any, OrderList[i].OrderVolume, OrderList[i].price,
                                      "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);
                                    // Pauses 10 ms after each request on the calling thread, so
                                    // five pieces hold the caller for about 50 ms.
                                    Thread.Sleep(10);
                                }
                                return;
                            }
                        }
                        else
                        {
                            // Without the dialog, the pieces are generated directly from the same
                            // inputs as the dialog path and sent without asking.
                            OrderList = SplitApartBigOrderUty.GenOrderList(security.SecurityName, pPosition.AvailablePosition, security, AppAssetType.Stock, false, false, price);
                            if (OrderList != null)
                            {
                                for (int i = 0; i < OrderList.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(security, ApiToraDirectionType.Sell, MonitorPriceType.CustomPrice, timeCondition,
                                                ApiStockVolumeConditionType.Any, OrderList[i].OrderVolume, OrderList[i].price,
                                                 "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);
                                    Thread.Sleep(10);
                                }
                            }
                        }

                        // Once the split path is entered, the method ends here whether or not any
                        // piece was sent, so the single order below is never added.
                        return;
                    }
                }
                // Single market-close order for the full available volume, at the limit price or
                // the CurPrice fallback chosen above.
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(security,
                    ApiToraDirectionType.Sell, MonitorPriceType.CustomPrice, timeCondition,
                    ApiStockVolumeConditionType.Any, pPosition.AvailablePosition, price,
                    "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);

            }
            else
            {
                // The counter-side path needs a cached quote to price the order, so a missing
                // quote stops the close with an error.
                AppMarketData mkt = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId);
                if (mkt == null)
                {
                    ShowErrMsg("未查询到行情");
                    return;
                }
                // The counter-side price is computed once, before the dialog, and every order in
                // this branch uses it.
                double price = orderCheckPresenter.GetOppositePrice(mkt, IsHKStock);
                if (showTip)
                    showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
                if (showTip)
                {
                    StringBuilder msg = new StringBuilder();
                    // The caption shows HoldingPositionDirectClose_MarketOrderType_ZQ plus one
                    // next to the counter-side label.
                    msg.AppendLine(string.Format("对手价{0}平仓", PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                    msg.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    msg.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    if (System.Windows.Forms.DialogResult.Yes != System.Windows.Forms.MessageBox.Show(msg.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                }

                // Same cap rules as the market branch, except for which instrument maximum bounds
                // a piece.
                if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                {
                    int cdVol = 0;
                    // isMarketPrice is fixed to true here. maxofd therefore takes
                    // MaxLimitOrderSellVolume, and the splitter receives true for its market-price
                    // argument.
                    bool isMarketPrice = true;
                    int maxofd = isMarketPrice ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume;
                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
                    {
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                        {
                            cdVol = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > maxofd ? maxofd : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                        }
                    }
                    else
                    {
                        cdVol = maxofd;
                    }
                    if (pPosition.AvailablePosition > cdVol && cdVol > 0)
                    {
                        bool cancel = true;
                        List<SetOrderInfo> OrderList = new List<SetOrderInfo>();
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                        {
                            // The splitter takes mkt.BidPrice1 as its reference price. The orders
                            // sent below use only each piece's volume and keep the shared
                            // counter-side price.
                            SplitApartBigOrderUty.Show(security.SecurityName, pPosition.AvailablePosition, security, isMarketPrice, false, mkt.BidPrice1, AppAssetType.Stock, out cancel, out OrderList);
                            if (cancel == false && OrderList != null)
                            {
                                for (int i = 0; i < OrderList.Count; i++)
                                {
                                    // Sent by security ID and exchange string rather than the
                                    // instrument object, using the computed direction character
                                    // cast to the API direction type.
                                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr,
                                               (ApiToraDirectionType)HighHeldDirection,
                                               MonitorPriceType.CounterSidePrice1,
                                               ApiStockTimeConditionType.AMonth,
                                               ApiStockVolumeConditionType.Any,
                                               OrderList[i].OrderVolume, price, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);
                                    Thread.Sleep(10);
                                }
                                return;
                            }
                        }
                        else
                        {
                            OrderList = SplitApartBigOrderUty.GenOrderList(security.SecurityName, pPosition.AvailablePosition, security, AppAssetType.Stock, isMarketPrice, false, mkt.BidPrice1);
                            if (OrderList != null)
                            {
                                for (int i = 0; i < OrderList.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr,
                                               (ApiToraDirectionType)HighHeldDirection,
                                               MonitorPriceType.CounterSidePrice1,
                                               ApiStockTimeConditionType.AMonth,
                                               ApiStockVolumeConditionType.Any,
                                               OrderList[i].OrderVolume, price, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        // As in the market branch, entering the split path ends the method, so no
                        // extra whole-volume order follows.
                        return;
                    }
                }
                // Single counter-side order for the whole available volume when splitting is off
                // or not needed.
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr,
                           (ApiToraDirectionType)HighHeldDirection,
                           MonitorPriceType.CounterSidePrice1,
                           ApiStockTimeConditionType.AMonth,
                           ApiStockVolumeConditionType.Any,
                           pPosition.AvailablePosition, price, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);
            }
        }
        #endregion
        /// <summary>
        /// Shows a modal message box with the given text and an error caption, and blocks until the
        /// user dismisses it.
        /// </summary>
        public void ShowErrMsg(string msg)
        {
            MessageBox.Show(msg, "错误");
        }
        /// <summary>
        /// Checks product stock, then ETF, then bond. Only ETFs map to '3'; product stocks, bonds
        /// and everything else map to '1'.
        /// </summary>
        private char CalcClosePositionDirection(AppInstrumentData security)
        {
            if (security.IsProductStock())
                return '1';
            if (security.IsEtf())
                return '3';
            if (security.IsBond())
                return '1';
            return '1';
        }

        /// <summary>
        /// 直接成交市价委托类型
        /// </summary>
        /// <returns></returns>
        protected ApiStockTimeConditionType CheckDirectFillMarketOrderType()
        {
            // Delegates to orderCheckPresenter without adding any logic of its own.
            return orderCheckPresenter.CheckDirectFillMarketOrderType();
        }
        /// <summary>
        /// 市价 一键平仓 买入平仓 卖出平仓
        /// </summary>
        /// <returns></returns>
        protected ApiStockTimeConditionType CheckClosePositionMarketOrderType()
        {
            // Delegates to orderCheckPresenter. The overload below passes a product ID through to
            // the presenter.
            return orderCheckPresenter.CheckClosePositionMarketOrderType();
        }
        private ApiStockTimeConditionType CheckClosePositionMarketOrderType(int productId)
        {
            return orderCheckPresenter.CheckClosePositionMarketOrderType(productId);
        }

        #region bot表格

        /// <summary>
        /// Replaces the default columns with seven read-only text columns bound to execution-log
        /// properties, then adds an editable operate column. Stores the binding source and view in
        /// fields that the click and per-row editor handlers read later.
        /// </summary>
        private void TradeDispCtrl_OnInitCustomGridCalled(object sender, InitGridEventArgs e)
        {
            // 初始化applicationGridView的控制行为，这样子定义，对所有 Asset不同的表格也生效。
            // 把设置保持和系统默认UI类似
            XtraGridHelper.InitAppGridViewGUI(e.gridView);

            this.bsExecuteLog = e.bs;
            this.gridViewExecuteLog = e.gridView;
            Tuple<string, string>[] customColumn = new[]
            {
                Tuple.Create("Time", "时间"),
                Tuple.Create("Id", "ETF代码"),
                Tuple.Create("Name", "ETF名称"),
                Tuple.Create("ArbitrageType", "套利类型"),
                Tuple.Create("StepStr", "步骤"),
                Tuple.Create("StatusStr", "状态"),
                Tuple.Create("Comment", "备注"),
            };
            // Clearing first keeps repeated initialisation from stacking duplicate columns.
            e.gridView.Columns.Clear();
            var customCols = new GridColumn[customColumn.Length];
            for (int i = 0; i < customColumn.Length; i++)
            {
                customCols[i] = new GridColumn();
                e.gridView.Columns.Add(customCols[i]);
                customCols[i].Visible = true;
                customCols[i].OptionsColumn.AllowEdit = false;
                customCols[i].FieldName = customColumn[i].Item1;
                customCols[i].Caption = customColumn[i].Item2;
                customCols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                customCols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }
            // Subscribed before the operate column exists. The handler only reacts to operateCol,
            // so the subscription order does not affect it.
            e.gridView.CustomRowCellEdit += this.GridView_CustomRowCellEdit;
            operateCol = new GridColumn();
            e.gridView.Columns.Add(operateCol);
            operateCol.Visible = true;
            // AllowEdit must stay true on this column, or the button editor cannot raise
            // ButtonClick.
            operateCol.OptionsColumn.AllowEdit = true;
            operateCol.Caption = "操作";
            operateCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            operateCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            operateBtnEdt = new RepositoryItemButtonEdit();
            // Removes the editor's default button so that only the skip button defined below is
            // shown.
            operateBtnEdt.Buttons.Clear();
            e.gridControl.RepositoryItems.Add(operateBtnEdt);
            operateCol.ColumnEdit = operateBtnEdt;
            operateBtnEdt.AutoHeight = false;
            EditorButton skipStepButton = new EditorButton()
            {
                Appearance = { ForeColor = ColorTranslator.FromHtml("#FF5C5C") },
                Caption = "跳过该步骤",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            operateBtnEdt.Buttons.AddRange(new EditorButton[] { skipStepButton });
            operateBtnEdt.TextEditStyle = TextEditStyles.DisableTextEditor;
            operateBtnEdt.ButtonClick += CancelBtnEdt_ButtonClick;
            // The clone is made after the skip button is added, so Buttons[0] exists on the copy
            // and can be hidden. Rows that cannot skip use this copy and show an empty cell.
            operateBtnEdtInvisible = (RepositoryItemButtonEdit)operateBtnEdt.Clone();
            operateBtnEdtInvisible.Buttons[0].Visible = false;
        }

        /// <summary>
        /// Skips the step of the selected log row after confirmation. Basket steps also reset the
        /// ZDCB flag and order-display state, the user may cancel living orders, and the completion
        /// field for that step's phase is set to 1. Any exception, such as having no selected row,
        /// is swallowed and nothing happens.
        /// </summary>
        private void CancelBtnEdt_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Uses the first selected row, not the row of the clicked cell, so clicking
                // assumes that row is selected.
                int index = gridViewExecuteLog.GetSelectedRows()[0];
                OneClickArbitrageExecuteLog log = (OneClickArbitrageExecuteLog)gridViewExecuteLog.GetRow(index);
                if (log != null && log.CanSkip)
                {
                    // The step list depends on IsPreArbitrage. The next step shown in the prompt
                    // is read from that list.
                    List<ArbitrageStep> arbitrageSteps = this.IsPreArbitrage ? this.PreArbitrageFlow : this.DisArbitrageFlow;
                    // Example: with flow [A, B, C], skipping B gives C, and skipping C gives
                    // Finished. A step not in the list gives index -1, so the first step is shown
                    // as next.
                    int i = arbitrageSteps.IndexOf(log.Step);
                    ArbitrageStep nextStep = ArbitrageStep.Finished;
                    if (i + 1 < arbitrageSteps.Count)
                    {
                        nextStep = arbitrageSteps[i + 1];
                    }
                    if (MessageBox.Show(@"确定跳过当前步骤【" + log.StepStr + @"】执行下一步骤【" + nextStep.GetEnumFieldDescription() + @"】吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }
                    // Basket steps also switch the living-order grid back to its one-click operate
                    // mode.
                    if (log.Step == ArbitrageStep.BuyBasket || log.Step == ArbitrageStep.SellBasket)
                    {
                        zdcbPresenter.SetZDCBFlag(false);
                        this.tradeDispCtrl.livingOrderDisplayControl.SetGridCustomRowVisable(false);
                        this.tradeDispCtrl.livingOrderDisplayControl.SetOneClickOperateVisible(true);
                    }
                    // Living orders are only offered for cancellation, so the step can be skipped
                    // while leaving them working.
                    if (this.tradeDispCtrl.LivingOrders.Count > 0)
                    {
                        if (MessageBox.Show("是否需要撤销未成交委托？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            //撤销当前未成交委托
                            this.CancelCurrentLivingOrders();
                        }
                    }
                    // Steps not listed here get the prompts but change no completion field.
                    switch (log.Step)
                    {
                        case ArbitrageStep.BuyBasket:
                        case ArbitrageStep.SellBasket:
                            this.basketOrderFinished = 1;
                            break;
                        case ArbitrageStep.PurETF:
                        case ArbitrageStep.RedETF:
                            this.etfPurRedFinished = 1;
                            break;
                        case ArbitrageStep.BuyETF:
                        case ArbitrageStep.SellETF:
                            this.etfOrderFinished = 1;
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Chooses the editor per row. A skippable log gets the visible button, and any other row
        /// or a null log gets the copy with the hidden button. Errors leave the default editor.
        /// </summary>
        private void GridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == operateCol)
            {
                try
                {
                    OneClickArbitrageExecuteLog log = (OneClickArbitrageExecuteLog)gridViewExecuteLog.GetRow(e.RowHandle);
                    if (log != null && log.CanSkip)
                    {
                        e.RepositoryItem = operateBtnEdt;
                    }
                    else
                    {
                        e.RepositoryItem = operateBtnEdtInvisible;
                    }
                }
                catch
                {
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the banded basket grid: a leading selection band, then one band per configured
        /// entry, each holding its configured columns. Member-info visibility is applied after all
        /// bands exist because RefreshETFMemberInfo searches gbBasketBands by caption.
        /// </summary>
        private void InitBandedGridAreaGui()
        {
            // Paints the layout group background in the grid colour and sets Handled, so the
            // default background is not drawn over it.
            lcgBasketMember.CustomDrawBackground += (_, e) =>
            {
                e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
                e.Handled = true;
            };
            bsETFBasket = new BindingSource();
            // Binding to the type gives the grid the member-data schema with no rows until real
            // data is assigned.
            bsETFBasket.DataSource = typeof(AppEtfArbActionMemberData);
            gridETFBasket.DataSource = bsETFBasket;
            gridViewETFBasket.OptionsView.ShowGroupPanel = false;
            gridViewETFBasket.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            gridViewETFBasket.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            gridViewETFBasket.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            gridViewETFBasket.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridBackColor;
            // Selected, focused and unfocused-selection rows share the normal row colour, so
            // selection is not highlighted.
            gridViewETFBasket.Appearance.SelectedRow.BackColor = AppConstantString.AppGridBackColor;
            gridViewETFBasket.Appearance.FocusedRow.BackColor = AppConstantString.AppGridBackColor;
            gridViewETFBasket.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewETFBasket.OptionsView.ShowIndicator = false;
            gridViewETFBasket.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridViewETFBasket.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            gridViewETFBasket.OptionsSelection.EnableAppearanceFocusedCell = false;
            gbETFBasketCheckSelect = new GridBand();
            gbETFBasketCheckSelect.AppearanceHeader.Options.UseTextOptions = true;
            gbETFBasketCheckSelect.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gbETFBasketCheckSelect.Caption = "";
            bgcETFBasketCheckSelect = new BandedGridColumn();
            bgcETFBasketCheckSelect.FieldName = "IsSelected";
            bgcETFBasketCheckSelect.Caption = " ";
            // The selection column is not editable. RowCellClick, subscribed below, handles clicks
            // on it instead.
            bgcETFBasketCheckSelect.OptionsColumn.AllowEdit = false;
            bgcETFBasketCheckSelect.OptionsColumn.AllowSort = DefaultBoolean.False;
            bgcETFBasketCheckSelect.Visible = true;
            bgcETFBasketCheckSelect.Width = 50; // 列宽
            gridViewETFBasket.Columns.Add(bgcETFBasketCheckSelect);
            gbETFBasketCheckSelect.Columns.Add(bgcETFBasketCheckSelect);
            gridViewETFBasket.Bands.Add(gbETFBasketCheckSelect);
            gridViewETFBasket.RowCellClick += GridViewETFBasket_RowCellClick;
            FundHedgeAction_BandedGridCfg cfg = new FundHedgeAction_BandedGridCfg();
            cfg.GetAllBands().ForEach(x =>
            {
                var band = new GridBand();
                gbBasketBands.Add(band);
                band.Caption = x.bandCaption;
                band.AppearanceHeader.Options.UseTextOptions = true;
                band.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                // Header colour is set only when the config supplies one, and it is parsed as an
                // HTML colour string.
                if (!string.IsNullOrEmpty(x.backColor))
                {
                    band.AppearanceHeader.Options.UseBackColor = true;
                    band.AppearanceHeader.BackColor = ColorTranslator.FromHtml(x.backColor);
                }
                foreach (var col in x.bandCols)
                {
                    var bgc = new BandedGridColumn();
                    bgcBasketColumns.Add(bgc);
                    bgc.FieldName = col.field;
                    bgc.Caption = col.caption;
                    bgc.OptionsColumn.AllowEdit = false;
                    bgc.OptionsColumn.AllowSort = DefaultBoolean.True;
                    bgc.SortMode = ColumnSortMode.Value;
                    bgc.Visible = true;
                    bgc.AppearanceHeader.Options.UseTextOptions = true;
                    bgc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    bgc.AppearanceCell.Options.UseTextOptions = true;
                    bgc.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    // A format string switches the column to numeric display formatting. Columns
                    // without one show values unformatted.
                    if (!string.IsNullOrEmpty(col.format))
                    {
                        bgc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        bgc.DisplayFormat.FormatString = col.format;
                    }
                    // A column captioned "..." becomes a narrow, unfilterable header button. Its
                    // header click is handled in GridViewETFBasket_MouseDown by the same caption.
                    if ("...".Equals(bgc.Caption))
                    {
                        bgc.Width = 20;
                        bgc.OptionsFilter.AllowFilter = false;
                        bgc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    }
                    gridViewETFBasket.Columns.Add(bgc);
                    band.Columns.Add(bgc);
                }
                gridViewETFBasket.Bands.Add(band);
            });
            // Applies saved visibility after every band is in gbBasketBands and before the style
            // and mouse handlers are attached.
            RefreshETFMemberInfo();
            gridViewETFBasket.RowCellStyle += GridViewETFBasket_RowCellStyle;

            gridViewETFBasket.MouseDown += GridViewETFBasket_MouseDown;
            ceSelectAll.MouseUp += CeSelectAll_MouseUp;
        }

        /// <summary>
        /// A left click on the "..." header opens the member-info settings form. Visibility is
        /// reapplied only when the form returns OK.
        /// </summary>
        private void GridViewETFBasket_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            // 使用HitTest方法获取鼠标所在位置的信息
            var hitInfo = gridViewETFBasket.CalcHitInfo(e.X, e.Y);
            // 检查是否点击到表头
            if (hitInfo.InColumnPanel && hitInfo.Column != null && "...".Equals(hitInfo.Column.Caption))
            {
                ETFMemberInfoSetForm form = new ETFMemberInfoSetForm();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    RefreshETFMemberInfo();
                }
            }
        }
        /// <summary>
        /// Sets the visibility of each column in the band captioned "成分股信息" from the saved
        /// ETFMemberInfoVisibilities, matching on column caption. Columns without a matching entry
        /// keep their current visibility, and nothing changes if that band is missing.
        /// </summary>
        private void RefreshETFMemberInfo()
        {
            GridBand band = gbBasketBands.Find(x => { return x.Caption == "成分股信息"; });
            if (band != null)
            {
                foreach (BandedGridColumn col in band.Columns)
                {
                    // The link is the caption text itself, so renaming a configured caption leaves
                    // that column without a saved setting.
                    ETFMemberInfoVisibility etfMemberInfoVisibility = PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig.ETFMemberInfoVisibilities.Find(x => { return x.Caption == col.Caption; });
                    if (etfMemberInfoVisibility != null)
                    {
                        col.Visible = etfMemberInfoVisibility.Visible;
                    }
                }
            }
        }
    }
}
