/*
 * Runs, creates, persists and reuses the view's conditional orders, and keeps dependent forms and
 * grid columns in step with trading state. Running takes the selected orders on the UI thread,
 * collects warnings by security name, asks for confirmation through a chain of dialogs, then hands
 * each order to the presenter on a background task chosen by its CondOrderService. New orders from
 * the input control pass through UpdateCondOrder and are then persisted with DumpCondOrder. The
 * condOrderSrc dictionary and the condOrderChanged and dumpCondOrder flags are shared across these
 * methods and signal that the order list needs refreshing or saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System.Threading.Tasks;
using System.Threading;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using System.Globalization;

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// 用于专区基础版的条件单页面
    /// </summary> 
    public partial class ConditionalTradeViewV2 : UserControl, IStockConditionalTradeView<StockConditionalTradePresenter>
    {
        private void BtnRun_Click(object sender, EventArgs e)
        {
            // GetSelectedCondOrders may return null, which is why the classification below is
            // guarded.
            List<AppConditionalOrderData> selectedData = GetSelectedCondOrders();
            var createdCondOrderDatas = new List<AppConditionalOrderData>();
            // Warnings are keyed by security name in sets, so several orders on one security give
            // a single mention in each dialog.
            var overVolumeOrders = new HashSet<string>();
            var noUpperLmtOrders = new HashSet<string>();
            var noLowerLmtOrders = new HashSet<string>();
            var satisfiedCondOrders = new HashSet<string>();
            if (selectedData != null)
            {
                selectedData.ForEach(x =>
                {
                    // Only orders in the created state are run. Any other selected order is
                    // ignored and left out of the count shown in the confirmation.
                    if (x.IsCreated())
                    {
                        createdCondOrderDatas.Add(x);
                        // The single-order volume limit is checked only for orders that are not
                        // Sky conditions.
                        if (!x.IsSkCond() && presenter.IsOverMaxLimitOrderVolume(x))
                        {
                            overVolumeOrders.Add(x.SecurityName);
                        }
                        // For limit trigger types, MKPU is compared with the upper limit price and
                        // every other limit type with the lower limit. If no cached market is
                        // found, no warning is raised.
                        if (CondOrderHelper.IsLimitCondTriggerType(x.CondTriggerType))
                        {
                            if (x.CondTriggerType == enumSKTypeXCondTriggerType.enumSKTypeXCondTrigger_MKPU)
                            {
                                var market = PresenterHelper.FindCacheMarket(x.SecurityID, x.ExchangeIDStr, true);
                                if (market != null && market.LastPrice != market.UpperLmtPrice)
                                {
                                    noUpperLmtOrders.Add(x.SecurityName);
                                }
                            }
                            else
                            {
                                var market = PresenterHelper.FindCacheMarket(x.SecurityID, x.ExchangeIDStr, true);
                                if (market != null && market.LastPrice != market.LowerLmtPrice)
                                {
                                    noLowerLmtOrders.Add(x.SecurityName);
                                }
                            }
                        }
                        if (presenter.IsCurMarketSatisfiedCondition(x))
                        {
                            satisfiedCondOrders.Add(x.SecurityName);
                        }
                    }
                });
            }
            // If none of the selected orders is in the created state, the user is told to select
            // orders and nothing is sent.
            if (createdCondOrderDatas.Count <= 0)
            {
                MessageBox.Show("请选择需要运行的条件单.");
                return;
            }

            if (MessageBox.Show(string.Format("确定运行选中的{0}条条件单吗？", createdCondOrderDatas.Count),
                "运行提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // Each warning is its own dialog. Declining any of them aborts the whole run before
            // any order is sent.
            if (overVolumeOrders.Count > 0 && MessageBox.Show(PresenterHelper.GetLowerTips(overVolumeOrders) + "的委托数量超出单笔委托上限，可能导致触发时委托失败。确认要继续么？", "提示",
                 MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The not-at-upper-limit and not-at-lower-limit warnings are joined so they appear in
            // one dialog.
            var tips = "";
            if (noUpperLmtOrders.Count > 0)
            {
                tips += PresenterHelper.GetLowerTips(noUpperLmtOrders) + "当前未涨停，";
            }
            if (noLowerLmtOrders.Count > 0)
            {
                tips += PresenterHelper.GetLowerTips(noLowerLmtOrders) + "当前未跌停，";
            }
            if (!string.IsNullOrEmpty(tips) && MessageBox.Show(tips + "确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            if (satisfiedCondOrders.Count > 0 && MessageBox.Show(PresenterHelper.GetLowerTips(satisfiedCondOrders) +
                "当前已满足触发条件，运行条件单可能会立即触发，确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            for (int i = 0; i < createdCondOrderDatas.Count; i++)
            {
                // EndTime is read as HHmmss, so a parsed value carries today's date. For example,
                // "143000" checked at 15:00 counts as expired. If parsing fails, endTime stays
                // DateTime.MinValue, so Now > endTime is true.
                DateTime.TryParseExact(createdCondOrderDatas[i].EndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var endTime);
                // The expiry prompt applies only to Sky conditions, and not to auto-debt orders or
                // ClosePriceUp triggers.
                if (DateTime.Now > endTime && createdCondOrderDatas[i].IsSkCond() && !createdCondOrderDatas[i].isSkAutoDebtOrder &&
                    createdCondOrderDatas[i].CondTriggerType != enumSKTypeXCondTriggerType.enumSKTypeXCondTrigger_ClosePriceUp)
                {
                    // 换日条件没有时间限制，这里不用判断条件单的开始时间或者结束时间
                    if (MessageBox.Show("存在条件单生效时间已过期，确认继续吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // A single Yes accepts every expired order, so the loop stops checking. No
                        // cancels the run.
                        break;
                    }
                    return;
                }
            }
            // Sending happens on a thread-pool task, so presenter calls run off the UI thread. The
            // flags are set only after every order has been handed over.
            Task.Run(() =>
            {
                createdCondOrderDatas.ForEach((x) =>
                {
                    // Auto-debt orders are passed to HandleAutoDebtOrder with the GT_Day option.
                    // The return skips the other branches and the pause below.
                    if (x.isSkAutoDebtOrder)
                    {
                        presenter.HandleAutoDebtOrder(x.AutoDebtData, BelsaRioOption.GT_Day);
                        return;
                    }

                    // GTTNode orders must pass CanRunning. BD_LJ_Treminated orders go through
                    // PlaceBDLJOrder with a wave field, and all other types go through
                    // InputConditionalOrder. Both calls carry the order's ServerId.
                    if (x.CondOrderService == CondOrderService.GTTNode)
                    {
                        if (!x.CanRunning(true))
                        {
                            return;
                        }
                        if (x.CondTriggerType == enumSKTypeXCondTriggerType.enumSKTypeXCondTrigger_BD_LJ_Treminated)
                        {
                            presenter.PlaceBDLJOrder(x.CreateWaveField(), x.ServerId);
                        }
                        else
                        {
                            presenter.InputConditionalOrder(x.CreateField(), x.ServerId);
                        }
                    }
                    else if (x.CondOrderService == CondOrderService.Sky || x.CondOrderService == CondOrderService.SkyUnion)
                    {
                        // Sky and SkyUnion orders are sent only when the matching Sky stock
                        // session for that server is initialised. Otherwise they are skipped
                        // without any message.
                        if (presenter.IsSKStockInit(x.CondOrderService == CondOrderService.SkyUnion, x.ServerId))
                        {
                            if (!x.CanRunning(true))
                            {
                                return;
                            }
                            presenter.InputConditionalOrder(x.CreateSkField(false));
                        }
                    }

                    // This 1 ms pause between sends is reached only by orders that did not return
                    // early.
                    Thread.Sleep(1);
                });
                condOrderChanged = true;
                dumpCondOrder = true;
            });
        }

        public void UpdateGBaksetSrc()
        {
            conditionalInputCtrl.UpdateGBaksetSrc();
        }

        private void lblDown_Click(object sender, EventArgs e)
        {
            var dataFormatDescribeForm = new DataFormatForm(2, AppAssetType.ZQ);
            dataFormatDescribeForm.ShowDialog();
        }

        private void ConditionalInputCtrl_OnCreateCondOrder(object sender, CondOrderCreateEventArgs e)
        {
            // An event with no input parameters creates nothing.
            if (e.InputParams == null)
            {
                return;
            }
            CreateCondOrder(e.InputParams);
        }

        private void CreateCondOrder(List<CondOrderInputParam> inputParams)
        {
            // Each parameter becomes a new order registered through UpdateCondOrder as
            // OPT_NewCondOrder. The list is persisted once, after all orders are added.
            inputParams.ForEach((x) =>
            {
                var condOrderData = new AppConditionalOrderData(x);
                UpdateCondOrder(condOrderData, SKOperationType.OPT_NewCondOrder);
            });
            DumpCondOrder();
        }

        public void DumpCondOrder()
        {
            // Saves every non-auto-debt order that is either created or has status "发送中". The
            // snapshot is also kept in condOrderTemp.
            this.condOrderTemp = condOrderSrc.Values.Where(x => !x.isSkAutoDebtOrder && (x.IsCreated() || "发送中".Equals(x.CondStatus))).ToList();
            presenter.DumpLocalCondOrder(condOrderTemp);
        }

        public void UpateErrorMsg(string prmKey, string errMsg)
        {
            // An empty key or an order not in condOrderSrc is ignored.
            if (string.IsNullOrEmpty(prmKey) || !condOrderSrc.ContainsKey(prmKey))
            {
                return;
            }

            // The error state is stored both as a status code and as its description text. The
            // message goes into EroStatus, and condOrderChanged flags the change.
            condOrderSrc[prmKey].UpdateCondStatus((char)SKCondOrder_Status.SKCondOrder_Err);
            condOrderSrc[prmKey].CondStatus = DescriptionHelper.GetEnumFieldDescription(SKCondOrder_Status.SKCondOrder_Err);
            condOrderSrc[prmKey].EroStatus = errMsg;
            condOrderChanged = true;
        }

        private void LoginStockSkywayV2()
        {
            // The V2 login is started only when the first stock login has succeeded and V2 is not
            // yet logged in. It runs on a background task.
            if (Global.SkV2StockLogined())
            {
                return;
            }
            if (!Global.SkStockLogined())
            {
                return;
            }

            Task.Run(() =>
            {
                LoginV2Presenter.Instance.loginStockSkywayV2();
            });
        }

        private void ConditionalInputCtrl_OnDirectionChanged(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null)
            {
                return;
            }
            // The direction counts as buy when the control's text contains "买".
            directionIsBuy = control.Text.Contains("买");
        }

        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
            // Each form may not exist yet, hence the null-conditional calls.
            conditionalInputCtrl?.UpdateMaxOrderVolume(data);
            priceCondFrm?.UpdateMaxOrderVolume(data);
            stopProfitFrm?.UpdateMaxOrderVolume(data);
            copyFrm?.UpdateMaxOrderVolume(data);
            limitCondFrm?.UpdateMaxOrderVolume(data);
        }

        private void BtnCopy_Click(object sender, EventArgs e)
        {
            // Only GTTNode orders can be reused. Orders from other services are filtered out
            // before the count and the confirmation.
            List<AppConditionalOrderData> condOrderDatas = GetSelectedCondOrders()?.FindAll(x => x.CondOrderService == CondOrderService.GTTNode);
            if (condOrderDatas == null || condOrderDatas.Count <= 0)
            {
                MessageBox.Show("请选择需要复用的条件单.");
                return;
            }
            if (MessageBox.Show(string.Format("确认复用{0}条条件单吗？", condOrderDatas.Count),
                "复用提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // The copy form is built or refreshed on the UI thread. An existing form is reused: it
            // receives the new orders and refreshes before being shown and activated.
            BeginInvoke(new Action(() =>
            {
                if (copyFrm == null)
                {
                    copyFrm = new ConditionalCaseForm(this, condOrderDatas);
                }
                else
                {
                    copyFrm.condOrderDatas = condOrderDatas;
                    copyFrm.RefreshData();
                }
                copyFrm.Show();
                copyFrm.Activate();
            }));
        }

        /// <summary>
        /// Turns HHmmss into colon-separated integers without zero padding. For example, "090501"
        /// becomes "9:5:1", while "235959" becomes "23:59:59".
        /// </summary>
        private string GetTimeByString(string timeString)
        {
            int hours = int.Parse(timeString.Substring(0, 2));
            int minutes = int.Parse(timeString.Substring(2, 2));
            int seconds = int.Parse(timeString.Substring(4, 2));
            return string.Format("{0}:{1}:{2}", hours, minutes, seconds);
        }

        public void UpdateSecuritySource()
        {
            conditionalInputCtrl.UpdateSecuritySource();
        }

        public void SetNodeColVisible()
        {
            // Node columns in the trade display control and the "节点号" column in both grids follow
            // Global.IsSTKMultiNode. A grid without that caption is left as it is.
            List<string> cols = new List<string>() { "LivingOrder", "Order", "Trade", "Position" };
            var nodeCol = condOrderMlgCtrl.gridView1.Columns.FirstOrDefault(m => m.Caption == "节点号");
            var sumnodeCol = condOrderMlgCtrl.gridView2.Columns.FirstOrDefault(m => m.Caption == "节点号");
            if (Global.IsSTKMultiNode)
            {
                this.stockTradeDataDspCtrl.SetNodeColumnVisible(cols, true);
                if (nodeCol != null)
                {
                    nodeCol.Visible = true;
                }
                if (sumnodeCol != null)
                {
                    sumnodeCol.Visible = true;
                }
            }
            else
            {
                this.stockTradeDataDspCtrl.SetNodeColumnVisible(cols, false);
                if (nodeCol != null)
                {
                    nodeCol.Visible = false;
                }
                if (sumnodeCol != null)
                {
                    sumnodeCol.Visible = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, before the
            // base control is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
