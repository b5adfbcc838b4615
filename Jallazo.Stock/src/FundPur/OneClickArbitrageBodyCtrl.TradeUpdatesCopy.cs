/*
 * Tracks a one-click ETF arbitrage as order, fill, fee and IOPV updates arrive, and writes its
 * progress into the execution log and the trade displays. UpdateStockOrder keeps only orders for
 * the current ETF in curOrders, keyed by PrmKey, and raises isOrderUpdated.
 * UpdateArbitrageFinishStatus and UpdateToraOrderFundDetail match those orders against three
 * prepared order templates to get traded volume, turnover and fees for each leg: the ETF order
 * (curETFOrderField), the purchase/redemption order (curETFPurRedField) and the basket components
 * (curBasketOrderField). DoTimerElapsed polls the isOrderUpdated and isLogUpdated flags to request
 * fee details and rebind the log grid. Fill updates drive the completion percentage shown while
 * ZDCBFlag is set, and UpdateDischangeOrderCount turns that mode off once no orders remain in a
 * basket step.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Windows.Forms;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Data;
using DevExpress.Data.Summary;
using System.Reflection;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Each leg has a flag: 0x00 pending, 0x01 finished, 0x02 failed. A leg is checked only
        /// while its flag is 0x00, so its Finished or Failed log entry is written once and later
        /// calls leave that leg alone.
        /// </summary>
        void UpdateArbitrageFinishStatus()
        {
            ArbitrageStep step = ArbitrageStep.None;

            // One snapshot of the tracked orders is taken here and used for the basket component
            // matching below.
            List<AppToraOrderData> orders = curOrders.Values.ToList();

            // 检查ETF订单
            if (etfOrderFinished == 0x00)
            {
                // The step depends on IsPreArbitrage, so the same check serves both the
                // pre-arbitrage and the next-arbitrage phase.
                step = IsPreArbitrage ? ArbitrageStep.PreArbitrageETFOrderFinished : ArbitrageStep.NextArbitrageETFOrderFinished;
                {
                    List<AppToraOrderData> etfOrders = GetETFOrders();
                    if (etfOrders != null && etfOrders.Count > 0)
                    {
                        // Volume and turnover are summed over every matching order, not just the
                        // latest, so resubmitted orders for the same template add to the total.
                        var volume = etfOrders.Sum(x => x.VolumeTraded);
                        var money = etfOrders.Sum(x => x.Turnover);
                        // Example: the template has VolumeTotalOriginal 1,000,000 and the matching
                        // orders have traded 600,000, so 400,000 is reported as untraded.
                        var volumeLast = curETFOrderField.VolumeTotalOriginal - volume;
                        // Clamped so that an over-fill reports 0 remaining instead of a negative
                        // number.
                        if (volumeLast < 0) volumeLast = 0;
                        UpdateExcuteLogTradeInfo(arbitrageType, step, ArbitrageStatus.Running, $"已成交：{volume}；未成交：{volumeLast}；成交金额：{money.ToString("f2")}；");
                        // A template volume of zero or less counts as finished as soon as any
                        // matching order exists.
                        if (volume >= curETFOrderField.VolumeTotalOriginal)
                        {
                            UpdateExcuteLog(DateTime.Now, arbitrageType, step, ArbitrageStatus.Finished);
                            etfOrderFinished = 0x01;
                        }
                        else if (etfOrders.All(x => x.isErroOrder || x.OrderStatus == (char)OrderStatusType.Cancelled))
                        {
                            // Failure needs every matching order to be an error or cancelled. A
                            // cancelled order next to a live partial one keeps the leg pending.
                            // The first order's StatusMsg is used as the reason.
                            UpdateExcuteLog(DateTime.Now, arbitrageType, step, ArbitrageStatus.Failed, etfOrders[0].StatusMsg, true);
                            etfOrderFinished = 0x02;
                        }
                    }
                }
            }

            // 检查ETF申赎订单
            if (etfPurRedFinished == 0x00)
            {
                step = IsPreArbitrage ? ArbitrageStep.PreArbitrageETFPurRedFinished : ArbitrageStep.NextArbitrageETFPurRedFinished;
                // Only the label of the amount in the progress text changes between the two
                // phases.
                var noun = IsPreArbitrage ? "替代" : "赎回";
                List<AppToraOrderData> etfPurRedOrders = GetETFPurRedOrders();
                if (etfPurRedOrders != null && etfPurRedOrders.Count > 0)
                {
                    var volume = etfPurRedOrders.Sum(x => x.VolumeTraded);
                    var money = etfPurRedOrders.Sum(x => x.Turnover);
                    var volumeLast = curETFPurRedField.VolumeTotalOriginal - volume;
                    if (volumeLast < 0) volumeLast = 0;
                    UpdateExcuteLogTradeInfo(arbitrageType, step, ArbitrageStatus.Running, $"已成交：{volume}；未成交：{volumeLast}；{noun}金额：{money.ToString("f2")}；");
                    if (volume >= curETFPurRedField.VolumeTotalOriginal)
                    {
                        UpdateExcuteLog(DateTime.Now, arbitrageType, step, ArbitrageStatus.Finished);
                        etfPurRedFinished = 0x01;
                    }
                    else if (etfPurRedOrders.All(x => x.isErroOrder || x.OrderStatus == (char)OrderStatusType.Cancelled))
                    {
                        UpdateExcuteLog(DateTime.Now, arbitrageType, step, ArbitrageStatus.Failed, etfPurRedOrders[0].StatusMsg, true);
                        etfPurRedFinished = 0x02;
                    }
                }
            }

            if (basketOrderFinished == 0x00)
            {
                step = IsPreArbitrage ? ArbitrageStep.PreArbitrageBasketOrderFinished : ArbitrageStep.NextArbitrageBasketOrderFinished;
                {
                    etfBasketSrc.FindAll(x => curBasketOrderField.Any(t => t.SecurityID == ((AppEtfBasketData)x).SecurityID && t.ExchangeID == ((AppEtfBasketData)x).ExchangeID));
                    // Components are split by the ETFCurrenceReplaceStatus of their basket entry.
                    // The all* counters count components in each category, and the finish*
                    // counters count those fully traded, giving text such as 3/5 for a category.
                    int allForbidden = 0, allAllow = 0, allForce = 0, allCBAllow = 0, allCBForce = 0;
                    int finishForbidden = 0, finishAllow = 0, finishForce = 0, finishCBAllow = 0, finishCBForce = 0;

                    // allTraded needs every component fully traded. allFinished needs every
                    // component to be either fully traded or to have at least one error or
                    // cancelled order. A component with no matching orders keeps allFinished false
                    // unless its template volume is zero or less.
                    bool allFinished = true;
                    bool allTraded = true;
                    decimal turnover = decimal.Zero;
                    curBasketOrderField.ForEach(t =>
                    {
                        // This uses the same matching rule as GetETFOrders: an empty InvestorID or
                        // ShareholderID on the template matches any value.
                        List<AppToraOrderData> orderFld = orders.FindAll(x => ((x.InvestorID == t.InvestorID || string.IsNullOrEmpty(t.InvestorID)) &&
                                   (x.ShareholderID == t.ShareholderID || string.IsNullOrEmpty(t.ShareholderID)) &&
                                   x.SecurityID == t.SecurityID && x.ExchangeID == t.ExchangeID && x.Direction == t.Direction &&
                                   x.SInfo == t.SInfo));

                        turnover += orderFld == null ? decimal.Zero : orderFld.Sum(x => x.Turnover);
                        bool isOrderTraded = orderFld != null && (orderFld.Sum(x => x.VolumeTraded) >= t.VolumeTotalOriginal);
                        // The basket entry is found by SecurityID and ExchangeID. A status outside
                        // the five cases adds to no counter but still affects allTraded and
                        // allFinished.
                        switch (((AppEtfBasketData)etfBasketSrc.Find(x => t.SecurityID == ((AppEtfBasketData)x).SecurityID && t.ExchangeID == ((AppEtfBasketData)x).ExchangeID)).ETFCurrenceReplaceStatus)
                        {
                            case (char)EtfCashDepositStatus.Forbidden:
                                allForbidden++;
                                if (isOrderTraded) finishForbidden++;
                                break;
                            case (char)EtfCashDepositStatus.Allow:
                                allAllow++;
                                if (isOrderTraded) finishAllow++;
                                break;
                            case (char)EtfCashDepositStatus.Force:
                                allForce++;
                                if (isOrderTraded) finishForce++;
                                break;
                            case (char)EtfCashDepositStatus.CrossMarketAllow:
                                allCBAllow++;
                                if (isOrderTraded) finishCBAllow++;
                                break;
                            case (char)EtfCashDepositStatus.CrossMarketForce:
                                allCBForce++;
                                if (isOrderTraded) finishCBForce++;
                                break;
                        }
                        allTraded &= isOrderTraded;
                        allFinished = allFinished && (orderFld != null && (isOrderTraded || orderFld.Any(x => x.isErroOrder || x.OrderStatus == (char)OrderStatusType.Cancelled)));
                    });
                    // With no basket templates nothing is logged and the leg stays pending, even
                    // though allTraded is still true.
                    if (curBasketOrderField.Count > 0)
                    {
                        UpdateExcuteLogTradeInfo(arbitrageType, step, ArbitrageStatus.Running, $"现金替代完成比例：" +
                            $"禁止{finishForbidden}/{allForbidden}，允许{finishAllow}/{allAllow}，" +
                            $"必须{finishForce}/{allForce}，跨市退补{finishCBAllow}/{allCBAllow}，跨市必须{finishCBForce}/{allCBForce}；" +
                            $"成交金额：{turnover.ToString("f2")}；");

                        // Success is tested before failure, so a leg that is fully traded is never
                        // marked failed.
                        if (allTraded)
                        {
                            UpdateExcuteLog(DateTime.Now, arbitrageType, step, ArbitrageStatus.Finished);
                            basketOrderFinished = 0x01;
                        }
                        else if (allFinished)
                        {
                            // Failed means nothing is left running but at least one component is
                            // not fully traded.
                            UpdateExcuteLog(DateTime.Now, arbitrageType, step, ArbitrageStatus.Failed, "存在成分股委托失败", true);
                            basketOrderFinished = 0x02;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new list of the tracked orders that match the ETF order template. An empty
        /// InvestorID or ShareholderID on the template acts as a wildcard. SecurityID, ExchangeID,
        /// Direction and SInfo must match exactly. The list is empty when nothing matches.
        /// </summary>
        List<AppToraOrderData> GetETFOrders()
        {
            return curOrders.Values.ToList().FindAll(
            x => ((x.InvestorID == curETFOrderField.InvestorID || string.IsNullOrEmpty(curETFOrderField.InvestorID)) &&
             (x.ShareholderID == curETFOrderField.ShareholderID || string.IsNullOrEmpty(curETFOrderField.ShareholderID)) &&
             x.SecurityID == curETFOrderField.SecurityID && x.ExchangeID == curETFOrderField.ExchangeID && x.Direction == curETFOrderField.Direction &&
             x.SInfo == curETFOrderField.SInfo));
        }

        /// <summary>
        /// Same matching rule as GetETFOrders, applied to the purchase/redemption template.
        /// </summary>
        List<AppToraOrderData> GetETFPurRedOrders()
        {

            return curOrders.Values.ToList().FindAll(
               x => ((x.InvestorID == curETFPurRedField.InvestorID || string.IsNullOrEmpty(curETFPurRedField.InvestorID)) &&
                (x.ShareholderID == curETFPurRedField.ShareholderID || string.IsNullOrEmpty(curETFPurRedField.ShareholderID)) &&
                x.SecurityID == curETFPurRedField.SecurityID && x.ExchangeID == curETFPurRedField.ExchangeID && x.Direction == curETFPurRedField.Direction &&
                x.SInfo == curETFPurRedField.SInfo));
        }

        /// <summary>
        /// Joins the matches of each basket template in template order. An order that matches more
        /// than one template is added once for each template it matches.
        /// </summary>
        List<AppToraOrderData> GetBasketOrders()
        {
            List<AppToraOrderData> src = curOrders.Values.ToList();
            List<AppToraOrderData> result = new List<AppToraOrderData>();
            for (int i = 0; i < curBasketOrderField.Count; i++)
            {
                CTORATstpInputOrderField fld = curBasketOrderField[i];
                var obj = src.FindAll(
                x => ((x.InvestorID == fld.InvestorID || string.IsNullOrEmpty(fld.InvestorID)) &&
                 (x.ShareholderID == fld.ShareholderID || string.IsNullOrEmpty(fld.ShareholderID)) &&
                 x.SecurityID == fld.SecurityID && x.ExchangeID == fld.ExchangeID && x.Direction == fld.Direction &&
                 x.SInfo == fld.SInfo));
                if (obj != null) result.AddRange(obj);
            }
            return result;
        }

        /// <summary>
        /// 更新费用
        /// </summary>
        /// <param name="data"></param>
        public void UpdateToraOrderFundDetail(List<AppToraOrderFundDetailData> data)
        {
            // Nothing is logged until at least one relevant order has been received.
            if (curOrders.Count <= 0) return;

            var step = ArbitrageStep.None;
            // totalFee is shared by the lambdas below and reset before each leg, so fees never
            // carry over from one leg into the next.
            double totalFee = 0;
            {
                List<AppToraOrderData> etfOrders = GetETFOrders();
                if (etfOrders != null && etfOrders.Count > 0)
                {
                    // The step values are the same as in UpdateArbitrageFinishStatus, so fees
                    // attach to the same steps as the trade progress.
                    step = IsPreArbitrage ? ArbitrageStep.PreArbitrageETFOrderFinished : ArbitrageStep.NextArbitrageETFOrderFinished;
                    etfOrders.ForEach(x =>
                    {
                        // Fee entries are matched to orders by FundKey. An order without an entry
                        // adds nothing, and when several entries share a key only the first found
                        // is used.
                        var info = data.Find(t => t.FundKey == x.FundKey);
                        if (info is not null)
                            totalFee += info.TotalFee;
                    });
                    UpdateExcuteLogFee(arbitrageType, step, ArbitrageStatus.Running, totalFee);
                }
            }

            {
                totalFee = 0;
                List<AppToraOrderData> etfPurRedOrders = GetETFPurRedOrders();
                if (etfPurRedOrders != null && etfPurRedOrders.Count > 0)
                {
                    step = IsPreArbitrage ? ArbitrageStep.PreArbitrageETFPurRedFinished : ArbitrageStep.NextArbitrageETFPurRedFinished;

                    etfPurRedOrders.ForEach(x =>
                    {
                        var info = data.Find(t => t.FundKey == x.FundKey);
                        if (info is not null)
                            totalFee += info.TotalFee;
                    });
                    UpdateExcuteLogFee(arbitrageType, step, ArbitrageStatus.Running, totalFee);
                }
            }

            {
                totalFee = 0;
                List<AppToraOrderData> basketOrders = GetBasketOrders();
                if (basketOrders != null && basketOrders.Count > 0)
                {
                    step = IsPreArbitrage ? ArbitrageStep.PreArbitrageBasketOrderFinished : ArbitrageStep.NextArbitrageBasketOrderFinished;

                    basketOrders.ForEach(x =>
                    {
                        var info = data.Find(t => t.FundKey == x.FundKey);
                        if (info is not null)
                            totalFee += info.TotalFee;
                    });
                    UpdateExcuteLogFee(arbitrageType, step, ArbitrageStatus.Running, totalFee);
                }
            }
        }

        /// <summary>
        /// Runs on each timer tick and acts only on flags set since the last tick. Many order or
        /// log updates between ticks therefore cause one fee query and one grid refresh.
        /// </summary>
        public void DoTimerElapsed()
        {
            if (isOrderUpdated)
            {
                // 当查询组合资产信息时，先更新缓存中的费用
                if (!Global.CurDateInfoQryVwLoaded)
                {
                    // The fee query is skipped while Global.CurDateInfoQryVwLoaded is set.
                    presenter.QryStockOrderFundDetail();
                }
                // The flag is cleared even when the query was skipped, so those order updates do
                // not trigger a query on a later tick.
                isOrderUpdated = false;
            }

            if (isLogUpdated)
            {
                // The grid work is posted to the UI thread, and isLogUpdated is cleared right away
                // without waiting for it to run.
                this.BeginInvoke(new Action(() =>
                {
                    // BindingSource ignores being assigned the DataSource it already holds.
                    // Setting null first forces it to re-read executeLogs.
                    this.bsExecuteLog.DataSource = null;
                    this.bsExecuteLog.ResetBindings(false);
                    this.bsExecuteLog.DataSource = this.executeLogs;
                    this.bsExecuteLog.ResetBindings(false);
                    // Focuses the newest log row and refits the columns to the new content.
                    this.gridViewExecuteLog.FocusedRowHandle = this.executeLogs.Count - 1;
                    this.gridViewExecuteLog.BestFitColumns();
                }));
                isLogUpdated = false;
            }
        }

        public void UpdateAsset(List<AppAssetData> data)
        {
            // Asset data is passed straight to the asset page.
            this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.Assets);
        }

        public void UpdatePositions(List<AppCommonPositionData> data)
        {
            // Positions are shown only for the target ETF basket of LKETFSecurity. Without a
            // basket, the method returns and the display is left unchanged.
            var ary_etf = PresenterHelper.GetTargetEtfBasket(LKETFSecurity);
            if (ary_etf == null || ary_etf.Length == 0)
                return;

            if (data != null && data.Count > 0)
            {
                // A position is kept when its DispPrmKey equals the ETFSecurityIDPmKey or the
                // EtfPmKey of any basket entry. Null or empty input also leaves the display
                // unchanged.
                var match = data.Where(x => ary_etf.ToList().Find(y => x.DispPrmKey == y.ETFSecurityIDPmKey || x.DispPrmKey == y.EtfPmKey) != null);
                if (match != null)
                {
                    this.tradeDispCtrl.UpdateDataSource(match.ToList(), TradeDataDisplayPageType.PositionStock);
                }
            }
        }

        /// <summary>
        /// 刷新委托
        /// </summary>
        /// <param name="data"></param>
        public void UpdateStockOrder(AppToraOrderData data)
        {
            // 仅处理相关的ETF代码委托，过滤其他委托
            if (Global.LoginApexSys)
            {
                // apex系统
                if (LKETFSecurity != null && ETFBasketApexPresenter.IsETFAPEXOrderAuto(data.SInfo) == LKETFSecurity.ETFSecurityID)
                {
                    // On the Apex path, an order is relevant when IsETFAPEXOrderAuto applied to
                    // its SInfo equals the ETF code. Storing by PrmKey replaces the earlier state
                    // of the same order, so the leg totals always use its latest VolumeTraded and
                    // Turnover.
                    this.isOrderUpdated = true;
                    this.curOrders[data.PrmKey] = data;
                    this.zdcbPresenter.InsertToraOrderTask(data);

                    this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.OrdersStock);
                }
            }
            else
            {
                // tora 系统
                if (LKETFSecurity != null && data.SInfo.Contains(LKETFSecurity.ETFSecurityID))
                {
                    // On the Tora path, an order is relevant when SInfo contains the ETF code as a
                    // substring. The steps after the test are the same as on the Apex path.
                    this.isOrderUpdated = true;
                    this.curOrders[data.PrmKey] = data;
                    this.zdcbPresenter.InsertToraOrderTask(data);

                    this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.OrdersStock);
                }
            }
        }

        public void UpdateStockOrders(List<AppToraOrderData> data)
        {
            this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.AllOrdersStock);
        }

        public void UpdateStockTrade(AppCommonFillData data)
        {
            // Fills whose OrderSysId matches no order in tradeDispCtrl.AllOrders are dropped, so
            // they are neither displayed nor counted.
            var orderInfo = this.tradeDispCtrl.AllOrders.Find(x => x.OrderSysID == data.OrderSysId);
            if (orderInfo != null)
            {
                this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.TardesStock);
            }
            else
            {
                return;
            }
            // The progress counters are updated inside the delegate run on the UI thread.
            this.BeginInvoke(new Action(() =>
            {
                if (ZDCBFlag)
                {
                    // During pre-arbitrage only buy fills count toward progress. Otherwise only
                    // sell fills count.
                    if (IsPreArbitrage && data.Direction == DirectionType.Buy)
                    {
                        _CurrentTradeSumVolume += data.FillAmount;
                        if (_CurentOrderVolume > 0)
                        {
                            // Example: 2,500 filled against _CurentOrderVolume 10,000 gives 25,
                            // and 2,599 also gives 25 because the cast truncates. The value can
                            // pass 100 if fills exceed the order volume. The check above avoids
                            // dividing by zero.
                            _CurrentTradePer = (int)(((double)_CurrentTradeSumVolume / _CurentOrderVolume) * 100);
                            zdcbPresenter._doRefshCurrntTradePer(_CurrentTradePer);
                            layoutControlItem5.Visibility = LayoutVisibility.Always;
                            lblInfo.Text = $"当前完成比例:[{_CurrentTradePer}%]";
                        }
                    }

                    if (!IsPreArbitrage && data.Direction == DirectionType.Sell)
                    {
                        _CurrentTradeSumVolume += data.FillAmount;
                        if (_CurentOrderVolume > 0)
                        {
                            _CurrentTradePer = (int)(((double)_CurrentTradeSumVolume / _CurentOrderVolume) * 100);
                            zdcbPresenter._doRefshCurrntTradePer(_CurrentTradePer);
                            layoutControlItem5.Visibility = LayoutVisibility.Always;
                            lblInfo.Text = $"当前完成比例:[{_CurrentTradePer}%]";
                        }
                    }
                }
            }));

        }

        public void UpdateStockTrades(List<AppCommonFillData> data)
        {
            this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.AllTradesStock);
        }

        #region  一键套利 篮子更改逻辑
        /// <summary>
        /// When the count falls to zero or below during the BuyBasket or SellBasket step, the mode
        /// is switched off with SetZDCBFlag(false, 0). The grid then hides its custom rows and
        /// shows the one-click operations again.
        /// </summary>
        public void UpdateDischangeOrderCount(int count)
        {
            if (count <= 0)
            {
                // step here is the control's field, not the local variable of
                // UpdateArbitrageFinishStatus.
                if (step == ArbitrageStep.BuyBasket || step == ArbitrageStep.SellBasket)
                {
                    zdcbPresenter.SetZDCBFlag(false, 0);
                    this.BeginInvoke(new Action(() =>
                    {
                        tradeDispCtrl.livingOrderDisplayControl.SetGridCustomRowVisable(false);
                        tradeDispCtrl.livingOrderDisplayControl.SetOneClickOperateVisible(true);
                    }));
                }
            }
            if (ZDCBFlag)
            {
                this.BeginInvoke(new Action(() =>
                {
                    layoutControlItem5.Visibility = LayoutVisibility.Always;
                    // The count is appended only once the completion percentage has reached
                    // _Tradepercent.
                    if (_CurrentTradePer >= _Tradepercent)
                    {
                        lblInfo.Text = $"当前完成比例:[{_CurrentTradePer}%]; 撤补股数:{count}";
                    }
                    else
                    {
                        lblInfo.Text = $"当前完成比例:[{_CurrentTradePer}%]";
                    }
                }));
            }
        }
        #endregion

        public void UpdateRealTimeIOPV(AppSKETFIOPV data)
        {
            MethodInvoker invoker = new MethodInvoker(() =>
            {
                var objTarget = data;
                var d = objTarget.IOPV;
                // An IOPV of zero is shown as NA, and any other value with four decimals.
                if (d == 0)
                    lblRtETFIOPV.Text = "NA";
                else
                    lblRtETFIOPV.Text = objTarget.IOPV.ToString("f4");
            });
            // The label update is passed to UpdateGuiByInvoker as a delegate rather than run
            // directly.
            this.UpdateGuiByInvoker(invoker);
        }

        private void lcYJLRTip_MouseMove(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// The designer components are released only on explicit disposal (disposing true). The
        /// finalizer path only calls the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
