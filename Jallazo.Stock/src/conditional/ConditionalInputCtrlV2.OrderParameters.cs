/*
 * Builds local conditional cancel requests from the control's editors, keeps the cancel-order
 * pickers and protect price in step with the chosen security, and switches layout items when the
 * order price type changes. DoCondOrderCancel checks the active window and trigger settings. It
 * then takes either the rows selected in the cancel grid (basket mode) or the single lookup value,
 * and finds each order by PrmKey in presenter.LoadAllOrders. For every cancellable order it passes
 * the order's remaining volume, limit price, system ID and direction to MakeupCondOrderInputParam,
 * and raises OnCreateCondOrder with the collected list. Both parameter builders call
 * GetReboundTick for tick-based trigger types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// 条件单控件
    /// </summary>
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// 创建本地条件单撤单请求
        /// </summary>
        /// <param name="stockDirectionType">股票买卖方向枚举</param>
        public void DoCondOrderCancel(TTORATstpDirectionType stockDirectionType)
        {
            // The casts need both editors to hold a DateTime; an empty editor makes them throw
            // before any check runs.
            DateTime startTime = (DateTime)teStartTime.EditValue;
            DateTime endTime = (DateTime)teEndTime.EditValue;

            // 不显示年月日，否则动态时间会不生效
            startTime = DateTime.Parse(startTime.ToString("HH:mm:ss"));
            endTime = DateTime.Parse(endTime.ToString("HH:mm:ss"));

            // Timed orders skip the window check. For other types the end must still lie ahead and
            // be strictly after the start, so a start of 10:00 with an end of 10:00 is rejected.
            if (CurCondTrgType != CondTriggerType.定时委托)
            {
                if (endTime < DateTime.Now || startTime >= endTime)
                {
                    MessageBox.Show("无效的生效时间");
                    return;
                }
            }

            // One entry is added per cancellable order. In basket mode the list can stay empty
            // when no selected row resolves to a cancellable order, and the event at the end is
            // still raised with it.
            List<CondOrderInputParam> inputParams = new List<CondOrderInputParam>();
            if (isBasket)
            {
                // Basket branch: one request per selected grid row, all for the security currently
                // chosen in the lookup.
                AppInstrumentData security2 = LKStockSecurity;
                if (security2 == null)
                {
                    MessageBox.Show("无效的合约");
                    return;
                }

                // A failed parse leaves condPrice at 0. This branch has no positive-price check,
                // so 0 can reach the builder both as the condition price and as the rate.
                double.TryParse(teTriggerPrice.Text, out double condPrice);
                // This value goes to the builder's condPrice2 argument, which only the Bid1/Ask1
                // trigger cases copy into the parameter.
                double condPriceRate = double.MinValue;
                int queueAmount = 0;
                // This character only reaches the parameter as AppendContingentCondition in the
                // five-level and Bid1/Ask1 cases of the builder's switch.
                char cContingentCondition2 = 'c';

                // 触发价
                TTORATstpContingentConditionType condType = TTORATstpContingentConditionType.THOST_FTDC_CC_LastPriceGreaterEqualStopLoss;
                // Stays DateTime.MinValue unless the trigger is timed; the builder reads it only
                // in the timed case.
                DateTime triggerDateTime = DateTime.MinValue;

                // 定时
                if (CurCondTrgType == CondTriggerType.定时委托)
                {
                    condType = TTORATstpContingentConditionType.THOST_FTDC_CC_DateTimerTimer;
                    triggerDateTime = DateTime.Today.Add(((DateTime)teTriggerTime.EditValue).TimeOfDay);
                    // The trigger time is compared as today's time of day, the same time-only form
                    // used for the window.
                    if (DateTime.Now >= triggerDateTime)
                    {
                        MessageBox.Show("触发时间不能早于当前时间");
                        return;
                    }
                }
                else
                {
                    // 检查买入价格
                    if (condOrderType == CondOrderType.价格手动触发)
                    {
                        // The combo's selected index is used as a position in priceTriggerTypes,
                        // so the two must list the same entries in the same order, and a selection
                        // must exist.
                        condType = priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                    }
                    else if (CurCondTrgType == CondTriggerType.排队下单)
                    {
                        condType = TTORATstpContingentConditionType.THOST_FTDC_CC_BidQueue;
                        cContingentCondition2 = 'b';
                        // If the queue volume text does not parse, queueAmount stays 0 and is
                        // still sent.
                        int.TryParse(teQueVolume.Text, out queueAmount);
                    }

                    // 条件单没有输入基础价且单选框控制是点键触发
                    if (!CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType) && (CondBasePriceType == CondBasePriceType.BP_Dynamic && string.IsNullOrWhiteSpace(teTriggerPrice.Text)))
                    {
                        // Reached only for a non-limit trigger type with a dynamic base price and
                        // a blank price box.
                        MessageBox.Show("请指定幅度");
                        return;
                    }
                }

                // The price type is always looked up for the buy side, whatever stockDirectionType
                // is.
                AppOrderPriceTypeData orderPriceTypeData = PresenterHelper.GetOrderPriceType(security2, ApiToraDirectionType.Buy);

                // With PLD the builder copies the trigger price type but not the price ticks, so
                // the 0 ticks passed below have no effect.
                TTORATstpTriggerOrderPriceTypeType trgOrderPriceType = TTORATstpTriggerOrderPriceTypeType.THOST_FTDC_TOPT_PLD;

                // Row handles of the rows selected in the cancel grid; each handle is used below
                // to read that row's PrmKey cell.
                int[] selectedIndexes = this.glue_CancelOrderGridView.GetSelectedRows();
                if (selectedIndexes.Length == 0)
                {
                    MessageBox.Show("撤单编号不能为空");
                    return;
                }

                // A missing cell gives a null key, which is then compared as-is against order
                // PrmKeys.
                foreach (var prmKey in selectedIndexes.Select(r => this.glue_CancelOrderGridView.GetRowCellValue(r, "PrmKey")?.ToString()))
                {
                    // The full order list is reloaded on every iteration and searched for the
                    // first order with this key.
                    AppToraOrderData order = presenter.LoadAllOrders().Find(m => m.PrmKey == prmKey);
                    // A non-cancellable order shows a message, but the loop carries on with the
                    // other rows. A key that matches no order is skipped without any message.
                    if (order != null && order.Cancellable())
                    {
                        string orderSysID = order.OrderSysID;
                        char originalDirection = order.Direction;
                        double orderLimitPrice = (double)order.LimitPrice;
                        int orderVolume = order.VolumeLeft;

                        // Here the parsed price box is passed both as the condition price and as
                        // the rate argument.
                        CondOrderInputParam param = MakeupCondOrderInputParam(security2, stockDirectionType, condType, condPrice, orderPriceTypeData, orderVolume, orderLimitPrice, triggerDateTime,
                                cContingentCondition2, condPriceRate, trgOrderPriceType, 0, CondBasePriceType, condPrice, queueAmount, startTime, endTime, orderSysID, originalDirection);
                        inputParams.Add(param);
                    }
                    else if (order != null)
                    {
                        MessageBox.Show($"无效的撤单编号 {order.OrderSysID}");
                    }
                }
            }
            else
            {
                // Single-order branch: the one order chosen in lue_CancelOrder is cancelled.
                AppInstrumentData security = LKStockSecurity;
                if (security == null)
                {
                    MessageBox.Show("无效的合约");
                    return;
                }

                // refPrice keeps the typed value and goes to the builder's rate argument, while
                // condPrice may be replaced below by the manual trigger price or the lower limit
                // price.
                double.TryParse(teTriggerPrice.Text, out double refPrice);
                double condPrice = refPrice;
                double condPriceRate = double.MinValue;
                int queueAmount = 0;
                char cContingentCondition2 = 'c';

                // 触发价
                TTORATstpContingentConditionType condType = TTORATstpContingentConditionType.THOST_FTDC_CC_LastPriceGreaterEqualStopLoss;
                DateTime triggerDateTime = DateTime.MinValue;

                // 定时
                if (CurCondTrgType == CondTriggerType.定时委托)
                {
                    condType = TTORATstpContingentConditionType.THOST_FTDC_CC_DateTimerTimer;
                    triggerDateTime = DateTime.Today.Add(((DateTime)teTriggerTime.EditValue).TimeOfDay);
                    if (DateTime.Now >= triggerDateTime)
                    {
                        MessageBox.Show("触发时间不能早于当前时间");
                        return;
                    }
                }
                else
                {
                    // 检查买入价格
                    if (condOrderType == CondOrderType.价格手动触发)
                    {
                        // The manual price trigger takes its condition price from the triggerPrice
                        // field, not from the text box.
                        condPrice = triggerPrice;
                        condType = priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                    }
                    else
                    {
                        // 排队检查
                        if (CurCondTrgType == CondTriggerType.排队下单)
                        {
                            condType = TTORATstpContingentConditionType.THOST_FTDC_CC_BidQueue;
                            cContingentCondition2 = 'b';
                            // A queue order uses the security's lower limit price as its condition
                            // price. That value is normally positive, so a blank price box does
                            // not block a queue order.
                            condPrice = security.LowerLimitPrice;
                            int.TryParse(teQueVolume.Text, out queueAmount);
                        }
                    }

                    // For example, an empty price box parses to 0 and is rejected here unless an
                    // earlier step supplied a positive price. Timed orders never reach this check.
                    if (condPrice <= 0)
                    {
                        MessageBox.Show("触发价格不合法");
                        return;
                    }
                }

                AppOrderPriceTypeData orderPriceTypeData = PresenterHelper.GetOrderPriceType(security, ApiToraDirectionType.Buy);
                TTORATstpTriggerOrderPriceTypeType trgOrderPriceType = TTORATstpTriggerOrderPriceTypeType.THOST_FTDC_TOPT_PLD;

                // The lookup's EditValue holds the order's PrmKey, which is matched against
                // LoadAllOrders below.
                if (lue_CancelOrder.EditValue == null)
                {
                    MessageBox.Show("撤单编号不能为空");
                    return;
                }
                string cancelOrderPrmKey = lue_CancelOrder.EditValue.ToString();
                AppToraOrderData order = presenter.LoadAllOrders().Find(m => m.PrmKey == cancelOrderPrmKey);
                // Unlike the basket branch, a missing or non-cancellable order returns here, so no
                // event is raised.
                if (order != null && order.Cancellable())
                {
                    string orderSysID = order.OrderSysID;
                    char originalDirection = order.Direction;
                    double orderLimitPrice = (double)order.LimitPrice;
                    int orderVolume = order.VolumeLeft;


                    // refPrice, not condPrice, is passed as the rate. With a manual trigger or a
                    // queue order, the two can differ.
                    CondOrderInputParam param = MakeupCondOrderInputParam(security, stockDirectionType, condType, condPrice, orderPriceTypeData, orderVolume, orderLimitPrice, triggerDateTime,
                            cContingentCondition2, condPriceRate, trgOrderPriceType, 0, CondBasePriceType, refPrice, queueAmount, startTime, endTime, orderSysID, originalDirection);
                    inputParams.Add(param);
                }
                else
                {
                    MessageBox.Show("无效的撤单编号 " + lue_CancelOrder.Text);
                    return;
                }
            }

            // Raised only when every check above passed, and only if a handler is attached.
            OnCreateCondOrder?.Invoke(this, new CondOrderCreateEventArgs { InputParams = inputParams });
        }

        #region 事件

        /// <summary>
        /// 品种变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // 品种改变需要重新计算类型
            ReInitPriceType();

            // When no security is selected, only ReInitPriceType has run, and the other displays
            // keep their previous values.
            AppInstrumentData tempSecurity = LKStockSecurity;
            if (tempSecurity == null)
            {
                return;
            }

            UpdateShareholder(tempSecurity.exchangeId);
            // The market snapshot comes from the presenter's cache for the new security and feeds
            // UpdateMarket before the tips are recomputed.
            AppMarketData market = PresenterHelper.FindCacheMarket(tempSecurity.SecurityId, tempSecurity.ExchangeId, true);
            UpdateMarket(market);
            UpdateFloatTip();
            // 更新默认的金额
            UpdateTriggerPriceTip();
            // 更新默认类型的顺延
            UpdatePriceCondTrgPriceTip();
            UpdateProtectPrice();

            // 单位更新
            lcUnit.Text = tempSecurity.IsBond() ? "张" : "股";
            UpdateReboundTickTip();
            // The cost label is reset before UpdatePositionCost, so a failed lookup there does not
            // leave the previous security's figure.
            lcPositionCost.Text = "0";
            UpdatePositionCost();

            UpdateVolumeTip(false);
            InitQueueAmount();

            // Passing true clears the single-order lookup's selection, so an order from the
            // previous security cannot stay selected.
            UpdateCancelOrders(tempSecurity, true);
        }

        /// <summary>
        /// 更新撤单列表
        /// </summary>
        private void UpdateCancelOrders(AppInstrumentData security, bool securityChanged = false)
        {
            // Only orders for this security's exchange and code that are still cancellable are
            // kept. security is dereferenced, so callers must pass a non-null one.
            List<AppToraOrderData> orders = this.presenter.LoadAllOrders().FindAll(m => m.ExchangeID == security.exchangeId && m.SecurityID == security.SecurityId
                                    && m.Cancellable());
            // For queue orders the list is narrowed further to orders whose Direction is '1'.
            if (CondCase == CondTriggerType.排队下单)
            {
                orders = orders?.FindAll(m => m.Direction == '1');
            }
            // Both the lookup and the grid lookup share the same list instance as their data
            // source.
            lue_CancelOrder.Properties.DataSource = orders;
            glue_CancelOrder.Properties.DataSource = orders;
            // Only lue_CancelOrder's value is cleared here. It is cleared when the list is empty
            // or the security has changed; otherwise an existing selection is kept.
            if ((orders == null || orders.Count == 0) || securityChanged)
            {
                lue_CancelOrder.EditValue = null;
            }
        }

        /// <summary>
        /// 更新保护价
        /// </summary>
        private void UpdateProtectPrice()
        {
            // The box is blanked first, so with no security it stays empty.
            teProtectPrice.Text = string.Empty;
            AppInstrumentData security2 = LKStockSecurity;
            if (security2 == null)
            {
                return;
            }
            // Buy uses the upper limit price; every other direction, sell included, uses the lower
            // one.
            if (condOrderDirection == TTORATstpDirectionType.THOST_FTDC_D_Buy)
            {
                teProtectPrice.Text = security2.UpperLimitPriceEx.ToString();
            }
            else
            {
                teProtectPrice.Text = security2.LowerLimitPriceEx.ToString();
            }
        }

        /// <summary>
        /// 重置保护价
        /// </summary>
        public void ResetProtectPrice()
        {
            // The edit is queued onto the control's UI thread with BeginInvoke, so this method can
            // be called from another thread.
            MethodInvoker m = () => teProtectPrice.Text = string.Empty;
            // Before the window handle exists nothing is queued, and the box is left as it is.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(m);
            }
        }

        #endregion

        #region 构造参数类
        private CondOrderInputParam MakeupCondOrderInputParam(AppInstrumentData security, TTORATstpDirectionType directionType, TTORATstpContingentConditionType condType,
            double condPrice, AppOrderPriceTypeData orderPriceTypeData, int volume, double price, DateTime trgTime, char cContingentCondition2, double condPrice2,
            TTORATstpTriggerOrderPriceTypeType trgOrderPriceType, int priceTicks, CondBasePriceType condBasePriceType, double rate, int queVolume,
            DateTime startTime, DateTime endTime, string orderSysID, char originalDirection)
        {
            // These fields are shared with the basket builder and are filled from the security and
            // the control's current state.
            CondOrderInputParam param = new CondOrderInputParam
            {
                AssetType = AppAssetType.Stock,
                CondOrderService = CondOrderService,
                CondTriggerType = CurCondTrgType,
                CondOrderCaseID = condOrderCaseID,
                ServerID = MtpNodeManger.Dft.CurSTKNodeId,
                SecurityID = security.SecurityId,
                SecurityName = security.SecurityName,
                ExchangeID = security.exchangeId,
                PriceTick = (double)security.PriceTick,
                PreClosePrice = security.PreClosePrice,
                InvestorID = InvestorID,
                ShareholderID = ShareholderID
            };

            // Empty investor or shareholder values fall back to the logged-in investor and that
            // investor's default shareholder for the exchange.
            if (string.IsNullOrEmpty(param.InvestorID))
            {
                param.InvestorID = LoginAccountManager.Default.CurrentInvestorID;
            }
            // In basket mode the shareholder is always replaced by the default for the exchange,
            // even when one was set.
            if (string.IsNullOrEmpty(param.ShareholderID) || IsBasket)
            {
                param.ShareholderID = GetDefaultShareholder(param.InvestorID, param.ExchangeID);
            }

            // Each enum value is sent as its underlying character code.
            param.Direction = (char)directionType;
            param.Volume = volume;
            param.LimitPrice = price;
            param.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            param.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            param.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            param.ContingentCondition = (char)condType;
            param.ConditionPrice = condPrice;
            param.RelativeParam = "";
            // Both trigger order types start at '1'; the price type is overwritten below unless
            // trgOrderPriceType is NULL.
            param.TriggerOrderVolumeType = '1';
            param.TriggerOrderPriceType = '1';
            // Each parameter gets a fresh time-based ID, so every order in one basket request gets
            // its own.
            param.TimeId = TimeToIDUtility.NextTimeID().ToString();

            // Trigger types not listed here keep an empty RelativeParam and no append condition.
            switch (CurCondTrgType)
            {
                case CondTriggerType.定时委托:
                    // For example, a trigger at 14:30 is sent as "14:30:00".
                    param.RelativeParam = trgTime.ToString("HH:mm:ss");
                    break;
                case CondTriggerType.卖五大于等于X:
                case CondTriggerType.卖五小于等于X:
                case CondTriggerType.买五大于等于X:
                case CondTriggerType.买五小于等于X:
                    // For the five-level cases RelativeParam carries the queue volume; with a
                    // failed parse upstream that is "0".
                    param.RelativeParam = queVolume.ToString();
                    param.AppendContingentCondition = cContingentCondition2;
                    break;
                case CondTriggerType.固定价:
                case CondTriggerType.快速拉升:
                case CondTriggerType.快速跌破:
                case CondTriggerType.达到平盘价:
                    param.CondBasePriceType = condBasePriceType;
                    // With a fixed base price the rate is not sent.
                    if (condBasePriceType != CondBasePriceType.BP_Fixed)
                    {
                        param.Rate = rate;
                    }
                    if (CurCondTrgType == (CondTriggerType.达到平盘价))
                    {
                        param.RelativeParam = GetReboundTick(security).ToString();
                    }
                    break;
                case CondTriggerType.上涨顺延百分比监控: //上涨顺延
                case CondTriggerType.下跌顺延百分比监控: //下跌顺延
                    break;
                case CondTriggerType.盘口Bid1大于等于Ask1:
                case CondTriggerType.盘口Bid1小于等于Ask1:
                    param.AppendContingentCondition = cContingentCondition2;
                    // condPrice2 reaches the parameter only for these two Bid1/Ask1 types.
                    param.AppendConditionPrice = condPrice2;
                    param.AppendRelativeParam = "";
                    break;
                case CondTriggerType.下跌反弹Tick:
                    param.RelativeParam = GetReboundTick(security).ToString();
                    break;
                case CondTriggerType.上涨回落Tick:
                    param.RelativeParam = GetReboundTick(security).ToString();
                    break;
            }

            // NULL keeps the default '1'. PLD is copied but sends no tick offset, and only other
            // price types carry PriceTicks.
            if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.THOST_FTDC_TOPT_NULL)
            {
                param.TriggerOrderPriceType = (char)trgOrderPriceType;
                if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.THOST_FTDC_TOPT_PLD)
                {
                    param.PriceTicks = priceTicks;
                }
            }

            // The window is sent in compact form, so 09:30:00 becomes "093000", unlike the colon
            // form used for the timed RelativeParam.
            param.StartTime = startTime.ToString("HHmmss");
            param.EndTime = endTime.ToString("HHmmss");
            // The cancel target and its original side are attached last. The basket builder does
            // not set them.
            param.OrderSysID = orderSysID;
            param.OriginalDirection = originalDirection;
            return param;
        }

        /// <summary>
        /// 组装条件单参数类-篮子
        /// </summary>
        private CondOrderInputParam MakeupCondOrderBasketInputParam(string securityId, string exchangeId, TTORATstpDirectionType directionType, TTORATstpContingentConditionType condType,
            double condPriceRate, AppOrderPriceTypeData orderPriceTypeData, int volume, DateTime trgTime, char cContingentCondition, double condPriceRate2,
            TTORATstpTriggerOrderPriceTypeType trgOrderPriceType, int priceTicks, CondBasePriceType condBasePriceType, int condVolume,
            DateTime startTime, DateTime endTime, out AppInstrumentData security)
        {
            CondOrderInputParam param = new CondOrderInputParam
            {
                AssetType = AppAssetType.Stock,
                CondOrderService = CondOrderService,
                CondTriggerType = CurCondTrgType,
                CondOrderCaseID = condOrderCaseID,
                ServerID = MtpNodeManger.Dft.CurSTKNodeId,
                SecurityID = securityId,
                ExchangeID = (char)DescriptionHelper.GetEnumByDescription<TTORATstpExchangeIDType>(exchangeId),
                InvestorID = InvestorID,
                ShareholderID = ShareholderID
            };

            if (string.IsNullOrEmpty(param.InvestorID))
            {
                param.InvestorID = LoginAccountManager.Default.CurrentInvestorID;
            }
            if (string.IsNullOrEmpty(param.ShareholderID) || IsBasket)
            {
                param.ShareholderID = GetDefaultShareholder(param.InvestorID, param.ExchangeID);
            }

            param.Direction = (char)directionType;
            // The limit price and condition price start at 0 and stay there when the security
            // cannot be found.
            param.LimitPrice = 0;
            param.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            param.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            param.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            param.ContingentCondition = (char)condType;
            param.ConditionPrice = 0;
            param.RelativeParam = "";
            param.TriggerOrderVolumeType = '1';
            param.TriggerOrderPriceType = '1';
            param.TimeId = TimeToIDUtility.NextTimeID().ToString();

            // The security is looked up by "code.exchange" and also handed back through the out
            // parameter, even when it is null.
            security = PresenterHelper.FindSecurity($"{securityId}.{exchangeId}");

            if (security != null)
            {
                param.SecurityName = security.SecurityName;
                param.PriceTick = (double)security.PriceTick;
                param.PreClosePrice = security.PreClosePrice;

                // 添加价格传入支持限价
                if ("涨停价".Equals(SelectedOrderPriceType))
                {
                    // An explicit limit-up or limit-down choice fixes the price regardless of
                    // direction.
                    param.LimitPrice = security.UpperLimitPriceEx;
                }
                else if ("跌停价".Equals(SelectedOrderPriceType))
                {
                    param.LimitPrice = security.LowerLimitPriceEx;
                }
                else
                {
                    // For any other price type, buys use the upper limit price and sells use the
                    // lower one.
                    param.LimitPrice = directionType == TTORATstpDirectionType.THOST_FTDC_D_Buy
                            ? security.UpperLimitPriceEx
                            : security.LowerLimitPriceEx;
                }
            }

            // The volume comes from the presenter's policy calculation, using the requested
            // volume, the basket volume editor and whether this is a sell. security may be null
            // here.
            param.Volume = presenter.CalcVolumeByPolicy(security, TgtOrderPolicyType, volume, (int)seBasketVolume.Value, directionType == TTORATstpDirectionType.THOST_FTDC_D_Sell);

            switch (CurCondTrgType)
            {
                case CondTriggerType.定时委托:
                    param.RelativeParam = trgTime.ToString("HH:mm:ss");
                    break;
                case CondTriggerType.卖五大于等于X:
                case CondTriggerType.卖五小于等于X:
                case CondTriggerType.买五大于等于X:
                case CondTriggerType.买五小于等于X:
                    param.RelativeParam = condVolume.ToString();
                    // Only the ask-five-at-least case uses the upper limit price; the other three
                    // five-level cases use the lower one. Both fall back to 0 without a security.
                    if (CurCondTrgType == CondTriggerType.卖五大于等于X)
                    {
                        param.ConditionPrice = security?.UpperLimitPrice ?? 0.0;
                    }
                    else
                    {
                        param.ConditionPrice = security?.LowerLimitPrice ?? 0.0;
                    }
                    param.AppendContingentCondition = cContingentCondition;
                    break;
                case CondTriggerType.固定价:
                    param.CondBasePriceType = condBasePriceType;
                    param.Rate = condPriceRate;
                    // The condition price is worked out by the presenter from the base price type
                    // and the rate for the current node.
                    param.ConditionPrice = presenter.CalcCondPrice(security, param.InvestorID, condBasePriceType, condPriceRate, MtpNodeManger.Dft.CurSTKNodeId);
                    break;
                case CondTriggerType.快速拉升:
                case CondTriggerType.快速跌破:
                case CondTriggerType.达到平盘价:
                    {
                        // Auto-adjust scales the rate by board, and ST is checked first. A rate of
                        // 5 becomes 2.5 for ST, 10 for KC or CY and 15 for BSE. Other securities,
                        // or an unchecked box, keep 5.
                        if (security != null && ceAutoAdjustIncrease.Checked)
                        {
                            if (security.IsST())
                            {
                                condPriceRate /= 2.0;
                            }
                            else if (security.IsKCOrCY)
                            {
                                condPriceRate *= 2.0;
                            }
                            else if (security.IsBSE)
                            {
                                condPriceRate *= 3.0;
                            }
                        }

                        param.CondBasePriceType = condBasePriceType;
                        // The adjusted rate is both sent and used for the condition price, so the
                        // two always agree.
                        param.Rate = condPriceRate;
                        param.ConditionPrice = presenter.CalcCondPrice(security, param.InvestorID, condBasePriceType, condPriceRate, MtpNodeManger.Dft.CurSTKNodeId);
                        if (CurCondTrgType == (CondTriggerType.达到平盘价))
                        {
                            param.RelativeParam = GetReboundTick(security).ToString();
                        }
                    }
                    break;
                case CondTriggerType.上涨顺延百分比监控:
                case CondTriggerType.下跌顺延百分比监控:
                    // The trailing types always use a dynamic base price, whatever
                    // condBasePriceType was passed.
                    param.ConditionPrice = presenter.CalcCondPrice(security, param.InvestorID, CondBasePriceType.BP_Dynamic, condPriceRate, MtpNodeManger.Dft.CurSTKNodeId);
                    break;
                case CondTriggerType.盘口Bid1大于等于Ask1:
                case CondTriggerType.盘口Bid1小于等于Ask1:
                    param.ConditionPrice = presenter.CalcCondPrice(security, param.InvestorID, CondBasePriceType.BP_Dynamic, condPriceRate, MtpNodeManger.Dft.CurSTKNodeId);
                    param.AppendContingentCondition = cContingentCondition;
                    param.AppendConditionPrice = 0;
                    // The append price is only computed when the security exists; otherwise it
                    // stays 0.
                    if (security != null)
                    {
                        param.AppendConditionPrice = presenter.CalcCondPrice(security, param.InvestorID, CondBasePriceType.BP_Dynamic, condPriceRate2, MtpNodeManger.Dft.CurSTKNodeId);
                    }

                    param.AppendRelativeParam = "";
                    break;
                case CondTriggerType.下跌反弹Tick:
                case CondTriggerType.上涨回落Tick:
                    param.ConditionPrice = presenter.CalcCondPrice(security, param.InvestorID, CondBasePriceType.BP_Dynamic, condPriceRate, MtpNodeManger.Dft.CurSTKNodeId);
                    // The tick cases send a dynamic condition price plus the rebound distance in
                    // ticks.
                    param.RelativeParam = GetReboundTick(security).ToString();
                    break;
            }

            // Same trigger price type handling as in MakeupCondOrderInputParam.
            if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.THOST_FTDC_TOPT_NULL)
            {
                param.TriggerOrderPriceType = (char)trgOrderPriceType;
                if (trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.THOST_FTDC_TOPT_PLD)
                {
                    param.PriceTicks = priceTicks;
                }
            }

            // The window is sent as "HHmmss". No cancel target is set, unlike the single-order
            // builder.
            param.StartTime = startTime.ToString("HHmmss");
            param.EndTime = endTime.ToString("HHmmss");
            return param;
        }

        //获得上涨或下跌反弹触发的滴点
        private int GetReboundTick(AppInstrumentData security)
        {
            // Any base type other than the two below gives 0 ticks.
            int reboundTick = 0;
            if (DynamicCondType == CondBasePriceType.BP_SpecifyPoint)
            {
                // Point mode takes the editor value as a tick count directly.
                reboundTick = (int)seReboundTick.Value;
            }
            else if (DynamicCondType == CondBasePriceType.BP_Dynamic)
            {
                if (security != null)
                {
                    // Percent mode converts a share of the previous close into ticks. A close of
                    // 10 at 1 percent is 0.1 of price, about 10 ticks at a tick of 0.01. The cast
                    // truncates toward zero, and without a security the result stays 0.
                    reboundTick = (int)(security.PreClosePrice * ((double)seReboundTick.Value) / 100.0 / (double)security.PriceTick);
                }
            }
            return reboundTick;
        }

        #endregion

        /// <summary>
        /// 选择价格类型转换
        /// </summary>
        private void CbeOrderPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected text is matched against each type's description. If nothing matches,
            // FirstOrDefault gives the enum's default value.
            TTORATstpTriggerOrderPriceTypeType triggerOrderPriceType = TrgOrderPriceTypes.FirstOrDefault(x => DescriptionHelper.GetEnumFieldDescription(x) == SelectedOrderPriceType);

            // NULL and PLD send no tick offset, so the tick editors are hidden and their value is
            // reset to 0 so no stale offset remains.
            if (triggerOrderPriceType == TTORATstpTriggerOrderPriceTypeType.THOST_FTDC_TOPT_NULL || triggerOrderPriceType == TTORATstpTriggerOrderPriceTypeType.THOST_FTDC_TOPT_PLD)
            {
                lciPriceTicks.Visibility = LayoutVisibility.Never;
                lciTick.Visibility = LayoutVisibility.Never;
                lciTickCount.Visibility = LayoutVisibility.Never;

                // 价格置0
                sePriceTicks.Value = decimal.Zero;

                // 篮子
                if (isBasket)
                {
                    // Basket mode never shows a single order price or protect price box, because
                    // prices are set per security when the parameters are built.
                    lciOrderPrice.Visibility = LayoutVisibility.Never;
                    lciPriceTip.Visibility = LayoutVisibility.Never;
                    lciProtectPrice.Visibility = LayoutVisibility.Never;

                    // The price type tip is hidden only for the exercise direction.
                    if (condOrderDirection == TTORATstpDirectionType.THOST_FTDC_D_Exercise)
                    {
                        lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
                    }
                    else
                    {
                        lciOrderPriceTypeTip.Visibility = LayoutVisibility.Always;
                    }

                    if (IsLimitPrice())
                    {
                        lcOrderPriceTypeTip.ToolTip = "不支持停板委托的代码，以+/-10%委托";
                    }
                    else
                    {
                        lcOrderPriceTypeTip.ToolTip = "保护价默认停板价";
                    }
                }
                else
                {
                    lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;

                    // Outside basket mode, PLD or a limit-price choice shows the order price box.
                    // The box can only be edited when the choice is not a limit price.
                    if (triggerOrderPriceType == TTORATstpTriggerOrderPriceTypeType.THOST_FTDC_TOPT_PLD || IsLimitPrice())
                    {
                        teOrderPrice.Enabled = !IsLimitPrice();

                        if ("涨停价".Equals(SelectedOrderPriceType) && LKStockSecurity != null)
                        {
                            teOrderPrice.Text = LKStockSecurity.UpperLimitPriceEx.ToString();
                        }
                        else if ("跌停价".Equals(SelectedOrderPriceType) && LKStockSecurity != null)
                        {
                            teOrderPrice.Text = LKStockSecurity.LowerLimitPriceEx.ToString();
                        }
                        else
                        {
                            // Without an explicit limit choice, or with no security, the box is
                            // prefilled from GetTriggerPrice.
                            teOrderPrice.Text = GetTriggerPrice().ToString();
                        }

                        lciProtectPrice.Visibility = LayoutVisibility.Never;

                        // These trigger types have no price-relative input, so the price tip is
                        // hidden for them.
                        if ((CurCondTrgType == CondTriggerType.达到平盘价) || (CurCondTrgType == CondTriggerType.下跌反弹Tick) || (CurCondTrgType == CondTriggerType.上涨回落Tick)
                                || (CurCondTrgType == CondTriggerType.定时委托) || (CurCondTrgType == CondTriggerType.卖五大于等于X) || (CurCondTrgType == CondTriggerType.卖五小于等于X) || (CurCondTrgType == CondTriggerType.买五大于等于X) || (CurCondTrgType == CondTriggerType.买五小于等于X))
                        {
                            lciPriceTip.Visibility = LayoutVisibility.Never;
                        }
                        else
                        {
                            lciPriceTip.Visibility = LayoutVisibility.Always;
                        }

                        lciOrderPrice.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        // For the remaining types the order price box is hidden, and only the
                        // protect price box may be shown.
                        lciOrderPrice.Visibility = LayoutVisibility.Never;
                        lciPriceTip.Visibility = LayoutVisibility.Never;

                        int protectionPriceInputType = PrivateSettingConfigManager.PrivateSetting.Stock.ProtectionPriceInputType;

                        // 保护价
                        if (LKStockSecurity != null && (LKStockSecurity.IsSSE() || LKStockSecurity.IsBSE) && protectionPriceInputType == 0) // 0:TD_0
                        {
                            lciProtectPrice.Visibility = LayoutVisibility.Always;
                        }
                        else
                        {
                            lciProtectPrice.Visibility = LayoutVisibility.Never;
                        }
                    }
                }
            }
            else
            {
                // Tick-offset price types hide all price boxes and show the tick editors; the tick
                // label stays hidden in basket mode.
                lciOrderPrice.Visibility = LayoutVisibility.Never;
                lciPriceTip.Visibility = LayoutVisibility.Never;
                lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
                lciProtectPrice.Visibility = LayoutVisibility.Never;
                lciTick.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                lciPriceTicks.Visibility = LayoutVisibility.Always;
                lciTickCount.Visibility = LayoutVisibility.Always;
            }

            // The tips are refreshed after every branch so that they match the new visibility.
            UpdateFloatTip();
            ShowPriceTip();
            UpdateVolumeTip(false);
        }
    }
}
