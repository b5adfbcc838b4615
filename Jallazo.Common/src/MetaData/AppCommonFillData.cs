/*
 * Turns a single trade fill from one of several trading interfaces into one record used for
 * display and calculation. Each constructor maps one source struct (CTP futures, two TORA stock
 * structs, two Apex variants or the PELBELIX struct) onto the same fields. Along the way it
 * converts exchange codes between char and text through EnumTranslateHelper or DescriptionHelper.
 * Stock constructors take ServerId from the source or from Global.StockLoginedNodeID. Derived
 * properties format direction, flags, exchange, system code, traded money and a parsed time, and
 * the primary key joins ServerId, TradeId, Direction and ExchangeId. A private marker, set through
 * AssignToraTradeSource, records where the fill came from.
 */
using FTDC_TraderApi;
using Newtonsoft.Json;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Derives from AbsMetaData and supplies its key through GetPrimaryKey.
    /// </summary>
    public class AppCommonFillData : AbsMetaData
    {
    

        /// <summary>
        /// Direction, OffsetFlag, HedgeFlag, ExchangeId and OrderStatus are public fields, not
        /// properties, and hold the raw single-char codes from the source interface.
        /// </summary>
        public char Direction;

        /// <summary>
        /// 开平标志
        /// </summary>
        public char OffsetFlag;

        /// <summary>
        /// 投机保值
        /// </summary>
        public char HedgeFlag;

        #region 只用于本程序内显示或计算

        public string AssetClassName { get; set; }
        
        /// 资金账号
        public string AccountId { get; set; }

        public string InvestorId { get; set; }

        ///股东账号
        public string ShareHolderId { get; set; }
        
        /// <summary>
        /// Every source constructor sets SkCombOrderId to empty. SkCombOrderRnd and SkStrategyType
        /// are carried over only by the copy constructor.
        /// </summary>
        public string SkCombOrderId { get; set; }
        public string SkCombOrderRnd { get; set; }
        public char SkStrategyType { get; set; }

        public string OrderRefId { get; set; }

        // 系统节点内部编号
        public string OrderLocalId { get; set; }

        // 证券交易所报单编号
        public string OrderSysId { get; set; }

        // 申报单编号
        public string TradeId { get; set; }

        //买卖方向
        public string DirectionStr
        {
            // A '2' direction with no security code shows as cash substitution. A '2' with a code,
            // and every other char, goes through the TTORATstpDirectionType description.
            get
            {
                if (Direction == '2' && string.IsNullOrEmpty(SecurityId)) return "现金替代";
                else
                    return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpDirectionType)Direction);
            }
        }

        //开平标志
        public string OffsetFlagStr => EnumTranslateHelper.Instance.GetValueByEnum("ToraOffsetFlag", OffsetFlag);
        //投机保值
        public string HedgeFlagStr
        {
            // The getter and setter both use the ToraHedgeFlag table, and the setter maps text
            // back to a char, so assigning this property overwrites HedgeFlag.
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraHedgeFlag", HedgeFlag);
            }
            set
            {
                HedgeFlag = EnumTranslateHelper.Instance.GetEnumByValue("ToraHedgeFlag", value);
            }
        }
            
        //交易所代码
        public string ExchangeIdStr { get; set; }
        /// <summary>
        /// Kept alongside ExchangeIdStr, and the constructors fill one from the other: the CTP one
        /// derives the char from the text, while the stock ones derive the text from the char.
        /// </summary>
        public char ExchangeId;
        //交易所名称
        public string ExchangeChn => DescriptionHelper.GetEnumFieldChineseDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeId);
        public string CtpExchangeChn
        {
            // Looks the text code up in Global.CtpExchangeIdDic and falls back to the code itself
            // when it is not a key.
            get
            {
                if (Global.CtpExchangeIdDic.Keys.Contains(ExchangeIdStr))
                {
                    return Global.CtpExchangeIdDic[ExchangeIdStr];
                }
                else
                {
                    return ExchangeIdStr;
                }

            }
        }

        /// <summary>
        /// Of the constructors here, only the ApexRespTradeMsg one sets this, and neither copy path
        /// carries it over.
        /// </summary>
        public char OrderStatus;

        //合约代码
        public string SecurityId { get; set; }

        // 合约系统代码
        public string SysCode
        {
            // Appends a market suffix chosen by the exchange char: '1' gives .SH, '2' gives .SZ,
            // '3' gives .HK and '4' gives .BJ. Any other char returns the bare code, e.g. security
            // "ABC" on '2' gives "ABC.SZ".
            get
            {
                if (ExchangeId == '1')
                    return SecurityId + ".SH";
                if (ExchangeId == '2')
                    return SecurityId + ".SZ";
                if (ExchangeId == '3')
                    return SecurityId + ".HK";
                if (ExchangeId == '4')
                    return SecurityId + ".BJ";
                return SecurityId;
            }
        }

        //成交数量
        public int FillAmount { get; set; }

        //成交价格
        public double FillPrice { get; set; }

        //成交价格
        public string FillPriceStr => FillPrice.ToString("F3");

        //交易单元
        public string DepartmentID { get; set; }

        //交易日期
        public string TradingDay { get; set; }

        //成交日期
        public string TradeDate { get; set; }

        //时间
        public string TradeTime { get; set; }

        //报单号编号
        public int BrokerOrderSeq { get; set; }

        //节点编号
        public string ServerId { get; set; }

        /// <summary>
        /// A public cache for TradeComparTime in which DateTime.MinValue means not yet parsed.
        /// Assigning it directly bypasses parsing.
        /// </summary>
        public DateTime tradeComparTime = DateTime.MinValue;
        public DateTime TradeComparTime {
            // Parses TradeTime only when it is exactly eight characters, such as "09:30:05", and
            // caches the result, which carries the current date. Other lengths return MinValue
            // without caching, so a later valid TradeTime is still parsed. An eight-character
            // string that DateTime.Parse cannot read throws. Once cached, later changes to
            // TradeTime are not reflected.
            get
            {
                if (tradeComparTime != DateTime.MinValue)
                {
                    return tradeComparTime;
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.TradeTime) && this.TradeTime.Length == 8)
                    {
                        tradeComparTime = DateTime.Parse(TradeTime);
                        return tradeComparTime;
                    }
                    else
                        return DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// 交易金额
        /// </summary>
        public double TradeMoney
        {
            // With BondParValue 0 the money is price times quantity rounded to two decimals, e.g.
            // 10.125 × 300 = 3037.5. With a non-zero par value it is quantity times par, e.g. 20 ×
            // 100 = 2000, and FillPrice is ignored.
            get
            {
                if (this.BondParValue == 0)
                    return Math.Round(FillPrice * FillAmount, 2);
                else
                    return FillAmount * BondParValue;
            }
        }

        /// <summary>
        /// TradeMoney does not read this, because BondParValue alone switches the calculation.
        /// </summary>
        public double BondTradeMoney { get; set; } = 0;
        public int BondParValue { get; set; } = 0;

        /// <summary>
        /// 预期收益
        /// </summary>
        public double BondExpProfit { get; set; }
        /// <summary>
        /// 预期收益
        /// </summary>
        public string BondExpProfitStr => BondExpProfit.ToString($"f2");
        public string BondExpProfitRateTx { get; set; }

        public string ETFBasketName { get; set; }
        #endregion

        // internal_key pri val
        public string PmKey => $"{ServerId}.{TradeId}.{Direction}.{ExchangeId}";

        // view key
        public string DispPrmKey => SecurityId + "." + ExchangeIdStr;

        public bool IsSelected { get; set; } = true;
        public string SecurityName   { get; set; }

        /// <summary>
        /// TradeCount, Turnover and PriceAvg are not filled by any constructor or copy here.
        /// </summary>
        public int TradeCount   { get; set; }
        public double Turnover { get; set; }
        /// <summary>
        /// The "N" format uses group separators and two decimals in the current culture, e.g.
        /// 1234567.891 shows as "1,234,567.89" under an English culture.
        /// </summary>
        public string TurnoverStr => Turnover.ToString("N");
        public double PriceAvg { get; set; }

        public string CustOffsetFlag { get; set; }


        /// <summary>
        /// Builds the same string as PmKey, e.g. ServerId "7", TradeId "T1", Direction '0' and
        /// ExchangeId '1' give "7.T1.0.1". A null ServerId, as the CTP constructor leaves it,
        /// yields an empty first segment.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return $"{ServerId}.{TradeId}.{Direction}.{ExchangeId}";
        }


        /// <summary>
        /// Defaults to FromRtnOrder, so IsFromRtnOrder is true unless AssignToraTradeSource changes
        /// it. The copy constructor carries this over and CoptyData does not.
        /// </summary>
        private ToraOrderSourceType toraTradeSource = ToraOrderSourceType.FromRtnOrder;

        public AppCommonFillData()
        {
        }

        // CTP对象
        public AppCommonFillData(CThostFtdcTradeField ctpFill)
        {
            // In a futures fill the exchange arrives as text and is mapped to the char through the
            // ToraExchangeId table. Among the source constructors only this one sets OffsetFlag,
            // HedgeFlag and BrokerOrderSeq, and it leaves ServerId null.
            AssetClassName = "期货";

            AccountId = string.Empty;
            InvestorId = ctpFill.InvestorID;

            ShareHolderId = string.Empty;
            SkCombOrderId = string.Empty;

            OrderRefId = ctpFill.OrderRef;
          
            OrderLocalId = ctpFill.OrderLocalID;

            OrderSysId = ctpFill.OrderSysID;

            TradeId = ctpFill.TradeID;

            Direction = ctpFill.Direction;

            OffsetFlag = ctpFill.OffsetFlag;

            HedgeFlag = ctpFill.HedgeFlag;

            this.ExchangeIdStr = ctpFill.ExchangeID;
            this.ExchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeIdStr);

            SecurityId = ctpFill.InstrumentID;

            FillAmount = ctpFill.Volume;
            FillPrice = ctpFill.Price;
            DepartmentID = string.Empty;
            TradingDay = ctpFill.TradingDay;
            TradeDate = ctpFill.TradeDate;
            TradeTime = ctpFill.TradeTime;
            BrokerOrderSeq = ctpFill.BrokerOrderSeq;

        }

        public AppCommonFillData(Jallazo.Common.structs.CTORATstpTradeField toraFill)
        {
            // The exchange arrives as a char and its text comes from the ToraExchangeId table. The
            // TSTP_TraderAPI and PELBELIX constructors use DescriptionHelper for the same step.
            AssetClassName = "股票";
            AccountId = toraFill.AccountID;
            InvestorId = toraFill.InvestorID;
            ShareHolderId = toraFill.ShareholderID;
            SkCombOrderId = string.Empty;

            OrderRefId = toraFill.OrderRef.ToString();

            OrderLocalId = toraFill.OrderLocalID;

            OrderSysId = toraFill.OrderSysID;

            TradeId = toraFill.TradeID;

            Direction = toraFill.Direction;
            ExchangeId = toraFill.ExchangeID;

            ExchangeIdStr = EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", ExchangeId);

            SecurityId = toraFill.SecurityID;

            FillAmount = toraFill.Volume;
            FillPrice = toraFill.Price;
            DepartmentID = string.Empty;
            TradingDay = toraFill.TradingDay;
            TradeDate =toraFill.TradeDate;
            TradeTime = toraFill.TradeTime;
            // ServerId comes from the stock node logged in at construction time, not from the
            // fill, so the primary key depends on that login state.
            ServerId = Global.StockLoginedNodeID;
        }

        /// <summary>
        /// ServerId is copied from pTrade, so the copy keeps the source's key. OrderLocalId is not
        /// copied.
        /// </summary>
        public AppCommonFillData(AppCommonFillData pTrade)
        {

            // Copies the source field by field. BrokerOrderSeq, SecurityName, OrderStatus and the
            // bond fields are not copied.
            AssetClassName = pTrade.AssetClassName;
            AccountId = pTrade.AccountId;
            InvestorId = pTrade.InvestorId;
            ShareHolderId = pTrade.ShareHolderId;
            SkCombOrderId = pTrade.SkCombOrderId;
            SkCombOrderRnd = pTrade.SkCombOrderRnd;
            SkStrategyType = pTrade.SkStrategyType;
            OrderRefId = pTrade.OrderRefId;
            OrderSysId = pTrade.OrderSysId;
            TradeId = pTrade.TradeId;
            Direction = pTrade.Direction;

            OffsetFlag = pTrade.OffsetFlag;
            HedgeFlag = pTrade.HedgeFlag;
            // Runs after HedgeFlag is copied, and its setter rewrites HedgeFlag from the text, so
            // the final flag is whatever the ToraHedgeFlag table maps that text back to.
            HedgeFlagStr = pTrade.HedgeFlagStr;
           
            ExchangeId = pTrade.ExchangeId;
            ExchangeIdStr = pTrade.ExchangeIdStr;
            SecurityId = pTrade.SecurityId;

            FillAmount = pTrade.FillAmount;
            FillPrice = pTrade.FillPrice;
            DepartmentID = pTrade.DepartmentID;
            TradingDay = pTrade.TradingDay;
            TradeDate = pTrade.TradeDate;
            TradeTime = pTrade.TradeTime;
            toraTradeSource = pTrade.toraTradeSource;
            ServerId = pTrade.ServerId;

        }

        public AppCommonFillData(TSTP_TraderAPI.CTORATstpTradeField toraFill)
        {
            AssetClassName = "股票";
            AccountId = toraFill.AccountID;
            InvestorId = toraFill.InvestorID;
            ShareHolderId = toraFill.ShareholderID;
            SkCombOrderId = string.Empty;

            OrderRefId = toraFill.OrderRef.ToString();

            OrderLocalId = toraFill.OrderLocalID;

            OrderSysId = toraFill.OrderSysID;

            TradeId = toraFill.TradeID;

            Direction = toraFill.Direction;


            ExchangeId = toraFill.ExchangeID;
            // The exchange text here comes from DescriptionHelper, not from the ToraExchangeId
            // table.
            ExchangeIdStr = DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeId);

            SecurityId = toraFill.SecurityID;

            FillAmount = toraFill.Volume;
            FillPrice = toraFill.Price;
            DepartmentID = string.Empty;
            TradingDay = toraFill.TradingDay;
            TradeDate = toraFill.TradeDate;
            TradeTime = toraFill.TradeTime;
            ServerId = Global.StockLoginedNodeID;
        }

        /// <summary>
        /// This source has no separate local order ID, so OrderLocalId reuses OrderSysId and
        /// InvestorId reuses AccountId. The direction char is derived from EntrustType. TradingDay
        /// and TradeDate stay null.
        /// </summary>
        public AppCommonFillData(ITPDKWrapper.ITPDK_SSCJ toraFill)
        {
            AssetClassName = "股票";
            AccountId = toraFill.AccountId;
            InvestorId = toraFill.AccountId;
            ShareHolderId = toraFill.SecuAccount;
            SkCombOrderId = string.Empty;
            OrderSysId = toraFill.OrderId.ToString();
            OrderLocalId = OrderSysId;
            TradeId = toraFill.MatchSerialNo;
            Direction = DescriptionApexHelper.GetTradeTypeChar(toraFill.EntrustType);

            // The market text is mapped to an APEXTradeMarketType value, which is cast straight to
            // char and then read as TTORATstpExchangeIDType on the next line, so each such value
            // serves as the matching exchange code.
            ExchangeId = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(toraFill.Market);
            ExchangeIdStr = DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeId);

            SecurityId = toraFill.StockCode;

            FillAmount = (int)toraFill.MatchQty;
            FillPrice = toraFill.MatchPrice;
            DepartmentID = string.Empty;
            TradeTime = toraFill.MatchTime;
            ServerId = Global.StockLoginedNodeID;

        }

        /// <summary>
        /// Maps the response message the same way as the ITPDK constructor. ShareHolderId is not
        /// set, and OrderStatus is derived from SBJG.
        /// </summary>
        public AppCommonFillData(ApexRespTradeMsg toraFill)
        {
            AssetClassName = "股票";
            AccountId = toraFill.ZJZH;
            InvestorId = toraFill.KHH;
            SkCombOrderId = string.Empty;
            OrderSysId = toraFill.WTH.ToString();
            OrderLocalId = OrderSysId;
            TradeId = toraFill.CJBH;
            Direction = DescriptionApexHelper.GetTradeTypeChar(toraFill.JYLB);

            ExchangeId = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(toraFill.JYS);
            ExchangeIdStr = DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeId);

            SecurityId = toraFill.ZQDM;

            FillAmount = toraFill.CJSL;
            FillPrice = toraFill.CJJG;
            DepartmentID = string.Empty;
            TradeTime = toraFill.CJSJ;
            ServerId = Global.StockLoginedNodeID;

            OrderStatus = DescriptionApexHelper.GetOrderStatus(toraFill.SBJG);

        }


        public AppCommonFillData(PELBELIX.CQCVDTradeField toraFill)
        {
            AssetClassName = "股票";
            AccountId = toraFill.AccountID;
            InvestorId = toraFill.InvestorID;
            ShareHolderId = toraFill.ShareholderID;
            SkCombOrderId = string.Empty;

            OrderRefId = toraFill.OrderRef.ToString();

            OrderLocalId = toraFill.OrderLocalID;

            OrderSysId = toraFill.OrderSysID;

            TradeId = toraFill.TradeID;

            Direction = toraFill.Direction;


            ExchangeId = toraFill.ExchangeID;
            ExchangeIdStr = DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeId);

            SecurityId = toraFill.SecurityID;

            FillAmount = toraFill.Volume;
            FillPrice = toraFill.Price;
            DepartmentID = string.Empty;
            TradingDay = toraFill.TradingDay;
            TradeDate = toraFill.TradeDate;
            TradeTime = toraFill.TradeTime;
            // Only this source supplies its own server ID, which is converted to text.
            ServerId = toraFill.ServerID.ToString();
        }


        // 复制
        public AppCommonFillData CoptyData(AppCommonFillData itm)
        {
            // Ignores the instance it is called on and builds a fresh copy of itm. Unlike the copy
            // constructor it keeps OrderLocalId, BrokerOrderSeq and SecurityName, and HedgeFlag is
            // copied without the text round-trip. It drops SkCombOrderRnd, SkStrategyType and the
            // trade source, which returns to FromRtnOrder.
            var data = new AppCommonFillData();
            data.AssetClassName = itm.AssetClassName;
            data.AccountId = itm.AccountId;
            data.InvestorId = itm.InvestorId;
            data.ShareHolderId = itm.ShareHolderId;
            data.SkCombOrderId = itm.SkCombOrderId;
            data.OrderRefId = itm.OrderRefId;
            data.OrderLocalId = itm.OrderLocalId;
            data.OrderSysId = itm.OrderSysId;
            data.TradeId = itm.TradeId;
            data.Direction = itm.Direction;
            data.ExchangeId = itm.ExchangeId;
            data.ExchangeIdStr = itm.ExchangeIdStr;
            data.SecurityId = itm.SecurityId;
            data.FillAmount = itm.FillAmount;
            data.FillPrice = itm.FillPrice;
            data.DepartmentID = itm.DepartmentID;
            data.TradingDay = itm.TradingDay;
            data.TradeDate = itm.TradeDate;
            data.TradeTime = itm.TradeTime;
            data.ServerId = itm.ServerId;
            data.OffsetFlag = itm.OffsetFlag;
            data.HedgeFlag = itm.HedgeFlag;
            data.BrokerOrderSeq = itm.BrokerOrderSeq;
            data.SecurityName = itm.SecurityName;
            return data;
        }


        public void AssignToraTradeSource(ToraOrderSourceType tradeSource)
        {
            toraTradeSource = tradeSource;
        }

        public bool IsFromRtnOrder()
        {
            return toraTradeSource == ToraOrderSourceType.FromRtnOrder;
        }

        /// <summary>
        /// Direction codes '0', '2' and '4' count as buys, and everything else, including the unset
        /// '\0', does not.
        /// </summary>
        public bool IsBuy()
        {
            if (this.Direction == '0' || this.Direction == '2' || this.Direction == '4')
                return true;
            return false;
        }

        /// <summary>
        /// 现金替代与拆分合并不显示
        /// </summary>
        /// <returns></returns>
        public bool IsShow()
        {
            // Only '4' and 'f' are hidden, and every other direction, '2' included, returns true.
            if (Direction == '4' || Direction == 'f')
                return false;
            return true;
        }

        public string GetFormatMarketByExchange()
        {
            // Returns short Chinese market names for '1', '2' and '4'. Any other exchange, such as
            // '3', falls back to ExchangeIdStr, which is null on a default-constructed instance.
            switch(ExchangeId)
            {
                case '1':
                    return "沪市";
                case '2':
                    return "深市";
                case '4':
                    return "京市";
                default:
                    return ExchangeIdStr;
            }
        }
    }
}
