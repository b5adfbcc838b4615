/*
 * Holds the static reference data for one option contract. It can be filled from either of two API
 * field structs, or from a text line whose segments are split on ":#:". Both assignValue overloads
 * copy the same set of values and cast the raw numeric codes to enum types. The text constructor
 * instead passes each segment after the first to handleValue, using the segment's position to pick
 * the member it sets, so the segment order is the text format. ExchangeIDType and SecurityID feed
 * the derived properties, which give the exchange descriptions, an exchange-suffixed code, display
 * strings and the primary key.
 */
using System;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// The values are exposed through private-setter properties, so constructors alone can set
    /// them. The enum-typed members are public fields instead and stay writable from outside after
    /// construction.
    /// </summary>
    public class AppOptionSecurityData : AbsMetaData
    {
        public string SecurityID { get; private set; }

        public string ExchSecurityID { get; private set; }


        public string SecurityName { get; private set; }

        public string UnderlyingSecurityID { get; private set; }

        public string UnderlyingSecurityName { get; private set; }

        public int UnderlyingMultiple { get; private set; }

        /// <summary>
        /// This is a plain public field, not a property. A text line sets it from segment 8 by
        /// casting the parsed integer, and an unparsable segment becomes the enum value 0.
        /// </summary>
        public TTORATstpSPStrikeModeType StrikeMode;

        public TTORATstpSPOptionsTypeType OptionsType;

        /// <summary>
        /// Set from segment 10 of a text line. MarketID reads it to produce its description string.
        /// </summary>
        public TTORATstpSPMarketIDType MarketIDType;

        public TTORATstpSPProductIDType ProductIDType;

        public TTORATstpSPSecurityTypeType SecurityType;

        public TTORATstpSPOrderUnitType OrderUnit;

        public int BuyTradingUnit { get; private set; }

        public int SellTradingUnit { get; private set; }

        public int MaxMarketOrderBuyVolume { get; private set; }

        public int MinMarketOrderBuyVolume { get; private set; }

        public int MaxLimitOrderBuyVolume { get; private set; }

        public int MinLimitOrderBuyVolume { get; private set; }

        public int MaxMarketOrderSellVolume { get; private set; }

        public int MinMarketOrderSellVolume { get; private set; }

        public int MaxLimitOrderSellVolume { get; private set; }

        public int MinLimitOrderSellVolume { get; private set; }

        public int VolumeMultiple { get; private set; }

        /// <summary>
        /// In a text line this comes from segment 25 through double.TryParse, so text that does not
        /// parse leaves it at 0.
        /// </summary>
        public double PriceTick { get; private set; }

        public TTORATstpSPPositionTypeType PositionType;

        /// <summary>
        /// Every exchange-dependent member reads this field: EngExchangeID, ChnExchangeID, SysCode,
        /// GetPrimaryKey and IsSSESecurity. From text it is segment 1, and a missing or non-numeric
        /// segment leaves it at enum value 0.
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeIDType;


        public int SecurityStatus { get; private set; }

        public double StrikePrice { get; private set; }

        /// <summary>
        /// The date members keep whatever string the source provides, with no parsing. A text line
        /// copies the trimmed segment as is, and a line too short to reach these positions leaves
        /// them null.
        /// </summary>
        public string FirstDate { get; private set; }

        public string LastDate { get; private set; }

        public string StrikeDate { get; private set; }

        public string ExpireDate { get; private set; }

        public string DelivDate { get; private set; }

        public int IsUpDownLimit { get; private set; }

        public double MarginUnit { get; private set; }

        public double PreSettlementPrice { get; private set; }

        public double PreClosePrice { get; private set; }

        public double UnderlyingPreClosePrice { get; private set; }

        public int PreOpenInterest { get; private set; }

        public int MaxQuoteOrderBuyVolume { get; private set; }

        public int MinQuoteOrderBuyVolume { get; private set; }

        public int MaxQuoteOrderSellVolume { get; private set; }

        public int MinQuoteOrderSellVolume { get; private set; }

        public double UpperLimitPrice { get; private set; }

        public double LowerLimitPrice { get; private set; }

        /// <summary>
        /// Gives the English description of ExchangeIDType through DescriptionHelper. GetPrimaryKey
        /// uses this text, so changing the descriptions changes every key.
        /// </summary>
        public string EngExchangeID
        {
            get { return DescriptionHelper.GetEnumFieldDescription(ExchangeIDType); }
        }

        /// <summary>
        /// 交易所
        /// </summary>
        public string ChnExchangeID
        {
            get { return DescriptionHelper.GetEnumFieldChineseDescription(ExchangeIDType); }
        }

        /// <summary>
        /// 市场
        /// </summary>
        public string MarketID
        {
            get { return DescriptionHelper.GetEnumFieldDescription(MarketIDType); }
        }

        /// <summary>
        /// Appends an exchange suffix to SecurityID. The suffix starts as ".SH" and only the SZSE
        /// value replaces it with ".SZ". Any other exchange value, including an unparsed 0,
        /// therefore gives ".SH". Example: SecurityID "X" with SZSE gives "X.SZ", and with any
        /// other exchange gives "X.SH".
        /// </summary>
        public string SysCode
        {
            get
            {
                var suffix = ".SH";
                switch (ExchangeIDType)
                {
                    case TTORATstpSPExchangeIDType.TORA_TSTP_SP_EXD_SZSE:
                        suffix = ".SZ";
                        break;
                }

                return SecurityID + suffix;
            }
        }

        /// <summary>
        /// Builds "ID(Name)" fresh on each read. A null SecurityName leaves empty parentheses,
        /// because string concatenation treats null as empty.
        /// </summary>
        public string LkDisplayMember
        {
            get { return SecurityID + "(" + SecurityName + ")"; }
        }

        /// <summary>
        /// Same text as LkDisplayMember, but with a leading newline so that a caller can append it
        /// below other text.
        /// </summary>
        public string LkDisplayMemberN
        {
            get { return "\n" + SecurityID + "(" + SecurityName + ")"; }
        }

        /// <summary>
        /// This is the only auto-property with a public setter, and no constructor here assigns it.
        /// It stays null until outside code sets it.
        /// </summary>
        public string LkDisplayMemberWithAbbr { get; set; }

        /// <summary>
        /// Joins SecurityID and the English exchange description with a dot. The same SecurityID on
        /// two exchanges therefore yields two distinct keys.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return SecurityID + "." + EngExchangeID;
        }

        /// <summary>
        /// Copies one trading-API security record. Every member that the overload below fills is
        /// set in one pass.
        /// </summary>
        public AppOptionSecurityData(TSTP_SPTraderApi.CTORATstpSPSecurityField field)
        {
            assignValue(field);
        }

        /// <summary>
        /// A null or empty line, or one with no ":#:" separator, returns at once and leaves every
        /// member at its default. Segment 0 is skipped, and segment i goes to handleValue(i) after
        /// trimming. StringSplitOptions.None keeps empty segments, so an empty value does not shift
        /// the positions that follow. Example: "A:#:1:#:B" splits into ["A","1","B"]. This sets
        /// ExchangeIDType from "1" and SecurityID to "B".
        /// </summary>
        public AppOptionSecurityData(string lineTx)
        {
            if (string.IsNullOrEmpty(lineTx))
                return;
            var lst = lineTx.Split(new[] { ":#:" }, StringSplitOptions.None);
            if (lst.Length <= 1)
                return;
            for (var i = 1; i < lst.Length; i++)
            {
                handleValue(i, lst[i].Trim());
            }
        }

        /// <summary>
        /// Builds the same object from the second API's option security record. Both records end up
        /// filling an identical set of members.
        /// </summary>
        public AppOptionSecurityData(PELBELIX.CQCVDOptionSecurityField field)
        {
            assignValue(field);
        }


        /// <summary>
        ///     静态数据初始化
        /// </summary>
        /// <param name="field"></param>
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPSecurityField field)
        {
            // Strings and numbers are copied straight across. The enum-typed members are cast at
            // the end.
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

            // Each raw code is cast to its enum as is. A code with no named member still gets
            // stored, and the description helpers then receive that unnamed value.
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
        /// Mirrors the overload above field for field. To keep the three sources in step, a member
        /// added to one overload must also be added to the other and given a position in
        /// handleValue.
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
        ///     设置属性值
        /// </summary>
        /// <param name="id"></param>
        /// <param name="pValue"></param>
        private void handleValue(int id, string pValue)
        {
            // TryParse does not throw on bad text; it sets the out value to 0, and the member then
            // takes 0. The catch therefore handles only unexpected exceptions. It logs the segment
            // position and value, then lets the constructor carry on with the remaining segments.
            try
            {
                switch (id)
                {
                    // Case numbers are segment positions in the text line, and here the exchange
                    // comes first. This order differs from the order in which the API overloads
                    // assign members, so the two cannot be aligned by position.
                    case 1:
                        int e;
                        int.TryParse(pValue, out e);
                        // An empty segment also parses to 0, so the exchange becomes enum value 0.
                        // SysCode then treats that as ".SH".
                        ExchangeIDType = (TTORATstpSPExchangeIDType)e;
                        break;
                    case 2:
                        // Text members take the trimmed segment unchanged. An empty segment sets
                        // an empty string, not null.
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
                    case 7:
                        int um;
                        int.TryParse(pValue, out um);
                        UnderlyingMultiple = um;
                        break;
                    case 8:
                        int sm;
                        int.TryParse(pValue, out sm);
                        StrikeMode = (TTORATstpSPStrikeModeType)sm;
                        break;
                    case 9:
                        int ot;
                        int.TryParse(pValue, out ot);
                        OptionsType = (TTORATstpSPOptionsTypeType)ot;
                        break;
                    case 10:
                        int mkd;
                        int.TryParse(pValue, out mkd);
                        MarketIDType = (TTORATstpSPMarketIDType)mkd;
                        break;
                    case 11:
                        int pd;
                        int.TryParse(pValue, out pd);
                        ProductIDType = (TTORATstpSPProductIDType)pd;
                        break;
                    case 12:
                        int st;
                        int.TryParse(pValue, out st);
                        SecurityType = (TTORATstpSPSecurityTypeType)st;
                        break;
                    case 13:
                        int ou;
                        int.TryParse(pValue, out ou);
                        OrderUnit = (TTORATstpSPOrderUnitType)ou;
                        break;
                    case 14:
                        int btu;
                        int.TryParse(pValue, out btu);
                        BuyTradingUnit = btu;
                        break;
                    case 15:
                        int stu;
                        int.TryParse(pValue, out stu);
                        SellTradingUnit = stu;
                        break;
                    case 16:
                        int mmobv;
                        int.TryParse(pValue, out mmobv);
                        MaxMarketOrderBuyVolume = mmobv;
                        break;
                    case 17:
                        int mompov;
                        int.TryParse(pValue, out mompov);
                        MinMarketOrderBuyVolume = mompov;
                        break;
                    case 18:
                        int mlobv;
                        int.TryParse(pValue, out mlobv);
                        MaxLimitOrderBuyVolume = mlobv;
                        break;
                    case 19:
                        int molbv;
                        int.TryParse(pValue, out molbv);
                        MinLimitOrderBuyVolume = molbv;
                        break;
                    case 20:
                        int mmosv;
                        int.TryParse(pValue, out mmosv);
                        MaxMarketOrderSellVolume = mmosv;
                        break;
                    case 21:
                        int mmosv1;
                        int.TryParse(pValue, out mmosv1);
                        MinMarketOrderSellVolume = mmosv1;
                        break;
                    case 22:
                        int mlosv;
                        int.TryParse(pValue, out mlosv);
                        MaxLimitOrderSellVolume = mlosv;
                        break;
                    case 23:
                        int molsv;
                        int.TryParse(pValue, out molsv);
                        MinLimitOrderSellVolume = molsv;
                        break;
                    case 24:
                        int vm;
                        int.TryParse(pValue, out vm);
                        VolumeMultiple = vm;
                        break;
                    case 25:
                        double pt;
                        double.TryParse(pValue, out pt);
                        PriceTick = pt;
                        break;

                    // Segment 26 sets PositionType, a public field, by the same parse-and-cast
                    // pattern used for the other enums.
                    case 26:
                        int pot;
                        int.TryParse(pValue, out pot);
                        PositionType = (TTORATstpSPPositionTypeType)pot;
                        break;
                    case 27:
                        int ss;
                        int.TryParse(pValue, out ss);
                        SecurityStatus = ss;
                        break;
                    case 28:
                        double skp;
                        double.TryParse(pValue, out skp);
                        StrikePrice = skp;
                        break;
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
                    // This member is read as an integer flag from the text, whereas the price
                    // members nearby are parsed as doubles.
                    case 34:
                        int iudl;
                        int.TryParse(pValue, out iudl);
                        IsUpDownLimit = iudl;
                        break;
                    case 35:
                        double mgu;
                        double.TryParse(pValue, out mgu);
                        MarginUnit = mgu;
                        break;
                    case 36:
                        double psp;
                        double.TryParse(pValue, out psp);
                        PreSettlementPrice = psp;
                        break;
                    case 37:
                        double pcp;
                        double.TryParse(pValue, out pcp);
                        PreClosePrice = pcp;
                        break;
                    case 38:
                        double upcp;
                        double.TryParse(pValue, out upcp);
                        UnderlyingPreClosePrice = upcp;
                        break;
                    case 39:
                        int poi;
                        int.TryParse(pValue, out poi);
                        PreOpenInterest = poi;
                        break;
                    case 40:
                        int mqobv;
                        int.TryParse(pValue, out mqobv);
                        MaxQuoteOrderBuyVolume = mqobv;
                        break;
                    case 41:
                        int mqobv1;
                        int.TryParse(pValue, out mqobv1);
                        MinQuoteOrderBuyVolume = mqobv1;
                        break;
                    case 42:
                        int mqosv;
                        int.TryParse(pValue, out mqosv);
                        MaxQuoteOrderSellVolume = mqosv;
                        break;
                    case 43:
                        int mqosv1;
                        int.TryParse(pValue, out mqosv1);
                        MinQuoteOrderSellVolume = mqosv1;
                        break;
                    // Segments 44 and 45 are the last ones read. A text line shorter than 46
                    // segments leaves the trailing members at 0, or null for strings.
                    case 44:
                        double mxpp;
                        double.TryParse(pValue, out mxpp);
                        UpperLimitPrice = mxpp;
                        break;
                    case 45:
                        double lmp;
                        double.TryParse(pValue, out lmp);
                        LowerLimitPrice = lmp;
                        break;

                    // Positions above 45 are ignored. Extra trailing segments therefore do no harm
                    // and are not logged.
                    default:
                        break;
                }
            }
            catch
            {
                // Both the position and the raw value go into the log, so the failing segment can
                // be found in the source line.
                TraceHelper.Default.Error(string.Format("解构合约文本出错，{0}-{1}", id, pValue));
            }
        }

        /// <summary>
        ///     是否上交所合约
        /// </summary>
        /// <returns></returns>
        public bool IsSSESecurity()
        {
            return ExchangeIDType == TTORATstpSPExchangeIDType.TORA_TSTP_SP_EXD_SSE;
        }
    }
}
