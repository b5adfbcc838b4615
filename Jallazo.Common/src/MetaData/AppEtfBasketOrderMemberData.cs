/*
 * Holds one editable leg of a basket order: the security, its side, its volumes and positions, and
 * a price taken from market data by the chosen price policy. A row is created with a price policy
 * on the buy side. UpdateMarket then sets LastPrice and OrderPrice from an AppMarketData snapshot,
 * and UpdatePricePolicy switches the policy and reprices in one step. Selection and the shown
 * order money are linked: OrderMoney is only computed for selected rows, and selection is cleared
 * whenever BasketOrderVolume is not positive.
 */
using System;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using TSTP_TraderAPI;

namespace Jallazo.Common.MetaData
{
    public class AppEtfBasketOrderMemberData : AbsMetaData
    {
        public string SecurityID { get; set; }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char cExchangeID;

        /// <summary>
        /// Description text of the exchange, used in the primary key; cExchangeID holds the raw
        /// char.
        /// </summary>
        public string ExchangeID { get; set; }

        public string SecurityName { get; set; }

        public ApiToraDirectionType basketDirectionType;

        public string BasketOrderDirection => basketDirectionType == ApiToraDirectionType.atdt_Sell ? "卖出" : "买入";

        /// <summary>
        /// A separate property from BasketUnitVolume despite the same name apart from case;
        /// ETFGapVolume reads only BasketUnitVolume.
        /// </summary>
        public int basketUnitVolume { get; set; }

        public int BasketUnitVolume { get; set; }

        public int BasketOrderVolume { get; set; }

        public int AvailablePosition { get; set; }

        public int BasketPostionVolume { get; set; }

        public int CurrentPosition { get; set; }

        /// <summary>
        /// Example: BasketUnitVolume 300 and CurrentPosition 100 give 200; a position of 400 gives
        /// 0 rather than -100.
        /// </summary>
        public int ETFGapVolume => Math.Max(BasketUnitVolume - CurrentPosition, 0);

        public int FrozenPosition { get; set; }

        public int BasketMaxOrderVolume { get; set; }

        public string BasketOrderPriceType => "限价单";

        private MonitorPriceType basketOrderPricePolicy = MonitorPriceType.BidPrice1;

        public string BasketOrderPricePolicy => basketOrderPricePolicy.GetEnumFieldDescription();

        public TTORATstpETFCurrenceReplaceStatusType ETFCurrenceReplaceStatus;

        public string ETFCurrenceReplaceStatusStr => ETFCurrenceReplaceStatus.GetEnumFieldDescription();

        /// <summary>
        /// Selected rows show OrderPrice times BasketOrderVolume with group separators and two
        /// decimals in the current culture, e.g. 10.5 x 200 gives 2,100.00 in an English culture.
        /// Unselected rows show 'NA', and the setter discards any value.
        /// </summary>
        public string OrderMoney
        {
            get {
                if (IsSelected)
                {
                    return (OrderPrice * BasketOrderVolume).ToString("N2");
                }
                return "NA";
            }
            set
            {

            }
        }

        public bool IsSelected { get; set; }

        public double LastPrice { get; set; }

        public double OrderPrice { get; set; }

        /// <summary>
        /// Keyed by security and exchange description, so the same code on two exchanges gives two
        /// rows.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return SecurityID + "." + ExchangeID;
        }

        /// <summary>
        /// Starts on the buy side; OrderPrice stays 0 until UpdateMarket runs.
        /// </summary>
        public AppEtfBasketOrderMemberData(MonitorPriceType pPriceType) 
        {
            basketDirectionType=  ApiToraDirectionType.atdt_Buy;
            basketOrderPricePolicy = pPriceType;
        }

        /// <summary>
        /// The policy is stored before repricing so the new policy applies; with a null market the
        /// policy still changes but OrderPrice keeps its old value.
        /// </summary>
        public void UpdatePricePolicy(MonitorPriceType priceType, AppMarketData market)
        {
            basketOrderPricePolicy = priceType;
            UpdateMarket(market);
        }

        public void UpdateBasketOrderDirection(ApiToraDirectionType direction)
        {
            this.basketDirectionType = direction;
        }

        /// <summary>
        /// A non-positive volume overrides the requested value, so checking a zero-volume leg
        /// leaves it unselected.
        /// </summary>
        public void UpdateCheckSelect(bool chked)
        {
            this.IsSelected = chked;
            if (BasketOrderVolume <= 0) IsSelected = false;
        }

        /// <summary>
        /// Null data changes nothing. MarketPrice and LastPrice both take the last price, and a
        /// policy with no case here keeps the previous OrderPrice.
        /// </summary>
        public void UpdateMarket(AppMarketData data)
        {
            if (data == null) return;
            LastPrice = data.LastPrice;
            switch (basketOrderPricePolicy)
            {
                case MonitorPriceType.AskPrice1:
                    OrderPrice = data.AskPrice1;
                    break;
                case MonitorPriceType.AskPrice2:
                    OrderPrice = data.AskPrice2;
                    break;
                case MonitorPriceType.AskPrice3:
                    OrderPrice = data.AskPrice3;
                    break;
                case MonitorPriceType.AskPrice4:
                    OrderPrice = data.AskPrice4;
                    break;
                case MonitorPriceType.AskPrice5:
                    OrderPrice = data.AskPrice5;
                    break;
                case MonitorPriceType.BidPrice1:
                    OrderPrice = data.BidPrice1;
                    break;
                case MonitorPriceType.BidPrice2:
                    OrderPrice = data.BidPrice2;
                    break;
                case MonitorPriceType.BidPrice3:
                    OrderPrice = data.BidPrice3;
                    break;
                case MonitorPriceType.BidPrice4:
                    OrderPrice = data.BidPrice4;
                    break;
                case MonitorPriceType.BidPrice5:
                    OrderPrice = data.BidPrice5;
                    break;
                case MonitorPriceType.MarketPrice:
                case MonitorPriceType.LastPrice:
                    OrderPrice = data.LastPrice;
                    break;
                case MonitorPriceType.PreClosePrice:
                    OrderPrice = data.PreClosePrice;
                    break;
                case MonitorPriceType.UpperLimitPrice:
                    OrderPrice = data.UpperLmtPrice;
                    break;
                case MonitorPriceType.LowerLimitPrice:
                    OrderPrice = data.LowerLmtPrice;
                    break;
            }
        }

        /// <summary>
        /// Only the MarketPrice policy counts, although UpdateMarket still fills OrderPrice from
        /// the last price for it.
        /// </summary>
        public bool IsMarketOrder()
        {
            return basketOrderPricePolicy == MonitorPriceType.MarketPrice;
        }
    }

}
