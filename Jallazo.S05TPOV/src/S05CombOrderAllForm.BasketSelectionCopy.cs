/*
 * Drives the basket side of the combined-order form. It keeps a map of source baskets by name and
 * a map of generated order lists by basket name, and binds the grid to one of them whenever the
 * basket combo's text changes. UpdateGBasketData rebuilds the source map, with a holdings basket
 * added first, then refills the combo on the UI thread and re-runs the text handler. A source
 * basket picked for the first time becomes one order row per item with TWAP defaults, stored under
 * a timestamped name. Other helpers toggle the parameter checkboxes, seed the time pickers and
 * load each algorithm's default settings when the algorithm tab changes.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MdsData;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.Utils;
using Jallazo.Framework.Common;
using Jallazo.SharedControls.Validators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : XtraForm, IS05EditView<S05Presenter>
    {
        private void CmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reapplies the order data after the investor changes, passing an empty algorithm name
            // and both flags false, unlike doSwitchSuanfa, which passes the algorithm name and
            // true.
            DoChangeStandComberOrderData("", false, false);
        }

        private void Cmb_allBasket_TextChanged(object sender, EventArgs e)
        {
            string szBasket = cmb_allBasket.Text;

            // Text that already names a generated order list rebinds that same list, so edits made
            // to its rows are kept.
            if (mGBasket_ComSrc.ContainsKey(szBasket))
            {
                SelBasket = szBasket;

                // 切换到现有篮子
                UpdateConfigEnableBySelcetBasket(true);

                gBasketItemDataBindingSource.DataSource = mGBasket_ComSrc[szBasket];
                // ResetBindings(false) makes the grid re-read the list's items; false says the row
                // schema has not changed.
                gBasketItemDataBindingSource.ResetBindings(false);
            }
            else
            {
                //添加一个新建分组
                GBasketData gdata = GetSelectedGBasket();

                // gdata is null when the text names neither a generated list nor a source basket.
                if (gdata != null)
                {
                    // 首次添加新的篮子
                    List<S05CombOrderData> olist = AppendS05OrderDataFormBasket(gdata);

                    // An empty source basket gives an empty list, and SelBasket then keeps its
                    // previous value.
                    if (olist != null && olist.Count > 0)
                    {
                        SelBasket = olist[0].szBasket;
                    }

                    UpdateConfigEnableBySelcetBasket(true);

                    gBasketItemDataBindingSource.DataSource = olist;
                    gBasketItemDataBindingSource.ResetBindings(false);

                    // New rows are built with TWAP defaults, so the TWAP tab is shown to match
                    // them.
                    sfTabPanel.SelectedPageIndex = (int)SuanFaIndex.TWAP;
                }
                else
                {
                    // gdata 为null 时
                    // 切换到了算法选择分组啥的，认为是重置状态
                    gBasketItemDataBindingSource.DataSource = null;
                    gBasketItemDataBindingSource.ResetBindings(false);

                    sfTabPanel.SelectedPageIndex = (int)SuanFaIndex.TWAP;
                    UpdateConfigEnableBySelcetBasket(false);
                }
            }
            // The handlers are detached so that setting Checked here does not fire them;
            // DoChangeCKEStatus then runs once with the final state.
            ceSltAll.CheckedChanged -= CeSltAll_CheckedChanged;
            ceUntiSlt.CheckedChanged -= CeUntiSlt_CheckedChanged;
            ceSltAll.Checked = true;
            ceUntiSlt.Checked = false;
            ceSltAll.CheckedChanged += CeSltAll_CheckedChanged;
            ceUntiSlt.CheckedChanged += CeUntiSlt_CheckedChanged;
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Enables or disables the investor combo and every algorithm parameter checkbox together;
        /// it is called with false when no basket is bound.
        /// </summary>
        private void UpdateConfigEnableBySelcetBasket(bool enable)
        {
            cmbInvestors.Enabled = enable;

            //股票有关
            checkEdit1.Enabled = enable;
            checkEdit2.Enabled = enable;
            checkEdit3.Enabled = enable;
            checkEdit4.Enabled = enable;

            //POV
            checkEdit5.Enabled = enable;
            checkEdit6.Enabled = enable;
            checkEdit7.Enabled = enable;
            checkEdit8.Enabled = enable;

            //TWAP
            checkEdit9.Enabled = enable;
            checkEdit10.Enabled = enable;
            checkEdit11.Enabled = enable;
            checkEdit12.Enabled = enable;
            checkEdit13.Enabled = enable;
            checkEdit14.Enabled = enable;
            checkEdit15.Enabled = enable;
            checkEdit16.Enabled = enable;
            checkEdit17.Enabled = enable;

            //VWAP
            checkEdit18.Enabled = enable;
            checkEdit19.Enabled = enable;
            checkEdit20.Enabled = enable;
            checkEdit21.Enabled = enable;
            checkEdit22.Enabled = enable;

            //Iceberg 
            checkEdit23.Enabled = enable;
        }

        /// <summary>
        /// 初始化时间
        /// </summary>
        private void InitTime()
        {
            // The start is five minutes ahead with seconds cut to zero and the end five minutes
            // later. For example, 09:27:43 gives a start of 09:32:00 and an end of 09:37:00.
            DateTime now = DateTime.Now.AddMinutes(5);
            // Parsing a time-only string gives today's date with that time of day.
            DateTime nowStart = DateTime.Parse(($"{now.Hour}:{now.Minute}:00"));
            DateTime nowEnd = nowStart.AddMinutes(5);

            timeTWAPStart.EditValue = nowStart;
            timeTWAPEnd.EditValue = nowEnd;
            timeTWAPAddStart.EditValue = nowStart;
            timeTWAPAddEnd.EditValue = nowEnd;

            timeVWAPStart.EditValue = nowStart;
            timeVWAPEnd.EditValue = nowEnd;

            // The VWAP history window runs from seven days ago to now.
            dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
            dateVWAPEnd.EditValue = DateTime.Now;

            timeICEStart.EditValue = nowStart;
            timeICEEnd.EditValue = nowEnd;
        }

        /// <summary>
        /// Turns every item of a source basket into one order row with fixed defaults, then stores
        /// the list in mGBasket_ComSrc under a fresh name and returns it.
        /// </summary>
        private List<S05CombOrderData> AppendS05OrderDataFormBasket(GBasketData gdata)
        {
            List<S05CombOrderData> olist = new List<S05CombOrderData>();
            // basketName
            string szTime = System.DateTime.Now.ToString("HHmmss");
            // For example, basket "A" expanded at 09:30:15 gets the name "A_093015", so each
            // expansion in a different second makes a separate list.
            string szBasket = gdata.BasketName + "_" + szTime;

            // 默认算法TWAP
            for (int i = 0; i < gdata.BasketItems.Count; i++)
            {
                GBasketItemData bdata = gdata.BasketItems[i];
                S05CombOrderData odata = new S05CombOrderData();
                // The basket's exchange value is mapped through the "ToraExchangeId" enum table to
                // the order's exchange field.
                odata.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", bdata.ExchangeID);
                odata.szSecurityID = bdata.StockID;
                odata.iTarget = bdata.Volume;
                odata.iInputVolume = bdata.Volume;
                // Available volume stays 0 unless a cached position exists for this stock and
                // exchange.
                odata.iAvabVolume = 0;

                AppCommonPositionData avp = PresenterHelper.FindStockCachePosition(bdata.StockID, bdata.ExchangeID);
                if (avp != null)
                {
                    odata.iAvabVolume = avp.AvailablePosition;
                }

                odata.SuanFaMing = "TWAP";
                odata.iDirection = '0'; //默认买入
                odata.iInterTime = 30; //默认30秒
                odata.PriceType = 'a';
                odata.Priority = 'a';
                odata.szBasket = szBasket;
                // Start and end times are computed again for each item and kept both as "HH:mm:ss"
                // text and as DateTime.
                PresenterHelper.CalcStartAndEndTime(out DateTime pStart, out DateTime pEnd);
                odata.szStartTime = pStart.ToString("HH:mm:ss");
                odata.szEndTime = pEnd.ToString("HH:mm:ss");
                odata.szStartTime_D = pStart;
                odata.szEndTime_D = pEnd;
                odata.iDepth = 3;  //默认3   买三 卖三 算哪一档
                odata.dRatio = 1.0; //POV 验证，不可以填入空
                odata.iErrorNumber = -1; //出错重试数 -1 不重试直接出错
                // When continsMoreInverst is set, rows take the investor shown in the combo;
                // otherwise they take the logged-in stock investor.
                if (continsMoreInverst)
                {
                    odata.InvestorID = cmbInvestors.Text;
                }
                else
                {
                    odata.InvestorID = Global.LoginedStockInvestorID;
                }

                // The first shareholder account found for the investor and exchange is used; when
                // there is none, ShareHolderTmep is left unset.
                var lstStockShANums = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, odata.InvestorID, odata.iExchangeID);
                if (lstStockShANums != null && lstStockShANums.Count > 0)
                {
                    odata.ShareHolderTmep = lstStockShANums[0];
                }

                // Runs last, so it sees the row with its volumes, default direction and account
                // fields already filled.
                calcAutoDirByVolume(odata);

                olist.Add(odata);
            }

            // If the name already exists, for example after two expansions in the same second, the
            // stored list is kept and the new one is returned without being stored.
            if (!mGBasket_ComSrc.ContainsKey(szBasket))
                mGBasket_ComSrc.Add(szBasket, olist);

            return olist;
        }

        /// <summary>
        /// Looks up the combo text among the source baskets and returns null when it does not
        /// match.
        /// </summary>
        private GBasketData GetSelectedGBasket()
        {
            GBasketData result = null;
            string szBasket = cmb_allBasket.Text;

            mGBasketSrc.TryGetValue(szBasket, out result);

            return result;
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
        /// 维护篮子数据，和编辑数据
        /// </summary>
        /// <param name="data"></param>
        public void UpdateGBasketData(List<GBasketData> data)
        {
            // Only the source map is cleared; generated order lists in mGBasket_ComSrc stay in
            // place across refreshes.
            mGBasketSrc.Clear();

            AppCommonPositionData[] lst = PresenterHelper.GetStockPositions();
            if (lst != null)
            {
                // 将持仓数据存储起来，可当做一个编辑来使用
                string fixedName = "我的持仓";

                // The holdings basket is added whenever the position array is not null, even when
                // it is empty.
                GBasketData hdata = new GBasketData(fixedName);
                foreach (AppCommonPositionData pos in lst)
                {
                    hdata.BasketItems.Add(pos.ToBasketItem(true));
                }

                // A basket in data with this same name is written later in the loop below and
                // replaces the holdings entry.
                mGBasketSrc[fixedName] = hdata;
            }

            // Iterates over a snapshot of data. Each basket is stored through Clone() instead of
            // the caller's instance, and a later basket with a duplicate name replaces an earlier
            // one.
            foreach (GBasketData item in data.ToArray())
            {
                GBasketData bad = item.Clone();
                mGBasketSrc[bad.BasketName] = bad;
            }

            // BeginInvoke queues the combo rebuild on the UI thread and returns at once; both maps
            // are already filled by the time it runs.
            BeginInvoke(new EventHandler((object sender, EventArgs args) =>
            {
                cmb_allBasket.Properties.BeginUpdate();
                cmb_allBasket.Properties.Items.Clear();
                // Source basket names are listed first, followed by the user marker keys from the
                // presenter.
                cmb_allBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());

                List<string> markList = presenter.GetAllUserMarkerKey(); //查询编辑的数据

                if (markList != null && markList.Count > 0)
                {
                    cmb_allBasket.Properties.Items.AddRange(markList);
                }

                cmb_allBasket.Properties.EndUpdate();

                // Null arguments re-run the text handler for whatever the combo now shows. This
                // rebinds the grid to the rebuilt maps. A source basket whose order list is
                // already bound keeps that list.
                string szShown = cmb_allBasket.Text;
                if (!mGBasketSrc.ContainsKey(szShown) || mGBasket_ComSrc.ContainsKey(szShown)
                    || gBasketItemDataBindingSource.DataSource == null)
                {
                    Cmb_allBasket_TextChanged(null, null);
                }
            }));
        }

        public void ShowToast(AppWorkingFlowType type, string msg)
        {
        }

        public void DisposeGuiDataSource()
        {
        }

        private void doSwitchSuanfa()
        {
            // Maps the selected tab to its algorithm name and passes that name to both calls; an
            // index with no case does nothing.
            switch (sfTabPanel.SelectedPageIndex)
            {
                case (int)SuanFaIndex.POV:
                    DoChangeStandComberOrderData("POV", true, false);
                    CombOrderGridCellShow("POV", true);
                    break;

                case (int)SuanFaIndex.TWAP:
                    DoChangeStandComberOrderData("TWAP", true, false);
                    CombOrderGridCellShow("TWAP", true);
                    break;

                case (int)SuanFaIndex.TWAP_Add:
                    DoChangeStandComberOrderData("TWAP+", true, false);
                    CombOrderGridCellShow("TWAP+", true);
                    break;

                case (int)SuanFaIndex.VWAP:
                    DoChangeStandComberOrderData("VWAP", true, false);
                    CombOrderGridCellShow("VWAP", true);
                    break;

                case (int)SuanFaIndex.Iceberg:
                    DoChangeStandComberOrderData("Iceberg", true, false);
                    CombOrderGridCellShow("Iceberg", true);
                    break;
            }
        }

        /// <summary>
        /// 根据算法名称 初始化算法参数设置界面的默认值
        /// </summary>
        private void SetStandComberOrderData(string suanfaName)
        {
            // Each case resets only its own tab's controls, and a name with no case leaves
            // everything unchanged.
            switch (suanfaName)
            {
                case "POV":
                    //1.初始化算法参数设置界面
                    //盘口选择
                    cmbTPOVDepth.SelectedIndex = 0;
                    //阈值 默认100%
                    spinTPOVRatio.Value = 100;
                    //FREQUENCEY 单位秒  默认30s
                    spinTPOVFreq.Value = 30;

                    break;

                case "TWAP":
                    //1.初始化算法参数设置界面                       
                    {
                        //起止时间
                        PresenterHelper.CalcStartAndEndTime(out DateTime pStart, out DateTime pEnd);
                        timeTWAPStart.EditValue = pStart;
                        timeTWAPEnd.EditValue = pEnd;

                        //FREQUENCEY 单位秒  默认30s
                        spinTWAPFreq.Value = 30;
                        //价格选择 默认最新价
                        cbTwapPriceType.SelectedIndex = (int)PriceTypeIndex.NewPrice;
                        // The handler is called directly so that its dependent setup runs even
                        // when the index already had this value and no change event fires.
                        cbPriceType_SelectedIndexChanged(null, null);
                        //价格选择 默认比率
                        spTWAPRatio.Value = 0;

                        //数量选择 默认百分比比例
                        cbVolumeType.SelectedIndex = (int)VoltypeIndex.Ratio;
                        //SuperLimitPriceDisplay默认盘口
                        cmbTwapRadioType.SelectedIndex = (int)TwapRadioType.MarketRatio;
                        // Called directly for the same reason, so the controls tied to the TWAP
                        // ratio type match the default just set.
                        cmbTwapRadioType_SelectedIndexChanged(null, null);
                        //错误重试次数选择
                        cmbTwapErroTryType.SelectedIndex = (int)ErrTryIndex.DirectErr;
                    }
                    break;

                case "VWAP":
                    //1.初始化算法参数设置界面                   
                    {
                        //起止时间
                        PresenterHelper.CalcStartAndEndTime(out DateTime pStart, out DateTime pEnd);

                        timeVWAPStart.EditValue = pStart;
                        timeVWAPEnd.EditValue = pEnd; //个股起止时间
                        //起止日期  默认今天往前7天 至 今天
                        dateVWAPStart.DateTime = DateTime.Now.AddDays(-7);
                        dateVWAPEnd.DateTime = DateTime.Now;

                        //FREQUENCEY 默认30s
                        spinVWAPFreq.Value = 30;

                        //价格选择
                        cbVWAPPriceType.SelectedIndex = 1;
                        cbVWAPPriceType_SelectedIndexChanged(null, null);

                        // The ratio's sign follows rg_Direction: -1 when its index is 1, otherwise
                        // 1.
                        spVWAPRatio.Value = rg_Direction.SelectedIndex == 1 ? -1 : 1;

                        //SuperLimitPriceDisplay默认动态
                        cmbVwapRadioType.SelectedIndex = (int)VwapRadioType.GroupRatio;
                        // Called directly so the controls tied to the VWAP ratio type follow the
                        // new default.
                        cmbVwapRadioType_SelectedIndexChanged(null, null);

                        //数量选择 默认比率
                        cbVWAPVolumeType.SelectedIndex = (int)VoltypeIndex.Ratio;
                        //错误重试次数选择
                        cmbVwapErroTryType.SelectedIndex = (int)ErrTryIndex.DirectErr;
                    }
                    break;

                case "Iceberg":
                    //1.初始化算法参数设置界面                  
                    {
                        //起止时间
                        PresenterHelper.CalcStartAndEndTime(out DateTime pStart, out DateTime pEnd);

                        timeICEStart.EditValue = pStart;
                        timeICEEnd.EditValue = pEnd;

                        //FREQUENCEY 单位秒  默认30s
                        rg_InterTimeType.SelectedIndex = 0;  //默认30秒

                        //价格选择
                        cbICEPriceType.SelectedIndex = 1;

                        //SuperLimitPriceDisplay默认盘口
                        cmbIceRadioType.SelectedIndex = (int)IceberRadioType.MarketRatio;
                        // Called directly so the controls tied to the Iceberg ratio type match the
                        // default.
                        cmbIceRadioType_SelectedIndexChanged(null, null);

                        //价格选择 默认比率
                        spinICEPriceTick.Value = rg_Direction.SelectedIndex == 1 ? -1 : 1;
                        //数量选择
                        rg_VolumeType.SelectedIndex = (int)IceberOrderType.RandomOrder;
                        // The volume-type handler is invoked before cbICEVolumeType is set, so the
                        // dependent setup runs first and the volume type is chosen afterwards.
                        Rg_VolumeType_SelectedIndexChanged(null, null);
                        cbICEVolumeType.SelectedIndex = (int)VoltypeIndex.Ratio;
                    }
                    break;

                case "TWAP+":
                    //1.初始化算法参数设置界面                       
                    {
                        //起止时间
                        PresenterHelper.CalcStartAndEndTime(out DateTime pStart, out DateTime pEnd);
                        timeTWAPAddStart.EditValue = pStart;
                        timeTWAPAddEnd.EditValue = pEnd;

                        //FREQUENCEY 单位秒  默认30s
                        spinTWAPAddFreq.Value = 30;
                        //价格选择
                        cbTwapAddPriceType.SelectedIndex = 1;
                        cbTwapAddPriceType_SelectedIndexChanged(null, null);

                        //数量选择 默认比较
                        cbTwapAddVolumeType.SelectedIndex = (int)VoltypeIndex.Ratio;
                        //SuperLimitPriceDisplay默认盘口
                        cmbTwapAddRadioType.SelectedIndex = (int)TwapAddRadioType.MarketRatio;
                        // Called directly so the controls tied to the TWAP+ ratio type follow the
                        // new default.
                        cmbTwapAddRadioType_SelectedIndexChanged(null, null);
                        //自动调整
                        cbeTwapAddAutoVol.SelectedIndex = (int)TwapAddlowVol.NotAuto;
                        //触及涨跌停后剩余成交数量处理方式
                        cbeTwapAddLeftVolTradeType.SelectedIndex = (int)TwapAddTradeOver.TRY;//错单重试
                        // The ratio's sign follows rg_Direction, the same as for VWAP and Iceberg.
                        spTWAPAddRatio.Value = rg_Direction.SelectedIndex == 1 ? -1 : 1;

                        break;
                    }
            }
        }
    }
}
