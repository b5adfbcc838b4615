/*
 * Collects grid-trading settings from the form's two tabs, checks them and hands them back to the
 * caller through the dialog result. The first tab builds grid-trading data from range controls,
 * and the second builds order-book-following data from tick-based controls. The confirm handler
 * picks a builder by TradeTypeVis and the selected tab, shows the first error message or stores
 * the result in recordDataSrc or newdata, then sets DialogResult to OK. InitBaseData runs the
 * other way, filling both tabs from this.data, and must run before confirming, since the builders
 * for existing settings read this.data and the button text it may set. Market updates come in from
 * other threads and are marshalled onto the UI thread with BeginInvoke.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class BelsaRioSetingForm : DevExpress.XtraEditors.XtraForm
    {
        #region//页面点击功能
        /// <summary>
        /// Confirm handler. When TradeTypeVis is set it builds new-record data as a one-item list.
        /// Otherwise it rebuilds an existing setting as a single object. The selected tab decides
        /// which builder runs.
        /// </summary>
        private void BtnUpt_MouseClick(object sender, MouseEventArgs e)
        {
            string otMsg = "";
            if (TradeTypeVis)
            {
                List<BelsaRioRecordData> otdatas = null;
                if (tabPane1.SelectedPageIndex == 0)
                {
                    otdatas = InvolteRecordOrderSrsMsg(out otMsg);
                }
                else {
                    otdatas = InvolteRecordOrderSrsPaidanMsg(out otMsg);
                }
                // The builders stop at the first failed check and set otMsg, so any non-empty
                // message aborts here. The form stays open and neither recordDataSrc nor newdata
                // is touched.
                if (!string.IsNullOrEmpty(otMsg))
                {
                    MessageBox.Show(otMsg);
                    return;
                }

                // Index 1 of each period radio group is the multi-day mode. The warning is shown
                // only for the tab currently selected.
                bool istip = false;
                if (tabPane1.SelectedPageIndex == 0 && rgAreaDateTimeType.SelectedIndex == 1 && TradeTypeVis)
                {
                    istip = true;
                }
                if (tabPane1.SelectedPageIndex == 1 && rgAreaDateTimeType2.SelectedIndex == 1 && TradeTypeVis)
                {
                    istip = true;
                }
                if (istip)
                {
                    // Cancel returns before the result is stored or DialogResult is set, so the
                    // user can keep editing.
                    if (MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续修改么？", "跨日网格修改提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // Stored only after validation and the optional confirmation, so the caller never
                // sees a partly checked list.
                recordDataSrc = otdatas;
            }
            else
            {
                BelsaRioParmData otdata = null;
                if (tabPane1.SelectedPageIndex == 0)
                {
                    otdata = InvolteOrderMsg(out otMsg);
                }
                else {
                    otdata = InvolteOrderPaidanMsg(out otMsg);
                }
                if (!string.IsNullOrEmpty(otMsg))
                {
                    MessageBox.Show(otMsg);
                    return;
                }
                // In this branch the result goes to newdata and recordDataSrc is left as it was.
                newdata = otdata; 
            }
       
            // This is reached only when validation passed. For a form opened with ShowDialog,
            // setting DialogResult closes it and returns OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// 获取网格交易参数信息-新增网格
        /// </summary>
        /// <returns></returns>
        private List<BelsaRioRecordData> InvolteRecordOrderSrsMsg(out string otMsg)
        {
            // Builds a new grid-trading record from the first tab. On any failure it returns this
            // list still empty, with otMsg naming the first bad field. On success the list holds
            // exactly one record, because the Add call comes last.
            List<BelsaRioRecordData> otdatas = new List<BelsaRioRecordData>();
            BelsaRioRecordData otdata = new BelsaRioRecordData();
            
            // The type is fixed here rather than copied from this.data, because this builder makes
            // a new record.
            otdata.BelsaRioType = BelsaRioType.网格交易;
            otMsg = "";

            #region//基础信息
            AppCreditSecurityData appMarket = GetSltSecurity();
            // Without a selected security nothing else is checked. The security ID and exchange
            // are the first fields filled.
            if (appMarket == null)
            {
                otMsg = "请选择股票";
                return otdatas;
            }
            if (appMarket != null)
            {
                otdata.szSecurityID = appMarket.SecurityID;
                otdata.cExchangeID = appMarket.ExchangeID;
            }
            #endregion

            #region//价格区间
            // Index 0 of the base-price group is stored as a base price of 0. InitBaseData maps a
            // stored 0 back to index 0, so the choice survives a round trip.
            if (this.rgBasePriceType.SelectedIndex == 0)
                otdata.dBasePrice = 0;
            else
            {
                otdata.dBasePrice = (double)speBasePrice.Value;
                if (otdata.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return otdatas;
                }
            }
            // Both bounds come from the price control. The down-buy value must be below the
            // up-sell value, the down-buy value must be negative and the up-sell value positive.
            // For example, -0.02 and -0.01 pass the first two checks and fail the up-sell sign
            // check.
            double nlDownBuy = this.belsaRioPriceParmControl1.GetdDownBuyPrice(false, 0.01);
            double nlUpSell = this.belsaRioPriceParmControl1.GetdUpSellPrice(false, 0.01);
            string tiptype = this.belsaRioPriceParmControl1.GetWarnTip();
            // The price type is 'a' only when the control's tip text is exactly "幅度". Any other
            // text gives 'b', and the same text is put into the error messages below.
            otdata.cPriceType = tiptype.Equals("幅度")?'a':'b';
            #region//加价格区间校验
            if (nlDownBuy >= nlUpSell)
            {
                otMsg = "跌买的"+ tiptype + "应小于涨卖的"+ tiptype;
                return otdatas;
            }
            // The range is written before the sign checks. A failure still discards the record,
            // because it is never added to the list.
            otdata.dUpperRange = nlUpSell;
            otdata.dLowerRange = nlDownBuy;
            if (nlDownBuy >= 0)
            {
                otMsg = "跌买的" + tiptype + "应为负数(<0)";
                return otdatas;
            }
            if (nlUpSell <= 0)
            {
                otMsg = "涨卖的" + tiptype + "应为正数(>0)";
                return otdatas;
            }
            #endregion

            // The start date defaults to today's local date in yyyyMMdd form. In single-day mode
            // the end date is set to that same value.
            DateTime nowTime = DateTime.Now;
            otdata.szStartDate = nowTime.ToString("yyyyMMdd");
            //网格期限
            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                // Full DateTime values are compared here, so an end equal to the start passes, and
                // only an earlier end is rejected.
                if (this.dtOrderEndDate.Value < this.dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return otdatas;
                }
                otdata.szStartDate = this.dtOrderStartDate.Value.ToString("yyyyMMdd");
                otdata.szEndDate = this.dtOrderEndDate.Value.ToString("yyyyMMdd");
            }
            else
                otdata.szEndDate = otdata.szStartDate;
            //价格区间
            double nMaxPrice = 0;
            // Both bounds must be positive and the minimum strictly below the maximum. For
            // example, a minimum of 10 and a maximum of 10 is rejected.
            double nMinPrice = 0;
            nMaxPrice = this.belsaRioPriceParmControl1.GetMaxPrice();
            nMinPrice = this.belsaRioPriceParmControl1.GetMinPrice();
            otdata.dPriceMax = nMaxPrice;
            otdata.dPriceMin = nMinPrice;
            if (nMaxPrice <= 0)
            {
                otMsg = "请输入区间最大价格";
                return otdatas;
            }
            if (nMinPrice <= 0)
            {
                otMsg = "请输入区间最小价格";
                return otdatas;
            }
            if (otdata.dPriceMin >= otdata.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return otdatas;
            }
            //委托数量
            int nOrderVol = (int)this.spe_OrderVolume.Value;
            // Casting the decimal spin value to int truncates toward zero. A value of 0.5 becomes
            // 0 and is rejected as missing.
            if (nOrderVol <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return otdatas;
            }
            otdata.iVolume = nOrderVol;
            //累计最大净买量
            int nMaxVol = (int)this.spe_MaxVolume.Value;
            // Net buy and net sell limits are each required to be positive. The net sell limit is
            // read from spe_MinVolume.
            if (nMaxVol <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return otdatas;
            }
            otdata.iMaxNetBuyVolume = nMaxVol;
            int nMinVol = (int)this.spe_MinVolume.Value;
            if (nMinVol <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return otdatas;
            }
            otdata.iMaxNetSellVolume = nMinVol;

            //累计最大轮次
            if (this.rgMaxRoundType.SelectedIndex == 0)
                otdata.iMaxRound = 0;
            else
            {
                // Index 0 of the round group stores 0. Only index 1 reads the spin edit and
                // requires at least one round.
                int round = (int)this.spe_MaxRound.Value;
                if (round <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return otdatas;
                }
                otdata.iMaxRound = round;
            }
            // Combo index 0 gives trigger 'a', and any other index gives 'b'.
            otdata.cTriggerType = this.cbTradeType.SelectedIndex == 0 ? 'a' : 'b';

            #region//多个错误合并交易
            otdata.cCreditType = getCreditType();
            #endregion
            // VIP type is set to 'M' in every record this builder produces.
            otdata.cVIPType = 'M';

            // The investor and shareholder IDs come from the form's fields, not from any control.
            otdata.szInvestorID = InverstorId;
            otdata.szShareholderID = ShareHolderId;
            otdatas.Add(otdata);
            #endregion

            return otdatas;
        }

        /// <summary>
        /// Turns the three error-handling check boxes into one code. Each box adds '1' or '0' to a
        /// three-character key. For example, boxes 1 and 3 checked give "101", which maps to 'f'.
        /// All eight keys are in the table, so the 'a' fallback is not reached. The switch in
        /// InitBaseData applies the reverse mapping.
        /// </summary>
        private char getCreditType()
        {
            string type1 = this.ct_ce_errHndCase1.Checked ? "1" : "0";
            string type2 = this.ct_ce_errHndCase2.Checked ? "1" : "0";
            string type3 = this.ct_ce_errHndCase3.Checked ? "1" : "0";
            char type;
            Dictionary<string, char> types = new Dictionary<string, char>
            {
                {"100",'b'},
                {"110",'e'},
                {"101",'f'},
                {"111",'h'},
                {"000",'a'},
                {"010",'c'},
                {"001",'d'},
                {"011",'g'}
            };
            if (!types.TryGetValue(type1 + type2 + type3, out type))
            {
                type = 'a';
            }
            return type;
        }

        /// <summary>
        /// 获取网格交易参数信息-盘口跟单
        /// </summary>
        /// <returns></returns>
        private List<BelsaRioRecordData> InvolteRecordOrderSrsPaidanMsg(out string otMsg)
        {
            // The same as the first-tab builder, but for the order-book-following tab. Price
            // bounds come straight from two spin edits, and several codes are fixed instead of
            // read from controls. It returns an empty list with otMsg set on the first failure.
            List<BelsaRioRecordData> otdatas = new List<BelsaRioRecordData>();
            BelsaRioRecordData otdata = new BelsaRioRecordData();

            otdata.BelsaRioType = BelsaRioType.盘口跟单;
            otMsg = "";

            #region//基础信息
            AppCreditSecurityData appMarket = GetSltSecurity();
            // The security check and copy are the same as on the first tab.
            if (appMarket == null)
            {
                otMsg = "请选择股票";
                return otdatas;
            }
            if (appMarket != null)
            {
                otdata.szSecurityID = appMarket.SecurityID;
                otdata.cExchangeID = appMarket.ExchangeID;
            }
            #endregion

            #region//价格区间
            // Index 0 stores a base price of 0, as on the first tab, but it reads the second tab's
            // controls.
            if (this.rgBasePriceType2.SelectedIndex == 0)
                otdata.dBasePrice = 0;
            else
            {
                otdata.dBasePrice = (double)speBasePrice2.Value;
                if (otdata.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return otdatas;
                }
            }
            // The depth is stored as iSteps. The interval is a tick count times priceTick, with
            // the spin value truncated to int first. For example, 5 ticks at 0.01 gives 0.05.
            otdata.iSteps = (int)this.speDeep.Value;
            otdata.dInterval = (int)speInteralTime.Value * priceTick;
            // Index 0 of the cancel group stores 'b' and index 1 stores 'a'. InitBaseData maps 'a'
            // back to index 1.
            otdata.cCancelType = this.rgcCancelType.SelectedIndex == 0 ? 'b' : 'a';

            DateTime nowTime = DateTime.Now;
            // The period logic matches the first tab but uses the second tab's date controls.
            otdata.szStartDate = nowTime.ToString("yyyyMMdd");
            //网格期限
            if (rgAreaDateTimeType2.SelectedIndex == 1)
            {
                // Only an end date earlier than the start is rejected, and equal dates pass.
                if (this.dtOrderEndDate2.Value < this.dtOrderStartDate2.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return otdatas;
                }
                otdata.szStartDate = this.dtOrderStartDate2.Value.ToString("yyyyMMdd");
                otdata.szEndDate = this.dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
                otdata.szEndDate = otdata.szStartDate;
            //价格区间
            double nMaxPrice = 0;
            // Both bounds must be above 0 and the minimum below the maximum. The values are
            // written before they are checked, but a failure still leaves the list empty.
            double nMinPrice = 0;
            nMaxPrice = (double)spe_MaxTickPrice.Value;
            nMinPrice = (double)spe_MinTickPrice.Value;
            otdata.dPriceMax = nMaxPrice;
            otdata.dPriceMin = nMinPrice;
            if (nMaxPrice <= 0)
            {
                otMsg = "请输入区间最大价格";
                return otdatas;
            }
            if (nMinPrice <= 0)
            {
                otMsg = "请输入区间最小价格";
                return otdatas;
            }
            if (otdata.dPriceMin >= otdata.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return otdatas;
            }
            //委托数量
            int nOrderVol = (int)this.spe_OrderVolume2.Value;
            // The volume checks match the first tab and truncate the same way, but they read the
            // second tab's spin edits.
            if (nOrderVol <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return otdatas;
            }
            otdata.iVolume = nOrderVol;
            //累计最大净买量
            int nMaxVol = (int)this.spe_MaxVolume2.Value;
            if (nMaxVol <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return otdatas;
            }
            otdata.iMaxNetBuyVolume = nMaxVol;
            int nMinVol = (int)this.spe_MinVolume2.Value;
            if (nMinVol <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return otdatas;
            }
            otdata.iMaxNetSellVolume = nMinVol;
            // This tab has no round, credit-type or trigger controls, so these fields are fixed.
            // The price type is always 'a'.
            otdata.iMaxRound = 0;

            otdata.cCreditType = 'a';
            otdata.cVIPType = 'M';
            otdata.cTriggerType = 'a';
            otdata.szInvestorID = InverstorId;
            otdata.szShareholderID = ShareHolderId;
            otdata.cPriceType = 'a';
            otdatas.Add(otdata);
            #endregion

            return otdatas;
        }

        /// <summary>
        /// Counts the digits after the decimal point in the value's string form. For example, 0.01
        /// gives "0.01" and returns 2, and 1 gives 0. Because decimal keeps its scale, 0.010
        /// returns 3.
        /// </summary>
        public int GetPriceTick(decimal PriceTick)
        {
            var s = PriceTick.ToString().Split('.');
            if (s.Length == 2)
            {
                return s[1].Length;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取网格交易参数信息
        /// </summary>
        /// <returns></returns>
        private BelsaRioParmData InvolteOrderMsg(out string otMsg)
        {
            // Rebuilds an existing setting from the first tab. It copies the type from this.data
            // and returns the object even when a check fails. The caller tells success from
            // failure only by whether otMsg is empty.
            BelsaRioParmData otdata = new BelsaRioParmData();
            otdata.BelsaRioType = this.data.BelsaRioType;
            otMsg = "";
            #region//价格区间
            // The base-price and range checks match the new-record builder, with the same order
            // and messages.
            if (this.rgBasePriceType.SelectedIndex == 0)
                otdata.dBasePrice = 0;
            else
            {
                otdata.dBasePrice = (double)speBasePrice.Value;
                if (otdata.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return otdata;
                }
            }
            double nlDownBuy = this.belsaRioPriceParmControl1.GetdDownBuyPrice(false, 0.01);
            double nlUpSell = this.belsaRioPriceParmControl1.GetdUpSellPrice(false, 0.01);
            string tiptype = this.belsaRioPriceParmControl1.GetWarnTip();
            otdata.cPriceType = tiptype.Equals("幅度") ? 'a' : 'b';
            #region//加价格区间校验
            // The check order is the same as in the new-record builder: first the ordering check,
            // then the down-buy sign, then the up-sell sign.
            if (nlDownBuy >= nlUpSell)
            {
                otMsg = "跌买的" + tiptype + "应小于涨卖的" + tiptype;
                return otdata;
            }
            otdata.dUpperRange = nlUpSell;
            otdata.dLowerRange = nlDownBuy;
            if(nlDownBuy >= 0)
            {
                otMsg = "跌买的" + tiptype + "应为负数(<0)";
                return otdata;
            }
            if (nlUpSell <= 0)
            {
                otMsg = "涨卖的" + tiptype + "应为正数(>0)";
                return otdata;
            }
            #endregion

            DateTime nowTime = DateTime.Now;
            otdata.szStartDate = nowTime.ToString("yyyyMMdd");
            // Depth, interval and cancel type are filled only when the existing setting is
            // order-book following. Here the interval uses the full decimal spin value. For
            // example, 5 times 0.01 gives 0.05.
            if (this.data != null && this.data.BelsaRioType == BelsaRioType.盘口跟单)
            {
                otdata.iSteps = (int)this.speDeep.Value;
                otdata.dInterval = (double)speInteralTime.Value * priceTick;
                otdata.cCancelType = this.rgcCancelType.SelectedIndex == 0 ? 'b' : 'a';
            }

            //网格期限
            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                // The period handling is the same as in the new-record builder, including
                // accepting equal dates.
                if (this.dtOrderEndDate.Value < this.dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return otdata;
                }
                otdata.szStartDate = this.dtOrderStartDate.Value.ToString("yyyyMMdd");
                otdata.szEndDate = this.dtOrderEndDate.Value.ToString("yyyyMMdd");
            }
            else
                otdata.szEndDate = otdata.szStartDate;
            //价格区间
            double nMaxPrice = 0;
            // Unlike the new-record builder, the maximum is stored only after it passes its check.
            // The minimum is stored before its check.
            double nMinPrice = 0;
            nMaxPrice = this.belsaRioPriceParmControl1.GetMaxPrice();
            if (nMaxPrice <= 0)
            {
                otMsg = "请输入区间最大价格";
                return otdata;
            }
            otdata.dPriceMax = nMaxPrice;
            nMinPrice = this.belsaRioPriceParmControl1.GetMinPrice();
            otdata.dPriceMin = nMinPrice;
            if (nMinPrice <= 0)
            {
                otMsg = "请输入区间最小价格";
                return otdata;
            }
            if (otdata.dPriceMin >= otdata.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return otdata;
            }
            //委托数量
            int nOrderVol = (int)this.spe_OrderVolume.Value;
            // The volume and round checks match the new-record builder, using the first tab's
            // controls.
            if (nOrderVol <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return otdata;
            }
            otdata.iVolume = nOrderVol;
            //累计最大净买量
            int nMaxVol = (int)this.spe_MaxVolume.Value;
            if (nMaxVol <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return otdata;
            }
            otdata.iMaxNetBuyVolume = nMaxVol;
            int nMinVol = (int)this.spe_MinVolume.Value;
            if (nMinVol <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return otdata;
            }
            otdata.iMaxNetSellVolume = nMinVol;

            //累计最大轮次
            if (this.rgMaxRoundType.SelectedIndex == 0)
                otdata.iMaxRound = 0;
            else
            {
                int round = (int)this.spe_MaxRound.Value;
                if (round <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return otdata;
                }
                otdata.iMaxRound = round;
            }
            //网格触发模式
            if (TradeTypeVis)
            {
                // For new settings the combo chooses the trigger, except on the second tab, which
                // always gets 'a'. When editing, the stored trigger and szGridTradeID are copied,
                // so the result refers to the same grid.
                otdata.cTriggerType = this.cbTradeType.SelectedIndex == 0 ? 'a' : 'b';
                if(tabPane1.SelectedPageIndex == 1)
                {
                    otdata.cTriggerType = 'a';
                }
            }
            else
            {
                otdata.cTriggerType = this.data.cTriggerType;
                otdata.szGridTradeID = this.data.szGridTradeID;
            }
            // InitBaseData sets the button text to "确定" when this.data had no dates. In that case
            // the combo's trigger replaces the copied one.
            if (!TradeTypeVis && btnUpt.Text == "确定")
            {
                otdata.cTriggerType = this.cbTradeType.SelectedIndex == 0 ? 'a' : 'b';
            }
            #region//多个错误合并交易
            // The credit type comes from the check boxes through getCreditType, the same as for
            // new records.
            otdata.cCreditType = getCreditType();
            #endregion
            #endregion
            return otdata;
        }
        /// <summary>
        /// 获取网格交易参数信息-盘口跟单
        /// </summary>
        /// <returns></returns>
        private BelsaRioParmData InvolteOrderPaidanMsg(out string otMsg)
        {
            // Rebuilds an existing order-book-following setting from the second tab. Like
            // InvolteOrderMsg it reads this.data at once and returns the object even when invalid,
            // with otMsg set.
            BelsaRioParmData otdata = new BelsaRioParmData();
            otdata.BelsaRioType = this.data.BelsaRioType;
            otMsg = "";
            #region//价格区间
            if (this.rgBasePriceType2.SelectedIndex == 0)
                otdata.dBasePrice = 0;
            else
            {
                otdata.dBasePrice = (double)speBasePrice2.Value;
                if (otdata.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return otdata;
                }
            }

            DateTime nowTime = DateTime.Now;
            otdata.szStartDate = nowTime.ToString("yyyyMMdd");
            // Depth, interval and cancel type are copied from the controls only when the stored
            // setting is order-book following. The interval uses the int-truncated tick count.
            if (this.data != null && this.data.BelsaRioType == BelsaRioType.盘口跟单)
            {
                otdata.iSteps = (int)this.speDeep.Value;
                otdata.dInterval = (int)speInteralTime.Value * priceTick;
                otdata.cCancelType = this.rgcCancelType.SelectedIndex == 0 ? 'b' : 'a';
            }

            //网格期限
            if (rgAreaDateTimeType2.SelectedIndex == 1)
            {
                // Only an end date earlier than the start fails. Equal dates select the same day
                // for both ends.
                if (this.dtOrderEndDate2.Value < this.dtOrderStartDate2.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return otdata;
                }
                otdata.szStartDate = this.dtOrderStartDate2.Value.ToString("yyyyMMdd");
                otdata.szEndDate = this.dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
                otdata.szEndDate = otdata.szStartDate;
            //价格区间
            double nMaxPrice = 0;
            // The maximum is stored after its positive check. The minimum is stored before its
            // check, and min must be strictly below max.
            double nMinPrice = 0;
            nMaxPrice = (double)spe_MaxTickPrice.Value;
            if (nMaxPrice <= 0)
            {
                otMsg = "请输入区间最大价格";
                return otdata;
            }
            otdata.dPriceMax = nMaxPrice;
            nMinPrice = (double)spe_MinTickPrice.Value;
            otdata.dPriceMin = nMinPrice;
            if (nMinPrice <= 0)
            {
                otMsg = "请输入区间最小价格";
                return otdata;
            }
            if (otdata.dPriceMin >= otdata.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return otdata;
            }
            //委托数量
            int nOrderVol = (int)this.spe_OrderVolume2.Value;
            // The volume checks read the second tab's spin edits and truncate decimal input to
            // int.
            if (nOrderVol <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return otdata;
            }
            otdata.iVolume = nOrderVol;
            //累计最大净买量
            int nMaxVol = (int)this.spe_MaxVolume2.Value;
            if (nMaxVol <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return otdata;
            }
            otdata.iMaxNetBuyVolume = nMaxVol;
            int nMinVol = (int)this.spe_MinVolume2.Value;
            if (nMinVol <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return otdata;
            }
            otdata.iMaxNetSellVolume = nMinVol;

            otdata.iMaxRound = 0;
            //网格触发模式
            if (TradeTypeVis)
            {
                // From this branch, only szGridTradeID still matters for the final result, because
                // the trigger type is set again below.
                otdata.cTriggerType = this.cbTradeType.SelectedIndex == 0 ? 'a' : 'b';
                if (tabPane1.SelectedPageIndex == 1)
                {
                    otdata.cTriggerType = 'a';
                }
            }
            else
            {
                otdata.cTriggerType = this.data.cTriggerType;
                otdata.szGridTradeID = this.data.szGridTradeID;
            }
            // These last assignments set the credit, trigger and price types to 'a', whatever the
            // controls or this.data held.
            otdata.cCreditType = 'a';
            otdata.cTriggerType = 'a';
            otdata.cPriceType = 'a';
           
            #endregion
            return otdata;
        }

        /// <summary>
        /// Cancel handler. It sets DialogResult to Cancel before closing, so the caller can tell a
        /// cancel apart from a confirm that passed validation.
        /// </summary>
        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Shows the base-price input only for index 1. Index 0 means a base price of 0 is stored.
        /// </summary>
        private void RgBasePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lciBasePrice.Visibility = (rgBasePriceType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
        }
        /// <summary>
        /// Does the same for the second tab's base-price input.
        /// </summary>
        private void RgBasePriceType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lciBasePrice2.Visibility = (rgBasePriceType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
        }
        /// <summary>
        /// Shows the round-count input only when index 1 is selected.
        /// </summary>
        private void RgMaxRoundType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lciMaxRound.Visibility = (rgMaxRoundType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
        }
        private void RgMaxRoundType2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In single-day mode both date fields are hidden, and the builders then use today's date
        /// for both ends.
        /// </summary>
        private void RgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lciStartDate.Visibility = (rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
            this.lciendDate.Visibility = (rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
        }
        /// <summary>
        /// Shows or hides the second tab's date fields under the same rule.
        /// </summary>
        private void RgAreaDateTimeType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lciStartDate2.Visibility = (rgAreaDateTimeType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
            this.lciendDate2.Visibility = (rgAreaDateTimeType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
        }
        #endregion
        /// <summary>
        /// Fills the controls from this.data for the given type, so it must run after data,
        /// priceTick and the trading date are set. For 不限 it calls itself for both types, then
        /// shows both tabs. It can also write default dates into this.data.
        /// </summary>
        public void InitBaseData(BelsaRioType gtType)
        {
            if (gtType == BelsaRioType.盘口跟单)
            {
                tabNavigationPage1.PageVisible = false;
                tabNavigationPage2.PageVisible = true;
                // Only the order-book tab is visible and selected when this branch runs alone.
                tabPane1.SelectedPage = tabNavigationPage2;
                ///网格参数指定
                this.rgcCancelType.SelectedIndex = this.data.cCancelType == 'a' ? 1 : 0;
                // Converts the stored price interval back to a tick count. For example, 0.05 /
                // 0.01 gives 5. The quotient is rounded to the nearest whole tick count, so a
                // value just below it, from floating-point error, keeps its full count.
                this.speInteralTime.Value = (int)Math.Round(data.dInterval / priceTick);
                this.speDeep.Value = this.data.iSteps;
                // A base price of 0 means index 0 and a hidden input. The spin edit is set only
                // for a non-zero price.
                this.rgBasePriceType2.SelectedIndex = this.data.dBasePrice != 0 ? 1 : 0;
                this.lciBasePrice2.Visibility = (data.dBasePrice == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                if (this.data.dBasePrice != 0)
                    this.speBasePrice2.Value = (decimal)this.data.dBasePrice;

                spe_OrderVolume2.Value = this.data.iVolume;
                bool istoday = false;
                // Data with no dates is treated as new. Both dates become the trading date, and
                // the button text "确定" tells InvolteOrderMsg to take the trigger from the combo.
                if (string.IsNullOrEmpty(this.data.szStartDate) && string.IsNullOrEmpty(this.data.szEndDate))
                {
                    this.data.szStartDate = Global.TradingDate;
                    this.data.szEndDate = Global.TradingDate;

                    this.btnUpt.Text = "确定";
                }
                // Single-day mode is picked only when both dates equal the trading date. For
                // example, a start on the trading date with a later end selects the multi-day
                // index 1.
                if (Global.TradingDate == this.data.szStartDate && this.data.szStartDate == this.data.szEndDate)
                {
                    istoday = true;
                }
                this.rgAreaDateTimeType2.SelectedIndex = !istoday ? 1 : 0;

                this.lciStartDate2.Visibility = (this.rgAreaDateTimeType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                this.lciendDate2.Visibility = (this.rgAreaDateTimeType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);

                // If a date string fails to parse, TryParseExact returns DateTime.MinValue through
                // its out argument, and that value goes into the editor.
                DateTime startDate, endDate;
                DateTime.TryParseExact(data.szStartDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out startDate);
                DateTime.TryParseExact(data.szEndDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out endDate);
                dtOrderStartDate2.Value = startDate;
                dtOrderEndDate2.Value = endDate;
                spe_MaxVolume2.Value = this.data.iMaxNetBuyVolume;
                spe_MinVolume2.Value = this.data.iMaxNetSellVolume;

                // The spin-edit steps are set to the instrument's price tick, so the arrows move
                // the price by one tick.
                speBasePrice2.Properties.Increment = (decimal)data.PriceTick;
                spe_MinTickPrice.Value = (decimal)data.dPriceMin;
                spe_MinTickPrice.Properties.Increment = (decimal)data.PriceTick;
                spe_MaxTickPrice.Value = (decimal)data.dPriceMax;
                spe_MaxTickPrice.Properties.Increment = (decimal)data.PriceTick;
            }
            else if (gtType == BelsaRioType.网格交易)
            {
                tabNavigationPage1.PageVisible = true;
                tabNavigationPage2.PageVisible = false;
                tabPane1.SelectedPage = tabNavigationPage1;
                // The base-price mapping is the same as on the second tab: 0 means index 0 and a
                // hidden input.
                this.rgBasePriceType.SelectedIndex = this.data.dBasePrice != 0 ? 1 : 0;
                this.lciBasePrice.Visibility = (data.dBasePrice == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                if (this.data.dBasePrice != 0)
                    this.speBasePrice.Value = (decimal)this.data.dBasePrice;

                spe_OrderVolume.Value = this.data.iVolume;
                speBasePrice.Properties.Increment = (decimal)data.PriceTick;
                bool istoday = false;
                // Data with no dates gets the trading date and the "确定" text here as well, so the
                // first-tab builders see the same state.
                if (string.IsNullOrEmpty(this.data.szStartDate) && string.IsNullOrEmpty(this.data.szEndDate))
                {
                    this.data.szStartDate = Global.TradingDate;
                    this.data.szEndDate = Global.TradingDate;

                    this.btnUpt.Text = "确定";
                }
                if (Global.TradingDate == this.data.szStartDate && this.data.szStartDate == this.data.szEndDate)
                {
                    istoday = true;
                }
                // Multi-day mode is selected unless both dates are the trading date.
                this.rgAreaDateTimeType.SelectedIndex = !istoday ? 1 : 0;

                this.lciStartDate.Visibility = (this.rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                this.lciendDate.Visibility = (this.rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);

                // A date that fails to parse shows as DateTime.MinValue.
                DateTime startDate, endDate;
                DateTime.TryParseExact(data.szStartDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out startDate);
                DateTime.TryParseExact(data.szEndDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out endDate);
                dtOrderStartDate.Value = startDate;
                dtOrderEndDate.Value = endDate;
                spe_MaxVolume.Value = this.data.iMaxNetBuyVolume;
                spe_MinVolume.Value = this.data.iMaxNetSellVolume;

                // A stored round count of 0 selects index 0 and hides the input. Only a positive
                // count is copied into the spin edit.
                this.rgMaxRoundType.SelectedIndex = this.data.iMaxRound != 0 ? 1 : 0;
                this.lciMaxRound.Visibility = (data.iMaxRound == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                if (this.data.iMaxRound > 0)
                    this.spe_MaxRound.Value = (decimal)this.data.iMaxRound;

                // Passes the data, the tick size and PreClosePrice to the price control. The
                // builders later read their range and bounds from this control.
                this.belsaRioPriceParmControl1.SetBelsaRioParm(this.data, this.priceTick, PreClosePrice);

                //多个错误合并交易
                bool t1 = false;
                // This switch reverses the mapping in getCreditType. Any code not listed leaves
                // all three boxes unchecked.
                bool t2 = false;
                bool t3 = false;
                switch (this.data.cCreditType)
                {
                    case 'a':
                        t1 = false;
                        t2 = false;
                        t3 = false;
                        break;
                    case 'b':
                        t1 = true;
                        t2 = false;
                        t3 = false;
                        break;
                    case 'c':
                        t1 = false;
                        t2 = true;
                        t3 = false;
                        break;
                    case 'd':
                        t1 = false;
                        t2 = false;
                        t3 = true;
                        break;
                    case 'e':
                        t1 = true;
                        t2 = true;
                        t3 = false;
                        break;
                    case 'f':
                        t1 = true;
                        t2 = false;
                        t3 = true;
                        break;
                    case 'g':
                        t1 = false;
                        t2 = true;
                        t3 = true;
                        break;
                    case 'h':
                        t1 = true;
                        t2 = true;
                        t3 = true;
                        break;
                }
                this.ct_ce_errHndCase1.Checked = t1;
                this.ct_ce_errHndCase2.Checked = t2;
                this.ct_ce_errHndCase3.Checked = t3;

                // When the record status is 已成交, the check boxes stay visible but can't be
                // changed.
                if (record_status == BelsaRioStatus.已成交)
                {
                    this.ct_ce_errHndCase1.Enabled = false;
                    this.ct_ce_errHndCase2.Enabled = false;
                    this.ct_ce_errHndCase3.Enabled = false;
                }
            }
            else if (gtType == BelsaRioType.不限)
            {
                // Each recursive call hides the other type's tab. The visibility settings after
                // these calls show both tabs and select the first.
                InitBaseData(BelsaRioType.网格交易);
                InitBaseData(BelsaRioType.盘口跟单);

                tabNavigationPage1.PageVisible = true;
                tabNavigationPage2.PageVisible = true;
                tabPane1.SelectedPage = tabNavigationPage1;
            }
        }

        /// <summary>
        /// 显示消息！
        /// </summary>
        /// <param name="msg"></param>
        private void ShowMsg(string msg)
        {
            // BeginInvoke posts the delegate to the UI thread without waiting. The form closes
            // after the message box is dismissed.
            this.BeginInvoke(new EventHandler(delegate
            {
                MessageBox.Show(msg);
                this.Close();
            }));
        }

        #region//行情自动刷新
        /// <summary>
        /// Runs on a background thread, waking once a second until isDisposedThread is set. It
        /// reads MoiterInstrmentData under securityLocker only while automatic updating is enabled.
        /// </summary>
        private void updateMarket()
        {
            while (true)
            {
                if (isDisposedThread)
                    break;
                lock (securityLocker)
                {
                    if (!isStopAutoUpdtMarket)
                    {
                        string code = MoiterInstrmentData;
                    }
                }
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Can be called from any thread. The work runs on the UI thread through BeginInvoke.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            this.BeginInvoke(new EventHandler(delegate {
                // The quote is applied when no instrument is being monitored, or when it has a
                // non-empty ID and non-zero high and low.
                if (MoiterInstrmentData == null || (pMarket.SecurityID != "" && pMarket.High != 0 && pMarket.Low != 0 ))
                {
                    UpdateMarketInfo(pMarket);
                    // When upDownBelsaRioParmType is 'a', the day's high and low set the
                    // parameters. Otherwise the upper and lower limit prices are used.
                    if (upDownBelsaRioParmType == 'a')
                        UpdateBelsaRioParmBaseMarket(pMarket.High, pMarket.Low);
                    else
                        UpdateBelsaRioParmBaseMarket(pMarket.UpperLimitPrice, pMarket.LowerLimitPrice);
                }
            })); 
        }
        #endregion

        private void spe_OrderVolume_EditValueChanged(object sender, EventArgs e)
        {
            // Runs SetBelsaRioParm with key "1" each time the order volume changes.
            SetBelsaRioParm("1");
        }
        /// <summary>
        /// Applies parameter keys 3 to 8 and then 12, in that order, then refreshes the price
        /// control's format.
        /// </summary>
        private void InitLocalParmData()
        {
            SetBelsaRioParm("3");
            SetBelsaRioParm("4");
            SetBelsaRioParm("5");
            SetBelsaRioParm("6");
            SetBelsaRioParm("7");
            SetBelsaRioParm("8");

            SetBelsaRioParm("12");
            InintrepositoryItemSpinEditFormat();
        }
        /// <summary>
        /// UpAndDown幅度改变
        /// </summary>
        private void UpAndDownRangeEditValveChanged()
        {
            // Refreshes the price control's format first, then applies key 12. This is the reverse
            // of the order used in InitLocalParmData.
            InintrepositoryItemSpinEditFormat();

            SetBelsaRioParm("12");
        }

        /// <summary>
        /// Passes the format refresh on to the price control.
        /// </summary>
        private void InintrepositoryItemSpinEditFormat()
        {
            belsaRioPriceParmControl1.PanlMinSelecedIndex();
        }

        /// <summary>
        /// Handles the price control's value-changed event. Each edit re-runs the format refresh
        /// and key 12.
        /// </summary>
        private void BelsaRioPriceParmControl1_pEditValueChangedHandleEvent()
        {
            this.UpAndDownRangeEditValveChanged();
        }
    }
}
