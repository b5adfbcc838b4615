/*
 * Handles the order-entry panel of the stock order form. It refreshes the price-type list for the
 * selected security, keeps the price box in step with the price lock, price protection and
 * order-book clicks, switches between buy and sell, and turns submitted input into order insert
 * requests. A submit arrives from stockOrderInputVw as a StockOrderInputSubmitPara, and its
 * direction picks the buy or sell path. The sell and split paths check volume, price, position and
 * price type before calling OrderInsertTemplatePresenter.Default.RequestOrderInsertV2 once per
 * order. Shared fields such as curOrderInputDirection, IsLimitPriceType, isLimitPriceTypeChanaged,
 * FirstQueryDone and IsGetLastPrice carry state between these handlers and the max-order-volume
 * queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;

namespace Jallazo.Stock
{
    // 下单输入的处理: 各部分挂接、却没有一份定义的方法 (价格类型、方向切换、报单/拆单/分笔、选券、盘口点价),
    // 与 MyAsset 的 BatchStockOrderForm (本窗体的副本) 中同名方法相同
    public partial class XtraStockOrderForm
    {
        /// <summary>
        /// Rebuilds the price-type choices only when stockOPTHelper.UpdateSecurity reports a change
        /// for monitorSecurity; otherwise the view keeps its current list. The names come from
        /// UsingCombination in the same order, and the handlers below pass the selected name back
        /// to GetUsingCombination, so the list and the combinations must stay in step.
        /// </summary>
        protected void ReInitPriceType()
        {
            bool hasUpdated = stockOPTHelper.UpdateSecurity(this.monitorSecurity);

            if (hasUpdated)
            {
                List<string> priceTypes = new List<string>();
                stockOPTHelper.UsingCombination.ForEach(x => priceTypes.Add(x.SOPT_Name));
                this.stockOrderInputVw.UpdatePriceTypes(priceTypes);
            }
        }

        /// <summary>
        /// Only a value other than "取消锁定" refreshes the price. On that text the handler does
        /// nothing, and the current price stays in the box.
        /// </summary>
        private void StockOrderInputVw_PriceLockChanged(object sender, string e)
        {
            if (e == "取消锁定")
            {
            }
            else
                updatePriceByLock();
        }

        /// <summary>
        /// Sets the price box from the lock rule for monitorSecurity, reading the cached market
        /// through FindCacheMarket with its third argument set to true. With no cached market,
        /// newPrice stays 0 and the box is set to 0. With no security selected, nothing changes.
        /// </summary>
        private void updatePriceByLock()
        {
            if (this.monitorSecurity is not null)
            {
                double newPrice = 0;
                AppMarketData market = PresenterHelper.FindCacheMarket(this.monitorSecurity.SecurityId, this.monitorSecurity.ExchangeId, true);

                if (market is not null)
                {
                    newPrice = this.stockOrderInputVw.GetLockedPrice(market);
                }

                this.stockOrderInputVw.UpdatePrice(newPrice);
            }
        }

        /// <summary>
        /// Each entered price triggers a fresh max-order-volume query through the NoCheck variant
        /// rather than QueryMaxOrderVolume.
        /// </summary>
        private void StockOrderInputVw_PriceInputed(object sender, EventArgs e)
        {
            this.QueryMaxOrderVolumeNoCheck();
        }

        private void SwitchBuyDirection_MouseClick(object sender, MouseEventArgs e)
        {
            doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Buy);
        }

        private void SwitchSellDirection_MouseClick(object sender, MouseEventArgs e)
        {
            doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
        }

        /// <summary>
        /// Acts only when the direction actually changes. Clicking the side that is already active
        /// only moves the focus.
        /// </summary>
        private void doSwitchDirection(TTORATstpDirectionType tstpDirectionType)
        {
            if (this.curOrderInputDirection != tstpDirectionType)
            {
                this.curOrderInputDirection = tstpDirectionType;

                switch (this.curOrderInputDirection)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                        // Buy highlights with the up colour, sell with the down colour, and the
                        // other button turns grey.
                        this.spbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;//有颜色
                        this.spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                        // Only a switch to buy clears IsGetLastPrice and sets
                        // isLimitPriceTypeChanaged, so the next max-volume query is sent again. A
                        // switch to sell leaves both flags as they are.
                        IsGetLastPrice = false;//切方向时，所有东西重新获取
                        isLimitPriceTypeChanaged = true;
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                        this.spbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.spbtnSellDir.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        break;
                }

                this.stockOrderInputVw.UpdateDirection(this.curOrderInputDirection);

                // The price title depends on both the new direction and whether the current price
                // type needs protection. If the name matches no combination, the method returns
                // here, skipping UpdateVolumeTip and also the focus call at the end.
                string inputPriceType = this.stockOrderInputVw.InputPriceType;
                StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(inputPriceType);

                if (null == curSOPT)
                    return;

                this.stockOrderInputVw.UpdatePriceTitle(curSOPT.needProtection, this.monitorMarket);

                this.UpdateVolumeTip();
            }

            // Reached after a real switch that found a combination, or when the active side is
            // clicked again.
            this.stockOrderInputVw.FocusOnPriceOrVolumeAfterDirectionSwitch();
        }

        /// <summary>
        /// Returns true at once when Global.StockTodayQryFlag.order is set. Otherwise it asks the
        /// user and returns true only on Yes, so an order can still go out before that query has
        /// finished.
        /// </summary>
        bool isTradeDataStillProcessingAndContinue()
        {
            DialogResult sel = DialogResult.Yes;
            if (!Global.StockTodayQryFlag.order)
            {
                sel = MessageBox.Show("交易数据仍在传输中，是否继续处理？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            return sel == DialogResult.Yes;
        }

        private void StockOrderInputVw_OrderInputSubmited(object sender, EventArgs e)
        {
            //交易数据没有传完，弹出警告
            if (!isTradeDataStillProcessingAndContinue())
                return;

            // The view builds the parameters. A direction other than buy or sell falls through
            // both cases, and nothing is sent.
            StockOrderInputSubmitPara submitPara = this.stockOrderInputVw.GetOrderInputSubmitPara();
            switch (submitPara.DirectionType)
            {
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                    this.BuyOrderInput(submitPara);
                    break;
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                    this.SellOrderInput(submitPara);
                    break;
            }
        }

        /// <summary>
        /// Runs on the thread started by StockOrderInputVw_DismantOrderInputSubmited and sends each
        /// part in list order. It passes true, so SellOrderInput skips its confirmation dialog and
        /// its split settings; BuyOrderInput receives the same flag. The argument must be a
        /// List&lt;StockOrderInputSubmitPara&gt;, since any other type makes the cast throw on this
        /// thread.
        /// </summary>
        private void StockOrderInputVw_DismantOrderInputSubmitedBackThread(object submitParaList)
        {
            List<StockOrderInputSubmitPara> list = (List<StockOrderInputSubmitPara>)submitParaList;

            for (int i = 0; i < list.Count; i++)
            {
                StockOrderInputSubmitPara submitPara = list[i];
                switch (submitPara.DirectionType)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                        BuyOrderInput(submitPara, true);
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                        SellOrderInput(submitPara, true);
                        break;
                }
            }
        }

        /// <summary>
        /// A null list is ignored. Otherwise one background thread handles the whole list, so this
        /// handler returns before any order is sent, and that thread does not keep the process
        /// alive on exit.
        /// </summary>
        private void StockOrderInputVw_DismantOrderInputSubmited(List<StockOrderInputSubmitPara> submitParaList)
        {
            if (submitParaList is not null)
            {
                ParameterizedThreadStart threadStart = new ParameterizedThreadStart(StockOrderInputVw_DismantOrderInputSubmitedBackThread);
                Thread thread = new Thread(threadStart);
                thread.IsBackground = true;
                thread.Start(submitParaList);
            }
        }

        /// <summary>
        /// After an investor change, the volume tip is recomputed and the volume box is reset to
        /// "0", so an amount typed for the previous investor is not carried over.
        /// </summary>
        private void StockOrderInputVw_InvestorChanged(object sender, EventArgs e)
        {
            UpdateVolumeTip();
            this.stockOrderInputVw.UpdateVolume("0");//清空一下
        }

        private void StockOrderInputVw_PriceTypeChanged(object sender, EventArgs e)
        {
            // The old value must be read before the new combination is applied, because the query
            // below runs only when the type crosses between limit and non-limit.
            Boolean IsLimitPriceTypeOld = IsLimitPriceType;//改之前先记一下当前的
            string inputPriceType = this.stockOrderInputVw.InputPriceType;
            StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(inputPriceType);

            // An unknown price-type name leaves IsLimitPriceType and both query flags untouched.
            if (null == curSOPT)
                return;

            this.stockOrderInputVw.UpdatePriceTitle(curSOPT.needProtection, this.monitorMarket);

            // Any SOPT_OrderPriceType other than LimitPrice counts as non-limit here.
            if (curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice)
            {
                IsLimitPriceType = true;
            }
            else
            {
                IsLimitPriceType = false;

            }

            // Example: going from limit to market gives old true and new false, so
            // isLimitPriceTypeChanaged becomes true and the query runs. Going from market to limit
            // clears FirstQueryDone first. Going from one limit type to another only sets
            // isLimitPriceTypeChanaged to false, and no query is sent.
            if (IsLimitPriceTypeOld != IsLimitPriceType)
            {
                //限价和市价不同时查一次，相同时什么都不干
                if (IsLimitPriceType)
                {
                    FirstQueryDone = false;//所有第一次开始，这样才能判断交替
                }
                else
                {
                    isLimitPriceTypeChanaged = true;
                }

                QueryMaxOrderVolume();//交替到查一次吧
            }
            else
                isLimitPriceTypeChanaged = false;
        }

        /// <summary>
        /// If the cast fails, the error is logged and newSelSecurity stays null. A null row also
        /// gives null, and in both cases OnSecuritySelectionChanged hides the order book.
        /// </summary>
        private void StockOrderInputVw_SecurityUpdated(object sender, SecurityLookUpEditorClosedEventArgs e)
        {

            AppInstrumentData newSelSecurity = null;
            try
            {
                newSelSecurity = (AppInstrumentData)e.SelectedDataRow;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }


            this.OnSecuritySelectionChanged(newSelSecurity);
        }

        /// <summary>
        /// The question appears only for the "限价" type while the price is locked. Answering No
        /// keeps both the lock and the old price. In every other case, the clicked book price goes
        /// straight into the box.
        /// </summary>
        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            if (stockOrderInputVw.InputPriceType.Equals("限价") && stockOrderInputVw.IsPriceLocked())
            {
                var sel = MessageBox.Show("是否关闭价格锁定并填入指定价格？", "", MessageBoxButtons.YesNo);
                if (sel == DialogResult.Yes)
                {
                    this.stockOrderInputVw.CancelPriceLock();
                    this.stockOrderInputVw.UpdatePrice(e);

                }
            }
            else
                this.stockOrderInputVw.UpdatePrice(e);

        }

        /// <summary>
        /// monitorSecurity is set first, then the price tick and volume tip are refreshed, and only
        /// after that is the market looked up.
        /// </summary>
        protected void OnSecuritySelectionChanged(AppInstrumentData security)
        {
            if (security is not null)
            {
                this.monitorSecurity = security;

                this.UpdatePriceTick();
                this.UpdateVolumeTip();

                // With no cached market, FirstQueryDone and IsGetLastPrice are cleared and market
                // data is requested. UpdateMarket is still called, with null in that case.
                AppMarketData market = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
                if (market is null)
                {
                    FirstQueryDone = false;
                    IsGetLastPrice = false;
                    // 没有缓存行情时订阅 (presenter 的 GetMarketDataByInst 在未缓存时发订阅)
                    this.presenter.GetMarketDataByInst(security.SecurityId, security.ExchangeId);
                }

                this.UpdateMarket(market);
            }
            else
            {
                // A null security does not clear monitorSecurity; it only hides the order-book
                // layout item.
                this.lciMarketBook.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Writes a price only when price is above 0, so a call with the default of 0 changes
        /// nothing. A locked price wins over the given one. Otherwise, a price type that needs
        /// protection replaces it with the limit-up price for buy or the limit-down price for sell.
        /// Example: unlocked, protection on, sell, price 10.5 and LowerLmtPrice 9.45 put 9.45 in
        /// the box.
        /// </summary>
        protected void UpdatePriceInput(AppMarketData pMarket, double price = 0)
        {
            if (price > 0)
            {
                if (this.stockOrderInputVw.IsPriceLocked())
                {
                    price = this.stockOrderInputVw.GetLockedPrice(pMarket);
                }
                else
                {
                    StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(this.stockOrderInputVw.InputPriceType);

                    if (curSOPT != null && curSOPT.needProtection)
                    {
                        if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy)
                            price = pMarket.UpperLmtPrice;
                        else
                            price = pMarket.LowerLmtPrice;
                    }
                }
                this.stockOrderInputVw.UpdatePrice(price);
            }
        }

        /// <summary>
        /// Uses the same direction dispatch as a normal submit, but leads into the split-dialog
        /// paths and skips the trade-data warning asked there.
        /// </summary>
        private void StockOrderInputVw_OrderSpintSubmited(object sender, EventArgs e)
        {
            StockOrderInputSubmitPara submitPara = this.stockOrderInputVw.GetOrderInputSubmitPara();
            switch (submitPara.DirectionType)
            {
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                    this.SpitBuyOrderInput(submitPara);
                    break;
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                    this.SpitSellOrderInput(submitPara);
                    break;
            }
        }

        /// <summary>
        /// Sends a sell only through the split dialog. The checks run in this order: security cast,
        /// volume above 0, price above 0, then warnRETTsRisk. Each failure returns before any
        /// request is made.
        /// </summary>
        void SpitSellOrderInput(StockOrderInputSubmitPara para)
        {
            AppInstrumentData security = null;
            try
            {
                security = (AppInstrumentData)para.Security;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            if (!(security != null)) return;

            int volume = para.Volume;
            if (volume <= 0)
            {
                this.ShowErrMsg("无效委托量");
                return;
            }

            double price = para.Price;

            if (price <= 0)
            {
                this.ShowErrMsg("无效委托价格");
                return;
            }
            if (!this.warnRETTsRisk(security))
                return;

            // With no position, the user must confirm. With a position, its ShareHolderID replaces
            // the submitted one, and a volume above AvailablePosition needs a second confirmation.
            // Example: with 800 available, a volume of 1000 asks, while 800 does not.
            if (this.monitorPosition is null)
            {
                if (DialogResult.Yes != MessageBox.Show("检测到该股票没有持仓，是否继续执行?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            if (this.monitorPosition is not null)
            {
                para.ShareholderID = this.monitorPosition.ShareHolderID;

                if (volume > this.monitorPosition.AvailablePosition)
                {
                    if (DialogResult.Yes != MessageBox.Show("检测到卖出数量大于可用数量，是否继续执行?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                }
            }

            string ordPriceTypeString = para.PriceType;

            StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(ordPriceTypeString);
            if (null == curSOPT)
                return;

            // For IsSZHK securities with a normal lot type, a volume below OrderBuyUnit lets the
            // user switch to odd lot. Example: OrderBuyUnit 100 and volume 50 ask, while volume
            // 100 does not. Only parslotType goes on to the request.
            TTORATstpLotTypeType parslotType = curSOPT.SOPT_LotType;
            if (security.IsSZHK)
            {
                if (volume < security.OrderBuyUnit)
                {
                    if (parslotType == TTORATstpLotTypeType.RT_LaT_Normal)
                    {
                        if (DialogResult.Yes == MessageBox.Show("交易数量不满足最小交易单元，是否改为零股报单？", "数量检查", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            parslotType = TTORATstpLotTypeType.RT_LaT_Odd;
                            ordPriceTypeString = "连续交易零股报单";
                        }
                    }
                }
            }

            bool limitOrder = curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice ? true : false;
            bool splitOK = true;
            List<SetOrderInfo> setOrderInfoList = new List<SetOrderInfo>();

            // The dialog reports back through out values. Orders are sent only when splitOK comes
            // back false and the list is not null. The fifth argument is false here and true in
            // SpitBuyOrderInput.
            SplitApartBigOrderUty.Show(security.SecurityName, volume, (object)security, limitOrder, false, price, AppAssetType.Stock, out splitOK, out setOrderInfoList);
            if (false == splitOK && setOrderInfoList != null)
            {
                if (PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim)
                {
                    // With order confirmation on, the summary totals the parts: three parts of
                    // 1000 shares read "共有3条委托，总数量3000股". Answering No cancels all of them.
                    var sum = setOrderInfoList.Sum(x => x.OrderVolume);
                    var ret = MessageBox.Show($"{security.SecurityName}共有{setOrderInfoList.Count}条委托，总数量{sum}股，是否立即委托", "委托提示", MessageBoxButtons.YesNo);
                    if (ret == DialogResult.No)
                    {
                        return;
                    }
                }
                //如果不采拆单，数量为0，如果采拆别，则不进如这个判断

                var SelectedStkNode = this.stockOrderInputVw.CurrentNodeID;
                // The node is checked only after the dialogs, so an empty CurrentNodeID still ends
                // with an error and no order.
                if (string.IsNullOrEmpty(SelectedStkNode))
                {
                    this.ShowErrMsg("无效的节点");
                    return;
                }

                for (int i = 0; i < setOrderInfoList.Count; i++)
                {
                    // Each part keeps its own volume and price, while the price type, time
                    // condition, volume condition and lot type are shared. A 10 ms pause follows
                    // each request.
                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Sell, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                        curSOPT.SOPT_VolumeConditionType, setOrderInfoList[i].OrderVolume, setOrderInfoList[i].price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Main sell path, virtual so a derived form can replace it. It repeats the validation,
        /// position and odd-lot steps of SpitSellOrderInput, then builds a confirmation text and
        /// asks only when OrderConfim is on and noConfimSubmit is false. Finally it sends either
        /// one order or, under the StockCD_Sell settings, several split parts.
        /// </summary>
        protected virtual void SellOrderInput(StockOrderInputSubmitPara para, bool noConfimSubmit = false)
        {
            AppInstrumentData security = null;
            try
            {
                security = (AppInstrumentData)para.Security;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            if (!(security != null)) return;

            int volume = para.Volume;
            if (volume <= 0)
            {
                this.ShowErrMsg("无效委托量");
                return;
            }

            double price = para.Price;

            if (price <= 0)
            {
                this.ShowErrMsg("无效委托价格");
                return;
            }
            if (!this.warnRETTsRisk(security))
                return;

            if (this.monitorPosition is null)
            {
                if (DialogResult.Yes != MessageBox.Show("检测到该股票没有持仓，是否继续执行?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            if (this.monitorPosition is not null)
            {
                para.ShareholderID = this.monitorPosition.ShareHolderID;

                if (volume > this.monitorPosition.AvailablePosition)
                {
                    if (DialogResult.Yes != MessageBox.Show("检测到卖出数量大于可用数量，是否继续执行?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                }
            }

            string ordPriceTypeString = para.PriceType;

            StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(ordPriceTypeString);
            if (null == curSOPT)
                return;

            TTORATstpLotTypeType parslotType = curSOPT.SOPT_LotType;
            if (security.IsSZHK)
            {
                if (volume < security.OrderBuyUnit)
                {
                    if (parslotType == TTORATstpLotTypeType.RT_LaT_Normal)
                    {
                        if (DialogResult.Yes == MessageBox.Show("交易数量不满足最小交易单元，是否改为零股报单？", "数量检查", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            parslotType = TTORATstpLotTypeType.RT_LaT_Odd;
                            ordPriceTypeString = "连续交易零股报单";
                        }
                    }
                }
            }

            // The text uses <br>, <color> and <size> tags for MessageBoxFrm. The price is shown
            // only for limit orders, and ordPriceTypeString shows the odd-lot name if that was
            // chosen above.
            StringBuilder content = new StringBuilder();
            content.AppendLine(security.SecurityName + "(" + security.SecurityId + ")<br>");
            content.AppendLine(ordPriceTypeString + "<br>");
            if (curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice)
            {
                content.AppendLine(string.Format("价格：<color=green><size=+6>{0}</size></color>;数量：<color=blue><size=+6>{1}</size></color>股<br>", price, volume));
            }
            else
            {
                content.AppendLine(string.Format("数量：<color=blue><size=+6>{0}</size></color>股<br>", volume));
            }

            content.AppendLine("方向：卖出<br>");

            DialogResult ret = DialogResult.Yes;
            // ret stays Yes when no dialog is shown, so with confirmation off or noConfimSubmit
            // true the order proceeds directly.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim && noConfimSubmit == false) //先确认
            {
                MessageBoxFrm msgFrm = new MessageBoxFrm("确定下单吗？", content.ToString());
                ret = msgFrm.ShowDialog();
            }

            // An empty node shows an error even when the user declined the dialog. Any answer
            // other than Yes sends nothing.
            var SelectedStkNode = this.stockOrderInputVw.CurrentNodeID;
            if (string.IsNullOrEmpty(SelectedStkNode))
            {
                this.ShowErrMsg("无效的节点");
            }
            else if (ret == DialogResult.Yes)
            {
                // Only limit orders go through CheckOrderPrice, with false as its third argument.
                // A failed check sends nothing.
                if (curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice)
                {
                    if (!CheckOrderPrice(security, price, false))
                        return;
                }

                // Split settings are skipped when noConfimSubmit is true, so parts coming from the
                // dismantle thread are not split again.
                if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun && noConfimSubmit == false) //是否开启拆单设置
                {
                    int cdVolume = 0;
                    bool IsLimitOrder = false;
                    IsLimitOrder = curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice ? true : false;
                    // The threshold base is the security's maximum limit-sell or market-sell
                    // volume, whichever matches the price type.
                    int securityOrderVolume = IsLimitOrder ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume;
                    // Example: with CDVolume 1, StandVolume 500000 and a maximum of 1000000,
                    // cdVolume is 500000. A StandVolume of 2000000 is capped at 1000000, and a
                    // negative StandVolume leaves cdVolume at 0. With any other CDVolume, the
                    // security maximum is used.
                    if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)  //按个数判断
                    {
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                        {
                            cdVolume = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > securityOrderVolume ? securityOrderVolume : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                        }
                    }
                    else
                    {
                        cdVolume = securityOrderVolume;
                    }

                    //如果超过指定大小，就发拆单委托
                    if (volume > cdVolume && cdVolume > 0)  //等于0就是不计算
                    {
                        // Example: with cdVolume 500000, a volume of 1200000 takes this branch,
                        // while a volume of 500000 goes out below as one order.
                        bool splitOK = true;
                        List<SetOrderInfo> setOrderInfoList = new List<SetOrderInfo>();

                        // IsShow chooses between two paths. The interactive dialog sends only when
                        // splitOK comes back false. GenOrderList sends whatever non-null list it
                        // returns, with no further question.
                        if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                        {

                            SplitApartBigOrderUty.Show(security.SecurityName, volume, (object)security, IsLimitOrder, false, price, AppAssetType.Stock, out splitOK, out setOrderInfoList, false, false);
                            if (false == splitOK && setOrderInfoList != null)
                            {
                                //如果不采拆单，数量为0，如果采拆别，则不进如这个判断

                                for (int i = 0; i < setOrderInfoList.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Sell, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                                        curSOPT.SOPT_VolumeConditionType, setOrderInfoList[i].OrderVolume, setOrderInfoList[i].price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            setOrderInfoList = SplitApartBigOrderUty.GenOrderList(security.SecurityName, volume, (object)security, AppAssetType.Stock, IsLimitOrder, false, price);
                            if (setOrderInfoList != null)
                            {
                                for (int i = 0; i < setOrderInfoList.Count; i++)
                                {
                                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Sell, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                                        curSOPT.SOPT_VolumeConditionType, setOrderInfoList[i].OrderVolume, setOrderInfoList[i].price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        // Once this branch is entered, the method ends here even if nothing was
                        // sent, so the single order below is never added.
                        return;
                    }
                }

                // Sends a single order with the full volume and the entered price. This is reached
                // when splitting is off, when noConfimSubmit is true, or when the volume does not
                // exceed a positive cdVolume.
                OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Sell, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                    curSOPT.SOPT_VolumeConditionType, volume, price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
            }


        }

        /// <summary>
        /// Buys through the split dialog. It differs from SpitSellOrderInput in three ways: it
        /// checks the shareholder, it looks the security up in stockInstSrc instead of checking a
        /// position, and it sends with APISTK_OD_Buy.
        /// </summary>
        void SpitBuyOrderInput(StockOrderInputSubmitPara para)
        {
            AppInstrumentData security = null;
            try
            {
                security = (AppInstrumentData)para.Security;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            if (!(security != null)) return;

            //检查所有方法
            if (!PresenterHelper.CheckShareholder(AppAssetType.Stock, para.InvestorID, para.ShareholderID, security.exchangeId) && !Global.LoginApexSys)
            {
                // The question is asked only when CheckShareholder fails and Global.LoginApexSys
                // is false. Answering Yes continues, and the order may still be sent.
                if (DialogResult.No == MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }

            int volume = para.Volume;
            if (volume <= 0)
            {
                this.ShowErrMsg("无效委托量");
                return;
            }

            double price = para.Price;

            if (price <= 0)
            {
                this.ShowErrMsg("无效委托价格");
                return;
            }
            if (!this.warnRETTsRisk(security))
                return;

            // A match needs both SecurityId and ExchangeId; when none is found, the method returns
            // without a message. The found entry, not para.Security, supplies the name and the
            // object passed to the split dialog.
            AppInstrumentData instList = this.stockInstSrc.Find(x => x.SecurityId == security.SecurityId && x.ExchangeId == security.ExchangeId);
            if (instList is null)
            {
                return;
            }

            string ordPriceTypeString = para.PriceType;
            StockOrderPriceTypeCombination curSOPT = this.GetUsingCombination(ordPriceTypeString);
            if (null == curSOPT)
                return;

            TTORATstpLotTypeType parslotType = curSOPT.SOPT_LotType;
            if (security.IsSZHK)
            {
                if (volume < security.OrderBuyUnit)
                {
                    if (parslotType == TTORATstpLotTypeType.RT_LaT_Normal)
                    {
                        if (DialogResult.Yes == MessageBox.Show("交易数量不满足最小交易单元，是否改为零股报单？", "数量检查", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            parslotType = TTORATstpLotTypeType.RT_LaT_Odd;
                            ordPriceTypeString = "连续交易零股报单";
                        }
                    }
                }
            }

            bool limitOrder = curSOPT.SOPT_OrderPriceType == MonitorPriceType.LimitPrice ? true : false;
            bool splitOK = true;
            List<SetOrderInfo> setOrderInfoList = new List<SetOrderInfo>();
            SplitApartBigOrderUty.Show(instList.SecurityName, volume, (object)instList, limitOrder, true, price, AppAssetType.Stock, out splitOK, out setOrderInfoList);

            // Uses the same confirmation, node check and sending loop as the sell split path, but
            // with the buy direction.
            if (false == splitOK && setOrderInfoList != null)
            {
                if (PrivateSettingConfigManager.PrivateSetting.Stock.OrderConfim)
                {
                    var sum = setOrderInfoList.Sum(x => x.OrderVolume);
                    var ret = MessageBox.Show($"{instList.SecurityName}共有{setOrderInfoList.Count}条委托，总数量{sum}股，是否立即委托", "委托提示", MessageBoxButtons.YesNo);
                    if (ret == DialogResult.No)
                    {
                        return;
                    }
                }
                //如果不采拆单，数量为0，如果采拆别，则不进如这个判断

                var SelectedStkNode = this.stockOrderInputVw.CurrentNodeID;
                if (string.IsNullOrEmpty(SelectedStkNode))
                {
                    this.ShowErrMsg("无效的节点");
                    return;
                }

                for (int i = 0; i < setOrderInfoList.Count; i++)
                {
                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security.SecurityId, security.ExchangeId, ApiToraDirectionType.APISTK_OD_Buy, curSOPT.SOPT_OrderPriceType, curSOPT.SOPT_TimeConditionType,
                        curSOPT.SOPT_VolumeConditionType, setOrderInfoList[i].OrderVolume, setOrderInfoList[i].price, SelectedStkNode, "myasset", -1, 0, para.InvestorID, para.ShareholderID, para.CrsDate, parslotType);
                    Thread.Sleep(10);
                }
            }

        }
    }
}
