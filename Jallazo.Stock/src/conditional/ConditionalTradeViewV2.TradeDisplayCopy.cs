/*
 * Handles the user actions of the conditional-order screen: the button column of the
 * conditional-order grid and the position and living-order action buttons of the embedded trade
 * display control. Conditional-order buttons start, stop, edit, delete or copy an order, and
 * auto-debt orders take their own path through the presenter. Orders live in condOrderSrc keyed by
 * PrmKey. The condOrderChanged and dumpCondOrder flags record that the list changed, and
 * DumpCondOrder is called directly after edits and deletes. The ConditionalCaseForm dialogs opened
 * here all report new orders to ConditionalInputCtrl_OnCreateCondOrder, and IniStockTradeDspCtrl
 * must run first so the trade-display events reach their handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using Jallazo.Common.MetaData;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
namespace Jallazo.Stock.conditional {
  public partial class ConditionalTradeViewV2 : UserControl, IStockConditionalTradeView<StockConditionalTradePresenter> {

    /// <summary>
    /// The button's Tag picks the action. For auto-debt orders it is 0 start, 1 cancel, 2 update, 3
    /// delete; for other orders it is 0 start, 1 stop, 2 edit, 3 delete, 4 copy. Any exception,
    /// such as rows[0] when no row is selected, is only logged by the catch at the end.
    /// </summary>
    void CondOrderCancelBtnEdt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
      try {
        var rows = condOrderMlgCtrl.gridView1.GetSelectedRows();
        // Only the first selected row is acted on, even when several are selected.
        int handle = rows[0];
        var condOrder = condOrderMlgCtrl.gridView1.GetRow(handle) as AppConditionalOrderData;
        if (condOrder == null) {
          ShowMsgBox("无效的条件单.");
          return;
        }

        // Auto-debt orders are handled entirely by HandleAutoDebtOrder with a per-button option
        // code, and the return keeps them out of the general switch below.
        if (condOrder.isSkAutoDebtOrder) {
          switch ((int)e.Button.Tag) {
          case 0:
            // Only the start action checks initialisation, passing false.
            if (!presenter.IsSKStockInit(false)) {
              MessageBox.Show("交易没有初始化，请在数据初始化后运行！");

              return;
            }
            presenter.HandleAutoDebtOrder(condOrder.AutoDebtData, Jallazo.Common.BelsaRioOption.OPT_Start_GT);
            break;
          case 1:
            presenter.HandleAutoDebtOrder(condOrder.AutoDebtData, Jallazo.Common.BelsaRioOption.OPT_Cancel_GT);
            break;
          case 2: {
              // The repurchase bond is matched on the key "SecurityID.ExchangeIDStr", e.g.
              // security A on exchange B gives "A.B". If repurchaseBondSrc is null or nothing
              // matches, the dialog shows the bare SecurityID.
              var curRepo = repurchaseBondSrc?.Find(x => x.PrmKey == condOrder.SecurityID + "." + condOrder.ExchangeIDStr);
              var form = new UptAutoDebtOrderForm(condOrder.AutoDebtData, curRepo?.DisplayMember ?? condOrder.SecurityID, curRepo);
              if (form.ShowDialog() != DialogResult.OK) {
                return;
              }
              // The edited copy from the dialog is sent, not the row's original AutoDebtData.
              presenter.HandleAutoDebtOrder(form.NewAutoDebtData, Jallazo.Common.BelsaRioOption.OPT_Update_GT);
              break;
            }
          case 3:
            // Differing start and end dates mark a multi-day order, so the prompt shows the date
            // range before deleting.
            if (condOrder.AutoDebtData.szStartDate != condOrder.AutoDebtData.szEndDate) {
              // 确认删除跨日条件单
              if (MessageBox.Show("确认删除跨日条件单：(" + condOrder.AutoDebtData.szStartDate + "-" + condOrder.AutoDebtData.szEndDate + ")吗？",
                                  "删除提示",
                                  MessageBoxButtons.YesNo) != DialogResult.Yes) {
                return;
              }
            } else {
              if (MessageBox.Show("确认删除吗？",
                                  "删除提示",
                                  MessageBoxButtons.YesNo) != DialogResult.Yes) {
                return;
              }
            }
            presenter.HandleAutoDebtOrder(condOrder.AutoDebtData, Jallazo.Common.BelsaRioOption.OPT_Delete_GT);
            break;
          }
          return;
        }
        switch ((int)e.Button.Tag) {
        case 0:
          // The single-order volume limit is checked only for orders where IsSkCond is false.
          if (!condOrder.IsSkCond()) {
            if (presenter.IsOverMaxLimitOrderVolume(condOrder)) {
              if (MessageBox.Show(condOrder.SecurityName + "的委托数量超出单笔委托上限，可能导致触发时委托失败。确认要继续么？", "提示",
                                  MessageBoxButtons.YesNo) != DialogResult.Yes) {
                return;
              }
            }
          }

          // Limit-trigger orders warn when the cached last price is not at the matching limit: the
          // upper limit for CTT_LIMIT_UP_OPEN, the lower limit for the other limit types. Because
          // of the short-circuit, the prompt appears only when the prices differ, and with no
          // cached market there is no warning.
          if (CondOrderHelper.IsLimitCondTriggerType(condOrder.CondTriggerType)) {
            var cur = PresenterHelper.FindCacheMarket(condOrder.SecurityID, condOrder.ExchangeIDStr, true);
            if (cur != null) {
              if (condOrder.CondTriggerType == CondTriggerType.CTT_LIMIT_UP_OPEN) {
                if (cur.LastPrice != cur.UpperLmtPrice && MessageBox.Show(condOrder.SecurityName + "当前未涨停，确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                  return;
                }
              } else {
                if (cur.LastPrice != cur.LowerLmtPrice && MessageBox.Show(condOrder.SecurityName + "当前未跌停，确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                  return;
                }
              }
            }
          }

          // This prompt is independent of the limit check above, so one order can raise both
          // prompts before it starts.
          if (presenter.IsCurMarketSatisfiedCondition(condOrder)) {
            if (MessageBox.Show("当前已满足触发条件，运行条件单可能会立即触发，确定继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) {
              return;
            }
          }

          // The order service selects how the request is built. TSystem uses CreateField, or a
          // wave field for bound-break orders. TNormal and Stock use CreateSkField after an init
          // check and an expiry prompt.
          switch (condOrder.CondOrderService) {
          case CondOrderService.TSystem: {
              if (!condOrder.CanRunning(true)) {
                return;
              }
              if (condOrder.CondTriggerType == CondTriggerType.CTT_BOUND_BREAK) {
                presenter.PlaceBDLJOrder(condOrder.CreateWaveField());
              } else {
                var inputCondField = condOrder.CreateField(false, CondOrderFunc.Search | CondOrderFunc.Running);
                presenter.InputConditionalOrder(inputCondField);
              }
            }
            break;
          case CondOrderService.TNormal:
          case CondOrderService.Stock:
            // The init check passes true only for the Stock service and false for TNormal.
            if (!presenter.IsSKStockInit(condOrder.CondOrderService == CondOrderService.Stock)) {
              MessageBox.Show("交易没有初始化，请在数据初始化后运行！");

              return;
            }
            DateTime outDateTime;
            // TryParseExact with "HHmmss" puts the time on today's date. For example, EndTime
            // "150000" gives today 15:00, so starting at 15:30 prompts. On a parse failure
            // outDateTime stays DateTime.MinValue, Now is later, and the prompt shows. CTT_OPEN
            // orders skip the prompt.
            DateTime.TryParseExact(condOrder.EndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out outDateTime);
            if (DateTime.Now > outDateTime && condOrder.CondTriggerType != CondTriggerType.CTT_OPEN) {
              if (MessageBox.Show("生效时间已过期，确认继续吗？",
                                  "提示",
                                  MessageBoxButtons.YesNo) != DialogResult.Yes) {
                return;
              }
            }
            if (!condOrder.CanRunning(true)) {
              return;
            }

            var skInputCondField = condOrder.CreateSkField(false, CondOrderFunc.Search | CondOrderFunc.Running);
            presenter.InputConditionalOrder(skInputCondField);           
            break;
          }
          // Start only raises dumpCondOrder instead of calling DumpCondOrder, unlike edit and
          // delete below.
          condOrderChanged = true;
          dumpCondOrder = true;
          break;
        case 1://停止
          // When a child order exists, the child and the parent are each cancelled only if
          // CanBeCancel allows it. Without a child, the parent is cancelled with no such check.
          if (condOrder.childCondintialOrderData != null) {
            if (condOrder.childCondintialOrderData.CanBeCancel()) {
              presenter.CancelConditionalOrder(condOrder.childCondintialOrderData);
            }
            if (condOrder.CanBeCancel()) {
              presenter.CancelConditionalOrder(condOrder);
            }
          } else {
            presenter.CancelConditionalOrder(condOrder);
          }

          break;
        case 2:
          // Changes apply only when the dialog returns Yes. Each IsAnChecked group copies settings
          // onto the order in this order, so later groups overwrite earlier writes to the same
          // field. For example, dCondPrice can be set by A1, A2, A4 and A5, and RelativeParam by
          // A2, A3 and A6.
          var form = new ModifySingleCondSettingForm(condOrder, false);
          if (form.ShowDialog() == DialogResult.Yes) {
            var setting = form.CondSetting;
            if (setting.IsA1Checked) {
              condOrder.dCondPrice = setting.TriggerPrice;
            }
            if (setting.IsA2Checked) {
              // The trigger price type is kept for bond-yield-percent and limit-trigger orders,
              // while the base price type is always taken.
              if (condOrder.CondTriggerType != CondTriggerType.CTT_Bond_Yield_Percent && !CondOrderHelper.IsLimitCondTriggerType(condOrder.CondTriggerType)) {
                condOrder.cCondType = (char)setting.TriggerPriceType;
              }
              condOrder.cCondBasePriceType = (char)setting.BasePriceType;
              // Volume and limit triggers store the trigger volume as text in RelativeParam, while
              // other types take Rate and TriggerPrice.
              if (condOrder.CondTriggerType == CondTriggerType.CTT_VOL || CondOrderHelper.IsLimitCondTriggerType(condOrder.CondTriggerType)) {
                condOrder.RelativeParam = setting.TriggerVolume.ToString();
              } else {
                condOrder.Rate = setting.Rate;
                condOrder.dCondPrice = setting.TriggerPrice;
              }
            }
            if (setting.IsA3Checked) {
              condOrder.RelativeParam = setting.TriggerTime;
            }
            if (setting.IsA4Checked) {
              // For Sk orders with CTT_F_PRICE or CTT_F_PRICE_REL, A4 and A5 swap targets.
              // TriggerPrice goes to AppendConditionPrice and TriggerPrice2 to dCondPrice, the
              // reverse of all other orders.
              if (condOrder.IsSkCond()) {
                if (condOrder.CondTriggerType == CondTriggerType.CTT_F_PRICE || condOrder.CondTriggerType == CondTriggerType.CTT_F_PRICE_REL) {
                  condOrder.AppendConditionPrice = setting.TriggerPrice;
                } else {
                  condOrder.dCondPrice = setting.TriggerPrice;
                }
              } else {
                condOrder.dCondPrice = setting.TriggerPrice;
              }
            }
            if (setting.IsA5Checked) {
              if (condOrder.IsSkCond()) {
                if (condOrder.CondTriggerType == CondTriggerType.CTT_F_PRICE || condOrder.CondTriggerType == CondTriggerType.CTT_F_PRICE_REL) {
                  condOrder.dCondPrice = setting.TriggerPrice2;
                } else {
                  condOrder.AppendConditionPrice = setting.TriggerPrice2;
                }
              } else {
                condOrder.AppendConditionPrice = setting.TriggerPrice2;
              }
            }
            if (setting.IsA6Checked) {
              condOrder.RelativeParam = setting.ReboundTick.ToString();
            }
            // A7 and A8 each keep iVolume and Order_Volume equal. A8 runs second, so its volume
            // wins when both are checked.
            if (setting.IsA7Checked) {
              condOrder.Order_Price = setting.WaveOrderPrice;
              condOrder.Order_Volume = setting.WaveOrderVolume;
              condOrder.iVolume = condOrder.Order_Volume;
            }
            if (setting.IsA8Checked) {
              condOrder.AppendConditionPrice = setting.WaveCondPrice;
              condOrder.iVolume = setting.WaveCondVolume;
              condOrder.Order_Volume = condOrder.iVolume;
            }
            if (setting.IsA9Checked) {
              condOrder.Order_Direction = setting.WaveOrderDirection;
              condOrder.cDirection = setting.WaveCondDirection;
              // WaveCondDirection '0' maps to AppendContingentCondition '5', and any other
              // direction maps to '4'.
              if (setting.WaveCondDirection == '0') {
                condOrder.AppendContingentCondition = '5';
              } else {
                condOrder.AppendContingentCondition = '4';
              }

            }
            if (setting.IsA10Checked) {
              condOrder.StartTime = setting.StartTime;
              condOrder.EndTime = setting.EndTime;
            }

            if (setting.IsB1Checked) {
              // OrderPrice is cleared so the order price comes from the price type, limit price
              // and ticks set below.
              condOrder.OrderPrice = string.Empty;
              condOrder.cOrderPriceType = setting.OrderPriceType;
              condOrder.cTimeCondition = setting.TimeCondition;
              condOrder.cVolumeCondition = setting.VolumeCondition;
              condOrder.cTrgOrderPriceType = (char)setting.TrgOrderPriceType;
              condOrder.dPrice = setting.LimitPrice;
              condOrder.PriceTicks = setting.PriceTicks;
            }
            if (setting.IsB2Checked) {
              condOrder.cDirection = setting.Direction;
            }
            if (setting.IsB3Checked) {
              condOrder.iVolume = setting.Volume;
            }
            // After the fields change, the trigger-order list is rebuilt from the updated order:
            // one initial order, plus a second one for bound-break orders.
            condOrder.Refresh();
            condOrder.TriggerOrders.Clear();
            condOrder.TriggerOrders.Add(CreateInitCondTriggerOrder(condOrder));
            if (condOrder.CondTriggerType == CondTriggerType.CTT_BOUND_BREAK) {
              condOrder.TriggerOrders.Add(CreateBoDuanLaoJinInitOrder(condOrder));
            }
            condOrderChanged = true;
            DumpCondOrder();
          }
          break;
        case 3:
          if (MessageBox.Show("确认删除吗？",
                              "删除提示",
                              MessageBoxButtons.YesNo) != DialogResult.Yes) {
            return;
          }

          // Delete removes the order only from the local condOrderSrc, with no presenter call, and
          // then persists the list.
          condOrderSrc.Remove(condOrder.PrmKey);
          condOrderChanged = true;
          DumpCondOrder();
          break;
        case 4:
          var type = condOrder.GetCondOrderType();

          // The copy dialog is seeded with the selected order as a template, its service and its
          // trigger type. Orders it creates go through the same handler as new input.
          copyFrm = new ConditionalCaseForm(presenter, type, DescriptionHelper.GetEnumFieldDescription(type), condOrder.CondOrderService, CondOrderFunc.Search | CondOrderFunc.Running, null, condOrder, 1, condOrder.CondTriggerType);
          copyFrm.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
          copyFrm.ShowDialog();
          break;
        }
      } catch (Exception ex) {
        TraceHelper.Default.Error("股票条件单操作异常：" + ex);
      }
    }

    /// <summary>
    /// Configures the embedded trade display and subscribes this view to its events. The
    /// living-order page is focused, the conditional page is disabled, and the position grid gets
    /// its per-row action buttons.
    /// </summary>
    void IniStockTradeDspCtrl() {
      stockTradeDataDspCtrl.EnableTradeActionColumn = false;
      stockTradeDataDspCtrl.EnablePositionActionColumn = true;
      stockTradeDataDspCtrl.EnableLivingOrderActionColumn = true;
      stockTradeDataDspCtrl.InitGui(AutoTradeType.STOCK_TRADE);
      stockTradeDataDspCtrl.livingOrderDisplayControl.InitLivingOrderGrid();
      stockTradeDataDspCtrl.SetDataPageFocus(TradeDataDisplayPageType.PAGE_LIVING_ORDER);
      stockTradeDataDspCtrl.EnableDataPage(TradeDataDisplayPageType.PAGE_STOCK_CONDITIONAL, false);
      stockTradeDataDspCtrl.SetPositionActVsb(false);
      stockTradeDataDspCtrl.SetPositionSltColVsb(false);
      stockTradeDataDspCtrl.SetFlashBack(true);

      stockTradeDataDspCtrl.OnStockPositionActionClicked += StockTradeDataDspCtrl_OnStockPositionActionClicked;
      // Turns on the "条件单" check on the order and trade pages; its clicks arrive at
      // StockTradeDataDspCtrl_OnAllOrderAndTradeCheckClicked.
      stockTradeDataDspCtrl.UseAllOrderAndTradeCheck(true, "条件单");
      stockTradeDataDspCtrl.OnAllOrderAndTradeCheckClicked += StockTradeDataDspCtrl_OnAllOrderAndTradeCheckClicked;
      XtraGridHelper.InitAppGridViewGUI(stockTradeDataDspCtrl.livingOrderDisplayControl.gridViewLivingOrder);
      XtraGridHelper.InitAppGridViewGUI(stockTradeDataDspCtrl.gridViewOrder);
      XtraGridHelper.InitAppGridViewGUI(stockTradeDataDspCtrl.gridViewTrade);
      XtraGridHelper.InitAppGridViewGUI(stockTradeDataDspCtrl.gridViewPosition);
      stockTradeDataDspCtrl.OnLivingOrderActionButtonClicked += StockTradeDataDspCtrl_OnLivingOrderActionButtonClicked;
      stockTradeDataDspCtrl.gridViewPosition.CustomRowCellEdit += GridViewPosition_CustomRowCellEdit;
    }

    /// <summary>
    /// Chooses the "操作" cell's button per position row: limit-up, then limit-down, then the
    /// directionIsBuy field decides between price-condition and stop-profit. Exceptions are
    /// swallowed, so a row that is not AppCommonPositionData keeps its default editor.
    /// </summary>
    void GridViewPosition_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) {
      if (e.Column.Caption == "操作") {
        try {
          AppCommonPositionData posData = stockTradeDataDspCtrl.gridViewPosition.GetRow(e.RowHandle) as AppCommonPositionData;
          if (posData.IsLimitUp()) {
            e.RepositoryItem = stockTradeDataDspCtrl.repositoryItemButtonLimitUp;
          } else if (posData.IsLimitDown()) {
            e.RepositoryItem = stockTradeDataDspCtrl.repositoryItemButtonLimitDown;
          } else {
            if (directionIsBuy) {
              e.RepositoryItem = stockTradeDataDspCtrl.repositoryItemButtonPriceCond;
            } else {
              e.RepositoryItem = stockTradeDataDspCtrl.repositoryItemButtonStopProfit;
            }
          }
        } catch {
        }
      }
    }

    void StockTradeDataDspCtrl_OnAllOrderAndTradeCheckClicked(object sender, int e) {
      // Even indexes hold true and odd ones false, so the flag becomes the negation. For example,
      // e = 1 gives state[1] = false, Is_showCdOrdersOnly becomes true, and the orders reload.
      // Values 0–1 drive orders, 2–3 drive trades, and anything else is ignored.
      bool[] state = { true, false, true, false };
      if (e == 0 || e == 1) {
        presenter.Is_showCdOrdersOnly = !state[e];
        stockTradeDataDspCtrl.RefreshOrdersAtOnce(presenter.LoadOrders());
      } else if (e == 2 || e == 3) {
        presenter.Is_showCdTradesOnly = !state[e];
        stockTradeDataDspCtrl.RefreshTradesAtOnce(presenter.LoadTrades());
      }
    }

    /// <summary>
    /// The tag picks a form prefilled from the clicked position: 0 wave, 2 stop-profit, 3 price
    /// condition, 4 limit-up, 5 limit-down. Tag 1 and any other value open nothing.
    /// </summary>
    void StockTradeDataDspCtrl_OnStockPositionActionClicked(object sender, StockPositionActionEventArgs e) {
      var tag = e.Tag;
      switch (tag) {
      case 0:
        // The wave form always uses the TSystem service, whereas the other forms take the service
        // currently selected in conditionalInputCtrl.
        waveFrm = new ConditionalCaseForm(presenter, CondOrderType.CondOrderWave, btnWave.Text, CondOrderService.TSystem, CondOrderFunc.Search | CondOrderFunc.Running, e.data);
        waveFrm.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
        waveFrm.ShowDialog();
        return;
      case 2:
        stopProfitFrm = new ConditionalCaseForm(presenter, CondOrderType.CondOrderStopProfit, btnStopProfit.Text, conditionalInputCtrl.CondOrderService, CondOrderFunc.Search | CondOrderFunc.Running, e.data);
        stopProfitFrm.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
        stopProfitFrm.ShowDialog();
        return;
      case 3:
        priceCondFrm = new ConditionalCaseForm(presenter, CondOrderType.CondOrderPriceTrigger, btnPriceCond.Text, conditionalInputCtrl.CondOrderService, CondOrderFunc.Search | CondOrderFunc.Running, e.data);
        priceCondFrm.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
        priceCondFrm.ShowDialog();
        return;
      case 4:
        // The limit-up template starts from the position's upper limit price and its whole
        // available position. The lower-limit case below mirrors it.
        var upperLimitData = new AppConditionalOrderData() {
          IsCopyPart = true,
          dCondPrice = e.data.UpperLimitPrice,
          iVolume = e.data.AvailablePosition,
          CondTriggerType = CondTriggerType.CTT_LIMIT_UP_OPEN,
          RelativeParam = "10000"
        };
        limitCondFrm = new ConditionalCaseForm(presenter, CondOrderType.CondOrderLimitTrigger, btnLimitCond.Text, conditionalInputCtrl.CondOrderService, CondOrderFunc.Search | CondOrderFunc.Running, e.data, upperLimitData, 1, CondTriggerType.CTT_LIMIT_UP_OPEN);
        limitCondFrm.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
        limitCondFrm.ShowDialog();
        return;
      case 5:
        var lowerLimitData = new AppConditionalOrderData() {
          IsCopyPart = true,
          dCondPrice = e.data.LowerLimitPrice,
          iVolume = e.data.AvailablePosition,
          CondTriggerType = CondTriggerType.CTT_LIMIT_DOWN_OPEN,
          RelativeParam = "10000"
        };
        limitCondFrm = new ConditionalCaseForm(presenter, CondOrderType.CondOrderLimitTrigger, btnLimitCond.Text, conditionalInputCtrl.CondOrderService, CondOrderFunc.Search | CondOrderFunc.Running, e.data, lowerLimitData, 1, CondTriggerType.CTT_LIMIT_DOWN_OPEN);
        limitCondFrm.OnCreateCondOrder += ConditionalInputCtrl_OnCreateCondOrder;
        limitCondFrm.ShowDialog();
        return;
      case 1:
        return;
      }
    }

    /// <summary>
    /// The tag picks the action on a living order: 0 cancel, 1 replace, 2 take at market. A target
    /// that is not AppToraOrderData only shows a message.
    /// </summary>
    void StockTradeDataDspCtrl_OnLivingOrderActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e) {
      var tag = (int)e.Tag;
      AppToraOrderData order = null;
      try {
        order = e.Target as AppToraOrderData;
      } catch {
      }

      if (order == null) {
        MessageBox.Show("无效的委托");
        return;
      }
      switch (tag) {
      case 0:
        DialogResult dr = System.Windows.Forms.DialogResult.Yes;
        // dr starts as Yes, so when the CancleConfim setting is off the cancel goes ahead without
        // asking.
        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim) {
          dr = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", order.SecurityName, order.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
        }
        if (dr == System.Windows.Forms.DialogResult.Yes) {
          if (order.Cancellable()) {
            OrderInsertTemplatePresenter.Default.RequestOrderCancel(order);
          } else {
            MessageBox.Show("该委托当前状态不允许撤单");
          }
        }
        break;
      case 1:
        // Replace needs the investor's asset data for the form. Without it, the form is not
        // opened.
        var askacct = presenter.LoadAssetByInverstorId(order.InvestorID);
        if (askacct == null) {
          MessageBox.Show("未找到对应客户资金");
          return;
        }
        var xtorf = new XtraToraReplaceForm(order, askacct, ToraReOrderType.ReOrder);
        xtorf.ShowDialog();
        break;
      case 2:
        // Any non-empty returned text is shown to the user.
        var tookReason = PresenterHelper.StockOrderTradeByMarket(order);
        if (!string.IsNullOrEmpty(tookReason)) {
          MessageBox.Show(tookReason);
        }
        break;
      }
    }

    void TpConditionalInput_SelectedPageIndexChanged(object sender, EventArgs e) {
      updateConditionalInputCase();
    }

    /// <summary>
    /// One shared conditionalInputCtrl moves to the selected tab. Clearing every page first
    /// detaches it from the previous one, and page index 1 switches it into basket mode.
    /// </summary>
    void updateConditionalInputCase() {
      tabControl.TabPages.ToList().ForEach(x => x.Controls.Clear());
      tabControl.SelectedTabPage.Controls.Add(conditionalInputCtrl);
      conditionalInputCtrl.IsBasket = tabControl.SelectedTabPageIndex == 1;
    }

    /// <summary>
    /// Runs the delegate on the control's UI thread. Invoke blocks the calling thread until the
    /// delegate finishes.
    /// </summary>
    void updateGuiByInvoke(MethodInvoker mi) {
      if (this.InvokeRequired) {
        this.Invoke(mi);
      } else {
        mi();
      }
    }




    /// <summary>
    /// Goes through updateGuiByInvoke, so it can be called from non-UI threads such as presenter
    /// callbacks.
    /// </summary>
    public void ShowMsgBox(string msg) {
      MethodInvoker mi = () => {
        MessageBox.Show(msg);
      };

      updateGuiByInvoke(mi);
    }

    /// <summary>
    /// Inserts or replaces orders in condOrderSrc by PrmKey, so a later duplicate key overwrites an
    /// earlier one and a null list does nothing. It only flags the change and does not call
    /// DumpCondOrder.
    /// </summary>
    public void UpdateUserDefCondOrder(List<AppConditionalOrderData> orderDatList) {
      if (orderDatList == null) {
        return;
      }
      orderDatList.ForEach(x => condOrderSrc[x.PrmKey] = x);
      condOrderChanged = true;
    }
  }
}
