/*
 * Holds one credit trade fill as a flat record. Each of its three constructors fills it field by
 * field, from another instance, a CTORATstpTradeField or a CQCVDCreditTradeField. Read-only
 * properties derive values from the stored codes and amounts: exchange and direction text, a
 * suffixed symbol, the trade amount and a key built from ServerId, TradeID, Direction and
 * ExchangeID. ToCommonFill copies the record into an AppCommonFillData. The source type is set
 * after construction through AssignCreditTradeSource and read through IsFromRtnOrder.
 * TradeComparTime parses TradeTime on first use and caches the result for sorting.
 */
using PELBELIX;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using TSTP_CreditTraderApi;

namespace Jallazo.Common.MetaData
{
    public class AppCreditTradeData
    {
        public string InvestorID { get; set; }

        public string SecurityID { get; set; }

        public string InsertUserID { get; set; }

        public char ExchangeID { get; set; }

        /// <summary>
        /// The char code is cast to TTORATstpExchangeIDType and looked up on every read, so the
        /// text follows any later change to ExchangeID.
        /// </summary>
        public string ExchangeIDStr => DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID);

        /// <summary>
        /// Appends a market suffix chosen by the exchange code: '1' gives .SH, '2' gives .SZ, '3'
        /// gives .HK and '4' gives .BJ. Any other code returns SecurityID unchanged, so "600000"
        /// with '1' becomes "600000.SH" and with '9' stays "600000".
        /// </summary>
        public string SysCode
        {
            get
            {
                if (this.ExchangeID == '1')
                    return this.SecurityID + ".SH";
                if (this.ExchangeID == '2')
                    return this.SecurityID + ".SZ";
                if (this.ExchangeID == '3')
                    return this.SecurityID + ".HK";
                return this.ExchangeID == '4' ? this.SecurityID + ".BJ" : this.SecurityID;
            }
        }

