/*
 * Keeps the credit live-order grid's selection checkboxes in step with each row's IsSelected flag,
 * cancels the selected live orders, and opens replace or reverse order dialogs from trade-row
 * buttons. It also builds the trade summary pool and rebuilds the order and trade lists when the
 * filter checkboxes change. Row objects are shared between the grid binding lists and the PrmKey
 * maps (mToraOrderSrc, mToraLiveOrderSrc, mToraTradeSrc), so selection changes are written to
 * both. The trade pool refresh runs on a worker task: it merges presenter orders into
 * creditOrderSrc, aggregates trades into creditTradePoolSrc, and then marshals the grid refresh
 * back to the UI thread. InitCreditTradePoolGrid must run before UpdateCreditOrderFundDetail,
 * because the refresh casts bsCreditTradePool.DataSource back to the list created there.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;

namespace Jallazo.S07
{
    public partial class S07MainViewFrm_v2 : DevExpress.XtraEditors.XtraUserControl, IS07CreditView<S07CreditPresenter>
    {
        /// <summary>
        /// Counts selected and unselected rows in the live-order view and sets the select-all
        /// checkbox, its colour and liveOrder_SelectedType to match. Example: 3 rows with 2
        /// selected gives "part", a checked box and gray text; 3 of 3 gives "all"; 0 of 3 gives
        /// "none". An empty view returns before any state is touched.
        /// </summary>
        private void DoChangeLiveOrderCKEStatus()
        {
            int rowcount = this.gridLiveOrderView.RowCount;
            if (rowcount <= 0)
            {
                return;
            }
            // Both handlers are detached so that setting Checked below does not fire
            // ckeOrderSlt_CheckedChanged, which would overwrite the selection of every row.
            this.ckeOrderSlt.CheckedChanged -= ckeOrderSlt_CheckedChanged;
            this.ckeOrderUSlt.CheckedChanged -= ckeOrderUSlt_CheckedChanged;

            int row_total = 0;
            int row_selected = 0;
            int row_unselected = 0;

            for (int i = 0; i < rowcount; i++)
            {
                // Null rows are skipped and not counted in row_total.
                object obj = this.gridLiveOrderView.GetRow(i);
                if (obj != null)
                {
                    var item = (AppCreditOrderData)obj;
                    row_total++;
                    if (item.IsSelected)
                    {
                        row_selected++;
                    }
                    else
                    {
                        row_unselected++;
                    }
                }
            }
            // With row_total above zero, the three conditions cannot both hold, so exactly one
            // branch runs. If the view has rows but all of them are null, row_total is 0 and both
            // later checks match, leaving "none".
            if (row_selected > 0 && row_unselected > 0)
            {
                ckeOrderSlt.Checked = true;
                ckeOrderSlt.Properties.Appearance.ForeColor = Color.Gray;
                liveOrder_SelectedType = "part";
            }
            if (row_selected == row_total)
            {
                ckeOrderSlt.Checked = true;
                ckeOrderUSlt.Checked = false;
                ckeOrderSlt.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "all";
            }
            if (row_unselected == row_total)
            {
                ckeOrderSlt.Checked = false;
                ckeOrderSlt.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "none";
            }

            this.ckeOrderSlt.CheckedChanged += ckeOrderSlt_CheckedChanged;
            this.ckeOrderUSlt.CheckedChanged += ckeOrderUSlt_CheckedChanged;
        }

        /// <summary>
        /// Applies the select-all checkbox state to every row the view currently exposes, so rows
        /// hidden by a column filter keep their flag. Changing ckeOrderUSlt here is not guarded, so
        /// its handler can run. That handler only recounts, because the box is being unchecked.
        /// </summary>
        private void ckeOrderSlt_CheckedChanged(object sender, EventArgs e)
        {
            bool isSelected = true;
            if (ckeOrderSlt.Checked)
            {
                ckeOrderUSlt.Checked = false;
                isSelected = true;
            }
            else
            {
                ckeOrderUSlt.Checked = false;
                isSelected = false;
            }
            int rowcount = this.gridLiveOrderView.RowCount;
            for (int i = 0; i < rowcount; i++)
            {
                AppCreditOrderData item = (AppCreditOrderData)this.gridLiveOrderView.GetRow(i);
                // The same flag is also written to the map entry for the same PrmKey, since the
                // map and the grid list can hold different objects after a rebuild.
                if (mToraLiveOrderSrc.ContainsKey(item.PrmKey))
                {
                    mToraLiveOrderSrc[item.PrmKey].IsSelected = isSelected;
                }
                item.IsSelected = isSelected;
            }
            this.gridLiveOrderView.RefreshData();
            // Recounts so the checkbox colour and liveOrder_SelectedType reflect the new state.
            DoChangeLiveOrderCKEStatus();
        }

        /// <summary>
        /// When checked, inverts IsSelected on every exposed row. Example: selections true, false,
        /// false become false, true, true. When unchecked, it only recounts.
        /// </summary>
        private void ckeOrderUSlt_CheckedChanged(object sender, EventArgs e)
        {
            if (ckeOrderUSlt.Checked)
            {
                if (ckeOrderSlt.Checked)
                {
                    // The select-all handler is detached while it is cleared; otherwise it would
                    // set every row to unselected before the inversion runs.
                    this.ckeOrderSlt.CheckedChanged -= ckeOrderSlt_CheckedChanged;
                    ckeOrderSlt.Checked = false;
                    this.ckeOrderSlt.CheckedChanged += ckeOrderSlt_CheckedChanged;
                }
                int rowcount = this.gridLiveOrderView.RowCount;
                for (int i = 0; i < rowcount; i++)
                {
                    var item = (AppCreditOrderData)this.gridLiveOrderView.GetRow(i);
                    bool v = item.IsSelected ? false : true;
                    if (mToraLiveOrderSrc.ContainsKey(item.PrmKey))
                    {
                        mToraLiveOrderSrc[item.PrmKey].IsSelected = v;
                    }
                    item.IsSelected = v;
                }
                this.gridLiveOrderView.RefreshData();
            }
            DoChangeLiveOrderCKEStatus();
        }

        /// <summary>
        /// A filter change alters which rows RowCount and GetRow return, so the counts are redone.
        /// </summary>
        private void gridLiveOrderView_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeLiveOrderCKEStatus();
        }
        /// <summary>
        /// Refuses to continue when the live-order list is empty or not a List. Otherwise it sends
        /// an Apply_Queue_App cross-DLL message with the Credit_Queue type through the handler
        /// singleton.
        /// </summary>
        private void btn_Queue_Click(object sender, EventArgs e)
        {
            var dataSrc = appToraLiveeOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
            if (dataSrc == null || dataSrc.Count <= 0)
            {
                MessageBox.Show("没有未成交的有效委托");
                return;
            }

            CrossDllMessage crossMsg = new CrossDllMessage(CrossDllMessageType.Apply_Queue_App);
            crossMsg.queueType = QueueOrderType.Credit_Queue;
            CrossDllMessageHandler.Instance.SendMessage(crossMsg);
        }


        /// <summary>
        /// The confirmation dialog appears only when the CancleAllConfim setting is on; otherwise
        /// result stays Yes and cancelling goes ahead.
        /// </summary>
        private void btn_Cancle_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleAllConfim)
            {
                result = MessageBox.Show("确认勾选的全部撤单吗？", "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if (result == DialogResult.Yes)
            {
                var selectedOrders = new List<AppCreditOrderData>(100);
                int rowcount = this.gridLiveOrderView.RowCount;
                // Selected rows are gathered in a first pass, so the cancel loop works on a fixed
                // list rather than on view indexes.
                for (int i = 0; i < rowcount; i++)
                {
                    var item = (AppCreditOrderData)this.gridLiveOrderView.GetRow(i);
                    if (item.IsSelected)
                    {
                        selectedOrders.Add(item);
                    }
                }
                for (int i = 0; i < selectedOrders.Count; i++)
                {
                    var itemOrder = selectedOrders[i];
                    // Only rows that report Cancellable() are sent to DoCancelOrder; other
                    // selected rows are skipped.
                    if (itemOrder.Cancellable())
                    {
                        DoCancelOrder(itemOrder);
                    }
                }
            }
        }

        /// <summary>
        /// Maps '0' to '1' with the sell label and '1' to '0' with the buy label. Any other value
        /// leaves '\0' and an empty string, which the caller treats as an invalid direction.
        /// </summary>
        void CalcReverseDirection(char oldDirection, out char newDirection, out string newDirStr)
        {
            newDirStr = "";
            newDirection = '\0';
            switch (oldDirection)
            {
                case ('0'):
                    newDirection = '1';
                    newDirStr = "卖出";
                    break;
                case ('1'):
                    newDirection = '0';
                    newDirStr = "买入";
                    break;
            }
        }

        /// <summary>
        /// Handles the trade-grid row buttons by their integer Tag: 0 opens the replace-order form
        /// for the selected trade, and 1 opens it for a reversed trade after a confirmation. Other
        /// tags and an empty selection do nothing.
        /// </summary>
        void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var row = XtraGridHelper.GetSelectedData<AppCreditTradeData>(gridViewS5Trade, appCommonFillDataBindingSource);
            if (row != null)
            {
                int tag = (int)e.Button.Tag;
                switch (tag)
                {
                    case 0://委托
                        {
                            AppCreditTradingAccountData pAsset = presenter.LoadAssetBuyInverstorId(row.InvestorID);
                            if (pAsset == null)
                            {
                                ShowErrMsg("未找到对应客户资金");
                                return;
                            }
                            string sInfo = "";
                            // Looks up the order with the same OrderSysID to carry its SInfo into
                            // the form; sInfo stays empty when there is no match.
                            var item = this.mToraOrderSrc.Values.ToList().Find(x => { return x.OrderSysID == row.OrderSysID; });
                            if (item != null) { sInfo = item.SInfo; }
                            XtraToraReplaceForm frm = new XtraToraReplaceForm(row, pAsset, sInfo, -1);
                            frm.ShowDialog();
                            break;
                        }
                    case 1://反向
                        {
                            char newDirection;
                            string newDirStr;
                            CalcReverseDirection(row.Direction, out newDirection, out newDirStr);
                            if (newDirection == '\0')
                            {
                                ShowErrMsg("无效委托方向.");
                                return;
                            }
                            if (MessageBox.Show(string.Format("将申报一个反向委托：({0}  {1}-{2}  {3}股 委托价: {4})，是否继续？",
                                newDirStr, row.SecurityID, row.SecurityName, row.Volume, row.Price), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                            {
                                AppCreditTradingAccountData pAsset = presenter.LoadAssetBuyInverstorId(row.InvestorID);
                                if (pAsset == null)
                                {
                                    ShowErrMsg("未找到对应客户资金");
                                    return;
                                }
                                // Copies the trade so that flipping Direction does not change the
                                // row shown in the grid.
                                var row_reverse = new AppCreditTradeData(row);
                                row_reverse.Direction = newDirection;
                                string sInfo = "";
                                var item = this.mToraOrderSrc.Values.ToList().Find(x => { return x.OrderSysID == row.OrderSysID; });
                                if (item != null) { sInfo = item.SInfo; }
                                XtraToraReplaceForm frm = new XtraToraReplaceForm(row_reverse, pAsset, true, sInfo, -1);
                                frm.ShowDialog();
                            }
                            break;

                        }
                }
            }
        }

        /// <summary>
        /// Creates a fresh list-backed BindingSource and builds the pool grid's columns in code,
        /// all read-only and right-aligned. Each tuple holds a field name, a caption and an
        /// optional numeric format. For example, "f2" shows 12.3456 as 12.35, and an empty format
        /// leaves the default display.
        /// </summary>
        private void InitCreditTradePoolGrid()
        {
            this.bsCreditTradePool = new BindingSource();
            this.bsCreditTradePool.DataSource = new List<AppLiShiCreditTradeDataItem>(1000);
            this.gridCreditTradePool.DataSource = this.bsCreditTradePool;
            this.gridViewCreditTradePool.Columns.Clear();
            var fields = new Tuple<string, string, string>[] {
                 Tuple.Create("securityId","代码",""),
                 Tuple.Create("securityName","名称",""),
                 Tuple.Create("ExchangeChn","交易所",""),
                 Tuple.Create("entrustTypeName","方向",""),
                 Tuple.Create("PriceAvg","成交均价","f2"),
                 Tuple.Create("volume","成交总数量",""),
                 Tuple.Create("turnover","成交总金额","f2"),
                 Tuple.Create("TradeCount","成交次数",""),
                 Tuple.Create("Fee","费用","f2"),
                 Tuple.Create("HighestPrice","最高价格",""),
                 Tuple.Create("LowestPrice","最低价格",""),
                 Tuple.Create("LastPrice","当前价格","")
            };
            var arys = new DevExpress.XtraGrid.Columns.GridColumn[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                arys[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewCreditTradePool.Columns.Add(arys[i]);
                arys[i].Visible = true;
                arys[i].OptionsColumn.AllowEdit = false;
                arys[i].FieldName = fields[i].Item1;
                arys[i].Caption = fields[i].Item2;
                arys[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                arys[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (!String.IsNullOrEmpty(fields[i].Item3))
                {
                    arys[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arys[i].DisplayFormat.FormatString = fields[i].Item3;
                }
            }
        }
        private void btn_Refsh_Click(object sender, EventArgs e)
        {
            ref_trades_sum();
        }

        /// <summary>
        /// When the credit account is not logged in, the pool is rebuilt at once with no fund
        /// detail. When either today-query flag is set, the refresh button is disabled and fund
        /// transfer detail is requested from the server; the button is re-enabled in the finally
        /// block of UpdateCreditOrderFundDetail. Otherwise a "syncing" message is shown.
        /// </summary>
        private void ref_trades_sum()
        {
            if (!Jallazo.Common.Global.CreditTdLogined())
            {
                this.UpdateCreditOrderFundDetail(null);
                return;
            }
            if (Jallazo.Common.Global.CreditTodayQryFlag.cqc_trade || Jallazo.Common.Global.CreditTodayQryFlag.trade)
            {
                btn_Refsh.Enabled = false;
                //委托状态更新后，向交易服务器请求资金流水
                presenter.CreditReqQryFundTransferDetail();
                return;
            }
            MessageBox.Show("当日数据同步中...");
        }
        /// <summary>
        /// Sets PriceAvg to the plain mean of price over all trades with the same security and
        /// trade date; volume is not used as a weight. Example: prices 10.0, 10.2 and 10.4 give
        /// 10.2. Each code and date key is computed once and reused from dict. The key is a plain
        /// concatenation of the two strings.
        /// </summary>
        private void SetCreditTradePriceAvg()//计算均价
        {
            if (this.creditTradeSrc != null)
            {
                var dict = new Dictionary<string, double>();

                foreach (var trade in this.creditTradeSrc.Values)//算均价
                {
                    string code_date = trade.securityId + trade.tradeDate;
                    if (dict.ContainsKey(code_date))
                    {
                        trade.PriceAvg = dict[code_date];
                    }
                    else
                    {
                        var queryingList = this.creditTradeSrc.Values.ToList().FindAll(x => { return x.securityId == trade.securityId && x.tradeDate == trade.tradeDate; });
                        int count = queryingList.Count;
                        var sum = queryingList.Sum(t => { return t.price; });
                        if (count > 0)
                        {
                            trade.PriceAvg = Math.Round(sum / count, 3);
                            dict.Add(code_date, trade.PriceAvg);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Works like SetCreditTradePriceAvg but on the given dictionary instead of creditTradeSrc.
        /// For pool rows, CalcCreditTradePool later replaces this value with turnover divided by
        /// volume.
        /// </summary>
        private void SetCreditTradePriceAvg_v2(Dictionary<string, AppLiShiCreditTradeDataItem> tradeSrc)//计算均价
        {
            if (tradeSrc != null)
            {
                var dict = new Dictionary<string, double>();
                foreach (var trade in tradeSrc.Values)//算均价
                {
                    string code_date = trade.securityId + trade.tradeDate;
                    if (dict.ContainsKey(code_date))
                    {
                        trade.PriceAvg = dict[code_date];
                    }
                    else
                    {
                        var queryingList = tradeSrc.Values.ToList().FindAll(x => { return x.securityId == trade.securityId && x.tradeDate == trade.tradeDate; });
                        int count = queryingList.Count;
                        var sum = queryingList.Sum(t => { return t.price; });
                        if (count > 0)
                        {
                            trade.PriceAvg = Math.Round(sum / count, 3);
                            dict.Add(code_date, trade.PriceAvg);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs on a thread-pool task. It first upserts every presenter order into creditOrderSrc,
        /// keyed by FundKey, or by PrmKey when OrderSysID is empty. It then applies fund flows to
        /// the entries with a matching FundKey; flows with no match are ignored, and a null list
        /// skips this step. Finally it rebuilds the trade pool. Exceptions are logged, and the
        /// refresh button is always re-enabled.
        /// </summary>
        public void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail)
        {
            Task.Run(() =>
            {
                try
                {
                    foreach (var order in presenter.LoadAllOrders().ToArray())
                    {
                        string key = order.FundKey;
                        if (string.IsNullOrEmpty(order.OrderSysID))
                        {
                            key = order.PrmKey;
                        }
                        CurrentDateCreditOrderData item;
                        if (!this.creditOrderSrc.TryGetValue(key, out item))
                        {
                            item = new CurrentDateCreditOrderData(order);
                            this.creditOrderSrc[key] = item;
                        }
                        item.UpdateCreditOrder(order);
                    }

                    if (creditOrderFundDetail != null)
                    {
                        foreach (var flow in creditOrderFundDetail.ToArray())
                        {
                            CurrentDateCreditOrderData item;
                            if (this.creditOrderSrc.TryGetValue(flow.FundKey, out item))
                            {
                                item.UpdateOrderFundDetail(flow);
                            }
                        }
                    }

                    //更新成交列表
                    var tradeSrc = new Dictionary<string, AppLiShiCreditTradeDataItem>();
                    // The include flag is the inverse of checkEdit3, so an unchecked box passes
                    // true.
                    var lst_tradesSrc = presenter.LoadTrades_v2(!this.checkEdit3.Checked).ToArray();
                    int tradesCount = lst_tradesSrc.Length;
                    if (tradesCount <= 0)
                    {
                        // With no trades the pool is cleared here, because CalcCreditTradePool
                        // returns early on empty input without clearing.
                        creditTradePoolSrc.Clear();
                    }
                    else
                    {
                        for (int i = 0; i < tradesCount; i++)
                        {
                            var trade = lst_tradesSrc[i];
                            // Trades are keyed by PrmKey, so a repeated key keeps only the last
                            // trade.
                            tradeSrc[trade.PrmKey] = new AppLiShiCreditTradeDataItem(trade);
                        }
                        SetCreditTradePriceAvg_v2(tradeSrc);
                        CalcCreditTradePool(tradeSrc.Values.ToList());
                    }

                    //async refresh grid gui
                    MethodInvoker task = new MethodInvoker(() =>
                    {

                        //refresh trade pool
                        var dataSrc = (List<AppLiShiCreditTradeDataItem>)this.bsCreditTradePool.DataSource;
                        dataSrc.Clear();
                        dataSrc.AddRange(this.creditTradePoolSrc);
                        this.gridViewCreditTradePool.RefreshData();
                    });
                    // BeginInvoke queues the grid update on the UI thread without waiting, because
                    // controls must not be touched from this task.
                    this.BeginInvoke(task);//async

                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error(ex.ToString());
                }
                finally
                {
                    MethodInvoker task = new MethodInvoker(() =>
                    {
                        this.btn_Refsh.Enabled = true;
                    });
                    // Invoke blocks until the button is enabled. This also runs after an
                    // exception, so the button cannot stay disabled.
                    this.Invoke(task);//sync
                }
            });
        }
        /// <summary>
        /// Rebuilds creditTradePoolSrc with one row per security, exchange and direction, working
        /// on copies made by CoptyData so the input items are not changed. With the merge options
        /// on, margin buy and short sell fold into plain buy and sell. Null or empty input returns
        /// early and leaves the previous pool in place.
        /// </summary>
        public void CalcCreditTradePool(List<AppLiShiCreditTradeDataItem> data)
        {
            if (data == null || data.Count <= 0)
            {
                return;
            }
            this.creditTradePoolSrc.Clear();
            List<AppLiShiCreditTradeDataItem> dataTemp = new List<AppLiShiCreditTradeDataItem>();
            data.ForEach(x =>
             {
                 dataTemp.Add(x.CoptyData(x));
             });
            Dictionary<string, AppLiShiCreditTradeDataItem> poolMap = new Dictionary<string, AppLiShiCreditTradeDataItem>();
            // The first copy reached for a key becomes that key's aggregate row; later copies only
            // add their volume and turnover. TradeCount counts every trade folded in.
            for (int i = dataTemp.Count - 1; i >= 0; i--)
            {
                AppLiShiCreditTradeDataItem tradeItm = dataTemp[i];
                string entrustTypeName = tradeItm.entrustTypeName;
                if (this.ckeMergeBuy.Checked && entrustTypeName == "融资买入")
                {
                    entrustTypeName = "买入";
                }
                if (this.ckeMergeSell.Checked && entrustTypeName == "融券卖出")
                {
                    entrustTypeName = "卖出";
                }

                var key = tradeItm.securityId + tradeItm.ExchangeStr + entrustTypeName;
                if (poolMap.ContainsKey(key))
                {
                    poolMap[key].volume += tradeItm.volume;
                    poolMap[key].turnover += tradeItm.turnover;
                }
                else
                {
                    List<CurrentDateCreditOrderData> queryingList = null;
                    if ((("买入".Equals(entrustTypeName) && this.ckeMergeBuy.Checked) || ("卖出".Equals(entrustTypeName) && this.ckeMergeSell.Checked)))
                    {
                        if ("买入".Equals(entrustTypeName))//委托方向
                        {
                            // The fee is summed from creditOrderSrc orders with the same security
                            // and exchange. A merged buy key takes both plain and margin buy
                            // orders, so creditOrderSrc must already be filled, as
                            // UpdateCreditOrderFundDetail does first.
                            queryingList = this.creditOrderSrc.Values.ToList().FindAll(x => { return x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr && (x.DirectionStr == "买入" || x.DirectionStr == "融资买入"); });//委托方向

                        }
                        else
                        {
                            queryingList = this.creditOrderSrc.Values.ToList().FindAll(x => { return x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr && (x.DirectionStr == "卖出" || x.DirectionStr == "融券卖出"); });//委托方向

                        }
                    }
                    else
                    {
                        queryingList = this.creditOrderSrc.Values.ToList().FindAll(x => { return x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr && x.DirectionStr == tradeItm.entrustTypeName; });//委托方向
                    }
                    tradeItm.Fee = 0;
                    queryingList?.ForEach(x => { tradeItm.Fee += x.TotalFee; });//费用
                    poolMap.Add(key, tradeItm);
                    // The aggregate row takes the merged direction name, so the grid shows the
                    // combined direction.
                    poolMap[key].entrustTypeName = entrustTypeName;
                    // Last, highest and lowest prices come from the market cache only when it has
                    // the security; otherwise they keep the values of the copied trade.
                    var cacheCode = PresenterHelper.FindCacheMarket(poolMap[key].securityId, poolMap[key].ExchangeStr, true);
                    if (cacheCode != null)
                    {
                        poolMap[key].LastPrice = cacheCode.LastPrice;
                        poolMap[key].HighestPrice = cacheCode.HighestPrice;
                        poolMap[key].LowestPrice = cacheCode.LowestPrice;
                    }
                }

                poolMap[key].TradeCount++;
            }

            this.creditTradePoolSrc.AddRange(poolMap.Values.ToList());//合并买卖
            // The final average is weighted by volume. Example: 100 shares with turnover 1000 and
            // 200 shares with turnover 2060 give 3060 / 300 = 10.2.
            this.creditTradePoolSrc.ToList().ForEach(x =>
            {
                x.PriceAvg = Math.Round((x.turnover) / x.volume, 3);
            });
        }

        /// <summary>
        /// Toggling buy merging recomputes the summary through calcTradeSum.
        /// </summary>
        private void ckeMergeBuy_CheckedChanged(object sender, EventArgs e)
        {
            this.calcTradeSum();
        }

        private void tradeTabPanel_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
        }
        private void lcContent_Click(object sender, EventArgs e)
        {
            // Opens the guide PDF at a path built from the configured download server path;
            // Process.Start hands it to the shell's default handler.
            System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/ALGO.pdf");
        }

        /// <summary>
        /// Sets the presenter's order filter to the inverse of the checkbox, then rebuilds both
        /// order lists and their PrmKey maps from LoadOrders. Each cancellable order goes into both
        /// the full and the live collections as the same object, so IsSelected changes show in
        /// both. Selection flags on the rebuilt objects come from the presenter, not from the old
        /// rows.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            this.presenter.Is_showSFOrdersOnly = !checkEdit1.Checked;
            var src = (List<AppCreditOrderData>)this.appToraOrderDataBindingSource.DataSource;
            src.Clear();
            var live_src = (List<AppCreditOrderData>)this.appToraLiveeOrderDataBindingSource.DataSource;
            live_src.Clear();
            mToraOrderSrc.Clear();
            mToraLiveOrderSrc.Clear();
            foreach (var order in this.presenter.LoadOrders().ToArray())
            {
                src.Add(order);
                mToraOrderSrc[order.PrmKey] = order;
                if (order.Cancellable())
                {
                    live_src.Add(order);
                    mToraLiveOrderSrc[order.PrmKey] = order;
                }
            }
            this.gridViewS5Order.RefreshData();
            this.gridLiveOrderView.RefreshData();
            this.DoChangeOrderCKEStatus();
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // Same rebuild for trades: the filter flag is the inverse of the checkbox, and the
            // grid list and mToraTradeSrc are refilled from LoadTrades.
            this.presenter.Is_showSFTradesOnly = !checkEdit2.Checked;
            var src = (List<AppCreditTradeData>)this.appCommonFillDataBindingSource.DataSource;
            src.Clear();
            mToraTradeSrc.Clear();
            foreach (var trade in this.presenter.LoadTrades().ToArray())
            {
                src.Add(trade);
                mToraTradeSrc[trade.PrmKey] = trade;
            }
            this.gridViewS5Trade.RefreshData();
        }

        /// <summary>
        /// checkEdit3 changes the argument passed to LoadTrades_v2, so the pool is refreshed
        /// through the same guarded path as the refresh button.
        /// </summary>
        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            this.ref_trades_sum();
        }

    }
}
