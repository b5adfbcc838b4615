/*
 * Takes the order-panel button click and, based on m_TargetDirection, sends it to one of five
 * handlers: credit buy/sell, fund transfer, security transfer, buy/sell repayment, or collateral
 * in/out. Each handler reads the form's controls and validates them. On the first failure it shows
 * a message and returns without calling the presenter; otherwise it passes the values to a
 * presenter method. The handlers share state with the rest of the form, including CurrentNodeID,
 * m_CreditDebtSrc, m_CreditPositionSrc, m_InterestedSecurity and the repay-panel controls. Large
 * credit buy/sell orders can be split into several sub-orders according to private settings. The
 * combo-box and check-box handlers refresh prices, hint labels and direction state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework.CommonPart;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System.Threading;


namespace Jallazo.Credit
{
    /// <summary>
    /// 信用交易Form.
    /// 
    /// </summary>
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        #region 控件事件响应

        /// <summary>
        /// TiP: TradePanel middle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnDebtOrderPlace_MouseClick(object sender, MouseEventArgs e)
        {
            // Directions not listed here do nothing. In each case the tab page is switched after
            // the handler returns, whether or not the handler stopped early on a validation
            // failure.
            switch (m_TargetDirection)
            {
                case ApiCreditDirectionType.Enum_融资买入:
                case ApiCreditDirectionType.Enum_融券卖出:
                    CreditBuySell();
                    {
                        this.debtBuyTabPanel.SelectedPageIndex = 1;
                    }
                    break;
                case ApiCreditDirectionType.Enum_划转资金:
                    CreditTransferFund();
                    {
                        this.debtBuyTabPanel.SelectedPageIndex = 8;
                    }
                    break;
                case ApiCreditDirectionType.Enum_划转证券:
                    CreditTransferSecurity();
                    {
                        this.debtBuyTabPanel.SelectedPageIndex = 7;
                    }
                    break;
                case ApiCreditDirectionType.Enum_买券还券:
                case ApiCreditDirectionType.Enum_卖券还款:
                    CreditBuySellSecurityRepay();
                    {
                        this.debtBuyTabPanel.SelectedPageIndex = 1;
                    }
                    break;
                case ApiCreditDirectionType.Enum_担保品买入:
                case ApiCreditDirectionType.Enum_担保品卖出:
                    CreditCollateral();
                    {
                        this.debtBuyTabPanel.SelectedPageIndex = 7;
                    }
                    break;
            }
        }

        /// <summary>
        /// 现券直接还款还券
        /// </summary>
        private void CreditCollateral()
        {
            // These start empty so that the checks below reject the order if reading the selected
            // security fails or leaves either value unset.
            string sltId = string.Empty;

            //交易所
            char exID = '\0';
            if (LKDbpCreditSecurity == null)
            {
                ShowErrMsg("请选择合约");
                return;
            }
            // Any exception while reading the selected security or its members is caught and
            // reported as an invalid contract, so no presenter call is made.
            try
            {
                var security = LKDbpCreditSecurity;
                sltId = security.SecurityID;
                exID = security.ExchangeID;
            }
            catch
            {
                ShowErrMsg("无效合约");
                return;
            }

            string vol1Tx = textDbp_Volume.Text;
            int vol1 = 0;
            // int.TryParse sets vol1 to 0 when the text is not a number, so blank or non-numeric
            // input is caught by the <= 0 check below.
            int.TryParse(vol1Tx, out vol1);

            if (vol1 <= 0)
            {
                ShowErrMsg("无效数量");
                return;
            }

            if (string.IsNullOrEmpty(sltId))
            {
                ShowErrMsg("无效合约代码");
                return;
            }
            if (exID == '\0')
            {
                ShowErrMsg("无效交易所");
                return;
            }
            string msg;
            // The collateral transfer goes ahead only when this helper returns true; otherwise the
            // message it fills in is shown and nothing is sent.
            if (JxBizRuleHelper.CheckCollateralSameNode(out msg) == false)
            {
                ShowErrMsg(msg);
                return;
            }
            //现券下单
            presenter.CreditCollateralTransfer(sltId, exID, (char)m_TargetDirection, vol1, MtpNodeManger.Dft.CurCRTNode.nodeId);
        }

        /// <summary>
        /// Repays security debt using the quantity typed into textRepayMoneyVolume, which is also
        /// read by CreditTransferFund. In the specific-debt mode the whole quantity goes to one
        /// debt; otherwise it is spread across matching debts, oldest first.
        /// </summary>
        private void CreditTransferSecurity()
        {
            var vol1Tx = textRepayMoneyVolume.Text;
            int vol1 = 0;
            int.TryParse(vol1Tx, out vol1);
            if (vol1 <= 0)
            {
                MessageBox.Show("无效数量");
                return;
            }
            if (m_TargetRepaySecurityDebt == null)
            {
                MessageBox.Show("未检测到有效负债");
                return;
            }
            if (string.IsNullOrWhiteSpace(CurrentNodeID))
            {
                ShowErrMsg("无效的节点");
                return;
            }
            if (ceSingleRepay.Checked)
            { //指定负债还款

                // In specific-debt mode the full quantity is sent against the selected debt's
                // CreditDebtID. It is not compared with that debt's outstanding volume.
                string creditDebtID = m_TargetRepaySecurityDebt.CreditDebtID;
                presenter.CreditTransfer(m_TargetRepaySecurityDebt.SecurityID, m_TargetRepaySecurityDebt.ExchangeID, vol1, creditDebtID, CurrentNodeID);
            }
            else
            {//非指定负债，自动选择负债下单还款

                // The quota type defaults to common and becomes special only when the second
                // option (index 1) of the radio group is selected. It is used to filter debts by
                // CreditQuotaType.
                char qutTyp = (char)ApiCreditQuotaType.Enum_Common;
                if (rg_RpySecy_PutongZhuanxiang.SelectedIndex == 1)
                {
                    qutTyp = (char)ApiCreditQuotaType.Enum_Special;
                }
                // 查找现有负债（增加额度方式过滤）
                var crdList = m_CreditDebtSrc.Values.Where(x => x.StockKey == m_TargetRepaySecurityDebt.StockKey &&
                        x.CreditDebtType == '1' &&//债务类型为负债
                        x.CreditQuotaType == qutTyp &&//信用额度类型：普通、专项
                        x.UnpaidVolume - x.RepayUntradeVolume > 0 &&//未偿数量>0
                        x.ServerId == CurrentNodeID
                    ).ToList();
                // crdList holds debts on the current node that have the same StockKey, debt type
                // '1', the chosen quota type, and a positive outstanding volume (UnpaidVolume
                // minus RepayUntradeVolume). If the list is empty, there is nothing to repay.
                if (crdList.Count <= 0)
                {
                    MessageBox.Show("无债务需要偿还.");
                    return;
                }

                //按开仓时间先后排序
                crdList.Sort((m, n) =>
                {
                    // Sorting by ascending OpenDate makes the allocation loop repay the oldest
                    // debts first. List.Sort is not stable, so debts with equal OpenDate may come
                    // in any order.
                    return m.OpenDate.CompareTo(n.OpenDate);
                });

                //带计算总还款数量
                int totalDebtVolume = crdList.Sum(x => x.UnpaidVolume - x.RepayUntradeVolume);

                // If the user continues here, the loop still gives each debt at most its
                // outstanding volume. Any amount above the total is not sent.
                if (vol1 > totalDebtVolume)
                {

                    if (MessageBox.Show("偿还数量超出负债总数量，是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                         != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // pendingStockVol caps the total that can be sent. It is reduced as each debt is
                // repaid.
                int pendingStockVol = CalculateHuanQuanKeYong(m_TargetRepaySecurityDebt, CurrentNodeID)
                               ;

                if (vol1 > pendingStockVol)
                {
                    if (MessageBox.Show("偿还数量超出可用持仓总数量，将使用全部持仓进行偿还，是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                        != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // Worked example: vol1 = 500, debts outstanding 300 (older) and 400,
                // pendingStockVol = 600. First pass sends min(min(500,300),600) = 300, leaving
                // vol1 = 200 and stock 300. Second pass sends min(min(200,400),300) = 200, vol1
                // reaches 0 and the loop stops.
                foreach (var crdData in crdList)
                {
                    int thisRepayVol = crdData.UnpaidVolume - crdData.RepayUntradeVolume;
                    // Each transfer is the smallest of the remaining requested quantity, this
                    // debt's outstanding volume, and the remaining stock.
                    thisRepayVol = Math.Min(Math.Min(vol1, thisRepayVol), pendingStockVol);
                    presenter.CreditTransfer(crdData.SecurityID, crdData.ExchangeID, thisRepayVol, crdData.CreditDebtID, CurrentNodeID);

                    vol1 -= thisRepayVol;
                    pendingStockVol -= thisRepayVol;

                    // Logs the debt, the amount just sent, and the remaining request and stock, so
                    // each split of one repayment can be traced.
                    TraceHelper.Default.Info($@"合并负债偿还:[{crdData.SecurityID}," +
                        $@"本:{thisRepayVol},余:{vol1},仓:{pendingStockVol},{crdData.CreditDebtID}]");

                    // The loop ends as soon as either the requested quantity or the available
                    // stock is used up, so later debts get no transfer.
                    if (vol1 <= 0)
                        break;

                    if (pendingStockVol <= 0)
                        break;
                }
            }
        }

        /// <summary>
        /// 划转资金
        /// </summary>
        private void CreditTransferFund()
        {

            // The amount is parsed as a double. TryParse leaves it at 0.0 on bad text, which the
            // <= 0.0 check rejects.
            var vol1Tx = textRepayMoneyVolume.Text;
            double vol1 = 0.0;
            double.TryParse(vol1Tx, out vol1);
            if (vol1 <= 0.0)
            {
                ShowErrMsg("无效金额");
                return;
            }
            if (string.IsNullOrWhiteSpace(CurrentNodeID))
            {
                ShowErrMsg("无效的节点");
                return;
            }

            string sltDebtID = string.Empty;
            // A debt ID is sent only when the specific-debt box is checked and a target debt
            // exists. Otherwise an empty string is passed.
            if (chkRepayMoneyZhiDing.Checked && m_TargetDebt != null)
            {
                sltDebtID = m_TargetDebt.CreditDebtID;
            }

            string dptId = string.Empty;
            char ccyID = '\0';
            // If no credit asset exists for the node, the department is sent as an empty string
            // and the currency as '\0'.
            var crdAsset = presenter.GetCreditAssetByServerID(CurrentNodeID);
            if (crdAsset != null)
            {
                dptId = crdAsset.DepartmentID;
                ccyID = crdAsset.CurrencyID;
            }
            presenter.CreditTransferFund(vol1, dptId, ccyID, sltDebtID, CurrentNodeID);

            // The caller switches to the same page after this method returns.
            this.debtBuyTabPanel.SelectedPageIndex = 8;
        }

        //买卖下单
        private void CreditBuySell()
        {
            // Places a credit buy or sell for the current security, either as one order or as
            // several split sub-orders. Without a current security nothing is placed.
            if (m_InterestedSecurity == null)//当前合约
            {
                ShowErrMsg("无效合约");
                return;
            }

            // The empty catch swallows any exception, such as a failed Convert from the spin
            // editors. In that case no order is placed and no message is shown.
            try
            {
                int volume = 0;
                volume = Convert.ToInt32(spinVolume.Value);
                if (volume <= 0)
                {
                    ShowErrMsg("无效数量");
                    return;
                }

                double price = 0.0;
                price = Convert.ToDouble(spinPrice.Value);
                if (price <= 0.0)
                {
                    ShowErrMsg("无效价格");
                    return;
                }

                // The special quota type is used only for the Enum_融券卖出 direction when the second
                // option of rg_CrtSellType is chosen. All other cases use the common type.
                char hedgeType = (char)ApiCreditQuotaType.Enum_Common;
                if (m_TargetDirection == ApiCreditDirectionType.Enum_融券卖出 && rg_CrtSellType.SelectedIndex == 1)
                {
                    hedgeType = (char)ApiCreditQuotaType.Enum_Special;
                }
                // The price-type combination is looked up by the combo text. If it is null, the
                // whole block is skipped and no order of any kind is placed.
                var combination = GetUsingCombination(cmbPriceType.Text);
                if (combination != null)
                {
                    // The last-price confirmation applies only to limit-price combinations.
                    // Market-type combinations skip it.
                    if (combination.SOPT_OrderPriceType == MonitorPriceType.Enum_LimitPrice)
                    {
                        //是否需要验证最新价          
                        if (CheckOrderPrice(m_InterestedSecurity, price, m_TargetDirection) == false)
                        {
                            return;
                        }
                    }
                    // Splitting is considered only when CreditCD_Buy.IsRun is set. This gate is
                    // also checked before the sell branch below, so sell splitting needs both the
                    // buy and the sell IsRun flags.
                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsRun)
                    {
                        int defVal = 0;
                        bool isLimitOrder = combination.SOPT_OrderPriceType == MonitorPriceType.Enum_LimitPrice;
                        // The split threshold is capped by the security's maximum buy volume for a
                        // limit order or for a market order, depending on the price type.
                        int cdMaxVolume = isLimitOrder ?
                            m_InterestedSecurity.MaxLimitOrderBuyVolume :
                            m_InterestedSecurity.MaxMarketOrderBuyVolume;
                        // With CDVolume == 1 the threshold is min(StandVolume, cdMaxVolume), or 0
                        // if StandVolume is negative; otherwise it is cdMaxVolume. Example:
                        // StandVolume 1000 and max 100000 give 1000, so an order of 2500 is split.
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.CDVolume == 1)
                        {
                            //标准下单量
                            if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume >= 0)
                            {
                                defVal = (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume > cdMaxVolume) ?
                                    cdMaxVolume :
                                    PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume;
                            }
                        }
                        else if (m_InterestedSecurity != null)
                        {
                            defVal = cdMaxVolume;
                        }
                        // Splitting happens only when the volume exceeds a positive threshold. A
                        // threshold of 0 means the single order below is placed with the full
                        // volume.
                        if (volume > defVal && defVal > 0)
                        {
                            bool cancel = true;
                            List<SetOrderInfo> orderVolumeList = new List<SetOrderInfo>();
                            // The buy settings drive splitting for Enum_融资买入. Every other
                            // direction uses the sell settings, and only when CreditCD_Sell.IsRun
                            // is set.
                            if (m_TargetDirection == ApiCreditDirectionType.Enum_融资买入)
                            {
                                if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsShow)
                                {
                                    // The dialog lets the user review the split. If it reports
                                    // cancel or returns no list, no sub-order is sent, and the
                                    // return below still prevents the single order.
                                    SplitApartBigOrderUty.Show(m_InterestedSecurity.SecurityName, volume,
                                              m_InterestedSecurity, isLimitOrder, true, price, AppAssetType.Enum_Stock,
                                              out cancel, out orderVolumeList, false, true);
                                    if (cancel == false && orderVolumeList != null)
                                    {
                                        for (int i = 0; i < orderVolumeList.Count; i++)
                                        {
                                            PlaceSplitOrder(combination, orderVolumeList[i], hedgeType);
                                            // A 10 ms pause is taken between sub-orders on the
                                            // calling thread. A split into n orders therefore
                                            // blocks for about n times 10 ms.
                                            System.Threading.Thread.Sleep(10);
                                        }
                                    }
                                }
                                else
                                {
                                    // With IsShow off, the split list is generated directly
                                    // without asking the user. The "true" argument in the buy
                                    // calls becomes "false" in the sell branch.
                                    orderVolumeList = SplitApartBigOrderUty.GenOrderList(m_InterestedSecurity.SecurityName,
                                        volume, m_InterestedSecurity, AppAssetType.Enum_Stock, isLimitOrder, true, price);
                                    if (orderVolumeList != null)
                                    {
                                        for (int i = 0; i < orderVolumeList.Count; i++)
                                        {
                                            PlaceSplitOrder(combination, orderVolumeList[i], hedgeType);
                                            System.Threading.Thread.Sleep(10);
                                        }
                                    }
                                }
                            }
                            else if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun)
                            {
                                // defVal and cdMaxVolume are recalculated from the sell settings
                                // and the security's maximum sell volumes. This recalculated
                                // defVal is the one tested by the return check below.
                                defVal = 0;
                                isLimitOrder = combination.SOPT_OrderPriceType == MonitorPriceType.Enum_LimitPrice;
                                cdMaxVolume = isLimitOrder ?
                                    m_InterestedSecurity.MaxLimitOrderSellVolume :
                                    m_InterestedSecurity.MaxMarketOrderSellVolume;
                                if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume == 1)
                                {
                                    //标准下单量
                                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume >= 0)
                                    {
                                        defVal = (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume > cdMaxVolume) ?
                                            cdMaxVolume :
                                            PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume;
                                    }
                                }
                                else if (m_InterestedSecurity != null)
                                {
                                    defVal = cdMaxVolume;
                                }
                                // The same threshold rule as for buys applies: the volume must
                                // exceed a positive sell threshold before any split is made.
                                if (volume > defVal && defVal > 0)
                                {
                                    cancel = true;
                                    orderVolumeList = new List<SetOrderInfo>();
                                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsShow)
                                    {
                                        SplitApartBigOrderUty.Show(m_InterestedSecurity.SecurityName, volume,
                                                m_InterestedSecurity, isLimitOrder, false, price, AppAssetType.Enum_Stock,
                                                out cancel, out orderVolumeList, false, true);
                                        if (cancel == false && orderVolumeList != null)
                                        {
                                            for (int i = 0; i < orderVolumeList.Count; i++)
                                            {
                                                PlaceSplitOrder(combination, orderVolumeList[i], hedgeType);
                                                System.Threading.Thread.Sleep(10);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        orderVolumeList = SplitApartBigOrderUty.GenOrderList(m_InterestedSecurity.SecurityName,
                                            volume, m_InterestedSecurity, AppAssetType.Enum_Stock, isLimitOrder, false, price);
                                        if (orderVolumeList != null)
                                        {
                                            for (int i = 0; i < orderVolumeList.Count; i++)
                                            {
                                                PlaceSplitOrder(combination, orderVolumeList[i], hedgeType);
                                                System.Threading.Thread.Sleep(10);
                                            }
                                        }
                                    }
                                }
                            }
                            // Returns once the order was handled by splitting, so the single order
                            // below is not placed in that case.
                            if (m_TargetDirection == ApiCreditDirectionType.Enum_融资买入 ||
                                (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun && volume > defVal && defVal > 0))
                            {
                                // Any other direction falls through to the single order with the
                                // full volume. This includes the case where CreditCD_Sell.IsRun is
                                // off or the volume does not exceed the sell threshold.
                                return;
                            }
                        }
                    }

                    // Places one order with the full volume and price, the combination's price,
                    // time and volume conditions, and empty strings for the two text arguments.
                    presenter.CreditOrderPlace(
                      m_InterestedSecurity.SecurityID,
                      (char)m_TargetDirection,
                      (char)combination.SOPT_OrderPriceType,
                      (char)combination.SOPT_TimeConditionType,
                      (char)combination.SOPT_VolumeConditionType,
                      m_InterestedSecurity.ExchangeID,
                      volume,
                      price,
                      (char)hedgeType,
                      "",
                      "",
                      CurrentNodeID);
                }
            }
            catch { }
        }

        //拆分后的单笔下单
        private void PlaceSplitOrder(CreditOrderPriceTypeCombination combination, SetOrderInfo orderInfo, char hedgeType)
        {
            // Only the volume and price come from the sub-order. The security, direction and node
            // are read from form state at call time, so they stay the same only because the split
            // loop runs synchronously.
            presenter.CreditOrderPlace(
              m_InterestedSecurity.SecurityID,
              (char)m_TargetDirection,
              (char)combination.SOPT_OrderPriceType,
              (char)combination.SOPT_TimeConditionType,
              (char)combination.SOPT_VolumeConditionType,
              m_InterestedSecurity.ExchangeID,
              orderInfo.OrderVolume,
              orderInfo.price,
              (char)hedgeType,
              "",
              "",
              CurrentNodeID);
        }

        /// <summary>
        /// Returns true when the price check setting is not '1', when the security is null, or when
        /// no cached market data is found. Returns false only when the user answers anything but
        /// Yes to a warning.
        /// </summary>
        private bool CheckOrderPrice(AppCreditSecurityData security, double price, ApiCreditDirectionType directionType)
        {
            // The check runs only when the setting holds the character '1'.
            if (PrivateSettingConfigManager.PrivateSetting.CreditConfig.OrderPriceCheck == '1')
            {//需要验证
                if (security != null)
                {
                    var marketData = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
                    if (marketData != null)
                    {
                        DialogResult dlgRslt = DialogResult.Yes;
                        // The user is warned only for an Enum_融资买入 price above the last price, or
                        // an Enum_融券卖出 price below it. Example: last 10.00 and a buy at 10.05
                        // prompts; a buy at 9.95 does not.
                        if (directionType == ApiCreditDirectionType.Enum_融资买入
                            && price > marketData.LastPrice)
                        {
                            dlgRslt = MessageBox.Show(security.LkDisplayMember + "买入价格高于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);
                        }
                        else if (directionType == ApiCreditDirectionType.Enum_融券卖出
                            && price < marketData.LastPrice)
                        {
                            dlgRslt = MessageBox.Show(security.LkDisplayMember + "卖出价格低于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);
                        }
                        if (dlgRslt != DialogResult.Yes)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        //买券还券/卖券还款
        private void CreditBuySellSecurityRepay()
        {

            // Any exception, for example from reading the spin editors, is swallowed, and no order
            // is placed.
            try
            {
                int volume = 0;
                volume = Convert.ToInt32(spinRepaySecurity_ShuLiang.Value);
                if (volume <= 0)
                {
                    ShowErrMsg("无效数量");
                    return;
                }


                double price = 0.0;
                price = Convert.ToDouble(spinRepaySecurity_JiaGe.Value);
                if (price <= 0.0)
                {
                    ShowErrMsg("无效价格");
                    return;
                }
                if (string.IsNullOrWhiteSpace(CurrentNodeID))
                {
                    ShowErrMsg("无效的节点");
                    return;
                }

                // These defaults (limit price, GFD, AV) are used when no named combination matches
                // and the combo index is not 1.
                MonitorPriceType priceType = MonitorPriceType.Enum_LimitPrice;
                ApiStockTimeConditionType timeConditionType = ApiStockTimeConditionType.Enum_GFD;
                ApiStockVolumeConditionType volumeConditionType = ApiStockVolumeConditionType.Enum_AV;
                string sltCob = cmbRepaySecurity_BaoJia.Text;
                // The repay combination is matched by name in repayCrtOptp.UsingCombination. If
                // there is no match, the code falls back to the combo's selected index.
                var combination = repayCrtOptp.UsingCombination.Find(x => x.SOPT_Name == sltCob);
                if (combination != null)
                {
                    priceType = combination.SOPT_OrderPriceType;
                    timeConditionType = combination.SOPT_TimeConditionType;
                    volumeConditionType = combination.SOPT_VolumeConditionType;

                }
                else {

                    // Index 0 keeps limit/GFD/AV and index 1 switches to IOC. Any other index,
                    // including -1, leaves the defaults.
                    switch (cmbRepaySecurity_BaoJia.SelectedIndex)
                    {
                        case 0:
                            {
                                priceType = MonitorPriceType.Enum_LimitPrice;
                                timeConditionType = ApiStockTimeConditionType.Enum_GFD;
                                volumeConditionType = ApiStockVolumeConditionType.Enum_AV;
                            }
                            break;
                        case 1:
                            {
                                priceType = MonitorPriceType.Enum_LimitPrice;
                                timeConditionType = ApiStockTimeConditionType.Enum_IOC;
                                volumeConditionType = ApiStockVolumeConditionType.Enum_AV;
                            }
                            break;
                    }

                }


                // For Enum_买券还券 the instrument and account IDs come from a credit position found
                // through the selected combo text.
                if (m_TargetDirection == ApiCreditDirectionType.Enum_买券还券)
                {
                    //****卖出

                    string debtId = string.Empty;
                    AppCreditPositionData sltPosition = null;
                    //指定负债
                    string sltPositionInfo = cmbRepaySecurity_MaiChu.Text;

                    // In auto mode the position is matched by its short display string on the
                    // current node. debtId stays empty, so no specific debt is sent.
                    if (chkRepaySecurityAuto.Checked)
                    {
                        //自动匹配
                        sltPosition = m_CreditPositionSrc.Find(x => x.PositionSimpDisplayStr == sltPositionInfo
                        && x.ServerId == CurrentNodeID);
                        //匹配到持仓
                    }
                    else
                    {

                        // Otherwise the combo text is matched against debts of type '0' on the
                        // current node, and the position is then found by that debt's security and
                        // exchange. The debt ID is attached only when the specific box is checked.
                        var debtData = m_CreditDebtSrc.Values.ToList().Find(x => x.RepayMoneyDiaplayStr == sltPositionInfo
                        && x.CreditDebtType == '0'
                        && x.ServerId == CurrentNodeID);
                        if (debtData != null)
                        {
                            sltPosition = m_CreditPositionSrc.Find(x => x.SecurityID == debtData.SecurityID
                            && x.ExchangeID == debtData.ExchangeID
                            && x.ServerId == CurrentNodeID);
                            //匹配到股票
                            if (chkRepaySecurityZhiDing.Checked)
                            {
                                debtId = debtData.CreditDebtID;
                            }
                        }
                    }
                    // If no position is found by either path, the order is rejected.
                    if (sltPosition == null)
                    {
                        ShowErrMsg("无效持仓");
                        return;
                    }

                    // Investor and shareholder IDs are taken from the matched position, not from
                    // the debt.
                    presenter.CreditBuySellRepay(
                        sltPosition.SecurityID,
                        sltPosition.ExchangeID,
                        (char)m_TargetDirection,
                        (char)priceType,
                        (char)timeConditionType,
                        (char)volumeConditionType,
                        volume,
                        price,
                        debtId,
                        sltPosition.InvestorID,
                        sltPosition.ShareholderID,
                        CurrentNodeID);
                }
                else if (m_TargetDirection == ApiCreditDirectionType.Enum_卖券还款)
                {
                    //****买入

                    string sltStockInfo = cmbRepaySecurity_FuZhaiLieBiao.Text;
                    // For Enum_卖券还款 the debt is matched by RepayVolumeDisplayStr and node, with no
                    // debt-type filter. The order then carries that debt's own security, debt,
                    // investor and shareholder IDs.
                    AppCreditCreditDebtData sltDebt = m_CreditDebtSrc.Values.ToList().Find(x => x.RepayVolumeDisplayStr == sltStockInfo && x.ServerId == CurrentNodeID);
                    if (sltDebt == null)
                    {
                        ShowErrMsg("无效负债");
                        return;
                    }
                    presenter.CreditBuySellRepay(
                        sltDebt.SecurityID,
                        sltDebt.ExchangeID,
                        (char)m_TargetDirection,
                        (char)priceType,
                        (char)timeConditionType,
                        (char)volumeConditionType,
                        volume,
                        price,
                        sltDebt.CreditDebtID,
                        sltDebt.InvestorID,
                        sltDebt.ShareholderID,
                        CurrentNodeID);
                }

            }
            catch { }
        }

        /// <summary>
        /// 卖券还款时股票选项变化；买券还券不响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CmbRepaySecurity_FuZhaiLieBiao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler runs for Enum_卖券还款 and Enum_划转证券. Other directions leave the controls
            // unchanged.
            if (m_TargetDirection == ApiCreditDirectionType.Enum_卖券还款
                || m_TargetDirection == ApiCreditDirectionType.Enum_划转证券)
            {
                string sltDebt = cmbRepaySecurity_FuZhaiLieBiao.Text;
                // The match is on display text and debt type '1' only. It is not filtered by
                // CurrentNodeID.
                var crdData = m_CreditDebtSrc.Values.ToList().Find(
                    x => x.RepayVolumeDisplayStr == sltDebt
                    && x.CreditDebtType == '1');//债务类型为负债
                if (crdData != null)
                {
                    // Shows the matched debt's security as name followed by code in brackets.
                    cmbRepaySecurity_MaiChu.Text = crdData.SecurityName + "(" + crdData.SecurityID + ")";

                    var marketData = presenter.FindMarket(crdData.SecurityID, crdData.ExchangeID, crdData.ExchangeIDStr);
                    if (marketData != null)
                    {
                        // If market data is found, the price editor is set to the last price,
                        // converted to decimal for the spin control.
                        spinRepaySecurity_JiaGe.Value = (decimal)marketData.LastPrice;
                    }
                }
            }
        }

        /// <summary>
        /// 买券还券，判断合约是否一致
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CmbRepaySecurity_MaiChu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception while updating the hint or the price is swallowed, and the controls
            // keep whatever was already set.
            try
            {
                if (m_TargetDirection == ApiCreditDirectionType.Enum_买券还券)
                {   //选择持仓变化时更新提示及持股数
                    string sltPosition = cmbRepaySecurity_MaiChu.Text.ToString();
                    // In auto mode the hint shows the matched position's CurrentPosition, and the
                    // price editor takes the position's own LastPrice.
                    if (chkRepaySecurityAuto.Checked)
                    {

                        var posotion = m_CreditPositionSrc.Find(x => x.PositionSimpDisplayStr == sltPosition);
                        if (posotion != null)
                        {
                            lblRepaySecurity_TiShi.Text = string.Format("可卖：{0}股", posotion.CurrentPosition);
                            {
                                spinRepaySecurity_JiaGe.Value = (decimal)posotion.LastPrice;
                            }
                        }
                    }

                    //指定负债，根据负债取合约对应的持仓；
                    if (chkRepaySecurityZhiDing.Checked)
                    {

                        // In specific mode the text is matched against debts of type '0'. The hint
                        // shows AvailablePosition of the position for that security, or 0 if none
                        // is found. If both boxes are checked, this block runs after the auto
                        // block and overwrites its output.
                        var debt = m_CreditDebtSrc.Values.ToList().Find(x => x.RepayMoneyDiaplayStr == sltPosition
                        && x.CreditDebtType == '0');
                        //指定负债
                        if (debt != null)
                        {
                            var presentsotion = m_CreditPositionSrc.Find(x => x.SecurityID == debt.SecurityID
                                        && x.ExchangeID == debt.ExchangeID);
                            int presentVol = presentsotion == null ? 0 : presentsotion.AvailablePosition;

                            lblRepaySecurity_TiShi.Text = string.Format("可卖：{0}股", presentVol);
                            //更新最新价
                            var marketData = presenter.FindMarket(debt.SecurityID, debt.ExchangeID, debt.ExchangeIDStr);
                            // The price is refreshed from market data only when some is found.
                            // Otherwise the price editor keeps its earlier value.
                            if (marketData != null)
                            {
                                spinRepaySecurity_JiaGe.Value = (decimal)marketData.LastPrice;
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }


        private void ChkDbp_Out_MouseUp(object sender, MouseEventArgs e)
        {
            // The direction is assigned first, so both following calls run with the new value of
            // m_TargetDirection. The lookup handler is called with null arguments to reapply the
            // current collateral selection.
            m_TargetDirection = ApiCreditDirectionType.Enum_担保品卖出;
            UpdateRepayControlContent();
            LueDbpSecurity_OnLookUpEditorClosed(null, null);
        }

        private void ChkDbp_In_MouseUp(object sender, MouseEventArgs e)
        {
            // Mirrors the sell case: the direction is set before the refresh and the re-run of the
            // lookup handler.
            m_TargetDirection = ApiCreditDirectionType.Enum_担保品买入;
            UpdateRepayControlContent();
            LueDbpSecurity_OnLookUpEditorClosed(null, null);
        }

        private void ChkRepaySecurityZhiDing_MouseUp(object sender, MouseEventArgs e)
        {
            // The position list is cleared only when chkRepayMoneyZhiDing is checked and sender is
            // not null. A call with a null sender refreshes the controls without clearing the
            // list.
            UpdateRepayControlContent();
            // 如果是用户点击改变，清空持仓选择
            if (chkRepayMoneyZhiDing.Checked && sender != null)
            { // 指定时才清除
                // BeginUpdate and EndUpdate batch the item removal, and setting SelectedIndex to
                // -1 leaves nothing selected.
                cmbRepaySecurity_MaiChu.Properties.BeginUpdate();
                cmbRepaySecurity_MaiChu.Properties.Items.Clear();
                cmbRepaySecurity_MaiChu.SelectedIndex = -1;
                cmbRepaySecurity_MaiChu.Properties.EndUpdate();
            }
        }
        private void ChkRepaySecurityAuto_MouseUp(object sender, MouseEventArgs e)
        {
            // Toggling auto matching only refreshes the repay controls; the position list is not
            // cleared here.
            UpdateRepayControlContent();
        }

        #endregion

    }
}
