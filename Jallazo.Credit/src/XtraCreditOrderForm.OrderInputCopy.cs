/*
 * Fills the credit order panel from position and order rows, and sends the orders it submits.
 * Clicking or double-clicking a position row, or double-clicking an order row, loads that
 * security, shareholder, direction, volume limit, price tick and market snapshot into
 * creditOrderInputVw. These handlers keep form state up to date: mInterestedPosition,
 * mInterestedSecurity, monitorMarket, curOrderInputDirection, IsGetLastPrice and
 * isLimitPriceTypeChanaged. The submit methods and price helpers read that state later. The submit
 * paths check the security, volume, price and price-type combination first, then either send one
 * order or split the volume into child orders through SplitApartBigOrderUty. Buy orders go through
 * buyInNormalOrSmart; sell orders go straight to
 * OrderInsertTemplatePresenter.RequestCreditOrderInsert.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Single-click handler for the position grid. It loads the clicked position into the order
        /// panel as a sell candidate but does not switch the direction buttons or jump the web
        /// market view; the double-click path does both.
        /// </summary>
        private void onPositionRowClicked()
        {
            // With nothing selected there is no row to load, so the panel keeps its current
            // contents.
            if (this.gridViewPosition.SelectedRowsCount <= 0)
                return;

            // Only the first selected row is used, even when several rows are selected.
            int selectedRowIndex = this.gridViewPosition.GetSelectedRows()[0];

            //持仓表可能按某列排序了，不能直接用selectedRowIndex。
            int dataSourceIndex = this.gridViewPosition.GetDataSourceRowIndex(selectedRowIndex);
            // A negative result means the grid row handle does not map to a row in the binding
            // source, so there is no position object to read.
            if (dataSourceIndex < 0)
                return;

            // The as-cast yields null for any item that is not an AppCreditPositionData, and the
            // guard below then skips it.
            var position = this.appCreditPositionDataBindingSource[dataSourceIndex] as AppCreditPositionData;
            if (position == null)
                return;

            // This is stored before the security lookup, so SpitSellOrderInput can compare sell
            // volume against this position even when no matching security is found.
            mInterestedPosition = position;
            // 找到对应的证券
            var security = mCreditSecuritySrc.Find(x => x.SecurityID == position.SecurityID && x.ExchangeID == position.ExchangeID);
            // If no security in mCreditSecuritySrc has the same SecurityID and ExchangeID, only
            // mInterestedPosition changes and the input view is left as it was.
            if (security != null)
            {
                this.creditOrderInputVw.UpdateSecurity(security.PrmKey, security);
                // Investor and shareholder come from the position, so the order is placed on the
                // account that holds the shares.
                this.creditOrderInputVw.UpdateInvestorAndShareholder(position.InvestorID, position.ShareholderID);

                // Caps the sell volume at the position's available quantity, for example 1500
                // available shares gives a maximum of 1500 for a Sell.
                this.creditOrderInputVw.UpdateMaxVolumeForPositionClick(position.AvailablePosition, TTORATstpDirectionType.Sell);
                mInterestedSecurity = security;
                // The price tick is refreshed only after mInterestedSecurity is set, because it is
                // derived from the security of interest.
                UpdatePriceTick();
                // Market data comes from the presenter here; the double-click path reads
                // PresenterHelper's cache instead.
                AppMarketData mk = presenter.GetMarketDataByInst(position.SecurityID, position.ExchangeIDStr);
                if (mk != null)
                {
                    // Seeds the price box from the last traded price. UpdatePriceInput may swap it
                    // for a locked price or a limit-up/limit-down price.
                    UpdatePriceInput(mk, mk.LastPrice);
                    this.monitorMarket = mk;
                    this.monitorMarket.ExchangeChar = security.ExchangeID;
                }
                else
                {
                    // With no market data, a placeholder carrying only the security and exchange
                    // identifiers is built, so later code that reads monitorMarket still has an
                    // object.
                    this.monitorMarket = new AppMarketData();
                    this.monitorMarket.SecurityId = security.SecurityID;
                    this.monitorMarket.ExchangeId = security.ExchangeIDStr;
                    this.monitorMarket.ExchangeChar = security.ExchangeID;
                }
                // These two flags are reset so the next market update treats the price type as
                // changed and does not treat the last price as already fetched.
                this.isLimitPriceTypeChanaged = true;
                IsGetLastPrice = false;
                // mk may be null here; UpdateMarket receives it as is, even though monitorMarket
                // holds the placeholder.
                this.UpdateMarket(mk);
            }
        }

        /// <summary>
        /// Double-click handler for the position grid. It resolves the row exactly as the
        /// single-click handler does, then hands the position to the public
        /// PerformPositionRowDoubleClick.
        /// </summary>
        private void onPositionRowDoubleClicked()
        {
            if (this.gridViewPosition.SelectedRowsCount <= 0)
                return;

            int selectedRowIndex = this.gridViewPosition.GetSelectedRows()[0];

            //持仓表可能按某列排序了，不能直接用selectedRowIndex。
            int dataSourceIndex = this.gridViewPosition.GetDataSourceRowIndex(selectedRowIndex);
            if (dataSourceIndex < 0)
                return;

            var position = this.appCreditPositionDataBindingSource[dataSourceIndex] as AppCreditPositionData;
            if (position == null)
                return;

            // Routing through the public method lets callers outside the grid trigger the same
            // behaviour with only a position object.
            this.PerformPositionRowDoubleClick(position);
        }

        /// <summary>
        /// Loads a position for selling: switches the direction to Sell, fills security, account,
        /// maximum volume, tick and price, then jumps the web market view to the security. A null
        /// position does nothing.
        /// </summary>
        public void PerformPositionRowDoubleClick(AppCreditPositionData pPosition)
        {
            if (pPosition == null)
                return;

            // The work is wrapped in a delegate so it can run on the form's UI thread whichever
            // thread calls this method.
            MethodInvoker processor = new MethodInvoker(() =>
            {
                mInterestedPosition = pPosition;
                // The direction is switched before the security is loaded, so the price and volume
                // updates that follow already see Sell in curOrderInputDirection.
                this.doSwitchDirection(TTORATstpDirectionType.Sell);
                // 找到对应的证券
                var security = mCreditSecuritySrc.Find(x => x.SecurityID == pPosition.SecurityID && x.ExchangeID == pPosition.ExchangeID);
                if (security != null)
                {
                    this.creditOrderInputVw.UpdateSecurity(security.PrmKey, security);
                    this.creditOrderInputVw.UpdateInvestorAndShareholder(pPosition.InvestorID, pPosition.ShareholderID);

                    // Unlike the single-click path, this passes an extra false flag to
                    // UpdateMaxVolumeForPositionClick.
                    this.creditOrderInputVw.UpdateMaxVolumeForPositionClick(pPosition.AvailablePosition, TTORATstpDirectionType.Sell, false);
                    mInterestedSecurity = security;
                    UpdatePriceTick();
                    // The cached market lookup is used here, with the same true flag that
                    // OnSecuritySelectionChanged and CheckOrderPrice pass.
                    AppMarketData mk = PresenterHelper.FindCacheMarket(pPosition.SecurityID, pPosition.ExchangeIDStr, true);
                    if (mk != null)
                    {
                        UpdatePriceInput(mk, mk.LastPrice);
                        this.monitorMarket = mk;
                        this.monitorMarket.ExchangeChar = security.ExchangeID;
                    }
                    else
                    {
                        this.monitorMarket = new AppMarketData();
                        this.monitorMarket.SecurityId = security.SecurityID;
                        this.monitorMarket.ExchangeId = security.ExchangeIDStr;
                        this.monitorMarket.ExchangeChar = security.ExchangeID;
                    }
                    this.isLimitPriceTypeChanaged = true;
                    IsGetLastPrice = false;
                    this.UpdateMarket(mk);

                    // This runs only inside the security-found branch, so mInterestedSecurity is
                    // the one just matched.
                    WebMarketHandler.Instance.JumpMarket(mInterestedSecurity.SysCode);
                }

            });

            // From a worker thread BeginInvoke queues the work and returns at once, so the panel
            // may not be filled yet when this method returns; on the UI thread it runs
            // synchronously.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(processor);
            }
            else
            {
                processor();
            }
        }

        /// <summary>
        /// Copies an existing order into the panel so it can be placed again: security info,
        /// direction, price, remaining volume, account and the pricing-server code, then jumps the
        /// web market view.
        /// </summary>
        public void PerformOrderRowDoubleClick(AppCreditOrderData pOrder)
        {
            MethodInvoker processor = delegate
            {
                // Fields with no counterpart on the order are sent as empty strings; only code,
                // exchange, security type, direction, price type and credit quota type come from
                // the order.
                StockOrderEventArgs arg = new StockOrderEventArgs()
                {
                    SecurityCode = pOrder.SecurityID,
                    ExchangeID = pOrder.StockExchangeID,
                    ProductGroup = "",                        //品种
                    SecurityType = pOrder.SecType,            //证券类型
                    DirectionType = pOrder.DirectionType,     //买卖方向
                    OrderPriceType = pOrder.OrderPriceType,   //委托类型
                    MarketLevel = "",                         //行情等级
                    underlyingSecurityID = "",                                     //标的证券
                    ExpireDate = "",                                               //到期日
                    CreditQuotaType =  pOrder.CreditQuotaType //信用额度类型
                };

                // The view is set up from the order's security info before the direction and
                // security are switched below.
                this.creditOrderInputVw.InitBySecurityInfo(arg);

                //切换方向按钮颜色  
                doSwitchDirection(pOrder.DirectionType);

                // 切换对应证券
                foreach (var security in mCreditSecuritySrc)
                {
                    // Securities are matched on SecurityID and ExchangeID, and the loop stops at
                    // the first match. Without a match, mInterestedSecurity keeps its previous
                    // value.
                    if (security.SecurityID == pOrder.SecurityID
                        && security.ExchangeID == pOrder.ExchangeID)
                    {
                        mInterestedSecurity = security;
                        this.creditOrderInputVw.UpdateSecurity(security.PrmKey, security);
                        break;
                    }
                }
                // Pauses the UI thread for 100 ms between selecting the security and refreshing
                // the price tick.
                System.Threading.Thread.Sleep(100);
                UpdatePriceTick();
                // The lookup here uses the order's StockExchangeID and no extra flag, unlike the
                // position handlers.
                AppMarketData mk = PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.StockExchangeID);
                if (mk != null)
                {
                    // For a limit order the original order price is kept, for example 10.25 rather
                    // than a last price of 10.30. Other price types use the last price.
                    UpdatePriceInput(mk, pOrder.OrderPriceType == StockOrderPriceType.LimitPrice ? pOrder.OrderPrice : mk.LastPrice);
                    this.monitorMarket = mk;
                    this.monitorMarket.ExchangeChar = pOrder.StockExchangeID;
                    // The market record also carries the order's price type and direction;
                    // anything not LimitPrice maps to LastPrice, and anything not Buy maps to
                    // Sell.
                    this.monitorMarket.OrderPriceType = pOrder.OrderPriceType == StockOrderPriceType.LimitPrice ? 
                                                        AppOrderPriceType.LimitPrice : AppOrderPriceType.LastPrice;
                    this.monitorMarket.Direction = pOrder.DirectionType == TTORATstpDirectionType.Buy ? AppOrderDirection.Buy : AppOrderDirection.Sell;

                }
                else
                {
                    // The placeholder gets the same identifiers, price type and direction as the
                    // found-market branch, so both leave monitorMarket in the same shape.
                    this.monitorMarket = new AppMarketData();
                    this.monitorMarket.SecurityId = pOrder.SecurityID;
                    this.monitorMarket.ExchangeId = pOrder.StockExchangeID;
                    this.monitorMarket.ExchangeChar = pOrder.StockExchangeID;
                    this.monitorMarket.OrderPriceType = pOrder.OrderPriceType == StockOrderPriceType.LimitPrice ? 
                                                        AppOrderPriceType.LimitPrice : AppOrderPriceType.LastPrice;
                    this.monitorMarket.Direction = pOrder.DirectionType == TTORATstpDirectionType.Buy ? AppOrderDirection.Buy : AppOrderDirection.Sell;
                }
                //限价市价状态是否变化
                if (this.monitorMarket.OrderPriceType == AppOrderPriceType.LimitPrice)
                {                    
                    // The flag follows the copied order's price type: true for limit orders, false
                    // otherwise.
                    isLimitPriceTypeChanaged = true;
                }
                else
                {
                    isLimitPriceTypeChanaged = false;
                }
                // The displayed price is set again after UpdatePriceInput, so the price box ends
                // up showing the order's own price.
                this.IsGetLastPrice = false;
                //价格            
                this.creditOrderInputVw.UpdateDisplayPrice(pOrder.OrderPrice);
                //数量
                this.creditOrderInputVw.UpdateDisplayVolume(pOrder.OrderVolume - pOrder.VolumeTraded);
                //股东
                this.creditOrderInputVw.UpdateInvestorAndShareholder(pOrder.InvestorID, pOrder.ShareholderID);
                //定价服务器编码
                this.creditOrderInputVw.UpdateHardDriveSN(pOrder.HardDriveSN);

                // The market update and the time label come after all input fields are filled.
                this.UpdateMarket(mk);
                this.UpdateLabTime(DateTime.Now);

                // If no security matched above, this jumps to whichever security was of interest
                // before.
                WebMarketHandler.Instance.JumpMarket(mInterestedSecurity.SysCode);
            };
            // Same marshalling rule as the position double-click: asynchronous from other threads,
            // immediate on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(processor);
            }
            else
            {
                processor();
            }
        }

        #region Action
        /// <summary>
        /// Switches the order direction. It recolours the direction buttons, tells the input view,
        /// then refreshes the price title and volume tip for the current price-type combination.
        /// Nothing changes if the direction is already the current one.
        /// </summary>
        private void doSwitchDirection(TTORATstpDirectionType tstpDirectionType)
        {
            // Repeating the same direction skips all recolouring and refreshes; only the focus
            // change at the end still runs.
            if (curOrderInputDirection != tstpDirectionType)
            {
                curOrderInputDirection = tstpDirectionType;
                switch (curOrderInputDirection)
                {
                    // Buy highlights the plain buy button with the market-up colour and greys the
                    // other three direction buttons; btSmartBuy is not touched.
                    case TTORATstpDirectionType.Buy:
                        this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                    // Sell leaves IsGetLastPrice and isLimitPriceTypeChanaged unchanged, unlike
                    // the other four cases.
                    case TTORATstpDirectionType.Sell:
                        this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        this.smbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.btSmartBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        break;
                    case TTORATstpDirectionType.CreditBuy:
                        this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                    case TTORATstpDirectionType.CreditSell:
                        this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        this.btSmartBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                    // SmartBuy recolours only btSmartBuy and the two sell buttons; the plain and
                    // credit buy buttons keep their current colours.
                    case TTORATstpDirectionType.SmartBuy:
                        this.btSmartBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                        this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                        IsGetLastPrice = false;
                        isLimitPriceTypeChanaged = true;
                        break;
                }
                // The view gets the new direction even when the switch matches none of the five
                // cases above.
                this.creditOrderInputVw.UpdateDirection(curOrderInputDirection, "");

                // The price type currently chosen in the view decides whether the price title
                // shows protection.
                string priceTypeCombination = this.creditOrderInputVw.InputPriceType;
                CreditOrderPriceTypeCombination usingPriceTypeCombination = this.GetUsingCombination(priceTypeCombination);
                if (usingPriceTypeCombination == null)
                    return;

                // With no matching combination the method returns before this, so the price title
                // and volume tip keep their previous state and the focus change is skipped too.
                this.creditOrderInputVw.UpdatePriceTitle(usingPriceTypeCombination.needProtection, this.monitorMarket);
                this.UpdateVolumeTip();
            }
            // Runs whether or not the direction changed, but not after the early return above.
            this.creditOrderInputVw.FocusOnPriceOrVolumeAfterDirectionSwitch();
        }

        /// <summary>
        /// 切换证券
        /// </summary>
        /// <param name="security"></param>
        void OnSecuritySelectionChanged(AppCreditSecurityData security)
        {
            // A null selection is ignored and the previous security stays of interest.
            if (security != null)
            {
                mInterestedSecurity = security;
                UpdatePriceTick();
                UpdateVolumeTip();

                // A cache miss resets FirstQueryDone and IsGetLastPrice, so the price is treated
                // as not yet fetched for the new security.
                AppMarketData mktDataItem = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
                if (mktDataItem == null)
                {
                    FirstQueryDone = false;
                    IsGetLastPrice = false;
                }

                ToraExchangeType exchangeId = ToraExchangeType.NotInit;
                // The exchange character is converted through int into ToraExchangeType, so the
                // enum values must match the character codes of ExchangeID.
                exchangeId = (ToraExchangeType)(int)mInterestedSecurity.ExchangeID;
                this.creditOrderInputVw.UpdateExchangeForMtShareholder(exchangeId);

                // UpdateMarket is called even with a null cache result.
                UpdateMarket(mktDataItem);
            }
        }

        /// <summary>
        /// Puts a price into the view. A locked price wins; otherwise, when the combination needs
        /// protection, buy directions use the limit-up price and sell directions the limit-down
        /// price, and the given price is used only without protection.
        /// </summary>
        private void UpdatePriceInput(AppMarketData pMarket, double price = 0)
        {
            if (pMarket == null)
                return;

            // A price of zero or below, the default, changes nothing, so callers must pass a
            // positive candidate.
            if (price > 0)
            {
                // A locked price is re-derived from the given market and replaces the candidate
                // whatever the direction.
                if (this.creditOrderInputVw.IsPriceLocked())
                {
                    price = this.creditOrderInputVw.GetLockedPrice(pMarket);
                }
                else
                {
                    // With protection, the candidate is replaced by a daily limit: a Buy with last
                    // 10.00 and limit-up 11.00 puts 11.00 in the box.
                    if (this.GetUsingCombination(this.creditOrderInputVw.InputPriceType).needProtection)
                    {
                        // Buy, CreditBuy and SmartBuy take the upper limit; every other direction,
                        // including Sell and CreditSell, takes the lower limit.
                        if (curOrderInputDirection == TTORATstpDirectionType.Buy || curOrderInputDirection == TTORATstpDirectionType.CreditBuy || curOrderInputDirection == TTORATstpDirectionType.SmartBuy)
                            price = pMarket.UpperLmtPrice;
                        else
                            price = pMarket.LowerLmtPrice;
                    }
                }

                // Only reached with a positive candidate, so the view is never set from the zero
                // default.
                this.creditOrderInputVw.UpdatePrice(price);
            }
        }
        #endregion Action

        #region Order input panel
        /// <summary>
        /// Submits a sell with the split dialog. It checks the security, volume, price and price
        /// type, warns about a missing or short position, lets the user split the volume, then
        /// sends each child order straight to RequestCreditOrderInsert.
        /// </summary>
        private void SpitSellOrderInput(StockOrderInputSubmitPara e)
        {
            AppCreditSecurityData security = null;

            // A Security of another type throws an invalid-cast exception here; it is logged,
            // security stays null, and the method returns below.
            try
            {
                security = (AppCreditSecurityData)e.Security;
            }
            catch
            {
                TraceHelper.Default.Error("两融交易:合约转换失败");
            }
            if (security == null)
            {
                return;
            }

            // The flag is true only for CreditSell. It suppresses both position warnings below and
            // is passed on to the split dialog.
            bool isSmartBuy = e.DirectionType == TTORATstpDirectionType.CreditSell;
            int volume = e.Volume;
            // Checks run in order: volume, price, combination. The first failure shows its message
            // or returns, so the later checks are skipped.
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }

            double price = e.Price;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            // The price-type text from the submit parameters is mapped to a combination; an
            // unknown type stops the submit without any message.
            string priceTypeCombination = e.PriceType;
            CreditOrderPriceTypeCombination usingPriceTypeCombination = this.GetUsingCombination(priceTypeCombination);

            if (usingPriceTypeCombination == null)
                return;

            // The position check uses mInterestedPosition as set by the last position click, not a
            // lookup for this security.
            if (mInterestedPosition == null)
            {
                if (!isSmartBuy && DialogResult.No == MessageBox.Show("检测到该股票没有持仓，是否继续执行?", "警告",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            else
            {
                // Selling more than the available quantity, for example 2000 against 1500, asks
                // for confirmation unless the direction is CreditSell.
                if (volume > mInterestedPosition.AvailablePosition)
                {
                    if (!isSmartBuy && DialogResult.No == MessageBox.Show("检测到卖出数量大于可用数量，是否继续执行?", "警告",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                }
            }

            // Limit price is the only case treated as limit; every other order price type goes to
            // the split tool as non-limit.
            bool isLimitPrice = usingPriceTypeCombination.SOPT_OrderPriceType == MonitorPriceType.LimitPrice;

            bool isCancel = true;
            List<Jallazo.BizAdapter.SetOrderInfo> preg = new List<Jallazo.BizAdapter.SetOrderInfo>();
            // The fifth argument is false here and true in the buy paths. The user's choice comes
            // back through isCancel and the child order list preg.
            SplitApartBigOrderUty.Show(
                security.SecurityName,
                (int)volume,
                security,
                isLimitPrice,
                false,
                price,
                AppAssetType.CrditStock,
                out isCancel,
                out preg,
                false,
                isSmartBuy
                );
            // Cancelling, or a null list, ends the submit with no order sent.
            if (!isCancel && preg != null)
            {
                // The extra confirmation depends on the credit OrderConfim setting.
                if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.OrderConfim)
                {
                    // The prompt shows the child-order count and total volume: three child orders
                    // of 1000 shares read as 3 orders and 3000 shares.
                    int vol = preg.Sum(x => x.OrderVolume);


                    if (MessageBox.Show(string.Format("{0}共有{1}条委托，总数量{2}股，是否立即委托",
                        security.SecurityName, preg.Count, vol), "委托提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Child orders are sent one by one in list order; the calling thread pauses 10 ms
                // after each, so 20 child orders take at least 200 ms.
                for (int i = 0; i < preg.Count; i++)
                {
                    // Every child order shares the security, direction, price-type combination,
                    // investor, shareholder and credit quota type; only volume and price come from
                    // the child order. The direction enum is converted through ushort into the API
                    // type.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(security.SecurityID,
                        security.ExchangeIDStr,
                        (ApiCreditDirectionType)(ushort)e.DirectionType,
                        usingPriceTypeCombination.SOPT_OrderPriceType,
                        usingPriceTypeCombination.SOPT_TimeConditionType,
                        usingPriceTypeCombination.SOPT_VolumeConditionType,
                        preg[i].OrderVolume,
                        preg[i].price,
                        "",
                        -1,
                        0,
                        e.InvestorID,
                        e.ShareholderID,
                        "",
                        (char)e.CreditQuotaType);
                    //间隔：每秒200笔订单，以秒为单位定时轮询处理该队列中的委托，每次处理时间≤10ms
                    System.Threading.Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Submits a buy with the split dialog. It validates like the sell path, also checks the
        /// shareholder, maps SmartBuy to a real direction, then sends each child order through
        /// buyInNormalOrSmart.
        /// </summary>
        private void SpitBuyOrderInput(StockOrderInputSubmitPara e)
        {
            AppCreditSecurityData security = null;

            try
            {
                security = (AppCreditSecurityData)e.Security;
            }
            catch
            {
                TraceHelper.Default.Error("两融交易:合约转换失败");
            }
            if (security == null)
            {
                return;
            }
            // A failed shareholder check does not block the order by itself; it only asks whether
            // to continue.
            if (!PresenterHelper.CheckShareholder(AppAssetType.CrditStock, e.InvestorID, e.ShareholderID, security.ExchangeID))
                if (DialogResult.No == MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }

            // SmartBuy becomes Buy when SmartBuyType is 0 and CreditBuy otherwise, but only when
            // smart buy is enabled; if it is disabled the direction stays SmartBuy.
            if (e.DirectionType == TTORATstpDirectionType.SmartBuy &&
                CreditSmartBuyConfig.Cfg.EnableSmartBuy)
            {
                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                {
                    e.DirectionType = TTORATstpDirectionType.Buy;
                }
                else
                {
                    e.DirectionType = TTORATstpDirectionType.CreditBuy;
                }
            }

            // Checked after the mapping above, so this is true for CreditBuy whether the user
            // picked it directly or SmartBuy mapped to it.
            bool isSmartBuy = e.DirectionType == TTORATstpDirectionType.CreditBuy;
            int volume = e.Volume;
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }

            double price = e.Price;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            string priceTypeCombination = e.PriceType;
            CreditOrderPriceTypeCombination usingPriceTypeCombination = this.GetUsingCombination(priceTypeCombination);

            if (usingPriceTypeCombination == null)
                return;

            bool isLimitPrice = usingPriceTypeCombination.SOPT_OrderPriceType == MonitorPriceType.LimitPrice;

            bool isCancel = true;
            List<Jallazo.BizAdapter.SetOrderInfo> preg = new List<Jallazo.BizAdapter.SetOrderInfo>();
            // The split tool gets the full volume; the user decides the child orders in the
            // dialog.
            SplitApartBigOrderUty.Show(
                                          security.SecurityName,
                                          (int)volume,
                                          security,
                                          isLimitPrice,
                                          true,
                                          price,
                                          AppAssetType.CrditStock,
                                          out isCancel,
                                          out preg,
                                          false,
                                          isSmartBuy
                                          );
            // Cancelling the dialog, or a null list, sends nothing.
            if (!isCancel && preg != null)
            {
                if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.OrderConfim)
                {
                    int vol = preg.Sum(x => x.OrderVolume);


                    if (MessageBox.Show(string.Format("{0}共有{1}条委托，总数量{2}股，是否立即委托",
                        security.SecurityName, preg.Count, vol), "委托提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                for (int i = 0; i < preg.Count; i++)
                {
                    // Each child order goes through buyInNormalOrSmart, which may change the
                    // direction again according to the smart-buy settings.
                    buyInNormalOrSmart(security.SecurityID,
                                          security.ExchangeID,
                                          (ApiCreditDirectionType)(ushort)e.DirectionType,
                                          usingPriceTypeCombination.SOPT_OrderPriceType,
                                          usingPriceTypeCombination.SOPT_TimeConditionType,
                                          usingPriceTypeCombination.SOPT_VolumeConditionType,
                                          preg[i].OrderVolume,
                                          preg[i].price,
                                          e.InvestorID,
                                          e.ShareholderID
                        );
                    //间隔：每秒200笔订单，以秒为单位定时轮询处理该队列中的委托，每次处理时间≤10ms
                    System.Threading.Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Submits a buy from the order panel. It validates, optionally confirms, checks the limit
        /// price against the last price, and either auto-splits a large volume or sends one order.
        /// isConfimTrade skips both the confirmation dialog and the automatic split.
        /// </summary>
        private void BuyOrderInput(StockOrderInputSubmitPara para, bool isConfimTrade = false)
        {
            AppCreditSecurityData security = null;

            try
            {
                security = (AppCreditSecurityData)para.Security;
            }
            catch
            {
                TraceHelper.Default.Error("两融交易:合约转换失败");
            }
            if (security == null)
            {
                return;
            }
            if (!PresenterHelper.CheckShareholder(AppAssetType.CrditStock, para.InvestorID, para.ShareholderID, security.ExchangeID))
                if (DialogResult.No == MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }

            if (para.DirectionType == TTORATstpDirectionType.SmartBuy &&
                CreditSmartBuyConfig.Cfg.EnableSmartBuy)
            {
                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                {
                    para.DirectionType = TTORATstpDirectionType.Buy;
                }
                else
                {
                    para.DirectionType = TTORATstpDirectionType.CreditBuy;
                }
            }

            bool isSmartBuy = para.DirectionType == TTORATstpDirectionType.CreditBuy;
            int volume = para.Volume;
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }

            double price = para.Price;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }

            string priceType = para.PriceType;
            CreditOrderPriceTypeCombination usingPriceTypeCombination = this.GetUsingCombination(priceType);

            if (usingPriceTypeCombination == null)
                return;

            // The confirmation text uses the markup MessageBoxFrm shows, with <br> line breaks and
            // color and size tags around price and volume.
            System.Text.StringBuilder strBlder = new System.Text.StringBuilder();
            strBlder.AppendLine(security.SecurityName + "(" + security.SecurityID + ")<br>");
            strBlder.AppendLine(priceType + "<br>");
            // Price is shown only for limit orders; other price types list just the volume.
            if (usingPriceTypeCombination.SOPT_OrderPriceType == MonitorPriceType.LimitPrice)
                strBlder.AppendLine(string.Format("价格：<color=red><size=+6>{0}</size></color>;数量：<color=blue><size=+6>{1}</size></color>股<br>",
                                                   price,
                                                   volume));
            else
                strBlder.AppendLine(string.Format("数量：<color=blue><size=+6>{0}</size></color>股<br>",
                                                   volume));

            strBlder.AppendLine("方向：" + DescriptionHelper.GetEnumFieldDescription(para.DirectionType) + "<br>");
            // result stays Yes when no dialog is shown, so the order goes ahead without
            // confirmation.
            DialogResult result = DialogResult.Yes;
            if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.OrderConfim && !isConfimTrade)
            {
                MessageBoxFrm fm = new MessageBoxFrm("确定下单吗？", strBlder.ToString());
                result = fm.ShowDialog();
            }

            if (result == DialogResult.Yes)
            {
                // The price-versus-last check runs only for limit orders and only after
                // confirmation; declining it sends nothing.
                if (usingPriceTypeCombination.SOPT_OrderPriceType == MonitorPriceType.LimitPrice && !CheckOrderPrice(security, price, true))
                    return;
                //------------------买入拆单start-----------//
                if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Buy.IsRun && !isConfimTrade)
                {
                    // cdBuyVolume is the size above which the order is split; at 0 no split
                    // happens.
                    int cdBuyVolume = 0;

                    bool isLimitPrice = usingPriceTypeCombination.SOPT_OrderPriceType == MonitorPriceType.LimitPrice;
                    // The per-order cap depends on the price type: the limit-order buy maximum for
                    // limit orders, the market-order buy maximum otherwise.
                    int iMaxVolume = isLimitPrice ? security.MaxLimitOrderBuyVolume : security.MaxMarketOrderBuyVolume;

                    //获取拆单手数
                    if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Buy.CDVolume == 1)
                    {
                        // A configured StandVolume is capped at the security's maximum: 5000
                        // against a cap of 1,000,000 gives 5000, and 2,000,000 gives 1,000,000. A
                        // negative StandVolume leaves cdBuyVolume at 0.
                        if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Buy.StandVolume >= 0)
                        {
                            cdBuyVolume = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Buy.StandVolume > iMaxVolume ? iMaxVolume : ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Buy.StandVolume;
                        }
                    }
                    else
                    {
                        // In any other CDVolume mode the threshold is the security's own maximum
                        // order volume.
                        cdBuyVolume = iMaxVolume;
                    }

                    // Splitting happens only when the volume exceeds a positive threshold: 12000
                    // against 5000 splits, while 4000 falls through to a single order. cdBuyVolume
                    // decides only whether to split and is not passed to either split call.
                    if (volume > cdBuyVolume && cdBuyVolume > 0)
                    {
                        bool isCancel = true;
                        // IsShow lets the user review the split in the dialog; otherwise
                        // GenOrderList builds the child orders with no interaction.
                        if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).CreditCD_Buy.IsShow)
                        {
                            List<Jallazo.BizAdapter.SetOrderInfo> preg = new List<Jallazo.BizAdapter.SetOrderInfo>();
                            SplitApartBigOrderUty.Show(
                                   security.SecurityName,
                                   (int)volume,
                                   security,
                                   isLimitPrice,
                                   true,
                                   price,
                                   AppAssetType.CrditStock,
                                   out isCancel,
                                   out preg,
                                   false,
                                   isSmartBuy
                                   );

                            if (!isCancel && preg != null)
                            {
                                for (int i = 0; i < preg.Count; i++)
                                {
                                    buyInNormalOrSmart(security.SecurityID,
                                                         security.ExchangeID,
                                                         (ApiCreditDirectionType)(ushort)para.DirectionType,
                                                         usingPriceTypeCombination.SOPT_OrderPriceType,
                                                         usingPriceTypeCombination.SOPT_TimeConditionType,
                                                         usingPriceTypeCombination.SOPT_VolumeConditionType,
                                                         preg[i].OrderVolume,
                                                         preg[i].price,
                                                         para.InvestorID,
                                                         para.ShareholderID
                                        );
                                    //间隔：每秒200笔订单，以秒为单位定时轮询处理该队列中的委托，每次处理时间≤10ms
                                    System.Threading.Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            // The automatic split gets the full volume, price and price type, and
                            // returns the child orders directly.
                            List<Jallazo.BizAdapter.SetOrderInfo> list = SplitApartBigOrderUty.GenOrderList(
                                   security.SecurityName,
                                   volume,
                                   security,
                                   AppAssetType.CrditStock,
                                   isLimitPrice,
                                   true,
                                   price
                                );

                            if (list != null)
                            {
                                for (int i = 0; i < list.Count; i++)
                                {
                                    buyInNormalOrSmart(security.SecurityID,
                                                          security.ExchangeID,
                                                          (ApiCreditDirectionType)(ushort)para.DirectionType,
                                                          usingPriceTypeCombination.SOPT_OrderPriceType,
                                                          usingPriceTypeCombination.SOPT_TimeConditionType,
                                                          usingPriceTypeCombination.SOPT_VolumeConditionType,
                                                          list[i].OrderVolume,
                                                          list[i].price,
                                                          para.InvestorID,
                                                          para.ShareholderID
                                          );
                                    //间隔：每秒200笔订单，以秒为单位定时轮询处理该队列中的委托，每次处理时间≤10ms
                                    System.Threading.Thread.Sleep(10);
                                }
                            }
                        }
                        // Once a split was attempted, the method ends here, even if the dialog was
                        // cancelled or no list came back, so the single-order call below runs only
                        // for volumes at or below the threshold.
                        return;
                    }
                }
                //------------------买入拆单end----------------///

                buyInNormalOrSmart(security.SecurityID,
                                          security.ExchangeID,
                          (ApiCreditDirectionType)(ushort)para.DirectionType,
                          usingPriceTypeCombination.SOPT_OrderPriceType,
                          usingPriceTypeCombination.SOPT_TimeConditionType,
                          usingPriceTypeCombination.SOPT_VolumeConditionType,
                          volume,
                          price,
                          para.InvestorID,
                          para.ShareholderID);
            }
        }

        /// <summary>
        /// Sends one credit buy. With smart buy enabled it overrides the passed direction, Buy when
        /// SmartBuyType is 0 and Charge otherwise, and uses RequestCreditOrderInsertV2; without
        /// smart buy it keeps the direction and uses RequestCreditOrderInsert.
        /// </summary>
        private void buyInNormalOrSmart(string securityID,
                     char chExchangeID,
                     ApiCreditDirectionType directionType,
                     MonitorPriceType priceType,
                     ApiStockTimeConditionType timeCondition,
                     ApiStockVolumeConditionType volumeCondition,
                     int volume,
                     double price,
                     string investorID,
                     string shareholderID)
        {

            // The smart-buy setting is read again for every order, so even an explicit Buy or
            // CreditBuy is rewritten when smart buy is on.
            if (CreditSmartBuyConfig.Cfg.EnableSmartBuy)
            {
                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                    directionType = ApiCreditDirectionType.Buy;
                else
                    directionType = ApiCreditDirectionType.Charge;

                // The request field is built the same way in both branches; the branches differ
                // only in direction and in which insert call sends it.
                CTORATstpInputOrderField reqField = OrderInsertTemplatePresenter.Default.MakeupCreditOrderInsertField(securityID,
                     chExchangeID,
                     directionType,
                     priceType,
                     timeCondition,
                     volumeCondition,
                     volume,
                     price,
                     "",
                     -1,
                     investorID,
                     shareholderID);

                // The smart-buy request goes through the V2 call with -772 as its last argument.
                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(
                    reqField,
                    AppWorkingFlowType.CreditOrderInputPanel,
                    -772);
            }
            else
            {
                // The direction passed in is kept unchanged on this path.
                CTORATstpInputOrderField reqField = OrderInsertTemplatePresenter.Default.MakeupCreditOrderInsertField(securityID,
                    chExchangeID,
                    directionType,
                    priceType,
                    timeCondition,
                    volumeCondition,
                    volume,
                    price,
                    "",
                    -1,
                    investorID,
                    shareholderID);

                // The plain request uses the original insert call with -1 as its last argument.
                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(
                    reqField,
                    AppWorkingFlowType.CreditOrderInputPanel,
                    -1);
            }
        }

        #endregion Order input panel

        #region OrderPrice Check

        /// <summary>
        /// Asks the user to confirm a price that could fill at once: a buy above the last price or
        /// a sell below it. Returns false only when the user answers No, and in this file it is
        /// called only with isBuy true.
        /// </summary>
        bool CheckOrderPrice(AppCreditSecurityData security, double price, bool isBuy)
        {
            // Any OrderPriceCheck value other than '1' turns the check off.
            if (PrivateSettingConfigManager.PrivateSetting.CreditConfig.OrderPriceCheck != '1')
            {
                return true;
            }
            // Without cached market data there is no last price to compare against, so the price
            // passes.
            AppMarketData mktData = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
            if (mktData != null)
            {
                DialogResult result = DialogResult.Yes;
                // With a last price of 10.00, a buy at 10.05 prompts and a buy at 10.00 does not,
                // because the comparison is strict.
                if (isBuy && price > mktData.LastPrice)
                {
                    result = MessageBox.Show(security.LkDisplayMember + "买入价格高于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？",
                        "提示", MessageBoxButtons.YesNo);
                }
                else if (!isBuy && price < mktData.LastPrice)
                {
                    result = MessageBox.Show(security.LkDisplayMember + "卖出价格低于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？",
                        "提示", MessageBoxButtons.YesNo);
                }
                // result starts as Yes, so a price that triggers no prompt passes.
                return result == DialogResult.Yes;
            }
            // Reached only on a cache miss, which passes the price.
            return true;
        }

        #endregion OrderPrice Check
    }
}
