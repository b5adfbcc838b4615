/*
 * Handles the action buttons on each row of the child-order grid, plus the toolbar buttons that
 * delete or stop whole baskets. The row handler takes the selected child record and runs a chain
 * of Yes/No confirmations. It then branches on the button's integer Tag into presenter calls, a
 * settings dialog, order replacement, re-ordering or removal, and refreshes the grids afterwards.
 * RunSupplementOrder builds and submits order inputs for eligible non-algorithmic children,
 * choosing market or limit pricing and capping and rounding the volume from instrument data.
 * DelAll and StopAll scan the selected basket rows on a thread-pool task, ask for confirmation on
 * the UI thread through Invoke, and then hide, remove or stop baskets one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;

namespace Jallazo.Stock.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>
    {
        /// <summary>
        /// Dispatches a click on a child row's action button by the button's Tag (0 through 9).
        /// Every path first resolves the selected child record and passes the shared confirmation
        /// checks. A No answer to any prompt returns without acting. Exceptions from the branches
        /// reach the outer catch, which only logs the message, so a failed action gives the user no
        /// dialog.
        /// </summary>
        private void BasketChildTradeActionBtnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Tag must hold a boxed int. This unboxing runs before the try block, so a tag of
            // another type is not caught by this handler's catch.
            var buttonTag = (int) e.Button.Tag;
            try
            {
                // Reads the child record behind the focused row of the child grid through its
                // binding source. With no selection the handler does nothing.
                var child = Jallazo.Framework.XtraGridHelper.GetSelectedChdBaksetData<BasketChildOrderRecordData>(multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
                if (child == null)
                    return;
                // result starts as Yes so that paths without any prompt still pass the later
                // result == Yes checks.
                var result = DialogResult.Yes;
                // ssOkAll stays true until the user accepts one of the limit prompts. It then
                // suppresses the ST prompt and the generic "not selected" prompt, so an unselected
                // child triggers at most the ZT and DT prompts plus one more.
                var ssOkAll = true;
                // The limit checks run only for a child that is not ticked for execution. Each is
                // gated by the matching flag on the parent basket, so a basket with a flag off
                // skips that test for all its children.
                if (!child.ExeSelected)
                {
                    if (child.parentBasket.ZTLimitFlag)
                        if (child.IsZTLimit())
                        {
                            result = MessageBox.Show("当前子单已经涨停，是否要继续操作？", "操作提示", MessageBoxButtons.YesNo);
                            if (result == DialogResult.No)
                                return;
                            ssOkAll = false;
                        }

                    // Not gated by ssOkAll. A child matching both the ZT and the DT check is asked
                    // twice.
                    if (child.parentBasket.DTLimitFlag)
                        if (child.ISDTLimit())
                        {
                            result = MessageBox.Show("当前子单已经跌停，是否要继续操作？", "操作提示", MessageBoxButtons.YesNo);
                            if (result == DialogResult.No)
                                return;
                            ssOkAll = false;
                        }

                    if (child.parentBasket.STLimitFlag && child.ISSTLimit() && ssOkAll)
                    {
                        result = MessageBox.Show("当前子单是ST股票，是否要继续操作？", "操作提示", MessageBoxButtons.YesNo);
                        if (result == DialogResult.No)
                            return;
                        ssOkAll = false;
                    }

                    // The TP case is a hard stop, unlike the others. It shows an information box
                    // with no choice and returns for every button.
                    if (child.parentBasket.TPLimitFlag)
                        if (child.ISTPLimit())
                        {
                            MessageBox.Show("当前子单是停牌，无需操作", "操作提示");
                            return;
                        }
                }

                // Reached only when no limit prompt was accepted. For example, an unselected child
                // that passes all four checks gets exactly this one confirmation.
                if (!child.ExeSelected && ssOkAll)
                {
                    result = MessageBox.Show("当前子单没有选中，请问是否继续操作？", "操作提示", MessageBoxButtons.YesNo);
                    if (result == DialogResult.No)
                        return;
                }


                // Execute branch. It runs the pre-flight checks in order and finally hands the
                // child to the presenter with true.
                if (buttonTag == 0)///执行;
                {
                    // Algorithmic children need either the presenter's stock initialisation or the
                    // Global.LoginApexSys login before they can run. Plain orders skip this check.
                    if (child.IsSuanfaOrder() && !presenter.IsSKStockInit() && !Global.LoginApexSys)
                    {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }

                    // A positive return from HandleOddLot means part of the volume is below the
                    // minimum trading unit. Declining the merge still continues to execution with
                    // the volume unchanged.
                    if (HandleOddLot(child) > 0)
                    {
                        if (MessageBox.Show("当前股票的执行数量小于最小交易单位，是否将碎单的算法委托改为普通委托？", "执行提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            HandleOddLotMerge(child);
                    }

                    // For Twap, the presenter's round calculation is stored on the child first.
                    // The next block's TwapAddRunlegal check depends on TwapAddRound already being
                    // set.
                    if (child.ExetradeMethodType == TradeMethodType.Twap)
                    {
                        var warning = presenter.CaclcTwapAddRound(child);
                        child.TwapAddRound = warning;
                    }

                    if (child.ExetradeMethodType == TradeMethodType.Twap)
                    {
                        var warning = child.TwapAddRunlegal();
                        if (!string.IsNullOrEmpty(warning))
                        {
                            result = MessageBox.Show(warning, "提示", MessageBoxButtons.YesNo);
                            if (result == DialogResult.No)
                                return;
                        }
                    }

                    // Vwap and BTR use the presenter's rate-round check instead. A non-empty
                    // string is treated as a warning the user may override.
                    if (child.ExetradeMethodType == TradeMethodType.Vwap || child.ExetradeMethodType == TradeMethodType.BTR)
                    {
                        var warning = presenter.CaclcRateRound(child);
                        if (!string.IsNullOrEmpty(warning))
                        {
                            result = MessageBox.Show(warning + "，是否继续？", "提示", MessageBoxButtons.YesNo);
                            if (result == DialogResult.No)
                                return;
                        }
                    }

                    // Every No answer above has already returned, so the child is sent whenever
                    // control gets here.
                    if (result == DialogResult.Yes)
                    {
                        // The cancel-frequency warning is shown only when the helper flags the
                        // child's strategy setting for its direction and the child reports
                        // readiness code 1 from IsCreateStragegyOrderReady(false).
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(child.childStragetSetting, child.Direction))
                        {
                            if (child.IsCreateStragegyOrderReady(false) == 1)
                            {
                                if (MessageBox.Show(string.Concat(child.SecurityID, ".", child.SecurityName, "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？"), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                                    return;
                            }
                        }

                        presenter.HandleChildOrder(child, true);
                    }
                }
                else if (buttonTag == 1) presenter.HandleChdSE(child, true);
                else if (buttonTag == 2) presenter.HandleChdSE(child, false); //重启标签处理
                else if (buttonTag == 3)
                {
                    // Tag 3 and tag 6 both call HandleChildOrder with false, the counterpart of
                    // the execute call.
                    presenter.HandleChildOrder(child, false);
                }
                else if (buttonTag == 4)
                {
                    // Tag 4 edits settings. Algorithmic children open the strategy form in edit
                    // mode and non-algorithmic ones open the normal-trade form. Both paths end
                    // with an immediate refresh of the parent basket's child rows.
                    if (child.IsSuanfaOrder())
                    {
                        // With neither an original policy order nor a child strategy setting there
                        // is nothing to edit, and the immediate refresh at the end of this branch
                        // is skipped too.
                        if (child.orgPolicyOrder == null && child.childStragetSetting == null)
                        {
                            return;
                        }
                        else
                        {
                            // Editing of the staking way is allowed when there is no original
                            // policy order, or when that order reports IsEditAllowdBakset.
                            var allowdStakignWay = false;
                            if (child.orgPolicyOrder != null)
                            {
                                if (child.orgPolicyOrder.IsEditAllowdBakset())
                                    allowdStakignWay = true;
                            }
                            else
                            {
                                allowdStakignWay = true;
                            }


                            // Uses the child's own strategy setting when present and otherwise
                            // falls back to the parent basket's setting. The form opens with the
                            // direction, volume type, minimum-volume visibility and Twap min/max
                            // volumes of this child.
                            var fm = new BTRStrategySettingFormEx(child.childStragetSetting != null ? child.childStragetSetting : child.parentBasket.strategySetting, child.SecurityID, allowdStakignWay, "修改", TradeMethodType.Normal, false, true);
                            fm.RestertDirection(child.Direction);
                            fm.InitExcuteVolumeType(child.ChdBasketPostionExcuteType);
                            fm.HideDelayTimeVis();
                            var minOrderVolEntryVis = PresenterHelper.CalcSTServerMinTradeVolume(child.SecurityID, child.ExchangeID);
                            fm.InitMinOrderVolVis(minOrderVolEntryVis);

                            // The buy/sell choice list holds only the child's own display
                            // direction, so the direction shown in the form cannot be switched to
                            // the other side.
                            var ssBasketBuyAndSaleList = new List<string>();
                            ssBasketBuyAndSaleList.Add(child.DspDirection);
                            fm.InitBuyAndSell(ssBasketBuyAndSaleList);

                            var entryFromCapgiton = string.Concat(child.SecurityName, ".", child.SecurityID);
                            fm.InitFromCaption(entryFromCapgiton);
                            fm.InitTwapAddRunParm(child.SingleMinVol, child.SingleMaxVol);

                            // Only OK applies changes, and only when the form produced a setting
                            // object. The changes are applied to the child through
                            // ChangeStageSetting, or to the original policy order through
                            // SetBasketSuanfaSetting, depending on the child's stage mode.
                            if (fm.ShowDialog() == DialogResult.OK)
                            {
                                var newStrategySetting = fm.myBTRSetting;
                                if (newStrategySetting != null)
                                {
                                    if (child.StageSettingStage())
                                    {
                                        child.ChangeStageSetting(newStrategySetting, "", "");
                                    }
                                    else if (child.StageSettingStayWay())
                                    {
                                        presenter.SetBasketSuanfaSetting(child.orgPolicyOrder);
                                    }

                                    // OrderInsertType 1 recomputes the insert interval, but only
                                    // when start time, end time, volume or price type changed.
                                    // Otherwise the stored OrderInsertFreq is kept.
                                    if (newStrategySetting.OrderInsertType == 1)
                                    {
                                        if (newStrategySetting._StartTimeChanged || newStrategySetting._EndTimeChanged || newStrategySetting._VolumeChanged || newStrategySetting._PriceTypeChanged)
                                        {
                                            // The recomputation reads times and price type from
                                            // child.childStragetSetting, not from the new setting.
                                            // ParseExact throws unless GetStandTimeStr returns
                                            // exactly six HHmmss digits, such as 093000, and that
                                            // exception is only logged by the outer catch.
                                            DateTime startTime = DateTime.ParseExact(GetStandTimeStr(child.childStragetSetting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                                            DateTime endTime = DateTime.ParseExact(GetStandTimeStr(child.childStragetSetting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                                            var entryPriceType = (S05OrderPriceType) child.childStragetSetting.PriceType;
                                            // For the LAST_1_TICK and LAST_PRICE price types the
                                            // last argument to CalculateInterTime is false. Every
                                            // other price type passes true.
                                            var isShowRepPrice = true;
                                            if (entryPriceType == S05OrderPriceType.LAST_1_TICK || entryPriceType == S05OrderPriceType.LAST_PRICE)
                                            {
                                                isShowRepPrice = false;
                                            }

                                            // The interval comes from the instrument data, the
                                            // parsed time window and the child's execute volume.
                                            // It is written to the setting and then applied to the
                                            // child by SetOrderInterTime, so the call order
                                            // matters.
                                            var interval = PresenterHelper.CalculateInterTime(child.InstruData, startTime, endTime, child.ExcuteVolume, true, isShowRepPrice);
                                            child.childStragetSetting.OrderInsertFreq = interval;
                                            child.SetOrderInterTime();
                                        }
                                    }

                                    // When the new setting makes the Twap min/max volumes stale,
                                    // they are reset only after the user confirms the automatic
                                    // recalculation.
                                    if (child.NeedResertTwapAddMinAndMaxVol(newStrategySetting))
                                    {
                                        if (AutoCalcVolConfimed() == DialogResult.Yes)
                                        {
                                            child.RestTwapAddMinAndMaxVol(newStrategySetting);
                                        }
                                    }

                                    UpdateChdBarketDataSource();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Non-algorithmic children get the normal-trade form, seeded with the
                        // method type, direction and current price type. The price tick comes from
                        // the instrument data, or 0 when it is missing.
                        var fm = new BTRStrategySettingFormEx(child.ExetradeMethodType, true, false, 0, 0, child.Direction, child.childStragetSetting.PriceTypeEnum);
                        var entryFromCapgiton = string.Concat(child.SecurityName, ".", child.SecurityID);

                        fm.InitPriceTick(child.InstruData != null ? (double)child.InstruData.PriceTick : 0);
                        fm.InitFromCaption(entryFromCapgiton);
                        fm.InitExcuteVolumeType(child.ChdBasketPostionExcuteType);
                        fm.InitTwapAddRunParm(child.SingleMinVol, child.SingleMaxVol);
                        fm.HideDelayTimeVis();
                        var minOrderVolEntryVis = PresenterHelper.CalcSTServerMinTradeVolume(child.SecurityID, child.ExchangeID);
                        fm.InitMinOrderVolVis(minOrderVolEntryVis);
                        // A child-level price tick of 0 is treated as unset, and the form keeps
                        // its default.
                        if (child.PriceTick != 0)
                        {
                            fm.InitNormalPriceTick(child.PriceTick);
                        }

                        var ssBasketBuyAndSaleList = new List<string>();
                        ssBasketBuyAndSaleList.Add(child.DspDirection);
                        fm.InitBuyAndSell(ssBasketBuyAndSaleList);
                        if (fm.ShowDialog() == DialogResult.OK)
                        {
                            var normalTradeSetting = fm.myBTRSetting;
                            child.ChangeNormalTradeSetting(normalTradeSetting);
                            // predictMoney is zeroed after a normal-trade change.
                            child.parentBasket.predictMoney = 0;
                            UpdateChdBarketDataSource();
                        }
                    }

                    // Runs after both the algorithmic and normal edit paths, whether or not the
                    // dialog was confirmed.
                    UpdateUpdateChdBarketDataSourceImditly(child.parentBasket);
                }
                else if (buttonTag == 5)///补单
                {
                    // Tag 5 supplements the order. Children for which SuanOrderAgain is true
                    // resubmit through a strategy form. The others replace the latest live order
                    // with the remaining volume.
                    if (child.SuanOrderAgain())
                    {
                        // Without an original policy order, this algorithmic path does nothing and
                        // shows no message.
                        if (child.orgPolicyOrder != null)
                        {
                            try
                            {
                                var origChildSetting = child.childStragetSetting;
                                // When the child has no strategy setting yet, one is generated
                                // first, so the form always opens from a non-null setting.
                                if (origChildSetting == null)
                                {
                                    child.GenStrageSettingFromS05Comboer();
                                    origChildSetting = child.childStragetSetting;
                                }

                                var fm = new BTRStrategySettingFormEx(origChildSetting, child.SecurityID, true, "补单", TradeMethodType.Normal, false, false);
                                var entryFromCapgiton = string.Concat(child.SecurityName, ".", child.SecurityID);
                                // The form is pre-filled with the child's remaining execute
                                // volume, the volume still to be supplemented.
                                fm.InitFromCaptionAndVolme(entryFromCapgiton, child.GetExeLeftVol());
                                fm.InitTwapAddRunParm(child.SingleMinVol, child.SingleMaxVol);
                                fm.InitExcuteDirectionType(child.Direction);
                                fm.HideDelayTimeVis();

                                var ssBasketBuyAndSaleList = new List<string>();
                                ssBasketBuyAndSaleList.Add(child.DspDirection);
                                fm.InitBuyAndSell(ssBasketBuyAndSaleList);

                                // Only Cancel aborts. Any other dialog result goes on to apply the
                                // returned setting.
                                if (fm.ShowDialog() == DialogResult.Cancel)
                                    return;
                                var newStrategySetting = fm.myBTRSetting;
                                if (newStrategySetting != null)
                                {
                                    child.ChangeStageSetting(newStrategySetting, "", "");
                                    // The new setting is applied through ChangeStageSetting and
                                    // then also copied into the existing child setting object by
                                    // UpdateFrom.
                                    child.childStragetSetting.UpdateFrom(newStrategySetting);
                                    if (newStrategySetting.OrderInsertType == 1)
                                    {
                                        // Unlike the edit branch, a price-type change does not
                                        // trigger recalculation here, but a missing or
                                        // non-positive OrderInsertFreq does. With a null child
                                        // setting the ?. comparison yields false.
                                        if (newStrategySetting._StartTimeChanged || newStrategySetting._EndTimeChanged || newStrategySetting._VolumeChanged || child.childStragetSetting?.OrderInsertFreq <= 0)
                                        {
                                            var startTime = DateTime.ParseExact(GetStandTimeStr(child.childStragetSetting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                                            var endTime = DateTime.ParseExact(GetStandTimeStr(child.childStragetSetting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                                            var entryPriceType = (S05OrderPriceType) child.childStragetSetting.PriceType;
                                            var isShowRepPrice = true;
                                            if (entryPriceType == S05OrderPriceType.LAST_1_TICK || entryPriceType == S05OrderPriceType.LAST_PRICE)
                                            {
                                                isShowRepPrice = false;
                                            }

                                            var interval = PresenterHelper.CalculateInterTime(child.InstruData, startTime, endTime, child.ExcuteVolume, true, isShowRepPrice);
                                            child.childStragetSetting.OrderInsertFreq = interval;
                                            child.SetOrderInterTime();
                                            // The interval is also copied into newStrategySetting
                                            // because that object is what HandleChildOrderAgain
                                            // receives below.
                                            newStrategySetting.OrderInsertFreq = interval;
                                        }
                                    }

                                    // result is reset to Yes here, so a No to the Twap warning is
                                    // the only thing that stops the resubmission. In that case the
                                    // grid is still refreshed.
                                    result = DialogResult.Yes;
                                    if (child.ExetradeMethodType == TradeMethodType.Twap)
                                    {
                                        var warning = presenter.CaclcTwapAddRound(child);
                                        child.TwapAddRound = warning;
                                    }

                                    if (child.ExetradeMethodType == TradeMethodType.Twap)
                                    {
                                        var warning = child.TwapAddRunlegal();
                                        if (!string.IsNullOrEmpty(warning))
                                        {
                                            result = MessageBox.Show(warning, "提示", MessageBoxButtons.YesNo);
                                        }
                                    }

                                    if (result == DialogResult.Yes)
                                    {
                                        // Unlike the execute branch, this cancel-frequency warning
                                        // has no IsCreateStragegyOrderReady check.
                                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(child.childStragetSetting, child.Direction))
                                        {
                                            if (MessageBox.Show(string.Concat(child.SecurityID, ".", child.SecurityName, "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？"), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                                                return;
                                        }

                                        presenter.HandleChildOrderAgain(child, newStrategySetting);
                                    }

                                    UpdateChdBarketDataSource();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors in the supplement dialog path are logged at Info level
                                // and not re-thrown, so the outer Error log does not see them.
                                TraceHelper.Default.Info(string.Concat("补单异常", ex.ToString()));
                            }
                        }
                    }
                    else
                    {
                        // For non-algorithmic children the parent basket must allow a supplement
                        // for this security and exchange first. Otherwise the click is silently
                        // ignored.
                        if (!child.parentBasket.AllBasketSupplement(child.SecurityID, child.ExchangeID))
                            return;
                        if (child.GetExeLeftVol() > 0)
                        {
                            var oldVol = child.LatestOrderStatus.VolumeTotal;
                            var orderSysId = child.LatestOrderStatus.OrderSysID;
                            // DoReplaceOrderV2 returns the new volume of the replacement order,
                            // using the child's price type and price tick. The order is looked up
                            // again by OrderSysID to confirm the replacement is still live before
                            // the execute volume is updated.
                            var newVlume = DoReplaceOrderV2(child.LatestOrderStatus, child.priceTypeEnum, child.PriceTick);
                            var newOrder = child.OrderList.Values.ToList().Find(x => x.OrderSysID == orderSysId);
                            if (newVlume > 0 && newOrder != null && newOrder.VolumeTotal > 0)
                            {
                                // The execute volume becomes the new order volume plus what has
                                // already traded. For example, 200 newly placed after 300 traded
                                // gives an ExcuteVolume of 500.
                                child.ExcuteVolume = newVlume + child.exeTradeVolume;
                            }
                        }
                        else
                        {
                            MessageBox.Show("当前状态无须补单");
                        }
                    }
                }
                else if (buttonTag == 6)///暂停
                {
                    presenter.HandleChildOrder(child, false);
                }
                else if (buttonTag == 7)///改单
                {
                    // Tag 7 modifies the order. It works only on a latest order that reports
                    // itself cancellable, and uses the same volume update rule as the supplement
                    // path.
                    if (child.LatestOrderStatus != null && child.LatestOrderStatus.Cancellable())
                    {
                        var oldVol = child.LatestOrderStatus.VolumeTotal;
                        var orderSysId = child.LatestOrderStatus.OrderSysID;
                        var newVlume = DoReplaceOrder(child.LatestOrderStatus, false);
                        var newOrder = child.OrderList.Values.ToList().Find(x => x.OrderSysID == orderSysId);
                        if (newVlume > 0 && newOrder != null && newOrder.VolumeTotal > 0)
                        {
                            child.ExcuteVolume = newVlume + child.exeTradeVolume;
                        }
                    }
                }
                else if (buttonTag == 8)///重新落单
                {
                    // Tag 8 re-places the order. It applies only to children for which
                    // SuanOrderAgain is false, and hands the latest order to ReOrderInput.
                    if (!child.SuanOrderAgain())
                    {
                        ReOrderInput(child.LatestOrderStatus);
                    }
                }
                else if (buttonTag == 9)
                {
                    // Tag 9 removes the child from its parent basket after confirmation.
                    if (child == null)
                        return;
                    result = MessageBox.Show("确定要删除选中成分股吗？", "删除提示", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        var parentBskData = child.parentBasket;
                        if (parentBskData != null)
                        {
                            try
                            {
                                // Any exception from the removal is swallowed, and the refresh
                                // below still runs.
                                parentBskData.ChildOrderRecords.Remove(child);
                            }
                            catch
                            {
                            }

                            UpdateUpdateChdBarketDataSourceImditly(child.parentBasket);
                            // When the last child is removed, the parent basket is dropped from
                            // basketTradeRecordSrc. If it was the basket in focus, the focus is
                            // cleared and the basket grid is rebuilt.
                            if (parentBskData.ChildOrderRecords.Count <= 0)
                            {
                                basketTradeRecordSrc.Remove(parentBskData.BasketRecordID);
                                if (mInterestedBasket != null && parentBskData.basketRecordID == mInterestedBasket.basketRecordID)
                                {
                                    mInterestedBasket = null;
                                    UpdateBarketDataSource();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
            }
        }

        /// <summary>
        /// Cancels and re-submits one order at the market or the opposing price. The instrument is
        /// looked up by a "SecurityID.ExchangeIDStr" key, and nothing is sent when it is missing.
        /// </summary>
        private void ReOrderInput(AppToraOrderData pOrder)
        {
            var result = DialogResult.Yes;
            var entryOrgInstru = presenter.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            if (entryOrgInstru == null)
            {
                MessageBox.Show("未找到对应股票信息");
                return;
            }

            // The confirmation appears only when the TradeConfim private setting is on. With it
            // off, result keeps its initial Yes and the order is re-submitted without asking.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
            {
                var warnStr = "将撤销当前委托并以市价单方式重新申报该委托，要继续吗？";
                // The prompt text depends on whether the instrument allows market orders. The
                // actual pricing choice is left to BasketStockOrderTradeByMarket.
                if (!entryOrgInstru.AllowMarketOrder())
                {
                    warnStr = "将撤销当前委托并以对手价一价格重新申报该委托，要继续吗？";
                }

                result = MessageBox.Show(warnStr, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }

            if (result == DialogResult.Yes)
            {
                // A non-empty string returned by the helper is treated as an error and shown. An
                // empty or null return means success.
                var errorMsg = PresenterHelper.BasketStockOrderTradeByMarket(pOrder);
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    MessageBox.Show(errorMsg);
                }
            }
        }

        /// <summary>
        /// Submits one supplement order per child that is non-algorithmic, eligible for supplement,
        /// ticked and marked CanBeExcute. The CanBeExcute flags come from
        /// ExcuteBasketChildRecordShowStatus. An exception for one child is swallowed so the
        /// remaining children are still tried.
        /// </summary>
        private void RunSupplementOrder(BasketTradeRecordData tradeRecord)
        {
            var entryNeedSupplement = tradeRecord.ChildOrderRecords.FindAll(x => !x.IsSuanfaOrder() && x.AllBasketSupplement() && x.ExeSelected && x.CanBeExcute);
            if (entryNeedSupplement.Count() <= 0) return;
            entryNeedSupplement.ForEach(x =>
            {
                try
                {
                    var isCanUseMakretOrder = x.InstruData != null && x.InstruData.AllowMarketOrder();
                    // The order input comes from CreateOrder(false). Its price fields and volume
                    // are overwritten below, but its direction drives every side-dependent choice.
                    var entryOrderInput = x.CreateOrder(false);
                    x.parentBasket.AllBasketSupplement(x.SecurityID, x.ExchangeID);
                    // The supplement volume is read from the parent basket per security, exchange
                    // and basket record. A result of 0 or less means nothing is sent for this
                    // child.
                    var ssSupplerOrderVol = x.parentBasket.GetBasketRecordOrderVolume(x.SecurityID, x.ExchangeID, x.BasketRecordId);
                    if (ssSupplerOrderVol > 0)
                    {
                        var ssUseMarketOrder = true;
                        // Market pricing falls back to limit when the volume created by
                        // CreateOrder exceeds the side's market-order maximum. Direction '1' uses
                        // the sell maximum, and any other value uses the buy maximum. A maximum of
                        // 0 means no cap.
                        if (x.InstruData != null && isCanUseMakretOrder)
                        {
                            var ssAllowdMaxMarkOderVol = entryOrderInput.Direction == '1' ? x.InstruData.MaxMarketOrderSellVolume : x.InstruData.MaxMarketOrderBuyVolume;
                            if (entryOrderInput.VolumeTotalOriginal > ssAllowdMaxMarkOderVol && ssAllowdMaxMarkOderVol > 0)
                                ssUseMarketOrder = false;
                        }

                        if (isCanUseMakretOrder && ssUseMarketOrder)
                        {
                            // Market order. Buys ('0') are priced at the upper limit price and
                            // other directions at the lower limit price.
                            entryOrderInput.OrderPriceType = '5';
                            entryOrderInput.TimeCondition = '1';
                            entryOrderInput.VolumeCondition = '1';
                            entryOrderInput.LimitPrice = entryOrderInput.Direction == '0' ? x.InstruData.UpperLimitPrice : x.InstruData.LowerLimitPrice;

                            // Without a limit price, the price is derived from the previous close.
                            // For example, a close of 10.00 gives 11.00 for a buy and 9.00 for a
                            // sell.
                            if (entryOrderInput.LimitPrice <= 0)
                                entryOrderInput.LimitPrice = entryOrderInput.Direction == '0' ? x.InstruData.PreClosePrice * 1.1 : x.InstruData.PreClosePrice * 0.9;
                        }
                        else
                        {
                            // Limit order. Buys take ask 1 and sells take bid 1. Without market
                            // data the price from CreateOrder is kept.
                            entryOrderInput.OrderPriceType = '2'; //限价陆续挂
                            entryOrderInput.TimeCondition = '3';
                            entryOrderInput.VolumeCondition = '1';
                            var entryMarketData = presenter.GetMarketDataByInst(x.SecurityID, x.ExchangeID);
                            if (entryMarketData != null)
                            {
                                entryOrderInput.LimitPrice = entryOrderInput.Direction == '0' ? entryMarketData.AskPrice1 : entryMarketData.BidPrice1;
                            }
                        }

                        // The volume is replaced by the supplement volume only after the pricing
                        // choice, so the market/limit decision above was made on the created
                        // volume.
                        entryOrderInput.VolumeTotalOriginal = ssSupplerOrderVol;
                        var entryMaxVol = entryOrderInput.VolumeTotalOriginal;

                        var instruData = x.InstruData;
                        if (instruData != null)
                        {
                            // The cap is read from the buy-side maxima for either direction:
                            // market buy when the price type is '5', otherwise limit buy. A cap of
                            // 0 is ignored.
                            var entryAlowMaxOrderVol = entryOrderInput.OrderPriceType == '5' ? instruData.MaxMarketOrderBuyVolume : instruData.MaxLimitOrderBuyVolume;
                            if (entryOrderInput.VolumeTotalOriginal > entryAlowMaxOrderVol && entryAlowMaxOrderVol > 0)
                            {
                                entryOrderInput.VolumeTotalOriginal = (int) entryAlowMaxOrderVol;
                                entryMaxVol = (int) entryAlowMaxOrderVol;
                            }

                            // Rounding down to OrderBuyUnit happens only when BasketRecordId is
                            // "0", and is skipped for a sell smaller than one unit so odd-lot
                            // sells go through. For example, with a unit of 100 a buy of 350
                            // becomes 300, a buy of 50 becomes 0, and a sell of 50 stays 50.
                            if (!(entryOrderInput.Direction == '1' && entryMaxVol < instruData.OrderBuyUnit))
                            {
                                if (x.BasketRecordId.Equals("0"))
                                {
                                    entryMaxVol = (entryMaxVol / instruData.OrderBuyUnit) * instruData.OrderBuyUnit;
                                    entryOrderInput.VolumeTotalOriginal = entryMaxVol;
                                }
                            }

                            // Both branches submit through the shared order-insert presenter with
                            // the FinishupBasketOrder flow type. A missing instrument only skips
                            // the cap and the rounding.
                            OrderInsertTemplatePresenter.Default.RequestOrderInsert(entryOrderInput, AppWorkingFlowType.FinishupBasketOrder);
                        }
                        else
                        {
                            OrderInsertTemplatePresenter.Default.RequestOrderInsert(entryOrderInput, AppWorkingFlowType.FinishupBasketOrder);
                        }
                    }
                }
                catch (Exception e)
                {
                }
            });
        }

        /// <summary>
        ///     篮子子订单勾选状态显示
        /// </summary>
        /// <param name="bskData"></param>
        private void ExcuteBasketChildRecordShowStatus(BasketTradeRecordData bskData)
        {
            // Clears CanBeExcute on every child of the basket first, so a child not found below
            // ends up false.
            foreach (var item in bskData.ChildOrderRecords.ToArray()) item.CanBeExcute = false;

            var ssNeddExcuteStockLists = new List<BasketChildOrderRecordData>();
            // Only rows the child grid view currently reports are scanned, and each row is cast to
            // a child record.
            var cnt = multiLevelGridControl.gridView1.RowCount;
            for (var i = 0; i < cnt; i++)
            {
                var position = (BasketChildOrderRecordData) multiLevelGridControl.gridView1.GetRow(i);
                if (position.ExeSelected) ssNeddExcuteStockLists.Add(position);
            }

            for (var i = 0; i < ssNeddExcuteStockLists.Count; i++)
            {
                var posItem = ssNeddExcuteStockLists[i];
                // Grid rows are matched to the basket's own child records by security, exchange
                // and basket record ID, and the flag is set on the basket's record.
                var entryFind = bskData.ChildOrderRecords.Find(x => x.SecurityID == posItem.SecurityID && x.ExchangeID == posItem.ExchangeID && x.BasketRecordId == posItem.BasketRecordId);
                if (entryFind != null)
                {
                    entryFind.CanBeExcute = true;
                }
            }
        }

        /// <summary>
        /// Returns a confirmation text when the child's execute volume is zero or negative. For a
        /// null child or a positive volume it returns an empty string.
        /// </summary>
        private string WaringHandleOrderCheck(BasketChildOrderRecordData child)
        {
            var warning = "";
            if (child != null)
            {
                if (child.ExcuteVolume <= 0)
                {
                    warning = child.SecurityID + "." + child.SecurityName + "委托数量等于0,确认要继续勾选委托吗？";
                }
            }

            return warning;
        }

        /// <summary>
        ///     清空所有的废弃任务
        /// </summary>
        private void Btn_DelBasket_Click(object sender, EventArgs e)
        {
            // DelAll runs on a thread-pool task. It reads the basket grid view off the UI thread
            // and shows its dialogs through Invoke.
            System.Threading.Tasks.Task.Run(() => { DelAll(); });
        }

        /// <summary>
        /// Collects the ticked baskets that can be deleted or hidden, asks once for all of them,
        /// then hides or removes each one. A basket with any cancellable child is left out
        /// entirely.
        /// </summary>
        private void DelAll()
        {
            var count = 0;
            var entryCntNoTradeBasket = new List<BasketTradeRecordData>();
            var ssRowCount = gridViewBasket.RowCount;
            var noTradeCnt = 0;
            for (var i = 0; i < ssRowCount; i++)
            {
                var entryRow = gridViewBasket.GetRow(i);
                if (entryRow != null)
                {
                    var entryBasket = (BasketTradeRecordData) entryRow;
                    var ssTmpNotradeCnt = 0;
                    if (entryBasket.ExeSelected)
                    {
                        // Baskets whose children all still have the 新建 status skip the child scan.
                        // They are queued with whatever ShowToUserTmp they already hold.
                        var entrynotfinished = entryBasket.ChildOrderRecords.Find(x => x.ExeStatus != "新建");
                        if (entrynotfinished != null)
                        {
                            var entryFindrunning = true;
                            for (var k = entryBasket.ChildOrderRecords.Count - 1; k >= 0; k--) //按反顺序删除
                            {
                                var child = entryBasket.ChildOrderRecords[k];
                                // Any cancellable child marks the basket as still running.
                                // Non-cancellable children that have volume left and are past 新建
                                // are counted as unfinished, and the basket is flagged to be
                                // hidden instead of removed.
                                if (child.CanBeCancelled())
                                {
                                    entryFindrunning = false;
                                }
                                else
                                {
                                    if (child.GetExeLeftVol() > 0 && !child.ExeStatus.Equals("新建"))
                                    {
                                        ssTmpNotradeCnt++;
                                        entryBasket.ShowToUserTmp = false;
                                    }
                                }
                            }

                            // Running baskets are skipped. The others are flagged ShowToUserTmp =
                            // false, so they are hidden rather than removed from the source.
                            if (!entryFindrunning)
                                continue;
                            else
                                entryBasket.ShowToUserTmp = false;
                        }


                        // The unfinished-child count is added only for baskets that are actually
                        // queued, and selects the stronger wording of the confirmation.
                        noTradeCnt = noTradeCnt + ssTmpNotradeCnt;
                        entryCntNoTradeBasket.Add(entryBasket);
                    }
                }
            }

            if (entryCntNoTradeBasket.Count > 0)
            {
                count = entryCntNoTradeBasket.Count;
                var ss = DialogResult.No;
                // Invoke is synchronous, so ss holds the user's answer before the check below
                // runs.
                this.Invoke(new EventHandler((s, d) =>
                {
                    if (noTradeCnt <= 0)
                    {
                        ss = MessageBox.Show($"总共可删除篮子数量{count}条，是否立即删除？", "提示", MessageBoxButtons.YesNo);
                    }
                    else
                    {
                        ss = MessageBox.Show($"总共可删除篮子数量{count}条，其中{noTradeCnt}条成分股还没有实现成交目标，确定立即删除/隐藏么？", "提示", MessageBoxButtons.YesNo);
                    }
                }));


                if (ss == DialogResult.Yes)
                {
                    // Iterates in reverse with a 10 ms pause per basket. Baskets flagged
                    // ShowToUserTmp false only get ShowToUser cleared, and the rest are removed
                    // from basketTradeRecordSrc by ID.
                    for (var i = entryCntNoTradeBasket.Count - 1; i > -1; i--)
                    {
                        var entryBasket = entryCntNoTradeBasket[i];
                        if (entryBasket.ExeSelected)
                        {
                            if (entryBasket.ShowToUserTmp == false)
                            {
                                entryBasket.ShowToUser = false;
                            }
                            else
                            {
                                basketTradeRecordSrc.Remove(entryBasket.BasketRecordID);
                            }

                            System.Threading.Thread.Sleep(10);
                        }
                    }

                    // The focused basket is cleared unconditionally after a confirmed delete, and
                    // then both grids are rebuilt.
                    mInterestedBasket = null;
                    UpdateBarketDataSource();
                    UpdateChdBarketDataSource();
                }
            }
            else
            {
                this.Invoke(new EventHandler((s, d) => { MessageBox.Show("当前没有可删除的篮子"); }));
            }
        }


        /// <summary>
        ///     终止中的篮子任务
        /// </summary>
        private void Btn_StopBasket_Click(object sender, EventArgs e)
        {
            // StopAll also runs on a thread-pool task, with its dialogs marshalled to the UI
            // thread.
            System.Threading.Tasks.Task.Run(() => { StopAll(); });
        }

        /// <summary>
        /// Counts the ticked baskets for which HandleBTROrderCount(basket, false) reports anything
        /// to stop, confirms once, then stops each through HandleBTROrder(basket, false).
        /// </summary>
        private void StopAll()
        {
            var entryCntStopBasket = new List<BasketTradeRecordData>();
            var count = gridViewBasket.RowCount;
            for (var i = 0; i < count; i++)
            {
                var entryRow = gridViewBasket.GetRow(i);
                if (entryRow != null)
                {
                    var entryBasket = (BasketTradeRecordData) entryRow;
                    if (entryBasket.ExeSelected)
                    {
                        if (presenter.HandleBTROrderCount(entryBasket, false) > 0)
                        {
                            entryCntStopBasket.Add(entryBasket);
                        }
                    }
                }
            }

            if (entryCntStopBasket.Count > 0)
            {
                // count is reused: first as the grid row count, now as the number of stoppable
                // baskets shown in the prompt.
                count = entryCntStopBasket.Count;

                var ss = DialogResult.No;
                this.Invoke(new EventHandler((s, d) => { ss = MessageBox.Show("总共可终止篮子数量" + count + "条，是否立即终止？", "提示", MessageBoxButtons.YesNo); }));

                if (ss == DialogResult.Yes)
                {
                    // Stops baskets in reverse order with a 10 ms pause each. ExeSelected is
                    // checked again here because the user may untick a basket while the dialog is
                    // open.
                    for (var i = entryCntStopBasket.Count - 1; i > -1; i--)
                    {
                        var entryBasket = entryCntStopBasket[i];
                        if (entryBasket.ExeSelected)
                        {
                            presenter.HandleBTROrder(entryBasket, false);
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                }
            }
            else
            {
                this.Invoke(new EventHandler((s, d) => { MessageBox.Show("当前没有需要终止的委托/算法"); }));
            }
        }
    }
}
