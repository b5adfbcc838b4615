/*
 * Fills and refreshes the conditional order panel's drop-down choices, wires its editors to their
 * handlers, and runs two polling loops that refresh quotes and price tips. The holding-place list
 * and the trigger-price list follow the same pattern: read the current state, clear and refill the
 * items between BeginUpdate and EndUpdate, then set a selection. The choices depend on the shared
 * fields condOrderType, condOrderDirection and the stop kind, and on which credit logins are
 * active. The polling loops share LKCreditSecurity, isBasket and isDisposedThread with the rest of
 * the class, and updateMarket locks securityLocker. The cancel-order picker is a grid lookup with
 * checkbox selection, and its text is built from the OrderSysID values of the selected rows.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common.Utility;
using Google.Protobuf.Collections;
namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// InitCacheSpot fills the holding-place choices for the current order kind and direction.
        /// The server-side choices appear only for credit logins that are active.
        /// </summary>
        private void InitCacheSpot()
        {
            //暂存为空则设置暂存类型下拉框选项
            string cacheServiceTypeStr = cbeCacheSpot.Text;
            // The text saved just above is matched against the rebuilt items further down, so it
            // must be read before Clear wipes the list. BeginUpdate must be paired with the
            // EndUpdate below, or the editor stays in update mode.
            cbeCacheSpot.Properties.BeginUpdate();
            cbeCacheSpot.Properties.Items.Clear();

            //免息错单暂存特殊处理
            if (condOrderType != CondOrderType.BackWard || condOrderDirection != TTORATstpDirectionType.USFC_DIRECTION_SELL)//return条件单没有免息
            {
                // This if has no braces, so it guards only the next Add. Covered orders never get
                // the local option. Example: Normal with Covered adds nothing here, Normal with
                // Buy adds local, and BackWard with SELL fails the outer test.
                if(condOrderDirection != TTORATstpDirectionType.USFC_DIRECTION_Covered)
                cbeCacheSpot.Properties.Items.Add(CondOrderService.LocalPath.GetEnumFieldDescription());
            }

            // The two login checks are independent, so both server options can appear together.
            // The list order is then local, SkRestFull, SkRestFullV2, with any absent entry
            // skipped.
            if (Global.SkCreditLogined())
            {
                cbeCacheSpot.Properties.Items.Add(CondOrderService.SkRestFull.GetEnumFieldDescription());
                
            }
            if (Global.SkV2CreditLogined())
            {
                cbeCacheSpot.Properties.Items.Add(CondOrderService.SkRestFullV2.GetEnumFieldDescription());
            }

            cbeCacheSpot.Properties.EndUpdate();

            //数据不为空时，选取默认暂存类型
            int indexOf = cbeCacheSpot.Properties.Items.IndexOf(cacheServiceTypeStr);
            // When the old text is gone, Math.Min(Count - 1, 1) picks the fallback. With three
            // items this gives 1, which is SkRestFull. With two items (local and SkRestFull) it
            // also gives 1. With only the two server items, index 1 is SkRestFullV2. One item
            // gives 0, and an empty list gives -1, which leaves nothing selected.
            if (indexOf >= 0)
                cbeCacheSpot.SelectedIndex = indexOf;
            else
                cbeCacheSpot.SelectedIndex = Math.Min(cbeCacheSpot.Properties.Items.Count - 1, 1);

            //设置可见性
            CbeCacheSpot_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Uses the same save, refill and reselect steps as InitCacheSpot, but the trigger kind
        /// passed in chooses the branch. This method has no Covered-direction test, so the local
        /// option depends only on the branch and the order kind.
        /// </summary>
        private void UpdateCacheSpot(CondTriggerType condTriggerType)
        {
            //暂存为空则设置暂存类型下拉框选项
            string cacheServiceTypeStr = cbeCacheSpot.Text;
            cbeCacheSpot.Properties.BeginUpdate();
            cbeCacheSpot.Properties.Items.Clear();
            // UpdateCacheSpot rebuilds the holding-place choices from the order kind and the
            // trigger kind. Any combination not matched below leaves the list empty, and the
            // selection then falls to index -1.
            if (condOrderType == CondOrderType.Profit)
            {
                if (condTriggerType == CondTriggerType.StopProfit || condTriggerType == CondTriggerType.StopLoss)
                {
                    // Within the Profit branch condOrderType cannot be BackWard, so this test
                    // always passes and the local option is always offered for stop-profit and
                    // stop-loss.
                    if (condOrderType != CondOrderType.BackWard || condOrderDirection != TTORATstpDirectionType.USFC_DIRECTION_SELL)//return条件单没有免息
                    {
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.LocalPath.GetEnumFieldDescription());
                    }
                    if (Global.SkCreditLogined())
                    {
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkRestFull.GetEnumFieldDescription());
                        
                    }
                    if (Global.SkV2CreditLogined())
                    {
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkRestFullV2.GetEnumFieldDescription());  
                    }
                }
                else if (condTriggerType == CondTriggerType.OTOCO)
                {
                    // OTOCO stop orders get only the server options, with no local entry.
                    if (Global.SkCreditLogined())
                    {
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkRestFull.GetEnumFieldDescription());
                        
                    }
                    if (Global.SkV2CreditLogined())
                    {
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkRestFullV2.GetEnumFieldDescription());
                    }

                }
            }
            else if (condOrderType == CondOrderType.BackWard)
            {
                if (condTriggerType == CondTriggerType.BackWardStopProfit || condTriggerType == CondTriggerType.BackWardStopLoss)
                {
                    //免息错单暂存特殊处理
                    if (condOrderType != CondOrderType.BackWard || condOrderDirection != TTORATstpDirectionType.USFC_DIRECTION_SELL)//return条件单没有免息
                    {
                        // In this branch condOrderType is BackWard, so the test above reduces to
                        // direction not being SELL. A sell backward stop order gets only the
                        // server options.
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.LocalPath.GetEnumFieldDescription());
                    }
                    if (Global.SkCreditLogined())
                    {
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkRestFull.GetEnumFieldDescription());
                        
                    }
                    if (Global.SkV2CreditLogined())
                    {
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkRestFullV2.GetEnumFieldDescription());
                    }
                }
                else if (condTriggerType == CondTriggerType.Cross || condTriggerType == CondTriggerType.ReboundSale || condTriggerType == CondTriggerType.ReboundBuy || condTriggerType == CondTriggerType.TWAP)
                {
                    // Cross, rebound and TWAP triggers get only the server options. Any other
                    // backward trigger kind leaves the list empty.
                    if (Global.SkCreditLogined())
                    {
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkRestFull.GetEnumFieldDescription());
                        
                    }
                    if (Global.SkV2CreditLogined())
                    {
                        cbeCacheSpot.Properties.Items.Add(CondOrderService.SkRestFullV2.GetEnumFieldDescription());
                    }
                }
            }
            else if (condOrderType == CondOrderType.Basket)
            {
                // Basket orders ignore the trigger kind. They get only the server options, or an
                // empty list when neither credit login is active.
                if (Global.SkCreditLogined())
                {
                    cbeCacheSpot.Properties.Items.Add(CondOrderService.SkRestFull.GetEnumFieldDescription());
                    
                }
                if (Global.SkV2CreditLogined())
                {
                    cbeCacheSpot.Properties.Items.Add(CondOrderService.SkRestFullV2.GetEnumFieldDescription());
                }
            }
            
            cbeCacheSpot.Properties.EndUpdate();

            //数据不为空时，选取默认暂存类型
            int indexOf = cbeCacheSpot.Properties.Items.IndexOf(cacheServiceTypeStr);
            // Same fallback as in InitCacheSpot. When no branch added anything, Count - 1 is -1
            // and the selection is cleared.
            if (indexOf >= 0)
                cbeCacheSpot.SelectedIndex = indexOf;
            else
                cbeCacheSpot.SelectedIndex = Math.Min(cbeCacheSpot.Properties.Items.Count - 1, 1);

            //设置可见性
            CbeCacheSpot_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Public entry that only reruns InitSecurityDataSource. The investor-change handler below
        /// makes the same call.
        /// </summary>
        public void ReloadInstrumentData()
        {
            InitSecurityDataSource();
        }

        /// <summary>
        /// 更新合约5档行情
        /// </summary>
        private void updateMarket()
        {
            // This loop runs on a worker thread. It stops only once isDisposedThread is set,
            // checked about once a second.
            while (true)
            {
                // The flag is read only at the top of each pass. If it is set during the sleep,
                // the loop exits after up to a second. If it is set during an update, that update
                // still completes.
                if (isDisposedThread) break;

                // Holding securityLocker keeps the security from being switched halfway through a
                // read. Whatever code changes the security must take this same lock.
                lock (securityLocker)
                {
                    // In basket mode nothing is fetched, but the loop keeps polling. Quote refresh
                    // resumes by itself once isBasket turns false.
                    if (!isBasket)
                    {
                        // Copying the property into a local means the null check and both ID reads
                        // use one and the same security object.
                        var security = LKCreditSecurity;
                        if (security != null)
                        {
                            // The result goes straight to UpdateMarket without a null check, so
                            // UpdateMarket receives whatever the cache lookup returns for this
                            // exchange and code.
                            AppMarketData market = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
                            UpdateMarket(market);
                        }
                    }
                }

                // A one-second pause means quotes may lag by up to a second.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 更新触发价类型列表中的提示价格
        /// </summary>
        private void updateTip()
        {
            // Unlike updateMarket, this loop takes no lock. The tip is refreshed only when the
            // base price follows the market or the estimated price.
            while (true)
            {
                if (isDisposedThread) break;

                // While in basket mode or on any other base price type, the tip is left as it was
                // last written.
                if (!isBasket)
                {
                    if (CondBasePriceType == Common.CondBasePriceType.MarketPrice || CondBasePriceType == CondBasePriceType.EstimatedPrice)
                    {
                        UpdateTriggerPriceTip();
                    }
                }

                Thread.Sleep(1000);
            }
        }

        #region UpdateGui
        /// <summary>
        /// The trigger-price choices depend on the order kind and, for Profit orders, on the stop
        /// kind. Stop-profit allows only "more than" rules and stop-loss only "less than" rules.
        /// </summary>
        private void resetTriggerPriceType()
        {
            // Only Normal and Profit assign a new array. Any other order kind falls through, and
            // the list below is rebuilt from whatever priceTriggerTypes already held.
            switch (condOrderType)//条件类型
            {
                // Normal orders get all six conditions: a "more than" and a "less than" rule for
                // each of last, bid and ask price.
                case CondOrderType.Normal:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]{ 
                                TTORATstpContingentConditionType.CC_LastPriceMoreThanStopPrice,
                                 TTORATstpContingentConditionType.CC_LastPriceLessThanStopPrice,
                                 TTORATstpContingentConditionType.CC_BidPriceMoreThanStopPrice,
                                 TTORATstpContingentConditionType.CC_BidPriceLessThanStopPrice,
                                 TTORATstpContingentConditionType.CC_AskPriceMoreThanStopPrice,
                                 TTORATstpContingentConditionType.CC_AskPriceLessThanStopPrice
                            };
                    break;
                case CondOrderType.Profit:
                    switch (StopProfitLossType)//触发类型
                    {
                        case CondTriggerType.StopProfit:
                            priceTriggerTypes = new TTORATstpContingentConditionType[]{ 
                                TTORATstpContingentConditionType.CC_LastPriceMoreThanStopPrice,
                                 TTORATstpContingentConditionType.CC_BidPriceMoreThanStopPrice,
                                 TTORATstpContingentConditionType.CC_AskPriceMoreThanStopPrice
                            };
                            break;
                        case CondTriggerType.StopLoss:
                            priceTriggerTypes = new TTORATstpContingentConditionType[]{ 
                                TTORATstpContingentConditionType.CC_LastPriceLessThanStopPrice,
                                 TTORATstpContingentConditionType.CC_BidPriceLessThanStopPrice,
                                 TTORATstpContingentConditionType.CC_AskPriceLessThanStopPrice
                            };
                            break;
                        // OTOCO allows one condition only, last price more than the stop price.
                        case CondTriggerType.OTOCO:
                            priceTriggerTypes = new TTORATstpContingentConditionType[]{ 
                                TTORATstpContingentConditionType.CC_LastPriceMoreThanStopPrice
                             };
                            break;
                    }
                    // For any other order kind or stop kind, priceTriggerTypes keeps its previous
                    // value, so the list is rebuilt from the earlier set.
                    break;
            }

            // Items are added in array order, so index 0 selects the first entry. That is
            // last-price "more than" for Normal, StopProfit and OTOCO, and last-price "less than"
            // for StopLoss.
            cbeTriggerPriceType.Properties.BeginUpdate();
            cbeTriggerPriceType.Properties.Items.Clear();
            // A null array leaves the list empty rather than throwing.
            if (priceTriggerTypes != null)
                foreach (TTORATstpContingentConditionType condition in priceTriggerTypes)
                {
                    // The combo holds description strings, not enum values. The position in
                    // priceTriggerTypes is the only link from a selected index back to a
                    // condition.
                    string name = condition.GetEnumFieldDescription();
                    cbeTriggerPriceType.Properties.Items.Add(name);
                }
            cbeTriggerPriceType.Properties.EndUpdate();
            // If the list came out empty, index 0 does not exist. This relies on the editor
            // tolerating that.
            cbeTriggerPriceType.SelectedIndex = 0;
        }

        /// <summary>
        /// Handlers are attached with +=, so this must run once per control instance. A second call
        /// would make every handler here fire twice per event.
        /// </summary>
        private void IniGui()
        {
            // Fill docking makes the control take up its whole parent container.
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;
            //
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
            // The buy-side buttons use the market-up colour, and the sell and cancel buttons use
            // the gray tool-button colour.
            btnInsert.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;

            seCrossPrice.BackColor = AppConstantString.AppGridBackColor;
            seReboundPrice.BackColor = AppConstantString.AppGridBackColor;
            sePriceTicks.BackColor = AppConstantString.AppGridBackColor;
            // The tick offset is unbounded in both directions, so negative offsets are allowed.
            sePriceTicks.Properties.MaxValue = int.MaxValue;
            sePriceTicks.Properties.MinValue = int.MinValue;
            seReboundTick.BackColor = AppConstantString.AppGridBackColor;
            // The rebound tick editor is wired here, next to its colour setting, while most other
            // handlers are attached further down.
            seReboundTick.ValueChanged += SeReboundTick_ValueChanged;

            lcLine1.BackColor = AppConstantString.AppLineBackColor;
            lcLine2.BackColor = AppConstantString.AppLineBackColor;
            lcLine3.BackColor = AppConstantString.AppLineBackColor;
            teStartTime.BackColor = AppConstantString.AppGridBackColor;
            teEndTime.BackColor = AppConstantString.AppGridBackColor;
            btnCondBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnCondSell.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btnCondCreditBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnCondCancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;


            cbeCondCase.BackColor = AppConstantString.AppGridBackColor;
            cbeCondCase.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeTriggerType.BackColor = AppConstantString.AppGridBackColor;
            cbeTriggerType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;
            this.cbeOrderPriceType.SelectedIndexChanged += new System.EventHandler(this.CbeOrderPriceType_SelectedIndexChanged);
            btnInsert.MouseClick += this.BtnInsert_MouseClick;

            //篮子交易部分
            cmb_allBasket.BackColor = AppConstantString.AppGridBackColor;
            this.cmb_allBasket.SelectedIndexChanged += this.Cmb_allBasket_SelectedIndexChanged;
            btn_ManageSport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_ManageSport.Click += this.Btn_ManageSport_Click;
            cbeBasketOrderPolicy.BackColor = AppConstantString.AppGridBackColor;
            cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeBasketOrderPolicy.SelectedIndexChanged += this.CbeBasketOrderPolicy_SelectedIndexChanged;
            seBasketVolume.BackColor = AppConstantString.AppGridBackColor;
            //暂存控件
            cbeCacheSpot.BackColor = AppConstantString.AppGridBackColor;
            cbeCacheSpot.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeCacheSpot.SelectedIndexChanged += this.CbeCacheSpot_SelectedIndexChanged;
            cbeCrossCondType.BackColor = AppConstantString.AppGridBackColor;
            cbeCrossCondType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeCrossCondType.SelectedIndexChanged += this.CbeCrossCondType_SelectedIndexChanged;
            cbeReboundCondType.BackColor = AppConstantString.AppGridBackColor;
            cbeReboundCondType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeReboundCondType.SelectedIndexChanged += this.CbeReboundCondType_SelectedIndexChanged;
            //动态止盈部分
            cbeDynamicCondType.BackColor = AppConstantString.AppGridBackColor;
            cbeDynamicCondType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeDynamicCondType.SelectedIndexChanged += this.CbeDynamicCondType_SelectedIndexChanged;

            marketBook.OnPriceClicked += this.MarketBook_OnPriceClicked;
            // The lambda is not stored, so this subscription cannot be removed later with -=.
            marketBook.OnSwitchMarketFrontRequested += (s, e) => PresenterHelper.SwitchMarketFront();
            teTriggerPrice.TextChanged += TeTriggerPrice_TextChanged;
            multiShareholder.InvestorChanged += this.MultiShareholder_InvestorChanged;
            sePriceTicks.EditValueChanged += this.SePriceTicks_EditValueChanged;
            cbeCondPriceType.SelectedIndexChanged += this.CbeCondPriceType_SelectedIndexChanged;
            cbeTriggerPriceType.SelectedIndexChanged += this.CbeTriggerPriceType_SelectedIndexChanged;
            lcGotoPosMan.Click += this.LcGotoPosMan_Click;
            lcCondOrderHelp.Click += this.LcCondOrderHelp_Click;
            btnCondBuy.Click += BtnCondBuy_Click;
            btnCondSell.Click += BtnCondSell_Click;
            btnCondCreditBuy.Click += BtnCondCreditBuy_Click;
            btnCondCancel.Click += BtnCondCancel_Click;
            cbeTriggerType.SelectedIndexChanged += this.CbeTriggerType_SelectedIndexChanged;
            cbeCondCase.SelectedIndexChanged += this.CbeCondCase_SelectedIndexChanged;

            // These are the default time window for time-based orders, inside the session hours.
            teStartTime.EditValue = DateTime.Parse("09:30:03");
            // DateTime.Parse on a time-only string gives that time on the current date, so only
            // the time part of these edit values carries meaning.
            teEndTime.EditValue = DateTime.Parse("14:56:57");
            // The handlers are attached after the defaults are assigned, so setting the defaults
            // does not fire TeStartTime_EditValueChanged or TeEndTime_EditValueChanged.
            teStartTime.EditValueChanged += this.TeStartTime_EditValueChanged;
            teEndTime.EditValueChanged += this.TeEndTime_EditValueChanged;

            // -1 clears the highlight on all the volume-fraction buttons. All five buttons share
            // one handler.
            updateCheckButtonBackColor(-1);
            // The highlight reset runs before any CheckedChanged handler is attached, so that call
            // cannot reach CkbtnAll_CheckedChanged through these subscriptions.
            ckbtnAll.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnHalf.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnOneThird.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnQuarter.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnOneFive.CheckedChanged += CkbtnAll_CheckedChanged;

            teOrderPrice.TextChanged += TeOrderPrice_TextChanged;
            teProtectPrice.TextChanged += TeProtectPrice_TextChanged;
            seCrossPrice.ValueChanged += SeCrossPrice_ValueChanged;
            seReboundPrice.ValueChanged += SeReboundPrice_ValueChanged;

            lcMaxVolume.Click += this.LcMaxVolume_Click;

            teOrderVolume.KeyDown += TeOrderVolume_KeyDown;
            teQueVolume.TextChanged += TeQueVolume_TextChanged;

            //取消的批量委托
            lue_CancelOrder.BeforePopup += Lue_CancelOrder_BeforePopup;
            // This lookup loads its own list on click, while the grid lookup below relies only on
            // BeforePopup.
            lue_CancelOrder.MouseClick += this.Lue_CancelOrder_MouseClick;
            // The popup grid uses checkbox multi-select, and the editor text shows the selected
            // order IDs joined by "; ".
            glue_CancelOrderGridView = glue_CancelOrder.Properties.PopupView as DevExpress.XtraGrid.Views.Grid.GridView;
            // PopupView must really be a GridView. Otherwise the as cast yields null and this
            // first option assignment throws.
            glue_CancelOrderGridView.OptionsView.ShowGroupPanel = false;
            // With editing off, clicks on cells change the row selection instead of opening cell
            // editors.
            glue_CancelOrderGridView.OptionsBehavior.Editable = false;
            glue_CancelOrderGridView.OptionsView.ShowIndicator = false;

            // The column field names must match the properties of the bound order rows, or the
            // cells stay blank.
            glue_CancelOrderGridView.Columns.Clear();
            // Clearing first replaces any columns the view already had. The captions mean
            // direction, order price, quantity and order time. OrderSysID is not shown as a
            // column, but CustomDisplayText reads it by field name, so the bound rows must expose
            // that property.
            glue_CancelOrderGridView.Columns.AddVisible("DirectionStr", "方向");
            glue_CancelOrderGridView.Columns.AddVisible("Price", "委托价");
            glue_CancelOrderGridView.Columns.AddVisible("VolumeTotalOriginal", "数量");
            glue_CancelOrderGridView.Columns.AddVisible("InsertTime", "委托时间");

            glue_CancelOrderGridView.OptionsSelection.MultiSelect = true;
            glue_CancelOrderGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // The header checkbox lets the user select or clear all rows at once.
            glue_CancelOrderGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.True;
            // Each selection change goes through the handler below, which calls RefreshEditValue
            // and so reruns CustomDisplayText.
            glue_CancelOrderGridView.SelectionChanged += this.Glue_CancelOrderGridView_SelectionChanged;
            glue_CancelOrder.CustomDisplayText += Glue_CancelOrder_CustomDisplayText;
            glue_CancelOrder.BeforePopup += this.Glue_CancelOrder_BeforePopup;
        }

        private void Glue_CancelOrder_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // GetSelectedRows returns row handles of the popup view, in the view's selection
            // order.
            var rows = glue_CancelOrderGridView.GetSelectedRows();
            // With no rows selected the text is blanked, so no stale IDs remain on screen.
            if (rows.Length == 0)
            {
                e.DisplayText = "";
                return;
            }
            // The IDs are read lazily inside string.Join. A row with no OrderSysID gives null,
            // which Join writes as an empty piece. For example, IDs 101 and 205 display as "101;
            // 205".
            var orders = rows.Select(r => glue_CancelOrderGridView.GetRowCellValue(r, "OrderSysID")?.ToString());
            e.DisplayText = string.Join("; ", orders);
        }

        private void Glue_CancelOrderGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Selection does not change the edit value by itself, so a refresh is forced here to
            // rerun CustomDisplayText.
            glue_CancelOrder.RefreshEditValue();
        }
        /// <summary>
        /// With no security chosen this returns at once, and the popup opens with whatever data
        /// source it already had.
        /// </summary>
        private void Lue_CancelOrder_BeforePopup(object sender, EventArgs e)
        {
            var security = LKCreditSecurity;
            if (security == null) return;
            UpdateCancelOrders(security, false);
        }

        private void Lue_CancelOrder_MouseClick(object sender, MouseEventArgs e)
        {
            // The list is loaded only when it is still empty. Once loaded it is not refreshed on
            // later clicks, so BeforePopup keeps it current.
            if (lue_CancelOrder.Properties.DataSource == null || (lue_CancelOrder.Properties.DataSource as List<AppCreditOrderData>)?.Count == 0)
            {
                // Without a chosen security the click does nothing, even when the list is empty.
                var security = LKCreditSecurity;
                if (security == null) return;
                // Only cancellable orders for the chosen security's exchange and code are listed.
                List<AppCreditOrderData> orders = presenter.LoadAllOrders().FindAll(
                    m => m.ExchangeID == security.ExchangeID && m.SecurityID == security.SecurityID && m.Cancellable());
                // For OCO orders only the directions '1' and 'j' are kept.
                if (CondCase == CondCaseType.OCO)
                {
                    orders = orders?.FindAll(m => m.Direction == '1' || m.Direction == 'j');
                }
                // The popup opens only when at least one order matches, so a click with no orders
                // does nothing.
                if (orders != null && orders.Count > 0)
                {
                    // The data source is assigned before ShowPopup, so the popup opens already
                    // holding the filtered orders.
                    lue_CancelOrder.Properties.DataSource = orders;
                    lue_CancelOrder.ShowPopup();
                }
            }
        }

        /// <summary>
        /// This does the same as the lookup's BeforePopup handler above: it reloads the cancel list
        /// through UpdateCancelOrders with false whenever a security is chosen.
        /// </summary>
        private void Glue_CancelOrder_BeforePopup(object sender, EventArgs e)
        {
            var security = LKCreditSecurity;
            if (security == null) return;
            UpdateCancelOrders(security, false);
        }

        private void LcCondOrderHelp_Click(object sender, EventArgs e)
        {
            // Each holding place opens its own guide from the download server path. Any other
            // value opens nothing.
            switch (CondOrderService)
            {
                // The three guides differ only in file name, and each is appended to the
                // configured download server path.
                case CondOrderService.LocalPath:
                    Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/CondOrder1.pdf");
                    break;
                case CondOrderService.SkRestFull:
                    Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/CondOrder2.pdf");
                    break;
                case CondOrderService.SkRestFullV2:
                    Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/CondOrder3.pdf");
                    break;
            }
        }

        private void LcGotoPosMan_Click(object sender, EventArgs e)
        {
            // Opening the position window goes through a cross-DLL message, not a direct
            // reference.
            CrossDllMessage value = new CrossDllMessage(CrossDllMessageType.OpenPositionWindow);
            // The handler for OpenPositionWindow does the actual opening, so this control holds no
            // reference to the position window.
            CrossDllMessageHandler.Instance.SendMessage(value);
        }
        #endregion

        private void MultiShareholder_InvestorChanged(object sender, EventArgs e)
        {
            // The exchange type is pushed to the shareholder picker only when a security is
            // already chosen.
            if (LKCreditSecurity != null) multiShareholder.UpdateExchangeType(LKCreditSecurity.ExchangeID);
            // Clearing the cached maximum-volume data makes the volume tip reload it for the new
            // investor.
            lastMaxOrderFiledData = null;
            // The tip refresh is called with false right after the cache is cleared, so it runs
            // against the emptied cache.
            UpdateVolumeTip(false);
            // The security data source is rebuilt the same way ReloadInstrumentData does it.
            InitSecurityDataSource();
        }
        /// <summary>
        /// The clicked price arrives as a double. ToString formats it with the current culture, so
        /// the decimal separator in teOrderPrice follows that culture.
        /// </summary>
        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            // Clicking a price in the book fills the order price, except when IsLimitPrice()
            // returns true.
            if (!IsLimitPrice()) teOrderPrice.Text = e.ToString();
        }
    }
}
