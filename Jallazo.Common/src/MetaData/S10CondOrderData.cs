/*
 * Holds one conditional order for a credit account as a mutable record, built either empty or from
 * one of two order structs. Each struct constructor copies the fields one by one and casts the
 * struct's raw codes into the credit condition, direction, status, price-type, time and volume
 * enums. PrmKey and SZCondOrderID both return the same private order id, which only the struct
 * constructors set. sExchangeID and ServerId are worked out again on every read rather than
 * stored. szSecurityName, PriceTick and PreClosePrice are set by no constructor, so callers must
 * fill them after construction.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Linq;
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Conditional order for a credit account; it mirrors S09CondOrderData but uses the credit
    /// condition and direction enums.
    /// </summary>
    public class S10CondOrderData
    {
        /// <summary>
        /// Assigned only by the two struct constructors. With the parameterless constructor it
        /// stays null, so PrmKey and SZCondOrderID then both return null.
        /// </summary>
        private string szCondOrderID;
        public string PrmKey { get { return szCondOrderID; } }

        /// <summary>
        /// A plain cast of the struct's exchange code. sExchangeID looks up the description of this
        /// value again on every read.
        /// </summary>
        public ToraExchangeType cExchangeID;
        /// <summary>
        /// Unlike the cash order, only the plain description of the exchange is exposed here.
        /// </summary>
        public string sExchangeID { get { return DescriptionHelper.GetEnumFieldDescription(cExchangeID); } }

        public string szSecurityID;
        public string szSecurityName { get; set; }
        public char cMarketLevel;
        /// <summary>
        /// Both condition slots take the credit enum. An enum cast does not check the value, so a
        /// code with no named member is still stored.
        /// </summary>
        public TTORATstpCreditContingentConditionType cContingentCondition;
        public TTORATstpCreditContingentConditionType cContingentCondition2;
        public double dConditionPrice;
        public string szRelativeParam;
        public string szRelativeParam2;
        public ApiCreditDirectionType cDirection;
        public string szStartTime;
        public string szEndTime;
        /// <summary>
        /// The structs. prefix names the same namespace that the first using directive already
        /// imports.
        /// </summary>
        public structs.SKCondOrder_Status cStatus;
        public structs.SKCondOrder_VIP_Type cVIPType;
        public double dLimitPrice;
        public int iVolumeTotalOriginal;
        public int iSend;
        public int iTrade;
        /// <summary>
        /// Filled from trgOrderPriceType by the older struct constructor and from
        /// cTriggerOrderPriceType by the newer one.
        /// </summary>
        public TTORATstpTriggerOrderPriceTypeType cTrrgerPriceType;
        public MonitorPriceType cOrderPriceType;
        /// <summary>
        /// An int count of ticks, copied from priceTicks in the older struct and from iPriceTicks
        /// in the newer one.
        /// </summary>
        public int priceTicks;
        public ApiStockTimeConditionType cTimeCondition;
        public ApiStockVolumeConditionType cVolumeCondition;
        public string szInvestorID;
        public string szUserID;
        public string szShareholderID;
        public string szAccountID;
        public string szInfo;
        public string SZCondOrderID { get { return szCondOrderID; } }
        public string szNode;
        /// <summary>
        /// Text before the first "|" in szNode, for example "n2|x" gives "n2"; otherwise szNode
        /// itself.
        /// </summary>
        public string ServerId => szNode != null && szNode.Contains("|") ? szNode.Split('|')[0] : szNode;
        /// <summary>
        /// No constructor fills PriceTick or PreClosePrice, so both read 0 until a caller sets
        /// them.
        /// </summary>
        public double PriceTick { get; set; }
        public double PreClosePrice { get; set; }
        /// <summary>
        /// Leaves every field at its default: strings null, numbers 0 and enums at their zero
        /// value.
        /// </summary>
        public S10CondOrderData()
        {

        }
        /// <summary>
        /// The older struct carries no market level, so cMarketLevel keeps its default.
        /// </summary>
        public S10CondOrderData(stCondOrder field)
        {
            // Straight field-by-field copy. Each enum-typed field is a direct cast of the struct's
            // code, and strings are assigned as they are with no trimming or null check.
            this.szCondOrderID = field.szCondOrderID;
            this.cExchangeID = (ToraExchangeType)field.cExchangeID;
            this.szSecurityID = field.szSecurityID;
            this.cContingentCondition = (TTORATstpCreditContingentConditionType)field.cContingentCondition;
            this.cContingentCondition2 = (TTORATstpCreditContingentConditionType)field.cContingentCondition2;
            this.dConditionPrice = field.dConditionPrice;
            this.szRelativeParam = field.szRelativeParam;
            this.szRelativeParam2 = field.szRelativeParam2;
            this.cDirection = (ApiCreditDirectionType)field.cDirection;
            this.szStartTime = field.szStartTime;
            this.szEndTime = field.szEndTime;
            this.cStatus = (SKCondOrder_Status)field.cStatus;
            this.cVIPType = (SKCondOrder_VIP_Type)field.cVIPType;
            this.dLimitPrice = field.dLimitPrice;
            this.iVolumeTotalOriginal = field.iVolumeTotalOriginal;
            this.iSend = field.iSend;
            this.iTrade = field.iTrade;
            this.cTrrgerPriceType = (TTORATstpTriggerOrderPriceTypeType)field.trgOrderPriceType;
            this.cOrderPriceType = (MonitorPriceType)field.cOrderPriceType;
            this.priceTicks = field.priceTicks;
            this.cTimeCondition = (ApiStockTimeConditionType)field.cTimeCondition;
            this.cVolumeCondition = (ApiStockVolumeConditionType)field.cVolumeCondition;
            this.szInvestorID = field.szInvestorID;
            this.szUserID = field.szUserID;
            this.szShareholderID = field.szShareholderID;
            this.szAccountID = field.szAccountID;
            this.szInfo = field.szInfo;
            this.szNode = field.szNode;
        }
        /// <summary>
        /// The newer struct fills the trigger price type, price ticks and market level as well.
        /// </summary>
        public S10CondOrderData(stCondOrder2 field)
        {
            // Same copy order as the older constructor. Only the source names for trigger price
            // type and price ticks differ, plus the extra market level at the end.
            szCondOrderID = field.szCondOrderID;
            cExchangeID = (ToraExchangeType)field.cExchangeID;
            szSecurityID = field.szSecurityID;
            cContingentCondition = (TTORATstpCreditContingentConditionType)field.cContingentCondition;
            cContingentCondition2 = (TTORATstpCreditContingentConditionType)field.cContingentCondition2;
            dConditionPrice = field.dConditionPrice;
            szRelativeParam = field.szRelativeParam;
            szRelativeParam2 = field.szRelativeParam2;
            cDirection = (ApiCreditDirectionType)field.cDirection;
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
            // Assigned without a cast, so the struct's value goes straight into the char field.
            cMarketLevel = field.cMarketLevel;
        }
    }
}
