/*
 * Backs the credit order window's views: it receives market, account, order, trade, security and
 * max-volume pushes from the presenter and turns them into control updates, and it handles order
 * resend, instrument setup, page switching and the zoom toggle. Most pushes wrap their work in a
 * delegate handed to XtraGridHelper.UpdateGuiByInvoker, Invoke or BeginInvoke. They share form
 * state: mInterestedSecurity and monitorMarket are the instrument being traded,
 * curOrderInputDirection picks how the volume limit is found, and flags such as isOrderChange,
 * isTradeChange and isCreditPositionChanged record that data changed. DoSetupStockInstrument must
 * set mInterestedSecurity before UpdatePriceTick, UpdateVolumeTip and UpdateMarket's book refresh
 * can do their work.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit;

public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>, IViewDisposeGuiDataSource
{
    /// <summary>
    /// Opens the replace dialog for an existing order. It rejects a null selection, and it stops if
    /// the presenter finds no trading account for the order's investor on the order's server.
    /// </summary>
    private void DoReplaceOrder(AppCreditOrderData pOrder)
    {
        if (pOrder == null)
        {
            ShowErrMsg("重发前请先选择一条委托");
            return;
        }

        // Direction is changed on this new object only, so pOrder keeps the direction it had.
        AppCreditOrderData cloneOrder = new AppCreditOrderData(pOrder);
        AppCreditTradingAccountData appCreditTradingAccountData = presenter.LoadAssetBuyInverstorId(cloneOrder.InvestorID, pOrder.ServerId);
        if (appCreditTradingAccountData == null)
        {
            ShowErrMsg("未找到对应客户资金");
            return;
        }

        // Default mode for the replace form; it changes only when the smart-buy rewrite below
        // applies.
        int mode = -1;

        ApiCreditDirectionType ord_dir = (ApiCreditDirectionType)cloneOrder.Direction;
        if (ord_dir == ApiCreditDirectionType.ToraTstpD_Credit_Buy_Sze ||
            ord_dir == ApiCreditDirectionType.ToraTstpD_Credit_Buy)
        {
            if (CreditSmartBuyConfig.Cfg.EnableSmartBuy)
            {
                // Orders whose SInfo starts with the "BTR" prefix keep their own buy direction;
                // all other buy orders are rewritten while smart buy is enabled.
                if (string.IsNullOrEmpty(cloneOrder.SInfo) || !cloneOrder.SInfo.StartsWith("BTR"))
                {
                    // SmartBuyType 0 selects ToraTstpD_Credit_Buy_Sze; any other value selects
                    // ToraTstpD_Credit_Buy.
                    if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                    {
                        ord_dir = ApiCreditDirectionType.ToraTstpD_Credit_Buy_Sze;
                    }
                    else
                    {
                        ord_dir = ApiCreditDirectionType.ToraTstpD_Credit_Buy;
                    }
                    cloneOrder.Direction = (char)ord_dir;
                    mode = -772;
                }
            }
        }

        XtraToraReplaceForm creditReplaceFrm = new XtraToraReplaceForm(cloneOrder, appCreditTradingAccountData, mode);
        // Shown modally, so this method returns only after the replace dialog closes.
        creditReplaceFrm.ShowDialog();
    }

    public void ShowErrMsg(string msg)
    {
        MessageBox.Show(msg, "错误");
    }

    public void ShowToast(string msg)
    {
        // Toasts appear only when the form is shown from the stock main form; in any other display
        // type the message is dropped.
        if (formDispType == FormDisplayType.FromStockMainForm)
        {
            // BeginInvoke queues the toast on the UI thread and returns without waiting for it.
            BeginInvoke(new EventHandler(delegate
            {
                Toast.Show(msg, base.Bounds);
                BringToFront();
            }));
        }
    }

    public void UpdateMarket(AppMarketData pMarket)
    {
        MethodInvoker method = delegate
        {
            // A null market hides the order book and skips every price and volume update.
            if (pMarket == null)
            {
                lciMarketBook.Visibility = LayoutVisibility.Never;
                return;
            }

            // With a locked price, the input follows GetLockedPrice, and it is rewritten only when
            // that value differs from the current input.
            if (creditOrderInputVw.IsPriceLocked())
            {
                double lastPrice = pMarket.LastPrice;
                lastPrice = creditOrderInputVw.GetLockedPrice(pMarket);
                if (creditOrderInputVw.InputPriceVal != lastPrice)
                {
                    creditOrderInputVw.UpdatePrice(lastPrice);
                    IsGetLastPrice = false;
                }
            }
            else if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey || creditOrderInputVw.InputPrice == "0")
            {
                // Entered when no market is monitored yet, when the market is for a different key,
                // or when the input price is "0"; a repeat tick for the same key leaves a price
                // the user typed alone.
                monitorMarket = pMarket;

                double priceToUse = pMarket.LastPrice;
                CreditOrderPriceTypeCombination usingCombination = GetUsingCombination(creditOrderInputVw.InputPriceType);
                // Price types flagged needProtection start from a limit price instead of the last
                // price. Example: last 10.00, upper 11.00, lower 9.00; a buy direction gets 11.00
                // and any other direction gets 9.00.
                if (usingCombination != null && usingCombination.needProtection)
                {
                    if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy || curOrderInputDirection == TTORATstpDirectionType.ToraTstpD_Credit_Buy || curOrderInputDirection == TTORATstpDirectionType.ToraTstpD_Credit_Buy_Sze)
                    {
                        priceToUse = pMarket.UpperLmtPrice;
                    }
                    else
                    {
                        priceToUse = pMarket.LowerLmtPrice;
                    }
                }

                creditOrderInputVw.UpdatePrice(priceToUse);
                IsGetLastPrice = false;
                isLimitPriceTypeChanaged = true;
            }

            lciMarketBook.Visibility = LayoutVisibility.Always;
            // Reads mInterestedSecurity, so it needs DoSetupStockInstrument to have set a security
            // first.
            marketBook.UpdateSecurityProductType(mInterestedSecurity.ProductID);
            bool isPriceLmt = PresenterHelper.FindCacheMarketIsPriceLimited(mInterestedSecurity.PrmKey);
            marketBook.UpdatePriceAndVolume(pMarket, isPriceLmt);

            // Every non-null tick also asks for a new max order volume in the current direction.
            QueryMaxOrderVolume(curOrderInputDirection);
        };
        XtraGridHelper.UpdateGuiByInvoker(this, method);
    }

    public void SetupStockInstrument(AppMarketData pMarket, double pPrice = 0.0, string pDirTx = "2")
    {
        // When called off the UI thread, Invoke runs the setup there and waits for it to finish
        // before returning.
        if (InvokeRequired)
        {
            Invoke(new EventHandler(delegate
            {
                DoSetupStockInstrument(pMarket, pPrice, pDirTx);
            }));
        }
        else
        {
            DoSetupStockInstrument(pMarket, pPrice, pDirTx);
        }
    }

    public void SetUpstockShowPage(CmdtShowType pageType)
    {
        // Always goes through Invoke, so the form's handle must exist; pageType values not listed
        // leave the page unchanged.
        Invoke(new EventHandler(delegate
        {
            switch (pageType)
            {
                case CmdtShowType.Sell:
                    tabPane1.SelectedPageIndex = 0;
                    break;
                case CmdtShowType.Exit:
                    tabPane1.SelectedPageIndex = 2;
                    break;
                case CmdtShowType.Buy:
                    tabPane1.SelectedPageIndex = 1;
                    break;
                // The credit pages also run their direction button handlers, called with null
                // sender and args, so the input matches the page.
                case CmdtShowType.CreditBuy:
                    tabPane1.SelectedPageIndex = 4;
                    SmbtnCreditBuyDir_MouseClick(null, null);
                    break;
                case CmdtShowType.CreditSell:
                    tabPane1.SelectedPageIndex = 5;
                    SmbtnCreditSellDir_MouseClick(null, null);
                    break;
            }
        }));
    }

    private void DoSetupStockInstrument(AppMarketData pMarket, double pPrice = 0.0, string pDirTx = "2")
    {
        // The form is brought to front even when the market does not match a credit security and
        // nothing else changes.
        BringToFront();
        AppCreditSecurityData appCreditSecurityData = PresenterHelper.FindCreditSecurity(pMarket.PrmKey);
        if (appCreditSecurityData != null)
        {
            // "0" switches to sell and "1" to buy (the smart-buy button when smart buy is
            // enabled); any other value, including the default "2", keeps the current direction.
            if (pDirTx == "0") //卖
            {
                SwitchSellDirection_MouseClick(null, null);
            }
            else if (pDirTx == "1")
            {
                if (CreditSmartBuyConfig.Cfg.EnableSmartBuy)
                {
                    BtSmartBuy_MouseClick(null, null);
                }
                else
                {
                    SwitchBuyDirection_MouseClick(null, null);
                }
            }
            // The security must be stored before UpdatePriceTick, which returns early while
            // mInterestedSecurity is null, and monitorMarket before UpdatePriceInput reads it.
            creditOrderInputVw.UpdateSecurity(appCreditSecurityData.PrmKey, appCreditSecurityData);
            mInterestedSecurity = appCreditSecurityData;
            monitorMarket = pMarket;
            UpdatePriceTick();
            UpdatePriceInput(monitorMarket, pPrice);
            // These flags are reset so later market ticks treat the instrument as freshly chosen.
            IsLimitPriceType = true;
            FirstQueryDone = false;
            IsGetLastPrice = false;
            isLimitPriceTypeChanaged = true;
            UpdateVolumeTip();
        }
    }

    /// <summary>
    /// Rebuilds the price types only once an instrument is chosen; with none selected it does
    /// nothing.
    /// </summary>
    private void UpdatePriceTick()
    {
        if (mInterestedSecurity == null)
        {
            return;
        }

        ReInitPriceType();
    }


    public void ShowUp()
    {
        MethodInvoker method = delegate
        {
            // The first ShowUp from another display type shows the form, marks it as coming from
            // the stock main form and reloads credit securities; later calls only restore a
            // minimized window.
            if (formDispType != FormDisplayType.FromStockMainForm)
            {
                Show();
                formDispType = FormDisplayType.FromStockMainForm;
                ReloadCreditSecurity();
            }
            else if (base.WindowState == FormWindowState.Minimized)
            {
                base.WindowState = FormWindowState.Normal;
            }

            // The shareholder input is cleared on every call.
            creditOrderInputVw.UpdateShareholder(null);
            BringToFront();
        };
        XtraGridHelper.UpdateGuiByInvoker(this, method);
    }

    /// <summary>
    /// Merges asset pushes into assestRealTimeInfoDataSrc by PrmKey, so a newer record replaces the
    /// older one with the same key, then rebinds the grid and recomputes the totals.
    /// </summary>
    public void UpdateCreditTradingAccount(List<AppCreditRealTimeCreditInfoData> pAssets)
    {
        if (pAssets == null)
        {
            return;
        }

        MethodInvoker method = delegate
        {
            foreach (AppCreditRealTimeCreditInfoData appCreditRealTimeCreditInfoData in pAssets)
            {
                assestRealTimeInfoDataSrc[appCreditRealTimeCreditInfoData.PrmKey] = appCreditRealTimeCreditInfoData;
            }

            appCreditAssestDataBingSource.DataSource = assestRealTimeInfoDataSrc.Values.ToList();
            appCreditAssestDataBingSource.ResetBindings(false);

            // An empty cache or no records for the logged-in investor returns before the totals,
            // so the labels keep their previous text.
            if (assestRealTimeInfoDataSrc.Count() <= 0)
            {
                return;
            }

            List<AppCreditRealTimeCreditInfoData> list = new List<AppCreditRealTimeCreditInfoData>();
            // In multi-node mode all of the investor's nodes count, ordered by ServerId; otherwise
            // only the current CRT node counts.
            if (Global.IsCRTMultiNode)
            {
                list = assestRealTimeInfoDataSrc.Values
                .Where((AppCreditRealTimeCreditInfoData x) => x.InvestorID == Global.LoginedCreditInvestorID)
                .OrderBy(m => m.ServerId)
                .ToList();
            }
            else
            {
                list = assestRealTimeInfoDataSrc.Values.Where((AppCreditRealTimeCreditInfoData x) => x.InvestorID == Global.LoginedCreditInvestorID && x.ServerId == MtpNodeManger.Dft.CurCRTNodeId).ToList();
            }

            if (list == null || list.Count == 0)
            {
                return;
            }


            int count = MtpNodeManger.Dft.CrtNodes.Count();
            double pTotalAssetSum = 0.0;
            double pStockMarketValueSum = 0.0;
            double pUsefulMoneySum = 0.0;
            double pUsefulMarginSum = 0.0;
            double pFrozenCashSum = 0.0;
            double pCreditBuyDebtSum = 0.0;
            double pCreditSellDebtSum = 0.0;

            double pTotalAssetSumTotal = 0.0;
            double pNetAssetSumTotal = 0.0;
            double pProfitSumTotal = 0.0;

            double pStockMarketValueSumTotal = 0.0;
            double pUsefulMoneySumTotal = 0.0;
            double pUsefulMarginSumTotal = 0.0;
            double pFrozenCashSumTotal = 0.0;
            double pFetchLimitTotal = 0.0;
            double pCreditBuyDebtSumTotal = 0.0;
            double pCreditSellDebtSumTotal = 0.0;


            // Walks the configured CRT nodes by index and takes the first record per node, so a
            // node without a record adds nothing.
            for (int i = 0; i < count; i++)
            {
                var selectedCrtNodeId = MtpNodeManger.Dft.CrtNodes[i];
                if (selectedCrtNodeId != null)
                {
                    AppCreditRealTimeCreditInfoData appCreditRealTimeCreditInfoData = list.FirstOrDefault((AppCreditRealTimeCreditInfoData x) => x.ServerId == selectedCrtNodeId.nodeId);
                    if (appCreditRealTimeCreditInfoData != null)
                    {
                        pTotalAssetSum += appCreditRealTimeCreditInfoData.TotalAsset;
                        pStockMarketValueSum += appCreditRealTimeCreditInfoData.StockMarketValue;
                        pUsefulMoneySum += appCreditRealTimeCreditInfoData.UsefulMoney;
                        pUsefulMarginSum += appCreditRealTimeCreditInfoData.UsefulMargin;
                        pFrozenCashSum += appCreditRealTimeCreditInfoData.FrozenCash;
                        pCreditBuyDebtSum += appCreditRealTimeCreditInfoData.CreditBuyDebt;
                        pCreditSellDebtSum += appCreditRealTimeCreditInfoData.CreditSellDebt;

                        pTotalAssetSumTotal += appCreditRealTimeCreditInfoData.TotalAsset;
                        pNetAssetSumTotal += appCreditRealTimeCreditInfoData.NetAsset;
                        // Day profit is net asset change adjusted for cash flows. Example:
                        // NetAsset 105, PreNetAsset 100, Deposit 3, Withdraw 1 gives 105 - 100 - 3
                        // + 1 = 3.
                        double pProfit = appCreditRealTimeCreditInfoData.NetAsset - appCreditRealTimeCreditInfoData.PreNetAsset - appCreditRealTimeCreditInfoData.Deposit + appCreditRealTimeCreditInfoData.Withdraw;
                        pProfitSumTotal += pProfit;


                        pStockMarketValueSumTotal += appCreditRealTimeCreditInfoData.StockMarketValue;
                        pUsefulMoneySumTotal += appCreditRealTimeCreditInfoData.UsefulMoney;
                        pUsefulMarginSumTotal += appCreditRealTimeCreditInfoData.UsefulMargin;
                        pFrozenCashSumTotal += appCreditRealTimeCreditInfoData.FrozenCash;
                        pFetchLimitTotal += appCreditRealTimeCreditInfoData.FetchLimit;
                        pCreditBuyDebtSumTotal += appCreditRealTimeCreditInfoData.CreditBuyDebt;
                        pCreditSellDebtSumTotal += appCreditRealTimeCreditInfoData.CreditSellDebt;

                        // Node index i selects panel group 1xx to 5xx; nodes past the fifth are
                        // still summed but get no detail panel. Single-node mode always uses the
                        // 1xx group.
                        if (Global.IsCRTMultiNode)
                        {
                            if (i == 0)
                            {
                                ShowAssetDetail(appCreditRealTimeCreditInfoData, pProfit, layoutControlItem101, labelControl101, labelControl102, labelControl103, labelControl104, labelControl105, labelControl106, labelControl107, labelControl108, labelControl109, labelControl110, labelControl111, labelControl112, showNodeID: true);
                            }

                            if (i == 1)
                            {
                                ShowAssetDetail(appCreditRealTimeCreditInfoData, pProfit, layoutControlItem201, labelControl201, labelControl202, labelControl203, labelControl204, labelControl205, labelControl206, labelControl207, labelControl208, labelControl209, labelControl210, labelControl211, labelControl212, showNodeID: true);
                            }

                            if (i == 2)
                            {
                                ShowAssetDetail(appCreditRealTimeCreditInfoData, pProfit, layoutControlItem301, labelControl301, labelControl302, labelControl303, labelControl304, labelControl305, labelControl306, labelControl307, labelControl308, labelControl309, labelControl310, labelControl311, labelControl312, showNodeID: true);
                            }

                            if (i == 3)
                            {
                                ShowAssetDetail(appCreditRealTimeCreditInfoData, pProfit, layoutControlItem401, labelControl401, labelControl402, labelControl403, labelControl404, labelControl405, labelControl406, labelControl407, labelControl408, labelControl409, labelControl410, labelControl411, labelControl412, showNodeID: true);
                            }

                            if (i == 4)
                            {
                                ShowAssetDetail(appCreditRealTimeCreditInfoData, pProfit, layoutControlItem501, labelControl501, labelControl502, labelControl503, labelControl504, labelControl505, labelControl506, labelControl507, labelControl508, labelControl509, labelControl510, labelControl511, labelControl512, showNodeID: true);
                            }
                        }
                        else
                        {
                            ShowAssetDetail(appCreditRealTimeCreditInfoData, pProfit, layoutControlItem101, labelControl101, labelControl102, labelControl103, labelControl104, labelControl105, labelControl106, labelControl107, labelControl108, labelControl109, labelControl110, labelControl111, labelControl112, showNodeID: true);
                        }
                    }
                }
            }

            lblTotalAsset.Text = pTotalAssetSumTotal.ToString("N2");
            lblNetAsset.Text = pNetAssetSumTotal.ToString("N2");
            lblTotalValue.Text = pStockMarketValueSumTotal.ToString("N2");

            // Guarded so a zero total asset causes no division; the position rate then keeps its
            // previous text. Example: 60000 market value over 80000 total asset is 0.75, formatted
            // as a percent.
            if (pTotalAssetSumTotal > 0)
            {
                lcPositionRate.Text = (pStockMarketValueSumTotal / pTotalAssetSumTotal).ToString("P");
            }
            lblProfit.Text = pProfitSumTotal.ToString("N2");
            lblAstFrozenCash.Text = pFrozenCashSumTotal.ToString("N2");
            // Zero profit leaves the label's existing colour in place.
            if (pProfitSumTotal > 0.0)
            {
                lblProfit.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            }
            else if (pProfitSumTotal < 0.0)
            {
                lblProfit.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }

            bsiTotAsset.Caption = $"总资产:{pTotalAssetSumTotal:N2}";
            bsiTotValue.Caption = $"总市值:{pStockMarketValueSumTotal:N2}";
            if (pTotalAssetSumTotal > 0)
            {
                bsiPositionRate.Caption = $"仓位:{(pStockMarketValueSumTotal / pTotalAssetSumTotal):P}";
            }
            bsiUsefulMoney.Caption = $"可用:{pUsefulMoneySumTotal:N2}";
            bsiFrozenMny.Caption = $"冻结资金:{pFrozenCashSumTotal:N2}";
            bsiUsefulCrtMoney.Caption = $"可用保证金:{pUsefulMarginSumTotal:N2}";
            bsiCrtBuyDebt.Caption = $"融资负债:{pCreditBuyDebtSumTotal:N2}";
            bsiCrtSellDebt.Caption = $"融券负债:{pCreditSellDebtSumTotal:N2}";
            UpdateVolumeTip();
        };
        XtraGridHelper.UpdateGuiByInvoker(this, method);
    }

    public void UpdateCreditTradingAccount(AppCreditTradingAccountData pAsset)
    {
    }

    /// <summary>
    /// Records only that positions changed, by setting isCreditPositionChanged.
    /// </summary>
    public void UpdatePosition(List<AppCreditPositionData> pPositionColl)
    {
        isCreditPositionChanged = true;
    }

    public void UpdateCreditOrder(AppCreditOrderData data)
    {
        if (data != null)
        {
            if (!string.IsNullOrEmpty(data.OrderSysID))
            {
                // The first update for a new OrderSysID refreshes the max volume. The ID is stored
                // only when mCreditSecuritySrc is non-null, so without it the same ID counts as
                // new again next time.
                if (!orderSysId.Contains(data.OrderSysID))
                {
                    if (mCreditSecuritySrc != null)
                    {
                        QueryMaxOrderVolumeNoCheck();
                        orderSysId.Add(data.OrderSysID);
                    }
                }
                else if (data.OrderStatus == '6' || data.OrderStatus == '5')
                {
                    if (mCreditSecuritySrc != null)
                    {
                        QueryMaxOrderVolumeNoCheck();
                    }
                }
            }

            // Set for any non-null order, including those with an empty OrderSysID.
            isOrderChange = true;
        }
    }

    public void UpdateCreditTrade(AppCreditTradeData data)
    {
        // Keyed by PrmKey, so a trade with the same key overwrites the stored one.
        mCreditTradeMapSrc[data.PrmKey] = data;
        isTradeChange = true;
    }

    public void UpdateSecurity(List<AppCreditSecurityData> data)
    {
        // A null list leaves the current security list untouched; otherwise it is cleared and
        // refilled, dropping SecurityType 'p' and 'U'.
        if (data != null)
        {
            mCreditSecuritySrc.Clear();
            data.ForEach(delegate (AppCreditSecurityData x)
            {
                if (x.SecurityType != 'p' && x.SecurityType != 'U')
                {
                    mCreditSecuritySrc.Add(x);
                }
            });
            creditOrderInputVw.UpdateSecuritySrc(mCreditSecuritySrc);
        }
    }

    private void UpdateVolumeTip()
    {
        if (mInterestedSecurity == null)
        {
            return;
        }

        // Buy-type directions, and presell with CrtSellType 0, ask for the limit through
        // QueryMaxOrderVolume.
        if (curOrderInputDirection == TTORATstpDirectionType.ToraTstpD_Credit_Buy || curOrderInputDirection == TTORATstpDirectionType.ToraTstpD_Credit_MarginBuy || curOrderInputDirection == TTORATstpDirectionType.ToraTstpD_Credit_Buy_Sze || (creditOrderInputVw.CrtSellType == 0 && curOrderInputDirection == TTORATstpDirectionType.ToraTstpD_Credit_Presell))
        {
            QueryMaxOrderVolume(curOrderInputDirection);
        }
        else if (creditOrderInputVw.CrtSellType == 1 && curOrderInputDirection == TTORATstpDirectionType.ToraTstpD_Credit_Presell)
        {
            // Presell with CrtSellType 1 gets its limit from GetCreiteSellVolume and reads
            // monitorMarket.PrmKey, so it needs a monitored market.
            int b = GetCreiteSellVolume(monitorMarket.PrmKey);
            creditOrderInputVw.UpdateMaxVolume(b, curOrderInputDirection);
        }
        else
        {
            // Any other direction is limited by the available position. The investor falls back to
            // the logged-in credit investor, and the shareholder to the one LoginAccountManager
            // gives for the security's exchange and this server.
            string investorID = creditOrderInputVw.InvestorID;
            string text = creditOrderInputVw.ShareholderID;
            if (string.IsNullOrEmpty(investorID))
            {
                investorID = Global.LoginedCreditInvestorID;
            }

            if (string.IsNullOrEmpty(text))
            {
                text = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, investorID, (ToraExchangeType)mInterestedSecurity.ExchangeID, this.serverID);
            }

            // Needs the position binding source to hold a List; the match uses security, exchange,
            // investor, shareholder and server.
            AppCreditPositionData appCreditPositionData = ((List<AppCreditPositionData>)appCreditPositionDataBindingSource.DataSource).Find((AppCreditPositionData x) => x.SecurityID == mInterestedSecurity.SecurityID && x.ExchangeID == mInterestedSecurity.ExchangeID && x.InvestorID == investorID && x.ShareholderID == text && x.ServerId == this.serverID);
            if (appCreditPositionData != null)
            {
                mInterestedPosition = appCreditPositionData;
                creditOrderInputVw.UpdateMaxVolume(appCreditPositionData.AvailablePosition, TTORATstpDirectionType.ToraTstpD_Credit_Sell);
            }
            else
            {
                // With no matching position the sell limit shows 0.
                creditOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.ToraTstpD_Credit_Sell);
            }
        }
    }

    public void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data)
    {
        // Only a reply that IsEquals lastMaxOrderFiledData is applied; any other reply is dropped.
        if (data != null && data.IsEquals(lastMaxOrderFiledData))
        {
            creditOrderInputVw.UpdateMaxVolume(data.MaxVolume, (TTORATstpDirectionType)data.Direction);
        }
    }

    private void ReqZoomBtn_Click(object sender, EventArgs e)
    {
        // Showing the panel in Normal state adds back the width saved when it was hidden; in
        // Maximized state the form width is set to 1300; in Minimized state the width is
        // unchanged.
        if (mPanelOrderDataPartHidden)
        {
            if (base.WindowState == FormWindowState.Normal)
            {
                base.Width += mPanelOrderDataPartWidthBeforeHidden;
            }
            else if (base.WindowState == FormWindowState.Maximized)
            {
                base.Width = 1300;
            }

            panelOrderDataPart.Show();
            mPanelOrderDataPartHidden = false;
            lblZoom.Text = "<<";
        }
        else
        {
            panelOrderDataPart.Hide();
            mPanelOrderDataPartHidden = true;
            // The panel width is saved on every hide, so the next show restores the same width.
            mPanelOrderDataPartWidthBeforeHidden = panelOrderDataPart.Width;
            if (base.WindowState == FormWindowState.Normal)
            {
                // Only a Normal window shrinks; a maximized one just loses the panel.
                base.Width -= mPanelOrderDataPartWidthBeforeHidden;
            }

            lblZoom.Text = ">>";
        }
    }

    private void RepositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        AppCreditPositionData selectedData = XtraGridHelper.GetSelectedData<AppCreditPositionData>(gridViewPosition, appCreditPositionDataBindingSource);
        if (selectedData != null)
        {
            // showTip: false is passed to DoClosePositionAutomatically for the selected grid row;
            // nothing happens when no row is selected.
            DoClosePositionAutomatically(selectedData, showTip: false);
        }
    }

    /// <summary>
    /// Calls methods on security directly, so it needs a non-null security.
    /// </summary>
    private char CalcClosePositionDirection(AppCreditSecurityData security)
    {
        if (security.IsProductStock())
        {
            return '1';
        }

        if (security.IsEtf())
        {
            return '1';
        }

        if (security.IsBond())
        {
            return '1';
        }

        return '1';
    }
}
