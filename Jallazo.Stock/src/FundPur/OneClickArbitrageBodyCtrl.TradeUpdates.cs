/*
 * Follows a one-click ETF arbitrage from order, fill and fee updates and shows its progress in the
 * execution log and the trade grids. UpdateStockOrder keeps only the orders for the locked ETF in
 * curOrders, keyed by PrmKey, and sets isOrderUpdated. UpdateArbitrageFinishStatus matches those
 * orders against the three planned groups (the ETF order, the PurRed order and the basket orders)
 * and moves each group's flag from 0 to 1 (finished) or 2 (failed). DoTimerElapsed uses
 * isOrderUpdated to request fund details, which come back through UpdateToraOrderFundDetail as
 * fees for each step, and it rebinds the log grid when isLogUpdated is set. Most UI changes are
 * queued to the UI thread with BeginInvoke.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Jallazo.BizAdapter.ETFBasketApexPresenter;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : UserControl
    {
        /// <summary>
        /// Each group is checked only while its flag is 0, so after it reaches 1 or 2 no further
        /// log entries are written for it. The step label depends on IsPreArbitrage.
        /// </summary>
        private void UpdateArbitrageFinishStatus()
        {
            ArbitrageStep step = ArbitrageStep.None;

            // This snapshot serves only the basket section; the ETF and PurRed sections take their
            // own snapshots through their getters.
            List<AppToraOrderData> orders = curOrders.Values.ToList();
            if (etfOrderFinished == 0)
            {
                step = IsPreArbitrage ? ArbitrageStep.PreETFBuy : ArbitrageStep.SellETF;

                List<AppToraOrderData> filterOrders = GetETFOrders();

                if (filterOrders != null && filterOrders.Count > 0)
                {
                    // Several recorded orders can share the planned keys, so their volumes are
                    // summed. For example, a planned 1000 with matches trading 600 and 500 gives
                    // tradedVol 1100 and unTradedVol -100, which is clamped to 0, and the group is
                    // marked finished.
                    int tradedVol = filterOrders.Sum(x => x.VolumeTraded);
                    decimal tradedTov = filterOrders.Sum(x => x.Turnover);
                    int unTradedVol = curETFOrderField.VolumeTotalOriginal - tradedVol;

                    if (unTradedVol < 0)
                        unTradedVol = 0;

                    // The log entry shows traded volume, untraded volume and turnover formatted to
                    // two decimals.
                    UpdateExcuteLogTradeInfo(arbitrageType, step, ArbitrageStatus.Running,
                        $"已成交：{tradedVol}；未成交：{unTradedVol}；成交金额：{tradedTov.ToString("f2")}；");

                    if (tradedVol >= curETFOrderField.VolumeTotalOriginal)
                    {
                        UpdateExcuteLog(DateTime.Now, arbitrageType, step, ArbitrageStatus.Finished, "", false);
                        etfOrderFinished = 1;
                    }
                    else if (filterOrders.All(x => x.isErroOrder || x.OrderStatus == ORDER_STATUS.ORDER_STATUS_CANCELED))
                    {
                        UpdateExcuteLog(DateTime.Now, arbitrageType, step, ArbitrageStatus.Failed, filterOrders[0].StatusMsg, true);
                        etfOrderFinished = 2;
                    }
                }
            }

            if (etfPurRedFinished == 0)
            {
                step = IsPreArbitrage ? ArbitrageStep.ETFPur : ArbitrageStep.ETFRed;
                // Only the label of the amount changes between the two modes. The matching and the
                // rules below are the same as for the ETF order.
                string strMoneyTile = IsPreArbitrage ? "替代金额" : "赎回金额";

                List<AppToraOrderData> filterOrders = GetETFPurRedOrders();

                if (filterOrders!=null && filterOrders.Count>0)
                {
                    int tradedVol = filterOrders.Sum(x => x.VolumeTraded);
                    decimal tradedTov = filterOrders.Sum(x => x.Turnover);
                    int unTradedVol = curETFPurRedField.VolumeTotalOriginal - tradedVol;

                    if (unTradedVol<0)
                        unTradedVol = 0;

                    UpdateExcuteLogTradeInfo(arbitrageType, step, ArbitrageStatus.Running,
                        $"已成交：{tradedVol}；未成交：{unTradedVol}；{strMoneyTile}：{tradedTov.ToString("f2")}；");

                    if(tradedVol >= curETFPurRedField.VolumeTotalOriginal)
                    {
                        UpdateExcuteLog(DateTime.Now, arbitrageType, step, ArbitrageStatus.Finished, "", false);
                        etfPurRedFinished = 1;
                    }
                    else if (filterOrders.All(x => x.isErroOrder || x.OrderStatus == ORDER_STATUS.ORDER_STATUS_CANCELED))
                    {
                        UpdateExcuteLog(DateTime.Now, arbitrageType, step, ArbitrageStatus.Failed, filterOrders[0].StatusMsg,true);
                        etfPurRedFinished = 2;
                    }
                }
            }

            if (basketOrderFinished == 0)
            {
                // Basket lines are counted by cash-replacement status. The group finishes when
                // every line is fully traded.
                step = IsPreArbitrage ? ArbitrageStep.PreBasketSell : ArbitrageStep.BuyBasket;

                List<AppEtfArbActionMemberData> filterBasket = etfBasketSrc.FindAll(x => curBasketOrderField.Any(t => t.SecurityID == x.SecurityID && t.ExchangeID == x.ExchangeID));

                int allForbidden = 0;
                int allAllow = 0;
                int allForce = 0;
                int allCBAllow = 0;
                int allCBForce = 0;
                int finishForbidden = 0;
                int finishAllow = 0;
                int finishForce = 0;
                int finishCBAllow = 0;
                int finishCBForce = 0;

                bool allFinished = true;
                bool allTraded = true;
                decimal turnover = 0;

                curBasketOrderField.ForEach(t =>
                {
                    // An empty InvestorID or ShareholderID on the planned line works as a
                    // wildcard. All other keys must be equal.
                    List<AppToraOrderData> currentOrder = orders.FindAll(x => (x.InvestorID == t.InvestorID || string.IsNullOrEmpty(t.InvestorID))
                    && (x.ShareholderID == t.ShareholderID || string.IsNullOrEmpty(t.ShareholderID))
                    && x.SecurityID == t.SecurityID
                    && x.ExchangeID == t.ExchangeID
                    && x.Direction == t.Direction
                    && x.SInfo == t.SInfo);

                    // Turnover adds up over every basket line, whether or not that line is
                    // complete.
                    turnover += currentOrder?.Sum(x => x.Turnover) ?? 0;

                    // A line counts as traded once the summed fills of its matching orders reach
                    // its planned volume.
                    bool _isOrderTraded = currentOrder != null && currentOrder.Sum(x => x.VolumeTraded) >= t.VolumeTotalOriginal;

                    // The cash-replacement status is taken from the basket member with the same
                    // security and exchange.
                    var cashRep = etfBasketSrc.Find(x => t.SecurityID == x.SecurityID && t.ExchangeID == x.ExchangeID).ETFCurrenceReplaceStatus;

                    // A status outside '0'–'4' is counted in no bucket but still affects allTraded
                    // and allFinished.
                    switch (cashRep)
                    {
                        case '0': // 禁止
                            allForbidden++;
                            if (_isOrderTraded)
                                finishForbidden++;
                            break;
                        case '1': // 允许
                            allAllow++;
                            if (_isOrderTraded)
                                finishAllow++;
                            break;
                        case '2': // 必须
                            allForce++;
                            if (_isOrderTraded)
                                finishForce++;
                            break;
                        case '3': // 跨市退补
                            allCBAllow++;
                            if (_isOrderTraded)
                                finishCBAllow++;
                            break;
                        case '4': // 跨市必须
                            allCBForce++;
                            if (_isOrderTraded)
                                finishCBForce++;
                            break;
                    }

                    // allTraded needs every line traded. allFinished needs each line to be traded
                    // or to have at least one error or canceled order, so one failed order settles
                    // a line here, unlike the ETF stage. Example: of three lines, two traded and
                    // one with a canceled order gives allTraded false and allFinished true, so the
                    // flag becomes 2. If that third line has only live, untraded orders, both are
                    // false and the flag stays 0.
                    allTraded &= _isOrderTraded;
                    allFinished = allFinished && currentOrder != null &&
                    (_isOrderTraded || currentOrder.Any(x => x.isErroOrder || x.OrderStatus == ORDER_STATUS.ORDER_STATUS_CANCELED));
                });


                // With no planned basket lines the loop never runs and allTraded stays true. This
                // guard keeps an empty basket from being marked finished.
                if (curBasketOrderField.Count > 0)
                {
                    UpdateExcuteLogTradeInfo(arbitrageType, step, ArbitrageStatus.Running,
                        $"现金替代完成比例：禁止{finishForbidden}/{allForbidden}，允许{finishAllow}/{allAllow}，" +
                        $"必须{finishForce}/{allForce}，跨市退补{finishCBAllow}/{allCBAllow}，跨市必须{finishCBForce}/{allCBForce}；成交金额：{turnover.ToString("f2")}；");

                    if (allTraded)
                    {
                        UpdateExcuteLog(DateTime.Now, arbitrageType, step, ArbitrageStatus.Finished, "", false);
                        basketOrderFinished = 1;
                    }
                    else if (allFinished)
                    {
                        UpdateExcuteLog(DateTime.Now, arbitrageType, step, ArbitrageStatus.Failed, "存在成分股委托失败",true);
                        basketOrderFinished = 2;
                    }
                }
            }
        }

        /// <summary>
        /// Selects the stored orders that match the planned ETF order by the same key rule as the
        /// basket lines. FindAll returns an empty list, not null, when nothing matches.
        /// </summary>
        private List<AppToraOrderData> GetETFOrders()
        {
            List<AppToraOrderData> orders = curOrders.Values.ToList();

            return orders.FindAll(x => (x.InvestorID == curETFOrderField.InvestorID || string.IsNullOrEmpty(curETFOrderField.InvestorID))
            && (x.ShareholderID == curETFOrderField.ShareholderID || string.IsNullOrEmpty(curETFOrderField.ShareholderID))
            && x.SecurityID == curETFOrderField.SecurityID
            && x.ExchangeID == curETFOrderField.ExchangeID
            && x.Direction == curETFOrderField.Direction
            && x.SInfo == curETFOrderField.SInfo);
        }

        /// <summary>
        /// Same matching as GetETFOrders, against the planned PurRed order.
        /// </summary>
        private List<AppToraOrderData> GetETFPurRedOrders()
        {
            List<AppToraOrderData> orders = curOrders.Values.ToList();

            return orders.FindAll(x => (x.InvestorID == curETFPurRedField.InvestorID || string.IsNullOrEmpty(curETFPurRedField.InvestorID))
            && (x.ShareholderID == curETFPurRedField.ShareholderID || string.IsNullOrEmpty(curETFPurRedField.ShareholderID))
            && x.SecurityID == curETFPurRedField.SecurityID
            && x.ExchangeID == curETFPurRedField.ExchangeID
            && x.Direction == curETFPurRedField.Direction
            && x.SInfo == curETFPurRedField.SInfo);
        }

        /// <summary>
        /// Concatenates the matches for each planned basket line in order. An order that matches
        /// two lines appears twice.
        /// </summary>
        private List<AppToraOrderData> GetBasketOrders()
        {
            List<AppToraOrderData> orders = curOrders.Values.ToList();

            List<AppToraOrderData> filterOrders = new List<AppToraOrderData>();

            for (int i = 0; i < curBasketOrderField.Count; i++)
            {
                CTORATstpInputOrderField fld = curBasketOrderField[i];

                List<AppToraOrderData> currentOrder = orders.FindAll(x => (x.InvestorID == fld.InvestorID || string.IsNullOrEmpty(fld.InvestorID))
                && (x.ShareholderID == fld.ShareholderID || string.IsNullOrEmpty(fld.ShareholderID))
                && x.SecurityID == fld.SecurityID
                && x.ExchangeID == fld.ExchangeID
                && x.Direction == fld.Direction
                && x.SInfo == fld.SInfo);

                if (currentOrder != null)
                {
                    filterOrders.AddRange(currentOrder);
                }
            }

            return filterOrders;
        }

        /// <summary>
        /// Called with fund-detail data. For each of the three groups it adds the TotalFee of the
        /// first detail entry with the same FundKey as each matched order, and writes the sum to
        /// the log for that group's step. Orders with no detail entry add nothing. A group with no
        /// matched orders gets no fee entry.
        /// </summary>
        public void UpdateToraOrderFundDetail(List<AppToraOrderFundDetailData> data)
        {
            if (curOrders.Count <= 0)
                return;

            ArbitrageStep step = ArbitrageStep.None;
            // The lambdas below capture this single variable, so it is reset to 0 before each
            // group.
            double totalFee = 0;

            List<AppToraOrderData> etfFilterOrders = GetETFOrders();
            if (etfFilterOrders != null && etfFilterOrders.Count > 0)
            {
                step = IsPreArbitrage ? ArbitrageStep.PreETFBuy : ArbitrageStep.SellETF;

                etfFilterOrders.ForEach(x =>
                {
                    AppToraOrderFundDetailData fundDetailData = data.Find(t => t.FundKey == x.FundKey);
                    if (fundDetailData != null)
                        totalFee += fundDetailData.TotalFee;
                });

                UpdateExcuteLogFee(arbitrageType, step, ArbitrageStatus.Running, totalFee);
            }

            totalFee = 0;
            List<AppToraOrderData> purRedFilterOrders = GetETFPurRedOrders();
            if (purRedFilterOrders != null && purRedFilterOrders.Count > 0)
            {
                step = IsPreArbitrage ? ArbitrageStep.ETFPur : ArbitrageStep.ETFRed;

                purRedFilterOrders.ForEach(x =>
                {
                    AppToraOrderFundDetailData fundDetailData = data.Find(t => t.FundKey == x.FundKey);
                    if (fundDetailData != null)
                        totalFee += fundDetailData.TotalFee;
                });

                UpdateExcuteLogFee(arbitrageType, step, ArbitrageStatus.Running, totalFee);
            }

            totalFee = 0;

            List<AppToraOrderData> basketFilterOrders = GetBasketOrders();
            if (basketFilterOrders != null && basketFilterOrders.Count > 0)
            {
                step = IsPreArbitrage ? ArbitrageStep.PreBasketSell : ArbitrageStep.BuyBasket;

                basketFilterOrders.ForEach(x =>
                {
                    AppToraOrderFundDetailData fundDetailData = data.Find(t => t.FundKey == x.FundKey);
                    if (fundDetailData != null)
                        totalFee += fundDetailData.TotalFee;
                });

                UpdateExcuteLogFee(arbitrageType, step, ArbitrageStatus.Running, totalFee);
            }
        }


        /// <summary>
        /// Meant to run on a timer. Many order updates between two ticks lead to one fund-detail
        /// query, and many log changes lead to one grid rebind.
        /// </summary>
        public void DoTimerElapsed()
        {
            if (isOrderUpdated)
            {
                // The query is skipped while Global.CurDateInfoQryVwLoaded is true, but the flag
                // is still cleared, so those updates do not trigger a later query.
                if (!Global.CurDateInfoQryVwLoaded)
                {
                    presenter.QryStockOrderFundDetail();
                }

                isOrderUpdated = false;
            }

            if (isLogUpdated)
            {
                this.BeginInvoke(new Action(() => {
                    // Setting the source to null and then back forces the grid to reload the list.
                    // After that the newest row, the last one, is focused and the columns are
                    // refitted.
                    bsExecuteLog.DataSource = null;
                    bsExecuteLog.ResetBindings(false);
                    bsExecuteLog.DataSource = executeLogs;
                    bsExecuteLog.ResetBindings(false);

                    gridViewExecuteLog.FocusedRowHandle = (executeLogs.Count - 1);
                    gridViewExecuteLog.BestFitColumns();
                })
                );

                // The flag is cleared right after queuing the rebind, not inside it. A log change
                // that comes in before the queued action runs sets the flag again for the next
                // tick.
                isLogUpdated = false;
            }
        }

        public void UpdateAsset(List<AppAssetData> data)
        {
            tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.AssetPage);
        }

        public void UpdatePositions(List<AppCommonPositionData> data)
        {
            // Only positions whose DispPrmKey equals the ETF security key or the ETF key of a
            // target basket entry are shown. Nothing is updated when there is no basket or no
            // data.
            AppEtfBasketData[] aryEtfBasket = PresenterHelper.GetTargetEtfBasket(LKETFSecurity);

            if (aryEtfBasket != null && aryEtfBasket.Length > 0 && data != null && data.Count > 0)
            {
                List<AppEtfBasketData> ary_etf = aryEtfBasket.ToList();

                var data_etf = data.Where(x => ary_etf.Find(y => x.DispPrmKey == y.ETFSecurityIDPmKey || x.DispPrmKey == y.EtfPmKey) != null);

                if (data_etf != null)
                    tradeDispCtrl.UpdateDataSource(data_etf.ToList(), TradeDataDisplayPageType.PositionPage);
            }
        }

        /// <summary>
        /// Keeps only orders for the locked ETF. Under Apex login, IsETFAPEXOrderAuto extracts a
        /// code from SInfo that must equal the ETF security ID. Otherwise SInfo only needs to
        /// contain that ID.
        /// </summary>
        public void UpdateStockOrder(AppToraOrderData data)
        {
            if (Global.LoginApexSys)
            {
                var date = ETFBasketApexPresenter.IsETFAPEXOrderAuto(data.SInfo);
                if (LKETFSecurity != null && date == LKETFSecurity.ETFSecurityID)
                {
                    string prmKey = data.PrmKey;
                    isOrderUpdated = true;
                    // Keyed by PrmKey, so a later update of the same order replaces the earlier
                    // state that UpdateArbitrageFinishStatus reads.
                    curOrders[prmKey] = data;

                    zdcbPresenter.InsertToraOrderTask(data);

                    tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.OrderDetailsPage);
                }
            }
            else
            { 
                if (LKETFSecurity != null && data.SInfo.Contains(LKETFSecurity.ETFSecurityID))
                {
                    string prmKey = data.PrmKey;
                    isOrderUpdated = true;
                    curOrders[prmKey] = data;
                    zdcbPresenter.InsertToraOrderTask(data);
                    tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.OrderDetailsPage);
                }
            }
        }

        /// <summary>
        /// The full order list goes to the order page, while single order updates go to the
        /// order-details page.
        /// </summary>
        public void UpdateStockOrders(List<AppToraOrderData> data)
        {
            tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.OrderPage);
        }

        public void UpdateStockTrade(AppCommonFillData data)
        {
            // A fill is ignored unless its OrderSysId matches an order already held by
            // tradeDispCtrl.
            if (tradeDispCtrl.AllOrders.Find(x => x.OrderSysID == data.OrderSysId) == null)
            {
                return;
            }


            tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.OrderDetailsFillPage);


            // The progress totals are changed inside the UI-thread action, so fills are added one
            // at a time in the order they were queued.
            this.BeginInvoke(new Action(() => {
                if (ZDCBFlag)
                {
                    // Only buy fills count in pre-arbitrage mode, and only sell fills otherwise.
                    if (IsPreArbitrage && data.Direction == DIRECTION.DIRECTION_BUY)
                    {
                        _CurrentTradeSumVolume += data.FillAmount;
                        if (_CurentOrderVolume > 0)
                        {
                            // The cast truncates: 3000 of 4000 gives 75, while 2999 of 4000 gives
                            // 74, from 74.975. Fills beyond the order volume give more than 100.
                            _CurrentTradePer = (int)(((double)_CurrentTradeSumVolume / (double)_CurentOrderVolume) * 100);
                            zdcbPresenter._doRefshCurrntTradePer(_CurrentTradePer);
                            layoutControlItem5.Visibility = LayoutVisibility.Default;
                            lblInfo.Text = string.Format("当前完成比例:[{0}%]", _CurrentTradePer);
                        }
                    }

                    if (!IsPreArbitrage && data.Direction == DIRECTION.DIRECTION_SELL)
                    {
                        _CurrentTradeSumVolume += data.FillAmount;

                        if (_CurentOrderVolume > 0)
                        {
                            _CurrentTradePer = (int)(((double)_CurrentTradeSumVolume / (double)_CurentOrderVolume) * 100);
                            zdcbPresenter._doRefshCurrntTradePer(_CurrentTradePer);
                            layoutControlItem5.Visibility = LayoutVisibility.Default;
                            lblInfo.Text = string.Format("当前完成比例:[{0}%]", _CurrentTradePer);
                        }
                    }
                }
            }));
        }

        public void UpdateStockTrades(List<AppCommonFillData> data)
        {
            tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.OrderFillPage);
        }

        /// <summary>
        /// A count of zero or less during a basket step switches ZDCB off through the presenter and
        /// restores the one-click controls on the living-order grid. Here step is the control's
        /// field, not a local.
        /// </summary>
        public void UpdateDischangeOrderCount(int count)
        {
            if(count <= 0)
            {
                if(step == ArbitrageStep.BuyBasket || step == ArbitrageStep.SellBasket)//撤单情况下，终结执行该一键套利
                {
                    zdcbPresenter.SetZDCBFlag(false, 0);
                    this.BeginInvoke(new Action(() => {
                        tradeDispCtrl.livingOrderDisplayControl.SetGridCustomRowVisable(false);
                        tradeDispCtrl.livingOrderDisplayControl.SetOneClickOperateVisible(true);
                    }));
                }
            }

            if (ZDCBFlag)
            {
                this.BeginInvoke(new Action(() => {
                    layoutControlItem5.Visibility = LayoutVisibility.Default;
                    // The remaining count is shown only once the completion percentage reaches
                    // _Tradepercent.
                    if (_CurrentTradePer >= _Tradepercent)
                    {
                        lblInfo.Text = string.Format("当前完成比例:[{0}%]; 撤补股数:{1}", _CurrentTradePer, count);
                    }
                    else
                    {
                        lblInfo.Text = string.Format("当前完成比例:[{0}%]", _CurrentTradePer);
                    }
                }));
            }
        }

        public void UpdateRealTimeIOPV(AppSKETFIOPV data)
        {
            // An IOPV of 0 is shown as NA. Any other value is shown with four decimals.
            MethodInvoker invoker = new MethodInvoker(() =>
            {
                if (data.IOPV == 0)
                {
                    lblRtETFIOPV.Text = "NA";
                }
                else
                {
                    lblRtETFIOPV.Text = data.IOPV.ToString("f4");
                }
            });

            // The label change is handed to UpdateGuiByInvoker instead of being applied on the
            // calling thread.
            this.UpdateGuiByInvoker(invoker);
        }

        private void lcYJLRTip_MouseMove(object sender, MouseEventArgs e)
        {
        }

        public void SetNodeColVisible()
        { 
            // These five grids get their node column shown only in multi-node mode and hidden
            // otherwise.
            List<string> gridName = new List<string>()
            {
                "LivingOrder",
                "Order",
                "Trade",
                "Position",
                "ETF",
            };

            if (Global.IsSTKMultiNode)
            {
                tradeDispCtrl.SetNodeColumnVisible(gridName,true);
            }
            else
            {
                tradeDispCtrl.SetNodeColumnVisible(gridName, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from a finalizer, before
            // the base class cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
