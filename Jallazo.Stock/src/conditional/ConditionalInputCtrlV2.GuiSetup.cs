/*
 * Builds and wires the conditional-order input panel. IniGui styles the editors, subscribes every
 * event handler and sets up the cancel-order grid popup. UpdateCacheSpot and resetTriggerPriceType
 * rebuild the service and trigger-price combos from condOrderType plus the chosen trigger type.
 * updateMarket and updateTip are endless polling loops that run once a second until
 * isDisposedThread is set: one reads the selected security under securityLocker and pushes its
 * cached market data, the other posts a tip refresh to the UI thread. The cancel-order editors
 * load cancellable orders for the selected security only when they are about to open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// V2版本的普通条件单UI
    /// </summary>
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Rebuilds the service list for the given trigger type. Basic is offered only for open
        /// buy/sell and limit-style stop profit, stop loss and cycle stop profit. Each plugin entry
        /// is added only while its login check returns true. The old choice is restored by text
        /// when it is still listed; otherwise index Math.Min(count - 1, 1) is used, so 3 items
        /// select the second, 1 item selects the first, and 0 items give -1 (no selection).
        /// </summary>
        void UpdateCacheSpot(CondTriggerType condTriggerType)
        {
            #region 更新服务列表
            // Captured before Clear, because clearing the items drops the current selection text.
            var oldValue = cbeCacheSpot.Text;

            // BeginUpdate/EndUpdate batch the item changes so the editor redraws once, after the
            // list is complete.
            cbeCacheSpot.Properties.BeginUpdate();
            cbeCacheSpot.Properties.Items.Clear();

            if (condOrderType == CondOrderType.CondOpenPositionOrder)
            {

                // Basket buy falls to the next branch, which lists the plugin services only and
                // never Basic.
                if ((condTriggerType == CondTriggerType.CondOpenBuy) || (condTriggerType == CondTriggerType.CondOpenSell))
                {
                    cbeCacheSpot.Properties.Items.Add(CondOrderService.CondServerBasic.GetEnumFieldDescription());
                    if (Global.SkStockLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.CondServerSKPlugin.GetEnumFieldDescription());
                    if (Global.SkV2StockLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.CondServerSKPluginV2.GetEnumFieldDescription());
                }
                else if (condTriggerType == CondTriggerType.CondOpenBasketBuy)
                {
                    if (Global.SkStockLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.CondServerSKPlugin.GetEnumFieldDescription());
                    if (Global.SkV2StockLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.CondServerSKPluginV2.GetEnumFieldDescription());
                }
            }
            else if (condOrderType == CondOrderType.CondClosePositionOrder)
            {
                // Plain stop profit, stop loss and cycle stop profit accept every service; their
                // market-order variants below exclude Basic.
                if ((condTriggerType == CondTriggerType.CondStopProfit)
                    || (condTriggerType == CondTriggerType.CondStopLoss)
                    || (condTriggerType == CondTriggerType.CondCycleStopProfitOrder))
                {
                    cbeCacheSpot.Properties.Items.Add(CondOrderService.CondServerBasic.GetEnumFieldDescription());
                    if (Global.SkStockLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.CondServerSKPlugin.GetEnumFieldDescription());
                    if (Global.SkV2StockLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.CondServerSKPluginV2.GetEnumFieldDescription());
                }
                else if ((condTriggerType == CondTriggerType.CondStopProfitMarketOrder) || (condTriggerType == CondTriggerType.CondStopLossMarketOrder)
                    || (condTriggerType == CondTriggerType.CondCycleStopProfitMarketOrder))
                {
                    if (Global.SkStockLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.CondServerSKPlugin.GetEnumFieldDescription());
                    if (Global.SkV2StockLogined())
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.CondServerSKPluginV2.GetEnumFieldDescription());
                }
            }
            else if (condOrderType == CondOrderType.CondSwingTrade)
            {
                // Swing trades list plugin services only; any condOrderType not matched above
                // leaves the list empty.
                if (Global.SkStockLogined())
                    cbeCacheSpot.Properties.Items.Add(CondOrderService.CondServerSKPlugin.GetEnumFieldDescription());
                if (Global.SkV2StockLogined())
                    cbeCacheSpot.Properties.Items.Add(CondOrderService.CondServerSKPluginV2.GetEnumFieldDescription());
            }

            cbeCacheSpot.Properties.EndUpdate();
            var index = cbeCacheSpot.Properties.Items.IndexOf(oldValue);
            if (index >= 0)
            {
                cbeCacheSpot.SelectedIndex = index;
            }
            else
            {
                // Example: with Basic and both plugins listed and the old text gone, Math.Min(2,
                // 1) = 1 selects the first plugin entry.
                cbeCacheSpot.SelectedIndex = Math.Min(cbeCacheSpot.Properties.Items.Count - 1, 1);
            }
            #endregion

            // Called directly because assigning an unchanged SelectedIndex raises no event;
            // dependent state is refreshed anyway, so the handler has to accept null sender and
            // args.
            CbeCacheSpot_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Reloads the security list through InitSecurityDataSource with its flag set to true.
        /// </summary>
        public void ReloadInstrumentData()
        {
            InitSecurityDataSource(true);
        }


        /// <summary>
        /// Background polling loop. The exit flag is checked only at the top, so shutdown can lag
        /// by up to one second. UpdateMarket runs while securityLocker is held, so any other code
        /// taking that lock waits for the whole market update.
        /// </summary>
        void updateMarket()
        {
            while (true)
            {
                if (isDisposedThread) break;
                lock (securityLocker)
                {
                    // Basket mode has no single security, so no market data is pushed.
                    if (isBasket == false)
                    {
                        AppInstrumentData selectedData = LKStockSecurity;
                        if (selectedData != null)
                        {
                            AppMarketData model = PresenterHelper.FindCacheMarket(selectedData.SecurityId, selectedData.ExchangeId, true);
                            UpdateMarket(model);
                        }
                    }
                }
                System.Threading.Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Background loop that never touches controls itself: the check and refresh are posted to
        /// the UI thread with BeginInvoke, which returns without waiting. The handle checks skip
        /// posting before creation or after disposal. The catch covers the handle being destroyed
        /// between that check and the call, when BeginInvoke throws InvalidOperationException.
        /// </summary>
        void updateTip()
        {
            while (true)
            {
                if (isDisposedThread) break;
                // The combo is read and the tip updated on the UI thread; while the combo is
                // rebuilt it has no selection, and that pass is skipped.
                if (isBasket == false && IsHandleCreated && !IsDisposed)
                {
                    try
                    {
                        BeginInvoke((MethodInvoker)delegate
                        {
                            // Only the TriggerEntrust and TriggerReboundSale price bases show a
                            // trigger-price tip.
                            if (cbeCondPriceType.SelectedItem != null
                                && (CondBasePriceType == CondBasePriceType.TriggerEntrust || CondBasePriceType == CondBasePriceType.TriggerReboundSale))
                            {
                                UpdateTriggerPriceTip();
                            }
                        });
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
                System.Threading.Thread.Sleep(1000);
            }
        }


        /// <summary>
        /// Picks the contingent conditions allowed for the current order type and fills the
        /// trigger-price combo in array order, so each combo index equals the position in
        /// priceTriggerTypes. CondNone allows all six. Open buy allows only the lesser conditions,
        /// open sell only the greater ones, and basket buy only last price lesser than stop. For
        /// other order or trigger types the field keeps its previous array and the combo is
        /// refilled from it.
        /// </summary>
        void resetTriggerPriceType()
        {
            switch (condOrderType)
            {
                case CondOrderType.CondNone:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice,
                        TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
                        TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceLesserEqualStopPrice,
                        TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceGreaterEqualStopPrice,
                        TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceLesserEqualStopPrice,
                        TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice
                    };
                    break;
                case CondOrderType.CondOpenPositionOrder:
                    switch (StopProfitLossType)
                    {
                        case CondTriggerType.CondOpenBuy:
                            priceTriggerTypes = new TTORATstpContingentConditionType[]
                            {
                                TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice,
                                TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceLesserEqualStopPrice,
                                TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceLesserEqualStopPrice
                            };
                            break;
                        case CondTriggerType.CondOpenSell:
                            priceTriggerTypes = new TTORATstpContingentConditionType[]
                            {
                                TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice,
                                TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceGreaterEqualStopPrice,
                                TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice
                            };
                            break;
                        case CondTriggerType.CondOpenBasketBuy:
                            priceTriggerTypes = new TTORATstpContingentConditionType[]
                            {
                                TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice
                            };
                            break;
                    }
                    break;
            }
            // Filled with descriptions, not enum values; the selected index is what links back to
            // priceTriggerTypes.
            cbeTriggerPriceType.Properties.BeginUpdate();
            cbeTriggerPriceType.Properties.Items.Clear();
            if (priceTriggerTypes != null)
            {
                foreach (var item in priceTriggerTypes)
                {
                    string des = item.GetEnumFieldDescription();
                    cbeTriggerPriceType.Properties.Items.Add(des);
                }
            }
            cbeTriggerPriceType.Properties.EndUpdate();
            // The first condition is always preselected after a rebuild.
            cbeTriggerPriceType.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets colors and subscribes handlers with +=, so it must run only once. A second call
        /// would attach every handler again, and each event would then fire it twice.
        /// </summary>
        void IniGui()
        {
            Dock = DockStyle.Fill;
            BackColor = AppConstantString.AppGridBackColor;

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
            seCrossPrice.BackColor = AppConstantString.AppGridBackColor;
            seReboundPrice.BackColor = AppConstantString.AppGridBackColor;

            sePriceTicks.BackColor = AppConstantString.AppGridBackColor;
            // Full int range lets the tick offset go negative as well as positive.
            sePriceTicks.Properties.MaxValue = int.MaxValue;
            sePriceTicks.Properties.MinValue = int.MinValue;
            seReboundTick.BackColor = AppConstantString.AppGridBackColor;
            seReboundTick.ValueChanged += SeReboundTick_ValueChanged;


            lcLine1.BackColor = AppConstantString.AppLineBackColor;
            lcLine2.BackColor = AppConstantString.AppLineBackColor;
            lcLine3.BackColor = AppConstantString.AppLineBackColor;

            teStartTime.BackColor = AppConstantString.AppGridBackColor;
            teEndTime.BackColor = AppConstantString.AppGridBackColor;

            // Buy starts highlighted while sell and cancel stay gray.
            btnCondBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnCondSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnCondCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            cbeCondCase.BackColor = AppConstantString.AppGridBackColor;
            cbeCondCase.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeTriggerType.BackColor = AppConstantString.AppGridBackColor;
            cbeTriggerType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;


            // Closing the security lookup is the hook for reacting to a newly chosen security.
            lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;

            cbeOrderPriceType.SelectedIndexChanged += CbeOrderPriceType_SelectedIndexChanged;
            btnInsert.MouseClick += BtnInsert_MouseClick;

            cmb_allBasket.BackColor = AppConstantString.AppGridBackColor;
            cmb_allBasket.SelectedIndexChanged += Cmb_allBasket_SelectedIndexChanged;
            btn_ManageSport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_ManageSport.Click += Btn_ManageSport_Click;
            cbeBasketOrderPolicy.BackColor = AppConstantString.AppGridBackColor;
            cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeBasketOrderPolicy.SelectedIndexChanged += CbeBasketOrderPolicy_SelectedIndexChanged;
            seBasketVolume.BackColor = AppConstantString.AppGridBackColor;

            //现货服务初始化
            cbeCacheSpot.BackColor = AppConstantString.AppGridBackColor;
            cbeCacheSpot.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeCacheSpot.SelectedIndexChanged += CbeCacheSpot_SelectedIndexChanged;

            //交叉触发类型初始化
            cbeCrossCondType.BackColor = AppConstantString.AppGridBackColor;
            cbeCrossCondType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeCrossCondType.SelectedIndexChanged += CbeCrossCondType_SelectedIndexChanged;

            //回撤触发类型初始化
            cbeReboundCondType.BackColor = AppConstantString.AppGridBackColor;
            cbeReboundCondType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeReboundCondType.SelectedIndexChanged += CbeReboundCondType_SelectedIndexChanged;

            //现动态跟随类型初始化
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

            marketBook.OnPriceClicked += MarketBook_OnPriceClicked;

            // Subscribed as a lambda, so this handler cannot be detached later.
            marketBook.OnSwitchMarketFrontRequested += (sender, e) =>
            {
                PresenterHelper.SwitchMarketFront();
            };
            teTriggerPrice.TextChanged += TeTriggerPrice_TextChanged;
            sePriceTicks.EditValueChanged += SePriceTicks_EditValueChanged;
            cbeCondPriceType.SelectedIndexChanged += CbeCondPriceType_SelectedIndexChanged;
            cbeTriggerPriceType.SelectedIndexChanged += CbeTriggerPriceType_SelectedIndexChanged;

            lcGotoPosMan.Click += LcGotoPosMan_Click;
            lcCondOrderHelp.Click += LcCondOrderHelp_Click;
            btnCondBuy.Click += BtnCondBuy_Click;
            btnCondSell.Click += BtnCondSell_Click;
            btnCondCancel.Click += BtnCondCancel_Click;
            cbeTriggerType.SelectedIndexChanged += CbeTriggerType_SelectedIndexChanged;
            cbeCondCase.SelectedIndexChanged += CbeCondCase_SelectedIndexChanged;
            // Default window of 09:30:03 to 14:56:57 is set before the EditValueChanged handlers
            // are attached, so these assignments do not trigger them.
            teStartTime.EditValue = DateTime.Parse("09:30:03");
            teEndTime.EditValue = DateTime.Parse("14:56:57");
            teStartTime.EditValueChanged += TeStartTime_EditValueChanged;
            teEndTime.EditValueChanged += TeEndTime_EditValueChanged;


            // Runs before the CheckedChanged subscriptions below, so the initial styling does not
            // reach CkbtnAll_CheckedChanged.
            updateCheckButtonBackColor(-1);

            // All five fraction buttons share one handler, which has to tell them apart by sender.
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

            //绑定撤单
            lue_CancelOrder.BeforePopup += Lue_CancelOrder_BeforePopup;
            lue_CancelOrder.MouseClick += Lue_CancelOrder_MouseClick;

            //撤单序列GridView初始
            glue_CancelOrderGridView = glue_CancelOrder.Properties.PopupView as GridView;
            glue_CancelOrderGridView.OptionsView.ShowGroupPanel = false;
            glue_CancelOrderGridView.OptionsBehavior.Editable = false;
            glue_CancelOrderGridView.OptionsView.ShowIndicator = false;
            glue_CancelOrderGridView.Columns.Clear();
            // Field names must match property names on the bound order rows, or the columns show
            // nothing.
            glue_CancelOrderGridView.Columns.AddVisible("DirectionStr", "方向");
            glue_CancelOrderGridView.Columns.AddVisible("LimitPrice", "委托价");
            glue_CancelOrderGridView.Columns.AddVisible("VolumeTotal", "数量");
            glue_CancelOrderGridView.Columns.AddVisible("InsertTime", "委托时间");
            glue_CancelOrderGridView.OptionsSelection.MultiSelect = true;
            // Rows are picked with checkboxes for multi-order cancel. The header select-all box is
            // hidden, so each order must be ticked one by one.
            glue_CancelOrderGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            glue_CancelOrderGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            // Each selection change refreshes the edit value, which raises CustomDisplayText and
            // rebuilds the shown text.
            glue_CancelOrderGridView.SelectionChanged += Glue_CancelOrderGridView_SelectionChanged;
            glue_CancelOrder.CustomDisplayText += Glue_CancelOrder_CustomDisplayText;
            glue_CancelOrder.BeforePopup += Glue_CancelOrder_BeforePopup;
        }

        /// <summary>
        /// Shows the selected orders' OrderSysID values joined by "; ", for example rows with IDs
        /// 101 and 102 display "101; 102". With no selection the text is empty, and a row whose ID
        /// is null adds an empty segment.
        /// </summary>
        private void Glue_CancelOrder_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var selected = glue_CancelOrderGridView.GetSelectedRows();
            if (selected.Length == 0)
            {
                e.DisplayText = "";
                return;
            }
            var results = selected.Select(r => glue_CancelOrderGridView.GetRowCellValue(r, "OrderSysID")?.ToString());
            e.DisplayText = string.Join("; ", results);
        }

        private void Glue_CancelOrderGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            glue_CancelOrder.RefreshEditValue();
        }

        /// <summary>
        /// Refreshes the cancellable orders for the selected security just before the list opens.
        /// Without a security it does nothing.
        /// </summary>
        private void Lue_CancelOrder_BeforePopup(object sender, EventArgs e)
        {
            AppInstrumentData selectedData = LKStockSecurity;
            if (selectedData == null)
                return;
            UpdateCancelOrders(selectedData, false);
        }

        /// <summary>
        /// Loads orders on click only when the lookup has no data source or an empty
        /// List&lt;AppToraOrderData&gt;. Any other non-empty or non-list source is left as is.
        /// </summary>
        private void Lue_CancelOrder_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (lue_CancelOrder.Properties.DataSource != null)
            {
                var datasource = lue_CancelOrder.Properties.DataSource as List<AppToraOrderData>;
                if (datasource == null || datasource.Count != 0)
                    return;
            }
            AppInstrumentData security = LKStockSecurity;
            if (security == null)
                return;

            var orders = presenter.LoadAllOrders();
            // Keeps only orders on the selected exchange and security that report themselves
            // cancellable.
            var queryData = orders.FindAll(m => m.ExchangeID == security.exchangeId && m.SecurityID == security.SecurityId && m.Cancellable());

            // For a swing-trade buy only orders with Direction '1' are offered.
            if (CondCase == CondTriggerType.CondSwingTradeBuy)
                queryData = queryData?.FindAll(m => m.Direction == '1');

            // The popup opens only when at least one order matched; otherwise the data source is
            // left untouched.
            if (queryData != null && queryData.Count > 0)
            {
                lue_CancelOrder.Properties.DataSource = queryData;
                lue_CancelOrder.ShowPopup();
            }
        }

        private void Glue_CancelOrder_BeforePopup(object sender, EventArgs e)
        {
            AppInstrumentData selectedData = LKStockSecurity;
            if (selectedData == null)
                return;
            UpdateCancelOrders(selectedData, false);
        }

        /// <summary>
        /// Opens the guide PDF for the current service. The path is the configured download server
        /// path plus "/guide/" and a per-service file name. An unmatched service opens nothing.
        /// </summary>
        private void LcCondOrderHelp_Click(object sender, EventArgs e)
        {
            switch (CondOrderService)
            {
                case CondOrderService.CondServerBasic:
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/" + "CondOrder1.pdf");
                    break;
                case CondOrderService.CondServerSKPlugin:
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/" + "CondOrder2.pdf");
                    break;
                case CondOrderService.CondServerSKPluginV2:
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/" + "CondOrder3.pdf");
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Asks another module, through the cross-DLL message bus, to switch to position
        /// management. This control does no navigation itself.
        /// </summary>
        private void LcGotoPosMan_Click(object sender, EventArgs e)
        {
            CrossDllMessage gotoPositionManagement = new CrossDllMessage(CrossDllMessageType.GotoPositionManagementRequest);
            CrossDllMessageHandler.Instance.SendMessage(gotoPositionManagement);
        }
        /// <summary>
        /// A new investor changes the shareholder choices: they are reloaded by the selected
        /// security's exchange, or by investor ID when no security is selected. The cached
        /// max-order data is then cleared so the volume tip is recomputed, and the security list is
        /// reloaded.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LKStockSecurity != null)
                UpdateShareholder(LKStockSecurity.exchangeId);
            else
                InitShareHolderByInvertId(this.InvestorID);
            lastMaxOrderFiledData = null;
            UpdateVolumeTip(false);
            InitSecurityDataSource(true);
        }
        /// <summary>
        /// The shareholder picks which position's cost is shown, so changing it recomputes that
        /// cost.
        /// </summary>
        private void MultiShareholder_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePositionCost();
        }
        /// <summary>
        /// A price clicked in the order book is copied into the order price box only when
        /// IsLimitPrice() returns false.
        /// </summary>
        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            if (!IsLimitPrice())
                teOrderPrice.Text = e.ToString();
        }

    }
}
