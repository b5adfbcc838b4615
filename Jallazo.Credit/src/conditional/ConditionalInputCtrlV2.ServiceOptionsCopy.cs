/*
 * Part of the conditional-order input control that switches layout rows on and off and fills the
 * basket and policy combo boxes as the user changes the trigger type, condition case, order
 * service and basket mode. Selection handlers store the chosen enum in a mode property
 * (CondTrgType, StopProfitLossType, LimitCondType, PriceCondType, TgtOrderPolicyType) and then
 * call layout helpers, so later handlers read state that earlier ones left behind. Basket choices
 * come from three sources merged by name into basketSrc, and the combo box is rebuilt from it on
 * the UI thread. The basket manager is reached through a cross-DLL request whose reply triggers a
 * reload.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.MarketDataCore;
using Jallazo.Common.Logger;
using Jallazo.BizAdapter.Common;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Consts;
using Jallazo.Common.CrossDllMessage;
using Jallazo.BizAdapter;
using Jallazo.Framework;


namespace Jallazo.Credit.conditional
{
    /// <summary>
    /// 极星条件单相关Control
    /// </summary>
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        #region 显示及布局
        /// <summary>
        /// 显示数量触发相关控件
        /// </summary>
        private void ShowVolumeCondCtrl()
        {
            // Hides every price-, cross-, rebound-, dynamic- and time-trigger row, so only the
            // volume-trigger rows shown below remain in the condition area.
            lciTriggerPriceType.Visibility = LayoutVisibility.Never;
            lciCondPriceType.Visibility = LayoutVisibility.Never;
            lciTriggerPrice.Visibility = LayoutVisibility.Never;
            lciTriggerPriceText.Visibility = LayoutVisibility.Never;
            lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
            lciTriggerPriceTip.Visibility = LayoutVisibility.Never;
            lciSuffix.Visibility = LayoutVisibility.Never;
            lciCrossCondType.Visibility = LayoutVisibility.Never;
            lciCrossPrice.Visibility = LayoutVisibility.Never;
            lciCrossPriceUnit.Visibility = LayoutVisibility.Never;
            lciCrossPriceTip.Visibility = LayoutVisibility.Never;
            lciReboundCondType.Visibility = LayoutVisibility.Never;
            lciReboundPrice.Visibility = LayoutVisibility.Never;
            lciReboundPriceUnit.Visibility = LayoutVisibility.Never;
            lciReboundPriceTip.Visibility = LayoutVisibility.Never;
            lciDynamicCondType.Visibility = LayoutVisibility.Never;
            lciReboundTick.Visibility = LayoutVisibility.Never;
            lciReboundTickUnit.Visibility = LayoutVisibility.Never;
            lciTriggerTime.Visibility = LayoutVisibility.Never;
            // The queue amount row exists only for single-security orders; in basket mode it stays
            // hidden.
            lciQueAmount.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
            lciMonitorPrice.Visibility = LayoutVisibility.Always;
            lciMonitorPriceTip.Visibility = LayoutVisibility.Always;
            lciVolumeTrgCond.Visibility = LayoutVisibility.Always;
            lciVolumeTrgUnit.Visibility = LayoutVisibility.Always;
            lciVolumeTrgCondTip.Visibility = LayoutVisibility.Always;

            // The close variant of the queue-volume limit uses a single volume condition, so the
            // second condition row is shown for every other case that reaches this method.
            if (CondCase == CondTriggerType.CondTrigger_Limit_QueVol_Close)
            {
                lciVolumeTrgCond2.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lciVolumeTrgCond2.Visibility = LayoutVisibility.Always;
            }
            lciQueVolume.Visibility = LayoutVisibility.Always;
            // The trigger rows are reused for volume input, so their captions and the unit label
            // are rewritten here.
            lciTriggerPriceType.Text = "   触发数量";
            lciTriggerPrice.Text = "   指定数量";
            lcPrice.Text = "股";
        }
        /// <summary>
        /// 条件单类型变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CbeTriggerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to a one-shot time trigger and index 1 to a continuous one; any other
            // index leaves CondTrgType unchanged but still runs DoCondTriggerTypeChanged with the
            // previous value.
            switch (cbeTriggerType.SelectedIndex)
            {
                case 0: //单次条件单
                    CondTrgType = CondTriggerType.CondTrigger_Time;
                    // Only the one-shot branch refreshes the trigger price; the continuous branch
                    // goes straight to the shared type-change handling.
                    UpdateTriggerPrice();
                    break;
                case 1: //循环条件单
                    CondTrgType = CondTriggerType.CondTrigger_ContinueTime;
                    break;
            }
            DoCondTriggerTypeChanged(CondTrgType);
        }

        /// <summary>
        /// 根据所选的条件单服务不同，调整界面显示
        /// </summary>
        void DoCondOrderServiceChanged()
        {
            //条件单类型
            switch (CondOrderService)
            {
                // Each service sets its own help link text; the position-management row is touched
                // only by the first two cases.
                case CondOrderService.QuickCondOrderService:
                    lcCondOrderHelp.Text = "什么是快速柜台条件单？";
                    lciGotoPosMan.Visibility = LayoutVisibility.Never;
                    break;
                case CondOrderService.BackCondOrderService:
                    lcCondOrderHelp.Text = "什么是极星后台条件单？";
                    // For the back-office service the position-management row is shown only for a
                    // continuous trigger with a credit login; for other trigger types its
                    // visibility is left as it was.
                    if (CurCondTrgType == CondTriggerType.CondTrigger_ContinueTime)
                    {
                        lciGotoPosMan.Visibility = Global.SkCreditLogined() ? LayoutVisibility.Always : LayoutVisibility.Never;
                    }
                    break;
                // This case changes only the help text, so the position-management row keeps
                // whatever visibility it had.
                case CondOrderService.SkQuickCondOrderService:
                    lcCondOrderHelp.Text = "什么是极星快速后台条件单？";
                    break;
            }

            // Runs after the switch so the trigger-type list and the living-time rows reflect the
            // service just applied.
            InitTriggerType();
            ShowLivingTime();
        }

        /// <summary>
        /// 普通条件单区分普通条件单及循环条件单时使用，条件单且没选择循环条件单
        /// </summary>
        private void ShowLivingTime()
        {
            // The start/end time rows are shown only when IsSkCond() is true and the current
            // trigger is not continuous; every other combination hides all four rows together.
            if (IsSkCond()
              && CurCondTrgType != CondTriggerType.CondTrigger_ContinueTime)
            {
                lciStartTime.Visibility = LayoutVisibility.Always;
                lciTimeLine.Visibility = LayoutVisibility.Always;
                lciEndTime.Visibility = LayoutVisibility.Always;
                lciTimeTip.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciStartTime.Visibility = LayoutVisibility.Never;
                lciTimeLine.Visibility = LayoutVisibility.Never;
                lciEndTime.Visibility = LayoutVisibility.Never;
                lciTimeTip.Visibility = LayoutVisibility.Never;
            }
        }
        #endregion

        #region 篮子相关
        /// <summary>
        /// Switching between basket and single-security mode clears the price inputs of the mode
        /// being entered, swaps which cancel-order row is visible, then rebuilds layout, price
        /// types and queue amount in that order.
        /// </summary>
        private void DoIsBasketChanged()
        {
            if (isBasket)
            {
                //当前以篮子下单为准，需要清空委托价格框里的数据
                seCrossPrice.Value = 0;
                // Both the cross and rebound price spinners are reset to 0 so a value typed for a
                // single security is not carried into the basket order.
                seReboundPrice.Value = 0;
                lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                lci_CancelOrder_Basket.Visibility = LayoutVisibility.Always;
            }
            else
            {
                // The order price is reset as text, because teOrderPrice is a text editor and not
                // a spin edit.
                teOrderPrice.Text = "0";
                lci_CancelOrder_Normal.Visibility = LayoutVisibility.Always;
                lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
            }
            UpdateLayoutForCase();
            ReInitPriceType();
            InitQueueAmount();
        }
        /// <summary>
        /// 获取当前可以使用的所有篮子
        /// </summary>
        public void LoadBasketContent()
        {
            // The source is rebuilt from scratch on every load, so baskets that no longer exist
            // disappear from the list.
            basketSrc.Clear();

            //本地持仓篮子
            var posBasket = presenter.GenCreditPositionBasket(true);
            if (posBasket != null)
            {
                // Entries are stored by basket name, so a later source with the same name replaces
                // an earlier one; custom baskets, added last, take precedence over the position
                // and bond baskets.
                basketSrc[posBasket.BasketName] = posBasket;
            }

            //可转债记忆篮子
            var srcBonds = presenter.GetBondConversionInstruments();
            // A bond basket is created only when at least one instrument is returned; an empty or
            // null list adds nothing.
            if (srcBonds != null && srcBonds.Count > 0)
            {
                GBasketData bonBasket = new GBasketData("可转债");
                foreach (var item in srcBonds)
                {
                    GBasketItemData basketItem = new GBasketItemData();
                    // Each bond becomes one basket item from its exchange and security IDs with a
                    // fixed 100 as the third argument.
                    basketItem.SetGbasketData(item.ExchangeIDStr, item.SecurityID, 100);
                    bonBasket.BasketItems.Add(basketItem);
                }
                basketSrc[bonBasket.BasketName] = bonBasket;
            }

            //自定义篮子
            var customBasket = presenter.GetExistingBaskets();
            if (customBasket != null)
            {
                // Custom baskets are copied one by one, so a null list skips this step while an
                // empty list adds nothing.
                customBasket.ForEach(x =>
                {
                    basketSrc[x.BasketName] = x;
                });
            }

            // The combo box is rebuilt asynchronously on the UI thread after the data has been
            // gathered, which lets this method be called from a non-UI thread via BeginInvoke.
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                //界面重画
                cmb_allBasket.Properties.BeginUpdate();
                // Clearing and adding inside BeginUpdate/EndUpdate repaints the editor once
                // instead of once per item.
                cmb_allBasket.Properties.Items.Clear();
                cmb_allBasket.Properties.Items.AddRange(basketSrc.Keys);
                cmb_allBasket.Properties.EndUpdate();
                // Reselects the previously chosen basket by name; if it is missing, IndexOf
                // returns -1 and the first item is selected instead, e.g. a renamed basket falls
                // back to index 0.
                int index = cmb_allBasket.Properties.Items.IndexOf(basketName);
                cmb_allBasket.SelectedIndex = index > 0 ? index : 0;
            }));
        }

        public void UpdateGBaksetSrc()
        {
            // Wraps the reload in a MethodInvoker and passes it with this control to
            // XtraGridHelper.UpdateGuiByInvoker.
            MethodInvoker mi = () => { LoadBasketContent(); };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// 管理篮子
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_ManageSport_Click(object sender, EventArgs e)
        {
            // The basket manager affects every feature, so nothing is sent unless the user
            // confirms with OK.
            if (MessageBox.Show("通用篮子对所有功能有效。你确定要调整通用篮子么？", "通用篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK) { return; }
            // The GUID is sent with the request and compared against the reply, so only the answer
            // to this request triggers a reload.
            var connect_guid = new Guid();
            //接收消息响应处理
            HandleCrossDllMessage rspSltBasket = null;
            // The delegate variable is declared null first so the lambda can refer to itself when
            // it unsubscribes.
            rspSltBasket = (CrossDllMessage rstMsg) =>
            {
                switch (rstMsg.mMessageType)
                {
                    case CrossDllMessageType.NTFY_IMPORT_GBASKET:
                        // A reply whose GUID matches reloads baskets synchronously on the UI
                        // thread through Invoke.
                        if ((rstMsg as NtfyImportGBasketMsg).guid == connect_guid)
                        {
                            Invoke(new EventHandler((a, b) =>
                            {
                                LoadBasketContent(); //重新加载
                            }));
                        }
                        //卸载响应事件
                        CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                        break;
                }
            };

            //触发响应事件
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var action = new NtfyImportGBasketMsg(CrossDllMessageType.REQ_IMPORT_GBASKET, connect_guid)
            {
                mAssetType = AppAssetType.ASSET_TYPE_STOCK //信用业务固定为股票
            };
            CrossDllMessageHandler.Instance.SendMessage(action);
        }

        /// <summary>
        /// 切换篮子委托类型,是否是证券委托有显示区别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CbeBasketOrderPolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each policy sets range, step and default of the volume spinner; the unit label is
            // shown only for the two percentage policies.
            switch (TgtOrderPolicyType)
            {
                case BasketTradePolicyType.BKTRADE_POLICY_BK_VOL:
                    lciBasketVol.Text = "   份数";
                    // Basket-count mode accepts whole copies from 1 upward in steps of 1.
                    seBasketVolume.Properties.MinValue = 1;
                    seBasketVolume.Properties.MaxValue = int.MaxValue;
                    seBasketVolume.Properties.Increment = 1;
                    seBasketVolume.Value = 1;
                    lciBasketVolUnit.Visibility = LayoutVisibility.Never;
                    break;
                case BasketTradePolicyType.BKTRADE_POLICY_VOL:
                    lciBasketVol.Text = "   固定数量";
                    seBasketVolume.Properties.MinValue = 1;
                    seBasketVolume.Properties.MaxValue = int.MaxValue;
                    // Fixed-quantity mode steps by 100 and starts at 100.
                    seBasketVolume.Properties.Increment = 100;
                    seBasketVolume.Value = 100;
                    lciBasketVolUnit.Visibility = LayoutVisibility.Never;
                    break;
                case BasketTradePolicyType.BKTRADE_POLICY_PERCENT:
                    lciBasketVol.Text = "   比例";
                    seBasketVolume.Properties.MinValue = 1;
                    seBasketVolume.Properties.MaxValue = 100;
                    seBasketVolume.Properties.Increment = 10;
                    // Switching between the two percentage policies keeps the entered ratio;
                    // coming from any other policy resets it to 100. For example, 50 under total
                    // percent stays 50 after switching to percent, while a quantity of 300 is
                    // reset to 100.
                    if (PreOrderPolicyType != BasketTradePolicyType.BKTRADE_POLICY_TOTALPERCENT)
                    {
                        seBasketVolume.Value = 100;
                    }
                    lciBasketVolUnit.Visibility = LayoutVisibility.Always;
                    // Percentage policies reselect the first basket, which raises the basket
                    // change handler when the index actually changes.
                    cmb_allBasket.SelectedIndex = 0;
                    break;
                case BasketTradePolicyType.BKTRADE_POLICY_TOTALPERCENT:
                    lciBasketVol.Text = "   比例";
                    seBasketVolume.Properties.MinValue = 1;
                    seBasketVolume.Properties.MaxValue = 100;
                    seBasketVolume.Properties.Increment = 10;
                    if (PreOrderPolicyType != BasketTradePolicyType.BKTRADE_POLICY_PERCENT)
                    {
                        seBasketVolume.Value = 100;
                    }
                    lciBasketVolUnit.Visibility = LayoutVisibility.Always;
                    cmb_allBasket.SelectedIndex = 0;
                    break;
            }
            // Recorded after the switch so the next change can compare against the policy that was
            // active until now.
            PreOrderPolicyType = TgtOrderPolicyType;
        }

        /// <summary>
        /// 切换篮子
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cmb_allBasket_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo text is taken as the basket name; an empty text skips the policy refresh
            // entirely.
            basketName = cmb_allBasket.Text;

            if (!string.IsNullOrEmpty(basketName))
            {
                // The holding basket labelled "我的持仓" gets its own policy list; every other basket
                // uses the general list.
                if (basketName == "我的持仓")
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, holdingbasketPolicys); //重新初始化
                }
                else
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, basketPolicys); //重新初始化
                }
                // Runs after the policy list is rebuilt so the price units match the newly
                // selected first policy.
                ReInitPriceType(); //调整单位
            }
        }

        /// <summary>
        /// 初始化控件内容
        /// </summary>
        /// <param name="cbe">控件名</param>
        /// <param name="values">控件填充值</param>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            // Items are rebuilt inside BeginUpdate/EndUpdate so the editor repaints once.
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                // Each item is prefixed with its position, e.g. the third value becomes "2-"
                // followed by its description, so the visible text stays in the same order as the
                // values array.
                string description = string.Format("{0}-{1}", i, values[i].GetEnumFieldDescription());
                cbe.Properties.Items.Add(description);
            }
            cbe.Properties.EndUpdate();
            // Always selects the first item, which raises SelectedIndexChanged when the previous
            // index was different.
            cbe.SelectedIndex = 0;
        }
        #endregion


        /// <summary>
        /// 是否显示极星版本选择框
        /// </summary>
        /// <param name="visible"></param>
        public void ShowCacheSpot(bool visible)
        {
            // The flag is stored alongside the layout change so other code can read the requested
            // visibility.
            showCacheSpot = visible;
            lciCacheSpot.Visibility = visible
                                       ? LayoutVisibility.Always
                                       : LayoutVisibility.Never;
            // The tip row copies the selector row's visibility so the two always appear together.
            lciCacheSpotTip.Visibility = lciCacheSpot.Visibility;
        }

        /// <summary>
        /// 设置极星版本选择项
        /// </summary>
        /// <param name="condOrderService"></param>
        public void SetCondOrderService(CondOrderService condOrderService)
        {
            // The items are reinitialized first, then the enum value is used directly as the
            // index, so the item order from InitCacheSpot must match the enum's numeric values.
            InitCacheSpot();
            cbeCacheSpot.SelectedIndex = (int)condOrderService;
            // The handler is called directly with null arguments so its updates run whether or not
            // the assignment raised a change event.
            CbeCacheSpot_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 设置极星版本选择项，用描述去控制选择框变化
        /// </summary>
        /// <param name="condOrderService"></param>
        public void SetCondOrderService2(CondOrderService condOrderService)
        {
            // Selects by description text without reinitializing the items, so it works only if
            // the current item list contains that description.
            cbeCacheSpot.SelectedItem = condOrderService.GetEnumFieldDescription();
            // As in SetCondOrderService, the handler is invoked directly so the dependent layout
            // updates run.
            CbeCacheSpot_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 切换条件情况类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CbeCondCase_SelectedIndexChanged(object sender, EventArgs e)
        {
            //价格触发和时间触发修改合并到此处理
            switch (CondCase)
            {
                //止盈止损价格
                case CondTriggerType.CondTrigger_StopLossOrTakeProfit:
                //止盈止损
                case CondTriggerType.CondTrigger_TrackStop:
                //追踪止盈止损
                case CondTriggerType.CondTrigger_TrackingProfitLoss:
                    // All three stop variants are recorded in StopProfitLossType before the
                    // trigger price is refreshed, so UpdateTriggerPrice sees the new case.
                    StopProfitLossType = CondCase;
                    UpdateTriggerPrice();
                    break;
                //限价单
                case CondTriggerType.CondTrigger_Limit_Cancel:
                case CondTriggerType.CondTrigger_Limit_QueVol:
                case CondTriggerType.CondTrigger_Limit_QueVol_Close:
                case CondTriggerType.CondTrigger_Limit_QueVol_Cancel:
                case CondTriggerType.CondTrigger_Limit_DealVol:
                    // Every limit variant clears the trigger price text before the limit case is
                    // recorded and its layout applied.
                    teTriggerPrice.Text = string.Empty;
                    LimitCondType = CondCase;
                    LimitCondCaseChanged(CondCase);
                    InitQueueAmount();
                    // Order matters: the limit case and queue amount are updated before the
                    // order-entry section is laid out for it.
                    ShowSettingByLimitCondTriggerType(CondCase);
                    break;

                //价格条件
                case CondTriggerType.CondTrigger_Price:
                case CondTriggerType.CondTrigger_LastDealPrice:
                case CondTriggerType.CondTrigger_CrossPrice:
                case CondTriggerType.CondTrigger_ReboundPrice:
                case CondTriggerType.CondTrigger_DynamicPrice:
                case CondTriggerType.CondTrigger_ReboundTick:
                    // Price conditions only record the case here; their layout comes from the
                    // shared handling below.
                    PriceCondType = CondCase;
                    break;
                // Unlisted cases change none of the stored mode properties but still run the
                // shared handling.
                default:
                    break;
            }
            //条件类型切换后，时间触发和价格触发都需要处理
            //更改条件触发类型触发
            DoCondTriggerTypeChanged(CondCase);
            // Refreshed last so the tip reflects the mode properties set above.
            UpdatePriceCondTrgPriceTip();
        }

        /// <summary>
        /// 不同类型对应不同的设置界面
        /// 根据条件类型的更改显示不同的条件界面
        /// </summary>
        /// <param name="condCase"></param>
        private void ShowSettingByLimitCondTriggerType(CondTriggerType condCase)
        {
            // The cancel variant turns the order-entry section into cancel settings: the security
            // row is shown even in basket mode, basket rows are hidden, and all volume, ratio,
            // tick and spacing rows are removed.
            if (condCase == CondTriggerType.CondTrigger_Limit_QueVol_Cancel)
            {
                lciSecurity.Visibility = LayoutVisibility.Always;
                lciBasket.Visibility = LayoutVisibility.Never;
                lciBasetSet.Visibility = LayoutVisibility.Never;
                labelControl13.Text = "撤单设置";
                // Only the cancel row that matches the current basket mode is shown.
                if (IsBasket)
                {
                    lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                    lci_CancelOrder_Basket.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lci_CancelOrder_Normal.Visibility = LayoutVisibility.Always;
                    lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
                }
                lciOrderPriceType.Visibility = LayoutVisibility.Never;
                lciOrderVolume.Visibility = LayoutVisibility.Never;
                lciVolumeUnit.Visibility = LayoutVisibility.Never;
                lciMaxVolume.Visibility = LayoutVisibility.Never;
                lcickbtnAll.Visibility = LayoutVisibility.Never;
                lcickbtnHalf.Visibility = LayoutVisibility.Never;
                lcickbtnOneThird.Visibility = LayoutVisibility.Never;
                lcickbtnQuarter.Visibility = LayoutVisibility.Never;
                lcickbtnOneFive.Visibility = LayoutVisibility.Never;
                lcickbtnTip.Visibility = LayoutVisibility.Never;

                emptySpaceItem1.Visibility = LayoutVisibility.Never;
                emptySpaceItem5.Visibility = LayoutVisibility.Never;
                emptySpaceItem7.Visibility = LayoutVisibility.Never;
                emptySpaceItem8.Visibility = LayoutVisibility.Never;
                emptySpaceItem10.Visibility = LayoutVisibility.Never;

                lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
                lciBasketOrderPolicy.Visibility = LayoutVisibility.Never;
                lciBasketVol.Visibility = LayoutVisibility.Never;

                lciPriceTicks.Visibility = LayoutVisibility.Never;
                lciTickCount.Visibility = LayoutVisibility.Never;
                lciTick.Visibility = LayoutVisibility.Never;

            }
            else
            {
                // Every other case restores order entry: both cancel rows are hidden and the order
                // price type row is shown in both modes.
                labelControl13.Text = "委托设置";
                lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;

                lciOrderPriceType.Visibility = LayoutVisibility.Always;
                // Basket mode shows basket selection and policy rows; the single-security volume
                // rows are not changed in this branch and keep their current visibility.
                if (IsBasket)
                {
                    lciSecurity.Visibility = LayoutVisibility.Never;
                    lciBasket.Visibility = LayoutVisibility.Always;
                    lciBasetSet.Visibility = LayoutVisibility.Always;

                    lciOrderPriceTypeTip.Visibility = LayoutVisibility.Always;
                    lciBasketOrderPolicy.Visibility = LayoutVisibility.Always;
                    lciBasketVol.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    // Single-security mode shows the security row, volume input, maximum volume
                    // and the fraction shortcut buttons with their spacers.
                    lciSecurity.Visibility = LayoutVisibility.Always;
                    lciBasket.Visibility = LayoutVisibility.Never;
                    lciBasetSet.Visibility = LayoutVisibility.Never;

                    lciOrderVolume.Visibility = LayoutVisibility.Always;
                    lciVolumeUnit.Visibility = LayoutVisibility.Always;
                    lciMaxVolume.Visibility = LayoutVisibility.Always;
                    lcickbtnAll.Visibility = LayoutVisibility.Always;
                    lcickbtnHalf.Visibility = LayoutVisibility.Always;
                    lcickbtnOneThird.Visibility = LayoutVisibility.Always;
                    lcickbtnQuarter.Visibility = LayoutVisibility.Always;
                    lcickbtnOneFive.Visibility = LayoutVisibility.Always;
                    lcickbtnTip.Visibility = LayoutVisibility.Always;
                    emptySpaceItem1.Visibility = LayoutVisibility.Always;
                    emptySpaceItem5.Visibility = LayoutVisibility.Always;
                    emptySpaceItem7.Visibility = LayoutVisibility.Always;
                    emptySpaceItem8.Visibility = LayoutVisibility.Always;
                    emptySpaceItem10.Visibility = LayoutVisibility.Always;
                }
                // The price type handler is invoked directly so rows that depend on the chosen
                // price type are re-laid out after this change.
                CbeOrderPriceType_SelectedIndexChanged(null, null);
            }
        }
    }
}
