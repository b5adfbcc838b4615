/*
 * Handles the per-row action buttons of the credit basket grid, plus the account summary labels. A
 * click on a row's button editor is mapped to its basket record, and the button code picks start,
 * stop, parameter change, supplement, run, pause or delete. Most paths first count the affected
 * children through the presenter, then ask for a Yes/No confirmation, call the presenter and
 * refresh the basket grid. ChangeStageSetting writes form results back onto selected children, and
 * RunSupplementOrder builds top-up orders that go out through OrderSmartInsert. Account pushes are
 * cached per investor and summed into labels, and matching error-order pushes are queued on
 * ProxyQueue.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using Jallazo.Framework;
using DevExpress.XtraEditors.Repository;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraCharts;
using System.Windows.Forms.DataVisualization.Charting;
using Jallazo.Common.structs;
using DevExpress.XtraBars;

using System.Windows;

namespace Jallazo.Credit
{
    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        /// <summary>
        /// Dispatches one click of the in-cell button editor on the basket grid. The button's Tag
        /// carries the BasketOperationType code, and the row is found from where the editor sits.
        /// The child grid and child statuses are refreshed before any branch runs, so the counts
        /// and checks see current child data.
        /// </summary>
        private void BasketTradeActionBtnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Unboxing the Tag as int means every button added to this editor needs an int Tag.
            // Any other Tag throws here, before the try block.
            int buttonCode = (int)e.Button.Tag;

            try
            {
                int hitRowIndex = -1;
                ButtonEdit gridCtr = (ButtonEdit)sender;
                  // The editor's Location is relative to the grid, so hit-testing that point finds
                  // the row the in-place editor belongs to. Only a hit in a row cell yields a row
                  // handle.
                  GridHitInfo gridHitInfo = gridViewBasket.CalcHitInfo(gridCtr.Location);
                  if (gridHitInfo.InRowCell)
                  {
                      hitRowIndex = gridHitInfo.RowHandle;
                  }


                // A point outside any row cell leaves the index at -1, so the click does nothing
                // and no message is shown.
                if (hitRowIndex < 0)
                {
                    return;
                }
                BasketCreditTradeRecordData curBasketTradeRecord = (BasketCreditTradeRecordData)gridViewBasket.GetRow(hitRowIndex);
                //记住当前行索引
                this.livingOrderFocusRowIndex = gridViewBasket.FocusedRowHandle;

                if (curBasketTradeRecord == null)
                {
                    System.Windows.Forms.MessageBox.Show("请选择对应的母单进行操作");
                    return;
                }

                // Both refreshes run before the button code is read, so every action works on
                // child records already matched against the current stock pool.
                UpdateUpdateChdBarketDataSourceImditly(curBasketTradeRecord);
                this.ExcuteBasketChildRecordShowStatus(curBasketTradeRecord);//检查现有股票池与组合的差池，完成对现有交易记录的更新

                // Start: count the child orders or algorithms to send, check the environment and
                // odd lots, confirm, warn about possible traffic fees, then send the orders
                // through the presenter.
                if (buttonCode == (int)BasketOperationType.Start)
                {
                    int excute_rcdCount = presenter.HandleBTROrderCount(curBasketTradeRecord, true);

                    if (excute_rcdCount <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("当前篮子没有需要执行的委托/算法");
                        return;
                    }
                    // The credit environment check is skipped for Normal and AutoCalculate
                    // baskets. Every other method type is refused until the presenter reports
                    // initialisation.
                    if (curBasketTradeRecord.tradeMethodType != TradeMethodType.Normal && curBasketTradeRecord.tradeMethodType != TradeMethodType.AutoCalculate && !presenter.IsSKCreditInit())   //自动计算多空模式 只发普通委托  也不需要校验环境
                    {
                        System.Windows.Forms.MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }
                    // HandleOddLot returns how many children have an execution volume below the
                    // minimum trading unit. When the user answers Yes, HandleOddLotMerge changes
                    // those algorithmic children into normal orders before sending.
                    int smallVolCount = HandleOddLot(curBasketTradeRecord);
                    if (smallVolCount > 0)
                    {
                        if (System.Windows.Forms.MessageBox.Show(string.Format("{0}只股票的执行数量小于最小交易单位，是否将碎单的算法委托改为普通委托？", smallVolCount), "执行提示", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            HandleOddLotMerge(curBasketTradeRecord);
                        }
                    }
                    if (System.Windows.Forms.MessageBox.Show(string.Format("当前篮子共有{0}条需要委托,是否立即执行？", excute_rcdCount), "执行提示", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {


                        // CalcRate returns one warning line per algorithmic order it flags. An
                        // empty list skips the extra prompt; otherwise all lines are shown
                        // together and No aborts the start.
                        var msgRate = presenter.CalcRate(curBasketTradeRecord);


                        if (msgRate.Count > 0)
                        {
                            StringBuilder sEro = new StringBuilder();
                            msgRate.ForEach(stx => sEro.AppendLine(stx));
                            sEro.AppendLine("以上等算法单,是否要继续？");
                            if (System.Windows.Forms.MessageBox.Show(sEro.ToString(), "提示", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        //频繁撤单可能产生流量费用，提醒用户确认
                        int waringCount = 0;
                        string waringStock = "";
                        // Counts the children that are ready to create a strategy order, selected
                        // and executable, and whose strategy the helper reports as likely to
                        // cancel often. Only the first such stock is named in the prompt. For
                        // example, three matches show the first stock's code and name plus "共计3个".
                        foreach (var child in curBasketTradeRecord.ChildOrderRecords)
                        {
                            if (child.IsCreateStragegyOrderReady(false) == 1 && child.ExeSelected && child.CanBeExcute && BizAdapter.Mvp.PresenterHelper.WaringCancleOderCntRunS05ComberOrder(child.childStragetSetting, child.Direction))
                            {
                                if (string.IsNullOrEmpty(waringStock))
                                {
                                    waringStock = child.SecurityID + "." + child.SecurityName;
                                }
                                waringCount++;
                            }
                        }
                        if (waringCount > 0 && System.Windows.Forms.MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", waringStock, waringCount), "交易提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == DialogResult.No)
                        {
                            return;
                        }

                        presenter.HandleBTROrder(curBasketTradeRecord, true);
                        this.UpdateBarketDataSource();
                    }
                }
                else if (buttonCode == (int)BasketOperationType.Stop)
                {
                    // Stop mirrors Start with the flag false: the same presenter methods count and
                    // then end the running orders or algorithms, with no environment or odd-lot
                    // checks.
                    int excute_rcdCount = presenter.HandleBTROrderCount(curBasketTradeRecord, false);

                    if (excute_rcdCount <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("当前篮子没有需要结束的委托/算法");
                        return;
                    }
                    if (System.Windows.Forms.MessageBox.Show(string.Format("当前篮子共有{0}条需要结束,是否立即执行？", excute_rcdCount), "执行提示", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        presenter.HandleBTROrder(curBasketTradeRecord, false);
                        this.UpdateBarketDataSource();
                    }
                }
                else if (buttonCode == (int)BasketOperationType.SetParam)
                {
                    // ChangeStageSetting writes any accepted settings straight onto the child
                    // records, so only the child grid needs a refresh afterwards, whatever the
                    // dialog result.
                    this.ChangeStageSetting(curBasketTradeRecord);//如果修改后退出，则这里已经自动更新

                    UpdateUpdateChdBarketDataSourceImditly(curBasketTradeRecord);
                }
                else if (buttonCode == (int)BasketOperationType.Add)
                {

                    #region 补单

                    // Supplement has two sources. Children from GetBDCBasketChildOrderRecord with
                    // status "节点委托" are re-marked for the node to resend. Children counted by
                    // IsSuanfaOrder and AllBasketSupplement decide whether RunSupplementOrder is
                    // called.
                    var orderLost = curBasketTradeRecord.GetBDCBasketChildOrderRecord().FindAll(x => x.ExeStatus == "节点委托");
                    int instLostCount = orderLost.Count;

                    var suanOrderLost = curBasketTradeRecord.ChildOrderRecords.FindAll(x => x.IsSuanfaOrder() && x.AllBasketSupplement()).Count(); ;
                    if (instLostCount + suanOrderLost <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("当前篮子不需要需要补单");
                        return;
                    }

                    if (instLostCount > 0)
                    {
                        // The dialog is seeded with the settings of all node-order children, and
                        // its direction comes from the first of them. Cancel drops the whole
                        // supplement, including the algorithmic part.
                        BTRStrategySettingFormEx frmBTRteIndiv = null; ;
                        var strteTypes = orderLost?.Select(x => x.childStragetSetting).Select(x => x.TradeMethod);
                        if (strteTypes != null && strteTypes.ToArray().Length >= 1)
                        {
                            BTRStrategySetting nw_settings = null;

                            frmBTRteIndiv = new BTRStrategySettingFormEx(orderLost.Select(x => x.childStragetSetting).ToArray(), "补单");
                            frmBTRteIndiv.InitExcuteDirectionType(orderLost[0].Direction);
                            if (frmBTRteIndiv.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                            {
                                return;
                            }
                            nw_settings = frmBTRteIndiv.myBTRSetting;

                            // The confirmation shows the combined total. For example, 2 node
                            // orders and 3 algorithmic orders ask about 5.
                            if (System.Windows.Forms.MessageBox.Show(string.Format("当前篮子共有{0}条需要补单,是否立即执行？", instLostCount + suanOrderLost), "执行提示", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                //频繁撤单可能产生流量费用，提醒用户确认
                                int waringCount = 0;
                                string waringStock = "";
                                foreach (var child in curBasketTradeRecord.ChildOrderRecords)
                                {
                                    // The warning scan uses SuanOrderAgain instead of the
                                    // readiness check used for Start, so it only counts children
                                    // that would be sent again.
                                    if (child.SuanOrderAgain() && child.ExeSelected && child.CanBeExcute && BizAdapter.Mvp.PresenterHelper.WaringCancleOderCntRunS05ComberOrder(child.childStragetSetting, child.Direction))
                                    {
                                        if (string.IsNullOrEmpty(waringStock))
                                        {
                                            waringStock = child.SecurityID + "." + child.SecurityName;
                                        }
                                        waringCount++;
                                    }
                                }
                                if (waringCount > 0 && System.Windows.Forms.MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", waringStock, waringCount), "交易提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == DialogResult.No)
                                {
                                    return;
                                }

                                int delayCnt = 0;
                                // Setting the status string on each node-order child's setting is
                                // the only step that re-sends those orders here. No presenter call
                                // follows for them.
                                orderLost.ForEach(stx =>
                                {
                                    stx.childStragetSetting._TeadeMethodStatus = "节点补单";
                                });
                                if (suanOrderLost > 0)
                                {
                                    RunSupplementOrder(curBasketTradeRecord);
                                }
                                this.UpdateChdBarketDataSource();
                                this.UpdateBarketDataSource();
                            }
                        }
                    }
                    else if (suanOrderLost > 0 && System.Windows.Forms.MessageBox.Show(string.Format("当前篮子共有{0}条需要补单,是否立即执行？", instLostCount + suanOrderLost), "执行提示", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        RunSupplementOrder(curBasketTradeRecord);
                    }


                    #endregion

                }
                else if (buttonCode == (int)BasketOperationType.Execute)
                {
                    // Run and Pause use the execute count and execute call with true and false, in
                    // the same count–confirm–call–refresh order as Start and Stop.
                    int excute_rcdCount = presenter.HandleBTRexecuteCount(curBasketTradeRecord, true);

                    if (excute_rcdCount <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("当前篮子没有需要运行的委托/算法");
                        return;
                    }
                    if (System.Windows.Forms.MessageBox.Show(string.Format("当前篮子共有{0}条需要运行,是否立即执行？", excute_rcdCount), "执行提示", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        presenter.HandleBTRExcute(curBasketTradeRecord, true);
                        this.UpdateBarketDataSource();
                    }
                }
                else if (buttonCode == (int)BasketOperationType.PAuse)
                {
                    int excute_rcdCount = presenter.HandleBTRexecuteCount(curBasketTradeRecord, false);

                    if (excute_rcdCount <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("当前篮子没有需要暂停的委托/算法");
                        return;
                    }
                    if (System.Windows.Forms.MessageBox.Show(string.Format("当前篮子共有{0}条需要暂停,是否立即执行？", excute_rcdCount), "执行提示", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        presenter.HandleBTRExcute(curBasketTradeRecord, false);
                        this.UpdateBarketDataSource();
                    }
                }
                else if (buttonCode == (int)BasketOperationType.Delete)
                {
                    #region 处理删除

                    int leftExecutVolume = 0;
                    bool canBeCanceld = true;

                    // Scans all children. Any child that can still be cancelled clears
                    // canBeCanceld. Among the others, those with unfilled volume that are past
                    // "新建" are counted for the hide prompt.
                    for (int i = curBasketTradeRecord.ChildOrderRecords.Count - 1; i >= 0; i--)
                    {
                        var obj = curBasketTradeRecord.ChildOrderRecords[i];
                        if (obj.CanBeCancelled())
                        {
                            canBeCanceld = false;
                        }
                        else
                        {
                            if (obj.GetExeLeftVol() > 0 && !obj.ExeStatus.Equals("新建"))
                            {
                                leftExecutVolume++;
                            }
                        }
                    }

                    DialogResult result = DialogResult.No;

                    // The basket is removed outright only when no child has the LATERDEAL status.
                    // If one does, the basket can only be hidden, and only when no child can still
                    // be cancelled. If neither holds, the click does nothing.
                    bool hasCompleteOrder = (curBasketTradeRecord.ChildOrderRecords.Find(x => x.ExeStatus == SPEC.ClientLocal.STKSmallChildOrderList.LATERDEAL) != null);
                    if (!hasCompleteOrder)
                    {
                        result = System.Windows.Forms.MessageBox.Show("确定要删除选中篮子吗？", "删除提示", System.Windows.Forms.MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            // Removal goes by basketRecordID. If the removed basket is the one the
                            // child grid is showing, that grid is cleared so it no longer lists
                            // children of a basket that is gone.
                            basketTradeRecordSrc.Remove(curBasketTradeRecord.basketRecordID);
                            if (mInterestedBasket != null && curBasketTradeRecord.basketRecordID == mInterestedBasket.basketRecordID)
                            {
                                mInterestedBasket = null;
                                this.UpdateChdBarketDataSource();
                            }
                            // The flag is set rather than calling a refresh here, leaving the
                            // basket grid update to whatever reads isOrderStatusUpdated.
                            isOrderStatusUpdated = true;
                        }
                    }
                    else if (canBeCanceld)
                    {
                        // With no unfilled children the basket is hidden without asking. Otherwise
                        // the prompt states how many children have not reached their target.
                        result = DialogResult.Yes;
                        if (leftExecutVolume > 0)
                        {
                            result = System.Windows.Forms.MessageBox.Show(string.Format("{0}条成分股还没有实现成交目标，确定要隐藏么？", leftExecutVolume), "删除提示", System.Windows.Forms.MessageBoxButtons.YesNo);
                        }
                        if (result == DialogResult.Yes)
                        {
                            // Hiding keeps the record in basketTradeRecordSrc and only sets
                            // ShowToUser to false, unlike the removal branch.
                            curBasketTradeRecord.ShowToUser = false;
                            if (mInterestedBasket != null && curBasketTradeRecord.basketRecordID == mInterestedBasket.basketRecordID)
                            {
                                mInterestedBasket = null;
                                this.UpdateChdBarketDataSource();
                            }
                            isOrderStatusUpdated = true;

                        }
                    }

                    return;

                    #endregion
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the strategy form for a basket's selected, executable children and applies the
        /// result to each of them. It returns true only when the form is accepted and any "change
        /// all" prompt is confirmed. isModify picks between recomputing each child's existing
        /// setting and replacing it with a fresh clone.
        /// </summary>
        private bool ChangeStageSetting(BasketCreditTradeRecordData record, bool isModify = true)
        {

            // Counts distinct TradeMethod values among the selected, executable children; children
            // with no setting form one null group. For example, two Twap children and one child
            // with no setting give 2, which triggers the "change all" prompt later.
            var rowCount = record.ChildOrderRecords.FindAll(x => x.ExeSelected && x.CanBeExcute).GroupBy(x => x.childStragetSetting?.TradeMethod).ToArray().Length;
            var childItem = record.ChildOrderRecords.Find(x => x.ExeSelected && x.CanBeExcute);
            if (childItem == null)
            {
                System.Windows.Forms.MessageBox.Show("当前篮子没有需要参数设置的子单");
                return false;
            }

            BTRStrategySetting inSetting = null;
            BTRStrategySetting outSetting = null;
            char direction = '0';

            direction = childItem == null ? '0' : childItem.Direction;

            //以定价委托为 
            if (childItem != null && childItem.childStragetSetting != null)
            {
                inSetting = childItem.childStragetSetting;
            }
            else
            {
                // Fallback when the first selected child has no setting: a default setting is
                // built from the first child in the list, whether or not that child is selected.
                inSetting = new BTRStrategySetting(record.ChildOrderRecords[0].Direction, record.ChildOrderRecords[0].exeVolume);
            }


            // Buy and sell lists leave out GOLD strategies. The Supp_Sale list also takes children
            // that are only eligible for supplement, and any selected executable child with
            // PositionAllocate above 0 switches the form to the single "智能买入" mode.
            var buyChidlren = record.ChildOrderRecords.FindAll(x => x.ExeSelected && (x.CanBeExcute && x.childStragetSetting?.TradeMethod != TradeMethodType.GOLD) && (x.Direction == ExcuteDirection.Buy || x.Direction == ExcuteDirection.PO_Buy));
            var sellChidlren = record.ChildOrderRecords.FindAll(x => x.ExeSelected && (x.CanBeExcute && x.childStragetSetting?.TradeMethod != TradeMethodType.GOLD) && (x.Direction == ExcuteDirection.Sell || x.Direction == ExcuteDirection.PO_Sale));

            //自动计算多空后 买入|卖出	模式需要勾选两个，为了方便设置参数 此处需要单独处理下
            var supBuyChidlren = record.ChildOrderRecords.FindAll(x => x.ExeSelected && (x.CanBeExcute || x.canBeExcute_Supplement) && x.Direction == ExcuteDirection.Supp_Sale);
            var buyAndSellChidlren = record.ChildOrderRecords.FindAll(x => x.ExeSelected && x.CanBeExcute && x.PositionAllocate > 0);

            int buyCount = buyChidlren.Count;
            int sellCount = sellChidlren.Count;

            //自动计算多空后 买入|卖出	模式需要勾选两个，为了方便设置参数 此处需要单独处理下
            int supBuyCount = supBuyChidlren.Count;

            int bothSelectCount = buyAndSellChidlren.Count;

            List<string> directionStr = new List<string>();

            //保持卖|买的顺序不变。
            //方给还是卖单输入相关设置参数
            #region  设置子节点交易方向

            if (record.SmartType != BasketSmartType.None || bothSelectCount > 0)
            {
                // In smart mode the form gets one "智能买入" label instead of separate buy labels, and
                // inSetting stays the first selected child's setting.
                if (buyCount > 0 || supBuyCount > 0 || bothSelectCount>0)   //自动计算多空后 买入|卖出	模式需要勾选两个，方便设置参数 不用考虑是否有CanBeExcute状态, 后面处理会有过滤
                {
                    directionStr.Add("智能买入");
                }
            }
            else
            {
                // Outside smart mode the first buy child's setting is preferred for the form, and
                // the Supp_Sale list is used only when no ordinary buy child exists. Sell labels
                // are added in both modes after the buy label, keeping buy before sell.
                if (buyCount > 0)
                {
                    directionStr.Add("买入");

                    if (buyChidlren[0].childStragetSetting != null)
                    {
                        inSetting = buyChidlren[0].childStragetSetting;
                    }
                    else
                    {

                        inSetting = new BTRStrategySetting(buyChidlren[0].Direction, buyChidlren[0].exeVolume);
                    }
                }
                //自动计算多空后 买入|卖出	模式需要勾选两个，方便设置参数  不用考虑是否有CanBeExcute状态, 后面处理会有过滤
                else if (supBuyCount > 0)
                {
                    directionStr.Add("买入");

                    if (supBuyChidlren[0].childStragetSetting != null)
                    {
                        inSetting = supBuyChidlren[0].childStragetSetting;
                    }
                    else
                    {
                        inSetting = new BTRStrategySetting(supBuyChidlren[0].Direction, supBuyChidlren[0].exeVolume);
                    }
                }
            }

            if (sellCount > 0)
            {
                directionStr.Add("卖出");

                if (sellChidlren[0].childStragetSetting != null)
                {
                    outSetting = sellChidlren[0].childStragetSetting;
                }
                else
                {
                    outSetting = new BTRStrategySetting(sellChidlren[0].Direction, sellChidlren[0].exeVolume);
                }
            }

            #endregion

            // A Twap setting with _TwapAddAutoVolIndex 3 is reset to 0 before the form sees it, so
            // the form never opens with index 3 selected.
            if (inSetting.TradeMethod == TradeMethodType.Twap && inSetting._TwapAddAutoVolIndex == 3)
            {
                inSetting._TwapAddAutoVolIndex = 0;
            }

            // rowCount > 1 tells the form that several strategies are mixed. buyCount and
            // sellCount let it size its buy and sell sides.
            BTRStrategySettingFormEx form = new BTRStrategySettingFormEx(inSetting.TradeMethod, inSetting, (rowCount > 1), direction, isModify, buyCount, sellCount, true);

            form.InitExcuteDirectionType(direction);
            form.InitDelayControlVis(true);
            form.InitMarketType(false);

            form.InitBTRStrategySetting(inSetting, outSetting);

            //如果是自动计算多空，给出买入和卖出选项
            form.InitBuyAndSell(directionStr);
            //根据当前选中列表的方向  重置界面
            form.RestertDirection(childItem.Direction);
            //智能买入也需要禁用补交易
            if (record.SmartType != BasketSmartType.None || bothSelectCount > 0)
            {
                form.InitSmartTradeDirection(childItem.Direction);
            }


            if (inSetting.Tick != 0)
            {
                form.InitNormalPriceTick(inSetting.Tick);
            }

            if (outSetting != null && outSetting.Tick != 0)
            {
                form.InitNormalSellPriceTick(outSetting.Tick);
            }

            if (form.ShowDialog() == DialogResult.OK && form.myBTRSetting != null)
            {
                var nw_settings = form.myBTRSetting;
                var nw_sell_settings = form.myBTRSetting_Sell;
                if (nw_settings != null)
                {
                    // When children carry more than one strategy, applying the result replaces all
                    // of them, so the user must confirm. No leaves every child unchanged and
                    // returns false.
                    if (rowCount > 1)
                    {
                        if (System.Windows.Forms.MessageBox.Show(string.Format("篮子里存在{0}种交易策略，是否都改成{1}？", rowCount, nw_settings.tadeMethodStr), "提示", System.Windows.Forms.MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return false;
                        }
                    }

                    DialogResult rstTwap = DialogResult.No;
                    // The auto-volume prompt is asked only when a selected child already runs Twap
                    // and the new method is also Twap. Otherwise rstTwap stays No.
                    if (record.ChildOrderRecords.Find(x => x.ExeSelected && x.CanBeExcute && x.childStragetSetting?.TradeMethod == TradeMethodType.Twap) != null
                        && nw_settings.TradeMethod == TradeMethodType.Twap
                        )
                    {
                        rstTwap = AutoCalcVolConfimed();
                    }
                    int delayCnt = 0;
                    // Every selected, executable child gets its own clone of the form result, so
                    // later edits to one child's setting do not touch the others.
                    record.ChildOrderRecords.ForEach(stx =>
                    {
                        if (stx.ExeSelected && stx.CanBeExcute)
                        {
                            delayCnt += (int)(DateTime.Now.Ticks % 8);
                            var tmpSetting = nw_settings.CloneEx();
                            if (isModify)
                            {
                                // This branch requires an existing childStragetSetting, since it
                                // writes the status on it before replacing it with tmpSetting.
                                stx.childStragetSetting._TeadeMethodStatus = "节点重算";

                                if (stx.childStragetSetting.TradeMethod == TradeMethodType.Twap)
                                {
                                    tmpSetting = nw_settings.CloneEx();
                                    if (nw_settings.VolumeWarning)
                                    {
                                        if (rstTwap == DialogResult.Yes)
                                        {
                                            // Auto-volume case: one slice whose size is the
                                            // execution volume divided by volumeU, truncated. For
                                            // example, exeVolume 1500 and volumeU 400 give volumeV
                                            // 3, volumeF 1 and volumeRate 0.
                                            tmpSetting.volumeF = 1;
                                            tmpSetting.volumeV = (int)((double)stx.exeVolume / tmpSetting.volumeU);
                                            tmpSetting.volumeRate = 0;

                                        }
                                        else if (rstTwap == DialogResult.No)
                                        {
                                            // Rate case: volumeV is volumeRate percent of the
                                            // execution volume, and volumeF is one more than the
                                            // whole multiples of volumeU. For example, rate 20,
                                            // exeVolume 1500 and volumeU 400 give volumeV 300 and
                                            // volumeF 1 + 3 = 4.
                                            tmpSetting.volumeV = (int)((double)tmpSetting.volumeRate * stx.exeVolume / 100);
                                            tmpSetting.volumeF = 1 + (int)((double)stx.exeVolume / tmpSetting.volumeU);
                                        }
                                    }
                                    else
                                    {
                                        tmpSetting.volumeV = (int)((double)tmpSetting.volumeRate * stx.exeVolume / 100);
                                        tmpSetting.volumeF = 1 + (int)((double)stx.exeVolume / tmpSetting.volumeU);
                                    }
                                }
                                else
                                {
                                    // Non-Twap strategies only need the rate-based volume. With
                                    // rate 20 and exeVolume 1500 that is 300.
                                    tmpSetting.volumeV = (int)((double)tmpSetting.volumeRate * stx.exeVolume / 100);
                                }
                                stx.childStragetSetting = tmpSetting;
                            }
                            else
                            {
                                // Without isModify, the Twap volume rules apply only when both the
                                // new and the old method are Twap. The child then gets a fresh
                                // clone of the form result on the next step.
                                if (nw_settings.TradeMethod == TradeMethodType.Twap && stx.childStragetSetting?.TradeMethod == TradeMethodType.Twap)
                                {
                                    tmpSetting = nw_settings.CloneEx();

                                    if (nw_settings.VolumeWarning)
                                    {

                                        if (rstTwap == DialogResult.Yes)
                                        {
                                            tmpSetting.volumeF = 1;
                                            tmpSetting.volumeV = (int)((double)stx.exeVolume / tmpSetting.volumeU);
                                            tmpSetting.volumeRate = 0;
                                        }
                                        else if (rstTwap == DialogResult.No)
                                        {
                                            tmpSetting.volumeV = (int)((double)tmpSetting.volumeRate * stx.exeVolume / 100);
                                            tmpSetting.volumeF = 1 + (int)((double)stx.exeVolume / tmpSetting.volumeU);
                                        }
                                    }
                                    else
                                    {
                                        tmpSetting.volumeV = (int)((double)tmpSetting.volumeRate * stx.exeVolume / 100);
                                        tmpSetting.volumeF = 1 + (int)((double)stx.exeVolume / tmpSetting.volumeU);
                                    }

                                }
                                else
                                {
                                    tmpSetting.volumeV = (int)((double)tmpSetting.volumeRate * stx.exeVolume / 100);
                                }

                                stx.childStragetSetting = nw_settings.CloneEx();
                                // The method type is recorded on the child's setting, so the grouping by
                                // strategy sees the new strategy next time.
                                stx.childStragetSetting.TradeMethod = nw_settings.TradeMethod;
                                // For the "智能买入" status each ordinary child is re-directed. With a
                                // credit position, a sell child or one with nothing sellable
                                // becomes Supp_Sale and the rest become PO_Buy. With no credit
                                // position and TCreditPosition within 0.01 of zero it becomes
                                // Supp_Sale.
                                if (tmpSetting.tradeMethodStatus.Equals("智能买入"))
                                {
                                    if (stx.Direction != ExcuteDirection.Supp_Sale && stx.Direction != ExcuteDirection.Supp_Buy)
                                    {
                                        //已柜台现货对外为准
                                        if (stx.InstrumentData != null && stx.InstrumentData.HasCreditPosition)
                                        {
                                            if (stx.Direction == ExcuteDirection.Sell || stx.Direction == ExcuteDirection.PO_Sale || stx.InstrumentData.CanSaleVolume == 0)
                                            {
                                                stx.Direction = ExcuteDirection.Supp_Sale;
                                            }
                                            else
                                            {
                                                stx.Direction = ExcuteDirection.PO_Buy;
                                            }
                                        }
                                        else if (Math.Abs(stx.InstrumentData.TCreditPosition) < 0.01)
                                        {
                                            stx.Direction = ExcuteDirection.Supp_Sale;
                                        }
                                        else
                                        {
                                            // Returning from the lambda only skips the rest of
                                            // this child. The ForEach carries on with the next
                                            // child, and this child keeps its direction.
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    });
                    return true;
                }
            }
            return false;
        }

        //执行补单动作。
        private void RunSupplementOrder(BasketCreditTradeRecordData tradeRecord)
        {
            // Picks children that are not algorithmic orders, need a supplement, and are selected
            // and executable. Children without InstrumentData are skipped, and an exception on one
            // child is caught so the others are still sent.
            var orderLost = tradeRecord.ChildOrderRecords.FindAll(x => !x.IsSuanfaOrder() && x.AllBasketSupplement() && x.ExeSelected && x.CanBeExcute);
            int suanOrderLost = orderLost.Count();
            if (suanOrderLost <= 0)
            {
                System.Windows.Forms.MessageBox.Show("当前篮子没有需要补单的委托/算法");
                return;
            }
            orderLost.ForEach(x =>
            {
                if (x.InstrumentData == null)
                {
                    return;
                }
                try
                {
                    bool isFrozenCanMarket = x.InstrumentData.AllowMarketOrder();
                    CTORATstpInputOrderField order = x.CreateOrder(false);

                    // Recomputes the basket's supplement state before the ordered volume is read,
                    // so supVol is measured against fresh basket totals.
                    x.parentBasket.AllBasketSupplement(x.SecurityID, x.ExchangeID);
                    //只计算母单成交。
                    int basketOrderedVol = x.parentBasket.GetBasketRecordOrderVolume(x.SecurityID, x.ExchangeID, x.BasketRecordId);
                    // Only the volume not yet ordered by this basket is topped up. For example,
                    // ExcuteVolume 1000 with 600 already ordered sends 400; zero or less sends
                    // nothing.
                    int supVol = x.ExcuteVolume - basketOrderedVol;
                    if (supVol > 0)
                    {
                        bool directToCancelOrderMarket = true;
                        if (x.InstrumentData != null && isFrozenCanMarket)
                        {
                            // Market orders are used only when the instrument allows them and the
                            // volume from CreateOrder fits the market maximum for that side. A
                            // maximum of 0 is read as no limit. The check runs before the volume
                            // is replaced by supVol.
                            int maxLeftCancleOrderCount = order.Direction == '1' ? x.InstrumentData.MaxMarketOrderSellVolume : x.InstrumentData.MaxMarketOrderBuyVolume;
                            if (order.VolumeTotalOriginal > maxLeftCancleOrderCount && maxLeftCancleOrderCount > 0)
                            {
                                directToCancelOrderMarket = false;
                            }
                        }

                        if (isFrozenCanMarket && directToCancelOrderMarket)
                        {
                            // Market-style order (type '5', with the existing '1' time and volume
                            // conditions). The protective price is the upper limit for '0' and 'i'
                            // and the lower limit for '1'.
                            order.LimitPrice = 0;
                            order.OrderPriceType = '5';//本方最优
                            order.TimeCondition = '1';//立即完成，否则撤消;
                            order.VolumeCondition = '1';//成交量类型AV任何数量;
                            if (order.Direction == '0' || order.Direction == 'i')
                            {
                                order.LimitPrice = x.InstrumentData.UpperLimitPrice;
                            }
                            else if (order.Direction == '1')
                            {
                                order.LimitPrice = x.InstrumentData.LowerLimitPrice;
                            }

                            // Without a price limit from the instrument, the previous close is
                            // used instead. For example, a previous close of 10.00 gives 11.00 for
                            // '0' or 'i' and 9.00 for '1'.
                            if (order.LimitPrice <= 0)
                            {
                                order.LimitPrice = order.Direction == '0' ? x.InstrumentData.PreClosePrice * 1.1 : x.InstrumentData.PreClosePrice * 0.9;
                                if (order.Direction == '0' || order.Direction == 'i')
                                {
                                    order.LimitPrice = x.InstrumentData.PreClosePrice * 1.1;
                                }
                                else if (order.Direction == '1')
                                {
                                    order.LimitPrice = x.InstrumentData.PreClosePrice * 0.9;
                                }
                            }
                        }
                        else
                        {
                            // Limit order valid for the day, priced at the best ask for '0' or 'i'
                            // and the best bid for '1'. With no market data the price stays as
                            // CreateOrder set it.
                            order.OrderPriceType = '2';
                            order.TimeCondition = '3';//当日有效;
                            order.VolumeCondition = '1';
                            AppMarketData mData = presenter.GetMarketDataByInst(x.SecurityID, x.ExchangeID);
                            if (mData != null)
                            {
                                order.LimitPrice = order.Direction == '0' ? mData.AskPrice1 : mData.BidPrice1;
                                if (order.Direction == '0' || order.Direction == 'i')
                                {
                                    order.LimitPrice = mData.AskPrice1;
                                }
                                else if (order.Direction == '1')
                                {
                                    order.LimitPrice = mData.BidPrice1;
                                }
                            }
                        }
                        order.VolumeTotalOriginal = supVol;

                        int checkVol = order.VolumeTotalOriginal;
                        if (x.InstrumentData != null)
                        {

                            // The volume cap is taken from the buy-side maxima for every
                            // direction, the market one for type '5' and the limit one otherwise.
                            // A positive cap trims the volume.
                            int maxLeftCancleOrderCount = order.OrderPriceType == '5' ? x.InstrumentData.MaxMarketOrderBuyVolume : x.InstrumentData.MaxLimitOrderBuyVolume;

                            if (order.VolumeTotalOriginal > maxLeftCancleOrderCount && maxLeftCancleOrderCount > 0)
                            {
                                order.VolumeTotalOriginal = maxLeftCancleOrderCount;
                                checkVol = maxLeftCancleOrderCount;
                            }

                            // Only when BasketRecordId is "0" is the volume rounded down to whole
                            // trading units. For example, 1550 with unit 100 becomes 1500. A '1'
                            // order below one unit is sent unrounded.
                            if (order.Direction != '1' || checkVol >= x.InstrumentData.MarketBuyTradingUnit)
                            {
                                if (x.BasketRecordId.Equals("0"))
                                {
                                    checkVol = (checkVol / x.InstrumentData.MarketBuyTradingUnit) * x.InstrumentData.MarketBuyTradingUnit;
                                    order.VolumeTotalOriginal = checkVol;
                                }
                            }


                            OrderSmartInsert(order, x.SmartType);
                        }
                        else
                        {
                            OrderSmartInsert(order, x.SmartType);
                        }
                    }
                }
                catch (System.Exception)
                {

                }
            });
        }

        //智能委托
        private void OrderSmartInsert(Jallazo.Common.structs.CTORATstpInputOrderField order, BasketSmartType SmartType)
        {

            // Routes the order by the child's smart type. None uses the plain credit insert with
            // -1. Buy forces direction '0' and Supply_Sell forces 'i', both through the V2 insert
            // with -773, and any other smart type sends nothing.
            if (SmartType == BasketSmartType.None)
            {
                BizAdapter.Mvp.OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(order, AppWorkingFlowType.BTROrderInsertRspWork, -1);
            }
            else if (SmartType == BasketSmartType.Buy)
            {
                order.Direction = '0';
                BizAdapter.Mvp.OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(order, AppWorkingFlowType.BTROrderInsertRspWork, -773); //流量产生法规监管
            }
            else if (SmartType == BasketSmartType.Supply_Sell)
            {
                order.Direction = 'i';
                BizAdapter.Mvp.OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(order, AppWorkingFlowType.BTROrderInsertRspWork, -773);
            }
        }

        /// <summary>
        /// Conditional-order updates from the view interface are accepted and ignored.
        /// </summary>
        public void UpdateCondOrder(Jallazo.Common.MetaData.AppConditionalOrderData orderData, Jallazo.Common.SKOperationType operationType)
        {
        }

        /// <summary>
        /// Stores the latest snapshot per investor, replacing the earlier one, then recomputes the
        /// summary labels from all cached investors. A null push changes nothing.
        /// </summary>
        public void UpdateCreditTradingAccount(Jallazo.Common.MetaData.AppCreditRealTimeCreditInfoData pAsset)
        {
            if (pAsset == null)
            {
                return;
            }

            assestRealTimeInfoDataSrc[pAsset.InvestorID] = pAsset;

            MethodInvoker act = new MethodInvoker(() =>
            {
                // The totals are rebuilt from zero on each push, iterating a ToArray copy of the
                // cached values. Every label therefore reflects the sum over all investors, not
                // just the one that changed.
                double totalAsset = 0, totalNetAsset = 0, stkValue = 0, totalFetchLine = 0, totalUsefulMoney = 0, totalFrozenMoney = 0, totalUsefulMargin = 0, prft = 0;
                double totalBuyDebt = 0, totalSellDebt = 0;
                foreach (var value in assestRealTimeInfoDataSrc.Values.ToArray())
                {
                    totalAsset += value.TotalAsset;
                    totalNetAsset += value.NetAsset;
                    stkValue += value.StockMarketValue;
                    totalFetchLine += value.FetchLimit;
                    totalUsefulMoney += value.UsefulMoney;
                    // Daily profit per investor is net asset minus previous net asset, minus
                    // deposits plus withdrawals. For example, 1,050,000 − 1,000,000 − 20,000 +
                    // 5,000 = 35,000.
                    prft += value.NetAsset - value.PreNetAsset - value.Deposit + value.Withdraw;
                    totalFrozenMoney += value.FrozenCash;
                    totalUsefulMargin += value.UsefulMargin;

                    totalBuyDebt += value.CreditBuyDebt;
                    totalSellDebt += value.CreditSellDebt;

                }
                labelControl12.Text = totalAsset.ToString("N2");
                lblNetAsset2.Text = totalNetAsset.ToString("N2");
                labelControl14.Text = prft.ToString("N2");
                // Profit colours the label up or down. At exactly zero the previous colour stays.
                if (prft > 0)
                {
                    labelControl14.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (prft < 0)
                {
                    labelControl14.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                labelControl5.Text = stkValue.ToString("N2");
                // Stock value is shown as a share of total asset. For example, 300,000 of
                // 1,200,000 shows as 25% in the "P" format. With zero total asset the label keeps
                // its previous text.
                if (totalAsset > 0)
                {
                    labelControl11.Text = (stkValue / (double)totalAsset).ToString("P");
                }
                labelControl13.Text = totalUsefulMoney.ToString("N2");
                labelControl6.Text = totalUsefulMargin.ToString("N2");
                labelControl7.Text = totalFrozenMoney.ToString("N2");
                labelControl8.Text = totalFetchLine.ToString("N2");

                labelControl9.Text = totalBuyDebt.ToString("N2");
                labelControl10.Text = totalSellDebt.ToString("N2");
            });

            // The label writes are packed into one MethodInvoker and handed to
            // XtraGridHelper.UpdateGuiByInvoker together with this control.
            XtraGridHelper.UpdateGuiByInvoker(this, act);
        }


        /// <summary>
        /// Only error orders whose SInfo starts with "BTR", splits on '.' into exactly two parts,
        /// and has a positive BasketSInfo are queued. For example, "BTR.17" passes and "BTR.17.2"
        /// does not. Every other order is dropped here.
        /// </summary>
        public void UpdateBTRStockEroOrder(Jallazo.Common.MetaData.AppCreditOrderData data)
        {

            if (data.SInfo.StartsWith("BTR") && data.SInfo.Split('.').Length == 2 && data.BasketSInfo > 0)
            {
                // The order is wrapped with code 11 and put on ProxyQueue, so this method does no
                // basket processing itself.
                BasketCreditTradeRecorDataQueue vT = new BasketCreditTradeRecorDataQueue(data, 11);
                ProxyQueue.Enqueue(vT);
            }
        }
    }
}
