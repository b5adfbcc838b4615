/*
 * Builds and shows the rows of a combined algorithmic order from a chosen basket, and adjusts the
 * grid and parameter controls to the selected algorithm. UpdateGBasketData fills mGBasketSrc with
 * the source baskets and refills the basket combo on the UI thread. Cmb_allBasket_TextChanged then
 * turns the chosen basket into one S05CombOrderData row per item through
 * AppendS05OrderDataFormBasket, stores those rows in mGBasket_ComSrc under a time-stamped basket
 * ID, and binds them to the grid. Switching algorithm pages runs doSwitchSuanfa, which resets
 * parameter values and rearranges grid columns through CombOrderGridCellShow. EnableCheckChanged
 * maps a check box tag to the parameter controls it enables or disables.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using Google.Protobuf;
using Jallazo.Common;
using Jallazo.Common.Logging;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Properties;
using Jallazo.Common.Utility;
using Jallazo.CoreEngine;
using Jallazo.Framework;
using Jallazo.Framework.StockObjects;
using Jallazo.Framework.TEnv;
using Jallazo.Framework.Thread;
using Jallazo.Framework.UI;
using Jallazo.Launcher;
using Jallazo.Protocol.Cache;
using Jallazo.Protocol.Com;
using Jallazo.SharedControls;
using Jallazo.SharedControls.Chat;
using Jallazo.SharedControls.Forms;
using Jallazo.SharedControls.Local;
using Jallazo.SharedControls.Skin;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using Jallazo.Common.Utility.EncryptService;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.EasyCom.Attributes;
using System.Windows.Forms.VisualStyles;

namespace Jallazo.S07
{
    public partial class S07CombOrderAllForm : XtraForm, IS07CreditEditView<S07CreditPresenter>, IViewDisposeGuiDataSource
    {

        /// <summary>
        /// Runs when a grid cell opens its editor. For the shareholder column, it loads the combo
        /// items for that row only, so rows with different investors or exchanges each get their
        /// own shareholder list.
        /// </summary>
        private void GridViewGBasketItem_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            if(e.Column== colShareHolder)
            {
                // The row handle is a grid position, not a list index, so it is mapped back to the
                // bound list. A negative result means the handle has no row in the list, and the
                // editor is then left unchanged.
                var selectIndex = gridViewGBasketItem.GetDataSourceRowIndex(e.RowHandle);
                var itemDatas = gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>;
                if(selectIndex >=0 )
                {
                    var selectItem = itemDatas[selectIndex];
                    // The shareholder combo items are filled per row from that row's investor and
                    // exchange. When no accounts are found, the editor's items are cleared.
                    var shareHolder=   LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, selectItem.InvestorID,selectItem.iExchangeID);
                    // The repository item is shared by the column, so it is refilled on each edit.
                    // BeginUpdate and EndUpdate wrap the clear and refill so the combo is rebuilt
                    // in one step.
                    if(shareHolder != null && shareHolder.Count > 0)
                    {
                        var repo = (e.RepositoryItem as RepositoryItemComboBox);
                        repo.BeginUpdate();
                        repo.Items.Clear();
                        repo.Items.AddRange(shareHolder);
                        repo.EndUpdate();
                    }
                    else
                    {
                        (e.RepositoryItem as RepositoryItemComboBox).Items.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Arranges the grid columns for one algorithm. The nine leading columns always take
        /// indices 0 to 8, and each algorithm's columns are then numbered on from 9. In TWAP, for
        /// example, the columns run BeginTime 9, EndTime 10, PriceType 11, Spin 12, Dradio 13 and
        /// VolumeType 14. The available volume column is hidden in every case.
        /// </summary>
        private void CombOrderGridCellShow(string suanfa, bool isCheck = true,bool isCreditSell = false)
        {
            var ShowIndex = 0;
            colSelected.VisibleIndex = ShowIndex;
            colInverstorId.VisibleIndex = ++ShowIndex;
            colShareHolder.VisibleIndex = ++ShowIndex;
            colStockID.VisibleIndex = ++ShowIndex;
            colExchangeID.VisibleIndex = ++ShowIndex;
            gr_Dirtction.VisibleIndex = ++ShowIndex;
            colExeVol.VisibleIndex = ++ShowIndex;
            colVolume.VisibleIndex = ++ShowIndex;
            gr_Suanfa.VisibleIndex = ++ShowIndex;
            colAvabVol.Visible = false;
            // A name with no case leaves the algorithm columns as the previous call set them. The
            // VWAPPLUS, TWAPOV and TWAPPLUS cases change visibility only and assign no
            // VisibleIndex. They do not touch gr_Spin or gr_Dradio, which keep their earlier
            // state.
            switch (suanfa)
            {
                case "TWAP":
                    gr_BeginDate.Visible = false;
                    gr_EndDate.Visible = false;
                    gr_CFSD.Visible = false;
                    gr_ZXBL.Visible = false;
                    gr_SendType.Visible = false;
                    gr_SingleMinVol.Visible = false;
                    gr_SingleMaxVol.Visible = false;
                    gr_BeginTime.Visible = true;
                    gr_EndTime.Visible = true;
                    gr_PriceType.Visible = true;
                    gr_Dradio.Visible = true;
                    gr_Spin.Visible = true;
                    gr_VolumeType.Visible = true;
                    gr_BeginTime.VisibleIndex = ++ShowIndex;
                    gr_EndTime.VisibleIndex = ++ShowIndex;
                    gr_PriceType.VisibleIndex = ++ShowIndex;
                    gr_Spin.VisibleIndex = ++ShowIndex;
                    gr_Dradio.VisibleIndex = ++ShowIndex;
                    gr_VolumeType.VisibleIndex = ++ShowIndex;
                    break;
                // POV shows only the Spin, CFSD and ZXBL columns after the leading nine, at
                // indices 9, 10 and 11.
                case "POV":
                    gr_BeginDate.Visible = false;
                    gr_EndDate.Visible = false;
                    gr_BeginTime.Visible = false;
                    gr_EndTime.Visible = false;
                    gr_PriceType.Visible = false;
                    gr_SendType.Visible = false;
                    gr_VolumeType.Visible = false;
                    gr_Dradio.Visible = false;
                    gr_SingleMinVol.Visible = false;
                    gr_SingleMaxVol.Visible = false;
                    gr_Spin.Visible = true;
                    gr_CFSD.Visible = true;
                    gr_ZXBL.Visible = true;
                    gr_Spin.VisibleIndex = ++ShowIndex;
                    gr_CFSD.VisibleIndex = ++ShowIndex;
                    gr_ZXBL.VisibleIndex = ++ShowIndex;
                    break;
                // VWAP is the only case here that shows and orders the begin and end date columns,
                // and it places them before the time columns.
                case "VWAP":
                    gr_CFSD.Visible = false;
                    gr_ZXBL.Visible = false;
                    gr_SendType.Visible = false;
                    gr_SingleMinVol.Visible = false;
                    gr_SingleMaxVol.Visible = false;
                    gr_BeginDate.Visible = true;
                    gr_EndDate.Visible = true;
                    gr_BeginTime.Visible = true;
                    gr_EndTime.Visible = true;
                    gr_PriceType.Visible = true;
                    gr_Spin.Visible = true;
                    gr_VolumeType.Visible = true;
                    gr_Dradio.Visible = true;
                    gr_BeginDate.VisibleIndex = ++ShowIndex;
                    gr_EndDate.VisibleIndex = ++ShowIndex;
                    gr_BeginTime.VisibleIndex = ++ShowIndex;
                    gr_EndTime.VisibleIndex = ++ShowIndex;
                    gr_PriceType.VisibleIndex = ++ShowIndex;
                    gr_Spin.VisibleIndex = ++ShowIndex;
                    gr_VolumeType.VisibleIndex = ++ShowIndex;
                    gr_Dradio.VisibleIndex = ++ShowIndex;
                    break;
                case "VWAPPLUS":
                    gr_BeginDate.Visible = true;
                    gr_EndDate.Visible = true;
                    gr_CFSD.Visible = false;
                    gr_ZXBL.Visible = false;
                    gr_BeginTime.Visible = true;
                    gr_EndTime.Visible = true;
                    gr_SendType.Visible = false;
                    gr_VolumeType.Visible = false;
                    gr_SingleMinVol.Visible = false;
                    gr_SingleMaxVol.Visible = false;
                    gr_PriceType.Visible = false;
                    
                    break;
                case "TWAPOV":
                    gr_BeginDate.Visible = false;
                    gr_EndDate.Visible = false;
                    gr_CFSD.Visible = true;
                    gr_ZXBL.Visible = true;
                    gr_BeginTime.Visible = true;
                    gr_EndTime.Visible = true;
                    gr_PriceType.Visible = false;
                    gr_PriceType.Visible = false;
                    gr_SendType.Visible = false;
                    gr_VolumeType.Visible = false;
                    gr_SingleMinVol.Visible = false;
                    gr_SingleMaxVol.Visible = false;

                    break;
                case "TWAPPLUS":
                    gr_BeginDate.Visible = false;
                    gr_EndDate.Visible = false;
                    gr_CFSD.Visible = false;
                    gr_ZXBL.Visible = false;
                    gr_BeginTime.Visible = true;
                    gr_EndTime.Visible = true;
                    gr_PriceType.Visible = false;
                    gr_PriceType.Visible = false;
                    gr_SendType.Visible = false;
                    gr_VolumeType.Visible = false;
                    gr_SingleMinVol.Visible = false;
                    gr_SingleMaxVol.Visible = false;

                    break;
                // Iceberg puts Dradio first at index 9. The single order minimum and maximum
                // volume columns come last at 15 and 16, and this is the only ordered case that
                // shows them.
                case "Iceberg":
                    gr_BeginDate.Visible = false;
                    gr_EndDate.Visible = false;
                    gr_CFSD.Visible = false;
                    gr_ZXBL.Visible = false;
                    gr_VolumeType.Visible = false;
                    gr_Dradio.Visible = true;
                    gr_BeginTime.Visible = true;
                    gr_EndTime.Visible = true;
                    gr_PriceType.Visible = true;
                    gr_Spin.Visible = true;
                    gr_SendType.Visible = true;
                    gr_SingleMinVol.Visible = true;
                    gr_SingleMaxVol.Visible = true;
                    gr_Dradio.VisibleIndex = ++ShowIndex;
                    gr_BeginTime.VisibleIndex = ++ShowIndex;
                    gr_EndTime.VisibleIndex = ++ShowIndex;
                    gr_PriceType.VisibleIndex = ++ShowIndex;
                    gr_Spin.VisibleIndex = ++ShowIndex;
                    gr_SendType.VisibleIndex = ++ShowIndex;
                    gr_SingleMinVol.VisibleIndex = ++ShowIndex;
                    gr_SingleMaxVol.VisibleIndex = ++ShowIndex;

                    break;


            }
            // Column widths are refit after the visibility changes, because the set of visible
            // columns differs per algorithm.
            gridViewGBasketItem.BestFitColumns();
        }


        private void ColShareHolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmb = (ComboBoxEdit)sender;
            var selItem = cmb.SelectedIndex;
        }

        private void CmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            string investID = cmbInvestors.Text;
            DoChangeStandComberOrderData("", false);
        }

        /// <summary>
        /// Rebuilds the grid rows whenever the basket combo text changes, and UpdateGBasketData
        /// also calls it directly with null arguments. If the text is a generated basket ID already
        /// in mGBasket_ComSrc, those stored rows are rebound. If it is a source basket name, new
        /// rows are generated. Otherwise the grid is cleared and the configuration controls are
        /// disabled.
        /// </summary>
        private void Cmb_allBasket_TextChanged(object sender, EventArgs e)
        {
            string basketName = cmb_allBasket.Text;
            if(mGBasket_ComSrc.ContainsKey(basketName))
            {
                SelBasket = basketName;
                UpdateConfigEnableBySelcetBasket(true);
                gBasketItemDataBindingSource.DataSource = mGBasket_ComSrc[basketName];
                gBasketItemDataBindingSource.ResetBindings(false);
            }
            else
            {
                // A source basket name builds a fresh row list on every selection, because
                // AppendS05OrderDataFormBasket stamps a new ID from the current time each call.
                var curSelected = GetSelectedGBasket();
                if(curSelected != null)
                {
                    var items = AppendS05OrderDataFormBasket(curSelected);
                    if (items != null && items.Count > 0)
                    {
                        // SelBasket takes the generated ID carried by the rows, not the source
                        // basket name, so later lookups find the stored rows in mGBasket_ComSrc.
                        // An empty basket leaves SelBasket unchanged.
                        SelBasket = items[0].szBasket;
                    }
                    UpdateConfigEnableBySelcetBasket(true);
                    gBasketItemDataBindingSource.DataSource = items;
                    gBasketItemDataBindingSource.ResetBindings(false);
                    // Both the new basket branch and the no basket branch move the algorithm tabs
                    // to page 1, which doSwitchSuanfa treats as TWAP and which matches the TWAP
                    // default given to new rows.
                    sfTabPanel.SelectedPageIndex = 1;

                }
                else
                {
                    UpdateConfigEnableBySelcetBasket(false);
                    sfTabPanel.SelectedPageIndex = 1;
                    gBasketItemDataBindingSource.DataSource = null;
                    gBasketItemDataBindingSource.ResetBindings(false);

                }
            }
            // The two check handlers are detached while the select all and unselect all boxes are
            // set, so the assignments fire no handler. DoChangeCKEStatus then applies the state
            // once.
            ceSltAll.CheckedChanged -= CeSltAll_CheckedChanged;
            ceUntiSlt.CheckedChanged -= CeUntiSlt_CheckedChanged;
            ceSltAll.Checked = true;
            ceUntiSlt.Checked = false;
            ceSltAll.CheckedChanged += CeSltAll_CheckedChanged;
            ceUntiSlt.CheckedChanged += CeUntiSlt_CheckedChanged;
            DoChangeCKEStatus();

        }

        /// <summary>
        /// Turns the investor combo and checkEdit1 through checkEdit23 on or off together, so the
        /// parameter switches are usable only while a basket's rows are bound.
        /// </summary>
        private void UpdateConfigEnableBySelcetBasket(bool enable)
        {
            cmbInvestors.Enabled = enable;
            checkEdit1.Enabled = enable;
            checkEdit2.Enabled = enable;
            checkEdit3.Enabled = enable;
            checkEdit4.Enabled = enable;
            checkEdit5.Enabled = enable;
            checkEdit6.Enabled = enable;
            checkEdit7.Enabled = enable;
            checkEdit8.Enabled = enable;
            checkEdit9.Enabled = enable;
            checkEdit10.Enabled = enable;
            checkEdit11.Enabled = enable;
            checkEdit12.Enabled = enable;
            checkEdit13.Enabled = enable;
            checkEdit14.Enabled = enable;
            checkEdit15.Enabled = enable;
            checkEdit16.Enabled = enable;
            checkEdit17.Enabled = enable;
            checkEdit18.Enabled = enable;
            checkEdit19.Enabled = enable;
            checkEdit20.Enabled = enable;
            checkEdit21.Enabled = enable;
            checkEdit22.Enabled = enable;
            checkEdit23.Enabled = enable;
        }

        /// <summary>
        /// Sets the start and end times on the TWAP, VWAP and Iceberg pages to the same five minute
        /// window. For example, at 10:03:40 the start is 10:08:00 and the end is 10:13:00.
        /// </summary>
        private void InitTime()
        {
            //TWAP
            var now = System.DateTime.Now.AddMinutes(5);
            // Formatting only the hour and minute, then parsing, drops seconds and milliseconds
            // and gives a time on today's date.
            var timeStart = System.DateTime.Parse(string.Format("{0}:{1}:00", now.Hour, now.Minute));
            var timeEnd = timeStart.AddMinutes(5);
            timeTWAPStart.EditValue = timeStart;
            timeTWAPEnd.EditValue = timeEnd;

            //VWAP
            timeVWAPStart.EditValue = timeStart;
            timeVWAPEnd.EditValue = timeEnd;
            // The VWAP date range defaults to the last seven days ending now.
            dateVWAPStart.EditValue = System.DateTime.Now.AddDays(-7);
            dateVWAPEnd.EditValue = System.DateTime.Now;

            //ICEBERG
            timeICEStart.EditValue = timeStart;
            timeICEEnd.EditValue = timeEnd;
        }

        /// <summary>
        /// Turns each item of a source basket into one order row with TWAP defaults and returns the
        /// list. The rows share one new basket ID made of the basket name, an underscore and the
        /// time as HHmmss, so "B1" at 14:30:05 becomes "B1_143005".
        /// </summary>
        private List<S05CombOrderData> AppendS05OrderDataFormBasket(GBasketData gdata)
        {
            var retData = new List<S05CombOrderData>();
            var systemTimeNow = System.DateTime.Now.ToString("HHmmss");
            var newBasketID = gdata.BasketName + "_" + systemTimeNow;
            for (int i = 0; i < gdata.BasketItems.Count; i++)
            {
                var item = gdata.BasketItems[i];
                S05CombOrderData comData = new S05CombOrderData();
                // The item's exchange value is mapped through the "ToraExchangeId" enum table to
                // the numeric exchange ID that the row stores.
                comData.iExchangeID = ((int)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeID));
                comData.szSecurityID = item.StockID;
                comData.iTarget = (item.Volume);
                comData.iInputVolume = item.Volume;
                comData.iAvabVolume = 0;
                // Available volume stays 0 unless the credit position cache has an entry for this
                // stock and exchange.
                var positionInfo = PresenterHelper.FindCreditCachePosition(item.StockID, item.ExchangeID);
                if(positionInfo!=null)
                {
                    comData.iAvabVolume = positionInfo.AvailablePosition;
                }
                comData.SuanFaMing = "TWAP";
                comData.iDirection = '0';
                comData.iInterTime = 30;
                comData.szBasket = newBasketID;
                comData.PriceType = 'a';
                comData.Priority = 'a';
                // The start and end times are computed again for each item, so different rows can
                // get different times.
                PresenterHelper.CalcStartAndEndTime(out var beginTime, out var endTime);
                comData.szStartTime = beginTime.ToString("HH:mm:ss");
                comData.szEndTime = endTime.ToString("HH:mm:ss");
                comData.szStartTime_D = beginTime;
                comData.szEndTime_D = endTime;

                comData.iDepth = 3;
                comData.dRatio = 1D;
                comData.iErrorNumber = -1;
                // With continsMoreInverst set, every row takes the investor in cmbInvestors.
                // Otherwise every row uses the logged-in credit investor.
                if (continsMoreInverst)
                {
                    comData.InvestorID = cmbInvestors.Text;
                }
                else
                {
                    comData.InvestorID = Global.LoginedCreditInvestorID;
                }
                // The first shareholder account found for the investor and exchange becomes the
                // row's default. With none found, ShareHolderTmep is left unset.
                var hoders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, comData.InvestorID, comData.iExchangeID);
                if (hoders != null && hoders.Count >0)
                {
                    comData.ShareHolderTmep = hoders[0];
                }
                // calcAutoDirByVolume runs after all the defaults, including iDirection '0', are
                // assigned, so any field it sets replaces those defaults.
                calcAutoDirByVolume(comData);
                retData.Add(comData);
            }
            // The rows are stored only if the ID is new. A second call in the same second returns
            // its own list but leaves the first stored list under that key.
            if (!mGBasket_ComSrc.ContainsKey(newBasketID))
            {
                mGBasket_ComSrc.Add(newBasketID, retData);
            }
            return retData;
        }

        /// <summary>
        /// Looks up the source basket named by the combo text, and returns null when the text is
        /// not a key in mGBasketSrc.
        /// </summary>
        private GBasketData GetSelectedGBasket()
        {
            GBasketData retData = null;
            var basketName = cmb_allBasket.Text;
            mGBasketSrc.TryGetValue(basketName, out retData);
            return retData;
        }





        #region IView

        public void ShowErrMsg(string pErrMsg)
        {
        }

        public void OperCombOrderDone()
        {
            return;
        }

        public void FillLkSecuritys(List<AppInstrumentData> data)
        {
        }

        /// <summary>
        /// Replaces all source baskets with the presenter's list. A credit positions basket is
        /// added first when the positions are not null, then clones of each given basket are stored
        /// by name. A basket with the same name as the positions entry replaces it.
        /// </summary>
        public void UpdateGBasketData(List<GBasketData> data)
        {
            mGBasketSrc.Clear();
            //添加我的持仓
            var creditPosistions = PresenterHelper.GetCreditPositions();
            if (creditPosistions != null)
            {
                var myPositionTitle = "我的持仓";
                GBasketData myPosition = new GBasketData(myPositionTitle);
                foreach (var pItem in creditPosistions)
                {
                    myPosition.BasketItems.Add(pItem.ToBasketItem(true));
                }
                mGBasketSrc[myPositionTitle] = myPosition;
            }
            // Each basket is cloned so later changes on this form do not touch the caller's
            // objects, and iterating ToArray works on a snapshot of the list.
            foreach (var item in data.ToArray())
            {
                var newData = item.Clone();
                mGBasketSrc[newData.BasketName] = newData;
            }
            // The combo and grid are updated through BeginInvoke, which queues the work on the
            // form's UI thread, so this method can be called from a non-UI thread.
            this.BeginInvoke(new EventHandler((e, s) =>
            {
                var lastSelectdText = cmb_allBasket.Text;
                cmb_allBasket.Properties.BeginUpdate();
                cmb_allBasket.Properties.Items.Clear();
                // The combo lists the source baskets first and then any user marker keys from the
                // presenter. Re-running the text changed handler rebuilds the grid for whatever
                // text the combo now holds.
                cmb_allBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());
                var cusBaskets = presenter.GetAllUserMarkerKey();
                if (cusBaskets != null && cusBaskets.Count > 0)
                {
                    cmb_allBasket.Properties.Items.AddRange(cusBaskets);
                }
                cmb_allBasket.Properties.EndUpdate();
                Cmb_allBasket_TextChanged(null, null);
            }));
        }

        public void ShowToast(AppWorkingFlowType type, string msg)
        {

        }
        #endregion

        public void DisposeGuiDataSource()
        {
        }

        /// <summary>
        /// Maps the algorithm tab page to its name: 0 is POV, 1 TWAP, 2 VWAP and 3 Iceberg. It
        /// resets that page's parameter values and then rearranges the grid columns.
        /// </summary>
        private void doSwitchSuanfa()
        {
            switch(sfTabPanel.SelectedPageIndex)
            {
                case 0://POV
                    DoChangeStandComberOrderData("POV", true);
                    // For POV, direction index 3 is passed to the column layout as a credit sell.
                    if(rg_Direction.SelectedIndex == 3)
                    {
                        CombOrderGridCellShow("POV",true,true);
                    }
                    else
                    {
                        CombOrderGridCellShow("POV");
                    }
                    break;
                case 1://TWAP
                    DoChangeStandComberOrderData("TWAP", true);
                    CombOrderGridCellShow("TWAP");
                    break;
                case 2://VWAP
                    DoChangeStandComberOrderData("VWAP", true);
                    CombOrderGridCellShow("VWAP");
                    break;
                case 3://ICEBERG
                    DoChangeStandComberOrderData("Iceberg", true);
                    CombOrderGridCellShow("Iceberg");
                    // Iceberg also re-runs the volume type handler, so the volume controls match
                    // the selection after the reset.
                    Rg_VolumeType_SelectedIndexChanged(null, null);
                    break;

            }
        }

        /// <summary>
        /// Enables or disables the parameter controls tied to a check box tag. Known tags are "-1",
        /// "1" to "25" and "30" to "32", and any other tag changes nothing. Some tags switch two
        /// controls together, such as a frequency spin with its interval combo.
        /// </summary>
        public void EnableCheckChanged(object tag,bool enable)
        {
            switch (tag.ToString())
            {
                case "-1" :
                    rg_Direction.Enabled = enable;
                    break;
                case "1":
                    cmbTPOVDepth.Enabled = enable;
                    break;
                case "2":
                    spinTPOVRatio.Enabled = enable;
                    break;
                case "3":
                    spinTPOVFreq.Enabled= enable;
                    break;
                case "4":
                    timeTWAPStart.Enabled= enable;
                    break;
                case "5":
                    timeTWAPEnd.Enabled= enable;
                    break;
                case "6":
                    spinTWAPFreq.Enabled= enable;
                    cbeTwapInterTime.Enabled= enable;
                    break;
                case "7":
                    cbTwapPriceType.Enabled= enable;
                    break;
                case "8":
                    cbVolumeType.Enabled= enable;
                    break;
                case "9":
                    dateVWAPStart.Enabled= enable;
                    break;
                case "10":
                    dateVWAPEnd.Enabled= enable;
                    break;
                case "11":
                    timeVWAPStart.Enabled= enable;
                    break;
                case "12":
                    timeVWAPEnd.Enabled= enable;
                    break;
                case "13":
                    spinVWAPFreq.Enabled= enable;
                    cbeVwapInterTime.Enabled = enable;
                    break;
                case "14":
                    cbVWAPPriceType.Enabled= enable;
                    break;
                case "15":
                    cbVWAPVolumeType.Enabled= enable;
                    break;
                case "16":
                    timeICEStart.Enabled= enable;
                    break;
                case "17":
                    timeICEEnd.Enabled= enable;
                    break;
                // When the interval type is enabled and index 0 is selected, the interval handler
                // is re-run and checkEdit19 is checked. When it is disabled, checkEdit19 is
                // cleared.
                case "18":
                    rg_InterTimeType.Enabled= enable;
                    if(enable && rg_InterTimeType.SelectedIndex== 0)
                    {
                        Rg_InterTimeType_SelectedIndexChanged(null, null);
                        checkEdit19.Checked = enable;
                    }
                    if(!enable)
                    {
                        checkEdit19.Checked = false;
                    }
                    break;
                // The Iceberg frequency spin is enabled only when checkEdit18 is checked and the
                // interval type is not index 1. Otherwise enable is forced to false and
                // checkEdit19 is cleared.
                case "19":
                    if(!checkEdit18.Checked)
                    {
                        enable=false;
                        checkEdit19.Checked = false;
                    }
                    if (checkEdit18.Checked && rg_InterTimeType.SelectedIndex==1)
                    {
                        enable =false;
                        checkEdit19.Checked = false;
                    }
                    spinICEFreq.Enabled= enable;
                    break;
                case "20":
                    cbICEPriceType.Enabled= enable;
                    break;
                case "21":
                    spinICEPriceTick.Enabled= enable;
                    cmbIceRadioType.Enabled= enable;//开启价差，阈值选项
                    break;
                // The volume type handler runs before the minimum and maximum volume spins are
                // set, so those two spins end up with Enabled equal to enable.
                case "22":
                    rg_VolumeType.Enabled= enable;
                    if (enable)
                    {
                        Rg_VolumeType_SelectedIndexChanged(null, null);
                    }
                    spinICEMinVolume.Enabled= enable;
                    spinICEMaxVolume.Enabled= enable;
                    break;
                case "23":
                    cbICEVolumeType.Enabled= enable;
                    break;
                case "24":
                    cmbTwapErroTryType.Enabled= enable;
                    spTWAPErroNum.Enabled= enable;
                    break;
                case "25":
                    cmbVwapErroTryType.Enabled= enable;
                    spVWAPErroNum.Enabled= enable;
                    break;
                case "30":
                    spTPOVRatio.Enabled= enable;
                    break;
                case "31":
                    spTWAPRatio.Enabled= enable;
                    cmbTwapRadioType.Enabled= enable;
                    break;
                case "32":
                    spVWAPRatio.Enabled= enable;
                    cmbVwapRadioType.Enabled= enable;
                    break;

            }
        }

        /// <summary>
        /// Resets one algorithm page's controls to their defaults. Unknown names change nothing.
        /// Each time-based case computes its own start and end times in a braced scope.
        /// </summary>
        private void SetStandComberOrderData(string suanfaName)
        {
            switch(suanfaName)
            {
                case "POV":
                    cmbTPOVDepth.SelectedIndex = 0;
                    spinTPOVRatio.Value = 100;
                    spinTPOVFreq.Value = 30;
                    break;
                case "TWAP":
                    {
                        PresenterHelper.CalcStartAndEndTime(out var beginTime, out var endTime);
                        timeTWAPStart.EditValue = beginTime;
                        timeTWAPEnd.EditValue = endTime;
                        spinTWAPFreq.Value = 30;
                        // After a combo index is set, its change handler is called directly, so
                        // controls that depend on it follow the new index without relying on the
                        // event firing.
                        cbTwapPriceType.SelectedIndex = 3;
                        cbPriceType_SelectedIndexChanged(null, null);
                        spTWAPRatio.Value = 0;
                        cbVolumeType.SelectedIndex = 0;
                        cmbTwapRadioType.SelectedIndex = 1;
                        cmbTwapRadioType_SelectedIndexChanged(null, null);
                        cmbTwapErroTryType.SelectedIndex = 0;
                    }
                    break;
                case "VWAP":
                    {
                        PresenterHelper.CalcStartAndEndTime(out var beginTime, out var endTime);
                        timeVWAPStart.EditValue = beginTime;
                        timeVWAPEnd.EditValue = endTime;
                        dateVWAPStart.DateTime = System.DateTime.Now.AddDays(-7);
                        dateVWAPEnd.DateTime = System.DateTime.Now;
                        spinVWAPFreq.Value = 30;
                        cbVWAPPriceType.SelectedIndex = 1;
                        cbVWAPPriceType_SelectedIndexChanged(null, null);
                        // The VWAP ratio defaults to -1 when direction index 1 is selected and to
                        // 1 for any other direction.
                        spVWAPRatio.Value = (decimal)(rg_Direction.SelectedIndex == 1 ? -1 : 1);
                        cmbVwapRadioType.SelectedIndex = 1;
                        cmbVwapRadioType_SelectedIndexChanged(null, null);

                        cbVWAPVolumeType.SelectedIndex = 0;
                        cmbVwapErroTryType.SelectedIndex = 0;
                    }
                    break;
                case "Iceberg":
                    {
                        PresenterHelper.CalcStartAndEndTime(out var beginTime, out var endTime);
                        timeICEStart.EditValue = beginTime;
                        timeICEEnd.EditValue = endTime;
                        rg_InterTimeType.SelectedIndex= 0;
                        cbICEPriceType.SelectedIndex= 1;
                        cmbIceRadioType.SelectedIndex = 1;
                        cmbIceRadioType_SelectedIndexChanged(null, null);
                        // The Iceberg price tick uses the same direction rule as the VWAP ratio:
                        // -1 for direction index 1 and 1 for any other.
                        spinICEPriceTick.Value = (decimal)(rg_Direction.SelectedIndex == 1 ? -1 : 1);
                        rg_VolumeType.SelectedIndex = 0;
                        Rg_VolumeType_SelectedIndexChanged(null, null);
                        cbICEVolumeType.SelectedIndex = 0;
                    }
                    break;

            }
        }
    }
}
