/*
 * Holds the reference data of one option contract and fills it in one of three ways: copying each
 * member of a CTORATstpSPSecurityField or of a CQCVDOptionSecurityField through the matching
 * assignValue overload, or splitting a text line on ":#:" and handing each segment to handleValue
 * by its position. Only the constructors set the private-setter properties, while the enum-typed
 * members are public fields that any caller can overwrite. Derived properties turn ExchangeIDType
 * and MarketIDType into description text through DescriptionHelper, build an exchange-suffixed
 * code and build display strings. GetPrimaryKey joins SecurityID with the English exchange
 * description, so both must be filled before the key is used.
 */
using System;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Derives from Mvp.AbsMetaData and supplies its key through the GetPrimaryKey override further
    /// down.
    /// </summary>
    public class AppOptionSecurityData : Mvp.AbsMetaData
    {
        #region 属性        
        /// <summary>
        /// Filled from text position 2. It forms the front of both SysCode and the primary key, so
        /// a text line without position 2 leaves it null and the key then begins with the dot.
        /// </summary>
        public string SecurityID { get; private set; }

        /// <summary>
        /// Filled from text position 3 and kept as a string, with no parsing.
        /// </summary>
        public string ExchSecurityID { get; private set; }

        /// <summary>
        /// Filled from text position 4 and shown inside the parentheses of LkDisplayMember.
        /// </summary>
        public string SecurityName { get; private set; }

        /// <summary>
        /// Text positions 5 and 6 fill this and UnderlyingSecurityName, both kept as trimmed
        /// strings.
        /// </summary>
        public string UnderlyingSecurityID { get; private set; }

        public string UnderlyingSecurityName { get; private set; }

        /// <summary>
        /// Filled from text position 7 and parsed as an int, so a non-numeric segment leaves 0.
        /// </summary>
        public int UnderlyingMultiple { get; private set; }

        /// <summary>
        /// A public field rather than a property, so any caller can change it after construction.
        /// Text position 8 casts the parsed int to the enum without checking that it is a defined
        /// member, and an unparsable segment gives the enum's 0 value.
        /// </summary>
        public TTORATstpSPStrikeModeType StrikeMode;

        /// <summary>
        /// Filled from text position 9, by the same unchecked int-to-enum cast as StrikeMode.
        /// </summary>
        public TTORATstpSPOptionsTypeType OptionsType;

        /// <summary>
        /// Filled from text position 10 and read by MarketID to produce description text.
        /// </summary>
        public TTORATstpSPMarketIDType MarketIDType;

        /// <summary>
        /// ProductIDType, SecurityType and OrderUnit come from text positions 11, 12 and 13, each
        /// an int cast to its enum.
        /// </summary>
        public TTORATstpSPProductIDType ProductIDType;

        public TTORATstpSPSecurityTypeType SecurityType;

        public TTORATstpSPOrderUnitType OrderUnit;

        /// <summary>
        /// 买入交易单位
        /// 如股票1手=100股
        /// </summary>
        public int BuyTradingUnit { get; private set; }

        /// <summary>
        /// 卖出交易单位
        /// 如股票1手=100股
        /// </summary>
        public int SellTradingUnit { get; private set; }


        /// <summary>
        /// 最大市价单买入数量
        /// </summary>
        public int MaxMarketOrderBuyVolume { get; private set; }

        /// <summary>
        /// 最小市价单买入数量
        /// </summary>
        public int MinMarketOrderBuyVolume { get; private set; }

        /// <summary>
        /// 最大限价单买入数量
        /// </summary>
        public int MaxLimitOrderBuyVolume { get; private set; }

        /// <summary>
        /// 最小限价单买入数量
        /// </summary>
        public int MinLimitOrderBuyVolume { get; private set; }


        /// <summary>
        /// 最大市价单卖出数量
        /// </summary>
        public int MaxMarketOrderSellVolume { get; private set; }

        /// <summary>
        /// 最小市价单卖出数量
        /// </summary>
        public int MinMarketOrderSellVolume { get; private set; }

        /// <summary>
        /// 最大限价单卖出数量
        /// </summary>
        public int MaxLimitOrderSellVolume { get; private set; }

        /// <summary>
        /// 最小限价单卖出数量
        /// </summary>
        public int MinLimitOrderSellVolume { get; private set; }

        /// <summary>
        /// 合约数量乘数
        /// </summary>
        public int VolumeMultiple { get; private set; }

        /// <summary>
        /// 最小变动价位
        /// </summary>
        public double PriceTick { get; private set; }

        /// <summary>
        /// Filled from text position 26, which is out of declaration order: it is read after
        /// PriceTick (25) and before SecurityStatus (27).
        /// </summary>
        public TTORATstpSPPositionTypeType PositionType;

        /// <summary>
        /// 合约状态
        /// </summary>
        public int SecurityStatus { get; private set; }

        /// <summary>
        /// 基准价格
        /// </summary>
        public double StrikePrice { get; private set; }

        /// <summary>
        /// 可行权起始日
        /// </summary>
        public string FirstDate { get; private set; }

        /// <summary>
        /// 可行权结束日
        /// </summary>
        public string LastDate { get; private set; }

        /// <summary>
        /// 行权日
        /// </summary>
        public string StrikeDate { get; private set; }

        /// <summary>
        /// 最后交易日/到期日
        /// </summary>
        public string ExpireDate { get; private set; }

        /// <summary>
        /// 交割日
        /// </summary>
        public string DelivDate { get; private set; }

        /// <summary>
        /// Filled from text position 1, the first segment after the skipped segment 0. It drives
        /// EngExchangeID, ChnExchangeID, SysCode, IsSSESecurity and the primary key, and stays at
        /// the enum's 0 value when the segment is missing or not numeric.
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeIDType;

        /// <summary>
        /// 是否有涨跌幅限制
        /// </summary>
        public int IsUpDownLimit { get; private set; }

        /// <summary>
        /// 单位保证金
        /// </summary>
        public double MarginUnit { get; private set; }

        /// <summary>
        /// 昨结算价
        /// </summary>
        public double PreSettlementPrice { get; private set; }

        /// <summary>
        /// 昨收盘价
        /// </summary>
        public double PreClosePrice { get; private set; }

        /// <summary>
        /// 标的前收盘价
        /// </summary>
        public double UnderlyingPreClosePrice { get; private set; }

        /// <summary>
        /// 昨持仓量
        /// </summary>
        public int PreOpenInterest { get; private set; }

        /// <summary>
        /// 最大询价买入数量
        /// </summary>
        public int MaxQuoteOrderBuyVolume { get; private set; }

        /// <summary>
        /// 最小询价买入数量
        /// </summary>
        public int MinQuoteOrderBuyVolume { get; private set; }

        /// <summary>
        /// 最大询价卖出数量
        /// </summary>
        public int MaxQuoteOrderSellVolume { get; private set; }

        /// <summary>
        /// 最小询价卖出数量
        /// </summary>
        public int MinQuoteOrderSellVolume { get; private set; }

        /// <summary>
        /// 涨停价
        /// </summary>
        public double UpperLimitPrice { get; private set; }

        /// <summary>
        /// 跌停价
        /// </summary>
        public double LowerLimitPrice { get; private set; }
        #endregion

        #region 额外属性

        /// <summary>
        /// 英文交易所
        /// </summary>
        public string EngExchangeID
        {
            // Computed on every read from the current ExchangeIDType, so it follows later writes
            // to that public field. It is also the second half of the primary key.
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(ExchangeIDType);
            }
        }

        /// <summary>
        /// 中文交易所
        /// </summary>
        public string ChnExchangeID
        {
            // Uses the same lookup as EngExchangeID, but through the Chinese-description helper,
            // and is likewise recomputed on each read.
            get
            {
                return DescriptionHelper.GetEnumFieldChineseDescription(ExchangeIDType);
            }
        }

        /// <summary>
        /// Returns the description text of MarketIDType, recomputed on each read.
        /// </summary>
        public string MarketID
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(MarketIDType);
            }
        }

        /// <summary>
        /// 交易所内码
        /// </summary>
        public string SysCode
        {
            get
            {
                // Any exchange other than SZSE, including an unset ExchangeIDType, falls through
                // to the ".SH" suffix.
                var exS = ".SH";
                switch (ExchangeIDType)
                {
                    case TTORATstpSPExchangeIDType.TORA_TSTP_SP_EXD_SZSE:
                        exS = ".SZ";
                        break;
                }
                // For example, SecurityID "10001" with SZSE gives "10001.SZ", and with any other
                // exchange gives "10001.SH". A null SecurityID yields just the suffix.
                return SecurityID + exS;
            }
        }

        /// <summary>
        /// 通用显示格式
        /// </summary>
        public string LkDisplayMember
        {
            get
            {
                // String concatenation treats a null part as empty, so SecurityID "10001" with no
                // name gives "10001()".
                return SecurityID + "(" + SecurityName + ")";
            }
        }

        /// <summary>
        /// 通用显示格式，带"\n"
        /// </summary>
        public string LkDisplayMemberN
        {
            get
            {
                return "\n" + LkDisplayMember;
            }
        }

        /// <summary>
        /// 包含期权合约简称的标识
        /// </summary>
        public string LkDisplayMemberWithAbbr { get; set; }
        #endregion
        /// <summary>
        /// Copies the trading API record member for member. Overload resolution on the parameter
        /// type picks the matching assignValue.
        /// </summary>
        public AppOptionSecurityData(TSTP_SPTraderApi.CTORATstpSPSecurityField field)
        {
            assignValue(field);
        }

        /// <summary>
        /// Uses the same mapping as the other record constructor, taking a CQCVDOptionSecurityField
        /// instead.
        /// </summary>
        public AppOptionSecurityData(PELBELIX.CQCVDOptionSecurityField field)
        {
            assignValue(field);
        }

        /// <summary>
        /// Segment 0 is never read, segments 1 to 45 map to members by position, and any later
        /// segments are ignored.
        /// </summary>
        public AppOptionSecurityData(string lineTx)
        {
            // Null or empty input leaves every member at its default: null strings, 0 numbers and
            // the enums' 0 value.
            if (string.IsNullOrEmpty(lineTx))
                return;
            // StringSplitOptions.None keeps empty segments, so an empty value between two
            // separators still holds its position and the segments after it stay aligned.
            string[] values = lineTx.Split(new string[] { ":#:" }, StringSplitOptions.None);
            // A line with no separator yields a single segment, which is position 0, so nothing is
            // mapped.
            if (values.Length <= 1)
                return;
            // For example, in "X:#:1:#:10001", segment 1 "1" is parsed into ExchangeIDType and
            // segment 2 "10001" becomes SecurityID. Every member mapped from positions 3 and later
            // stays at its default.
            for (int i = 1; i < values.Length; i++)
            {
                // Each segment is trimmed before use, so spaces around separators reach neither
                // the string properties nor the parsers.
                handleValue(i, values[i].Trim());
            }
        }

        /// <summary>
        /// Maps one text position to one member. Positions outside 1..45 fall to the default branch
        /// and change nothing, and a repeated call for the same position overwrites the earlier
        /// value.
        /// </summary>
        private void handleValue(int id, string pValue)
        {
            // Any exception inside the switch is logged with the position and raw value and then
            // swallowed, so the constructor carries on with the next segment.
            try
            {
                switch (id)
                {
                    // Enum positions parse an int and cast it. TryParse leaves 0 on failure, so
                    // bad text becomes the enum's 0 value rather than an error.
                    case 1:
                        int TORA_TSTP_SP_ExchangeIDType;
                        int.TryParse(pValue, out TORA_TSTP_SP_ExchangeIDType);
                        ExchangeIDType = (TTORATstpSPExchangeIDType)TORA_TSTP_SP_ExchangeIDType;
                        break;
                    // String positions (2 to 6 and 29 to 33) take the trimmed segment as is,
                    // including an empty string.
                    case 2:
                        SecurityID = pValue;
                        break;
                    case 3:
                        ExchSecurityID = pValue;
                        break;
                    case 4:
                        SecurityName = pValue;
                        break;
                    case 5:
                        UnderlyingSecurityID = pValue;
                        break;
                    case 6:
                        UnderlyingSecurityName = pValue;
                        break;
                    // Integer positions such as this one write 0 when the segment is empty,
                    // non-numeric or outside the int range, because TryParse returns false and
                    // sets its output to 0.
                    case 7:
                        int UnderlyingMultiple;
                        int.TryParse(pValue, out UnderlyingMultiple);
                        this.UnderlyingMultiple = UnderlyingMultiple;
                        break;
                    case 8:
                        int TORA_TSTP_SP_StrikeModeType;
                        int.TryParse(pValue, out TORA_TSTP_SP_StrikeModeType);
                        this.StrikeMode = (TTORATstpSPStrikeModeType)TORA_TSTP_SP_StrikeModeType;
                        break;
                    case 9:
                        int TORA_TSTP_SP_OptionsTypeType;
                        int.TryParse(pValue, out TORA_TSTP_SP_OptionsTypeType);
                        this.OptionsType = (TTORATstpSPOptionsTypeType)TORA_TSTP_SP_OptionsTypeType;
                        break;
                    case 10:
                        int TORA_TSTP_SP_MarketIDType;
                        int.TryParse(pValue, out TORA_TSTP_SP_MarketIDType);
                        this.MarketIDType = (TTORATstpSPMarketIDType)TORA_TSTP_SP_MarketIDType;
                        break;
                    case 11:
                        int TORA_TSTP_SP_ProductIDType;
                        int.TryParse(pValue, out TORA_TSTP_SP_ProductIDType);
                        this.ProductIDType = (TTORATstpSPProductIDType)TORA_TSTP_SP_ProductIDType;
                        break;
                    case 12:
                        int TORA_TSTP_SP_SecurityTypeType;
                        int.TryParse(pValue, out TORA_TSTP_SP_SecurityTypeType);
                        this.SecurityType = (TTORATstpSPSecurityTypeType)TORA_TSTP_SP_SecurityTypeType;
                        break;
                    case 13:
                        int TORA_TSTP_SP_OrderUnitType;
                        int.TryParse(pValue, out TORA_TSTP_SP_OrderUnitType);
                        this.OrderUnit = (TTORATstpSPOrderUnitType)TORA_TSTP_SP_OrderUnitType;
                        break;
                    case 14:
                        int BuyTradingUnit;
                        int.TryParse(pValue, out BuyTradingUnit);
                        this.BuyTradingUnit = BuyTradingUnit;
                        break;
                    case 15:
                        int SellTradingUnit;
                        int.TryParse(pValue, out SellTradingUnit);
                        this.SellTradingUnit = SellTradingUnit;
                        break;
                    case 16:
                        int MaxMarketOrderBuyVolume;
                        int.TryParse(pValue, out MaxMarketOrderBuyVolume);
                        this.MaxMarketOrderBuyVolume = MaxMarketOrderBuyVolume;
                        break;
                    case 17:
                        int MinMarketOrderBuyVolume;
                        int.TryParse(pValue, out MinMarketOrderBuyVolume);
                        this.MinMarketOrderBuyVolume = MinMarketOrderBuyVolume;
                        break;
                    case 18:
                        int MaxLimitOrderBuyVolume;
                        int.TryParse(pValue, out MaxLimitOrderBuyVolume);
                        this.MaxLimitOrderBuyVolume = MaxLimitOrderBuyVolume;
                        break;
                    case 19:
                        int MinLimitOrderBuyVolume;
                        int.TryParse(pValue, out MinLimitOrderBuyVolume);
                        this.MinLimitOrderBuyVolume = MinLimitOrderBuyVolume;
                        break;
                    case 20:
                        int MaxMarketOrderSellVolume;
                        int.TryParse(pValue, out MaxMarketOrderSellVolume);
                        this.MaxMarketOrderSellVolume = MaxMarketOrderSellVolume;
                        break;
                    case 21:
                        int MinMarketOrderSellVolume;
                        int.TryParse(pValue, out MinMarketOrderSellVolume);
                        this.MinMarketOrderSellVolume = MinMarketOrderSellVolume;
                        break;
                    case 22:
                        int MaxLimitOrderSellVolume;
                        int.TryParse(pValue, out MaxLimitOrderSellVolume);
                        this.MaxLimitOrderSellVolume = MaxLimitOrderSellVolume;
                        break;
                    case 23:
                        int MinLimitOrderSellVolume;
                        int.TryParse(pValue, out MinLimitOrderSellVolume);
                        this.MinLimitOrderSellVolume = MinLimitOrderSellVolume;
                        break;
                    case 24:
                        int VolumeMultiple;
                        int.TryParse(pValue, out VolumeMultiple);
                        this.VolumeMultiple = VolumeMultiple;
                        break;
                    // Double positions use double.TryParse with the current culture's number
                    // format. A segment it cannot read leaves 0.
                    case 25:
                        double PriceTick;
                        double.TryParse(pValue, out PriceTick);
                        this.PriceTick = PriceTick;
                        break;
                    case 26:
                        int TORA_TSTP_SP_PositionTypeType;
                        int.TryParse(pValue, out TORA_TSTP_SP_PositionTypeType);
                        this.PositionType = (TTORATstpSPPositionTypeType)TORA_TSTP_SP_PositionTypeType;
                        break;
                    case 27:
                        int SecurityStatus;
                        int.TryParse(pValue, out SecurityStatus);
                        this.SecurityStatus = SecurityStatus;
                        break;
                    case 28:
                        double StrikePrice;
                        double.TryParse(pValue, out StrikePrice);
                        this.StrikePrice = StrikePrice;
                        break;
                    // Dates stay as text, and their format is not checked.
                    case 29:
                        FirstDate = pValue;
                        break;
                    case 30:
                        LastDate = pValue;
                        break;
                    case 31:
                        StrikeDate = pValue;
                        break;
                    case 32:
                        ExpireDate = pValue;
                        break;
                    case 33:
                        DelivDate = pValue;
                        break;
                    case 34:
                        int IsUpDownLimit;
                        int.TryParse(pValue, out IsUpDownLimit);
                        this.IsUpDownLimit = IsUpDownLimit;
                        break;
                    case 35:
                        double MarginUnit;
                        double.TryParse(pValue, out MarginUnit);
                        this.MarginUnit = MarginUnit;
                        break;
                    case 36:
                        double PreSettlementPrice;
                        double.TryParse(pValue, out PreSettlementPrice);
                        this.PreSettlementPrice = PreSettlementPrice;
                        break;
                    case 37:
                        double PreClosePrice;
                        double.TryParse(pValue, out PreClosePrice);
                        this.PreClosePrice = PreClosePrice;
                        break;
                    case 38:
                        double UnderlyingPreClosePrice;
                        double.TryParse(pValue, out UnderlyingPreClosePrice);
                        this.UnderlyingPreClosePrice = UnderlyingPreClosePrice;
                        break;
                    case 39:
                        int PreOpenInterest;
                        int.TryParse(pValue, out PreOpenInterest);
                        this.PreOpenInterest = PreOpenInterest;
                        break;
                    case 40:
                        int MaxQuoteOrderBuyVolume;
                        int.TryParse(pValue, out MaxQuoteOrderBuyVolume);
                        this.MaxQuoteOrderBuyVolume = MaxQuoteOrderBuyVolume;
                        break;
                    case 41:
                        int MinQuoteOrderBuyVolume;
                        int.TryParse(pValue, out MinQuoteOrderBuyVolume);
                        this.MinQuoteOrderBuyVolume = MinQuoteOrderBuyVolume;
                        break;
                    case 42:
                        int MaxQuoteOrderSellVolume;
                        int.TryParse(pValue, out MaxQuoteOrderSellVolume);
                        this.MaxQuoteOrderSellVolume = MaxQuoteOrderSellVolume;
                        break;
                    case 43:
                        int MinQuoteOrderSellVolume;
                        int.TryParse(pValue, out MinQuoteOrderSellVolume);
                        this.MinQuoteOrderSellVolume = MinQuoteOrderSellVolume;
                        break;
                    case 44:
                        double UpperLimitPrice;
                        double.TryParse(pValue, out UpperLimitPrice);
                        this.UpperLimitPrice = UpperLimitPrice;
                        break;
                    case 45:
                        double LowerLimitPrice;
                        double.TryParse(pValue, out LowerLimitPrice);
                        this.LowerLimitPrice = LowerLimitPrice;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                TraceHelper.Default.Error(string.Format("解构合约文本出错，{0}-{1}", id, pValue));
            }
        }

        /// <summary>
        /// Plain members are copied first and enum members are cast from the record's raw values
        /// afterwards. No value is range-checked or validated.
        /// </summary>
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPSecurityField field)
        {
            SecurityID = field.SecurityID;
            ExchSecurityID = field.ExchSecurityID;
            SecurityName = field.SecurityName;
            UnderlyingSecurityID = field.UnderlyingSecurityID;
            UnderlyingSecurityName = field.UnderlyingSecurityName;
            UnderlyingMultiple = field.UnderlyingMultiple;
            BuyTradingUnit = field.BuyTradingUnit;
            SellTradingUnit = field.SellTradingUnit;
            MaxMarketOrderBuyVolume = field.MaxMarketOrderBuyVolume;
            MinMarketOrderBuyVolume = field.MinMarketOrderBuyVolume;
            MaxLimitOrderBuyVolume = field.MaxLimitOrderBuyVolume;
            MinLimitOrderBuyVolume = field.MinLimitOrderBuyVolume;
            MaxMarketOrderSellVolume = field.MaxMarketOrderSellVolume;
            MinMarketOrderSellVolume = field.MinMarketOrderSellVolume;
            MaxLimitOrderSellVolume = field.MaxLimitOrderSellVolume;
            MinLimitOrderSellVolume = field.MinLimitOrderSellVolume;
            VolumeMultiple = field.VolumeMultiple;
            PriceTick = field.PriceTick;
            SecurityStatus = field.SecurityStatus;
            StrikePrice = field.StrikePrice;
            FirstDate = field.FirstDate;
            LastDate = field.LastDate;
            StrikeDate = field.StrikeDate;
            ExpireDate = field.ExpireDate;
            DelivDate = field.DelivDate;
            IsUpDownLimit = field.IsUpDownLimit;
            MarginUnit = field.MarginUnit;
            PreSettlementPrice = field.PreSettlementPrice;
            PreClosePrice = field.PreClosePrice;
            UnderlyingPreClosePrice = field.UnderlyingPreClosePrice;
            PreOpenInterest = field.PreOpenInterest;
            MaxQuoteOrderBuyVolume = field.MaxQuoteOrderBuyVolume;
            MinQuoteOrderBuyVolume = field.MinQuoteOrderBuyVolume;
            MaxQuoteOrderSellVolume = field.MaxQuoteOrderSellVolume;
            MinQuoteOrderSellVolume = field.MinQuoteOrderSellVolume;
            UpperLimitPrice = field.UpperLimitPrice;
            LowerLimitPrice = field.LowerLimitPrice;

            // The record's MarketID, ProductID and ExchangeID members feed MarketIDType,
            // ProductIDType and ExchangeIDType through direct casts.
            StrikeMode = (TTORATstpSPStrikeModeType)field.StrikeMode;
            OptionsType = (TTORATstpSPOptionsTypeType)field.OptionsType;
            MarketIDType = (TTORATstpSPMarketIDType)field.MarketID;
            ProductIDType = (TTORATstpSPProductIDType)field.ProductID;
            SecurityType = (TTORATstpSPSecurityTypeType)field.SecurityType;
            OrderUnit = (TTORATstpSPOrderUnitType)field.OrderUnit;
            PositionType = (TTORATstpSPPositionTypeType)field.PositionType;
            ExchangeIDType = (TTORATstpSPExchangeIDType)field.ExchangeID;
        }

        /// <summary>
        /// Mirrors the overload above member for member, so the two record types give identical
        /// objects for identical values.
        /// </summary>
        private void assignValue(PELBELIX.CQCVDOptionSecurityField field)
        {
            SecurityID = field.SecurityID;
            ExchSecurityID = field.ExchSecurityID;
            SecurityName = field.SecurityName;
            UnderlyingSecurityID = field.UnderlyingSecurityID;
            UnderlyingSecurityName = field.UnderlyingSecurityName;
            UnderlyingMultiple = field.UnderlyingMultiple;
            BuyTradingUnit = field.BuyTradingUnit;
            SellTradingUnit = field.SellTradingUnit;
            MaxMarketOrderBuyVolume = field.MaxMarketOrderBuyVolume;
            MinMarketOrderBuyVolume = field.MinMarketOrderBuyVolume;
            MaxLimitOrderBuyVolume = field.MaxLimitOrderBuyVolume;
            MinLimitOrderBuyVolume = field.MinLimitOrderBuyVolume;
            MaxMarketOrderSellVolume = field.MaxMarketOrderSellVolume;
            MinMarketOrderSellVolume = field.MinMarketOrderSellVolume;
            MaxLimitOrderSellVolume = field.MaxLimitOrderSellVolume;
            MinLimitOrderSellVolume = field.MinLimitOrderSellVolume;
            VolumeMultiple = field.VolumeMultiple;
            PriceTick = field.PriceTick;
            SecurityStatus = field.SecurityStatus;
            StrikePrice = field.StrikePrice;
            FirstDate = field.FirstDate;
            LastDate = field.LastDate;
            StrikeDate = field.StrikeDate;
            ExpireDate = field.ExpireDate;
            DelivDate = field.DelivDate;
            IsUpDownLimit = field.IsUpDownLimit;
            MarginUnit = field.MarginUnit;
            PreSettlementPrice = field.PreSettlementPrice;
            PreClosePrice = field.PreClosePrice;
            UnderlyingPreClosePrice = field.UnderlyingPreClosePrice;
            PreOpenInterest = field.PreOpenInterest;
            MaxQuoteOrderBuyVolume = field.MaxQuoteOrderBuyVolume;
            MinQuoteOrderBuyVolume = field.MinQuoteOrderBuyVolume;
            MaxQuoteOrderSellVolume = field.MaxQuoteOrderSellVolume;
            MinQuoteOrderSellVolume = field.MinQuoteOrderSellVolume;
            UpperLimitPrice = field.UpperLimitPrice;
            LowerLimitPrice = field.LowerLimitPrice;

            StrikeMode = (TTORATstpSPStrikeModeType)field.StrikeMode;
            OptionsType = (TTORATstpSPOptionsTypeType)field.OptionsType;
            MarketIDType = (TTORATstpSPMarketIDType)field.MarketID;
            ProductIDType = (TTORATstpSPProductIDType)field.ProductID;
            SecurityType = (TTORATstpSPSecurityTypeType)field.SecurityType;
            OrderUnit = (TTORATstpSPOrderUnitType)field.OrderUnit;
            PositionType = (TTORATstpSPPositionTypeType)field.PositionType;
            ExchangeIDType = (TTORATstpSPExchangeIDType)field.ExchangeID;
        }

        /// <summary>
        /// The key is SecurityID, then a dot, then the English exchange description, for example
        /// "10001." followed by that text. The same code on two exchanges therefore gives two
        /// distinct keys.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return SecurityID + "." + EngExchangeID;
        }

        /// <summary>
        /// 是否上交所的期权合约
        /// </summary>
        /// <returns></returns>
        public bool IsSSESecurity()
        {
            // Matches SSE exactly, unlike SysCode, which gives ".SH" to every non-SZSE value. An
            // unset or other exchange therefore gets ".SH" there but returns false here.
            return ExchangeIDType == TTORATstpSPExchangeIDType.TORA_TSTP_SP_EXD_SSE;
        }
    }
}
