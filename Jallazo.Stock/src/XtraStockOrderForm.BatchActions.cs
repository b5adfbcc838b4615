/*
 * Handles the stock order form's batch actions and the bookkeeping around them. It builds buy-side
 * max-volume queries from the order input and sends them through the presenter. It runs one-click
 * close, batch sell, batch cancel and add-to-watchlist over the rows whose IsSelected flag is set
 * in the position and live-order grids, and it refreshes the count labels. Selection state lives
 * on the grid row objects: the row checkbox editors toggle it, and the two header pairs
 * (ck_CloseAll/ck_ClosePart for positions, ck_Sel_All/ck_Sel_FX for orders) both write it and are
 * re-synced from it. While syncing, the header handlers are detached, so setting Checked in code
 * doesn't re-run the select loops.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Forms;
using WinFormsTimer = System.Windows.Forms.Timer;
using System.Text;
using DevExpress.XtraGrid.Views.Base;
using MetaData = Jallazo.Common.MetaData;
using Utility = Jallazo.Common.Utility;

namespace Jallazo.Stock
{
    /// <summary>
    /// 股票报单窗口
    /// </summary>
    public partial class XtraStockOrderForm : XtraForm, IStockOrderView<StockOrderPresenter>
    {
        /// <summary>
        /// Sends a buy-side max-volume query only when the price type and three flags allow it. For
        /// a limit price type, the first call passes the guards, sends the query and sets
        /// FirstQueryDone and then IsGetLastPrice. Later calls then return at the third guard until
        /// code elsewhere clears those flags. For a non-limit type, a query goes out only while
        /// isLimitPriceTypeChanaged is set, and that flag is cleared after sending.
        /// </summary>
        public void QueryMaxOrderVolume()
        {
            // A price that doesn't parse leaves curPrice at 0, which the limit-price guard below
            // treats as no price.
            double curPrice;
            double.TryParse(stockOrderInputVw.InputPrice, out curPrice);
            //按数量的资金检查查询
            if (monitorMarket == null)
            {
                return;
            }
            //市价货对手价的情况下不需要查询
            if (!IsLimitPriceType && !isLimitPriceTypeChanaged)
            {
                return;
            }
            if (IsLimitPriceType && FirstQueryDone && IsGetLastPrice)
            {
                return;
            }
            string orderPriceType = stockOrderInputVw.InputPriceType;
            MetaData.APPToraMaxOrderFiledData queryData = new MetaData.APPToraMaxOrderFiledData();
            queryData.ExchangeID = monitorSecurity.exchangeId;
            queryData.SecurityID = monitorSecurity.SecurityId;
            Utility.StockOrderPriceTypeCombination comb = GetUsingCombination(orderPriceType);
            if (comb == null)
            {
                return;
            }
            // A limit-price query with no positive price is not sent. Other combinations go out
            // with whatever price was parsed, possibly 0.
            if (comb.SOPT_OrderPriceType == MonitorPriceType.EnumToraPriceLimitPrice && curPrice <= 0)
            {
                return;
            }
            // The combination found by name supplies the three condition codes, cast to the char
            // fields of the query record.
            queryData.OrderPriceType = (char)comb.SOPT_OrderPriceType;
            queryData.TimeCondition = (char)comb.SOPT_TimeConditionType;
            queryData.VolumeCondition = (char)comb.SOPT_VolumeConditionType;
            // The direction is always buy, matching the UpdateMaxVolume call below.
            queryData.Direction = (char)TTORATstpDirectionType.EnumToraDirectionBuy;
            queryData.LimitPrice = curPrice;
            queryData.InvestorID = stockOrderInputVw.InvestorID;
            queryData.ShareholderID = stockOrderInputVw.ShareholderID;
            presenter.QueryOrderMaxVolume(queryData, serverID);
            // The sent record is kept in lastMaxOrderFiledData, and the shown buy maximum is set
            // to 0 right after the request goes out, before any reply is handled.
            lastMaxOrderFiledData = queryData;
            stockOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.EnumToraDirectionBuy);
            // These flag updates run only after a query was actually sent; every earlier return
            // leaves the flags unchanged.
            if (IsLimitPriceType && !FirstQueryDone)
            {
                FirstQueryDone = true;
            }
            if (!IsLimitPriceType && isLimitPriceTypeChanaged)
            {
                isLimitPriceTypeChanaged = false;
            }
            if (IsLimitPriceType && FirstQueryDone && !IsGetLastPrice)
            {
                IsGetLastPrice = true;
            }
        }

        /// <summary>
        /// Marshals onto the UI thread with BeginInvoke and reloads the security list only on the
        /// first call, after which isFirstUpdateInstrument stays false.
        /// </summary>
        public void UpdateInstrumentLast()
        {
            BeginInvoke(new EventHandler((sender, e) =>
            {
                if (isFirstUpdateInstrument)
                {
                    ReLoadSecurity();
                    isFirstUpdateInstrument = false;
                }
            }));
        }
        /// <summary>
        /// 主动调用的时候不需要检查是否IsLimitPriceType和是否需要IsGetLastPrice()
        /// </summary>
        public void QueryMaxOrderVolumeNoCheck()
        {
            //按数量的资金检查查询
            if (monitorMarket == null)
            {
                return;
            }
            // Unlike QueryMaxOrderVolume, this method neither reads nor updates the query flags
            // and has no positive-price guard, so a limit-price query is sent even when the price
            // parsed as 0.
            double curPrice;
            double.TryParse(stockOrderInputVw.InputPrice, out curPrice);
            string orderPriceType = stockOrderInputVw.InputPriceType;
            MetaData.APPToraMaxOrderFiledData queryData = new MetaData.APPToraMaxOrderFiledData();
            // Exchange and security come from monitorMarket here, the same object the null guard
            // checks.
            queryData.ExchangeID = monitorMarket.ExchangeChar;
            queryData.SecurityID = monitorMarket.SecurityId;
            Utility.StockOrderPriceTypeCombination comb = GetUsingCombination(orderPriceType);
            if (comb == null)
            {
                return;
            }
            queryData.OrderPriceType = (char)comb.SOPT_OrderPriceType;
            queryData.TimeCondition = (char)comb.SOPT_TimeConditionType;
            queryData.VolumeCondition = (char)comb.SOPT_VolumeConditionType;
            queryData.Direction = (char)TTORATstpDirectionType.EnumToraDirectionBuy;
            queryData.LimitPrice = curPrice;
            queryData.InvestorID = stockOrderInputVw.InvestorID;
            queryData.ShareholderID = stockOrderInputVw.ShareholderID;
            presenter.QueryOrderMaxVolume(queryData, serverID);
            lastMaxOrderFiledData = queryData;
            stockOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.EnumToraDirectionBuy);
        }
        #region 一键平仓操作

        /// <summary>
        /// Applies the header's new state to every shown grid row: checked selects all rows,
        /// unchecked clears all of them. Setting ck_ClosePart.Checked to false can raise that box's
        /// handler, which only re-syncs the header from the old selections. The DoChangeCKEStatus
        /// call at the end re-syncs after the loop.
        /// </summary>
        private void ck_CloseAll_CheckedChanged(object sender, EventArgs e)
        {
            var isChecked = true;
            if (ck_CloseAll.Checked)
            {
                ck_ClosePart.Checked = false;
                isChecked = true;
            }
            else
            {
                ck_ClosePart.Checked = false;
                isChecked = false;
            }
            // RowCount and GetRow walk the rows the grid view currently shows, so rows hidden by a
            // filter keep their old IsSelected.
            int rowCount = gridViewPosition.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var pdata = (AppCommonPositionData)gridViewPosition.GetRow(i);
                pdata.IsSelected = isChecked;
            }
            gridViewPosition.RefreshData();
            DoChangeCKEStatus();
        }

        /// <summary>
        /// When checked, inverts every shown row's selection; for example, rows A selected and B
        /// not become A not selected and B selected. ck_CloseAll is unchecked with its handler
        /// detached, because that handler's unchecked branch would clear all selections and undo
        /// the inversion.
        /// </summary>
        private void ck_ClosePart_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_ClosePart.Checked)
            {
                if (ck_CloseAll.Checked)
                {
                    ck_CloseAll.CheckedChanged -= ck_CloseAll_CheckedChanged;
                    ck_CloseAll.Checked = false;
                    ck_CloseAll.CheckedChanged += ck_CloseAll_CheckedChanged;
                }
                int rowCount = gridViewPosition.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    var pdata = (AppCommonPositionData)gridViewPosition.GetRow(i);
                    pdata.IsSelected = !pdata.IsSelected;
                }
                gridViewPosition.RefreshData();
            }
            // Unchecking ck_ClosePart inverts nothing and only re-syncs the headers.
            DoChangeCKEStatus();
        }

        #endregion

        #region 持仓相关按钮

        /// <summary>
        /// isOneClickClosePositionsDone and the disabled button block a second run while one is in
        /// progress. Both are restored at the end, whether or not the user confirmed.
        /// </summary>
        void btn_Close_Port_Click(object sender, EventArgs e)
        {
            if (!isOneClickClosePositionsDone)
            {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }
            var positions = new List<AppCommonPositionData>();
            int count = gridViewPosition.RowCount;
            for (int i = 0; i < count; i++)
            {
                var pdata = (AppCommonPositionData)gridViewPosition.GetRow(i);
                if (pdata.IsSelected)
                {
                    positions.Add(pdata);
                }
            }
            if (positions.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }
            isOneClickClosePositionsDone = false;
            btn_Close_Port.Enabled = false;
            // Without the AllCloseConfim setting the answer stays Yes and closing starts at once.
            // The message shows the HoldingPositionDirectClose_MarketOrderType_ZQ setting plus
            // one, so a stored 0 appears as 1.
            var dr = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.AllCloseConfim)
            {
                var sb = new StringBuilder();
                sb.AppendLine("· 支持市价类型委托的证券将以(最优五档价)指令申报市价委托");
                sb.AppendLine($"· 不支持市价类型委托的证券将以(对手价{PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ + 1})指令申报限价委托");
                sb.AppendLine($"· 共计{positions.Count}只股票");
                dr = MessageBox.Show(sb.ToString(), "确认平选中持仓吗？",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (dr == DialogResult.Yes)
            {
                for (int i = 0; i < positions.Count; i++)
                {
                    var pdata = positions[i];
                    // Each selected position is closed through DoClosePositionAutomatically with
                    // false as its second argument, one after another on this thread.
                    DoClosePositionAutomatically(pdata, false);
                    //尽量让委托平仓的时候平仓界面不闪烁，list不更新
                    Thread.Sleep(1);
                }
            }
            isOneClickClosePositionsDone = true;
            btn_Close_Port.Enabled = true;
        }

        /// <summary>
        /// 批量卖出持仓
        /// </summary>
        void btn_Sell_Port_Click(object sender, EventArgs e)
        {
            // Only selected rows are passed on, and the sell form is not opened when there are
            // none.
            var positions = new List<AppCommonPositionData>();
            int count = gridViewPosition.RowCount;
            for (int i = 0; i < count; i++)
            {
                var pdata = (AppCommonPositionData)gridViewPosition.GetRow(i);
                if (pdata.IsSelected)
                {
                    positions.Add(pdata);
                }
            }
            if (positions.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }

            // The instance returned by EnsureAlive is kept in the field. It is given the
            // instrument source and the selected positions before it is shown centered.
            batchPositionSellForm = BatchPositionSellForm.EnsureAlive(batchPositionSellForm, AppAssetType.Stock);
            batchPositionSellForm.SetStockInstDict(stockInstSrc);
            batchPositionSellForm.UpdatePositions(positions);
            batchPositionSellForm.StartPosition = FormStartPosition.CenterScreen;
            batchPositionSellForm.Activate();
            batchPositionSellForm.Show();
        }

        #endregion

        #region 当日委托相关按钮

        /// <summary>
        /// 批量撤单
        /// </summary>
        void btn_Cancle_Part_Click(object sender, EventArgs e)
        {
            // Returns early when isTradeDataStillProcessingAndContinue returns false.
            if (!isTradeDataStillProcessingAndContinue())
            {
                return;
            }
            // Orders are gathered only if they are both cancellable and selected, so selected rows
            // that are no longer cancellable are ignored.
            var orders = new List<AppToraOrderData>();
            int count = gridViewLiveOrder.RowCount;
            for (int i = 0; i < count; i++)
            {
                var pdata = (AppToraOrderData)gridViewLiveOrder.GetRow(i);
                if (pdata.Cancellable() && pdata.IsSelected)
                {
                    orders.Add(pdata);
                }
            }
            if (orders.Count <= 0)
            {
                MessageBox.Show("没有选中委托");
                return;
            }
            // If any gathered order is of the IsSKOrderFuncType kind, the confirmation adds a
            // warning about strategy-related orders.
            var hasOrderFuncType = orders.Find(x => x.IsSKOrderFuncType()) != null ? true : false;
            var dr = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim)
            {
                if (hasOrderFuncType)
                {
                    dr = MessageBox.Show($"共计{orders.Count}只股票,确认撤销选中的委托吗(策略相关委托的撤单可能对该策略的执行产生影响)？", "撤单提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                else
                {
                    dr = MessageBox.Show($"共计{orders.Count}只股票,确认撤销选中的委托吗？", "撤单提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
            }
            if (dr == DialogResult.Yes)
            {
                // Cancellable and IsSelected are checked again before each DoCancelOrder, so an
                // order whose state changed while the modal box was open is skipped.
                for (int i = 0; i < orders.Count; i++)
                {
                    var order = orders[i];
                    if (order.Cancellable() && order.IsSelected)
                    {
                        DoCancelOrder(order);
                    }
                }
            }
        }

        /// <summary>
        /// Collects the distinct SysCode values of the selected positions and sends them as one
        /// comma-separated string. For codes A, B, A the string is A,B and the prompt counts 2. The
        /// success box is shown right after the call, without checking a result.
        /// </summary>
        void Btn_addPortfoilo_Click(object sender, EventArgs e)
        {
            var positions = new List<AppCommonPositionData>();
            int count = gridViewPosition.RowCount;
            for (int i = 0; i < count; i++)
            {
                var pdata = (AppCommonPositionData)gridViewPosition.GetRow(i);
                if (pdata.IsSelected)
                {
                    positions.Add(pdata);
                }
            }
            if (positions.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }

            // The HashSet drops repeated codes, so a security that appears in several position
            // rows is added once.
            var strDict = new HashSet<string>();
            for (int i = 0; i < positions.Count; i++)
            {
                var pdata = positions[i];
                strDict.Add(pdata.SysCode);
            }
            var strBuilder = new StringBuilder();
            var strComKeys = strDict.ToArray();
            // Commas go only between items, never after the last one.
            for (int i = 0; i < strComKeys.Length; i++)
            {
                strBuilder.Append(strComKeys[i]);
                if (i < strComKeys.Length - 1)
                {
                    strBuilder.Append(",");
                }
            }

            if (MessageBox.Show($"共{strComKeys.Length}只股票,是否全部关注？", "操作提示",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                WebMarketHandler.Instance.Market_AddPortfolio(strBuilder.ToString());
                MessageBox.Show("全部关注成功");
            }
        }

        protected void CheckTradeRight(string securityID, string exchangeID)
        {
        }

        /// <summary>
        /// The pressed button's Tag picks the action for the order GetSelectedData returns: 0
        /// cancels, 1 replaces, and 2 runs TradeByMarketPrice, which its prompt describes as cancel
        /// and resubmit at market. Other tags do nothing, and nothing happens when GetSelectedData
        /// returns null.
        /// </summary>
        private void RepositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var itemdata = gridViewLiveOrder.GetSelectedData<AppToraOrderData>(appLiveToraOrderDataBindingSource);
            if (itemdata != null)
            {
                int no = (int)e.Button.Tag;
                switch (no)
                {
                    case 0:
                        var dr = DialogResult.Yes;
                        var hasOrderFuncType = itemdata.IsSKOrderFuncType();
                        // Each confirmation is asked only when its setting is on; otherwise the
                        // answer stays Yes and the action runs directly.
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                        {
                            if (hasOrderFuncType)
                            {
                                dr = MessageBox.Show($"{itemdata.SecurityName}:{itemdata.VolumeTotal},是否要撤单(策略委托可能会对该策略执行产生影响)？", 
                                    "撤单", MessageBoxButtons.YesNo);
                            }
                            else
                            {
                                dr = MessageBox.Show($"{itemdata.SecurityName}:{itemdata.VolumeTotal},是否要撤单？", 
                                    "撤单", MessageBoxButtons.YesNo);
                            }
                        }
                        if (dr == DialogResult.Yes)
                        {
                            DoCancelOrder(itemdata);
                        }
                        break;
                    case 1:
                        DoReplaceOrder(itemdata);
                        break;
                    case 2:
                        var xdr = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                        {
                            xdr = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？",
                                "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        }
                        if (xdr == DialogResult.Yes)
                        {
                            TradeByMarketPrice(itemdata);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Looks up the price-type combination by its display name. List.Find returns null when no
        /// name matches, and each caller in this file returns on null.
        /// </summary>
        protected Utility.StockOrderPriceTypeCombination GetUsingCombination(string name)
        {
            return stockOPTHelper.UsingCombination.Find(x => x.SOPT_Name == name);
        }

        /// <summary>
        /// A null list is ignored and leaves the current source as it is. Otherwise the source is
        /// cleared and refilled, then UpdateSecurityLookupSource refreshes the lookup.
        /// </summary>
        public void UpdateSecurity(List<AppInstrumentData> data)
        {
            if (data == null)
            {
                return;
            }
            stockInstSrc.Clear();
            //【2022.08.29】不显示科创板债券
            data.ForEach(x => 
            {
                // Instruments of the KCZQ and ESG security types are left out; every other type is
                // kept.
                if (x.ToraSecurityType != TTORATstpSecurityTypeType.EnumToraSecurityTypeKCZQ && 
                    x.ToraSecurityType != TTORATstpSecurityTypeType.EnumToraSecurityTypeESG) 
                {
                    stockInstSrc.Add(x);
                }
            });
            UpdateSecurityLookupSource();
        }

        /// <summary>
        /// Returns true, letting the order go on, when no cached market is found or its
        /// NeedWarnRisk flag is off. It returns false only when the warning is shown and the user
        /// doesn't answer Yes.
        /// </summary>
        private bool WarnRETTsRisk(AppInstrumentData security)
        {
            var market = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
            if (market != null && market.NeedWarnRisk)
            {
                var sb = new StringBuilder();
                sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                sb.AppendLine("是否继续该委托？");
                if (MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Does nothing when Global.LoginApexSys is set. Otherwise sends CM_JINRONG_RETURN carrying
        /// the server ID taken from the clicked label.
        /// </summary>
        private void LblGuozhai_Click(object sender, EventArgs e)
        {
            if (Global.LoginApexSys)
            {
                return;
            }
            var msg = new NtfyOrderFormMsg(CrossDllMessageType.CM_JINRONG_RETURN)
            {
                Data = GetServerIDByClickedLabel(sender),
            };
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Skipped on LoginApexSys like LblGuozhai_Click. Otherwise sends CM_SHOW_DEPOSITE_FORM in
        /// withdraw mode, carrying both the server ID and that server's asset data.
        /// </summary>
        private void LcYZZZ_Click(object sender, EventArgs e)
        {
            if (Global.LoginApexSys)
            {
                return;
            }
            var sid = GetServerIDByClickedLabel(sender);
            var msg = new NtfyDepositeFormMsg(CrossDllMessageType.CM_SHOW_DEPOSITE_FORM)
            {
                mDepositeType = DepositeType.Withdraw,
                mAsset = PresenterHelper.GetAssetDataByServerID(false, sid)
            };
            msg.Data = sid;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Sends a CM_SHOW_SUB_MOVEPOSITION message with the StockMove show type; nothing else
        /// happens here.
        /// </summary>
        private void Btn_smartMovePosition_Click(object sender, EventArgs e)
        {
            var msg = new CrossDllMessage(CrossDllMessageType.CM_SHOW_SUB_MOVEPOSITION);
            msg.showType = CmdtShowType.神行太保_StockMove;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        void Btn_reloadPosition_MouseClick(object sender, MouseEventArgs e)
        {
            // QryToraPostion runs on a pool thread, so its 2000 ms sleep doesn't block the UI; the
            // control changes inside it are posted back with BeginInvoke.
            Task.Run(QryToraPostion);
        }

        /// <summary>
        /// The disable and the request run through BeginInvoke on the UI thread. The 2000 ms wait
        /// runs on the calling thread, and the button stays disabled for that time.
        /// </summary>
        void QryToraPostion()
        {
            MethodInvoker cb = () =>
            {
                btn_reloadPosition.Enabled = false;
                ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.RequestQryPosition);
                request.IsQryAll = false;
                AppProxyHandler.Instance.ManageQueryPosition(request);
            };
            BeginInvoke(cb);
            Thread.Sleep(2000);
            BeginInvoke((MethodInvoker)(() => btn_reloadPosition.Enabled = true));
        }

        /// <summary>
        /// Runs on the UI thread via BeginInvoke. A null value shows all zeros. Otherwise data must
        /// be a List&lt;int&gt; with at least three items in the order Shanghai, Shenzhen, Beijing,
        /// and the total is the sum of the whole list. For example, 3, 5 and 0 give a total of 8,
        /// with each count padded to four characters so the labels line up.
        /// </summary>
        public void UpdateOrderActionCount(object data)
        {
            MethodInvoker cb = () =>
            {
                if (data == null)
                {
                    lbl_orderActionCount.Text = "撤单数 0：沪 0    深 0   京 0   ";
                    return;
                }
                List<int> cnts = (List<int>)data;
                var total = cnts.Sum();
                lbl_orderActionCount.Text = $"撤单数 {total}：沪 {cnts[0].ToString().PadRight(4)} 深 {cnts[1].ToString().PadRight(4)} 京 {cnts[2].ToString().PadRight(4)}";
            };
            BeginInvoke(cb);
        }

        private void DoRefreshOrderActCount()
        {
            // Only asks the presenter for the cancel counts; no label is changed here.
            presenter.ReqQryStockOrderActionCount();
        }

        void DoRefreshOrderCount(int cnt_sh, int cnt_sz, int cnt_bj)
        {
            // While the stock login is active and today's order query flag is not set, the label
            // shows a syncing message instead of counts. Otherwise 2, 3 and 1 give a total of 6.
            if (Global.StockLogined() && !Global.StockTodayQryFlag.order)
            {
                lbl_orderCount.Text = "委托数据正在同步中...";
                return;
            }
            var total = cnt_sh + cnt_sz + cnt_bj;
            lbl_orderCount.Text = $"委托数 {total}：沪 {cnt_sh.ToString().PadRight(4)} 深 {cnt_sz.ToString().PadRight(4)} 京 {cnt_bj.ToString().PadRight(4)}";
        }

        void doRefreshTradeCount(List<AppCommonFillData> tradeLst)
        {
            int cnts_sh = 0;
            int cnts_sz = 0;
            int cnts_bj = 0;
            double amt_sh = 0;
            double amt_sz = 0;
            double amt_bj = 0;
            if (tradeLst != null)
            {
                var count = tradeLst.Count;
                for (int i = count - 1; i >= 0; i--)
                {
                    var item = tradeLst[i];
                    double curAmt = item.TradeMoney;
                    switch ((TTORATstpExchangeIDType)item.ExchangeId)
                    {
                        case TTORATstpExchangeIDType.EnumToraExchangeIDSSE:
                            cnts_sh++;
                            amt_sh += curAmt;
                            break;
                        case TTORATstpExchangeIDType.EnumToraExchangeIDSZSE:
                            cnts_sz++;
                            amt_sz += curAmt;
                            break;
                        case TTORATstpExchangeIDType.EnumToraExchangeIDBSE:
                            cnts_bj++;
                            amt_bj += curAmt;
                            break;
                    }
                }
            }
        }

        void doRefreshPostionCount(List<AppCommonPositionData> tradeLst)
        {
            int cnts_sh = 0;
            int cnts_sz = 0;
            int cnts_bj = 0;
            double amt_sh = 0;
            double amt_sz = 0;
            double amt_bj = 0;
            if (tradeLst != null)
            {
                var count = tradeLst.Count;
                for (int i = count - 1; i >= 0; i--)
                {
                    var item = tradeLst[i];
                    double curAmt = item.MarketValue;
                    switch ((TTORATstpExchangeIDType)item.ExchangeId)
                    {
                        case TTORATstpExchangeIDType.EnumToraExchangeIDSSE:
                            cnts_sh++;
                            amt_sh += curAmt;
                            break;
                        case TTORATstpExchangeIDType.EnumToraExchangeIDSZSE:
                            cnts_sz++;
                            amt_sz += curAmt;
                            break;
                        case TTORATstpExchangeIDType.EnumToraExchangeIDBSE:
                            cnts_bj++;
                            amt_bj += curAmt;
                            break;
                    }
                }
            }
        }

        #region 勾选框Checkbox相关编辑时，强制立即输出一次数据以便调为回报信息

        /// <summary>
        /// The editor's value is not read. The focused row's IsSelected is flipped, then the header
        /// checkboxes are re-synced.
        /// </summary>
        private void RepositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            var itemdata = gridViewPosition.GetSelectedData<AppCommonPositionData>(appCommonPositionDataBindingSource);
            if (itemdata != null)
            {
                itemdata.IsSelected = !itemdata.IsSelected;
                DoChangeCKEStatus();
            }
        }

        /// <summary>
        /// Recomputes the position header state from every item in the binding source list, not
        /// only the shown grid rows. Handlers are detached first so that setting Checked here
        /// doesn't run the select loops, and they are reattached at the end. A mixed selection
        /// shows ck_CloseAll checked in gray; all or none shows it gold, checked or unchecked.
        /// </summary>
        private void DoChangeCKEStatus()
        {
            ck_CloseAll.CheckedChanged -= ck_CloseAll_CheckedChanged;
            ck_ClosePart.CheckedChanged -= ck_ClosePart_CheckedChanged;
            var itemdata = (appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>).ToArray();
            int total = 0;
            int selectCount = 0;
            int notSelectCount = 0;
            for (int i = 0; i < itemdata.Length; i++)
            {
                total++;
                if (itemdata[i].IsSelected)
                {
                    selectCount++;
                }
                else
                {
                    notSelectCount++;
                }
            }
            if (selectCount > 0 && notSelectCount > 0)
            {
                ck_CloseAll.Checked = true;
                ck_CloseAll.Properties.Appearance.ForeColor = Color.Gray;
                is_position_AllSelected = false;
            }
            // With an empty list both this test and the next one hold, since 0 equals total, so
            // the last block wins and the header ends unchecked.
            if (selectCount == total)
            {
                ck_CloseAll.Checked = true;
                ck_ClosePart.Checked = false;
                ck_CloseAll.Properties.Appearance.ForeColor = Color.Gold;
                is_position_AllSelected = true;
            }
            if (notSelectCount == total)
            {
                ck_CloseAll.Checked = false;
                ck_CloseAll.Properties.Appearance.ForeColor = Color.Gold;
                is_position_AllSelected = false;
            }
            ck_CloseAll.CheckedChanged += ck_CloseAll_CheckedChanged;
            ck_ClosePart.CheckedChanged += ck_ClosePart_CheckedChanged;
        }

        /// <summary>
        /// Flips the focused order's IsSelected, refreshes the grid so the row shows the change,
        /// then re-syncs the order headers.
        /// </summary>
        private void RepositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            var itemdata = gridViewLiveOrder.GetSelectedData<AppToraOrderData>(appLiveToraOrderDataBindingSource);
            if (itemdata != null)
            {
                itemdata.IsSelected = !itemdata.IsSelected;
                gridViewLiveOrder.RefreshData();
                DoChangeOrderCKEStatus();
            }
        }

        /// <summary>
        /// Counts only cancellable orders among the rows the grid shows, so non-cancellable rows
        /// never affect the header. For example, three cancellable rows with one selected give
        /// part, with ck_Sel_All checked and gray.
        /// </summary>
        private void DoChangeOrderCKEStatus()
        {
            ck_Sel_All.CheckedChanged -= ck_Sel_All_CheckedChanged;
            ck_Sel_FX.CheckedChanged -= ck_Sel_FX_CheckedChanged;
            var itemdata = new List<AppToraOrderData>();
            {
                int count = gridViewLiveOrder.RowCount;
                for (int i = 0; i < count; i++)
                {
                    var pdata = (AppToraOrderData)gridViewLiveOrder.GetRow(i);
                    if (pdata.Cancellable())
                    {
                        itemdata.Add(pdata);
                    }
                }
            }
            // With no cancellable row the headers stay as they are, but the handlers must still be
            // reattached on this early return.
            if (itemdata.Count <= 0)
            {
                ck_Sel_All.CheckedChanged += ck_Sel_All_CheckedChanged;
                ck_Sel_FX.CheckedChanged += ck_Sel_FX_CheckedChanged;
                return;
            }
            int total = 0;
            int selectCount = 0;
            int notSelectCount = 0;
            for (int i = 0; i < itemdata.Count; i++)
            {
                total++;
                if (itemdata[i].IsSelected)
                {
                    selectCount++;
                }
                else
                {
                    notSelectCount++;
                }
            }
            if (selectCount > 0 && notSelectCount > 0)
            {
                ck_Sel_All.Checked = true;
                ck_Sel_All.Properties.Appearance.ForeColor = Color.Gray;
                liveOrder_SelectedType = "part";
            }
            if (selectCount == total)
            {
                ck_Sel_All.Checked = true;
                ck_Sel_FX.Checked = false;
                ck_Sel_All.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "all";
            }
            if (notSelectCount == total)
            {
                ck_Sel_All.Checked = false;
                ck_Sel_All.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "none";
            }
            ck_Sel_All.CheckedChanged += ck_Sel_All_CheckedChanged;
            ck_Sel_FX.CheckedChanged += ck_Sel_FX_CheckedChanged;
        }

        /// <summary>
        /// Sets IsSelected on every shown row, including non-cancellable ones, which the batch
        /// cancel skips anyway. As with ck_CloseAll, unchecking ck_Sel_FX may first raise its
        /// handler and re-sync from the old selections; the final call re-syncs after the loop.
        /// </summary>
        private void ck_Sel_All_CheckedChanged(object sender, EventArgs e)
        {
            var isChecked = true;
            if (ck_Sel_All.Checked)
            {
                ck_Sel_FX.Checked = false;
                isChecked = true;
            }
            else
            {
                ck_Sel_FX.Checked = false;
                isChecked = false;
            }
            int rowCount = gridViewLiveOrder.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var pdata = (AppToraOrderData)gridViewLiveOrder.GetRow(i);
                pdata.IsSelected = isChecked;
            }
            gridViewLiveOrder.RefreshData();
            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// When checked, inverts every shown order row, detaching ck_Sel_All's handler while
        /// unchecking it so that handler doesn't clear the selections first. Unchecking only
        /// re-syncs the headers.
        /// </summary>
        private void ck_Sel_FX_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_Sel_FX.Checked)
            {
                if (ck_Sel_All.Checked)
                {
                    ck_Sel_All.CheckedChanged -= ck_Sel_All_CheckedChanged;
                    ck_Sel_All.Checked = false;
                    ck_Sel_All.CheckedChanged += ck_Sel_All_CheckedChanged;
                }
                int rowCount = gridViewLiveOrder.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    var pdata = (AppToraOrderData)gridViewLiveOrder.GetRow(i);
                    pdata.IsSelected = !pdata.IsSelected;
                }
                gridViewLiveOrder.RefreshData();
            }
            DoChangeOrderCKEStatus();
        }

        #endregion
    }
}
