/*
 * Holds one ETF basket member prepared for arbitrage orders. It starts from an AppEtfBasketData
 * row, takes the price-limit flag from Merge(AppInstrumentData) and quotes plus holdings from
 * Merge(AppCommonPositionData, AppMarketData), and turns the chosen buy and sell price types into
 * basket order prices. UpdateMemberOrderPara sets order volume, price types and floats together.
 * BuyOrderPrice and SellOrderPrice add the float and clamp to the limit prices, and
 * ToStockOrderInputFld or its keyed variant packs volume and price into an order record.
 * MarketData, SecurityData and the price types are shared state, so the price getters reflect
 * whichever merge or update ran last.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
namespace Jallazo.Common.MetaData
{
    public class AppEtfArbActionMemberData : AppEtfBasketData
    {
        /// <summary>
        /// These selected price types are read by UpdatePriceByType, and read and written as text
        /// through the TypeStr properties via the two maps below.
        /// </summary>
        private MonitorPriceType BuyBasketPriceType;
        private MonitorPriceType SellBasketPriceType;

        public bool IsLastPriceUpperLimted;
        public bool IsLastPriceLowerLimited;

        /// <summary>
        /// These offsets are added to the basket order prices in BuyOrderPrice and SellOrderPrice,
        /// and are set by UpdateMemberOrderPara.
        /// </summary>
        public double BuyPriceFloat;
        public double SellPriceFloat;

        /// <summary>
        /// This is the latest quote from Merge or UpdateMemberOrderPara. The order-price getters
        /// clamp against its limits and the limit checks read it, and both do nothing while it is
        /// null.
        /// </summary>
        private AppMarketData MarketData;

        private AppInstrumentData SecurityData;
        /// <summary>
        /// This stays false until Merge(AppInstrumentData) copies bPriceLimit, so without that call
        /// the order prices are never clamped.
        /// </summary>
        private bool IsPriceLimit;

        /// <summary>
        /// 涨跌幅基准价
        /// </summary>
        public double LastPrice { get; set; } = 0;

        /// <summary>
        /// The two maps must stay exact inverses. The TypeStr getters look up priceTypeStrMap,
        /// while the setters and the string SwitchPriceType overload look up strPriceTypeMap, and a
        /// missing entry throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<MonitorPriceType, string> priceTypeStrMap = new Dictionary<MonitorPriceType, string>()
        {
            {MonitorPriceType.AskPrice1, "卖一价"}  ,
            {MonitorPriceType.AskPrice2, "卖二价"}  ,
            {MonitorPriceType.AskPrice3, "卖三价"}  ,
            {MonitorPriceType.AskPrice4, "卖四价"}  ,
            {MonitorPriceType.AskPrice5, "卖五价"}  ,
            {MonitorPriceType.BidPrice1, "买一价"}  ,
            {MonitorPriceType.BidPrice2, "买二价"}  ,
            {MonitorPriceType.BidPrice3, "买三价"}  ,
            {MonitorPriceType.BidPrice4, "买四价"}  ,
            {MonitorPriceType.BidPrice5, "买五价"}  ,
            {MonitorPriceType.LastPrice, "最新价"}  ,
            {MonitorPriceType.UpperLimitPrice, "涨停价"}  ,
            {MonitorPriceType.LowerLimitPrice, "跌停价"}  ,
            // the ETF套利 page's other price types, under the text its lists show (UpdatePriceByType prices none of them)
            {MonitorPriceType.QueuePrice, "排队价"}, {MonitorPriceType.RivalPrice, "对手价"}, {MonitorPriceType.TargetPrice, "目标价"},
            {MonitorPriceType.LevelAPrice, "LevelAPrice"}, {MonitorPriceType.MidPrice, "MidPrice"}, {MonitorPriceType.MarkPrice, "MarkPrice"},
        };
        public static Dictionary<string, MonitorPriceType> strPriceTypeMap = new Dictionary<string, MonitorPriceType>()
        {
            { "卖一价", MonitorPriceType.AskPrice1}  ,
            { "卖二价", MonitorPriceType.AskPrice2}  ,
            { "卖三价", MonitorPriceType.AskPrice3}  ,
            { "卖四价", MonitorPriceType.AskPrice4}  ,
            { "卖五价", MonitorPriceType.AskPrice5}  ,
            { "买一价", MonitorPriceType.BidPrice1}  ,
            { "买二价", MonitorPriceType.BidPrice2}  ,
            { "买三价", MonitorPriceType.BidPrice3}  ,
            { "买四价", MonitorPriceType.BidPrice4}  ,
            { "买五价", MonitorPriceType.BidPrice5}  ,
            { "最新价", MonitorPriceType.LastPrice}  ,
            { "涨停价", MonitorPriceType.UpperLimitPrice}  ,
            { "跌停价", MonitorPriceType.LowerLimitPrice}  ,
            { "排队价", MonitorPriceType.QueuePrice}, { "对手价", MonitorPriceType.RivalPrice}, { "目标价", MonitorPriceType.TargetPrice},
            { "LevelAPrice", MonitorPriceType.LevelAPrice}, { "MidPrice", MonitorPriceType.MidPrice}, { "MarkPrice", MonitorPriceType.MarkPrice},
        };

        /// <summary>
        /// This is the text form of priceIncrese, formatted "P2" in Merge, so 0.0123 shows as
        /// 1.23%.
        /// </summary>
        public string PriceIncrese { get; set; }

        /// <summary>
        /// Reading gives the enum's text. Setting accepts only text present in strPriceTypeMap, and
        /// does not reprice until UpdatePriceByType runs.
        /// </summary>
        public string BuyBasketPriceTypeStr { get => priceTypeStrMap[BuyBasketPriceType]; set => BuyBasketPriceType = strPriceTypeMap[value]; }
        public double BuyBasketOrderPrice { get; set; }

        public string SellBasketPriceTypeStr { get => priceTypeStrMap[SellBasketPriceType]; set => SellBasketPriceType = strPriceTypeMap[value]; }
        public double SellBasketOrderPrice { get; set; }

        public string BuyFloatingTx { get; set; }
        public string SellFloatingTx { get; set; }

        /// <summary>
        /// This reads CStockStatus, which stays at its initial 'j' until UpdateMemberOrderPara
        /// copies a market status. 'j' has no case in GetStockStatus, so the text is "未知" until
        /// then.
        /// </summary>
        public string StockStatus
        {
            get
            {
                return GetStockStatus(CStockStatus);
            }
        }
        public int SellableVolume { get; set; }
        public int UseInvetory { get; set; }
        /// <summary>
        /// Merge sets this to the last price times the member volume.
        /// </summary>
        public double WeightValue { get; set; }
        public double MustReplaceAmount { get; set; }
        public bool IsSelected { get; set; }
        /// <summary>
        /// Only CalcCashDeviation sets this.
        /// </summary>
        public double CashDeviation { get; set; }

        /// <summary>
        /// This is the fractional change from market.PriceUpDownPercent, kept beside its formatted
        /// text.
        /// </summary>
        public double priceIncrese { get; set; } = 0;

        /// <summary>
        /// 申赎替代日股票状态
        /// </summary>
        public char CStockStatus = '\x6A';  // j

        /// <summary>
        /// ETF允许申赎？
        /// </summary>
        public bool ETFAllowed { get; set; } = true;

        /// <summary>
        /// The basket price plus the buy float is pulled into the lower-to-upper limit range only
        /// when a quote is held and IsPriceLimit is set: 10.00 + 0.05 = 10.05 becomes 10.02 under
        /// an upper limit of 10.02.
        /// </summary>
        public double BuyOrderPrice
        {
            get
            {
                double p = this.BuyBasketOrderPrice + this.BuyPriceFloat;
                if (MarketData != null)
                {
                    if (IsPriceLimit && p > MarketData.UpperLmtPrice)
                    {
                        p = MarketData.UpperLmtPrice;
                    }
                    if (IsPriceLimit && p < MarketData.LowerLmtPrice)
                    {
                        p = MarketData.LowerLmtPrice;
                    }
                }
                return p;
            }
        }

        /// <summary>
        /// The same rule as BuyOrderPrice applies, using the sell price and float: 9.10 − 0.20 =
        /// 8.90 is raised to 9.00 under a lower limit of 9.00.
        /// </summary>
        public double SellOrderPrice
        {
            get
            {
                double p = this.SellBasketOrderPrice + this.SellPriceFloat;
                if (MarketData != null)
                {
                    if (IsPriceLimit && p > MarketData.UpperLmtPrice)
                    {
                        p = MarketData.UpperLmtPrice;
                    }
                    if (IsPriceLimit && p < MarketData.LowerLmtPrice)
                    {
                        p = MarketData.LowerLmtPrice;
                    }
                }
                return p;
            }
        }

        /// <summary>
        /// 卖一价
        /// </summary>
        public double AskPrice1 { get; set; }

        /// <summary>
        /// 买一价
        /// </summary>
        public double BidPrice1 { get; set; }

        /// <summary>
        /// This is true when the last price sits on the upper limit. The nonzero check keeps an
        /// empty quote, where both prices are 0, from counting as limit-up.
        /// </summary>
        public bool IsZTLimit()
        {
            if (MarketData != null&& MarketData.LastPrice==MarketData.UpperLmtPrice && MarketData.UpperLmtPrice!=0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This is the same test against the lower limit.
        /// </summary>
        public bool ISDTLimit()
        {
            if (MarketData != null && MarketData.LastPrice == MarketData.LowerLmtPrice && MarketData.LowerLmtPrice != 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// ExchangeID comes from data.memberExchangeID rather than data.ExchangeID, and this value
        /// is what the order records carry. New members start selected.
        /// </summary>
        public AppEtfArbActionMemberData(AppEtfBasketData data)
        {
            this.TradingDay = data.TradingDay;
            this.ExchangeID = data.memberExchangeID;
            this.ETFSecurityID = data.ETFSecurityID;
            this.SecurityID = data.SecurityID;
            this.SecurityName = data.SecurityName;
            this.Volume = data.Volume;
            this.ETFCurrenceReplaceStatus = data.ETFCurrenceReplaceStatus;
            this.Premium = data.Premium;
            this.CreationReplaceAmount = data.CreationReplaceAmount;
            this.RedemptionReplaceAmount = data.RedemptionReplaceAmount;
            this.MarketID = data.MarketID;

            this.IsSelected = true;

            this.AssignMemberExchangeID();
        }

        /// <summary>
        /// The instrument is kept for the limit-price branches of UpdatePriceByType. A null
        /// instrument clears SecurityData but leaves IsPriceLimit as it was.
        /// </summary>
        public void Merge(AppInstrumentData security)
        {
            this.SecurityData = security;
            if (security != null)
            {
                this.IsPriceLimit = security.bPriceLimit;
            }
        }

        /// <summary>
        /// The market status code maps to its label, and codes outside these cases give "未知".
        /// </summary>
        private string GetStockStatus(char MDSecurityStat)
        {
            switch (MDSecurityStat)
            {
                case '\x30':
                    return "开盘前";
                case '\x31':
                    return "集合竞价";
                case '\x32':
                    return "连续交易";
                case '\x33':
                    return "休市";
                case '\x34':
                    return "停牌";
                case '\x35':
                    return "长期停牌";
                case '\x36':
                    return "波动性中断";
                case '7':
                    return "熔断可恢复";
                case '8':
                    return "熔断不可恢复";
                case '9':
                    return "闭市";
                case '\x61':
                    return "其它";
                case '\x62':
                    return "收盘集合竞价";
                case '\x63':
                    return "集中撮合(盘后定价)";
                case '\x64':
                    return "连续交易(盘后定价)";
                case '\x65':
                    return "闭市(盘后定价)";
                case '\x66':
                    return "开盘前(盘后定价)";
            }
            return "未知";
        }

        /// <summary>
        /// Empty ask or bid prices (≤ 0) fall back to the last price, and WeightValue is last ×
        /// Volume, e.g. 12.5 × 300 = 3750. The method then reprices with the current price types. A
        /// null position zeroes all holdings so no earlier figures carry over. A null market leaves
        /// the earlier quote fields in place but sets MarketData to null, which turns off clamping.
        /// </summary>
        public void Merge(AppCommonPositionData position, AppMarketData market)
        {
            MarketData = market;
            if (market != null)
            {
                LastPrice = market.LastPrice;
                AskPrice1 = market.AskPrice1;
                BidPrice1 = market.BidPrice1;
                if (AskPrice1 <= 0)
                {
                    AskPrice1 = LastPrice;
                }
                if (BidPrice1 <= 0)
                {
                    BidPrice1 = LastPrice;
                }
                this.priceIncrese = market.PriceUpDownPercent;
                PriceIncrese = market.PriceUpDownPercent.ToString("P2");
                this.WeightValue = market.LastPrice * this.Volume;
                this.UpdatePriceByType(market);
            }
            if (position != null)
            {
                // ETFPurchaseableVolume takes the full position, while SellableVolume and
                // AvailablePosition take the available part.
                this.ETFPurchaseableVolume = position.Position;
                this.SellableVolume = position.AvailablePosition;
                this.AvailablePosition = position.AvailablePosition;
                this.FrozenPosition = position.FrozenPosition;
            }
            else
            {
                this.ETFPurchaseableVolume = 0;
                this.SellableVolume = 0;
                this.AvailablePosition = 0;
                this.FrozenPosition = 0;
            }
        }

        [Obsolete]
        public void UpdateOrderVolume(int vol)
        {
            // Execute volume is baskets × member volume, as in UpdateMemberOrderPara.
            this.ETFExecuteVolume = vol * this.Volume;
        }

        /// <summary>
        /// Execute volume is baskets × member volume, e.g. 2 × 300 = 600. Each SwitchPriceType
        /// reprices both sides, so only after the second call are both prices based on the new
        /// types. The floats are stored after the prices, and the stock status changes only when
        /// market is not null.
        /// </summary>
        public void UpdateMemberOrderPara(AppMarketData market, int basketVol, MonitorPriceType buyPriceType, double buyFlt, MonitorPriceType sellPriceType, double sellFlt)
        {
            this.MarketData = market;
            this.ETFExecuteVolume = basketVol * this.Volume;
            this.SwitchPriceType(ApiToraDirectionType.atdt_Buy, buyPriceType, market);
            this.SwitchPriceType(ApiToraDirectionType.atdt_Sell, sellPriceType, market);
            this.BuyPriceFloat = buyFlt;
            this.SellPriceFloat = sellFlt;
            this.BuyFloatingTx = buyFlt.ToString() ?? "";
            this.SellFloatingTx = sellFlt.ToString() ?? "";
            if (market != null) this.CStockStatus = market.MDSecurityStat;
        }

        /// <summary>
        /// The text must be a strPriceTypeMap key, or KeyNotFoundException is thrown. Directions
        /// other than buy and sell change nothing.
        /// </summary>
        public void SwitchPriceType(ApiToraDirectionType direction, string priceType, AppMarketData market)
        {
            switch (direction)
            {
                case ApiToraDirectionType.atdt_Buy:
                    this.BuyBasketPriceType = strPriceTypeMap[priceType];
                    this.UpdatePriceByType(market);
                    break;
                case ApiToraDirectionType.atdt_Sell:
                    this.SellBasketPriceType = strPriceTypeMap[priceType];
                    this.UpdatePriceByType(market);
                    break;
            }

        }

        /// <summary>
        /// Any direction other than buy or sell leaves both types and prices untouched.
        /// </summary>
        public void SwitchPriceType(ApiToraDirectionType direction, MonitorPriceType priceType, AppMarketData market)
        {
            switch (direction)
            {
                case ApiToraDirectionType.atdt_Buy:
                    this.BuyBasketPriceType = priceType;
                    this.UpdatePriceByType(market);
                    break;
                case ApiToraDirectionType.atdt_Sell:
                    this.SellBasketPriceType = priceType;
                    this.UpdatePriceByType(market);
                    break;
            }
        }

        /// <summary>
        /// Both sides are repriced from the quote by their chosen type, and a null market keeps the
        /// old prices. Types with no case here, such as QueuePrice, keep the previous price. After
        /// each switch, a price ≤ 0, such as an empty fifth level, falls back to the last price.
        /// </summary>
        public void UpdatePriceByType(AppMarketData market)
        {
            if (market == null) return;
            switch (this.BuyBasketPriceType)
            {
                case MonitorPriceType.AskPrice1:
                    this.BuyBasketOrderPrice = market.AskPrice1;
                    break;
                case MonitorPriceType.AskPrice2:
                    this.BuyBasketOrderPrice = market.AskPrice2;
                    break;
                case MonitorPriceType.AskPrice3:
                    this.BuyBasketOrderPrice = market.AskPrice3;
                    break;
                case MonitorPriceType.AskPrice4:
                    this.BuyBasketOrderPrice = market.AskPrice4;
                    break;
                case MonitorPriceType.AskPrice5:
                    this.BuyBasketOrderPrice = market.AskPrice5;
                    break;
                case MonitorPriceType.BidPrice1:
                    this.BuyBasketOrderPrice = market.BidPrice1;
                    break;
                case MonitorPriceType.BidPrice2:
                    this.BuyBasketOrderPrice = market.BidPrice2;
                    break;
                case MonitorPriceType.BidPrice3:
                    this.BuyBasketOrderPrice = market.BidPrice3;
                    break;
                case MonitorPriceType.BidPrice4:
                    this.BuyBasketOrderPrice = market.BidPrice4;
                    break;
                case MonitorPriceType.BidPrice5:
                    this.BuyBasketOrderPrice = market.BidPrice5;
                    break;
                case MonitorPriceType.LastPrice:
                    this.BuyBasketOrderPrice = market.LastPrice;
                    break;
                case MonitorPriceType.UpperLimitPrice:
                    // When the instrument is known, the price comes from market.GetLmtOrderPrice
                    // with the side, the limit direction, and the instrument's IsKCOrCY,
                    // bPriceLimit and PriceTick. Without an instrument, the raw limit price is
                    // used.
                    if (SecurityData != null) this.BuyBasketOrderPrice = market.GetLmtOrderPrice(true, true, this.SecurityData.IsKCOrCY, this.SecurityData.bPriceLimit, (double)SecurityData.PriceTick); else this.BuyBasketOrderPrice = market.UpperLmtPrice;
                    break;
                case MonitorPriceType.LowerLimitPrice:
                    if (SecurityData != null) this.BuyBasketOrderPrice = market.GetLmtOrderPrice(true, false, this.SecurityData.IsKCOrCY, this.SecurityData.bPriceLimit, (double)SecurityData.PriceTick); else BuyBasketOrderPrice = market.LowerLmtPrice;
                    break;
            }
            if (this.BuyBasketOrderPrice <= 0) this.BuyBasketOrderPrice = market.LastPrice;

            switch (this.SellBasketPriceType)
            {
                case MonitorPriceType.AskPrice1:
                    this.SellBasketOrderPrice = market.AskPrice1;
                    break;
                case MonitorPriceType.AskPrice2:
                    this.SellBasketOrderPrice = market.AskPrice2;
                    break;
                case MonitorPriceType.AskPrice3:
                    this.SellBasketOrderPrice = market.AskPrice3;
                    break;
                case MonitorPriceType.AskPrice4:
                    this.SellBasketOrderPrice = market.AskPrice4;
                    break;
                case MonitorPriceType.AskPrice5:
                    this.SellBasketOrderPrice = market.AskPrice5;
                    break;
                case MonitorPriceType.BidPrice1:
                    this.SellBasketOrderPrice = market.BidPrice1;
                    break;
                case MonitorPriceType.BidPrice2:
                    this.SellBasketOrderPrice = market.BidPrice2;
                    break;
                case MonitorPriceType.BidPrice3:
                    this.SellBasketOrderPrice = market.BidPrice3;
                    break;
                case MonitorPriceType.BidPrice4:
                    this.SellBasketOrderPrice = market.BidPrice4;
                    break;
                case MonitorPriceType.BidPrice5:
                    this.SellBasketOrderPrice = market.BidPrice5;
                    break;
                case MonitorPriceType.LastPrice:
                    this.SellBasketOrderPrice = market.LastPrice;
                    break;
                case MonitorPriceType.UpperLimitPrice:
                    if (SecurityData != null) this.SellBasketOrderPrice = market.GetLmtOrderPrice(false, true, this.SecurityData.IsKCOrCY, this.SecurityData.bPriceLimit, (double)SecurityData.PriceTick); else this.SellBasketOrderPrice = market.UpperLmtPrice;
                    break;
                case MonitorPriceType.LowerLimitPrice:
                    if (SecurityData != null) this.SellBasketOrderPrice = market.GetLmtOrderPrice(false, false, this.SecurityData.IsKCOrCY, this.SecurityData.bPriceLimit, (double)SecurityData.PriceTick); else SellBasketOrderPrice = market.LowerLmtPrice;
                    break;
            }
            if (this.SellBasketOrderPrice <= 0) this.SellBasketOrderPrice = market.LastPrice;
        }

        /// <summary>
        /// Buys use ETFExecuteVolume, and sells use SellableVolume instead when sellByUsefulVol is
        /// set, matching GetETFExecuteVolume. The record is a limit-price order with time condition
        /// GFD and volume condition AV. It is priced by BuyOrderPrice or SellOrderPrice, so the
        /// float and clamp apply, and other directions leave LimitPrice at its default.
        /// </summary>
        public Jallazo.Common.structs.CTORATstpInputOrderField ToStockOrderInputFld(ApiToraDirectionType direction, bool sellByUsefulVol, string investor, string shareholder)
        {

            int vol = ETFExecuteVolume;
            if (direction == ApiToraDirectionType.atdt_Sell && sellByUsefulVol)
            {
                vol = this.SellableVolume;
            }
            var sotInfo = new Jallazo.Common.structs.CTORATstpInputOrderField()
            {
                SecurityID = SecurityID,
                ExchangeID = this.ExchangeID,
                VolumeTotalOriginal = vol,
                Direction = (char)direction,
                TimeCondition = (char)TTORATstpTimeConditionType.TORA_TSTP_TC_GFD,
                OrderPriceType = (char)TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice,
                VolumeCondition = (char)TTORATstpVolumeConditionType.TORA_TSTP_VC_AV,
                Operway = '3',
                InvestorID = investor,
                ShareholderID = shareholder
            };

            if (direction == ApiToraDirectionType.atdt_Buy)
            {
                sotInfo.LimitPrice = this.BuyOrderPrice;
            }
            else if (direction == ApiToraDirectionType.atdt_Sell)
            {
                sotInfo.LimitPrice = this.SellOrderPrice;
            }
            return sotInfo;
        }
        /// <summary>
        /// This returns the same volume the order builders use for that direction and flag.
        /// </summary>
        public int GetETFExecuteVolume(ApiToraDirectionType direction, bool sellByUsefulVol)
        {
            if (direction == ApiToraDirectionType.atdt_Sell && sellByUsefulVol)
            {
                return SellableVolume;
            }
            else
            {
                return ETFExecuteVolume;
            }
        }
        /// <summary>
        /// This builds the same order as ToStockOrderInputFld, with flag carried in SInfo and
        /// keySec in IInfo.
        /// </summary>
        public Jallazo.Common.structs.CTORATstpInputOrderField ToStockOrderInputFldSecquce(ApiToraDirectionType direction, bool sellByUsefulVol, string investor, string shareholder, int keySec, string flag)
        {
            int vol = ETFExecuteVolume;
            if (direction == ApiToraDirectionType.atdt_Sell && sellByUsefulVol)
            {
                vol = this.SellableVolume;
            }
            var sotInfo = new Jallazo.Common.structs.CTORATstpInputOrderField()
            {
                SecurityID = SecurityID,
                ExchangeID = this.ExchangeID,
                VolumeTotalOriginal = vol,
                Direction = (char)direction,
                TimeCondition = (char)TTORATstpTimeConditionType.TORA_TSTP_TC_GFD,
                OrderPriceType = (char)TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice,
                VolumeCondition = (char)TTORATstpVolumeConditionType.TORA_TSTP_VC_AV,
                Operway = '3',
                SInfo = flag,
                InvestorID = investor,
                ShareholderID = shareholder,
                IInfo = keySec
            };

            if (direction == ApiToraDirectionType.atdt_Buy)
            {
                sotInfo.LimitPrice = this.BuyOrderPrice;
            }
            else if (direction == ApiToraDirectionType.atdt_Sell)
            {
                sotInfo.LimitPrice = this.SellOrderPrice;
            }
            return sotInfo;
        }

        /// <summary>
        /// The fund-versus-basket gap is split by this member's share of basket value, then
        /// truncated toward zero to whole last-price units. With 10000 and 9000 the gap is 1000.
        /// Last 10 and volume 300 give a share of 3000 / 9000, so calc is 333.33; that is 33.33
        /// units, truncated to 33, so CashDeviation is 330. A last price of 0 gives 0.
        /// </summary>
        public void CalcCashDeviation(double etfLastAmount, double basketLastAmount)
        {
            var amt = etfLastAmount - basketLastAmount;
            var calc = amt * (this.LastPrice * this.Volume / basketLastAmount);
            this.CashDeviation = this.LastPrice == 0 ? 0 : (int)(calc / this.LastPrice) * this.LastPrice;
        }
    }
}
