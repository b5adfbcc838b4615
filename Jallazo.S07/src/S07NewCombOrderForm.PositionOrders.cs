/*
 * Builds algorithmic combination orders from the form's tabs and sends them to the presenter, and
 * lets the user import a basket of per-security orders from a file and change those orders in
 * bulk. Each place-button handler does one of three things: builds a new S05CombOrderData from the
 * controls once CheckValidation passes, hands off to a basket method when the second target page
 * is selected, or, outside PlaceOrder mode, updates the mEditingOrder the form already holds and
 * sends it as a ModifyOrder. Basket import is asynchronous. UserMarketLoad sends a cross-DLL
 * import message tagged with a Guid and waits for the matching reply before binding the rows to
 * the grid and to ManageList. The position controls' change handlers pass a string code to
 * UpdtePostion, which rewrites one field on every ManageList row and refreshes the grid.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.S07
{
    public partial class S07NewCombOrderForm : XtraForm, IS07CreditEditView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {

        /// <summary>
        /// Imports the file picked in openFileDialog1 as a basket through a request/reply exchange
        /// over CrossDllMessageHandler. The work is queued with BeginInvoke, so it runs on the
        /// form's UI thread after the current event handler returns, and the grid updates in the
        /// reply handler touch controls from inside that queued work.
        /// </summary>
        private void UserMarketLoad()
        {


            this.BeginInvoke(new EventHandler((e, s) =>
            {

                // The full path goes into the request; the safe file name (name without directory)
                // becomes the basket key once the reply arrives.
                var path = openFileDialog1.FileName;
                string cName = openFileDialog1.SafeFileName;
                // The handler below captures this guid and compares it with the one carried by
                // each reply, so only a reply echoing this request's guid rebinds the grid.
                Guid guid = new Guid();
                // Set to null before the lambda is assigned so the lambda can refer to its own
                // delegate and remove itself from the event later.
                HandleCrossDllMessage rspSltBasket = null;
                rspSltBasket = (rstMsg) =>
                             {
                                 // Messages of any other type pass through untouched and leave the
                                 // handler subscribed, so unrelated cross-DLL traffic does not end
                                 // the wait.
                                 if (rstMsg.mMessageType == CrossDllMessageType.EnmXDString_NtfyImportGBasketRsp)
                                 {
                                     var msg = rstMsg as NtfyImportGBasketMsg;
                                     if (msg.guid == guid)
                                     {
                                         // The safe file name is stored before the lookup because
                                         // the presenter finds the imported rows by this same key.
                                         CurrentpostionKey = cName;
                                         // If the presenter returns null, the grid and ManageList
                                         // keep their previous contents, but the basket list is
                                         // still reloaded below.
                                         var xx = presenter.GetUserGMarketDatas(CurrentpostionKey);
                                         if (xx != null)
                                         {
                                             SetGridItemVisable(true);
                                             InitGirdFileNameAndBingdSource(true);
                                             // ResetBindings(false) makes the grid re-read every
                                             // row after the data source is replaced; false means
                                             // the column schema is unchanged.
                                             this.appUserGMarketBindingSource.DataSource = xx;
                                             this.appUserGMarketBindingSource.ResetBindings(false);
                                             // ManageList and the binding source now refer to the
                                             // same list object, so the UpdatePostion* methods
                                             // that edit ManageList change exactly the rows the
                                             // grid shows.
                                             this.ManageList = xx;//订单管理加载的列表
                                         }


                                         presenter.LoadGBasketData();//加载我的订单管理
                                         InitGirdFileNameAndBingdSource(true);
                                     }

                                     // The handler unsubscribes after any import reply, whether or
                                     // not its guid matched, so one reply of this type always ends
                                     // this request's subscription.
                                     CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;

                                 }
                             };
                // Subscribing before SendMessage ensures a reply raised during or right after the
                // send still reaches the handler.
                CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
                // The request carries the file path, the file name and the form's operating type
                // as text; the same guid is placed in it so the reply can be matched.
                NtfyImportGBasketMsg NtfyImportGBasketMsg = new NtfyImportGBasketMsg(CrossDllMessageType.EnmXDString_NtfyImportGBasket, guid);
                NtfyImportGBasketMsg.FileName = path;
                NtfyImportGBasketMsg.csvName = cName;
                NtfyImportGBasketMsg.SuanFaType = mOperatingType.ToString();
                CrossDllMessageHandler.Instance.SendMessage(NtfyImportGBasketMsg);

            }));

        }

        /// <summary>
        /// Collects the rows the grid currently shows, keeps only those with GVolume above zero,
        /// and sends them to the presenter as one combination order list named szBasketName. If no
        /// row qualifies, nothing is sent and the form stays open. Otherwise the form closes right
        /// after the presenter call.
        /// </summary>
        private void UserPostionOrder(string szBasketName)
        {
            List<UserGMarketData> list = new List<UserGMarketData>();
            // RowCount counts visible grid rows in display order, so rows hidden by a filter are
            // never considered.
            for (int i = 0; i < gridViewGBasketItem.RowCount; i++)
            {
                try
                {
                    // The visible row handle is converted to a data-source index before indexing
                    // the binding source; with sorting, visible row 0 might be source row 3, and
                    // indexing by i directly would pick the wrong data.
                    int rIndex = gridViewGBasketItem.GetDataSourceRowIndex(i);
                    var data = appUserGMarketBindingSource[rIndex] as UserGMarketData;
                    // Rows with zero or negative volume are skipped. Any exception for a row, such
                    // as a null item from the failed cast, is swallowed by the catch below and
                    // only that row is left out.
                    if (data.GVolume > 0)
                    {
                        list.Add(data);
                    }
                }
                catch
                {

                }
            }
            if (list.Count > 0)
            {
                presenter.OprtCombOrderList(list, szBasketName);
                this.Close();
            }

        }


        /// <summary>
        /// Maps the codes used by the change handlers to bulk edits: "1" direction, "2" interval,
        /// "3" start time, "4" end time. Any other code does nothing.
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
                default:
                    break;
            }
        }
        //修改订单方向
        private void UpdatePositonByDirection()
        {
            // Radio index 0 gives "买入". Every other index, including -1 when nothing is selected,
            // gives "卖出".
            string direction = this.rg_Direction.SelectedIndex == 0 ? "买入" : "卖出";
            // ManageList stays null until an import reply has bound data, so changing the control
            // before that only changes the control itself.
            if (this.ManageList != null)
            {

                this.ManageList.ForEach(w => w.Direction = direction);

                // The rows were changed in place, so a binding reset is needed for the grid to
                // repaint the new values.
                this.appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        //修改订单交易间隔
        private void UpdatePostionByJiange()
        {
            // The spinner's decimal value is truncated toward zero by the int cast, e.g. 15.9
            // becomes 15.
            int jiange = (int)spinTWAPFreq.Value;

            if (this.ManageList != null)
            {
                this.ManageList.ForEach(w => w.TWAPFreq = jiange);

                this.appUserGMarketBindingSource.ResetBindings(false);
            }
        }



        //修改订单开始时间
        private void UpdatePostionByTimeStart()
        {
            // The start time is stored twice: as six-digit text in TimeStart (09:30:05 becomes
            // "093005") and as the DateTime itself in PostionTimeStart. The unboxing cast throws
            // if EditValue is null or not a DateTime.
            string startTime = ((DateTime)timeTWAPStart.EditValue).ToString("HHmmss");

            if (this.ManageList != null)
            {
                this.ManageList.ForEach(w => w.TimeStart = startTime);
                this.ManageList.ForEach(w => w.PostionTimeStart = (DateTime)timeTWAPStart.EditValue);
                this.appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        //修改订单结束时间
        private void UpdatePostionByTimeEnd()
        {
            // Here startTime holds the end editor's time formatted as HHmmss; it is written to
            // TimeEnd and the DateTime to PostionTimeEnd, the same way as the start-time update.
            string startTime = ((DateTime)timeTWAPEnd.EditValue).ToString("HHmmss");
            if (this.ManageList != null)
            {
                this.ManageList.ForEach(w => w.TimeEnd = startTime);
                this.ManageList.ForEach(w => w.PostionTimeEnd = (DateTime)timeTWAPEnd.EditValue);
                this.appUserGMarketBindingSource.ResetBindings(false);
            }
        }
        #region 持仓算法
        /// <summary>
        /// Each of the four position-control handlers only forwards its code to UpdtePostion, so
        /// the bulk edit runs every time the control's value changes.
        /// </summary>
        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdtePostion("1");
        }

        private void timeTWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            UpdtePostion("3");
        }

        private void timeTWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            UpdtePostion("4");
        }

        private void spinTWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            UpdtePostion("2");
        }
        #endregion

        #region "IS07CreditEditView 接口"
        /// <summary>
        /// The presenter reports the maximum orderable volume here; it is kept as text in
        /// maxBuyVolume and then shown through ShowVolume.
        /// </summary>
        public void UpdateMaxOrderVolume(int volume)
        {
            maxBuyVolume = volume.ToString();

            ShowVolume();
        }

        /// <summary>
        /// Explicit interface member with an empty body; calling it through
        /// IViewDisposeGuiDataSource releases nothing.
        /// </summary>
        void IViewDisposeGuiDataSource.DisposeGuiDataSource() { }
        #endregion

        #region default

        /// <summary>
        /// This and the other cancel handlers below only close the form; no presenter call is made
        /// and nothing is sent.
        /// </summary>
        private void btn_TPOVCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_CancleTWAP_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Places a single-security TWAPOV order. It does anything only in PlaceOrder mode; in any
        /// other mode the click is ignored. There is no basket branch or modify branch here.
        /// </summary>
        private void PlaceTWAPOVOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.PlaceOrder)
            {

                string szSecurityID;
                char iExchangeID, iDirection;
                int iTarget;
                string InvestorID;
                string ShareHolderID;
                if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out InvestorID, out ShareHolderID))
                {
                    //深度
                    int iDepth = cmbTWAPOVDepth.SelectedIndex + 1;

                    //比例
                    double dRatio = (double)spinTWAPOVRatio.Value / 100;

                    //间隔
                    int iInterTime = (int)spinTWAPOVFreq.Value;

                    //开始时间
                    string szStartTime = timeTWAPOVStart.Text;

                    //结束时间
                    string szEndTime = timeTWAPOVEnd.Text;

                    // Before this object is built, depth is the combo index plus one (first entry
                    // gives 1), the ratio spinner is a percent divided by 100 (5 gives 0.05), and
                    // start and end times are the time editors' display text.
                    mEditingOrder = new S05CombOrderData()
                    {
                        szSecurityID = szSecurityID,
                        iExchangeID = iExchangeID,
                        iDirection = iDirection,
                        iTarget = iTarget,
                        iDepth = iDepth,
                        dRatio = dRatio,
                        szStartTime = szStartTime,
                        szEndTime = szEndTime,
                        iInterTime = iInterTime,
                        SuanFaMing = "TWAPOV",
                        InvestorID = InvestorID,
                        ShareHolderID = ShareHolderID
                    };
                    //异步检查是否是卖中间价
                    string errMsg;
                    // When this check returns true, errMsg is shown with a continue prompt.
                    // Answering No returns and leaves the form open with nothing sent; Yes, or a
                    // false result, goes on to submit.
                    if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID, szSecurityID, iExchangeID, iTarget, iDirection, out errMsg))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(errMsg);
                        sb.AppendLine("是否要继续?");

                        if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                    }

                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.PlaceOrder);

                    this.Close();
                }

            }
        }

        private void PlaceTWAPCancleBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Cancle3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles TWAPPLUS in three ways: on target page 0 it builds a new single-security order,
        /// on any other page it places a basket through PlaceTWAPWithBasket, and outside PlaceOrder
        /// mode it modifies the existing mEditingOrder.
        /// </summary>
        private void PlaceTWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.PlaceOrder)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    string szSecurityID;
                    char iExchangeID, iDirection;
                    int iTarget;
                    string InvestorID;
                    string ShareHolderID;
                    if (this.CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out InvestorID, out ShareHolderID))
                    {
                        //开始时间
                        string szStartTime = timeTWAPPLUSStart.Text;

                        //结束时间
                        string szEndTime = timeTWAPPLUSEnd.Text;

                        //间隔
                        int iInterTime = (int)spinTWAPPLUSFreq.Value;

                        // Unlike TWAPOV, no depth or ratio is set for TWAPPLUS; only the time
                        // window, interval and identity fields are filled in.
                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = szSecurityID
                            ,
                            iExchangeID = iExchangeID
                            ,
                            iDirection = iDirection
                            ,
                            iTarget = iTarget
                            ,
                            SuanFaMing = "TWAPPLUS"
                            ,
                            szStartTime = szStartTime
                            ,
                            szEndTime = szEndTime
                            ,
                            iInterTime = iInterTime
                            ,
                            InvestorID = InvestorID
                            ,
                            ShareHolderID = ShareHolderID
                        };
                        //异步检查是否是卖中间价
                        string errMsg;
                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID, szSecurityID, iExchangeID, iTarget, iDirection, out errMsg))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(errMsg);
                            sb.AppendLine("是否要继续?");

                            if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                        }

                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.PlaceOrder);
                        this.Close();
                    }
                }
                else
                {
                    PlaceTWAPWithBasket();
                }
            }
            else
            {
                // A modify is allowed only if the order being edited has the algorithm name
                // "TWAPPLUS". Otherwise the current name is shown as an error and nothing is sent.
                if (mEditingOrder.SuanFaMing != "TWAPPLUS")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }
                char iDirection;
                int iTarget;
                // In the modify path only direction and target are validated again; the security,
                // exchange, investor and shareholder stay as they are in mEditingOrder.
                if (CheckValidationForEditing(out iDirection, out iTarget))
                {
                    //开始时间
                    string szStartTime = timeTWAPStart.Text;

                    //结束时间
                    string szEndTime = timeTWAPEnd.Text;

                    //间隔
                    int iInterTime = (int)spinTWAPFreq.Value;

                    mEditingOrder.iDirection = iDirection;
                    mEditingOrder.iTarget = iTarget;
                    mEditingOrder.szStartTime = szStartTime;
                    mEditingOrder.szEndTime = szEndTime;
                    mEditingOrder.iInterTime = iInterTime;
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.ModifyOrder);
                    this.Close();
                }
            }
        }

        private void PlaceTWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void vwapPlusCancleBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Handles VWAPPLUS. A new single-security order must pass CheckTime before the usual
        /// validation, adds start and end dates to the time window, and is submitted without the
        /// sell-order confirmation used by the other algorithms.
        /// </summary>
        private void PlaceVWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.PlaceOrder)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    if (!CheckTime())
                    {
                        return;
                    }
                    string szSecurityID;
                    char iExchangeID, iDirection;
                    int iTarget;
                    string InvestorID;
                    string ShareHolderID;
                    if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out InvestorID, out ShareHolderID))
                    {
                        //开始时间
                        string szStartTime = timeVWAPPLUSStart.Text;

                        //结束时间
                        string szEndTime = timeVWAPPLUSEnd.Text;

                        //间隔
                        int iInterTime = (int)spinVWAPPLUSFreq.Value;

                        //开始日期
                        string szStartDate = dateVWAPPLUSStart.Text;

                        //结束日期
                        string szEndDate = dateVWAPPLUSEnd.Text;

                        // Dates are passed as the date editors' display text, in the same way as
                        // the times.
                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = szSecurityID
                            ,
                            iExchangeID = iExchangeID
                            ,
                            iDirection = iDirection
                            ,
                            iTarget = iTarget
                            ,
                            SuanFaMing = "VWAPPLUS"
                            ,
                            szStartTime = szStartTime
                            ,
                            szEndTime = szEndTime
                            ,
                            iInterTime = iInterTime
                            ,
                            szStartDate = szStartDate
                            ,
                            szEndDate = szEndDate
                            ,
                            InvestorID = InvestorID
                            ,
                            ShareHolderID = ShareHolderID
                        };
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.PlaceOrder);

                        this.Close();
                    }
                }
                else
                {
                    PlaceVWAPWithBasket();
                }
            }
            else
            {
                // The modify path accepts only an order whose algorithm name is exactly "VWAP";
                // any other name shows an error and returns.
                if (mEditingOrder.SuanFaMing != "VWAP")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }

                char iDirection;
                int iTarget;
                if (CheckValidationForEditing(out iDirection, out iTarget))
                {
                    //开始时间
                    string szStartTime = timeVWAPStart.Text;

                    //结束时间
                    string szEndTime = timeVWAPEnd.Text;

                    //间隔
                    int iInterTime = (int)spinVWAPFreq.Value;

                    //开始日期
                    string szStartDate = dateVWAPStart.Text;

                    //结束日期
                    string szEndDate = dateVWAPStart.Text;

                    // Direction, target, the time window, the interval and both dates are written
                    // onto the existing order before it is sent as a ModifyOrder.
                    mEditingOrder.iDirection = iDirection;
                    mEditingOrder.iTarget = iTarget;
                    mEditingOrder.szStartTime = szStartTime;
                    mEditingOrder.szEndTime = szEndTime;
                    mEditingOrder.iInterTime = iInterTime;
                    mEditingOrder.szStartDate = szStartDate;
                    mEditingOrder.szEndDate = szEndDate;
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.ModifyOrder);
                }
            }
        }


        /// <summary>
        /// Handles POVVA. It builds a new single-security order on page 0, places a basket with
        /// PlaceTPOVWithBasket on any other page, and modifies an existing POVVA order outside
        /// PlaceOrder mode.
        /// </summary>
        private void PlaceTPOVVAOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.PlaceOrder)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    string szSecurityID;
                    char iExchangeID, iDirection;
                    int iTarget;
                    string InvestorID;
                    string ShareHolderID;
                    if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out InvestorID, out ShareHolderID))
                    {
                        //比例
                        double dRatio = (double)spinTPOVVARatio.Value / 100;

                        //间隔
                        int iInterTime = (int)spinTPOVVAFreq.Value;

                        int iDepth = this.rg_CreditSellLX.SelectedIndex;

                        // The ratio is the POVVA spinner's percent divided by 100. Start and end
                        // times and Idepth are sent as empty strings. The numeric iDepth carries
                        // the rg_CreditSellLX radio index unchanged, so it is 0-based, unlike the
                        // TWAPOV depth.
                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = szSecurityID
                            ,
                            iExchangeID = iExchangeID
                            ,
                            iDirection = iDirection
                            ,
                            iTarget = iTarget
                            ,
                            dRatio = dRatio
                            ,
                            Idepth = ""
                            ,
                            szStartTime = ""
                            ,
                            szEndTime = ""
                            ,
                            iInterTime = iInterTime
                            ,
                            SuanFaMing = "POVVA"
                             ,
                            InvestorID = InvestorID
                            ,
                            ShareHolderID = ShareHolderID
                            ,
                            iDepth = iDepth
                        };
                        //异步检查是否是卖中间价
                        string errMsg;
                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID, szSecurityID, iExchangeID, iTarget, iDirection, out errMsg))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(errMsg);
                            sb.AppendLine("是否要继续?");

                            if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                        }
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.PlaceOrder);
                        this.Close();
                    }
                }
                else
                {
                    PlaceTPOVWithBasket();
                }
            }
            else
            {
                // Editing requires the existing order to be named "POVVA". Only ratio and interval
                // are taken again, from the spinTPOVRatio and spinTPOVFreq controls.
                if (mEditingOrder.SuanFaMing != "POVVA")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }

                char iDirection;
                int iTarget;
                if (CheckValidationForEditing(out iDirection, out iTarget))
                {
                    //比例
                    double dRatio = (double)spinTPOVRatio.Value / 100;

                    //间隔
                    int iInterTime = (int)spinTPOVFreq.Value;

                    // Direction and target come from CheckValidationForEditing. The ratio is
                    // percent/100 as on the new-order path, and the same object is sent back as a
                    // ModifyOrder.
                    mEditingOrder.iDirection = iDirection;
                    mEditingOrder.iTarget = iTarget;
                    mEditingOrder.dRatio = dRatio;
                    mEditingOrder.iInterTime = iInterTime;
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.ModifyOrder);
                    this.Close();
                }
            }
        }

        private void btn_TPOVVACancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 普通TWAP下单按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlaceNTWAPOrderBtn_Click(object sender, EventArgs e)
        {
            // Places a plain TWAP order. Besides the time window, it sets price type, priority,
            // price limits, float ratio or ticks, and error tolerance, then submits with
            // SKOperationType.NewOrder and an extra true argument instead of PlaceOrder.
            if (mOperatingType == SKOperationType.PlaceOrder)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    #region 下单界面
                    string szSecurityID;
                    char iExchangeID, iDirection;
                    int iTarget;
                    string szSuanFaMing = "TWAP";
                    string InvestorID;
                    string ShareHolderID;
                    if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out InvestorID, out ShareHolderID))
                    {
                        //开始时间
                        string szStartTime = timeNTWAPStart.Text;

                        //结束时间
                        string szEndTime = timeNTWAPEnd.Text;

                        //间隔
                        int iInterTime = (int)spinNTWAPreq.Value;

                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = szSecurityID
                            ,
                            iExchangeID = iExchangeID
                            ,
                            iDirection = iDirection
                            ,
                            iTarget = iTarget
                            ,
                            SuanFaMing = szSuanFaMing
                            ,
                            szStartTime = szStartTime
                            ,
                            szEndTime = szEndTime
                            ,
                            iInterTime = iInterTime
                            ,
                            InvestorID = InvestorID
                            ,
                            ShareHolderID = ShareHolderID
                        };

                        // The combo index is looked up in suanfaPriceType, and the entry is cast
                        // to S05OrderPriceType and then to the char code the order carries. The
                        // same lookup decides later whether floating applies.
                        mEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];

                        // Only indices 0 and 1 set Priority; any other index leaves the value the
                        // new object started with.
                        switch (cbVolumeType.SelectedIndex)
                        {
                            case 0:
                                mEditingOrder.Priority = 'a';//优先有利价格
                                break;
                            case 1:
                                mEditingOrder.Priority = 'b';//优先当前成交
                                break;
                        }
                        mEditingOrder.OrderType = 'a';//普通TWAP算法

                        mEditingOrder.VIPType = 'M';//通道
                        mEditingOrder.iInterTimeType = cbeTwapInterTime.SelectedIndex;//动态间隔
                        // Limit mode by index: 0 gives 'a' with no bounds, 1 gives 'b' with an
                        // upper bound, 2 gives 'c' with a lower bound, 3 gives 'd' with both.
                        // double.Parse throws FormatException on non-numeric text, and it is not
                        // caught in this handler.
                        int priceType = cmbLimitPriceTypeTWAP.SelectedIndex;

                        switch (priceType)
                        {
                            case 0:
                                mEditingOrder.cPriceLimitType = 'a';//对方价
                                break;
                            case 1:
                                mEditingOrder.cPriceLimitType = 'b';
                                mEditingOrder.dPriceUpperLimit = double.Parse(this.txtTWAPUPPrice.Text);
                                break;
                            case 2:
                                mEditingOrder.cPriceLimitType = 'c';
                                mEditingOrder.dPriceLowerLimit = double.Parse(this.txtTWAPDOWNPrice.Text);
                                break;
                            case 3:
                                mEditingOrder.cPriceLimitType = 'd';
                                mEditingOrder.dPriceUpperLimit = double.Parse(this.txtTWAPUPPrice.Text);
                                mEditingOrder.dPriceLowerLimit = double.Parse(this.txtTWAPDOWNPrice.Text);
                                break;
                            default:
                                break;
                        }

                        // Floating is set only for price types where RadioTypeShow is true. In
                        // percent mode a spinner value of 2 gives dFloatRatio 1.02 and 0 ticks. In
                        // tick mode dFloatRatio stays 1 and a value of 3 gives 3 ticks.
                        if (RadioTypeShow((S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex]))
                        {
                            if (cmbTwapRadioType.SelectedIndex == 0)
                            {

                                double dRatio = (double)spTWAPRatio.Value / 100;

                                mEditingOrder.dFloatRatio = 1f + dRatio;//价格浮动比例
                                mEditingOrder.iPriceTick = 0;//价格浮动跳数
                            }
                            else
                            {
                                mEditingOrder.dFloatRatio = 1f;//价格浮动比例
                                mEditingOrder.iPriceTick = (int)spTWAPRatio.Value;//价格浮动跳数
                            }
                        }

                        mEditingOrder.cAllocateType = 'c';//SK.NewOrder.ALL.值分配方式

                        // Option 0 stores -1 as the error limit; any other option stores the
                        // spinner value truncated to int.
                        int iErrorNumber = this.cmbTwapErroTryType.SelectedIndex == 0 ? -1 : (int)this.spTWAPErroNum.Value;
                        mEditingOrder.iErrorNumber = iErrorNumber;//最大允许错误数 （大于等于这个值的时候进行终止，小于这个值的时候忽略）

                        //异步检查是否是卖中间价
                        string errMsg;
                        // Same confirmation as the other algorithms: No returns with the form
                        // still open; otherwise the order is sent.
                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID, szSecurityID, iExchangeID, iTarget, iDirection, out errMsg))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(errMsg);
                            sb.AppendLine("是否要继续?");

                            if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                        }
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.NewOrder, true);
                        this.Close();
                    }
                    #endregion
                }
                else
                {
                    PlaceTWAPWithBasket();
                }
            }
            else
            {
                if (mEditingOrder.SuanFaMing != "TWAP")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }
                char iDirection;
                int iTarget;
                if (CheckValidationForEditing(out iDirection, out iTarget))
                {
                    //开始时间
                    string szStartTime = timeTWAPStart.Text;

                    //结束时间
                    string szEndTime = timeTWAPEnd.Text;

                    //间隔
                    int iInterTime = (int)spinTWAPFreq.Value;

                    mEditingOrder.iDirection = iDirection;
                    mEditingOrder.iTarget = iTarget;
                    mEditingOrder.szStartTime = szStartTime;
                    mEditingOrder.szEndTime = szEndTime;
                    mEditingOrder.iInterTime = iInterTime;
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.ModifyOrder);
                    this.Close();
                }
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 是否显示涨幅/跳数
        /// 如果是2012 JMS 堆积委托 限价 对方价 则不显示
        /// </summary>
        /// <param name="priceType"></param>
        /// <returns></returns>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {

            // S05OrderPriceDefault also hides the float options; every other price type returns
            // true. The TWAP submit path and the price-type change handler both rely on this to
            // decide whether float ratio or ticks apply.
            if (priceType == S05OrderPriceType.对方价

               || priceType == S05OrderPriceType.JMS堆积委托

               || priceType == S05OrderPriceType.限价

               || priceType == S05OrderPriceType.S05OrderPriceDefault)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Keeps the TWAP tab consistent with the chosen price type: it sets the interval limits,
        /// forces a valid selection, then shows or hides the limit and float rows. It recalculates
        /// the interval when dynamic interval (index 1) is active.
        /// </summary>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs before the -1 correction below, so with nothing selected the interval
            // limits fall to the 10-second minimum.
            SetOrderInsertFreqTime();
            if (cbTwapPriceType.SelectedIndex == -1)
            {
                // Index -1 would not be a usable index into suanfaPriceType, so the first entry is
                // selected before the lookup.
                cbTwapPriceType.SelectedIndex = 0;
            }
            var priceType = (S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
            if (!RadioTypeShow(priceType))
            {
                // Index 0 is the limit mode the submit path turns into 'a' (no bounds). Resetting
                // to it, disabling the combo and zeroing spTWAPRatio below stops a hidden setting
                // from reaching the order.
                cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                this.cmbLimitPriceTypeTWAP.Enabled = false;
                LciTWAPType.Visibility = LciTWAPType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTwap_Up.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                LciTwapTip_Up.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTwapTip_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTwap_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTWAPDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTWAPDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.spTWAPRatio.Value = 0;
            }
            else
            {
                // Only the type and float rows are shown again; the upper and lower price rows
                // stay as they were and are not made visible here.
                this.cmbLimitPriceTypeTWAP.Enabled = true;
                LciTWAPType.Visibility = LciTWAPType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LciTWAPDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LciTWAPDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            if (cbeTwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// 如果订单类型为动态拆单 则设置最小的下单频率
        /// </summary>
        private void SetOrderInsertFreqTime()
        {
            // Index 6 (marked as JMS in the inline comment) allows an interval of 2 to 600 seconds
            // (10 * 60); every other index allows 10 to 600. isOther starts true and is cleared
            // only in the index-6 branch.
            bool isOther = true;
            if (cbTwapPriceType.SelectedIndex == 6 && isOther)//JMS堆积委托
            {
                isOther = false;
                spinNTWAPreq.Properties.MaxValue = 10 * 60;
                spinNTWAPreq.Properties.MinValue = 2;
            }

            if (isOther)
            {
                spinNTWAPreq.Properties.MaxValue = 10 * 60;
                spinNTWAPreq.Properties.MinValue = 10;
            }

        }
        /// <summary>
        /// Empty handler: changing the iceberg price type has no effect until the order is
        /// submitted.
        /// </summary>
        private void cbICEPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Places an Iceberg order. DoCheckOrderMaxAndMinVolume must pass before any other
        /// validation. Placement also adds a second warning about frequent cancellations. The
        /// basket page uses PlaceTWAPWithBasket, and the modify path requires the algorithm name
        /// "TWAP".
        /// </summary>
        private void paceICEOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.PlaceOrder)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    #region 下单界面
                    if (!DoCheckOrderMaxAndMinVolume()) return;
                    string szSecurityID;
                    char iExchangeID, iDirection;
                    int iTarget;
                    string szSuanFaMing = "Iceberg";
                    string InvestorID;
                    string ShareHolderID;
                    if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out InvestorID, out ShareHolderID))
                    {
                        //开始时间
                        string szStartTime = timeICEStart.Text;

                        //结束时间
                        string szEndTime = timeICEEnd.Text;

                        //间隔
                        int iInterTime = (int)spinICEFreq.Value;

                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = szSecurityID
                            ,
                            iExchangeID = iExchangeID
                            ,
                            iDirection = iDirection
                            ,
                            iTarget = iTarget
                            ,
                            SuanFaMing = szSuanFaMing
                            ,
                            szStartTime = szStartTime
                            ,
                            szEndTime = szEndTime
                            ,
                            iInterTime = iInterTime
                            ,
                            InvestorID = InvestorID
                            ,
                            ShareHolderID = ShareHolderID
                        };

                        // Only indices 0 to 2 map to a price-type code; any other index leaves
                        // PriceType unset.
                        switch (cbICEPriceType.SelectedIndex)
                        {
                            case 0:
                                mEditingOrder.PriceType = '1'; //对方价
                                break;
                            case 1:
                                mEditingOrder.PriceType = '6'; //最新价
                                break;
                            case 2:
                                mEditingOrder.PriceType = 'b'; //限价
                                break;
                            default:
                                break;
                        }

                        // Send type 1 or 2 is set only for combo index 0 or 1; other indices leave
                        // SendType unchanged.
                        switch (this.cbICEVolumeType.SelectedIndex)
                        {
                            case 0:
                                mEditingOrder.SendType = 1; //定量发送
                                break;
                            case 1:
                                mEditingOrder.SendType = 2; //随机发送
                                break;
                        }
                        // With fixed volume (radio index other than 1), max equals min, e.g. 500
                        // gives 500/500. With index 1 the max is read from its own spinner.
                        int iMinVolume = (int)spinICEMinVolume.Value;
                        int iMaxVolume = iMinVolume;
                        if (this.rg_VolumeType.SelectedIndex == 1)
                        {
                            iMaxVolume = (int)spinICEMaxVolume.Value;
                        }
                        mEditingOrder.iMinVolume = iMinVolume;
                        mEditingOrder.iMaxVolume = iMaxVolume;



                        // Unlike TWAP, floating is always applied here regardless of price type.
                        // Percent mode turns 1 into 1.01 with 0 ticks; tick mode keeps the ratio
                        // at 1 and uses the spinner value as the tick count.
                        if (cmbIceRadioType.SelectedIndex == 0)
                        {

                            double dRatio = (double)spinICEPriceTick.Value / 100;

                            mEditingOrder.dFloatRatio = 1f + dRatio;//价格浮动比例
                            mEditingOrder.iPriceTick = 0;//价格浮动跳数
                        }
                        else
                        {
                            mEditingOrder.dFloatRatio = 1f;//价格浮动比例
                            mEditingOrder.iPriceTick = (int)spinICEPriceTick.Value;//价格浮动跳数
                        }


                        mEditingOrder.OrderType = 'd';//冰山
                        mEditingOrder.VIPType = 'M';//通道
                        mEditingOrder.Priority = 'a';//优先，按目前开发的冰山，委托价格优先。

                        //异步检查是否是卖中间价
                        string errMsg;
                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorID, szSecurityID, iExchangeID, iTarget, iDirection, out errMsg))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(errMsg);
                            sb.AppendLine("是否要继续?");

                            if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                        }
                        // After the sell-order check, PresenterHelper decides whether to warn
                        // about cancellation costs; the prompt shows the security ID and name, and
                        // No returns without sending.
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                        {
                            var result = MessageBox.Show(string.Format("{0}.{1}股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", mEditingOrder.szSecurityID, mEditingOrder.SecurityName),
                                                           "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                        }
                        // Sent as NewOrder with the extra true argument, the same as plain TWAP,
                        // and the form closes only after both prompts have been passed.
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.NewOrder, true);
                        this.Close();
                    }
                    #endregion
                }
                else
                {
                    PlaceTWAPWithBasket();
                }
            }
            else
            {
                // The Iceberg modify path checks for the name "TWAP" and reuses the TWAP time and
                // interval controls, writing them onto the existing order before sending a
                // ModifyOrder.
                if (mEditingOrder.SuanFaMing != "TWAP")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }
                char iDirection;
                int iTarget;
                if (CheckValidationForEditing(out iDirection, out iTarget))
                {
                    //开始时间
                    string szStartTime = timeTWAPStart.Text;

                    //结束时间
                    string szEndTime = timeTWAPEnd.Text;

                    //间隔
                    int iInterTime = (int)spinTWAPFreq.Value;

                    mEditingOrder.iDirection = iDirection;
                    mEditingOrder.iTarget = iTarget;
                    mEditingOrder.szStartTime = szStartTime;
                    mEditingOrder.szEndTime = szEndTime;
                    mEditingOrder.iInterTime = iInterTime;
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.ModifyOrder);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Closes the form without sending the iceberg order.
        /// </summary>
        private void paceICECancleOrder_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
