/*
 * Turns the form's inputs into credit algorithmic orders and hands them to the presenter. The POV,
 * TWAP and VWAP place-button handlers check mOperatingType. In insert mode they build a new
 * S05CombOrderData, either from the single-security controls (first tab page) or as one order per
 * member of the selected basket (other pages). In edit mode they rewrite a few fields of
 * mEditingOrder. The result goes to presenter.OprtCombOrder, after which the form usually closes.
 * Single orders are checked by CheckValidation, edits by CheckValidationForEditing, and basket
 * members by CalcExchangeID. Basket lists reach the form through UpdateGBasketData, and all
 * control updates from those paths are posted to the UI thread with BeginInvoke.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.S07
{
    public partial class S07NewCombOrderForm : XtraForm, IS07CreditEditView<S07CreditPresenter>, IView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>, IView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Fills the combo with one item per enum value, formatted as "index-description": the
        /// third value becomes "2-" plus its description. It then picks a start index by searching
        /// suanfaPriceType, not the values array. A combo named cbTwapPriceType starts on the
        /// fair-price-buy entry, and every other combo starts on the fair-price-sell entry.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            // BeginUpdate and EndUpdate wrap the Clear and Add calls, so the editor redraws once
            // instead of once per item.
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add($"{i}-{DescriptionHelper.GetEnumFieldDescription(values[i])}");
            }
            cbe.Properties.EndUpdate();
            // The branch depends on the control's Name string, so renaming the designer control
            // changes which default is selected.
            if (cbe.Name == "cbTwapPriceType")
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.S05FairPriceBuy);
                return;
            }

            cbe.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.OrderPriceTypeS05FairPriceSell);

        }

        /// <summary>
        /// Stores a clone of each incoming basket in mGBasketSrc, keyed by BasketName, so later
        /// changes to the caller's objects do not reach the form. A basket whose name is already
        /// stored replaces the old entry. The basket combo is then rebuilt on the UI thread.
        /// </summary>
        public void UpdateGBasketData(List<GBasketData> data)
        {
            // Iterates over a ToArray snapshot rather than the caller's list itself.
            foreach (GBasketData gb1 in data.ToArray())
            {
                GBasketData gb = gb1.Clone();
                mGBasketSrc[gb.BasketName] = gb;
            }
            // BeginInvoke queues the refresh on the UI thread and returns at once, which lets the
            // presenter call this method from any thread.
            BeginInvoke(new EventHandler((object sender, EventArgs e) =>
            {

                var preTxt = cmb_allBasket.Text;
                cmb_allBasket.Properties.BeginUpdate();
                cmb_allBasket.Properties.Items.Clear();
                // The combo lists basket names first, followed by any user position keys the
                // presenter returns; a null or empty key list adds nothing.
                cmb_allBasket.Properties.Items.AddRange(this.mGBasketSrc.Keys.ToArray());

                var list = presenter.GetAllUserMarkerKey();
                if (list != null && list.Count > 0)
                {
                    cmb_allBasket.Properties.Items.AddRange(list);
                }
                cmb_allBasket.Properties.EndUpdate();
                // In position-management mode (ManageList set), the current position key is
                // written back into the editor text after the rebuild.
                if (ManageList != null && !string.IsNullOrEmpty(CurrentpostionKey))
                {
                    cmb_allBasket.SelectedText = CurrentpostionKey;
                }


            }));
        }

        /// <summary>
        /// Adds one name to the basket combo and puts it into the editor text, posted to the UI
        /// thread so callers need not be on it.
        /// </summary>
        private void AppendUserPostionName(string name)
        {
            BeginInvoke(new EventHandler((object sender, EventArgs e) =>
           {
               cmb_allBasket.Properties.BeginUpdate();
               cmb_allBasket.Properties.Items.Add(name);
               cmb_allBasket.Properties.EndUpdate();
               cmb_allBasket.SelectedText = name;
           }));
        }



        /// <summary>
        /// Handles the POV button. In insert mode, page 0 submits one order built from the
        /// single-security controls, and any other page submits the selected basket. In edit mode,
        /// only direction, volume, depth, ratio and interval of the loaded order change, and the
        /// order is sent as an update.
        /// </summary>
        private void PlaceTPOVOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.SKInsertType)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    string pSecurity;
                    char pExchangeId;
                    char pDirection;
                    int pVolume;
                    string InvestorsID;
                    string ShareholderID;
                    if (CheckValidation(out pSecurity, out pExchangeId, out pDirection, out pVolume, out InvestorsID, out ShareholderID))
                    {
                        // Depth is one-based: combo index 0 means depth 1, and index 4 means depth
                        // 5.
                        int Deep = cmbTPOVDepth.SelectedIndex + 1;
                        // The spin holds a percentage; the order stores a fraction, so 25 becomes
                        // 0.25.
                        double Ratio = (double)spinTPOVRatio.Value / 100;
                        int Freq = (int)spinTPOVFreq.Value;

                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = pSecurity,
                            iExchangeID = pExchangeId,
                            iDirection = pDirection,
                            iTarget = pVolume,
                            iDepth = Deep,
                            dRatio = Ratio,
                            szStartTime = "",
                            szEndTime = "",
                            iInterTime = Freq,
                            SuanFaMing = "POV",
                            InvestorID = InvestorsID,
                            ShareHolderID = ShareholderID,
                            PriceType = 'a',
                            Priority = 'a',//default
                            VIPType = 'M',//默认
                            OrderType = 'c',
                        };

                        // The limit combo index maps to a limit code. Index 0 gives 'a' with no
                        // price fields. Index 1 gives 'b' with an upper price, index 2 gives 'c'
                        // with a lower price, and index 3 gives 'd' with both. Double.Parse throws
                        // FormatException on non-numeric text, which ends the handler before
                        // anything is sent.
                        var priceLimit = cmbLimitPriceTypeTPOV.SelectedIndex;
                        switch (priceLimit)
                        {
                            case 0:
                                mEditingOrder.cPriceLimitType = 'a';
                                break;
                            case 1:
                                mEditingOrder.cPriceLimitType = 'b';
                                mEditingOrder.dPriceUpperLimit = Double.Parse(txtTPOVUPPrice.Text);
                                break;
                            case 2:
                                mEditingOrder.cPriceLimitType = 'c';
                                mEditingOrder.dPriceLowerLimit = Double.Parse(txtTPOVDOWNPrice.Text);
                                break;
                            case 3:
                                mEditingOrder.cPriceLimitType = 'd';
                                mEditingOrder.dPriceUpperLimit = Double.Parse(txtTPOVUPPrice.Text);
                                mEditingOrder.dPriceLowerLimit = Double.Parse(txtTPOVDOWNPrice.Text);
                                break;
                        }
                        string Where;
                        // When this check returns true, its Where text is shown with a Yes/No
                        // question. Answering No abandons the order and leaves the form open for
                        // changes.
                        var isConfirm = OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorsID, pSecurity, pExchangeId, pVolume, pDirection, out Where, "");
                        if (isConfirm)
                        {
                            System.Text.StringBuilder builder = new System.Text.StringBuilder();
                            builder.AppendLine(Where);
                            builder.AppendLine("是否要继续?");
                            if (System.Windows.Forms.MessageBox.Show(builder.ToString(), "交易提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                        }
                        // A single POV insert is sent with SKInsertTypeS03 and true; single TWAP
                        // inserts use SKInsertType and false.
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.SKInsertTypeS03, true);
                        this.Close();
                    }
                }
                else
                {
                    //执行篮子
                    PlaceTPOVWithBasket();
                }
            }
            else
            {
                // In edit mode, the loaded order must already be a POV order. Otherwise the user
                // is shown its actual algorithm name and nothing is sent.
                if (mEditingOrder.SuanFaMing != "POV")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }
                char pDirection;
                int pVolume;
                // Security, exchange, investor, shareholder and price-limit settings stay as they
                // were in the loaded order; only the fields below are overwritten.
                if (CheckValidationForEditing(out pDirection, out pVolume))
                {
                    int Deep = this.cmbTPOVDepth.SelectedIndex + 1;
                    double Ratio = (double)this.spinTPOVRatio.Value / 100;
                    int Freq = (int)spinTPOVFreq.Value;

                    mEditingOrder.iDirection = pDirection;
                    mEditingOrder.iTarget = pVolume;
                    mEditingOrder.iDepth = Deep;
                    mEditingOrder.dRatio = Ratio;
                    mEditingOrder.iInterTime = Freq;
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.SKUpdateType, false);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Queries four trading-unit values for the order's security and copies them into the
        /// order. secuBasketOrder goes to MinMarketOrderBuyVolume and secuMinSell goes to
        /// MinMarketOrderSellVolume, so the out-parameter order of GetOrderUnit must match these
        /// assignments.
        /// </summary>
        private void AppendOrderUnit(S05CombOrderData comOrder)
        {
            int secuMinSell;
            int secuBasketOrder;
            int secuMarketeBuyTradingUnit, secuMarketSellTradingUnit;
            OrderOddLotCheckPresenter.Instance.GetOrderUnit(comOrder.szSecurityID, comOrder.iExchangeID, out secuMinSell, out secuBasketOrder,
                out secuMarketeBuyTradingUnit, out secuMarketSellTradingUnit);

            comOrder.MinMarketOrderBuyVolume = secuBasketOrder;
            comOrder.MinMarketOrderSellVolume = secuMinSell;
            comOrder.MarketBuyTradingUnit = secuMarketeBuyTradingUnit;
            comOrder.MarketSellTradingUnit = secuMarketSellTradingUnit;

        }

        /// <summary>
        /// Handles the TWAP button with the same insert, basket and edit split as POV. A single
        /// TWAP order carries start time, end time and interval, but no price type, priority or
        /// price limit from this method.
        /// </summary>
        private void PlaceTWAPOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.SKInsertType)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    string pSecurity;
                    char pExchangeId;
                    char pDirection;
                    int pVolume;
                    string InvestorsID;
                    string ShareholderID;

                    if (CheckValidation(out pSecurity, out pExchangeId, out pDirection, out pVolume, out InvestorsID, out ShareholderID))
                    {
                        // Start and end times are taken as the time editors' display text, not as
                        // DateTime values.
                        string szStartTime = this.timeTWAPStart.Text;
                        string szEndTime = this.timeTWAPEnd.Text;
                        int Freq = (int)spinTWAPFreq.Value;

                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = pSecurity,
                            iExchangeID = pExchangeId,
                            iDirection = pDirection,
                            iTarget = pVolume,
                            SuanFaMing = "TWAP",
                            szStartTime = szStartTime,
                            szEndTime = szEndTime,
                            iInterTime = Freq,
                            InvestorID = InvestorsID,
                            ShareHolderID = ShareholderID
                        };
                        string Where;
                        var isConfirm = OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorsID, pSecurity, pExchangeId, pVolume, pDirection, out Where, "");
                        if (isConfirm)
                        {
                            System.Text.StringBuilder builder = new System.Text.StringBuilder();
                            builder.AppendLine(Where);
                            builder.AppendLine("是否要继续?");
                            if (System.Windows.Forms.MessageBox.Show(builder.ToString(), "交易提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                        }

                        //如果频繁交易提示
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                        {
                            if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // TWAP inserts go out as SKInsertType with false, then the form closes.
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.SKInsertType, false);
                        this.Close();
                    }
                }
                else
                {
                    //执行篮子
                    PlaceTWAPWithBasket();
                }
            }
            else
            {
                // Editing is allowed only when the loaded order is TWAP; otherwise its algorithm
                // name is reported and the order is left unchanged.
                if (mEditingOrder.SuanFaMing != "TWAP")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }
                char pDirection;
                int pVolume;
                if (CheckValidationForEditing(out pDirection, out pVolume))
                {
                    // An edit overwrites only direction, volume, time window and interval.
                    string szStartTime = this.timeTWAPStart.Text;
                    string szEndTime = this.timeTWAPEnd.Text;
                    int Freq = (int)spinTWAPFreq.Value;

                    mEditingOrder.iDirection = pDirection;
                    mEditingOrder.iTarget = pVolume;
                    mEditingOrder.szStartTime = szStartTime;
                    mEditingOrder.szEndTime = szEndTime;
                    mEditingOrder.iInterTime = Freq;
                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.SKUpdateType, false);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Handles the VWAP button. The single-security path collects the most settings: date
        /// range, price type, volume priority, price limits, float mode, interval type and retry
        /// count.
        /// </summary>
        private void PlaceVWAPOrderBtn_Click(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.SKInsertType)
            {
                if (targetStocksTabPanel.SelectedPageIndex == 0)
                {
                    // CheckTime runs before any other check. It may move the end date back to now,
                    // and it rejects a start date later than the end date.
                    if (!CheckTime()) return;
                    string pSecurity;
                    char pExchangeId;
                    char pDirection;
                    int pVolume;
                    string InvestorsID;
                    string ShareholderID;
                    if (CheckValidation(out pSecurity, out pExchangeId, out pDirection, out pVolume, out InvestorsID, out ShareholderID))
                    {
                        string szStartTime = this.timeVWAPStart.Text;
                        string szEndTime = this.timeVWAPEnd.Text;
                        int Freq = (int)spinVWAPFreq.Value;
                        // Dates are sent as eight-digit year-month-day strings. The raw DateTime
                        // values are also kept in szStartDateTemp and szEndDateTmep.
                        string startDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                        string endDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                        mEditingOrder = new S05CombOrderData()
                        {
                            szSecurityID = pSecurity,
                            iExchangeID = pExchangeId,
                            iDirection = pDirection,
                            iTarget = pVolume,
                            SuanFaMing = "VWAP",
                            szStartTime = szStartTime,
                            szEndTime = szEndTime,
                            iInterTime = Freq,
                            szStartDate = startDate,
                            szEndDate = endDate,
                            InvestorID = InvestorsID,
                            ShareHolderID = ShareholderID,
                            szStartDateTemp = dateVWAPStart.DateTime,
                            szEndDateTmep = dateVWAPEnd.DateTime
                        };

                        // The price-type combo index selects entry i of suanfaPriceType, which is
                        // cast to S05OrderPriceType and then to the char code. The combo items
                        // must therefore stay in the same order as that array.
                        mEditingOrder.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                        // Volume-type index 0 sets priority 'a' and index 1 sets 'b'. Any other
                        // index leaves Priority at whatever the object initializer produced.
                        switch (cbVWAPVolumeType.SelectedIndex)
                        {
                            case 0:
                                mEditingOrder.Priority = 'a';
                                break;
                            case 1:
                                mEditingOrder.Priority = 'b';
                                break;
                        }
                        var priceLimit = cmbLimitPriceTypeVWAP.SelectedIndex;
                        switch (priceLimit)
                        {
                            case 0:
                                mEditingOrder.cPriceLimitType = 'a';
                                break;
                            case 1:
                                mEditingOrder.cPriceLimitType = 'b';
                                mEditingOrder.dPriceUpperLimit = Double.Parse(txtVWAPUPPrice.Text);
                                break;
                            case 2:
                                mEditingOrder.cPriceLimitType = 'c';
                                mEditingOrder.dPriceLowerLimit = Double.Parse(txtVWAPDOWNPrice.Text);
                                break;
                            case 3:
                                mEditingOrder.cPriceLimitType = 'd';
                                mEditingOrder.dPriceUpperLimit = Double.Parse(txtVWAPUPPrice.Text);
                                mEditingOrder.dPriceLowerLimit = Double.Parse(txtVWAPDOWNPrice.Text);
                                break;
                        }
                        // In float mode 0, the spin is a percentage that becomes a multiplier with
                        // no tick offset: 0.5 gives 1.005 and tick 0. In any other mode the
                        // multiplier is 1 and the spin is a whole number of ticks; the int cast
                        // truncates, so 2.7 becomes 2.
                        if (cmbVwapRadioType.SelectedIndex == 0)
                        {
                            var ratio = (double)spVWAPRatio.Value / 100;
                            mEditingOrder.dFloatRatio = 1 + ratio;
                            mEditingOrder.iPriceTick = 0;
                        }
                        else
                        {
                            mEditingOrder.dFloatRatio = 1;
                            mEditingOrder.iPriceTick = (int)spVWAPRatio.Value;
                        }

                        mEditingOrder.OrderType = 'b';//普通委托
                        mEditingOrder.VIPType = 'M';
                        mEditingOrder.cAllocateType = 'a';

                        mEditingOrder.iInterTimeType = cbeVwapInterTime.SelectedIndex;
                        // Retry mode 0 stores -1 as the error count. Other modes store the spin
                        // value, so 3 becomes 3.
                        int erroCount = cmbVwapErroTryType.SelectedIndex == 0 ? -1 : (int)spVWAPErroNum.Value;
                        mEditingOrder.iErrorNumber = erroCount;

                        //如果频繁交易提示
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                        {
                            if (MessageBox.Show(this.mEditingOrder.szSecurityID + "." + this.mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // A single VWAP insert is sent with SKInsertTypeS03 and true, as for POV.
                        presenter.OprtCombOrder(mEditingOrder, SKOperationType.SKInsertTypeS03, true);
                        this.Close();
                    }
                }
                else
                {
                    //执行篮子
                    PlaceVWAPWithBasket();
                }
            }
            else
            {
                // Editing requires the loaded order to be VWAP; otherwise its algorithm name is
                // shown and nothing is sent.
                if (mEditingOrder.SuanFaMing != "VWAP")
                {
                    ShowErrMsg("当前算法为" + mEditingOrder.SuanFaMing);
                    return;
                }
                char pDirection;
                int pVolume;
                // An edit rewrites direction, volume, times, interval and dates. Price type,
                // limits, float settings and retry count stay as loaded, and the update is sent
                // without closing the form.
                if (CheckValidationForEditing(out pDirection, out pVolume))
                {
                    string szStartTime = this.timeVWAPStart.Text;
                    string szEndTime = this.timeVWAPEnd.Text;
                    int Freq = (int)spinVWAPFreq.Value;
                    string startDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    string endDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");

                    mEditingOrder.iDirection = pDirection;
                    mEditingOrder.iTarget = pVolume;
                    mEditingOrder.szStartTime = szStartTime;
                    mEditingOrder.szEndTime = szEndTime;
                    mEditingOrder.iInterTime = Freq;
                    mEditingOrder.szStartDate = startDate;
                    mEditingOrder.szEndDate = endDate;

                    presenter.OprtCombOrder(mEditingOrder, SKOperationType.SKUpdateType, false);
                }
            }
        }
        /// <summary>
        /// Validates the single-security inputs and returns them through out parameters. Every out
        /// value is reset first, so each one is defined even on an early false return. Checks run
        /// in order: security, volume, position for sells, investor, shareholder. The first failure
        /// shows a message and returns false.
        /// </summary>
        private bool CheckValidation(out string pSecurity, out char pExchangeId, out char pDirection, out int pVolume, out string InvestorsID, out string ShareholderID)
        {
            pSecurity = string.Empty;
            pExchangeId = '\0';
            pDirection = '\0';
            pVolume = -1;
            InvestorsID = string.Empty;
            ShareholderID = string.Empty;

            if (mTargetSecurity == null)
            {
                ShowErrMsg("无效合约");
                return false;
            }
            // The spin value is truncated to int; zero or a negative result is rejected.
            pVolume = (int)spinVolume.Value;
            if (pVolume <= 0)
            {
                ShowErrMsg("无效数量");
                return false;
            }
            pSecurity = mTargetSecurity.SecurityID;
            pExchangeId = mTargetSecurity.ExchangeID;
            // Direction index 0 maps to '0', 1 to '1' and 2 to 'i'. Any other index leaves '\0',
            // which no later step here rejects.
            switch (rdDirection.SelectedIndex)
            {
                case 0:
                    pDirection = '0';
                    break;
                case 1:
                    pDirection = '1';
                    break;
                case 2:
                    pDirection = 'i';
                    break;
            }

            // Only direction '1' is compared with the available position. Asking for more than is
            // held triggers a prompt; Yes continues with the larger volume and No returns false.
            if (pDirection == '1')
            {
                // The exchange char is translated through the "ToraExchangeId" mapping before the
                // position lookup, because that lookup takes the translated value.
                var enableVolume = GetSecurityPostionVolume(pSecurity, EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", pExchangeId));
                if (pVolume > enableVolume)
                {
                    if (System.Windows.Forms.MessageBox.Show("委托数量大于当前可用持仓，是否要继续?", "提示", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }

                }
            }
            // When several investors exist, the combo text must be non-empty. Otherwise the
            // logged-in credit investor is used without asking.
            if (continsMoreInverst)
            {
                InvestorsID = cmbInvestors.Text;
                if (string.IsNullOrEmpty(InvestorsID))
                {
                    ShowErrMsg("请选择客户号");
                    return false;
                }
            }
            else
            {
                InvestorsID = Global.LoginedCreditInvestorID;
            }
            // With several shareholders, the combo text is taken as is, with no empty check.
            // Otherwise the shareholder is looked up for the investor and for the exchange cast to
            // ToraExchangeType.
            if (continsMoreShareHolder)
            {
                ShareholderID = cmbShareHolder.Text;
            }
            else
            {
                ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, InvestorsID, (ToraExchangeType)mTargetSecurity.ExchangeID);
            }
            return true;
        }

        /// <summary>
        /// Validation for editing checks only volume and direction. Index 0 maps to '0' and every
        /// other index, including 2, maps to '1'. Unlike insert mode, there is no position prompt.
        /// </summary>
        private bool CheckValidationForEditing(out char pDirection, out int pVolume)
        {
            pDirection = '\0';
            pVolume = -1;
            pVolume = (int)spinVolume.Value;
            if (pVolume <= 0)
            {
                ShowErrMsg("无效数量");
                return false;
            }
            pDirection = rdDirection.SelectedIndex == 0 ? '0' : '1';

            return true;
        }

        /// <summary>
        /// Sends one POV order per member of the selected basket, all sharing one szBasket id. A
        /// missing basket or an empty basket stops before anything is sent. A member whose security
        /// cannot be found is skipped with a toast while the rest are still sent. These orders
        /// carry no investor or shareholder id from this method.
        /// </summary>
        private void PlaceTPOVWithBasket()
        {
            var selectGBasket = GetSelectedGBasket();
            if (selectGBasket == null)
            {
                ShowErrMsg("未选中模板");
                return;
            }
            if (selectGBasket.BasketItems.Count <= 0)
            {
                ShowErrMsg("模板中无成分股");
                return;
            }
            // The basket id is the basket name followed by the HHmmss time. For example, basket
            // "B1" sent at 09:30:05 gets "B1093005", and two sends of the same basket within one
            // second share the same id.
            string szBasketId = selectGBasket.BasketName + GetBasketKeyName(1);
            foreach (var gbas in selectGBasket.BasketItems)
            {
                char pExchangeId;
                char pDirection;
                if (!CalcExchangeID(gbas, out pExchangeId, out pDirection))
                {
                    continue;
                }
                // The depth, ratio and interval controls are read again for each member, but every
                // member gets the same values.
                int Deep = this.cmbTPOVDepth.SelectedIndex + 1;
                double Ratio = (double)this.spinTPOVRatio.Value / 100;
                int Freq = (int)spinTPOVFreq.Value;

                var combOrder = new S05CombOrderData()
                {
                    szSecurityID = gbas.StockID,
                    iExchangeID = pExchangeId,
                    iDirection = pDirection,
                    iTarget = gbas.Volume,
                    iDepth = Deep,
                    dRatio = Ratio,
                    szStartTime = "",
                    szEndTime = "",
                    iInterTime = Freq,
                    SuanFaMing = "POV",
                    szBasket = szBasketId,
                };

                presenter.OprtCombOrder(combOrder, SKOperationType.SKInsertType, false);
                // Each send is followed by a 10 ms sleep on the UI thread, so a 50-member basket
                // holds the form for about half a second.
                Thread.Sleep(10);
            }
            // The form closes once the loop ends, even when every member was skipped.
            this.Close();
        }

        /// <summary>
        /// Returns the local time of day to the second in 24-hour form, so 14:05:09 gives "140509";
        /// the type argument does not change the result.
        /// </summary>
        private string GetBasketKeyName(int type)
        {
            return DateTime.Now.ToString("HHmmss");
        }

        /// <summary>
        /// Sends a TWAP basket. In position-management mode (ManageList set), the combo text plus
        /// the HHmmss time is passed to UserPostionOrder and the template path below is skipped.
        /// Otherwise it follows the same pattern as the POV basket: one order per resolvable member
        /// with a shared basket id, a 10 ms pause between sends, and closing at the end.
        /// </summary>
        private void PlaceTWAPWithBasket()
        {
            var keyName = cmb_allBasket.Text;
            if (ManageList != null)
            {
                UserPostionOrder(keyName + GetBasketKeyName(2));
                return;
            }
            var selectGBasket = GetSelectedGBasket();
            if (selectGBasket == null)
            {
                ShowErrMsg("未选中模板");
                return;
            }
            if (selectGBasket.BasketItems.Count <= 0)
            {
                ShowErrMsg("模板中无成分股");
                return;
            }
            string szBasketId = selectGBasket.BasketName + GetBasketKeyName(2);
            foreach (var gbas in selectGBasket.BasketItems)
            {
                char pExchangeId;
                char pDirection;
                if (!CalcExchangeID(gbas, out pExchangeId, out pDirection))
                {
                    continue;
                }
                // Each member gets the same time window and interval from the TWAP controls.
                string szStartTime = this.timeTWAPStart.Text;
                string szEndTime = this.timeTWAPEnd.Text;
                int Freq = (int)spinTWAPFreq.Value;
                var combOrder = new S05CombOrderData()
                {
                    szSecurityID = gbas.StockID,
                    iExchangeID = pExchangeId,
                    iDirection = pDirection,
                    iTarget = gbas.Volume,
                    SuanFaMing = "TWAP",
                    szStartTime = szStartTime,
                    szEndTime = szEndTime,
                    iInterTime = Freq,
                    szBasket = szBasketId
                };
                // Each member is sent as a plain insert with SKInsertType and false.
                presenter.OprtCombOrder(combOrder, SKOperationType.SKInsertType, false);
                Thread.Sleep(10);
            }
            this.Close();
        }

        /// <summary>
        /// Sends a VWAP basket with one order per resolvable member. Only the time window, interval
        /// and date strings are set here; price type, limits, float mode and retry count are not
        /// applied to basket members.
        /// </summary>
        private void PlaceVWAPWithBasket()
        {
            var selectGBasket = GetSelectedGBasket();
            if (selectGBasket == null)
            {
                ShowErrMsg("未选中模板");
                return;
            }
            if (selectGBasket.BasketItems.Count <= 0)
            {
                ShowErrMsg("模板中无成分股");
                return;
            }
            string szBasketId = selectGBasket.BasketName + GetBasketKeyName(3);
            foreach (var gbas in selectGBasket.BasketItems)
            {
                char pExchangeId;
                char pDirection;
                if (!CalcExchangeID(gbas, out pExchangeId, out pDirection))
                {
                    continue;
                }
                string szStartTime = this.timeVWAPStart.Text;
                string szEndTime = this.timeVWAPEnd.Text;
                int Freq = (int)spinVWAPFreq.Value;
                // Both dates are formatted as eight-digit year-month-day strings, as in the single
                // VWAP order, but no raw DateTime values are stored.
                var szStartDateTemp = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                var szEndDateTmep = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                var combOrder = new S05CombOrderData()
                {
                    szSecurityID = gbas.StockID,
                    iExchangeID = pExchangeId,
                    iDirection = pDirection,
                    iTarget = gbas.Volume,
                    SuanFaMing = "VWAP",
                    szStartTime = szStartTime,
                    szEndTime = szEndTime,
                    iInterTime = Freq,
                    szStartDate = szStartDateTemp,
                    szEndDate = szEndDateTmep,
                    szBasket = szBasketId
                };

                presenter.OprtCombOrder(combOrder, SKOperationType.SKInsertType, false);
                Thread.Sleep(10);
            }
            this.Close();
        }

        /// <summary>
        /// Resolves one basket member. The security is looked up by the member's stock id and
        /// exchange, and the exchange char comes from the found security rather than from the
        /// member. Direction comes from rg_Direction on the basket page, not rdDirection: index 0
        /// maps to '0' and any other index to '1'. When the security is not found, the method
        /// returns false so the caller skips that member.
        /// </summary>
        private bool CalcExchangeID(GBasketItemData pMember, out char pExchangeId, out char pDirection)
        {
            pExchangeId = '\0';
            pDirection = '\0';
            var security = presenter.FindSecurity(pMember.StockID, pMember.ExchangeID);
            if (security == null)
            {
                // The toast is queued with BeginInvoke. Because the basket loops run on the UI
                // thread, it appears only after the current loop finishes.
                BeginInvoke(new EventHandler((object sender, EventArgs e) =>
                {
                    Toast.Show("未找到合约信息：" + pMember.StockID, Bounds);
                    BringToFront();
                }));
                return false;
            }
            pExchangeId = security.ExchangeID;
            pDirection = rg_Direction.SelectedIndex == 0 ? '0' : '1';

            return true;
        }

        /// <summary>
        /// Shows the detail grid items only when mSuanFaTypeFlag equals 1 and isUserOption is true;
        /// every other combination hides them.
        /// </summary>
        private void SetGridItemVisable(bool isUserOption)
        {
            bool isVisable = mSuanFaTypeFlag == 1 ? true : false;
            if (isVisable)
            {
                if (!isUserOption)
                {
                    isVisable = false;
                }
            }
            SetGridItemDetailVisable(isVisable);
        }

        /// <summary>
        /// Direction, volume spin, start time and end time layout items are always shown or hidden
        /// together.
        /// </summary>
        private void SetGridItemDetailVisable(bool isVisable)
        {
            gr_Dirtction.Visible = isVisable;
            gr_Spin.Visible = isVisable;
            gr_BeginTime.Visible = isVisable;
            gr_EndTime.Visible = isVisable;
        }

        /// <summary>
        /// Compares calendar dates only, ignoring time of day. An end date after today is first
        /// reset to now without a message, and then a start date later than the end date is
        /// rejected. For example, a start on day 5 with an end on day 3 returns false.
        /// </summary>
        private bool CheckTime()
        {
            var strateTime = dateVWAPStart.DateTime;
            var endTime = dateVWAPEnd.DateTime;
            var now = DateTime.Now;
            if (endTime.Date > now.Date)
            {
                dateVWAPEnd.DateTime = now;
            }
            if (strateTime.Date > endTime.Date)
            {
                ShowErrMsg("开始日期需早于结束日期");
                return false;
            }

            return true;
        }

        /// <summary>
        /// A cleared end-date editor is refilled with now. Otherwise, an end value later than the
        /// current moment is pulled back to now; because full date-times are compared, a later hour
        /// today also counts.
        /// </summary>
        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dateVWAPEnd.Text))
            {
                dateVWAPEnd.EditValue = DateTime.Now;
                return;
            }

            var strateTime = dateVWAPStart.DateTime;
            var endTime = dateVWAPEnd.DateTime;
            var now = DateTime.Now;
            if (endTime > now)
            {
                dateVWAPEnd.DateTime = now;
            }
        }

        /// <summary>
        /// Direction changes are handled in DoDirectionChanged.
        /// </summary>
        private void rdDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoDirectionChanged();
        }

        /// <summary>
        /// Works only when LKCreditSecurity is set. A buy direction (index 0) sets the volume to
        /// 100. Any other direction first makes LKCreditSecurity the target security and then fills
        /// in the available quantity of the first position found, or 0 when the presenter returns
        /// no positions.
        /// </summary>
        private void SetVolume()
        {
            if (LKCreditSecurity != null)
            {
                if (rdDirection.SelectedIndex == 0)
                {
                    spinVolume.Value = new decimal(100);
                    return;
                }

                var security = LKCreditSecurity;
                mTargetSecurity = security;
                var positions = presenter.FindPositions(security.SecurityID, security.ExchangeIDStr);
                if (positions != null && positions.Count > 0)
                {
                    var position = positions[0];
                    spinVolume.Value = (decimal)(position.AvailablePosition);
                }
                else
                {
                    spinVolume.Value = Decimal.Zero;
                }
            }
        }

        /// <summary>
        /// A cleared start-date editor is refilled with now, and a start value later than the
        /// current moment is pulled back to now.
        /// </summary>
        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dateVWAPStart.Text))
            {
                dateVWAPStart.EditValue = DateTime.Now;
                return;
            }

            var strateTime = dateVWAPStart.DateTime;
            var endTime = dateVWAPStart.DateTime;
            var now = DateTime.Now;
            if (endTime > now)
            {
                dateVWAPStart.DateTime = now;
            }
        }

        /// <summary>
        /// Asks another module to import a user basket and waits for its reply through the
        /// cross-module message bus. A one-shot handler is attached before the request is sent. On
        /// the first NtfyImportGBasket message it reloads basket data if the guid matches
        /// observeId, then detaches itself.
        /// </summary>
        private void btn_User_Click(object sender, EventArgs e)
        {
            Guid observeId = new Guid();
            HandleCrossDllMessage rspSltBasket = null;
            // The handler variable is declared before the lambda is assigned, so the lambda can
            // refer to itself when unsubscribing.
            rspSltBasket = (CrossDllMessage rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasket)
                {
                    var importMsg = rstMsg as NtfyImportGBasketMsg;
                    if (importMsg.guid == observeId)
                    {
                        presenter.LoadGBasketData();
                    }
                    // The handler detaches on any NtfyImportGBasket message, matching or not.
                    // Other message types leave it attached.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            // Subscribing before SendMessage ensures a reply raised during the send is not missed.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var importMsg1 = new NtfyImportGBasketMsg(CrossDllMessageType.SltImpFromUserBaskS07, observeId);
            CrossDllMessageHandler.Instance.SendMessage(importMsg1);
        }

        /// <summary>
        /// Colors the Direction cell by its display text: "买入" (buy) uses the market-up color and
        /// "卖出" (sell) uses the market-down color. Any other text keeps the default appearance.
        /// </summary>
        private void gvUserBarket_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Column.FieldName == "Direction")
            {
                string direction = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Direction"]);
                if (direction == "买入")
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                if (direction == "卖出")
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Binds the selected user basket's items to the grid. If saved user algorithm settings
        /// exist, it also loads the TWAP window and interval, sets mSuanFaTypeFlag to 1 and hides
        /// tab pages. With no basket selected, nothing changes.
        /// </summary>
        private void cb_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            var obj = GetSelectedGBasket_User();
            if (obj != null)
            {
                var lists = obj.BasketItems;
                BasketItemDataUserBingdingSource.DataSource = lists;
                // ResetBindings(false) makes the bound grid reread the list values; false means
                // the list's schema is not reread.
                BasketItemDataUserBingdingSource.ResetBindings(false);


                var userSua = GetUserSuan();
                if (userSua != null)
                {

                    var culture = new CultureInfo("zh-CN", true);
                    var provider = culture;
                    // Times must be six digits in HHmmss form, so "093000" becomes 09:30:00. Any
                    // other shape makes ParseExact throw FormatException.
                    timeTWAPStart.Time = DateTime.ParseExact(userSua.TimeTWAPStart, "HHmmss", provider);
                    timeTWAPEnd.Time = DateTime.ParseExact(userSua.TimeTWAPEnd, "HHmmss", provider);

                    spinTWAPFreq.Text = userSua.TWAPFreq;

                    mSuanFaTypeFlag = 1;
                    HideTabPanelPage();
                }
            }
        }

        /// <summary>
        /// After the user confirms the file dialog, UserMarketLoad runs on a thread-pool thread so
        /// the form stays responsive. Any control access inside it has to be marshalled with Invoke
        /// or BeginInvoke, as UpdateGBasketData does.
        /// </summary>
        private void btn_Import_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Task.Run(() =>
                {
                    UserMarketLoad();
                });
            }
        }
    }
}
