/*
 * Handles the credit order form's one-click position close, the button and checkbox handlers of
 * its position, live-order and trade grids, and its maximum-order-volume queries. A position close
 * looks up the security and takes one of two paths. The market-order path sells at the market
 * data's LowerLmtPrice or the position's LastPrice. The limit path uses the opposite price from
 * market data and the computed close direction. Either path may ask for confirmation, then sends
 * one order for the whole available quantity or, when splitting applies, one order per piece with
 * a 10 ms pause. Max-volume queries build a request from the input price, price-type combination
 * and direction, and remember it in lastMaxOrderFiledData.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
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
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Threading;



namespace Jallazo.Credit
{
    /// <summary>
    /// 6.1 的界面不要做太多逻辑。
    /// </summary>
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>
    {
        /// <summary>
        /// Closes the whole AvailablePosition of pPosition. Passing showTip as false always skips
        /// the confirmation dialog, while true shows it only if the HoldingCloseConfim setting is
        /// also on. Nothing is sent when the security is unknown, when the user answers No, or, on
        /// the limit path, when no market data is found.
        /// </summary>
        private void DoClosePositionAutomatically(AppCreditPositionData pPosition, bool showTip = true)
        {
            // The position is matched to its security by DispPrmKey. A null result stops here with
            // an error, before any order or dialog.
            AppCreditSecurityData sec = presenter.FindSecurity(pPosition.DispPrmKey);

            if (sec == null)
            {
                ShowErrMsg("无效合约");
                return;
            }

            // Only the limit-price path below uses this direction. Every order on the market-order
            // path is sent with the sell direction.
            char direction = CalcClosePositionDirection(sec);
            

            // The security's AllowMarketOrder decides the path: market order at a fallback price,
            // or a limit order at the opposite price.
            if (sec.AllowMarketOrder())
            {
                #region 平仓或反向开仓全部市价成交
                if (showTip)
                {
                    // This can only turn the prompt off, never on: the result is true only when
                    // the caller asked for a tip and the setting is enabled.
                    showTip = PrivateSettingConfigManager.PrivateSetting.Credit.HoldingCloseConfim;
                }
                
                // Starts as Yes so that, when no dialog is shown, the order goes ahead without
                // user input.
                DialogResult dialogResult = DialogResult.Yes;
                if (showTip)
                {
                    StringBuilder sbErrText = new StringBuilder();
                    sbErrText.AppendLine("市价平仓");
                    sbErrText.AppendLine(string.Format("{0}({1})", pPosition.SecurityName, pPosition.SecurityID));
                    sbErrText.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));

                    dialogResult = MessageBox.Show(sbErrText.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (dialogResult == DialogResult.Yes)
                {
                    // 对手价平仓
                    AppMarketData mdata = presenter.GetMarketDataByInst(sec.SecurityID, sec.ExchangeIDStr);

                    // Price sent with the market orders: the instrument's LowerLmtPrice when
                    // market data exists, otherwise the position's own LastPrice.
                    double priceInput = 0;
                    if (mdata != null)
                    {
                        priceInput = mdata.LowerLmtPrice;
                    }
                    else
                    { // iff 控件取不到个股行情数据时 才使用当前持仓的最新价, 需要添加兼容性测试
                        priceInput = pPosition.LastPrice;
                    }

                    int productid = sec.GetProductId();

                    // The market order type is worked out once from the security and reused for
                    // every piece of a split order.
                    var orderType = orderCheckPresenter.GetMarketOrderTypeBySecurityForPosition_Credit(sec);
                    // Splitting is considered only when the CreditCD_Sell setting is running;
                    // otherwise control drops straight to the single whole-quantity order.
                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun)
                    {
                        int spliceBaseVol = 0;

                        bool lastUseLimitOrder = false;
                        int MaxOrderVol = 0;

                        lastUseLimitOrder = false;
                        // On this path the ceiling for one piece is the security's
                        // MaxMarketOrderSellVolume.
                        MaxOrderVol = sec.MaxMarketOrderSellVolume;

                        // With CDVolume 1 the base is StandVolume clamped to the ceiling, e.g.
                        // StandVolume 5000 with MaxOrderVol 3000 gives 3000. A negative
                        // StandVolume leaves the base at 0. Any other CDVolume uses the ceiling
                        // itself.
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume == 1)
                        {
                            if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume >= 0)
                            {
                                spliceBaseVol = PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume > MaxOrderVol ? MaxOrderVol : PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume;
                            }
                        }
                        else
                        {
                            spliceBaseVol = MaxOrderVol;
                        }

                        // Splits only when the position exceeds the base and the base is positive.
                        // Example: 10000 available with base 3000 splits. 800 available with base
                        // 1000, or any quantity with base 0, falls through to one order for the
                        // whole amount.
                        if (pPosition.AvailablePosition > spliceBaseVol && spliceBaseVol > 0)
                        {
                            // Starts as true and is overwritten through the out parameter of the
                            // split dialog.
                            bool cancelOperation = true;
                            List<Jallazo.BizAdapter.SetOrderInfo> setList = new List<BizAdapter.SetOrderInfo>();
                            // IsShow lets the user review and confirm the pieces in a dialog;
                            // otherwise the pieces are generated without asking.
                            if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsShow)
                            {
                                SplitApartBigOrderUty.Show(sec.SecurityName, (int)pPosition.AvailablePosition, sec, lastUseLimitOrder, false, priceInput, AppAssetType.CREDIT, out cancelOperation, out setList, false, false);

                                // A cancelled dialog or a null list skips the loop. Control then
                                // reaches the return below, so nothing at all is sent, not even
                                // the whole-quantity order.
                                if ((!cancelOperation) && setList != null)
                                {
                                    for (int i = 0; i < setList.Count; i++)
                                    {
                                        
                                        // Each piece carries its own OrderVolume and price from
                                        // the split list, with opposite-price monitoring and the
                                        // AV volume condition.
                                        OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(sec, ApiCreditDirectionType.API_TORA_TSTP_D_Sell, MonitorPriceType.MONITOR_PRICE_TYPE_OPPO,
                                                 orderType,
                                                 ApiStockVolumeConditionType.API_TORA_TSTP_VC_AV, setList[i].OrderVolume, setList[i].price,
                                                 pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                                        // Blocks the calling thread for 10 ms after each piece, so
                                        // 20 pieces hold it for about 200 ms.
                                        Thread.Sleep(10);
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                // Generates the pieces without a dialog. A null list sends
                                // nothing, and the method still returns below.
                                setList = SplitApartBigOrderUty.GenOrderList(sec.SecurityName, (int)pPosition.AvailablePosition, sec, AppAssetType.CREDIT, false, false, priceInput);
                                if (setList != null)
                                {
                                    for (int i = 0; i < setList.Count; i++)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(sec, ApiCreditDirectionType.API_TORA_TSTP_D_Sell, MonitorPriceType.MONITOR_PRICE_TYPE_OPPO,
                                                 orderType,
                                                 ApiStockVolumeConditionType.API_TORA_TSTP_VC_AV, setList[i].OrderVolume, setList[i].price,
                                                 pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                            // Reached in every split case, so the whole-quantity order that
                            // follows is never sent in addition to the pieces.
                            return;
                        }
                    }

                    // Single sell order for the full AvailablePosition at priceInput. It is used
                    // when splitting is off or its conditions did not hold.
                    OrderInsertTemplatePresenter.Default.RequestCrediOrderInsertV2(sec, ApiCreditDirectionType.API_TORA_TSTP_D_Sell, MonitorPriceType.MONITOR_PRICE_TYPE_OPPO,
                                 orderType,
                                 ApiStockVolumeConditionType.API_TORA_TSTP_VC_AV,
                                 pPosition.AvailablePosition, priceInput,
                                 pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);

                }
                #endregion
            }
            else
            {
                #region 对手价平仓

                // Unlike the market path, this path has no fallback price, so missing market data
                // ends the close with an error.
                AppMarketData mdata = presenter.GetMarketDataByInst(sec.SecurityID, sec.ExchangeIDStr);
                if (mdata == null)
                {
                    ShowErrMsg("未查询到行情");
                    return;
                }

                // The opposite price is computed once from the market data, before the prompt, so
                // the dialog shows the same price every piece is sent at.
                double price = orderCheckPresenter.GetOppositePrice_Credit(mdata);

                // 对手价平仓
                if (showTip)
                {
                    showTip = PrivateSettingConfigManager.PrivateSetting.Credit.HoldingCloseConfim;
                }
                DialogResult dialogResult = DialogResult.Yes;
                if (showTip)
                {
                    StringBuilder sbErrText = new StringBuilder();
                    // The label shows the configured HoldingPositionDirectClose_MarketOrderType_ZQ
                    // value plus one, e.g. a setting of 0 appears as 1.
                    sbErrText.AppendLine(string.Format("对手价{0}平仓", PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                    sbErrText.AppendLine(string.Format("{0}({1})", pPosition.SecurityName, pPosition.SecurityID));
                    sbErrText.AppendLine(string.Format("价格：{0}, 数量：{1}股", price, pPosition.AvailablePosition));

                    dialogResult = MessageBox.Show(sbErrText.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (dialogResult == DialogResult.Yes)
                {

                    
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsRun)
                        {
                            int spliceBaseVol = 0;

                            bool lastUseLimitOrder = true;
                            // lastUseLimitOrder is fixed to true here, so the ceiling for one
                            // piece is the security's MaxLimitOrderSellVolume.
                            int MaxOrderVol = lastUseLimitOrder ? sec.MaxLimitOrderSellVolume : sec.MaxMarketOrderSellVolume;

                            if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.CDVolume == 1)
                            {
                                if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume >= 0)
                                {
                                    // Same base rule as the market path: StandVolume clamped to
                                    // the limit-order ceiling when CDVolume is 1. A negative
                                    // StandVolume leaves the base at 0, which disables splitting.
                                    spliceBaseVol = PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume > MaxOrderVol ? MaxOrderVol : PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.StandVolume;
                                }
                            }
                            else
                            {
                                spliceBaseVol = MaxOrderVol;
                            }

                            if (pPosition.AvailablePosition > spliceBaseVol && spliceBaseVol > 0)
                            {
                                bool cancelOperation = true;
                                List<Jallazo.BizAdapter.SetOrderInfo> setList = new List<BizAdapter.SetOrderInfo>();
                                if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell.IsShow)
                                {
                                    // The split dialog is given BidPrice1 as its reference price,
                                    // but the loop below sends every piece at the opposite price
                                    // computed earlier, not at the piece's own price.
                                    SplitApartBigOrderUty.Show(sec.SecurityName, (int)pPosition.AvailablePosition, sec, lastUseLimitOrder, false, mdata.BidPrice1, AppAssetType.CREDIT, out cancelOperation, out setList, false, false);

                                    // Cancelling the dialog or getting a null list sends nothing,
                                    // because the return after this split block is still reached.
                                    if ((!cancelOperation) && setList != null)
                                    {
                                        for (int i = 0; i < setList.Count; i++)
                                        {

                                            // Limit order, good for the day, in the close
                                            // direction from CalcClosePositionDirection. The char
                                            // is converted through int into the credit direction
                                            // enum.
                                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(pPosition.SecurityID,
                                             pPosition.ExchangeIDStr,
                                             (ApiCreditDirectionType)(int)direction,
                                             MonitorPriceType.MONITOR_PRICE_TYPE_PRICE,
                                             ApiStockTimeConditionType.API_TORA_TSTP_TC_GFD,
                                             ApiStockVolumeConditionType.API_TORA_TSTP_VC_AV,
                                             setList[i].OrderVolume,
                                             price,
                                             pPosition.ServerId,
                                             "",
                                             -1,
                                             0,
                                             pPosition.InvestorID,
                                             pPosition.ShareholderID,
                                             "",
                                             '\0');
                                            // Same 10 ms pause between pieces as on the market
                                            // path.
                                            Thread.Sleep(10);
                                        }
                                        return;
                                    }
                                }
                                else
                                {
                                    // Without a dialog, the pieces are generated from the
                                    // limit-order ceiling and BidPrice1. A null list sends
                                    // nothing.
                                    setList = SplitApartBigOrderUty.GenOrderList(sec.SecurityName, (int)pPosition.AvailablePosition, sec, AppAssetType.CREDIT, lastUseLimitOrder, false, mdata.BidPrice1);
                                    if (setList != null)
                                    {
                                        for (int i = 0; i < setList.Count; i++)
                                        {
                                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(pPosition.SecurityID,
                                             pPosition.ExchangeIDStr,
                                             (ApiCreditDirectionType)(int)direction,
                                             MonitorPriceType.MONITOR_PRICE_TYPE_PRICE,
                                             ApiStockTimeConditionType.API_TORA_TSTP_TC_GFD,
                                             ApiStockVolumeConditionType.API_TORA_TSTP_VC_AV,
                                             setList[i].OrderVolume,
                                             price,
                                             pPosition.ServerId,
                                             "",
                                             -1,
                                             0,
                                             pPosition.InvestorID,
                                             pPosition.ShareholderID,
                                             "",
                                             '\0');
                                            Thread.Sleep(10);
                                        }
                                    }
                                }
                                // Ends every split case, so the single order below is not also
                                // sent.
                                return;
                            }
                        }
                        // One limit order for the full AvailablePosition at the opposite price, in
                        // the computed close direction.
                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(pPosition.SecurityID,
                             pPosition.ExchangeIDStr,
                             (ApiCreditDirectionType)(int)direction,
                             MonitorPriceType.MONITOR_PRICE_TYPE_PRICE,
                             ApiStockTimeConditionType.API_TORA_TSTP_TC_GFD,
                             ApiStockVolumeConditionType.API_TORA_TSTP_VC_AV,
                             pPosition.AvailablePosition,
                             price,
                             pPosition.ServerId,
                             "",
                             -1,
                             0,
                             pPosition.InvestorID,
                             pPosition.ShareholderID,
                             "",
                             '\0');
                    
                
                }
                #endregion
            }
        }

        /// <summary>
        /// Reacts only to a credit account logout. It resets the smart-buy config, disposes the
        /// grid data sources and closes this form, then aborts the direction settings form if one
        /// exists and is not yet disposed.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.CREDIT)
            {
                CreditSmartBuyConfig.Cfg.Reset();
                DisposeGuiDataSource();
                this.Close();

                if (directionSettingForm != null && (!directionSettingForm.IsDisposed))
                {
                    directionSettingForm.AbortClose();
                }
            }

        }

        #region UI Logic
        /// <summary>
        /// Asks the presenter for the maximum orderable volume of the current security, subject to
        /// three flags. For a non-limit price type it runs only while isLimitPriceTypeChanaged is
        /// set, and clears that flag. For a limit price type the first successful call sets
        /// FirstQueryDone and then IsGetLastPrice. Every later call returns at the third guard
        /// until something else clears those flags.
        /// </summary>
        public void QueryMaxOrderVolume(TTORATstpDirectionType orderInputDirection = TTORATstpDirectionType.TORA_TSTP_D_Buy)
        {
            if (mInterestedSecurity == null)
            {
                return;
            }

            if ((!IsLimitPriceType) && (!isLimitPriceTypeChanaged))
            {
                return;
            }

            if (IsLimitPriceType && FirstQueryDone && IsGetLastPrice)
            {
                return;
            }

            double limitPrice = 0;
            // An unparsable or empty price leaves limitPrice at 0. With a limit-price combination
            // that stops the query below.
            double.TryParse(creditOrderInputVw.InputPrice, out limitPrice);

            string curPriceType = creditOrderInputVw.InputPriceType;

            APPCreditMaxOrderFiledData data = new APPCreditMaxOrderFiledData();
            data.ExchangeID = mInterestedSecurity.ExchangeID;
            data.SecurityID = mInterestedSecurity.SecurityID;

            // The price-type text picks the combination of price type, time condition and volume
            // condition. An unknown type sends nothing and leaves the flags untouched.
            CreditOrderPriceTypeCombination dataComn = GetUsingCombination(curPriceType);
            if (dataComn == null)
            {
                return;
            }

            // A limit-price query with no price is not sent, and because it returns early the
            // first-query flags stay unset.
            if (dataComn.SOPT_OrderPriceType == MonitorPriceType.MONITOR_PRICE_TYPE_PRICE && limitPrice == 0)
            {
                return;
            }

            // The request carries the enum values of the combination as single characters.
            data.OrderPriceType = ((char)dataComn.SOPT_OrderPriceType);
            data.TimeCondition = ((char)dataComn.SOPT_TimeConditionType);
            data.VolumeCondition = ((char)dataComn.SOPT_VolumeConditionType);
            // SmartBuy is never sent as is. It becomes Buy when SmartBuyType is 0 and SpcBuy
            // otherwise, and the mapped value is also passed to UpdateMaxVolume.
            if (orderInputDirection == Jallazo.Common4.TTORATstpDirectionType.TORA_TSTP_D_SmartBuy)
            {
                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                {
                    orderInputDirection = TTORATstpDirectionType.TORA_TSTP_D_Buy;
                }
                else
                {
                    orderInputDirection = TTORATstpDirectionType.TORA_TSTP_D_SpcBuy;
                }
            }

            data.Direction = ((char)orderInputDirection);
            data.LimitPrice = limitPrice;
            data.InvestorID = creditOrderInputVw.InvestorID;
            data.ShareholderID = creditOrderInputVw.ShareholderID;
            // Sends the request, keeps it in lastMaxOrderFiledData, and sets the shown maximum for
            // the direction to 0 right after sending.
            presenter.QueryOrderMaxVolume(data, serverID);
            lastMaxOrderFiledData = data;
            creditOrderInputVw.UpdateMaxVolume(0, orderInputDirection);

            if (IsLimitPriceType && (!FirstQueryDone))
            {
                FirstQueryDone = true;
            }

            if ((!IsLimitPriceType) && isLimitPriceTypeChanaged)
            {
                isLimitPriceTypeChanaged = false;
            }

             // Right after a first limit query this is also true, so both flags are set together
             // by a single call.
             if(IsLimitPriceType && FirstQueryDone && !IsGetLastPrice)
            {
                IsGetLastPrice = true;
            }
        }

        /// <summary>
        /// Builds and sends the same max-volume request as QueryMaxOrderVolume, without its flag
        /// guards or the zero-price check. The direction comes from curOrderInputDirection instead
        /// of a parameter.
        /// </summary>
        public void QueryMaxOrderVolumeNoCheck()
        {
            if (mInterestedSecurity == null)
            {
                return;
            }


            double limitPrice = 0;
            double.TryParse(creditOrderInputVw.InputPrice, out limitPrice);

            string curPriceType = creditOrderInputVw.InputPriceType;

            APPCreditMaxOrderFiledData data = new APPCreditMaxOrderFiledData();
            data.ExchangeID = mInterestedSecurity.ExchangeID;
            data.SecurityID = mInterestedSecurity.SecurityID;

            CreditOrderPriceTypeCombination dataComn = GetUsingCombination(curPriceType);
            if (dataComn == null)
            {
                return;
            }

            data.OrderPriceType = ((char)dataComn.SOPT_OrderPriceType);
            data.TimeCondition = ((char)dataComn.SOPT_TimeConditionType);
            data.VolumeCondition = ((char)dataComn.SOPT_VolumeConditionType);
            // Default is Buy: any direction other than SmartBuy, SpcBuy or LoanRepay, such as
            // Sell, is queried as Buy.
            data.Direction = (char)TTORATstpDirectionType.TORA_TSTP_D_Buy;
           
            if (curOrderInputDirection == Jallazo.Common4.TTORATstpDirectionType.TORA_TSTP_D_SmartBuy)
            {
                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                {
                    data.Direction = (char)TTORATstpDirectionType.TORA_TSTP_D_Buy;
                }
                else
                {
                    data.Direction = (char)TTORATstpDirectionType.TORA_TSTP_D_SpcBuy;
                }
            }
            // SpcBuy and LoanRepay are passed through unchanged.
            if (curOrderInputDirection == Jallazo.Common4.TTORATstpDirectionType.TORA_TSTP_D_SpcBuy || curOrderInputDirection == Jallazo.Common4.TTORATstpDirectionType.TORA_TSTP_D_LoanRepay)
            {
                data.Direction = (char)curOrderInputDirection;
            }

            data.LimitPrice = limitPrice;
            data.InvestorID = creditOrderInputVw.InvestorID;
            data.ShareholderID = creditOrderInputVw.ShareholderID;
            presenter.QueryOrderMaxVolume(data, serverID);
            lastMaxOrderFiledData = data;
            // The displayed maximum is reset for the direction actually put in the request,
            // converted back from its char.
            creditOrderInputVw.UpdateMaxVolume(0, (TTORATstpDirectionType)(int)data.Direction);
        }

        /// <summary>
        /// 组合控件--平仓反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ck_ClosePart_CheckedChanged(object sender, EventArgs e)
        {
            // Inverts the selection of every position row when checked. Unchecking changes no rows
            // and only refreshes the checkbox status.
            if (ck_ClosePart.Checked)
            {
                if (ck_CloseAll.Checked == true)
                {
                    // The select-all handler is detached while it is unchecked, otherwise it would
                    // run and set every row to unselected before the inversion.
                    ck_CloseAll.CheckedChanged -= new EventHandler(Ck_CloseAll_CheckedChanged);
                    ck_CloseAll.Checked = (false);
                    ck_CloseAll.CheckedChanged += new EventHandler(Ck_CloseAll_CheckedChanged);
                }

                int rowCount = gridViewPosition.RowCount;

                for (int i = 0; i < rowCount; ++i)
                {
                    AppCreditPositionData data = (AppCreditPositionData)gridViewPosition.GetRow(i);
                    data.IsSelected = !data.IsSelected;
                }

                gridViewPosition.RefreshData();
            }

            // Runs on both check and uncheck so the dependent controls follow the new selection.
            DoChangeCKEStatus();
        }

        private void Ck_CloseAll_CheckedChanged(object sender, EventArgs e)
        {
            // selectAll always ends up equal to ck_CloseAll.Checked. Both branches clear the
            // invert box, whose own handler only refreshes status when unchecked.
            bool selectAll = true;
            if (ck_CloseAll.Checked)
            {
                ck_ClosePart.Checked = (false);

                selectAll = true;
            }
            else
            {
                ck_ClosePart.Checked = (false);

                selectAll = false;
            }

            bool selectAllResult = ((CheckEdit)sender).Checked;

            int rowCount = gridViewPosition.RowCount;

            for (int i = 0; i < rowCount; ++i)
            {
                AppCreditPositionData data = (AppCreditPositionData)gridViewPosition.GetRow(i);
                // Every row is set to the same value, overwriting any earlier inverted selection.
                data.IsSelected = selectAll;
            }

            gridViewPosition.RefreshData();

            DoChangeCKEStatus();
        }

        /// <summary>
        /// 委托信息--撤单、改单、市价成交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Acts on the selected live order; nothing happens without one. The button Tag is
            // unboxed as an int: 0 cancels, 1 replaces, 2 re-sends at market price.
            AppCreditOrderData data = XtraGridHelper.GetSelectedData<AppCreditOrderData>(gridViewLiveOrder, appLiveCreditOrderDataBindingSource);
            if (data != null)
            {
                int id = (int)e.Button.Tag;
                switch (id)
                {
                    case 0:
                        // 撤单
                        {
                            DialogResult result = DialogResult.Yes;
                            if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleConfim)
                            {
                                // The prompt shows the security name and unsettled volume and
                                // appears only when the CancleConfim setting is on.
                                result = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", data.SecurityName, data.VolumeUnsettled), "撤单", MessageBoxButtons.YesNo);
                            }
                            if (result == DialogResult.Yes)
                            {
                                DoCancelOrder(data);
                            }
                        }
                        break;
                    case 1:
                        // 改单
                        {
                            DoReplaceOrder(data);
                        }
                        break;
                    case 2:
                        // 市价成交
                        DialogResult dialogResult = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Credit.TradeConfim)
                        {
                            // The market action is confirmed only when the TradeConfim setting is
                            // on; TradeByMarketPrice then handles the order.
                            dialogResult = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        }
                        if (dialogResult == DialogResult.Yes)
                        {
                            TradeByMarketPrice(data);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Maps an order direction to its opposite and a display label, pairing Buy with Sell, ETF
        /// purchase with redemption, and Buying with Selling. Any other direction leaves
        /// newDirection at 0 and the label empty, which the caller treats as invalid.
        /// </summary>
        private void CalcReverseDirection(char oldDirection, out char newDirection, out string newDirStr)
        {
            newDirStr = "";
            newDirection = (char)0;

            switch (oldDirection)
            {
                case (char)TTORATstpDirectionType.TORA_TSTP_D_Buy:
                    newDirection = (char)TTORATstpDirectionType.TORA_TSTP_D_Sell;
                    newDirStr = "卖出";
                    break;
                case (char)TTORATstpDirectionType.TORA_TSTP_D_Sell:
                    newDirection = (char)TTORATstpDirectionType.TORA_TSTP_D_Buy;
                    newDirStr = "买入";
                    break;
                case (char)TTORATstpDirectionType.TORA_TSTP_D_ETFPur:
                    newDirection = (char)TTORATstpDirectionType.TORA_TSTP_D_ETFRed;
                    newDirStr = "赎回";
                    break;
                case (char)TTORATstpDirectionType.TORA_TSTP_D_ETFRed:
                    newDirection = (char)TTORATstpDirectionType.TORA_TSTP_D_ETFPur;
                    newDirStr = "申购";
                    break;
                case (char)TTORATstpDirectionType.TORA_TSTP_D_Buying:
                    newDirection = (char)TTORATstpDirectionType.TORA_TSTP_D_Selling;
                    newDirStr = "逆回购";
                    break;
                case (char)TTORATstpDirectionType.TORA_TSTP_D_Selling:
                    newDirection = (char)TTORATstpDirectionType.TORA_TSTP_D_Buying;
                    newDirStr = "正回购";
                    break;
            }

            return;
        }
        /// <summary>
        /// 成交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            // Acts on the selected trade row. Tag 0 opens the replace dialog for a copy of the
            // trade, and tag 1 opens it for the reversed trade.
            AppCreditTradeData data = XtraGridHelper.GetSelectedData<AppCreditTradeData>(gridViewTrade, appCreditTradeDataBindingSource);

            if (data != null)
            {
                int id = (int)e.Button.Tag;
                switch (id)
                {
                    #region 回购改单
                    case 0:
                        {
                            // The dialog works on a new AppCreditTradeData built from the row, not
                            // on the row object itself.
                            AppCreditTradeData newData = new AppCreditTradeData(data);

                            // The trading account is looked up by investor and server; without one
                            // the dialog is not opened.
                            AppCreditTradingAccountData sdata = presenter.LoadAssetBuyInverstorId(newData.InvestorID, data.ServerId);
                            if (sdata == null)
                            {
                                ShowErrMsg("未找到对应客户资金");
                                return;
                            }

                            int inputIndex = -1;

                            ApiCreditDirectionType directionType = (ApiCreditDirectionType)(int)newData.Direction;
                            // With smart buy enabled, a Buy or SpcBuy is normalised by
                            // SmartBuyType and inputIndex becomes -772 instead of -1. Other
                            // directions and a disabled smart buy keep the original values.
                            if (directionType == ApiCreditDirectionType.API_TORA_TSTP_D_Buy || directionType == ApiCreditDirectionType.API_TORA_TSTP_D_SpcBuy)
                            {
                                if (CreditSmartBuyConfig.Cfg.EnableSmartBuy)
                                {
                                    if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                                    {
                                        directionType = ApiCreditDirectionType.API_TORA_TSTP_D_Buy;
                                    }
                                    else
                                    {
                                        directionType = ApiCreditDirectionType.API_TORA_TSTP_D_SpcBuy;
                                    }

                                    newData.Direction = ((char)directionType);
                                    inputIndex = -772;
                                }
                            }

                            XtraToraReplaceForm dialog = new XtraToraReplaceForm(newData, sdata, "", inputIndex);
                            dialog.ShowDialog();
                            break;
                        }
                    #endregion 回购改单
                    case 1:
                        // 反向操作
                        {
                            char reverseDirection;
                            string strReverseDir;
                            CalcReverseDirection(data.Direction, out reverseDirection, out strReverseDir);
                            // 0 is the value CalcReverseDirection leaves for directions it has no
                            // pair for.
                            if (reverseDirection == 0)
                            {
                                ShowErrMsg("无效委托方向.");
                                return;
                            }
                            string msgContent = string.Format("将申报一个反向委托：({0}  {1}-{2}  {3}股 委托价: {4})，是否继续？", strReverseDir, data.SecurityID, data.SecurityName, data.Volume, data.Price);

                            // Unlike the other grid actions, this confirmation is always shown and
                            // does not depend on a setting.
                            if (MessageBox.Show(msgContent, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                AppCreditTradingAccountData sdata = presenter.LoadAssetBuyInverstorId(data.InvestorID, data.ServerId);
                                if (sdata == null)
                                {
                                    ShowErrMsg("未找到对应客户资金");
                                    return;
                                }

                                AppCreditTradeData newData = new AppCreditTradeData(data);
                                // The copy gets the reversed direction before the same smart-buy
                                // normalisation is applied to it.
                                newData.Direction = reverseDirection;

                                int inputIndex = -1;

                                ApiCreditDirectionType directionType = (ApiCreditDirectionType)(int)newData.Direction;
                                if (directionType == ApiCreditDirectionType.API_TORA_TSTP_D_Buy || directionType == ApiCreditDirectionType.API_TORA_TSTP_D_SpcBuy)
                                {
                                    if (CreditSmartBuyConfig.Cfg.EnableSmartBuy)
                                    {
                                        if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                                        {
                                            directionType = ApiCreditDirectionType.API_TORA_TSTP_D_Buy;
                                        }
                                        else
                                        {
                                            directionType = ApiCreditDirectionType.API_TORA_TSTP_D_SpcBuy;
                                        }

                                        newData.Direction = ((char)directionType);
                                        inputIndex = -772;
                                    }
                                }

                                // Uses the dialog constructor that takes an extra true argument,
                                // unlike the replace case above.
                                XtraToraReplaceForm dialog = new XtraToraReplaceForm(newData, sdata, true, "", inputIndex);
                                dialog.ShowDialog();
                            }

                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 委托信息列表--全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ck_Sel_All_CheckedChanged(object sender, EventArgs e)
        {
            bool selectAll = true;
            // Same pattern as the position select-all, applied to the live-order grid. The invert
            // box is cleared without detaching its handler, which only refreshes status when
            // unchecked.
            if (ck_Sel_All.Checked)
            {
                ck_Sel_FX.Checked = false;

                selectAll = true;
            }
            else
            {
                ck_Sel_FX.Checked = false;

                selectAll = false;
            }

            int rowCount = gridViewLiveOrder.RowCount;

            for (int i = 0; i < rowCount; ++i)
            {
                AppCreditOrderData data = (AppCreditOrderData)gridViewLiveOrder.GetRow(i);
                data.IsSelected = selectAll;
            }

            gridViewLiveOrder.RefreshData();

            DoChangeOrderCKEStatus();
        }
        /// <summary>
        /// 委托信息列表--反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ck_Sel_FX_CheckedChanged(object sender, EventArgs e)
        {

            // Inverts the selection of every live-order row. Select-all is cleared with its
            // handler detached so it cannot overwrite the rows first.
            if (ck_Sel_FX.Checked)
            {
                if (ck_Sel_All.Checked == true)
                {
                    ck_Sel_All.CheckedChanged -= new EventHandler(Ck_Sel_All_CheckedChanged);

                    ck_Sel_All.Checked = (false);

                    ck_Sel_All.CheckedChanged += new EventHandler(Ck_Sel_All_CheckedChanged);
                }

                int rowCount = gridViewLiveOrder.RowCount;

                for (int i = 0; i < rowCount; ++i)
                {
                    AppCreditOrderData data = (AppCreditOrderData)gridViewLiveOrder.GetRow(i);
                    data.IsSelected = !data.IsSelected;
                }

                gridViewLiveOrder.RefreshData();
            }



            // Status refresh runs whether the box was checked or unchecked.
            DoChangeOrderCKEStatus();
        }


        /// <summary>
        /// 委托信息--一键市价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_OneClickPartTrade_Click(object sender, EventArgs e)
        {
            // isOneClickTradeDone and the disabled button together keep a second click from
            // starting while a batch is running.
            if (!isOneClickTradeDone)
            {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }

            int rowCount = gridViewLiveOrder.RowCount;

            List<AppCreditOrderData> selectedList = new List<AppCreditOrderData>();

            for (int i = 0; i < rowCount; ++i)
            {
                AppCreditOrderData data = (AppCreditOrderData)gridViewLiveOrder.GetRow(i);
                // Takes only selected, cancellable orders, leaving out five-level-price orders,
                // GTD orders, LoanRepay orders, orders whose SInfo starts with HLX and SK-type
                // orders.
                if ((data.OrderPriceType != (char)TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_FiveLevelPrice) 
                    && (data.TimeCondition != (char)TTORATstpTimeConditionType.TORA_TSTP_TC_GTD)
                    && data.Cancellable()
                    && data.IsSelected
                    && (data.Direction != (char)TTORATstpDirectionType.TORA_TSTP_D_LoanRepay)
                    && (!data.SInfo.StartsWith("HLX"))
                    && (!data.IsSKOrderFuncType()))
                {
                    selectedList.Add(data);
                }
            }
           
            // With nothing eligible, the method returns before the flag and the button are
            // touched.
            if(selectedList.Count <= 0)
            {
                MessageBox.Show("没有选中委托");
                return;
            }

            isOneClickTradeDone = false;
            btn_OneClickPartTrade.Enabled = false;

            DialogResult result = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.TradeAllConfim)
            {
                // The prompt shows the number of orders and appears only when TradeAllConfim is
                // on.
                result = MessageBox.Show(string.Format("共计{0}只股票,确认所选委托(不包括策略交易、融券卖出委托)全部市价成交吗？", selectedList.Count), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (result == DialogResult.Yes)
            {
                for (int i = 0; i < selectedList.Count; ++i)
                {
                    AppCreditOrderData data = selectedList[i];
                    // Cancellable, IsSelected, the SK type and the HLX prefix are checked again
                    // for each order just before TradeByMarketPrice runs. The price-type,
                    // time-condition and LoanRepay filters are not repeated.
                    if (data.Cancellable() && data.IsSelected && (!data.IsSKOrderFuncType()) && (!data.SInfo.StartsWith("HLX")))
                    {
                        TradeByMarketPrice(data);
                    }
                }
            }

            // The flag and the button are restored whether the user confirmed or answered No, once
            // the loop has finished.
            isOneClickTradeDone = true;
            btn_OneClickPartTrade.Enabled = true;
        }
        #endregion
    }
}
