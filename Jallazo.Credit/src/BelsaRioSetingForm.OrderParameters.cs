/*
 * Turns the two parameter pages of the grid-trading dialog into order data, and loads stored data
 * back into them. On confirm, BtnUpt_MouseClick picks one of four builders by TradeTypeVis and the
 * selected tab. Each builder reads its page's controls and checks them in a fixed order. It stops
 * at the first failure with a message in otMsg; otherwise it fills a BelsaRioRecordData or a
 * BelsaRioParmData. InitBaseData works the other way, copying the shared data field into the
 * controls, choosing which pages are visible and setting the confirm caption that InvolteOrderMsg
 * reads later. The two directions share data, priceTick and the three credit checkboxes, so their
 * encodings (tick counts, yyyyMMdd dates, the credit-type letter) must stay matched.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class BelsaRioSetingForm : DevExpress.XtraEditors.XtraForm
    {
        // 设置网格交易
        private void BtnUpt_MouseClick(object sender, MouseEventArgs e)
        {
            // With TradeTypeVis set, a one-element list goes to recordDataSrc; otherwise a single
            // BelsaRioParmData goes to newdata. Tab 0 is the price-triggered page and tab 1 the
            // signal-triggered page. Setting DialogResult to OK closes the form when it is shown
            // modally.
            string otMsg = "";
            if (TradeTypeVis)
            {
                List<BelsaRioRecordData> pDatasList = null;

                if (tabPane1.SelectedPageIndex == 0)
                {
                    //价格触发
                    pDatasList = InvolteRecordOrderSrsMsg(out otMsg);
                }
                else //信号触发
                {
                    pDatasList = InvolteRecordOrderSrsPaidanMsg(out otMsg);
                }

                // The builders report bad input only through otMsg, so the branch tests the string
                // and not the returned value; a non-empty message shows a box and leaves the form
                // open.
                if (!string.IsNullOrEmpty(otMsg))
                {
                    MessageBox.Show(otMsg);
                    return;
                }

                // Despite its name, istoday is true when the active page is in cross-day mode
                // (date option 1). Only then is the compliance prompt shown, and Cancel returns
                // before recordDataSrc is touched.
                var istoday = false;
                if (tabPane1.SelectedPageIndex == 0 && rgAreaDateTimeType.SelectedIndex == 1 && TradeTypeVis)
                {
                    istoday = true;
                }

                if (tabPane1.SelectedPageIndex == 1 && rgAreaDateTimeType2.SelectedIndex == 1 && TradeTypeVis)
                {
                    istoday = true;
                }

                if (istoday)
                {
                    if (MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续修改么？", "跨日网格修改提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // recordDataSrc is assigned only after validation and, for cross-day grids, after
                // the user confirms, so after DialogResult OK it holds a complete one-element
                // list.
                recordDataSrc = pDatasList;
            }
            else
            {
                BelsaRioParmData pData = null;

                if (tabPane1.SelectedPageIndex == 0)
                {
                    //价格触发
                    pData = InvolteOrderMsg(out otMsg);
                }
                else
                {
                    pData = InvolteOrderPaidanMsg(out otMsg);
                }
                if (!string.IsNullOrEmpty(otMsg))
                {
                    MessageBox.Show(otMsg);
                    return;
                }
                newdata = pData;
            }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds the price-triggered record. Checks run in order: security, base price, buy/sell
        /// range, dates, price band, volumes, round count. The first failure sets otMsg and returns
        /// the still-empty list, so callers must test otMsg and not the list. On success the list
        /// holds exactly one GTT_Parm record.
        /// </summary>
        private List<BelsaRioRecordData> InvolteRecordOrderSrsMsg(out string otMsg)
        {
            List<BelsaRioRecordData> pDatasList = new List<BelsaRioRecordData>();

            BelsaRioRecordData pData = new BelsaRioRecordData();
            pData.BelsaRioType = BelsaRioType.GTT_Parm;

            otMsg = "";

            var security = GetSltSecurity();
            if (security == null)
            {
                otMsg = "请选择股票";
                return pDatasList;
            }
            if (security != null)
            {
                pData.szSecurityID = security.SecurityID;
                pData.cExchangeID = security.ExchangeID;
            }

            // Option 0 means no base price and is stored as 0. InitBaseData maps a stored 0 back
            // to option 0, so an explicit 0 entered under option 1 reloads as option 0.
            if (rgBasePriceType.SelectedIndex == 0)
            {
                pData.dBasePrice = 0;
            }
            else
            {
                pData.dBasePrice = (double)speBasePrice.Value;
                if (pData.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return pDatasList;
                }
            }

            var downBuyPrice = belsaRioPriceParmControl1.GetdDownBuyPrice();
            var upSellPrice = belsaRioPriceParmControl1.GetdUpSellPrice();
            var tipStr = belsaRioPriceParmControl1.GetWarnTip();
            // The price-type letter follows the control's current label: 'a' when it reads 幅度,
            // otherwise 'b'. The same label is spliced into the error messages below.
            pData.cPriceType = tipStr.Equals("幅度") ? 'a' : 'b';

            // Together the three checks require down-buy < 0 < up-sell. For example, -2 and 3
            // pass, while 1 and 3 pass this check but fail the sign check below. The ranges are
            // stored before the sign checks, which has no effect because a failure discards the
            // record.
            if (downBuyPrice >= upSellPrice)
            {
                otMsg = "跌买的" + tipStr + "应小于涨卖的" + tipStr;
                return pDatasList;
            }
            pData.dUpperRange = upSellPrice;
            pData.dLowerRange = downBuyPrice;
            if (downBuyPrice >= 0)
            {
                otMsg = "跌买的" + tipStr + "应为负数(<0)";
                return pDatasList;
            }
            if (upSellPrice <= 0)
            {
                otMsg = "涨卖的" + tipStr + "应为正数(>0)";
                return pDatasList;
            }

            // Same-day mode uses today's local date for both ends. Cross-day mode takes the two
            // pickers, allows equal dates and rejects only an end before the start. The yyyyMMdd
            // form matches what InitBaseData parses.
            DateTime dt = DateTime.Now;
            pData.szStartDate = dt.ToString("yyyyMMdd");

            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return pDatasList;
                }
                pData.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                pData.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
            }
            else
            {
                pData.szEndDate = pData.szStartDate;
            }

            double dMaxPrice = 0;
            double dMinPrice = 0;

            //区间最大价格和区间最小价格
            dMaxPrice = belsaRioPriceParmControl1.GetMaxPrice();
            dMinPrice = belsaRioPriceParmControl1.GetMinPrice();

            pData.dPriceMax = dMaxPrice;
            pData.dPriceMin = dMinPrice;

            // The band must be positive with the minimum strictly below the maximum; for example,
            // 9.5 and 10.5 pass, while 10 and 10 fail.
            if (dMaxPrice <= 0)
            {
                otMsg = "请输入区间最大价格";
                return pDatasList;
            }
            if (dMinPrice <= 0)
            {
                otMsg = "请输入区间最小价格";
                return pDatasList;
            }
            if (pData.dPriceMin >= pData.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return pDatasList;
            }

            // The (int) casts truncate toward zero, so a spin value of 0.9 becomes 0 and is
            // rejected as missing.
            int iVolum = (int)spe_OrderVolume.Value;
            if (iVolum <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return pDatasList;
            }
            pData.iVolume = iVolum;

            int maxNetBuyVolume = (int)spe_MaxVolume.Value;
            if (maxNetBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return pDatasList;
            }
            pData.iMaxNetBuyVolume = maxNetBuyVolume;

            int maxNetSellVolume = (int)spe_MinVolume.Value;
            if (maxNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return pDatasList;
            }
            pData.iMaxNetSellVolume = maxNetSellVolume;

            // Option 0 means no round limit and is stored as 0, which InitBaseData reads back as
            // option 0.
            if (rgMaxRoundType.SelectedIndex == 0)
            {
                pData.iMaxRound = 0;
            }
            else
            {
                int iMaxRound = (int)spe_MaxRound.Value;
                if (iMaxRound <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return pDatasList;
                }
                pData.iMaxRound = iMaxRound;
            }

            // The first combo item gives trigger type 'a'; any other item gives 'b'.
            pData.cTriggerType = (cbTradeType.SelectedIndex == 0) ? 'a' : 'b';

            pData.cCreditType = getCreditType();

            pData.cVIPType = 'M';

            pData.szInvestorID = this.InverstorId;
            pData.szShareholderID = this.ShareHolderId;

            pDatasList.Add(pData);

            return pDatasList;
        }
        /// <summary>
        /// Encodes the three credit checkboxes as one letter. Each box adds a digit in the order
        /// case1, case2, case3, and the digits are looked up in the table. For example, case1 and
        /// case3 checked give "101" and so 'f'; none checked gives "000" and 'a'. InitBaseData's
        /// switch decodes the same table, so a change here needs the matching change there.
        /// </summary>
        private char getCreditType() {
            // 获取三个标志位的值
            string b1 = ct_ce_errHndCase1.Checked ? "1" : "0";
            string b2 = ct_ce_errHndCase2.Checked ? "1" : "0";
            string b3 = ct_ce_errHndCase3.Checked ? "1" : "0";

            // 拼接成一个三位的字符串
            string bitString = b1 + b2 + b3;

            // 定义一个字典来映射三位字符串和 char 类型的值
            Dictionary<string, char> mapping = new Dictionary<string, char>
            {
                { "100", 'b' },
                { "110", 'e' },
                { "101", 'f' },
                { "111", 'h' },
                { "000", 'a' },
                { "010", 'c' },
                { "001", 'd' },
                { "011", 'g' }
            };

            // 根据拼接的二进制字符串获取对应的 char 类型的值
            char result;
            if (!mapping.TryGetValue(bitString, out result))
            {
                // 如果没有匹配项，可以返回一个默认值，比如 'a'
                result = 'a';
            }
            return result;
        }
        /// <summary>
        /// 信号触发的网格交易底仓参数
        /// </summary>
        /// <param name="otMsg"></param>
        /// <returns></returns>
        private List<BelsaRioRecordData> InvolteRecordOrderSrsPaidanMsg(out string otMsg)
        {
            // Builds the signal-triggered record as a one-element GTT_Mount list. It follows the
            // same first-failure-wins pattern as the price builder but reads the page-2 controls.
            // Depth, interval and cancel type are filled here, while round limit, credit type,
            // trigger type and price type are fixed rather than read from the form.
            List<BelsaRioRecordData> pDatasList = new List<BelsaRioRecordData>();

            BelsaRioRecordData pData = new BelsaRioRecordData();
            pData.BelsaRioType = BelsaRioType.GTT_Mount;

            otMsg = "";

            var security = GetSltSecurity();
            if (security == null)
            {
                otMsg = "请选择股票";
                return pDatasList;
            }
            if (security != null)
            {
                pData.szSecurityID = security.SecurityID;
                pData.cExchangeID = security.ExchangeID;
            }

            if (rgBasePriceType2.SelectedIndex == 0)
            {
                pData.dBasePrice = 0;
            }
            else
            {
                pData.dBasePrice = (double)speBasePrice2.Value;
                if (pData.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return pDatasList;
                }
            }

            pData.iSteps = (int)speDeep.Value;

            // The interval is a tick count times priceTick. The (int) cast drops any fraction of
            // the spin value first, so 5 ticks at a 0.01 tick give 0.05. InitBaseData divides by
            // priceTick to get the count back.
            pData.dInterval = (int)speInteralTime.Value * priceTick;

            // Cancel option 0 is stored as 'b' and option 1 as 'a'; InitBaseData reverses this
            // mapping.
            pData.cCancelType = rgcCancelType.SelectedIndex == 0 ? 'b' : 'a';

            DateTime dt = DateTime.Now;
            pData.szStartDate = dt.ToString("yyyyMMdd");

            if (rgAreaDateTimeType2.SelectedIndex == 1)
            {
                if (dtOrderEndDate2.Value < dtOrderStartDate2.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return pDatasList;
                }
                pData.szStartDate = dtOrderStartDate2.Value.ToString("yyyyMMdd");
                pData.szEndDate = dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
            {
                pData.szEndDate = pData.szStartDate;
            }

            double dMaxPrice = 0;
            double dMinPrice = 0;

            //区间最大价格和区间最小价格
            dMaxPrice = (double)spe_MaxTickPrice.Value;
            dMinPrice = (double)spe_MinTickPrice.Value;

            pData.dPriceMax = dMaxPrice;
            pData.dPriceMin = dMinPrice;

            if (dMaxPrice <= 0)
            {
                otMsg = "请输入区间最大价格";
                return pDatasList;
            }
            if (dMinPrice <= 0)
            {
                otMsg = "请输入区间最小价格";
                return pDatasList;
            }
            if (pData.dPriceMin >= pData.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return pDatasList;
            }

            int iVolum = (int)spe_OrderVolume2.Value;
            if (iVolum <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return pDatasList;
            }
            pData.iVolume = iVolum;

            int maxNetBuyVolume = (int)spe_MaxVolume2.Value;
            if (maxNetBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return pDatasList;
            }
            pData.iMaxNetBuyVolume = maxNetBuyVolume;

            int maxNetSellVolume = (int)spe_MinVolume2.Value;
            if (maxNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return pDatasList;
            }
            pData.iMaxNetSellVolume = maxNetSellVolume;

            // These fixed values take the place of the round, credit, VIP, trigger and price
            // settings that the price page reads from its controls.
            pData.iMaxRound = 0;

            pData.cCreditType = 'a';

            pData.cVIPType = 'M';

            pData.cTriggerType = 'a';

            pData.szInvestorID = this.InverstorId;
            pData.szShareholderID = this.ShareHolderId;

            pData.cPriceType = 'a';

            pDatasList.Add(pData);

            return pDatasList;
        }

        /// <summary>
        /// Counts the digits after the decimal point in the value's string form: 0.01 gives 2,
        /// 0.001 gives 3 and 1 gives 0. Because decimal keeps trailing zeros, 0.010 gives 3.
        /// ToString uses the current culture, so a comma separator yields a single split part and a
        /// result of 0.
        /// </summary>
        public int GetPriceTick(Decimal PriceTick)
        {
            string dezerceStr = PriceTick.ToString();
            string[] mnyStr = dezerceStr.Split('.');
            if (mnyStr.Length == 2)
            {
                return mnyStr[1].Length;
            }
            return 0;
        }
        /// <summary>
        /// Builds one parameter set for editing an existing grid. It reuses the page-1 controls and
        /// the same validation order as InvolteRecordOrderSrsMsg, without the security check. It
        /// reads data.BelsaRioType first, so data must be set before confirm is pressed. On failure
        /// it returns the partly filled object, which the caller ignores because otMsg is
        /// non-empty.
        /// </summary>
        private BelsaRioParmData InvolteOrderMsg(out string otMsg)
        {
            BelsaRioParmData pData = new BelsaRioParmData();
            pData.BelsaRioType = data.BelsaRioType;
            otMsg = "";
            if (rgBasePriceType.SelectedIndex == 0)
            {
                pData.dBasePrice = 0;
            }
            else
            {
                pData.dBasePrice = (double)speBasePrice.Value;
                if (pData.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return pData;
                }
            }

            var downBuyPrice = belsaRioPriceParmControl1.GetdDownBuyPrice();
            var upSellPrice = belsaRioPriceParmControl1.GetdUpSellPrice();
            var tipStr = belsaRioPriceParmControl1.GetWarnTip();
            pData.cPriceType = tipStr.Equals("幅度") ? 'a' : 'b';

            if (downBuyPrice >= upSellPrice)
            {
                otMsg = "跌买的" + tipStr + "应小于涨卖的" + tipStr;
                return pData;
            }
            pData.dUpperRange = upSellPrice;
            pData.dLowerRange = downBuyPrice;
            if (downBuyPrice >= 0)
            {
                otMsg = "跌买的" + tipStr + "应为负数(<0)";
                return pData;
            }
            if (upSellPrice <= 0)
            {
                otMsg = "涨卖的" + tipStr + "应为正数(>0)";
                return pData;
            }

            DateTime dt = DateTime.Now;
            pData.szStartDate = dt.ToString("yyyyMMdd");

            // Depth, interval and cancel type are carried only when the stored record is
            // GTT_Mount. Here the interval's spin value is converted with a double cast, so a
            // fractional tick count is not truncated.
            if (data != null && data.BelsaRioType == BelsaRioType.GTT_Mount)
            {
                pData.iSteps = (int)speDeep.Value;

                pData.dInterval = (double)speInteralTime.Value * priceTick;

                pData.cCancelType = rgcCancelType.SelectedIndex == 0 ? 'b' : 'a';
            }

            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return pData;
                }
                pData.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                pData.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
            }
            else
            {
                pData.szEndDate = pData.szStartDate;
            }

            double dMaxPrice = 0;
            double dMinPrice = 0;

            //区间最大价格和区间最小价格
            dMaxPrice = belsaRioPriceParmControl1.GetMaxPrice();
            // Unlike the record builder, this one checks the maximum before reading the minimum,
            // so a bad maximum returns with dPriceMax and dPriceMin both unset.
            if (dMaxPrice <= 0)
            {
                otMsg = "请输入区间最大价格";
                return pData;
            }
            pData.dPriceMax = dMaxPrice;
            dMinPrice = belsaRioPriceParmControl1.GetMinPrice();
            pData.dPriceMin = dMinPrice;

            if (dMinPrice <= 0)
            {
                otMsg = "请输入区间最小价格";
                return pData;
            }
            if (pData.dPriceMin >= pData.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return pData;
            }

            int iVolum = (int)spe_OrderVolume.Value;
            if (iVolum <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return pData;
            }
            pData.iVolume = iVolum;

            int maxNetBuyVolume = (int)spe_MaxVolume.Value;
            if (maxNetBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return pData;
            }
            pData.iMaxNetBuyVolume = maxNetBuyVolume;

            int maxNetSellVolume = (int)spe_MinVolume.Value;
            if (maxNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return pData;
            }
            pData.iMaxNetSellVolume = maxNetSellVolume;

            if (rgMaxRoundType.SelectedIndex == 0)
            {
                pData.iMaxRound = 0;
            }
            else
            {
                int iMaxRound = (int)spe_MaxRound.Value;
                if (iMaxRound <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return pData;
                }
                pData.iMaxRound = iMaxRound;
            }

            // Outside trade-type mode the existing grid keeps its stored trigger type and
            // szGridTradeID, so the edit applies to the same grid.
            if (TradeTypeVis)
            {
                pData.cTriggerType = (cbTradeType.SelectedIndex == 0) ? 'a' : 'b';
                if (tabPane1.SelectedPageIndex == 1)
                {
                    pData.cTriggerType = 'a';
                }
            }
            else
            {
                pData.cTriggerType = data.cTriggerType;

                pData.szGridTradeID = data.szGridTradeID;
            }

            // InitBaseData sets this caption when the loaded data had no dates. In that case the
            // trigger type comes from the combo instead of the stored value.
            if (!TradeTypeVis && btnUpt.Text == "确定")
            {
                pData.cTriggerType = (cbTradeType.SelectedIndex == 0) ? 'a' : 'b';
            }

            // Same checkbox-to-letter encoding as the record builder, so a loaded credit type
            // survives an edit unless the boxes were changed.
            pData.cCreditType = getCreditType();

            return pData;
        }

        /// <summary>
        /// Signal-page counterpart of InvolteOrderMsg. It reads the page-2 controls, copies the
        /// stored type and, outside trade-type mode, the grid id. Dates, band and volumes pass the
        /// same checks as in the other builders, and the round limit is always 0.
        /// </summary>
        private BelsaRioParmData InvolteOrderPaidanMsg(out string otMsg)
        {
            BelsaRioParmData pData = new BelsaRioParmData();
            pData.BelsaRioType = data.BelsaRioType;
            otMsg = "";

            if (rgBasePriceType2.SelectedIndex == 0)
            {
                pData.dBasePrice = 0;
            }
            else
            {
                pData.dBasePrice = (double)speBasePrice2.Value;
                if (pData.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return pData;
                }
            }

            DateTime dt = DateTime.Now;
            pData.szStartDate = dt.ToString("yyyyMMdd");

            // Same GTT_Mount-only fields as in InvolteOrderMsg, but this interval uses the
            // truncating int cast, as the record builder does.
            if (data != null && data.BelsaRioType == BelsaRioType.GTT_Mount)
            {
                pData.iSteps = (int)speDeep.Value;

                pData.dInterval = (int)speInteralTime.Value * priceTick;

                pData.cCancelType = rgcCancelType.SelectedIndex == 0 ? 'b' : 'a';
            }

            if (rgAreaDateTimeType2.SelectedIndex == 1)
            {
                if (dtOrderEndDate2.Value < dtOrderStartDate2.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return pData;
                }
                pData.szStartDate = dtOrderStartDate2.Value.ToString("yyyyMMdd");
                pData.szEndDate = dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
            {
                pData.szEndDate = pData.szStartDate;
            }

            double dMaxPrice = 0;
            double dMinPrice = 0;

            //区间最大价格和区间最小价格

            dMaxPrice = (double)spe_MaxTickPrice.Value;
            if (dMaxPrice <= 0)
            {
                otMsg = "请输入区间最大价格";
                return pData;
            }
            pData.dPriceMax = dMaxPrice;
            dMinPrice = (double)spe_MinTickPrice.Value;
            pData.dPriceMin = dMinPrice;

            if (dMinPrice <= 0)
            {
                otMsg = "请输入区间最小价格";
                return pData;
            }
            if (pData.dPriceMin >= pData.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return pData;
            }

            int iVolum = (int)spe_OrderVolume2.Value;
            if (iVolum <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return pData;
            }
            pData.iVolume = iVolum;

            int maxNetBuyVolume = (int)spe_MaxVolume2.Value;
            if (maxNetBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return pData;
            }
            pData.iMaxNetBuyVolume = maxNetBuyVolume;

            int maxNetSellVolume = (int)spe_MinVolume2.Value;
            if (maxNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return pData;
            }
            pData.iMaxNetSellVolume = maxNetSellVolume;

            pData.iMaxRound = 0;

            if (TradeTypeVis)
            {
                pData.cTriggerType = (cbTradeType.SelectedIndex == 0) ? 'a' : 'b';
                if (tabPane1.SelectedPageIndex == 1)
                {
                    pData.cTriggerType = 'a';
                }
            }
            else
            {
                pData.cTriggerType = data.cTriggerType;

                pData.szGridTradeID = data.szGridTradeID;
            }

            // These assignments run last, so the trigger type always leaves as 'a' whichever
            // branch above ran; that branch still decides szGridTradeID.
            pData.cCreditType = 'a';
            pData.cTriggerType = 'a';
            pData.cPriceType = 'a';

            return pData;
        }

        //取消
        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            // The result is set before closing so that a modal caller sees Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region 输入框等事件

        //切换起始价格
        private void RgBasePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Option 0 hides the base price editor, and the builders then store 0 whatever value
            // it holds.
            lciBasePrice.Visibility = rgBasePriceType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        //切换起始价格
        private void RgBasePriceType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciBasePrice2.Visibility = rgBasePriceType2.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        //切换是否不进行最大轮次限制
        private void RgMaxRoundType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hiding the round editor pairs with the builder storing 0 when option 0 is chosen.
            lciMaxRound.Visibility = rgMaxRoundType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        //切换是否不进行最大轮次限制
        private void RgMaxRoundType2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //切换时间方式
        private void RgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same-day option 0 hides both date pickers, and the builders then use today's date
            // for both ends.
            lciStartDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
            lciendDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        //切换时间方式
        private void RgAreaDateTimeType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Page-2 twin of the handler above; it drives the pickers that the signal builders
            // read.
            lciStartDate2.Visibility = rgAreaDateTimeType2.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
            lciendDate2.Visibility = rgAreaDateTimeType2.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }
        #endregion



        /// <summary>
        /// Loads data into the controls for the given type. GTT_Mount fills and shows only the
        /// signal page, and GTT_Parm only the price page. GTT_Both runs both in that order, then
        /// shows both pages with the price page selected. data and priceTick must be set before the
        /// call, and record_status decides whether the credit checkboxes stay editable.
        /// </summary>
        public void InitBaseData(BelsaRioType gtType)
        {
            if (gtType == BelsaRioType.GTT_Mount) //信号触发
            {
                tabNavigationPage1.PageVisible = false;
                tabNavigationPage2.PageVisible = true;
                tabPane1.SelectedPage = tabNavigationPage2;

                // A stored 'a' selects option 1 and anything else option 0, mirroring the
                // builders' option-to-letter mapping.
                rgcCancelType.SelectedIndex = data.cCancelType == 'a' ? 1 : 0;
                // Turns the stored interval back into a tick count, rounded to the nearest whole
                // tick.
                speInteralTime.Value = (int)Math.Round(data.dInterval / priceTick);
                speDeep.Value = data.iSteps;

                // A stored base price of 0 selects the no-base-price option and hides its editor.
                rgBasePriceType2.SelectedIndex = data.dBasePrice == 0 ? 0 : 1;
                lciBasePrice2.Visibility = data.dBasePrice == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
                if (data.dBasePrice != 0)
                {
                    speBasePrice2.Value = (decimal)data.dBasePrice;
                }

                spe_OrderVolume2.Value = (decimal)data.iVolume;

                bool IsToday = false;
                // Empty start and end dates mark a record that has not been saved. Both dates
                // become the trading date, written back into data itself, and the confirm caption
                // changes; InvolteOrderMsg checks that caption later.
                if (string.IsNullOrEmpty(data.szStartDate) && string.IsNullOrEmpty(data.szEndDate))
                {
                    data.szStartDate = Global.TradingDate;
                    data.szEndDate = Global.TradingDate;
                    btnUpt.Text = "确定";
                }
                // Same-day mode is chosen only when both dates equal Global.TradingDate. A record
                // dated for an earlier day, or one spanning two days, opens in cross-day mode.
                if (Global.TradingDate == data.szStartDate && data.szStartDate == data.szEndDate)
                {
                    IsToday = true;
                }
                rgAreaDateTimeType2.SelectedIndex = IsToday ? 0 : 1;
                lciStartDate2.Visibility = rgAreaDateTimeType2.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
                lciendDate2.Visibility = rgAreaDateTimeType2.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
                DateTime start;
                // TryParseExact leaves DateTime.MinValue in start or end when a stored date is not
                // in yyyyMMdd form.
                DateTime.TryParseExact(data.szStartDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out start);
                DateTime end;
                DateTime.TryParseExact(data.szEndDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out end);
                dtOrderStartDate2.Value = start;
                dtOrderEndDate2.Value = end;

                spe_MaxVolume2.Value = (decimal)data.iMaxNetBuyVolume;
                spe_MinVolume2.Value = (decimal)data.iMaxNetSellVolume;

                // The price spin editors step by the record's own PriceTick.
                speBasePrice2.Properties.Increment = (decimal)data.PriceTick;

                spe_MinTickPrice.Value = (decimal)data.dPriceMin;
                spe_MinTickPrice.Properties.Increment = (decimal)data.PriceTick;

                spe_MaxTickPrice.Value = (decimal)data.dPriceMax;
                spe_MaxTickPrice.Properties.Increment = (decimal)data.PriceTick;
            }
            else if (gtType == BelsaRioType.GTT_Parm)
            {
                tabNavigationPage1.PageVisible = true;
                tabNavigationPage2.PageVisible = false;
                tabPane1.SelectedPage = tabNavigationPage1;

                rgBasePriceType.SelectedIndex = data.dBasePrice == 0 ? 0 : 1;
                lciBasePrice.Visibility = data.dBasePrice == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
                if (data.dBasePrice != 0)
                {
                    speBasePrice.Value = (decimal)data.dBasePrice;
                }

                spe_OrderVolume.Value = (decimal)data.iVolume;
                speBasePrice.Properties.Increment = (decimal)data.PriceTick;


                bool IsToday = false;
                if (string.IsNullOrEmpty(data.szStartDate) && string.IsNullOrEmpty(data.szEndDate))
                {
                    data.szStartDate = Global.TradingDate;
                    data.szEndDate = Global.TradingDate;
                    btnUpt.Text = "确定";
                }
                if (Global.TradingDate == data.szStartDate && data.szStartDate == data.szEndDate)
                {
                    IsToday = true;
                }

                rgAreaDateTimeType.SelectedIndex = IsToday ? 0 : 1;
                lciStartDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
                lciendDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
                DateTime start;
                DateTime.TryParseExact(data.szStartDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out start);
                DateTime end;
                DateTime.TryParseExact(data.szEndDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out end);
                dtOrderStartDate.Value = start;
                dtOrderEndDate.Value = end;

                spe_MaxVolume.Value = (decimal)data.iMaxNetBuyVolume;
                spe_MinVolume.Value = (decimal)data.iMaxNetSellVolume;

                // A stored round limit of 0 selects the no-limit option and hides the editor; only
                // positive values are copied in.
                rgMaxRoundType.SelectedIndex = data.iMaxRound == 0 ? 0 : 1;
                lciMaxRound.Visibility = data.iMaxRound == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
                if (data.iMaxRound > 0)
                {
                    spe_MaxRound.Value = (decimal)data.iMaxRound;
                }
                // The price control receives data, priceTick and PreClosePrice to fill its own
                // range and band editors, which the price builders later read back.
                belsaRioPriceParmControl1.SetBelsaRioParm(data, priceTick, PreClosePrice);

                bool ce_ErrHndCase1 = false, ce_ErrHndCase2 = false, ce_ErrHndCase3 = false;
                // Inverse of getCreditType's table: each letter sets the three boxes, so 'g', for
                // example, checks case2 and case3. Any letter outside a to h leaves all three
                // unchecked.
                switch (data.cCreditType)
                {
                    case 'a':
                        ce_ErrHndCase1 = ce_ErrHndCase2 = ce_ErrHndCase3 = false;
                        break;
                    case 'b':
                        ce_ErrHndCase1 = true;
                        ce_ErrHndCase2 = ce_ErrHndCase3 = false;
                        break;
                    case 'c':
                        ce_ErrHndCase2 = true;
                        ce_ErrHndCase1 = ce_ErrHndCase3 = false;
                        break;
                    case 'd':
                        ce_ErrHndCase3 = true;
                        ce_ErrHndCase1 = ce_ErrHndCase2 = false;
                        break;
                    case 'e':
                        ce_ErrHndCase1 = ce_ErrHndCase2 = true;
                        ce_ErrHndCase3 = false;
                        break;
                    case 'f':
                        ce_ErrHndCase1 = ce_ErrHndCase3 = true;
                        ce_ErrHndCase2 = false;
                        break;
                    case 'g':
                        ce_ErrHndCase2 = ce_ErrHndCase3 = true;
                        ce_ErrHndCase1 = false;
                        break;
                    case 'h':
                        ce_ErrHndCase1 = ce_ErrHndCase2 = ce_ErrHndCase3 = true;
                        break;
                }
                ct_ce_errHndCase1.Checked = ce_ErrHndCase1;
                ct_ce_errHndCase2.Checked = ce_ErrHndCase2;
                ct_ce_errHndCase3.Checked = ce_ErrHndCase3;
                // For a GTT_Having record the credit boxes are shown but locked, so the letter
                // sent back on confirm stays the loaded one.
                if (record_status == BelsaRioStatus.GTT_Having) {
                    ct_ce_errHndCase1.Enabled = false;
                    ct_ce_errHndCase2.Enabled = false;
                    ct_ce_errHndCase3.Enabled = false;
                }
            }
            else if (gtType == BelsaRioType.GTT_Both)
            {

                // The Mount pass runs second and selects page 2, so the lines after it show both
                // pages again and select page 1.
                InitBaseData(BelsaRioType.GTT_Parm);

                InitBaseData(BelsaRioType.GTT_Mount);

                tabNavigationPage1.PageVisible = true;
                tabNavigationPage2.PageVisible = true;
                tabPane1.SelectedPage = tabNavigationPage1;
            }
        }

        #region 初始化界面

        /// <summary>
        /// BeginInvoke posts to the UI thread without waiting, so this can be called from a worker
        /// thread; the form closes right after the user dismisses the message.
        /// </summary>
        private void ShowMsg(string msg)
        {
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                MessageBox.Show(msg);
                this.Close();
            }));
        }

        /// <summary>
        /// Polls once per second until isDisposedThread is set, so it blocks whatever thread runs
        /// it and must not run on the UI thread. Each pass reads MoiterInstrmentData under
        /// securityLocker unless isStopAutoUpdtMarket is set.
        /// </summary>
        private void updateMarket()
        {
            while (true)
            {
                if (isDisposedThread) break;

                lock (securityLocker)
                {
                    if (!isStopAutoUpdtMarket)
                    {
                        var dict = MoiterInstrmentData;
                    }
                }
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// When called from another thread, it marshals onto the UI thread with a blocking Invoke
        /// and then repaints the form if the form has not been disposed. On the UI thread itself it
        /// returns at once.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    UpdateMarket(pMarket);

                    if (!this.IsDisposed)
                    {
                        this.Update();
                    }
                }));

                return;
            }
        }
        #endregion

        #region 初始化参数

        /// <summary>
        /// Each change to the single-order volume re-runs SetBelsaRioParm with key "1".
        /// </summary>
        private void spe_OrderVolume_EditValueChanged(object sender, EventArgs e)
        {
            SetBelsaRioParm("1");
        }

        /// <summary>
        /// Applies SetBelsaRioParm for keys 3 through 8 and then 12, in that order, then applies
        /// the price control's spin format.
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
        /// The price control's format is applied first, then key "12" is re-run.
        /// </summary>
        private void UpAndDownRangeEditValveChanged()
        {
            InintrepositoryItemSpinEditFormat();
            SetBelsaRioParm("12");
        }

        /// <summary>
        /// Delegates entirely to belsaRioPriceParmControl1.PanlMinSelecedIndex.
        /// </summary>
        private void InintrepositoryItemSpinEditFormat()
        {
            belsaRioPriceParmControl1.PanlMinSelecedIndex();
        }

        #endregion

        /// <summary>
        /// Handles the price control's value-changed event and routes every change through
        /// UpAndDownRangeEditValveChanged.
        /// </summary>
        private void BelsaRioPriceParmControl1_pEditValueChangedHandleEvent()
        {
            UpAndDownRangeEditValveChanged();
        }
    }
}
