/*
 * Keeps the TWAP, VWAP, Iceberg and TWAP+ parameter panels of the combination order form
 * consistent as the user edits them, and builds and submits a TWAP+ order. Ratio-type combos
 * switch their spin editors between percentage and whole-tick input. Interval combos switch
 * between a manual value of 30 and a value computed by CalcateInterTime from the security, time
 * window, volume and direction. The TWAP+ volume-type choice picks one of three calculators that
 * fill the per-order min and max volume boxes. All calculations read shared form state:
 * mTargetSecurity must be set and the matching tab page selected before anything is written, and
 * spinVolume supplies the total volume to each of them.
 */
using DevExpress.XtraEditors;
using Google.Protobuf;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.S07
{
    #region 新融资融券组合委托窗口
    /// <summary>
    /// 融资融券算法交易视图
    /// </summary>
    public partial class S07NewCombOrderForm : XtraForm, IS07CreditEditView<S07CreditPresenter>, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        #region 参数联动操作


        #region TWAP

        /// <summary>
        /// Index 0 means percent: the spin editor accepts decimals and the tip reads "%". Any other
        /// index means ticks: decimals are switched off and the current value is truncated toward
        /// zero, so 2.7 becomes 2 and -1.5 becomes -1, and a fractional percent does not carry over
        /// as a tick count.
        /// </summary>
        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cmbTwapRadioType.SelectedIndex)
            {
                case 0:
                    this.lciTwapRadioTip.Text = "%";
                    this.spTWAPRatio.Properties.IsFloatValue = true;

                    break;

                default:
                    this.lciTwapRadioTip.Text = "Tick";
                    this.spTWAPRatio.Properties.IsFloatValue = false;
                    this.spTWAPRatio.Value = (int)this.spTWAPRatio.Value;
                    break;
            }
        }
        #endregion

        #region VWAP
        /// <summary>
        /// Same percent/tick switch as the TWAP handler, applied to the VWAP ratio editor and its
        /// tip label.
        /// </summary>
        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cmbVwapRadioType.SelectedIndex)
            {
                case 0:
                    this.lciVwapRadioTip.Text = "%";
                    this.spVWAPRatio.Properties.IsFloatValue = true;
                    break;

                default:
                    this.lciVwapRadioTip.Text = "Tick";
                    this.spVWAPRatio.Properties.IsFloatValue = false;
                    this.spVWAPRatio.Value = (int)this.spVWAPRatio.Value;
                    break;
            }
        }


        #endregion

        #region 隐含单

        /// <summary>
        /// Same percent/tick switch for the Iceberg price offset editor; leaving percent mode drops
        /// any fractional part of the offset.
        /// </summary>
        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cmbIceRadioType.SelectedIndex)
            {
                case 0:
                    this.lciIceRadioTip.Text = "%";
                    this.spinICEPriceTick.Properties.IsFloatValue = true;

                    break;
                default:
                    this.lciIceRadioTip.Text = "Tick";
                    this.spinICEPriceTick.Properties.IsFloatValue = false;
                    this.spinICEPriceTick.Value = (int)this.spinICEPriceTick.Value;
                    break;
            }
        }
        #endregion

        #region VWAPErro
        /// <summary>
        /// Index 0 hides the retry tip. Index 1 shows it and raises a negative retry count to 0, so
        /// that mode never keeps a value below zero. Other indexes show the tip without touching
        /// the count.
        /// </summary>
        private void cmbVwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lciVwapErroTryTip.Visibility = this.cmbVwapErroTryType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (this.cmbVwapErroTryType.SelectedIndex == 1)
            {
                if (this.spVWAPErroNum.Value < 0)
                {
                    this.spVWAPErroNum.Value = 0;
                }
            }
        }
        #endregion

        #region 方向变化时的默认行为(等价性行为）

        /// <summary>
        /// Resets price defaults to match the current direction, but only for algorithms that have
        /// no saved entry in Cfg.dataist; a saved entry keeps its settings. When Cfg is null, the
        /// null-conditional yields null, so all three algorithms get defaults. The offset is +1 for
        /// direction index 0 or 2 and -1 for any other index. For example, moving from index 0 to 1
        /// flips the TWAP ratio from 1 to -1.
        /// </summary>
        private void DoDirectionChanged()
        {
            // TWAP
            if (this.Cfg?.dataist.Find(p => { return p.SuanFaMing == "TWAP"; }) == null)
            {
                // Selecting by value from suanfaPriceType, not by position, ties this default to
                // the market-order entry wherever it sits in that list.
                this.cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.MarketOrder);
                // Tick mode is chosen before the offset is written, so the value that follows is a
                // whole tick count.
                this.cmbTwapRadioType.SelectedIndex = 1;
                this.spTWAPRatio.Value = (this.rdDirection.SelectedIndex == 0 || this.rdDirection.SelectedIndex == 2) ? 1 : -1;
            }

            //VWAP
            if (this.Cfg?.dataist.Find(p => { return p.SuanFaMing == "VWAP"; }) == null)
            {
                this.cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.OpponentParty);
                this.cmbVwapRadioType.SelectedIndex = 1;
                this.spVWAPRatio.Value = (this.rdDirection.SelectedIndex == 0 || this.rdDirection.SelectedIndex == 2) ? 1 : -1;
            }

            //ICE
            if (this.Cfg?.dataist.Find(p => { return p.SuanFaMing == "Iceberg"; }) == null)
            {
                // Unlike TWAP and VWAP, the Iceberg price type uses the fixed position 1 instead
                // of a lookup in suanfaPriceType.
                this.cbICEPriceType.SelectedIndex = 1;
                this.cmbIceRadioType.SelectedIndex = 1;
                this.spinICEPriceTick.Value = (this.rdDirection.SelectedIndex == 0 || this.rdDirection.SelectedIndex == 2) ? 1 : -1;
            }
        }

        #endregion

        #region
        private void SpinVolume_ValueChanged(object sender, EventArgs e)
        {
            UpdateDefaultBtn();
        }

        /// <summary>
        /// Index 0 is manual: the frequency spin is editable and reset to 30. Any other index
        /// disables the spin and asks CalcateInterTime for a value. The confirm flag is set, so an
        /// unset security or a non-positive volume shows a message.
        /// </summary>
        private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.spinNTWAPreq.Enabled = (this.cbeTwapInterTime.SelectedIndex == 0);
            if (this.cbeTwapInterTime.SelectedIndex == 0)
            {
                this.spinNTWAPreq.Value = 30;
            }
            else
            {
                this.CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Same manual/computed switch for the VWAP frequency spin.
        /// </summary>
        private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.spinVWAPFreq.Enabled = (this.cbeVwapInterTime.SelectedIndex == 0);
            if (this.cbeVwapInterTime.SelectedIndex == 0)
            {
                this.spinVWAPFreq.Value = 30;
            }
            else
            {
                this.CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Same manual/computed switch for the TWAP+ frequency spin.
        /// </summary>
        private void CbeTwapAddInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.spinTWAPAddFreq.Enabled = (this.cbeTwapAddInterTime.SelectedIndex == 0);
            if (this.cbeTwapAddInterTime.SelectedIndex == 0)
            {
                this.spinTWAPAddFreq.Value = 30;
            }
            else
            {
                this.CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Computes the order interval for whichever TWAP, VWAP or TWAP+ page is selected and
        /// writes it into that page's frequency spin; other pages are ignored. It writes only when
        /// that page's interval combo is on index 1 (computed). When confim is true, validation
        /// failures show a message. When it is false, as for volume edits, failures show nothing
        /// but still revert the combo.
        /// </summary>
        public void CalcateInterTime(bool confim = false)
        {
            #region - 校验

            // The caption text picks the branch in each switch below, so a page whose caption
            // matches none of "TWAP", "VWAP" or "TWAP+" gets no action from this method.
            string pageCaption = this.sfTabPanel.SelectedPage.Caption;

            // Without a security the interval cannot be computed, so a page left in computed mode
            // (index 1) is switched back to manual (index 0). The interval combo handlers above,
            // when attached, then re-enable the spin and set it to 30.
            if (this.mTargetSecurity == null)
            {
                if (confim)
                {
                    ShowErrMsg("无效合约");
                }
                switch (pageCaption)
                {
                    case "TWAP":
                        {
                            if (this.cbeTwapInterTime.SelectedIndex == 1)
                            {
                                this.cbeTwapInterTime.SelectedIndex = 0;
                            }
                        }
                        break;
                    case "VWAP":
                        {
                            if (this.cbeVwapInterTime.SelectedIndex == 1)
                            {
                                this.cbeVwapInterTime.SelectedIndex = 0;
                            }
                        }
                        break;

                    case "TWAP+":
                        {
                            if (this.cbeTwapAddInterTime.SelectedIndex == 1)
                            {
                                this.cbeTwapAddInterTime.SelectedIndex = 0;
                            }
                        }
                        break;
                }

                return;
            }

            // The spin value is truncated to an int, so 0.5 becomes 0 and is treated as no volume.
            int targetVolume = (int)this.spinVolume.Value;
            // A zero or negative volume gets the same revert to manual mode. Here the message
            // comes after the revert, while the security check above shows it first.
            if (targetVolume <= 0)
            {
                switch (pageCaption)
                {
                    case "TWAP":
                        {
                            if (this.cbeTwapInterTime.SelectedIndex == 1)
                            {
                                this.cbeTwapInterTime.SelectedIndex = 0;
                            }
                        }
                        break;
                    case "VWAP":
                        {
                            if (this.cbeVwapInterTime.SelectedIndex == 1)
                            {
                                this.cbeVwapInterTime.SelectedIndex = 0;
                            }
                        }
                        break;

                    case "TWAP+":
                        {
                            if (this.cbeTwapAddInterTime.SelectedIndex == 1)
                            {
                                this.cbeTwapAddInterTime.SelectedIndex = 0;
                            }
                        }
                        break;
                }

                if (confim)
                {
                    ShowErrMsg("无效数量");
                }
                return;
            }
            // Only direction index 0 is passed as a buy. Every other index, 2 included, is passed
            // as not a buy.
            bool isBuy = false;
            if (this.rdDirection.SelectedIndex == 0)
            {
                isBuy = true;
            }

            #endregion

            switch (pageCaption)
            {
                case "TWAP":
                    {
                        if (this.cbeTwapInterTime.SelectedIndex == 1)
                        {
                            // Every price type other than market order counts as limited, so the
                            // helper receives true for opponent-party and all other entries.
                            bool isLimited = (S05OrderPriceType)suanfaPriceType[this.cbTwapPriceType.SelectedIndex] == S05OrderPriceType.MarketOrder ? false : true;

                            // The helper works from the security, this page's start and end times,
                            // the total volume, the side and the limit flag. Its integer result
                            // goes straight into the page's frequency spin.
                            int reslut = PresenterHelper.CalculateInterTime(this.mTargetSecurity, this.timeNTWAPStart.Time, this.timeNTWAPEnd.Time, targetVolume, isBuy, isLimited);
                            this.spinNTWAPreq.Value = reslut;
                        }
                    }
                    break;
                case "VWAP":
                    {
                        if (this.cbeVwapInterTime.SelectedIndex == 1)
                        {
                            bool isLimited = (S05OrderPriceType)suanfaPriceType[this.cbVWAPPriceType.SelectedIndex] == S05OrderPriceType.MarketOrder ? false : true;

                            int reslut = PresenterHelper.CalculateInterTime(this.mTargetSecurity, this.timeVWAPStart.Time, this.timeVWAPEnd.Time, targetVolume, isBuy, isLimited);
                            this.spinVWAPFreq.Value = reslut;
                        }
                    }
                    break;

                case "TWAP+":
                    {
                        if (this.cbeTwapAddInterTime.SelectedIndex == 1)
                        {
                            bool isLimited = (S05OrderPriceType)suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex] == S05OrderPriceType.MarketOrder ? false : true;

                            int reslut = PresenterHelper.CalculateInterTime(this.mTargetSecurity, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time, targetVolume, isBuy, isLimited);

                            this.spinTWAPAddFreq.Value = reslut;
                        }
                    }
                    break;
            }
        }

        private void UpdateDefaultBtn()
        {
        }

        /// <summary>
        /// Restores Iceberg defaults: fixed price-type position 1, tick mode, an offset of +1 for
        /// direction index 0 or 2 and -1 otherwise, and volume type index 0. Unlike
        /// DoDirectionChanged, it applies these whatever the saved config holds.
        /// </summary>
        private void Btn_IcebergDefault_Click(object sender, EventArgs e)
        {
            this.cbICEPriceType.SelectedIndex = 1;
            this.cmbIceRadioType.SelectedIndex = 1;
            this.spinICEPriceTick.Value = (this.rdDirection.SelectedIndex == 0 || this.rdDirection.SelectedIndex == 2) ? 1 : -1;
            this.rg_VolumeType.SelectedIndex = 0;
        }

        /// <summary>
        /// Restores VWAP defaults: opponent-party price, tick mode with a direction-signed 1-tick
        /// offset, retry type 0, a date range ending now, and a manual interval of 30.
        /// </summary>
        private void Btn_VWAPDefault_Click(object sender, EventArgs e)
        {
            this.cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.OpponentParty);
            this.cmbVwapRadioType.SelectedIndex = 1;
            this.spVWAPRatio.Value = (this.rdDirection.SelectedIndex == 0 || this.rdDirection.SelectedIndex == 2) ? 1 : -1;
            this.cmbVwapErroTryType.SelectedIndex = 0;
            // Both ends use DateTime.Now including the time of day, so the range spans exactly
            // seven 24-hour days up to the click.
            this.dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
            this.dateVWAPEnd.EditValue = DateTime.Now;
            this.cbeVwapInterTime.SelectedIndex = 0;
            this.spinVWAPFreq.Value = 30;

        }

        /// <summary>
        /// Restores TWAP defaults: market price, tick mode with a direction-signed 1-tick offset,
        /// retry type 0, and a manual interval of 30.
        /// </summary>
        private void Btn_TWAPDefault_Click(object sender, EventArgs e)
        {
            this.cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.MarketOrder);
            this.cmbTwapRadioType.SelectedIndex = 1;
            this.spTWAPRatio.Value = (this.rdDirection.SelectedIndex == 0 || this.rdDirection.SelectedIndex == 2) ? 1 : -1;
            this.cmbTwapErroTryType.SelectedIndex = 0;
            this.cbeTwapInterTime.SelectedIndex = 0;
            this.spinNTWAPreq.Value = 30;
        }
        #endregion TWAP+##################





        //TWAPAdd
        #region 

        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Price-type position 6 lowers the frequency floor from 10 to 3 and resets
            // cmbLimitPriceTypeTPOV to its first entry. Every other position gets a 10–600 range;
            // the ceiling is 600 in both cases.
            bool isFollow = true;
            if (this.cbTwapAddPriceType.SelectedIndex == 6)
            {
                isFollow = false;
                this.cmbLimitPriceTypeTPOV.SelectedIndex = 0;
            }
            if (isFollow)
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 3;
            }

            // The selected position is mapped back through suanfaPriceType, so the combo and that
            // list must keep the same order; the order builder below relies on the same mapping.
            var currPrice = (S05OrderPriceType)suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex];
            // When RadioTypeShow rejects the price type, the limit and float-ratio inputs are
            // hidden and reset to limit type 0 and ratio 0. A later order from this page then
            // sends limit type 'a' with no bounds, and either a float ratio of exactly 1 or a tick
            // offset of 0.
            if (!this.RadioTypeShow(currPrice))
            {
                this.cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                this.cmbLimitPriceTypeTWAPAdd.Enabled = false;
                this.LciTwapAdd_UP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddTip_Up.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddTip_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LicTwapAdd_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTWAPAddType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTwapAddDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.spTWAPAddRatio.Value = 0;
            }
            else
            {
                // This branch re-enables the limit combo and shows the type and float rows only.
                // The up/down price rows hidden above are not shown again here.
                this.cmbLimitPriceTypeTWAPAdd.Enabled = true;
                this.LciTWAPAddType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTwapAddDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTwapAddDFloatTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciTWAPAddRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciTWAPAddRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Same percent/tick switch for the TWAP+ ratio editor. The order builder reads this same
        /// index to choose between dFloatRatio and iPriceTick.
        /// </summary>
        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cmbTwapAddRadioType.SelectedIndex)
            {
                case 0:
                    this.lciTwapAddRadioTip.Text = "%";
                    this.spTWAPAddRatio.Properties.IsFloatValue = true;

                    break;

                default:
                    this.lciTwapAddRadioTip.Text = "Tick";
                    this.spTWAPAddRatio.Properties.IsFloatValue = false;
                    this.spTWAPAddRatio.Value = (int)this.spTWAPAddRatio.Value;
                    break;
            }

        }

        /// <summary>
        /// Limit-type changes on this page are handed to SetPriceLimitType under the "TWAPAdd" key,
        /// with true as its second argument.
        /// </summary>
        private void cmbLimitPriceTypeTWAPAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetPriceLimitType("TWAPAdd", true);
        }

        /// <summary>
        /// Closes without building or sending any order.
        /// </summary>
        private void PlaceTWAPAddCancleBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds a TWAP+ order only when the form is in Change mode with the first target-stock
        /// tab selected; otherwise the click does nothing. Each failed check shows a message and
        /// returns with the form still open, so the user can correct the input. Only a full pass
        /// submits the order and closes the form.
        /// </summary>
        private void PlaceTWAPAddOrderBtn_Click(object sender, EventArgs e)
        {
            #region  //TWAPADD
            if (this.mOperatingType == SKOperationType.Change)
            {
                if (this.targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    string sz, investorid, sharehold;
                    char exch, dir;
                    int vol;

                    // CheckValidation supplies the security, exchange, direction, total volume,
                    // investor and shareholder. A false result stops here, before any volume box
                    // is read.
                    if (!this.CheckValidation(out sz, out exch, out dir, out vol, out investorid, out sharehold))
                    {
                        return;
                    }

                    string _minvol = this.teTwapAddMinVol.Text;
                    if (string.IsNullOrEmpty(_minvol))
                    {
                        MessageBox.Show("请输入单笔最小委托量");
                        return;
                    }
                    int minvol;
                    // Text that is not a number is rejected before the comparisons below.
                    if (!int.TryParse(_minvol, out minvol))
                    {
                        MessageBox.Show("请输入单笔最小委托量");
                        return;
                    }
                    // Equal values pass all three bound checks: min 100, max 100 and total 100 are
                    // accepted, while min 200 with total 100 is rejected. The min-versus-total
                    // check runs before the max box is parsed.
                    if (minvol > vol)
                    {
                        MessageBox.Show("单笔最小委托量应小于总委托量");
                        return;
                    }
                    string _maxVol = this.teTwapAddMaxVol.Text;
                    if (string.IsNullOrEmpty(_maxVol))
                    {
                        MessageBox.Show("请输入单笔最大委托量");
                        return;
                    }
                    int maxVol;
                    if (!int.TryParse(_maxVol, out maxVol))
                    {
                        MessageBox.Show("请输入单笔最大委托量");
                        return;
                    }

                    if (minvol > maxVol)
                    {
                        MessageBox.Show("单笔最小委托量应小于单笔最大委托量");
                        return;
                    }

                    if (maxVol > vol)
                    {
                        MessageBox.Show("单笔最大委托量应小于总委托量");
                        return;
                    }
                    // Start and end are sent as the editors' display text, in whatever format
                    // those time editors show.
                    string starttime = this.timeTWAPAddStart.Text;
                    string endtime = this.timeTWAPAddEnd.Text;
                    int interval = (int)this.spinTWAPAddFreq.Value;

                    // Each pass through validation replaces mEditingOrder with a new object, so
                    // nothing from an earlier order is carried over.
                    this.mEditingOrder = new S05CombOrderData
                    {
                        szSecurityID = sz,
                        iExchangeID = exch,
                        iDirection = dir,
                        iTarget = vol,
                        SuanFaMing = "TWAP+",
                        szStartTime = starttime,
                        szEndTime = endtime,
                        iInterTime = interval,
                        InvestorID = investorid,
                        ShareHolderID = sharehold,
                    };
                    this.mEditingOrder.iMinVolume = minvol;
                    this.mEditingOrder.iMaxVolume = maxVol;
                    // The combo position maps through suanfaPriceType to an S05OrderPriceType,
                    // whose numeric value is narrowed to a char code.
                    mEditingOrder.PriceType = (char)(int)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                    mEditingOrder.OrderType = 'a';
                    mEditingOrder.VIPType = 'M';
                    // Volume type index 0 sends priority 'a'; any other index sends 'b'.
                    mEditingOrder.Priority = this.cbTwapAddVolumeType.SelectedIndex == 0 ? 'a' : 'b';

                    // Limit type index 0 ('a') sends no bounds, 'b' sends only the upper bound,
                    // 'c' only the lower, and 'd' both. A needed price box that does not hold a
                    // number shows a message and sends nothing.
                    double upPrice, downPrice;
                    // A limit combo position above 3 matches no case, so cPriceLimitType and both
                    // bounds keep the defaults of the new object.
                    switch (this.cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                    {
                        case 0:
                            mEditingOrder.cPriceLimitType = 'a';
                            break;
                        case 1:
                            mEditingOrder.cPriceLimitType = 'b';
                            if (!this.TryReadLimitPrice(this.txtTWAPAddUPPrice.Text, out upPrice))
                            {
                                return;
                            }
                            mEditingOrder.dPriceUpperLimit = upPrice;
                            break;
                        case 2:
                            mEditingOrder.cPriceLimitType = 'c';
                            if (!this.TryReadLimitPrice(this.txtTWAPAddDOWNPrice.Text, out downPrice))
                            {
                                return;
                            }
                            mEditingOrder.dPriceLowerLimit = downPrice;
                            break;
                        case 3:
                            mEditingOrder.cPriceLimitType = 'd';
                            // The || short-circuits: if the upper price fails, the lower box is
                            // not parsed and only one message appears.
                            if (!this.TryReadLimitPrice(this.txtTWAPAddUPPrice.Text, out upPrice)
                                || !this.TryReadLimitPrice(this.txtTWAPAddDOWNPrice.Text, out downPrice))
                            {
                                return;
                            }
                            mEditingOrder.dPriceUpperLimit = upPrice;
                            mEditingOrder.dPriceLowerLimit = downPrice;
                            break;

                    }
                    //浮动比：(即扩/缩单比例),float型，100表示浮动比1.00，表示正好的100%的量，必输
                    if (this.cmbTwapAddRadioType.SelectedIndex == 0)
                    {
                        // In percent mode the spin holds a percentage offset, which becomes a
                        // multiplier: 5 gives 1.05 and -20 gives 0.80. The tick offset is zeroed.
                        var ratio = (double)((double)this.spTWAPAddRatio.Value) / 100;
                        mEditingOrder.dFloatRatio = 1 + ratio;
                        mEditingOrder.iPriceTick = 0;
                    }
                    else
                    {
                        // In tick mode the whole-tick offset is sent and the multiplier stays at
                        // 1, so the volume is not scaled.
                        mEditingOrder.iPriceTick = (int)this.spTWAPAddRatio.Value;
                        mEditingOrder.dFloatRatio = 1;
                    }
                    // '\0' sends no allocation type.
                    mEditingOrder.cAllocateType = '\0';
                    // Leftover-volume choice index 1 sends 'a'; every other index sends 'b'.
                    mEditingOrder.cFinalOrder = this.cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';

                    string str;
                    // When the odd-lot check returns true, its text is shown with a continue
                    // prompt, and answering No returns with nothing sent. A false result goes
                    // straight on to submission.
                    if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(investorid, sz, exch, vol, dir, out str))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(str);
                        sb.AppendLine("是否要继续?");
                        if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            return;
                        }

                    }
                    // Status 'P' is set just before the presenter receives the order with
                    // SKOperationType.Created. The form closes right after that call.
                    mEditingOrder.iStatus = 'P';
                    this.presenter.OprtCombOrder(this.mEditingOrder, SKOperationType.Created);
                    this.Close();
                }

            }

            #endregion
        }

        /// <summary>
        /// Parses with double.TryParse under the current culture. On failure it shows one message
        /// and returns false with price 0, and callers return without submitting.
        /// </summary>
        private bool TryReadLimitPrice(string text, out double price)
        {
            if (double.TryParse(text, out price))
            {
                return true;
            }
            MessageBox.Show("请输入有效的限价");
            return false;
        }

        /// <summary>
        /// Spreads the total volume evenly over the remaining rounds and rounds each share up to a
        /// trading unit, then writes min and max into the TWAP+ boxes. It writes nothing unless a
        /// security is set and the TWAP+ page is selected.
        /// </summary>
        public void CalcTWAPAddMinAndMaxVolV2()
        {
            if (this.mTargetSecurity != null && this.sfTabPanel.SelectedPage == this.twapAddPage)
            {
                // Fallback when the volume or the round count is not positive: min is the helper's
                // minimum order volume and max is twice that, both clamped to the total below.
                int minMinVolume = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(this.mTargetSecurity);
                int minVol = minMinVolume;
                int maxVol = 2 * minMinVolume;
                int leftRounds = PresenterHelper.CalculateLeftRounds(this.mTargetSecurity, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time, (int)this.spinTWAPAddFreq.Value);

                int totalVol = (int)this.spinVolume.Value;

                if (totalVol > 0 && leftRounds > 0)
                {
                    // Worked example with unit 100, OrderUnit 100 and MinLimitOrderBuyVolume 100:
                    // total 1050 over 10 rounds gives a share of 105, floored to 100. The
                    // remainder 5 adds OrderUnit, so each round is 200.
                    int eachRoundVol = ((totalVol / leftRounds) / this.mTargetSecurity.BuyTradingUnit) * this.mTargetSecurity.BuyTradingUnit;
                    if (((totalVol / leftRounds) % this.mTargetSecurity.BuyTradingUnit) > 0)
                    {
                        eachRoundVol += this.mTargetSecurity.OrderUnit;
                    }
                    if (eachRoundVol < this.mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        eachRoundVol = this.mTargetSecurity.MinLimitOrderBuyVolume;
                    }

                    minVol = eachRoundVol;

                    // If the rounded share still cannot cover the total, the share becomes the max
                    // and the exchange minimum becomes the min. For example, total 1009 over 10
                    // rounds gives 100, and 100 × 10 = 1000 < 1009, so min is 100 and max is 100.
                    // Otherwise max is twice the share: 200 for 1050 gives 200 and 400.
                    if ((minVol * leftRounds) < totalVol)
                    {
                        maxVol = minVol;
                        minVol = this.mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                    else
                    {
                        maxVol = 2 * minVol;
                    }
                }
                // Clamping comes last, so a total below the minimum order volume makes min and max
                // equal to the total, and a total of 0 writes 0 and 0.
                if (minVol > totalVol)//兼容新单等于后最小单必须小于总单
                {
                    minVol = totalVol;
                }
                if (maxVol > totalVol)//兼容新单等于后最大单必须小于总单
                {
                    maxVol = totalVol;
                }
                this.teTwapAddMinVol.Text = minVol.ToString();
                this.teTwapAddMaxVol.Text = maxVol.ToString();
            }
        }

        /// <summary>
        /// Picks the split strategy from the volume-type combo: 0 is the automatic band with a
        /// fallback, 1 is CalcTWAPAddMinAndMaxVol, and 2 is CalcTWAPAddMinAndMaxVolV2. Other
        /// indexes leave the boxes unchanged.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol()
        {
            if (this.mTargetSecurity != null && this.sfTabPanel.SelectedPage == this.twapAddPage)
            {
                var volType = this.cbeTWAPAddVolumeType.SelectedIndex;
                switch (volType)
                {
                    case 0:
                        int minMinVolume = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(this.mTargetSecurity);
                        int minVol = minMinVolume;
                        int maxVol = 2 * minMinVolume;
                        int spanMinVol = minMinVolume;
                        int leftRounds = PresenterHelper.CalculateLeftRounds(this.mTargetSecurity, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time, (int)this.spinTWAPAddFreq.Value);
                        int totalVol = (int)this.spinVolume.Value;
                        if (totalVol > 0 && leftRounds > 0)
                        {
                            // Integer division runs first, so the remainder of total/rounds is
                            // dropped before the 1.5 factor and the round-down to a trading unit.
                            int spanMaxVol = (int)(((totalVol / leftRounds) * 1.5) / this.mTargetSecurity.BuyTradingUnit) * this.mTargetSecurity.BuyTradingUnit; //单笔最大下单量
                            if (spanMaxVol < this.mTargetSecurity.MinLimitOrderBuyVolume)
                            {
                                spanMaxVol = this.mTargetSecurity.MinLimitOrderBuyVolume;
                            }

                            maxVol = Math.Max(maxVol, spanMaxVol);

                            spanMinVol = Math.Max((int)((maxVol * 0.5) / this.mTargetSecurity.BuyTradingUnit) * this.mTargetSecurity.BuyTradingUnit, minVol);
                            if (spanMinVol < this.mTargetSecurity.MinLimitOrderBuyVolume)
                            {
                                spanMinVol = this.mTargetSecurity.MinLimitOrderBuyVolume;
                            }
                        }

                        minVol = Math.Max(minVol, spanMinVol);

                        if (minVol > totalVol)//兼容新单等于后最小单必须小于总单
                        {
                            minVol = totalVol;
                        }
                        if (maxVol > totalVol)//兼容新单等于后最大单必须小于总单
                        {
                            maxVol = totalVol;
                        }
                        // Test on the band: a third of the remaining rounds times the integer
                        // average of min and max. If that exceeds the total, the even split is
                        // used instead. For example, with 60 rounds, min 200 and max 400: 20 × 300
                        // = 6000 > 5000 total, so CalcTWAPAddMinAndMaxVolV2 runs.
                        if ((double)leftRounds / 3 * ((minVol + maxVol) / 2) > totalVol)
                        {
                            this.CalcTWAPAddMinAndMaxVolV2();
                        }
                        else
                        {
                            this.teTwapAddMinVol.Text = minVol.ToString();
                            this.teTwapAddMaxVol.Text = maxVol.ToString();
                        }
                        break;
                    case 1:

                        this.CalcTWAPAddMinAndMaxVol();

                        break;

                    case 2:
                        this.CalcTWAPAddMinAndMaxVolV2();
                        break;
                }

            }
        }
        /// <summary>
        /// Band calculation: max is about 1.5 times the even share, rounded down to a trading unit
        /// and never below twice the minimum order volume. Min is half of max, rounded down, and
        /// never below the minimum order volume or MinLimitOrderBuyVolume. Both are then clamped to
        /// the total. Same security and page guard as the other calculators.
        /// </summary>
        public void CalcTWAPAddMinAndMaxVol()
        {
            if (this.mTargetSecurity != null && this.sfTabPanel.SelectedPage == this.twapAddPage)
            {
                int minMinVolume = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(this.mTargetSecurity);
                int minVol = minMinVolume;
                int maxVol = 2 * minMinVolume;
                int spanMinVol = minMinVolume;
                int leftRounds = PresenterHelper.CalculateLeftRounds(this.mTargetSecurity, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time, (int)this.spinTWAPAddFreq.Value);
                int totalVol = (int)this.spinVolume.Value;
                if (totalVol > 0 && leftRounds > 0)
                {
                    // Worked example, assuming the helper returns 100, with unit 100: total 6000
                    // over 20 rounds gives 300 × 1.5 = 450, floored to 400. Max is Math.Max(200,
                    // 400) = 400, and min is Math.Max(200, 100) = 200.
                    int spanMaxVol = (int)(((totalVol / leftRounds) * 1.5) / this.mTargetSecurity.BuyTradingUnit) * this.mTargetSecurity.BuyTradingUnit; //单笔最大下单量
                    if (spanMaxVol < this.mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        spanMaxVol = this.mTargetSecurity.MinLimitOrderBuyVolume;
                    }

                    maxVol = Math.Max(maxVol, spanMaxVol);

                    spanMinVol = Math.Max((int)((maxVol * 0.5) / this.mTargetSecurity.BuyTradingUnit) * this.mTargetSecurity.BuyTradingUnit, minVol);
                    if (spanMinVol < this.mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        spanMinVol = this.mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                }

                minVol = Math.Max(minVol, spanMinVol);

                if (minVol > totalVol)//兼容新单等于后最小单必须小于总单
                {
                    minVol = totalVol;
                }
                if (maxVol > totalVol)//兼容新单等于后最大单必须小于总单
                {
                    maxVol = totalVol;
                }
                this.teTwapAddMinVol.Text = minVol.ToString();
                this.teTwapAddMaxVol.Text = maxVol.ToString();
            }
        }
        /// <summary>
        /// Recomputes the interval first, and only in computed mode, then the volumes, so
        /// leftRounds uses the refreshed frequency spin.
        /// </summary>
        private void timeTWAPAddStart_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cbeTwapAddInterTime.SelectedIndex == 1)
            {
                this.CalcateInterTime(true);
            }
            this.CalcAutoTWAPAddMinAndMaxVol();
        }

        /// <summary>
        /// Same order as the start-time handler: interval first in computed mode, then the TWAP+
        /// volumes.
        /// </summary>
        private void timeTWAPAddEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cbeTwapAddInterTime.SelectedIndex == 1)
            {
                this.CalcateInterTime(true);
            }
            this.CalcAutoTWAPAddMinAndMaxVol();

        }

        /// <summary>
        /// A new frequency changes leftRounds, so the min/max boxes are recomputed.
        /// </summary>
        private void spinTWAPAddFreq_EditValueChanged(object sender, EventArgs e)
        {
            this.CalcAutoTWAPAddMinAndMaxVol();

        }

        /// <summary>
        /// Switching the split strategy reruns the calculation with the newly chosen branch.
        /// </summary>
        private void cbeTWAPAddVolumeType_EditValueChanged(object sender, EventArgs e)
        {
            this.CalcAutoTWAPAddMinAndMaxVol();
        }
        private void spinVolume_EditValueChanged(object sender, EventArgs e)
        {
            // Called without confirm, so typing a volume never shows a message, though an invalid
            // volume still reverts the current page's interval combo to manual. The TWAP+ min/max
            // boxes are not recomputed here.
            this.CalcateInterTime();
        }

        /// <summary>
        /// A TWAP start change recomputes the interval only in computed mode, with messages on
        /// failure.
        /// </summary>
        private void timeNTWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cbeTwapInterTime.SelectedIndex == 1)
            {
                this.CalcateInterTime(true);
            }
        }

        /// <summary>
        /// A TWAP end change follows the same rule as the start handler.
        /// </summary>
        private void timeNTWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cbeTwapInterTime.SelectedIndex == 1)
            {
                this.CalcateInterTime(true);
            }
        }

        /// <summary>
        /// A VWAP start change recomputes the interval only when the VWAP combo is in computed
        /// mode.
        /// </summary>
        private void timeVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cbeVwapInterTime.SelectedIndex == 1)
            {
                this.CalcateInterTime(true);
            }
        }

        /// <summary>
        /// A VWAP end change follows the same rule as the start handler.
        /// </summary>
        private void timeVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cbeVwapInterTime.SelectedIndex == 1)
            {
                this.CalcateInterTime(true);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Releases the designer components only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    #endregion 新融资融券组合委托窗口
}
