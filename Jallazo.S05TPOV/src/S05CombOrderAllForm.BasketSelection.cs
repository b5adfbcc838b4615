/*
 * Handles basket selection in the combined-order form. When the basket combo's text changes, the
 * form either rebinds an order list already built in mGBasket_ComSrc, or builds a new per-stock
 * order list from the source basket in mGBasketSrc, and then resets the select-all check boxes.
 * UpdateGBasketData refills mGBasketSrc from current positions and the supplied baskets, then
 * posts a combo refresh to the UI thread that reruns the text handler. The two dictionaries are
 * the shared state: mGBasketSrc is keyed by source basket name and mGBasket_ComSrc by generated
 * order-list name. doSwitchSuanfa maps the algorithm tab to a name, and SetStandComberOrderData
 * resets that algorithm's editors to defaults.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : XtraForm, IS05EditView<S05Presenter>
    {

        private void CmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selcInvestor = this.cmbInvestors.Text;
            // A change of investor reapplies the order-data update with an empty algorithm name
            // and both flags false.
            DoChangeStandComberOrderData("",false,false);
        }

        private void Cmb_allBasket_TextChanged(object sender, EventArgs e)
        {
            string cmbBasket = this.cmb_allBasket.Text;
            // Generated order-list names are checked first, so choosing one rebinds the existing
            // list and keeps any edits made to it; only otherwise is the text looked up as a
            // source basket name.
            if (mGBasket_ComSrc.ContainsKey(cmbBasket))
            {
                this.SelBasket = cmbBasket;
                UpdateConfigEnableBySelcetBasket(true);
                this.gBasketItemDataBindingSource.DataSource = mGBasket_ComSrc[cmbBasket];
                this.gBasketItemDataBindingSource.ResetBindings(false);
            }
            else
            {
                // Each pick of a source basket builds a fresh list under a new timestamped name.
                // Picking the same basket again a few seconds later gives a second, separate list.
                GBasketData gdata = GetSelectedGBasket();
                if (gdata != null)
                {
                    List<S05CombOrderData> selDataSrc = AppendS05OrderDataFormBasket(gdata);
                    if (selDataSrc != null && selDataSrc.Count > 0)
                    {
                        // SelBasket takes the generated name from the first order, not the combo
                        // text. An empty basket leaves SelBasket as it was but still enables the
                        // editors.
                        this.SelBasket = selDataSrc[0].szBasket;
                    }
                    UpdateConfigEnableBySelcetBasket(true);
                    this.gBasketItemDataBindingSource.DataSource = selDataSrc;
                    this.gBasketItemDataBindingSource.ResetBindings(false);
                    // Tab page 1 is the TWAP page in doSwitchSuanfa, which matches the TWAP
                    // default given to every newly built order.
                    this.sfTabPanel.SelectedPageIndex = 1;
                }
                else
                {
                    // Text that names neither a generated list nor a source basket clears the grid
                    // and disables the investor combo and check editors.
                    this.gBasketItemDataBindingSource.DataSource = null;
                    this.gBasketItemDataBindingSource.ResetBindings(false);
                    this.sfTabPanel.SelectedPageIndex = 1;
                    UpdateConfigEnableBySelcetBasket(false);
                }
            }
            // Both handlers are detached while select-all is forced on and its counterpart off, so
            // these assignments don't fire them. DoChangeCKEStatus then applies the resulting
            // state once.
            this.ceSltAll.CheckedChanged -= CeSltAll_CheckedChanged;
            this.ceUntiSlt.CheckedChanged -= CeUntiSlt_CheckedChanged;
            this.ceSltAll.Checked = true;
            this.ceUntiSlt.Checked = false;
            this.ceSltAll.CheckedChanged += CeSltAll_CheckedChanged;
            this.ceUntiSlt.CheckedChanged += CeUntiSlt_CheckedChanged;
            this.DoChangeCKEStatus();

        }

        /// <summary>
        /// Toggles the investor combo and the 23 check editors together. The text handler passes
        /// true whenever a basket list is bound and false when the text matches nothing.
        /// </summary>
        void UpdateConfigEnableBySelcetBasket(bool enable)
        {
            this.cmbInvestors.Enabled = enable;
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
        void InitTime()
        {
            // The start is now plus five minutes with seconds dropped, and the end is five minutes
            // later. For example, at 09:31:40 dt is 09:36:40, so start is 09:36:00 and end is
            // 09:41:00. Parsing a time-only string yields today's date.
            DateTime dt = DateTime.Now.AddMinutes(5);
            DateTime startT = DateTime.Parse(string.Format("{0}:{1}:00", dt.Hour, dt.Minute));
            DateTime endT = startT.AddMinutes(5);
            this.timeTWAPStart.EditValue = startT;
            this.timeTWAPEnd.EditValue = endT;
            this.timeTWAPAddStart.EditValue = startT;
            this.timeTWAPAddEnd.EditValue = endT;

            this.timeVWAPStart.EditValue = startT;
            this.timeVWAPEnd.EditValue = endT;
            // The VWAP history range defaults to the last seven days up to now.
            this.dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
            this.dateVWAPEnd.EditValue = DateTime.Now;
            
            this.timeICEStart.EditValue = startT;
            this.timeICEEnd.EditValue = endT;
        }

        /// <summary>
        /// Builds one order per basket item, all sharing the name BasketName_HHmmss (for example
        /// "ABC_093140"). Target and input volume both start at the item volume.
        /// </summary>
        List<S05CombOrderData> AppendS05OrderDataFormBasket(GBasketData gdata)
        {
            List<S05CombOrderData> sdatas = new List<S05CombOrderData>();
            String szNow = DateTime.Now.ToString("HHmmss");
            string szBasketName = gdata.BasketName + "_" + szNow;

            for (int i = 0; i < gdata.BasketItems.Count; i++)
            {
                var item = gdata.BasketItems[i];
                S05CombOrderData data = new S05CombOrderData();

                // The exchange value is translated through the "ToraExchangeId" enum table before
                // being stored.
                data.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeID);
                data.szSecurityID = item.StockID;
                data.iTarget = item.Volume;
                data.iInputVolume = item.Volume;
                // Available volume stays 0 when the position cache has no entry for the stock.
                data.iAvabVolume = 0;

                AppCommonPositionData posData = PresenterHelper.FindStockCachePosition(item.StockID, item.ExchangeID);
                if (posData != null)
                {
                    data.iAvabVolume = posData.AvailablePosition;
                }

                // 缺省设置下初始化为TWAP算法
                data.SuanFaMing = "TWAP";
                data.iDirection = '0'; //买
                data.iInterTime = 30;
                data.PriceType = 'a';
                data.Priority = 'a';
                data.szBasket = szBasketName;
                DateTime dtStart;
                DateTime dtEnd;
                // Start and end times are computed again for each item and stored both as HH:mm:ss
                // text and as DateTime values.
                PresenterHelper.CalcStartAndEndTime(out dtStart,out dtEnd);
                data.szStartTime = dtStart.ToString("HH:mm:ss");
                data.szEndTime = dtEnd.ToString("HH:mm:ss"); ;
                data.szStartTime_D = dtStart;
                data.szEndTime_D = dtEnd;
                data.iDepth = 3;                
                data.dRatio = 1d;
                data.iErrorNumber = -1;
                // When continsMoreInverst is set, orders go to the investor chosen in the combo;
                // otherwise they go to the logged-in stock investor.
                if (this.continsMoreInverst)
                {
                    data.InvestorID = this.cmbInvestors.Text;
                }
                else
                {
                    data.InvestorID = Global.LoginedStockInvestorID;
                }
                //获取股东代码
                var holders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, data.InvestorID, data.iExchangeID);
                // Only the first shareholder account for this investor and exchange is used. With
                // none, ShareHolderTmep is left unset.
                if (holders != null && holders.Count > 0)
                {
                    data.ShareHolderTmep = holders[0];
                }
                //根据个性化下单数量自动判断方向
                calcAutoDirByVolume(data);
                sdatas.Add(data);
            }

            // If the same name is generated twice within one second, the new list is returned and
            // bound, but the dictionary keeps the earlier one. Reselecting that name later shows
            // the earlier list.
            if (!mGBasket_ComSrc.ContainsKey(szBasketName))
            {
                mGBasket_ComSrc.Add(szBasketName, sdatas);
            }
            return sdatas;
        }

        GBasketData GetSelectedGBasket()
        {
            GBasketData gdata = null;
            string szBasket = this.cmb_allBasket.Text;
            // Returns null when the combo text is not a source basket key, which the text handler
            // treats as no selection.
            this.mGBasketSrc.TryGetValue(szBasket, out gdata);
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
        public void UpdateGBasketData(List<GBasketData> data)
        {
            // Only the source baskets are cleared. mGBasket_ComSrc is not cleared here, so order
            // lists built earlier still resolve after a refresh.
            this.mGBasketSrc.Clear();
            var positions = PresenterHelper.GetStockPositions();
            if (positions != null)
            {
                string szPosBasket = "我的持仓";
                GBasketData gMyPosData = new GBasketData(szPosBasket);
                foreach (var pos in positions)
                {
                    gMyPosData.BasketItems.Add(pos.ToBasketItem(true));
                }
                // The positions basket is added only when positions are returned. A supplied
                // basket with the same name replaces it in the loop below.
                this.mGBasketSrc[szPosBasket] = gMyPosData;
            }
            // Each basket is cloned before storing, and a later duplicate name overwrites an
            // earlier one. The loop walks a ToArray snapshot of the list.
            foreach (var item in data.ToArray())
            {
                GBasketData cl_dt= item.Clone();
                this.mGBasketSrc[cl_dt.BasketName] = cl_dt;
            }

            // The combo update is posted to the UI thread. It lists the source basket names
            // followed by the user marker keys, then reruns the text handler so the current text
            // is rebound against the new data. A source basket whose order list is already bound
            // keeps that list.
            this.BeginInvoke(new EventHandler((object s, EventArgs e) =>
            {
                string selcBasket = this.cmb_allBasket.Text;
                this.cmb_allBasket.Properties.BeginUpdate();
                this.cmb_allBasket.Properties.Items.Clear();
                this.cmb_allBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());
                var customIdents = this.presenter.GetAllUserMarkerKey();
                if (customIdents != null && customIdents.Count > 0)
                {
                    this.cmb_allBasket.Properties.Items.AddRange(customIdents);
                }
                this.cmb_allBasket.Properties.EndUpdate();

                // For example, text "ABC" that is a source basket with the grid already bound
                // causes no rerun. Text "ABC_093140" reruns the handler, which rebinds that same
                // list. Empty or unknown text reruns it and clears the grid.
                if (!mGBasketSrc.ContainsKey(selcBasket) || mGBasket_ComSrc.ContainsKey(selcBasket)
                    || this.gBasketItemDataBindingSource.DataSource == null)
                {
                    this.Cmb_allBasket_TextChanged(null, null);
                }

            }));
        }

        public void ShowToast(AppWorkingFlowType type, string msg)
        {
        }

        public void DisposeGuiDataSource()
        {
        }


        void doSwitchSuanfa()
        {
            // Tab indices 0 to 4 map to POV, TWAP, TWAP+, VWAP and Iceberg. Any other index
            // changes nothing. Each case also shows the grid cells for that algorithm.
            switch (this.sfTabPanel.SelectedPageIndex)
            {
                case 0:
                    DoChangeStandComberOrderData("POV", true, false);
                    CombOrderGridCellShow("POV", true);
                    break;

                case 1:
                    DoChangeStandComberOrderData("TWAP", true, false);
                    CombOrderGridCellShow("TWAP", true);
                    break;

                case 2:
                    DoChangeStandComberOrderData("TWAP+", true, false);
                    CombOrderGridCellShow("TWAP+", true);
                    break;

                case 3:
                    DoChangeStandComberOrderData("VWAP", true, false);
                    CombOrderGridCellShow("VWAP", true);
                    break;

                case 4:
                    DoChangeStandComberOrderData("Iceberg", true, false);
                    CombOrderGridCellShow("Iceberg", true);
                    break;
            }
        }

        //设置默认算法数据
        void SetStandComberOrderData(string suanfaName)
        {
            // Resets the editors of the named algorithm. Unknown names do nothing. Dependent
            // change handlers are called directly after setting an index, so linked editors follow
            // even when the index was already that value and no change event fires.
            switch (suanfaName)
            {
                case "POV":
                    {
                        this.cmbTPOVDepth.SelectedIndex = 0;
                        // POV defaults are the first depth entry, ratio 100 and frequency 30.
                        this.spinTPOVRatio.Value = 100;
                        this.spinTPOVFreq.Value = 30;
                    }
                    break;

                case "TWAP":
                    {
                        DateTime dtStart, dtEnd;
                        // Time windows for TWAP, VWAP, Iceberg and TWAP+ come from the same helper
                        // used when orders are built, so editor defaults match new orders.
                        PresenterHelper.CalcStartAndEndTime(out dtStart, out dtEnd);
                        this.timeTWAPStart.EditValue = dtStart;
                        this.timeTWAPEnd.EditValue = dtEnd;

                        this.spinTWAPFreq.Value = 30;
                        // TWAP starts at price-type index 3 with ratio 0, while VWAP and TWAP+
                        // start at index 1.
                        this.cbTwapPriceType.SelectedIndex = 3;
                        this.cbPriceType_SelectedIndexChanged(null, null);
                        this.spTWAPRatio.Value = 0;
                        this.cbVolumeType.SelectedIndex = 0;
                        //TWAP---------------------
                        this.cmbTwapRadioType.SelectedIndex = 0;
                        //比例变化
                        this.cmbTwapRadioType_SelectedIndexChanged(null, null);
                        this.cmbTwapErroTryType.SelectedIndex = 0;
                    }
                    break;

                case "VWAP":
                    {
                        DateTime dtStart, dtEnd;
                        PresenterHelper.CalcStartAndEndTime(out dtStart, out dtEnd);
                        this.timeVWAPStart.EditValue = dtStart;
                        this.timeVWAPEnd.EditValue = dtEnd;
                        this.dateVWAPStart.DateTime = DateTime.Now.AddDays(-7);
                        this.dateVWAPEnd.DateTime = DateTime.Now;
                        this.spinVWAPFreq.Value = 30;
                        this.cbVWAPPriceType.SelectedIndex = 1;
                        this.cbVWAPPriceType_SelectedIndexChanged(null, null);
                        // The ratio sign follows the direction radio group: -1 at index 1,
                        // otherwise 1. Iceberg's price tick and the TWAP+ ratio use the same rule.
                        this.spVWAPRatio.Value = rg_Direction.SelectedIndex == 1 ? -1 : 1;
                        this.cmbVwapRadioType.SelectedIndex = 1;
                        this.cmbVwapRadioType_SelectedIndexChanged(null, null);
                        this.cbVWAPVolumeType.SelectedIndex = 0;
                        this.cmbVwapErroTryType.SelectedIndex = 0;
                    }
                    break;

                case "Iceberg":
                    {
                        DateTime dtStart, dtEnd;
                        PresenterHelper.CalcStartAndEndTime(out dtStart, out dtEnd);
                        this.timeICEStart.EditValue = dtStart;
                        this.timeICEEnd.EditValue = dtEnd;
                        this.rg_InterTimeType.SelectedIndex = 0;
                        this.cbICEPriceType.SelectedIndex = 1;
                        this.cmbIceRadioType.SelectedIndex = 1;
                        this.cmbIceRadioType_SelectedIndexChanged(null, null);
                        this.spinICEPriceTick.Value = rg_Direction.SelectedIndex == 1 ? -1 : 1;
                        this.rg_VolumeType.SelectedIndex = 0;
                        // The volume-type handler is run after its index is reset, so editors that
                        // depend on the Iceberg volume type are refreshed before the volume combo
                        // is set.
                        this.Rg_VolumeType_SelectedIndexChanged(null, null);
                        this.cbICEVolumeType.SelectedIndex = 0;
                    }
                    break;

                case "TWAP+":
                    {
                        DateTime dtStart, dtEnd;
                        PresenterHelper.CalcStartAndEndTime(out dtStart, out dtEnd);
                        this.timeTWAPAddStart.EditValue = dtStart;
                        this.timeTWAPAddEnd.EditValue = dtEnd;
                        this.spinTWAPAddFreq.Value = 30;
                        this.cbTwapAddPriceType.SelectedIndex = 1;
                        this.cbTwapAddPriceType_SelectedIndexChanged(null, null);
                        //数量设定
                        this.cbTwapAddVolumeType.SelectedIndex = 0;
                        //---------------------
                        this.cmbTwapAddRadioType.SelectedIndex = 1;
                        this.cmbTwapAddRadioType_SelectedIndexChanged(null, null);
                        this.cbeTwapAddAutoVol.SelectedIndex = 0;
                        this.cbeTwapAddLeftVolTradeType.SelectedIndex = 0;

                        // This is set last, after the price type, ratio type and volume editors
                        // have been reset and their handlers run.
                        this.spTWAPAddRatio.Value = rg_Direction.SelectedIndex == 1 ? -1 : 1;
                    }
                    break;
            }
        }
    }
}
