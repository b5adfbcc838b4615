/*
 * Builds the conditional-order messages for this control and keeps its trigger price and
 * percentage-rate editors in step with each other. The first group of methods maps one order's
 * inputs onto two shapes: the CTORATstpInputCondOrderField API request and the local stCondOrder
 * struct. It then serialises either shape into '#'-separated "skcondition" user-defined messages,
 * one per registration day. Shared control state feeds all of them: multiShareholder,
 * condOrderCaseID, tradingDate and the rgPrePayArea selection. The checkbox handlers re-point
 * seSPCTriggerPrice/seSPCTriggerRate at the active mode's editors and carry spcTriggerPrice
 * between modes. The Enter handlers set priceChanged/rateChanged, which decide which direction the
 * price/rate conversion runs.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common4;

namespace Jallazo.Stock.conditional {
    public partial class ConditionalInputCtrl : UserControl {

        #region 报文创建
        /// <summary>
        /// Fills a single-condition API request from the security, the shareholder in
        /// multiShareholder, and the price, time and volume conditions of orderPriceTypeData. It
        /// also encodes the control's current condOrderCaseID into IInfo and SInfo. Each char field
        /// is the enum value cast to char, so the enum values must equal the API's wire characters.
        /// </summary>
        private CTORATstpInputCondOrderField MakeupCondOrderField(
            AppInstrumentData security, ApiToraDirectionType creditDirectionType, TTORATstpContingentConditionType condType,
            double condPrice, AppOrderPriceTypeData orderPriceTypeData, int volume, double price, DateTime trgTime,
            TTORATstpTriggerOrderPriceTypeType trgOrderPriceType, int priceTicks, CondBasePriceType condBasePriceType,
            double rate) {
            var orderData = new CTORATstpInputCondOrderField();

            orderData.SecurityID = security.SecurityId;
            orderData.ExchangeID = security.exchangeId;
            orderData.InvestorID = multiShareholder.InverstorId;
            orderData.ShareholderID = multiShareholder.ShareHolderId;
            orderData.Direction = (char)creditDirectionType;
            orderData.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            orderData.VolumeTotalOriginal = volume;
            orderData.LimitPrice = price;
            orderData.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            orderData.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            orderData.ContingentCondition = (char)condType;
            orderData.ConditionPrice = condPrice;
            // DateTime.MinValue means "no trigger time" and yields an empty RelativeParam.
            // Otherwise the time is written with colons, for example 09:45:00, unlike the HHmmss
            // form used for stCondOrder.
            if(trgTime == DateTime.MinValue) {
                orderData.RelativeParam = "";
            } else {
                orderData.RelativeParam = trgTime.ToString("HH:mm:ss");
            }
            // Both trigger types start at '1'. The price type is overwritten below only when the
            // caller passes something other than NONE, so NONE keeps '1' and leaves PriceTicks
            // untouched.
            orderData.TriggerOrderVolumeType = '1';
            orderData.TriggerOrderPriceType = '1';

            // SInfo carries the fixed tag "sk.p", and IInfo carries the numeric case ID of the
            // order being built.
            orderData.SInfo = "sk.p";
            orderData.IInfo = condOrderCaseID;

            // Only the three manual cross, broken and rebound cases extend the tag. CBPT_NO
            // appends just the base-price-type character. Any other base type also appends the
            // rate through its default ToString, so a rate of 2.5 gives "sk.p.<type char>.2.5".
            if(condOrderCaseID == (int)COND_ORDER_CASEID.COND_ORDER_CASE_MANUAL_CROSS
                || condOrderCaseID == (int)COND_ORDER_CASEID.COND_ORDER_CASE_MANUAL_BROKEN
                || condOrderCaseID == (int)COND_ORDER_CASEID.COND_ORDER_CASE_MANUAL_REBOUND) {
                if(condBasePriceType == CondBasePriceType.CBPT_NO) {
                    orderData.SInfo = $"{"sk.p"}.{(char)condBasePriceType}";
                } else {
                    orderData.SInfo = $"{"sk.p"}.{(char)condBasePriceType}.{rate}";
                }
            }

            if(trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.NONE) {
                orderData.TriggerOrderPriceType = (char)trgOrderPriceType;
                // For an INDEX trigger price type, PriceTicks is not assigned and keeps whatever
                // the new field defaults to.
                if(trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.INDEX) {
                    orderData.PriceTicks = priceTicks;
                }
            }

            return orderData;
        }

        /// <summary>
        /// Same mapping as MakeupCondOrderField, plus a second appended condition
        /// (cContingentCondition and condPrice2). This variant never adds the base-price-type or
        /// rate suffix to SInfo, whatever condOrderCaseID is.
        /// </summary>
        private CTORATstpInputCondOrderField MakeupCondOrderFieldContinget(
            AppInstrumentData security, ApiToraDirectionType creditDirectionType, TTORATstpContingentConditionType condType,
            double condPrice, AppOrderPriceTypeData orderPriceTypeData, int volume, double price, DateTime trgTime,
            char cContingentCondition, double condPrice2, TTORATstpTriggerOrderPriceTypeType trgOrderPriceType,
            int priceTicks) {
            var orderData = new CTORATstpInputCondOrderField();

            orderData.SecurityID = security.SecurityId;
            orderData.ExchangeID = security.exchangeId;
            orderData.InvestorID = multiShareholder.InverstorId;
            orderData.ShareholderID = multiShareholder.ShareHolderId;
            orderData.Direction = (char)creditDirectionType;
            orderData.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            orderData.VolumeTotalOriginal = volume;
            orderData.LimitPrice = price;
            orderData.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            orderData.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            orderData.ContingentCondition = (char)condType;
            orderData.ConditionPrice = condPrice;
            if(trgTime == DateTime.MinValue) {
                orderData.RelativeParam = "";
            } else {
                orderData.RelativeParam = trgTime.ToString("HH:mm:ss");
            }
            orderData.TriggerOrderVolumeType = '1';
            orderData.TriggerOrderPriceType = '1';

            orderData.SInfo = "sk.p";
            orderData.IInfo = condOrderCaseID;
            // The appended condition reuses the caller's raw char with no enum cast. Its relative
            // parameter is always empty, so the second condition carries no time here.
            orderData.AppendContingentCondition = cContingentCondition;
            orderData.AppendConditionPrice = condPrice2;
            orderData.AppendRelativeParam = "";

            if(trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.NONE) {
                orderData.TriggerOrderPriceType = (char)trgOrderPriceType;
                if(trgOrderPriceType != TTORATstpTriggerOrderPriceTypeType.INDEX) {
                    orderData.PriceTicks = priceTicks;
                }
            }

            return orderData;
        }

        /// <summary>
        /// Expands a stCondOrder into one "skcondition" message per calendar day between
        /// tradingDate and regTime. It returns an empty list when regTime is not at least a whole
        /// day after tradingDate.
        /// </summary>
        private List<stUserDefineMsg> MakeupUserDefMsgFld(
            stCondOrder orderData, DateTime regTime) {
            List<stUserDefineMsg> userDefMsgFldList = new List<stUserDefineMsg>();

            // TimeSpan.Days truncates toward zero. If regTime is 3 days and 5 hours after
            // tradingDate, tradeDays is 3 and three messages are built. An interval under 24 hours
            // gives 0, and so does an earlier regTime, which returns the empty list.
            int tradeDays = (regTime - tradingDate).Days;
            if(tradeDays <= 0) {
                return userDefMsgFldList;
            }

            for(int i = 0; i < tradeDays; i++) {
                stUserDefineMsg userDefMsgFld = new stUserDefineMsg();
                userDefMsgFld.szKey = "skcondition";

                // The i + 1 offset makes the first message dated the day after tradingDate. With
                // tradeDays 3 the dates are tradingDate+1, +2 and +3. AddDays counts calendar
                // days, so weekends are included.
                string szRegDate = this.tradingDate.AddDays(i + 1).ToString("yyyyMMdd");
                // The security key is the ID, a dot, and the text that EnumTranslateHelper maps
                // the exchange character to under the "ToraExchangeId" enum name.
                string security = orderData.szSecurityID + "." + EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", orderData.cExchangeID); ;
                string szRelativeParam = orderData.szRelativeParam;
                // The order price type, volume condition and time condition characters are
                // concatenated in that order into one three-character field.
                string price_cond = string.Format("{0}{1}{2}", orderData.cOrderPriceType, orderData.cVolumeCondition, orderData.cTimeCondition);
                string szLimitPrice = orderData.dLimitPrice.ToString();
                string szVolumeTotalOriginal = orderData.iVolumeTotalOriginal.ToString();
                // The prepay-area field is read from the radio group at call time: "jx" when
                // PPA_INNER is selected, "jd" for any other index.
                string szPrePayArea = rgPrePayArea.SelectedIndex == (int)PrePayAreaType.PPA_INNER ? "jx" : "jd";
                // Any direction other than '0' is written as "1", so the message only
                // distinguishes '0' from everything else.
                string direction = orderData.cDirection == '0' ? "0" : "1";
                // Field order is
                // security#relativeParam#priceCond#limitPrice#volume#prepayArea#regDate#direction,
                // eight fields. The numbers use default double and int ToString.
                string szUserDefMsgFldValue = security + "#" + szRelativeParam + "#" + price_cond
                    + "#" + szLimitPrice + "#" + szVolumeTotalOriginal + "#" + szPrePayArea + "#" + szRegDate + "#" + direction;
                userDefMsgFld.szValue = szUserDefMsgFldValue;
                userDefMsgFldList.Add(userDefMsgFld);
            }

            return userDefMsgFldList;
        }

        /// <summary>
        /// Builds one "skcondition" message for a stCondOrder. The caller's regTime string goes
        /// into the date field verbatim, with no format check, and the other seven fields are built
        /// as in the list overload.
        /// </summary>
        private stUserDefineMsg MakeupUserDefMsgFld(
            stCondOrder orderData, string regTime) {
            stUserDefineMsg userDefMsgFld = new stUserDefineMsg();
            userDefMsgFld.szKey = "skcondition";
            string security = orderData.szSecurityID + "." + EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", orderData.cExchangeID); ;
            string szRelativeParam = orderData.szRelativeParam;
            string price_cond = string.Format("{0}{1}{2}", orderData.cOrderPriceType, orderData.cVolumeCondition, orderData.cTimeCondition);
            string szLimitPrice = orderData.dLimitPrice.ToString();
            string szVolumeTotalOriginal = orderData.iVolumeTotalOriginal.ToString();
            string szPrePayArea = rgPrePayArea.SelectedIndex == (int)PrePayAreaType.PPA_INNER ? "jx" : "jd";
            string szRegDate = regTime;
            string direction = orderData.cDirection == '0' ? "0" : "1";
            string szUserDefMsgFldValue = security + "#" + szRelativeParam + "#" + price_cond
                + "#" + szLimitPrice + "#" + szVolumeTotalOriginal + "#" + szPrePayArea + "#" + szRegDate + "#" + direction;
            userDefMsgFld.szValue = szUserDefMsgFldValue;
            return userDefMsgFld;
        }

        /// <summary>
        /// API-request counterpart of the list overload. It counts days from DateTime.Now instead
        /// of tradingDate and prefixes each value with a time-based reference.
        /// </summary>
        private List<stUserDefineMsg> MakeupUserDefMsgFld(
            CTORATstpInputCondOrderField orderData, DateTime regTime) {
            List<stUserDefineMsg> userDefMsgFldList = new List<stUserDefineMsg>();

            // The span is measured from the current clock, so a regTime 2 days and 1 hour ahead
            // yields 2 messages. Anything less than a full day ahead yields none.
            int tradeDays = (regTime - DateTime.Now).Days;
            if(tradeDays <= 0) {
                return userDefMsgFldList;
            }

            for(int i = 0; i < tradeDays; i++) {
                stUserDefineMsg userDefMsgFld = new stUserDefineMsg();
                userDefMsgFld.szKey = "skcondition";

                // The reference is day-of-month, hour, minute, second and tenths of a second,
                // taken at each iteration. Entries built within the same tenth of a second get the
                // same reference.
                string szOrderRef = DateTime.Now.ToString("ddHHmmssf");
                string security = orderData.SecurityID + "." + EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", orderData.ExchangeID);
                string szRelativeParam = orderData.RelativeParam;
                string price_cond = string.Format("{0}{1}{2}", orderData.OrderPriceType, orderData.VolumeCondition, orderData.TimeCondition);
                string szLimitPrice = orderData.LimitPrice.ToString();
                string szVolumeTotalOriginal = orderData.VolumeTotalOriginal.ToString();
                string szPrePayArea = rgPrePayArea.SelectedIndex == (int)PrePayAreaType.PPA_INNER ? "jx" : "jd";
                // Dates run from tomorrow relative to the local clock, one per iteration,
                // independent of tradingDate.
                string szRegDate = DateTime.Now.AddDays(i + 1).ToString("yyyyMMdd");
                string direction = orderData.Direction == '0' ? "0" : "1";
                // Nine fields: the order reference comes first, then the same eight fields as the
                // stCondOrder form, in the same order.
                string szUserDefMsgFldValue = szOrderRef + "#" + security + "#" + szRelativeParam + "#" + price_cond
                     + "#" + szLimitPrice + "#" + szVolumeTotalOriginal + "#" + szPrePayArea + "#" + szRegDate + "#" + direction;
                userDefMsgFld.szValue = szUserDefMsgFldValue;
                userDefMsgFldList.Add(userDefMsgFld);
            }

            return userDefMsgFldList;
        }

        /// <summary>
        /// Single-message form of the API-request overload. It uses the current-time reference
        /// prefix and the caller's regTime string as the date field unchanged.
        /// </summary>
        private stUserDefineMsg MakeupUserDefMsgFld(
            CTORATstpInputCondOrderField orderData, string regTime) {
            stUserDefineMsg userDefMsgFld = new stUserDefineMsg();
            userDefMsgFld.szKey = "skcondition";

            string szOrderRef = DateTime.Now.ToString("ddHHmmssf");
            string security = orderData.SecurityID + "." + EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", orderData.ExchangeID);
            string szRelativeParam = orderData.RelativeParam;
            string price_cond = string.Format("{0}{1}{2}", orderData.OrderPriceType, orderData.VolumeCondition, orderData.TimeCondition);
            string szLimitPrice = orderData.LimitPrice.ToString();
            string szVolumeTotalOriginal = orderData.VolumeTotalOriginal.ToString();
            string szPrePayArea = rgPrePayArea.SelectedIndex == (int)PrePayAreaType.PPA_INNER ? "jx" : "jd";
            string szRegDate = regTime;
            string direction = orderData.Direction == '0' ? "0" : "1";
            string szUserDefMsgFldValue = szOrderRef + "#" + security + "#" + szRelativeParam + "#" + price_cond
                 + "#" + szLimitPrice + "#" + szVolumeTotalOriginal + "#" + szPrePayArea + "#" + szRegDate + "#" + direction;
            userDefMsgFld.szValue = szUserDefMsgFldValue;

            return userDefMsgFld;
        }
        #endregion

        #region -- 条件单保存相关

        /// <summary>
        /// 单一条件组合条件单
        /// </summary>
        /// <param name="security"></param>
        /// <param name="creditDirectionType"></param>
        /// <param name="condType"></param>
        /// <param name="condPrice"></param>
        /// <param name="orderPriceTypeData"></param>
        /// <param name="volume"></param>
        /// <param name="price"></param>
        /// <param name="trgTime"></param>
        /// <returns></returns>
        private stCondOrder MakeupSkCondOrder(
            AppInstrumentData security, ApiToraDirectionType creditDirectionType, TTORATstpContingentConditionType condType, double condPrice,
            AppOrderPriceTypeData orderPriceTypeData, int volume, double price, DateTime trgTime) {
            // Builds the local single-condition record. Status starts as NotTouched, the VIP type
            // is fixed to Type_M, and account and user IDs are blank. The case ID is stored as its
            // decimal string, and the second condition is set to the no-time placeholder.
            stCondOrder condOrder = new stCondOrder();

            condOrder.cExchangeID = security.exchangeId;
            condOrder.szSecurityID = security.SecurityId;
            condOrder.cContingentCondition =(char)condType;
            condOrder.dConditionPrice = condPrice;
            if(trgTime == DateTime.MinValue) {
                condOrder.szRelativeParam = "";
            } else {
                // The trigger time is stored without separators, for example 094500. This differs
                // from the HH:mm:ss form put into the API request.
                condOrder.szRelativeParam = trgTime.ToString("HHmmss");
            }
            condOrder.cDirection = (char)creditDirectionType;
            condOrder.cStatus = (char)TTORATstpOrderStatusType.NotTouched;
            condOrder.cVIPType = (char)AppClientVipType.Type_M;
            condOrder.dLimitPrice = price;
            condOrder.iVolumeTotalOriginal = volume;
            condOrder.cOrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            condOrder.cTimeCondition = (char)orderPriceTypeData.TimeConditionType;
            condOrder.cVolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            condOrder.szInvestorID = multiShareholder.InverstorId;
            condOrder.szShareholderID = multiShareholder.ShareHolderId;
            condOrder.szAccountID = "";
            condOrder.szUserID = "";
            //条件单案例： 普通条件单
            condOrder.szInfo = condOrderCaseID.ToString();
            //双条件组合条件单时，且第二条件为时间条件时，切换为此默认值
            condOrder.cContingentCondition2 = (char)TTORATstpContingentConditionType.NoenRelativeTime;
            condOrder.szRelativeParam2 = "";

            return condOrder;
        }

        /// <summary>
        /// Two-condition variant of MakeupSkCondOrder. The caller supplies the second condition
        /// character and its relative parameter, which are stored as given, with no time formatting
        /// applied to szRelativeParam2.
        /// </summary>
        private stCondOrder MakeupSkCondOrderContinget(
            AppInstrumentData security, ApiToraDirectionType creditDirectionType, TTORATstpContingentConditionType condType, double condPrice,
            AppOrderPriceTypeData orderPriceTypeData, int volume, double price, DateTime trgTime,
            char cContingentCondition, string szRelativeParam2) {
            stCondOrder condOrder = new stCondOrder();

            condOrder.cExchangeID = security.exchangeId;
            condOrder.szSecurityID = security.SecurityId;
            condOrder.cContingentCondition = (char)condType;
            condOrder.cContingentCondition2 = (char)cContingentCondition;
            condOrder.dConditionPrice = condPrice;
            if(trgTime == DateTime.MinValue) {
                condOrder.szRelativeParam = "";
            } else {
                condOrder.szRelativeParam = trgTime.ToString("HHmmss");
            }
            condOrder.szRelativeParam2 = szRelativeParam2;
            condOrder.cDirection = (char)creditDirectionType;
            condOrder.cStatus = (char)TTORATstpOrderStatusType.NotTouched;
            condOrder.cVIPType = (char)AppClientVipType.Type_M;
            condOrder.dLimitPrice = price;
            condOrder.iVolumeTotalOriginal = volume;
            condOrder.cOrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            condOrder.cTimeCondition = (char)orderPriceTypeData.TimeConditionType;
            condOrder.cVolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            condOrder.szInvestorID = multiShareholder.InverstorId;
            condOrder.szShareholderID = multiShareholder.ShareHolderId;
            condOrder.szAccountID = "";
            condOrder.szUserID = "";

            //条件单案例： 普通条件单
            condOrder.szInfo = condOrderCaseID.ToString();

            return condOrder;
        }
        #endregion


        /// <summary>
        /// 当前市场(最新价，买一价，卖一价)，是否满足设置的条件单触发条件
        /// (无法判别目前市场状况时 返回false)
        /// </summary>
        /// <param name="condType">当前设置的触发条件类型</param>
        /// <param name="trgPrice">设置的触发条件 价格</param>
        /// <returns></returns>
        private bool isCurMarketSatisfiedCondition(TTORATstpContingentConditionType condType, double trgPrice) {
            // Checks the cached market snapshot of LKStockSecurity against the trigger price. It
            // answers false whenever no security is selected or no cached market exists for it.
            AppInstrumentData security = LKStockSecurity;
            if(security == null) { return false; }

            var market = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);

            if(market == null) { return false; }

            // Every comparison is inclusive. With LastPrice 10.00 and a trigger of 10.00, both the
            // greater and the lesser last-price cases return true. Any condition type not listed,
            // such as NoenRelativeTime, returns false.
            switch(condType) {
                case TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice:  //TORA_TSTP_CC_LastPriceGreaterThanStopPrice = '4'; //最后成交价大于条件价
                    {
                        return market.LastPrice >= trgPrice;
                    }
                case TTORATstpContingentConditionType.LastPriceLesserThanStopPrice:   //TORA_TSTP_CC_LastPriceLesserThanStopPrice = '5'; //最后成交价小于条件价
                    {
                        return market.LastPrice <= trgPrice;
                    }
                case TTORATstpContingentConditionType.AskPriceGreaterEqualThanStopPrice:  //TORA_TSTP_CC_AskPriceGreaterEqualThanStopPrice = '6'; //卖一价大于等于条件价
                    {
                        return market.AskPrice1 >= trgPrice;
                    }
                case TTORATstpContingentConditionType.AskPriceLesserEqualThanStopPrice:   //TORA_TSTP_CC_AskPriceLesserEqualThanStopPrice = '7'; //卖一价小于等于条件价
                    {
                        return market.AskPrice1 <= trgPrice;
                    }
                case TTORATstpContingentConditionType.BidPriceGreaterEqualThanStopPrice:  //TORA_TSTP_CC_BidPriceGreaterEqualThanStopPrice = '8'; //买一价大于等于条件价
                    {
                        return market.BidPrice1 >= trgPrice;
                    }
                case TTORATstpContingentConditionType.BidPriceLesserThanStopPrice:    //TORA_TSTP_CC_BidPriceLesserThanStopPrice = '9'; //买一价小于等于条件价
                    {
                        return market.BidPrice1 <= trgPrice;
                    }
                default:
                    return false;
            }
        }


        /// <summary>
        /// 交叉触发选择框事件
        /// </summary>
        private void ceCrossTrans_CheckedChanged(object sender, EventArgs e) {
            // Checking cross mode re-points the shared trigger references at the cross editors.
            // OnEditValueChanged then converts between this mode's price and rate.
            if(ceCrossTrans.Checked) {
                seSPCTriggerPrice = seCrossPrice;
                seSPCTriggerRate = seCrossRate;

                seCrossPrice.Enabled = true;
                seCrossRate.Enabled = true;

                seSPCTriggerPrice.Focus();
                // The price kept in spcTriggerPrice, saved when another mode was unchecked, is
                // restored into the newly active price editor.
                seSPCTriggerPrice.Value = spcTriggerPrice;

                // Cross mode shows both the buy and sell buttons together with both spacer items.
                lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            } else {
                // The current price is saved before the editors are zeroed. Swapping these steps
                // would save 0 instead of the user's price.
                spcTriggerPrice = seCrossPrice.Value;
                seCrossPrice.Enabled = false;
                seCrossRate.Enabled = false;
                // Unchecking cross also disables the rebound editors and zeroes the rebound
                // prices. Only the cross rate is zeroed here, not the rebound rates.
                seReboundBrokenPrice.Enabled = false;
                seReboundBrokenRate.Enabled = false;
                seReboundRate.Enabled = false;
                seReboundPrice.Enabled = false;
                seCrossPrice.Value = 0;
                seCrossRate.Value = 0;
                seReboundPrice.Value = 0; ;
                seReboundBrokenPrice.Value = 0;
            }
        }

        /// <summary>
        /// 击穿触发选择框事件
        /// </summary>
        private void ceBrokenTrans_CheckedChanged(object sender, EventArgs e) {
            if(ceBrokenTrans.Checked) {
                // Broken mode takes over the shared trigger references in the same way as cross
                // mode, then restores the saved trigger price into its own price editor.
                seSPCTriggerPrice = seBrokenPrice;
                seSPCTriggerRate = seBrokenRate;

                seBrokenPrice.Enabled = true;
                seBrokenRate.Enabled = true;

                seSPCTriggerPrice.Focus();
                seSPCTriggerPrice.Value = spcTriggerPrice;
                lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            } else {
                // Saved before clearing, as in cross mode. Unchecking broken also zeroes the cross
                // editors and the rebound prices, and disables the rebound editors.
                spcTriggerPrice = seBrokenPrice.Value;
                seBrokenPrice.Enabled = false;
                seBrokenRate.Enabled = false;
                seBrokenPrice.Value = 0;
                seBrokenRate.Value = 0;
                seCrossPrice.Value = 0;
                seCrossRate.Value = 0;
                seReboundBrokenPrice.Enabled = false;
                seReboundBrokenRate.Enabled = false;
                seReboundRate.Enabled = false;
                seReboundPrice.Enabled = false;
                seReboundPrice.Value = 0;
                seReboundBrokenPrice.Value = 0;
            }
        }

        /// <summary>
        /// 回弹触发买入选择框事件
        /// </summary>
        private void ceReboundTrans_CheckedChanged(object sender, EventArgs e) {
            // Rebound-buy mode points the shared references at the rebound-broken pair. The second
            // rebound pair (seReboundPrice/seReboundRate) stays separate and is converted by
            // OnReboundEditValueChanged.
            if(ceReboundBuyTrans.Checked) {
                seSPCTriggerPrice = seReboundBrokenPrice;
                seSPCTriggerRate = seReboundBrokenRate;

                seReboundBrokenPrice.Enabled = true;
                seReboundPrice.Enabled = true;
                seReboundBrokenRate.Enabled = true;
                seReboundRate.Enabled = true;

                seSPCTriggerPrice.Focus();
                seSPCTriggerPrice.Value = spcTriggerPrice;
                // The two row labels are set to the buy wording: the latest price breaks down to a
                // level, then rebounds from it. The sell handler sets the opposite wording.
                layoutControlItem9.Text = "最新价下破至";
                layoutControlItem10.Text = "此价格反弹至";
                seReboundBrokenPrice.Enabled = true;
                seReboundBrokenRate.Enabled = true;
                seReboundRate.Enabled = true;
                // The rebound target price starts equal to the restored trigger price, so the user
                // adjusts one level relative to the other.
                seReboundPrice.Value = spcTriggerPrice;
                seReboundPrice.Enabled = true;
                lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Only the buy button is shown in this mode, with emptySpaceItem1 hidden and
                // emptySpaceItem5 shown. Rebound-sell uses the mirror arrangement.
                lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            } else {
                // Unchecking saves the break price first, then disables and zeroes all four
                // rebound editors.
                spcTriggerPrice = seReboundBrokenPrice.Value;
                seReboundBrokenPrice.Enabled = false;
                seReboundPrice.Enabled = false;
                seReboundBrokenRate.Enabled = false;
                seReboundRate.Enabled = false;
                seReboundBrokenPrice.Value = 0;
                seReboundBrokenRate.Value = 0;
                seReboundPrice.Value = 0;
                seReboundRate.Value = 0;
            }
        }

        /// <summary>
        /// 回弹触发卖出选择框事件
        /// </summary>
        private void ceReboundSellTrans_CheckedChanged(object sender, EventArgs e) {
            // Mirror of rebound-buy for selling. It uses the same editors and saved price, with
            // up-cross-then-fall-back labels, and only the sell button shown.
            if(ceReboundSellTrans.Checked) {
                seSPCTriggerPrice = seReboundBrokenPrice;
                seSPCTriggerRate = seReboundBrokenRate;

                seReboundBrokenPrice.Enabled = true;
                seReboundPrice.Enabled = true;
                seReboundBrokenRate.Enabled = true;
                seReboundRate.Enabled = true;

                seSPCTriggerPrice.Focus();
                seSPCTriggerPrice.Value = spcTriggerPrice;
                layoutControlItem9.Text = "最新价上穿至";
                layoutControlItem10.Text = "此价格回落至";
                seReboundBrokenPrice.Enabled = true;
                seReboundBrokenRate.Enabled = true;
                seReboundRate.Enabled = true;
                seReboundPrice.Enabled = true;
                seReboundPrice.Value = spcTriggerPrice;
                lciBtnBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciBtnSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            } else {
                // Same save-then-clear order as the buy handler. Both rebound checkboxes leave the
                // editors in the same cleared state.
                spcTriggerPrice = seReboundBrokenPrice.Value;
                seReboundBrokenPrice.Enabled = false;
                seReboundPrice.Enabled = false;
                seReboundBrokenRate.Enabled = false;
                seReboundRate.Enabled = false;
                seReboundBrokenPrice.Value = 0;
                seReboundBrokenRate.Value = 0;
                seReboundPrice.Value = 0;
                seReboundRate.Value = 0;
            }
        }

        /// <summary>
        /// Each price editor recomputes its rate only while priceChanged is set, and only while the
        /// editor is enabled. Without the flag check, the Text write in OnEditValueChanged would
        /// fire the partner's handler and convert back. Without the Enabled check, the zeroing done
        /// on uncheck would trigger recomputation.
        /// </summary>
        private void seCrossPrice_EditValueChanged(object sender, EventArgs e) {
            if(priceChanged && seCrossPrice.Enabled) {
                OnEditValueChanged((int)PriceRateChangedType.PriceChanged);
            }
        }
        /// <summary>
        /// Rate editors follow the same rule through rateChanged. When priceChanged is true,
        /// rateChanged is false, so a rate written by a price change does not call back.
        /// </summary>
        private void seCrossRate_EditValueChanged(object sender, EventArgs e) {
            if(rateChanged && seCrossRate.Enabled) {
                OnEditValueChanged((int)PriceRateChangedType.RateChanged);
            }
        }
        private void seBrokenPrice_EditValueChanged(object sender, EventArgs e) {
            if(priceChanged && seBrokenPrice.Enabled) {
                OnEditValueChanged((int)PriceRateChangedType.PriceChanged);
            }
        }
        private void seBrokenRate_EditValueChanged(object sender, EventArgs e) {
            if(rateChanged && seBrokenRate.Enabled) {
                OnEditValueChanged((int)PriceRateChangedType.RateChanged);
            }
        }
        private void seReboundBrokenPrice_EditValueChanged(object sender, EventArgs e) {
            if(priceChanged && seReboundBrokenPrice.Enabled) {
                OnEditValueChanged((int)PriceRateChangedType.PriceChanged);
            }
        }
        private void seReboundBrokenRate_EditValueChanged(object sender, EventArgs e) {
            if(rateChanged && seReboundBrokenRate.Enabled) {
                OnEditValueChanged((int)PriceRateChangedType.RateChanged);
            }
        }
        /// <summary>
        /// The rebound target pair goes to OnReboundEditValueChanged, which writes to
        /// seReboundPrice/seReboundRate directly rather than through the shared trigger references.
        /// </summary>
        private void seReboundPrice_EditValueChanged(object sender, EventArgs e) {
            if(priceChanged && seReboundPrice.Enabled) {
                OnReboundEditValueChanged((int)PriceRateChangedType.PriceChanged);
            }
        }
        private void seReboundRate_EditValueChanged(object sender, EventArgs e) {
            if(rateChanged && seReboundRate.Enabled) {
                OnReboundEditValueChanged((int)PriceRateChangedType.RateChanged);
            }
        }

        /// <summary>
        /// Converts between the active trigger price and its percentage change from the previous
        /// close. The result is written into the partner editor's Text. flag picks the direction
        /// and which of the two editor pairs to use.
        /// </summary>
        private void OnEditValueChanged(int flag) {
            AppInstrumentData security = LKStockSecurity;
            if(security == null) { return; }

            var market = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);

            if(market == null) { return; }
            else if(market.PreClosePrice <= 0) { return; }

            double curPrice = 0d;
            double curRate = 0d;
            // The price's decimal count comes from the tick's string form. "0.001" has length 5,
            // so F3 is used, and "0.01" gives F2. A tick with no dot in its string falls back to
            // F2.
            string changeStr = security.PriceTick.ToString();
            switch(flag) {
                case (int)PriceRateChangedType.PriceChanged:
                    curPrice = (double)seSPCTriggerPrice.Value;
                    // Example: PreClosePrice 10.00 and a price of 10.50 give (0.50 × 100) / 10.00
                    // = 5.00, shown as "5.00".
                    curRate = (curPrice - market.PreClosePrice) * 100 / market.PreClosePrice;

                    seSPCTriggerRate.Text = curRate.ToString("F2");
                    break;
                case (int)PriceRateChangedType.RateChanged:
                    curRate = (double)seSPCTriggerRate.Value;
                    // Example: a rate of 5 and PreClosePrice 10.00 give 10 + 10 × 5 / 100 = 10.5.
                    // With a 0.001 tick this is shown as "10.500".
                    curPrice = market.PreClosePrice + (market.PreClosePrice * curRate / 100.0d);
                    if(changeStr.Contains(".")) {
                        seSPCTriggerPrice.Text = curPrice.ToString($"F{changeStr.Length - 2}");
                    } else {
                        seSPCTriggerPrice.Text = curPrice.ToString("F2");
                    }
                    break;
                // The second price/rate pair is converted with the same formulas. Its price is
                // always formatted with two decimals, whatever the tick.
                case (int)PriceRateChangedType.PrePrice2Changed:
                    curPrice = (double)seSPCTriggerPrice2.Value;
                    curRate = (curPrice - market.PreClosePrice) * 100 / market.PreClosePrice;

                    seSPCTriggerRate2.Text = curRate.ToString("F2");
                    break;
                case (int)PriceRateChangedType.PreRate2Changed:
                    curRate = (double)seSPCTriggerRate2.Value;
                    curPrice = market.PreClosePrice + (market.PreClosePrice * curRate / 100);
                    seSPCTriggerPrice2.Text = curPrice.ToString("F2");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same conversion as OnEditValueChanged for the rebound target pair, with the same
        /// previous-close guard and tick-based decimal count. With PreClosePrice 20.00 and a
        /// rebound price of 19.00 the rate is -5.00.
        /// </summary>
        private void OnReboundEditValueChanged(int flag) {
            var allSecurity = PresenterHelper.LoadSecurity();
            var groupSecurity = allSecurity.GroupBy(x => x.PriceTick);
            AppInstrumentData security = LKStockSecurity;
            if(security == null) { return; }
            var market = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);

            if(market == null) { return; }
            else if(market.PreClosePrice <= 0) { return; }

            double curPrice = 0d;
            double curRate = 0d;
            string changeStr = security.PriceTick.ToString();
            switch(flag) {
                case (int)PriceRateChangedType.PriceChanged:
                    curPrice = (double)seReboundPrice.Value;
                    curRate = (curPrice - market.PreClosePrice) * 100 / market.PreClosePrice;

                    seReboundRate.Text = curRate.ToString("F2");
                    break;
                case (int)PriceRateChangedType.RateChanged:
                    curRate = (double)seReboundRate.Value;
                    curPrice = market.PreClosePrice + (market.PreClosePrice * curRate / 100.0d);
                    if(changeStr.Contains(".")) {
                        seReboundPrice.Text = curPrice.ToString($"F{changeStr.Length - 2}");
                    } else {
                        seReboundPrice.Text = curPrice.ToString("F2");
                    }
                    break;
                default:
                    break;
            }
        }

        public void UpdateCondOrderLeftVolume(int totalCondOrderVolume) {
            totalCondOrderVolume = Global.maxConderLimitTime - totalCondOrderVolume;
        }


        /// <summary>
        /// Entering the price editor makes price the source of truth. Price edits then update the
        /// rate, while rate-change events raised by that update are ignored.
        /// </summary>
        private void seSPCTriggerPrice_Enter(object sender, EventArgs e) {
            priceChanged = true;
            rateChanged = false;
        }

        /// <summary>
        /// Entering the rate editor reverses the roles, so rate edits drive the price and the
        /// resulting price-change events are ignored.
        /// </summary>
        private void seSPCTriggerRate_Enter(object sender, EventArgs e) {
            priceChanged = false;
            rateChanged = true;
        }
    }
}
