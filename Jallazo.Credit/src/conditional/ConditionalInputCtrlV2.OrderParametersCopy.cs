/*
 * Turns the conditional-order panel's inputs into CondOrderInputParam records and raises
 * OnCreateCondOrder with them. The insert button sends the cancel direction to DoCondOrderCancel,
 * which checks the time window, trigger settings and chosen orders, then builds one record per
 * order to cancel through MakeupCondOrderInputParam. MakeupCondOrderBasketInputParam builds a
 * record from a security ID and exchange string, working out price, volume and condition price
 * through the presenter. Smaller helpers turn spin-edit values into cross, rebound and tick
 * prices, refresh dependent fields when a security is chosen, and fill or clear the protect-price
 * box.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        #region 按键实现

        /// <summary>
        /// Sends the click by the panel's current direction: only DirectionCancel goes to the
        /// cancel path, and every other direction, buy or sell, goes through DoCondOrderInsert.
        /// </summary>
        private void BtnInsert_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.condOrderDirection == Common4.TTORATstpDirectionType.DirectionCancel)
            {
                DoCondOrderCancel(this.condOrderDirection);
            }
            else
            {
                DoCondOrderInsert(this.condOrderDirection);
            }
        }

        /// <summary>
        /// Checks the inputs and builds cancel-type conditional orders, then raises
        /// OnCreateCondOrder once with the whole list. Basket mode takes the orders from the rows
        /// selected in the cancel grid, and single mode takes one order from the cancel lookup. Any
        /// failed check shows a message box and returns before the event is raised.
        /// </summary>
        public void DoCondOrderCancel(Common4.TTORATstpDirectionType stockDirectionType)
        {
            // The unboxing casts throw if either time editor holds null or a non-DateTime value,
            // so both editors must have a value before this runs.
            var stm = (DateTime)teStartTime.EditValue;
            var etm = (DateTime)teEndTime.EditValue;

            // Rebuilding each value from its HH:mm:ss text keeps only the time of day on today's
            // date and drops fractions of a second. For example, a start of 09:30:15.500 on any
            // date becomes today at 09:30:15, so the comparisons with DateTime.Now below compare
            // times within the same day.
            stm = DateTime.Parse(stm.ToString("HH:mm:ss"));
            etm = DateTime.Parse(etm.ToString("HH:mm:ss"));
            // Timer triggers skip this window check. Other triggers are rejected if the window has
            // already ended or if start is not before end, so 10:00 to 10:00 fails.
            if (CurCondTrgType != CondTriggerType.CtTimer)
            {
                if (etm < DateTime.Now || stm >= etm)
                {
                    MessageBox.Show("无效的生效时间");
                    return;
                }
            }

            var ciList = new List<CondOrderInputParam>();
            if (isBasket)
            {
                var sec = this.LKCreditSecurity;
                if (sec == null)
                {
                    System.Windows.Forms.MessageBox.Show("无效的合约");
                    return;
                }

                // A failed parse leaves 0. In basket mode that value is used as both the condition
                // price and the rate, with no positive-price check.
                double parsedTriggerPrice;
                double.TryParse(this.teTriggerPrice.Text, out parsedTriggerPrice);

                // Passed as condPrice2, which MakeupCondOrderInputParam only copies into
                // AppendConditionPrice for the RetNo stop-loss and take-profit triggers.
                double volume = double.MinValue;
                int queVolume = 0;
                // The default append condition 'c' is only changed to 'b' by the
                // open-interest-decline branch. MakeupCondOrderInputParam reads it only for the
                // RetNo and open-interest trigger types.
                char appendConditionType = 'c';
                var condType = Common4.TTORATstpContingentConditionType.TcImmediately;
                DateTime trgTime = DateTime.MinValue;
                if (CurCondTrgType == CondTriggerType.CtTimer)
                {
                    condType = Common4.TTORATstpContingentConditionType.TcTimer;
                    trgTime = (DateTime)teTriggerTime.EditValue;

                    // The trigger time is compared with the full current DateTime, date included,
                    // so it must lie in the future as the editor holds it.
                    if (DateTime.Now >= trgTime)
                    {
                        MessageBox.Show("触发时间不能早于当前时间");
                        return;
                    }
                }
                else
                {
                    if (this.condOrderType == CondOrderType.PriceCond)
                    {
                        // SelectedIndex must be a valid index into priceTriggerTypes. A combo with
                        // nothing selected would index at -1.
                        condType = this.priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                    }
                    else if (CurCondTrgType == CondTriggerType.CtOpenInterestDecline)//片段式//屏蔽撤单
                    {
                        condType = Common4.TTORATstpContingentConditionType.TcOpenInterestLessThanUserValue;
                        appendConditionType = 'b';
                        int.TryParse(this.teQueVolume.Text, out queVolume);
                    }

                    // A blank trigger text is only rejected when the base price is a raise rate
                    // and the trigger type is not a limit type. Otherwise a blank text goes
                    // through as 0.
                    if (!CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType) && CondBasePriceType == CondBasePriceType.CbRaiseRate && string.IsNullOrWhiteSpace(this.teTriggerPrice.Text))
                    {
                        MessageBox.Show("请指定幅度");
                        return;
                    }
                }

                // The order price type is always looked up for the stock_sale direction, whatever
                // stockDirectionType the caller passed.
                var tgtOrderPriceTypeData = PresenterHelper.GetOrderPriceType(sec, ApiCreditDirectionType.stock_sale);
                // With FiveLevelPrice, MakeupCondOrderInputParam stores this type and leaves
                // PriceTicks unset, so the 0 passed for priceTicks has no effect.
                var trgOrderPriceType = Common4.TTORATstpTriggerOrderPriceTypeType.FiveLevelPrice;
                var selectedRowHandles = this.glue_CancelOrderGridView.GetSelectedRows();
                if (selectedRowHandles.Length == 0)
                {
                    MessageBox.Show("撤单编号不能为空");
                    return;
                }
                // The projection runs lazily, once per row as the loop below reads it. A row
                // without a PrmKey cell value gives null, which matches an order only if that
                // order's PrmKey is also null.
                var prmKeys = selectedRowHandles.Select(r => { return glue_CancelOrderGridView.GetRowCellValue(r, "PrmKey")?.ToString(); });
                foreach (var prmKey in prmKeys)
                {
                    // Reloads the full order list for every selected key and takes the first order
                    // whose PrmKey matches.
                    var order = this.presenter.LoadAllOrders().Find(m => { return m.PrmKey == prmKey; });
                    // Each cancellable order gives one record carrying its own OrderSysID,
                    // direction, price and unsettled volume. The record's volume is
                    // VolumeUnsettled, not a value typed in the panel.
                    if (order != null && order.Cancellable())
                    {
                        var cancelOrderSysId = order.OrderSysID;
                        var cancelOrderDirection = order.Direction;
                        var orderPrice = order.Price;
                        var orderVolume = order.VolumeUnsettled;
                        CondOrderInputParam ciParam = MakeupCondOrderInputParam(sec, stockDirectionType, condType,
                            parsedTriggerPrice, tgtOrderPriceTypeData, orderVolume, orderPrice, trgTime,
                            appendConditionType, volume, trgOrderPriceType, 0, CondBasePriceType, parsedTriggerPrice,
                            queVolume, stm, etm, cancelOrderSysId, cancelOrderDirection
                        );
                        ciList.Add(ciParam);
                    }
                    else if (order != null)
                    {
                        System.Windows.Forms.MessageBox.Show("无效的撤单编号 " + order.OrderSysID);
                    }
                }
            }
            else
            {
                var sec = this.LKCreditSecurity;
                if (sec == null)
                {
                    System.Windows.Forms.MessageBox.Show("无效的合约");
                    return;
                }

                double parsedTriggerPrice;
                double.TryParse(this.teTriggerPrice.Text, out parsedTriggerPrice);
                // The typed value is saved as the rate before parsedTriggerPrice may be replaced
                // below. For example, typing 3 under an open-interest trigger sends rate 3, while
                // the condition price becomes the security's LowerLimitPrice.
                double rate = parsedTriggerPrice;

                double volume = double.MinValue;
                int queVolume = 0;
                char appendConditionType = 'c';
                var condType = Common4.TTORATstpContingentConditionType.TcImmediately;
                DateTime trgTime = DateTime.MinValue;
                if (CurCondTrgType == CondTriggerType.CtTimer)
                {
                    condType = Common4.TTORATstpContingentConditionType.TcTimer;
                    trgTime = (DateTime)teTriggerTime.EditValue;

                    if (DateTime.Now >= trgTime)
                    {
                        MessageBox.Show("触发时间不能早于当前时间");
                        return;
                    }
                }
                else
                {
                    if (this.condOrderType == CondOrderType.PriceCond)
                    {
                        // Price-condition orders take the control's stored triggerPrice instead of
                        // the parsed text.
                        parsedTriggerPrice = this.triggerPrice;
                        condType = this.priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                    }
                    else if (CurCondTrgType == CondTriggerType.CtOpenInterestDecline)//片段式//屏蔽撤单
                    {
                        condType = Common4.TTORATstpContingentConditionType.TcOpenInterestLessThanUserValue;
                        appendConditionType = 'b';
                        // For the open-interest-decline trigger, the condition price becomes the
                        // security's lower limit price and the queue volume comes from
                        // teQueVolume, left at 0 if the parse fails.
                        parsedTriggerPrice = sec.LowerLimitPrice;
                        int.TryParse(this.teQueVolume.Text, out queVolume);
                    }

                    // After the overrides above, any non-timer trigger whose condition price is
                    // not positive is rejected, including unparseable text left at 0.
                    if (parsedTriggerPrice <= 0)
                    {
                        MessageBox.Show("触发价格不合法");
                        return;
                    }
                }

                var tgtOrderPriceTypeData = PresenterHelper.GetOrderPriceType(sec, ApiCreditDirectionType.stock_sale);
                var trgOrderPriceType = Common4.TTORATstpTriggerOrderPriceTypeType.FiveLevelPrice;
                if (this.lue_CancelOrder.EditValue == null)
                {
                    MessageBox.Show("撤单编号不能为空");
                    return;
                }

                // The lookup's EditValue is taken as the order's PrmKey and matched the same way
                // as the basket grid rows.
                var cancelOrderPrmKey = this.lue_CancelOrder.EditValue.ToString();
                var cancelOrder = this.presenter.LoadAllOrders().Find(m => { return m.PrmKey == cancelOrderPrmKey; });
                if (cancelOrder != null && cancelOrder.Cancellable())
                {
                    var cancelOrderSysId = cancelOrder.OrderSysID;
                    var cancelOrderDirection = cancelOrder.Direction;
                    var orderPrice = cancelOrder.Price;
                    var orderVolume = cancelOrder.VolumeUnsettled;
                    CondOrderInputParam ciParam = MakeupCondOrderInputParam(sec, stockDirectionType, condType,
                        parsedTriggerPrice, tgtOrderPriceTypeData, orderVolume, orderPrice, trgTime,
                        appendConditionType, volume, trgOrderPriceType, 0, CondBasePriceType, rate,
                        queVolume, stm, etm, cancelOrderSysId, cancelOrderDirection
                    );
                    ciList.Add(ciParam);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("无效的撤单编号 " + lue_CancelOrder.Text);
                    return;
                }
            }

            // Raised once with every record collected. The null-conditional call does nothing when
            // no handler is attached.
            OnCreateCondOrder?.Invoke(this, new CondOrderCreateEventArgs { InputParams = ciList });
        }

        /// <summary>
        /// Returns the cross price. CbFixPrice uses the spin value as is. CbRaiseRate treats it as
        /// a percentage of the previous close, rounded to the security's Digits. Any other type, or
        /// a missing security under the rate type, returns 0. For example, a previous close of
        /// 10.00 with a spin value of 5 gives 10.00 + 0.50 = 10.50.
        /// </summary>
        private double GetCrossPrice()
        {
            double crossPrice = 0;
            var sec = this.LKCreditSecurity;
            if (this.CrossCondType == CondBasePriceType.CbFixPrice)
            {
                crossPrice = (double)this.seCrossPrice.Value;
            }
            else if (this.CrossCondType == CondBasePriceType.CbRaiseRate && sec != null)
            {
                crossPrice = Math.Round(sec.PreClosePrice + ((sec.PreClosePrice * (double)this.seCrossPrice.Value) / 100), sec.Digits);
            }

            return crossPrice;
        }


        /// <summary>
        /// Works like GetCrossPrice but is driven by ReboundCondType and seReboundPrice. For
        /// example, a previous close of 8.00 with -2 gives 8.00 - 0.16 = 7.84, rounded to Digits.
        /// </summary>
        private double GetReboundPrice()
        {
            double reboundPrice = 0;
            var sec = this.LKCreditSecurity;
            if (this.ReboundCondType == CondBasePriceType.CbFixPrice)
            {
                reboundPrice = (double)seReboundPrice.Value;
            }
            else if (this.ReboundCondType == CondBasePriceType.CbRaiseRate && this.LKCreditSecurity != null)
            {
                reboundPrice = Math.Round(sec.PreClosePrice + ((sec.PreClosePrice * (double)seReboundPrice.Value) / 100), sec.Digits);
            }

            return reboundPrice;
        }
        #endregion

        /// <summary>
        /// lciGotoPosMan is shown only when the caller asks for it, the trigger is a timer and the
        /// service is LocalService. Every other combination hides it.
        /// </summary>
        public void InitComboxVisable(bool isVisable)
        {
            if (isVisable && CurCondTrgType == CondTriggerType.CtTimer && this.CondOrderService == CondOrderService.LocalService)
            {
                lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // Passes the current showCacheSpot flag back in, so the cache-spot display keeps its
            // mode and is refreshed as a side effect.
            this.ShowCacheSpot(this.showCacheSpot);//如果是显示模式，则顺便刷新一次数据
        }


        /// <summary>
        /// Runs when the security lookup closes. The price types are reset before the null check,
        /// so they are reset even when no security is selected. The rest runs only for a valid
        /// security.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SharedControls.SecurityLookUpEditorClosedEventArgs e)
        {
            this.ReInitPriceType();

            var sec = this.LKCreditSecurity;
            if (sec == null)
            {
                return;
            }

            // Points the shareholder selector at the new security's exchange.
            // MakeupCondOrderInputParam later reads the investor and shareholder IDs from this
            // selector.
            this.multiShareholder.UpdateExchangeType(sec.ExchangeID);

            // Takes cached market data for the security, with the third argument set to true, and
            // hands it to UpdateMarket before the tip and price refreshes that follow.
            AppMarketData market = PresenterHelper.FindCacheMarket(sec.SecurityID, sec.ExchangeIDStr, true);
            UpdateMarket(market);

            UpdateFloatTip();
            UpdateTriggerPriceTip();
            UpdatePriceCondTrgPriceTip();
            UpdateProtectPrice();

            // The unit label depends only on IsBond, with one label for bonds and another for all
            // other securities.
            lcUnit.Text = sec.IsBond() ? "张" : "股";
            UpdateReboundTickTip();

            // The position cost label is reset to 0 before UpdatePositionCost recalculates it for
            // the new security.
            this.lcPositionCost.Text = "0";
            this.UpdatePositionCost();


            UpdateVolumeTip(false);

            InitQueueAmount();

            // Reloads the orders offered for cancellation so that they belong to the newly chosen
            // security.
            this.UpdateCancelOrders(sec, true);
        }

        /// <summary>
        /// Clears the protect price and then fills it from the current security. Buy and market-buy
        /// directions get UpperLimitPriceEx, and every other direction gets LowerLimitPriceEx. With
        /// no security the box stays empty.
        /// </summary>
        private void UpdateProtectPrice()
        {
            this.teProtectPrice.Text = string.Empty;
            var sec = this.LKCreditSecurity;
            if (sec != null)
            {
                if (condOrderDirection == Common4.TTORATstpDirectionType.DirectionBuy || condOrderDirection == Common4.TTORATstpDirectionType.DirectionMarketBuy)
                {
                    this.teProtectPrice.Text = sec.UpperLimitPriceEx.ToString();
                }
                else
                {
                    this.teProtectPrice.Text = sec.LowerLimitPriceEx.ToString();
                }
            }
        }

        /// <summary>
        /// Clears the protect price through BeginInvoke, so the change runs later on the control's
        /// UI thread and the method can be called from other threads. Before the handle exists
        /// nothing is queued, because BeginInvoke needs a window handle.
        /// </summary>
        public void ResetProtectPrice()
        {
            var sp = new MethodInvoker(() =>
            {
                this.teProtectPrice.Text = string.Empty;
            });
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(sp);
            }
        }

        /// <summary>
        /// Builds one CondOrderInputParam from an already resolved security and explicit prices.
        /// DoCondOrderCancel calls it with the order's price, unsettled volume, OrderSysID and
        /// original direction. Fields shared by all trigger types are set first, then the switch on
        /// CurCondTrgType adds the parameters specific to the trigger.
        /// </summary>
        private CondOrderInputParam MakeupCondOrderInputParam(AppCreditSecurityData security,
            Common4.TTORATstpDirectionType directionType, Common4.TTORATstpContingentConditionType condType,
            double condPrice, AppOrderPriceTypeData orderPriceTypeData, int volume, double price, DateTime trgTime,
            char cContingentCondition2, double condPrice2, Common4.TTORATstpTriggerOrderPriceTypeType trgOrderPriceType,
            int priceTicks, CondBasePriceType condBasePriceType, double rate, int condVolume, DateTime startTime, DateTime endTime, string orderSysID, char originalDirection)
        {
            CondOrderInputParam result = new CondOrderInputParam();
            result.AssetType = AppAssetType.CREDIT;
            result.CondOrderService = this.CondOrderService;
            result.CondTriggerType = CurCondTrgType;
            result.CondOrderCaseID = condOrderCaseID;
            result.ServerID = MtpNodeManger.Dft.CurCRTNodeId;
            result.SecurityID = security.SecurityID;
            result.SecurityName = security.SecurityName;
            result.ExchangeID = security.ExchangeID;
            result.PriceTick = security.PriceTick;
            result.PreClosePrice = security.PreClosePrice;
            result.InvestorID = this.multiShareholder.InverstorId;
            result.ShareholderID = this.multiShareholder.ShareHolderId;
            // An empty investor ID from the selector falls back to the logged-in credit investor.
            // That fallback ID is then used to look up a shareholder when the selector gave none.
            if (string.IsNullOrEmpty(result.InvestorID))
            {
                result.InvestorID = Global.LoginedCreditInvestorID;
            }

            if (string.IsNullOrEmpty(result.ShareholderID))
            {
                var shId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CREDIT, result.InvestorID, (ToraExchangeType)result.ExchangeID);
                result.ShareholderID = shId;
            }

            // The direction, price type, time, volume and contingent condition enums are stored as
            // their char values.
            result.Direction = (char)directionType;
            result.Volume = volume;
            result.LimitPrice = price;
            result.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            result.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            result.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            result.ContingentCondition = (char)condType;
            result.ConditionPrice = condPrice;

            // These defaults hold for any trigger type the switch below does not handle, and for a
            // trigger price type of AnyPrice.
            result.RelativeParam = "";
            result.TriggerOrderVolumeType = '1';
            result.TriggerOrderPriceType = '1';
            // Each record gets a new ID from TimeToIDUtility.NextTimeID, stored as a string.
            result.TimeId = TimeToIDUtility.NextTimeID().ToString();

            #region /* 根据条件编号拼接对应的条件参数 */

            switch (this.CurCondTrgType)
            {
                case CondTriggerType.CtTimer:
                    // Timer orders store the trigger time of day as HH:mm:ss, for example
                    // 14:30:00. The date part is dropped.
                    result.RelativeParam = trgTime.ToString("HH:mm:ss");
                    break;
                case CondTriggerType.CtPriceCondTrgPriceRevNo:
                case CondTriggerType.CtPriceCondTrgPriceOwnNo:
                case CondTriggerType.CtPriceCondTrgPriceIndNo:
                case CondTriggerType.CtOpenInterestDecline:
                case CondTriggerType.CtPriceCondTrgPriceRatNo:
                    // For these queue and open-interest triggers, the queue volume is stored as
                    // text, along with the append condition char passed in.
                    result.RelativeParam = condVolume.ToString();
                    result.AppendContingentCondition = cContingentCondition2;
                    break;
                case CondTriggerType.CtPriceStopLoss:
                case CondTriggerType.CtPriceTakeProfitRet:
                case CondTriggerType.CtPriceStopLossRet:
                case CondTriggerType.CtPriceTrack:
                    result.CondBasePriceType = condBasePriceType;
                    // The rate is stored only for base price types other than a fixed price. With
                    // CbFixPrice, the rate stays at whatever value CondOrderInputParam starts
                    // with.
                    if (condBasePriceType != CondBasePriceType.CbFixPrice)
                    {
                        result.Rate = rate;
                    }

                    if (this.CurCondTrgType == CondTriggerType.CtPriceTrack)
                    {
                        // Only price tracking among these four triggers also stores a rebound tick
                        // count.
                        result.RelativeParam = GetReboundTick(security).ToString();
                    }

                    break;
                case CondTriggerType.CtPriceStopLossTick:
                case CondTriggerType.CtPriceTakeProfitTick:
                    result.RelativeParam = GetReboundTick(security).ToString();
                    break;
                case CondTriggerType.CtPriceStopLossRetNo:
                case CondTriggerType.CtPriceTakeProfitRetNo:
                    result.AppendContingentCondition = cContingentCondition2;
                    // For the RetNo stop-loss and take-profit triggers, condPrice2 goes into
                    // AppendConditionPrice. DoCondOrderCancel passes double.MinValue here.
                    result.AppendConditionPrice = condPrice2;
                    result.AppendRelativeParam = "";
                    break;
            }

            #endregion

            // AnyPrice leaves TriggerOrderPriceType at '1'. Any other type overwrites it, and
            // price ticks are copied only when the type is neither AnyPrice nor FiveLevelPrice.
            if (trgOrderPriceType != Common4.TTORATstpTriggerOrderPriceTypeType.AnyPrice)
            {
                result.TriggerOrderPriceType = (char)trgOrderPriceType;
                if (trgOrderPriceType != Common4.TTORATstpTriggerOrderPriceTypeType.FiveLevelPrice)
                {
                    result.PriceTicks = priceTicks;
                }
            }


            // The start and end times are stored as six digits without separators, so 09:30:00
            // becomes 093000.
            result.StartTime = startTime.ToString("HHmmss");

            result.EndTime = endTime.ToString("HHmmss");

            result.OrderSysID = orderSysID;

            result.OriginalDirection = originalDirection;
            return result;
        }

        /// <summary>
        /// Builds a record for one basket entry identified by its security ID and exchange string.
        /// The security is looked up here and returned through the out parameter, and may be null.
        /// Volume and condition prices come from presenter calculations instead of fixed values.
        /// </summary>
        private CondOrderInputParam MakeupCondOrderBasketInputParam(string securityId, string exchangeId,
            Common4.TTORATstpDirectionType directionType, Common4.TTORATstpContingentConditionType condType,
            double condPriceRate, AppOrderPriceTypeData orderPriceTypeData, int volume, DateTime trgTime,
            char cContingentCondition, double condPriceRate2, Common4.TTORATstpTriggerOrderPriceTypeType trgOrderPriceType,
            int priceTicks, CondBasePriceType condBasePriceType, int condVolume, DateTime startTime, DateTime endTime, out AppCreditSecurityData security)
        {
            CondOrderInputParam result = new CondOrderInputParam();
            result.AssetType = AppAssetType.CREDIT;
            result.CondOrderService = this.CondOrderService;
            result.CondTriggerType = CurCondTrgType;
            result.CondOrderCaseID = condOrderCaseID;
            result.ServerID = MtpNodeManger.Dft.CurCRTNodeId;
            result.SecurityID = securityId;
            // Turns the exchange string into the exchange enum by its description attribute, then
            // stores it as a char.
            result.ExchangeID = (char)DescriptionHelper.GetEnumByDescription<Common4.TTORATstpExchangeIDType>(exchangeId);
            result.InvestorID = this.multiShareholder.InverstorId;
            result.ShareholderID = this.multiShareholder.ShareHolderId;
            if (string.IsNullOrEmpty(result.InvestorID))
            {
                result.InvestorID = Global.LoginedCreditInvestorID;
            }

            if (string.IsNullOrEmpty(result.ShareholderID))
            {
                var shId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CREDIT,
                    result.InvestorID, (ToraExchangeType)result.ExchangeID);
                result.ShareholderID = shId;
            }

            result.Direction = (char)directionType;
            // Limit and condition prices start at 0 and are only replaced below when the security
            // is found or the trigger type sets them.
            result.LimitPrice = 0;
            result.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            result.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            result.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            result.ContingentCondition = (char)condType;
            result.ConditionPrice = 0;

            result.RelativeParam = "";
            result.TriggerOrderVolumeType = '1';
            result.TriggerOrderPriceType = '1';
            result.TimeId = TimeToIDUtility.NextTimeID().ToString();
            // The lookup key is the security ID and exchange string joined by a dot.
            security = PresenterHelper.FindCreditSecurity(securityId + "." + exchangeId);
            if (security != null)
            {
                result.SecurityName = security.SecurityName;
                result.PriceTick = security.PriceTick;
                result.PreClosePrice = security.PreClosePrice;
                // The first string literal selects the upper limit price and the second the lower
                // limit price. Any other selection falls back by direction: buy and market buy use
                // the upper limit, and all other directions use the lower limit.
                if ("涨停价".Equals(this.SelectedOrderPriceType))
                {
                    result.LimitPrice = security.UpperLimitPriceEx;
                }
                else if ("跌停价".Equals(this.SelectedOrderPriceType))
                {
                    result.LimitPrice = security.LowerLimitPriceEx;
                }
                else
                {
                    result.LimitPrice = directionType == Common4.TTORATstpDirectionType.DirectionBuy || directionType == Common4.TTORATstpDirectionType.DirectionMarketBuy ? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
                }
            }

            // The volume is always set through CalcVolumeByPolicy, even when security is null. It
            // is given the order policy, the volume argument, the basket spin value and a flag
            // that is true only for DirectionSell.
            result.Volume = this.presenter.CalcVolumeByPolicy(security, this.TgtOrderPolicyType, volume,
                (int)this.seBasketVolume.Value, directionType == Common4.TTORATstpDirectionType.DirectionSell);

            switch (this.CurCondTrgType)
            {
                case CondTriggerType.CtTimer:
                    result.RelativeParam = trgTime.ToString("HH:mm:ss");
                    break;
                case CondTriggerType.CtOpenPriceCross:
                    result.RelativeParam = condVolume.ToString();
                    // Open-price-cross orders store the queue volume and use the upper limit price
                    // as the condition price, or 0 with no security.
                    result.ConditionPrice = security?.UpperLimitPrice ?? 0;//序号3的第一个条件：委托撤单
                    break;
                case CondTriggerType.CtPriceCondTrgPriceRevNo:
                case CondTriggerType.CtPriceCondTrgPriceOwnNo:
                case CondTriggerType.CtPriceCondTrgPriceIndNo:
                case CondTriggerType.CtOpenInterestDecline:
                case CondTriggerType.CtPriceCondTrgPriceRatNo:
                    result.RelativeParam = condVolume.ToString();
                    // Among the queue triggers, only CtPriceCondTrgPriceOwnNo uses the upper limit
                    // price. The others use the lower limit price, and all use 0 when the security
                    // is missing.
                    if (this.CurCondTrgType == CondTriggerType.CtPriceCondTrgPriceOwnNo)
                    {
                        result.ConditionPrice = security?.UpperLimitPrice ?? 0;
                    }
                    else
                    {
                        result.ConditionPrice = security?.LowerLimitPrice ?? 0;
                    }

                    result.AppendContingentCondition = cContingentCondition;
                    break;
                #region 模拟条件

                case CondTriggerType.CtPriceStopLoss:
                    result.CondBasePriceType = condBasePriceType;
                    result.Rate = condPriceRate;
                    // For plain stop-loss, the condition price is computed by the presenter from
                    // the given base price type and rate, with no scaling of the rate.
                    result.ConditionPrice = this.presenter.CalcCondPrice(security, result.InvestorID,
                        condBasePriceType, condPriceRate);
                    break;
                case CondTriggerType.CtPriceTakeProfitRet:
                case CondTriggerType.CtPriceStopLossRet:
                case CondTriggerType.CtPriceTrack:
                    // With auto-adjust checked, the rate is scaled by board: ST halved, KC or CY
                    // doubled, BSE tripled, and other securities left as they are. For example, 5
                    // becomes 2.5, 10 or 15. The scaled value is both stored as Rate and used for
                    // the condition price.
                    if (security != null && ceAutoAdjustIncrease.Checked)
                    {
                        if (security.IsST())
                        {
                            condPriceRate /= 2;
                        }
                        else if (security.IsKCOrCY)
                        {
                            condPriceRate *= 2;
                        }
                        else if (security.IsBSE())
                        {
                            condPriceRate *= 3;//三倍涨跌幅
                        }
                    }

                    result.CondBasePriceType = condBasePriceType;
                    result.Rate = condPriceRate;
                    result.ConditionPrice = this.presenter.CalcCondPrice(security, result.InvestorID,
                        condBasePriceType, condPriceRate);
                    if (this.CurCondTrgType == CondTriggerType.CtPriceTrack)
                    {
                        result.RelativeParam = GetReboundTick(security).ToString();
                    }

                    break;
                case CondTriggerType.CtDynamicPriceTakeProfit:
                case CondTriggerType.CtDynamicPriceStopLoss:
                    // Dynamic take-profit and stop-loss always compute the condition price as a
                    // raise rate, whatever condBasePriceType was passed.
                    result.ConditionPrice = this.presenter.CalcCondPrice(security, result.InvestorID,
                        CondBasePriceType.CbRaiseRate, condPriceRate);
                    break;
                case CondTriggerType.CtPriceStopLossRetNo:
                case CondTriggerType.CtPriceTakeProfitRetNo:
                    result.ConditionPrice = this.presenter.CalcCondPrice(security, result.InvestorID,
                        CondBasePriceType.CbRaiseRate, condPriceRate);
                    result.AppendContingentCondition = cContingentCondition;
                    result.AppendConditionPrice = 0;
                    // The append price is computed only when the security was found, and stays 0
                    // otherwise. The main condition price above is computed even with a null
                    // security.
                    if (security != null)
                    {
                        result.AppendConditionPrice = this.presenter.CalcCondPrice(security, result.InvestorID,
                            CondBasePriceType.CbRaiseRate, condPriceRate2);
                    }

                    result.AppendRelativeParam = "";
                    break;
                case CondTriggerType.CtPriceStopLossTick:
                case CondTriggerType.CtPriceTakeProfitTick:
                    result.ConditionPrice = this.presenter.CalcCondPrice(security, result.InvestorID,
                        CondBasePriceType.CbRaiseRate, condPriceRate);
                    // Tick-based triggers use a raise-rate condition price plus the rebound tick
                    // count from GetReboundTick.
                    result.RelativeParam = GetReboundTick(security).ToString();
                    break;
                #endregion
            }

            if (trgOrderPriceType != Common4.TTORATstpTriggerOrderPriceTypeType.AnyPrice)
            {
                result.TriggerOrderPriceType = (char)trgOrderPriceType;
                if (trgOrderPriceType != Common4.TTORATstpTriggerOrderPriceTypeType.FiveLevelPrice)
                {
                    result.PriceTicks = priceTicks;
                }
            }

            result.StartTime = startTime.ToString("HHmmss");

            result.EndTime = endTime.ToString("HHmmss");
            return result;
        }

        /// <summary>
        /// Returns the rebound distance in price ticks. CbFixTicks takes the spin value directly.
        /// CbRaiseRate turns the spin value, as a percentage of the previous close, into ticks. Any
        /// other type, or a missing security under the rate type, gives 0.
        /// </summary>
        private int GetReboundTick(AppCreditSecurityData security)
        {
            int reboundTick = 0;
            if (this.DynamicCondType == CondBasePriceType.CbFixTicks)
            {
                reboundTick = (int)seReboundTick.Value;
            }
            else if (this.DynamicCondType == CondBasePriceType.CbRaiseRate && security != null)
            {
                // The int cast cuts off any fraction. For example, a previous close of 12.34 with
                // 1 percent and a 0.01 tick gives 0.1234 / 0.01 = 12.34, which becomes 12 ticks.
                // The division by PriceTick needs a non-zero tick.
                reboundTick = (int)(security.PreClosePrice * (double)seReboundTick.Value / 100 / security.PriceTick);
            }

            return reboundTick;
        }
    }
}
