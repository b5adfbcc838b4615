/*
 * Turns the form's settings into algorithmic trading requests: TWAP, VWAP, cyclic TWAP ("TWAP+")
 * and iceberg (ICE). Each button handler checks BasketOrder and takes either a basket path or a
 * single-stock path. The basket path validates the basket's direction and fills a parameter object
 * whose context holds the form, direction and investor ID. It then looks up the basket in
 * basketSrc by TgtBasketName and passes every basket item to a per-item processor, on a background
 * thread for VWAP, cyclic TWAP and ICE. The single-stock path gets the security, exchange,
 * direction, quantity, investor and shareholder from CheckValidation and writes the order into the
 * shared mEditingOrder field. It then asks the user to confirm any warnings, calls
 * presenter.OprtCombOrder and raises CloseEvent.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors;
using Jallazo.SharedControls;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : XtraUserControl,
        IS07CreditEditView<S07CreditPresenter>,
        ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        #region TWAP


        /// <summary>
        /// 篮子交易方式下的TWAP下单
        /// </summary>
        private void TWAPBasketOrder()
        {
            // The context is created before validation because CheckBasketValidation writes the
            // direction straight into context.directionId through its out parameter.
            TwapBasketContext context = new TwapBasketContext();
            context.Form = this;
            // If basket validation fails, nothing is sent and the form stays open, because
            // CloseEvent is raised only inside this branch.
            if (this.CheckBasketValidation(out context.directionId))
            {
                TwapBasketParams parameters = new TwapBasketParams();
                parameters.Context = context;
                // The window is stored twice: once as the editor text exactly as displayed, and
                // once as the editor's time value. The cyclic TWAP and ICE basket paths remove the
                // colons from the text; this path does not.
                parameters.startTime = this.timeNTWAPStart.Text;
                parameters.endTime = this.timeNTWAPEnd.Text;
                parameters.startTM = this.timeNTWAPStart.Time;
                parameters.endTM = this.timeNTWAPEnd.Time;
                // Casting the decimal spin values to int truncates toward zero, so a delay of 2.7
                // becomes 2.
                parameters.timeDelay = (int)sp_Twap_Delay.Value;
                parameters.timeDelayBatch = (int)sp_Twap_DelayBatch.Value;
                parameters.orderFreq = (int)this.spinNTWAPreq.Value;

                // With the multi-investor option on, the investor comes from the combo box text
                // and an empty choice stops the order with a message. Otherwise the logged-in
                // credit investor is used. In TWAP this check runs before the price limits; in
                // VWAP it runs after them.
                if (this.continsMoreInverst)
                {
                    parameters.Context.InvestorsID = this.cmbInvestors.Text;
                    if (String.IsNullOrEmpty(parameters.Context.InvestorsID))
                    {
                        this.ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    parameters.Context.InvestorsID = Global.LoginedCreditInvestorID;
                }

                // The raw combo index picks the limit mode: 0 no limit, 1 upper only, 2 lower
                // only, 3 both. Both bounds start at 0, so any bound the mode does not use is sent
                // as 0.
                parameters.limitPriceType = cmbLimitPriceTypeTWAP.SelectedIndex;
                parameters.PriceLowerLimit = 0;
                parameters.PriceUpperLimit = 0;
                // Any index outside 0 to 3, including -1 when nothing is selected, falls to
                // default and sends no limits. Each TryParse failure shows the invalid-price
                // message and returns before anything is sent.
                switch (parameters.limitPriceType)
                {
                    case 0://不设置限价
                        break;
                    case 1:
                        // Empty or non-numeric text is rejected with a message.
                        if (!double.TryParse(this.txtTWAPUPPrice.Text, out parameters.PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 2:
                        if (!double.TryParse(this.txtTWAPDOWNPrice.Text, out parameters.PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 3:
                        if (!double.TryParse(this.txtTWAPUPPrice.Text, out parameters.PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        if (!double.TryParse(this.txtTWAPDOWNPrice.Text, out parameters.PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        // Only an upper bound strictly below the lower bound is rejected. Equal
                        // bounds are accepted: upper 10.5 with lower 10.5 passes, while upper 10.0
                        // with lower 10.5 stops here.
                        if (parameters.PriceUpperLimit < parameters.PriceLowerLimit)
                        {
                            ShowErrMsg("区间上限应大于区间下限");
                            return;
                        }
                        break;
                    default:
                        break;
                }
                // One time-based command ID is taken per submission and shared by every basket
                // item through the parameters object.
                parameters.icommondId = TimeToIDUtility.NextTimeID();
                GBasketData tgtBasket;
                // If no basket has the target name, no item is processed, but CloseEvent below
                // still fires, so the form closes without a message.
                if (this.basketSrc.TryGetValue(TgtBasketName, out tgtBasket))
                {
                    TwapBasketItemHandler handler = new TwapBasketItemHandler();
                    handler.Parameters = parameters;
                    // A new handler is built for each submission, so delayCnt starts at zero on
                    // every run.
                    handler.delayCnt = 0;
                    // Here the items are processed one by one on the calling thread. The VWAP,
                    // cyclic TWAP and ICE basket paths use a worker thread instead. The form
                    // closes only after the last item has been handled.
                    tgtBasket.BasketItems.ForEach(handler.ProcessBasketItem);
                }

                this.CloseEvent?.Invoke();
            }
        }


        /// <summary>
        /// 单股票方式下的TWAP下单
        /// </summary>
        private void TWAPStcokOrder()
        {
            // These locals are filled only through CheckValidation's out parameters. When it
            // returns false, this method does nothing.
            string strSecurityID;
            char stockExchangeID, pDirection;
            int pTarget;
            string strInvestorID;
            string strShareHolderID;

            if (this.CheckValidation(out strSecurityID, out stockExchangeID,
out pDirection, out pTarget, out strInvestorID, out strShareHolderID))
            {
                string strStartTime = this.timeNTWAPStart.Text;
                string strEndTime = this.timeNTWAPEnd.Text;
                int orderFreq = (int)this.spinNTWAPreq.Value;
                // mEditingOrder is a form-level field that is replaced on every submission. The
                // settings below and the presenter call all read this same instance.
                this.mEditingOrder = new S05CombOrderData()
                {
                    szSecurityID = strSecurityID,
                    iExchangeID = stockExchangeID,
                    iDirection = pDirection,
                    iTarget = pTarget,
                    SuanFaMing = "TWAP",
                    szStartTime = strStartTime,
                    szEndTime = strEndTime,
                    iInterTime = orderFreq,
                    InvestorID = strInvestorID,
                    ShareHolderID = strShareHolderID,
                };
                // A selected index of -1 is treated as 0, so the first entry of suanfaPriceType is
                // used when nothing is chosen. The entry is cast through S05OrderPriceType to a
                // char code.
                mEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex == -1 ? 0 : cbTwapPriceType.SelectedIndex];
                // Priority is set only for index 0 ('a') and index 1 ('b'). Any other index leaves
                // whatever value a new S05CombOrderData starts with.
                switch (cbVolumeType.SelectedIndex)
                {
                    case 0:
                        this.mEditingOrder.Priority = 'a';
                        break;
                    case 1:
                        this.mEditingOrder.Priority = 'b';
                        break;
                }

                // Within this file, single-stock TWAP uses order type 'a', VWAP uses 'b' and
                // cyclic TWAP uses 'a'. All three use VIP type 'M'.
                this.mEditingOrder.OrderType = 'a';
                this.mEditingOrder.VIPType = 'M';


                this.mEditingOrder.iInterTimeType = cbeTwapInterTime.SelectedIndex;

                //价格变化区间属性设置
                int LimitPriceType = cmbLimitPriceTypeTWAP.SelectedIndex;
                // In this mode the limit text goes through double.Parse instead of TryParse, so
                // empty or non-numeric text throws a FormatException here rather than showing the
                // invalid-price message the basket path shows.
                switch (LimitPriceType)
                {
                    case 0://不设置限价
                        this.mEditingOrder.cPriceLimitType = 'a';
                        break;
                    case 1://只有上限
                        this.mEditingOrder.cPriceLimitType = 'b';
                        this.mEditingOrder.dPriceUpperLimit = double.Parse(this.txtTWAPUPPrice.Text);
                        break;
                    case 2://只有下限
                        this.mEditingOrder.cPriceLimitType = 'c';
                        this.mEditingOrder.dPriceLowerLimit = double.Parse(this.txtTWAPDOWNPrice.Text);
                        break;
                    case 3://上下限
                        this.mEditingOrder.cPriceLimitType = 'd';
                        this.mEditingOrder.dPriceUpperLimit = double.Parse(this.txtTWAPUPPrice.Text);
                        this.mEditingOrder.dPriceLowerLimit = double.Parse(this.txtTWAPDOWNPrice.Text);
                        break;
                    default:
                        break;
                }

                //设置相对价格和固定价格偏移
                if (RadioTypeShow((S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex == -1 ? 0 : cbTwapPriceType.SelectedIndex]))
                {
                    // This branch runs only when RadioTypeShow accepts the selected price type.
                    // Index 0 means a percentage offset: a spin value of 0.5 gives ratio 0.005,
                    // dFloatRatio 1.005 and tick 0. Any other index means a tick offset: ratio 1,
                    // and ticks equal to the spin value truncated, so 3 gives 3 ticks.
                    if (cmbTwapRadioType.SelectedIndex == 0)
                    {
                        double ratio = (double)spTWAPRatio.Value / 100;
                        this.mEditingOrder.dFloatRatio = 1 + ratio;
                        this.mEditingOrder.iPriceTick = 0;
                    }
                    else
                    {
                        this.mEditingOrder.dFloatRatio = 1;
                        this.mEditingOrder.iPriceTick = (int)spTWAPRatio.Value;
                    }
                }

                // The minimum volume is read only when combo index 1 is chosen. Text that TryParse
                // cannot read leaves 0, because TryParse writes 0 to its out argument on failure.
                int iMinVol = 0;
                if (cmb_TWAP_CheckMinVol.SelectedIndex == 1)
                {
                    int.TryParse(txt_TWAP_CheckMinVol.Text, out iMinVol);
                }
                this.mEditingOrder.iVolumeMin = iMinVol;
                //默认给所有算法都加上必全成
                this.mEditingOrder.cAllocateType = 'c';
                //设置发送异常处理方式
                int iErrTimes = cmbTwapErroTryType.SelectedIndex == 0 ? -1 : (int)spTWAPErroNum.Value;
                this.mEditingOrder.iErrorNumber = iErrTimes;

                /*检查是否买卖*/
                string hint;
                // When the presenter returns true for this investor, security, exchange, quantity
                // and direction, its hint is shown with a continue question. Answering No returns
                // before anything is sent.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(strInvestorID, strSecurityID, stockExchangeID, pTarget, pDirection, out hint))
                {
                    StringBuilder builder = new StringBuilder();
                    builder.AppendLine(hint);
                    builder.AppendLine("是否要继续?");
                    if (MessageBox.Show(builder.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }
                // The order is submitted as an add with the flag set to true, and the form is then
                // closed through CloseEvent.
                this.presenter.OprtCombOrder(mEditingOrder, SKOperationType.SK_NORM_ORDER_ADD, true);
                this.CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Builds a bare TWAP order from the timeTWAP and spinTWAPFreq controls and ignores
        /// BasketOrder. It sets no price type, priority, limits, volume or error settings. It
        /// submits as SK_NORM_ORDER_EDIT with the flag false and does not raise CloseEvent, so the
        /// form stays open.
        /// </summary>
        private void PlaceTWAPOrderBtn_Click(object sender, EventArgs e)
        {
            string strSecurityID;
            char stockExchangeID, pDirection;
            int pTarget;
            string strInvestorID;
            string strShareHolderID;

            if (this.CheckValidation(out strSecurityID, out stockExchangeID,
out pDirection, out pTarget, out strInvestorID, out strShareHolderID))
            {
                string strStartTime = this.timeTWAPStart.Text;
                string strEndTime = this.timeTWAPEnd.Text;
                int orderFreq = (int)this.spinTWAPFreq.Value;
                this.mEditingOrder = new S05CombOrderData()
                {
                    szSecurityID = strSecurityID,
                    iExchangeID = stockExchangeID,
                    iDirection = pDirection,
                    iTarget = pTarget,
                    SuanFaMing = "TWAP",
                    szStartTime = strStartTime,
                    szEndTime = strEndTime,
                    iInterTime = orderFreq,
                    InvestorID = strInvestorID,
                    ShareHolderID = strShareHolderID,
                };

                /*检查是否买卖*/

                string hint;
                // Same sell-side confirmation as the single-stock TWAP path: a true result shows
                // the hint, and No stops the submission.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(strInvestorID, strSecurityID, stockExchangeID, pTarget, pDirection, out hint))
                {
                    StringBuilder builder = new StringBuilder();
                    builder.AppendLine(hint);
                    builder.AppendLine("是否要继续?");
                    if (MessageBox.Show(builder.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                // When the helper reports that this algorithm order may cancel often, the user
                // must confirm a traffic-fee warning. The message joins the security ID and name
                // with a dot.
                if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                {
                    //不过滤海外，代表所有都有流量费用
                    if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }
                this.presenter.OprtCombOrder(mEditingOrder, SKOperationType.SK_NORM_ORDER_EDIT, false);
            }
        }

        /// <summary>
        /// Sends the VWAP button to the basket or single-stock VWAP path, depending on BasketOrder.
        /// </summary>
        private void PlaceVWAPOrderBtn_Click(object sender, EventArgs e)
        {
            if (this.BasketOrder)
            {
                VWAPBasketOrder();
            }
            else
            {
                VWAPStcokOrder();
            }

        }
        #endregion
        #region VWAP

        /// <summary>
        /// 篮子交易方式下的VWAP下单
        /// </summary>
        private void VWAPBasketOrder()
        {
            // As in the TWAP basket path, the context must exist first so that validation can fill
            // directionId through its out parameter.
            VwapBasketContext context = new VwapBasketContext();
            context.Form = this;
            // CheckTime runs before basket validation here, while the TWAP basket path does not
            // call it. A false result stops without closing the form.
            if (!CheckTime()) { return; }

            if (this.CheckBasketValidation(out context.directionId))
            {
                VwapBasketParams parameters = new VwapBasketParams();
                parameters.Context = context;
                parameters.startTime = this.timeVWAPStart.Text;
                parameters.endTime = this.timeVWAPEnd.Text;//结束时间
                parameters.orderFreq = (int)this.spinVWAPFreq.Value;
                // Unboxing EditValue to DateTime requires both date editors to hold a DateTime.
                // The date is then formatted as eight digits: year, month and day.
                parameters.startDate = ((DateTime)dateVWAPStart.EditValue).ToString("yyyyMMdd");
                parameters.endDate = ((DateTime)dateVWAPEnd.EditValue).ToString("yyyyMMdd");

                parameters.startTM = this.timeVWAPStart.Time;
                parameters.endTM = this.timeVWAPEnd.Time;
                parameters.timeDelay = (int)sp_Vwap_Delay.Value;
                parameters.timeDelayBatch = (int)sp_Vwap_DelayBatch.Value;

                parameters.limitPriceType = cmbLimitPriceTypeVWAP.SelectedIndex;
                parameters.PriceUpperLimit = 0;
                parameters.PriceLowerLimit = 0;
                // Same limit scheme as TWAP: 0 none, 1 upper, 2 lower, 3 both with upper not below
                // lower. Bad text shows the invalid-price message and returns.
                switch (parameters.limitPriceType)
                {
                    case 0://不设置限价
                        break;
                    case 1://只有上限
                        if (!double.TryParse(this.txtVWAPUPPrice.Text, out parameters.PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 2://只有下限
                        if (!double.TryParse(this.txtVWAPDOWNPrice.Text, out parameters.PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 3://上下限
                        if (!double.TryParse(this.txtVWAPUPPrice.Text, out parameters.PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        if (!double.TryParse(this.txtVWAPDOWNPrice.Text, out parameters.PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        if (parameters.PriceUpperLimit < parameters.PriceLowerLimit)
                        {
                            ShowErrMsg("区间上限应大于区间下限");
                            return;
                        }
                        break;
                    default:
                        break;
                }

                // The investor is resolved after the price limits, so a bad price is reported
                // before an empty customer selection.
                if (this.continsMoreInverst)
                {
                    parameters.Context.InvestorsID = this.cmbInvestors.Text;
                    if (String.IsNullOrEmpty(parameters.Context.InvestorsID))
                    {
                        this.ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    parameters.Context.InvestorsID = Global.LoginedCreditInvestorID;
                }

                // One command ID is shared by every item of this basket submission.
                parameters.icommondId = TimeToIDUtility.NextTimeID();
                GBasketData tgtBasket;
                if (this.basketSrc.TryGetValue(TgtBasketName, out tgtBasket))
                {
                    VwapBasketItemHandler handler = new VwapBasketItemHandler();
                    handler.Parameters = parameters;
                    handler.delayCnt = 0;
                    // The items are processed on a new thread that captures the handler and the
                    // basket. CloseEvent is then posted back to the control's thread through
                    // BeginInvoke instead of being raised on the worker.
                    Thread t = new Thread(() =>
                    {
                        tgtBasket.BasketItems.ForEach(handler.ProcessBasketItem);
                        this.BeginInvoke(new MethodInvoker(() => this.CloseEvent?.Invoke()));
                    });
                    // As a background thread it does not keep the process running. If the
                    // application exits, any items not yet processed are dropped.
                    t.IsBackground = true;
                    t.Start();
                    // Returning here skips the immediate CloseEvent below. The form closes only
                    // when the worker finishes all items.
                    return;
                }

                // This is reached only when the target basket name is not in basketSrc.
                this.CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// 单股票方式下的VWAP下单
        /// </summary>
        private void VWAPStcokOrder()
        {
            // The time window is checked before the stock fields are validated. A false result
            // stops without a message from this method.
            if (!CheckTime()) { return; }
            string strSecurityID;
            char stockExchangeID, pDirection;
            int pTarget;
            string strInvestorID;
            string strShareHolderID;

            if (this.CheckValidation(out strSecurityID, out stockExchangeID,
out pDirection, out pTarget, out strInvestorID, out strShareHolderID))
            {
                string strStartTime = this.timeVWAPStart.Text;
                string strEndTime = this.timeVWAPEnd.Text;//结束时间
                int orderFreq = (int)this.spinVWAPFreq.Value;
                string strStartDate = ((DateTime)dateVWAPStart.EditValue).ToString("yyyyMMdd");
                string strEndDate = ((DateTime)dateVWAPEnd.EditValue).ToString("yyyyMMdd");
                // Besides the formatted date strings, the raw DateTime values are kept in
                // szStartDateTemp and szEndDateTmep. Both come from the same unboxing casts and
                // need DateTime values in the editors.
                this.mEditingOrder = new S05CombOrderData()
                {
                    szSecurityID = strSecurityID,
                    iExchangeID = stockExchangeID,
                    iDirection = pDirection,
                    iTarget = pTarget,
                    SuanFaMing = "VWAP",
                    szStartTime = strStartTime,
                    szEndTime = strEndTime,
                    iInterTime = orderFreq,
                    szStartDate = strStartDate,
                    szEndDate = strEndDate,
                    InvestorID = strInvestorID,
                    ShareHolderID = strShareHolderID,
                    szStartDateTemp = (DateTime)this.dateVWAPStart.EditValue,
                    szEndDateTmep = (DateTime)this.dateVWAPEnd.EditValue,
                };
                // The selected price-type index is used directly, with no mapping of -1 to 0 as in
                // the TWAP path.
                mEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                switch (cbVWAPVolumeType.SelectedIndex)
                {
                    case 0:
                        this.mEditingOrder.Priority ='a';
                        break;
                    case 1:
                        this.mEditingOrder.Priority = 'b';
                        break;
                }

                int LimitPriceType = cmbLimitPriceTypeVWAP.SelectedIndex;

                // The limit bounds are parsed with double.Parse, so empty or non-numeric text
                // throws. No check here compares the upper and lower bounds.
                switch (LimitPriceType)
                {
                    case 0:
                        this.mEditingOrder.cPriceLimitType = 'a';
                        break;
                    case 1:
                        this.mEditingOrder.cPriceLimitType = 'b';
                        this.mEditingOrder.dPriceUpperLimit = double.Parse(this.txtVWAPUPPrice.Text);
                        break;
                    case 2:
                        this.mEditingOrder.cPriceLimitType = 'c';
                        this.mEditingOrder.dPriceLowerLimit = double.Parse(this.txtVWAPDOWNPrice.Text);
                        break;
                    case 3:
                        this.mEditingOrder.cPriceLimitType = 'd';
                        this.mEditingOrder.dPriceUpperLimit = double.Parse(this.txtVWAPUPPrice.Text);
                        this.mEditingOrder.dPriceLowerLimit = double.Parse(this.txtVWAPDOWNPrice.Text);
                        break;
                    default:
                        break;
                }
                // The offset is always applied here, whatever the price type. Index 0 is a
                // percentage (1.2 gives dFloatRatio 1.012 and tick 0); any other index gives ratio
                // 1 and a whole number of ticks.
                if (cmbVwapRadioType.SelectedIndex == 0)
                {
                    double ratio = (double)spVWAPRatio.Value / 100;
                    this.mEditingOrder.dFloatRatio = 1 + ratio;
                    this.mEditingOrder.iPriceTick = 0;
                }
                else
                {
                    this.mEditingOrder.dFloatRatio = 1;
                    this.mEditingOrder.iPriceTick = (int)spVWAPRatio.Value;
                }

                // The VWAP minimum volume follows the same rule as TWAP: it is read only at index
                // 1 and falls back to 0 on unreadable text.
                int iMinVol = 0;
                if (cmb_VWAP_CheckMinVol.SelectedIndex == 1)
                {
                    int.TryParse(txt_VWAP_CheckMinVol.Text, out iMinVol);
                }

                this.mEditingOrder.iVolumeMin = iMinVol;
                // VWAP uses order type 'b', VIP 'M' and allocate type 'a'. TWAP uses 'c' and
                // cyclic TWAP uses '\0' for the allocate type.
                this.mEditingOrder.OrderType = 'b';
                this.mEditingOrder.VIPType = 'M';
                this.mEditingOrder.cAllocateType = 'a';
                this.mEditingOrder.iInterTimeType = cbeVwapInterTime.SelectedIndex;


                //设置发送异常处理方式
                int iErrTimes = cmbVwapErroTryType.SelectedIndex == 0 ? -1 : (int)spVWAPErroNum.Value;
                this.mEditingOrder.iErrorNumber = iErrTimes;


                // This path asks only for the cancel-fee confirmation. It does not call the
                // sell-side check that the TWAP paths use.
                if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                {
                    //不过滤海外，代表所有都有流量费用
                    if (MessageBox.Show(mEditingOrder.szSecurityID  + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }
                // The order is submitted as an add with the flag true, and the form is then
                // closed.
                this.presenter.OprtCombOrder(mEditingOrder, SKOperationType.SK_NORM_ORDER_ADD, true);
                this.CloseEvent?.Invoke();
            }
        }
        #endregion
        #region 循环VWAP

        /// <summary>
        /// Sends the cyclic TWAP button to the basket or single-stock path, depending on
        /// BasketOrder.
        /// </summary>
        private void PlaceTWAPAddOrderBtn_Click(object sender, EventArgs e)
        {
            if (this.BasketOrder)
            {
                TWAPAddBsketOrder();
            }
            else
            {
                TWAPAddStcokOrder();
            }
        }
        #endregion

        /// <summary>
        /// 篮子交易方式下的循环TWAP下单
        /// </summary>
        private void TWAPAddBsketOrder()
        {
            // The context is created first so that CheckBasketValidation can write the direction
            // into it.
            TwapAddBasketContext context = new TwapAddBasketContext();
            context.Form = this;
            if (this.CheckBasketValidation(out context.directionId))
            {
                TwapAddBasketParams parameters = new TwapAddBasketParams();
                parameters.Context = context;
                // The colons are removed from the time text, so "09:30:00" becomes "093000". The
                // unformatted time values are kept in startTM and endTM.
                parameters.startTime = this.timeTWAPAddStart.Text.Replace(":", "");
                parameters.endTime = this.timeTWAPAddEnd.Text.Replace(":", "");
                parameters.startTM = this.timeTWAPAddStart.Time;
                parameters.endTM = this.timeTWAPAddEnd.Time;
                // The delay and frequency spins are truncated to int, as in the other basket
                // paths.
                parameters.timeDelay = (int)sp_TwapAdd_Delay.Value;
                parameters.timeDelayBatch = (int)sp_TwapAdd_DelayBatch.Value;
                parameters.orderFreq = (int)this.spinTWAPAddFreq.Value;

                parameters.limitPriceType = cmbLimitPriceTypeTWAPAdd.SelectedIndex;
                parameters.PriceLowerLimit = 0;
                parameters.PriceUpperLimit = 0;
                // Same limit modes as TWAP. In mode 3 the lower bound is parsed before the upper
                // one, but any failure shows the same message.
                switch (parameters.limitPriceType)
                {
                    case 0:
                        break;
                    case 1:
                        if (!double.TryParse(this.txtTWAPAddUPPrice.Text, out parameters.PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 2:
                        if (!double.TryParse(this.txtTWAPAddDOWNPrice.Text, out parameters.PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 3:
                        if (!double.TryParse(this.txtTWAPAddDOWNPrice.Text, out parameters.PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        if (!double.TryParse(this.txtTWAPAddUPPrice.Text, out parameters.PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        if (parameters.PriceUpperLimit < parameters.PriceLowerLimit)
                        {
                            ShowErrMsg("区间上限应大于区间下限");
                            return ;
                        }
                        break;
                    default:
                        break;
                }
                // The investor is taken from the combo box in multi-investor mode, where an empty
                // value stops the order, and from the logged-in credit investor otherwise.
                if (this.continsMoreInverst)
                {
                    parameters.Context.InvestorsID = this.cmbInvestors.Text;
                    if (String.IsNullOrEmpty(parameters.Context.InvestorsID))
                    {
                        this.ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    parameters.Context.InvestorsID = Global.LoginedCreditInvestorID;
                }
                // A single command ID covers every item of this submission.
                parameters.icommondId = TimeToIDUtility.NextTimeID();
                GBasketData tgtBasket;
                if (this.basketSrc.TryGetValue(TgtBasketName, out tgtBasket))
                {
                    TwapAddBasketItemHandler handler = new TwapAddBasketItemHandler();
                    handler.Parameters = parameters;
                    handler.delayCnt = 0;
                    // As in VWAP, the items run on a background worker and CloseEvent is posted
                    // back with BeginInvoke once all are done.
                    Thread t = new Thread(() =>
                    {
                        tgtBasket.BasketItems.ForEach(handler.ProcessBasketItem);
                        this.BeginInvoke(new MethodInvoker(() => this.CloseEvent?.Invoke()));
                    });
                    t.IsBackground = true;
                    t.Start();
                    // This return keeps the form open until the worker finishes. The CloseEvent
                    // below fires only when the basket is not found.
                    return;
                }

                this.CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// 单股票方式的循环TWAP下单方案
        /// </summary>
        private void TWAPAddStcokOrder()
        {
            string strSecurityID;
            char stockExchangeID, pDirection;
            int pTarget;
            string strInvestorID;
            string strShareHolderID;
            if (this.CheckValidation(out strSecurityID, out stockExchangeID,
out pDirection, out pTarget, out strInvestorID, out strShareHolderID))
            {
                // Empty text is rejected, but any non-empty text that TryParse cannot read becomes
                // 0 and goes on to the range checks.
                string minVol = teTwapAddMinVol.Text;
                if (string.IsNullOrEmpty(minVol))
                {
                    MessageBox.Show("请输入单笔最小委托量");
                    return;
                }
                int nMinVol;
                int.TryParse(minVol, out nMinVol);

                // The checks run in order: minimum not above the total, maximum present, minimum
                // not above maximum, maximum not above the total. Equal values pass. With a total
                // of 1000, min 200 and max 500 pass, while max 1200 fails at the last check.
                if (nMinVol > pTarget)
                {
                    MessageBox.Show("单笔最小委托量应小于总委托量");
                    return;                    
                }

                string maxVol = teTwapAddMaxVol.Text;
                if (string.IsNullOrEmpty(maxVol))
                {
                    MessageBox.Show("请输入单笔最大委托量");
                    return;
                }
                int nMaxVol;
                int.TryParse(maxVol, out nMaxVol);

                if (nMinVol > nMaxVol)
                {
                    MessageBox.Show("单笔最小委托量应小于单笔最大委托量");
                    return;                    
                }

                if (nMaxVol > pTarget)
                {
                    MessageBox.Show("单笔最大委托量应小于总委托量");
                    return;
                }

                string strStartTime = this.timeTWAPAddStart.Text;
                string strEndTime = this.timeTWAPAddEnd.Text;
                int orderFreq = (int)this.spinTWAPAddFreq.Value;
                // The algorithm name "TWAP+" marks this as cyclic TWAP. Its start and end texts
                // keep their colons, unlike the basket variant.
                this.mEditingOrder = new S05CombOrderData()
                {
                    szSecurityID = strSecurityID,
                    iExchangeID = stockExchangeID,
                    iDirection = pDirection,
                    iTarget = pTarget,
                    SuanFaMing = "TWAP+",
                    szStartTime = strStartTime,
                    szEndTime = strEndTime,
                    iInterTime = orderFreq,
                    InvestorID = strInvestorID,
                    ShareHolderID = strShareHolderID
                };
                // The per-slice bounds checked above are carried on the order so that they are
                // sent with it.
                mEditingOrder.iMinVolume = nMinVol;
                mEditingOrder.iMaxVolume = nMaxVol;
                // The price-type index is used as is, with no -1 guard.
                mEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                this.mEditingOrder.OrderType = 'a';
                this.mEditingOrder.VIPType = 'M';
                // Index 0 gives priority 'a'. Any other index, including -1, gives 'b'.
                this.mEditingOrder.Priority = cbTwapAddVolumeType.SelectedIndex == 0 ? 'a' : 'b';

                //价格变化区间属性设置
                int LimitPriceType = cmbLimitPriceTypeTWAPAdd.SelectedIndex;
                // The bounds are parsed with double.Parse, so invalid text throws here, and no
                // check compares upper and lower.
                switch (LimitPriceType)
                {
                    case 0://不设置限价
                        this.mEditingOrder.cPriceLimitType = 'a';
                        break;
                    case 1://只有上限
                        this.mEditingOrder.cPriceLimitType = 'b';
                        this.mEditingOrder.dPriceUpperLimit = double.Parse(this.txtTWAPAddUPPrice.Text);
                        break;
                    case 2://只有下限
                        this.mEditingOrder.cPriceLimitType = 'c';
                        this.mEditingOrder.dPriceLowerLimit = double.Parse(this.txtTWAPAddDOWNPrice.Text);
                        break;
                    case 3://上下限
                        this.mEditingOrder.cPriceLimitType = 'd';
                        this.mEditingOrder.dPriceUpperLimit = double.Parse(this.txtTWAPAddUPPrice.Text);
                        this.mEditingOrder.dPriceLowerLimit = double.Parse(this.txtTWAPAddDOWNPrice.Text);
                        break;
                    default:
                        break;
                }
                // Index 0 gives a percentage offset (2 gives dFloatRatio 1.02). Otherwise the spin
                // value becomes a tick count and the ratio is 1.
                if (cmbTwapAddRadioType.SelectedIndex == 0)
                {
                    double ratio = (double)spTWAPAddRatio.Value / 100;
                    this.mEditingOrder.dFloatRatio = 1 + ratio;
                    this.mEditingOrder.iPriceTick = 0;
                }
                else
                {
                    this.mEditingOrder.iPriceTick = (int)spTWAPAddRatio.Value;
                    this.mEditingOrder.dFloatRatio = 1;
                }
                // The automatic volume mode is the raw combo index. The allocate type is the null
                // character here, and the final-order code is 'a' only for index 1, with every
                // other index giving 'b'.
                this.mEditingOrder.TwapAddAutoVolIndex = cbeTWAPAddVolumeType.SelectedIndex;
                this.mEditingOrder.cAllocateType = '\0';
                this.mEditingOrder.cFinalOrder = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';

                /*检查是否买卖*/
                string hint;
                // A true result from the presenter shows its hint with a continue question. No
                // stops before the status is set or the order is sent.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(strInvestorID, strSecurityID, stockExchangeID, pTarget, pDirection, out hint))
                {
                    StringBuilder builder = new StringBuilder();
                    builder.AppendLine(hint);
                    builder.AppendLine("是否要继续?");
                    if (MessageBox.Show(builder.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                //一定是已经评估过算法
                mEditingOrder.iStatus = 'P';
                // The order goes out as an add with its status already set to 'P', and the form is
                // then closed.
                this.presenter.OprtCombOrder(mEditingOrder, SKOperationType.SK_NORM_ORDER_ADD, true);
                this.CloseEvent?.Invoke();
            }
        }


        #region 冰山委托

        /// <summary>
        /// Sends the iceberg button to the basket or single-stock path, depending on BasketOrder.
        /// </summary>
        private void paceICEOrderBtn_Click(object sender, EventArgs e)
        {
            if (this.BasketOrder)
            {
                ICEBasketOrder();
            }
            else
            {
                ICEStcokOrder();
            }

        }

        #region 冰山委托

        /// <summary>
        /// 篮子交易方式下的循环ICE下单
        /// </summary>
        private void ICEBasketOrder()
        {
            IceBasketContext context = new IceBasketContext();
            context.Form = this;
            // The slice max/min volume check runs before basket validation. A false result stops
            // without touching the basket.
            if (!DoCheckOrderMaxAndMinVolume()) { return; }

            if (this.CheckBasketValidation(out context.directionId))
            {
                IceBasketParams parameters = new IceBasketParams();
                parameters.Context = context;
                // The colons are removed from the time text, so "14:55:00" is sent as "145500".
                parameters.startTime = this.timeICEStart.Text.Replace(":", "");
                parameters.endTime = this.timeICEEnd.Text.Replace(":", "");
                // The frequency is sent only when interval type 0 is selected. Every other
                // interval type sends 0.
                parameters.orderFreq = this.rg_InterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                if (this.continsMoreInverst)
                {
                    parameters.Context.InvestorsID = this.cmbInvestors.Text;
                    if (String.IsNullOrEmpty(parameters.Context.InvestorsID))
                    {
                        this.ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    parameters.Context.InvestorsID = Global.LoginedCreditInvestorID;
                }
                parameters.icommondId = TimeToIDUtility.NextTimeID();
                GBasketData tgtBasket;
                // This path uses no separate handler and no delay counter. Each item goes to
                // parameters.ProcessBasketItem, and no price-limit fields are collected for it
                // here.
                if (this.basketSrc.TryGetValue(TgtBasketName, out tgtBasket))
                {
                    // The same background-worker pattern as VWAP: the basket is processed off the
                    // UI thread, and CloseEvent is posted back with BeginInvoke once the loop
                    // ends.
                    Thread t = new Thread(() =>
                    {
                        tgtBasket.BasketItems.ForEach(parameters.ProcessBasketItem);
                        this.BeginInvoke(new MethodInvoker(() => this.CloseEvent?.Invoke()));
                    });
                    t.IsBackground = true;
                    t.Start();
                    return;
                }

                // This is reached only when no basket matches TgtBasketName, and it closes the
                // form at once.
                this.CloseEvent?.Invoke();
            }
        }


        #endregion


        #endregion






    }
}
