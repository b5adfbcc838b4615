/*
 * Handles the per-row action buttons of the credit basket child-order grid. Each click reads the
 * focused child order, runs a chain of confirmation prompts, and then branches on the button's
 * integer tag to the presenter: execute, leftward select or deselect, edit strategy settings,
 * resubmit, replace the price, re-order at market, or delete the row. The edit and resubmit
 * branches open a BTRStrategySettingFormEx dialog, copy its returned setting onto the child order,
 * recompute the insert frequency when timing, volume or price type changed, and refresh the grid.
 * ReOrderInput sends a cancel-and-resubmit-at-market request, and
 * ExcuteBasketChildRecordShowStatus decides which children of a basket may execute from the rows
 * ticked in the grid.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using System.Globalization;
using Jallazo.Credit.Basket;

namespace Jallazo.Credit {
    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter> {

        /// <summary>
        /// The action code comes from the pressed button's Tag, so every button must carry a boxed
        /// int. The cast runs before the try block, so a missing or non-int Tag is not caught by
        /// this handler's catch.
        /// </summary>
        private void BasketChildTradeActionBtnEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            int actionType = (int)e.Button.Tag; //0:表示执行， -1表示取消,1 向左全部执行，2表示向左全部不选择，3 只执行当前项，不带左移,4 修正,5 补单  -773 表示客户选择转市价 -774 客户选择取消
            // The focused row handle is stored before any dialog or refresh can move the focus. It
            // is stored even when the click later aborts at a prompt.
            livingCHDOrderFocusRowIndex = multiLevelGridControl.gridView1.FocusedRowHandle;

            try {
                // The bound child order is resolved through the grid view and its binding source.
                // A null result means no usable row is focused, and the click does nothing.
                BasketCreditChildOrderRecordData currentSelectItem = XtraGridHelper.GetSelectedCreditChdBaksetData<BasketCreditChildOrderRecordData>(multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
                if (currentSelectItem == null) {
                    return;
                }


                // needCHeck stays true until the user answers Yes to the limit-up, limit-down or
                // ST prompt. Once it is false, the ST prompt and the final "not selected" prompt
                // are skipped. For example, a limit-up row answered Yes skips those two prompts,
                // but it can still show the limit-down prompt, which does not test needCHeck.
                bool needCHeck = true;
                // These market-state prompts run only for rows not ticked for execution. Rows with
                // ExeSelected true skip them and go straight to the dispatch.
                if (currentSelectItem.ExeSelected == false) {
                    if (currentSelectItem.parentBasket.ZTLimitFlag && currentSelectItem.IsZTLimit()) {
                        if (MessageBox.Show("当前子单已经涨停，是否要继续操作？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.No) {
                            return;
                        } else {
                            needCHeck = false;
                        }
                    }

                    if (currentSelectItem.parentBasket.DTLimitFlag && currentSelectItem.ISDTLimit()) {
                        if (MessageBox.Show("当前子单已经跌停，是否要继续操作？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.No) {
                            return;
                        } else {
                            needCHeck = false;
                        }
                    }

                    if (currentSelectItem.parentBasket.STLimitFlag && currentSelectItem.ISSTLimit() && needCHeck) {
                        if (MessageBox.Show("当前子单是ST股票，是否要继续操作？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.No) {
                            return;
                        } else {
                            needCHeck = false;
                        }
                    }

                    // The suspension check comes after the other prompts, so a user may confirm
                    // them first and still be stopped here. It shows only an OK message and always
                    // ends the click.
                    if (currentSelectItem.parentBasket.TPLimitFlag && currentSelectItem.ISTPLimit()) {
                        MessageBox.Show("当前子单是停牌，无需操作", "操作提示");
                        return;
                    }

                }

                // This asks only when no earlier prompt was confirmed, so a row is never asked
                // twice whether to continue.
                if (currentSelectItem.ExeSelected == false && needCHeck) {
                    if (MessageBox.Show("当前子单没有选中，请问是否继续操作？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.No) {
                        return;
                    }
                }



                if (actionType == 0) { //开始执行单节点


                    // Algorithmic child orders need presenter.IsSKCreditInit to be true. Normal
                    // orders skip this check.
                    if (currentSelectItem.IsSuanfaOrder() && !presenter.IsSKCreditInit()) {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }

                    //进行碎单处理

                    if (HandleOddLot(currentSelectItem) > 0) {
                        // A positive HandleOddLot result means the execution volume is below the
                        // minimum trading unit. A Yes merges the odd lot into a normal order
                        // through HandleOddLotMerge, and a No still goes on to execute unchanged.
                        if (MessageBox.Show("当前股票的执行数量小于最小交易单位，是否将碎单的算法委托改为普通委托？", "执行提示", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                            HandleOddLotMerge(currentSelectItem);
                        }
                    }

                    // Only the two sweep trade methods ask CaclcRateRound for a warning text. A
                    // null or empty result means no prompt is shown.
                    if (currentSelectItem.ExetradeMethodType == TradeMethodType.扫盘_普通 ||
                        currentSelectItem.ExetradeMethodType == TradeMethodType.扫盘_算法) {

                        string strInfo = presenter.CaclcRateRound(currentSelectItem);
                        if (!string.IsNullOrEmpty(strInfo)) {
                            if (System.Windows.Forms.MessageBox.Show(strInfo + "，是否继续？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) {
                                return;
                            }
                        }
                    }

                    // The flow-fee warning needs four things: the row is selected, it is
                    // executable, WaringCancleOderCntRunS05ComberOrder flags its settings, and
                    // IsCreateStragegyOrderReady(false) returns exactly 1. Any other return value
                    // executes without asking.
                    if (currentSelectItem.ExeSelected && currentSelectItem.CanBeExcute && PresenterHelper.WaringCancleOderCntRunS05ComberOrder(currentSelectItem.childStragetSetting, currentSelectItem.Direction)) {
                        if (currentSelectItem.IsCreateStragegyOrderReady(false) == 1) {
                            if (MessageBox.Show(currentSelectItem.SecurityID + "." + currentSelectItem.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) {
                                return;
                            }
                        }
                    }

                    // Tags 3 and 6 call the same presenter method with false. Only tag 0 passes
                    // true, after all the checks above.
                    presenter.HandleChildOrder(currentSelectItem, true);
                } else if (actionType == 1) {
                    // Tags 1 and 2 share HandleChdSE and differ only in the boolean passed.
                    presenter.HandleChdSE(currentSelectItem, true);
                } else if (actionType == 2) {
                    presenter.HandleChdSE(currentSelectItem, false);
                } else if (actionType == 3) {
                    presenter.HandleChildOrder(currentSelectItem, false);
                } else if (actionType == 4) {
                    // In the algorithmic edit path, a row with neither an original policy order
                    // nor a child strategy setting has nothing to edit, and the click returns
                    // silently.
                    if (currentSelectItem.IsSuanfaOrder()) {
                        if (currentSelectItem.orgPolicyOrder == null && currentSelectItem.childStragetSetting == null) return;

                        // Editing is allowed when there is no original policy order, or when that
                        // order reports IsEditAllowdBakset. Otherwise the dialog opens with
                        // canEditAllowdFlag false.
                        bool canEditAllowdFlag = false;
                        if (currentSelectItem.orgPolicyOrder != null && currentSelectItem.orgPolicyOrder.IsEditAllowdBakset()) {
                            canEditAllowdFlag = true;
                        } else if (currentSelectItem.orgPolicyOrder == null) {
                            canEditAllowdFlag = true;
                        }

                        // The dialog edits the child's own setting. It falls back to the parent
                        // basket's strategy setting when the child has none.
                        BTRStrategySettingFormEx ssw = new BTRStrategySettingFormEx(currentSelectItem.childStragetSetting != null ? currentSelectItem.childStragetSetting : currentSelectItem.parentBasket.strategySetting, currentSelectItem.SecurityID, canEditAllowdFlag, "修改");
                        ssw.RestertDirection(currentSelectItem.Direction);
                        ssw.InitMarketType(false);
                        ssw.InitExcuteVolumeType(currentSelectItem.ChdBasketPostionExcuteType);
                        int minOrderVol = PresenterHelper.CalcSTServerMinTradeVolume(currentSelectItem.SecurityID, currentSelectItem.ExchangeID);
                        ssw.InitMinOrderVolVis(minOrderVol);
                        ssw.HideDelayTimeVis();

                        List<string> dirLst = new List<string>();
                        dirLst.Add(currentSelectItem.DspDirection);
                        ssw.InitBuyAndSell(dirLst);

                        string strFromCaption = currentSelectItem.SecurityName + "." + currentSelectItem.SecurityID;
                        ssw.InitFromCaption(strFromCaption);
                        ssw.InitTwapAddRunParm(currentSelectItem.SingleMinVol, currentSelectItem.SingleMaxVol);

                        if (ssw.ShowDialog() == DialogResult.OK) {
                            BTRStrategySetting set2 = ssw.myBTRSetting;
                            if (set2 != null) {
                                // StageSettingStage applies set2 to the child itself.
                                // StageSettingStayWay instead sends the original policy order to
                                // the presenter, without passing set2.
                                if (currentSelectItem.StageSettingStage()) {
                                    currentSelectItem.ChangeStageSetting(set2);
                                } else if (currentSelectItem.StageSettingStayWay()) {
                                    presenter.SetBasketSuanfaSetting(currentSelectItem.orgPolicyOrder);
                                }

                                if (set2.OrderInsertType == 1) {
                                    // With OrderInsertType 1, the insert frequency is recomputed
                                    // from the child setting's window. ParseExact accepts only
                                    // six-digit HHmmss text; for example, 093000 parses to
                                    // 09:30:00 today. Any other text throws, and the outer catch
                                    // ends the click with the new setting already applied.
                                    if (set2._StartTimeChanged || set2._EndTimeChanged || set2._VolumeChanged || set2._PriceTypeChanged) {
                                        //Calc Time FORM
                                        DateTime startTime = DateTime.ParseExact(this.GetStandTimeStr(currentSelectItem.childStragetSetting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                                        DateTime endTime = DateTime.ParseExact(this.GetStandTimeStr(currentSelectItem.childStragetSetting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);

                                        S05OrderPriceType priceType = (S05OrderPriceType)currentSelectItem.childStragetSetting.PriceType;
                                        // Price types 防守方最优价 and 最优价撤余单 pass convertTick false to
                                        // CalculateInterTime, and every other price type passes
                                        // true.
                                        bool convertTick = true;
                                        if (priceType == S05OrderPriceType.防守方最优价 || priceType == S05OrderPriceType.最优价撤余单) {
                                            convertTick = false;
                                        }
                                        // The new interval, computed from the instrument, the time
                                        // window and ExcuteVolume, is stored in OrderInsertFreq
                                        // before SetOrderInterTime is called on the child.
                                        int newFre = PresenterHelper.CalculateInterTime(currentSelectItem.InstrumentData, startTime, endTime, currentSelectItem.ExcuteVolume, true, convertTick);

                                        currentSelectItem.childStragetSetting.OrderInsertFreq = newFre;
                                        //Calc Time END
                                        currentSelectItem.SetOrderInterTime();
                                    }
                                }

                                // If NeedResertTwapAddMinAndMaxVol reports that the per-order min
                                // and max volumes no longer fit set2, AutoCalcVolConfimed asks the
                                // user. Only Yes recalculates them.
                                if (currentSelectItem.NeedResertTwapAddMinAndMaxVol(set2)) {
                                    if (AutoCalcVolConfimed() == DialogResult.Yes) {
                                        currentSelectItem.RestTwapAddMinAndMaxVol(set2);
                                    }
                                }

                                UpdateChdBarketDataSource(); //修改后直接刷新

                            }
                        }
                    } else {
                        // In the non-algorithmic edit path, the dialog is built from the trade
                        // method, the direction and the child setting's PriceTypeEnum. A null
                        // childStragetSetting throws here, and the outer catch ends the click.
                        BTRStrategySettingFormEx ssw = new BTRStrategySettingFormEx(currentSelectItem.ExetradeMethodType, true, false, 0, 0, currentSelectItem.Direction, currentSelectItem.childStragetSetting.PriceTypeEnum);
                        string strFromCaption = currentSelectItem.SecurityName + "." + currentSelectItem.SecurityID;
                        ssw.InitFromCaption(strFromCaption);

                        ssw.InitMarketType(false);
                        ssw.InitExcuteVolumeType(currentSelectItem.ChdBasketPostionExcuteType); //init excute type
                        ssw.InitTwapAddRunParm(currentSelectItem.SingleMinVol, currentSelectItem.SingleMaxVol);
                        ssw.HideDelayTimeVis();
                        // The instrument price tick falls back to 0 when InstrumentData is
                        // missing. The normal price tick is passed only when the child's own
                        // PriceTick is nonzero.
                        ssw.InitPriceTick(currentSelectItem.InstrumentData == null ? 0 : currentSelectItem.InstrumentData.PriceTick);
                        int minOrderVol = PresenterHelper.CalcSTServerMinTradeVolume(currentSelectItem.SecurityID, currentSelectItem.ExchangeID);
                        ssw.InitMinOrderVolVis(minOrderVol);
                        if (currentSelectItem.PriceTick != 0) {
                            ssw.InitNormalPriceTick(currentSelectItem.PriceTick);
                        }

                        List<string> dirLst = new List<string>();

                        // A smart-type child shows the single fixed label 智能买入 instead of
                        // DspDirection. The smart trade direction is initialised when either the
                        // child or its parent basket has a smart type.
                        if (currentSelectItem.SmartType != BasketSmartType.None) {
                            dirLst.Add("智能买入");
                        } else {
                            dirLst.Add(currentSelectItem.DspDirection);
                        }
                        ssw.InitBuyAndSell(dirLst);

                        if (currentSelectItem.SmartType != BasketSmartType.None || currentSelectItem.parentBasket.SmartType != BasketSmartType.None) {
                            ssw.InitSmartTradeDirection(currentSelectItem.Direction);
                        }

                        // ChangeNormalTradeSetting runs only on OK and applies whatever
                        // myBTRSetting holds, with no null check in this handler.
                        if (ssw.ShowDialog() == DialogResult.OK) {
                            BTRStrategySetting set2 = ssw.myBTRSetting;
                            currentSelectItem.ChangeNormalTradeSetting(set2);

                        }

                    }

                    // The parent basket is refreshed after both edit paths, including when the
                    // dialog was cancelled.
                    UpdateUpdateChdBarketDataSourceImditly(currentSelectItem.parentBasket);
                } else if (actionType == 5) {

                    // SuanOrderAgain selects between two paths. One resubmits an algorithmic
                    // order, which also needs an original policy order. The other replaces the
                    // live exchange order.
                    if (currentSelectItem.SuanOrderAgain()) {
                        if (currentSelectItem.orgPolicyOrder != null) {


                            BTRStrategySetting stgSetting = currentSelectItem.childStragetSetting;

                            // When the child has no strategy setting, one is generated from the
                            // S05 combo order so the dialog has values to edit. stgSetting is then
                            // re-read from the child.
                            if (stgSetting == null) {
                                currentSelectItem.GenStrageSettingFromS05Comboer();
                                stgSetting = currentSelectItem.childStragetSetting;
                            }

                            BTRStrategySettingFormEx ssw = new BTRStrategySettingFormEx(stgSetting, currentSelectItem.SecurityID, true, "补单");
                            ssw.InitExcuteDirectionType(currentSelectItem.Direction);
                            string strFromCaption = currentSelectItem.SecurityName + "." + currentSelectItem.SecurityID;
                            // The dialog is preloaded with GetExeLeftVol, the volume still left to
                            // execute, rather than the full order volume.
                            ssw.InitFromCaptionAndVolme(strFromCaption, currentSelectItem.GetExeLeftVol());
                            ssw.InitTwapAddRunParm(currentSelectItem.SingleMinVol, currentSelectItem.SingleMaxVol);
                            ssw.InitExcuteDirectionType(currentSelectItem.Direction);
                            ssw.HideDelayTimeVis();

                            List<string> dirLst = new List<string>();
                            dirLst.Add(currentSelectItem.DspDirection);
                            ssw.InitBuyAndSell(dirLst);

                            // Only Cancel aborts here; any other dialog result goes on to read
                            // myBTRSetting.
                            if (ssw.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                                return;
                            }
                            BTRStrategySetting set2 = ssw.myBTRSetting;
                            if (set2 != null) {
                                //replace old settings
                                currentSelectItem.childStragetSetting.UpdateFrom(set2); //update cur editing settings
                                // ChangeStageSetting runs after the copy, so the child's stage
                                // sees the same values as childStragetSetting.
                                currentSelectItem.ChangeStageSetting(set2);
                                if (set2.OrderInsertType == 1) {
                                    // Unlike the edit path, this also recomputes when
                                    // OrderInsertFreq is zero or negative. With the
                                    // null-conditional, a null setting makes the comparison false.
                                    // The new frequency is also written to set2, so the setting
                                    // handed to HandleChildOrderAgain carries it.
                                    if (set2._StartTimeChanged || set2._EndTimeChanged || set2._VolumeChanged || set2._PriceTypeChanged || (currentSelectItem.childStragetSetting?.OrderInsertFreq <= 0)) {

                                        //Calc Time FORM
                                        DateTime startTime = DateTime.ParseExact(this.GetStandTimeStr(currentSelectItem.childStragetSetting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                                        DateTime endTime = DateTime.ParseExact(this.GetStandTimeStr(currentSelectItem.childStragetSetting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);

                                        S05OrderPriceType priceType = (S05OrderPriceType)currentSelectItem.childStragetSetting.PriceType;
                                        bool convertTick = true;
                                        if (priceType == S05OrderPriceType.防守方最优价 || priceType == S05OrderPriceType.最优价撤余单) {
                                            convertTick = false;
                                        }
                                        int newFre = PresenterHelper.CalculateInterTime(currentSelectItem.InstrumentData, startTime, endTime, currentSelectItem.ExcuteVolume, true, convertTick);

                                        currentSelectItem.childStragetSetting.OrderInsertFreq = newFre;
                                        currentSelectItem.SetOrderInterTime();
                                        set2.OrderInsertFreq = newFre;
                                                                       //Calc Time END  
                                    }
                                }

                                // The fee warning checks stgSetting, the object read before the
                                // dialog, which UpdateFrom has just filled with the new values. No
                                // answers nothing, and nothing is resubmitted.
                                if (currentSelectItem.ExeSelected && currentSelectItem.CanBeExcute &&
                                    PresenterHelper.WaringCancleOderCntRunS05ComberOrder(stgSetting, currentSelectItem.Direction)) {
                                    if (MessageBox.Show(currentSelectItem.SecurityID + "." + currentSelectItem.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) {
                                        return;
                                    }
                                }

                                // The resubmission goes through the presenter with the dialog's
                                // setting, and the grid is refreshed afterwards.
                                presenter.HandleChildOrderAgain(currentSelectItem, set2);
                                UpdateChdBarketDataSource();
                            }
                        }
                    } else { //补单

                        // Replacement requires exeLeftVolume above zero and AllBasketSupplement to
                        // be true for this security and exchange. Both operands are evaluated,
                        // because the operator is a plain &.
                        bool onLineSupplementFlag = currentSelectItem.parentBasket.AllBasketSupplement(currentSelectItem.SecurityID, currentSelectItem.ExchangeID);
                        if ((currentSelectItem.exeLeftVolume > 0) & onLineSupplementFlag) {
                            int nNewVolume;
                            var leftVol = currentSelectItem.LatestOrderStatus.VolumeUnsettled;
                            string orderId = currentSelectItem.LatestOrderStatus.OrderSysID;
                            // Non-smart orders use flag -1, and smart orders use -773, the value
                            // the tag comment gives for switching to market price.
                            int flagCZ = currentSelectItem.SmartType == BasketSmartType.None ? -1 : -773;
                            // After DoReplaceOrderV2, the old OrderSysID is looked up again in
                            // OrderList. ExcuteVolume is reset only when the new volume is
                            // positive and that order still has unsettled volume. For example, a
                            // new volume of 300 plus sum_fill_amount of 700 gives ExcuteVolume
                            // 1000.
                            nNewVolume = DoReplaceOrderV2(currentSelectItem.LatestOrderStatus, currentSelectItem.priceTypeEnum, currentSelectItem.PriceTick,true, flagCZ, currentSelectItem.SmartType);
                            AppCreditOrderData newV2 = currentSelectItem.OrderList.Values.ToList().Find(x => x.OrderSysID == orderId);

                            if (nNewVolume > 0 && newV2 != null && newV2.VolumeUnsettled > 0)  //返回新委托数量
                            {
                                currentSelectItem.ExcuteVolume = nNewVolume + currentSelectItem.sum_fill_amount;
                            }

                        } else {
                            MessageBox.Show("当前状态无须补单");
                        }
                    }

                } else if (actionType == 6) {  //强制完成
                    presenter.HandleChildOrder(currentSelectItem, false);

                } else if (actionType == 7) { //追撤改价

                    // Tag 7 acts only when a latest order exists and reports Cancellable. It uses
                    // DoReplaceOrder with false and rebuilds ExcuteVolume from ExeTradeVolume: 200
                    // new plus 800 traded gives 1000.
                    if (currentSelectItem.LatestOrderStatus != null && currentSelectItem.LatestOrderStatus.Cancellable()) {
                        int nNewVolume;
                        var leftVol = currentSelectItem.LatestOrderStatus.VolumeUnsettled;
                        string orderSysId = currentSelectItem.LatestOrderStatus.OrderSysID;
                        int flagCZ = currentSelectItem.SmartType == BasketSmartType.None ? -1 : -773;
                        nNewVolume = DoReplaceOrder(currentSelectItem.LatestOrderStatus, false, flagCZ, currentSelectItem.SmartType);
                        AppCreditOrderData newV2 = currentSelectItem.OrderList.Values.ToList().Find(x => x.OrderSysID == orderSysId);

                        if (nNewVolume > 0 && newV2 != null && newV2.VolumeUnsettled > 0)  //返回新委托数量
                        {
                            currentSelectItem.ExcuteVolume = nNewVolume + currentSelectItem.ExeTradeVolume;
                        }

                    }
                } else if (actionType == 8) {  //重下市价
                    // Tag 8 re-orders at market only for rows where SuanOrderAgain is false;
                    // algorithmic rows are ignored.
                    if (currentSelectItem.SuanOrderAgain() == false) {
                        ReOrderInput(currentSelectItem.LatestOrderStatus, currentSelectItem.SmartType);
                    }

                } else if (actionType == 9) { // 删除成分股的行
                    if (currentSelectItem == null) return;

                    // On Yes, the row is removed from its parent's ChildOrderRecords. Any
                    // exception from Remove is ignored, and the parent basket is refreshed either
                    // way.
                    if (MessageBox.Show("确定要删除选中成分股吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        BasketCreditTradeRecordData tbr = currentSelectItem.parentBasket;
                        if (tbr != null) {
                            try {
                                tbr.ChildOrderRecords.Remove(currentSelectItem);
                            } catch {
                            }

                            UpdateUpdateChdBarketDataSourceImditly(currentSelectItem.parentBasket);
                        }
                    }
                }

            } catch {

            }


        }


        /// <summary>
        /// The confirmation is shown only when the credit TradeConfim setting is on. Otherwise
        /// result stays Yes and the order is resent at once.
        /// </summary>
        private void ReOrderInput(AppCreditOrderData pOrder, BasketSmartType type) {
            DialogResult result = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.TradeConfim) {
                result = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            if (result == DialogResult.Yes) {
                // flagCz defaults to the order's RequestID. Only the two directions tested here
                // are rewritten by smart type, together with flag -773. For example, a
                // 卖_融券卖出自行买券普通 order under CoverSmartTrading is resent as 买_卖券还款普通. Other
                // directions and non-smart types keep their own direction and RequestID.
                int flagCz = pOrder.RequestID;
                ApiCreditDirectionType dire = (ApiCreditDirectionType)pOrder.Direction;
                if (dire == ApiCreditDirectionType.买_卖券还款普通 || dire == ApiCreditDirectionType.卖_融券卖出自行买券普通) {
                    if (type == BasketSmartType.CoverSmartTrading) {
                        dire = ApiCreditDirectionType.买_卖券还款普通;
                        flagCz = -773;
                    } else if (type == BasketSmartType.PosSmartTrading) {
                        dire = ApiCreditDirectionType.卖_融券卖出自行买券普通;
                        flagCz = -773;
                    }
                }
                // The direction enum is passed as a char. A non-empty return string is shown to
                // the user as a message.
                string retStr = PresenterHelper.CreditBasketOrderTradeByMarket(pOrder, (char)dire, flagCz);

                if (!string.IsNullOrEmpty(retStr)) {
                    MessageBox.Show(retStr);
                }
            }
        }


        /// <summary>
        /// This standalone resubmit handler follows the algorithmic path of tag 5 but skips the
        /// dialog setup, the frequency recomputation and the fee warning. Only OK proceeds. An
        /// algorithmic row without an original policy order does nothing, and a non-algorithmic row
        /// gets the no-resubmit message.
        /// </summary>
        private void BasketChildTradeActionAgianBtnEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                BasketCreditChildOrderRecordData currentSelectItem = XtraGridHelper.GetSelectedCreditChdBaksetData<BasketCreditChildOrderRecordData>(multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
                if (currentSelectItem == null) {
                    return;
                }

                if (currentSelectItem.SuanOrderAgain()) {

                    if (currentSelectItem.orgPolicyOrder != null) {
                        BTRStrategySetting stgSetting = currentSelectItem.childStragetSetting;

                        if (stgSetting == null) {
                            currentSelectItem.GenStrageSettingFromS05Comboer();
                            stgSetting = currentSelectItem.childStragetSetting;
                        }
                        BTRStrategySettingFormEx ssw = new BTRStrategySettingFormEx(stgSetting, currentSelectItem.SecurityID, true, "补单");

                        if (ssw.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                            BTRStrategySetting set2 = ssw.myBTRSetting;
                            if (set2 != null) {
                                presenter.HandleChildOrderAgain(currentSelectItem, set2);
                                UpdateChdBarketDataSource();
                            }
                        }
                    }

                } else {
                    MessageBox.Show("当前状态无须补单");
                }
            } catch {
            }
        }


        /// <summary>
        /// Every child of the basket is first set non-executable. The flag is then set back only
        /// for children that match a grid row with ExeSelected, so rows the grid view does not
        /// report through RowCount and GetRow stay non-executable.
        /// </summary>
        private void ExcuteBasketChildRecordShowStatus(BasketCreditTradeRecordData bskData) {
            // ToArray iterates over a snapshot of the list rather than the live list.
            foreach (BasketCreditChildOrderRecordData item in bskData.ChildOrderRecords.ToArray()) {
                item.CanBeExcute = false;
            }

            List<BasketCreditChildOrderRecordData> posItemLst = new List<BasketCreditChildOrderRecordData>();
            int rowCount = multiLevelGridControl.gridView1.RowCount;
            for (int i = 0; i < rowCount; i++) {
                BasketCreditChildOrderRecordData item = (BasketCreditChildOrderRecordData)multiLevelGridControl.gridView1.GetRow(i);
                if (item.ExeSelected) {
                    posItemLst.Add(item);
                }
            }

            for (int i = 0; i < posItemLst.Count; i++) {
                BasketCreditChildOrderRecordData posItem = posItemLst[i];
                // Grid rows are matched to basket children by SecurityID, ExchangeID and
                // BasketRecordId rather than by reference. The flag is set on the basket's own
                // child object, and a grid row with no match changes nothing.
                BasketCreditChildOrderRecordData orgItem = bskData.ChildOrderRecords.Find(x => x.SecurityID == posItem.SecurityID &&
                x.ExchangeID == posItem.ExchangeID && x.BasketRecordId == posItem.BasketRecordId);

                if (orgItem != null) {
                    orgItem.CanBeExcute = true;
                }
            }
        }

    }
}
