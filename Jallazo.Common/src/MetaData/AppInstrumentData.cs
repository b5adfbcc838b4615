/*
 * Holds one tradable instrument and, in a second class, one Hong Kong price-band row. An
 * AppInstrumentData is filled from a CTP futures struct, from either TORA security struct, or from
 * one ":#:"-separated saved line that the constructor routes to the stock or the futures field
 * handler by asset type. After loading, derived properties work out decimal places, a fallback
 * previous close, 10% price bands, keys and display text, while predicate methods classify the
 * record by exchange character, product character, security type or status bits.
 * AddSpaceToSecurity reads SecurityId, FutProductID and ExchangeId, so it must run after those are
 * set. APPHKPriceTickInfo is built the same way from a saved line or a TORA struct.
 */
using System;
using System.Linq;
using FTDC_TraderApi;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common4;
using Jallazo.Common;

using System.Runtime.InteropServices;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// One tradable instrument, either a futures contract from CTP or a stock-market security from
    /// TORA; IsStock tells the two apart, and many members read exchangeId or ProductId with a
    /// different meaning for each side.
    /// </summary>
    public class AppInstrumentData
    {
        /// <summary>
        /// Filled only by genLegsForCombo when AddSpaceToSecurity matches a combination code; every
        /// other record keeps null in all four leg fields.
        /// </summary>
        public string Leg1SecurityID;
        public string Leg2SecurityID;
        public string Leg1ProductID;
        public string Leg2ProductID;
        /// <summary>
        /// Set only by the TSTP_TraderAPI constructor and by stock line field 1; futures records
        /// and the other TORA constructor leave it null.
        /// </summary>
        public string TradingDay { get; set; }
        public string SecurityId { get; set; }
        /// <summary>
        /// Constructors write this backing field directly with TrimEnd, while line parsing writes
        /// the already trimmed field text.
        /// </summary>
        string securityName;
        public string SecurityName
        {
            get { return securityName; }
            set { securityName = value; }
        }
        /// <summary>
        /// Filled only by the TSTP_TraderAPI constructor and stock line field 5; the
        /// CTORATstpSecurityField constructor leaves it null.
        /// </summary>
        public string ShortSecurityName { get; set; }
        public string OpenDate { get; set; }
        /// <summary>
        /// Holds two kinds of text: the raw CTP exchange code for futures, or the enum description
        /// of exchangeId for stocks. IsShfe, IsCffex, CtpExchangeChn and AddSpaceToSecurity compare
        /// it against CTP codes.
        /// </summary>
        public string ExchangeId { get; set; }
        /// <summary>
        /// Only the stock sources set this character, so futures records keep '\0'. For them
        /// SysCode returns the bare code, and IsSSE, IsSZSE, IsHK and IsBSE are all false.
        /// </summary>
        public char exchangeId;
        public string ExchangeIdStr
        {
            get { return DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)exchangeId); }
        }
        /// <summary>
        /// Shared by both kinds: CTP ProductClass for futures, TORA product ID for stocks. Most
        /// product predicates also test IsStock, but IsFutureOption and NeedPrice compare the
        /// character without that guard.
        /// </summary>
        public char ProductId;

        /// <summary>
        /// Kept only as description text, never as the market character; AllowMarketOrder and
        /// IsHKStock compare it with the description of the matching enum value.
        /// </summary>
        public string ToraMarketId { get; set; }
        public int VolumeMultiple { get; set; }
        /// <summary>
        /// Every source converts a double into this decimal, and Digits reads its text form to
        /// count decimal places.
        /// </summary>
        public decimal PriceTick { get; set; }
        /// <summary>
        /// Decimal places taken from the text of PriceTick; e.g. 0.01 gives 2 and 0.005 gives 3. A
        /// whole-number tick has no '.', so the default of 2 is kept.
        /// </summary>
        public int Digits
        {
            get
            {
                // A result of 2 is also returned when PriceTick is zero, since "0" contains no
                // dot.
                var digits = 2;
                // Splitting on '.' assumes the current culture writes a dot as decimal separator;
                // under a comma culture the default of 2 is used.
                var priceTicks = PriceTick.ToString().Split(new char[] { '.' });
                if (priceTicks.Length == 2)
                {
                    digits = priceTicks[1].Length;
                }
                return digits;
            }
        }
        /// <summary>
        /// The parameterless constructor leaves this false, so such a record answers every stock
        /// predicate as a futures record would.
        /// </summary>
        public bool IsStock { get; set; }

        /// <summary>
        /// Futures sources fix it at 1; the CTORATstpSecurityField constructor copies the limit buy
        /// unit, the TSTP_TraderAPI constructor copies OrderUnit, and stock lines have no field for
        /// it, so it stays 0 there.
        /// </summary>
        public int OrderUnit;
        /// <summary>
        /// Filled only from stock line field 10, stored as the character whose code the line holds.
        /// </summary>
        public char StkOrderUnit;
        public int OrderBuyUnit;
        public int OrderSellUnit;
        /// <summary>
        /// The four market and fixed-price units come only from stock lines (fields 17, 20, 23 and
        /// 26); struct-built records keep 0.
        /// </summary>
        public int MarketOrderBuyUnit;
        public int MarketOrderSellUnit;
        public int FixOrderBuyUnit;
        public int FixOrderSellUnit;

        /// <summary>
        /// Futures sources give buy and sell the same limits, because CTP supplies one value per
        /// order type.
        /// </summary>
        public int MinMarketOrderBuyVolume;
        public int MaxMarketOrderBuyVolume;
        public int MaxLimitOrderBuyVolume;
        public int MinLimitOrderBuyVolume;

        public int MinMarketOrderSellVolume;
        public int MaxMarketOrderSellVolume;
        public int MaxLimitOrderSellVolume;
        public int MinLimitOrderSellVolume;

        /// <summary>
        /// The fixed-price volume limits are filled only by stock line fields 24 to 28.
        /// </summary>
        public int MaxFixOrderBuyVolume;
        public int MinFixOrderBuyVolume;
        public int MaxFixOrderSellVolume;
        public int MinFixOrderSellVolume;

        /// <summary>
        /// Set only by stock line field 39; no constructor writes it, so struct-built records
        /// always rely on the midpoint fallback in PreClosePrice.
        /// </summary>
        double preClosePrice;
        /// <summary>
        /// When no previous close was loaded (zero or negative), falls back to the midpoint of the
        /// two limits and caches it; e.g. limits 11.00 and 9.00 with 2 digits give 10.00.
        /// </summary>
        public double PreClosePrice
        {
            get
            {
                // The cached fallback is kept, so a limit price set later does not change a value
                // already computed.
                if (preClosePrice <= 0)
                {
                    // If both limits are 0, as for every futures record, this yields 0, so the
                    // fallback is computed again on each read. Math.Round rounds half to even
                    // here, so a midpoint of 10.125 with 2 digits gives 10.12.
                    preClosePrice = Math.Round((UpperLimitPrice + LowerLimitPrice) / 2, Digits);
                }
                return preClosePrice;
            }
        }
        /// <summary>
        /// Filled from both TORA structs and stock line field 40; futures records keep 0.
        /// </summary>
        public double UpperLimitPrice;
        /// <summary>
        /// Without an exchange price limit, derives a 10% band from the previous close; e.g. close
        /// 10.00 gives 11.00.
        /// </summary>
        public double UpperLimitPriceEx
        {
            get
            {
                // bPriceLimit is set only by the TSTP_TraderAPI constructor and stock line field
                // 38; other sources leave it false and get the derived band.
                if (bPriceLimit)
                    return UpperLimitPrice;
                // With PreClosePrice 0, as for futures, both derived bands come out 0.
                return Math.Round(PreClosePrice * 1.1, Digits);
            }
        }
        public double LowerLimitPrice;
        /// <summary>
        /// Without an exchange price limit, derives the lower band as 90% of the previous close;
        /// e.g. close 10.00 gives 9.00.
        /// </summary>
        public double LowerLimitPriceEx
        {
            get
            {
                if (bPriceLimit)
                    return LowerLimitPrice;
                return Math.Round(PreClosePrice * 0.9, Digits);
            }
        }

        /// <summary>
        /// The CTP product code or futures line field 5; AddSpaceToSecurity replaces its
        /// underscores and splits it into leg product codes.
        /// </summary>
        public string FutProductID;
        /// <summary>
        /// True only when the source value is exactly 1, read in the TSTP_TraderAPI constructor or
        /// stock line field 38.
        /// </summary>
        public bool bPriceLimit;

        /// <summary>
        /// Futures records never set it, so they hold the enum's default value, and the type-based
        /// checks such as IsStdETF compare against that.
        /// </summary>
        public TTORATstpSecurityTypeType ToraSecurityType;

        /// <summary>
        /// Only futures sources fill the expiry; stock records keep null.
        /// </summary>
        public string ExpireDate;

        public string SecurityTypeTx
        {
            get { return DescriptionHelper.GetEnumFieldDescription(ToraSecurityType); }
        }
        /// <summary>
        /// Key made of code and exchange text, since the same code can appear on more than one
        /// exchange.
        /// </summary>
        public string PrmKey
        {
            get { return SecurityId + "." + ExchangeId; }
        }
        public string LkDisplayMember
        {
            get
            {
                // SecurityId "600000" and name "ABC" give "600000-ABC"; a null name just leaves
                // the text after the dash empty.
                return SecurityId + "-" + SecurityName;
            }
        }

        public string LkDisplayMemberN
        {
            get
            {
                // Same text as LkDisplayMember with a leading line break, so several entries can
                // be joined into one multi-line string.
                return $"\n{SecurityId}-{SecurityName}";
            }
        }

        /// <summary>
        /// Code with a market suffix, chosen from the TORA exchange character; any other exchange
        /// gives the bare code.
        /// </summary>
        public string SysCode
        {
            get
            {
                // The characters compared here are the same ones IsSSE, IsSZSE, IsHK and IsBSE
                // test.
                if (exchangeId == '1')
                    return SecurityId + ".SH";
                if (exchangeId == '2')
                    return SecurityId + ".SZ";
                if (exchangeId == '3')
                    return SecurityId + ".HK";
                if (exchangeId == '4')
                    return SecurityId + ".BJ";
                return SecurityId;
            }
        }

        /// <summary>
        /// Nothing in this class fills this property; it holds only what callers assign.
        /// </summary>
        public string LkDisplayMemberWithAbbr { get; set; }

        /// <summary>
        /// Result always equals bPriceLimit; the ProductId check only leads to the same false.
        /// </summary>
        public bool IsLimitPrice()
        {
            if (!bPriceLimit)
            {
                if (ProductId == '4')
                {
                    return false;
                }
            }
            return bPriceLimit;
        }

        public string CtpExchangeChn
        {
            get
            {
                // Translates a CTP exchange code through the global dictionary; a code missing
                // from it is returned unchanged.
                if (Global.CtpExchangeIdDic.Keys.Contains(ExchangeId))
                {
                    return Global.CtpExchangeIdDic[ExchangeId];
                }
                return ExchangeId;
            }
        }

        /// <summary>
        /// ParValue is filled by the TSTP_TraderAPI constructor and stock line field 32 only.
        /// </summary>
        public double ParValue { get; set; } //票面值
        public double LastPrice { get; set; } //最新价
        /// <summary>
        /// Holds bit flags from TTORATstpSecurityStatusType; IsST and AllowMarketOrder test it with
        /// masks, and futures records keep 0, which matches no flag.
        /// </summary>
        public long Status; // 状态
        public double Turnover { get; set; } //成交额
        public double PriceUpDownPercent { get; set; } //涨跌幅
        /// <summary>
        /// yearlyROE, its text and incomePerMillion are never filled by this class; they hold only
        /// what callers set.
        /// </summary>
        public double yearlyROE;
        public string yearlyROETx { get; set; }
        public double incomePerMillion { get; set; }
        public bool UpdateFutureName { get; set; } = false;

        public AppInstrumentData() { }

        /// <summary>
        /// CTP gives one volume limit per order type, so buy and sell limits get the same value;
        /// trading units are fixed at 1 because futures trade in whole contracts.
        /// </summary>
        public AppInstrumentData(CThostFtdcInstrumentField data)
        {
            SecurityId = data.InstrumentID;
            // InstrumentName must not be null, because TrimEnd is called on it.
            securityName = data.InstrumentName.TrimEnd();

            ExchangeId = data.ExchangeID;
            VolumeMultiple = data.VolumeMultiple;
            PriceTick = (decimal)data.PriceTick;
            // The CTP ProductClass goes into the field stock records use for the TORA product ID,
            // so IsFutureOption's '2' check means a product class here.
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

            // The expiry text is copied as CTP gives it, without parsing.
            ExpireDate = data.ExpireDate;
            OrderUnit = 1;
            OrderBuyUnit = 1;
            OrderSellUnit = 1;
            // With IsStock false, every predicate guarded by IsStock returns false for this
            // record.
            IsStock = false;
        }

        public AppInstrumentData(CTORATstpSecurityField data)
        {
            SecurityId = data.SecurityID;
            securityName = data.SecurityName.TrimEnd();

            exchangeId = data.ExchangeID;
            // The character and its description are set together, so exchangeId and ExchangeId
            // describe the same exchange.
            ExchangeId = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeId);
            VolumeMultiple = data.VolumeMultiple;
            PriceTick = (decimal)data.PriceTick;
            OrderUnit = data.LimitBuyTradingUnit;
            OrderBuyUnit = data.LimitBuyTradingUnit;
            OrderSellUnit = data.LimitSellTradingUnit;

            ToraMarketId = DescriptionHelper.GetEnumFieldDescription((TTORATstpMarketIDType)data.MarketID);

            MaxMarketOrderBuyVolume = data.MaxMarketOrderBuyVolume;
            MaxLimitOrderBuyVolume = data.MaxLimitOrderBuyVolume;
            MinMarketOrderBuyVolume = data.MinMarketOrderBuyVolume;
            MinLimitOrderBuyVolume = data.MinLimitOrderBuyVolume;

            MaxMarketOrderSellVolume = data.MaxMarketOrderSellVolume;
            MaxLimitOrderSellVolume = data.MaxLimitOrderSellVolume;
            MinMarketOrderSellVolume = data.MinMarketOrderSellVolume;
            MinLimitOrderSellVolume = data.MinLimitOrderSellVolume;

            // This constructor leaves bPriceLimit false, so UpperLimitPriceEx and
            // LowerLimitPriceEx give 10% bands around the midpoint of these two limits.
            UpperLimitPrice = data.UpperLimitPrice;
            LowerLimitPrice = data.LowerLimitPrice;

            ToraSecurityType = (TTORATstpSecurityTypeType)data.SecurityType;
            IsStock = true;
            ProductId = data.ProductID;
            // The status bits are kept as given, for IsST and AllowMarketOrder to mask.
            Status = data.SecurityStatus;
        }

        /// <summary>
        /// Unlike the other TORA constructor, this one also fills trading day, price-limit flag and
        /// par value, and takes the name from the short name.
        /// </summary>
        public AppInstrumentData(TSTP_TraderAPI.CTORATstpSecurityField pField)
        {
            SecurityId = pField.SecurityID;
            // ShortSecurityName must not be null here, since TrimEnd is called on it.
            securityName = pField.ShortSecurityName.TrimEnd();
            ShortSecurityName = pField.ShortSecurityName;

            exchangeId = pField.ExchangeID;
            ExchangeId = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeId);
            VolumeMultiple = pField.VolumeMultiple;
            PriceTick = (decimal)pField.PriceTick;
            // Takes the struct's own OrderUnit, while OrderBuyUnit and OrderSellUnit come from the
            // limit trading units.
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
            // Only 1 counts as having a price limit; any other value falls back to the derived 10%
            // bands.
            bPriceLimit = pField.bPriceLimit == 1 ? true : false;
            ParValue = pField.ParValue;
        }

        /// <summary>
        /// Fills the record from one saved line whose fields are split by ":#:". Field 0 is never
        /// read, and a null, empty or undivided line leaves the record at its defaults.
        /// </summary>
        public AppInstrumentData(string line, AppAssetType pAssetType)
        {
            if (string.IsNullOrEmpty(line)) return;
            string[] list = line.Split(new string[] { ":#:" }, StringSplitOptions.None);
            if (list.Length <= 1) return;
            // Any asset type other than AssetType_Stock is parsed as a futures line.
            if (pAssetType == AppAssetType.AssetType_Stock)
            {
                IsStock = true;
                // The loop starts at 0, but neither handler has a case 0, so the first element
                // never sets a field.
                for (int i = 0; i < list.Length; i++)
                {
                    // Field numbers in the handlers are positions in this split, so the column
                    // order of the saved line must not change.
                    var pValue = list[i].Trim();
                    HandleStockLineField(i, pValue);
                }
            }
            else
            {
                IsStock = false;
                for (int i = 0; i < list.Length; i++)
                {
                    var pValue = list[i].Trim();
                    // HandleFutureLineField recognises fields 1, 2, 3, 5, 6, 9 to 14 and 17; other
                    // positions are skipped.
                    HandleFutureLineField(i, pValue);
                }
                // Set after parsing so futures records always get unit 1, whatever the line held.
                OrderBuyUnit = 1;
                OrderSellUnit = 1;
                OrderUnit = 1;
            }
        }

        /// <summary>
        /// A field that does not parse is stored as 0, because TryParse gives 0 on failure; a bad
        /// field therefore never stops parsing the rest.
        /// </summary>
        void HandleFutureLineField(int id, string pValue)
        {
            try
            {
                switch (id)
                {
                    case 1://合约代码
                        SecurityId = pValue;
                        break;
                    case 2://交易所代码
                        // Only the text form is set; exchangeId stays '\0' for futures lines, like
                        // the CTP constructor.
                        ExchangeId = pValue;
                        break;
                    case 3://合约名称
                        securityName = pValue;
                        break;
                    case 5://产品代码
                        FutProductID = pValue;
                        break;
                    case 6://产品类型ProductClass
                        // The line holds the character code as a number, so it is cast back to the
                        // character that IsFutureOption and the other checks compare with.
                        int val;
                        // Text such as "50" gives the code 50, which becomes the character '2'
                        // that IsFutureOption tests.
                        int.TryParse(pValue, out val);
                        ProductId = (char)(val);
                        break;
                    case 9://MaxMarketOrderVolume市价单最大下单量
                        int MaxMarketOrderVolume;
                        int.TryParse(pValue, out MaxMarketOrderVolume);
                        // One CTP value fills both directions, as in the CTP constructor.
                        MaxMarketOrderBuyVolume = MaxMarketOrderVolume;
                        MaxMarketOrderSellVolume = MaxMarketOrderVolume;
                        break;
                    case 10://MinMarketOrderVolume市价单最小下单量
                        int MinMarketOrderVolume;
                        int.TryParse(pValue, out MinMarketOrderVolume);
                        MinMarketOrderBuyVolume = MinMarketOrderVolume;
                        MinMarketOrderSellVolume = MinMarketOrderVolume;
                        break;
                    case 11://MaxLimitOrderVolume限价单最大下单量
                        int MaxLimitOrderVolume;
                        int.TryParse(pValue, out MaxLimitOrderVolume);
                        MaxLimitOrderBuyVolume = MaxLimitOrderVolume;
                        MaxLimitOrderSellVolume = MaxLimitOrderVolume;
                        break;
                    case 12://MinLimitOrderVolume限价单最小下单量
                        int MinLimitOrderVolume;
                        int.TryParse(pValue, out MinLimitOrderVolume);
                        MinLimitOrderBuyVolume = MinLimitOrderVolume;
                        MinLimitOrderSellVolume = MinLimitOrderVolume;
                        break;
                    case 13://VolumeMultiple
                        int VolumeMultiple;
                        int.TryParse(pValue, out VolumeMultiple);
                        this.VolumeMultiple = VolumeMultiple;
                        break;
                    case 14://PriceTick最小价格变动

                        double PriceTick;
                        // A parsed value outside decimal's range makes the cast throw
                        // OverflowException; the catch below logs it and PriceTick keeps its
                        // previous value.
                        double.TryParse(pValue, out PriceTick);
                        this.PriceTick = (decimal)PriceTick;

                        break;
                    case 17://ExpireDate合约到期日
                        ExpireDate = pValue;
                        break;
                    default:
                        break;

                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; the caller's loop goes on with the next field, so
                // one bad field costs just that field.
                TraceHelper.Default.Error(ex.Message);
            }
        }

        /// <summary>
        /// Numeric fields for enums and characters are character codes and are cast to char before
        /// use. Fields that do not parse become 0, and positions with no case are ignored.
        /// </summary>
        void HandleStockLineField(int id, string pValue)
        {
            try
            {
                switch (id)
                {
                    case 1://交易日
                        TradingDay = pValue;
                        break;
                    case 2://交易所代码
                        int val;
                        int.TryParse(pValue, out val);
                        exchangeId = (char)val;
                        // Keeps the text form ExchangeId in step with the character, as the TORA
                        // constructors do.
                        ExchangeId = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeId);
                        break;
                    case 3://股票代码
                        SecurityId = pValue;
                        break;
                    case 5://合约名称
                        ShortSecurityName = pValue;
                        // One field fills both the short and the full name.
                        securityName = pValue;
                        break;
                    case 7://市场代码MarketID
                        int val_marketid;
                        int.TryParse(pValue, out val_marketid);
                        var mid = (char)val_marketid;
                        // The market character itself is not stored; only its description text is
                        // kept in ToraMarketId.
                        ToraMarketId = DescriptionHelper.GetEnumFieldDescription((TTORATstpMarketIDType)mid);
                        break;
                    case 8://产品代码ProductID
                        int val_product;
                        int.TryParse(pValue, out val_product);
                        // Stored as a character code, so the product predicates compare against
                        // the casts of TTORATstpProductIDType.
                        ProductId = (char)val_product;
                        break;
                    case 9://SecurityType证券类型
                        int val_security;
                        int.TryParse(pValue, out val_security);
                        var security_type = (char)val_security;
                        ToraSecurityType = (TTORATstpSecurityTypeType)security_type;
                        break;
                    case 10://LimitStkOrderUnit限价申报股票数量单位

                        int LimitStkOrderUnit;
                        int.TryParse(pValue, out LimitStkOrderUnit);
                        // Text "100" becomes the character with code 100, not the number 100.
                        StkOrderUnit = (char)(LimitStkOrderUnit);
                        break;
                    case 11://LimitBuyTradingUnit限价买入单位

                        int LimitBuyTradingUnit;
                        int.TryParse(pValue, out LimitBuyTradingUnit);
                        // Stock lines set OrderBuyUnit and OrderSellUnit but never OrderUnit,
                        // which stays 0.
                        OrderBuyUnit = LimitBuyTradingUnit;
                        break;
                    case 12://MaxLimitOrderBuyVolume限价买最大下单量

                        int MaxLimitOrderBuyVolume;
                        int.TryParse(pValue, out MaxLimitOrderBuyVolume);
                        this.MaxLimitOrderBuyVolume = MaxLimitOrderBuyVolume;
                        break;
                    case 13://MinLimitOrderBuyVolume限价买最小下单量

                        int MinLimitOrderBuyVolume;
                        int.TryParse(pValue, out MinLimitOrderBuyVolume);
                        this.MinLimitOrderBuyVolume = MinLimitOrderBuyVolume;
                        break;
                    case 14://LimitSellTradingUnit限价卖出单位

                        int LimitSellTradingUnit;
                        int.TryParse(pValue, out LimitSellTradingUnit);
                        OrderSellUnit = LimitSellTradingUnit;
                        break;
                    case 15://MaxLimitOrderSellVolume限价卖最大下单量

                        int MaxLimitOrderSellVolume;
                        int.TryParse(pValue, out MaxLimitOrderSellVolume);
                        this.MaxLimitOrderSellVolume = MaxLimitOrderSellVolume;
                        break;
                    case 16://MinLimitOrderSellVolume限价卖最小下单量

                        int MinLimitOrderSellVolume;
                        int.TryParse(pValue, out MinLimitOrderSellVolume);
                        this.MinLimitOrderSellVolume = MinLimitOrderSellVolume;
                        break;
                    case 17://MarketOrderBuyUnit市价买入单位

                        int MarketOrderBuyUnit;
                        int.TryParse(pValue, out MarketOrderBuyUnit);
                        this.MarketOrderBuyUnit = MarketOrderBuyUnit;
                        break;
                    case 18://MaxMarketOrderBuyVolume市价买最大下单量

                        int MaxMarketOrderBuyVolume;
                        int.TryParse(pValue, out MaxMarketOrderBuyVolume);
                        this.MaxMarketOrderBuyVolume = MaxMarketOrderBuyVolume;
                        break;
                    case 19://MinMarketOrderBuyVolume市价买最小下单量

                        int MinMarketOrderBuyVolume;
                        int.TryParse(pValue, out MinMarketOrderBuyVolume);
                        this.MinMarketOrderBuyVolume = MinMarketOrderBuyVolume;
                        break;
                    case 20://MarketOrderSellUnit市价卖出单位

                        int MarketOrderSellUnit;
                        int.TryParse(pValue, out MarketOrderSellUnit);
                        this.MarketOrderSellUnit = MarketOrderSellUnit;
                        break;
                    case 21://MaxMarketOrderSellVolume市价卖最大下单量

                        int MaxMarketOrderSellVolume;
                        int.TryParse(pValue, out MaxMarketOrderSellVolume);
                        this.MaxMarketOrderSellVolume = MaxMarketOrderSellVolume;
                        break;
                    case 22://MinMarketOrderSellVolume市价卖最小下单量

                        int MinMarketOrderSellVolume;
                        int.TryParse(pValue, out MinMarketOrderSellVolume);
                        this.MinMarketOrderSellVolume = MinMarketOrderSellVolume;
                        break;
                    case 23://FixOrderBuyUnit固定价格买入单位

                        int FixOrderBuyUnit;
                        int.TryParse(pValue, out FixOrderBuyUnit);
                        this.FixOrderBuyUnit = FixOrderBuyUnit;
                        break;
                    case 24://MaxFixOrderBuyVolume固定价格买最大下单量

                        int MaxFixOrderBuyVolume;
                        int.TryParse(pValue, out MaxFixOrderBuyVolume);
                        this.MaxFixOrderBuyVolume = MaxFixOrderBuyVolume;
                        break;
                    case 25:
                        int MinFixOrderBuyVolume;
                        int.TryParse(pValue, out MinFixOrderBuyVolume);
                        this.MinFixOrderBuyVolume = MinFixOrderBuyVolume;
                        break;
                    case 26://FixOrderSellUnit固定价格卖出单位

                        int FixOrderSellUnit;
                        int.TryParse(pValue, out FixOrderSellUnit);
                        this.FixOrderSellUnit = FixOrderSellUnit;
                        break;
                    case 27://MaxFixOrderSellVolume固定价格卖最大下单量

                        int MaxFixOrderSellVolume;
                        int.TryParse(pValue, out MaxFixOrderSellVolume);
                        this.MaxFixOrderSellVolume = MaxFixOrderSellVolume;
                        break;
                    case 28://MinFixOrderSellVolume固定价格卖最小下单量

                        int MinFixOrderSellVolume;
                        int.TryParse(pValue, out MinFixOrderSellVolume);
                        this.MinFixOrderSellVolume = MinFixOrderSellVolume;
                        break;
                    case 29://VolumeMultiple交易数量乘数

                        int VolumeMultiple;
                        int.TryParse(pValue, out VolumeMultiple);
                        this.VolumeMultiple = VolumeMultiple;
                        break;
                    case 30:
                        double PriceTick;
                        double.TryParse(pValue, out PriceTick);
                        // For example "0.001" gives PriceTick 0.001 and Digits 3; a value outside
                        // decimal's range throws and is logged, leaving PriceTick unchanged.
                        this.PriceTick = (decimal)PriceTick;
                        break;
                    case 31://OpenDate挂牌日

                        OpenDate = pValue;
                        break;
                    case 32://PabValue面值

                        double PabValue;
                        double.TryParse(pValue, out PabValue);
                        ParValue = PabValue;
                        break;
                    case 33://status证券状态
                        long status;
                        long.TryParse(pValue, out status);
                        // Status holds bit flags, so the text must carry the combined numeric
                        // value.
                        Status = status;
                        break;
                    case 38:
                        int v;
                        int.TryParse(pValue, out v);
                        // Only 1 turns the limit on; "0", an empty field or unparsable text all
                        // give false.
                        bPriceLimit = v == 1 ? true : false;
                        break;
                    case 39:
                        double close;
                        double.TryParse(pValue, out close);
                        // Writes the backing field directly; 0 here lets PreClosePrice fall back
                        // to the limit midpoint.
                        preClosePrice = close;
                        break;
                    case 40:
                        double upperLimitPrice;
                        double.TryParse(pValue, out upperLimitPrice);
                        // Fields 39 to 41 can come in any order, because PreClosePrice computes
                        // its fallback only when it is read.
                        UpperLimitPrice = upperLimitPrice;
                        break;
                    case 41:
                        double lowerLimitPrice;
                        double.TryParse(pValue, out lowerLimitPrice);
                        LowerLimitPrice = lowerLimitPrice;
                        break;
                }


            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
            }
        }

        public bool IsEtf()
        {
            // An IsStock guard keeps futures records with the same product characters from
            // counting as ETFs.
            return IsStock && (ProductId == '3' || ProductId == '9');
        }

        public bool NeedPrice()
        {
            // No IsStock guard, so a futures record whose product class is 'i' or 'j' also returns
            // true.
            return ProductId == 'i' || ProductId == 'j';
        }
        public bool IsStdLOF()
        {
            return ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHLOF ||
                   ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZLOF;
        }

        public bool IsStdETF()
        {
            return ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHSingleMarketStockETF ||
                   ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZSingleMarketStockETF;
        }

        public bool IsSHKC
        {
            get
            {
                // Both the exchange and the security type must match; the security type alone does
                // not decide it.
                return exchangeId == '1' &&
                (ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHKC ||
                ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHKCCDR);
            }
        }

        public bool IsSZCY
        {
            get
            {
                return exchangeId == '2' &&
                (ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZGEM ||
                (ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZGEMReg));
            }
        }

        public bool IsKCOrCY
        {
            get { return IsSHKC || IsSZCY; }
        }

        public bool IsSZHK
        {
            get
            {
                // Matches only the listed Hong Kong connect types on exchange '2'; the market-ID
                // check in IsHKStock is a separate test.
                return exchangeId == '2' &&
               (ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZSEHKBond ||
               ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZSEHKBasketWarrant ||
               ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZSEHKEquity ||
               ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZSEHKTrust ||
               ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZSEHKWarrant);
            }
        }

        public bool IsSHHK
        {
            get
            {
                return exchangeId == '1' &&
               (ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SSEHKBond ||
               ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SSEHKBasketWarrant ||
               ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SSEHKEquity ||
               ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SSEHKTrust ||
               ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SSEHKWarrant);
            }
        }

        public bool IsBSE
        {
            get
            {
                return exchangeId == '4';
            }
        }

        public bool IsShfe()
        {
            // Compares the CTP exchange text, so stock records, whose ExchangeId is an enum
            // description, do not match.
            return ExchangeId == "SHFE" || ExchangeId == "INE";
        }

        public bool IsCffex()
        {
            // Case-sensitive comparison; a null ExchangeId compares as less than "CFFEX" and gives
            // false.
            return string.Compare(ExchangeId, "CFFEX") == 0;
        }

        public bool IsFutureOption()
        {
            // No IsStock guard; for a stock record this compares the TORA product ID with '2'.
            return ProductId == '2';
        }

        /// <summary>
        /// Status is a bit set, so each state is tested by masking; either stop-trade or delisting
        /// transfer counts.
        /// </summary>
        public bool IsST()
        {
            return (Status & (long)TTORATstpSecurityStatusType.TORA_TSTP_SST_StopTrade) > 0
                || (Status & (long)TTORATstpSecurityStatusType.TORA_TSTP_SST_DelistTransferPeriod) > 0;
        }

        public bool IsSpecialUnit()
        {
            // Bonds and repos match here; the other product predicates below use subsets of the
            // same product IDs.
            return IsStock &&
                (ProductId == ((char)TTORATstpProductIDType.TSTP_PID_Bond) ||
                ProductId == ((char)TTORATstpProductIDType.TSTP_PID_B) ||
                ProductId == ((char)TTORATstpProductIDType.TSTP_PID_RepoBond) ||
                ProductId == ((char)TTORATstpProductIDType.TSTP_PID_GRepoBond));
        }

        public bool IsProductStock()
        {
            return IsStock && (ProductId == ((char)TTORATstpProductIDType.TSTP_PID_A) ||
                ProductId == ((char)TTORATstpProductIDType.TSTP_PID_Stock) ||
                ProductId == ((char)TTORATstpProductIDType.TSTP_PID_CDR) ||
                ProductId == ((char)TTORATstpProductIDType.TSTP_PID_G));
        }

        public bool IsBond()
        {
            // IsSHBond and IsSZBond below each test one of these two IDs on its own.
            return IsStock && (ProductId == ((char)TTORATstpProductIDType.TSTP_PID_Bond)
                || ProductId == ((char)TTORATstpProductIDType.TSTP_PID_B));
        }

        public bool IsSHBond()
        {
            return IsStock && ProductId == ((char)TTORATstpProductIDType.TSTP_PID_Bond);
        }

        public bool IsFund()
        {
            return IsStock && (ProductId == ((char)TTORATstpProductIDType.TSTP_PID_Fund) || ProductId == ((char)TTORATstpProductIDType.TSTP_PID_C));
        }

        public bool IsRepurchaseBond()
        {
            return IsStock && (ProductId == ((char)TTORATstpProductIDType.TSTP_PID_RepoBond) || ProductId == ((char)TTORATstpProductIDType.TSTP_PID_GRepoBond));
        }

        public bool IsSZBond()
        {
            return IsStock && ProductId == ((char)TTORATstpProductIDType.TSTP_PID_B);
        }

        public bool IsBondConversion()
        {
            // Decided by security type alone, with no IsStock check; futures records keep the enum
            // default, which matches none of these values.
            return ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHBondConversion ||
                ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZBondConversion ||
                ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZGEMBondConversionReg ||
                ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SZGEMBondConversion ||
                ToraSecurityType == TTORATstpSecurityTypeType.TORA_TSTP_STP_SHKCBondConversion;
        }

        /// <summary>
        /// Market orders are refused for suspended, delisting or fused securities, for the Hong
        /// Kong connect markets, for bonds, and whenever Global.LoginApexSys is set.
        /// </summary>
        public bool AllowMarketOrder()
        {
            // The checks run in order and the first refusal returns false; a futures record passes
            // every status check, since its Status is 0.
            if ((Status & (long)TTORATstpSecurityStatusType.TORA_TSTP_SST_StopTrade) > 0)
            {
                return false;
            }
            if ((Status & (long)TTORATstpSecurityStatusType.TORA_TSTP_SST_DelistTransferPeriod) > 0)
            {
                return false;
            }
            if ((Status & (long)TTORATstpSecurityStatusType.TORA_TSTP_SST_SecurityFuse) > 0)
            {
                return false;
            }
            string ToraMarketIDSZHK = DescriptionHelper.GetEnumFieldDescription(TTORATstpMarketIDType.TORA_TSTP_MKD_SZHK);
            // A futures record has exchangeId '\0', so neither Hong Kong check can match it.
            if (exchangeId == '2' && ToraMarketId == ToraMarketIDSZHK)
            {
                return false;
            }
            string ToraMarketIDSHHK = DescriptionHelper.GetEnumFieldDescription(TTORATstpMarketIDType.TORA_TSTP_MKD_SHHK);
            if (exchangeId == '1' && ToraMarketId == ToraMarketIDSHHK)
            {
                return false;
            }
            // IsBond refuses only stock records, because it checks IsStock first.
            if (IsBond())
                return false;
            // Even a record that passed every check above is refused while this global flag is
            // set; a futures record thus returns true exactly when the flag is clear.
            if (Global.LoginApexSys)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 不能市价委托的合约以对手价限价委托代替市价成交(与各处的市价成交做法相同)
        /// </summary>
        public bool SupportLmtToMark()
        {
            // The exact opposite of AllowMarketOrder, so one of the two is always true.
            return !AllowMarketOrder();
        }

        public bool IsSSE()
        {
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
                // Hong Kong connect securities of either exchange are kept out even though they
                // carry that exchange's code.
                return (IsSSE() || IsSZSE) && !IsSZHK && !IsSHHK;
            }
        }

        /// <summary>
        /// 证券代码(篮子成分股建的本地合约用)
        /// </summary>
        public string Symbol { get; set; }

        /// <summary>
        /// 是否支持快速条件单(沪、深两市证券)
        /// </summary>
        public bool IsKindOfSK()
        {
            // Answers the same as IsSHOrSZ.
            return IsSHOrSZ;
        }

        public bool IsHK
        {
            // exchangeId '3' is the same character SysCode turns into ".HK".
            get { return exchangeId == '3'; }
        }


        /// <summary>
        /// Maps the product to a coarse group: 1 stock, 2 fund, 3 bond, 0 anything else, including
        /// all futures.
        /// </summary>
        public int GetProductId()
        {
            // Tested in this order: stock, then fund, then bond. For example, IsStock with
            // ProductId TSTP_PID_Fund gives 2, and a futures record gives 0 because each check
            // needs IsStock.
            if (IsStock && (ProductId == ((char)TTORATstpProductIDType.TSTP_PID_A) ||
                ProductId == ((char)TTORATstpProductIDType.TSTP_PID_Stock) ||
                ProductId == ((char)TTORATstpProductIDType.TSTP_PID_CDR) ||
                ProductId == ((char)TTORATstpProductIDType.TSTP_PID_G)))
            {
                return 1;
            }
            if (IsStock && (ProductId == ((char)TTORATstpProductIDType.TSTP_PID_Fund) ||
                ProductId == ((char)TTORATstpProductIDType.TSTP_PID_C)))
            {
                return 2;
            }
            if (IsBond())
            {
                return 3;
            }
            return 0;
        }

        /// <summary>
        /// Turns the underscores in combination contract codes into spaces and fills the leg
        /// fields; other contracts and exchanges are left untouched.
        /// </summary>
        public void AddSpaceToSecurity()
        {
            // ExchangeId here is the CTP exchange text, so this only applies to futures records.
            if (ExchangeId == "CZCE")
            {
                // Both CZCE prefixes are three characters long, which is why post is 3.
                if (SecurityId.StartsWith("IPS") || SecurityId.StartsWith("SPD"))
                {
                    // FutProductID must be non-null here, since Replace is called on it.
                    SecurityId = SecurityId.Replace("_", " ");
                    FutProductID = FutProductID.Replace("_", " ");
                    // post equals the matched prefix length, so genLegsForCombo begins one
                    // character later, after the space.
                    var post = 3;
                    genLegsForCombo(post);
                }
            }
            else if (ExchangeId == "DCE")
            {
                // "SPC" must be tested before "SP", since every "SPC" code also starts with "SP"
                // and would otherwise be split after the wrong prefix length.
                if (SecurityId.StartsWith("SPC"))
                {
                    SecurityId = SecurityId.Replace("_", " ");
                    FutProductID = FutProductID.Replace("_", " ");
                    var post = 3;
                    genLegsForCombo(post);

                }
                else if (SecurityId.StartsWith("SP"))
                {
                    SecurityId = SecurityId.Replace("_", " ");
                    FutProductID = FutProductID.Replace("_", " ");
                    // "SP" is two characters, so post is 2.
                    var post = 2;
                    genLegsForCombo(post);
                }
            }
            else if (ExchangeId == "GFEX")
            {
                // On GFEX only the "SP" prefix is handled, with the same two-character offset as
                // on DCE.
                if (SecurityId.StartsWith("SP"))
                {
                    SecurityId = SecurityId.Replace("_", " ");
                    FutProductID = FutProductID.Replace("_", " ");
                    var post = 2;
                    genLegsForCombo(post);
                }
            }

        }

        /// <summary>
        /// Takes the part of SecurityId after the prefix and its space, and splits it on '&amp;'
        /// into two legs; e.g. with postOfSpace 2, "SP a2405&amp;a2409" gives Leg1 "a2405" and Leg2
        /// "a2409". The same is done for FutProductID.
        /// </summary>
        void genLegsForCombo(int postOfSpace)
        {
            // Substring throws if SecurityId or FutProductID is shorter than postOfSpace + 1, so
            // callers pass the length of the prefix they just matched.
            var str = SecurityId.Substring(postOfSpace + 1);
            // A remainder with more than one '&' yields more parts, but only the first two are
            // kept as legs.
            var words = str.Split(new char[] { '&' });

            // A leg-less remainder leaves the leg fields unchanged rather than clearing them.
            if (words != null && words.Length > 1)
            {
                Leg1SecurityID = words[0];
                Leg2SecurityID = words[1];
            }

            // FutProductID is cut at the same offset as SecurityId, so it needs a prefix of the
            // same length.
            var strProduct = FutProductID.Substring(postOfSpace + 1);
            var wordsProduct = strProduct.Split(new char[] { '&' });

            if (wordsProduct != null && wordsProduct.Length > 1)
            {
                // Product legs are set apart from security legs, so one pair can be filled while
                // the other stays null.
                Leg1ProductID = wordsProduct[0];
                Leg2ProductID = wordsProduct[1];
            }
        }

        public bool IsHKStock()
        {
            // Decided by the exchange character plus the market description, the same test
            // AllowMarketOrder makes; the security type plays no part.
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
    }

    /// <summary>
    /// 港交所证券价格档位信息
    /// </summary>
    public class APPHKPriceTickInfo
    {
        /// <summary>
        /// 证券价格档位ID
        /// </summary>
        public char PriceTickID;
        /// <summary>
        /// 价格档位组ID
        /// 不建议以该ID来识别价格档位。该字段将于后续版本进行替代
        /// </summary>
        public int PriceTickGroupID;
        /// <summary>
        /// 价格档位类型TORA_TSTP_LT_Default:默认;TORA_TSTP_LT_Middle:中间价格档位;TORA_TSTP_LT_Low:低价格档位
        /// </summary>
        public char PriceTickType;
        /// <summary>
        /// 起始价格小于等于 PriceBeginValue <PriceEndValue
        /// </summary>
        public double BeginPrice;
        /// <summary>
        /// 结束价格<=PriceBeginValue <PriceEndValue
        /// </summary>
        public double EndPrice;
        /// <summary>
        /// 最小价格变动
        /// </summary>
        public double PriceTick;
        /// <summary>
        /// 市场代码
        /// </summary>
        public TTORATstpMarketIDType MarketID;

        /// <summary>
        /// Same ":#:" layout as the instrument lines; field 0 is skipped and fields that do not
        /// parse are stored as 0.
        /// </summary>
        public APPHKPriceTickInfo(string line)
        {
            // A null or empty line, or one without the separator, leaves every field at its
            // default.
            if (string.IsNullOrEmpty(line)) return;
            string[] list = line.Split(new string[] { ":#:" }, StringSplitOptions.None);
            if (list.Length <= 1) return;

            // Unlike the instrument lines, field text is not trimmed here, but int.TryParse and
            // double.TryParse accept surrounding whitespace anyway.
            for (int i = 0; i < list.Length; i++)
            {
                var pValue = list[i];
                switch (i)
                {
                    case 0:
                        break;
                    case 1:
                        int priceTickId;
                        int.TryParse(pValue, out priceTickId);
                        // The line holds the character code as a number, so "49" becomes '1'.
                        PriceTickID = (char)priceTickId;
                        break;
                    case 2:
                        int PriceTickGroupID;
                        int.TryParse(pValue, out PriceTickGroupID);
                        this.PriceTickGroupID = PriceTickGroupID;
                        break;
                    case 3://价格档位类型TORA_TSTP_LT_Default:默认;TORA_TSTP_LT_Middle:中间价格档位;TORA_TSTP_LT_Low:低价格档位
                        int PriceTickType;
                        int.TryParse(pValue, out PriceTickType);
                        this.PriceTickType = (char)PriceTickType;
                        break;
                    case 4://起始价格小于等于 PriceBeginValue <PriceEndValue

                        double BeginPriceValue;
                        double.TryParse(pValue, out BeginPriceValue);
                        BeginPrice = BeginPriceValue;
                        break;
                    case 5://结束价格<=PriceBeginValue <PriceEndValue

                        double EndPrice;
                        double.TryParse(pValue, out EndPrice);
                        this.EndPrice = EndPrice;
                        break;
                    case 6://最小价格变动

                        double PriceTick;
                        double.TryParse(pValue, out PriceTick);
                        this.PriceTick = PriceTick;
                        break;
                    case 7://MarketID市场代码

                        int marketId;
                        int.TryParse(pValue, out marketId);
                        // The number is cast straight to the enum, so the line must hold the same
                        // numeric code the struct's MarketID character carries.
                        MarketID = (TTORATstpMarketIDType)marketId;
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the struct field for field; MarketID is cast from its character code to the enum.
        /// </summary>
        public APPHKPriceTickInfo(TSTP_TraderAPI.CTORATstpHKPriceTickInfoField pHKPriceTickInfoField)
        {
            PriceTickID = pHKPriceTickInfoField.PriceTickID;
            PriceTickGroupID = pHKPriceTickInfoField.PriceTickGroupID;
            PriceTickType = pHKPriceTickInfoField.PriceTickType;
            BeginPrice = pHKPriceTickInfoField.BeginPrice;
            EndPrice = pHKPriceTickInfoField.EndPrice;
            PriceTick = pHKPriceTickInfoField.PriceTick;
            MarketID = (TTORATstpMarketIDType)pHKPriceTickInfoField.MarketID;
        }

    }
}
