/*
 * Handles the actions a user takes on basket trade records in this control: confirming,
 * submitting, cancelling, pausing and resuming baskets, changing their strategy settings,
 * supplementing child orders and deleting or hiding baskets. Nearly every action follows the same
 * steps: ask the presenter how many items the action would touch, stop with a message when that
 * count is zero, confirm with one or more message boxes, call the presenter, then refresh the
 * basket and child-order grids. The actions share the presenter, the basketTradeRecordSrc
 * collection, the mInterestedBasket selection and the isOrderStatusUpdated flag. Smaller helpers
 * cancel or resend single orders through dialogs and pick a default price type from the target
 * direction.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;

namespace Jallazo.Stock.Basket
{
    /// <summary>
    /// 篮子交易
    /// </summary>
    public partial class BasketTradeControl : System.Windows.Forms.UserControl, IBasketTradeView<BasketTradePresenter>
    {

        /// <summary>
        /// Submits every grid row that is marked ExeSelected and still has orders to place. It runs
        /// on a thread-pool thread (see Btn_RunBasket_Click), so each message box is shown through
        /// Invoke on the UI thread.
        /// </summary>
        private void RunAll()
        {
            // Holds only the rows that pass both checks below; its Count is the number shown in
            // the confirmation prompt.
            List<BasketTradeRecordData> basketTradeRecordDataSrc = new List<BasketTradeRecordData>();

            // RowCount is read once before the loop, and GetRow is called with each visible row
            // index from 0 up to that count.
            int cnt = this.gridViewBasket.RowCount;
            for (int i = 0; i < cnt; i++)
            {
                object o = this.gridViewBasket.GetRow(i);
                if (o != null)
                {
                    BasketTradeRecordData basketTradeRecordData = (BasketTradeRecordData)o;
                    // HandleBTROrderCount with true counts the items that a start would place. A
                    // selected basket with a count of zero is left out, so it never adds to the
                    // total.
                    if (basketTradeRecordData.ExeSelected && presenter.HandleBTROrderCount(basketTradeRecordData, true) > 0)
                    {
                        basketTradeRecordDataSrc.Add(basketTradeRecordData);
                    }
                }
            }
            if (basketTradeRecordDataSrc.Count > 0)
            {
                int counter = basketTradeRecordDataSrc.Count;
                // Starts as No so the run goes ahead only when the user actually answers Yes.
                // Invoke blocks until the delegate returns, so dret holds the answer before the
                // check that follows.
                DialogResult dret = DialogResult.No;
                this.Invoke(new EventHandler(delegate (object obj, EventArgs args)
                {
                    dret = MessageBox.Show(string.Format("总共可运行篮子数量{0}条，是否立即运行？", counter), "提示", MessageBoxButtons.YesNo);

                }));
                if (dret == DialogResult.Yes)
                {
                    //优先顺序等于grid的显示顺序
                    for (int i = basketTradeRecordDataSrc.Count - 1; i > -1; i--)
                    {
                        BasketTradeRecordData basketTradeRecordData = basketTradeRecordDataSrc[i];
                        // ExeSelected is read again at submission time, so a basket that was
                        // unselected after the list was built is skipped.
                        if (basketTradeRecordData.ExeSelected)
                        {
                            presenter.HandleBTROrder(basketTradeRecordData, true);
                            // Waits 10 ms between baskets, so submissions are spread out instead
                            // of all going out at once.
                            Thread.Sleep(10);
                        }
                    }
                }
            }
            else
            {
                // Reached when no row was both selected and had orders to place; the notice also
                // goes through Invoke because this code runs off the UI thread.
                this.Invoke(new EventHandler(delegate (object obj, EventArgs args)
                {
                    MessageBox.Show("当前没有需要执行的委托/算法");

                }));
            }
        }

        /// <summary>
        /// Moves RunAll off the UI thread so that its loop and the 10 ms pauses do not freeze the
        /// form.
        /// </summary>
        private void Btn_RunBasket_Click(object sender, EventArgs e)
        {
            Task.Run((Action)delegate
            {
                RunAll();
            });
        }

        /// <summary>
        /// Dispatches the clicked in-cell button of a basket row by the integer in the button's
        /// Tag: 0 start, 1 stop, 2 change parameters, 3 supplement, 4 run, 5 pause, 8 delete. Any
        /// other tag does nothing.
        /// </summary>
        private void BasketTradeActionBtnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The cast expects every button in this editor to carry a boxed int Tag.
            int iTag = (int)e.Button.Tag;
            // The whole dispatch runs inside a try whose catch throws exceptions away, so an
            // action that fails shows no message.
            try
            {
                int focusedRowHandle = -1;
                ButtonEdit be = (ButtonEdit)sender;
                // The in-place ButtonEdit sits over the clicked cell, so a hit test at its
                // Location finds the row the button belongs to. Points outside a row cell leave
                // the handle at -1, and the method returns quietly.
                GridHitInfo info = this.gridViewBasket.CalcHitInfo(be.Location);
                if (info.InRowCell)
                {
                    focusedRowHandle = info.RowHandle;
                }
                if (focusedRowHandle < 0)
                {
                    return;
                }
                BasketTradeRecordData data = (BasketTradeRecordData)this.gridViewBasket.GetRow(focusedRowHandle);
                if (data == null)
                {
                    MessageBox.Show("请选择对应的母单进行操作");
                    return;
                }
                // Refreshes the child-order grid and its status display for the clicked basket
                // before any action runs, so the counts and dialogs that follow work on that
                // basket.
                this.UpdateUpdateChdBarketDataSourceImditly(data);
                this.ExcuteBasketChildRecordShowStatus(data);
                #region  operaiton logic
                //开始
                if (iTag == 0)
                {
                    // Passing true asks for the number of items a start would place; it is the
                    // figure shown in the confirmation below.
                    int cnt = presenter.HandleBTROrderCount(data, true);
                    if (cnt <= 0)
                    {
                        MessageBox.Show("当前篮子没有需要执行的委托/算法");
                        return;
                    }
                    // The initialization check applies only to algorithm-style methods. Fixed and
                    // DirectFillMarketOrder baskets skip it, and so does any basket when
                    // Global.LoginApexSys is set.
                    if (data.tradeMethodType != TradeMethodType.Fixed
                        && data.tradeMethodType != TradeMethodType.DirectFillMarketOrder
                        && !presenter.IsSKStockInit() && !Global.LoginApexSys)
                    {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }
                    // HandleOddLot returns how many stocks have an execution volume below the
                    // minimum trade unit. On Yes, HandleOddLotMerge switches those odd-lot
                    // algorithm orders to plain orders before the main confirmation.
                    int oddCnt = this.HandleOddLot(data);
                    if (oddCnt > 0)
                    {
                        DialogResult ret = MessageBox.Show(string.Format("{0}只股票的执行数量小于最小交易单位，是否将碎单的算法委托改为普通委托？", oddCnt), "执行提示", MessageBoxButtons.YesNo);
                        if (ret == DialogResult.Yes)
                        {
                            this.HandleOddLotMerge(data);
                        }
                    }
                    DialogResult diag = MessageBox.Show(string.Format("当前篮子共有{0}条需要委托,是否立即执行？", cnt), "执行提示", MessageBoxButtons.YesNo);
                    if (diag == DialogResult.Yes)
                    {
                        // Up to three prompts can follow, and diag carries the answer through
                        // them. A No at the TWAP warning skips the rate warning and stops the
                        // submit, so orders go out only when every prompt shown was answered Yes.
                        List<string> msgs = presenter.CaclcTwapAddRound(data);
                        if (msgs.Count > 0)
                        {
                            StringBuilder sEro = new StringBuilder();
                            sEro.AppendLine("以下股票最小和最大数量分布可能会");
                            sEro.AppendLine("导致在时间片内无法完成对应的数量");
                            msgs.ForEach(x => sEro.AppendLine(x));
                            sEro.AppendLine("是否要继续？");
                            diag = MessageBox.Show(sEro.ToString(), "提示", MessageBoxButtons.YesNo);
                        }
                        // CalcRate is always evaluated, but its messages are shown only when the
                        // previous answer was Yes.
                        List<string> msgs2 = presenter.CalcRate(data);
                        if (diag == DialogResult.Yes && msgs2.Count > 0)
                        {
                            StringBuilder sEro = new StringBuilder();

                            msgs2.ForEach(x => sEro.AppendLine(x));
                            sEro.AppendLine("以上等算法单,是否要继续？");
                            diag = MessageBox.Show(sEro.ToString(), "提示", MessageBoxButtons.YesNo);
                        }
                        if (diag == DialogResult.Yes)
                        {
                            // Counts the ready, selected and executable children that
                            // WaringCancleOderCntRunS05ComberOrder flags for frequent cancels.
                            // stipcode keeps the first flagged stock as "SecurityID.SecurityName".
                            // For example, three flagged children, the first being 600000 with
                            // name A, produce the text "600000.A等共计3个".
                            int cancelOrderCnt = 0; string stipcode = "";
                            foreach (BasketChildOrderRecordData ChildOrder in data.ChildOrderRecords)
                            {
                                if (ChildOrder.IsCreateStragegyOrderReady(true) == 1 && ChildOrder.ExeSelected && ChildOrder.CanBeExcute &&
                                    PresenterHelper.WaringCancleOderCntRunS05ComberOrder(ChildOrder.childStragetSetting, ChildOrder.Direction))
                                {
                                    if (string.IsNullOrEmpty(stipcode)) { stipcode = ChildOrder.SecurityID + "." + ChildOrder.SecurityName; }
                                    cancelOrderCnt++;
                                }
                            }
                            if (cancelOrderCnt > 0)
                            {
                                // Answering No leaves the empty branch, so nothing is submitted
                                // and the grid is not refreshed.
                                if (MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", stipcode, cancelOrderCnt), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                }
                                else
                                {
                                    presenter.HandleBTROrder(data, true); this.UpdateBarketDataSource();
                                }
                            }
                            else
                            {
                                presenter.HandleBTROrder(data, true); this.UpdateBarketDataSource();
                            }
                        }
                    }
                }
                //停止
                else if (iTag == 1)
                {
                    // With false the presenter counts the items a stop would cancel;
                    // HandleBTROrder with false then sends those cancels.
                    int cnt = presenter.HandleBTROrderCount(data, false);
                    if (cnt <= 0)
                    {
                        MessageBox.Show("当前篮子没有需要结束的委托/算法");
                        return;
                    }
                    DialogResult diag = MessageBox.Show(string.Format("当前篮子共有{0}条需要撤单,是否立即执行？", cnt), "执行提示", MessageBoxButtons.YesNo);
                    if (diag == DialogResult.Yes)
                    {
                        presenter.HandleBTROrder(data, false); this.UpdateBarketDataSource();
                    }
                }
                //参数修改
                else if (iTag == 2)
                {
                    // Opens the strategy form for the basket. The child grid is refreshed
                    // afterwards whether or not the form applied anything.
                    this.ChangeStageSetting(data, true);
                    this.UpdateUpdateChdBarketDataSourceImditly(data);
                }
                //补单
                else if (iTag == 3)
                {
                    // Supplement candidates are the children from GetBDCBasketChildOrderRecord
                    // whose CanExcuteBD is true. canceledvol is a count of IsST005P children, not
                    // a volume; those are handled separately by RunSupplementOrder.
                    List<BasketChildOrderRecordData> supllycounter = data.GetBDCBasketChildOrderRecord().FindAll(item => item.CanExcuteBD);
                    int supllycounter_cnt = supllycounter.Count;
                    int canceledvol = data.ChildOrderRecords.FindAll(item => item.IsST005P).Count();
                    // Both groups are empty, so there is nothing to supplement, and the message
                    // ends the action.
                    if (supllycounter_cnt + canceledvol <= 0)
                    {
                        MessageBox.Show("当前篮子不需要需要补单");
                        return;
                    }
                    if (supllycounter_cnt > 0)
                    {

                        BTRStrategySettingFormEx btrForm = null;
                        var BeingsuppliedorderObj = supllycounter?.Select(item => item.childStragetSetting);
                        var optionvalues = BeingsuppliedorderObj?.Select(item => item.TradeMethod);
                        if (optionvalues != null && optionvalues.ToArray().Length >= 1)
                        {
                            // The settings form is seeded with every candidate's current strategy
                            // setting, and its direction comes from the first candidate only.
                            btrForm = new BTRStrategySettingFormEx(BeingsuppliedorderObj.ToArray(), "补单");
                            btrForm.InitExcuteDirectionType(supllycounter[0].Direction);
                            if (btrForm.ShowDialog() == DialogResult.Cancel)
                            {
                                return;
                            }
                            // mySettingsV2 holds the settings the user confirmed; each candidate
                            // is re-run with them below.
                            var nw_settings = btrForm.mySettingsV2;
                            // The count shown in this prompt adds both groups. For example, 2
                            // candidates and 1 IsST005P child show 3.
                            DialogResult cret = MessageBox.Show(string.Format("当前篮子共有{0}条需要补单,是否立即执行？", supllycounter_cnt + canceledvol), "执行提示", MessageBoxButtons.YesNo);
                            if (cret == DialogResult.Yes)
                            {
                                List<string> msgs = presenter.CaclcTwapAddRound(data);
                                if (msgs.Count > 0)
                                {
                                    StringBuilder sEro = new StringBuilder();
                                    sEro.AppendLine("以下股票最小和最大数量分布可能会");
                                    sEro.AppendLine("导致在时间片内无法完成对应的数量");
                                    msgs.ForEach(x => sEro.AppendLine(x));
                                    sEro.AppendLine("是否要继续？");
                                    cret = MessageBox.Show(sEro.ToString(), "提示", MessageBoxButtons.YesNo);
                                }
                                if (cret == DialogResult.No) { return; }
                                int cancelOrderCnt = 0; string stipcode = "";
                                //补单开启等系统指定算法
                                foreach (BasketChildOrderRecordData ChndOrder in data.ChildOrderRecords)
                                {
                                    // Unlike the start path, readiness here is judged by
                                    // SuanOrderAgain instead of IsCreateStragegyOrderReady(true);
                                    // the other three conditions are the same.
                                    if (ChndOrder.SuanOrderAgain() && ChndOrder.ExeSelected && ChndOrder.CanBeExcute && PresenterHelper.WaringCancleOderCntRunS05ComberOrder(ChndOrder.childStragetSetting, ChndOrder.Direction))
                                    {
                                        if (string.IsNullOrEmpty(stipcode)) { stipcode = ChndOrder.SecurityID + "." + ChndOrder.SecurityName; }
                                        cancelOrderCnt++;
                                    }
                                }
                                // Because of the && operator, the warning appears only when at
                                // least one child was flagged, and a No ends the supplement before
                                // any order goes out.
                                if (cancelOrderCnt > 0 && MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", stipcode, cancelOrderCnt), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                    return;
                                }

                                int delayCnt = 0;
                                // Each candidate is executed with the settings from the form
                                // first, and the IsST005P children are handled afterwards.
                                supllycounter.ForEach(o => this.executeSupplementBasketChildOrder(o, nw_settings));
                                if (canceledvol > 0)
                                {
                                    RunSupplementOrder(data);
                                }
                                this.UpdateChdBarketDataSource();
                                this.UpdateBarketDataSource();
                            }
                        }
                    }
                    else if (canceledvol > 0)
                    {
                        DialogResult sret = MessageBox.Show(string.Format("当前篮子共有{0}条需要补单,是否立即执行？", supllycounter_cnt + canceledvol), "执行提示", MessageBoxButtons.YesNo);
                        if (sret == DialogResult.Yes)
                        {
                            RunSupplementOrder(data);
                        }
                    }
                }
                //运行
                else if (iTag == 4)
                {
                    // Run and pause share HandleBTRexecuteCount and HandleBTRExcute; true resumes
                    // execution and false pauses it.
                    int cnt = presenter.HandleBTRexecuteCount(data, true);
                    if (cnt <= 0)
                    {
                        MessageBox.Show("当前篮子没有需要运行的委托/算法");
                        return;
                    }
                    DialogResult diag = MessageBox.Show(string.Format("当前篮子共有{0}条需要运行,是否立即执行？", cnt), "执行提示", MessageBoxButtons.YesNo);
                    if (diag == DialogResult.Yes)
                    {
                        presenter.HandleBTRExcute(data, true); this.UpdateBarketDataSource();
                    }
                }
                //暂停
                else if (iTag == 5)
                {
                    int cnt = presenter.HandleBTRexecuteCount(data, false);
                    if (cnt <= 0)
                    {
                        MessageBox.Show("当前篮子没有需要暂停的委托/算法");
                        return;
                    }
                    DialogResult diag = MessageBox.Show(string.Format("当前篮子共有{0}条需要暂停,是否立即执行？", cnt), "执行提示", MessageBoxButtons.YesNo);
                    if (diag == DialogResult.Yes)
                    {
                        presenter.HandleBTRExcute(data, false); this.UpdateBarketDataSource();
                    }
                }
                //删除
                else if (iTag == 8)
                {
                    int uncanceledCnt = 0;

                    bool cancancelbasket = true;
                    // issafedel is true when some child has exeVolume 0 and an ExeOrderResult
                    // containing QUANTCANCELED in any letter case. It chooses between removing the
                    // basket and only hiding it.
                    bool issafedel = data.ChildOrderRecords.Find(item => item.exeVolume == 0 && item.ExeOrderResult.ToUpper().Contains("QUANTCANCELED")) != null;
                    // A child that can still be cancelled marks the basket as not hideable and is
                    // left out of uncanceledCnt. The other children are counted when volume
                    // remains and their status is not the new state.
                    for (int i = data.ChildOrderRecords.Count - 1; i >= 0; i--)
                    {
                        BasketChildOrderRecordData ChndOrder = data.ChildOrderRecords[i];
                        if (ChndOrder.CanBeCancelled()) { cancancelbasket = false; continue; }
                        if (ChndOrder.GetExeLeftVol() > 0 && !ChndOrder.ExeStatus.Equals("新建")) { uncanceledCnt++; }

                    }
                    DialogResult ret = DialogResult.No;
                    // When issafedel is false, the basket is removed from basketTradeRecordSrc by
                    // its ID. If it is the basket shown in the child grid, that selection is
                    // cleared, so the child grid no longer points at a removed record.
                    if (!issafedel)
                    {
                        ret = MessageBox.Show("确定要删除选中篮子吗？", "删除提示", MessageBoxButtons.YesNo);
                        if (ret == DialogResult.Yes)
                        {
                            basketTradeRecordSrc.Remove(data.BasketRecordID);
                            if (this.mInterestedBasket != null && data.basketRecordID == this.mInterestedBasket.basketRecordID)
                            {
                                this.mInterestedBasket = null; this.UpdateChdBarketDataSource();
                            }
                            // Setting isOrderStatusUpdated marks the change for code outside this
                            // method; here it is only ever set to true.
                            isOrderStatusUpdated = true;
                        }
                    }
                    else if (cancancelbasket) //隐藏掉篮子
                    {
                        ret = DialogResult.Yes;
                        if (uncanceledCnt > 0)
                        {
                            ret = MessageBox.Show(string.Format("{0}条成分股还没有实现成交目标，确定要隐藏么？", uncanceledCnt), "删除提示", MessageBoxButtons.YesNo);
                        }
                        if (ret == DialogResult.Yes)
                        {
                            // The record stays in the collection with ShowToUser false instead of
                            // being removed.
                            data.ShowToUser = false;
                            if (this.mInterestedBasket != null && data.basketRecordID == this.mInterestedBasket.basketRecordID)
                            {
                                this.mInterestedBasket = null; this.UpdateChdBarketDataSource();
                            }
                            isOrderStatusUpdated = true;
                        }
                    }
                }
                #endregion
            }
            catch
            {

            }
        }


        /// <summary>
        /// Shows the strategy form for the basket and, on OK, applies the chosen buy and sell
        /// settings to every child record. It returns true only when the settings were applied; it
        /// returns false when no child is open, when the form is cancelled, when it returns no buy
        /// setting, or when the user declines the overwrite.
        /// </summary>
        private bool ChangeStageSetting(BasketTradeRecordData record, bool isModify = true)
        {
            BTRStrategySetting nw_settings = null;
            BTRStrategySetting nw_sell_settings = null;
            // group_cnt counts the distinct TradeMethodType values among executable children. A
            // count above 1 tells the form the basket is mixed and triggers the overwrite prompt
            // after OK.
            int group_cnt = record.ChildOrderRecords.FindAll(item => item.CanBeExcute)?.GroupBy(x => x.TradeMethodType)?.ToArray().Length ?? 0;
            // order0 is the first child not Finished or UserStop. It supplies the default settings
            // and the direction passed to the form.
            var order0 = record.ChildOrderRecords.Find(item => item.ExecuteStatus != BasketChildOrderExcuteStatus.Finished
            && item.ExecuteStatus != BasketChildOrderExcuteStatus.UserStop);
            if (order0 == null)
            {
                MessageBox.Show("当前篮子没有需要参数设置的子单");
                return false;
            }
            BasketPostionExcuteType bdAction = BasketPostionExcuteType.BASKET_POSTION_NONE;
            char exeDirection = TadingDirectionEnum.Buy;
            if (order0 != null) { bdAction = order0.ChdBasketPostionExcuteType; }
            if (order0 != null) { exeDirection = order0.Direction; }
            if (order0 != null && order0.childStragetSetting != null)
            {
                nw_settings = order0.childStragetSetting;
            }
            else
            {
                nw_settings = new BTRStrategySetting(record.ChildOrderRecords[0].Direction, record.ChildOrderRecords[0].exeVolume);
            }
            // When executable buy or sell children exist, the first of each side overrides the
            // defaults. nw_settings becomes the buy-side setting and nw_sell_settings the
            // sell-side one, which stays null when nothing can be sold.
            List<BasketChildOrderRecordData> buyFilter = record.ChildOrderRecords.FindAll(x => x.Direction == TadingDirectionEnum.Buy && x.CanBeExcute);
            List<BasketChildOrderRecordData> saleFilter = record.ChildOrderRecords.FindAll(x => x.Direction == TadingDirectionEnum.Sell && x.CanBeExcute);
            int buyCnt = buyFilter.Count;
            int saleCnt = saleFilter.Count;
            // Holds the side labels ("买入" for buy, "卖出" for sell) offered in the form, one for
            // each side that has executable children.
            var PostionExcuteTypeStrs = new List<string>();

            if (buyCnt > 0)
            {
                PostionExcuteTypeStrs.Add("买入");
                if (buyFilter[0].childStragetSetting != null)
                {
                    nw_settings = buyFilter[0].childStragetSetting;
                }
                else
                {
                    nw_settings = new BTRStrategySetting(buyFilter[0].Direction, buyFilter[0].exeVolume);
                }
            }
            if (saleCnt > 0)
            {
                PostionExcuteTypeStrs.Add("卖出");
                if (saleFilter[0].childStragetSetting != null)
                {
                    nw_sell_settings = saleFilter[0].childStragetSetting;
                }
                else
                {
                    nw_sell_settings = new BTRStrategySetting(saleFilter[0].Direction, saleFilter[0].exeVolume);
                }
            }

            if (nw_settings.TradeMethod == TradeMethodType.TWAP_ADD && nw_settings._TwapAddAutoVolIndex == 3)
            {//1.10.68版本只有自动拆单，限价拆单，固定数量拆单，追击拆单
                nw_settings._TwapAddAutoVolIndex = 0;
            }
            // The final boolean arguments pass the buy and sell counts so the form knows which
            // sides exist.
            BTRStrategySettingFormEx setForm = new BTRStrategySettingFormEx(nw_settings.TradeMethod, nw_settings, group_cnt > 1, exeDirection, isModify, buyCnt, saleCnt, true);
            setForm.InitExcuteDirectionType(exeDirection);
            setForm.InitDelayControlVis(true);
            setForm.InitBTRStrategySetting(nw_settings, nw_sell_settings);
            setForm.InitBuyAndSell(PostionExcuteTypeStrs);
            //设置买卖方向
            setForm.RestertDirection(order0.Direction);
            // A Tick of 0 is treated as unset, so the form keeps its own default tick for that
            // side.
            if (nw_settings.Tick != 0) { setForm.InitNormalPriceTick(nw_settings.Tick); }
            if (nw_sell_settings != null && nw_sell_settings.Tick != 0) { setForm.InitNormalSellPriceTick(nw_sell_settings.Tick); }
            if (setForm.ShowDialog() == DialogResult.OK)
            {
                nw_settings = setForm.myBTRSetting;
                nw_sell_settings = setForm.myBTRSetting_Sell;
                if (nw_settings != null)
                {
                    if (group_cnt > 1)
                    {
                        DialogResult mret = MessageBox.Show(string.Format("篮子里存在{0}种交易策略，是否都改成{1}？", group_cnt, nw_settings.tadeMethodStr), "提示", MessageBoxButtons.YesNo);
                        if (mret != DialogResult.Yes)
                        { return false; }
                    }

                    DialogResult rstTwap = DialogResult.No;
                    // AutoCalcVolConfimed is asked only when switching to TWAP_ADD while some
                    // child cannot take the new strategy; otherwise rstTwap stays No.
                    if (record.ChildOrderRecords.Find(item => !item.CanBeSetForStrategy()) != null && nw_settings.TradeMethod == TradeMethodType.TWAP_ADD)
                    {
                        rstTwap = AutoCalcVolConfimed();
                    }
                    int delayCnt = 0;
                    // Every child record is passed to executeBasketChildOrder with both sides'
                    // settings, not only the executable ones.
                    record.ChildOrderRecords.ForEach(item => this.executeBasketChildOrder(item, nw_settings, rstTwap, nw_sell_settings));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Passes the lookup straight to the presenter; no caching is done here.
        /// </summary>
        public string GetSecurityName(string securityId, string exchangeId)
        {
            return presenter.GetStockName(securityId, exchangeId);
        }
        #region  UI event

        /// <summary>
        /// When the basket list is set to "我的持仓" (my holdings), the policy list switches to the
        /// holding policies and selects their second entry. Any other non-empty text loads the user
        /// policies and selects the first entry. Empty text changes nothing. Either way the volume
        /// resets to 1.
        /// </summary>
        private void cbeBaskets_SelectedIndexChanged(object sender, EventArgs e)
        {
            string txt = this.cbeBaskets.Text;
            if (!string.IsNullOrEmpty(txt))
            {
                if (txt == "我的持仓")
                {
                    this.InitComboxBoxContent(this.cbeBasketOrderPolicy, this.basketHoldingPolicys);
                    this.cbeBasketOrderPolicy.SelectedIndex = 1;
                }
                else
                {
                    this.InitComboxBoxContent(this.cbeBasketOrderPolicy, this.basketUserPolicys);
                    this.cbeBasketOrderPolicy.SelectedIndex = 0;
                }

                this.seBasketVolume.Value = 1;
            }

        }

        /// <summary>
        /// Sets the default price type from TgtDirectionType: best opposing price for a buy, last
        /// price for a sell. Any other direction, or a price type missing from priceTypes (index
        /// -1), leaves the current selection as it is.
        /// </summary>
        private void InitPriceTypeByCbeDirection()
        {
            if (this.TgtDirectionType == ApiToraDirectionType.Buy)
            {
                int index = DescriptionHelper.FindIndex<Enum>(this.priceTypes, MonitorPriceType.BestOpponent);
                if (index >= 0)
                {
                    this.cbePriceType.SelectedIndex = index;
                }
            }
            else
            {
                if (this.TgtDirectionType != ApiToraDirectionType.Sell)
                {
                    return;
                }
                int index = DescriptionHelper.FindIndex<Enum>(this.priceTypes, MonitorPriceType.LastPrice);
                if (index >= 0)
                {
                    this.cbePriceType.SelectedIndex = index;
                    return;
                }
            }
        }
        #endregion


        #region  Util
        /// <summary>
        /// Sends a cancel only for a non-null order whose Cancellable() returns true. The request
        /// goes through the shared OrderInsertTemplatePresenter.Default instance, and each failure
        /// shows its own error text.
        /// </summary>
        private void DoCancelOrder(AppToraOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }
            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestOrderCancel(pOrder);
            }
            else
            {
                ShowErrMsg("该委托当前状态不允许撤单");
            }
        }

        /// <summary>
        /// 弹窗信息
        /// </summary>
        /// <param name="msg"></param>
        public void ShowErrMsg(string msg)
        {
            MessageBox.Show(msg, "错误");
        }

        /// <summary>
        /// Opens the resend dialog for one order and returns the basket volume the user confirmed.
        /// It returns 0 on a null order, an investor with no asset record, or any close other than
        /// OK, so callers can treat 0 as nothing resent.
        /// </summary>
        private int DoReplaceOrder(AppToraOrderData pOrder, bool isBD = false)
        {
            if (pOrder == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return 0;
            }
            AppAssetData asset = presenter.LoadAssetBuyInverstorId(pOrder.InvestorID);
            if (asset == null)
            {
                ShowErrMsg("未找到对应客户资金");
                return 0;
            }
            XtraToraReplaceForm replaceForm = new XtraToraReplaceForm(pOrder, asset, ToraReOrderType.BasketOrder);

            // For non-limit orders the cached last market price is looked up and passed to the
            // form caption. It stays 0 for limit orders or when no cached market exists, and it is
            // used only in the supplement caption, when isBD is true.
            double lastPrice = 0;
            if (!pOrder.IsLimitOrder())
            {
                AppMarketData mData = PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr, true);
                if (mData != null)
                {
                    lastPrice = mData.LastPrice;


                }
            }
            if (isBD)
            {
                replaceForm.InitFormCaption("补单", lastPrice);
            }
            replaceForm.ShowDialog();
            if (replaceForm.DialogResult != DialogResult.OK)
            {
                return 0;
            }
            return replaceForm.BasketVol;

        }
        /// <summary>
        /// Works like DoReplaceOrder, but it also passes a price type and tick into the form and
        /// always shows the supplement caption. Its return values, including 0 for every early
        /// exit, match.
        /// </summary>
        private int DoReplaceOrderV2(AppToraOrderData pOrder,
    MonitorPriceType priceType, int priceTick)
        {
            if (pOrder == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return 0;
            }
            AppAssetData asset = presenter.LoadAssetBuyInverstorId(pOrder.InvestorID);
            if (asset == null)
            {
                ShowErrMsg("未找到对应客户资金");
                return 0;
            }
            OrderRepalceForm replaceForm = new OrderRepalceForm(pOrder, asset,
                  ToraReOrderType.BasketOrder, priceType, priceTick);

            double lastPrice = 0;
            if (!pOrder.IsLimitOrder())
            {
                AppMarketData mData = PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr, true);
                if (mData != null)
                {
                    lastPrice = mData.LastPrice;

                }
            }
            replaceForm.InitFormCaption("补单", lastPrice);
            replaceForm.ShowDialog();
            if (replaceForm.DialogResult != DialogResult.OK)
            {
                return 0;
            }
            return replaceForm.BasketVol;
        }

        /// <summary>
        /// Passes the product id straight to orderCheckPresenter, which decides the time condition
        /// type.
        /// </summary>
        private ApiStockTimeConditionType CheckDirectFillMarketOrderType(int productId)
        {
            return orderCheckPresenter.CheckDirectFillMarketOrderType(productId);
        }
        #endregion


    }


}
