/*
 * Keeps the algorithmic (combination) order list and the manual order lists of a credit trading
 * view in step with presenter callbacks, and drives a market-depth control from one chosen order.
 * Algorithm orders live in mCombOrderSrc, keyed by combination order id; full snapshots replace
 * that map in UpdateCombOrders, while single updates, failures and deletions change single
 * entries. The grid is refreshed either directly through BeginInvoke or by setting
 * isComberChanged, which the UpdateUpdateCombOrder loop reads every two seconds. mInterestedOrder
 * selects which order feeds WebMarketHandler, and toolbar buttons open add dialogs or run batch
 * operations.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.S07
{
    public partial class S07MainViewFrm : DevExpress.XtraEditors.XtraUserControl, IS07CreditView<S07CreditPresenter>, IView<S07CreditPresenter>, IViewDisposeGuiDataSource
    {
        #region 算法部分

        /// <summary>
        /// 下单失败
        /// </summary>
        /// <param name="e"></param>
        public void CombOrdersFailed(S05CombOrderEventArgs e)
        {
            // An Add result stores the order under its sequence id, not its combination id, and at
            // once pushes it to the market control even though mInterestedOrder is left unchanged.
            if (e.OptType == SKOperationType.Add)
            {
                // The security name is filled in only when the event carries none; it stays empty
                // if the presenter cannot find the security.
                if (string.IsNullOrEmpty(e.target.SecurityName))
                {
                    AppCreditSecurityData security = presenter.FindSecurity(e.target.szSecurityID, e.target.ExchangeID);
                    if (security != null)
                    {
                        e.target.SecurityName = security.SecurityName;
                    }
                }
                // Indexer assignment, so a repeated sequence id replaces the earlier entry instead
                // of throwing.
                mCombOrderSrc[e.seqenceId.ToString()] = e.target;
                UpdateCreateMarketDllUserControl(e.target);
                // The grid itself is not touched here; the polling loop rebinds on its next pass
                // when it sees this flag.
                isComberChanged = true;
            }
            else if (e.OptType == SKOperationType.Delete)
            {
                // Deletion events are matched by sequence id, the same key the Add branch used.
                String pid = e.seqenceId.ToString();
                if (mCombOrderSrc.ContainsKey(pid))
                {

                    // With no message the delete succeeded and the row goes; with a message the
                    // row stays and shows the error text instead.
                    if (string.IsNullOrEmpty(e.message))
                    {

                        mCombOrderSrc.Remove(pid);

                    }
                    else
                    {
                        mCombOrderSrc[pid].suanfaErroRst = e.message;
                    }
                }
                // Set even when the id was not found, which only costs one extra rebind.
                isComberChanged = true;
            }
            else if (!string.IsNullOrEmpty(e.message) && e.target != null
                && !string.IsNullOrEmpty(e.target.szCombOrderID) && mCombOrderSrc.ContainsKey(e.target.szCombOrderID))
            {

                // Any other operation type reports its error against the row found by combination
                // id, and only when that id is already in the map.
                mCombOrderSrc[e.target.szCombOrderID].suanfaErroRst = e.message;
                isComberChanged = true;
            }
        }

        public void ShowErrMsg(string pErrMsg)
        {
            // Marshals to the UI thread with BeginInvoke, so callers on any thread return at once
            // and the work runs later in queue order.
            BeginInvoke((EventHandler)delegate (object e, EventArgs s)
            {
                // A structured error has exactly three '|'-separated parts: a tag, the message and
                // a combination order id, e.g. "AddComOrder|text|42" toasts "text" and marks order
                // 42.
                String[] msg = pErrMsg.Split('|');
                if (msg.Length == 3)
                {
                    if (msg[0] == "AddComOrder")
                    {
                        ShowToast(AppWorkingFlowType.AddCombOrder, msg[1]);
                    }
                    else if (msg[0] == "CreditSellComOrder")
                    {
                        // Both recognised tags are shown under the AddCombOrder label; a
                        // three-part message with any other tag shows no toast but still marks the
                        // order.
                        ShowToast(AppWorkingFlowType.AddCombOrder, msg[1]);
                    }

                    String comberid = msg[2];
                    if (mCombOrderSrc.ContainsKey(comberid))
                    {
                        mCombOrderSrc[comberid].suanfaErroRst = msg[1];
                        isComberChanged = true;
                    }
                }
                else
                {
                    // Plain messages with no separators, such as those from the edit checks, fall
                    // through to a modal box.
                    MessageBox.Show(pErrMsg);
                }
                return;
            });
        }


        private void SetTradeVisableIndex()
        {
            // Sets the display order of the trade grid columns; colSecletD and
            // colTradeSecurityName are both given index 0.
            colSecletD.VisibleIndex = 0;
            colTradeSecurityName.VisibleIndex = 0;
            colTradeDirectionStr.VisibleIndex = 1;
            colTradeExhcnageID.VisibleIndex = 2;
            colTradeFillStockName.VisibleIndex = 3;
            colTradeStockName.VisibleIndex = 4;
            colTradePriceTrade.VisibleIndex = 5;
            colTradeVolume.VisibleIndex = 6;
            colTradeMoney.VisibleIndex = 7;
            colTradeTime.VisibleIndex = 8;
        }

        public void ShowToast(AppWorkingFlowType type, string msg)
        {
            // Like ShowErrMsg this posts to the UI thread, so it is also called from inside
            // ShowErrMsg's own posted delegate and simply queues a second step.
            BeginInvoke((EventHandler)delegate (object e, EventArgs s)
            {
                // Operation types outside the four listed cases leave the label empty but still
                // log the message.
                string strtype = "";
                switch (type)
                {
                    case AppWorkingFlowType.AddCombOrder:
                        strtype = "添加算法策略";
                        break;
                    case AppWorkingFlowType.DeleteCombOrder:
                        strtype = "删除算法策略";
                        break;
                    case AppWorkingFlowType.OperateCombOrder:
                        strtype = "运行算法策略";
                        break;
                    case AppWorkingFlowType.StopCombOrder:
                        strtype = "暂停算法策略";
                        break;
                    default:
                        break;
                }
                // Each toast becomes a row of time, operation label and message, and the error tab
                // is brought to the front so the user sees it.
                ListViewItem t = new ListViewItem(DateTime.Now.ToString("HH:mm:ss"));
                t.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                t.SubItems.Add(strtype);
                t.SubItems.Add(msg);
                this.lv_Message.Items.Add(t);
                tradeTabPanel.SelectedPage = s5StkErroPage;
                return;
            });
        }

        private void s07ComberToolTip_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Hit-testing converts the mouse position into a grid row and column; negative handles
            // mean no data row is under the cursor, so the hint is hidden.
            GridHitInfo info = gridViewCombOrder.CalcHitInfo(e.ControlMousePosition);
            if (info.RowHandle < 0 || info.Column == null)
            {
                s07ComberToolTip.HideHint();
                return;
            }
            // Maps the visible row handle to the binding source index, which differs from the
            // handle once the grid is sorted or filtered.
            int index = gridViewCombOrder.GetDataSourceRowIndex(info.RowHandle);
            if (index < 0)
            {
                return;
            }
            try
            {
                S05CombOrderData data = s05CombOrderDataBindingSource[index] as S05CombOrderData;
                if (data != null)
                {
                    String toolTip = "";
                    // An iErrorNumber of -1 means retries are not limited; any other value is
                    // printed as the retry count.
                    string s = data.iErrorNumber == -1 ? "错误重试次数:不限制" : $",错误重试次数:{data.iErrorNumber}";
                    // dFloatRatio is a multiplier around 1, so 1.005 shows as 0.5% and 0.98 as
                    // -2%, rounded to three decimals.
                    string FloatRatio = $"{Math.Round((data.dFloatRatio - 1) * 100, 3)}%";
                    // A ratio of exactly 0 shows "NA"; a nonzero iPriceTick then overrides both,
                    // e.g. 2 shows "[2]Tick".
                    if (data.dFloatRatio==0)
                    {
                        FloatRatio = "NA";
                    }
                    if (data.iPriceTick!=0)
                    {
                        FloatRatio = $"[{data.iPriceTick}]Tick";
                    }
                    // Each algorithm name picks its own set of parameters to show; a name not
                    // listed leaves the tooltip text empty.
                    switch (data.SuanFaMing)
                    {
                        case "POV":
                            toolTip =
                                $"策略编号:{data.szCombOrderID},算法:{data.SuanFaMing},参数:触发深度{data.Idepth},执行比例(%):{data.DRatio},下单间隔{data.iInterTime},浮动比例{FloatRatio}";
                            break;
                        case "TWAP":
                            toolTip =
                                $"策略编号:{data.szCombOrderID},算法:{data.SuanFaMing},参数:开始时间{data.szStartTime},结束时间:{data.szEndTime},下单间隔:{data.iInterTime},价格类型:{data.PriceTypeStr},成交量类型:{data.PriorityStr},{s},价格浮动{FloatRatio}";
                            break;
                        case "VWAP":
                            toolTip =
                                $"策略编号:{data.szCombOrderID},算法:{data.SuanFaMing},参数:开始日期{data.szStartDate},结束日期:{data.szEndDate},开始时间{data.szStartTime},结束时间:{data.szEndTime},下单间隔{data.iInterTime},价格类型:{data.PriceTypeStr},成交量类型:{data.PriorityStr},{s},价格浮动{FloatRatio}";
                            break;
                        case "VWAPPLUS":
                            toolTip =
                                $"策略编号:{data.szCombOrderID},算法:{data.SuanFaMing},参数:开始日期{data.szStartDate},结束日期:{data.szEndDate},开始时间{data.szStartTime},结束时间:{data.szEndTime},下单间隔{data.iInterTime},价格浮动{FloatRatio}";
                            break;
                        case "TWAPPLUS":
                            toolTip =
                                $"策略编号:{data.szCombOrderID},算法:{data.SuanFaMing},参数:开始时间{data.szStartTime},结束时间:{data.szEndTime},下单间隔{data.iInterTime}";
                            break;
                        case "POVVA":
                            toolTip =
                                $"策略编号:{data.szCombOrderID},算法:{data.SuanFaMing},执行比例(%):{data.DRatio},下单间隔{data.iInterTime}";
                            break;
                        case "新TWAP":
                            toolTip =
                                $"策略编号:{data.szCombOrderID},算法:{data.SuanFaMing},参数:开始时间{data.szStartTime},结束时间:{data.szEndTime},下单间隔:{data.iInterTime},价格类型:{data.PriceTypeStr},成交量类型:{data.PriorityStr}";
                            break;
                        case "Iceberg":
                            string iberginter = "自动撤单类型:";
                            // For Iceberg, an iInterTime of 0 means cancellation is driven by
                            // market data; otherwise it is time-driven with iInterTime as the
                            // cancel time.
                            if (data.iInterTime==0)
                            {
                                iberginter += "行情驱动";
                            }
                            else
                            {
                                iberginter += $"时间驱动,撤单时间为:{data.iInterTime}";
                            }
                            string index1 = "委托数量类型:";
                            // Equal min and max volumes mean a fixed order size; otherwise the
                            // range is shown.
                            if (data.iMaxVolume==data.iMinVolume)
                            {
                                index1 += $"固定数量，委托数量为{data.iMinVolume}";
                            }
                            else
                            {
                                index1 += $"自定义数量，最小委托数量为{data.iMinVolume},最大委托数量为{data.iMaxVolume}";
                            }
                            toolTip =
                                $"策略编号:{data.szCombOrderID},算法:{data.SuanFaMing},参数:开始时间{data.szStartTime},结束时间:{data.szEndTime},{iberginter},价格类型:{data.PriceTypeStr},发单类型:{data.SendTypeStr},{index1},价格浮动:{FloatRatio}";
                            break;
                    }
                    // Errors while building the hint are swallowed so a bad row never breaks mouse
                    // tracking.
                    e.Info = new DevExpress.Utils.ToolTipControlInfo("", toolTip, "策略信息");
                }
            }
            catch
            {
            }
        }

        #endregion

        #region 本地算法触发撤单以及添加算法

        private void Btn_NewVWAP_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void Btn_ALL_MouseClick(object obj, MouseEventArgs e)
        {
            // Pauses the selected rows after confirmation; see ZhanTAll.
            ZhanTAll();
        }

        private void Btn_Basket_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the basket dialog modally with the shared presenter; this view is blocked
            // until it closes.
            S07CombOrderAllForm newForms = new S07CombOrderAllForm(presenter);
            newForms.ShowDialog();
        }

        private void ZhanTAll()
        {
            // Walks only the rows the grid currently shows, so rows hidden by the basket filter
            // are never paused.
            List<S05CombOrderData> list = new List<S05CombOrderData>();
            for (int i = 0; i < this.gridViewCombOrder.RowCount; i++)
            {
                try
                {
                    int index = gridViewCombOrder.GetDataSourceRowIndex(i);
                    S05CombOrderData item = s05CombOrderDataBindingSource[index] as S05CombOrderData;
                    // A row must be both selected and in a state that allows pausing; failures for
                    // single rows are ignored so the rest still get checked.
                    if (item.IsZhantingAllowed() && item.IsSecected)
                    {
                        list.Add(item);
                    }
                }
                catch (Exception)
                {
                }
            }
            if (list != null && list.Count > 0)
            {
                int count = list.Count;
                System.Windows.Forms.DialogResult dr = System.Windows.Forms.DialogResult.No;
                // Invoke runs the confirmation on the UI thread and waits, so dr holds the answer
                // before the check below; it defaults to No.
                Invoke((EventHandler)delegate (object e, EventArgs s)
                {
                    dr = System.Windows.Forms.MessageBox.Show($"总共可运行数量{count}条，是否立即暂停？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo);
                    return;
                });
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    // Both conditions are checked again before sending, since row state may have
                    // changed while the dialog was open.
                    for (int i = list.Count - 1; i > -1; i--)
                    {
                        S05CombOrderData item = list[i];
                        try
                        {
                            if (item.IsZhantingAllowed() && item.IsSecected)
                            {
                                // Sends one stop request per order with a 10 ms pause between
                                // requests, running on the calling thread.
                                presenter.OprtCombOrder(item, SKOperationType.StopCombOrder, false);
                                System.Threading.Thread.Sleep(10);
                            }

                        }
                        catch (Exception)
                        {
                        }

                    }
                }
            }
        }

        private void Btn_NewTWAP_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void Btn_Iceberg_MouseClick(object sender, MouseEventArgs e)
        {
            // Each algorithm button opens the same add dialog in AddCombOrder mode with no
            // existing order; only the trailing integer differs between buttons (5, 0, 2, 1).
            S07NewCombOrderForm form = new S07NewCombOrderForm(presenter, SKOperationType.AddCombOrder, null, 5);
            form.ShowDialog();
        }

        private void Btn_POV_MouseClick(object sender, MouseEventArgs e)
        {
            S07NewCombOrderForm form = new S07NewCombOrderForm(presenter, SKOperationType.AddCombOrder, null,0);
            form.ShowDialog();
        }
        private void Btn_VWAP_MouseClick(object sender, MouseEventArgs e)
        {
            S07NewCombOrderForm form = new S07NewCombOrderForm(presenter, SKOperationType.AddCombOrder, null, 2);
            form.ShowDialog();
        }
        private void Btn_TWAP_MouseClick(object sender, MouseEventArgs e)
        {
            S07NewCombOrderForm form = new S07NewCombOrderForm(presenter, SKOperationType.AddCombOrder, null, 1);
            form.ShowDialog();
        }
        /// <summary>
        /// 运行新算法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RunSuanFaBtn_Click(object sender, EventArgs e)
        {
            // RunAll runs on a thread-pool thread, so the click handler returns at once.
            Task.Run(() =>
            {
                RunAll();
            });
        }

        /// <summary>
        /// 停止运行新算法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StopSuanFaBtn_Click(object sender, EventArgs e)
        {
            // StopAll likewise runs on a thread-pool thread.
            Task.Run(() =>
            {
                StopAll();
            });
        }

        /// <summary>
        /// 编辑新算法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditSuanFaBtn_Click(object sender, EventArgs e)
        {
            // Reports through ShowErrMsg when nothing is selected or the selected order's state
            // forbids editing; those messages have no '|', so they appear in a message box.
            S05CombOrderData selectData = XtraGridHelper.GetSelectedData<S05CombOrderData>(this.gridViewCombOrder, this.s05CombOrderDataBindingSource);
            if (selectData != null)
            {
                if (!selectData.IsEditAllowed())
                {
                    ShowErrMsg($"当前状态不允许编辑");
                    return;
                }
            }
            else
            {
                ShowErrMsg($"未选中算法委托");
            }
        }

        private void EditSunfa()
        {
            // Applies the same selection and state checks as the edit button.
            S05CombOrderData selectData = XtraGridHelper.GetSelectedData<S05CombOrderData>(this.gridViewCombOrder, this.s05CombOrderDataBindingSource);
            if (selectData != null)
            {
                if (!selectData.IsEditAllowed())
                {
                    ShowErrMsg($"当前状态不允许编辑");
                    return;
                }
            }
            else
            {
                ShowErrMsg($"未选中算法委托");
            }
        }

        /// <summary>
        /// 删除算法委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelSuanFaBtn_Click(object sender, EventArgs e)
        {
            // DelAll runs on a thread-pool thread, like run and stop.
            Task.Run(() =>
            {
                DelAll();
            });
        }
        #endregion

        #region 处理委托数据

        /// <summary>
        /// 一次性发送算法单
        /// </summary>
        public void UpdateCombOrders(List<S05CombOrderData> data)
        {
            // A full snapshot replaces the map on the UI thread, so the grid never sees it half
            // built.
            BeginInvoke((EventHandler)delegate (object e, EventArgs s)
            {
                if (data != null)
                {
                    //获取委托选中的数据,如果更新前存在就更新选中，如果删除按删除处理
                    Dictionary<string, bool> t_selects = new Dictionary<string, bool>();
                    // Selection flags are saved by combination id before the clear, so orders that
                    // come back keep their bSelected value and new ones keep their own.
                    this.mCombOrderSrc.Values.ToList().ForEach(x => t_selects[x.szCombOrderID] = x.bSelected);

                    //保存本地数据
                    this.mCombOrderSrc.Clear();
                    foreach (var combOrderItem in data)
                    {
                        // Each incoming order gets its security name when the presenter knows the
                        // security.
                        AppCreditSecurityData security = presenter.FindSecurity(combOrderItem.szSecurityID, combOrderItem.ExchangeID);
                        if (security != null)
                        {
                            combOrderItem.SecurityName = security.SecurityName;
                        }

                        //保留以前选中状态
                        if (t_selects.ContainsKey(combOrderItem.szCombOrderID))
                        {
                            combOrderItem.bSelected = t_selects[combOrderItem.szCombOrderID];
                        }
                        this.mCombOrderSrc[combOrderItem.szCombOrderID] = combOrderItem;
                        // A basket name is added to both filter combos only the first time it is
                        // seen; empty names are skipped.
                        if (!basketNameList.Contains(combOrderItem.szBasket)&&!String.IsNullOrEmpty(combOrderItem.szBasket))
                        {
                            basketNameList.Add(combOrderItem.szBasket);
                            this.cmb_AllPostion.Properties.Items.Add(combOrderItem.szBasket);
                            this.cmbOrderComber.Properties.Items.Add(combOrderItem.szBasket);
                        }
                        // The order-to-basket map keeps the first basket recorded for an id, and
                        // later snapshots do not overwrite it.
                        if (!mOrderMarketMap.ContainsKey(combOrderItem.szCombOrderID))
                        {
                            mOrderMarketMap.Add(combOrderItem.szCombOrderID, combOrderItem.szBasket);
                        }
                        AdSZBaskertToComberId(combOrderItem.szBasket, combOrderItem.szCombOrderID);
                    }
                    if (data.Count > 0)
                    {
                        // The first order of the snapshot becomes the order shown in the market
                        // control; an empty snapshot leaves the previous one.
                        mInterestedOrder = data[0];
                    }
                }
                //为第一个组合自动更新市场深度控件
                InitUserMarketControl();
                // After the control is rebuilt, the current order's parameters, with trading units
                // added, are pushed to it.
                UpdateMarketDllUserControl();
                //TT单独计算成交均价
                DoCalculateTradeAvgPriceLoadS05Data();
                //更新到界面
                s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList();
                // ResetBindings(false) tells the grid its items changed but the schema did not.
                s05CombOrderDataBindingSource.ResetBindings(false);
                //结算算法错叉状态
                UpdateComborderStatus();
                UpdateCmbOrderFilter(mCombOrderSrc.Values.ToList());
                return;
            });
        }

        /// <summary>
        /// Always posts to the UI thread, so a call from inside another posted delegate runs after
        /// that delegate finishes.
        /// </summary>
        private void UpdateComborderStatus()
        {
            BeginInvoke((EventHandler)delegate (object e, EventArgs s)
            {
                S05CombOrderData[] combOrders = mCombOrderSrc.Values.ToArray();
                int a1 = 0;
                int a2 = 0;
                int a3 = 0;
                int a4 = 0;
                int a5 = 0;
                for (var i = 0; i < combOrders.Length; i++)
                {
                    var comber=combOrders[i];
                    if (comber.iStatus == 'I' || comber.iStatus == 'P')
                    {
                        a1++;
                    }else if(comber.iStatus == 'R' || comber.iStatus == 'T') {
                        a2++;
                    }else if(comber.iStatus == 'E') {
                        a3++;
                    }else if(comber.iStatus == 'F') {
                        a5++;
                    }
                }
                a4 = combOrders.Length;
                // The label uses color markup tags around each count.
                string statusText = $"       <color=yellow>未执行:{a1}</color> | <color=green>运行:{a2}</color> | <color=red>失败:{a5}</color> |<color=blue>结束:{a3}</color>  合计:{a4}";
                this.lbl_Status.Text = statusText;
                return;
            });
        }

        private void AdSZBaskertToComberId(String szName, String id)
        {
            // Only the first basket name for an id is kept.
            if (!this.CombOrderForSZBasket.ContainsKey(id))
            {
                this.CombOrderForSZBasket.Add(id, szName);
            }
        }

        /// <summary>
        /// 算法状态更新
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pOptType"></param>
        public void UpdateCombOrder(S05CombOrderData data, SKOperationType pOptType)
        {
            // Handles one order at a time on the caller's thread; only control updates are posted,
            // and the grid is refreshed later by the polling loop through isComberChanged.
            try
            {
                if (pOptType == SKOperationType.DeleteCombOrder)
                {
                    // The first remaining entry in dictionary order becomes the order shown in the
                    // market control, or none when the map is empty.
                    mCombOrderSrc.Remove(data.szCombOrderID);

                    if (mCombOrderSrc.Values.Count > 0)
                    {
                        mInterestedOrder = mCombOrderSrc.Values.ToList()[0];
                    }
                    else
                    {
                        mInterestedOrder = null;
                    }
                    BeginInvoke((EventHandler)delegate (object e, EventArgs s)
                    {
                        UpdateMarketDllUserControl();

                    });
                }
                else
                {
                    AppCreditSecurityData security = presenter.FindSecurity(data.szSecurityID, data.ExchangeID);
                    if (security != null)
                    {
                        data.SecurityName = security.SecurityName;
                    }
                    // An order reported with status 'I' that already exists here triggers a pause
                    // request to the presenter; a first sighting with 'I' sends nothing.
                    if (data.iStatus == 'I')
                    {
                        //更新撤单请求
                        if (mCombOrderSrc.ContainsKey(data.szCombOrderID))//原来存在
                        {
                            presenter.OprtCombOrder(data, SKOperationType.SuanfaZhanting, false);
                        }
                    }

                    // TradeAvgPrice and IsSecected are copied from the object being replaced, so
                    // the average price and the selection survive each update.
                    if (mCombOrderSrc.ContainsKey(data.szCombOrderID))//原来存在
                    {
                        var ave = mCombOrderSrc[data.szCombOrderID].TradeAvgPrice;
                        data.TradeAvgPrice = ave;
                    }

                    if (mCombOrderSrc.ContainsKey(data.szCombOrderID))//原来存在
                    {
                        var selected = mCombOrderSrc[data.szCombOrderID].IsSecected;
                        data.IsSecected = selected;
                    }
                    mCombOrderSrc[data.szCombOrderID] = data;
                    // New basket names are recorded at once, but the combo boxes are updated on
                    // the UI thread.
                    if (!basketNameList.Contains(data.szBasket) && !String.IsNullOrEmpty(data.szBasket))
                    {
                        basketNameList.Add(data.szBasket);
                        BeginInvoke((EventHandler)delegate (object e, EventArgs s)
                        {
                            this.cmb_AllPostion.Properties.Items.Add(data.szBasket);
                            this.cmbOrderComber.Properties.Items.Add(data.szBasket);
                        });
                    }
                    AdSZBaskertToComberId(data.szBasket, data.szCombOrderID);
                }
                // Errors are swallowed, but the flag is still set for the polling loop when no
                // exception is thrown.
                isComberChanged = true;
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Background loop: loads orders once, then every 2000 ms rebinds the grid if any handler
        /// set isComberChanged, until isDisposedThread is set.
        /// </summary>
        private void UpdateUpdateCombOrder()
        {
            presenter.LoadS5CombOrders();
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }
                if (isComberChanged)
                {
                    BeginInvoke((EventHandler)delegate (object e, EventArgs s)
                    {
                        // Clearing the data source first makes the grid drop its old list before
                        // the new one is assigned.
                        s05CombOrderDataBindingSource.DataSource = (List<S05CombOrderData>)null;
                        // "全部" (all) shows every order, newest InsertOrderTime first; any other
                        // basket name shows only that basket's orders, in map order.
                        if (selectBasketName == "全部")
                        {
                            s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList().OrderByDescending(x => x.InsertOrderTime).ToList();

                        }
                        else
                        {
                            s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList().FindAll(x => x.szBasket == selectBasketName);
                        }


                        // Restores the row handle saved on the last double-click, so focus stays
                        // on the same position after the rebind.
                        gridViewCombOrder.FocusedRowHandle = livingOrderFocusRowIndex;

                        s05CombOrderDataBindingSource.ResetBindings(false);
                        UpdateComborderStatus();
                        UpdateCmbOrderFilter(mCombOrderSrc.Values.ToList());
                    });
                }
                // The flag is cleared after the rebind is posted, and the rebind itself runs later
                // on the UI thread.
                isComberChanged = false;
                System.Threading.Thread.Sleep(2000);
            }

        }

        private void UpdateCmbOrderFilter(List<S05CombOrderData> orderSrc)
        {
            List<String> orderFilter = orderSrc.Select(ord => ord.szCombOrderID).ToList();
            orderFilter.Insert(0, CombOrderFilter_All);
        }

        #endregion

        #region 打开篮子

        private void GridCombOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking saves the focused row for later rebinds and makes the selected order
            // the one shown in the market control.
            livingOrderFocusRowIndex = this.gridViewCombOrder.FocusedRowHandle;
            this.mInterestedOrder = XtraGridHelper.GetSelectedData<S05CombOrderData>(this.gridViewCombOrder, this.s05CombOrderDataBindingSource);
            UpdateMarketDllUserControl();
        }

        private void InitUserMarketControl()
        {
            // Always starts from a fresh parameter object, so when there is no order the control
            // is built with default values.
            mMarketDllS07Para = new MarketDll_StS07Para();
            // The check looks at the first map entry and at mInterestedOrder, whose fields are
            // read.
            if (GetFirstS05Comborder() != null && this.mInterestedOrder != null)
            {
                this.mMarketDllS07Para.sCombOrderID = this.mInterestedOrder.szCombOrderID;
                this.mMarketDllS07Para.sInstrumentID = this.mInterestedOrder.SysCode;
                this.mMarketDllS07Para.sInstrumentName = this.mInterestedOrder.SecurityName;
                this.mMarketDllS07Para.sStartTime = this.mInterestedOrder.szStartTime;
                this.mMarketDllS07Para.sEndTime = this.mInterestedOrder.szEndTime;
                // Direction '0' maps to type 1 and every other direction to 2, the same mapping
                // used in the update methods.
                this.mMarketDllS07Para.iType = this.mInterestedOrder.iDirection == '0' ? 1 : 2;
                this.mMarketDllS07Para.iOrderType = this.mInterestedOrder.mMarketDllOrderType;
            }
            // Unlike the update methods, this does not add trading units; a null control leaves
            // the existing panel content in place.
            UserControl market_dll_control = WebMarketHandler.Instance.InitS07UserControl(this.mMarketDllS07Para);
            if (market_dll_control != null)
            {
                // The panel is cleared before the new control is added, so only one market control
                // is hosted at a time.
                this.splitTop.Panel2.Controls.Clear();
                market_dll_control.Dock = DockStyle.Fill;
                market_dll_control.BackColor = Color.Transparent;
                this.splitTop.Panel2.Controls.Add(market_dll_control);
            }
 
        }

        private S05CombOrderData GetFirstS05Comborder()
        {
            if (mCombOrderSrc != null && mCombOrderSrc.Count > 0)
            {
                // Returns the first entry in dictionary order, or null when the map is null or
                // empty.
                return mCombOrderSrc.First().Value;
            }
            return null;
        }

        /// <summary>
        /// 刷新用户体验控件
        /// </summary>
        private void UpdateMarketDllUserControl()
        {
            // Does nothing without a chosen order, so the control keeps its last parameters.
            if (mInterestedOrder == null)
            {
                return;
            }
            mMarketDllS07Para = new MarketDll_StS07Para()
            {
                sCombOrderID = mInterestedOrder.szCombOrderID,
                sInstrumentID = mInterestedOrder.SysCode,
                sInstrumentName = mInterestedOrder.SecurityName,
                sStartTime = mInterestedOrder.szStartTime,
                sEndTime = mInterestedOrder.szEndTime,
                iType = mInterestedOrder.iDirection == '0' ? 1 : 2,
                iOrderType = mInterestedOrder.mMarketDllOrderType,
            };
            // Trading units are added before the parameters are handed to the control.
            mMarketDllS07Para = AppendOrderUnit(mMarketDllS07Para);
            WebMarketHandler.Instance.SetS07UserControPara(mMarketDllS07Para);
        }

        private void UpdateCreateMarketDllUserControl(S05CombOrderData orderData)
        {
            // Builds parameters from the given order without changing mInterestedOrder, so later
            // updates go back to the chosen order.
            mMarketDllS07Para = new MarketDll_StS07Para()
            {
                sCombOrderID = orderData.szCombOrderID,
                sInstrumentID = orderData.SysCode,
                sInstrumentName = orderData.SecurityName,
                sStartTime = orderData.szStartTime,
                sEndTime = orderData.szEndTime,
                iType = orderData.iDirection == '0' ? 1 : 2,
                iOrderType = orderData.mMarketDllOrderType,
            };
            mMarketDllS07Para = AppendOrderUnit(mMarketDllS07Para);
            WebMarketHandler.Instance.SetS07UserControPara(mMarketDllS07Para);
        }

        private MarketDll_StS07Para AppendOrderUnit(MarketDll_StS07Para comOrder)
        {
            int sellBid = 0, buyBid = 0, buyBidT = 0, sellBidT = 0;
            // A code such as "CODE.SH" splits into the code and a suffix; "SH" gives exchange '1'
            // and any other suffix '2'.
            string[] sysArr = comOrder.sInstrumentID.Split('.');
            // Codes without exactly one dot leave the four unit fields at whatever the fresh
            // parameter object holds.
            if (sysArr.Length == 2)
            {
                char exchageId = sysArr[1] == "SH" ? '1' : '2';
                OrderOddLotCheckPresenter.Instance.GetOrderUnit(sysArr[0], exchageId, out sellBid, out buyBid, out buyBidT, out sellBidT);
                comOrder.MinMarketOrderBuyVolume = buyBid;
                comOrder.MinMarketOrderSellVolume = sellBid;
                comOrder.MarketBuyTradingUnit = buyBidT;
                comOrder.MarketSellTradingUnit = sellBidT;
            }
            // The same object is changed in place and returned.
            return comOrder;
        }

        public void UpdateCombOrderVolume(String pCombOrderID, List<S05OrderVolumeData> data)
        {
            BeginInvoke((EventHandler)delegate (object e, EventArgs s)
            {
                // Volume data for any order other than the chosen one is dropped.
                if (mInterestedOrder != null && mInterestedOrder.szCombOrderID == pCombOrderID)
                {
                    WebMarketHandler.Instance.SetS07OrderVolume(mMarketDllControlID, data);
                }
                return;
            });
        }

        public void OnCombOrderVolumeUpdated()
        {
            // Asks the presenter for volume data of the chosen order, which may be null.
            presenter.LoadS5CombOrderVolume(mInterestedOrder);
        }

        #endregion

        #region 刷新手动单

        public void UpdateStkOrders(List<AppCreditOrderData> data)
        {
            BeginInvoke((EventHandler)delegate (object e, EventArgs s)
            {

                // Each manual order is inserted or replaced by PrmKey in the full map; the live
                // map holds only orders that can still be cancelled and loses any that no longer
                // can.
                foreach (var orderItem in data)
                {
                    AppCreditSecurityData security = presenter.FindSecurity(orderItem.SecurityID, orderItem.ExchangeIDStr);
                    if (security != null)
                    {
                        orderItem.SecurityName = security.SecurityName;
                    }
                    //增改
                    mToraOrderSrc[orderItem.PrmKey] = orderItem;
                    if (orderItem.Cancellable())
                    {
                        mToraLiveOrderSrc[orderItem.PrmKey] = orderItem;
                    }
                    else
                    {
                        mToraLiveOrderSrc.Remove(orderItem.PrmKey);
                    }
                    //处理手动错叉单
                    UpdateStkErroOrder(orderItem);
                }
                //bingdingsource
                BingToraLiveOrder();
                //更新数据
                appToraLiveeOrderDataBindingSource.DataSource = mToraLiveOrderSrc.Values.ToList();
                appToraLiveeOrderDataBindingSource.ResetBindings(false);
            });
        }

        public void UpdateStkOrder(AppCreditOrderData data)
        {

            // Single-order version of the batch update, run on the caller's thread; it only sets
            // isOrderChanged and leaves the grid refresh to whatever reads that flag.
            AppCreditSecurityData security = presenter.FindSecurity(data.SecurityID, data.ExchangeIDStr);
            if (security != null)
            {
                data.SecurityName = security.SecurityName;
            }
            //增改
            mToraOrderSrc[data.PrmKey] = data;
            // The same cancellable test keeps the live map limited to working orders.
            if (data.Cancellable())
            {
                mToraLiveOrderSrc[data.PrmKey] = data;
            }
            else
            {
                mToraLiveOrderSrc.Remove(data.PrmKey);
            }
            //处理手动错叉单
            UpdateStkErroOrder(data);

            //做一定的停滞更新
            isOrderChanged = true;

        }
        #endregion
    }
}