        public string ExchangeChn => DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)ExchangeID);

        public string TradeID { get; set; }

        public char Direction { get; set; }

        public string DirectionStr => DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)Direction);

        public string OrderSysID { get; set; }

        public char MarketID { get; set; }

        public string ShareholderID { get; set; }

        public double Price { get; set; }

        /// <summary>
        /// Always shows three decimals in the current culture, so 10.5 becomes "10.500".
        /// </summary>
        public string PriceStr => Price.ToString("F3");

        public int Volume { get; set; }

        public string TradeDate { get; set; }

        public string TradeTime { get; set; }

        public string PbuID { get; set; }

        public string OrderLocalID { get; set; }

        public string TradingDay { get; set; }

        public string BusinessUnitID { get; set; }

        public string AccountID { get; set; }

        public char CurrencyID { get; set; }

        public int OrderRef { get; set; }

        public string DepartmentID { get; set; }

        /// <summary>
        /// Multiplies price by volume and rounds to two decimals with Math.Round's default banker's
        /// rounding, so 3.333 × 3 = 9.999 becomes 10.
        /// </summary>
        public double TradeMoney => Math.Round(Price * Volume, 2);

        /// <summary>
        /// Defaults to true, so every new record starts out selected, including copies.
        /// </summary>
        public bool IsSelected { get; set; } = true;

        public string SkCombOrderId { get; set; } // 算法组合唯一主键之-组合编号
        public string SkCombOrderRnd { get; set; } // 算法组合唯一主键之-随机号 
        public char SkStrategyType { get; set; } // 算法类型

        public string SecurityName { get; set; }
        public string ServerId { get; set; }

        /// <summary>
        /// No constructor changes this, so a record counts as coming from FromRtnOrder until
        /// AssignCreditTradeSource is called.
        /// </summary>
        private ToraOrderSourceType creditOrderSourceType = ToraOrderSourceType.FromRtnOrder;

        /// <summary>
        /// string.Format writes the char fields as their characters and a null ServerId as an empty
        /// segment. ServerId "S1", TradeID "123", Direction '0' and ExchangeID '1' give
        /// "S1_123_0_1".
        /// </summary>
        public string PrmKey
        {
            get
            {
                return string.Format("{0}_{1}_{2}_{3}", ServerId, TradeID, Direction, ExchangeID);
            }
        }

        /// <summary>
        /// Overwrites the source type that IsFromRtnOrder compares against, and may be called again
        /// at any time.
        /// </summary>
        public void AssignCreditTradeSource(ToraOrderSourceType orderSourceType)
        {
            creditOrderSourceType = orderSourceType;
        }

        public bool IsFromRtnOrder()
        {
            return creditOrderSourceType == ToraOrderSourceType.FromRtnOrder;
        }

        /// <summary>
        /// Public cache for TradeComparTime, where MinValue means not yet parsed. Any other value
        /// written here from outside is returned as is, and TradeTime is not parsed.
        /// </summary>
        public DateTime tradeComparTime = DateTime.MinValue;

        /// <summary>
        /// 用于排序使用，转为了时间，默认为最小时间
        /// </summary>
        public DateTime TradeComparTime
        {
            // Returns the cached value if there is one. Otherwise only a TradeTime of exactly 8
            // characters is parsed and cached. A time-only string such as "09:30:15" parses to
            // that time on the current date. Text that cannot be parsed throws from
            // DateTime.Parse. Null, empty or other lengths return MinValue without caching, so
            // those records sort first and are checked again on every read.
            get
            {
                if (tradeComparTime != DateTime.MinValue)
                {
                    return tradeComparTime;
                }

                if (!string.IsNullOrEmpty(TradeTime) && TradeTime.Length == 8)
                {
                    tradeComparTime = DateTime.Parse(TradeTime);
                    return tradeComparTime;
                }

                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Copies only the listed fields; SecurityName, the Sk fields, the source type and the
        /// cached sort time keep their defaults. ServerId is copied from pField.
        /// </summary>
        public AppCreditTradeData(AppCreditTradeData pField)
        {
            // pField must not be null. The new record is not linked to the source afterwards,
            // because only strings and value types are copied, and IsSelected goes back to its
            // default of true.
            this.InvestorID = pField.InvestorID; //投资者代码
            this.SecurityID = pField.SecurityID; //标的证券代码
            this.InsertUserID = pField.InsertUserID; //操作员代码
            this.ExchangeID = pField.ExchangeID; //交易所代码
            this.TradeID = pField.TradeID; //成交编号
            this.Direction = pField.Direction; //买卖方向
            this.OrderSysID = pField.OrderSysID; //报单编号
            this.MarketID = pField.MarketID; //所属市场代码
            this.ShareholderID = pField.ShareholderID; //股东编码
            this.Price = pField.Price; //成交价格
            this.Volume = pField.Volume; //成交数量
            this.TradeDate = pField.TradeDate; //成交日期
            this.TradeTime = pField.TradeTime; //成交时间
            this.PbuID = pField.PbuID; //结算参与人编码
            this.OrderLocalID = pField.OrderLocalID; //本地报单编号
            this.TradingDay = pField.TradingDay; //交易日
            this.BusinessUnitID = pField.BusinessUnitID; //业务单元代码
            this.AccountID = pField.AccountID; //资金账户代码
            this.CurrencyID = pField.CurrencyID; //币种代码
            this.OrderRef = pField.OrderRef; //报单引用
            this.DepartmentID = pField.DepartmentID; //营业部代码
            this.ServerId = pField.ServerId;
        }

        /// <summary>
        /// InsertUserID and MarketID are left unset here.
        /// </summary>
        public AppCreditTradeData(CTORATstpTradeField pField)
        {
            this.InvestorID = pField.InvestorID; //投资者代码
            this.SecurityID = pField.SecurityID; //标的证券代码
            this.ExchangeID = pField.ExchangeID; //交易所代码
            this.TradeID = pField.TradeID; //成交编号
            this.Direction = pField.Direction; //买卖方向
            this.OrderSysID = pField.OrderSysID; //报单编号
            this.ShareholderID = pField.ShareholderID; //股东编码
            this.Price = pField.Price; //成交价格
            this.Volume = pField.Volume; //成交数量
            this.TradeDate = pField.TradeDate; //成交日期
            this.TradeTime = pField.TradeTime; //成交时间
            this.PbuID = pField.PbuID; //结算参与人编码
            this.OrderLocalID = pField.OrderLocalID; //本地报单编号
            this.TradingDay = pField.TradingDay; //交易日
            this.BusinessUnitID = pField.BusinessUnitID; //业务单元代码
            this.AccountID = pField.AccountID; //资金账户代码
            this.CurrencyID = pField.CurrencyID; //币种代码
            this.OrderRef = pField.OrderRef; //报单引用
            this.DepartmentID = pField.DepartmentID; //营业部代码
            // ServerId comes from Global.CreditLoginedNodeID as it stands at construction, not
            // from the trade field, so it goes into PrmKey.
            this.ServerId = Global.CreditLoginedNodeID;
        }

        /// <summary>
        /// Fills the same fields as the CTORATstpTradeField constructor, but ServerId comes from
        /// the field's own ServerID.
        /// </summary>
        public AppCreditTradeData(CQCVDCreditTradeField pField)
        {
            this.InvestorID = pField.InvestorID; //投资者代码
            this.SecurityID = pField.SecurityID; //标的证券代码
            this.ExchangeID = pField.ExchangeID; //交易所代码
            this.TradeID = pField.TradeID; //成交编号
            this.Direction = pField.Direction; //买卖方向
            this.OrderSysID = pField.OrderSysID; //报单编号
            this.ShareholderID = pField.ShareholderID; //股东编码
            this.Price = pField.Price; //成交价格
            this.Volume = pField.Volume; //成交数量
            this.TradeDate = pField.TradeDate; //成交日期
            this.TradeTime = pField.TradeTime; //成交时间
            this.PbuID = pField.PbuID; //结算参与人编码
            this.OrderLocalID = pField.OrderLocalID; //本地报单编号
            this.TradingDay = pField.TradingDay; //交易日
            this.BusinessUnitID = pField.BusinessUnitID; //业务单元代码
            this.AccountID = pField.AccountID; //资金账户代码
            this.CurrencyID = pField.CurrencyID; //币种代码
            this.OrderRef = pField.OrderRef; //报单引用
            this.DepartmentID = pField.DepartmentID; //营业部代码
            this.ServerId = pField.ServerID;
        }

        /// <summary>
        /// AssetClassName is fixed to the credit class label. OrderRef is turned into text, and
        /// Volume and Price become FillAmount and FillPrice. SecurityName, MarketID, PbuID,
        /// BusinessUnitID and CurrencyID are not carried over.
        /// </summary>
        public AppCommonFillData ToCommonFill()
        {
            return new AppCommonFillData
            {
                AssetClassName = "两融",
                AccountId = this.AccountID,
                InvestorId = this.InvestorID,
                ShareHolderId = this.ShareholderID,
                SkCombOrderId=this.SkCombOrderId,
                SkCombOrderRnd=this.SkCombOrderRnd,
                SkStrategyType=this.SkStrategyType,
                OrderRefId = this.OrderRef.ToString(),
                OrderLocalId = this.OrderLocalID,
                OrderSysId = this.OrderSysID,
                TradeId = this.TradeID,
                Direction = this.Direction,
                ExchangeId = this.ExchangeID,
                SecurityId = this.SecurityID,
                FillAmount = this.Volume,
                FillPrice = this.Price,
                DepartmentID = this.DepartmentID,
                TradingDay = this.TradingDay,
                TradeDate = this.TradeDate,
                TradeTime = this.TradeTime,
                ServerId = this.ServerId
            };
        }

        /// <summary>
        /// Only direction codes '0', '4', 'i' and 'l' count as buys. Every other code, including an
        /// unset '\0', returns false.
        /// </summary>
        public bool IsBuy()
        {
            return this.Direction == '0' || this.Direction == '4' || this.Direction == 'i' || this.Direction == 'l';
        }

        /// <summary>
        /// Codes '1', '2' and '4' map to fixed Chinese market names. Code '3' and all other codes
        /// fall back to the enum description from ExchangeIDStr.
        /// </summary>
        public string GetFormatMarketByExchange()
        {
            if (this.ExchangeID == '1')
            {
                return "沪市";
            }
            else if (this.ExchangeID == '2')
            {
                return "深市";
            }
            else if (this.ExchangeID == '4')
            {
                return "京市";
            }
            else
            {
                return this.ExchangeIDStr;
            }
        }
    }
}
