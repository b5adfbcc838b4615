/*
 * Validates and submits credit conditional orders from the input control's order button, and
 * supplies two predicates that match credit orders by security or by the monitored order's system
 * ID. The click handler runs a fixed chain of checks on the form inputs and turns each basket item
 * into an input parameter. It then wraps each parameter as an AppConditionalOrderData and checks
 * it against volume limits, the limit-up state and the current market. Only when every check
 * passes does it hand each order to ProcessTradeAppCond, which picks the submission path by the
 * order's service. Any failed check shows a message box and returns before anything is sent.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.SharedControls;

namespace Jallazo.Credit.conditional
{
    // 信用专用条件单录入控件
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// True only for an order on the same exchange and security as LKCreditSecurity that can
        /// still be cancelled.
        /// </summary>
        private bool VerifyPullCoveredBySecCode(AppCreditOrderData m)
        {
            return m.ExchangeID == this.LKCreditSecurity.ExchangeID && m.SecurityID == this.LKCreditSecurity.SecurityID && m.Cancellable();
        }
        /// <summary>
        /// Matches by OrderSysID alone, so monitorCondOrder must be set before this predicate is
        /// used, or the property access throws.
        /// </summary>
        private bool VerifyMonitorOrderId(AppCreditOrderData m)
        {
            return m.OrderSysID == this.monitorCondOrder.OrderSysID;
        }
        private void IBtnOrder_Click(object sender, EventArgs e)
        {
            // Without a selected security, nothing is validated or sent.
            if (CurrentSecurity == null)
            {
                return;
            }
            // When a price type is selected, the monitored price-type condition name must equal
            // the Limit function; otherwise the user is told to change it and no order is built.
            if (SelectedOrderPriceType != null && NameOrderPriceTypeCondition.Equals(CondOrderFunc.Limit) == false)
            {
                #region ******: 校验报价方式是否正确
                PresentingMsgBox.Show(string.Format("当前监控[{0}]的报价方式应修改为[{1}]，请修改后重新录入", NameOrderPriceTypeCondition, CondOrderFunc.Limit.GetEnumName()));
                return;
                #endregion
            }
            var stockDirectionType = ctrlCondDirection1.CurCondDirection.Value;

            #region ******: 校验操作和方向
            var isCreditCoveredTrustShare = CondOrderFunc.Equals(CondOrderFunc.BorrowingOrderOpenShortR2Q);
            var isCoveredRedeem = CondOrderFunc.Equals(CondOrderFunc.CoveredRedeem);
            var isCoveredSubscribe = CondOrderFunc.Equals(CondOrderFunc.CoveredSubscribe);
            var isEtfBaskKSell = CondOrderFunc.Equals(CondOrderFunc.ETFBaskKSell);
            var isEtfBaskTSell = CondOrderFunc.Equals(CondOrderFunc.ETFBaskTSell);
            var specAndForKDirection = isCoveredRedeem || isCoveredSubscribe || isCreditCoveredTrustShare || isEtfBaskKSell || isEtfBaskTSell;
            // KBuy and the five special functions must go together. For example, CoveredRedeem
            // with any other direction is rejected, and so is KBuy with an ordinary function.
            if ((stockDirectionType != TTORATstpDirectionType.KBuy && specAndForKDirection) ||
                (stockDirectionType == TTORATstpDirectionType.KBuy && specAndForKDirection == false))
            {
                PresentingMsgBox.Show("请选择正确的买卖方向", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            // Both bounds are inclusive, so a first rate of 99.99 passes and 100 fails, while the
            // second rate may go down to -99.99.
            var isOverPriceRange = (txtCondPriceRate.Value < 0 || txtCondPriceRate.Value > 99.99M) ||
                                   (txtCondPriceRate2.Value < -99.99M || txtCondPriceRate2.Value > 99.99M);
            if (isOverPriceRange)
            {
                PresentingMsgBox.Show("价格比例范围 0-100，第二条件单价格比例范围 -99.99-99.99");
                return;
            }

            #region ******: 获取录入触发条件参数
            var c1Val = ((ReplyKeyValue)ctrlContingentCondition1.Combo.SelectedItem).Value as string;
            // Finds the enum member whose char code, as a one-character string, equals the combo
            // value; with no match, FirstOrDefault yields the enum's zero value.
            var contingentCondition1 = ((TTORATstpContingentConditionType[])Enum.GetValues(typeof(TTORATstpContingentConditionType))).FirstOrDefault((x) => ((char)x).ToString() == c1Val);
            #endregion

            var startTime = seStartTime.Value; var endTime = seEndTime.Value;
            var c2Val = (ctrlContingentCondition2.Combo.SelectedItem as ReplyKeyValue)?.Value.ToString();
            // ImmediatelyVolume needs no second condition, so '\0' is used. Otherwise char.Parse
            // needs exactly one character, and an empty or missing selection makes it throw
            // FormatException.
            var contingentCondition2 = contingentCondition1 == TTORATstpContingentConditionType.ImmediatelyVolume ? default(char) : char.Parse(c2Val ?? string.Empty);
            // The percentage entry becomes a fraction: an entry of 5 gives 5 / 100 = 0.05.
            var condPriceRate = Convert.ToDouble(SE_CondPriceRate.Value / 100);
            var condPriceRate2 = Convert.ToDouble(SE_CondPriceRate2.Value / 100);
            var ot = curOrderPriceTypeCombo.FirstOrDefault((x) => x.Value == ctrlConditionalOrder1.CtrlOrderPriceType.SelectedItem as string);
            var otData = curOrderPriceTypeDatas.FirstOrDefault((x) => x.mPriceType == ot.Value1);
            var queVolume = Convert.ToInt32(sePackageCount.Value);
            // 处理条件单录入，整理录入参数
            var trgPriceType = TTORATstpTriggerOrderPriceTypeTypeExt.All_VisibableTypes.Where((x) => x.GetEnumFieldDescription() == SelectedOrderPriceType).FirstOrDefault();
            bool isOverMaxNum = false;
            var customTrigTime = Convert.ToDateTime(seCustomTrigTime.EditValue);
            var inputParams = new List<CondOrderInputParam>(BasketItemInputDatas.Count);
            // Builds one parameter per basket item. Under FGHT, an item whose credit data reports
            // IsSHOrSZ false sets the flag and is left out, and the flag then cancels the whole
            // submission. A null creditData does not set the flag, because null compared with
            // false is not equal.
            BasketItemInputDatas.ForEach(x =>
            {
                var ht = MakeupCondOrderBasketInputParam(x.StockID, x.ExchangeID, stockDirectionType,
                                                        contingentCondition1, condPriceRate, otData,
                                                        x.Volume, customTrigTime, contingentCondition2,
                                                        condPriceRate2, trgPriceType,
                                                        (int)sePriceTicks.Value, CondBasePriceType, queVolume, startTime, endTime, out var creditData);
                if (CondOrderService == CondOrderService.FGHT && creditData?.IsSHOrSZ == false)
                {
                    isOverMaxNum = true;
                    return;
                }

                inputParams.Add(ht);
            });
            if (isOverMaxNum)
            {
                PresentingMsgBox.Show($"科创板不可委托");
                return;
            }
            // Each check collects security names in a set, so one message lists every offending
            // stock once, and nothing is sent unless all three sets stay empty.
            var condOrderDatas = new List<AppConditionalOrderData>(inputParams.Count);
            HashSet<string> overVolumeOrders = new HashSet<string>();
            HashSet<string> noUpperLmtOrders = new HashSet<string>();
            HashSet<string> satisfiedCondOrders = new HashSet<string>();
            inputParams.ForEach((x) =>
            {
                var m = new AppConditionalOrderData(x);
                condOrderDatas.Add(m);
                // 打包下单的条件单不检查是否是委托限制的条件单
                if (!x.IsSKCond() && presenter.IsOverMaxLimitOrderVolume(m))
                {
                    overVolumeOrders.Add(x.SecurityName);
                }
                // If no cached market data is found, the order passes this check; otherwise the
                // last price must equal the upper limit price.
                if (CondOrderHelper.IsLimitCondTriggerType(x.CondTriggerType))
                {
                    var marketData = PresenterHelper.FindCacheMarket(x.SecurityID, x.ExchangeIDStr, true);
                    // 若股票停牌，存在这样的情况，最新价一直 == 涨停价，不管条件是多少都符合这个条件--20250522
                    if (marketData != null && marketData.LastPrice != marketData.UpperLmtPrice)
                    {
                        noUpperLmtOrders.Add(x.SecurityName);
                    }
                }
                // 检查是否满足条件
                if (this.presenter.IsCurMarketSatisfiedCondition(m))
                {
                    satisfiedCondOrders.Add(x.SecurityName);
                }
            });
            if (overVolumeOrders.Count > 0)
            {
                PresentingMsgBox.Show(string.Format("{0},委托数量超限，不能委托", string.Join(",", overVolumeOrders)));
                return;
            }
            if (noUpperLmtOrders.Count > 0)
            {
                PresentingMsgBox.Show(string.Format("股票名称：{0}， 基准价是最新价，当前最新价并非是涨停价，不可以下限价条件单", string.Join(",", noUpperLmtOrders)));
                return;
            }

            // Already-satisfied conditions block submission only when
            // WheatherContinueOnCondSatisfied is false.
            if (satisfiedCondOrders.Count > 0 && !WheatherContinueOnCondSatisfied)
            {
                PresentingMsgBox.Show(string.Format("{0}，当前已满足该条件单", string.Join(",", satisfiedCondOrders)));
                return;
            }

            // Orders go out one at a time, in basket order.
            condOrderDatas.ForEach(ProcessTradeAppCond);
        }

        private void ProcessTradeAppCond(AppConditionalOrderData x)
        {
            // Self orders go straight to the presenter with their server ID. SG and FGHT orders
            // also need IsSKCreditInit to succeed for CurrentNodeID, and its flag tells it whether
            // FGHT is meant. Any other service value is skipped without a message.
            switch (x.CondOrderService)
            {
                case CondOrderService.Self:
                    // CanRunning(true) gates each path, so an order that fails it is dropped
                    // without notice.
                    if (x.CanRunning(true))
                    {
                        presenter.InputConditionalOrder(x.CreateField(), x.ServerId);
                    }
                    break;
                case CondOrderService.SG:
                case CondOrderService.FGHT:
                    if (presenter.IsSKCreditInit(x.CondOrderService == CondOrderService.FGHT, CurrentNodeID))
                    {
                        if (x.CanRunning(true))
                        {
                            presenter.InputConditionalOrder(x.CreateSkField(true));
                        }
                    }
                    break;
                default: return;
            }
        }
    }
}
