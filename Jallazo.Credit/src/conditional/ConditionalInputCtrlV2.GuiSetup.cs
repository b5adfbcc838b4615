/*
 * Styles the editors of a conditional-order input control, wires their events, and keeps several
 * dependent combos in step with the order's state. The service combo is filled from the order
 * type, the direction, the trigger type and which services pass their login checks. The
 * trigger-price combo is filled from the order type and StopProfitLossType. Both combo rebuilders
 * keep the current text, refill the items inside BeginUpdate/EndUpdate, restore that text if it is
 * still offered, and then call CbeCacheSpot_SelectedIndexChanged themselves. Two background loops
 * poll once a second, for market data and the trigger-price tip, until isDisposedThread is set.
 * The cancel-order pickers reload the current security's orders before they open.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Fills the service combo from the order type and direction only, without looking at a
        /// trigger type. Cloud is offered unless the order is a Close sell, and never for Pledge.
        /// Each Sk entry appears only while its login check passes. Example: an Open Buy order with
        /// only the first Sk login active gives [Cloud, SkCloud].
        /// </summary>
        private void InitCacheSpot()
        {
            // The text is captured before Clear because rebuilding the items can drop the
            // selection. It is matched back by text rather than by index, since the length of the
            // list varies.
            var preSelected = cbeCacheSpot.Text;
            cbeCacheSpot.Properties.BeginUpdate();
            cbeCacheSpot.Properties.Items.Clear();
            //添加内容
            //1. 云端条件单，只有非约定购回模式，可以下云端条件单
            if(condOrderType!= CondOrderType.Close|| condOrderDirection!= TTORATstpDirectionType.TORA_TSTP_TD_Sell)
            {
                if (condOrderDirection != TTORATstpDirectionType.TORA_TSTP_TD_Pledge)
                {
                    cbeCacheSpot.Properties.Items.Add(CondOrderService.Cloud.GetEnumFieldDescription());//云端条件单不支持新股申购
                }
            }
            //2. 松果云端条件单
            if(Global.SkCreditLogined())
                cbeCacheSpot.Properties.Items.Add(CondOrderService.SkCloud.GetEnumFieldDescription());
            //3. 松果云端条件单V2
            if (Global.SkV2CreditLogined())
                cbeCacheSpot.Properties.Items.Add(CondOrderService.SkV2Cloud.GetEnumFieldDescription());
            cbeCacheSpot.Properties.EndUpdate();
            //还原预选项
            int currentIndex = cbeCacheSpot.Properties.Items.IndexOf(preSelected);
            // Fallback when the previous choice is no longer offered. min(count - 1, 1) picks the
            // second item when there are two or more, the only item (0) when there is one, and -1,
            // meaning no selection, when the list is empty.
            if (currentIndex >= 0)
            {
                cbeCacheSpot.SelectedIndex = currentIndex;
            }
            else
            {
                //默认选择第二项（速单模式）
                cbeCacheSpot.SelectedIndex = Math.Min(cbeCacheSpot.Properties.Items.Count - 1, 1);
            }
            // Called directly with null sender and args so the dependent editors are refreshed
            // even if the rebuilt list ends on the same index and no change event is raised. The
            // handler therefore has to accept nulls.
            CbeCacheSpot_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Rebuilds the service combo for a given trigger type. For Open orders, StopProfit and
        /// StopLoss get Cloud plus the logged-in Sk services, while Chase gets only the Sk
        /// services. For Close orders, CloseStopProfit and CloseStopLoss get Cloud plus Sk, while
        /// the four broken-board triggers get only Sk. Unlimited gets only Sk. Any other pairing of
        /// order type and trigger leaves the list empty.
        /// </summary>
        private void UpdateCacheSpot(CondTriggerType condTriggerType)
        {
            var preSelected = cbeCacheSpot.Text;
            cbeCacheSpot.Properties.BeginUpdate();
            cbeCacheSpot.Properties.Items.Clear();
            //添加内容:
            if (condOrderType == CondOrderType.Open)
            {
                if (condTriggerType == CondTriggerType.StopProfit || condTriggerType == CondTriggerType.StopLoss)
                {
                    // Inside the Open branch condOrderType is already Open, so this test is true
                    // and Cloud is added here for every direction.
                    if (condOrderType != CondOrderType.Close || condOrderDirection != TTORATstpDirectionType.TORA_TSTP_TD_Sell)
                    {
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.Cloud.GetEnumFieldDescription());//云端条件单不支持新股申购
                    }
                    //松果云端条件单
                    if (Global.SkCreditLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkCloud.GetEnumFieldDescription());
                    //松果云端条件单V2
                    if (Global.SkV2CreditLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkV2Cloud.GetEnumFieldDescription());
                }
                else if (condTriggerType == CondTriggerType.Chase)
                {
                    //松果云端条件单
                    if (Global.SkCreditLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkCloud.GetEnumFieldDescription());
                    //松果云端条件单V2
                    if (Global.SkV2CreditLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkV2Cloud.GetEnumFieldDescription());
                }
            }
            else if (condOrderType == CondOrderType.Close)
            {
                if (condTriggerType == CondTriggerType.CloseStopProfit || condTriggerType == CondTriggerType.CloseStopLoss)
                {
                    // Here condOrderType is Close, so only the direction decides: a Close sell
                    // gets no Cloud entry.
                    if (condOrderType != CondOrderType.Close || condOrderDirection != TTORATstpDirectionType.TORA_TSTP_TD_Sell)
                    {
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.Cloud.GetEnumFieldDescription());//云端条件单不支持新股申购
                    }
                    //松果云端条件单
                    if (Global.SkCreditLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkCloud.GetEnumFieldDescription());
                    //松果云端条件单V2
                    if (Global.SkV2CreditLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkV2Cloud.GetEnumFieldDescription());
                }
                else if (condTriggerType == CondTriggerType.BrokenDown || condTriggerType == CondTriggerType.BrokenUp || condTriggerType == CondTriggerType.BoardBroken || condTriggerType == CondTriggerType.BoardBlastSeal)
                {
                    //松果云端条件单 只支持破板条件
                    if (Global.SkCreditLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkCloud.GetEnumFieldDescription());
                    //松果云端条件单V2
                    if (Global.SkV2CreditLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkV2Cloud.GetEnumFieldDescription());
                }
            }
            else if (condOrderType == CondOrderType.Unlimited)//无限制
            {
                //松果云端条件单
                if (Global.SkCreditLogined())
                    cbeCacheSpot.Properties.Items.Add(CondOrderService.SkCloud.GetEnumFieldDescription());
                //松果云端条件单V2
                if (Global.SkV2CreditLogined())
                    cbeCacheSpot.Properties.Items.Add(CondOrderService.SkV2Cloud.GetEnumFieldDescription());
            }
            //重置选项
            cbeCacheSpot.Properties.EndUpdate();
            // Same restore rule as in InitCacheSpot. Example: a Close Buy order with CloseStopLoss
            // and only the first Sk login active gives [Cloud, SkCloud]. If the old text was the
            // SkV2 entry, it is not found, so min(2 - 1, 1) = 1 selects SkCloud.
            int newIndex = cbeCacheSpot.Properties.Items.IndexOf(preSelected);
            if (newIndex >= 0)
            {
                cbeCacheSpot.SelectedIndex = newIndex;
            }
            else
            {
                //默认选择第二项（速单模式）
                cbeCacheSpot.SelectedIndex = Math.Min(cbeCacheSpot.Properties.Items.Count - 1, 1);
            }
            // Forces the dependent refresh even when the selected index did not change.
            CbeCacheSpot_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Public entry point for reloading instruments; it only rebuilds the security data source.
        /// </summary>
        public void ReloadInstrumentData()
        {
            InitSecurityDataSource();
        }

        /// <summary>
        /// Background loop. Once a second, outside basket mode, it reads LKCreditSecurity, looks up
        /// that security's cached market data and hands it to UpdateMarket. isDisposedThread is
        /// checked only at the top of each pass, so the loop can run up to about a second after the
        /// flag is set.
        /// </summary>
        private void updateMarket()
        {
            while (true)
            {
                if (isDisposedThread)
                    break;
                // The lock covers both reading the security and calling UpdateMarket, so any code
                // that changes the security under securityLocker cannot interleave with an update.
                lock (securityLocker)
                {
                    if (!isBasket)
                    {
                        AppCreditSecurityData security = LKCreditSecurity;
                        if (security != null)
                        {
                            AppMarketData market = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
                            UpdateMarket(market);
                        }
                    }
                }
                // The sleep sits outside the lock, so securityLocker stays free between polls.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Background loop that once a second asks the UI thread to refresh the trigger-price tip.
        /// The refresh runs only when the base price type is BidPriceTick or AskPriceTick. The loop
        /// stops when isDisposedThread is seen at the top of a pass.
        /// </summary>
        private void updateTip()
        {
            while (true)
            {
                if (isDisposedThread)
                    break;
                // The combo is read and the tip updated on the UI thread; while the combo is
                // rebuilt it has no selection, and that pass is skipped.
                if (!isBasket && IsHandleCreated && !IsDisposed)
                {
                    // The handle can still be destroyed between the check above and BeginInvoke,
                    // which then throws InvalidOperationException. That pass is dropped and the
                    // loop tries again after the sleep.
                    try
                    {
                        // BeginInvoke queues the delegate without waiting, so this thread never
                        // blocks on the UI thread.
                        BeginInvoke((MethodInvoker)delegate
                        {
                            if (cbeCondPriceType.SelectedItem != null
                                && (CondBasePriceType == CondBasePriceType.BidPriceTick || CondBasePriceType == CondBasePriceType.AskPriceTick))
                            {
                                UpdateTriggerPriceTip();
                            }
                        });
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Chooses the trigger comparisons, refills cbeTriggerPriceType with their descriptions,
        /// and selects the first one. None gets all six comparisons, StopProfit the three
        /// greater-side ones, StopLoss the three less-side ones, and Chase only greater-or-equal.
        /// Any other order type, or an Open order with another trigger type, keeps the previous
        /// priceTriggerTypes array and refills the combo from it.
        /// </summary>
        private void resetTriggerPriceType()
        {
            //极速单
            switch (condOrderType)
            {
                case CondOrderType.None:
                    priceTriggerTypes = new TTORATstpContingentConditionType[] { TTORATstpContingentConditionType.TAP_ContingentCondition_TriggerPx_GreaterEqualThan, TTORATstpContingentConditionType.TAP_ContingentCondition_TriggerPx_LessEqualThan, TTORATstpContingentConditionType.TAP_ContingentCondition_TriggerPx_GreaterThan, TTORATstpContingentConditionType.TAP_ContingentCondition_TriggerPx_LessThan, TTORATstpContingentConditionType.TAP_ContingentCondition_LastPrice_GreaterEqualStopPrice, TTORATstpContingentConditionType.TAP_ContingentCondition_LastPrice_LesserEqualStopPrice };
                    break;
                case CondOrderType.Open:
                    switch (StopProfitLossType)
                    {
                        case CondTriggerType.StopProfit://止赢
                            priceTriggerTypes = new TTORATstpContingentConditionType[] { TTORATstpContingentConditionType.TAP_ContingentCondition_TriggerPx_GreaterEqualThan, TTORATstpContingentConditionType.TAP_ContingentCondition_TriggerPx_GreaterThan, TTORATstpContingentConditionType.TAP_ContingentCondition_LastPrice_GreaterEqualStopPrice };
                            break;
                        case CondTriggerType.StopLoss://止损
                            priceTriggerTypes = new TTORATstpContingentConditionType[] { TTORATstpContingentConditionType.TAP_ContingentCondition_TriggerPx_LessEqualThan, TTORATstpContingentConditionType.TAP_ContingentCondition_TriggerPx_LessThan, TTORATstpContingentConditionType.TAP_ContingentCondition_LastPrice_LesserEqualStopPrice };
                            break;
                        case CondTriggerType.Chase: //追涨
                            priceTriggerTypes = new TTORATstpContingentConditionType[] { TTORATstpContingentConditionType.TAP_ContingentCondition_TriggerPx_GreaterEqualThan };
                            break;
                    }
                    break;
            }
            cbeTriggerPriceType.Properties.BeginUpdate();
            cbeTriggerPriceType.Properties.Items.Clear();
            // If no array has ever been assigned, the combo is left empty.
            if (priceTriggerTypes != null)
            {
                foreach (TTORATstpContingentConditionType type in priceTriggerTypes)
                {
                    string str = type.GetEnumFieldDescription();
                    cbeTriggerPriceType.Properties.Items.Add(str);
                }
            }
            cbeTriggerPriceType.Properties.EndUpdate();
            // Index 0 is the first entry of the chosen array: GreaterEqualThan for None,
            // StopProfit and Chase, and LessEqualThan for StopLoss.
            cbeTriggerPriceType.SelectedIndex = 0;

        }

        /// <summary>
        /// Applies the theme colours and subscribes every event handler of the control. Handlers
        /// are added with +=, so this must run once per instance; a second call would make each
        /// handler fire twice.
        /// </summary>
        private void IniGui()
        {
            this.Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;

            cbeTriggerPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeTriggerPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;


            cbeCondPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeCondPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            teTriggerPrice.BackColor = AppConstantString.AppGridBackColor;
            teTriggerTime.BackColor = AppConstantString.AppGridBackColor;

            cbeOrderPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeOrderPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            teOrderPrice.BackColor = AppConstantString.AppGridBackColor;

            teProtectPrice.BackColor = AppConstantString.AppGridBackColor;
            teOrderVolume.BackColor = AppConstantString.AppGridBackColor;
            teQueVolume.BackColor = AppConstantString.AppGridBackColor;

            btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;

            //追涨
            seCrossPrice.BackColor = AppConstantString.AppGridBackColor;
            seReboundPrice.BackColor = AppConstantString.AppGridBackColor;

            //刻度
            sePriceTicks.BackColor = AppConstantString.AppGridBackColor;
            // The tick-offset spinner accepts the whole int range, negative values included, so
            // offsets below zero are not clamped.
            sePriceTicks.Properties.MaxValue = int.MaxValue;
            sePriceTicks.Properties.MinValue = int.MinValue;
            //回弹设置
            seReboundTick.BackColor = AppConstantString.AppGridBackColor;
            seReboundTick.ValueChanged += SeReboundTick_ValueChanged;

            //交易时段
            lcLine1.BackColor = AppConstantString.AppLineBackColor;
            lcLine2.BackColor = AppConstantString.AppLineBackColor;
            lcLine3.BackColor = AppConstantString.AppLineBackColor;

            teStartTime.BackColor = AppConstantString.AppGridBackColor;
            teEndTime.BackColor = AppConstantString.AppGridBackColor;


            //按钮
            btnCondBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnCondSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnCondCreditBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnCondCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            //篮子交易
            cbeCondCase.BackColor = AppConstantString.AppGridBackColor;
            cbeCondCase.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbeTriggerType.BackColor = AppConstantString.AppGridBackColor;
            cbeTriggerType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;
            cbeOrderPriceType.SelectedIndexChanged += CbeOrderPriceType_SelectedIndexChanged;

            btnInsert.MouseClick += BtnInsert_MouseClick;

            //篮子交易-一键买入卖出 
            cmb_allBasket.BackColor = AppConstantString.AppGridBackColor;
            cmb_allBasket.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cmb_allBasket.SelectedIndexChanged += Cmb_allBasket_SelectedIndexChanged;
            btn_ManageSport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_ManageSport.Click += Btn_ManageSport_Click;
            cbeBasketOrderPolicy.BackColor = AppConstantString.AppGridBackColor;
            cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeBasketOrderPolicy.SelectedIndexChanged += CbeBasketOrderPolicy_SelectedIndexChanged;
            seBasketVolume.BackColor = AppConstantString.AppGridBackColor;
            cbeCacheSpot.BackColor = AppConstantString.AppGridBackColor;
            cbeCacheSpot.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeCacheSpot.SelectedIndexChanged += CbeCacheSpot_SelectedIndexChanged;


            cbeCrossCondType.BackColor = AppConstantString.AppGridBackColor;
            cbeCrossCondType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeCrossCondType.SelectedIndexChanged += CbeCrossCondType_SelectedIndexChanged;

            cbeReboundCondType.BackColor = AppConstantString.AppGridBackColor;
            cbeReboundCondType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeReboundCondType.SelectedIndexChanged += CbeReboundCondType_SelectedIndexChanged;

            cbeDynamicCondType.BackColor = AppConstantString.AppGridBackColor;
            cbeDynamicCondType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeDynamicCondType.SelectedIndexChanged += CbeDynamicCondType_SelectedIndexChanged;

            multiInvestor.BackColor = AppConstantString.AppBackColor;
            multiInvestor.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            multiInvestor.SelectedIndexChanged += MultiInvestor_SelectedIndexChanged;

            multiShareholder.BackColor = AppConstantString.AppBackColor;
            multiShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            multiShareholder.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            multiShareholder.SelectedIndexChanged += MultiShareholder_SelectedIndexChanged;

            cbeNode.BackColor = AppConstantString.AppBackColor;
            cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.SelectedIndexChanged += CbeNode_SelectedIndexChanged;

            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
            // The request is passed straight to PresenterHelper.SwitchMarketFront. As an anonymous
            // lambda it cannot be removed later with -=.
            marketBook.OnSwitchMarketFrontRequested += (sender, e) => PresenterHelper.SwitchMarketFront();

            //价格触发
            teTriggerPrice.TextChanged += TeTriggerPrice_TextChanged;
            sePriceTicks.EditValueChanged += SePriceTicks_EditValueChanged;
            cbeCondPriceType.SelectedIndexChanged += CbeCondPriceType_SelectedIndexChanged;
            cbeTriggerPriceType.SelectedIndexChanged += CbeTriggerPriceType_SelectedIndexChanged;

            //大额平仓
            lcGotoPosMan.Click += LcGotoPosMan_Click;
           
            //云端条件单
            lcCondOrderHelp.Click += LcCondOrderHelp_Click;

            //按钮事件
            btnCondBuy.Click += BtnCondBuy_Click;
            btnCondSell.Click += BtnCondSell_Click;
            btnCondCreditBuy.Click += BtnCondCreditBuy_Click;
            btnCondCancel.Click += BtnCondCancel_Click;

            cbeTriggerType.SelectedIndexChanged += CbeTriggerType_SelectedIndexChanged;
            cbeCondCase.SelectedIndexChanged += CbeCondCase_SelectedIndexChanged;


            //交易时段
            teStartTime.EditValue = DateTime.Parse("09:30:03");
            teEndTime.EditValue = DateTime.Parse("14:56:57");
            teStartTime.EditValueChanged += TeStartTime_EditValueChanged;
            teEndTime.EditValueChanged += TeEndTime_EditValueChanged;

            //委托数量
            UpdateCheckButtonBackColor(-1);
            ckbtnAll.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnHalf.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnOneThird.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnQuarter.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnOneFive.CheckedChanged += CkbtnAll_CheckedChanged;
            teOrderPrice.TextChanged += TeOrderPrice_TextChanged;
            teProtectPrice.TextChanged += TeProtectPrice_TextChanged;
            seCrossPrice.ValueChanged += SeCrossPrice_ValueChanged;
            seReboundPrice.ValueChanged += SeReboundPrice_ValueChanged;
            lcMaxVolume.Click += LcMaxVolume_Click;
            teOrderVolume.KeyDown += TeOrderVolume_KeyDown;
            teQueVolume.TextChanged += TeQueVolume_TextChanged;

            //撤单
            lue_CancelOrder.BeforePopup += Lue_CancelOrder_BeforePopup;
            lue_CancelOrder.MouseClick += Lue_CancelOrder_MouseClick;

            //弹出列表有多条记录，只需要显示选中的条目即可
            glue_CancelOrderGridView = glue_CancelOrder.Properties.PopupView as GridView;
            glue_CancelOrderGridView.OptionsView.ShowGroupPanel = false;
            glue_CancelOrderGridView.OptionsBehavior.Editable = false;
            glue_CancelOrderGridView.OptionsView.ShowIndicator = false;
            glue_CancelOrderGridView.Columns.Clear();
            glue_CancelOrderGridView.Columns.AddVisible("DirectionStr", "方向");
            glue_CancelOrderGridView.Columns.AddVisible("Price", "委托价");
            glue_CancelOrderGridView.Columns.AddVisible("VolumeTotalOriginal", "数量");
            glue_CancelOrderGridView.Columns.AddVisible("InsertTime", "委托时间");
            glue_CancelOrderGridView.OptionsSelection.MultiSelect = true;
            glue_CancelOrderGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            glue_CancelOrderGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.True;
            glue_CancelOrderGridView.SelectionChanged += Glue_CancelOrderGridView_SelectionChanged;
            glue_CancelOrder.CustomDisplayText += Glue_CancelOrder_CustomDisplayText;
            glue_CancelOrder.BeforePopup += Glue_CancelOrder_BeforePopup;
        }

        /// <summary>
        /// Builds the editor text from the ticked rows instead of from the edit value: the
        /// OrderSysID of each selected row, joined with '; '. Example: rows with IDs 101 and 205
        /// ticked give '101; 205'. With nothing ticked the text is empty; a row with no ID adds an
        /// empty part, since string.Join writes null as empty.
        /// </summary>
        private void Glue_CancelOrder_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var selectedRowHandles = glue_CancelOrderGridView.GetSelectedRows();
            if (selectedRowHandles.Length == 0)
            {
                e.DisplayText = "";
                return;
            }
            var displayParts = selectedRowHandles.Select(r => glue_CancelOrderGridView.GetRowCellValue(r, "OrderSysID")?.ToString());
            e.DisplayText = string.Join("; ", displayParts);
        }

        /// <summary>
        /// RefreshEditValue makes the editor recompute its display text, so the CustomDisplayText
        /// handler above runs again with the new selection.
        /// </summary>
        private void Glue_CancelOrderGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            //动态刷新选中的内容
            glue_CancelOrder.RefreshEditValue();
        }

        /// <summary>
        /// Before the dropdown opens, refreshes its orders through UpdateCancelOrders for the
        /// current security. With no security selected nothing is reloaded and the previous list
        /// stays.
        /// </summary>
        private void Lue_CancelOrder_BeforePopup(object sender, EventArgs e)
        {
            var security = LKCreditSecurity;
            if (security == null)
                return;
            UpdateCancelOrders(security, false);
        }

        /// <summary>
        /// Handles a click on the editor when it has no orders loaded. It builds the list itself
        /// from presenter.LoadAllOrders, keeping the orders of the same exchange and security that
        /// report Cancellable, and opens the popup only if at least one remains. If a non-empty
        /// list or a data source of another type is already set, the click does nothing here.
        /// </summary>
        private void Lue_CancelOrder_MouseClick(object sender, MouseEventArgs e)
        {
            if (lue_CancelOrder.Properties.DataSource == null ||( lue_CancelOrder.Properties.DataSource is List<AppCreditOrderData> datasource && datasource.Count== 0 ))
            {
                var security = LKCreditSecurity;
                if (security == null)
                    return;
                var filteredOrders = presenter.LoadAllOrders().FindAll(m => m.ExchangeID == security.ExchangeID && m.SecurityID == security.SecurityID && m.Cancellable());
                // In the TrueSale case only orders whose Direction code is '1' or 'j' are kept. If
                // none of those exist, the popup does not open.
                if (CondCase == CondTriggerType.TrueSale) //闭环只允许平仓
                {
                    filteredOrders = filteredOrders?.FindAll(m => m.Direction == '1' || m.Direction == 'j');
                }
                if (filteredOrders != null && filteredOrders.Count > 0)
                {
                    lue_CancelOrder.Properties.DataSource = filteredOrders;
                    lue_CancelOrder.ShowPopup();
                }
            }
        }

        /// <summary>
        /// Same refresh as Lue_CancelOrder_BeforePopup, for the grid picker.
        /// </summary>
        private void Glue_CancelOrder_BeforePopup(object sender, EventArgs e)
        {
            var security = LKCreditSecurity;
            if (security == null)
                return;
            UpdateCancelOrders(security, false);
        }

        /// <summary>
        /// 触发条件表达式帮助说明
        /// </summary>
        void LcCondOrderHelp_Click(object sender, EventArgs e)
        {
            // Each of the three services opens its own guide PDF under DownloadDll_ServerPath
            // through the shell. Any other service value does nothing.
            switch (CondOrderService)
            {
                case CondOrderService.Cloud:
                    System.Diagnostics.Process.Start($@"{AppConfig.Instance.DownloadDll_ServerPath}/guide/CondOrder1.pdf");
                    break;
                case CondOrderService.SkCloud:
                    System.Diagnostics.Process.Start($@"{AppConfig.Instance.DownloadDll_ServerPath}/guide/CondOrder2.pdf");
                    break;
                case CondOrderService.SkV2Cloud:
                    System.Diagnostics.Process.Start($@"{AppConfig.Instance.DownloadDll_ServerPath}/guide/CondOrder3.pdf");
                    break;
                default:
                    break;
            }
        }

        //跳转到仓位管理
        private void LcGotoPosMan_Click(object sender, EventArgs e)
        {
            // Only sends RequestMergeStorageAll through the cross-DLL message handler; the action
            // taken is up to whatever receives that message.
            var crossMessage = new CrossDllMessage(CrossDllMessageType.RequestMergeStorageAll);
            CrossDllMessageHandler.Instance.SendMessage(crossMessage);
        }

    
    }
}
