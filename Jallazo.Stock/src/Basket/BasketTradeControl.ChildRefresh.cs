/*
 * Refreshes the child-order grid of the basket currently in focus. AfterEditValuesFinished walks
 * every child record once, updating its position volume and, for algorithmic orders, its order
 * interval. In the same pass it applies the basket's split-odd-lot state and gathers selection
 * counts by direction and exchange code. It then rebinds the grid and, when needed, asks the user
 * on the UI thread whether to split odd lots. That answer is stored on the basket and acted on in
 * the next refresh. BasketExcuteTip_Enter clears the group title and the grid.
 */
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using be = DevExpress.XtraBars;
using D = System.Drawing;
using de = Jallazo.Common.MetaData;
using DX = DevExpress.XtraGrid.Views;
using E = Jallazo.BizAdapter;
using ok = DevExpress.XtraGrid.Views.Base;
using sh = System.Data;
using SW = Jallazo.Common;
using sx = DevExpress.Utils;
using t = System;
using U = System.Linq;
using w = System.Windows;
using W = System.Windows.Forms;
using X = DevExpress.XtraEditors;
using X1 = Jallazo.SharedControls;
using y = System.Collections.Generic;

namespace Jallazo.Stock.Basket
{
    public partial class BasketTradeControl : W.UserControl, SW.Mvp.IBasketTradeView<E.BasketTradePresenter>
    {
        private void AfterEditValuesFinished(object a, t.EventArgs b)
        {
            var needUpdateCkeStatus = false;
            var remind = false;
            int selCnt = 0, uselCnt = 0, cnt = 0, buycnt = 0,
                buySelCnt = 0, sellcnt = 0, sellSelcnt = 0, shCnt = 0, shSelCnt = 0, szCnt = 0, szSelCnt = 0, bjCnt = 0, bjSelCnt = 0, ztCnt = 0, dtCnt = 0;
            var hasSentStatuse = false;
            // The record is looked up by the focused basket's ID, so mInterestedBasket must be set
            // and present in basketTradeRecordSrc, or the indexer fails before any child is
            // processed.
            var childOrderRecords = this.basketTradeRecordSrc[this.mInterestedBasket.BasketRecordID];
            this.GrpChild.Text = (this.mInterestedBasket.BasketName ?? "");
            childOrderRecords.ChildOrderRecords.ToList().ForEach(x =>
            {
                var posData = this.presenter.CalculateHuanQuanKeYong(x.SecurityID + "." + x.ExchangeID, x.investorID);
                // checkStatus reaches 2 only when SetCheckedTage is false before SetPostionVolume
                // and true after it. That transition is the sole trigger for recomputing the
                // check-box status below.
                int checkStatus = 0;
                if (!x.SetCheckedTage) {
                    checkStatus++;
                }
                x.SetPostionVolume(posData);
                if (x.SetCheckedTage) {
                        checkStatus++;
                }
                if (checkStatus == 2) {
                        needUpdateCkeStatus = true;
                }

                // The interval is computed only while OrderInsertFreq is still 0, so the first
                // refresh fills it and later refreshes keep that value. TWAP_SLIDE orders are left
                // out.
                if (x.ExcuteVolume > 0 && x.IsSuanfaOrder() && x.childStragetSetting != null && x.childStragetSetting.OrderInsertFreq == 0 && x.InstruData != null
                    && x.ExetradeMethodType != SW.TradeMethodType.TWAP_SLIDE) {
                    // ParseExact with "HHmmss" needs GetStandTimeStr to give six digits, such as
                    // "093000" for 09:30:00; any other shape throws and stops the whole refresh.
                    var startDate = t.DateTime.ParseExact(this.GetStandTimeStr(x.childStragetSetting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    var endDate = t.DateTime.ParseExact(this.GetStandTimeStr(x.childStragetSetting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    var priceType = (SW.structs.S05OrderPriceType)x.childStragetSetting.PriceType;
                    var startWithOpposing = true;
                    // The two middle-price types make CalculateInterTime start without the
                    // opposing side; every other price type starts with it.
                    if (priceType == SW.structs.S05OrderPriceType.PTP_ON_MARKET_MIDDLE || priceType == SW.structs.S05OrderPriceType.PTP_ON_LIMIT_MIDDLE_P) {
                        startWithOpposing = false;
                    }
                     var rt = E.Mvp.PresenterHelper.CalculateInterTime(x.InstruData, startDate, endDate, x.ExcuteVolume, true, startWithOpposing);
                    x.childStragetSetting.OrderInsertFreq = rt;
                    x.SetOrderInterTime();
                }
                      

                // State 0 means the basket has not been asked yet. Once one child needs a
                // reminder, remind stays true and the remaining children skip the check.
                if (x.parentBasket.RemindSplitComberOrder == 0 && (!remind) && x.ExcuteVolume > 0  && x.IsSuanfaOrder()) {
                    remind = this.NeedRemindSplitComberOrder(x);
				x.NeedSpitVolume = remind;
                }
                // State 2 means the user agreed to split. SplitComberOrder marks the child so
                // GenChildOrderRecordV3 runs for it at most once across refreshes.
                if (x.parentBasket.RemindSplitComberOrder == 2 && (!x.SplitComberOrder) && x.ExcuteVolume > 0 && x.IsSuanfaOrder()) {
                    x.SplitComberOrder = true;
                    if (this.NeedRemindSplitComberOrder(x)) {
                    x.parentBasket.GenChildOrderRecordV3(x);
                }
                }
                if (x.ExeSelected) {
                    selCnt++;
                }
                if (!x.ExeSelected) {
                    uselCnt++;
                }
                if (x.GetDirectionType() == SW.ApiToraDirectionType.Buy) {
                    buycnt++;
                    if (x.ExeSelected) {
                        buySelCnt++;
                    }
                }
                if (x.GetDirectionType() == SW.ApiToraDirectionType.Sell) {
                    sellcnt++;
                    if (x.ExeSelected) {
                        sellSelcnt++;
                    }
                }
                // Children whose exchange code is not '1', '2' or '4' count only toward cnt and
                // the direction totals.
                var exchangId = x.GetExchangeId();
                if (exchangId == '1')
                {
                    shCnt++;
                    if (x.ExeSelected)
                    {
                        shSelCnt++;
                    }
                }
                else if (exchangId == '2')
                {
                    szCnt++;
                    if (x.ExeSelected)
                    {
                        szSelCnt++;
                    }
                }
                else if (exchangId == '4')
                {
                    bjCnt++;
                    if (x.ExeSelected)
                    {
                        bjSelCnt++;
                    }
                }
                cnt++;
                // Only rows still in status "新建" and not flagged StopAsignParamData get their
                // strategy status reassigned.
                if (x.ExeStatus.Equals("新建") && (!x.StopAsignParamData)) {
                    x.AssignNormalChildStrategyOrderStatus(null);
                    x.AssignChildStrategyOrderStatus(null);
                }
                if (x.IsZTLimit() && x.parentBasket.ZTLimitFlag) {
                    ztCnt++;
                }
                if (x.ISDTLimit() && x.parentBasket.DTLimitFlag) {
                    dtCnt++;
                }
                // The refresh-status button is shown when any non-"普通" algorithm row is in status
                // "发送中".
                if (x.ExeStatus.Equals("发送中") && !x.DspSuanfa.Contains("普通"))
                {
                    hasSentStatuse = true;
                }
            });

            // Setting the focused row to -1 leaves no row focused before the data source is
            // replaced.
            this.multiLevelGridControl.gridView1.FocusedRowHandle = -1;
            if (needUpdateCkeStatus) {
                this.DoChangeCKEStatus(selCnt, uselCnt, cnt, buycnt, buySelCnt, sellcnt, sellSelcnt, shCnt, shSelCnt, szCnt, szSelCnt, bjCnt, bjSelCnt, false);
            }

            this.lci_BtnRshStatus.Visibility = hasSentStatuse ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.multiLevelGridControl.UpdateDataSource(childOrderRecords.ChildOrderRecords, -1, -1);
            if (remind) {
                // State 1 is written before the prompt so later refreshes stop asking, whatever
                // the answer. Only a Yes moves it to 2, which the next refresh turns into
                // splitting.
                childOrderRecords.RemindSplitComberOrder = 1;
                // Invoke runs the message box on the control's UI thread.
                this.Invoke((t.EventHandler)((a2, b2) =>
                {
                    var rt = W.MessageBox.Show("算法单数量存在碎股，是否将碎单拆出单独处理？", "提示", W.MessageBoxButtons.YesNo);
                    if (rt == W.DialogResult.Yes)
                    {
                        childOrderRecords.RemindSplitComberOrder = 2;
                    }
                }));
            }
        }

        /// <summary>
        /// Entering this area blanks the title and clears the grid until AfterEditValuesFinished
        /// rebuilds both.
        /// </summary>
        private void BasketExcuteTip_Enter(t.Object sender, t.EventArgs e) {
            this.GrpChild.Text = "";
            this.multiLevelGridControl.ClearGui();
        }
    }
}
