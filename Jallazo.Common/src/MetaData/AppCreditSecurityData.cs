/*
 * Describes one tradable security for the credit client: identity, exchange, product and security
 * type codes, order-size limits per price type, tick size, status bits and price limits. It is
 * filled from a CTORATstpSecurityField or from a ':#:'-separated text line parsed by position in
 * HandleLineField. Both paths cache the exchange's English and Chinese descriptions. Query helpers
 * classify the security by comparing ExchangeID, ProductID, SecurityType or bits of Status with
 * fixed character codes. Digits, derived from PriceTick, sets the rounding used by PreClosePrice
 * and the *Ex limit prices, and PreClosePrice falls back to the midpoint of the day's limits when
 * its stored value is not positive.
 */
using System;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// APP端------证券.
    /// </summary>
    public class AppCreditSecurityData
    {
        /// <summary>
        /// Security code plus the cached English exchange text; the text part is empty until a
        /// constructor has set it.
        /// </summary>
        public string PrmKey { get { return SecurityID + "." + ExchangeIDStr; } }
        /// <summary>
        /// 联想菜单表格显示的DisplayMember.
        /// </summary>
        public string LkDisplayMember { get { return SecurityID + "-" + SecurityName; } }
        /// <summary>
        /// ListBoxs
        /// </summary>
        public string LkDisplayMemberN { get { return "\n" + SecurityID + "-" + SecurityName; } }

        /// <summary>
        /// Appends a suffix chosen from ExchangeID: '1' gives .SH, '2' .SZ, '3' .HK and '4' .BJ, so
        /// code 600000 with '1' yields 600000.SH. Any other exchange returns the bare code.
        /// </summary>
        public string SysCode
        {
            get
            {
                if (ExchangeID == '1')
                    return SecurityID + ".SH";
                else if (ExchangeID == '2')
                    return SecurityID + ".SZ";
                else if (ExchangeID == '3')
                    return SecurityID + ".HK";
                else if (ExchangeID == '4')
                    return SecurityID + ".BJ";
                return SecurityID;
            }
        }
        /// <summary>
        /// Set by neither constructor, so it stays null until a caller assigns it.
        /// </summary>
        public string LkDisplayMemberWithAbbr { get; set; }
        /// <summary>
        /// 交易日，格式为：YYYYMMDD.
        /// </summary>
        public string TradingDay { get; set; }

        /// <summary>
        /// 交易所代码.
        /// </summary>
        public char ExchangeID { get; set; }
        /// <summary>
        /// Both exchange texts come from fields written only by the constructors, not by the
        /// ExchangeID setter.
        /// </summary>
        public string ExchangeIDStr { get { return _engExchange; } }
        public string ExchangeIDChn { get { return _chnExchange; } }
        public string SecurityID { get; set; }
        public string SecurityName { get; set; }
        /// <summary>
        /// Only the text constructor sets this; the struct constructor puts the struct's
        /// ShortSecurityName into SecurityName instead.
        /// </summary>
        public string ShortSecurityName { get; set; }
        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID { get; set; }


        /// <summary>
        /// 品种代码.
        /// </summary>
        public char ProductID { get; set; }

        /// <summary>
        /// 证券类别.
        /// </summary>
        public char SecurityType { get; set; }

        /// <summary>
        /// 币种代码
        /// </summary>
        public char CurrencyID { get; set; }

        /// <summary>
        /// 数量单位
        /// </summary>
        public char OrderUnit { get; set; }

        /// <summary>
        /// 限价限大序可接受的非零数量倍数.
        /// </summary>
        public int BuyTradingUnit { get; set; }


        /// <summary>
        /// 限价限大序可接受的非零数量倍数.
        /// </summary>
        public int SellTradingUnit { get; set; }

        /// <summary>
        /// 市价限大序可接受的非零数量倍数.
        /// </summary>
        public int MarketBuyTradingUnit { get; set; }

        /// <summary>
        /// 市价限大序可接受的非零数量倍数.
        /// </summary>
        public int MarketSellTradingUnit { get; set; }

        /// <summary>
        /// 定价限大序可接受的非零数量倍数.
        /// </summary>
        public int FixBuyTradingUnit { get; set; }

        /// <summary>
        /// 定价限大序可接受的非零数量倍数.
        /// </summary>
        public int FixSellTradingUnit { get; set; }

        /// <summary>
        /// 市价申报可接受的买入最大、最小数量.
        /// </summary>
        public int MaxMarketOrderBuyVolume { get; set; }
        /// <summary>
        /// The struct constructor fills the market and limit Max/Min pairs, but the fixed-price
        /// pairs and the market and fixed trading units are set only from a text line.
        /// </summary>
        public int MinMarketOrderBuyVolume { get; set; }

        /// <summary>
        /// 限价申报可接受的买入最大、最小数量.
        /// </summary>
        public int MaxLimitOrderBuyVolume { get; set; }
        public int MinLimitOrderBuyVolume { get; set; }

        /// <summary>
        /// 定价申报可接受的买入最大、最小数量.
        /// </summary>
        public int MaxFixOrderBuyVolume { get; set; }
        public int MinFixOrderBuyVolume { get; set; }

        /// <summary>
        /// 市价申报可接受的卖出最大、最小数量.
        /// </summary>
        public int MaxMarketOrderSellVolume { get; set; }
        public int MinMarketOrderSellVolume { get; set; }

        /// <summary>
        /// 限价申报可接受的卖出最大、最小数量.
        /// </summary>
        public int MaxLimitOrderSellVolume { get; set; }
        public int MinLimitOrderSellVolume { get; set; }

        /// <summary>
        /// 定价申报可接受的卖出最大、最小数量.
        /// </summary>
        public int MaxFixOrderSellVolume { get; set; }
        public int MinFixOrderSellVolume { get; set; }

        /// <summary>
        /// 合约乘数, 对期货以外的品种，默认是1
        /// </summary>
        public int VolumeMultiple { get; set; }

        /// <summary>
        /// 最小变动价位
        /// </summary>
        public double PriceTick { get; set; }

        /// <summary>
        /// 持仓类型
        /// </summary>
        public char PositionType { get; set; }

        /// <summary>
        /// Status起始的0、1、2、3、4位标识当前状态，位值为1说明满足条件。
        /// 
        /// 第0位=1表示证券交易停牌。
        /// 第1位=1表示交易所交易和交易类业务暂停。
        /// 第2位=1表示证券处于临时停牌状态
        /// 
        /// 第3位=1 临停翻牌
        /// 第4位=1 处于要约收购报告书披露期间
        /// 
        /// 第9位=1表示为融资标的证券
        /// 第10位=1表示融券标的证券
        /// 第11位=1表示公司债质押回购标的
        /// 第12位=1表示可充抵股票质押回购标的
        /// 第13位=1表示为新质押券
        /// </summary>
        public long Status;

        /// <summary>
        /// 有价证券面值，单位：人民币元
        /// </summary>
        public double ParValue { get; set; }

        /// <summary>
        /// 债券年利率,单位：%
        /// </summary>
        public double BondInterest { get; set; }

        /// <summary>
        /// 折标系数，单位：元
        /// </summary>
        public double ConversionRate { get; set; }

        /// <summary>
        /// 总股本.
        /// </summary>
        public double TotalEquity { get; set; }

        /// <summary>
        /// 流通股本.
        /// </summary>
        public double CirculationEquity { get; set; }

        /// <summary>
        /// 证券属性
        /// 1、仅适用上海A+B股:'0'－为A股，'1'－为B股
        /// 2、适用深圳的A+B股证券:'0'－为A股，'2'－为B股
        /// </summary>
        public int SecurityProperty { get; set; }

        /// <summary>
        /// 是否有涨跌幅限制
        /// </summary>
        public bool bPriceLimit { get; set; }

        /// <summary>
        /// Backing value for PreClosePrice; a zero or negative value makes the getter compute a
        /// fallback.
        /// </summary>
        double preClosePrice;
        /// <summary>
        /// 证券前收盘价格
        /// </summary>
        public double PreClosePrice
        {
            get
            {
                if (preClosePrice <= 0)
                {
                    // Midpoint of the limits rounded to Digits, e.g. upper 11.00 and lower 9.00
                    // with tick 0.01 give 10.00. The result is stored, so later calls return it
                    // even if the limits change; if both limits are 0 it stays 0 and is recomputed
                    // on each call.
                    preClosePrice = Math.Round((UpperLimitPrice + LowerLimitPrice) / 2.0, (int)Digits);
                }
                return preClosePrice;
            }
        }

        /// <summary>
        /// 证券当日最高限价
        /// </summary>
        public double UpperLimitPrice { get; set; }
        /// <summary>
        /// With bPriceLimit true it returns the stored upper limit; otherwise it derives 110% of
        /// PreClosePrice rounded to Digits, so 10.00 gives 11.00.
        /// </summary>
        public double UpperLimitPriceEx
        {
            get
            {
                if (bPriceLimit)
                    return UpperLimitPrice;
                return Math.Round(PreClosePrice * 1.1, (int)Digits);
            }
        }

        /// <summary>
        /// 证券当日最低限价
        /// </summary>
        public double LowerLimitPrice { get; set; }
        /// <summary>
        /// Mirror of UpperLimitPriceEx at 90%: with no price limit a previous close of 10.00 gives
        /// 9.00.
        /// </summary>
        public double LowerLimitPriceEx
        {
            get
            {
                if (bPriceLimit)
                    return LowerLimitPrice;
                return Math.Round(PreClosePrice * 0.9, (int)Digits);
            }
        }


        /// <summary>
        /// 是否上海证券交易所
        /// </summary>
        /// <returns></returns>
        public bool IsSSE()
        {
            return ExchangeID == '1';
        }

        /// <summary>
        /// 是否为北交所
        /// </summary>
        /// <returns></returns>
        public bool IsBSE()
        {
            return ExchangeID == '4';
        }

        /// <summary>
        /// Written only by the constructors, so reassigning ExchangeID later leaves ExchangeIDStr,
        /// ExchangeIDChn and PrmKey unchanged.
        /// </summary>
        private string _engExchange = "";

        private string _chnExchange = "";
        /// <summary>
        /// 是否特殊产品
        /// </summary>
        /// <returns></returns>
        public bool IsSpecialUnit()
        {
            // '4' and 'a' are also the two codes tested by IsBond, IsSHBond and IsSZBond.
            return ProductID == '4' || ProductID == 'a' || ProductID == '6' || ProductID == 'c';
        }

        /// <summary>
        /// 是否股票
        /// </summary>
        /// <returns></returns>
        public bool IsProductStock()
        {
            // Tests four ProductID codes, while GetProductId counts only three of them, '1', '7'
            // and 'i', as category 1.
            return ProductID == '1' || ProductID == '7' || ProductID == 'i' || ProductID == 'j';
        }

        public bool IsSHBond()
        {
            return ProductID == '4';
        }

        public bool IsSZBond()
        {
            return ProductID == 'a';
        }

        /// <summary>
        /// 是否ETF基金产品
        /// </summary>
        /// <returns></returns>
        public bool IsEtf()
        {
            return ProductID == '3' || ProductID == '9';
        }
        /// <summary>
        /// Decided from ProductID codes 'd', 'e' and 'f', not from ExchangeID, whereas SysCode
        /// picks the .HK suffix from ExchangeID '3'.
        /// </summary>
        public bool IsHK { get { return ProductID == 'd' || ProductID == 'f' || ProductID == 'e'; } }
        /// <summary>
        /// 是否深圳
        /// </summary>

        public bool IsSZSE
        {
            get
            {
                return ExchangeID == '2';
            }
        }
        /// <summary>
        /// True only for ExchangeID '1' or '2'.
        /// </summary>
        public bool IsSHOrSZ { get { return IsSSE() || IsSZSE; } }
        /// <summary>
        /// 是否创业板
        /// </summary>
        public bool IsCYB { get { return SecurityType == 'I'; } }
        /// <summary>
        /// 是否科创板
        /// </summary>
        public bool IsSHKC { get { return ExchangeID == '1' && (SecurityType == '*' || SecurityType == '-'); } }
        /// <summary>
        /// 是否创业板
        /// </summary>
        public bool IsSZCY { get { return ExchangeID == '2' && (SecurityType == 'Q' || SecurityType == 'I'); } }
        /// <summary>
        /// Combines the two exchange-qualified checks; IsCYB, which tests SecurityType 'I' alone,
        /// is not part of it.
        /// </summary>
        public bool IsKCOrCY { get { return IsSHKC || IsSZCY; } }
        public bool IsST()
        {
            // Shift binds tighter than &, so each test masks a single bit: Status 8 (bit 3) or 16
            // (bit 4) makes this true, while 32 (bit 5) alone does not.
            return (Status & (long)1 << 3) > 0  || (Status & (long)1 << 4) > 0;
        }

        /// <summary>
        /// 是否可转股转债。
        /// </summary>
        /// <returns></returns>
        public bool IsBondConversion()
        {
            // Decided from SecurityType alone, not from ProductID.
            return SecurityType == 'i' || SecurityType == 'G' || SecurityType == 'J' || SecurityType == '7';
        }


        /// <summary>
        /// 是否市价申报
        /// </summary>
        /// <returns></returns>
        public bool AllowMarketOrder()
        {
            // Checks run in order and the first hit returns false: bit 3, 4 or 5 of Status, then a
            // bond ProductID. Status 32 therefore blocks market orders even though IsST stays
            // false.
            if ((Status & (long)1 << 3) > 0)
            {
                return false;
            }
            else if ((Status & (long)1 << 4) > 0)
            {
                return false;
            }
            else if ((Status & (long)1 << 5) > 0)
            {
                return false;
            }
            else if (IsBond())
                return false;

            // Reached only when none of the three bits is set and ProductID is neither '4' nor
            // 'a'.
            return true;
        }

        /// <summary>
        /// 是否拥有限价委托
        /// true 拥有限价委托
        /// </summary>
        /// <returns></returns>
        public bool IsLimitPrice()
        {
            // The result always equals bPriceLimit; a false flag with ProductID '4' just returns
            // false one step earlier.
            if (!bPriceLimit)
            {
                if (ProductID == '4')
                {
                    return false;
                }
            }
            return bPriceLimit;
        }

        public int GetProductId()
        {
            // Maps ProductID to a coarse category: 1 for '1', '7', 'i'; 2 for the IsEtf codes '3'
            // and '9'; 3 for the IsBond codes '4' and 'a'; 0 otherwise, including 'j', which
            // IsProductStock counts.
            if (ProductID == '1' || ProductID == '7' || ProductID == 'i')
            {
                return 1; //'股票
            }

            if (ProductID == '3' || ProductID == '9')
            {
                return 2; //'ETF
            }

            if (IsBond())
            {
                return 3; //'可转债
            }

            return 0; //'其他
        }

        public bool IsBond()
        {
            return ProductID == '4' || ProductID == 'a';
        }


        /// <summary>
        /// Copies the API struct; TradingDay, ShortSecurityName, CurrencyID, PositionType,
        /// SecurityProperty, the fixed-price limits and the market and fixed trading units are not
        /// taken from it.
        /// </summary>
        public AppCreditSecurityData(TSTP_CreditTraderApi.CTORATstpSecurityField pField)
        {
            ExchangeID = pField.ExchangeID;
            _engExchange = Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID);
            _chnExchange = Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)ExchangeID);
            SecurityID = pField.SecurityID;
            // The display name comes from the struct's ShortSecurityName.
            SecurityName = pField.ShortSecurityName;
            MarketID = pField.MarketID;
            ProductID = pField.ProductID;
            SecurityType = pField.SecurityType;
            OrderUnit = pField.OrderUnit;
            BuyTradingUnit = pField.LimitBuyTradingUnit;
            SellTradingUnit = pField.LimitSellTradingUnit;
            MaxMarketOrderBuyVolume = pField.MaxMarketOrderBuyVolume;
            MinMarketOrderBuyVolume = pField.MinMarketOrderBuyVolume;
            MaxLimitOrderBuyVolume = pField.MaxLimitOrderBuyVolume;
            MinLimitOrderBuyVolume = pField.MinLimitOrderBuyVolume;
            MaxMarketOrderSellVolume = pField.MaxMarketOrderSellVolume;
            MinMarketOrderSellVolume = pField.MinMarketOrderSellVolume;
            MaxLimitOrderSellVolume = pField.MaxLimitOrderSellVolume;
            MinLimitOrderSellVolume = pField.MinLimitOrderSellVolume;
            VolumeMultiple = pField.VolumeMultiple;
            PriceTick = pField.PriceTick;
            ParValue = pField.ParValue;
            BondInterest = pField.BondInterest;
            ConversionRate = pField.ConversionRate;
            TotalEquity = pField.TotalEquity;
            CirculationEquity = pField.CirculationEquity;
            // Only the value 1 counts as having a price limit; any other value gives false.
            bPriceLimit = pField.bPriceLimit == 1;
            // Stored raw into the backing field. Because the PreClosePrice getter computes its
            // fallback only when read, the limits assigned just below are still in time for it.
            preClosePrice = pField.PreClosePrice;
            UpperLimitPrice = pField.UpperLimitPrice;
            LowerLimitPrice = pField.LowerLimitPrice;
            Status = pField.SecurityStatus;

        }

        /// <summary>
        /// Splits on ':#:' and passes part i (from 1 upward) to HandleLineField as field number i,
        /// ignoring part 0. A null, empty or single-part line leaves every member at its default.
        /// </summary>
        public AppCreditSecurityData(string line)
        {
            if (string.IsNullOrEmpty(line)) return;
            string[] mos = line.Split(new string[] { ":#:" }, StringSplitOptions.None);
            if (mos.Length <= 1) return;

            for (int i = 1; i < mos.Length; i++)
            {
                HandleLineField(i, mos[i].Trim());
            }
        }

        /// <summary>
        /// Field numbers map to members; 4, 6, 31, 32, 34 to 37 and anything above 41 are ignored.
        /// Exceptions are logged through TraceHelper and parsing continues with the next part.
        /// </summary>
        private void HandleLineField(int id, string pValue)
        {
            try
            {
                switch (id)
                {
                    case 1: TradingDay = pValue; break;
                    case 2:
                        {
                            int val;
                            // The part holds the character code as a number, e.g. '49' becomes the
                            // char '1' that IsSSE checks; text that does not parse gives char 0.
                            int.TryParse(pValue, out val);
                            ExchangeID = (char)val;
                            _engExchange = Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID);
                            _chnExchange = Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)ExchangeID);
                            break;
                        }
                    case 3: SecurityID = pValue; break;
                    case 5:
                        {
                            // Both name properties receive the same text on this path.
                            ShortSecurityName = pValue;
                            SecurityName = pValue;
                            break;
                        }
                    case 7:
                        {
                            // MarketID, ProductID, SecurityType and OrderUnit are all read the
                            // same way, as numeric character codes cast to char.
                            int val;
                            int.TryParse(pValue, out val);
                            MarketID = (char)val;
                            break;
                        }
                    case 8:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            ProductID = (char)val;
                            break;
                        }
                    case 9:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            SecurityType = (char)val;
                            break;
                        }
                    case 10:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            OrderUnit = (char)val;
                            break;
                        }
                    case 11:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            // Field 11 is the limit-order buy unit, the same member the struct
                            // constructor fills from LimitBuyTradingUnit.
                            BuyTradingUnit = val;
                            break;
                        }
                    case 12:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MaxLimitOrderBuyVolume = val;
                            break;
                        }
                    case 13:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MinLimitOrderBuyVolume = val;
                            break;
                        }
                    case 14:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            SellTradingUnit = val;
                            break;
                        }
                    case 15:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MaxLimitOrderSellVolume = val;
                            break;
                        }
                    case 16:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MinLimitOrderSellVolume = val;
                            break;
                        }
                    case 17:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MarketBuyTradingUnit = val;
                            break;
                        }
                    case 18:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MaxMarketOrderBuyVolume = val;
                            break;
                        }
                    case 19:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MinMarketOrderBuyVolume = val;
                            break;
                        }
                    case 20:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MarketSellTradingUnit = val;
                            break;
                        }
                    case 21:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MaxMarketOrderSellVolume = val;
                            break;
                        }
                    case 22:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MinMarketOrderSellVolume = val;
                            break;
                        }
                    case 23:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            FixBuyTradingUnit = val;
                            break;
                        }
                    case 24:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MaxFixOrderBuyVolume = val;
                            break;
                        }
                    case 25:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MinFixOrderBuyVolume = val;
                            break;
                        }
                    case 26:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            FixSellTradingUnit = val;
                            break;
                        }
                    case 27:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MaxFixOrderSellVolume = val;
                            break;
                        }
                    case 28:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            MinFixOrderSellVolume = val;
                            break;
                        }
                    case 29:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            VolumeMultiple = val;
                            break;
                        }
                    case 30:
                        {
                            double val;
                            double.TryParse(pValue, out val);
                            PriceTick = val;
                            break;
                        }
                    case 33:
                        {
                            long val;
                            // Text that does not parse gives 0, which clears every status bit, so
                            // IsST is false and only the bond test can block market orders.
                            long.TryParse(pValue, out val);
                            Status = val;
                            break;
                        }
                    case 38:
                        {
                            int val;
                            int.TryParse(pValue, out val);
                            // Only 1 sets the flag, matching the rule in the struct constructor.
                            bPriceLimit = val == 1;
                            break;
                        }
                    case 39:
                        {
                            double val;
                            double.TryParse(pValue, out val);
                            // Written to the backing field; a 0 from unparsable text makes
                            // PreClosePrice fall back to the midpoint of the limits.
                            preClosePrice = val;
                            break;
                        }
                    case 40:
                        {
                            double val;
                            double.TryParse(pValue, out val);
                            UpperLimitPrice = val;
                            break;
                        }
                    case 41:
                        {
                            double val;
                            double.TryParse(pValue, out val);
                            LowerLimitPrice = val;
                            break;
                        }
                }
            }
            catch (Exception ee)
            {
                // Only the exception message is logged; the fields already parsed keep their
                // values.
                Utility.TraceHelper.Default.Error(ee.Message);
            }
        }

        /// <summary>
        /// 获取小数点位数
        /// </summary>
        /// <returns></returns>
        public int Digits
        {
            get
            {
                // Counts the characters after the '.' in PriceTick's text: 0.01 gives 2 and 0.005
                // gives 3. Text without a '.', as for a tick of 1 or 0, keeps the default 2.
                int digits = 2;
                string[] pricestrs = PriceTick.ToString().Split('.');
                if (pricestrs.Length == 2)
                {
                    digits = pricestrs[1].Length;
                }
                return digits;
            }
        }

        // 信用持仓：智能买入时据此决定子单方向（BasketTradeControl.ChangeStageSetting 用）
        public bool HasCreditPosition { get; set; }
        /// <summary>
        /// CanSaleVolume and TCreditPosition are set by neither constructor and keep 0 until a
        /// caller assigns them.
        /// </summary>
        public int CanSaleVolume { get; set; }
        public double TCreditPosition { get; set; }
    }
}
