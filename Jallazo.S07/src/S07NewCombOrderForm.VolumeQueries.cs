/*
 * Restores a saved algorithm-order entry into the controls of the selected algorithm tab, starts
 * maximum-order-volume queries and shows the buy and sell limits, and reads the available position
 * for a security. Form load registers the form with the presenter, sets up the spin editors, loads
 * securities, investors and shareholders, prepares the price-limit controls and restores the saved
 * entry last. Closing the form registers null with the presenter in place of this view. The flags
 * continsMoreInverst and continsMoreShareHolder are set in InitInvestors, and the shareholder
 * loading and position lookup read them to decide whether the combo boxes are used.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.S07
{
    public partial class S07NewCombOrderForm : XtraForm, IS07CreditEditView<BizAdapter.Mvp.S07CreditPresenter>, ICreditStockMaxOrderQueryView<BizAdapter.Mvp.CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Runs only when Cfg is not null and the form is in Modify mode. It restores the entry
        /// whose SuanFaMing matches the selected tab's caption, and it restores only that tab. Find
        /// returns the first match or null, so a missing entry leaves every control as it was. A
        /// caption that matches no branch also changes nothing.
        /// </summary>
        private void LoadS05ComborderCfg()
        {
            if (Cfg == null || mOperatingType != SKOperationType.Modify)
                return;
            // The caption must match one of the literal algorithm names compared below, character
            // for character.
            string algoType = sfTabPanel.SelectedPage.Caption;
            if (algoType == "POV")
            {
                S05CombOrderData cfg = this.Cfg.dataist.Find(x => x.SuanFaMing == "POV");
                if (cfg != null)
                {
                    // Depth is stored 1-based and the combo is 0-based, so iDepth 3 selects index
                    // 2. A depth below 1 leaves the combo unchanged.
                    if (cfg.iDepth >= 1)
                    {
                        cmbTPOVDepth.SelectedIndex = cfg.iDepth - 1;
                    }
                    // The ratio is stored as a fraction and shown as a percent, so 0.25 shows as
                    // 25. A value outside 0 to 1 is skipped and the spinner keeps its value.
                    if (cfg.dRatio >= 0 && cfg.dRatio <= 1)
                    {
                        spinTPOVRatio.Value = (decimal)(cfg.dRatio * 100);
                    }
                    spinTPOVFreq.Value = cfg.iInterTime;
                    // The float ratio is a multiplier around 1, shown as a signed percent. For
                    // example, 1.02 becomes (1.02 - 1) * 100 = 2, and 0.98 becomes -2.
                    spTPOVRatio.Value = (((decimal)(cfg.dFloatRatio - 1)) * 100);
                    // Limit types 'a' to 'd' select combo entries 0 to 3. 'b' fills only the upper
                    // price, 'c' fills only the lower price and 'd' fills both. Any other
                    // character leaves the combo and both text boxes unchanged.
                    switch (cfg.cPriceLimitType)
                    {
                        case 'a':
                            cmbLimitPriceTypeTPOV.SelectedIndex = 0;
                            break;
                        case 'b':
                            cmbLimitPriceTypeTPOV.SelectedIndex = 1;
                            txtTPOVUPPrice.Text = cfg.dPriceUpperLimit.ToString();
                            break;
                        case 'c':
                            cmbLimitPriceTypeTPOV.SelectedIndex = 2;
                            txtTPOVDOWNPrice.Text = cfg.dPriceLowerLimit.ToString();
                            break;
                        case 'd':
                            cmbLimitPriceTypeTPOV.SelectedIndex = 3;
                            txtTPOVUPPrice.Text = cfg.dPriceUpperLimit.ToString();
                            txtTPOVDOWNPrice.Text = cfg.dPriceLowerLimit.ToString();
                            break;
                    }
                    // Called with false after the limit combo and the price boxes have been filled
                    // from the entry.
                    SetPriceLimitType("POV", false);
                }
            }
            else if (algoType == "TWAP")
            {
                S05CombOrderData cfg = this.Cfg.dataist.Find(x => x.SuanFaMing == "TWAP");
                if (cfg != null)
                {
                    // DateTime.Parse throws on a null or badly formed time string, so a damaged
                    // entry stops the restore at this point.
                    timeNTWAPStart.EditValue = DateTime.Parse(cfg.szStartTime);
                    timeNTWAPEnd.EditValue = DateTime.Parse(cfg.szEndTime);
                    spinNTWAPreq.Value = cfg.iInterTime;
                    // When the interval type is 1, the stored interval is replaced by 30, which is
                    // also the default that form load gives the frequency spinners.
                    if (cfg.iInterTimeType == 1) //数量
                    {
                        spinNTWAPreq.Value = 30;
                    }
                    switch (cfg.cPriceLimitType)
                    {
                        case 'a':
                            cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                            break;
                        case 'b':
                            cmbLimitPriceTypeTWAP.SelectedIndex = 1;
                            txtTWAPUPPrice.Text = cfg.dPriceUpperLimit.ToString();
                            break;
                        case 'c':
                            cmbLimitPriceTypeTWAP.SelectedIndex = 2;
                            txtTWAPDOWNPrice.Text = cfg.dPriceLowerLimit.ToString();
                            break;
                        case 'd':
                            cmbLimitPriceTypeTWAP.SelectedIndex = 3;
                            txtTWAPUPPrice.Text = cfg.dPriceUpperLimit.ToString();
                            txtTWAPDOWNPrice.Text = cfg.dPriceLowerLimit.ToString();
                            break;
                    }
                    SetPriceLimitType("TWAP", false);
                    // Priority 'a' selects volume type 0 and 'b' selects 1. Any other value leaves
                    // the combo as it is.
                    switch (cfg.Priority)
                    {
                        case 'a':
                            cbVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVolumeType.SelectedIndex = 1;
                            break;
                    }
                    // The stored PriceType character is cast to S05OrderPriceType, and its
                    // position in suanfaPriceType becomes the combo index.
                    cbTwapPriceType.SelectedIndex = suanfaPriceType.FindIndex((S05OrderPriceType)cfg.PriceType);
                    switch (cfg.Priority)
                    {
                        case 'a':
                            cbVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVolumeType.SelectedIndex = 1;
                            break;
                    }
                    // A float ratio other than 1 means a percent offset. Otherwise a nonzero
                    // iPriceTick means a tick offset. When both are neutral, the combo is set to
                    // the tick mode and the spinner is left unchanged.
                    if (cfg.dFloatRatio != 1)
                    {
                        // Selecting 1 and then 0 makes sure the index really changes, so a handler
                        // for that change runs even if the combo already showed 0.
                        cmbTwapRadioType.SelectedIndex = 1;
                        cmbTwapRadioType.SelectedIndex = 0;
                        // Converts the multiplier to a percent rounded to two places, for example
                        // 1.015 * 100 - 100 = 1.5.
                        var val = Math.Round(cfg.dFloatRatio * 100 - 100, 2);
                        spTWAPRatio.Value = (decimal)val;
                    }
                    else if (cfg.iPriceTick != 0)
                    {
                        cmbTwapRadioType.SelectedIndex = 1;
                        spTWAPRatio.Value = cfg.iPriceTick;
                    }
                    else
                    {
                        cmbTwapRadioType.SelectedIndex = 1;
                    }
                    // An error number of -1 selects retry type 0 and resets the count to 0. Any
                    // other value selects type 1 and shows that count.
                    if (cfg.iErrorNumber == -1)
                    {
                        cmbTwapErroTryType.SelectedIndex = 0;
                        spTWAPErroNum.Value = 0;
                    }
                    else
                    {
                        cmbTwapErroTryType.SelectedIndex = 1;
                        spTWAPErroNum.Value = cfg.iErrorNumber;
                    }
                }
            }
            else if (algoType == "TWAP+")
            {
                S05CombOrderData cfg = this.Cfg.dataist.Find(x => x.SuanFaMing == "TWAP+");
                if (cfg != null)
                {

                    // The TWAP+ branch uses its own set of controls, and its time strings go
                    // through the same DateTime.Parse behaviour as TWAP.
                    timeTWAPAddStart.EditValue = DateTime.Parse(cfg.szStartTime);
                    timeTWAPAddEnd.EditValue = DateTime.Parse(cfg.szEndTime);
                    spinTWAPAddFreq.Value = cfg.iInterTime;
                    switch (cfg.cPriceLimitType)
                    {
                        case 'a':
                            cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                            break;
                        case 'b':
                            cmbLimitPriceTypeTWAPAdd.SelectedIndex = 1;
                            txtTWAPAddUPPrice.Text = cfg.dPriceUpperLimit.ToString();
                            break;
                        case 'c':
                            cmbLimitPriceTypeTWAPAdd.SelectedIndex = 2;
                            txtTWAPAddDOWNPrice.Text = cfg.dPriceLowerLimit.ToString();
                            break;
                        case 'd':
                            cmbLimitPriceTypeTWAPAdd.SelectedIndex = 3;
                            txtTWAPAddUPPrice.Text = cfg.dPriceUpperLimit.ToString();
                            txtTWAPAddDOWNPrice.Text = cfg.dPriceLowerLimit.ToString();
                            break;
                    }
                    SetPriceLimitType("TWAP", false);
                    switch (cfg.Priority)
                    {
                        case 'a':
                            cbTwapAddVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbTwapAddVolumeType.SelectedIndex = 1;
                            break;
                    }
                    cbTwapAddPriceType.SelectedIndex = suanfaPriceType.FindIndex((S05OrderPriceType)cfg.PriceType);
                    switch (cfg.Priority)
                    {
                        case 'a':
                            cbTwapAddVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbTwapAddVolumeType.SelectedIndex = 1;
                            break;
                    }
                    // The percent mode is selected with a single assignment here. When the ratio
                    // is 1 and the tick is 0, the mode combo and the spinner are left untouched.
                    if (cfg.dFloatRatio != 1)
                    {
                        cmbTwapAddRadioType.SelectedIndex = 0;

                        var val = Math.Round(cfg.dFloatRatio * 100 - 100, 2);
                        spTWAPAddRatio.Value = (decimal)val;
                    }
                    else if (cfg.iPriceTick != 0)
                    {
                        cmbTwapAddRadioType.SelectedIndex = 1;
                        spTWAPAddRatio.Value = cfg.iPriceTick;
                    }
                    // A final-order flag of 'b' selects index 0, and every other value, including
                    // unset, selects index 1.
                    cbeTwapAddLeftVolTradeType.SelectedIndex = cfg.cFinalOrder == 'b' ? 0 : 1;
                }
            }
            else if (algoType == "VWAP")
            {
                // When no VWAP entry exists, the method returns; that is the same outcome as
                // skipping the branch, because nothing follows it.
                S05CombOrderData cfg = this.Cfg.dataist.Find(x => x.SuanFaMing == "VWAP");
                if (cfg == null)
                    return;

                timeVWAPStart.EditValue = DateTime.Parse(cfg.szStartTime);
                timeVWAPEnd.EditValue = DateTime.Parse(cfg.szEndTime);
                spinVWAPFreq.Value = cfg.iInterTime;
                if (cfg.iInterTimeType == 1) //数量
                {
                    spinVWAPFreq.Value = 30;
                }
                // The date editors receive the stored strings directly, without DateTime.Parse,
                // unlike the time editors above.
                dateVWAPStart.EditValue = cfg.szStartDateTemp;
                dateVWAPEnd.EditValue = cfg.szEndDateTmep;

                switch (cfg.cPriceLimitType)
                {
                    case 'a':
                        cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                        break;
                    case 'b':
                        cmbLimitPriceTypeVWAP.SelectedIndex = 1;
                        txtVWAPUPPrice.Text = cfg.dPriceUpperLimit.ToString();
                        break;
                    case 'c':
                        cmbLimitPriceTypeVWAP.SelectedIndex = 2;
                        txtVWAPDOWNPrice.Text = cfg.dPriceLowerLimit.ToString();
                        break;
                    case 'd':
                        cmbLimitPriceTypeVWAP.SelectedIndex = 3;
                        txtVWAPUPPrice.Text = cfg.dPriceUpperLimit.ToString();
                        txtVWAPDOWNPrice.Text = cfg.dPriceLowerLimit.ToString();
                        break;
                }
                SetPriceLimitType("VWAP", false);
                switch (cfg.Priority)
                {
                    case 'a':
                        cbVWAPVolumeType.SelectedIndex = 0;
                        break;
                    case 'b':
                        cbVWAPVolumeType.SelectedIndex = 1;
                        break;
                }
                cbVWAPPriceType.SelectedIndex = suanfaPriceType.FindIndex((S05OrderPriceType)cfg.PriceType);
                switch (cfg.Priority)
                {
                    case 'a':
                        cbVWAPVolumeType.SelectedIndex = 0;
                        break;
                    case 'b':
                        cbVWAPVolumeType.SelectedIndex = 1;
                        break;
                }
                if (cfg.dFloatRatio != 1)
                {
                    cmbVwapRadioType.SelectedIndex = 1;
                    cmbVwapRadioType.SelectedIndex = 0;
                    var val = Math.Round(cfg.dFloatRatio * 100 - 100, 2);
                    spVWAPRatio.Value = (decimal)val;
                }
                else if (cfg.iPriceTick != 0)
                {
                    cmbVwapRadioType.SelectedIndex = 1;
                    spVWAPRatio.Value = cfg.iPriceTick;
                }
                else
                {
                    cmbVwapRadioType.SelectedIndex = 1;
                }
                // For -1, only the retry type is set, and spVWAPErroNum keeps its current value.
                // Any other number selects type 1 and fills the count.
                if (cfg.iErrorNumber == -1)
                {
                    cmbVwapErroTryType.SelectedIndex = 0;
                }
                else
                {
                    cmbVwapErroTryType.SelectedIndex = 1;
                    spVWAPErroNum.Value = cfg.iErrorNumber;
                }

            }
            else if (algoType == "Iceberg")
            {
                S05CombOrderData cfg = this.Cfg.dataist.Find(x => x.SuanFaMing == "Iceberg");
                if (cfg == null)
                    return;

                timeICEStart.EditValue = DateTime.Parse(cfg.szStartTime);
                timeICEEnd.EditValue = DateTime.Parse(cfg.szEndTime);

                // Price type characters '1', '6' and 'b' map to combo entries 0, 1 and 2. Any
                // other character leaves the selection unchanged.
                switch (cfg.PriceType)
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
                // SendType 1 or 2 selects volume mode 0 or 1. Other values leave the combo as it
                // is.
                switch (cfg.SendType)
                {
                    case 1:
                        cbICEVolumeType.SelectedIndex = 0;
                        break;
                    case 2:
                        cbICEVolumeType.SelectedIndex = 1;
                        break;
                }
                // Equal minimum and maximum mean a fixed volume, so mode 0 is used and only the
                // minimum is shown. A real range selects mode 1 and fills both spinners.
                if (cfg.iMaxVolume == cfg.iMinVolume)
                {
                    rg_VolumeType.SelectedIndex = 0;
                    spinICEMinVolume.Value = cfg.iMinVolume;
                }
                else
                {
                    rg_VolumeType.SelectedIndex = 1;
                    spinICEMinVolume.Value = cfg.iMinVolume;
                    spinICEMaxVolume.Value = cfg.iMaxVolume;
                }
                if (cfg.dFloatRatio != 1)
                {
                    // As in the TWAP branch, selecting 1 and then 0 forces an index change before
                    // the percent value is written.
                    cmbIceRadioType.SelectedIndex = 1;
                    cmbIceRadioType.SelectedIndex = 0;
                    var val = Math.Round(cfg.dFloatRatio * 100 - 100, 2);
                    spinICEPriceTick.Value = (decimal)val;
                }
                else if (cfg.iPriceTick != 0)
                {
                    cmbIceRadioType.SelectedIndex = 1;
                    spinICEPriceTick.Value = cfg.iPriceTick;
                }
                else
                {
                    cmbIceRadioType.SelectedIndex = 1;
                }
                // An interval of 0 selects interval mode 1 and disables the frequency spinner, and
                // a nonzero interval selects mode 0 and enables it. The value is written in both
                // cases, so 0 is shown as 0.
                rg_InterTimeType.SelectedIndex = cfg.iInterTime == 0 ? 1 : 0;
                spinICEFreq.Enabled = cfg.iInterTime != 0;
                spinICEFreq.Value = cfg.iInterTime;
            }
        }

        /// <summary>
        /// BeginInvoke queues the label update to the thread that owns the form's handle, so this
        /// can be called from any thread. It is skipped before the handle exists, because
        /// BeginInvoke would throw then. The labels read maxBuyVolume and maxSellVolume when the
        /// queued delegate runs, not when this method is called.
        /// </summary>
        private void ShowVolume()
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new EventHandler((e, s) =>
                {
                    this.lbl_MaxOrder.Text = "最大可买:" + maxBuyVolume;
                    this.lblKePing.Text = "最大可卖:" + maxSellVolume;
                }));
            }
        }
        /// <summary>
        /// ETFs are looked up by SecurityName, and other securities by SecurityID. When no market
        /// data comes back, no request is built, no query is sent and isGetLastPrice stays
        /// unchanged.
        /// </summary>
        public void QueryMaxOrderVolume(AppCreditSecurityData security)
        {
            var marketData = QueryPrester.GetMarketDataByInst(security.IsEtf() ? security.SecurityName : security.SecurityID, security.ExchangeIDStr);
            if (marketData != null)
            {
                // The request uses the latest price as its limit price and the logged-in stock
                // investor and account IDs. The character codes are fixed.
                var data = new APPToraMaxOrderFiledData();
                data.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", security.ExchangeIDStr);
                data.SecurityID = security.SecurityID;
                data.OrderPriceType = '2';
                data.TimeCondition = '3';
                data.VolumeCondition = '1';
                data.Direction = '0';
                data.LimitPrice = marketData.LastPrice;
                data.InvestorID = Global.LoginedStockInvestorID;
                data.AccountID = Global.LoginedStockUserIdAll;
                // The buy figure is blanked and shown before the query is sent, so the label does
                // not keep the previous security's value while the new query is pending.
                this.maxBuyVolume = " ";
                ShowVolume();
                QueryPrester.QueryOrderMaxVolume(data);
                this.isGetLastPrice = true;
            }
        }

        /// <summary>
        /// Takes a market-data object directly, so no lookup is done and there is no null check.
        /// This overload fills the credit investor and account IDs, while the other overload fills
        /// the stock IDs.
        /// </summary>
        public void QueryMaxOrderVolume(AppMarketData security)
        {
            APPToraMaxOrderFiledData data = new APPToraMaxOrderFiledData();
            data.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", security.ExchangeId);
            data.SecurityID = security.SecurityId;
            data.OrderPriceType = '2';
            data.TimeCondition = '3';
            data.VolumeCondition = '1';
            data.Direction = '0';
            data.LimitPrice = security.LastPrice;
            data.InvestorID = Global.LoginedCreditInvestorID;
            data.AccountID = Global.LoginedCreditUserIdAll;
            this.maxBuyVolume = " ";
            ShowVolume();
            QueryPrester.QueryOrderMaxVolume(data);
            this.isGetLastPrice = true;
        }
        /// <summary>
        /// The investor comes from the combo only when several investors exist, and otherwise it is
        /// the logged-in credit investor. The shareholder comes from the combo only when several
        /// shareholders exist, and otherwise it is looked up for the exchange. The position list is
        /// filtered to that shareholder, and the first match's AvailablePosition is returned. The
        /// method returns 0 when there is no match.
        /// </summary>
        private int GetSecurityPostionVolume(string SecurityId,string ExchangeId)
        {
            string investorId = Global.LoginedCreditInvestorID;
            if (continsMoreInverst)
            {
                investorId = cmbInvestors.Text ;
            }
            string shareHolder = "";
            if (continsMoreShareHolder)
            {
                shareHolder = cmbShareHolder.Text;
            }
            else
            {
                shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, investorId, (ToraExchangeType)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeId));
            }

            var positions = presenter.FindPositions(investorId, SecurityId, ExchangeId).FindAll(x => x.ShareholderID== shareHolder);
            if (positions != null && positions.Count>0)
            {
                return positions[0].AvailablePosition;
            }
            return 0;
        }



        /// <summary>
        /// The null is cast to the view interface so that the call selects the RegisterView
        /// overload for that interface type.
        /// </summary>
        private void S05NewCombOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            presenter.RegisterView((IS07CreditEditView<Jallazo.BizAdapter.Mvp.S07CreditPresenter>)null);
        }



        /// <summary>
        /// The form registers with the presenter before any presenter call below.
        /// LoadS05ComborderCfg runs last, so restored values replace the defaults set here.
        /// </summary>
        private void S07NewCombOrderForm_Load(object sender, EventArgs e)
        {
            presenter.RegisterView(this);
            // Order volume starts at 100, moves in steps of 100 and cannot go below 100.
            spinVolume.Properties.MinValue = 100;
            spinVolume.Properties.MaxValue = Int32.MaxValue;
            spinVolume.Properties.Increment = 100;
            spinVolume.Value = 100;
            // Each frequency spinner accepts 0 up to Int32.MaxValue in steps of 1 and starts at
            // 30.
            spinTPOVFreq.Properties.MinValue = 0;
            spinTPOVFreq.Properties.MaxValue = Int32.MaxValue;
            spinTPOVFreq.Properties.Increment = 1;
            spinTPOVFreq.Value = 30;
            spinTWAPPLUSFreq.Properties.MinValue = 0;
            spinTWAPPLUSFreq.Properties.MaxValue = Int32.MaxValue;
            spinTWAPPLUSFreq.Properties.Increment = 1;
            spinTWAPPLUSFreq.Value = 30;
            spinVWAPFreq.Properties.MinValue = 0;
            spinVWAPFreq.Properties.MaxValue = Int32.MaxValue;
            spinVWAPFreq.Properties.Increment = 1;
            spinVWAPFreq.Value = 30;
            spinVWAPPLUSFreq.Properties.MinValue = 0;
            spinVWAPPLUSFreq.Properties.MaxValue = Int32.MaxValue;
            spinVWAPPLUSFreq.Properties.Increment = 1;
            spinVWAPPLUSFreq.Value = 30;

            // Calls the direction handler directly with null arguments to apply the initial
            // direction state, so the handler must accept null sender and args.
            this.rdDirection_SelectedIndexChanged(null, null);

            presenter.LoadSecurities();
            // A flag value of 0 hides the basket page.
            if (mSuanFaTypeFlag == 0)
            {
                basketPage.PageVisible = false;
            }
            this.SetGridItemVisable(false);
            this.InitTime();

            this.InitInvestors();
            presenter.QueryCreditPositionQuota();

            // The price-limit controls of the three tabs are prepared with true before any saved
            // entry is restored with false.
            this.SetPriceLimitType("TWAP", true);
            this.SetPriceLimitType("TPOV", true);
            this.SetPriceLimitType("VWAP", true);

            LoadS05ComborderCfg();
        }
        /// <summary>
        /// continsMoreShareHolder must be set before InitShareHolderByInvertId runs, because that
        /// method returns early when the flag is false. With more than one stock investor, the
        /// combo is filled and an investor is chosen. Otherwise the investor layout item is hidden
        /// and the logged-in stock investor is used.
        /// </summary>
        private void InitInvestors()
        {
            //成功获取到帐号
            var accountInvestorIDs = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock);
            if (accountInvestorIDs != null && accountInvestorIDs.Count > 1)
            {

                cmbInvestors.Properties.BeginUpdate();
                cmbInvestors.Properties.Items.Clear();
                cmbInvestors.Properties.Items.AddRange(accountInvestorIDs);
                cmbInvestors.Properties.EndUpdate();

                // The current investor is used only when the current asset type is Stock.
                // Otherwise the logged-in stock investor is selected.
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
                //获取 股票 账户的股东账户记录
                continsMoreInverst = false;
                layoutControlItem41.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                InitShareHolderByInvertId(Global.LoginedStockInvestorID);
            }
            // The shareholder layout item is hidden whenever there is a single shareholder,
            // whichever investor path was taken.
            if (!continsMoreShareHolder)
            {
                //当前账户，不多股东账户
                layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

        }
        /// <summary>
        /// 根据 x  获取股东账户信息
        /// </summary>
        /// <param name="inverId"></param>
        private void InitShareHolderByInvertId(string inverId)
        {
            // Does nothing unless several shareholders exist. It refills the combo with the
            // investor's credit shareholders and selects the first one.
            if (!continsMoreShareHolder)
                return;

            List<string> investIds = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, inverId);
            cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(investIds);
            cmbShareHolder.Properties.EndUpdate();
            cmbShareHolder.SelectedIndex = 0;
        }
        /// <summary>
        /// 根据 交易所类型与  x  查询股东账户
        /// </summary>
        /// <param name="inverId"></param>
        private void InitShareHolderByInvertId(string inverId, ToraExchangeType ExchangeType)
        {
            // ALLEXCHANGE falls back to the overload that is not filtered by exchange. Any other
            // exchange is passed as its char value to fetch only that exchange's shareholders, and
            // the first one is selected.
            if (!continsMoreShareHolder)
                return;
            if (ExchangeType == ToraExchangeType.ALLEXCHANGE)
            {
                InitShareHolderByInvertId(inverId);
                return;
            }
            List<string> investIds = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Credit, inverId, (char)ExchangeType);
            cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(investIds);
            cmbShareHolder.Properties.EndUpdate();
            cmbShareHolder.SelectedIndex = 0;
        }


    }




}
