/*
 * Reacts to user input on a margin-trading order form and routes it into the order input view, the
 * presenter and shared form state. Lock changes filter the security list or re-fill the price. The
 * direction buttons, the smart-buy dialog and the price-type switch set the order direction and
 * trigger max-volume queries. Double-clicks on the trade, order and position grids copy the chosen
 * row's security, account, volume and price into the input view. They then store the security in
 * mInterestedSecurity and monitorMarket, reset isLimitPriceTypeChanaged and IsGetLastPrice, and
 * call UpdateMarket. Order submissions are sent by direction to the buy or sell helpers, and split
 * submissions run on a background thread.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Google.Protobuf;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm,
        Jallazo.Common.Mvp.ICreditOrderView<Jallazo.BizAdapter.Mvp.CreditOrderPresenter>,
        Jallazo.Common.Mvp.IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Rebuilds the input view's security list from presenter.LoadCreditSecurities, keeping
        /// only the entries that match the lock label in e. For example, "深交所" keeps entries whose
        /// ExchangeID is '2', and "取消锁定" keeps them all. A null or empty source, or a label none of
        /// the branches match, leaves currSecuritySrc empty.
        /// </summary>
        private void CreditOrderInputVw_InstLockChanged(object sender, string e)
        {
            List<AppCreditSecurityData> currSecuritySrc = new List<AppCreditSecurityData>();
            List < AppCreditSecurityData > creditSecuritySrc = this.presenter.LoadCreditSecurities();
            if (creditSecuritySrc != null && creditSecuritySrc.Count > 0)
            {
                if (e == "上交所")
                {
                    // The exchange labels compare the ExchangeID char as it stands. The product
                    // labels use the entry's own IsProductStock, IsBond and IsEtf checks.
                    currSecuritySrc.AddRange(creditSecuritySrc.Where(x => x.ExchangeID == '1'));
                }
                else if (e == "深交所")
                {
                    currSecuritySrc.AddRange(creditSecuritySrc.Where(x => x.ExchangeID == '2'));
                }
                else if (e == "北交所")
                {
                    currSecuritySrc.AddRange(creditSecuritySrc.Where(x => x.ExchangeID == '4'));
                }
                else if (e == "股票")
                {
                    currSecuritySrc.AddRange(creditSecuritySrc.Where(x => x.IsProductStock()));
                }
                else if (e == "债券")
                {
                    currSecuritySrc.AddRange(creditSecuritySrc.Where(x => x.IsBond()));
                }
                else if (e == "基金")
                {
                    currSecuritySrc.AddRange(creditSecuritySrc.Where(x => x.IsEtf()));
                }
                else if (e == "取消锁定")
                {
                    currSecuritySrc.AddRange(creditSecuritySrc);
                }
            }

            // Called on every path, so an unmatched label or an empty source pushes an empty list
            // into the view rather than keeping the previous one.
            this.creditOrderInputVw.UpdateSecuritySrc(currSecuritySrc);
        }

        private void LayoutControlGroup9_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            // Paints the group content area with the app grid back colour. Setting Handled stops
            // the default background from being drawn over it.
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }

        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null Tag is treated like "topmost", so the first click turns TopMost off, stores
            // "normal" and shows the pin caption with image 0. A Tag holding any other string
            // falls through both branches and changes nothing.
            if (barButtonItem1.Tag == null || (string)barButtonItem1.Tag == "topmost")
            {
                barButtonItem1.ImageOptions.Image = imgs_topmost.Images[0];
                barButtonItem1.Tag = "normal";
                barButtonItem1.Caption = "置顶";
                this.TopMost = false;
            }
            else if ((string)barButtonItem1.Tag == "normal")
            {
                // The reverse state: the form stays above other windows, the Tag becomes "topmost"
                // and the caption now offers to unpin.
                barButtonItem1.ImageOptions.Image = imgs_topmost.Images[1];
                barButtonItem1.Tag = "topmost";
                barButtonItem1.Caption = "取消置顶";
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Switches the direction buttons according to CreditSmartBuyConfig. When smart buy is
        /// enabled, only the smart-buy item is shown and the MIXOPEN direction is selected.
        /// Otherwise the two buy-direction items are shown and plain Buy is selected. The click
        /// handlers are called with null arguments because they ignore both parameters.
        /// </summary>
        private void RefSmartBuyGui()
        {
            if (CreditSmartBuyConfig.Cfg.EnableSmartBuy == true)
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
        /// Opens the smart-buy settings dialog modally after loading it from the current config.
        /// Nothing changes unless the dialog returns OK.
        /// </summary>
        private void LcSmartBuySet_MouseClick(object sender, MouseEventArgs e)
        {
            this.directionSettingForm.InitSmartBuySetByConfig();
            this.directionSettingForm.TopMost = true;
            var ret = this.directionSettingForm.ShowDialog();
            if (ret == DialogResult.OK)
            {
                // The GUI is refreshed on any OK, even when nothing changed. The last-price flag
                // and the volume tip are reset only when the dialog reports a config change.
                this.RefSmartBuyGui();
                if (this.directionSettingForm.HasSmartBuyCfgChanged)
                {
                    IsGetLastPrice = false;
                    this.UpdateVolumeTip();
                }
            }
        }

        /// <summary>
        /// Colours the live order grid cells, but only when the private setting to show unfilled
        /// orders in a different colour is on. Otherwise the grid keeps its default look. The name
        /// and original-volume columns get fixed colours.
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
                return;
            }
            if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            if (e.Column.FieldName == "DirectionStr")
            {
                // Bold is applied before the row lookup, so a direction cell keeps the bold font
                // even when GetRow returns null.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                object row = gridViewLiveOrder.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                // A direct cast: any non-null row in this grid must be an AppCreditOrderData. An
                // order that is neither a buy nor a sell is bold but keeps its default colour.
                AppCreditOrderData appOrder = (AppCreditOrderData)row;
                if (appOrder.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (appOrder.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// "取消锁定" returns without touching the price, so the value already in the input stays. Any
        /// other lock label re-reads the locked price from the cached market.
        /// </summary>
        private void CreditOrderInputVw_PriceLockChanged(object sender, string e)
        {
            //此时是既可取消价格锁定，又可进行报价行情价格锁定
            if (e == "取消锁定")
            {
                return;
            }
            UpdatePriceByLock();
        }
        /// <summary>
        /// Does nothing when no security is selected. When a security is selected but no cached
        /// market is found, lastPrice stays 0 and UpdatePrice(0) is still sent to the view.
        /// </summary>
        private void UpdatePriceByLock()
        {
            if (this.mInterestedSecurity != null)
            {
                double lastPrice = 0;
                var mkData = PresenterHelper.FindCacheMarket(mInterestedSecurity.SecurityID, mInterestedSecurity.ExchangeIDStr, true);
                if (mkData != null)
                {
                    // GetLockedPrice picks the price from the market snapshot according to the
                    // lock currently chosen in the view.
                    lastPrice = this.creditOrderInputVw.GetLockedPrice(mkData);
                }
                this.creditOrderInputVw.UpdatePrice(lastPrice);
            }
        }

        /// <summary>
        /// Each column-filter handler below re-runs the matching Do...CKEStatus method whenever the
        /// user changes that grid's filter.
        /// </summary>
        private void GridViewLiveOrder_ColumnFilterChanged(object sender, EventArgs e)
        {
            this.DoChangeOrderCKEStatus();
        }

        private void GridViewCrtPostQuota_ColumnFilterChanged(object sender, EventArgs e)
        {
            // The position quota variant takes an argument; null is passed here.
            DoChangePositionQuotaCKEStatus(null);
        }

        private void GridViewCrtBrokerSecurity_ColumnFilterChanged(object sender, EventArgs e)
        {
            this.DoChangeBrokerCreditCKEStatus();
        }

        private void GridViewPosition_ColumnFilterChanged(object sender, EventArgs e)
        {
            this.DoChangeCKEStatus();
        }

        //查询最大可报
        private void CreditOrderInputVw_PriceInputed(object sender, EventArgs e)
        {
            // Called on each price input. It calls QueryMaxOrderVolumeNoCheck, not
            // QueryMaxOrderVolume, which the price-type change uses.
            QueryMaxOrderVolumeNoCheck();
        }

        /// <summary>
        /// Fills the clicked order book price into the input. When the price type is "限价" and the
        /// price is locked, the user is asked first. Yes cancels the lock, then writes the price.
        /// No leaves the price unchanged, and both answers return early.
        /// </summary>
        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            if (this.creditOrderInputVw.InputPriceType.Equals("限价") && this.creditOrderInputVw.IsPriceLocked())
            {
                var answer = MessageBox.Show("是否关闭价格锁定并填入指定价格？", "", MessageBoxButtons.YesNo);
                if (answer == DialogResult.Yes)
                {
                    this.creditOrderInputVw.CancelPriceLock();
                    this.creditOrderInputVw.UpdatePrice(e);
                }
                return;
            }
            this.creditOrderInputVw.UpdatePrice(e);
        }

        //buy
        private void SwitchBuyDirection_MouseClick(object sender, MouseEventArgs e)
        {
            // Each direction button maps to one TTORATstpDirectionType and hands it to
            // DoSwitchDirection: Buy, Sell, Buy_Credit, Sell_Credit, or MIXOPEN for smart buy.
            DoSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Buy);
        }

        //sell
        private void SwitchSellDirection_MouseClick(object sender, MouseEventArgs e)
        {
            DoSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
        }

        //credit buy
        private void SmbtnCreditBuyDir_MouseClick(object sender, MouseEventArgs e)
        {
            DoSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Buy_Credit);
        }

        //credit sell
        private void SmbtnCreditSellDir_MouseClick(object sender, MouseEventArgs e)
        {
            DoSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell_Credit);
        }

        //mix
        private void BtSmartBuy_MouseClick(object sender, MouseEventArgs e)
        {
            DoSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_MIXOPEN);
        }

        /// <summary>
        /// Runs on the worker thread started below, so the parameter arrives as object and is cast
        /// back to the list. Entries are placed one after another in list order. MIXOPEN and both
        /// buy types go to BuyOrderInput, both sell types go to SellOrderInput, and both calls pass
        /// true. Any other direction is skipped without notice.
        /// </summary>
        private void StockOrderInputVw_DismantOrderInputSubmitedBackThread(object submitParaList)
        {
            List<StockOrderInputSubmitPara> submitList = (List<StockOrderInputSubmitPara>)submitParaList;
            for (int i = 0; i < submitList.Count; i++)
            {
                StockOrderInputSubmitPara dismantPara = submitList[i];
                switch (dismantPara.DirectionType)
                {
                    case TTORATstpDirectionType.TORA_TSTP_D_MIXOPEN:
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                    case TTORATstpDirectionType.TORA_TSTP_D_Buy_Credit:
                        this.BuyOrderInput(dismantPara, true);
                        break;
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                    case TTORATstpDirectionType.TORA_TSTP_D_Sell_Credit:
                        this.SellOrderInput(dismantPara, true);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// A null list is ignored. Otherwise a new background thread is started for each submission
        /// so the caller's thread does not wait for the orders. IsBackground means the thread will
        /// not keep the process alive at exit.
        /// </summary>
        private void StockOrderInputVw_DismantOrderInputSubmited(List<StockOrderInputSubmitPara> submitParaList)
        {
            if (submitParaList == null)
            {
                return;
            }
            Thread th = new Thread(StockOrderInputVw_DismantOrderInputSubmitedBackThread);
            th.IsBackground = true;
            th.Start(submitParaList);
        }
        /// <summary>
        /// Reads the current input as one submit parameter and sends it by direction to the split
        /// buy or split sell helper. An unexpected direction only trips Debug.Assert in debug
        /// builds and is otherwise ignored.
        /// </summary>
        private void CreditOrderInputVw_OrderSpintSubmited(object sender, EventArgs e)
        {
            StockOrderInputSubmitPara orderpara = creditOrderInputVw.GetOrderInputSubmitPara();
            switch (orderpara.DirectionType)
            {
                case TTORATstpDirectionType.TORA_TSTP_D_MIXOPEN:
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                case TTORATstpDirectionType.TORA_TSTP_D_Buy_Credit:
                    {
                        this.SpitBuyOrderInput(orderpara);
                    }
                    break;
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                case TTORATstpDirectionType.TORA_TSTP_D_Sell_Credit:
                    {
                        this.SpitSellOrderInput(orderpara);
                    }
                    break;
                default:
                    Debug.Assert(false);
                    break;
            }
        }
        /// <summary>
        /// Same routing as the split handler, but for a single order: buy-side types go to
        /// BuyOrderInput and sell-side types go to SellOrderInput, both without the second
        /// argument.
        /// </summary>
        private void CreditOrderInputVw_OrderInputSubmited(object sender, EventArgs e)
        {
            StockOrderInputSubmitPara orderpara = creditOrderInputVw.GetOrderInputSubmitPara();
            switch (orderpara.DirectionType)
            {
                case TTORATstpDirectionType.TORA_TSTP_D_MIXOPEN:
                case TTORATstpDirectionType.TORA_TSTP_D_Buy:
                case TTORATstpDirectionType.TORA_TSTP_D_Buy_Credit:
                    { this.BuyOrderInput(orderpara); }
                    break;
                case TTORATstpDirectionType.TORA_TSTP_D_Sell:
                case TTORATstpDirectionType.TORA_TSTP_D_Sell_Credit:
                    { this.SellOrderInput(orderpara); }
                    break;
                default:
                    Debug.Assert(false);
                    break;
            }
        }

        /// <summary>
        /// Changing the investor refreshes the volume tip and resets the volume field to "0".
        /// </summary>
        private void CreditOrderInputVw_InvestorChanged(object sender, EventArgs e)
        {
            UpdateVolumeTip();
            this.creditOrderInputVw.UpdateVolume("0");
        }

        /// <summary>
        /// The old limit flag is captured before anything changes so that a switch into or out of a
        /// limit price type can be detected. An unknown price type, meaning GetUsingCombination
        /// returns null, leaves the title and every flag untouched.
        /// </summary>
        private void CreditOrderInputVw_PriceTypeChanged(object sender, EventArgs e)
        {
            bool oldIsLimitPriceType = this.IsLimitPriceType;
            string newPriceType = this.creditOrderInputVw.InputPriceType;
            var usingCombination = GetUsingCombination(newPriceType);
            if (null == usingCombination) { return; }
            // The price title shows protection according to the chosen combination and uses the
            // current monitorMarket.
            this.creditOrderInputVw.UpdatePriceTitle(usingCombination.needProtection, monitorMarket);

            // Only SOPT_LimitPrice counts as a limit type; every other SOPT_OrderPriceType clears
            // the flag.
            if (usingCombination.SOPT_OrderPriceType != MonitorPriceType.SOPT_LimitPrice)
            {
                IsLimitPriceType = false;
            }
            else
            {
                IsLimitPriceType = true;
            }
            // On a switch into limit pricing, FirstQueryDone is cleared so the first-query path
            // runs again. On a switch out of limit pricing, isLimitPriceTypeChanaged is set. Both
            // cases then re-query the max volume for the current direction. When nothing changed,
            // the changed flag is cleared and no query is made.
            if (oldIsLimitPriceType != this.IsLimitPriceType)
            {
                if (this.IsLimitPriceType)//之前不是限价，重新首次查询
                {
                    FirstQueryDone = false;
                }
                else
                {
                    isLimitPriceTypeChanaged = true;
                }
                var type = this.curOrderInputDirection;
                QueryMaxOrderVolume(type);
            }
            else
            {
                isLimitPriceTypeChanaged = false;
            }
        }

        /// <summary>
        /// Takes the security picked in the lookup editor. A failed cast is caught and logged, and
        /// mfSecurityInfo stays null, so OnSecuritySelectionChanged is still called, this time with
        /// null. A null SelectedDataRow also casts to null without throwing.
        /// </summary>
        private void CreditOrderInputVw_SecurityUpdated(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            AppCreditSecurityData mfSecurityInfo = null;
            try
            {
                mfSecurityInfo = (AppCreditSecurityData)e.SelectedDataRow;
            }
            catch
            {
                TraceHelper.Default.Error("股票交易:合约转换失败");
            }

            this.OnSecuritySelectionChanged(mfSecurityInfo);
        }
        private void BtnPosManagement_MouseClick(object sender, MouseEventArgs e)
        {
            // Sends a cross-DLL message of type CDMT_NtfyStockYjlFormShow through the shared
            // CrossDllMessageHandler instead of opening a form directly.
            NtfyStockBoDuanFormMsg msg = new NtfyStockBoDuanFormMsg(CrossDllMessageType.CDMT_NtfyStockYjlFormShow);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Clears every bound collection and resets the status-bar captions to "NA". The work is
        /// put in a delegate and queued with BeginInvoke, so it runs later on the form's UI thread,
        /// and this call returns at once. If the window handle does not exist yet, nothing is
        /// cleared.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            MethodInvoker mkTmp = () =>
            {
                this.mCreditTradeMapSrc.Clear();
                this.assestDataSrc.Clear();
                this.assestRealTimeInfoDataSrc.Clear();
                // Position, order, live order and trade sources get fresh empty lists with
                // capacity 1000, while the asset, repay-transfer and quota sources are set to
                // null.
                this.appCreditPositionDataBindingSource.DataSource = new List<AppCreditPositionData>(1000);
                this.appCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
                this.appLiveCreditOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
                this.appCreditTradeDataBindingSource.DataSource = new List<AppCreditTradeData>(1000);
                this.appCreditAssestDataBingSource.DataSource = null;
                this.bsCrtRepayTransfer.DataSource = null;
                this.bsCrtPostQuota.DataSource = null;

                this.gridViewOrder.RefreshData();
                this.gridViewPosition.RefreshData();
                this.gridViewLiveOrder.RefreshData();
                this.gridViewCrtPostQuota.RefreshData();

                // The title and each status item go back to their no-account text.
                this.Text = "两融账户";
                this.bsiTotAsset.Caption = "总资产:NA";
                this.bsiTotValue.Caption = "总市值:NA";
                this.bsiPositionRate.Caption = "仓位:NA";
                this.bsiUsefulMoney.Caption = "可用：NA";
                this.bsiFrozenMny.Caption = "冻结资金:NA";
                this.bsiUsefulCrtMoney.Caption = "可用保证金:NA";
                this.bsiCrtBuyDebt.Caption = "融资负债:NA";
                this.bsiCrtSellDebt.Caption = "融券负债:NA";
            };
            if (IsHandleCreated)
            {
                BeginInvoke(mkTmp);
            }
        }

        /// <summary>
        /// Loads the double-clicked trade into the order input. The first selected row's view
        /// handle is turned into a data-source index, because sorting and filtering make view
        /// handles differ from list positions. A negative index, such as a group row, stops here.
        /// </summary>
        private void GridTrade_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewTrade.SelectedRowsCount > 0)
            {
                var selRowHandles = gridViewTrade.GetSelectedRows();
                int selRowHandle = selRowHandles[0];
                int dsRowHandler = gridViewTrade.GetDataSourceRowIndex(selRowHandle);
                if (dsRowHandler >= 0)
                {
                    var pOrder = appCreditTradeDataBindingSource[dsRowHandler] as AppCreditTradeData;
                    if (pOrder != null)
                    {
                        TTORATstpDirectionType direction = TTORATstpDirectionType.TORA_TSTP_D_MIXOPEN;
                        // Only the direction chars '0', '1', '6' and '7' are cast to a direction.
                        // Any other char keeps MIXOPEN, which serves as a "not usable" marker and
                        // ends the handler before anything changes.
                        if (pOrder.Direction == '0'
                            || pOrder.Direction == '1'
                            || pOrder.Direction == '6'
                            || pOrder.Direction == '7')
                        {
                            direction = (TTORATstpDirectionType)pOrder.Direction;
                        }
                        if (direction == TTORATstpDirectionType.TORA_TSTP_D_MIXOPEN)
                        {
                            return;
                        }
                        this.DoSwitchDirection(direction);
                        #region 取消
                        // The trade is matched to a tradable security by ID and exchange. If none
                        // matches, the direction has still been switched, but the security, volume
                        // and price are left as they were.
                        var fnd = mCreditSecuritySrc.Find(delegate(AppCreditSecurityData x)
                            {
                                return x.SecurityID == pOrder.SecurityID && x.ExchangeID == pOrder.ExchangeID;
                            });
                        if (null != fnd)
                        {
                            this.creditOrderInputVw.UpdateSecurity(fnd.PrmKey, fnd);
                            this.creditOrderInputVw.UpdateInvestorAndShareholder(pOrder.InvestorID, pOrder.ShareholderID);
                            // The trade's filled Volume is used both as the max volume and as the
                            // volume entered.
                            this.creditOrderInputVw.UpdateMaxVolume(pOrder.Volume, direction);
                            this.creditOrderInputVw.UpdateVolume(pOrder.Volume.ToString());
                            this.mInterestedSecurity = fnd;
                            this.UpdatePriceTick();
                            this.UpdateVolumeTip();

                            double price = pOrder.Price;
                            AppMarketData selData = presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);
                            if (selData != null)
                            {
                                // The trade's own price is filled in only when market data exists
                                // for the security.
                                this.UpdatePriceInput(selData, price);
                            }
                            if (selData != null)
                            {
                                // Reuses the presenter's market object and overwrites its
                                // ExchangeChar. Without market data, a placeholder carrying only
                                // the security ID and exchange is monitored instead.
                                this.monitorMarket = selData;
                                this.monitorMarket.ExchangeChar = fnd.ExchangeID;
                            }
                            else
                            {
                                this.monitorMarket = new AppMarketData();
                                this.monitorMarket.SecurityId = fnd.SecurityID;
                                this.monitorMarket.ExchangeId = fnd.ExchangeIDStr;
                                this.monitorMarket.ExchangeChar = fnd.ExchangeID;
                            }
                            // These two flags are set before UpdateMarket, which is called even
                            // when selData is null.
                            this.isLimitPriceTypeChanaged = true;
                            this.IsGetLastPrice = false;
                            this.UpdateMarket(selData);
                        }
                        #endregion
                    }
                }
            }
        }
        // 双击委单取消委托
        private void GridViewLiveOrder_DoubleClick(object sender, EventArgs e)
        {
            // Double-click arguments that are not DXMouseEventArgs are ignored. The hit test is
            // then done on the click location, not on the selection, so only a click on a row or
            // row cell cancels that row's order.
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            if (ea == null) return;
            GridHitInfo info = gridViewLiveOrder.CalcHitInfo(ea.Location);
            if (info.InRow || info.InRowCell)
            {
                var pOrder = gridViewLiveOrder.GetRow(info.RowHandle) as AppCreditOrderData;
                if (pOrder != null)
                {
                    // Starts as Yes, so when the CancleConfim setting is off the order is
                    // cancelled with no prompt. When the setting is on, the prompt shows the
                    // security name and the unsettled volume.
                    DialogResult ret = DialogResult.Yes;
                    if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleConfim)
                    {
                        ret = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", pOrder.SecurityName, pOrder.VolumeUnsettled), "撤单", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    }
                    if (ret == DialogResult.Yes)
                    {

                        DoCancelOrder(pOrder);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the trade double-click, but fed from the order list: VolumeTotalOriginal
        /// sets both the max volume and the entered volume.
        /// </summary>
        private void GridOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewOrder.SelectedRowsCount > 0)
            {
                var selRowHandles = gridViewOrder.GetSelectedRows();
                int selRowHandle = selRowHandles[0];
                int dsRowHandler = gridViewOrder.GetDataSourceRowIndex(selRowHandle);
                if (dsRowHandler >= 0)
                {
                    var pOrder = appCreditOrderDataBindingSource[dsRowHandler] as AppCreditOrderData;
                    if (pOrder != null)
                    {
                        TTORATstpDirectionType direction = TTORATstpDirectionType.TORA_TSTP_D_MIXOPEN;
                        if (pOrder.Direction == '0'
                            || pOrder.Direction == '1'
                            || pOrder.Direction == '6'
                            || pOrder.Direction == '7')
                        {
                            direction = (TTORATstpDirectionType)pOrder.Direction;
                        }
                        if (direction == TTORATstpDirectionType.TORA_TSTP_D_MIXOPEN)
                        {
                            return;
                        }
                        this.DoSwitchDirection(direction);
                        #region 取消
                        var fnd = mCreditSecuritySrc.Find(delegate(AppCreditSecurityData x)
                        {
                            return x.SecurityID == pOrder.SecurityID && x.ExchangeID == pOrder.ExchangeID;
                        });
                        if (null != fnd)
                        {
                            this.creditOrderInputVw.UpdateSecurity(fnd.PrmKey, fnd);
                            this.creditOrderInputVw.UpdateInvestorAndShareholder(pOrder.InvestorID, pOrder.ShareholderID);
                            this.creditOrderInputVw.UpdateMaxVolume(pOrder.VolumeTotalOriginal, direction);
                            this.creditOrderInputVw.UpdateVolume(pOrder.VolumeTotalOriginal.ToString());
                            this.mInterestedSecurity = fnd;
                            this.UpdatePriceTick();
                            this.UpdateVolumeTip();

                            double price = pOrder.Price;
                            AppMarketData selData = presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);
                            if (selData != null)
                            {
                                // The order's own price is kept only when OrderPriceType is '2'.
                                // For any other price type, the market LastPrice is filled in
                                // instead. Both cases require market data.
                                if (pOrder.OrderPriceType != '2')
                                {
                                    price = selData.LastPrice;
                                }
                                this.UpdatePriceInput(selData, price);
                            }
                            if (selData != null)
                            {
                                this.monitorMarket = selData;
                                this.monitorMarket.ExchangeChar = fnd.ExchangeID;
                            }
                            else
                            {
                                this.monitorMarket = new AppMarketData();
                                this.monitorMarket.SecurityId = fnd.SecurityID;
                                this.monitorMarket.ExchangeId = fnd.ExchangeIDStr;
                                this.monitorMarket.ExchangeChar = fnd.ExchangeID;
                            }
                            this.isLimitPriceTypeChanaged = true;
                            this.IsGetLastPrice = false;
                            this.UpdateMarket(selData);
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when the hit test lands on a data row. The position is then read from the
        /// current selection, not from the row under the cursor.
        /// </summary>
        private void GridPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo info = gridViewPosition.CalcHitInfo(e.Location);
            if (info != null && info.InDataRow)
            {
                this.OnPositionRowDoubleClicked();
            }
        }
        /// <summary>
        /// Loads the selected position into the order input for selling, without calling
        /// DoSwitchDirection or UpdateVolumeTip. The max volume comes from the position's
        /// AvailablePosition with the Sell direction.
        /// </summary>
        private void OnPositionRowClicked()
        {
            if (gridViewPosition.SelectedRowsCount > 0)
            {
                var selRowHandles = gridViewPosition.GetSelectedRows();
                int selRowHandle = selRowHandles[0];
                int dsRowHandler = gridViewPosition.GetDataSourceRowIndex(selRowHandle);

                if (dsRowHandler >= 0)
                {
                    var pPosition = appCreditPositionDataBindingSource[dsRowHandler] as AppCreditPositionData;
                    if (pPosition != null)
                    {
                        #region 取消
                        // mInterestedPosition is set before the security lookup, so it changes
                        // even when no matching security is found and nothing else is updated.
                        mInterestedPosition = pPosition;
                        var fnd = mCreditSecuritySrc.Find(delegate(AppCreditSecurityData x)
                        {
                            return x.SecurityID == pPosition.SecurityID && x.ExchangeID == pPosition.ExchangeID;
                        });
                        if (null != fnd)
                        {
                            this.creditOrderInputVw.UpdateSecurity(fnd.PrmKey, fnd);
                            this.creditOrderInputVw.UpdateInvestorAndShareholder(pPosition.InvestorID, pPosition.ShareholderID);
                            this.creditOrderInputVw.UpdateMaxVolumeForPositionClick(pPosition.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell, true);
                            this.mInterestedSecurity = fnd;
                            this.UpdatePriceTick();

                            AppMarketData selData = presenter.GetMarketDataByInst(pPosition.SecurityID, pPosition.ExchangeIDStr);
                            if (selData != null)
                            {
                                // The price input is filled with the market's last price only when
                                // market data is available; otherwise a placeholder market is
                                // monitored.
                                this.UpdatePriceInput(selData, selData.LastPrice);
                                this.monitorMarket = selData;
                                this.monitorMarket.ExchangeChar = fnd.ExchangeID;
                            }
                            else
                            {
                                this.monitorMarket = new AppMarketData();
                                this.monitorMarket.SecurityId = fnd.SecurityID;
                                this.monitorMarket.ExchangeId = fnd.ExchangeIDStr;
                                this.monitorMarket.ExchangeChar = fnd.ExchangeID;
                            }
                            this.isLimitPriceTypeChanaged = true;
                            this.IsGetLastPrice = false;
                            this.UpdateMarket(selData);
                        }
                        #endregion
                    }
                }
            }
        }
        /// <summary>
        /// Resolves the selected position the same way as a single click, through the first
        /// selected row and its data-source index. It then hands the position to
        /// PerformPositionRowDoubleClick, and does nothing when the index is negative or the item
        /// is not a position.
        /// </summary>
        private void OnPositionRowDoubleClicked()
        {
            if (gridViewPosition.SelectedRowsCount > 0)
            {
                var selRowHandles = gridViewPosition.GetSelectedRows();
                int selRowHandle = selRowHandles[0];
                int dsRowHandler = gridViewPosition.GetDataSourceRowIndex(selRowHandle);

                if (dsRowHandler >= 0)
                {
                    var pPosition = appCreditPositionDataBindingSource[dsRowHandler] as AppCreditPositionData;
                    if (pPosition != null)
                    {
                        this.PerformPositionRowDoubleClick(pPosition);
                    }
                }
            }

        }
    }
}
