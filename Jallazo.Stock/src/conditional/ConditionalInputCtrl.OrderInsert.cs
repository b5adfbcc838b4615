/*
 * Holds the order-entry half of the conditional order control: laying out the form for the active
 * tab, checking input and sending conditional orders to the presenter. updateLayoutForCase reads
 * belongTabPageID to set which layout items show, the trigger type index and condOrderCaseID, then
 * calls ReInitPriceType. Picking a security runs LueSecurity_OnLookUpEditorClosed, which refreshes
 * market data and tips and fills the protect price. The buy and sell buttons both go to
 * DoCondOrderInsert, which reads the edit controls, works out the trigger condition and price
 * type, and either saves local pre-conditional orders or sends the order to the current stock
 * node.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalInputCtrl : UserControl
    {
        /// <summary>
        /// 由业务 判断界面需要显示的元素
        /// </summary>
        private void updateLayoutForCase()
        {
            // OnlyInCustomization hides a layout item at run time but keeps it in the layout
            // customization form. The market book starts hidden here and SetLKSecurity shows it
            // again, so this method must run before SetLKSecurity if the book is to stay visible.
            lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // Tabs 0 to 3 each set a full set of visibilities, the trigger type index and
            // condOrderCaseID; any other value changes only the market book and then reaches
            // ReInitPriceType.
            switch (belongTabPageID)
            {
                case 0:
                    //止盈止损
                    {
                        InitCondBasePriceType();
                        // DoCondOrderInsert reads this index: 0 is a price trigger, 1 a timed
                        // trigger, and -1 takes the special branch that reads the stock price
                        // condition controls.
                        this.cbeTriggerType.SelectedIndex = 0;
                        this.cbeTriggerType.Enabled = true;
                        lciTriggerType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciOrderPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        // Runs after InitCondBasePriceType, so the trigger price type is reset
                        // against the base price type just set up.
                        resetTriggerPriceType();
                        lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciStockPriceCond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;

                        // The case ID is the only value this file keeps per tab; each tab writes a
                        // different constant.
                        condOrderCaseID = 1001;
                    }
                    // Tabs 0 to 2 re-enable the prepay area group, undoing
                    // InitComboxVisable(false). Tab 3 leaves its enabled state and selection as
                    // they were.
                    rgPrePayArea.Enabled = true;
                    lciOrderType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    this.LciEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    this.lciDepTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    lcBtnBasket.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    break;
                case 1:
                    //止盈止损
                    {
                        InitCondBasePriceType();
                        this.cbeTriggerType.SelectedIndex = 0;
                        // The trigger type is fixed at price triggering and its selector is
                        // hidden, so this tab always takes the price trigger branch in
                        // DoCondOrderInsert.
                        this.cbeTriggerType.Enabled = false;
                        lciTriggerType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                        lciOrderPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        // The order price row is hidden on this tab. The order price text still
                        // gets parsed on submit, so what it holds still goes through the price
                        // checks there.
                        lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                        resetTriggerPriceType();
                        lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                        lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciStockPriceCond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;

                        condOrderCaseID = 1002;
                    }
                    rgPrePayArea.Enabled = true;
                    lciOrderType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.LciEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    this.lciDepTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    // Resets the order type combo to its first entry each time this tab is laid
                    // out; the same text is shown in the no-position prompt of DoCondOrderInsert.
                    cbeOrderType.SelectedIndex = 0;
                    lcBtnBasket.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    btnBasket.Text = "篮子卖出";
                    emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    // CheckPosition may pick a held security and, through the editor-closed
                    // handler, already fill the protect price. UpdateProtectPrice then sets it
                    // again from the lower limit, so the field ends filled even if no position was
                    // found.
                    CheckPosition();
                    UpdateProtectPrice();
                    this.lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    break;
                case 2:
                    //条件单
                    {
                        // Index 1 makes the order timed. DoCondOrderInsert then reads the trigger
                        // time, and on this tab a pre-conditional order can skip the past-time
                        // check.
                        this.cbeTriggerType.SelectedIndex = 1;
                        cbeTriggerType.Enabled = false;
                        lciTriggerType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                        lciOrderPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciStockPriceCond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;

                        condOrderCaseID = 1004;

                    }
                    rgPrePayArea.Enabled = true;
                    lciOrderType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    lcBtnBasket.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Only this tab shows the link to position management.
                    this.lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                case 3:
                    //特殊委托
                    {
                        // Setting -1 clears the selection, so DoCondOrderInsert takes the special
                        // branch. There the trigger price comes from seSPCTriggerPrice, or from
                        // seReboundPrice for rebound orders.
                        this.cbeTriggerType.SelectedIndex = -1;
                        lciTriggerType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                        lciOrderPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                        lciOrderPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                        lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lciStockPriceCond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        cbeTriggerType.Enabled = false;

                        condOrderCaseID = 1005;

                        // A checked rebound buy box leaves only the buy button and removes its
                        // spacer. A checked rebound sell box does the reverse below. With neither
                        // checked, both buttons show with both spacers.
                        if (ceReboundBuyTrans.Checked)
                        {
                            lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                        }
                        else
                        {
                            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        if (ceReboundSellTrans.Checked)
                        {
                            lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                            emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                        }
                        else
                        {
                            emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        lciOrderType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                        this.LciEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                        this.lciDepTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                        cbeOrderType.SelectedIndex = 0;
                        // This Always setting comes after the OnlyInCustomization one above, so on
                        // this tab the order price type row ends up visible.
                        lciOrderPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        lcBtnBasket.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        btnBasket.Text = "篮子买卖";
                        this.lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                    }
                    break;
                default:
                    break;
            }
            // Runs on every path, the default case included, so the price type list always matches
            // the layout just chosen.
            ReInitPriceType();
        }

        /// <summary>
        /// Runs only when no security is selected. It picks the first stock position with a
        /// positive quantity, limited to the current investor when an investor ID is set, and
        /// selects it as if the user had chosen it.
        /// </summary>
        private void CheckPosition()
        {
            #region 2020-6-28 14:31:09
            if (LKStockSecurity == null)
            {
                AppCommonPositionData data = null;
                if (!string.IsNullOrEmpty(multiShareholder.InverstorId))
                {
                    data = PresenterHelper.GetStockPositions().FirstOrDefault(x => x.Position > 0 && x.InvestorID == multiShareholder.InverstorId);
                }
                else
                {
                    data = PresenterHelper.GetStockPositions().FirstOrDefault(x => x.Position > 0);
                }

                if (data != null)
                {
                    // The lookup key is built as security ID, a dot, then the exchange string,
                    // such as a security ID followed by ".SSE" if ExchangeIdStr holds that text.
                    lueSecurity.SetupEditValue(data.SecurityID + "." + data.ExchangeIdStr);
                    // Calls the editor-closed handler by hand so the same refresh runs as for a
                    // manual pick; the handler does not read sender or e, so the nulls are
                    // harmless.
                    LueSecurity_OnLookUpEditorClosed(null, null);
                }
            }
            #endregion
        }


        /// <summary>
        /// Returns false only when the cached market record has NeedWarnRisk set and the user
        /// answers anything but Yes. With no cached record, or no flag, it returns true without
        /// asking.
        /// </summary>
        bool warnRETTsRisk(AppInstrumentData security)
        {
            var mdData = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
            if (mdData != null && mdData.NeedWarnRisk)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                sb.AppendLine("是否继续该委托？");
                DialogResult diard = MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (diard != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first one that fails returns with a message:
        /// security, position (tab 1), risk on buys, trigger, order price, volume, price type, end
        /// date. Only then is the order field built and submitted.
        /// </summary>
        private void DoCondOrderInsert(ApiToraDirectionType stockDirectionType)
        {
            var security = LKStockSecurity;
            if (security == null)
            {
                MessageBox.Show("无效的合约.");
                return;
            }

            // On tab 1 a missing position does not block the order; the user is asked to confirm,
            // using the current order type text in the prompt.
            if (belongTabPageID == 1)//条件止盈止损
            {
                //查找持仓
                var pos = PresenterHelper.FindStockCachePosition(multiShareholder.InverstorId, security.SecurityId, security.ExchangeId);
                if (pos == null)
                {
                    if (MessageBox.Show($"没有对应的持仓信息，确定要建立{cbeOrderType.Text}么？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            //判断REITs特殊风险，近20日涨跌幅超20%或当日涨跌幅超5%。
            if (stockDirectionType == ApiToraDirectionType.ApiToraDirectionTypeBuy)
            {
                if (!warnRETTsRisk(security))
                {
                    return;
                }
            }

            // An order counts as pre-conditional only on tab 2 with the second deposit time option
            // selected. It skips the past-time and already-triggered checks and is saved rather
            // than sent.
            var isPreConditionalOrder = false;
            if (belongTabPageID == 2)//条件单
            {
                if (rgDepTime.SelectedIndex == 1)
                {
                    isPreConditionalOrder = true;
                }
            }

            double triPrice = double.MinValue;
            double orderPrice = double.MinValue;
            double protectPrice = double.MinValue;
            double reboundBrokenPrice = double.MinValue;
            // TryParse sets the out value to 0 when the text does not parse. Blank or bad text
            // therefore reaches the checks below as 0, which counts as invalid for the trigger
            // price and the volume.
            double.TryParse(teTriggerPrice.Text, out triPrice);
            double.TryParse(teOrderPrice.Text, out orderPrice);
            double.TryParse(teProtectPrice.Text, out protectPrice);
            double.TryParse(seReboundBrokenPrice.Value.ToString(), out reboundBrokenPrice);
            // Keeps the typed trigger price before the branches below replace triPrice, so
            // MakeupCondOrderField gets the text box value as its base price.
            double triggerBasePrice = triPrice;
            int orderVolume = int.MinValue;
            int.TryParse(teOrderVolume.Text, out orderVolume);
            char cPriceType = 'c';
            TTORATstpContingentConditionType contingetCondType = TTORATstpContingentConditionType.ApiToraTstpContingentConditionTypeImmediately;
            DateTime triggerTime = DateTime.MinValue;
            DateTime endTime = dtEndTime.DateTime;
            if (cbeTriggerType.SelectedIndex == 1) //定时单
            {
                contingetCondType = TTORATstpContingentConditionType.ApiToraTstpContingentConditionTypeTime;
                // The edit value is cast directly to DateTime. A timed order whose trigger time is
                // now or earlier is rejected unless it is pre-conditional. Its trigger price is
                // not checked.
                triggerTime = (DateTime)teTriggerTime.EditValue;

                if (DateTime.Now >= triggerTime && !isPreConditionalOrder)
                {
                    MessageBox.Show("触发时间不能早于当前时间.");
                    return;
                }
            }
            else
            {
                if (cbeTriggerType.SelectedIndex == -1)
                { 
                    // Starting point for the special branch: broken or rebound buy uses the
                    // PreMinPriceIsBetterThan condition, and anything else keeps Immediately. The
                    // rebound blocks below can then overwrite both condition and price.
                    if (ceBrokenTrans.Checked || ceReboundBuyTrans.Checked)
                    { 
                        contingetCondType = TTORATstpContingentConditionType.ApiToraTstpContingentConditionTypePreMinPriceIsBetterThan;                        
                    }
                    triPrice = (double)seSPCTriggerPrice.Value; 

                    //反弹买入
                    if (ceReboundBuyTrans.Checked && rgPrePayArea.SelectedIndex == 0)
                    { 
                        contingetCondType = TTORATstpContingentConditionType.ApiToraTstpContingentConditionTypeImmediately;
                        triPrice = (double)seReboundPrice.Value;
                        cPriceType = 'c';
                    } 

                    //反弹卖出
                    if (ceReboundSellTrans.Checked && rgPrePayArea.SelectedIndex == 0)
                    {
                        contingetCondType = TTORATstpContingentConditionType.ApiToraTstpContingentConditionTypePreMinPriceIsBetterThan;
                        triPrice = (double)seReboundPrice.Value;
                        cPriceType = 'c';
                    }

                    //反弹最大最小值
                    if (rgPrePayArea.SelectedIndex == 1)
                    {
                        double.TryParse(seReboundPrice.Value.ToString(), out reboundBrokenPrice);
                        if (ceReboundBuyTrans.Checked)
                        {
                            cPriceType = '4';
                            contingetCondType = TTORATstpContingentConditionType.ApiToraTstpContingentConditionTypePreMinPriceIsBetterThan;
                        }
                        if (ceReboundSellTrans.Checked)
                        {
                            cPriceType = '5';
                            contingetCondType = TTORATstpContingentConditionType.ApiToraTstpContingentConditionTypeImmediately;
                        }
                    }

                }
                else if (cbeTriggerType.SelectedIndex == 0)//现价单
                {
                    // Price-triggered orders use the triggerPrice field, not the parsed text. The
                    // condition comes from priceTriggerTypes at the selected trigger price type
                    // index.
                    triPrice = triggerPrice;
                    contingetCondType = priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                }

                if (triPrice <= 0)
                {
                    MessageBox.Show("触发价格不合法.");
                    return;
                }
                else if (isCurMarketSatisfiedCondition(contingetCondType, triPrice) && !isPreConditionalOrder)
                {
                    if (MessageBox.Show("当前行情已满足触发条件，是否要继续执行？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            // A missing or non-positive order price blocks the order only for limit price orders.
            // Other price types get their price from the switch below.
            if (orderPrice <= 0)
            {
                if (SelectedOrderPriceType == DescriptionHelper.GetEnumFieldDescription(TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_LimitPrice) || IsLimitPrice() == true)
                {
                    MessageBox.Show("无效的条件单价格.");
                    return;
                }
            }
            if (orderVolume <= 0)
            {
                MessageBox.Show("无效的条件单数量.");
                return;
            }

            // The base price type is always looked up with the buy direction. The switch below
            // then overwrites its three fields, except when no combination name matches in the
            // first case.
            var orderPriceType = PresenterHelper.GetOrderPriceType(security, ApiToraDirectionType.ApiToraDirectionTypeBuy);
            var ototypes = TrgOrderPriceTypes.FirstOrDefault(x => DescriptionHelper.GetEnumFieldDescription(x) == SelectedOrderPriceType);
            // IsLimitPrice overrides whatever the selected description matched, forcing the limit
            // price path.
            if (IsLimitPrice() == true)
            {
                ototypes = TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_LimitPrice;
            }
            switch (ototypes)
            {
                case TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_None:
                    // Combination price types are matched by display name. A name without the
                    // limit price text needs a security that allows market orders. Example: a buy
                    // with an empty protect price gets orderPrice equal to the upper limit price.
                    var otp = stockOPTHelper.UsingCombination.Find(x => x.SOPT_Name == SelectedOrderPriceType);
                    if (otp != null)
                    {
                        orderPriceType.OrderPriceType = otp.SOPT_OrderPriceType;
                        orderPriceType.TimeConditionType = otp.SOPT_TimeConditionType;
                        orderPriceType.VolumeConditionType = otp.SOPT_VolumeConditionType;

                        if (!SelectedOrderPriceType.Contains("限价") && !security.AllowMarketOrder())
                        {
                            MessageBox.Show("不支持的报价类型.");
                            return;
                        }
                    }
                    if (protectPrice > 0)
                        orderPrice = protectPrice;
                    else if (stockDirectionType == ApiToraDirectionType.ApiToraDirectionTypeBuy)
                        orderPrice = security.UpperLimitPrice;
                    else
                        orderPrice = security.LowerLimitPrice;
                    break;
                case TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_LimitPrice:
                    // A limit price order keeps the typed orderPrice and only fixes price type,
                    // time and volume conditions.
                    orderPriceType.OrderPriceType = MonitorPriceType.ToraTstpMpUpperLimitPrice;
                    orderPriceType.TimeConditionType = ApiStockTimeConditionType.GFD;
                    orderPriceType.VolumeConditionType = ApiStockVolumeConditionType.AV;
                    break;
                default:
                    // Any other trigger price type sends at the price limit for the side: upper
                    // limit for buys, lower limit for sells.
                    if (stockDirectionType == ApiToraDirectionType.ApiToraDirectionTypeBuy)
                        orderPrice = security.UpperLimitPrice;
                    else
                        orderPrice = security.LowerLimitPrice;
                    orderPriceType.OrderPriceType = MonitorPriceType.ToraTstpMpUpperLimitPrice;
                    orderPriceType.TimeConditionType = ApiStockTimeConditionType.GFD;
                    orderPriceType.VolumeConditionType = ApiStockVolumeConditionType.AV;
                    break;
            }



            if (isPreConditionalOrder == true)
            {
                // Only whole days are compared. An end date of today gives 0 and passes; yesterday
                // gives -1 and is rejected.
                int intNowDay = (endTime.Date - DateTime.Now.Date).Days;
                if (intNowDay < 0)
                {
                    MessageBox.Show("跨日预埋的截至日期应大于今日.");
                    return;
                }
            }

            CTORATstpInputCondOrderField initialCondOrder;
            if (belongTabPageID == 3)
            {
                // Only tab 3 rebound orders use the Continget builder, which takes the price type
                // char and reboundBrokenPrice. All other orders pass the base price type and
                // triggerBasePrice instead. The tick count from sePriceTicks is cut to an int in
                // both.
                if (ceReboundBuyTrans.Checked || ceReboundSellTrans.Checked)
                {
                    initialCondOrder = MakeupCondOrderFieldContinget(security, stockDirectionType, contingetCondType, triPrice, orderPriceType, orderVolume, orderPrice, triggerTime,
                   cPriceType, reboundBrokenPrice, ototypes, (int)sePriceTicks.Value);
                }
                else
                {
                    initialCondOrder = MakeupCondOrderField(security, stockDirectionType, contingetCondType, triPrice, orderPriceType, orderVolume, orderPrice,
                  triggerTime, ototypes, (int)sePriceTicks.Value, CondBasePriceType, triggerBasePrice);
                }

            }
            else
            {
                initialCondOrder = MakeupCondOrderField(security, stockDirectionType, contingetCondType, triPrice, orderPriceType, orderVolume, orderPrice,
                                   triggerTime, ototypes, (int)sePriceTicks.Value, CondBasePriceType, triggerBasePrice);
            }


            if (isPreConditionalOrder)
            {
                // A pre-conditional order may expand into several records via MakeupUserDefMsgFld
                // with the end date. Each one is saved, and none is sent to a node here.
                MakeupUserDefMsgFld(initialCondOrder, endTime).ForEach(x => presenter.SaveConditionalOrder(x));
            }
            else
            {
                // A normal order goes straight to the presenter for the current stock node from
                // the default node manager.
                presenter.InputConditionalOrder(initialCondOrder, MtpNodeManger.Dft.CurSTKNodeId);
            }
        }

        /// <summary>
        /// 适配策略
        /// </summary>
        public void InitComboxVisable(bool isVisable)
        {
            // Passing false disables the group and forces its second option, which sends tab 3
            // rebound orders down the '4'/'5' path. updateLayoutForCase re-enables it on tabs 0 to
            // 2 only.
            if (isVisable)
            {
                rgPrePayArea.Enabled = true;
            }
            else
            {
                rgPrePayArea.Enabled = false;
                rgPrePayArea.SelectedIndex = 1;
            }

        }

        /// <summary>
        /// 可以报5档价的
        /// </summary>
        /// <returns></returns>
        private bool AllowdWuDangJiaPriceOrder(AppInstrumentData appInstrumentData)
        {
            //不选择基金、和指数 容易导致报单被拒。
            var subKindMask = appInstrumentData.Status;

            // Any one of the three checked bits in Status rules the security out. Example: Status
            // 0x18 has bit 0x08 set and returns false before the other checks run.
            if ((subKindMask & 0x08) > 0)
            {
                return false;
            }

            if ((subKindMask & 0x10) > 0)
            {
                return false;
            }
            if ((subKindMask & 0x20) > 0)
            {
                return false;
            }

            // Bonds are also ruled out. A security passes only when none of the three bits is set
            // and IsBond is false.
            if (appInstrumentData.IsBond())
            {
                return false;
            }
            return true;
        }

        private double GetLimitePirceTemTick(double price, AppInstrumentData appData)
        {
            //下限检查
            var appMarket = PresenterHelper.FindCacheMarket(appData.SecurityId, appData.ExchangeId, true);
            if (appMarket != null)
            {
                // Steps the price down one tick unless that goes below the cached lower limit.
                // Example: price 10.00, tick 0.01, lower limit 9.00 gives 9.99, while price 9.00
                // stays at 9.00. With no cached market the price comes back unchanged.
                var temPrice = price - (double)appData.PriceTick;
                if (temPrice < appMarket.LowerLmtPrice)
                {
                    return price;
                }
                else return temPrice;
            }
            return price;
        }


        private void BtnSell_MouseClick(object sender, MouseEventArgs e)
        {
            DoCondOrderInsert(ApiToraDirectionType.ApiToraDirectionTypeSell);
        }

        private void BtnBuy_MouseClick(object sender, MouseEventArgs e)
        {
            DoCondOrderInsert(ApiToraDirectionType.ApiToraDirectionTypeBuy);
        }

        /// <summary>
        /// 选中的合约变更了.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // The price type list and the monitored security are updated before the null check, so
            // clearing the selection still resets them.
            ReInitPriceType();

            presenter.SetMonitorSecurity(LKStockSecurity);

            var security = LKStockSecurity;
            if (security == null)
            {
                return;
            }

            // The shareholder selector follows the exchange of the new security before market data
            // is loaded.
            multiShareholder.UpdateExchangeType(security.exchangeId);

            var appMarket = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
            UpdateMarket(appMarket);
            UpdateFloatTip();
            UpdateTriggerPriceTip();
            // Done last so the protect price reflects the newly selected security's limits.
            UpdateProtectPrice();
        }

        /// <summary>
        /// 增加保价单
        /// </summary>
        private void UpdateProtectPrice()
        {
            // Always clears the field first. It is refilled only on tab 1 with a selected
            // security, using the lower limit price as text.
            teProtectPrice.Text = string.Empty;
            var appData = LKStockSecurity;
            if (appData != null && belongTabPageID.Equals(1))
            {
                teProtectPrice.Text = appData.LowerLimitPrice.ToString();
            }
        }

        /// <summary>
        /// 重置保价
        /// </summary>
        public void ResetProtectPrice()
        {
            // The clearing is queued onto the control's UI thread with BeginInvoke, so callers on
            // other threads can use it. The field changes after this method returns, not during
            // the call.
            MethodInvoker resetMethod = delegate ()
            {
                teProtectPrice.Text = string.Empty;
            };

            BeginInvoke(resetMethod);
        }

        public void SetLKSecurity(string securityKey)
        {
            // The key uses the same form as CheckPosition builds. The market book is shown only on
            // this path.
            this.lueSecurity.SetupEditValue(securityKey);
            lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// 选择按条件类型选择对应部件可见性
        /// </summary>
        private void CbeTriggerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 hides every trigger input. The layout's order type, price and button rows
            // are set by updateLayoutForCase, not here.
            if (cbeTriggerType.SelectedIndex == -1)
            {
                lciTriggerPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                lciCondPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                lciTriggerPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                lciTriggerPriceText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                lciTriggerPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            }
            if (cbeTriggerType.SelectedIndex == 0)
            {
                lciTriggerPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCondPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTriggerPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                lciTriggerPriceText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The price tips row shows only when the base price is the bid or ask price; other
                // base price types hide it.
                if (CondBasePriceType == CondBasePriceType.CondBasePriceTypeBidPrice || CondBasePriceType == CondBasePriceType.CondBasePriceTypeAskPrice)
                {
                    lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                }
                lciTriggerPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else if (cbeTriggerType.SelectedIndex == 1)
            {
                // A timed trigger shows only the trigger time editor and hides every price trigger
                // row.
                lciTriggerPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                lciCondPriceType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                lciTriggerPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTriggerPriceText.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                lciTriggerPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            }
        }
    }
}
