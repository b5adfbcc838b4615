/*
 * Runs a polling loop that, about every 1.5 seconds, recomputes an ETF basket's totals,
 * limit-price and suspension exposure, fees, estimated per-unit creation and redemption prices,
 * IOPV and two profit estimates, then pushes them to labels and the basket grid on the UI thread.
 * The loop reads the shared member list EtfBasketOrderSrc, updates each member in place from
 * quotes and positions, and ends when isStop is set. While the ETF trade price box holds 0.001,
 * the loop replaces it with the ETF last price and sends a max-order-volume query until a matching
 * reply to UpdateMaxOrderVolume sets qryMaxOrderFlag. DoPlaceBasketOrder sends one order per
 * selected grid row after confirmations and a funds check, and DoPurRedFund sends the creation or
 * redemption order itself.
 */
using DevExpress.XtraEditors;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static Jallazo.Common.Utility.JxBizRuleHelper;

namespace Jallazo.Stock.FundPur
{
    public partial class FundHedgeActionView : UserControl, IFundHedgeActionView<FundHedgeActionPresenter>
    {
        /// <summary>
        /// Results are handed to the UI through Invoke and the loop sleeps between passes, so this
        /// must run off the UI thread; on the UI thread it would never return.
        /// </summary>
        private void DoCalcETFBasket()
        {
            while (!isStop)
            {
                try
                {
                    // All accumulators are locals reset on each pass, so totals never carry over
                    // between refreshes and the Invoke lambda captures a consistent snapshot.
                    double basketBuyAmount = 0;    //申购篮子总额
                    double basketSellAmount = 0;   //赎回篮子总额
                    double buyTradeAmount = 0;     //买入申请总额
                    double sellTradeAmount = 0;    //卖出额
                    double estBuyPrice = 0;   //申购成本价
                    double estSellPrice = 0;  //赎回成本价
                    double iopv = 0;
                    double suspendAmount = 0;
                    double upperAmount = 0;
                    double lowerAmount = 0;
                    double replaceAmount = 0;
                    string buyETFBidPrice = string.Empty;
                    string sellETFAskPrice = string.Empty;
                    string etfLastPrice = string.Empty;
                    string etfIOPV = string.Empty;
                    // Default texts stay in place when no ETF quote is found, so the labels show
                    // zero volumes instead of stale ones.
                    string etfRtPurText = "实时申购 0";
                    string etfRtRedText = "实时赎回 0";
                    double zjlrVal = 0;
                    double yjlrVal = 0;
                    int etfTradeSellableVol = 0;

                    double basketTotalval = 0; //一篮子股票的市值
                    double etfTradeFeeP = 0;  //ETF交易费流量和印花税
                    double etfTradeFeeM = 0;   //ETF交易费流量和印花税
                    double etfFeeP = 0;    //ETF申赎所需要的费用
                    double etfFeeM = 0;    //ETF申赎所需要的费用
                    double etfVarFeeP = 0;    //可变申赎费
                    double etfVarFeeM = 0;    //可变申赎费

                    // dsList refers to the same list later rebound to the grid, so the per-member
                    // updates below are visible in the grid after ResetBindings.
                    List<AppEtfArbActionMemberData> dsList = EtfBasketOrderSrc;

                    double basketMoney = 0;
                    bool IfHaveMarket = true;
                    if (EtfBasketOrderSrc == null) continue;
                    foreach (AppEtfArbActionMemberData item in dsList)
                    {
                        // The member's order parameters are recomputed from the fresh quote, the
                        // target basket count and the buy and sell price type and offset settings
                        // before any amount below is summed.
                        AppMarketData marketData = presenter.FindStockMarket(item.SecurityID, item.MemberExchangeID);

                        item.UpdateMemberOrderPara(marketData, TgtBasketTradeVolume, HedgeActionBuyPriceType, HedgeActionBuyPriceFlt, HedgeActionSellPriceType, HedgeActionSellPriceFlt);

                        // The investor's position for the member is merged with the quote, so
                        // position-based fields are current for this pass.
                        AppCommonPositionData eVar = presenter.FindStockPosition(SelectedInvestor, item.SecurityID, item.MemberExchangeID, CurrentNodeID);
                        item.Merge(eVar, marketData);

                        if (marketData != null)
                        {
                            // Limit-up is detected by exact equality of last price and upper
                            // limit. Example: limit 11.00, execute volume 300 adds 3,300 to
                            // upperAmount, and also to replaceAmount when IFUpperLmtDntSell is on.
                            if (marketData.LastPrice == marketData.UpperLmtPrice)
                            {
                                item.IsLastPriceUpperLimted = true;

                                upperAmount += marketData.UpperLmtPrice * item.ETFExecuteVolume;
                                if (IFUpperLmtDntSell) replaceAmount += marketData.UpperLmtPrice * item.ETFExecuteVolume;
                            }
                            else
                            {
                                item.IsLastPriceUpperLimted = false;
                            }

                            // Limit-down mirrors the limit-up case: value at the lower limit goes
                            // into lowerAmount, and into replaceAmount only when IFLowerLmtDntBuy
                            // is on.
                            if (marketData.LastPrice == marketData.LowerLmtPrice)
                            {
                                item.IsLastPriceLowerLimited = true;

                                lowerAmount += marketData.LowerLmtPrice * item.ETFExecuteVolume;
                                if (IFLowerLmtDntBuy) replaceAmount += marketData.LowerLmtPrice * item.ETFExecuteVolume;
                            }
                            else
                            {
                                item.IsLastPriceLowerLimited = false;
                            }
                            // A suspended member is valued at its previous close and always
                            // counted into replaceAmount, whatever the limit flags say.
                            if (marketData.IsSuspend())
                            {
                                suspendAmount += marketData.PreClosePrice * item.ETFExecuteVolume;

                                replaceAmount += marketData.PreClosePrice * item.ETFExecuteVolume;
                            }
                        }
                        // Members with replace status '2' or '4' are valued by their fixed
                        // per-basket creation and redemption replace amounts times the basket
                        // count, not by market prices, and no member fees are charged on them.
                        if (item.ETFCurrenceReplaceStatus == '2' || item.ETFCurrenceReplaceStatus == '4')
                        {
                            // A Shenzhen member with security ID 159900 is left out of every
                            // cash-replace total.
                            if (!(item.SecurityID == "159900" && item.ExchangeID == ApiTora_ExchangeIDType.Shenzhen))
                            {
                                basketBuyAmount += item.CreationReplaceAmount * TgtBasketTradeVolume;
                                basketSellAmount += item.RedemptionReplaceAmount * TgtBasketTradeVolume;
                                // basketMoney gets the replace amount once, not times the basket
                                // count, because the IOPV below is computed for a single basket.
                                basketMoney += item.CreationReplaceAmount;
                                if (item.IsSelected)
                                {
                                    buyTradeAmount += item.CreationReplaceAmount * TgtBasketTradeVolume;
                                    sellTradeAmount += item.RedemptionReplaceAmount * TgtBasketTradeVolume;
                                }
                            }
                        }
                        else
                        {
                            // Only selected rows count toward trade amounts; a limit-down row is
                            // left out of the buy total only when IFLowerLmtDntBuy is on, and a
                            // limit-up row is left out of the sell total only when
                            // IFUpperLmtDntSell is on, the same rules DoPlaceBasketOrder applies
                            // when sending.
                            if (item.IsSelected)
                            {
                                if (!item.IsLastPriceLowerLimited || !IFLowerLmtDntBuy)
                                {
                                    buyTradeAmount += item.ETFExecuteVolume * item.BuyOrderPrice;
                                }
                                if (!(item.IsLastPriceUpperLimted && IFUpperLmtDntSell))
                                {
                                    sellTradeAmount += item.ETFExecuteVolume * item.SellOrderPrice;
                                }
                            }
                            // Fees are charged on every non-replaced member, selected or not,
                            // since they price the whole basket rather than the orders actually
                            // sent.
                            double basketBuyVal = item.ETFExecuteVolume * item.BuyOrderPrice;
                            double basketSellVal = item.ETFExecuteVolume * item.SellOrderPrice;
                            // The rate depends on whether the member trades on the ETF's exchange:
                            // same exchange uses Fee1 for buys and Fee2 for sells, a different
                            // exchange uses Fee13 for both, and Fee3+Fee7 (buy) and Fee4+Fee8
                            // (sell) are added in either case. Example: 10,000 bought on the same
                            // exchange costs 10,000 × (Fee1 + Fee3 + Fee7).
                            if (item.ExchangeID == ApiTora_ExchangeIDType.Shanghai)
                            {
                                if (TgtETFFile.ExchangeID != ApiTora_ExchangeIDType.Shanghai)
                                {
                                    etfFeeP += basketBuyVal * FundHedgeFeeData.Instance.SHFee13;
                                    etfFeeM += basketSellVal * FundHedgeFeeData.Instance.SHFee13;
                                }
                                else
                                {
                                    etfFeeP += basketBuyVal * FundHedgeFeeData.Instance.SHFee1;
                                    etfFeeM += basketSellVal * FundHedgeFeeData.Instance.SHFee2;
                                }
                                etfFeeP += basketBuyVal * (FundHedgeFeeData.Instance.SHFee3 + FundHedgeFeeData.Instance.SHFee7);
                                etfFeeM += basketSellVal * (FundHedgeFeeData.Instance.SHFee4 + FundHedgeFeeData.Instance.SHFee8);
                            }
                            else if (item.ExchangeID == ApiTora_ExchangeIDType.Shenzhen)
                            {
                                if (TgtETFFile.ExchangeID != ApiTora_ExchangeIDType.Shenzhen)
                                {
                                    etfFeeP += basketBuyVal * FundHedgeFeeData.Instance.SZFee13;
                                    etfFeeM += basketSellVal * FundHedgeFeeData.Instance.SZFee13;
                                }
                                else
                                {
                                    etfFeeP += basketBuyVal * FundHedgeFeeData.Instance.SZFee1;
                                    etfFeeM += basketSellVal * FundHedgeFeeData.Instance.SZFee2;
                                }
                                etfFeeP += basketBuyVal * (FundHedgeFeeData.Instance.SZFee3 + FundHedgeFeeData.Instance.SZFee7);
                                etfFeeM += basketSellVal * (FundHedgeFeeData.Instance.SZFee4 + FundHedgeFeeData.Instance.SZFee8);
                            }

                            // Basket totals include all non-replaced members at order prices,
                            // whereas buyTradeAmount and sellTradeAmount above include only
                            // selected rows.
                            basketBuyAmount += item.ETFExecuteVolume * item.BuyOrderPrice;
                            basketSellAmount += item.ETFExecuteVolume * item.SellOrderPrice;
                            AppInstrumentData instrDt = PresenterHelper.FindSecurity(item.ETFSecurityIDPmKey);
                            if (instrDt != null)
                            {
                                // basketTotalval is par value times volume multiple times execute
                                // volume; it feeds only the variable creation and redemption fees.
                                basketTotalval += (instrDt.ParValue * instrDt.VolumeMultiple) * item.ETFExecuteVolume;
                            }
                            if (marketData != null)
                            {
                                // The IOPV sum uses last price times the member's per-basket
                                // Volume; one member without a quote clears IfHaveMarket, which
                                // zeroes every cash deviation below.
                                basketMoney += item.LastPrice * item.Volume; //计算iopv
                            }
                            else
                            {
                                IfHaveMarket = false;
                            }
                        }
                    }
                    // The guard avoids dividing by zero. Example: basketBuyAmount 1,002,000,
                    // estimated cash 3,000, unit 1,000,000, one basket gives estBuyPrice
                    // (1,002,000 + 3,000) / 1,000,000 = 1.005; IOPV uses the single-basket
                    // basketMoney the same way.
                    if (TgtETFFile.CreationRedemptionUnit > 0)
                    {
                        estBuyPrice = (basketBuyAmount + TgtETFFile.EstimateCashComponent * TgtBasketTradeVolume) / (TgtETFFile.CreationRedemptionUnit * TgtBasketTradeVolume);
                        estSellPrice = (basketSellAmount + TgtETFFile.EstimateCashComponent * TgtBasketTradeVolume) / (TgtETFFile.CreationRedemptionUnit * TgtBasketTradeVolume);
                        iopv = (basketMoney + TgtETFFile.EstimateCashComponent) / TgtETFFile.CreationRedemptionUnit;
                    }
                    bool uptETFTradePrice = false;
                    // Everything up to the position lookup needs the ETF quote; without it the
                    // fees, prices, profits and ETF labels keep their defaults.
                    AppMarketData etfMarket = presenter.FindStockMarket(TgtETFFile.ETFSecurityID, TgtETFFile.ExchangeStr);
                    double etfMarketVal = 0d;
                    if (etfMarket != null)
                    {
                        // Both trade amounts are the same value (units × baskets × price box);
                        // they are kept apart only so buy-side and sell-side trade fee rates can
                        // be applied.
                        double zjlrEtfPrice = TgtETFFile.CreationRedemptionUnit * TgtBasketTradeVolume * ((double)spe_etfTrade_price.Value); //实际的etf交易申购金额
                        double yjlrEtfPrice = TgtETFFile.CreationRedemptionUnit * TgtBasketTradeVolume * ((double)spe_etfTrade_price.Value); //实际的etf交易赎回金额
                        // One basket's value at the ETF last price, used only as the reference for
                        // each member's cash deviation.
                        etfMarketVal = TgtETFFile.CreationRedemptionUnit * etfMarket.LastPrice; //一篮子的市值也用当前最新价格
                                                                                                //--------------计算一个篮子的交易费-----------
                        if (TgtETFFile.ExchangeID == ApiTora_ExchangeIDType.Shanghai)
                        {
                            etfTradeFeeP += zjlrEtfPrice * FundHedgeFeeData.Instance.SHFee5;
                            etfTradeFeeM += yjlrEtfPrice * FundHedgeFeeData.Instance.SHFee6;
                            etfVarFeeP += TgtETFFile.CreationRedemptionUnit * TgtBasketTradeVolume / 1000 * FundHedgeFeeData.Instance.SHFee9 + basketTotalval * FundHedgeFeeData.Instance.SHFee11;  //可变申赎费  SH
                            etfVarFeeM += TgtETFFile.CreationRedemptionUnit * TgtBasketTradeVolume / 1000 * FundHedgeFeeData.Instance.SHFee10 + basketTotalval * FundHedgeFeeData.Instance.SHFee12; //可变申赎费  SH
                        }
                        else if (TgtETFFile.ExchangeID == ApiTora_ExchangeIDType.Shenzhen)
                        {
                            etfTradeFeeP += zjlrEtfPrice * FundHedgeFeeData.Instance.SZFee5;
                            etfTradeFeeM += yjlrEtfPrice * FundHedgeFeeData.Instance.SZFee6;
                            etfVarFeeP += TgtETFFile.CreationRedemptionUnit * TgtBasketTradeVolume / 1000 * FundHedgeFeeData.Instance.SZFee9 + basketTotalval * FundHedgeFeeData.Instance.SZFee11;  //可变申赎费  SZ
                            etfVarFeeM += TgtETFFile.CreationRedemptionUnit * TgtBasketTradeVolume / 1000 * FundHedgeFeeData.Instance.SZFee10 + basketTotalval * FundHedgeFeeData.Instance.SZFee12; //可变申赎费  SZ
                        }
                        buyETFBidPrice = etfMarket.BidPrice1.ToString("f3");
                        sellETFAskPrice = etfMarket.AskPrice1.ToString("f3");
                        // zjlrVal is basket sell proceeds plus cash minus the ETF buy amount and
                        // the ETF buy fee, member sell fees and variable redemption fee; yjlrVal
                        // is the ETF sell amount minus basket buy cost plus cash and the ETF sell
                        // fee, member buy fees and variable creation fee.
                        if (TgtETFFile.CalcEstHedgeProfit)
                        {
                            zjlrVal = basketSellAmount + TgtETFFile.EstimateCashComponent * TgtBasketTradeVolume - zjlrEtfPrice - (etfTradeFeeP + etfFeeM + etfVarFeeM);
                            yjlrVal = yjlrEtfPrice - (basketBuyAmount + TgtETFFile.EstimateCashComponent * TgtBasketTradeVolume) - (etfTradeFeeM + etfFeeP + etfVarFeeP);
                        }
                        else
                        {
                            // double.MinValue is the sentinel the UI pass turns into "--" in
                            // white.
                            zjlrVal = double.MinValue;
                            yjlrVal = double.MinValue;
                        }

                        etfLastPrice = etfMarket.LastPrice.ToString("f3");
                        etfIOPV = etfMarket.IOPV.ToString("f4");
                        etfRtPurText = string.Format("实时申购 {0}", etfMarket.ETFPurVolume);
                        etfRtRedText = string.Format("实时赎回 {0}", etfMarket.ETFRedVolume);

                        // Only an exact 0.001 in the price box triggers replacing it with the ETF
                        // last price on the UI thread.
                        if (spe_etfTrade_price.Value == 0.001M)
                        {
                            uptETFTradePrice = true;
                        }
                    }
                    // Sellable ETF volume comes from the position's available quantity and stays 0
                    // when no position is found.
                    AppCommonPositionData eVar2 = presenter.FindStockPosition(SelectedInvestor, TgtETFFile.ETFSecurityID, TgtETFFile.ExchangeStr, CurrentNodeID);
                    if (eVar2 != null)
                    {
                        etfTradeSellableVol = eVar2.AvailablePosition;
                    }

                    // Cash deviation is computed only when the ETF quote exists and every
                    // non-replaced member had a quote; otherwise each member's deviation is set to
                    // 0.
                    foreach (AppEtfArbActionMemberData item in dsList)
                    {
                        if (etfMarket != null & IfHaveMarket)
                        {
                            item.CalcCashDeviation(etfMarketVal, basketMoney);
                        }
                        else
                        {
                            item.CashDeviation = 0;
                        }
                    }
                    // If any member, other than the Shenzhen 159900 row, is of the cross-market
                    // basket type, the computed IOPV label shows "-" instead of a number.
                    var foreignETF = EtfBasketOrderSrc.Any(x => x.MarketID == ApiTora_MarketIDType.ETF跨市场一揽子股票
                                        && !(x.SecurityID == "159900" && x.ExchangeID == ApiTora_ExchangeIDType.Shenzhen));
                    // A stop requested during the computation is checked again here, so no UI
                    // update follows it.
                    if (isStop) break;
                    // Invoke needs a window handle; without one the pass is dropped and the loop
                    // just sleeps.
                    if (IsHandleCreated)
                        Invoke(new EventHandler((object a, EventArgs b) =>
                        {
                            // Amounts are shown in units of ten thousand: 1,234,567 divided by
                            // 10000 displays as "123.46万".
                            lblBuyBasketMoney.Text = string.Format("{0:N2}万", basketBuyAmount / 10000);
                            lblBuyBasketTradeMoney.Text = string.Format("{0:N2}万", buyTradeAmount / 10000);
                            lblBuyBasketEstPrice.Text = estBuyPrice.ToString("f4");

                            lblSellBasketMoney.Text = string.Format("{0:N2}万", basketSellAmount / 10000);
                            lblSellBasketTradeMoney.Text = string.Format("{0:N2}万", sellTradeAmount / 10000);
                            lblSellBasketEstPrice.Text = estSellPrice.ToString("f4");

                            lblUpperLmtValue.Text = upperAmount.ToString("N2");
                            lblLowerLmtValue.Text = lowerAmount.ToString("N2");
                            lblSuspendValue.Text = suspendAmount.ToString("N2");
                            lblReplaceValue.Text = replaceAmount.ToString("N2");

                            lblBuyETFBidPrice.Text = buyETFBidPrice;
                            lblSellETFAskPrice.Text = sellETFAskPrice;
                            // Colours: the sentinel shows white "--", a positive profit the
                            // market-up colour, zero or a loss the market-down colour.
                            if (zjlrVal == double.MinValue)
                            {
                                lblZheJiaLiRun.ForeColor = Color.White;

                                lblZheJiaLiRun.Text = "--";
                            }else if (zjlrVal > 0)
                            {
                                lblZheJiaLiRun.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                                lblZheJiaLiRun.Text = zjlrVal.ToString("N2");
                            }
                            else if (zjlrVal <= 0)
                            {
                                lblZheJiaLiRun.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                lblZheJiaLiRun.Text = zjlrVal.ToString("N2");
                            }

                            if (yjlrVal == double.MinValue)
                            {
                                lblYiJiaLiRun.ForeColor = Color.White;
                                lblYiJiaLiRun.Text = "--";
                            }
                            else if (yjlrVal > 0)
                            {
                                lblYiJiaLiRun.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                                lblYiJiaLiRun.Text = yjlrVal.ToString("N2");
                            }
                            else if (yjlrVal <= 0)
                            {
                                lblYiJiaLiRun.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                lblYiJiaLiRun.Text = yjlrVal.ToString("N2");
                            }
                            lblETFLastPrice.Text = etfLastPrice;
                            lblETFIOPV.Text = etfIOPV;
                            lblRtETFPur.Text = etfRtPurText;
                            lblRtETFRed.Text = etfRtRedText;
                            lblRtETFIOPV.Text = foreignETF ? "-" : iopv.ToString("f4");
                            lbl_etfTrade_sellable.Text = etfTradeSellableVol.ToString();

                            // The same list is rebound and the saved topRowIndex restored, so the
                            // grid keeps its scroll position on each refresh.
                            bsETFBasket.DataSource = dsList;
                            bsETFBasket.ResetBindings(false);
                            gridViewETFBasket.TopRowIndex = topRowIndex;
                            if (uptETFTradePrice)
                            {
                                // Writing the last price into the box means the next pass no
                                // longer sees 0.001 and stops triggering this branch.
                                spe_etfTrade_price.Value = (decimal)etfMarket.LastPrice;

                                // The query repeats on each pass that triggers here until a
                                // matching reply sets qryMaxOrderFlag.
                                if (!qryMaxOrderFlag)
                                {
                                    QryMaxOrderVolume();
                                }
                            }
                        }));
                }catch
                {

                }
                // Sleep sets the refresh interval and keeps the loop from spinning.
                Thread.Sleep(1500);
            }
        }

