/*
 * Implements the position, asset and public-update parts of a credit-trading display control: cell
 * colouring and row selection in the position grid, building the asset grid, and applying incoming
 * orders, trades, positions and asset rows. UpdateDataSource sends each update, by page type, to a
 * DoHandle* method that rewrites the stockOrderSrc or stockTradeSrc dictionaries or the lists
 * behind bsPosition and bsAsset, then raises an is*UpdateNeeded flag. A few cases and the
 * RefreshXxxAtOnce methods marshal to the UI thread with BeginInvoke instead. Row selection lives
 * in each position's IsSelected; DoChangeCKEStatus summarises it into the ce_slt_all header box
 * and is_post_AllSelected, which in turn seeds the selection of newly arriving positions. User
 * actions leave through the On* events.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Jallazo.SharedControls
{
    public partial class CreditTradeDataDisplayControl : UserControl
    {
        #region 名单列表 & 成交列表
        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // When the private setting is off, no cell gets a custom colour, so the grid's default
            // appearance is used for every column.
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetPositionInDifferentColor) return;
            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "AvailablePosition")
            {
                // Available position is drawn in the tool-button colour, not a market colour, so
                // it stands apart from the profit columns.
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")
            {
                //行渲染颜色
                var dr = gridViewPosition.GetRow(e.RowHandle);
                if (dr == null) return;
                // The row object is cast directly, so every row in this view must be an
                // AppCreditPositionData.
                var data = (AppCreditPositionData)dr;
                if (data.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    return;
                }

                // A profit of exactly zero matches neither branch and keeps the default colour;
                // the same applies to AssetCurDayProfit below.
                if (data.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    return;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                //行渲染颜色
                var dr = gridViewPosition.GetRow(e.RowHandle);
                if (dr == null) return;
                var data = (AppCreditPositionData)dr;
                if (data.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    return;
                }

                if (data.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    return;
                }
            }
        }

        private void ColumSelectedCheckedit_CheckedChanged(object sender, EventArgs e)
        {
            // The focused row's flag is flipped instead of reading the editor's Checked value, so
            // each CheckedChanged event toggles that row once.
            var data = gridViewPosition.GetRow(gridViewPosition.FocusedRowHandle) as AppCreditPositionData;
            if (data != null)
            {
                data.IsSelected = !data.IsSelected;
                // Re-summarises the header checkbox after every single-row toggle.
                DoChangeCKEStatus();
            }
        }

        private void DoChangeCKEStatus()
        {
            //暂停事件
            ce_slt_all.CheckedChanged -= Ce_slt_all_CheckedChanged;


            // Counts come from the full list behind bsPosition, not from the rows the view shows,
            // so a filtered view can still report a partial selection.
            int playTotalCount = 0;
            int playSelectedCount = 0;
            int playNotSelectedCount = 0;

            var list = bsPosition.DataSource as List<AppCreditPositionData>;
            for (int i = 0; i < list.Count; i++)
            {
                ++playTotalCount;
                if (list[i].IsSelected)
                {
                    ++playSelectedCount;
                }
                else
                {
                    ++playNotSelectedCount;
                }
            }

            // An empty list skips every branch, leaving the header box and is_post_AllSelected
            // untouched.
            if (playTotalCount > 0)
            {
                // Partial selection is shown as checked but grey. For example, 3 rows with 1
                // selected give selected=1 and notSelected=2, so only this branch runs and
                // is_post_AllSelected becomes false.
                if (playSelectedCount > 0 && playNotSelectedCount > 0)
                {
                    ce_slt_all.Checked = true;
                    ((RepositoryItem)ce_slt_all.Properties).Appearance.ForeColor = Color.Gray;
                    is_post_AllSelected = false;
                }

                // All rows selected gives a gold checked box, and is_post_AllSelected = true makes
                // new positions arrive already selected.
                if (playSelectedCount == playTotalCount)
                {
                    ce_slt_all.Checked = true;
                    ((RepositoryItem)ce_slt_all.Properties).Appearance.ForeColor = Color.Gold;
                    is_post_AllSelected = true;
                }


                if (playNotSelectedCount == playTotalCount)
                {// 全是不选
                    ce_slt_all.Checked = false;
                    ((RepositoryItem)ce_slt_all.Properties).Appearance.ForeColor = Color.Gold;
                    is_post_AllSelected = false;
                }
            }

            //恢复事件
            ce_slt_all.CheckedChanged += Ce_slt_all_CheckedChanged;
        }

        /// <summary>
        /// Runs only when the user clicks the header box, because DoChangeCKEStatus detaches this
        /// handler while it sets Checked itself.
        /// </summary>
        private void Ce_slt_all_CheckedChanged(object sender, EventArgs e)
        {
            //改变标题列的状态
            bool isSelected = ce_slt_all.Checked;
            // Only rows present in the view (RowCount) are changed; rows hidden by a filter keep
            // their flag.
            for (int i = 0, c = gridViewPosition.RowCount; i < c; i++)
            {
                var data = (AppCreditPositionData)gridViewPosition.GetRow(i);
                data.IsSelected = isSelected;
            }
            // RefreshData redraws the per-row checkboxes before the header box is re-summarised.
            gridViewPosition.RefreshData();
            //恢复控件显示
            DoChangeCKEStatus();
        }

        private void GridControlPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var hit = gridViewPosition.CalcHitInfo(e.Location);
            // Double-clicks on headers or empty space are ignored; only a data row raises the
            // action.
            if (hit != null && hit.InDataRow)
            {
                var data = (AppCreditPositionData)gridViewPosition.GetRow(hit.RowHandle);
                // Tag 1001 marks the double-click action so subscribers can tell it apart from the
                // editor buttons, whose Tag comes from the button itself.
                var evt = new CreditPositionActionEventArgs { Tag = 1001, data = data };
                OnCreditPositionActionButtonClicked?.Invoke(sender, evt);
            }
        }

        private void Sbtn_add_portfolio_MouseClick(object sender, MouseEventArgs e)
        {
            // Reuses the close-all event-args type to carry the selected rows; the list is empty,
            // not null, when nothing is selected.
            CreditCloseAllPositionEventArgs evt = new CreditCloseAllPositionEventArgs();
            evt.data = new List<AppCreditPositionData>();
            // Rows are collected in the view's current order, so sorting changes the order of
            // evt.data.
            for (int i = 0, c = gridViewPosition.RowCount; i < c; i++)
            {
                var data = (AppCreditPositionData)gridViewPosition.GetRow(i);
                if (data.IsSelected)
                    evt.data.Add(data);
            }
            OnAddPortfolioPositionClicked?.Invoke(this, evt);
        }

        private void PositionActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var data = (AppCreditPositionData)null;
                // The focused row, whose button was pressed, is sent, and data stays null when
                // nothing is selected. e.Button.Tag must be a boxed int, or the cast throws into the catch
                // below.
                var rows = gridViewPosition.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    var row = gridViewPosition.FocusedRowHandle;
                    data = (AppCreditPositionData)gridViewPosition.GetRow(row);
                }

                var evt = new CreditPositionActionEventArgs
                {
                    Tag = (int)e.Button.Tag,
                    data = data
                };
                // The event is raised inside the try, so an exception thrown by a subscriber also
                // ends in the message box and log below.
                OnCreditPositionActionButtonClicked?.Invoke(this, evt);
            }
            catch (Exception ee)
            {
                // Every failure, including a bad Tag cast, is reported to the user and written to
                // the trace log instead of being thrown further.
                MessageBox.Show("平仓出错");
                TraceHelper.Default.Error("平仓出错:" + ee.ToString());
            }
        }
        #endregion


        #region 资金账号
        private void InitAssetGrid()
        {
            //背景颜色
            tnp_asset.BackColor = AppConstantString.AppGridBackColor;


            //数据源
            bsAsset = new BindingSource();
            // The list instance is kept, and DoHandleStockAssetDataSrouce later clears and refills
            // this same list instead of replacing it.
            bsAsset.DataSource = new List<AppCreditRealTimeCreditInfoData>();

            gridControlAsset.DataSource = bsAsset;

            //添加按钮点击事件
            ct_lc_asset7.MouseClick += Ct_lc_asset7_MouseClick;
            // These subscriptions are made once per call, so each call of InitAssetGrid adds
            // another handler to each item.
            ct_lc_asset8.MouseClick += Ct_lc_asset8_MouseClick;
            ct_lc_asset9.MouseClick += Ct_lc_asset9_MouseClick;

            // Each tuple is (field name, caption, format string). Field names must match
            // AppCreditRealTimeCreditInfoData properties as spelled, for example "DToadyProfit",
            // or the column stays blank.
            var colsInfo = new Tuple<string, string, string>[]
            {
                Tuple.Create("InvestorID","资金账号",""),
                Tuple.Create("TotalAsset","总资产","f2"),
                Tuple.Create("StockMarketValue","总市值","f2"),
                Tuple.Create("DToadyProfit","当日盈亏","f2"),
                Tuple.Create("FetchLimit","可取资金","f2"),
                Tuple.Create("PreDeposit","上日结存","f2"),
                Tuple.Create("UsefulMoney","可用资金","f2"),
                Tuple.Create("FrozenCash","冻结资金","f2"),
            };

            // Clearing first means the columns defined in the designer are replaced by the eight
            // built below.
            gridViewAsset.Columns.Clear();
            assetColumns = new GridColumn[colsInfo.Length];
            for (int i = 0; i < colsInfo.Length; i++)
            {
                assetColumns[i] = new GridColumn();
                gridViewAsset.Columns.Add(assetColumns[i]);
                assetColumns[i].Visible = true;
                assetColumns[i].OptionsColumn.AllowEdit = false;

                assetColumns[i].FieldName = colsInfo[i].Item1;
                assetColumns[i].Caption = colsInfo[i].Item2;
                // An empty format string leaves the column with default formatting; "f2" shows two
                // decimals, so 1234.5 shows as "1234.50".
                if (!string.IsNullOrEmpty(colsInfo[i].Item3))
                {
                    assetColumns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    assetColumns[i].DisplayFormat.FormatString = colsInfo[i].Item3;
                }
                // Headers and cells are left-aligned alike, so numbers line up under their
                // captions.
                assetColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                assetColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }


            gridViewAsset.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
        }

        /// <summary>
        /// Asset items 8 and 9 send the same change-form message; only item 7 opens the first-query
        /// form.
        /// </summary>
        private void Ct_lc_asset9_MouseClick(object sender, MouseEventArgs e)
        {
            var msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDepositeChangeForm);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void Ct_lc_asset8_MouseClick(object sender, MouseEventArgs e)
        {
            var msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDepositeChangeForm);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void Ct_lc_asset7_MouseClick(object sender, MouseEventArgs e)
        {
            var msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDepositeFirstQueryForm);
            // The deposit type is set only for this message, marking it as a credit transfer.
            msg.mDepositeType = DepositeType.CtrCreditTransfer;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
        #endregion

        #region 外部接口

        public AppCreditPositionData GetPosition(string investorID, string securityID, string exchangeID)
        {
            // Searches the whole list one item at a time; returns null when no position matches
            // all three keys, and the exchange is compared by its string form.
            var list = (List<AppCreditPositionData>)bsPosition.DataSource;
            return list.Find(x => x.InvestorID == investorID && x.SecurityID == securityID && x.ExchangeIDStr == exchangeID);
        }

        public void UpdateDataSource(object para, TradeDataDisplayPageType pageType)
        {
            // A null payload is dropped before any cast is tried.
            if (para == null) return;
            try
            {
                // para is cast to the type each page type expects. A wrong type throws
                // InvalidCastException, which the empty catch at the end swallows, so the update
                // is lost without notice.
                switch (pageType)
                {
                    case TradeDataDisplayPageType.Order:
                        {
                            // The Order and Trade cases run on the caller's thread and only change
                            // the dictionaries and flags; grids are not rebound here.
                            if (tnp_order.PageVisible)
                                DoHandleStockOrdersDataSource((List<AppCreditOrderData>)para);

                            // When both pages are visible, both handlers refill the same
                            // stockOrderSrc from the same list, so the result equals a single
                            // refill.
                            if (tnp_BasketOrder.PageVisible)
                                DoHandleStockBasketOrdersDataSource((List<AppCreditOrderData>)para);
                        }
                        break;
                    case TradeDataDisplayPageType.SingleOrder:
                        {
                            if (tnp_order.PageVisible)
                                DoHandleStockOrderDataSource((AppCreditOrderData)para);
                            if (tnp_BasketOrder.PageVisible)
                                DoHandleStockBasketOrderDataSource((AppCreditOrderData)para);
                        }
                        break;
                    case TradeDataDisplayPageType.LivingOrder:
                        {
                            if (tnp_livingOrder.PageVisible)
                                DoHandleLivingOrderDataSource((AppCreditOrderData)para);
                        }
                        break;
                    case TradeDataDisplayPageType.Trade:
                        {
                            if (tnp_trade.PageVisible)
                                DoHandleStockTradesDataSource((List<AppCreditTradeData>)para);
                            if (tnp_BasketTrade.PageVisible)
                                DoHandleStockBasketTradesDataSource((List<AppCreditTradeData>)para);
                        }
                        break;
                    case TradeDataDisplayPageType.SingleTrade:
                        {
                            if (tnp_trade.PageVisible)
                                DoHandleStockTradeDataSource((AppCreditTradeData)para);
                            if (tnp_BasketTrade.PageVisible)
                                DoHandleStockBasketTradeDataSource((AppCreditTradeData)para);
                        }
                        break;
                    case TradeDataDisplayPageType.Position:
                        {
                            if (tnp_position.PageVisible)
                                DoHandleStockPositionDataSource((List<AppCreditPositionData>)para);
                        }
                        break;
                    case TradeDataDisplayPageType.Asset:
                        {
                            // Asset data is applied even when no asset page is visible, unlike the
                            // other cases.
                            DoHandleStockAssetDataSrouce((List<AppCreditRealTimeCreditInfoData>)para);
                        }
                        break;
                    case TradeDataDisplayPageType.TradePool:
                        {
                            // From here on the updates are queued with BeginInvoke, so the try and
                            // catch only cover the queueing, not the binding work.
                            if (tnp_TradePoll.PageVisible && para != null)
                            {
                                MethodInvoker an = delegate
                                {
                                    bsCreditTradePool.DataSource = para;
                                    gridViewCreditTradePool.RefreshData();
                                };
                                this.BeginInvoke(an);
                            }
                        }
                        break;
                    case TradeDataDisplayPageType.BasketOrder:
                        {
                            if (tnp_BasketOrder.PageVisible && para != null)
                            {
                                MethodInvoker an = delegate
                                {
                                    multiLevelGridControl.UpdateDataSource(para, -1, -1);
                                };
                                this.BeginInvoke(an);
                            }
                        }
                        break;
                    case TradeDataDisplayPageType.BasketTrade:
                        {
                            if (tnp_BasketTrade.PageVisible && para != null)
                            {
                                MethodInvoker an = delegate
                                {
                                    multiLevelGridControl1.UpdateDataSource(para, -1, -1);
                                };
                                this.BeginInvoke(an);
                            }
                        }
                        break;
                }
            }
            catch { }
        }

        public void ReLoadBtnResfhStatus()
        {
            MethodInvoker mm = delegate
            {
                btn_Refsh.Enabled = true;
            };
            // Invoke is synchronous, so the caller waits until the UI thread has re-enabled the
            // refresh button.
            this.Invoke(mm);
        }

        public void RefreshOrdersAtOnce(List<AppCreditOrderData> para)
        {
            // para is read when the queued delegate runs, not when this method is called, so later
            // changes to the list by the caller are seen.
            MethodInvoker mm = delegate
            {
                stockOrderSrc.Clear();
                // Keyed by PrimaryKey, the last entry wins on duplicates: keys A, B, A give two
                // rows, holding the second A.
                para.ForEach(x => stockOrderSrc[x.PrimaryKey] = x);

                if (tnp_livingOrder.PageVisible)
                {
                    // The living-order control is fed the full order set only when its page is
                    // visible.
                    livingOrderDisplayControl.UpdateDataSource(AllOrders);
                }

                // A new list is bound, and ResetBindings(false) tells the grid that the data
                // changed but the columns did not.
                bsOrder.DataSource = stockOrderSrc.Values.ToList();
                bsOrder.ResetBindings(false);
            };
            this.BeginInvoke(mm);
        }

        public void RefreshTradesAtOnce(List<AppCreditTradeData> para)
        {
            MethodInvoker mm = delegate
            {
                stockTradeSrc.Clear();
                // Same rebuild as for orders, keyed by PrmKey, with no living-order step.
                para.ForEach(x => stockTradeSrc[x.PrmKey] = x);

                bsTrade.DataSource = stockTradeSrc.Values.ToList();
                bsTrade.ResetBindings(false);
            };
            this.BeginInvoke(mm);
        }

        private void DoHandleStockOrdersDataSource(List<AppCreditOrderData> para)
        {
            stockOrderSrc.Clear();
            para.ForEach(x => stockOrderSrc[x.PrimaryKey] = x);
            if (tnp_livingOrder.PageVisible)
            {
                livingOrderDisplayControl.UpdateDataSource(AllOrders);
            }
            // Only the dictionary and flag change; bsOrder is not rebound in this method, unlike
            // RefreshOrdersAtOnce.
            isOrderUpdateNeeded = true;
        }

        private void DoHandleStockBasketOrdersDataSource(List<AppCreditOrderData> para)
        {
            // Same refill as DoHandleStockOrdersDataSource, but without the living-order update or
            // the flag.
            stockOrderSrc.Clear();
            para.ForEach(x => stockOrderSrc[x.PrimaryKey] = x);
        }

        private void DoHandleStockOrderDataSource(AppCreditOrderData para)
        {
            // Inserts or replaces one order by PrimaryKey; existing entries for other keys stay.
            stockOrderSrc[para.PrimaryKey] = para;
            if (tnp_livingOrder.PageVisible)
            {
                livingOrderDisplayControl.UpdateDataSource(AllOrders);
            }
            isOrderUpdateNeeded = true;
        }

        private void DoHandleStockBasketOrderDataSource(AppCreditOrderData para)
        {
            stockOrderSrc[para.PrimaryKey] = para;
        }

        private void DoHandleLivingOrderDataSource(AppCreditOrderData para)
        {
            // Updates the living-order control whatever its page visibility; the caller checks
            // that first.
            stockOrderSrc[para.PrimaryKey] = para;
            livingOrderDisplayControl.UpdateDataSource(AllOrders);
        }

        private void DoHandleStockTradesDataSource(List<AppCreditTradeData> para)
        {
            //更新数据源
            stockTradeSrc.Clear();
            para.ForEach(x => stockTradeSrc[x.PrmKey] = x);
            // Marks the trade grid for refresh; bsTrade itself is not touched here.
            isTradeUpdateNeeded = true;
        }

        private void DoHandleStockBasketTradesDataSource(List<AppCreditTradeData> para)
        {
            //更新数据源
            stockTradeSrc.Clear();
            para.ForEach(x => stockTradeSrc[x.PrmKey] = x);
        }

        private void DoHandleStockTradeDataSource(AppCreditTradeData para)
        {
            stockTradeSrc[para.PrmKey] = para;
            isTradeUpdateNeeded = true;
        }

        private void DoHandleStockBasketTradeDataSource(AppCreditTradeData para)
        {
            // Upserts one trade by PrmKey without raising the update flag.
            stockTradeSrc[para.PrmKey] = para;
        }

        private void DoHandleStockPositionDataSource(List<AppCreditPositionData> para)
        {
            // The list behind bsPosition is edited in place, so the binding keeps the same list
            // object.
            var realPosList = bsPosition.DataSource as List<AppCreditPositionData>;
            // An empty update clears every position, and with them all remembered selections.
            if (para.Count == 0) realPosList.Clear();
            else
            {
                var playAry = realPosList.ToArray();
                var playDic = new Dictionary<string, bool>();
                // Remembers each old row's selection by PrimaryKey. Because the loop runs
                // backwards, the first occurrence of a duplicate key is written last and wins.
                for (int i = playAry.Length - 1; i >= 0; i--)
                {
                    var item = playAry[i];
                    playDic[item.PrimaryKey] = item.IsSelected;
                }

                var aryNewPos = para.ToArray();
                // Walking backwards lets RemoveAt(i) drop rows without shifting the indices still
                // to be visited. Note that this changes the caller's list.
                for (int i = aryNewPos.Length - 1; i >= 0; i--)
                {
                    var item = aryNewPos[i];
                    // A row is kept if it is of the zero-position kind or still holds a position;
                    // any other row is dropped.
                    if (item.IsCurrZeroPositionType() || item.CurrentPosition > 0)
                    {
                        if (playDic.TryGetValue(item.PrimaryKey, out bool rst))
                        {//已经找到记录
                            // Known rows keep their selection. For example, with old A selected
                            // and new rows A (100), C (0, not zero-type) and D (50), A stays
                            // selected, C is removed and D takes the default below.
                            item.IsSelected = rst;
                        }
                        else
                        {
                            // New positions follow the header state, so after "select all" they
                            // arrive already selected.
                            item.IsSelected = this.is_post_AllSelected;
                        }
                    }
                    else { para.RemoveAt(i); }
                }

                realPosList.Clear();
                realPosList.AddRange(para);
            }

            isPositionUpdateNeeded = true;
        }

        private void DoHandleStockAssetDataSrouce(List<AppCreditRealTimeCreditInfoData> para)
        {
            // Cast directly, so bsAsset must still hold the list that InitAssetGrid created.
            var list = (List<AppCreditRealTimeCreditInfoData>)bsAsset.DataSource;
            list.Clear();
            list.AddRange(para);
            isAssetUpdateNeeded = true;
        }

        /// <summary>
        /// 获取交易模块显示的信用交易委托，方便查询普通查询接口获取不到可撤数据(查询软件)
        /// </summary>
        /// <returns></returns>
        public List<AppCreditOrderData> GetLiveOrderData()
        {
            return LivingOrders;
        }

        private void btnCloseAllPosition_Click(object sender, EventArgs e)
        {
            var evt = new CreditCloseAllPositionEventArgs();
            evt.data = new List<AppCreditPositionData>();
            // Same row collection as the add-to-portfolio button, in view order, but raises the
            // close-all event.
            for (int i = 0, c = gridViewPosition.RowCount; i < c; i++)
            {
                var data = (AppCreditPositionData)gridViewPosition.GetRow(i);
                if (data.IsSelected)
                    evt.data.Add(data);
            }

            this.OnCloseAllPositionClicked?.Invoke(this, evt);
        }

        public void SetFlashBack(bool flag)
        {
            // The flag is both stored here and passed on to the living-order control.
            DisFlashBack = flag;
            livingOrderDisplayControl.SetFlashBack(flag);
        }

        public void SetOrderByBelsaRioRund(bool flag)
        {
            // Only stores the flag; nothing in this method re-sorts the grid.
            BelsaRioRundDescending = flag;
        }

        public void SetCondOrderBtnVisible(bool visible, bool isBuy)
        {
            // All is used as a loop: the lambda always returns true, so every button is visited.
            // Each button's Tag must be a boxed int.
            positionActionEditor.Buttons.All(x =>
            {
                if (new int[] { 2, 3 }.Contains((int)x.Tag))
                {
                    // Tags 2 and 3 are exclusive by side: for a buy only tag 3 follows visible,
                    // for a sell only tag 2 does, and the other takes !visible.
                    if (isBuy)
                    {
                        //买单允许可撤
                        if (new int[] { 3 }.Contains((int)x.Tag))
                        {
                            x.Visible = visible;

                            // Colours are set only on the button being shown or hidden by visible,
                            // in red tones for buy and green tones for sell.
                            x.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                            x.Appearance.ForeColor = System.Drawing.Color.White;
                            x.AppearanceHovered.BackColor = System.Drawing.Color.Red;
                            x.AppearanceHovered.ForeColor = System.Drawing.Color.White;

                        }
                        else
                        {
                            x.Visible = !visible;
                        }
                    }
                    else
                    {
                        if (new int[] { 2 }.Contains((int)x.Tag))
                        {
                            x.Visible = visible;

                            x.Appearance.BackColor = System.Drawing.Color.Green;
                            x.Appearance.ForeColor = System.Drawing.Color.White;
                            x.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
                            x.AppearanceHovered.ForeColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            x.Visible = !visible;
                        }
                    }
                }
                else
                {
                    // Any other button takes the opposite state. With visible=true and isBuy=true,
                    // only tag 3 shows; with visible=false, tag 3 hides and all others show.
                    x.Visible = !visible;
                }
                return true;
            });
        }

        public void UseAllOrderAndTradeCheck(bool isUse, string functionName)
        {
            // Passing false changes nothing, so this method can show the check items but never
            // hides them.
            if (isUse)
            {
                this.lci_ck_allOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lci_ck_allTrade.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciOrderTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTradeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The tooltips name the function whose orders and trades are counted when the box
                // is left unchecked.
                this.lcOrderTip.ToolTip = "勾选显示所有委托，不勾选则统计" + functionName + "相关委托";
                this.lcTradeTip.ToolTip = "勾选显示所有成交，不勾选则统计" + functionName + "相关成交";
            }
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The two checkboxes share one event and are told apart by code: 0 and 1 for orders
            // (checked or unchecked), 2 and 3 for trades.
            int flag = checkEdit1.Checked ? 0 : 1;
            OnAllOrderAndTradeCheckClicked?.Invoke(this, flag);
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            int flag = checkEdit2.Checked ? 2 : 3;
            OnAllOrderAndTradeCheckClicked?.Invoke(this, flag);
        }

        private void lcHideAsset_Click(object sender, EventArgs e)
        {
            // layoutControlItem20 stands in for the whole group; passing its current visibility
            // makes the click a toggle.
            bool visible = layoutControlItem20.Visibility == LayoutVisibility.Always;
            ChangeAssetDisplay(visible, true);
        }

        /// <summary>
        /// vsb means the group is currently visible, so true hides the items and false shows them.
        /// </summary>
        public void ChangeAssetDisplay(bool vsb, bool isSave)
        {
            var lcis = new LayoutControlItem[]
            {
                layoutControlItem20
                ,layoutControlItem44
                ,layoutControlItem50
                ,layoutControlItem51
                ,layoutControlItem52
                ,layoutControlItem53
                ,layoutControlItem54
                ,layoutControlItem55
                ,layoutControlItem56
            };

            foreach (var lci in lcis)
            {
                if (vsb)
                {

                    // The image is reassigned on every pass, but it ends the same for all items:
                    // image 0 when hiding, image 1 when showing.
                    lcHideAsset.ImageOptions.Image = imgs_topmost.Images[0];
                    lci.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    lcHideAsset.ImageOptions.Image = imgs_topmost.Images[1];
                    lci.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }

            //isSave:是否需要保存当前状态到界面配置文件（用户名x交易模块x持仓窗口x按钮x规则x标志）
            if (isSave)
            {
                //保存用户配置
                var cfg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Credit, Global.LoginedCreditUserIdAll);
                // The flag is saved inverted, so hiding (vsb = true) stores IsShowAssetDetail =
                // false.
                cfg.IsShowAssetDetail = !vsb;
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(cfg);
            }
        }
        #endregion
    }
}
