/*
 * Holds one market-data snapshot for a stock or an option and turns it into display strings,
 * price-change figures and limit-order prices. The constructors that take feed records
 * (StMarketValue, CtpMarketValue, OptionMarketValue) or a base instrument record copy the fields,
 * set AssetType, build WebSecurityId and then call Calc_PriceTickNum. That call fills
 * iFltPriceTickNum and QiQuanPriceTick from a lookup keyed by WebSecurityId, so it has to come
 * after WebSecurityId is set. Each price getter rounds to iFltPriceTickNum and each ...Str
 * property formats with it. AssetType decides whether volumes are shown divided by 100 and which
 * price the change is measured from, and instances compare equal by PrmKey alone.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common4;


namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 行情对象
    /// </summary>
    public class AppMarketData : IEquatable<AppMarketData>
    {
        /// <summary>
        /// 全局键
        /// </summary>
        public string PrmKey
        {
            get
            {
                // Built as SecurityId + "." + ExchangeId, for example "000002.SZSE". A null part
                // concatenates as an empty string, so an instance with neither value set gives
                // ".". Equals compares nothing but this key.
                return SecurityId + "." + ExchangeId;
            }
        }

        /// <summary>
        /// 交易日，如： "20151022"
        /// </summary>
        public string TradingDay { get; set; }

        /// <summary>
        /// 最后更新时间，如"09:25:00.000"
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 数据对应的标的源代码，如：000002
        /// </summary>
        public string SecurityId { get; set; }

        /// <summary>
        /// 标的的名称
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 标的所属市场，如：SZSE
        /// </summary>
        public string ExchangeId { get; set; }

        /// <summary>
        /// 交易笔数
        /// </summary>
        public long ToraTradingCount { get; set; }
        /// <summary>
        /// 成交量
        /// </summary>
        public long Volume { get; set; }

        /// <summary>
        /// 成交量字符串 股票(换成手) 其他不变
        /// </summary>
        public string VolumeStr
        {
            get
            {
                // For stocks the raw count is integer-divided by 100, which truncates: 12345 gives
                // "123". For any other asset type the raw count is shown unchanged.
                if (IsStock()) { return string.Format("{0}", Volume / 100); }
                else return string.Format("{0}", Volume);
            }
        }

        /// <summary>
        /// 交易所字符
        /// </summary>
        public char ExchangeChar;

        /// <summary>
        /// Backing fields for the price properties below. They are written only through setters
        /// that store double.MinValue and double.MaxValue as 0, and most getters overwrite them
        /// with their rounded value.
        /// </summary>
        double _LastPrice;
        double _PreClosePrice;
        double _OpenPrice;
        double _HighestPrice;
        double _LowestPrice;
        double _ClosePrice;
        double _CTPPreSettPrice;
        double _CTPSettPrice;
        double _UpperLmtPrice;
        double _LowerLmtPrice;

        /// <summary>
        /// _Turnover and _OpenInterest are never rounded. The quote and IOPV fields after them are
        /// rounded in place by their getters, like the fields above.
        /// </summary>
        double _Turnover;
        double _OpenInterest;
        double _AskPrice1;
        double _AskPrice2;
        double _AskPrice3;
        double _AskPrice4;
        double _AskPrice5;
        double _BidPrice1;
        double _BidPrice2;
        double _BidPrice3;
        double _BidPrice4;
        double _BidPrice5;
        double _preCloseIopv;
        double _iopv;

        /// <summary>
        /// 证券状态
        /// </summary>
        public char MDSecurityStat;
        /// <summary>
        /// 资产类型，0为股票，1为期权
        /// </summary>
        public int AssetType;
        public int PriceChangeType;
        /// <summary>
        /// 价格小数位数
        /// </summary>
        public int iFltPriceTickNum;
        /// <summary>
        /// 盘后成交量
        /// </summary>
        public long PHVolume;
        /// <summary>
        /// 盘后成交金额
        /// </summary>
        public double PHTurnover;


        /// <summary>
        /// Numeric tick size parsed in Calc_PriceTickNum, which leaves 0 when parsing fails.
        /// CheckRongDuan replaces any value of 0 or below with 0.0001 and keeps that replacement
        /// here.
        /// </summary>
        public double QiQuanPriceTick = 0;



        /// <summary>
        /// 最后价
        ///  @remark 最新价为申购、买入、卖出、赎回以及盘前交易的期间发出的证券交易最新成交价格；
        ///  @remark 最新价为指数类行情的指数点位；
        ///  @remark 最新价为证券交易状态切换到开市前（T-1日15:00至T日9:15）、闭市、停牌期间发出的证券交易状态对应日最后一笔交易的成交价格；
        ///  @remark 最新价为证券交易状态切换到停牌前（T日开始前）发出的证券交易停牌日前最后一笔交易的成交价格；
        ///  @remark 最新价为证券交易状态切换到停牌后（T日开始）发出的证券交易停牌日第一笔交易的成交价格。
        /// </summary>
        public double LastPrice
        {
            get
            {
                // Rounding writes back into the backing field, so once this getter has run, later
                // reads and the matching Str property also see the rounded value. When
                // iFltPriceTickNum is 0 or -1 the raw value is returned. Example: 10.1234 with 2
                // decimals is stored and returned as 10.12.
                if (iFltPriceTickNum > 0) _LastPrice = System.Math.Round(_LastPrice, iFltPriceTickNum);
                return _LastPrice;
            }
            // double.MinValue and double.MaxValue are stored as 0, and any other value, NaN
            // included, is kept as given. The other price setters, Turnover and OpenInterest
            // follow the same rule.
            set { if (value != double.MinValue && value != double.MaxValue) _LastPrice = value; else _LastPrice = 0; }
        }
        /// <summary>
        /// 昨收价
        /// </summary>
        public double PreClosePrice
        {
            get
            {
                // Base of PriceUpDownPercent for every asset type and of PriceUpDownValue for
                // stocks. The feed constructors also fall back to it for LastPrice in some
                // security states.
                if (iFltPriceTickNum > 0) _PreClosePrice = System.Math.Round(_PreClosePrice, iFltPriceTickNum);
                return _PreClosePrice;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _PreClosePrice = value; else _PreClosePrice = 0; }
        }
        /// <summary>
        /// 开盘价
        /// </summary>
        public double OpenPrice
        {
            get
            {
                if (iFltPriceTickNum > 0) _OpenPrice = System.Math.Round(_OpenPrice, iFltPriceTickNum);
                return _OpenPrice;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _OpenPrice = value; else _OpenPrice = 0; }
        }
        /// <summary>
        /// 最高成交价
        /// </summary>
        public double HighestPrice
        {
            get
            {
                if (iFltPriceTickNum > 0) _HighestPrice = System.Math.Round(_HighestPrice, iFltPriceTickNum);
                return _HighestPrice;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _HighestPrice = value; else _HighestPrice = 0; }
        }
        /// <summary>
        /// 最低成交价
        /// </summary>
        public double LowestPrice
        {
            get
            {
                if (iFltPriceTickNum > 0) _LowestPrice = System.Math.Round(_LowestPrice, iFltPriceTickNum);
                return _LowestPrice;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _LowestPrice = value; else _LowestPrice = 0; }
        }
        /// <summary>
        /// 收盘价
        /// </summary>
        public double ClosePrice
        {
            get
            {
                if (iFltPriceTickNum > 0) _ClosePrice = System.Math.Round(_ClosePrice, iFltPriceTickNum);
                return _ClosePrice;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _ClosePrice = value; else _ClosePrice = 0; }
        }
        /// <summary>
        /// 上次结算价
        /// </summary>
        public double CTPPreSettPrice
        {
            get
            {
                // PriceUpDownValue measures the change from this value for every non-stock asset
                // type.
                if (iFltPriceTickNum > 0) _CTPPreSettPrice = System.Math.Round(_CTPPreSettPrice, iFltPriceTickNum);
                return _CTPPreSettPrice;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _CTPPreSettPrice = value; else _CTPPreSettPrice = 0; }
        }
        /// <summary>
        /// 本次结算价
        /// </summary>
        public double CTPSettPrice
        {
            get
            {
                if (iFltPriceTickNum > 0) _CTPSettPrice = System.Math.Round(_CTPSettPrice, iFltPriceTickNum);
                return _CTPSettPrice;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _CTPSettPrice = value; else _CTPSettPrice = 0; }
        }
        /// <summary>
        /// 涨停板价
        /// </summary>
        public double UpperLmtPrice
        {
            get
            {
                // IsUpperLimitReached compares this with LastPrice for exact equality, and
                // GetLmtOrderPrice uses it as a clamp or as the returned price. Both getters round
                // to the same decimals before the comparison.
                if (iFltPriceTickNum > 0) _UpperLmtPrice = System.Math.Round(_UpperLmtPrice, iFltPriceTickNum);
                return _UpperLmtPrice;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _UpperLmtPrice = value; else _UpperLmtPrice = 0; }
        }
        /// <summary>
        /// 跌停板价
        /// </summary>
        public double LowerLmtPrice
        {
            get
            {
                if (iFltPriceTickNum > 0) _LowerLmtPrice = System.Math.Round(_LowerLmtPrice, iFltPriceTickNum);
                return _LowerLmtPrice;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _LowerLmtPrice = value; else _LowerLmtPrice = 0; }
        }

        public string LastPriceStr
        {
            get
            {
                // The format is chosen in this order: the decimal count from the tick lookup (3
                // gives "10.500" for 10.5), else two decimals for stocks, else the default double
                // text ("10.5"). The backing field is read without the getter's rounding, but the
                // fixed format rounds the text itself. The other price Str properties follow the
                // same order, except the IOPV pair.
                if (iFltPriceTickNum > 0)
                    return _LastPrice.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _LastPrice.ToString("f2");
                else
                    return _LastPrice.ToString();
            }
        }
        public string PreClosePriceStr
        {
            get
            {
                if (iFltPriceTickNum > 0)
                    return _PreClosePrice.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _PreClosePrice.ToString("f2");
                else
                    return _PreClosePrice.ToString();
            }
        }
        public string OpenPriceStr
        {
            get
            {
                if (iFltPriceTickNum > 0)
                    return _OpenPrice.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _OpenPrice.ToString("f2");
                else
                    return _OpenPrice.ToString();
            }
        }
        public string HighestPriceStr
        {
            get
            {
                if (iFltPriceTickNum > 0)
                    return _HighestPrice.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _HighestPrice.ToString("f2");
                else
                    return _HighestPrice.ToString();
            }
        }
        public string LowestPriceStr
        {
            get
            {
                if (iFltPriceTickNum > 0)
                    return _LowestPrice.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _LowestPrice.ToString("f2");
                else
                    return _LowestPrice.ToString();
            }
        }
        public string ClosePriceStr
        {
            get
            {
                if (iFltPriceTickNum > 0)
                    return _ClosePrice.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _ClosePrice.ToString("f2");
                else
                    return _ClosePrice.ToString();
            }
        }
        public string CTPPreSettPriceStr
        {
            get
            {
                if (iFltPriceTickNum > 0)
                    return _CTPPreSettPrice.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _CTPPreSettPrice.ToString("f2");
                else
                    return _CTPPreSettPrice.ToString();
            }
        }
        public string CTPSettPriceStr
        {
            get
            {
                if (iFltPriceTickNum > 0)
                    return _CTPSettPrice.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _CTPSettPrice.ToString("f2");
                else
                    return _CTPSettPrice.ToString();
            }
        }
        public string UpperLmtPriceStr
        {
            get
            {
                if (iFltPriceTickNum > 0)
                    return _UpperLmtPrice.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _UpperLmtPrice.ToString("f2");
                else
                    return _UpperLmtPrice.ToString();
            }
        }
        public string LowerLmtPriceStr
        {
            get
            {
                if (iFltPriceTickNum > 0)
                    return _LowerLmtPrice.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _LowerLmtPrice.ToString("f2");
                else
                    return _LowerLmtPrice.ToString();
            }
        }

        /// <summary>
        /// 成交金额
        /// </summary>
        public double Turnover
        {
            get { return _Turnover; }
            set { if (value != double.MinValue && value != double.MaxValue) _Turnover = value; else _Turnover = 0; }
        }


        public string TurnOverStr
        {
            get
            {
                // Each branch truncates toward zero through an int cast, and a negative amount
                // falls into the first branch.
                int iTemp = 0;
                // Under 10,000 the amount is shown whole: 9999.9 gives "9999".
                if (_Turnover < 10000)
                {
                    iTemp = (int)_Turnover;
                    return string.Format("{0}", iTemp);//元
                }
                else if (_Turnover < 100000000)
                {
                    // From 10,000 up to 100,000,000 the amount is shown in units of 10,000:
                    // 56,780,000 gives "5678 万".
                    iTemp = (int)(_Turnover / 10000);
                    return string.Format("{0} 万", iTemp);//0元至9999万元
                }
                else
                {
                    // From 100,000,000 up the amount is shown in units of 100,000,000: 123,456,789
                    // gives "1 亿".
                    iTemp = (int)(_Turnover / 100000000);
                    return string.Format("{0} 亿", iTemp);//亿元
                }
            }
        }

        /// <summary>
        /// 持仓量
        /// </summary>
        public double OpenInterest
        {
            // Open interest is returned as stored, with no rounding to the price decimals.
            get { return _OpenInterest; }
            set { if (value != double.MinValue && value != double.MaxValue) _OpenInterest = value; else _OpenInterest = 0; }
        }

        /// <summary>
        /// 申卖价一
        /// </summary>
        public double AskPrice1
        {
            get
            {
                // GetLmtOrderPrice uses the best ask as the first reference price for buys and the
                // second for sells.
                if (iFltPriceTickNum > 0) _AskPrice1 = System.Math.Round(_AskPrice1, iFltPriceTickNum);
                return _AskPrice1;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _AskPrice1 = value; else _AskPrice1 = 0; }
        }
        /// <summary>
        /// 申卖价二
        /// </summary>
        public double AskPrice2
        {
            get
            {
                if (iFltPriceTickNum > 0) _AskPrice2 = System.Math.Round(_AskPrice2, iFltPriceTickNum);
                return _AskPrice2;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _AskPrice2 = value; else _AskPrice2 = 0; }
        }
        /// <summary>
        /// 申卖价三
        /// </summary>
        public double AskPrice3
        {
            get
            {
                if (iFltPriceTickNum > 0) _AskPrice3 = System.Math.Round(_AskPrice3, iFltPriceTickNum);
                return _AskPrice3;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _AskPrice3 = value; else _AskPrice3 = 0; }
        }
        /// <summary>
        /// 申卖价四
        /// </summary>
        public double AskPrice4
        {
            get
            {
                if (iFltPriceTickNum > 0) _AskPrice4 = System.Math.Round(_AskPrice4, iFltPriceTickNum);
                return _AskPrice4;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _AskPrice4 = value; else _AskPrice4 = 0; }
        }
        /// <summary>
        /// 申卖价五
        /// </summary>
        public double AskPrice5
        {
            get
            {
                if (iFltPriceTickNum > 0) _AskPrice5 = System.Math.Round(_AskPrice5, iFltPriceTickNum);
                return _AskPrice5;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _AskPrice5 = value; else _AskPrice5 = 0; }
        }

        /// <summary>
        /// 申买价一
        /// </summary>
        public double BidPrice1
        {
            get
            {
                // The best bid replaces LastPrice for security state '1' in the feed constructors
                // when it is positive. It is also the first reference for sells in
                // GetLmtOrderPrice.
                if (iFltPriceTickNum > 0) _BidPrice1 = System.Math.Round(_BidPrice1, iFltPriceTickNum);
                return _BidPrice1;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _BidPrice1 = value; else _BidPrice1 = 0; }
        }

        public double BidPrice2
        {
            get
            {
                if (iFltPriceTickNum > 0) _BidPrice2 = System.Math.Round(_BidPrice2, iFltPriceTickNum);
                return _BidPrice2;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _BidPrice2 = value; else _BidPrice2 = 0; }
        }

        public double BidPrice3
        {
            get
            {
                if (iFltPriceTickNum > 0) _BidPrice3 = System.Math.Round(_BidPrice3, iFltPriceTickNum);
                return _BidPrice3;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _BidPrice3 = value; else _BidPrice3 = 0; }
        }

        public double BidPrice4
        {
            get
            {
                if (iFltPriceTickNum > 0) _BidPrice4 = System.Math.Round(_BidPrice4, iFltPriceTickNum);
                return _BidPrice4;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _BidPrice4 = value; else _BidPrice4 = 0; }
        }

        public double BidPrice5
        {
            get
            {
                if (iFltPriceTickNum > 0) _BidPrice5 = System.Math.Round(_BidPrice5, iFltPriceTickNum);
                return _BidPrice5;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _BidPrice5 = value; else _BidPrice5 = 0; }
        }
        /// <summary>
        /// 前IOPV
        /// </summary>
        public double PreCloseIOPV
        {
            get
            {
                if (iFltPriceTickNum > 0) _preCloseIopv = System.Math.Round(_preCloseIopv, iFltPriceTickNum);
                return _preCloseIopv;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _preCloseIopv = value; else _preCloseIopv = 0; }
        }
        /// <summary>
        /// IOPV
        /// </summary>
        public double IOPV
        {
            get
            {
                // Rounded like the prices, although no constructor except StMarketValue's fills
                // IOPV, so elsewhere it stays 0.
                if (iFltPriceTickNum > 0) _iopv = System.Math.Round(_iopv, iFltPriceTickNum);
                return _iopv;
            }
            set { if (value != double.MinValue && value != double.MaxValue) _iopv = value; else _iopv = 0; }
        }

        /// <summary>
        /// ETF 实时申购/赎回数量(行情带来)
        /// </summary>
        public long ETFPurVolume { get; set; }
        /// <summary>
        /// Like ETFPurVolume, this is filled only by the StMarketValue constructor, and the other
        /// constructors leave both at 0.
        /// </summary>
        public long ETFRedVolume { get; set; }

        public string AskPrice1Str
        {
            get
            {
                if (iFltPriceTickNum > 0) return _AskPrice1.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _AskPrice1.ToString("f2");
                else return _AskPrice1.ToString();
            }
        }
        public string AskPrice2Str
        {
            get
            {
                if (iFltPriceTickNum > 0) return _AskPrice2.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _AskPrice2.ToString("f2");
                else return _AskPrice2.ToString();
            }
        }
        public string AskPrice3Str
        {
            get
            {
                if (iFltPriceTickNum > 0) return _AskPrice3.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _AskPrice3.ToString("f2");
                else return _AskPrice3.ToString();
            }
        }
        public string AskPrice4Str
        {
            get
            {
                if (iFltPriceTickNum > 0) return _AskPrice4.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _AskPrice4.ToString("f2");
                else return _AskPrice4.ToString();
            }
        }
        public string AskPrice5Str
        {
            get
            {
                if (iFltPriceTickNum > 0) return _AskPrice5.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _AskPrice5.ToString("f2");
                else return _AskPrice5.ToString();
            }
        }
        public string BidPrice1Str
        {
            get
            {
                if (iFltPriceTickNum > 0) return _BidPrice1.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _BidPrice1.ToString("f2");
                else return _BidPrice1.ToString();
            }
        }
        public string BidPrice2Str
        {
            get
            {
                if (iFltPriceTickNum > 0) return _BidPrice2.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _BidPrice2.ToString("f2");
                else return _BidPrice2.ToString();
            }
        }
        public string BidPrice3Str
        {
            get
            {
                if (iFltPriceTickNum > 0) return _BidPrice3.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _BidPrice3.ToString("f2");
                else return _BidPrice3.ToString();
            }
        }

        public string BidPrice4Str
        {
            get
            {
                if (iFltPriceTickNum > 0) return _BidPrice4.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _BidPrice4.ToString("f2");
                else return _BidPrice4.ToString();
            }
        }

        public string BidPrice5Str
        {
            get
            {
                if (iFltPriceTickNum > 0) return _BidPrice5.ToString(string.Format("f{0}", iFltPriceTickNum));
                else if (IsStock()) return _BidPrice5.ToString("f2");
                else return _BidPrice5.ToString();
            }
        }
        public string PreCloseIOPVStr
        {
            get
            {
                // Unlike the other price strings, this has no asset-type check: without a decimal
                // count the value is always shown with two decimals.
                if (iFltPriceTickNum > 0) return _preCloseIopv.ToString(string.Format("f{0}", iFltPriceTickNum));
                else return _preCloseIopv.ToString("f2");
            }
        }
        public string IOPVStr
        {
            get
            {
                if (iFltPriceTickNum > 0) return _iopv.ToString(string.Format("f{0}", iFltPriceTickNum));
                else return _iopv.ToString("f2");
            }
        }



        #region 量
        /// <summary>
        /// 申卖量一
        /// </summary>
        public long AskVolume1 { get; set; }
        /// <summary>
        ///申卖量二
        /// </summary>
        public long AskVolume2 { get; set; }
        /// <summary>
        ///申卖量三
        /// </summary>
        public long AskVolume3 { get; set; }
        /// <summary>
        ///申卖量四
        /// </summary>
        public long AskVolume4 { get; set; }
        /// <summary>
        ///申卖量五
        /// </summary>
        public long AskVolume5 { get; set; }
        /// <summary>
        /// 申买量一
        /// </summary>
        public long BidVolume1 { get; set; }
        /// <summary>
        ///申买量二
        /// </summary>
        public long BidVolume2 { get; set; }
        /// <summary>
        ///申买量三
        /// </summary>
        public long BidVolume3 { get; set; }
        /// <summary>
        ///申买量四
        /// </summary>
        public long BidVolume4 { get; set; }
        /// <summary>
        ///申买量五
        /// </summary>
        public long BidVolume5 { get; set; }


        /// <summary>
        /// 申卖量一 股票(换成手) 其他不变
        /// </summary>
        public string AskVolume1Str
        {
            get
            {
                // Same lot conversion as VolumeStr: stocks divide by 100 with truncation (250
                // gives "2"), and other asset types show the raw count. The other volume Str
                // properties below do the same.
                if (IsStock()) return string.Format("{0}", AskVolume1 / 100);
                else return string.Format("{0}", AskVolume1);
            }
        }
        /// <summary>
        /// 申卖量二 股票(换成手) 其他不变
        /// </summary>
        public string AskVolume2Str
        {
            get
            {
                if (IsStock()) return string.Format("{0}", AskVolume2 / 100);
                else return string.Format("{0}", AskVolume2);
            }
        }
        /// <summary>
        /// 申卖量三 股票(换成手) 其他不变
        /// </summary>
        public string AskVolume3Str
        {
            get
            {
                if (IsStock()) return string.Format("{0}", AskVolume3 / 100);
                else return string.Format("{0}", AskVolume3);
            }
        }
        /// <summary>
        /// 申卖量四 股票(换成手) 其他不变
        /// </summary>
        public string AskVolume4Str
        {
            get
            {
                if (IsStock()) return string.Format("{0}", AskVolume4 / 100);
                else return string.Format("{0}", AskVolume4);
            }
        }
        /// <summary>
        /// 申卖量五 股票(换成手) 其他不变
        /// </summary>
        public string AskVolume5Str
        {
            get
            {
                if (IsStock()) return string.Format("{0}", AskVolume5 / 100);
                else return string.Format("{0}", AskVolume5);
            }
        }


        /// <summary>
        /// 申买量一  股票(换成手) 其他不变
        /// </summary>
        public string BidVolume1Str
        {
            get
            {
                if (IsStock()) return string.Format("{0}", BidVolume1 / 100);
                else return string.Format("{0}", BidVolume1);
            }
        }

        /// <summary>
        /// 申买量二  股票(换成手) 其他不变
        /// </summary>
        public string BidVolume2Str
        {
            get
            {
                if (IsStock()) return string.Format("{0}", BidVolume2 / 100);
                else return string.Format("{0}", BidVolume2);
            }
        }

        /// <summary>
        /// 申买量三  股票(换成手) 其他不变
        /// </summary>
        public string BidVolume3Str
        {
            get
            {
                if (IsStock()) return string.Format("{0}", BidVolume3 / 100);
                else return string.Format("{0}", BidVolume3);
            }
        }

        /// <summary>
        /// 申买量四  股票(换成手) 其他不变
        /// </summary>
        public string BidVolume4Str
        {
            get
            {
                if (IsStock()) return string.Format("{0}", BidVolume4 / 100);
                else return string.Format("{0}", BidVolume4);
            }
        }

        /// <summary>
        /// 申买量五  股票(换成手) 其他不变
        /// </summary>
        public string BidVolume5Str
        {
            get
            {
                if (IsStock()) return string.Format("{0}", BidVolume5 / 100);
                else return string.Format("{0}", BidVolume5);
            }
        }

        #endregion

        /// <summary>
        /// 价格涨跌额
        /// </summary>
        public double PriceUpDownValue
        {
            get
            {
                double valUp = 0;
                // Stocks measure the change from PreClosePrice. Every other asset type uses
                // CTPPreSettPrice, which the CTP constructor takes from the feed and the option
                // constructor sets to PreClosePrice.
                if (IsStock()) valUp = LastPrice - PreClosePrice;
                else valUp = LastPrice - CTPPreSettPrice;
                // The difference is rounded to the lookup's decimal count, or to 3 decimals when
                // none is known. With no count, a raw difference of 0.12345 gives 0.123, and 10.5
                // minus 10.0 gives 0.5 either way.
                if (valUp != double.MinValue && valUp != double.MaxValue)
                {
                    valUp = iFltPriceTickNum > 0 ? System.Math.Round(valUp, iFltPriceTickNum) : System.Math.Round(valUp, 3);
                    return valUp;
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// 价格涨跌幅
        /// </summary>
        public double PriceUpDownPercent
        {
            get
            {
                // Returns 0.0 instead of dividing when PreClosePrice is 0.
                if (PreClosePrice == 0) return 0.0;
                else
                {
                    // The result is a fraction, not a percentage: a change of 0.5 on a close of
                    // 10.0 gives 0.05. The divisor is PreClosePrice even when PriceUpDownValue was
                    // measured from CTPPreSettPrice.
                    var temp = PriceUpDownValue / PreClosePrice;
                    if (temp != double.MinValue && temp != double.MaxValue)
                        return temp;
                    else
                        return 0;
                }
            }
        }

        /// <summary>
        /// web端传输中用于标识证券唯一ID code+suffix
        /// </summary>
        public string WebSecurityId { get; set; }
        /// <summary>
        /// 风险标志位
        /// </summary>
        public int HWFlag;
        /// <summary>
        /// 是否提示风险
        /// </summary>
        public bool NeedWarnRisk
        {
            get
            {
                // Only the flag value 3 turns the warning on. Any other value, including the
                // default 0, gives false.
                if (HWFlag == 3) return true;
                else return false;
            }
        }




        /// <summary>
        /// Returns true only when price passes two tests against a reference: it must be at or
        /// below half of it or at or above one and a half times it, and it must also lie at least
        /// five QiQuanPriceTick steps away. The reference is rfprice when positive, else
        /// PreClosePrice. Example with reference 2.0 and tick 0.001: price 1.0 passes both tests,
        /// so the result is true; price 1.5 fails the first test, so it is false.
        /// </summary>
        public bool CheckRongDuan(double rfprice, double price)
        {
            double uppriceNew = rfprice > 0 ? rfprice : PreClosePrice;

            bool b_10_ = price <= uppriceNew * 0.5 || price >= uppriceNew * 1.5;
            // A tick of 0 or below, for example after a failed parse, is replaced by 0.0001 and
            // stored in the field, so later calls also use 0.0001.
            if (QiQuanPriceTick <= 0)
            {
                QiQuanPriceTick = 0.0001;
            }
            bool b5tick = Math.Abs(price - uppriceNew) >= (5 * QiQuanPriceTick);
            return b_10_ && b5tick;
        }

        /// <summary>
        /// 68/300三位小数价格标记
        /// </summary>
        public int bPriceLimit { get; set; } = 0;
        /// <summary>
        /// 是否盘后定价交易
        /// </summary>
        public bool isPHMD = false;
        /// <summary>
        /// 判断证券是不是股票
        /// </summary>
        /// <returns></returns>
        public bool IsStock()
        {
            // The default constructor, the StMarketValue constructor and the base-instrument
            // constructor for securities leave AssetType at 0. The CTP constructor, the option
            // constructor and non-security instruments set it to 1.
            return AssetType == 0;
        }
        /// <summary>
        /// 获取价格精度
        /// </summary>
        private void Calc_PriceTickNum()
        {
            // The tick string comes from the shared base-data lookup keyed by WebSecurityId, so
            // each constructor that calls this sets WebSecurityId first.
            string tickStr = SwBaseDataCollector.Instance.GetPriceTickBySecurityId(WebSecurityId);

            if (tickStr.IndexOf('.') >= 0)
            {
                // The decimal count is the string length minus 2: "0.01" gives 2 and "0.001" gives
                // 3.
                iFltPriceTickNum = tickStr.Length - 2;
            }
            else
            {
                // -1 means no decimal count. Every price getter and Str property treats it like 0,
                // because each tests for a count greater than 0.
                iFltPriceTickNum = -1;
            }
            // The same string is parsed as the numeric tick used by CheckRongDuan. On a failed
            // parse TryParse writes 0 here.
            double.TryParse(tickStr, out QiQuanPriceTick);
        }

        /// <summary>
        /// Leaves every field at its default: AssetType 0 (stock), iFltPriceTickNum 0 (no rounding)
        /// and null strings. Empty is built on this constructor.
        /// </summary>
        public AppMarketData()
        {

        }

        /// <summary>
        /// 利用证券行情转换行情
        /// </summary>
        /// <param name="toraMarket"></param>
        public AppMarketData(StMarketValue toraMarket)
        {

            TradingDay = toraMarket.TradingDay;
            // Update time and milliseconds are joined with a dot as given, with no padding added
            // here.
            UpdateTime = string.Format("{0}.{1}", toraMarket.UpdateTime, toraMarket.UpdateMillisec);
            SecurityId = toraMarket.SecurityID;
            ExchangeChar = toraMarket.ExchangeID;
            // The exchange char is kept raw in ExchangeChar and also turned into its enum
            // description. The "SSE", "SZSE" and "BSE" comparisons below depend on that
            // description text.
            ExchangeId = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)toraMarket.ExchangeID);

            Volume = toraMarket.Volume;
            // Prices go through the setters, so MinValue and MaxValue become 0. No rounding
            // happens yet, because iFltPriceTickNum stays 0 until Calc_PriceTickNum runs near the
            // end.
            LastPrice = toraMarket.LastPrice;
            PreClosePrice = toraMarket.PreClosePrice;
            OpenPrice = toraMarket.OpenPrice;
            HighestPrice = toraMarket.HighestPrice;
            LowestPrice = toraMarket.LowestPrice;
            ClosePrice = toraMarket.ClosePrice;

            UpperLmtPrice = toraMarket.UpperLimitPrice;
            LowerLmtPrice = toraMarket.LowerLimitPrice;
            Turnover = toraMarket.Turnover;
            OpenInterest = toraMarket.OpenInterest;
            AskPrice1 = toraMarket.AskPrice1; ;
            AskPrice2 = toraMarket.AskPrice2;
            AskPrice3 = toraMarket.AskPrice3;
            AskPrice4 = toraMarket.AskPrice4;
            AskPrice5 = toraMarket.AskPrice5;
            BidPrice1 = toraMarket.BidPrice1;
            BidPrice2 = toraMarket.BidPrice2;
            BidPrice3 = toraMarket.BidPrice3;
            BidPrice4 = toraMarket.BidPrice4;
            BidPrice5 = toraMarket.BidPrice5;

            AskVolume1 = toraMarket.AskVolume1;
            AskVolume2 = toraMarket.AskVolume2;
            AskVolume3 = toraMarket.AskVolume3;
            AskVolume4 = toraMarket.AskVolume4;
            AskVolume5 = toraMarket.AskVolume5;
            BidVolume1 = toraMarket.BidVolume1;
            BidVolume2 = toraMarket.BidVolume2;
            BidVolume3 = toraMarket.BidVolume3;
            BidVolume4 = toraMarket.BidVolume4;
            BidVolume5 = toraMarket.BidVolume5;

            IOPV = toraMarket.IOPV;
            PreCloseIOPV = toraMarket.PreCloseIOPV;
            ETFPurVolume = toraMarket.ETFPurVolume;
            ETFRedVolume = toraMarket.ETFRedVolume;

            SecurityName = toraMarket.SecurityName;
            ToraTradingCount = toraMarket.TradingCount;

            MDSecurityStat = toraMarket.MDSecurityStat;
            // This must run after the prices are assigned, because it overwrites LastPrice. The
            // listed states copy PreClosePrice, and state '1' takes BidPrice1 when positive, else
            // PreClosePrice. Any other state keeps the feed's last price.
            switch (MDSecurityStat)
            {
                case '0'://2015-10-08 '0'闭市
                case '4'://2015-07-09 '4'停牌
                case '5'://2015-10-08 '5'暂停
                    LastPrice = PreClosePrice;
                    break;
                case '1':
                    if (BidPrice1 > 0)
                        LastPrice = BidPrice1;
                    else
                        LastPrice = PreClosePrice;
                    break;
            }

            HWFlag = toraMarket.HWFlag;// 风险标志位
            AssetType = 0;//均为股票

            // WebSecurityId gets a suffix from the exchange description: SSE gives ".SH", SZSE
            // gives ".SZ" and BSE gives ".BJ". Any other description leaves WebSecurityId null
            // before the tick lookup.
            if (string.Compare(ExchangeId, "SSE") == 0)
            {
                WebSecurityId = SecurityId + ".SH";
            }
            else if (string.Compare(ExchangeId, "SZSE") == 0)
            {
                WebSecurityId = SecurityId + ".SZ";
            }
            else if (string.Compare(ExchangeId, "BSE") == 0)
            {
                WebSecurityId = SecurityId + ".BJ";
            }
            // Must follow the WebSecurityId assignment above, since the lookup is keyed by it.
            Calc_PriceTickNum();


            // Global.TradingDate is written here only while it is null or empty, and only from a
            // quote with exchange char '1' and SecurityId "000001". Once it is set, later quotes
            // do not overwrite it here.
            if (string.IsNullOrEmpty(Global.TradingDate))
            {
                if (ExchangeChar == '1' && SecurityId == "000001")//只能取 '1' 和 '2'
                {
                    Global.TradingDate = TradingDay;
                }

            }

            // The after-hours fields and isPHMD are copied only in this constructor, and the
            // others leave them at their defaults.
            PHTurnover = toraMarket.PHTurnover;
            PHVolume = toraMarket.PHVolume;
            isPHMD = toraMarket.isPHMD;

        }




        /// <summary>
        /// 利用CTP行情转换行情
        /// </summary>
        /// <param name="ctpMarket"></param>
        public AppMarketData(CtpMarketValue ctpMarket)
        {
            TradingDay = ctpMarket.TradingDay;
            UpdateTime = string.Format("{0}.{1}", ctpMarket.UpdateTime, ctpMarket.UpdateMillisec);
            SecurityId = ctpMarket.InstrumentID;
            // ExchangeId is taken as text from the record, and ExchangeChar and MDSecurityStat
            // stay at their defaults. The state-based LastPrice replacement used by the other feed
            // constructors therefore does not happen here.
            ExchangeId = ctpMarket.ExchangeID;
            Volume = ctpMarket.Volume;

            // The pre-settlement price becomes the change base in PriceUpDownValue for this
            // non-stock quote.
            CTPPreSettPrice = ctpMarket.PreSettlementPrice;

            CTPSettPrice = ctpMarket.SettlementPrice;

            LastPrice = ctpMarket.LastPrice;
            PreClosePrice = ctpMarket.PreClosePrice;
            OpenPrice = ctpMarket.OpenPrice;
            HighestPrice = ctpMarket.HighestPrice;
            LowestPrice = ctpMarket.LowestPrice;
            ClosePrice = ctpMarket.ClosePrice;
            UpperLmtPrice = ctpMarket.UpperLimitPrice;
            LowerLmtPrice = ctpMarket.LowerLimitPrice;
            Turnover = ctpMarket.Turnover;
            OpenInterest = ctpMarket.OpenInterest;
            AskPrice1 = ctpMarket.AskPrice1; ;
            AskPrice2 = ctpMarket.AskPrice2;
            AskPrice3 = ctpMarket.AskPrice3;
            AskPrice4 = ctpMarket.AskPrice4;
            AskPrice5 = ctpMarket.AskPrice5;
            BidPrice1 = ctpMarket.BidPrice1;
            BidPrice2 = ctpMarket.BidPrice2;
            BidPrice3 = ctpMarket.BidPrice3;
            BidPrice4 = ctpMarket.BidPrice4;
            BidPrice5 = ctpMarket.BidPrice5;

            AskVolume1 = ctpMarket.AskVolume1;
            AskVolume2 = ctpMarket.AskVolume2;
            AskVolume3 = ctpMarket.AskVolume3;
            AskVolume4 = ctpMarket.AskVolume4;
            AskVolume5 = ctpMarket.AskVolume5;
            BidVolume1 = ctpMarket.BidVolume1;
            BidVolume2 = ctpMarket.BidVolume2;
            BidVolume3 = ctpMarket.BidVolume3;
            BidVolume4 = ctpMarket.BidVolume4;
            BidVolume5 = ctpMarket.BidVolume5;


            // Marks the quote as non-stock and uses the raw instrument id, with no exchange
            // suffix, as WebSecurityId for the tick lookup.
            AssetType = 1;
            WebSecurityId = SecurityId;
            Calc_PriceTickNum();
        }

        /// <summary>
        /// Values are read through the source's getters, so prices arrive already rounded to the
        /// source's decimal count. iFltPriceTickNum is copied directly and Calc_PriceTickNum is not
        /// called, so no lookup happens. Fields not listed here, such as ExchangeChar,
        /// MDSecurityStat, IOPV, the ETF and after-hours values and QiQuanPriceTick, keep their
        /// defaults.
        /// </summary>
        public AppMarketData(AppMarketData toraMarket)
        {
            TradingDay = toraMarket.TradingDay;
            UpdateTime = toraMarket.UpdateTime;
            SecurityId = toraMarket.SecurityId;
            ExchangeId = toraMarket.ExchangeId;
            Volume = toraMarket.Volume;
            CTPPreSettPrice = toraMarket.CTPPreSettPrice;

            CTPSettPrice = toraMarket.CTPSettPrice;

            LastPrice = toraMarket.LastPrice;
            PreClosePrice = toraMarket.PreClosePrice;
            OpenPrice = toraMarket.OpenPrice;
            HighestPrice = toraMarket.HighestPrice;
            LowestPrice = toraMarket.LowestPrice;
            ClosePrice = toraMarket.ClosePrice;

            UpperLmtPrice = toraMarket.UpperLmtPrice;
            LowerLmtPrice = toraMarket.LowerLmtPrice;
            Turnover = toraMarket.Turnover;
            OpenInterest = toraMarket.OpenInterest;
            AskPrice1 = toraMarket.AskPrice1; ;
            AskPrice2 = toraMarket.AskPrice2;
            AskPrice3 = toraMarket.AskPrice3;
            AskPrice4 = toraMarket.AskPrice4;
            AskPrice5 = toraMarket.AskPrice5;
            BidPrice1 = toraMarket.BidPrice1;
            BidPrice2 = toraMarket.BidPrice2;
            BidPrice3 = toraMarket.BidPrice3;
            BidPrice4 = toraMarket.BidPrice4;
            BidPrice5 = toraMarket.BidPrice5;

            AskVolume1 = toraMarket.AskVolume1;
            AskVolume2 = toraMarket.AskVolume2;
            AskVolume3 = toraMarket.AskVolume3;
            AskVolume4 = toraMarket.AskVolume4;
            AskVolume5 = toraMarket.AskVolume5;
            BidVolume1 = toraMarket.BidVolume1;
            BidVolume2 = toraMarket.BidVolume2;
            BidVolume3 = toraMarket.BidVolume3;
            BidVolume4 = toraMarket.BidVolume4;
            BidVolume5 = toraMarket.BidVolume5;
            SecurityName = toraMarket.SecurityName;
            ToraTradingCount = toraMarket.ToraTradingCount;
            HWFlag = toraMarket.HWFlag;

            AssetType = toraMarket.AssetType;
            WebSecurityId = toraMarket.WebSecurityId;
            iFltPriceTickNum = toraMarket.iFltPriceTickNum;


        }

        public AppMarketData(OptionMarketValue field)
        {
            TradingDay = field.TradingDay;
            UpdateTime = string.Format("{0}.{1}", field.UpdateTime, field.UpdateMillisec);
            SecurityId = field.SecurityID;
            // ExchangeID is cast to char for ExchangeChar and also turned into its enum
            // description for ExchangeId.
            ExchangeChar = (char)field.ExchangeID;
            ExchangeId = Common.Utility.DescriptionHelper.GetEnumFieldDescription(field.ExchangeID);
            Volume = field.Volume;
            LastPrice = field.LastPrice;
            PreClosePrice = field.PreClosePrice;
            OpenPrice = field.OpenPrice;
            HighestPrice = field.HighestPrice;
            LowestPrice = field.LowestPrice;
            ClosePrice = field.ClosePrice;
            UpperLmtPrice = field.UpperLimitPrice;
            LowerLmtPrice = field.LowerLimitPrice;
            Turnover = field.Turnover;
            OpenInterest = field.OpenInterest;
            AskPrice1 = field.AskPrice1; ;
            AskPrice2 = field.AskPrice2;
            AskPrice3 = field.AskPrice3;
            AskPrice4 = field.AskPrice4;
            AskPrice5 = field.AskPrice5;
            BidPrice1 = field.BidPrice1;
            BidPrice2 = field.BidPrice2;
            BidPrice3 = field.BidPrice3;
            BidPrice4 = field.BidPrice4;
            BidPrice5 = field.BidPrice5;

            AskVolume1 = field.AskVolume1;
            AskVolume2 = field.AskVolume2;
            AskVolume3 = field.AskVolume3;
            AskVolume4 = field.AskVolume4;
            AskVolume5 = field.AskVolume5;
            BidVolume1 = field.BidVolume1;
            BidVolume2 = field.BidVolume2;
            BidVolume3 = field.BidVolume3;
            BidVolume4 = field.BidVolume4;
            BidVolume5 = field.BidVolume5;

            SecurityName = field.SecurityName;
            ToraTradingCount = field.TradingCount;

            MDSecurityStat = (char)field.MDSecurityStat;

            // Same state rule as in the StMarketValue constructor, again placed after the prices
            // so that the replacement sticks.
            switch (MDSecurityStat)
            {
                case '0'://2015-10-08 '0'闭市
                case '4'://2015-07-09 '4'停牌
                case '5'://2015-10-08 '5'暂停
                    LastPrice = PreClosePrice;
                    break;
                case '1':
                    if (BidPrice1 > 0)
                        LastPrice = BidPrice1;
                    else
                        LastPrice = PreClosePrice;
                    break;
            }

            AssetType = 1;//均为期权
            // The feed carries no pre-settlement price, so the change is still measured from the
            // previous close.
            CTPPreSettPrice = PreClosePrice;
            // Here the suffix comes from ExchangeChar: '1' gives ".SH" and '2' gives ".SZ". Any
            // other char leaves WebSecurityId null for the lookup.
            if (ExchangeChar == '1')
            {
                WebSecurityId = SecurityId + ".SH";
            }
            else
                if (ExchangeChar == '2')
            {
                WebSecurityId = SecurityId + ".SZ";
            }

            Calc_PriceTickNum();
        }


        /// <summary>
        /// 将基础产品转换成行情。需要外部更新WebSecurityId
        /// </summary>
        /// <param name="pInst"></param>
        /// <param name="isSecurity"></param>
        public AppMarketData(BaseData_instrument pInst, bool isSecurity)
        {
            // Only identity fields are filled, and every price stays 0. The two branches differ
            // only in AssetType: 0 for securities and 1 otherwise.
            if (isSecurity)
            {
                SecurityId = pInst.instrumentId;
                WebSecurityId = pInst.sysCode;
                SecurityName = pInst.instrumentName;
                ExchangeId = pInst.exchangeId;
                AssetType = 0;
            }
            else
            {
                SecurityId = pInst.instrumentId;
                WebSecurityId = pInst.sysCode;
                SecurityName = pInst.instrumentName;
                ExchangeId = pInst.exchangeId;
                AssetType = 1;
            }
            Calc_PriceTickNum();//每次都要更新价格精度
        }

        /// <summary>
        /// 静态空行情对象
        /// </summary>
        public static AppMarketData Empty
        {
            get
            {
                // A new instance is built on every read, so a caller may change it without
                // affecting others. The zero assignments match the defaults, and AssetType stays
                // 0, so it formats as a stock. Its PrmKey is "." because both key parts are null.
                return new AppMarketData()
                {
                    AskPrice1 = 0,
                    AskPrice2 = 0,
                    AskPrice3 = 0,
                    AskPrice4 = 0,
                    AskPrice5 = 0,
                    AskVolume1 = 0,
                    AskVolume2 = 0,
                    AskVolume3 = 0,
                    AskVolume4 = 0,
                    AskVolume5 = 0,
                    BidPrice1 = 0,
                    BidPrice2 = 0,
                    BidPrice3 = 0,
                    BidPrice4 = 0,
                    BidPrice5 = 0,
                    BidVolume1 = 0,
                    BidVolume2 = 0,
                    BidVolume3 = 0,
                    BidVolume4 = 0,
                    BidVolume5 = 0,
                    UpperLmtPrice = 0,
                    LowerLmtPrice = 0,
                    LastPrice = 0,
                    PreClosePrice = 0
                };
            }
        }

        /// <summary>
        /// 是否停牌
        /// </summary>
        /// <returns></returns>
        public bool IsSuspend()
        {
            // State '0' is not counted here, although the constructors treat it like '4' and '5'
            // when replacing LastPrice.
            return MDSecurityStat == '4' || MDSecurityStat == '5';
        }
        /// <summary>
        /// 涨停
        /// </summary>
        /// <returns></returns>
        public bool IsUpperLimitReached()
        {
            // Exact double equality of the two rounded getters. An instance whose prices are all
            // 0, such as Empty, reports true here and in IsLowerLimitReached.
            return LastPrice == UpperLmtPrice;
        }
        /// <summary>
        /// 跌停
        /// </summary>
        /// <returns></returns>
        public bool IsLowerLimitReached()
        {
            return LastPrice == LowerLmtPrice;
        }

        public bool Equals(AppMarketData other)
        {
            // Equality uses PrmKey only, so two snapshots of the same security and exchange with
            // different prices are equal. other must not be null, since reading its PrmKey would
            // throw a NullReferenceException.
            return this.PrmKey == other.PrmKey;
        }




        /// <summary>
        /// 获得限价申报的报价
        /// </summary>
        /// <param name="isBuy">是否要买</param>
        /// <param name="isGetUpperLmtPrice">是否要取涨停价</param>
        /// <param name="isKCOrCY">科创板or创业板</param>
        /// <param name="isPriceLimit">开启涨跌停异常单管控</param>
        /// <param name="priceTick">报价精度</param>
        /// <returns></returns>
        public double GetLmtOrderPrice(bool isBuy, bool isGetUpperLmtPrice, bool isKCOrCY, bool isPriceLimit, double priceTick)
        {
            double price = 0;

            // Taken only when isKCOrCY is set and the side matches the direction, that is buying
            // at the upper price or selling at the lower price. The opposite combinations fall
            // through to the limit-based logic below.
            if (isKCOrCY && isBuy == isGetUpperLmtPrice)//创业板or科创板
            {
                double refPrice = 0;
                // The reference is the first positive quote in priority order: best ask, best bid,
                // last, previous close for buys, and best bid first for sells. If all of them are
                // 0, both the reference and the price stay 0.
                if (isBuy)
                {
                    if (AskPrice1 > 0) refPrice = AskPrice1;
                    else if (BidPrice1 > 0) refPrice = BidPrice1;
                    else if (LastPrice > 0) refPrice = LastPrice;
                    else if (PreClosePrice > 0) refPrice = PreClosePrice;
                }
                else
                {
                    if (BidPrice1 > 0) refPrice = BidPrice1;
                    else if (AskPrice1 > 0) refPrice = AskPrice1;
                    else if (LastPrice > 0) refPrice = LastPrice;
                    else if (PreClosePrice > 0) refPrice = PreClosePrice;
                }

                // Multiplying the reference by 1.018 or 0.982 turns 10.0 into 10.18 for the upper
                // side and 9.82 for the lower side.
                if (isGetUpperLmtPrice)
                    price = refPrice * 1.018;
                else
                    price = refPrice * 0.982;

                // The price is snapped to the tick toward the reference, truncating on the upper
                // side and rounding up on the lower. With tick 0.1, 10.18 becomes 10.1 and 9.82
                // becomes 9.9, up to floating-point error. A priceTick of 0 skips this step.
                if (priceTick != 0)
                    price = priceTick * (isGetUpperLmtPrice ? (int)(price / priceTick) : (int)Math.Ceiling(price / priceTick));

                // With isPriceLimit the result is clamped into the limit band, so a zero reference
                // ends at LowerLmtPrice when that is positive.
                if (isPriceLimit && price > UpperLmtPrice) price = UpperLmtPrice;
                if (isPriceLimit && price < LowerLmtPrice) price = LowerLmtPrice;

                return price;
            }

            // Outside that branch, isPriceLimit returns the exact limit prices with no tick
            // snapping.
            if (isPriceLimit)
            {
                if (isGetUpperLmtPrice)
                    price = UpperLmtPrice;
                else
                    price = LowerLmtPrice;
            }
            else
            {
                // Otherwise the price is PreClosePrice times 1.1 or 0.9, truncated to the tick in
                // both directions. A pre-close of 10.05 with tick 0.1 gives 11.055, truncated to
                // 11.0, and 9.045, truncated to 9.0. A priceTick of 0 leaves the product
                // unrounded.
                if (isGetUpperLmtPrice)
                    price = PreClosePrice * 1.1;
                else
                    price = PreClosePrice * 0.9;

                if (priceTick != 0)
                    price = ((int)(price / priceTick)) * priceTick;
            }

            return price;
        }

    }
}
