/*
 * Holds one credit-account trade fill as a flat record. Three constructors fill it: a copy of
 * another record, a TSTP_CreditTraderApi trade field, or a PELBELIX.CQCVDCreditTradeField, and
 * each one takes ServerId from a different place. Char codes for exchange and direction become
 * display text in two ways: by casting them to enums and asking DescriptionHelper, or through
 * fixed switches in SysCode, IsBuy and GetFormatMarketByExchange. TradeMoney, PrmKey and PriceStr
 * are recomputed on every read, while TradeComparTime parses TradeTime once and caches the result
 * in a public field. ToCommonFill passes the core fields on as an AppCommonFillData.
 */
using Jallazo.Common.Utility;
using System;
using System.Runtime.CompilerServices;

namespace Jallazo.Common.MetaData
{
    public class AppCreditTradeData
    {
        #region-1//派生
        public string InvestorID { get; set; }
        public string SecurityID { get; set; }
        public string InsertUserID { get; set; }
        public char ExchangeID { get; set; }

        public string ExchangeIDStr
        {
            get
            {
                // Casts the char code to the exchange enum, so its numeric value picks the enum
                // member, then returns the text DescriptionHelper gives for it. A code with no
                // matching member still casts, because C# enum casts are not checked.
                return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeID);
            }
        }

        public string SysCode
        {
            get
            {
                // Maps the exchange code to a fixed suffix. SecurityID "123456" with ExchangeID
                // '2' gives "123456.SZ". Any code other than '1' to '4' returns the bare
                // SecurityID, and a null SecurityID with a known code yields only the suffix, such
                // as ".SH".
                if (ExchangeID == '1')
                    return SecurityID + ".SH";
                else if (ExchangeID == '2')
                    return SecurityID + ".SZ";
                else if (ExchangeID == '3')
                    return SecurityID + ".HK";
                else if (ExchangeID == '4')
                    return SecurityID + ".BJ";
                else
                    return SecurityID;
            }
        }

