/*
 * Builds, checks and submits algorithmic orders (POV, TWAP, TWAP+, VWAP) from this form, for
 * either one security or every stock in a chosen basket. Input is read from the editors and
 * checked by CheckValidation or CheckBasketValidation. It is then turned into S05CombOrderData
 * records and passed to presenter.OprtCombOrder, and CloseEvent is raised after submission.
 * basketSrc is shared state: LoadBasketContent fills it, and CheckBasketContins and the basket
 * order paths read it by TgtBasketName. Helper methods work out per-item basket volumes, interval
 * seconds, TWAP+ slice volume ranges and price-limit bounds from security data found through
 * PresenterHelper.FindCreditSecurity.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Text;
using Jallazo.Common.structs;
using DevExpress.XtraEditors.Controls;
using System.Globalization;
using Jallazo.Framework.CommonPart;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.CrossDllMessage;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<S07CreditPresenter>, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {

        /// <summary>
        /// Shows the third TWAP minimum-volume layout item only when the first combo entry is
        /// selected. Every other index hides it.
        /// </summary>
        private void Cmb_TWAP_CheckMinVol_SelectedIndexChanged(object sender, EventArgs e)
        {
            lci_TWAP_CheckMinVol3.Visibility = cmb_TWAP_CheckMinVol.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Does the same for VWAP: index 0 shows the third minimum-volume item and any other index
        /// hides it.
        /// </summary>
        private void Cmb_VWAP_CheckMinVol_SelectedIndexChanged(object sender, EventArgs e)
        {
            lci_VWAP_CheckMinVol3.Visibility = cmb_VWAP_CheckMinVol.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }


        /// <summary>
        /// Builds a multi-line help text. Only the first line uses the spin edit's current value.
        /// The remaining lines are fixed example text.
        /// </summary>
        public string GetDelayInfoMessgae(SpinEdit spt)
        {
            StringBuilder msgShow = new StringBuilder();
            msgShow.AppendLine($"时间间隔相同的一篮子算法单，开始时间13：25：00，结束时间14：25：00，如果依次后推{spt.Value}秒，则");
            msgShow.AppendLine("第一支票的开始时间为 13：25：00，结束时间14：25：00；");
            msgShow.AppendLine("第二支票的开始时间为 13：25：01，结束时间14：25：01；");
            msgShow.AppendLine("第三支票的开始时间为 13：25：02，结束时间14：25：02；");
            msgShow.AppendLine("避免同一时间触发，确保交易平滑执行");
            return msgShow.ToString();
        }

        /// <summary>
        /// Ignores the edited value and gives the same fixed two-line tooltip to all three delay
        /// labels.
        /// </summary>
        private void Delay_EditValueChanged(object sender, EventArgs e)
        {
            StringBuilder msgShow = new StringBuilder();
            msgShow.AppendLine($"50只股票为一组，依次后推1秒");
            msgShow.AppendLine("避免同一时间触发，确保交易平滑执行");
            string strMsg = msgShow.ToString();
            // The chained assignment gives the TWAP, VWAP and TWAP+ delay labels one shared
            // string.
            lbl_Twap_Delay.ToolTip = lbl_Vwap_Delay.ToolTip =lbl_TwapAdd_Delay.ToolTip = strMsg;
        }


        private void BtnManage_MouseClick(object sender, MouseEventArgs e)
        {
            // Cancelling the confirmation leaves the form unchanged and sends no message.
            if (System.Windows.Forms.MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "全局篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // Guid.Empty is both sent in the request and compared against the reply, so the reload
            // only happens for a reply carrying that same guid.
            var createdGuid = Guid.Empty;
            // The delegate is declared before it is assigned so the lambda can refer to itself and
            // unsubscribe.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = rstMsg =>
            {
                // Messages of any other type are ignored and leave the handler subscribed.
                if (rstMsg.mMessageType == CrossDllMessageType.CREDIT_BASKETS_IMPORT_SINGLE)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == createdGuid)
                    {
                        // Control.Invoke runs LoadBasketContent on this control's thread, because
                        // that method clears and refills the basket combo.
                        this.Invoke(new EventHandler((w, s) => this.LoadBasketContent()));
                    }
                    // The handler unsubscribes on the first import-single message even when its
                    // guid does not match, so it fires at most once.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            // The handler is subscribed before SendMessage so that a reply raised during the send
            // is not missed.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var ntf = new NtfyImportGBasketMsg(CrossDllMessageType.CREDIT_BASKETS_IMPORT_AND_EDIT_LNK, createdGuid);
            CrossDllMessageHandler.Instance.SendMessage(ntf);
        }

        /// <summary>
        /// Rebuilds basketSrc and the basket combo from the presenter. The holdings basket always
        /// comes first, followed by the user's baskets in the order returned.
        /// </summary>
        private void LoadBasketContent()
        {
            basketSrc.Clear();
            var bknames = new List<string>();
            var myStockpPositon = presenter.GenStockPositionBasket(true);
            if (myStockpPositon != null)
            {
                // The holdings basket is keyed by its own BasketName, while the combo list always
                // gets the fixed holdings caption below.
                basketSrc[myStockpPositon.BasketName] = myStockpPositon;
            }
            else
            {
                // With no holdings data, an empty placeholder basket under the fixed caption keeps
                // the first combo entry resolvable in basketSrc.
                basketSrc.Add("我的持仓", new GBasketData("我的持仓"));
            }
            // This fixed caption is always item 0, so selecting index 0 picks the holdings entry.
            bknames.Add("我的持仓");
            var userBaskets = presenter.GetExistingBaskets(true);
            if (userBaskets != null)
            {
                var bkeArr = userBaskets.ToArray();
                for (int i = 0, len = bkeArr.Length; i < len; i++)
                {
                    // The indexer overwrites an earlier basket with the same name. The name is
                    // still appended to the combo list again.
                    basketSrc[bkeArr[i].BasketName] = bkeArr[i];
                    bknames.Add(bkeArr[i].BasketName);
                }
            }
            // BeginUpdate and EndUpdate batch the clear and refill so the combo repaints once.
            cbeBaskets.Properties.BeginUpdate();
            cbeBaskets.Properties.Items.Clear();
            bknames.ForEach(x => cbeBaskets.Properties.Items.Add(x));
            cbeBaskets.Properties.EndUpdate();
            // Index 0 is only selected when at least one presenter call returned data. If both
            // returned null, the list holds just the placeholder and no selection is made here.
            if (myStockpPositon != null || userBaskets != null)
            {
                cbeBaskets.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Resets the TWAP+ editors to their defaults: last-price pricing, ratio type 1, ratio ±1,
        /// remaining-volume and interval modes 0, and a 30 second frequency.
        /// </summary>
        private void Btn_TWAPAddDefault_Click(object sender, EventArgs e)
        {
            // A negative result from FindIndex falls back to the first price type.
            this.cbTwapAddPriceType.SelectedIndex = Math.Max(0, this.suanfaPriceType.FindIndex(S05OrderPriceType.LastPrice));
            this.cmbTwapAddRadioType.SelectedIndex = 1;
            // The ratio is -1 when direction index 1 is selected and +1 otherwise.
            this.spTWAPAddRatio.Value = rdDirection.SelectedIndex == 1 ? -1 : 1;
            this.cbeTwapAddLeftVolTradeType.SelectedIndex = 0;
            this.cbeTwapAddInterTime.SelectedIndex = 0;
            this.spinTWAPAddFreq.Value = 30;
        }

        private void InitiInterTimeSpainEdit()
        {
            // Limits the POV, TWAP and VWAP frequency editors to 3 to 600. Values outside that
            // range are clamped by the editor.
            this.spinTPOVFreq.Properties.MaxValue = 600; this.spinTPOVFreq.Properties.MinValue = 3;
            this.spinTWAPFreq.Properties.MaxValue = 600; this.spinTWAPFreq.Properties.MinValue = 3;
            this.spinVWAPFreq.Properties.MaxValue = 600; this.spinVWAPFreq.Properties.MinValue = 3;
        }


        #region ICombOrderEditView
        public void ShowErrMsg(string pErrMsg)
        {
            // Shows a modal box that blocks until the user closes it.
            System.Windows.Forms.MessageBox.Show(pErrMsg);
        }

        public void ShowToast(AppWorkingFlowType type, string msg)
        {
            // BeginInvoke queues the toast on the UI thread and returns at once. The type argument
            // is not used.
            this.BeginInvoke(new EventHandler((e, s) =>
            {
                Toast.Show(msg, this.Bounds);
                this.BringToFront();
            }));
        }

        public void OperCombOrderDone() { }

        public void DisposeGuiDataSource()
        {

        }
        public void FillLkSecuritys(List<AppCreditSecurityData> data)
        {
            // BeginInvoke lets the presenter supply securities from any thread. The lookup editor
            // is filled later, on the UI thread.
            this.BeginInvoke(new EventHandler((e, s) =>
            {
                lueSecurity.InitDataSource(data);
            }));
        }

        /// <summary>
        /// Fills a combo with one entry per enum value and selects a default price type. The
        /// position found in suanfaPriceType is used as this combo's index, so both lists are read
        /// by the same index.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                // The "i-" prefix is the item's position in values, so entry i corresponds to
                // values[i].
                cbe.Properties.Items.Add($"{i}-{values[i].GetEnumFieldDescription()}");
            }
            cbe.Properties.EndUpdate();
            // The TWAP price combo defaults to FivePriceSubmit, and every other combo defaults to
            // LastPrice, or to the list's first item where the list holds neither. Items read "index-description".
            if (cbe.Name == "cbTwapPriceType")
            {
                cbe.SelectedIndex = Math.Max(0, this.suanfaPriceType.FindIndex(S05OrderPriceType.FivePriceSubmit));
            }
            else
            {
                cbe.SelectedIndex = Math.Max(0, this.suanfaPriceType.FindIndex(S05OrderPriceType.LastPrice));
            }
        }

        /// <summary>
        /// Queries the minimum market order volumes and the trading units for the order's security
        /// and exchange, then copies them onto the order. The four out values arrive in sell-min,
        /// buy-min, buy-unit, sell-unit order.
        /// </summary>
        private void AppendOrderUnit(S05CombOrderData comOrder)
        {
            int minMarketOrderSellVolume = 0;
            int minMarketOrderBuyVolume = 0;
            int marketBuyTradingUnit = 0;
            int marketSellTradingUnit = 0;
            OrderOddLotCheckPresenter.Instance.GetOrderUnit(comOrder.szSecurityID, comOrder.iExchangeID,
                out minMarketOrderSellVolume, out minMarketOrderBuyVolume, out marketBuyTradingUnit, out marketSellTradingUnit);
            comOrder.MinMarketOrderBuyVolume = minMarketOrderBuyVolume;
            comOrder.MinMarketOrderSellVolume = minMarketOrderSellVolume;
            comOrder.MarketBuyTradingUnit = marketBuyTradingUnit;
            comOrder.MarketSellTradingUnit = marketSellTradingUnit;
        }
        /// <summary>
        /// Validates the single-security form and returns its fields through out parameters. Every
        /// out value is assigned first so that each early return leaves them defined. Checks run in
        /// this order: security, volume, direction, available position, investor and shareholder.
        /// </summary>
        private bool CheckValidation(out string pSecurity, out char pExchangeId, out char pDirection, out int pVolume, out string InvestorsID, out string ShareholderID)
        {
            pSecurity = string.Empty;
            pExchangeId = '0';
            pDirection = '0';
            pVolume = -1;
            InvestorsID = string.Empty;
            ShareholderID = string.Empty;
            if (this.mTargetSecurity == null)
            {
                ShowErrMsg("无效合约"); return false;
            }
            // The decimal is truncated to an int, so a volume of 0.5 becomes 0 and is rejected.
            pVolume = (int)spinVolume.Value;
            if (pVolume <= 0)
            {
                ShowErrMsg("无效数量"); return false;
            }

            pSecurity = mTargetSecurity.SecurityID;
            pExchangeId = mTargetSecurity.ExchangeID;

            // Direction indices 0, 1 and 2 map to '0', '1' and 'i'. Any other index leaves the
            // initial '0'.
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
            // Only direction '1' is compared with the available position. Answering Yes lets a
            // larger volume through, and No aborts.
            if (pDirection == '1')
            {
                // The exchange char is translated to its text form under the "ToraExchangeId" key
                // before the position lookup.
                int canusedCount = this.GetSecurityPostionVolume(pSecurity, EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", pExchangeId));
                if (pVolume > canusedCount && System.Windows.Forms.MessageBox.Show("委托数量大于当前可用持仓，是否要继续?", "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }
            // With more than one investor, the combo text is required. Otherwise the logged-in
            // credit investor is used.
            if (this.continsMoreInverst)
            {
                InvestorsID = this.cmbInvestors.Text;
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
            // With more than one shareholder, the combo text is taken as it is. Otherwise the
            // shareholder is looked up for the credit account, investor and the security's
            // exchange.
            if (this.continsMoreShareHolder)
            {
                ShareholderID = this.cmbShareHolder.Text;
            }
            else
            {
                ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditAccount, InvestorsID, (ToraExchangeType)mTargetSecurity.ExchangeID);
            }
            return true;
        }

        /// <summary>
        /// Maps direction the same way as CheckValidation, except an unmapped index leaves '\0'. It
        /// then requires a selected basket name that exists in basketSrc.
        /// </summary>
        private bool CheckBasketValidation(out char pDirection)
        {
            pDirection = '\0';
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
            // Direction is set before this check, so the out value is filled even when validation
            // fails.
            if (string.IsNullOrEmpty(TgtBasketName))
            {
                ShowErrMsg("请选择篮子"); return false;
            }
            if (!CheckBasketContins())
            {
                ShowErrMsg("篮子不存在"); return false;
            }
            return true;
        }

        /// <summary>
        /// True only when LoadBasketContent put a basket under the current TgtBasketName.
        /// </summary>
        private bool CheckBasketContins()
        {
            if (basketSrc.ContainsKey(TgtBasketName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Converts an exchange text, as stored on basket items, back to the exchange char used by
        /// orders.
        /// </summary>
        public char GetExchangeId(string ExchangeID)
        {
            return EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeID);
        }

        /// <summary>
        /// Works out one basket item's order volume from its basket volume under the current
        /// policy. Any policy not listed returns 0.
        /// </summary>
        private int GetBasketOrderVol(int vol, S05CombOrderData data)
        {
            int volTmp = -1;
            double doubleRatio = -1;
            var policy = TgtOrderPolicyType;
            switch (policy)
            {
                case BasketTradePolicyType.ThreeTimes_CHD:
                    // Multiplier policy: for example, a basket volume of 300 with seBasketVolume 2
                    // gives 600.
                    volTmp = (int)seBasketVolume.Value;
                    return vol * volTmp;

                case BasketTradePolicyType.Const_Volume:
                    // Fixed policy: every item gets seBasketVolume and its own basket volume is
                    // ignored.
                    volTmp = (int)seBasketVolume.Value;
                    return volTmp;
                case BasketTradePolicyType.Percent_Left:
                case BasketTradePolicyType.Percent_Original:
                    // The spin edit holds a percentage, so 50 becomes 0.5.
                    doubleRatio = ((double)seRadio.Value / 100d);
                    // Selling the full 100% returns the whole basket volume without rounding to a
                    // lot, so odd lots are included.
                    if (doubleRatio == 1 && data.iDirection == '1') //全部卖出
                    {
                        return (int)(vol * doubleRatio);
                    }
                    double dekvolTmp = vol * doubleRatio;
                    // The lot defaults to 100 when the security is not found. Otherwise it is the
                    // larger of the minimum buy volume and the order unit.
                    int unit = 100;
                    var secItem = PresenterHelper.FindCreditSecurity(data.szSecurityID + "." + data.ExchangeID);
                    if (secItem != null)
                    {
                        unit = Math.Max(secItem.MinLimitOrderBuyVolume, (int)secItem.OrderUnit);
                    }
                    // Truncates, then rounds down to whole lots. For example, 1234 at 50% gives
                    // 617, which becomes 600 with a lot of 100.
                    return ((int)dekvolTmp / unit) * unit;
                default:
                    return 0;
            }
        }


        /// <summary>
        /// Returns the order interval in seconds for the TWAP, VWAP or TWAP+ caption. It falls back
        /// to 30 when the security key is unknown, the caption is not one of the three, or that
        /// algorithm's interval combo is not on index 1.
        /// </summary>
        public int GetCalcateInterTime(string prmkey, string caption, int pVolume, bool isbuy)
        {
            var secData = PresenterHelper.FindCreditSecurity(prmkey);
            if (secData == null)
            {
                return 30;
            }
            switch (caption)
            {
                case "TWAP":
                    if (this.cbeTwapInterTime.SelectedIndex == 1)
                    {
                        var calcSuanFaPrice = false;
                        // Any price type other than FivePriceSubmit asks CalculateInterTime to
                        // take the algorithm price into account.
                        if (((S05OrderPriceType)this.suanfaPriceType[this.cbTwapPriceType.SelectedIndex] != S05OrderPriceType.FivePriceSubmit))
                        {
                            calcSuanFaPrice = true;
                        }
                        // Index 1 means the interval is derived from the start and end times of
                        // the TWAP editors and the target volume.
                        return PresenterHelper.CalculateInterTime(secData, this.timeNTWAPStart.Time, this.timeNTWAPEnd.Time,
                            pVolume, isbuy, calcSuanFaPrice);
                    }
                    break;
                case "VWAP":
                    if (this.cbeVwapInterTime.SelectedIndex == 1)
                    {
                        var calcSuanFaPrice = false;
                        if (((S05OrderPriceType)this.suanfaPriceType[this.cbVWAPPriceType.SelectedIndex] != S05OrderPriceType.FivePriceSubmit))
                        {
                            calcSuanFaPrice = true;
                        }
                        return PresenterHelper.CalculateInterTime(secData, this.timeVWAPStart.Time, this.timeVWAPEnd.Time,
                            pVolume, isbuy, calcSuanFaPrice);
                    }
                    break;
                case "TWAP+":
                    if (this.cbeTwapAddInterTime.SelectedIndex == 1)
                    {
                        var calcSuanFaPrice = false;
                        if (((S05OrderPriceType)this.suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex] != S05OrderPriceType.FivePriceSubmit))
                        {
                            calcSuanFaPrice = true;
                        }
                        return PresenterHelper.CalculateInterTime(secData, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time,
                            pVolume, isbuy, calcSuanFaPrice);
                    }
                    break;
            }
            return 30;
        }


        /// <summary>
        /// Picks TWAP+ minimum and maximum slice volumes by volume mode. Mode 0 is automatic, mode
        /// 1 uses CalcCHDTWAPAddMinAndMaxVol and mode 2 uses the V2 method. Any other index keeps
        /// the starting 100 and 200.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            minVol = 100; maxVol = 200;
            var tmp = this.cbeTWAPAddVolumeType.SelectedIndex;
            switch (tmp)
            {
                case 0:
                    var secItem = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                    var targetVol = gData.iTarget;
                    // leftCount stays 0 when the security is not found, so the fallback test below
                    // cannot pass in that case.
                    int leftCount = 0;
                    if (secItem != null)
                    {
                        var mintmp = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(secItem);
                        minVol = mintmp;
                        maxVol = 2 * mintmp;
                        IFormatProvider MYCLtmpifp = new CultureInfo("zh-CN", true);
                        // ParseExact needs exactly "HHmmss" text. Any other text, including an
                        // empty string, throws FormatException.
                        var startTime = DateTime.ParseExact(gData.szStartTime, "HHmmss", MYCLtmpifp);
                        var endTime = DateTime.ParseExact(gData.szEndTime, "HHmmss", MYCLtmpifp);
                        leftCount = PresenterHelper.CalculateLeftRounds(secItem, startTime, endTime, gData.iInterTime);
                        if (targetVol > 0 && leftCount > 0)
                        {
                            // Example: target 10000 over 20 rounds with a lot of 100 gives 500 per
                            // round. Times 1.5 that is 750, which rounds down to 700.
                            int tmpMaxVol = (int)(targetVol / leftCount * 1.5 / secItem.BuyTradingUnit) * (secItem.BuyTradingUnit);
                            if (tmpMaxVol < secItem.MinLimitOrderBuyVolume)
                            {
                                tmpMaxVol = secItem.MinLimitOrderBuyVolume;
                            }
                            maxVol = Math.Max(maxVol, tmpMaxVol);
                            // Half of the maximum, rounded down to lots: 700 gives 350, which
                            // becomes 300, and is then raised to the minimum buy volume if needed.
                            int tmpMinVol = (int)(maxVol * 0.5 / secItem.BuyTradingUnit) * (secItem.BuyTradingUnit);
                            if (tmpMinVol < secItem.MinLimitOrderBuyVolume)
                            {
                                tmpMinVol = secItem.MinLimitOrderBuyVolume;
                            }
                            minVol = Math.Max(minVol, tmpMinVol);
                        }
                        // Neither bound may exceed the whole target, so a small target becomes
                        // both bounds.
                        if (minVol > targetVol)
                        {
                            minVol = targetVol;
                        }
                        if (maxVol > targetVol)
                        {
                            maxVol = targetVol;
                        }
                    }
                    // Estimates the total over a third of the rounds at the average slice.
                    // (minVol+maxVol)/2 uses integer division. With 20 rounds, 300 and 700 the
                    // estimate is about 3333, which stays under 10000, so these bounds are kept. A
                    // larger estimate switches to the V2 method.
                    if (leftCount / 3d * ((minVol + maxVol) / 2) > targetVol)
                    {
                        CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    }
                    break;
                case 1:
                    CalcCHDTWAPAddMinAndMaxVol(gData, out minVol, out maxVol);
                    break;
                case 2:
                    CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                    break;
            }
        }

        /// <summary>
        /// Sizes slices so that the minimum slice times the rounds covers the target. The maximum
        /// is set to twice that, or the minimum drops to the smallest buy volume when the
        /// rounded-up slice still falls short.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVolV2(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int minTmp = 100; minVol = minTmp; maxVol = 2 * minTmp;
            var secItem = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            IFormatProvider MYCLtmpifp = new CultureInfo("zh-CN", true);
            var startTime = DateTime.ParseExact(gData.szStartTime, "HHmmss", MYCLtmpifp);
            var endTime = DateTime.ParseExact(gData.szEndTime, "HHmmss", MYCLtmpifp);
            var leftCount = PresenterHelper.CalculateLeftRounds(secItem, startTime, endTime, gData.iInterTime);
            var targetVol = gData.iTarget;
            if (targetVol > 0 && leftCount > 0)
            {
                // Integer division, then rounding down to lots. For example, 10000 over 30 rounds
                // gives 333, which becomes 300.
                int tmpMaxVol = (int)(targetVol / leftCount) / (secItem.BuyTradingUnit) * (secItem.BuyTradingUnit);
                // A remainder in the exact quotient (333.33 % 100 is about 33) rounds the slice up
                // one lot, to 400.
                if (targetVol / (double)leftCount % secItem.BuyTradingUnit > 0)
                {
                    tmpMaxVol += secItem.BuyTradingUnit;
                }
                if (tmpMaxVol < secItem.MinLimitOrderBuyVolume)
                {
                    tmpMaxVol = secItem.MinLimitOrderBuyVolume;
                }
                minVol = tmpMaxVol;
                // Continuing the example, 400 × 30 = 12000 is not below 10000, so maxVol becomes
                // 800.
                if (minVol * leftCount < targetVol)
                {
                    maxVol = minVol;
                    minVol = secItem.MinLimitOrderBuyVolume;
                }
                else
                {
                    maxVol = 2 * minVol;
                }
            }
            // Caps both bounds at the target.
            if (minVol > targetVol)
            {
                minVol = targetVol;
            }
            if (maxVol > targetVol)
            {
                maxVol = targetVol;
            }
        }

        /// <summary>
        /// Computes the same 1.5× maximum and half-maximum minimum as mode 0 in
        /// CalcAutoTWAPAddMinAndMaxVol, without its fallback. An unknown security keeps 100 and
        /// 200.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int minTmp = 100; minVol = minTmp; maxVol = 2 * minTmp;
            var secItem = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            if (secItem != null)
            {
                var mintmp = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(secItem);
                minVol = mintmp;
                maxVol = 2 * mintmp;
                IFormatProvider MYCLtmpifp = new CultureInfo("zh-CN", true);
                var startTime = DateTime.ParseExact(gData.szStartTime, "HHmmss", MYCLtmpifp);
                var endTime = DateTime.ParseExact(gData.szEndTime, "HHmmss", MYCLtmpifp);
                var leftCount = PresenterHelper.CalculateLeftRounds(secItem, startTime, endTime, gData.iInterTime);
                var targetVol = gData.iTarget;
                if (targetVol > 0 && leftCount > 0)
                {
                    int tmpMaxVol = (int)(targetVol / leftCount * 1.5 / secItem.BuyTradingUnit) * (secItem.BuyTradingUnit);
                    if (tmpMaxVol < secItem.MinLimitOrderBuyVolume)
                    {
                        tmpMaxVol = secItem.MinLimitOrderBuyVolume;
                    }
                    maxVol = Math.Max(maxVol, tmpMaxVol);
                    int tmpMinVol = (int)(maxVol * 0.5 / secItem.BuyTradingUnit) * (secItem.BuyTradingUnit);
                    if (tmpMinVol < secItem.MinLimitOrderBuyVolume)
                    {
                        tmpMinVol = secItem.MinLimitOrderBuyVolume;
                    }
                    minVol = Math.Max(minVol, tmpMinVol);
                }
                // The target cap is only applied when the security was found.
                if (minVol > targetVol)
                {
                    minVol = targetVol;
                }
                if (maxVol > targetVol)
                {
                    maxVol = targetVol;
                }
            }
        }


        /// <summary>
        /// Converts percentage offsets from the previous close into absolute limit prices rounded
        /// to the security's digits. Type 1 sets the upper limit ('b'), type 2 the lower ('c') and
        /// type 3 both ('d'). Type 0, an unknown security, a previous close at or below 0, or any
        /// other type returns 'a' with both prices at 0.
        /// </summary>
        private void CalcLimitUpAndLowerPrice(S05CombOrderData Order, int lmtType, double PriceLowerLimitTmp, double PriceUpperLimitTmp, out char lmtTypeModiyt, out double PriceLowerLimit, out double PriceUpperLimit)
        {
            string key = Order.szSecurityID + "." + Order.ExchangeID;
            lmtTypeModiyt = 'a'; PriceLowerLimit = 0.0d; PriceUpperLimit = 0.0d;
            if (lmtType == 0)
            {
                lmtTypeModiyt = 'a';
                return;
            }
            AppCreditSecurityData secInfo = PresenterHelper.FindCreditSecurity(key);
            if (secInfo != null)
            {
                if (lmtType == 1)
                {
                    var preclose = secInfo.PreClosePrice;
                    if (preclose <= 0)
                    {
                        lmtTypeModiyt = 'a';
                        return;
                    }
                    // Example: a close of 10.00 with +5 gives an upper limit of 10.50.
                    lmtTypeModiyt = 'b'; PriceUpperLimit = System.Math.Round(preclose * (1 + PriceUpperLimitTmp / 100.0d), secInfo.Digits);
                }
                else if (lmtType == 2)
                {
                    var preclose = secInfo.PreClosePrice;
                    if (preclose <= 0)
                    {
                        lmtTypeModiyt = 'a';
                        return;
                    }
                    // The lower limit also uses 1 + percent, so a bound below the close needs a
                    // negative value: -3 turns 10.00 into 9.70.
                    lmtTypeModiyt = 'c'; PriceLowerLimit = System.Math.Round(preclose * (1 + PriceLowerLimitTmp / 100.0d), secInfo.Digits);
                }
                else if (lmtType == 3)
                {
                    var preclose = secInfo.PreClosePrice;
                    if (preclose <= 0)
                    {
                        lmtTypeModiyt = 'a';
                        return;
                    }
                    lmtTypeModiyt = 'd';
                    PriceUpperLimit = System.Math.Round(preclose * (1 + PriceUpperLimitTmp / 100.0d), secInfo.Digits);
                    PriceLowerLimit = System.Math.Round(preclose * (1 + PriceLowerLimitTmp / 100.0d), secInfo.Digits);
                }
            }
            else
            {
                lmtTypeModiyt = 'a';
                return;
            }
        }

        /// <summary>
        /// Appends "_HHmmss" to the name. When the Encoding.Default byte count exceeds 23, the name
        /// is cut using its own count, where characters above 127 count 2 and others count 1.
        /// </summary>
        private string GetBasketName(string name)
        {
            string time = DateTime.Now.ToString("HHmmss");
            string tmpName = name + "_" + time;
            if (Encoding.Default.GetBytes(tmpName.ToCharArray()).Length > 23)
            {
                int max = 0;
                int current = 0;
                foreach (var cha in tmpName)
                {
                    if (cha > 127)
                    {
                        max += 2;
                    }
                    else
                    {
                        max += 1;
                    }
                    // The loop stops before counting the character that brings the total to 23. A
                    // 24-character ASCII name is therefore cut to 22 characters.
                    if (max >= 23)
                    {
                        break;
                    }
                    current += 1;
                }
                tmpName = tmpName.Substring(0, current);
            }
            return tmpName;
        }

        private void PlaceTPOVOrderBtn_Click(object sender, EventArgs e)
        {
            if (BasketOrder)
            {
                // Basket orders run on the UI thread, which reads the controls, shows the
                // messages and raises the close event.
                TPOVBasketOrder();
                return;
            }
            // A single-security order is placed when the basket option is off.
            TPOVStockOrder();

        }

        /// <summary>
        /// Validates the basket, reads the POV settings once, and submits one order per basket
        /// item. All the orders share one command id. CloseEvent is then raised.
        /// </summary>
        private void TPOVBasketOrder()
        {
            char directionId;
            if (this.CheckBasketValidation(out directionId))
            {
                // Depth combo index 0 means depth 1.
                var depth = this.cmbTPOVDepth.SelectedIndex + 1;
                // The ratio is entered as a percentage, so 20 becomes 0.2.
                var ratio = (double)this.spinTPOVRatio.Value / 100;
                var orderFreq = (int)this.spinTPOVFreq.Value;
                var limitPriceType = this.cmbLimitPriceTypeTPOV.SelectedIndex;
                double PriceLowerLimit = 0, PriceUpperLimit = 0;
                switch (limitPriceType)
                {
                    case 1:
                        // Empty or non-numeric text is rejected with a message.
                        if (!double.TryParse(this.txtTPOVUPPrice.Text, out PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 2:
                        if (!double.TryParse(this.txtTPOVDOWNPrice.Text, out PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        break;
                    case 3:
                        if (!double.TryParse(this.txtTPOVUPPrice.Text, out PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                        if (!double.TryParse(this.txtTPOVDOWNPrice.Text, out PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                        // Only the two-sided limit checks that the upper value is not below the
                        // lower value.
                        if (PriceUpperLimit < PriceLowerLimit)
                        {
                            ShowErrMsg("区间上限应大于区间下限"); return;
                        }
                        break;
                }

                string InvestorsID;
                if (this.continsMoreInverst)
                {
                    InvestorsID = this.cmbInvestors.Text;
                    if (string.IsNullOrEmpty(InvestorsID))
                    {
                        ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedCreditInvestorID;
                }
                // One time-based id is used as iCommand for every item, which groups the basket's
                // orders.
                var commonid = TimeToIDUtility.NextTimeID();

                // If the basket is no longer in basketSrc, no orders are sent, but the form still
                // closes.
                if(basketSrc.TryGetValue(TgtBasketName, out GBasketData GbaskItem))
                {
                    GbaskItem.BasketItems.ForEach(it =>
                    {
                        var gData = new S05CombOrderData
                        {
                            szSecurityID = it.StockID,
                            iExchangeID = GetExchangeId(it.ExchangeID),
                            iDirection = directionId,
                            iDepth = depth,
                            dRatio = ratio,
                            szStartTime = "",
                            szEndTime = "",
                            iInterTime = orderFreq,
                            SuanFaMing = "POV",
                            InvestorID = InvestorsID,
                            ShareHolderID = it.ShareHolderId,
                            PriceType = 'a',
                            Priority = 'a',
                            VIPType = 'M',
                            OrderType = 'c',
                            iCommand = commonid,
                        };
                        // The volume is set after the record is built, because GetBasketOrderVol
                        // reads the record's direction and security.
                        gData.iTarget = GetBasketOrderVol(it.Volume, gData);
                        // The typed prices are used as they stand. Limit types 0 to 3 map to 'a'
                        // to 'd', as in CalcLimitUpAndLowerPrice.
                        switch (limitPriceType)
                        {
                            case 0:
                                gData.cPriceLimitType = 'a';
                                break;
                            case 1:
                                gData.cPriceLimitType = 'b';
                                gData.dPriceUpperLimit = PriceUpperLimit;
                                break;
                            case 2:
                                gData.cPriceLimitType = 'c';
                                gData.dPriceLowerLimit = PriceLowerLimit;
                                break;
                            case 3:
                                gData.cPriceLimitType = 'd';
                                gData.dPriceUpperLimit = PriceUpperLimit;
                                gData.dPriceLowerLimit = PriceLowerLimit;
                                break;
                        }
                        presenter.OprtCombOrder(gData, SKOperationType.Insert, false);
                    });
                }
                // Raised once, after every item has been submitted.
                this.CloseEvent?.Invoke();
            }
        }

        /// <summary>
        /// Places a POV order for the validated security and keeps it in mEditingOrder. Before
        /// submitting, it asks for confirmation when the sell check returns a prompt.
        /// </summary>
        private void TPOVStockOrder()
        {
            string pSecurity; char pExchangeId; char pDirection; int pVolume; string InvestorsID; string ShareholderID;
            if (this.CheckValidation(out pSecurity, out pExchangeId, out pDirection, out pVolume, out InvestorsID, out ShareholderID))
            {
                var depth = this.cmbTPOVDepth.SelectedIndex + 1;
                var ratio = (double)(this.spinTPOVRatio.Value) / 100;
                var orderFreq = (int)this.spinTPOVFreq.Value;
                this.mEditingOrder = new S05CombOrderData
                {
                    szSecurityID = pSecurity,
                    iExchangeID = pExchangeId,
                    iDirection = pDirection,
                    iTarget = pVolume,
                    iDepth = depth,
                    dRatio = ratio,
                    szStartTime = "",
                    szEndTime = "",
                    iInterTime = orderFreq,
                    SuanFaMing = "POV",
                    InvestorID = InvestorsID,
                    ShareHolderID = ShareholderID,
                    PriceType = 'a',
                    Priority = 'a',
                    VIPType = 'M',
                    OrderType = 'c'
                };
                // The same 0 to 3 mapping onto 'a' to 'd' as the basket path. Here double.Parse
                // throws on empty or non-numeric text.
                switch (this.cmbLimitPriceTypeTPOV.SelectedIndex)
                {
                    case 0:
                        mEditingOrder.cPriceLimitType = 'a';
                        break;
                    case 1:
                        mEditingOrder.cPriceLimitType = 'b';
                        mEditingOrder.dPriceUpperLimit = double.Parse(this.txtTPOVUPPrice.Text);
                        break;
                    case 2:
                        mEditingOrder.cPriceLimitType = 'c';
                        mEditingOrder.dPriceLowerLimit = double.Parse(this.txtTPOVDOWNPrice.Text);
                        break;
                    case 3:
                        mEditingOrder.cPriceLimitType = 'd';
                        mEditingOrder.dPriceUpperLimit = double.Parse(this.txtTPOVUPPrice.Text);
                        mEditingOrder.dPriceLowerLimit = double.Parse(this.txtTPOVDOWNPrice.Text);
                        break;
                }
                string strPromport;
                // A true result means a prompt is needed. Its text is shown with a continue
                // question, and No stops before anything is submitted.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorsID, pSecurity, pExchangeId, pVolume, pDirection, out strPromport))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(strPromport);
                    sb.AppendLine("是否要继续?");
                    if (System.Windows.Forms.MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
                presenter.OprtCombOrder(mEditingOrder, SKOperationType.SKOperationType_ADD, true);
                this.CloseEvent?.Invoke();
            }
        }

        private void PlaceNTWAPOrderBtn_Click(object sender, EventArgs e)
        {
            // Basket mode goes to TWAPBasketOrder and otherwise to the single-stock TWAP path, the
            // same dispatch as the POV button.
            if (BasketOrder)
            {
                TWAPBasketOrder();
                return;
            }
            TWAPStcokOrder();
        }


        #endregion
    }
}
