/*
 * Collects and checks the user's input for the two kinds of BelsaRio order settings (GT and PD),
 * loads stored settings back into the editors, and handles the form's show/hide toggles. Two
 * builders make a one-element list of BelsaRioRecordData for a new setting, and two make a
 * BelsaRioParmData for editing the setting held in data. Each builder reports its first failed
 * check through otMsg, so callers must test otMsg. InitBaseData does the reverse: it maps fields
 * of data onto the editors with the same index and tick rules the builders use when saving. It
 * expects data and priceTick to be set first.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
#endregion

namespace Jallazo.Stock
{
    public partial class BelsaRioSetingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so one lock object is shared by every instance of the form; updateMarket takes
        /// it once per polling pass.
        /// </summary>
        private static readonly object securityLocker = new object();// 股票锁

        /// <summary>
        /// 初始化委托数据
        /// </summary>
        /// <returns></returns>
        private List<BelsaRioRecordData> InvolteRecordOrderSrsMsg(out string otMsg)
        {
            // On any failed check the list comes back empty and otMsg holds the reason. On success
            // it holds exactly one record, so callers can test either Count or otMsg.
            List<BelsaRioRecordData> List = new List<BelsaRioRecordData>();
            BelsaRioRecordData info = new BelsaRioRecordData();
            info.BelsaRioType = BelsaRioType.GT;
            otMsg = "";
            // 合约代码
            AppInstrumentData GlobalSecurity = GetSltSecurity();
            if (GlobalSecurity == null)
            {
                otMsg = "请选择股票";
                return List;
            }
            if (GlobalSecurity != null)
            {
                // Security id and exchange are copied from the current selection in
                // GetSltSecurity; a null selection has already returned with a message above.
                info.szSecurityID = GlobalSecurity.SecurityId;
                info.cExchangeID = GlobalSecurity.exchangeId;
            }

            // 启动价格
            if (rgBasePriceType.SelectedIndex == 0)
            {
                // Radio index 0 stores a base price of 0. InitBaseData treats 0 as "no base price"
                // and selects index 0 again, so that value round-trips.
                info.dBasePrice = 0;
            }
            else
            {
                info.dBasePrice = (double)speBasePrice.Value;
                if (info.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return List;
                }
            }
            //所有参数都直接设置
            //跌买幅度
            double dDownBuyPrice = belsaRioPriceParmControl1.GetdDownBuyPrice(false, 0.01);
            //涨卖幅度
            double dUpSellPrice = belsaRioPriceParmControl1.GetdUpSellPrice(false, 0.01);
            string regionTip = belsaRioPriceParmControl1.GetWarnTip();
            info.cPriceType = regionTip.Equals("幅度") ? 'a' : 'b';// 绝对:b,幅度:a

            // The checks run in this order, so the ordering message wins over the sign messages.
            // Example: down 0.2, up 0.8 passes here but fails the negative check below. Down -0.5,
            // up 0.8 passes all three checks.
            if (dDownBuyPrice >= dUpSellPrice)
            {
                otMsg = "跌买的" + regionTip + "应小于涨卖的" + regionTip;
                return List;
            }
            info.dUpperRange = dUpSellPrice;
            info.dLowerRange = dDownBuyPrice;

            if (dDownBuyPrice >= 0)
            {
                otMsg = "跌买的" + regionTip + "应为负数(<0)";
                return List;
            }
            if (dUpSellPrice <= 0)
            {
                otMsg = "涨卖的" + regionTip + "应为正数(>0)";
                return List;
            }

            // 运行时间
            var tmpNowDate = DateTime.Now;
            // The default is a single-day run: start and end are both today's date as yyyyMMdd.
            // This is overwritten only when the cross-day option (index 1) is selected.
            info.szStartDate = tmpNowDate.ToString("yyyyMMdd");
            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                // The full DateTime values are compared, time of day included, but only the date
                // part is stored. Equal dates pass.
                if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return List;
                }
                info.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                info.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
            }
            else
            {
                info.szEndDate = info.szStartDate;
            }

            // 区间价格
            double dMax = 0.0;
            double dMin = 0.0;
            // For GT the interval bounds come from the shared price control, not from the PD tick
            // spin editors.
            dMax = belsaRioPriceParmControl1.GetMaxPrice();
            dMin = belsaRioPriceParmControl1.GetMinPrice();
            info.dPriceMax = dMax;
            info.dPriceMin = dMin;


            if (dMax <= 0)
            {
                otMsg = "请输入区间最大价格";
                return List;
            }
            if (dMin <= 0)
            {
                otMsg = "请输入区间最小价格";
                return List;
            }
            // The two checks above already require both bounds to be positive, so this one only
            // enforces a strictly lower minimum. For example, min 10.00 and max 10.00 is rejected.
            if (info.dPriceMin >= info.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return List;
            }


            //单笔委托数量
            var nVolume = (int)spe_OrderVolume.Value;
            // The cast to int truncates toward zero, so a spin value of 0.5 becomes 0 and is
            // rejected as missing.
            if (nVolume <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return List;
            }
            info.iVolume = nVolume;


            // Both net volume limits must be strictly positive. There is no check that relates
            // them to the per-order volume.
            var nNetBuyVolume = (int)spe_MaxVolume.Value;

            if (nNetBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return List;
            }
            info.iMaxNetBuyVolume = nNetBuyVolume;

            var nNetSellVolume = (int)spe_MinVolume.Value;

            if (nNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return List;
            }
            info.iMaxNetSellVolume = nNetSellVolume;

            // Index 0 stores 0 rounds. InitBaseData maps iMaxRound 0 back to index 0 and any
            // non-zero value to index 1.
            if (rgMaxRoundType.SelectedIndex == 0)
            {
                info.iMaxRound = 0;
            }
            else
            {
                int maxround = (int)spe_MaxRound.Value;
                if (maxround <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return List;
                }
                info.iMaxRound = maxround;
            }
            info.cTriggerType = cbTradeType.SelectedIndex == 0 ? 'a' : 'b';// 立即触发:a,条件触发:b
            info.cCreditType = 'a';// 非融资融券
            info.cVIPType = 'S';//服务等级 S/G/B
            // Investor and shareholder ids are taken from the form's fields as they are. They are
            // not validated here.
            info.szInvestorID = InverstorId;
            info.szShareholderID = ShareHolderId;
            List.Add(info);
            return List;

        }

        /// <summary>
        /// 防程序排单交易
        /// </summary>
        /// <returns></returns>
        private List<BelsaRioRecordData> InvolteRecordOrderSrsPaidanMsg(out string otMsg)
        {
            // Mirrors the GT builder but reads the second tab's editors (suffix 2, speDeep,
            // speInteralTime, the tick price spins). It returns an empty list on failure and a
            // one-element list on success.
            List<BelsaRioRecordData> List = new List<BelsaRioRecordData>();
            BelsaRioRecordData info = new BelsaRioRecordData();
            info.BelsaRioType = BelsaRioType.PD;
            otMsg = "";
            // 合约代码
            AppInstrumentData GlobalSecurity = GetSltSecurity();
            if (GlobalSecurity == null)
            {
                otMsg = "请选择股票";
                return List;
            }
            if (GlobalSecurity != null)
            {
                info.szSecurityID = GlobalSecurity.SecurityId;
                info.cExchangeID = GlobalSecurity.exchangeId;
            }

            // 启动价格
            if (rgBasePriceType2.SelectedIndex == 0)
            {
                info.dBasePrice = 0;
            }
            else
            {
                info.dBasePrice = (double)speBasePrice2.Value;
                if (info.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return List;
                }
            }


            info.iSteps = (int)speDeep.Value;
            // The interval spin counts whole price ticks. The value is truncated to an int, then
            // multiplied by priceTick. For example, 5 with priceTick 0.01 gives 0.05. InitBaseData
            // divides by priceTick to restore 5.
            info.dInterval = (int)speInteralTime.Value * priceTick;

            // Index 0 saves 'b' and any other index saves 'a'. InitBaseData reverses this by
            // mapping 'a' to index 1 and everything else to 0.
            info.cCancelType = rgcCancelType.SelectedIndex == 0 ? 'b' : 'a';
            var tmpNowDate = DateTime.Now;
            info.szStartDate = tmpNowDate.ToString("yyyyMMdd");
            if (rgAreaDateTimeType2.SelectedIndex == 1)
            {
                if (dtOrderEndDate2.Value < dtOrderStartDate2.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return List;
                }
                info.szStartDate = dtOrderStartDate2.Value.ToString("yyyyMMdd");
                info.szEndDate = dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
            {
                info.szEndDate = info.szStartDate;
            }

            // 区间价格

            double dMax = 0.0;
            double dMin = 0.0;
            // The PD price interval is entered directly as absolute prices in the tick spin
            // editors. Their increments are set to data.PriceTick in InitBaseData.
            dMax = (double)spe_MaxTickPrice.Value;
            dMin = (double)spe_MinTickPrice.Value;
            info.dPriceMax = dMax;
            info.dPriceMin = dMin;

            if (dMax <= 0)
            {
                otMsg = "请输入区间最大价格";
                return List;
            }
            if (dMin <= 0)
            {
                otMsg = "请输入区间最小价格";
                return List;
            }
            if (info.dPriceMin >= info.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return List;
            }

            //单笔委托数量
            var nVolume = (int)spe_OrderVolume2.Value;
            if (nVolume <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return List;
            }
            info.iVolume = nVolume;

            //累计净买数量
            var nMaxNetBuyVolume = (int)spe_MaxVolume2.Value;

            if (nMaxNetBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return List;
            }
            info.iMaxNetBuyVolume = nMaxNetBuyVolume;

            //累计净卖数量
            var nNetSellVolume = (int)spe_MinVolume2.Value;

            if (nNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return List;
            }
            info.iMaxNetSellVolume = nNetSellVolume;
            // PD records fix round count, trigger type and price type rather than reading the
            // GT-only editors. Trigger is always 'a' and price type is always 'a'.
            info.iMaxRound = 0;
            info.cCreditType = 'a';// 非融资融券
            info.cVIPType = 'S';//服务等级 S/G/B
            info.cTriggerType = 'a';
            info.szInvestorID = InverstorId;
            info.szShareholderID = ShareHolderId;
            info.cPriceType = 'a';
            List.Add(info);
            return List;
        }
        /// <summary>
        /// 获取正确的小数位数
        /// </summary>
        /// <param name="PriceTick"></param>
        /// <returns></returns>
        public int GetPriceTick(decimal PriceTick)
        {
            // Counts the characters after the decimal point of the decimal's text form. 0.01m
            // gives "0.01", so the result is 2. A whole number such as 1m has no '.', so the
            // result is 0. Decimal keeps trailing zeros, so 0.010m gives 3.
            string[] arr = PriceTick.ToString().Split('.');
            if (arr.Length == 2)
            {
                return arr[1].Length;
            }
            return 0;
        }

        /// <summary>
        /// Builds the parameter object for editing an existing setting. It reads data.BelsaRioType
        /// first, so data must be set before this is called. On failure, otMsg is set and the
        /// partly filled object is still returned, so callers must check otMsg rather than null.
        /// </summary>
        private BelsaRioParmData InvolteOrderMsg(out string otMsg)
        {
            BelsaRioParmData info = new BelsaRioParmData();
            // The edit builders carry the type of the setting being edited instead of fixing GT or
            // PD. This is what lets the PD block below run for a PD setting.
            info.BelsaRioType = data.BelsaRioType;
            otMsg = "";
            // 启动价格
            if (rgBasePriceType.SelectedIndex == 0)
            {
                info.dBasePrice = 0;
            }
            else
            {
                info.dBasePrice = (double)speBasePrice.Value;
                if (info.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return info;
                }
            }
            //所有参数都直接设置
            //跌买幅度
            double dDownBuyPrice = belsaRioPriceParmControl1.GetdDownBuyPrice(false, 0.01);
            //涨卖幅度
            double dUpSellPrice = belsaRioPriceParmControl1.GetdUpSellPrice(false, 0.01);
            string regionTip = belsaRioPriceParmControl1.GetWarnTip();

            info.cPriceType = regionTip.Equals("幅度") ? 'a' : 'b';// 绝对:b,幅度:a

            if (dDownBuyPrice >= dUpSellPrice)
            {
                otMsg = "跌买的" + regionTip + "应小于涨卖的" + regionTip;
                return info;
            }
            // The range is stored before the sign checks. On failure the partly filled object is
            // still returned with these values set.
            info.dUpperRange = dUpSellPrice;
            info.dLowerRange = dDownBuyPrice;

            if (dDownBuyPrice >= 0)
            {
                otMsg = "跌买的" + regionTip + "应为负数(<0)";
                return info;
            }
            if (dUpSellPrice <= 0)
            {
                otMsg = "涨卖的" + regionTip + "应为正数(>0)";
                return info;
            }

            var tmpNowDate = DateTime.Now;
            info.szStartDate = tmpNowDate.ToString("yyyyMMdd");
            // A PD setting edited through this builder also takes the depth, tick-based interval
            // and cancel type. Here the interval spin is converted as a double, so its fractional
            // part is kept before it is multiplied by priceTick.
            if (data != null && data.BelsaRioType == BelsaRioType.PD)
            {
                info.iSteps = (int)speDeep.Value;
                info.dInterval = (double)speInteralTime.Value * priceTick;

                info.cCancelType = rgcCancelType.SelectedIndex == 0 ? 'b' : 'a';
            }
            // 运行时间
            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return info;
                }
                info.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                info.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
            }
            else
            {
                info.szEndDate = info.szStartDate;
            }

 
            // 区间价格

            double dMax =  belsaRioPriceParmControl1.GetMaxPrice();
            // The maximum is checked before it is stored. If it fails, dPriceMax stays at its
            // default in the returned object.
            if (dMax <= 0)
            {
                otMsg = "请输入区间最大价格";
                return info;
            }
            info.dPriceMax = dMax;
            double dMin = belsaRioPriceParmControl1.GetMinPrice();
            info.dPriceMin = dMin;

            if (dMin <= 0)
            {
                otMsg = "请输入区间最小价格";
                return info;
            }
            if (info.dPriceMin >= info.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return info;
            }

            //单笔委托数量
            var nVolume = (int)spe_OrderVolume.Value;
            if (nVolume <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return info;
            }
            info.iVolume = nVolume;


            var nNetBuyVolume = (int)spe_MaxVolume.Value;

            if (nNetBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return info;
            }
            info.iMaxNetBuyVolume = nNetBuyVolume;

            var nNetSellVolume = (int)spe_MinVolume.Value;

            if (nNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return info;
            }
            info.iMaxNetSellVolume = nNetSellVolume;

            if (rgMaxRoundType.SelectedIndex == 0)
            {
                info.iMaxRound = 0;
            }
            else
            {
                int maxround = (int)spe_MaxRound.Value;
                if (maxround <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return info;
                }
                info.iMaxRound = maxround;
            }

            // When the trigger selector is offered, its choice is used unless the second tab is
            // showing, and then the trigger is forced to 'a'. Otherwise the trigger and grid trade
            // id are carried over unchanged from the edited setting.
            if (TradeTypeVis)
            {
                info.cTriggerType = cbTradeType.SelectedIndex == 0 ? 'a' : 'b';// 立即触发:a,条件触发:b
                if (tabPane1.SelectedPageIndex == 1)
                {
                    info.cTriggerType = 'a';
                }
            }
            else
            {
                info.cTriggerType = data.cTriggerType;
                info.szGridTradeID = data.szGridTradeID;
            }
            // InitBaseData sets the button to this text when the stored setting had no dates. In
            // that case the combo's trigger choice replaces the one copied from data just above.
            if (!TradeTypeVis && btnUpt.Text == "确定")
            {
                info.cTriggerType = cbTradeType.SelectedIndex == 0 ? 'a' : 'b';
            }
            info.cCreditType = 'a';// 非融资融券

            return info;

        }
        /// <summary>
        /// 防程序排单
        /// </summary>
        /// <param name="otMsg"></param>
        /// <returns></returns>
        private BelsaRioParmData InvolteOrderPaidanMsg(out string otMsg)
        {
            // Builds the edit parameters from the second tab's editors. Like InvolteOrderMsg it
            // returns the partly filled object with otMsg set on failure, and it reads
            // data.BelsaRioType first.
            BelsaRioParmData info = new BelsaRioParmData();
            info.BelsaRioType = data.BelsaRioType;
            otMsg = "";
            // 启动价格
            if (rgBasePriceType2.SelectedIndex == 0)
            {
                info.dBasePrice = 0;
            }
            else
            {
                info.dBasePrice = (double)speBasePrice2.Value;
                if (info.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return info;
                }
            }
 
            var tmpNowDate = DateTime.Now;
            info.szStartDate = tmpNowDate.ToString("yyyyMMdd");
            if (data != null && data.BelsaRioType == BelsaRioType.PD)
            {
                info.iSteps = (int)speDeep.Value;
                // As in the PD record builder, the interval spin value is truncated to an int
                // before it is multiplied by priceTick.
                info.dInterval = (int)speInteralTime.Value * priceTick;

                info.cCancelType = rgcCancelType.SelectedIndex == 0 ? 'b' : 'a';
            }
            // 运行时间
            if (rgAreaDateTimeType2.SelectedIndex == 1)
            {
                if (dtOrderEndDate2.Value < dtOrderStartDate2.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return info;
                }
                info.szStartDate = dtOrderStartDate2.Value.ToString("yyyyMMdd");
                info.szEndDate = dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
            {
                info.szEndDate = info.szStartDate;
            }

            // 区间价格

            double dMax = (double)spe_MaxTickPrice.Value;
            if (dMax <= 0)
            {
                otMsg = "请输入区间最大价格";
                return info;
            }
            info.dPriceMax = dMax;
            double dMin = (double)spe_MinTickPrice.Value;
            info.dPriceMin = dMin;

            if (dMin <= 0)
            {
                otMsg = "请输入区间最小价格";
                return info;
            }
            if (info.dPriceMin >= info.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return info;
            }


            //单笔委托数量
            var nVolume = (int)spe_OrderVolume2.Value;
            if (nVolume <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return info;
            }
            info.iVolume = nVolume;


            var nNetBuyVolume = (int)spe_MaxVolume2.Value;

            if (nNetBuyVolume <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return info;
            }
            info.iMaxNetBuyVolume = nNetBuyVolume;

            var nNetSellVolume = (int)spe_MinVolume2.Value;

            if (nNetSellVolume <= 0)
            {
                otMsg = "请输入累计最大净卖量";
                return info;
            }
            info.iMaxNetSellVolume = nNetSellVolume;

            info.iMaxRound = 0;

            // The branch still matters when TradeTypeVis is false: it copies szGridTradeID from
            // data. The trigger it picks is overwritten below.
            if (TradeTypeVis)
            {
                info.cTriggerType = cbTradeType.SelectedIndex == 0 ? 'a' : 'b';// 立即触发:a,条件触发:b
                if (tabPane1.SelectedPageIndex == 1)
                {
                    info.cTriggerType = 'a';
                }
            }
            else
            {
                info.cTriggerType = data.cTriggerType;
                info.szGridTradeID = data.szGridTradeID;
            }

            //防程序排单
            info.cCreditType = 'a';
            // The trigger type is set to 'a' last, so the returned object carries 'a' whatever the
            // branch above chose.
            info.cTriggerType = 'a';
            info.cPriceType = 'a';
            return info;
        }
        /// <summary>
        /// 取消设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            // DialogResult is set before Close so a caller using ShowDialog receives Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 基于委托启动价格显示隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RgBasePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the base price input. This matches the builders, which store 0 and
            // ignore the editor at that index.
            lciBasePrice.Visibility = rgBasePriceType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        private void RgBasePriceType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciBasePrice2.Visibility = rgBasePriceType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        /// <summary>
        /// 累计最大轮次显示隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RgMaxRoundType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciMaxRound.Visibility = rgMaxRoundType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void RgMaxRoundType2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 是否跨日判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Start and end dates are shown or hidden together. Index 0 means a single-day run on
            // today's date, so neither editor is needed.
            lciStartDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciendDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

        }

        private void RgAreaDateTimeType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciStartDate2.Visibility = rgAreaDateTimeType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciendDate2.Visibility = rgAreaDateTimeType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        /// <summary>
        /// 初始化基础数据
        /// </summary>
        public void InitBaseData(Jallazo.Common.BelsaRioType gtType)
        {
            // Each branch fills only its own tab's editors from data and sets their visibility
            // directly, without relying on the SelectedIndexChanged handlers. Every branch reads
            // data, so data must be assigned before this is called.
            if (gtType == BelsaRioType.PD)
            {
                //委托设置
                tabNavigationPage1.PageVisible = false;//委托设置

                //股指委托设置
                tabNavigationPage2.PageVisible = true;

                //选定页面
                tabPane1.SelectedPage = tabNavigationPage2;

                //委托参数
                rgcCancelType.SelectedIndex = data.cCancelType == 'a' ? 1 : 0;
                // This reverses the tick conversion used on save. The quotient is rounded to the
                // nearest whole tick. For example, 0.05 / 0.01 becomes 5.
                speInteralTime.Value = (decimal)((int)Math.Round(data.dInterval / priceTick));
                speDeep.Value = data.iSteps;
                // A base price of exactly 0 selects index 0 and keeps the stored value out of the
                // editor. Any non-zero price selects index 1 and is shown.
                rgBasePriceType2.SelectedIndex = (data.dBasePrice == 0) ? 0 : 1;
                lciBasePrice2.Visibility = data.dBasePrice == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                //赋值
                //各个参数的设置
                if (data.dBasePrice != 0)
                {
                    speBasePrice2.Value = (decimal)data.dBasePrice;
                }

                //单笔委托数量

                spe_OrderVolume2.Value = (decimal)data.iVolume;

                bool isSameDate = false;


                // Empty dates on both sides are replaced in data itself with the trading date. The
                // update button is relabelled, and the edit builders later check that label to
                // take the trigger from the combo.
                if (string.IsNullOrEmpty(data.szStartDate) && string.IsNullOrEmpty(data.szEndDate))
                {// 考虑指标操作空结构数据默认为当前时间，0 时算入无限制 
                    data.szStartDate = Global.TradingDate;
                    data.szEndDate = Global.TradingDate;
                    this.btnUpt.Text = "确定";
                }

                // A run counts as single-day only when both dates equal the current trading date.
                // Example: a start and end of the trading date selects index 0. A start on an
                // earlier day, or an end on a later day, selects index 1 and shows the date
                // editors.
                if (Global.TradingDate == data.szStartDate
                    && data.szStartDate == data.szEndDate)
                {
                    isSameDate = true;
                }

                rgAreaDateTimeType2.SelectedIndex = isSameDate ? 0 : 1;
                lciStartDate2.Visibility = rgAreaDateTimeType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciendDate2.Visibility = rgAreaDateTimeType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                DateTime date1;
                // On a parse failure TryParseExact sets the out value to DateTime.MinValue, and
                // that value is what the date editor receives. The return value is not checked.
                DateTime.TryParseExact(data.szStartDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out date1);

                DateTime date2;
                DateTime.TryParseExact(data.szEndDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out date2);
                dtOrderStartDate2.Value = date1;
                dtOrderEndDate2.Value = date2;

                //一笔委托净买量
                spe_MaxVolume2.Value = (decimal)data.iMaxNetBuyVolume;

                //一笔委托净卖量
                spe_MinVolume2.Value = (decimal)data.iMaxNetSellVolume;

                // The step of each price editor is set to the instrument's tick, so spinning moves
                // by one tick.
                speBasePrice2.Properties.Increment = (decimal)data.PriceTick;


                spe_MinTickPrice.Value = (decimal)data.dPriceMin;
                spe_MinTickPrice.Properties.Increment = (decimal)data.PriceTick;


                spe_MaxTickPrice.Value = (decimal)data.dPriceMax;
                spe_MaxTickPrice.Properties.Increment = (decimal)data.PriceTick;
                return;
            }

            // Fills the first tab. The price range and up/down parameters are handed to the price
            // control through SetBelsaRioParm rather than set in the spin editors.
            if (gtType == Jallazo.Common.BelsaRioType.GT)
            {
                tabNavigationPage1.PageVisible = true;//委托设置

                //股指委托设置
                tabNavigationPage2.PageVisible = false;

                //选定页面
                tabPane1.SelectedPage = tabNavigationPage1;
                //委托参数
                rgBasePriceType.SelectedIndex = (data.dBasePrice == 0) ? 0 : 1;
                lciBasePrice.Visibility = data.dBasePrice == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                //各个参数的设置
                if (data.dBasePrice != 0)
                {
                    speBasePrice.Value = (decimal)data.dBasePrice;
                }

                //单笔委托数量

                spe_OrderVolume.Value = (decimal)data.iVolume;

                speBasePrice.Properties.Increment = (decimal)data.PriceTick;


                //运行区间

                bool isSameDate = false;


                if (string.IsNullOrEmpty(data.szStartDate) && string.IsNullOrEmpty(data.szEndDate))
                {// 考虑指标操作空结构数据默认为当前时间，0 时算入无限制 
                    data.szStartDate = Global.TradingDate;
                    data.szEndDate = Global.TradingDate;
                    this.btnUpt.Text = "确定";
                }

                if (Global.TradingDate == data.szStartDate
                    && data.szStartDate == data.szEndDate)
                {
                    isSameDate = true;
                }

                rgAreaDateTimeType.SelectedIndex = isSameDate ? 0 : 1;
                lciStartDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciendDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                DateTime date1;
                DateTime.TryParseExact(data.szStartDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out date1);

                DateTime date2;
                DateTime.TryParseExact(data.szEndDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None,out date2);
                dtOrderStartDate.Value = date1;
                dtOrderEndDate.Value = date2;

                //一笔委托净买量
                spe_MaxVolume.Value = (decimal)data.iMaxNetBuyVolume;

                //一笔委托净卖量
                spe_MinVolume.Value = (decimal)data.iMaxNetSellVolume;

                // Any non-zero round count selects index 1 and shows the round editor. The
                // editor's value is written only for positive counts.
                rgMaxRoundType.SelectedIndex = data.iMaxRound != 0 ? 1 : 0;
                lciMaxRound.Visibility = data.iMaxRound != 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (data.iMaxRound > 0)
                {
                    spe_MaxRound.Value = data.iMaxRound;
                }

                // priceTick and PreClosePrice are passed on with data so the control can lay out
                // its price parameters. Both must already hold this instrument's values.
                belsaRioPriceParmControl1.SetBelsaRioParm(data, priceTick, PreClosePrice);
                return;
            }
            else if (gtType == BelsaRioType.WT)
            {
                // Loads both tabs by running the GT and PD branches in turn. The PD branch hides
                // the first tab and selects the second, so both pages are made visible again and
                // the first is selected afterward.
                InitBaseData(BelsaRioType.GT);
                InitBaseData(BelsaRioType.PD);
                tabNavigationPage1.PageVisible = true;
                tabNavigationPage2.PageVisible = true;
                //选定页面
                tabPane1.SelectedPage = tabNavigationPage1;
            }
        }

        private void ShowMsg(string msg)
        {
            // BeginInvoke queues the work on the form's UI thread, so this can be called from a
            // worker thread. The form closes only after the message box is dismissed.
            this.BeginInvoke(new EventHandler((_x, _y) =>
            {
                MessageBox.Show(msg);
                this.Close();
                return;
            }));
        }
        /// <summary>
        /// 订阅选中的行情
        /// </summary>
        /// <returns></returns>
        private void updateMarket()
        {
            // Runs until isDisposedThread becomes true. The flag is checked once per pass, and
            // each pass sleeps one second, so stopping can take up to about a second.
            while (true)
            {

                if (isDisposedThread)
                {
                    break;
                }
                // Takes the shared static lock, so each pass is serialized with any other code in
                // any instance of the form that holds securityLocker.
                lock (securityLocker)
                {
                    if (isStopAutoUpdtMarket)
                    {

                    }
                    else if (MoiterInstrmentData != null)
                    {
                    }
                }
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// 更新行情
        /// </summary>
        /// <param name="pMarket"></param>
        public void UpdateMarket(AppMarketData pMarket)
        {
        }

        private void spe_OrderVolume_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the per-order volume refreshes the derived parameters through
            // SetBelsaRioParm.
            SetBelsaRioParm("1");
        }

      



        /// <summary>
        /// 初始化界面参数
        /// </summary>
        private void InitLocalParmData()
        {
            // Refreshes each listed parameter in turn through SetBelsaRioParm, using its string
            // code, and then reapplies the price control's panel selection.
            SetBelsaRioParm("3");//涨卖幅度
            SetBelsaRioParm("4");//跌买幅度
            SetBelsaRioParm("5");//绝对差价
            SetBelsaRioParm("6");//最低价格
            SetBelsaRioParm("7");//最高价格
            SetBelsaRioParm("8");//累计最大净买量
            SetBelsaRioParm("12");//下单价格
            InintrepositoryItemSpinEditFormat();
        }
        /// <summary>
        /// 涨跌幅以及价格刻度修正修改
        /// </summary>
        private void UpAndDownRangeEditValveChanged()
        {
            // The panel selection is reapplied before the code "12" parameter is recomputed, so
            // the recomputation runs with the control's current selection.
            InintrepositoryItemSpinEditFormat();
            SetBelsaRioParm("12");
        }

        /// <summary>
        /// 保证价格刻度修改时label的正常显示
        /// </summary>
        /// <returns></returns>
        private void InintrepositoryItemSpinEditFormat()
        {
            // Delegates entirely to the price control, which owns the labels and formats of its
            // own editors.
            belsaRioPriceParmControl1.PanlMinSelecedIndex();
        }
 

        private void BelsaRioPriceParmControl1_pEditValueChangedHandleEvent()
        {
            // Every value change raised by the price control ends up here and refreshes both the
            // panel format and the code "12" parameter.
            UpAndDownRangeEditValveChanged();//修复最大值改变其他显示不改变bug
        }
    }
}
