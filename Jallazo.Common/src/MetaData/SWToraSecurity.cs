/*
 * Converts the program's instrument records into the item types of the MarketDll quote library.
 * Each method builds and returns a new object from a few fields of its input. None of them checks
 * its argument, so a null input throws NullReferenceException.
 */
using MarketDll;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 把程序的证券/合约数据转成行情库(MarketDll)的列表项.
    /// </summary>
    public static class SWToraSecurity
    {
        /// <summary>
        /// ToraSecurityType is cast to char, so the library gets the character whose code equals
        /// that value.
        /// </summary>
        public static Tora_Security CloneSWToraSecurity(AppInstrumentData data)
        {
            return new Tora_Security
            {
                ExchangeID = data.exchangeId,
                SecurityID = data.SecurityId,
                SecurityName = data.SecurityName,
                SecurityType = (char)data.ToraSecurityType
            };
        }

        /// <summary>
        /// SecurityType is passed through without a cast, unlike the instrument version above.
        /// </summary>
        public static Tora_Security CloneSWCreditSecurity(AppCreditSecurityData data)
        {
            return new Tora_Security
            {
                ExchangeID = data.ExchangeID,
                SecurityID = data.SecurityID,
                SecurityName = data.SecurityName,
                SecurityType = data.SecurityType
            };
        }

        /// <summary> 新股上市日期项, 日期取上市日 OpenDate. </summary>
        public static IPO_Date CloneSWIPOSecurity(AppInstrumentData data)
        {
            return new IPO_Date
            {
                ExchangeID = data.exchangeId,
                SecurityID = data.SecurityId,
                SecurityName = data.SecurityName,
                OpenDate = data.OpenDate
            };
        }

        /// <summary>
        /// PriceTick is converted to double for the library. The other futures fields map across by
        /// meaning; for example, SecurityId becomes InstrumentID.
        /// </summary>
        public static Ctp_Data CloneSWCTPSecurity(AppInstrumentData data)
        {
            return new Ctp_Data
            {
                ExchangeID = data.ExchangeId,
                InstrumentID = data.SecurityId,
                InstrumentName = data.SecurityName,
                ProductID = data.FutProductID,
                ExpireDate = data.ExpireDate,
                VolumeMultiple = data.VolumeMultiple,
                PriceTick = (double)data.PriceTick
            };
        }
    }
}
