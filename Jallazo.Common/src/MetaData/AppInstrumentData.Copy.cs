/*
 * Builds one instrument's reference data from one of four sources: a futures instrument record,
 * two kinds of stock security record, or a ':#:'-separated text line read by asset type. It then
 * answers classification and pricing questions about it. The product, board and market-order
 * checks read the char exchangeId and ProductId, ToraSecurityType and the Status bit mask. The
 * price helpers chain: Digits comes from PriceTick, PreClosePrice rounds with Digits, and the Ex
 * limit prices build on PreClosePrice. For futures combos, AddSpaceToSecurity has to run after
 * SecurityId, FutProductID and ExchangeId are filled, because it rewrites the codes and splits the
 * legs.
 */
using FTDC_TraderApi;
using Jallazo.Common;
using Jallazo.Common.Utility;
using System;
using System.Linq;
using Jallazo.Common4;
using System.Windows.Forms;
using Jallazo.Common.structs;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Reference data for one listed security or futures contract. The char exchangeId drives the
    /// exchange and board checks. ExchangeId holds display text for stocks and the raw exchange
    /// code for futures.
    /// </summary>
    public class AppInstrumentData
    {
        /// <summary>
        /// Only the trader-API stock constructor and field 1 of a stock line set this. Futures and
        /// the other stock constructor leave it null.
        /// </summary>
        public string TradingDay
        {
            get; set;
        }
        public string SecurityId
        {
            get; set;
        }
        /// <summary>
        /// The leg fields are filled only by genLegsForCombo when the combo code contains '&amp;'.
        /// Otherwise they stay null.
        /// </summary>
        public string Leg1SecurityID;
        public string Leg2SecurityID;
        /**< 两腿合约代码#多合约代码 针对多腿 匹配parentcontracts字段得出的对应子合约 */
        public string Leg1ProductID;
        /**< 品种代码#多品种代码 */
        public string Leg2ProductID;

        /// <summary>
        /// Constructors and line parsers write this backing field directly. The property setter is
        /// a plain pass-through, so both routes store the same value.
        /// </summary>
        private string securityName;
        public string SecurityName
        {
            get
            {
                return securityName;
            }

            set
            {
                securityName = value;
            }
        }

        /// <summary>
        /// Set untrimmed by the trader-API constructor, and trimmed at both ends by stock-line
        /// field 5. Other sources leave it null.
        /// </summary>
        public string ShortSecurityName { get; set; }
        /// <summary>
        /// Only stock-line field 31 sets this.
        /// </summary>
        public string OpenDate { get; set; }

        /// <summary>
        /// IsShfe, IsCffex, AddSpaceToSecurity and CtpExchangeChn compare this against exact raw
        /// codes such as "SHFE" or "CZCE", so their results depend on which source filled it.
        /// </summary>
        public string ExchangeId { get; set; }
        /// <summary>
        /// Only the stock constructors and stock lines set this. Futures leave it '\0', so IsSSE,
        /// IsSZSE, IsBSE, IsHK and the board checks are false for them, and SysCode has no suffix.
        /// </summary>
        public char exchangeId;

        /// <summary>
        /// Unlike ExchangeId, this is recomputed from exchangeId on every read, using the Chinese
        /// description lookup rather than the plain one.
        /// </summary>
        public string ExchangeIdStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)exchangeId);
            }
        }
        /// <summary>
        /// Stores the market enum's description text, not its code char. AllowMarketOrder and
        /// IsHKStock compare it against description strings, and futures leave it null.
        /// </summary>
        public string ToraMarketId
        {
            get; set;
        }
        /// <summary>
        /// Product code char tested against literal digits and letters by the product checks below.
        /// Futures take it from ProductClass and stocks from ProductID.
        /// </summary>
        public char ProductId;
        public int VolumeMultiple
        {
            get; set;
        }
        public decimal PriceTick
        {
            get; set;
        }

        /// <summary>
        /// Fixed at 1 for futures. The stock record constructor copies the limit buy unit, and the
        /// trader-API constructor uses the record's own OrderUnit.
        /// </summary>
        public int OrderUnit;

        /// <summary>
        /// Set only from stock-line field 10, as the char whose code is the parsed number, so "49"
        /// gives '1'.
        /// </summary>
        public char StkOrderUnit;
        /**< 最小买入申报单位*/
        public int OrderBuyUnit;
        /**< 最小卖出申报单位*/
        public int OrderSellUnit;
        /**< 市价买最小下单数量 */
        public int MarketOrderBuyUnit;
        /**< 市价卖最小下单数量 */
        public int MarketOrderSellUnit;
        /**< 定价买最小下单数量 */
        public int FixOrderBuyUnit;
        /**< 定价卖最小下单数量 */
        public int FixOrderSellUnit;
        /**< 市价申报买数量下限 */
        public int MinMarketOrderBuyVolume;
        /**< 市价申报买数量上限 */
        public int MaxMarketOrderBuyVolume;
        /**< 限价申报买数量上限 */
        public int MaxLimitOrderBuyVolume;
        /**< 限价申报买数量下限 */
        public int MinLimitOrderBuyVolume;
        /**< 市价申报卖数量下限 */
        public int MinMarketOrderSellVolume;
        /**< 市价申报卖数量上限 */
        public int MaxMarketOrderSellVolume;
        /**< 限价申报卖数量上限 */
        public int MaxLimitOrderSellVolume;
        /**< 限价申报卖数量下限 */
        public int MinLimitOrderSellVolume;
        /**< 定价置换买申报数量上限*/
        public int MaxFixOrderBuyVolume;
        /**< 定价置换买申报数量下限*/
        public int MinFixOrderBuyVolume;
        /**< 定价置换卖申报数量上限*/
        public int MaxFixOrderSellVolume;
        /**< 定价置换卖申报数量下限*/
        public int MinFixOrderSellVolume;

        /// <summary>
        /// Every constructor leaves this at 0. Only stock-line field 39 writes it, so other records
        /// start from the limit-midpoint fallback, which the getter then caches here.
        /// </summary>
        private double preClosePrice;

        /// <summary>
        /// Reads 0 or below as unknown and falls back to the midpoint of the limits, rounded to
        /// Digits. The result is written back, so it is computed once unless it is still 0 or
        /// below. Example: limits 11.00 and 9.00 with tick 0.01 give 10.00.
        /// </summary>
        public double PreClosePrice
        {
            get
            {
                // If both limits are also 0, the midpoint is 0 and nothing useful is cached, so
                // every read recomputes it and returns 0.
                if (preClosePrice <= 0) {
                    preClosePrice = Math.Round((UpperLimitPrice + LowerLimitPrice) / 2, Digits);
                }
                return preClosePrice;
            }
        }

        /** 涨停价*/
        public double UpperLimitPrice;

        /// <summary>
        /// Without a price limit flag, this is PreClosePrice plus 10%. Example: 10.00 gives 11.00.
        /// </summary>
        public double UpperLimitPriceEx
        {
            get
            {
                // With the flag set, the raw limit is returned as is, even when it is 0.
                if (bPriceLimit) return UpperLimitPrice;
                // Rounding uses Digits from PriceTick, so a 0.001 tick keeps three places.
                // Example: PreClosePrice 3.456 gives 3.8016, rounded to 3.802.
                return Math.Round(PreClosePrice*1.1, Digits);
            }
        }

        /** 跌停价*/
        public double LowerLimitPrice;

        /// <summary>
        /// Without a price limit flag, this is PreClosePrice minus 10%. Example: 10.00 gives 9.00.
        /// </summary>
        public double LowerLimitPriceEx
        {
            get
            {
                // As in the upper limit, the flag returns the stored lower limit unchanged.
                if (bPriceLimit) return LowerLimitPrice;
                // Example with a 0.001 tick: PreClosePrice 3.456 gives 3.1104, rounded to 3.110.
                return Math.Round(PreClosePrice * 0.9, Digits);
            }
        }


        /** 合成策略产品代码*/
        public string FutProductID;
        /** 是否有涨跌幅*/
        public bool bPriceLimit;


        /// <summary>
        /// True for both stock constructors and for stock lines, false for futures. Most product
        /// checks below require it.
        /// </summary>
        public bool IsStock
        {
            get; set;
        }

        /// <summary>
        /// Cast from the source's security type char. Futures leave it at default(0).
        /// </summary>
        public TTORATstpSecurityTypeType ToraSecurityType;

        /// <summary>
        /// Plain description lookup on every read. Nothing is cached.
        /// </summary>
        public string SecurityTypeTx
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(ToraSecurityType);
            }
        }

        /** 证券状态 see TTORATstpSecurityStatusFlagType */
        public Int64 Status;

        /// <summary>
        /// Leaves every field at its default, so exchangeId is '\0', IsStock is false and every
        /// exchange and product check returns false.
        /// </summary>
        public AppInstrumentData()
        {
        }

        /// <summary>
        /// Futures record. It has one max and one min volume per order kind, so each value is
        /// copied to both buy and sell. Order units are fixed at 1. exchangeId stays unset and
        /// ExchangeId keeps the raw exchange code.
        /// </summary>
        public AppInstrumentData(CThostFtdcInstrumentField data)
        {
            SecurityId = data.InstrumentID;
            // TrimEnd strips the record's trailing padding, so InstrumentName must be non-null
            // here.
            securityName = data.InstrumentName.TrimEnd();
            ExchangeId = data.ExchangeID;
            VolumeMultiple = data.VolumeMultiple;
            // The double tick becomes a decimal whose text Digits later splits on '.'. Example:
            // 0.2 gives "0.2" and one digit.
            PriceTick = (decimal)data.PriceTick;
            // ProductClass is the char that IsFutureOption compares with '2'.
            ProductId = data.ProductClass;
            FutProductID = data.ProductID;
            MaxMarketOrderBuyVolume = data.MaxMarketOrderVolume;
            MinMarketOrderBuyVolume = data.MinMarketOrderVolume;
            MaxMarketOrderSellVolume = data.MaxMarketOrderVolume;
            MinMarketOrderSellVolume = data.MinMarketOrderVolume;
            MaxLimitOrderBuyVolume = data.MaxLimitOrderVolume;
            MinLimitOrderBuyVolume = data.MinLimitOrderVolume;
            MaxLimitOrderSellVolume = data.MaxLimitOrderVolume;
            MinLimitOrderSellVolume = data.MinLimitOrderVolume;
            // Only futures sources set ExpireDate.
            ExpireDate = data.ExpireDate;

            OrderUnit = 1;
            OrderBuyUnit = 1;
            OrderSellUnit = 1;

            // Keeps every IsStock-gated check false for futures, including IsBond in
            // AllowMarketOrder.
            IsStock = false;
        }

        /// <summary>
        /// Stock record without a price limit flag. bPriceLimit stays false, so the Ex limit prices
        /// use the ±10% rule. OrderUnit takes the limit buy unit.
        /// </summary>
        public AppInstrumentData(CTORATstpSecurityField data)
        {
            SecurityId = data.SecurityID;
            securityName = data.SecurityName.TrimEnd();
            // exchangeId keeps the raw char for the exchange checks. ExchangeId gets the plain
            // description for display and for PrmKey.
            exchangeId = data.ExchangeID;
            ExchangeId = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeId);
            VolumeMultiple = data.VolumeMultiple;
            PriceTick = (decimal)data.PriceTick;

            OrderUnit = data.LimitBuyTradingUnit;
            OrderBuyUnit = data.LimitBuyTradingUnit;
            OrderSellUnit = data.LimitSellTradingUnit;
            // The market code is stored as description text. AllowMarketOrder later compares it
            // with the HK market descriptions.
            ToraMarketId = DescriptionHelper.GetEnumFieldDescription((TTORATstpMarketIDType)data.MarketID);
            MaxMarketOrderBuyVolume = data.MaxMarketOrderBuyVolume;
            MaxLimitOrderBuyVolume = data.MaxLimitOrderBuyVolume;
            MinMarketOrderBuyVolume = data.MinMarketOrderBuyVolume;
            MinLimitOrderBuyVolume = data.MinLimitOrderBuyVolume;
            MaxMarketOrderSellVolume = data.MaxMarketOrderSellVolume;
            MaxLimitOrderSellVolume = data.MaxLimitOrderSellVolume;
            MinMarketOrderSellVolume = data.MinMarketOrderSellVolume;
            MinLimitOrderSellVolume = data.MinLimitOrderSellVolume;

            // This source gives no pre-close price, so these limits feed the midpoint that
            // PreClosePrice computes and caches.
            UpperLimitPrice = data.UpperLimitPrice;
            LowerLimitPrice = data.LowerLimitPrice;
            ToraSecurityType = (TTORATstpSecurityTypeType)data.SecurityType;
            IsStock = true;
            ProductId = data.ProductID;
            // Status is the security status bit mask that IsST and AllowMarketOrder test.
            Status = data.SecurityStatus;
        }

        /// <summary>
        /// The name is trimmed, but ShortSecurityName keeps the record's padding.
        /// </summary>
        public AppInstrumentData(TSTP_TraderAPI.CTORATstpSecurityField pField)
        {
            SecurityId = pField.SecurityID;
            // The display name comes from the short name here, so SecurityName and
            // ShortSecurityName differ only in trailing padding.
            securityName = pField.ShortSecurityName.TrimEnd();
            ShortSecurityName = pField.ShortSecurityName;
            exchangeId = pField.ExchangeID;
            ExchangeId = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeId);
            VolumeMultiple = pField.VolumeMultiple;
            PriceTick = (decimal)pField.PriceTick;

            // OrderUnit comes straight from the record here, while the other stock constructor
            // copies the limit buy unit into it.
            OrderUnit = pField.OrderUnit;
            OrderBuyUnit = pField.LimitBuyTradingUnit;
            OrderSellUnit = pField.LimitSellTradingUnit;
            ToraMarketId = DescriptionHelper.GetEnumFieldDescription((TTORATstpMarketIDType)pField.MarketID);
            MaxMarketOrderBuyVolume = pField.MaxMarketOrderBuyVolume;
            MaxLimitOrderBuyVolume = pField.MaxLimitOrderBuyVolume;
            MinMarketOrderBuyVolume = pField.MinMarketOrderBuyVolume;
            MinLimitOrderBuyVolume = pField.MinLimitOrderBuyVolume;
            MaxMarketOrderSellVolume = pField.MaxMarketOrderSellVolume;
            MaxLimitOrderSellVolume = pField.MaxLimitOrderSellVolume;
            MinMarketOrderSellVolume = pField.MinMarketOrderSellVolume;
            MinLimitOrderSellVolume = pField.MinLimitOrderSellVolume;
            ToraSecurityType = (TTORATstpSecurityTypeType)pField.SecurityType;
            IsStock = true;
            ProductId = pField.ProductID;
            Status = pField.SecurityStatus;
            UpperLimitPrice = pField.UpperLimitPrice;
            LowerLimitPrice = pField.LowerLimitPrice;
            TradingDay = pField.TradingDay;
            // Any value other than exactly 1 leaves the limit flag off, and the Ex limit prices
            // then fall back to the ±10% rule.
            bPriceLimit = (pField.bPriceLimit == 1);
            // ParValue is set only here and by stock-line field 32.
            ParValue = pField.ParValue;
        }

        /// <summary>
        /// Lines are split on ":#:". An empty line, or a line without that separator, leaves every
        /// field at its default. Field positions differ between the stock and futures layouts.
        /// </summary>
        public AppInstrumentData(string line, AppAssetType pAssetType)
        {
            if (string.IsNullOrEmpty(line))
            {
                return;
            }

            // StringSplitOptions.None keeps empty parts, so field positions stay aligned when a
            // value is blank. Example: "a:#::#:b" gives three parts, the middle one empty.
            string[] fieldsInRow = line.Split(new string[] { ":#:" }, StringSplitOptions.None);
            if (fieldsInRow.Length <= 1)
            {
                return;
            }

            // Any asset type other than stock is parsed with the futures layout.
            if (pAssetType == AppAssetType.AssetType_Stock)
            {
                IsStock = true;
                for (int j = 0; j < fieldsInRow.Length; j++)
                {
                    // Each part is trimmed at both ends before dispatch, so padded values parse
                    // and names carry no spaces at either end.
                    string value = fieldsInRow[j].Trim();
                    HandleStockLineField(j, value);
                }
            }
            else
            {
                IsStock = false;
                for (int j = 0; j < fieldsInRow.Length; j++)
                {
                    string value = fieldsInRow[j].Trim();
                    HandleFutureLineField(j, value);
                }
                // Set after the loop because no futures field position carries order units.
                OrderBuyUnit = 1;
                OrderSellUnit = 1;
                OrderUnit = 1;
            }
        }

        /// <summary>
        /// Field 0 and unlisted positions are ignored. A value that fails to parse becomes 0.
        /// </summary>
        private void HandleFutureLineField(int id, string pValue)
        {
            // The TryParse calls do not throw. The catch handles the cast to decimal, and it
            // covers one field at a time, so a failure skips only that position and the loop goes
            // on.
            try
            {
                switch (id)
                {
                    // Futures positions: 1 code, 2 exchange, 3 name, 5 product, 6 product class, 9
                    // to 12 order volumes, 13 multiplier, 14 tick, 17 expiry.
                    case 1:
                        SecurityId = pValue;
                        break;
                    case 2:
                        // Stored as raw text, so exchangeId stays '\0' and SysCode gets no suffix
                        // for line-loaded futures.
                        ExchangeId = pValue;
                        break;
                    case 3:
                        securityName = pValue;
                        break;
                    case 5:
                        FutProductID = pValue;
                        break;
                    case 6:
                        // The field holds the numeric character code, not the character. Example:
                        // "50" gives '2'.
                        int protuctClassTypeValue = 0;
                        int.TryParse(pValue, out protuctClassTypeValue);
                        // A failed parse leaves 0, giving '\0', which matches none of the product
                        // checks.
                        ProductId = (char)protuctClassTypeValue;
                        break;
                    case 9:
                        // Positions 9 to 12 each carry one value that is written to both the buy
                        // and sell sides.
                        int maxMarketOrderVol = 0;
                        int.TryParse(pValue, out maxMarketOrderVol);
                        MaxMarketOrderBuyVolume = maxMarketOrderVol;
                        MaxMarketOrderSellVolume = maxMarketOrderVol;
                        break;
                    case 10:
                        int minMarketOrderVol = 0;
                        int.TryParse(pValue, out minMarketOrderVol);
                        MinMarketOrderBuyVolume = minMarketOrderVol;
                        MinMarketOrderSellVolume = minMarketOrderVol;
                        break;
                    case 11:
                        int maxLimitOrderVol = 0;
                        int.TryParse(pValue, out maxLimitOrderVol);
                        MaxLimitOrderBuyVolume = maxLimitOrderVol;
                        MaxLimitOrderSellVolume = maxLimitOrderVol;
                        break;
                    case 12:
                        int minLimitOrderVol = 0;
                        int.TryParse(pValue, out minLimitOrderVol);
                        MinLimitOrderBuyVolume = minLimitOrderVol;
                        MinLimitOrderSellVolume = minLimitOrderVol;
                        break;
                    case 13:
                        int volMultiple = 0;
                        int.TryParse(pValue, out volMultiple);
                        // A failed parse sets the multiplier to 0, not to a default of 1.
                        VolumeMultiple = volMultiple;
                        break;
                    case 14:
                        double tick;
                        double.TryParse(pValue, out tick);
                        // A parsed value outside decimal's range, such as 1e30, throws on this
                        // cast. The catch logs it and PriceTick keeps its previous value.
                        PriceTick = (decimal)tick;
                        break;
                    case 17:
                        ExpireDate = pValue;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. The field keeps whatever value it had before this
                // position.
                TraceHelper.Default.Error(ex.Message);
            }
        }

        /// <summary>
        /// Field 0 and unlisted positions are ignored. A value that fails to parse becomes 0.
        /// Numeric codes are cast to char, so the exchange field must hold the character code.
        /// Example: "49" gives '1'.
        /// </summary>
        private void HandleStockLineField(int id, string pValue)
        {
            try
            {
                // Stock positions: 1 trading day, 2 exchange, 3 code, 5 name, 7 market, 8 product,
                // 9 security type, 10 to 28 units and volume limits, 29 multiplier, 30 tick, 31
                // open date, 32 par value, 33 status, 38 limit flag, 39 pre-close, 40 and 41
                // limits.
                switch (id)
                {
                    case 1:
                        TradingDay = pValue;
                        break;
                    case 2:
                        int exchangeIdValue = 0;
                        // A failed parse gives '\0', so the exchange checks all return false and
                        // SysCode returns the bare code.
                        int.TryParse(pValue, out exchangeIdValue);
                        exchangeId = (char)exchangeIdValue;
                        ExchangeId = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeId);
                        break;
                    case 3:
                        SecurityId = pValue;
                        break;
                    case 5:
                        ShortSecurityName = pValue;
                        // Name and short name get the same trimmed value.
                        securityName = pValue;
                        break;
                    case 7:
                        int marketTypeValue = 0;
                        int.TryParse(pValue, out marketTypeValue);
                        char marketIdInt = (char)marketTypeValue;
                        // Stored as description text, like in the constructors, so the HK market
                        // rules in AllowMarketOrder and IsHKStock behave the same for line-loaded
                        // records.
                        ToraMarketId = DescriptionHelper.GetEnumFieldDescription((TTORATstpMarketIDType)marketIdInt);
                        break;
                    case 8:
                        int protuctClassTypeValue = 0;
                        int.TryParse(pValue, out protuctClassTypeValue);
                        ProductId = (char)protuctClassTypeValue;
                        break;
                    case 9:
                        int securityType = 0;
                        int.TryParse(pValue, out securityType);
                        char securityTypeInt = (char)securityType;
                        // Cast through char to reach the enum's char-coded values. "0" or a failed
                        // parse gives default(0).
                        ToraSecurityType = (TTORATstpSecurityTypeType)securityTypeInt;
                        break;
                    case 10:
                        int stkorderUnit = 0;
                        int.TryParse(pValue, out stkorderUnit);
                        StkOrderUnit = (char)stkorderUnit;
                        break;
                    case 11:
                        int orderBuyUnit = 0;
                        int.TryParse(pValue, out orderBuyUnit);
                        // OrderBuyUnit is set, but no stock position sets OrderUnit, so OrderUnit
                        // stays 0 for line-loaded stocks.
                        OrderBuyUnit = orderBuyUnit;
                        break;
                    case 12:
                        int maxLimitOrderBuyVol = 0;
                        int.TryParse(pValue, out maxLimitOrderBuyVol);
                        MaxLimitOrderBuyVolume = maxLimitOrderBuyVol;
                        break;
                    case 13:
                        int minLimitOrderBuyVol = 0;
                        int.TryParse(pValue, out minLimitOrderBuyVol);
                        MinLimitOrderBuyVolume = minLimitOrderBuyVol;
                        break;
                    case 14:
                        int orderSellUnit = 0;
                        int.TryParse(pValue, out orderSellUnit);
                        OrderSellUnit = orderSellUnit;
                        break;
                    case 15:
                        int maxLimitOrderSellVol = 0;
                        int.TryParse(pValue, out maxLimitOrderSellVol);
                        MaxLimitOrderSellVolume = maxLimitOrderSellVol;
                        break;
                    case 16:
                        int minLimitOrderSellVol = 0;
                        int.TryParse(pValue, out minLimitOrderSellVol);
                        MinLimitOrderSellVolume = minLimitOrderSellVol;
                        break;
                    case 17:
                        int marketOrderBuyUnit = 0;
                        int.TryParse(pValue, out marketOrderBuyUnit);
                        // Market and fixed-price order units (positions 17, 20, 23 and 26) are
                        // filled only from lines. No constructor sets them.
                        MarketOrderBuyUnit = marketOrderBuyUnit;
                        break;
                    case 18:
                        int maxMarketOrderBuyVol = 0;
                        int.TryParse(pValue, out maxMarketOrderBuyVol);
                        MaxMarketOrderBuyVolume = maxMarketOrderBuyVol;
                        break;
                    case 19:
                        int minMarketOrderBuyVol = 0;
                        int.TryParse(pValue, out minMarketOrderBuyVol);
                        MinMarketOrderBuyVolume = minMarketOrderBuyVol;
                        break;
                    case 20:
                        int marketOrderSellUnit = 0;
                        int.TryParse(pValue, out marketOrderSellUnit);
                        MarketOrderSellUnit = marketOrderSellUnit;
                        break;
                    case 21:
                        int maxMarketOrderSellVol = 0;
                        int.TryParse(pValue, out maxMarketOrderSellVol);
                        MaxMarketOrderSellVolume = maxMarketOrderSellVol;
                        break;
                    case 22:
                        int minMarketOrderSellVol = 0;
                        int.TryParse(pValue, out minMarketOrderSellVol);
                        MinMarketOrderSellVolume = minMarketOrderSellVol;
                        break;
                    case 23:
                        int fixOrderBuyUnit = 0;
                        int.TryParse(pValue, out fixOrderBuyUnit);
                        // The fixed-price volume limits in positions 24, 25, 27 and 28 likewise
                        // come only from lines and stay 0 for every constructor-built record.
                        FixOrderBuyUnit = fixOrderBuyUnit;
                        break;
                    case 24:
                        int maxFixOrderBuyVol = 0;
                        int.TryParse(pValue, out maxFixOrderBuyVol);
                        MaxFixOrderBuyVolume = maxFixOrderBuyVol;
                        break;
                    case 25:
                        int minFixOrderBuyVol = 0;
                        int.TryParse(pValue, out minFixOrderBuyVol);
                        MinFixOrderBuyVolume = minFixOrderBuyVol;
                        break;
                    case 26:
                        int fixOrderSellUnit = 0;
                        int.TryParse(pValue, out fixOrderSellUnit);
                        FixOrderSellUnit = fixOrderSellUnit;
                        break;
                    case 27:
                        int maxFixOrderSellVol = 0;
                        int.TryParse(pValue, out maxFixOrderSellVol);
                        MaxFixOrderSellVolume = maxFixOrderSellVol;
                        break;
                    case 28:
                        int minFixOrderSellVol = 0;
                        int.TryParse(pValue, out minFixOrderSellVol);
                        MinFixOrderSellVolume = minFixOrderSellVol;
                        break;
                    case 29:
                        int volMultiple = 0;
                        int.TryParse(pValue, out volMultiple);
                        // A blank or failed multiplier becomes 0, as in the futures layout.
                        VolumeMultiple = volMultiple;
                        break;
                    case 30:
                        double tick;
                        double.TryParse(pValue, out tick);
                        // As in the futures parser, an out-of-range value throws on the cast and
                        // is logged. A blank field gives tick 0, whose text "0" has no '.', so
                        // Digits falls back to 2.
                        PriceTick = (decimal)tick;
                        break;
                    case 31:
                        OpenDate = pValue;
                        break;
                    case 32:
                        double para_value = 0;
                        double.TryParse(pValue, out para_value);
                        ParValue = para_value;
                        break;
                    case 33:
                        Int64 statusValue;
                        Int64.TryParse(pValue, out statusValue);
                        // A failed parse leaves Status 0, so IsST is false and no status bit
                        // blocks market orders.
                        Status = statusValue;
                        break;
                    case 38:
                        // Positions 34 to 37, and any above 41, fall through the switch and are
                        // ignored.
                        int bPrice = 0;
                        int.TryParse(pValue, out bPrice);
                        // Only the exact value 1 enables the limit. Any other value, including a
                        // parse failure, means no price limit.
                        bPriceLimit = (bPrice == 1 ? true : false);
                        break;
                    case 39:
                        double preAve;
                        double.TryParse(pValue, out preAve);
                        // Writes the backing field directly. A 0 here makes PreClosePrice fall
                        // back to the midpoint of the limits.
                        preClosePrice = preAve;
                        break;
                    case 40:
                        double upperPrice;
                        double.TryParse(pValue, out upperPrice);
                        // Both limits feed the PreClosePrice midpoint when field 39 is 0 or
                        // missing. Example: 11.00 and 9.00 give 10.00.
                        UpperLimitPrice = upperPrice;
                        break;
                    case 41:
                        double lowerPrice;
                        double.TryParse(pValue, out lowerPrice);
                        LowerLimitPrice = lowerPrice;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same handling as the futures parser: log the message and move on to the next
                // position.
                TraceHelper.Default.Error(ex.Message);
            }
        }

        /// <summary>
        /// 是否ETF(上证50/180/基金)
        /// </summary>
        /// <returns></returns>
        public bool IsEtf()
        {
            // Same product codes as IsFund.
            return IsStock && (ProductId == '3' || ProductId == '9');
        }
        /// <summary>
        /// 是否需要价格的
        /// </summary>
        /// <returns></returns>
        public bool NeedPrice()
        {
            // There is no IsStock check, so a futures record with ProductId 'i' or 'j' also
            // returns true. IsProductStock counts the same two codes as ordinary stock.
            return (ProductId == 'i' || ProductId == 'j');
        }

        public bool IsStdLOF()
        {
            // Checks only the security type, not IsStock or the exchange char.
            return (ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHLOF || ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZLOF);
        }

        public bool IsStdETF()
        {
            // Like IsStdLOF, this tests only the security type, so exchangeId plays no part.
            return (ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHSingleMarketStockETF || ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZSingleMarketStockETF);
        }

        public bool IsSHKC
        {
            get
            {
                // The exchange char and the type must both match. Example: a record with a KC type
                // but exchangeId '2' gives false.
                return exchangeId == '1' &&
                    (ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHKC || ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHKCCDR);
            }
        }

        public bool IsSZCY
        {
            get
            {
                // Shenzhen '2' only. A GEM type under exchangeId '1' gives false.
                return exchangeId == '2' &&
                    (ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZGEM || ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZGEMReg);
            }
        }

        public bool IsKCOrCY
        {
            get
            {
                // True when either board check holds. Each board check already includes its
                // exchange char.
                return IsSHKC || IsSZCY;
            }
        }

        public bool IsSZHK
        {
            get
            {
                // IsSHOrSZ uses this and IsSHHK to exclude connect securities from the plain
                // Shanghai/Shenzhen set.
                return exchangeId == '2' &&
                    (ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZSEHKBond || ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZSEHKBasketWarrant ||
                     ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZSEHKEquity || ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZSEHKTrust ||
                     ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZSEHKWarrant);
            }
        }

        public bool IsSHHK
        {
            get
            {
                return exchangeId == '1' &&
                    (ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SSEHKBond || ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SSEHKBasketWarrant ||
                    ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SSEHKEquity || ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SSEHKTrust ||
                    ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SSEHKWarrant);
            }
        }

        public bool IsBSE
        {
            get
            {
                // Tested only on the exchange char. SysCode gives these records the ".BJ" suffix.
                return exchangeId == '4';
            }
        }

        public bool IsShfe()
        {
            // Exact, case-sensitive text match on ExchangeId. Example: "shfe" gives false.
            return ExchangeId == "SHFE" || ExchangeId == "INE";
        }

        public bool IsCffex()
        {
            // string.Compare with no options is case-sensitive. A null ExchangeId sorts before
            // "CFFEX", so the result is false rather than an exception.
            return string.Compare(ExchangeId, "CFFEX") == 0;
        }

        /// <summary>
        /// 是否期权
        /// </summary>
        /// <returns></returns>
        public bool IsFutureOption()
        {
            // There is no IsStock check, so any record whose ProductId is '2' returns true.
            return ProductId == '2';
        }

        /// <summary>
        /// 是否ST正常
        /// </summary>
        /// <returns></returns>
        public bool IsST()
        {
            // Status bits 3 and 4. Example: Status 8 or 16 gives true.
            return (Status & (1 << 3)) > 0 || (Status & (1 << 4)) > 0;
        }

        /// <summary>
        /// 是否南交所/上证回购/申赎
        /// </summary>
        /// <returns></returns>
        public bool IsSpecialUnit()
        {
            // Covers both bond codes and both repurchase codes, so it overlaps IsBond and
            // IsRepurchaseBond.
            return IsStock && (ProductId == '4' || ProductId == 'a' || ProductId == '6' || ProductId == 'c');
        }

        //是否沪深普通股票
        public bool IsProductStock()
        {
            // Requires IsStock, so futures are never ordinary stock, even with a matching code.
            return IsStock && (ProductId == '1' || ProductId == '7' || ProductId == 'i' || ProductId == 'j');
        }

        //是否债券
        public bool IsBond()
        {
            // IsSHBond takes '4' and IsSZBond takes 'a', so together they split exactly this set.
            return IsStock && (ProductId == '4' || ProductId == 'a');
        }

        //是否沪市债券
        public bool IsSHBond()
        {
            return IsStock && ProductId == '4';
        }

        //是否基金
        public bool IsFund()
        {
            return IsStock && (ProductId == '3' || ProductId == '9');

        }

        //是否回购
        public bool IsRepurchaseBond()
        {
            return IsStock && (ProductId == '6' || ProductId == 'c');

        }

        //是否深市债券
        public bool IsSZBond()
        {
            return IsStock && ProductId == 'a';

        }

        //是否转债
        public bool IsBondConversion()
        {
            // Type-only check, so it does not depend on IsStock or exchangeId.
            return (ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHBondConversion || ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZBondConversion
                || ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZGEMBondConversionReg || ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZGEMBondConversion
                || ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHKCBondConversion);
        }

        /// <summary>
        /// Any one rule below is enough to block market orders: status bits 3, 4 or 5, a Shanghai
        /// or Shenzhen HK market, a bond, or an Apex login.
        /// </summary>
        public bool AllowMarketOrder()
        {
            // Status bits come first. Bits 3 and 4 are the IsST bits, and bit 5 blocks too.
            // Example: Status 32 returns false here.
            if ((Status & (1 << 3)) > 0)
            {
                return false;
            }

            if ((Status & (1 << 4)) > 0)
            {
                return false;
            }

            if ((Status & (1 << 5)) > 0)
            {
                return false;
            }

            string szMarketId = DescriptionHelper.GetEnumFieldDescription(TTORATstpMarketIDType.TORA_TSTP_MKD_SZHK);
            // Compared as description text because ToraMarketId stores the enum description, not
            // the code.
            if (exchangeId == '2' && ToraMarketId == szMarketId)
            {
                return false;
            }

            string shMarketId = DescriptionHelper.GetEnumFieldDescription(TTORATstpMarketIDType.TORA_TSTP_MKD_SHHK);
            if (exchangeId == '1' && ToraMarketId == shMarketId)
            {
                return false;
            }

            // IsBond needs IsStock, so futures pass this rule.
            if (IsBond())
                return false;

            // This flag is global, so the result can change for every instrument at once without
            // any field here changing.
            if (Global.LoginApexSys)
            {
                return false;
            }
            // Futures usually reach true, because their Status is 0, exchangeId is '\0' and IsBond
            // is false. Only the global flag blocks them.
            return true;
        }

        public bool IsSSE()
        {
            // Shanghai is exchange char '1'. SysCode maps it to ".SH".
            return exchangeId == '1';
        }

        public bool IsSZSE
        {
            get
            {
                return exchangeId == '2';
            }
        }

        public bool IsSHOrSZ
        {
            get
            {
                // Example: a Shanghai record typed SSEHKEquity gives false, because IsSHHK
                // excludes it. Futures give false, because exchangeId is '\0'.
                return (IsSSE() || IsSZSE) && !IsSZHK && !IsSHHK;
            }
        }

        public bool IsHK
        {
            get
            {
                // Tests only exchange char '3', while IsHKStock tests the connect markets under
                // '1' and '2'.
                return exchangeId == '3';
            }
        }

        /// <summary>
        /// Returns 1 for ordinary stock, 2 for fund, 3 for bond and 0 otherwise. The checks reuse
        /// the code sets of IsProductStock, IsFund and IsBond, and the first match wins.
        /// </summary>
        public int GetProductId()
        {
            if (IsStock && (ProductId == '1' || ProductId == '7' || ProductId == 'i' || ProductId == 'j'))
            {
                return 1;
            }
            else if (IsStock && (ProductId == '3' || ProductId == '9'))
            {
                return 2;
            }
            else if (IsBond())
            {
                return 3;
            }
            // Futures always get 0, since every branch needs IsStock.
            return 0;
        }

        public string LkDisplayMember
        {
            get
            {
                // String concatenation treats null as empty. Example: a default instance gives
                // "-".
                return SecurityId + "-" + SecurityName;
            }
        }

        public string LkDisplayMemberN
        {
            get
            {
                // The leading newline puts the code and name on their own line when appended to
                // other text.
                return "\n" + SecurityId + "-" + SecurityName;
            }
        }

        public string SysCode
        {
            get
            {
                // Example: "123456" with exchangeId '1' gives "123456.SH". Futures, with '\0', get
                // the bare code.
                if (exchangeId == '1')
                {
                    return SecurityId + ".SH";
                }
                else if (exchangeId == '2')
                {
                    return SecurityId + ".SZ";
                }
                else if (exchangeId == '3')
                {
                    return SecurityId + ".HK";
                }
                else if (exchangeId == '4')
                {
                    return SecurityId + ".BJ";
                }

                return SecurityId;
            }
        }

        /// <summary>
        /// dataGrid 表格前20%左右
        /// </summary>
        public string LkDisplayMemberWithAbbr
        {
            // No member of this class sets it, so it stays null until a caller assigns it.
            get;
            set;
        }

        /// <summary>
        /// Built from ExchangeId, whose text depends on the source. It is a description for stock
        /// records and a raw code for futures.
        /// </summary>
        public string PrmKey
        {
            // For futures combos the result changes once AddSpaceToSecurity rewrites SecurityId.
            // Example: "SP_a01&a05.DCE" becomes "SP a01&a05.DCE".
            get { return SecurityId + "." + ExchangeId; }
        }

        public void AddSpaceToSecurity()
        {
            // Combo codes come with '_' where the exchange uses a space. The number passed on is
            // the prefix length, so legs start after the prefix and the space.
            if (ExchangeId == "CZCE")
            {
                // Only CZCE codes starting with "IPS" or "SPD" are rewritten. Other CZCE codes are
                // left as they are.
                if (SecurityId.StartsWith("IPS") || SecurityId.StartsWith("SPD"))
                {
                    // Replace swaps every '_', not just the first.
                    SecurityId = SecurityId.Replace('_', ' ');
                    // FutProductID has to be non-null here, because Replace is called on it.
                    FutProductID = FutProductID.Replace('_', ' ');
                    // Prefix length 3, so legs start at index 4, just past the space.
                    genLegsForCombo(3);
                }
            }
            else if (ExchangeId == "DCE")
            {
                // Must be checked before "SP", which also matches "SPC" codes.
                if (SecurityId.StartsWith("SPC"))
                {
                    SecurityId = SecurityId.Replace('_', ' ');
                    FutProductID = FutProductID.Replace('_', ' ');
                    genLegsForCombo(3);
                }
                else if (SecurityId.StartsWith("SP"))
                {
                    // Example: "SP_a01&a05" becomes "SP a01&a05", with legs "a01" and "a05".
                    SecurityId = SecurityId.Replace('_', ' ');
                    FutProductID = FutProductID.Replace('_', ' ');
                    genLegsForCombo(2);
                }
            }
            else if (ExchangeId == "GFEX")
            {
                // GFEX applies only the two-letter "SP" rule, with no three-letter case.
                if (SecurityId.StartsWith("SP"))
                {
                    SecurityId = SecurityId.Replace('_', ' ');
                    FutProductID = FutProductID.Replace('_', ' ');
                    genLegsForCombo(2);
                }
            }
        }

        //将合约代码拆分为组合代码规则
        private void genLegsForCombo(int postOfSpace)
        {
            // Expects SecurityId and FutProductID to be longer than the prefix plus the space.
            // Otherwise Substring throws. Without '&', the leg fields keep their previous values.
            // Only the first two parts are used.
            string newLeg2 = SecurityId.Substring(postOfSpace + 1);
            string[] lgos = newLeg2.Split('&');
            if (lgos.Length > 1)
            {
                Leg1SecurityID = lgos[0];
                Leg2SecurityID = lgos[1];
            }
            // The product legs are split the same way but separately, so one pair can be set while
            // the other keeps its old values.
            string ProLeg2 = FutProductID.Substring(postOfSpace + 1);
            lgos = ProLeg2.Split('&');
            if (lgos.Length > 1)
            {
                Leg1ProductID = lgos[0];
                Leg2ProductID = lgos[1];
            }
        }

        /// <summary>
        /// 价格的表示法
        /// 如 国债1610合约报价:98.095,表示98.095元
        /// 如 6%票面国债1610合约报价:98.095,表示98.095%
        /// </summary>
        public double LastPrice
        {
            get; set;
        }

        /// <summary>
        /// Turnover and PriceUpDownPercent are plain stored values. No member here computes or
        /// reads them.
        /// </summary>
        public double Turnover
        {
            get; set;
        }

        public double PriceUpDownPercent
        {
            get; set;
        }

        /// <summary>
        /// Set by the futures constructor and by futures-line field 17. Stocks leave it null.
        /// </summary>
        public string ExpireDate;

        public bool IsHKStock()
        {
            // The same two connect-market rules block market orders in AllowMarketOrder. Each call
            // looks up the description text again.
            if (exchangeId == '2' && ToraMarketId == DescriptionHelper.GetEnumFieldDescription(TTORATstpMarketIDType.TORA_TSTP_MKD_SZHK))
            {
                return true;
            }

            if (exchangeId == '1' && ToraMarketId == DescriptionHelper.GetEnumFieldDescription(TTORATstpMarketIDType.TORA_TSTP_MKD_SHHK))
            {
                return true;
            }

            return false;
        }

        //年化收益率
        public double yearlyROE = 0;
        /// <summary>
        /// The return figures here are plain stored values. No member of this class computes or
        /// reads them.
        /// </summary>
        public string yearlyROETx { get; set; }
        public double incomePerMillion { get; set; }
        /// <summary>
        /// 面值
        /// </summary>
        public double ParValue { get; set; }


        public string CtpExchangeChn
        {
            get
            {
                // Falls back to the raw code when no display name is mapped. ExchangeId must be
                // non-null, because the dictionary key lookup rejects null.
                if (Global.CtpExchangeIdDic.Keys.Contains(ExchangeId)) return Global.CtpExchangeIdDic[ExchangeId];
                return ExchangeId;
            }
        }

        /// <summary>
        /// Defaults to false. No member of this class reads or changes it.
        /// </summary>
        public bool UpdateFutureName { get; set; } = false;
        /// <summary>
        /// Counts the decimals of PriceTick as text. A tick with no decimal part gives 2. Example:
        /// 0.01 gives 2 and 0.005 gives 3.
        /// </summary>
        public int Digits
        {
            get
            {
                int digits = 2;
                // Example: tick 1 gives "1", one part, so the default 2 stays. Tick 0.5 gives
                // "0.5", so the result is 1.
                string[] value = PriceTick.ToString().Split('.');
                if (value.Length == 2)
                {
                    digits = value[1].Length;
                }
                return digits;
            }
        }
        /// <summary>
        /// The result equals bPriceLimit in every case. Futures, the first stock constructor, and
        /// lines without field 38 equal to 1 all give false.
        /// </summary>
        public bool IsLimitPrice()
        {
            if (!bPriceLimit)
            {
                //如果上证国债没有涨跌幅限制，视为特殊商品价格（页面上可输入委托价格）
                if (ProductId == '4')
                {
                    return false;
                }
            }
            return bPriceLimit;
        }
    }
}
