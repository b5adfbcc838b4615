/*
 * Handles the credit order form's work on its position, live-order and trade grids. It closes a
 * holding at market or at an opposite price, optionally split into smaller orders, and queries the
 * maximum order volume for the current input. It also reacts to a credit account logout, manages
 * the bulk-selection checkboxes and per-row buttons, and turns selected live orders into market
 * orders in one click. Position closing reads per-user settings for the confirmation prompt and
 * for split selling, then sends either one order or a list from SplitApartBigOrderUty. Both
 * max-volume queries build a request from the selected security and the chosen price-type
 * combination, send it through the presenter and remember it in lastMaxOrderFiledData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common4;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework.CommonPart;
using Jallazo.Credit.Basket;

using Jallazo.Framework;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace Jallazo.Credit {
    public partial  class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter> {

        /// <summary>
        /// Closes the whole AvailablePosition of pPosition. If the security allows market orders,
        /// it sends MarginSell orders with the Bid1 monitor price and a time condition from
        /// orderCheckPresenter. Otherwise it sends CustomizePrice orders at the opposite price from
        /// market data, using the direction from CalcClosePositionDirection. Passing showTip false
        /// always skips the prompt. Passing true shows it only when the HoldingCloseConfim setting
        /// is also on.
        /// </summary>
        private void DoClosePositionAutomatically(AppCreditPositionData pPosition, bool showTip = true) {
            // Without security info nothing can be priced or capped, so the method reports an
            // error and sends nothing.
            AppCreditSecurityData secInfo = presenter.FindSecurity(pPosition.DispPrmKey);
            if (secInfo == null) {
                ShowErrMsg("无效合约");
                return;
            }
            // Computed before the branch, but only the limit-price branch below uses this
            // direction. The market branch always sends MarginSell.
            char directionTag = CalcClosePositionDirection(secInfo);
            //1.是否支持市价
            if (secInfo.AllowMarketOrder()) {
                //2.是否需要提示  
                if (showTip) {
                    // The caller's request and the user setting must both be true for the dialog
                    // to appear.
                    showTip = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.HoldingCloseConfim;
                }

                //3.下单
                DialogResult dr = DialogResult.Yes;
                if (showTip) {
                    StringBuilder askMsg = new StringBuilder();
                    askMsg.AppendLine("市价平仓");
                    askMsg.AppendLine(string.Format("{0}({1})", pPosition.SecurityName, pPosition.SecurityID));
                    askMsg.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    dr = MessageBox.Show(askMsg.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (dr == DialogResult.Yes) {
                    ApiStockTimeConditionType timeCondition;
                    // Market data is optional in this branch. If it is missing, the price falls
                    // back to the position's last price instead of aborting.
                    AppMarketData mdata = presenter.GetMarketDataByInst(secInfo.SecurityID, secInfo.ExchangeIDStr);

                    // Used as the reference price for the splitter and as the price of the single
                    // whole-position order. Split slices carry their own price from the list.
                    double buyPrice = 0;
                    if (mdata != null) {
                        buyPrice = mdata.LowerLmtPrice;
                    } else {
                        buyPrice = pPosition.LastPrice;
                    }
                    var prodId = secInfo.GetProductId();
                    {
                        // The time condition comes from orderCheckPresenter for this security and
                        // is shared by every order sent in this branch.
                        timeCondition = orderCheckPresenter.GetMarketOrderTypeBySecurityForPosition_Credit(secInfo); ;
                        //7-25 对卖分批做处理
                        if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.IsRun) {
                            // brokeVolume is the largest volume allowed per order. It stays 0,
                            // which disables splitting, when the configured StandVolume is
                            // negative.
                            int brokeVolume = 0;
                            // In the market branch the per-order cap comes from the security's
                            // maximum market-order sell volume.
                            int tempBrokeVolume = secInfo.MaxMarketOrderSellVolume;
                            // With CDVolume 1 the cap is the configured StandVolume, limited to
                            // the security maximum. For example, StandVolume 5000 with a maximum
                            // of 10000 gives 5000, and StandVolume 20000 gives 10000. Any other
                            // CDVolume uses the security maximum directly.
                            if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.CDVolume == 1) {
                                if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume >= 0) {
                                    brokeVolume = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume > tempBrokeVolume ? tempBrokeVolume : ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume;
                                }
                            } else {
                                brokeVolume = tempBrokeVolume;
                            }
                            //继续
                            if (pPosition.AvailablePosition > brokeVolume && brokeVolume > 0) {
                                // Splitting happens only when the position exceeds a positive cap.
                                // With 25000 available and a cap of 10000 the position is split;
                                // with 8000 available it falls through to the single order below.
                                // bCtrlCancel starts true, so nothing is sent unless the dialog
                                // reports that it was not cancelled.
                                bool bCtrlCancel = true;
                                List<SetOrderInfo> orderArr = new List<SetOrderInfo>();
                                // IsShow selects the interactive split dialog. Otherwise
                                // GenOrderList builds the slices without asking.
                                if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.IsShow) {
                                    SplitApartBigOrderUty.Show(secInfo.SecurityName, pPosition.AvailablePosition, secInfo, false, false, buyPrice, AppAssetType.Credit, out bCtrlCancel, out orderArr, false, false);
                                    if (!bCtrlCancel) {
                                        if (orderArr != null) {
                                            for (int i = 0; i < orderArr.Count; i++) {
                                                // Each slice is sent with its own volume and price.
                                                // The 10 ms sleep between slices blocks the UI
                                                // thread for 10 ms per slice.
                                                OrderInsertTemplatePresenter.Default.RequestCrediOrderInsert(secInfo, OrderType.ApiCreditDirectionType_MarginSell,
                                                    OrderType.MonitorPriceType_Bid1, timeCondition , OrderType.ApiStockVolumeConditionType_Any,
                                                    orderArr[i].OrderVolume,
                                                    orderArr[i].price, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                                                Thread.Sleep(10);
                                            }
                                        }
                                    }
                                } else {
                                    // GenOrderList is called with the same security, volume and
                                    // reference price as the dialog path, but without user
                                    // interaction.
                                    orderArr = SplitApartBigOrderUty.GenOrderList(secInfo.SecurityName, pPosition.AvailablePosition, secInfo, AppAssetType.Credit, false, false, buyPrice);
                                    if (orderArr != null) {
                                        for (int i = 0; i < orderArr.Count; i++) {
                                            OrderInsertTemplatePresenter.Default.RequestCrediOrderInsert(secInfo, OrderType.ApiCreditDirectionType_MarginSell,
                                                OrderType.MonitorPriceType_Bid1, timeCondition , OrderType.ApiStockVolumeConditionType_Any,
                                                orderArr[i].OrderVolume,
                                                orderArr[i].price, "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                                            Thread.Sleep(10);
                                        }
                                    }
                                }
                                // This return is reached after slices are sent and also after a
                                // cancelled dialog. The whole-position order below is never sent
                                // once splitting applies.
                                return;
                            }
                        }
                        // Reached when split selling is off, or when the position fits within the
                        // cap (or the cap is 0). The whole available volume goes in one order.
                        OrderInsertTemplatePresenter.Default.RequestCrediOrderInsert(secInfo, OrderType.ApiCreditDirectionType_MarginSell,
                            OrderType.MonitorPriceType_Bid1, timeCondition , OrderType.ApiStockVolumeConditionType_Any, 
                            pPosition.AvailablePosition, buyPrice,                            
                            "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                    }
                }
            } else {
                //4.限价委托
                //4.1 获取价格
                AppMarketData mdata = presenter.GetMarketDataByInst(secInfo.SecurityID, secInfo.ExchangeIDStr);
                // Unlike the market branch, this branch needs market data to derive its price, so
                // missing data stops it with an error.
                if (mdata == null) {
                    ShowErrMsg("未查询到行情");
                    return;
                }
                // This single opposite price is used for every order in this branch, including
                // split slices. The split list contributes only volumes here.
                double price = orderCheckPresenter.GetOppositePrice_Credit(mdata);

                //是否需要提示
                if (showTip) {
                    // Same rule as the market branch: the prompt needs both the caller's flag and
                    // the HoldingCloseConfim setting.
                    showTip = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.HoldingCloseConfim;
                }

                DialogResult dr = DialogResult.Yes;
                if (showTip) {
                    StringBuilder askMsg = new StringBuilder();
                    // The prompt title line shows the configured
                    // HoldingPositionDirectClose_MarketOrderType_ZQ value plus one.
                    askMsg.AppendLine(string.Format("对手价{0}平仓", ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).TradeCommonSet_Credit.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                    askMsg.AppendLine(string.Format("{0}({1})", pPosition.SecurityName, pPosition.SecurityID));
                    askMsg.AppendLine(string.Format("价格：{0}, 数量：{1}股", price, pPosition.AvailablePosition));
                    dr = MessageBox.Show(askMsg.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (dr == DialogResult.Yes) {
                    //7-25 对卖分批做处理
                    if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.IsRun) {
                        int brokeVolume = 0;
                        bool isLimitPrice = true;
                        // isLimitPrice is set true here, so the cap comes from
                        // MaxLimitOrderSellVolume, and the splitter below is told the order is
                        // limit-priced.
                        int tempBrokeVolume = isLimitPrice ? secInfo.MaxLimitOrderSellVolume : secInfo.MaxMarketOrderSellVolume;
                        // Same cap rule as in the market branch. CDVolume 1 uses StandVolume
                        // limited by the security maximum, a negative StandVolume leaves the cap
                        // at 0, and other values use the maximum.
                        if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.CDVolume == 1) {
                            if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume >= 0) {
                                brokeVolume = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume > tempBrokeVolume ? tempBrokeVolume : ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.StandVolume;
                            }
                        } else {
                            brokeVolume = tempBrokeVolume;
                        }
                        //继续
                        if (pPosition.AvailablePosition > brokeVolume && brokeVolume > 0) {
                            bool bCtrlCancel = true;
                            List<SetOrderInfo> orderArr = new  List<SetOrderInfo>();
                            if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Sell.IsShow) {
                                // The splitter gets the best bid as its reference price. The
                                // orders below are still sent at the opposite price computed
                                // earlier.
                                SplitApartBigOrderUty.Show(secInfo.SecurityName, pPosition.AvailablePosition, secInfo, isLimitPrice, false, mdata.BidPrice1, AppAssetType.Credit, out bCtrlCancel, out orderArr, false, false);
                                if (!bCtrlCancel) {
                                    if (orderArr != null) {
                                        for (int i = 0; i < orderArr.Count; i++) {
                                            // Each slice uses the computed direction,
                                            // CustomizePrice, the normal time condition and any
                                            // volume condition, with only the volume taken from
                                            // the slice.
                                            OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(pPosition.SecurityID, pPosition.ExchangeIDStr, (ApiCreditDirectionType)directionTag, MonitorPriceType.CustomizePrice,
                                               ApiStockTimeConditionType.CreditTimeConditionType_Normal, ApiStockVolumeConditionType.StockVolumeConditionType_Any, orderArr[i].OrderVolume, price,                                               
                                                "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                                            Thread.Sleep(10);
                                        }
                                    }
                                }
                            } else {
                                // The non-interactive split uses the same arguments as the dialog,
                                // including the best-bid reference price.
                                orderArr = SplitApartBigOrderUty.GenOrderList(secInfo.SecurityName, pPosition.AvailablePosition, secInfo, AppAssetType.Credit, isLimitPrice, false, mdata.BidPrice1);
                                if (orderArr != null) {
                                    for (int i = 0; i < orderArr.Count; i++) {
                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(pPosition.SecurityID, pPosition.ExchangeIDStr, (ApiCreditDirectionType)directionTag, MonitorPriceType.CustomizePrice,
                                         ApiStockTimeConditionType.CreditTimeConditionType_Normal, ApiStockVolumeConditionType.StockVolumeConditionType_Any, orderArr[i].OrderVolume, price,                                         
                                         "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                            // Stops here after splitting, or after a cancelled split dialog, so
                            // the whole-position order below is not also sent.
                            return;
                        }
                    }

                    // Single order for the whole available volume at the opposite price, reached
                    // when splitting is off or not needed.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(pPosition.SecurityID, pPosition.ExchangeIDStr, (ApiCreditDirectionType)directionTag, MonitorPriceType.CustomizePrice,
                        ApiStockTimeConditionType.CreditTimeConditionType_Normal, ApiStockVolumeConditionType.StockVolumeConditionType_Any, pPosition.AvailablePosition, price,                        
                        "", -1, 0, pPosition.InvestorID, pPosition.ShareholderID);
                }
            }
        }

        /// <summary>
        /// Reacts only to a credit account logout. It resets the smart-buy configuration, disposes
        /// the grid data sources, closes this form, and then aborts the direction setting form if
        /// that form is still open.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e) {
            if(e.LogoutedAccountType == AppAssetType.Credit) {
                CreditSmartBuyConfig.Cfg.Reset();
                DisposeGuiDataSource();
                this.Close();
                if (directionSettingForm != null &&!directionSettingForm.IsDisposed) {
                    directionSettingForm.AbortClose();
                }
                
            }
        }

        /// <summary>
        /// Sends a max-volume query, gated by flags so that repeated calls are skipped. A
        /// market-type price is queried only right after isLimitPriceTypeChanaged is set. A
        /// limit-type price is queried until both FirstQueryDone and IsGetLastPrice are true. On
        /// the first limit query both flags become true in the same call, because the check at the
        /// end runs after FirstQueryDone is set, so later calls return early until other code
        /// clears them.
        /// </summary>
        public void QueryMaxOrderVolume(TTORATstpDirectionType orderInputDirection = TTORATstpDirectionType.Buy) {
            double price;
            // If the input text does not parse, price stays 0.
            double.TryParse(creditOrderInputVw.InputPrice, out price);
            if (mInterestedSecurity == null)
                return;
            if (IsLimitPriceType == false && isLimitPriceTypeChanaged == false)
                return;

            if (IsLimitPriceType && FirstQueryDone && IsGetLastPrice)
                return;

            string priceType = creditOrderInputVw.InputPriceType;
            APPCreditMaxOrderFiledData reqArg = new APPCreditMaxOrderFiledData();
            reqArg.ExchangeID = mInterestedSecurity.ExchangeID;
            reqArg.SecurityID = mInterestedSecurity.SecurityID;
            // The price-type text selects a combination that supplies the order price type, time
            // condition and volume condition. Without one, no request is sent.
            CreditOrderPriceTypeCombination userCombination = GetUsingCombination(priceType);
            if (userCombination == null) {
                return;
            }

            // A custom price of 0, from an empty or unparsable input, would ask for a volume at no
            // price, so the query is skipped.
            if (userCombination.SOPT_OrderPriceType == MonitorPriceType.CustomizePrice && price == 0) {
                return;
            }
            // The combination's enum values are sent as their character codes.
            reqArg.OrderPriceType = (char)userCombination.SOPT_OrderPriceType;
            reqArg.TimeCondition = (char)userCombination.SOPT_TimeConditionType;
            reqArg.VolumeCondition = (char)userCombination.SOPT_VolumeConditionType;
            //2017.5.22 卖跟随交易修改后需补 重新覆盖
            if (orderInputDirection == TTORATstpDirectionType.BSF) {
                if(CreditSmartBuyConfig.Cfg.SmartBuyType == 0) {
                    orderInputDirection = TTORATstpDirectionType.Buy;
                } else {
                    orderInputDirection = TTORATstpDirectionType.MultiBuy;
                }
            }
            reqArg.Direction = (char)orderInputDirection;
            reqArg.LimitPrice = price;
            reqArg.InvestorID = creditOrderInputVw.InvestorID;
            reqArg.ShareholderID = creditOrderInputVw.ShareholderID;
            presenter.QueryOrderMaxVolume(reqArg);
            // Remembered so later code can see which request the pending reply belongs to.
            lastMaxOrderFiledData = reqArg;

            // The displayed maximum is reset to 0 for this direction as soon as the request is
            // sent.
            creditOrderInputVw.UpdateMaxVolume(0, orderInputDirection);

            if (IsLimitPriceType && FirstQueryDone == false) {
                FirstQueryDone = true;
            }
            if (IsLimitPriceType == false && isLimitPriceTypeChanaged) {
                isLimitPriceTypeChanaged = false;
            }

            if (IsLimitPriceType && FirstQueryDone && IsGetLastPrice == false) {
                IsGetLastPrice = true;
            }
        }
        /// <summary>
        /// 查询最大委托量- 不检查资产引起卖转买 的问题
        /// </summary>
        public void QueryMaxOrderVolumeNoCheck() {
            // Unlike QueryMaxOrderVolume, this query has no gating flags and no zero-price check,
            // and it takes the direction from curOrderInputDirection instead of a parameter.
            if (mInterestedSecurity == null)
                return;
            double price;
            // An unparsable price input leaves price at 0, and the request is still sent.
            double.TryParse(creditOrderInputVw.InputPrice, out price);            
            string priceType = creditOrderInputVw.InputPriceType;
            APPCreditMaxOrderFiledData reqArg = new APPCreditMaxOrderFiledData();
            reqArg.ExchangeID = mInterestedSecurity.ExchangeID;
            reqArg.SecurityID = mInterestedSecurity.SecurityID;
            CreditOrderPriceTypeCombination userCombination = GetUsingCombination(priceType);
            if (userCombination == null) {
                return;
            }
            
            reqArg.OrderPriceType = (char)userCombination.SOPT_OrderPriceType;
            reqArg.TimeCondition = (char)userCombination.SOPT_TimeConditionType;
            reqArg.VolumeCondition = (char)userCombination.SOPT_VolumeConditionType;
            //2017.5.22 卖跟随交易修改后需补 重新覆盖 ,并调整'SMART'方向
            reqArg.Direction = '0';
            // BSF becomes '0' or 'i' depending on SmartBuyType.
            if (curOrderInputDirection == TTORATstpDirectionType.BSF) {
                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0) {
                    reqArg.Direction = '0';
                } else {
                    reqArg.Direction = 'i';
                }
            }
            // MultiBuy and FOKBuy are sent with their own character code.
            if (curOrderInputDirection == TTORATstpDirectionType.MultiBuy || curOrderInputDirection == TTORATstpDirectionType.FOKBuy)
            {
                reqArg.Direction = (char)curOrderInputDirection;
            }

            reqArg.LimitPrice = price;
            reqArg.InvestorID = creditOrderInputVw.InvestorID;
            reqArg.ShareholderID = creditOrderInputVw.ShareholderID;
            presenter.QueryOrderMaxVolume(reqArg);
            lastMaxOrderFiledData = reqArg;

             // The display is reset for the direction actually sent, cast back from its character
             // code.
             creditOrderInputVw.UpdateMaxVolume(0,(TTORATstpDirectionType) reqArg.Direction);            
        }
        /// <summary>
        /// When checked, this inverts the selection of every position row. When unchecked, it
        /// leaves the selections alone and only refreshes the button states.
        /// </summary>
        private void ck_ClosePart_CheckedChanged(object sender, EventArgs e) {
            if (ck_ClosePart.Checked) {
                if (ck_CloseAll.Checked) {
                    // The CloseAll handler is detached while CloseAll is cleared. If it ran, it
                    // would deselect every row before the inversion below and turn "invert" into
                    // "select all".
                    ck_CloseAll.CheckedChanged -= ck_CloseAll_CheckedChanged;
                    ck_CloseAll.Checked = false;
                    ck_CloseAll.CheckedChanged += ck_CloseAll_CheckedChanged;
                }
                // Rows are read by visible index, so only rows currently in the grid view are
                // toggled.
                int rowCnt = gridViewPosition.RowCount;
                for (int i = 0; i < rowCnt; ++i) {
                    AppCreditPositionData curRow = (AppCreditPositionData)gridViewPosition.GetRow(i);
                    curRow.IsSelected = !curRow.IsSelected;
                }
                gridViewPosition.RefreshData();
            }
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Checking selects every visible position row, and unchecking deselects them all. Either
        /// way ClosePart is cleared.
        /// </summary>
        private void ck_CloseAll_CheckedChanged(object sender, EventArgs e) {
            bool bVal = true;
            if (ck_CloseAll.Checked) {
                // If ClosePart was checked, clearing it runs its handler. That handler sees
                // Checked false, so it only refreshes the button states and does not invert the
                // rows.
                ck_ClosePart.Checked = false;
                bVal = true;

            } else {
                ck_ClosePart.Checked = false;
                bVal = false;
            }

            int rowCnt = gridViewPosition.RowCount;
            for (int i = 0; i < rowCnt; ++i) {
                AppCreditPositionData curRow = (AppCreditPositionData)gridViewPosition.GetRow(i);
                curRow.IsSelected = bVal;
            }
            // RefreshData makes the grid redraw the changed IsSelected values.
            gridViewPosition.RefreshData();
            DoChangeCKEStatus();
        }

        #region 对当前委托管理

        /// <summary>
        /// The button Tag picks the action on the selected live order: 0 cancels it, 1 opens a
        /// replacement, 2 cancels it and resubmits it as a market order. Other tags, or no selected
        /// row, do nothing.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e) {
            AppCreditOrderData curSelRow = XtraGridHelper.GetSelectedData<AppCreditOrderData>(gridViewLiveOrder, appLiveCreditOrderDataBindingSource);
            if (curSelRow != null) {
                // The Tag must hold a boxed int, or this cast throws.
                int sIdx = (int)e.Button.Tag;
                switch (sIdx) {
                    case 0:
                    DialogResult dr = DialogResult.Yes;
                    // The cancel confirmation appears only when the CancleConfim setting is on.
                    // Otherwise the order is cancelled directly.
                    if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.CancleConfim) {
                        dr = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", curSelRow.SecurityName, curSelRow.VolumeUnsettled), "撤单", MessageBoxButtons.YesNo);
                    }
                    if (dr == DialogResult.Yes) {
                        this.DoCancelOrder(curSelRow);
                    }
                    break;
                    case 1:
                    DoReplaceOrder(curSelRow);
                    break;
                    case 2: {
                        DialogResult dr2 = DialogResult.Yes;
                        // The cancel-and-resubmit action asks only when TradeConfim is on.
                        if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.TradeConfim) {
                            dr2 = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        }
                        if (dr2 == DialogResult.Yes) {
                            TradeByMarketPrice(curSelRow);
                        }
                    }
                    break;
                }
            }
        }
        #endregion

        #region 对信用账户管理
        /// <summary>
        /// Swaps paired direction codes: '0' with '1', '2' with '3', '5' with '6'. newDirStr is the
        /// label of the new direction shown in the confirmation. Any other code leaves newDirection
        /// as '\0' and the label empty, which the caller treats as invalid.
        /// </summary>
        private void CalcReverseDirection(char oldDirection, out char newDirection, out string newDirStr) {
            newDirStr = "";
            newDirection = '\0';
            switch (oldDirection) {
                case '0':
                newDirection = '1';
                newDirStr = "卖出";
                break;
                case '1':
                newDirection = '0';
                newDirStr = "买入";
                break;
                case '2':
                newDirection = '3';
                newDirStr = "赎回";
                break;
                case '3':
                newDirection = '2';
                newDirStr = "申购";
                break;
                case '5':
                newDirection = '6';
                newDirStr = "逆回购";
                break;
                case '6':
                newDirection = '5';
                newDirStr = "正回购";
                break;
            }
        }

        /// <summary>
        /// The button Tag picks the action on the selected trade. 0 opens a supplementary order
        /// prefilled from the trade. 1 opens an order in the reverse direction after an
        /// unconditional confirmation. Both look up the customer's funds by investor ID and stop if
        /// none are found.
        /// </summary>
        private void repositoryItemButtonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e) {
            AppCreditTradeData curSelRow = XtraGridHelper.GetSelectedData<AppCreditTradeData>(gridViewTrade, appCreditTradeDataBindingSource);
            if (curSelRow != null) {
                int sIdx = (int)e.Button.Tag;
                switch (sIdx) {
                    case 0: //补充委托
                    {
                        AppCreditTradeData newData = new AppCreditTradeData(curSelRow);
                        AppCreditTradingAccountData fund = this.presenter.LoadAssetBuyInverstorId(newData.InvestorID);
                            if (fund == null) {
                            this.ShowErrMsg("未找到对应客户资金");
                            // break leaves the switch, so no form opens without funds.
                            break;
                        }
                        int dirTag = -1;
                        ApiCreditDirectionType dir = (ApiCreditDirectionType)newData.Direction;
                        // A margin buy or multi margin buy is rewritten to the type chosen by
                        // SmartBuyType, but only when smart buy is enabled. For example,
                        // SmartBuyType 0 always turns it into a plain MarginBuy.
                        if (dir == ApiCreditDirectionType.ApiCreditDirectionType_MarginBuy || dir == ApiCreditDirectionType.ApiCreditDirectionType_Multi_MarginBuy) {
                            if (CreditSmartBuyConfig.Cfg.EnableSmartBuy) {
                                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0) {
                                    dir = ApiCreditDirectionType.ApiCreditDirectionType_MarginBuy;
                                }
                                else {
                                    dir = ApiCreditDirectionType.ApiCreditDirectionType_Multi_MarginBuy;
                                }
                                newData.Direction = (char)dir;
                                // The tag passed to the replace form is -772 only when this
                                // rewrite happens, and -1 otherwise.
                                dirTag = -772;
                            }
                        }
                        XtraToraReplaceForm form = new XtraToraReplaceForm(newData, fund, "", dirTag);
                        form.ShowDialog();                        
                    }
                    break;
                    case 1://对向卖
                    {
                        char newDirection;
                        string newDirStr;
                        // An unrecognised trade direction leaves '\0', so the reverse order is
                        // refused before any dialog is shown.
                        this.CalcReverseDirection(curSelRow.Direction, out newDirection, out newDirStr);
                        if (newDirection == '\0') {
                            this.ShowErrMsg("无效委托方向.");
                            break;
                        }
                        // Unlike the supplementary order, this confirmation is always shown,
                        // whatever the settings.
                        DialogResult dr = MessageBox.Show(string.Format("将申报一个反向委托：({0}  {1}-{2}  {3}股 委托价: {4})，是否继续？",
                        newDirStr, curSelRow.SecurityID, curSelRow.SecurityName, curSelRow.Volume, curSelRow.Price), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dr == DialogResult.Yes) {
                        AppCreditTradingAccountData fund = this.presenter.LoadAssetBuyInverstorId(curSelRow.InvestorID);
                            if (fund == null) {
                            this.ShowErrMsg("未找到对应客户资金");
                            break;
                        }
                        AppCreditTradeData newData = new AppCreditTradeData(curSelRow);
                        // The copy takes the reversed direction. The smart-buy rewrite below then
                        // applies only if the reversed direction is a margin buy type.
                        newData.Direction = newDirection;
                        int orderTag = -1;
                        ApiCreditDirectionType newDir = (ApiCreditDirectionType)newData.Direction;
                        if (newDir == ApiCreditDirectionType.ApiCreditDirectionType_MarginBuy ||
                            newDir == ApiCreditDirectionType.ApiCreditDirectionType_Multi_MarginBuy) {
                            if (CreditSmartBuyConfig.Cfg.EnableSmartBuy) {
                                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0) {
                                    newDir = ApiCreditDirectionType.ApiCreditDirectionType_MarginBuy;
                                }
                                else {
                                    newDir = ApiCreditDirectionType.ApiCreditDirectionType_Multi_MarginBuy;
                                }
                                newData.Direction = (char)newDir;
                                orderTag = -772;
                            }
                        }

                        // The extra true argument distinguishes this reverse-order form from the
                        // supplementary-order form opened in case 0.
                        XtraToraReplaceForm form = new XtraToraReplaceForm(newData, fund, true, "", orderTag);
                        form.ShowDialog();
                    }
                    }
                    break;
                }
            }
        }
        #endregion
        #region 一键交易

        /// <summary>
        /// Same pattern as CloseAll, applied to live orders: checking selects every visible row,
        /// unchecking deselects them all, and Sel_FX is cleared in both cases.
        /// </summary>
        private void ck_Sel_All_CheckedChanged(object sender, EventArgs e) {
            bool bVal = true;
            if (ck_Sel_All.Checked) {
                ck_Sel_FX.Checked = false;
                bVal = true;
            } else {
                ck_Sel_FX.Checked = false;
                bVal = false;
            }            
            int rowCnt = gridViewLiveOrder.RowCount;
            for (int i = 0; i < rowCnt; ++i) {
                AppCreditOrderData curRow = (AppCreditOrderData)gridViewLiveOrder.GetRow(i);
                curRow.IsSelected = bVal;
            }
            gridViewLiveOrder.RefreshData();
            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// Inverts the selection of every visible live-order row. Sel_All's handler is detached
        /// while Sel_All is cleared, so it cannot deselect all rows first.
        /// </summary>
        private void ck_Sel_FX_CheckedChanged(object sender, EventArgs e) {
            if (ck_Sel_FX.Checked) {
                if (ck_Sel_All.Checked) {
                    this.ck_Sel_All.CheckedChanged -= ck_Sel_All_CheckedChanged;
                    ck_Sel_All.Checked = false;
                    this.ck_Sel_All.CheckedChanged += ck_Sel_All_CheckedChanged;
                }
                int rowCnt = gridViewLiveOrder.RowCount;
                for (int i = 0; i < rowCnt; ++i) {
                    AppCreditOrderData curRow = (AppCreditOrderData)gridViewLiveOrder.GetRow(i);
                    curRow.IsSelected = !curRow.IsSelected;
                }
                gridViewLiveOrder.RefreshData();
            }
            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// Sends each selected, eligible live order through TradeByMarketPrice. isOneClickTradeDone
        /// and the disabled button keep a second click from starting another batch until this one
        /// returns.
        /// </summary>
        private void btn_OneClickPartTrade_Click(object sender, EventArgs e) {
            if (!isOneClickTradeDone) {
                MessageBox.Show("请等待上一次处理结束.");                
                return;
            }
            List<AppCreditOrderData> curCancelList = new List<AppCreditOrderData>();
            
            {
                int rowCnt = this.gridViewLiveOrder.RowCount;
                for (int i = 0; i < rowCnt; ++i) {
                    // Eligible rows are cancellable, selected, not direction 'j', have SInfo not
                    // starting with "HLX", and are not of the SK order function type.
                    AppCreditOrderData curRow = (AppCreditOrderData)gridViewLiveOrder.GetRow(i);
                    if (curRow.Cancellable() && curRow.IsSelected && (curRow.Direction != 'j') 
                        && !curRow.SInfo.StartsWith("HLX") && (!curRow.IsSKOrderFuncType())) {
                        curCancelList.Add(curRow);                        
                    }
                }
            }
            // With nothing eligible, the method returns before the guard flag is cleared, so the
            // button stays usable.
            if (curCancelList.Count <= 0) {
                MessageBox.Show("没有选中委托");               
                return;
            }
            isOneClickTradeDone = false;
            this.btn_OneClickPartTrade.Enabled = false;
            DialogResult dr = DialogResult.Yes;
            // The confirmation is shown only when TradeAllConfim is on. It reports the number of
            // collected rows.
            if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.TradeAllConfim) {
                dr = MessageBox.Show(string.Format("共计{0}只股票,确认所选委托(不包括策略交易、融券卖出委托)全部市价成交吗？", curCancelList.Count),
                    "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (dr == DialogResult.Yes) {
                for (int i = 0; i < curCancelList.Count; ++i) {
                    AppCreditOrderData curRow = curCancelList[i];
                    // Cancellability, selection, the SK type and the "HLX" prefix are checked
                    // again before each submission, so a row that changed while the dialog was
                    // open is skipped. The direction test is not repeated.
                    if (curRow.Cancellable() && curRow.IsSelected && !curRow.IsSKOrderFuncType() && !curRow.SInfo.StartsWith("HLX")) {
                        TradeByMarketPrice(curRow);                        
                    }
                }
            }
            // The flag and the button are restored whether the user confirmed or declined.
            isOneClickTradeDone = true;
            this.btn_OneClickPartTrade.Enabled = true;
        }
        #endregion
    }
}
