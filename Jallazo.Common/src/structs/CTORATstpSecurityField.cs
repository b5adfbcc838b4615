/*
 * Receives the native security-information record, so field types, sizes and order must stay
 * exactly as declared. It marshals sequentially, with one-byte Ansi chars, inline zero-terminated
 * strings and default alignment for the numeric fields.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 证券信息, 字段顺序同原生记录 (见 TSTP_TraderAPI.CTORATstpSecurityField)
    /// </summary>
    public struct CTORATstpSecurityField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string SecurityName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string ShortSecurityName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string UnderlyingSecurityID;
        public char MarketID;
        public char ProductID;
        public char SecurityType;
        public char OrderUnit;
        /// <summary>
        /// This field opens eighteen Int32 limits, covering limit, market and fixed-price orders,
        /// each with a buy and a sell trading unit, maximum and minimum. The strings and chars
        /// above take 198 bytes (9+1+31+81+41+31+4), so two padding bytes start this first Int32 at
        /// 200.
        /// </summary>
        public Int32 LimitBuyTradingUnit;
        public Int32 MaxLimitOrderBuyVolume;
        public Int32 MinLimitOrderBuyVolume;
        public Int32 LimitSellTradingUnit;
        public Int32 MaxLimitOrderSellVolume;
        public Int32 MinLimitOrderSellVolume;
        public Int32 MarketBuyTradingUnit;
        public Int32 MaxMarketOrderBuyVolume;
        public Int32 MinMarketOrderBuyVolume;
        public Int32 MarketSellTradingUnit;
        public Int32 MaxMarketOrderSellVolume;
        public Int32 MinMarketOrderSellVolume;
        public Int32 FixPriceBuyTradingUnit;
        public Int32 MaxFixPriceOrderBuyVolume;
        public Int32 MinFixPriceOrderBuyVolume;
        public Int32 FixPriceSellTradingUnit;
        public Int32 MaxFixPriceOrderSellVolume;
        public Int32 MinFixPriceOrderSellVolume;
        /// <summary>
        /// VolumeMultiple ends the Int32 run at byte 276 (200+19×4), so default packing adds four
        /// bytes and aligns PriceTick at 280.
        /// </summary>
        public Int32 VolumeMultiple;
        public double PriceTick;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OpenDate;
        public double ParValue;
        /// <summary>
        /// SecurityStatus is an Int64, aligned to eight bytes like the doubles around it.
        /// </summary>
        public Int64 SecurityStatus;
        public double BondInterest;
        public double ConversionRate;
        public double TotalEquity;
        public double CirculationEquity;
        public Int32 bPriceLimit;
        public double PreClosePrice;
        public double UpperLimitPrice;
        public double LowerLimitPrice;
        public Int32 DayTrading;
    }
}
