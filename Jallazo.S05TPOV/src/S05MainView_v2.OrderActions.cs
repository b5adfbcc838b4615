/*
 * Batch and per-row actions for the algorithmic order grid and the live order grid of this view.
 * RunAll, StopAll and DelAll read the visible rows of mlgrid_CombOrder and keep the selected
 * S05CombOrderData whose state allows the action. They ask for confirmation through Invoke, then
 * send one presenter.OprtCombOrder call per order, walking the list backwards with a 10 ms pause
 * between calls. Before running, RunAll passes the list through CalcRate and CaclcTwapAddRound,
 * and each non-empty warning list becomes an extra Yes/No prompt. The live-order handlers send
 * cancel, resend and market re-insert requests through OrderInsertTemplatePresenter.Default, and
 * the ck_ALL/ck_NALL handlers keep row selection and the checkbox look in step by detaching each
 * other's handlers while they write.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Text;
using System.Threading.Tasks;
using Jallazo.Framework;
using DevExpress.XtraGrid.Views;

namespace Jallazo.S05TPOV
{
    public partial class S05MainView_v2 :XtraUserControl, IS05View<S05Presenter>
    {
        /// <summary>
        /// Collects "securityID.SecurityName" for each TWAP+ order with a positive interval whose
        /// per-order result, passed to TwapAddRunlegal, yields a non-empty message. RunAll shows
        /// this list as a warning before it runs anything. Orders with iInterTime of zero or less
        /// are not checked.
        /// </summary>
        public List<string> CaclcTwapAddRound(List<S05CombOrderData> gData)
        {
            var lstWarning = new List<string>();
            var arr = gData.ToArray();
            for (int i = 0; i < arr.Length; i++)
            {
                if (arr[i].SuanFaMing == "TWAP+" && arr[i].iInterTime > 0)
                {
                    var levels = CaclcTwapAddRound(arr[i]);
                    var msg = TwapAddRunlegal(levels, arr[i]);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        lstWarning.Add(arr[i].szSecurityID + "." + arr[i].SecurityName);
                    }
                }
            }
            return lstWarning;
        }
        /// <summary>
        /// Builds a warning for one order that reports the amount and fee of a single slice. It
        /// returns an empty string when the security is not found, no rounds are left, MarketData
        /// is null, or the fee is not positive.
        /// </summary>
        public string CaclcRateRound(S05CombOrderData gData)
        {
            var security = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            if (security != null)
            {
                // The times have their colons removed before parsing as HHmmss, so "09:30:00"
                // becomes "093000". A malformed time makes ParseExact throw FormatException, which
                // this method does not catch, so the exception reaches the caller.
                var enFmt = new CultureInfo("zh-CN", true);
                DateTime start = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", enFmt);
                DateTime end = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", enFmt);
                var round = PresenterHelper.CalculateLeftRounds(security, start, end, gData.iInterTime);
                if (round > 0)
                {
                    // Example: iTarget 10000 over 20 rounds gives 500. A buy minimum of 100 leaves
                    // it at 500. An iVolumeMin of 800 raises it to 800, which is still under the
                    // 10000 target, and at a LastPrice of 12.5 the amount is 10000.
                    var volume = gData.iTarget / round;
                    // The buy minimum is used as the floor whatever the order's direction. Only
                    // the later iVolumeMin step caps the volume at iTarget.
                    if (volume < security.MinLimitOrderBuyVolume)
                    {
                        volume = security.MinLimitOrderBuyVolume;
                    }
                    if (gData.MarketData != null)
                    {

                        if (volume < gData.iVolumeMin)
                        {
                            volume = gData.iVolumeMin;
                            if (volume > gData.iTarget)
                            {
                                volume = gData.iTarget;
                            }
                        }
                        // The amount is truncated to an int for display, while the fee is computed
                        // from the untruncated volume and price.
                        var amount = (int)(volume * gData.MarketData.LastPrice);
                        var fee = PresenterHelper.CalcVolumeTradeFee(security, volume, gData.MarketData.LastPrice);
                        if (fee > 0)
                        {
                            return string.Format(
                                " {0}.{1}.{2}算法单，单次下单金额{3}，费用{4}元"
                            , gData.szSecurityID, gData.SecurityName, gData.SuanFaMing, amount
                            , Math.Round(fee, 2));

                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Checks only orders in status P that run TWAP or VWAP with a positive interval, and
        /// collects their CaclcRateRound messages.
        /// </summary>
        public List<string> CalcRate(List<S05CombOrderData> gData)
        {
            var lstWarning = new List<string>();
            var arr = gData.ToArray();
            int k = 0;
            for (int i = 0; i < arr.Length; i++)
            {
                if (arr[i].iStatus == (char)StServerS13CombOrderStatus.P)
                {
                    if (arr[i].SuanFaMing.Equals("TWAP") || arr[i].SuanFaMing.Equals("VWAP"))
                    {
                        if (arr[i].iInterTime > 0)
                        {
                            var msg = CaclcRateRound(arr[i]);
                            if (!string.IsNullOrEmpty(msg))
                            {
                                // k counts every message, but only those seen while k is 0 to 5
                                // are kept, so the list holds at most six entries.
                                if (k <= 5)
                                {
                                    lstWarning.Add(msg ?? "");
                                }
                                k++;
                            }
                        }
                    }

                }
            }
            return lstWarning;
        }
        /// <summary>
        /// For TWAP+ orders on securities flagged IsSHKC or IsBSE, lists "securityID.SecurityName"
        /// when iMinVolume is below the exchange minimum but iTarget reaches it. Direction '0' is
        /// compared with the buy minimum and '1' with the sell minimum. Orders whose security is
        /// not found are skipped.
        /// </summary>
        public List<string> CaclcTwapAddMinVolume(List<S05CombOrderData> gData)
        {
            var lstWarning = new List<string>();
            var arr = gData.ToArray();
            for (int i = 0; i < arr.Length; i++)
            {
                if (arr[i].SuanFaMing == "TWAP+")
                {
                    var data = arr[i];
                    var security = PresenterHelper.FindSecurity(data.szSecurityID + "." + data.ExchangeID);
                    if (security != null)
                    {
                        if (security.IsSHKC || security.IsBSE)
                        {
                            if (data.iDirection == '0' && data.iMinVolume < security.MinLimitOrderBuyVolume && data.iTarget >= security.MinLimitOrderBuyVolume)
                            {
                                lstWarning.Add(data.szSecurityID + "." + data.SecurityName);
                            }
                            if (data.iDirection == '1' && data.iMinVolume < security.MinLimitOrderSellVolume && data.iTarget >= security.MinLimitOrderSellVolume)
                            {
                                lstWarning.Add(data.szSecurityID + "." + data.SecurityName);
                            }
                        }
                    }
                }
            }
            return lstWarning;
        } 
        #region 批量操作
        /// <summary>
        /// Runs or re-adds every selected grid order. All UI work goes through Invoke, and the
        /// finally block always re-enables RunSuanFaBtn, including on the early returns.
        /// </summary>
        private void RunAll()
        {
            this.Invoke(new EventHandler((e, w) =>
            {
                RunSuanFaBtn.Enabled = false;
            }));
            try
            {
                List<S05CombOrderData> lstOrder = new List<S05CombOrderData>();
                var rowCount = mlgrid_CombOrder.gridView1.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    var row = mlgrid_CombOrder.gridView1.GetRow(i);
                    if (row != null)
                    {
                        var data = (S05CombOrderData)row;
                        // A row qualifies when it can be run or added, and it must also be
                        // selected.
                        if (data.IsRunAllowed() || data.IsAddAllowed())
                        {
                            if (data.IsSecected)
                            {
                                lstOrder.Add(data);
                            }
                        }
                    }
                }
                if (lstOrder != null)
                {
                    if (Global.IsSTKMultiNode)
                    {
                        // The loop walks backwards so that RemoveAt does not shift an unvisited
                        // entry into the index just checked. Orders whose strategy server is not
                        // initialised are logged and dropped, not sent.
                        for (int i = lstOrder.Count - 1; i >= 0; i--)
                        {
                            if (!presenter.IsSKStockInit(lstOrder[i].ServerId))
                            {
                                TraceHelper.Default.Info(lstOrder[i].SZCombOrderId + "策略服务" + lstOrder[i].ServerId + "没有初始化");
                                lstOrder.RemoveAt(i);
                            }
                        }
                    }
                    else
                    {
                        // In single-node mode the whole batch is refused unless the default server
                        // is initialised or LoginApexSys is set.
                        if (!presenter.IsSKStockInit("") && !Global.LoginApexSys)
                        {
                            this.Invoke(new EventHandler((e, w) =>
                            {
                                MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                            }));
                            return;
                        }
                    }
                    int cnt = lstOrder.Count;
                    DialogResult result = DialogResult.No;
                    // Control.Invoke blocks until the dialog closes, so result is set before it is
                    // tested. The prompt appears even when cnt is zero.
                    this.Invoke(new EventHandler((e, w) =>
                    {
                        result = MessageBox.Show(string.Format("总共可运行数量{0}条，是否立即运行？", cnt), "提示", MessageBoxButtons.YesNo);
                    }));
                    if (result == DialogResult.Yes)
                    {
                        // If CalcRate returns no warnings, result keeps the earlier Yes and the
                        // next check still runs.
                        var  warning = CalcRate(lstOrder);
                        if (warning.Count > 0)
                        {
                            System.Text.StringBuilder sEro = new System.Text.StringBuilder();
                            warning.ForEach(x => { sEro.AppendLine(x); });
                            sEro.AppendLine("以上等算法单,是否要继续？");
                            this.Invoke(new EventHandler((e, w) =>
                            {
                                result = MessageBox.Show(sEro.ToString(), "提示", MessageBoxButtons.YesNo);
                            }));
                        }
                        if (result == DialogResult.No)
                        {
                            return;
                        }
                        warning = CaclcTwapAddRound(lstOrder);
                        if (warning.Count > 0)
                        {
                            System.Text.StringBuilder sEro = new System.Text.StringBuilder();
                            sEro.AppendLine("以下股票最小和最大数量分布可能会");
                            sEro.AppendLine("导致在时间片内无法完成对应的数量");
                            warning.ForEach(x => { sEro.AppendLine(x); });
                            sEro.AppendLine("是否要继续？");
                            this.Invoke(new EventHandler((e, w) =>
                            {
                                result = MessageBox.Show(sEro.ToString(), "提示", MessageBoxButtons.YesNo);
                            }));
                        }
                        if (result == DialogResult.No)
                        {
                            return;
                        }
                        // Only the first flagged order's key is named in the prompt, and waringCnt
                        // carries the total count.
                        var waringCnt = 0;
                        var secKey = "";
                        foreach (var order in lstOrder)
                        {
                            if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(order))
                            {
                                if (string.IsNullOrEmpty(secKey))
                                {
                                    secKey = order.szSecurityID + "." + order.SecurityName;
                                }
                                waringCnt++;
                            }
                        }
                        if (waringCnt > 0)
                        {
                            this.Invoke(new EventHandler((e, w) =>
                            {
                                result = MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", secKey ,waringCnt), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            }));
                            if (result == DialogResult.No)
                            {
                                return;
                            }
                        }                       
                        // The selection and state are checked again at send time. An order that
                        // can run is started. Otherwise an order that can be added has its status
                        // set to C and is sent as a modify.
                        for (int i = lstOrder.Count - 1; i > -1; i--)
                        {
                            var data = lstOrder[i];
                            if (data.IsSecected)
                            {
                                if (data.IsRunAllowed())
                                {
                                    presenter.OprtCombOrder(data, SKOperationType.RunS05CombOrder);
                                    // The 10 ms sleep spaces out the presenter calls. This method
                                    // runs on the caller's thread, so a UI-thread caller would
                                    // block during it.
                                    Thread.Sleep(10);
                                }
                                else if (data.IsAddAllowed())
                                {
                                    data.SetIStatus(StServerS13CombOrderStatus.C);
                                    presenter.OprtCombOrder(data, SKOperationType.ModifyS05CombOrder);
                                    Thread.Sleep(10);
                                }

                            }
                        }
                        // Flags the order set as changed once all orders have been sent.
                        this.isComberChanged = true;
                    }
                }
            }
            finally
            {
                this.Invoke(new EventHandler((e, w) =>
                {
                    RunSuanFaBtn.Enabled = true;
                }));
            }
        }        
        /// <summary>
        /// Stops every selected grid order that allows stopping. StopSuanfaAllBtn_Click runs it on
        /// a thread-pool thread, which is why the dialog goes through Invoke.
        /// </summary>
        private void StopAll()
        {
            List<S05CombOrderData> lstOrder = new List<S05CombOrderData>();
            var rowCount = mlgrid_CombOrder.gridView1.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var row = mlgrid_CombOrder.gridView1.GetRow(i);
                if (row != null)
                {
                    var data = (S05CombOrderData)row;
                    if (data.IsStopAllowed() && data.IsSecected)
                    {
                        lstOrder.Add(data);
                    }
                }
            }
            if (lstOrder != null)
            {
                int cnt = lstOrder.Count;
                DialogResult result = DialogResult.No;
                this.Invoke(new EventHandler((e, w) =>
                {
                    result = MessageBox.Show(string.Format("总共选择{0}条，是否立即终止？", cnt), "提示", MessageBoxButtons.YesNo);
                }));
                if (result == DialogResult.Yes)
                {
                    for (int i = lstOrder.Count - 1; i > -1; i--)
                    {
                        var data = lstOrder[i];
                        try
                        {
                            // The state is checked again because it may have changed while the
                            // dialog was open, and an order that no longer qualifies is skipped.
                            if (data.IsStopAllowed() && data.IsSecected)
                            {
                                // The five named algorithms are sent S5StopCombOrder, and every
                                // other algorithm is sent FinishS05CombOrder.
                                if (data.SuanFaMing == "TWAP" || data.SuanFaMing == "Iceberg" || data.SuanFaMing == "VWAP" || data.SuanFaMing == "POV" || data.SuanFaMing == "TWAP+")
                                {
                                    presenter.OprtCombOrder(data, SKOperationType.S5StopCombOrder);
                                    Thread.Sleep(10);
                                }
                                else
                                {
                                    presenter.OprtCombOrder(data, SKOperationType.FinishS05CombOrder);
                                    Thread.Sleep(10);
                                }
                            }
                        }
                        catch (Exception er)
                        {
                            // A failure on one order is logged and the loop moves on to the rest.
                            TraceHelper.Default.Error(er.ToString());
                        }
                    }
                }
            }
        }        
        /// <summary>
        /// Deletes only the local entry keyed by SeqenceId, with no presenter call. It shows its
        /// MessageBox directly, so it must run on the UI thread.
        /// </summary>
        private void DelCombOrderData(S05CombOrderData data)
        {
            if (MessageBox.Show("确认删除吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (mCombOrderSrc.ContainsKey(data.SeqenceId))
                {
                    S05CombOrderData outOrder;
                    mCombOrderSrc.TryRemove(data.SeqenceId, out outOrder);
                }
                this.isComberChanged = true;
            }
        }
        /// <summary>
        /// Selected rows that allow deletion go to the server. Selected rows in status F or P are
        /// also collected for local removal.
        /// </summary>
        private void DelAll()
        {
            List<S05CombOrderData> lstOrder = new List<S05CombOrderData>();
            var rowCount = mlgrid_CombOrder.gridView1.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var row = mlgrid_CombOrder.gridView1.GetRow(i);
                if (row != null)
                {
                    var data = (S05CombOrderData)row;
                    if (data.IsDelAllowed() && data.IsSecected)
                    {
                        lstOrder.Add(data);
                    }
                    // This test is separate from the IsDelAllowed test above, so a row that meets
                    // both is added to lstOrder twice.
                    if (data.iStatus == (char)StServerS13CombOrderStatus.F || data.iStatus == (char)StServerS13CombOrderStatus.P)
                    {
                        if (data.IsSecected)
                        {
                            lstOrder.Add(data);
                        }
                    }
                }
            }
            if (lstOrder != null)
            {
                int cnt = lstOrder.Count;
                DialogResult result = DialogResult.No;
                this.Invoke(new EventHandler((e, w) =>
                {
                    result = MessageBox.Show(string.Format("确认删除选中的{0}条算法交易吗？", cnt), "提示", MessageBoxButtons.YesNo);
                }));
                if (result == DialogResult.Yes)
                {
                    for (int i = lstOrder.Count - 1; i > -1; i--)
                    {
                        var data = lstOrder[i];
                        try
                        {
                            // Server deletion takes priority. The local mCombOrderSrc removal runs
                            // only for F or P rows that do not allow deletion.
                            if (data.IsDelAllowed() && data.IsSecected)
                            {
                                presenter.OprtCombOrder(data, SKOperationType.DelS5CombOrder);
                                Thread.Sleep(10);
                            }
                            else if (data.iStatus == (char)StServerS13CombOrderStatus.F || data.iStatus == (char)StServerS13CombOrderStatus.P)
                            {
                                if (data.IsSecected)
                                {
                                    if (mCombOrderSrc.ContainsKey(data.SeqenceId))
                                    {
                                        S05CombOrderData outOrder;
                                        mCombOrderSrc.TryRemove(data.SeqenceId, out outOrder);
                                    }
                                }
                            }

                        }
                        catch (Exception er)
                        {
                            TraceHelper.Default.Error(er.ToString());
                        }
                    }
                    this.isComberChanged = true;
                }
            }
        }

        #endregion 批量操作 
        public void UpdateAsset(AppAssetData pAsset)
        {
        }        
        /// <summary>
        /// Task.Run moves StopAll off the UI thread, so its 10 ms pauses do not freeze the view.
        /// </summary>
        private void StopSuanfaAllBtn_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                StopAll();

            });
        }

        public void UpdateMaxOrderVolume(int Maxvolume)
        {
        }


        #region 本地交易委托模块

        /// <summary>
        /// Only the button whose Tag is 0 is handled, and it cancels the selected live order. The
        /// confirmation appears only when the CancleConfim setting is on, and otherwise the cancel
        /// is sent at once.
        /// </summary>
        private void Order_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var curOrder = XtraGridHelper.GetSelectedData<AppToraOrderData>(
                gridLiveOrderView, appToraLiveeOrderDataBindingSource);
            if (curOrder != null && (int)e.Button.Tag == 0)
            {
                DialogResult result = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                {
                    result = MessageBox.Show(
                           string.Format("{0}:{1},是否立即撤单？", curOrder.SecurityName, curOrder.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                }
                if (result == DialogResult.Yes)
                {
                    DoCancelOrder(curOrder);
                }
            }
        }
        /// <summary>
        /// Creates a fresh ToradOrderCheckPresenter on each call and returns its answer for the
        /// product id.
        /// </summary>
        ApiStockTimeConditionType CheckDirectFillMarketOrderType(int productId)
        {
            return (new ToradOrderCheckPresenter()).CheckDirectFillMarketOrderType(productId);
        }
        /// <summary>
        /// A null order or one that is not Cancellable gets an error message and no request is
        /// sent.
        /// </summary>
        void DoCancelOrder(AppToraOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }
            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(pOrder);
            }
            else
            {
                ShowErrMsg("该委托当前状态不允许撤单");
            }
        }
        /// <summary>
        /// Opens XtraToraReplaceForm modally with the order and curAsset, and does not return until
        /// the form closes.
        /// </summary>
        void DoReplaceOrder(AppToraOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return;
            }
            XtraToraReplaceForm tmp = new XtraToraReplaceForm(pOrder, curAsset);
            tmp.ShowDialog();
        }
        #endregion

        #region 页签切换

        /// <summary>
        /// Setting both to -1 clears the positions that the two gridViewS5Order handlers below
        /// record.
        /// </summary>
        private void tradeTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            this.toraOrderFocusRowIndex = -1;//重置
            this.toraTopRowHandleIndex = -1;
        }
        #endregion


        [Obsolete]
        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var curOrder = XtraGridHelper.GetSelectedData<AppToraOrderData>(
                gridLiveOrderView, appToraLiveeOrderDataBindingSource);
            if (curOrder != null)
            {
                int btnIndex = (int)e.Button.Tag;
 
                // Button tags: 0 cancels, 1 opens the resend dialog, and 2 cancels and re-inserts
                // the order at market.
                switch (btnIndex)
                {
                    case 0:
                        var result = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                        {
                            result = MessageBox.Show(
                                string.Format("{0}:{1},是否要撤单？", curOrder.SecurityName, curOrder.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                        }
                        if (result == DialogResult.Yes)
                        {
                            DoCancelOrder(curOrder);
                        }
                        break;
                    case 1:
                        DoReplaceOrder(curOrder);
                        break;
                    case 2:
                        {
                            var result1 = DialogResult.Yes;
                            // This confirmation depends on TradeConfim, not on the CancleConfim
                            // used for a plain cancel.
                            if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                            {

                                result1 = MessageBox.Show(
                                  "将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                            }
                            if (result1 == DialogResult.Yes)
                            {
                                int volume = curOrder.VolumeTotal;
                                AppInstrumentData security = PresenterHelper
                                    .FindSecurity(curOrder.SecurityID + "." + curOrder.ExchangeIDStr);
                                if (security != null)
                                {

                                    // This is the parameterless overload of the check, not the
                                    // product-specific helper above.
                                    var tc =  new ToradOrderCheckPresenter().CheckDirectFillMarketOrderType();
                                    // Outside SSE, an Opk51 result sends a WuDangLimit re-insert.
                                    // The price is 0 unless the product is ChuangYeBan and a
                                    // cached quote exists, in which case its LastPrice is used.
                                    if (!security.IsSSE() && tc == ApiStockTimeConditionType.Opk51)
                                    {
                                        double limitPrice = 0;
                                        if (security.ProductId == SecurityID.ChuangYeBan)
                                        {
                                            var market = PresenterHelper
                                           .FindCacheMarket(curOrder.SecurityID, curOrder.ExchangeIDStr);
                                            if (market != null)
                                            {
                                                limitPrice = market.LastPrice;
                                            }
                                        }
                                        OrderInsertTemplatePresenter.Default.RequestOrderReInsertWuDangLimit(curOrder, security,
                                            (ApiToraDirectionType)(int)curOrder.Direction,
                                            volume, limitPrice);
                                        // This break leaves the switch, so the generic re-insert
                                        // below is skipped.
                                        break;
                                    }

                                    // Every other case re-insert uses ByType53_XiaBenOpponBest
                                    // with Ipk49 and Cpk49, the full VolumeTotal and a price of 0.
                                    OrderInsertTemplatePresenter.Default.RequestOrderReInsert(curOrder, security,
                                        (ApiToraDirectionType)(int)curOrder.Direction,
                                        MonitorPriceType.ByType53_XiaBenOpponBest,
                                         ApiStockTimeConditionType.Ipk49,
                                          ApiStockVolumeConditionType.Cpk49,
                                          volume, 0);
                                }
                                else
                                {
                                    MessageBox.Show("发生错误");
                                }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Sets ck_ALL from the rows' selection. Some selected gives gray and checked, all selected
        /// gives gold and checked, and none gives gold and unchecked. It also sets
        /// is_skOrder_AllSelected.
        /// </summary>
        private void DoChangeOrderCKEStatus()
        {
            var rowCount = mlgrid_CombOrder.gridView1.RowCount;
            if (rowCount <= 0)
            {
                return;
            }
            // Both handlers are detached so that setting Checked here does not re-run the
            // select-all or invert logic on the rows. Removal with a new delegate works because
            // delegates compare by target and method.
            ck_ALL.CheckedChanged -= new EventHandler(ck_ALL_CheckedChanged);
            ck_NALL.CheckedChanged -= new EventHandler(ck_NALL_CheckedChanged);
            int cntAll = 0;
            int cntSected = 0;
            int cntNoSelected = 0;
            for (int i = 0; i < rowCount; i++)
            {
                var row = mlgrid_CombOrder.gridView1.GetRow(i);
                if (row != null)
                {
                    var data = (S05CombOrderData)row;
                    // Rows whose GetRow returns null are not counted. If every row is null, both
                    // equality tests below hold and the last one leaves ck_ALL unchecked.
                    cntAll += 1;
                    if (data.IsSecected)
                    {
                        cntSected += 1;
                    }
                    else
                    {
                        cntNoSelected += 1;
                    }
                }
            }
            // Example: with 3 rows and 1 selected, only this branch applies, and ck_ALL shows
            // checked but gray.
            if (cntSected > 0 && cntNoSelected > 0)
            {
                ck_ALL.Checked = true;
                ck_ALL.Properties.Appearance.ForeColor = Color.Gray;
                is_skOrder_AllSelected = false;
            }
            if (cntSected == cntAll)
            {
                ck_ALL.Checked = true;
                ck_NALL.Checked = false;
                ck_ALL.Properties.Appearance.ForeColor = Color.Gold;
                is_skOrder_AllSelected = true;
            }
            if (cntNoSelected == cntAll)
            {
                ck_ALL.Checked = false;
                ck_ALL.Properties.Appearance.ForeColor = Color.Gold;
                is_skOrder_AllSelected = false;
            }
            ck_ALL.CheckedChanged += new EventHandler(ck_ALL_CheckedChanged);
            ck_NALL.CheckedChanged += new EventHandler(ck_NALL_CheckedChanged);

        }
        /// <summary>
        /// Sets every row's selection to match ck_ALL and clears ck_NALL, then recomputes the
        /// checkbox state once the rows are updated.
        /// </summary>
        private void ck_ALL_CheckedChanged(object sender, EventArgs e)
        {
            var selected = true;
            if (ck_ALL.Checked)//全部
            {
                ck_NALL.Checked = false;
                selected = true;
            }
            else
            {
                ck_NALL.Checked = false;
                selected = false;
            }
            var rowCount = mlgrid_CombOrder.gridView1.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var row = mlgrid_CombOrder.gridView1.GetRow(i);
                if (row != null)
                {
                    ((S05CombOrderData)row).IsSecected = selected;
                }
            }
            mlgrid_CombOrder.gridView1.RefreshData();
            DoChangeOrderCKEStatus();
        }
        /// <summary>
        /// When ck_NALL is checked, each row's selection is inverted. When it is unchecked, only
        /// the status is recomputed.
        /// </summary>
        private void ck_NALL_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_NALL.Checked)
            {
                if (ck_ALL.Checked)
                {
                    // Without detaching, unchecking ck_ALL would run its handler and deselect
                    // every row, so the inversion below would then select them all.
                    ck_ALL.CheckedChanged -= new EventHandler(ck_ALL_CheckedChanged);
                    ck_ALL.Checked = false;
                    ck_ALL.CheckedChanged += new EventHandler(ck_ALL_CheckedChanged);
                }
                var rowCount = mlgrid_CombOrder.gridView1.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    var row = mlgrid_CombOrder.gridView1.GetRow(i);
                    if (row != null)
                    {
                        var d = (S05CombOrderData)row;
                        d.IsSecected = !d.IsSecected;
                    }
                }
                mlgrid_CombOrder.gridView1.RefreshData();
            }
            DoChangeOrderCKEStatus();
        }
        /// <summary>
        /// Stores the first visible row so the position can be restored until a tab change clears
        /// it.
        /// </summary>
        private void gridViewS5Order_TopRowChanged(object sender, EventArgs e)
        {
            this.toraTopRowHandleIndex = this.gridViewS5Order.TopRowIndex;
        }
        /// <summary>
        /// Stores the focused row handle, which tradeTabPanel_SelectedPageIndexChanged resets to
        /// -1.
        /// </summary>
        private void gridViewS5Order_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.toraOrderFocusRowIndex = e.FocusedRowHandle;
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {

            // The help form opens non-modally, so the view stays usable while it is open.
            APPHelpForm f = new APPHelpForm(APPHelpType.幽灵算法);
            f.Show();
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
            // The wizard opens modally and blocks this view until it is closed.
            var control = new custom_make.CustomMakeWzdFrm();
            control.ShowDialog();
        }
    }
}
