/*
 * Builds and submits algorithmic order requests from the editors of this combination-order
 * settings control, and keeps those editors consistent with each other. A basket submission checks
 * the dates and the basket, then turns each basket item into an order that shares one command ID
 * and gets its own sequence suffix. Single-security submissions check the security, volume,
 * direction and account and build one order; in edit mode they update the held order's parameters
 * instead. Every submission goes through the presenter's OprtCombOrder, and several paths then
 * raise CloseEvent. Editor handlers clamp sample dates to the last thirty days, copy TWAP settings
 * onto every managed row and show or hide the price-limit fields by price type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

using Jallazo.Common.structs;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.CrossDllMessage;
using Google.Protobuf.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl
        , IS05EditView<S05Presenter>
        , IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
        , IViewDisposeGuiDataSource
    {
        #region TPOV

        /// <summary>
        /// Submits every item of the basket named by TgtBasketName as a separate VWAP order. The
        /// date check runs first, then the basket check, then the investor and price-limit checks.
        /// Any failure shows an error and returns before anything is sent. The form closes only
        /// after all checks pass.
        /// </summary>
        private void VWAPBasketOrder()
        {
            // CheckTime may move the end-date editor back to today before this method reads it.
            if (!CheckTime())
            {
                return;
            }
            char pDirection;
            // pDirection comes from the direction radio group: '0' for the first option and '1'
            // for any other. It applies to every item in the basket.
            if (CheckBasketValidation(out pDirection))
            {
                // Removing the colons turns the time text into a compact string, e.g. "09:30:00"
                // becomes "093000".
                string startTime = this.timeVWAPStart.Text.Replace(":", "");
                string endTime = this.timeVWAPEnd.Text.Replace(":", "");
                DateTime startTM = this.timeVWAPStart.Time;
                DateTime endTM = this.timeVWAPEnd.Time;
                int timeDelay = (int)spVwapDelay.Value;//仓位偏移
                int timeDelayBatch = (int)spVwapDelayBatch.Value;//批次延迟
                int time = (int)spVwapEndTimeDelay.Value;//结束时间强下延迟
                int orderFreq = (int)spinVWAPFreq.Value;
                // The casts assume both date editors hold a DateTime; CheckTime and the date
                // handlers keep them filled.
                string startDate = ((DateTime)this.dateVWAPStart.EditValue).ToString("yyyyMMdd");
                string endDate = ((DateTime)this.dateVWAPEnd.EditValue).ToString("yyyyMMdd");
                string InvestorsID;
                // With several investors the combo text must be non-empty; otherwise the logged-in
                // investor is used.
                if (continsMoreInverst)
                {
                    InvestorsID = cmbInvestors.Text;
                    if (string.IsNullOrEmpty(InvestorsID))
                    {
                        ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedStockInvestorID;
                }
                // Index 0 reads no limit and leaves both bounds at 0. Index 1 reads only the upper
                // bound and index 2 only the lower bound. Index 3 reads both and requires upper >=
                // lower, so equal bounds are accepted.
                int limitPriceType = this.cmbLimitPriceTypeVWAP.SelectedIndex;
                double PriceUpperLimit = 0, PriceLowerLimit = 0;
                switch (limitPriceType)
                {
                    // Empty or non-numeric limit text shows an error and stops the submission.
                    case 1:
                        if (!double.TryParse(this.txtVWAPUPPrice.Text, out PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 2:
                        if (!double.TryParse(this.txtVWAPDOWNPrice.Text, out PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 3:
                        if (!double.TryParse(this.txtVWAPUPPrice.Text, out PriceUpperLimit)
                            || !double.TryParse(this.txtVWAPDOWNPrice.Text, out PriceLowerLimit))
                        {
                            ShowErrMsg("无效价格");
                            return;
                        }
                        // Example: an upper bound of 10.5 with a lower bound of 11 is rejected,
                        // while 10.5 with 10.5 passes.
                        if (PriceUpperLimit < PriceLowerLimit)
                        {
                            ShowErrMsg("区间上限应大于区间下限");
                            return;
                        }
                        break;
                }
                // One command ID is shared by every order made from this basket, so the orders can
                // be matched to one submission.
                int icommondId = TimeToIDUtility.NextTimeID();
                GBasketData data;
                if (this.basketSrc.TryGetValue(TgtBasketName, out data))
                {
                    // delayCnt counts the items handled so far. It sets both the order ID suffix
                    // and the per-item delay value.
                    int delayCnt = 0;
                    data.BasketItems.ForEach(delegate(GBasketItemData item)
                    {
                        long pId = item.ID;
                        string szSecuritID = item.StockID;
                        TimeSpan TimeOut = new TimeSpan(99999999999);
                        string szOrgIncOrderId = "";
                        // The ID is the command ID plus a one-based, 8-digit item number. For
                        // command 123, the first item gives "123-00000001" and the second
                        // "123-00000002".
                        string szIncOrderID = icommondId + "-" + (delayCnt + 1).ToString("D8");
                        char iExchangeID = GetExchangeId(item.ExchangeID);
                        string szSuanFaMing = Global.VWAP;
                        double iTarget = Convert.ToDouble(item.Volume);
                        string szStartTime = startTime;
                        string szEndTime = endTime;
                        int iInterTime = orderFreq;
                        char cDirection = pDirection;
                        string szStartDate = startDate;
                        string szEndDate = endDate;
                        // The limit-type index is passed in the depth slot as a double, e.g. index
                        // 3 becomes 3.0.
                        double iDepth = limitPriceType;
                        double dRatio = 0;
                        string szInvestIncomeOrderType = "";
                        string szGinIncomeOrderType = "";
                        string szInvestorID = InvestorsID;
                        int iJigouOrderMaxHand = 0;
                        double dPriceTickDepth = 0;
                        string szOrderPriceInfo = "";
                        // Copying the counter here fixes this item's delay before the counter is
                        // incremented below.
                        int delay = delayCnt;
                        var commandData = new S05ImportBasketCommandData1(TimeOut, szOrgIncOrderId, szIncOrderID, szSecuritID,
                            iExchangeID, szSuanFaMing, iTarget, szStartTime, szEndTime, iInterTime, cDirection,
                            szStartDate, szEndDate, iDepth, dRatio, szInvestIncomeOrderType, szGinIncomeOrderType,
                            szInvestorID, iJigouOrderMaxHand, dPriceTickDepth,
                            szOrderPriceInfo, timeDelay, timeDelayBatch, delay, time,this.PriceUpperLimit, this.PriceLowerLimit);
                        // The order sent to the presenter carries the security, target volume,
                        // direction, time window, sample dates, command ID, limit bounds, investor
                        // and the item's remark.
                        S05CombOrderData order = new S05CombOrderData()
                        {
                            szSecurityID = szSecuritID,
                            iExchangeID = (char)iExchangeID,
                            iTarget = (int)iTarget,
                            iDirection = (char)cDirection,

                            SuanFaMing = Global.VWAP,
                            szStartTime = startTime,
                            szEndTime = endTime,
                            szStartDate = startDate,
                            szEndDate = endDate,
                            iInterTime = iInterTime,
                            iCommand = icommondId,
                            Security = Global.AllSecuritiesDictSecurityId[szSecuritID],

                            limitPriceType = limitPriceType,
                            dPriceUpperLimit = PriceUpperLimit,
                            dPriceLowerLimit = PriceLowerLimit,

                            InvestorID = InvestorsID,
                            remarks = item.Remark,
                        };
                        // Each item is inserted separately with the third argument false, while
                        // the single-order insert paths pass true.
                        presenter.OprtCombOrder(order, SKOperationType.INSERT, false);
                        ++delayCnt;
                    });
                }
                // Raised only when there are subscribers, and only after the loop has finished.
                if (CloseEvent != null)
                {
                    CloseEvent();
                }
            }
        }
        #endregion

        #region 需要保留的部分
        /// <summary>
        /// Checks the single-security inputs and returns them through the out parameters. Every out
        /// value is reset first, so a false result leaves the defaults (empty strings, '\0' and
        /// volume -1). Errors are shown as messages or as a yes/no prompt.
        /// </summary>
        bool CheckValidation(out string pSecurity, out char pExchangeId, out char pDirection, out int pVolume,
            out string InvestorsID, out string ShareholderID)
        {
            pSecurity = string.Empty;
            pExchangeId = '\0';
            pDirection = '\0';
            pVolume = -1;
            InvestorsID = string.Empty;
            ShareholderID = string.Empty;
            // mTargetSecurity must already be set, e.g. by SetVolume or by choosing a security;
            // without it nothing else is read.
            if (mTargetSecurity == null)
            {
                ShowErrMsg("无效合约");
                return false;
            }
            pVolume = (int)this.spinVolume.Value;
            // The spin value is truncated to int, so anything below 1 (including 0.5) fails.
            if (pVolume <= 0)
            {
                ShowErrMsg("无效数量");
                return false;
            }
            pSecurity = mTargetSecurity.SecurityId;
            pExchangeId = mTargetSecurity.exchangeId;
            pDirection = rdDirection.SelectedIndex == 0 ? '0' : '1';
            // Only sells are compared with the available position. A larger volume is still
            // allowed if the user answers Yes; answering No aborts.
            if (pDirection == '1')
            {
                int pVol = GetSecurityPostionVolume(pSecurity, pExchangeId);
                if (pVolume > pVol)
                {
                    if (System.Windows.Forms.MessageBox.Show("委托数量大于当前可用持仓，是否要继续?", "提示", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            if (continsMoreInverst)
            {
                InvestorsID = cmbInvestors.Text;
                if (string.IsNullOrEmpty(InvestorsID))
                {
                    ShowErrMsg("请选择客户号");
                    return false;
                }
            }
            else
            {
                InvestorsID = Global.LoginedStockInvestorID;
            }

            // Without a shareholder choice, the shareholder is looked up from the investor and the
            // security's exchange ID cast to the exchange enum.
            if (continsMoreShareHolder)
            {
                ShareholderID = cmbShareHolder.Text;
            }
            else
            {
                ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, InvestorsID,
                    (ToraExchangeType)mTargetSecurity.exchangeId);
            }
            return true;
        }

        /// <summary>
        /// Only checks that a basket is named and present in basketSrc. The direction is set before
        /// the checks, so it holds a value even when the result is false.
        /// </summary>
        bool CheckBasketValidation(out char pDirection)
        {
            pDirection = '\0';

            pDirection = rdDirection.SelectedIndex == 0 ? '0' : '1';

            if (string.IsNullOrEmpty(TgtBasketName))
            {
                ShowErrMsg("请选择篮子");
                return false;
            }
            
            if (!CheckBasketContins())
            {
                ShowErrMsg("篮子不存在");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Equivalent to basketSrc.ContainsKey(TgtBasketName). A null TgtBasketName would make the
        /// dictionary throw, which is why CheckBasketValidation tests for null or empty first.
        /// </summary>
        bool CheckBasketContins()
        {
            if (this.basketSrc.ContainsKey(TgtBasketName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Edit-mode version of CheckValidation: only the volume must be positive. The security,
        /// account and position checks are not repeated because the order being edited already
        /// holds them.
        /// </summary>
        bool CheckValidationForEditing(out char pDirection, out int pVolume)
        {
            pDirection = '\0';
            pVolume = -1;
            pVolume = (int)this.spinVolume.Value;
            if (pVolume <= 0)
            {
                ShowErrMsg("无效数量");
                return false;
            }
            pDirection = rdDirection.SelectedIndex == 0 ? '0' : '1';
            return true;
        }

        /// <summary>
        /// The type argument is ignored; the key is the current time as HHmmss, e.g. 14:05:09 gives
        /// "140509".
        /// </summary>
        string GetBasketKeyName(int type)
        {
            return DateTime.Now.ToString("HHmmss");
        }

        void SetGridItemVisable(bool isUserOption)
        {
        }

        /// <summary>
        /// Sample-date check used before VWAP submissions. A future end date is moved back to
        /// today. The start/end comparison uses the end date read before that move, so an end date
        /// of tomorrow passes against a start date of today.
        /// </summary>
        bool CheckTime()
        {
            DateTime dtVW = this.dateVWAPStart.DateTime;
            DateTime dtVWPlus = this.dateVWAPEnd.DateTime;
            DateTime dtMax = DateTime.Now;
            if (dtVWPlus.Date > dtMax.Date)
            {
                dateVWAPEnd.DateTime = dtMax;
            }
            if (dtVW.Date > dtVWPlus.Date)
            {
                // A start date later than the end date blocks submission.
                ShowErrMsg("开样本始日期需早于结束日期");
                return false;
            }
            return true;
        }

        private void rdDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoDirectionChanged();
        }

        /// <summary>
        /// Fills the volume editor when a stock is linked: 100 for the first direction, and for the
        /// other direction the available position of the first matching position (0 if there is
        /// none). The sell branch also sets mTargetSecurity, which CheckValidation requires.
        /// </summary>
        private void SetVolume()
        {
            if (LKStockSecurity != null)
            {
                if (rdDirection.SelectedIndex == 0)
                {
                    spinVolume.Value = 100;
                }
                else
                {
                    AppInstrumentData security = LKStockSecurity;
                    mTargetSecurity = security;
                    List<AppCommonPositionData> positions = presenter.FindPositions(security.SecurityId,
                        security.ExchangeId);
                    if (positions != null && positions.Count > 0)
                    {
                        AppCommonPositionData position = positions[0];
                        spinVolume.Value = (decimal)position.AvailablePosition;
                    }
                    else
                    {
                        spinVolume.Value = decimal.Zero;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the VWAP start date within the last 30 days and not in the future. An empty editor
        /// is set to now and the handler returns at once.
        /// </summary>
        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dateVWAPStart.Text))
            {
                dateVWAPStart.EditValue = DateTime.Now;
                return;
            }
            // dtMin includes the current time of day, so a date exactly 30 days back but earlier
            // in the day is pulled up to dtMin.
            DateTime dtMin = DateTime.Now.AddDays(-30);
            if (dateVWAPStart.DateTime < dtMin)
            {
                dateVWAPStart.DateTime = dtMin;
            }
            if (dateVWAPStart.DateTime.Date > (DateTime.Now.Date))
            {
                dateVWAPStart.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// An end date more than 30 days back, in the future, or before the start date is reset to
        /// the current time rather than clamped to a bound.
        /// </summary>
        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dateVWAPEnd.Text))
            {
                dateVWAPEnd.EditValue = DateTime.Now;
                return;
            }
            DateTime dtMin = DateTime.Now.AddDays(-30);
            if (dateVWAPEnd.DateTime < dtMin)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPEnd.DateTime.Date > (DateTime.Now.Date))
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPEnd.DateTime.Date < (dateVWAPStart.DateTime.Date))
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Same bounds as the VWAP start editor, but without the empty-text fallback.
        /// </summary>
        private void dateVWAPPLUSStart_EditValueChanged(object sender, EventArgs e)
        {
            DateTime dtMin = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSStart.DateTime < dtMin)
            {
                dateVWAPPLUSStart.DateTime = dtMin;
            }
            if (dateVWAPPLUSStart.DateTime.Date > (DateTime.Now.Date))
            {
                dateVWAPPLUSStart.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Same rules as the VWAP end-date handler, applied to the VWAPPLUS date pair.
        /// </summary>
        private void dateVWAPPLUSEnd_EditValueChanged(object sender, EventArgs e)
        {
            DateTime dtMin = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSEnd.DateTime < dtMin)
            {
                dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPPLUSEnd.DateTime.Date > (DateTime.Now.Date))
            {
                dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPPLUSEnd.DateTime.Date < (dateVWAPPLUSStart.DateTime.Date))
            {
                dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Asks another module for a basket import through the cross-DLL message bus and reloads
        /// basket data when the reply for this request's guid arrives.
        /// </summary>
        private void btn_User_Click(object sender, EventArgs e)
        {
            Guid guidReq = new Guid();
            // The handler variable is declared first so the anonymous method can refer to itself
            // when it unsubscribes.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = delegate(CrossDllMessage rstMsg)
            {
                if (rstMsg.mMessageType == CrossDllMessageType.ImportGBasket)
                {
                    // Basket data is reloaded only when the reply's guid matches this request.
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guidReq)
                    {
                        presenter.LoadGBasketData();
                    }
                    // The handler removes itself after the first ImportGBasket message, whether or
                    // not the guid matched, so each click listens for a single reply.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            // The handler is subscribed before the request is sent, so a reply raised during
            // SendMessage is still caught.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg NtfyImportGBasketMsg = new NtfyImportGBasketMsg(CrossDllMessageType.ImportGBasket_Req, guidReq);
            CrossDllMessageHandler.Instance.SendMessage(NtfyImportGBasketMsg);
        }

        /// <summary>
        /// Colours only the Direction column by its display text: one direction text gets the
        /// market-up fore colour, the other the market-down colour, and any other text keeps the
        /// default.
        /// </summary>
        private void gvUserBarket_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "Direction")
            {
                string tradeDir = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Direction"]);
                if (tradeDir == "买入")
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                if (tradeDir == "卖出")
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        #endregion
        #region TWAP同拆defunction
        /// <summary>
        /// Routes a change code to one updater: "1" direction, "2" interval, "3" start time, "4"
        /// end time. Any other code does nothing.
        /// </summary>
        private void UpdtePostion(string type)
        {
            switch (type)
            {
                case "1":
                    UpdatePositonByDirection();
                    break;
                case "2":
                    UpdatePostionByJiange();
                    break;
                case "3":
                    UpdatePostionByTimeStart();
                    break;
                case "4":
                    UpdatePostionByTimeEnd();
                    break;
            }
        }

        private void UpdatePositonByDirection()
        {
        }

        private void UpdatePostionByJiange()
        {
            // The interval is truncated to int and copied to every managed row.
            int jiange = (int)spinTWAPFreq.Value;
            if (ManageList != null)
            {
                ManageList.ForEach(item => item.TWAPFreq = jiange);
                // ResetBindings(false) refreshes the bound grid values without re-reading the
                // list's schema.
                appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        private void UpdatePostionByTimeStart()
        {
            // Each row gets the start time both as HHmmss text and as the raw DateTime, e.g.
            // 09:30:00 becomes "093000".
            string startTime = ((DateTime)timeTWAPStart.EditValue).ToString("HHmmss");
            if (ManageList != null)
            {
                ManageList.ForEach(item => item.TimeStart = startTime);
                ManageList.ForEach(item => item.PostionTimeStart = (DateTime)timeTWAPStart.EditValue);
                appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        private void UpdatePostionByTimeEnd()
        {
            // The variable holds the end time, formatted as HHmmss, and is copied with the raw
            // DateTime to every row.
            string startTime = ((DateTime)timeTWAPEnd.EditValue).ToString("HHmmss");
            if (ManageList != null)
            {
                ManageList.ForEach(item => item.TimeEnd = startTime);
                ManageList.ForEach(item => item.PostionTimeEnd = (DateTime)timeTWAPEnd.EditValue);
                appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdtePostion("1");
        }
        /// <summary>
        /// After the rows are updated, the interval is recalculated only when the interval-mode
        /// combo is on index 1.
        /// </summary>
        private void timeTWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            UpdtePostion("3");
            if (cbeTwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        private void timeTWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            UpdtePostion("4");
            if (cbeTwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        private void spinTWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            UpdtePostion("2");
        }
        #endregion

        #region  删除的回调函数
        /// <summary>
        /// The public method does nothing. Calls made through IStockMaxOrderQueryView reach the
        /// explicit implementation below.
        /// </summary>
        public void UpdateMaxOrderVolume(int volume)
        {
        }

        void IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>.UpdateMaxOrderVolume(int volume)
        {
            // The volume is stored as text and then shown.
            maxBuyVolume = volume.ToString();
            ShowVolume();
        }

        void IViewDisposeGuiDataSource.DisposeGuiDataSource()
        {
        }
        #endregion

        /// <summary>
        /// Each cancel handler raises CloseEvent only when it has subscribers, so with none
        /// attached the click does nothing.
        /// </summary>
        private void btn_TPOVCancle_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null)
            {
                CloseEvent();
            }
        }

        private void btn_CancleTWAP_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null)
            {
                CloseEvent();
            }
        }

        /// <summary>
        /// Places a TWAPOV order; the click does nothing unless the control is in insert mode.
        /// </summary>
        private void PlaceTWAPOVOrderBtn_Click(object sender, EventArgs e)
        {

            if (mOperatingType == SKOperationType.INSERT)
            {

                string pSecurity;
                char pExchangeId;
                char pDirection;
                int pVolume;
                string InvestorsID, ShareholderID;
           
                if (CheckValidation(out pSecurity, out pExchangeId, out pDirection, out pVolume, out InvestorsID, out ShareholderID))
                {

                    // The depth is the combo index plus one, so the first entry gives depth 1.
                    int iTwapOvDepth = cmbTWAPOVDepth.SelectedIndex + 1;
                    // The ratio editor holds a percentage, e.g. 25 becomes 0.25.
                    double dTwapOvRatio = ((double)spinTWAPOVRatio.Value) / 100;

                    int iTwapOvInterTime = (int)spinTWAPOVFreq.Value;
                    // Start and end times are passed as the editors' display text, with the colons
                    // kept.
                    string startTime = this.timeTWAPOVStart.Text;
                    string endTime = this.timeTWAPOVEnd.Text;
                    mEditingOrder = new S05CombOrderData()
                    {
                        szSecurityID = pSecurity,
                        iExchangeID = pExchangeId,
                        iDirection = pDirection,
                        iTarget = pVolume,

                        iDepth = iTwapOvDepth,
                        dRatio = dTwapOvRatio,
                        szStartTime = startTime,
                        szEndTime = endTime,
                        iInterTime = iTwapOvInterTime,
                        SuanFaMing = "TWAPOV",
                        InvestorID = InvestorsID,
                        ShareHolderID = ShareholderID

                    };
                    string warnMsg;
                    // A true result means a warning text came back; the order then goes ahead only
                    // if the user confirms.
                    if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorsID, pSecurity, pExchangeId,
                        pVolume, pDirection, out warnMsg, ""))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(warnMsg);
                        sb.AppendLine("是否要继续?");
                        if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // The form closes only after a successful insert, not when the user declines
                    // the prompt.
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.INSERT, true);
                    if (CloseEvent != null)
                    {
                        CloseEvent();
                    }
                }
            }
        }

        private void PlaceTWAPCancleBtn_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null)
            {
                CloseEvent();
            }
        }

        private void btn_Cancle3_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null)
            {
                CloseEvent();
            }
        }

        /// <summary>
        /// Insert mode builds and sends a new TWAPPLUS order and closes the form. Any other mode
        /// edits the held order in place and leaves the form open.
        /// </summary>
        private void PlaceTWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.INSERT)
            {

                string pSecurity;
                char pExchangeId;
                char pDirection;
                int pVolume;
                string InvestorsID, ShareholderID;
                if (CheckValidation(out pSecurity, out pExchangeId, out pDirection, out pVolume, out InvestorsID, out ShareholderID))
                {
                    string startTime = this.timeTWAPPLUSStart.Text;
                    string endTime = this.timeTWAPPLUSEnd.Text;
                    int interTime = (int)spinTWAPPLUSFreq.Value;
                    mEditingOrder = new S05CombOrderData()
                    {
                        szSecurityID = pSecurity,
                        iExchangeID = pExchangeId,
                        iDirection = pDirection,
                        iTarget = pVolume,
                        SuanFaMing = "TWAPPLUS",

                        szStartTime = startTime,
                        szEndTime = endTime,
                        iInterTime = interTime,

                        InvestorID = InvestorsID,
                        ShareHolderID = ShareholderID

                    };
                    string warnMsg;
                    if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorsID, pSecurity, pExchangeId,
                        pVolume, pDirection, out warnMsg, ""))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(warnMsg);
                        sb.AppendLine("是否要继续?");

                        if (System.Windows.Forms.MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.INSERT, true);
                    if (CloseEvent != null)
                    {
                        CloseEvent();
                    }
                }
            }
            else
            {
                // In edit mode only a held TWAPPLUS order can be changed; for any other algorithm
                // its name is shown and nothing changes.
                if (mEditingOrder.SuanFaMing != "TWAPPLUS")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }
                char pDirection;
                int pVolume;
                if (CheckValidationForEditing(out pDirection, out pVolume))
                {
                    string startTime = this.timeTWAPPLUSStart.Text;
                    string endTime = this.timeTWAPPLUSEnd.Text;
                    int interTime = (int)spinTWAPPLUSFreq.Value;

                    // Only the direction, volume, times and interval are overwritten; the security
                    // and account fields keep their held values.
                    mEditingOrder.iDirection = pDirection;
                    mEditingOrder.iTarget = pVolume;

                    mEditingOrder.szStartTime = startTime;
                    mEditingOrder.szEndTime = endTime;
                    mEditingOrder.iInterTime = interTime;
                    // The edited order is sent as a parameter update with the third argument
                    // false.
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.PARAMS_UPDATE, false);
                }
            }
        }

        private void PlaceTWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null)
            {
                CloseEvent();
            }
        }

        private void VWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null)
            {
                CloseEvent();
            }
        }

        /// <summary>
        /// Places a VWAPPLUS order or edits a held one. The sample-date check runs only on the
        /// insert path, and neither path closes the form.
        /// </summary>
        private void PlaceVWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.INSERT)
            {
                if (!CheckTime())
                {
                    return;
                }
                string pSecurity;
                char pExchangeId;
                char pDirection;
                int pVolume;
                string InvestorsID, ShareholderID;
                if (CheckValidation(out pSecurity, out pExchangeId, out pDirection, out pVolume, out InvestorsID, out ShareholderID))
                {
                    string startTime = this.timeVWAPPLUSStart.Text;
                    string endTime = this.timeVWAPPLUSEnd.Text;
                    int interTime = (int)spinVWAPPLUSFreq.Value;
                    // The sample dates are taken as the editors' display text, not formatted as
                    // yyyyMMdd like the basket path.
                    string startDate = this.dateVWAPPLUSStart.Text;
                    string endDate = this.dateVWAPPLUSEnd.Text;

                    mEditingOrder = new S05CombOrderData()
                    {
                        szSecurityID = pSecurity,
                        iExchangeID = pExchangeId,
                        iDirection = pDirection,
                        iTarget = pVolume,
                        SuanFaMing = "VWAPPLUS",

                        szStartTime = startTime,
                        szEndTime = endTime,
                        iInterTime = interTime,
                        
                        szStartDate = startDate,
                        szEndDate = endDate,
                        InvestorID = InvestorsID,
                        ShareHolderID = ShareholderID

                    };
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.INSERT, true);
                }
            }
            else
            {
                // The edit path accepts only orders whose algorithm is "VWAPPLUS".
                if (mEditingOrder.SuanFaMing != "VWAPPLUS")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }
                char pDirection;
                int pVolume;
                if (CheckValidationForEditing(out pDirection, out pVolume))
                {
                    string startTime = this.timeVWAPPLUSStart.Text;
                    string endTime = this.timeVWAPPLUSEnd.Text;
                    int interTime = (int)spinVWAPPLUSFreq.Value;

                    // Edit mode overwrites the sample dates as well as the TWAPPLUS-style fields.
                    string startDate = this.dateVWAPPLUSStart.Text;
                    string endDate = this.dateVWAPPLUSEnd.Text;
                    
                    mEditingOrder.iDirection = pDirection;
                    mEditingOrder.iTarget = pVolume;

                    mEditingOrder.szStartTime = startTime;
                    mEditingOrder.szEndTime = endTime;
                    mEditingOrder.iInterTime = interTime;

                    mEditingOrder.szStartDate = startDate;
                    mEditingOrder.szEndDate = endDate;
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.PARAMS_UPDATE, false);
                }
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null)
            {
                CloseEvent();
            }
        }

        /// <summary>
        /// Adjusts the TWAP editors when the price type changes. The interval range is reset first,
        /// then the limit fields are shown or hidden, the group box is resized, and finally the
        /// interval may be recalculated.
        /// </summary>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetOrderInsertFreqTime();//TWAP&TWAPOV补单频率变化判断
            // With no selection (-1), the first entry of suanfaPriceType is used.
            int selIndex = cbTwapPriceType.SelectedIndex == -1 ? 0 : cbTwapPriceType.SelectedIndex;
            S05OrderPriceType type = (S05OrderPriceType)this.suanfaPriceType[selIndex];
            // For price types without a limit option, the limit type is forced to index 0 and
            // disabled, its layout items are hidden and the ratio is zeroed.
            if (!RadioTypeShow(type))
            {
                this.cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                this.cmbLimitPriceTypeTWAP.Enabled = false;
                this.LciTwap_UP.Visibility = this.LciTwapTip_Up.Visibility = this.LciTwap_Down.Visibility = this.
                    LciTwap_Down2.Visibility = this.LciTwapTip_Down.Visibility = this.lciTWAPRadioType.Visibility =
                    this.LciDFloat.Visibility = this.LciDFloatTip.Visibility = this.lciTWAPRadioType.Visibility =
                    this.LciTWAPRadioTypePencet.Visibility = this.layoutControlItem107.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                spTWAPRatio.Value = 0;
            }
            else
            {
                // Only the ratio and float items are shown again; the up/down limit items keep
                // their current visibility.
                this.cmbLimitPriceTypeTWAP.Enabled = true;
                this.lciTWAPRadioType.Visibility =this.LciDFloat.Visibility = this.LciDFloatTip.Visibility =
                this.lciTWAPRadioType.Visibility = this.LciTWAPRadioTypePencet.Visibility = this.layoutControlItem107.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            ResertGroupBoxHeight(TradeMethodType.TWAP);
            if (cbeTwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }
        /// <summary>
        /// Returns false for the five price types that take no limit or ratio input, and true for
        /// all others.
        /// </summary>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            if (priceType == S05OrderPriceType.BestPrice || priceType==S05OrderPriceType.AppointdVol
                ||priceType==S05OrderPriceType.Opponent||priceType==S05OrderPriceType.UpperLimit||priceType==S05OrderPriceType.LowerLimit)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 设置orderFreq和orderTime控件的最大值和最小值
        /// </summary>
        private void SetOrderInsertFreqTime()
        {

            // Price-type index 6 lowers the minimum interval to 3 and resets the TPOV limit type
            // to index 0; every other index keeps a minimum of 10. Both keep a maximum of 600.
            bool flag = true;
            if (cbTwapPriceType.SelectedIndex == 6)
            {
                flag = false;
                cmbLimitPriceTypeTPOV.SelectedIndex = 0;
            }
            if (flag)
            {
                spinTWAPFreq.Properties.MaxValue = 600;
                spinTWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPFreq.Properties.MaxValue = 600;
                spinTWAPFreq.Properties.MinValue = 3;
            }
        }

        private void paceICECancleOrder_Click(object sender, EventArgs e)
        {
            if (CloseEvent != null)
            {
                CloseEvent();
            }
        }

        private void cbICEPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The BasketOrder flag chooses between basket and single-security ICE submission.
        /// </summary>
        private void paceICEOrderBtn_Click(object sender, EventArgs e)
        {

            // Basket orders run on the UI thread too, since they read the editors and close the form.
            if (BasketOrder)
            {
                ICEBasketOrder();
            }
            else
            {
                ICEStockOrder();
            }
        }
    }
}
