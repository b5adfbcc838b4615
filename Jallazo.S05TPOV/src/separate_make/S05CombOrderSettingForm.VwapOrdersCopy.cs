/*
 * Turns the editors of the combined-order settings control into algorithmic order requests.
 * Single-security buttons run CheckValidation, or CheckValidationForEditing for edits, and build
 * an S05CombOrderData in mEditingOrder. That order goes to presenter.OprtCombOrder as a new or
 * edited order, and the form closes through CloseEvent on some paths. The VWAP basket path instead
 * looks up the basket named by TgtBasketName in basketSrc, fills one BasketVWAPAlgPara for each
 * basket item and hands it to the BasketVWAPPlanAlg taken from the main frame's container. Date
 * editors are clamped to roughly the last thirty days. Edits to the TWAP time and frequency
 * controls are copied onto every row of ManageList, and the TWAP price type shows or hides the
 * price-limit layout items. mOperatingType chooses between creating and editing on the PLUS
 * buttons.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Basic;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
    #region VWAP购篮子
        /// <summary>
        /// Plans a VWAP order for each item of the selected basket and then closes the form. The
        /// form-level values (dates, times, delays, frequency, investor, price limits) are read and
        /// checked once, before the loop, so a bad value stops the whole basket before any item is
        /// started.
        /// </summary>
        private void VWAPBasketOrder()
        {
            // The date range is checked first; CheckTime may also pull a future end date back to
            // today before the dates are read below.
            if (!CheckTime()) return;
            var ShareholderID = string.Empty;
            char directionId;
            
            if (CheckBasketValidation(out directionId))
            {
                #region 解析
                // The time editors' text loses its colons, so "09:30:00" becomes "093000"; the
                // Time values on the next lines feed the separate TM stamp fields.
                string startTime = timeVWAPStart.Text.Replace(":", "");
                string endTime = timeVWAPEnd.Text.Replace(":", "");
                var startTM = this.timeVWAPStart.Time;
                var endTM = this.timeVWAPEnd.Time;
                // Spin values are truncated to int, so a fractional 2.7 is sent as 2.
                var timeDelay = (int)spVwapDelay.Value;
                var timeDelayBatch = (int)spVwapDelayBatch.Value;
                var endTimeDelay = (int)spVwapEndTimeDelay.Value;
                int orderFreq = (int)spinVWAPFreq.Value;
                // EditValue is cast straight to DateTime; the date handlers below refill an
                // emptied date editor with the current time, which keeps this cast from meeting an
                // empty value there.
                string startDate = ((DateTime)dateVWAPStart.EditValue).ToString("yyyyMMdd");
                string endDate = ((DateTime)dateVWAPEnd.EditValue).ToString("yyyyMMdd");
                string InvestorsID;
                // With several investors available the combo text must be non-empty; otherwise the
                // logged-in investor is used without a prompt.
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

                // The combo index is sent unchanged as the PriceType string, so the order of the
                // combo's entries must match what the planner expects.
                int LimitPriceType = cmbLimitPriceTypeVWAP.SelectedIndex;
                double UpPriceLimit = 0;
                double DownPriceLimit = 0;
                // Index 0 leaves both limits at 0. Index 1 sets only the upper limit, 2 only the
                // lower, 3 both. Empty or non-numeric text in a chosen limit box shows a message
                // and stops the basket.
                switch (LimitPriceType)
                {
                    case 1:
                        if (!double.TryParse(txtVWAPUPPrice.Text, out UpPriceLimit))
                        {
                            ShowErrMsg("无效区间上限");
                            return;
                        }
                        break;
                    case 2:
                        if (!double.TryParse(txtVWAPDOWNPrice.Text, out DownPriceLimit))
                        {
                            ShowErrMsg("无效区间下限");
                            return;
                        }
                        break;
                    case 3:
                        if (!double.TryParse(txtVWAPUPPrice.Text, out UpPriceLimit))
                        {
                            ShowErrMsg("无效区间上限");
                            return;
                        }
                        if (!double.TryParse(txtVWAPDOWNPrice.Text, out DownPriceLimit))
                        {
                            ShowErrMsg("无效区间下限");
                            return;
                        }
                        if (UpPriceLimit < DownPriceLimit)
                        {
                            ShowErrMsg("区间上限应大于区间下限");
                            return;
                        }
                        break;
                }
                #endregion

                // One command ID is taken for the whole basket and shared by every item's
                // parameters, which ties the items to a single basket request.
                var BasketItemOrderCmdID = TimeToIDUtility.NextTimeID();

                // delayCnt numbers consecutive items within a delay batch and becomes each item's
                // TimeDelayBatch; it lives outside the lambda so it carries from one item to the
                // next.
                var delayCnt = 0;
                // CheckBasketValidation has already confirmed the key exists, so a failed lookup
                // here only skips the loop; the form still closes.
                if (basketSrc.TryGetValue(TgtBasketName, out var currentBascket))
                {
                    currentBascket.BasketItems.ForEach((r) =>
                    {          
                        string Security;
                        char ExchangeID;
                        int Volume;
                        long dwTag = TimeToIDUtility.NextID();
                        #region 篮子解析

                        // Only the part before the first dot is kept, so "600000.SH" gives
                        // "600000", while an ID without a dot is used as is.
                        if (r.SecurityID.Contains("."))//兼容aaa.SH
                        {
                            Security = r.SecurityID.Split('.')[0];
                        }
                        else
                        {
                            Security = r.SecurityID;
                        }
                        var dic = Global.mMainFrame.SecurityData.dictSecurity;
                        //尝试先获取SZ和SH的ExchangeID，如果没有，那么按SHSESZ顺序一个个试
                        string key = TimeToIDUtility.MakeSecurityKey(Security, out ExchangeID);
                        // When the default key is not in the security dictionary, each market from
                        // SetUtility.GetMarkets is tried in turn and the first match sets
                        // ExchangeID; if none matches, ExchangeID keeps the value MakeSecurityKey
                        // returned.
                        if (!dic.ContainsKey(key))
                        {

                            foreach (var item in SetUtility.GetMarkets())
                            {
                                key = TimeToIDUtility.GetSecurityKey(Security, item.ExchangeID);
                                if (dic.ContainsKey(key))
                                {
                                    ExchangeID = (char)item.ExchangeID;
                                    break;
                                }
                            }
                        }
                        // Convert.ToInt32 rounds a fractional volume to the nearest integer and
                        // throws if the value is outside the int range.
                        Volume = System.Convert.ToInt32(r.Volume);
                        #endregion

                        #region 调接口VWAPBasket规划
                        // Both checks run again for every item, so their result can differ between
                        // items of the same basket.
                        if (IfValidationBasketExecute() && !IfCancleBasket())
                        {

                            var plannigVwap = Global.mMainFrame.ContainerREx.Get<BasketVWAPPlanAlg>();
                            // The item's own start time is used, falling back to
                            // PostionTimeStart2; if both are null, reading .Value throws
                            // InvalidOperationException and stops the loop at that item.
                            var time1 = r.PostionTimeStart.HasValue ? r.PostionTimeStart.Value : r.PostionTimeStart2.Value;
                            var startOrderStatus = CommonOrderStatus.Working;
                            // An item whose time of day is later than the form's start time is
                            // created as Waiting and restarts the batch count; otherwise it starts
                            // Working.
                            if (time1.TimeOfDay > this.timeVWAPStart.Time.TimeOfDay)
                            {
                                startOrderStatus = CommonOrderStatus.Waiting;
                                delayCnt = 0;
                            }
                            else
                            {
                                // The count wraps once it reaches the batch size. With
                                // timeDelayBatch 3 and all items starting before the form's start
                                // time, the items get TimeDelayBatch 0, 1, 2, 0, 1, 2 and so on; a
                                // batch size of 0 wraps every time, giving each item 0.
                                if (delayCnt >= timeDelayBatch)
                                {
                                    delayCnt = 0;
                                }
                            }


                            var algPara = new BasketVWAPAlgPara();
                            algPara.Basic.AssetType = (char)AppAssetType.StockType;
                            algPara.Basic.BasketAlgName = "VWAP";
                            algPara.Basic.BasketItemOrderCmdID = BasketItemOrderCmdID;
                            algPara.Basic.ClientID = Global.LoginedStockAccount;
                            // directionId is already a single char, '0' or '1' from
                            // CheckBasketValidation, so this yields the same char.
                            algPara.Basic.Direction = directionId.ToString()[0];
                            algPara.Basic.EndDate = endDate;
                            algPara.Basic.EndTM = ToraUtils.DateTimeToTMStamp(endTM);
                            algPara.Basic.EndTime = endTime;
                            algPara.Basic.ExchangeID = (int)ExchangeID;
                            algPara.Basic.Investor = InvestorsID;
                            algPara.Basic.MarketSite = "010400";
                            algPara.Basic.OrderFreq = orderFreq;
                            algPara.Basic.PriceUpperLimit = UpPriceLimit;
                            algPara.Basic.PriceLowerLimit = DownPriceLimit;
                            algPara.Basic.Security = Security;
                            algPara.Basic.StartDate = startDate;
                            algPara.Basic.StartTM = ToraUtils.DateTimeToTMStamp(startTM);
                            algPara.Basic.StartTime = startTime;
                            // The enum value is stored as an int, so Working or Waiting reaches
                            // the planner as a number.
                            algPara.Basic.Status = (int)startOrderStatus;
                            algPara.Basic.Target = Volume;
                            algPara.Basic.TimeDelay = timeDelay;
                            // Post-increment: this item gets the current count and the next item
                            // sees it plus one.
                            algPara.Basic.TimeDelayBatch = delayCnt++;
                            algPara.Basic.TimeNow = ToraUtils.DateTimeToTMStamp(DateTime.Now);
                            algPara.Basic.PriceType = LimitPriceType.ToString();

                            // Start is called once for each qualifying item, each with its own
                            // freshly built parameter object.
                            plannigVwap.Start(algPara);
                        }
                        #endregion
                    }
                    );
                }
                // The form closes after the loop even when some or all items were skipped by the
                // checks above.
                this.CloseEvent?.Invoke();
            }
        }

    #endregion        

    #region 验证


        /// <summary>
        /// Checks the single-security order fields in a fixed order: security, volume, node, then a
        /// holdings prompt, the investor and the shareholder. The out values are preset, so an
        /// early false return leaves them empty, '\0' or -1, and a caller must not use them.
        /// </summary>
        bool CheckValidation(out string pSecurity, out char pExchangeId, out char pDirection, out int pVolume, out string InvestorsID, out string ShareholderID)
        {
            pSecurity = string.Empty;
            pExchangeId = '\0';
            pDirection = '\0';
            pVolume = -1;
            InvestorsID = string.Empty;
            ShareholderID = string.Empty;

            if (mTargetSecurity == null)
            {
                ShowErrMsg("无效合约");
                return false;
            }
            // The spin value is truncated to int before the sign test, so 0.5 becomes 0 and is
            // rejected.
            pVolume = (int)spinVolume.Value;
            if (pVolume <= 0)
            {
                ShowErrMsg("无效数量");
                return false;
            }
            if (string.IsNullOrWhiteSpace(CurrentNodeID))
            {
                ShowErrMsg("无效的节点");
                return false;
            }
            pSecurity = mTargetSecurity.SecurityId;
            pExchangeId = mTargetSecurity.exchangeId;
            // Index 0 of the direction radio group maps to the Buy side; every other index maps to
            // Sell.
            pDirection = rdDirection.SelectedIndex == 0 ? (char)KsPlatformOrderSide.Buy : (char)KsPlatformOrderSide.Sell;      
            // Only for direction char '1' is the volume compared with the available position;
            // answering No cancels, while Yes lets the larger volume go through.
            if (pDirection == '1')
            {             
                int holdcnt = GetSecurityPostionVolume(pSecurity, pExchangeId);
                if (pVolume > holdcnt)
                {
                    DialogResult boxRe = MessageBox.Show("委托数量大于当前可用持仓，是否要继续?", "提示", MessageBoxButtons.YesNo);
                    if (boxRe == DialogResult.No)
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
            // The shareholder combo text is taken as is, with no empty check; with a single
            // shareholder the ID is looked up for the investor, exchange and current node.
            if (continsMoreShareHolder)
            {
                ShareholderID = cmbShareHolder.Text;
            }
            else
            {
                ShareholderID = LoginAccountManager.Default.GetStockShareholder(Jallazo.Common.AppAssetType.AppAssetStock, InvestorsID, (ToraExchangeType)mTargetSecurity.exchangeId, CurrentNodeID);
            }
            return true;
        }

        /// <summary>
        /// Validates only the basket choice. The direction is set from the radio group before the
        /// checks, so it is filled even when false is returned.
        /// </summary>
        bool CheckBasketValidation(out char pDirection)
        {

            pDirection = '\0';
            // Index 0 gives '0' and every other index gives '1', the same chars as the editing
            // check.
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
        /// True only when basketSrc holds a key equal to TgtBasketName.
        /// </summary>
        bool CheckBasketContins()
        {
            if (basketSrc.ContainsKey(TgtBasketName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A reduced check for editing an existing order: only the volume is validated, and the
        /// security, investor and shareholder already on mEditingOrder are kept.
        /// </summary>
        bool CheckValidationForEditing(out char pDirection, out int pVolume)
        {
            pDirection = '\0';
            pVolume = -1;

            pVolume = (int)spinVolume.Value;
            if (pVolume <= 0)
            {
                ShowErrMsg("无效数量");
                return false;
            }
            pDirection = rdDirection.SelectedIndex == 0 ? '0' : '1';

            return true;
        }

        #endregion

        /// <summary>
        /// The type argument is ignored; the name is the current local time as HHmmss, so 09:35:07
        /// gives "093507", and two calls within the same second return the same name.
        /// </summary>
        string GetBasketKeyName(int type)
        {
            return System.DateTime.Now.ToString("HHmmss");
        }

        void SetGridItemVisable(bool isUserOption)
        {
            if (mSuanFaTypeFlag == 1)
            {
            }

        }
        #region 窗体日期和时间判断
        /// <summary>
        /// The end date is pulled back to today if it lies in the future, and the start date must
        /// not be after the end date.
        /// </summary>
        bool CheckTime()
        {
            DateTime start = this.dateVWAPStart.DateTime;
            DateTime end = this.dateVWAPEnd.DateTime;
            DateTime now = System.DateTime.Now;

            // Setting the editor changes the control only; the start-versus-end test below still
            // uses the end value read before this adjustment.
            if (end.Date > now.Date)
            {
                this.dateVWAPEnd.DateTime = now;
            }

            if (start.Date > end.Date)
            {
                ShowErrMsg("开样本始日期需早于结束日期");
                return false;
            }
            return true;
        }

        #endregion

        private void rdDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoDirectionChanged();
        }

        /// <summary>
        /// Keeps the VWAP start date between thirty days ago and today, and puts the current time
        /// into an emptied editor.
        /// </summary>
        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dateVWAPStart.Text))
            {
                this.dateVWAPStart.EditValue = DateTime.Now;
                return;
            }

            DateTime start = DateTime.Now.AddDays(-30);
            // The lower bound compares full date-times, so a date exactly thirty days back with an
            // earlier time of day is moved up to that bound.
            if (dateVWAPStart.DateTime < start)
            {
                dateVWAPStart.DateTime = start;
            }
            if (dateVWAPStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPStart.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Any out-of-range end date is replaced by the current time, not clamped to the nearest
        /// bound. For example, an end date 40 days back, or one before the start date, both become
        /// now.
        /// </summary>
        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dateVWAPEnd.Text))
            {
                this.dateVWAPEnd.EditValue = DateTime.Now;
                return;
            }

            DateTime start = DateTime.Now.AddDays(-30);
            if (dateVWAPEnd.DateTime < start)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPEnd.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }

            if (dateVWAPEnd.DateTime.Date < dateVWAPStart.DateTime.Date)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }



        }

        /// <summary>
        /// Same clamping as the VWAP start date, without the empty-text fallback.
        /// </summary>
        private void dateVWAPPLUSStart_EditValueChanged(object sender, EventArgs e)
        {

            DateTime start = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSStart.DateTime < start)
            {
                dateVWAPPLUSStart.DateTime = start;
            }
            if (dateVWAPPLUSStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPPLUSStart.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Same as the VWAP end-date handler, again without the empty-text fallback: a value that
        /// is too old, in the future or before the PLUS start date becomes now.
        /// </summary>
        private void dateVWAPPLUSEnd_EditValueChanged(object sender, EventArgs e)
        {

            DateTime start = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSEnd.DateTime < start)
            {
                dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPPLUSEnd.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }

            if (dateVWAPPLUSEnd.DateTime.Date < dateVWAPPLUSStart.DateTime.Date)
            {
                dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Asks another module, through a cross-DLL message, to import a user basket, and reloads
        /// basket data when the reply carries the same guid.
        /// </summary>
        private void btn_User_Click(object sender, EventArgs e)
        {
            Guid guid = default;
            HandleCrossDllMessage rspSltBasket = null;
            // The handler holds a reference to itself through the captured variable, so it can
            // unsubscribe.
            rspSltBasket = new HandleCrossDllMessage((CrossDllMessage rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.UI_NtfyImportGBasketMsg)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                    {
                        presenter.LoadGBasketData();
                    }
                    // Removal happens on the first import-notify message even when the guid does
                    // not match, so at most one reply is handled for each click.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            });
            // Subscribing before sending means a reply raised during SendMessage is not missed.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var loadmsg = new NtfyImportGBasketMsg(CrossDllMessageType.UI_UserNtfyImportBasketMsg, guid);
            CrossDllMessageHandler.Instance.SendMessage(loadmsg);
        }

        /// <summary>
        /// Colours only the Direction column, choosing by its displayed text; any text other than
        /// the two buy and sell labels keeps the default colour.
        /// </summary>
        private void gvUserBarket_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var gridView = sender as GridView;
            if (e.Column.FieldName == "Direction")
            {
                var cellvalue = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Direction"]);
                if (cellvalue == "买入")
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                if (cellvalue == "卖出")
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Dispatches a change of one TWAP control to the matching row update: "1" direction, "2"
        /// interval, "3" start time, "4" end time. Any other code does nothing.
        /// </summary>
        void UpdtePostion(string type)
        {
            switch (type)
            {
                case "1": UpdatePositonByDirection(); break;
                case "2": UpdatePostionByJiange(); break;
                case "3": UpdatePostionByTimeStart(); break;
                case "4": UpdatePostionByTimeEnd(); break;
            }
        }
        /// <summary>
        /// Returns at once, so a direction change does not touch the rows.
        /// </summary>
        void UpdatePositonByDirection()
        {
            return;
        }
        /// <summary>
        /// Copies the TWAP interval onto every managed row; ResetBindings(false) refreshes the grid
        /// values without telling it that the columns changed.
        /// </summary>
        void UpdatePostionByJiange()
        {

            var jiange = (int)spinTWAPFreq.Value;
            if (ManageList != null)
            {
                ManageList.ForEach(w => { w.TWAPFreq = jiange; });
                appUserGMarketBindingSource.ResetBindings(false);
            }


        }
        /// <summary>
        /// Each row gets the start time twice: as an HHmmss string and as the full DateTime. The
        /// cast throws if the editor is empty.
        /// </summary>
        void UpdatePostionByTimeStart()
        {
            var startTime = ((DateTime)timeTWAPStart.EditValue).ToString("HHmmss");
            if (ManageList != null)
            {
                ManageList.ForEach(w => { w.TimeStart = startTime; });
                ManageList.ForEach(w => { w.PostionTimeStart = (DateTime)(timeTWAPStart.EditValue); });
                appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Same as the start-time update for the end fields; the local named startTime holds the
        /// end time.
        /// </summary>
        void UpdatePostionByTimeEnd()
        {
            var startTime = ((DateTime)timeTWAPEnd.EditValue).ToString("HHmmss");
            if (ManageList != null)
            {
                ManageList.ForEach(w => { w.TimeEnd = startTime; });
                ManageList.ForEach(w => { w.PostionTimeEnd = (DateTime)(timeTWAPEnd.EditValue); });
                appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdtePostion("1");
        }

  

        /// <summary>
        /// The rows are updated first, then the interval is recalculated when the interval mode
        /// combo is on index 1, so the recalculation uses the new time.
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


        /// <summary>
        /// Public method with an empty body. Callers that use the IStockMaxOrderQueryView interface
        /// reach the explicit implementation below instead, while direct calls on this class reach
        /// this one.
        /// </summary>
        public void UpdateMaxOrderVolume(int volume)
        {
        }

        void IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>.UpdateMaxOrderVolume(int volume)
        {
            // Stores the volume as text and shows it, e.g. 1200 becomes "1200".
            maxBuyVolume = volume.ToString();
            ShowVolume();
        }

        void IViewDisposeGuiDataSource.DisposeGuiDataSource()
        {

        }

        private void btn_TPOVCancle_Click(object sender, EventArgs e)
        {
            CloseEvent?.Invoke();
        }

        private void btn_CancleTWAP_Click(object sender, EventArgs e)
        {
            CloseEvent?.Invoke();
        }

        /// <summary>
        /// Places a new TWAPOV order and does nothing in edit mode.
        /// </summary>
        private void PlaceTWAPOVOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType != SKOperationType.New) return;
            if (CheckValidation(out string pSecurity, out char pExchangeId, out char pDirection, out int pVolume, out string InvestorID, out string ShareholderID))
            {
                // The depth is one more than the combo index, so the first entry sends depth 1.
                int iDepth = this.cmbTWAPOVDepth.SelectedIndex + 1;
                // The ratio spin is in percent, so 25 is sent as 0.25.
                double dRatio = ((double)this.spinTWAPOVRatio.Value) / 100;
                int iInterTime = (int)this.spinTWAPOVFreq.Value;
                string szStartTime = this.timeTWAPOVStart.Text;
                string szEndTime = this.timeTWAPOVEnd.Text;

                 // The node field joins the current node and the investor with "|", e.g. "N1" and
                 // "123" give "N1|123".
                 mEditingOrder = new S05CombOrderData()
                {
                    szSecurityID = pSecurity,
                    iExchangeID = pExchangeId,
                    iDirection = pDirection,
                    iTarget = pVolume,
                    iDepth = iDepth,
                    dRatio = dRatio,
                    szStartTime = szStartTime,
                    szEndTime = szEndTime,
                    iInterTime = iInterTime,
                    SuanFaMing = "TWAPOV",
                    InvestorID = InvestorID,
                    ShareHolderID = ShareholderID,
                    szNode = CurrentNodeID + "|" + InvestorID,

                };

                // When the odd-lot check returns true, its text is shown with a yes/no prompt; No
                // returns before anything is sent and leaves the form open.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID, pSecurity, pExchangeId,
                        pVolume, pDirection, out string checkInfo))
                {
                    StringBuilder info = new StringBuilder();
                    info.AppendLine(checkInfo);
                    info.AppendLine("是否要继续?");
                    if (MessageBox.Show(info.ToString(), "交易提示", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }
                presenter.OprtCombOrder(mEditingOrder, SKOperationType.New,true);


                this.CloseEvent?.Invoke();
            }
        }
     
        private void PlaceTWAPCancleBtn_Click(object sender, EventArgs e)
        {
            CloseEvent?.Invoke();
        }

        private void btn_Cancle3_Click(object sender, EventArgs e)
        {
            CloseEvent?.Invoke();
        }

        /// <summary>
        /// In new mode this validates, builds and sends a TWAPPLUS order and closes the form. In
        /// edit mode it changes the loaded order in place and leaves the form open.
        /// </summary>
        private void PlaceTWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.New)
            {
                if (CheckValidation(out string pSecurity, out char pExchangeId, out char pDirection, out int pVolume, out string InvestorID, out string ShareholderID))
                {
          
                    string szStartTime = this.timeTWAPPLUSStart.Text;
                    string szEndTime = this.timeTWAPPLUSEnd.Text;                    
                    int iInterTime = (int)this.spinTWAPPLUSFreq.Value;
                    mEditingOrder = new S05CombOrderData()
                    {
                        szSecurityID = pSecurity,
                        iExchangeID = pExchangeId,
                        iDirection = pDirection,
                        iTarget = pVolume,
                        SuanFaMing = "TWAPPLUS",
                        szStartTime = szStartTime,
                        szEndTime = szEndTime,
                        iInterTime = iInterTime,
                        InvestorID = InvestorID,
                        ShareHolderID = ShareholderID,
                        szNode = CurrentNodeID + "|" + InvestorID,


                    };
                    if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID, pSecurity, pExchangeId,
                            pVolume, pDirection, out string checkInfo))
                    {
                        StringBuilder info = new StringBuilder();
                        info.AppendLine(checkInfo);
                        info.AppendLine("是否要继续?");
                        if (MessageBox.Show(info.ToString(), "交易提示", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.New,true);
                    this.CloseEvent?.Invoke();
                }

            }
            else
            {
                // Editing is refused unless the loaded order's algorithm name is exactly
                // "TWAPPLUS".
                if (mEditingOrder.SuanFaMing != "TWAPPLUS")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }


                if (CheckValidationForEditing(out char pDirection, out int pVolume))
                {
                    string szStartTime = this.timeTWAPPLUSStart.Text;
                    string szEndTime = this.timeTWAPPLUSEnd.Text;                                    
                    int iInterTime = (int)this.spinTWAPPLUSFreq.Value;
                    // Only direction, target, times and interval are overwritten; security,
                    // exchange, investor and node keep the loaded order's values.
                    mEditingOrder.iDirection = pDirection;
                    mEditingOrder.iTarget = pVolume;
                    mEditingOrder.szStartTime = szStartTime;
                    mEditingOrder.szEndTime = szEndTime;
                    mEditingOrder.iInterTime = iInterTime;
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.Edit,false);
                }
            }
        }

        private void PlaceTWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            CloseEvent?.Invoke();
        }

        private void VWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            CloseEvent?.Invoke();
        }

        /// <summary>
        /// VWAPPLUS works like TWAPPLUS but also carries a start and end date, taken as the date
        /// editors' display text rather than in yyyyMMdd format.
        /// </summary>
        private void PlaceVWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.New)
            {
                // The date range is checked only for new orders; the edit branch sends the dates
                // without calling CheckTime.
                if (!CheckTime()) return;
                if (CheckValidation(out string pSecurity, out char pExchangeId, out char pDirection, out int pVolume, out string InvestorID, out string ShareholderID))
                {

                    string szStartTime = this.timeVWAPPLUSStart.Text;
                    string szEndTime = this.timeVWAPPLUSEnd.Text;
                    int iInterTime = (int)this.spinVWAPPLUSFreq.Value;
                    string szStartDate = this.dateVWAPPLUSStart.Text;
                    string szEndDate = this.dateVWAPPLUSEnd.Text;
                    mEditingOrder = new S05CombOrderData()
                    {
                        szSecurityID = pSecurity,
                        iExchangeID = pExchangeId,
                        iDirection = pDirection,
                        iTarget = pVolume,
                        SuanFaMing = "VWAPPLUS",
                        szStartTime = szStartTime,
                        szEndTime = szEndTime,
                        iInterTime = iInterTime,
                        szStartDate = szStartDate,
                        szEndDate = szEndDate,
                        InvestorID = InvestorID,
                        ShareHolderID = ShareholderID,
                        szNode = CurrentNodeID + "|" + InvestorID,
                    };
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.New,true);
                }
            }
            else
            {
                // Editing here requires the loaded order's algorithm name to be exactly "VWAPPLUS".
                if (mEditingOrder.SuanFaMing != "VWAPPLUS")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }


                if (CheckValidationForEditing(out char pDirection, out int pVolume))
                {
                    string szStartTime = this.timeVWAPPLUSStart.Text;
                    string szEndTime = this.timeVWAPPLUSEnd.Text;
                    int iInterTime = (int)this.spinVWAPPLUSFreq.Value;
                    string szStartDate = this.dateVWAPPLUSStart.Text;
                    string szEndDate = this.dateVWAPPLUSEnd.Text;

                    mEditingOrder.iDirection = pDirection;
                    mEditingOrder.iTarget = pVolume;
                    mEditingOrder.szStartTime = szStartTime;
                    mEditingOrder.szEndTime = szEndTime;
                    mEditingOrder.iInterTime = iInterTime;
                    mEditingOrder.szStartDate = szStartDate;
                    mEditingOrder.szEndDate = szEndDate;

                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.Edit,false);
                }
            }
        }


        private void simpleButton2_Click(object sender, EventArgs e)
        {
            CloseEvent?.Invoke();
        }

        /// <summary>
        /// Reacts to the TWAP price type. It first resets the interval limits, then shows or hides
        /// the limit and ratio layout items for the chosen type and resizes the group.
        /// </summary>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetOrderInsertFreqTime();
            // With no selection (-1), the first entry of the suanfaPriceType map is used.
            int idx = (cbTwapPriceType.SelectedIndex == -1) ? 0 : cbTwapPriceType.SelectedIndex;
            S05OrderPriceType priceType = (S05OrderPriceType)this.suanfaPriceType[idx];
            // For the price types RadioTypeShow rejects, the limit type is forced to 0 and locked,
            // the limit and ratio items are hidden and the ratio is zeroed, so no stale value goes
            // with the order.
            if (!this.RadioTypeShow(priceType))
            {
                this.cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                this.cmbLimitPriceTypeTWAP.Enabled = false;
                this.LciTwap_UP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapTip_Up.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwap_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwap_Down2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;  
                this.LciTwapTip_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; 
                this.LciDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem107.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.spTWAPRatio.Value = 0M;  
            }
            else
            {
                // This branch shows the ratio items and unlocks the limit type, but leaves the up
                // and down limit items as they were.
                this.cmbLimitPriceTypeTWAP.Enabled = true;
                this.lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem107.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            // The group height is recomputed after the visibility changes so the layout fits the
            // items now shown.
            this.ResertGroupBoxHeight(TradeMethodType.TWAP);
            if (this.cbeTwapInterTime.SelectedIndex == 1)
            {
                this.CalcateInterTime(true); 
            }
          
        }

        /// <summary>
        /// False for the NEAR, MID, DEEP and SLIDE3 price types and true for every other type; it
        /// decides whether the limit and ratio controls apply.
        /// </summary>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            switch (priceType)
            {
                case S05OrderPriceType.S05OrderPriceType_NEAR:
                case S05OrderPriceType.S05OrderPriceType_MID:
                case S05OrderPriceType.S05OrderPriceType_DEEP:
                case S05OrderPriceType.S05OrderPriceType_SLIDE3:
                    return false;
            }
            return true;
        }
        /// <summary>
        /// For price-type index 6 the TWAP interval may go down to 3 and the TPOV limit type is
        /// reset to 0; for any other index the minimum is 10. The maximum is 600 either way.
        /// </summary>
        private void SetOrderInsertFreqTime()
        {
            bool flag = true;
            if (cbTwapPriceType.SelectedIndex == 6)
            {
                flag = false;
                cmbLimitPriceTypeTPOV.SelectedIndex = 0;
            }
            if (flag)
            {
                spinTWAPFreq.Properties.MaxValue = new decimal(600);
                spinTWAPFreq.Properties.MinValue = new decimal(10);
            }
            else
            {
                spinTWAPFreq.Properties.MaxValue = new decimal(600);
                spinTWAPFreq.Properties.MinValue = new decimal(3);
            }

        }

        private void paceICECancleOrder_Click(object sender, EventArgs e)
        {
            CloseEvent?.Invoke();
        }

        private void cbICEPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The BasketOrder flag picks the basket order or the single-stock ICE order.
        /// </summary>
        private void paceICEOrderBtn_Click(object sender, EventArgs e)
        {

            if (this.BasketOrder)
            {
                // The basket order runs on the UI thread too, since it reads the editors and
                // closes the form.
                ICEBasketOrder();
            }
            else
            {
                ICEStockOrder();
            }
        }
    }
}