        /// <summary>
        /// 查询ETF交易账户委托申报数量
        /// </summary>
        private void QryMaxOrderVolume()
        {
            // The request asks how many ETF shares can be bought as a day-valid, any-volume limit
            // order at the price box value; the answer comes back through UpdateMaxOrderVolume.
            APPToraMaxOrderFiledData filed = new APPToraMaxOrderFiledData();
            filed.ExchangeID = TgtETFFile.ExchangeID;
            filed.SecurityID = TgtETFFile.ETFSecurityID;
            filed.OrderPriceType = (char)ApiToraPriceType.限价委托;
            filed.TimeCondition = (char)ApiToraTimeConditionType.当日有效;
            filed.VolumeCondition = (char)ApiToraVolumeConditionType.任何数量;
            filed.Direction = (char)ApiToraDirectionType.买;
            filed.LimitPrice = (double)spe_etfTrade_price.Value;

            presenter.QryMaxOrderVolume(filed, CurrentNodeID);
        }

        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData maxOrderFiledData)
        {
            // Replies for any security other than the current ETF are ignored.
            if (maxOrderFiledData == null || maxOrderFiledData.SecurityID != TgtETFFile.ETFSecurityID) return;
            // Setting the flag stops the refresh loop from sending further queries.
            qryMaxOrderFlag = true;

            // BeginInvoke queues the label update without waiting on the UI thread.
            BeginInvoke(new EventHandler((object a, EventArgs b) =>
            {
                lbl_etfTrade_buyable.Text = maxOrderFiledData.MaxVolume.ToString();
            }));
        }
        /// <summary>
        /// etfFlag is passed unchanged into every member order built below.
        /// </summary>
        private void DoPlaceBasketOrder(ApiToraDirectionType directionType, string etfFlag)
        {
            DialogResult res;

            int realOrderTotalVol = 0;

            // Rows are taken from the grid view in its current order, and that order sets the
            // order in which member orders are sent.
            List<AppEtfArbActionMemberData> grdDataSource = new List<AppEtfArbActionMemberData>();
            var orderRowCount = gridViewETFBasket.RowCount;
            for (int rhdl = 0; rhdl < orderRowCount; rhdl++)
            {
                AppEtfArbActionMemberData mode = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(rhdl);
                grdDataSource.Add(mode);
            }
            
           var etfBuyamt = 0d;
            // Confirmations and the funds check apply only to buys; sells go straight to sending.
            if (directionType == ApiToraDirectionType.买)
            {
                //一揽子股票成分
                var members = grdDataSource.Where(x => x.IsSelected).ToList();
                //未支持的一揽子现金替代方式：现金覆盖、申赎票天然定义、其他T1、其他T0
                if (members.Count>0)
                {
                    // Names selected members whose replace status the helper marks as unsupported,
                    // falling back to the security ID when the name is blank.
                    var name =members.Where(x =>JxBizRuleHelper.IsUnsupportedPhysicalRedeemStatus(x.ETFCurrenceReplaceStatus)).Select(x=> string.IsNullOrWhiteSpace(x.SecurityName) ? x.SecurityID : x.SecurityName);
                    //一揽子中含需要前端进行现金替代的证券，默认弹出弹窗拦截，需要点击确认方能发送报盘
                    MessageBoxDefaultButton redeemDftBtn = EtfUnsupportedPhysicalRedeemConfirmDefaultNo() ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1;
                    // When the user does not confirm, nothing is sent; the default button is
                    // chosen by a configuration helper.
                    if (!ConfirmBuyUnsupportedPhysicalRedeemComponents(name, msg => MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, redeemDftBtn) == DialogResult.Yes))
                    {
                        return;
                    }
                }
                //沪深券商申购交易校验提示
                if (TgtETFFile!=null)
                {
                    // Reports whether any selected member's exchange differs from the ETF's
                    // exchange, which decides if the cross-market confirmation applies.
                    var booltp = HasCrossMarketExchange(TgtETFFile.ExchangeID, members.Select(x => x.ExchangeID));
                    //部分券商"跨市场一揽子证券"交易通道下单一揽子股票成分时，默认弹出弹窗拦截,需要点击确认方能发送报盘
                    MessageBoxDefaultButton dftBtn = EtfCrossMarketConfirmDefaultNo() ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1;
                    if (!ConfirmBuyCrossMarketComponents(booltp, msg => MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, dftBtn) == DialogResult.Yes))
                    {
                        return;
                    }
                }
                // Sums buy value over selected rows, skipping limit-down rows when
                // IFLowerLmtDntBuy is on, matching the rows actually sent below.
                foreach (AppEtfArbActionMemberData item in grdDataSource)
                {
                    if (item.IsSelected)
                    {
                        if (directionType != ApiToraDirectionType.买 || !item.IsLastPriceLowerLimited || !IFLowerLmtDntBuy)
                        {
                            etfBuyamt += item.BuyOrderPrice * item.ETFExecuteVolume;
                        }
                    }
                }
                // A 5% margin is added before the comparison: 200,000 of orders is checked as
                // 210,000 against available funds.
                etfBuyamt *= 1.05;
                var canOrderAurory = presenter.GetToraAsset(CurrentNodeID);
                if (etfBuyamt > canOrderAurory)
                {
                    res = DialogResult.None;
                    // The message box is shown through Invoke so it appears on the UI thread; any
                    // answer other than OK cancels every order.
                    this.Invoke(new Action(() => { res = MessageBox.Show(this, "篮子委托资金可能超过账户可用资金，是否要继续？", "委托提示", MessageBoxButtons.OKCancel); }));
                    if (res != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            foreach (AppEtfArbActionMemberData item in grdDataSource)
            {
                if (item.IsSelected)
                {
                    // Limit-up rows are skipped on sells only with IFUpperLmtDntSell on, and
                    // limit-down rows on buys only with IFLowerLmtDntBuy on.
                    if (directionType == ApiToraDirectionType.卖 && item.IsLastPriceUpperLimted && IFUpperLmtDntSell)
                    {
                        continue;
                    }
                    if (directionType == ApiToraDirectionType.买 && item.IsLastPriceLowerLimited && IFLowerLmtDntBuy)
                    {
                        continue;
                    }

                    // The per-security sequence is keyed by security ID and exchange, starts at 1
                    // and grows by one for each order sent; OrderSequence keeps its counts across
                    // calls.
                    string key = item.SecurityID + "_" + item.ExchangeStr;
                    if (!OrderSequence.ContainsKey(key))
                    {
                        OrderSequence.Add(key, 1);
                    }
                    else
                    {
                        OrderSequence[key]++;
                    }
                    zdcbPresenter.DoAddCaclOrderCount(key, OrderSequence[key]);

                    // Prices are refreshed from the cached quote right before the order is built,
                    // so they may differ from the last grid refresh.
                    var cacheMarket = PresenterHelper.FindCacheMarket(item.SecurityID, item.ExchangeStr, true);
                    item.UpdatePriceByType(cacheMarket);
                    // The running total is written to the presenter after each row, so it holds
                    // the volume of all rows sent so far.
                    realOrderTotalVol += item.GetETFExecuteVolume(directionType, IfSellByUsefulVol);
                    presenter._Sum_orderVolume = realOrderTotalVol;

                    // The order carries the same sequence number just passed to zdcbPresenter, so
                    // the two agree for this security.
                    CTORATstpInputOrderField data = item.ToStockOrderInputFldSecquce(directionType, IfSellByUsefulVol, SelectedInvestor
                        , GetShareholderID(item), OrderSequence[key],etfFlag);

                    var _p = OrderInsertTemplatePresenter.Default;
                    _p.RequestOrderInsert(data, AppWorkingFlowType.G1一篮子, CurrentNodeID);
                }
            }
        }

        /// <summary>
        /// Sends the creation or redemption order for the chosen number of baskets. Example: 3
        /// baskets with a unit of 1,000,000 request 3,000,000.
        /// </summary>
        private void DoPurRedFund(ApiToraDirectionType directionType)
        {
            CTORATstpInputOrderField data;
            data = new CTORATstpInputOrderField();
            data.SecurityID = TgtETFFile.ETFCreRedSecurityID;
            data.ExchangeID = TgtETFFile.ExchangeID;
            data.Direction = (char)directionType;
            data.VolumeTotalOriginal = (int)seBasketVol.Value * TgtETFFile.CreationRedemptionUnit;
            // The tag pairs a fixed prefix with the ETF trading code; under LoginApexSys it is
            // replaced by GetApexetfFlag and IInfo is set.
            data.SInfo = "etfarb#" + TgtETFFile.ETFSecurityID;
            data.InvestorID = SelectedInvestor;
            data.ShareholderID = GetShareholderID(TgtETFFile);
            if (Global.LoginApexSys)
            {
                data.SInfo = GetApexetfFlag();
                data.IInfo = 10550;
            }
            var _p = OrderInsertTemplatePresenter.Default;
            _p.RequestOrderInsert(data, AppWorkingFlowType.G1一篮子, CurrentNodeID);
        }
    }
}
