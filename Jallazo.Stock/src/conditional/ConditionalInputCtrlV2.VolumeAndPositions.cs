/*
 * Drives the volume, position and price-hint side of the conditional order input control. Changing
 * the security or direction refreshes the security list and the maximum volume. Buy orders ask the
 * presenter for a maximum volume and accept the reply only if it matches the last request sent.
 * Sell orders take the maximum from the available position. The quick-fraction check buttons split
 * that maximum into lot-sized quantities, and the price and time editors keep their hint labels
 * and bounds in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common.MetaData;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// 合约数据更新后重载证券列表
        /// </summary>
        public void UpdateSecuritySource()
        {
            // Passes true so a sell list keeps the previous selection when it is still held, and
            // otherwise moves to the first held security.
            InitSecurityDataSource(true);
        }

        /// <summary>
        /// 初始化证券列表数据源
        /// </summary>
        /// <param name="checkSecurity">是否检查之前的选中的证券存在在可选列表</param>
        private void InitSecurityDataSource(bool checkSecurity = true)
        {
            // Basket mode has no single security list to fill. Without a window handle, the
            // BeginInvoke calls further down cannot be marshalled.
            if (isBasket || !IsHandleCreated)
            {
                return;
            }

            // Captured before the background task starts, so the check inside the task compares
            // against the selection made before this reload.
            string preSecurityKey = LKStockSecurity?.PrmKey;

            // Holds every stock instrument the lookup knows. Sell lists are filtered down from it,
            // and other directions show all of it.
            var lkCrtSecurity = PresenterHelper.GetLkSecurity(AppAssetType.AssetStock);
            if (lkCrtSecurity == null)
            {
                return;
            }

            //卖单 只显示持仓中的证券
            if (TTORATstpDirectionType.TORA_TSTP_D_Sell == condOrderDirection)
            {
                // Loads positions off the UI thread. Any change to the selected value is posted
                // back with BeginInvoke.
                Task.Run(delegate
                {
                    var positionDatas = presenter.GetStockPosition(InvestorID);

                    // When there are no positions, the lookup's current data source is left
                    // unchanged, and so is the selection.
                    if (positionDatas.Count > 0)
                    {
                        if (checkSecurity)
                        {
                            // 如果前一次的数据有，而且现在的数据里也包含有，继续锁定，否则重新选择
                            if (preSecurityKey != null && positionDatas.Any(x => x.DispPrmKey == preSecurityKey))
                            {
                                //继续
                            }
                            else
                            {
                                // The first position becomes the new selection. Raising the closed
                                // handler by hand runs the same follow-up as a manual pick by the
                                // user.
                                preSecurityKey = positionDatas.ToList()[0].DispPrmKey;
                                this.BeginInvoke(new Action(() =>
                                {
                                    lueSecurity.SetupEditValue(preSecurityKey);
                                    LueSecurity_OnLookUpEditorClosed(null, null);
                                }));
                            }
                        }

                        List<AppInstrumentData> positionSecurities = new List<AppInstrumentData>();

                        // Only positions whose key is also in the instrument lookup are listed. A
                        // held security the lookup does not know is skipped silently.
                        positionDatas.ForEach(delegate (AppCommonPositionData x)
                        {
                            var Lk_Data = lkCrtSecurity.FirstOrDefault(t => t.PrmKey == x.DispPrmKey);

                            if (Lk_Data != null)
                            {
                                positionSecurities.Add(Lk_Data);
                            }
                        });

                        // Checked again because the direction may have changed to buy while the
                        // task was running. In that case the filtered list must not replace the
                        // full list.
                        if (TTORATstpDirectionType.TORA_TSTP_D_Sell == condOrderDirection)
                        {
                            lueSecurity.InitDataSource(positionSecurities);
                        }
                    }
                });
                return;
            }

            // Every direction other than sell shows the full instrument list at once.
            lueSecurity.InitDataSource(lkCrtSecurity.ToList());
        }

        /// <summary>
        /// Returns the position that matches both the selected security key and the current
        /// shareholder ID. Returns null when no security is selected or no position matches.
        /// </summary>
        public AppCommonPositionData GetCurPositon()
        {
            if (LKStockSecurity == null)
                return null;
            var positionDatas = presenter.GetStockPosition(InvestorID);
            return positionDatas.FirstOrDefault(x => x.DispPrmKey == LKStockSecurity.PrmKey && x.ShareHolderID == ShareholderID);
        }

        //委托价格改变
        private void TeOrderPrice_TextChanged(object sender, EventArgs e)
        {
            // The price hint is recomputed first. The maximum-volume query then reads the same
            // order price text through GetOrderPriceType.
            UpdatePriceTip();
            QueryMaxOrderVolume();
        }

        // 保护价改变
        private void TeProtectPrice_TextChanged(object sender, EventArgs e)
        {
            // For a user-price type, the protect price replaces the order price in the max-volume
            // request, so a change here needs a new query.
            QueryMaxOrderVolume();
        }

        private void UpdatePriceTip()
        {
            // The default text stays when there is no security or the trigger price is not
            // positive, for example a limit type on a security without a price limit.
            lcPriceTip.Text = "触发价基础上(0, 0.00%)";

            var security = LKStockSecurity;
            var trgPrice = GetTriggerPrice();

            if (security != null && trgPrice > 0)
            {
                double newPrice = 0;
                // Text that does not parse leaves newPrice at 0. The hint then shows the full
                // trigger price as a negative difference, at -100.00%.
                double.TryParse(teOrderPrice.Text, out newPrice);
                // Example: trigger 10.00, entered 10.25, Digits 2. The value is +0.25 and the rate
                // is 0.25/10.00 = 2.50%. Rounding to Digits removes floating-point noise from the
                // shown difference.
                var value = Math.Round((newPrice - trgPrice), security.Digits);
                var rate = value / trgPrice;
                var valueTx = value > 0 ? "+" + value.ToString() : value.ToString();
                lcPriceTip.Text = string.Format("触发价{0}({1}, {2})", trgPrice, valueTx, rate.ToString("P2"));
            }
        }

        /// <summary>
        /// 如果有选择，返回选中的触发价，否则返回0,涨停价，跌停价会通过实时数据更新
        /// </summary>
        /// <returns></returns>
        private double GetTriggerPrice()
        {
            var security = LKStockSecurity;
            // Falls back to the stored triggerPrice when the order type is neither a walk order
            // nor a limit trigger type.
            var trgPrice = triggerPrice;
            if (CondOrderType.CondWalk == condOrderType)
            {
                // Rebound and fall-back triggers fire at their second price, the rebound price.
                // Every other walk trigger uses the cross price.
                if (CondTriggerType.STOP_TRIGGER == CurCondTrgType 
                    || CondTriggerType.BACK_FALL_TRIGGER == CurCondTrgType)
                {
                    trgPrice = GetReboundPrice();
                }
                else
                {
                    trgPrice = GetCrossPrice();
                }
            }
            else if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
            {
                // Limit trigger types compare against the upper limit price. Without a price limit
                // they return 0, which makes UpdatePriceTip keep its default text.
                if (security != null && security.bPriceLimit)
                {
                    trgPrice = security.UpperLimitPrice;
                }
                else
                {
                    trgPrice = 0;
                }
            }

            return trgPrice;
        }

        /// <summary>
        /// Builds the cross and rebound hint labels for price-based trigger types. The prefix text
        /// comes from the contingent-condition enum descriptions. Any trigger type not listed
        /// returns before a label is touched.
        /// </summary>
        private void UpdatePriceCondTrgPriceTip()
        {
            string crossTx = string.Empty;
            string reboundTx = string.Empty;


            switch (CurCondTrgType)
            {
                // 跌破监控 只有突破价
                case CondTriggerType.STOP_DOWN_TRIGGER:
                    {
                        crossTx = TTORATstpContingentConditionType.TORA_TSTP_CC_StopDown.GetEnumFieldDescription();
                        break;
                    }
                // 突破监控 只有突破价
                case CondTriggerType.STOP_UP_TRIGGER:
                    {
                        crossTx = TTORATstpContingentConditionType.TORA_TSTP_CC_StopUp.GetEnumFieldDescription();
                        break;
                    }
                // 反弹触发 需要突破价和反弹价
                case CondTriggerType.STOP_TRIGGER:
                    {
                        // A rebound first breaks upward (StopUp) and then falls back (StopDown),
                        // so its two prefixes are the reverse of the fall-back case.
                        crossTx = TTORATstpContingentConditionType.TORA_TSTP_CC_StopUp.GetEnumFieldDescription();
                        reboundTx = TTORATstpContingentConditionType.TORA_TSTP_CC_StopDown.GetEnumFieldDescription();
                        break;
                    }
                // 回落触发 需要突破价和回落价
                case CondTriggerType.BACK_FALL_TRIGGER:
                    {
                        crossTx = TTORATstpContingentConditionType.TORA_TSTP_CC_StopDown.GetEnumFieldDescription();
                        reboundTx = TTORATstpContingentConditionType.TORA_TSTP_CC_StopUp.GetEnumFieldDescription();
                        break;
                    }
                // 股票跌破监控（跌破）
                case CondTriggerType.STOCK_DOWN_TRIGGER:
                    {
                        crossTx = TTORATstpContingentConditionType.TORA_TSTP_CC_StopDown.GetEnumFieldDescription();
                        break;
                    }
                // 股票突破监控（突破）
                case CondTriggerType.STOCK_UP_TRIGGER:
                    {
                        crossTx = TTORATstpContingentConditionType.TORA_TSTP_CC_StopUp.GetEnumFieldDescription();
                        break;
                    }
                default:
                    {
                        return;
                    }
            }

            // Both prices are read even when only a cross price applies. The rebound text is built
            // but not shown in that case.
            var crossPrice = GetCrossPrice();
            var reboundPrice = GetReboundPrice();
            var security = LKStockSecurity;
            double priceDiff = 0;
            double rate = 0;
            double priceDiff2 = 0;
            double rate2 = 0;
            // Without a security both differences and rates stay 0, and the labels show the raw
            // prices with (0, 0.00%).
            if (security != null)
            {
                // 突破价比昨收价的涨跌幅
                priceDiff = Math.Round((crossPrice - security.PreClosePrice), security.Digits);
                rate = priceDiff / security.PreClosePrice;

                //回调价比昨收价的涨跌幅
                priceDiff2 = Math.Round((reboundPrice - security.PreClosePrice), security.Digits);
                rate2 = priceDiff2 / security.PreClosePrice;
            }

            var priceDiffTx = priceDiff > 0 ? "+" + priceDiff.ToString() : priceDiff.ToString();
            var priceDiff2Tx = priceDiff2 > 0 ? "+" + priceDiff2.ToString() : priceDiff2.ToString();

            var crossTxt = string.Format("{0}{1}({2}, {3})", crossTx, crossPrice, priceDiffTx, rate.ToString("p2"));
            var reboundPriceTxt = string.Format("{0}{1}({2}, {3})", reboundTx, reboundPrice, priceDiff2Tx, rate2.ToString("p2"));


            lcCrossPriceTip.Text = crossTxt;
            // Single-price trigger types leave reboundTx empty, so the rebound label keeps
            // whatever text it already had.
            if (!string.IsNullOrEmpty(reboundTx))
            {
                lcReboundPriceTip.Text = reboundPriceTxt;
            }

            // Refreshed last because for walk orders GetTriggerPrice reads the cross or rebound
            // price that just changed.
            UpdatePriceTip();
        }

        // 回调(跌破)监控价
        private void SeReboundPrice_ValueChanged(object sender, EventArgs e)
        {
            UpdatePriceCondTrgPriceTip();
        }

        //监控价
        private void SeCrossPrice_ValueChanged(object sender, EventArgs e)
        {
            UpdatePriceCondTrgPriceTip();
        }

        //获取最大可报数量(须在界面线程执行)
        public void UpdateMaxVolume(int maxVol, TTORATstpDirectionType tstpDirectionType )
        {
            // Invoke needs a handle. Without one the update is dropped, and maxVolume keeps its
            // previous value.
            if (!IsHandleCreated)
            {
                return;
            }

            string unitTx = "股";
            var security = LKStockSecurity;
            // Special-unit securities are counted in 张 instead of shares.
            if (security != null && security.IsSpecialUnit())
            {
                unitTx = "张";
            }

            // Updates that belong to the other direction are ignored, and so are updates with no
            // change. A repeated reply therefore does not clear the user's fraction choice.
            if (tstpDirectionType == this.condOrderDirection && (int)maxVol != this.maxVolume)
            {
                this.maxVolume = (int)maxVol;
                // Invoke runs synchronously, so the label and the button reset are complete when
                // this method returns.
                this.Invoke(new EventHandler((a, b) =>
                {
                    lcMaxVolume.Text = string.Format("{0}", this.maxVolume) + "  " + unitTx;

                    // The handlers are removed while the buttons are cleared. Otherwise each
                    // Checked = false would run CkbtnAll_CheckedChanged and overwrite the entered
                    // volume.
                    ckbtnAll.CheckedChanged -= CkbtnAll_CheckedChanged;
                    ckbtnHalf.CheckedChanged -= CkbtnAll_CheckedChanged;
                    ckbtnOneThird.CheckedChanged -= CkbtnAll_CheckedChanged;
                    ckbtnQuarter.CheckedChanged -= CkbtnAll_CheckedChanged;
                    ckbtnOneFive.CheckedChanged -= CkbtnAll_CheckedChanged;
                    disableCkBtn();
                    ckbtnAll.CheckedChanged += CkbtnAll_CheckedChanged;
                    ckbtnHalf.CheckedChanged += CkbtnAll_CheckedChanged;
                    ckbtnOneThird.CheckedChanged += CkbtnAll_CheckedChanged;
                    ckbtnQuarter.CheckedChanged += CkbtnAll_CheckedChanged;
                    ckbtnOneFive.CheckedChanged += CkbtnAll_CheckedChanged;
                }));
            }
        }

        private void disableCkBtn()
        {
            ckbtnAll.Checked = false;
            ckbtnHalf.Checked = false;
            ckbtnOneThird.Checked = false;
            ckbtnQuarter.Checked = false;
            ckbtnOneFive.Checked = false;
            // -1 means no button is highlighted.
            updateCheckButtonBackColor(-1);
        }

        /// <summary>
        /// btnID is a zero-based index into the five buttons, in the order all, 1/2, 1/3, 1/4, 1/5.
        /// A negative value only resets every button to gray.
        /// </summary>
        private void updateCheckButtonBackColor(int btnID)
        {
            CheckButton[] btnAry = new CheckButton[] { ckbtnAll, ckbtnHalf, ckbtnOneThird, ckbtnQuarter, ckbtnOneFive };
            foreach (var item in btnAry)
            {
                item.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            }
            if (btnID >= 0)
            {
                btnAry[btnID].Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }

        //全部
        private void CkbtnAll_CheckedChanged(object sender, EventArgs e)
        {
            // Defaults to 1 (all) when no button is checked. When several are checked, the first
            // in the order all, half, third, quarter, fifth wins.
            int ckidx = 1;
            if (ckbtnAll.Checked)
            {
                ckidx = 1;
            }
            else if (ckbtnHalf.Checked)
            {
                ckidx = 2;
            }
            else if (ckbtnOneThird.Checked)
            {
                ckidx = 3;
            }
            else if (ckbtnQuarter.Checked)
            {
                ckidx = 4;
            }
            else if (ckbtnOneFive.Checked)
            {
                ckidx = 5;
            }

            updateCheckButtonBackColor(ckidx - 1);

            var security = LKStockSecurity;
            if (security == null)
            {
                return;
            }

            // Example: maxVolume 1050, half checked. 1050/2 = 525, and with OrderBuyUnit 100 it
            // rounds down to 500. A unit of 0 skips the rounding.
            int ckvol = maxVolume / ckidx;

            int unit = security.OrderBuyUnit;
            if (unit != 0)
            {
                ckvol = unit * (ckvol / unit);
            }

            if (TTORATstpDirectionType.TORA_TSTP_D_Sell == condOrderDirection)
            {
                // Sells may use the whole position even when it is not a multiple of the unit. For
                // example, 50 shares against a 100 unit becomes 50 rather than 0.
                if (maxVolume < unit || ckidx == 1)
                {
                    ckvol = (int)maxVolume;
                }
            }

            if (security != null)
            {
                // For BSE and SHKC securities, a quantity below the direction's minimum
                // limit-order volume is replaced by 0 and not raised to the minimum.
                if (security.IsBSE || security.IsSHKC)
                {
                    if (this.condOrderDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy && ckvol < security.MinLimitOrderBuyVolume)
                    {
                        ckvol = 0;
                    }
                    if (this.condOrderDirection == TTORATstpDirectionType.TORA_TSTP_D_Sell && ckvol < security.MinLimitOrderSellVolume)
                    {
                        ckvol = 0;
                    }
                }
            }

            teOrderVolume.Text = ckvol.ToString();
        }

        private void LcMaxVolume_Click(object sender, EventArgs e)
        {
            teOrderVolume.Text = maxVolume.ToString();
            // If All was not yet checked, this raises CkbtnAll_CheckedChanged, which writes the
            // lot-rounded full volume over the raw value set just above.
            ckbtnAll.Checked = true;
        }

        private void UpdateVolumeTip(bool isCheckVolume = false)
        {
            if (LKStockSecurity == null)
            {
                return;
            }

            //买单
            if (TTORATstpDirectionType.TORA_TSTP_D_Buy == condOrderDirection)
            {
                QueryMaxOrderVolume();
            }
            //卖单
            else
            {
                var curPotion = GetCurPositon();
                if (curPotion != null)
                {
                    // The available position is cast to int and used directly as the sell maximum.
                    // When no position exists, the maximum becomes 0.
                    UpdateMaxVolume((int)curPotion.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                }
                else
                {
                    UpdateMaxVolume((int)0, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                }
            }
        }

        /// <summary>
        /// 查询最大可用数量
        /// 撤单 成交 除发送 查询最大可用
        /// </summary>
        public void QueryMaxOrderVolume()
        {
            var security = LKStockSecurity;
            if (security == null)
            {
                return;
            }

            // Returns the price-type codes and, in price, the limit price the request will carry.
            // See GetOrderPriceType for which price applies to each type.
            AppOrderPriceTypeData appOPType = GetOrderPriceType(out double price);
            var maxOrder = new APPToraMaxOrderFiledData();
            maxOrder.ExchangeID = security.exchangeId;
            maxOrder.SecurityID = security.SecurityId;
            // An unknown price type without a positive price cannot be priced, so no request is
            // sent.
            if(appOPType.OrderPriceType == MonitorPriceType.MONITOR_PRICE_UNKNOWN && price <= 0)
            {
                return;
            }

            maxOrder.OrderPriceType = (char)appOPType.OrderPriceType;
            maxOrder.TimeCondition = (char)appOPType.TimeConditionType;
            maxOrder.VolumeCondition = (char)appOPType.VolumeConditionType;
            maxOrder.Direction = '0';
            maxOrder.LimitPrice = price;
            maxOrder.InvestorID = InvestorID;
            maxOrder.ShareholderID = ShareholderID;

            // Identical parameters are not queried again, so repeated text-change events produce
            // only one request per distinct order.
            if(maxOrder.IsEquals(lastMaxOrderFiledData))
            {
                return;
            }

            presenter.QueryOrderMaxVolume(maxOrder, MtpNodeManger.Dft.CurSTKNodeId);
            // Stored after sending so that UpdateMaxOrderVolume can recognise the reply that
            // belongs to this request.
            this.lastMaxOrderFiledData = maxOrder;
            // Resets the shown buy maximum to 0 until the reply arrives. This only takes effect
            // while the direction is buy.
            UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Buy);
        }

        /// <summary>
        /// 无视数据 查询最大可用 用于warning解决
        /// </summary>
        public void QueryMaxOrderVolumeNoCheck()
        {
            var security = LKStockSecurity;
            if (security == null)
            {
                return;
            }

            AppOrderPriceTypeData appOPType = GetOrderPriceType(out double price);
            var maxOrder = new APPToraMaxOrderFiledData();
            maxOrder.ExchangeID = security.exchangeId;
            maxOrder.SecurityID = security.SecurityId;
            maxOrder.OrderPriceType = (char)appOPType.OrderPriceType;
            maxOrder.TimeCondition = (char)appOPType.TimeConditionType;
            maxOrder.VolumeCondition = (char)appOPType.VolumeConditionType;
            maxOrder.Direction = '0';
            maxOrder.LimitPrice = price;
            maxOrder.InvestorID = InvestorID;
            maxOrder.ShareholderID = ShareholderID;

            presenter.QueryOrderMaxVolume(maxOrder, MtpNodeManger.Dft.CurSTKNodeId);
            this.lastMaxOrderFiledData = maxOrder;
            UpdateMaxVolume(0, TTORATstpDirectionType.TORA_TSTP_D_Buy);
        }
        //更新持仓
        public void UpdateStockPositions(List<AppCommonPositionData> positionDatas)
        {
            // The positionDatas argument is not read here. Both calls fetch positions again
            // through the presenter.
            UpdateVolumeTip();
            UpdatePositionCost();
        }

        /// <summary>
        /// Shows the diluted holding cost of the current position with three decimals. Text is
        /// posted only when it differs from the label. When there is no position, "0" is posted on
        /// every call.
        /// </summary>
        private void UpdatePositionCost()
        {
            AppCommonPositionData position = GetCurPositon();
            if (IsHandleCreated)
            {
                if (position != null)
                {
                    var curPositionCost = "摊薄成本: " + position.PositionHoldingCostPrice.ToString("f3");
                    if (curPositionCost != lcPositionCost.Text)
                    {
                        this.BeginInvoke(new Action(delegate ()
                        {
                            lcPositionCost.Text = curPositionCost;
                        }));
                    }
                }
                else
                {
                    this.BeginInvoke(new Action(delegate ()
                    {
                        lcPositionCost.Text = "0";
                    }));

                }
            }
        }


        //成交回报 用于快捷界面的前后条件单  报计算联动问题， 联动
        public void UpdateStockOrder(AppToraOrderData data)
        {
            // Orders that IsShow rejects are ignored.
            if (!data.IsShow())
            {
                return;
            }

            // orderSysId remembers which orders have already triggered a re-query. A new order
            // re-queries once. A known order re-queries again only when its status is '6' or '5'.
            if (!string.IsNullOrEmpty(data.OrderSysID))
            {
                if (!orderSysId.Contains(data.OrderSysID))
                {
                    // Without a selected security the ID is not recorded, so a later update for
                    // the same order still counts as new.
                    if (LKStockSecurity != null)
                    {
                        QueryMaxOrderVolumeNoCheck();
                        orderSysId.Add(data.OrderSysID);
                    }

                }
                else
                {
                    if (data.OrderStatus == '6' || data.OrderStatus == '5')
                    {
                        if (LKStockSecurity != null)
                        {
                            QueryMaxOrderVolumeNoCheck();
                        }
                    }
                }
            }
        }

        //股票最大可用数量回报
        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
            // Replies that do not match the latest request are stale, for example when the price
            // changed after sending, and are discarded.
            if (data != null && data.IsEquals(lastMaxOrderFiledData))
            {
                UpdateMaxVolume(data.MaxVolume, TTORATstpDirectionType.TORA_TSTP_D_Buy);
            }
        }

        private AppOrderPriceTypeData GetOrderPriceType(out double orderPrice)
        {
            // Each text that does not parse yields 0. orderPrice keeps the entered order price
            // unless a branch below replaces it.
            double.TryParse(teOrderPrice.Text, out orderPrice);
            double.TryParse(teProtectPrice.Text, out double protectPrice);

            var result = new AppOrderPriceTypeData();

            var lkMktObj = LKStockSecurity;
            if (lkMktObj == null)
            {
                return result;
            }

            var priceType = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == SelectedOrderPriceType);
            // IsLimitPrice overrides the selected price type, so the limit branch below is used
            // and the entered order price is kept.
            if (true == IsLimitPrice()) // 限价 特殊条件单 特殊处理
            {
                priceType = TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice;
            }

            switch (priceType)
            {
                // 自定义价格
                case TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_UserPrice:
                    {
                        // Looks up the user's saved combination by its display name. If no
                        // combination is found, the result keeps its default codes.
                        var combination = stockOPTHelper.UsingCombination.Find(x => x.SOPT_Name == SelectedOrderPriceType);
                        if (combination != null)
                        {
                            result.OrderPriceType = combination.SOPT_OrderPriceType;
                            result.TimeConditionType = combination.SOPT_TimeConditionType;
                            result.VolumeConditionType = combination.SOPT_VolumeConditionType;
                        }
                        // A positive protect price takes the place of the order price. Otherwise
                        // the price is the upper limit for buys and the lower limit for sells.
                        if (protectPrice > 0)
                        {
                            orderPrice = protectPrice;
                        }
                        else
                        {
                            // 买默认涨停价，卖入跌停价
                            orderPrice = this.condOrderDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy ? lkMktObj.UpperLimitPriceEx : lkMktObj.LowerLimitPriceEx;
                        }
                    }
                    break;
                // 特殊条件单 使用输入的委托价
                case TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice:
                    {
                        // The codes are the same as in the default branch. Only the price differs,
                        // because the entered order price is kept.
                        result.OrderPriceType = MonitorPriceType.MONITOR_PRICE_MARKET;
                        result.TimeConditionType = ApiStockTimeConditionType.FULL_TIME_ORDER;
                        result.VolumeConditionType = ApiStockVolumeConditionType.ANY_VOLUME;
                    }
                    break;
                // 市价、涨停委托、跌停委托、自己排队委托等
                default:
                    {
                        // 买默认涨停价，卖入跌停价
                        orderPrice = this.condOrderDirection == TTORATstpDirectionType.TORA_TSTP_D_Buy ? lkMktObj.UpperLimitPriceEx : lkMktObj.LowerLimitPriceEx;
                        result.OrderPriceType = MonitorPriceType.MONITOR_PRICE_MARKET;
                        result.TimeConditionType = ApiStockTimeConditionType.FULL_TIME_ORDER;
                        result.VolumeConditionType = ApiStockVolumeConditionType.ANY_VOLUME;
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// 委托数量输入
        /// </summary>
        private void TeOrderVolume_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the insert button. Every key, Enter included, then clears the
            // fraction buttons, because the volume is now typed by hand.
            if (e.KeyCode == Keys.Enter)
            {
                btnInsert.Focus();
            }

            // Detached so that clearing the buttons does not run CkbtnAll_CheckedChanged and
            // overwrite the volume being typed.
            ckbtnAll.CheckedChanged -= CkbtnAll_CheckedChanged;
            ckbtnHalf.CheckedChanged -= CkbtnAll_CheckedChanged;
            ckbtnOneThird.CheckedChanged -= CkbtnAll_CheckedChanged;
            ckbtnQuarter.CheckedChanged -= CkbtnAll_CheckedChanged;
            ckbtnOneFive.CheckedChanged -= CkbtnAll_CheckedChanged;
            disableCkBtn();
            ckbtnAll.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnHalf.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnOneThird.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnQuarter.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnOneFive.CheckedChanged += CkbtnAll_CheckedChanged;
        }

        private void TeQueVolume_TextChanged(object sender, EventArgs e)
        {
            InitQueueAmount();
        }

        // 波动监控变动类
        private void InitQueueAmount()
        {
            // Fills the queue-volume trigger labels. Down and fan-down triggers watch the lower
            // limit with ≤. The burst trigger watches the lower limit with ≥. Every other case
            // watches the upper limit with ≤.
            var security = LKStockSecurity;
            if (CondTriggerType.STOCK_DOWN_VOL_TRIGGER == CondCase 
                || CondTriggerType.STOCK_FANDOWN_VOL_TRIGGER == CondCase)
            {
                // Generic texts are set first. They stay in basket mode, with no security, or when
                // the security has no price limit.
                lcQueAmount.Text = "排队金额 ≤ 0.00";
                teMonitorPrice.Text = "跌停价时 开始监控 ";
                lcVolumeTrgCond.Text = "卖一价=跌停价 且  排队量 ≤";
                lcVolumeTrgCond2.Text = "或 卖一价 > 跌停价 ";
                if (!isBasket)
                {
                    if (security != null)
                    {
                        if (security.bPriceLimit)
                        {
                            lcVolumeTrgCond.Text = string.Format("卖一价={0} 且  排队量 ≤", security.LowerLimitPrice);
                            teMonitorPrice.Text = string.Format("跌停价【{0}】 时 开始监控 ", security.LowerLimitPrice);
                        }
                    }
                    if (security != null)
                    {
                        if (security.bPriceLimit)
                        {
                            // The difference is previous close minus lower limit, so it is shown
                            // as a positive drop. Example: close 10.00, lower limit 9.00 gives
                            // 1.00 and 10.00%.
                            var priceDiff = Math.Round((security.PreClosePrice - security.LowerLimitPrice), security.Digits);
                            lcVolumeTrgCond2.Text = string.Format("或 卖一价 > {0}({1}, {2}) ", security.LowerLimitPrice, priceDiff,
                                                                  (priceDiff / security.PreClosePrice).ToString("P2"));
                            int.TryParse(teQueVolume.Text, out int vol);
                            // Queue amount = limit price × queue volume. A volume that does not
                            // parse counts as 0.
                            var queAmount = security.LowerLimitPrice * vol;
                            // Example: 9.00 × 20,000,000 = 180,000,000, shown as 1.80亿. 9.00 ×
                            // 100,000 = 900,000, shown as 90.00万.
                            if (queAmount >= 100000000)
                            {
                                lcQueAmount.Text = "排队金额 ≤ " + (queAmount / 100000000).ToString("N2") + "亿";
                            }
                            else
                            {
                                lcQueAmount.Text = "排队金额 ≤ " + (queAmount / 10000).ToString("N2") + "万";
                            }
                        }
                    }
                }

            }
            else if (CondTriggerType.STOCK_BURST_VOL_TRIGGER == CondCase)
            {
                lcQueAmount.Text = "排队金额 ≤ 0.00";
                teMonitorPrice.Text = "跌停价时 开始监控 ";
                // This branch never sets lcVolumeTrgCond2, so that label keeps its previous text.
                lcVolumeTrgCond.Text = "卖一价=跌停价 且  排队量 ≥";
                if (!isBasket)
                {
                    if (security != null)
                    {
                        if (security.bPriceLimit)
                        {
                            lcVolumeTrgCond.Text = string.Format("卖一价={0} 且  排队量 ≥", security.LowerLimitPrice);
                            teMonitorPrice.Text = string.Format("跌停价【{0}】 时 开始监控 ", security.LowerLimitPrice);
                        }
                    }
                    if (security != null)
                    {
                        if (security.bPriceLimit)
                        {
                            int.TryParse(teQueVolume.Text, out int vol);
                            var queAmount = security.LowerLimitPrice * vol;
                            if (queAmount >= 100000000)
                            {
                                lcQueAmount.Text = "排队金额 ≤ " + (queAmount / 100000000).ToString("N2") + "亿";
                            }
                            else
                            {
                                lcQueAmount.Text = "排队金额 ≤ " + (queAmount / 10000).ToString("N2") + "万";
                            }
                        }
                    }
                }
            }
            else
            {
                lcQueAmount.Text = "排队金额 ≤ 0.00";
                teMonitorPrice.Text = "涨停价时 开始监控 ";
                lcVolumeTrgCond.Text = "买一价=涨停价 且  排队量 ≤";
                lcVolumeTrgCond2.Text = "或 买一价 < 涨停价 ";
                if (!isBasket)
                {
                    if (security != null)
                    {
                        if (security.bPriceLimit)
                        {
                            lcVolumeTrgCond.Text = string.Format("买一价={0} 且  排队量 ≤", security.UpperLimitPrice);
                            teMonitorPrice.Text = string.Format("涨停价【{0}】 时 开始监控 ", security.UpperLimitPrice);
                        }
                    }
                    if (security != null)
                    {
                        if (security.bPriceLimit)
                        {
                            var priceDiff = Math.Round((security.UpperLimitPrice - security.PreClosePrice), security.Digits);
                            lcVolumeTrgCond2.Text = string.Format("或 买一价 < {0}({1}, {2}) ", security.UpperLimitPrice, priceDiff,
                                                                  (priceDiff / security.PreClosePrice).ToString("P2"));
                            int.TryParse(teQueVolume.Text, out int vol);
                            var queAmount = security.UpperLimitPrice * vol;
                            if (queAmount >= 100000000)
                            {
                                lcQueAmount.Text = "排队金额 ≤ " + (queAmount / 100000000).ToString("N2") + "亿";
                            }
                            else
                            {
                                lcQueAmount.Text = "排队金额 ≤ " + (queAmount / 10000).ToString("N2") + "万";
                            }
                        }
                    }
                }
            }
        }

        private void TeEndTime_EditValueChanged(object sender, EventArgs e)
        {
            // DateTime.Parse of a time-only string gives today's date. Only TimeOfDay is compared,
            // so the date part does not matter.
            DateTime time1 = (DateTime)teEndTime.EditValue;
            DateTime time2 = DateTime.Parse("09:30:03");
            DateTime time3 = DateTime.Parse("14:56:57");
            // Keeps the end time between 09:30:03 and 14:56:57. Setting EditValue raises this
            // handler again, and that second pass is already in range.
            if (time1.TimeOfDay > time3.TimeOfDay)
            {
                teEndTime.EditValue = time3;
            }

            if (time1.TimeOfDay < time2.TimeOfDay)
            {
                teEndTime.EditValue = time2;
            }
        }

        private void TeStartTime_EditValueChanged(object sender, EventArgs e)
        {
            // Same clamp as the end time, using the same bounds. No check relates the start time
            // to the end time.
            DateTime time1 = (DateTime)teStartTime.EditValue;
            DateTime time2 = DateTime.Parse("09:30:03");
            DateTime time3 = DateTime.Parse("14:56:57");
            if (time1.TimeOfDay > time3.TimeOfDay)
            {
                teStartTime.EditValue = time3;
            }

            if (time1.TimeOfDay < time2.TimeOfDay)
            {
                teStartTime.EditValue = time2;
            }
        }

        /// <summary>
        /// 设置订单信息（下单设置，报价方式）
        /// </summary>
        private void SetOrderSetting()
        {
            lciOrderPriceType.Visibility = LayoutVisibility.Always;

            labelControl4.ToolTip = "快速柜台条件单：预埋在交易系统后台，普通行情触发后通过交易系统报送到交易所"
                + "\r\n极星后台条件单：预埋在极星后台，普通行情触发后通过交易系统报送到交易所"
                + "\r\n极星快速后台条件单：预埋在极星后台，快速行情触发后通过交易系统报送到交易所";
            // The check keeps repeated calls from inserting the UnKnown entry twice. It is placed
            // at index 0, so it is the first item in the list.
            if (!cbeCacheSpot.Properties.Items.Contains(CondOrderService.UnKnown.GetEnumFieldDescription()))
            {
                cbeCacheSpot.Properties.Items.Insert(0, CondOrderService.UnKnown.GetEnumFieldDescription());
            }
        }
    }
}
