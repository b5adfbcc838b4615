/*
 * Describes one instrument inside an arbitrage leg: its identity, display text, planned, executed
 * and filled volumes, and its pricing settings. FromGBasketItem fills the identity and volume from
 * a basket item. CreateToraOrder and CreateCTPOrder turn exePrice, ExeVol, directionType and
 * orderPriceType into order structs for the two trading APIs, and both tag the order with
 * CoupleID. The text properties are computed from the public fields on each read.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using Jallazo.Common;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class ArbLegItemData
    {
        public AppAssetType AssetType;
        public int CoupleID;
        public bool IsSelected { get; set; } = true;
        public string SecurityID { get; set; }
        public string SecurityName { get; set; }
        public string ExchangeEng { get; set; }
        public string ExchangeChn { get; set; }
        public string OrderPriceTypeTx
        {
            get
            {
                return Utility.DescriptionHelper.GetEnumFieldDescription(orderPriceType);
            }
        }
        /// <summary>
        /// Appends the unit with no space, e.g. floatTickCnt 2 shows as "2Ticks".
        /// </summary>
        public string OrderPriceFloatTx      //下单浮动
        {
            get
            {
                return floatTickCnt.ToString()+ "Ticks";
            }
        }


        public string UpDownPercentTx { get; set; }
        public string LastPriceTx { get; set; }
        /// <summary>
        /// An exePrice of -1 shows as "市价" (market price); any other value is printed as it is.
        /// </summary>
        public string ExePriceTx
        {
            get
            {
                if (exePrice == -1) return "市价";
                else return exePrice.ToString();
            }
        }
        public int UsefulVol { get; set; }


        public int LongVol { get; set; }
        public int ShortVol { get; set; }

        public int VolMultiple { get; set; } = 1;     //手数倍数， 股票为1，期货为300或其他
        public int Volume { get; set; }
        public int ExeVol { get; set; }
        public int FilledVol { get; set; }
        public int UnFilledVol { get; set; }
        public double FilledMoney { get; set; }
        public double FilledAvgPrice { get; set; }
        public string ExeStatus { get; set; }
        public string ExeResult { get; set; }
        public string HedgeTx
        {
            get
            {
                return Utility.DescriptionHelper.GetEnumFieldDescription(hedgeType);
            }
        }

        public string OffsetTx
        {
            get
            {
                return Utility.DescriptionHelper.GetEnumFieldDescription(offsetType);
            }
        }

        /// <summary>
        /// Typed as object and starts out null.
        /// </summary>
        public object LastOrderStatus = null;
        public MonitorPriceType orderPriceType = MonitorPriceType.Ignore;
        public int floatTickCnt = 0;

        public double priceTick = 0;

        public double exePrice = 0;

        /// <summary>
        /// Used unchanged as the Tora Direction and cast straight to the CTP direction enum, so the
        /// char must hold a value both APIs accept.
        /// </summary>
        public char directionType = '0';
        public string DirectionTx
        {
            get; set;
        }

        public TFtdcOffsetFlagType offsetType = TFtdcOffsetFlagType.THOST_FTDC_OF_Open;
        public TThostFtdcHedgeFlagType_Jx hedgeType = TThostFtdcHedgeFlagType_Jx.Speculation;
        public double marketValue = 0;
        public string MarketValueTx
        {
            get
            {
                return Math.Round(marketValue, 2).ToString();
            }
        }
        /// <summary>
        /// Joins the two values with a dot, e.g. SecurityID "A1" and ExchangeEng "X" give "A1.X".
        /// </summary>
        public string PrmKey
        {
            get
            {
                return SecurityID + "." + ExchangeEng;
            }
        }

        public ArbLegItemData()
        {

        }

        /// <summary>
        /// ExeVol is reset to the full Volume, so execution starts from the whole basket quantity.
        /// ExchangeChn and the pricing fields are left untouched.
        /// </summary>
        public void FromGBasketItem(GBasketItemData item)
        {
            SecurityID = item.StockID;
            SecurityName = item.SecurityName;
            ExchangeEng = item.ExchangeID;
            Volume = item.Volume;
            ExeVol = Volume;
        }

        public CTORATstpInputOrderField CreateToraOrder()
        {
            // Starts from the default struct, so any field not set below stays null, '\0' or 0.
            var ord = default(CTORATstpInputOrderField);
            ord.SecurityID = SecurityID;

            // ExchangeEng is turned into a ToraExchangeType through its description text, and the
            // result is cast to the char the order needs.
            var exchangeID = (char)Utility.DescriptionHelper.GetEnumByDescription<ToraExchangeType>(ExchangeEng);
            ord.ExchangeID = exchangeID;

            ord.Direction = directionType;   //'0' 买入   '1' 卖出
            ord.VolumeTotalOriginal = ExeVol;


            // The five-level-price and best-price cases copy exePrice into LimitPrice only when
            // the exchange char is '1' or '4'; for other exchanges LimitPrice stays 0. WuDangJia
            // and WudangjiaToCancle set identical fields, while WudangjiaToLmtPrice differs only
            // by TimeCondition '3'.
            switch (orderPriceType)
            {
                case MonitorPriceType.WuDangJia:
                    ord.TimeCondition = '1';
                    ord.OrderPriceType = '5';
                    ord.VolumeCondition = '1';

                    if (exchangeID == '1' || exchangeID == '4')
                    {
                        ord.LimitPrice = exePrice;
                    }
                    break;
                case MonitorPriceType.WudangjiaToLmtPrice:
                    ord.TimeCondition = '3';
                    ord.OrderPriceType = '5';
                    ord.VolumeCondition = '1';
                    if (exchangeID == '1' || exchangeID == '4')
                    {
                        ord.LimitPrice = exePrice;
                    }
                    break;
                case MonitorPriceType.WudangjiaToCancle:
                    ord.TimeCondition = '1';
                    ord.OrderPriceType = '5';
                    ord.VolumeCondition = '1';
                    if (exchangeID == '1' || exchangeID == '4')
                    {
                        ord.LimitPrice = exePrice;
                    }
                    break;
                case MonitorPriceType.ZuiYouJia:
                    ord.TimeCondition = '3';
                    ord.OrderPriceType = '3';
                    ord.VolumeCondition = '1';
                    if (exchangeID == '1' || exchangeID == '4')
                    {
                        ord.LimitPrice = exePrice;
                    }
                    break;
                case MonitorPriceType.HomeBestPrice:
                    ord.TimeCondition = '3';
                    ord.OrderPriceType = '3';
                    ord.VolumeCondition = '1';

                    if (exchangeID == '1' || exchangeID == '4')
                    {
                        ord.LimitPrice = exePrice;
                    }
                    break;
                //输入对手方最优价格
                case MonitorPriceType.ComAnyPrc:
                    ord.TimeCondition = '1';
                    ord.OrderPriceType = '1';
                    ord.VolumeCondition = '1';
                    break;
                //全额对手价
                case MonitorPriceType.ComFullAnyPrc:
                    ord.TimeCondition = '1';
                    ord.OrderPriceType = '1';
                    ord.VolumeCondition = '3';
                    break;
                // Any value not listed above, such as BidPrice1, AskPrice1, LastPrice or
                // MarketPrice, also falls through to a limit order at exePrice.
                case MonitorPriceType.LimitPrice:
                case MonitorPriceType.Ignore:
                default:
                    ord.LimitPrice = exePrice;
                    ord.TimeCondition = '3';
                    ord.OrderPriceType = '2';
                    ord.VolumeCondition = '1';
                    break;
            }

            ord.SInfo = "arb.stk";
            // IInfo carries CoupleID, linking each submitted order back to its couple.
            ord.IInfo = CoupleID;
            ord.Operway = '3';
            return ord;
        }

        /// <summary>
        /// Only LimitPrice, BidPrice1, AskPrice1, LastPrice and MarketPrice set the pricing fields.
        /// For any other orderPriceType, the price type and the time, volume and contingent
        /// conditions stay at their defaults. The limit group places a GFD order at exePrice, while
        /// MarketPrice sends AnyPrice IOC with no LimitPrice.
        /// </summary>
        public CThostFtdcInputOrderField CreateCTPOrder(AppMarketData market)
        {
            var ord = default(CThostFtdcInputOrderField);
            ord.InstrumentID = SecurityID;
            ord.VolumeTotalOriginal = ExeVol;

            switch (orderPriceType)
            {
                case MonitorPriceType.LimitPrice:
                case MonitorPriceType.BidPrice1:
                case MonitorPriceType.AskPrice1:
                case MonitorPriceType.LastPrice:
                    ord.OrderPriceType = TThostFtdcOrderPriceTypeType.LimitPrice;
                    ord.ContingentCondition = TThostFtdcContingentConditionType.Immediately;
                    ord.TimeCondition = TThostFtdcTimeConditionType.GFD;
                    ord.LimitPrice = exePrice;
                    ord.VolumeCondition = TThostFtdcVolumeConditionType.AV;
                    ord.MinVolume = 1;
                    break;
                case MonitorPriceType.MarketPrice:
                    ord.OrderPriceType = TThostFtdcOrderPriceTypeType.AnyPrice;
                    ord.ContingentCondition = TThostFtdcContingentConditionType.Immediately;
                    ord.TimeCondition = TThostFtdcTimeConditionType.IOC;
                    ord.VolumeCondition = TThostFtdcVolumeConditionType.AV;
                    ord.MinVolume = 1;
                    break;
            }

            // Direct casts from directionType and offsetType rely on their underlying values
            // matching the CTP enums. RequestID carries CoupleID.
            ord.Direction = (TThostFtdcDirectionType)directionType;
            ord.CombOffsetFlag_0 = (TThostFtdcOffsetFlagType)offsetType;
            ord.RequestID = CoupleID;
            return ord;
        }
    }
}
