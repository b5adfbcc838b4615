/*
 * Handles the order-placing half of a basket algorithmic-order form. It sizes TWAP-style per-slice
 * volumes from a security's lot rules and remaining rounds, validates and confirms the checked
 * grid rows, then submits them on a background thread. Submission first saves one basket-level
 * record from the first row, then sends each order under a shared command ID, and finally closes
 * the form on the UI thread. A second path loads a basket file, turns its rows into
 * S05CombOrderData, stores them in mGBasket_ComSrc and binds them to gBasketItemDataBindingSource.
 * Parameter-edit handlers pass an algorithm tag to DoChangeStandComberOrderData.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using System.Globalization;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.IO;
using System.Threading.Tasks;

namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>
    {
        ///// <summary>
        ///// 重算默认数量
        ///// </summary>
        public void CalcTWAPAddMinAndMaxVol(S05CombOrderData orderData, out int minVol, out int maxVol, bool isViewTime = false)
        {
            // These fallbacks (min 100, max 200) are what the caller gets when FindSecurity
            // returns null for the "code.exchange" key.
            var minVal = 100;
            minVol = minVal;
            maxVol = 2 * minVal;
            var sec = PresenterHelper.FindSecurity(orderData.szSecurityID + "." + orderData.ExchangeID);
            if (sec != null)
            {
                // The minimum now comes from the security's own minimum trade size, and the
                // default max stays at twice that.
                minVal = PresenterHelper.CalcMinOrderVolumeForMinTrade(sec);
                minVol = minVal;
                maxVol = 2 * minVal;
                DateTime dtStart = DateTime.Now;
                DateTime dtEnd = DateTime.Now;
                IFormatProvider culture = new CultureInfo("zh-CN", true);
                // The time window comes from one of three sources. With isViewTime it uses the
                // DateTime fields. Otherwise it uses the temporary dates when the start string is
                // empty, or else the "HH:mm:ss" strings.
                if (isViewTime)
                {
                    dtStart = orderData.szStartTime_D;
                    dtEnd = orderData.szEndTime_D;
                }
                else
                {
                    if (String.IsNullOrEmpty(orderData.szStartTime))
                    {
                        dtStart = orderData.szStartDateTemp;
                        dtEnd = orderData.szEndDateTmep;
                    }
                    else
                    {
                        // "09:30:00" becomes "093000" and is parsed with HHmmss. The format has no
                        // date part, so the result carries today's date.
                        var start = orderData.szStartTime.Replace(":", "");
                        var end = orderData.szEndTime.Replace(":", "");
                        dtStart = DateTime.ParseExact(start, "HHmmss", culture);
                        dtEnd = DateTime.ParseExact(end, "HHmmss", culture);
                    }
                }

                //计算剩余轮次
                var round = PresenterHelper.CalculateLeftRounds(sec, dtStart, dtEnd, orderData.iInterTime);
                var totalVolume = orderData.iTarget; //剩余未交易量
                // Guards the division below, so zero rounds or no remaining volume leaves the
                // lot-based defaults in place, apart from the clamp at the end.
                if (totalVolume > 0 && round > 0)
                {
                    // Takes 1.5 times the per-round share, truncated to a multiple of the minimum
                    // limit-buy volume. Example: target 10000 over 20 rounds with a minimum of 100
                    // gives 500 * 1.5 = 750, then 7 * 100 = 700.
                    var maxCalc = (Int32)((totalVolume / round * 1.5) / sec.MinLimitOrderBuyVolume) * (Int32)sec.MinLimitOrderBuyVolume;
                    if (maxCalc < sec.MinLimitOrderBuyVolume)
                    {
                        maxCalc = sec.MinLimitOrderBuyVolume;
                    }
                    maxVol = Math.Max(maxVol, maxCalc);
                    // Min is half of max, truncated to the buy unit. Continuing the example with a
                    // buy unit of 100, 700 * 0.5 = 350 becomes 300. Min is then the larger of 300
                    // and the lot-based minimum.
                    var dd = (Int32)(maxVol * 0.5 / sec.OrderBuyUnit) * (Int32)sec.OrderBuyUnit;
                    if (dd < sec.MinLimitOrderBuyVolume)
                    {
                        dd = sec.MinLimitOrderBuyVolume;
                    }
                    minVol = Math.Max(minVol, dd);
                }
                // Neither bound may exceed the remaining target. A target of 0 or less therefore
                // pulls both down to that value.
                if (minVol > totalVolume)
                {
                    minVol = totalVolume;
                }
                if (maxVol > totalVolume)
                {
                    maxVol = totalVolume;
                }
            }
        }

        ///// <summary>
        ///// 重算默认数量 Impact
        ///// </summary>
        public void CalcTWAPAddMinAndMaxVolImpact(S05CombOrderData orderData, out int minVol, out int maxVol, bool isViewTime = false)
        {
            // Unlike the sibling method, the 100/200 defaults are never replaced by the security's
            // minimum trade size. They survive unless a round split is computed below.
            var minVal = 100;
            minVol = minVal;
            maxVol = 2 * minVal;
            var sec = PresenterHelper.FindSecurity(orderData.szSecurityID + "." + orderData.ExchangeID);
            if (sec != null)
            {
                DateTime dtStart = DateTime.Now;
                DateTime dtEnd = DateTime.Now;
                IFormatProvider culture = new CultureInfo("zh-CN", true);
                if (isViewTime)
                {
                    dtStart = orderData.szStartTime_D;
                    dtEnd = orderData.szEndTime_D;
                }
                else
                {
                    if (String.IsNullOrEmpty(orderData.szStartTime))
                    {
                        dtStart = orderData.szStartDateTemp;
                        dtEnd = orderData.szEndDateTmep;
                    }
                    else
                    {
                        var start = orderData.szStartTime.Replace(":", "");
                        var end = orderData.szEndTime.Replace(":", "");
                        dtStart = DateTime.ParseExact(start, "HHmmss", culture);
                        dtEnd = DateTime.ParseExact(end, "HHmmss", culture);
                    }
                }

                //计算剩余轮次
                var round = PresenterHelper.CalculateLeftRounds(sec, dtStart, dtEnd, orderData.iInterTime);
                var totalVolume = orderData.iTarget; //剩余未交易量
                if (totalVolume > 0 && round > 0)
                {
                    // Per-round share rounded up to a whole buy unit. Example: 10000 over 30
                    // rounds with a unit of 100 gives 333, truncated to 300. The remainder 33 is
                    // above zero, so one more unit is added, giving 400.
                    minVol = (int)((int)totalVolume / (int)round / sec.OrderBuyUnit) * (int)sec.OrderBuyUnit;
                    var nRemain = totalVolume / round % sec.OrderBuyUnit;
                    if (nRemain > 0)
                    {
                        minVol += (int)sec.OrderBuyUnit;
                    }
                    // Raises the slice to the exchange's minimum limit-buy volume when the rounded
                    // share is smaller.
                    if (minVol < sec.MinLimitOrderBuyVolume)
                    {
                        minVol = (int)sec.MinLimitOrderBuyVolume;
                    }
                    // If min slices across all rounds still fall short of the target, the computed
                    // slice becomes the max and the min drops to the exchange minimum. Otherwise
                    // max is twice min, so 400 * 30 = 12000 ≥ 10000 gives a max of 800.
                    if (minVol * round < totalVolume)
                    {
                        maxVol = minVol;
                        minVol = sec.MinLimitOrderBuyVolume;
                    }
                    else
                    {
                        maxVol = 2 * minVol;
                    }
                }
                if (minVol > totalVolume)
                {
                    minVol = totalVolume;
                }
                if (maxVol > totalVolume)
                {
                    maxVol = totalVolume;
                }
            }
        }

        /// <summary>
        /// Direction changes pass an empty algorithm tag. The other handlers pass "POV", "TWAP" or
        /// "VWAP" so DoChangeStandComberOrderData can tell which parameter panel changed.
        /// </summary>
        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("");
        }
        private void cmbTPOVDepth_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("POV");
        }

        private void spinTPOVRatio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("POV");
        }

        private void spinTPOVFreq_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("POV");
        }

        private void timeTWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP");
        }

        private void timeTWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP");
        }

        private void spinTWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP");
        }

        private void PlaceTPOVOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        /// <summary>
        /// Collects checked rows, validates each, and runs the confirmation dialogs in a fixed
        /// order: volume warnings, frequent-cancel warning, then buy risk warning. It hands the
        /// list to OprtComborder on a background thread only if every dialog is accepted.
        /// </summary>
        void Order(object sender)
        {
            var investorId = "";
            // With multiple investors allowed, the odd-lot check below receives an empty investor
            // ID instead of the logged-in one.
            if (!continsMoreInverst)
            {
                investorId = Jallazo.Common.Global.LoginedStockInvestorID;
            }
            var lastDataList = new List<S05CombOrderData>();
            // Loops over view rows and maps each to its data-source index, because sorting or
            // filtering in the grid changes the row order.
            for (int nTemp = 0; nTemp < gridViewGBasketItem.RowCount; nTemp++)
            {
                // Any exception while preparing a row drops only that row from the submission,
                // with no message.
                try
                {
                    int nRow = gridViewGBasketItem.GetDataSourceRowIndex(nTemp);
                    S05CombOrderData s05Data = gBasketItemDataBindingSource[nRow] as S05CombOrderData;
                    if (!s05Data.bSelected) continue;
                    s05Data.VIPType = 'S';

                    // Non-POV rows get their DateTime fields rendered as "HH:mm:ss" strings.
                    // CheckIsRight parses those strings, and OprtComborder sends them.
                    if (s05Data.SuanFaMing != "POV")
                    {
                        s05Data.szStartTime = s05Data.szStartTime_D.ToString("HH:mm:ss");
                        s05Data.szEndTime = s05Data.szEndTime_D.ToString("HH:mm:ss");
                    }
                    // The shareholder shown in the grid is held in ShareHolderTmep. It is copied
                    // into ShareHolderID only at submit time.
                    s05Data.ShareHolderID = s05Data.ShareHolderTmep;
                    // POV rows always go out with fixed price, priority and order-type codes,
                    // whatever the grid held.
                    if (s05Data.SuanFaMing == "POV")
                    {
                        s05Data.PriceType = 'a';
                        s05Data.Priority = 'a';
                        s05Data.OrderType = 'c';
                        s05Data.iErrorNumber = 0;
                    }
                    if (s05Data.SuanFaMing == "Iceberg")
                    {
                        s05Data.iErrorNumber = 0;

                        // When the minimum-volume group is captioned as a fixed quantity, max is
                        // forced equal to min so each slice has one size.
                        if (gr_SingleMinVol.Caption.Contains("固定数量"))
                        {
                            s05Data.iMaxVolume = s05Data.iMinVolume;
                        }
                    }

                    // The first row that fails validation aborts the whole submission, so no order
                    // at all is sent.
                    var szErr = CheckIsRight(s05Data);
                    if (!String.IsNullOrEmpty(szErr))
                    {
                        MessageBox.Show(szErr, "错误提示");
                        return;
                    }

                    lastDataList.Add(s05Data);
                }
                catch
                {
                }
            }

            // Nothing is sent and no dialog appears when no checked row survives the loop.
            if (lastDataList.Count > 0)
            {
                var sbBuyWrn = new StringBuilder();
                foreach (var one in lastDataList)
                {
                    string szWarnMsg;
                    // Odd-lot sell warnings from every row are gathered into one message rather
                    // than shown one at a time.
                    if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(investorId, one.szSecurityID, one.iExchangeID,
                         one.iTarget, one.iDirection, out szWarnMsg, one.ShareHolderTmep))
                    {
                        sbBuyWrn.AppendLine(szWarnMsg);
                    }

                    //检测算法合理性
                    var sec = PresenterHelper.FindSecurity(one.szSecurityID + "." + one.ExchangeID);
                    // For TWAP+ rows it warns when even maximum-size slices cannot reach the
                    // target. Example: 10 rounds with max 500 covers 5000, which is less than a
                    // target of 6000, so it warns.
                    if (sec != null && one.SuanFaMing.Equals("TWAP+"))
                    {
                        var left = PresenterHelper.CalculateLeftRounds(sec, one.szStartTime_D, one.szEndTime_D, one.iInterTime);
                        if (left > 0)
                        {
                            if (left * one.iMaxVolume < one.iTarget)
                            {
                                sbBuyWrn.AppendLine(one.szSecurityID + "最小和最大数量分布可能导致在时间片内无法完成对应的数量");
                            }
                        }
                    }
                }
                // All gathered warnings are shown in one Yes/No dialog, and answering No cancels
                // the whole batch.
                if (sbBuyWrn.Length > 0)
                {
                    sbBuyWrn.AppendLine("以上数量有误，是否要继续？");
                    if (MessageBox.Show(sbBuyWrn.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                bool ndWrn = false;
                // The return only leaves the lambda for the current item. ForEach goes on, and
                // ndWrn stays true once any buy row's market has NeedWarnRisk set.
                lastDataList.ForEach(x =>
                {
                    if (x.iDirection == (Int32)SuanfaTraderDirection.Buy)
                    {
                        var m1 = PresenterHelper.FindCacheMarket(x.szSecurityID, x.ExchangeID);
                        if (m1 != null && m1.NeedWarnRisk)
                        {
                            ndWrn = true;
                            return;
                        }
                    }
                });

                // Counts rows flagged for likely frequent cancellation. Only the first flagged
                // security is named, together with the total count.
                var cntFrequentCancle = 0;
                var secNames = "";
                foreach (var one in lastDataList)
                {
                    if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(one))
                    {
                        if (string.IsNullOrEmpty(secNames))
                        {
                            secNames = one.szSecurityID + "." + one.SecurityName;
                        }
                        cntFrequentCancle++;
                    }
                }
                if (cntFrequentCancle > 0)
                {
                    if (MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", secNames, cntFrequentCancle), "交易提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                if (ndWrn)
                {
                    var sbMakeWrn = new StringBuilder();
                    sbMakeWrn.AppendLine("特殊风险：列表中含有REITs基金近20日涨跌幅超20%或当日涨跌幅超5%的股票，注意风险；");
                    sbMakeWrn.AppendLine("是否继续该委托？");
                    if (MessageBox.Show(sbMakeWrn.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Sending runs on a background thread so the UI stays responsive during the send
                // loop. Being a background thread, it does not keep the process alive on exit.
                var t = new System.Threading.Thread(() => OprtComborder(lastDataList)) { IsBackground = true };
                t.Start();
            }
        }


        /// <summary>
        /// Requires a non-empty list, since it reads orderList[0]. Order only calls it when at
        /// least one row passed. The first row decides the basket-level record saved once under a
        /// fresh command ID, and every order then reuses that ID.
        /// </summary>
        public void OprtComborder(List<S05CombOrderData> orderList)
        {
            var iCommand = TimeToIDUtility.NextTimeID();
            var iSub = orderList[0];
            var szName = iSub.SuanFaMing;
            // TradeMethodType is looked up by description, and the Iceberg algorithm is described
            // as "ICE".
            if (szName.Equals("Iceberg"))
            {
                szName = "ICE";
            }
            var set = BTRStrategySetting.GetMyBTRStageSetingFromS05Comber(iSub);
            var t = szName.GetValueByDescription<TradeMethodType>();
            presenter.SaveData(iCommand, iSub.szBasket, (SuanfaPriceType)iSub.PriceType,
                (ApiToraDirectionType)iSub.iDirection, t, set, iSub.InvestorID, MtpNodeManger.Dft.CurSTKNode.nodeId);

            foreach (S05CombOrderData order in orderList)
            {
                // POV rows carry no date window. Others send their sample dates as yyyyMMdd
                // strings built from the temporary DateTime fields.
                if (order.SuanFaMing != "POV")
                {
                    order.szStartDate = order.szStartDateTemp.ToString("yyyyMMdd");
                    order.szEndDate = order.szEndDateTmep.ToString("yyyyMMdd");
                }
                GenTWAPparameter(order);
                order.iCommand = iCommand;
                // Each order is stamped with the shared command ID and status '1' before it is
                // handed to the presenter as a trade.
                order.iStatus = '1';
                presenter.OprtCombOrder(order, SKOperationType.Trade, false);

                System.Threading.Thread.Sleep(1);
            }

            // This runs on a worker thread, so closing is marshalled through BeginInvoke. The
            // handle check skips it when the form has no window handle, where BeginInvoke would
            // throw.
            if (this.IsHandleCreated)
            {
                base.BeginInvoke(new EventHandler((e, w) =>
                {
                    base.Close();
                }));
            }
        }

        /// <summary>
        /// Fills only fields still at zero, so values set earlier, such as POV codes from Order,
        /// are kept. TWAP defaults to order type 'a' and VWAP to 'b'. Other algorithms are left
        /// untouched.
        /// </summary>
        private void GenTWAPparameter(S05CombOrderData comOrder)
        {
            //TWAP
            if (comOrder.SuanFaMing == "TWAP" || comOrder.SuanFaMing == "VWAP")
            {
                if (comOrder.PriceType == 0)
                {
                    comOrder.PriceType = 'a';
                }
                if (comOrder.Priority == 0)
                {
                    comOrder.Priority = 'a';
                }
                if (comOrder.VIPType == 0)
                {
                    comOrder.VIPType = 'S';
                }
                if (comOrder.OrderType == 0 && comOrder.SuanFaMing == "TWAP")
                {
                    comOrder.OrderType = 'a';
                }
                if (comOrder.OrderType == 0 && comOrder.SuanFaMing == "VWAP")
                {
                    comOrder.OrderType = 'b';
                }
            }
        }
        //最小交易单位相关
        private void AppendOrderUnit(S05CombOrderData comOrder)
        {
            // Copies the market-order minimum volumes and trading units for the row's security and
            // exchange from the odd-lot presenter onto the row.
            Int32 minMarketSell, minmarketBuy, tradeUnitBuy, tradeUnitSell;
            OrderOddLotCheckPresenter.Instance.GetOrderUnit(comOrder.szSecurityID, comOrder.iExchangeID, out minMarketSell,
                out minmarketBuy, out tradeUnitBuy, out tradeUnitSell);
            comOrder.MinMarketOrderBuyVolume = minmarketBuy;
            comOrder.MinMarketOrderSellVolume = minMarketSell;
            comOrder.MarketBuyTradingUnit = tradeUnitBuy;
            comOrder.MarketSellTradingUnit = tradeUnitSell;
        }
        /// <summary>
        /// Returns an empty string when the row is valid. Otherwise it returns a message naming the
        /// security and algorithm. Checks stop at the first failure.
        /// </summary>
        private string CheckIsRight(S05CombOrderData s05Data)
        {
            var error = "";
            //TWAP
            if (s05Data.SuanFaMing == "TWAP" || s05Data.SuanFaMing == "Iceberg")
            {
                var dt = DateTime.Now;
                // DateTime.Parse on "HH:mm:ss" yields today's date, so these comparisons are
                // time-of-day only. An equal start and end passes.
                var timeStart = DateTime.Parse(s05Data.szStartTime);
                var timeEnd = DateTime.Parse(s05Data.szEndTime);
                if (timeStart > timeEnd)
                {

                    error = s05Data.szSecurityID + ":" + s05Data.SuanFaMing + "算法参数有误:结束时间应大于开始时间";
                    return error;
                }
            }

            //TWAP+
            if (s05Data.SuanFaMing == "TWAPOV")
            {
                var dt = DateTime.Now;
                var timeStart = DateTime.Parse(s05Data.szStartTime);
                var timeEnd = DateTime.Parse(s05Data.szEndTime);
                // TWAPOV also requires both times to lie after the current moment, so a window
                // that has already begun is rejected.
                if (timeStart < dt)
                {
                    error = s05Data.szSecurityID + ":TWAPOV算法参数有误:开始时间应大于当前时间";
                    return error;
                }
                if (timeEnd < dt)
                {
                    error = s05Data.szSecurityID + ":TWAPOV算法参数有误:结束时间应大于当前时间";
                    return error;
                }
                if (timeStart > timeEnd)
                {
                    error = s05Data.szSecurityID + ":TWAPOV算法参数有误:结束时间应大于开始时间";
                    return error;
                }
            }

            if (s05Data.SuanFaMing == "VWAP")
            {
                // VWAP compares only the calendar dates of its sample range. Same-day start and
                // end are allowed.
                if (s05Data.szStartDateTemp.Date > s05Data.szEndDateTmep.Date)
                {
                    error = s05Data.szSecurityID + ":VWAP算法参数有误:样本开始日期需早于样本结束日期";
                }
            }
            return error;
        }

        private void PlaceTWAPOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        private void btn_Import_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The worker task immediately posts UserMarketLoad's body back to the UI thread,
                // so the file load and dialogs all run on the UI thread.
                Task.Run(() => { UserMarketLoad(); });
            }
        }

        void UserMarketLoad()
        {
            base.BeginInvoke(new EventHandler((e, w) =>
            {
                List<ErrorLoadFileLog> errorLogs;
                string fileName = openFileDialog1.FileName;
                string ssafeName = openFileDialog1.SafeFileName;
                string msg;

                var gdata = UserGMarketManage.DefaultGMarket.LoadStandFileData(fileName, ssafeName, out msg, out errorLogs, false, this.continsMoreInverst);

                // A null result with a message means the file could not be read at all. The reason
                // is shown and nothing is imported.
                if (gdata == null && !string.IsNullOrEmpty(msg))
                {
                    System.Windows.Forms.MessageBox.Show("读取格式有误：" + msg);
                    return;
                }
                // Rows that failed to load are listed with the loaded and failed counts, and the
                // import continues only on Yes. This code already runs on the UI thread, so Invoke
                // runs the dialog directly.
                if (errorLogs.Count > 0)
                {

                    System.Windows.Forms.DialogResult ret = System.Windows.Forms.DialogResult.Yes;
                    this.Invoke((Action)(() =>
                    {
                        ret = new ErrorLoadFileLogForm(errorLogs, gdata.GList.Count, errorLogs.Count).ShowDialog();
                    }));

                    if (ret != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    this.Invoke(new System.Action(() =>
                    {
                        System.Windows.Forms.MessageBox.Show($"{System.IO.Path.GetFileName(fileName)}已全部装载{gdata.GList.Count}条");
                    }));
                }

                // Works on a clone of the loaded list, then names the basket after the file name
                // without its extension.
                var imList = UserGMarketManage.CloneList(gdata);
                ChangeGUserBasketToStand(Path.GetFileNameWithoutExtension(fileName), imList);
                UpdateConfigEnableBySelcetBasket(true);

            }));
        }

        /// <summary>
        /// Builds grid rows from imported user data, filling defaults and account fields. It stores
        /// them under a basket name shortened to fit 23 bytes, and binds them as the current
        /// basket.
        /// </summary>
        private void ChangeGUserBasketToStand(string name, List<UserGMarketData> userList)
        {
            var time = System.DateTime.Now.ToString("HHmmss");
            var basketName = name;
            // Characters above 127 count as two bytes. Example: 15 such characters make 30; the
            // loop stops at the 12th (24 ≥ 23) and keeps 11 characters, 22 bytes. An all-ASCII
            // name keeps 22 characters.
            if (Encoding.Default.GetBytes(basketName.ToCharArray()).Length > 23)
            {
                int len = 0;
                int index = 0;
                var tmp = basketName;
                for (int i = 0; i < tmp.Length; i++)
                {
                    if (tmp[i] > 127)
                        len += 2;
                    else
                        len++;
                    if (len >= 23)
                        break;
                    index++;
                }
                basketName = basketName.Substring(0, index);
            }

            SelBasket = basketName;

            var list = new List<S05CombOrderData>();
            for (int i = 0; i < userList.Count; i++)
            {
                var userData = userList[i];
                S05CombOrderData data = new S05CombOrderData();
                data.szSecurityID = userData.SecurityId;
                data.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", userData.ExchangeId);
                data.iAvabVolume = userData.Postion;
                data.iInputVolume = userData.GVolume;
                data.iTarget = userData.GVolume;
                // Only the exact buy text maps to Buy. Any other direction value becomes Sell.
                data.iDirection = userData.Direction == "买入" ? (char)SuanfaTraderDirection.Buy : (char)SuanfaTraderDirection.Sell;
                data.SuanFaMing = userData.SuanFa;
                // The HHmmss suffix from the import moment makes each import's basket ID distinct,
                // e.g. "MyBasket_093015", while the map key uses only the shortened name.
                data.szBasket = basketName + "_" + time;
                // Defaults are interval 30, depth 3 and ratio 1.0. Error number -1 marks the row
                // apart from the 0 that Order sets for POV and Iceberg.
                data.iInterTime = 30;
                data.iDepth = 3;
                data.dRatio = 1.0;
                data.iErrorNumber = -1;

                data.InvestorID = userData.InverstroId;
                data.ShareHolderID = userData.ShareHolderId;
                data.ShareHolderTmep = userData.ShareHolderId;

                DateTime dtStart, dtEnd;
                PresenterHelper.CalcStartAndEndTime(out dtStart, out dtEnd);
                data.szStartTime_D = dtStart;
                data.szEndTime_D = dtEnd;

                // Reapplies the algorithm defaults, which here match the values already set above.
                SetS05DataBySunfa(data);

                // An empty investor is replaced by the first stock investor of the logged-in
                // accounts.
                if (string.IsNullOrEmpty(data.InvestorID))
                {
                    data.InvestorID = Common.LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true)[0];
                }
                // A missing shareholder is resolved only into ShareHolderTmep. Order copies that
                // into ShareHolderID when the row is submitted.
                if (string.IsNullOrEmpty(data.ShareHolderID))
                {
                    data.ShareHolderTmep = Common.LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, data.InvestorID, (ToraExchangeType)data.iExchangeID);
                }

                GenTWAPparameter(data);

                list.Add(data);
            }
            // Importing a file whose shortened name matches an existing basket replaces that
            // basket's rows.
            if (!mGBasket_ComSrc.ContainsKey(basketName))
            {
                mGBasket_ComSrc.Add(basketName, list);
            }
            else
            {
                mGBasket_ComSrc[basketName] = list;
            }
            // Rebinds the grid to the new rows, clears checkEdit35 and switches the algorithm tab
            // panel to page 1.
            this.gBasketItemDataBindingSource.DataSource = list;
            gBasketItemDataBindingSource.ResetBindings(false);
            this.checkEdit35.Checked = false;
            this.sfTabPanel.SelectedPageIndex = 1;
        }

        /// <summary>
        /// Sets the target from the position mode. Mode 0 uses the absolute input. Mode 1 uses
        /// |input − available| when input is positive, e.g. 1000 − 300 = 700 or |200 − 500| = 300,
        /// and otherwise the whole available volume. Any other mode leaves the target unchanged.
        /// </summary>
        private void calcAutoDirByVolume(S05CombOrderData data)
        {
            switch (this.rgPositionType.SelectedIndex)
            {
                case 0:
                    data.iTarget = Math.Abs(data.iInputVolume);
                    break;
                case 1:// 剩余股票
                    if (data.iInputVolume > 0)
                    {
                        data.iTarget = data.iInputVolume - data.iAvabVolume;
                        data.iTarget = Math.Abs(data.iTarget);
                    }
                    else
                    {
                        data.iTarget = data.iAvabVolume;
                    }
                    break;
            }
        }

        #region

        /// <summary>
        /// Only POV gets depth and ratio defaults, and every algorithm gets a 30 interval.
        /// </summary>
        private void SetS05DataBySunfa(S05CombOrderData comData)
        {
            if (comData.SuanFaMing == "POV")
            {
                comData.iDepth = 3;
                comData.dRatio = 1.0;
            }
            comData.iInterTime = 30;
        }

        private void rg_Sel_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Registers a one-shot handler before sending the import request, so a reply raised during
        /// SendMessage is still seen. The handler reloads baskets only when the reply's guid
        /// matches the one sent. It unsubscribes on the first import notification whether or not
        /// the guid matched.
        /// </summary>
        private void btn_manageBasket_Click(object sender, EventArgs e)
        {
            var guid = Guid.Empty;
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = new HandleCrossDllMessage(
                (CrossDllMessage rstMsg) =>
                {
                    if (rstMsg.mMessageType == CrossDllMessageType.MTP_NotifyImportGBasket)
                    {
                        var msg = rstMsg as NtfyImportGBasketMsg;
                        if (msg.guid == guid)
                        {
                            presenter.LoadGBasketData();
                        }
                        CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                    }
                }
            );
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var srspMsg = new NtfyImportGBasketMsg(CrossDllMessageType.MTP_ImportGBasket, guid);
            CrossDllMessageHandler.Instance.SendMessage(srspMsg);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Same request and one-shot handler as the basket-management button, sent only after the
        /// user confirms with OK.
        /// </summary>
        private void btn_ManageSport_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "本地篮子管理", System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            var guid = Guid.Empty;
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = new HandleCrossDllMessage(
                (CrossDllMessage rstMsg) =>
                {
                    if (rstMsg.mMessageType == CrossDllMessageType.MTP_NotifyImportGBasket)
                    {
                        var msg = rstMsg as NtfyImportGBasketMsg;
                        if (msg.guid == guid)
                        {
                            presenter.LoadGBasketData();
                        }
                        CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                    }
                }
            );
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var srspMsg = new NtfyImportGBasketMsg(CrossDllMessageType.MTP_ImportGBasket, guid);
            CrossDllMessageHandler.Instance.SendMessage(srspMsg);
        }



        private void PlaceTWAPOVOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        private void timeTWAPOVStart_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void timeTWAPOVEnd_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbTWAPOVDepth_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void spinTWAPOVRatio_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void spinTWAPOVFreq_EditValueChanged(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Uses the first selected grid row. On an investor change it sets that row's shareholder
        /// to the first one found for the typed investor and the row's exchange, and leaves it
        /// unchanged when none is found.
        /// </summary>
        private void Ric_InverstorId_SelectedValueChanged(object sender, EventArgs e)
        {
            var ric_combo = sender as ComboBoxEdit;

            var rowIndex = this.gridViewGBasketItem.GetSelectedRows()[0];
            var excelData = this.gridViewGBasketItem.GetRow(rowIndex) as S05CombOrderData;
            var holders = Common.LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, ric_combo.Text, excelData.iExchangeID);
            if (holders != null && holders.Count > 0)
            {
                excelData.ShareHolderTmep = holders[0];
            }
        }

        private void PlaceVWAPOrderBtn_Click(object sender, EventArgs e)
        {

            Order(sender);
        }

        private void PlaceTWAPCancleBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same one-shot import request as the other basket buttons, triggered from the VWAP panel.
        /// </summary>
        private void btn_BasketSportVWAP_Click(object sender, EventArgs e)
        {
            var guid = Guid.Empty;
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = new HandleCrossDllMessage(
                (CrossDllMessage rstMsg) =>
                {
                    if (rstMsg.mMessageType == CrossDllMessageType.MTP_NotifyImportGBasket)
                    {
                        var msg = rstMsg as NtfyImportGBasketMsg;
                        if (msg.guid == guid)
                        {
                            presenter.LoadGBasketData();
                        }
                        CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                    }
                }
            );
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var srspMsg = new NtfyImportGBasketMsg(CrossDllMessageType.MTP_ImportGBasket, guid);
            CrossDllMessageHandler.Instance.SendMessage(srspMsg);

        }

        private void timeVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP");
        }

        private void timeVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP");
        }

        private void spinVWAPFreq_Click(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP");
        }

        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            // An emptied date editor is reset to now, and the method returns without
            // recalculating.
            if (String.IsNullOrEmpty(this.dateVWAPStart.Text))
            {
                this.dateVWAPStart.EditValue = DateTime.Now;
                return;
            }
            // Keeps the sample start within the last 30 days and not in the future. Example:
            // picking 45 days ago snaps to exactly 30 days before now.
            var ss = DateTime.Now.AddDays(-30);
            if (this.dateVWAPStart.DateTime < ss)
            {
                this.dateVWAPStart.DateTime = ss;
            }
            if (this.dateVWAPStart.DateTime.Date > DateTime.Now.Date)
            {
                this.dateVWAPStart.DateTime = DateTime.Now;
            }
            DoChangeStandComberOrderData("VWAP");
        }

        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.dateVWAPEnd.Text))
            {
                this.dateVWAPEnd.EditValue = DateTime.Now;
                return;
            }

            // Unlike the start date, an end date older than 30 days resets to today rather than to
            // the boundary. An end date in the future or before the start also resets to today.
            var ss = DateTime.Now.AddDays(-30);
            if (this.dateVWAPEnd.DateTime < ss)
            {
                this.dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (this.dateVWAPEnd.DateTime.Date > DateTime.Now.Date)
            {
                this.dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (this.dateVWAPEnd.DateTime.Date < this.dateVWAPStart.DateTime.Date)
            {
                this.dateVWAPEnd.DateTime = DateTime.Now;
            }

            DoChangeStandComberOrderData("VWAP");
        }

        private void PlaceTWAPOVCancleBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void repositoryItemComboBox1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

    }
}
