/*
 * Turns clicks on conditional-order rows and on the embedded stock trade display into presenter
 * calls, dialogs and local edits. A row button's integer Tag picks the action: auto-debt rows
 * start, stop, change or delete through HandleAutoDebtOrder, and other rows run, cancel, modify,
 * delete or copy. IniStockTradeDspCtrl configures stockTradeDataDspCtrl and subscribes this
 * class's handlers to its position, living-order, check-toggle and cell-editor events, so none of
 * those handlers fire until it has run. Position actions and copy open ConditionalCaseForm
 * dialogs, and orders they create come back through ConditionalInputCtrl_OnCreateCondOrder. Edits
 * to the shared condOrderSrc set condOrderChanged, and either call DumpCondOrder or set
 * dumpCondOrder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using Jallazo.BizAdapter;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Mask;
using Jallazo.Common.Utility;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalTradeViewV2 : UserControl, IStockConditionalTradeView<StockConditionalTradePresenter>
    {
        /// <summary>
        /// Acts only on the first selected row of condOrderMlgCtrl.gridView1. With no selection,
        /// indexing [0] throws, and the catch at the end logs it like any other exception, so the
        /// user sees no message. Auto-debt rows use tags 0–3, other rows use tags 0–4, and any
        /// other tag value does nothing.
        /// </summary>
        private void CondOrderCancelBtnEdt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                int index = condOrderMlgCtrl.gridView1.GetSelectedRows()[0];
                var condOrder = (AppConditionalOrderData)condOrderMlgCtrl.gridView1.GetRow(index);
                // A null row shows the message and returns before any presenter call or flag
                // change.
                if (condOrder == null)
                {
                    ShowMsgBox("无效的条件单.");
                    return;
                }

                // Auto-debt orders always end at the return after this switch, so they never reach
                // the general run/cancel/modify switch below.
                if (condOrder.isSkAutoDebtOrder)
                {
                    switch ((int)(e.Button.Tag))
                    {
                        case 0://下单
                            {
                                // Here the first argument is false, while the CDS_SK run branch
                                // further down passes true. Starting is blocked until the check
                                // passes for this order's ServerId.
                                if (!presenter.IsSKStockInit(false, condOrder.ServerId))
                                {
                                    System.Windows.Forms.MessageBox.Show("策略服务没有初始化，请在数据初始化后运行！");
                                    return;
                                }
                                presenter.HandleAutoDebtOrder(condOrder.AutoDebtData, BelsaRioOption.GTTO_start);
                            }
                            break;
                        case 1:
                            {
                                presenter.HandleAutoDebtOrder(condOrder.AutoDebtData, BelsaRioOption.GTTO_stop);
                            }
                            break;
                        case 2:
                            {
                                // The lookup key is SecurityID, a dot, then ExchangeIDStr; for
                                // example "123" and "AB" give "123.AB". If repurchaseBondSrc is
                                // null or has no match, data is null and the dialog shows the bare
                                // SecurityID instead of DisplayMember.
                                AppRepurchaseBondData data = repurchaseBondSrc?.Find(x => x.PrmKey == condOrder.SecurityID + "." + condOrder.ExchangeIDStr);
                                UptAutoDebtOrderForm f = new UptAutoDebtOrderForm(condOrder.AutoDebtData, data != null ? data.DisplayMember : condOrder.SecurityID, data);
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    // Only an OK result sends the edited copy; any other result
                                    // leaves the order untouched.
                                    presenter.HandleAutoDebtOrder(f.NewAutoDebtData, BelsaRioOption.GTTO_change);
                                }
                            }
                            break;
                        case 3:
                            {
                                // Differing start and end date strings mark a multi-day order, so
                                // the prompt names both dates. Answering anything but Yes in
                                // either prompt returns without deleting.
                                if (condOrder.AutoDebtData.szStartDate != condOrder.AutoDebtData.szEndDate)
                                {
                                    if (System.Windows.Forms.MessageBox.Show($"确认删除跨日条件单：({condOrder.AutoDebtData.szStartDate}-{condOrder.AutoDebtData.szEndDate})吗？", "删除提示", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    if (System.Windows.Forms.MessageBox.Show("确认删除吗？", "删除提示", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                presenter.HandleAutoDebtOrder(condOrder.AutoDebtData, BelsaRioOption.GTTO_del);
                            }
                            break;
                    }
                    return;
                }

                switch ((int)(e.Button.Tag))
                {
                    case 0://下单
                        {
                            //AW-283 非策略单，做合理性校验
                            if (!condOrder.IsSkCond() && presenter.IsOverMaxLimitOrderVolume(condOrder))
                            {
                                // Declining here returns before the limit-price, trigger and
                                // service checks, so nothing is submitted and no flags change.
                                if (MessageBox.Show($"{condOrder.SecurityName}的委托数量超出单笔委托上限，可能导致触发时委托失败。确认要继续么？", "提示", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                                {
                                    return;
                                }
                            }

                            // Applies only to limit trigger types. If no cached market exists for
                            // the security, the warning is skipped and the run continues.
                            if (CondOrderHelper.IsLimitCondTriggerType(condOrder.CondTriggerType))
                            {
                                var cachedMarket = PresenterHelper.FindCacheMarket(condOrder.SecurityID, condOrder.ExchangeIDStr);
                                if (cachedMarket != null)
                                {
                                    // The two BuyCancelSealDanTingLow trigger types compare
                                    // LastPrice with UpperLmtPrice, and every other limit type
                                    // compares it with LowerLmtPrice. Because of the &&
                                    // short-circuit, the prompt appears only when the prices are
                                    // not exactly equal.
                                    if (condOrder.CondTriggerType == CondTriggerType.CTT_BuyCancelSealDanTingLow_and_Later || condOrder.CondTriggerType == CondTriggerType.CTT_BuyCancelSealDanTingLow_and_Prev)
                                    {
                                        if (cachedMarket.LastPrice != cachedMarket.UpperLmtPrice && MessageBox.Show($"{condOrder.SecurityName}当前未涨停，确认要继续么？", "提示", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        if (cachedMarket.LastPrice != cachedMarket.LowerLmtPrice && MessageBox.Show($"{condOrder.SecurityName}当前未跌停，确认要继续么？", "提示", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                }
                            }

                            //AW-497 当前满足触发条件给出提示.

                            if (presenter.IsCurMarketSatisfiedCondition(condOrder))
                            {
                                // IsCurMarketSatisfiedCondition reports the condition is already
                                // met, so running may fire at once. Declining stops before
                                // submission.
                                if (MessageBox.Show("当前已满足触发条件，运行条件单可能会立即触发，确定继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }

                            // Only CDS_ToraNative and CDS_SK are handled. Any other service value
                            // leaves the switch with nothing sent and neither flag set.
                            switch (condOrder.CondOrderService)
                            {
                                case CondOrderService.CDS_ToraNative:
                                    // If CanRunning(true) is false, the method returns without
                                    // submitting and without marking the order changed.
                                    if (!condOrder.CanRunning(true))
                                    {
                                        return;
                                    }
                                    // Wave orders go through PlaceBDLJOrder with CreateWaveField.
                                    // Every other trigger type goes through InputConditionalOrder
                                    // with CreateField.
                                    if (condOrder.CondTriggerType == CondTriggerType.CTT_Wave)
                                    {
                                        presenter.PlaceBDLJOrder(condOrder.CreateWaveField(), condOrder.ServerId);
                                    }
                                    else
                                    {
                                        // The risk flag stays RPC_Skip except for
                                        // CTT_MasterOrderHadTraded, which gets RPC_Quit.
                                        RiskParamCheckType riskCheckFlag = RiskParamCheckType.RPC_Skip;
                                        if (condOrder.CondTriggerType == CondTriggerType.CTT_MasterOrderHadTraded)
                                        {
                                            riskCheckFlag = RiskParamCheckType.RPC_Quit;
                                        }
                                        presenter.InputConditionalOrder(condOrder.CreateField(riskCheckFlag), condOrder.ServerId);
                                    }

                                    // Run sets the dumpCondOrder flag instead of calling
                                    // DumpCondOrder directly, unlike the modify and delete cases.
                                    condOrderChanged = true;
                                    dumpCondOrder = true;
                                    break;
                                case CondOrderService.CDS_SK:
                                    {
                                        // Inside this case the first argument always evaluates to
                                        // true.
                                        if (!presenter.IsSKStockInit((condOrder.CondOrderService == CondOrderService.CDS_SK), condOrder.ServerId))
                                        {
                                            System.Windows.Forms.MessageBox.Show("策略服务没有初始化，请在数据初始化后运行！");
                                            return;
                                        }

                                        DateTime expiredDate;
                                        // The return value is ignored. If parsing fails,
                                        // expiredDate stays DateTime.MinValue and the expiry
                                        // prompt always shows. With only HHmmss given, the date
                                        // part is today, so "145700" becomes today at 14:57:00 and
                                        // the prompt shows after that time.
                                        DateTime.TryParseExact(condOrder.EndTime, "HHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out expiredDate);
                                        // CTT_MasterOrderHadTraded orders skip the expiry prompt.
                                        if (DateTime.Now > expiredDate && condOrder.CondTriggerType != CondTriggerType.CTT_MasterOrderHadTraded)
                                        {
                                            if (System.Windows.Forms.MessageBox.Show("生效时间已过期，确认继续吗？", "提示", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                                            {
                                                return;
                                            }
                                        }
                                        if (!condOrder.CanRunning(true))
                                        {
                                            return;
                                        }

                                        // SK auto-debt triggers start through HandleAutoDebtOrder.
                                        // Other SK orders are sent with CreateSkField(RPC_Skip),
                                        // and no ServerId argument is passed, unlike the native
                                        // branch.
                                        if (condOrder.CondTriggerType == CondTriggerType.CTT_SKAutoDebt)
                                        {
                                            presenter.HandleAutoDebtOrder(condOrder.AutoDebtData, BelsaRioOption.GTTO_start);
                                        }
                                        else
                                        {
                                            presenter.InputConditionalOrder(condOrder.CreateSkField(RiskParamCheckType.RPC_Skip));
                                        }
                                        condOrderChanged = true;
                                        dumpCondOrder = true;
                                    }
                                    break;
                            }

                            break;
                        }
                    // With a child order, the child is cancelled first if CanBeCancel allows, then
                    // the parent only if its own CanBeCancel allows. Without a child, the parent
                    // is cancelled with no CanBeCancel check.
                    case 1://取消
                        {
                            if (condOrder.childCondintialOrderData != null)
                            {
                                if (condOrder.childCondintialOrderData.CanBeCancel())
                                {
                                    presenter.CancelConditionalOrder(condOrder.childCondintialOrderData);
                                }

                                if (condOrder.CanBeCancel())
                                {
                                    presenter.CancelConditionalOrder(condOrder);
                                }
                            }
                            else
                            {
                                presenter.CancelConditionalOrder(condOrder);
                            }
                        }
                        break;

                    case 2:
                        {
                            // Changes are applied only when the dialog returns DialogResult.Yes,
                            // not OK.
                            var modfiySettingFrm = new ModifySingleCondSettingForm(condOrder, false);
                            if (modfiySettingFrm.ShowDialog() == DialogResult.Yes)
                            {
                                // Each checked group writes its fields in order, and later groups
                                // overwrite earlier ones. dCondPrice can be set by A1, A2, A4 or
                                // A5, and RelativeParam by A2, A3 or A6. For example, with A3 and
                                // A6 both checked, RelativeParam ends as the ReboundTick text.
                                var condSetting = modfiySettingFrm.CondSetting;

                                if (condSetting.IsA1Checked)
                                {
                                    condOrder.dCondPrice = condSetting.TriggerPrice;
                                }

                                if (condSetting.IsA2Checked)
                                {
                                    // The trigger price type changes only when the type is neither
                                    // CTT_MasterOrderHadTraded nor a limit trigger type. The base
                                    // price type is always overwritten when A2 is checked.
                                    if (condOrder.CondTriggerType != CondTriggerType.CTT_MasterOrderHadTraded)
                                    {
                                        if (!CondOrderHelper.IsLimitCondTriggerType(condOrder.CondTriggerType))
                                        {
                                            condOrder.cCondType = (char)(condSetting.TriggerPriceType);
                                        }
                                    }
                                    condOrder.cCondBasePriceType = (char)(condSetting.BasePriceType);
                                    // Master-order-cancel and limit types keep TriggerVolume as
                                    // text in RelativeParam. All other types take Rate and
                                    // TriggerPrice instead.
                                    if (condOrder.CondTriggerType == CondTriggerType.CTT_MasterOrderCancel || CondOrderHelper.IsLimitCondTriggerType(condOrder.CondTriggerType))
                                    {
                                        condOrder.RelativeParam = condSetting.TriggerVolume.ToString();
                                    }
                                    else
                                    {
                                        condOrder.Rate = condSetting.Rate;
                                        condOrder.dCondPrice = condSetting.TriggerPrice;
                                    }
                                }

                                if (condSetting.IsA3Checked)
                                {
                                    condOrder.RelativeParam = condSetting.TriggerTime;
                                }
                                if (condSetting.IsA4Checked)
                                {
                                    // For SK calc-price trigger types, A4 and A5 write to swapped
                                    // fields: A4's TriggerPrice goes to AppendConditionPrice and
                                    // A5's TriggerPrice2 goes to dCondPrice. Every other order
                                    // gets the reverse.
                                    if (condOrder.IsSkCond() && (condOrder.CondTriggerType == CondTriggerType.CTT_SKCalcPrice || condOrder.CondTriggerType == CondTriggerType.CTT_SKCalcPriceTrigSwForward))
                                    {
                                        condOrder.AppendConditionPrice = condSetting.TriggerPrice;
                                    }
                                    else
                                    {
                                        condOrder.dCondPrice = condSetting.TriggerPrice;
                                    }
                                }

                                if (condSetting.IsA5Checked)
                                {
                                    if (condOrder.IsSkCond() && (condOrder.CondTriggerType == CondTriggerType.CTT_SKCalcPrice || condOrder.CondTriggerType == CondTriggerType.CTT_SKCalcPriceTrigSwForward))
                                    {
                                        condOrder.dCondPrice = condSetting.TriggerPrice2;
                                    }
                                    else
                                    {
                                        condOrder.AppendConditionPrice = condSetting.TriggerPrice2;
                                    }
                                }

                                if (condSetting.IsA6Checked)
                                {
                                    condOrder.RelativeParam = condSetting.ReboundTick.ToString();
                                }

                                if (condSetting.IsA7Checked)
                                {
                                    // A7 copies Order_Volume into iVolume, and A8 copies iVolume
                                    // into Order_Volume. When both are checked, WaveCondVolume
                                    // ends up in both fields.
                                    condOrder.Order_Price = condSetting.WaveOrderPrice;
                                    condOrder.Order_Volume = condSetting.WaveOrderVolume;
                                    condOrder.iVolume = condOrder.Order_Volume;
                                }
                                if (condSetting.IsA8Checked)
                                {
                                    condOrder.AppendConditionPrice = condSetting.WaveCondPrice;
                                    condOrder.iVolume = condSetting.WaveCondVolume;
                                    condOrder.Order_Volume = condOrder.iVolume;
                                }

                                if (condSetting.IsA9Checked)
                                {
                                    condOrder.Order_Direction = condSetting.WaveOrderDirection;
                                    condOrder.cDirection = condSetting.WaveCondDirection;
                                    // Any direction other than '0' takes the sell branch.
                                    if (condSetting.WaveCondDirection == '0')
                                    {
                                        //买入-涨跌停有效
                                        condOrder.AppendContingentCondition = '5';
                                    }
                                    else
                                    {
                                        //卖出-涨跌停有效
                                        condOrder.AppendContingentCondition = '4';
                                    }
                                }

                                if (condSetting.IsA10Checked)
                                {
                                    condOrder.StartTime = condSetting.StartTime;
                                    condOrder.EndTime = condSetting.EndTime;
                                }

                                if (condSetting.IsB1Checked)
                                {
                                    // B1 blanks OrderPrice before the price type, time/volume
                                    // conditions, limit price and ticks are applied.
                                    condOrder.OrderPrice = string.Empty;
                                    condOrder.cOrderPriceType = condSetting.OrderPriceType;
                                    condOrder.cTimeCondition = condSetting.TimeCondition;
                                    condOrder.cVolumeCondition = condSetting.VolumeCondition;
                                    condOrder.cTrgOrderPriceType = (char)(condSetting.TrgOrderPriceType);
                                    condOrder.dPrice = condSetting.LimitPrice;
                                    condOrder.PriceTicks = condSetting.PriceTicks;
                                }
                                if (condSetting.IsB2Checked)
                                {
                                    condOrder.cDirection = condSetting.Direction;
                                }
                                if (condSetting.IsB3Checked)
                                {
                                    condOrder.iVolume = condSetting.Volume;
                                }

                                // TriggerOrders is cleared and rebuilt after Refresh. It holds one
                                // initial trigger order, plus a second for wave orders, so
                                // repeated edits don't pile up entries.
                                condOrder.Refresh();
                                condOrder.TriggerOrders.Clear();
                                condOrder.TriggerOrders.Add(CreateInitCondTriggerOrder(condOrder));

                                if (condOrder.CondTriggerType == CondTriggerType.CTT_Wave)
                                {
                                    condOrder.TriggerOrders.Add(CreateBoDuanLaoJinInitOrder(condOrder));
                                }

                                // Modify marks the order changed and persists at once through
                                // DumpCondOrder.
                                condOrderChanged = true;
                                DumpCondOrder();
                            }
                        }
                        break;

                    case 3://删除
                        // Only a Yes answer deletes.
                        if (System.Windows.Forms.MessageBox.Show("确认删除吗？", "删除提示", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                        {
                            return;
                        }
                        // The row is removed from condOrderSrc by PrmKey. No presenter call is
                        // made, so nothing is cancelled on a server here.
                        condOrderSrc.Remove(condOrder.PrmKey);

                        condOrderChanged = true;
                        DumpCondOrder();
                        break;

                    case 4://复制
                        {
                            // The selected order is the template, with show type 1 and its own
                            // trigger type. The form is kept in copyFrm, and each new form gets
                            // its own OnCreateCondOrder subscription.
                            var condOrderType = condOrder.GetCondOrderType();
                            copyFrm = new ConditionalCaseForm(presenter, condOrderType, DescriptionHelper.GetEnumFieldDescription(condOrderType), condOrder.CondOrderService, CondOrderFunc.COF_OpenAndClose, null, condOrder, 1, condOrder.CondTriggerType);
                            copyFrm.OnCreateCondOrder += new EventHandler<CondOrderCreateEventArgs>(ConditionalInputCtrl_OnCreateCondOrder);
                            copyFrm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every exception from the steps above ends here. It is logged, and the user sees
                // no message.
                TraceHelper.Default.Error("股票条件单操作异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs InitGui for AT_StockCondOrder before InitLivingOrderGrid. It focuses the order
        /// page, disables the option page and turns on the check toggles labelled with the given
        /// text.
        /// </summary>
        void IniStockTradeDspCtrl()
        {
            this.stockTradeDataDspCtrl.EnableTradeActionColumn = false;
            this.stockTradeDataDspCtrl.EnablePositionActionColumn = true;
            this.stockTradeDataDspCtrl.EnableLivingOrderActionColumn = true;
            this.stockTradeDataDspCtrl.InitGui(AutoTradeType.AT_StockCondOrder);
            this.stockTradeDataDspCtrl.livingOrderDisplayControl.InitLivingOrderGrid();

            this.stockTradeDataDspCtrl.SetDataPageFocus(TradeDataDisplayPageType.TDDPT_Order);
            this.stockTradeDataDspCtrl.EnableDataPage(TradeDataDisplayPageType.TDDPT_Option, false);
            this.stockTradeDataDspCtrl.SetPositionActVsb(false);
            this.stockTradeDataDspCtrl.SetPositionSltColVsb(false);
            this.stockTradeDataDspCtrl.SetFlashBack(true);
            // Every handler below is attached once per call, so calling this method a second time
            // would attach duplicate handlers.
            this.stockTradeDataDspCtrl.OnStockPositionActionClicked += StockTradeDataDspCtrl_OnStockPositionActionClicked;


            this.stockTradeDataDspCtrl.UseAllOrderAndTradeCheck(true, "条件单");
            this.stockTradeDataDspCtrl.OnAllOrderAndTradeCheckClicked += new EventHandler<int>(StockTradeDataDspCtrl_OnAllOrderAndTradeCheckClicked);

            // Applies the shared grid styling to the living-order, order, trade and position
            // views.
            XtraGridHelper.InitAppGridViewGUI(this.stockTradeDataDspCtrl.livingOrderDisplayControl.gridViewLivingOrder);
            XtraGridHelper.InitAppGridViewGUI(this.stockTradeDataDspCtrl.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(this.stockTradeDataDspCtrl.gridViewTrade);
            XtraGridHelper.InitAppGridViewGUI(this.stockTradeDataDspCtrl.gridViewPosition);

            this.stockTradeDataDspCtrl.OnLivingOrderActionButtonClicked += new EventHandler<LivingOrderDisplayActionClickedArgs>(StockTradeDataDspCtrl_OnLivingOrderActionButtonClicked);
            // This handler picks a button editor for each position row in the operation column.
            this.stockTradeDataDspCtrl.gridViewPosition.CustomRowCellEdit += new CustomRowCellEditEventHandler(GridViewPosition_CustomRowCellEdit); ;

            this.stockTradeDataDspCtrl.OnLivingOrderMouseDoubleClicked += StockTradeDataDspCtrl_OnLivingOrderMouseDoubleClicked;

        }
        /// <summary>
        /// Double-clicking a living order cancels it. A confirmation prompt appears only when the
        /// CancleConfim setting is on; otherwise result stays Yes and the cancel goes straight
        /// through if Cancellable allows.
        /// </summary>
        private void StockTradeDataDspCtrl_OnLivingOrderMouseDoubleClicked(object sender, AppToraOrderData order)
        {
            var result = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
            {
                result = System.Windows.Forms.MessageBox.Show($"{order.SecurityName}:{order.VolumeTotal},是否要撤单？", "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (result == DialogResult.Yes)
            {
                if (order.Cancellable())
                {
                    OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(order);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("该委托当前状态不允许撤单");
                }
            }
        }

        /// <summary>
        /// Matches the column by its caption text. Limit-up rows get the limit-up button and
        /// limit-down rows the limit-down button. Other rows get the price-condition button when
        /// directionIsBuy is set, or the stop-profit button when it is not. Any exception while
        /// reading the row is swallowed, and the cell keeps its current editor.
        /// </summary>
        private void GridViewPosition_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.Caption == "操作")
            {
                try
                {
                    var curData = (AppCommonPositionData)this.stockTradeDataDspCtrl.gridViewPosition.GetRow(e.RowHandle);

                    if (curData.IsLimitUp())
                    {
                        e.RepositoryItem = this.stockTradeDataDspCtrl.repositoryItemButtonLimitUp;
                    }
                    else if (curData.IsLimitDown())
                    {
                        e.RepositoryItem = this.stockTradeDataDspCtrl.repositoryItemButtonLimitDown;
                    }
                    else
                    {
                        if (directionIsBuy)
                        {
                            e.RepositoryItem = this.stockTradeDataDspCtrl.repositoryItemButtonPriceCond;
                        }
                        else
                        {
                            e.RepositoryItem = this.stockTradeDataDspCtrl.repositoryItemButtonStopProfit;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Indexes 0–1 toggle the order filter and 2–3 the trade filter. Since checkResult
        /// alternates true/false, the flag becomes !checkResult[e]: e=0 gives false, e=1 gives
        /// true, e=2 gives false and e=3 gives true. The grid is then reloaded from the presenter,
        /// and other indexes do nothing.
        /// </summary>
        void StockTradeDataDspCtrl_OnAllOrderAndTradeCheckClicked(object sender, int e)
            {
                bool[] checkResult = { true, false, true, false };

                if (e == 0 || e == 1)
                {
                    //当切换"只查看条件单委托"，刷新委托
                    presenter.Is_showCdOrdersOnly = !checkResult[e];
                    this.stockTradeDataDspCtrl.RefreshOrdersAtOnce(presenter.LoadOrders());
                }
                else if (e == 2 || e == 3)
                {
                    //当切换"只查看条件单成交"，刷新成交
                    presenter.Is_showCdTradesOnly = !checkResult[e];
                    this.stockTradeDataDspCtrl.RefreshTradesAtOnce(presenter.LoadTrades());
                }
            }
        /// <summary>
        /// Tag 0 opens a wave form fixed to CDS_ToraNative, and tag 1 does nothing. Tags 2–5 use
        /// the service currently chosen in conditionalInputCtrl. Every opened form sends created
        /// orders back through ConditionalInputCtrl_OnCreateCondOrder.
        /// </summary>
        void StockTradeDataDspCtrl_OnStockPositionActionClicked(object sender, StockPositionActionEventArgs e)
        {
            switch (e.Tag)
            {
                case 0://波段
                    waveFrm = new ConditionalCaseForm(this.presenter, CondOrderType.COT_Single, this.btnWave.Text ?? "", CondOrderService.CDS_ToraNative, CondOrderFunc.COF_OpenAndClose, e.data);
                    waveFrm.OnCreateCondOrder += new EventHandler<CondOrderCreateEventArgs>(ConditionalInputCtrl_OnCreateCondOrder);
                    waveFrm.ShowDialog();
                    break;
                case 1://自动化债
                    break;
                case 2://止盈
                    stopProfitFrm = new ConditionalCaseForm(this.presenter, CondOrderType.COT_SingleSP, this.btnStopProfit.Text ?? "", conditionalInputCtrl.CondOrderService, CondOrderFunc.COF_OpenAndClose, e.data);
                    stopProfitFrm.OnCreateCondOrder += new EventHandler<CondOrderCreateEventArgs>(ConditionalInputCtrl_OnCreateCondOrder);
                    stopProfitFrm.ShowDialog();
                    break;
                case 3://价格条件单
                    priceCondFrm = new ConditionalCaseForm(this.presenter, CondOrderType.COT_SinglePrice, this.btnPriceCond.Text ?? "", conditionalInputCtrl.CondOrderService, CondOrderFunc.COF_OpenAndClose, e.data);
                    priceCondFrm.OnCreateCondOrder += new EventHandler<CondOrderCreateEventArgs>(ConditionalInputCtrl_OnCreateCondOrder);
                    priceCondFrm.ShowDialog();
                    break;
                case 4://涨停撤板
                    {
                        // Prefills a template from the position: the upper limit price as
                        // condition price, available position as volume and the limit-up trigger
                        // type. It is passed with show type 1 so the form starts from these
                        // values.
                        AppConditionalOrderData condOrder = new AppConditionalOrderData()
                        {
                            IsCopyPart = true,
                            dCondPrice = e.data.UpperLimitPrice,
                            iVolume = e.data.AvailablePosition,
                            CondTriggerType = CondTriggerType.CTT_BuyCancelSealDanTingLow_and_Prev,
                            RelativeParam = "10000"
                        };
                        limitCondFrm = new ConditionalCaseForm(this.presenter, CondOrderType.COT_SingleLimit, this.btnLimitCond.Text ?? "", conditionalInputCtrl.CondOrderService, CondOrderFunc.COF_OpenAndClose, e.data, condOrder, pShowType: 1, pCondTriggerType: CondTriggerType.CTT_BuyCancelSealDanTingLow_and_Prev);
                        limitCondFrm.OnCreateCondOrder += new EventHandler<CondOrderCreateEventArgs>(ConditionalInputCtrl_OnCreateCondOrder);
                        limitCondFrm.ShowDialog();
                    }
                    break;
                case 5://跌停撤板
                    {
                        // Same template as the limit-up case, but with the lower limit price and
                        // the sell-side trigger type.
                        AppConditionalOrderData condOrder = new AppConditionalOrderData()
                        {
                            IsCopyPart = true,
                            dCondPrice = e.data.LowerLimitPrice,
                            iVolume = e.data.AvailablePosition,
                            CondTriggerType = CondTriggerType.CTT_SellCancelSealDanTingHigh_and_Prev,
                            RelativeParam = "10000"
                        };
                        limitCondFrm = new ConditionalCaseForm(this.presenter, CondOrderType.COT_SingleLimit, this.btnLimitCond.Text ?? "", conditionalInputCtrl.CondOrderService, CondOrderFunc.COF_OpenAndClose, e.data, condOrder, pShowType: 1, pCondTriggerType: CondTriggerType.CTT_SellCancelSealDanTingHigh_and_Prev);
                        limitCondFrm.OnCreateCondOrder += new EventHandler<CondOrderCreateEventArgs>(ConditionalInputCtrl_OnCreateCondOrder);
                        limitCondFrm.ShowDialog();
                    }
                    break;

            }
        }

        /// <summary>
        /// Tag 0 cancels, 1 modifies and 2 converts. If e.Target cannot be cast, the exception is
        /// swallowed, order stays null and the user gets the invalid-order message.
        /// </summary>
        void StockTradeDataDspCtrl_OnLivingOrderActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            int tag = (int)e.Tag;
            AppToraOrderData order = null;
            try
            {
                order = (AppToraOrderData)e.Target;
            }
            catch
            {
            }

            if (order == null)
            {
                System.Windows.Forms.MessageBox.Show("无效的委托");
                return;
            }

            switch (tag)
            {
                case 0://撤单
                    // Same confirmation rule as the double-click handler: a prompt appears only
                    // when CancleConfim is on, and only Cancellable orders are sent.
                    DialogResult result = DialogResult.Yes;
                    if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                    {
                        result = System.Windows.Forms.MessageBox.Show($"{order.SecurityName}:{order.VolumeTotal},是否要撤单？", "撤单", MessageBoxButtons.YesNo);
                    }
                    if (result == DialogResult.Yes)
                    {
                        if (order.Cancellable())
                        {
                            OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(order as AppToraOrderData);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("该委托当前状态不允许撤单");
                        }
                    }
                    break;
                case 1://改单
                    // Modify needs the investor's asset for the order's server. If none is found,
                    // a message is shown and no dialog opens.
                    var asset = presenter.LoadAssetByInverstorId(order.InvestorID, order.ServerId);
                    if (asset == null)
                    {
                        System.Windows.Forms.MessageBox.Show("未找到对应客户资金");
                        return;
                    }

                    XtraToraReplaceForm frm = new XtraToraReplaceForm(order as AppToraOrderData, asset, ToraReOrderType.TROT_Modify);
                    frm.ShowDialog();
                    break;
                case 2://转股票双向限价
                    // A null or empty message counts as success. Any other text is shown to the
                    // user.
                    string errMsg = PresenterHelper.StockOrderTradeByMarket(order as AppToraOrderData);

                    if (!string.IsNullOrEmpty(errMsg))
                    {
                        System.Windows.Forms.MessageBox.Show(errMsg);
                    }
                    break;
            }
        }


        /// <summary>
        /// Each tab change moves the shared input control onto the newly selected page.
        /// </summary>
        void TpConditionalInput_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            updateConditionalInputCase();
        }

        void updateConditionalInputCase()
        {
            //先把面板上的所有子面板清空.
            tabControl.TabPages.ToList().ForEach(x => x.Controls.Clear());
            // A single conditionalInputCtrl instance is reused, so it is re-hosted on the selected
            // page after every page is emptied.
            tabControl.SelectedTabPage.Controls.Add(conditionalInputCtrl);

            // Index 1 switches the input to basket mode. For example, index 0 gives false, index 1
            // gives true, and any other index gives false.
            conditionalInputCtrl.IsBasket = tabControl.SelectedTabPageIndex == 1;
        }

        /// <summary>
        /// Off the UI thread, Invoke runs the delegate on the UI thread and blocks the caller until
        /// it returns. On the UI thread it runs directly.
        /// </summary>
        void updateGuiByInvoke(MethodInvoker mi)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else
            {
                mi();
            }
        }

        /// <summary>
        /// Because Invoke is synchronous, a worker thread calling this waits until the user closes
        /// the box.
        /// </summary>
        public void ShowMsgBox(string msg)
        {
            MethodInvoker mi = () =>
            {
                System.Windows.Forms.MessageBox.Show(msg);
            };

            updateGuiByInvoke(mi);
        }

        /// <summary>
        /// Stores each order under its PrmKey through the indexer, so later entries with the same
        /// key replace earlier ones. A null list returns without setting condOrderChanged, and
        /// nothing here calls DumpCondOrder.
        /// </summary>
        public void UpdateUserDefCondOrder(List<AppConditionalOrderData> orderDatList)
        {
            if (orderDatList == null)
            {
                return;
            }

            orderDatList.ForEach(x => condOrderSrc[x.PrmKey] = x);
            condOrderChanged = true;
        }
    }
}
