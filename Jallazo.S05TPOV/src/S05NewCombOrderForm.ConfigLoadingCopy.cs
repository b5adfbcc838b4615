/*
 * Computes suggested TWAP+ child-order volumes, issues max-buy-volume queries and looks up
 * available positions for this order form. It also drives the form's load and close sequence,
 * restores saved algorithm parameters for new orders, and fills the investor and shareholder
 * combos. On load, the view is registered with the presenter and the spin ranges and defaults are
 * set. Securities, times, investors and price-limit defaults are initialised next, and only then
 * is the saved configuration applied, so stored values override the defaults. InitInvestors sets
 * the flags continsMoreInverst and continsMoreShareHolder, which later decide where the investor
 * and shareholder come from. Closing reverses the registration and releases the query presenter
 * and the instrument-update subscription.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Managers;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter.structs;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework.UI;
using Jallazo.Framework.Win32;
using Jallazo.SharedControls.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        #region 计算建议参数方法
        /// <summary>
        /// Fills the TWAP+ min and max volume boxes, but only when a target security is set and
        /// page index 7 is selected; otherwise the boxes are left alone. Example with min-trade
        /// volume 100, OrderBuyUnit 100, MinLimitOrderBuyVolume 100, target 10000 and 20 rounds:
        /// 10000/20*1.5 = 750, rounded down to 700, so max = max(200, 700) = 700. Half of that,
        /// 350, rounds down to 300, so min = max(100, 300) = 300. The boxes then show 300 and 700.
        /// </summary>
        public void CalcTWAPAddMinAndMaxVol()
        {
            if (mTargetSecurity != null)
            {
                if (this.PPLUSStart.SelectedPageIndex == 7)
                {
                    // The smallest volume that can trade is the baseline; without a usable target
                    // or round count, min stays at this value and max at twice it, each capped at
                    // the target.
                    var minVolTrade = PresenterHelper.CalcMinOrderVolumeForMinTrade(mTargetSecurity) ;
                    var minVol = minVolTrade;
                    var maxVol = 2 * minVolTrade;
                    var avgVol = minVolTrade;
                    // Rounds left between the TWAP+ start and end times at the chosen frequency;
                    // the per-round estimate below is skipped unless this is positive.
                    var totalRound = PresenterHelper.CalculateLeftRounds(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, (int)spinTWAPAddFreq.Value);
                    var targetVol = (int)spinVolume.Value;
                    if (targetVol > 0 && totalRound > 0)
                    {
                        // Even share per round, scaled by 1.5 so that max leaves headroom above
                        // the plain average.
                        var averageVolInOneTime = targetVol / totalRound * 1.5;
                        // Truncates to a whole multiple of OrderBuyUnit (7.5 units becomes 7),
                        // then raises the result to the minimum limit-order volume if it falls
                        // below.
                        var tradeRoundVol = (int)(averageVolInOneTime / mTargetSecurity.OrderBuyUnit) * mTargetSecurity.OrderBuyUnit;
                        if (tradeRoundVol < mTargetSecurity.MinLimitOrderBuyVolume)
                            tradeRoundVol = mTargetSecurity.MinLimitOrderBuyVolume;

                        maxVol = Math.Max(maxVol, tradeRoundVol);
                        // Half of max, truncated to whole units, then floored at both the minimum
                        // limit-order volume and minVol.
                        avgVol = (int)(maxVol * 0.5 / mTargetSecurity.OrderBuyUnit) * mTargetSecurity.OrderBuyUnit;
                        if (avgVol < mTargetSecurity.MinLimitOrderBuyVolume)
                            avgVol = mTargetSecurity.MinLimitOrderBuyVolume;
                        avgVol = Math.Max(avgVol, minVol);
                    }

                    // Min is never below the averaged value; both bounds are then capped at the
                    // target, so neither box exceeds the total volume being ordered.
                    minVol = Math.Max(minVol, avgVol);
                    if (minVol > targetVol)
                        minVol = targetVol;
                    if (maxVol > targetVol)
                        maxVol = targetVol;

                    teTwapAddMinVol.Text = minVol.ToString();
                    teTwapAddMaxVol.Text = maxVol.ToString();
                }
            }
        }
        #endregion
        #region IS05EditView<S05Presenter>的实现
        /// <summary>
        /// Each change of the total volume recomputes the automatic TWAP+ bounds before
        /// UpdateDefaultBtn runs.
        /// </summary>
        private void SpinVolume_ValueChanged(object sender, EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
            UpdateDefaultBtn();
        }

        /// <summary>
        /// Writes the max-buy and max-sell labels through BeginInvoke, so it may be called from a
        /// non-UI thread. Without a window handle, BeginInvoke would throw, so the update is
        /// skipped instead. The labels read the maxBuyVolume and maxSellVolume fields when the
        /// delegate runs, not when ShowVolume is called.
        /// </summary>
        private void ShowVolume()
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new EventHandler((s, e) =>
                {
                    lbl_MaxOrder.Text = "最大可买:" + maxBuyVolume;
                    lblKePing.Text = "最大可卖:" + maxSellVolume;
                }));
            }
        }

        /// <summary>
        /// 获取证券最大可买量
        /// </summary>
        /// <param name="security"></param>
        public void QueryMaxOrderVolume(AppInstrumentData security)
        {
            // ETFs are looked up by SecurityName, other securities by SecurityId. If no market
            // data is found, nothing is sent and isGetLastPrice is not set.
            AppMarketData md = QueryPrester.GetMarketDataByInst(security.IsEtf() ? security.SecurityName : security.SecurityId, security.ExchangeId);
            if (md != null)
            {
                // The four single-character codes below are identical in both overloads; only the
                // exchange, security and price source differ.
                APPToraMaxOrderFiledData orderFiled = new APPToraMaxOrderFiledData();
                orderFiled.ExchangeID = security.exchangeId;
                orderFiled.SecurityID = security.SecurityId;
                orderFiled.OrderPriceType = '2';
                orderFiled.TimeCondition = '3';
                orderFiled.VolumeCondition = '1';
                orderFiled.Direction = '0';
                ///限价区分价格
                orderFiled.LimitPrice = md.LastPrice;
                orderFiled.InvestorID = Global.LoginedStockInvestorID;
                orderFiled.AccountID = Global.LoginedStockUserIdAll;
                // Blanks the max-buy label before sending the request, so the previous security's
                // figure is no longer shown.
                maxBuyVolume = " ";
                ShowVolume();
                QueryPrester.QueryOrderMaxVolume(orderFiled);
                // Marks that a last price was available for the query; only reached after the
                // request has been sent.
                isGetLastPrice = true;
            }
        }

        /// <summary>
        /// Same request as the instrument overload, but the exchange code comes from ExchangeChar
        /// and the price from the given market data, with no lookup or null check.
        /// </summary>
        public void QueryMaxOrderVolume(AppMarketData security)
        {
            APPToraMaxOrderFiledData orderFiled = new APPToraMaxOrderFiledData();
            orderFiled.ExchangeID = security.ExchangeChar;
            orderFiled.SecurityID = security.SecurityId;
            orderFiled.OrderPriceType = '2';
            orderFiled.TimeCondition = '3';
            orderFiled.VolumeCondition = '1';
            orderFiled.Direction = '0';
            ///限价区分价格
            orderFiled.LimitPrice = security.LastPrice;
            orderFiled.InvestorID = Global.LoginedStockInvestorID;
            orderFiled.AccountID = Global.LoginedStockUserIdAll;
            maxBuyVolume = " ";
            ShowVolume();
            QueryPrester.QueryOrderMaxVolume(orderFiled);
            isGetLastPrice = true;
        }

        /// <summary>
        /// 获取合约持仓量
        /// </summary>
        /// <param name="SecurityId"></param>
        /// <param name="ExchangeId"></param>
        /// <returns></returns>
        private int GetSecurityPostionVolume(string SecurityId, char ExchangeId)
        {
            // When several investors exist, the investor chosen in the combo replaces the
            // logged-in stock investor.
            string investorId = Global.LoginedStockInvestorID;
            if (continsMoreInverst)
            {
                investorId = cmbInvestors.Text;
            }
            string cmbShareHolderText = "";
            // With several shareholders the combo's text is used; otherwise the single shareholder
            // for this investor and exchange is looked up.
            if (continsMoreShareHolder)
            {
                cmbShareHolderText = this.cmbShareHolder.Text;
            }
            else
            {
                cmbShareHolderText = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, investorId, (ToraExchangeType)ExchangeId);
            }

            // Positions are queried by the exchange enum's description text, not by its character
            // code.
            var market = Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((ToraExchangeType)ExchangeId);
            var list = presenter.FindPositions(investorId, SecurityId, market);

            // FindAll returns an empty list rather than null when nothing matches. Only positions
            // for the chosen shareholder count, and if several match, the first one's
            // AvailablePosition is returned. No match yields 0.
            List<AppCommonPositionData> tempList = list.FindAll(x => { return x.ShareHolderID == cmbShareHolderText; });

            if (tempList != null && tempList.Count > 0)
            {
                return tempList[0].AvailablePosition;
            }
            return 0;
        }
        #endregion
        #region 界面事件

        private void S05NewCombOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Undoes what Load and construction set up: the presenter drops this view, the query
            // presenter is disposed, and ReloadInstrumentData stops receiving instrument updates,
            // so the closed form is no longer called.
            presenter.RegisterView(null);
            QueryPrester.Dispose();
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
        }

        private void S05NewCombOrderForm_Load(object sender, EventArgs e)
        {
            // Registration comes before every presenter call in this handler; FormClosing reverses
            // it with RegisterView(null).
            presenter.RegisterView(this);
            // Total volume starts at 100 and steps by 100, with a floor of 100, so
            // CalcTWAPAddMinAndMaxVol sees a positive target once this has run.
            this.spinVolume.Properties.MinValue = new decimal(100);
            this.spinVolume.Properties.MaxValue = new decimal(int.MaxValue);
            this.spinVolume.Properties.Increment = new decimal(100);
            this.spinVolume.Value = new decimal(100);


            // Each algorithm's interval spinner allows 0 upward and defaults to 30; the
            // saved-config loader reuses 30 when a stored interval type is 1.
            this.spinTPOVFreq.Properties.MinValue = new decimal(0);
            this.spinTPOVFreq.Properties.MaxValue = new decimal(int.MaxValue);
            this.spinTPOVFreq.Properties.Increment = new decimal(1);
            this.spinTPOVFreq.Value = new decimal(30);

            spinTWAPFreq.Properties.MinValue = new decimal(0);
            spinTWAPFreq.Properties.MaxValue = new decimal(int.MaxValue);
            spinTWAPFreq.Properties.Increment = new decimal(1);
            spinTWAPFreq.Value = new decimal(30);

            spinTWAPPLUSFreq.Properties.MinValue = new decimal(0);
            spinTWAPPLUSFreq.Properties.MaxValue = new decimal(int.MaxValue);
            spinTWAPPLUSFreq.Properties.Increment = new decimal(1);
            spinTWAPPLUSFreq.Value = new decimal(30);

            spinVWAPFreq.Properties.MinValue = new decimal(0);
            spinVWAPFreq.Properties.MaxValue = new decimal(int.MaxValue);
            spinVWAPFreq.Properties.Increment = new decimal(1);
            spinVWAPFreq.Value = new decimal(30);

            spinVWAPPLUSFreq.Properties.MinValue = new decimal(0);
            spinVWAPPLUSFreq.Properties.MaxValue = new decimal(int.MaxValue);
            spinVWAPPLUSFreq.Properties.Increment = new decimal(1);
            spinVWAPPLUSFreq.Value = new decimal(30);


            presenter.LoadSecurities();
            // A flag value of 0 hides the basket page.
            if (mSuanFaTypeFlag == 0)
            {
                this.basketPage.PageVisible = false;
            }
            SetGridItemVisable(false);
            InitTime();

            InitInvestors();

            // Every algorithm gets its default price-limit state first; the config loader later
            // calls SetPriceLimitType with false after applying stored limits.
            SetPriceLimitType("TWAP", true);
            SetPriceLimitType("TPOV", true);
            SetPriceLimitType("VWAP", true);
            SetPriceLimitType("TWAPAdd", true);
            // Saved parameters must load after the defaults above, or the defaults would overwrite
            // them.
            LoadS05ComborderCfg();

            // In edit mode, the existing order's parameters are loaded after direction handling,
            // and the form is resized to 700 high and moved to 150 from the top.
            DoDirectionChanged();
            if (mOperatingType == SKOperationType.EditInstance)
            {
                InitAlgorithmparameters();
                this.Height = 700;
                this.Location = new Point(this.Location.X, 150);
            }
        }

        /// <summary>
        /// Instrument-update handler, removed again in FormClosing; it reloads securities only if a
        /// presenter exists.
        /// </summary>
        public void ReloadInstrumentData()
        {
            if (presenter != null)
            {
                presenter.LoadSecurities();
            }
        }

        /// <summary>
        /// SetPriceTickValue always runs. Stored values are applied only for a new instance with a
        /// loaded Cfg. The selected page's caption chooses the branch, and in every branch except
        /// TWAPPLUS, the first Cfg.dataist entry with a matching SuanFaMing is used. A missing
        /// entry leaves the defaults untouched.
        /// </summary>
        private void LoadS05ComborderCfg()
        {
            SetPriceTickValue();
            if (this.Cfg != null && mOperatingType == SKOperationType.NewInstance)
            {
                var url = this.PPLUSStart.SelectedPage.Caption;
                if (url == "POV")
                {
                    var povOne = Cfg.dataist.Find(x => { return x.SuanFaMing == "POV"; });
                    if (povOne != null)
                    {
                        if (povOne.iDepth >= 1)
                        {
                            // The stored depth is 1-based while the combo is 0-based; depths below
                            // 1 leave the combo unchanged.
                            cmbTPOVDepth.SelectedIndex = povOne.iDepth - 1;
                        }
                        // The ratio is stored as a fraction and shown as a percent, so 0.25
                        // becomes 25. Values outside 0–1 are ignored.
                        if (povOne.dRatio >= 0 && povOne.dRatio <= 1)
                        {
                            spinTPOVRatio.Value = (decimal)(povOne.dRatio * 100);
                        }
                        spinTPOVFreq.Value = povOne.iInterTime;
                        // The stored float ratio is a multiplier around 1, shown as a percent
                        // offset: 1.02 becomes 2. Unlike the other branches, this value is not
                        // rounded.
                        spTPOVRatio.Value = (decimal)(povOne.dFloatRatio - 1) * 100;
                        //设置价格区间
                        var selectedIndex = cmbLimitPriceTypeTPOV.SelectedIndex;
                        // Limit type 'a' selects index 0 with no prices, 'b' fills the upper
                        // price, 'c' the lower price and 'd' both. Any other value leaves the
                        // combo and price boxes as they were.
                        switch (povOne.cPriceLimitType)
                        {
                            case 'a':
                                {
                                    cmbLimitPriceTypeTPOV.SelectedIndex = 0;
                                    break;
                                }
                            case 'b':
                                {
                                    cmbLimitPriceTypeTPOV.SelectedIndex = 1;
                                    txtTPOVUPPrice.Text = povOne.dPriceUpperLimit.ToString();
                                    break;
                                }
                            case 'c':
                                {
                                    cmbLimitPriceTypeTPOV.SelectedIndex = 2;
                                    txtTPOVDOWNPrice.Text = povOne.dPriceLowerLimit.ToString();
                                    break;
                                }
                            case 'd':
                                {
                                    cmbLimitPriceTypeTPOV.SelectedIndex = 3;
                                    txtTPOVUPPrice.Text = povOne.dPriceUpperLimit.ToString();
                                    txtTPOVDOWNPrice.Text = povOne.dPriceLowerLimit.ToString();
                                    break;
                                }
                        }
                        SetPriceLimitType("POV", false);
                    }
                }
                else if (url == "TWAP")
                {

                    var twapOne = Cfg.dataist.Find(x => { return x.SuanFaMing == "TWAP"; });
                    if (twapOne != null)
                    {
                        // An unparsable stored time makes DateTime.Parse throw a FormatException
                        // out of this method.
                        timeTWAPStart.EditValue = DateTime.Parse(twapOne.szStartTime);
                        timeTWAPEnd.EditValue = DateTime.Parse(twapOne.szEndTime);
                        spinTWAPFreq.Value = twapOne.iInterTime;
                        // An interval type of 1 replaces the stored interval with the default 30.
                        if (twapOne.iInterTimeType == 1) spinTWAPFreq.Value = 30;
                        //设置价格区间
                        switch (twapOne.cPriceLimitType)
                        {
                            case 'a':
                                {
                                    cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                                    break;
                                }
                            case 'b':
                                {
                                    cmbLimitPriceTypeTWAP.SelectedIndex = 1;
                                    txtTWAPUPPrice.Text = twapOne.dPriceUpperLimit.ToString();
                                    break;
                                }
                            case 'c':
                                {
                                    cmbLimitPriceTypeTWAP.SelectedIndex = 2;
                                    txtTWAPDOWNPrice.Text = twapOne.dPriceLowerLimit.ToString();
                                    break;
                                }
                            case 'd':
                                {
                                    cmbLimitPriceTypeTWAP.SelectedIndex = 3;
                                    txtTWAPUPPrice.Text = twapOne.dPriceUpperLimit.ToString();
                                    txtTWAPDOWNPrice.Text = twapOne.dPriceLowerLimit.ToString();
                                    break;
                                }
                        }
                        SetPriceLimitType("TWAP", false);
                        // Priority 'a' and 'b' select volume-type index 0 and 1; other values
                        // leave the combo unchanged.
                        switch (twapOne.Priority)
                        {
                            case 'a':
                                {
                                    cbVolumeType.SelectedIndex = 0;
                                    break;
                                }
                            case 'b':
                                {
                                    cbVolumeType.SelectedIndex = 1;
                                    break;
                                }
                        }

                        // The combo index is the position of the stored price type within
                        // suanfaPriceType, found by DescriptionHelper.FindIndex.
                        cbTwapPriceType.SelectedIndex = Jallazo.Common.Utility.DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)twapOne.PriceType);

                        switch (twapOne.Priority)
                        {
                            case 'a':
                                {
                                    cbVolumeType.SelectedIndex = 0;
                                    break;
                                }
                            case 'b':
                                {
                                    cbVolumeType.SelectedIndex = 1;
                                    break;
                                }
                        }

                        // A float ratio other than exactly 1 selects percent mode, showing
                        // ratio*100-100 rounded to two places (1.005 becomes 0.5). Otherwise a
                        // nonzero tick count selects tick mode. A ratio of 1 with a tick count of
                        // 0 leaves both controls as they were.
                        if (twapOne.dFloatRatio != 1)
                        {
                            cmbTwapRadioType.SelectedIndex = 0;
                            double number = Math.Round(twapOne.dFloatRatio * 100 - 100, 2);
                            spTWAPRatio.Value = (decimal)number;
                        }
                        else if (twapOne.iPriceTick != 0)
                        {
                            cmbTwapRadioType.SelectedIndex = 1;
                            spTWAPRatio.Value = twapOne.iPriceTick;
                        }

                        // An error count of -1 selects index 0 and shows 0; any other count
                        // selects index 1 and shows that count.
                        if (twapOne.iErrorNumber == -1)
                        {
                            cmbTwapTryErroType.SelectedIndex = 0;
                            spTWAPErroNum.Value = 0;
                        }
                        else
                        {
                            cmbTwapTryErroType.SelectedIndex = 1;
                            spTWAPErroNum.Value = (decimal)twapOne.iErrorNumber;
                        }

                    }
                }
                else if (url == "TWAP+")
                {
                    var twap = Cfg.dataist.Find(x => { return x.SuanFaMing == "TWAP+"; });
                    if (twap != null)
                    {
                        // Mirrors the TWAP branch on the TWAP+ controls, with no error-count
                        // handling.
                        timeTWAPAddStart.EditValue = DateTime.Parse(twap.szStartTime);
                        timeTWAPAddEnd.EditValue = DateTime.Parse(twap.szEndTime);
                        spinTWAPAddFreq.Value = twap.iInterTime;
                        if (twap.iInterTimeType == 1) spinTWAPAddFreq.Value = 30;
                        //设置价格区间
                        switch (twap.cPriceLimitType)
                        {
                            case 'a':
                                {
                                    cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                                    break;
                                }
                            case 'b':
                                {
                                    cmbLimitPriceTypeTWAPAdd.SelectedIndex = 1;
                                    txtTWAPAddUPPrice.Text = twap.dPriceUpperLimit.ToString();
                                    break;
                                }
                            case 'c':
                                {
                                    cmbLimitPriceTypeTWAPAdd.SelectedIndex = 2;
                                    txtTWAPAddDOWNPrice.Text = twap.dPriceLowerLimit.ToString();
                                    break;
                                }
                            case 'd':
                                {
                                    cmbLimitPriceTypeTWAPAdd.SelectedIndex = 3;
                                    txtTWAPAddUPPrice.Text = twap.dPriceUpperLimit.ToString();
                                    txtTWAPAddDOWNPrice.Text = twap.dPriceLowerLimit.ToString();
                                    break;
                                }
                        }
                        SetPriceLimitType("TWAPAdd", false);
                        switch (twap.Priority)
                        {
                            case 'a':
                                {
                                    cbTwapAddVolumeType.SelectedIndex = 0;
                                    break;
                                }
                            case 'b':
                                {
                                    cbTwapAddVolumeType.SelectedIndex = 1;
                                    break;
                                }
                        }

                        cbTwapAddPriceType.SelectedIndex = Jallazo.Common.Utility.DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)twap.PriceType);

                        switch (twap.Priority)
                        {
                            case 'a':
                                {
                                    cbTwapAddVolumeType.SelectedIndex = 0;
                                    break;
                                }
                            case 'b':
                                {
                                    cbTwapAddVolumeType.SelectedIndex = 1;
                                    break;
                                }
                        }

                        if (twap.dFloatRatio != 1)
                        {
                            cmbTwapAddRadioType.SelectedIndex = 0;
                            double number = Math.Round(twap.dFloatRatio * 100 - 100, 2);
                            spTWAPAddRatio.Value = (decimal)number;
                        }
                        else if (twap.iPriceTick != 0)
                        {
                            cmbTwapAddRadioType.SelectedIndex = 1;
                            spTWAPAddRatio.Value = twap.iPriceTick;
                        }
                        // A final-order code of 'b' selects index 0, and every other code selects
                        // index 1.
                        if (twap.cFinalOrder == 'b')
                            cbeTwapAddLeftVolTradeType.SelectedIndex = 0;
                        else
                            cbeTwapAddLeftVolTradeType.SelectedIndex = 1;
                    }
                }
                else if (url == "VWAP")
                {

                    var vwapOne = Cfg.dataist.Find(x => { return x.SuanFaMing == "VWAP"; });
                    // This return ends the whole method, which has nothing left to do after this
                    // branch.
                    if (vwapOne == null) return;
                    timeVWAPStart.EditValue = DateTime.Parse(vwapOne.szStartTime);
                    timeVWAPEnd.EditValue = DateTime.Parse(vwapOne.szEndTime);
                    spinVWAPFreq.Value = vwapOne.iInterTime;
                    // The date edits receive the stored date strings directly, without parsing.
                    dateVWAPStart.EditValue = vwapOne.szStartDateTemp;
                    dateVWAPEnd.EditValue = vwapOne.szEndDateTmep;
                    if (vwapOne.iInterTimeType == 1) spinVWAPFreq.Value = 30;
                    //设置价格区间
                    switch (vwapOne.cPriceLimitType)
                    {
                        case 'a':
                            {
                                cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                                break;
                            }
                        case 'b':
                            {
                                cmbLimitPriceTypeVWAP.SelectedIndex = 1;
                                txtVWAPUPPrice.Text = vwapOne.dPriceUpperLimit.ToString();
                                break;
                            }
                        case 'c':
                            {
                                cmbLimitPriceTypeVWAP.SelectedIndex = 2;
                                txtVWAPDOWNPrice.Text = vwapOne.dPriceLowerLimit.ToString();
                                break;
                            }
                        case 'd':
                            {
                                cmbLimitPriceTypeVWAP.SelectedIndex = 3;
                                txtVWAPUPPrice.Text = vwapOne.dPriceUpperLimit.ToString();
                                txtVWAPDOWNPrice.Text = vwapOne.dPriceLowerLimit.ToString();
                                break;
                            }
                    }
                    SetPriceLimitType("VWAP", false);
                    switch (vwapOne.Priority)
                    {
                        case 'a':
                            {
                                cbVWAPVolumeType.SelectedIndex = 0;
                                break;
                            }
                        case 'b':
                            {
                                cbVWAPVolumeType.SelectedIndex = 1;
                                break;
                            }
                    }

                    cbVWAPPriceType.SelectedIndex = Jallazo.Common.Utility.DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)vwapOne.PriceType);

                    switch (vwapOne.Priority)
                    {
                        case 'a':
                            {
                                cbVWAPVolumeType.SelectedIndex = 0;
                                break;
                            }
                        case 'b':
                            {
                                cbVWAPVolumeType.SelectedIndex = 1;
                                break;
                            }
                    }

                    if (vwapOne.dFloatRatio != 1)
                    {
                        cmbVwapRadioType.SelectedIndex = 0;
                        double number = Math.Round(vwapOne.dFloatRatio * 100 - 100, 2);
                        spVWAPRatio.Value = (decimal)number;
                    }
                    else if (vwapOne.iPriceTick != 0)
                    {
                        cmbVwapRadioType.SelectedIndex = 1;
                        spVWAPRatio.Value = vwapOne.iPriceTick;
                    }

                    if (vwapOne.iErrorNumber == -1)
                    {
                        cmbVwapTryErroType.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbVwapTryErroType.SelectedIndex = 1;
                    }
                    // Unlike TWAP, the spinner receives the stored count even when it is -1.
                    spVWAPErroNum.Value = (decimal)vwapOne.iErrorNumber;
                }
                else if (url == "TWAPPLUS")
                {
                    // This branch reads times and interval from mEditingOrder instead of Cfg, and
                    // sets the flag to 3 before hiding tab pages.
                    mSuanFaTypeFlag = 3;
                    HideTabPanelPage();

                    timeTWAPPLUSStart.EditValue = DateTime.Parse(this.mEditingOrder.szStartTime);
                    timeTWAPPLUSEnd.EditValue = DateTime.Parse(this.mEditingOrder.szEndTime);
                    spinTWAPPLUSFreq.Value = this.mEditingOrder.iInterTime;
                }
                else if (url == "Iceberg")
                {
                    var iceberg = Cfg.dataist.Find(x => { return x.SuanFaMing == "Iceberg"; });
                    if (iceberg == null) return;
                    timeICEStart.EditValue = DateTime.Parse(iceberg.szStartTime);
                    timeICEEnd.EditValue = DateTime.Parse(iceberg.szEndTime);

                    // Price types '1', '6' and 'b' map to combo indexes 0, 1 and 2; other values
                    // leave the combo unchanged.
                    switch (iceberg.PriceType)
                    {
                        case '1':
                            {
                                cbICEPriceType.SelectedIndex = 0;
                                break;
                            }
                        case '6':
                            {
                                cbICEPriceType.SelectedIndex = 1;
                                break;
                            }
                        case 'b':
                            {
                                cbICEPriceType.SelectedIndex = 2;
                                break;
                            }
                    }
                    // Send types 1 and 2 map to indexes 0 and 1; other values change nothing.
                    switch (iceberg.SendType)
                    {
                        case 1:
                            {
                                cbICEVolumeType.SelectedIndex = 0;
                                break;
                            }
                        case 2:
                            {
                                cbICEVolumeType.SelectedIndex = 1;
                                break;
                            }
                        default: break;
                    }
                    // Equal min and max volumes mean a fixed volume (index 0), and only the min
                    // spinner is filled. The selection handler is then called directly with null
                    // arguments, so it must tolerate a null sender and event args.
                    if (iceberg.iMaxVolume == iceberg.iMinVolume)
                    {
                        this.rg_VolumeType.SelectedIndex = 0;
                        spinICEMinVolume.Value = iceberg.iMinVolume;
                        rg_VolumeType_SelectedIndexChanged(null, null);
                    }
                    else
                    {
                        this.rg_VolumeType.SelectedIndex = 1;
                        spinICEMinVolume.Value = iceberg.iMinVolume;
                        spinICEMaxVolume.Value = iceberg.iMaxVolume;
                    }

                    if (iceberg.dFloatRatio != 1)
                    {
                        cmbIceRadioType.SelectedIndex = 0;
                        double number = Math.Round(iceberg.dFloatRatio * 100 - 100, 2);
                        spinICEPriceTick.Value = (decimal)number;
                    }
                    else if (iceberg.iPriceTick != 0)
                    {
                        cmbIceRadioType.SelectedIndex = 1;
                        spinICEPriceTick.Value = iceberg.iPriceTick;
                    }

                    // A nonzero interval selects index 0 with the spinner enabled. An interval of
                    // 0 selects index 1 and disables the spinner, which still receives 0.
                    if (iceberg.iInterTime != 0)
                    {
                        this.rg_InterTimeType.SelectedIndex = 0;
                        this.spinICEFreq.Enabled = iceberg.iInterTime != 0;
                        spinICEFreq.Value = iceberg.iInterTime;
                    }
                    else
                    {
                        this.rg_InterTimeType.SelectedIndex = 1;
                        this.spinICEFreq.Enabled = iceberg.iInterTime != 0;
                        spinICEFreq.Value = iceberg.iInterTime;
                    }
                }
            }
        }

        private void InitInvestors()
        {
            // continsMoreShareHolder is set before InitShareHolderByInvertId runs, because that
            // method returns early when it is false.
            List<string> list = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock);
            // With more than one investor, the combo is filled and preselected. The current
            // investor is chosen when the current asset type is stock, otherwise the logged-in
            // stock investor. A single investor, or none, hides the investor item and uses the
            // logged-in stock investor.
            if (list != null && list.Count > 1)
            {
                cmbInvestors.Properties.BeginUpdate();
                cmbInvestors.Properties.Items.Clear();
                cmbInvestors.Properties.Items.AddRange(list);
                cmbInvestors.Properties.EndUpdate();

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
                continsMoreInverst = false;
                layoutControlItem41.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                InitShareHolderByInvertId(Global.LoginedStockInvestorID);
            }


            // A single shareholder hides the shareholder item; GetSecurityPostionVolume then looks
            // the shareholder up instead of reading the combo.
            if (!continsMoreShareHolder)
            {
                layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        // 初始化股东代码
        private void InitShareHolderByInvertId(string inverId)
        {
            // Does nothing when only one shareholder exists. Otherwise it refills the combo with
            // all of the investor's shareholders and selects the first one.
            if (!continsMoreShareHolder)
                return;

            var shareHolderIDs = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);

            cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(shareHolderIDs);
            cmbShareHolder.Properties.EndUpdate();
            cmbShareHolder.SelectedIndex = 0;
        }

        /// <summary>
        /// 切换市场时，变更股东代码
        /// </summary>
        /// <param name="inverId"></param>
        /// <param name="exchangeType"></param>
        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            // Exchange type EX_T uses the investor's full shareholder list. Any other exchange
            // uses only the shareholders for that exchange's character code, again selecting the
            // first.
            if (!continsMoreShareHolder)
                return;

            if (exchangeType == ToraExchangeType.EX_T)// 统一（深，沪）
            {
                InitShareHolderByInvertId(inverId);
            }
            else
            {
                List<string> shareHolderIDs = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, inverId, (char)exchangeType);

                cmbShareHolder.Properties.BeginUpdate();
                cmbShareHolder.Properties.Items.Clear();
                cmbShareHolder.Properties.Items.AddRange(shareHolderIDs);
                cmbShareHolder.Properties.EndUpdate();

                cmbShareHolder.SelectedIndex = 0;
            }
        }
        #endregion
    }
}
