/*
 * Refreshes the basket detail panel for the basket in mInterestedBasket. It makes one pass over
 * that basket's child order records, refreshing each position volume, filling in missing order
 * intervals, handling odd-lot splitting and assigning new strategy orders, while tallying
 * selection counts by direction and exchange. After the pass it rebinds the grid, updates the
 * checkbox state only when some record's checked flag changed, and may prompt to split odd lots.
 * ClearBasketDetail empties the same title and grid.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Concurrent;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using System.Linq;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.SharedControls;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Jallazo.Credit
{
    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        /// <summary>
        /// If the basket has no entry in basketTradeRecordSrc, it returns before touching the title
        /// or the grid, so they keep showing the previous contents.
        /// </summary>
        private void RefreshBasketDetail(object sender, EventArgs e)

        {
            if (!basketTradeRecordSrc.ContainsKey(mInterestedBasket.basketRecordID))
            {
                return;
            }

            gcUser.Text = mInterestedBasket.BasketName ?? "";

            var childOrderRecords = basketTradeRecordSrc[mInterestedBasket.basketRecordID];
            var selCnt = 0;
            int uselCnt = 0;
            var cnt = 0;
            int buycnt = 0;
            int buySelCnt = 0;
            int creditbuycnt = 0;
            int creditbuySelCnt = 0;

            int sellcnt = 0;
            int sellSelcnt = 0;
            int creditsellcnt = 0;
            int creditsellSelcnt = 0;
            int shCnt = 0;
            int shSelCnt = 0;
            int szCnt = 0;
            int szSelCnt = 0;
            int bjCnt = 0;
            int bjSelCnt = 0;
            bool needUpdateCkeStatus = false;
            int ztCnt = 0;
            int dtCnt = 0;
            bool hasSentStatuse = false;
            bool remind = false;

            // ToList makes the loop walk a snapshot, so any record added to ChildOrderRecords
            // during this pass is first visited on the next refresh. As an example of the tallies,
            // two selected Buy records and one unselected Sell record give selCnt 2, uselCnt 1,
            // buycnt 2, buySelCnt 2, sellcnt 1, sellSelcnt 0 and cnt 3.
            childOrderRecords.ChildOrderRecords.ToList().ForEach(x =>
            {
                // retryCnt reaches 2 only when SetCheckedTage was false before SetPostionVolume
                // and true after it, so it marks a record whose checked flag flipped during this
                // refresh.
                int retryCnt = 0;
                if (x.SetCheckedTage == false)
                {
                    retryCnt++;
                }
                var calculatedVol = presenter.CalculateHuanQuanKeYongPos(x.SecurityID + "." + x.ExchangeID);
                x.SetPostionVolume(calculatedVol);
                if (x.SetCheckedTage == true)
                {
                    retryCnt++;
                }

                if( retryCnt == 2)
                {
                    needUpdateCkeStatus = true;
                }
                // The interval is only computed while OrderInsertFreq is 0, so a stored interval
                // is reused on later refreshes instead of being recalculated.
                if (x.ExcuteVolume > 0 && x.IsSuanfaOrder() && x.childStragetSetting != null && x.childStragetSetting.OrderInsertFreq == 0 && x.InstrumentData != null && x.ExetradeMethodType != TradeMethodType.TradeOcTempArea)
                {
                    // ParseExact with "HHmmss" throws unless GetStandTimeStr returns exactly six
                    // digits.
                    var startTime = DateTime.ParseExact(GetStandTimeStr(x.childStragetSetting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    var endTime = DateTime.ParseExact(GetStandTimeStr(x.childStragetSetting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    var priceType = (S05OrderPriceType)x.childStragetSetting.PriceType;

                    var respectSpread = true;
                    // The two CPMid price types pass respectSpread as false to CalculateInterTime,
                    // and every other price type passes true.
                    if (priceType == S05OrderPriceType.Combo_OpenCPMid || priceType == S05OrderPriceType.Combo_CloseCPMid)
                    {
                        respectSpread = false;
                    }

                    var interval = PresenterHelper.CalculateInterTime(x.InstrumentData, startTime, endTime, x.ExcuteVolume, true, respectSpread);
                    x.childStragetSetting.OrderInsertFreq = interval;
                    x.SetOrderInterTime();
                }

                // RemindSplitComberOrder 0 means the user has not been asked yet. Once one record
                // needs the prompt, remind stays true and later records skip the check, so at most
                // one record per pass gets NeedSpitVolume set to true.
                if (x.parentBasket.RemindSplitComberOrder == 0 && !remind && x.ExcuteVolume > 0 && x.IsSuanfaOrder())
                {
                    remind = NeedRemindSplitComberOrder(x);
                    x.NeedSpitVolume = remind;
                }

                //Auto fen lie.
                if (x.parentBasket.RemindSplitComberOrder == 2 && !x.SplitComberOrder && x.ExcuteVolume > 0 && x.IsSuanfaOrder())
                {
                    x.SplitComberOrder = true;
                    if (NeedRemindSplitComberOrder(x))
                    {
                        x.parentBasket.GenChildOrderRecordV3(x);
                    }
                }

                if (x.ExeSelected)
                {
                    ++selCnt;
                }
                if (!x.ExeSelected)
                {
                    ++uselCnt;
                }

                if (x.GetDirectionType() == ApiCreditDirectionType.Buy)
                {
                    ++buycnt;
                    if (x.ExeSelected)
                    {
                        ++buySelCnt;
                    }
                }

                if (x.GetDirectionType() == ApiCreditDirectionType.CreditBuy)
                {
                    ++creditbuycnt;
                    if (x.ExeSelected)
                    {
                        ++creditbuySelCnt;
                    }
                }

                if (x.GetDirectionType() == ApiCreditDirectionType.Sell)
                {
                    ++sellcnt;
                    if (x.ExeSelected)
                    {
                        ++sellSelcnt;
                    }
                }

                if (x.GetDirectionType() == ApiCreditDirectionType.CreditSell)
                {
                    ++creditsellcnt;
                    if (x.ExeSelected)
                    {
                        ++creditsellSelcnt;
                    }
                }



                var exganage = x.GetExchangeId();
                if (exganage == '1')
                {
                    ++shCnt;
                    if (x.ExeSelected)
                    {
                        ++shSelCnt;
                    }
                }
                else if (exganage == '2')
                {
                    ++szCnt;
                    if (x.ExeSelected)
                    {
                        ++szSelCnt;
                    }
                }
                else if (exganage == '4')
                {
                    ++bjCnt;
                    if (x.ExeSelected)
                    {
                        ++bjSelCnt;
                    }
                }
                ++cnt;
                // Only records in status "新建" whose StopAsignParamData is false get a strategy
                // order assigned here, and this is re-evaluated on every refresh.
                if (x.ExeStatus.Equals("新建") && !x.StopAsignParamData)
                {
                    x.AssignChildStrategyOrder();
                }
                if (x.IsZTLimit())
                {
                    if (x.parentBasket.ZTLimitFlag)
                    {
                        ++ztCnt;
                    }
                }
                if (x.ISDTLimit())
                {
                    if (x.parentBasket.DTLimitFlag)
                    {
                        ++dtCnt;
                    }
                }

                // The layout item further down is shown when at least one record in "发送中" has a
                // DspSuanfa that does not contain "普通".
                if (x.ExeStatus.Equals("发送中"))
                {
                    if (!x.DspSuanfa.Contains("普通"))
                    {
                        hasSentStatuse = true;
                    }
                }
            });

            if (childOrderRecords.ChildOrderRecords.Count > 0)
            {

                var gridView1 = multiLevelGridControl.gridView1;
                // The focused row is cleared before the grid is rebound with the record list.
                gridView1.FocusedRowHandle = -1;
                multiLevelGridControl.UpdateDataSource(childOrderRecords.ChildOrderRecords, -1, -1);
                // DoChangeCKEStatus is skipped unless some record's checked flag flipped, so
                // ordinary refreshes leave the checkbox state alone.
                if (needUpdateCkeStatus)
                {
                    DoChangeCKEStatus(selCnt, uselCnt, cnt, buycnt, buySelCnt, creditbuycnt, creditbuySelCnt, sellcnt, sellSelcnt, creditsellcnt, creditsellSelcnt, shCnt, shSelCnt, szCnt, szSelCnt, bjCnt, bjSelCnt, false);
                }

                layoutControlItem45.Visibility = hasSentStatuse ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                if (remind)
                {
                    // Setting the flag to 1 before the prompt stops later refreshes from asking
                    // again. Invoke blocks until the dialog closes, and only a Yes changes the
                    // flag to 2, which turns on automatic splitting on the next refresh.
                    childOrderRecords.RemindSplitComberOrder = 1;
                    this.Invoke(new EventHandler((s, args) =>
                    {
                        if (MessageBox.Show("算法单数量存在碎股，是否将碎单拆出单独处理？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            childOrderRecords.RemindSplitComberOrder = 2;
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// Clears only the title and the grid. It leaves the basket record data and
        /// mInterestedBasket as they are.
        /// </summary>
        void ClearBasketDetail(object sender, EventArgs e)
        {
            gcUser.Text = "";
            multiLevelGridControl.ClearGui();
        }
        /// <summary>
        /// This uses CalculateHuanQuanKeYong rather than the Pos variant used in the refresh loop,
        /// and it assigns PostionVolume directly instead of going through SetPostionVolume. The
        /// lookup key is SecurityID and ExchangeID joined by a dot.
        /// </summary>
        void RefreshPositionVolume(BasketCreditChildOrderRecordData x)
        {
            x.PostionVolume = presenter.CalculateHuanQuanKeYong(x.SecurityID + "." + x.ExchangeID);
        }
    }

}
