/*
 * Lets the user pick a tradable spread combination, watches its two legs' prices and sends buy or
 * sell spread orders through the presenter. Ini must run before the control loads, because it
 * stores the presenter and attaches the Load, dropdown-close and button handlers that all call
 * into it. On load the lookup is filled with instruments whose isTrading is "Y" and available
 * funds are shown. Closing the lookup on a row makes it the monitored instrument and starts
 * presenter queries, after which market and asset pushes refresh labels on the UI thread. Both
 * order buttons share one routine that validates input, may check margin against funds, may ask
 * for confirmation and then builds the order.
 */
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SynoRia
{
    public partial class LibraInputCtrl : UserControl
    {
        /// <summary>
        /// Receives the trading-flagged instruments on each Load; the lookup itself is bound to a
        /// separate list built from the same filter.
        /// </summary>
        private readonly List<BaseData_spread_instrument> spreadInstSrc = new List<BaseData_spread_instrument>();
        private LibraPresenter presenter;
        /// <summary>
        /// Spread chosen in the lookup; it stays null until the dropdown first closes on a row, and
        /// no order is sent while it is null.
        /// </summary>
        private BaseData_spread_instrument monitorInst;
        /// <summary>
        /// False until UpdateSpread has seeded sePrice from the legs, so later ticks do not
        /// overwrite a price the user has edited; each new selection resets it.
        /// </summary>
        private bool updatedPrice = false;

        public LibraInputCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitGui runs before the presenter is stored, and the presenter is stored before any
        /// handler can fire, since every handler calls into it; a second call would attach each
        /// handler again.
        /// </summary>
        public void Ini(LibraPresenter libraPresenter)
        {
            InitGui();
            this.presenter = libraPresenter;
            this.Load += LibraInputCtrl_Load;
            this.lueInstrument.Closed += LueInstrument_Closed;
            btnBuy.Click += BtnBuy_Click;
            btnSell.Click += BtnSell_Click;
        }

        private void InitGui()
        {
            Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;
            lueInstrument.BackColor = AppConstantString.AppGridBackColor;
            lueInstrument.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            sePrice.BackColor = AppConstantString.AppGridBackColor;
            teVolume.BackColor = AppConstantString.AppGridBackColor;
            btnBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
        }
        private void LibraInputCtrl_Load(object sender, EventArgs e)
        {
            var temp = presenter.LoadSpreadInstrument();
            // A null result from the presenter skips the filter and leaves the lookup empty.
            var instituteInst = temp?.Where(x => "Y".Equals(x.isTrading));
            if (instituteInst != null)
            {
                this.spreadInstSrc.AddRange(instituteInst);
                // ToList gives the binding a fixed list instead of the deferred query.
                this.bsSpreadInst.DataSource = instituteInst.ToList();
            };

            var asset = presenter.LoadFutureAsset();
            UpdateAsset(asset);
           
        }

        private void BtnBuy_Click(object sender, EventArgs e)
        {
            // "0" means buy and "1" sell, matching the confirmation text chosen in
            // DoSpreadOrderInsert.
            DoSpreadOrderInsert("0");
        }

        private void BtnSell_Click(object sender, EventArgs e)
        {
            DoSpreadOrderInsert("1");
        }

        private void DoSpreadOrderInsert(string spreadDirection)
        {
            if (monitorInst == null)
            {
                MessageBox.Show("无效的合约.");
                return;
            }
            // A non-numeric entry leaves volume at 0, which the check below rejects.
            int.TryParse(teVolume.Text, out int volume);
            // Legs come from the second and third '_' parts of sysCode, not from the leg id fields
            // used for display.
            GetNearAndBackInstrument(monitorInst.sysCode, out var nearInst, out var backInst);
            if (!"Y".Equals(monitorInst.isTrading) ||
                string.IsNullOrEmpty(nearInst) ||
                string.IsNullOrEmpty(backInst))
            {
                MessageBox.Show("该套利组合暂不支持交易.");
                return;
            }
            if (volume <= 0)
            {
                MessageBox.Show("无效的数量.");
                return;
            }

            // The margin check runs only when the presenter reports no positions; otherwise the
            // order skips straight to confirmation.
            if (presenter.GetPositionCount() <= 0)
            {
                //查询保证金率
                var nearInstMarginRate = presenter.FindCtpInstrumentMarginRate(nearInst);
                var backInstMarginRate = presenter.FindCtpInstrumentMarginRate(backInst);

                //开仓资金检查
                if(nearInstMarginRate == null || backInstMarginRate == null)
                {

                    // Rates are requested when an instrument is selected, so a click made before
                    // they arrive only shows a toast and the user must click again.
                    presenter.ShowToast("正在查询保证金率");
                    return;
                }

                var nearInstMarkt = presenter.GetMarketDataByInst(nearInst);
                var backInstMarkt = presenter.GetMarketDataByInst(backInst);

                // If either leg has no market data the margin check is skipped and the order goes
                // ahead.
                if (nearInstMarkt != null && backInstMarkt != null)
                {
                    var assert = presenter.LoadFutureAsset();
                    double acuMargin = 0;

                    // The margin of a lot is the larger leg only when both legs are on the same
                    // exchange, that exchange is CFFEX or SHFE, and the product is one species.
                    // Otherwise it is the sum. Example: near 4000 × 0.10 = 400 and back 4100 × 0.12
                    // = 492 give 492 in the first case and 892 in the second, times the volume.
                    bool saveSpecies = (new string[] { "CFFEX", "SHFE"}).Contains(monitorInst.leftLegExchangeId) && IsTheSameSpecies(monitorInst);
                    if (monitorInst.leftLegExchangeId == monitorInst.rightLegExchangeId && saveSpecies)
                    {                       
                        acuMargin = volume * Math.Max(
                            nearInstMarkt.LastPrice * nearInstMarginRate.ShortMarginRatioByMoney,
                            backInstMarkt.LastPrice * backInstMarginRate.LongMarginRatioByMoney);
                    }
                    else
                    {
                        acuMargin = volume * (
                            nearInstMarkt.LastPrice * nearInstMarginRate.ShortMarginRatioByMoney +
                            backInstMarkt.LastPrice * backInstMarginRate.LongMarginRatioByMoney);
                    }

                    // A null asset also lets the order through; only a computed margin above
                    // AssetAvailable stops it.
                    if (assert != null && acuMargin > assert.AssetAvailable)
                    {
                        presenter.ShowToast("保证金不足，开仓失败");
                        return;
                    }
                }
            }


            var priceTick = "5";

            // With confirmation on, anything but Yes cancels; the dialog shows the spread name,
            // sePrice value and volume.
            if (PrivateSettingConfigManager.PrivateSetting.Future.OrderConfim)
            {
                string direction = "0".Equals(spreadDirection) ? "确定买操作吗？" : "确定卖操作吗？";
                if (MessageBox.Show(string.Format("{0},价格:{1},手数:{2}", monitorInst.instrumentName, this.sePrice.Value, volume), direction, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
            }

            var f = new JallazoInputSpreadOrderField();
            f.spreadInstrumentId = monitorInst.sysCode;

            f.nearbyInstrument = nearInst;
            f.backInstrument = backInst;
            f.limitPrice = this.sePrice.Value.ToString();
            f.spreadVolume = volume.ToString();
            f.priceTick = priceTick;
            f.spreadDirection = spreadDirection;
            f.hotLeg = monitorInst.hotLegSysCode;
            f.info = presenter.GetSystemInfo();
            f.key = AESCoder.encrypt(Jallazo.BizAdapter.Mvp.LoginV2Presenter.Instance.mFuturePass);
            // Lookups with '2' fill the Long position fields and '3' the Short ones; a missing
            // position sends 0.
            f.nearbyInstrumentLongYDPosition = presenter.FindFuturePosition(nearInst, '2')?.YdPosition ?? 0;
            f.nearbyInstrumentLongTDPosition = presenter.FindFuturePosition(nearInst, '2')?.TdPosition ?? 0;
            f.backInstrumentLongYDPosition = presenter.FindFuturePosition(backInst, '2')?.YdPosition ?? 0;
            f.backInstrumentLongTDPosition = presenter.FindFuturePosition(backInst, '2')?.TdPosition ?? 0;
            f.nearbyInstrumentShortYDPosition = presenter.FindFuturePosition(nearInst, '3')?.YdPosition ?? 0;
            f.nearbyInstrumentShortTDPosition = presenter.FindFuturePosition(nearInst, '3')?.TdPosition ?? 0;
            f.backInstrumentShortYDPosition = presenter.FindFuturePosition(backInst, '3')?.YdPosition ?? 0;
            f.backInstrumentShortTDPosition = presenter.FindFuturePosition(backInst, '3')?.TdPosition ?? 0;

            presenter.InputSpreadOrder(f);
        }

        /// <summary>
        /// Null gives false and a productId with fewer than three '_' parts gives true; otherwise
        /// the second and third parts are compared, so "A_b_b" is true and "A_b_c" false.
        /// </summary>
        public bool IsTheSameSpecies(BaseData_spread_instrument spreadInstrument)
        {
            if (spreadInstrument == null)
                return false;

            var splitedInst = spreadInstrument.productId.Split('_');
            if (splitedInst.Length < 3)
                return true;

            return splitedInst[1] == splitedInst[2];
        }

        /// <summary>
        /// Example: "S_x1_x2" yields near "x1" and back "x2", and parts after the third are
        /// ignored; fewer than three parts leave both empty, which makes DoSpreadOrderInsert refuse
        /// the order.
        /// </summary>
        public void GetNearAndBackInstrument(string spreadInstrument,out string nearbyInstrument, out string backInstrument)
        {
            nearbyInstrument = string.Empty;
            backInstrument = string.Empty;

            string[] insts = spreadInstrument.Split('_');
            if (insts.Length >= 3)
            {
                nearbyInstrument = insts[1];
                backInstrument = insts[2];
            }
        }

        private void LueInstrument_Closed(object sender, ClosedEventArgs e)
        {
            // Does nothing when the dropdown closes with no row selected, so the previous
            // instrument stays monitored.
            var obj = lueInstrument.GetSelectedDataRow();
            if (obj != null)
            {
                // Cleared first so the UpdateSpread call below seeds sePrice from the new legs.
                this.updatedPrice = false;
                var inst = obj as BaseData_spread_instrument;
                this.monitorInst = inst;
                presenter.SetupMonitorInst(inst);
                this.UpdateSpread();
                // Starts the margin-rate query that DoSpreadOrderInsert waits on, plus spread
                // order, trade and position queries.
                presenter.QryInstrumentMarginRate();
                presenter.QrySpreadOrder();
                presenter.QrySpreadTrade();
                presenter.QrySpreadPosition();
            }
        }
        private void UpdateSpread()
        {
            if (monitorInst != null)
            {
                // Market data is read on the calling thread and only the label work is posted
                // through BeginInvoke, so this can be called from market-data pushes.
                var leftLegInst = presenter.GetMarketDataByInst(monitorInst.leftLegInstrumentId);
                var rightLegInst = presenter.GetMarketDataByInst(monitorInst.rightLegInstrumentId);
                this.BeginInvoke(new Action(() =>
                {
                    if (leftLegInst != null && rightLegInst != null)
                    {
                        if (!updatedPrice)
                        {
                            // Seeds the price as right minus left, e.g. right 4100 and left 4000
                            // give 100, once per selection.
                            this.sePrice.Value = (decimal)(rightLegInst.LastPrice - leftLegInst.LastPrice);
                            updatedPrice = true;
                        }


                        this.lcRightLegLastPrice.Text = monitorInst.rightLegInstrumentId + "最新价: " + rightLegInst.LastPriceStr;
                        this.lcLeftLegLastPrice.Text = monitorInst.leftLegInstrumentId + "最新价: " + leftLegInst.LastPriceStr;

                        // Uses the same difference formatted with two decimals, so 100 shows as
                        // "100.00".
                        this.lcSpread.Text = "价差: " + (rightLegInst.LastPrice - leftLegInst.LastPrice).ToString("f2");

                        this.lciLeftLegLastPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.lciRightLegLastPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.lciSpread.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        // If either leg lacks data, the three price rows are hidden again, as they
                        // start in the designer.
                        this.lciLeftLegLastPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lciRightLegLastPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.lciSpread.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }));
            }
        }

        /// <summary>
        /// The pushed data is ignored; every tick recomputes both legs of the monitored spread from
        /// the presenter.
        /// </summary>
        public void UpdateCtpMarket(AppMarketData data)
        {
            UpdateSpread();
        }

        /// <summary>
        /// A null asset leaves the label unchanged; the text update is posted through BeginInvoke
        /// like the spread labels.
        /// </summary>
        public void UpdateAsset(AppAssetData pAsset)
        {
            if (pAsset != null)
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.lcAssetAvailable.Text = pAsset.AssetAvailableStr;
                }));
            }
        }
    }
}
