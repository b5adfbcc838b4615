/*
 * Partial form code that builds and submits algorithmic stock orders: the TWAPOV, TWAPPLUS,
 * VWAPPLUS and Iceberg button handlers read the editors, fill mEditingOrder and pass it to
 * presenter.OprtCombOrder. mOperatingType decides whether a handler creates a new order or updates
 * the one already in mEditingOrder, and targetStocksTabPanel decides between a single security and
 * a basket. Basket and CSV imports are requests sent through CrossDllMessageHandler: a one-shot
 * handler is subscribed, the message is sent, and the reply with the matching guid reloads
 * presenter data. Rows from a CSV import are held in ManageList and appUserGMarketBindingSource,
 * and the TWAP direction, time and interval editors write their values into every row of that
 * list.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.Common.Mvp;

using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using DevExpress.XtraCharts;
using Jallazo.Common.helper;

using Jallazo.Common.enumpb;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using System.Globalization;
using Jallazo.Common.structs;

using Jallazo.Common.CrossDllMessage;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, Jallazo.Common.Mvp.IS05EditView<S05Presenter>, Jallazo.Common.Mvp.IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>

    {


        /// <summary>
        /// Keeps the VWAPPLUS end date inside a window. It must be no earlier than 30 days before
        /// now, not later than today, and not before the start date. Any value that breaks one of
        /// these rules is replaced with the current date and time.
        /// </summary>
        private void dateVWAPPLUSEnd_EditValueChanged(object sender, EventArgs e)
        {
            // This limit keeps the current time of day, and the first test compares full
            // date-times. So an end value 30 days back at midnight is already below the limit,
            // unless it is exactly midnight now.
            DateTime DTdateVWAPPLUSEnd = DateTime.Now.AddDays(-30);
            if (this.dateVWAPPLUSEnd.DateTime < DTdateVWAPPLUSEnd)
            {
                this.dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }
            // The later checks compare only the Date parts. A value later today still passes, but
            // any time tomorrow fails and is reset.
            if (this.dateVWAPPLUSEnd.DateTime.Date > DateTime.Now.Date)
            {
                
                this.dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }
            // This check runs after the other two, so a reset made earlier is tested against the
            // start date as well.
            if (this.dateVWAPPLUSEnd.DateTime.Date < this.dateVWAPPLUSStart.DateTime.Date)
            {
                this.dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }

        }

        #region 算法赋值提交篮子
        /// <summary>
        /// Asks another module, through a cross-DLL message, to import a basket. When the reply
        /// comes back, the presenter reloads its basket data. The request and its reply are paired
        /// by the guid carried in both messages.
        /// </summary>
        private void btn_User_Click(object sender, EventArgs e)
        {
            Guid guidconvert = new Guid();
            // Declaring the variable as null before assigning the delegate lets the anonymous
            // method refer to itself, so it can unsubscribe from inside its own body.
            Jallazo.Common.CrossDllMessage.HandleCrossDllMessage rspSltBasket = null;

            rspSltBasket = new Jallazo.Common.CrossDllMessage.HandleCrossDllMessage(delegate (Jallazo.Common.CrossDllMessage.CrossDllMessage rstMsg)
            {
                Jallazo.Common.CrossDllMessage.NtfyImportGBasketMsg recvMsg;
                switch (rstMsg.mMessageType)
                {
                    case Jallazo.Common.CrossDllMessageType.IMPORTGBASKETDATARSP:
                        recvMsg = rstMsg as Jallazo.Common.CrossDllMessage.NtfyImportGBasketMsg;
                        // Only a reply whose guid equals the one sent reloads the data. A reply
                        // with another guid is ignored for loading.
                        if (recvMsg.guid == guidconvert)
                        {
                            presenter.LoadGBasketData();
                        }
                        // The handler unsubscribes on the first IMPORTGBASKETDATARSP it receives,
                        // whatever that reply's guid is. Each click therefore listens for exactly
                        // one reply of that type.
                        Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                        break;
                }
            });
            // Subscribing before SendMessage means that a reply raised while SendMessage is still
            // running reaches the handler.
            Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            Jallazo.Common.CrossDllMessage.NtfyImportGBasketMsg msg = new Jallazo.Common.CrossDllMessage.NtfyImportGBasketMsg(Jallazo.Common.CrossDllMessageType.IMPORTGBASKETDATA, guidconvert);
            Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Colours only the Direction column. The grid's display text is compared with the two
        /// literal direction strings "买入" and "卖出". Cells with any other text keep their default
        /// colour.
        /// </summary>
        private void gvUserBarket_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;
            if (e.Column.FieldName == "Direction")
            {
                string strDirection = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Direction"]);
                if (strDirection == "买入")
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                if (strDirection == "卖出")
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// When a user basket is picked, this shows its items and fills the TWAP editors with the
        /// parameters from GetUserSuan. If no basket is selected, nothing changes.
        /// </summary>
        private void cb_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            GBasketDataUser selBasketDataUser = GetSelectedGBasket_User();
            if (selBasketDataUser != null)
            {
                // ResetBindings(false) makes the grid re-read the new item list. The false
                // argument signals that the list's schema has not changed.
                this.BasketItemDataUserBingdingSource.DataSource = selBasketDataUser.BasketItems;
                this.BasketItemDataUserBingdingSource.ResetBindings(false);

                //回填参数
                UserGMarket userSuan = GetUserSuan();
                // The editors are only refilled when a parameter record exists. A null result
                // leaves the current TWAP values and mSuanFaTypeFlag as they were.
                if (userSuan != null)
                {
                    CultureInfo myFmt = new CultureInfo("zh-CN", true);
                    // ParseExact needs exactly six digits in "HHmmss" form. For example, "093000"
                    // becomes 09:30:00 on the current date. Any other shape throws a
                    // FormatException, and the spin editor below is then left unchanged.
                    this.timeTWAPStart.Time = DateTime.ParseExact(userSuan.TimeTWAPStart, "HHmmss", myFmt);
                    this.timeTWAPEnd.Time = DateTime.ParseExact(userSuan.TimeTWAPEnd, "HHmmss", myFmt);
                    spinTWAPFreq.Text = userSuan.TWAPFreq;

                    // The flag is set before HideTabPanelPage runs, so that call happens with the
                    // flag already set to 1.
                    mSuanFaTypeFlag = 1;
                    HideTabPanelPage();
                }
            }
        }

        //导入CSV生成算法篮子
        private void btn_Import_Click(object sender, EventArgs e)
        {
            // The import starts only when the file dialog is confirmed. A cancelled dialog does
            // nothing.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Task.Run only defers the work. UserMarketLoad hands its whole body straight back
                // to the UI thread with BeginInvoke.
                Task.Run(() =>
                {
                    UserMarketLoad();
                }
                );
            }
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. It reads the chosen CSV file from
        /// openFileDialog1 and sends an import request with the file path, the file name and the
        /// operation type. When the matching reply arrives, it binds the imported rows to the grid.
        /// </summary>
        private void UserMarketLoad()
        {
            this.BeginInvoke(new EventHandler(delegate (object s, EventArgs e)
            {
                //记录当前对话框返回的内容 
                string csvPath = openFileDialog1.FileName;//带路径 
                // The file name without its directory becomes CurrentpostionKey. The presenter is
                // then asked for the imported rows under that key.
                string csvName = openFileDialog1.SafeFileName;//不带路径
                Guid guidconvert = new Guid();
                Jallazo.Common.CrossDllMessage.HandleCrossDllMessage rspSltBasket = null;
                // This is the same one-shot pattern as the basket request. The handler removes
                // itself after the first IMPORTUSERGMARKETDATARSP reply.
                rspSltBasket = new Jallazo.Common.CrossDllMessage.HandleCrossDllMessage(delegate (Jallazo.Common.CrossDllMessage.CrossDllMessage rstMsg)
                {
                    Jallazo.Common.CrossDllMessage.NtfyImportGBasketMsg recvMsg;
                    switch (rstMsg.mMessageType)
                    {
                        case Jallazo.Common.CrossDllMessageType.IMPORTUSERGMARKETDATARSP:  //导入
                            recvMsg = rstMsg as Jallazo.Common.CrossDllMessage.NtfyImportGBasketMsg;
                            // If GetUserGMarketDatas returns null, the grid binding and ManageList
                            // keep their old contents. The basket data is still reloaded.
                            if (recvMsg.guid == guidconvert)
                            {
                                CurrentpostionKey = csvName;                               
                                List<UserGMarketData> usergmarketdatalist=presenter.GetUserGMarketDatas(CurrentpostionKey);
                                // ManageList and the binding source are given the same list
                                // instance. Later edits made through ManageList are therefore what
                                // the grid shows once the bindings are reset.
                                if(usergmarketdatalist!=null)
                                {
                                    SetGridItemVisable(true);
                                    InitGirdFileNameAndBingdSource(true);                                   
                                    this.appUserGMarketBindingSource.DataSource = usergmarketdatalist;
                                    this.appUserGMarketBindingSource.ResetBindings(false);
                                    ManageList = usergmarketdatalist;
                                }
                                // This step runs for any matching reply, whether or not rows were
                                // found. InitGirdFileNameAndBingdSource(true) is then called again
                                // after the reload.
                                this.presenter.LoadGBasketData();
                                InitGirdFileNameAndBingdSource(true);
                            }
                            Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                            break;
                    }
                });
                // The handler is subscribed before the message is sent, so a reply delivered
                // during SendMessage is not missed.
                Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
                Jallazo.Common.CrossDllMessage.NtfyImportGBasketMsg msg = new Jallazo.Common.CrossDllMessage.NtfyImportGBasketMsg(Jallazo.Common.CrossDllMessageType.IMPORTUSERGMARKETDATA, guidconvert);
                msg.FileName = csvPath;
                msg.csvName = csvName;
                // The operation type is sent as the text of its enum value name.
                msg.SuanFaType = mOperatingType.ToString();

                Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(msg);
            }
                            ));
                            
     

        }

        #endregion

        #region 手动委托

        /// <summary>
        /// Collects the imported rows with a positive GVolume and submits them as one list under
        /// the given basket name, then closes the form. If no row qualifies, nothing is sent and
        /// the form stays open.
        /// </summary>
        private void UserPostionOrder(string szBasketName)
        {
            //filter useGmarketData 
            List<UserGMarketData> UsergMarketDatalist = new List<UserGMarketData>();
            // RowCount counts the rows the grid view currently shows. Rows hidden by a filter are
            // never collected.
            for (int i = 0; i < gridViewGBasketItem.RowCount; i++)
            {
                try
                {
                    // The visible row position is converted to its index in the data source. This
                    // keeps the right item even when the grid is sorted.
                    int rowHandle = gridViewGBasketItem.GetDataSourceRowIndex(i);
                    UserGMarketData data = appUserGMarketBindingSource[rowHandle] as UserGMarketData;
                    // A row that is not a UserGMarketData gives null here. The resulting exception
                    // is swallowed by the empty catch, and the loop goes on to the next row.
                    if (data.GVolume > 0)
                    {
                        UsergMarketDatalist.Add(data);
                    }
                }
                catch
                {
                }
            }

            if (UsergMarketDatalist.Count > 0)
            {
                presenter.OprtCombOrderList(UsergMarketDatalist, szBasketName);
               this.Close();
            }
        }

        //更新仓位信息
        private void UpdtePostion(string type)
        {
            // Dispatches on a string code: "1" for direction, "2" for interval, "3" for start time
            // and "4" for end time. Any other code is ignored.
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

        /// <summary>
        /// Writes the direction picked in rg_Direction into every row of ManageList, then refreshes
        /// the grid. Does nothing before a CSV import has filled ManageList.
        /// </summary>
        private void UpdatePositonByDirection()
        {
            // Only index 0 maps to "买入". Every other index, including -1 when nothing is selected,
            // maps to "卖出".
            string direction = this.rg_Direction.SelectedIndex == 0 ? "买入" : "卖出";
            if (ManageList != null)
            {
                ManageList.ForEach(data => data.Direction = direction);
                this.appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        private void UpdatePostionByJiange()
        {
            // The cast from decimal to int truncates, so a spin value of 10.7 is stored as 10.
            int jiange = (int)this.spinTWAPFreq.Value;
            if (ManageList != null)
            {
                ManageList.ForEach(data => data.TWAPFreq = jiange);
                this.appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        private void UpdatePostionByTimeStart()
        {
            // EditValue is unboxed to DateTime, so a null editor value throws here. For 09:30:00
            // the text stored is "093000".
            string startTime = ((DateTime)this.timeTWAPStart.EditValue).ToString("HHmmss");
            if (ManageList != null)
            {
                // Each row gets both the "HHmmss" text and the full DateTime. The PostionTimeStart
                // pass keeps the two values in agreement.
                ManageList.ForEach(data => data.TimeStart = startTime);
                //对开始时间进行修正
                ManageList.ForEach(data => data.PostionTimeStart = (DateTime)(this.timeTWAPStart.EditValue));
                this.appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        private void UpdatePostionByTimeEnd()
        {
            string startTime = ((DateTime)this.timeTWAPEnd.EditValue).ToString("HHmmss");
            if (ManageList != null)
            {
                // This mirrors the start-time method. Both TimeEnd and PostionTimeEnd come from
                // the same editor value.
                ManageList.ForEach(data => data.TimeEnd = startTime);
                //对结束时间进行修正
                ManageList.ForEach(data => data.PostionTimeEnd = (DateTime)(this.timeTWAPEnd.EditValue));
                this.appUserGMarketBindingSource.ResetBindings(false);
            }
        }

        //买卖方向
        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of direction is pushed to all imported rows at once.
            UpdtePostion("1");
        }

        //开始时间
        private void timeTWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            // The rows are updated first. The interval is recalculated only when cbeTwapInterTime
            // is on index 1.
            UpdtePostion("3");
            if (cbeTwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        //结束时间
        private void timeTWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            UpdtePostion("4");
            if (cbeTwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        //发送间隔
        private void spinTWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the interval changes TWAPFreq on every imported row.
            UpdtePostion("2");
        }

        #endregion

        /// <summary>
        /// A public method with the same signature as the explicit implementation below. Calls made
        /// on the form's own type reach this one, while calls made through an
        /// IStockMaxOrderQueryView reference reach the explicit one.
        /// </summary>
        public void UpdateMaxOrderVolume(int volume)
        {
        }

        /// <summary>
        /// Receives the maximum order volume from StockMaxOrderQueryPresenter. It stores the volume
        /// as text in maxBuyVolume and then calls ShowVolume.
        /// </summary>
        void IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>.UpdateMaxOrderVolume(int volume)
        {
            maxBuyVolume = volume.ToString();
            ShowVolume();
        }


        void IViewDisposeGuiDataSource.DisposeGuiDataSource()
        {
        }



        private void btn_TPOVCancle_Click(object sender, EventArgs e)
        {
            // Setting DialogResult first means a caller using ShowDialog reads Cancel. For a modal
            // form, this assignment by itself already closes it.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btn_CancleTWAP_Click(object sender, EventArgs e)
        {

            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();

        }

        /// <summary>
        /// Submits a single-security TWAPOV order. It acts only for a new order whose
        /// CheckValidation succeeds; in edit mode a click does nothing.
        /// </summary>
        private void PlaceTWAPOVOrderBtn_Click(object sender, EventArgs e)
        {
            string SecurityID;
            char Exchange;
            char Direction;
            int Target;
            string szInvestorID;
            string szShareHolderID;
            // The && short-circuits, so CheckValidation and its out values run only when the
            // operation type is New.
            if (mOperatingType == SKOperationType.SKOperationTypeNew
                && CheckValidation(out SecurityID, out Exchange, out Direction, out Target,out szInvestorID,out szShareHolderID))
            {
                // The depth combo is zero-based while depth starts at 1, so the first entry gives
                // depth 1.
                int depth = this.cmbTWAPOVDepth.SelectedIndex + 1;
                // The spin holds a percentage. For example, 25 becomes a ratio of 0.25.
                double ratio = (double)(((double)this.spinTWAPOVRatio.Value) / 100.0);
                int freq = (int)this.spinTWAPOVFreq.Value;
                string startTime = this.timeTWAPOVStart.Text;
                string endTime = this.timeTWAPOVEnd.Text;
                // mEditingOrder is replaced before the confirmation prompt. If the user declines,
                // it keeps holding this order, which was never submitted.
                this.mEditingOrder = new S05CombOrderData()
                {
                    szSecurityID = SecurityID,
                    iExchangeID = Exchange,
                    iDirection = Direction,
                    iTarget = Target,
                    iDepth = depth,
                    dRatio = ratio,
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = freq,
                    SuanFaMing = "TWAPOV",
                    InvestorID = szInvestorID,
                    ShareHolderID = szShareHolderID
                };
                string errorMsg;
                // A true result means an odd-lot warning comes back in errorMsg. The user then
                // sees that message followed by a continue prompt, and answering No cancels the
                // submission. A false result goes straight to submission.
                if (Jallazo.BizAdapter.Mvp.OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(szInvestorID, SecurityID, Exchange, Target, Direction, out errorMsg, ""))
                {
                    StringBuilder buffer = new StringBuilder();
                    buffer.AppendLine(errorMsg);
                    buffer.AppendLine("是否要继续?");
                    if (System.Windows.Forms.MessageBox.Show(buffer.ToString(), "交易提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
                // The order is sent as New with the trailing flag set to true, and then the form
                // closes.
                this.presenter.OprtCombOrder(this.mEditingOrder, SKOperationType.SKOperationTypeNew, true);
                base.Close();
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

        //TWAPPLUS
        private void PlaceTWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            // In New mode, a single-security order is built from the TWAPPLUS editors. In edit
            // mode, the loaded order is changed in place and sent as an update.
            if (mOperatingType == SKOperationType.SKOperationTypeNew)
            {
                // Tab page 0 means a single security. Any other page sends a basket through
                // PlaceTWAPWithBasket.
                if (this.targetStocksTabPanel.SelectedPageIndex==0)
                {
                    string SecurityID;
                    char Exchange;
                    char Direction;
                    int Target;
                    string szInvestorID;
                    string szShareHolderID;

                    if (CheckValidation(out SecurityID, out Exchange, out Direction, out Target, out szInvestorID, out szShareHolderID))
                    {
                        string startTime = this.timeTWAPPLUSStart.Text;
                        string endTime = this.timeTWAPPLUSEnd.Text;
                        int freq = (int)this.spinTWAPPLUSFreq.Value;
                        this.mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = SecurityID,
                            iExchangeID = Exchange,
                            iDirection = Direction,
                            iTarget = Target,
                            SuanFaMing = "TWAPPLUS",
                            szStartTime = startTime,
                            szEndTime = endTime,
                            iInterTime = freq,
                            InvestorID = szInvestorID,
                            ShareHolderID = szShareHolderID
                        };
                        string errorMsg;
                        if (Jallazo.BizAdapter.Mvp.OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(szInvestorID, SecurityID, Exchange, Target, Direction, out errorMsg, ""))
                        {
                            StringBuilder buffer = new StringBuilder();
                            buffer.AppendLine(errorMsg);
                            buffer.AppendLine("是否要继续?");
                            if (System.Windows.Forms.MessageBox.Show(buffer.ToString(), "交易提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                        }
                        this.presenter.OprtCombOrder(this.mEditingOrder, SKOperationType.SKOperationTypeNew, true);
                        base.Close();
                    }
                }
                else
                {
                    //提交TWPP(篮子)
                    PlaceTWAPWithBasket();
                }               
            }
            else
            {
                // Editing is refused when the loaded order belongs to another algorithm. The error
                // message shows that algorithm's name.
                if (mEditingOrder.SuanFaMing != "TWAPPLUS")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }

                char Direction;
                int Target;
                // In edit mode only direction, target, times and interval are replaced. The
                // security, exchange and account fields keep their original values.
                if (CheckValidationForEditing(out Direction, out Target))
                {
                    string startTime = this.timeTWAPStart.Text;
                    string endTime = this.timeTWAPEnd.Text;
                    int freq = (int)this.spinTWAPFreq.Value;

                    // The editors' values are written straight into mEditingOrder, which is then
                    // sent as an Update with the flag set to false.
                    this.mEditingOrder.iDirection = Direction;
                    this.mEditingOrder.iTarget = Target;
                    this.mEditingOrder.szStartTime = startTime;
                    this.mEditingOrder.szEndTime = endTime;
                    this.mEditingOrder.iInterTime = freq;
                    this.presenter.OprtCombOrder(mEditingOrder, SKOperationType.SKOperationTypeUpdate, false);
                    base.Close();
                }
            }
        }
        private void PlaceTWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void VWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            base.Close();
        }


        private void PlaceVWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.SKOperationTypeNew)
            {
                // For a single security, CheckTime must pass before any validation runs. A failed
                // check returns without building an order.
                if (this.targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    //开始时间、结束时间日期
                    if (!CheckTime())
                    {
                        return;
                    }
                    string SecurityID;
                    char Exchange;
                    char Direction;
                    int Target;
                    string szInvestorID;
                    string szShareHolderID;

                    // Unlike the TWAP paths, this one shows no odd-lot prompt before submitting.
                    // Besides the time range, the order carries a start date and an end date taken
                    // from the date editors' text.
                    if (CheckValidation(out SecurityID, out Exchange, out Direction, out Target, out szInvestorID, out szShareHolderID))
                    {
                        string startTime = this.timeVWAPPLUSStart.Text;
                        string endTime = this.timeVWAPPLUSEnd.Text;
                        int freq = (int)this.spinVWAPPLUSFreq.Value;
                        string startTimeDate = this.dateVWAPPLUSStart.Text;
                        string endDate = this.dateVWAPPLUSEnd.Text;
                        this.mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = SecurityID,
                            iExchangeID = Exchange,
                            iDirection = Direction,
                            iTarget = Target,
                            SuanFaMing = "VWAPPLUS",
                            szStartTime = startTime,
                            szEndTime = endTime,
                            iInterTime = freq,
                            szStartDate = startTimeDate,
                            szEndDate = endDate,
                            InvestorID = szInvestorID,
                            ShareHolderID = szShareHolderID

                        };
                        this.presenter.OprtCombOrder(this.mEditingOrder, SKOperationType.SKOperationTypeNew, true);
                        base.Close();
                    }
                }               
                else
                {
                    //提交VWAP(篮子)
                    PlaceVWAPWithBasket();
                }                            
            }
            else
            {
                // As in TWAPPLUS, only an order already named VWAPPLUS can be edited here.
                if (mEditingOrder.SuanFaMing != "VWAPPLUS")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }

                char Direction;
                int Target;
                // On success, the direction, target, times, interval and both dates are replaced,
                // and the order is sent as an Update.
                if (CheckValidationForEditing(out Direction, out Target))
                {
                    string startTime = this.timeVWAPStart.Text;
                    string endTime = this.timeVWAPEnd.Text;
                    int freq = (int)this.spinVWAPFreq.Value;
                    string startDate = this.dateVWAPStart.Text;
                    string endDate = this.dateVWAPEnd.Text;
                    this.mEditingOrder.iDirection = Direction;
                    this.mEditingOrder.iTarget = Target;
                    this.mEditingOrder.szStartTime = startTime;
                    this.mEditingOrder.szEndTime = endTime;
                    this.mEditingOrder.iInterTime = freq;
                    mEditingOrder.szStartDate = startDate;
                    mEditingOrder.szEndDate = endDate;
                    this.presenter.OprtCombOrder(mEditingOrder, SKOperationType.SKOperationTypeUpdate, false);
                }
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Adjusts the interval range and the TWAP layout to the chosen price type. For the four
        /// strategy-category types, the float and tick editors are hidden and the limit-price type
        /// is locked to its first entry.
        /// </summary>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs first, so the interval spin has its new minimum before anything else
            // changes.
            SetOrderInsertFreqTime();
            // The combo index is looked up in suanfaPriceType, which must have an entry for every
            // item in cbTwapPriceType.
            var priceType = (S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
            if (!RadioTypeShow(priceType))
            {
                cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                cmbLimitPriceTypeTWAP.Enabled = false;
                this.LciTwap_UP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapTip_Up.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwap_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapTip_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem107.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Hiding the float controls also resets the TWAP ratio to zero, so no hidden ratio
                // stays in effect.
                spTWAPRatio.Value = 0.0m;
            }
            else
            {
                cmbLimitPriceTypeTWAP.Enabled = true;
                this.lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.layoutControlItem107.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            ResertGroupBoxHeight(TradeMethodType.TWAP);
            // The interval is recalculated only when cbeTwapAddInterTime is on index 1.
            if (cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Returns false for the four strategy-category price types listed below, and true for
        /// every other type. False means the float and tick editors are hidden.
        /// </summary>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            switch (priceType)
            {
                case S05OrderPriceType.S05OrderPriceTypeStrategyCategoryLimitPriceWithoutBestGear:
                case S05OrderPriceType.S05OrderPriceTypeStrategyCategoryLimitPriceWithBestGear:
                case S05OrderPriceType.S05OrderPriceTypeStrategyCategoryDynamicLimitPrice:
                case S05OrderPriceType.S05OrderPriceTypeStrategyCategoryDynamicMarketPrice:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the TWAP interval range from the price-type combo. Index 6 allows 3 to 600, and
        /// every other index allows 10 to 600.
        /// </summary>
        private void SetOrderInsertFreqTime()
        {
            bool isLimitPrice = true;
            if (cbTwapPriceType.SelectedIndex == 6)
            {
                isLimitPrice = false;
                // For index 6 the TPOV limit-price combo is also reset to its first entry.
                this.cmbLimitPriceTypeTPOV.SelectedIndex = 0;
            }
            if (isLimitPrice)
            {
                this.spinTWAPFreq.Properties.MaxValue = 600;
                this.spinTWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                this.spinTWAPFreq.Properties.MaxValue = 600;
                this.spinTWAPFreq.Properties.MinValue = 3;
            }
        }

        #region ICEBERG
        /// <summary>
        /// Cancels the Iceberg form so that a modal caller reads Cancel.
        /// </summary>
        private void paceICECancleOrder_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void cbICEPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds an Iceberg order. In New mode, with a single security, it validates, asks for
        /// confirmations, marks the order 'P' and sends it as an Insert. A basket goes to
        /// PlaceTWAPWithBasket. In edit mode, the new settings are placed in NewEditingOrder and
        /// the dialog result is set to Yes.
        /// </summary>
        private void paceICEOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.SKOperationTypeNew)
            {
                if (this.targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    // The volume bounds are checked before CheckValidation, so a failure here
                    // returns before any order is built.
                    if (!DoCheckOrderMaxAndMinVolume())
                    {
                        return;
                    }
                    string SecurityID;
                    char Exchange;
                    char Direction;
                    int Target;
                    string szInvestorID;
                    string szShareHolderID;

                    if (CheckValidation(out SecurityID, out Exchange, out Direction, out Target, out szInvestorID, out szShareHolderID))
                    {
                        // The risk prompt applies only to direction '0' and only when the cached
                        // market entry is flagged NeedWarnRisk. A missing cache entry skips the
                        // prompt.
                        if (Direction == '0')
                        {
                            var targetSecurity = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId, true);
                            if (targetSecurity != null && targetSecurity.NeedWarnRisk)
                            {
                                var buffer = new StringBuilder();
                                buffer.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                                buffer.AppendLine("是否继续该委托？");
                                // Any answer other than Yes aborts, including closing the box.
                                if (System.Windows.Forms.MessageBox.Show(buffer.ToString(), "买入委托确认", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }
                        string startTime = this.timeICEStart.Text;
                        string endTime = this.timeICEEnd.Text;
                        // Radio index 0 takes the spin value as the interval. Any other choice
                        // sends 0.
                        int freq = rg_InterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                        this.mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = SecurityID,
                            iExchangeID = Exchange,
                            iDirection = Direction,
                            iTarget = Target,
                            SuanFaMing = "Iceberg",
                            szStartTime = startTime,
                            szEndTime = endTime,
                            iInterTime = freq,
                            InvestorID = szInvestorID,
                            ShareHolderID = szShareHolderID
                        };
                        //report price type
                        switch (this.cbICEPriceType.SelectedIndex)
                        {
                            // Maps the price-type combo index to a code character. An index
                            // outside 0 to 2 leaves PriceType at the value set by the
                            // S05CombOrderData constructor.
                            case 0:
                                this.mEditingOrder.PriceType = '1';
                                break;
                            case 1:
                                this.mEditingOrder.PriceType = '6';
                                break;
                            case 2:
                                this.mEditingOrder.PriceType = 'b';
                                break;
                        }

                        //report volume type
                        switch (this.cbICEVolumeType.SelectedIndex)
                        {
                            // Index 0 gives SendType 1 and index 1 gives SendType 2. Other indexes
                            // leave SendType at the value set by the constructor.
                            case 0:
                                this.mEditingOrder.SendType = 1;
                                break;
                            case 1:
                                this.mEditingOrder.SendType = 2;
                                break;
                        }
                        // The maximum equals the minimum unless rg_VolumeType is on index 1. For
                        // example, a minimum of 500 gives 500/500; with index 1 and a maximum of
                        // 1000 it gives 500/1000.
                        int MinVol = (int)this.spinICEMinVolume.Value;
                        int MaxVol = MinVol;
                        if (this.rg_VolumeType.SelectedIndex == 1)
                        {
                            MaxVol = (int)this.spinICEMaxVolume.Value;
                        }
                        this.mEditingOrder.iMinVolume = MinVol;
                        this.mEditingOrder.iMaxVolume = MaxVol;
                        // Index 0 treats the spin value as a percentage. A value of 0.5 gives a
                        // dFloatRatio of 1.005 and a tick of 0.
                        if (cmbIceRadioType.SelectedIndex == 0)
                        {
                            double dfValue = (double)((double)spinICEPriceTick.Value / 100.0);
                            mEditingOrder.dFloatRatio = 1 + dfValue;
                            mEditingOrder.iPriceTick = 0;
                        }
                        else
                        {
                            // Otherwise the spin value is a tick count, truncated to an int, and
                            // the ratio is held at 1. Only one of the two adjustments is active at
                            // a time.
                            mEditingOrder.iPriceTick = (int)spinICEPriceTick.Value;
                            mEditingOrder.dFloatRatio = 1;
                        }



                        // These three codes are fixed for every Iceberg order, both new and
                        // edited.
                        mEditingOrder.OrderType = 'd';
                        mEditingOrder.VIPType = 'S';
                        mEditingOrder.Priority = 'a';
                        string errorMsg;
                        // This is the same odd-lot confirmation as the TWAP paths: a true result
                        // shows errorMsg and lets the user abort.
                        if (Jallazo.BizAdapter.Mvp.OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(szInvestorID, SecurityID, Exchange, Target, Direction, out errorMsg, ""))
                        {
                            StringBuilder buffer = new StringBuilder();
                            buffer.AppendLine(errorMsg);
                            buffer.AppendLine("是否要继续?");
                            if (System.Windows.Forms.MessageBox.Show(buffer.ToString(), "交易提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                        }

                        // The status is set before the cancel-count check below, so that check
                        // receives the order with status 'P'.
                        mEditingOrder.iStatus = 'P';

                        // When the presenter helper reports a risk of frequent cancels, the user
                        // is asked to confirm the possible traffic fee. Answering No aborts.
                        if (Jallazo.BizAdapter.Mvp.PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                        {
                            if (System.Windows.Forms.MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                        }

                        //记录该算法单
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.SKOperationTypeInsert, true);
                        // The order has already been sent as an Insert, not as New, when the form
                        // closes here.
                        base.Close();
                    }
                }
                else
                {
                    //提交ICEBERG(篮子)
                    PlaceTWAPWithBasket();
                }  
            }
            else
            {
                //修改ICEBERG
                string startTime = this.timeICEStart.Text;
                // Editing builds a separate NewEditingOrder instead of changing mEditingOrder. It
                // leaves out the direction, target quantity and security code.
                string endTime = this.timeICEEnd.Text;
                // The interval uses the same rule as a new order: 0 unless radio index 0 is
                // chosen.
                int freq = rg_InterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                //修改算法单不改方向和数量和股票代码
                this.NewEditingOrder = new S05CombOrderData()
                {
                    SuanFaMing = "Iceberg",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = freq
                };

                // The price-type and volume-type mappings match the new-order path, so edited and
                // new orders carry the same codes for the same choices.
                switch (this.cbICEPriceType.SelectedIndex)
                {
                    case 0:
                        this.NewEditingOrder.PriceType = '1';
                        break;
                    case 1:
                        this.NewEditingOrder.PriceType = '6';
                        break;
                    case 2:
                        this.NewEditingOrder.PriceType = 'b';
                        break;
                }

                //report volume type
                switch (this.cbICEVolumeType.SelectedIndex)
                {
                    case 0:
                        this.NewEditingOrder.SendType = 1;
                        break;
                    case 1:
                        this.NewEditingOrder.SendType = 2;
                        break;
                }
                // The volume and price-adjustment rules also match the new-order path. A fixed
                // volume gives equal minimum and maximum, and ratio mode gives 1 plus the
                // percentage divided by 100.
                int MinVol = (int)this.spinICEMinVolume.Value;
                int MaxVol = MinVol;
                if (this.rg_VolumeType.SelectedIndex == 1)
                {
                    MaxVol = (int)this.spinICEMaxVolume.Value;
                }
                this.NewEditingOrder.iMinVolume = MinVol;
                this.NewEditingOrder.iMaxVolume = MaxVol;

                if (cmbIceRadioType.SelectedIndex == 0)
                {
                    double dfValue = (double)((double)spinICEPriceTick.Value / 100.0);
                    NewEditingOrder.dFloatRatio = 1 + dfValue;
                    NewEditingOrder.iPriceTick = 0;
                }
                else
                {
                    NewEditingOrder.iPriceTick = (int)spinICEPriceTick.Value;
                    NewEditingOrder.dFloatRatio = 1;
                }

                // The same three fixed codes as in the new-order path are copied onto the edited
                // settings.
                NewEditingOrder.OrderType = 'd';
                NewEditingOrder.VIPType = 'S';
                NewEditingOrder.Priority = 'a';
                // No presenter call is made here. For a form shown with ShowDialog, setting
                // DialogResult closes it and returns Yes, after which the caller can read
                // NewEditingOrder.
                DialogResult = System.Windows.Forms.DialogResult.Yes;
            }
        }
        #endregion
    }
}
