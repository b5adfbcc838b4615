/*
 * Drives the order, trade, ETF-order, position and asset pages of a tabbed trading display. Flags
 * such as isOrderUpdateNeeded mark which views are stale. A one-second UI timer, started by
 * StartUpdateGuiTimer, checks those flags on each tick, rebuilds the bound lists from
 * stockOrderSrc and stockTradeSrc, refreshes only the visible pages and then clears the flags.
 * CalcAssetInSum totals the asset rows per stock node and fills both the summary labels and the
 * per-node label groups through ShowAssetDetail. The refresh buttons raise
 * TradeRefsh_DoubleClicked only after a login check and a today-query flag check, and ClearGui
 * empties the sources and resets every label on the UI thread.
 */
namespace Jallazo.SharedControls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.Linq;
    using System.Windows.Forms;
    
    public partial class TradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Shows or hides the investor column in the order, trade and position grids, matching on
        /// each grid's exact field name. The method returns early when orderColumns is null, so the
        /// column sets are expected to exist only after the grids are built.
        /// </summary>
        public void SetInvestorVsn(bool vsb)
        {
            if (orderColumns == null)
            {
                return;
            }
            foreach (var item in orderColumns)
            {
                if (item.FieldName == "InvestorID")
                {
                    item.Visible = vsb;
                }
            }
            // Field names are compared case-sensitively, so the trade grid is matched on the
            // spelling "InvestorId".
            foreach (var item in tradeColumns)
            {
                if (item.FieldName == "InvestorId")
                {
                    item.Visible = vsb;
                }
            }
            foreach (var item in positionColumns)
            {
                if (item.FieldName == "InvestorID")
                {
                    item.Visible = vsb;
                }
            }
        }

        /// <summary>
        /// The mouse click goes through ReloadForCurPage, so the refresh button is disabled until
        /// ReLoadBtnResfhStatus enables it again.
        /// </summary>
        private void BtnRefsh_MouseClick(object sender, MouseEventArgs e)
        {
            this.ReloadForCurPage();
        }

        /// <summary>
        /// Has the same guard as ReloadForCurPage, but it leaves its button enabled while the
        /// refresh runs.
        /// </summary>
        private void BtnRfFee_MouseClick(object sender, MouseEventArgs e)
        {
            if (!global::Jallazo.Common.Global.StockTdLogined())
            {
                return;
            }
            // The refresh is requested only after at least one of the two today-query flags is
            // set; until then the user sees a message box and nothing is raised.
            if (global::Jallazo.Common.Global.StockTodayQryFlag.cqc_trade || global::Jallazo.Common.Global.StockTodayQryFlag.trade)
            {
                // The event is raised with a null sender and null args, so handlers must not rely
                // on either.
                this.TradeRefsh_DoubleClicked?.Invoke(null, null);
                return;
            }
            MessageBox.Show("当日数据同步中...");
        }

        /// <summary>
        /// Without a stock trading login the method does nothing, and the button stays enabled.
        /// </summary>
        private void ReloadForCurPage()
        {
            if (!global::Jallazo.Common.Global.StockTdLogined())
            { 
                return; 
            }
            if (global::Jallazo.Common.Global.StockTodayQryFlag.cqc_trade || global::Jallazo.Common.Global.StockTodayQryFlag.trade)
            {
                // The button stays disabled until ReLoadBtnResfhStatus runs.
                this.btnRefsh.Enabled = false;
                this.TradeRefsh_DoubleClicked?.Invoke(null, null);
                return;
            }
            MessageBox.Show("当日数据同步中...");
        }

        /// <summary>
        /// Uses Invoke rather than BeginInvoke, so the caller can be on any thread and blocks until
        /// the UI thread has re-enabled the button.
        /// </summary>
        public void ReLoadBtnResfhStatus()
        {
            MethodInvoker mi = delegate
            {
                btnRefsh.Enabled = true;
            };
            this.Invoke(mi);
        }

        private void LivingOrderDisplayControl_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            // Passes the living-order control's sender and args through unchanged to this
            // control's subscribers.
            this.OnLivingOrderActionButtonClicked?.Invoke(sender, e);
        }

        /// <summary>
        /// Despite the name, this only toggles the footer row on the order, asset, position and
        /// trade grids; the ETF grid's footer is left as it is.
        /// </summary>
        public void SetFilter(bool isShow)
        {
            gridViewOrder.OptionsView.ShowFooter = isShow;
            gridViewAsset.OptionsView.ShowFooter = isShow;
            gridViewPosition.OptionsView.ShowFooter = isShow;
            gridViewTrade.OptionsView.ShowFooter = isShow;
        }

        /// <summary>
        /// The asset and position sources must be lists before the first tick, because the tick
        /// casts bsAsset.DataSource to a List. For that reason they are assigned before the timer
        /// is created. The 100 is only the list's initial capacity.
        /// </summary>
        public void StartUpdateGuiTimer()
        {
            this.bsPosition.DataSource = new System.Collections.Generic.List<global::Jallazo.Common.MetaData.AppCommonPositionData>(100);
            this.bsAsset.DataSource = new System.Collections.Generic.List<global::Jallazo.Common.MetaData.AppAssetData>(); //MAX 5 MNET

            // The living-order child runs its own timer, but only when its page is shown;
            // StopUpdateGuiTimer checks the same condition.
            if (tnp_livingOrder.PageVisible)
            {
                this.livingOrderDisplayControl.StartUpdateGuiTimer();
            }
            // This is a Windows Forms timer, so Tick fires on the UI thread every 1000 ms once
            // Enabled is set.
            this.updGuiTimer = new Timer();
            this.updGuiTimer.Tick += this.UpdGuiTimer_Tick;
            this.updGuiTimer.Interval = 1000;
            this.updGuiTimer.Enabled = true;
        }

        public void StopUpdateGuiTimer()
        {
            //停止order的Guitimer
            if (tnp_livingOrder.PageVisible)
            {
                this.livingOrderDisplayControl.StopUpdateGuiTimer();
            }
            // Calling Stop before Start, or calling it twice, is harmless because of this null
            // check.
            if (this.updGuiTimer == null)
            {
                return;
            }
            this.updGuiTimer.Enabled = false;
            this.updGuiTimer = null;
        }

        /// <summary>
        /// Setting a name makes the next tick list only orders whose SecurityID equals it exactly;
        /// an empty or null name shows all orders. The three flags force those views to rebuild
        /// with the new filter.
        /// </summary>
        public void SetETFDispName(string name)
        {
            this.ETFDispName = name;
            this.isOrderUpdateNeeded = true;
            this.isOrderETFUpdateNeeded = true;
            this.isPositionUpdateNeeded = true;
        }

        /// <summary>
        /// While the ETF page is hidden, the tick skips rebuilding the ETF order list even if its
        /// flag is set.
        /// </summary>
        public void SetEtfOrereVis(bool showTP)
        {
            this.tnp_ETF.PageVisible = showTP;
        }

        /// <summary>
        /// Each view is rebuilt only when its page is visible and its dirty flag is set; assets are
        /// the exception and are checked whatever page is shown. The work is queued with
        /// BeginInvoke, so a tick that fires before the control has a window handle is dropped.
        /// </summary>
        protected virtual void UpdGuiTimer_Tick(object sender, EventArgs e)
        {
            MethodInvoker mi = (MethodInvoker)(() =>
            {
                if (tnp_order.PageVisible)
                {                    
                    if (this.isOrderUpdateNeeded)
                    {
                        // The flag is cleared before the rebuild, so a change that arrives during
                        // the rebuild sets it again and is picked up on the next tick.
                        this.isOrderUpdateNeeded = false;
                        var aa = this.stockOrderSrc.Values.ToList();

                        //如果设置了回报倒序，按照委托时间倒序排列
                        var descending = this.DisFlashBack;
                        if (descending)
                        {
                            // Negating CompareTo sorts newest first. For example, insert times
                            // 09:30 and 09:31 come out as 09:31, then 09:30.
                            aa.Sort((x, y) => -x.InsertComparTime.CompareTo(y.InsertComparTime));
                        }

                        var result = new System.Collections.Generic.List<global::Jallazo.Common.MetaData.AppToraOrderData>();
                        if (string.IsNullOrEmpty(this.ETFDispName))
                        {
                            // When enabled, this ordering replaces the time order: rows sort by
                            // BinfoOrderId descending, then by IBinfoOrderRund descending among
                            // equal ids. For example, (5,1), (7,2), (7,1) become (7,2), (7,1),
                            // (5,1).
                            if (this.BelsaRioRundDescending)
                            {
                                result = aa
                                .OrderByDescending(x => x.BinfoOrderId)
                                .ThenByDescending(x => x.IBinfoOrderRund).ToList();
                            }
                            else
                            {
                                result = aa;
                            }
                        }
                        else
                        {
                            // FindAll keeps the time order from above. The BelsaRioRund ordering is
                            // not applied when a name is set.
                            result = aa.FindAll(x => x.SecurityID == this.ETFDispName);
                        }

                        // On the first rebuild the result list itself becomes the binding source.
                        // Later rebuilds clear and refill that same list, so the grid keeps its
                        // binding and only needs RefreshData.
                        if (this.bsOrder.DataSource == null)
                        {
                            this.bsOrder.DataSource = result;
                        }
                        else
                        {
                            var orderSrc = (System.Collections.Generic.List<global::Jallazo.Common.MetaData.AppToraOrderData>)this.bsOrder.DataSource;
                            orderSrc.Clear();
                            orderSrc.AddRange(result);
                        }
                        this.gridViewOrder.RefreshData();
                    }
                }
                if (tnp_ETF.PageVisible && this.isOrderETFUpdateNeeded) 
                {    
                    // The ETF source is replaced outright rather than refilled, so the focused row
                    // and scroll position are saved here and restored after ResetBindings.
                    var focusRow = this.gridViewETF.FocusedRowHandle;//记录当前聚焦行数
                    // 获取当前可见区域的第一行索引
                    int firstRowIndex = this.gridViewETF.TopRowIndex;
                    // 获取EtfOrder数据，更新ETF订单列表
                    var result = this.stockOrderSrc.Values.ToList()
                        .Where(x => x.Direction == '2' || x.Direction == '3').ToList();

                    var descending = this.DisFlashBack;
                    //如果设置了回报数据倒序选项，那么将结果按照委托时间重新排序为反向
                    if (descending) 
                    {
                        result.Sort((x, y) => -x.InsertComparTime.CompareTo(y.InsertComparTime));
                    }
                    this.bsETF.DataSource = result;
                    this.bsETF.ResetBindings(false);
                    this.isOrderETFUpdateNeeded = false;
                    // The handle is the saved index, so after rows are inserted or removed a
                    // different order may end up selected.
                    this.gridViewETF.SelectRow(focusRow);//恢复之前聚焦行数
                    this.gridViewETF.TopRowIndex = firstRowIndex; // 恢复滚动条位置

                }

                if (tnp_trade.PageVisible)
                {
                    if (this.isTradeUpdateNeeded)
                    {
                        // Trades are handled like orders but sorted by trade time, and the flag is
                        // cleared only after the grid refresh.
                        var aa = this.stockTradeSrc.Values.ToList();
                        var result = new System.Collections.Generic.List<global::Jallazo.Common.MetaData.AppCommonFillData>();
                        var descending = this.DisFlashBack;
                        if (descending)
                        {
                            aa.Sort((x, y) => -x.TradeComparTime.CompareTo(y.TradeComparTime));
                        }
                        result = aa;

                        if (bsTrade.DataSource == null)
                        {
                            bsTrade.DataSource = result;
                        }
                        else
                        {
                            var tradeSrc = (System.Collections.Generic.List<global::Jallazo.Common.MetaData.AppCommonFillData>)this.bsTrade.DataSource;
                            tradeSrc.Clear();
                            tradeSrc.AddRange(result);
                        }
                        this.gridViewTrade.RefreshData();
                        this.isTradeUpdateNeeded = false;
                    }
                }

                //Position在高持仓量情况下刷新十分消耗cpu，改为只检查选中Grid里面更新情况，保证选中的一定会刷新就行了
                if (tnp_position.PageVisible)
                {
                    // Position rows are not rebuilt here; the grid is only re-read from its
                    // existing binding.
                    if (this.isPositionUpdateNeeded)
                    {
                        this.gridViewPosition.RefreshData();
                        this.isPositionUpdateNeeded = false;
                    }
                }


                if (this.isAssetUpdateNeeded)
                {
                    // This cast relies on bsAsset always holding a List, which StartUpdateGuiTimer
                    // and ClearGui ensure. With no asset rows the sums and labels are left as they
                    // were, but the grid is still refreshed.
                    var result = (System.Collections.Generic.List<global::Jallazo.Common.MetaData.AppAssetData>)this.bsAsset.DataSource;
                    if (result.Count > 0)
                    {
                        this.CalcAssetInSum(result); //目前就股票有多节点，暂时这样传
                    }
                    this.gridViewAsset.RefreshData();
                    this.isAssetUpdateNeeded = false;
                }
            });

            if (this.IsHandleCreated)
            {
                this.BeginInvoke(mi);
            }
        }

        /// <summary>
        /// Sums asset fields over every configured stock node that has a matching asset row, writes
        /// the totals to the summary labels, and fills the per-node label groups. Nodes that are
        /// null or have no asset row add nothing.
        /// </summary>
        private void CalcAssetInSum(System.Collections.Generic.List<global::Jallazo.Common.MetaData.AppAssetData> data)
        {
            //改为非成作交易，只对当节点资产求和
            if (!global::Jallazo.Common.Global.IsSTKMultiNode)
            {
                // In single-node mode only the current node's row is kept, so at most one node
                // contributes to the totals.
                data = data.Where(m => m.ServerId == global::Jallazo.Common.MtpNodeManger.Dft.CurSTKNodeId).ToList();
            }

            double todayProfit = 0;
            double totalAsset = 0;
            double totalPos = 0;
            double withdraw = 0;
            double available = 0;
            double frozenCash = 0;
            double dailyProfitInSum = 0;
            var astdata = data.ToArray();
            // The loop follows the node list's order, not the asset list's order, so index i picks
            // the label group. If several rows share a ServerId, only the first one counts.
            var dSize = global::Jallazo.Common.MtpNodeManger.Dft.StkNodes.Count();
            for (int i = 0; i < dSize; i++)
            {
                var node = global::Jallazo.Common.MtpNodeManger.Dft.StkNodes[i];
                if (node == null)
                {
                    continue;
                }
                var stkAsset = astdata.FirstOrDefault(x => x.ServerId == node.nodeId);
                if (stkAsset == null)
                {
                    continue;
                }
                totalAsset += stkAsset.AssetTotal;
                totalPos += stkAsset.AssetMargin;
                withdraw += stkAsset.AssetWithdrawable;
                available += stkAsset.AssetAvailable;
                frozenCash += stkAsset.FrozenCash;
                // This is the node's own daily profit, not a running total. For example, total
                // 1,050,000 minus pre-deposit 500,000 minus last market value 500,000, with no
                // undelivered money, a 20,000 deposit and no withdrawal, gives 30,000.
                todayProfit = stkAsset.AssetTotal - stkAsset.PreDeposit - stkAsset.LastMarketValue - stkAsset.PreUnDeliveredMoney - stkAsset.Deposit + stkAsset.Withdraw;
                dailyProfitInSum += todayProfit;

                // In multi-node mode, nodes 0 to 4 fill label groups 1xx to 5xx; any node past
                // index 4 still adds to the totals but has no detail group. In every other case,
                // each matched node is written to group 1xx under the total-asset caption, and the
                // last one written stays on screen.
                if (global::Jallazo.Common.Global.IsSTKMultiNode && !IsETFControl)
                {
                    if (i == 0)
                    {
                        ShowAssetDetail(stkAsset, todayProfit,
                        this.layoutControlItem101,
                        this.lc_mt_asset101,
                        this.lc_mt_asset102,
                        this.lc_mt_asset103,
                        this.lc_mt_asset104,
                        this.lc_mt_asset105,
                        this.lc_mt_asset106,
                        this.lc_mt_asset107, true);
                    }
                    if (i == 1)
                    {
                        ShowAssetDetail(stkAsset, todayProfit,
                        this.layoutControlItem201,
                        this.lc_mt_asset201,
                        this.lc_mt_asset202,
                        this.lc_mt_asset203,
                        this.lc_mt_asset204,
                        this.lc_mt_asset205,
                        this.lc_mt_asset206,
                        this.lc_mt_asset207, true);
                    }
                    if (i == 2)
                    {
                        ShowAssetDetail(stkAsset, todayProfit,
                           this.layoutControlItem301,
                           this.lc_mt_asset301,
                           this.lc_mt_asset302,
                           this.lc_mt_asset303,
                           this.lc_mt_asset304,
                           this.lc_mt_asset305,
                           this.lc_mt_asset306,
                           this.lc_mt_asset307, true);
                    }
                    if (i == 3)
                    {
                        ShowAssetDetail(stkAsset, todayProfit,
                           this.layoutControlItem401,
                           this.lc_mt_asset401,
                           this.lc_mt_asset402,
                           this.lc_mt_asset403,
                           this.lc_mt_asset404,
                           this.lc_mt_asset405,
                           this.lc_mt_asset406,
                           this.lc_mt_asset407, true);
                    }
                    if (i == 4)
                    {
                        ShowAssetDetail(stkAsset, todayProfit,
                         this.layoutControlItem501,
                         this.lc_mt_asset501,
                         this.lc_mt_asset502,
                         this.lc_mt_asset503,
                         this.lc_mt_asset504,
                         this.lc_mt_asset505,
                         this.lc_mt_asset506,
                         this.lc_mt_asset507, true);
                    }
                }
                else
                {
                    ShowAssetDetail(stkAsset, todayProfit,
                        this.layoutControlItem101,
                        this.lc_mt_asset101,
                        this.lc_mt_asset102,
                        this.lc_mt_asset103,
                        this.lc_mt_asset104,
                        this.lc_mt_asset105,
                        this.lc_mt_asset106,
                        this.lc_mt_asset107, false);
                }
            }
            this.lblTotalAsset.Text = totalAsset.ToString("N2");
            this.lblTotalValue.Text = totalPos.ToString("N2");

            // With zero or negative total assets, the position-rate label keeps its previous text.
            // Otherwise, for example, 300,000 in positions over 1,200,000 total gives 0.25, which
            // the "P" format shows as 25.00 with the culture's percent sign.
            if (totalAsset > 0)
            {
                double percentage = totalPos / totalAsset;
                this.lcPositionRate.Text = percentage.ToString("P");
            }
            this.lblProfit.Text = dailyProfitInSum.ToString("N2");
            // A profit of exactly zero leaves the label's colour unchanged from the last update.
            if (dailyProfitInSum > 0)
            {
                this.lblProfit.ForeColor = global::Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
            }
            else if (dailyProfitInSum < 0)
            {
                this.lblProfit.ForeColor = global::Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
            }
            this.lblWithdrawable.Text = withdraw.ToString("N2");
            this.lblAstAvailable.Text = available.ToString("N2");
            this.lblFrozenCash.Text = frozenCash.ToString("N2");
        }

        /// <summary>
        /// Writes one node's figures into a group of seven labels in a fixed order: total, daily
        /// profit, margin, position rate, withdrawable, available and frozen cash. showNodeID
        /// chooses between a per-node caption and the total-asset caption.
        /// </summary>
        private void ShowAssetDetail(global::Jallazo.Common.MetaData.AppAssetData pAsset, double dailyProfit, LayoutControlItem layoutControlItem, LabelControl lc_mt_asset1, LabelControl lc_mt_asset2, LabelControl lc_mt_asset3, LabelControl lc_mt_asset4, LabelControl lc_mt_asset5, LabelControl lc_mt_asset6, LabelControl lc_mt_asset7, bool showNodeID = true)
        {
            if (showNodeID)
            {
                // The caption is set only while it lacks the node suffix, so the first ServerId
                // written to a slot stays in its caption.
                if (!layoutControlItem.Text.Contains("节点资产"))
                {
                    layoutControlItem.Text = pAsset.ServerId + "节点资产";
                }
            }
            else
            {
                if(layoutControlItem.Text != "总资产")
                {
                    layoutControlItem.Text = "总资产";
                }
            }

            lc_mt_asset1.Text = pAsset.AssetTotal.ToString("N2");
            lc_mt_asset2.Text = dailyProfit.ToString("N2");
            if (dailyProfit > 0)
            {
                lc_mt_asset2.ForeColor = global::Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
            }
            else if (dailyProfit < 0)
            {
                lc_mt_asset2.ForeColor = global::Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
            }
            lc_mt_asset3.Text = pAsset.AssetMargin.ToString("N2");
            // The zero check avoids division by zero; a node with no total asset shows a fixed
            // 0.00% rate.
            if (pAsset.AssetTotal > 0)
            {
                double percentage = pAsset.AssetMargin / pAsset.AssetTotal;
                lc_mt_asset4.Text = percentage.ToString("P");
            }
            else
            {
                lc_mt_asset4.Text = "0.00%";
            }
            lc_mt_asset5.Text = pAsset.AssetWithdrawable.ToString("N2");
            lc_mt_asset6.Text = pAsset.AssetAvailable.ToString("N2");
            lc_mt_asset7.Text = pAsset.FrozenCash.ToString("N2");
        }

        /// <summary>
        /// The enum's integer value is used directly as an index into Pages, so enum values must
        /// match page order or the wrong page is toggled.
        /// </summary>
        public void EnableDataPage(TradeDataDisplayPageType pageType , bool enabled)
        {
            var id = (int)pageType;
            var page = this.lyt_TabPane.Pages[id];
            page.PageVisible = enabled;
            // 如果目前科Visible的Asset
            if (this.lyt_TabPane.Pages[id] == tnp_asset)
            {
                // Records whether the asset page was enabled this way, separately from later
                // visibility changes.
                this.isAssetDftVisible = enabled;
            }
        }

        /// <summary>
        /// Switches the pane into basket mode: both basket pages are shown, and the order, trade,
        /// asset and position pages are hidden. The basket order page is selected so the pane does
        /// not rest on a hidden page.
        /// </summary>
        public void EnabeleDataPageCalcBasketOrder()
        {
            tnp_Basketorder.PageVisible = true;
            tnp_BasketTrade.PageVisible = true;

            this.tnp_order.PageVisible = false;
            this.tnp_trade.PageVisible = false;
            this.tnp_asset.PageVisible = false;
            this.tnp_position.PageVisible = false;

            this.lyt_TabPane.SelectedPage = this.tnp_Basketorder;
        }

        public void EnableTradePoolPage(bool enabled)
        {
            this.tnp_TradePoll.PageVisible = enabled;
        }

        /// <summary>
        /// Selects by index, with the same enum-to-index rule as EnableDataPage.
        /// </summary>
        public void SetDataPageFocus(TradeDataDisplayPageType pageType)
        {
            var id = (int)pageType;
            this.lyt_TabPane.SelectedPageIndex = id;
        }

        /// <summary>
        /// Selects by page reference instead of by index, so it does not depend on page order.
        /// Asset and any unlisted value leave the current selection unchanged.
        /// </summary>
        public	 void SetPageIndexForETF(TradeDataDisplayPageType pageType)
        {
            switch (pageType)
            {
                default:
                    break;
                case TradeDataDisplayPageType.Order:
                    this.lyt_TabPane.SelectedPage = this.tnp_order;
                    break;
                case TradeDataDisplayPageType.Trade:
                    this.lyt_TabPane.SelectedPage = this.tnp_trade;
                    break;
                case TradeDataDisplayPageType.LivingOrder:
                    this.lyt_TabPane.SelectedPage = this.tnp_livingOrder;
                    break;
                case TradeDataDisplayPageType.ETF:
                    this.lyt_TabPane.SelectedPage = this.tnp_ETF;
                    break;
                case TradeDataDisplayPageType.Position:
                    this.lyt_TabPane.SelectedPage = this.tnp_position;
                    break;
                case TradeDataDisplayPageType.Asset:
                    break;
            }
        }

        /// <summary>
        /// Both position action items always share the same visibility.
        /// </summary>
        public void SetPositionActVsb(bool visible)
        {
            var vsb = LayoutVisibility.Never;
            if (visible)
            {
                vsb = LayoutVisibility.Always;
            }
            this.lciCloseAllPosition.Visibility = this.lci_add_portfolio.Visibility = vsb;
        }

        public void SetPositionSltColVsb(bool visible)
        {
            // Column 0 of the position grid is shown and made editable together with the
            // select-all item, so the column is never editable while hidden.
            this.positionColumns[0].Visible = visible;
            this.positionColumns[0].OptionsColumn.AllowEdit = visible;
            this.lciSltAllPosition.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// id is a direct index into the action editor's button collection.
        /// </summary>
        public void SetPositionActColBtnVsb(int id, bool visible)
        {
            this.positionActionEditor.Buttons[id].Visible = visible;
        }

        /// <summary>
        /// The setting is stored and forwarded to the living-order control. The order and trade
        /// lists take on the new ordering only on the next tick that finds their update flag set.
        /// </summary>
        public void SetFlashBack(bool flag)
        {
            DisFlashBack = flag;
            livingOrderDisplayControl.SetFlashBack(flag);
        }

        /// <summary>
        /// This ordering applies only when no ETF display name is set.
        /// </summary>
        public void SetOrderByBelsaRioRund(bool flag)
        {
            BelsaRioRundDescending = flag;
        }

        /// <summary>
        /// Behaves exactly like SetDataPageFocus.
        /// </summary>
        public void SetSelectedPage(TradeDataDisplayPageType pageType)
        {
            var id = (int)pageType;
            this.lyt_TabPane.SelectedPageIndex = id;
        }

        /// <summary>
        /// The backing dictionaries and dirty flags are reset right away on the calling thread,
        /// while the binding sources and labels are reset later on the UI thread. If there is no
        /// handle yet, only the first part happens.
        /// </summary>
        public void ClearGui()
        {
            this.stockOrderSrc.Clear();
            this.stockTradeSrc.Clear();
            this.livingOrderDisplayControl.ClearGui();

            this.isOrderUpdateNeeded = false;
            this.isTradeUpdateNeeded = false;
            this.isPositionUpdateNeeded = false;
            this.isAssetUpdateNeeded = false;
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    // Setting these to null makes the next tick bind a fresh result list instead
                    // of refilling the old one.
                    this.bsOrder.DataSource = null;
                    this.bsTrade.DataSource = null;
                    // The position and asset sources get new empty lists rather than null, because
                    // the tick casts the asset source to a List.
                    this.bsPosition.DataSource = new System.Collections.Generic.List<global::Jallazo.Common.MetaData.AppCommonPositionData>(100);
                    this.bsAsset.DataSource = new System.Collections.Generic.List<global::Jallazo.Common.MetaData.AppAssetData>(); //MAX 5 MNET

                    this.gridViewPosition.RefreshData();
                    this.gridViewAsset.RefreshData();

                    // Optional pages are cleared only while they are visible.
                    if (tnp_custom.PageVisible)
                    {
                        this.bsCustom.DataSource = null;
                    }

                    if (tnp_ETF.PageVisible)
                    {
                        this.bsETF.DataSource = null;
                    }

                    if (tnp_TradePoll.PageVisible)
                    {
                        this.bsStockTradePool.DataSource = null;
                        this.gridViewStockTradePool.RefreshData();
                    }

                    if (tnp_Basketorder.PageVisible)
                    {
                        this.multiLevelGridControl.ClearGui();
                    }
                    
                    if (tnp_BasketTrade.PageVisible)
                    {
                        this.multiLevelGridControl1.ClearGui();
                    }

                    this.lblProfit.Text = "NA";
                    this.lblTotalAsset.Text = "NA";
                    this.lblTotalValue.Text = "NA";
                    this.lblWithdrawable.Text = "NA";
                    this.lblAstAvailable.Text = "NA";
                    this.lblFrozenCash.Text = "NA";
                    this.lcPositionRate.Text = "NA";
                    this.lc_mt_asset101.Text = "NA";
                    this.lc_mt_asset103.Text = "NA";
                    this.lc_mt_asset102.Text = "NA";
                    this.lc_mt_asset104.Text = "NA";
                    this.lc_mt_asset105.Text = "NA";
                    this.lc_mt_asset106.Text = "NA";
                    this.lc_mt_asset107.Text = "NA";
                    this.lc_mt_asset201.Text = "NA";
                    this.lc_mt_asset202.Text = "NA";
                    this.lc_mt_asset203.Text = "NA";
                    this.lc_mt_asset204.Text = "NA";
                    this.lc_mt_asset205.Text = "NA";
                    this.lc_mt_asset206.Text = "NA";
                    this.lc_mt_asset207.Text = "NA";
                    this.lc_mt_asset301.Text = "NA";
                    this.lc_mt_asset302.Text = "NA";
                    this.lc_mt_asset303.Text = "NA";
                    this.lc_mt_asset304.Text = "NA";
                    this.lc_mt_asset305.Text = "NA";
                    this.lc_mt_asset306.Text = "NA";
                    this.lc_mt_asset307.Text = "NA";
                    this.lc_mt_asset401.Text = "NA";
                    this.lc_mt_asset402.Text = "NA";
                    this.lc_mt_asset403.Text = "NA";
                    this.lc_mt_asset404.Text = "NA";
                    this.lc_mt_asset405.Text = "NA";
                    this.lc_mt_asset406.Text = "NA";
                    this.lc_mt_asset407.Text = "NA";
                    this.lc_mt_asset501.Text = "NA";
                    this.lc_mt_asset502.Text = "NA";
                    this.lc_mt_asset503.Text = "NA";
                    this.lc_mt_asset504.Text = "NA";
                    this.lc_mt_asset505.Text = "NA";
                    this.lc_mt_asset506.Text = "NA";
                    this.lc_mt_asset507.Text = "NA";
                    //多节点的情况
                    this.InitAssetLabel();
                }));
            }
        }

        private void InitLivingOrderGrid()
        {
            // Grid setup is handed entirely to the living-order control.
            livingOrderDisplayControl.InitLivingOrderGrid();
        }
    }
}
