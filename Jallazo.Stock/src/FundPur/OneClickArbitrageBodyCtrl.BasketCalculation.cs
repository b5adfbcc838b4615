/*
 * Places ETF limit orders for the one-click arbitrage screen, acts on the buttons of the
 * live-order display, toggles basket member selection and recalculates the ETF basket figures.
 * DoPlaceETFOrder fills the shared curETFOrderField and sends it either once or in chunks no
 * larger than the instrument's per-order limit. DoCalcETFBasket walks etfBasketSrc, refreshes each
 * member from cached quotes and positions, and sums basket amounts, limit, suspension and
 * replacement values, fees, IOPV and estimated profit. It then pushes the results to the labels on
 * the UI thread. Scroll state is kept in topRowIndex, which GridViewETFBasket_TopRowChanged saves
 * and DoCalcETFBasket restores after rebinding the grid.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.Framework.CommonPart;
using System.Threading;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : UserControl
    {
        /// <summary>
        /// Price and volume come from the ETFBuy* or ETFSell* properties, chosen by direction. One
        /// order field is then built, and the same instance is sent for every chunk with only
        /// VolumeTotalOriginal changed. After a split send, the field therefore still holds the
        /// last chunk's volume.
        /// </summary>
        private void DoPlaceETFOrder(ApiToraDirectionType directionType)
        {
            double price = 0.0;
            int volume = 0;
            if (directionType == ApiToraDirectionType.Buy)
            {
                price = ETFBuyPrice;
                volume = ETFBuyVolume;
            }
            else
            {
                price = ETFSellPrice;
                volume = ETFSellVolume;
            }
            // curETFOrderField is a field, so a new instance replaces the previous order on each
            // call.
            curETFOrderField = new CTORATstpInputOrderField();
            curETFOrderField.SecurityID = LKETFSecurity.ETFSecurityID;
            curETFOrderField.ExchangeID = LKETFSecurity.ExchangeID;
            // The enum's underlying value is sent as the direction character.
            curETFOrderField.Direction = (char)directionType;
            curETFOrderField.VolumeTotalOriginal = volume;
            curETFOrderField.LimitPrice = price;
            curETFOrderField.OrderPriceType = '2';//限价单
            curETFOrderField.TimeCondition = '3';
            curETFOrderField.VolumeCondition = '1';
            // This default SInfo tag is overwritten just below when the Apex login flag is set.
            curETFOrderField.SInfo = "etf.yjtl#" + LKETFSecurity.ETFSecurityID + "." + LKETFSecurity.ExchangeStr;
            if (Jallazo.Common.Global.LoginApexSys)
            {
                curETFOrderField.SInfo = GetApexetfFlag();
            }
            curETFOrderField.InvestorID = this.InverstorId;
            curETFOrderField.ShareholderID = this.ShareHolderId;

            // Zero means no limit is known. That happens when the instrument is not found or its
            // limit is zero, and the order then goes out whole.
            int MaxLimitOrderVolume = 0;//单笔限价单最大申报数量
            var itemInstrumentData = PresenterHelper.FindSecurity(LKETFSecurity.ETFSecurityID + "." + LKETFSecurity.ExchangeStr);
            if (itemInstrumentData != null)
            {
                MaxLimitOrderVolume = directionType == ApiToraDirectionType.Buy ? itemInstrumentData.MaxLimitOrderBuyVolume : itemInstrumentData.MaxLimitOrderSellVolume;
            }

            if (volume > MaxLimitOrderVolume && MaxLimitOrderVolume > 0)//要大于单笔最大申报数量才拆单
            {
                // This is ceiling division. For example, volume 2500 with a maximum of 1000 gives
                // Split 3 and chunks of 1000, 1000 and 500. Volume 3000 gives three chunks of
                // 1000, because the last chunk is 3000 - 1000*2.
                int Split = volume % MaxLimitOrderVolume == 0 ? volume / MaxLimitOrderVolume : volume / MaxLimitOrderVolume + 1;
                int volume2 = 0;
                for (int i = 0; i < Split; i++)
                {
                    if (i == Split - 1)
                    {
                        volume2 = volume - MaxLimitOrderVolume * (Split - 1);
                    }
                    else
                    {
                        volume2 = MaxLimitOrderVolume;
                    }
                    curETFOrderField.VolumeTotalOriginal = volume2;
                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(curETFOrderField, AppWorkingFlowType.FundPurchaseHedge, CurrentNodeID);
                    // Pauses 10 ms between chunk requests on the calling thread, so N chunks block
                    // it for about N*10 ms.
                    System.Threading.Thread.Sleep(10);
                }
            }
            else
            {
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(curETFOrderField, AppWorkingFlowType.FundPurchaseHedge, CurrentNodeID);
            }
        }

        /// <summary>
        /// A flag counts as checked only when it is the character '1'. Any other value unchecks the
        /// box.
        /// </summary>
        private void InitArbitrageConfig()
        {
            ceLowerLmtDntBuy.Checked = ArbitrageConfig.LowerLmtDntBuy == '1';
            ceUpperLmtDntSell.Checked = ArbitrageConfig.UpperLmtDntSell == '1';
        }

        /// <summary>
        /// Saved so that DoCalcETFBasket can put the grid back at the same scroll position after it
        /// rebinds the data source.
        /// </summary>
        private void GridViewETFBasket_TopRowChanged(object sender, EventArgs e)
        {
            topRowIndex = gridViewETFBasket.TopRowIndex;
        }

        /// <summary>
        /// Dispatches on the integer in e.Tag: 0 cancels one order, 1 opens a replace dialog, 2
        /// cancels and re-sends at market, and 1001, 1002 and 1003 are the batch forms. Any other
        /// tag does nothing. Each confirmation box appears only when its matching private setting
        /// is on; otherwise the action proceeds as if Yes was clicked.
        /// </summary>
        private void TradeDispCtrl_OnLivingOrderActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            int action = (int)e.Tag;
            if (action == 0)//撤单
            {
                var order = (AppToraOrderData)e.Target;
                if (order == null)
                {
                    MessageBox.Show("撤单前请先选择一条委托");
                    return;
                }
                // Starts as Yes so that a disabled confirmation setting lets the cancel go ahead
                // without a prompt.
                var result = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                {
                    result = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", order.SecurityName, order.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                }
                if (result != DialogResult.Yes) return;

                // SetDisCancleChangeCount is called only when a cancel request is actually sent,
                // just before it.
                if (order.Cancellable())
                {
                    zdcbPresenter.SetDisCancleChangeCount();
                    OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(order);
                }
                else
                {
                    MessageBox.Show("该委托当前状态不允许撤单");
                };
                return;
            }
            if (action == 1)//重报
            {
                var order = (AppToraOrderData)e.Target;
                if (order == null)
                {
                    MessageBox.Show("重发前请先选择一条委托");
                    return;
                }

                zdcbPresenter.SetDisCancleChangeCount();
                // The replace dialog needs the customer's funds, found from the order's investor
                // and server. Without them the dialog is not opened.
                var asset = presenter.LoadAssetBuyInverstorId(order.InvestorID, order.ServerId);
                if (asset == null)
                {
                    MessageBox.Show("未找到对应客户资金");
                    return;
                }

                // The dialog is modal, so the handler waits until it closes.
                var frm = new XtraToraReplaceForm(order, asset);
                frm.ShowDialog();
                return;
            }
            if (action == 2)
            {
                var order = (AppToraOrderData)e.Target;
                var result = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                {
                    result = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (result != DialogResult.Yes) return;

                // The result is treated as an error message: null or empty means success. The
                // counter is updated only in that case, and any other text is shown to the user.
                string res = PresenterHelper.StockOrderTradeByMarket(order);
                if (!string.IsNullOrEmpty(res))
                {
                    MessageBox.Show(res);
                    return;
                }
                else
                {
                    zdcbPresenter.SetDisCancleChangeCount();
                    return;
                }

            }
            if (action == 1001)//批量撤单
            {
                // Using "as" turns a Target that is not a list of orders into null, which is
                // reported as no selection.
                var orderList = e.Target as List<AppToraOrderData>;
                if (orderList == null || orderList.Count <= 0)
                {
                    MessageBox.Show("没有选中委托");
                    return;
                }
                var result = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim)
                {
                    result = MessageBox.Show("确认撤销选中的委托吗？", "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (result != DialogResult.Yes) return;

                // Orders that are not cancellable are skipped silently, with no summary of how
                // many were sent.
                orderList.ForEach(x =>
                {
                    if (x.Cancellable())
                    {
                        zdcbPresenter.SetDisCancleChangeCount();
                        OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(x);
                    }
                });

            }
            if (action == 1002)//批量重报
            {
                var orderList = e.Target as List<AppToraOrderData>;
                if (orderList == null || orderList.Count <= 0)
                {
                    MessageBox.Show("没有选中委托");
                    return;
                }

                // The counter is updated once per selected order before the batch dialog opens,
                // whatever the user then does in it.
                orderList.ForEach(x =>
                 {
                     zdcbPresenter.SetDisCancleChangeCount();
                 });

                var frm = new BatchReplaceOrderForm(orderList);
                frm.ShowDialog();
            }
            if (action == 1003)
            {
                var orderList = e.Target as List<AppToraOrderData>;
                if (orderList == null || orderList.Count <= 0)
                {
                    MessageBox.Show("没有选中委托");
                    return;
                }
                var result = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeAllConfim)
                {
                    result = MessageBox.Show("确认所选委托全部市价成交吗？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }

                if (result == DialogResult.Yes)
                {
                    // Only cancellable orders are sent to market. Error messages returned for
                    // individual orders are discarded, and the counter is updated only for the
                    // orders that succeeded.
                    orderList.ForEach(x =>
                    {
                        if (x.Cancellable())
                        {
                            string res = PresenterHelper.StockOrderTradeByMarket(x);
                            if (string.IsNullOrEmpty(res))
                            {
                                zdcbPresenter.SetDisCancleChangeCount();
                            }

                        }
                    });
                }
            }
        }

        /// <summary>
        /// Reacts only to clicks on the selection column while arbitrage is stopped. It flips
        /// IsSelected on the bound row object itself, refreshes the binding, and sets Handled so
        /// the grid does not apply its own edit on top. It then calls Cke_MouseUpMange for the
        /// checkbox that matches the member's exchange, the one that matches its replace status,
        /// and ceIgnoreTP.
        /// </summary>
        private void GridViewETFBasket_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column == bgcETFBasketCheckSelect && IsStopArbitrage)
            {
                var dt = (AppEtfArbActionMemberData)(gridViewETFBasket.GetRow(e.RowHandle));
                // e.CellValue is taken to be a bool; the new value is its negation.
                bool bNewValue = !((bool)e.CellValue);
                dt.IsSelected = bNewValue;
                bsETFBasket.ResetBindings(false);
                e.Handled = true;

                //业务勾选
                if (dt.ExchangeID == '1') Cke_MouseUpMange(ceIgnoreSH);//忽略沪市成分
                else if (dt.ExchangeID == '2') Cke_MouseUpMange(ceIgnoreSZ);//忽略深市成分

                if (dt.ETFCurrenceReplaceStatus == '1') Cke_MouseUpMange(ceCRAllow);//允许现金替代
                else if (dt.ETFCurrenceReplaceStatus == '3') Cke_MouseUpMange(ceCRCBAllow);//可能被替代
                else if (dt.ETFCurrenceReplaceStatus == '4') Cke_MouseUpMange(ceCRCBForce);//可能被强制替代
                else if (dt.ETFCurrenceReplaceStatus == '0') Cke_MouseUpMange(ceCRForbidden);//不允许现金替代
                else if (dt.ETFCurrenceReplaceStatus == '2') Cke_MouseUpMange(ceCRForce);//强制替代
                Cke_MouseUpMange(ceIgnoreTP);//默认忽略特停      
            }
        }
        /// <summary>
        /// Recomputes every basket figure from cached market data and then updates the UI once at
        /// the end. Replaced members (status '2' or '4') are valued from their replace amounts, all
        /// other members from execute volume times order price. Fees and profit are computed only
        /// when the ETF itself has a quote.
        /// </summary>
        public void DoCalcETFBasket()
        {
            double basketBuyAmount = 0.0, basketSellAmount = 0.0, buyTradeAmount = 0.0, sellTradeAmount = 0.0, estBuyPrice = 0.0, estSellPrice = 0.0;
            double iopv = 0.0;
            double cashDeviation = 0.0;
            double upperAmount = 0.0, lowerAmount = 0.0, suspendAmount = 0.0, replaceAmount = 0.0;
            string buyETFBidPrice = string.Empty, sellETFAskPrice = string.Empty, lastPrice = string.Empty, etfIOPV = string.Empty;
            string zjlrTx = "", yjlrTx = "";
            double saJGF = 0d, sbJGF = 0d, etfBuyF = 0d, etfSellF = 0d, sgF = 0d, shF = 0d;
            // A local reference is kept so that the figures and the later rebinding use the same
            // list even if etfBasketSrc is reassigned meanwhile.
            var dsList = etfBasketSrc;
            // Returns before any label update when there is no basket or no ETF, so the screen
            // keeps its previous values.
            if (dsList == null || LKETFSecurity == null) return;

            double cashDiff = 0d;
            // Becomes false when any member that is not replaced lacks a quote. Every member's
            // CashDeviation is then forced to zero further down.
            bool hasQuote = true;

            foreach (var x in dsList)
            {
                // Order parameters, position and quote are merged into the member first, because
                // the BuyOrderPrice, SellOrderPrice, LastPrice and Volume read below come from
                // these calls.
                AppMarketData itemMarketData = PresenterHelper.FindCacheMarket(x.SecurityID, x.MemberExchangeID, true);
                x.UpdateMemberOrderPara(itemMarketData, Share, BasketBuyPriceType, BasketBuyPriceFloat, BasketSellPriceType, BasketSellPriceFloat);
                AppCommonPositionData position = this.presenter.FindStockPosition(this.InverstorId, x.SecurityID, x.MemberExchangeID, CurrentNodeID);
                x.Merge(position, itemMarketData);
                if (itemMarketData != null)
                {
                    // Limit state is an exact double comparison of last price with the limit
                    // price. Limit-up value is that price times ETFExecuteVolume, and it also
                    // counts as replaced value when the don't-sell-at-upper-limit option is on.
                    if (itemMarketData.LastPrice == itemMarketData.UpperLmtPrice)
                    {
                        x.IsLastPriceUpperLimted = true;
                        upperAmount += itemMarketData.UpperLmtPrice * x.ETFExecuteVolume;

                        if (IsUpperLmtDntSell)
                        {
                            replaceAmount += itemMarketData.UpperLmtPrice * x.ETFExecuteVolume;
                        }
                    }
                    else
                    {
                        x.IsLastPriceUpperLimted = false;
                    }

                    // This mirrors the upper-limit check on the buy side, using the
                    // don't-buy-at-lower-limit option.
                    if (itemMarketData.LastPrice == itemMarketData.LowerLmtPrice)
                    {
                        x.IsLastPriceLowerLimited = true;
                        lowerAmount += itemMarketData.LowerLmtPrice * x.ETFExecuteVolume;

                        if (IsLowerLmtDntBuy)
                        {
                            replaceAmount += itemMarketData.LowerLmtPrice * x.ETFExecuteVolume;
                        }
                    }
                    else
                    {
                        x.IsLastPriceLowerLimited = false;
                    }

                    if (itemMarketData.IsSuspend())
                    {
                        // Suspended members are valued at the previous close and always added to
                        // the replaced value.
                        suspendAmount += itemMarketData.PreClosePrice * x.ETFExecuteVolume;
                        replaceAmount += itemMarketData.PreClosePrice * x.ETFExecuteVolume;
                    }

                }

                //成分股被替代时用-预估替代金额计算
                if (x.ETFCurrenceReplaceStatus == '2' || x.ETFCurrenceReplaceStatus == '4')//强制替代，排除159900.sz
                {
                    // For status '2' or '4', both basket totals use the per-unit replace amounts
                    // times Share. Security 159900 on exchange '2' contributes nothing at all.
                    // Only the one-unit creation amount goes into cashDiff, without Share.
                    if (!(x.SecurityID == "159900" && x.ExchangeID == '2'))
                    {
                        basketBuyAmount += x.CreationReplaceAmount * Share;
                        basketSellAmount += x.RedemptionReplaceAmount * Share;
                        cashDiff += x.CreationReplaceAmount;

                        // Replaced members count toward the tradable amounts only when selected,
                        // with no limit-price check.
                        if (x.IsSelected)
                        {
                            buyTradeAmount += x.CreationReplaceAmount * Share;
                            sellTradeAmount += x.RedemptionReplaceAmount * Share;
                        }
                    }


                }

                //成分股没有被替代时用申报数量计算
                else
                {
                    // A selected member's buy value is left out when it sits at the lower limit
                    // and the don't-buy option is on. Its sell value is left out at the upper
                    // limit with the don't-sell option on. Basket totals further down include it
                    // either way.
                    if (x.IsSelected)
                    {
                        if (!x.IsLastPriceLowerLimited || !IsLowerLmtDntBuy)
                        {
                            buyTradeAmount += x.ETFExecuteVolume * x.BuyOrderPrice;
                        }
                        if (!x.IsLastPriceUpperLimted || !IsUpperLmtDntSell)
                        {
                            sellTradeAmount += x.ETFExecuteVolume * x.SellOrderPrice;
                        }
                    }


                    // The fee base uses execute volume times order price for every member that is
                    // not replaced, selected or not.
                    double calcHedgeBuyMoney = x.ETFExecuteVolume * x.BuyOrderPrice;
                    double calcHedgeSellMoney = x.ETFExecuteVolume * x.SellOrderPrice;
                    // The rate depends on whether the member and the ETF trade on the same
                    // exchange. Across exchanges, Fee13 applies to both sides; on the same
                    // exchange, Fee1 applies to buys and Fee2 to sells. Fee3+Fee7 (buy) and
                    // Fee4+Fee8 (sell) are added in every case. For example, a '1' member of a '2'
                    // ETF with 100000 buy money adds 100000*(SHFee13+SHFee3+SHFee7) to saJGF.
                    if (x.ExchangeID == '1')
                    {
                        if (LKETFSecurity.ExchangeID == '2')
                        {
                            saJGF += calcHedgeBuyMoney * FundHedgeFeeData.Instance.SHFee13;
                            sbJGF += calcHedgeSellMoney * FundHedgeFeeData.Instance.SHFee13;
                        }
                        else
                        {
                            saJGF += calcHedgeBuyMoney * FundHedgeFeeData.Instance.SHFee1;
                            sbJGF += calcHedgeSellMoney * FundHedgeFeeData.Instance.SHFee2;
                        }

                        saJGF += calcHedgeBuyMoney * (FundHedgeFeeData.Instance.SHFee3 + FundHedgeFeeData.Instance.SHFee7);
                        sbJGF += calcHedgeSellMoney * (FundHedgeFeeData.Instance.SHFee4 + FundHedgeFeeData.Instance.SHFee8);
                    }
                    else if (x.ExchangeID == '2')
                    {
                        if (LKETFSecurity.ExchangeID == '1')
                        {
                            saJGF += calcHedgeBuyMoney * FundHedgeFeeData.Instance.SZFee13;
                            sbJGF += calcHedgeSellMoney * FundHedgeFeeData.Instance.SZFee13;
                        }
                        else
                        {
                            saJGF += calcHedgeBuyMoney * FundHedgeFeeData.Instance.SZFee1;
                            sbJGF += calcHedgeSellMoney * FundHedgeFeeData.Instance.SZFee2;
                        }

                        saJGF += calcHedgeBuyMoney * (FundHedgeFeeData.Instance.SZFee3 + FundHedgeFeeData.Instance.SZFee7);
                        sbJGF += calcHedgeSellMoney * (FundHedgeFeeData.Instance.SZFee4 + FundHedgeFeeData.Instance.SZFee8);
                    }

                    // These totals ignore both selection and limit state, unlike the trade amounts
                    // above.
                    basketBuyAmount += x.ETFExecuteVolume * x.BuyOrderPrice;
                    basketSellAmount += x.ETFExecuteVolume * x.SellOrderPrice;

                    // cashDeviation sums ParValue*VolumeMultiple*ETFExecuteVolume. It is the base
                    // for the Fee11 and Fee12 terms once the ETF quote is known.
                    AppInstrumentData itemInstrumentData = PresenterHelper.FindSecurity(x.ETFSecurityIDPmKey);
                    if (itemInstrumentData != null)
                    {
                        cashDeviation += itemInstrumentData.ParValue * itemInstrumentData.VolumeMultiple * x.ETFExecuteVolume;
                    }
                    //计算成分股现金差额
                    if (itemMarketData != null)
                    {
                        // cashDiff is built from LastPrice*Volume, not from execute volume or
                        // order prices. It stays a one-unit figure, like the replace amounts added
                        // above, and is later divided by the unit size.
                        cashDiff += x.LastPrice * x.Volume;
                    }
                    else
                    {
                        hasQuote = false;
                    }
                }
            }

            // When the unit is zero or negative, the estimated prices and IOPV stay 0 instead of
            // dividing by zero.
            if (LKETFSecurity.CreationRedemptionUnit > 0)
            {
                // For example, basket buy amount 2,000,000, cash component 5,000, Share 2 and unit
                // 1,000,000 give (2,000,000+10,000)/2,000,000 = 1.005.
                estBuyPrice = (basketBuyAmount + LKETFSecurity.EstimateCashComponent * Share) / (LKETFSecurity.CreationRedemptionUnit * Share);
                estSellPrice = (basketSellAmount + LKETFSecurity.EstimateCashComponent * Share) / (LKETFSecurity.CreationRedemptionUnit * Share);
                // This is a one-unit value with no Share. For example, cashDiff 995,000 plus cash
                // component 5,000 over a unit of 1,000,000 gives 1.0000.
                iopv = (cashDiff + LKETFSecurity.EstimateCashComponent) / LKETFSecurity.CreationRedemptionUnit;
            }

            // Without an ETF quote, the ETF prices and profit texts stay empty, the fees stay
            // zero, and every member's CashDeviation is set to 0 below.
            AppMarketData etfMarketData = PresenterHelper.FindCacheMarket(LKETFSecurity.ETFSecurityID, LKETFSecurity.ExchangeStr, true);
            double etfLastAmount = 0d;
            if (etfMarketData != null)
            {
                // ETF money covers Share units at the configured ETF order prices. etfLastAmount
                // is one unit at the last price, matching the one-unit cashDiff it is compared
                // with in CalcCashDeviation.
                double calcBuyMoney = LKETFSecurity.CreationRedemptionUnit * Share * ETFBuyPrice;
                double calcSellMoney = LKETFSecurity.CreationRedemptionUnit * Share * ETFSellPrice;
                etfLastAmount = LKETFSecurity.CreationRedemptionUnit * etfMarketData.LastPrice;
                if (LKETFSecurity.ExchangeID == '1')
                {
                    etfBuyF += calcBuyMoney * FundHedgeFeeData.Instance.SHFee5;
                    etfSellF += calcSellMoney * FundHedgeFeeData.Instance.SHFee6;
                    // Each of these adds a charge per 1000 ETF shares (unit times Share) using
                    // Fee9 or Fee10, plus cashDeviation times Fee11 or Fee12. sgF is later charged
                    // with the basket buy side, and shF with the basket sell side.
                    sgF += LKETFSecurity.CreationRedemptionUnit * Share / 1000 * FundHedgeFeeData.Instance.SHFee9 + cashDeviation * FundHedgeFeeData.Instance.SHFee11;
                    shF += LKETFSecurity.CreationRedemptionUnit * Share / 1000 * FundHedgeFeeData.Instance.SHFee10 + cashDeviation * FundHedgeFeeData.Instance.SHFee12;
                }
                else if (LKETFSecurity.ExchangeID == '2')
                {
                    etfBuyF += calcBuyMoney * FundHedgeFeeData.Instance.SZFee5;
                    etfSellF += calcSellMoney * FundHedgeFeeData.Instance.SZFee6;
                    sgF += LKETFSecurity.CreationRedemptionUnit * Share / 1000 * FundHedgeFeeData.Instance.SZFee9 + cashDeviation * FundHedgeFeeData.Instance.SZFee11;
                    shF += LKETFSecurity.CreationRedemptionUnit * Share / 1000 * FundHedgeFeeData.Instance.SZFee10 + cashDeviation * FundHedgeFeeData.Instance.SZFee12;
                }

                buyETFBidPrice = etfMarketData.BidPrice1.ToString("f3");
                sellETFAskPrice = etfMarketData.AskPrice1.ToString("f3");

                // The first figure is basket sell value plus cash component, minus ETF buy money,
                // minus etfBuyF+sbJGF+shF. The second is ETF sell money, minus basket buy value
                // plus cash component, minus etfSellF+saJGF+sgF. For example, 2,010,000 -
                // 2,000,000 - 3,000 shows 7,000.00.
                if (LKETFSecurity.CalcEstHedgeProfit)
                {
                    zjlrTx = (basketSellAmount + LKETFSecurity.EstimateCashComponent * Share - calcBuyMoney - (etfBuyF + sbJGF + shF)).ToString("N2");
                    yjlrTx = (calcSellMoney - (basketBuyAmount + LKETFSecurity.EstimateCashComponent * Share) - (etfSellF + saJGF + sgF)).ToString("N2");
                }
                else
                {
                    zjlrTx = "--";
                    yjlrTx = "--";
                }
                lastPrice = etfMarketData.LastPrice.ToString("f3");
                etfIOPV = etfMarketData.IOPV.ToString("f4");
            }

            foreach (var dt in dsList)
            {
                // Per-member deviation is computed only when the ETF and every member that is not
                // replaced have quotes, so a partial set of quotes never yields mixed values.
                if (etfMarketData != null & hasQuote)
                {
                    dt.CalcCashDeviation(etfLastAmount, cashDiff);
                }
                else
                {
                    dt.CashDeviation = 0;
                }
            }

            // Invoke runs the label updates on the control's UI thread and waits for them, so this
            // method can be called from a worker thread. It requires the control's handle to
            // exist.
            this.Invoke(new EventHandler((a, b) =>
            {
                // Amounts are shown in units of ten thousand. For example, 2,345,678 is shown as
                // 234.57万.
                this.lblBuyBasketMoney.Text = string.Format("{0:N2}万", basketBuyAmount / 10000d);
                this.lblBuyBasketTradeMoney.Text = string.Format("{0:N2}万", buyTradeAmount / 10000d);
                this.lblBuyBasketEstPrice.Text = estBuyPrice.ToString("f4");
                this.lblSellBasketMoney.Text = string.Format("{0:N2}万", basketSellAmount / 10000d);
                this.lblSellBasketTradeMoney.Text = string.Format("{0:N2}万", sellTradeAmount / 10000d);
                this.lblSellBasketEstPrice.Text = estSellPrice.ToString("f4");

                this.lblUpperLmtValue.Text = upperAmount.ToString("N2");
                this.lblLowerLmtValue.Text = lowerAmount.ToString("N2");
                this.lblSuspendValue.Text = suspendAmount.ToString("N2");
                this.lblReplaceValue.Text = replaceAmount.ToString("N2");

                this.lblBuyETFBidPrice.Text = buyETFBidPrice;
                this.lblSellETFAskPrice.Text = sellETFAskPrice;
                this.lblZheJiaLiRun.Text = zjlrTx;
                this.lblYiJiaLiRun.Text = yjlrTx;
                this.lblETFLastPrice.Text = lastPrice;
                this.lblETFIOPV.Text = etfIOPV;
                this.lblRtETFIOPV.Text = iopv.ToString("f4");
                // Rebinding resets the grid's scroll position, so the top row saved by the
                // TopRowChanged handler is put back right after.
                this.bsETFBasket.DataSource = dsList;
                this.bsETFBasket.ResetBindings(false);
                this.gridViewETFBasket.TopRowIndex = topRowIndex;
                // The trading-day label is taken from the local clock, not from market data.
                this.lblTradingDay.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }));
        }
    }
}
