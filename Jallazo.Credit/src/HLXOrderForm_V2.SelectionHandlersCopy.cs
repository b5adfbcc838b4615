/*
 * Handles a credit-trading panel: closing a held position in one step, keeping the select-all and
 * invert check boxes in step with per-row selection in the order and position grids, refreshing
 * the account summary labels, and opening confirmation and conditional-order dialogs. A close uses
 * either a market order or a limit order at the opposite price, and a split config can break a
 * large volume into several requests. The selection handlers follow one pattern: they write
 * IsSelected on each visible row, then a Do...CKEStatus method recounts the rows and sets the
 * header box with its handlers detached. Real-time account figures are summed per account and
 * written to labels on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.Framework;
using Jallazo.Common;
using Jallazo.BizAdapter;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml.Serialization;
using Jallazo.Credit.conditional;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Jallazo.Framework.CommonPart;
using Jallazo.Common.CrossDllMessage;
namespace Jallazo.Credit
{
    using System.Threading;
    using Jallazo.BizAdapter.Mvp;

    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        #region 自动平仓       
       
        /// <summary>
        /// Closes the whole AvailablePosition of pPosition. It sends a market order when the
        /// security allows one and the position is not Hong Kong, and otherwise a GFD limit order
        /// at the opposite price from market data. A showTip of false from the caller always skips
        /// the confirmation box. A showTip of true still depends on the holding-close confirm
        /// setting.
        /// </summary>
        private void DoClosePositionAutomatically(AppCommonPositionData pPosition,bool showTip=true)
        {
            // The security is looked up by DispPrmKey. When it is not found, an error is shown and
            // no order is sent.
            AppCreditSecurityData sec = presenter.FindSecurity(pPosition.DispPrmKey);
            if (sec == null)
            {
                this.ShowErrMsg("无效合约");
                return;
            }
            bool is_HK_api = pPosition.IsHKStock();
            // This direction sets which limit price the market path uses. On the opposite-price
            // path it is cast straight into the order side.
            char direction = CalcClosePositionDirection(sec);
            // A Hong Kong position always takes the opposite-price path, even when the security
            // allows market orders.
            if (sec.AllowMarketOrder() && !is_HK_api)
            {
                if (showTip)
                {
                    // Only a caller's true can be turned off here, by the stock confirm setting. A
                    // caller's false stays false.
                    showTip = GlobalSettingConfig.PrivateSetting.Stock.HoldingCloseConfim;
                }
                DialogResult _result = DialogResult.Yes;
                if (showTip)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("市价平仓");
                    sb.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    sb.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    _result = System.Windows.Forms.MessageBox.Show(
                                  sb.ToString(),
                                  "确认下单吗？",
                                  System.Windows.Forms.MessageBoxButtons.YesNo,
                                  System.Windows.Forms.MessageBoxIcon.Warning);
                }
                // When the box was not shown, _result keeps its default of Yes, so the order is
                // sent without asking.
                if (_result == DialogResult.Yes)
                {
                    AppMarketData mkt = presenter.GetMarketDataByInst(sec.SecurityID, sec.ExchangeIDStr);
                    double price = 0;//行情未返回或为0时
                    if (mkt != null)
                    {
                        if (direction == ApiDirectionType.Buy)
                        {
                            price = mkt.UpperLmtPrice;
                        }
                        else
                        {
                            price = mkt.LowerLmtPrice;
                        }
                    }
                    else
                    {
                        // With no market data, the position's current price is used as the price
                        // field.
                        price = pPosition.CurPrice;
                    }
                    // The market-order time condition is chosen per security by the order-check
                    // presenter.
                    ApiStockTimeConditionType timeCondition = new ToradOrderCheckPresenter().GetCreditMarketOrderTypeBySecurityForPosition(sec);


                    //是否启用市价减挡
                    var cdconfig = GlobalSettingConfig.PrivateSetting.StockCD_Sell;
                    // Splitting is on only when StockCD_Sell.IsRun is set. When it is off, the
                    // single full-volume order below is sent.
                    if (cdconfig.IsRun)
                    {
                        // dv is the split threshold. With CDVolume 1 it is StandVolume capped at
                        // maxvol, and otherwise it is maxvol. For example, StandVolume 500 and
                        // maxvol 1000 give 500, while StandVolume 2000 and maxvol 1000 give 1000.
                        int dv = 0;
                        int maxvol = sec.MaxMarketOrderSellVolume;

                        if (cdconfig.CDVolume == 1)
                        {
                            // A negative StandVolume leaves dv at 0, which turns splitting off.
                            if (cdconfig.StandVolume >= 0)
                            {
                                dv = (cdconfig.StandVolume <= maxvol) ? cdconfig.StandVolume : maxvol;
                            }
                        }
                        else
                        {
                            dv = maxvol;
                        }
                        // The volume is split only when it exceeds a positive threshold. For
                        // example, 1200 shares with dv 500 splits, but 400 shares with dv 500, or
                        // any volume with dv 0, goes out as one order.
                        if (pPosition.AvailablePosition > dv && dv > 0)
                        {
                            bool IsPromt = true;
                            List<SetOrderInfo> SplitOrders = new List<SetOrderInfo>();
                            // IsShow lets the user review the split in a dialog. Otherwise the
                            // piece list is generated silently.
                            if (cdconfig.IsShow)
                            {
                                SplitApartBigOrderUty.Show(sec.SecurityName, pPosition.AvailablePosition, sec, false, false, price
                                    , AppAssetType.AppStock, out IsPromt, out SplitOrders, false,false);
                                
                                // IsPromt false with a non-null list means the user accepted the
                                // split. Any other outcome falls through to the return after this
                                // block, so no order is sent at all.
                                if (!IsPromt && SplitOrders != null)
                                {
                                    for (int i = 0; i < SplitOrders.Count; i++)
                                    {
                                        // Each piece is sent as a credit sale at the market-price
                                        // type, with the piece's own volume and price.
                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(pPosition.SecurityID
                                      , pPosition.ExchangeIdStr, ApiCreditDirectionType.CREDIT_FTDC_D_Sale
                                      , MonitorPriceType.MonitorPriceMktPrice, timeCondition
                                      , ApiStockVolumeConditionType.AV
                                      , SplitOrders[i].OrderVolume
                                      , SplitOrders[i].price, "", -1, 0
                                      , pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, '\0');
                                        // Consecutive requests are spaced 10 ms apart. This blocks
                                        // the calling thread, so 20 pieces add about 200 ms.
                                        System.Threading.Thread.Sleep(10);
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                // Silent split path. A null list sends nothing, and the return
                                // below still skips the single order.
                                SplitOrders = SplitApartBigOrderUty.GenOrderList(sec.SecurityName, pPosition.AvailablePosition, sec, AppAssetType.AppStock, false, false, price);
                                if (SplitOrders != null)
                                {
                                    for (int i = 0; i < SplitOrders.Count; i++)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(pPosition.SecurityID
                                      , pPosition.ExchangeIdStr, ApiCreditDirectionType.CREDIT_FTDC_D_Sale
                                      , MonitorPriceType.MonitorPriceMktPrice, timeCondition
                                      , ApiStockVolumeConditionType.AV
                                      , SplitOrders[i].OrderVolume
                                      , SplitOrders[i].price, "", -1, 0
                                      , pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, '\0');
                                        System.Threading.Thread.Sleep(10);
                                    }                                        
                                }
                            }
                            // Once a split path is taken, this return stops the full-volume order
                            // below from also being sent.
                            return;
                        }
                    }

                    // Unsplit market close: one credit sale for the whole AvailablePosition.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(pPosition.SecurityID
                      , pPosition.ExchangeIdStr, ApiCreditDirectionType.CREDIT_FTDC_D_Sale
                      , MonitorPriceType.MonitorPriceMktPrice, timeCondition
                      , ApiStockVolumeConditionType.AV
                      , pPosition.AvailablePosition
                      , price, "", -1, 0
                      , pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, '\0');
                }
            }
            else
            {
                //对手仓                
                 AppMarketData mkt = presenter.GetMarketDataByInst(sec.SecurityID, sec.ExchangeIDStr);

                // The opposite-price path needs live market data, both for the price and for the
                // split dialog's reference price.
                if (mkt == null)
                {
                    this.ShowErrMsg("未查询到行情");
                    return;
                }
                     
                // The opposite price is worked out by the order-check presenter from the market
                // data, with the Hong Kong flag passed in.
                double op_price = this.orderCheckPresenter.GetOppositePrice(mkt, is_HK_api);
                if (showTip)
                {
                    // Here the confirm setting is read from the Credit section, not the Stock
                    // section used on the market path.
                    showTip = GlobalSettingConfig.PrivateSetting.Credit.HoldingCloseConfim;
                }
                DialogResult _result = DialogResult.Yes;
                if (showTip)
                {
                    StringBuilder sb = new StringBuilder();
                    // The title shows the configured market-order-type setting plus one. For
                    // example, a setting of 0 shows 1.
                    sb.AppendLine(string.Format("对手价{0}平仓", GlobalSettingConfig.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                    sb.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    sb.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    _result = System.Windows.Forms.MessageBox.Show(
                                  sb.ToString(),
                                  "确认下单吗？",
                                  System.Windows.Forms.MessageBoxButtons.YesNo,
                                  System.Windows.Forms.MessageBoxIcon.Warning);
                }
                if (_result == DialogResult.Yes)
                {
                    //是否启用市价减挡
                    var cdconfig = GlobalSettingConfig.PrivateSetting.CreditCD_Sell;

                    // Splitting on this path is driven by CreditCD_Sell, not StockCD_Sell.
                    if (cdconfig.IsRun)
                    {
                        int dv = 0;
                        // IsLimitOrder is fixed to true here, so maxvol always comes from
                        // MaxLimitOrderSellVolume.
                        bool IsLimitOrder = true;
                        int maxvol = IsLimitOrder ? sec.MaxLimitOrderSellVolume : sec.MaxMarketOrderSellVolume;

                        // The threshold works as on the market path: StandVolume capped at maxvol
                        // when CDVolume is 1, otherwise maxvol. A negative StandVolume leaves 0,
                        // which turns splitting off.
                        if (cdconfig.CDVolume == 1)
                        {
                            if (cdconfig.StandVolume >= 0)
                            {
                                dv = (cdconfig.StandVolume <= maxvol) ? cdconfig.StandVolume : maxvol;
                            }
                        }
                        else
                        {
                            dv = maxvol;
                        }
                       
                        if (pPosition.AvailablePosition > dv && dv > 0)
                        {
                            bool IsPromt = true;  
                            List<SetOrderInfo> SplitOrders = new List<SetOrderInfo>();
                            if (cdconfig.IsShow)
                            {
                               
                                // The dialog's reference price is the best bid, while each request
                                // below is sent at op_price.
                                SplitApartBigOrderUty.Show(sec.SecurityName, pPosition.AvailablePosition, sec, IsLimitOrder, false, mkt.BidPrice1
                                    , AppAssetType.AppCredit, out IsPromt, out SplitOrders, false, false);

                                // If the user cancels or no list comes back, control reaches the
                                // return after this block and nothing is sent.
                                if (!IsPromt && SplitOrders != null)
                                {
                                    for (int i = 0; i < SplitOrders.Count; i++)
                                    {
                                        // The pieces accepted in the dialog go through
                                        // RequestCreditOrderInsert, with the direction cast to
                                        // ApiCreditDirectionType, as GFD limit orders.
                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(pPosition.SecurityID
                                      , pPosition.ExchangeIdStr, (ApiCreditDirectionType)direction
                                      , MonitorPriceType.MonitorPriceLimit, ApiStockTimeConditionType.GFD
                                      , ApiStockVolumeConditionType.AV
                                      , SplitOrders[i].OrderVolume
                                      , op_price, "", -1, 0
                                      , pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, '\0');
                                        System.Threading.Thread.Sleep(10);
                                    }
                                    return;
                                }
                            } 
                            else
                            {
                                // The silently generated pieces are sent through
                                // RequestOrderInsert, with the direction cast to
                                // ApiToraDirectionType.
                                SplitOrders = SplitApartBigOrderUty.GenOrderList(sec.SecurityName, pPosition.AvailablePosition, sec, AppAssetType.AppStock, IsLimitOrder, false, mkt.BidPrice1);
                                if (SplitOrders != null)
                                {
                                    for (int i = 0; i < SplitOrders.Count; i++)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsert(pPosition.SecurityID
                                      , pPosition.ExchangeIdStr, (ApiToraDirectionType)direction
                                      , MonitorPriceType.MonitorPriceLimit, ApiStockTimeConditionType.GFD
                                      , ApiStockVolumeConditionType.AV
                                      , SplitOrders[i].OrderVolume
                                      , op_price, "", -1, 0
                                      , pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate);
                                        System.Threading.Thread.Sleep(10);
                                    }
                                }
                            }                                
                            // This return stops the unsplit order below from following a split.
                            return;
                        }
                    }

                    // Unsplit opposite-price close: one GFD limit order for the whole
                    // AvailablePosition at op_price.
                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(pPosition.SecurityID
                      , pPosition.ExchangeIdStr, (ApiToraDirectionType)direction
                      , MonitorPriceType.MonitorPriceLimit, ApiStockTimeConditionType.GFD
                      , ApiStockVolumeConditionType.AV
                      , pPosition.AvailablePosition
                      , op_price, "", -1, 0
                      , pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate);
                }
            }
        }
        /// <summary>
        /// Tab changes start background work with Task.Run, so the UI thread does not wait for the
        /// remote calls.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Tab index 3 triggers a refresh of the ZDTB rights through the presenter.
            if (xtraTabControl1.SelectedTabPageIndex == 3)
            {
                Task.Run(presenter.GetZDTBRight);
            }
            else if (xtraTabControl1.SelectedTabPageIndex == 6
                && Global.SkCreditLogined() && !Global.SkV2CreditLogined())
            {
                // The V2 login is attempted only when the first credit login is active and V2 is
                // not.
                Task.Run(() => { LoginV2Presenter.Instance.loginCreditSkywayV2(); });
            }
        }

        #endregion

        /// <summary>
        /// 打卡快速交易确认界面
        /// </summary>
        private void lblStatus_Click(object sender, EventArgs e)
        {
            // A status label text that matches the not-found text means there is no signing
            // information, so only a message is shown.
            if (lblStatus.Text.Equals("未查询到"))
            {
                MessageBox.Show("未查询到火流星签约信息");
                return;
            }
            // The confirm form is opened modally in mode 1 with the current ZTB and DTB rights.
            // FrmConfimDelgateHandler receives its result event.
            FastTradeConfimFrm ftc = new FastTradeConfimFrm(ZTBRight, DTBRight, 1);
            ftc.frmNewEvent += new FrmConfimDelgateNewHandler(FrmConfimDelgateHandler);
            ftc.ShowDialog();
        }

        /// <summary>
        /// Sets every visible order row's IsSelected to this box's state and clears the invert box.
        /// The header state is then recomputed.
        /// </summary>
        private void ckeSltAll_CheckedChanged(object sender, EventArgs e)
        {
            bool v = true;
            if (ckeSltAll.Checked)
            {
                // Setting ckeUSltAll to false fires its handler. With the box unchecked, that
                // handler only recomputes the header state.
                this.ckeUSltAll.Checked = false;
                v = true;
            }
            else
            {
                this.ckeUSltAll.Checked = false;
                v = false;
            }

            // RowCount is read once, and GetRow(j) walks the visible rows in view order, so rows
            // hidden by a filter keep their selection.
            for (int i = gridViewOrder.RowCount, j = 0; j < i; j++)
            {
                AppCreditOrderData aco = (AppCreditOrderData)gridViewOrder.GetRow(j);
                aco.IsSelected = v;
            }
            gridViewOrder.RefreshData();

            // Recounting afterwards sets the gold or gray look and liveOrder_SelectedType, which
            // this handler never sets directly.
            DoChangeOrderCKEStatus();

        }

        /// <summary>
        /// When checked, this flips every visible row's selection. For example, rows A selected and
        /// B not become A not and B selected. Unchecking it changes no rows.
        /// </summary>
        private void ckeUSltAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ckeUSltAll.Checked)
            {
                if (ckeSltAll.Checked)
                {
                    // The select-all box is cleared with its handler detached. Otherwise that
                    // handler would first clear every row before the inversion.
                    this.ckeSltAll.CheckedChanged -= new System.EventHandler(this.ckeSltAll_CheckedChanged);
                    this.ckeSltAll.Checked = false;
                    this.ckeSltAll.CheckedChanged += new System.EventHandler(this.ckeSltAll_CheckedChanged);
                }
                for (int i = gridViewOrder.RowCount, j = 0; j < i; j++)
                {
                    AppCreditOrderData aco = (AppCreditOrderData)gridViewOrder.GetRow(j);
                    aco.IsSelected = !aco.IsSelected;
                }
                gridViewOrder.RefreshData();
            }
            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// Recomputes the select-all box from the visible cancellable orders. Both header handlers
        /// are detached while Checked is set from code, so this method does not set off the
        /// row-writing handlers.
        /// </summary>
        private void DoChangeOrderCKEStatus()
        {
            ckeSltAll.CheckedChanged -= new System.EventHandler(this.ckeSltAll_CheckedChanged);
            ckeUSltAll.CheckedChanged -= new System.EventHandler(this.ckeUSltAll_CheckedChanged);

            List<AppCreditOrderData> data_v2 = new List<AppCreditOrderData>();

            for (int i = gridViewOrder.RowCount, j = 0; j < i; j++)
            {
                AppCreditOrderData aco = (AppCreditOrderData)gridViewOrder.GetRow(j);
                // Only cancellable orders count, so selections on filled or cancelled orders do
                // not affect the header state.
                if (aco.Cancellable())
                {
                    data_v2.Add(aco);
                }
            }
            if (data_v2.Count > 0)
            {
                int total_cnt = 0;
                int number_sel_tag = 0;
                int number_not_sel_tag = 0;

                for (int i = 0; i < data_v2.Count; i++)
                {
                    total_cnt++;
                    if (data_v2[i].IsSelected)
                    {
                        number_sel_tag++;
                    }
                    else
                    {
                        number_not_sel_tag++;
                    }
                }
                // Mixed selection shows the box checked in gray and marks the type as part. No
                // rows change, because the handlers are detached.
                if (number_sel_tag > 0 && number_not_sel_tag > 0)
                {
                    this.ckeSltAll.Checked = true;
                    this.ckeSltAll.Properties.Appearance.ForeColor = Color.Gray;
                    this.liveOrder_SelectedType = "part";
                }
                // All selected gives a gold checked box and the type all. For example, 3 of 3
                // selected matches here and not the mixed test.
                if (number_sel_tag == total_cnt)
                {
                    this.ckeSltAll.Checked = true;
                    this.ckeUSltAll.Checked = false;
                    this.ckeSltAll.Properties.Appearance.ForeColor = Color.Gold;
                    this.liveOrder_SelectedType = "all";
                }
                // None selected gives a gold unchecked box and the type none. With no cancellable
                // rows, neither this block nor the ones above run, and the previous state remains.
                if (number_not_sel_tag == total_cnt)
                {
                    this.ckeSltAll.Checked = false;
                    this.ckeSltAll.Properties.Appearance.ForeColor = Color.Gold;
                    this.liveOrder_SelectedType = "none";
                }
                this.ckeSltAll.CheckedChanged += new System.EventHandler(this.ckeSltAll_CheckedChanged);
                this.ckeUSltAll.CheckedChanged += new System.EventHandler(this.ckeUSltAll_CheckedChanged);
            }
            else
            {
                // The handlers are attached again on the empty path too, so they stay subscribed
                // whatever the row count.
                this.ckeSltAll.CheckedChanged += new System.EventHandler(this.ckeSltAll_CheckedChanged);
                this.ckeUSltAll.CheckedChanged += new System.EventHandler(this.ckeUSltAll_CheckedChanged);
            }
        }
  

        /// <summary>
        /// A filter change alters which rows are visible, so the header state is recounted.
        /// </summary>
        void gridViewOrder_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeOrderCKEStatus();
        }
        /// <summary>
        /// Toggles IsSelected on the order row that the grid helper returns for the current
        /// selection, then recounts. With no such row, nothing happens.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            AppCreditOrderData aco = XtraGridHelper.GetSelectedData<AppCreditOrderData>(this.gridViewOrder, this.appToraOrderHLXBindingSource);

            if (null == aco)
            {
                return;
            }
            else
            {
                aco.IsSelected = !aco.IsSelected;
                DoChangeOrderCKEStatus();
            }
        }

        //双击持仓
        private void gridPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //switch to 持仓Tab            
            CurSelPageIndex = 2;
            // Passes the position view, its binding source and the value 1 to onRowPosClicked,
            // after CurSelPageIndex is set to 2.
            onRowPosClicked(this.gridViewPosition, this.appCommonPositionDataBindingSource, 1);
        }


        /// <summary>
        /// The confirm form opens in mode 2 only while the LCStatus layout item is visible.
        /// </summary>
        private void lblStatus2_Click(object sender, EventArgs e)
        {
            if (this.LCStatus.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                FastTradeConfimFrm ftc = new FastTradeConfimFrm(ZTBRight, DTBRight, 2);
                ftc.frmNewEvent += new FrmConfimDelgateNewHandler(FrmConfimDelgateHandler);
                ftc.ShowDialog();
            }
        }

        //只显示惠理薪委托
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The presenter flag becomes true when the box is cleared. The order list is then
            // reloaded under the new flag.
            this.presenter.Is_showHlxOrdersOnly = !checkEdit1.Checked;
            this.orderMapSrc.Clear();
            AppCreditOrderData[] VarOrderData = presenter.LoadOrders_v2().ToArray();
            for (int i = 0; i < VarOrderData.Length; ++i)
            {
                var var = VarOrderData[i];
                // Orders are keyed by PrmKey, so when two loaded orders share a key, the later one
                // replaces the earlier.
                orderMapSrc[var.PrmKey] = var;
            }
            // A new list is bound and ResetBindings(false) tells the grid to redraw, because only
            // the values were swapped and the schema is unchanged.
            appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
            appToraOrderDataBindingSource.ResetBindings(false);            
        }
       
        //只显示惠理薪成交
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the order filter: the flag is the inverse of the box, and trades are
            // reloaded and keyed by PrmKey.
            this.presenter.Is_showHlxTradesOnly = !checkEdit2.Checked;
            this.tradeMapSrc.Clear();
            AppCreditTradeData[] VarTrade = presenter.LoadTrades_v2().ToArray();
            for (int i = 0; i < VarTrade.Length; ++i)
            {
                var var = VarTrade[i];
                tradeMapSrc[var.PrmKey] = var;
            }
            appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
            appCommonFillDataBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Any custom header button sends a cross-DLL message of the
        /// OpenOPERATE_CRD_PUSTPOST_GUIDE_KIND type through the shared handler.
        /// </summary>
        private void xtraTabControl1_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.OpenOPERATE_CRD_PUSTPOST_GUIDE_KIND);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        #region  IViewBase Members
        /// <summary>
        /// data must be a List&lt;AppCreditRealTimeCreditInfoData&gt;. The figures are summed over
        /// all accounts in the list, and the labels are updated on the UI thread.
        /// </summary>
        public void UpdateRealTimeInfo(object data)
        {
            if (data == null)
            {
                return;
            }
            MethodInvoker mi = new MethodInvoker(() =>
            {
                // This cast runs inside the invoked delegate, so a wrong type fails on the UI
                // thread and not in the caller.
                List<AppCreditRealTimeCreditInfoData> vars = (List<AppCreditRealTimeCreditInfoData>)data;
        
                double curTotalAmt = 0;//总资产
                double curMktVal = 0;//证券市值
                double PosNetPL = 0;//盈亏
                double FetchLimit = 0;//可取
                double UsefulMoney = 0;//可用
                double FrozonCash = 0;//冻结
                double UseMargin = 0;//融券所得
                double CrdtDebt = 0;//两融负债
                double CrdtUsedQuota = 0;//占用额度
                // The list is copied to an array before the loop, and the loop works only on that
                // copy.
                AppCreditRealTimeCreditInfoData[] varArray = vars.ToArray();
                for (int i = 0; i < varArray.Length; i++)
                {
                    AppCreditRealTimeCreditInfoData var = varArray[i];
                    curTotalAmt += var.TotalAsset;
                    curMktVal += var.StockMarketValue;
                    FetchLimit += var.FetchLimit;
                    UsefulMoney += var.UsefulMoney;
                    // Daily profit or loss per account is net asset minus the previous net asset,
                    // minus deposits, plus withdrawals. For example, 110 − 100 − 5 + 0 gives 5.
                    PosNetPL += var.NetAsset - var.PreNetAsset - var.Deposit + var.Withdraw;
                    FrozonCash += var.FrozenCash;
                    UseMargin += var.UsefulMargin;
                    CrdtDebt += var.CreditBuyDebt;
                    CrdtUsedQuota += var.CreditSellDebt;
                }

                this.labelControl1.Text = curTotalAmt.ToString("N2");
                this.labelControl2.Text = PosNetPL.ToString("N2");
                // A result of exactly zero keeps whatever color the label had before.
                if (PosNetPL > 0)
                {
                    labelControl2.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (PosNetPL < 0)
                {
                    labelControl2.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                this.labelControl3.Text = curMktVal.ToString("N2");

                // The market-value share is written only when total assets are positive. At zero
                // the old text stays, which avoids dividing by zero. For example, 50 of 200 gives
                // 0.25, shown as a percentage.
                if (curTotalAmt > 0)
                {
                    this.labelControl4.Text = (curMktVal / curTotalAmt).ToString("P");
                }
                this.labelControl5.Text = UsefulMoney.ToString("N2");

                this.labelControl6.Text = UseMargin.ToString("N2");//融券所得
                this.labelControl7.Text = FrozonCash.ToString("N2");//冻结金额
                this.labelControl8.Text = FetchLimit.ToString("N2");

                this.labelControl9.Text = CrdtDebt.ToString("N2");//两融负债
                this.labelControl10.Text = CrdtUsedQuota.ToString("N2");

            });
            // BeginInvoke queues the update on the control's thread and returns at once, without
            // waiting for the labels to change.
            this.BeginInvoke(mi);
        }

        #endregion

        #region  持仓委托管理界面

        /// <summary>
        /// Position version of select-all: sets every visible position row's IsSelected and clears
        /// the invert box, then recounts.
        /// </summary>
        private void CkePositionSltAll_CheckedChanged(object sender, EventArgs e)
        {
            bool v = true;
            if (ckePositionSltAll.Checked)
            {
                this.ckePositionUSltAll.Checked = false;
                v = true;
            }
            else
            {
                this.ckePositionUSltAll.Checked = false;
                v = false;
            }

            for (int i = gridViewPosition.RowCount, j = 0; j < i; j++)
            {
                AppCreditPositionData aco = (AppCreditPositionData)gridViewPosition.GetRow(j);
                aco.IsSelected = v;
            }
            gridViewPosition.RefreshData();

            DoChangePositionCKEStatus();
        }
        /// <summary>
        /// When checked, this inverts the selection of every visible position row. It first clears
        /// select-all with that box's handler detached, so the rows are not wiped before inversion.
        /// </summary>
        private void CkePositionUSltAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ckePositionUSltAll.Checked)
            {
                if (ckePositionSltAll.Checked)
                {
                    this.ckePositionSltAll.CheckedChanged -= new System.EventHandler(this.CkePositionSltAll_CheckedChanged);
                    this.ckePositionSltAll.Checked = false;
                    this.ckePositionSltAll.CheckedChanged += new System.EventHandler(this.CkePositionSltAll_CheckedChanged);
                }
                for (int i = gridViewPosition.RowCount, j = 0; j < i; j++)
                {
                    AppCreditPositionData aco = (AppCreditPositionData)gridViewPosition.GetRow(j);
                    aco.IsSelected = !aco.IsSelected;
                }
                gridViewPosition.RefreshData();
            }
            DoChangePositionCKEStatus();
        }

        /// <summary>
        /// Toggles the position row that the grid helper returns, then recounts. With no such row,
        /// nothing happens.
        /// </summary>
        private void RepositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            AppCreditPositionData aco = XtraGridHelper.GetSelectedData<AppCreditPositionData>(this.gridViewPosition, this.appCommonPositionDataBindingSource);

            if (null == aco)
            {
                return;
            }
            else
            {
                aco.IsSelected = !aco.IsSelected;
                DoChangePositionCKEStatus();
            }
        }
        void GridViewPosition_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangePositionCKEStatus();
        }

        /// <summary>
        /// Like the order version, but every non-null visible position counts, not just cancellable
        /// ones. The result is recorded in is_post_AllSelected instead of a type string.
        /// </summary>
        private void DoChangePositionCKEStatus()
        {
            ckePositionSltAll.CheckedChanged -= new System.EventHandler(this.CkePositionSltAll_CheckedChanged);
            ckePositionUSltAll.CheckedChanged -= new System.EventHandler(this.CkePositionUSltAll_CheckedChanged);

            List<AppCreditPositionData> data_v2 = new List<AppCreditPositionData>();


            for (int i = gridViewPosition.RowCount, j = 0; j < i; j++)
            {
                AppCreditPositionData aco = (AppCreditPositionData)gridViewPosition.GetRow(j);
                if (aco != null)
                {
                    data_v2.Add(aco);
                }
            }
            if (data_v2.Count > 0)
            {
                int total_cnt = 0;
                int number_sel_tag = 0;
                int number_not_sel_tag = 0;

                for (int i = 0; i < data_v2.Count; i++)
                {
                    total_cnt++;
                    if (data_v2[i].IsSelected)
                    {
                        number_sel_tag++;
                    }
                    else
                    {
                        number_not_sel_tag++;
                    }
                }
                // Mixed selection shows the box checked in gray and sets is_post_AllSelected to
                // false.
                if (number_sel_tag > 0 && number_not_sel_tag > 0)
                {
                    this.ckePositionSltAll.Checked = true;
                    this.ckePositionSltAll.Properties.Appearance.ForeColor = Color.Gray;

                    is_post_AllSelected = false;
                }
                // Every counted row is selected, so is_post_AllSelected becomes true and the box
                // turns gold.
                if (number_sel_tag == total_cnt)
                {
                    this.ckePositionSltAll.Checked = true;
                    this.ckePositionUSltAll.Checked = false;
                    this.ckePositionSltAll.Properties.Appearance.ForeColor = Color.Gold;
                    is_post_AllSelected = true;
                }
                // No row is selected, so the box is cleared in gold. With no rows at all, none of
                // these blocks run and is_post_AllSelected stays as it was.
                if (number_not_sel_tag == total_cnt)
                {
                    this.ckePositionSltAll.Checked = false;
                    this.ckePositionSltAll.Properties.Appearance.ForeColor = Color.Gold;

                    is_post_AllSelected = false;
                }
                this.ckePositionSltAll.CheckedChanged += new System.EventHandler(this.CkePositionSltAll_CheckedChanged);
                this.ckePositionUSltAll.CheckedChanged += new System.EventHandler(this.CkePositionUSltAll_CheckedChanged);
            }
            else
            {
                this.ckePositionSltAll.CheckedChanged += new System.EventHandler(this.CkePositionSltAll_CheckedChanged);
                this.ckePositionUSltAll.CheckedChanged += new System.EventHandler(this.CkePositionUSltAll_CheckedChanged);
            }
        }

        /// <summary>
        /// Creates a break-limit-up sell condition for the visible positions that are both selected
        /// and at limit-up. Selected positions not at limit-up are left out.
        /// </summary>
        private void BtnLimitUpSell_MouseClick(object sender, MouseEventArgs e)
        {
            List<AppCreditPositionData> ls = new List<AppCreditPositionData>();
            for (int i = gridViewPosition.RowCount, j = 0; j < i; j++)
            {
                AppCreditPositionData p = (AppCreditPositionData)gridViewPosition.GetRow(j);
                if (p.IsSelected && p.IsLimitUp())
                {
                    ls.Add(p);
                }
            }
            // The message is shown whenever the filtered list is empty, including when the
            // selected positions are simply not at limit-up.
            if (ls.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }
            string content = string.Empty;
            // The summary shows one or two names in full. With three or more, it shows the first
            // two followed by a suffix.
            if (ls.Count == 1)
            {
                content = ls[0].SecurityName + "(" + ls[0].SecurityIDTx + ")";
            }
            else if (ls.Count == 2)
            {
                content = ls[0].SecurityName + "(" + ls[0].SecurityIDTx + ")"
                     + "," + ls[1].SecurityName + "(" + ls[1].SecurityIDTx + ")";
            }
            else
            {
                content = ls[0].SecurityName + "(" + ls[0].SecurityIDTx + ")"
                     + "," + ls[1].SecurityName + "(" + ls[1].SecurityIDTx + ")" + "等";
            }
            if (MessageBox.Show("确认要对" + content + "创建破板卖出？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The V2 service is preferred when V2 is logged in. Otherwise the first credit
                // login gives Normal, and with neither the service stays NOT_LOGIN.
                CondOrderService curCondService = CondOrderService.NOT_LOGIN;
                if (Global.SkV2CreditLogined())
                {
                    curCondService = CondOrderService.Normal_V2;
                }
                else if (Global.SkCreditLogined())
                {
                    curCondService = CondOrderService.Normal;
                }

                ConditionalTradePresenter condProc = new ConditionalTradePresenter();
                GBasketData vars = new GBasketData("");
                // Each basket item carries the security, its exchange and its whole
                // AvailablePosition as the volume.
                vars.AddItems(ls.Select(x => { return new GBasketItemData() { StockID = x.SecurityID, ExchangeID = x.ExchangeIDStr, Volume = x.AvailablePosition }; }).ToList());
                conditionalCaseForm = new ConditionalCaseForm(condProc, CondOrderType.Monitor_Trade_Basic, "打板条件", curCondService, vars, CondOrderFunc.BtnLimitUpSell, CondTriggerType.Monitor_Break_Limit_Up);
                // The create event is subscribed before the modal ShowDialog, so a condition order
                // created in the dialog reaches StopProfitLossdFrm_OnCreateCondOrder.
                conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
                conditionalCaseForm.ShowDialog();
            }
        }
        #endregion
    }
}
