/*
 * Holds one credit order prepared ahead of time, plus display text for a grid. Assign copies the
 * security details and order parameters into the object and stamps the local time.
 * ToToraInputField then builds the exchange order struct from the lower-case fields. The text
 * properties (DirectionTx, PriceTx, VolumeTx) are computed on each read from those same fields, so
 * they always reflect the current values.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common;
using Jallazo.Common4;
using System;

namespace Jallazo.Common.MetaData
{
    public class AppCreditYmdOrderData
    {
        /// <summary>
        /// Starts as true, so a newly created order counts as selected until something clears it.
        /// </summary>
        public bool IsSelected { get; set; } = true;

        public string SecurityID { get; set; }
        public string SecurityName { get; set; }
        public string ExchangeTx { get; set; }
        public string ExchangeIDEng { get; set; }
        public string InvestorID { get; set; }
        public string ShareholderID { get; set; }
        /// <summary>
        /// 节点号, 预埋单发往该节点
        /// </summary>
        public string ServerID { get; set; }
        /// <summary>
        /// Computed on every read from the description attribute of directionType; no text is
        /// stored.
        /// </summary>
        public string DirectionTx      //买卖
        {
            get
            {
                return Utility.DescriptionHelper.GetEnumFieldDescription(directionType);
            }
        }
        public string PriceTypeTx      //报价方式
        {
            get
            {
                return priceType;
            }
        }
        /// <summary>
        /// Rounds to three decimal places before formatting, e.g. a price of 10.12345 shows as
        /// "10.123".
        /// </summary>
        public string PriceTx
        {
            get
            {
                return Math.Round(price, 3).ToString();
            }
        }
        public string VolumeTx
        {
            get
            {
                return volume.ToString();
            }
        }

        /// <summary>
        /// These lower-case members are the ones ToToraInputField reads; the capitalised copies
        /// above serve display.
        /// </summary>
        public char exchangeID { get; set; }
        public Utility.CreditOrderPriceTypeCombination priceTypeCombination { get; set; }
        public TTORATstpDirectionType directionType { get; set; }
        public string investorID { get; set; }
        public string shareholderID { get; set; }
        public string priceType { get; set; }
        public double price { get; set; }
        public int volume { get; set; }
        public string placeTime { get; set; }

        public AppCreditYmdOrderData()
        {

        }

        /// <summary>
        /// p_security is dereferenced at once, so it must not be null. InvestorID and investorID
        /// both receive p_investorID, and the same goes for the shareholder IDs. ServerID ends up
        /// null when the caller leaves it out.
        /// </summary>
        public void Assign(AppCreditSecurityData p_security, CreditOrderPriceTypeCombination p_combination, TTORATstpDirectionType p_directionType,
            string p_investorID, string p_shareholderID, string p_priceType, double p_price, int p_volume, string p_serverID = null)
        {
            SecurityID = p_security.SecurityID;
            SecurityName = p_security.SecurityName;
            ExchangeTx = p_security.ExchangeIDChn;
            ExchangeIDEng = p_security.ExchangeIDStr;
            exchangeID = p_security.ExchangeID;
            InvestorID = p_investorID;
            ShareholderID = p_shareholderID;

            priceTypeCombination = p_combination;
            directionType = p_directionType;
            investorID = p_investorID;
            shareholderID = p_shareholderID;
            priceType = p_priceType;
            price = p_price;
            volume = p_volume;
            ServerID = p_serverID;
            // Only the local clock time in 24-hour form is kept, with no date.
            placeTime = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Builds a new struct on each call. The three condition fields come from casting the
        /// combination's enum values to char. Operway, SInfo, IInfo and GTDate are fixed for every
        /// order. ServerID and placeTime are not copied into the struct.
        /// </summary>
        public CTORATstpInputOrderField ToToraInputField()
        {
            var ret = new CTORATstpInputOrderField
            {
                InvestorID = investorID,
                ShareholderID = shareholderID,
                SecurityID = SecurityID,
                ExchangeID = exchangeID,
                OrderPriceType = (char)priceTypeCombination.SOPT_OrderPriceType,
                TimeCondition = (char)priceTypeCombination.SOPT_TimeConditionType,
                VolumeCondition = (char)priceTypeCombination.SOPT_VolumeConditionType,
                Direction = (char)directionType,
                LimitPrice = price,
                VolumeTotalOriginal = volume,
                Operway = '3',
                SInfo = "crtymd",
                IInfo = 0,
                GTDate = ""
            };
            return ret;
        }
    }

}
