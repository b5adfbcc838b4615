/*
 * Holds one stock order entry with display-text properties and the raw values needed to build an
 * order request. Assign fills it in one call from a security and the chosen order parameters, and
 * stamps the local placement time. ToToraInputField then turns the raw fields into the API input
 * structure.
 */
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;

namespace Jallazo.Common.MetaData
{
    public class AppStockYmdOrderData
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }
        /// <summary>
        /// Display text for the exchange. ExchangeIDEng keeps the string id and exchangeID the raw
        /// char that goes into the order request.
        /// </summary>
        public string ExchangeTx { get; set; } 

        public string ExchangeIDEng { get; set; }
        public string InvestorID { get; set; }
        public string ShareholderID { get; set; }
        public string DirectionTx {  get{return DescriptionHelper.GetEnumFieldDescription(directionType);} }
        public string PriceTypeTx { get { return priceType; } }
        /// <summary>
        /// Rounds to three decimals before printing, for example 10.12345 becomes "10.123". The
        /// decimal separator follows the current culture.
        /// </summary>
        public string PriceTx { get { return Math.Round(price, 3).ToString(); } }
        public string VolumeTx { get { return volume.ToString(); } }


        ///////////////////////////////////////////////////////////////////////
        public char exchangeID { get; set; }
        public Jallazo.Common.Utility.StockOrderPriceTypeCombination priceTypeCombination { get; set; }
        public TTORATstpDirectionType directionType { get; set; }
        public TTORATstpLotTypeType lotType { get; set; }
        public string priceType { get; set; }
        public double price { get; set; }
        public int volume { get; set; }
        public string placeTime { get; set; }
        /// <summary>
        /// 下单节点(空为默认节点)
        /// </summary>
        public string ServerID { get; set; }
        /// <summary>
        /// New entries start selected.
        /// </summary>
        public bool IsSelected { get; set; } = true;

        public AppStockYmdOrderData()
        {
        }

        /// <summary>
        /// Overwrites every order field and sets placeTime to the local time of this call in
        /// HH:mm:ss form. Leaving serverID null means the default node, as the ServerID comment
        /// says.
        /// </summary>
        public void Assign(AppInstrumentData p_security, Jallazo.Common.Utility.StockOrderPriceTypeCombination p_combination,
            TTORATstpDirectionType p_directionType, string p_investorID, string p_shareholderID,
            string p_priceType, double p_price, int p_volume, TTORATstpLotTypeType lotTypeType, string serverID = null)
        {
            this.SecurityID = p_security.SecurityId;
            this.SecurityName = p_security.SecurityName;
            this.ExchangeTx = p_security.ExchangeIdStr;
            this.ExchangeIDEng = p_security.ExchangeId;
            this.exchangeID = p_security.exchangeId;
            this.priceTypeCombination = p_combination;
            this.directionType = p_directionType;
            this.InvestorID = p_investorID;
            this.ShareholderID = p_shareholderID;
            this.priceType = p_priceType;
            this.price = p_price;
            this.volume = p_volume;
            this.lotType = lotTypeType;
            this.ServerID = serverID;
            this.placeTime = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// The price type, time condition and volume condition come from priceTypeCombination, not
        /// from the priceType text. Enums are cast to their char codes. Operway '3', SInfo
        /// "stkymd", IInfo 0 and an empty GTDate are fixed on every request.
        /// </summary>
        public Jallazo.Common.structs.CTORATstpInputOrderField ToToraInputField()
        {
            return new Jallazo.Common.structs.CTORATstpInputOrderField()
            {
                InvestorID = InvestorID, ShareholderID = ShareholderID, SecurityID = SecurityID, ExchangeID = exchangeID,
                OrderPriceType = (char)priceTypeCombination.SOPT_OrderPriceType, TimeCondition = (char)priceTypeCombination.SOPT_TimeConditionType,
                VolumeCondition = ((char)priceTypeCombination.SOPT_VolumeConditionType), Direction = (char)directionType,
                LimitPrice = price, VolumeTotalOriginal = volume, Operway  = '3', SInfo = "stkymd", IInfo = 0, GTDate = "", LotType = (char)lotType
            };
        }
    }
}
