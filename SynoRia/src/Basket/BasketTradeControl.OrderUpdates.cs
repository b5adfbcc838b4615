/*
 * Handles order, fill and position updates for the basket trading view, and keeps a row of filter
 * checkboxes in step with which child orders in the grid are selected. Order and fill callbacks
 * wrap their data in queue items on ProxyQueue and push them to the display control. A fill is
 * shown only if its order system ID was recorded earlier by UpdateCTPOrder, so that method must
 * run first for a given order. Each checkbox handler passes its enum value to
 * CTPCKETradeChangeEvent, which sets ExeSelected on the matching rows. DoChangeTradeCTPCKEStatus
 * then works out every checkbox's checked state and colour from the rows, with the handlers
 * detached while it writes.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SynoRia.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketCTPTradeView<BasketCTPTradePresenter>
    {
        /// <summary>
        /// Builds a basket trade record from an incoming order, then refreshes the basket data
        /// source. The refresh runs whether or not a record was built, but not when SInfo has no
        /// '|' separator.
        /// </summary>
        private void DoAppendOrder(AppToraOrderData data)
        {
            // Orders whose SInfo has no '|' return at once, before any parsing or refresh.
            if (!data.SInfo.Contains("|"))
                return;

            // The ID is read from BasketSInfo after its first four characters. For example,
            // "ABCD12" gives "12" and so id 12. If that text is not an integer, TryParse leaves id
            // at 0, and the block below is skipped.
            int.TryParse(data.BasketSInfo.Substring(4), out int id);
            if(id > 0)
            {
                // The new record always takes sweep price, timely trade and the
                // condition-record-free policy. Only the ID, the raw BasketSInfo text and the
                // direction come from the order.
                var record = new BasketTradeRecordData
                {
                    basketRecordID = id,
                    BasketRecordID = data.BasketSInfo,
                    directionType = (ApiToraDirectionType)data.Direction,
                    priceType = MonitorPriceType.SweepPrice,
                    tradeMethodType = TradeMethodType.TimelyTrade,
                    tradePolicyType = BasketTradePolicyType.CTPConditionReccordFree,
                };
                // Colons are removed from the insert time, so "09:30:00" becomes "093000", and
                // that text is used as the argument for the target basket.
                var bsStr = data.InsertTime.Replace(":", "");
                record.targetBasket = new GBasketData(bsStr);
                // The record is built first, so the order's fields are applied to a record whose
                // target basket is already set.
                record.UpdateChildOrderStatus(data);
            }

            UpdateBarketDataSource();
        }

        /// <summary>
        /// Takes an order callback for a basket and records it in three places: the known-order
        /// list, the proxy queue and the order display page.
        /// </summary>
        public void UpdateCTPOrder(AppCtpOrderData data,string basketId)
        {
            try
            {
                var orderRef = data.OrderRef;
                // The Contains check keeps each OrderSysID in MyOrderKeyLst only once, however
                // many status updates arrive for the same order. UpdateCTPTrade later checks this
                // list before it shows a fill.
                if (!MyOrderKeyLst.Contains(data.OrderSysID))
                {
                    MyOrderKeyLst.Add(data.OrderSysID);
                }

                // The queue item carries the basket ID next to the order, so whatever reads
                // ProxyQueue can tie the update to its basket.
                BasketCTPTradeRecorDataQueue data1 = new BasketCTPTradeRecorDataQueue(data,basketId);
                ProxyQueue.Enqueue(data1);
                // The catch below receives any exception thrown by these steps and does nothing
                // with it, so a failing update gives the caller no error.
                tradeDisplayCtrl.UpdateDataSource(data, TradeDataDisplayPageType.OrderDataDisplayPage);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes a fill callback. Every fill is queued, but only fills for orders already seen by
        /// UpdateCTPOrder appear on the trade display page.
        /// </summary>
        public void UpdateCTPTrade(AppCommonFillData data)
        {
            // This item uses the constructor with no basket ID, unlike the order path.
            BasketCTPTradeRecorDataQueue data1 = new BasketCTPTradeRecorDataQueue(data);
            ProxyQueue.Enqueue(data1);
            // A fill whose OrderSysId was never added to MyOrderKeyLst is still queued, but it is
            // not displayed.
            if (MyOrderKeyLst.Contains(data.OrderSysId))
            {

                tradeDisplayCtrl.UpdateDataSource(data, TradeDataDisplayPageType.TradeDataDisplayPage);
            }
        }

        /// <summary>
        /// Asks the presenter for a stock position basket and stores it in basketSrc under its
        /// name, replacing any entry with the same name. With no presenter, or if the presenter
        /// returns null, basketSrc is left as it was.
        /// </summary>
        public void UpdateStockPostion()
        {
            if (presenter == null)
                return;
            // The flag passed is true for every policy except StockPostion.
            var bs = presenter.GenStockPositionBasket(TgtOrderPolicyType != BasketTradePolicyType.StockPostion);
            if(bs != null)
            {
                // Keyed by BasketName, so a second basket with the same name replaces the first,
                // and the dictionary never holds two entries for one name.
                if (basketSrc.ContainsKey(bs.BasketName))
                {
                    basketSrc[bs.BasketName] = bs;
                }
                else
                {
                    basketSrc.Add(bs.BasketName, bs);
                }
            }
        }

        /// <summary>
        /// Expects the error text as two '|'-separated parts. "A|B" gives bsGenreID "A" and bsID
        /// "B". Text with no separator, or with more than one, ends the method without doing
        /// anything.
        /// </summary>
        public void ShowError(string errMsg)
        {
            var spStr = errMsg.Split('|');
            if(spStr.Length == 2)
            {
                var bsID = spStr[1];
                var bsGenreID = spStr[0];
                foreach (var kvp in basketTradeRecordSrc)
                {
                }
            }
         
        }

        /// <summary>
        /// Each checkbox handler below passes one exchange, direction or hedge enum value, cast to
        /// int, to the shared CTPCKETradeChangeEvent.
        /// </summary>
        private void CkeCTPTradeZJ_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent((int)ExchangeIDType.CFFEX);
        }

        private void CkeCTPTradeDS_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent((int)ExchangeIDType.DCE);
        }

        private void CkeCTPTradeZS_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent((int)ExchangeIDType.CZCE);
        }

        private void CkeCTPTradeGQ_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent((int)ExchangeIDType.GFEX);
        }

        private void CkeCTPTradeSQNY_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent((int)ExchangeIDType.INE);
        }

        private void CkeCTPTradeSQ_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent((int)ExchangeIDType.SHFE);
        }

        /// <summary>
        /// Direction checkboxes pass MetaOrderCmbType values through the same int parameter as the
        /// exchange checkboxes.
        /// </summary>
        private void CkeCTPTradeSellClose_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent((int)MetaOrderCmbType.SellClose);
        }

        private void CkeCTPTradeSellOpen_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent((int)MetaOrderCmbType.SellOpen);
        }

        private void CkeCTPTradeBuyClose_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent((int)MetaOrderCmbType.BuyClose);
        }

        private void CkeCTPTradeBuyOpen_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent((int)MetaOrderCmbType.BuyOpen);        
        }

        /// <summary>
        /// The TB checkbox passes Hedge and the TJ checkbox below passes Speculate.
        /// </summary>
        private void CkeCTPTradeTB_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent((int)MetaOrderCmbType.Hedge);
        }
   
        private void CkeCTPTradeTJ_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent((int)MetaOrderCmbType.Speculate);
        }

        /// <summary>
        /// Applies one checkbox's state to ExeSelected on every matching row in the grid, counts
        /// selected and unselected rows, then redraws the grid and brings all checkboxes up to
        /// date. Does nothing while the grid's binding source is null.
        /// </summary>
        private void CTPCKETradeChangeEvent(int type)
        {
            if (multiLevelGridControl.bsData != null)
            {
                int cnt = 0;
                int selCnt = 0;
                int uselCnt = 0;
                // If the data source is not a List of BasketCTPChildOrderRecordData, lstData is
                // null. The ForEach is skipped, and the counts stay at zero when passed on.
                var lstData = multiLevelGridControl.bsData.DataSource as List<BasketCTPChildOrderRecordData>;
                lstData?.ForEach(x =>
                {
                    {
                        // One switch covers both MetaOrderCmbType and ExchangeIDType values. C#
                        // rejects duplicate constant case labels, so the values of these two enums
                        // used here cannot overlap as ints.
                        switch (type)
                        {

                            // Rows whose direction does not match the clicked group keep their
                            // current ExeSelected value. Only matching rows follow the checkbox.
                            case (int)MetaOrderCmbType.BuyOpen:
                                if (x.Direction == '0')
                                    x.ExeSelected = ckeCTPTradeBuyOpen.Checked;
                                break;
                            case (int)MetaOrderCmbType.BuyClose:
                                // Three direction codes, '2', '3' and '4', make up the buy-close
                                // group. DoChangeTradeCTPCKEStatus groups them the same way, and
                                // the two must stay matched.
                                if (x.Direction == '2' || x.Direction == '3' || x.Direction == '4')
                                    x.ExeSelected = ckeCTPTradeBuyClose.Checked;
                                break;
                            case (int)MetaOrderCmbType.SellOpen:
                                if (x.Direction == '1')
                                    x.ExeSelected = ckeCTPTradeSellOpen.Checked;
                                break;
                            case (int)MetaOrderCmbType.SellClose:
                                // The sell-close group is '5', '7' and '8'. Any other direction
                                // code belongs to no direction group.
                                if (x.Direction == '5' || x.Direction == '7' || x.Direction == '8')
                                    x.ExeSelected = ckeCTPTradeSellClose.Checked;
                                break;
                            case (int)MetaOrderCmbType.Speculate:
                                // HedgeFlag '1' follows the TJ checkbox and '3' follows the TB
                                // checkbox. These codes match the counting in
                                // DoChangeTradeCTPCKEStatus.
                                if (x.HedgeFlag == '1')
                                    x.ExeSelected = ckeCTPTradeTJ.Checked;
                                break;
                            case (int)MetaOrderCmbType.Hedge:
                                if (x.HedgeFlag == '3')
                                    x.ExeSelected = ckeCTPTradeTB.Checked;
                                break;
                            case (int)ExchangeIDType.SHFE:
                            case (int)ExchangeIDType.CFFEX:
                            case (int)ExchangeIDType.DCE:
                            case (int)ExchangeIDType.CZCE:
                            case (int)ExchangeIDType.GFEX:
                            case (int)ExchangeIDType.INE:
                                // Rows with no instrument data are never changed by an exchange
                                // checkbox, but they are still counted below.
                                if(x.InstruData != null)
                                {

                                    // The inner switch compares the row's exchange name with the
                                    // clicked exchange, so only rows of that exchange change. For
                                    // example, a click on SHFE leaves rows of every other exchange
                                    // as they were.
                                    switch (x.InstruData.CtpExchangeChn)
                                    {
                                        case "上期所":
                                            if (type == (int)ExchangeIDType.SHFE)
                                                x.ExeSelected = ckeCTPTradeSQ.Checked;
                                            break;
                                        case "中金所":
                                            if (type == (int)ExchangeIDType.CFFEX)
                                                x.ExeSelected = ckeCTPTradeZJ.Checked;
                                            break;
                                        case "大商所":
                                            if (type == (int)ExchangeIDType.DCE)
                                                x.ExeSelected = ckeCTPTradeDS.Checked;
                                            break;
                                        case "郑商所":
                                            if (type == (int)ExchangeIDType.CZCE)
                                                x.ExeSelected = ckeCTPTradeZS.Checked;
                                            break;
                                        case "广期所":
                                            if (type == (int)ExchangeIDType.GFEX)
                                                x.ExeSelected = ckeCTPTradeGQ.Checked;
                                            break;
                                        case "上期能源":
                                            if (type == (int)ExchangeIDType.INE)
                                                x.ExeSelected = ckeCTPTradeSQNY.Checked;
                                            break;
                                    }
                                }
                              
                                break;
                        }

                        // After the update, every row adds to exactly one of selCnt or uselCnt, so
                        // selCnt + uselCnt always equals cnt.
                        if (x.ExeSelected)
                            ++selCnt;
                        if (!x.ExeSelected)
                            ++uselCnt;

                        ++cnt;


                    }

                });
                // The grid is refreshed after all rows are changed, so it shows the new
                // ExeSelected values.
                multiLevelGridControl.gridView1.RefreshData();
                // lstData is passed on so the checkbox states are worked out from the rows just
                // changed. Null or empty lets that method fall back to the grid's source.
                DoChangeTradeCTPCKEStatus(lstData);
                // The totals are passed on with false as the last argument.
                DoChangeCKEStatus(selCnt, uselCnt, cnt, false);
            }
        }

        /// <summary>
        /// Works out each filter checkbox's checked state and colour from the rows. Per group: all
        /// rows selected gives checked in its normal colour, some selected gives checked in gray,
        /// none selected or no rows gives unchecked in its normal colour. For example, 3 buy-open
        /// rows with 1 selected gives checked and gray.
        /// </summary>
        private void DoChangeTradeCTPCKEStatus(List<BasketCTPChildOrderRecordData> data = null)
        {
            // A null or empty argument falls back to the grid's data source. If that is also null
            // or empty, the method returns before it detaches any handler, so the handlers stay
            // attached.
            var lstSrc = (data == null || data.Count <= 0) ? multiLevelGridControl.bsData.DataSource as List<BasketCTPChildOrderRecordData> : data;
            if (lstSrc == null || lstSrc.Count <= 0)
                return;

            // Handlers are detached first so that setting Checked below does not call
            // CTPCKETradeChangeEvent, which would reset the rows' ExeSelected from a partial state
            // and start this method again.
            ckeCTPTradeBuyOpen.CheckedChanged -= CkeCTPTradeBuyOpen_CheckedChanged;
            ckeCTPTradeBuyClose.CheckedChanged -= CkeCTPTradeBuyClose_CheckedChanged;
            ckeCTPTradeSellOpen.CheckedChanged -= CkeCTPTradeSellOpen_CheckedChanged;
            ckeCTPTradeSellClose.CheckedChanged -= CkeCTPTradeSellClose_CheckedChanged;
            ckeCTPTradeSQ.CheckedChanged -= CkeCTPTradeSQ_CheckedChanged;
            ckeCTPTradeSQNY.CheckedChanged -= CkeCTPTradeSQNY_CheckedChanged;
            ckeCTPTradeGQ.CheckedChanged -= CkeCTPTradeGQ_CheckedChanged;
            ckeCTPTradeZS.CheckedChanged -= CkeCTPTradeZS_CheckedChanged;
            ckeCTPTradeDS.CheckedChanged -= CkeCTPTradeDS_CheckedChanged;
            ckeCTPTradeZJ.CheckedChanged -= CkeCTPTradeZJ_CheckedChanged;

            ckeCTPTradeTJ.CheckedChanged -= CkeCTPTradeTJ_CheckedChanged;
            ckeCTPTradeTB.CheckedChanged -= CkeCTPTradeTB_CheckedChanged;

            int BuyOpenCnt = 0;
            int BuyOpenSelCnt = 0;
            int BuyCloseCnt = 0;
            int BuyCloseSelCnt = 0;
            int SellOpenCnt = 0;
            int SellOpenSelCnt = 0;
            int SellCloseCnt = 0;
            int SellCloseSelCnt = 0;

            int BuyHedgeCnt = 0;
            int BuyHedgeSelCnt = 0;
            int SellHedgeCnt = 0;
            int SellHedgeSelCnt = 0;

            int SQCnt = 0;
            int SQSelCnt = 0;

            int DSCnt = 0;
            int DSSelCnt = 0;

            int ZSCnt = 0;
            int ZSSelCnt = 0;

            int ZJCnt = 0;
            int ZJSelCnt = 0;

            int SQNYCnt = 0;
            int SQNYSelCnt = 0;

            int GQCnt = 0;
            int GQSelCnt = 0;

            // A row can add to a direction group, a hedge group and an exchange group at the same
            // time, because each check is separate.
            for (int i = 0; i < lstSrc.Count; i++)
            {
                {
                    if (lstSrc[i].Direction == '0')
                    {
                        BuyOpenCnt++;
                        if (lstSrc[i].ExeSelected)
                            BuyOpenSelCnt++;
                    }

                    if (lstSrc[i].Direction == '2'
                    || lstSrc[i].Direction == '4'
                    || lstSrc[i].Direction == '3')
                    {
                        BuyCloseCnt++;
                        if (lstSrc[i].ExeSelected)
                            BuyCloseSelCnt++;
                    }

                    if (lstSrc[i].Direction == '1')
                    {
                        SellOpenCnt++;
                        if (lstSrc[i].ExeSelected)
                            SellOpenSelCnt++;
                    }

                    if (lstSrc[i].Direction == '5'
                        || lstSrc[i].Direction == '7'
                        || lstSrc[i].Direction == '8')
                    {
                        SellCloseCnt++;
                        if (lstSrc[i].ExeSelected)
                            SellCloseSelCnt++;
                    }

                    if (lstSrc[i].HedgeFlag == '1')
                    {
                        BuyHedgeCnt++;
                        if (lstSrc[i].ExeSelected)
                            BuyHedgeSelCnt++;
                    }

                    if (lstSrc[i].HedgeFlag == '3')
                    {
                        SellHedgeCnt++;
                        if (lstSrc[i].ExeSelected)
                            SellHedgeSelCnt++;
                    }
                    // Rows without instrument data, or with an exchange name not listed here,
                    // count toward no exchange checkbox.
                    if(lstSrc[i].InstruData != null)
                    {
                        switch(lstSrc[i].InstruData.CtpExchangeChn)
                        {
                            case "上期所":
                                SQCnt++;
                                if (lstSrc[i].ExeSelected)
                                    SQSelCnt++;
                                break;
                            case "中金所":
                                ZJCnt++;
                                if (lstSrc[i].ExeSelected)
                                    ZJSelCnt++;
                                break;
                            case "大商所":
                                DSCnt++;
                                if (lstSrc[i].ExeSelected)
                                    DSSelCnt++;
                                break;
                            case "郑商所":
                                ZSCnt++;
                                if (lstSrc[i].ExeSelected)
                                    ZSSelCnt++;
                                break;
                            case "广期所":
                                GQCnt++;
                                if (lstSrc[i].ExeSelected)
                                    GQSelCnt++;
                                break;
                            case "上期能源":
                                SQNYCnt++;
                                if (lstSrc[i].ExeSelected)
                                    SQNYSelCnt++;
                                break;
                        }
                    }
                 
                }

            }

            // Each group below uses the same three-way rule. A partly selected group still shows
            // as checked, and the gray colour is the only sign that the selection is partial.
            if (BuyOpenCnt > 0)
            {
                if (BuyOpenCnt == BuyOpenSelCnt)
                {
                    ckeCTPTradeBuyOpen.Checked = true;
                    // Buy checkboxes use the market-up colour and sell checkboxes the market-down
                    // colour. The hedge and exchange checkboxes use gold.
                    ckeCTPTradeBuyOpen.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (BuyOpenSelCnt > 0)
                {
                    ckeCTPTradeBuyOpen.Checked = true;
                    ckeCTPTradeBuyOpen.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (BuyOpenSelCnt <= 0)
                {
                    // With BuyOpenCnt above zero and the all-selected and some-selected cases
                    // ruled out, this branch is the zero-selected case.
                    ckeCTPTradeBuyOpen.Checked = false;
                    ckeCTPTradeBuyOpen.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                ckeCTPTradeBuyOpen.Checked = false;
                ckeCTPTradeBuyOpen.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            }

            if (BuyCloseCnt > 0)
            {
                if (BuyCloseCnt == BuyCloseSelCnt)
                {
                    ckeCTPTradeBuyClose.Checked = true;
                    ckeCTPTradeBuyClose.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (BuyCloseSelCnt > 0)
                {
                    ckeCTPTradeBuyClose.Checked = true;
                    ckeCTPTradeBuyClose.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (BuyCloseSelCnt <= 0)
                {
                    ckeCTPTradeBuyClose.Checked = false;
                    ckeCTPTradeBuyClose.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                ckeCTPTradeBuyClose.Checked = false;
                ckeCTPTradeBuyClose.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            }

            if (SellOpenCnt > 0)
            {
                if (SellOpenCnt == SellOpenSelCnt)
                {
                    ckeCTPTradeSellOpen.Checked = true;
                    ckeCTPTradeSellOpen.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (SellOpenSelCnt > 0)
                {
                    ckeCTPTradeSellOpen.Checked = true;
                    ckeCTPTradeSellOpen.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (SellOpenSelCnt <= 0)
                {
                    ckeCTPTradeSellOpen.Checked = false;
                    ckeCTPTradeSellOpen.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                ckeCTPTradeSellOpen.Checked = false;
                ckeCTPTradeSellOpen.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }

            if (SellCloseCnt > 0)
            {
                if (SellCloseCnt == SellCloseSelCnt)
                {
                    ckeCTPTradeSellClose.Checked = true;
                    ckeCTPTradeSellClose.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (SellCloseSelCnt > 0)
                {
                    ckeCTPTradeSellClose.Checked = true;
                    ckeCTPTradeSellClose.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (SellCloseSelCnt <= 0)
                {
                    ckeCTPTradeSellClose.Checked = false;
                    ckeCTPTradeSellClose.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                ckeCTPTradeSellClose.Checked = false;
                ckeCTPTradeSellClose.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }

            // The buy-hedge counts come from HedgeFlag '1' and drive the TJ checkbox, the same
            // pairing that CTPCKETradeChangeEvent uses for Speculate.
            if (BuyHedgeCnt > 0)
            {
                if (BuyHedgeCnt == BuyHedgeSelCnt)
                {
                    ckeCTPTradeTJ.Checked = true;
                    ckeCTPTradeTJ.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (BuyHedgeSelCnt > 0)
                {
                    ckeCTPTradeTJ.Checked = true;
                    ckeCTPTradeTJ.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (BuyHedgeSelCnt <= 0)
                {
                    ckeCTPTradeTJ.Checked = false;
                    ckeCTPTradeTJ.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCTPTradeTJ.Checked = false;
                ckeCTPTradeTJ.Properties.Appearance.ForeColor = Color.Gold;
            }

            // The sell-hedge counts come from HedgeFlag '3' and drive the TB checkbox.
            if (SellHedgeCnt > 0)
            {
                if (SellHedgeCnt == SellHedgeSelCnt)
                {
                    ckeCTPTradeTB.Checked = true;
                    ckeCTPTradeTB.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (SellHedgeSelCnt > 0)
                {
                    ckeCTPTradeTB.Checked = true;
                    ckeCTPTradeTB.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (SellHedgeSelCnt <= 0)
                {
                    ckeCTPTradeTB.Checked = false;
                    ckeCTPTradeTB.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCTPTradeTB.Checked = false;
                ckeCTPTradeTB.Properties.Appearance.ForeColor = Color.Gold;
            }


            // Exchange checkboxes follow the same rule, using the per-exchange counts from the
            // name switch above.
            if (DSCnt > 0)
            {
                if (DSCnt == DSSelCnt)
                {
                    ckeCTPTradeDS.Checked = true;
                    ckeCTPTradeDS.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (DSSelCnt > 0)
                {
                    ckeCTPTradeDS.Checked = true;
                    ckeCTPTradeDS.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (DSSelCnt <= 0)
                {
                    ckeCTPTradeDS.Checked = false;
                    ckeCTPTradeDS.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCTPTradeDS.Checked = false;
                ckeCTPTradeDS.Properties.Appearance.ForeColor = Color.Gold;
            }
            if (ZSCnt > 0)
            {
                if (ZSCnt == ZSSelCnt)
                {
                    ckeCTPTradeZS.Checked = true;
                    ckeCTPTradeZS.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (ZSSelCnt > 0)
                {
                    ckeCTPTradeZS.Checked = true;
                    ckeCTPTradeZS.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (ZSSelCnt <= 0)
                {
                    ckeCTPTradeZS.Checked = false;
                    ckeCTPTradeZS.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCTPTradeZS.Checked = false;
                ckeCTPTradeZS.Properties.Appearance.ForeColor = Color.Gold;
            }
            if (ZJCnt > 0)
            {
                if (ZJCnt == ZJSelCnt)
                {
                    ckeCTPTradeZJ.Checked = true;
                    ckeCTPTradeZJ.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (ZJSelCnt > 0)
                {
                    ckeCTPTradeZJ.Checked = true;
                    ckeCTPTradeZJ.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (ZJSelCnt <= 0)
                {
                    ckeCTPTradeZJ.Checked = false;
                    ckeCTPTradeZJ.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCTPTradeZJ.Checked = false;
                ckeCTPTradeZJ.Properties.Appearance.ForeColor = Color.Gold;
            }


            if (SQCnt > 0)
            {
                if (SQCnt == SQSelCnt)
                {
                    ckeCTPTradeSQ.Checked = true;
                    ckeCTPTradeSQ.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (SQSelCnt > 0)
                {
                    ckeCTPTradeSQ.Checked = true;
                    ckeCTPTradeSQ.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (SQSelCnt <= 0)
                {
                    ckeCTPTradeSQ.Checked = false;
                    ckeCTPTradeSQ.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCTPTradeSQ.Checked = false;
                ckeCTPTradeSQ.Properties.Appearance.ForeColor = Color.Gold;
            }

            if (SQNYCnt > 0)
            {
                if (SQNYCnt == SQNYSelCnt)
                {
                    ckeCTPTradeSQNY.Checked = true;
                    ckeCTPTradeSQNY.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (SQNYSelCnt > 0)
                {
                    ckeCTPTradeSQNY.Checked = true;
                    ckeCTPTradeSQNY.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (SQNYSelCnt <= 0)
                {
                    ckeCTPTradeSQNY.Checked = false;
                    ckeCTPTradeSQNY.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCTPTradeSQNY.Checked = false;
                ckeCTPTradeSQNY.Properties.Appearance.ForeColor = Color.Gold;
            }
            if (GQCnt > 0)
            {
                if (GQCnt == GQSelCnt)
                {
                    ckeCTPTradeGQ.Checked = true;
                    ckeCTPTradeGQ.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (GQSelCnt > 0)
                {
                    ckeCTPTradeGQ.Checked = true;
                    ckeCTPTradeGQ.Properties.Appearance.ForeColor = Color.Gray;
                }
                else if (GQSelCnt <= 0)
                {
                    ckeCTPTradeGQ.Checked = false;
                    ckeCTPTradeGQ.Properties.Appearance.ForeColor = Color.Gold;
                }
            }
            else
            {
                ckeCTPTradeGQ.Checked = false;
                ckeCTPTradeGQ.Properties.Appearance.ForeColor = Color.Gold;
            }

            // Handlers are attached again only after every Checked value is written. Any early
            // exit added above this point must also reattach them, or the checkboxes stop reacting
            // to clicks.
            ckeCTPTradeBuyOpen.CheckedChanged += CkeCTPTradeBuyOpen_CheckedChanged;
            ckeCTPTradeBuyClose.CheckedChanged += CkeCTPTradeBuyClose_CheckedChanged;
            ckeCTPTradeSellOpen.CheckedChanged += CkeCTPTradeSellOpen_CheckedChanged;
            ckeCTPTradeSellClose.CheckedChanged += CkeCTPTradeSellClose_CheckedChanged;
            ckeCTPTradeSQ.CheckedChanged += CkeCTPTradeSQ_CheckedChanged;
            ckeCTPTradeSQNY.CheckedChanged += CkeCTPTradeSQNY_CheckedChanged;
            ckeCTPTradeGQ.CheckedChanged += CkeCTPTradeGQ_CheckedChanged;
            ckeCTPTradeZS.CheckedChanged += CkeCTPTradeZS_CheckedChanged;
            ckeCTPTradeDS.CheckedChanged += CkeCTPTradeDS_CheckedChanged;
            ckeCTPTradeZJ.CheckedChanged += CkeCTPTradeZJ_CheckedChanged;
            ckeCTPTradeTJ.CheckedChanged += CkeCTPTradeTJ_CheckedChanged;
            ckeCTPTradeTB.CheckedChanged += CkeCTPTradeTB_CheckedChanged;
        }

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose and not from a
        /// finalizer, then lets the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
