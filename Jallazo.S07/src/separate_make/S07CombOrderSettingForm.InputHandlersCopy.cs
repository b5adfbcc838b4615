/*
 * Event handlers and helpers for the part of the combined order form that configures algorithmic
 * orders (TWAP variants, VWAP variants, POV-style and ICE). Each place-order handler first runs a
 * validation step, which hands back the security, exchange, direction, target quantity, investor
 * and shareholder. It then packs these with the values from that algorithm's panel into a fresh
 * S05CombOrderData held in mEditingOrder, names the algorithm in SuanFaMing and sends it to the
 * presenter as an open operation. Selection-change handlers show or hide layout items and adjust
 * spin-edit ranges. Date and time handlers keep the VWAP sample dates and the grid rows' start and
 * end times in step with their editors. The cancel handlers raise CloseEvent when something has
 * subscribed to it.
 */
namespace Jallazo.S07.separate_make
{
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraCharts.Designer;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout.Utils;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.CrossDllMessage;
    using Jallazo.Common.Logger;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.structs;
    using Jallazo.Framework.CommonPart;
    using Jallazo.Framework.Services;
    using Jallazo.SharedControls.util;
    using Jallazo.SharedControls.util.validator;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;

    public partial class S07CombOrderSettingForm : XtraUserControl, IS07CreditEditView<S07CreditPresenter>, IView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>, IView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Checks the VWAP sample date range: it first pulls an end date that lies in a later
        /// calendar day than today back to now, then fails with an error message when the start day
        /// is after the end day. Equal days pass, because only the Date parts are compared.
        /// </summary>
        private bool CheckTime()
        {
            DateTime vStart = this.dateVWAPStart.DateTime;
            DateTime vEnd = this.dateVWAPEnd.DateTime;
            DateTime dtNow = DateTime.Now;
            // The end date is compared by calendar day, so a later time on today's date is not
            // clamped here.
            if (vEnd.Date > dtNow.Date)
            {
                this.dateVWAPEnd.DateTime = dtNow;
            }
            // vEnd was read before the clamp above, so this check uses the end date as the user
            // entered it.
            if (vStart.Date > vEnd.Date)
            {
                this.ShowErrMsg("开始日期需早于结束日期");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps the VWAP end date filled and not in the future. A cleared editor is reset to now.
        /// A value later than the current moment, compared to the full time rather than the day, is
        /// pulled back to now.
        /// </summary>
        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.dateVWAPEnd.Text))
            {
                this.dateVWAPEnd.EditValue = DateTime.Now;
            }
            else
            {
                DateTime vStart = this.dateVWAPStart.DateTime;
                DateTime vEnd = this.dateVWAPEnd.DateTime;
                DateTime dtNow = DateTime.Now;
                // If assigning DateTime raises this handler again, the new value is no later than
                // the new DateTime.Now, so the clamp does not repeat.
                if (vEnd > dtNow)
                {
                    this.dateVWAPEnd.DateTime = dtNow;
                }
            }
        }

        private void rdDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DoDirectionChanged();
        }

        /// <summary>
        /// Fills the volume spin with a default quantity for the looked-up credit security and does
        /// nothing when no security is loaded. The first direction (index 0) gets a fixed 100. Any
        /// other direction gets the available quantity of the first position the presenter returns,
        /// or 0 when it finds none.
        /// </summary>
        private void SetVolume()
        {
            if (this.LKCreditSecurity != null)
            {
                if (this.rdDirection.SelectedIndex == 0)
                {
                    this.spinVolume.Value = 100M;
                }
                else
                {
                    // Records the security being sold from, so later steps can refer to the
                    // position it came from.
                    this.mTargetSecurity = this.LKCreditSecurity;
                    List<AppCreditPositionData> positions = this.presenter.FindPositions(this.LKCreditSecurity.SecurityID, this.LKCreditSecurity.ExchangeIDStr);
                    if ((positions != null) && (positions.Count > 0))
                    {
                        // Only the first matching position is used, even if the presenter returns
                        // several for the same security and exchange.
                        AppCreditPositionData position = positions[0];
                        this.spinVolume.Value = (decimal) position.AvailablePosition;
                    }
                    else
                    {
                        this.spinVolume.Value = 0M;
                    }
                }
            }
        }

        /// <summary>
        /// Same treatment for the VWAP start date: an empty editor becomes now, and a future value
        /// is clamped to the current moment.
        /// </summary>
        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.dateVWAPStart.Text))
            {
                this.dateVWAPStart.EditValue = DateTime.Now;
            }
            else
            {
                DateTime vStart = this.dateVWAPStart.DateTime;
                DateTime vEnd = this.dateVWAPStart.DateTime;
                DateTime dtNow = DateTime.Now;
                if (vStart > dtNow)
                {
                    this.dateVWAPStart.DateTime = dtNow;
                }
            }
        }

        /// <summary>
        /// Asks another module, through the cross-DLL message bus, to import a basket, and reloads
        /// the basket data when the matching reply arrives. The handler is subscribed before the
        /// request is sent, so a reply cannot arrive before anyone is listening.
        /// </summary>
        private void btn_User_Click(object sender, EventArgs e)
        {
            Guid guid = new Guid();
            HandleCrossDllMessage rspSltBasket = null;
            // The anonymous handler refers to itself through rspSltBasket so that it can remove
            // itself; the variable is declared and set to null first so the lambda can capture it.
            rspSltBasket = delegate (CrossDllMessage rstMsg) {
                if (rstMsg.mMessageType == CrossDllMessageType.mRspNtfyImportGBasket)
                {
                    NtfyImportGBasketMsg msg = rstMsg as NtfyImportGBasketMsg;
                    // The reply carries the guid sent in the request; basket data is reloaded only
                    // when the two are equal.
                    if (msg.guid == guid)
                    {
                        this.presenter.LoadGBasketData();
                    }
                    // Unsubscription happens on the first reply of this type, even one whose guid
                    // does not match, so at most one such reply is ever handled.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg rq = new NtfyImportGBasketMsg(CrossDllMessageType.mReqNtfyImportGBasket, guid);
            CrossDllMessageHandler.Instance.SendMessage(rq);
        }

        /// <summary>
        /// Colours the Direction cell of the basket grid by its displayed text: "买入" (buy) uses the
        /// market-up fore colour and "卖出" (sell) the market-down colour. Any other text keeps the
        /// default appearance.
        /// </summary>
        private void gvUserBarket_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "Direction")
            {
                // Reads the display text rather than the raw value, so the colouring depends on
                // the column's text formatting.
                string direction = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Direction"]);
                if (direction == "买入")
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                if (direction == "卖出")
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        private void UpdtePostion(string type)
        {
        }

        /// <summary>
        /// Copies the TWAP start time editor into every row of ManageList, both as a six-digit
        /// "HHmmss" string (09:30:00 becomes "093000") and as the full DateTime, then refreshes the
        /// bound grid. The editor's EditValue must hold a DateTime, otherwise the unboxing cast
        /// throws.
        /// </summary>
        private void UpdatePostionByTimeStart()
        {
            string startTime = ((DateTime) this.timeTWAPStart.EditValue).ToString("HHmmss");
            if (this.ManageList != null)
            {
                this.ManageList.ForEach(delegate (UserGMarketData w) {
                    w.TimeStart = startTime;
                });
                this.ManageList.ForEach(delegate (UserGMarketData w) {
                    w.PostionTimeStart = (DateTime) this.timeTWAPStart.EditValue;
                });
                // ResetBindings(false) tells bound controls to re-read the item values; false
                // means the list's schema has not changed.
                this.appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Mirror of the start-time update for the end time: each row gets TimeEnd as "HHmmss" and
        /// PostionTimeEnd as the DateTime, then the grid is refreshed. The local is named startTime
        /// but holds the end time.
        /// </summary>
        private void UpdatePostionByTimeEnd()
        {
            string startTime = ((DateTime) this.timeTWAPEnd.EditValue).ToString("HHmmss");
            if (this.ManageList != null)
            {
                this.ManageList.ForEach(delegate (UserGMarketData w) {
                    w.TimeEnd = startTime;
                });
                this.ManageList.ForEach(delegate (UserGMarketData w) {
                    w.PostionTimeEnd = (DateTime) this.timeTWAPEnd.EditValue;
                });
                this.appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdtePostion("1");
        }

        private void timeTWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            this.UpdtePostion("3");
        }

        private void timeTWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            this.UpdtePostion("4");
        }

        private void spinTWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            this.UpdtePostion("2");
        }

        /// <summary>
        /// Called with the maximum orderable quantity; it stores that number as text in
        /// maxBuyVolume and lets ShowVolume present it.
        /// </summary>
        public void UpdateMaxOrderVolume(int volume)
        {
            this.maxBuyVolume = volume.ToString();
            this.ShowVolume();
        }

        void IViewDisposeGuiDataSource.DisposeGuiDataSource()
        {
        }

        private void btn_TPOVCancle_Click(object sender, EventArgs e)
        {
            if (this.CloseEvent != null)
            {
                this.CloseEvent();
            }
        }

        private void btn_CancleTWAP_Click(object sender, EventArgs e)
        {
            if (this.CloseEvent != null)
            {
                this.CloseEvent();
            }
        }

        /// <summary>
        /// Places a TWAPOV order, but only while the form's operation type is SKOpen and validation
        /// passes. The depth combo is zero-based, so depth = index + 1 (index 2 gives depth 3). The
        /// ratio spin is a percentage and is divided by 100 (25 gives 0.25). Start and end times
        /// are sent as the editors' display text.
        /// </summary>
        private void PlaceTWAPOVOrderBtn_Click(object sender, EventArgs e)
        {
            string szSecurityID;
            char exchangeId;
            char direction;
            int target;
            string investorId;
            string shareholderId;
            // The && short-circuits, so CheckValidation is not run at all when the operation type
            // is not SKOpen.
            if ((this.mOperatingType == SKOperationType.SKOpen) && this.CheckValidation(out szSecurityID, out exchangeId, out direction, out target, out investorId, out shareholderId))
            {
                int iDepth = this.cmbTWAPOVDepth.SelectedIndex + 1;
                double dRatio = ((double) this.spinTWAPOVRatio.Value) / 100.0;
                int iInterTime = (int) this.spinTWAPOVFreq.Value;
                string szStartTime = this.timeTWAPOVStart.Text;
                string szEndTime = this.timeTWAPOVEnd.Text;
                this.mEditingOrder = new S05CombOrderData { 
                    szSecurityID = szSecurityID,
                    iExchangeID = exchangeId,
                    iDirection = direction,
                    iTarget = target,
                    iDepth = iDepth,
                    dRatio = dRatio,
                    szStartTime = szStartTime,
                    szEndTime = szEndTime,
                    iInterTime = iInterTime,
                    SuanFaMing = "TWAPOV",
                    InvestorID = investorId,
                    ShareHolderID = shareholderId
                };
                string pmes = "";
                // The odd-lot check returns true when pmes holds a warning the user must confirm;
                // answering No abandons the order without sending it. When it returns false the
                // order goes straight through.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(investorId, szSecurityID, exchangeId, target, direction, out pmes, ""))
                {
                    StringBuilder msg = new StringBuilder();
                    msg.AppendLine(pmes);
                    msg.AppendLine("是否要继续?");
                    if (MessageBox.Show(msg.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
                this.presenter.OprtCombOrder(this.mEditingOrder, SKOperationType.SKOpen, false);
            }
        }

        private void PlaceTWAPCancleBtn_Click(object sender, EventArgs e)
        {
            if (this.CloseEvent != null)
            {
                this.CloseEvent();
            }
        }

        private void btn_Cancle3_Click(object sender, EventArgs e)
        {
            if (this.CloseEvent != null)
            {
                this.CloseEvent();
            }
        }

        /// <summary>
        /// Places a TWAPPLUS order. Unlike TWAPOV it does not check the operation type and sets no
        /// depth or ratio, only the time window and interval. It uses the same odd-lot confirmation
        /// before the presenter call.
        /// </summary>
        private void PlaceTWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            string szSecurityID;
            char exchangeId;
            char direction;
            int target;
            string investorId;
            string shareholderId;
            if (this.CheckValidation(out szSecurityID, out exchangeId, out direction, out target, out investorId, out shareholderId))
            {
                string szStartTime = this.timeTWAPPLUSStart.Text;
                string szEndTime = this.timeTWAPPLUSEnd.Text;
                int iInterTime = (int) this.spinTWAPPLUSFreq.Value;
                this.mEditingOrder = new S05CombOrderData { 
                    szSecurityID = szSecurityID,
                    iExchangeID = exchangeId,
                    iDirection = direction,
                    iTarget = target,
                    SuanFaMing = "TWAPPLUS",
                    szStartTime = szStartTime,
                    szEndTime = szEndTime,
                    iInterTime = iInterTime,
                    InvestorID = investorId,
                    ShareHolderID = shareholderId
                };
                string pmes = "";
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(investorId, szSecurityID, exchangeId, target, direction, out pmes, ""))
                {
                    StringBuilder msg = new StringBuilder();
                    msg.AppendLine(pmes);
                    msg.AppendLine("是否要继续?");
                    if (MessageBox.Show(msg.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
                this.presenter.OprtCombOrder(this.mEditingOrder, SKOperationType.SKOpen, false);
            }
        }

        private void PlaceTWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
        }

        private void vwapPlusCancleBtn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Date-order check for the VWAPPLUS panel; it compares calendar days only, so a start day
        /// equal to the end day is accepted. Unlike CheckTime, it does not clamp a future end date.
        /// </summary>
        private bool CheckVWAPPLUSTime()
        {
            if (this.dateVWAPPLUSStart.DateTime.Date > this.dateVWAPPLUSEnd.DateTime.Date)
            {
                this.ShowErrMsg("开始日期需早于结束日期");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Places a VWAPPLUS order. The sample date check runs before field validation, so a bad
        /// date range stops the order before CheckValidation is called. Dates and times are passed
        /// as the editors' display text, and this path has no odd-lot confirmation.
        /// </summary>
        private void PlaceVWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            if (this.CheckVWAPPLUSTime())
            {
                string szSecurityID;
                char exchangeId;
                char direction;
                int target;
                string investorId;
                string shareholderId;
                if (this.CheckValidation(out szSecurityID, out exchangeId, out direction, out target, out investorId, out shareholderId))
                {
                    string szStartTime = this.timeVWAPPLUSStart.Text;
                    string szEndTime = this.timeVWAPPLUSEnd.Text;
                    int iInterTime = (int) this.spinVWAPPLUSFreq.Value;
                    string szStartDate = this.dateVWAPPLUSStart.Text;
                    string szEndDate = this.dateVWAPPLUSEnd.Text;
                    this.mEditingOrder = new S05CombOrderData { 
                        szSecurityID = szSecurityID,
                        iExchangeID = exchangeId,
                        iDirection = direction,
                        iTarget = target,
                        SuanFaMing = "VWAPPLUS",
                        szStartTime = szStartTime,
                        szEndTime = szEndTime,
                        iInterTime = iInterTime,
                        szStartDate = szStartDate,
                        szEndDate = szEndDate,
                        InvestorID = investorId,
                        ShareHolderID = shareholderId
                    };
                    this.presenter.OprtCombOrder(this.mEditingOrder, SKOperationType.SKOpen, false);
                }
            }
        }

        /// <summary>
        /// Places an order named "POVVA": the ratio percentage is divided by 100, and the start and
        /// end times and the string Idepth are sent as empty strings. The numeric iDepth is taken
        /// straight from rg_CreditSellLX.SelectedIndex without the +1 used by TWAPOV, so the first
        /// option sends 0.
        /// </summary>
        private void PlaceTPOVVAOrderBtn_Click(object sender, EventArgs e)
        {
            string szSecurityID;
            char exchangeId;
            char direction;
            int target;
            string investorId;
            string shareholderId;
            if (this.CheckValidation(out szSecurityID, out exchangeId, out direction, out target, out investorId, out shareholderId))
            {
                double dRatio = ((double) this.spinTPOVVARatio.Value) / 100.0;
                int iInterTime = (int) this.spinTPOVVAFreq.Value;
                int iDepth = this.rg_CreditSellLX.SelectedIndex;
                this.mEditingOrder = new S05CombOrderData { 
                    szSecurityID = szSecurityID,
                    iExchangeID = exchangeId,
                    iDirection = direction,
                    iTarget = target,
                    dRatio = dRatio,
                    Idepth = "",
                    szStartTime = "",
                    szEndTime = "",
                    iInterTime = iInterTime,
                    SuanFaMing = "POVVA",
                    InvestorID = investorId,
                    ShareHolderID = shareholderId,
                    iDepth = iDepth
                };
                string pmes = "";
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(investorId, szSecurityID, exchangeId, target, direction, out pmes, ""))
                {
                    StringBuilder msg = new StringBuilder();
                    msg.AppendLine(pmes);
                    msg.AppendLine("是否要继续?");
                    if (MessageBox.Show(msg.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return;
                    }
                }
                this.presenter.OprtCombOrder(this.mEditingOrder, SKOperationType.SKOpen, false);
            }
        }

        private void btn_TPOVVACancle_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (this.CloseEvent != null)
            {
                this.CloseEvent();
            }
        }

        /// <summary>
        /// Returns true when the price type allows the limit-price options, that is unless it is
        /// the five-level optimal type or falls in the enum range from SK_OPT_BEST_PRICE to
        /// SK_OPT_ALL_CANCEL_PRICE inclusive. The range test depends on the declared order of the
        /// S05OrderPriceType values.
        /// </summary>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            return !((priceType == S05OrderPriceType.SK_OPT_FIVE_LEVEL_DOPTIMAL_PRICE) || ((priceType >= S05OrderPriceType.SK_OPT_BEST_PRICE) && (priceType <= S05OrderPriceType.SK_OPT_ALL_CANCEL_PRICE)));
        }

        /// <summary>
        /// Reacts to a new TWAP price type: it sets the interval limits, maps the combo index to a
        /// price type through suanfaPriceType, and shows the limit-price layout items when
        /// RadioTypeShow allows them. Otherwise it resets the limit type to index 0, disables it,
        /// hides the related items and zeroes the ratio. When the interval mode combo is at index
        /// 1, the interval is recalculated afterwards.
        /// </summary>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs before the -1 fix-up below, so with no selection the minimum interval
            // takes the non-6 branch (10).
            this.SetOrderInsertFreqTime();
            if (this.cbTwapPriceType.SelectedIndex == -1)
            {
                this.cbTwapPriceType.SelectedIndex = 0;
            }
            // suanfaPriceType must have an entry for every index the combo can hold, or this
            // lookup throws.
            S05OrderPriceType selectedPriceType = (S05OrderPriceType) this.suanfaPriceType[this.cbTwapPriceType.SelectedIndex];
            if (this.RadioTypeShow(selectedPriceType))
            {
                this.cmbLimitPriceTypeTWAP.Enabled = true;
                this.LciTWAPType.Visibility = LayoutVisibility.Always;
                this.LciTWAPDFloat.Visibility = LayoutVisibility.Always;
                this.LciTWAPDFloatTip.Visibility = LayoutVisibility.Always;
                this.lciTWAPRadioType.Visibility = LayoutVisibility.Always;
                this.LciTWAPRadioTypePencet.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                this.cmbLimitPriceTypeTWAP.Enabled = false;
                this.LciTWAPType.Visibility = LayoutVisibility.Never;
                this.LciTwap_Up.Visibility = LayoutVisibility.Never;
                this.LciTwapTip_Up.Visibility = LayoutVisibility.Never;
                this.LciTwap_Down.Visibility = LayoutVisibility.Never;
                this.LciTWAPDFloat.Visibility = LayoutVisibility.Never;
                this.LciTWAPDFloatTip.Visibility = LayoutVisibility.Never;
                this.lciTWAPRadioType.Visibility = LayoutVisibility.Never;
                this.LciTWAPRadioTypePencet.Visibility = LayoutVisibility.Never;
                this.spTWAPRatio.Value = 0M;
            }
            if (this.cbeTwapInterTime.SelectedIndex == 1)
            {
                this.CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Sets the TWAP interval spin range from the price-type index: index 6 allows a minimum of
        /// 2, every other index a minimum of 10. The maximum is 600 in both cases.
        /// </summary>
        private void SetOrderInsertFreqTime()
        {
            if (this.cbTwapPriceType.SelectedIndex != 6)
            {
                this.spinNTWAPreq.Properties.MaxValue = 600M;
                this.spinNTWAPreq.Properties.MinValue = 10M;
            }
            else
            {
                this.spinNTWAPreq.Properties.MaxValue = 600M;
                this.spinNTWAPreq.Properties.MinValue = 2M;
            }
        }

        private void cbICEPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void paceICECancleOrder_Click(object sender, EventArgs e)
        {
            if (this.CloseEvent != null)
            {
                this.CloseEvent();
            }
        }

        /// <summary>
        /// Shows the help text for the algorithm named in the clicked label's Tag (POV, TWAP,
        /// TWAPPLUS, VWAP, VWAPPLUS or ICE) in a SuanfaDeclareFrm. A Tag matching no case still
        /// opens the form with an empty message, and a null Tag makes ToString throw.
        /// </summary>
        private void labelDeclar_Click(object sender, EventArgs e)
        {
            string tag = ((LabelControl) sender).Tag.ToString();
            StringBuilder msg = new StringBuilder();
            switch (tag)
            {
                case "POV":
                    msg.AppendLine("POV：比例成交算法，根据行情盘口按比例下单。");
                    msg.AppendLine("触发深度：行情对手价触发。");
                    msg.AppendLine("执行比例：触发深度之和*执行比例即每次下单量。");
                    msg.AppendLine("下单间隔：下单的最小间隔。");
                    break;
                case "TWAP":
                    msg.AppendLine("TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。");
                    msg.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    msg.AppendLine("价格类型: 对手价一到对手价五，市价。  目标量类型：全部成交|时间比例。");
                    msg.AppendLine("全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量。");
                    msg.AppendLine("计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量");
                    break;
                case "TWAPPLUS":
                    msg.AppendLine("TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP，");
                    msg.AppendLine("具有价格优势，但未必能在规定时间内完成下单");
                    msg.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    break;
                case "VWAP":
                    msg.AppendLine("VWAP：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    msg.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    msg.AppendLine("开始日期：样本开始日期。  结束日期：样本结束日期。");
                    break;
                case "VWAPPLUS":
                    msg.AppendLine("VWAPPLUS：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    msg.AppendLine("相比VWAP具有价格优势，但未必能在规定时间内完成下单。");
                    msg.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    msg.AppendLine("开始日期：样本开始日期。  结束日期：样本结束日期。");
                    break;
                case "ICE":
                    msg.AppendLine("ICE：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。");
                    msg.AppendLine("把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。");
                    msg.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  撤单间隔：每次撤单的间隔。");
                    msg.AppendLine("价格类型：委托价格。  发单类型：全成即补|部成即补。 每单比例：每次委托的比例");
                    break;
            }
            new SuanfaDeclareFrm(msg.ToString()).Show();
        }

        /// <summary>
        /// VWAP counterpart of the TWAP price-type handler: it uses the VWAP interval limits, the
        /// same RadioTypeShow rule and the same recalculation when the VWAP interval mode is at
        /// index 1. It also zeroes spVWAPRatio when limit pricing is not allowed.
        /// </summary>
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetVWAPOrderInsertFreqTime();
            if (this.cbVWAPPriceType.SelectedIndex == -1)
            {
                this.cbVWAPPriceType.SelectedIndex = 0;
            }
            S05OrderPriceType selectedPriceType = (S05OrderPriceType) this.suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];
            if (this.RadioTypeShow(selectedPriceType))
            {
                this.cmbLimitPriceTypeVWAP.Enabled = true;
                this.LciVwapType.Visibility = LayoutVisibility.Always;
                this.LciVWAPDFloat.Visibility = LayoutVisibility.Always;
                this.LciVWAPDFloatTip.Visibility = LayoutVisibility.Always;
                this.layoutControlItem97.Visibility = LayoutVisibility.Always;
                this.LciVWAPDFloat.Visibility = LayoutVisibility.Always;
                this.layoutControlItem98.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                this.cmbLimitPriceTypeVWAP.Enabled = false;
                this.LciVwapType.Visibility = LayoutVisibility.Never;
                this.LciVwap_UP.Visibility = LayoutVisibility.Never;
                this.LciVwapTip_UP.Visibility = LayoutVisibility.Never;
                this.LciVwap_Down.Visibility = LayoutVisibility.Never;
                this.LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                this.LciVWAPDFloat.Visibility = LayoutVisibility.Never;
                this.LciVWAPDFloatTip.Visibility = LayoutVisibility.Never;
                this.layoutControlItem97.Visibility = LayoutVisibility.Never;
                this.LciVWAPDFloat.Visibility = LayoutVisibility.Never;
                this.layoutControlItem98.Visibility = LayoutVisibility.Never;
                this.spVWAPRatio.Value = 0M;
            }
            if (this.cbeVwapInterTime.SelectedIndex == 1)
            {
                this.CalcateInterTime(true);
            }
        }

        /// <summary>
        /// VWAP interval range: at price-type index 6 the minimum is 3, otherwise 10. The maximum
        /// stays 600.
        /// </summary>
        private void SetVWAPOrderInsertFreqTime()
        {
            if (this.cbVWAPPriceType.SelectedIndex != 6)
            {
                this.spinVWAPFreq.Properties.MaxValue = 600M;
                this.spinVWAPFreq.Properties.MinValue = 10M;
            }
            else
            {
                this.spinVWAPFreq.Properties.MaxValue = 600M;
                this.spinVWAPFreq.Properties.MinValue = 3M;
            }
        }

        /// <summary>
        /// For the ICE panel, option index 1 sets the interval spin to "0", disables it and hides
        /// its layout item. Any other option enables and shows it again, keeping whatever value it
        /// then holds.
        /// </summary>
        private void rg_InterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rg_InterTimeType.SelectedIndex == 1)
            {
                this.spinICEFreq.Text = "0";
                this.spinICEFreq.Enabled = false;
                this.lc_IntertTime.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.spinICEFreq.Enabled = true;
                this.lc_IntertTime.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Switches the ICE quantity inputs. Option 0 relabels the minimum field as "固定数量" (fixed
        /// quantity) and hides the maximum. Any other option labels it "最小数量" (minimum quantity)
        /// and shows the maximum field.
        /// </summary>
        private void rg_VolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rg_VolumeType.SelectedIndex == 0)
            {
                this.lc_ICEMinVolume.Text = "固定数量";
                this.lc_ICEMaxVolume.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.lc_ICEMinVolume.Text = "最小数量";
                this.lc_ICEMaxVolume.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Checks the ICE quantities only in custom mode (rg_VolumeType index 1): min 500 with max
        /// 300 fails with a message box, while equal values pass. In fixed mode the maximum spin is
        /// ignored, whatever it holds. The spin values are truncated to int before comparing.
        /// </summary>
        private bool DoCheckOrderMaxAndMinVolume()
        {
            int minVolume = (int) this.spinICEMinVolume.Value;
            int maxVolume = (int) this.spinICEMaxVolume.Value;
            if ((this.rg_VolumeType.SelectedIndex == 1) && (maxVolume < minVolume))
            {
                MessageBox.Show("自定义数量的最大委托数量应大于最小委托数量");
                return false;
            }
            return true;
        }
    }
}
