/*
 * Represents one component line of an ETF basket order for editing and submission. A price policy,
 * set at construction or through UpdatePricePolicy, decides which quote UpdateMarket copies into
 * OrderPrice, and OrderMoney multiplies that price by BasketOrderVolume while the line is
 * selected. Selection is kept off whenever the order volume is zero or negative, both in
 * UpdateCheckSelect and in AppEtfBasketData.ToBasketOrderMember, which builds these lines.
 * Direction stays buy until UpdateBasketOrderDirection changes it.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class AppEtfBasketOrderMemberData : AbsMetaData
    {
        public string SecurityID { get; set; }

        /// <summary>
        /// Exchange description text, used in the primary key; ToBasketOrderMember puts the same
        /// exchange as a char code into cExchangeID.
        /// </summary>
        public string ExchangeID { get; set; }
        /*
         * 区分上海深圳市场形式
         */
        public char cExchangeID = '\0';

        public string SecurityName { get; set; }

        public ApiToraDirectionType basketDirectionType;
        /// <summary>
        /// Any direction other than sell is displayed as buy.
        /// </summary>
        public string BasketOrderDirection
        {
            get
            {
                if (this.basketDirectionType == ApiToraDirectionType.atdt_Sell)
                    return "卖出";
                else return "买入";
            }
        }

        /// <summary>
        /// 单位数量
        /// </summary>
        public int basketUnitVolume { get; set; }

        /// <summary>
        /// Separate from basketUnitVolume above, which differs only in case; ToBasketOrderMember
        /// fills only the lowercase one.
        /// </summary>
        public int BasketUnitVolume { get; set; }

        public int BasketOrderVolume { get; set; }


        /// <summary>
        /// 可用数量，跨市场卖出数量。
        /// </summary>
        public int AvailablePosition { get; set; }

        /// <summary>
        /// 持仓数量
        /// </summary>
        public int BasketPostionVolume { get; set; }

        /// <summary>
        /// 冻结数量
        /// </summary>
        public int FrozenPosition { get; set; }

        /// <summary>
        /// 本地区成分股最大可卖数量,如002128买入份额差额，它是600000的最大卖出数量（条件：600000是禁用股票，不支持跨市场）
        /// </summary>
        public int BasketMaxOrderVolume { get; set; }

        /// <summary>
        /// 申购，赎回对应的本地成分股委托类型,如002128深圳本地成分股对应是限价单
        /// </summary>
        public string BasketOrderPriceType  
        { 
            get
            {
                // Fixed text, so every line reports a limit order whatever the price policy.
                return "限价单";
            }
        }

        /// <summary>
        /// 价格类型
        /// </summary>
        private structs.MonitorPriceType basketOrderPricePolicy = structs.MonitorPriceType.BidPrice1;
        public string BasketOrderPricePolicy
        {
            get { return  DescriptionHelper.GetEnumFieldDescription(basketOrderPricePolicy); }

        }

        public TTORATstpETFCurrenceReplaceStatusType ETFCurrenceReplaceStatus;
        public string ETFCurrenceReplaceStatusStr
        {
            get { return DescriptionHelper.GetEnumFieldDescription( this.ETFCurrenceReplaceStatus); }
            
        }

        /// <summary>
        /// Formats OrderPrice times BasketOrderVolume with two decimals and group separators, so
        /// 10.5 and 1000 give "10,500.00" under a culture using commas; an unselected line shows
        /// "NA", and the empty setter discards assignments.
        /// </summary>
        public string OrderMoney { get
            {
                if (IsSelected)
                {
                    return (OrderPrice * this.BasketOrderVolume).ToString("N2");
                }
                else return "NA";
            }
            set { }
        }

        public bool IsSelected { get; set; }

        public double LastPrice { set; get; }


        public double OrderPrice { set; get; }

        /// <summary>
        /// Keyed by security code and exchange text, so the same security on two exchanges gives
        /// two distinct lines.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return this.SecurityID+"."+ this.ExchangeID;
        }


        /// <summary>
        /// IsSelected starts false and OrderPrice 0 until they are set.
        /// </summary>
        public AppEtfBasketOrderMemberData(MonitorPriceType pPriceType)
        {
            basketDirectionType = ApiToraDirectionType.atdt_Buy;
            this.basketOrderPricePolicy = pPriceType;
        }


        /// <summary>
        /// The policy is stored before UpdateMarket runs because UpdateMarket reads it to choose
        /// the quote; with a null market only the policy changes.
        /// </summary>
        public void UpdatePricePolicy(structs.MonitorPriceType priceType, AppMarketData market)
        {
            this.basketOrderPricePolicy = priceType;
            this.UpdateMarket(market);
        }

        public void UpdateBasketOrderDirection(ApiToraDirectionType direction)
        {
            this.basketDirectionType = direction;
        }

        public void UpdateCheckSelect(bool chked)
        {
            // The volume check runs after the assignment so a checkbox can never select a line
            // with zero or negative volume.
            this.IsSelected = chked;
            //如果数量小于零也不能选中了
            if (this.BasketOrderVolume <= 0)
                this.IsSelected = false;

        }

        public void UpdateMarket(AppMarketData data)
        {
            // LastPrice is copied whatever the policy; MarketPrice and LastPrice both price at the
            // last trade, and a policy not listed keeps the previous OrderPrice.
            if (data == null) return;
            this.LastPrice = data.LastPrice;
            switch (this.basketOrderPricePolicy)
            {
                case MonitorPriceType.AskPrice1:
                    this.OrderPrice = data.AskPrice1;
                    break;
                case MonitorPriceType.AskPrice2:
                    this.OrderPrice = data.AskPrice2;
                    break;
                case MonitorPriceType.AskPrice3:
                    this.OrderPrice = data.AskPrice3;
                    break;
                case MonitorPriceType.AskPrice4:
                    this.OrderPrice = data.AskPrice4;
                    break;
                case MonitorPriceType.AskPrice5:
                    this.OrderPrice = data.AskPrice5;
                    break;
                case MonitorPriceType.BidPrice1:
                    this.OrderPrice = data.BidPrice1;
                    break;
                case MonitorPriceType.BidPrice2:
                    this.OrderPrice = data.BidPrice2;
                    break;
                case MonitorPriceType.BidPrice3:
                    this.OrderPrice = data.BidPrice3;
                    break;
                case MonitorPriceType.BidPrice4:
                    this.OrderPrice = data.BidPrice4;
                    break;
                case MonitorPriceType.BidPrice5:
                    this.OrderPrice = data.BidPrice5;
                    break;
                case MonitorPriceType.MarketPrice:
                    this.OrderPrice = data.LastPrice;
                    break;
                case MonitorPriceType.LastPrice:
                    this.OrderPrice = data.LastPrice;
                    break;
                case MonitorPriceType.PreClosePrice:
                    this.OrderPrice = data.PreClosePrice;
                    break;
                case MonitorPriceType.UpperLimitPrice:
                    this.OrderPrice = data.UpperLmtPrice;
                    break;
                case MonitorPriceType.LowerLimitPrice:
                    this.OrderPrice = data.LowerLmtPrice;
                    break;
            }

        }

        public bool IsMarketOrder()
        {
            // True only for the MarketPrice policy, which UpdateMarket prices at the last trade
            // price.
            return (this.basketOrderPricePolicy == MonitorPriceType.MarketPrice);
        }
    }
}
