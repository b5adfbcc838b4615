/*
 * Sets up the conditional-order editing form: it colours the editors, wires their events, and
 * fills three drop-downs. The trigger condition, condition base price and order price choices all
 * depend on the order's CondTriggerType, and the order price choices also depend on whether the
 * account is a credit account. Each editor group has a tag from A1 to B3; InitControlStatus
 * disables every group, and each checkbox in ceParams re-enables the group named by its Tag
 * through SetControlEnable. The Init*Type methods read condOrderData, which must be non-null when
 * they run, and InitOrderPriceType also needs security or creditSecurity for the matching branch.
 * Picking a condition base price type resets the trigger price, refills it from cached market
 * data, and then refreshes the tip.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class ModifySingleCondSettingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Applies the app colours and subscribes every handler with +=, so calling it a second
        /// time would attach each handler twice and every change would then run its handler twice.
        /// </summary>
        private void InitGUI()
        {
            this.BackColor = AppConstantString.AppBackColor;

            cbeTriggerPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeTriggerPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeCondPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeCondPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            teTriggerPrice.BackColor = AppConstantString.AppGridBackColor;
            teTriggerTime.BackColor = AppConstantString.AppGridBackColor;
            cbeOrderPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeOrderPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            teOrderPrice.BackColor = AppConstantString.AppGridBackColor;
            teOrderVolume.BackColor = AppConstantString.AppGridBackColor;
            teMonitorPrice.BackColor = AppConstantString.AppGridBackColor;
            seCrossPrice.BackColor = AppConstantString.AppGridBackColor;
            seReboundPrice.BackColor = AppConstantString.AppGridBackColor;
            sePriceTicks.BackColor = AppConstantString.AppGridBackColor;
            // The spin range is widened to the full int range so that any integer tick offset,
            // negative ones included, can be entered.
            sePriceTicks.Properties.MaxValue = int.MaxValue;
            sePriceTicks.Properties.MinValue = int.MinValue;

            // line的背景色
            lcLine1.BackColor = AppConstantString.AppLineBackColor;
            lcLine2.BackColor = AppConstantString.AppLineBackColor;
            lcLine3.BackColor = AppConstantString.AppLineBackColor;
            teStartTime.BackColor = AppConstantString.AppGridBackColor;
            teEndTime.BackColor = AppConstantString.AppGridBackColor;
            cbeMonitorPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeMonitorPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            // These handlers are attached before the combos are filled, so if InitGUI runs before
            // the Init*Type methods, their later SelectedIndex = 0 assignments will raise these
            // handlers.
            cbeOrderPriceType.SelectedIndexChanged += CbeOrderPriceType_SelectedIndexChanged;
            rgDirection.BackColor = AppConstantString.AppGridBackColor;
            cbeMonitorPriceType.SelectedIndexChanged += new EventHandler(CbeMonitorPriceType_SelectedIndexChanged);

            btnConfirm.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnCancel.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            teProtectPrice.BackColor = AppConstantString.AppGridBackColor;

            // A handler on teTriggerPrice fires each time UpdateTriggerPrice rewrites the text,
            // first with "0" and then with the market value.
            teTriggerPrice.TextChanged += TeTriggerPrice_TextChanged;
            sePriceTicks.EditValueChanged += new EventHandler(SePriceTicks_EditValueChanged);
            cbeCondPriceType.SelectedIndexChanged += new EventHandler(CbeCondPriceType_SelectedIndexChanged);
            cbeTriggerPriceType.SelectedIndexChanged += new EventHandler(CbeTriggerPriceType_SelectedIndexChanged);
            btnConfirm.Click += new EventHandler(BtnConfirm_Click);
            btnCancel.Click += new EventHandler(BtnCancel_Click);

            //新类型-- 增量买入、增量卖出
            cbeCrossCondType.BackColor = AppConstantString.AppGridBackColor;
            cbeCrossCondType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeCrossCondType.SelectedIndexChanged += new EventHandler(CbeCrossCondType_SelectedIndexChanged);
            cbeReboundCondType.BackColor = AppConstantString.AppGridBackColor;
            cbeReboundCondType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeReboundCondType.SelectedIndexChanged += new EventHandler(CbeReboundCondType_SelectedIndexChanged);
            cbeDynamicCondType.BackColor = AppConstantString.AppGridBackColor;
            cbeDynamicCondType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeDynamicCondType.SelectedIndexChanged += new EventHandler(CbeDynamicCondType_SelectedIndexChanged);
            seReboundTick.BackColor = AppConstantString.AppGridBackColor;

            //增量仓设置
            textPrice.BackColor = AppConstantString.AppGridBackColor;
            textVolume.BackColor = AppConstantString.AppGridBackColor;
            textPriceCond.BackColor = AppConstantString.AppGridBackColor;
            textVolumeCond.BackColor = AppConstantString.AppGridBackColor;
            rgOrderType.BackColor = AppConstantString.AppGridBackColor;
            textVolume.TextChanged += TextVolume_TextChanged;
            rgOrderType.SelectedIndexChanged += RgOrderType_SelectedIndexChanged;

            // The default window is set before its EditValueChanged handlers are attached below,
            // so these initial values do not trigger those handlers.
            teStartTime.EditValue = DateTime.Parse("09:30:03");
            teEndTime.EditValue = DateTime.Parse("14:56:57");
            teStartTime.EditValueChanged += TeStartTime_EditValueChanged;
            teEndTime.EditValueChanged += TeEndTime_EditValueChanged;
            seCrossPrice.ValueChanged += SeCrossPrice_ValueChanged;
            seReboundPrice.ValueChanged += SeReboundPrice_ValueChanged;

            teOrderPrice.TextChanged += TeOrderPrice_TextChanged;
            teMonitorPrice.TextChanged += TeMonitorPrice_TextChanged;

            // Each checkbox's Tag must hold one of the keys handled in SetControlEnable; an
            // unknown tag does nothing there, and a null Tag throws in CheckEdit_CheckedChanged.
            ceParams = new List<CheckEdit>() { ceA1, ceA2, ceA3, ceA4, ceA5, ceA6, ceA7, ceA8, ceA9, ceA10, ceB1, ceB2, ceB3 };
            ceParams.ForEach(x => { x.CheckedChanged += CheckEdit_CheckedChanged; });

            //按ESC退出窗体
            KeyPreview = true;
            // KeyPreview lets the form see the key before the focused editor does, so Escape
            // closes the form whichever control has focus.
            KeyUp += ModifyCondSettingForm_KeyUp;
        }

        /// <summary>
        /// Closes the form on Escape; any other key is ignored.
        /// </summary>
        private void ModifyCondSettingForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Enables or disables the editor group whose key is stored in the sender's Tag, according
        /// to its new checked state; the sender must be a CheckEdit or the cast throws.
        /// </summary>
        private void CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ce = (CheckEdit)sender;

            // 设置控件是否可用
            SetControlEnable(ce.Tag.ToString(), ce.Checked);
        }

        /// <summary>
        /// Disables the editor groups for all thirteen keys that SetControlEnable handles; the
        /// checkboxes themselves stay usable, so ticking one re-enables its group.
        /// </summary>
        private void InitControlStatus()
        {
            List<string> allEditKeyParams = new List<string>() { "A1", "A2", "A3", "A4", "A5", "A6", "A7", "A8", "A9", "A10", "B1", "B2", "B3" };

            // 先屏蔽所有控件
            for (int i = 0; i < allEditKeyParams.Count; i++)
            {
                SetControlEnable(allEditKeyParams[i], false);
            }
        }

        /// <summary>
        /// Maps a group key to its editors and sets their Enabled state; an unknown key matches no
        /// case and changes nothing.
        /// </summary>
        private void SetControlEnable(string tag, bool isEnable)
        {

            switch (tag)
            {
                case "A1":          // 监控价格
                    cbeMonitorPriceType.Enabled = isEnable;
                    // The price box is enabled only when the group is on and the first monitor
                    // price type is selected; this is evaluated at the moment of the call, so a
                    // later type change does not update it here.
                    teMonitorPrice.Enabled = isEnable && (cbeMonitorPriceType.SelectedIndex == 0);
                    break;
                case "A2":          // 触发价格
                    cbeTriggerPriceType.Enabled = isEnable;
                    cbeCondPriceType.Enabled = isEnable;
                    teTriggerPrice.Enabled = isEnable;
                    break;
                case "A3":          // 触发时间
                    teTriggerTime.Enabled = isEnable;
                    break;
                case "A4":          // 增量买入  新类型添加
                    cbeCrossCondType.Enabled = isEnable;
                    seCrossPrice.Enabled = isEnable;
                    break;
                case "A5":          // 增量卖出
                    cbeReboundCondType.Enabled = isEnable;
                    seReboundPrice.Enabled = isEnable;
                    break;
                case "A6":          // 动态跳价减买卖方向相关

                    cbeDynamicCondType.Enabled = isEnable;
                    seReboundTick.Enabled = isEnable;
                    break;
                case "A7":          // 目标价格
                    textPrice.Enabled = isEnable;
                    textVolume.Enabled = isEnable;
                    break;
                case "A8":          // 目标现量
                    textPriceCond.Enabled = isEnable;
                    textVolumeCond.Enabled = isEnable;
                    break;
                case "A9":          // 增量仓类型
                    rgOrderType.Enabled = isEnable;
                    break;
                case "A10":          // 时间条件
                    teStartTime.Enabled = isEnable;
                    teEndTime.Enabled = isEnable;
                    break;
                case "B1":          // 委托价格
                    cbeOrderPriceType.Enabled = isEnable;
                    // The order price box also depends on IsLimitPrice() at the moment of the
                    // call: it is enabled only when the group is on and IsLimitPrice() returns
                    // false.
                    teOrderPrice.Enabled = isEnable && !IsLimitPrice();
                    teProtectPrice.Enabled = isEnable;
                    sePriceTicks.Enabled = isEnable;
                    break;
                case "B2":          // 委托方向
                    rgDirection.Enabled = isEnable;
                    break;
                case "B3":          // 委托数量
                    teOrderVolume.Enabled = isEnable;
                    break;
            }
        }

        /// <summary>
        /// Picks the allowed contingent conditions for the current trigger type and stores them in
        /// priceTriggerTypes, so combo item i stands for priceTriggerTypes[i]; for example, with
        /// OrderAdditionalBuy, item 1 is LastPriceLesserThanStopPrice.
        /// </summary>
        void InitTriggerPriceType()
        {
            switch (condOrderData.CondTriggerType)
            {
                case CondTriggerType.OrderGreaterTriggSellMarketByCond:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice,
                        TTORATstpContingentConditionType.LastPriceGreaterEqualStopPrice,
                        TTORATstpContingentConditionType.LastPriceLesserThanStopPrice,
                        TTORATstpContingentConditionType.LastPriceLesserEqualStopPrice,
                        TTORATstpContingentConditionType.PriceOnActiveOrderBookEqualBarrier,
                        TTORATstpContingentConditionType.PriceOnPassiveOrderBookEqualBarrier
                    };
                    break;
                // This type offers only the two Cmort conditions, in the order ask then bid.
                case CondTriggerType.IfOnceTriggerThenCond:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.CmortAskPriceREqualStopPrice,
                        TTORATstpContingentConditionType.CmortBidPriceREqualStopPrice

                    };
                    break;

                case CondTriggerType.OrderAdditionalBuy:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice,
                        TTORATstpContingentConditionType.LastPriceLesserThanStopPrice,
                        TTORATstpContingentConditionType.PriceOnActiveOrderBookEqualBarrier
                    };
                    break;

                case CondTriggerType.OrderAdditionalSell:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.LastPriceGreaterEqualStopPrice,
                        TTORATstpContingentConditionType.LastPriceLesserEqualStopPrice,
                        TTORATstpContingentConditionType.PriceOnPassiveOrderBookEqualBarrier
                    };
                    break;

                case CondTriggerType.OrderSellOnLine:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice,
                    };
                    break;

                // The four lock variants share a single bid-side condition, so the combo holds
                // exactly one item.
                case CondTriggerType.OrderLockMarketValue:
                case CondTriggerType.OrderLockFixedRatio:
                case CondTriggerType.OrderLockFixedRatioUIDCash:
                case CondTriggerType.OrderLockFixedRatioUIDStack:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.CmortBidPriceREqualStopPrice,
                    };
                    break;

                case CondTriggerType.OrderLockFixedRatioBuy:
                    priceTriggerTypes = new TTORATstpContingentConditionType[]
                    {
                        TTORATstpContingentConditionType.CmortAskPriceREqualStopPrice,
                    };
                    break;

                // For other trigger types the method returns before touching the combo, so
                // priceTriggerTypes and the combo items keep whatever they held before.
                default:
                    return;
            }

            // BeginUpdate/EndUpdate batch the item changes into one refresh, and Clear keeps
            // repeated calls from appending duplicate items.
            cbeTriggerPriceType.Properties.BeginUpdate();
            cbeTriggerPriceType.Properties.Items.Clear();
            foreach (var t in priceTriggerTypes)
            {
                // The combo shows each enum field's description text, and its item positions
                // follow the array order.
                String s = DescriptionHelper.GetEnumFieldDescription(t);
                cbeTriggerPriceType.Properties.Items.Add(s);
            }
            cbeTriggerPriceType.Properties.EndUpdate();
            // Every case that reaches this line builds a non-empty array, so index 0 exists; the
            // assignment raises CbeTriggerPriceType_SelectedIndexChanged if the index changes.
            cbeTriggerPriceType.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the base price combo so that positions 0 to 3 match the cases in
        /// UpdateTriggerPrice: market price, market ratio, then cost price and cost ratio.
        /// </summary>
        void InitCondBasePriceType()
        {
            cbeCondPriceType.Properties.BeginUpdate();
            cbeCondPriceType.Properties.Items.Clear();
            cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.MarketPrice));
            cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.MarketRatio));
            // The cost-based entries are added only for the additional buy, additional sell and
            // sell-on-line types, so cases 2 and 3 of UpdateTriggerPrice can only be reached for
            // those three types.
            if (condOrderData.CondTriggerType == CondTriggerType.OrderAdditionalBuy || condOrderData.CondTriggerType == CondTriggerType.OrderAdditionalSell || condOrderData.CondTriggerType == CondTriggerType.OrderSellOnLine)
            {
                cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.CostPrice));
                cbeCondPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(CondBasePriceType.CostRatio));
            }
            cbeCondPriceType.Properties.EndUpdate();
            // Selecting index 0 raises CbeCondPriceType_SelectedIndexChanged when the index
            // changes, which pre-fills the trigger price with the last market price.
            cbeCondPriceType.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the order price choices from the credit helper when isCredit is set and
        /// creditSecurity is present, or from the stock helper when isCredit is clear and security
        /// is present; if neither branch applies, the list stays empty.
        /// </summary>
        void InitOrderPriceType()
        {
            cbeOrderPriceType.Properties.BeginUpdate();
            cbeOrderPriceType.Properties.Items.Clear();
            if (isCredit && creditSecurity != null)
            {
                CreditOrderPriceTypeHelper helper = CreditOrderPriceTypeHelper.Instance;
                // The shared helper instance is pointed at this security before UsingCombination
                // is read.
                helper.UpdateSecurity(creditSecurity);
                foreach (var t in helper.UsingCombination)
                {
                    // Entries are matched by their exact display names, and these three names are
                    // always left out.
                    if (t.SOPT_Name != "跨日委托" && t.SOPT_Name != "盘后定价交易" && t.SOPT_Name != "限价")
                    {
                        // For the trigger types listed, only entries whose name contains "五档" are
                        // kept; for any other type, every entry that passed the name filter is
                        // added.
                        if (condOrderData.CondTriggerType == CondTriggerType.OrderAdditionalBuy || condOrderData.CondTriggerType == CondTriggerType.OrderAdditionalSell || condOrderData.CondTriggerType == CondTriggerType.OrderSellEachTriggData ||
                            condOrderData.CondTriggerType == CondTriggerType.OrderBuyEachTriggData || condOrderData.CondTriggerType == CondTriggerType.OrderSellMarketByCond || condOrderData.CondTriggerType == CondTriggerType.OrderBuyMarketByCond ||
                            condOrderData.CondTriggerType == CondTriggerType.OrderSellOnPriceCond || condOrderData.CondTriggerType == CondTriggerType.OrderStaggeredSell || condOrderData.CondTriggerType == CondTriggerType.OrderSellOnLine ||
                            condOrderData.CondTriggerType == CondTriggerType.OrderLockMarketValue || condOrderData.CondTriggerType == CondTriggerType.OrderLockFixedRatioUIDStack || condOrderData.CondTriggerType == CondTriggerType.OrderLockFixedRatio ||
                            condOrderData.CondTriggerType == CondTriggerType.OrderLockFixedRatioBuy || condOrderData.CondTriggerType == CondTriggerType.OrderLockFixedRatioUIDCash)
                        {
                            if (t.SOPT_Name.Contains("五档"))
                            {
                                cbeOrderPriceType.Properties.Items.Add(t.SOPT_Name);
                            }
                        }
                        else
                        {
                            cbeOrderPriceType.Properties.Items.Add(t.SOPT_Name);
                        }
                    }
                }
                // The TrgOrderPriceTypes descriptions follow the helper entries, so their
                // positions in the combo shift with how many helper names passed the filters.
                cbeOrderPriceType.Properties.Items.AddRange(TrgOrderPriceTypes.Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList());
                // The two price-limit entries are appended last, and only when the security has a
                // price limit.
                if (creditSecurity.bPriceLimit)
                {
                    cbeOrderPriceType.Properties.Items.Add("涨停价");
                    cbeOrderPriceType.Properties.Items.Add("跌停价");
                }
            }
            else if (!isCredit && security != null)
            {
                StockOrderPriceTypeHelper helper = StockOrderPriceTypeHelper.Instance;
                helper.UpdateSecurity(security);
                foreach (var t in helper.UsingCombination)
                {
                    if (t.SOPT_Name != "跨日委托" && t.SOPT_Name != "盘后定价交易" && t.SOPT_Name != "限价")
                    {
                        // This list names OrderLockFixedRatioUIDStack nowhere, unlike the credit
                        // branch, so for that type every name that passed the filter is added
                        // here.
                        if (condOrderData.CondTriggerType == CondTriggerType.OrderAdditionalBuy || condOrderData.CondTriggerType == CondTriggerType.OrderAdditionalSell || condOrderData.CondTriggerType == CondTriggerType.OrderSellEachTriggData ||
                            condOrderData.CondTriggerType == CondTriggerType.OrderBuyEachTriggData || condOrderData.CondTriggerType == CondTriggerType.OrderSellMarketByCond || condOrderData.CondTriggerType == CondTriggerType.OrderBuyMarketByCond ||
                            condOrderData.CondTriggerType == CondTriggerType.OrderSellOnPriceCond || condOrderData.CondTriggerType == CondTriggerType.OrderStaggeredSell || condOrderData.CondTriggerType == CondTriggerType.OrderSellOnLine ||
                            condOrderData.CondTriggerType == CondTriggerType.OrderLockMarketValue || condOrderData.CondTriggerType == CondTriggerType.OrderLockFixedRatio ||
                            condOrderData.CondTriggerType == CondTriggerType.OrderLockFixedRatioBuy || condOrderData.CondTriggerType == CondTriggerType.OrderLockFixedRatioUIDCash)
                        {
                            if (t.SOPT_Name.Contains("五档"))
                            {
                                cbeOrderPriceType.Properties.Items.Add(t.SOPT_Name);
                            }
                        }
                        else
                        {
                            cbeOrderPriceType.Properties.Items.Add(t.SOPT_Name);
                        }
                    }
                }
                cbeOrderPriceType.Properties.Items.AddRange(TrgOrderPriceTypes.Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList());
                if (security.bPriceLimit)
                {
                    cbeOrderPriceType.Properties.Items.Add("涨停价");
                    cbeOrderPriceType.Properties.Items.Add("跌停价");
                }
            }
            cbeOrderPriceType.Properties.EndUpdate();
            // Selects the first entry, which raises CbeOrderPriceType_SelectedIndexChanged when
            // the index changes.
            cbeOrderPriceType.SelectedIndex = 0;
        }

        /// <summary>
        /// Whenever the base price type changes, the trigger price is reset and recalculated.
        /// </summary>
        private void CbeCondPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTriggerPrice();
        }

        /// <summary>
        /// Resets the trigger price to "0", copies the chosen type's text into the price label,
        /// sets the unit, and pre-fills the value from cached market data when it is available.
        /// </summary>
        private void UpdateTriggerPrice()
        {
            // Writing "0" first means the cost cases and the case with no cached market data both
            // end up showing 0.
            teTriggerPrice.Text = "0";
            lciTriggerPrice.Text = cbeCondPriceType.Text;
            switch (cbeCondPriceType.SelectedIndex)
            {
                case 0:             // 市场价
                    lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcPrice.Text = "元";
                    // If the security is not found in the market cache, stk is null and the price
                    // stays at "0".
                    AppMarketData stk = PresenterHelper.FindCacheMarket(condOrderData.SecurityID, condOrderData.ExchangeIDStr, true);
                    if (stk != null)
                        teTriggerPrice.Text = stk.LastPrice.ToString();
                    break;
                case 1:             // 市场涨跌幅
                    lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcPrice.Text = "%";
                    AppMarketData stk1 = PresenterHelper.FindCacheMarket(condOrderData.SecurityID, condOrderData.ExchangeIDStr, true);
                    if (stk1 != null)
                        teTriggerPrice.Text = Math.Round(stk1.PriceUpDownPercent * 100, 2).ToString();
                    break;
                case 2:             // 成本价
                case 3:             // 成本比例
                    // For the cost-based types the tip row is shown and no market value is filled
                    // in, so the user enters the value over the "0".
                    lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lcPrice.Text = "%";
                    break;
                default:
                    break;
            }

            // The tip is refreshed last, after the value, label and unit have all been set.
            UpdateTriggerPriceTip();
        }
    }
}