        public string ExchangeChn
        {
            get
            {
                // Same cast as ExchangeIDStr, but it asks DescriptionHelper for the Chinese
                // description of the enum value.
                return DescriptionHelper.GetEnumFieldChineseDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeID);
            }
        }


        public string TradeID { get; set; }
        public char Direction { get; set; }

        public string DirectionStr
        {
            get
            {
                // Same cast-and-describe pattern as ExchangeIDStr, applied to the direction code.
                return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpDirectionType)Direction);
            }
        }

        public string OrderSysID { get; set; }
        public char MarketID { get; set; }
        public string ShareholderID { get; set; }
        public double Price { get; set; }

        public string PriceStr
        {
            get
            {
                // Always shows three decimals, so 12.5 becomes "12.500". The decimal separator
                // follows the current culture.
                return Price.ToString("F3");
            }
        }
        public int Volume { get; set; }
        /// <summary>
        /// 成交数量(同 Volume)
        /// </summary>
        public int TradeVolume { get { return Volume; } }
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

        public double TradeMoney
        {
            get
            {
                // Recomputed on each read as Price times Volume, rounded to two decimals with
                // Math.Round's default round-half-to-even. For example, 3.333 × 7 = 23.331 gives
                // 23.33. Nothing is stored, so any change to Price or Volume shows at once.
                return Math.Round(Price * Volume, 2);
            }
        }

        public string SkCombOrderId { get; set; }
        public string SkCombOrderRnd { get; set; }
        public char SkStrategyType { get; set; }
        public string SecurityName { get; set; }
        public string ServerId { get; set; }

        public string PrmKey
        {
            get
            {
                // Joins ServerId, TradeID, Direction and ExchangeID with underscores, and the
                // chars print as themselves: "N1", "T100", '0', '1' give "N1_T100_0_1". A null
                // part formats as empty text. The key changes whenever any of the four fields is
                // reassigned.
                return string.Format("{0}_{1}_{2}_{3}", ServerId, TradeID, Direction, ExchangeID);
            }
        }
        /// <summary>
        /// Defaults to FromRtnOrder, and only AssignCreditTradeSource changes it. No constructor
        /// sets it, so a copied record starts at the default whatever the source record held.
        /// </summary>
        private ToraOrderSourceType creditOrderSourceType = ToraOrderSourceType.FromRtnOrder;
        public void AssignCreditTradeSource(ToraOrderSourceType orderSourceType)
        {
            creditOrderSourceType = orderSourceType;
        }


        public bool IsFromRtnOrder()
        {
            // Stays true until AssignCreditTradeSource stores a different source type.
            return creditOrderSourceType == ToraOrderSourceType.FromRtnOrder;
        }

        #endregion

        /// <summary>
        /// Starts true for every new record, copies included.
        /// </summary>
        public bool IsSelected { get; set; } = true;

        #region 适用于简版改造 计算成交的相对时间
        /// <summary>
        /// Cache behind TradeComparTime, where DateTime.MinValue means not yet parsed. The field is
        /// public, so any non-MinValue value written here is returned as is, and TradeTime is not
        /// read.
        /// </summary>
        public DateTime tradeComparTime = DateTime.MinValue;

        /// <summary>
        /// 成交时间计算
        /// </summary>
        public DateTime TradeComparTime
        {
            get
            {
                // Once a value is cached, later changes to TradeTime are ignored.
                if (tradeComparTime != DateTime.MinValue)
                {
                    return tradeComparTime;
                }

                // Only an eight-character string such as "09:30:15" is parsed. DateTime.Parse
                // gives a time-only string the current date, so results compare within a single
                // day. An eight-character string that Parse cannot read throws FormatException. A
                // null, empty or other-length TradeTime returns MinValue without caching, so the
                // check repeats on every read.
                if (!string.IsNullOrEmpty(TradeTime) && TradeTime.Length == 8)
                {
                    tradeComparTime = DateTime.Parse(TradeTime);
                    return tradeComparTime;
                }

                return DateTime.MinValue;
            }
        }
        #endregion

        /// <summary>
        /// 成交回报
        /// </summary>
        /// <param name="pField"></param>
        public AppCreditTradeData(AppCreditTradeData pField)
        {
            // Copies the fields listed below. SecurityName, SkCombOrderId, SkCombOrderRnd,
            // SkStrategyType, the source type and the cached compare time are not copied and keep
            // their defaults. A null pField throws NullReferenceException on this first read.
            this.InvestorID = pField.InvestorID;
            this.SecurityID = pField.SecurityID;
            this.InsertUserID = pField.InsertUserID;
            this.ExchangeID = pField.ExchangeID;
            this.TradeID = pField.TradeID;
            this.Direction = pField.Direction;
            this.OrderSysID = pField.OrderSysID;
            this.MarketID = pField.MarketID;
            this.ShareholderID = pField.ShareholderID;
            this.Price = pField.Price;
            this.Volume = pField.Volume;
            this.TradeDate = pField.TradeDate;
            this.TradeTime = pField.TradeTime;

            this.PbuID = pField.PbuID;
            this.OrderLocalID = pField.OrderLocalID;
            this.TradingDay = pField.TradingDay;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.AccountID = pField.AccountID;
            this.CurrencyID = pField.CurrencyID;
            this.OrderRef = pField.OrderRef;
            this.DepartmentID = pField.DepartmentID;
            this.ServerId = pField.ServerId;
        }
        /// <summary>
        /// 成交查询
        /// </summary>
        /// <param name="pField"></param>
        public AppCreditTradeData(TSTP_CreditTraderApi.CTORATstpTradeField pField)
        {
            // Maps the API trade field. InsertUserID, MarketID, SecurityName and the Sk fields are
            // not assigned and stay at their defaults.
            this.InvestorID = pField.InvestorID;
            this.SecurityID = pField.SecurityID;
            this.ExchangeID = pField.ExchangeID;
            this.TradeID = pField.TradeID;
            this.Direction = pField.Direction;
            this.OrderSysID = pField.OrderSysID;
            this.ShareholderID = pField.ShareholderID;
            this.Price = pField.Price;
            this.Volume = pField.Volume;
            this.TradeDate = pField.TradeDate;
            this.TradeTime = pField.TradeTime;

            this.PbuID = pField.PbuID;
            this.OrderLocalID = pField.OrderLocalID;
            this.TradingDay = pField.TradingDay;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.AccountID = pField.AccountID;
            this.CurrencyID = pField.CurrencyID;
            this.OrderRef = pField.OrderRef;
            this.DepartmentID = pField.DepartmentID;

            // ServerId is read from the global logged-in node id at the moment of construction,
            // not from the field. Records built before and after that value changes therefore get
            // different PrmKey values.
            ServerId = Jallazo.Common.Global.CreditLoginedNodeID;
        }

        /// <summary>
        /// 价值增强的
        /// </summary>
        /// <param name="pField"></param>
        public AppCreditTradeData(PELBELIX.CQCVDCreditTradeField pField)
        {
            // Same field mapping as the TSTP_CreditTraderApi constructor, except that ServerId
            // comes from the field's own ServerID.
            this.InvestorID = pField.InvestorID;
            this.SecurityID = pField.SecurityID;
            this.ExchangeID = pField.ExchangeID;
            this.TradeID = pField.TradeID;
            this.Direction = pField.Direction;
            this.OrderSysID = pField.OrderSysID;
            this.ShareholderID = pField.ShareholderID;
            this.Price = pField.Price;
            this.Volume = pField.Volume;
            this.TradeDate = pField.TradeDate;
            this.TradeTime = pField.TradeTime;

            this.PbuID = pField.PbuID;
            this.OrderLocalID = pField.OrderLocalID;
            this.TradingDay = pField.TradingDay;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.AccountID = pField.AccountID;
            this.CurrencyID = pField.CurrencyID;
            this.OrderRef = pField.OrderRef;
            this.DepartmentID = pField.DepartmentID;
            this.ServerId = pField.ServerID;
        }


        /// <summary>
        /// 转换为通用字段，主要是下级字段
        /// </summary>
        /// <returns></returns>
        public AppCommonFillData ToCommonFill()
        {

            // AssetClassName is always the fixed text "两融". OrderRef becomes decimal text (42
            // becomes "42"), Volume goes to FillAmount and Price to FillPrice. SecurityName,
            // MarketID, PbuID and the source type are not passed on.
            AppCommonFillData objCommonFillInfo = new AppCommonFillData()
            {
                AssetClassName = "两融",
                AccountId = this.AccountID,
                InvestorId = this.InvestorID,
                ShareHolderId = this.ShareholderID,
                SkCombOrderId = this.SkCombOrderId,
                SkCombOrderRnd = this.SkCombOrderRnd,
                SkStrategyType = this.SkStrategyType,
                OrderRefId = OrderRef.ToString(),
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
            return objCommonFillInfo;
        }

        /// <summary>
        /// 买入
        /// </summary>
        /// <returns></returns>
        public bool IsBuy()
        {
            // Only these four direction codes count as a buy. Every other code, including an unset
            // char, returns false.
            if (Direction == '0' || Direction == '4' || Direction == 'i' || Direction == 'l')
                return true;
            else
                return false;
        }
        /// <summary>
        /// 成交回报中的交易所字段带上文字方便阅读
        /// </summary>
        /// <returns></returns>
        public string GetFormatMarketByExchange()
        {
            // Codes '1', '2' and '4' get fixed labels. Code '3' and any other code fall back to
            // ExchangeIDStr, even though SysCode has a suffix for '3'.
            switch (this.ExchangeID)
            {
                case '1':
                    return "沪市";
                case '2':
                    return "深市";
                case '4':
                    return "京市";
                default:
                    return this.ExchangeIDStr;
            }
        }
    }
}
