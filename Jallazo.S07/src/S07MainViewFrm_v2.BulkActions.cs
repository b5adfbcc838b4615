/*
 * Keeps the credit-trading view's grids in step with the presenter and runs the bulk actions on
 * algorithm orders. A background loop polls two change flags about once a second and, when one is
 * set, posts a rebuild of the order, live-order or trade lists to the UI thread, reloading them
 * from the presenter. The run, stop and delete actions scan the comb-order grid for selected rows
 * in an allowed status and confirm with the user. They then send one presenter operation per
 * order, pausing 10 ms between sends. Run and stop start on a pool thread, so their dialogs and
 * button changes mostly go through Invoke. A credit-account logout clears the GUI data and sets
 * the flag that ends the polling loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
namespace Jallazo.S07
{
    public partial class S07MainViewFrm_v2 : DevExpress.XtraEditors.XtraUserControl, IS07CreditView<S07CreditPresenter>
    {
        #region 刷新有变化的委托，成交
        /// <summary>
        /// Polling loop meant for a worker thread. It only ends when isDisposedThread is set, and
        /// it checks that flag once per pass, so it can take up to about one second to exit after
        /// the flag is raised.
        /// </summary>
        void UpdateStkOrder()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }
                //委托
                if (isOrderChanged)
                {
                    // The rebuild runs on the UI thread because it clears and refills the lists
                    // the grids are bound to. Every loaded order goes into the order list and
                    // mToraOrderSrc. Only orders whose Cancellable() is true also go into the live
                    // list and mToraLiveOrderSrc.
                    MethodInvoker m = new MethodInvoker(() =>
                    {
                        var btOrders = (List<AppCreditOrderData>)appToraOrderDataBindingSource.DataSource;
                        btOrders.Clear();
                        var blOrders = (List<AppCreditOrderData>)appToraLiveeOrderDataBindingSource.DataSource;
                        // Records each live row's checkbox state by PrmKey before the live list is
                        // cleared, so a user's ticks survive the reload. If a key appears twice,
                        // the later row's state wins.
                        var lvOrdSelects = new Dictionary<string, bool>();
                        blOrders.ForEach(x =>
                        {
                            lvOrdSelects[x.PrmKey] = x.IsSelected;
                        });
                        blOrders.Clear();
                        mToraOrderSrc.Clear();
                        mToraLiveOrderSrc.Clear();
                        var ttdts = this.presenter.LoadOrders();
                        // Iterates over a ToArray snapshot of the loaded orders rather than the
                        // returned collection itself.
                        foreach (var vl in ttdts.ToArray())
                        {
                            btOrders.Add(vl);
                            mToraOrderSrc[vl.PrmKey] = vl;
                            if (vl.Cancellable())
                            {
                                bool bsIsSel;
                                // A remembered state always beats the selection mode. For example,
                                // an order the user had unticked stays unticked even when
                                // liveOrder_SelectedType is "all".
                                if (lvOrdSelects.TryGetValue(vl.PrmKey, out bsIsSel))
                                {
                                    vl.IsSelected = bsIsSel;
                                }
                                else
                                {
                                    // Only orders not seen in the previous live list get a
                                    // default. "all" selects them, "part" selects only those whose
                                    // UserProductInfo is "Jallazo-PC", and "none" leaves them
                                    // unselected. Any other value keeps the IsSelected the order
                                    // was loaded with.
                                    switch (liveOrder_SelectedType)
                                    {
                                        case "all":
                                            vl.IsSelected = true;
                                            break;
                                        case "part":
                                            if (vl.UserProductInfo == "Jallazo-PC")
                                            {
                                                vl.IsSelected = true;
                                            }
                                            else
                                            {
                                                vl.IsSelected = false;
                                            }
                                            break;
                                        case "none":
                                            vl.IsSelected = false;
                                            break;
                                    }
                                }
                                blOrders.Add(vl);
                                mToraLiveOrderSrc[vl.PrmKey] = vl;
                            }
                        }
                        // The binding sources hold plain List<T> objects, which raise no change
                        // events, so the views are told to re-read them after the lists are
                        // refilled.
                        this.gridViewS5Order.RefreshData();
                        this.gridLiveOrderView.RefreshData();
                        DoChangeOrderCKEStatus();
                    });
                    // BeginInvoke only queues the rebuild and returns at once; the worker does not
                    // wait for it to run.
                    this.BeginInvoke(m);
                }
                // The flag is reset on the worker right after the rebuild is queued, before the
                // queued delegate has necessarily run.
                isOrderChanged = false;

                if (isTradeChanged)
                {
                    // Same pattern as the order rebuild, but trades have no selection state to
                    // carry over. All trades from LoadTrades go into the bound list and
                    // mToraTradeSrc.
                    MethodInvoker m = new MethodInvoker(() =>
                    {
                        //搓合
                        var btTrades = (List<AppCreditTradeData>)appCommonFillDataBindingSource.DataSource;
                        btTrades.Clear();
                        mToraTradeSrc.Clear();
                        var patds = this.presenter.LoadTrades();
                        foreach (var vl in patds.ToArray())
                        {
                            btTrades.Add(vl);
                            mToraTradeSrc[vl.PrmKey] = vl;
                        }
                        this.gridViewS5Trade.RefreshData();
                    });
                    this.BeginInvoke(m);
                }
                isTradeChanged = false;

                // Sets the polling interval. A flag raised during the sleep is handled on the next
                // pass, about a second later.
                System.Threading.Thread.Sleep(1000);
            }
        }
        #endregion

        /// <summary>
        /// Reacts only to logouts of the ToraSecurityCredit asset type. The GUI cache is cleared
        /// through Invoke, which waits for the UI thread, so that step finishes before the flags
        /// are set. Setting isDisposedThread makes UpdateStkOrder leave its loop at its next check.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType != AppAssetType.ToraSecurityCredit)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((t, s) =>
                {
                    //当账户退出时，需要清除掉账户相关内容
                    DoClearGuiCache();
                }));
            }
            else
            {
                //当账户退出时，需要清除掉账户相关内容
                DoClearGuiCache();
            }
            stopProxyQueue = true;
            isDisposedThread = true;
            isLoginOut = true;
            // These four assignments only drop the references held in the fields.
            tdorder = null;
            tdTrade = null;
            tdposition = null;
            tdcomborder = null;
        }

        private  void DoClearGuiCache()
        {
            // Disposes the bound data sources, then closes the layout page identified by the two
            // title strings.
            DisposeGuiDataSource();
            this.LayoutManager.ClosePage("证券", "算法交易");
        }


        #region 算法交易命令列表操作


        /// <summary>
        /// 计算TwapAdd算法剩余的次数
        /// </summary>
        /// <param name="gData"></param>
        public int CaclcTwapAddRound(S05CombOrderData gData)
        {
            // The security is looked up by the key "securityID.exchangeID"; if it is not found,
            // the method returns 0. Start and end times lose their colons before parsing, so
            // "09:30:00" becomes "093000" and parses as HHmmss. A value such as "9:30:00" becomes
            // "93000", which does not match the pattern, so ParseExact throws.
            AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            if (security != null)
            {
                IFormatProvider ifm = new System.Globalization.CultureInfo("zh-CN", true);
                DateTime stime = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", ifm);
                DateTime etime = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", ifm);
                // The rounds left in the start–end window at the given interval come from
                // PresenterHelper.CalculateLeftRounds.
                return PresenterHelper.CalculateLeftRounds(security, stime, etime, gData.iInterTime);
            }
            return 0;
        }

        /// <summary>
        /// 计算TwapAdd是否合理
        /// </summary>
        /// <param name="TwapAddRound"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public string TwapAddRunlegal(int TwapAddRound, S05CombOrderData data)
        {
            // An empty string means no warning. A warning is returned only when there is at least
            // one round and the most that can be placed falls short of the target. For example, 10
            // rounds × iMaxVolume 500 = 5000, which is below an iTarget of 8000, so the warning
            // text comes back. Zero or negative rounds never warn.
            if (TwapAddRound > 0)
            {
                if (TwapAddRound * data.iMaxVolume < data.iTarget)
                {
                  return  "最小和最大数量分布可能会导致在时间片内无法完成对应的数量，是否要继续？";
                }
            }
            return "";
        }

        /// <summary>
        /// 计算TwapAdd算法剩余的次数
        /// </summary>
        /// <param name="gData"></param>
        public List<string> CaclcTwapAddRound(List<S05CombOrderData> gData)
        {
            // Checks only orders named "TWAP+" that have a positive iInterTime. For each order
            // that fails TwapAddRunlegal, it collects "securityID.SecurityName" rather than the
            // warning text, and RunAll lists these names in one dialog.
            var res = new List<string>();
            foreach (var rgdata in gData.ToArray())
            {
                //计算添加活跃算法的余量
                if (rgdata.SuanFaMing == "TWAP+")
                {
                    if (rgdata.iInterTime > 0)
                    {
                        int twapGDataRounds = CaclcTwapAddRound(rgdata);
                        var fstr = TwapAddRunlegal(twapGDataRounds, rgdata);
                        if (!string.IsNullOrEmpty(fstr))
                            res.Add(rgdata.szSecurityID + "." + rgdata.SecurityName);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// 计算频率快是否合理
        /// </summary>
        /// <param name="gData"></param>
        /// <returns></returns>
        public string CaclcRateRound(S05CombOrderData gData)
        {
            // Estimates one round's order size and its fee. The size starts as iTarget divided by
            // the rounds left, and is raised to the security's MinLimitOrderBuyVolume if below it.
            // It is then raised to iVolumeMin if below that, and in that case capped at iTarget.
            // For example, target 10000 over 40 rounds gives 250. With a minimum of 100 it stays
            // 250, and with iVolumeMin 300 it becomes 300.
            AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            if (security != null)
            {
                IFormatProvider ifm = new System.Globalization.CultureInfo("zh-CN", true);
                DateTime stime = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", ifm);
                DateTime etime = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", ifm);
                var TwapsubCnt = PresenterHelper.CalculateLeftRounds(security, stime, etime, gData.iInterTime);
                if (TwapsubCnt > 0)
                {
                    var volume = gData.iTarget / TwapsubCnt;
                    if (volume < security.MinLimitOrderBuyVolume)
                    {
                        volume = security.MinLimitOrderBuyVolume;
                    }
                    if (volume < gData.iVolumeMin)
                    {
                        volume = gData.iVolumeMin;
                        if (volume > gData.iTarget)
                        {
                            volume = gData.iTarget;
                        }
                    }
                    // Without market data no amount can be priced, so the method falls through to
                    // the empty result. It also returns empty when the security is missing, no
                    // rounds are left, or the fee is not positive.
                    if (gData.MarketData != null)
                    {
                        // The cast to int drops the fraction of the amount. For example, 300 ×
                        // 12.345 = 3703.5, which shows as 3703. The fee is rounded to two decimals
                        // only when it is formatted.
                        var toValue = (int)(volume * gData.MarketData.LastPrice);
                        double fveSum = PresenterHelper.CalcCreidtVolumeTradeFee(security, volume, gData.MarketData.LastPrice);
                        if (fveSum > 0)
                            return string.Format(" {0}.{1}.{2}算法单，单次下单金额{3}，费用{4}元",
                                gData.szSecurityID, gData.SecurityName, gData.SuanFaMing, toValue, Math.Round(fveSum, 2));
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 频率快检查
        /// </summary>
        /// <returns></returns>
        public List<string> CalcRate(List<S05CombOrderData> gData)
        {
            // Only TWAP and VWAP orders with a positive interval and iStatus 'P' are checked. The
            // counter i counts every message, but text is added only while i is at most 5. So at
            // most six messages are kept; for example, 8 flagged orders give the first 6.
            var res = new List<string>();
            int i = 0;
            foreach (var rgdata in gData.ToArray())
            {
                if (rgdata.SuanFaMing.Equals("TWAP") || rgdata.SuanFaMing.Equals("VWAP"))
                {
                    if (rgdata.iInterTime > 0)
                    {
                        if (rgdata.iStatus == 'P')
                        {
                            string fstr = CaclcRateRound(rgdata);
                            if (!string.IsNullOrEmpty(fstr))
                            {
                                if (i <= 5)
                                {
                                    res.Add(fstr ?? "");
                                }
                                ++i;

                            }
                        }
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// 运行所有
        /// </summary>
        private void RunAll()
        {
            // Runs on a pool thread, started by RunSunfaAllBtn_Click. Invoke runs each UI step
            // synchronously on the UI thread, so values set inside it, such as msgres, are ready
            // when read afterwards. The button disabled here is re-enabled in the finally block,
            // which also runs on every early return.
            this.Invoke(new EventHandler((s, e) =>
            {
                this.RunSuanFaBtn.Enabled = false;
            }));
            try
            {
                //查找转为未运行状态的算法单
                List<S05CombOrderData> waitforrunList = new List<S05CombOrderData>();
                var TATable = this.mlgrid_CombOrder.gridView1;
                var Tarows = TATable.RowCount;
                // Collects rows that are both selected and either run-allowed or add-allowed. Rows
                // for which GetRow returns null are skipped.
                for (int i = 0; i < Tarows; i++)
                {
                    var oRow = TATable.GetRow(i);
                    if (oRow != null)
                    {
                        S05CombOrderData Tvi = (S05CombOrderData)oRow;
                        if (!(Tvi.IsRunAllowed() || Tvi.IsAddAllowed()))
                        {
                            continue;//跳过非启动状态的单子
                        }
                        if (!Tvi.IsSecected)
                        {
                            continue;//跳过非选中运行的单子
                        }
                        waitforrunList.Add(Tvi);
                    }
                }

                // The list is always created above, so an empty selection still reaches the
                // confirmation, which then shows a count of 0.
                if (waitforrunList != null)
                {
                    // Checks the presenter's initialisation before any confirmation. Returning
                    // here still runs the finally block that re-enables the button.
                    if (!this.presenter.IsSKCreditInit())
                    {
                        this.Invoke(new EventHandler((s, e) =>
                        {
                            MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        }));
                        return;
                    }
                    var SumValue = waitforrunList.Count;


                      DialogResult msgres = DialogResult.No;
                        this.Invoke(new EventHandler((s, e) =>
                        {
                            msgres = MessageBox.Show(string.Format("总共可运行数量{0}条，是否立即运行？", SumValue), "提示", MessageBoxButtons.YesNo);
                        }));
                    // A No on the first dialog skips every check and send but still refreshes the
                    // grid below. The later returns leave before that refresh.
                    if (msgres == System.Windows.Forms.DialogResult.Yes)
                    {
                        //频繁检查
                        var resList = CalcRate(waitforrunList);
                        if (resList.Count > 0)
                        {
                            StringBuilder sEro = new StringBuilder();
                            resList.ForEach(x =>
                            {
                                sEro.AppendLine(x);
                            });
                            sEro.AppendLine("以上等算法单,是否要继续？");
                            this.Invoke(new EventHandler((s, e) =>
                            {
                               msgres = MessageBox.Show(sEro.ToString(), "提示", MessageBoxButtons.YesNo);
                            }));
                        }
                        if (msgres == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }


                        //检查twapadd的算法单
                        var liTwapAddRes = CaclcTwapAddRound(waitforrunList);
                        if (liTwapAddRes.Count > 0)
                        {
                            StringBuilder sEro = new StringBuilder();
                            sEro.AppendLine("以下股票最小和最大数量分布可能会");
                            sEro.AppendLine("导致在时间片内无法完成对应的数量");
                            liTwapAddRes.ForEach(x =>
                            {
                                sEro.AppendLine(x);
                            });
                            sEro.AppendLine("是否要继续？");
                            // This dialog lists the TWAP+ orders whose maximum per round cannot
                            // reach their target. Answering No aborts the run.
                            msgres = MessageBox.Show(sEro.ToString(), "提示", MessageBoxButtons.YesNo);
                        }
                        if (msgres == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                        //整理可能的提醒消息
                        var CheckUsr = 0;
                        var LastSecurityKey = "";
                        foreach (var toar in waitforrunList)
                        {
                            if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(toar))
                            {
                                if (string.IsNullOrEmpty(LastSecurityKey))
                                {
                                    LastSecurityKey = toar.szSecurityID + "." + toar.SecurityName;
                                }
                                CheckUsr++;
                            }
                        }
                        if (CheckUsr > 0)
                        {
                             this.Invoke(new EventHandler((s, e) =>
                             {
                                  msgres = MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？",
                        LastSecurityKey, CheckUsr), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                             }));

                            if (msgres == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                        }
                        //逐步下发XOP_OP_RUN命令
                        for (int i = waitforrunList.Count - 1; i > -1; --i)
                        {
                            S05CombOrderData toar = waitforrunList[i];
                            {
                                if (toar.IsSecected)
                                {
                                    if (toar.IsRunAllowed())
                                    {
                                        this.presenter.OprtCombOrder(toar, SKOperationType.OE_OPT_RUN);
                                        Thread.Sleep(10);
                                    }
                                    else if (toar.IsAddAllowed())
                                    {
                                        toar.SetIStatus(StServerS13CombOrderStatus.RunedAdded);
                                        this.presenter.OprtCombOrder(toar, SKOperationType.ReplaceOrder);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                        }
                    }
                    //刷新界面
                    this.Invoke(new EventHandler((s, e) =>
                    {
                        // Refreshes the comb-order grid so it shows the updated rows.
                        this.mlgrid_CombOrder.gridView1.RefreshData();
                    })); 
                    
                }
            }

            catch (Exception ex)
            {
                // The full exception goes to the trace log; the user sees only its message.
                TraceHelper.Default.Error(ex.ToString());
                this.Invoke(new EventHandler((s, e) =>
                {
                    MessageBox.Show("运行算法单时发生错误：" + ex.Message, "提示");
                }));
            }
            finally
            {
                this.Invoke(new EventHandler((s, e) =>
                {
                    this.RunSuanFaBtn.Enabled = true;
                }));
             }
        }
        private void RunSunfaAllBtn_Click(object sender, EventArgs e)
        {
            // Task.Run starts RunAll on the thread pool and the handler returns at once. RunAll
            // catches its own exceptions.
            Task.Run(() =>
            {
                RunAll();
            });//API bug，在URi采用主线程时会导致无法处理响应事件，需要去掉主线程
        }
        /// <summary>
        /// 停止所有
        /// </summary>
        private void StopAll()
        {
            //查找转为未运行状态的算法单
            List<S05CombOrderData> waitforrunList = new List<S05CombOrderData>();
            // Collects rows that are selected and whose IsStopAllowed() is true. Unlike RunAll,
            // this method neither disables a button nor refreshes the grid.
            var TATable = this.mlgrid_CombOrder.gridView1;
            var Tarows = TATable.RowCount;
            for (int i = 0; i < Tarows; i++)
            {
                var oRow = TATable.GetRow(i);
                if (oRow != null)
                {
                    S05CombOrderData Tvi = (S05CombOrderData)oRow;
                    if (Tvi.IsStopAllowed() && Tvi.IsSecected)
                    {
                        waitforrunList.Add(Tvi);
                    }
                }
            }

            if (waitforrunList != null)
            {
                var SumValue = waitforrunList.Count;

                DialogResult msgres = DialogResult.No;
                // The count dialog runs on the UI thread through Invoke, and its answer is read
                // back here on the worker.
                this.Invoke(new EventHandler((s, e) =>
                {
                    msgres = MessageBox.Show(string.Format("总共选择{0}条，是否立即终止？", SumValue), "提示", MessageBoxButtons.YesNo);
                }));
                if (msgres == System.Windows.Forms.DialogResult.Yes)
                {
                    //逐步下发XOP_OP_RUN命令
                    for (int i = waitforrunList.Count - 1; i > -1; --i)
                    {
                        S05CombOrderData toar = waitforrunList[i];
                        try
                        {
                            // At send time an order also qualifies if iStatus is 'P', as long as
                            // it is still selected. Each qualifying order gets StopAddOrder, with
                            // a 10 ms pause between sends.
                            if (toar.IsStopAllowed() || toar.iStatus == 'P')
                            {
                                if (toar.IsSecected)
                                {
                                    this.presenter.OprtCombOrder(toar, SKOperationType.StopAddOrder);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        catch (Exception ecp)
                        {

                        }
                    }
                    
                }
            }
        }

        private void DelCombOrderData(S05CombOrderData data)
        {
            // Removes the order by SeqenceId only from the local mCombOrderSrc and sends nothing
            // to the presenter. It then sets isComberChanged. Declining the confirmation leaves
            // everything unchanged.
            DialogResult rec = MessageBox.Show("确认删除吗？", "提示", MessageBoxButtons.YesNo);
            if (rec == DialogResult.Yes)
            {
                if (mCombOrderSrc.ContainsKey(data.SeqenceId))
                {
                    mCombOrderSrc.Remove(data.SeqenceId);
                }
                isComberChanged = true;
            }
        }

        /// <summary>
        /// 删除所有
        /// </summary>
        private void DelAll()
        {
            // Builds the list from two separate checks: selected rows that are delete-allowed, and
            // selected rows with iStatus 'F' or 'P'. The count in the confirmation is the length
            // of this list.
            var waitforrunList = new List<S05CombOrderData>();
            var TATable = this.mlgrid_CombOrder.gridView1;
            var Tarows = TATable.RowCount;
            for (int i = 0; i < Tarows; i++)
            {
                var oRow = TATable.GetRow(i);
                if (oRow != null)
                {
                    S05CombOrderData Tvi = (S05CombOrderData)oRow;
                    if (Tvi.IsDelAllowed() && Tvi.IsSecected)
                    {
                        waitforrunList.Add(Tvi);
                    }
                    if (Tvi.iStatus == 'F' ||
                        Tvi.iStatus == 'P')
                    {
                        if (Tvi.IsSecected)
                        {
                            waitforrunList.Add(Tvi);
                        }
                    }
                }
            }
            if (waitforrunList != null)
            {
                var SumValue = waitforrunList.Count;

                if (MessageBox.Show(string.Format("确认删除选中的{0}条算法交易吗？", SumValue), "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Delete-allowed selected orders go to the presenter as QuestOrder, 10 ms
                    // apart. The others, selected with status 'F' or 'P', are only removed from
                    // mCombOrderSrc. A failure is logged per order and the loop continues.
                    // isComberChanged is set once after the loop.
                    for (int i = waitforrunList.Count - 1; i > -1; --i)
                    {
                        S05CombOrderData toar = waitforrunList[i];
                        try
                        {
                            if (toar.IsDelAllowed() && toar.IsSecected)
                            {
                                this.presenter.OprtCombOrder(toar, SKOperationType.QuestOrder);
                                Thread.Sleep(10);
                            }
                            else if (toar.iStatus == 'F' ||
                            toar.iStatus == 'P')
                            {
                                if (toar.IsSecected)
                                {
                                    if (mCombOrderSrc.ContainsKey(toar.SeqenceId))
                                    {
                                        mCombOrderSrc.Remove(toar.SeqenceId);
                                    }
                                }
                            }
                        }
                        catch (Exception ecp)
                        {
                            TraceHelper.Default.Error(ecp.ToString());
                        }
                    }
                    isComberChanged = true;
                }
            }
        }
        #endregion


        public void UpdateAsset(AppCreditTradingAccountData pAsset)
        {
            // A null asset is ignored, so curAsset keeps the last non-null value. DoReplaceOrder
            // passes curAsset to the replace form.
            if (pAsset == null)
            {
                return;
            }
            this.curAsset = pAsset;
           
        }
        private void StopSuanfaAllBtn_Click(object sender, EventArgs e)
        {
            // Same threading as the run button: StopAll runs on the pool and the handler returns
            // at once.
            Task.Run(() =>
            {
                StopAll();
            });//API bug，在URi采用主线程时会导致无法处理响应事件，需要去掉主线程
        }

        private void S05MainView_VisibleChanged(object sender, EventArgs e)
        {
            // Any visibility change, showing or hiding, sets isComberChanged.
            isComberChanged = true;
        }

        #region S11委托双击撤单功能


        public void UpdateMaxOrderVolume(int Maxvolume)
        {

        }

        private void Order_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Acts on the selected row of the live-order grid. The button's Tag is unboxed as an
            // int, and only Tag 0, cancel, is handled.
            AppCreditOrderData pOrder = this.gridLiveOrderView.GetSelectedData<AppCreditOrderData>(this.appToraLiveeOrderDataBindingSource);
            if (pOrder != null)
            {
                int iType = (int)e.Button.Tag;
                if (iType == 0)
                {
                    DialogResult drec = DialogResult.Yes;
                    // The confirmation appears only when the Stock CancleConfim setting is on;
                    // otherwise the cancel goes straight through.
                    if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                        drec = MessageBox.Show($"{pOrder.SecurityName}:{pOrder.VolumeUnsettled},是否要撤单？", "撤单", MessageBoxButtons.YesNo);
                    if (drec == DialogResult.Yes)
                    {
                        DoCancelOrder(pOrder);
                    }
                }
            }
        }

        private  void DoCancelOrder(AppCreditOrderData pOrder)
        {
            // A null order shows an error message instead of sending anything.
            if (pOrder == null)
            {
                this.ShowErrMsg("撤单前请先选择一条委托");
                return;
            }
            // Cancellable() is checked again here because the row shown can be up to a polling
            // cycle old. Only cancellable orders are sent to RequestCreditOrderCancel.
            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(pOrder);
            }
            else
            {
                this.ShowErrMsg("该委托当前状态不允许撤单");
            }
        }

        private void DoReplaceOrder(AppCreditOrderData pOrder)
        {
            if (pOrder == null)
            {
                this.ShowErrMsg("重发前请先选择一条委托");
                return;
            }
            // Opens the replace form modally with the order and the last asset kept by
            // UpdateAsset; curAsset is null if no non-null asset has arrived.
            XtraToraReplaceForm frm = new XtraToraReplaceForm(pOrder, this.curAsset, -1);
            frm.ShowDialog();
        }
        #endregion
        private void rg_OrderStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-filters the order grid whenever the status radio group changes.
            this.BingToraLiveOrder();
        }

        private void BingToraLiveOrder()
        {
            // Rebuilds the order grid (appToraOrderDataBindingSource) from mToraOrderSrc. With
            // "全部" every order is shown. The next order rebuild in UpdateStkOrder refills this
            // list with all orders again, regardless of the basket filter.
            AppCreditOrderData[] orderArry = this.mToraOrderSrc.Values.ToArray();
            System.Collections.Generic.List<AppCreditOrderData> blOrders = (List<AppCreditOrderData>)this.appToraOrderDataBindingSource.DataSource;
            blOrders.Clear();
            if (selectBaskNameForOrder == "全部")
            {
                blOrders.AddRange(orderArry);
            }
            else
            {
                var blNames = this.CombOrderForSZBasket;
                for (int i = 0, icount = orderArry.Length; i < icount; i++)
                {

                    AppCreditOrderData pOrder = orderArry[i];
                    // A basket filter keeps only orders whose SInfo has at least four
                    // dot-separated parts. The third part is looked up in CombOrderForSZBasket.
                    // For example, SInfo "a.b.K1.c" gives the key "K1", and the order is kept only
                    // if the basket mapped to "K1" equals selectBaskNameForOrder. Orders with
                    // fewer parts or an unknown key are dropped.
                    string[] sArry = pOrder.SInfo.Split('.');
                    if (sArry.Length >= 4)
                    {
                        string sInfo = sArry[2];
                        //算法交易委托，判断该委托是否属于当前篮子
                        if (!string.IsNullOrEmpty(sInfo))
                        {
                            if (blNames.ContainsKey(sInfo))
                            {
                                if (blNames[sInfo] == selectBaskNameForOrder)
                                {
                                    blOrders.Add(pOrder);
                                }
                            }
                        }
                    }
                }
            }
            this.gridViewS5Order.RefreshData();
        }

        [Obsolete]
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Tag 0 cancels the order after the optional confirmation. Tag 1 opens the replace
            // dialog. Tag 2 cancels and re-submits the order's unsettled volume as a market order.
            AppCreditOrderData pOrder = this.gridLiveOrderView.GetSelectedData<AppCreditOrderData>(this.appToraLiveeOrderDataBindingSource);
            if (pOrder != null)
            {
                int iType = (int)e.Button.Tag;
                switch (iType)
                {
                    case 0:
                        {
                            DialogResult drec = DialogResult.Yes;
                            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                                drec = MessageBox.Show($"{pOrder.SecurityName}:{pOrder.VolumeUnsettled},是否要撤单？", "撤单", MessageBoxButtons.YesNo);
                            if (drec == DialogResult.Yes)
                            {
                                DoCancelOrder(pOrder);
                            }
                            break;
                        }
                    case 1:
                        {
                            DoReplaceOrder(pOrder);
                            break;
                        }
                    case 2:
                        {
                            DialogResult drec = DialogResult.Yes;
                            if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                                drec = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (drec == DialogResult.Yes)
                            {
                                int wtvol = pOrder.VolumeUnsettled;
                                AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
                                if (security != null)
                                {
                                    var directFillTp = (new ToradOrderCheckPresenter()).CheckDirectFillMarketOrderType();
                                    // For a non-SSE security when the direct-fill check returns
                                    // USKD_SZA_2, the order is re-inserted through
                                    // RequestCreditOrderReInsertWuDangLimit. The price is 0,
                                    // except when ProductID is 'i' and cached market data exists,
                                    // in which case the last price is used. The break then skips
                                    // the generic re-insert below.
                                    if ((!security.IsSSE()) && (directFillTp == ApiStockTimeConditionType.USKD_SZA_2))
                                    {
                                        double pDblLimitPrice = 0;
                                        if (security.ProductID == 'i')
                                        {
                                            AppMarketData piMarketData = PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr, true);
                                            if (piMarketData != null)
                                            {
                                                pDblLimitPrice = piMarketData.LastPrice;
                                            }
                                        }

                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsertWuDangLimit(pOrder, security,
                                            (ApiCreditDirectionType)pOrder.Direction, wtvol,
                                            pDblLimitPrice);
                                        break;
                                    }
                                    // All other cases use the generic re-insert with the fixed
                                    // price, time and volume condition types shown, and a price of
                                    // 0.
                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(pOrder, security,
                                        (ApiCreditDirectionType)pOrder.Direction,
                                        MonitorPriceType.ByType53_XiaBenOpponBest,
                                        ApiStockTimeConditionType.Ipk49,
                                        ApiStockVolumeConditionType.Cpk49,
                                        wtvol, 0);
                                }
                                else
                                {
                                    // Shown when the security lookup by "SecurityID.ExchangeIDStr"
                                    // finds nothing.
                                    MessageBox.Show("发生错误");
                                }
                            }
                            break;
                        }
                }
            }
        }

      
        private void ck_ALL_CheckedChanged(object sender, EventArgs e)
        {
            // Every comb-order row's IsSecected is set to this checkbox's new state, and ck_NALL
            // is cleared. If ck_NALL was checked, clearing it fires ck_NALL_CheckedChanged, which
            // with Checked false only calls DoChangeOrderCKEStatus.
            bool ischecked = true;
            if (ck_ALL.Checked)
            {
                ck_NALL.Checked = false;
                ischecked = true;
            }
            else
            {
                ck_NALL.Checked = false;
                ischecked = false;
            }
            var cked = ((DevExpress.XtraEditors.CheckEdit)sender).Checked;

            var TATable = this.mlgrid_CombOrder.gridView1;
            var Tarows = TATable.RowCount;
            for (int i = 0; i < Tarows; i++)
            {
                var oRow = TATable.GetRow(i);
                if (oRow != null)
                {
                    S05CombOrderData Tvi = (S05CombOrderData)oRow;
                    Tvi.IsSecected = ischecked;
                }
            }
            this.mlgrid_CombOrder.gridView1.RefreshData();
            this.DoChangeOrderCKEStatus();
        }

        private void ck_NALL_CheckedChanged(object sender, EventArgs e)
        {
            // Checking ck_NALL inverts every row's selection, and unchecking it changes no rows.
            // The ck_ALL handler is detached while ck_ALL is cleared, so it cannot first deselect
            // every row. Without that, rows A ticked and B unticked would end up both ticked
            // instead of A unticked and B ticked.
            if (ck_NALL.Checked)
            {
                if (ck_ALL.Checked)
                {
                    ck_ALL.CheckedChanged -= ck_ALL_CheckedChanged;
                    ck_ALL.Checked = false;
                    ck_ALL.CheckedChanged += ck_ALL_CheckedChanged;
                }
                var TATable = this.mlgrid_CombOrder.gridView1;
                var Tarows = TATable.RowCount;
                for (int i = 0; i < Tarows; i++)
                {
                    var oRow = TATable.GetRow(i);
                    if (oRow != null)
                    {
                        S05CombOrderData Tvi = (S05CombOrderData)oRow;
                        Tvi.IsSecected = !Tvi.IsSecected;
                    }
                }
                this.mlgrid_CombOrder.gridView1.RefreshData();
            }
            this.DoChangeOrderCKEStatus();
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {
            // Opens the About help form without blocking this view.
            APPHelpForm frmHelp = new APPHelpForm(Jallazo.Common.APPHelpType.About);
            frmHelp.Show();
        }
    }
}
