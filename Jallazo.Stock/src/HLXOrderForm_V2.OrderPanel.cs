namespace Jallazo.Stock
{
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using Google.Protobuf.Collections;

    using Jallazo.BizAdapter;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.Utility;
    using Jallazo.Common4;
    using Jallazo.Framework;
    using Jallazo.Framework.Layout;
    using Jallazo.SharedControls;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    public partial class HLXOrderForm_V2 : XtraUserControl, IStockHLXOrderView<TradeFastPresenter>
    {
        /// <summary>
        /// Returns true without asking when Global.StockTodayQryFlag.order is set. Otherwise it
        /// shows a Yes/No warning and returns true only if the user picks Yes, so callers stop when
        /// the answer is No.
        /// </summary>
        private bool isTradeDataStillProcessingAndContinue()
        {
            DialogResult r = DialogResult.Yes;
            if (!Global.StockTodayQryFlag.order)
            {
                r = MessageBox.Show("交易数据仍在传输中，是否继续处理？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            return r == DialogResult.Yes;
        }

        private void btn_Cancle_Part_Click(object sender, EventArgs e)//撤销选中数据
        {
            if (!isTradeDataStillProcessingAndContinue())
            {
                return;
            }
            // 获取选中的委托
            List<AppToraOrderData> clist = new List<AppToraOrderData>();
            // Walks the grid view's row handles and collects only rows that are cancellable and
            // carry their own IsSelected flag. The grid's row selection is not used here.
            int nCount = this.gridViewOrder.RowCount;
            for (int nIndex = 0; nIndex < nCount; nIndex++)
            {
                var row = (AppToraOrderData)this.gridViewOrder.GetRow(nIndex);
                if (row.Cancellable() && row.IsSelected)
                {
                    clist.Add(row);
                }
            }
            // When nothing qualifies, the user is told and no cancel request is sent.
            if (clist.Count <= 0)
            {
                MessageBox.Show("没有选中委托");
                return;
            }
            // The prompt gets an extra strategy warning when at least one collected order is of
            // the strategy function type.
            var hasStrategyOrder = (clist.Find(x => x.IsSKOrderFuncType()) != null);
            var msgResult = DialogResult.Yes;
            // When the CancleAllConfim setting is off, msgResult stays Yes and every collected
            // order is cancelled without a prompt.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim)
            {
                if (hasStrategyOrder)
                    msgResult = MessageBox.Show(string.Format("共计{0}只股票,确认撤销选中的委托吗(策略相关委托的撤单可能对该策略的执行产生影响)？", clist.Count), "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                else
                    msgResult = MessageBox.Show(string.Format("共计{0}只股票,确认撤销选中的委托吗？", clist.Count), "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (msgResult == DialogResult.Yes)
            {
                for (int i = 0; i < clist.Count; i++)
                {
                    var row = clist[i];
                    // Both conditions are tested again just before each cancel. A row that stopped
                    // being cancellable, or was unchecked while the dialog was open, is skipped.
                    if (row.Cancellable() && row.IsSelected)
                    {
                        DoCancelOrder(row);
                    }
                }
            }
        }


        #region ---gridview---

        /// <summary>
        /// Loads the security of the first selected row into the order panel. GetDataSourceRowIndex
        /// turns the view's row handle into a BindingSource position, because sorting or filtering
        /// makes the two differ. A negative result, or a row that is not APPZDTBCommonItem, does
        /// nothing.
        /// </summary>
        private void onRowClicked(GridView gvData, BindingSource dbData, int type)
        {
            if (gvData.SelectedRowsCount > 0)
            {
                int rowIndex = gvData.GetSelectedRows()[0];
                int tempIndex = gvData.GetDataSourceRowIndex(rowIndex);
                if (tempIndex >= 0)
                {
                    var row = dbData[tempIndex] as APPZDTBCommonItem;
                    if (row != null)
                    {
                        // The lookup key is the row id and exchange id joined by a dot. The same
                        // key is matched against DispPrmKey for the position lookup below.
                        string symbol = row.id + "." + row.exId;

                        // If no security matches the key, the panel is left unchanged.
                        AppInstrumentData security = PresenterHelper.FindSecurity(symbol);
                        if (security != null)
                        {
                            stockOrderInputVw.UpdateSecurity(security.PrmKey, security);
                            monitorSecurity = security;
                            UpdatePriceTick();
                            // With a cached market, the price input takes its last price and
                            // monitorMarket points at the cached object. ExchangeChar is written
                            // onto that object, and QueryMaxOrderVolumeNoCheck reads it later.
                            var m = PresenterHelper.FindCacheMarket(row.id, row.exId);
                            if (m != null)
                            {
                                UpdatePriceInput(m, m.LastPrice);
                                monitorMarket = m;
                                monitorMarket.ExchangeChar = security.exchangeId;
                            }
                            else
                            {
                                // Without a cached market, a placeholder that carries only the
                                // identifiers stands in, so QueryMaxOrderVolumeNoCheck can still
                                // build its request.
                                monitorMarket = new AppMarketData()
                                {
                                    SecurityId = security.SecurityId,
                                    ExchangeId = security.ExchangeId,
                                    ExchangeChar = security.exchangeId,
                                };
                            }
                            // Resetting these flags lets the next QueryMaxOrderVolume send a
                            // request for the new security. UpdateMarket then receives m, which
                            // may be null, and a null hides the market book.
                            isLimitPriceTypeChanaged = true;
                            IsGetLastPrice = false;
                            UpdateMarket(m);
                            // For type 1 the sell maximum is the available position whose
                            // DispPrmKey equals the symbol, and 0 when there is no such position.
                            if (type == 1)
                            {
                                int maxvol = 0;
                                var pos = this.stockPositionSrc.Find((x) => { return x != null && x.DispPrmKey == symbol; });
                                if (pos != null)
                                {
                                    maxvol = pos.AvailablePosition;
                                }
                                stockOrderInputVw.UpdateMaxVolume(maxvol, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 处理持仓列表选中
        /// </summary>
        private void onRowPosClicked(GridView gvData, BindingSource dbData, int type)
        {
            if (gvData.SelectedRowsCount > 0)
            {
                int rowIndex = gvData.GetSelectedRows()[0];
                int tempIndex = gvData.GetDataSourceRowIndex(rowIndex);
                if (tempIndex >= 0)
                {
                    var row = dbData[tempIndex] as AppCommonPositionData;
                    if (row != null)
                    {
                        // Switches to sell before loading the security. doSwitchDirection does
                        // nothing if sell is already active.
                        this.SwitchSellDirection_MouseClick(null, null);
                        string symbol = row.SecurityID + "." + row.ExchangeIdStr;
                        AppInstrumentData security = PresenterHelper.FindSecurity(symbol);
                        if (security != null)
                        {
                            stockOrderInputVw.UpdateSecurity(security.PrmKey, security);
                            // The position row also fixes the investor and shareholder, so the
                            // order goes to the account that holds the shares.
                            stockOrderInputVw.UpdateInvestorAndShareholder(row.InvestorID, row.ShareHolderID);
                            monitorSecurity = security;
                            UpdatePriceTick();
                            var m = PresenterHelper.FindCacheMarket(row.SecurityID, row.ExchangeIdStr);
                            if (m != null)
                            {
                                UpdatePriceInput(m, m.LastPrice);
                                monitorMarket = m;
                                monitorMarket.ExchangeChar = security.exchangeId;
                            }
                            else
                            {
                                monitorMarket = new AppMarketData()
                                {
                                    SecurityId = security.SecurityId,
                                    ExchangeId = security.ExchangeId,
                                    ExchangeChar = security.exchangeId,
                                };
                            }
                            isLimitPriceTypeChanaged = true;
                            IsGetLastPrice = false;
                            UpdateMarket(m);
                            if (type == 1)
                            {
                                int maxvol = 0;
                                var pos = this.stockPositionSrc.Find((x) => { return x != null && x.DispPrmKey == symbol; });
                                if (pos != null)
                                {
                                    maxvol = pos.AvailablePosition;
                                }
                                stockOrderInputVw.UpdateMaxVolume(maxvol, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                // Also passes the same sell maximum to the view's position-click
                                // path, in addition to UpdateMaxVolume.
                                stockOrderInputVw.UpdateMaxVolumeForPositionClick(maxvol, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 条件单表选中行，type是0为左键选中，type是1为双击选中
        /// </summary>
        private void onRowConditionClicked(GridView gvData, BindingSource dbData, int type)
        {
            if (gvData.SelectedRowsCount > 0)
            {
                int rowIndex = gvData.GetSelectedRows()[0];
                int tempIndex = gvData.GetDataSourceRowIndex(rowIndex);
                if (tempIndex >= 0)
                {
                    var row = dbData[tempIndex] as AppConditionalOrderData;
                    if (row != null)
                    {
                        // cDirection '0' selects buy and '1' selects sell. Any other value keeps
                        // the current direction.
                        if (row.cDirection == '0')//0:买入,1:卖出
                        {
                            this.SwitchBuyDirection_MouseClick(null, null);
                        }
                        else if (row.cDirection == '1')
                        {
                            this.SwitchSellDirection_MouseClick(null, null);
                        }
                        // Same loading sequence as onRowClicked, keyed by SecurityID and
                        // ExchangeIDStr.
                        string symbol = row.SecurityID + "." + row.ExchangeIDStr;
                        AppInstrumentData security = PresenterHelper.FindSecurity(symbol);
                        if (security != null)
                        {
                            stockOrderInputVw.UpdateSecurity(security.PrmKey, security);
                            monitorSecurity = security;
                            UpdatePriceTick();
                            var m = PresenterHelper.FindCacheMarket(row.SecurityID, row.ExchangeIDStr);
                            if (m != null)
                            {
                                UpdatePriceInput(m, m.LastPrice);
                                monitorMarket = m;
                                monitorMarket.ExchangeChar = security.exchangeId;
                            }
                            else
                            {
                                monitorMarket = new AppMarketData()
                                {
                                    SecurityId = security.SecurityId,
                                    ExchangeId = security.ExchangeId,
                                    ExchangeChar = security.exchangeId,
                                };
                            }
                            isLimitPriceTypeChanaged = true;
                            IsGetLastPrice = false;
                            UpdateMarket(m);
                            // The maximum volume is set only for sell rows, from the matching
                            // position or 0. Buy rows rely on the buy query started through
                            // UpdateMarket.
                            if (row.cDirection == ((char)TTORATstpDirectionType.TORA_TSTP_D_Sell))
                            {
                                int maxvol = 0;
                                var pos = this.stockPositionSrc.Find((x) => { return x != null && x.DispPrmKey == symbol; });
                                if (pos != null)
                                {
                                    maxvol = pos.AvailablePosition;
                                }
                                stockOrderInputVw.UpdateMaxVolume(maxvol, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                            }
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Does nothing when price is 0 or negative, which is also the default. A locked price
        /// overrides the given one. Otherwise a combination that needs protection replaces it with
        /// a limit price: buy uses the upper limit and sell the lower. Example: last 10.00, upper
        /// 11.00, lower 9.00, protected buy gives 11.00.
        /// </summary>
        protected void UpdatePriceInput(AppMarketData pMarket, double price = 0)
        {
            if (price > 0)
            {
                if (stockOrderInputVw.IsPriceLocked())
                {
                    price = stockOrderInputVw.GetLockedPrice(pMarket);
                }
                else
                {
                    var priceType = stockOrderInputVw.InputPriceType;
                    bool needProtect = this.GetUsingCombination(priceType)?.needProtection == true;
                    if (needProtect)
                    {
                        if (this.curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy)
                        {
                            price = pMarket.UpperLmtPrice;
                        }
                        else
                        {
                            price = pMarket.LowerLmtPrice;
                        }
                    }
                }
                stockOrderInputVw.UpdatePrice(price);
            }
        }

        /// <summary>
        /// 根据买入委托为强涨停，卖出显示策略显示，其它情况显示常规交易
        /// </summary>
        private void DoZDTSTKShow()
        {
            // Buy shows tab pages 0 and 1 and sell shows pages 2 and 3, each selecting the first
            // page of its pair. If CurSelPageIndex is 2 or 3, xtraTabPage5 or xtraTabPage6 is
            // selected instead. Any other direction leaves the tabs as they are.
            switch (curOrderInputDirection)
            {
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                    xtraTabControl1.TabPages[0].PageVisible = true;
                    xtraTabControl1.TabPages[1].PageVisible = true;
                    xtraTabControl1.TabPages[2].PageVisible = false;
                    xtraTabControl1.TabPages[3].PageVisible = false;
                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[0];
                    if (this.CurSelPageIndex == 2)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage5;
                    }
                    else if (this.CurSelPageIndex == 3)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage6;
                    }
                    break;
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                    xtraTabControl1.TabPages[0].PageVisible = false;
                    xtraTabControl1.TabPages[1].PageVisible = false;
                    xtraTabControl1.TabPages[2].PageVisible = true;
                    xtraTabControl1.TabPages[3].PageVisible = true;
                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[2];
                    if (this.CurSelPageIndex == 2)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage5;
                    }
                    else if (this.CurSelPageIndex == 3)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage6;
                    }
                    break;
            }
        }

        #region ---报单面板---
        /// <summary>
        /// A typed price changes the buy maximum only, so sell returns. The unthrottled query is
        /// used because the flags in QueryMaxOrderVolume would usually skip it.
        /// </summary>
        private void StockOrderInputVw_PriceInputed(object sender, EventArgs e)
        {
            if (this.curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Sell)
            {
                return;
            }
            this.QueryMaxOrderVolumeNoCheck();
        }

        /// <summary>
        /// Sends a buy maximum-volume request with none of the flag checks in QueryMaxOrderVolume.
        /// It uses monitorMarket's ExchangeChar and SecurityId rather than monitorSecurity. Nothing
        /// is sent when there is no market or the selected price-type name has no combination.
        /// </summary>
        public void QueryMaxOrderVolumeNoCheck()
        {
            if (this.monitorMarket == null)
            {
                return;
            }
            double price;
            // If the text does not parse, TryParse leaves price at 0, and 0 is sent as the limit
            // price.
            double.TryParse(stockOrderInputVw.InputPrice, out price);
            var sPriceType = stockOrderInputVw.InputPriceType;
            var arg = new APPToraMaxOrderFiledData();
            arg.ExchangeID = this.monitorMarket.ExchangeChar;
            arg.SecurityID = this.monitorMarket.SecurityId;
            var combination = this.GetUsingCombination(sPriceType);
            if (combination == null)
            {
                return;
            }
            // The price, time and volume conditions come from the selected price-type combination
            // and are cast to the character codes the request carries.
            arg.OrderPriceType = (char)combination.SOPT_OrderPriceType;
            arg.TimeCondition = (char)combination.SOPT_TimeConditionType;
            arg.VolumeCondition = (char)combination.SOPT_VolumeConditionType;
            arg.Direction = (char)TTORATstpDirectionType.TORA_TSTP_D_Buy;
            arg.LimitPrice = price;
            arg.InvestorID = stockOrderInputVw.InvestorID;
            arg.ShareholderID = stockOrderInputVw.ShareholderID;
            this.presenter.QueryOrderMaxVolume(arg, null);
            // The displayed buy maximum is reset to 0 right after the request is issued. The call
            // passes null as its second argument.
            stockOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Buy);
        }
        private void StockOrderInputVw_OrderInputSubmited(object sender, EventArgs e)
        {
            // A null parameter set from the view ends the submit with no message.
            var mSI = this.stockOrderInputVw.GetOrderInputSubmitPara();
            if (mSI == null)
            {
                return;
            }
            // Without ZTBRight, both buy and sell ask whether to go on, and No cancels the order.
            // Directions other than buy or sell skip the prompt.
            if (mSI.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Buy)
            {
                if (!ZTBRight)
                {
                    if (MessageBox.Show("尚未开通火流星涨停板权限，是否要继续当前委托？",
                               "委托提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else if (mSI.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Sell)
            {
                if (!ZTBRight)
                {
                    if (MessageBox.Show("尚未开通火流星跌停板权限，是否要继续当前委托？",
                                "委托提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            this.OrderInput(mSI);
        }
        /// <summary>
        /// 股票/期权(指标期权)下单
        /// </summary>
        protected virtual void OrderInput(StockOrderInputSubmitPara e, bool noConfimSubmit = false)
        {
            // The cast sits in a try block. If Security is not AppInstrumentData, the failure is
            // logged, currentPrmInfo stays null and the method returns without ordering.
            AppInstrumentData currentPrmInfo = null;
            try
            {
                currentPrmInfo = (AppInstrumentData)e.Security;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            if (currentPrmInfo == null)
                return;

            // A missing shareholder code for the security's exchange only warns. The user can
            // still go on with the order.
            if (!PresenterHelper.CheckShareholder(AppAssetType.Stock, e.InvestorID, e.ShareholderID, currentPrmInfo.exchangeId))
                if (DialogResult.No == MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    return;


            // Volume and price must both be positive. Otherwise an error is shown and nothing is
            // sent.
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
            // The fee unit is sent only when the fee layout item is shown. It comes from the fee
            // entry whose unitDesc equals the radio group's text, and stays empty when the item is
            // hidden or no entry matches.
            string dictUnit = string.Empty;
            if (lciFree.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                string sltFeeType = rgFee.Text;
                HLX_OfflineRspData_Item_Fee fee = hlxOfflineStatus.fee.Find((x) => x.unitDesc == sltFeeType);
                if (fee != null)
                {
                    dictUnit = fee.dictUnit;
                }
            }

            // The direction enum is cast to its character code. The exchange comes from the
            // security, not from the view.
            this.presenter.OrderPlace(currentPrmInfo.SecurityId,
                (char)e.DirectionType,
                volume,
                true,
                price,
                currentPrmInfo.exchangeId,
                e.InvestorID,
                e.ShareholderID, dictUnit
               );
        }



        private void StockOrderInputVw_InvestorChanged(object sender, EventArgs e)
        {
            // When a security is loaded, the shareholder lookup and the view's exchange are
            // refreshed for its exchange.
            var investor = stockOrderInputVw.InvestorID;
            if (monitorSecurity != null)
            {
                LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, investor, (ToraExchangeType)(int)monitorSecurity.exchangeId);
                this.stockOrderInputVw.UpdateExchangeForMtShareholder((ToraExchangeType)(int)monitorSecurity.exchangeId);
            }
            // The volume tip is recomputed through the throttled path, and the entered volume is
            // reset to "0" for the new investor.
            UpdateVolumeTip(false);
            stockOrderInputVw.UpdateVolume("0");
        }
        private void StockOrderInputVw_ShareholderIDChanged(object sender, EventArgs e)
        {
            // A new shareholder can change the sell position that matches, so the tip is
            // recomputed.
            UpdateVolumeTip(false);
        }

        private void StockOrderInputVw_PriceTypeChanged(object sender, EventArgs e)
        {
            // Only MPT_LIMIT_PRICE counts as a limit type. The old value is kept so a change
            // between limit and non-limit can be detected.
            var oldIsLimitPriceType = IsLimitPriceType;
            var sPriceType = stockOrderInputVw.InputPriceType;
            var combination = this.GetUsingCombination(sPriceType);
            if (combination == null)
            {
                // An unknown price-type name leaves every flag and the price title as they were.
                return;
            }
            // The price title follows the combination's protection setting for the current market.
            stockOrderInputVw.UpdatePriceTitle(combination.needProtection, this.monitorMarket);
            if (combination.SOPT_OrderPriceType != MonitorPriceType.MPT_LIMIT_PRICE)
            {
                //不是用户选中的最优价格
                IsLimitPriceType = false;
            }
            else
            {
                IsLimitPriceType = true;
            }
            // Entering limit type clears FirstQueryDone, and leaving it sets
            // isLimitPriceTypeChanaged. Either way the next QueryMaxOrderVolume sends a request,
            // and it is called at once.
            if (oldIsLimitPriceType != IsLimitPriceType)
            {
                if (IsLimitPriceType)
                {
                    FirstQueryDone = false;
                }
                else
                {
                    isLimitPriceTypeChanaged = true;
                }
                QueryMaxOrderVolume();
            }
            else
            {
                // With no change in limit type, the pending non-limit query is dropped.
                isLimitPriceTypeChanaged = false;
            }
        }
        /// <summary>
        /// 处理证券框选择变化
        /// </summary>
        private void StockOrderInputVw_SecurityUpdated(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            AppInstrumentData security = null;
            try
            {
                // A failed cast is logged and null is passed on, which hides the market book.
                security = (AppInstrumentData)e.SelectedDataRow;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }
            OnSecuritySelectionChanged(security);
        }

        /// <summary>
        /// 处理证券框选择变化
        /// </summary>
        protected void OnSecuritySelectionChanged(AppInstrumentData security)
        {
            // A null security only hides the market book and keeps the previous monitorSecurity.
            if (security != null)
            {
                monitorSecurity = security;
                UpdatePriceTick();
                // Passes true so a buy maximum is requested through the unthrottled path.
                UpdateVolumeTip(true);
                var mar = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId);
                ToraExchangeType shareType = ToraExchangeType.UNKNOWN;
                shareType = (ToraExchangeType)this.monitorSecurity.exchangeId;
                this.stockOrderInputVw.UpdateExchangeForMtShareholder(shareType);
                // Clearing IsGetLastPrice lets the throttled buy query run once more for the new
                // security. UpdateMarket then fills in price and book from the cached market, or
                // hides the book when none is cached.
                IsGetLastPrice = false;
                UpdateMarket(mar);
            }
            else
            {
                lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Polling loop that runs until isDisposedThread is set. Each pass reads monitorSecurity
        /// and refreshes its cached market while holding securityLocker, then sleeps one second
        /// outside the lock.
        /// </summary>
        private void updateMarket()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }
                lock (securityLocker)
                {
                    if (monitorSecurity != null)
                    {
                        var pMarket = PresenterHelper.FindCacheMarket(monitorSecurity.SecurityId, monitorSecurity.ExchangeId);
                        UpdateMarket(pMarket);
                    }
                }
                System.Threading.Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// 更新界面显示的行情，区分界面开/关
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            // All control work is done inside this delegate. A null market hides the book and
            // stops before the price or volume logic runs.
            MethodInvoker invoker = () =>
            {
                if (pMarket == null)
                {
                    lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    return;
                }
                //判断是否锁定买卖一价格
                if (stockOrderInputVw.IsPriceLocked())
                {
                    // With a locked price, the input is rewritten only when the locked value
                    // differs from the current one. IsGetLastPrice is cleared then, so the buy
                    // maximum is queried again.
                    double lockPrice = pMarket.LastPrice;
                    lockPrice = this.stockOrderInputVw.GetLockedPrice(pMarket);
                    if (stockOrderInputVw.InputPriceVal != lockPrice)
                    {
                        IsGetLastPrice = false;
                        stockOrderInputVw.UpdatePrice(lockPrice);
                    }

                }
                else
                {
                    // When unlocked, the price is reset only for a new security, no monitored
                    // market or an input of "0". Example: the user typed 10.50 and a tick for the
                    // same PrmKey arrives; the condition is false and 10.50 stays.
                    if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey || (stockOrderInputVw.InputPrice == "0"))
                    {
                        monitorMarket = pMarket;
                        double price = pMarket.LastPrice;
                        // Protected price types use the upper limit for buy and the lower limit
                        // for sell, as in UpdatePriceInput, instead of the last price.
                        bool needProtect = this.GetUsingCombination(stockOrderInputVw.InputPriceType)?.needProtection == true;
                        if (needProtect)
                        {
                            if (this.curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy)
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
                lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The book is shown and updated with the product type and the cached price-limited
                // flag. QueryMaxOrderVolume then decides through its flags whether to send a
                // request.
                marketBook.UpdateSecurityProductType(monitorSecurity.ProductId);
                bool isPriceLimited = PresenterHelper.FindCacheMarketIsPriceLimited(monitorSecurity.PrmKey);
                marketBook.UpdatePriceAndVolume(pMarket, isPriceLimited);
                QueryMaxOrderVolume();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, invoker);
        }
        /// <summary>
        /// 更新报单面板上的合约相关信息
        /// </summary>
        protected void UpdatePriceTick()
        {
            // Nothing to rebuild until a security is monitored.
            if (monitorSecurity == null)
            {
                return;
            }
            this.ReInitPriceType();
        }

        /// <summary>
        /// 根据当前合约的产品ID重新初始化报单价格类型列表。
        /// </summary>
        protected void ReInitPriceType()
        {
            // The price-type names are replaced only when the helper reports that the security
            // changed its combinations. They keep UsingCombination order, and these are the exact
            // names GetUsingCombination matches.
            if (this.stockOPTHelper.UpdateSecurity(this.monitorSecurity))
            {
                List<string> ls = new List<string>();
                this.stockOPTHelper.UsingCombination.ForEach(o => { ls.Add(o.SOPT_Name); });
                this.stockOrderInputVw.UpdatePriceTypes(ls);
            }
        }

        private void SwitchBuyDirection_MouseClick(object sender, MouseEventArgs e)
        {
            // The row-click handlers also call this with null sender and args.
            this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Buy);
        }


        private void SwitchSellDirection_MouseClick(object sender, MouseEventArgs e)
        {
            this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
        }
        private void doSwitchDirection(TTORATstpDirectionType tstpDirectionType)
        {
            // Choosing the active direction again does nothing.
            if (curOrderInputDirection != tstpDirectionType)
            {
                curOrderInputDirection = tstpDirectionType;
                switch (curOrderInputDirection)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                        spbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        // Only the buy switch clears IsGetLastPrice and sets
                        // isLimitPriceTypeChanaged, so the next buy query runs under both limit
                        // and non-limit types. Sell queries are always skipped, so sell needs no
                        // reset.
                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                        spbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        spbtnSellDir.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        break;
                }
                // The view and tab pages are updated before the combination check. A missing
                // combination then skips the price title and the volume tip.
                stockOrderInputVw.UpdateDirection(curOrderInputDirection);
                DoZDTSTKShow();
                var sPriceType = stockOrderInputVw.InputPriceType;
                var combination = this.GetUsingCombination(sPriceType);
                if (combination == null)
                {
                    return;
                }
                stockOrderInputVw.UpdatePriceTitle(combination.needProtection, this.monitorMarket);
                this.UpdateVolumeTip();
            }
        }

        protected StockOrderPriceTypeCombination GetUsingCombination(string name)
        {
            // Exact name match over the current UsingCombination. Returns null when none matches,
            // and every caller stops early on null.
            var combination = this.stockOPTHelper.UsingCombination.Find((x) => { return x.SOPT_Name == name; });
            return combination;
        }

        private void UpdateVolumeTip(bool isCheckVolume = false)
        {
            // No monitored security means no tip is shown.
            if (monitorSecurity == null)
            {
                return;
            }
            //如果是买，要查询最大可报单量
            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy)
            {
                // isCheckVolume true forces a request; false goes through the flag checks in
                // QueryMaxOrderVolume.
                if (isCheckVolume)
                {
                    QueryMaxOrderVolumeNoCheck();
                }
                else
                {
                    QueryMaxOrderVolume();//按键买入时，第一次触发不查可报单数量
                }
            }
            else//卖，
            {
                // An empty investor falls back to the logged-in stock investor. An empty
                // shareholder falls back to the one looked up for that investor on the security's
                // exchange.
                string strInvestorID = stockOrderInputVw.InvestorID;
                string strShareholderID = stockOrderInputVw.ShareholderID;
                if (string.IsNullOrEmpty(strInvestorID))
                {
                    strInvestorID = Global.LoginedStockInvestorID;
                }
                if (string.IsNullOrEmpty(strShareholderID))
                {
                    strShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, strInvestorID, (ToraExchangeType)(int)monitorSecurity.exchangeId);
                }
                // The sell maximum is the available quantity of the position matching security,
                // exchange, investor and shareholder. Without a match, monitorPosition is cleared
                // and the maximum is 0.
                var mPos = (this.appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>).Find((x) => { return x.SecurityID == monitorSecurity.SecurityId && x.ExchangeIdStr == monitorSecurity.ExchangeId && x.InvestorID == strInvestorID && x.ShareHolderID == strShareholderID; });
                if (mPos != null)
                {
                    monitorPosition = mPos;
                    stockOrderInputVw.UpdateMaxVolume(mPos.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                }
                else
                {
                    monitorPosition = null;
                    stockOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                }
            }
        }

        /// <summary>
        /// 查询最大可报单量
        /// </summary>
        public void QueryMaxOrderVolume()
        {
            // Throttled buy maximum query. A limit type sends once when FirstQueryDone is false,
            // then again only after IsGetLastPrice is cleared. A non-limit type sends only while
            // isLimitPriceTypeChanaged is set. Sell always returns.
            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Sell)
            {
                return;
            }
            double price;
            double.TryParse(stockOrderInputVw.InputPrice, out price);
            if (this.monitorSecurity == null)
            {
                return;
            }
            // Example: a market-price type with the flag already cleared returns here, so ticks do
            // not resend the request.
            if (!IsLimitPriceType && !isLimitPriceTypeChanaged)
            {
                return;
            }
            // Example: limit type after its first query has FirstQueryDone and IsGetLastPrice both
            // true and returns here until a security, direction or locked-price change clears
            // IsGetLastPrice.
            if (IsLimitPriceType && FirstQueryDone && IsGetLastPrice)
            {
                return;
            }
            var sPriceType = stockOrderInputVw.InputPriceType;
            var combination = this.GetUsingCombination(sPriceType);
            if (combination == null)
            {
                return;
            }
            var arg = new APPToraMaxOrderFiledData();
            // Unlike QueryMaxOrderVolumeNoCheck, exchange and code come from monitorSecurity.
            arg.ExchangeID = monitorSecurity.exchangeId;
            arg.SecurityID = monitorSecurity.SecurityId;
            arg.OrderPriceType = (char)combination.SOPT_OrderPriceType;
            arg.TimeCondition = (char)combination.SOPT_TimeConditionType;
            arg.VolumeCondition = (char)combination.SOPT_VolumeConditionType;
            arg.Direction = (char)TTORATstpDirectionType.TORA_TSTP_D_Buy;
            arg.LimitPrice = price;
            arg.InvestorID = stockOrderInputVw.InvestorID;
            arg.ShareholderID = stockOrderInputVw.ShareholderID;
            this.presenter.QueryOrderMaxVolume(arg, null);
            // The displayed buy maximum is reset to 0 right after the request, as in the
            // unthrottled query.
            stockOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Buy);
            // After a send, the flags are updated so the same state does not send again. Limit
            // sets FirstQueryDone and IsGetLastPrice, and non-limit clears
            // isLimitPriceTypeChanaged.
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
        #endregion
        #region 火流星委托下单

        /// <summary>
        /// 登录退出的时候清除内存中的缓存值。
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a stock-account logout clears the grid data sources through updateGuiByInvoke.
            // The page is then closed by its two names outside that delegate.
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                MethodInvoker invoker = () =>
                {
                    this.DisposeGuiDataSource();
                };
                this.updateGuiByInvoke(invoker);
                this.LayoutManager.ClosePage("普通", "火流星(证券)");
            }
        }

        #endregion
    }
}
