/*
 * Turns the conditional-order form's inputs into CondOrderInputParam objects for credit trading,
 * and keeps the form in step when the user picks a security. A click on the insert button is
 * routed by the current direction: the cancel direction goes to DoCondOrderCancel, anything else
 * to DoCondOrderInsert. DoCondOrderCancel checks the time window and trigger inputs, looks up each
 * chosen order through the presenter, and builds one parameter per order with
 * MakeupCondOrderInputParam. It hands the finished list to subscribers of OnCreateCondOrder.
 * MakeupCondOrderBasketInputParam builds a parameter from a security ID and exchange string
 * instead of a loaded security, and fills in limit and condition prices from the looked-up
 * security. The price helpers turn spin-editor values into absolute prices, either taken as
 * entered or as a percentage of the previous close.
 */
namespace Jallazo.Credit.conditional
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout.Utils;
    using Jallazo.BizAdapter;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.Utility;
    using Jallazo.Common4;
    using Jallazo.SharedControls;

    /// <summary>
    /// ConditionalInputCtrlV2
    /// </summary>
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Builds conditional cancel requests for one or more existing orders and raises
        /// OnCreateCondOrder with them. In basket mode the orders come from the rows selected in
        /// glue_CancelOrderGridView. Otherwise they come from the single value in lue_CancelOrder.
        /// Any failed check shows a message box and returns without raising the event.
        /// </summary>
        public void DoCondOrderCancel(TTORATstpDirectionType stockDirectionType)
        {
            //校验时间格式
            DateTime tmStart = (DateTime)teStartTime.EditValue;
            DateTime tmEnd = (DateTime)teEndTime.EditValue;
            // Formatting as HH:mm:ss and parsing again keeps only the time of day on today's date.
            // For example, an editor value of 09:30:00 on any date becomes today at 09:30:00, so
            // it can be compared directly with DateTime.Now below.
            tmStart = DateTime.Parse(tmStart.ToString("HH:mm:ss"));
            tmEnd = DateTime.Parse(tmEnd.ToString("HH:mm:ss"));
            // The effective window is only checked for trigger types other than
            // CondTriggerImmediately. The window is rejected when its end has already passed
            // today, or when the start is not strictly before the end (a 10:00–10:00 window
            // fails).
            if (CurCondTrgType != CondTriggerType.CondTriggerImmediately)
            {
                if (tmEnd < System.DateTime.Now || tmStart >= tmEnd)
                {
                    MessageBox.Show("无效的生效时间");
                    return;
                }
            }

            // Collects one parameter per order to cancel. This list is the payload of the
            // OnCreateCondOrder event at the end.
            List<CondOrderInputParam> inputParams = new List<CondOrderInputParam>();
            if (isBasket)
            {
                AppCreditSecurityData security = LKCreditSecurity;
                if (security == null)
                {
                    MessageBox.Show("无效的合约");
                    return;
                }

                double condPrice;
                // If the text does not parse, TryParse leaves condPrice at 0, and 0 is then passed
                // on as both the condition price and the rate.
                double.TryParse(teTriggerPrice.Text, out condPrice);
                double condPrice2 = double.MinValue;
                int condVolume = 0;
                // 'c' is the default append contingent condition. Only the last-price queue
                // trigger changes it, to 'b'.
                char cContingentCondition2 = 'c';

                TTORATstpContingentConditionType condType = TTORATstpContingentConditionType.AlwaysTrue;
                System.DateTime trgTime = DateTime.MinValue;
                // For CondTriggerImmediately the contingent condition becomes TimeTriggered, and
                // the trigger time from teTriggerTime must still lie in the future.
                if (CurCondTrgType == CondTriggerType.CondTriggerImmediately)
                {
                    condType = TTORATstpContingentConditionType.TimeTriggered;
                    trgTime = (DateTime)teTriggerTime.EditValue;
                    if (DateTime.Now >= trgTime)
                    {
                        MessageBox.Show("触发时间不能早于当前时间");
                        return;
                    }
                }
                else
                {
                    if (condOrderType == CondOrderType.CondPriceTriggered)
                    {
                        // The selected position in cbeTriggerPriceType picks the matching entry in
                        // priceTriggerTypes, so the combo items and that list have to stay in the
                        // same order.
                        condType = priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                    }
                    else if (CurCondTrgType == CondTriggerType.CondLastPriceQueOrder)
                    {
                        condType = TTORATstpContingentConditionType.EstimationDownBuyLimitPriceInFrontVolume;
                        cContingentCondition2 = 'b';
                        // The queue volume read from teQueVolume is sent later as RelativeParam.
                        // Unparsable text gives 0.
                        int.TryParse(teQueVolume.Text, out condVolume);
                    }

                    // When the base is a spread percentage and the trigger type is not one of the
                    // limit types, an amplitude must be typed. A blank trigger-price box stops the
                    // request here.
                    if (!CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType) && this.CondBasePriceType == CondBasePriceType.ctSpreadPercent && string.IsNullOrWhiteSpace(teTriggerPrice.Text))
                    {
                        MessageBox.Show("请指定幅度");
                        return;
                    }
                }

                // The price, time and volume condition characters are always taken for the Long
                // credit direction, whatever direction is being cancelled.
                AppOrderPriceTypeData orderPriceTypeData = PresenterHelper.GetOrderPriceType(security, ApiCreditDirectionType.Long);
                TTORATstpTriggerOrderPriceTypeType trgOrderPriceType = TTORATstpTriggerOrderPriceTypeType.ByLastPriceSpread;
                var rows = glue_CancelOrderGridView.GetSelectedRows();
                if (rows.Length == 0)
                {
                    MessageBox.Show("撤单编号不能为空");
                    return;
                }

                // Each selected grid row is read for its PrmKey cell. A row whose cell is empty
                // yields null, and no order will match it.
                foreach (var cancelOrderPrmKey in rows.Select(r => glue_CancelOrderGridView.GetRowCellValue(r, "PrmKey")?.ToString()))
                {
                    // LoadAllOrders is called again for every selected row, and the first order
                    // with a matching PrmKey is used.
                    var order = presenter.LoadAllOrders().Find(m => m.PrmKey == cancelOrderPrmKey);
                    // The cancel request reuses the order's own system ID, direction, price and
                    // unsettled volume. Orders that are not cancellable get a message, but the
                    // loop continues with the remaining rows. Keys with no matching order are
                    // skipped without any message.
                    if (order != null && order.Cancellable())
                    {
                        string orderSysID = order.OrderSysID;
                        char originalDirection = order.Direction;
                        double price = order.Price;
                        int volume = order.VolumeUnsettled;
                        // In basket mode the same parsed value is passed as both the condition
                        // price and the rate. The append price is double.MinValue and the price
                        // ticks are 0.
                        var inputParam = MakeupCondOrderInputParam(
                            security, stockDirectionType, condType, condPrice, orderPriceTypeData, volume, price, trgTime,
                            cContingentCondition2, condPrice2, trgOrderPriceType, 0, CondBasePriceType, condPrice, condVolume, tmStart,
                            tmEnd, orderSysID, originalDirection, order.ServerId);
                        inputParams.Add(inputParam);
                    }
                    else if (order !=null)
                    {
                        MessageBox.Show("无效的撤单编号 " + order.OrderSysID);
                    }
                }
            }
            else
            {
                AppCreditSecurityData security = LKCreditSecurity;
                if (security == null)
                {
                    MessageBox.Show("无效的合约");
                    return;
                }

                double condPriceRate;
                double.TryParse(teTriggerPrice.Text, out condPriceRate);
                // condPriceRate1 keeps the value typed by the user before condPriceRate may be
                // replaced below. For example, with "5" typed and a price trigger, condPriceRate
                // becomes triggerPrice (say 10.5) and is sent as ConditionPrice, while 5 is still
                // sent as the rate.
                double condPriceRate1 = condPriceRate;
                double condPriceRate2 = double.MinValue;
                int condVolume = 0;
                char cContingentCondition2 = 'c';

                TTORATstpContingentConditionType condType = TTORATstpContingentConditionType.AlwaysTrue;
                System.DateTime trgTime = DateTime.MinValue;
                if (CurCondTrgType == CondTriggerType.CondTriggerImmediately)
                {
                    condType = TTORATstpContingentConditionType.TimeTriggered;
                    trgTime = (DateTime)teTriggerTime.EditValue;

                    if (DateTime.Now >= trgTime)
                    {
                        MessageBox.Show("触发时间不能早于当前时间");
                        return;
                    }
                }
                else
                {
                    if (condOrderType == CondOrderType.CondPriceTriggered)
                    {
                        condPriceRate = triggerPrice;
                        condType = priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                    }
                    else if (CurCondTrgType == CondTriggerType.CondLastPriceQueOrder)
                    {
                        condType = TTORATstpContingentConditionType.EstimationDownBuyLimitPriceInFrontVolume;
                        cContingentCondition2 = 'b';
                        // The queue trigger always uses the security's lower limit price as its
                        // condition price, whatever was typed.
                        condPriceRate = security.LowerLimitPrice;
                        int.TryParse(teQueVolume.Text, out condVolume);
                    }

                    // The price check only runs for triggers other than CondTriggerImmediately. It
                    // rejects zero, so a blank or unparsable price fails unless one of the
                    // branches above set a value.
                    if (condPriceRate <= 0)
                    {
                        MessageBox.Show("触发价格不合法");
                        return;
                    }
                }

                AppOrderPriceTypeData orderPriceTypeData = PresenterHelper.GetOrderPriceType(security, ApiCreditDirectionType.Long);
                TTORATstpTriggerOrderPriceTypeType trgOrderPriceType = TTORATstpTriggerOrderPriceTypeType.ByLastPriceSpread;
                // Single mode takes exactly one order key from the lookup editor. If no matching
                // cancellable order is found, the message shows the editor's display text and the
                // method returns with nothing sent.
                if (lue_CancelOrder.EditValue == null)
                {
                    MessageBox.Show("撤单编号不能为空");
                    return;
                }
                string cancelOrderPrmKey = lue_CancelOrder.EditValue.ToString();
                var order = presenter.LoadAllOrders().Find(m => m.PrmKey == cancelOrderPrmKey);
                if (order != null && order.Cancellable())
                {
                    string orderSysID = order.OrderSysID;
                    char originalDirection = order.Direction;
                    double price = order.Price;
                    int volume = order.VolumeUnsettled;
                    var inputParam = MakeupCondOrderInputParam(
                         security, stockDirectionType, condType, condPriceRate, orderPriceTypeData, volume, price, trgTime,
                         cContingentCondition2, condPriceRate2, trgOrderPriceType, 0, this.CondBasePriceType, condPriceRate1, condVolume, tmStart,
                             tmEnd, orderSysID, originalDirection, order.ServerId);
                    inputParams.Add(inputParam);
                }
                else
                {
                    MessageBox.Show("无效的撤单编号 " + lue_CancelOrder.Text);
                    return;
                }
            }

            // In basket mode this is reached even when no selected row produced a parameter, so
            // subscribers may receive an empty list.
            OnCreateCondOrder?.Invoke(this, new CondOrderCreateEventArgs()
            {
                InputParams = inputParams
            });
        }

        /// <summary>
        /// Returns the cross price in absolute terms. ctPrice uses the spin value as it is.
        /// ctSpreadPercent applies it as a percent of the previous close, rounded to the security's
        /// Digits. For example, a previous close of 10.00 and a value of 5 give 10.50, and -3 gives
        /// 9.70. Any other type, or no selected security, returns 0.
        /// </summary>
        private double GetCrossPrice()
        {
            double condPrice = 0;
            AppCreditSecurityData security = LKCreditSecurity;
            if (this.CrossCondType == CondBasePriceType.ctPrice)
            {
                condPrice = (double)seCrossPrice.Value;
            }
            else if (this.CrossCondType == CondBasePriceType.ctSpreadPercent && security != null)
            {
                condPrice = Math.Round(security.PreClosePrice + security.PreClosePrice * (double)seCrossPrice.Value / 100,
                    security.Digits);
            }

            return condPrice;
        }

        /// <summary>
        /// Works the same way as GetCrossPrice, but reads seReboundPrice and ReboundCondType.
        /// </summary>
        private double GetReboundPrice()
        {
            double condPrice = 0;
            AppCreditSecurityData security = LKCreditSecurity;
            if (this.ReboundCondType == CondBasePriceType.ctPrice)
            {
                condPrice = (double)seReboundPrice.Value;
            }
            else if (this.ReboundCondType == CondBasePriceType.ctSpreadPercent && LKCreditSecurity != null)
            {
                condPrice = Math.Round(security.PreClosePrice + security.PreClosePrice * (double)seReboundPrice.Value / 100,
                    security.Digits);
            }

            return condPrice;
        }

        /// <summary>
        /// InitComboxVisable
        /// </summary>
        /// <param name="isVisable"></param>
        public void InitComboxVisable(bool isVisable)
        {
            // The position-management item is shown only when all three hold: the caller asks for
            // it, the trigger is CondTriggerImmediately, and the service is ChiCang. After that,
            // the cache-spot visibility is reapplied from the stored showCacheSpot flag.
            if (isVisable && CurCondTrgType == CondTriggerType.CondTriggerImmediately && CondOrderService == CondOrderService.ChiCang)
            {
                lciGotoPosMan.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciGotoPosMan.Visibility = LayoutVisibility.Never;
            }

            ShowCacheSpot(this.showCacheSpot);
        }

        private void BtnInsert_MouseClick(object sender, MouseEventArgs e)
        {
            // The cancel direction bypasses the normal insert path entirely.
            if (condOrderDirection == TTORATstpDirectionType.TTORATstpDirectionType_Cancel)
            {
                DoCondOrderCancel(condOrderDirection);
                return;
            }

            DoCondOrderInsert(condOrderDirection);
        }

        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // Price types are re-initialised before the null check, so they are reset even when
            // the lookup closes with no security. All later refreshes need a security.
            ReInitPriceType();
            AppCreditSecurityData security = LKCreditSecurity;
            if(security == null)
            {
                return;
            }

            UpdateShareholder(security.ExchangeID);

            // The cached market for the chosen security is looked up by its ID and exchange string
            // and pushed to the form before the tips and prices that follow are updated.
            var market = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
            UpdateMarket(market);

            UpdateFloatTip();

            UpdateTriggerPriceTip();
            UpdatePriceCondTrgPriceTip();

            UpdateProtectPrice();

            // The unit label switches to the bond unit word when IsBond is true, and to the share
            // unit word otherwise.
            lcUnit.Text = security.IsBond() ? "张" : "股";
            UpdateReboundTickTip();
            UpdatePositionCost();

            UpdateVolumeTip(false);
            InitQueueAmount();

            // Refreshes the orders offered for cancellation for the newly selected security.
            UpdateCancelOrders(security, true);
            SetNodeValueBySecurity();
        }

        private void UpdateProtectPrice()
        {
            // The box is cleared first, so it stays empty when no security is selected.
            teProtectPrice.Text = string.Empty;
            var security = LKCreditSecurity;
            if (security != null)
            {
                // Buy and credit-buy directions use the extended upper limit price as the
                // protection price. Every other direction uses the extended lower limit price.
                if (condOrderDirection == TTORATstpDirectionType.TTORATstpDirectionType_Buy
                    || condOrderDirection == TTORATstpDirectionType.TTORATstpDirectionType_CreditBuy)
                {
                    teProtectPrice.Text = security.UpperLimitPriceEx.ToString();
                }
                else
                {
                    teProtectPrice.Text = security.LowerLimitPriceEx.ToString();
                }
            }
        }

        /// <summary>
        /// 非当前品种合约切换时触发重置
        /// </summary>
        public void ResetProtectPrice()
        {
            // The clearing is posted to the control's UI thread with BeginInvoke, so it can be
            // called from any thread. It is skipped when the handle does not exist yet, because
            // BeginInvoke requires a created handle.
            MethodInvoker method = new MethodInvoker(
               () =>
               {
                   teProtectPrice.Text = string.Empty;
               });
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(method);
            }
        }

        /// <summary>
        /// Fills a CondOrderInputParam from a loaded security and the values prepared by the
        /// caller. RelativeParam starts empty, and both trigger order types start at '1'. The
        /// trigger-type switch and the price-type rule below then overwrite the fields that apply.
        /// The final OrderSysID and OriginalDirection identify the order to be cancelled.
        /// </summary>
        private CondOrderInputParam MakeupCondOrderInputParam(AppCreditSecurityData security, TTORATstpDirectionType directionType, TTORATstpContingentConditionType condType, double condPrice, AppOrderPriceTypeData orderPriceTypeData, int volume, double price, System.DateTime trgTime, char cContingentCondition2, double condPrice2, TTORATstpTriggerOrderPriceTypeType trgOrderPriceType, int priceTicks, CondBasePriceType condBasePriceType, double rate, int condVolume, DateTime startTime, DateTime endTime, string orderSysID, char originalDirection, string serverId)
        {
            CondOrderInputParam inputParam = new CondOrderInputParam
            {
                AssetType = AppAssetType.Credit,
                CondOrderService = this.CondOrderService,
                CondTriggerType = this.CurCondTrgType,
                CondOrderCaseID = this.condOrderCaseID,
                ServerID = serverId,
                SecurityID = security.SecurityID,
                SecurityName = security.SecurityName,
                ExchangeID = security.ExchangeID, 
                PriceTick = security.PriceTick,
                PreClosePrice = security.PreClosePrice,
                InvestorID = InvestorID,
                ShareholderID = ShareholderID,
                Direction = (char)directionType,
                Volume = volume,
                LimitPrice = price,
                OrderPriceType = (char)orderPriceTypeData.OrderPriceType,
                TimeCondition = (char)orderPriceTypeData.TimeConditionType,
                VolumeCondition = (char)orderPriceTypeData.VolumeConditionType,
                ContingentCondition = (char)condType,
                ConditionPrice = condPrice,
                RelativeParam = "",
                TriggerOrderVolumeType = '1',
                TriggerOrderPriceType = '1',
                TimeId = TimeToIDUtility.NextTimeID().ToString()
            };

            // A blank investor ID falls back to the logged-in credit investor.
            if (string.IsNullOrEmpty(inputParam.InvestorID))
            {
                inputParam.InvestorID = Global.LoginedCreditInvestorID;  //委托不在个股列表中的合约时，发生空指针错误
            }

            // In basket mode the default shareholder for the investor and exchange always replaces
            // the form's value. In other modes it is used only when the form's value is blank.
            if(string.IsNullOrEmpty(inputParam.ShareholderID) || IsBasket)
            {
                inputParam.ShareholderID = GetDefaultShareholder(inputParam.InvestorID, inputParam.ExchangeID);
            }

            switch (CurCondTrgType)
            {
                case CondTriggerType.CondTriggerImmediately:
                    // An immediate trigger carries its trigger time as HH:mm:ss text, for example
                    // "14:05:00".
                    inputParam.RelativeParam = trgTime.ToString("HH:mm:ss");
                    break;
                case CondTriggerType.CondTriggerSpreadPercent:
                case CondTriggerType.CondLimitTransactionSpreadPercent:
                case CondTriggerType.CondLimitCancelSpreadPercent:
                case CondTriggerType.CondBrokenUpSpreadPercent:
                    // The rate is stored only when the base is not an absolute price. With ctPrice
                    // only the base type is set.
                    inputParam.CondBasePriceType = condBasePriceType;
                    if (condBasePriceType != CondBasePriceType.ctPrice)
                    {
                        inputParam.Rate = rate;
                    }

                    if (CurCondTrgType == CondTriggerType.CondLimitCancelSpreadPercent)
                    {
                        // Only the limit-cancel variant of this group carries the rebound tick
                        // count.
                        inputParam.RelativeParam = GetReboundTick(security).ToString();
                    }

                    break;
                case CondTriggerType.CondBrokenUpSpreadPercentTrans:
                case CondTriggerType.CondBrokenUpSpreadPercentCancel:
                    inputParam.RelativeParam = GetReboundTick(security).ToString();
                    break;
                case CondTriggerType.CondTriggerSpreadPercentTrans:
                case CondTriggerType.CondTriggerSpreadPercentCancel:
                    // The append condition is set with an empty append relative parameter.
                    // DoCondOrderCancel passes double.MinValue as the append price.
                    inputParam.AppendContingentCondition = cContingentCondition2;
                    inputParam.AppendConditionPrice = condPrice2;
                    inputParam.AppendRelativeParam = "";
                    break;
                case CondTriggerType.CondTriggerSpreadPercentVolumeLast:
                case CondTriggerType.CondTriggerSpreadPercentVolumeLastReverse:
                case CondTriggerType.CondTriggerSpreadPercentVolumeLastHaveX:
                case CondTriggerType.CondLastPriceQueOrder:
                case CondTriggerType.CondTriggerSpreadPercentVolumeLimitReverse:
                    // Volume-based triggers put the volume into RelativeParam as text. Trigger
                    // types not listed in this switch keep RelativeParam empty.
                    inputParam.RelativeParam = condVolume.ToString();
                    inputParam.AppendContingentCondition = cContingentCondition2;
                    break;
            }

            // Unless the trigger price type is ByUserDefineVal, it replaces the default '1'. Price
            // ticks are stored only for types other than ByLastPriceSpread. The calls in
            // DoCondOrderCancel always pass ByLastPriceSpread, so PriceTicks is not set on that
            // path.
            if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.ByUserDefineVal)
            {
                inputParam.TriggerOrderPriceType = (char)trgOrderPriceType;
                if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.ByLastPriceSpread)
                {
                    inputParam.PriceTicks = priceTicks;
                }
            }

            // The window times are written as HHmmss with no separators, for example 09:30:00
            // becomes "093000". This differs from the HH:mm:ss form used in RelativeParam.
            inputParam.StartTime = startTime.ToString("HHmmss");
            inputParam.EndTime = endTime.ToString("HHmmss");

            //撤单
            inputParam.OrderSysID = orderSysID;
            inputParam.OriginalDirection = originalDirection;

            return inputParam;
        }

        /// <summary>
        /// MakeupCondOrderBasketInputParam
        /// </summary>
        /// <param name="securityId"></param>
        /// <param name="exchangeId"></param>
        /// <param name="directionType"></param>
        /// <param name="condType"></param>
        /// <param name="condPriceRate"></param>
        /// <param name="orderPriceTypeData"></param>
        /// <param name="volume"></param>
        /// <param name="trgTime"></param>
        /// <param name="cContingentCondition"></param>
        /// <param name="condPriceRate2"></param>
        /// <param name="trgOrderPriceType"></param>
        /// <param name="priceTicks"></param>
        /// <param name="condBasePriceType"></param>
        /// <param name="condVolume"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="security"></param>
        /// <returns></returns>
        private CondOrderInputParam MakeupCondOrderBasketInputParam(string securityId, string exchangeId, TTORATstpDirectionType directionType, TTORATstpContingentConditionType condType, double condPriceRate, AppOrderPriceTypeData orderPriceTypeData, int volume, System.DateTime trgTime, char cContingentCondition, double condPriceRate2, TTORATstpTriggerOrderPriceTypeType trgOrderPriceType, int priceTicks, CondBasePriceType condBasePriceType, int condVolume, DateTime startTime, DateTime endTime, out AppCreditSecurityData security)
        {
            // LimitPrice and ConditionPrice start at 0 and are filled below from the looked-up
            // security. The server ID is the current node, and the exchange character is found by
            // matching exchangeId against the exchange enum's descriptions.
            CondOrderInputParam inputParam = new CondOrderInputParam
            {
                AssetType = AppAssetType.Credit,
                CondOrderService = CondOrderService,
                CondTriggerType = CurCondTrgType,
                CondOrderCaseID = condOrderCaseID,
                ServerID = CurrentNodeID,
                SecurityID = securityId,
                ExchangeID = (char)(DescriptionHelper.GetEnumByDescription<TTORATstpExchangeIDType>(exchangeId)),
                InvestorID = InvestorID,
                ShareholderID = ShareholderID,
                Direction = (char)directionType,
                LimitPrice = 0,
                OrderPriceType = (char)orderPriceTypeData.OrderPriceType,
                TimeCondition = (char)orderPriceTypeData.TimeConditionType,
                VolumeCondition = (char)orderPriceTypeData.VolumeConditionType,
                ContingentCondition = (char)condType,
                ConditionPrice = 0,
                RelativeParam = "",
                TriggerOrderVolumeType = '1',
                TriggerOrderPriceType = '1',
                TimeId = TimeToIDUtility.NextTimeID().ToString()
            };

            if (string.IsNullOrEmpty(inputParam.InvestorID))
            {
                inputParam.InvestorID = Global.LoginedCreditInvestorID;
            }

            if (string.IsNullOrEmpty(inputParam.ShareholderID) || IsBasket)
            {
                inputParam.ShareholderID = GetDefaultShareholder(inputParam.InvestorID, inputParam.ExchangeID);
            }

            // The security is found by a "SecurityID.ExchangeID" key and also returned through the
            // out parameter. When it is null, the name, tick and previous close stay unset,
            // LimitPrice stays 0, and the calculations below receive null.
            security = PresenterHelper.FindCreditSecurity($"{securityId}.{exchangeId}");
            if (security != null)
            {
                inputParam.SecurityName = security.SecurityName;
                inputParam.PriceTick = security.PriceTick;
                inputParam.PreClosePrice = security.PreClosePrice;
                // The selected order price type is compared with two fixed label strings: the
                // limit-up label uses the extended upper limit and the limit-down label uses the
                // extended lower limit. Any other choice falls back to the direction: buy and
                // credit buy use the upper limit, everything else the lower limit.
                if("涨停价".Equals(this.SelectedOrderPriceType))
                {
                    inputParam.LimitPrice = security.UpperLimitPriceEx;
                }
                else if("跌停价".Equals(this.SelectedOrderPriceType))
                {
                    inputParam.LimitPrice = security.LowerLimitPriceEx;
                }
                else
                {
                    inputParam.LimitPrice = directionType == TTORATstpDirectionType.TTORATstpDirectionType_Buy
                        || directionType == TTORATstpDirectionType.TTORATstpDirectionType_CreditBuy
                        ? security.UpperLimitPriceEx
                        : security.LowerLimitPriceEx;
                }
            }

            // The volume is worked out by the presenter from the target order policy, the
            // requested volume and the basket volume spin value. The flag passed is true only for
            // the plain Sell direction.
            inputParam.Volume = presenter.CalcVolumeByPolicy(
                security, TgtOrderPolicyType, volume, (int)seBasketVolume.Value, directionType == TTORATstpDirectionType.TTORATstpDirectionType_Sell);

            switch (CurCondTrgType)
            {
                case CondTriggerType.CondTriggerImmediately:
                    inputParam.RelativeParam = trgTime.ToString("HH:mm:ss");
                    break;
                case CondTriggerType.CondTriggerSpreadPercentVolume:
                    inputParam.RelativeParam = condVolume.ToString();
                    // With no security found, the condition price falls back to 0.
                    inputParam.ConditionPrice = security?.UpperLimitPrice ?? 0;
                    break;
                case CondTriggerType.CondTriggerSpreadPercentVolumeLast:
                case CondTriggerType.CondTriggerSpreadPercentVolumeLastReverse:
                case CondTriggerType.CondTriggerSpreadPercentVolumeLastHaveX:
                case CondTriggerType.CondLastPriceQueOrder:
                case CondTriggerType.CondTriggerSpreadPercentVolumeLimitReverse:
                    inputParam.RelativeParam = condVolume.ToString();
                    // Only the LastReverse variant uses the upper limit as its condition price.
                    // The other volume triggers use the lower limit. A missing security gives 0.
                    inputParam.ConditionPrice = CurCondTrgType == CondTriggerType.CondTriggerSpreadPercentVolumeLastReverse ? security?.UpperLimitPrice ?? 0 : security?.LowerLimitPrice ?? 0;
                    inputParam.AppendContingentCondition = cContingentCondition;
                    break;
                case CondTriggerType.CondTriggerSpreadPercent:
                    inputParam.CondBasePriceType = condBasePriceType;
                    inputParam.Rate = condPriceRate;
                    // The presenter turns the base type and rate into an absolute condition price
                    // for this investor and node.
                    inputParam.ConditionPrice = presenter.CalcCondPrice(security, inputParam.InvestorID, condBasePriceType, condPriceRate, CurrentNodeID);
                    break;
                case CondTriggerType.CondLimitTransactionSpreadPercent:
                case CondTriggerType.CondLimitCancelSpreadPercent:
                case CondTriggerType.CondBrokenUpSpreadPercent:
                    // When automatic adjustment is ticked, the rate is scaled by board. ST
                    // securities halve it, KC or CY securities double it, and BSE securities
                    // triple it. For example, a rate of 5 becomes 2.5, 10 or 15. ST is checked
                    // first, so an ST security is halved even if it also matches a later board.
                    if (security != null && this.ceAutoAdjustIncrease.Checked)
                    {
                        if (security.IsST())
                        {
                            condPriceRate = condPriceRate / 2;
                        }
                        else if (security.IsKCOrCY)
                        {
                            condPriceRate = condPriceRate * 2;
                        }
                        else if (security.IsBSE())
                        {
                            condPriceRate = condPriceRate * 3;
                        }
                    }

                    inputParam.CondBasePriceType = condBasePriceType;
                    inputParam.Rate = condPriceRate;
                    inputParam.ConditionPrice = presenter.CalcCondPrice(security, inputParam.InvestorID, condBasePriceType, condPriceRate, CurrentNodeID);
                    if (CurCondTrgType == CondTriggerType.CondLimitCancelSpreadPercent)
                    {
                        inputParam.RelativeParam = GetReboundTick(security).ToString();
                    }

                    break;
                case CondTriggerType.CondBrokenUpLimitTransactionSpreadPercent:
                case CondTriggerType.CondBrokenUpLimitCancelSpreadPercent:
                    // These broken-up limit types always calculate their condition price as a
                    // spread percentage, ignoring condBasePriceType.
                    inputParam.ConditionPrice = presenter.CalcCondPrice(security, inputParam.InvestorID, CondBasePriceType.ctSpreadPercent, condPriceRate, CurrentNodeID);
                    break;
                case CondTriggerType.CondTriggerSpreadPercentTrans:
                case CondTriggerType.CondTriggerSpreadPercentCancel:
                    inputParam.ConditionPrice = presenter.CalcCondPrice(security, inputParam.InvestorID, CondBasePriceType.ctSpreadPercent, condPriceRate, CurrentNodeID);
                    inputParam.AppendContingentCondition = cContingentCondition;
                    // The append price stays 0 unless a security was found. Otherwise it is
                    // calculated from the second rate in the same way as the main condition price.
                    inputParam.AppendConditionPrice = 0;
                    if (security != null)
                    {
                        inputParam.AppendConditionPrice = presenter.CalcCondPrice(security, inputParam.InvestorID, CondBasePriceType.ctSpreadPercent, condPriceRate2, CurrentNodeID);
                    }

                    inputParam.AppendRelativeParam = "";
                    break;
                case CondTriggerType.CondBrokenUpSpreadPercentTrans:
                case CondTriggerType.CondBrokenUpSpreadPercentCancel:
                    inputParam.ConditionPrice = presenter.CalcCondPrice(security, inputParam.InvestorID, CondBasePriceType.ctSpreadPercent, condPriceRate, CurrentNodeID);
                    // The rebound tick count travels as text in RelativeParam.
                    inputParam.RelativeParam = GetReboundTick(security).ToString();
                    break;
            }

            // Same rule as in MakeupCondOrderInputParam: a non-user-defined trigger price type
            // overrides '1', and price ticks are kept only when the type is not ByLastPriceSpread.
            if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.ByUserDefineVal)
            {
                inputParam.TriggerOrderPriceType = (char)trgOrderPriceType;
                if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.ByLastPriceSpread)
                {
                    inputParam.PriceTicks = priceTicks;
                }
            }

            inputParam.StartTime = startTime.ToString("HHmmss");
            inputParam.EndTime = endTime.ToString("HHmmss");

            return inputParam;
        }

        /// <summary>
        /// Returns the rebound tick count from seReboundTick when DynamicCondType is ctReboundTick,
        /// and 0 for any other type. The spin value is truncated to an int.
        /// </summary>
        private int GetReboundTick(AppCreditSecurityData security)
        {
            int priceTick = 0;
            if (this.DynamicCondType == CondBasePriceType.ctReboundTick)
            {
                priceTick = (int)seReboundTick.Value;
            }

            return priceTick;
        }
    }
}
