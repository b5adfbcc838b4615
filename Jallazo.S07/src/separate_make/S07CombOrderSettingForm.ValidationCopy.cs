/*
 * Builds and validates algorithmic credit orders from the form's controls, either for one security
 * or for each item of a chosen basket, and passes them to the presenter. The TPOV path shows the
 * flow. A button click picks a basket or single-stock branch. CheckValidation or
 * CheckBasketValidation then fills the basic fields through out parameters. An S05CombOrderData is
 * then built and completed with price limits and exchange order units, and it is sent through
 * presenter.OprtCombOrder. The basket branch reads basketSrc, which LoadBasketContent must have
 * filled, and it stamps every item with one shared command id. Further helpers size TWAP+ child
 * orders, derive basket volumes and build tooltip and basket-name text.
 */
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
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : XtraUserControl, IS07CreditEditView<S07CreditPresenter>, IView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>, IView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Index 0 of the minimum-volume check combo hides the extra layout item; any other
        /// selection, including -1 after clearing, shows it.
        /// </summary>
        private void Cmb_TWAP_CheckMinVol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_TWAP_CheckMinVol.SelectedIndex == 0)
                lci_TWAP_CheckMinVol3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else
                lci_TWAP_CheckMinVol3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

        }

        /// <summary>
        /// Same visibility rule as the TWAP handler, applied to the VWAP minimum-volume layout
        /// item.
        /// </summary>
        private void Cmb_VWAP_CheckMinVol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_VWAP_CheckMinVol.SelectedIndex == 0)
                lci_VWAP_CheckMinVol3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else
                lci_VWAP_CheckMinVol3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }


        /// <summary>
        /// Builds multi-line help text. Only the first line embeds the spin editor's current value;
        /// the three example start/end times after it are fixed text.
        /// </summary>
        public string GetDelayInfoMessgae(SpinEdit spt)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine($"时间间隔相同的一篮子算法单，开始时间13：25：00，结束时间14：25：00，如果依次后推{spt.Value}秒，则");
            sb.AppendLine("第一支票的开始时间为 13：25：00，结束时间14：25：00；");
            sb.AppendLine("第二支票的开始时间为 13：25：01，结束时间14：25：01；");
            sb.AppendLine("第三支票的开始时间为 13：25：02，结束时间14：25：02；");
            sb.AppendLine("避免同一时间触发，确保交易平滑执行");
            return sb.ToString();
        }

        /// <summary>
        /// Sets one fixed message as the tooltip of the TWAP, VWAP and TWAP+ delay labels. The text
        /// does not depend on the edited value, so every change writes the same string.
        /// </summary>
        private void Delay_EditValueChanged(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine($"50只股票为一组，依次后推1秒");
            sb.AppendLine("避免同一时间触发，确保交易平滑执行");
            string sbMSG = sb.ToString();


            lbl_Twap_Delay.ToolTip = lbl_Vwap_Delay.ToolTip = lbl_TwapAdd_Delay.ToolTip = sbMSG;
        }

        /// <summary>
        /// Asks for confirmation first, and only on OK sends a cross-DLL import request tagged with
        /// a GUID. When the matching done notification arrives, the basket list is reloaded.
        /// </summary>
        private void BtnManage_MouseClick(object sender, MouseEventArgs e)
        {
            if (MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？",
                    "全局篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            Guid eventGuid = new Guid();

            HandleCrossDllMessage rspSltBasket = null;
            // The handler is stored in a local before it is assigned so that the lambda can refer
            // to itself and unsubscribe.
            rspSltBasket = (CrossDllMessage rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasketDone)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == eventGuid)
                    {
                        // Notifications can arrive on a non-UI thread, so InitBasketData is
                        // marshalled onto the control's thread with a blocking Invoke.
                        Invoke(new EventHandler((w, m) =>
                        {
                            InitBasketData();
                        }));
                    }
                    // Unsubscribes on the first NtfyImportGBasketDone of any GUID, so a done
                    // message for another request also ends this wait.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };

            // The subscription is made before SendMessage so that a reply raised during the send
            // is not missed.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;

            NtfyImportGBasketMsg msg = new NtfyImportGBasketMsg(CrossDllMessageType.ReqT2ImportGBasket, eventGuid);
            // Marks the request as credit so the import is answered for the credit asset type.
            msg.mAssetType = AppAssetType.CREDIT;

            CrossDllMessageHandler.Instance.SendMessage(msg);
        }


        /// <summary>
        /// Rebuilds basketSrc (name → basket) and the cbeBaskets items together. The position
        /// basket is always listed first, and the existing baskets follow in the presenter's order.
        /// </summary>
        private void LoadBasketContent()
        {
            basketSrc.Clear();

            List<string> sourceBaskets = new List<string>();

            var currPosBasket = presenter.GenStockPositionBasket(true);
            if (currPosBasket != null)
            {
                // The position basket is keyed by its own BasketName, while the combo list always
                // gets the fixed position label added below.
                basketSrc[currPosBasket.BasketName] = currPosBasket;
            }
            else
            {
                // When no position basket is returned, an empty basket under the fixed label keeps
                // the first entry selectable.
                basketSrc.Add("我的持仓", new GBasketData("我的持仓"));
            }
            sourceBaskets.Add("我的持仓");

            var baskets = presenter.GetExistingBaskets(true);
            if (baskets != null)
            {
                // Iterates over a ToArray snapshot. A later basket with an already used name
                // replaces the dictionary entry, and the name is added to the list again.
                foreach (var basket in baskets.ToArray())
                {
                    basketSrc[basket.BasketName] = basket;
                    sourceBaskets.Add(basket.BasketName);
                }
            }

            // BeginUpdate/EndUpdate batch the clear and re-add so that the editor repaints once.
            cbeBaskets.Properties.BeginUpdate();
            cbeBaskets.Properties.Items.Clear();

            sourceBaskets.ForEach(x =>
            {
                cbeBaskets.Properties.Items.Add(x);
            });

            cbeBaskets.Properties.EndUpdate();
            // The first entry is selected only when at least one presenter call returned data,
            // although the list always holds the position entry.
            if (currPosBasket != null || baskets != null)
                cbeBaskets.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets every TWAP+ control to its default: the TWAP_ADD price type, the second ratio
        /// mode, the first leftover-volume and interval options, and a frequency of 30.
        /// </summary>
        private void Btn_TWAPAddDefault_Click(object sender, EventArgs e)
        {
            cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, S05OrderPriceType.TWAP_ADD);
            cmbTwapAddRadioType.SelectedIndex = 1;//目标收益
            // A default ratio of -1 for direction index 1 and +1 for any other direction.
            spTWAPAddRatio.Value = this.rdDirection.SelectedIndex == 1 ? -1 : 1;
            cbeTwapAddLeftVolTradeType.SelectedIndex = 0;
            cbeTwapAddInterTime.SelectedIndex = 0;
            spinTWAPAddFreq.Value = 30;
        }

        /// <summary>
        /// Limits the TPOV, TWAP and VWAP frequency editors to 3–600. A value typed outside that
        /// range is held to these bounds by the editor.
        /// </summary>
        private void InitiInterTimeSpainEdit()
        {
            spinTPOVFreq.Properties.MaxValue = 600;
            spinTPOVFreq.Properties.MinValue = 3;

            spinTWAPFreq.Properties.MaxValue = 600;
            spinTWAPFreq.Properties.MinValue = 3;

            spinVWAPFreq.Properties.MaxValue = 600;
            spinVWAPFreq.Properties.MinValue = 3;
        }

        public void ShowErrMsg(string pErrMsg)
        {
            MessageBox.Show(pErrMsg);
        }

        /// <summary>
        /// Uses BeginInvoke so callers on any thread return at once; the toast is positioned over
        /// this control's bounds and the control is raised above its siblings.
        /// </summary>
        public void ShowToast(AppWorkingFlowType type, string msg)
        {
            BeginInvoke(new EventHandler((e, m) =>
            {
                Toast.Show(msg, this.Bounds);
                this.BringToFront();
            }));
        }

        public void OperCombOrderDone()
        {

        }

        public void DisposeGuiDataSource()
        {
        }

        /// <summary>
        /// Posted to the UI thread with BeginInvoke, so the lookup is filled after this method
        /// returns.
        /// </summary>
        public void FillLkSecuritys(List<AppCreditSecurityData> data)
        {
            BeginInvoke(new EventHandler((e, m) =>
            {
                lueSecurity.InitDataSource(data);
            }));
        }

        /// <summary>
        /// Fills a combo with "index-description" items, for example "0-…" and "1-…", so that the
        /// item position matches the position in values.
        /// </summary>
        private void InitComboxBoxContent(DevExpress.XtraEditors.ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add($"{i}-{values[i].GetEnumFieldDescription()}");
            }
            cbe.Properties.EndUpdate();

            // The default selection depends on the control's Name. cbTwapPriceType gets the
            // TWAP_CHD position and every other combo gets TWAP_ADD, both looked up in
            // suanfaPriceType.
            if (cbe.Name == "cbTwapPriceType")
                cbe.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, S05OrderPriceType.TWAP_CHD);
            else
                cbe.SelectedIndex = DescriptionHelper.FindIndex<Enum>(suanfaPriceType, S05OrderPriceType.TWAP_ADD);
        }

        /// <summary>
        /// Copies the exchange's minimum market buy/sell volumes and buy/sell trading units for the
        /// order's security into the order.
        /// </summary>
        private void AppendOrderUnit(S05CombOrderData comOrder)
        {
            int minSellVolume = 0;
            int minBuyVolume = 0;
            int buyTradingUnit = 0;
            int sellTradingUnit = 0;
            OrderOddLotCheckPresenter.Instance.GetOrderUnit(comOrder.szSecurityID, comOrder.iExchangeID, out minSellVolume, out minBuyVolume, out buyTradingUnit, out sellTradingUnit);
            comOrder.MinMarketOrderBuyVolume = minBuyVolume;
            comOrder.MinMarketOrderSellVolume = minSellVolume;
            comOrder.MarketBuyTradingUnit = buyTradingUnit;
            comOrder.MarketSellTradingUnit = sellTradingUnit;
        }

        /// <summary>
        /// Validates the single-stock inputs in a fixed order: security, volume, node, direction
        /// and then account. It shows a message and returns false at the first failure, and on
        /// success returns the values the order needs.
        /// </summary>
        private bool CheckValidation(out String pSecurity, out char pExchangeId, out char pDirection, out int pVolume, out string InvestorsID, out string ShareholderID)
        {
            // Every out parameter is set before any early return, so callers can read them even
            // after a false result.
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
            // The spin value is truncated to int, so 0.9 becomes 0 and is rejected.
            pVolume = (int)spinVolume.Value;
            if (pVolume <= 0)
            {
                ShowErrMsg("无效数量");
                return false;
            }

            if (string.IsNullOrWhiteSpace(CurrentNodeID))
            {
                ShowErrMsg("无效的节点");
                return false;
            }

            pSecurity = mTargetSecurity.SecurityID;
            pExchangeId = mTargetSecurity.ExchangeID;

            // Maps the direction radio to the order code: 0 → '0', 1 → '1' and 2 → 'i'. Any other
            // index leaves '\0'.
            switch (this.rdDirection.SelectedIndex)
            {
                case 0:
                    pDirection = '0';
                    break;
                case 1:
                    // Only with several investors does direction 1 get the position checks, and
                    // then a client number must be chosen first.
                    if (continsMoreInverst)
                    {
                        if (string.IsNullOrEmpty(cmbInvestors.Text))
                        {
                            ShowErrMsg("请选择客户号");
                            return false;
                        }
                        // The position lookup uses the exchange's translated string. Exceeding the
                        // available volume only warns, and "Yes" continues; otherwise a failed
                        // covered-transfer check gives its own Yes/No prompt.
                        int canUseVol = GetSecurityPostionVolume(pSecurity, EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", pExchangeId));
                        if (pVolume > canUseVol)
                        {
                            if (MessageBox.Show("委托数量大于当前可用持仓，是否要继续?", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return false;
                            }
                        }
                        else if (!presenter.CheckConCoveredShort($"{pSecurity}.{EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", pExchangeId)}", cmbInvestors.Text))
                        {
                            if (MessageBox.Show("当前客户持仓无法划转，是否要继续?", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return false;
                            }
                        }
                    }
                    pDirection = '1';
                    break;
                case 2:
                    pDirection = 'i';
                    break;
            }

            // The investor check runs again for every direction. With a single investor the
            // logged-in credit investor is used without a check.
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

            // With several shareholders the combo text is taken as is, even when empty.
            if (continsMoreShareHolder)
            {
                ShareholderID = cmbShareHolder.Text;
            }
            else
            {
                //优先读取配置，没有配置再通过LoginAccountManager读取
                string key = $"{AppAssetType.CREDIT}_{Global.LoginedCreditUserIdAll}_{InvestorsID}_{CurrentNodeID}_{pExchangeId}";
                // The lookup key combines asset type, login user, investor, node and exchange, so
                // a saved default applies only to that exact combination.
                if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                {
                    ShareholderID = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                }
                // An empty saved value is treated like a missing one and falls back to the account
                // manager's shareholder for the exchange.
                if (string.IsNullOrEmpty(ShareholderID))
                {
                    ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CREDIT,
                        InvestorsID, (ToraExchangeType)pExchangeId, CurrentNodeID);
                }
            }
            return true;
        }

        /// <summary>
        /// Basket counterpart of CheckValidation. The direction is mapped before any check, so
        /// pDirection is already set when a later check fails.
        /// </summary>
        private bool CheckBasketValidation(out char pDirection)
        {
            pDirection = '\0';
            switch (this.rdDirection.SelectedIndex)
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

            // The checks run in order: a basket is selected, the name exists in basketSrc, and the
            // node is not blank. The first one that fails shows its message.
            if (string.IsNullOrEmpty(TgtBasketName))
            {
                ShowErrMsg("请选择篮子");
                return false;
            }
            //篮子合法性判断
            if (!CheckBasketContins())
            {
                ShowErrMsg("篮子不存在");
                return false;
            }
            if (string.IsNullOrWhiteSpace(CurrentNodeID))
            {
                ShowErrMsg("无效的节点");
                return false;
            }
            return true;
        }

        /// <summary>
        /// A basket counts as existing only if LoadBasketContent placed its name in basketSrc; a
        /// name typed into the combo but never loaded fails.
        /// </summary>
        private bool CheckBasketContins()
        {
            if (basketSrc.ContainsKey(TgtBasketName))
                return true;
            return false;
        }

        /// <summary>
        /// Converts an exchange string to its one-character code through the ToraExchangeId
        /// translation table.
        /// </summary>
        public char GetExchangeId(string ExchangeID)
        {
            return EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeID);
        }

        /// <summary>
        /// 通过一篮子单计算出成交量或成交金额
        /// </summary>
        /// <param name="vol"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        private int GetBasketOrderVol(int vol, S05CombOrderData data)
        {
            // The result depends on TgtOrderPolicyType. Volume balance multiplies vol by the
            // entered count. Amount balance returns the entered amount and ignores vol. Ratio and
            // net-worth modes scale vol and round down to whole order units. Any other policy
            // gives 0.
            int volTmp = -1;
            double radioTmp = -1;

            var type = TgtOrderPolicyType;
            //委托量
            if (type == BasketTradePolicyType.VolBalance)
            {
                // For example, an item volume of 3 with 100 entered gives 300.
                volTmp = (int)seBasketVolume.Value;
                return vol * volTmp;
            }
            //委托金额
            else if (type == BasketTradePolicyType.AmountBalance)
            {
                volTmp = (int)seBasketVolume.Value;
                return volTmp;
            }
            else if (type == BasketTradePolicyType.RadioBalance || type == BasketTradePolicyType.NetWorth)//仓位比例
            {
                // The percentage editor value becomes a fraction: 50 → 0.5.
                radioTmp = (double)seRadio.Value / 100;
                // A 100% sell returns the whole volume without lot rounding, so odd lots can be
                // sold completely.
                if (radioTmp == 1 && data.iDirection == '1')
                    return (int)(vol * radioTmp);
                double volTmp2 = vol * radioTmp;
                // When the security is unknown, the unit defaults to 100; otherwise it is the
                // larger of the minimum limit-buy volume and the order unit.
                int minOrderVol = 100;
                var sd = PresenterHelper.FindCreditSecurity(data.szSecurityID + "." + data.ExchangeID);
                if (sd != null)
                    minOrderVol = Math.Max(sd.MinLimitOrderBuyVolume, (int)sd.OrderUnit);

                // The cast binds to volTmp2 before the integer division. For example, vol 1234 at
                // 50% gives 617.0 → 617, 617/100 = 6, and 6*100 = 600.
                return (int)volTmp2 / minOrderVol * minOrderVol;
            }

            return 0;
        }

        /// <summary>
        /// Returns the child-order interval for an algorithm caption. It is computed from the
        /// security and the chosen time window only when that algorithm's interval combo is on
        /// index 1; otherwise the fixed default of 30 applies.
        /// </summary>
        public int GetCalcateInterTime(string prmkey, string caption, int pVolume, bool isbuy)
        {
            var sd = PresenterHelper.FindCreditSecurity(prmkey);
            // An unknown security key also gets the default 30.
            if (sd == null)
                return 30;

            switch (caption)
            {
                case "TWAP":
                    if (cbeTwapInterTime.SelectedIndex == 1)
                    {
                        // A price type other than TWAP_CHD makes the calculation treat pVolume as
                        // an amount instead of a share count.
                        var isAmount = (S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex] != S05OrderPriceType.TWAP_CHD;
                        return PresenterHelper.CalculateInterTime(sd, timeNTWAPStart.Time, timeNTWAPEnd.Time, pVolume, isbuy, isAmount);
                    }
                    break;
                case "VWAP":
                    if (cbeVwapInterTime.SelectedIndex == 1)
                    {
                        var isAmount = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex] != S05OrderPriceType.TWAP_CHD;
                        return PresenterHelper.CalculateInterTime(sd, timeVWAPStart.Time, timeVWAPEnd.Time, pVolume, isbuy, isAmount);
                    }
                    break;
                case "TWAP+":
                    if (cbeTwapAddInterTime.SelectedIndex == 1)
                    {
                        var isAmount = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex] != S05OrderPriceType.TWAP_CHD;
                        return PresenterHelper.CalculateInterTime(sd, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, pVolume, isbuy, isAmount);
                    }
                    break;
                default:
                    break;
            }
            // Reached for index 0, for any other index, or for an unrecognised caption.
            return 30;
        }

        /// <summary>
        /// Sets the minimum and maximum TWAP+ child volumes according to the volume-type combo.
        /// Index 0 uses a 1.5× per-round spread and falls back to V2 when that would need more than
        /// the target. Index 1 always uses the spread and index 2 always uses V2. Any other index
        /// keeps 100/200.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            // These defaults stay in place for an unknown security or an unrecognised combo index.
            minVol = 100;
            maxVol = 200;
            switch (cbeTWAPAddVolumeType.SelectedIndex)
            {
                case 0:
                    AppCreditSecurityData appSecurityData = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                    int totalVol = gData.iTarget;
                    int leftRound = 0;
                    if (appSecurityData != null)
                    {
                        // This block repeats CalcCHDTWAPAddMinAndMaxVol inline, so leftRound stays
                        // available for the check after it.
                        int minVol2 = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(appSecurityData);
                        minVol = minVol2;
                        maxVol = minVol2 * 2;

                        CultureInfo provider = new CultureInfo("zh-CN", true);
                        DateTime start = DateTime.ParseExact(gData.szStartTime, "HHmmss", provider);
                        DateTime end = DateTime.ParseExact(gData.szEndTime, "HHmmss", provider);
                        // The start and end strings must be "HHmmss", or ParseExact throws.
                        leftRound = PresenterHelper.CalculateLeftRounds(appSecurityData, start, end, gData.iInterTime);

                        if (totalVol > 0 && leftRound > 0)
                        {
                            // For example, a target of 10000 over 20 rounds with a unit of 100
                            // gives 10000/20 = 500, 500*1.5 = 750, 7*100 = 700 for the maximum and
                            // 350 → 300 for the minimum.
                            int sMaxVol = (int)((totalVol / leftRound * 1.5) / appSecurityData.BuyTradingUnit) * appSecurityData.BuyTradingUnit;
                            if (sMaxVol < appSecurityData.MinLimitOrderBuyVolume)
                            {
                                sMaxVol = appSecurityData.MinLimitOrderBuyVolume;
                            }
                            maxVol = Math.Max(maxVol, sMaxVol);
                            int minVol3 = (int)((maxVol * 0.5) / appSecurityData.BuyTradingUnit) * appSecurityData.BuyTradingUnit;
                            if (minVol3 < appSecurityData.MinLimitOrderBuyVolume)
                            {
                                minVol3 = appSecurityData.MinLimitOrderBuyVolume;
                            }
                            minVol = Math.Max(minVol, minVol3);
                        }

                        // Both bounds are capped at the target, so a small order never gets a
                        // child larger than itself.
                        if (minVol > totalVol)
                        {
                            minVol = totalVol;
                        }
                        if (maxVol > totalVol)
                        {
                            maxVol = totalVol;
                        }

                    }

                    // This is the fallback test. If a third of the rounds at the average child
                    // size would exceed the target, V2 is used instead. For example, 20 rounds
                    // with a 100/200 range give 20/3*150 = 1000, which exceeds a target of 900, so
                    // V2 applies. With an unknown security leftRound stays 0 and the test fails.
                    if ((leftRound / 3.0) * ((minVol + maxVol) / 2) > totalVol)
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

                // Any other index leaves the 100/200 defaults.
                default:
                    return;
            }
        }

        /// <summary>
        /// Computes the minimum child volume as the target per round rounded up to whole buy units,
        /// and the maximum as twice that minimum, then caps both at the target.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVolV2(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int minVol2 = 100;
            minVol = minVol2;
            maxVol = minVol2 * 2;
            AppCreditSecurityData appSecurityData = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);

            CultureInfo provider = new CultureInfo("zh-CN", true);
            DateTime start = DateTime.ParseExact(gData.szStartTime, "HHmmss", provider);
            DateTime end = DateTime.ParseExact(gData.szEndTime, "HHmmss", provider);
            // The start and end strings must be "HHmmss", or ParseExact throws.
            int leftRound = PresenterHelper.CalculateLeftRounds(appSecurityData, start, end, gData.iInterTime);

            int totalVol = gData.iTarget;

            if (totalVol > 0 && leftRound > 0)
            {
                // Integer division truncates twice: 10000/30 = 333, and 333/100*100 = 300.
                int sMinVol = totalVol / leftRound / appSecurityData.BuyTradingUnit * appSecurityData.BuyTradingUnit;
                // Any remainder in the exact quotient adds one unit. 333.33 % 100 > 0, so the
                // minimum becomes 400, which covers the target in 30 rounds.
                if (totalVol / (double)leftRound % appSecurityData.BuyTradingUnit > 0)
                {
                    sMinVol += appSecurityData.BuyTradingUnit;
                }
                if (sMinVol < appSecurityData.MinLimitOrderBuyVolume)
                {
                    sMinVol = appSecurityData.MinLimitOrderBuyVolume;
                }

                minVol = sMinVol;
                // If the rounded minimum still cannot reach the target in the available rounds, it
                // becomes the maximum and the minimum drops to the exchange minimum. Otherwise the
                // range is [min, 2*min], for example [400, 800].
                if (minVol * leftRound < totalVol)
                {
                    maxVol = minVol;
                    minVol = appSecurityData.MinLimitOrderBuyVolume;
                }
                else
                {
                    maxVol = 2 * minVol;
                }
            }

            // Capping at the target also covers a target of 0 or less and 0 rounds, where the
            // 100/200 defaults would otherwise be used.
            if (minVol > totalVol)
            {
                minVol = totalVol;
            }
            if (maxVol > totalVol)
            {
                maxVol = totalVol;
            }


        }

        /// <summary>
        /// Spread variant: the maximum is 1.5× the average per-round volume rounded down to buy
        /// units, and the minimum is half the maximum, each at least the exchange minimum. An
        /// unknown security keeps 100/200 without the target cap.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int minVol2 = 100;
            minVol = minVol2;
            maxVol = minVol2 * 2;
            AppCreditSecurityData appSecurityData = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            if (appSecurityData != null)
            {
                minVol2 = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(appSecurityData);
                minVol = minVol2;
                maxVol = minVol2 * 2;

                CultureInfo provider = new CultureInfo("zh-CN", true);
                DateTime start = DateTime.ParseExact(gData.szStartTime, "HHmmss", provider);
                DateTime end = DateTime.ParseExact(gData.szEndTime, "HHmmss", provider);
                int leftRound = PresenterHelper.CalculateLeftRounds(appSecurityData, start, end, gData.iInterTime);

                int totalVol = gData.iTarget;

                if (totalVol > 0 && leftRound > 0)
                {
                    // For example, with a target of 10000, 20 rounds and a unit of 100, 500*1.5 =
                    // 750 → 700. The larger of this and twice the minimum-trade volume is kept.
                    int sMaxVol = (int)((totalVol / leftRound * 1.5) / appSecurityData.BuyTradingUnit) * appSecurityData.BuyTradingUnit;
                    if (sMaxVol < appSecurityData.MinLimitOrderBuyVolume)
                    {
                        sMaxVol = appSecurityData.MinLimitOrderBuyVolume;
                    }
                    maxVol = Math.Max(maxVol, sMaxVol);
                    int minVol3 = (int)((maxVol * 0.5) / appSecurityData.BuyTradingUnit) * appSecurityData.BuyTradingUnit;
                    if (minVol3 < appSecurityData.MinLimitOrderBuyVolume)
                    {
                        minVol3 = appSecurityData.MinLimitOrderBuyVolume;
                    }
                    minVol = Math.Max(minVol, minVol3);
                }

                // Caps apply only inside the security-found branch.
                if (minVol > totalVol)
                {
                    minVol = totalVol;
                }
                if (maxVol > totalVol)
                {
                    maxVol = totalVol;
                }

            }
        }

        /// <summary>
        /// Turns percentage offsets from the previous close into absolute price limits. lmtType 1
        /// sets an upper limit ('b'), 2 a lower limit ('c') and 3 both ('d'). Type 0, an unknown
        /// security or a previous close ≤ 0 gives 'a' with both limits left at 0.
        /// </summary>
        private void CalcLimitUpAndLowerPrice(S05CombOrderData Order,
            int lmtType, double PriceLowerLimitTmp, double PriceUpperLimitTmp,
            out char lmtTypeModiyt, out double PriceLowerLimit, out double PriceUpperLimit)
        {
            string prmkey = Order.szSecurityID + "." + Order.ExchangeID;

            // Every path sets all three outputs. An unmatched lmtType with a known security also
            // ends with 'a' and zero limits.
            lmtTypeModiyt = 'a';
            PriceLowerLimit = 0;
            PriceUpperLimit = 0;

            if (lmtType == 0)
            {
                lmtTypeModiyt = 'a';
            }
            else
            {
                AppCreditSecurityData appSecurityData = PresenterHelper.FindCreditSecurity(prmkey);
                if (appSecurityData != null)
                {
                    if (lmtType == 1)
                    {
                        double preClose = appSecurityData.PreClosePrice;
                        // Without a positive previous close no percentage can be applied, so the
                        // method falls back to no limit.
                        if (preClose <= 0)
                        {
                            lmtTypeModiyt = 'a';
                        }
                        else
                        {
                            lmtTypeModiyt = 'b';
                            // For example, a previous close of 10.00 with +5 gives 10*(1+0.05) =
                            // 10.5, rounded to the security's Digits.
                            PriceUpperLimit = Math.Round(preClose * (1 + PriceUpperLimitTmp / 100), appSecurityData.Digits);
                        }
                    }
                    else if (lmtType == 2)
                    {
                        double preClose = appSecurityData.PreClosePrice;
                        if (preClose <= 0)
                        {
                            lmtTypeModiyt = 'a';
                        }
                        else
                        {
                            lmtTypeModiyt = 'c';
                            PriceLowerLimit = Math.Round(preClose * (1 + PriceLowerLimitTmp / 100), appSecurityData.Digits);
                        }
                    }
                    else if (lmtType == 3)
                    {
                        double preClose = appSecurityData.PreClosePrice;
                        if (preClose <= 0)
                        {
                            lmtTypeModiyt = 'a';
                        }
                        else
                        {
                            lmtTypeModiyt = 'd';
                            PriceUpperLimit = Math.Round(preClose * (1 + PriceUpperLimitTmp / 100), appSecurityData.Digits);
                            PriceLowerLimit = Math.Round(preClose * (1 + PriceLowerLimitTmp / 100), appSecurityData.Digits);
                        }
                    }
                }
                else
                {
                    // An unknown security also gets 'a', so the order is sent without limits.
                    lmtTypeModiyt = 'a';
                }
            }
        }

        /// <summary>
        /// Appends "_HHmmss" to the name. If the result is over 23 bytes in the system default
        /// encoding, it is cut so that its weighted length stays below 23.
        /// </summary>
        private string GetBasketName(string name)
        {
            var timestamp = DateTime.Now.ToString("HHmmss");

            string finalName = name + "_" + timestamp;
            // Byte length is checked with Encoding.Default, but the cut below uses its own
            // weighting: 2 for any char above 127 and 1 otherwise.
            if (Encoding.Default.GetBytes(finalName.ToCharArray()).Length > 23)
            {
                int tempLen = 0;
                int needLen = 0;
                foreach (char c in finalName)
                {
                    if (c > 127)
                        tempLen += 2;
                    else
                        tempLen += 1;

                    // The loop stops before the char that would reach 23. An 18-letter ASCII name
                    // plus "_" and 6 digits makes 25 chars and is cut to 22, losing the last three
                    // timestamp digits.
                    if (tempLen >= 23)
                        break;
                    needLen++;
                }

                finalName = finalName.Substring(0, needLen);
            }
            return finalName;
        }


        /// <summary>
        /// The basket branch starts a background thread, while a single stock is placed directly on
        /// the UI thread.
        /// </summary>
        private void PlaceTPOVOrderBtn_Click(object sender, EventArgs e)
        {
            if (BasketOrder)
            {
                // IsBackground keeps this thread from holding the process open on exit.
                Thread t = new Thread(TPOVBasketOrder)
                {
                    IsBackground = true
                };
                t.Start();
            }
            else
            {
                TPOVStockOrder();
            }
        }

        /// <summary>
        /// For every item of the selected basket, builds a POV order that shares one command id and
        /// form-level settings, and sends it to the presenter. The form is then closed.
        /// </summary>
        private void TPOVBasketOrder()
        {
            // Called from the worker thread, it re-enters itself on the UI thread through a
            // blocking Invoke, so all control reads and order work run there.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(TPOVBasketOrder));
                return;
            }
            char pDirection;

            //检查合格
            if (!CheckBasketValidation(out pDirection))
            {
                return;
            }
            // The shareholder is left empty for basket orders.
            string ShareholderID = string.Empty;

            //数据组装
            int depth = this.cmbTPOVDepth.SelectedIndex + 1;
            // The percentage editor becomes a fraction, 20 → 0.2; the depth stored one line above
            // is the combo index plus one.
            double ratio = (double)this.spinTPOVRatio.Value / 100;
            int orderFreq = (int)this.spinTPOVFreq.Value;

            int limitPriceType = this.cmbLimitPriceTypeTPOV.SelectedIndex;

            double PriceLowerLimit = 0;
            double PriceUpperLimit = 0;

            // Only the limit texts that the chosen type uses are parsed. Here they hold percentage
            // offsets, which CalcLimitUpAndLowerPrice later converts to prices. For type 3, an
            // upper value below the lower one is rejected.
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
                    if (PriceUpperLimit < PriceLowerLimit)
                    {
                        ShowErrMsg("区间上限应大于区间下限");
                        return;
                    }
                    break;
            }
            string InvestorsID;
            // Same investor rule as CheckValidation: with several investors a client number must
            // be chosen.
            if (continsMoreInverst)
            {
                InvestorsID = cmbInvestors.Text;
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
            //合格后生成报单数据
            int commondId = TimeToIDUtility.NextTimeID();
            // All items share the id taken just above, which ties them to one basket submission.
            // If the basket name is no longer in basketSrc, nothing is sent but the form still
            // closes.
            GBasketData basketData;
            if (basketSrc.TryGetValue(TgtBasketName, out basketData))
            {
                // The broker credit-security list is fetched once, before the loop, for the
                // per-item margin check.
                List<AppCreditBrokerCreditSecurity> list = this.GetCreditBrokerSecurities(basketData, pDirection);
                basketData.BasketItems.ForEach((x) =>
                {
                    // Security, times and target are blank or -1 here; FillOrderData is passed the
                    // basket item and the shared id.
                    var Order = new S05CombOrderData()
                    {
                        szSecurityID = "",
                        iExchangeID = ToraHelper.ToraFixedExchangeType,
                        iDirection = pDirection,
                        iTarget = -1,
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
                        VIPType = 'M'
                    };
                    Order.OrderType = 'c';
                    Order.szNode = CurrentNodeID + "|" + InvestorsID;
                    FillOrderData(Order, x, commondId);
                    // The item's own limit type is converted first. Only items without their own
                    // limit ("a") receive the form-level limits.
                    string szPriceLimitType = TrConvert.PriceLmtType2ToraStyle(x.cPriceLimitType);
                    if (szPriceLimitType == "a")
                    {
                        char lmtTypeModiyt;
                        double PriceLowerLimit2;
                        double PriceUpperLimit2;
                        CalcLimitUpAndLowerPrice(Order, limitPriceType, PriceLowerLimit, PriceUpperLimit,
                            out lmtTypeModiyt, out PriceLowerLimit2, out PriceUpperLimit2);
                        Order.cPriceLimitType = lmtTypeModiyt;
                        Order.dPriceLowerLimit = PriceLowerLimit2;
                        Order.dPriceUpperLimit = PriceUpperLimit2;
                    }
                    // Form-level priority and chase flags overwrite whatever the item or template
                    // set.
                    if (cbPriorityOrder.Checked)
                    {
                        Order.Priority = Priority.High;
                    }
                    else
                    {
                        Order.Priority = 'a';
                    }
                    if (cbChasing.Checked)
                    {
                        Order.ChaseOrders = 'c';
                    }
                    else
                    {
                        Order.ChaseOrders = 'a';
                    }
                    Order.IsUserAgent = 'b';
                    // Exchange order units are added last, after FillOrderData has been given the
                    // item.
                    AppendOrderUnit(Order);
                    // Items flagged as basket items are sent only if the broker list has their
                    // exchange and security; an unmatched flagged item is skipped.
                    if (x.cIsBasket == 1)
                    {
                        var sd = list.Find(item => item.szExchangeID == TrConvert.ExchangeId2ToraStyle(x.cExchangeID) && item.szSecurityID == x.szSecurityID);
                        if (sd != null)
                        {
                            var originalDirection = Order.iDirection;
                            // A security that is not collateral or not credit-buy is sent with
                            // direction '0' instead of the basket direction.
                            if (sd.bCollateral == 0 || sd.bCreditBuy == 0)
                                Order.iDirection = '0';
                            presenter.OprtCombOrder(Order, SKOperationType.NEW, true);
                            // The item's own direction is restored after the call.
                            Order.iDirection = originalDirection;
                        }
                    }
                    else
                    {
                        // Other items use the presenter's default operation overload.
                        presenter.OprtCombOrder(Order);
                    }


                });

            }
            //然通知界面关闭这个窗口
            this.CloseEvent?.Invoke();
        }

        /// <summary>
        /// Validates the form, builds one POV order in mEditingOrder, adjusts its direction and
        /// price limits, confirms any odd-lot warning, sends it and closes the form.
        /// </summary>
        private void TPOVStockOrder()
        {
            String pSecurity;
            char pExchangeId;
            char pDirection;
            int pVolume;
            string InvestorsID;
            string ShareholderID;

            //检查合格
            if (!CheckValidation(out pSecurity, out pExchangeId, out pDirection, out pVolume, out InvestorsID, out ShareholderID))
            {
                return;
            }

            //数据组装
            int depth = this.cmbTPOVDepth.SelectedIndex + 1;
            // The ratio becomes a fraction, 20 → 0.2; the depth one line above is the combo index
            // plus one.
            double ratio = (double)this.spinTPOVRatio.Value / 100;
            int orderFreq = (int)this.spinTPOVFreq.Value;

            // The order is stored in the mEditingOrder field rather than a local, so it remains
            // after this method returns.
            mEditingOrder = new S05CombOrderData()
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
                OrderType = 'c',
                szNode = CurrentNodeID + "|" + InvestorsID
            };

            //1、买入且是融资
            if (pDirection == 'i')
            {
                string exchange_str = ((ToraExchangeType)pExchangeId).GetEnumFieldDescription();
                AppCreditBrokerCreditSecurity sd = presenter.GetCreditBrokerSecurity(pSecurity + "." + exchange_str);
                // A missing broker entry counts as unsupported as well. Answering No keeps
                // direction 'i' and still places the order.
                if (sd == null || sd.bCollateral == 0 || sd.bCreditBuy == 0)
                {
                    if (MessageBox.Show($"{pSecurity}.{exchange_str}不支持融资买入，是否调整为买入？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        mEditingOrder.iDirection = '0';
                    }
                }
            }
            // Unlike the basket path, the limit texts are used here as absolute prices.
            // double.Parse throws on empty or non-numeric text.
            int limitPriceType = this.cmbLimitPriceTypeTPOV.SelectedIndex;
            switch (limitPriceType)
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
            //是否满足普通订单最小拆分要求
            string tips;
            // A true result means the check produced a warning in tips; the user must confirm
            // before the order is sent.
            if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorsID, pSecurity, pExchangeId, pVolume, pDirection, out tips, ""))
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(tips);
                sb.AppendLine("是否要继续?");
                if (MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }
            // Sent with the NEW operation and the same trailing flag as flagged basket items.
            presenter.OprtCombOrder(mEditingOrder, SKOperationType.NEW, true);
            //然通知界面关闭这个窗口
            this.CloseEvent?.Invoke();
        }


        /// <summary>
        /// Same dispatch as the TPOV button: a basket goes to a background thread, and a single
        /// stock is placed directly.
        /// </summary>
        private void PlaceNTWAPOrderBtn_Click(object sender, EventArgs e)
        {
            if (BasketOrder)
            {
                Thread t = new Thread(TWAPBasketOrder)
                {
                    IsBackground = true
                };
                t.Start();
            }
            else
            {
                TWAPStcokOrder();
            }
        }
    }
}
