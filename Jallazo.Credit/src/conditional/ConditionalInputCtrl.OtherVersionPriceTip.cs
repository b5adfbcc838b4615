/*
 * Recomputes the trigger-price hint shown beside the conditional order's trigger field. It works
 * from the entered value, the selected base-price mode, and the current credit security or its
 * cached position. The new text goes to the label through a GUI helper only when it differs from
 * what is shown. Changing the trigger-price type combo reruns the calculation, and the file also
 * checks for limit-price order types and disposes designer components.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrl : UserControl
    {
        /// <summary>
        /// 计算触发价格提示
        /// </summary>
        static readonly object updateTipLock = new object();
        void UpdateTriggerPriceTip()
        {
            string tip = "";
            // The lock object is static, so every instance of this control runs this calculation
            // one at a time, not just calls within one control.
            lock (updateTipLock)
            {
                double basePrice = 0.0;
                double TriggerPriceProportions = 0.0;
                // A blank or non-numeric entry leaves the value at 0, so relative modes then show
                // the unchanged base price.
                double.TryParse(teTriggerPrice.Text, out TriggerPriceProportions);
                // The security is read once, so every branch below uses the same reference.
                AppCreditSecurityData LKCreditSecurity = this.LKCreditSecurity;
                switch (this.CondBasePriceType)
                {
                    case CondBasePriceType.指定价格:
                        basePrice = TriggerPriceProportions;
                        break;
                    case CondBasePriceType.相对昨收价格:
                        if (LKCreditSecurity != null)
                        {
                            // For example, previous close 10.00, entry 5 and 2 digits give 10.00 +
                            // 0.50 = 10.50; an entry of -5 gives 9.50.
                            basePrice = Math.Round(LKCreditSecurity.PreClosePrice + (LKCreditSecurity.PreClosePrice * TriggerPriceProportions / 100), LKCreditSecurity.Digits);
                        }
                        break;
                    case CondBasePriceType.相对持仓成本价格:
                        if (LKCreditSecurity != null)
                        {
                            AppCreditPositionData posInfo = PresenterHelper.FindCreditCachePosition(multiShareholder.InverstorId, LKCreditSecurity.SecurityID, LKCreditSecurity.ExchangeIDStr);
                            var cost = 0.0;
                            // With no cached position the cost stays 0, so the tip shows 0
                            // whatever percentage is entered.
                            if (posInfo != null)
                            {
                                cost = Math.Round(posInfo.PositionHoldingCostPrice, LKCreditSecurity.Digits);
                            }
                            basePrice = Math.Round(cost + (cost * TriggerPriceProportions / 100), LKCreditSecurity.Digits);
                        }
                        break;
                    case CondBasePriceType.相对持仓开仓价格:
                        if (LKCreditSecurity != null)
                        {
                            AppCreditPositionData posInfo = PresenterHelper.FindCreditCachePosition(multiShareholder.InverstorId, LKCreditSecurity.SecurityID, LKCreditSecurity.ExchangeIDStr);
                            var cost = 0.0;
                            if (posInfo != null)
                            {
                                // This works like the holding-cost case but starts from
                                // PositionCostPrice.
                                cost = Math.Round(posInfo.PositionCostPrice, LKCreditSecurity.Digits);
                            }
                            basePrice = Math.Round(cost + (cost * TriggerPriceProportions / 100), LKCreditSecurity.Digits);
                        }
                        break;
                    // Any other mode, or a null security in a relative mode, leaves the base at 0.
                    default:
                        break;
                    }

                // A null combo selection leaves the type part empty, giving for example "(10.5)".
                tip = string.Format("({0}{1})", cbeTriggerPriceType.SelectedItem?.ToString(), basePrice);
                // When the text is unchanged, neither triggerPrice nor the label is touched.
                if (!tip.Equals(lcTriggerPriceTip.Text))
                {
                    // triggerPrice is set here, before the label update is handed to the helper.
                    triggerPrice = basePrice;
                    MethodInvoker invoker = new MethodInvoker(() =>
                    {
                        lcTriggerPriceTip.Text = tip;
                    });
                    XtraGridHelper.UpdateGuiByInvoker(this, invoker);
                }
            }
        }

        private void CbeTriggerPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTriggerPriceTip();
        }

        bool IsLimitPrice()
        {
            // This is true only for an exact match with either of the two limit-price names.
            return "涨停价".Equals(SelectedOrderPriceType) || "跌停价".Equals(SelectedOrderPriceType);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only when disposing is true; the base call runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
