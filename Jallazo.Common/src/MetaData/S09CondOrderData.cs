/*
 * Holds one conditional order in managed form, built by copying an stCondOrder or stCondOrder2
 * record field by field and casting char codes to enums. The order id is private and is set only
 * by the two record constructors; PrmKey and SZCondOrderID both read it back. Read-only properties
 * derive display values: exchange texts from cExchangeID, a yyyyMMdd date from szregData and a
 * server id from szNode. Neither constructor sets szSecurityName, szregData, PriceTick or
 * PreClosePrice, so they keep their defaults until assigned.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Linq;
namespace Jallazo.Common.MetaData
{
    public class S09CondOrderData
    {
        /// <summary>
        /// Stays null after the parameterless constructor, so PrmKey and SZCondOrderID then return
        /// null.
        /// </summary>
        private string szCondOrderID;
        public string PrmKey { get { return szCondOrderID; } }

        public ToraExchangeType cExchangeID;
        /// <summary>
        /// Both the English and the Chinese exchange text come from DescriptionHelper lookups on
        /// the cExchangeID enum field.
        /// </summary>
        public string sEngExchangeID { get { return DescriptionHelper.GetEnumFieldDescription(cExchangeID); } }
        public string sExchangeID { get { return DescriptionHelper.GetEnumFieldChineseDescription(cExchangeID); } }

        public string szSecurityID;
        public string szSecurityName { get; set; }
        /// <summary>
        /// Only the stCondOrder2 constructor fills this; after the stCondOrder constructor it keeps
        /// the default char value of zero.
        /// </summary>
        public char cMarketLevel;
        public TTORATstpContingentConditionType cContingentCondition;
        public TTORATstpContingentConditionType cContingentCondition2;
        public double dConditionPrice;
        public string szRelativeParam;
        public string szRelativeParam2;
        public ApiToraDirectionType cDirection;
        public string szStartTime;
        public string szEndTime;
        public structs.SKCondOrder_Status cStatus;
        public structs.SKCondOrder_VIP_Type cVIPType;
        public double dLimitPrice;
        public int iVolumeTotalOriginal;
        public int iSend;
        public int iTrade;
        public TTORATstpTriggerOrderPriceTypeType cTrrgerPriceType;
        public MonitorPriceType cOrderPriceType;
        public int priceTicks;
        public ApiStockTimeConditionType cTimeCondition;
        public ApiStockVolumeConditionType cVolumeCondition;
        public string szInvestorID;
        public string szUserID;
        public string szShareholderID;
        public string szAccountID;
        public string szInfo;
        public DateTime szregData;
        public string SZCondOrderID { get { return szCondOrderID; } }
        public string szSKType;
        public string szNode;
        /// <summary>
        /// Formats only the date part. An unset szregData is DateTime.MinValue, which gives
        /// "00010101".
        /// </summary>
        public string RegTimeOrder => szregData.ToString("yyyyMMdd");
        /// <summary>
        /// Returns the text before the first '|' in szNode, or szNode itself when it has no '|' or
        /// is null. For example, "n1|x|y" gives "n1".
        /// </summary>
        public string ServerId => szNode != null && szNode.Contains("|") ? szNode.Split('|')[0] : szNode;
        public double PriceTick { get; set; }
        public double PreClosePrice { get; set; }
        public S09CondOrderData()
        {

        }
        /// <summary>
        /// Each char-coded record field is cast straight to its enum, so a code with no named
        /// member is kept as an unnamed enum value rather than rejected.
        /// </summary>
        public S09CondOrderData(stCondOrder field)
        {
            this.szCondOrderID = field.szCondOrderID;
            this.cExchangeID = (ToraExchangeType)field.cExchangeID;
            this.szSecurityID = field.szSecurityID;
            this.cContingentCondition =(TTORATstpContingentConditionType) field.cContingentCondition;
            this.cContingentCondition2 =(TTORATstpContingentConditionType) field.cContingentCondition2;
            this.dConditionPrice = field.dConditionPrice;
            this.szRelativeParam = field.szRelativeParam;
            this.szRelativeParam2 = field.szRelativeParam2;
            this.cDirection =(ApiToraDirectionType) field.cDirection;
            this.szStartTime = field.szStartTime;
            this.szEndTime = field.szEndTime;
            this.cStatus = (SKCondOrder_Status)field.cStatus;
            this.cVIPType = (SKCondOrder_VIP_Type)field.cVIPType;
            this.dLimitPrice = field.dLimitPrice;
            this.iVolumeTotalOriginal = field.iVolumeTotalOriginal;
            this.iSend = field.iSend;
            this.iTrade = field.iTrade;
            // The trigger price type and tick count are read here from trgOrderPriceType and
            // priceTicks; in stCondOrder2 they are cTriggerOrderPriceType and iPriceTicks.
            this.cTrrgerPriceType = (TTORATstpTriggerOrderPriceTypeType)field.trgOrderPriceType;
            this.cOrderPriceType = (MonitorPriceType)field.cOrderPriceType;
            this.priceTicks = field.priceTicks;
            this.cTimeCondition =(ApiStockTimeConditionType) field.cTimeCondition;
            this.cVolumeCondition =(ApiStockVolumeConditionType) field.cVolumeCondition;
            this.szInvestorID = field.szInvestorID;
            this.szUserID = field.szUserID;
            this.szShareholderID = field.szShareholderID;
            this.szAccountID = field.szAccountID;
            this.szInfo = field.szInfo;
            this.szNode = field.szNode;
        }

        /// <summary>
        /// Fills the same fields as the stCondOrder constructor, and also copies cMarketLevel.
        /// </summary>
        public S09CondOrderData(stCondOrder2 field)
        {
            szCondOrderID = field.szCondOrderID;
            cExchangeID = (ToraExchangeType)field.cExchangeID;
            szSecurityID = field.szSecurityID;
            cContingentCondition = (TTORATstpContingentConditionType)field.cContingentCondition;
            cContingentCondition2 = (TTORATstpContingentConditionType)field.cContingentCondition2;
            dConditionPrice = field.dConditionPrice;
            szRelativeParam = field.szRelativeParam;
            szRelativeParam2 = field.szRelativeParam2;
            cDirection = (ApiToraDirectionType)field.cDirection;
            szStartTime = field.szStartTime;
            szEndTime = field.szEndTime;
            cStatus = (SKCondOrder_Status)field.cStatus;
            cVIPType = (SKCondOrder_VIP_Type)field.cVIPType;
            dLimitPrice = field.dLimitPrice;
            iVolumeTotalOriginal = field.iVolumeTotalOriginal;
            iSend = field.iSend;
            iTrade = field.iTrade;
            cTrrgerPriceType = (TTORATstpTriggerOrderPriceTypeType)field.cTriggerOrderPriceType;
            cOrderPriceType = (MonitorPriceType)field.cOrderPriceType;
            priceTicks = field.iPriceTicks;
            cTimeCondition = (ApiStockTimeConditionType)field.cTimeCondition;
            cVolumeCondition = (ApiStockVolumeConditionType)field.cVolumeCondition;
            szInvestorID = field.szInvestorID;
            szUserID = field.szUserID;
            szShareholderID = field.szShareholderID;
            szAccountID = field.szAccountID;
            szInfo = field.szInfo;
            szNode = field.szNode;
            cMarketLevel = field.cMarketLevel;
        }
    }
}
