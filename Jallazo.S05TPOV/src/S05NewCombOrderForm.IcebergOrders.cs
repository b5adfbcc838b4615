/*
 * Collects algorithmic order parameters from this form and submits them through the presenter,
 * covering TWAPOV, TWAPPLUS, VWAPPLUS, Iceberg and user-defined basket orders. mOperatingType
 * decides whether an order button builds a new S05CombOrderData or changes the one held in
 * mEditingOrder, and targetStocksTabPanel decides whether a single security or a basket is used.
 * Basket data arrives through CrossDllMessageHandler: a one-shot handler is subscribed, a request
 * message is sent, and the matching reply makes the presenter reload. Changes to the direction,
 * frequency and time editors are copied into every row of ManageList, and ResetBindings then
 * refreshes the grid bound to appUserGMarketBindingSource.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text;
using DevExpress.XtraBars.Navigation;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views;
using System.Globalization;
using DevExpress.XtraGrid.Columns;
using Google.Protobuf.WellKnownTypes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>, IView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Clamps the VWAPPLUS end date and resets it to the current moment in any of three cases.
        /// The first check compares the full date and time against exactly 30 days ago. For
        /// example, at 10:00 an end value 30 days back at 09:00 falls before that limit and is
        /// reset, while one at 11:00 on the same day is kept.
        /// </summary>
        private void dateVWAPPLUSEnd_EditValueChanged(object sender, EventArgs e)
        {
            DateTime recnetOneMounth = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSEnd.DateTime < recnetOneMounth)
            {
                dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }

            // Only the date parts are compared here, so any time later today is still accepted.
            if (dateVWAPPLUSEnd.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }

            // An end date before the start date is also reset to now. This only works when the
            // start date is not after today.
            if (dateVWAPPLUSEnd.DateTime.Date < dateVWAPPLUSStart.DateTime.Date)
            {
                dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Asks another module for basket data and reloads the baskets once the reply arrives.
        /// thisGuid is Guid.Empty, so the reply must carry Guid.Empty to trigger a reload.
        /// </summary>
        private void btn_User_Click(object sender, EventArgs e)
        {
            Guid thisGuid = Guid.Empty;
            HandleCrossDllMessage rspSltBasket = null;
            // The handler reacts only to the reply message type. It removes itself on the first
            // reply of that type, even when the guid does not match, so each click handles at most
            // one reply.
            rspSltBasket = (rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.MSG5_UPDT_GET_BASKET_DATA)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == thisGuid)
                    {
                        presenter.LoadGBasketData();
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            // The handler is subscribed before the request is sent, so a reply raised while
            // SendMessage is running is still caught.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;

            NtfyImportGBasketMsg instn = new NtfyImportGBasketMsg(CrossDllMessageType.MSG5_UPDT_TO_GET_BASKET_DATA, thisGuid);
            CrossDllMessageHandler.Instance.SendMessage(instn);
        }

        /// <summary>
        /// Colours only the Direction column. The comparison uses the displayed cell text, so a row
        /// shows the up colour or down colour only when its text exactly equals one of the two
        /// literals. Any other text keeps the default colour.
        /// </summary>
        private void gvUserBarket_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "Direction")
            {
                string m_Direction = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Direction"]);
                if (m_Direction == "买入")
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }

                if (m_Direction == "卖出")
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
           
        }

        /// <summary>
        /// Shows the items of the newly selected user basket. When GetUserSuan returns parameters,
        /// it also loads them into the TWAP editors.
        /// </summary>
        private void cb_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            GBasketDataUser selectedBasket = GetSelectedGBasket_User();
            if (selectedBasket != null)
            {
                this.BasketItemDataUserBingdingSource.DataSource = selectedBasket.BasketItems;
                // ResetBindings(false) refreshes the values only, because the list's schema does
                // not change.
                this.BasketItemDataUserBingdingSource.ResetBindings(false);

                UserGMarket userSuan=GetUserSuan();
                if (userSuan != null)
                {
                    // ParseExact needs exactly six digits in the HHmmss form, so "093000" gives
                    // 09:30:00. Any other text throws a FormatException.
                    IFormatProvider format = new CultureInfo("zh-CN", true);
                    // Setting these editors can raise their EditValueChanged handlers below, which
                    // copy the new values into every ManageList row.
                    timeTWAPStart.Time = DateTime.ParseExact(userSuan.TimeTWAPStart, "HHmmss", format);
                    timeTWAPEnd.Time = DateTime.ParseExact(userSuan.TimeTWAPEnd, "HHmmss", format);
                    spinTWAPFreq.Text = userSuan.TWAPFreq;

                    // mSuanFaTypeFlag is set before HideTabPanelPage runs, so that method sees the
                    // flag already at 1.
                    mSuanFaTypeFlag = 1;
                    HideTabPanelPage();
                }
            }
        }

        /// <summary>
        /// Loading starts only when the file dialog is confirmed. Cancelling leaves the current
        /// grid as it is.
        /// </summary>
        private void btn_Import_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Task.Run(() => { UserMarketLoad(); });
            }
        }

        /// <summary>
        /// Runs on a worker thread but moves all of its work to the UI thread with BeginInvoke. As
        /// a result, the dialog fields, binding sources and message subscription are touched only
        /// from the UI thread.
        /// </summary>
        private void UserMarketLoad()
        {
            this.BeginInvoke(new EventHandler((object e, EventArgs w) =>
            {
                // FileName holds the full path, which is sent for loading. SafeFileName holds only
                // the name, which becomes the key for later lookups.
                string filePath = openFileDialog1.FileName;
                string fName = openFileDialog1.SafeFileName;
                Guid thisGuid = Guid.Empty;
                HandleCrossDllMessage rspSltBasket = null;
                // The handler reacts only to the CSV reply type and removes itself on the first
                // such message. It reloads data only when the guid matches.
                rspSltBasket = (rstMsg) =>
                {
                    if (rstMsg.mMessageType == CrossDllMessageType.MSG5_UPDT_GET_BASKET_DATA_CSV)
                    {
                        if ((rstMsg as NtfyImportGBasketMsg).guid == thisGuid)
                        {
                            // The file name becomes CurrentpostionKey, and the presenter uses that
                            // key to return the parsed rows.
                            CurrentpostionKey= fName;
                            List <UserGMarketData> UserGMarketDatas = presenter.GetUserGMarketDatas(CurrentpostionKey);
                            // When the presenter returns null, the grid keeps its old rows. The
                            // basket reload and the InitGirdFileNameAndBingdSource call below
                            // still run.
                            if (UserGMarketDatas != null)
                            {
                                SetGridItemVisable(true);
                                InitGirdFileNameAndBingdSource(true);
                                this.appUserGMarketBindingSource.DataSource = UserGMarketDatas;
                                this.appUserGMarketBindingSource.ResetBindings(false);
                                // ManageList and the binding source refer to the same list, so
                                // bulk edits made through ManageList appear in the grid after
                                // ResetBindings.
                                ManageList = UserGMarketDatas;
                            }
                            presenter.LoadGBasketData();
                            InitGirdFileNameAndBingdSource(true);
                        }
                        CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                    }
                };
                CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;

                NtfyImportGBasketMsg instn = new NtfyImportGBasketMsg(CrossDllMessageType.MSG5_UPDT_GET_BASKET_DATA_TO_CSV, thisGuid);
                instn.FileName = filePath;
                instn.csvName = fName;
                // The current operation type is sent as text along with the file path and name.
                instn.SuanFaType = this.mOperatingType.ToString();
                CrossDllMessageHandler.Instance.SendMessage(instn);
            }));
        }

        /// <summary>
        /// Collects the imported rows that have a positive GVolume and submits them as one combined
        /// order under szBasketName.
        /// </summary>
        private void UserPostionOrder(string szBasketName)
        {
           
            List<UserGMarketData> UserGMarketDatas = new List<UserGMarketData>();
            // RowCount counts only the rows the view is showing, and GetDataSourceRowIndex turns
            // each visible position into a source index. With sorting, visible row 0 may be source
            // row 5, so indexing by i directly would pick the wrong item. Rows hidden by a filter
            // are not submitted.
            for (int i = 0; i < gridViewGBasketItem.RowCount; i++)
            {
                try
                {
                    int j = gridViewGBasketItem.GetDataSourceRowIndex(i);
                    var item = this.appUserGMarketBindingSource[j] as UserGMarketData;
                    
                   
                    // Rows with zero or negative volume are left out.
                    if (item.GVolume>0)
                    {
                        UserGMarketDatas.Add(item);
                    }
                    
                }
                catch
                {
                }
            }

            // If no row qualifies, nothing is sent and the form stays open.
            if (UserGMarketDatas.Count>0)
            {
                presenter.OprtCombOrderList(UserGMarketDatas, szBasketName);
                this.Close(); 
                
            }
        }

        /// <summary>
        /// Routes a single-character code to one bulk update: "1" is direction, "2" is frequency,
        /// "3" is start time and "4" is end time. Any other code does nothing.
        /// </summary>
        private void UpdtePostion(string type)
        {
            switch (type)
            {
                case "1":
                    UpdatePositonByDirection();
                    return;
                case "2":
                    UpdatePostionByJiange();
                    return;
                case "3":
                    UpdatePostionByTimeStart();
                    return;
                case "4":
                    UpdatePostionByTimeEnd();
                    return;
            }
        }


        private void UpdatePositonByDirection()
        {
            // Index 0 gives the buy literal. Every other index, including -1 when nothing is
            // selected, gives the sell literal.
            string direction = rg_Direction.SelectedIndex == 0 ? "买入" : "卖出";

            // ManageList is null until a file import succeeds, so before that these editors change
            // only themselves.
            if (ManageList!=null)
            {
                ManageList.ForEach(w =>
                {
                    w.Direction = direction;
                });
                this.appUserGMarketBindingSource.ResetBindings(false);

            }
        }

        private void UpdatePostionByJiange()
        {
            // The decimal spin value is truncated by the cast, so 10.9 becomes 10.
            int jiange =(int) spinTWAPFreq.Value;
            if (ManageList != null)
            {
                ManageList.ForEach(w =>
                {
                    w.TWAPFreq = jiange;
                });
                this.appUserGMarketBindingSource.ResetBindings(false);
            }
            
             

        }

        private void UpdatePostionByTimeStart()
        {
            // EditValue must hold a DateTime, because unboxing null throws. The value is stored in
            // two forms: for example, 09:30:00 becomes the text "093000", and the DateTime itself
            // goes into PostionTimeStart.
            string startTime = ((DateTime)timeTWAPStart.EditValue).ToString("HHmmss");
            
            if (ManageList != null)
            {
                ManageList.ForEach(w =>
                {
                    w.TimeStart = startTime;
                });
                ManageList.ForEach(w =>
                {
                    w.PostionTimeStart = (DateTime)timeTWAPStart.EditValue;
                });
                this.appUserGMarketBindingSource.ResetBindings(false);

            }
          
        }

        private void UpdatePostionByTimeEnd()
        {
            // Mirrors the start-time update for the end fields. The local named startTime holds
            // the end time here.
            string startTime = ((DateTime)timeTWAPEnd.EditValue).ToString("HHmmss");
            if (ManageList != null)
            {
                ManageList.ForEach(w =>
                {
                    w.TimeEnd = startTime;
                });
                ManageList.ForEach(w =>
                {
                    w.PostionTimeEnd = (DateTime)timeTWAPEnd.EditValue;
                });
                this.appUserGMarketBindingSource.ResetBindings(false);
            }
        }


        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdtePostion("1");
        }

        /// <summary>
        /// After the row times are updated, CalcateInterTime(true) runs only when the second entry
        /// of cbeTwapInterTime is selected.
        /// </summary>
        private void timeTWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            UpdtePostion("3");
            if (cbeTwapInterTime.SelectedIndex==1)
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
        /// This public method does nothing. Calls made through the IStockMaxOrderQueryView
        /// interface reach the explicit implementation below, while calls on the form type reach
        /// this one.
        /// </summary>
        public void UpdateMaxOrderVolume(int volume)
        {

        }

        #region Implementation Of IStockMaxOrderQueryView

        /// <summary>
        /// Receives the maximum order volume from the query presenter, stores it as text and
        /// refreshes the display through ShowVolume.
        /// </summary>
        void IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>.UpdateMaxOrderVolume(int volume)
        {
            maxBuyVolume = volume.ToString();
            ShowVolume();
        }

        void IViewDisposeGuiDataSource.DisposeGuiDataSource()
        {
        }
        #endregion

        private void btn_TPOVCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_CancleTWAP_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Submits a TWAPOV order, but only in insert mode; in any other mode the click does
        /// nothing. CheckValidation supplies the security, exchange, direction, target, investor
        /// and shareholder, and a false result stops the submission.
        /// </summary>
        private void PlaceTWAPOVOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.INSERT)
            {


                string szSecurityID;
                char iExchangeID;
                char iDirection;
                int iTarget;
                string investorId;
                string shareholderId;
                if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out investorId, out shareholderId))
                {
                    //算法参数
                    int iDepth = cmbTWAPOVDepth.SelectedIndex + 1;
                    // The spin holds a percentage, so 25 becomes a ratio of 0.25.
                    double dRatio = (double)spinTWAPOVRatio.Value / 100;

                    int iInterTime = (int)spinTWAPOVFreq.Value;
                    // The times are taken from the editors' display Text, so their format follows
                    // the editor settings.
                    string szStartTime = timeTWAPOVStart.Text;
                    string szEndTime = timeTWAPOVEnd.Text;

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
                        InvestorID = investorId,
                        ShareHolderID = shareholderId
                    };

                    string szWarning;
                    // When the sell check returns true, its warning is shown. Answering No
                    // abandons the order and leaves the form open.
                    if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(investorId, szSecurityID, iExchangeID, iTarget, iDirection, out szWarning))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(szWarning);
                        sb.AppendLine("是否要继续?");
                        var diagResult = MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (diagResult == DialogResult.No) return;
                    }

                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.INSERT, true);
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
        /// In insert mode, page 0 of targetStocksTabPanel places a single-security TWAPPLUS order
        /// and every other page goes to PlaceTWAPWithBasket. In edit mode, only an order whose
        /// SuanFaMing is "TWAPPLUS" can be changed.
        /// </summary>
        private void PlaceTWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            //下单
            if (mOperatingType == SKOperationType.INSERT)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {

                    string szSecurityID;
                    char iExchangeID;
                    char iDirection;
                    int iTarget;
                    string szStartTime;
                    string szEndTime;
                    int iInterTime;
                    string investorId;
                    string shareholderId;
                    if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out investorId, out shareholderId))
                    {
                        szStartTime = timeTWAPPLUSStart.Text;
                        szEndTime = timeTWAPPLUSEnd.Text;
                        iInterTime = (int)spinTWAPPLUSFreq.Value;
                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = szSecurityID,
                            iExchangeID = iExchangeID,
                            iDirection = iDirection,
                            iTarget = iTarget,
                            SuanFaMing = "TWAPPLUS",
                            szStartTime = szStartTime,
                            szEndTime = szEndTime,
                            iInterTime = iInterTime,
                            InvestorID = investorId,
                            ShareHolderID = shareholderId
                        };
                        string szWarning;
                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(investorId, szSecurityID, iExchangeID, iTarget, iDirection, out szWarning))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(szWarning);
                            sb.AppendLine("是否要继续?");
                            var diagResult = MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                            if (diagResult == DialogResult.No) return;
                        }

                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.INSERT, true);

                        this.Close();

                    }
                }
                else
                {
                    PlaceTWAPWithBasket();
                }
            }
            //编辑
            else
            {
                // An order created under another algorithm is rejected with its algorithm name,
                // and the form stays open.
                if (mEditingOrder.SuanFaMing != "TWAPPLUS")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }

                char iDirection;
                int iTarget;
                // CheckValidationForEditing supplies only the direction and target. The security
                // and account fields of mEditingOrder stay as they were.
                if (CheckValidationForEditing(out iDirection, out iTarget))
                {
                    string szStartTime = timeTWAPPLUSStart.Text;
                    string szEndTime = timeTWAPPLUSEnd.Text;
                    int iInterTime = (int)spinTWAPPLUSFreq.Value;

                    // The existing mEditingOrder is changed in place, so any other holder of that
                    // object sees the new values.
                    mEditingOrder.iDirection = iDirection;
                    mEditingOrder.iTarget = iTarget;
                    mEditingOrder.szStartTime = szStartTime;
                    mEditingOrder.szEndTime = szEndTime;
                    mEditingOrder.iInterTime = iInterTime;

                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.UPDATE, false);
                    this.Close();

                }
            }
        }

        private void PlaceTWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Mirrors the TWAPPLUS flow for VWAPPLUS and adds a start and end date. In insert mode,
        /// CheckTime must pass before validation runs.
        /// </summary>
        private void PlaceVWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            //下单
            if ( mOperatingType == SKOperationType.INSERT)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    if (!CheckTime()) { return; }
                    string szSecurityID;
                    char iExchangeID;
                    char iDirection;
                    int iTarget;
                    string szStartTime;
                    string szEndTime;
                    int iInterTime;
                    string investorId;
                    string shareholderId;
                    if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out investorId, out shareholderId))
                    {
                        szStartTime = timeVWAPPLUSStart.Text;
                        szEndTime = timeVWAPPLUSEnd.Text;
                        iInterTime = (int)spinVWAPPLUSFreq.Value;
                        // The dates are taken as display Text, after
                        // dateVWAPPLUSEnd_EditValueChanged has clamped the end date.
                        string szStartDate = dateVWAPPLUSStart.Text;
                        string szEndDate = dateVWAPPLUSEnd.Text;
                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = szSecurityID,
                            iExchangeID = iExchangeID,
                            iDirection = iDirection,
                            iTarget = iTarget,
                            SuanFaMing = "VWAPPLUS",
                            szStartTime = szStartTime,
                            szEndTime = szEndTime,
                            iInterTime = iInterTime,
                            szStartDate = szStartDate,
                            szEndDate = szEndDate,
                            InvestorID = investorId,
                            ShareHolderID = shareholderId
                        };

                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.INSERT, true);

                        this.Close();

                    }
                }
                else
                {
                    PlaceVWAPWithBasket();
                }
            }
            //编辑
            else
            {
                // Only an order created as "VWAPPLUS" can be edited here. The form is not closed
                // after the update is submitted.
                if (mEditingOrder.SuanFaMing != "VWAPPLUS")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }

                char iDirection;
                int iTarget;
                if (CheckValidationForEditing(out iDirection, out iTarget))
                {
                    string szStartTime = timeVWAPPLUSStart.Text;
                    string szEndTime = timeVWAPPLUSEnd.Text;
                    int iInterTime = (int)spinVWAPPLUSFreq.Value;
                    string szStartDate = dateVWAPPLUSStart.Text;
                    string szEndDate = dateVWAPPLUSEnd.Text;

                    mEditingOrder.iDirection = iDirection;
                    mEditingOrder.iTarget = iTarget;
                    mEditingOrder.szStartTime = szStartTime;
                    mEditingOrder.szEndTime = szEndTime;
                    mEditingOrder.iInterTime = iInterTime;
                    mEditingOrder.szStartDate = szStartDate;
                    mEditingOrder.szEndDate = szEndDate;

                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.UPDATE, false);

                }
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Reacts to a change of TWAP price type. The frequency limits are set first, and then the
        /// float and ratio controls are shown or hidden depending on the chosen price type.
        /// </summary>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {

            int index = cbTwapPriceType.SelectedIndex;
            SetOrderInsertFreqTime();
            // The combo index is mapped through suanfaPriceType, so the position of an entry in
            // the combo does not have to match the enum value.
            S05OrderPriceType priceType = (S05OrderPriceType)suanfaPriceType[index];
            if (!RadioTypeShow(priceType))
            {
                // For the peg types, the limit type is forced to its first entry and locked, all
                // float controls are hidden, and the ratio is reset to 0. This way a hidden ratio
                // is never sent.
                cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                cmbLimitPriceTypeTWAP.Enabled = false;

                LciTwap_UP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTwapTip_Up.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTwap_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTwapTip_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                LciDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem107.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                spTWAPRatio.Value = 0;
            }

            else
            {
                // For the other types, the float controls are shown again. The up and down items
                // hidden in the other branch are not restored here.
                cmbLimitPriceTypeTWAP.Enabled = true;
                lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LciDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LciDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem107.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            // The group box is resized after the visibility changes, so the layout fits the items
            // that are now shown.
            ResertGroupBoxHeight(TradeMethodType.Smart);

            // CalcateInterTime(true) runs only when the second entry of cbeTwapAddInterTime is
            // selected.
            if (cbeTwapAddInterTime.SelectedIndex==1)
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Returns false for exactly four peg price types and true for every other type, including
        /// values that are not named.
        /// </summary>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            if (priceType == S05OrderPriceType.PEG_TO_BP ||
                priceType == S05OrderPriceType.PEG_TO_BC_TO_BP ||
                priceType == S05OrderPriceType.PEG_TO_AP ||
                priceType == S05OrderPriceType.PEG_TO_AC_TO_AP)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the limits of spinTWAPFreq from the TWAP price type. Index 6 gives 3 to 600 and
        /// also resets cmbLimitPriceTypeTPOV to its first entry, while every other index gives 10
        /// to 600.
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
                spinTWAPFreq.Properties.MaxValue = decimal.Parse("600");
                spinTWAPFreq.Properties.MinValue = decimal.Parse("10");
            }
            else
            {
                spinTWAPFreq.Properties.MaxValue = decimal.Parse("600");
                spinTWAPFreq.Properties.MinValue = decimal.Parse("3");
            }
        }

        private void paceICECancleOrder_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cbICEPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds an Iceberg order. In insert mode, page 0 runs the volume, validation, risk,
        /// odd-lot and cancel-frequency checks in order, and any declined prompt abandons the
        /// order. Other pages go to PlaceTWAPWithBasket. In edit mode, the new parameters are
        /// handed back to the caller instead of being submitted.
        /// </summary>
        private void paceICEOrderBtn_Click(object sender, EventArgs e)
        {
            //下单
            if ( mOperatingType == SKOperationType.INSERT)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    // The minimum and maximum volume check runs before any other validation.
                    if (!DoCheckOrderMaxAndMinVolume()) { return; }

                    string szSecurityID;
                    char iExchangeID;
                    char iDirection;
                    int iTarget;
                    string investorId;
                    string shareholderId;
                    if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out investorId, out shareholderId))
                    {
                        // Only buy orders look up cached market data. When NeedWarnRisk is set,
                        // any answer other than Yes abandons the order.
                        if (iDirection == JYLX.OrderSide.Buy)
                        {
                            var marketData = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId, true);
                            if (marketData != null && marketData.NeedWarnRisk == true)
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                                sb.AppendLine("是否继续该委托？");
                                var diagResult = MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                                if (diagResult != DialogResult.Yes) return;
                            }
                        }
                      
                        string szStartTime = timeICEStart.Text;
                        string szEndTime = timeICEEnd.Text;
                        // The interval from spinICEFreq is used only with the first interval type;
                        // otherwise it is sent as 0.
                        int iInterTime = rg_InterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = szSecurityID,
                            iExchangeID = iExchangeID,
                            iDirection = iDirection,
                            iTarget = iTarget,
                            SuanFaMing = "Iceberg",
                            szStartTime = szStartTime,
                            szEndTime = szEndTime,
                            iInterTime = iInterTime,
                            InvestorID = investorId,
                            ShareHolderID = shareholderId
                        };

                        // Combo indices 0, 1 and 2 map to limit, best price on the same side and
                        // best price on the opposite side. Any other index leaves PriceType at its
                        // default.
                        switch (cbICEPriceType.SelectedIndex)
                        {
                            case 0:
                                mEditingOrder.PriceType = JYLX.OrderPriceType.LimitOrder;
                                break;
                            case 1:
                                mEditingOrder.PriceType = JYLX.OrderPriceType.BestPriceToThis;
                                break;
                            case 2:
                                mEditingOrder.PriceType = JYLX.OrderPriceType.BestPriceToOpponent;
                                break;
                        }

                        switch (cbICEVolumeType.SelectedIndex)
                        {
                            case 0:
                                mEditingOrder.SendType = 1;
                                break;
                            case 1:
                                mEditingOrder.SendType = 2;
                                break;
                        }
                        // With the first volume type, min and max are equal, so a value of 1000
                        // gives a fixed size of 1000. With the second type, the max comes from
                        // spinICEMaxVolume.
                        int iMinVolume = (int)spinICEMinVolume.Value;
                        int iMaxVolume = iMinVolume;
                        if(rg_VolumeType.SelectedIndex==1)
                        {
                            iMaxVolume = (int)spinICEMaxVolume.Value;
                        }
                        
                        mEditingOrder.iMinVolume = iMinVolume;
                        mEditingOrder.iMaxVolume = iMaxVolume;

                        //浮动原则
                        if(cmbIceRadioType.SelectedIndex == 0)
                        {
                            // The division happens in decimal before the conversion to double, so
                            // the percentage is not rounded first.
                            double dfloatRatio = (double)(spinICEPriceTick.Value / 100);
                            mEditingOrder.dFloatRatio = 1 + dfloatRatio;
                            mEditingOrder.iPriceTick = 0;
                        }
                        else
                        {
                            mEditingOrder.iPriceTick = (int)spinICEPriceTick.Value;
                            mEditingOrder.dFloatRatio = 1;
                        }
                        mEditingOrder.OrderType = 'd';

                        mEditingOrder.VIPType = 'S';
                        mEditingOrder.Priority = 'a';

                        string szWarning;
                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(investorId, szSecurityID, iExchangeID, iTarget, iDirection, out szWarning))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(szWarning);
                            sb.AppendLine("是否要继续?");
                            var diagResult = MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                            if (diagResult == DialogResult.No) return;
                        }
                        
                        // The status is set only after the odd-lot prompt has been accepted, and
                        // before the cancel-count check reads the order.
                        mEditingOrder.iStatus = JYLX.CombOrderStatus.Parking;
                        
                        //增加算法频繁撤单数判断
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                        {
                            if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                        }

                        // This path submits with SKOperationType.ADD, while the TWAPOV, TWAPPLUS
                        // and VWAPPLUS paths use INSERT.
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.ADD, true);

                        this.Close();

                    }
                }
                else
                {
                    PlaceTWAPWithBasket();
                }
            }
            //编辑
            else
            {
                // Builds a new order object that holds only the algorithm parameters. The
                // security, direction, target and account fields are not filled in, and nothing is
                // sent from here.
                string szStartTime = timeICEStart.Text;
                string szEndTime = timeICEEnd.Text;
                int iInterTime = rg_InterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
                var editedOrder = new S05CombOrderData()
                {

                    SuanFaMing = "Iceberg",

                    szStartTime = szStartTime,
                    szEndTime = szEndTime,
                    iInterTime = iInterTime,
                };

                switch (cbICEPriceType.SelectedIndex)
                {
                    case 0:
                        editedOrder.PriceType = JYLX.OrderPriceType.LimitOrder;
                        break;
                    case 1:
                        editedOrder.PriceType = JYLX.OrderPriceType.BestPriceToThis;
                        break;
                    case 2:
                        editedOrder.PriceType = JYLX.OrderPriceType.BestPriceToOpponent;
                        break;
                }

                switch (cbICEVolumeType.SelectedIndex)
                {
                    case 0:
                        editedOrder.SendType = 1;
                        break;
                    case 1:
                        editedOrder.SendType = 2;
                        break;
                }
                int iMinVolume = (int)spinICEMinVolume.Value;
                int iMaxVolume = iMinVolume;
                if (rg_VolumeType.SelectedIndex == 1)
                {
                    iMaxVolume = (int)spinICEMaxVolume.Value;
                }

                editedOrder.iMinVolume = iMinVolume;
                editedOrder.iMaxVolume = iMaxVolume;

                //浮动原则
                if (cmbIceRadioType.SelectedIndex == 0)
                {
                    double dfloatRatio = (double)(spinICEPriceTick.Value / 100);
                    editedOrder.dFloatRatio = 1 + dfloatRatio;
                    editedOrder.iPriceTick = 0;
                }
                else
                {
                    editedOrder.iPriceTick = (int)spinICEPriceTick.Value;
                    editedOrder.dFloatRatio = 1;
                }
                editedOrder.OrderType = 'd';

                editedOrder.VIPType = 'S';
                editedOrder.Priority = 'a';
                // The caller gets the result through NewEditingOrder. Setting DialogResult to Yes
                // ends the dialog when the form was shown with ShowDialog.
                NewEditingOrder = editedOrder;
                this.DialogResult = DialogResult.Yes;
            }
        }
    }
}
