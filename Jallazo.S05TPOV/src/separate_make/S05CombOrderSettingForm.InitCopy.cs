/*
 * Restores a saved algorithmic order's parameters into the edit form, and fills the investor and
 * shareholder account drop-downs. LoadS05ComborderCfg reads the caption of the selected algorithm
 * tab and finds the entry in Cfg.dataist whose SuanFaMing matches it. It then turns stored
 * character codes, ratios and time strings into combo indexes, spin values and time-edit values,
 * using GetStandTimeStr to strip separators so times parse as HHmmss. InitInvestors loads the
 * investor list, sets the shared flags continsMoreInverst and continsMoreShareHolder, and passes
 * the chosen investor to InitShareHolderByInvertId. Both InitShareHolderByInvertId overloads do
 * nothing unless continsMoreShareHolder is true, so that flag must be set before they are called.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS05EditView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Fills the controls of the selected algorithm tab from the stored configuration. Each tab
        /// reads only its own entry, and when no entry with that algorithm name exists the tab's
        /// controls keep their current values. Character codes not listed in a switch likewise
        /// leave the matching combo unchanged.
        /// </summary>
        private void LoadS05ComborderCfg()
        {
            // Runs before the early return and the Cfg check, so the price tick value is set for
            // basket orders and for new orders too.
            SetPriceTickValue();
            
            if (BasketOrder)//一篮子改价不需要加载配置
            {
                return;
            }
            // With no Cfg, or with any operating type other than change, nothing after
            // SetPriceTickValue is touched.
            if (Cfg != null&&mOperatingType==SKOperationType.change)
            {
                // The tab caption is the lookup key: it is compared with literal algorithm names,
                // and a caption matching none of them loads nothing.
                string TabText = PPLUSStart.SelectedPage.Caption;
                #region POV
                if (TabText == "POV")
                {
                    // Find returns the first entry whose SuanFaMing is "POV", or null when there
                    // is none.
                    S05CombOrderData data = Cfg.dataist.Find(x => { return x.SuanFaMing == "POV"; });
                    if (data != null)
                    {
                        // Depth is stored one-based while the combo is zero-based, so a depth of 3
                        // selects index 2; a depth of 0 or less leaves the combo as it is.
                        if (data.iDepth >= 1)
                        {
                            cmbTPOVDepth.SelectedIndex = data.iDepth - 1;
                        }
                        // The ratio is stored as a fraction and shown as a percentage, so 0.25
                        // becomes 25. Values outside 0 to 1 are skipped and the spin keeps its
                        // value.
                        if (data.dRatio >= 0 && data.dRatio <= 1)
                        {
                            spinTPOVRatio.Value = (decimal)(data.dRatio * 100);
                        }
                        spinTPOVFreq.Value = data.iInterTime;
                        // The float ratio is stored as a multiplier around 1 and shown as a
                        // percentage offset: 1.02 gives 2 and 0.97 gives -3.
                        spTPOVRatio.Value = (decimal)(data.dFloatRatio - 1) * 100;

                        // Price limit codes map in order: 'a' selects index 0 and fills no limit
                        // field, 'b' fills only the upper price, 'c' only the lower price and 'd'
                        // both.
                        switch (data.cPriceLimitType)
                        {
                            case 'a':
                                cmbLimitPriceTypeTPOV.SelectedIndex = 0;
                                break;
                            case 'b':
                                cmbLimitPriceTypeTPOV.SelectedIndex = 1;
                                txtTPOVUPPrice.Text = data.dPriceUpperLimit.ToString();
                                break;
                            case 'c':
                                cmbLimitPriceTypeTPOV.SelectedIndex = 2;
                                txtTPOVDOWNPrice.Text = data.dPriceLowerLimit.ToString();
                                break;
                            case 'd':
                                cmbLimitPriceTypeTPOV.SelectedIndex = 3;
                                txtTPOVUPPrice.Text = data.dPriceUpperLimit.ToString();
                                txtTPOVDOWNPrice.Text = data.dPriceLowerLimit.ToString();
                                break;
                        }

                        // Called only after the limit combo and both price boxes have been filled,
                        // with the tab key and false.
                        SetPriceLimitType("POV", false);
                       
                    }
                }
                #endregion

                #region TWAP
                else if (TabText == "TWAP")
                {
                    // TWAP restores times, interval, price limits, volume priority, price type,
                    // offset mode and retry settings.
                    S05CombOrderData data2 = Cfg.dataist.Find(x => { return x.SuanFaMing == "TWAP"; });
                    if (data2!=null)
                    {
                        // Separators are removed first, so "09:30:00" becomes "093000" and parses
                        // with the exact HHmmss pattern to that time on the current date. A string
                        // that is not six digits after stripping throws FormatException, and a
                        // null time throws inside GetStandTimeStr.
                        DateTime startdata = DateTime.ParseExact(GetStandTimeStr(data2.szStartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        DateTime enddata = DateTime.ParseExact(GetStandTimeStr(data2.szEndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);

                        timeTWAPStart.EditValue = startdata;
                        timeTWAPEnd.EditValue = enddata;
                        spinTWAPFreq.Value = data2.iInterTime;
                        // An interval type of 1 overrides the stored interval, replacing the
                        // frequency set just above.
                        if (data2.iInterTimeType == 1)
                        {
                            spinTWAPFreq.Value = 30;//间隔为30秒
                        }

                        // 涨幅跌幅
                        switch (data2.cPriceLimitType)
                        {
                            case 'a':
                                cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                                break;
                            case 'b':
                                cmbLimitPriceTypeTWAP.SelectedIndex = 1;
                                txtTWAPUPPrice.Text = data2.dPriceUpperLimit.ToString();
                                break;
                            case 'c':
                                cmbLimitPriceTypeTWAP.SelectedIndex = 2;
                                txtTWAPDOWNPrice.Text = data2.dPriceLowerLimit.ToString();
                                break;
                            case 'd':
                                cmbLimitPriceTypeTWAP.SelectedIndex = 3;
                                txtTWAPUPPrice.Text = data2.dPriceUpperLimit.ToString();
                                txtTWAPDOWNPrice.Text = data2.dPriceLowerLimit.ToString();
                                break;
                        }

                        SetPriceLimitType("TWAP", false);

                        // Priority 'a' selects the first volume type and 'b' the second; any other
                        // code leaves the selection alone.
                        switch (data2.Priority)
                        {
                            case 'a':
                                cbVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVolumeType.SelectedIndex = 1;
                                break;
                        }

                        // The stored PriceType char is cast to S05OrderPriceType and located in
                        // suanfaPriceType; a result of -1 falls back to the first entry.
                        cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)data2.PriceType);
                        if (cbTwapPriceType.SelectedIndex == -1)
                        {
                            cbTwapPriceType.SelectedIndex = 0;
                        }

                        switch (data2.Priority)
                        {
                            case 'a':
                                cbVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVolumeType.SelectedIndex = 1;
                                break;
                        }

                        // Only one offset mode is restored. A multiplier other than 1 takes
                        // precedence and selects the percentage mode, e.g. 1.015 gives 1.5 and
                        // 0.98 gives -2 after rounding to two decimals. Only when the multiplier
                        // is exactly 1 is a nonzero tick count used with the tick mode; if both
                        // are neutral, neither control changes.
                        if (data2.dFloatRatio != 1)
                        {
                            cmbTwapRadioType.SelectedIndex = 0;
                            var result1 = Math.Round(data2.dFloatRatio * 100 - 100, 2);
                            spTWAPRatio.Value = (decimal)result1;
                        }
                        else if (data2.iPriceTick != 0)
                        {
                            cmbTwapRadioType.SelectedIndex = 1;
                            spTWAPRatio.Value = data2.iPriceTick;
                        }

                        // An error count of -1 selects the first retry mode and shows the count as
                        // 0; any other value selects the second mode and shows the stored count.
                        if (data2.iErrorNumber == -1)
                        {
                            cmbTwapTryErroType.SelectedIndex = 0;
                            spTWAPErroNum.Value = 0;
                        }
                        else
                        {
                            cmbTwapTryErroType.SelectedIndex = 1;
                            spTWAPErroNum.Value = data2.iErrorNumber;
                        }
                    }
                }
                #endregion

                #region TWAP+
                else if (TabText == "TWAP+")
                {
                    // Same translation as the TWAP tab, applied to the TWAP+ controls. This tab
                    // restores no error count, but it does restore the final-order mode.
                    S05CombOrderData data2 = Cfg.dataist.Find(x => { return x.SuanFaMing == "TWAP+"; });
                    if (data2 != null)
                    {
                        DateTime startdata = DateTime.ParseExact(GetStandTimeStr(data2.szStartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        DateTime enddata = DateTime.ParseExact(GetStandTimeStr(data2.szEndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);

                        timeTWAPAddStart.EditValue = startdata;
                        timeTWAPAddEnd.EditValue = enddata;
                        spinTWAPAddFreq.Value = data2.iInterTime;
                        if (data2.iInterTimeType == 1)
                        {
                            spinTWAPAddFreq.Value = 30;
                        }

                        // 涨幅跌幅
                        switch (data2.cPriceLimitType)
                        {
                            case 'a':
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                                break;
                            case 'b':
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 1;
                                txtTWAPAddUPPrice.Text = data2.dPriceUpperLimit.ToString();
                                break;
                            case 'c':
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 2;
                                txtTWAPAddDOWNPrice.Text = data2.dPriceLowerLimit.ToString();
                                break;
                            case 'd':
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 3;
                                txtTWAPAddUPPrice.Text = data2.dPriceUpperLimit.ToString();
                                txtTWAPAddDOWNPrice.Text = data2.dPriceLowerLimit.ToString();
                                break;
                        }

                        // The TWAP+ controls are keyed as "TWAPAdd" here, not by the tab caption.
                        SetPriceLimitType("TWAPAdd", false);

                        switch (data2.Priority)
                        {
                            case 'a':
                                cbTwapAddVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbTwapAddVolumeType.SelectedIndex = 1;
                                break;
                        }

                        cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)data2.PriceType);
                        if (cbTwapAddPriceType.SelectedIndex == -1)
                        {
                            cbTwapAddPriceType.SelectedIndex = 0;
                        }

                        switch (data2.Priority)
                        {
                            case 'a':
                                cbTwapAddVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbTwapAddVolumeType.SelectedIndex = 1;
                                break;
                        }

                        if (data2.dFloatRatio != 1)
                        {
                            cmbTwapAddRadioType.SelectedIndex = 0;
                            var result1 = Math.Round(data2.dFloatRatio * 100 - 100, 2);
                            spTWAPAddRatio.Value = (decimal)result1;
                        }
                        else if (data2.iPriceTick != 0)
                        {
                            cmbTwapAddRadioType.SelectedIndex = 1;
                            spTWAPAddRatio.Value = data2.iPriceTick;
                        }
                        // Only 'b' selects index 0; every other code, including an unset one,
                        // selects index 1.
                        cbeTwapAddLeftVolTradeType.SelectedIndex =data2.cFinalOrder == 'b' ? 0 : 1;//设置尾单交易方式
                    }
                }
                #endregion

                #region VWAP
                else if (TabText == "VWAP")
                {
                    // Same steps as TWAP, plus the start and end dates.
                    S05CombOrderData data2 = Cfg.dataist.Find(x => { return x.SuanFaMing == "VWAP"; });
                    if (data2 != null)
                    {
                        DateTime startdata = DateTime.ParseExact(GetStandTimeStr(data2.szStartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        DateTime enddata = DateTime.ParseExact(GetStandTimeStr(data2.szEndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);

                        timeVWAPStart.EditValue = startdata;
                        timeVWAPEnd.EditValue = enddata;
                        spinVWAPFreq.Value = data2.iInterTime;
                        // The date fields are assigned to EditValue as stored, without any
                        // parsing.
                        dateVWAPStart.EditValue = data2.szStartDateTemp;
                        dateVWAPEnd.EditValue = data2.szEndDateTmep;
                        if (data2.iInterTimeType == 1)
                        {
                            spinVWAPFreq.Value = 30;//间隔为30秒
                        }

                        // 涨幅跌幅
                        switch (data2.cPriceLimitType)
                        {
                            case 'a':
                                cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                                break;
                            case 'b':
                                cmbLimitPriceTypeVWAP.SelectedIndex = 1;
                                txtVWAPUPPrice.Text = data2.dPriceUpperLimit.ToString();
                                break;
                            case 'c':
                                cmbLimitPriceTypeVWAP.SelectedIndex = 2;
                                txtVWAPDOWNPrice.Text = data2.dPriceLowerLimit.ToString();
                                break;
                            case 'd':
                                cmbLimitPriceTypeVWAP.SelectedIndex = 3;
                                txtVWAPUPPrice.Text = data2.dPriceUpperLimit.ToString();
                                txtVWAPDOWNPrice.Text = data2.dPriceLowerLimit.ToString();
                                break;
                        }

                        SetPriceLimitType("VWAP", false);

                        switch (data2.Priority)
                        {
                            case 'a':
                                cbVWAPVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVWAPVolumeType.SelectedIndex = 1;
                                break;
                        }

                        cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)data2.PriceType);
                        if (cbVWAPPriceType.SelectedIndex == -1)
                        {
                            cbVWAPPriceType.SelectedIndex = 0;
                        }

                        switch (data2.Priority)
                        {
                            case 'a':
                                cbVWAPVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVWAPVolumeType.SelectedIndex = 1;
                                break;
                        }

                        if (data2.dFloatRatio != 1)
                        {
                            cmbVwapRadioType.SelectedIndex = 0;
                            var result1 = Math.Round(data2.dFloatRatio * 100 - 100, 2);
                            spVWAPRatio.Value = (decimal)result1;
                        }
                        else if (data2.iPriceTick != 0)
                        {
                            cmbVwapRadioType.SelectedIndex = 1;
                            spVWAPRatio.Value = data2.iPriceTick;
                        }

                        // Unlike the TWAP branch, the count below is written in both modes, so -1
                        // reaches the spin edit unchanged.
                        if (data2.iErrorNumber == -1)
                        {
                            cmbVwapTryErroType.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbVwapTryErroType.SelectedIndex = 1;
                        }
                        spVWAPErroNum.Value = data2.iErrorNumber;
                    }
                }
                #endregion

                #region TWAPPLUS
                else if (TabText == "TWAPPLUS")
                {
                    // This tab does not read Cfg. It sets the algorithm flag to 3, calls
                    // HideTabPanelPage, and takes the times and interval from mEditingOrder.
                    mSuanFaTypeFlag = 3;
                    HideTabPanelPage();
                    // DateTime.Parse is culture-aware and accepts colon-separated times, so no
                    // separator stripping happens here, unlike the other tabs.
                    timeTWAPPLUSStart.EditValue = System.DateTime.Parse(mEditingOrder.szStartTime);
                    timeTWAPPLUSEnd.EditValue = System.DateTime.Parse(mEditingOrder.szEndTime);
                    spinTWAPPLUSFreq.Value = (decimal)mEditingOrder.iInterTime;
                }
                #endregion

                #region Iceberg
                else if (TabText == "Iceberg")
                {
                    // Iceberg restores price type, send type, volume mode, price offset and
                    // interval mode.
                    S05CombOrderData data2 = Cfg.dataist.Find(x => { return x.SuanFaMing == "Iceberg"; });
                    if (data2 != null)
                    {
                        DateTime startdata = DateTime.ParseExact(GetStandTimeStr(data2.szStartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        DateTime enddata = DateTime.ParseExact(GetStandTimeStr(data2.szEndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);

                        timeICEStart.EditValue = startdata;
                        timeICEEnd.EditValue = enddata;
                        
                        // Price type codes '1', '6' and 'b' map to indexes 0, 1 and 2; other codes
                        // leave the combo unchanged.
                        switch (data2.PriceType)
                        {
                            case '1':
                                cbICEPriceType.SelectedIndex = 0;
                                break;
                            case '6':
                                cbICEPriceType.SelectedIndex = 1;
                                break;
                            case 'b':
                                cbICEPriceType.SelectedIndex = 2;
                                break;
                        }

                        // SendType is an integer here: 1 selects index 0 and 2 selects index 1,
                        // and any other value changes nothing.
                        switch (data2.SendType)
                        {
                            case 1:
                                cbICEVolumeType.SelectedIndex = 0;
                                break;
                            case 2:
                                cbICEVolumeType.SelectedIndex = 1;
                                break;
                        }
                        // Equal minimum and maximum mean a fixed volume, so only the minimum is
                        // restored. Otherwise the range mode is selected and both bounds are set.
                        if (data2.iMaxVolume == data2.iMinVolume)
                        {
                            rg_VolumeType.SelectedIndex = 0;
                            spinICEMinVolume.Value = data2.iMinVolume;
                            // The handler is invoked directly with null arguments so its updates
                            // run even when index 0 was already selected and no change event would
                            // fire.
                            rg_VolumeType_SelectedIndexChanged(null, null);
                        }
                        else
                        {
                            rg_VolumeType.SelectedIndex = 1;
                            spinICEMinVolume.Value = data2.iMinVolume;
                            spinICEMaxVolume.Value = data2.iMaxVolume;
                        }

                        // Same offset rule as the TWAP tabs, but one spin edit holds either the
                        // percentage or the tick count.
                        if (data2.dFloatRatio != 1)
                        {
                            cmbIceRadioType.SelectedIndex = 0;
                            var result1 = Math.Round(data2.dFloatRatio * 100 - 100, 2);
                            spinICEPriceTick.Value = (decimal)result1;
                        }
                        else if (data2.iPriceTick != 0)
                        {
                            cmbIceRadioType.SelectedIndex = 1;
                            spinICEPriceTick.Value = data2.iPriceTick;
                        }

                        // A nonzero interval selects the first interval mode and enables the
                        // frequency spin; zero selects the second mode and disables it. The value
                        // is written in both cases.
                        rg_InterTimeType.SelectedIndex = data2.iInterTime != 0 ? 0 : 1;
                        spinICEFreq.Enabled = data2.iInterTime != 0 ? true : false;
                        spinICEFreq.Value = data2.iInterTime;
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Removes every occurrence of split from time, e.g. "14:55:00" becomes "145500" with the
        /// default colon. A null time throws NullReferenceException.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            return time.Replace(split, "");
        }

        #region 初始化交易员和股东权限
        /// <summary>
        /// 初始化交易员和股东权限
        /// </summary>
        private void InitInvestors()
        {
            // The shareholder flag is stored before any call to InitShareHolderByInvertId, because
            // both overloads return at once when it is false.
            List<string> list = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock);
          
            // The investor drop-down is used only when there are at least two investors; a null,
            // empty or single-entry list goes to the else branch.
            if (list != null && list.Count > 1)
            {
                // BeginUpdate and EndUpdate wrap the clear and the refill so the item list changes
                // as one batch.
                cmbInvestors.Properties.BeginUpdate();
                cmbInvestors.Properties.Items.Clear();
                cmbInvestors.Properties.Items.AddRange(list);
                cmbInvestors.Properties.EndUpdate();

                // Preselects the current investor when the active asset is stock, otherwise the
                // logged-in stock investor. The shareholder list is then built for whatever text
                // ends up in the combo.
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Stock)
                {
                    cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                }
                else
                {
                    cmbInvestors.Text = Global.LoginedStockInvestorID;
                }

                continsMoreInverst = true;
                InitShareHolderByInvertId(cmbInvestors.Text);
            }
            else
            {
                // With one investor or none, layoutControlItem1 is hidden and shareholders are
                // loaded for the logged-in stock investor.
                continsMoreInverst = false;
                layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                
                //默认情况下走这里
                InitShareHolderByInvertId(Global.LoginedStockInvestorID);

            }

            // layoutControlItem5 is hidden whenever continsMoreShareHolder is false, whichever
            // investor branch ran above.
            if (!continsMoreShareHolder)
            {
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 根据交易员Id初始化股东账户
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            // Fills the shareholder combo for the given investor from GetStockShareholder. It does
            // nothing unless continsMoreShareHolder is true.
            if (!continsMoreShareHolder)
            {
                return;
            }

            List<string> list = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);
            cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(list);
            cmbShareHolder.Properties.EndUpdate();
            // Selecting index 0 makes the first returned shareholder the default after every
            // refill.
            cmbShareHolder.SelectedIndex = 0;
        }

        /// <summary>
        /// 根据交易员Id初始化股东 并且 设置下拉框内容
        /// </summary>
        /// <param name="inverId">下单账户</param>
        /// <param name="exchangeType">交易所</param>
        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            // Chooses the shareholder source by exchange. SH reuses the single-argument overload,
            // and every other exchange queries GetStockShareholderAll with the exchange code.
            // Nothing happens when continsMoreShareHolder is false.
            if (!continsMoreShareHolder)
            {
                return;
            }
            if (exchangeType == ToraExchangeType.SH)
            {
                InitShareHolderByInvertId(inverId);
                return;
            }

            // The enum's numeric value is converted directly to a char, and that char is the code
            // GetStockShareholderAll receives.
            char type = (char)exchangeType;
            List<string> list = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, inverId, type);
            cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(list);
            cmbShareHolder.Properties.EndUpdate();
            // As in the single-argument overload, the first returned shareholder is preselected
            // after the refill.
            cmbShareHolder.SelectedIndex = 0;
        }
        #endregion
    }
}
