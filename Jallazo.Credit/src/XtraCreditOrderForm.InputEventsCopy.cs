/*
 * Event handlers for the credit order form. They wire the order-input view, the order, trade and
 * position grids, the toolbar and the smart-buy settings dialog to the presenter and to the form's
 * own order routines. Input-view events re-filter the security list, recompute the price or the
 * maximum volume, and route the submit parameters by direction to the buy or sell routines.
 * Double-clicking a trade, live-order or order row copies that row's direction, security, account,
 * volume and price into the input view and retargets monitorMarket. The handlers share form state
 * (mInterestedSecurity, monitorMarket, IsLimitPriceType, isLimitPriceTypeChanaged, IsGetLastPrice)
 * that later price and volume queries read. DisposeGuiDataSource resets caches, bindings and
 * captions on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Google.Protobuf;
using Google.Protobuf.Collections;

using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.SharedControls;

namespace Jallazo.Credit {
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter> {
        /// <summary>
        /// Rebuilds the security picker's source for the chosen lock type. The three exchange locks
        /// compare the ExchangeID char, the three product locks use IsProductStock, IsBond and
        /// IsEtf, and "取消锁定" restores the whole list. mkSrc starts empty. So a null or empty
        /// presenter list, or a lockType matching none of the seven strings, pushes an empty list
        /// to the view rather than leaving the old one in place.
        /// </summary>
        private void CreditOrderInputVw_InstLockChanged(object sender, string lockType)
        {
            List<AppCreditSecurityData> mkSrc = new List<AppCreditSecurityData>();
            List<AppCreditSecurityData> securitySrc = presenter.LoadCreditSecurities();
            if (securitySrc != null && securitySrc.Count > 0)
            {
                if (lockType == "上交所")
                {
                    mkSrc.AddRange(securitySrc.Where(x => x.ExchangeID == '1'));
                }
                else if (lockType == "深交所")
                {
                    mkSrc.AddRange(securitySrc.Where(x => x.ExchangeID == '2'));
                }
                else if (lockType == "北交所")
                {
                    mkSrc.AddRange(securitySrc.Where(x => x.ExchangeID == '4'));
                }
                else if (lockType == "股票")
                {
                    mkSrc.AddRange(securitySrc.Where(x => x.IsProductStock()));
                }
                else if (lockType == "债券")
                {
                    mkSrc.AddRange(securitySrc.Where(x => x.IsBond()));
                }
                else if (lockType == "基金")
                {
                    mkSrc.AddRange(securitySrc.Where(x => x.IsEtf()));
                }
                else if (lockType == "取消锁定")
                {
                    mkSrc.AddRange(securitySrc);
                }
            }

            // Called on every path, so the view is always replaced, even by an empty list.
            this.creditOrderInputVw.UpdateSecuritySrc(mkSrc);
        }

        /// <summary>
        /// Fills the group's content rectangle with the shared grid background colour. Setting
        /// Handled to true stops the default skin painting from drawing over the fill.
        /// </summary>
        private void LayoutControlGroup9_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }

        /// <summary>
        /// The button's Tag records the window state before the click: "topmost" means the form is
        /// currently on top, and a null Tag is treated the same way. So the first click turns
        /// TopMost off, stores "normal", and shows image 0 with the caption offering to pin again.
        /// Clicking with "normal" reverses this. A Tag holding any other string makes the click do
        /// nothing.
        /// </summary>
        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            object tag = barButtonItem1.Tag;
            if (tag == null || (string)tag == "topmost")
            {
                barButtonItem1.ImageOptions.Image = imgs_topmost.Images[0];
                barButtonItem1.Tag = "normal";
                barButtonItem1.Caption = "置顶";
                TopMost = false;
            }
            else if ((string)tag == "normal")
            {
                barButtonItem1.ImageOptions.Image = imgs_topmost.Images[1];
                barButtonItem1.Tag = "topmost";
                barButtonItem1.Caption = "取消置顶";
                TopMost = true;
            }
        }

        /// <summary>
        /// Chooses between the smart-buy button and the plain and credit buy buttons from
        /// CreditSmartBuyConfig, showing one side and hiding the other. It then selects a direction
        /// by calling a click handler with null arguments, which works because those handlers
        /// ignore sender and e. After this call the active direction is always AutoBuy or Buy,
        /// whatever was selected before.
        /// </summary>
        private void refSmartBuyGui()
        {
            if (CreditSmartBuyConfig.Cfg.EnableSmartBuy)
            {
                lciSmartBuy.Visibility = LayoutVisibility.Always;
                lciBuyDir.Visibility = lciCreditBuyDir.Visibility = LayoutVisibility.Never;
                BtSmartBuy_MouseClick(null, null);
            }
            else
            {
                lciSmartBuy.Visibility = LayoutVisibility.Never;
                lciBuyDir.Visibility = lciCreditBuyDir.Visibility = LayoutVisibility.Always;
                SwitchBuyDirection_MouseClick(null, null);
            }
        }

        /// <summary>
        /// The settings dialog is loaded from the current config and shown modal and on top.
        /// Nothing changes unless the user closes it with OK.
        /// </summary>
        private void LcSmartBuySet_MouseClick(object sender, MouseEventArgs e)
        {
            this.directionSettingForm.InitSmartBuySetByConfig();
            this.directionSettingForm.TopMost = true;
            if (System.Windows.Forms.DialogResult.OK == this.directionSettingForm.ShowDialog())
            {
                // Refreshing the layout also resets the active direction to AutoBuy or Buy,
                // including when a sell direction was active.
                refSmartBuyGui();

                // IsGetLastPrice is cleared before UpdateVolumeTip runs, so the tip is recomputed
                // with the flag unset after the smart-buy settings change.
                if (this.directionSettingForm.HasSmartBuyCfgChanged)
                {
                    //设置按钮之前是没有取得委托价格信息的
                    IsGetLastPrice = false;
                    UpdateVolumeTip();
                }
            }
        }

        /// <summary>
        /// Styles live-order cells only while the private Credit setting
        /// ShowUnfilledOrderInDifferentColor is on; otherwise cells keep their default look. The
        /// name and original-volume columns get fixed colours. The direction column is made bold
        /// and then coloured by whether the row is a buy or a sell order. A row that is neither
        /// keeps the default colour but stays bold.
        /// </summary>
        private void GridViewLiveOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowUnfilledOrderInDifferentColor)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                // GetRow returns null when the handle has no data row. The bold font has already
                // been applied at that point, so only the colouring is skipped.
                object o = gridViewLiveOrder.GetRow(e.RowHandle);
                if (o == null)
                {
                    return;
                }

                AppCreditOrderData order = (AppCreditOrderData)o;
                if (order.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (order.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Choosing "取消锁定" leaves the price field as it is. Any other lock type recomputes the
        /// price from the cached market.
        /// </summary>
        private void CreditOrderInputVw_PriceLockChanged(object sender, string e)
        {
            if (e == "取消锁定")
            {
                return;
            }

            this.updatePriceByLock();
        }


        /// <summary>
        /// Does nothing when no security is selected. If the market cache has no entry for that
        /// security, secPrice stays 0.0 and UpdatePrice(0.0) is still called, so the price field is
        /// set to zero rather than left unchanged.
        /// </summary>
        private void updatePriceByLock()
        {
            if (this.mInterestedSecurity != null)
            {
                double secPrice = 0.0;
                AppMarketData currentMarket = PresenterHelper.FindCacheMarket(this.mInterestedSecurity.SecurityID, this.mInterestedSecurity.ExchangeIDStr, true); //改成是Market数据，用于防涨跌的价格计算
                if (currentMarket != null)
                {
                    secPrice = this.creditOrderInputVw.GetLockedPrice(currentMarket);
                }

                this.creditOrderInputVw.UpdatePrice(secPrice);
            }
        }

        /// <summary>
        /// Each column-filter handler reruns the matching check-edit status routine, so that status
        /// follows the rows that are visible after filtering. The quota grid's routine is passed
        /// null.
        /// </summary>
        private void GridViewLiveOrder_ColumnFilterChanged(object sender, EventArgs e)
        {
            this.DoChangeOrderCKEStatus();
        }

        private void GridViewCrtPostQuota_ColumnFilterChanged(object sender, EventArgs e)
        {
            this.DoChangePositionQuotaCKEStatus(null);
        }

        private void GridViewCrtBrokerSecurity_ColumnFilterChanged(object sender, EventArgs e)
        {
            this.DoChangeBrokerCreditCKEStatus();
        }

        private void GridViewPosition_ColumnFilterChanged(object sender, EventArgs e)
        {
            this.DoChangeCKEStatus();
        }

        /// <summary>
        /// Typing a price re-queries the maximum order volume through the NoCheck variant.
        /// </summary>
        private void CreditOrderInputVw_PriceInputed(object sender, EventArgs e)
        {
            this.QueryMaxOrderVolumeNoCheck();
        }

        /// <summary>
        /// When the price type is "限价" and the price is locked, clicking a book price asks for
        /// confirmation. Yes cancels the lock before filling the price, so the lock cannot
        /// overwrite it. No leaves both the lock and the price unchanged. Under any other price
        /// type the clicked price is filled directly, even while locked.
        /// </summary>
        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            if (this.creditOrderInputVw.InputPriceType.Equals("限价") && this.creditOrderInputVw.IsPriceLocked())
            {
                if (MessageBox.Show("是否关闭价格锁定并填入指定价格？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.creditOrderInputVw.CancelPriceLock();
                    this.creditOrderInputVw.UpdatePrice(e);
                }
            }
            else
            {
                this.creditOrderInputVw.UpdatePrice(e);
            }
        }

        /// <summary>
        /// These five click handlers each pass one fixed direction to doSwitchDirection and ignore
        /// their arguments, which is what lets refSmartBuyGui call them with nulls.
        /// </summary>
        private void SwitchBuyDirection_MouseClick(object sender, MouseEventArgs e)
        {
            this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Buy);
        }

        private void SwitchSellDirection_MouseClick(object sender, MouseEventArgs e)
        {
            this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
        }

        private void SmbtnCreditBuyDir_MouseClick(object sender, MouseEventArgs e)
        {
            this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_CollateralBuy);
        }

        private void SmbtnCreditSellDir_MouseClick(object sender, MouseEventArgs e)
        {
            this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_CollateralSell);
        }

        private void BtSmartBuy_MouseClick(object sender, MouseEventArgs e)
        {
            this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_AutoBuy);
        }

        /// <summary>
        /// Thread entry point, so the parameter arrives as object and is cast back to the list
        /// built by the submit handler below. Items are sent one at a time, in list order. AutoBuy,
        /// Buy and CollateralBuy go to BuyOrderInput, and Sell and CollateralSell go to
        /// SellOrderInput, both with true as the second argument. Any other direction is skipped
        /// without notice.
        /// </summary>
        private void StockOrderInputVw_DismantOrderInputSubmitedBackThread(object submitParaList)
        {
            List<StockOrderInputSubmitPara> pList = (List<StockOrderInputSubmitPara>)submitParaList;
            for (int i = 0; i < pList.Count; i++)
            {
                StockOrderInputSubmitPara pPara = pList[i];
                switch (pPara.DirectionType)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_AutoBuy:
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                    case TTORATstpDirectionType.TORA_TSTP_D_CollateralBuy:
                        BuyOrderInput(pPara, true);
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                    case TTORATstpDirectionType.TORA_TSTP_D_CollateralSell:
                        SellOrderInput(pPara, true);
                        break;
                }
            }
        }

        /// <summary>
        /// A null list is ignored. Otherwise the split orders are submitted on a new background
        /// thread, so the UI thread is not held while each one is sent. IsBackground means this
        /// thread does not keep the process alive at exit.
        /// </summary>
        private void StockOrderInputVw_DismantOrderInputSubmited(List<StockOrderInputSubmitPara> submitParaList)
        {
            List<StockOrderInputSubmitPara> pList = submitParaList;
            if (pList != null)
            {
                Thread pThread2 = new Thread(new ParameterizedThreadStart(this.StockOrderInputVw_DismantOrderInputSubmitedBackThread));
                pThread2.IsBackground = true;
                pThread2.Start(pList);
            }
        }

        /// <summary>
        /// Reads the current input parameters and routes them by direction to the split buy or
        /// split sell routine. Directions outside the five listed cases are ignored.
        /// </summary>
        private void CreditOrderInputVw_OrderSpintSubmited(object sender, EventArgs e)
        {
            StockOrderInputSubmitPara pPara = this.creditOrderInputVw.GetOrderInputSubmitPara();
            switch (pPara.DirectionType)
            {
                //两融买入大类交易指令
                case TTORATstpDirectionType.TORA_TSTP_D_AutoBuy:
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                case TTORATstpDirectionType.TORA_TSTP_D_CollateralBuy:
                    this.SpitBuyOrderInput(pPara);
                    break;
                //两融卖出大类交易指令
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                case TTORATstpDirectionType.TORA_TSTP_D_CollateralSell:
                    this.SpitSellOrderInput(pPara);
                    break;
            }
        }

        /// <summary>
        /// Same routing as the split submit, but to the single-order BuyOrderInput and
        /// SellOrderInput, called without the second argument that the background path passes.
        /// </summary>
        private void CreditOrderInputVw_OrderInputSubmited(object sender, EventArgs e)
        {
            StockOrderInputSubmitPara pPara = this.creditOrderInputVw.GetOrderInputSubmitPara();
            switch (pPara.DirectionType)
            {
                //两融买入大类交易指令
                case TTORATstpDirectionType.TORA_TSTP_D_AutoBuy:
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                case TTORATstpDirectionType.TORA_TSTP_D_CollateralBuy:
                    this.BuyOrderInput(pPara);
                    break;
                //两融卖出大类交易指令
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                case TTORATstpDirectionType.TORA_TSTP_D_CollateralSell:
                    this.SellOrderInput(pPara);
                    break;
            }
        }

        /// <summary>
        /// With a security selected, the shareholder lookup and the input view's exchange are
        /// refreshed for the new investor. The exchange char is converted to ToraExchangeType
        /// through its int code. If the presenter returns null for the balance or credit info,
        /// those captions keep the previous investor's values.
        /// </summary>
        private void CreditOrderInputVw_InvestorChanged(object sender, EventArgs e)
        {
            string investorId = this.creditOrderInputVw.InvestorID;
            if (this.mInterestedSecurity != null)
            {
                LoginAccountManager.Default.GetStockShareholder(AppAssetType.MT_DAPT_STOCK_CREDIT, investorId, (ToraExchangeType)(int)mInterestedSecurity.ExchangeID);
                this.creditOrderInputVw.UpdateExchangeForMtShareholder((ToraExchangeType)(int)mInterestedSecurity.ExchangeID);
            }

            AppCreditTradingAccountData accountBalance = presenter.LoadAssetBuyInverstorId(investorId);
            if (accountBalance != null)
            {
                this.bsiTotAsset.Caption = string.Format("总资产:{0:N2}", accountBalance.CreditTotalAsset);
                this.bsiTotValue.Caption = string.Format("总市值:{0:N2}", accountBalance.CreditTotalValue);
                // The position rate is only written when total asset is positive, which avoids
                // dividing by zero. Otherwise the old caption stays. Example: value 60,000 over
                // asset 200,000 gives 0.3, which formats with P as a 30% rate.
                if (accountBalance.CreditTotalAsset > 0.0)
                {
                    this.bsiPositionRate.Caption = string.Format("仓位:{0:P}", accountBalance.CreditTotalValue / accountBalance.CreditTotalAsset);
                }

                this.bsiUsefulMoney.Caption = string.Format("可用:{0:N2}", accountBalance.UsefulMoney);
                this.bsiFrozenMny.Caption = string.Format("冻结资金:{0:N2}", accountBalance.FrozenCash);
            }

            AppCreditRealTimeCreditInfoData creditInfo = presenter.LoadRealTimeAssetByInverstorId(investorId);
            if (creditInfo != null)
            {
                this.bsiUsefulCrtMoney.Caption = string.Format("可用保证金:{0:N2}", creditInfo.UsefulMargin);
                this.bsiCrtBuyDebt.Caption = string.Format("融资负债:{0:N2}", creditInfo.CreditBuyDebt);
                this.bsiCrtSellDebt.Caption = string.Format("融券负债:{0:N2}", creditInfo.CreditSellDebt);
            }

            // After the captions, the window title shows the investor, the volume tip is
            // recomputed, and the volume input is reset to "0", so a volume entered for the
            // previous account is not reused.
            this.Text = "两融账户：" + investorId;
            this.UpdateVolumeTip();
            this.creditOrderInputVw.UpdateVolume("0");
        }

        /// <summary>
        /// Tracks whether the price type flipped between limit and non-limit. An unknown
        /// combination returns early and leaves every flag untouched. Otherwise the price title is
        /// updated first. If the type flipped, switching to limit clears FirstQueryDone, switching
        /// to non-limit sets isLimitPriceTypeChanaged, and the maximum volume is re-queried for the
        /// current direction. A change within the same kind only clears isLimitPriceTypeChanaged.
        /// </summary>
        private void CreditOrderInputVw_PriceTypeChanged(object sender, EventArgs e)
        {
            bool limitBeforeChanged = IsLimitPriceType;
            string newPriceType = this.creditOrderInputVw.InputPriceType;  //下单界面的当前委托类型
            CreditOrderPriceTypeCombination cbPriceType = this.GetUsingCombination(newPriceType);
            if (cbPriceType == null)
            {
                return;
            }

            //更新最优价的标签
            this.creditOrderInputVw.UpdatePriceTitle(cbPriceType.needProtection, monitorMarket);

            // Equivalent to setting IsLimitPriceType to whether the combination's order price type
            // is MonitorPriceType.LimitPrice.
            if (cbPriceType.SOPT_OrderPriceType != MonitorPriceType.LimitPrice)//非限价类型
            {
                IsLimitPriceType = false;
            }
            else
            {
                IsLimitPriceType = true;
            }

            if (limitBeforeChanged != IsLimitPriceType)   //切换了
            {
                if (IsLimitPriceType)
                {
                    this.FirstQueryDone = false;
                }
                else
                {
                    this.isLimitPriceTypeChanaged = true;
                }

                this.QueryMaxOrderVolume(this.curOrderInputDirection);
                return;
            }
            this.isLimitPriceTypeChanaged = false;
        }

        /// <summary>
        /// If the selected row is not an AppCreditSecurityData, the failed cast is logged.
        /// OnSecuritySelectionChanged is then still called with null, as it is when the row itself
        /// is null.
        /// </summary>
        private void CreditOrderInputVw_SecurityUpdated(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            AppCreditSecurityData pSecAsset = null;
            try
            {
                pSecAsset = (AppCreditSecurityData)e.SelectedDataRow;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }
            this.OnSecuritySelectionChanged(pSecAsset);
        }

        /// <summary>
        /// Only sends a message of type CrossDllMessageType_Credit_Position through
        /// CrossDllMessageHandler; this form does nothing else on the click.
        /// </summary>
        private void BtnPosManagement_MouseClick(object sender, MouseEventArgs e)
        {
            NtfyStockBoDuanFormMsg pNtfyMsg = new NtfyStockBoDuanFormMsg(CrossDllMessageType.CrossDllMessageType_Credit_Position);
            CrossDllMessageHandler.Instance.SendMessage(pNtfyMsg);
        }

        #region IViewDisposeGuiDataSource 成员

        /// <summary>
        /// The reset is posted with BeginInvoke, so it runs later on the UI thread and this method
        /// returns before anything is cleared. If the window handle does not exist yet, nothing is
        /// reset at all, including the data caches. Four grids are rebound to new empty lists with
        /// room for 1000 rows, three other binding sources are set to null, four views are
        /// refreshed, and the title and every status caption go back to NA.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            MethodInvoker ptd = new MethodInvoker(() =>
            {
                mCreditTradeMapSrc.Clear();

                //重启时data
                this.assestDataSrc.Clear();
                this.assestRealTimeInfoDataSrc.Clear();

                //重启时Gui
                appCreditPositionDataBindingSource.DataSource = new List<AppCreditPositionData>(1000);
                appCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
                appLiveCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
                appCreditTradeDataBindingSource.DataSource = new List<AppCreditTradeData>(1000);

                appCreditAssestDataBingSource.DataSource = null;
                this.bsCrtRepayTransfer.DataSource = null;
                this.bsCrtPostQuota.DataSource = null;

                gridViewOrder.RefreshData();
                gridViewPosition.RefreshData();
                gridViewLiveOrder.RefreshData();
                this.gridViewCrtPostQuota.RefreshData();

                this.Text = "两融账户";
                this.bsiTotAsset.Caption = "总资产:NA";
                this.bsiTotValue.Caption = "总市值:NA";
                this.bsiPositionRate.Caption = "仓位:NA";
                this.bsiUsefulMoney.Caption = "可用：NA";
                this.bsiFrozenMny.Caption = "冻结资金:NA";
                this.bsiUsefulCrtMoney.Caption = "可用保证金:NA";
                this.bsiCrtBuyDebt.Caption = "融资负债:NA";
                this.bsiCrtSellDebt.Caption = "融券负债:NA";
            }
                );

            if (this.IsHandleCreated)
            {
                BeginInvoke(ptd);
            }
        }

        #endregion

        /// <summary>
        /// Copies the first selected trade into the order input. GetDataSourceRowIndex is negative
        /// when the handle has no data-source row, and the click is then ignored. Only Direction
        /// chars '0', '1', 'i' and 'j' are cast to a direction; any other char leaves the FROZEN
        /// value, which is used as a "no direction" marker, and returns before anything changes.
        /// </summary>
        private void GridTrade_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewTrade.SelectedRowsCount > 0)
            {
                int[] selectCompliances = this.gridViewTrade.GetSelectedRows();
                int realIndexFinished = gridViewTrade.GetDataSourceRowIndex(selectCompliances[0]);
                if (realIndexFinished >= 0)
                {
                    AppCreditTradeData pOrder = this.appCreditTradeDataBindingSource[realIndexFinished] as AppCreditTradeData;

                    if (pOrder != null)
                    {
                        TTORATstpDirectionType direction = TTORATstpDirectionType.TORA_TSTP_D_FROZEN;
                        if (pOrder.Direction == '0' || pOrder.Direction == '1' || pOrder.Direction == 'i' || pOrder.Direction == 'j')
                        {
                            direction = (TTORATstpDirectionType)pOrder.Direction;
                        }
                        if (direction == TTORATstpDirectionType.TORA_TSTP_D_FROZEN)
                        {
                            return;
                        }
                        // The direction is switched before the security lookup. If the security is
                        // not in mCreditSecuritySrc, the direction still changes but nothing else
                        // is filled in.
                        this.doSwitchDirection(direction);

                        AppCreditSecurityData sa = this.mCreditSecuritySrc.Find(x => x.SecurityID == pOrder.SecurityID && x.ExchangeID == pOrder.ExchangeID);
                        if (sa != null)
                        {
                            this.creditOrderInputVw.UpdateSecurity(sa.PrmKey, sa);  //更新组合键

                            this.creditOrderInputVw.UpdateInvestorAndShareholder(pOrder.InvestorID, pOrder.ShareholderID);  //必须放置在前面，因为 可用余额会触发一次更新价格的操作
                            // The trade's volume becomes both the maximum for the new direction
                            // and the entered volume.
                            this.creditOrderInputVw.UpdateMaxVolume(pOrder.Volume, direction);
                            this.creditOrderInputVw.UpdateVolume(pOrder.Volume.ToString());

                            // mInterestedSecurity must be set before UpdatePriceTick and
                            // UpdateVolumeTip, which run for the newly selected security.
                            mInterestedSecurity = sa;
                            UpdatePriceTick();
                            UpdateVolumeTip();

                            double orderPrice = pOrder.Price; //成交推送过来的是成交价

                            AppMarketData currentMarket = this.presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);
                            // The price input is only updated when a market snapshot exists.
                            // Without one the price field keeps its previous value.
                            if (currentMarket != null)
                            {
                                this.UpdatePriceInput(currentMarket, orderPrice);//双击价格表格，填入委托价格
                            }

                            //监控的行情
                            if (currentMarket != null)
                            {
                                monitorMarket = currentMarket;
                                monitorMarket.ExchangeChar = sa.ExchangeID;
                            }
                            else
                            {
                                monitorMarket = new AppMarketData();
                                monitorMarket.SecurityId = sa.SecurityID;
                                monitorMarket.ExchangeId = sa.ExchangeIDStr;
                                monitorMarket.ExchangeChar = sa.ExchangeID;
                            }

                            // Setting isLimitPriceTypeChanaged and clearing IsGetLastPrice before
                            // UpdateMarket makes that call act on the switched direction.
                            // UpdateMarket is called even when currentMarket is null.
                            this.isLimitPriceTypeChanaged = true;

                            IsGetLastPrice = false;//双击之后会改变当前方向
                            this.UpdateMarket(currentMarket);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the trade grid, but it reads the live-order binding source and uses
        /// VolumeTotalOriginal for the maximum and entered volume. Unlike the trade and order
        /// handlers, it leaves isLimitPriceTypeChanaged and IsGetLastPrice as they are before
        /// UpdateMarket.
        /// </summary>
        private void GridLiveOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewLiveOrder.SelectedRowsCount > 0)
            {
                int[] selectCompliances = this.gridViewLiveOrder.GetSelectedRows();
                int realIndexFinished = gridViewLiveOrder.GetDataSourceRowIndex(selectCompliances[0]);
                if (realIndexFinished >= 0)
                {
                    AppCreditOrderData pOrder = this.appLiveCreditOrderDataBindingSource[realIndexFinished] as AppCreditOrderData;

                    if (pOrder != null)
                    {
                        TTORATstpDirectionType direction = TTORATstpDirectionType.TORA_TSTP_D_FROZEN;
                        if (pOrder.Direction == '0' || pOrder.Direction == '1' || pOrder.Direction == 'i' || pOrder.Direction == 'j')
                        {
                            direction = (TTORATstpDirectionType)pOrder.Direction;
                        }
                        if (direction == TTORATstpDirectionType.TORA_TSTP_D_FROZEN)
                        {
                            return;
                        }
                        this.doSwitchDirection(direction);

                        AppCreditSecurityData sa = this.mCreditSecuritySrc.Find(x => x.SecurityID == pOrder.SecurityID && x.ExchangeID == pOrder.ExchangeID);
                        if (sa != null)
                        {
                            this.creditOrderInputVw.UpdateSecurity(sa.PrmKey, sa);  //更新组合键

                            this.creditOrderInputVw.UpdateInvestorAndShareholder(pOrder.InvestorID, pOrder.ShareholderID);  //必须放置在前面，因为 可用余额会触发一次更新价格的操作
                            this.creditOrderInputVw.UpdateMaxVolume(pOrder.VolumeTotalOriginal, direction);
                            this.creditOrderInputVw.UpdateVolume(pOrder.VolumeTotalOriginal.ToString());

                            mInterestedSecurity = sa;
                            UpdatePriceTick();
                            UpdateVolumeTip();

                            double orderPrice = pOrder.Price; //委托推送过来的是委托价格

                            //非限价委托取最新价
                            AppMarketData currentMarket = this.presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);
                            if (currentMarket != null)
                            {
                                // Any OrderPriceType other than '2' replaces the order price with
                                // the market's last price. Example: an order at 10.50 of another
                                // type, with a last price of 10.62, fills 10.62. Without a
                                // snapshot nothing is filled.
                                if (pOrder.OrderPriceType != '2')
                                {
                                    orderPrice = currentMarket.LastPrice;
                                }

                                this.UpdatePriceInput(currentMarket, orderPrice);
                            }

                            //监控的行情
                            if (currentMarket != null)
                            {
                                monitorMarket = currentMarket;
                                monitorMarket.ExchangeChar = sa.ExchangeID;
                            }
                            else
                            {
                                monitorMarket = new AppMarketData();
                                monitorMarket.SecurityId = sa.SecurityID;
                                monitorMarket.ExchangeId = sa.ExchangeIDStr;
                                monitorMarket.ExchangeChar = sa.ExchangeID;
                            }

                            this.UpdateMarket(currentMarket);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the live-order handler, reading appCreditOrderDataBindingSource, but it
        /// also sets isLimitPriceTypeChanaged and clears IsGetLastPrice like the trade handler.
        /// </summary>
        private void GridOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewOrder.SelectedRowsCount > 0)
            {
                int[] selectCompliances = this.gridViewOrder.GetSelectedRows();
                int realIndexFinished = gridViewOrder.GetDataSourceRowIndex(selectCompliances[0]);
                if (realIndexFinished >= 0)
                {
                    AppCreditOrderData pOrder = this.appCreditOrderDataBindingSource[realIndexFinished] as AppCreditOrderData;

                    if (pOrder != null)
                    {
                        TTORATstpDirectionType direction = TTORATstpDirectionType.TORA_TSTP_D_FROZEN;
                        if (pOrder.Direction == '0' || pOrder.Direction == '1' || pOrder.Direction == 'i' || pOrder.Direction == 'j')
                        {
                            direction = (TTORATstpDirectionType)pOrder.Direction;
                        }
                        if (direction == TTORATstpDirectionType.TORA_TSTP_D_FROZEN)
                        {
                            return;
                        }
                        this.doSwitchDirection(direction);

                        AppCreditSecurityData sa = this.mCreditSecuritySrc.Find(x => x.SecurityID == pOrder.SecurityID && x.ExchangeID == pOrder.ExchangeID);
                        if (sa != null)
                        {
                            this.creditOrderInputVw.UpdateSecurity(sa.PrmKey, sa);  //更新组合键

                            this.creditOrderInputVw.UpdateInvestorAndShareholder(pOrder.InvestorID, pOrder.ShareholderID);  //必须放置在前面，因为 可用余额会触发一次更新价格的操作
                            this.creditOrderInputVw.UpdateMaxVolume(pOrder.VolumeTotalOriginal, direction);
                            this.creditOrderInputVw.UpdateVolume(pOrder.VolumeTotalOriginal.ToString());

                            mInterestedSecurity = sa;
                            UpdatePriceTick();
                            UpdateVolumeTip();

                            double orderPrice = pOrder.Price;//委托推送过来的是委托价格

                            AppMarketData currentMarket = this.presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);
                            if (currentMarket != null)
                            {
                                // Only OrderPriceType '2' keeps the original order price; every
                                // other type takes the snapshot's last price.
                                if (pOrder.OrderPriceType != '2')
                                {
                                    orderPrice = currentMarket.LastPrice;
                                }
                                this.UpdatePriceInput(currentMarket, orderPrice);
                            }

                            //监控的行情
                            if (currentMarket != null)
                            {
                                monitorMarket = currentMarket;
                                monitorMarket.ExchangeChar = sa.ExchangeID;
                            }
                            else
                            {
                                monitorMarket = new AppMarketData();
                                monitorMarket.SecurityId = sa.SecurityID;
                                monitorMarket.ExchangeId = sa.ExchangeIDStr;
                                monitorMarket.ExchangeChar = sa.ExchangeID;
                            }

                            this.isLimitPriceTypeChanaged = true;

                            IsGetLastPrice = false;//双击之后会改变当前方向
                            this.UpdateMarket(currentMarket);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The hit test limits the action to double-clicks on a data row. Clicks on headers, group
        /// rows or empty space are ignored.
        /// </summary>
        private void GridPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = gridViewPosition.CalcHitInfo(e.Location);
            if (hitInfo != null && hitInfo.InDataRow)
            {
                this.onPositionRowDoubleClicked();
            }
        }


    }
}
