/*
 * Switches a conditional-order input panel between its price-trigger, time-trigger,
 * price-condition and volume-condition layouts by setting each layout item to Always or Never.
 * Each Show method first hides the rows that belong to other modes and then shows its own. Several
 * rows and labels are shared between modes, so whichever method runs last decides their text and
 * visibility. The isBasket flag hides per-instrument tip rows and swaps the cancel-order panels.
 * The same class also fills the basket combo from positions, convertible bonds and saved baskets,
 * and reloads it after basket management is closed through a cross-DLL message round trip.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Common.CrossDllMessage;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Lays out the price-trigger mode and hides the cross, rebound, tick, monitor and volume
        /// rows. The cost-cover tooltip explains the trigger formula: cost price plus ratio / 100
        /// times cost price. For example, a cost of 10 with a ratio of 5 gives a trigger of 10.5.
        /// </summary>
        void ShowPriceTrgCtrl()
        {
            this.lciTriggerTime.Visibility = LayoutVisibility.Never;
            this.lciCrossCondType.Visibility = LayoutVisibility.Never;
            this.lciCrossPrice.Visibility = LayoutVisibility.Never;
            this.lciCrossPriceUnit.Visibility = LayoutVisibility.Never;
            this.lciCrossPriceTip.Visibility = LayoutVisibility.Never;
            this.lciReboundCondType.Visibility = LayoutVisibility.Never;
            this.lciReboundPrice.Visibility = LayoutVisibility.Never;
            this.lciReboundPriceUnit.Visibility = LayoutVisibility.Never;
            this.lciReboundPriceTip.Visibility = LayoutVisibility.Never;
            this.lciDynamicCondType.Visibility = LayoutVisibility.Never;
            this.lciReboundTick.Visibility = LayoutVisibility.Never;
            this.lciReboundTickUnit.Visibility = LayoutVisibility.Never;
            this.lciMonitorPrice.Visibility = LayoutVisibility.Never;
            this.lciMonitorPriceTip.Visibility = LayoutVisibility.Never;
            this.lciQueAmount.Visibility = LayoutVisibility.Never;
            this.lciVolumeTrgCond.Visibility = LayoutVisibility.Never;
            this.lciVolumeTrgUnit.Visibility = LayoutVisibility.Never;
            this.lciVolumeTrgCondTip.Visibility = LayoutVisibility.Never;
            this.lciVolumeTrgCond2.Visibility = LayoutVisibility.Never;
            this.lciQueVolume.Visibility = LayoutVisibility.Never;
            this.lciSuffix.Visibility = LayoutVisibility.Never;
            // The formula tip row is shown only for the two cost-cover base types, because only
            // those derive the trigger from cost price.
            if (this.CondBasePriceType == CondBasePriceType.CsCostCoverRatio || this.CondBasePriceType == CondBasePriceType.CsCostCoverYelidRatio)
            {
                this.lciTriggerPriceTips.Visibility = LayoutVisibility.Always;
                this.lcTriggerPriceTips.ToolTip = "触发价格 = 成本价 + 浮动比例 / 100  *  成本价" + "\r\n注：成本价为摊薄成本价或开仓成本价。浮动比例" + "\r\n为0时触发价格 = 成本价";
            }
            else
            {
                this.lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
            }
            // In basket mode there is no single instrument, so the per-instrument price tip is
            // hidden.
            this.lciTriggerPriceTip.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;

            this.lciTriggerPriceType.Visibility = LayoutVisibility.Always;
            this.lciTriggerPrice.Visibility = LayoutVisibility.Always;
            this.lciTriggerPriceText.Visibility = LayoutVisibility.Always;

            // These labels must be set again here because ShowVolumeCondCtrl writes quantity
            // wording into the same two layout items.
            this.lciTriggerPriceType.Text = "   触发价格";
            // The second label takes its text from the description of the current
            // CondBasePriceType enum value.
            this.lciTriggerPrice.Text = "   " + CondBasePriceType.GetEnumFieldDescription();

            // The unit label follows the base type: an absolute price is shown in yuan, and a
            // change or cost-cover ratio in percent. Any other enum value leaves lcPrice with
            // whatever text it already had, such as the shares unit set by the volume layout.
            switch (CondBasePriceType)
            {
                case CondBasePriceType.CsPrice:
                    lcPrice.Text = "元";
                    break;
                case CondBasePriceType.CsChange:
                    lcPrice.Text = "%";
                    break;
                case CondBasePriceType.CsCostCoverRatio:
                case CondBasePriceType.CsCostCoverYelidRatio:
                    lcPrice.Text = "%";
                    break;
            }
        }

        /// <summary>
        /// Time-trigger mode hides every price, cross, rebound, monitor and volume row and leaves
        /// only the trigger time row visible.
        /// </summary>
        void ShowTimeTrgCtrl()
        {
            this.lciTriggerPriceType.Visibility = LayoutVisibility.Never;
            this.lciCondPriceType.Visibility = LayoutVisibility.Never;
            this.lciTriggerPrice.Visibility = LayoutVisibility.Never;
            this.lciTriggerPriceText.Visibility = LayoutVisibility.Never;
            this.lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
            this.lciTriggerPriceTip.Visibility = LayoutVisibility.Never;
            this.lciSuffix.Visibility = LayoutVisibility.Never;
            this.lciCrossCondType.Visibility = LayoutVisibility.Never;
            this.lciCrossPrice.Visibility = LayoutVisibility.Never;
            this.lciCrossPriceUnit.Visibility = LayoutVisibility.Never;
            this.lciCrossPriceTip.Visibility = LayoutVisibility.Never;
            this.lciReboundCondType.Visibility = LayoutVisibility.Never;
            this.lciReboundPrice.Visibility = LayoutVisibility.Never;
            this.lciReboundPriceUnit.Visibility = LayoutVisibility.Never;
            this.lciReboundPriceTip.Visibility = LayoutVisibility.Never;
            this.lciDynamicCondType.Visibility = LayoutVisibility.Never;
            this.lciReboundTick.Visibility = LayoutVisibility.Never;
            this.lciReboundTickUnit.Visibility = LayoutVisibility.Never;
            this.lciMonitorPrice.Visibility = LayoutVisibility.Never;
            this.lciMonitorPriceTip.Visibility = LayoutVisibility.Never;
            this.lciQueAmount.Visibility = LayoutVisibility.Never;
            this.lciVolumeTrgCond.Visibility = LayoutVisibility.Never;
            this.lciVolumeTrgUnit.Visibility = LayoutVisibility.Never;
            this.lciVolumeTrgCondTip.Visibility = LayoutVisibility.Never;
            this.lciVolumeTrgCond2.Visibility = LayoutVisibility.Never;
            this.lciQueVolume.Visibility = LayoutVisibility.Never;
            this.lciTriggerTime.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Price-condition mode always shows the cross-price rows. The order side then chooses
        /// which extra group appears next to them.
        /// </summary>
        void ShowPriceCondCtrl()
        {
            this.lciTriggerPriceType.Visibility = LayoutVisibility.Never;
            this.lciCondPriceType.Visibility = LayoutVisibility.Never;
            this.lciTriggerPrice.Visibility = LayoutVisibility.Never;
            this.lciTriggerTime.Visibility = LayoutVisibility.Never;
            this.lciTriggerPriceText.Visibility = LayoutVisibility.Never;
            this.lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
            this.lciTriggerPriceTip.Visibility = LayoutVisibility.Never;
            this.lciSuffix.Visibility = LayoutVisibility.Never;
            this.lciMonitorPrice.Visibility = LayoutVisibility.Never;
            this.lciMonitorPriceTip.Visibility = LayoutVisibility.Never;
            this.lciQueAmount.Visibility = LayoutVisibility.Never;
            this.lciVolumeTrgCond.Visibility = LayoutVisibility.Never;
            this.lciVolumeTrgUnit.Visibility = LayoutVisibility.Never;
            this.lciVolumeTrgCondTip.Visibility = LayoutVisibility.Never;
            this.lciVolumeTrgCond2.Visibility = LayoutVisibility.Never;
            this.lciQueVolume.Visibility = LayoutVisibility.Never;

            // A moving stop on the buy side shows the rebound price group, with its tip hidden for
            // baskets, and hides the tick group.
            if (PriceCondType == PriceConditionControlType.MovingStop_Loss_Buy ||
                PriceCondType == PriceConditionControlType.MovingStop_Profit_Buy)
            {
                this.lciDynamicCondType.Visibility = LayoutVisibility.Never;
                this.lciReboundTick.Visibility = LayoutVisibility.Never;
                this.lciReboundTickUnit.Visibility = LayoutVisibility.Never;
                this.lciReboundPriceTip.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
                this.lciReboundCondType.Visibility = LayoutVisibility.Always;
                this.lciReboundPriceUnit.Visibility = LayoutVisibility.Always;
                this.lciReboundPrice.Visibility = LayoutVisibility.Always;
            }
            else if (PriceCondType == PriceConditionControlType.MovingStop_Loss_Sell ||
                PriceCondType == PriceConditionControlType.MovingStop_Profit_Sell)
            {
                this.lciReboundCondType.Visibility = LayoutVisibility.Never;
                this.lciReboundPrice.Visibility = LayoutVisibility.Never;
                this.lciReboundPriceUnit.Visibility = LayoutVisibility.Never;
                this.lciReboundPriceTip.Visibility = LayoutVisibility.Never;
                this.lciDynamicCondType.Visibility = LayoutVisibility.Always;
                this.lciReboundTick.Visibility = LayoutVisibility.Always;
                this.lciReboundTickUnit.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciReboundCondType.Visibility = LayoutVisibility.Never;
                this.lciReboundPrice.Visibility = LayoutVisibility.Never;
                this.lciReboundPriceUnit.Visibility = LayoutVisibility.Never;
                this.lciReboundPriceTip.Visibility = LayoutVisibility.Never;
                this.lciDynamicCondType.Visibility = LayoutVisibility.Never;
                this.lciReboundTick.Visibility = LayoutVisibility.Never;
                this.lciReboundTickUnit.Visibility = LayoutVisibility.Never;
            }

            this.lciCrossPriceTip.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
            this.lciCrossCondType.Visibility = LayoutVisibility.Always;
            this.lciCrossPrice.Visibility = LayoutVisibility.Always;
            this.lciCrossPriceUnit.Visibility = LayoutVisibility.Always;
        }
        /// <summary>
        /// Volume-condition mode shows the monitor price, queue volume and volume condition rows.
        /// The queue amount row is hidden when a basket is in use.
        /// </summary>
        void ShowVolumeCondCtrl()
        {
            this.lciTriggerPriceType.Visibility = LayoutVisibility.Never;
            this.lciCondPriceType.Visibility = LayoutVisibility.Never;
            this.lciTriggerPrice.Visibility = LayoutVisibility.Never;
            this.lciTriggerPriceText.Visibility = LayoutVisibility.Never;
            this.lciTriggerPriceTips.Visibility = LayoutVisibility.Never;
            this.lciTriggerPriceTip.Visibility = LayoutVisibility.Never;
            this.lciSuffix.Visibility = LayoutVisibility.Never;
            this.lciCrossCondType.Visibility = LayoutVisibility.Never;
            this.lciCrossPrice.Visibility = LayoutVisibility.Never;
            this.lciCrossPriceUnit.Visibility = LayoutVisibility.Never;
            this.lciCrossPriceTip.Visibility = LayoutVisibility.Never;
            this.lciReboundCondType.Visibility = LayoutVisibility.Never;
            this.lciReboundPrice.Visibility = LayoutVisibility.Never;
            this.lciReboundPriceUnit.Visibility = LayoutVisibility.Never;
            this.lciReboundPriceTip.Visibility = LayoutVisibility.Never;
            this.lciDynamicCondType.Visibility = LayoutVisibility.Never;
            this.lciReboundTick.Visibility = LayoutVisibility.Never;
            this.lciReboundTickUnit.Visibility = LayoutVisibility.Never;
            this.lciTriggerTime.Visibility = LayoutVisibility.Never;
            this.lciQueAmount.Visibility = isBasket ? LayoutVisibility.Never : LayoutVisibility.Always;
            this.lciMonitorPrice.Visibility = LayoutVisibility.Always;
            this.lciMonitorPriceTip.Visibility = LayoutVisibility.Always;
            this.lciVolumeTrgCond.Visibility = LayoutVisibility.Always;
            this.lciVolumeTrgUnit.Visibility = LayoutVisibility.Always;
            this.lciVolumeTrgCondTip.Visibility = LayoutVisibility.Always;
            // The second volume condition row appears only when CondCase is something other than
            // CondCase_Volume.
            if (CondCase == CondTriggerType.CondCase_Volume)
            {
                this.lciVolumeTrgCond2.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.lciVolumeTrgCond2.Visibility = LayoutVisibility.Always;
            }
            this.lciQueVolume.Visibility = LayoutVisibility.Always;

            // These rows are hidden in this mode, but their texts still change to quantity wording
            // with a shares unit. ShowPriceTrgCtrl rewrites them when price mode comes back.
            this.lciTriggerPriceType.Text = "   触发数量";
            this.lciTriggerPrice.Text = "   指定数量";
            this.lcPrice.Text = "股";
        }


        /// <summary>
        /// Maps the combo index to a trigger type: index 0 means price and index 1 means time.
        /// Price mode also refreshes the trigger price.
        /// </summary>
        private void CbeTriggerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cbeTriggerType.SelectedIndex)
            {
                case 0:
                    this.CondTrgType = CondTriggerType.PriceTrigger;
                    UpdateTriggerPrice();
                    break;
                case 1:
                    this.CondTrgType = CondTriggerType.TimeTrigger;
                    break;
            }

            // This runs for every index, including one outside 0 and 1. In that case the
            // CondTrgType that was already set is passed on.
            DoCondTriggerTypeChanged(CondTrgType);
        }

        /// <summary>
        /// Sets the help link text for the selected service. It then rebuilds the trigger type
        /// choices, and only after that decides whether the living-time rows are shown.
        /// </summary>
        private void DoCondOrderServiceChanged()
        {
            switch (CondOrderService)
            {
                case CondOrderService.SkCond:
                    this.lcCondOrderHelp.Text = "什么是快速柜台条件单？";
                    break;
                case CondOrderService.PlatCond:
                    this.lcCondOrderHelp.Text = "什么是极星后台条件单？";
                    // For PlatCond with a time trigger, the link to position management is shown
                    // only while Global.SkStockLogined() returns true. In other cases this method
                    // does not change lciGotoPosMan.
                    if (CurCondTrgType == CondTriggerType.TimeTrigger)
                    {
                        lciGotoPosMan.Visibility = Global.SkStockLogined() ? LayoutVisibility.Always : LayoutVisibility.Never;
                    }
                    break;
                case CondOrderService.PlatQuickCond:
                    this.lcCondOrderHelp.Text = "什么是极星快速后台条件单？";
                    break;
            }
            InitTriggerType();
            ShowLivingTime();
        }

        /// <summary>
        /// The start time, separator, end time and tip rows are shown together only when IsSkCond()
        /// is true and the trigger is not time based. In any other case all four rows are hidden.
        /// </summary>
        private void ShowLivingTime()
        {
            if (IsSkCond() && CurCondTrgType != CondTriggerType.TimeTrigger)
            {
                this.lciStartTime.Visibility = LayoutVisibility.Always;
                this.lciTimeLine.Visibility = LayoutVisibility.Always;
                this.lciEndTime.Visibility = LayoutVisibility.Always;
                this.lciTimeTip.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciStartTime.Visibility = LayoutVisibility.Never;
                this.lciTimeLine.Visibility = LayoutVisibility.Never;
                this.lciEndTime.Visibility = LayoutVisibility.Never;
                this.lciTimeTip.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// In basket mode the cross and rebound price spinners are reset to zero and the basket
        /// cancel-order panel replaces the normal one. Outside basket mode the order price text is
        /// reset to "0".
        /// </summary>
        private void DoIsBasketChanged()
        {
            if (isBasket)
            {
                seCrossPrice.Value = decimal.Zero;
                seReboundPrice.Value = decimal.Zero;
                lci_CancelOrder_Normal.Visibility = LayoutVisibility.Never;
                lci_CancelOrder_Basket.Visibility = LayoutVisibility.Always;
            }
            else
            {
                teOrderPrice.Text = "0";
                lci_CancelOrder_Normal.Visibility = LayoutVisibility.Always;
                lci_CancelOrder_Basket.Visibility = LayoutVisibility.Never;
            }

            // The layout is rebuilt first, and then the price type and queue amount are set up
            // again for the new basket state.
            UpdateLayoutForCase();
            ReInitPriceType();
            InitQueueAmount();
        }

        /// <summary>
        /// Rebuilds basketSrc, keyed by basket name, from three sources in order. Because each
        /// assignment overwrites by key, a saved basket replaces an earlier basket that has the
        /// same name.
        /// </summary>
        public void LoadBasketContent()
        {
            // Clearing first means baskets that no longer exist do not stay in the combo after a
            // reload.
            basketSrc.Clear();
            // The position basket is added only when the presenter returns one, so a null result
            // simply leaves it out.
            GBasketData stockBasket = presenter.GenStockPositionBasket(true);
            if (stockBasket != null)
            {
                basketSrc[stockBasket.BasketName] = stockBasket;
            }

            // 加入可转债篮子
            var cbInsts = presenter.GetBondConversionInstruments();
            // A convertible-bond basket is built only when at least one instrument comes back.
            // Each instrument becomes an item created from its exchange and security ids and the
            // fixed value 100.
            if (cbInsts != null && cbInsts.Count > 0)
            {
                var cbBasket = new GBasketData("可转债");
                foreach (var inst in cbInsts)
                {
                    var item = new GBasketItemData();
                    item.SetGbasketData(inst.ExchangeId, inst.SecurityId, 100);
                    cbBasket.BasketItems.Add(item);
                }
                basketSrc[cbBasket.BasketName] = cbBasket;
            }
            // Saved baskets are added last, so they take priority over the generated ones on any
            // name clash.
            var baskets = presenter.GetExistingBaskets();
            if (baskets != null)
            {
                baskets.ForEach(x =>
                {
                    basketSrc[x.BasketName] = x;
                });
            }

            // The combo refresh is posted to the control's thread with BeginInvoke and does not
            // wait. BeginUpdate and EndUpdate group the clear and the refill into one update.
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                cmb_allBasket.Properties.BeginUpdate();
                cmb_allBasket.Properties.Items.Clear();
                cmb_allBasket.Properties.Items.AddRange(basketSrc.Keys);
                cmb_allBasket.Properties.EndUpdate();
                // The previously selected basketName is selected again if it is found. For
                // example, an index of 3 selects item 3, while a missing name gives -1 and falls
                // back to item 0. A match at 0 also yields 0.
                int index = cmb_allBasket.Properties.Items.IndexOf(basketName);
                cmb_allBasket.SelectedIndex = index > 0 ? index : 0;
            }));
        }

        /// <summary>
        /// Wraps LoadBasketContent in a MethodInvoker and hands it to
        /// XtraGridHelper.UpdateGuiByInvoker together with this control.
        /// </summary>
        public void UpdateGBaksetSrc()
        {
            MethodInvoker mi = new MethodInvoker(() => { LoadBasketContent(); });
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// Asks the user to confirm, because the general basket applies to all features. If the
        /// user does not press OK, nothing is sent.
        /// </summary>
        private void Btn_ManageSport_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(@"通用篮子对所有功能有效。你确定要调整通用篮子么？", @"通用篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            Guid guid = new Guid();
            // The handler variable is declared before the lambda is assigned so that the lambda
            // can refer to itself and unsubscribe.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = rstMsg =>
            {
                // The handler ignores every message type except SelectBasketClosed.
                if (rstMsg.mMessageType == CrossDllMessageType.SelectBasketClosed)
                {
                    // The baskets are reloaded on the UI thread with a blocking Invoke only when
                    // the message carries the guid that was sent with this request.
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                    {
                        this.Invoke((EventHandler)((a, b) =>
                        {
                            this.LoadBasketContent();
                        }));
                        
                    }
                    // The handler removes itself on any SelectBasketClosed message, whether or not
                    // the guid matched. Each click therefore subscribes once and is cleaned up
                    // after the first close.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            // The handler is subscribed before the request is sent, so a close notification cannot
            // arrive before anything is listening.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg mMsg = new NtfyImportGBasketMsg(CrossDllMessageType.ShowBasketOption, guid);
            CrossDllMessageHandler.Instance.SendMessage(mMsg);
        }
    }
}
