/*
 * Drives the combination-order form for a credit account: the user picks a basket, the form turns
 * its items into editable order rows, and each algorithm tab (POV, TWAP, VWAP, Iceberg) fills in
 * its default parameters and decides which grid columns show. UpdateGBasketData fills the basket
 * source dictionary and then re-runs the basket selection handler on the UI thread. That handler
 * either reuses a row list cached under a generated name or builds a new one from the source
 * basket, then binds it to the grid. Two dictionaries hold this state: mGBasketSrc keeps source
 * baskets by display name, and mGBasket_ComSrc keeps generated row lists by their time-stamped
 * basket name.
 */
namespace Jallazo.S07
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Google.Protobuf;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.Utility;
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    public partial class S07CombOrderAllForm : XtraForm, IS07CreditEditView<S07CreditPresenter>, IView<S07CreditPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// DevExpress raises this each time a cell editor is about to open. For the shareholder
        /// column it fills the combo box with the shareholders of that row's investor and exchange.
        /// The editor's item list is refilled on every call, and cleared when nothing is found, so
        /// options from the previous row do not carry over.
        /// </summary>
        private void GridViewGBasketItem_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.colShareHolder)
            {
                // Row handles follow the grid's display order, which sorting can change, so the
                // handle is turned into the index in the bound list. Group rows and the new-item
                // row give a negative index and are skipped.
                int nDataSourceRowIndex = gridViewGBasketItem.GetDataSourceRowIndex(e.RowHandle);
                List<S05CombOrderData> oTmepList = gBasketItemDataBindingSource.DataSource as List<S05CombOrderData>;
                if (nDataSourceRowIndex >= 0)
                {
                    S05CombOrderData oCombData = oTmepList[nDataSourceRowIndex];
                    List<string> shareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Credit, oCombData.InvestorID, oCombData.iExchangeID);
                    if (shareholders != null && shareholders.Count > 0)
                    {
                        RepositoryItemComboBox oBox = e.RepositoryItem as RepositoryItemComboBox;
                        oBox.BeginUpdate();
                        oBox.Items.Clear();
                        oBox.Items.AddRange(shareholders);
                        oBox.EndUpdate();
                    }
                    else
                    {
                        (e.RepositoryItem as RepositoryItemComboBox).Items.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the grid's column order and visibility for one algorithm name. The nine shared
        /// columns always take positions 0 to 8 (colSelected 0 up to gr_Suanfa 8). Each case then
        /// hides the columns that algorithm does not use and numbers its own columns from 9 onward,
        /// so in TWAP gr_BeginTime gets 9 and gr_VolumeType gets 14. A name that matches no case
        /// only reorders the shared columns.
        /// </summary>
        private void CombOrderGridCellShow(string suanfa, bool isCheck = true, bool isCreditSell = false)
        {

            // Every call counts up from this one counter, so each column appears exactly where it
            // is assigned in the sequence.
            int nVisbleIndex = 0;

            colSelected.VisibleIndex = nVisbleIndex;
            colInverstorId.VisibleIndex = ++nVisbleIndex;
            colShareHolder.VisibleIndex = ++nVisbleIndex;
            colStockID.VisibleIndex = ++nVisbleIndex;

            colExchangeID.VisibleIndex = ++nVisbleIndex;

            gr_Dirtction.VisibleIndex = ++nVisbleIndex;

            colExeVol.VisibleIndex = ++nVisbleIndex;
            colVolume.VisibleIndex = ++nVisbleIndex;

            gr_Suanfa.VisibleIndex = ++nVisbleIndex;


            colAvabVol.Visible = false;


            // These names must match the strings that doSwitchSuanfa and
            // AppendS05OrderDataFormBasket pass in or store, including the letter case of
            // "Iceberg".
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


                    // Making a column visible first and then giving it a VisibleIndex sets both
                    // whether it shows and where it sits among the visible columns.
                    gr_BeginTime.VisibleIndex = ++nVisbleIndex;
                    gr_EndTime.VisibleIndex = ++nVisbleIndex;
                    gr_PriceType.VisibleIndex = ++nVisbleIndex;
                    gr_Spin.VisibleIndex = ++nVisbleIndex;
                    gr_Dradio.VisibleIndex = ++nVisbleIndex;
                    gr_VolumeType.VisibleIndex = ++nVisbleIndex;


                    break;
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

                    gr_Spin.VisibleIndex = ++nVisbleIndex;
                    gr_CFSD.VisibleIndex = ++nVisbleIndex;
                    gr_ZXBL.VisibleIndex = ++nVisbleIndex;


                    break;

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



                    gr_BeginDate.VisibleIndex = ++nVisbleIndex;
                    gr_EndDate.VisibleIndex = ++nVisbleIndex;
                    gr_BeginTime.VisibleIndex = ++nVisbleIndex;
                    gr_EndTime.VisibleIndex = ++nVisbleIndex;
                    gr_PriceType.VisibleIndex = ++nVisbleIndex;

                    gr_Spin.VisibleIndex = ++nVisbleIndex;
                    gr_VolumeType.VisibleIndex = ++nVisbleIndex;
                    gr_Dradio.VisibleIndex = ++nVisbleIndex;

                    break;



                // The VWAPPLUS, TWAPOV and TWAPPLUS cases change only visibility and assign no
                // VisibleIndex, so any column they show stays in whatever position it already had.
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

                    gr_Dradio.VisibleIndex = ++nVisbleIndex;
                    gr_BeginTime.VisibleIndex = ++nVisbleIndex;
                    gr_EndTime.VisibleIndex = ++nVisbleIndex;
                    gr_PriceType.VisibleIndex = ++nVisbleIndex;
                    gr_Spin.VisibleIndex = ++nVisbleIndex;
                    gr_SendType.VisibleIndex = ++nVisbleIndex;
                    gr_SingleMinVol.VisibleIndex = ++nVisbleIndex;
                    gr_SingleMaxVol.VisibleIndex = ++nVisbleIndex;
                    break;
            }

            // Resizes every column to fit its content once the set of visible columns is final.
            gridViewGBasketItem.BestFitColumns();
        }

        void ColShareHolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit edit = (ComboBoxEdit)sender;
            int index = edit.SelectedIndex;
        }

        void CmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {

            String temp = cmbInvestors.Text;
            DoChangeStandComberOrderData("", false);
        }

        /// <summary>
        /// Runs when the basket combo text changes, and UpdateGBasketData also calls it directly
        /// with null arguments. A name already in mGBasket_ComSrc is a generated list, and its
        /// existing rows are rebound with their edits kept. Any other name is looked up as a source
        /// basket, and fresh order rows are built from it.
        /// </summary>
        void Cmb_allBasket_TextChanged(object sender, EventArgs e)
        {

            string name = cmb_allBasket.Text;


            // Generated names carry an HHmmss suffix, so they never collide with source basket
            // names unless a source basket is itself named that way.
            if (mGBasket_ComSrc.ContainsKey(name))
            {
                SelBasket = name;
                UpdateConfigEnableBySelcetBasket(true);

                gBasketItemDataBindingSource.DataSource = mGBasket_ComSrc[name];
                gBasketItemDataBindingSource.ResetBindings(false);


            }
            else
            {
                // A null result means the text is not a source basket, for example an empty text
                // or one of the user marker keys. The grid is then unbound and the settings
                // controls are disabled.
                GBasketData basketData = GetSelectedGBasket();

                if (basketData != null)
                {
                    List<S05CombOrderData> list = AppendS05OrderDataFormBasket(basketData);
                    if (list != null && list.Count > 0)
                    {
                        // The selection is stored under the generated name from the first row,
                        // because every row built in one call shares the same szBasket.
                        SelBasket = list[0].szBasket;
                    }

                    UpdateConfigEnableBySelcetBasket(true);
                    gBasketItemDataBindingSource.DataSource = list;
                    gBasketItemDataBindingSource.ResetBindings(false);

                    // Switches to page 1, the TWAP tab in doSwitchSuanfa. This matches the "TWAP"
                    // algorithm that new rows get by default.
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


            // The handlers are detached while both boxes are set so that setting them does not
            // trigger the select-all and unselect logic. DoChangeCKEStatus is then called once,
            // explicitly, after the state is consistent.
            ceSltAll.CheckedChanged -= CeSltAll_CheckedChanged;
            ceUntiSlt.CheckedChanged -= CeUntiSlt_CheckedChanged;

            ceSltAll.Checked = true;
            ceUntiSlt.Checked = false;

            ceSltAll.CheckedChanged += CeSltAll_CheckedChanged;
            ceUntiSlt.CheckedChanged += CeUntiSlt_CheckedChanged;

            DoChangeCKEStatus();

        }


        /// <summary>
        /// Enables or disables the investor combo and all 23 parameter check boxes together. It is
        /// disabled only when the combo text resolves to no basket.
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
        /// Puts the same start/end window into the TWAP, VWAP and Iceberg time pickers, and gives
        /// the VWAP date range the last seven days.
        /// </summary>
        private void InitTime()
        {
            DateTime now = DateTime.Now.AddMinutes(5);
            // Parsing only the hour and minute gives today's date with the seconds dropped. At
            // 10:07:42 the value plus five minutes is 10:12:42, so start is 10:12:00 and end is
            // 10:17:00.
            DateTime start = DateTime.Parse($"{now.Hour}:{now.Minute}:00");
            DateTime end = start.AddMinutes(5);

            timeTWAPStart.EditValue = start;
            timeTWAPEnd.EditValue = end;

            timeVWAPStart.EditValue = start;
            timeVWAPEnd.EditValue = end;

            dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
            dateVWAPEnd.EditValue = DateTime.Now;

            timeICEStart.EditValue = start;
            timeICEEnd.EditValue = end;
        }

        /// <summary>
        /// Builds one order row for each basket item, using default algorithm settings. The new
        /// list is stored in mGBasket_ComSrc under a time-stamped name. For a basket "Tech" at
        /// 14:05:09 the name is "Tech_140509". If that name is already present, the stored list is
        /// kept, and the new one is only returned.
        /// </summary>
        private List<S05CombOrderData> AppendS05OrderDataFormBasket(GBasketData gdata)
        {
            List<S05CombOrderData> s05List = new List<S05CombOrderData>();
            string timeStr = DateTime.Now.ToString("HHmmss");
            string basketName = gdata.BasketName + "_" + timeStr;
            for (int i = 0; i < gdata.BasketItems.Count; i++)
            {
                GBasketItemData basketItem = gdata.BasketItems[i];
                S05CombOrderData single = new S05CombOrderData();
               

                // The basket keeps the exchange as a raw value. The row needs the enum value,
                // which is translated through the "ToraExchangeId" mapping.
                single.iExchangeID = Jallazo.Common.Utility.EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", basketItem.ExchangeID);
                single.szSecurityID = basketItem.StockID;
                single.iTarget = basketItem.Volume;
                // The target and the input volume both start at the basket volume. The available
                // volume stays 0 unless a cached credit position exists for the same stock and
                // exchange.
                single.iInputVolume = basketItem.Volume;
                single.iAvabVolume = 0;
                AppCreditPositionData posi = PresenterHelper.FindCreditCachePosition(basketItem.StockID, basketItem.ExchangeID);
                if (posi != null)
                    single.iAvabVolume = posi.AvailablePosition;


                // The fields from here down are the TWAP defaults: direction '0', a 30 interval,
                // price type and priority 'a', depth 3 and ratio 1. They match the TWAP tab, which
                // the selection handler opens after building rows.
                single.SuanFaMing = "TWAP";
                single.iDirection = '0';



                single.iInterTime = 30;

                single.szBasket = basketName;
                single.PriceType = 'a';
                single.Priority = 'a'; //如果是ExIn可指定主次优先


                DateTime start;
                DateTime end;
                // Each row asks for the start/end window separately, so rows built in one call can
                // differ if the clock moves on between them.
                PresenterHelper.CalcStartAndEndTime(out start, out end);

                single.szStartTime = start.ToString("HH:mm:ss");
                single.szEndTime = end.ToString("HH:mm:ss");

                single.szStartTime_D = start;
                single.szEndTime_D = end;

                single.iDepth = 3;
                single.dRatio = 1;

                //ToRA没有填写的设置的项目，默认值是-1.
                single.iErrorNumber = -1;

                // When several investors are allowed, the investor typed or chosen in cmbInvestors
                // is used. Otherwise every row gets the logged-in credit investor.
                if (continsMoreInverst)
                {
                    single.InvestorID = cmbInvestors.Text;
                }
                else
                {
                    single.InvestorID = Global.LoginedCreditInvestorID;
                }

                // The shareholder lookup depends on the investor and exchange set just above, so
                // it must follow them. With no shareholders, ShareHolderTmep is left unset.
                List<string> wList = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Credit, single.InvestorID, single.iExchangeID);

                if (wList != null && wList.Count > 0)
                {
                    single.ShareHolderTmep = wList[0];
                }
                // Called only after volume, investor and shareholder are all filled in, just
                // before the row is added.
                calcAutoDirByVolume(single);
                s05List.Add(single);
            }

            if (!mGBasket_ComSrc.ContainsKey(basketName))
                mGBasket_ComSrc.Add(basketName, s05List);
            return s05List;
        }



        /// <summary>
        /// Returns null when the combo text is not a key in mGBasketSrc, because TryGetValue writes
        /// null on a miss.
        /// </summary>
        private GBasketData GetSelectedGBasket()
        {
            GBasketData gdata = null;

            string basketName = cmb_allBasket.Text;

            mGBasketSrc.TryGetValue(basketName, out gdata);

            return gdata;
        }

        public void ShowErrMsg(string pErrMsg)
        {

        }

        public void OperCombOrderDone()
        {


        }

        public void FillLkSecuritys(List<AppInstrumentData> data)
        {

        }

        /// <summary>
        /// Rebuilds the source basket dictionary and then refreshes the basket combo and the grid
        /// on the form's thread. The dictionary is filled on the calling thread, before the UI work
        /// is queued.
        /// </summary>
        public void UpdateGBasketData(List<GBasketData> data)
        {
            mGBasketSrc.Clear();

            // A synthetic basket named "我的持仓" is built from the current credit positions. It is
            // created whenever the array is not null, even when the array is empty, so it then
            // shows as an empty basket.
            AppCreditPositionData[] posiArr = PresenterHelper.GetCreditPositions();

            if (posiArr != null)
            {
                GBasketData basekItem = new GBasketData("我的持仓");
                foreach (AppCreditPositionData position in posiArr)
                {
                    basekItem.BasketItems.Add(position.ToBasketItem(true));
                }
                mGBasketSrc["我的持仓"] = basekItem;
            }


            foreach (var basket in data.ToArray())
            {
                // The dictionary holds what Clone returns, keyed by basket name. A later basket
                // with the same name replaces an earlier one, including the positions basket.
                GBasketData clone = basket.Clone();
              
                mGBasketSrc[clone.BasketName] = clone;
            }


            // BeginInvoke queues the combo rebuild on the UI thread and returns without waiting,
            // so this method can be called from a non-UI thread.
            base.BeginInvoke(new EventHandler((object e, EventArgs m) =>
            {
                string seledItem = cmb_allBasket.Text;
                cmb_allBasket.Properties.BeginUpdate();

                //清除全部，重新绑定。

                cmb_allBasket.Properties.Items.Clear();
                // The combo lists the source basket names first and then the presenter's user
                // marker keys. Only the first group resolves through GetSelectedGBasket.
                cmb_allBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());
                List<string> udaList = presenter.GetAllUserMarkerKey();
                if (udaList != null && udaList.Count > 0)
                {
                    cmb_allBasket.Properties.Items.AddRange(udaList);
                }

                cmb_allBasket.Properties.EndUpdate();

                // Called directly so the grid and the enable state follow the combo's current text
                // after its items are replaced.
                Cmb_allBasket_TextChanged(null, null);


            }));

        }

        public void ShowToast(AppWorkingFlowType type, String msg)
        {

        }

        public void DisposeGuiDataSource()
        {

        }

        /// <summary>
        /// Maps the algorithm tab index to its name: 0 is POV, 1 TWAP, 2 VWAP, 3 Iceberg. It resets
        /// that algorithm's data and then lays out the grid columns for it. Other page indexes do
        /// nothing.
        /// </summary>
        private void doSwitchSuanfa()
        {
            switch (this.sfTabPanel.SelectedPageIndex)
            {
                case 0:
                    DoChangeStandComberOrderData("POV", true);
                    // Direction index 3 takes the three-argument overload. The column layout
                    // itself does not depend on the extra flags.
                    if (this.rg_Direction.SelectedIndex==3)
                        CombOrderGridCellShow("POV",true,true);
                    else
                        CombOrderGridCellShow("POV");
                    break;
                case 1:

                    DoChangeStandComberOrderData("TWAP", true);
                    CombOrderGridCellShow("TWAP");
                    break;
                case 2:
                    DoChangeStandComberOrderData("VWAP", true);
                    CombOrderGridCellShow("VWAP");
                    break;
                case 3:
                    DoChangeStandComberOrderData("Iceberg", true);
                    CombOrderGridCellShow("Iceberg");
                    // Iceberg re-runs the volume-type handler after the layout, so the controls
                    // that depend on the single-order volume type match its current selection.
                    Rg_VolumeType_SelectedIndexChanged(null, null);
                    break;
            }
        }



        /// <summary>
        /// Enables or disables the controls behind one parameter check box. The tag is compared as
        /// a string, "-1" stands for the direction group, and unknown tags change nothing. Some
        /// codes cover two controls, for example a value spinner together with its type combo.
        /// </summary>
        public void EnableCheckChanged(object tag, bool enable)
        {
            switch (tag.ToString())
            {
                case "-1":
                    this.rg_Direction.Enabled = enable;
                    break;
                case "1":
                    this.cmbTPOVDepth.Enabled = enable;
                    break;
                case "2":
                    this.spinTPOVRatio.Enabled = enable;
                    break;
                case "3":
                    this.spinTPOVFreq.Enabled = enable;
                    break;
                case "4":
                    this.timeTWAPStart.Enabled = enable;
                    break;
                case "5":
                    this.timeTWAPEnd.Enabled = enable;
                    break;
                case "6":
                    this.spinTWAPFreq.Enabled = enable;
                    this.cbeTwapInterTime.Enabled = enable;
                    break;
                case "7":
                    this.cbTwapPriceType.Enabled = enable;
                    break;
                case "8":
                    this.cbVolumeType.Enabled = enable;
                    break;
                case "9":
                    this.dateVWAPStart.Enabled = enable;
                    break;
                case "10":
                    this.dateVWAPEnd.Enabled = enable;
                    break;
                case "11":
                    this.timeVWAPStart.Enabled = enable;
                    break;
                case "12":
                    this.timeVWAPEnd.Enabled = enable;
                    break;
                case "13":
                    this.spinVWAPFreq.Enabled = enable;
                    this.cbeVwapInterTime.Enabled = enable;
                    break;
                case "14":
                    this.cbVWAPPriceType.Enabled = enable;
                    break;
                case "15":
                    this.cbVWAPVolumeType.Enabled = enable;
                    break;
                case "16":
                    this.timeICEStart.Enabled = enable;
                    break;
                case "17":
                    this.timeICEEnd.Enabled = enable;
                    break;
                // Turning on the interval type while index 0 is selected also re-runs its handler
                // and checks box 19. Turning it off always unchecks box 19, so the frequency it
                // controls cannot stay on by itself.
                case "18":
                    this.rg_InterTimeType.Enabled = enable;
                    if (enable &&  this.rg_InterTimeType.SelectedIndex==0)
                    {
                        Rg_InterTimeType_SelectedIndexChanged(null, null);
                        this.checkEdit19.Checked = enable;

                    }
                    if (!enable)
                        this.checkEdit19.Checked =false;
                    break;
                // Box 19 depends on box 18. The Iceberg frequency spinner is enabled only when box
                // 18 is checked and the interval type is not index 1; in every other case box 19
                // is unchecked and the spinner disabled.
                case "19":
                    if (!this.checkEdit18.Checked)
                    {
                        enable = false;
                        this.checkEdit19.Checked = false;
                    } 
                    if (this.checkEdit18.Checked && this.rg_InterTimeType.SelectedIndex == 1)
                    {
                        enable = false;
                        this.checkEdit19.Checked = false;
                    }
                        
                    this.spinICEFreq.Enabled = enable;
                    break;
                case "20":
                    this.cbICEPriceType.Enabled = enable;
                    break;
                case "21":
                    this.spinICEPriceTick.Enabled = enable;
                    this.cmbIceRadioType.Enabled = enable;
                    break;
                // When enabling, the volume-type handler runs first, but the min and max spinners
                // are then set to the same state as the group regardless of what the handler did.
                case "22":
                    this.rg_VolumeType.Enabled = enable;
                    if (enable)
                    {
                        Rg_VolumeType_SelectedIndexChanged(null, null);
                    }
                    this.spinICEMinVolume.Enabled = enable;
                    this.spinICEMaxVolume.Enabled = enable;
                    break;
                case "23":
                    this.cbICEVolumeType.Enabled = enable;
                    break;
                case "24":
                    this.cmbTwapErroTryType.Enabled = enable;
                    this.spTWAPErroNum.Enabled = enable;
                    break;
                case "25":
                    this.cmbVwapErroTryType.Enabled = enable;
                    this.spVWAPErroNum.Enabled = enable;
                    break;
                case "30":
                    this.spTPOVRatio.Enabled = enable;
                    break;
                case "31":
                    this.spTWAPRatio.Enabled = enable;
                    this.cmbTwapRadioType.Enabled = enable;
                    break;
                case "32":
                    this.spVWAPRatio.Enabled = enable;
                    this.cmbVwapRadioType.Enabled = enable;
                    break;
            }
        }


        /// <summary>
        /// Resets one algorithm's controls to their default values. After a combo's SelectedIndex
        /// is set, its change handler is called directly so the dependent controls follow. Names
        /// that match no case leave the controls unchanged.
        /// </summary>
        private void SetStandComberOrderData(String suanfaName)
        {
            switch (suanfaName)
            {
                case "POV": //RadioButton选中的是参与算法(TPOV)
                    this.cmbTPOVDepth.SelectedIndex = 0;
                    this.spinTPOVRatio.Value = 100L;
                    this.spinTPOVFreq.Value = 30L; //设置推送频率
                    break;
                case "TWAP":
                    DateTime start, end;
                    PresenterHelper.CalcStartAndEndTime(out start, out end);

                    timeTWAPStart.EditValue = start;
                    timeTWAPEnd.EditValue = end;

                    spinTWAPFreq.Value = 30L;  //设置推送频率
                    // Index 3 selects the user price, per the existing note. The price-type
                    // handler then updates the controls that depend on it.
                    cbTwapPriceType.SelectedIndex = 3; //默认是用户价格
                    cbPriceType_SelectedIndexChanged(null, null);  //联动下层控件
                    spTWAPRatio.Value = 0;  //默认是0
                    cbVolumeType.SelectedIndex = 0;  //数量类型：默认为增量申报；
                    cmbTwapRadioType.SelectedIndex = 1; //委托比例：买单：val >= 0；卖单：val5 > 0 && val5 <= 100
                    cmbTwapRadioType_SelectedIndexChanged(null, null);  //联动下层控件
                    cmbTwapErroTryType.SelectedIndex = 0;//默认按指定次数
                    break;
                case "VWAP":
                    DateTime start1, end1;
                    PresenterHelper.CalcStartAndEndTime(out start1, out end1);

                    timeVWAPStart.EditValue = start1;
                    timeVWAPEnd.EditValue = end1;

                    dateVWAPStart.DateTime = DateTime.Now.AddDays(-7);
                    dateVWAPEnd.DateTime = DateTime.Now;

                    spinVWAPFreq.Value = 30L;  //设置推送频率

                    cbVWAPPriceType.SelectedIndex = 1; //留空默认
                    cbVWAPPriceType_SelectedIndexChanged(null, null);  //联动下层控件

                    // The ratio, and the Iceberg price tick below, default to -1 when direction
                    // index 1 is selected and to 1 for any other direction.
                    spVWAPRatio.Value =(rg_Direction.SelectedIndex==1?-1:1);
                    cmbVwapRadioType.SelectedIndex = 1; //委托比例

                    cmbVwapRadioType_SelectedIndexChanged(null, null);  //联动下层控件
                    cbVWAPVolumeType.SelectedIndex = 0;  //数量类型：默认为增量申报；
                    cmbVwapErroTryType.SelectedIndex = 0;//默认按指定次数
                    break;
                case "Iceberg":
                    DateTime start2, end2;
                    PresenterHelper.CalcStartAndEndTime(out start2, out end2);

                    timeICEStart.EditValue = start2;
                    timeICEEnd.EditValue = end2;

                    rg_InterTimeType.SelectedIndex = 0;
                    cbICEPriceType.SelectedIndex = 1; //留空默认
                    cmbIceRadioType.SelectedIndex = 1;//默认委托
                    cmbIceRadioType_SelectedIndexChanged(null, null);  //联动下层控件
                    spinICEPriceTick.Value = (rg_Direction.SelectedIndex == 1 ? -1 : 1); 

                    // The single-order volume type is set to incremental before its handler runs,
                    // so the min/max volume controls are updated from that default.
                    rg_VolumeType.SelectedIndex = 0;//单笔数量类型：增量
                    Rg_VolumeType_SelectedIndexChanged(null, null);  //联动下层控件
                    cbICEVolumeType.SelectedIndex = 0;  //数量类型：默认为增量申报；
                    break;
            }
        }
    }
}
