/*
 * Fills the algorithmic order settings panel from a saved configuration when an existing order is
 * edited, and loads the investor and shareholder account lists into their combo boxes.
 * LoadS05ComborderCfg first refreshes the price tick settings and stops for basket orders. It then
 * takes the entry matching the selected tab's caption and copies its times, frequency, price
 * limits, float ratio or tick offset, and retry settings into that tab's controls. InitInvestors
 * reads the investor list from the login account manager, hides layout items and hands the chosen
 * investor to InitShareHolderByInvertId, which fills the shareholder combo. The field
 * continsMoreShareHolder, set in InitInvestors only for non-basket orders, gates both shareholder
 * loaders, so InitInvestors must run before either of them.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl,
        IS05EditView<S05Presenter>, IViewDisposeGuiDataSource,
        IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        #region
        /// <summary>
        /// Copies the stored settings of the algorithm on the selected tab into that tab's
        /// controls. It does this only when Cfg is non-null and mOperatingType is 编辑. For any other
        /// operating type, or with no configuration, the controls keep whatever values they already
        /// hold.
        /// </summary>
        private void LoadS05ComborderCfg()
        {
            // Any exception from SetPriceTickValue ends the whole load silently, so none of the
            // saved settings below are shown.
            try
            {
                SetPriceTickValue();
            }
            catch
            {
                return;
            }
            // Basket orders never load per-algorithm settings, even in edit mode.
            if (BasketOrder)
            {
                return;
            }
            if(Cfg!=null && mOperatingType == SKOperationType.编辑)
            {
  
                // The tab caption selects the switch case and, in most cases, the SuanFaMing
                // searched for in Cfg.dataist, so a caption must match those strings exactly,
                // including case, or nothing is loaded.
                string algorithm = this.PPLUSStart.SelectedPage.Caption;

                switch (algorithm)
                {
                    case "POV":
                        //加载POV配置信息
                        var pov = Cfg.dataist.Find(x => x.SuanFaMing == "POV");
                        // List.Find returns the first entry with that name, or null, in which case
                        // the POV controls are left untouched.
                        if (pov != null)
                        {
                            if (pov.iDepth >= 1)
                            {
                                // iDepth is 1-based while the combo index is 0-based: a depth of 3
                                // selects index 2, and a depth of 0 or below leaves the current
                                // selection.
                                this.cmbTPOVDepth.SelectedIndex = pov.iDepth - 1;
                            }

                            // dRatio is kept as a fraction and shown as a percentage: 0.25 becomes
                            // 25. A value outside 0 to 1 is ignored and the spin keeps its prior
                            // value.
                            if (pov.dRatio >= 0 && pov.dRatio <= 1.0f)
                            {
                                this.spinTPOVRatio.Value = (decimal)(pov.dRatio * 100.0f);
                            }

                            this.spinTPOVFreq.Value = pov.iInterTime;

                            // dFloatRatio is a multiplier around 1, shown as a percentage offset:
                            // 1.02 gives 2 and 0.98 gives -2. Unlike the other tabs, this value is
                            // not rounded.
                            spTPOVRatio.Value = (decimal)(pov.dFloatRatio - 1) * 100;
                            // Limit codes map to combo indices: 'a' gives 0 and fills no price
                            // box, 'b' fills only the upper price, 'c' only the lower price, and
                            // 'd' both. Any other code leaves the combo and both boxes as they
                            // were.
                            switch (pov.cPriceLimitType)
                            {
                                case 'a':
                                    cmbLimitPriceTypeTPOV.SelectedIndex = 0;
                                    break;
                                case 'b':
                                    cmbLimitPriceTypeTPOV.SelectedIndex = 1;
                                    txtTPOVUPPrice.Text = pov.dPriceUpperLimit.ToString();
                                    break;

                                case 'c':
                                    cmbLimitPriceTypeTPOV.SelectedIndex = 2;
                                    txtTPOVDOWNPrice.Text = pov.dPriceLowerLimit.ToString();
                                    break;

                                case 'd':
                                    cmbLimitPriceTypeTPOV.SelectedIndex = 3;
                                    txtTPOVUPPrice.Text = pov.dPriceUpperLimit.ToString();
                                    txtTPOVDOWNPrice.Text = pov.dPriceLowerLimit.ToString();
                                    break;
                            }
                            // Runs only after the limit combo and text boxes are filled. It passes
                            // the tab key and false.
                            SetPriceLimitType("POV", false);
                        }
                        break;
                    case "TWAP":
                        //加载twap配置信息
                        var twap = Cfg.dataist.Find(x => x.SuanFaMing == "TWAP");
                        if (twap != null)
                        {
                            // Colons are stripped before parsing, so "09:30:00" becomes "093000"
                            // and parses as HHmmss. A stored time without seconds, such as
                            // "09:30", becomes "0930". ParseExact then throws, and the try block
                            // above does not cover it.
                            DateTime startTime = DateTime.ParseExact(GetStandTimeStr(twap.szStartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                            DateTime endTime = DateTime.ParseExact(GetStandTimeStr(twap.szEndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                            this.timeTWAPStart.EditValue = startTime;
                            this.timeTWAPEnd.EditValue = endTime;
                            this.spinTWAPFreq.Value = twap.iInterTime;
                            // An interval type of 1 replaces the loaded frequency with a fixed 30,
                            // whatever iInterTime held.
                            if(twap.iInterTimeType == 1)
                            {
                                spinTWAPFreq.Value = 30;
                            }

                            switch (twap.cPriceLimitType)
                            {
                                case 'a':
                                    cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                                    break;
                                case 'b':
                                    cmbLimitPriceTypeTWAP.SelectedIndex = 1;
                                    txtTWAPUPPrice.Text = twap.dPriceUpperLimit.ToString();
                                    break;

                                case 'c':
                                    cmbLimitPriceTypeTWAP.SelectedIndex = 2;
                                    txtTWAPDOWNPrice.Text = twap.dPriceLowerLimit.ToString();
                                    break;

                                case 'd':
                                    cmbLimitPriceTypeTWAP.SelectedIndex = 3;
                                    txtTWAPUPPrice.Text = twap.dPriceUpperLimit.ToString();
                                    txtTWAPDOWNPrice.Text = twap.dPriceLowerLimit.ToString();
                                    break;
                            }
                            SetPriceLimitType("TWAP", false);
                            // Priority 'a' selects volume type 0 and 'b' selects 1. Any other code
                            // keeps the current selection.
                            switch (twap.Priority)
                            {
                                case 'a':
                                    this.cbVolumeType.SelectedIndex = 0;
                                    break;
                                case 'b':
                                    this.cbVolumeType.SelectedIndex = 1;
                                    break;
                            }
                            // The saved PriceType is cast to S05OrderPriceType and looked up in
                            // suanfaPriceType. When it is not found, FindIndex yields -1 and the
                            // check below falls back to the first entry.
                            this.cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)twap.PriceType);
                            if(this.cbTwapPriceType.SelectedIndex == -1)
                            {
                                this.cbTwapPriceType.SelectedIndex = 0;
                            }
                            switch (twap.Priority)
                            {
                                case 'a':
                                    this.cbVolumeType.SelectedIndex = 0;
                                    break;
                                case 'b':
                                    this.cbVolumeType.SelectedIndex = 1;
                                    break;
                            }
                            // A float ratio other than exactly 1 takes priority. It selects ratio
                            // mode and shows the percent offset rounded to two places, so 1.015
                            // gives 101.5 - 100 = 1.5. Only when the ratio is 1 does a nonzero
                            // iPriceTick select tick mode with that tick count. With a ratio of 1
                            // and a tick count of 0, both controls stay unchanged.
                            if (twap.dFloatRatio != 1)
                            {
                                cmbTwapRadioType.SelectedIndex = 0;
                                double radio = Math.Round(twap.dFloatRatio * 100 - 100, 2);
                                spTWAPRatio.Value = (decimal)radio;
                            }
                            else if (twap.iPriceTick != 0)
                            {
                                cmbTwapRadioType.SelectedIndex = 1;
                                spTWAPRatio.Value = twap.iPriceTick;
                            }
                            // An iErrorNumber of -1 selects retry type 0 and clears the count. Any
                            // other value selects type 1 and shows that count.
                            if (twap.iErrorNumber == -1)
                            {
                                cmbTwapTryErroType.SelectedIndex = 0;
                                spTWAPErroNum.Value = 0;
                            }
                            else
                            {
                                cmbTwapTryErroType.SelectedIndex = 1;
                                spTWAPErroNum.Value = twap.iErrorNumber;
                            }
                        }
                        break;
                    case "TWAP+":
                        //加载twapadd配置信息
                        var twapadd = Cfg.dataist.Find(x => x.SuanFaMing == "TWAP+");
                        // Mirrors the TWAP branch for the TWAP+ controls but has no retry
                        // settings. Its parse and interval rules are the same.
                        if (twapadd != null)
                        {
                            DateTime startTime = DateTime.ParseExact(GetStandTimeStr(twapadd.szStartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                            DateTime endTime = DateTime.ParseExact(GetStandTimeStr(twapadd.szEndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                            this.timeTWAPAddStart.EditValue = startTime;
                            this.timeTWAPAddEnd.EditValue = endTime;
                            this.spinTWAPAddFreq.Value = twapadd.iInterTime;
                            if (twapadd.iInterTimeType == 1)
                            {
                                spinTWAPAddFreq.Value = 30;
                            }

                            switch (twapadd.cPriceLimitType)
                            {
                                case 'a':
                                    cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                                    break;
                                case 'b':
                                    cmbLimitPriceTypeTWAPAdd.SelectedIndex = 1;
                                    txtTWAPAddUPPrice.Text = twapadd.dPriceUpperLimit.ToString();
                                    break;

                                case 'c':
                                    cmbLimitPriceTypeTWAPAdd.SelectedIndex = 2;
                                    txtTWAPAddDOWNPrice.Text = twapadd.dPriceLowerLimit.ToString();
                                    break;

                                case 'd':
                                    cmbLimitPriceTypeTWAPAdd.SelectedIndex = 3;
                                    txtTWAPAddUPPrice.Text = twapadd.dPriceUpperLimit.ToString();
                                    txtTWAPAddDOWNPrice.Text = twapadd.dPriceLowerLimit.ToString();
                                    break;
                            }
                            // The key passed here is "TWAPAdd", not the "TWAP+" caption used for
                            // the lookup.
                            SetPriceLimitType("TWAPAdd", false);
                            switch (twapadd.Priority)
                            {
                                case 'a':
                                    this.cbTwapAddVolumeType.SelectedIndex = 0;
                                    break;
                                case 'b':
                                    this.cbTwapAddVolumeType.SelectedIndex = 1;
                                    break;
                            }
                            this.cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)twapadd.PriceType);
                            if (this.cbTwapAddPriceType.SelectedIndex == -1)
                            {
                                this.cbTwapAddPriceType.SelectedIndex = 0;
                            }
                            switch (twapadd.Priority)
                            {
                                case 'a':
                                    this.cbTwapAddVolumeType.SelectedIndex = 0;
                                    break;
                                case 'b':
                                    this.cbTwapAddVolumeType.SelectedIndex = 1;
                                    break;
                            }
                            if (twapadd.dFloatRatio != 1)
                            {
                                cmbTwapAddRadioType.SelectedIndex = 0;
                                double radio = Math.Round(twapadd.dFloatRatio * 100 - 100, 2);
                                spTWAPAddRatio.Value = (decimal)radio;
                            }
                            else if (twapadd.iPriceTick != 0)
                            {
                                cmbTwapAddRadioType.SelectedIndex = 1;
                                spTWAPAddRatio.Value = twapadd.iPriceTick;
                            }
                            // A cFinalOrder of 'b' selects index 0. Every other value selects
                            // index 1.
                            this.cbeTwapAddLeftVolTradeType.SelectedIndex = twapadd.cFinalOrder == 'b' ? 0 : 1;
                        }
                        break;
                    case "VWAP":
                        //加载vwap配置信息
                        var vwap = Cfg.dataist.Find(x => x.SuanFaMing == "VWAP");
                        // Unlike the other branches, a missing VWAP entry returns from the method.
                        // Nothing follows the switch, so the effect matches a break.
                        if (vwap == null) return;
                        DateTime startTime1 = DateTime.ParseExact(GetStandTimeStr(vwap.szStartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                        DateTime endTime1 = DateTime.ParseExact(GetStandTimeStr(vwap.szEndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                        this.timeVWAPStart.EditValue = startTime1;
                        this.timeVWAPEnd.EditValue = endTime1;
                        this.spinVWAPFreq.Value = vwap.iInterTime;
                        // The VWAP date pickers receive the stored date fields directly, without
                        // the colon stripping and parsing used for the times.
                        this.dateVWAPStart.EditValue = vwap.szStartDateTemp;
                        this.dateVWAPEnd.EditValue = vwap.szEndDateTmep;
                        if (vwap.iInterTimeType == 1)
                        {
                            this.spinVWAPFreq.Value = 30;
                        }

                        switch (vwap.cPriceLimitType)
                        {
                            case 'a':
                                cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                                break;
                            case 'b':
                                cmbLimitPriceTypeVWAP.SelectedIndex = 1;
                                txtVWAPUPPrice.Text = vwap.dPriceUpperLimit.ToString();
                                break;

                            case 'c':
                                cmbLimitPriceTypeVWAP.SelectedIndex = 2;
                                txtVWAPDOWNPrice.Text = vwap.dPriceLowerLimit.ToString();
                                break;

                            case 'd':
                                cmbLimitPriceTypeVWAP.SelectedIndex = 3;
                                txtVWAPUPPrice.Text = vwap.dPriceUpperLimit.ToString();
                                txtVWAPDOWNPrice.Text = vwap.dPriceLowerLimit.ToString();
                                break;
                        }
                        SetPriceLimitType("VWAP", false);
                        switch (vwap.Priority)
                        {
                            case 'a':
                                this.cbVWAPVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                this.cbVWAPVolumeType.SelectedIndex = 1;
                                break;
                        }
                        this.cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)vwap.PriceType);
                        if (this.cbVWAPPriceType.SelectedIndex == -1)
                        {
                            this.cbVWAPPriceType.SelectedIndex = 0;
                        }
                        switch (vwap.Priority)
                        {
                            case 'a':
                                this.cbVWAPVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                this.cbVWAPVolumeType.SelectedIndex = 1;
                                break;
                        }

                        // Same ratio-over-tick rule as TWAP: 0.99 gives 99 - 100 = -1 in ratio
                        // mode.
                        if (vwap.dFloatRatio != 1)
                        {
                            cmbVwapRadioType.SelectedIndex = 0;
                            double radio = Math.Round(vwap.dFloatRatio * 100 - 100, 2);
                            spVWAPRatio.Value = (decimal)radio;
                        }
                        else if (vwap.iPriceTick != 0)
                        {
                            cmbVwapRadioType.SelectedIndex = 1;
                            spVWAPRatio.Value = vwap.iPriceTick;
                        }
                        
                        // Sets the retry type the same way as TWAP, but the count below receives
                        // iErrorNumber as is, including -1.
                        if (vwap.iErrorNumber == -1)
                        {
                            cmbVwapTryErroType.SelectedIndex = 0;

                        }
                        else
                        {
                            cmbVwapTryErroType.SelectedIndex = 1;
                        }
                        spVWAPErroNum.Value = vwap.iErrorNumber;
                        break;
                    // TWAPPLUS reads from mEditingOrder rather than Cfg.dataist. It sets the type
                    // flag to 3 and hides tab pages before filling the controls. DateTime.Parse
                    // uses the current culture and throws on text it cannot read.
                    case "TWAPPLUS":
                        this.mSuanFaTypeFlag = 3;
                        HideTabPanelPage();
                        this.timeTWAPPLUSStart.EditValue = DateTime.Parse(mEditingOrder.szStartTime);
                        this.timeTWAPPLUSEnd.EditValue = DateTime.Parse(mEditingOrder.szEndTime);
                        this.spinTWAPPLUSFreq.Value = mEditingOrder.iInterTime;


                        break;
                    case "Iceberg":
                        var iceberg = Cfg.dataist.Find(x => x.SuanFaMing == "Iceberg");
                        if (iceberg == null) return;
                        DateTime startTime2 = DateTime.ParseExact(GetStandTimeStr(iceberg.szStartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                        DateTime endTime2 = DateTime.ParseExact(GetStandTimeStr(iceberg.szEndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                        this.timeICEStart.EditValue = startTime2;
                        this.timeICEEnd.EditValue = endTime2;
                        // Iceberg price codes '1', '6' and 'b' map to indices 0, 1 and 2. Other
                        // codes leave the combo unchanged.
                        switch (iceberg.PriceType)
                        {
                            case '1':
                                this.cbICEPriceType.SelectedIndex = 0;
                                break;
                            case '6':
                                this.cbICEPriceType.SelectedIndex = 1;
                                break;
                            case 'b':
                                this.cbICEPriceType.SelectedIndex = 2;
                                break;

                        }
                        // SendType 1 and 2 select volume type 0 and 1. Other values keep the
                        // current selection.
                        switch (iceberg.SendType)
                        {
                            case 1:
                                this.cbICEVolumeType.SelectedIndex = 0;
                                break;
                            case 2:
                                this.cbICEVolumeType.SelectedIndex = 1;
                                break;

                        }
                        // Equal minimum and maximum volumes select fixed-volume mode and fill only
                        // the minimum. A range selects mode 1 and fills both. In fixed mode the
                        // change handler is called directly with null arguments so its effects run
                        // even when the index was already 0 and no change event fires.
                        if (iceberg.iMaxVolume == iceberg.iMinVolume)
                        {
                            this.rg_VolumeType.SelectedIndex = 0;
                            this.spinICEMinVolume.Value = iceberg.iMinVolume;
                            rg_VolumeType_SelectedIndexChanged(null, null);

                        }
                        else
                        {
                            this.rg_VolumeType.SelectedIndex = 1;
                            this.spinICEMinVolume.Value = iceberg.iMinVolume;
                            this.spinICEMaxVolume.Value = iceberg.iMaxVolume;

                        }
                        // Same ratio-over-tick rule as the other tabs, but both modes share
                        // spinICEPriceTick.
                        if (iceberg.dFloatRatio != 1)
                        {
                            cmbIceRadioType.SelectedIndex = 0;
                            double radio = Math.Round(iceberg.dFloatRatio * 100 - 100, 2);
                            spinICEPriceTick.Value = (decimal)radio;
                        }
                        else if (iceberg.iPriceTick != 0)
                        {
                            cmbIceRadioType.SelectedIndex = 1;
                            spinICEPriceTick.Value = iceberg.iPriceTick;
                        }

                        // An interval of 0 selects interval type 1 and disables the frequency
                        // spin. Any other value selects type 0 and enables it. The value is copied
                        // in either case.
                        this.rg_InterTimeType.SelectedIndex = iceberg.iInterTime == 0 ? 1 : 0;
                        this.spinICEFreq.Enabled = iceberg.iInterTime == 0 ? false : true;
                        this.spinICEFreq.Value = iceberg.iInterTime;


                        break;
                    // Captions without a case load nothing.
                    default:
                        break;

                }

            }
        }

        /// <summary>
        /// Removes every occurrence of split from time, so "14:57:00" becomes "145700". A null time
        /// throws NullReferenceException.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            return time.Replace(split, "");
        }

        /// <summary>
        /// Loads the stock investor list and decides which investor and shareholder selectors are
        /// visible. The shareholder item is hidden first. Within this method nothing shows it
        /// again; only the exchange-aware overload below can.
        /// </summary>
        private void InitInvestors()
        {
            List<string> list = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            this.layoutControlItem5.Visibility = LayoutVisibility.Never;
            if (!BasketOrder)
            {
                // For basket orders the flag is not refreshed here and keeps whatever value it
                // already had.
                continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock);
            }

            // The investor combo is shown only with more than one investor. It is refilled inside
            // BeginUpdate and EndUpdate so the list is rebuilt in one pass, then the current
            // investor is selected by text.
            if (list != null && list.Count > 1)
            {
                this.cmbInvestors.Properties.BeginUpdate();
                cmbInvestors.Properties.Items.Clear();

                cmbInvestors.Properties.Items.AddRange(list);
                this.cmbInvestors.Properties.EndUpdate();
                this.cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                if (!BasketOrder && continsMoreShareHolder)
                {
                    // Shareholders for the selected investor are loaded only for non-basket orders
                    // with more than one shareholder.
                    InitShareHolderByInvertId(this.cmbInvestors.Text);

                }
            }
            else
            {
                // 只有一个投资者的情况下，只能使用默认的投资者账户
                continsMoreInverst = false;
                // A null list, or one with a single investor, hides the investor selector and
                // falls back to the logged-in stock investor. The shareholder load below is not
                // gated on BasketOrder, but it returns early while continsMoreShareHolder is
                // false.
                this.layoutControlItem1.Visibility = LayoutVisibility.Never;
                InitShareHolderByInvertId(Global.LoginedStockInvestorID);

            }
            // Repeats the hide when there are no multiple shareholders, whichever branch ran.
            if (!continsMoreShareHolder)
            {
                this.layoutControlItem5.Visibility = LayoutVisibility.Never;
            }            
        }

        /// <summary>
        /// Refills the shareholder combo with every shareholder of inverId and selects the first.
        /// It does nothing unless continsMoreShareHolder is true. It never changes the visibility
        /// of the shareholder item.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            if (!continsMoreShareHolder)
            {
                return;
            }
            List<string> list = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);

            this.cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(list);
            this.cmbShareHolder.Properties.EndUpdate();
            this.cmbShareHolder.SelectedIndex = 0;

        }

        /// <summary>
        /// Exchange-aware variant. For EXCHANGE_SZA it delegates to the single-argument version,
        /// which leaves visibility alone. For other exchanges it queries by the exchange enum
        /// converted to char and shows the shareholder item only when that exchange has more than
        /// one shareholder.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            if (!continsMoreShareHolder)
            {
                return;
            }
            if (exchangeType == ToraExchangeType.EXCHANGE_SZA)
            {
                InitShareHolderByInvertId(inverId);
                return;
            }
            List<string> list = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, inverId, (char)exchangeType);

            this.cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(list);
            this.cmbShareHolder.Properties.EndUpdate();
            this.cmbShareHolder.SelectedIndex = 0;
            // With one shareholder, or none, the item is hidden, so the first entry selected above
            // is used without the user choosing.
            if (list.Count > 1)
            {
                this.layoutControlItem5.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItem5.Visibility = LayoutVisibility.Never;
            }
        }
        #endregion
    }
}
