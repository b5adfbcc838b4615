/*
 * Drives the order-entry side of the HLX credit order form: it loads a security into the order
 * input when a row is clicked in the scrolling, position or conditional-order grids, switches the
 * buy or sell direction, keeps the price box in step with cached market data, asks the presenter
 * for the largest orderable volume, and submits or cancels orders. The handlers share the form's
 * fields monitorSecurity, monitorMarket, curOrderInputDirection, IsGetLastPrice and
 * isLimitPriceTypeChanaged, so each click path sets the security, rebuilds the price types, fills
 * the price and resets those flags before it calls UpdateMarket. A background loop in updateMarket
 * polls the cached quote of monitorSecurity about once a second and hands each refresh to
 * UpdateMarket, which runs its work through XtraGridHelper.UpdateGuiByInvoker. Price locking,
 * price protection and the current direction together decide which price is written into the
 * input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Global = Jallazo.Common.Global;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 
    {
        #region 界面交互
        /// <summary>
        /// Sends the queue-print request only when the bound order list has at least one entry; a
        /// data source that is not a List&lt;AppCreditOrderData&gt; casts to null and is handled as
        /// empty.
        /// </summary>
        private void BtnStockQue_MouseClick(object sender, MouseEventArgs e)
        {
            List<AppCreditOrderData> l = ((object)appToraOrderHLXBindingSource.DataSource) as List<AppCreditOrderData>;
            if (l == null || l.Count <= 0)
            {
                MessageBox.Show("没有未成交的有效委托");
                return;
            }
			
            // The message is flagged as an HLX request of the CreditHLXOrderQue type and goes out
            // through the shared cross-DLL handler, so no reply is handled here.
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.CrossDllMessage_ToraTrade_QueuePrint);
            msg.HlxOrder = true;
			msg.queueType = QueueOrderType.CreditHLXOrderQue;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void LcHelp_Click(object sender, EventArgs e)
        {
            // The guide path is the configured server path with a fixed relative suffix appended,
            // and Process.Start hands that combined string to the shell to open.
            System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/bolide.pdf");
        }

        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            // When the price type is 限价 and the price is locked, the user must agree before the
            // lock is dropped; answering No keeps the locked price and the clicked price is thrown
            // away.
            if(stockOrderInputVw.InputPriceType.Equals("限价") && stockOrderInputVw.IsPriceLocked())
            {
                if (MessageBox.Show("是否关闭价格锁定并填入指定价格？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    stockOrderInputVw.CancelPriceLock();
                    stockOrderInputVw.UpdatePrice(e);
                }
                return;
            }
            stockOrderInputVw.UpdatePrice(e);
        }

        /// <summary>
        /// Returns true without a dialog once today's credit order query flag is set; while it is
        /// still unset the user is asked, and only Yes lets the caller go on.
        /// </summary>
        private bool isTradeDataStillProcessingAndContinue()
        {
            DialogResult ret = DialogResult.Yes;
            if (!Global.CreditTodayQryFlag.order)
            {
                ret = MessageBox.Show("交易数据仍在传输中，是否继续处理？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            return ret == DialogResult.Yes;
        }

        private void btn_Cancle_Part_Click(object sender, EventArgs e)
        {
            if (!isTradeDataStillProcessingAndContinue())
                return;

            List<AppCreditOrderData> l = new List<AppCreditOrderData>();
            // Walks the grid by visible row index, so only rows the view currently shows are
            // checked for selection.
            int sum = gridViewOrder.RowCount;
            for (int i = 0; i < sum; i++)
            {
                AppCreditOrderData od = gridViewOrder.GetRow(i) as AppCreditOrderData;
                if (od.Cancellable() && od.IsSelected)
                    l.Add(od);
            }

            if (l.Count <= 0)
            {
                MessageBox.Show("没有选中委托");
                return;
            }

            // hasSkOrder only picks the confirmation wording that warns about the effect on a
            // strategy; the cancellation itself is the same either way.
            bool hasSkOrder = l.Find(x => x.IsSKOrderFuncType()) != null;

            DialogResult res = DialogResult.Yes;


            // When the CancleAllConfim setting is off, res stays Yes and every collected order is
            // cancelled without a prompt.
            if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.CancleAllConfim)
            {
                if (hasSkOrder)
                    res = System.Windows.Forms.MessageBox.Show($"共计{l.Count}只股票,确认撤销选中的委托吗(策略相关委托的撤单可能对该策略的执行产生影响)？", "撤单提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                else
                    res = System.Windows.Forms.MessageBox.Show($"共计{l.Count}只股票,确认撤销选中的委托吗？", "撤单提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            if (res == DialogResult.Yes)
            {
                // Cancellable and IsSelected are tested again at send time, so an order whose
                // state changed while the dialog was open is skipped; each remaining order is
                // cancelled on its own through DoCancelOrder.
                for (int i = 0; i < l.Count; i++)
                {
                    AppCreditOrderData od = l[i];
                    if (od.Cancellable() && od.IsSelected)
                        DoCancelOrder(od);
                }
            }
        }
        #endregion

        #region 自动打入滚动界面选中的行
        /// <summary>
        /// 当前滚动条成交栏行被选中
        /// </summary>
        /// <param name="gvData">滚动条显示的网格</param>
        /// <param name="dbData">滚动条显示的数据</param>
        /// <param name="type">0表示单击,1表示双击</param>
        private void onRowClicked(GridView gvData, BindingSource dbData, int type)
        {
            // Only the first selected row is used. GetDataSourceRowIndex turns the view's row
            // handle into an index into the binding source, so sorting or filtering the grid does
            // not pick the wrong item, and a negative result such as a group row is ignored.
            if (gvData.SelectedRowsCount > 0)
            {
                int idx = gvData.GetSelectedRows()[0];
                int dataIndex = gvData.GetDataSourceRowIndex(idx);
                if (dataIndex >= 0)
                {
                    APPZDTBCommonItem item = dbData[dataIndex] as APPZDTBCommonItem;
                    if (item != null)
                    {
                        // The key joins id and exId with a dot, the same form FindCreditSecurity
                        // and the position DispPrmKey are looked up by; for example id "600000"
                        // and exId "X" give "600000.X".
                        string prmKey = item.id + "." + item.exId;
                        AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(prmKey);
                        if (security != null)
                        {
                            // Order matters here: monitorSecurity must be set before
                            // UpdatePriceTick, which rebuilds the price-type list from it, and
                            // UpdatePriceInput then reads the selected price type from that
                            // rebuilt list.
                            stockOrderInputVw.UpdateSecurity(security.PrmKey, security);
                            monitorSecurity = security;
                            UpdatePriceTick();

                            AppMarketData pMarket = PresenterHelper.FindCacheMarket(item.id, item.exId);
                            // UpdatePriceInput writes nothing when LastPrice is zero or below.
                            // ExchangeChar is copied from the security because
                            // QueryMaxOrderVolumeNoCheck sends it as the exchange of the request.
                            if (pMarket != null)
                            {
                                //保存上次点击的证券行情
                                UpdatePriceInput(pMarket, pMarket.LastPrice);
                                monitorMarket = pMarket;
                                monitorMarket.ExchangeChar = security.ExchangeID;
                            }
                            else
                            {
                                // With no cached quote, a bare AppMarketData holding only the
                                // security and exchange identifiers lets later max-volume queries
                                // still name the instrument.
                                monitorMarket = new AppMarketData();
                                monitorMarket.SecurityId = security.SecurityID;
                                monitorMarket.ExchangeId = security.ExchangeIDStr;
                                monitorMarket.ExchangeChar = security.ExchangeID;
                            }
                            // The flags are reset before UpdateMarket; given a null quote,
                            // UpdateMarket only hides the market book and leaves the price box
                            // alone.
                            isLimitPriceTypeChanaged = true;
                            IsGetLastPrice = false;
                            UpdateMarket(pMarket);

                            // On a double click the maximum volume is capped at the available
                            // position of the matching holding, in the sell direction; with no
                            // matching holding the cap is 0.
                            if (type == 1)
                            {
                                int iAvailablePosition = 0;
                                AppCreditPositionData sup = stockPositionSrc.Find(x => x != null && x.DispPrmKey == prmKey);
                                if (sup != null)
                                {
                                    iAvailablePosition = sup.AvailablePosition;
                                }
                                stockOrderInputVw.UpdateMaxVolume(iAvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 当前滚动条成交栏行被选中
        /// </summary>
        /// <param name="gvData">滚动条显示的网格</param>
        /// <param name="dbData">滚动条显示的数据</param>
        /// <param name="type">0表示单击,1表示双击</param>
        private void onRowPosClicked(GridView gvData, BindingSource dbData, int type)
        {
            // Same flow as onRowClicked, but the row is a position, and the form is first switched
            // to selling through the sell button handler; that switch does nothing if the
            // direction is already sell.
            if (gvData.SelectedRowsCount > 0)
            {
                int idx = gvData.GetSelectedRows()[0];
                int dataIndex = gvData.GetDataSourceRowIndex(idx);
                if (dataIndex >= 0)
                {
                    AppCreditPositionData AppPosData = dbData[dataIndex] as AppCreditPositionData;
                    if (AppPosData != null)
                    {
                        SwitchSellDirection_MouseClick(null, null);

                        // The key is built from SecurityID and ExchangeIDStr, so it must match the
                        // DispPrmKey format used by stockPositionSrc for the double-click lookup
                        // to find the holding.
                        string prmKey = AppPosData.SecurityID + "." + AppPosData.ExchangeIDStr;
                        AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(prmKey);
                        if (security != null)
                        {
                            stockOrderInputVw.UpdateSecurity(security.PrmKey, security);
                            monitorSecurity = security;
                            UpdatePriceTick();
                            AppMarketData pMarket = PresenterHelper.FindCacheMarket(AppPosData.SecurityID, AppPosData.ExchangeIDStr);
                            if (pMarket != null)
                            {
                                //保存上次点击的证券行情
                                UpdatePriceInput(pMarket, pMarket.LastPrice);
                                monitorMarket = pMarket;
                                monitorMarket.ExchangeChar = security.ExchangeID;
                            }
                            else
                            {
                                monitorMarket = new AppMarketData();
                                monitorMarket.SecurityId = security.SecurityID;
                                monitorMarket.ExchangeId = security.ExchangeIDStr;
                                monitorMarket.ExchangeChar = security.ExchangeID;
                            }
                            
                            isLimitPriceTypeChanaged = true;
                            IsGetLastPrice = false;
                            UpdateMarket(pMarket);

                            if (type == 1)
                            {
                                int iAvailablePosition = 0;
                                AppCreditPositionData sup = stockPositionSrc.Find(x => x != null && x.DispPrmKey == prmKey);
                                if (sup != null)
                                {
                                    iAvailablePosition = sup.AvailablePosition;
                                }
                                stockOrderInputVw.UpdateMaxVolume(iAvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                // Besides the usual cap, a double click on a position also passes
                                // the available amount to UpdateMaxVolumeForPositionClick with its
                                // flag set to false.
                                stockOrderInputVw.UpdateMaxVolumeForPositionClick(iAvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell, false);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 当前滚动条成交栏行被选中
        /// </summary>
        /// <param name="gvData">滚动条显示的网格</param>
        /// <param name="dbData">滚动条显示的数据</param>
        /// <param name="type">0表示单击,1表示双击</param>
        private void onRowConditionClicked(GridView gvData, BindingSource dbData, int type)
        {
            if (gvData.SelectedRowsCount > 0)
            {
                int idx = gvData.GetSelectedRows()[0];
                int dataIndex = gvData.GetDataSourceRowIndex(idx);
                if (dataIndex >= 0)
                {
                    AppConditionalOrderData item = dbData[dataIndex] as AppConditionalOrderData;
                    if (item != null)
                    {
                        // The order's cDirection picks the form's direction: '0' switches to the
                        // plain buy direction, not credit buy, '1' switches to sell, and any other
                        // value leaves the current direction as it is.
                        if (item.cDirection == '0')
                        {
                            SwitchBuyDirection_MouseClick(null, null);
                        }
                        else if (item.cDirection == '1')
                        {
                            SwitchSellDirection_MouseClick(null, null);
                        }
                        string prmKey = item.SecurityID + "." + item.ExchangeIDStr;
                        AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(prmKey);
                        if (security != null)
                        {
                            stockOrderInputVw.UpdateSecurity(security.PrmKey, security);
                            monitorSecurity = security;
                            UpdatePriceTick();
                            AppMarketData pMarket = PresenterHelper.FindCacheMarket(item.SecurityID, item.ExchangeIDStr);
                            if (pMarket != null)
                            {
                                //保存上次点击的证券行情
                                UpdatePriceInput(pMarket, pMarket.LastPrice);
                                monitorMarket = pMarket;
                                monitorMarket.ExchangeChar = security.ExchangeID;
                            }
                            else
                            {
                                monitorMarket = new AppMarketData();
                                monitorMarket.SecurityId = security.SecurityID;
                                monitorMarket.ExchangeId = security.ExchangeIDStr;
                                monitorMarket.ExchangeChar = security.ExchangeID;
                            }
                            isLimitPriceTypeChanaged = true;
                            IsGetLastPrice = false;
                            UpdateMarket(pMarket);

                            // Here the sell-volume cap follows the order's direction rather than
                            // the click type, so a single click on a sell conditional order also
                            // caps the volume at the available position.
                            if (item.cDirection == '1')
                            {
                                int iAvailablePosition = 0;
                                AppCreditPositionData sup = stockPositionSrc.Find(x => x != null && x.DispPrmKey == prmKey);
                                if (sup != null)
                                {
                                    iAvailablePosition = sup.AvailablePosition;
                                }
                                stockOrderInputVw.UpdateMaxVolume(iAvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 更新委托窗口最新价
        /// </summary>
        /// <param name="market">包含合约信息</param>
        protected void UpdatePriceInput(AppMarketData pMarket, double price = 0)
        {
            // A price of zero or below, the default, changes nothing. A locked price wins over
            // protection; with protection on, both buy directions use the upper limit and sell
            // uses the lower limit. Example: last 10.00, upper 11.00, lower 9.00 writes 11.00 when
            // buying, 9.00 when selling, and 10.00 when neither lock nor protection applies.
            if (price > 0)
            {
                if (stockOrderInputVw.IsPriceLocked())
                {
                    price = stockOrderInputVw.GetLockedPrice(pMarket);
                }else if(GetUsingCombination(stockOrderInputVw.InputPriceType)?.needProtection == true)
                {
                    if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy
                        || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_XYJY_BUY)
                    {
                        price = pMarket.UpperLmtPrice;
                    }
                    else
                    {
                        price = pMarket.LowerLmtPrice;
                    }
                }
                stockOrderInputVw.UpdatePrice(price);
            }
        }
        #endregion

        #region 界面设置方法
        private void DoZDTSTKShow()
        {
            //增加买卖方向项的分别显示
            switch (curOrderInputDirection)
            {
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                case TTORATstpDirectionType.TORA_TSTP_D_XYJY_BUY:
                    xtraTabControl1.TabPages[0].PageVisible = true;
                    xtraTabControl1.TabPages[1].PageVisible = true;
                    xtraTabControl1.TabPages[2].PageVisible = false;
                    xtraTabControl1.TabPages[3].PageVisible = false;
                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[0];
                    if (CurSelPageIndex == 2)
                        xtraTabControl1.SelectedTabPage = xtraTabPage5;
                    else if (CurSelPageIndex == 3)
                        xtraTabControl1.SelectedTabPage = xtraTabPage6;
                    break;
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                    xtraTabControl1.TabPages[0].PageVisible = false;
                    xtraTabControl1.TabPages[1].PageVisible = false;
                    xtraTabControl1.TabPages[2].PageVisible = true;
                    xtraTabControl1.TabPages[3].PageVisible = true;
                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[2];
                    if (CurSelPageIndex == 2)
                        xtraTabControl1.SelectedTabPage = xtraTabPage5;
                    else if (CurSelPageIndex == 3)
                        xtraTabControl1.SelectedTabPage = xtraTabPage6;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 买入卖出控件消息事件
        private void StockOrderInputVw_PriceInputed(object sender, EventArgs e)
        {
            //是市价就不需要动态请求保护限价了，主要是卖出状态的时候
            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Sell)
            {
                return;
            }
            QueryMaxOrderVolumeNoCheck();

        }

        /// <summary>
        /// Builds the max-volume request from monitorMarket, the price type combination and the
        /// input fields, and does nothing when no market is monitored or the selected price type
        /// has no combination.
        /// </summary>
        public void QueryMaxOrderVolumeNoCheck()
        {
            if (monitorMarket == null)
            {
                return;
            }
            double dLimitPrice;
            // If the price text does not parse, TryParse leaves dLimitPrice at 0 and the request
            // is still sent with that price.
            double.TryParse(stockOrderInputVw.InputPrice, out dLimitPrice);
            string priceType = stockOrderInputVw.InputPriceType;
            APPCreditMaxOrderFiledData data = new APPCreditMaxOrderFiledData();
            data.ExchangeID = monitorMarket.ExchangeChar;
            data.SecurityID = monitorMarket.SecurityId;
            var c = GetUsingCombination(priceType);
            if (c == null)
                return;
            // The combination's order price, time and volume condition types, and the direction,
            // are sent as their char codes.
            data.OrderPriceType = (char)c.SOPT_OrderPriceType;
            data.TimeCondition = (char)c.SOPT_TimeConditionType;
            data.VolumeCondition = (char)c.SOPT_VolumeConditionType;
            data.Direction = (char)curOrderInputDirection;
            data.LimitPrice = dLimitPrice;
            data.InvestorID = stockOrderInputVw.InvestorID;
            data.ShareholderID = stockOrderInputVw.ShareholderID;

            // The request is kept in lastMaxOrderFiledData, and the displayed maximum is set to 0
            // right after the query is issued.
            presenter.QueryOrderMaxVolume(data);
            lastMaxOrderFiledData = data;

            stockOrderInputVw.UpdateMaxVolume(0, curOrderInputDirection);
        }

        private void StockOrderInputVw_OrderInputSubmited(object sender, EventArgs e)
        {
            StockOrderInputSubmitPara para = stockOrderInputVw.GetOrderInputSubmitPara();
            if (para == null)
                return;

            // For plain buy or sell the user is warned when ZTBRight is false and may stop on No;
            // the credit buy direction reaches OrderInput without this check.
            if (para.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Buy)
            {
                if (!ZTBRight)
                {
                    if (MessageBox.Show("尚未开通火流星涨停板权限，是否要继续当前委托？", "委托提示", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }
            }
            else if (para.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Sell)
            {
                if (!ZTBRight)
                {
                    if (MessageBox.Show("尚未开通火流星跌停板权限，是否要继续当前委托？", "委托提示", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }
            }

            OrderInput(para, false);
        }

        /// <summary>
        /// Validates and places one order: a failed cast of the security is logged and ends the
        /// call, a missing shareholder code only asks whether to go on, and a volume or price of
        /// zero or below shows an error and stops.
        /// </summary>
        protected virtual void OrderInput(StockOrderInputSubmitPara e, bool noConfimSubmit = false)
        {
            AppCreditSecurityData security = null;
            try
            {
                security = (AppCreditSecurityData)e.Security;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }
            if (security == null)
                return;

            if (!PresenterHelper.CheckShareholder((AppAssetType)AppAssetType.CreditUserAsset, e.InvestorID, e.ShareholderID, security.ExchangeID))
            {
                if (DialogResult.No == MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    return;
            }
            int volume = e.Volume;
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }
            double price = e.Price;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            string unitFeeItemCode = string.Empty;
            // A fee unit code is sent only while the fee layout item is visible; the selected
            // rgFee text is matched against the unitDesc of the offline fee list, and no match
            // leaves the code empty.
            if(lciFree.Visibility == LayoutVisibility.Always)
            {
                var typeStr = rgFee.Text;
                var feeItem = hlxOfflineStatus.fee.Find(x => x.unitDesc == typeStr);
                if(feeItem != null)
                {
                    unitFeeItemCode = feeItem.dictUnit;
                }
                
            }
            presenter.OrderPlace(security.SecurityID, (char)e.DirectionType, volume, true, price, security.ExchangeID, e.InvestorID, e.ShareholderID, unitFeeItemCode);
        }

        
        private void StockOrderInputVw_InvestorChanged(object sender, EventArgs e)
        {
            // When a security is selected, the shareholder data for its exchange is fetched and
            // the input's shareholder list is refreshed for that exchange; the volume hint is then
            // recomputed and the volume box reset to "0".
            string investorID = stockOrderInputVw.InvestorID;
            if (monitorSecurity != null)
            {
                LoginAccountManager.Default.GetStockShareholder(AppAssetType.StockUserAsset, investorID, (ToraExchangeType)monitorSecurity.ExchangeID);
                stockOrderInputVw.UpdateExchangeForMtShareholder((ToraExchangeType)monitorSecurity.ExchangeID);
            }
            UpdateVolumeTip();
            stockOrderInputVw.UpdateVolume("0");
        }
        private void StockOrderInputVw_ShareholderIDChanged(object sender, EventArgs e)
        {
            UpdateVolumeTip();
        }
        private void StockOrderInputVw_PriceTypeChanged(object sender, EventArgs e)
        {
            // The previous limit-or-not state is saved so that a new max-volume query runs only
            // when the price type moves between 限价 and a non-limit type; switching between two
            // non-limit types only clears isLimitPriceTypeChanaged.
            bool bLimitPriceType = IsLimitPriceType; //保存上次的状态
            string priceType = stockOrderInputVw.InputPriceType;
            var c = GetUsingCombination(priceType);
            if (c == null)
                return;
            // The price title is refreshed from the combination's needProtection on every change,
            // even when no new query follows.
            stockOrderInputVw.UpdatePriceTitle(c.needProtection, monitorMarket);
            if (c.SOPT_OrderPriceType == MonitorPriceType.MONITOR_PRICE_TYPE_1_XJ) //限价
            {
                IsLimitPriceType = true;
            }
            else
            {
                IsLimitPriceType = false;
            }

            //价格类型有变动才重新计算
            if (bLimitPriceType != IsLimitPriceType)
            {
                //切换到限价上，此时数据库的价格还是0，需要查工具查一次，否则计算有问题
                if (IsLimitPriceType)
                {
                    FirstQueryDone = false;
                }
                else
                {
                    // Moving from 限价 to a non-limit type marks the limit type as changed before
                    // QueryMaxOrderVolume runs; moving to 限价 clears FirstQueryDone instead.
                    isLimitPriceTypeChanaged = true;
                }
                QueryMaxOrderVolume();
            }
            else
            {
                //重置状态
                isLimitPriceTypeChanaged = false;
            }
        }
        private void StockOrderInputVw_SecurityUpdated(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            AppCreditSecurityData security = null;
            try
            {
                // A selected row that is not an AppCreditSecurityData is logged, and null is
                // passed on, which hides the market book.
                security = (AppCreditSecurityData)e.SelectedDataRow;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }
            OnSecuritySelectionChanged(security);
        }

        protected void OnSecuritySelectionChanged(AppCreditSecurityData security)
        {
            if (security != null)
            {
                // monitorSecurity must be set first because UpdatePriceTick, UpdateVolumeTip and
                // the exchange cast below all read it; passing true makes a buy-side refresh use
                // QueryMaxOrderVolumeNoCheck.
                monitorSecurity = security;
                UpdatePriceTick();
                UpdateVolumeTip(true);

                AppMarketData pMarket = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr);
                ToraExchangeType exCode = ToraExchangeType.Unknown;
                // The Unknown default is overwritten at once by the exchange of the chosen
                // security.
                exCode = (ToraExchangeType)monitorSecurity.ExchangeID;
                stockOrderInputVw.UpdateExchangeForMtShareholder(exCode);

                IsGetLastPrice = false;
                UpdateMarket(pMarket);
            }
            else
            {
                lciMarketBook.Visibility = LayoutVisibility.Never;
            }
        }
        #endregion

        #region 线程方法
        private void updateMarket()
        {
            // Runs on a background thread until isDisposedThread is set, refreshing the monitored
            // security's quote about once a second; the flag is only checked once per pass, so
            // stopping can take up to one sleep interval.
            while (true)
            {
                if (this.isDisposedThread)
                    break;

                // securityLocker is held while monitorSecurity is read and UpdateMarket is called;
                // UpdateMarket only wraps its work in a delegate for UpdateGuiByInvoker.
                lock (securityLocker)
                {
                    if (monitorSecurity != null)
                    {
                        AppMarketData pMarket = PresenterHelper.FindCacheMarket(monitorSecurity.SecurityID, monitorSecurity.ExchangeIDStr);
                        UpdateMarket(pMarket);
                    }
                }
                System.Threading.Thread.Sleep(1000);
            }
        }

        public void UpdateMarket(AppMarketData pMarket)
        {
            // The delegate captures pMarket and is run through UpdateGuiByInvoker for this form,
            // since it touches controls.
            MethodInvoker inv = new MethodInvoker(() =>
            {
                if (pMarket == null)
                {
                    lciMarketBook.Visibility = LayoutVisibility.Never;
                    return;
                }

                // With a locked price, the price box is rewritten only when the locked price
                // differs from the current value, so each poll does not keep rewriting the same
                // number.
                if (stockOrderInputVw.IsPriceLocked())
                {
                    double price = pMarket.LastPrice;
                    price = stockOrderInputVw.GetLockedPrice(pMarket);
                    if (stockOrderInputVw.InputPriceVal != price)
                    {
                        IsGetLastPrice = false;
                        stockOrderInputVw.UpdatePrice(price);
                    }
                }
                else
                {
                    // Without a lock, the price is filled only when the security changes or the
                    // box reads "0", so a price the user typed is not replaced on every poll; for
                    // example, a poll for the same PrmKey while the box reads "10.5" leaves it
                    // alone.
                    if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey || stockOrderInputVw.InputPrice == "0")
                    {
                        monitorMarket = pMarket;
                        double price = pMarket.LastPrice;
                        // Same protection rule as UpdatePriceInput: with a protected price type,
                        // both buy directions take the upper limit and sell takes the lower limit
                        // instead of the last price.
                        if (GetUsingCombination(stockOrderInputVw.InputPriceType)?.needProtection == true)
                        {
                            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy
                                || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_XYJY_BUY)
                            {
                                price = pMarket.UpperLmtPrice;
                            }
                            else
                            {
                                price = pMarket.LowerLmtPrice;
                            }
                        }
                        stockOrderInputVw.UpdatePrice(price);

                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                    }
                }

                lciMarketBook.Visibility = LayoutVisibility.Always;

                // The market book is shown and filled with the security's product type, the quote
                // and whether the security is price-limited, and the max-volume query is repeated
                // on every refresh.
                marketBook.UpdateSecurityProductType(monitorSecurity.ProductID);
                bool bPriceLimit = PresenterHelper.FindCacheMarketIsPriceLimited(monitorSecurity.PrmKey);
                marketBook.UpdatePriceAndVolume(pMarket, bPriceLimit);

                QueryMaxOrderVolume();
            });
            XtraGridHelper.UpdateGuiByInvoker(this, inv);
        }

        protected void UpdatePriceTick()
        {
            // Nothing to rebuild without a monitored security, since the price types depend on it.
            if (monitorSecurity == null)
                return;

            ReInitPriceType();
        }

        protected void ReInitPriceType()
        {
            // The price-type list is rebuilt only when the helper reports that the security
            // changed its combinations; the names keep the order of UsingCombination.
            if(stockOPTHelper.UpdateSecurity(monitorSecurity))
            {
                List<string> priceTypes = new List<string>();
                stockOPTHelper.UsingCombination.ForEach(x =>
                {
                    priceTypes.Add(x.SOPT_Name);
                });
                stockOrderInputVw.UpdatePriceTypes(priceTypes);
            }
        }
        #endregion

        #region 买入卖出控制
        private void SwitchBuyDirection_MouseClick(object sender, MouseEventArgs e)
        {
            doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Buy);
        }

        private void SwitchCreditBuyDirection_MouseClick(object sender, MouseEventArgs e)
        {
            doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_XYJY_BUY);
        }

        private void SwitchSellDirection_MouseClick(object sender, MouseEventArgs e)
        {
            doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
        }

        private void doSwitchDirection(TTORATstpDirectionType tstpDirectionType)
        {
            // Choosing the current direction again does nothing. Both buy directions reset
            // IsGetLastPrice and mark the limit type as changed; sell only recolours the buttons.
            if (curOrderInputDirection != tstpDirectionType)
            {
                this.curOrderInputDirection = tstpDirectionType;

                //require update switch buysell button
                switch (curOrderInputDirection)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                        spbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        spbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                        spbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        spbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        spbtnSellDir.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_XYJY_BUY:
                        spbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        spbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                    default:
                        break;
                }
                // After the direction is stored, the input, the tab pages and the price title
                // follow it; if the current price type has no combination, the method returns
                // before the volume hint is updated.
                stockOrderInputVw.UpdateDirection(curOrderInputDirection);
                DoZDTSTKShow();
                string priceType = stockOrderInputVw.InputPriceType;
                var c = GetUsingCombination(priceType);
                if (c == null)
                    return;
                stockOrderInputVw.UpdatePriceTitle(c.needProtection, monitorMarket);
                UpdateVolumeTip();
            }
        }
        #endregion

        protected CreditOrderPriceTypeCombination GetUsingCombination(string name)
        {
            // Returns the first combination whose SOPT_Name equals the name, or null; callers
            // treat null as a reason to stop.
            return stockOPTHelper.UsingCombination.Find(x => { return x.SOPT_Name == name; });
        }

        /// <summary>
        /// 更新可委托数量提示
        /// </summary>
        private void UpdateVolumeTip(bool isCheckVolume=false)
        {
            if (monitorSecurity == null)
                return;

            // Only the plain buy direction asks the presenter for the maximum volume; credit buy
            // and sell take the available amount of the matching local position.
            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy )
            {
                if (isCheckVolume == true)
                {
                    QueryMaxOrderVolumeNoCheck();
                    return;
                }
                QueryMaxOrderVolume();
                return;
            }

            var investorID = stockOrderInputVw.InvestorID;
            var shareholderID = stockOrderInputVw.ShareholderID;
            // A blank investor falls back to the logged-in credit investor, and a blank
            // shareholder is looked up for that investor on the security's exchange.
            if (string.IsNullOrEmpty(investorID))
            {
                investorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(shareholderID))
            {
                shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditUserAsset, investorID, (ToraExchangeType)monitorSecurity.ExchangeID);
            }

            List<AppCreditPositionData> positionSrc = appCommonPositionDataBindingSource.DataSource as List<AppCreditPositionData>;
            if (positionSrc == null)
                return;
            // A position matches only when security, exchange, investor and shareholder are all
            // equal; the match becomes monitorPosition and its available amount the cap, passed
            // with the sell direction, while no match clears monitorPosition and caps at 0.
            AppCreditPositionData sup = positionSrc.Find(x => { return x.SecurityID == monitorSecurity.SecurityID && x.ExchangeIDStr == monitorSecurity.ExchangeIDStr 
            && x.InvestorID == investorID && x.ShareholderID == shareholderID;});

            if (sup != null)
            {
                monitorPosition = sup;
                stockOrderInputVw.UpdateMaxVolume(sup.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell);
            }
            else
            {
                monitorPosition = null;
                stockOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Sell);
            }
        }
    }
}
