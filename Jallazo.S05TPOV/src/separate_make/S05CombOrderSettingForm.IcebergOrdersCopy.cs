/*
 * Builds and submits iceberg algorithm orders from the form's ICE controls, either for one
 * security or for every item of a chosen basket, and handles control changes in the VWAP and ICE
 * panels. Both order paths first run DoCheckOrderMaxAndMinVolume and then a validation method.
 * They then read the same start and end time, interval, price type, send type, volume and
 * price-offset controls into the shared mEditingOrder field before passing it to
 * presenter.OprtCombOrder. That field is overwritten on every build, and CloseEvent is raised once
 * submission has been attempted. The remaining handlers adjust spinner limits, field visibility
 * and layout height, and open an algorithm help dialog.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Msgs;
using Jallazo.Common.Mvp;
using Jallazo.Common.SoundEx;
using Jallazo.Common.structs;
using Jallazo.Common.Support;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Resource;
using Jallazo.Framework.XtraLayout.TooltipControllerEx;
using Jallazo.BizAdapter.Mvp;
using System;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl
        , IS05EditView<S05Presenter>
        , IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Builds one iceberg order for the single security chosen on the form and submits it as an
        /// insert; any failed check or declined prompt returns before submission and leaves the
        /// form open.
        /// </summary>
        private void ICEStockOrder()
        {
            //需对比成交量和最小委托数量 否则保存委托时提示
            if (!DoCheckOrderMaxAndMinVolume())
            {
                return;
            }
            string stockcode;
            char exchid;
            char direction;
            int target;
            string investor;
            string shareholder;

            // CheckValidation supplies the code, exchange, direction, target quantity, investor
            // and shareholder through out parameters; when it returns false nothing is built and
            // the form stays open.
            if (CheckValidation(out stockcode, out exchid, out direction, out target, out investor, out shareholder))
            {
                if (direction == DirectionType.Buy)
                {
                    // Only buy orders look up the cached market data for the target security; when
                    // it is found and flagged, the user must confirm, and any answer other than
                    // Yes abandons the order.
                    var market = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId, true);
                    if (market != null && market.NeedWarnRisk)
                    {
                        var sb = new StringBuilder();
                        sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                        sb.AppendLine("是否继续该委托？");
                        if (MessageBox.Show(sb.ToString(),
                            "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        {
                            //用户不继续
                            return;
                        }
                    }
                }

                // Colons are stripped from the editor text, so a time shown as 09:30:00 is stored
                // as 093000.
                string timestart = timeICEStart.Text.Replace(":", "");
                string timeend = timeICEEnd.Text.Replace(":", "");
                // The interval is taken from spinICEFreq only when the first interval option is
                // selected; otherwise 0 is stored, matching rg_InterTimeType_SelectedIndexChanged,
                // which zeroes and hides that spinner for the second option.
                int interTime = rg_InterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
                this.mEditingOrder = new S05CombOrderData()
                {
                    szSecurityID = stockcode,
                    iExchangeID = exchid,
                    iDirection = direction,
                    iTarget = target,
                    SuanFaMing = "Iceberg",
                    szStartTime = timestart,
                    szEndTime = timeend,
                    iInterTime = interTime,
                    InvestorID = investor,
                    ShareHolderID = shareholder
                };

                // Combo indexes map to order price types; an index outside these three cases
                // leaves PriceType unset by this switch.
                switch (cbICEPriceType.SelectedIndex)
                {
                    case (int)eOrderPriceSelectIndex.LimitPriceType:
                        this.mEditingOrder.PriceType = OrderPriceType.LimitPriceType;//限价
                        break;
                    case (int)eOrderPriceSelectIndex.BestPriceType:
                        this.mEditingOrder.PriceType = OrderPriceType.BestPriceType;
                        break;
                    case (int)eOrderPriceSelectIndex.AnyPriceType:
                        this.mEditingOrder.PriceType = OrderPriceType.AnyPriceType;//市价
                        break;
                }

                // Only the two send-type indexes set SendType; any other index leaves it
                // untouched.
                switch (cbICEVolumeType.SelectedIndex)
                {
                    case (int)eVolumeTypeSelectIndex.E_NOW_FILLED://全成即补
                        this.mEditingOrder.SendType = (int)E_SK_OFFER_TYPE.E_NOW_FILLED;
                        break;
                    case (int)eVolumeTypeSelectIndex.E_PART_FILLED://部成即补
                        this.mEditingOrder.SendType = (int)E_SK_OFFER_TYPE.E_PART_FILLED;
                        break;
                }

                //固定数量
                int minVolume = (int)spinICEMinVolume.Value;
                // With the fixed-quantity option, min and max are equal; for example, a minimum of
                // 500 gives a 500 to 500 range. Only the custom option (index 1) reads the max
                // spinner, which DoCheckOrderMaxAndMinVolume has already required to be no smaller
                // than the min.
                int maxVolume = minVolume;
                if (rg_VolumeType.SelectedIndex == 1)
                {
                    //自定义跟踪量
                    maxVolume = (int)spinICEMaxVolume.Value;
                }
                this.mEditingOrder.iMinVolume = minVolume;
                this.mEditingOrder.iMaxVolume = maxVolume;
                // The same spinner means two things. With option 0 it is a percentage turned into
                // a ratio, so 2 gives 0.02, dFloatRatio 1.02 and iPriceTick 0. Otherwise it is a
                // whole tick count, so 3 gives iPriceTick 3 and dFloatRatio 1.
                if (cmbIceRadioType.SelectedIndex == 0)
                {

                    var vwapdGap = (double)spinICEPriceTick.Value/100;
                    this.mEditingOrder.dFloatRatio = 1 + vwapdGap;
                    this.mEditingOrder.iPriceTick = 0;
                }
                else
                {
                    this.mEditingOrder.iPriceTick = (int)spinICEPriceTick.Value;
                    this.mEditingOrder.dFloatRatio = 1;
                }


                //设置一些默认值
                this.mEditingOrder.OrderType = (char)RequestOrderType.RequestOrder;//委托类型
                this.mEditingOrder.VIPType = 'S';//VIP标志
                this.mEditingOrder.Priority = (char)OrderPriorityType.OrderPriorityNormal;//委托优先级

                string bellNoConfirmReason;
                // The odd-lot sell check runs here for whichever direction was chosen; when it
                // returns true, its out reason is shown, and answering No abandons the order.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(investor, stockcode, exchid, target, direction, out bellNoConfirmReason, ""))
                {
                    var sb = new StringBuilder();
                    sb.AppendLine(bellNoConfirmReason);
                    sb.AppendLine("是否要继续?");
                    if (MessageBox.Show(sb.ToString(), "交易提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Status 'P' is set only after the field values are complete and just before the
                // final cancel-frequency confirmation and submission.
                mEditingOrder.iStatus = 'P';
                //轻量型策略校验
                if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(this.mEditingOrder))
                {
                    // When the helper flags the order, the user is warned that frequent
                    // cancellations may incur flow fees and can still decline, in which case
                    // nothing is submitted.
                    if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName +
                        "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Sent as an Insert with the third argument true, unlike the basket path, which
                // uses the single-argument call; the form closes only after this call returns.
                this.presenter.OprtCombOrder(this.mEditingOrder, SKOperationType.Insert, true);

                //关闭当前窗口
                CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Builds one iceberg order per item of the selected basket. All items share the same time,
        /// interval, price and volume settings and one package id.
        /// </summary>
        private void ICEBasketOrder()
        {
            //需对比成交量和最小委托数量 否则保存委托时提示
            if (!DoCheckOrderMaxAndMinVolume())
            {
                return;
            }
            // CheckBasketValidation yields only the direction; security, exchange and target
            // quantity come from each basket item instead.
            if (CheckBasketValidation(out char directionId))
            {
                string timestart = timeICEStart.Text.Replace(":", "");
                string timeend = timeICEEnd.Text.Replace(":", "");
                //间隔时间
                int orderFreq = rg_InterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
                string InvestorsID;
                // When several investors are available, the investor must be picked in
                // cmbInvestors, and an empty choice stops here with an error; otherwise the
                // logged-in stock investor is used. The shareholder is always the logged-in
                // shareholder id.
                if (continsMoreInverst)
                {
                    InvestorsID = cmbInvestors.Text;
                    if (string.IsNullOrEmpty(InvestorsID))
                    {
                        ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedStockInvestorID;
                }

                // A single time-based id is taken once before the loop and stored in
                // OrderPackageID of every order built for this basket.
                long iCommonId = TimeToIDUtility.NextTimeID();
                //编辑委托目标=选择股票+委托股数
                if (basketSrc.TryGetValue(TgtBasketName, out GBasketData tgtBasket))
                {

                    // If the basket name is not in basketSrc, no order is sent, yet the form still
                    // closes below. Each pass overwrites mEditingOrder, so after the loop it holds
                    // the last item's order.
                    tgtBasket.BasketItems.ForEach(item =>
                    {
                        //创建委托
                        this.mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = item.Code,
                            iExchangeID = PresenterHelper.CodeIdToId(item.MktId),
                            iDirection = directionId,
                            iTarget = item.Target,
                            OrderPackageID = iCommonId,
                            SuanFaMing = "Iceberg",
                            szStartTime = timestart,
                            szEndTime = timeend,
                            iInterTime = orderFreq,
                            InvestorID = InvestorsID,
                            ShareHolderID = Global.LoginedStockShareholderID
                        };

                        switch (cbICEPriceType.SelectedIndex)
                        {
                            case (int)eOrderPriceSelectIndex.LimitPriceType:
                                this.mEditingOrder.PriceType = OrderPriceType.LimitPriceType;//限价
                                break;
                            case (int)eOrderPriceSelectIndex.BestPriceType:
                                this.mEditingOrder.PriceType = OrderPriceType.BestPriceType;
                                break;
                            case (int)eOrderPriceSelectIndex.AnyPriceType:
                                this.mEditingOrder.PriceType = OrderPriceType.AnyPriceType;//市价
                                break;
                        }

                        switch (cbICEVolumeType.SelectedIndex)
                        {
                            case (int)eVolumeTypeSelectIndex.E_NOW_FILLED://全成即补
                                this.mEditingOrder.SendType = (int)E_SK_OFFER_TYPE.E_NOW_FILLED;
                                break;
                            case (int)eVolumeTypeSelectIndex.E_PART_FILLED://部成即补
                                this.mEditingOrder.SendType = (int)E_SK_OFFER_TYPE.E_PART_FILLED;
                                break;
                        }

                        //固定数量
                        int minVolume = (int)spinICEMinVolume.Value;
                        int maxVolume = minVolume;
                        if (rg_VolumeType.SelectedIndex == 1)
                        {
                            //自定义跟踪量
                            maxVolume = (int)spinICEMaxVolume.Value;
                        }
                        this.mEditingOrder.iMinVolume = minVolume;
                        this.mEditingOrder.iMaxVolume = maxVolume;
                        if (cmbIceRadioType.SelectedIndex == 0)
                        {

                            var vwapdGap = (double)spinICEPriceTick.Value/100;
                            this.mEditingOrder.dFloatRatio = 1 + vwapdGap;
                            this.mEditingOrder.iPriceTick = 0;
                        }
                        else
                        {
                            this.mEditingOrder.iPriceTick = (int)spinICEPriceTick.Value;
                            this.mEditingOrder.dFloatRatio = 1;
                        }

                        this.mEditingOrder.OrderType = (char)RequestOrderType.RequestOrder;//委托类型
                        this.mEditingOrder.VIPType = 'S';//VIP标志
                        this.mEditingOrder.Priority = (char)OrderPriorityType.OrderPriorityNormal;//委托优先级

                        // Unlike the single-security path, the odd-lot check runs only for sells,
                        // and item.MktId is passed as it is rather than through CodeIdToId.
                        if (directionId == DirectionType.Sell)
                        {
                            string bellNoConfirmReason = "";
                            if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorsID, item.Code, item.MktId, item.Target, directionId, out bellNoConfirmReason))
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine(bellNoConfirmReason);
                                sb.AppendLine("是否要继续?");
                                if (MessageBox.Show(sb.ToString(), "交易提示",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                    // This return leaves only the ForEach lambda. Declining
                                    // therefore skips just this item's submission, while the
                                    // remaining items are still built and sent and the form still
                                    // closes.
                                    return;
                                }
                            }
                        }

                        mEditingOrder.iStatus = 'P';
                        // Each item is sent as soon as it is built, so items before a declined one
                        // have already been submitted by the time the prompt appears.
                        this.presenter.OprtCombOrder(this.mEditingOrder);
                    }
                    );
                }

                // Raised whenever basket validation passes, including when the basket was not
                // found or some items were skipped.
                CloseEvent?.Invoke();
            }
        }

        #region Control change evt handle
        /// <summary>
        /// Refreshes the VWAP interval limits, then shows or hides the range and float settings
        /// depending on whether the chosen price type supports them. It then re-lays out the VWAP
        /// group and recalculates the interval when the second interval option is active.
        /// </summary>
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetVWAPOrderInsertFreqTime();
            // An empty selection (-1) is treated as index 0, so suanfaPriceType is never indexed
            // with -1.
            int priceIndex = cbVWAPPriceType.SelectedIndex == -1 ? 0 : cbVWAPPriceType.SelectedIndex;
            var priceType = (S05OrderPriceType)suanfaPriceType[priceIndex];
            //显示幅度指定设置框

            if (!RadioTypeShow(priceType))
            {
                // The hidden range settings are reset (first limit option, editor disabled, ratio
                // 0), so values left in fields the user can no longer see are cleared.
                cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                cmbLimitPriceTypeVWAP.Enabled = false;
                LciVWAPType.Visibility = LayoutVisibility.Never;
                LciVwap_UP.Visibility = LayoutVisibility.Never;
                LciVwapTip_Up.Visibility = LayoutVisibility.Never;
                LciVwap_Down.Visibility = LciVwap_Down2.Visibility = LayoutVisibility.Never;
                LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                LciVWAPDFloat.Visibility = LayoutVisibility.Never;
                LciVWAPDFloatTip.Visibility = LayoutVisibility.Never;
                lciVWAPRadioType.Visibility = LayoutVisibility.Never;
                LciVWAPRadioTypePencet.Visibility = LayoutVisibility.Never;
                spVWAPRatio.Value = 0;
            }
            else
            {
                cmbLimitPriceTypeVWAP.Enabled = true;
                LciVWAPType.Visibility = LayoutVisibility.Always;
                LciVWAPDFloat.Visibility = LayoutVisibility.Always;
                LciVWAPDFloatTip.Visibility = LayoutVisibility.Always;
                lciVWAPRadioType.Visibility = LayoutVisibility.Always;
                LciVWAPRadioTypePencet.Visibility = LayoutVisibility.Always;

            }

            ResertGroupBoxHeight(TradeMethodType.VWAP);
            if (cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);

            }
        }
        private void SetVWAPOrderInsertFreqTime()
        {
            bool isLimmitPriceType = true;
            // Only index 6 lowers the interval minimum to 3; every other index keeps a minimum of
            // 10, and both cases cap the interval at 600.
            if (cbVWAPPriceType.SelectedIndex == 6)
            {
                isLimmitPriceType = false;
            }
            if (isLimmitPriceType)
            {
                spinVWAPFreq.Properties.MaxValue = 600;
                spinVWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                spinVWAPFreq.Properties.MaxValue = 600;
                spinVWAPFreq.Properties.MinValue = 3;
            }
        }
        /// <summary>
        /// Shared click handler for the help labels: the sender label's Tag selects which algorithm
        /// description is shown in a new SuanfaDeclareFrm. A tag matching none of the cases opens
        /// the form with empty text.
        /// </summary>
        private void labelControl4_Click(object sender, EventArgs e)
        {
            string typeName = ((DevExpress.XtraEditors.LabelControl)sender).Tag.ToString();
            StringBuilder sb = new StringBuilder();
            switch (typeName)
            {
                case "POV":

                    sb.AppendLine("POV：比例成交算法，根据行情盘口按比例下单。");
                    sb.AppendLine("触发深度：行情对手价触发。");
                    sb.AppendLine("执行比例：触发深度之和*执行比例即每次下单量。");
                    sb.AppendLine("下单间隔：下单的最小间隔。");
                    break;

                case "TWAP":

                    sb.AppendLine("TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    sb.AppendLine("价格类型: 对手价一到对手价五，市价。  目标量类型：全部成交|时间比例。");
                    sb.AppendLine("全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量。");
                    sb.AppendLine("计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量");
                    break;

                case "TWAPPLUS":

                    sb.AppendLine("TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP，");
                    sb.AppendLine("具有价格优势，但未必能在规定时间内完成下单");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    break;

                case "VWAP":

                    sb.AppendLine("VWAP：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    sb.AppendLine("样本开始日期：样本开始日期。  样本结束日期：样本结束日期。");
                    break;

                case "VWAPPLUS":

                    sb.AppendLine("VWAPPLUS：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    sb.AppendLine("相比VWAP具有价格优势，但未必能在规定时间内完成下单。");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    sb.AppendLine("样本开始日期：样本开始日期。  样本结束日期：样本结束日期。");
                    break;

                case "ICE":

                    sb.AppendLine("ICE：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。");
                    sb.AppendLine("把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  撤单间隔：每次撤单的间隔。");
                    sb.AppendLine("价格类型：委托价格。  发单类型：全成即补|部成即补。 每单比例：每次委托的比例");
                    break;

            }
            SuanfaDeclareFrm frm = new SuanfaDeclareFrm(sb.ToString());
            frm.Show();
        }
        /// <summary>
        /// The second option means no interval, so the spinner is forced to 0, disabled and hidden,
        /// which is consistent with both order builders storing 0 in that case.
        /// </summary>
        private void rg_InterTimeType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (rg_InterTimeType.SelectedIndex == 1)
            {
                spinICEFreq.Text = "0";
                spinICEFreq.Enabled = false;
                lc_IntertTime.Visibility = LayoutVisibility.Never;
            }
            else
            {
                spinICEFreq.Enabled = true;
                lc_IntertTime.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Index 0 shows a single fixed-quantity field; index 1 relabels it as the minimum and
        /// shows the maximum field. The ICE group is resized afterwards because the number of
        /// visible rows changed.
        /// </summary>
        private void rg_VolumeType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (rg_VolumeType.SelectedIndex == 0)
            {
                lc_ICEMinVolume.Text = "      固定数量";
                lc_ICEMaxVolume.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lc_ICEMinVolume.Text = "      最小委托数量";
                lc_ICEMaxVolume.Visibility = LayoutVisibility.Always;
            }
            ResertGroupBoxHeight(TradeMethodType.ICE);
        }
        #endregion

        /// <summary>
        /// Called first by both order paths. It returns false after a message only when the custom
        /// range is chosen and max is less than min; equal values pass, and with the fixed-quantity
        /// option the max spinner is ignored entirely.
        /// </summary>
        private bool DoCheckOrderMaxAndMinVolume()
        {
            int min = (int)spinICEMinVolume.Value;
            int max = (int)spinICEMaxVolume.Value;
            if (rg_VolumeType.SelectedIndex == 1 && max < min)
            {
                MessageBox.Show("自定义数量的最大委托数量应大于最小委托数量");
                return false;
            }
            return true;
        }
    }
}
