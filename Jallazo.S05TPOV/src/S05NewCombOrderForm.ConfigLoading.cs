/*
 * Sets up the combined algorithmic order entry form, restores saved per-algorithm settings when an
 * existing combined order is edited, and computes the TWAP+ per-slice volume bounds. It also
 * requests the maximum tradable volume for a security and fills the investor and shareholder
 * selectors. On load, the form sets spinner ranges and defaults, loads securities, initializes
 * times, investors and price-limit controls, then restores saved settings before
 * direction-dependent setup runs. InitInvestors sets the continsMoreInverst and
 * continsMoreShareHolder flags, which GetSecurityPostionVolume and the shareholder fillers read
 * later, so it must run before either. On closing, the form detaches from the presenter, disposes
 * the query presenter and unsubscribes from instrument updates.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    /// <summary>
    /// 组合算法交易订单录入画面
    /// </summary>
    public partial class S05NewCombOrderForm
    {
        /// <summary>
        /// 计算TWAP+算法的最小和最大委托量
        /// </summary>
        public void CalcTWAPAddMinAndMaxVol()
        {
            //判断是否为TWAP+算法
            if (mTargetSecurity != null && PPLUSStart.SelectedPageIndex == 7)
            {
                //全集设置的最大最下成交值
                int TWAPAddminVol = PresenterHelper.CalcMinOrderVolumeForMinTrade(mTargetSecurity);

                // The number of slices left comes from the TWAP+ start and end times and the
                // interval spinner, so changing any of these can change both bounds.
                int roundCount = PresenterHelper.CalculateLeftRounds(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, (int)spinTWAPAddFreq.Value);
                int totalcount = (int)spinVolume.Value; //总委托量

                // This is the fallback maximum, twice the base minimum, used as is when the total
                // volume or the round count is zero.
                int TWAPAddmaxVol = 2 * TWAPAddminVol;

                if (totalcount > 0 && roundCount > 0)
                {
                    // totalcount / roundCount is integer division done before the 1.5 factor, and
                    // the result is floored to a whole buy unit. Example: 10000 shares over 20
                    // rounds with a unit of 100 gives 500 * 1.5 = 750, then 7.5 truncated to 7, so
                    // 700. Over 19 rounds, 10000 / 19 gives 526, times 1.5 is 789, which floors to
                    // 700.
                    int TWAPAddJiSuanMaxVol = (int)((totalcount / (roundCount)*1.5) / mTargetSecurity.OrderBuyUnit) * mTargetSecurity.OrderBuyUnit;

                    // The computed maximum never falls below the exchange's minimum buy volume,
                    // even for small orders spread over many rounds.
                    if (TWAPAddJiSuanMaxVol < mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        TWAPAddJiSuanMaxVol = mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                    // The maximum is the larger of the computed value and twice the base minimum.
                    TWAPAddmaxVol = Math.Max(TWAPAddmaxVol, TWAPAddJiSuanMaxVol);
                    // The minimum becomes half the maximum, floored to a buy unit, but is never
                    // less than the base minimum. Example: a maximum of 700 gives 350, which
                    // floors to 300, so a base minimum of 200 is raised to 300.
                    TWAPAddminVol = Math.Max((int)((TWAPAddmaxVol * 0.5) / mTargetSecurity.OrderBuyUnit) * mTargetSecurity.OrderBuyUnit, TWAPAddminVol); ;

                    if (TWAPAddminVol < mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        TWAPAddminVol = mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                }

                TWAPAddminVol = Math.Max(TWAPAddminVol, TWAPAddminVol);
                // Both bounds are capped at the total volume, so for a small order they can both
                // end up equal to the total.
                if (TWAPAddminVol > totalcount)
                {
                    TWAPAddminVol = totalcount;
                }

                if (TWAPAddmaxVol > totalcount)
                {
                    TWAPAddmaxVol = totalcount;
                }


                // The results are written to the text boxes as plain integers; nothing else is
                // returned or stored.
                teTwapAddMinVol.Text = TWAPAddminVol.ToString();
                teTwapAddMaxVol.Text = TWAPAddmaxVol.ToString();
            }
        }

        /// <summary>
        /// Changing the total volume re-runs the automatic TWAP+ bound calculation and then
        /// refreshes the default button, because both depend on the volume.
        /// </summary>
        private void SpinVolume_ValueChanged(object sender, EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
            UpdateDefaultBtn();
        }

        private void ShowVolume()
        {
            // BeginInvoke needs a window handle, so calls made before the handle exists leave the
            // labels unchanged until a later call. The delegate runs later on the UI thread and
            // reads maxBuyVolume and maxSellVolume at that time, not at call time.
            if (IsHandleCreated)
            {
                BeginInvoke(new EventHandler((object e, EventArgs w) =>
                {
                    lbl_MaxOrder.Text = "最大可买:" + this.maxBuyVolume;
                    lblKePing.Text = "最大可卖:" + this.maxSellVolume;
                }));
            }
        }

        public void QueryMaxOrderVolume(AppInstrumentData security)
        {
            // For ETFs the market data is looked up by SecurityName instead of SecurityId. Without
            // market data no request is sent and the labels are left as they were.
            AppMarketData targetMarketData = QueryPrester.GetMarketDataByInst(security.IsEtf() ? security.SecurityName : security.SecurityId, security.ExchangeId);

            if (targetMarketData != null)
            {

                // The braces after the constructor form an ordinary statement block, not an object
                // initializer; the fields are simply assigned one by one.
                var OrderMaxFieldData = new APPToraMaxOrderFiledData();
                {
                    OrderMaxFieldData.ExchangeID = security.exchangeId; //交易所代码
                    OrderMaxFieldData.SecurityID = security.SecurityId; //证券代码
                    // These request codes are fixed literals; only the exchange, security, last
                    // price and the logged-in investor and account vary between calls.
                    OrderMaxFieldData.OrderPriceType = '2'; //委托价格类型
                    OrderMaxFieldData.TimeCondition = '3';  //时间条件
                    OrderMaxFieldData.VolumeCondition = '1';  //成交量条件
                    OrderMaxFieldData.Direction = '0'; //委托方向  
                    // The request is priced at the latest traded price, so the maximum returned
                    // reflects that price.
                    OrderMaxFieldData.LimitPrice = targetMarketData.LastPrice; //委托价格
                    OrderMaxFieldData.InvestorID = Global.LoginedStockInvestorID; //投资者账号
                    OrderMaxFieldData.AccountID = Global.LoginedStockUserIdAll; //账户代码
                }

                 // Only the buy figure is blanked while the reply is pending; the sell figure
                 // keeps its previous value.
                 maxBuyVolume = " ";
                ShowVolume();

                //请求最大可交易量
                QueryPrester.QueryOrderMaxVolume(OrderMaxFieldData, "");
                // The flag is set after the request has been sent.
                this.isGetLastPrice = true;

            }
        }

        /// <summary>
        /// This overload takes market data directly, so it needs no lookup and always sends the
        /// request; the exchange comes from ExchangeChar.
        /// </summary>
        public void QueryMaxOrderVolume(AppMarketData security)
        {

            var OrderMaxFieldData = new APPToraMaxOrderFiledData();
            {
                OrderMaxFieldData.ExchangeID = security.ExchangeChar;          //交易所代码
                OrderMaxFieldData.SecurityID = security.SecurityId;           //证券代码
                OrderMaxFieldData.OrderPriceType = '2';   //委托价格类型
                OrderMaxFieldData.TimeCondition = '3'; //时间条件
                OrderMaxFieldData.VolumeCondition = '1'; //成交量条件
                OrderMaxFieldData.Direction = '0';          //委托方向  
                OrderMaxFieldData.LimitPrice = security.LastPrice;     //委托价格
                OrderMaxFieldData.InvestorID = Global.LoginedStockInvestorID;      //投资者账号
                OrderMaxFieldData.AccountID = Global.LoginedStockUserIdAll;        //账户代码
            }
            maxBuyVolume = " ";
            ShowVolume();

            //请求最大可交易量
            QueryPrester.QueryOrderMaxVolume(OrderMaxFieldData, "");
            this.isGetLastPrice = true;

        }


        /// <summary>
        /// Returns the available position for one security under the selected investor and
        /// shareholder, or 0 when none matches.
        /// </summary>
        private int GetSecurityPostionVolume(string SecurityId, char ExchangeId)
        {
            string Investorid = Global.LoginedStockInvestorID;
            // With several investors the investor typed or selected in the combo is used;
            // otherwise the logged-in stock investor is used.
            if (continsMoreInverst)
            {
                Investorid = cmbInvestors.Text;
            }
            string shareHolder = "";
            // The shareholder comes from the combo only when several shareholders exist; otherwise
            // it is looked up for the investor on the given exchange.
            if (continsMoreShareHolder)
            {
                shareHolder = cmbShareHolder.Text;
            }
            else
            {
                shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Asset_Stock, Investorid, (ToraExchangeType)ExchangeId);
            }
            // Positions are matched by the exchange's enum description text, not by its character
            // code.
            string desc = DescriptionHelper.GetEnumFieldDescription(((ToraExchangeType)ExchangeId));
            List<AppCommonPositionData> pdatalist = presenter.FindPositions(Investorid, SecurityId, desc)
                .FindAll(x => x.ShareHolderID == shareHolder);
            if (pdatalist != null && pdatalist.Count > 0)
            {
                // If several positions match, only the first one's AvailablePosition is returned.
                return pdatalist[0].AvailablePosition;
            }
            return 0;
        }

        private void S05NewCombOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Registering null detaches this form from the presenter, and the query presenter is
            // disposed with the form.
            this.presenter.RegisterView((IS05EditView<S05Presenter>)null);
            QueryPrester.Dispose();

            // Unsubscribing stops the singleton instrument presenter from calling
            // ReloadInstrumentData on a closed form.
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
        }

        private void S05NewCombOrderForm_Load(object sender, EventArgs e)
        {
            // 注册view
            this.presenter.RegisterView(this);
            //最小委托量为100,最大值约为21亿--委托量，如果整数溢出成为负数，会导致页面无法显示
            this.spinVolume.Properties.MinValue = 100;
            // The maximum matches int.MaxValue, so casting the spinner value to int in
            // CalcTWAPAddMinAndMaxVol cannot overflow.
            this.spinVolume.Properties.MaxValue = int.MaxValue;
            this.spinVolume.Properties.Increment = 100;   //点击SpinEdit的向上或向下按钮，加或减步幅
            // The starting value is set after the range, so 100 falls within the minimum just set.
            this.spinVolume.Value = 100;


            // TPOV
            this.spinTPOVFreq.Properties.MinValue = 0;
            this.spinTPOVFreq.Properties.MaxValue = int.MaxValue;
            this.spinTPOVFreq.Properties.Increment = 1;
            // Each algorithm's interval spinner accepts 0 and up in steps of 1, with 30 as the
            // default until saved settings override it.
            this.spinTPOVFreq.Value = 30;


            // TWAP
            this.spinTWAPFreq.Properties.MinValue = 0;
            this.spinTWAPFreq.Properties.MaxValue = int.MaxValue;
            this.spinTWAPFreq.Properties.Increment = 1;
            this.spinTWAPFreq.Value = 30;
            //TTWAP+
            this.spinTWAPPLUSFreq.Properties.MinValue = 0;
            this.spinTWAPPLUSFreq.Properties.MaxValue = int.MaxValue;
            this.spinTWAPPLUSFreq.Properties.Increment = 1;
            this.spinTWAPPLUSFreq.Value = 30;
            //VWAP
            this.spinVWAPFreq.Properties.MinValue = 0;
            this.spinVWAPFreq.Properties.MaxValue = int.MaxValue;
            this.spinVWAPFreq.Properties.Increment = 1;
            this.spinVWAPFreq.Value = 30;
            //VWAP+
            this.spinVWAPPLUSFreq.Properties.MinValue = 0;
            this.spinVWAPPLUSFreq.Properties.MaxValue = int.MaxValue;
            this.spinVWAPPLUSFreq.Properties.Increment = 1;
            this.spinVWAPPLUSFreq.Value = 30;

            //默认加载证券
            presenter.LoadSecurities();
            // When the algorithm type flag is 0, the basket page is hidden.
            if (mSuanFaTypeFlag == 0)
            {
                this.basketPage.PageVisible = false;
            }

            SetGridItemVisable(false);

            // The order matters here. InitInvestors sets the shareholder flags before any position
            // lookup. The price-limit controls are reset to their defaults before
            // LoadS05ComborderCfg applies saved values and reapplies them with false. Direction
            // handling runs last, on the restored state.
            InitTime();
            InitInvestors();
            SetPriceLimitType("TWAP", true);
            SetPriceLimitType("TPOV", true);
            SetPriceLimitType("VWAP", true);
            SetPriceLimitType("TWAPAdd", true);
            LoadS05ComborderCfg();
            DoDirectionChanged();

            // In algorithm MDI mode the form also loads its algorithm parameters and is resized to
            // 700 pixels high and moved to y = 150, keeping its x position.
            if (mOperatingType==SKOperationType.MDI_ALGORITHM)
            {
                InitAlgorithmparameters();

                this.Height = 700;
                this.Location = new Point(this.Location.X, 150);
            }
            
        }

        /// <summary>
        /// Reloads the security list when instrument data changes; nothing happens if no presenter
        /// is set.
        /// </summary>
        public void ReloadInstrumentData()
        {
            if (presenter != null)
            {
                presenter.LoadSecurities();
            }

        }

        //加载配置文来
        private void LoadS05ComborderCfg()
        {
            // The price tick value is set every time, even when no saved settings are restored.
            SetPriceTickValue();
            // Saved settings are restored only when editing a combined order with a config
            // present. Only the algorithm whose page is selected, matched by its page caption, is
            // restored.
            if (Cfg != null && mOperatingType == SKOperationType.AllocateCombOrder_Edit)
            {
                string suanfa = this.PPLUSStart.SelectedPage.Caption;
                if (suanfa == "POV")
                {
                    // The first config entry with this algorithm name is used. If none exists, the
                    // page keeps its defaults.
                    S05CombOrderData TPOVCfg = Cfg.dataist.Find(x => x.SuanFaMing == "POV");
                    if (TPOVCfg != null)
                    {
                        //深度
                        if (TPOVCfg.iDepth >= 1)
                        {
                            // Depth is stored 1-based and the combo is 0-based, so a depth of 3
                            // selects index 2. A depth below 1 leaves the combo unchanged.
                            int cur = TPOVCfg.iDepth - 1;
                            cmbTPOVDepth.SelectedIndex = cur;
                        }
                        //比率
                        if (TPOVCfg.dRatio >= 0 && TPOVCfg.dRatio <= 1)
                        {
                            // The ratio is stored as a fraction and shown as a percentage, so 0.25
                            // becomes 25. Values outside 0 to 1 are ignored.
                            spinTPOVRatio.Value = (decimal)(TPOVCfg.dRatio * 100);
                        }
                        //调用时间
                        spinTPOVFreq.Value = TPOVCfg.iInterTime;

                        //比率浮动率
                        spTPOVRatio.Value = ((decimal)(TPOVCfg.dFloatRatio - 1)) * 100;
                        // The four limit types map to combo indices 0 to 3, and only the bounds
                        // that type uses are copied into the text boxes. Any other code leaves the
                        // combo unchanged.
                        switch (TPOVCfg.cPriceLimitType)
                        {
                            case (char)CSELimitPriceType.CSE_Nolimit://不设上下限
                                cmbLimitPriceTypeTPOV.SelectedIndex = 0;
                                break;
                            case (char)CSELimitPriceType.CSE_LimitPria://设上限
                                cmbLimitPriceTypeTPOV.SelectedIndex = 1;
                                //上限
                                txtTPOVUPPrice.Text = TPOVCfg.dPriceUpperLimit.ToString();
                                break;
                            case (char)CSELimitPriceType.CSE_LimitPric://设下限
                                cmbLimitPriceTypeTPOV.SelectedIndex = 2;
                                //下限
                                txtTPOVDOWNPrice.Text = TPOVCfg.dPriceLowerLimit.ToString();
                                break;
                            case (char)CSELimitPriceType.CSE_LimitPri://上下限
                                cmbLimitPriceTypeTPOV.SelectedIndex = 3;
                                //上限
                                txtTPOVUPPrice.Text = TPOVCfg.dPriceUpperLimit.ToString();
                                //下限
                                txtTPOVDOWNPrice.Text = TPOVCfg.dPriceLowerLimit.ToString();
                                break;
                            default:
                                break;
                        }

                        // Passing false reapplies the price-limit control state for the restored
                        // selection, after the constructor-time call made with true.
                        SetPriceLimitType("POV", false);
                    }
                }
                else if (suanfa == "TWAP")
                {
                    S05CombOrderData TPOVCfg = Cfg.dataist.Find(x => x.SuanFaMing == "TWAP");

                    if (TPOVCfg != null)
                    {
                        // DateTime.Parse throws a FormatException if the saved time string cannot
                        // be parsed, which aborts the rest of the restore.
                        timeTWAPStart.EditValue = DateTime.Parse(TPOVCfg.szStartTime);
                        timeTWAPEnd.EditValue = DateTime.Parse(TPOVCfg.szEndTime);
                        spinTWAPFreq.Value = TPOVCfg.iInterTime;
                        //选中秒
                        if (TPOVCfg.iInterTimeType == 1)
                        {
                            // When iInterTimeType is 1, the saved interval is replaced by 30.
                            spinTWAPFreq.Value = 30;
                        }
                        switch (TPOVCfg.cPriceLimitType)
                        {
                            case (char)CSELimitPriceType.CSE_Nolimit://不设上下限
                                cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                                break;
                            case (char)CSELimitPriceType.CSE_LimitPria://设上限
                                cmbLimitPriceTypeTWAP.SelectedIndex = 1;
                                //上限
                                txtTWAPUPPrice.Text = TPOVCfg.dPriceUpperLimit.ToString();
                                break;
                            case (char)CSELimitPriceType.CSE_LimitPric://设下限
                                cmbLimitPriceTypeTWAP.SelectedIndex = 2;
                                //下限
                                txtTWAPDOWNPrice.Text = TPOVCfg.dPriceLowerLimit.ToString();
                                break;
                            case (char)CSELimitPriceType.CSE_LimitPri://上下限
                                cmbLimitPriceTypeTWAP.SelectedIndex = 3;
                                //上限
                                txtTWAPUPPrice.Text = TPOVCfg.dPriceUpperLimit.ToString();
                                //下限
                                txtTWAPDOWNPrice.Text = TPOVCfg.dPriceLowerLimit.ToString();
                                break;
                            default:
                                break;
                        }

                        SetPriceLimitType("TWAP", false);

                        switch (TPOVCfg.Priority)
                        {
                            case (char)S05UA.SliceCount:
                                cbVolumeType.SelectedIndex = 0;
                                break;
                            case (char)S05UA.SliceAmount:
                                cbVolumeType.SelectedIndex = 1;
                                break;
                        }
                        // TWAP价格类型

                        cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)TPOVCfg.PriceType);

                        switch (TPOVCfg.Priority)
                        {
                            case (char)S05UA.SliceCount:
                                cbVolumeType.SelectedIndex = 0;
                                break;
                            case (char)S05UA.SliceAmount:
                                cbVolumeType.SelectedIndex = 1;
                                break;
                        }
                        // A multiplier other than 1 selects percentage mode; for example, 1.015
                        // shows as 1.5 after rounding to two places. Otherwise a nonzero tick
                        // count selects tick mode. If neither is set, the combo and spinner keep
                        // their values.
                        if (TPOVCfg.dFloatRatio != 1)
                        {
                            cmbTwapRadioType.SelectedIndex = 0;
                            double PriceFloatRatio = Math.Round(TPOVCfg.dFloatRatio * 100 - 100, 2);
                            var PriceFloatRatioValue = (decimal)PriceFloatRatio;
                            spTWAPRatio.Value = PriceFloatRatioValue;
                        }
                        else if (TPOVCfg.iPriceTick != 0)
                        {
                            cmbTwapRadioType.SelectedIndex = 1;
                            var PriceTickValue = (decimal)(TPOVCfg.iPriceTick);
                            spTWAPRatio.Value = PriceTickValue;
                        }
                        //试错次数
                        if (TPOVCfg.iErrorNumber == -1)
                        {
                            cmbTwapTryErroType.SelectedIndex = 0;
                            spTWAPErroNum.Value = 0;

                        }
                        else
                        {
                            cmbTwapTryErroType.SelectedIndex = 1;
                            spTWAPErroNum.Value = TPOVCfg.iErrorNumber;
                        }

                    }
                }
                else if ("TWAP+" == suanfa)
                {
                    S05CombOrderData TPOVCfg = Cfg.dataist.Find(x => x.SuanFaMing == "TWAP+");
                    if (TPOVCfg != null)
                    {
                        // TWAP+ restores the same way as TWAP but into its own controls, and it
                        // also restores how the leftover volume is handled.
                        timeTWAPAddStart.EditValue = DateTime.Parse(TPOVCfg.szStartTime);
                        timeTWAPAddEnd.EditValue = DateTime.Parse(TPOVCfg.szEndTime);
                        spinTWAPAddFreq.Value = TPOVCfg.iInterTime;
                        //选中秒
                        if (TPOVCfg.iInterTimeType == 1)
                        {
                            spinTWAPAddFreq.Value = 30;
                        }
                        switch (TPOVCfg.cPriceLimitType)
                        {
                            case (char)CSELimitPriceType.CSE_Nolimit://不设上下限
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                                break;
                            case (char)CSELimitPriceType.CSE_LimitPria://设上限
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 1;
                                //上限
                                txtTWAPAddUPPrice.Text = TPOVCfg.dPriceUpperLimit.ToString();
                                break;
                            case (char)CSELimitPriceType.CSE_LimitPric://设下限
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 2;
                                //下限
                                txtTWAPAddDOWNPrice.Text = TPOVCfg.dPriceLowerLimit.ToString();
                                break;
                            case (char)CSELimitPriceType.CSE_LimitPri://上下限
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 3;
                                //上限
                                txtTWAPAddUPPrice.Text = TPOVCfg.dPriceUpperLimit.ToString();
                                //下限
                                txtTWAPAddDOWNPrice.Text = TPOVCfg.dPriceLowerLimit.ToString();
                                break;
                            default:
                                break;
                        }

                        SetPriceLimitType("TWAPAdd", false);

                        switch (TPOVCfg.Priority)
                        {
                            case (char)S05UA.SliceCount:
                                cbTwapAddVolumeType.SelectedIndex = 0;
                                break;
                            case (char)S05UA.SliceAmount:
                                cbTwapAddVolumeType.SelectedIndex = 1;
                                break;
                        }
                        //TWAP价格类型  
                        cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)TPOVCfg.PriceType);

                        switch (TPOVCfg.Priority)
                        {
                            case (char)S05UA.SliceCount:
                                cbTwapAddVolumeType.SelectedIndex = 0;
                                break;
                            case (char)S05UA.SliceAmount:
                                cbTwapAddVolumeType.SelectedIndex = 1;
                                break;
                        }
                        if (TPOVCfg.dFloatRatio != 1)
                        {
                            cmbTwapAddRadioType.SelectedIndex = 0;
                            double PriceFloatRatio = Math.Round(TPOVCfg.dFloatRatio * 100 - 100, 2);
                            var PriceFloatRatioValue = (decimal)PriceFloatRatio;
                            spTWAPAddRatio.Value = PriceFloatRatioValue;
                        }
                        else if (TPOVCfg.iPriceTick != 0)
                        {
                            cmbTwapAddRadioType.SelectedIndex = 1;//选中合理价格             
                            var PriceTickValue = (decimal)(TPOVCfg.iPriceTick);
                            spTWAPAddRatio.Value = PriceTickValue;
                        }
                        //余量处理方式
                        cbeTwapAddLeftVolTradeType.SelectedIndex = TPOVCfg.cFinalOrder == (char)S05FinalOrder.YES ? 0 : 1;

                    }
                }
                else if (suanfa == "VWAP")
                {
                    S05CombOrderData TPOVCfg = Cfg.dataist.Find(x => x.SuanFaMing == "VWAP");
                    if (TPOVCfg == null)
                    {
                        // Returning here exits the whole method, which is harmless because no code
                        // follows the algorithm branches.
                        return;
                    }
                    timeVWAPStart.EditValue = DateTime.Parse(TPOVCfg.szStartTime);
                    timeVWAPEnd.EditValue = DateTime.Parse(TPOVCfg.szEndTime);
                    spinVWAPFreq.Value = TPOVCfg.iInterTime;

                    // The saved date strings are assigned to the date editors as they are, without
                    // parsing.
                    dateVWAPStart.EditValue = TPOVCfg.szStartDateTemp;
                    dateVWAPEnd.EditValue = TPOVCfg.szEndDateTmep;
                    //选中秒
                    if (TPOVCfg.iInterTimeType == 1)
                    {
                        spinVWAPFreq.Value = 30;
                    }
                    switch (TPOVCfg.cPriceLimitType)
                    {
                        case (char)CSELimitPriceType.CSE_Nolimit://不设上下限
                            cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                            break;
                        case (char)CSELimitPriceType.CSE_LimitPria://设上限
                            cmbLimitPriceTypeVWAP.SelectedIndex = 1;
                            //上限
                            txtVWAPUPPrice.Text = TPOVCfg.dPriceUpperLimit.ToString();
                            break;
                        case (char)CSELimitPriceType.CSE_LimitPric://设下限
                            cmbLimitPriceTypeVWAP.SelectedIndex = 2;
                            //下限
                            txtVWAPDOWNPrice.Text = TPOVCfg.dPriceLowerLimit.ToString();
                            break;
                        case (char)CSELimitPriceType.CSE_LimitPri://上下限
                            cmbLimitPriceTypeVWAP.SelectedIndex = 3;
                            //上限
                            txtVWAPUPPrice.Text = TPOVCfg.dPriceUpperLimit.ToString();
                            //下限
                            txtVWAPDOWNPrice.Text = TPOVCfg.dPriceLowerLimit.ToString();
                            break;
                        default:
                            break;
                    }
                    SetPriceLimitType("VWAP", false);
                    switch (TPOVCfg.Priority)
                    {
                        case (char)S05UA.SliceCount:
                            cbVWAPVolumeType.SelectedIndex = 0;
                            break;
                        case (char)S05UA.SliceAmount:
                            cbVWAPVolumeType.SelectedIndex = 1;
                            break;
                    }
                    //VWAP价格类型  
                    cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)TPOVCfg.PriceType);
                    switch (TPOVCfg.Priority)
                    {
                        case (char)S05UA.SliceCount:
                            cbVWAPVolumeType.SelectedIndex = 0;
                            break;
                        case (char)S05UA.SliceAmount:
                            cbVWAPVolumeType.SelectedIndex = 1;
                            break;
                    }
                    if (TPOVCfg.dFloatRatio != 1)
                    {
                        cmbVwapRadioType.SelectedIndex = 0;
                        var PriceFloatRatio = Math.Round(TPOVCfg.dFloatRatio * 100 - 100, 2);
                        var PriceFloatRatioValue = (decimal)PriceFloatRatio;
                        spVWAPRatio.Value = PriceFloatRatioValue;
                    }
                    else if (TPOVCfg.iPriceTick != 0)
                    {
                        cmbVwapRadioType.SelectedIndex = 1;
                        var PriceTickValue = (decimal)(TPOVCfg.iPriceTick);
                        spVWAPRatio.Value = PriceTickValue;
                    }
                    //试错次数
                    if (TPOVCfg.iErrorNumber == -1)
                    {
                        cmbVwapTryErroType.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbVwapTryErroType.SelectedIndex = 1;
                    }
                    // The raw error count is written to the spinner even when it is -1, whereas
                    // the TWAP branch writes 0 in that case.
                    spVWAPErroNum.Value = TPOVCfg.iErrorNumber;
                }
                else if (suanfa == "TWAPPLUS")
                {
                    // This branch reads its times and interval from mEditingOrder instead of the
                    // config list. It sets the algorithm type flag to 3 and hides the other tab
                    // pages first.
                    mSuanFaTypeFlag = 3;
                    HideTabPanelPage();
                    timeTWAPPLUSStart.EditValue = DateTime.Parse(mEditingOrder.szStartTime);
                    timeTWAPPLUSEnd.EditValue = DateTime.Parse(mEditingOrder.szEndTime);
                    spinTWAPPLUSFreq.Value = mEditingOrder.iInterTime;
                }
                else if (suanfa == "Iceberg")
                {
                    S05CombOrderData TPOVCfg = Cfg.dataist.Find(x => x.SuanFaMing == "Iceberg");
                    if (TPOVCfg == null)
                    {
                        return;
                    }
                    timeICEStart.EditValue = DateTime.Parse(TPOVCfg.szStartTime);
                    timeICEEnd.EditValue = DateTime.Parse(TPOVCfg.szEndTime);
                    // 价格类型
                    switch (TPOVCfg.PriceType)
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
                    //均匀拆单
                    switch (TPOVCfg.SendType)
                    {
                        case 1:
                            cbICEVolumeType.SelectedIndex = 0;
                            break;
                        case 2:
                            cbICEVolumeType.SelectedIndex = 1;
                            break;
                    }
                    // Equal minimum and maximum mean a fixed order volume. The change handler is
                    // then called directly so the controls match fixed mode; otherwise both bounds
                    // are restored.
                    if (TPOVCfg.iMaxVolume == TPOVCfg.iMinVolume)
                    {
                        rg_VolumeType.SelectedIndex = 0;//固定委托量
                        spinICEMinVolume.Value = TPOVCfg.iMinVolume;
                        rg_VolumeType_SelectedIndexChanged(null, null);
                    }
                    else
                    {
                        rg_VolumeType.SelectedIndex = 1;
                        spinICEMinVolume.Value = TPOVCfg.iMinVolume;
                        spinICEMaxVolume.Value = TPOVCfg.iMaxVolume;
                    }
                    if (TPOVCfg.dFloatRatio != 1)
                    {
                        cmbIceRadioType.SelectedIndex = 0;
                        double PriceFloatRatio = Math.Round(TPOVCfg.dFloatRatio * 100 - 100, 2);
                        var PriceFloatRatioValue = (decimal)PriceFloatRatio;
                        spinICEPriceTick.Value = PriceFloatRatioValue;
                    }
                    else if (TPOVCfg.iPriceTick != 0)
                    {
                        cmbIceRadioType.SelectedIndex = 1;
                        var PriceTickValue = (decimal)TPOVCfg.iPriceTick;
                        spinICEPriceTick.Value = PriceTickValue;
                    }
                    // An interval of 0 selects the second interval option and disables the
                    // interval spinner. Any other interval selects the first option and keeps the
                    // spinner enabled.
                    rg_InterTimeType.SelectedIndex = TPOVCfg.iInterTime == 0 ? 1 : 0;
                    spinICEFreq.Enabled = TPOVCfg.iInterTime != 0;
                    spinICEFreq.Value = TPOVCfg.iInterTime;
                }
            }
        }

        /// <summary>
        /// Fills the investor combo only when more than one stock investor is available, and
        /// records whether several investors and several shareholders exist.
        /// </summary>
        private void InitInvestors()
        {
            List<string> list = LoginAccountManager.Default.GetInvestors(AppAssetType.Asset_Stock, true);
            // This flag is set before InitShareHolderByInvertId runs, because that method returns
            // early when the flag is false.
            this.continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Asset_Stock);
            if (list != null && list.Count > 1)
            {
                this.cmbInvestors.Properties.BeginUpdate();
                this.cmbInvestors.Properties.Items.Clear();
                this.cmbInvestors.Properties.Items.AddRange(list);
                this.cmbInvestors.Properties.EndUpdate();
                //默认选择当前账户
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Asset_Stock)
                {
                    // The current investor is preselected when the current account is a stock
                    // account; otherwise the logged-in stock investor is chosen.
                    this.cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                }
                else
                {
                    this.cmbInvestors.Text = Global.LoginedStockInvestorID;
                }
                this.continsMoreInverst = true;
                this.InitShareHolderByInvertId(cmbInvestors.Text);
            }
            else
            {
                this.continsMoreInverst = false;
                // With at most one investor, the investor layout item is hidden and shareholders
                // are loaded for the logged-in stock investor.
                this.layoutControlItem41.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.InitShareHolderByInvertId(Global.LoginedStockInvestorID);
            }
            if (!continsMoreShareHolder)
            {
                // The shareholder layout item is hidden when only one shareholder exists, and
                // GetSecurityPostionVolume then looks the shareholder up instead.
                this.layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Replaces the shareholder list for the investor and selects the first entry; it does
        /// nothing when only one shareholder exists.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            if (!continsMoreShareHolder)
            {
                return;
            }
            List<string> shareList = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Asset_Stock, inverId);
            this.cmbShareHolder.Properties.BeginUpdate();
            this.cmbShareHolder.Properties.Items.Clear();
            this.cmbShareHolder.Properties.Items.AddRange(shareList);
            this.cmbShareHolder.Properties.EndUpdate();
            this.cmbShareHolder.SelectedIndex = 0;
        }
        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            if (!continsMoreShareHolder)
            {
                return;
            }
            // Shanghai uses the default shareholder lookup. Other exchanges use the per-exchange
            // lookup, passing the exchange as its character code.
            if (exchangeType == ToraExchangeType.ShangHai)
            {
                InitShareHolderByInvertId(inverId);
                return;
            }
            List<string> shareList = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Asset_Stock, inverId, (char)exchangeType);
            this.cmbShareHolder.Properties.BeginUpdate();
            this.cmbShareHolder.Properties.Items.Clear();
            this.cmbShareHolder.Properties.Items.AddRange(shareList);
            this.cmbShareHolder.Properties.EndUpdate();
            this.cmbShareHolder.SelectedIndex = 0;
        }
    }
}
