/*
 * Places basket orders for a credit trading account and prepares the child orders they hold. The
 * settings button fills one of two pieces of form state: a trigger time for conditional orders, or
 * an algorithm strategy setting for the other non-static order types. The order button checks
 * both, validates the chosen policy, builds a BasketCreditTradeRecordData from the selected basket
 * and stores it in basketTradeRecordSrc before refreshing the grids. The HandleOddLot pair counts
 * algorithm children whose volume is below one tradable unit, and the HandleOddLotMerge pair turns
 * those children into static orders with a matching price type. The remaining handlers copy
 * records from the presenter, swap the policy list, and send cross-DLL messages to import or
 * manage baskets.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using Jallazo.Credit.Basket;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.Credit
{
    public partial class BasketTradeControl 
        : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        /// <summary>
        /// Which dialog opens depends on TgtOrderType. Conditional orders ask only for a trigger
        /// time. Every other type opens the algorithm strategy form. The values stored here are
        /// what BtnOrder_MouseClick checks before it places anything.
        /// </summary>
        private void BtPolicySettings_MouseClick(object sender, MouseEventArgs e) {
            if (this.TgtOrderType == TradeMethodType.ConditionalOrder) {
                ConditionalInputrForm cif = new ConditionalInputrForm ();
                if (cif.ShowDialog () == DialogResult.OK) {
                    this.editingtrgTime = cif.trgTime;

                } else {
                    // DateTime.MaxValue marks the trigger time as unset. Cancelling the dialog
                    // therefore blocks the next conditional order until a time is chosen.
                    this.editingtrgTime = DateTime.MaxValue;
                }
            } else {
                // The form opens with market-order defaults. The direction and price type are set
                // through the Init calls below, before ShowDialog.
                BTRStrategySettingFormEx frmBTRSetting = new BTRStrategySettingFormEx (this.TgtOrderType,false, true, 0,0,'\0', MonitorPriceType.MarketOrder);
                List<string> tradeAction = new List<string> ();

                frmBTRSetting.InitExcuteDirectionType ((char)TgtDirectionType);
                // The label list follows the direction selected in cbeDirection, mapped through
                // directions by index. Any direction other than these three leaves tradeAction
                // empty.
                switch ((ApiCreditDirectionType)directions[cbeDirection.SelectedIndex]) {
                    case ApiCreditDirectionType.Buy:
                        tradeAction.Add ("买入");
                        break;
                    case ApiCreditDirectionType.Sell:
                        tradeAction.Add ("卖出");
                        break;
                    case ApiCreditDirectionType.CNMarginBuy:
                        tradeAction.Add ("融资买入");
                        break;
                }
                frmBTRSetting.InitStandPriceType(TradeMethodType.MarketOrder);//默认就是最新价
                frmBTRSetting.InitDelayControlVis (true);
                frmBTRSetting.InitBuyAndSell (tradeAction);
                // The setting is replaced only on OK, so cancelling keeps the last accepted
                // strategy setting, which may still be null.
                if (frmBTRSetting.ShowDialog () == DialogResult.OK) {
                    editingBTRStrategySetting = frmBTRSetting.myBTRSetting;

                } 
               

            }

        }

        /// <summary>
        /// Placement runs these gates in order: a basket must be chosen, the order type's
        /// parameters must be set, the policy amounts must pass BtPlaceBasketCheck, and the basket
        /// must exist and hold items. Each failed gate returns before any record is created.
        /// </summary>
        private void BtnOrder_MouseClick(object sender, MouseEventArgs e) {
            if (string.IsNullOrEmpty (this.TgtBasketName))
                return;


            // Static orders need neither a trigger time nor a strategy setting. Only conditional
            // orders check the MaxValue sentinel, and every other non-static type needs a strategy
            // setting.
            if (this.TgtOrderType != TradeMethodType.Static) {
                if (this.TgtOrderType == TradeMethodType.ConditionalOrder) {
                    if (editingtrgTime == DateTime.MaxValue) {
                        MessageBox.Show ("请设置预埋时间参数");
                        return;
                    }
                } else if (editingBTRStrategySetting == null) {
                    MessageBox.Show ("请设置算法参数");
                    return;
                }
            }
            if (!this.BtPlaceBasketCheck ())
                return;
            GBasketData theBasket;
            if (this.basketSrc.TryGetValue (this.TgtBasketName, out theBasket)) {
                if (theBasket.BasketItems.Count <= 0) {
                    // The "我的持仓" basket is the holdings basket, so an empty one gets a different
                    // message from an empty user basket.
                    if (this.TgtBasketName.Equals ("我的持仓")) {
                        MessageBox.Show ("没有持仓数据");
                    } else {
                        MessageBox.Show ("篮子下没有股票列表");
                    }
                    return;
                }


                BasketCreditTradeRecordData theBasketData = new BasketCreditTradeRecordData ();
                // Fills in missing or digit-bearing security names before the record is built.
                // This lets the warning text and the child records carry readable names.
                this.CheckBasketStockName (theBasket);


                int strongAlgoCount = 0;
                string firstAlgoStock = "";
                // Only these four algorithm types can trigger the cancel-frequency warning.
                switch (this.TgtOrderType) {
                    case TradeMethodType._TWAP:
                    case TradeMethodType._VWAP:
                    case TradeMethodType.IceBerg:
                    case TradeMethodType.PriceMonitor:
                    foreach (GBasketItemData data in theBasket.BasketItems) {
                            // The predicate takes only the strategy setting and the direction, and
                            // neither depends on the item. So the count comes out either 0 or the
                            // full item count, and firstAlgoStock is then the first item. For
                            // example, five items that trigger the warning give "<first
                            // stock>等共计5个股票算法".
                            if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder (this.editingBTRStrategySetting, (char)this.TgtDirectionType)) {
                                if(string.IsNullOrEmpty(firstAlgoStock))
                                {
                                    firstAlgoStock = data.StockID + "." + data.SecurityName;
                                }
                                strongAlgoCount++;
                            }
                        }
                        if (strongAlgoCount  > 0) {
                            if(MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，{2}",firstAlgoStock,strongAlgoCount, "确定要继续么？"), "交易提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) {
                                return;
                            }
                        }
                        break;
                }
                ApiCreditDirectionType direction = this.TgtDirectionType;
                BasketSmartType smartType = BasketSmartType.none;
                // Smart trade is never sent as its own direction. BuyPlusMoneyOfCredit maps to a
                // plain Buy and any other smart type maps to CNMarginBuy. The smart type travels
                // separately in smartType, and every other direction keeps BasketSmartType.none.
                if (TgtDirectionType == ApiCreditDirectionType.CNSmartTrade) {
                    //优化为：没钱用信用买，买慢点，有钱用现货买，买快点。否则卖出也这样子按钱区分不是很好。
                    //优化为：自动表示买而不是卖
                    direction = TrgSmartType == BasketSmartType.BuyPlusMoneyOfCredit ? ApiCreditDirectionType.Buy : ApiCreditDirectionType.CNMarginBuy;
                    smartType = TrgSmartType;
                }

                // Ini builds the child order records from the basket items, the policy amounts,
                // the strategy setting, the trigger time and the instrument data. The 0 passed
                // here is left as it stands.
                theBasketData.Ini (this.TgtInvestor, this.TgtShareholder, direction,
                    this.TgtOrderPriceType, this.TgtOrderPolicyType, this.TgtOrderType,
                   0, this.TgtBasketVolume, this.TgtRatio, this.TgtFixMoney,
                    theBasket, this.editingBTRStrategySetting, rg_CreditSell.SelectedIndex, this.PostionExcuteType, editingtrgTime, allToraInstrumentData,
                    smartType, NormalBasket_PriceTick);

                foreach (BasketCreditChildOrderRecordData childData in theBasketData.ChildOrderRecords) {
                    // Children that Ini could not match to instrument data are looked up again
                    // through the presenter by "SecurityID.ExchangeID". If that lookup also fails,
                    // InstrumentData stays null, which later makes the odd-lot methods skip the
                    // child.
                    if (childData.InstrumentData == null) {
                        AppCreditSecurityData theMarket = presenter.FindSecurity (childData.SecurityID + "." + childData.ExchangeID);//特别注意证券代码后面都是带了交易所的在重复增加了
                        if (theMarket != null) {
                            childData.InstrumentData = theMarket;
                        }
                    }

                    // A changed delay with a non-empty end time is recomputed per instrument. For
                    // example, "14:55:00" becomes "145500", is parsed as HHmmss, is adjusted by
                    // CalculateEndDelayTime, and is written back as "HHmmss" with no colons.
                    if (childData.childStragetSetting != null && childData.childStragetSetting._TimeDelayChanged && !string.IsNullOrEmpty (childData.childStragetSetting.EndTime)) {
                        IFormatProvider cultureProvider = new CultureInfo ("zh-CN", true);
                        DateTime nowEndTime = DateTime.ParseExact (childData.childStragetSetting.EndTime.Replace (":", ""), "HHmmss", cultureProvider);
                        DateTime nextEndTime = PresenterHelper.CalculateEndDelayTime (childData.InstrumentData, nowEndTime);
                        childData.childStragetSetting.EndTime = nextEndTime.ToString ("HHmmss");
                    }
                }

                // A record with an existing basketRecordID is overwritten, not duplicated.
                basketTradeRecordSrc[theBasketData.basketRecordID] = theBasketData;
                theBasketData.ChildOrderRecords.ForEach (x => {
                    // Each child gets its usable position volume from the presenter, keyed by the
                    // same "SecurityID.ExchangeID" form used above.
                    x.PostionVolume = presenter.CalculateHuanQuanKeYong (x.SecurityID + "." + x.ExchangeID);
                });
                this.mInterestedBasket = theBasketData;
                // Focus moves to the last row index of the record collection, and the two refresh
                // calls then redraw the parent grid and the new basket's child grid.
                this.livingOrderFocusRowIndex = basketTradeRecordSrc.Values.ToArray ().Length - 1;
                this.UpdateBarketDataSource ();
                this.UpdateUpdateChdBarketDataSourceImditly (mInterestedBasket);
            } else {
                MessageBox.Show ("篮子不存在");
            }

            // This resets the direction combo to its first entry after a placement and after a
            // missing basket, but not after any of the earlier returns.
            cbeDirection.SelectedIndex = 0;
        }


        /// <summary>
        /// This returns how many selected, still "新建", non-static children would be odd lots. A
        /// unit is the larger of BuyTradingUnit and MinLimitOrderBuyVolume. For example, with 100
        /// and 200 the unit is 200, so a volume of 150 is counted and 200 is not. Children without
        /// instrument data are never counted.
        /// </summary>
        private int HandleOddLot(BasketCreditTradeRecordData recordData) {
            int oddLotOrderCount = 0;
            foreach (BasketCreditChildOrderRecordData data in recordData.ChildOrderRecords) {
                if (data.ExetradeMethodType != TradeMethodType.Static && data.ExeSelected && data.InstrumentData != null && data.ExeStatus.Equals ("新建")) {
                    int unit = Math.Max(data.InstrumentData.BuyTradingUnit, data.InstrumentData.MinLimitOrderBuyVolume);
                    if (data.ExcuteVolume < unit) {
                        oddLotOrderCount++;
                    }
                }
            }
            return oddLotOrderCount;
        }

        /// <summary>
        /// Single-child form of the count, giving 0 or 1. Unlike the record overload it does not
        /// look at ExeSelected.
        /// </summary>
        private int HandleOddLot(BasketCreditChildOrderRecordData recordData) {
            int oddLotOrderCount = 0;
            if (recordData.ExetradeMethodType != TradeMethodType.Static && recordData.InstrumentData != null && recordData.ExeStatus.Equals ("新建")) {
                int unit = Math.Max(recordData.InstrumentData.BuyTradingUnit, recordData.InstrumentData.MinLimitOrderBuyVolume);
                if (recordData.ExcuteVolume < unit) {
                    oddLotOrderCount++;
                }
            }
            return oddLotOrderCount;
        }

        /// <summary>
        /// Each qualifying odd-lot child becomes a Static order, using the same tests and unit rule
        /// as HandleOddLot(record). _POV children always take RoundLot. For TWAP, VWAP,
        /// PriceMonitor and IceBerg, the price type follows the strategy's PriceType. Any other
        /// algorithm type is left untouched.
        /// </summary>
        private void HandleOddLotMerge(BasketCreditTradeRecordData recordData) {
            foreach (BasketCreditChildOrderRecordData data in recordData.ChildOrderRecords) {
                if (data.ExetradeMethodType != TradeMethodType.Static && data.ExeSelected && data.InstrumentData != null && data.ExeStatus.Equals ("新建")) {
                    int unit = Math.Max(data.InstrumentData.BuyTradingUnit, data.InstrumentData.MinLimitOrderBuyVolume);
                    if (data.ExcuteVolume < unit) {
                        switch (data.ExetradeMethodType) {
                            case TradeMethodType._POV:
                            data.ExetradeMethodType = TradeMethodType.Static;
                                data.priceTypeEnum = MonitorPriceType.RoundLot;
                            data.childStragetSetting = new BTRStrategySetting ();
                            
                            // The market is fetched again so the static order has a current
                            // reference price. The strategy parameters and the parent algorithm
                            // link are then cleared.
                            AppMarketData marketData = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeID, true);//重新查找行情，以获取新的委托价格参考
                            data.AssignMarket(marketData);
                            
                            data.ParamData.Clear ();
                                data.AssignChildStrategyOrder(null, null);//算法父单 这里仅做零股转换为静态算法，无需更新父算法单
                            break;
                            case TradeMethodType._TWAP:
                            case TradeMethodType._VWAP:
                                case TradeMethodType.PriceMonitor:
                                    case TradeMethodType.IceBerg:
                                // For a sell, the own-side price is the five-level bid and the
                                // opposite price is the five-level ask. For any other direction
                                // the two are swapped.
                                MonitorPriceType directionPrice = data.GetDirectionType () == ApiCreditDirectionType.Sell ? MonitorPriceType.BidMultiLevel5 : MonitorPriceType.AskMultiLevel5;
                                MonitorPriceType oppositePrice = data.GetDirectionType () == ApiCreditDirectionType.Sell ? MonitorPriceType.AskMultiLevel5 : MonitorPriceType.BidMultiLevel5;

                                switch (data.childStragetSetting.PriceType) {
                                    // An AskPrice strategy takes the opposite-side five-level
                                    // price: a sell gets AskMultiLevel5 and a buy gets
                                    // BidMultiLevel5. BidPrice takes the own-side price instead.
                                    case (char)PatternPriceType.AskPrice:
                                    data.ExetradeMethodType = TradeMethodType.Static;
                                        data.priceTypeEnum = oppositePrice;
                                    data.childStragetSetting = new BTRStrategySetting ();
                                    break;
                                case (char)PatternPriceType.BidPrice:
                                    data.ExetradeMethodType = TradeMethodType.Static;
                                        data.priceTypeEnum = directionPrice;
                                    data.childStragetSetting = new BTRStrategySetting ();
                                    break;
                                case (char)PatternPriceType.MatchPrice:
                                    data.ExetradeMethodType = TradeMethodType.Static;
                                        data.priceTypeEnum = MonitorPriceType.MarketOrder;
                                    data.childStragetSetting = new BTRStrategySetting ();
                                    break;
                                case (char)PatternPriceType.AdverseBestPrice:
                                case (char)PatternPriceType.SameDestPrice://最优价
                                    data.ExetradeMethodType = TradeMethodType.Static;
                                        data.priceTypeEnum = MonitorPriceType.RoundLot;
                                    data.childStragetSetting = new BTRStrategySetting ();
                                    break;
                                // A user-defined price type keeps its algorithm method and
                                // setting. The market refresh, the ParamData clearing and the
                                // parent reset below still run for it.
                                case (char)PatternPriceType.UserDefinie://自定义
                                    //强买强卖等按价格类型定义不支持
                                    break;
                                }

                            

                            AppMarketData marketData1 = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeID, true);//重新查找行情，以获取新的委托价格参考
                            data.AssignMarket(marketData1);
                            
                            data.ParamData.Clear ();
                                data.AssignChildStrategyOrder(null, null);//算法父单 这里仅做零股转换为静态算法，无需更新父算法单
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Single-child version of the conversion. It applies the same unit test and price mapping
        /// but does not require ExeSelected, matching HandleOddLot(child).
        /// </summary>
        private void HandleOddLotMerge(BasketCreditChildOrderRecordData data) {
            if (data.ExetradeMethodType != TradeMethodType.Static && data.InstrumentData != null && data.ExeStatus.Equals ("新建")) {
                int unit = Math.Max(data.InstrumentData.BuyTradingUnit, data.InstrumentData.MinLimitOrderBuyVolume);
                if (data.ExcuteVolume < unit) {
                    switch (data.ExetradeMethodType) {
                        case TradeMethodType._POV:
                        data.ExetradeMethodType = TradeMethodType.Static;
                            data.priceTypeEnum = MonitorPriceType.RoundLot;
                        data.childStragetSetting = new BTRStrategySetting ();
                        
                        AppMarketData marketData2 = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeID, true);//重新查找行情，以获取新的委托价格参考
                        data.AssignMarket(marketData2);
                        
                        data.ParamData.Clear ();
                            data.AssignChildStrategyOrder(null, null);//算法父单 这里仅做零股转换为静态算法，无需更新父算法单
                        break;
                        case TradeMethodType._TWAP:
                        case TradeMethodType._VWAP:
                        case TradeMethodType.PriceMonitor:
                        case TradeMethodType.IceBerg:
                            MonitorPriceType directionPrice = data.GetDirectionType () == ApiCreditDirectionType.Sell ? MonitorPriceType.BidMultiLevel5 : MonitorPriceType.AskMultiLevel5;
                            MonitorPriceType oppositePrice = data.GetDirectionType () == ApiCreditDirectionType.Sell ? MonitorPriceType.AskMultiLevel5 : MonitorPriceType.BidMultiLevel5;

                            switch (data.childStragetSetting.PriceType) {
                                case (char)PatternPriceType.AskPrice:
                                data.ExetradeMethodType = TradeMethodType.Static;
                                    data.priceTypeEnum = oppositePrice;
                                data.childStragetSetting = new BTRStrategySetting ();
                                break;
                            case (char)PatternPriceType.BidPrice:
                                data.ExetradeMethodType = TradeMethodType.Static;
                                    data.priceTypeEnum = directionPrice;
                                data.childStragetSetting = new BTRStrategySetting ();
                                break;
                            case (char)PatternPriceType.MatchPrice:
                                data.ExetradeMethodType = TradeMethodType.Static;
                                    data.priceTypeEnum = MonitorPriceType.MarketOrder;
                                data.childStragetSetting = new BTRStrategySetting ();
                                break;
                            case (char)PatternPriceType.AdverseBestPrice:
                            case (char)PatternPriceType.SameDestPrice://最优价
                                data.ExetradeMethodType = TradeMethodType.Static;
                                    data.priceTypeEnum = MonitorPriceType.RoundLot;
                                data.childStragetSetting = new BTRStrategySetting ();
                                break;
                            case (char)PatternPriceType.UserDefinie://自定义
                                //强买强卖等按价格类型定义不支持
                                break;
                            }

                        

                        AppMarketData marketData = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeID, true);//重新查找行情，以获取新的委托价格参考
                        data.AssignMarket(marketData);
                        
                        data.ParamData.Clear ();
                            data.AssignChildStrategyOrder(null, null);//算法父单 这里仅做零股转换为静态算法，无需更新父算法单
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Delegates the name lookup to the presenter for the given code and exchange.
        /// </summary>
        public String GetSecurityName(string securityId, string exchangeId) {
            return presenter.GetStockName (securityId, exchangeId);
        }

        /// <summary>
        /// A name is replaced when it is empty or contains any digit. It becomes the presenter's
        /// name if one is found, otherwise the stock code itself. Names that are already set and
        /// have no digits are left as they are.
        /// </summary>
        private void CheckBasketStockName(GBasketData basketData)
        {
            foreach (GBasketItemData data in basketData.BasketItems)
            {
                if (string.IsNullOrEmpty(data.SecurityName) || IsNumber(data.SecurityName))
                {
                    string name = presenter.GetStockName(data.StockID, data.ExchangeID);
                    if (!string.IsNullOrEmpty(name))
                    {
                        data.SecurityName = name;
                    }
                    else
                    {
                        data.SecurityName = data.StockID;
                    }
                }
            }
        }

        /// <summary>
        /// True when the text contains at least one digit anywhere, not only when the whole text is
        /// numeric. For example, "A1" returns true.
        /// </summary>
        public bool IsNumber(string t)
        {
            var m = new System.Text.RegularExpressions.Regex(@"[0-9]");
            return m.IsMatch(t);
        }
        /// <summary>
        /// Each policy requires its own amount to be positive: volume per stock for
        /// DirectionReverse, money for FundWeighted and NetAmount, ratio for PositionRatio and
        /// WeightRatio. Policies not listed always pass.
        /// </summary>
        private bool BtPlaceBasketCheck() {
            switch (TgtOrderPolicyType) {
                case BasketTradePolicyType.DirectionReverse:
                if (this.TgtBasketVolume <= 0) {
                    this.ShowErro ("请输入正确的每股委托数量");
                    return false;
                }
                break;
                case BasketTradePolicyType.FundWeighted:
                if (this.TgtFixMoney <= 0) {
                    this.ShowErro ("请输入篮子资金权重金额");
                    return false;
                }
                break;
                case BasketTradePolicyType.NetAmount:
                if (this.TgtFixMoney <= 0) {
                    this.ShowErro ("请输入每股委托金额");
                    return false;
                }
                break;
                case BasketTradePolicyType.PositionRatio:
                case BasketTradePolicyType.WeightRatio:
                if (this.TgtRatio <= 0) {
                    this.ShowErro ("请输入正确的比例");
                    return false;
                }
                break;
            }
            return true;
        }

        /// <summary>
        /// Copies the presenter's records into this control's dictionary when they belong to a
        /// credit investor of the login. Records already held under the same id are never
        /// overwritten.
        /// </summary>
        void RemoverRecorData() {
            List<string> aggregateInvestors = LoginAccountManager.Default.GetInvestors (AppAssetType.Credit, true);
            // A null or empty investor list falls back to the logged-in stock investor, so at
            // least that investor's records are copied.
            if (aggregateInvestors == null) {
                aggregateInvestors = new List<string> ();
            }
            if (aggregateInvestors.Count <= 0) {
                aggregateInvestors.Add (Global.LoginedStockInvestorID);
            }
            foreach (int id in presenter.basketTradeRecordSrc.Keys) {
                if (aggregateInvestors.Contains (presenter.basketTradeRecordSrc[id].investorID)) {
                    if (!basketTradeRecordSrc.ContainsKey (id)) {
                        this.basketTradeRecordSrc.Add (id, presenter.basketTradeRecordSrc[id]);
                    }
                }
            }
        }

        /// <summary>
        /// 不按自然日过滤了，意味着篮子的工作日程是跨日的，只有在颁布交易日程时才结束了
        /// </summary>
        /// <returns></returns>
        private List<BasketCreditTradeRecordData> GetCurrentInverstorRecordData() {
            // Keeps only the records owned by the currently logged-in stock investor.
            return basketTradeRecordSrc.Values.ToList ().FindAll (x => { return x.investorID == Global.LoginedStockInvestorID; });
        }

        /// <summary>
        /// The holdings basket "我的持仓" gets its own policy list. Any other basket, or no basket,
        /// gets the user policy list. The direction item is shown in every case.
        /// </summary>
        private void CbePositionExcuteType_SelectedIndexChanged(object sender, EventArgs e) {
            string selectedBasket = this.cbeBaskets.Text;
            if (!string.IsNullOrEmpty (selectedBasket)) {
                if (selectedBasket == "我的持仓") {
                    this.InitComboxBoxContent (cbeBasketOrderPolicy, basketHoldingPolicys);

                } else {
                    this.InitComboxBoxContent (cbeBasketOrderPolicy, basketUserPolicys);
                }
            } else {
                this.InitComboxBoxContent (cbeBasketOrderPolicy, basketUserPolicys);
            }
            this.lcDirection.Visibility = LayoutVisibility.Always;
        }

        void ShowErro(string msg) {
            System.Windows.Forms.MessageBox.Show (msg, "错误提示");
        }

        private void ChildRecordPriceTextEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
            // The flag is raised as soon as a child price edit starts changing, before the new
            // value is committed.
            stopUpdGruiBaketCord = true;
        }

        private void ChildRecordVolumeTextEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
            // Same flag as the price edit, raised when a child volume edit starts changing.
            stopUpdGruiBaketCord = true;
        }

        private void BtMgntBasket_MouseClick(object sender, MouseEventArgs e) {
            // With the "管理" caption, and after the user confirms, the button asks another module
            // to import a basket. Any other caption asks it to show the basket management dialog
            // instead.
            if (this.btMgntBasket.Text.Equals("管理")) {
                if (MessageBox.Show ("本地篮子对所有功能有效。你确定要新建本地篮子么？", "本地篮子管理",
                     MessageBoxButtons.OKCancel) != DialogResult.OK) {
                    return;
                }
                Guid guid = new Guid ();
                HandleCrossDllMessage rspSltBasket = null;
                // One-shot handler. It removes itself on the first NtfyImportGBasket message,
                // whether or not that message's guid matches. Only a matching guid reloads the
                // baskets.
                rspSltBasket = rstMsg => {
                    if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasket) {
                        if ((rstMsg as NtfyImportGBasketMsg).guid == guid) {
                            // Invoke runs the reload on the control's UI thread, because the
                            // message may arrive on another thread.
                            this.Invoke (new EventHandler ((a, b) => {
                                this.LoadBasketContent ();
                            }));

                        }
                        CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                    }
                };

                // The handler is subscribed before the command is sent, so a reply raised during
                // SendMessage is not missed.
                CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
                NtfyImportGBasketMsg cmdtMsg = new NtfyImportGBasketMsg (CrossDllMessageType.CmdImportGBasket, guid);
                // The asset type marks the import as a credit basket.
                cmdtMsg.mAssetType = AppAssetType.Credit;
                CrossDllMessageHandler.Instance.SendMessage (cmdtMsg);
            } else {
                // No reply is awaited here. The request just opens the management dialog.
                CrossDllMessage cmdtMsg = new CrossDllMessage(CrossDllMessageType.ShowDialog);
                cmdtMsg.showType = CmdtShowType.MagementBacket;
                CrossDllMessageHandler.Instance.SendMessage (cmdtMsg);
            }
        }
    }
}
