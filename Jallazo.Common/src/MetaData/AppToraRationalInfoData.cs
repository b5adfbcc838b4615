/*
 * Holds one rational-info record per security, built from a rational-info field of the regular or
 * credit trading API, or left empty by the default constructor. The API constructors map the
 * source's MaxVolume, MinVolume and VolumeUnit onto RationalLimit, RationalMinVol and
 * RationalVolUnit. The remaining values (InvestorAvailable, OrderVolume, OrderFlag, OrderStatus,
 * ServerId) are left for callers to set. The key and label strings are recomputed on each read
 * from the stored codes.
 */
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class AppToraRationalInfoData
    {
        public string TradingDay { get; set; }
        public char ExchangeID;
        ///<summary>
        ///交易所
        ///</summary>
        public string ExchangeIDStr
        {
            get
            {
                // On every read, looks up the display text for ExchangeID in EnumTranslateHelper's
                // shared instance under the "ToraExchangeId" key.
                return Jallazo.Common.Utility.EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", ExchangeID);
            }
        }

        ///<summary>
        ///证券代码
        ///</summary>
        public string SecurityID { set; get; }

        ///<summary>
        ///最新价
        ///</summary>
        public double Price { get; set; }

        ///<summary>
        ///市场代码
        ///</summary>
        public char MarketID;

        ///<summary>
        ///合约品种代码
        ///</summary>
        public char ProductID;

        ///<summary>
        ///证券类型
        ///</summary>
        public char SecurityType;

        ///<summary>
        ///最大数量
        ///</summary>
        public int RationalLimit { get; set; }

        ///<summary>
        ///证券名称
        ///</summary>
        public string SecurityName { get; set; }

        ///<summary>
        ///标的证券代码
        ///</summary>
        public string UnderlyingSecurityID { get; set; }

        ///<summary>
        ///标的证券名称
        ///</summary>
        public string UnderlyingSecurityName { get; set; }

        ///<summary>
        ///最小数量
        ///</summary>
        public int RationalMinVol { get; set; }

        ///<summary>
        ///数量步长
        ///</summary>
        public int RationalVolUnit { get; set; }

        /// <summary>
        /// 可开仓量
        /// </summary>
        public int InvestorAvailable { get; set; }
        /// <summary>
        /// 委托量
        /// </summary>
        public int OrderVolume { get; set; }
        /// <summary>
        /// 选中情况
        /// </summary>
        public bool OrderFlag { get; set; }
        public string OrderStatus { get; set; }
        public string LkDispStr
        {
            get
            {
                // Joins the underlying name and code as name(code); for example, name "ABC" and
                // code "123" give "ABC(123)". Null parts concatenate as empty, so an unfilled
                // record gives "()".
                return UnderlyingSecurityName + "(" + UnderlyingSecurityID + ")";
            }
        }
        /// <summary>
        /// 用于快速搜索
        /// </summary>
        public string PrmKey
        {
            // SecurityID, a dot, then ExchangeIDStr, so one code listed on two exchanges yields
            // two distinct keys.
            get { return SecurityID + "." + ExchangeIDStr; }
        }

        public string PrmSecurityKey
        {
            // Same shape as PrmKey but built on UnderlyingSecurityID, so records that share one
            // underlying on the same exchange also share this key.
            get { return UnderlyingSecurityID + "." + ExchangeIDStr; }
        }
        /// <summary>
        /// 柜台服务器ID
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// Leaves every member at its default: null strings, '\0' chars, 0 numbers and OrderFlag
        /// false.
        /// </summary>
        public AppToraRationalInfoData()
        {

        }

        public AppToraRationalInfoData(TSTP_TraderAPI.CTORATstpRationalInfoField pField)
        {
            TradingDay = pField.TradingDay;
            ExchangeID = pField.ExchangeID;
            SecurityID = pField.SecurityID;
            Price = pField.Price;
            MarketID = pField.MarketID;
            ProductID = pField.ProductID;
            SecurityType = pField.SecurityType;
            RationalLimit = pField.MaxVolume;
            SecurityName = pField.SecurityName;
            UnderlyingSecurityID = pField.UnderlyingSecurityID;
            UnderlyingSecurityName = pField.UnderlyingSecurityName;
            RationalMinVol = pField.MinVolume;
            RationalVolUnit = pField.VolumeUnit;
        }

        /// <summary>
        /// Credit-API counterpart with the same field mapping, including the renamed volume fields.
        /// Keep both constructors in step when fields change.
        /// </summary>
        public AppToraRationalInfoData(TSTP_CreditTraderApi.CTORATstpRationalInfoField pField)
        {
            TradingDay = pField.TradingDay;
            ExchangeID = pField.ExchangeID;
            SecurityID = pField.SecurityID;
            Price = pField.Price;
            MarketID = pField.MarketID;
            ProductID = pField.ProductID;
            SecurityType = pField.SecurityType;
            RationalLimit = pField.MaxVolume;
            SecurityName = pField.SecurityName;
            UnderlyingSecurityID = pField.UnderlyingSecurityID;
            UnderlyingSecurityName = pField.UnderlyingSecurityName;
            RationalMinVol = pField.MinVolume;
            RationalVolUnit = pField.VolumeUnit;
        }

    }
}
