/*
 * Runs, reuses, creates and saves conditional orders for this view, and passes updates on to its
 * child controls. Run and reuse both start from the grid selection and keep only created orders.
 * Each order goes to the presenter according to its service: CCO orders go as a plain field with
 * their server id, and SK or NodeCCO orders go as an SK field. Run asks the user to confirm each
 * warning before it submits on a worker thread. New orders enter condOrderSrc and are saved
 * through DumpCondOrder.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Google.Protobuf.WellKnownTypes;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalTradeViewV2 : UserControl, IConditionalTradeView<ConditionalTradePresenter>
    {
        #region UI Events

        private void BtnRun_Click(object sender, EventArgs e)
        {
            // Uninitialised orders are dropped inside the loop, so only created orders reach
            // createdCondOrderDatas.
            List<AppConditionalOrderData> orders = GetSelectedCondOrders();

            List<AppConditionalOrderData> createdCondOrderDatas = new List<AppConditionalOrderData>();
            // The warning lists are sets of security names, so an order repeated for one security
            // is named once in the prompt.
            HashSet<string> overVolumeOrders = new HashSet<string>();
            HashSet<string> noUpperLmtOrders = new HashSet<string>();
            HashSet<string> noLowerLmtOrders = new HashSet<string>();
            HashSet<string> satisfiedCondOrders = new HashSet<string>();
            if (orders != null)
            {
                orders.ForEach((x) =>
                {
                    if (x.IsCreated())
                    {
                        createdCondOrderDatas.Add(x);
                        // SK conditional orders skip the single-order volume check.
                        if (!x.IsSkCond() && presenter.IsOverMaxLimitOrderVolume(x))
                            overVolumeOrders.Add(x.SecurityName);
                        // For a limit trigger, the order is flagged when the cached last price is
                        // not yet at the matching limit. LIMIT_UP is compared with the upper
                        // limit, and every other limit trigger is compared with the lower limit.
                        // With no cached market data, no flag is raised.
                        if (CondOrderHelper.IsLimitCondTriggerType(x.CondTriggerType))
                        {
                            if (x.CondTriggerType == DEF_CONDITIONAL_ORDER_TRIGGER_TYPE.LIMIT_UP)
                            {
                                AppMarketData marketData = PresenterHelper.FindCacheMarket(x.SecurityID, x.ExchangeIDStr, true);
                                if (marketData != null && marketData.LastPrice != marketData.UpperLmtPrice)
                                    noUpperLmtOrders.Add(x.SecurityName);
                            }
                            else
                            {
                                AppMarketData marketData = PresenterHelper.FindCacheMarket(x.SecurityID, x.ExchangeIDStr, true);
                                if (marketData != null && marketData.LastPrice != marketData.LowerLmtPrice)
                                    noLowerLmtOrders.Add(x.SecurityName);
                            }
                        }
                        // These orders would trigger at once, so they are collected for a separate
                        // warning.
                        if (presenter.IsCurMarketSatisfiedCondition(x))
                            satisfiedCondOrders.Add(x.SecurityName);
                    }
                });
            }

            // The count check comes after filtering, so a selection made up only of uncreated
            // orders ends here.
            if (createdCondOrderDatas.Count <= 0)
            {
                MessageBox.Show("请选择需要运行的条件单.");
                return;
            }
            // The confirmations run in a fixed order: count, volume, limit state, already met,
            // expiry. Declining any one of them aborts the whole run before anything is submitted.
            if (MessageBox.Show($"确定运行选中的{createdCondOrderDatas.Count}条条件单吗？", "运行提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            if (overVolumeOrders.Count > 0 && MessageBox.Show($"{PresenterHelper.GetLowerTips(overVolumeOrders)}的委托数量超出单笔委托上限，可能导致触发时委托失败。确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // Both limit warnings are joined into one prompt, so the user answers once even when
            // both kinds apply.
            string noLmtTips = "";
            if (noUpperLmtOrders.Count > 0)
            {
                noLmtTips += $"{PresenterHelper.GetLowerTips(noUpperLmtOrders)}当前未涨停，";
            }
            if (noLowerLmtOrders.Count > 0)
            {
                noLmtTips += $"{PresenterHelper.GetLowerTips(noLowerLmtOrders)}当前未跌停，";
            }
            if (!string.IsNullOrEmpty(noLmtTips) && MessageBox.Show($"{noLmtTips}确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            if (satisfiedCondOrders.Count > 0 && MessageBox.Show($"{PresenterHelper.GetLowerTips(satisfiedCondOrders)}当前已满足触发条件，运行条件单可能会立即触发，确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            for (int i = 0; i < createdCondOrderDatas.Count; i++)
            {
                // EndTime is parsed as HHmmss, so the result falls on today's date. For example,
                // "145700" becomes today at 14:57:00. If parsing fails, endTime stays
                // DateTime.MinValue and DateTime.Now is always later than it.
                DateTime.TryParseExact(createdCondOrderDatas[i].EndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime endTime);
                if (DateTime.Now > endTime && createdCondOrderDatas[i].IsSkCond() && createdCondOrderDatas[i].CondTriggerType != DEF_CONDITIONAL_ORDER_TRIGGER_TYPE.Immediate)
                {
                    // One prompt covers all orders. Yes stops the scan with break, so later orders
                    // are not checked. No aborts the run.
                    if (MessageBox.Show($"存在条件单生效时间已过期，确认继续吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        break;
                    else
                        return;
                }
            }

            // Submission runs off the UI thread, so the rest of this method does not wait for it.
            Task.Run(() =>
            {
                createdCondOrderDatas.ForEach(x =>
                {
                    switch (x.CondOrderService)
                    {
                        case CondOrderService.CCO:
                            // Inside the ForEach lambda, return only skips this order, like
                            // continue. Note that it also skips the Thread.Sleep below.
                            if (!x.CanRunning(true))
                                return;
                            presenter.InputConditionalOrder(x.CreateField(), x.ServerId);
                            break;
                        case CondOrderService.SK:
                        case CondOrderService.NodeCCO:
                            // An SK or NodeCCO order is submitted only when the presenter reports
                            // SK credit as initialised for that server. Otherwise it is passed
                            // over without a message.
                            if (presenter.IsSKCreditInit(x.CondOrderService == CondOrderService.NodeCCO, x.ServerId))
                            {
                                if (!x.CanRunning(true))
                                    return;
                                presenter.InputConditionalOrder(x.CreateSkField(true));
                            }
                            break;
                    }
                    // Pauses about one millisecond between submissions.
                    Thread.Sleep(1);
                });

                // Both flags are set only after every order has been handed to the presenter.
                condOrderChanged = true;
                dumpCondOrder = true;
            });
        }


        #endregion

        public void UpdateGBaksetSrc()
        {
            conditionalInputCtrl.UpdateGBaksetSrc();
        }

        private void lblDown_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog set up with 2 and the GBASKET asset type; the click returns
            // once the dialog closes.
            DataFormatForm dsf = new DataFormatForm(2, AppAssetType.GBASKET);
            dsf.ShowDialog();
        }

        void ConditionalInputCtrl_OnCreateCondOrder(object sender, CondOrderCreateEventArgs e)
        {
            // A null parameter list is ignored, so CreateCondOrder can assume a non-null list.
            if (null == e.InputParams)
                return;

            CreateCondOrder(e.InputParams);
        }

        private void CreateCondOrder(List<CondOrderInputParam> inputParams)
        {
            // Each input parameter becomes one new order data, added through UpdateCondOrder as an
            // SK_ADD.
            inputParams.ForEach(x =>
            {
                var condOrderData = new AppConditionalOrderData(x);
                UpdateCondOrder(condOrderData, SKOperationType.SK_ADD);
            });

            // The save happens once, after every order is added, rather than once per order.
            DumpCondOrder();
        }

        public void DumpCondOrder()
        {
            // Only created orders that are not SK auto-debt orders are saved. The list is kept in
            // condOrderTemp as well as passed to the presenter.
            condOrderTemp = condOrderSrc.Values
                            .Where(x => x.IsCreated() && !x.isSkAutoDebtOrder)
                            .ToList();
            presenter.DumpLocalCondOrder(condOrderTemp);
        }

        /// <summary>
        /// 合约错误消息状态改变
        /// </summary>
        /// <param name="prmKey"></param>
        public void UpateErrorMsg(string prmKey, string errMsg)
        {
            // The error is written three ways: the status code '4', the display text for
            // SK_STATUS_ERROR, and the message itself. condOrderChanged is then set so the change
            // is marked.
            condOrderSrc[prmKey].UpdateCondStatus('4');
            condOrderSrc[prmKey].CondStatus = DescriptionHelper.GetEnumFieldDescription(SKCondOrder_Status.SK_STATUS_ERROR);
            condOrderSrc[prmKey].EroStatus = errMsg;
            condOrderChanged = true;
        }

        private void LoginCreditSkywayV2()
        {
            // Sk信用未登录或已登录
            if (Jallazo.Common.Global.SkV2CreditLogined() || !Jallazo.Common.Global.SkCreditLogined())
                return;
            // The login runs on a worker thread, so this method returns without waiting for it.
            Task.Run(() => LoginV2Presenter.Instance.loginCreditSkywayV2());
        }

        private void ConditionalInputCtrl_OnDirectionChanged(object sender, EventArgs e)
        {
            if (!(sender is Control ctrl))
                return;
            // The direction counts as buy whenever the sender's text contains "买". Any other text,
            // or a sender that is not a control, leaves directionIsBuy false or unchanged.
            directionIsBuy = ctrl.Text.Contains("买");
        }

        public void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data)
        {
            // Each child form may be null when it is not open; the null-conditional calls skip
            // those forms.
            conditionalInputCtrl?.UpdateMaxOrderVolume(data);
            priceCondFrm?.UpdateMaxOrderVolume(data);
            stopProfitFrm?.UpdateMaxOrderVolume(data);
            copyFrm?.UpdateMaxOrderVolume(data);
            limitCondFrm?.UpdateMaxOrderVolume(data);
        }

        public void UpdateCreditRealTimeInfo(object data)
        {
            creditTradeDataDspCtrl.UpdateDataSource(data, TradeDataDisplayPageType.CreditV2);
        }

        private void BtnCopy_Click(object sender, EventArgs e)
        {
            // When nothing is selected, the null-conditional gives null, and the same message is
            // shown as for an empty result.
            var condOrderDatas = GetSelectedCondOrders()?.FindAll(x => x.IsCreated());
            if (condOrderDatas == null || condOrderDatas.Count <= 0)
            {
                MessageBox.Show("请选择需要复用的条件单.");
                return;
            }
            if (MessageBox.Show($"确认复用{condOrderDatas.Count}条条件单吗？", "复用提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // Unlike Run, reuse submits on the UI thread through BeginInvoke. It passes false to
            // CanRunning and to the field builders, and it leaves condOrderChanged and
            // dumpCondOrder unchanged.
            BeginInvoke(new Action(() =>
            {
                foreach (var item in condOrderDatas)
                {
                    switch (item.CondOrderService)
                    {
                        case CondOrderService.CCO:
                            if (!item.CanRunning(false))
                                continue;
                            presenter.InputConditionalOrder(item.CreateField(false), item.ServerId);
                            break;
                        case CondOrderService.SK:
                        case CondOrderService.NodeCCO:
                            // Here CanRunning is checked before the SK initialisation, which is
                            // the reverse of the order used in Run.
                            if (!item.CanRunning(false))
                                continue;
                            if (presenter.IsSKCreditInit(item.CondOrderService == CondOrderService.NodeCCO, item.ServerId))
                                presenter.InputConditionalOrder(item.CreateSkField(false));
                            break;
                    }
                }
            }));
        }

        #region v2逻辑

        public void UpdateSecuritySource()
        {
            conditionalInputCtrl.UpdateSecuritySource();
        }

        public void SetNodeColVisible()
        {
            // These names select the pages of creditTradeDataDspCtrl whose node columns are
            // switched with the two grid columns below.
            List<string> names = new List<string>() { "LivingOrder", "Order", "Trade", "Position" };
            // The columns are found by their caption "节点号". A grid with no such column gives null
            // and is skipped.
            GridColumn col_gridView1 = condOrderMlgCtrl.gridView1.Columns.FirstOrDefault(m => m.Caption == "节点号");
            GridColumn col_gridView2 = condOrderMlgCtrl.gridView2.Columns.FirstOrDefault(m => m.Caption == "节点号");

            // Multi-node mode shows the node columns everywhere, and single-node mode hides them
            // all.
            if (Global.IsCRTMultiNode)
            {
                creditTradeDataDspCtrl.SetNodeColumnVisible(names, true);
                if (col_gridView1 != null)
                    col_gridView1.Visible = true;
                if (col_gridView2 != null)
                    col_gridView2.Visible = true;
            }
            else
            {
                creditTradeDataDspCtrl.SetNodeColumnVisible(names, false);
                if (col_gridView1 != null)
                    col_gridView1.Visible = false;
                if (col_gridView2 != null)
                    col_gridView2.Visible = false;
            }

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose. The base dispose always runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
