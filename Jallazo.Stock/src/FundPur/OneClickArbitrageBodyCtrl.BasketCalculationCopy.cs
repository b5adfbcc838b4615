/*
 * Handles the action buttons of the order display and the selection column of the ETF basket grid,
 * and recomputes the basket figures shown on the panel. The action handler branches on the integer
 * button tag: cancel, resubmit or market-price resubmit of one order, or the batch forms of these
 * for a selected list, calling zdcbPresenter.SetDisCancleChangeCount along the way. Clicking the
 * selection cell toggles a member only while IsStopArbitrage is true. DoCalcETFBasket makes one
 * pass over etfBasketSrc to refresh member prices and positions and to sum amounts and fees. It
 * then derives per-unit prices, IOPV and profit texts, sets cash deviations in a second pass, and
 * writes the results to the labels through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : UserControl
    {
        /// <summary>
        /// Tag holds the button index (0, 1 and 2 act on one order in Target; 1001 to 1003 act on a
        /// List of orders in Target). Any other index falls through the switch and does nothing.
        /// </summary>
        private void TradeDispCtrl_OnLivingOrderActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            // The unboxing cast throws if Tag is not a boxed int.
            int btnIdx = (int)e.Tag;

            switch (btnIdx)
            {
                case 0:
                    {
                        // A direct cast, so a Target of another type throws rather than reaching
                        // the null check.
                        AppToraOrderData ordData = (AppToraOrderData)e.Target;
                        if (ordData == null)
                        {
                            MessageBox.Show("撤单前请先选择一条委托");
                            return;
                        }

                        // Defaults to Yes, so when the confirmation setting is off the cancel goes
                        // ahead without a prompt.
                        DialogResult confirmCancelRe = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                        {
                            confirmCancelRe = MessageBox.Show(String.Format("{0}:{1},是否要撤单？", ordData.SecurityName, ordData.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                        }

                        if (confirmCancelRe == DialogResult.Yes)
                        {
                            // The counter is bumped and the cancel requested only for orders whose
                            // state allows cancelling; otherwise the user only gets a message.
                            if (ordData.Cancellable())
                            {
                                zdcbPresenter.SetDisCancleChangeCount();
                                OrderInsertTemplatePresenter.Default.RequestOrderCancel(ordData);
                            }
                            else
                            {
                                MessageBox.Show("该委托当前状态不允许撤单");
                            }
                        }

                    }
                    break;
                case 1: //重报
                    {
                        AppToraOrderData ordData = (AppToraOrderData)e.Target;
                        if (ordData == null)
                        {
                            MessageBox.Show("重发前请先选择一条委托");
                            return;
                        }

                        // The counter is bumped here, before the asset lookup, so it is counted
                        // even when the lookup fails and the method returns.
                        zdcbPresenter.SetDisCancleChangeCount();
                        // The replace form needs the order's funds record, looked up by the
                        // order's InvestorID.
                        AppAssetData assetData = presenter.LoadAssetBuyInverstorId(ordData.InvestorID);
                        if (assetData == null)
                        {
                            MessageBox.Show("未找到对应客户资金");
                            return;
                        }

                        XtraToraReplaceForm f = new XtraToraReplaceForm(ordData, assetData, ToraReOrderType.General);
                        // Modal, so the handler blocks until the replace form closes.
                        f.ShowDialog();

                        break;
                    }
                case 2: //市价单
                    {
                        // This case has no null check of the order before it is handed to
                        // StockOrderTradeByMarket.
                        AppToraOrderData ordData = (AppToraOrderData)e.Target;

                        DialogResult tradeConfimResult = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                        {
                            tradeConfimResult = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        }

                        if (tradeConfimResult == DialogResult.Yes)
                        {
                            // An empty or null result means the market resubmit went through. Any
                            // other text is an error message shown to the user, and the counter is
                            // then left unchanged.
                            String tradeRe = PresenterHelper.StockOrderTradeByMarket(ordData);
                            if (!String.IsNullOrEmpty(tradeRe))
                            {
                                MessageBox.Show(tradeRe);
                            }
                            else
                            {
                                zdcbPresenter.SetDisCancleChangeCount();
                            }
                        }
                        break;
                    }

                case 1001:
                    {
                        //Note: 撤销选中的
                        List<AppToraOrderData> selOrderList = e.Target as List<AppToraOrderData>;
                        if ((selOrderList == null) || (selOrderList.Count <= 0))
                        {
                            MessageBox.Show("没有选中委托");
                            return;
                        }

                        DialogResult ccr = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim)
                        {
                            ccr = MessageBox.Show("确认撤销选中的委托吗？", "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        }

                        if (ccr == DialogResult.Yes)
                        {
                            // Orders that cannot be cancelled are skipped silently. The counter is
                            // bumped once per cancel request, so three cancellable orders out of
                            // five give three increments.
                            selOrderList.ForEach(x =>
                            {
                                if (x.Cancellable())
                                {
                                    zdcbPresenter.SetDisCancleChangeCount();
                                    OrderInsertTemplatePresenter.Default.RequestOrderCancel(x);
                                }
                            });
                        }

                        break;
                    }
                case 1002:
                    {
                        //Note:批量重报
                        List<AppToraOrderData> selOrderList = e.Target as List<AppToraOrderData>;
                        if ((selOrderList == null) || (selOrderList.Count <= 0))
                        {
                            MessageBox.Show("没有选中委托");
                            return;
                        }

                        // The counter is bumped once for every selected order before the batch
                        // form opens, whatever the user then does in the form.
                        selOrderList.ForEach(x =>
                        {
                            zdcbPresenter.SetDisCancleChangeCount();

                        });

                        // The batch form receives the same list instance that came in through
                        // Target.
                        var f = new BatchReplaceOrderForm(selOrderList);
                        f.ShowDialog();

                        break;
                    }
                case 1003:
                    {
                        //Note:全部成交
                        List<AppToraOrderData> selOrderList = e.Target as List<AppToraOrderData>;
                        if ((selOrderList == null) || (selOrderList.Count <= 0))
                        {
                            MessageBox.Show("没有选中委托");
                            return;
                        }

                        DialogResult tac = DialogResult.Yes;

                        if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeAllConfim)
                        {
                            tac = MessageBox.Show("确认所选委托全部市价成交吗？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        }

                        if (tac == DialogResult.Yes)
                        {
                            // Only cancellable orders are resubmitted at market price. Error texts
                            // returned for individual orders are not shown, and the counter grows
                            // only for the ones that return an empty result.
                            selOrderList.ForEach(x =>
                            {
                                if (x.Cancellable())
                                {
                                    String tradeRe = PresenterHelper.StockOrderTradeByMarket(x);
                                    if (string.IsNullOrEmpty(tradeRe))
                                    {
                                        zdcbPresenter.SetDisCancleChangeCount();
                                    }

                                }
                            });
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Handles clicks on the selection column only, and only while arbitrage is stopped, so the
        /// basket cannot change while a run is active.
        /// </summary>
        private void GridViewETFBasket_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column == this.bgcETFBasketCheckSelect)
            {
                if (!this.IsStopArbitrage)
                {
                    return;
                }

                AppEtfArbActionMemberData etfBasket = (AppEtfArbActionMemberData)this.gridViewETFBasket.GetRow(e.RowHandle);
                // The cell value is the selection state before the click; the member is set to its
                // negation.
                bool IsAccept = (bool)e.CellValue;
                etfBasket.IsSelected = !IsAccept;
                // Passing false refreshes the bound values without reloading the list's metadata,
                // so the grid repaints the new tick.
                this.bsETFBasket.ResetBindings(false);
                // Marks the click as handled so the grid does not process it again after the
                // manual toggle.
                e.Handled = true;

                //联动篮子选择
                if (etfBasket.ExchangeID == ExchangeIDType.SSE)
                {
                    // Passes the check editor that matches the member's exchange to
                    // Cke_MouseUpMange, then the one that matches its ETFCurrenceReplaceStatus,
                    // then ceIgnoreTP. Each click therefore triggers up to three calls.
                    Cke_MouseUpMange(ceIgnoreSH);
                }
                else if (etfBasket.ExchangeID == ExchangeIDType.SZSE)
                {
                    Cke_MouseUpMange(ceIgnoreSZ);
                }

                // A status outside '0' to '4' calls no status editor, but ceIgnoreTP below is
                // still processed.
                if (etfBasket.ETFCurrenceReplaceStatus == '1')
                {
                    Cke_MouseUpMange(ceCRAllow);
                }
                else if (etfBasket.ETFCurrenceReplaceStatus == '3')
                {
                    Cke_MouseUpMange(ceCRCBAllow);
                }
                else if (etfBasket.ETFCurrenceReplaceStatus == '4')
                {
                    Cke_MouseUpMange(ceCRCBForce);
                }
                else if (etfBasket.ETFCurrenceReplaceStatus == '0')
                {
                    Cke_MouseUpMange(ceCRForbidden);
                }
                else if (etfBasket.ETFCurrenceReplaceStatus == '2')
                {
                    Cke_MouseUpMange(ceCRForce);
                }
                Cke_MouseUpMange(ceIgnoreTP);
            }
        }

        /// <summary>
        /// Called to refresh the basket panel. It updates the member objects in place and the label
        /// updates run through Invoke. Nothing in the panel changes if the basket list or
        /// LKETFSecurity is null.
        /// </summary>
        public void DoCalcETFBasket()
        {
            #region 变量初始化

            // basketBuyAmount and basketSellAmount sum all members; buyTradeAmount and
            // sellTradeAmount sum only selected members.
            double basketBuyAmount = 0;
            double basketSellAmount = 0;

            double buyTradeAmount = 0;
            double sellTradeAmount = 0;
            double estBuyPrice = 0;
            double estSellPrice = 0;

            //现金替代货币金额合计
            double upperAmount = 0;
            double lowerAmount = 0;
            double suspendAmount = 0;
            double replaceAmount = 0;

            // These texts stay empty, and zjlrTx and yjlrTx stay empty too, when no market data is
            // cached for the ETF itself, so the labels are cleared.
            string buyETFBidPrice = string.Empty;
            string sellETFAskPrice = string.Empty;
            string etfLastPrice = string.Empty;
            string etfIOPV = string.Empty;

            double iopv = 0;
            double allAmt = 0;

            string zjlrTx = "";
            string yjlrTx = "";
            double feeZG = 0;
            double feeYG = 0;
            double feeGG = 0;
            double feeZSG = 0;
            double feeYSG = 0;
            double feeGSG = 0;

            #endregion

            List<AppEtfArbActionMemberData> dsList = this.etfBasketSrc;
            if ((dsList == null) || (this.LKETFSecurity == null))
            {
                // Returns before Invoke, so the labels keep whatever the previous run showed.
                return;
            }


            // allLastPrice takes the replace amount of status '2' and '4' members, and LastPrice
            // times Volume of the other members. It feeds both the IOPV and the cash deviation.
            double allLastPrice = 0;
            double allTrdePrice = 0;
            // Becomes false if any member outside status '2' and '4' has no cached market data.
            // The cash deviation is then zeroed for the whole basket.
            bool IsAllValidPrice = true;
            foreach (AppEtfArbActionMemberData etfBasket in dsList)
            {
                AppMarketData secMarketData = PresenterHelper.FindCacheMarket(etfBasket.SecurityID, etfBasket.MemberExchangeID, true);
                //根据参数设置每只成分股的买卖价格
                etfBasket.UpdateMemberOrderPara(secMarketData, this.Share, this.BasketBuyPriceType, this.BasketBuyPriceFloat, this.BasketSellPriceType, this.BasketSellPriceFloat);
                //合并持仓信息
                var positonData = this.presenter.FindStockPosition(this.InverstorId, etfBasket.SecurityID, etfBasket.MemberExchangeID);
                etfBasket.Merge(positonData, secMarketData);

                if (secMarketData != null)
                {
                    // Exact equality of doubles. Members without market data keep the limit flags
                    // left by the previous run, because the flags are only written inside this
                    // block.
                    if (secMarketData.LastPrice == secMarketData.UpperLmtPrice)
                    {
                        etfBasket.IsLastPriceUpperLimted = true;
                        upperAmount += (secMarketData.UpperLmtPrice * etfBasket.ETFExecuteVolume);
                        // When IsUpperLmtDntSell is set, stocks at the upper limit are counted as
                        // replaced and are left out of sellTradeAmount below. Likewise
                        // IsLowerLmtDntBuy keeps lower-limit stocks out of buyTradeAmount.
                        if (this.IsUpperLmtDntSell)
                        {
                            replaceAmount += (secMarketData.UpperLmtPrice * etfBasket.ETFExecuteVolume);
                        }

                    }
                    else
                    {
                        etfBasket.IsLastPriceUpperLimted = false;
                    }

                    if (secMarketData.LastPrice == secMarketData.LowerLmtPrice)
                    {
                        etfBasket.IsLastPriceLowerLimited = true;
                        lowerAmount += (secMarketData.LowerLmtPrice * etfBasket.ETFExecuteVolume);
                        if (this.IsLowerLmtDntBuy)
                        {
                            replaceAmount += (secMarketData.LowerLmtPrice * etfBasket.ETFExecuteVolume);
                        }
                    }
                    else
                    {
                        etfBasket.IsLastPriceLowerLimited = false;
                    }

                    if (secMarketData.IsSuspend())
                    {
                        // Suspended members are valued at the previous close and always count
                        // toward the replace total, whatever the limit settings.
                        suspendAmount += (secMarketData.PreClosePrice * etfBasket.ETFExecuteVolume);
                        replaceAmount += (secMarketData.PreClosePrice * etfBasket.ETFExecuteVolume);
                    }
                }

                #region 计算ETF成分股各项成交金额
                // Members with status '2' or '4' add their creation and redemption replace amounts
                // times Share in place of volume times price. They get no member trading fees and
                // are not checked for valid prices.
                if (etfBasket.ETFCurrenceReplaceStatus == '2'
                    || etfBasket.ETFCurrenceReplaceStatus == '4')
                {
                    // The member with this security ID on SZSE is left out of every total.
                    if (!(etfBasket.SecurityID == "159900" && etfBasket.ExchangeID == ExchangeIDType.SZSE))
                    {
                        basketBuyAmount += etfBasket.CreationReplaceAmount * this.Share;
                        basketSellAmount += etfBasket.RedemptionReplaceAmount * this.Share;
                        // The replace amount is added without multiplying by Share, unlike the
                        // lines above.
                        allLastPrice += (etfBasket.CreationReplaceAmount);
                        if (etfBasket.IsSelected)
                        {
                            buyTradeAmount += (etfBasket.CreationReplaceAmount * this.Share);
                            sellTradeAmount += (etfBasket.RedemptionReplaceAmount * this.Share);
                        }
                    }
                }
                else
                {
                    if (etfBasket.IsSelected)
                    {
                        if (!(etfBasket.IsLastPriceLowerLimited && this.IsLowerLmtDntBuy))
                        {
                            buyTradeAmount += (etfBasket.ETFExecuteVolume * etfBasket.BuyOrderPrice);
                        }

                        if (!(etfBasket.IsLastPriceUpperLimted && this.IsUpperLmtDntSell))
                        {
                            sellTradeAmount += (etfBasket.ETFExecuteVolume * etfBasket.SellOrderPrice);
                        }

                    }

                    // The fees use every member, not just the selected ones, so the profit texts
                    // reflect the whole basket.
                    double tBuyAmt = etfBasket.ETFExecuteVolume * etfBasket.BuyOrderPrice;
                    double tSellAmt = etfBasket.ETFExecuteVolume * etfBasket.SellOrderPrice;
                    // Fee rates are chosen by the member's exchange. When the ETF is listed on the
                    // other exchange, SHFee13 or SZFee13 replaces Fee1 and Fee2 for both
                    // directions. Fee3 plus Fee7 is added for buys and Fee4 plus Fee8 for sells.
                    if (etfBasket.ExchangeID == ExchangeIDType.SSE)
                    {
                        if (this.LKETFSecurity.ExchangeID == ExchangeIDType.SZSE)
                        {
                            feeZG += (tBuyAmt * FundHedgeFeeData.Instance.SHFee13);
                            feeZSG += (tSellAmt * FundHedgeFeeData.Instance.SHFee13);
                        }
                        else
                        {
                            feeZG += (tBuyAmt * FundHedgeFeeData.Instance.SHFee1);
                            feeZSG += (tSellAmt * FundHedgeFeeData.Instance.SHFee2);
                        }
                        feeZG += (tBuyAmt * (FundHedgeFeeData.Instance.SHFee3 + FundHedgeFeeData.Instance.SHFee7));
                        feeZSG += (tSellAmt * (FundHedgeFeeData.Instance.SHFee4 + FundHedgeFeeData.Instance.SHFee8));
                    }
                    else if (etfBasket.ExchangeID == ExchangeIDType.SZSE)
                    {
                        if (this.LKETFSecurity.ExchangeID == ExchangeIDType.SSE)
                        {
                            feeZG += (tBuyAmt * FundHedgeFeeData.Instance.SZFee13);
                            feeZSG += (tSellAmt * FundHedgeFeeData.Instance.SZFee13);
                        }
                        else
                        {
                            feeZG += (tBuyAmt * FundHedgeFeeData.Instance.SZFee1);
                            feeZSG += (tSellAmt * FundHedgeFeeData.Instance.SZFee2);
                        }
                        feeZG += (tBuyAmt * (FundHedgeFeeData.Instance.SZFee3 + FundHedgeFeeData.Instance.SZFee7));
                        feeZSG += (tSellAmt * (FundHedgeFeeData.Instance.SZFee4 + FundHedgeFeeData.Instance.SZFee8));
                    }
                    // For example, ETFExecuteVolume 1000 at a BuyOrderPrice of 10.5 adds 10,500 to
                    // basketBuyAmount.
                    basketBuyAmount += (etfBasket.ETFExecuteVolume * etfBasket.BuyOrderPrice);
                    basketSellAmount += (etfBasket.ETFExecuteVolume * etfBasket.SellOrderPrice);

                    // allTrdePrice sums ParValue times VolumeMultiple times volume over members
                    // whose instrument is found. It is the base for the Fee11 and Fee12 terms
                    // below.
                    AppInstrumentData secInst = PresenterHelper.FindSecurity(etfBasket.ETFSecurityIDPmKey);
                    if (secInst != null)
                    {
                        allTrdePrice += ((secInst.ParValue * secInst.VolumeMultiple) * etfBasket.ETFExecuteVolume);
                    }

                    if (secMarketData != null)
                    {
                        allLastPrice += (etfBasket.LastPrice * etfBasket.Volume);
                    }
                    else
                    {
                        IsAllValidPrice = false;
                    }
                }
                #endregion
            }



            // This guard prevents division by zero. With a unit of 0 or less, both estimated
            // prices and the IOPV stay 0.
            if (LKETFSecurity.CreationRedemptionUnit > 0)
            {

                // Estimated price per ETF unit is the basket amount plus the cash component, both
                // scaled by Share, divided by the units. For example, with an amount of 1,000,000,
                // a cash component of 2,000, Share 1 and a unit of 1,000,000: (1,000,000 + 2,000)
                // / 1,000,000 = 1.002.
                estBuyPrice = (basketBuyAmount + (this.LKETFSecurity.EstimateCashComponent * this.Share)) / (this.LKETFSecurity.CreationRedemptionUnit * this.Share);
                estSellPrice = (basketSellAmount + (this.LKETFSecurity.EstimateCashComponent * this.Share)) / (this.LKETFSecurity.CreationRedemptionUnit * this.Share);
                iopv = (allLastPrice + this.LKETFSecurity.EstimateCashComponent) / this.LKETFSecurity.CreationRedemptionUnit;
            }

            var etfMarketData = (this.LKETFSecurity != null) ? (PresenterHelper.FindCacheMarket(this.LKETFSecurity.ETFSecurityID, this.LKETFSecurity.ExchangeStr, true)) : (null);

            allAmt = 0;
            if (etfMarketData != null)
            {

                // Cost of buying, or proceeds of selling, Share creation units of the ETF at
                // ETFBuyPrice or ETFSellPrice. These are the ETF legs of the two profit figures.
                double towETFBuyAmt = this.LKETFSecurity.CreationRedemptionUnit * this.Share * this.ETFBuyPrice;
                double towETFSellAmt = this.LKETFSecurity.CreationRedemptionUnit * this.Share * this.ETFSellPrice;
                allAmt = this.LKETFSecurity.CreationRedemptionUnit * etfMarketData.LastPrice;
                // An ETF on an exchange other than SSE or SZSE leaves every ETF-side fee at 0.
                if (this.LKETFSecurity.ExchangeID == ExchangeIDType.SSE)
                {
                    feeGG += (towETFBuyAmt * FundHedgeFeeData.Instance.SHFee5);
                    feeGSG += (towETFSellAmt * FundHedgeFeeData.Instance.SHFee6);
                    // This fee has a part scaled by units times Share divided by 1000 (Fee9 or
                    // Fee10) and a part scaled by allTrdePrice (Fee11 or Fee12).
                    feeYG += (((this.LKETFSecurity.CreationRedemptionUnit * this.Share) / 1000) * FundHedgeFeeData.Instance.SHFee9 + allTrdePrice * FundHedgeFeeData.Instance.SHFee11);
                    feeYSG += (((this.LKETFSecurity.CreationRedemptionUnit * this.Share) / 1000) * FundHedgeFeeData.Instance.SHFee10 + allTrdePrice * FundHedgeFeeData.Instance.SHFee12);

                }
                else if (this.LKETFSecurity.ExchangeID == ExchangeIDType.SZSE)
                {
                    feeGG += (towETFBuyAmt * FundHedgeFeeData.Instance.SZFee5);
                    feeGSG += (towETFSellAmt * FundHedgeFeeData.Instance.SZFee6);
                    feeYG += (((this.LKETFSecurity.CreationRedemptionUnit * this.Share) / 1000) * FundHedgeFeeData.Instance.SZFee9 + allTrdePrice * FundHedgeFeeData.Instance.SZFee11);
                    feeYSG += (((this.LKETFSecurity.CreationRedemptionUnit * this.Share) / 1000) * FundHedgeFeeData.Instance.SZFee10 + allTrdePrice * FundHedgeFeeData.Instance.SZFee12);
                }

                buyETFBidPrice = etfMarketData.BidPrice1.ToString("f3");
                sellETFAskPrice = etfMarketData.AskPrice1.ToString("f3");
                if (this.LKETFSecurity.CalcEstHedgeProfit)
                {
                    // zjlrTx is basket sell proceeds plus cash, minus the ETF buy cost and feeGG,
                    // feeZSG and feeYSG. For example, 1,005,000 + 2,000 − 1,000,000 − 1,500 =
                    // 5,500, shown as 5,500.00 with the current culture's separators.
                    zjlrTx = (basketSellAmount + (this.LKETFSecurity.EstimateCashComponent * this.Share) - towETFBuyAmt - (feeGG + feeZSG + feeYSG)).ToString("N2");
                    // yjlrTx mirrors zjlrTx: ETF sell proceeds minus basket buy cost plus cash,
                    // minus feeGSG, feeZG and feeYG.
                    yjlrTx = (towETFSellAmt - (basketBuyAmount + (this.LKETFSecurity.EstimateCashComponent * this.Share)) - (feeGSG + feeZG + feeYG)).ToString("N2");
                }
                else
                {
                    // When CalcEstHedgeProfit is off, both labels show dashes instead of a figure.
                    zjlrTx = "--";
                    yjlrTx = "--";
                }
                etfLastPrice = etfMarketData.LastPrice.ToString("f3");
                etfIOPV = etfMarketData.IOPV.ToString("f4");
            }
            // A second pass is needed because the deviation uses allAmt and allLastPrice, which
            // are only complete after every member has been summed.
            foreach (var etfBasket in dsList)
            {
                if ((etfMarketData != null) && (IsAllValidPrice))
                {

                    etfBasket.CalcCashDeviation(allAmt, allLastPrice);
                }
                else
                {
                    etfBasket.CashDeviation = 0;
                }
            }

            // Invoke runs the label and grid updates synchronously on the thread that owns the
            // control, so all computed values are final before it is called.
            this.Invoke(new EventHandler(delegate
            {
                // Amounts are shown in units of 10,000: 1,234,567 becomes "123.46" followed by the
                // unit character.
                this.lblBuyBasketMoney.Text = string.Format("{0:N2}万", basketBuyAmount / 10000);
                this.lblBuyBasketTradeMoney.Text = string.Format("{0:N2}万", buyTradeAmount / 10000);
                this.lblBuyBasketEstPrice.Text = estBuyPrice.ToString("f4");

                this.lblSellBasketMoney.Text = string.Format("{0:N2}万", basketSellAmount / 10000);
                this.lblSellBasketTradeMoney.Text = string.Format("{0:N2}万", sellTradeAmount / 10000);
                this.lblSellBasketEstPrice.Text = estSellPrice.ToString("f4");

                lblUpperLmtValue.Text = upperAmount.ToString("N2");
                lblLowerLmtValue.Text = lowerAmount.ToString("N2");
                lblSuspendValue.Text = suspendAmount.ToString("N2");
                lblReplaceValue.Text = replaceAmount.ToString("N2");

                this.lblBuyETFBidPrice.Text = buyETFBidPrice;
                this.lblSellETFAskPrice.Text = sellETFAskPrice;

                this.lblZheJiaLiRun.Text = zjlrTx;
                this.lblYiJiaLiRun.Text = yjlrTx;
                this.lblETFLastPrice.Text = etfLastPrice;
                this.lblETFIOPV.Text = etfIOPV;
                this.lblRtETFIOPV.Text = iopv.ToString("f4");

                // The same list instance is rebound and refreshed, so the member changes made
                // above appear in the grid.
                bsETFBasket.DataSource = dsList;
                bsETFBasket.ResetBindings(false);
                // The grid's first visible row is set back from topRowIndex after the rebind.
                this.gridViewETFBasket.TopRowIndex = topRowIndex;

                // Shows the local machine's current date, not a date taken from market data.
                lblTradingDay.Text = DateTime.Now.ToString("yyyy-MM-dd");

            }));

        }

    }
}
