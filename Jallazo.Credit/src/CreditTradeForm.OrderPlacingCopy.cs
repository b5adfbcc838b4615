/*
 * Handles the order buttons of the debt panel of the credit trading form. One click handler reads
 * m_TargetDirection and sends control to a routine for credit buy or sell, repaying with funds,
 * returning securities, buying or selling to repay, or moving collateral. It then switches the
 * debt tab page. Each routine reads its own input controls, checks volume, price and the chosen
 * contract or debt, and passes the request to the presenter. The routines share the direction
 * field, the debt dictionary m_CreditDebtSrc and the position list m_CreditPositionSrc, which must
 * hold current data before a click. The event handlers at the end keep the repay controls in step
 * with the chosen debt or position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Observer;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Common.Utility;

using Jallazo.Credit.CreditSpecificControls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jallazo.SharedControls.Controls;
using Jallazo.Framework;
using Jallazo.Framework.MainCommonControls;
using Jallazo.Framework.StockSpecificControls;
using DevExpress.XtraBars.Navigation;
using Jallazo.Framework.CommonPart;


namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>
    {
        #region debt chapter
        /// <summary>
        /// 负债下单界面 买券还款 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDebtOrderPlace_MouseClick(object sender, MouseEventArgs e)
        {
            // The direction is set elsewhere, for example by the collateral check boxes below, so
            // one button serves every mode. A direction not listed here does nothing and leaves
            // the tab page as it is.
            switch (m_TargetDirection)
            {
                // Plain buy and sell share one routine; the quota type is chosen inside it from
                // the direction.
                case ApiCreditDirectionType.TradingDirection_Buy:
                case ApiCreditDirectionType.TradingDirection_Sell:
                    CreditBuySell();
                    // The page switch runs after the routine returns, even when the routine
                    // stopped on an error message.
                    debtBuyTabPanel.SelectedPageIndex = 1;
                    break;
                // The fund routine also sets page 8 itself, so this second assignment changes
                // nothing.
                case ApiCreditDirectionType.RepayDirection_GetFunds:
                    CreditTransferFund();
                    debtBuyTabPanel.SelectedPageIndex = 8;
                    break;
                case ApiCreditDirectionType.RepayDirection_RepayFunds:
                    CreditTransferSecurity();
                    debtBuyTabPanel.SelectedPageIndex = 7;
                    break;
                // Open and close position both go through the buy/sell-to-repay routine, which
                // tells them apart by the direction again.
                case ApiCreditDirectionType.TradingDirection_OpenPosition:
                case ApiCreditDirectionType.TradingDirection_ClosePosition:
                    CreditBuySellSecurityRepay();
                    debtBuyTabPanel.SelectedPageIndex = 1;
                    break;
                // Transfer out and transfer in differ only in the direction code that is passed on
                // as a char.
                case ApiCreditDirectionType.RepayDirection_CollateralTransferOut: // 转出标的
                case ApiCreditDirectionType.RepayDirection_CollateralTransferIn: // 转入标的
                    CreditCollateral();
                    debtBuyTabPanel.SelectedPageIndex = 7;
                    break;
            }
        }

        private void CreditCollateral()
        {
            // The defaults are empty and '\0' so the checks below can catch a contract whose
            // fields were never set.
            string sid = string.Empty;
            Char exid = '\0';
            // The lookup property is read again inside the try, so the null check here only guards
            // the first read.
            if (null == LKDbpCreditSecurity) { ShowErrMsg("请选择合约"); return; }
            // Any exception while reading the contract fields is reported as an invalid contract
            // instead of reaching the form.
            try
            {
                var v = LKDbpCreditSecurity;
                sid = v.SecurityID;                
                exid = v.ExchangeID;
            }
            catch
            {
                ShowErrMsg("无效合约"); return;
            }

            var vStr = textDbp_Volume.Text;
            int vol = 0;
            // Text that will not parse leaves vol at 0, so it is rejected by the check that
            // follows.
            int.TryParse(vStr, out vol);

            if (vol <= 0) { ShowErrMsg("无效数量"); return; }

            if (string.IsNullOrEmpty(sid)) { ShowErrMsg("无效合约代码"); return; }
            // An exchange of '\0' means the contract carried no exchange.
            if (exid == 0) { ShowErrMsg("无效交易所"); return; }

            // The direction enum is cast to its char code, which tells the presenter whether the
            // collateral moves in or out.
            this.presenter.CreditCollateralTransfer(sid, exid, (char)m_TargetDirection, vol);
        }

        /// <summary>
        /// 负债下单界面 还券 划转 事件
        /// </summary>
        private void CreditTransferSecurity()
        {
            // spVolume is the volume of securities to return, and dbtID stays empty unless a
            // single debt is repaid.
            int spVolume = 0;
            string dbtID = string.Empty;

            int.TryParse(this.textRepayMoneyVolume.Text, out spVolume);//产品不检查大于0，传到TP转成负数
            // Unparsable text also yields 0 and lands here.
            if (spVolume <= 0) { System.Windows.Forms.MessageBox.Show("无效数量"); return; }

            if (null == m_TargetRepaySecurityDebt) { System.Windows.Forms.MessageBox.Show("未检测到有效负债"); return; }

            // Single repay sends the whole volume against the one selected debt, with no check
            // against the debt or position amounts.
            if (this.ceSingleRepay.Checked)
            {
                dbtID = m_TargetRepaySecurityDebt.CreditDebtID;
                this.presenter.CreditTransfer(m_TargetRepaySecurityDebt.SecurityID
                    , m_TargetRepaySecurityDebt.ExchangeID
                    , spVolume
                    , dbtID);
            }
            else
            {
                //逐个合并还券
                Char quotType = '0';

                // Index 1 of the radio group selects quota type '1'. Any other index keeps '0',
                // and only debts of that quota type are merged.
                if (this.rg_RpySecy_PutongZhuanxiang.SelectedIndex == 1)
                {
                    quotType = '1';
                }

                // Debts are taken from the cache for the same stock, of type '1' and the chosen
                // quota type. Only those with an amount still open after subtracting volume
                // already queued for repayment are kept.
                var src = (from x in m_CreditDebtSrc.Values
                            where x.StockKey == m_TargetRepaySecurityDebt.StockKey
                            && x.CreditDebtType == '1'//还券
                            && x.CreditQuotaType == quotType
                            && x.UnpaidVolume - x.RepayUntradeVolume > 0
                            select x).ToList();

                if (src.Count <= 0) { System.Windows.Forms.MessageBox.Show("无债务需要偿还."); return; }
                // Oldest debts come first, so the merged repayment settles them in order of open
                // date.
                src.Sort((m, n) => { return m.OpenDate.CompareTo(n.OpenDate); });
                // totalUnpay is the open amount over all matched debts. For debts of 300 and 500
                // with nothing queued, it is 800.
                var totalUnpay = src.Sum(x => x.UnpaidVolume - x.RepayUntradeVolume);
                //检查偿还量超过负债量
                if (spVolume > totalUnpay)
                {
                    // Declining stops the whole repayment. Accepting still sends no more than each
                    // debt's open amount, because the loop caps every part by it.
                    if (System.Windows.Forms.MessageBox.Show("偿还数量超出负债总数量，是否继续？", "提醒"
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                }

                // maxspVol is the position that can be used to return securities. It is reduced as
                // each part is sent.
                var maxspVol = this.CalculateHuanQuanKeYong(m_TargetRepaySecurityDebt);

                //检查偿还量超过可用头寸
                if (spVolume > maxspVol)
                {
                    // Accepting here goes on, and the loop sends only up to maxspVol in total.
                    if (System.Windows.Forms.MessageBox.Show("偿还数量超出可用持仓总数量，将使用全部持仓进行偿还，是否继续？", "提醒"
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Worked example: debts A 300 and B 500, spVolume 600, maxspVol 400. A gets
                // min(300, 600, 400) = 300, leaving 300 and 100. B gets min(500, 300, 100) = 100,
                // and the loop stops when the position reaches 0.
                foreach (AppCreditCreditDebtData item in src)
                {
                    // This is the debt's open amount not yet covered by pending repayments.
                    int currentDebtAvailableVol = item.UnpaidVolume - item.RepayUntradeVolume;

                    // The amount sent is the smallest of what the user still wants to return, what
                    // this debt still owes and what position remains.
                    currentDebtAvailableVol = Math.Min(Math.Min(spVolume, currentDebtAvailableVol), maxspVol);

                    this.presenter.CreditTransfer(item.SecurityID
                        , item.ExchangeID
                        , currentDebtAvailableVol
                        , item.CreditDebtID);

                    // Both remainders shrink by the same amount, so the next debt sees only what
                    // is left of each.
                    spVolume -= currentDebtAvailableVol;
                    maxspVol -= currentDebtAvailableVol;

                    // Each part is traced with the security, the amount sent, the remaining
                    // volume, the remaining position and the debt ID.
                    TraceHelper.Default.Info(string.Format("合并负债偿还:[{0},本:{1},余:{2},仓:{3},{4}]"
                       , item.SecurityID
                       , currentDebtAvailableVol
                       , spVolume
                       , maxspVol
                       , item.CreditDebtID));

                    // The loop stops at whichever runs out first, the requested volume or the
                    // usable position.
                    if (spVolume <= 0) { break; }
                    if (maxspVol <= 0) { break; }
                }
            }
        }

        /// <summary>
        /// 负债下单界面 还款资金 划转 事件
        /// </summary>
        private void CreditTransferFund()
        {
            // spVolume here is an amount of money, read from the same text box that the security
            // repay routine uses for its volume.
            double spVolume = 0;

            string dbtId = string.Empty;

            // Unparsable text gives 0 and is rejected with an invalid amount message.
            double.TryParse(this.textRepayMoneyVolume.Text, out spVolume);//产品不检查大于0，传到TP转成负数
            if (spVolume <= 0) { this.ShowErrMsg("无效金额"); return; }

            // A debt ID is passed only when the designate box is checked and a debt is selected.
            // Otherwise dbtId stays empty.
            if (chkRepayMoneyZhiDing.Checked && null != m_TargetDebt)
            {
                dbtId = m_TargetDebt.CreditDebtID;
            }

            string dptID = string.Empty;
            Char currID = '\0';
            // The department and currency come from the credit asset. Without one they stay empty
            // and '\0' and are passed on as they are.
            var tradingAcc = this.presenter.GetCreditAsset();
            if (tradingAcc != null)
            {
                dptID = tradingAcc.DepartmentID;
                currID = tradingAcc.CurrencyID;
            }

            this.presenter.CreditTransferFund(spVolume, dptID, currID, dbtId);
            debtBuyTabPanel.SelectedPageIndex = 8;
        }

        /// <summary>
        /// 负债下单
        /// </summary>
        private void CreditBuySell()
        {
            // m_InterestedSecurity must be set before any volume or price is read.
            if (null == m_InterestedSecurity) { ShowErrMsg("无效合约"); return; }

            // Any exception from the conversions, the split dialog or the presenter ends the
            // method with no message.
            try
            {
                int vol = 0;
                // The spin value is a decimal, so Convert.ToInt32 rounds it and throws if it is
                // out of int range.
                vol = System.Convert.ToInt32(this.spinVolume.Value);
                double price = 0;
                if (vol <= 0) { ShowErrMsg("无效数量"); return; }

                price = System.Convert.ToDouble(this.spinPrice.Value);
                if (price <= 0) { ShowErrMsg("无效价格"); return; }

                // Every buy and every sell uses the first quota type, except a sell with the
                // second option of rg_CrtSellType selected.
                ApiCreditQuotaType qutType = ApiCreditQuotaType.CreditQuotaType_GuaRongZhaiWu;
                if (this.m_TargetDirection == ApiCreditDirectionType.TradingDirection_Sell && this.rg_CrtSellType.SelectedIndex == 1)
                {
                    qutType = ApiCreditQuotaType.CreditQuotaType_GuaQuanZhaiQuan;
                }

                // The price type combination is looked up by the text of the price type box. A
                // null result places nothing at all.
                var src = this.GetUsingCombination(this.cmbPriceType.Text);
                if (null != src)
                {
                    // Only limit orders are checked against the last price, and CheckOrderPrice
                    // can stop the order when the user declines.
                    if (MonitorPriceType.Limit == src.SOPT_OrderPriceType)//限价单检查溢价 GenOrderList内部判断限价单
                    {
                        if (!this.CheckOrderPrice(m_InterestedSecurity, price, this.m_TargetDirection))
                        {
                            return;
                        }
                    }
                    // Splitting for either direction starts only when the buy-side setting is on.
                    // The first cap is then taken from the buy-side limits.
                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsRun)
                    {
                        int maxVol = 0;
                        bool limitOrNOt = src.SOPT_OrderPriceType == MonitorPriceType.Limit;
                        // The cap is the security's largest buy volume for a limit order or for a
                        // market order, as chosen by the order price type.
                        int maxVolume = limitOrNOt ? m_InterestedSecurity.MaxLimitOrderBuyVolume : m_InterestedSecurity.MaxMarketOrderBuyVolume;
                        // With a custom volume, the configured standard volume is used but never
                        // more than the security's cap. For example, a standard volume of 5000
                        // with a cap of 100000 gives maxVol 5000. A negative standard volume
                        // leaves maxVol at 0, which turns splitting off.
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.CDVolume == 1)//自定义
                        {
                            if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume >= 0)
                            {
                                if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume > maxVolume)
                                {
                                    maxVol = maxVolume;
                                }
                                else
                                {
                                    maxVol = PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume;
                                }
                            }
                        }
                        else
                        {
                            // Otherwise the security's own cap is used in full.
                            if (null != this.m_InterestedSecurity) { maxVol = maxVolume; }
                        }
                        // A zero cap means there is no limit to split against, so the order goes
                        // out whole below.
                        if (vol > maxVol && maxVol > 0)
                        {
                            // cannotsplit starts true, so nothing is placed unless the split
                            // dialog reports a usable list.
                            bool cannotsplit = true;
                            List<SetOrderInfo> orderlist = new List<SetOrderInfo>();
                            if (m_TargetDirection == ApiCreditDirectionType.TradingDirection_Buy)//买入
                            {
                                // With IsShow on, the user sees and confirms the split in a
                                // dialog, which returns the parts through the out parameters.
                                if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsShow)
                                {
                                    SplitApartBigOrderUty.Show(m_InterestedSecurity.SecurityName, vol, m_InterestedSecurity, limitOrNOt, true, price,
                                                       AppAssetType.AppAssetCredit, out cannotsplit, out orderlist, false, true);

                                    if (!cannotsplit && null != orderlist)
                                    {
                                        // Each part is placed with its own volume and price, while
                                        // the rest of the order fields come from the price type
                                        // combination.
                                        for (int i = 0; i < orderlist.Count; i++)
                                        {
                                            this.presenter.CreditOrderPlace(m_InterestedSecurity.SecurityID, (char)m_TargetDirection, (char)src.SOPT_OrderPriceType, (char)src.SOPT_TimeConditionType, (char)src.SOPT_VolumeConditionType, m_InterestedSecurity.ExchangeID, orderlist[i].OrderVolume, orderlist[i].price, (char)qutType, "", "");
                                            // The 10 ms pause between parts runs on the calling
                                            // thread, so a list of n parts blocks it for about n
                                            // times 10 ms.
                                            System.Threading.Thread.Sleep(10);
                                        }
                                    }
                                }
                                else
                                {
                                    // Without the dialog, the part list is generated directly from
                                    // the same volume, limit flag and price.
                                    orderlist =
                                        SplitApartBigOrderUty.GenOrderList(m_InterestedSecurity.SecurityName, vol,
                                                                            this.m_InterestedSecurity, AppAssetType.AppAssetCredit,
                                                                            limitOrNOt, true, price);
                                    if (null != orderlist)
                                    {
                                        for (int i = 0; i < orderlist.Count; i++)
                                        {
                                            this.presenter.CreditOrderPlace(m_InterestedSecurity.SecurityID, (char)m_TargetDirection, (char)src.SOPT_OrderPriceType, (char)src.SOPT_TimeConditionType, (char)src.SOPT_VolumeConditionType, m_InterestedSecurity.ExchangeID, orderlist[i].OrderVolume, orderlist[i].price, (char)qutType, "", "");
                                            System.Threading.Thread.Sleep(10);
                                        }
                                    }
                                }
                            }
                            else if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun)//卖出
                            {
                                maxVol = 0;
                                limitOrNOt = src.SOPT_OrderPriceType == MonitorPriceType.Limit;
                                // The cap is taken again from the sell-side limits of the
                                // security, with the same custom volume rule as for buys.
                                maxVolume = limitOrNOt ? m_InterestedSecurity.MaxLimitOrderSellVolume : m_InterestedSecurity.MaxMarketOrderSellVolume;
                                if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume == 1)//自定义
                                {
                                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume >= 0)
                                    {
                                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume > maxVolume)
                                        {
                                            maxVol = maxVolume;
                                        }
                                        else
                                        {
                                            maxVol = PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume;
                                        }
                                    }
                                }
                                else
                                {
                                    if (null != this.m_InterestedSecurity) { maxVol = maxVolume; }
                                }
                                // Only a volume above the sell cap is split. Otherwise control
                                // drops to the single order at the end.
                                if (vol > maxVol && maxVol > 0)
                                {
                                    cannotsplit = true;
                                    orderlist = new List<SetOrderInfo>();

                                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsShow)
                                    {
                                        SplitApartBigOrderUty.Show(m_InterestedSecurity.SecurityName, vol, m_InterestedSecurity, limitOrNOt, false, price,
                                                           AppAssetType.AppAssetCredit, out cannotsplit, out orderlist, false, true);

                                        // As for buys, the parts are placed only if the dialog
                                        // allowed a split and returned a list.
                                        if (!cannotsplit && null != orderlist)
                                        {
                                            for (int i = 0; i < orderlist.Count; i++)
                                            {
                                                this.presenter.CreditOrderPlace(m_InterestedSecurity.SecurityID, (char)m_TargetDirection, (char)src.SOPT_OrderPriceType, (char)src.SOPT_TimeConditionType, (char)src.SOPT_VolumeConditionType, m_InterestedSecurity.ExchangeID, orderlist[i].OrderVolume, orderlist[i].price, (char)qutType, "", "");
                                                System.Threading.Thread.Sleep(10);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        orderlist =
                                            SplitApartBigOrderUty.GenOrderList(m_InterestedSecurity.SecurityName, vol,
                                                                                this.m_InterestedSecurity, AppAssetType.AppAssetCredit,
                                                                                limitOrNOt, false, price);
                                        if (null != orderlist)
                                        {
                                            for (int i = 0; i < orderlist.Count; i++)
                                            {
                                                this.presenter.CreditOrderPlace(m_InterestedSecurity.SecurityID, (char)m_TargetDirection, (char)src.SOPT_OrderPriceType, (char)src.SOPT_TimeConditionType, (char)src.SOPT_VolumeConditionType, m_InterestedSecurity.ExchangeID, orderlist[i].OrderVolume, orderlist[i].price, (char)qutType, "", "");
                                                System.Threading.Thread.Sleep(10);
                                            }
                                        }
                                    }
                                    // Once a sell has been split, the method returns whether or
                                    // not any part was placed.
                                    return;
                                }
                            }
                            // Once the volume exceeded the buy-side cap, a buy returns here. A sell
                            // that was not split falls through and is placed as one order.
                            if (m_TargetDirection == ApiCreditDirectionType.TradingDirection_Buy) { return; }
                        }
                    }
                    // This line is reached only when splitting is off, the volume is within the
                    // cap, or a sell was not split. A null price combination places nothing.
                    this.presenter.CreditOrderPlace(m_InterestedSecurity.SecurityID, (char)m_TargetDirection, (char)src.SOPT_OrderPriceType, (char)src.SOPT_TimeConditionType, (char)src.SOPT_VolumeConditionType, m_InterestedSecurity.ExchangeID, vol, price, (char)qutType, "", "");
                }
            }
            catch { }
        }

        /// <summary>
        /// (创)检查溢价
        /// </summary>
        /// <param name="security"></param>
        /// <param name="price"></param>
        /// <param name="directionType"></param>
        /// <returns></returns>
        private bool CheckOrderPrice(AppCreditSecurityData security, double price, ApiCreditDirectionType directionType)
        {
            // 检查价格溢价
            if (PrivateSettingConfigManager.PrivateSetting.CreditConfig.OrderPriceCheck != '1')
            {
                // The check runs only when the private setting OrderPriceCheck is '1'. Any other
                // value accepts the price.
                return true;
            }

            // The market is read from the cache. When no quote is cached, the price is accepted
            // without a prompt.
            AppMarketData m = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
            if (null != m)
            {
                // Yes is the default, so directions other than buy and sell, and prices on the
                // safe side of the last price, pass.
                DialogResult drResult = DialogResult.Yes;

                // For example, a buy at 10.50 against a last price of 10.20 asks for confirmation,
                // while a buy at 10.20 does not.
                if (directionType == ApiCreditDirectionType.TradingDirection_Buy && price > m.LastPrice)
                {
                    drResult = MessageBox.Show(security.LkDisplayMember + @"买入价格高于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？"
                        , @"提示"
                        , MessageBoxButtons.YesNo);
                }
                else if (directionType == ApiCreditDirectionType.TradingDirection_Sell && price < m.LastPrice)
                {
                    drResult = MessageBox.Show(security.LkDisplayMember + @"卖出价格低于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？"
                        , @"提示"
                        , MessageBoxButtons.YesNo);
                }

                // Only an explicit Yes lets the order go ahead.
                return drResult == System.Windows.Forms.DialogResult.Yes;
            }

            return true;
        }

        /// <summary>
        /// 负债下单界面 还券 买卖平仓 事件
        /// </summary>
        /// <returns></returns>
        private void CreditBuySellSecurityRepay()
        {
            // Conversion errors and presenter exceptions are swallowed, so the click ends with no
            // message.
            try
            {
                int vol = 0;
                vol = System.Convert.ToInt32(this.spinRepaySecurity_ShuLiang.Value);
                if (vol <= 0) { ShowErrMsg("无效数量"); return; }

                double price = 0;
                price = System.Convert.ToDouble(this.spinRepaySecurity_JiaGe.Value);
                if (price <= 0) { ShowErrMsg("无效价格"); return; }

                // These defaults hold when neither the named combination nor a known list index is
                // found.
                var priceType = MonitorPriceType.Limit;
                var timeType = ApiStockTimeConditionType.TimeCondition_GFD;
                var volType = ApiStockVolumeConditionType.VolumeCondition_AV;

                var n = this.cmbRepaySecurity_BaoJia.Text;
                // The combination is matched by its exact name as shown in the quote box.
                var src = this.repayCrtOptp.UsingCombination.Find(x => { return x.SOPT_Name == n; });
                if (null != src)
                {
                    priceType = src.SOPT_OrderPriceType;
                    timeType = src.SOPT_TimeConditionType;
                    volType = src.SOPT_VolumeConditionType;
                }
                else
                {
                    // The fallback maps index 0 to a limit order good for the day and index 1 to a
                    // limit order with IOC. Any other index keeps the defaults.
                    switch (this.cmbRepaySecurity_BaoJia.SelectedIndex)
                    {
                        case 0://限价
                            priceType = MonitorPriceType.Limit;
                            timeType = ApiStockTimeConditionType.TimeCondition_GFD;
                            volType = ApiStockVolumeConditionType.VolumeCondition_AV;
                            break;
                        case 1://对手
                            priceType = MonitorPriceType.Limit;
                            timeType = ApiStockTimeConditionType.TimeCondition_IOC;
                            volType = ApiStockVolumeConditionType.VolumeCondition_AV;
                            break;
                    }
                }

                // In the close position direction, the security comes from a position that matches
                // the text of cmbRepaySecurity_MaiChu.
                if (this.m_TargetDirection == ApiCreditDirectionType.TradingDirection_ClosePosition)//买券还款
                {
                    string dbID = string.Empty;
                    AppCreditPositionData position = null;
                    string sltPosition = this.cmbRepaySecurity_MaiChu.Text;

                    // In auto mode the text is matched against the short display string of each
                    // position.
                    if (chkRepaySecurityAuto.Checked)
                    {
                        position = m_CreditPositionSrc.Find(x => { return x.PositionSimpDisplayStr == sltPosition; });
                    }
                    else//指定
                    {
                        // Otherwise the text names a debt of type '0', and the position is the one
                        // in the same security and exchange.
                        var debt = this.m_CreditDebtSrc.Values.ToList().Find(x => { return x.RepayMoneyDiaplayStr == sltPosition && x.CreditDebtType == '0'; });
                        if (null != debt)
                        {
                            position = m_CreditPositionSrc.Find(x => { return x.SecurityID == debt.SecurityID && x.ExchangeID == debt.ExchangeID; });
                            // The debt ID is sent only when the designate check box is also
                            // checked. Otherwise dbID stays empty and the debt is left
                            // unspecified.
                            if (chkRepaySecurityZhiDing.Checked)
                            {
                                dbID = debt.CreditDebtID;
                            }
                        }
                    }

                    // No matching position stops the order here, whichever mode found it.
                    if (null == position) { ShowErrMsg("无效持仓"); return; }

                    this.presenter
                        .CreditBuySellRepay(position.SecurityID, position.ExchangeID, (char)m_TargetDirection, (char)priceType
                            , (char)timeType, (char)volType, vol, price, dbID, "", "");
                }
                else if (this.m_TargetDirection == ApiCreditDirectionType.TradingDirection_OpenPosition)//卖券还款
                {
                    // In the open position direction, the order is tied to the debt whose repay
                    // volume display string matches the debt list text.
                    string sltStock = this.cmbRepaySecurity_FuZhaiLieBiao.Text;

                    // This match does not filter on debt type, and the first match wins.
                    var debt = this.m_CreditDebtSrc.Values
                        .ToList().Find(x => { return x.RepayVolumeDisplayStr == sltStock; });
                    if (null == debt) { ShowErrMsg("无效负债"); return; }


                    this.presenter
                        .CreditBuySellRepay(debt.SecurityID, debt.ExchangeID, (char)m_TargetDirection, (char)priceType
                            , (char)timeType, (char)volType, vol, price, debt.CreditDebtID, "", "");
                }
            }
            catch { }

        }

        #region events
        /// <summary>
        /// Only the open position and repay funds directions react to a change in the debt list.
        /// </summary>
        private void CmbRepaySecurity_FuZhaiLieBiao_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_TargetDirection == ApiCreditDirectionType.TradingDirection_OpenPosition || this.m_TargetDirection == ApiCreditDirectionType.RepayDirection_RepayFunds)
            {
                string sltDebt = this.cmbRepaySecurity_FuZhaiLieBiao.Text;
                // Only debts of type '1' are matched here, by their repay volume display string.
                var rt = this.m_CreditDebtSrc.Values.ToList().Find(x => { return x.RepayVolumeDisplayStr == sltDebt && x.CreditDebtType == '1'; });
                if (null != rt)
                {
                    // The sell box is filled with "name(code)" of the chosen debt's security.
                    this.cmbRepaySecurity_MaiChu.Text = rt.SecurityName + "(" + rt.SecurityID + ")";

                    //Update Price
                    var mk = this.presenter.FindMarket(rt.SecurityID, rt.ExchangeID, rt.ExchangeIDStr);
                    if (null != mk)
                    {
                        // The price box takes the latest price, which must fit the spin editor's
                        // range.
                        spinRepaySecurity_JiaGe.Value = (decimal)mk.LastPrice;
                    }
                }
            }
        }

        private void CmbRepaySecurity_MaiChu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Failures while filling the hint or price are swallowed, so the controls keep their
            // old values.
            try
            {
                // Only the close position direction updates the hint and price from this box.
                if (this.m_TargetDirection == ApiCreditDirectionType.TradingDirection_ClosePosition)//买券还款
                {
                    string sltPosition = this.cmbRepaySecurity_MaiChu.Text.ToString();

                    if (chkRepaySecurityAuto.Checked)
                    {
                        var position = m_CreditPositionSrc.Find(x => { return x.PositionSimpDisplayStr == sltPosition; });
                        if (null != position)
                        {
                            // Auto mode shows the position's current volume as the amount that can
                            // be sold.
                            this.lblRepaySecurity_TiShi.Text = string.Format("可卖：{0}股", position.CurrentPosition);
                            this.spinRepaySecurity_JiaGe.Value = (decimal)position.LastPrice;
                        }
                    }
                    // This is a separate check, so when both boxes are checked the designate
                    // branch runs last and its values win.
                    if (chkRepaySecurityZhiDing.Checked)
                    {
                        var debt = this.m_CreditDebtSrc.Values.ToList().Find(x => { return x.RepayMoneyDiaplayStr == sltPosition && x.CreditDebtType == '0'; });

                        if (null != debt)
                        {
                            var position = m_CreditPositionSrc.Find(x => { return x.SecurityID == debt.SecurityID && x.ExchangeID == debt.ExchangeID; });

                            // Designate mode shows the available position, or 0 when no position
                            // matches the debt.
                            int avlPostion = null == position ? 0 : position.AvailablePosition;

                            this.lblRepaySecurity_TiShi.Text = string.Format("可卖：{0}股", avlPostion);

                            var mkt = this.presenter.FindMarket(debt.SecurityID, debt.ExchangeID, debt.ExchangeIDStr);
                            if (null != mkt)
                            {
                                spinRepaySecurity_JiaGe.Value = (decimal)mkt.LastPrice;
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The direction must be set before the controls are refreshed, because the refresh and the
        /// lookup handler read it.
        /// </summary>
        private void ChkDbp_Out_MouseUp(object sender, MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.RepayDirection_CollateralTransferOut;
            this.UpdateRepayControlContent();
            // The lookup handler is called directly with null arguments to redo its work for the
            // new direction.
            this.LueDbpSecurity_OnLookUpEditorClosed(null, null);
        }

        /// <summary>
        /// The same steps as for transfer out, with the transfer in direction.
        /// </summary>
        private void ChkDbp_In_MouseUp(object sender, MouseEventArgs e)
        {
            m_TargetDirection = ApiCreditDirectionType.RepayDirection_CollateralTransferIn;
            this.UpdateRepayControlContent();
            this.LueDbpSecurity_OnLookUpEditorClosed(null, null);
        }

        /// <summary>
        /// The controls are refreshed first, then the sell list may be emptied.
        /// </summary>
        private void ChkRepaySecurityZhiDing_MouseUp(object sender, MouseEventArgs e)
        {
            this.UpdateRepayControlContent();
            // The list is cleared only when the money-side designate box is checked and the call
            // carries a real sender, not null.
            if (this.chkRepayMoneyZhiDing.Checked && sender != null)
            {
                // BeginUpdate and EndUpdate batch the clear and the reset of the selected index
                // into one repaint.
                this.cmbRepaySecurity_MaiChu.Properties.BeginUpdate();
                this.cmbRepaySecurity_MaiChu.Properties.Items.Clear();
                this.cmbRepaySecurity_MaiChu.SelectedIndex = -1;
                this.cmbRepaySecurity_MaiChu.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Switching to auto mode only refreshes the repay controls. The direction is left as it
        /// was.
        /// </summary>
        private void ChkRepaySecurityAuto_MouseUp(object sender, MouseEventArgs e)
        {
            this.UpdateRepayControlContent();
        }

        #endregion

        #endregion
    }
}
