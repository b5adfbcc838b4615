/*
 * Drives the order-entry side of the credit trading form: it fills the input view from a
 * double-clicked position or order row, switches the trade direction and its button colours,
 * pushes prices taken from cached market snapshots, and validates and sends buy and sell orders.
 * The handlers share form state: mInterestedSecurity, mInterestedPosition, monitorMarket,
 * curOrderInputDirection, the IsGetLastPrice and isLimitPriceTypeChanaged flags, and the serverID
 * node. The row double-click handlers run their work on the UI thread, and each calls
 * DoSwitchDirection before it assigns monitorMarket. The submit paths check the security, volume,
 * price, node and price combination, ask for confirmation where configured, and may split the
 * volume into pieces. Each piece is then sent through OrderInsertTemplatePresenter with a 10 ms
 * pause between requests.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Google.Protobuf.WellKnownTypes;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : DevExpress.XtraEditors.XtraForm, ICreditOrderView<CreditOrderPresenter>
    {
        /// <summary>
        /// Turns a double-clicked holding into a credit sell input. A null position does nothing.
        /// Otherwise the work runs in the delegate below, either inline or posted to the UI thread.
        /// </summary>
        public void PerformPositionRowDoubleClick(AppCreditPositionData pPosition)
        {
            if (pPosition == null)
            {
                return;
            }

            //把界面触发操作变为异常线程回调触发判断,统一判断线程操作界面控件时的线程冲突问题;
            MethodInvoker d = delegate()
            {
                //从持仓打开的委托窗口，在本地还不知道需要下单的证券合约信息,要从现有的账户关联的持仓开始找
                this.mInterestedPosition = pPosition;
                // Runs before monitorMarket is reassigned below, so the price title that
                // DoSwitchDirection refreshes still uses the previously monitored market.
                this.DoSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Credit_Sell);

                //边缘业务下, 两融合约和普通股票存在差异;
                var sec = mCreditSecuritySrc.Find(x => x.SecurityID == pPosition.SecurityID && x.ExchangeID == pPosition.ExchangeID);
                if (sec != null)
                {
                    this.creditOrderInputVw.UpdateSecurity(sec.PrmKey, sec);
                    this.creditOrderInputVw.UpdateInvestorAndShareholder(pPosition.InvestorID, pPosition.ShareholderID);
                    // The position's AvailablePosition becomes the volume cap shown for the credit
                    // sell direction.
                    this.creditOrderInputVw.UpdateMaxVolumeForPositionClick(pPosition.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Credit_Sell, false);
                    // Set after the view already shows the security, and before UpdatePriceTick,
                    // which runs right after this line.
                    this.mInterestedSecurity = sec;

                    //合约切换后更新价格单步;
                    UpdatePriceTick();

                    //本地查找该合约的快照信息
                    AppMarketData market = PresenterHelper.FindCacheMarket(pPosition.SecurityID, pPosition.ExchangeIDStr, true);
                    if (market != null)
                    {
                        // Offers the last price. UpdatePriceInput may replace it with a locked or
                        // limit price, and it writes nothing when the last price is 0 or less.
                        UpdatePriceInput(market, market.LastPrice);

                        // The cached snapshot instance itself becomes monitorMarket, so
                        // ExchangeChar is written onto that cached object.
                        this.monitorMarket = market;
                        this.monitorMarket.ExchangeChar = sec.ExchangeID;
                    }
                    else
                    {
                        // Without a snapshot, a placeholder that carries only the security's
                        // identity is monitored, so monitorMarket never keeps pointing at the
                        // previous security.
                        this.monitorMarket = new AppMarketData();
                        this.monitorMarket.SecurityId = sec.SecurityID;
                        this.monitorMarket.ExchangeId = sec.ExchangeIDStr;
                        this.monitorMarket.ExchangeChar = sec.ExchangeID;
                    }

                    // DoSwitchDirection does not reset these two flags for Credit_Sell, or when
                    // the direction was already Credit_Sell, so they are set here explicitly.
                    this.isLimitPriceTypeChanaged = true;
                    IsGetLastPrice = false;

                    // Receives the cached market, which may be null, and not the placeholder built
                    // above.
                    UpdateMarket(market);

                    //发送行情请求数据;
                    WebMarketHandler.Instance.JumpMarket(this.mInterestedSecurity.SysCode);

                    //自动切换价格类型为  限价; 
                    creditOrderInputVw.UpdatePriceType("限价");

                    //更改服务节点;
                    creditOrderInputVw.SetNodeValue(pPosition.ServerId);

                    //持仓行双击默认给填入对应的持仓信息, 合约对应的市场ServerID;
                    creditOrderInputVw.UpdateVolume(pPosition.AvailablePosition.ToString());
                }

                return;
            };

            //线程判断,如果是异步线程访问控件,则修改为同步线程操作;
            if (this.InvokeRequired)
            {
                // BeginInvoke posts the delegate to the UI thread and returns at once, so the
                // caller does not wait for the input view to update.
                this.BeginInvoke(d);
            }
            else
            {
                // Already on the UI thread, so the delegate runs synchronously.
                d();
            }
        }

        /// <summary>
        /// 修改委托;
        /// </summary>
        /// <param name="pOrder"></param>
        public void PerformOrderRowDoubleClick(AppCreditOrderData pOrder)
        {

            //把界面触发操作变为异常线程回调触发判断,统一判断线程操作界面控件时的线程冲突问题;
            MethodInvoker d = delegate ()
            {
                // Uses the order's own direction, so the buttons and volume tip match the order
                // being modified.
                this.DoSwitchDirection(pOrder.DirectionType);

                //边缘业务下, 两融合约和普通股票存在差异;
                var sec = mCreditSecuritySrc.Find(x => x.SecurityID == pOrder.SecurityID && x.ExchangeID == pOrder.ExchangeID);
                // Only the tick size and the selected security depend on this lookup. Investor,
                // quota type, volume cap, price and volume are applied even when the security is
                // not found.
                if (sec != null)
                {
                    this.mInterestedSecurity = sec;

                    //合约切换后更新价格单步;
                    UpdatePriceTick();
                    //下单输入选定合约;
                    creditOrderInputVw.UpdateSecurity(sec.PrmKey, sec);

                }

                // These are applied from the order even when the security lookup failed.
                creditOrderInputVw.UpdateInvestorAndShareholder(pOrder.InvestorID, pOrder.ShareholderID);
                // Restores the credit quota type the order was placed with.
                creditOrderInputVw.UpdateCrtSellType(pOrder.CreditQuotaType);
                // The remaining unfilled volume becomes the cap for the order's direction.
                creditOrderInputVw.UpdateMaxVolumeForPositionClick(pOrder.VolumeLeft, pOrder.DirectionType, false);

                //本地查找该合约的快照信息
                AppMarketData market = PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr, true);
                if (market != null)
                {
                    // Offers the order's own price rather than the last price, subject to the lock
                    // and protection rules in UpdatePriceInput.
                    UpdatePriceInput(market, pOrder.Price);
                    this.monitorMarket = market;
                }
                else
                {
                    // The placeholder is built from the order's fields, because the security
                    // lookup above may have failed.
                    this.monitorMarket = new AppMarketData();
                    this.monitorMarket.SecurityId = pOrder.SecurityID;
                    this.monitorMarket.ExchangeChar = pOrder.ExchangeID;
                    this.monitorMarket.ExchangeId = pOrder.ExchangeIDStr;
                }

                // Receives the possibly-null cached market, not the placeholder.
                UpdateMarket(market);


                //自动切换价格类型为  限价; 
                creditOrderInputVw.UpdatePriceType("限价");


                //评估减少的可操作数量
                int sumTradeVol = pOrder.VolumeTraded;
                // Traded volume is VolumeTraded plus every entry in TradeList.
                foreach (var trade in pOrder.TradeList)
                {
                    sumTradeVol += trade.TradeVolume;
                }
                int sumCancelVol = pOrder.VolumeCanceled;
                // Cancelled volume is VolumeCanceled plus each child order's cancel volume.
                foreach (var child in pOrder.ChildOrderList)
                {
                    sumCancelVol += child.Cancel.TradeVolume;
                }

                // Example: original 1000, VolumeTraded 200, one trade of 100, no VolumeCanceled,
                // and one child cancel of 300 gives 1000 - 300 - 300 = 400.
                int modifyVolume = (int)(pOrder.VolumeTotalOriginal - sumTradeVol - sumCancelVol);
                // A result of zero, or status "C", clears the volume to 0. Any other result, even
                // a negative one, falls through to VolumeLeft.
                if (modifyVolume == 0 || pOrder.StatusMsgType == "C")
                {
                    // The box shows "0" rather than staying empty.
                    creditOrderInputVw.UpdateVolume("0");
                }
                else
                {
                    //持仓行双击默认给填入对应的持仓信息, 合约对应的市场ServerID;
                    creditOrderInputVw.UpdateVolume(pOrder.VolumeLeft.ToString());
                }
                //跳转到选定委托的合约行情;
                if (sec != null)
                {
                    // Jumps only when the security was found locally, since SysCode comes from it.
                    WebMarketHandler.Instance.JumpMarket(sec.SysCode);
                }

            };

            //线程判断,如果是异步线程访问控件,则修改为同步线程操作;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(d);
            }
            else
            {
                d();
            }
        }



        /// <summary>
        /// Applies a trade direction to the form. The repaint, direction update, price title and
        /// volume tip happen only when the direction actually changes, while the focus move at the
        /// end runs on every call unless the early return is taken.
        /// </summary>
        private void DoSwitchDirection(TTORATstpDirectionType tstpDirectionType)
        {

            // Repeating the current direction skips everything down to the focus call.
            if (curOrderInputDirection != tstpDirectionType)
            {
                // Stored before the switch, so a direction not handled by any case is still
                // recorded and passed to the input view without repainting any button.
                curOrderInputDirection = tstpDirectionType;

                switch (curOrderInputDirection)
                {
                    // Each case paints the chosen button with the market-up colour for buys or the
                    // market-down colour for sells, and grays the other listed buttons.
                    case TTORATstpDirectionType.TORA_TSTP_D_Credit_Buy://普通买
                        {
                            // Ordinary buy paints only the four direction buttons. btSmartBuy
                            // keeps whatever colour it had.
                            this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                            this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            this.smbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                            this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            // Both flags are reset so the next market update can refill the price
                            // for the new direction.
                            IsGetLastPrice = false;
                            isLimitPriceTypeChanaged = true;

                            break;
                        }
                    // Ordinary credit sell also grays btSmartBuy but leaves IsGetLastPrice and
                    // isLimitPriceTypeChanaged untouched.
                    case TTORATstpDirectionType.TORA_TSTP_D_Credit_Sell://普通卖
                        {
                            this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                            this.smbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                            this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                            this.btSmartBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            break;
                        }
                    // Margin buy paints the four direction buttons and leaves btSmartBuy
                    // unchanged.
                    case TTORATstpDirectionType.TORA_TSTP_D_Credit_MarginBuy://融资买
                        {
                            this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            this.smbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;

                            this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            IsGetLastPrice = false;
                            isLimitPriceTypeChanaged = true;
                            break;
                        }
                    // Sell-financing grays btSmartBuy along with the other three buttons.
                    case TTORATstpDirectionType.TORA_TSTP_D_Credit_SellFinancing://融资卖
                        {
                            this.smbtnBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            this.smbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

                            this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                            this.btSmartBuy.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            IsGetLastPrice = false;
                            isLimitPriceTypeChanaged = true;
                            break;
                        }
                    // Smart buy sets only btSmartBuy and the two sell buttons. smbtnBuyDir and
                    // smbtnCreditBuyDir keep their previous colours.
                    case TTORATstpDirectionType.TORA_TSTP_D_Credit_SpeedBuy://智能买
                        {
                            this.btSmartBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                            this.smbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            this.smbtnCreditSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                            IsGetLastPrice = false;
                            isLimitPriceTypeChanaged = true;
                            break;
                        }
                }

                // The view is told the new direction with an empty second argument.
                creditOrderInputVw.UpdateDirection(curOrderInputDirection, "");
                var txt = creditOrderInputVw.InputPriceType;
                // The combination is looked up from the view's current price type text.
                var pricecombination = GetUsingCombination(txt);
                // With no combination for that text, the method returns at once, so the price
                // title, volume tip and focus call below are all skipped.
                if (pricecombination == null)
                {
                    return;
                }
                // Uses whatever monitorMarket holds at this moment, which the row double-click
                // handlers only replace after this call.
                creditOrderInputVw.UpdatePriceTitle(pricecombination.needProtection, monitorMarket);
                //修改到原委托买卖方向对应的可交易数量;
                UpdateVolumeTip();

            }
            // Runs even when the direction did not change, so clicking the active direction still
            // moves focus.
            creditOrderInputVw.FocusOnPriceOrVolumeAfterDirectionSwitch();
        }
        /// <summary>
        /// 合约选择事件的处理方法;
        /// </summary>
        /// <param name="security">选定的合约;</param>
        private void OnSecuritySelectionChanged(AppCreditSecurityData security)
        {
            // A null selection is ignored entirely.
            if (security != null)
            {
                // Tick size and volume tip are refreshed for the new security. monitorMarket and
                // the price box are not touched here.
                this.mInterestedSecurity = security;

                //合约切换后更新价格单步;
                UpdatePriceTick();
                //切换合约时需要更新该合约的可开可平数量;
                UpdateVolumeTip();

                //本地查找该合约的快照信息
                AppMarketData market = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
                // With no cached snapshot, clearing both flags marks the security as needing a
                // first query and a fresh last price.
                if (market == null)
                {
                    //请求一次查询数据,
                    FirstQueryDone = false;
                    IsGetLastPrice = false;
                }

                // Called even with a null market, after the flags above are set.
                UpdateMarket(market);
            }
        }
        /// <summary>
        /// 输入订单价格;
        /// </summary>
        /// <param name="pMarket"></param>
        private void UpdatePriceInput(AppMarketData pMarket, double price = 0.00)
        {
            // Nothing is written without a market snapshot.
            if (pMarket == null)
            {
                return;
            }

            // A price of 0 or less, including the default argument, leaves the price box
            // unchanged.
            if (price > 0)
            {
                // A locked price always wins over both the offered price and the protection rule.
                if (creditOrderInputVw.IsPriceLocked())
                {
                    price = creditOrderInputVw.GetLockedPrice(pMarket);
                }
                else if (GetUsingCombination(creditOrderInputVw.InputPriceType).needProtection)
                {
                    // With price protection on, Buy, MarginBuy and SpeedBuy take the upper limit
                    // price and every other direction takes the lower limit.
                    if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Credit_Buy || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Credit_MarginBuy || curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Credit_SpeedBuy)
                    {
                        // Example: with protection on and a margin buy selected, a last price of
                        // 10.00 and an upper limit of 11.00 writes 11.00.
                        price = pMarket.UpperLmtPrice;
                    }
                    else
                    {
                        price = pMarket.LowerLmtPrice;
                    }
                }

                // The value written is the offered, locked or limit price, whichever the checks
                // above chose.
                creditOrderInputVw.UpdatePrice(price);
            }
        }

        /// <summary>
        /// Sends a credit sell or sell-financing order, always through the split dialog. Every
        /// early return sends nothing.
        /// </summary>
        private void SpitSellOrderInput(StockOrderInputSubmitPara e)
        {
            AppCreditSecurityData sec = null;
            // A Security that is not an AppCreditSecurityData is logged, leaves sec null, and ends
            // the method without a message to the user.
            try
            {
                sec = (AppCreditSecurityData)e.Security;
            }
            catch
            {
                TraceHelper.Default.Error("两融交易:合约转换失败");
            }
            // Nothing is sent without a credit security.
            if (sec == null)
                return;
            // 是否直接还款
            bool isDirectRepay = e.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Credit_SellFinancing;
            var volume = e.Volume;
            // Zero or negative volumes are rejected with a message.
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }
            var price = e.Price;
            // A price of 0 or less is rejected as well, whatever the price type.
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }
            // serverID is the form's current node field, not a value carried by the submit
            // parameters.
            if (string.IsNullOrEmpty(serverID))
            {
                ShowErrMsg("无效的节点");
                return;
            }
            var priceType = e.PriceType;
            // An unknown price type text ends the method silently.
            var priceCombination = this.GetUsingCombination(priceType);

            if (priceCombination == null)
            {
                return;
            }

            // Only Yes continues. Sell-financing skips this question. mInterestedPosition is the
            // last position set by PerformPositionRowDoubleClick, and it is not compared with sec
            // here.
            if (this.mInterestedPosition == null && !isDirectRepay && MessageBox.Show("检测到该股票没有持仓，是否继续执行?", @"警告", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }
            // Example: volume 2000 against AvailablePosition 1500 asks for confirmation.
            // Sell-financing skips this check too.
            if (this.mInterestedPosition != null && volume > this.mInterestedPosition.AvailablePosition && !isDirectRepay && MessageBox.Show("检测到卖出数量大于可用数量，是否继续执行?", @"警告", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }

            // Tells the split dialog whether limit-order size caps apply.
            bool isLimitPrice = priceCombination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice;

            bool isCancel;
            List<SetOrderInfo> orderInfos;
            // The false argument after the price flag differs from the buy paths, which pass true.
            // The dialog reports whether it was cancelled and returns the pieces.
            SplitApartBigOrderUty.Show(sec.SecurityName, volume, sec, isLimitPrice, false, price, AppAssetType.CreditAccount, out isCancel, out orderInfos, false, isDirectRepay);

            //之后如果是撤销相关的话,需要额外的委托确认
            if (!isCancel && orderInfos != null)
            {
                // A second confirmation shows the piece count and total. For example, pieces of
                // 1000, 1000 and 500 show 3 orders and 2500 shares.
                if (PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim)
                {
                    int sum = orderInfos.Sum(x => x.OrderVolume);

                    if (MessageBox.Show($"{sec.SecurityName}共有{orderInfos.Count}条委托，总数量{sum}股，是否立即委托", "委托提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Each piece carries its own volume and price. The direction is converted through
                // ushort, and the quota type is converted to char.
                for (int i = 0; i < orderInfos.Count; i++)
                {
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsertV2(
                                        sec.SecurityID, sec.ExchangeIDStr, (ApiCreditDirectionType)(ushort)e.DirectionType, priceCombination.SOPT_OrderPriceType, priceCombination.SOPT_TimeConditionType, priceCombination.SOPT_VolumeConditionType
                                        , orderInfos[i].OrderVolume, orderInfos[i].price, serverID, string.Empty
                                        , -1, 0, e.InvestorID, e.ShareholderID, string.Empty, (char)e.CreditQuotaType);
                    // Pauses the calling thread 10 ms per piece, so ten pieces add about 100 ms
                    // before the method returns.
                    System.Threading.Thread.Sleep(10);
                }
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Sends a credit buy with the split dialog always shown. It adds a shareholder check and
        /// the smart buy direction conversion, has no position checks, and sends each piece through
        /// BuyInNormalOrSmart.
        /// </summary>
        private void SpitBuyOrderInput(StockOrderInputSubmitPara e)
        {
            // A failed cast is logged and, as in the sell path, ends the method silently.
            AppCreditSecurityData sec = null;
            try
            {
                sec = (AppCreditSecurityData)e.Security;
            }
            catch
            {
                TraceHelper.Default.Error("两融交易:合约转换失败");
            }
            if (sec == null)
                return;
            // Answering No stops the order. Yes, or an existing shareholder, continues.
            var isShareholderExt = PresenterHelper.CheckShareholder(AppAssetType.CreditAccount, e.InvestorID, e.ShareholderID, sec.ExchangeID);
            if (!isShareholderExt && DialogResult.No == MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
            {
                return;
            }
            //智能买入按配置转换方向
            if (e.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Credit_SpeedBuy)
            {
                // With smart buy enabled, a SpeedBuy is rewritten on the passed parameter object:
                // type 0 becomes Credit_Buy and any other type becomes Credit_MarginBuy.
                // isDirectRepay is computed after this, so a SpeedBuy converted to MarginBuy
                // counts as direct repay.
                if (CreditSmartBuyConfig.Cfg.EnableSmartBuy)
                {
                    if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                    {
                        e.DirectionType = TTORATstpDirectionType.TORA_TSTP_D_Credit_Buy;
                    }
                    else
                    {
                        e.DirectionType = TTORATstpDirectionType.TORA_TSTP_D_Credit_MarginBuy;
                    }
                }
            }
            // 是否直接还款
            bool isDirectRepay = e.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Credit_MarginBuy;
            var volume = e.Volume;
            // The same volume, price, node and price combination checks as the sell path follow.
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }
            var price = e.Price;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }
            if (string.IsNullOrEmpty(serverID))
            {
                ShowErrMsg("无效的节点");
                return;
            }
            var priceType = e.PriceType;
            var priceCombination = this.GetUsingCombination(priceType);

            if (priceCombination == null)
            {
                return;
            }

            bool isLimitPrice = priceCombination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice;

            //拆单处理
            bool isCancel;
            List<SetOrderInfo> orderInfos;
            // The true argument marks this as a buy for the split dialog.
            SplitApartBigOrderUty.Show(sec.SecurityName, volume, sec, isLimitPrice, true, price, AppAssetType.CreditAccount, out isCancel, out orderInfos, false, isDirectRepay);

            //之后如果是撤销相关的话,需要额外的委托确认
            if (!isCancel && orderInfos != null)
            {
                // Optional confirmation of piece count and total volume before any request is
                // sent.
                if (PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim)
                {
                    int sum = orderInfos.Sum(x => x.OrderVolume);

                    if (MessageBox.Show($"{sec.SecurityName}共有{orderInfos.Count}条委托，总数量{sum}股，是否立即委托", "委托提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                for (int i = 0; i < orderInfos.Count; i++)
                {
                    // BuyInNormalOrSmart may replace the direction again when smart buy is
                    // enabled.
                    this.BuyInNormalOrSmart(sec.SecurityID, sec.ExchangeID, (ApiCreditDirectionType)(ushort)e.DirectionType, priceCombination.SOPT_OrderPriceType, priceCombination.SOPT_TimeConditionType,
                        priceCombination.SOPT_VolumeConditionType, orderInfos[i].OrderVolume, orderInfos[i].price, e.InvestorID, e.ShareholderID, serverID);
                    // 10 ms pause between piece requests.
                    System.Threading.Thread.Sleep(10);
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// 委托买入;
        /// </summary>
        private void BuyOrderInput(StockOrderInputSubmitPara para, bool isConfimTrade = false)
        {
            // Main buy path. It validates the input like SpitBuyOrderInput, shows an optional
            // summary dialog, checks the limit price against the last price, and then either
            // splits by the auto-split settings or sends one order. When isConfimTrade is true,
            // both the summary dialog and the auto-split are skipped.
            AppCreditSecurityData sec = null;
            try
            {
                sec = (AppCreditSecurityData)para.Security;
            }
            catch
            {
                TraceHelper.Default.Error("两融交易:合约转换失败");
            }
            if (sec == null)
                return;
            //买入，不带股东代码时，先弹出警告提示
            var isShareholderExt = PresenterHelper.CheckShareholder(AppAssetType.CreditAccount, para.InvestorID, para.ShareholderID, sec.ExchangeID);
            // Buying without a shareholder code found for the account asks before continuing.
            if (!isShareholderExt && DialogResult.No == MessageBox.Show("未能获取到登录账户的股东代码，此次下单可能失败，是否继续下单？", "委托申报提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
            {
                return;
            }
            //智能买入按配置转换方向
            if (para.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Credit_SpeedBuy)
            {
                // Same SpeedBuy conversion as the split buy path. It changes para.DirectionType,
                // which the summary and requests then use.
                if (CreditSmartBuyConfig.Cfg.EnableSmartBuy)
                {
                    if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                    {
                        para.DirectionType = TTORATstpDirectionType.TORA_TSTP_D_Credit_Buy;
                    }
                    else
                    {
                        para.DirectionType = TTORATstpDirectionType.TORA_TSTP_D_Credit_MarginBuy;
                    }
                }
            }
            // 是否直接还款
            bool isDirectRepay = para.DirectionType == TTORATstpDirectionType.TORA_TSTP_D_Credit_MarginBuy;
            // Volume, price and node are checked in that order, and the first failure shows its
            // message and ends the method.
            var volume = para.Volume;
            if (volume <= 0)
            {
                ShowErrMsg("无效委托量");
                return;
            }
            var price = para.Price;
            if (price <= 0)
            {
                ShowErrMsg("无效委托价格");
                return;
            }
            if (String.IsNullOrEmpty(serverID))
            {
                ShowErrMsg("无效的节点");
                return;
            }
            var priceType = para.PriceType;
            var priceCombination = this.GetUsingCombination(priceType);

            if (priceCombination == null)
            {
                return;
            }

            // The summary uses the markup tags MessageBoxFrm renders, with the price shown only
            // for limit orders.
            var msg = new StringBuilder();

            msg.AppendLine($"{sec.SecurityName}({sec.SecurityID})<br>");
            msg.AppendLine($"{priceType}<br>");
            if (priceCombination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice)
            {
                msg.AppendLine($"价格：<color=red><size=+6>{price}</size></color>;数量：<color=blue><size=+6>{volume}</size></color>股<br>");
            }
            else
            {
                msg.AppendLine($"数量：<color=blue><size=+6>{volume}</size></color>股<br>");
            }

            // The direction shown is the one after any SpeedBuy conversion.
            msg.AppendLine($"方向：{para.DirectionType.GetEnumFieldDescription()}<br>");

            // Defaults to Yes, so when no dialog is shown the order proceeds.
            var result = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.OrderConfim && !isConfimTrade)
            {
                MessageBoxFrm mef = new MessageBoxFrm("确定下单吗？", msg.ToString());
                result = mef.ShowDialog();
            }

            if (result == DialogResult.Yes)
            {
                bool isLimitPrice = priceCombination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice;

                if (isLimitPrice == true)
                {
                    // Limit orders may be stopped here by the last-price comparison. Market orders
                    // skip it.
                    if (CheckOrderPrice(sec, price, true) == false)
                    {
                        return;
                    }
                }

                //自动拆单处理
                if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsRun && !isConfimTrade)
                {

                    //自动切单触发, 切换大单默认委托数量后触发;
                    int cons = 0;

                    // The cap depends on the order type: the limit-order maximum or the
                    // market-order maximum buy volume.
                    bool price_type = priceCombination.SOPT_OrderPriceType == MonitorPriceType.TORA_TSTP_OPT_LimitPrice;

                    int maxVol = price_type ? sec.MaxLimitOrderBuyVolume : sec.MaxMarketOrderBuyVolume;

                    //默认数量按最大委托数量;
                    if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.CDVolume == 1)
                    {
                        // With CDVolume 1, the piece size is StandVolume capped at maxVol, and a
                        // negative StandVolume leaves cons at 0. Any other CDVolume uses maxVol.
                        // Example: StandVolume 50000 and maxVol 1000000 give cons 50000.
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume >= 0)
                        {
                            cons = PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume > maxVol ? maxVol : PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.StandVolume;
                        }
                    }
                    else
                    {
                        cons = maxVol;
                    }

                    //切换数量对应的拆单弹框输出;
                    if (volume > cons && cons > 0)
                    {

                        bool isCancel;
                        List<SetOrderInfo> orderInfos;

                        //弹窗和判断源码拆单和真实委托数量;
                        if (PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy.IsShow)
                        {
                            // With IsShow on, the user edits or cancels the pieces. A cancel sends
                            // nothing, yet still reaches the return below.
                            SplitApartBigOrderUty.Show(sec.SecurityName, volume, sec, price_type, true, price, AppAssetType.CreditAccount, out isCancel, out orderInfos, false, isDirectRepay);

                            if (!isCancel && orderInfos != null)
                            {
                                for (int i = 0; i < orderInfos.Count; i++)
                                {
                                    this.BuyInNormalOrSmart(sec.SecurityID, sec.ExchangeID, (ApiCreditDirectionType)(ushort)para.DirectionType, priceCombination.SOPT_OrderPriceType, priceCombination.SOPT_TimeConditionType,
                                        priceCombination.SOPT_VolumeConditionType, orderInfos[i].OrderVolume, orderInfos[i].price, para.InvestorID, para.ShareholderID, serverID);
                                    System.Threading.Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            // With IsShow off, the pieces are generated without a dialog, and a
                            // null list sends nothing.
                            orderInfos = SplitApartBigOrderUty.GenOrderList(sec.SecurityName, volume, sec, AppAssetType.CreditAccount, price_type, true, price);
                            if (orderInfos != null)
                            {
                                for (int i = 0; i < orderInfos.Count; i++)
                                {
                                    this.BuyInNormalOrSmart(sec.SecurityID, sec.ExchangeID, (ApiCreditDirectionType)(ushort)para.DirectionType, priceCombination.SOPT_OrderPriceType, priceCombination.SOPT_TimeConditionType,
                                        priceCombination.SOPT_VolumeConditionType, orderInfos[i].OrderVolume, orderInfos[i].price, para.InvestorID, para.ShareholderID, serverID);
                                    System.Threading.Thread.Sleep(10);
                                }
                            }

                        }

                        // Returning here keeps the full-volume single order below from also being
                        // sent.
                        return;
                    }

                }
                // Sends the whole volume as one order when auto-split is off, not triggered, or
                // skipped by isConfimTrade.
                this.BuyInNormalOrSmart(sec.SecurityID, sec.ExchangeID, (ApiCreditDirectionType)(ushort)para.DirectionType, priceCombination.SOPT_OrderPriceType, priceCombination.SOPT_TimeConditionType, priceCombination.SOPT_VolumeConditionType, volume, price, para.InvestorID, para.ShareholderID, serverID);

            }
        }

        /// <summary>
        /// Builds and sends one credit buy request. When smart buy is enabled, the passed direction
        /// is always replaced: type 0 sends MarginBuy and any other type sends SellFinancing.
        /// </summary>
        private void BuyInNormalOrSmart(string securityID, char chExchangeID, ApiCreditDirectionType directionType, MonitorPriceType priceType, ApiStockTimeConditionType timeCondition, ApiStockVolumeConditionType volumeCondition, int volume, double price, string investorID, string shareholderID, string serverID)
        {
            //判断是否需要智能买入
            if (CreditSmartBuyConfig.Cfg.EnableSmartBuy)
            {
                if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                {
                    directionType = ApiCreditDirectionType.MarginBuy;
                }
                else
                {
                    directionType = ApiCreditDirectionType.SellFinancing;
                }

                // The smart path uses the CreditSmartBuyOrderInsert flow and passes -772, where
                // the plain path passes -1.
                var smartBuyOrder = OrderInsertTemplatePresenter.Default.MakeupCreditOrderInsertField(
                    securityID, chExchangeID, directionType, priceType, timeCondition, volumeCondition
                    , volume, price, String.Empty
                    , -1, investorID, shareholderID, 0);
                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(smartBuyOrder,
                        AppWorkingFlowType.CreditSmartBuyOrderInsert,
                        -772, serverID);

            }
            else
            {
                // Without smart buy, the caller's direction is sent unchanged on the
                // CreditShareCrossNodeOrderInsert flow.
                var setOrder = OrderInsertTemplatePresenter.Default.MakeupCreditOrderInsertField(
                    securityID, chExchangeID, directionType, priceType, timeCondition, volumeCondition
                    , volume, price, String.Empty
                    , -1, investorID, shareholderID, 0);
                OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(setOrder, AppWorkingFlowType.CreditShareCrossNodeOrderInsert, -1, serverID);
            }
        }


        #region 价格有效性检查

        /// <summary>
        /// 价格有效性检查;
        /// </summary>
        /// <param name="security"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        private bool CheckOrderPrice(AppCreditSecurityData security, double price, bool isBuy)
        {
            // The check runs only when OrderPriceCheck is '1'. Any other setting lets the price
            // through.
            if (PrivateSettingConfigManager.PrivateSetting.CreditConfig.OrderPriceCheck == '1')
            {
                // Without a cached snapshot there is nothing to compare against, so the method
                // returns true.
                var cache = PresenterHelper.FindCacheMarket(security.SecurityID, security.ExchangeIDStr, true);
                if (cache != null)
                {
                    var result = DialogResult.Yes;
                    if (isBuy)
                    {
                        // Example: with a last price of 10.00, a buy at 10.05 asks first, while a
                        // buy at 10.00 passes without a question.
                        if (price > cache.LastPrice)
                        {
                            result = MessageBox.Show(security.LkDisplayMember + "买入价格高于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);

                        }
                    }
                    else
                    {
                        // For sells, the question appears when the price is below the last price.
                        if (price < cache.LastPrice)
                        {
                            result = MessageBox.Show(security.LkDisplayMember + "卖出价格低于最新价，可能会立即成交。" + Environment.NewLine + "你确认要继续么？", "提示", MessageBoxButtons.YesNo);
                        }
                    }
                    // Only Yes, or no question asked, lets the order continue.
                    return result == DialogResult.Yes;
                }
            }
            return true;
        }

        #endregion
    }
}
