/*
 * Drives the order-entry side of the credit fast-trading control. It loads a security from grid
 * rows, the search box or the direction buttons. It keeps the price box and market book in step
 * with cached quotes, asks the presenter for the maximum orderable volume, and places or cancels
 * orders. Shared fields hold the state: monitorSecurity and monitorMarket name the current
 * instrument, curOrderInputDirection the side, and flags such as IsGetLastPrice and
 * isLimitPriceTypeChanaged mark when the price should be re-evaluated. A selection usually runs
 * UpdateSecurity on the input view, then UpdatePriceTick, UpdatePriceInput and UpdateMarket;
 * UpdateMarket passes its work to the UI-thread helper and ends with a max-volume query.
 * Submission checks rights, shareholder, volume, price, fee mode and node, in that order, before
 * calling presenter.OrderPlace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using DevExpress.XtraGrid.Columns;
using Jallazo.Framework;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common.CrossDllMessage;
using Jallazo.BizAdapter;

namespace Jallazo.Credit
{
    /// <summary>
    /// 火流星交易类
    /// </summary>
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>
    {
        /// <summary>
        /// 主动撤单
        /// </summary>
        private void BtnStockQue_MouseClick(object sender, MouseEventArgs e)
        {
            // The list behind the order binding source is only checked for being null or empty
            // here; nothing is cancelled by this handler itself.
            var curData = appToraOrderHLXBindingSource.DataSource as List<AppCreditOrderData>;
            if (curData == null || curData.Count <= 0)
            {
                MessageBox.Show("没有未成交的有效委托");
                return;
            }

            //跨DLL消息处理
            CrossDllMessage m = new CrossDllMessage(CrossDllMessageType.ShowMainWindow);
            // The ShowMainWindow message carries the HlxOrder flag and queue type ZTRW; what
            // happens next depends on whoever handles SendMessage in the main window.
            m.HlxOrder = true;
            m.queueType = QueueOrderType.ZTRW;
            CrossDllMessageHandler.Instance.SendMessage(m);
        }

        private void LcHelp_Click(object sender, EventArgs e)
        {
            // The guide address is the configured download server path with a fixed relative path
            // appended; Process.Start with one string asks the shell to open it with its default
            // handler.
            System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/bolide.pdf");
        }

        /// <summary>
        /// 行情五档价格双击
        /// </summary>
        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            // A clicked book price replaces a locked limit price only after the user agrees to
            // drop the lock; answering No keeps both the lock and the current price. For any other
            // price type, or with no lock, the price is written at once.
            if (creditOrderInputVw.InputPriceType.Equals("限价") && creditOrderInputVw.IsPriceLocked())
            {
                DialogResult r = MessageBox.Show("是否关闭价格锁定并填入指定价格？", "", MessageBoxButtons.YesNo);
                if (r == DialogResult.Yes)
                {
                    creditOrderInputVw.CancelPriceLock();
                    creditOrderInputVw.UpdatePrice(e);
                }
            }
            else
            {
                creditOrderInputVw.UpdatePrice(e);
            }
        }

        /// <summary>
        /// Starts at Yes so no dialog appears once today's order query flag is set; only while that
        /// flag is false is the user asked, and the answer decides the return value.
        /// </summary>
        private bool isTradeDataStillProcessingAndContinue()
        {
            DialogResult r = DialogResult.Yes;
            if (!Global.CreditTodayQryFlag.order)
            {
                r = MessageBox.Show("交易数据仍在传输中，是否继续处理？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            return r == DialogResult.Yes;
        }

        /// <summary>
        /// Cancels every shown row that is both ticked (IsSelected) and Cancellable(), after an
        /// optional confirmation controlled by the CancleAllConfim private setting.
        /// </summary>
        private void btn_Cancle_Part_Click(object sender, EventArgs e)
        {
            if (!isTradeDataStillProcessingAndContinue())
            {
                return;
            }

            List<AppCreditOrderData> selectedOrder = new List<AppCreditOrderData>();
            // Rows are walked by view row handle from 0 to RowCount-1, so only rows the grid
            // currently shows are considered, and each row is cast straight to AppCreditOrderData.
            var gridView = gridViewOrder;
            var num = gridView.RowCount;
            for (var index = 0; index < num; index++)
            {
                var curOrder = (AppCreditOrderData)gridView.GetRow(index);
                //可撤
                if (curOrder.Cancellable() && curOrder.IsSelected)
                {
                    selectedOrder.Add(curOrder);
                }
            }

            if (selectedOrder.Count <= 0)
            {
                MessageBox.Show("没有选中委托");
                return;
            }

            // strategyCX is true when at least one selected order is of the SK function type; it
            // only changes the confirmation text to one that warns about the effect on the
            // strategy.
            bool strategyCX = selectedOrder.Find(x => x.IsSKOrderFuncType()) != null;

            // With the confirmation setting off, result stays Yes and cancels go out immediately.
            // The count in the prompt is selectedOrder.Count, so two orders in the same stock show
            // as 2.
            DialogResult result = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleAllConfim)
            {
                if (strategyCX)
                {
                    result = MessageBox.Show(string.Format("共计{0}只股票,确认撤销选中的委托吗(策略相关委托的撤单可能对该策略的执行产生影响)？", selectedOrder.Count), "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                else
                {
                    result = MessageBox.Show(string.Format("共计{0}只股票,确认撤销选中的委托吗？", selectedOrder.Count), "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
            }

            if (result == DialogResult.Yes)
            {
                // Each order gets its own DoCancelOrder call, and the same Cancellable and
                // IsSelected filter is applied again just before each call.
                for (var index = 0; index < selectedOrder.Count; index++)
                {
                    var curOrder = selectedOrder[index];
                    //可撤
                    if (curOrder.Cancellable() && curOrder.IsSelected)
                    {
                        DoCancelOrder(curOrder);
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="type">0-默认,1-股票下单,2-可转债下单</param>
        private void onRowClicked(DevExpress.XtraGrid.Views.Grid.GridView gvData, BindingSource dbData, int type)
        {
            // Only the first selected row is used, and the bound item must be an
            // APPZDTBCommonItem; any other row type, or no selection, leaves the form unchanged.
            if (gvData.SelectedRowsCount > 0)
            {
                // GetSelectedRows returns view row handles; GetDataSourceRowIndex maps the first
                // one back to its index in the bound list, so a sorted or filtered grid still
                // picks the right item. A negative index is skipped by the check below.
                var selectHandle = gvData.GetSelectedRows()[0];
                var initRowHandle = gvData.GetDataSourceRowIndex(selectHandle);

                if (initRowHandle >= 0)
                {
                    var lineItem = dbData[initRowHandle] as APPZDTBCommonItem;
                    if (lineItem != null)
                    {
                        // The key is id and exId joined by a dot, for example id 600000 and exId X
                        // give "600000.X"; the same string is later compared with DispPrmKey of
                        // the stock positions.
                        var securityKey = lineItem.id + "." + lineItem.exId; //得到要显示的prmKey
                        var security = PresenterHelper.FindCreditSecurity(securityKey);
                        if (security != null)
                        {
                            // The view gets the security first, then monitorSecurity is set so
                            // UpdatePriceTick can rebuild the price types for it. Only after that
                            // is a price written, because UpdatePriceInput reads the protection
                            // setting of the chosen price type.
                            creditOrderInputVw.UpdateSecurity(security.PrmKey, security);
                            monitorSecurity = security;
                            UpdatePriceTick();

                            // With a cached quote, the price box gets its last price (or the
                            // locked or protected price) and that quote object becomes
                            // monitorMarket, with ExchangeChar overwritten from the security.
                            // Without one, a bare AppMarketData holding only code and exchange is
                            // built, so max-volume queries still have an instrument.
                            AppMarketData monitorMarketData = PresenterHelper.FindCacheMarket(lineItem.id, lineItem.exId);

                            if (monitorMarketData != null)
                            {
                                UpdatePriceInput(monitorMarketData, monitorMarketData.LastPrice);

                                monitorMarket = monitorMarketData;
                                monitorMarket.ExchangeChar = security.ExchangeID;
                            }
                            else
                            {
                                monitorMarket = new AppMarketData();
                                monitorMarket.SecurityId = security.SecurityID;
                                monitorMarket.ExchangeId = security.ExchangeIDStr;
                                monitorMarket.ExchangeChar = security.ExchangeID;
                            }

                            // UpdateMarket is called even when no quote was found; with null it
                            // only hides the market book.
                            isLimitPriceTypeChanaged = true;
                            IsGetLastPrice = false;
                            UpdateMarket(monitorMarketData);

                            // For type 1 the maximum is the available quantity of the stock
                            // position with the same key, or 0 when none matches. It is always set
                            // as a Sell maximum, whatever the current side.
                            if (type == 1)
                            {
                                int volume = 0;
                                var stockPosition = stockPositionSrc.Find(x => x != null && x.DispPrmKey == securityKey);
                                if (stockPosition != null)
                                {
                                    volume = stockPosition.AvailablePosition;
                                }
                                creditOrderInputVw.UpdateMaxVolume(volume, Jallazo.Common4.TTORATstpDirectionType.Sell);
                            }

                        }

                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="type">0-默认,1-股票下单,2-可转债下单</param>
        private void onRowPosClicked(DevExpress.XtraGrid.Views.Grid.GridView gvData, BindingSource dbData, int type)
        {
            // Position rows switch the form to Sell first, then load the security the same way as
            // onRowClicked. For type 1 they also prefill the limit price type, the position's node
            // and its whole available quantity as the volume.
            if (gvData.SelectedRowsCount > 0)
            {
                var selectHandle = gvData.GetSelectedRows()[0];
                var initRowHandle = gvData.GetDataSourceRowIndex(selectHandle);

                if (initRowHandle >= 0)
                {
                    var lineItem = dbData[initRowHandle] as AppCreditPositionData;
                    if (lineItem != null)
                    {
                        // Called with null sender and arguments; DoSwitchDirection does nothing if
                        // the side is already Sell.
                        SwitchSellDirection_MouseClick(null, null); //卖出方向
                        var securityKey = lineItem.SecurityID + "." + lineItem.ExchangeIDStr;  //得到要显示的prmKey
                        var security = PresenterHelper.FindCreditSecurity(securityKey);
                        if (security != null)
                        {
                            creditOrderInputVw.UpdateSecurity( security.PrmKey, security);
                            monitorSecurity = security;
                            UpdatePriceTick();

                            AppMarketData monitorMarketData = PresenterHelper.FindCacheMarket(lineItem.SecurityID, lineItem.ExchangeIDStr);

                            if (monitorMarketData != null)
                            {
                                UpdatePriceInput(monitorMarketData, monitorMarketData.LastPrice);

                                monitorMarket = monitorMarketData;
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
                            UpdateMarket(monitorMarketData);

                            if (type == 1)
                            {
                                int volume = 0;
                                var stockPosition = stockPositionSrc.Find(x => x != null && x.DispPrmKey == securityKey);
                                if (stockPosition != null)
                                {
                                    volume = stockPosition.AvailablePosition;
                                }
                                creditOrderInputVw.UpdateMaxVolume(volume, Jallazo.Common4.TTORATstpDirectionType.Sell);
                                // Example: 1,500 available sets both maximums to 1,500, the price
                                // type to 限价 and the volume box to "1500". When no position
                                // matches, both maximums become 0 and the node and volume are left
                                // as they were.
                                creditOrderInputVw.UpdateMaxVolumeForPositionClick(volume, Jallazo.Common4.TTORATstpDirectionType.Sell);
                                creditOrderInputVw.UpdatePriceType("限价");
                                if (stockPosition != null)
                                {
                                    //节点
                                    creditOrderInputVw.SetNodeValue(stockPosition.ServerId);
                                    creditOrderInputVw.UpdateVolume(stockPosition.AvailablePosition.ToString());
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Loads a conditional-order row: cDirection '0' switches to Buy, '1' switches to Sell, and
        /// any other value keeps the current side. The security, price and market book then load as
        /// in onRowClicked.
        /// </summary>
        private void onRowConditionClicked(DevExpress.XtraGrid.Views.Grid.GridView gvData, BindingSource dbData, int type)
        {
            if (gvData.SelectedRowsCount > 0)
            {
                var selectHandle = gvData.GetSelectedRows()[0];
                var initRowHandle = gvData.GetDataSourceRowIndex(selectHandle);

                if (initRowHandle >= 0)
                {
                    var lineItem = dbData[initRowHandle] as AppConditionalOrderData;
                    if (lineItem != null)
                    {
                        if (lineItem.cDirection == '0')
                        {
                            SwitchBuyDirection_MouseClick(null, null); //买入方向
                        }
                        else if (lineItem.cDirection == '1')
                        {
                            SwitchSellDirection_MouseClick(null, null); //卖出方向
                        }

                        var securityKey = lineItem.SecurityID + "." + lineItem.ExchangeIDStr;  //得到要显示的prmKey
                        var security = PresenterHelper.FindCreditSecurity(securityKey);
                        if (security != null)
                        {
                            creditOrderInputVw.UpdateSecurity(security.PrmKey, security);
                            monitorSecurity = security;
                            UpdatePriceTick();

                            AppMarketData monitorMarketData = PresenterHelper.FindCacheMarket(lineItem.SecurityID, lineItem.ExchangeIDStr);

                            if (monitorMarketData != null)
                            {
                                UpdatePriceInput(monitorMarketData, monitorMarketData.LastPrice);

                                monitorMarket = monitorMarketData;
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
                            UpdateMarket(monitorMarketData);

                            // The sell maximum from the stock position is set only for sell-side
                            // rows ('1'); buy rows leave the maximum to the later max-volume
                            // query.
                            if (lineItem.cDirection == '1')
                            {
                                int volume = 0;

                                var stockPosition = stockPositionSrc.Find(x => x != null && x.DispPrmKey == securityKey);
                                if (stockPosition != null)
                                {
                                    volume = stockPosition.AvailablePosition;
                                }
                                creditOrderInputVw.UpdateMaxVolume(volume, Jallazo.Common4.TTORATstpDirectionType.Sell);
                            }

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when price is 0 or negative. A locked price wins; otherwise a protected
        /// price type replaces the given price with the limit price: upper for Buy and Buy360,
        /// lower otherwise.
        /// </summary>
        protected void UpdatePriceInput(AppMarketData pMarket, double price = 0)
        {
            if (price > 0)
            {
                if (creditOrderInputVw.IsPriceLocked())
                {
                    price = creditOrderInputVw.GetLockedPrice(pMarket);
                }
                else if (GetUsingCombination(creditOrderInputVw.InputPriceType)?.needProtection == true)
                {
                    // Example: with a protected price type, an upper limit of 11.00 and a lower
                    // limit of 9.00, Buy or Buy360 writes 11.00 and Sell writes 9.00, ignoring the
                    // price passed in.
                    if (curOrderInputDirection == Jallazo.Common4.TTORATstpDirectionType.Buy
                        || curOrderInputDirection == Jallazo.Common4.TTORATstpDirectionType.Buy360)
                    {
                        price = pMarket.UpperLmtPrice;
                    }
                    else
                    {
                        price = pMarket.LowerLmtPrice;
                    }
                }

                creditOrderInputVw.UpdatePrice(price);
            }
        }

        /// <summary>
        /// 交易界面显示配置
        /// </summary>
        private void DoZDTSTKShow()
        {
            // Buy and Buy360 show tab pages 0 and 1 and hide 2 and 3; Sell does the reverse. The
            // first visible page of the pair is selected, unless CurSelPageIndex is 2 or 3, which
            // re-selects xtraTabPage5 or xtraTabPage6. Other directions leave the tabs as they
            // are.
            switch (curOrderInputDirection)
            {
                case Jallazo.Common4.TTORATstpDirectionType.Buy:
                case Jallazo.Common4.TTORATstpDirectionType.Buy360:
                    xtraTabControl1.TabPages[0].PageVisible = true;
                    xtraTabControl1.TabPages[1].PageVisible = true;
                    xtraTabControl1.TabPages[2].PageVisible = false;
                    xtraTabControl1.TabPages[3].PageVisible = false;

                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[0];
                    if (CurSelPageIndex == 2)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage5;
                    }
                    else if (CurSelPageIndex == 3)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage6;
                    }

                    break;

                case Jallazo.Common4.TTORATstpDirectionType.Sell:
                    xtraTabControl1.TabPages[0].PageVisible = false;
                    xtraTabControl1.TabPages[1].PageVisible = false;
                    xtraTabControl1.TabPages[2].PageVisible = true;
                    xtraTabControl1.TabPages[3].PageVisible = true;

                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[2];
                    if (CurSelPageIndex == 2)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage5;
                    }
                    else if (CurSelPageIndex == 3)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage6;
                    }

                    break;

                default:
                    break;
            }
        }

        private void StockOrderInputVw_PriceInputed(object sender, EventArgs e)
        {
            // On Sell the maximum comes from the position list in UpdateVolumeTip, so a price edit
            // only triggers a server query on the buy sides.
            if (curOrderInputDirection == Jallazo.Common4.TTORATstpDirectionType.Sell)
            {
                return;
            }
            QueryMaxOrderVolumeNoCheck();
        }

        public void QueryMaxOrderVolumeNoCheck()
        {
            // Nothing is sent without monitorMarket or without a combination matching the current
            // price type name.
            if (monitorMarket == null)
            {
                return;
            }

            // An unparsable price box leaves price at 0, and that 0 is still sent as LimitPrice.
            double.TryParse(creditOrderInputVw.InputPrice, out double price);
            var inputPriceType = creditOrderInputVw.InputPriceType;

            APPCreditMaxOrderFiledData query = new APPCreditMaxOrderFiledData();
            query.ExchangeID = monitorMarket.ExchangeChar;
            query.SecurityID = monitorMarket.SecurityId;
            var curCombination = GetUsingCombination(inputPriceType);
            if (curCombination == null)
            {
                return;
            }
            // The combination's order price type, time condition and volume condition, and the
            // direction enum, are cast to their char codes to fill the query's char fields.
            query.OrderPriceType = (char)curCombination.SOPT_OrderPriceType;
            query.TimeCondition = (char)curCombination.SOPT_TimeConditionType;
            query.VolumeCondition = (char)curCombination.SOPT_VolumeConditionType;
            query.Direction = (char)curOrderInputDirection;
            query.LimitPrice = price;
            query.InvestorID = creditOrderInputVw.InvestorID;
            query.ShareholderID = creditOrderInputVw.ShareholderID;

            // The query goes to the presenter for node serverID and is kept in
            // lastMaxOrderFiledData. The shown maximum is reset to 0 straight away; this method
            // never fills in the answer.
            presenter.QueryOrderMaxVolume(query, serverID);

            lastMaxOrderFiledData = query;

            creditOrderInputVw.UpdateMaxVolume(0, curOrderInputDirection);
        }

        private void StockOrderInputVw_OrderInputSubmited(object sender, EventArgs e)
        {
            // A null submit parameter from the view ends the handler. Buy and Sell both read
            // ZTBRight, and without it the user must answer Yes to go on. Buy360 skips this check.
            var submitEvent = creditOrderInputVw.GetOrderInputSubmitPara();
            if (submitEvent == null)
                return;

            //涨停板委托
            if (submitEvent.DirectionType == Jallazo.Common4.TTORATstpDirectionType.Buy)
            {
                if (!ZTBRight)
                {
                    if (MessageBox.Show("尚未开通火流星涨停板权限，是否要继续当前委托？", "委托提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else if (submitEvent.DirectionType == Jallazo.Common4.TTORATstpDirectionType.Sell)
            {
                //跌停板委托
                if (!ZTBRight)
                {
                    if (MessageBox.Show("尚未开通火流星跌停板权限，是否要继续当前委托？", "委托提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            OrderInput(submitEvent);
        }

        protected virtual void OrderInput(StockOrderInputSubmitPara e, bool noConfimSubmit = false)
        {
            AppCreditSecurityData security = null;
            try
            {
                // A failed cast of e.Security is logged and leaves security null, and the null
                // check below then ends the method without placing anything.
                security = (AppCreditSecurityData)e.Security;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }
            if (security == null)
            {
                return;
            }

            // The shareholder check only warns: answering Yes still sends the order with the given
            // IDs.
            if (!PresenterHelper.CheckShareholder(AppAssetType.StockAccount, e.InvestorID, e.ShareholderID, security.ExchangeID))
            {
                if ((System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning)))
                {
                    return;
                }
            }

            // Example: a volume of 0 shows 无效委托量 and a price of -1 shows 无效委托价格; either one
            // returns before any order is sent.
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

            //委托 开启带手续费 则传入所选的计费模式
            string ydFeeType = string.Empty;
            // A fee mode is sent only while the fee layout item is shown. The radio group text is
            // matched against hlxOfflineStatus.fee by unitDesc, and that item's dictUnit is sent;
            // no match sends an empty fee type.
            if (lciFree.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                string sltFeeType = rgFee.Text;
                HLX_OfflineRspData_Item_Fee sltFeeItem = hlxOfflineStatus.fee.Find(x => x.unitDesc == sltFeeType);
                if (sltFeeItem != null)
                {
                    ydFeeType = sltFeeItem.dictUnit;
                }
            }

            // The node is checked last, so an empty serverID is reported only after volume and
            // price have passed.
            if (string.IsNullOrEmpty(serverID))
            {
                ShowErrMsg("无效的节点");
                return;
            }

            // The direction enum is cast to its char code. The fixed true argument and serverID
            // are passed along with the submit parameters and the security's code and exchange.
            presenter.OrderPlace(security.SecurityID, (char)e.DirectionType, volume, true, price, security.ExchangeID, e.InvestorID, e.ShareholderID, ydFeeType, serverID);
        }

        private void StockOrderInputVw_InvestorChanged(object sender, EventArgs e)
        {
            // A new investor recomputes the maximum and then clears the volume box to "0"; a
            // shareholder change below only recomputes the maximum.
            UpdateVolumeTip();
            creditOrderInputVw.UpdateVolume("0");
        }

        private void StockOrderInputVw_ShareholderIDChanged(object sender, EventArgs e)
        {
            UpdateVolumeTip();
        }

        /// <summary>
        /// 价格类型改变事件
        /// </summary>
        private void StockOrderInputVw_PriceTypeChanged(object sender, EventArgs e)
        {
            // The previous limit flag is kept so a query runs only when the type flips between
            // limit and non-limit. A flip to limit clears FirstQueryDone, a flip away sets
            // isLimitPriceTypeChanaged, and both then query. With no flip,
            // isLimitPriceTypeChanaged is cleared, and an unknown type name returns before any
            // change.
            var lastIsLimitPriceType = IsLimitPriceType;
            var name = creditOrderInputVw.InputPriceType;
            var cb = GetUsingCombination(name);
            if (cb == null)
            {
                return;
            }
            creditOrderInputVw.UpdatePriceTitle(cb.needProtection, monitorMarket);

            IsLimitPriceType = cb.SOPT_OrderPriceType == MonitorPriceType.Limit;  //限价

            if (lastIsLimitPriceType != IsLimitPriceType)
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
                isLimitPriceTypeChanaged = false;
            }
        }

        private void StockOrderInputVw_SecurityUpdated(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            AppCreditSecurityData security = null;
            try
            {
                // A failed cast is logged and null is passed on, which hides the market book in
                // OnSecuritySelectionChanged.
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
                // monitorSecurity must be set first, because UpdatePriceTick, UpdateVolumeTip and
                // UpdateMarket all read it. UpdateVolumeTip(true) makes a Buy side use the query
                // without the extra check.
                monitorSecurity = security;

                UpdatePriceTick();
                UpdateVolumeTip(true);

                AppMarketData cacheMarket = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr);

                IsGetLastPrice = false;
                UpdateMarket(cacheMarket);
            }
            else
            {
                lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void updateMarket()
        {
            // Polling loop: until isDisposedThread is true, each pass looks up the cached quote
            // for monitorSecurity under securityLocker and hands it to UpdateMarket, then sleeps
            // one second. With no security a pass only sleeps, and the exit flag is read once per
            // pass, so stopping can lag by up to a second.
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
                        AppMarketData pMarket = PresenterHelper.FindCacheMarket(monitorSecurity.SecurityID, monitorSecurity.ExchangeIDStr);

                        UpdateMarket(pMarket);
                    }
                }

                Thread.Sleep(1000);
            }
        }

        public void UpdateMarket(AppMarketData pMarket)
        {
            // All work is wrapped in a MethodInvoker and run through
            // XtraGridHelper.UpdateGuiByInvoker on this control, so both the polling loop and the
            // UI handlers send their updates through the same path.
            MethodInvoker m = new MethodInvoker(() =>
            {
                // A null quote only hides the market book and leaves price and maximum untouched.
                if (pMarket == null)
                {
                    lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    return;
                }

                // While a price lock is on, the locked price is recomputed from each new quote and
                // written only when it differs from InputPriceVal, so repeated identical quotes do
                // not rewrite the box.
                if (creditOrderInputVw.IsPriceLocked())
                {
                    double price = pMarket.LastPrice;
                    price = creditOrderInputVw.GetLockedPrice(pMarket);
                    if (creditOrderInputVw.InputPriceVal != price)
                    {
                        IsGetLastPrice = false;
                        creditOrderInputVw.UpdatePrice(price);
                    }
                }
                else
                {
                    // Without a lock, the price is reset only for a new instrument (no
                    // monitorMarket yet, or a different PrmKey) or when the box reads "0". Later
                    // ticks for the same security leave the user's price alone, and protected
                    // types write the limit price as in UpdatePriceInput.
                    if (monitorMarket == null
                        || monitorMarket.PrmKey != pMarket.PrmKey
                        || creditOrderInputVw.InputPrice == "0")
                    {
                        monitorMarket = pMarket;

                        double price = pMarket.LastPrice;
                        if (GetUsingCombination(creditOrderInputVw.InputPriceType)?.needProtection == true)
                        {
                            if (curOrderInputDirection == Jallazo.Common4.TTORATstpDirectionType.Buy
                                || curOrderInputDirection == Jallazo.Common4.TTORATstpDirectionType.Buy360)
                            {
                                price = pMarket.UpperLmtPrice;
                            }
                            else
                            {
                                price = pMarket.LowerLmtPrice;
                            }
                        }

                        creditOrderInputVw.UpdatePrice(price);
                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                    }
                }

                // The book refresh runs in both the lock and no-lock cases, with price-limit
                // extras looked up by monitorSecurity.PrmKey. It ends with QueryMaxOrderVolume so
                // the maximum follows each quote.
                lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                marketBook.UpdateSecurityProductType(monitorSecurity.ProductID);
                var marketExData = PresenterHelper.FindCacheMarketIsPriceLimited(monitorSecurity.PrmKey);
                marketBook.UpdatePriceAndVolume(pMarket, marketExData);

                //行情更新中同步查询交易数据
                QueryMaxOrderVolume();
            });

            XtraGridHelper.UpdateGuiByInvoker(this, m);
        }

        protected void UpdatePriceTick()
        {
            if (monitorSecurity == null)
            {
                return;
            }

            // ReInitPriceType rebuilds the price-type list only when stockOPTHelper.UpdateSecurity
            // returns true for the current security.
            ReInitPriceType();
        }

        protected void ReInitPriceType()
        {
            if (stockOPTHelper.UpdateSecurity(monitorSecurity))
            {
                // The list holds the SOPT_Name of each entry in UsingCombination, in order; these
                // are the names GetUsingCombination later matches against the view's selected
                // price type.
                List<string> priceTypes = new List<string>();

                stockOPTHelper.UsingCombination.ForEach(x =>
                {
                    priceTypes.Add(x.SOPT_Name);
                });
                creditOrderInputVw.UpdatePriceTypes(priceTypes);
            }
        }

        private void SwitchBuyDirection_MouseClick(object sender, MouseEventArgs e)
        {
            DoSwitchDirection(Jallazo.Common4.TTORATstpDirectionType.Buy);
        }

        private void SwitchCreditBuyDirection_MouseClick(object sender, MouseEventArgs e)
        {
            DoSwitchDirection(Jallazo.Common4.TTORATstpDirectionType.Buy360);
        }

        private void SwitchSellDirection_MouseClick(object sender, MouseEventArgs e)
        {
            DoSwitchDirection(Jallazo.Common4.TTORATstpDirectionType.Sell);
        }

        private void DoSwitchDirection(Jallazo.Common4.TTORATstpDirectionType tstpDirectionType)
        {
            // Choosing the side that is already active does nothing.
            if (curOrderInputDirection != tstpDirectionType)
            {
                curOrderInputDirection = tstpDirectionType;

                switch (curOrderInputDirection)
                {
                    // Buy and Buy360 colour their own button with the up colour and grey the other
                    // two, then set IsGetLastPrice false and isLimitPriceTypeChanaged true. Sell
                    // only changes the colours.
                    case Jallazo.Common4.TTORATstpDirectionType.Buy:
                        spbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        spbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                    case Jallazo.Common4.TTORATstpDirectionType.Sell:
                        spbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        spbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        spbtnSellDir.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        break;

                    case Jallazo.Common4.TTORATstpDirectionType.Buy360:
                        spbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        spbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                    default:
                        break;
                }

                // The view, the tab pages, the price title and the maximum then follow the new
                // side. The title and maximum are skipped when the current price type name has no
                // combination.
                creditOrderInputVw.UpdateDirection(curOrderInputDirection);
                DoZDTSTKShow();

                var priceType = creditOrderInputVw.InputPriceType;
                var cb = GetUsingCombination(priceType);
                if (cb == null)
                {
                    return;
                }
                creditOrderInputVw.UpdatePriceTitle(cb.needProtection, monitorMarket);
                UpdateVolumeTip();
            }
        }

        protected CreditOrderPriceTypeCombination GetUsingCombination(string name)
        {
            // Linear search by display name; it returns null when no combination has that name,
            // and callers treat null as a reason to stop.
            return stockOPTHelper.UsingCombination.Find(x => x.SOPT_Name == name);
        }
        private void UpdateVolumeTip(bool isCheckVolume = false)
        {
            // Only Buy asks the server for the maximum; Buy360 and Sell take it from the matching
            // position row below.
            if (monitorSecurity == null)
                return;

            if (curOrderInputDirection == Jallazo.Common4.TTORATstpDirectionType.Buy)
            {
                if (isCheckVolume)
                    QueryMaxOrderVolumeNoCheck();
                else
                    QueryMaxOrderVolume();
                return;
            }

            //持仓可卖
            var investor = creditOrderInputVw.InvestorID;
            // An empty investor falls back to the logged-in credit investor, and an empty
            // shareholder to the login account's shareholder for that investor on the security's
            // exchange, so the match below always has both keys.
            var holder = creditOrderInputVw.ShareholderID;
            if (string.IsNullOrEmpty(investor))
            {
                investor = Global.LoginedCreditInvestorID;
            }

            if (string.IsNullOrEmpty(holder))
            {
                holder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.StockAccount, investor, (ToraExchangeType)monitorSecurity.ExchangeID);
            }

            // A non-list data source returns without changing the maximum. Code, exchange,
            // investor and shareholder must all match: with 800 available the sell maximum becomes
            // 800 and the row becomes monitorPosition; with no match monitorPosition is cleared
            // and the maximum is set to 0.
            var position = appCommonPositionDataBindingSource.DataSource as List<AppCreditPositionData>;
            if (position == null)
                return;

            var curPosition = position.Find(x => x.SecurityID == monitorSecurity.SecurityID
                            && x.ExchangeIDStr == monitorSecurity.ExchangeIDStr
                            && x.InvestorID == investor && x.ShareholderID == holder);
            if (curPosition != null)
            {
                monitorPosition = curPosition;
                creditOrderInputVw.UpdateMaxVolume(curPosition.AvailablePosition, Jallazo.Common4.TTORATstpDirectionType.Sell);
            }
            else
            {
                monitorPosition = null;
                creditOrderInputVw.UpdateMaxVolume(0, Jallazo.Common4.TTORATstpDirectionType.Sell);
            }
        }
    }
}
